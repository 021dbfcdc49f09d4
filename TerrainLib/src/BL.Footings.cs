using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using AEC.DelaunayTriangulator;
using My.Acad.Introp;
using Point = AEC.DelaunayTriangulator.Point;

namespace TerrainLib
{
    public static partial class BL
    {
        /// <summary>
        /// The layer that FootingExcavation draws the surface with the pits on.
        /// </summary>
        public const string FoundationsLayer = "Foundations Surface";

        /// <summary>
        /// A surface has one level at each point, so a side with no slope (vertical) is made in
        /// the surface leaning by this much (H:1V), 1 mm for each metre of height. The volume is
        /// reckoned with the side vertical.
        /// </summary>
        private const double SteepestSide = 0.001;

        /// <summary>
        /// Digs every footing of dsTerrainData.FoundationBoundary into the surface, in the order
        /// listed. A footing's bottom is level, its depth (Level) below its lowest ground level
        /// (MinLevel), over the area of its polyline (handle H, taken as closed; a footing is
        /// taken as convex, as a rectangle is). From the bottom's edge the sides rise outward at
        /// Found_Cut_Slope (H:1V; 0 or less for vertical sides) until they meet the ground, and
        /// the sides of two edges meet in a line from their corner. The ground of a footing is the
        /// surface with the footings before it dug, so where pits meet nothing is dug twice. The
        /// pits are made part of copies of PointsList and TriangleList: the bottom's edge, the
        /// lines where the sides meet and the points where they meet the ground become part of the
        /// triangulation, and every point in a pit takes the pit's level. The copies replace BL's
        /// lists once every footing is dug, and the surface is drawn (TerrainModel) on the layer
        /// FoundationsLayer in FoundationsSurface's colour. Found_File_Path is written anew: a
        /// header, then for each footing its name, bottom level, area and the volume dug. A
        /// cancellation (bw.CancellationPending) stops the work before the next footing or before
        /// the drawing, leaving BL's lists and the drawing as they were.
        /// </summary>
        public static void FootingExcavation(BackgroundWorker bw)
        {
            bw.ReportProgress(5, "Excavating the footings...");
            List<Point> Points;
            List<Triangle> Triangles = CopySurface(PointsList, TriangleList, out Points);
            if (File.Exists(Found_File_Path))
                File.Delete(Found_File_Path);
            WriteFile(Found_File_Path, "Footing,Bottom Level,Area,Volume");
            int Count = dsTerrainData.FoundationBoundary.Rows.Count;
            int Done = 0;
            foreach (TerrainData.FoundationBoundaryRow Row in dsTerrainData.FoundationBoundary.Rows)
            {
                if (bw.CancellationPending)
                    return;
                bw.ReportProgress(5 + 25 * Done++ / Count, "Excavating " + Row.Boundary + "...");
                AcadLWPolyline Polyline = (AcadLWPolyline)objACAD.ActiveDocument.HandleToObject(Row.H);
                double Bottom = Row.MinLevel - Row.Level;
                double Volume = ExcavateFooting(ref Triangles, ref Points, Row.Boundary, (double[])Polyline.Coordinates, Bottom, Found_Cut_Slope);
                WriteFile(Found_File_Path, Row.Boundary + "," + Format(Bottom) + "," + Format(Polyline.Area) + "," + Format(Volume));
            }
            if (bw.CancellationPending)
                return;
            PointsList = Points;
            TriangleList = Triangles;
            bw.ReportProgress(30, "Drawing the surface...");
            ManagerLayer(FoundationsLayer, FoundationsSurface);
            TerrainModel(Triangles, ScanRadius, bw);
            bw.ReportProgress(100, "Done.");
        }

