/*
 * Checks surface building and what is derived from it: break lines, contours, levels read from
 * triangles, scan-radius filtering, volumes and surface area, plus the form's break-line delete,
 * failure message and comma-culture handling. Surfaces are built on shapes with known levels (z =
 * x + y, z = x, a cone), so every drawn vertex, contour or volume can be checked by hand. Grid
 * supplies square point grids. Drawing tests start with TestSetup.NewDrawing and set BL's static
 * values first, because those carry over between tests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AEC.DelaunayTriangulator;
using My.Acad.Introp;
using ObtaTec;
using TerrainLib;
using Xunit;
using Point = AEC.DelaunayTriangulator.Point;

namespace TerrainTool.Tests
{
    public class TerrainTests
    {
        /// <summary>
        /// Gives (size + 1)² points spaced step apart from the origin, with levels from z; Grid(2,
        /// 5) gives 9 points over a 10 by 10 square.
        /// </summary>
        private static List<Point> Grid(int size, double step, Func<double, double, double> z)
        {
            List<Point> points = new List<Point>();
            for (int i = 0; i <= size; i++)
                for (int j = 0; j <= size; j++)
                    points.Add(new Point(i * step, j * step, z(i * step, j * step), "G"));
            return points;
        }

        // Ticked groups only, break lines not ignored only; a second run replaces the faces.
        [Fact]
        public void GenerateTerrainDrawsThePlaneWithItsBreakLines()
        {
            TestSetup.NewDrawing();
            // A scan radius of 0 keeps every triangle, as the sliver case further down shows.
            BL.ScanRadius = 0;
            BL.htPointsGroup = new Hashtable { { "G", Grid(2, 1, (x, y) => x + y) }, { "Off", new List<Point> { new Point(9, 9, 0, "Off") } } };
            BL.dsTerrainData = new TerrainData();
            BL.dsTerrainData.BreakLines.AddBreakLinesRow("Break Line 1", "2A", true, "0,1.5,100,2,1.5,100,");
            ArrayList groups = new ArrayList { "G" };
            AcadAcCmColor colour = BL.GetAcadAcCmColor(10, 20, 30);
            BL.GenerateTerrain(ref groups, false, colour, "Existing Surface", 1, TestSetup.Worker());

            List<Acad3DFace> faces = TestSetup.Drawn<Acad3DFace>("3DFace");
            // 8 faces is the plain 2 by 2 grid with two triangles per cell, so neither the Off
            // point nor the first break line changed the mesh.
            Assert.Equal(8, faces.Count);
            Assert.All(faces, f => Assert.Equal("Existing Surface", f.Layer));
            Assert.All(faces, f => Assert.Equal(10, f.TrueColor.Red));

            // This line from (0,0.5,0.5) to (2,0.5,2.5) lies on the plane itself, so cutting the
            // mesh along it must keep every vertex on z = x + y.
            BL.dsTerrainData.BreakLines.AddBreakLinesRow("Break Line 2", "2B", false, "0,0.5,0.5,2,0.5,2.5,");
            BL.GenerateTerrain(ref groups, false, colour, "Existing Surface", 1, TestSetup.Worker());
            faces = TestSetup.Drawn<Acad3DFace>("3DFace");
            Assert.True(faces.Count > 8);
            double planArea = 0;
            foreach (Acad3DFace f in faces)
            {
                double[] c = (double[])f.Coordinates;
                for (int k = 0; k < 12; k += 3)
                    Assert.Equal(c[k] + c[k + 1], c[k + 2], 9);
                // Half the plan cross product of the first three corners; the fourth corner is not
                // used. The total must be the grid's 4 m², which also shows that the first run's
                // faces were replaced rather than kept.
                planArea += Math.Abs((c[3] - c[0]) * (c[7] - c[1]) - (c[6] - c[0]) * (c[4] - c[1])) / 2;
            }
            Assert.Equal(4, planArea, 9);
            Assert.Contains(BL.PointsList, p => p.X == 0 && p.Y == 0.5);
        }

        // A dam from A to C across the valley B-D: the segment splits B-D at (10,0). A plane's
        // levels replace the surface's at A and C; a break line keeps the surveyed ones.
        [Theory]
        [InlineData(true, 4)]
        [InlineData(false, 10)]
        public void BreakLineAcrossAValleyBecomesEdges(bool isPlane, double level)
        {
            List<Point> points = new List<Point> { new Point(0, 0, 10, ""), new Point(10, -3, 0, ""), new Point(20, 0, 10, ""), new Point(10, 3, 0, "") };
            List<Triangle> triangles = new DelaunayTriangulation2d().Triangulate(points, "");
            // Before the cut, (5,0) lies midway between A at 10 and the edge B-D at 0, giving 5;
            // that can only hold if B-D is the shared edge.
            double[] probe = { 5, 0, 0 };
            MathFunctions.GetPlaneInnerPoint(ref probe, triangles, 0);
            Assert.Equal(5, probe[2], 9);

            // The segment crosses B-D at (10,0), so the two triangles become four and that point
            // is added, giving five points.
            BL.BreakLines(new double[] { 0, 0, 4, 20, 0, 4 }, ref triangles, isPlane, ref points);

            Assert.Equal(4, triangles.Count);
            Func<Triangle, Point[]> corners = t => new[] { t.Vertex1, t.Vertex2, t.Vertex3 };
            Assert.Equal(2, triangles.Count(t => corners(t).Any(p => p.X == 0) && corners(t).Any(p => p.X == 10 && p.Y == 0)));
            Assert.Equal(2, triangles.Count(t => corners(t).Any(p => p.X == 20) && corners(t).Any(p => p.X == 10 && p.Y == 0)));
            Assert.Equal(5, points.Count);
            MathFunctions.GetPlaneInnerPoint(ref probe, triangles, 0);
            // (5,0) now lies on the new edge from A to (10,0). With a plane both ends take 4,
            // giving 4; with a break line A keeps 10, and the result of 10 shows the new point
            // took 10 as well.
            Assert.Equal(level, probe[2], 9);
        }

        // A cone: apex (0,0,10), rim of 12 points at radius 9 and level 1. The contour at level h
        // runs at radius 10 - h.
        [Fact]
        public void ContoursOfAConeAtTheInterval()
        {
            TestSetup.NewDrawing();
            BL.ScanRadius = 0;
            List<Point> cone = new List<Point> { new Point(0, 0, 10, "C") };
            for (int i = 0; i < 12; i++)
                cone.Add(new Point(9 * Math.Cos(i * Math.PI / 6), 9 * Math.Sin(i * Math.PI / 6), 1, "C"));
            BL.htPointsGroup = new Hashtable { { "C", cone } };
            BL.dsTerrainData = new TerrainData();
            ArrayList groups = new ArrayList { "C" };
            // Contours every 2 between the rim at 1 and the apex at 10 give levels 2, 4, 6 and 8.
            BL.GenerateTerrain(ref groups, true, null, "Existing Surface", 2, TestSetup.Worker());

            List<AcadLWPolyline> contours = TestSetup.Drawn<AcadLWPolyline>("LWPolyline");
            Assert.Equal(new double[] { 2, 4, 6, 8 }, contours.Select(c => c.Elevation).OrderBy(e => e));
            foreach (AcadLWPolyline c in contours)
            {
                Assert.Equal(BL.ContourLayer, c.Layer);
                Assert.True(c.Closed);
                double[] xy = (double[])c.Coordinates;
                // Twelve XY pairs, one for each of the 12 radial edges that every contour crosses.
                Assert.Equal(24, xy.Length);
                for (int k = 0; k < xy.Length; k += 2)
                    Assert.Equal(10 - c.Elevation, Math.Sqrt(xy[k] * xy[k] + xy[k + 1] * xy[k + 1]), 9);
            }
        }

        // The unit square of z = x + y in two triangles, and a long sliver the scan radius drops.
        [Theory]
        [InlineData(0.25, 0.5, 0, 0.75)]
        [InlineData(0.5, 0.5, 0, 1)]
        [InlineData(1, 0.3, 0, 1.3)]
        [InlineData(5, 5, 0, -7)]
        [InlineData(1.24, 10, 0, 11.24)]
        [InlineData(1.24, 10, 5, -7)]
        public void GetPlaneInnerPointInsideOnEdgeOutside(double x, double y, double scanRadius, double expected)
        {
            // The sliver c, b, (1.5,20) lies on the same plane, with two sides of about 19 and 20
            // m.
            Point a = new Point(0, 0, 0, ""), b = new Point(1, 0, 1, ""), c = new Point(1, 1, 2, ""), d = new Point(0, 1, 1, "");
            List<Triangle> triangles = new List<Triangle> { new Triangle(a, b, c), new Triangle(a, c, d), new Triangle(c, b, new Point(1.5, 20, 21.5, "")) };
            double[] point = { x, y, -7 };
            // The level goes into point[2], and the -7 stays where no triangle is used. (0.25,0.5)
            // lies in a-c-d and gives 0.75, and the diagonal point gives 1. (1,0.3) on the edge
            // shared with the sliver gives 1.3, while (5,5) is outside every triangle. (1.24,10)
            // lies in the sliver: 11.24 with radius 0, -7 with radius 5.
            MathFunctions.GetPlaneInnerPoint(ref point, triangles, scanRadius);
            Assert.Equal(expected, point[2], 9);
        }

        [Fact]
        public void TerrainModelKeepsTrianglesWithinTheScanRadiusAndReplacesItsFaces()
        {
            TestSetup.NewDrawing();
            List<Point> points = Grid(1, 1, (x, y) => 0);
            points.Add(new Point(10, 0.5, 0, ""));
            List<Triangle> triangles = new DelaunayTriangulation2d().Triangulate(points, "");
            Assert.Equal(3, triangles.Count);
            // With a radius of 2 only the square's two triangles are drawn, and the second call
            // must still leave two faces, not four.
            BL.TerrainModel(triangles, 2, TestSetup.Worker());
            BL.TerrainModel(triangles, 2, TestSetup.Worker());
            Assert.Equal(2, TestSetup.Drawn<Acad3DFace>("3DFace").Count);
        }

        // 10 x 10: flat at z 2, or sloping z = x.
        [Theory]
        [InlineData(false, 0, 200, 0)]
        [InlineData(false, 5, 0, 300)]
        [InlineData(true, 5, 125, 125)]
        public void VolumesBetweenSurfaceAndPlane(bool sloping, double level, double cut, double fill)
        {
            // The grid covers 100 m² in plan. Flat at 2 over level 0 gives 200 of cut, and under
            // level 5 gives 3 × 100 = 300 of fill. z = x against level 5 rises to 5 m above over
            // half the area, a mean of 2.5 over 50 m² = 125 of cut, and the same amount below as
            // fill.
            List<Triangle> triangles = new DelaunayTriangulation2d().Triangulate(Grid(2, 5, (x, y) => sloping ? x : 2), "");
            double c, f;
            BL.GetVolumeToPlane(triangles, 0, level, out c, out f);
            Assert.Equal(cut, c, 9);
            Assert.Equal(fill, f, 9);
        }

        [Fact]
        public void ThickenedVolumeAndSurfaceAreaOfASlope()
        {
            BL.TriangleList = new DelaunayTriangulation2d().Triangulate(Grid(2, 5, (x, y) => x), "");
            BL.ScanRadius = 0;
            // 200 is the 100 m² plan area times 2.
            Assert.Equal(200, BL.GetThickenedVolume(BL.TriangleList, 0, 2), 9);
            // The slope rises 1 in 1, so its area is 100 × √2 ≈ 141.421 while the plan area stays
            // at 100.
            string report = (string)TestSetup.Call(new frmObtaTec(), "ToolsSurfaceArea", new object[] { new object[] { "SurfaceArea", 1.0 } });
            Assert.Contains("Surface area : 141.421", report);
            Assert.Contains("Plan area : 100.000", report);
        }

        [Fact]
        public void DeleteColumnRemovesTheBreakLineAndItsHandle()
        {
            BL.dsTerrainData = new TerrainData();
            BL.dsTerrainData.BreakLines.AddBreakLinesRow("Break Line 1", "2A", false, "0,0,0,1,1,1,");
            BL.dsTerrainData.BreakLines.AddBreakLinesRow("Break Line 2", "2B", false, "0,0,0,1,1,1,");
            BL.htBoundaries = new Hashtable { { "2A", null }, { "2B", null } };
            frmObtaTec form = new frmObtaTec();
            BindingSource source = (BindingSource)TestSetup.Field(form, "breakLinesBindingSource");
            source.DataSource = BL.dsTerrainData;
            source.DataMember = "BreakLines";
            TestSetup.Call(form, "dgvBreakLines_CellContentClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(2, BL.dsTerrainData.BreakLines.Select().Length);
            TestSetup.Call(form, "dgvBreakLines_CellContentClick", null, new DataGridViewCellEventArgs(2, 0));
            Assert.Equal("2B", ((TerrainData.BreakLinesRow)BL.dsTerrainData.BreakLines.Select().Single()).H);
            Assert.Equal(new object[] { "2B" }, BL.htBoundaries.Keys.Cast<object>());
        }

        // A break line whose stored coordinates do not read as numbers: the run's end says so,
        // not "Terrain Generated.", and leaves the report off.
        [Fact]
        public void GenerateSurfaceShowsWhyItFailed()
        {
            TestSetup.NewDrawing();
            BL.htPointsGroup = new Hashtable { { "G", Grid(2, 1, (x, y) => 0) } };
            BL.dsTerrainData = new TerrainData();
            BL.dsTerrainData.BreakLines.AddBreakLinesRow("Break Line 1", "2A", false, "0,1,two,");
            using (frmObtaTec form = new frmObtaTec())
            {
                // "two" cannot be read as a number, so the work throws and its error is handed to
                // the completed handler.
                string message = TestSetup.FailedRun(form, "bgGenerateTerrain", new object[] { false, 1.0, new ArrayList { "G" } });
                Assert.NotEqual("Terrain Generated.", message);
                Assert.False(((ToolStripMenuItem)TestSetup.Field(form, "reportTSMI")).Enabled);
            }
        }

        // Where a half is written 0,5, a break line picked in the drawing still reads back as
        // drawn.
        [Fact]
        public void BreakLinesPickedUnderACommaCultureKeepTheirPoints()
        {
            TestSetup.NewDrawing().ActiveDocument.ModelSpace.AddLine(new double[] { 0, 0.5, 0.5 }, new double[] { 2, 0.5, 2.5 });
            BL.htBoundaries = new Hashtable();
            BL.dsTerrainData = new TerrainData();
            BL.htPointsGroup = new Hashtable { { "G", Grid(2, 1, (x, y) => x + y) } };
            ArrayList groups = new ArrayList { "G" };
            // Both the pick and the build run under the comma culture, because the break-line
            // coordinates are kept as comma-separated text.
            TestSetup.UnderCommaCulture(() =>
            {
                using (frmObtaTec form = new frmObtaTec())
                    TestSetup.ShownMessage(() => TestSetup.Call(form, "bgBreakLines_DoWork", null, new DoWorkEventArgs(null)));
                BL.GenerateTerrain(ref groups, false, null, "Existing Surface", 1, TestSetup.Worker());
            });
            // The start must come back with 0.5 as both Y and level.
            Assert.Contains(BL.PointsList, p => p.X == 0 && p.Y == 0.5 && p.Z == 0.5);
        }
    }
}
