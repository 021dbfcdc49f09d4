using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using AEC.DelaunayTriangulator;
using My.Acad.Introp;
using Point = AEC.DelaunayTriangulator.Point;

namespace TerrainLib
{
    public static partial class BL
    {
        /// <summary>
        /// Adds a Boundary row for each closed polyline picked that is not listed yet
        /// (htBoundaries): "Pad n", its handle, the lowest and highest level of the surface inside
        /// it (at its vertices and at the surface points within it; 0 when it is off the
        /// surface), a pad level halfway between them, a cut slope of 1 and a fill slope of 2
        /// (H:1V).
        /// </summary>
        public static void SelectBoundaries()
        {
            AcadSelectionSet Ent_Selection = CreateSelectionSet("SelSet");
            short[] GroupCode = new short[] { 0 };
            object[] Values = new object[] { "LWPolyline" };
            Ent_Selection.SelectOnScreen(GroupCode, Values);
            int n = 1;
            foreach (AcadLWPolyline Polyline2d in Ent_Selection)
            {
                if (!Polyline2d.Closed || htBoundaries.ContainsKey(Polyline2d.Handle))
                    continue;
                double[] Vertices = (double[])Polyline2d.Coordinates;
                double Min = double.MaxValue;
                double Max = double.MinValue;
                for (int k = 0; k + 1 < Vertices.Length; k += 2)
                {
                    double Z = SurfaceLevelAt(TriangleList, Vertices[k], Vertices[k + 1]);
                    if (double.IsNaN(Z))
                        continue;
                    Min = Math.Min(Min, Z);
                    Max = Math.Max(Max, Z);
                }
                foreach (Point p in PointsList)
                {
                    if (IsInsideBoundary(p.X, p.Y, Vertices, 2))
                    {
                        Min = Math.Min(Min, p.Z);
                        Max = Math.Max(Max, p.Z);
                    }
                }
                if (Min > Max)
                {
                    Min = 0;
                    Max = 0;
                }
                // A name already listed throws; the next number is tried.
                bool Done = false;
                while (!Done)
                {
                    try
                    {
                        dsTerrainData.Boundary.AddBoundaryRow("Pad " + n++, Polyline2d.Handle, Min, Max, (Min + Max) / 2.0, 1.0, 2.0);
                        htBoundaries.Add(Polyline2d.Handle, Polyline2d);
                        Done = true;
                    }
                    catch (ConstraintException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Sets the surface inside the pad's boundary polyline to Level and builds its side slopes.
        /// Cross-sections start on the boundary at every vertex and at every SectionInterval of
        /// chainage from its first vertex, square to the side. At an inner corner one runs along
        /// the bisector, where the two side slopes meet; from an outer corner they fan out from
        /// square to the one side to square to the other, each on the slope of the nearer side
        /// (their ends about SectionInterval apart), so the side slopes meet along the bisector.
        /// Each runs out from the pad level at the cut slope (H:1V) where the ground is above the
        /// pad, or the fill slope where it is below, until it meets the ground; a section that
        /// runs off the surface ends there, and one beside an inner corner ends on that corner's
        /// section. The slope rises or falls by at most BermConstant at a time: then a level
        /// berm BermConstant wide follows (none when BermConstant is 0). The section's points
        /// stand at every SectionInterval along it, at the berms and where it meets the ground.
        /// The points inside the boundary and inside the toe (the line where the slopes meet the
        /// ground) are replaced by the sections' points and by points at Level every
        /// SectionInterval within the pad (new Point objects, described by the pad's name), and
        /// Points and Triangles are replaced by the new points and their triangulation; the
        /// surface before is left as it was. Each section (x,y,z triples), then the boundary at
        /// the pad level and the toe, both closed, are added to Sections, to be made break lines.
        /// Each section is listed in the CrossSection table; with DrawCS it is drawn as a 3D
        /// polyline on the current layer and its handle listed.
        /// </summary>
        public static void LevelPad(ref List<Triangle> Triangles, ref List<Point> Points, TerrainData.BoundaryRow Boundary, ref AcadLWPolyline Polyline, double Level, double CutSlope, double FillSlope, double BermConstant, double SectionInterval, bool DrawCS, BackgroundWorker bw, ref ArrayList Sections)
        {
            double[] Pad = MathFunctions.RemovingDuplicatePoints((double[])Polyline.Coordinates, false, 6);
            int Count = Pad.Length / 2;
            if (Count > 1 && Pad[0] == Pad[2 * Count - 2] && Pad[1] == Pad[2 * Count - 1])
                Count--;
            if (Count < 3)
                return;
            Array.Resize(ref Pad, 2 * Count);
            List<Triangle> Ground = Triangles;
            bool Clockwise = PlanSignedArea(Pad) < 0;
            // The outside of the boundary is on the right of a counter-clockwise run.
            double Outside = Clockwise ? Math.PI : 0.0;
            double Step = (SectionInterval > 0 ? SectionInterval : 1.0) / 4.0;

            // Each vertex: the direction of the side leaving it, the turn there, the outward
            // bisector, and whether the corner is an inner one.
            double[] SideAngle = new double[Count];
            double[] Turn = new double[Count];
            double[] Bisector = new double[Count];
            bool[] Inner = new bool[Count];
            for (int i = 0; i < Count; i++)
            {
                int j = (i + 1) % Count;
                SideAngle[i] = MathFunctions.GetAngleinRadiansOfLine2D(new double[] { Pad[2 * i], Pad[2 * i + 1] }, new double[] { Pad[2 * j], Pad[2 * j + 1] });
            }
            for (int i = 0; i < Count; i++)
            {
                double Incoming = SideAngle[(i + Count - 1) % Count];
                Turn[i] = Math.IEEERemainder(SideAngle[i] - Incoming, 2.0 * Math.PI);
                Bisector[i] = MathFunctions.GetBisectionAngleofTwoLines(Incoming, SideAngle[i]) + Outside;
                Inner[i] = Clockwise ? Turn[i] > 1e-9 : Turn[i] < -1e-9;
            }

            List<double> PadEdge = new List<double>();
            List<double> Daylight = new List<double>();
            HashSet<Point> NewPoints = new HashSet<Point>();
            List<Point> Added = new List<Point>();
            ArrayList Planes = Sections;
            // One section from X,Y along Angle; Scale is how much of the distance along it counts
            // square to the side whose slope it follows.
            Action<double, double, double, double, double, double> AddSection = (X, Y, Angle, Scale, At, Limit) =>
            {
                bool Truncated;
                List<double> Section = SlopeSection(Ground, X, Y, Angle, Scale, Level, CutSlope, FillSlope, BermConstant, SectionInterval, Step, Limit, out Truncated);
                int Last = Section.Count - 3;
                if (!Truncated)
                    Daylight.AddRange(new double[] { Section[Last], Section[Last + 1], Section[Last + 2] });
                if (Section.Count < 6)
                    return;
                for (int k = 3; k < Section.Count; k += 3)
                {
                    AddDesignPoint(NewPoints, Added, Section[k], Section[k + 1], Section[k + 2], Boundary.Boundary);
                }
                double[] Plane = Section.ToArray();
                Planes.Add(Plane);
                string Handle = "";
                if (DrawCS)
                    Handle = objACAD.ActiveDocument.ModelSpace.Add3DPoly(Plane).Handle;
                dsTerrainData.CrossSection.AddCrossSectionRow(Boundary.Boundary, At, Handle, SectionText(Plane));
            };

            double Chainage = 0;
            for (int i = 0; i < Count; i++)
            {
                int j = (i + 1) % Count;
                int h = (i + Count - 1) % Count;
                double X1 = Pad[2 * i], Y1 = Pad[2 * i + 1];
                double Length = MathFunctions.GetDistTwoPts2D(new double[] { X1, Y1 }, new double[] { Pad[2 * j], Pad[2 * j + 1] });
                double Cos = Snap(Math.Cos(SideAngle[i])), Sin = Snap(Math.Sin(SideAngle[i]));
                List<double> Along = new List<double>();
                Along.Add(0);
                if (SectionInterval > 0)
                {
                    for (double m = Math.Floor(Chainage / SectionInterval + 1e-9) + 1; m * SectionInterval < Chainage + Length - PlanTolerance; m++)
                    {
                        Along.Add(m * SectionInterval - Chainage);
                    }
                }
                foreach (double t in Along)
                {
                    double X = X1 + t * Cos, Y = Y1 + t * Sin;
                    PadEdge.AddRange(new double[] { X, Y, Level });
                    AddDesignPoint(NewPoints, Added, X, Y, Level, Boundary.Boundary);
                    // Each section's direction and scale; a section beside an inner corner stops
                    // on that corner's section.
                    List<double[]> Rays = new List<double[]>();
                    if (t > 0)
                        Rays.Add(new double[] { SideAngle[i] - Math.PI / 2.0 + Outside, 1.0 });
                    else if (Inner[i] || Math.Abs(Turn[i]) <= 1e-9 || SectionInterval <= 0)
                        Rays.Add(new double[] { Bisector[i], Math.Cos(Turn[i] / 2.0) });
                    else
                    {
                        // At an outer corner the slopes of the two sides meet along the bisector;
                        // sections fan out from the corner between the sides' squares, as many as
                        // keep their ends about SectionInterval apart.
                        bool Truncated;
                        List<double> Hip = SlopeSection(Ground, X, Y, Bisector[i], Math.Cos(Turn[i] / 2.0), Level, CutSlope, FillSlope, BermConstant, SectionInterval, Step, double.MaxValue, out Truncated);
                        double Reach = MathFunctions.GetDistTwoPts2D(new double[] { X, Y }, new double[] { Hip[Hip.Count - 3], Hip[Hip.Count - 2] });
                        int n = (int)Math.Min(32, Math.Max(1, Math.Ceiling(Reach * Math.Abs(Turn[i]) / 2.0 / SectionInterval)));
                        for (int k = 0; k <= 2 * n; k++)
                        {
                            Rays.Add(new double[] { SideAngle[h] - Math.PI / 2.0 + Outside + Turn[i] * k / (2 * n), Math.Cos(Math.Abs(Turn[i]) * Math.Min(k, 2 * n - k) / (2 * n)) });
                        }
                    }
                    foreach (double[] Ray in Rays)
                    {
                        double Limit = double.MaxValue;
                        if (t > 0 && Inner[i])
                            Limit = Math.Min(Limit, RayMeetsRay(X, Y, Ray[0], X1, Y1, Bisector[i]));
                        if (Inner[j])
                            Limit = Math.Min(Limit, RayMeetsRay(X, Y, Ray[0], Pad[2 * j], Pad[2 * j + 1], Bisector[j]));
                        if (t == 0 && Inner[h])
                            Limit = Math.Min(Limit, RayMeetsRay(X, Y, Ray[0], Pad[2 * h], Pad[2 * h + 1], Bisector[h]));
                        AddSection(X, Y, Ray[0], Ray[1], Chainage + t, Limit);
                    }
                }
                Chainage += Length;
            }

            // Points at the pad level within the pad, kept clear of its edge.
            if (SectionInterval > 0)
            {
                double MinX = double.MaxValue, MinY = double.MaxValue, MaxX = double.MinValue, MaxY = double.MinValue;
                for (int i = 0; i < Count; i++)
                {
                    MinX = Math.Min(MinX, Pad[2 * i]);
                    MaxX = Math.Max(MaxX, Pad[2 * i]);
                    MinY = Math.Min(MinY, Pad[2 * i + 1]);
                    MaxY = Math.Max(MaxY, Pad[2 * i + 1]);
                }
                for (double X = MinX + SectionInterval; X < MaxX; X += SectionInterval)
                {
                    for (double Y = MinY + SectionInterval; Y < MaxY; Y += SectionInterval)
                    {
                        if (IsInsideBoundary(X, Y, Pad, 2) && DistanceToBoundary(X, Y, Pad) >= SectionInterval / 2.0)
                            AddDesignPoint(NewPoints, Added, X, Y, Level, Boundary.Boundary);
                    }
                }
            }

            double[] Toe = new double[Daylight.Count / 3 * 2];
            for (int i = 0; i < Daylight.Count / 3; i++)
            {
                Toe[2 * i] = Daylight[3 * i];
                Toe[2 * i + 1] = Daylight[3 * i + 1];
            }
            List<Point> Result = new List<Point>();
            foreach (Point p in Points)
            {
                if (NewPoints.Contains(p) || IsInsideBoundary(p.X, p.Y, Pad, 2) || (Toe.Length >= 6 && IsInsideBoundary(p.X, p.Y, Toe, 2)))
                    continue;
                Result.Add(new Point(p.X, p.Y, p.Z, p.Description));
            }
            Result.AddRange(Added);
            PadEdge.AddRange(new double[] { PadEdge[0], PadEdge[1], PadEdge[2] });
            Sections.Add(PadEdge.ToArray());
            if (Daylight.Count >= 9)
            {
                Daylight.AddRange(new double[] { Daylight[0], Daylight[1], Daylight[2] });
                Sections.Add(Daylight.ToArray());
            }
            Points = Result;
            Triangles = new DelaunayTriangulation2d().Triangulate(Result, "202019042007");
        }

        /// <summary>
        /// One cross-section from the boundary point X,Y at the pad level, along Angle, as x,y,z
        /// triples: the pad point alone when the ground there is at the pad level (or off the
        /// surface, or the slope is not more than 0). Scale is how much of the distance along
        /// the section counts square to the side. Truncated tells that the section stopped at
        /// Limit before it met the ground.
        /// </summary>
        private static List<double> SlopeSection(List<Triangle> Ground, double X, double Y, double Angle, double Scale, double Level, double CutSlope, double FillSlope, double BermConstant, double SectionInterval, double Step, double Limit, out bool Truncated)
        {
            List<double> Section = new List<double>(new double[] { X, Y, Level });
            Truncated = false;
            double Cos = Snap(Math.Cos(Angle)), Sin = Snap(Math.Sin(Angle));
            double Ground0 = SurfaceLevelAt(Ground, X, Y);
            if (double.IsNaN(Ground0))
                return Section;
            double Reference = Ground0;
            if (Math.Abs(Reference - Level) <= LevelTolerance)
                Reference = SurfaceLevelAt(Ground, X + Step * Cos, Y + Step * Sin);
            if (double.IsNaN(Reference) || Math.Abs(Reference - Level) <= LevelTolerance)
                return Section;
            // Cut (1) where the ground is above the pad, fill (-1) where it is below.
            double Sign = Reference > Level ? 1.0 : -1.0;
            double Slope = Sign > 0 ? CutSlope : FillSlope;
            if (Slope <= 0)
                return Section;

            // Ahead is how far the ground stands beyond the slope at S along the section: more
            // than 0 until they meet.
            Func<double, double> Design = S => Level + Sign * SlopeRise(S * Scale, Slope, BermConstant);
            Func<double, double> Ahead = S => Sign * (SurfaceLevelAt(Ground, X + S * Cos, Y + S * Sin) - Design(S));
            double Before = 0;
            double End = 0;
            while (true)
            {
                double S = Math.Min(Before + Step, Limit);
                double Value = Ahead(S);
                if (double.IsNaN(Value))
                {
                    // Off the surface: the slope ends at its edge.
                    End = Before;
                    break;
                }
                if (Value <= 0)
                {
                    double Low = Before, High = S;
                    for (int k = 0; k < 50; k++)
                    {
                        double Middle = (Low + High) / 2.0;
                        double v = Ahead(Middle);
                        if (v > 0)
                            Low = Middle;
                        else
                            High = Middle;
                    }
                    End = High;
                    break;
                }
                if (S >= Limit)
                {
                    End = Limit;
                    Truncated = true;
                    break;
                }
                Before = S;
            }
            if (End <= PlanTolerance)
                return Section;

            List<double> Stops = new List<double>();
            if (SectionInterval > 0)
            {
                for (double S = SectionInterval; S < End - PlanTolerance; S += SectionInterval)
                {
                    Stops.Add(S);
                }
            }
            if (BermConstant > 0)
            {
                // The berms start and end at these distances square to the side.
                double Stage = Slope * BermConstant + BermConstant;
                for (double U = Slope * BermConstant; U / Scale < End - PlanTolerance; U += Stage)
                {
                    Stops.Add(U / Scale);
                    if ((U + BermConstant) / Scale < End - PlanTolerance)
                        Stops.Add((U + BermConstant) / Scale);
                }
            }
            Stops.Sort();
            Stops.Add(End);
            foreach (double S in Stops)
            {
                Section.AddRange(new double[] { X + S * Cos, Y + S * Sin, Design(S) });
            }
            return Section;
        }

        private const double LevelTolerance = 1e-6;

        /// <summary>
        /// How far a slope of Slope H:1V rises over a distance square to its side, with a level
        /// berm BermConstant wide after each BermConstant of rise.
        /// </summary>
        private static double SlopeRise(double Distance, double Slope, double BermConstant)
        {
            if (BermConstant <= 0)
                return Distance / Slope;
            double Stage = Slope * BermConstant + BermConstant;
            double Stages = Math.Floor(Distance / Stage);
            return Stages * BermConstant + Math.Min((Distance - Stages * Stage) / Slope, BermConstant);
        }

        /// <summary>
        /// A direction's cosine or sine with the rounding left by a quarter turn taken off, so
        /// that sections square to the axes keep their X or Y.
        /// </summary>
        private static double Snap(double Value)
        {
            return Math.Abs(Value) < 1e-12 ? 0.0 : Value;
        }

        /// <summary>
        /// The level at X,Y of the triangles the scan radius keeps, or NaN off them.
        /// </summary>
        public static double SurfaceLevelAt(List<Triangle> Triangles, double X, double Y)
        {
            double[] pt = new double[] { X, Y, double.NaN };
            MathFunctions.GetPlaneInnerPoint(ref pt, Triangles, ScanRadius);
            return pt[2];
        }

        private static void AddDesignPoint(HashSet<Point> NewPoints, List<Point> Added, double X, double Y, double Z, string Description)
        {
            Point p = new Point(X, Y, Z, Description);
            if (NewPoints.Add(p))
                Added.Add(p);
        }

        /// <summary>
        /// How far along the ray from X,Y at Angle it meets the ray from X2,Y2 at Angle2, or
        /// double.MaxValue when they do not meet.
        /// </summary>
        private static double RayMeetsRay(double X, double Y, double Angle, double X2, double Y2, double Angle2)
        {
            double dx = Math.Cos(Angle), dy = Math.Sin(Angle);
            double ex = Math.Cos(Angle2), ey = Math.Sin(Angle2);
            double Denominator = dx * ey - dy * ex;
            if (Math.Abs(Denominator) < 1e-12)
                return double.MaxValue;
            double qx = X2 - X, qy = Y2 - Y;
            double S = (qx * ey - qy * ex) / Denominator;
            double U = (qx * dy - qy * dx) / Denominator;
            return (S > 0 && U >= 0) ? S : double.MaxValue;
        }

        /// <summary>
        /// Twice the signed plan area of a polygon given as x,y pairs: more than 0 when it runs
        /// counter-clockwise.
        /// </summary>
        private static double PlanSignedArea(double[] Polygon)
        {
            double Sum = 0;
            for (int i = 0; i + 1 < Polygon.Length; i += 2)
            {
                int j = (i + 2) % Polygon.Length;
                Sum += Polygon[i] * Polygon[j + 1] - Polygon[j] * Polygon[i + 1];
            }
            return Sum;
        }

        private static double DistanceToBoundary(double X, double Y, double[] Polygon)
        {
            double Distance = double.MaxValue;
            int n = Polygon.Length / 2;
            for (int i = 0; i < n; i++)
            {
                int j = (i + 1) % n;
                double ax = Polygon[2 * i], ay = Polygon[2 * i + 1];
                double bx = Polygon[2 * j] - ax, by = Polygon[2 * j + 1] - ay;
                double Length2 = bx * bx + by * by;
                double t = Length2 > 0 ? Math.Max(0, Math.Min(1, ((X - ax) * bx + (Y - ay) * by) / Length2)) : 0;
                double dx = X - (ax + t * bx), dy = Y - (ay + t * by);
                Distance = Math.Min(Distance, Math.Sqrt(dx * dx + dy * dy));
            }
            return Distance;
        }

        private static string SectionText(double[] Coordinates)
        {
            StringBuilder Text = new StringBuilder();
            foreach (double Value in Coordinates)
            {
                Text.Append(Value.ToString(CultureInfo.InvariantCulture)).Append(",");
            }
            return Text.ToString();
        }
    }
}