        /// <summary>
        /// Digs one footing (Outline x,y,...) into the surface, as FootingExcavation tells, and
        /// returns the volume dug: the ground above the pit, with its sides at Slope (vertical
        /// when 0 or less). A footing off the surface is left out.
        /// </summary>
        private static double ExcavateFooting(ref List<Triangle> Triangles, ref List<Point> Points, string Name, double[] Outline, double Bottom, double Slope)
        {
            double[] Footing = FootingCorners(Outline);
            int n = Footing.Length / 2;
            if (n < 3)
                return 0;
            // Side i runs from corner i to corner i + 1; x,y stands Nx x + Ny y + C out from its
            // line.
            double[] Nx = new double[n], Ny = new double[n], C = new double[n];
            for (int i = 0; i < n; i++)
            {
                int j = (i + 1) % n;
                double dx = Footing[2 * j] - Footing[2 * i], dy = Footing[2 * j + 1] - Footing[2 * i + 1];
                double Length = Math.Sqrt(dx * dx + dy * dy);
                Nx[i] = dy / Length;
                Ny[i] = -dx / Length;
                C[i] = -(Nx[i] * Footing[2 * i] + Ny[i] * Footing[2 * i + 1]);
            }
            // How far x,y stands out from the footing: 0 inside, else the most it stands out from
            // any side's line, which makes the corners sharp.
            Func<double, double, double> Out = (x, y) =>
            {
                double Most = 0;
                for (int i = 0; i < n; i++)
                {
                    Most = Math.Max(Most, Nx[i] * x + Ny[i] * y + C[i]);
                }
                return Most;
            };
            double SurfaceSlope = Math.Max(Slope, SteepestSide);
            Func<double, double, double> Design = (x, y) => Bottom + Out(x, y) / SurfaceSlope;

            // The sides reach no farther than where they rise above the highest ground.
            double Highest = double.MinValue;
            foreach (Triangle t in Triangles)
            {
                Highest = Math.Max(Highest, Math.Max(t.Vertex1.Z, Math.Max(t.Vertex2.Z, t.Vertex3.Z)));
            }
            if (Highest <= Bottom)
                return 0;
            double Reach = (Highest - Bottom) * SurfaceSlope;
            // At each corner, the line where the sides meet: its direction out, and how fast it
            // stands out from the sides along it.
            double[] Bx = new double[n], By = new double[n], Rate = new double[n];
            double MinX = double.MaxValue, MinY = double.MaxValue, MaxX = double.MinValue, MaxY = double.MinValue;
            for (int i = 0; i < n; i++)
            {
                int k = (i + n - 1) % n;
                double Length = Math.Sqrt((Nx[k] + Nx[i]) * (Nx[k] + Nx[i]) + (Ny[k] + Ny[i]) * (Ny[k] + Ny[i]));
                Bx[i] = (Nx[k] + Nx[i]) / Length;
                By[i] = (Ny[k] + Ny[i]) / Length;
                Rate[i] = Bx[i] * Nx[i] + By[i] * Ny[i];
                double X = Footing[2 * i] + Bx[i] * Reach / Rate[i], Y = Footing[2 * i + 1] + By[i] * Reach / Rate[i];
                MinX = Math.Min(MinX, Math.Min(X, Footing[2 * i]));
                MaxX = Math.Max(MaxX, Math.Max(X, Footing[2 * i]));
                MinY = Math.Min(MinY, Math.Min(Y, Footing[2 * i + 1]));
                MaxY = Math.Max(MaxY, Math.Max(Y, Footing[2 * i + 1]));
            }
            Func<Triangle, bool> Near = t =>
                Math.Max(t.Vertex1.X, Math.Max(t.Vertex2.X, t.Vertex3.X)) >= MinX && Math.Min(t.Vertex1.X, Math.Min(t.Vertex2.X, t.Vertex3.X)) <= MaxX &&
                Math.Max(t.Vertex1.Y, Math.Max(t.Vertex2.Y, t.Vertex3.Y)) >= MinY && Math.Min(t.Vertex1.Y, Math.Min(t.Vertex2.Y, t.Vertex3.Y)) <= MaxY;

            // The ground: the surface near the footing as it is before it, kept apart from the
            // points whose levels change.
            Dictionary<Point, Point> Copies = new Dictionary<Point, Point>();
            List<Triangle> Ground = new List<Triangle>();
            foreach (Triangle t in Triangles)
            {
                if (Near(t))
                    Ground.Add(new Triangle(CopyOf(t.Vertex1, Copies), CopyOf(t.Vertex2, Copies), CopyOf(t.Vertex3, Copies)));
            }
            Func<double, double, double> GroundAt = (x, y) => SurfaceLevelAt(Ground, x, y);
            Dictionary<Point, double> Levels = new Dictionary<Point, double>();
            foreach (Point p in Copies.Values)
            {
                Levels.Add(p, p.Z);
            }
            Func<Point, double> GroundOf = p =>
            {
                double Level;
                if (!Levels.TryGetValue(p, out Level))
                {
                    Level = GroundAt(p.X, p.Y);
                    Levels.Add(p, Level);
                }
                return Level;
            };
            bool OnSurface = false;
            for (int i = 0; i < n; i++)
            {
                OnSurface |= !double.IsNaN(GroundAt(Footing[2 * i], Footing[2 * i + 1]));
            }
            if (!OnSurface)
                return 0;

            double Volume = 0;
            foreach (Triangle t in Ground)
            {
                if (!MathFunctions.IsInScanRadius(t, ScanRadius))
                    continue;
                // The ground's plane over the triangle.
                double x1 = t.Vertex1.X, y1 = t.Vertex1.Y, z1 = t.Vertex1.Z;
                double ux = t.Vertex2.X - x1, uy = t.Vertex2.Y - y1, uz = t.Vertex2.Z - z1;
                double vx = t.Vertex3.X - x1, vy = t.Vertex3.Y - y1, vz = t.Vertex3.Z - z1;
                double Area = ux * vy - vx * uy;
                if (Area == 0)
                    continue;
                double a = (uz * vy - vz * uy) / Area, b = (ux * vz - vx * uz) / Area;
                // The bottom (-1) and each side f: the part of the triangle under it, and there
                // the ground's height above it.
                for (int f = -1; f < n && (f < 0 || Slope > 0); f++)
                {
                    List<double[]> Part = new List<double[]> { new double[] { x1, y1 }, new double[] { t.Vertex2.X, t.Vertex2.Y }, new double[] { t.Vertex3.X, t.Vertex3.Y } };
                    for (int j = 0; j < n && Part.Count >= 3; j++)
                    {
                        if (f < 0)
                            Part = MathFunctions.ClipPolygon(Part, -Nx[j], -Ny[j], -C[j]);
                        else if (j == f)
                            Part = MathFunctions.ClipPolygon(Part, Nx[f], Ny[f], C[f]);
                        else
                            Part = MathFunctions.ClipPolygon(Part, Nx[f] - Nx[j], Ny[f] - Ny[j], C[f] - C[j]);
                    }
                    Func<double[], double> Height = p => z1 + a * (p[0] - x1) + b * (p[1] - y1) - Bottom - (f < 0 ? 0 : (Nx[f] * p[0] + Ny[f] * p[1] + C[f]) / Slope);
                    for (int k = 1; k + 1 < Part.Count; k++)
                    {
                        double[] p = Part[0], q = Part[k], r = Part[k + 1];
                        Volume += PositiveVolume(new double[] { p[0], q[0], r[0] }, new double[] { p[1], q[1], r[1] }, new double[] { Height(p), Height(q), Height(r) });
                    }
                }
            }

            // The bottom's edge, and the lines where the sides meet, from each corner to where
            // they meet the ground.
            List<double> Edge = new List<double>();
            for (int i = 0; i <= n; i++)
            {
                Edge.AddRange(new double[] { Footing[2 * (i % n)], Footing[2 * (i % n) + 1], Bottom });
            }
            BreakLines(Edge.ToArray(), ref Triangles, true, ref Points);
            for (int i = 0; i < n; i++)
            {
                double X = Footing[2 * i], Y = Footing[2 * i + 1];
                double Bxi = Bx[i], Byi = By[i], Ratei = Rate[i];
                Func<double, double> Excess = S => GroundAt(X + S * Bxi, Y + S * Byi) - (Bottom + S * Ratei / SurfaceSlope);
                double Full = Reach / Rate[i];
                // The line runs to where the ground last goes below the sides, or to the
                // surface's edge while the ground is still above them.
                double Previous = Excess(0);
                if (!(Previous > 0))
                    continue;
                double Low = 0, High = 0;
                for (int k = 1; k <= 100; k++)
                {
                    double S = Full * k / 100;
                    double Value = Excess(S);
                    if (double.IsNaN(Value))
                    {
                        if (Previous > 0)
                        {
                            Low = Full * (k - 1) / 100;
                            High = Low;
                        }
                        break;
                    }
                    if (Previous > 0 && Value <= 0)
                    {
                        Low = Full * (k - 1) / 100;
                        High = S;
                    }
                    Previous = Value;
                }
                for (int m = 0; m < 50 && High > Low; m++)
                {
                    double Middle = (Low + High) / 2.0;
                    if (Excess(Middle) > 0)
                        Low = Middle;
                    else
                        High = Middle;
                }
                double End = High;
                if (End <= PlanTolerance)
                    continue;
                double Ex = X + End * Bx[i], Ey = Y + End * By[i];
                BreakLines(new double[] { X, Y, Bottom, Ex, Ey, GroundAt(Ex, Ey) }, ref Triangles, true, ref Points);
            }

            // Where the sides meet the ground between the corners: the point on each edge that
            // runs from above the pit's level to below it.
            Dictionary<Point, double> Excesses = new Dictionary<Point, double>();
            Func<Point, double> ExcessOf = p =>
            {
                double Value;
                if (!Excesses.TryGetValue(p, out Value))
                {
                    Value = GroundOf(p) - Design(p.X, p.Y);
                    Excesses.Add(p, Value);
                }
                return Value;
            };
            // The edges of the triangles near the footing.
            HashSet<Point> Seen = new HashSet<Point>();
            List<Point[]> Meets = new List<Point[]>();
            foreach (Triangle t in Triangles)
            {
                if (!Near(t))
                    continue;
                foreach (Tuple<Point, Point> Side in Edges(t))
                {
                    // Each edge is taken from the same end, whichever triangle it is seen from.
                    Tuple<Point, Point> Key = EdgeKey(Side.Item1, Side.Item2);
                    Point u = Key.Item1, v = Key.Item2;
                    double hu = ExcessOf(u), hv = ExcessOf(v);
                    if (!((hu > 0 && hv < 0) || (hu < 0 && hv > 0)))
                        continue;
                    // The ground runs straight along the edge, but the pit's level bends up where
                    // the edge crosses a line where two sides meet, so the point is sought along
                    // the edge (they meet once, the pit's level only bending up).
                    double gu = GroundOf(u), gv = GroundOf(v);
                    Func<double, double> Along = S => gu + S * (gv - gu) - Design(u.X + S * (v.X - u.X), u.Y + S * (v.Y - u.Y));
                    double Above = hu > 0 ? 0 : 1, Below = 1 - Above;
                    for (int m = 0; m < 60; m++)
                    {
                        double Middle = (Above + Below) / 2.0;
                        if (Along(Middle) > 0)
                            Above = Middle;
                        else
                            Below = Middle;
                    }
                    double s = (Above + Below) / 2.0;
                    double Length = Math.Sqrt((v.X - u.X) * (v.X - u.X) + (v.Y - u.Y) * (v.Y - u.Y));
                    // A point at an end is that end.
                    if (s * Length <= PlanTolerance || (1 - s) * Length <= PlanTolerance)
                        continue;
                    Point Meet = new Point(u.X + s * (v.X - u.X), u.Y + s * (v.Y - u.Y), gu + s * (gv - gu), Name);
                    if (Seen.Add(Meet))
                        Meets.Add(new Point[] { u, v, Meet });
                }
            }
            // Each point splits the triangles on its edge.
            foreach (Point[] Meet in Meets)
            {
                SplitEdge(Meet[0], Meet[1], Meet[2], Triangles, null);
                Points.Add(Meet[2]);
            }

            // Every point takes the lower of the ground and the pit.
            Action<Point> Lower = p =>
            {
                if (p.X < MinX || p.X > MaxX || p.Y < MinY || p.Y > MaxY)
                    return;
                double Level = GroundOf(p);
                if (!double.IsNaN(Level))
                    p.Z = Math.Min(Level, Design(p.X, p.Y));
            };
            foreach (Triangle t in Triangles)
            {
                Lower(t.Vertex1);
                Lower(t.Vertex2);
                Lower(t.Vertex3);
            }
            foreach (Point p in Points)
            {
                Lower(p);
            }
            return Volume;
        }

