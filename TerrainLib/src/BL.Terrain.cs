using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using AEC.DelaunayTriangulator;
using My.Acad.Introp;
using Point = AEC.DelaunayTriangulator.Point;

namespace TerrainLib
{
    public static partial class BL
    {
        /// <summary>
        /// Plan distance within which two points count as one, a point lies on an edge, or a
        /// vertex lies on a break line.
        /// </summary>
        private const double PlanTolerance = 1e-6;

        /// <summary>
        /// The layer that GenerateTerrain draws the contours on.
        /// </summary>
        public const string ContourLayer = "Surface Contours";

        /// <summary>
        /// Triangulates the points of the groups named in alPointGroups (BL.htPointsGroup), makes
        /// every break line not marked Ignore (BL.dsTerrainData.BreakLines) part of it, and keeps
        /// the result in BL.PointsList (copies of the groups' points plus the break lines' points;
        /// a second point at the same X,Y is left out) and BL.TriangleList. The surface is drawn
        /// as 3D faces in SurfaceColor on the layer LayerName, replacing the faces drawn there
        /// before; BL.ScanRadius limits the triangles drawn (TerrainModel). With DrawContour and
        /// a positive ContourInterval, contours at every multiple of the interval are drawn as
        /// lightweight polylines at their level (Elevation) on the layer ContourLayer, replacing
        /// the polylines there. A cancellation (bw.CancellationPending) stops the work at the
        /// next step; BL's lists are replaced only once the triangulation is whole.
        /// </summary>
        public static void GenerateTerrain(ref ArrayList alPointGroups, bool DrawContour, AcadAcCmColor SurfaceColor, string LayerName, double ContourInterval, BackgroundWorker bw)
        {
            bw.ReportProgress(5, "Collecting the points...");
            List<Point> Points = new List<Point>();
            HashSet<Point> Seen = new HashSet<Point>();
            foreach (string GroupName in alPointGroups)
            {
                List<Point> Group = (List<Point>)htPointsGroup[GroupName];
                if (Group == null)
                    continue;
                foreach (Point p in Group)
                {
                    if (Seen.Add(p))
                        Points.Add(new Point(p.X, p.Y, p.Z, p.Description));
                }
            }
            if (bw.CancellationPending)
                return;
            bw.ReportProgress(10, "Triangulating " + Points.Count + " points...");
            List<Triangle> Triangles = new DelaunayTriangulation2d().Triangulate(Points, "202019042007");
            foreach (TerrainData.BreakLinesRow Row in dsTerrainData.BreakLines.Select("Ignore = false"))
            {
                if (bw.CancellationPending)
                    return;
                bw.ReportProgress(20, "Adding " + Row.Boundary + "...");
                BreakLines(ParseCoordinates(Row.Coordinates), ref Triangles, false, ref Points);
            }
            PointsList = Points;
            TriangleList = Triangles;
            if (bw.CancellationPending)
                return;
            bw.ReportProgress(30, "Drawing the surface...");
            ManagerLayer(LayerName, SurfaceColor);
            DrawFaces(Triangles, ScanRadius, SurfaceColor, bw);
            if (DrawContour && ContourInterval > 0 && !bw.CancellationPending)
            {
                bw.ReportProgress(80, "Drawing the contours...");
                ManagerLayer(ContourLayer, null);
                EraseOnLayer("LWPolyline", ContourLayer);
                AcadModelSpace ModelSpace = objACAD.ActiveDocument.ModelSpace;
                foreach (Contour Line in GetContours(Triangles, ScanRadius, ContourInterval))
                {
                    AcadLWPolyline Polyline = ModelSpace.AddLightWeightPolyline(Line.Coordinates);
                    Polyline.Elevation = Line.Level;
                    Polyline.Closed = Line.Closed;
                }
            }
            bw.ReportProgress(100, "Done.");
            objACAD.Update();
        }

