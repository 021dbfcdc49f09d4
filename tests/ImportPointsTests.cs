/*
 * Tests importing survey points from delimited files into a drawing, the south-west view, and the
 * Delaunay triangulation behind the surface. The import reads its results into static state on BL
 * (PointsList, MinLevel, MaxLevel, TriangleList, objACAD), so each test starts a new drawing
 * through TestSetup before it imports. Some tests pass only a format string such as "PNEZD".
 * Others also pass the file table and the Excel table of a TerrainDefaults, and those rows then
 * decide which column holds which value. Results are checked in BL's lists or in the POINT lines
 * of the written drawing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using AEC.DelaunayTriangulator;
using ObtaTec;
using TerrainLib;
using Xunit;
using Point = AEC.DelaunayTriangulator.Point;

namespace TerrainTool.Tests
{
    public class ImportPointsTests
    {
        // Runs the import on a fresh drawing holding one old point, seen from the south-west,
        // and gives the POINT lines of the written drawing as "layer x y z".
        private static List<string> ImportAndReadDrawing(Action import)
        {
            // WritingDrawing gives back a path that is read as text below, so the checks see what
            // was saved, not just what is held in memory.
            string drawing = TestSetup.WritingDrawing(() =>
            {
                // The expected lists in the tests hold no point at 500,500, so this old point must
                // not reach the written drawing.
                TestSetup.NewDrawing().ActiveDocument.ModelSpace.AddPoint(new double[] { 500, 500, 0 });
                // The view is set to south-west first, so the direction check of 0,0,1 after the
                // import shows that the import itself turns the view.
                BL.SW_View();
                import();
            });
            // Each POINT line is split on spaces: field 1 is the quoted layer, field 2 is dropped,
            // and the rest are x y z. For example, a line whose layer is "TREE" and which ends 0 0
            // 10 gives "TREE 0 0 10".
            return File.ReadAllLines(drawing).Where(l => l.StartsWith("POINT "))
                .Select(l => { string[] f = l.Split(' '); return f[1].Trim('"') + " " + string.Join(" ", f.Skip(3)); }).ToList();
        }

        [Fact]
        public void ImportPointsWithFormatDrawsEachGroupOnItsLayer()
        {
            // A 3x3 grid; the header and the short record are skipped.
            string csv = Path.Combine(TestSetup.NewFolder(), "grid.csv");
            // In PNEZD order the second column is northing and the third easting, and easting is
            // drawn as X: row "2,0,1,11,TREE" becomes "TREE 1 0 11". The header row and "7,99"
            // give no point.
            File.WriteAllLines(csv, new[]
            {
                "P,N,E,Z,D", "1,0,0,10,TREE", "2,0,1,11,TREE", "3,0,2,12,GROUND", "4,1,0,13,GROUND", "5,1,1,9.5,TREE",
                "6,1,2,14,GROUND", "7,99", "8,2,0,15,GROUND", "9,2,1,16,GROUND", "10,2,2,17.25,TREE",
            });
            // ImportPoints fills groups through the ref, in the order each description is first
            // seen: TREE in row 1, then GROUND in row 3.
            ArrayList groups = null;
            List<string> points = ImportAndReadDrawing(() => BL.ImportPoints(ref groups, "PNEZD", ',', new[] { csv }, TestSetup.Worker()));

            Assert.Equal(new[] { "TREE", "GROUND" }, groups.Cast<string>());
            Assert.Equal(new[]
            {
                "TREE 0 0 10", "TREE 1 0 11", "GROUND 2 0 12", "GROUND 0 1 13", "TREE 1 1 9.5",
                "GROUND 2 1 14", "GROUND 0 2 15", "GROUND 1 2 16", "TREE 2 2 17.25",
            }, points);
            // 9.5 comes from point 5 and 17.25 from point 10, so both bounds come from the middle
            // of the file and not from its ends.
            Assert.Equal(9.5, BL.MinLevel);
            Assert.Equal(17.25, BL.MaxLevel);
            // A 3 x 3 grid makes 4 squares of 2 triangles each. This agrees with 2n - h - 2 for n
            // = 9 points with h = 8 on the hull.
            Assert.Equal(8, BL.TriangleList.Count);
            Assert.Equal(new double[] { 0, 0, 1 }, (double[])BL.objACAD.ActiveDocument.ActiveViewport.Direction);
        }

        [Fact]
        public void SWViewLooksFromTheSouthWest()
        {
            TestSetup.NewDrawing();
            BL.SW_View();
            Assert.Equal(new double[] { -1, -1, 1 }, (double[])BL.objACAD.ActiveDocument.ActiveViewport.Direction);
        }

        [Fact]
        public void TriangulationIsDelaunayAndSkipsRepeatedPlanPoints()
        {
            // Random points in a square with its corners: the triangles tile it, 2n - 6 of them.
            Random random = new Random(7);
            // The four corners (0,0), (0,100), (100,0) and (100,100) set the hull, so the
            // triangles must cover the whole 100 x 100 square.
            List<Point> points = new[] { 0, 100 }.SelectMany(x => new[] { 0, 100 }.Select(y => new Point(x, y, 0, ""))).ToList();
            // Inner points lie in 1..99, never on the hull, so the hull has 4 points and 2n - 4 -
            // 2 = 2n - 6 triangles: 122 for n = 64.
            for (int i = 0; i < 60; i++)
                points.Add(new Point(1 + random.NextDouble() * 98, 1 + random.NextDouble() * 98, 0, ""));
            int n = points.Count;
            // Both added points repeat a plan position already in the list, with Z 99. The check
            // that no vertex has Z 99 shows the first point at each position is the one kept.
            points.Add(new Point(points[10].X, points[10].Y, 99, ""));
            points.Add(new Point(100, 100, 99, ""));

            List<Triangle> triangles = new DelaunayTriangulation2d().Triangulate(points, "202019042007");

            Assert.Equal(2 * n - 6, triangles.Count);
            double area = 0;
            foreach (Triangle t in triangles)
            {
                Point a = t.Vertex1, b = t.Vertex2, c = t.Vertex3;
                Assert.DoesNotContain(99, new[] { a.Z, b.Z, c.Z });
                // Half the absolute cross product is each triangle's area. A total of exactly
                // 10000 together with the count means no overlap and no gap.
                area += Math.Abs((b.X - a.X) * (c.Y - a.Y) - (c.X - a.X) * (b.Y - a.Y)) / 2;
                // No point lies inside the circumcircle.
                double d = 2 * (a.X * (b.Y - c.Y) + b.X * (c.Y - a.Y) + c.X * (a.Y - b.Y));
                double ux = ((a.X * a.X + a.Y * a.Y) * (b.Y - c.Y) + (b.X * b.X + b.Y * b.Y) * (c.Y - a.Y) + (c.X * c.X + c.Y * c.Y) * (a.Y - b.Y)) / d;
                double uy = ((a.X * a.X + a.Y * a.Y) * (c.X - b.X) + (b.X * b.X + b.Y * b.Y) * (a.X - c.X) + (c.X * c.X + c.Y * c.Y) * (b.X - a.X)) / d;
                double r = Math.Sqrt((a.X - ux) * (a.X - ux) + (a.Y - uy) * (a.Y - uy));
                // The 1e-7 slack lets points lying on the circle pass, such as the triangle's own
                // vertices. The repeated points sit on kept positions, so they pass as well.
                Assert.All(points, p => Assert.True(Math.Sqrt((p.X - ux) * (p.X - ux) + (p.Y - uy) * (p.Y - uy)) >= r - 1e-7));
            }
            Assert.Equal(10000, area, 6);
        }

        // A PEN file holds no level: its points are read at level 0, in the one group.
        [Fact]
        public void AFormatWithoutElevationReadsLevelZero()
        {
            string csv = Path.Combine(TestSetup.NewFolder(), "plan.csv");
            // PEN puts easting before northing, so "1,1,5" gives E 1 and N 5, drawn as x 1, y 5,
            // with no Z column.
            File.WriteAllLines(csv, new[] { "P,E,N", "1,1,5", "2,2.5,6" });
            ArrayList groups = null;
            List<string> points = ImportAndReadDrawing(() => BL.ImportPoints(ref groups, "PEN", ',', new[] { csv }, TestSetup.Worker()));
            Assert.Equal(new[] { "Points 1 5 0", "Points 2.5 6 0" }, points);
        }

        // A file row with an empty column number does not shift the rows of the files after it.
        [Fact]
        public void EachFileKeepsItsOwnRowAfterARowWithAnEmptyColumn()
        {
            string folder = TestSetup.NewFolder();
            string first = Path.Combine(folder, "a.csv"), second = Path.Combine(folder, "b.csv");
            File.WriteAllLines(first, new[] { "0,1,2" });
            File.WriteAllLines(second, new[] { "B,5,6,7" });
            TerrainDefaults ds = new TerrainDefaults();
            // AdddtFilesTempRow returns the new row, so its P column is cleared on the same line.
            // The numbers act as column positions for N, E, Z and D, with 0 for none: this file
            // gives N from column 1, E from 2, Z from 3, and no description.
            ds.dtFilesTemp.AdddtFilesTempRow(first, ".csv", 0, 1, 2, 3, 0)["P"] = DBNull.Value;
            // Here N is column 3, E column 2, Z column 4 and D column 1, so "B,5,6,7" gives B at x
            // 5, y 6, z 7.
            ds.dtFilesTemp.AdddtFilesTempRow(second, ".csv", 0, 3, 2, 4, 1);
            TestSetup.NewDrawing();
            ArrayList groups = null;
            // The format string "NEZ" is passed, but the per-file rows set the columns, as the two
            // different layouts in the result show.
            BL.ImportPoints(ref groups, "NEZ", ',', new[] { first, second }, TestSetup.Worker(), ds.dtFilesTemp, ds.ImportPointsFromExcel);
            Assert.Equal(new[] { "Points 1 0 2", "B 5 6 7" }, BL.PointsList.Select(p => p.Description + " " + p.X + " " + p.Y + " " + p.Z));
        }

        // Where a half is written 0,5, points saved in the program's layout read back as saved.
        [Fact]
        public void SavedPointsReadBackUnderACommaCulture()
        {
            string csv = Path.Combine(TestSetup.NewFolder(), "saved.csv");
            TerrainDefaults ds = new TerrainDefaults();
            // Columns 1 to 4 map onto N, E, Z and D.
            ds.dtFilesTemp.AdddtFilesTempRow(csv, ".csv", 0, 1, 2, 3, 4);
            TestSetup.NewDrawing();
            ArrayList groups = null;
            TestSetup.UnderCommaCulture(() =>
            {
                // The values are exact binary fractions, so text written under the comma culture
                // can compare equal after reading back.
                BL.WritePointsFile(new List<Point> { new Point(1.5, 2.25, -3.75, "A") }, csv);
                BL.ImportPoints(ref groups, "NEZ", ',', new[] { csv }, TestSetup.Worker(), ds.dtFilesTemp, ds.ImportPointsFromExcel);
            });
            Assert.Equal(new[] { "A 1.5 2.25 -3.75" }, BL.PointsList.Select(p => p.Description + " " + p.X + " " + p.Y + " " + p.Z));
        }
    }
}
