using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AEC.DelaunayTriangulator;
using My.Acad.Introp;
using ObtaTec;
using TerrainLib;
using Xunit;

namespace TerrainTool.Tests
{
    public class LevelPadTests
    {
        // A surface of points every 5 from -40 to 50 each way, and a 10 x 10 pad boundary from
        // 0,0 (or an L 20 x 20 with a 10 x 10 notch, drawn clockwise) with a Boundary row for it.
        private static TerrainData.BoundaryRow NewPad(Func<double, double, double> Ground, double Level, double Cut, double Fill, bool LShaped = false)
        {
            TestSetup.NewDrawing();
            BL.ScanRadius = 0;
            BL.CrossSectionInterval = 3;
            BL.PointsList = new List<Point>();
            for (double x = -40; x <= 50; x += 5)
                for (double y = -40; y <= 50; y += 5)
                    BL.PointsList.Add(new Point(x, y, Ground(x, y), "Ground"));
            BL.TriangleList = new DelaunayTriangulation2d().Triangulate(BL.PointsList, "");
            BL.ListOLDTriangles = BL.TriangleList;
            BL.dsTerrainData = new TerrainData();
            AcadLWPolyline pad = BL.objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(LShaped ? new double[] { 0, 0, 0, 20, 10, 20, 10, 10, 20, 10, 20, 0 } : new double[] { 0, 0, 10, 0, 10, 10, 0, 10 });
            pad.Closed = true;
            return BL.dsTerrainData.Boundary.AddBoundaryRow("Pad 1", pad.Handle, 0, 0, Level, Cut, Fill);
        }

        private static ArrayList LevelPad(TerrainData.BoundaryRow Row, double Berm)
        {
            ArrayList sections = new ArrayList();
            AcadLWPolyline pad = (AcadLWPolyline)BL.objACAD.ActiveDocument.HandleToObject(Row.H);
            BL.LevelPad(ref BL.TriangleList, ref BL.PointsList, Row, ref pad, Row.Level, Row.Cut, Row.Fill, Berm, 3, false, TestSetup.Worker(), ref sections);
            return sections;
        }

