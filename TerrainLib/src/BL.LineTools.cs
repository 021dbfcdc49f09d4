using System;
using System.Collections.Generic;
using System.Linq;
using My.Acad.Introp;

namespace TerrainLib
{
    public static partial class BL
    {
        // Lengths and vertices closer than this are taken as equal.
        private const double LineTolerance = 1e-6;

        /// <summary>
        /// Draws a 3D polyline through the polyline's vertices at its elevation, closed when the
        /// polyline is closed.
        /// </summary>
        public static Acad3DPolyline ConvertLWPolylineto3DPolyLine(AcadLWPolyline Polyline)
        {
            double[] Vertices = (double[])Polyline.Coordinates;
            double[] Points = new double[Vertices.Length / 2 * 3];
            for (int i = 0; i < Vertices.Length / 2; i++)
            {
                Points[i * 3] = Vertices[i * 2];
                Points[i * 3 + 1] = Vertices[i * 2 + 1];
                Points[i * 3 + 2] = Polyline.Elevation;
            }
            Acad3DPolyline Poly3D = objACAD.ActiveDocument.ModelSpace.Add3DPoly(Points);
            Poly3D.Closed = Polyline.Closed;
            return Poly3D;
        }

        /// <summary>
        /// Draws a polyline through the 3D polyline's vertices in plan, closed when the 3D
        /// polyline is closed.
        /// </summary>
        public static AcadLWPolyline Convert3DPolyLinetoLWPolyline(Acad3DPolyline Polyline)
        {
            double[] Points = (double[])Polyline.Coordinates;
            double[] Vertices = new double[Points.Length / 3 * 2];
            for (int i = 0; i < Points.Length / 3; i++)
            {
                Vertices[i * 2] = Points[i * 3];
                Vertices[i * 2 + 1] = Points[i * 3 + 1];
            }
            AcadLWPolyline Poly2D = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(Vertices);
            Poly2D.Closed = Polyline.Closed;
            return Poly2D;
        }

        /// <summary>
        /// Adds a vertex to the polyline at every Interval along it, measured from its start; its
        /// own vertices stay, so its shape is unchanged. A mark that falls on a vertex adds none,
        /// and the closing segment of a closed polyline is divided too.
        /// </summary>
        public static void DividePolyline(AcadLWPolyline Polyline, double Interval)
        {
            double[] Vertices = (double[])Polyline.Coordinates;
            int Count = Vertices.Length / 2;
            int Segments = Polyline.Closed ? Count : Count - 1;
            List<double> Divided = new List<double> { Vertices[0], Vertices[1] };
            double Chainage = 0;
            int Mark = 1;
            for (int i = 0; i < Segments; i++)
            {
                int j = (i + 1) % Count;
                double dx = Vertices[j * 2] - Vertices[i * 2];
                double dy = Vertices[j * 2 + 1] - Vertices[i * 2 + 1];
                double Length = Math.Sqrt(dx * dx + dy * dy);
                while (Mark * Interval < Chainage + Length - LineTolerance)
                {
                    double t = (Mark * Interval - Chainage) / Length;
                    Divided.Add(Vertices[i * 2] + t * dx);
                    Divided.Add(Vertices[i * 2 + 1] + t * dy);
                    Mark++;
                }
                if (Mark * Interval <= Chainage + Length + LineTolerance)
                    Mark++;
                Chainage += Length;
                if (j != 0)
                {
                    Divided.Add(Vertices[j * 2]);
                    Divided.Add(Vertices[j * 2 + 1]);
                }
            }
            Polyline.Coordinates = Divided.ToArray();
        }

        /// <summary>
        /// The open 3D polylines that meet end to end, in either direction, are drawn as one 3D
        /// polyline on the layer of the first of them, and they are deleted. A polyline that meets
        /// no other, and a closed one, is left as it is. Returns the polylines drawn.
        /// </summary>
        public static List<Acad3DPolyline> Join3DPolylines(List<Acad3DPolyline> Polylines)
        {
            List<Acad3DPolyline> Joined = new List<Acad3DPolyline>();
            List<Acad3DPolyline> Pieces = Polylines.FindAll(p => !p.Closed);
            while (Pieces.Count > 0)
            {
                List<Acad3DPolyline> Chain = new List<Acad3DPolyline> { Pieces[0] };
                double[] Points = (double[])Pieces[0].Coordinates;
                Pieces.RemoveAt(0);
                bool Found = true;
                while (Found)
                {
                    Found = false;
                    foreach (Acad3DPolyline Piece in Pieces)
                    {
                        double[] Forward = (double[])Piece.Coordinates;
                        foreach (double[] Next in new[] { Forward, ReverseVertices(Forward, 3) })
                        {
                            // The shared vertex is taken once.
                            if (SameVertex(Points, Points.Length - 3, Next, 0))
                                Points = Points.Concat(Next.Skip(3)).ToArray();
                            else if (SameVertex(Next, Next.Length - 3, Points, 0))
                                Points = Next.Take(Next.Length - 3).Concat(Points).ToArray();
                            else
                                continue;
                            Found = true;
                            break;
                        }
                        if (Found)
                        {
                            Chain.Add(Piece);
                            Pieces.Remove(Piece);
                            break;
                        }
                    }
                }
                if (Chain.Count > 1)
                {
                    Acad3DPolyline Poly3D = objACAD.ActiveDocument.ModelSpace.Add3DPoly(Points);
                    Poly3D.Layer = Chain[0].Layer;
                    foreach (Acad3DPolyline Piece in Chain)
                        Piece.Delete();
                    Joined.Add(Poly3D);
                }
            }
            return Joined;
        }

        public static void ReversePolyline(AcadLWPolyline Polyline)
        {
            Polyline.Coordinates = ReverseVertices((double[])Polyline.Coordinates, 2);
        }

        public static void Reverse3DPolyline(Acad3DPolyline Polyline)
        {
            Polyline.Coordinates = ReverseVertices((double[])Polyline.Coordinates, 3);
        }

        /// <summary>
        /// The vertices, of Dimension values each, in reverse order.
        /// </summary>
        private static double[] ReverseVertices(double[] Coordinates, int Dimension)
        {
            double[] Reversed = new double[Coordinates.Length];
            int Last = Coordinates.Length - Dimension;
            for (int i = 0; i <= Last; i += Dimension)
                Array.Copy(Coordinates, i, Reversed, Last - i, Dimension);
            return Reversed;
        }

        private static bool SameVertex(double[] a, int ia, double[] b, int ib)
        {
            for (int k = 0; k < 3; k++)
                if (Math.Abs(a[ia + k] - b[ib + k]) > LineTolerance)
                    return false;
            return true;
        }
    }
}
