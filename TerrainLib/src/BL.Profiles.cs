using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using AEC.DelaunayTriangulator;
using My.Acad.Introp;

namespace TerrainLib
{
    public static partial class BL
    {
        public static void GetProfiles(BackgroundWorker bw, string FilePath)
        {
            GetProfileRows(bw, FilePath);
        }

        /// <summary>
        /// For each ProfilesBoundary row, the ground levels along its path polyline (handle H) at
        /// the path's nodes, at every interval I from its start, or both (PMode "Nodes",
        /// "Interval", "Nodes &amp; Interval"), with chainages from SC. The interval points end with
        /// the path's end; a point off the surface is left out. Each profile is drawn on the
        /// "Profiles" layer below the surface, one below the other: the ground line (chainage
        /// and level scaled by SF, levels also exaggerated by VM) over a datum line, then a row of
        /// levels TextBottomOffset below the datum and a row of chainages RowSpan below that,
        /// with their titles TextLeftOffset left of the profile. The rows (profile, chainage, X,
        /// Y, level) are written anew to FilePath and returned, each as
        /// object[] { string, double, double, double, double }.
        /// </summary>
        public static List<object> GetProfileRows(BackgroundWorker bw, string FilePath)
        {
            List<object> Rows = new List<object>();
            if (File.Exists(FilePath)) File.Delete(FilePath);
            WriteFile(FilePath, "Profile,Chainage,X,Y,Level");
            ManagerLayer("Profiles", null);
            AcadModelSpace ModelSpace = objACAD.ActiveDocument.ModelSpace;

            // The profiles start below the surface, at its left.
            double Left = 0;
            double Top = -RowSpan;
            if (TriangleList.Count > 0)
            {
                List<Point> Vertices = TriangleList.SelectMany(t => new Point[] { t.Vertex1, t.Vertex2, t.Vertex3 }).ToList();
                Left = Vertices.Min(p => p.X);
                Top = Vertices.Min(p => p.Y) - RowSpan;
            }

            TerrainData.ProfilesBoundaryRow[] Profiles = dsTerrainData.ProfilesBoundary.Select().Cast<TerrainData.ProfilesBoundaryRow>().ToArray();
            for (int n = 0; n < Profiles.Length; n++)
            {
                TerrainData.ProfilesBoundaryRow Profile = Profiles[n];
                bw.ReportProgress(100 * n / Profiles.Length, "Profile '" + Profile.Boundary + "'...");
                MathFunctions.PointsMode Mode = MathFunctions.PointsMode.Nodes;
                if (Profile.PMode == "Interval")
                    Mode = MathFunctions.PointsMode.Intervals;
                else if (Profile.PMode == "Nodes & Interval")
                    Mode = MathFunctions.PointsMode.both;

                AcadLWPolyline Polyline = (AcadLWPolyline)objACAD.ActiveDocument.HandleToObject(Profile.H);
                List<double[]> Stations = GetPathStations((double[])Polyline.Coordinates, Polyline.Closed, Profile.I, Mode);

                // Each station: chainage, X, Y, level. A station off the surface has no level and
                // is left out.
                foreach (double[] Station in Stations)
                {
                    Station[0] += Profile.SC;
                    Station[3] = SurfaceLevelAt(TriangleList, Station[1], Station[2]);
                    if (double.IsNaN(Station[3]))
                        continue;
                    Rows.Add(new object[] { Profile.Boundary, Station[0], Station[1], Station[2], Station[3] });
                    WriteFile(FilePath, Profile.Boundary + "," + Format(Station[0]) + "," + Format(Station[1]) + "," + Format(Station[2]) + "," + Format(Station[3]));
                }
                Stations.RemoveAll(s => double.IsNaN(s[3]));
                if (Stations.Count == 0)
                    continue;

                double Datum = Math.Floor(Stations.Min(s => s[3]));
                double DatumY = Top - RowSpan - (Stations.Max(s => s[3]) - Datum) * Profile.SF * Profile.VM;
                double LevelsY = DatumY - TextBottomOffset;
                double ChainagesY = LevelsY - RowSpan;
                double TitleX = Left - TextLeftOffset;
                ModelSpace.AddText(Profile.Boundary, new double[] { TitleX, Top, 0 }, TextHeight);
                ModelSpace.AddText("Datum " + Format(Datum), new double[] { TitleX, DatumY, 0 }, TextHeight);
                ModelSpace.AddText("Level", new double[] { TitleX, LevelsY, 0 }, TextHeight);
                ModelSpace.AddText("Chainage", new double[] { TitleX, ChainagesY, 0 }, TextHeight);

                List<double> Ground = new List<double>();
                foreach (double[] Station in Stations)
                {
                    double x = Left + (Station[0] - Profile.SC) * Profile.SF;
                    Ground.Add(x);
                    Ground.Add(DatumY + (Station[3] - Datum) * Profile.SF * Profile.VM);
                    ModelSpace.AddText(Format(Station[3]), new double[] { x, LevelsY, 0 }, TextHeight);
                    ModelSpace.AddText(Format(Station[0]), new double[] { x, ChainagesY, 0 }, TextHeight);
                }
                ModelSpace.AddLine(new double[] { Left, DatumY, 0 }, new double[] { Ground[Ground.Count - 2], DatumY, 0 });
                if (Ground.Count >= 4)
                    ModelSpace.AddLightWeightPolyline(Ground.ToArray());

                Top = ChainagesY - 2 * RowSpan;
            }
            bw.ReportProgress(100, "Done");
            objACAD.Update();
            return Rows;
        }