        /// <summary>
        /// Draws the triangles as 3D faces (the fourth corner repeats the third) on the current
        /// layer, after erasing the 3D faces already on that layer, so that a surface drawn again
        /// (as level pads do after changing it) replaces the one drawn before on its layer. Only
        /// the triangles the scan radius keeps are drawn (MathFunctions.IsInScanRadius; 0 keeps
        /// all). The faces take the layer's colour.
        /// </summary>
        public static void TerrainModel(List<Triangle> Triangles, double ScanRadius, BackgroundWorker bw)
        {
            DrawFaces(Triangles, ScanRadius, null, bw);
            objACAD.Update();
        }

        /// <summary>
        /// Makes the polyline Coordinates (x,y,z,x,y,z,...) part of the triangulated surface: each
        /// vertex becomes a vertex of the triangles (a triangle holding it is split, or the
        /// triangles on an edge through it; one outside the surface is joined to the edges of the
        /// surface it sees), and each segment becomes a chain of triangle edges: a point is put
        /// where it crosses an edge, and the triangles on that edge are split there. New points
        /// are added to Points.
        /// Levels: with IsPlane true the polyline is a designed plane (a level pad's section), so
        /// its levels replace the surface's along it: a vertex on an existing point sets that
        /// point's level, as does an existing point lying on a segment. With IsPlane false (a
        /// break line drawn over surveyed points) an existing point keeps its level, and a vertex
        /// there takes it. Where a segment crosses an edge the level is taken linearly along the
        /// segment between the points of the chain on either side.
        /// </summary>
        public static void BreakLines(double[] Coordinates, ref List<Triangle> Triangles, bool IsPlane, ref List<Point> Points)
        {
            List<Point> Vertices = new List<Point>();
            for (int i = 0; i + 2 < Coordinates.Length; i += 3)
            {
                Point Vertex = InsertVertex(Coordinates[i], Coordinates[i + 1], Coordinates[i + 2], Triangles, Points, IsPlane);
                if (Vertices.Count == 0 || !ReferenceEquals(Vertices[Vertices.Count - 1], Vertex))
                    Vertices.Add(Vertex);
            }
            for (int i = 0; i + 1 < Vertices.Count; i++)
            {
                EnforceSegment(Vertices[i], Vertices[i + 1], Triangles, Points, IsPlane);
            }
        }

        /// <summary>
        /// The 3D area (the faces' own areas) and the plan area of the triangles the scan radius
        /// keeps.
        /// </summary>
        public static void GetSurfaceArea(List<Triangle> Triangles, double ScanRadius, out double SurfaceArea, out double PlanArea)
        {
            SurfaceArea = 0;
            PlanArea = 0;
            foreach (Triangle t in Triangles)
            {
                if (!MathFunctions.IsInScanRadius(t, ScanRadius))
                    continue;
                double ux = t.Vertex2.X - t.Vertex1.X, uy = t.Vertex2.Y - t.Vertex1.Y, uz = t.Vertex2.Z - t.Vertex1.Z;
                double vx = t.Vertex3.X - t.Vertex1.X, vy = t.Vertex3.Y - t.Vertex1.Y, vz = t.Vertex3.Z - t.Vertex1.Z;
                double nx = uy * vz - uz * vy;
                double ny = uz * vx - ux * vz;
                double nz = ux * vy - uy * vx;
                SurfaceArea += Math.Sqrt(nx * nx + ny * ny + nz * nz) / 2;
                PlanArea += Math.Abs(nz) / 2;
            }
        }

        /// <summary>
        /// The volumes between the surface (the triangles the scan radius keeps) and the level
        /// plane Level: Cut where the surface is above the plane, Fill where it is below.
        /// </summary>
        public static void GetVolumeToPlane(List<Triangle> Triangles, double ScanRadius, double Level, out double Cut, out double Fill)
        {
            Cut = 0;
            Fill = 0;
            foreach (Triangle t in Triangles)
            {
                if (!MathFunctions.IsInScanRadius(t, ScanRadius))
                    continue;
                double[] x = new double[] { t.Vertex1.X, t.Vertex2.X, t.Vertex3.X };
                double[] y = new double[] { t.Vertex1.Y, t.Vertex2.Y, t.Vertex3.Y };
                double[] above = new double[] { t.Vertex1.Z - Level, t.Vertex2.Z - Level, t.Vertex3.Z - Level };
                double[] below = new double[] { -above[0], -above[1], -above[2] };
                Cut += PositiveVolume(x, y, above);
                Fill += PositiveVolume(x, y, below);
            }
        }

