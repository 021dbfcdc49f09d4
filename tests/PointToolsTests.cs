/*
 * Tests the point tools: import from CSV and .xlsx files through the dialog's tables, checks on
 * that table, cropping and deleting against a boundary, points from contours, a grid sampled from
 * the surface, elevation edits, reading points from CAD, and two form handlers. Jobs run through
 * the form's bgTools_DoWork with an argument array whose first item names the job. Results are
 * checked in BL.PointsList, BL.htPointsGroup and CSV files whose first line is Header. SetPoints
 * gives the list and the group table separate Point objects, so a test can see whether a tool
 * updates both.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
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
    public class PointToolsTests
    {
        /// <summary>
        /// Files written by the tools start with this line, and Rows skips it.
        /// </summary>
        private const string Header = "Northing(N/Y),Easting(E/X),Elevation(Z),Description(D)";

        // Runs a bgTools job as the menu starts it.
        private static void RunTool(params object[] arguments)
        {
            // DoWork is called directly on the test thread, so the job has finished before any
            // assertion. RunWorkerCompleted is never raised.
            using (frmObtaTec form = new frmObtaTec())
            {
                DoWorkEventArgs e = new DoWorkEventArgs(arguments);
                TestSetup.Call(form, "bgTools_DoWork", null, e);
            }
        }

        private static void SetPoints(params Point[] points)
        {
            BL.PointsList = points.ToList();
            BL.htPointsGroup = new Hashtable();
            foreach (IGrouping<string, Point> g in points.GroupBy(p => p.Description))
                BL.htPointsGroup.Add(g.Key, g.Select(p => new Point(p.X, p.Y, p.Z, p.Description)).ToList());
        }

        private static string[] Rows(string file)
        {
            return File.ReadAllLines(file).Skip(1).ToArray();
        }

        // A one-sheet .xlsx of comma-separated rows; a cell that reads as a number is one.
        private static void WriteXlsx(string path, params string[] rows)
        {
            const string Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            const string Rel = "http://schemas.openxmlformats.org/package/2006/relationships";
            const string Doc = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            // Each row becomes a row element, with numbers in v elements and other text as inline
            // strings. The cells carry no references, so they sit in written order.
            string sheet = string.Concat(rows.Select(row => "<row>" + string.Concat(row.Split(',').Select(v => double.TryParse(v, out double d)
                ? "<c><v>" + v + "</v></c>" : "<c t=\"inlineStr\"><is><t>" + v + "</t></is></c>")) + "</row>"));
            // The package holds a root relationship to the workbook, the workbook with one sheet,
            // its relationship to that sheet, and the sheet data.
            string[][] parts =
            {
                new[] { "_rels/.rels", "<Relationships xmlns=\"" + Rel + "\"><Relationship Id=\"rId1\" Type=\"" + Doc + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                new[] { "xl/workbook.xml", "<workbook xmlns=\"" + Main + "\" xmlns:r=\"" + Doc + "\"><sheets><sheet name=\"S\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                new[] { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + Rel + "\"><Relationship Id=\"rId1\" Type=\"" + Doc + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                new[] { "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"" + Main + "\"><sheetData>" + sheet + "</sheetData></worksheet>" },
            };
            // Each part becomes one zip entry written as text.
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
                foreach (string[] part in parts)
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(part[0]).Open()))
                        w.Write(part[1]);
        }

        [Fact]
        public void ImportReadsCsvAndExcelFilesThroughTheDialogTables()
        {
            string folder = TestSetup.NewFolder();
            // Both laid out D, E, N, Z, with a header row.
            string csv = Path.Combine(folder, "edge.csv");
            File.WriteAllLines(csv, new[] { "Desc,East,North,Level", "EDGE,0,0,5", "EDGE,10,0,6" });
            string xlsx = Path.Combine(folder, "kerb.xlsx");
            WriteXlsx(xlsx, "Desc,East,North,Level", "KERB,10,10,7.5", "KERB,0,10,3");
            TerrainDefaults ds = new TerrainDefaults();
            // The column positions give N from column 3 (North), E from 2 (East), Z from 4 (Level)
            // and D from 1 (Desc), matching the header.
            ds.dtFilesTemp.AdddtFilesTempRow(csv, ".csv", 0, 3, 2, 4, 1);
            ds.dtFilesTemp.AdddtFilesTempRow(xlsx, ".xlsx", 0, 3, 2, 4, 1);
            TestSetup.NewDrawing();

            // ReadExcelFiles runs first on the same TerrainDefaults whose ImportPointsFromExcel
            // table is then handed to the import.
            ImportPoints.ReadExcelFiles(ds);
            ArrayList groups = null;
            BL.ImportPoints(ref groups, "NEZ", ',', new[] { csv, xlsx }, TestSetup.Worker(), ds.dtFilesTemp, ds.ImportPointsFromExcel);

            Assert.Equal(new[] { "EDGE", "KERB" }, groups.Cast<string>());
            Assert.Equal(new[] { "EDGE 0 0 5", "EDGE 10 0 6", "KERB 10 10 7.5", "KERB 0 10 3" },
                BL.PointsList.Select(p => p.Description + " " + p.X + " " + p.Y + " " + p.Z));
            // Each drawn point goes on the layer named by its group.
            Assert.Equal(new[] { "EDGE", "EDGE", "KERB", "KERB" }, TestSetup.Drawn<AcadEntity>("Point").Select(en => en.Layer));
            Assert.Equal(3, BL.MinLevel);
            Assert.Equal(7.5, BL.MaxLevel);
            // The four points are the corners of a 10 x 10 square, which gives 2 triangles.
            Assert.Equal(2, BL.TriangleList.Count);
        }

        [Fact]
        public void DialogRefusesNoFileAndAFileWithoutNEOrZ()
        {
            TerrainDefaults ds = new TerrainDefaults();
            // An empty table gives a message. A row with N, E and Z set gives null, and clearing Z
            // makes the message name the file.
            Assert.NotNull(ImportPoints.CheckFiles(ds.dtFilesTemp));
            TerrainDefaults.dtFilesTempRow file = ds.dtFilesTemp.AdddtFilesTempRow("a.csv", ".csv", 0, 1, 2, 3, 4);
            Assert.Null(ImportPoints.CheckFiles(ds.dtFilesTemp));
            file.Z = 0;
            Assert.Contains("a.csv", ImportPoints.CheckFiles(ds.dtFilesTemp));
        }

        [Theory]
        [InlineData("CropPoints", false, new[] { "5,5,1,IN", "15,15,3,IN" })]
        [InlineData("DeletePoints", true, new[] { "25,5,2,OUT", "5,-1,4,OUT" })]
        public void CropAndDeleteWriteTheirSideOfTheBoundary(string job, bool is3D, string[] expected)
        {
            TestSetup.NewDrawing();
            // The points are given as x, y. Inside the 0..20 square are (5,5) and (15,15); outside
            // are (5,25) and (-1,5).
            SetPoints(new Point(5, 5, 1, "IN"), new Point(5, 25, 2, "OUT"), new Point(15, 15, 3, "IN"), new Point(-1, 5, 4, "OUT"));
            AcadModelSpace ms = BL.objACAD.ActiveDocument.ModelSpace;
            if (is3D)
                ms.Add3DPoly(new double[] { 0, 0, 100, 20, 0, 100, 20, 20, 100, 0, 20, 100 });
            else
                ms.AddLightWeightPolyline(new double[] { 0, 0, 20, 0, 20, 20, 0, 20 });
            string file = Path.Combine(TestSetup.NewFolder(), "out.csv");
            // The file gets the header first. The expected rows come after it as N,E,Z,D, so
            // Point(5,25) is written "25,5".
            BL.WriteFile(file, Header);

            RunTool(job, true, file);

            Assert.Equal(expected, Rows(file));
        }

        [Fact]
        public void ContourVerticesBecomeGroupPointsAtTheirElevations()
        {
            TestSetup.NewDrawing();
            SetPoints(new Point(9, 9, 0, "OLD"));
            AcadModelSpace ms = BL.objACAD.ActiveDocument.ModelSpace;
            // The lightweight polyline's vertices take its Elevation of 100.
            ms.AddLightWeightPolyline(new double[] { 0, 0, 5, 0 }).Elevation = 100;
            // 5,0 repeats the plan point just drawn and 9,9 repeats OLD, so of these only 5,5,102
            // is added, and the first level at 5,0 stays 100.
            ms.Add3DPoly(new double[] { 5, 0, 101, 5, 5, 102, 9, 9, 103 });
            ms.AddLine(new double[] { 1, 1, 104 }, new double[] { 2, 2, 105 });
            // A point entity is not a contour, so 7,7,106 is left out.
            ms.AddPoint(new double[] { 7, 7, 106 });

            RunTool("GetPointsFromContours", "Contours");

            string[] expected = { "0 0 100", "5 0 100", "5 5 102", "1 1 104", "2 2 105" };
            Assert.Equal(expected, ((List<Point>)BL.htPointsGroup["Contours"]).Select(p => p.X + " " + p.Y + " " + p.Z));
            // One old point plus five new ones.
            Assert.Equal(6, BL.PointsList.Count);
        }

        [Fact]
        public void GridTakesItsLevelsFromTheSurface()
        {
            // z = x + y over 0..20 in X and 0..40 in Y; 10 along X and 20 along Y give 3 x 3.
            SetPoints(new Point(0, 0, 0, "P"), new Point(20, 0, 20, "P"), new Point(0, 40, 40, "P"), new Point(20, 40, 60, "P"));
            BL.TriangleList = new DelaunayTriangulation2d().Triangulate(BL.PointsList, "202019042007");
            BL.ScanRadius = 0;
            string file = Path.Combine(TestSetup.NewFolder(), "grid.csv");

            // 10 is the spacing along X (easting) and 20 along Y (northing). Rows run by northing
            // and then easting, so "0,10,10" is N 0, E 10, z = 10 + 0.
            RunTool("ConvertToGrid", 10.0, 20.0, file);

            Assert.Equal(new[] { "0,0,0,Grid", "0,10,10,Grid", "0,20,20,Grid", "20,0,20,Grid", "20,10,30,Grid", "20,20,40,Grid", "40,0,40,Grid", "40,10,50,Grid", "40,20,60,Grid" }, Rows(file));
        }

        [Theory]
        [InlineData(true, true, new[] { "0,0,7,A", "0,2,7,A" })]
        [InlineData(false, false, null)]
        public void EditElevationsChangesTheTickedGroups(bool constant, bool onlyChanged, string[] expected)
        {
            SetPoints(new Point(0, 0, 1, "A"), new Point(1, 0, 7, "A"), new Point(2, 0, 3, "A"), new Point(5, 5, 4, "B"));
            string file = Path.Combine(TestSetup.NewFolder(), "edited.csv");

            // The arguments after the job name are 10 and 12, then 0.5 and 7, the two flags, the
            // output file, and the ticked groups, here only A.
            RunTool("EditElevations", 10.0, 12.0, 0.5, 7.0, constant, onlyChanged, file, new ArrayList { "A" });

            List<Point> a = (List<Point>)BL.htPointsGroup["A"];
            if (constant)
            {
                // Only the two A points whose level was not already 7 are written: N 0 E 0 and N 0
                // E 2.
                Assert.Equal(expected, Rows(file));
                Assert.All(a, p => Assert.Equal(7, p.Z));
            }
            else
            {
                // Without the constant, each A level lands on a 0.5 step from 10 to 12. All four
                // points are written and B keeps its level of 4.
                Assert.All(a, p => Assert.Contains(p.Z, new[] { 10, 10.5, 11, 11.5, 12 }));
                Assert.Equal(4, Rows(file).Length);
                Assert.Equal(4, ((List<Point>)BL.htPointsGroup["B"])[0].Z);
            }
            // The first three points of PointsList are A's, so this shows both lists were given
            // the new levels.
            Assert.Equal(a.Select(p => p.Z), BL.PointsList.Take(3).Select(p => p.Z));
        }

        // Read from CAD answered No to a new group: the points go to "New Points".
        [Fact]
        public void ReadFromCadWithoutANewGroupReadsIntoNewPoints()
        {
            TestSetup.NewDrawing().ActiveDocument.ModelSpace.AddPoint(new double[] { 1, 2, 3 });
            // Both lists start null, so reading must create them.
            BL.htPointsGroup = null;
            BL.PointsList = null;
            using (frmObtaTec form = new frmObtaTec())
                TestSetup.ShownMessage(() => TestSetup.Call(form, "readPointsToolStripMenuItem_Click", null, EventArgs.Empty), DialogResult.No);
            Assert.Equal(new[] { "1 2 3" }, ((List<Point>)BL.htPointsGroup["New Points"]).Select(p => p.X + " " + p.Y + " " + p.Z));
        }

        // A pick cancelled (an empty drawing has nothing to pick) is said; a click on
        // the colour column's header is passed over.
        [Fact]
        public void ACancelledPickAndAHeaderClickStayInTheirHandlers()
        {
            TestSetup.NewDrawing();
            using (frmObtaTec form = new frmObtaTec())
            {
                // With nothing to pick, the handler shows a message.
                Assert.NotNull(TestSetup.ShownMessage(() => TestSetup.Call(form, "rIPToolStripMenuItem_Click", null, EventArgs.Empty)));
                // Row -1 is the column header. The test only needs the call to return without
                // throwing.
                TestSetup.Call(form, "dgvPointsGroup_CellClick", null, new DataGridViewCellEventArgs(2, -1));
            }
        }
    }
}
