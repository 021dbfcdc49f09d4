/*
 * Menu and button handlers for the main terrain form. Short actions run on the UI thread against
 * the drawing through BL.objACAD, and longer jobs go to background workers as an object array that
 * starts with a command name. Both handlers that start bgTools first check ToolsBusy, then show a
 * marquee progress bar and call Resize(true). The cross-section worker's completion handler undoes
 * that display state. Shared data lives on BL: the point list, the point group table, the
 * cross-section boundary table and the terrain dataset.
 */
#region using statements
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using TerrainLib;
using My.Acad.Introp;
using My.Acad.Introp.common;
using AEC.DelaunayTriangulator;
using System.IO;
using System.Collections;
using System.Drawing;
using Point = AEC.DelaunayTriangulator.Point;
#endregion

namespace ObtaTec
{
    public partial class frmObtaTec : Form
    {
        private void betweenTwoSurfacesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void surfaceAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException while a worker is still busy, so the
            // busy check must come before the progress bar is shown.
            if (ToolsBusy()) return;
            double iStep = 1;
            try
            {
                pgbTerrain.Style = ProgressBarStyle.Marquee;
                pgbTerrain.Value = 0;
                pgbTerrain.Visible = true;
                Resize(true);
                // The worker gets {"SurfaceArea", 1.0} and must unpack the array in that order.
                this.bgTools.RunWorkerAsync(new object[] { "SurfaceArea", iStep });
            }
            catch
            {
            }
        }