        /// <summary>
        /// The volume of the surface (the triangles the scan radius keeps) thickened vertically by
        /// Thickness: the solid between the surface and the same surface raised by Thickness, that
        /// is its plan area times the thickness.
        /// </summary>
        public static double GetThickenedVolume(List<Triangle> Triangles, double ScanRadius, double Thickness)
        {
            double SurfaceArea;
            double PlanArea;
            GetSurfaceArea(Triangles, ScanRadius, out SurfaceArea, out PlanArea);
            return PlanArea * Thickness;
        }

        /// <summary>
        /// A contour line: its level, its plan vertices x,y,x,y,... and whether its last vertex
        /// joins the first.
        /// </summary>
        public class Contour
        {
            public double Level;
            public double[] Coordinates;
            public bool Closed;
        }

        /// <summary>
        /// The contours of the triangles the scan radius keeps, at every multiple of Interval
        /// between their lowest and highest level, in order of level. A point counts as above a
        /// level when its Z is greater, so a level that the surface only touches at a point gives
        /// no line there, and a flat area at a level gives none.
        /// </summary>
        public static List<Contour> GetContours(List<Triangle> Triangles, double ScanRadius, double Interval)
        {
            SortedDictionary<long, List<double[]>> Segments = new SortedDictionary<long, List<double[]>>();
            foreach (Triangle t in Triangles)
            {
                if (!MathFunctions.IsInScanRadius(t, ScanRadius))
                    continue;
                double Low = Math.Min(t.Vertex1.Z, Math.Min(t.Vertex2.Z, t.Vertex3.Z));
                double High = Math.Max(t.Vertex1.Z, Math.Max(t.Vertex2.Z, t.Vertex3.Z));
                for (long k = (long)Math.Floor(Low / Interval); k * Interval < High; k++)
                {
                    double Level = k * Interval;
                    if (Level < Low)
                        continue;
                    List<double> Ends = new List<double>();
                    AddCrossing(t.Vertex1, t.Vertex2, Level, Ends);
                    AddCrossing(t.Vertex2, t.Vertex3, Level, Ends);
                    AddCrossing(t.Vertex3, t.Vertex1, Level, Ends);
                    if (Ends.Count != 4 || (Ends[0] == Ends[2] && Ends[1] == Ends[3]))
                        continue;
                    if (!Segments.ContainsKey(k))
                        Segments.Add(k, new List<double[]>());
                    Segments[k].Add(Ends.ToArray());
                }
            }
            List<Contour> Contours = new List<Contour>();
            foreach (KeyValuePair<long, List<double[]>> Level in Segments)
            {
                foreach (List<double> Line in JoinSegments(Level.Value))
                {
                    int n = Line.Count;
                    bool Closed = n > 6 && Line[0] == Line[n - 2] && Line[1] == Line[n - 1];
                    if (Closed)
                        Line.RemoveRange(n - 2, 2);
                    Contours.Add(new Contour { Level = Level.Key * Interval, Coordinates = Line.ToArray(), Closed = Closed });
                }
            }
            return Contours;
        }

        /// <summary>
        /// A break line's "x,y,z,x,y,z," text, in the invariant culture, as numbers.
        /// </summary>
        private static double[] ParseCoordinates(string Coordinates)
        {
            string[] Values = Coordinates.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            double[] Result = new double[Values.Length];
            for (int i = 0; i < Values.Length; i++)
            {
                Result[i] = Convert.ToDouble(Values[i], CultureInfo.InvariantCulture);
            }
            return Result;
        }

        /// <summary>
        /// Erases the entities of one type (a DXF name such as "3DFace") on one layer.
        /// </summary>
        private static void EraseOnLayer(string EntityType, string LayerName)
        {
            AcadSelectionSet Selection = CreateSelectionSet("TerrainErase");
            Selection.Select(AcSelect.acSelectionSetAll, Type.Missing, Type.Missing, new short[] { 0, 8 }, new object[] { EntityType, LayerName });
            Selection.Erase();
            Selection.Delete();
        }

