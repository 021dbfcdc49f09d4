using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AEC.DelaunayTriangulator;
using My.Acad.Introp;
using TerrainLib;

namespace ObtaTec
{
    public partial class frmObtaTec : Form
    {
        /// <summary>
        /// A section across a path: its chainage, the point of the path it crosses, its two ends,
        /// and its ground points { offset, X, Y, level } in order of offset. Offsets are measured
        /// from the path, negative on its left.
        /// </summary>
        public class CrossSectionLine
        {
            public double Chainage;
            public double[] Centre;
            public double[] LeftEnd;
            public double[] RightEnd;
            public List<double[]> Points = new List<double[]>();
        }

        /// <summary>
        /// Shows frmCS for each listed path (a path whose form is closed without Next is left
        /// out), then draws the sections in bgCrossSections. While that runs, the button offers to
        /// cancel it.
        /// </summary>
        private void btnGenerateCProFile_Click(object sender, EventArgs e)
        {
            if (this.bgCrossSections.IsBusy)
            {
                if (BL.ynMsgBox("Do you want to cancel the process?") == DialogResult.Yes)
                    this.bgCrossSections.CancelAsync();
                return;
            }
            List<object[]> Paths = new List<object[]>();
            foreach (TerrainData.CProFileRow Row in BL.dsTerrainData.CProFile.Rows)
            {
                frmCS f = new frmCS();
                f.Text = f.Text + " - " + Row.Path;
                // Next reads the path polyline from Tag.
                f.Tag = Row.CenterLine;
                if (f.ShowDialog(this) != DialogResult.OK)
                    continue;
                // The settings as they stood for this path, as the next path's form may change
                // them.
                TerrainDefaults Settings = new TerrainDefaults();
                Settings.Defaults.ImportRow(dsDefaults.Defaults[0]);
                Paths.Add(new object[] { Row.Path, f, Settings.Defaults[0] });
            }
            if (Paths.Count == 0)
                return;
            this.pgbTerrain.Value = 0;
            this.pgbTerrain.Visible = true;
            this.Resize(true);
            this.bgCrossSections.RunWorkerAsync(Paths);
        }