        // Runs the job as Generate Surface does, and gives its cut and fill and the message
        // that its end shows.
        private static double[] GenerateSurface(string File, out string Message)
        {
            BL.LevelPad_File_Path = File;
            BL.BermConstant = 6;
            frmObtaTec.dsDefaults = new TerrainDefaults();
            DoWorkEventArgs e = new DoWorkEventArgs(null);
            using (frmObtaTec form = new frmObtaTec())
            {
                TestSetup.SetField(form, "defRow", TerrainDefaults.GetOrAddDefaultsRow(frmObtaTec.dsDefaults));
                TestSetup.Call(form, "bgLevelPads_DoWork", TestSetup.Worker(), e);
                Message = TestSetup.ShownMessage(() => TestSetup.Call(form, "bgLevelPads_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(e.Result, null, false)));
            }
            return (double[])e.Result;
        }

        // Flat ground at 10, a 10 x 10 pad 2 above or below
        // it: the pad's prism and the side slopes, planes meeting at the corners, make the
        // frustum of a pyramid, 2 / 3 * (100 + A + 10 * sqrt(A)) with A the area at the ground:
        // 18 x 18 at fill slope 2 (402.667), 14 x 14 at cut slope 1 (290.667). The L (area 300,
        // perimeter 80, five outer corners and one inner) has 300 + 80 u + 4 u^2 at u out from
        // its edge: 2 * 300 + 4 * 80 + 16 * 8 / 3 = 962.667 at fill slope 2.
        [Theory]
        [InlineData(12, 0, 402.667, false)]
        [InlineData(8, 290.667, 0, false)]
        [InlineData(12, 0, 962.667, true)]
        public void GenerateSurfaceGivesThePadsCutAndFill(double Level, double Cut, double Fill, bool LShaped)
        {
            NewPad((x, y) => 10, Level, 1, 2, LShaped);
            string file = Path.Combine(TestSetup.NewFolder(), "LevelPads.csv");
            string message;
            double[] volumes = GenerateSurface(file, out message);

            Assert.Equal(Cut, volumes[0], 2);
            Assert.Equal(Fill, volumes[1], 2);
            Assert.Equal("Cut : " + Cut.ToString("#,#00.000") + " Fill : " + Fill.ToString("#,#00.000"), message);
            string[] lines = File.ReadAllLines(file);
            Assert.Equal("Northing(N/Y),Easting(E/X),Elevation(Z),Description(D)", lines[0]);
            Assert.Contains("3,3," + Level + ",Pad 1", lines);
            Assert.Contains("0,0," + Level + ",Pad 1", lines);
        }

        [Fact]
        public void APadOnSlopingGroundGivesCutAndFill()
        {
            // Ground from 10 at x 0 to 11 at x 10; the pad at 10.5 holds 12.5 of each in itself.
            NewPad((x, y) => 10 + 0.1 * x, 10.5, 1, 2);
            double[] volumes = GenerateSurface(Path.Combine(TestSetup.NewFolder(), "LevelPads.csv"), out _);
            Assert.True(volumes[0] > 12.5 && volumes[0] < 20, "cut " + volumes[0]);
            Assert.True(volumes[1] > 12.5 && volumes[1] < 20, "fill " + volumes[1]);
        }

        // Flat ground at 10: the section from 3,0 runs square to the side, those from the corner
        // 0,0 fan out from square to the side to the bisector, where the side slopes meet, all
        // out to where the slope meets the ground, and no ground point is left inside. With a
        // berm of 6 a fall of 10 goes 12 out down to 14, 6 out level, then 8 out down to 10.
        [Theory]
        [InlineData(12, 6, 4, double.NaN)]
        [InlineData(8, 6, 2, double.NaN)]
        [InlineData(20, 6, 26, 14)]
        [InlineData(20, 0, 20, 12.5)]
        public void SideSlopeMeetsTheGroundWhereTheSlopeSays(double Level, double Berm, double Run, double LevelAt15)
        {
            List<double[]> sections = LevelPad(NewPad((x, y) => 10, Level, 1, 2), Berm).Cast<double[]>().ToList();

            double[] side = sections.Single(s => s[0] == 3 && s[1] == 0 && s.Length > 3);
            Assert.Equal(new double[] { 3, -Run, 10 }, side.Skip(side.Length - 3).Select(v => Math.Round(v, 6)));
            if (!double.IsNaN(LevelAt15))
                Assert.Equal(LevelAt15, side[Enumerable.Range(0, side.Length / 3).Single(i => Math.Abs(side[3 * i + 1] + 15) < 1e-9) * 3 + 2], 6);
            List<double[]> corner = sections.Where(s => s[0] == 0 && s[1] == 0 && s.Length > 3).Select(s => s.Skip(s.Length - 3).Select(v => Math.Round(v, 6)).ToArray()).ToList();
            Assert.Contains(new double[] { -Run, -Run, 10 }, corner);
            Assert.Contains(new double[] { -Run, 0, 10 }, corner);
            Assert.All(BL.PointsList, p => Assert.False(p.X > -Run && p.X < 10 + Run && p.Y > -Run && p.Y < 10 + Run && p.Description == "Ground"));
        }

        [Fact]
        public void ASurfaceAgainstItselfHasNoVolume()
        {
            List<Triangle> surface = new DelaunayTriangulation2d().Triangulate(Enumerable.Range(0, 60).Select(i => new Point(i * 7 % 31, i * 13 % 29, i * 17 % 11, "")).ToList(), "");
            double cut;
            double fill;
            MathFunctions.GetVolumebetweenTwoTerrains(ref surface, ref surface, 0, out cut, out fill);
            Assert.Equal(0, cut, 9);
            Assert.Equal(0, fill, 9);
        }

        [Fact]
        public void SelectBoundariesListsTheLevelsInsideEachClosedPolylineOnce()
        {
            // On the plane z = x + 2y a pad from 0,0 to 10,10 spans 0 to 30.
            NewPad((x, y) => x + 2 * y, 0, 0, 0);
            BL.dsTerrainData = new TerrainData();
            BL.htBoundaries = new Hashtable();
            BL.objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(new double[] { 20, 0, 30, 0, 30, 10 });

            BL.SelectBoundaries();
            BL.SelectBoundaries();

            TerrainData.BoundaryRow row = BL.dsTerrainData.Boundary.Rows.Cast<TerrainData.BoundaryRow>().Single();
            Assert.Equal("Pad 1", row.Boundary);
            Assert.Equal(0, row.MinLevel, 9);
            Assert.Equal(30, row.MaxLevel, 9);
            Assert.Equal(15, row.Level, 9);
            Assert.True(BL.htBoundaries.ContainsKey(row.H));
        }

        [Fact]
        public void DeleteColumnRemovesThePadAndItsHandle()
        {
            string handle = NewPad((x, y) => 10, 12, 1, 2).H;
            BL.htBoundaries = new Hashtable { { handle, null } };
            using (frmObtaTec form = new frmObtaTec())
            {
                BindingSource source = (BindingSource)TestSetup.Field(form, "boundaryBindingSource");
                source.DataSource = BL.dsTerrainData;
                source.DataMember = BL.dsTerrainData.Boundary.TableName;
                int column = ((DataGridViewColumn)TestSetup.Field(form, "Delete")).Index;
                TestSetup.Call(form, "dgvBoundaries_CellContentClick", null, new DataGridViewCellEventArgs(column, 0));
            }

            Assert.Empty(BL.dsTerrainData.Boundary.Select());
            Assert.False(BL.htBoundaries.ContainsKey(handle));
        }

        // The pad's boundary erased from the drawing after it was picked: the run's end says
        // why.
        [Fact]
        public void GenerateSurfaceShowsWhyItFailed()
        {
            TerrainData.BoundaryRow row = NewPad((x, y) => 10, 12, 1, 2);
            ((AcadEntity)BL.objACAD.ActiveDocument.HandleToObject(row.H)).Delete();
            frmObtaTec.dsDefaults = new TerrainDefaults();
            using (frmObtaTec form = new frmObtaTec())
            {
                TestSetup.SetField(form, "defRow", TerrainDefaults.GetOrAddDefaultsRow(frmObtaTec.dsDefaults));
                Assert.Contains(row.H, TestSetup.FailedRun(form, "bgLevelPads"));
            }
        }
    }
}