        private static void DrawFaces(List<Triangle> Triangles, double ScanRadius, AcadAcCmColor Color, BackgroundWorker bw)
        {
            EraseOnLayer("3DFace", objACAD.ActiveDocument.ActiveLayer.Name);
            AcadModelSpace ModelSpace = objACAD.ActiveDocument.ModelSpace;
            int Step = Math.Max(1, Triangles.Count / 20);
            for (int i = 0; i < Triangles.Count; i++)
            {
                Triangle t = Triangles[i];
                if (i % Step == 0)
                    bw.ReportProgress(30 + 50 * i / Triangles.Count, "Drawing the surface...");
                if (!MathFunctions.IsInScanRadius(t, ScanRadius))
                    continue;
                double[] p3 = new double[] { t.Vertex3.X, t.Vertex3.Y, t.Vertex3.Z };
                Acad3DFace Face = ModelSpace.Add3DFace(new double[] { t.Vertex1.X, t.Vertex1.Y, t.Vertex1.Z }, new double[] { t.Vertex2.X, t.Vertex2.Y, t.Vertex2.Z }, p3, p3);
                if (Color != null)
                    Face.TrueColor = Color;
            }
        }

        /// <summary>
        /// Adds to Ends the plan point where the edge a-b crosses Level, when one end is above it
        /// and the other is not. The edge is taken in one order whichever triangle it is seen
        /// from, so that neighbouring triangles give the very same point.
        /// </summary>
        private static void AddCrossing(Point a, Point b, double Level, List<double> Ends)
        {
            if ((a.Z > Level) == (b.Z > Level))
                return;
            if (a.X > b.X || (a.X == b.X && a.Y > b.Y))
            {
                Point Swap = a;
                a = b;
                b = Swap;
            }
            if (a.Z == Level)
            {
                Ends.Add(a.X);
                Ends.Add(a.Y);
            }
            else if (b.Z == Level)
            {
                Ends.Add(b.X);
                Ends.Add(b.Y);
            }
            else
            {
                double s = (Level - a.Z) / (b.Z - a.Z);
                Ends.Add(a.X + s * (b.X - a.X));
                Ends.Add(a.Y + s * (b.Y - a.Y));
            }
        }

        /// <summary>
        /// Joins segments {x1,y1,x2,y2} that share ends into lines x,y,x,y,...; a closed line
        /// ends on its first point.
        /// </summary>
        private static List<List<double>> JoinSegments(List<double[]> Segments)
        {
            Dictionary<Tuple<double, double>, List<int>> AtPoint = new Dictionary<Tuple<double, double>, List<int>>();
            for (int i = 0; i < Segments.Count; i++)
            {
                for (int e = 0; e < 4; e += 2)
                {
                    Tuple<double, double> Key = Tuple.Create(Segments[i][e], Segments[i][e + 1]);
                    if (!AtPoint.ContainsKey(Key))
                        AtPoint.Add(Key, new List<int>());
                    AtPoint[Key].Add(i);
                }
            }
            bool[] Used = new bool[Segments.Count];
            List<List<double>> Lines = new List<List<double>>();
            for (int i = 0; i < Segments.Count; i++)
            {
                if (Used[i])
                    continue;
                Used[i] = true;
                List<double> Line = new List<double>(Segments[i]);
                // Grow the line at its end, then turn it round and grow it at its start.
                for (int pass = 0; pass < 2; pass++)
                {
                    while (true)
                    {
                        Tuple<double, double> Key = Tuple.Create(Line[Line.Count - 2], Line[Line.Count - 1]);
                        int Found = AtPoint[Key].FindIndex(j => !Used[j]);
                        if (Found < 0)
                            break;
                        int Next = AtPoint[Key][Found];
                        Used[Next] = true;
                        double[] s = Segments[Next];
                        bool FromStart = s[0] == Key.Item1 && s[1] == Key.Item2;
                        Line.Add(FromStart ? s[2] : s[0]);
                        Line.Add(FromStart ? s[3] : s[1]);
                    }
                    List<double> Reversed = new List<double>();
                    for (int k = Line.Count - 2; k >= 0; k -= 2)
                    {
                        Reversed.Add(Line[k]);
                        Reversed.Add(Line[k + 1]);
                    }
                    Line = Reversed;
                }
                Lines.Add(Line);
            }
            return Lines;
        }