        private void bgCrossSections_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs however the worker ended, and never reads e.Error or e.Result.
            lblStatus.Text = "";
            pgbTerrain.Value = 0;
            pgbTerrain.Visible = false;
            Resize(false);
        }

        private void rIPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                object objEntity;
                object objPickedPoint;
                // Lets the user pick one drawing entity, then tries it first as a lightweight
                // polyline and then as a 3D polyline to get a flat vertex array.
                BL.objACAD.ActiveDocument.Utility.GetEntity(out objEntity, out objPickedPoint, "Pick 3dpoly or LW poly");
                AcadLWPolyline LWCurve = null;

                Acad3DPolyline sCurve = null;
                double[] dBoundary = null;
                // Tells RemovePointsOnSelectedArea how to step through dBoundary: a lightweight
                // polyline stores x,y pairs and a 3D polyline stores x,y,z triples.
                bool IS3D = false;
                try
                {
                    // Any other entity type makes this cast throw, which leaves LWCurve null so
                    // the 3D cast is tried next.
                    LWCurve = (AcadLWPolyline)objEntity;
                    dBoundary = (double[])LWCurve.Coordinates;
                }
                catch
                {
                }
                if (LWCurve == null)
                {
                    try
                    {
                        sCurve = (Acad3DPolyline)objEntity;
                        dBoundary = (double[])sCurve.Coordinates;
                        IS3D = true;
                    }
                    catch
                    {
                        // If neither cast works, the handler returns without drawing anything.
                        return;
                    }
                }
                // BL.PointsList is split twice with the same boundary, and only the final flag
                // differs between the two calls.
                List<Point> pIA = BL.RemovePointsOnSelectedArea(BL.PointsList , dBoundary , IS3D , true);
                List<Point> pIB = BL.RemovePointsOnSelectedArea(BL.PointsList , dBoundary , IS3D , false);

                foreach (Point p in pIA)
                {
                    // Points from the true call are drawn red (255,0,0), and points from the false
                    // call are drawn green.
                    BL.objACAD.ActiveDocument.ModelSpace.AddPoint(new double[] { p.X, p.Y, p.Z }).TrueColor = BL.GetAcadAcCmColor(255, 0, 0);
                }
                foreach (Point p in pIB)
                {
                    BL.objACAD.ActiveDocument.ModelSpace.AddPoint(new double[] { p.X, p.Y, p.Z }).TrueColor = BL.GetAcadAcCmColor(0, 255, 0);
                }


            }
            catch (Exception ex)
            {
                BL.eMsgBox(ex.Message);
            }
        }

        private void editPointElevationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ToolsBusy()) return;
            FrmEditElevations f = new FrmEditElevations();
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                SaveFileDialog dlgSave = new SaveFileDialog();
                dlgSave.Filter = "Comma Separated Values (*.CSV)|*.csv";
                dlgSave.FileName = "Edited Points File_NEZD_YXZD 1.csv";
                if (dlgSave.ShowDialog() == DialogResult.OK)
                {
                    // The list is rebuilt from scratch, so it holds only the group names in column
                    // 1 of rows whose checkbox in column 0 is ticked now.
                    _alPointGroups.Clear();
                    foreach (DataGridViewRow r in dgvPointsGroup.Rows)
                    {
                        if (!r.IsNewRow)
                            if ((bool)r.Cells[0].Value) _alPointGroups.Add(r.Cells[1].Value.ToString());
                    }
                    pgbTerrain.Style = ProgressBarStyle.Marquee;
                    pgbTerrain.Value = 0;
                    pgbTerrain.Visible = true;
                    Resize(true);
                    // The worker reads these nine items by index: command name, range from, range
                    // to, least count, constant level, set-to-constant flag, save-only-edited
                    // flag, output file and group list. The list is passed as the same object, not
                    // a copy.
                    this.bgTools.RunWorkerAsync(new object[] { "EditElevations", f.RangeFrom, f.RangeTo,
                                                               f.LeastCount,f.ConstantLevel,f.IsSetToConstantLevel
                                                              , f.SaveOnlyEditedPoints, dlgSave.FileName,_alPointGroups });
                }
            
           
            }

        }

        private void savePointsAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Filter = "Comma Separated Values (*.CSV)|*.csv";
            dlgSave.FileName = "Saved Points File_NEZD_YXZD_1.csv";
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                FileInfo fi = new FileInfo(dlgSave.FileName);
                // An existing file is removed first. The header and then each point line are
                // written through separate WriteFile calls.
                if (fi.Exists) fi.Delete();
                BL.WriteFile(dlgSave.FileName, "Northing(N/Y),Easting(E/X),Elevation(Z),Description(D)");

                foreach (DictionaryEntry d in BL.htPointsGroup)
                {
                    List<Point> alPoints = (List<Point>)d.Value;

                    foreach (Point p in alPoints)
                    {
                        // Northing is written first, taken from Y, then easting from X, with
                        // invariant culture so the decimal mark is always '.'. For example,
                        // X=500.25, Y=1200.5, Z=12 in group "A" gives "1200.5,500.25,12,A".
                        BL.WriteFile(dlgSave.FileName,
                                    p.Y.ToString(CultureInfo.InvariantCulture) +
                                    "," + p.X.ToString(CultureInfo.InvariantCulture) +
                                    "," + p.Z.ToString(CultureInfo.InvariantCulture) +
                                    "," + d.Key.ToString());
                    }
                }
            }
        }

        private void magnifyLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnSelectCProfile_Click(object sender, EventArgs e)
        {
            BL.iMsgBox("Select all polylines to be generate profile");
            AcadSelectionSet objSelectionSet;
            Int16[] gpCode = new Int16[1];
            Object[] selCode = new Object[1];
            try
            {
                // Adding a selection set whose name already exists fails, so any earlier "SelSet"
                // is deleted first. When none exists, Item throws and the empty catch absorbs it.
                BL.objACAD.ActiveDocument.SelectionSets.Item("SelSet").Delete();
            }
            catch
            {
            };
            objSelectionSet = BL.objACAD.ActiveDocument.SelectionSets.Add("SelSet");
            // DXF group code 0 filters on entity type, so only lightweight polylines can be
            // picked.
            gpCode[0] = 0;
            selCode[0] = "LWPolyline";
            objSelectionSet.SelectOnScreen(gpCode, selCode);
            int Index = 1;
            foreach (AcadLWPolyline lw in objSelectionSet)
            {
                bool Retry = false;
                do
                {
                    try
                    {
                        // Polylines already recorded by handle are skipped, so reselecting one
                        // does not add a second row.
                        if (!BL.htCSectionBoundaries.ContainsKey(lw.Handle))
                        {
                            Retry = false;
                            // Index is incremented while the name is built, before AddCProFileRow
                            // can throw, and the catch increments it again. So a failure on
                            // "Profile 1" leaves Index at 3, and the retry uses "Profile 3".
                            BL.dsTerrainData.CProFile.AddCProFileRow("Profile " + Index++, lw.Handle, 35000, 30, 10, 1, "Nodes", 1.5, 30, lw.Handle, lw);
                            BL.htCSectionBoundaries.Add(lw.Handle, lw);
                        }
                    }
                    catch
                    {
                        Retry = true;
                        Index++;
                    }
                } while (Retry);
            }
            try
            {
                // Rebinds the source so the new CProFile rows show in the grid.
                bsTerrainData.DataSource = BL.dsTerrainData.CProFile;
                bsTerrainData.DataMember = BL.dsTerrainData.CProFile.TableName;
            }
            catch
            {
            }
            // Under Mono the grid binds its columns only when its own source is set.
            dgvCProfile.DataSource = null;
            dgvCProfile.DataSource = bsTerrainData;
          
        }

        #region Buttons
        private void btnRead_Click(object sender, EventArgs e)
        {
            ImportPoints f = new ImportPoints();
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // This path guards with the worker's own IsBusy flag instead of ToolsBusy, and
                    // shows a message rather than starting a second import.
                    if (!this.bgImportPoints.IsBusy)
                    {
                        pgbTerrain.Visible = true;
                        reportTSMI.Enabled = false;
                        List<String> files = new List<string>();
                        // File names come from the rows of the shared temporary defaults table.
                        // Format "NEZ" and a comma delimiter are fixed for every file.
                        foreach (TerrainDefaults.dtFilesTempRow tFiles in frmObtaTec.dsTempDefaults.dtFilesTemp.Rows) files.Add(tFiles.FileName);
                        String[] sFiles = files.ToArray();
                        String sPointFormat = "NEZ";
                        String sDelimiter = "comma delimited";

                        Resize(true);
                        this.bgImportPoints.RunWorkerAsync(new Object[] { sFiles, sPointFormat, sDelimiter });
                    }
                    else
                    {
                        BL.eMsgBox("Wait! Already this process is executing.");
                    }
                }
                catch
                {
                }
            }


        }



        #endregion

        private void gbPoints_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Having a handler at all stops the grid from showing its default error dialog for bad
        /// cell values, and nothing else is done.
        /// </summary>
        private void dgvCProfile_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void helpIndexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // LastIndexOf plus one keeps the trailing backslash, so "C:\Tools\ObtaTec.exe"
                // gives "C:\Tools\AECTerrain.chm".
                System.Diagnostics.Process.Start(Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(@"\") + 1) + "AECTerrain.chm");
            }
            catch
            {
            }
        }

        private void helpSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same folder rule as the help index entry, and opens the help file's
                // search with "AEC Logic" as the query.
                Help.ShowHelp(this, Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(@"\") + 1) + "AECTerrain.chm", HelpNavigator.Find, "AEC Logic");
            }
            catch
            {
            }
        }
    }
}
