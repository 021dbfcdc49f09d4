/*
 * Tests cross-section generation on the plane z = x + y: frmObtaTec.GetCrossSections on a straight
 * path, an arc and 3D lines, frmCS.OffsetPoints on a bend, and the Generate Profiles worker run by
 * name through TestSetup. Plane gives the two triangles that the section tests and Generate share,
 * and Near compares arrays element by element to 9 decimal places. Generate resets the drawing and
 * the BL fields before each run, and the last two tests read the CSV file, the CrossSection rows
 * and the drawn lines it leaves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using AEC.DelaunayTriangulator;
using My.Acad.Introp;
using ObtaTec;
using TerrainLib;
using Xunit;
using Point = AEC.DelaunayTriangulator.Point;
using Section = ObtaTec.frmObtaTec.CrossSectionLine;

namespace TerrainTool.Tests
{
    public class CrossSectionTests
    {
        /// <summary>
        /// At a 90° bend an offset of 2 along the bisector has √2 on each axis, so R2 builds the
        /// expected bend points.
        /// </summary>
        private static readonly double R2 = Math.Sqrt(2);

        // The plane z = x + y over -100..200 by -100..100.
        private static List<Triangle> Plane()
        {
            Point[] p = new[] { new Point(-100, -100, -200, ""), new Point(200, -100, 100, ""), new Point(200, 100, 300, ""), new Point(-100, 100, 0, "") };
            // Splitting along the diagonal p0–p2 covers the whole rectangle with no gap.
            return new List<Triangle> { new Triangle(p[0], p[1], p[2]), new Triangle(p[0], p[2], p[3]) };
        }

        private static void Near(double[] expected, double[] actual)
        {
            Assert.Equal(expected.Length, actual.Length);
            for (int i = 0; i < expected.Length; i++)
                Assert.Equal(expected[i], actual[i], 9);
        }

        [Theory]
        [InlineData(MathFunctions.PointsMode.Nodes, new double[] { 1000, 1030, 1100 })]
        [InlineData(MathFunctions.PointsMode.Intervals, new double[] { 1000, 1040, 1080 })]
        [InlineData(MathFunctions.PointsMode.both, new double[] { 1000, 1030, 1040, 1080, 1100 })]
        public void SectionsOnAStraightPathAreSquareToItWithTheSurfaceLevels(MathFunctions.PointsMode mode, double[] chainages)
        {
            // A repeated vertex at 30 is dropped.
            List<Section> sections = frmObtaTec.GetCrossSections(new double[] { 0, 0, 30, 0, 30, 0, 100, 0 }, null, mode, 40, 1000, 10, 5, Plane(), 0, null);

            // Nodes gives the vertices 1000, 1030 and 1100 (path length 100 from 1000); Intervals
            // steps 40 from 1000 and stops at 1080 because 1120 lies past the end; both merges the
            // two sets in order.
            Assert.Equal(chainages, sections.Select(s => s.Chainage));
            foreach (Section s in sections)
            {
                // The path runs along the x axis, so the distance along it is also the centre's x.
                double x = s.Chainage - 1000;
                Near(new double[] { x, 10 }, s.LeftEnd);
                Near(new double[] { x, -10 }, s.RightEnd);
                // Each point is {offset, x, y, level}: offset −10 lies at y = +10 on the left of
                // eastward travel, and the level is x + y = x − offset.
                Assert.Equal(new double[] { -10, -5, 0, 5, 10 }, s.Points.Select(p => p[0]));
                foreach (double[] p in s.Points)
                    Near(new double[] { p[0], x, -p[0], x - p[0] }, p);
            }
        }

        [Fact]
        public void SectionsOnAnArcRunAlongItsRadius()
        {
            // A half circle (bulge 1) from (0,0) to (20,0) round (10,0), radius 10, below the chord.
            List<Section> sections = frmObtaTec.GetCrossSections(new double[] { 0, 0, 20, 0 }, new List<double> { 1, 0 }, MathFunctions.PointsMode.Intervals, 10 * Math.PI / 4, 0, 5, 5, Plane(), 0, null);

            // The half circle is 10π long, so steps of 10π/4 give sections at k = 0 to 4, the last
            // on the path's end.
            Assert.Equal(5, sections.Count);
            for (int k = 0; k < 5; k++)
            {
                // a is the angle from the centre (10, 0): π at the start (0, 0), then π/4 more per
                // section, since 10π/4 of arc at radius 10 turns π/4; k = 2 gives the lowest point
                // (10, −10).
                double a = Math.PI + k * Math.PI / 4;
                Assert.Equal(k * 10 * Math.PI / 4, sections[k].Chainage, 9);
                Near(new double[] { 10 + 10 * Math.Cos(a), 10 * Math.Sin(a) }, sections[k].Centre);
                // Going anticlockwise, the left is towards the centre.
                Near(new double[] { 10 + 5 * Math.Cos(a), 5 * Math.Sin(a) }, sections[k].LeftEnd);
                Near(new double[] { 10 + 15 * Math.Cos(a), 15 * Math.Sin(a) }, sections[k].RightEnd);
            }
        }

        [Fact]
        public void SectionsFrom3DLinesTakeTheLevelsWhereTheyCrossThemHoweverFar()
        {
            List<double[]> lines = new List<double[]>
            {
                new double[] { -10, 20, 5, 110, 20, 17 },
                new double[] { 0, -7, 1, 50, -7, 1, 100, -7, 3 },
            };
            List<Section> sections = frmObtaTec.GetCrossSections(new double[] { 0, 0, 100, 0 }, null, MathFunctions.PointsMode.both, 50, 0, 10, 5, null, 0, lines);

            Assert.Equal(new double[] { 0, 50, 100 }, sections.Select(s => s.Chainage));
            for (int k = 0; k < 3; k++)
            {
                double x = 50 * k;
                // With no triangles the points come from the line crossings alone, and the line at
                // y = 20 counts though it lies past the half-width 10.
                Assert.Equal(2, sections[k].Points.Count);
                // The first line climbs 12 over 120, so at x = 50 its level is 5 + 60 / 10 = 11 =
                // 6 + 50 / 10; offset −20 puts it on the left.
                Near(new double[] { -20, x, 20, 6 + x / 10 }, sections[k].Points[0]);
                // The second line is flat at 1 up to x = 50, then rises 2 over 50, giving 3 at x =
                // 100.
                Near(new double[] { 7, x, -7, 1 + (x > 50 ? (x - 50) / 25 : 0) }, sections[k].Points[1]);
            }
        }

        [Fact]
        public void OffsetPointsOnABendStandOnTheBisectorOnEachSide()
        {
            double[] path = { 0, 0, 10, 0, 10, 10, 20, 10 };
            // The bend turns left, so the left point sits inside it at (10 − √2, √2), 2 from the
            // vertex on the bisector, not at the mitre corner (8, 2).
            double[] left = { 0, 2, 10 - R2, R2, 10 - R2, 10 + R2, 20, 12 };
            double[] right = { 0, -2, 10 + R2, -R2, 10 + R2, 10 - R2, 20, 8 };
            Near(left, (double[])frmCS.OffsetPoints(path, false, frmCS.CarriagewaySide.left, 2).Single());
            Near(right, (double[])frmCS.OffsetPoints(path, false, frmCS.CarriagewaySide.right, 2).Single());
            // Both: the right side first.
            object[] both = frmCS.OffsetPoints(path, false, frmCS.CarriagewaySide.both, 2);
            Assert.Equal(2, both.Length);
            Near(right, (double[])both[0]);
            Near(left, (double[])both[1]);
        }

        // Runs the worker of Generate Profiles on one path (0,0)-(100,0) over the plane, sections
        // every 50 m, 10 m each side, levels every 5 m, two graphs a row.
        private static DoWorkEventArgs Generate(string file, bool cancel, out string drawing)
        {
            TestSetup.NewDrawing();
            BL.TriangleList = Plane();
            BL.ScanRadius = 0;
            BL.dsTerrainData = new TerrainData();
            frmCS choices = new frmCS();
            object[] fields = { "GroundLevelsSource", "Terrain", "SelectedPointsMode", MathFunctions.PointsMode.Intervals,
                "CenterLineCoordinates", new double[] { 0, 0, 100, 0 }, "GridDrawingPoint", new double[] { 0, 0, 0 }, "OutputFileName", file };
            for (int i = 0; i < fields.Length; i += 2)
                TestSetup.SetField(choices, (string)fields[i], fields[i + 1]);
            TerrainDefaults.DefaultsRow settings = TerrainDefaults.GetOrAddDefaultsRow(new TerrainDefaults());
            settings.SectionInt = 50; settings.CSWidth = 10; settings.CSIntv = 5; settings.SF = 1; settings.VM = 2;
            settings.RS = 3; settings.GridSpace = 4; settings.CSTxtHgt = 0.5; settings.ColPerRow = 2; settings.StartChainage = 0;

            BackgroundWorker worker = TestSetup.Worker();
            // Calling CancelAsync before the handler runs leaves the cancel pending from the very
            // start.
            if (cancel) worker.CancelAsync();
            // One entry per path, {name, choices, settings}; the name becomes the first CSV
            // column.
            DoWorkEventArgs e = new DoWorkEventArgs(new List<object[]> { new object[] { "Path 1", choices, settings } });
            drawing = TestSetup.WritingDrawing(() => TestSetup.Call(new frmObtaTec(), "bgCrossSections_DoWork", worker, e));
            return e;
        }

        [Fact]
        public void GenerateProfilesDrawsTheGraphsInAGridAndWritesTheSections()
        {
            string folder = TestSetup.NewFolder();
            string file = Path.Combine(folder, "sections.csv"), drawing;
            // The old content shows the run overwrites the file; its 16 lines are the header plus
            // 3 sections of 5 points.
            File.WriteAllText(file, "old");
            Generate(file, false, out drawing);

            string[] csv = File.ReadAllLines(file);
            Assert.Equal(16, csv.Length);
            Assert.Equal("Path,Chainage,Offset,X,Y,Level", csv[0]);
            // At chainage 50, offset −10 lies at (50, 10), where the plane gives 50 + 10 = 60.
            Assert.Contains("Path 1,50.000,-10.000,50.000,10.000,60.000", csv);

            TerrainData.CrossSectionRow[] rows = BL.dsTerrainData.CrossSection.Select().Cast<TerrainData.CrossSectionRow>().ToArray();
            Assert.Equal(new double[] { 0, 50, 100 }, rows.Select(r => r.Chainage));
            // Triples of x, y and level from the left end: (0, 10) at level 10, then (0, 5) at
            // level 5.
            Assert.StartsWith("0.000,10.000,10.000,0.000,5.000,5.000,", rows[0].Coordinates);
            // Levels 10 down to -10 above the datum -10 (times 2); the rows' datums at
            // -3 x 0.5 - 40 and, below the first row's text and the grid space, -52 - 1.5 - 40.
            Func<int, double[]> ground = i => (double[])((AcadLWPolyline)BL.objACAD.ActiveDocument.HandleToObject(rows[i].H)).Coordinates;
            Near(new double[] { 0, -1.5, 5, -11.5, 10, -21.5, 15, -31.5, 20, -41.5 }, ground(0));
            // The last vertex of the second graph in the row: 44 = 24 + 20, the graph starting 24
            // right, its 20 m span plus GridSpace 4.
            Assert.Equal(new double[] { 44, -41.5 }, ground(1).Skip(8));
            Assert.Equal(new double[] { 0, -53.5 }, ground(2).Take(2));

            string[] drawn = File.ReadAllLines(drawing);
            // The ground line of each row is drawn on C-Profiles, and its handle is the one stored
            // in the row's H.
            Assert.Contains(drawn, l => l.StartsWith("LWPOLYLINE \"C-Profiles\" handle=" + rows[1].H + " "));
            Assert.Contains(drawn, l => l.StartsWith("TEXT \"C-Profiles\"") && l.EndsWith("| CH 50.000  Datum 40.000"));
            // x 29 = 24 + 5 puts this level under offset −5 of the second graph, where the plane
            // gives 50 + 5 = 55.
            Assert.Contains(drawn, l => l.StartsWith("TEXT \"C-Profiles\" handle=") && l.Contains(" 29 -44.5 0 0.5 ") && l.EndsWith("| 55.000"));
        }

        [Fact]
        public void CancelStopsBeforeTheFirstSection()
        {
            string folder = TestSetup.NewFolder();
            string drawing;
            DoWorkEventArgs e = Generate(Path.Combine(folder, "sections.csv"), true, out drawing);

            Assert.True(e.Cancel);
            Assert.Equal(0, BL.dsTerrainData.CrossSection.Rows.Count);
            // The file holds the header alone, so it is written before the first section is
            // reached.
            Assert.Equal(new[] { "Path,Chainage,Offset,X,Y,Level" }, File.ReadAllLines(Path.Combine(folder, "sections.csv")));
        }
    }
}