        /// <summary>
        /// The volume under the plane through the triangle's corners (heights h over plan x,y)
        /// where the height is positive: the triangle is cut where the height is 0, and each
        /// piece of the part above adds its plan area times its mean height.
        /// </summary>
        private static double PositiveVolume(double[] x, double[] y, double[] h)
        {
            List<double[]> Part = new List<double[]>();
            for (int i = 0; i < 3; i++)
            {
                int j = (i + 1) % 3;
                if (h[i] >= 0)
                    Part.Add(new double[] { x[i], y[i], h[i] });
                if ((h[i] > 0 && h[j] < 0) || (h[i] < 0 && h[j] > 0))
                {
                    double s = h[i] / (h[i] - h[j]);
                    Part.Add(new double[] { x[i] + s * (x[j] - x[i]), y[i] + s * (y[j] - y[i]), 0 });
                }
            }
            double Volume = 0;
            for (int k = 1; k + 1 < Part.Count; k++)
            {
                double[] a = Part[0], b = Part[k], c = Part[k + 1];
                double Area = Math.Abs((b[0] - a[0]) * (c[1] - a[1]) - (c[0] - a[0]) * (b[1] - a[1])) / 2;
                Volume += Area * (a[2] + b[2] + c[2]) / 3;
            }
            return Volume;
        }

        /// <summary>
        /// The vertex of the triangles at x,y: an existing one within PlanTolerance (its level
        /// set to z when IsPlane), or a new point put into the triangulation and into Points.
        /// </summary>
        private static Point InsertVertex(double x, double y, double z, List<Triangle> Triangles, List<Point> Points, bool IsPlane)
        {
            foreach (Triangle t in Triangles)
            {
                foreach (Point v in new Point[] { t.Vertex1, t.Vertex2, t.Vertex3 })
                {
                    if (Math.Abs(v.X - x) <= PlanTolerance && Math.Abs(v.Y - y) <= PlanTolerance && Math.Sqrt((v.X - x) * (v.X - x) + (v.Y - y) * (v.Y - y)) <= PlanTolerance)
                    {
                        if (IsPlane)
                            SetLevel(v, z, Triangles, Points);
                        return v;
                    }
                }
            }
            Point p = new Point(x, y, z, "Break Line");
            bool Placed = false;
            for (int i = 0; i < Triangles.Count && !Placed; i++)
            {
                Triangle t = Triangles[i];
                Point[] c = new Point[] { t.Vertex1, t.Vertex2, t.Vertex3 };
                double Sign = Math.Sign(Cross(c[0], c[1], c[2]));
                if (Sign == 0)
                    continue;
                int OnEdge = -1;
                bool Inside = true;
                for (int e = 0; e < 3; e++)
                {
                    double Distance = Sign * Cross(c[e], c[(e + 1) % 3], p) / Length(c[e], c[(e + 1) % 3]);
                    if (Distance < -PlanTolerance)
                        Inside = false;
                    else if (Distance <= PlanTolerance)
                        OnEdge = e;
                }
                if (!Inside)
                    continue;
                if (OnEdge >= 0)
                {
                    SplitEdge(c[OnEdge], c[(OnEdge + 1) % 3], p, Triangles, null);
                }
                else
                {
                    Triangles[i] = new Triangle(c[0], c[1], p);
                    Triangles.Add(new Triangle(c[1], c[2], p));
                    Triangles.Add(new Triangle(c[2], c[0], p));
                }
                Placed = true;
            }
            if (!Placed)
            {
                // Outside the surface: the new point is joined to every edge on the surface's
                // rim that faces it.
                Dictionary<Tuple<Point, Point>, int> Count = new Dictionary<Tuple<Point, Point>, int>();
                foreach (Triangle t in Triangles)
                {
                    foreach (Tuple<Point, Point> Edge in Edges(t))
                    {
                        Tuple<Point, Point> Key = EdgeKey(Edge.Item1, Edge.Item2);
                        int n;
                        Count.TryGetValue(Key, out n);
                        Count[Key] = n + 1;
                    }
                }
                List<Triangle> Added = new List<Triangle>();
                foreach (Triangle t in Triangles)
                {
                    Point[] c = new Point[] { t.Vertex1, t.Vertex2, t.Vertex3 };
                    for (int e = 0; e < 3; e++)
                    {
                        Point a = c[e], b = c[(e + 1) % 3], w = c[(e + 2) % 3];
                        if (Count[EdgeKey(a, b)] != 1)
                            continue;
                        double Inner = Cross(a, b, w);
                        double Outer = Cross(a, b, p);
                        if (Math.Sign(Inner) != Math.Sign(Outer) && Math.Abs(Outer) / Length(a, b) > PlanTolerance)
                            Added.Add(new Triangle(b, a, p));
                    }
                }
                Triangles.AddRange(Added);
            }
            if (!Points.Contains(p))
                Points.Add(p);
            return p;
        }

