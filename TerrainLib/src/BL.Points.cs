using System.Collections.Generic;
using Point = AEC.DelaunayTriangulator.Point;

namespace TerrainLib
{
    public static partial class BL
    {
        /// <summary>
        /// The points that stand inside (Inside true) or outside (Inside false) the boundary, in
        /// plan. Boundary holds the vertices as X,Y,Z triples (Is3D true) or X,Y pairs, and is
        /// taken as closed. The points keep their order; the list given is not changed.
        /// </summary>
        public static List<Point> RemovePointsOnSelectedArea(List<Point> Points, double[] Boundary, bool Is3D, bool Inside)
        {
            int stride = Is3D ? 3 : 2;
            List<Point> result = new List<Point>();
            foreach (Point p in Points)
            {
                if (IsInsideBoundary(p.X, p.Y, Boundary, stride) == Inside)
                    result.Add(p);
            }
            return result;
        }

        /// <summary>
        /// Whether X,Y is inside the polygon whose vertices stand Stride values apart (x,y first):
        /// a ray from the point towards +X crosses the boundary an odd number of times.
        /// </summary>
        private static bool IsInsideBoundary(double X, double Y, double[] Polygon, int Stride)
        {
            bool Inside = false;
            int n = Polygon.Length / Stride;
            for (int i = 0, j = n - 1; i < n; j = i++)
            {
                double xi = Polygon[i * Stride], yi = Polygon[i * Stride + 1];
                double xj = Polygon[j * Stride], yj = Polygon[j * Stride + 1];
                if ((yi > Y) != (yj > Y) && X < (xj - xi) * (Y - yi) / (yj - yi) + xi)
                    Inside = !Inside;
            }
            return Inside;
        }
    }
}
