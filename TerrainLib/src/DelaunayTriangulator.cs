using System;
using System.Collections.Generic;
using System.Numerics;

namespace AEC.DelaunayTriangulator
{
    /// <summary>
    /// A survey point: plan position X (east), Y (north), elevation Z and a description.
    /// Two points are equal when they stand at the same plan position (same X and same Y); Z and
    /// the description are not compared. A plan position can carry only one vertex of a
    /// triangulated surface, so List.Contains and the triangulation treat a second point at the
    /// same X,Y as a repeat.
    /// </summary>
    public class Point : IEquatable<Point>
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public string Description { get; set; }

        public Point()
        {
            Description = "";
        }

        public Point(double x, double y, double z, string desc)
        {
            X = x;
            Y = y;
            Z = z;
            Description = desc;
        }

        public bool Equals(Point other)
        {
            if (ReferenceEquals(other, null))
                return false;
            return X.Equals(other.X) && Y.Equals(other.Y);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Point);
        }

        /// <summary>
        /// Built from X and Y only, as equality is. A point whose X or Y changes while it is a key
        /// of a hash set or dictionary is no longer found there.
        /// </summary>
        public override int GetHashCode()
        {
            // 0.0 and -0.0 are equal, so both hash as 0.0.
            double x = (X == 0) ? 0.0 : X;
            double y = (Y == 0) ? 0.0 : Y;
            unchecked
            {
                return (x.GetHashCode() * 397) ^ y.GetHashCode();
            }
        }
    }

    /// <summary>
    /// A triangle of a triangulated surface. DelaunayTriangulation2d gives its vertices in
    /// counter-clockwise order seen from above.
    /// </summary>
    public class Triangle
    {
        public Point Vertex1 { get; set; }
        public Point Vertex2 { get; set; }
        public Point Vertex3 { get; set; }

        public Triangle(Point P1, Point P2, Point P3)
        {
            Vertex1 = P1;
            Vertex2 = P2;
            Vertex3 = P3;
        }
    }

    /// <summary>
    /// Delaunay triangulation of points in plan (X,Y), by Bowyer-Watson insertion. The points are
    /// inserted in order of X, so each new point lies on or outside the hull built so far. The
    /// outside of the hull is covered by "ghost" triangles, one on each hull edge, that share a
    /// vertex at infinity: no finite super triangle is needed and the result covers the whole
    /// convex hull. The triangles a new point breaks are grown from one of them across shared
    /// edges. The two tests (which side of a line, inside a circumcircle) are exact: a quick
    /// floating-point answer is used when its error bound shows its sign is right, otherwise the
    /// test is done again in whole numbers, so points on one line or one circle (grids, points
    /// along a road, a regular polygon) are handled as such.
    /// </summary>
    public class DelaunayTriangulation2d
    {
        private const int Ghost = -1;

        private class Tri
        {
            public int A;
            public int B;
            // Ghost for a ghost triangle: then A to B is a hull edge with the outside on its left.
            public int C;
            // Place in reals or ghosts.
            public int Index;
            public bool InCavity;
        }

        // Error bounds of the quick tests (relative to their magnitudes), for doubles.
        private static readonly double Epsilon = Math.Pow(2, -53);
        private static readonly double OrientBound = (3.0 + 16.0 * Epsilon) * Epsilon;
        private static readonly double InCircleBound = (10.0 + 96.0 * Epsilon) * Epsilon;

        private double[] xs;
        private double[] ys;
        // The same coordinates as whole numbers, xs[i] = bigXs[i] * 2^scale, made when first needed.
        private BigInteger[] bigXs;
        private BigInteger[] bigYs;
        private int count;
        private List<Tri> reals;
        private List<Tri> ghosts;
        // The triangle on the left of each directed edge.
        private Dictionary<long, Tri> edges;

        /// <summary>
        /// Returns the triangles of the Delaunay triangulation of the points, in plan. Their
        /// vertices are the Point objects of the list, so each keeps its Z and description. A
        /// point at the plan position of an earlier point (Point equality) is left out, as is a
        /// point whose X or Y is not a finite number. Fewer than three points, or points all on
        /// one line, give no triangle. The key is not used.
        /// </summary>
        public List<Triangle> Triangulate(List<Point> points, string key)
        {
            List<Triangle> result = new List<Triangle>();
            if (points == null)
                return result;

            List<Point> vertices = new List<Point>(points.Count);
            HashSet<Point> seen = new HashSet<Point>();
            foreach (Point p in points)
            {
                if (p == null || double.IsNaN(p.X) || double.IsNaN(p.Y) || double.IsInfinity(p.X) || double.IsInfinity(p.Y))
                    continue;
                if (seen.Add(p))
                    vertices.Add(p);
            }
            int n = vertices.Count;
            if (n < 3)
                return result;

            // Coordinates are taken relative to the middle of the extents, so that survey
            // coordinates in the hundreds of thousands keep their precision in the quick tests.
            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            foreach (Point p in vertices)
            {
                if (p.X < minX) minX = p.X;
                if (p.X > maxX) maxX = p.X;
                if (p.Y < minY) minY = p.Y;
                if (p.Y > maxY) maxY = p.Y;
            }
            double midX = (minX + maxX) / 2.0;
            double midY = (minY + maxY) / 2.0;

            int[] order = new int[n];
            for (int i = 0; i < n; i++)
            {
                order[i] = i;
            }
            Array.Sort(order, delegate (int i1, int i2)
            {
                int c = vertices[i1].X.CompareTo(vertices[i2].X);
                return (c != 0) ? c : vertices[i1].Y.CompareTo(vertices[i2].Y);
            });
            List<Point> sorted = new List<Point>(n);
            count = n;
            xs = new double[n];
            ys = new double[n];
            for (int i = 0; i < n; i++)
            {
                Point p = vertices[order[i]];
                sorted.Add(p);
                xs[i] = p.X - midX;
                ys[i] = p.Y - midY;
            }

            // The first points may lie on one line (a column of a grid, for example). The first
            // triangles are the fan from the first point off that line to the run before it.
            int apex = 2;
            while (apex < n && Orient(0, 1, apex) == 0)
            {
                apex++;
            }
            if (apex == n)
                return result;

            reals = new List<Tri>();
            ghosts = new List<Tri>();
            edges = new Dictionary<long, Tri>();
            for (int i = 0; i < apex - 1; i++)
            {
                if (Orient(i, i + 1, apex) > 0)
                    AddTri(i, i + 1, apex);
                else
                    AddTri(i + 1, i, apex);
            }
            // An edge with no triangle on its other side is on the hull and gets a ghost there.
            List<Tri> fan = new List<Tri>(reals);
            foreach (Tri t in fan)
            {
                AddGhostIfHull(t.A, t.B);
                AddGhostIfHull(t.B, t.C);
                AddGhostIfHull(t.C, t.A);
            }

            List<Tri> cavity = new List<Tri>();
            Stack<Tri> stack = new Stack<Tri>();
            List<int> rim = new List<int>();
            for (int i = apex + 1; i < n; i++)
            {
                Tri seed = FindSeed(i);
                cavity.Clear();
                rim.Clear();
                seed.InCavity = true;
                cavity.Add(seed);
                stack.Push(seed);
                while (stack.Count > 0)
                {
                    Tri t = stack.Pop();
                    VisitEdge(t.A, t.B, i, cavity, stack, rim);
                    VisitEdge(t.B, t.C, i, cavity, stack, rim);
                    VisitEdge(t.C, t.A, i, cavity, stack, rim);
                }
                foreach (Tri t in cavity)
                {
                    RemoveTri(t);
                }
                // Every edge of the cavity's rim, taken in the direction of the removed triangle,
                // makes a counter-clockwise triangle with the new point.
                for (int k = 0; k < rim.Count; k += 2)
                {
                    int u = rim[k];
                    int v = rim[k + 1];
                    if (u == Ghost)
                        AddTri(v, i, Ghost);
                    else if (v == Ghost)
                        AddTri(i, u, Ghost);
                    else
                        AddTri(u, v, i);
                }
            }

            foreach (Tri t in reals)
            {
                result.Add(new Triangle(sorted[t.A], sorted[t.B], sorted[t.C]));
            }
            xs = null;
            ys = null;
            bigXs = null;
            bigYs = null;
            reals = null;
            ghosts = null;
            edges = null;
            return result;
        }

        /// <summary>
        /// The new point lies on or outside the hull, so the cavity starts at a ghost triangle
        /// whose hull edge the point sees, or lies on.
        /// </summary>
        private Tri FindSeed(int p)
        {
            foreach (Tri g in ghosts)
            {
                if (InCircle(g, p))
                    return g;
            }
            // Not reached: the point after the last one in order of X is never inside the hull.
            throw new InvalidOperationException("No hull edge is seen from a point being added.");
        }

        /// <summary>
        /// Looks across the edge u-v of a cavity triangle: the triangle there joins the cavity
        /// when the point is in its circumcircle, otherwise u-v is an edge of the rim.
        /// </summary>
        private void VisitEdge(int u, int v, int p, List<Tri> cavity, Stack<Tri> stack, List<int> rim)
        {
            Tri other;
            if (!edges.TryGetValue(Key(v, u), out other) || other.InCavity)
            {
                if (other == null)
                {
                    rim.Add(u);
                    rim.Add(v);
                }
                return;
            }
            if (InCircle(other, p))
            {
                other.InCavity = true;
                cavity.Add(other);
                stack.Push(other);
            }
            else
            {
                rim.Add(u);
                rim.Add(v);
            }
        }

        private long Key(int u, int v)
        {
            return (long)(u + 1) * (count + 1) + (v + 1);
        }

        private void AddTri(int a, int b, int c)
        {
            Tri t = new Tri();
            t.A = a;
            t.B = b;
            t.C = c;
            List<Tri> list = (c == Ghost) ? ghosts : reals;
            t.Index = list.Count;
            list.Add(t);
            edges[Key(a, b)] = t;
            edges[Key(b, c)] = t;
            edges[Key(c, a)] = t;
        }

        private void AddGhostIfHull(int u, int v)
        {
            if (!edges.ContainsKey(Key(v, u)))
                AddTri(v, u, Ghost);
        }

        private void RemoveTri(Tri t)
        {
            List<Tri> list = (t.C == Ghost) ? ghosts : reals;
            int last = list.Count - 1;
            list[t.Index] = list[last];
            list[t.Index].Index = t.Index;
            list.RemoveAt(last);
            RemoveEdge(t.A, t.B, t);
            RemoveEdge(t.B, t.C, t);
            RemoveEdge(t.C, t.A, t);
        }

        private void RemoveEdge(int u, int v, Tri t)
        {
            long key = Key(u, v);
            Tri owner;
            if (edges.TryGetValue(key, out owner) && owner == t)
                edges.Remove(key);
        }

        /// <summary>
        /// The sign of twice the signed area of a-b-c: positive when c is left of a to b
        /// (counter-clockwise), 0 when the three are on one line.
        /// </summary>
        private int Orient(int a, int b, int c)
        {
            double detLeft = (xs[a] - xs[c]) * (ys[b] - ys[c]);
            double detRight = (ys[a] - ys[c]) * (xs[b] - xs[c]);
            double det = detLeft - detRight;
            double bound = OrientBound * (Math.Abs(detLeft) + Math.Abs(detRight));
            if (det > bound)
                return 1;
            if (-det > bound)
                return -1;
            MakeWholeNumbers();
            BigInteger exact = (bigXs[a] - bigXs[c]) * (bigYs[b] - bigYs[c]) - (bigYs[a] - bigYs[c]) * (bigXs[b] - bigXs[c]);
            return exact.Sign;
        }

        /// <summary>
        /// For a triangle: point p is strictly inside its circumcircle. For a ghost triangle: p is
        /// strictly on the outer side of its hull edge, or on the edge between its ends.
        /// </summary>
        private bool InCircle(Tri t, int p)
        {
            if (t.C == Ghost)
            {
                int side = Orient(t.A, t.B, p);
                if (side != 0)
                    return side > 0;
                // On the edge's line: strictly between its ends, told apart by X, or by Y when
                // the edge is upright.
                if (xs[t.A] != xs[t.B])
                    return (xs[p] > Math.Min(xs[t.A], xs[t.B])) && (xs[p] < Math.Max(xs[t.A], xs[t.B]));
                return (ys[p] > Math.Min(ys[t.A], ys[t.B])) && (ys[p] < Math.Max(ys[t.A], ys[t.B]));
            }
            double adx = xs[t.A] - xs[p];
            double ady = ys[t.A] - ys[p];
            double bdx = xs[t.B] - xs[p];
            double bdy = ys[t.B] - ys[p];
            double cdx = xs[t.C] - xs[p];
            double cdy = ys[t.C] - ys[p];
            double aLift = adx * adx + ady * ady;
            double bLift = bdx * bdx + bdy * bdy;
            double cLift = cdx * cdx + cdy * cdy;
            double bcdx = bdx * cdy;
            double cbdx = cdx * bdy;
            double cadx = cdx * ady;
            double acdx = adx * cdy;
            double abdx = adx * bdy;
            double badx = bdx * ady;
            double det = aLift * (bcdx - cbdx) + bLift * (cadx - acdx) + cLift * (abdx - badx);
            double permanent = (Math.Abs(bcdx) + Math.Abs(cbdx)) * aLift
                             + (Math.Abs(cadx) + Math.Abs(acdx)) * bLift
                             + (Math.Abs(abdx) + Math.Abs(badx)) * cLift;
            double bound = InCircleBound * permanent;
            if (det > bound)
                return true;
            if (-det > bound)
                return false;
            MakeWholeNumbers();
            BigInteger eadx = bigXs[t.A] - bigXs[p];
            BigInteger eady = bigYs[t.A] - bigYs[p];
            BigInteger ebdx = bigXs[t.B] - bigXs[p];
            BigInteger ebdy = bigYs[t.B] - bigYs[p];
            BigInteger ecdx = bigXs[t.C] - bigXs[p];
            BigInteger ecdy = bigYs[t.C] - bigYs[p];
            BigInteger exact = (eadx * eadx + eady * eady) * (ebdx * ecdy - ecdx * ebdy)
                             + (ebdx * ebdx + ebdy * ebdy) * (ecdx * eady - eadx * ecdy)
                             + (ecdx * ecdx + ecdy * ecdy) * (eadx * ebdy - ebdx * eady);
            return exact.Sign > 0;
        }

        /// <summary>
        /// Writes every coordinate as a whole number times one power of two, the smallest power
        /// any coordinate needs, so that the exact tests are done on the very same points.
        /// </summary>
        private void MakeWholeNumbers()
        {
            if (bigXs != null)
                return;
            int scale = int.MaxValue;
            for (int i = 0; i < count; i++)
            {
                scale = Math.Min(scale, LowestExponent(xs[i]));
                scale = Math.Min(scale, LowestExponent(ys[i]));
            }
            bigXs = new BigInteger[count];
            bigYs = new BigInteger[count];
            for (int i = 0; i < count; i++)
            {
                bigXs[i] = WholeNumber(xs[i], scale);
                bigYs[i] = WholeNumber(ys[i], scale);
            }
        }

        /// <summary>
        /// The exponent of the last bit of the value's mantissa (int.MaxValue for 0).
        /// </summary>
        private static int LowestExponent(double value)
        {
            if (value == 0)
                return int.MaxValue;
            long mantissa;
            int exponent;
            Split(value, out mantissa, out exponent);
            return exponent;
        }

        private static BigInteger WholeNumber(double value, int scale)
        {
            if (value == 0)
                return BigInteger.Zero;
            long mantissa;
            int exponent;
            Split(value, out mantissa, out exponent);
            BigInteger whole = new BigInteger(mantissa) << (exponent - scale);
            return (value < 0) ? -whole : whole;
        }

        /// <summary>
        /// Splits a finite, nonzero value into |value| = mantissa * 2^exponent.
        /// </summary>
        private static void Split(double value, out long mantissa, out int exponent)
        {
            long bits = BitConverter.DoubleToInt64Bits(value);
            int biased = (int)((bits >> 52) & 0x7FF);
            mantissa = bits & 0xFFFFFFFFFFFFFL;
            if (biased == 0)
            {
                biased = 1;
            }
            else
            {
                mantissa |= 1L << 52;
            }
            exponent = biased - 1075;
        }
    }
}