        /// <summary>
        /// Makes the segment a-b a chain of triangle edges (see BreakLines).
        /// </summary>
        private static void EnforceSegment(Point a, Point b, List<Triangle> Triangles, List<Point> Points, bool IsPlane)
        {
            double SegmentLength = Length(a, b);
            // The points of the chain along the segment by their share of its length: its ends
            // and the existing vertices that lie on it.
            SortedList<double, Point> Chain = new SortedList<double, Point>();
            Chain.Add(0, a);
            Chain.Add(1, b);
            HashSet<Point> Seen = new HashSet<Point>();
            foreach (Triangle t in Triangles)
            {
                foreach (Point v in new Point[] { t.Vertex1, t.Vertex2, t.Vertex3 })
                {
                    if (v.Equals(a) || v.Equals(b) || !Seen.Add(v))
                        continue;
                    double Along = ((v.X - a.X) * (b.X - a.X) + (v.Y - a.Y) * (b.Y - a.Y)) / (SegmentLength * SegmentLength);
                    if (Math.Abs(Cross(a, b, v)) / SegmentLength <= PlanTolerance && Along * SegmentLength > PlanTolerance && (1 - Along) * SegmentLength > PlanTolerance && !Chain.ContainsKey(Along))
                        Chain.Add(Along, v);
                }
            }
            // The edges the segment crosses, each with the places in Triangles of the triangles on
            // it.
            Dictionary<Tuple<Point, Point>, bool> Checked = new Dictionary<Tuple<Point, Point>, bool>();
            Dictionary<Tuple<Point, Point>, List<int>> Crossed = new Dictionary<Tuple<Point, Point>, List<int>>();
            for (int i = 0; i < Triangles.Count; i++)
            {
                foreach (Tuple<Point, Point> Edge in Edges(Triangles[i]))
                {
                    Tuple<Point, Point> Key = EdgeKey(Edge.Item1, Edge.Item2);
                    bool IsCrossed;
                    if (!Checked.TryGetValue(Key, out IsCrossed))
                    {
                        Point u = Key.Item1, v = Key.Item2;
                        double du = Cross(a, b, u) / SegmentLength;
                        double dv = Cross(a, b, v) / SegmentLength;
                        IsCrossed = Math.Abs(du) > PlanTolerance && Math.Abs(dv) > PlanTolerance && Math.Sign(du) != Math.Sign(dv) && Math.Sign(Cross(u, v, a)) * Math.Sign(Cross(u, v, b)) < 0;
                        Checked.Add(Key, IsCrossed);
                        if (IsCrossed)
                            Crossed.Add(Key, new List<int>());
                    }
                    if (IsCrossed)
                        Crossed[Key].Add(i);
                }
            }
            if (IsPlane)
            {
                foreach (KeyValuePair<double, Point> Entry in Chain)
                {
                    if (Entry.Key > 0 && Entry.Key < 1)
                        SetLevel(Entry.Value, a.Z + Entry.Key * (b.Z - a.Z), Triangles, Points);
                }
            }
            foreach (Tuple<Point, Point> Edge in new List<Tuple<Point, Point>>(Crossed.Keys))
            {
                Point u = Edge.Item1, v = Edge.Item2;
                double du = Cross(a, b, u);
                double dv = Cross(a, b, v);
                // The crossing is taken on the edge, so that the new point lies on it.
                double s = du / (du - dv);
                double x = u.X + s * (v.X - u.X);
                double y = u.Y + s * (v.Y - u.Y);
                double Along = ((x - a.X) * (b.X - a.X) + (y - a.Y) * (b.Y - a.Y)) / (SegmentLength * SegmentLength);
                int Next = 1;
                while (Next < Chain.Count - 1 && Chain.Keys[Next] < Along)
                {
                    Next++;
                }
                double t0 = Chain.Keys[Next - 1], t1 = Chain.Keys[Next];
                Point p0 = Chain.Values[Next - 1], p1 = Chain.Values[Next];
                double z = p0.Z + (Along - t0) / (t1 - t0) * (p1.Z - p0.Z);
                Point p = new Point(x, y, z, "Break Line");
                SplitEdge(u, v, p, Triangles, Crossed);
                Points.Add(p);
            }
        }

