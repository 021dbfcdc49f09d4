/*
 * Runs a terrain workflow from form events. Points are imported and a surface is built. Polylines
 * and lines picked in the drawing become rows in BL.dsTerrainData, and then level pads, footings
 * and profiles are computed. Each long task runs in a BackgroundWorker: DoWork calls the static BL
 * helpers, and RunWorkerCompleted, back on the UI thread, reports the outcome, hides the progress
 * bar, calls Resize(false) and enables follow-on controls. State is shared through static BL
 * members such as TriangleList, PointsList, ListOLDTriangles, ScanRadius and htBoundaries.
 */
namespace ObtaTec
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using AEC.DelaunayTriangulator;
    using My.Acad.Introp;
    using My.Acad.Introp.common;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using DraveLin;
    using TerrainLib;

    public partial class frmObtaTec
    {
        private void txtScanRadius_Leave(object sender, EventArgs e)
        {
            try
            {
                BL.ScanRadius = Convert.ToDouble(this.txtScanRadius.Text);
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                this.txtScanRadius.Text = BL.ScanRadius.ToString();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// One button both starts and cancels the footing run. When bgFoundations is idle it starts
        /// the worker. While it is busy, a Yes to the prompt requests cancellation, which
        /// bgFoundations_DoWork checks only after BL.FootingExcavation returns.
        /// </summary>
        private void btnFootings_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.bgFoundations.IsBusy)
                {
                    // The scan radius is reset from the defaults row here, which overrides any
                    // value typed into txtScanRadius.
                    BL.ScanRadius = this.defRow.SR;
                    // The caption only tells the user the next click cancels; which branch runs is
                    // decided by IsBusy, not by the text.
                    this.btnFootings.Text = "Cancel Process!";
                    this.pgbTerrain.Visible = true;
                    // Cut slope and depth are set to fixed 1.0 values each time a run starts.
                    this._FoundCutSlope = 1.0;
                    this._FoundDepth = 1.0;
                    this.Resize(true);
                    // Cancellation support has to be on before CancelAsync is called in the other
                    // branch, or CancelAsync throws InvalidOperationException.
                    this.bgFoundations.WorkerSupportsCancellation = true;
                    this.bgFoundations.RunWorkerAsync();
                }
                else if (BL.ynMsgBox("Do you want to cancel the process?") == DialogResult.Yes)
                {
                    this.bgFoundations.CancelAsync();
                }
            }
            catch (Exception exception1)
            {
                // Any failure here, including RunWorkerAsync on a worker that is already busy, is
                // dropped without a message.
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Prepares the profile run with fixed settings: a 10.0 section interval, start chainage
        /// 42.56, vertical and scale factors of 1.0, and the scan radius from the defaults row.
        /// </summary>
        private void btnProfiles_Click(object sender, EventArgs e)
        {
            try
            {
                BL.ScanRadius = this.defRow.SR;
                this._ProfileSecInterval = 10.0;
                this._StartChainage = 42.56;
                this._VFactor = 1.0;
                this._ScaleFactor = 1.0;
                // bgProfiles_DoWork runs the profiles, and its completion enables the report.
                this.bgProfiles.RunWorkerAsync();

            }
            catch (Exception exception1)
            {
                // There is no IsBusy check, so a click while bgProfiles runs makes RunWorkerAsync
                // throw InvalidOperationException, which this catch drops.
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Builds the existing surface off the UI thread. e.Argument must be an object[] of at
        /// least three items: a bool in slot 0, a double in slot 1 and the ArrayList of point
        /// groups in slot 2. A wrong type or a shorter array throws here, and the rethrow hands
        /// that to the completed handler as e.Error.
        /// </summary>
        private void bgGenerateTerrain_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = (BackgroundWorker)sender;
                object[] arguments = (object[])e.Argument;
                // The point groups are kept in the form's field, which GenerateTerrain receives by
                // ref.
                this._alPointGroups = (ArrayList)arguments[2];
                BL.GenerateTerrain(ref this._alPointGroups, (bool)arguments[0], BL.ExistingSurface, "Existing Surface", (double)arguments[1], worker);
                // The triangles just built are saved as ListOLDTriangles, the baseline that
                // bgLevelPads_DoWork later compares with the edited terrain when it computes cut
                // and fill.
                BL.ListOLDTriangles = BL.TriangleList;
                // Cancellation is checked only once, after GenerateTerrain returns, so the
                // baseline is already saved when e.Cancel is set.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
                // The error reaches the completed handler as e.Error.
                throw;
            }
        }

        /// <summary>
        /// Runs on the UI thread. It resets the progress controls and re-enables the menu items
        /// whether or not the run was cancelled; after an error it shows the error and leaves the
        /// menu items as they were.
        /// </summary>
        private void bgGenerateTerrain_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                BL.eMsgBox(e.Error.Message);
            }
            else if (!e.Cancelled)
            {
                MessageBox.Show("Terrain Generated.", BL.App_Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                BL.iMsgBox("Process cancelled!");
            }
            this.btnGenerateTerrain.Text = "Generate Surface";
            this.lblStatus.Text = "";
            this.pgbTerrain.Value = 0;
            this.pgbTerrain.Visible = false;
            if (e.Error == null)
            {
                this.volumesToolStripMenuItem1.Enabled = true;
                this.reportTSMI.Enabled = true;
            }
            this.btnGenerateTerrain.Enabled = true;
            this.Resize(false);
        }

        /// <summary>
        /// Cuts level pads into the terrain. For each boundary, BL.LevelPad edits the shared
        /// triangle and point lists by ref and appends cutting planes to plsSections. Those planes
        /// are then applied as break lines and the model is rebuilt with _ScanRadius. Cut and fill
        /// between ListOLDTriangles and the new triangles become e.Result as {Cut, Fill}, and
        /// finally the points are written to LevelPad_File_Path.
        /// </summary>
        private void bgLevelPads_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // References to the current lists are taken before any change. Each cancel path
                // assigns them back to BL.PointsList and BL.TriangleList, which undoes any
                // replacement of those lists by the ref calls below.
                List<AEC.DelaunayTriangulator.Point> OPL = BL.PointsList;
                List<Triangle> OTL = BL.TriangleList;
                BL.ManagerLayer("CrossSections", BL.LevelPadSurface);
                // CrossSection rows from an earlier run are removed before new ones are produced.
                BL.dsTerrainData.CrossSection.Clear();
                AcadLWPolyline Polyline2d;
                DataView dvBoundaries = BL.dsTerrainData.Boundary.DefaultView;
                // Sorting by Level ascending fixes the order in which pads are cut, lower levels
                // first. Because DefaultView is the table's shared view, other bindings to the
                // Boundary table see this sort too.
                dvBoundaries.Sort = "Level Asc";
                TerrainData.BoundaryRow RowBDR = null;
                BackgroundWorker worker = (BackgroundWorker)sender;
                ArrayList plsSections = new ArrayList();
                foreach (DataRowView drvBoundary in dvBoundaries)
                {
                    // Cancellation is checked once per boundary, before its pad is cut, so a pad
                    // already in progress finishes first.
                    if (worker.CancellationPending)
                    {
                        worker.ReportProgress(0, "Cancelling process...");
                        BL.PointsList = OPL;
                        BL.TriangleList = OTL;
                        e.Cancel = true;
                        return;
                    }
                    try
                    {
                        RowBDR = (TerrainData.BoundaryRow)drvBoundary.Row;
                        // Progress is reported as 10 and then 50 for each boundary, so with
                        // several boundaries the bar moves back and forth between those two
                        // values.
                        this.bgLevelPads.ReportProgress(10, "Cross-Sections generating...");
                        // H holds the polyline's handle, and HandleToObject turns it back into the
                        // drawing entity. A failure here or in LevelPad ends the whole run through
                        // the rethrow.
                        Polyline2d = (AcadLWPolyline)BL.objACAD.ActiveDocument.HandleToObject(RowBDR.H);
                        BL.LevelPad(ref BL.TriangleList, ref BL.PointsList, RowBDR, ref Polyline2d, RowBDR.Level, RowBDR.Cut, RowBDR.Fill, BL.BermConstant, BL.CrossSectionInterval, this.defRow.DrawCS, worker, ref plsSections);
                        this.bgLevelPads.ReportProgress(50, "Cross-Sections generated...");
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }

                }
                // The collected planes are applied only after the boundary loop ends, so the break
                // lines act on the terrain with all pads already cut.
                foreach (double[] plane in plsSections)
                {
                    if (worker.CancellationPending)
                    {
                        worker.ReportProgress(0, "Cancelling process...");
                        BL.PointsList = OPL;
                        BL.TriangleList = OTL;
                        e.Cancel = true;
                        return;
                    }
                    BL.BreakLines(plane, ref BL.TriangleList, true, ref BL.PointsList);
                }
                double Cut = 0.0;
                double Fill = 0.0;
                this.bgLevelPads.ReportProgress(55, "Regenerate terrain with new points.");
                if (worker.CancellationPending)
                {
                    worker.ReportProgress(0, "Cancelling process...");
                    BL.PointsList = OPL;
                    BL.TriangleList = OTL;
                    e.Cancel = true;
                    return;
                }
                // The model is rebuilt from the edited triangles using the form's _ScanRadius
                // field.
                BL.TerrainModel(BL.TriangleList, this._ScanRadius, worker);
                this.bgLevelPads.ReportProgress(90, "Get cut & fill volume between existing and newly generated terrain.");
                if (worker.CancellationPending)
                {
                    worker.ReportProgress(0, "Cancelling process...");
                    BL.PointsList = OPL;
                    BL.TriangleList = OTL;
                    e.Cancel = true;
                    return;
                }
                // Cut and Fill come back through out parameters. ListOLDTriangles must already
                // hold the surface saved by bgGenerateTerrain_DoWork for this to be a comparison
                // against the existing ground.
                MathFunctions.GetVolumebetweenTwoTerrains(ref BL.ListOLDTriangles, ref BL.TriangleList, this._ScanRadius, out Cut, out Fill);
                e.Result = new double[] { Cut, Fill };
                this.bgLevelPads.ReportProgress(100, "Done.");
                // This last check comes after e.Result is set. If it fires, the completed handler
                // takes the cancel branch and never reads the result, and the points file is not
                // written.
                if (worker.CancellationPending)
                {
                    worker.ReportProgress(0, "Cancelling process...");
                    BL.PointsList = OPL;
                    BL.TriangleList = OTL;
                    e.Cancel = true;
                    return;
                }
                // The points file is written only when the run reaches its end with no cancel and
                // no error.
                BL.WritePointsFile(BL.PointsList, BL.LevelPad_File_Path);
            }
            catch (Exception exception1)
            {
                throw;
            }
        }

        /// <summary>
        /// Reports the level-pad outcome. An error shows its message, and a cancel shows an
        /// error-style notice. Only a successful run shows the volumes and enables the report item.
        /// </summary>
        private void bgLevelPads_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                BL.eMsgBox(e.Error.Message);
            }
            else if (!e.Cancelled)
            {
                // e.Result is read only when the run ended without an error or a cancel.
                double[] Vol = (double[])e.Result;
                // Format "#,#00.000" groups thousands, keeps at least two integer digits and three
                // decimals: 1234.5 gives "1,234.500" and 5.25 gives "05.250".
                this.lblResult.Text = "Cut : " + Vol[0].ToString("#,#00.000") + " Fill : " + Vol[1].ToString("#,#00.000");
                // lblResult lies below the window's lower edge, so the figures are shown as well.
                BL.iMsgBox(this.lblResult.Text);
                this.reportTSMI.Enabled = true;
            }
            else
            {
                BL.eMsgBox("Process cancelled!");
            }
            this.btnCalculate.Text = "Generate Surface";
            this.lblStatus.Text = "";
            this.pgbTerrain.Value = 0;
            this.pgbTerrain.Visible = false;
            this.Resize(false);
        }

        /// <summary>
        /// Registers foundation polylines the user picks in the drawing. Any existing selection set
        /// named SelSet is deleted first so that Add can create a fresh one under that name; when
        /// none exists, Item throws and the catch ignores it. For each picked polyline, the terrain
        /// level under its vertices gives a min and a max, and the polyline becomes a
        /// FoundationBoundary row unless its handle is already known.
        /// </summary>
        private void bgSelectFoundations_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BL.objACAD.ActiveDocument.SelectionSets.Item("SelSet").Delete();
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
            }
            AcadSelectionSet Ent_Selection = BL.objACAD.ActiveDocument.SelectionSets.Add("SelSet");
            // Group code 0 filters by entity type, so only LWPolyline entities can be picked.
            short[] GroupCode = new short[] { 0 };
            object[] Values = new object[] { "LWPolyline" };
            // The prompt waits for OK before the on-screen selection starts.
            BL.iMsgBox("select foundation boundary polyline(s)");
            Ent_Selection.SelectOnScreen(GroupCode, Values);
            this.bgSelectFoundations.ReportProgress(10, "Scanning the foundation boundaries...");
            int n = 1;
            double[] TriPt1 = new double[] { 0.0, 0.0, 0.0 };
            double[] PLPts = null;
            double min = Double.MaxValue;
            double max = Double.MinValue;
            // min and max are reset for each polyline, so each row carries the level range of its
            // own outline only.
            foreach (AcadLWPolyline Polyline2d in Ent_Selection)
            {
                PLPts = (double[])Polyline2d.Coordinates;
                min = Double.MaxValue;
                max = Double.MinValue;
                try
                {
                    // Coordinates is a flat x,y list, so k steps by two over the vertices. For
                    // {0,0, 10,0, 10,5}, k takes 0, 2 and 4, giving three vertices.
                    for (int k = 0; k <= (PLPts.Length - 1 - 1); k += 2)
                    {
                        TriPt1[0] = PLPts[k];
                        TriPt1[1] = PLPts[k + 1];
                        TriPt1[2] = 0.0;
                        // The vertex goes in by ref with z set to 0.0, together with
                        // BL.TriangleList and BL.ScanRadius. Its z is read back afterwards as the
                        // level at that point.
                        MathFunctions.GetPlaneInnerPoint(ref TriPt1, BL.TriangleList, BL.ScanRadius);
                        // max uses <= and min uses >, so the first vertex sets both. With levels
                        // 3, 7 and 5 the row gets min 3 and max 7.
                        if (max <= TriPt1[2])
                        {
                            max = TriPt1[2];
                        }
                        if (min > TriPt1[2])
                        {
                            min = TriPt1[2];
                        }
                    }
                    // The do-while repeats only when an add throws: the catch sets Done and
                    // advances n, so the next try uses the next number in the "F n" name. A handle
                    // already in htBoundaries ends the loop with no row. htBoundaries is shared
                    // with the profile and break-line selections, so a handle registered by either
                    // of them is skipped here too.
                    bool Done = false;
                    do
                    {
                        try
                        {
                            if (!BL.htBoundaries.ContainsKey(Polyline2d.Handle))
                            {
                                Done = false;
                                // Each footing row gets the default excavation depth, a fixed 0.5
                                // and 0.0, and the polyline's plan area. A retry after a failed add
                                // adds no second row for the handle.
                                if (BL.dsTerrainData.FoundationBoundary.Select("H='" + Polyline2d.Handle + "'").Length == 0)
                                {
                                    BL.dsTerrainData.FoundationBoundary.AddFoundationBoundaryRow("F " + Conversions.ToString(n++), Polyline2d.Handle, min, max, BL.ExcavationDepth, 0.5, 0.0, Polyline2d.Area);
                                }
                                BL.htBoundaries.Add(Polyline2d.Handle, Polyline2d);
                            }
                            Done = false;
                        }
                        catch (Exception exception2)
                        {
                            ProjectData.SetProjectError(exception2);
                            Done = true;
                            n++;
                            ProjectData.ClearProjectError();
                        }
                    }
                    while (Done);
                }
                catch (Exception exception4)
                {
                    // A failure outside the retry loop, such as in the level scan, skips that
                    // polyline and moves on to the next one.
                    ProjectData.SetProjectError(exception4);
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Binds the foundation grid to the FoundationBoundary table. btnFootings is enabled only
        /// when that table has at least one row, so the footing button stays off while it is empty.
        /// </summary>
        private void bgSelectFoundations_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.foundationBoundaryBindingSource.DataSource = BL.dsTerrainData;
            this.foundationBoundaryBindingSource.DataMember = BL.dsTerrainData.FoundationBoundary.TableName;
            // Under Mono the grid keeps showing and editing its old list when its source's data
            // source changes, so it is bound again.
            this.dgvFoundations.DataSource = null;
            this.dgvFoundations.DataSource = this.foundationBoundaryBindingSource;
            if (BL.dsTerrainData.FoundationBoundary.Rows.Count > 0)
            {
                this.btnFootings.Enabled = true;
            }
            else
            {
                this.btnFootings.Enabled = false;
            }
            this.lblStatus.Text = "";
            this.pgbTerrain.Value = 0;
            this.pgbTerrain.Visible = false;
            this.dgvFoundations.Refresh();
            this.Resize(false);
        }

        /// <summary>
        /// Runs BL.FootingExcavation with the worker. Cancellation is checked only after it
        /// returns, and a cancel then assigns back the list references captured at the start.
        /// </summary>
        private void bgFoundations_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<AEC.DelaunayTriangulator.Point> OPL = BL.PointsList;
                List<Triangle> OTL = BL.TriangleList;
                BackgroundWorker worker = (BackgroundWorker)sender;
                BL.FootingExcavation(worker);
                if (worker.CancellationPending)
                {
                    BL.PointsList = OPL;
                    BL.TriangleList = OTL;
                    e.Cancel = true;
                }
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
                // The error reaches the completed handler as e.Error.
                throw;
            }
        }

        /// <summary>
        /// Only a successful footing run enables the report item; an error or a cancel shows a
        /// message instead.
        /// </summary>
        private void bgFoundations_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                BL.eMsgBox(e.Error.Message);
            }
            else if (!e.Cancelled)
            {
                this.reportTSMI.Enabled = true;
            }
            else
            {
                BL.eMsgBox("Process cancelled!");
            }
            this.btnFootings.Text = "Generate Surface";
            this.lblStatus.Text = "";
            this.pgbTerrain.Value = 0;
            this.pgbTerrain.Visible = false;
            this.Resize(false);
        }

        /// <summary>
        /// The IsBusy guard keeps RunWorkerAsync from being called on a running worker, which would
        /// throw InvalidOperationException.
        /// </summary>
        private void btnSelectFoundations_Click(object sender, EventArgs e)
        {
            if (!this.bgSelectFoundations.IsBusy)
            {
                this.pgbTerrain.Visible = true;
                this.dgvProfiles.Refresh();
                this.Resize(true);
                this.bgSelectFoundations.RunWorkerAsync();
            }
            else
            {
                BL.eMsgBox("Wait! Already this process is executing.");
            }
        }

        private void bgProfiles_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The profiles are given the path of profile.csv in the application's startup
                // folder, together with the worker.
                BL.GetProfiles(this.bgProfiles, (Application.StartupPath + @"\profile.csv"));
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
                // The error reaches the completed handler as e.Error.
                throw;
            }
        }

        /// <summary>
        /// Progress handler shared by the workers. ReportProgress called without a state, as
        /// bgImportPoints_DoWork does with 10, leaves UserState null. ToString then throws, the
        /// catch keeps the old status text, and the bar value is still updated.
        /// </summary>
        private void bg_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                this.lblStatus.Text = e.UserState.ToString();
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
            }
            this.pgbTerrain.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// There is no cancel branch here. Success and cancel both enable the report item, and only
        /// an error leaves it unchanged.
        /// </summary>
        private void bgProfiles_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                BL.eMsgBox(e.Error.Message);
            else
                this.reportTSMI.Enabled = true;
            this.lblStatus.Text = "";
            this.pgbTerrain.Value = 0;
            this.pgbTerrain.Visible = false;
            this.Resize(false);
        }

        /// <summary>
        /// Registers picked polylines as profile paths, prompting the user before the old SelSet
        /// set is deleted. Like the foundation selection, it filters to LWPolyline and adds one
        /// ProfilesBoundary row for each new handle. When an add throws, it retries with the next
        /// number in the "Profile n" name.
        /// </summary>
        private void bgSelectPaths_DoWork(object sender, DoWorkEventArgs e)
        {
            BL.iMsgBox("Select all polylines to be generate profile");
            try
            {
                BL.objACAD.ActiveDocument.SelectionSets.Item("SelSet").Delete();
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
            }
            AcadSelectionSet Ent_Selection = BL.objACAD.ActiveDocument.SelectionSets.Add("SelSet");
            short[] GroupCode = new short[] { 0 };
            object[] Values = new object[] { "LWPolyline" };
            Ent_Selection.SelectOnScreen(GroupCode, Values);
            int n = 1;
            // n starts at 1 on each run, so names restart from "Profile 1" with every selection;
            // only a failed add moves a retry to the next number.
            foreach (AcadLWPolyline Polyline2d in Ent_Selection)
            {
                bool Done = false;
                do
                {
                    try
                    {
                        // A handle already in htBoundaries, whether from this selection or another
                        // kind, ends the loop with no row, because Done stays false.
                        if (!BL.htBoundaries.ContainsKey(Polyline2d.Handle))
                        {
                            Done = false;
                            // Each profile row starts with fixed values 0.0, 1.0, 1.0, 1.0 and
                            // "Nodes". A retry after a failed add adds no second row for the handle.
                            if (BL.dsTerrainData.ProfilesBoundary.Select("H='" + Polyline2d.Handle + "'").Length == 0)
                            {
                                BL.dsTerrainData.ProfilesBoundary.AddProfilesBoundaryRow("Profile " + n++.ToString(), Polyline2d.Handle, 0.0, 1.0, 1.0, 1.0, "Nodes");
                            }
                            BL.htBoundaries.Add(Polyline2d.Handle, Polyline2d);
                        }
                    }
                    catch (Exception exception2)
                    {
                        ProjectData.SetProjectError(exception2);
                        Done = true;
                        n++;
                        ProjectData.ClearProjectError();
                    }
                }
                while (Done);
            }
        }

        /// <summary>
        /// Rebinds the profile grid and, separately, points bsTerrainData at the Defaults table of
        /// dsDefaults. A failure in that second binding is ignored so the remaining steps still
        /// run. btnProfiles is enabled only when ProfilesBoundary has rows.
        /// </summary>
        private void bgSelectPaths_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.profilesBoundaryBindingSource.DataSource = BL.dsTerrainData;
            this.profilesBoundaryBindingSource.DataMember = BL.dsTerrainData.ProfilesBoundary.TableName;
            // Under Mono the grid keeps showing and editing its old list when its source's data
            // source changes, so it is bound again.
            this.dgvProfiles.DataSource = null;
            this.dgvProfiles.DataSource = this.profilesBoundaryBindingSource;
            try
            {
                this.bsTerrainData.DataSource = dsDefaults;
                this.bsTerrainData.DataMember = dsDefaults.Defaults.TableName;
            }
            catch
            {
            }
            if (BL.dsTerrainData.ProfilesBoundary.Rows.Count > 0)
            {
                this.btnProfiles.Enabled = true;
            }
            else
            {
                this.btnProfiles.Enabled = false;
            }
            this.lblStatus.Text = "";
            this.pgbTerrain.Value = 0;
            this.pgbTerrain.Visible = false;
            this.dgvProfiles.Refresh();
            this.Resize(false);
        }

        /// <summary>
        /// Registers break lines from 3D polylines, lines and lightweight polylines. Each entity's
        /// vertices become a comma-separated coordinate string, which is stored with the entity's
        /// handle in a BreakLines row whose third value starts as false. Rows are named "Break Line
        /// n" and use the same retry-on-failure pattern as the other selections.
        /// </summary>
        private void bgBreakLines_DoWork(object sender, DoWorkEventArgs e)
        {
            BL.iMsgBox("Select break-lines on AutoCAD.");
            try
            {
                BL.objACAD.ActiveDocument.SelectionSets.Item("SelSet").Delete();
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
            }
            AcadSelectionSet Ent_Selection = BL.objACAD.ActiveDocument.SelectionSets.Add("SelSet");
            // Codes -4 with "<Or" and "Or>" wrap the three type tests (code 0) in an OR, so an
            // entity of any one of those types can be picked.
            short[] GroupCode = new short[] { -4, 0, 0, 0, -4 };
            object[] Values = new object[] { "<Or", "Polyline", "Line", "LWPolyline", "Or>" };
            string strCoordinates = "";
            double[] pts = new double[] { 0.0, 0.0, 0.0 };
            Ent_Selection.SelectOnScreen(GroupCode, Values);
            int n = 1;
            foreach (AcadEntity ent in Ent_Selection)
            {
                // strCoordinates holds x,y,z triples joined by commas with a trailing comma, in the
                // invariant culture. For example, a line from (1,2,3) to (4,5,6.5) gives
                // "1,2,3,4,5,6.5,".
                strCoordinates = "";
                // The switch uses the entity's class name. An entity whose class name matches no
                // case keeps an empty strCoordinates and is still registered.
                switch (ent.ObjectName)
                {
                    case "AcDb3dPolyline":
                        Acad3DPolyline Polyline3d = (Acad3DPolyline)ent;
                        // A 3D polyline's Coordinates is already a flat x,y,z list, so each value
                        // is appended in order.
                        pts = (double[])Polyline3d.Coordinates;
                        foreach (double val in pts)
                        {
                            strCoordinates = strCoordinates + val.ToString(CultureInfo.InvariantCulture) + ",";
                        }
                        break;
                    case "AcDbLine":
                        AcadLine Line = (AcadLine)ent;
                        pts = (double[])Line.StartPoint;
                        foreach (double val in pts)
                        {
                            strCoordinates = strCoordinates + val.ToString(CultureInfo.InvariantCulture) + ",";
                        }
                        pts = (double[])Line.EndPoint;
                        foreach (double val in pts)
                        {
                            strCoordinates = strCoordinates + val.ToString(CultureInfo.InvariantCulture) + ",";
                        }
                        break;
                    case "AcDbPolyline":
                        AcadLWPolyline Polyline2d = (AcadLWPolyline)ent;
                        pts = (double[])Polyline2d.Coordinates;
                        // A lightweight polyline has only x,y pairs, so its single Elevation is
                        // used as z for every vertex. For {0,0, 10,0} with elevation 5, the string
                        // is "0,0,5,10,0,5,".
                        for (int i = 0; i <= (pts.Length - 1 - 1); i += 2)
                        {
                            strCoordinates = strCoordinates + pts[i].ToString(CultureInfo.InvariantCulture) + "," + pts[i + 1].ToString(CultureInfo.InvariantCulture) + "," + Polyline2d.Elevation.ToString(CultureInfo.InvariantCulture) + ",";
                        }
                        break;
                }
                bool Done = false;
                do
                {
                    try
                    {
                        if (!BL.htBoundaries.ContainsKey(ent.Handle))
                        {
                            Done = false;
                            if (BL.dsTerrainData.BreakLines.Select("H='" + ent.Handle + "'").Length == 0)
                            {
                                BL.dsTerrainData.BreakLines.AddBreakLinesRow("Break Line " + n++.ToString(), ent.Handle, false, strCoordinates);
                            }
                            BL.htBoundaries.Add(ent.Handle, ent);
                        }
                    }
                    catch (Exception exception2)
                    {
                        ProjectData.SetProjectError(exception2);
                        Done = true;
                        n++;
                        ProjectData.ClearProjectError();
                    }
                }
                while (Done);
            }
        }

        /// <summary>
        /// Rebinds the break-line grid. Unlike the other selections, no button here depends on the
        /// row count.
        /// </summary>
        private void bgBreakLines_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.breakLinesBindingSource.DataSource = BL.dsTerrainData;
            this.breakLinesBindingSource.DataMember = BL.dsTerrainData.BreakLines.TableName;
            // Under Mono the grid keeps showing and editing its old list when its source's data
            // source changes, so it is bound again.
            this.dgvBreakLines.DataSource = null;
            this.dgvBreakLines.DataSource = this.breakLinesBindingSource;
            this.lblStatus.Text = "";
            this.pgbTerrain.Value = 0;
            this.pgbTerrain.Visible = false;
            this.dgvProfiles.Refresh();
            this.Resize(false);
        }

        /// <summary>
        /// As with the foundation selection, the IsBusy check keeps a second click from calling
        /// RunWorkerAsync on a worker that is still running.
        /// </summary>
        private void btnSelectPaths_Click(object sender, EventArgs e)
        {
            if (!this.bgSelectPaths.IsBusy)
            {
                this.pgbTerrain.Visible = true;
                this.dgvProfiles.Refresh();
                this.Resize(true);
                this.bgSelectPaths.RunWorkerAsync();
            }
            else
            {
                BL.eMsgBox("Wait! Already this process is executing.");
            }
        }

        /// <summary>
        /// Imports point files off the UI thread. e.Argument is an object[] with a string[] in slot
        /// 0, a string in slot 1 and a delimiter name in slot 2. Errors are caught here rather than
        /// rethrown, so the completed handler learns of them only from the "Error encountered" text
        /// in e.Result; the message itself is shown from this worker thread.
        /// </summary>
        private void bgImportPoints_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = (BackgroundWorker)sender;
                GC.Collect();
                worker.ReportProgress(10);
                object[] arguments = (object[])e.Argument;
                char Delimiter = ',';
                // Only "comma delimited" and "space delimited" are matched. Any other text, such
                // as "tab delimited", keeps the comma default.
                switch (Conversions.ToString(arguments[2]))
                {
                    case "comma delimited":
                        Delimiter = ',';
                        break;
                    case "space delimited":
                        Delimiter = ' ';
                        break;
                }
                // A fresh group list is created for each import, so groups from an earlier import
                // are dropped. ImportPoints receives it by ref, and the completed handler lists
                // whatever strings it holds afterwards.
                this._alPointGroups = new ArrayList();
                BL.ImportPoints(ref this._alPointGroups, Conversions.ToString(arguments[1]), Delimiter, (string[])arguments[0], worker, dsTempDefaults.dtFilesTemp, dsTempDefaults.ImportPointsFromExcel);
                BL.Top_View();
                e.Result = new object[] { "Successful" };
            }
            catch (Exception ex)
            {
                BL.eMsgBox(ex.Message);
                e.Result = new object[] { "Error encountered" };
            }
        }

        /// <summary>
        /// Rebuilds the point-group grid and sets the later controls from the import result. DoWork
        /// catches its own errors and sets e.Result on both paths. On "Successful", the surface,
        /// point-editing and selection controls are enabled; any other result disables all of them.
        /// </summary>
        private void bgImportPoints_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            object[] returnResult = (object[])e.Result;
            this.dgvPointsGroup.Rows.Clear();
            // Sort uses the default comparer on the stored objects, and each one is then cast to
            // string.
            this._alPointGroups.Sort();
            IEnumerator enumerator = this._alPointGroups.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    string pointGroup = (string)enumerator.Current;
                    // The eight cell values follow the grid's column order: a true check, the
                    // group name, two empty cells, then "Point", "None", 1 and "By Layer".
                    this.dgvPointsGroup.Rows.Add(new object[] { true, pointGroup, "", "", "Point", "None", 1, "By Layer" });
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
            this.lblStatus.Text = "";
            this.pgbTerrain.Value = 0;
            this.pgbTerrain.Visible = false;
            if (Operators.CompareString(Conversions.ToString(returnResult[0]), "Successful", false) == 0)
            {
                BL.iMsgBox("Points imported. Please check for the correctness of Point format.");
                this.btnGenerateTerrain.Enabled = true;
                this.cropPointsToolStripMenuItem.Enabled = true;
                this.deletePointsToolStripMenuItem.Enabled = true;
                this.convertToGridToolStripMenuItem.Enabled = true;
                this.volumesToolStripMenuItem1.Enabled = true;
                this.btnSelectLines.Enabled = true;
                this.btnSelectLevelPadBoundaries.Enabled = true;
                this.btnSelectFoundations.Enabled = true;
                this.btnSelectPaths.Enabled = true;
            }
            else
            {
                this.btnGenerateTerrain.Enabled = false;
                this.cropPointsToolStripMenuItem.Enabled = false;
                this.deletePointsToolStripMenuItem.Enabled = false;
                this.convertToGridToolStripMenuItem.Enabled = false;
                this.volumesToolStripMenuItem1.Enabled = false;
                this.btnSelectLines.Enabled = false;
                this.btnSelectLevelPadBoundaries.Enabled = false;
                this.btnSelectFoundations.Enabled = false;
                this.btnSelectPaths.Enabled = false;
            }
            enumerator = ((IEnumerable)this.dgvPointsGroup.Rows).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    DataGridViewRow row = (DataGridViewRow)enumerator.Current;
                    row.Cells[2].Style.BackColor = System.Drawing.Color.White;
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
            this.Resize(false);
            this.tabControl1.SelectTab("tbPoints");
            // The remaining steps talk to the drawing and the bound tables. Any failure is
            // dropped, and every step after the failing one is skipped.
            try
            {
                // Layer "0" is made active only when GetAcadStatus returns true, and the loop
                // stops at that layer either way.
                enumerator = BL.objACAD.ActiveDocument.Layers.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        AcadLayer objLayer = (AcadLayer)enumerator.Current;
                        if (Operators.CompareString(objLayer.Name, "0", false) == 0)
                        {
                            if (BL.GetAcadStatus())
                            {
                                BL.objACAD.ActiveDocument.ActiveLayer = objLayer;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    if (enumerator is IDisposable)
                    {
                        (enumerator as IDisposable).Dispose();
                    }
                }
                // A new import discards earlier selections. htBoundaries is cleared so handles can
                // be registered again, and the four boundary binding sources are emptied one row
                // at a time from the front until Count is 0.
                BL.htBoundaries.Clear();
                while (this.breakLinesBindingSource.Count != 0)
                {
                    this.breakLinesBindingSource.RemoveAt(0);
                }
                while (this.boundaryBindingSource.Count != 0)
                {
                    this.boundaryBindingSource.RemoveAt(0);
                }
                while (this.foundationBoundaryBindingSource.Count != 0)
                {
                    this.foundationBoundaryBindingSource.RemoveAt(0);
                }
                while (this.profilesBoundaryBindingSource.Count != 0)
                {
                    this.profilesBoundaryBindingSource.RemoveAt(0);
                }
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Reports 20 before and 100 after BL.SelectBoundaries; nothing is reported and no cancel
        /// is checked while the selection itself runs.
        /// </summary>
        private void bgBoundaries_DoWork(object sender, DoWorkEventArgs e)
        {
            this.bgBoundaries.ReportProgress(20, "Scan the drawing...");
            BL.SelectBoundaries();
            this.bgBoundaries.ReportProgress(100, "Done!");
        }
    }
}
