/*
 * Checks profile extraction along polylines laid over a triangulated plane z = x + y, where every
 * level can be worked out by hand. NewPlane rebuilds the drawing, the surface and the profile
 * rows. Profiles, or GetProfiles for file and drawing output, then runs the extraction, and the
 * results are compared with hand-traced rows, CSV lines and drawn entities. The last test drives
 * the form's grid delete handler by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AEC.DelaunayTriangulator;
using ObtaTec;
using TerrainLib;
using Xunit;
using Point = AEC.DelaunayTriangulator.Point;

namespace TerrainTool.Tests
{
    public class ProfileTests
    {
        // A fresh drawing over the plane z = x + y (points every 5 m from 0 to 40), and one
        // ProfilesBoundary row for each path given as X,Y vertices.
        private static void NewPlane(string mode, double startChainage, double interval, params double[][] paths)
        {
            // The drawing comes first, because each path is added to its model space and the row
            // stores that entity's handle.
            TestSetup.NewDrawing();
            List<Point> points = new List<Point>();
            for (int x = 0; x <= 40; x += 5)
                for (int y = 0; y <= 40; y += 5)
                    points.Add(new Point(x, y, x + y, "Ground"));
            BL.TriangleList = new DelaunayTriangulation2d().Triangulate(points, "");
            BL.ScanRadius = 10;
            BL.TextHeight = 0.5;
            BL.RowSpan = 2;
            BL.TextLeftOffset = 3;
            BL.TextBottomOffset = 1;
            // The table is replaced and the handle set cleared, so rows left by an earlier test
            // never add profiles.
            BL.dsTerrainData = new TerrainData();
            BL.htBoundaries.Clear();
            int n = 1;
            foreach (double[] path in paths)
            {
                string handle = BL.objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(path).Handle;
                BL.dsTerrainData.ProfilesBoundary.AddProfilesBoundaryRow("Profile " + n++, handle, startChainage, interval, 2, 1, mode);
            }
        }

        private static List<object[]> Profiles(string file)
        {
            return BL.GetProfileRows(TestSetup.Worker(), file).Cast<object[]>().ToList();
        }

        [Theory]
        [InlineData("Nodes", new double[] { 100, 107, 118 })]
        [InlineData("Interval", new double[] { 100, 105, 110, 115, 118 })]
        [InlineData("Nodes & Interval", new double[] { 100, 105, 107, 110, 115, 118 })]
        public void StraightPathLevelsAtNodesIntervalsOrBoth(string mode, double[] chainages)
        {
            // The path runs along y = 3 from x 2 to 9 (7 m), then on to 20 (11 m). With a start of
            // 100 the nodes fall at 100, 107 and 118, and a 5 m interval gives 105, 110 and 115
            // before the end at 118.
            NewPlane(mode, 100, 5, new double[] { 2, 3, 9, 3, 20, 3 });
            List<object[]> rows = Profiles(Path.Combine(TestSetup.NewFolder(), "profile.csv"));

            Assert.Equal(chainages, rows.Select(r => (double)r[1]));
            foreach (object[] r in rows)
            {
                Assert.Equal("Profile 1", r[0]);
                // On this straight path X is 2 plus the distance run and the level is X + 3;
                // chainage 107, for example, gives X 9 and level 12.
                Assert.Equal(2 + (double)r[1] - 100, (double)r[2], 9);
                Assert.Equal(3, (double)r[3], 9);
                Assert.Equal((double)r[2] + 3, (double)r[4], 9);
            }
        }

        [Fact]
        public void PathWithABendKeepsItsChainageRoundTheCornerAndDropsStationsOffTheSurface()
        {
            // The last leg runs off the surface (y > 40) after 5 m.
            NewPlane("Interval", 0, 10, new double[] { 5, 5, 20, 5, 20, 45 });
            // The first leg is 15 m, so chainage 10 sits at (15,5) and 20 sits 5 m up the second
            // leg at (20,10). Stations 30 to 50 follow up to y = 40, while 60 (y = 50) and the end
            // at 55 lie past the 40 m grid and are dropped.
            List<object[]> rows = Profiles(Path.Combine(TestSetup.NewFolder(), "profile.csv"));

            Assert.Equal(new double[] { 0, 10, 20, 30, 40, 50 }, rows.Select(r => (double)r[1]));
            Assert.Equal(new double[] { 5, 15, 20, 20, 20, 20 }, rows.Select(r => Math.Round((double)r[2], 9)));
            Assert.Equal(new double[] { 5, 5, 10, 20, 30, 40 }, rows.Select(r => Math.Round((double)r[3], 9)));
            Assert.Equal(new double[] { 10, 20, 30, 40, 50, 60 }, rows.Select(r => Math.Round((double)r[4], 9)));
        }

        [Fact]
        public void ProfilesAreWrittenToTheFileAndDrawnOneBelowTheOther()
        {
            string folder = TestSetup.NewFolder();
            string file = Path.Combine(folder, "profile.csv");
            // The expected lines contain nothing of this old text, so the run must replace the
            // file rather than append to it.
            File.WriteAllText(file, "an old run");
            NewPlane("Nodes", 0.5, 5, new double[] { 0, 0, 10, 0 }, new double[] { 0, 10, 0, 20, 10, 20 });
            string drawing = TestSetup.WritingDrawing(() => BL.GetProfiles(TestSetup.Worker(), file));

            Assert.Equal(new[]
            {
                "Profile,Chainage,X,Y,Level",
                "Profile 1,0.500,0.000,0.000,0.000", "Profile 1,10.500,10.000,0.000,10.000",
                "Profile 2,0.500,0.000,10.000,10.000", "Profile 2,10.500,0.000,20.000,20.000", "Profile 2,20.500,10.000,20.000,30.000",
            }, File.ReadAllLines(file));

            // Profile 1 (title at -2): datum 0 at -2 - 2 - 10 * VM 2 = -24, levels 1 below it,
            // chainages 2 below those; profile 2 starts 4 lower, its datum 10 at -31 - 2 - 20 * 2.
            List<string> lines = File.ReadAllLines(drawing).Where(l => l.Contains("\"Profiles\"")).Select(l => l.Split(' ')[0] + " " + string.Join(" ", l.Split(' ').Skip(3))).ToList();
            // Lines naming "Profiles" are kept with their second and third words removed. In the
            // polyline, x is the chainage less the 0.5 start and y moves 2 per metre of level:
            // profile 1 runs from -24 at level 0 to -4 at level 10.
            Assert.Contains("LWPOLYLINE elevation=0 0 -24 10 -4", lines);
            Assert.Contains("TEXT -3 -2 0 0.5 | Profile 1", lines);
            Assert.Contains("TEXT -3 -31 0 0.5 | Profile 2", lines);
            Assert.Contains("LWPOLYLINE elevation=0 0 -73 10 -53 20 -33", lines);
            Assert.Contains("LINE 0 -73 0 20 -73 0", lines);
            Assert.Contains("TEXT -3 -73 0 0.5 | Datum 10.000", lines);
            Assert.Contains("TEXT -3 -74 0 0.5 | Level", lines);
            Assert.Contains("TEXT 20 -74 0 0.5 | 30.000", lines);
            Assert.Contains("TEXT -3 -76 0 0.5 | Chainage", lines);
            Assert.Contains("TEXT 20 -76 0 0.5 | 20.500", lines);
            // Every kept line is counted, so an extra or missing entity in either profile fails as
            // well as a wrong one.
            Assert.Equal(10 + 12, lines.Count);
        }

        [Fact]
        public void DeleteColumnRemovesThePathAndItsHandle()
        {
            NewPlane("Nodes", 0, 5, new double[] { 0, 0, 10, 0 }, new double[] { 0, 10, 10, 10 });
            string handle = (string)BL.dsTerrainData.ProfilesBoundary.Rows[0]["H"];
            // The first row's handle is put in the set so that its removal can be seen.
            BL.htBoundaries.Add(handle, null);
            using (frmObtaTec form = new frmObtaTec())
            {
                BindingSource source = (BindingSource)TestSetup.Field(form, "profilesBoundaryBindingSource");
                source.DataSource = BL.dsTerrainData;
                source.DataMember = BL.dsTerrainData.ProfilesBoundary.TableName;
                int column = ((DataGridViewColumn)TestSetup.Field(form, "Dele")).Index;
                TestSetup.Call(form, "dgvProfiles_CellContentClick", null, new DataGridViewCellEventArgs(column, 0));
            }

            // The asserts run after the form is disposed; the table and the handle set outlive it.
            Assert.Equal(new[] { "Profile 2" }, BL.dsTerrainData.ProfilesBoundary.Select().Select(r => (string)r["Boundary"]));
            Assert.False(BL.htBoundaries.ContainsKey(handle));
        }
    }
}