        /// <summary>
        /// Splits each triangle on the edge u-v in two at p, a point on that edge. Owners, when
        /// given, holds the places of the triangles on u-v and on other edges to be split later;
        /// it is kept up to date.
        /// </summary>
        private static void SplitEdge(Point u, Point v, Point p, List<Triangle> Triangles, Dictionary<Tuple<Point, Point>, List<int>> Owners)
        {
            List<int> Places = new List<int>();
            if (Owners == null)
            {
                for (int i = 0; i < Triangles.Count; i++)
                {
                    Places.Add(i);
                }
            }
            else
            {
                Places.AddRange(Owners[EdgeKey(u, v)]);
            }
            foreach (int i in Places)
            {
                Triangle t = Triangles[i];
                Point[] c = new Point[] { t.Vertex1, t.Vertex2, t.Vertex3 };
                for (int e = 0; e < 3; e++)
                {
                    Point First = c[e], Second = c[(e + 1) % 3], Third = c[(e + 2) % 3];
                    if ((First.Equals(u) && Second.Equals(v)) || (First.Equals(v) && Second.Equals(u)))
                    {
                        Triangles[i] = new Triangle(First, p, Third);
                        Triangles.Add(new Triangle(p, Second, Third));
                        // The edge Second-Third has moved to the new triangle.
                        List<int> Moved;
                        if (Owners != null && Owners.TryGetValue(EdgeKey(Second, Third), out Moved))
                            Moved[Moved.IndexOf(i)] = Triangles.Count - 1;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the level of the point at p's X,Y, wherever the triangles or Points hold it.
        /// </summary>
        private static void SetLevel(Point p, double z, List<Triangle> Triangles, List<Point> Points)
        {
            foreach (Triangle t in Triangles)
            {
                foreach (Point v in new Point[] { t.Vertex1, t.Vertex2, t.Vertex3 })
                {
                    if (v.Equals(p))
                        v.Z = z;
                }
            }
            foreach (Point v in Points)
            {
                if (v.Equals(p))
                    v.Z = z;
            }
        }

        private static IEnumerable<Tuple<Point, Point>> Edges(Triangle t)
        {
            yield return Tuple.Create(t.Vertex1, t.Vertex2);
            yield return Tuple.Create(t.Vertex2, t.Vertex3);
            yield return Tuple.Create(t.Vertex3, t.Vertex1);
        }

        /// <summary>
        /// An edge's two ends in one order (by X, then Y), whichever way it is taken.
        /// </summary>
        private static Tuple<Point, Point> EdgeKey(Point p, Point q)
        {
            if (p.X < q.X || (p.X == q.X && p.Y < q.Y))
                return Tuple.Create(p, q);
            return Tuple.Create(q, p);
        }

        /// <summary>
        /// Twice the signed plan area of a-b-c: positive when c is left of a to b.
        /// </summary>
        private static double Cross(Point a, Point b, Point c)
        {
            return (b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X);
        }

        private static double Length(Point a, Point b)
        {
            return Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
        }
    }
}
