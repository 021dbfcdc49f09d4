/*
 * Covers start-up pieces: TrialMaker's trial and key checks, the defaults round trip, form
 * loading, the geometry helpers in MathFunctions, Cancel in the settings form and the
 * unhandled-error handler. Each trial test builds its makers over files in a new temp folder.
 * State written by one maker is therefore read by another only when both folder and key match.
 * Form members are reached by reflection through TestSetup, and ShownMessage answers any modal box
 * so the calls return.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using AEC.DelaunayTriangulator;
using AECLogicAcad;
using ObtaTec;
using TerrainLib;
using Xunit;

namespace TerrainTool.Tests
{
    public class StartTests
    {
        // Temp files only: never the program's registration or trial files.
        private static TrialMaker Maker(string folder, bool allowTrial = true, byte key = 0)
        {
            // Both state files sit in the given folder and the key is 24 copies of one byte, so
            // two makers share state only with the same folder and byte. The 7 and 3 match the
            // days and runs the trial test expects.
            return new TrialMaker("TestId", Path.Combine(folder, "test.reg"), Path.Combine(folder, "test.dbf"), "", 1, 7, "1", 3, allowTrial)
            {
                TripleDESKey = Enumerable.Repeat(key, 24).ToArray()
            };
        }

        [Fact]
        public void TrialIsOfferedWhileRunsAndDaysLastAndRefusedAfter()
        {
            TrialMaker maker = Maker(TestSetup.NewFolder());
            Assert.Equal(7, maker.DaysLeft());
            for (int run = 3; run > 0; run--)
            {
                Assert.Equal(run, maker.RunsLeft());
                Assert.True(maker.StartTrialRun());
            }
            // After three accepted runs none is left, so the trial is invalid and a fourth start
            // is refused even though days remain.
            Assert.False(maker.IsTrialValid());
            Assert.False(maker.StartTrialRun());

            // With no runs used, only the date decides: a first run 6 days ago leaves 7 - 6 = 1
            // day, and 7 days ago leaves none.
            maker.WriteState(DateTime.Today.AddDays(-6), 0);
            Assert.Equal(1, maker.DaysLeft());
            maker.WriteState(DateTime.Today.AddDays(-7), 0);
            Assert.False(maker.IsTrialValid());
            // The clock set back before the first run.
            maker.WriteState(DateTime.Today.AddDays(1), 0);
            Assert.False(maker.IsTrialValid());

            Assert.False(Maker(TestSetup.NewFolder(), allowTrial: false).IsTrialValid());
        }

        [Theory]
        [InlineData("not a key")]
        [InlineData("AAAABBBBCCCCDDDD")]
        public void WrongKeyIsRefused(string key)
        {
            string folder = TestSetup.NewFolder();
            TrialMaker maker = Maker(folder);
            // Neither key is accepted, and a refused key leaves no registration file behind.
            Assert.False(maker.Register(key));
            Assert.False(File.Exists(Path.Combine(folder, "test.reg")));
            Assert.False(maker.IsRegistered());
        }

        [Fact]
        public void TrialStateReadsBackOnlyWithItsKey()
        {
            string folder = TestSetup.NewFolder();
            DateTime first = DateTime.Today.AddDays(-2);
            // One maker writes and a second one, over the same folder and with the same key, reads
            // back the same date and run count.
            Maker(folder).WriteState(first, 2);
            DateTime read;
            int runs;
            Assert.True(Maker(folder).ReadState(out read, out runs));
            Assert.Equal(first, read);
            Assert.Equal(2, runs);

            // A key of 24 bytes of 5 cannot read that file, and state that cannot be read gives no
            // valid trial.
            TrialMaker otherKey = Maker(folder, key: 5);
            Assert.False(otherKey.ReadState(out read, out runs));
            Assert.False(otherKey.IsTrialValid());
        }

        [Fact]
        public void StartLoadsDefaultsAndConnects()
        {
            using (frmObtaTec form = new frmObtaTec())
            {
                // objACAD is cleared so that the load has to connect again, rather than pass on a
                // connection left by another test.
                BL.objACAD = null;
                TestSetup.Call(form, "frmObtaTec_Load", form, EventArgs.Empty);
                MenuStrip menu = (MenuStrip)TestSetup.Field(form, "menuStrip1");
                // Events are pumped until the menu turns enabled or 20 seconds pass; on a timeout
                // the assert below fails.
                for (DateTime until = DateTime.Now.AddSeconds(20); !menu.Enabled && DateTime.Now < until; )
                    Application.DoEvents();
                Assert.True(menu.Enabled);
                Assert.True(BL.objACAD.Visible);
                TerrainDefaults.DefaultsRow row = frmObtaTec.dsDefaults.Defaults[0];
                Assert.Equal(row.SR, BL.ScanRadius);
                Assert.Equal(row.PSI, BL.SectionInterval);
                Assert.Equal(row.FSCR, BL.FoundationsSurface.Red);
            }
        }

        [Fact]
        public void DefaultsReadBackAsSaved()
        {
            // The defaults file lies beside the program, under the test runner in the SDK's
            // folder, so the round trip is made in a temp file as SaveDefaults/LoadDefaults do.
            TerrainDefaults saved = frmObtaTec.LoadDefaults();
            Assert.Equal(1, saved.Defaults.Rows.Count);
            Assert.True(saved.Defaults[0].CSWidth > 0);
            saved.Defaults[0].SR = 7.25;
            saved.Defaults[0].GraphType = "Saved";
            saved.AcceptChanges();
            string file = Path.Combine(TestSetup.NewFolder(), "TerrainDefaults.xml");
            XmlSerializer serializer = new XmlSerializer(typeof(GARDENIATerrainDefaults));
            using (FileStream fs = new FileStream(file, FileMode.Create))
                serializer.Serialize(fs, new GARDENIATerrainDefaults { Data = saved });
            TerrainDefaults loaded;
            using (FileStream fs = new FileStream(file, FileMode.Open))
                loaded = ((GARDENIATerrainDefaults)serializer.Deserialize(fs)).Data;

            Assert.Same(loaded.Defaults[0], TerrainDefaults.GetOrAddDefaultsRow(loaded));
            Assert.Equal(7.25, loaded.Defaults[0].SR);
            Assert.Equal("Saved", loaded.Defaults[0].GraphType);
        }

        /// <summary>
        /// (0,0)-(1,1) gives 45 and (5,5)-(5,2), pointing down, gives 270. A point 1e-7 below east
        /// lies about 5.73e-6 degrees clockwise and reads 360 - 5.73e-6 = 359.9999943, so the
        /// result stays within 0 to 360.
        /// </summary>
        [Theory]
        [InlineData(0, 0, 1, 1, 45)]
        [InlineData(5, 5, 5, 2, 270)]
        [InlineData(0, 0, 1, -0.0000001, 359.9999943)]
        public void LineAngleRunsCounterClockwiseFromEast(double x1, double y1, double x2, double y2, double degrees)
        {
            Assert.Equal(degrees, MathFunctions.GetAngleinDegreesOfLine2D(new[] { x1, y1 }, new[] { x2, y2 }), 6);
            // The radians form gets z values of 9 and 0 yet must give the same angle, so only X
            // and Y count.
            Assert.Equal(degrees * Math.PI / 180, MathFunctions.GetAngleinRadiansOfLine2D(new[] { x1, y1, 9 }, new[] { x2, y2, 0 }), 6);
        }

        /// <summary>
        /// The bisector is turned to the right of the path: 0 and 90 average 45, and 45 less 90
        /// gives 315. Across 0, the directions 350 and 10 must average 0 rather than 180, giving
        /// 270 rather than 90.
        /// </summary>
        [Theory]
        [InlineData(0, 0, 270)]     // straight along +X: the right-hand side is -Y
        [InlineData(0, 90, 315)]    // left turn
        [InlineData(90, 0, 315)]    // right turn
        [InlineData(350, 10, 270)]  // across 0
        [InlineData(10, 350, 270)]
        public void BisectorPointsToTheRightOfThePath(double lineDegrees, double nextDegrees, double bisectorDegrees)
        {
            double bisector = MathFunctions.GetBisectionAngleofTwoLines(lineDegrees * Math.PI / 180, nextDegrees * Math.PI / 180);
            Assert.Equal(bisectorDegrees, bisector * 180 / Math.PI, 6);
        }

        [Fact]
        public void IntersectionOfSegmentsLinesAndParallels()
        {
            // a-b runs along y = x with z = 2x. Its crossing with (0,2)-(2,0) at x 1 takes z 2
            // from a-b.
            double[] a = { 0, 0, 0 }, b = { 2, 2, 4 }, e = { 3, 0, 0 }, f = { 4, -1, 0 };
            Assert.Equal(new double[] { 1, 1, 2 }, MathFunctions.GetIntersectPointTwoLines2D(a, b, new double[] { 0, 2, 0 }, new double[] { 2, 0, 0 }, false));
            // The segments stop short of each other; the lines meet.
            Assert.Null(MathFunctions.GetIntersectPointTwoLines2D(a, b, e, f, false));
            // e-f lies on y = 3 - x and meets a-b's line at (1.5,1.5). That point is within a-b
            // but short of e-f, which starts at x 3, so only the line form returns it, with z 3.
            Assert.Equal(new double[] { 1.5, 1.5, 3 }, MathFunctions.GetIntersectPointTwoLines2D(a, b, e, f, true));
            // Parallel, and collinear.
            Assert.Null(MathFunctions.GetIntersectPointTwoLines2D(a, b, new double[] { 1, 0, 0 }, new double[] { 3, 2, 0 }, true));
            Assert.Null(MathFunctions.GetIntersectPointTwoLines2D(a, b, new double[] { 1, 1, 0 }, new double[] { 3, 3, 0 }, true));
        }

        [Fact]
        public void RepeatedNeighbouringPointsAreRemoved()
        {
            // With stride 3 and the flag true, (0,0,2) repeats (0,0) in plan despite its other z
            // and is removed, and (1,1.00001) matches (1,1) at 4 decimals. (0,0,5) stays because
            // its neighbour differs, and the trailing 7 is not a whole point.
            double[] path = { 0, 0, 1, 0, 0, 2, 1, 1, 3, 1, 1.00001, 4, 0, 0, 5, 7 };
            Assert.Equal(new double[] { 0, 0, 1, 1, 1, 3, 0, 0, 5 }, MathFunctions.RemovingDuplicatePoints(path, true, 4));
            // With stride 2, (1,0.0000001) equals (1,0) at 6 decimals and is removed; at 8
            // decimals it differs and the plan comes back whole.
            double[] plan = { 0, 0, 1, 0, 1, 0.0000001, 2, 1 };
            Assert.Equal(new double[] { 0, 0, 1, 0, 2, 1 }, MathFunctions.RemovingDuplicatePoints(plan, false, 6));
            Assert.Equal(plan, MathFunctions.RemovingDuplicatePoints(plan, false, 8));
        }

        // A value edited before a colour is changed is still rolled back by Cancel.
        [Fact]
        public void SettingsCancelRollsBackAnEditMadeBeforeAColourChange()
        {
            TestSetup.NewDrawing();
            frmObtaTec.dsDefaults = new TerrainDefaults();
            TerrainDefaults.DefaultsRow row = TerrainDefaults.GetOrAddDefaultsRow(frmObtaTec.dsDefaults);
            double scanRadius = row.SR;
            using (Settings settings = new Settings())
            {
                settings.Show();
                row.SR = scanRadius + 1;
                // ShownMessage closes whatever the colour click shows, so the call returns before
                // Cancel is clicked.
                TestSetup.ShownMessage(() => TestSetup.Call(settings, "Color_Change_Click", TestSetup.Field(settings, "txtExistingColor"), EventArgs.Empty));
                TestSetup.Call(settings, "btnCancel_Click", null, EventArgs.Empty);
            }
            Assert.Equal(scanRadius, row.SR);
        }

        [Fact]
        public void AnUnhandledErrorIsShownWithTheQuestionWhetherToGoOn()
        {
            MethodInfo handler = typeof(frmObtaTec).Assembly.GetType("ObtaTec.Program").GetMethod("Application_ThreadException", BindingFlags.NonPublic | BindingFlags.Static);
            // The box is answered Yes, and its text must start with the fixed prefix followed
            // directly by the exception's message.
            string message = TestSetup.ShownMessage(() => handler.Invoke(null, new object[] { null, new ThreadExceptionEventArgs(new Exception("Disk full.")) }), DialogResult.Yes);
            Assert.StartsWith("A problem has occurred in this application:Disk full.", message);
        }
    }
}