        /// <summary>
        /// The stations along a path of X,Y vertices (closed: back to the first), each
        /// { distance from the start, X, Y, 0 }, in order: its vertices, the points at every
        /// Interval from its start and its end, or both (a point met by both is taken once).
        /// </summary>
        private static List<double[]> GetPathStations(double[] Coordinates, bool Closed, double Interval, MathFunctions.PointsMode Mode)
        {
            List<double> Vertices = MathFunctions.RemovingDuplicatePoints(Coordinates, false, 6).ToList();
            if (Closed)
                Vertices.AddRange(Vertices.Take(2).ToArray());
            int Count = Vertices.Count / 2;
            double[] Along = new double[Count];
            for (int i = 1; i < Count; i++)
            {
                Along[i] = Along[i - 1] + MathFunctions.GetDistTwoPts2D(new double[] { Vertices[2 * i - 2], Vertices[2 * i - 1] }, new double[] { Vertices[2 * i], Vertices[2 * i + 1] });
            }
            double Length = Along[Count - 1];

            List<double> Distances = new List<double>();
            if (Mode != MathFunctions.PointsMode.Intervals)
                Distances.AddRange(Along);
            if (Mode != MathFunctions.PointsMode.Nodes)
            {
                // A zero interval gives the path's ends alone.
                for (int k = 0; Interval > 0 && k * Interval < Length - LineTolerance; k++)
                {
                    Distances.Add(k * Interval);
                }
                Distances.Add(0);
                Distances.Add(Length);
            }
            Distances.Sort();

            List<double[]> Stations = new List<double[]>();
            int Segment = 0;
            foreach (double Distance in Distances)
            {
                if (Stations.Count > 0 && Distance - Stations[Stations.Count - 1][0] < LineTolerance)
                    continue;
                while (Segment < Count - 2 && Distance > Along[Segment + 1])
                {
                    Segment++;
                }
                double SegmentLength = Along[Segment + 1] - Along[Segment];
                double t = SegmentLength > 0 ? (Distance - Along[Segment]) / SegmentLength : 0;
                double x = Vertices[2 * Segment] + t * (Vertices[2 * Segment + 2] - Vertices[2 * Segment]);
                double y = Vertices[2 * Segment + 1] + t * (Vertices[2 * Segment + 3] - Vertices[2 * Segment + 1]);
                Stations.Add(new double[] { Distance, x, y, 0 });
            }
            return Stations;
        }

        /// <summary>
        /// A level, distance or chainage as the CSV files and the drawings write it: three
        /// decimals, a point as separator.
        /// </summary>
        public static string Format(double Value)
        {
            return Value.ToString("0.000", CultureInfo.InvariantCulture);
        }
    }
}
