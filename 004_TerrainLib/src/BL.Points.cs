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
            int count = Boundary.Length / stride;
            List<Point> result = new List<Point>();
            foreach (Point p in Points)
            {
                // A ray from the point towards +X crosses the boundary an odd number of times when
                // the point is inside.
                bool inside = false;
                for (int i = 0, j = count - 1; i < count; j = i++)
                {
                    double xi = Boundary[i * stride], yi = Boundary[i * stride + 1];
                    double xj = Boundary[j * stride], yj = Boundary[j * stride + 1];
                    if ((yi > p.Y) != (yj > p.Y) && p.X < xj + (p.Y - yj) * (xi - xj) / (yi - yj))
                        inside = !inside;
                }
                if (inside == Inside)
                    result.Add(p);
            }
            return result;
        }
    }
}
