/*
 * Creates the application through the CreateObject call with the AutoCAD ProgID, adds a point to
 * model space, and asserts that the entity GetEntity hands back carries that point's coordinates.
 */
using Microsoft.VisualBasic;
using My.Acad.Introp;
using Xunit;

namespace TerrainTool.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void CreateObjectReachesTheStandIn()
        {
            AcadApplication acad = (AcadApplication)Interaction.CreateObject("AutoCAD.Application");
            acad.ActiveDocument.ModelSpace.AddPoint(new double[] { 1, 2, 3 });
            object entity;
            object picked;
            acad.ActiveDocument.Utility.GetEntity(out entity, out picked, "Pick");
            Assert.Equal(new double[] { 1, 2, 3 }, (double[])((AcadPoint)entity).Coordinates);
        }
    }
}