        private void crossSectionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmCS f = new frmCS())
                f.ShowDialog(this);
        }

        /// <summary>
        /// The argument holds, for each path, { name, its frmCS, its defaults row }. The sections
        /// of each path are drawn as graphs on the "C-Profiles" layer in a grid at the point
        /// picked for it, go into the CrossSection table (emptied first) and are written to the
        /// path's CSV file, which is written anew unless an earlier path of this run wrote it.
        /// A section with no ground point is left out. Cancel stops between sections.
        /// </summary>
        private void bgCrossSections_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            List<object[]> Paths = (List<object[]>)e.Argument;
            BL.ManagerLayer("C-Profiles", null);
            BL.dsTerrainData.CrossSection.Clear();
            List<string> Files = new List<string>();
            for (int n = 0; n < Paths.Count; n++)
            {
                string PathName = (string)Paths[n][0];
                frmCS Choices = (frmCS)Paths[n][1];
                TerrainDefaults.DefaultsRow Settings = (TerrainDefaults.DefaultsRow)Paths[n][2];
                worker.ReportProgress(100 * n / Paths.Count, "Cross-sections of '" + PathName + "'...");
                List<double[]> EdgeLines = null;
                if (Choices.GroundLevelsSource == "3D Lines")
                    EdgeLines = Choices.ListEdgeLines.Select(l => (double[])l.Coordinates).ToList();
                List<CrossSectionLine> Sections = GetCrossSections(Choices.CenterLineCoordinates, Choices.BulgeFactors, Choices.SelectedPointsMode, Settings.SectionInt, Settings.StartChainage, Settings.CSWidth, Settings.CSIntv, BL.TriangleList, BL.ScanRadius, EdgeLines);
                Sections.RemoveAll(s => s.Points.Count == 0);

                if (!Files.Contains(Choices.OutputFileName))
                {
                    if (File.Exists(Choices.OutputFileName)) File.Delete(Choices.OutputFileName);
                    BL.WriteFile(Choices.OutputFileName, "Path,Chainage,Offset,X,Y,Level");
                    Files.Add(Choices.OutputFileName);
                }

                // The grid's top left is the picked point: ColPerRow graphs a row, the columns as
                // wide as the widest graph and GridSpace apart, the rows going down, each as high
                // as its highest graph with the title above and the two rows of text below.
                double[] Origin = (double[])Choices.GridDrawingPoint;
                double TextHeight = Settings.CSTxtHgt;
                int Columns = Math.Max(1, Settings.ColPerRow);
                double ColumnWidth = Sections.Count == 0 ? 0 : Sections.Max(s => s.Points[s.Points.Count - 1][0] - s.Points[0][0]) * Settings.SF + Settings.GridSpace;
                double Top = Origin[1];
                for (int First = 0; First < Sections.Count; First += Columns)
                {
                    List<CrossSectionLine> Row = Sections.Skip(First).Take(Columns).ToList();
                    double RowHeight = Row.Max(s => s.Points.Max(p => p[3]) - Datum(s)) * Settings.SF * Settings.VM;
                    double DatumY = Top - 3 * TextHeight - RowHeight;
                    for (int c = 0; c < Row.Count; c++)
                    {
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            BL.objACAD.Update();
                            return;
                        }
                        string H = DrawCrossSection(Row[c], Origin[0] + c * ColumnWidth, DatumY, DatumY + RowHeight + TextHeight, Settings);
                        string Coordinates = "";
                        foreach (double[] p in Row[c].Points)
                        {
                            Coordinates += BL.Format(p[1]) + "," + BL.Format(p[2]) + "," + BL.Format(p[3]) + ",";
                            BL.WriteFile(Choices.OutputFileName, PathName + "," + BL.Format(Row[c].Chainage) + "," + BL.Format(p[0]) + "," + BL.Format(p[1]) + "," + BL.Format(p[2]) + "," + BL.Format(p[3]));
                        }
                        BL.dsTerrainData.CrossSection.AddCrossSectionRow(PathName, Row[c].Chainage, H, Coordinates);
                    }
                    Top = DatumY - 2 * Settings.RS - TextHeight - Settings.GridSpace;
                }
            }
            worker.ReportProgress(100, "Done");
            BL.objACAD.Update();
        }

        /// <summary>
        /// Draws one section's graph with its datum line at DatumY from Left: the ground line
        /// (offsets scaled by SF, levels above the datum by SF and VM), the path's centre line,
        /// the title (chainage and datum) at TitleY, and the rows of levels and offsets RS and
        /// 2 RS below the datum. Returns the handle of the ground line, or "" when it has one
        /// point.
        /// </summary>
        private static string DrawCrossSection(CrossSectionLine Section, double Left, double DatumY, double TitleY, TerrainDefaults.DefaultsRow Settings)
        {
            AcadModelSpace ModelSpace = BL.objACAD.ActiveDocument.ModelSpace;
            double TextHeight = Settings.CSTxtHgt;
            double FirstOffset = Section.Points[0][0];
            double LastOffset = Section.Points[Section.Points.Count - 1][0];
            double Datum = frmObtaTec.Datum(Section);
            double TopY = DatumY + (Section.Points.Max(p => p[3]) - Datum) * Settings.SF * Settings.VM;
            double LevelsY = DatumY - Settings.RS;
            double OffsetsY = LevelsY - Settings.RS;

            ModelSpace.AddText("CH " + BL.Format(Section.Chainage) + "  Datum " + BL.Format(Datum), new double[] { Left, TitleY, 0 }, TextHeight);
            ModelSpace.AddText("Level", new double[] { Left - 6 * TextHeight, LevelsY, 0 }, TextHeight);
            ModelSpace.AddText("Offset", new double[] { Left - 6 * TextHeight, OffsetsY, 0 }, TextHeight);
            ModelSpace.AddLine(new double[] { Left, DatumY, 0 }, new double[] { Left + (LastOffset - FirstOffset) * Settings.SF, DatumY, 0 });
            if (FirstOffset <= 0 && LastOffset >= 0)
                ModelSpace.AddLine(new double[] { Left - FirstOffset * Settings.SF, DatumY, 0 }, new double[] { Left - FirstOffset * Settings.SF, TopY, 0 });

            List<double> Ground = new List<double>();
            foreach (double[] p in Section.Points)
            {
                double x = Left + (p[0] - FirstOffset) * Settings.SF;
                Ground.Add(x);
                Ground.Add(DatumY + (p[3] - Datum) * Settings.SF * Settings.VM);
                ModelSpace.AddText(BL.Format(p[3]), new double[] { x, LevelsY, 0 }, TextHeight);
                ModelSpace.AddText(BL.Format(p[0]), new double[] { x, OffsetsY, 0 }, TextHeight);
            }
            if (Ground.Count < 4)
                return "";
            return ModelSpace.AddLightWeightPolyline(Ground.ToArray()).Handle;
        }

        /// <summary>
        /// The whole number at or below the lowest level, as written (to 3 decimals).
        /// </summary>
        private static double Datum(CrossSectionLine Section)
        {
            return Math.Floor(Math.Round(Section.Points.Min(p => p[3]), 3));
        }

        /// <summary>
        /// The sections across a path of X,Y vertices, Bulges giving each vertex's bulge for an
        /// arc to the next vertex (null or missing ones: straight). They are taken at its vertices,
        /// at every Interval along it from its start, or both (Mode; a point met by both is taken
        /// once), with chainages from StartChainage, and run square to the path (at a vertex along
        /// the corner's bisector, on an arc along the radius), Width to either side of it. With
        /// EdgeLines null their ground points are the surface's levels (the triangles the scan
        /// radius keeps) at the path, every CrossInterval out from it and at the ends, a point off
        /// the surface left out; otherwise they are where the section crosses the 3D lines
        /// (X,Y,Z vertices each), however far from the path, and Width and CrossInterval are not
        /// used.
        /// </summary>
        public static List<CrossSectionLine> GetCrossSections(double[] CenterLine, List<double> Bulges, MathFunctions.PointsMode Mode, double Interval, double StartChainage, double Width, double CrossInterval, List<Triangle> Triangles, double ScanRadius, List<double[]> EdgeLines)
        {
            List<CrossSectionLine> Sections = new List<CrossSectionLine>();
            // Repeated vertices are dropped, and with them the bulges of the segments between
            // them, by the same rule.
            double[] Path = frmCS.SimplifyingApexPoints(CenterLine, false, 3);
            List<double> PathBulges = new List<double>();
            for (int i = 0; i + 3 < CenterLine.Length; i += 2)
            {
                if (Math.Round(MathFunctions.GetDistTwoPts2D(new double[] { CenterLine[i], CenterLine[i + 1] }, new double[] { CenterLine[i + 2], CenterLine[i + 3] }), 3) != 0)
                    PathBulges.Add(Bulges != null && i / 2 < Bulges.Count ? Bulges[i / 2] : 0);
            }
            int Count = Path.Length / 2;
            if (Count < 2)
                return Sections;
            double[] Along = new double[Count];
            for (int k = 1; k < Count; k++)
            {
                Along[k] = Along[k - 1] + SegmentLength(Path, PathBulges, k - 1);
            }

            List<double> Distances = new List<double>();
            if (Mode != MathFunctions.PointsMode.Intervals)
                Distances.AddRange(Along);
            if (Mode != MathFunctions.PointsMode.Nodes)
            {
                for (int k = 0; Interval > 0 && k * Interval <= Along[Count - 1] + 1e-6; k++)
                {
                    Distances.Add(k * Interval);
                }
            }
            Distances.Sort();

            double Last = double.NaN;
            foreach (double Distance in Distances)
            {
                if (Distance - Last < 1e-6)
                    continue;
                Last = Distance;
                int Segment = 0;
                while (Segment < Count - 2 && Distance > Along[Segment + 1] + 1e-6)
                {
                    Segment++;
                }
                // { X, Y, direction } of the path coming into the point and going out of it; at a
                // vertex between two segments they differ.
                double[] In = PointOnSegment(Path, PathBulges, Segment, Distance - Along[Segment]);
                double[] Out = In;
                if (Segment + 2 < Count && Along[Segment + 1] - Distance < 1e-6)
                    Out = PointOnSegment(Path, PathBulges, Segment + 1, 0);

                double Reach = Width;
                if (EdgeLines != null)
                {
                    Reach = 0;
                    foreach (double[] Line in EdgeLines)
                    {
                        for (int j = 0; j + 2 < Line.Length; j += 3)
                        {
                            Reach = Math.Max(Reach, MathFunctions.GetDistTwoPts2D(In, new double[] { Line[j], Line[j + 1] }));
                        }
                    }
                }
                if (Reach <= 0)
                    continue;

                // The ends are the offset points of a three-point path through the point along
                // its two directions. The outer points stand far away, so that their offset lines
                // cannot cross this point's, which would drop it.
                double Far = 1000 * Reach;
                double[] Local = new double[] { In[0] - Far * Math.Cos(In[2]), In[1] - Far * Math.Sin(In[2]), In[0], In[1], In[0] + Far * Math.Cos(Out[2]), In[1] + Far * Math.Sin(Out[2]) };
                object[] Sides = frmCS.OffsetPoints(Local, false, frmCS.CarriagewaySide.both, Reach);
                double[] LeftSide = (double[])Sides[1];
                double[] RightSide = (double[])Sides[0];
                if (LeftSide.Length != 6 || RightSide.Length != 6)
                    continue;
                CrossSectionLine Section = new CrossSectionLine();
                Section.Chainage = StartChainage + Distance;
                Section.Centre = new double[] { In[0], In[1] };
                Section.LeftEnd = new double[] { LeftSide[2], LeftSide[3] };
                Section.RightEnd = new double[] { RightSide[2], RightSide[3] };
                // The unit vector from the path to the right end.
                double ux = (Section.RightEnd[0] - In[0]) / Reach;
                double uy = (Section.RightEnd[1] - In[1]) / Reach;

                if (EdgeLines == null)
                {
                    List<double> Offsets = new List<double> { -Width, 0, Width };
                    for (int j = 1; CrossInterval > 0 && j * CrossInterval < Width - 1e-6; j++)
                    {
                        Offsets.Add(-j * CrossInterval);
                        Offsets.Add(j * CrossInterval);
                    }
                    Offsets.Sort();
                    foreach (double Offset in Offsets)
                    {
                        double[] pt = new double[] { In[0] + Offset * ux, In[1] + Offset * uy, double.NaN };
                        MathFunctions.GetPlaneInnerPoint(ref pt, Triangles, ScanRadius);
                        if (!double.IsNaN(pt[2]))
                            Section.Points.Add(new double[] { Offset, pt[0], pt[1], pt[2] });
                    }
                }
                else
                {
                    foreach (double[] Line in EdgeLines)
                    {
                        for (int j = 0; j + 5 < Line.Length; j += 3)
                        {
                            double[] ipt = MathFunctions.GetIntersectPointTwoLines2D(new double[] { Line[j], Line[j + 1], Line[j + 2] }, new double[] { Line[j + 3], Line[j + 4], Line[j + 5] }, Section.LeftEnd, Section.RightEnd, false);
                            if (ipt != null)
                                Section.Points.Add(new double[] { (ipt[0] - In[0]) * ux + (ipt[1] - In[1]) * uy, ipt[0], ipt[1], ipt[2] });
                        }
                    }
                    Section.Points.Sort((p, q) => p[0].CompareTo(q[0]));
                    // A crossing at a vertex is found on both of its segments.
                    for (int j = Section.Points.Count - 1; j > 0; j--)
                    {
                        if (Section.Points[j][0] - Section.Points[j - 1][0] < 1e-6)
                            Section.Points.RemoveAt(j);
                    }
                }
                Sections.Add(Section);
            }
            return Sections;
        }

        /// <summary>
        /// The length of a segment of the path: its chord, or the arc's length.
        /// </summary>
        private static double SegmentLength(double[] Path, List<double> Bulges, int Segment)
        {
            double Chord = MathFunctions.GetDistTwoPts2D(new double[] { Path[2 * Segment], Path[2 * Segment + 1] }, new double[] { Path[2 * Segment + 2], Path[2 * Segment + 3] });
            double Bulge = Bulges[Segment];
            if (Bulge == 0)
                return Chord;
            double Turn = 4 * Math.Atan(Bulge);
            return Chord / (2 * Math.Abs(Math.Sin(Turn / 2))) * Math.Abs(Turn);
        }

        /// <summary>
        /// { X, Y, direction of the path in radians } at Distance along a segment from its start.
        /// </summary>
        private static double[] PointOnSegment(double[] Path, List<double> Bulges, int Segment, double Distance)
        {
            double[] A = new double[] { Path[2 * Segment], Path[2 * Segment + 1] };
            double[] B = new double[] { Path[2 * Segment + 2], Path[2 * Segment + 3] };
            double Chord = MathFunctions.GetDistTwoPts2D(A, B);
            double Bulge = Bulges[Segment];
            if (Bulge == 0)
            {
                double t = Distance / Chord;
                return new double[] { A[0] + t * (B[0] - A[0]), A[1] + t * (B[1] - A[1]), MathFunctions.GetAngleinRadiansOfLine2D(A, B) };
            }
            // The arc turns by 4 atan(Bulge), anticlockwise when positive; its centre stands
            // Chord (1 - Bulge^2) / (4 Bulge) to the left of the chord's middle.
            double Turn = 4 * Math.Atan(Bulge);
            double Radius = Chord / (2 * Math.Abs(Math.Sin(Turn / 2)));
            double Off = Chord * (1 - Bulge * Bulge) / (4 * Bulge);
            double cx = (A[0] + B[0]) / 2 - (B[1] - A[1]) / Chord * Off;
            double cy = (A[1] + B[1]) / 2 + (B[0] - A[0]) / Chord * Off;
            double Angle = Math.Atan2(A[1] - cy, A[0] - cx) + Math.Sign(Turn) * Distance / Radius;
            return new double[] { cx + Radius * Math.Cos(Angle), cy + Radius * Math.Sin(Angle), Angle + Math.Sign(Turn) * Math.PI / 2 };
        }
    }
}