        /// <summary>
        /// The footing's corners x,y,... counter-clockwise: repeated vertices, a last vertex on
        /// the first and vertices where the outline runs straight on are left out.
        /// </summary>
        private static double[] FootingCorners(double[] Coordinates)
        {
            double[] Outline = MathFunctions.RemovingDuplicatePoints(Coordinates, false, 6);
            int n = Outline.Length / 2;
            if (n > 1 && Outline[0] == Outline[2 * n - 2] && Outline[1] == Outline[2 * n - 1])
                n--;
            List<double> Corners = new List<double>();
            for (int i = 0; i < n; i++)
            {
                int k = (i + n - 1) % n, j = (i + 1) % n;
                double ax = Outline[2 * i] - Outline[2 * k], ay = Outline[2 * i + 1] - Outline[2 * k + 1];
                double bx = Outline[2 * j] - Outline[2 * i], by = Outline[2 * j + 1] - Outline[2 * i + 1];
                if (Math.Abs(ax * by - ay * bx) <= 1e-9 * Math.Sqrt((ax * ax + ay * ay) * (bx * bx + by * by)))
                    continue;
                Corners.Add(Outline[2 * i]);
                Corners.Add(Outline[2 * i + 1]);
            }
            return PlanSignedArea(Outline) < 0 ? ReverseVertices(Corners.ToArray(), 2) : Corners.ToArray();
        }

        /// <summary>
        /// A copy of the surface: new points, shared by the new triangles as the points were.
        /// </summary>
        private static List<Triangle> CopySurface(List<Point> Points, List<Triangle> Triangles, out List<Point> PointsCopy)
        {
            Dictionary<Point, Point> Copies = new Dictionary<Point, Point>();
            PointsCopy = new List<Point>();
            foreach (Point p in Points)
            {
                Point Copy = new Point(p.X, p.Y, p.Z, p.Description);
                if (!Copies.ContainsKey(p))
                    Copies.Add(p, Copy);
                PointsCopy.Add(Copy);
            }
            List<Triangle> Result = new List<Triangle>();
            foreach (Triangle t in Triangles)
            {
                Result.Add(new Triangle(CopyOf(t.Vertex1, Copies), CopyOf(t.Vertex2, Copies), CopyOf(t.Vertex3, Copies)));
            }
            return Result;
        }

        private static Point CopyOf(Point p, Dictionary<Point, Point> Copies)
        {
            Point Copy;
            if (!Copies.TryGetValue(p, out Copy))
            {
                Copy = new Point(p.X, p.Y, p.Z, p.Description);
                Copies.Add(p, Copy);
            }
            return Copy;
        }
    }
}
