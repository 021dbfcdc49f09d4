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
using Point = AEC.DelaunayTriangulator.Point;

namespace TerrainTool.Tests
{
    public class FootingTests
    {
        // Flat ground at 100, a point every metre; no footings yet.
        private static void FlatGround()
        {
            TestSetup.NewDrawing();
            BL.ScanRadius = 0;
            BL.PointsList = new List<Point>();
            for (int i = -5; i <= 10; i++)
                for (int j = -5; j <= 10; j++)
                    BL.PointsList.Add(new Point(i, j, 100, "G"));
            BL.TriangleList = new DelaunayTriangulation2d().Triangulate(BL.PointsList, "");
            BL.dsTerrainData = new TerrainData();
            BL.FoundationsSurface = BL.GetAcadAcCmColor(10, 20, 30);
        }

        private static TerrainData.FoundationBoundaryRow AddFooting(string name, double depth, params double[] xy)
        {
            AcadLWPolyline polyline = BL.objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(xy);
            polyline.Closed = true;
            return BL.dsTerrainData.FoundationBoundary.AddFoundationBoundaryRow(name, polyline.Handle, 100, 100, depth, 0.5, 0, polyline.Area);
        }

        private static string[] Excavate(double slope)
        {
            BL.Found_Cut_Slope = slope;
            BL.Found_File_Path = Path.Combine(TestSetup.NewFolder(), "Foundations.csv");
            BL.FootingExcavation(TestSetup.Worker());
            return File.ReadAllLines(BL.Found_File_Path);
        }

        private static double LevelAt(double x, double y)
        {
            double[] point = { x, y, double.NaN };
            MathFunctions.GetPlaneInnerPoint(ref point, BL.TriangleList, 0);
            return point[2];
        }

        // Volume under the ground level 100 of the surface now in BL.
        private static double DugFromSurface()
        {
            double cut, fill;
            BL.GetVolumeToPlane(BL.TriangleList, 0, 100, out cut, out fill);
            return fill;
        }

        // 2 x 2, 1 deep: vertical sides dig the prism; a slope of 1 the frustum up to 4 x 4,
        // 1/3 (4 + 16 + 8). The surface drawn holds the pit; a vertical side leans 1 mm.
        [Theory]
        [InlineData(0, "4.000", 4, 100, 0.01)]
        [InlineData(1, "9.333", 28.0 / 3, 99.5, 1e-9)]
        public void FootingIsDugIntoTheSurface(double slope, string volume, double dug, double levelOutside, double tolerance)
        {
            FlatGround();
            AddFooting("F 1", 1, 0, 0, 2, 0, 2, 2, 0, 2);
            string[] csv = Excavate(slope);

            Assert.Equal(new[] { "Footing,Bottom Level,Area,Volume", "F 1,99.000,4.000," + volume }, csv);
            Assert.Equal(99, LevelAt(1, 1), 9);
            Assert.Equal(99, LevelAt(0.01, 1.99), 9);
            Assert.Equal(levelOutside, LevelAt(-0.5, 1), 9);
            Assert.Equal(100, LevelAt(-1.5, 1), 9);
            Assert.Equal(dug, DugFromSurface(), tolerance);

            List<Acad3DFace> drawn = TestSetup.Drawn<Acad3DFace>("3DFace");
            Assert.Equal(BL.TriangleList.Count, drawn.Count);
            Assert.All(drawn, f => Assert.Equal(BL.FoundationsLayer, f.Layer));
            Assert.Equal(20, BL.objACAD.ActiveDocument.Layers.Add(BL.FoundationsLayer).TrueColor.Green);
        }

        // The second pit (clockwise, with a vertex midway along a side) meets the first one's
        // slope: each footing is dug from the ground the one before left, so the volumes add up
        // to what the surface lost.
        [Fact]
        public void TwoFootingsInOneRunAreNotDugTwice()
        {
            FlatGround();
            AddFooting("F 1", 1, 0, 0, 2, 0, 2, 2, 0, 2);
            AddFooting("F 2", 0.5, 3, 0, 3, 1, 4, 1, 4, 0.5, 4, 0);
            string[] csv = Excavate(1);

            // Alone the second would dig 0.5/3 (1 + 4 + 2) = 7/6; the first took 0.208 - 0.094
            // of it, west of x = 3.
            Assert.Equal(new[] { "Footing,Bottom Level,Area,Volume", "F 1,99.000,4.000,9.333", "F 2,99.500,1.000,1.052" }, csv);
            Assert.Equal(28.0 / 3 + 7.0 / 6 - 5.0 / 24 + 3.0 / 32, DugFromSurface(), 9);
            Assert.Equal(99.5, LevelAt(3.5, 0.5), 9);
            Assert.Equal(99.6, LevelAt(2.6, 0.5), 9);
            Assert.Equal(99.6, LevelAt(2.9, 0.5), 9);
        }

        // A cancel from Generate Surface keeps the surface before the run.
        [Fact]
        public void CancelKeepsTheEarlierSurface()
        {
            FlatGround();
            AddFooting("F 1", 1, 0, 0, 2, 0, 2, 2, 0, 2);
            BL.Found_File_Path = Path.Combine(TestSetup.NewFolder(), "Foundations.csv");
            List<Triangle> before = BL.TriangleList;
            BackgroundWorker worker = TestSetup.Worker();
            worker.CancelAsync();
            DoWorkEventArgs e = new DoWorkEventArgs(null);
            using (frmObtaTec form = new frmObtaTec())
                TestSetup.Call(form, "bgFoundations_DoWork", worker, e);

            Assert.True(e.Cancel);
            Assert.Same(before, BL.TriangleList);
            Assert.Equal(100, LevelAt(1, 1), 9);
        }

        [Fact]
        public void DeleteColumnRemovesTheFootingAndItsHandle()
        {
            FlatGround();
            string handle = AddFooting("F 1", 1, 0, 0, 2, 0, 2, 2, 0, 2).H;
            BL.htBoundaries = new Hashtable { { handle, null } };
            using (frmObtaTec form = new frmObtaTec())
            {
                BindingSource source = (BindingSource)TestSetup.Field(form, "foundationBoundaryBindingSource");
                source.DataSource = BL.dsTerrainData;
                source.DataMember = BL.dsTerrainData.FoundationBoundary.TableName;
                int column = ((DataGridViewColumn)TestSetup.Field(form, "Del")).Index;
                TestSetup.Call(form, "dgvFoundations_CellContentClick", null, new DataGridViewCellEventArgs(column, 0));
            }

            Assert.Empty(BL.dsTerrainData.FoundationBoundary.Select());
            Assert.False(BL.htBoundaries.ContainsKey(handle));
        }

        // A footing erased from the drawing after it was picked: the run's end says why and
        // leaves the report off.
        [Fact]
        public void AnErasedFootingStopsTheRunWithItsError()
        {
            FlatGround();
            TerrainData.FoundationBoundaryRow row = AddFooting("F 1", 1, 0, 0, 2, 0, 2, 2, 0, 2);
            ((AcadEntity)BL.objACAD.ActiveDocument.HandleToObject(row.H)).Delete();
            BL.Found_File_Path = Path.Combine(TestSetup.NewFolder(), "Foundations.csv");
            using (frmObtaTec form = new frmObtaTec())
            {
                Assert.Contains(row.H, TestSetup.FailedRun(form, "bgFoundations"));
                Assert.False(((ToolStripMenuItem)TestSetup.Field(form, "reportTSMI")).Enabled);
            }
        }
    }
}
