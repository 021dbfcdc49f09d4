/*
 * Collects the settings for cross-sections along a path and keeps them in the shared defaults
 * table, and also provides two static geometry helpers. On load, the controls are bound to that
 * table, and two handlers switch off the interval, width and spacing inputs that the current
 * choices make unused. Next commits pending edits and copies the choices into the internal fields.
 * When the caller put a polyline in Tag, Next also reads that path and asks the user for a point,
 * optional 3D lines and a CSV file, then closes with OK. Closing the form by any route accepts the
 * table's changes. SimplifyingApexPoints drops points that repeat in plan, and OffsetPoints moves
 * each vertex sideways along a bisector and filters out offset lines that cross.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AEC;
using AEC.DelaunayTriangulator;
using My.Acad.Introp;
using My.Acad.Introp.common;
using System.IO;
using TerrainLib;
namespace ObtaTec
{
    public partial class frmCS : Form
    {
        /// <summary>
        /// Holds whatever the drawing's GetPoint returns. It stays null until Next is clicked while
        /// a polyline is in Tag.
        /// </summary>
        internal object GridDrawingPoint = null;
        /// <summary>
        /// Set by Next to "3D Lines" or "Terrain". It stays empty until then.
        /// </summary>
        internal string GroundLevelsSource = "";
        /// <summary>
        /// A flat X,Y array with a stride of 2, so the vertex count is Length / 2. It is null until
        /// a path has been read.
        /// </summary>
        internal double[] CenterLineCoordinates = null;
        /// <summary>
        /// Has one bulge per vertex, in the same order as CenterLineCoordinates. Next clears it
        /// before refilling, so it never mixes two paths.
        /// </summary>
        internal List<double> BulgeFactors = new List<double>();
        /// <summary>
        /// Copied from the combo index when Next is clicked. The Nodes default applies only if Next
        /// never runs.
        /// </summary>
        internal MathFunctions.PointsMode SelectedPointsMode = MathFunctions.PointsMode.Nodes;
        /// <summary>
        /// Set only after the save dialog returns OK, so an empty value means no file was chosen.
        /// </summary>
        internal string OutputFileName = "";
        /// <summary>
        /// Filled only when the 3D Lines option is checked. Next clears it every time a path is
        /// read.
        /// </summary>
        internal List<Acad3DPolyline> ListEdgeLines = new List<Acad3DPolyline>();
        public frmCS()
        {
            // Builds the controls and their data bindings. The Load handler relies on these
            // already existing.
            InitializeComponent();
        }
        /// <summary>
        /// Drops consecutive points that coincide in plan and returns a flat X,Y or X,Y,Z array
        /// with the same stride as the input. Fewer than two points, or all points coinciding,
        /// gives an empty array.
        /// </summary>
        public static double[] SimplifyingApexPoints(double[] Coordinates, bool Is3D, int DecimalPrecision)
        {
            // Collects the kept coordinates with the input's stride. It stays empty if no pair is
            // kept.
            List<double> outpoints = new List<double>();
            // Stride of the flat array: 2 for X,Y and 3 for X,Y,Z.
            int interval = 2;
            if (Is3D == true)
            {
                interval = 3;
            }
            // Both buffers are reused for every pair and fully overwritten each time. In 2D their
            // Z is forced to 0.
            double[] point1 = new double[3];
            double[] point2 = new double[3];
            // Walks consecutive pairs, so the loop runs one fewer time than the point count.
            for (int i = 0; i < ((Coordinates.Length) / (interval) - 1); i++)
            {
                point1[0] = Coordinates[i * interval];
                point1[1] = Coordinates[(i * interval) + 1];
                point1[2] = Is3D == true ? Coordinates[(i * interval) + 2] : 0;

                point2[0] = Coordinates[((i + 1) * interval)];
                point2[1] = Coordinates[((i + 1) * interval) + 1];
                point2[2] = Is3D == true ? Coordinates[((i + 1) * interval) + 2] : 0;

                // Only plan distance is tested, so points that differ only in Z still count as
                // repeats. For example, with precision 3, (0,0) to (0.0004,0) rounds to 0 and is
                // skipped, so the output starts at (0.0004,0).
                if (Math.Round(MathFunctions.GetDistTwoPts2D(point1, point2),DecimalPrecision)==0)
                {
                    continue;
                }

                // The first kept pair writes both of its ends. Later pairs write only their far
                // end so that shared points are not written twice.
                if (outpoints.Count == 0)
                {
                    // For example, 2D input (0,0),(0,0),(5,0) skips the first pair, then writes
                    // both ends of the second pair, giving (0,0),(5,0) as four values.
                    outpoints.Add(point1[0]);
                    outpoints.Add(point1[1]);
                    if (Is3D == true)
                    {
                        outpoints.Add(point1[2]);
                    }
                    outpoints.Add(point2[0]);
                    outpoints.Add(point2[1]);
                    if (Is3D == true)
                    {
                        outpoints.Add(point2[2]);
                    }
                }
                else
                {
                    // The test compares consecutive input points, not the last kept point. With
                    // precision 3, (0,0),(0.0004,0),(0.0008,0) skips both pairs and returns an
                    // empty array, although the ends are 0.0008 apart.
                    outpoints.Add(point2[0]);
                    outpoints.Add(point2[1]);
                    if (Is3D == true)
                    {
                        outpoints.Add(point2[2]);
                    }
                }
            }
            return outpoints.ToArray();
        }
        /// <summary>
        /// Builds offset vertices at Offset distance from each path vertex, along the bisector of
        /// the adjoining segments. The result holds one flat array for left or right, or two arrays
        /// for both, with the right array first and the left array last.
        /// </summary>
        public static object[] OffsetPoints(double[] Coordinates, bool Is3D, CarriagewaySide CarriageWaySide, double Offset)
        {
            // Stride of the flat input and output arrays.
            int interval = (Is3D == true) ? 3 : 2;
            // Each entry is one side's flat coordinate array.
            List<object> outpoints = new List<object>();

            // Holds the lines of the first side built for every request, including a right-only
            // request. RightOffsetLine is filled only for both.
            List<AECLine> LeftOffsetLine = new List<AECLine>();
            List<AECLine> RightOffsetLine = new List<AECLine>();

            // All three angles are in radians. LineAngle is the incoming segment and NextAngle the
            // outgoing one, except at the two ends of the path.
            double Angle = 0;
            double NextAngle = 0;
            double LineAngle = 0;

            // Repeats are removed first, because a zero-length segment would give no usable angle
            // for the bisector.
            Coordinates = MathFunctions.RemovingDuplicatePoints(Coordinates, Is3D, 4);

            try
            {
                for (int i = 0; i < Coordinates.Length / interval; i++)
                {
                    Point PrevPoint = null;
                    Point CurPoint = null;
                    Point NextPoint = null;

                    int nextindex = i + 1;
                    // The first vertex has no previous segment, so both angles come from its
                    // outgoing segment and the bisector is that segment's own direction.
                    if (i == 0)
                    {
                        // A path with a single point fails here when it reads the next point. The
                        // catch below then returns empty arrays.
                        CurPoint = new Point(Coordinates[interval * i], Coordinates[interval * i + 1], interval == 3 ? Coordinates[(interval * i) + 2] : 0, "");
                        NextPoint = new Point(Coordinates[interval * (i + 1)], Coordinates[interval * (i + 1) + 1], interval == 3 ? Coordinates[(interval * (i + 1)) + 2] : 0, "");

                        LineAngle = MathFunctions.GetAngleinRadiansOfLine2D(new double[] { CurPoint.X, CurPoint.Y, CurPoint.Z }, new double[] { NextPoint.X, NextPoint.Y, NextPoint.Z });
                        NextAngle = MathFunctions.GetAngleinRadiansOfLine2D(new double[] { CurPoint.X, CurPoint.Y, CurPoint.Z }, new double[] { NextPoint.X, NextPoint.Y, NextPoint.Z });
                    }
                    else if (i == Coordinates.Length / interval - 1)
                    {
                        // The last vertex has no outgoing segment, so both angles come from its
                        // incoming segment, mirroring the first vertex.
                        PrevPoint = new Point(Coordinates[interval * (i - 1)], Coordinates[interval * (i - 1) + 1], interval == 3 ? Coordinates[(interval * (i - 1)) + 2] : 0, "");
                        CurPoint = new Point(Coordinates[interval * (i)], Coordinates[interval * (i) + 1], interval == 3 ? Coordinates[(interval * (i)) + 2] : 0, "");

                        NextAngle = MathFunctions.GetAngleinRadiansOfLine2D(new double[] { PrevPoint.X, PrevPoint.Y, PrevPoint.Z }, new double[] { CurPoint.X, CurPoint.Y, CurPoint.Z });
                        LineAngle = MathFunctions.GetAngleinRadiansOfLine2D(new double[] { PrevPoint.X, PrevPoint.Y, PrevPoint.Z }, new double[] { CurPoint.X, CurPoint.Y, CurPoint.Z });
                    }
                    else
                    {
                        // An interior vertex uses its incoming segment for LineAngle and its
                        // outgoing segment for NextAngle, so the bisector splits the bend.
                        PrevPoint = new Point(Coordinates[interval * (i - 1)], Coordinates[interval * (i - 1) + 1], (interval == 3) ? Coordinates[(interval * (i - 1)) + 2] : 0, "");
                        CurPoint = new Point(Coordinates[interval * i], Coordinates[interval * i + 1], interval == 3 ? Coordinates[(interval * i) + 2] : 0, "");
                        NextPoint = new Point(Coordinates[interval * (i + 1)], Coordinates[interval * (i + 1) + 1], interval == 3 ? Coordinates[(interval * (i + 1)) + 2] : 0, "");

                        LineAngle = MathFunctions.GetAngleinRadiansOfLine2D(new double[] { PrevPoint.X, PrevPoint.Y, PrevPoint.Z }, new double[] { CurPoint.X, CurPoint.Y, CurPoint.Z });
                        NextAngle = MathFunctions.GetAngleinRadiansOfLine2D(new double[] { CurPoint.X, CurPoint.Y, CurPoint.Z }, new double[] { NextPoint.X, NextPoint.Y, NextPoint.Z });
                    }
                    Angle = MathFunctions.GetBisectionAngleofTwoLines(LineAngle, NextAngle);
                    // The bisector points to the right of the path. The left side, alone or with
                    // the right, is the bisector turned by half a turn.
                    if (CarriageWaySide != CarriagewaySide.right)
                        Angle = Angle + Math.PI;
                    // For example, vertex (10,0) with Angle π/2 and Offset 5 gives about (10,5).
                    // The offset vertex keeps the path vertex's Z.
                    Point CurPoint1 = new Point(0, 0, 0, "");
                    CurPoint1.X = CurPoint.X + (Offset * Math.Cos(Angle));
                    CurPoint1.Y = CurPoint.Y + (Offset * Math.Sin(Angle));
                    CurPoint1.Z = CurPoint.Z;

                    // Each offset line runs from the path vertex (_Vertex1) to the offset vertex
                    // (_Vertex2). Only _Vertex2 is written to the output later.
                    LeftOffsetLine.Add(new AECLine(CurPoint, CurPoint1));
                    // For both sides the right side is the left direction plus a further half
                    // turn. Those lines go to RightOffsetLine.
                    if (CarriageWaySide == CarriagewaySide.both)
                    {
                        CurPoint1 = new Point(0, 0, 0, "");
                        // Adding π to an angle that was already turned by π gives the unturned
                        // bisector direction plus 2π. For example, π/2 becomes 3π/2 for the first
                        // side and 5π/2 here, which points the same way as π/2.
                        Angle = Angle + Math.PI;
                        CurPoint1.X = CurPoint.X + (Offset * Math.Cos(Angle));
                        CurPoint1.Y = CurPoint.Y + (Offset * Math.Sin(Angle));
                        CurPoint1.Z = CurPoint.Z;
                        RightOffsetLine.Add(new AECLine(CurPoint, CurPoint1));
                    }
                }
            }
            catch
            {
                // Only a message is shown. Any lines built before the error still go through the
                // crossing filter below, so the output can hold fewer vertices than the path.
                BL.iMsgBox("Error in offset points");
            }

            // A line crossing several longer lines is added once per crossing. The Contains test
            // below is not affected by those repeats.
            List<AECLine> InvalidLines = new List<AECLine>();
            // An offset line that crosses a longer offset line is marked invalid. Its vertex is
            // then left out, which keeps the offset path from looping back at sharp inner bends.
            for (int i = 0; i < LeftOffsetLine.Count; i++)
            {
                AECLine line1 = LeftOffsetLine[i];
                foreach (AECLine line2 in LeftOffsetLine)
                {
                    AECLine line3 = line2;
                    // A line is compared against every other line but never against itself.
                    if (line1 == line3) continue;
                    // Only X and Y are used, with Z set to 0, so the crossing test is in plan.
                    double[] ipt = MathFunctions.GetIntersectPointTwoLines2D(new double[] { line1._Vertex1.X, line1._Vertex1.Y, 0 }, new double[] { line1._Vertex2.X, line1._Vertex2.Y, 0 }, new double[] { line3._Vertex1.X, line3._Vertex1.Y, 0 }, new double[] { line3._Vertex2.X, line3._Vertex2.Y, 0 }, false);
                    // The comparison is strict, so when two crossing lines have equal length
                    // neither of them is marked.
                    if (ipt != null && line1.Length < line3.Length)
                    {
                        InvalidLines.Add(line1);
                    }
                }
            }
            // Vertices filtered out above leave no gap marker, so the output can have fewer points
            // than the path.
            List<double> leftoffsetpoints = new List<double>();
            for (int i = 0; i < LeftOffsetLine.Count; i++)
            {
                // The valid offset vertices are kept in path order, with Z added only for 3D
                // input.
                if (InvalidLines.Contains(LeftOffsetLine[i]) == false)
                {
                    leftoffsetpoints.Add(LeftOffsetLine[i]._Vertex2.X);
                    leftoffsetpoints.Add(LeftOffsetLine[i]._Vertex2.Y);
                    if (Is3D == true) leftoffsetpoints.Add(LeftOffsetLine[i]._Vertex2.Z);
                }
            }
            // The second side goes through the same crossing filter, applied to its own lines
            // only.
            if (CarriageWaySide == CarriagewaySide.both)
            {
                // The list is reused for the right side, so the left side's marks must be cleared
                // first.
                InvalidLines.Clear();
                for (int i = 0; i < RightOffsetLine.Count; i++)
                {
                    AECLine line1 = RightOffsetLine[i];
                    foreach (AECLine line2 in RightOffsetLine)
                    {
                        AECLine line3 = line2;
                        if (line1 == line3) continue;
                        double[] ipt = MathFunctions.GetIntersectPointTwoLines2D(new double[] { line1._Vertex1.X, line1._Vertex1.Y, 0 }, new double[] { line1._Vertex2.X, line1._Vertex2.Y, 0 }, new double[] { line3._Vertex1.X, line3._Vertex1.Y, 0 }, new double[] { line3._Vertex2.X, line3._Vertex2.Y, 0 }, false);
                        if (ipt != null && line1.Length < line3.Length)
                        {
                            InvalidLines.Add(line1);
                        }
                    }
                }
                List<double> rightoffsetpoints = new List<double>();
                for (int i = 0; i < RightOffsetLine.Count; i++)
                {
                    if (InvalidLines.Contains(RightOffsetLine[i]) == false)
                    {
                        rightoffsetpoints.Add(RightOffsetLine[i]._Vertex2.X);
                        rightoffsetpoints.Add(RightOffsetLine[i]._Vertex2.Y);
                        if (Is3D == true) rightoffsetpoints.Add(RightOffsetLine[i]._Vertex2.Z);
                    }
                }
                // The right array is added before the left one, so callers read index 0 as right
                // only when both sides are requested.
                outpoints.Add(rightoffsetpoints.ToArray());
            }
            // The first-side array is always added last. For left or right alone the result has
            // one element, and for both it is [right, left].
            outpoints.Add(leftoffsetpoints.ToArray());
            return outpoints.ToArray();
        }
        /// <summary>
        /// Any value other than right turns the first side by half a turn, so left and both share
        /// that branch.
        /// </summary>
        public enum CarriagewaySide
        {
            left, right, both
        }
        /// <summary>
        /// Binds the controls to the shared defaults table, so values edited here become the
        /// defaults that other forms see.
        /// </summary>
        private void frmCS_Load(object sender, System.EventArgs e)
        {
            // These indexes are set before the source becomes the shared table. The bound PMode
            // and GraphType columns can then replace these picks.
            this.cBoxPMode.SelectedIndex = (int)MathFunctions.PointsMode.Nodes;
            this.cBoxGraphType.SelectedIndex = 0;
            // The shared defaults dataset replaces the designer's own TerrainDefaults instance as
            // the source, so edits land where other forms read them.
            this.bsTerrainData.DataSource = frmObtaTec.dsDefaults;
            this.bsTerrainData.DataMember = frmObtaTec.dsDefaults.Defaults.TableName;
            // Index 0 is "Nodes", which takes points only at path vertices, so the interval length
            // does not apply and is disabled.
            if (cBoxPMode.SelectedIndex == (int)MathFunctions.PointsMode.Nodes)
            {
                this.lblIntvLen.Enabled = this.txtLInterval.Enabled = false;
            }
            else
            {
                this.lblIntvLen.Enabled = this.txtLInterval.Enabled = true;
            }
        }

        private void frmCS_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Commits the edited values as the table's baseline, so they remain as the saved
            // defaults after the form closes.
            frmObtaTec.dsDefaults.Defaults.AcceptChanges();
        }
        private void cBoxPMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any mode other than "Nodes" samples at intervals, so the interval field is enabled
            // for those modes.
            if (cBoxPMode.SelectedIndex == (int)MathFunctions.PointsMode.Nodes)
            {
                this.lblIntvLen.Enabled = this.txtLInterval.Enabled = false;
            }
            else
            {
                this.lblIntvLen.Enabled = this.txtLInterval.Enabled = true;
            }
        }

        /// <summary>
        /// Sections taken from 3D lines ignore the section interval and width, so those fields are
        /// disabled while that option is checked.
        /// </summary>
        private void rbFrom3dLines_CheckedChanged(object sender, EventArgs e)
        {
            this.lblCrossSections_CrossChainageInterval.Enabled = !this.rbFrom3dLines.Checked;
            this.lblCrossSections_CrossSectionWidth.Enabled = !this.rbFrom3dLines.Checked;
            this.txtCSInterval.Enabled = !this.rbFrom3dLines.Checked;
            this.txtCSWidth.Enabled = !this.rbFrom3dLines.Checked;
        }

        /// <summary>
        /// Reads the choices into the fields and closes with OK. Shown for a path (the main window
        /// passes its polyline in Tag), it also takes the path's vertices and bulges, the point
        /// picked for the grid of graphs, the 3D lines when the levels come from them, and the
        /// CSV file to write; cancelling the file dialog keeps the form open.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Pushes any pending edit of the current row into the table before values are read
            // here and before AcceptChanges runs at close.
            this.bsTerrainData.EndEdit();
            // These two strings are the values that callers receive for the levels source.
            this.GroundLevelsSource = this.rbFrom3dLines.Checked ? "3D Lines" : "Terrain";
            // The list's items are in the order of the enum: Nodes, Intervals, both.
            this.SelectedPointsMode = (MathFunctions.PointsMode)this.cBoxPMode.SelectedIndex;
            // When Tag is not a lightweight polyline, only the settings are taken and the form
            // closes with OK without any prompts.
            AcadLWPolyline CenterLine = this.Tag as AcadLWPolyline;
            if (CenterLine != null)
            {
                // Lightweight polyline coordinates are X,Y pairs, which the stride of 2 in the
                // loop below depends on.
                this.CenterLineCoordinates = (double[])CenterLine.Coordinates;
                this.BulgeFactors.Clear();
                for (int i = 0; i < this.CenterLineCoordinates.Length / 2; i++)
                {
                    // GetBulge is read by vertex index, so bulge i belongs to vertex i of
                    // CenterLineCoordinates.
                    this.BulgeFactors.Add(CenterLine.GetBulge(i));
                }
                // Waits for the user to pick a point in the active drawing before the next step
                // runs.
                this.GridDrawingPoint = BL.objACAD.ActiveDocument.Utility.GetPoint(Type.Missing, "Pick the point for the cross-section graphs");
                this.ListEdgeLines.Clear();
                if (this.rbFrom3dLines.Checked)
                    this.ListEdgeLines.AddRange(frmObtaTec.Select3DPolylines("Select the 3D lines for the levels"));
                SaveFileDialog dlgSave = new SaveFileDialog();
                dlgSave.Filter = "Comma Separated Values (*.CSV)|*.csv";
                dlgSave.FileName = "Cross Sections.csv";
                // A cancel returns before DialogResult is set, so the form stays open. The path,
                // point and lines already read are overwritten on the next click.
                if (dlgSave.ShowDialog(this) != DialogResult.OK)
                    return;
                this.OutputFileName = dlgSave.FileName;
            }
            // Setting DialogResult to OK is what a caller showing this as a dialog reads once it
            // closes.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #region DESIGNER CODE START

        /// <summary>
        /// Owns the binding source, and Dispose frees it.
        /// </summary>
        private IContainer components = null;
        private TextBox txtLInterval;
        private Label lblIntvLen;
        private Label lblCrossSections_CrossChainageInterval;
        private TextBox txtCSInterval;
        private Label label3;
        private TextBox txtVM;
        private Label label4;
        private TextBox txtScale;
        private Button btnNext;
        private Label lblCrossSections_CrossSectionWidth;
        private TextBox txtCSWidth;
        private GroupBox groupBox1;
        private RadioButton rbFromTerrain;
        private RadioButton rbFrom3dLines;
        private TextBox txtTextHeight;
        private Label label6;
        private TextBox txtLevelRowSpacing;
        private Label label7;
        private Label label9;
        private NumericUpDown numUpDown_GraphsPerRow;
        private TextBox txtGridSpacing;
        private Label label8;
        private ComboBox cBoxPMode;
        private Label label10;
        private Label label11;
        private ComboBox cBoxGraphType;
        private BindingSource bsTerrainData;
        /// <summary>
        /// The design-time dataset. The Load handler replaces it as the binding source with the
        /// shared table.
        /// </summary>
        private TerrainDefaults terrainDefaults;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBoxGraphOptions;
        private Button btnHelp;
        private TextBox txtbStartChainage;
        private Label label1;
        private Panel panelGraphOptions;


        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, and the base form then frees
            // the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Binds each input to a named column of bsTerrainData, and the literal Text values set
        /// here give way to the bound values. The graphs-per-row box has a minimum of 1, and the
        /// combo lists follow the enum order used by Next.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCS));
            this.txtLInterval = new System.Windows.Forms.TextBox();
            this.bsTerrainData = new System.Windows.Forms.BindingSource(this.components);
            this.terrainDefaults = new TerrainDefaults();
            this.lblIntvLen = new System.Windows.Forms.Label();
            this.lblCrossSections_CrossChainageInterval = new System.Windows.Forms.Label();
            this.txtCSInterval = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVM = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtScale = new System.Windows.Forms.TextBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.lblCrossSections_CrossSectionWidth = new System.Windows.Forms.Label();
            this.txtCSWidth = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbFromTerrain = new System.Windows.Forms.RadioButton();
            this.rbFrom3dLines = new System.Windows.Forms.RadioButton();
            this.txtTextHeight = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLevelRowSpacing = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numUpDown_GraphsPerRow = new System.Windows.Forms.NumericUpDown();
            this.txtGridSpacing = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cBoxPMode = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cBoxGraphType = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtbStartChainage = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBoxGraphOptions = new System.Windows.Forms.GroupBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.panelGraphOptions = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.bsTerrainData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terrainDefaults)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_GraphsPerRow)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxGraphOptions.SuspendLayout();
            this.panelGraphOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtLInterval
            // 
            this.txtLInterval.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTerrainData, "SectionInt", true));
            this.txtLInterval.Location = new System.Drawing.Point(90, 44);
            this.txtLInterval.Name = "txtLInterval";
            this.txtLInterval.Size = new System.Drawing.Size(91, 20);
            this.txtLInterval.TabIndex = 0;
            this.txtLInterval.Text = "30";
            this.txtLInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bsTerrainData
            // 
            this.bsTerrainData.DataMember = "Defaults";
            this.bsTerrainData.DataSource = this.terrainDefaults;
            // 
            // terrainDefaults
            // 
            this.terrainDefaults.DataSetName = "TerrainDefaults";
            this.terrainDefaults.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblIntvLen
            // 
            this.lblIntvLen.AutoSize = true;
            this.lblIntvLen.Location = new System.Drawing.Point(6, 49);
            this.lblIntvLen.Name = "lblIntvLen";
            this.lblIntvLen.Size = new System.Drawing.Size(78, 13);
            this.lblIntvLen.TabIndex = 1;
            this.lblIntvLen.Text = "Interval Length";
            // 
            // lblCrossSections_CrossChainageInterval
            // 
            this.lblCrossSections_CrossChainageInterval.AutoSize = true;
            this.lblCrossSections_CrossChainageInterval.Location = new System.Drawing.Point(6, 48);
            this.lblCrossSections_CrossChainageInterval.Name = "lblCrossSections_CrossChainageInterval";
            this.lblCrossSections_CrossChainageInterval.Size = new System.Drawing.Size(119, 13);
            this.lblCrossSections_CrossChainageInterval.TabIndex = 3;
            this.lblCrossSections_CrossChainageInterval.Text = "Cross Chainage Interval";
            // 
            // txtCSInterval
            // 
            this.txtCSInterval.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTerrainData, "CSIntv", true));
            this.txtCSInterval.Location = new System.Drawing.Point(131, 45);
            this.txtCSInterval.Name = "txtCSInterval";
            this.txtCSInterval.Size = new System.Drawing.Size(52, 20);
            this.txtCSInterval.TabIndex = 2;
            this.txtCSInterval.Text = "1";
            this.txtCSInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Vertical Magnification";
            // 
            // txtVM
            // 
            this.txtVM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTerrainData, "VM", true));
            this.txtVM.Location = new System.Drawing.Point(156, 45);
            this.txtVM.Name = "txtVM";
            this.txtVM.Size = new System.Drawing.Size(68, 20);
            this.txtVM.TabIndex = 4;
            this.txtVM.Text = "10";
            this.txtVM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Scale Factor";
            // 
            // txtScale
            // 
            this.txtScale.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTerrainData, "SF", true));
            this.txtScale.Location = new System.Drawing.Point(156, 19);
            this.txtScale.Name = "txtScale";
            this.txtScale.Size = new System.Drawing.Size(68, 20);
            this.txtScale.TabIndex = 6;
            this.txtScale.Text = "1";
            this.txtScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(386, 255);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 8;
            this.btnNext.Text = "&Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblCrossSections_CrossSectionWidth
            // 
            this.lblCrossSections_CrossSectionWidth.AutoSize = true;
            this.lblCrossSections_CrossSectionWidth.Location = new System.Drawing.Point(6, 22);
            this.lblCrossSections_CrossSectionWidth.Name = "lblCrossSections_CrossSectionWidth";
            this.lblCrossSections_CrossSectionWidth.Size = new System.Drawing.Size(103, 13);
            this.lblCrossSections_CrossSectionWidth.TabIndex = 10;
            this.lblCrossSections_CrossSectionWidth.Text = "Cross-Section Width";
            // 
            // txtCSWidth
            // 
            this.txtCSWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTerrainData, "CSWidth", true));
            this.txtCSWidth.Location = new System.Drawing.Point(131, 19);
            this.txtCSWidth.Name = "txtCSWidth";
            this.txtCSWidth.Size = new System.Drawing.Size(52, 20);
            this.txtCSWidth.TabIndex = 9;
            this.txtCSWidth.Text = "30";
            this.txtCSWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbFromTerrain);
            this.groupBox1.Controls.Add(this.rbFrom3dLines);
            this.groupBox1.Location = new System.Drawing.Point(6, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(199, 47);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cross-Sections from";
            // 
            // rbFromTerrain
            // 
            this.rbFromTerrain.AutoSize = true;
            this.rbFromTerrain.Checked = true;
            this.rbFromTerrain.Location = new System.Drawing.Point(6, 19);
            this.rbFromTerrain.Name = "rbFromTerrain";
            this.rbFromTerrain.Size = new System.Drawing.Size(58, 17);
            this.rbFromTerrain.TabIndex = 1;
            this.rbFromTerrain.TabStop = true;
            this.rbFromTerrain.Text = "Terrain";
            this.rbFromTerrain.UseVisualStyleBackColor = true;
            // 
            // rbFrom3dLines
            // 
            this.rbFrom3dLines.AutoSize = true;
            this.rbFrom3dLines.Location = new System.Drawing.Point(104, 19);
            this.rbFrom3dLines.Name = "rbFrom3dLines";
            this.rbFrom3dLines.Size = new System.Drawing.Size(67, 17);
            this.rbFrom3dLines.TabIndex = 0;
            this.rbFrom3dLines.Text = "3D Lines";
            this.rbFrom3dLines.UseVisualStyleBackColor = true;
            this.rbFrom3dLines.CheckedChanged += new System.EventHandler(this.rbFrom3dLines_CheckedChanged);
            // 
            // txtTextHeight
            // 
            this.txtTextHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTerrainData, "CSTxtHgt", true));
            this.txtTextHeight.Location = new System.Drawing.Point(156, 148);
            this.txtTextHeight.Name = "txtTextHeight";
            this.txtTextHeight.Size = new System.Drawing.Size(68, 20);
            this.txtTextHeight.TabIndex = 13;
            this.txtTextHeight.Text = "0.3";
            this.txtTextHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Text Height";
            // 
            // txtLevelRowSpacing
            // 
            this.txtLevelRowSpacing.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTerrainData, "RS", true));
            this.txtLevelRowSpacing.Location = new System.Drawing.Point(156, 96);
            this.txtLevelRowSpacing.Name = "txtLevelRowSpacing";
            this.txtLevelRowSpacing.Size = new System.Drawing.Size(68, 20);
            this.txtLevelRowSpacing.TabIndex = 15;
            this.txtLevelRowSpacing.Text = "10";
            this.txtLevelRowSpacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Level Row Spacing";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 176);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "No of CS Graphs/Row";
            // 
            // numUpDown_GraphsPerRow
            // 
            this.numUpDown_GraphsPerRow.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTerrainData, "ColPerRow", true));
            this.numUpDown_GraphsPerRow.Location = new System.Drawing.Point(156, 174);
            this.numUpDown_GraphsPerRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_GraphsPerRow.Name = "numUpDown_GraphsPerRow";
            this.numUpDown_GraphsPerRow.Size = new System.Drawing.Size(84, 20);
            this.numUpDown_GraphsPerRow.TabIndex = 18;
            this.numUpDown_GraphsPerRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDown_GraphsPerRow.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // txtGridSpacing
            // 
            this.txtGridSpacing.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTerrainData, "GridSpace", true));
            this.txtGridSpacing.Location = new System.Drawing.Point(156, 122);
            this.txtGridSpacing.Name = "txtGridSpacing";
            this.txtGridSpacing.Size = new System.Drawing.Size(68, 20);
            this.txtGridSpacing.TabIndex = 21;
            this.txtGridSpacing.Text = "10";
            this.txtGridSpacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(141, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Min. Space B/W CS Graphs";
            // 
            // cBoxPMode
            // 
            this.cBoxPMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsTerrainData, "PMode", true));
            this.cBoxPMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPMode.FormattingEnabled = true;
            this.cBoxPMode.Items.AddRange(new object[] {
            "Nodes",
            "Intervals",
            "Nodes & Intervals"});
            this.cBoxPMode.Location = new System.Drawing.Point(90, 17);
            this.cBoxPMode.Name = "cBoxPMode";
            this.cBoxPMode.Size = new System.Drawing.Size(109, 21);
            this.cBoxPMode.TabIndex = 22;
            this.cBoxPMode.SelectedIndexChanged += new System.EventHandler(this.cBoxPMode_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "Points Mode";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "Graph Type";
            // 
            // cBoxGraphType
            // 
            this.cBoxGraphType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsTerrainData, "GraphType", true));
            this.cBoxGraphType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxGraphType.FormattingEnabled = true;
            this.cBoxGraphType.Items.AddRange(new object[] {
            "Standard"});
            this.cBoxGraphType.Location = new System.Drawing.Point(155, 71);
            this.cBoxGraphType.Name = "cBoxGraphType";
            this.cBoxGraphType.Size = new System.Drawing.Size(77, 21);
            this.cBoxGraphType.TabIndex = 24;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtbStartChainage);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cBoxPMode);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtLInterval);
            this.groupBox2.Controls.Add(this.lblIntvLen);
            this.groupBox2.Location = new System.Drawing.Point(6, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(199, 95);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Path Segmentation";
            // 
            // txtbStartChainage
            // 
            this.txtbStartChainage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTerrainData, "StartChainage", true));
            this.txtbStartChainage.Location = new System.Drawing.Point(90, 69);
            this.txtbStartChainage.Name = "txtbStartChainage";
            this.txtbStartChainage.Size = new System.Drawing.Size(93, 20);
            this.txtbStartChainage.TabIndex = 25;
            this.txtbStartChainage.Text = "0";
            this.txtbStartChainage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Chainage";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtCSInterval);
            this.groupBox3.Controls.Add(this.lblCrossSections_CrossChainageInterval);
            this.groupBox3.Controls.Add(this.txtCSWidth);
            this.groupBox3.Controls.Add(this.lblCrossSections_CrossSectionWidth);
            this.groupBox3.Location = new System.Drawing.Point(6, 166);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(199, 74);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Cross Sections ";
            // 
            // groupBoxGraphOptions
            // 
            this.groupBoxGraphOptions.Controls.Add(this.label11);
            this.groupBoxGraphOptions.Controls.Add(this.txtGridSpacing);
            this.groupBoxGraphOptions.Controls.Add(this.txtTextHeight);
            this.groupBoxGraphOptions.Controls.Add(this.cBoxGraphType);
            this.groupBoxGraphOptions.Controls.Add(this.label6);
            this.groupBoxGraphOptions.Controls.Add(this.numUpDown_GraphsPerRow);
            this.groupBoxGraphOptions.Controls.Add(this.label9);
            this.groupBoxGraphOptions.Controls.Add(this.label8);
            this.groupBoxGraphOptions.Controls.Add(this.txtScale);
            this.groupBoxGraphOptions.Controls.Add(this.label4);
            this.groupBoxGraphOptions.Controls.Add(this.txtVM);
            this.groupBoxGraphOptions.Controls.Add(this.label3);
            this.groupBoxGraphOptions.Controls.Add(this.txtLevelRowSpacing);
            this.groupBoxGraphOptions.Controls.Add(this.label7);
            this.groupBoxGraphOptions.Location = new System.Drawing.Point(6, 8);
            this.groupBoxGraphOptions.Name = "groupBoxGraphOptions";
            this.groupBoxGraphOptions.Size = new System.Drawing.Size(238, 228);
            this.groupBoxGraphOptions.TabIndex = 28;
            this.groupBoxGraphOptions.TabStop = false;
            this.groupBoxGraphOptions.Text = "Graph Display Options";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(6, 255);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(37, 23);
            this.btnHelp.TabIndex = 29;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // panelGraphOptions
            // 
            this.panelGraphOptions.Controls.Add(this.groupBoxGraphOptions);
            this.panelGraphOptions.Location = new System.Drawing.Point(211, 4);
            this.panelGraphOptions.Name = "panelGraphOptions";
            this.panelGraphOptions.Size = new System.Drawing.Size(250, 245);
            this.panelGraphOptions.TabIndex = 30;
            // 
            // frmCS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 284);
            this.Controls.Add(this.panelGraphOptions);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnNext);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmCS";
            this.Text = "Sections Along the Path";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCS_FormClosing);
            this.Load += new System.EventHandler(this.frmCS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsTerrainData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terrainDefaults)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_GraphsPerRow)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxGraphOptions.ResumeLayout(false);
            this.groupBoxGraphOptions.PerformLayout();
            this.panelGraphOptions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
