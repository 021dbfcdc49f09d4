/*
 * Tests the polyline tools on BL against entities drawn into a new drawing: dividing at an
 * interval, joining 3D polylines end to end, converting between lightweight and 3D polylines, and
 * reversing vertex order. Each test builds its own shapes through Space, so no test sees another
 * test's entities. The last test checks that the form refuses a menu tool while its bgTools worker
 * is still busy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using My.Acad.Introp;
using ObtaTec;
using TerrainLib;
using Xunit;

namespace TerrainTool.Tests
{
    public class LineToolsTests
    {
        private static AcadModelSpace Space()
        {
            return TestSetup.NewDrawing().ActiveDocument.ModelSpace;
        }

        // 10 long, divided by 3: the marks carry on past a vertex, and one that falls on a vertex
        // adds none; a closed polyline's closing segment is divided too.
        [Theory]
        [InlineData(new double[] { 0, 0, 4, 0, 4, 6 }, false, new double[] { 0, 0, 3, 0, 4, 0, 4, 2, 4, 5, 4, 6 })]
        [InlineData(new double[] { 0, 0, 4, 0, 4, 4, 0, 4 }, true, new double[] { 0, 0, 3, 0, 4, 0, 4, 2, 4, 4, 3, 4, 0, 4, 0, 1 })]
        public void DividePolylineAddsAVertexEveryInterval(double[] vertices, bool closed, double[] expected)
        {
            AcadLWPolyline poly = Space().AddLightWeightPolyline(vertices);
            poly.Closed = closed;
            // The closed square is 16 round, with marks at 3, 6, 9, 12 and 15. The mark at 12
            // lands on vertex 0,4 and adds none, and the mark at 15 falls on the closing side at
            // 0,1.
            BL.DividePolyline(poly, 3);
            // Coordinates is a flat array of x,y pairs, so vertex k sits at positions 2k and 2k+1.
            double[] divided = (double[])poly.Coordinates;
            Assert.Equal(expected.Length, divided.Length);
            for (int i = 0; i < expected.Length; i++)
                Assert.Equal(expected[i], divided[i], 9);
            // Dividing rewrites the vertices but must keep the closed flag as it was.
            Assert.Equal(closed, poly.Closed);
        }

        [Fact]
        public void Join3DPolylinesJoinsPiecesInMixedDirections()
        {
            AcadModelSpace space = Space();
            // middle runs 1,0,1 to 2,1,2; after and before are drawn pointing away from it, so the
            // join has to reverse them. apart starts at plan 1,0 but at Z 9.
            Acad3DPolyline middle = space.Add3DPoly(new double[] { 1, 0, 1, 2, 1, 2 });
            Acad3DPolyline after = space.Add3DPoly(new double[] { 4, 0, 4, 3, 1, 3, 2, 1, 2 });
            Acad3DPolyline before = space.Add3DPoly(new double[] { 1, 0, 1, 0, 0, 0 });
            Acad3DPolyline apart = space.Add3DPoly(new double[] { 1, 0, 9, 7, 7, 7 });

            List<Acad3DPolyline> joined = BL.Join3DPolylines(new List<Acad3DPolyline> { middle, after, before, apart });

            Assert.Single(joined);
            // The result runs from before's far end 0,0,0 through middle to after's start 4,0,4,
            // with each reversed piece turned round.
            Assert.Equal(new double[] { 0, 0, 0, 1, 0, 1, 2, 1, 2, 3, 1, 3, 4, 0, 4 }, (double[])joined[0].Coordinates);
            List<Acad3DPolyline> left = TestSetup.Drawn<Acad3DPolyline>("Polyline");
            // Only two polylines stay in the drawing, the joined one and apart, so the joined
            // pieces are not left beside the result.
            Assert.Equal(2, left.Count);
            // It meets the others in plan only.
            Assert.Contains(apart, left);
        }

        [Fact]
        public void ConvertLWPolylineto3DPolyLineTakesTheElevationAndClosure()
        {
            AcadLWPolyline poly = Space().AddLightWeightPolyline(new double[] { 0, 0, 5, 0, 5, 5 });
            poly.Elevation = 12.5;
            poly.Closed = true;
            // Every vertex takes the polyline's Elevation as its Z.
            Acad3DPolyline poly3D = BL.ConvertLWPolylineto3DPolyLine(poly);
            Assert.Equal(new double[] { 0, 0, 12.5, 5, 0, 12.5, 5, 5, 12.5 }, (double[])poly3D.Coordinates);
            Assert.True(poly3D.Closed);
        }

        [Fact]
        public void Convert3DPolyLinetoLWPolylineDrawsItInPlan()
        {
            Acad3DPolyline poly3D = Space().Add3DPoly(new double[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 });
            AcadLWPolyline poly = BL.Convert3DPolyLinetoLWPolyline(poly3D);
            Assert.Equal(new double[] { 1, 2, 4, 5, 7, 8 }, (double[])poly.Coordinates);
            // Elevation is 0 even though the vertices have Z 3 to 9, and each Z is simply dropped.
            Assert.Equal(0, poly.Elevation);
            Assert.False(poly.Closed);
        }

        [Fact]
        public void ReversePolylineReversesTheVertices()
        {
            AcadLWPolyline poly = Space().AddLightWeightPolyline(new double[] { 1, 2, 3, 4, 5, 6 });
            BL.ReversePolyline(poly);
            // Whole x,y pairs are reversed, not the single numbers.
            Assert.Equal(new double[] { 5, 6, 3, 4, 1, 2 }, (double[])poly.Coordinates);
        }

        [Fact]
        public void Reverse3DPolylineReversesTheVertices()
        {
            Acad3DPolyline poly = Space().Add3DPoly(new double[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 });
            BL.Reverse3DPolyline(poly);
            // Whole x,y,z triples are reversed.
            Assert.Equal(new double[] { 7, 8, 9, 4, 5, 6, 1, 2, 3 }, (double[])poly.Coordinates);
        }

        // A tool picked while another still runs is refused, not started twice.
        [Fact]
        public void AToolPickedWhileAnotherRunsIsRefused()
        {
            using (frmObtaTec form = new frmObtaTec())
            using (ManualResetEvent running = new ManualResetEvent(false))
            {
                BackgroundWorker tools = (BackgroundWorker)TestSetup.Field(form, "bgTools");
                // This extra handler blocks the worker on the event, so bgTools stays busy while
                // the menu click runs.
                tools.DoWork += (sender, e) => running.WaitOne();
                tools.RunWorkerAsync(new object[] { "" });
                string message = TestSetup.ShownMessage(() => TestSetup.Call(form, "polylineTo3DPolylineToolStripMenuItem_Click", null, EventArgs.Empty));
                // The worker is released before the assertion, so a failing check does not leave
                // it waiting on an event that the using block then disposes.
                running.Set();
                Assert.Equal("Wait! Already this process is executing.", message);
            }
        }
    }
}
