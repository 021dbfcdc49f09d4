/*
 * Manages point groups and related tool actions against a running AutoCAD session, reached through
 * COM interop objects held in BL. Point groups live in BL.htPointsGroup, keyed by name, with one
 * row each in dgvPointsGroup. A row's cells carry the group's colour, the handles of the entities
 * drawn for it, the drawing mode, the symbol block, the scale and the layer. Editing a row erases
 * the entities whose handles it stored, draws new ones and stores their handles back. Groups are
 * filled either synchronously by picking points on screen or by the bgTools worker, which the menu
 * handlers start with an object array whose first item names the job. Those handlers check
 * ToolsBusy, show a marquee progress bar and grow the form with Resize(true), and completion
 * handlers shrink it again with Resize(false).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AEC.DelaunayTriangulator;
using My.Acad.Introp;
using My.Acad.Introp.common;
using TerrainLib;
using System.Collections;
using Point = AEC.DelaunayTriangulator.Point;

namespace ObtaTec
{
    public partial class frmObtaTec : Form
    {
        /// <summary>
        /// Runs on the UI thread when the boundaries worker ends. It rebuilds BL.htBoundaries to
        /// hold only keys that still match an H value in the Boundary table, taking each key once.
        /// For example, table H values {1, 1, 3} with hashtable keys {1, 2, 3} leave keys {1, 3}.
        /// It then binds the boundaries grid to the table and resets the progress UI.
        /// </summary>
        private void bgBoundaries_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Hashtable htValues = new Hashtable();
            foreach (TerrainData.BoundaryRow rw in BL.dsTerrainData.Boundary.Rows)
            {
                // The second check keeps a repeated H value from making Hashtable.Add throw on a
                // duplicate key.
                if (BL.htBoundaries.Contains(rw.H) && !htValues.Contains(rw.H))
                {
                    htValues.Add(rw.H, BL.htBoundaries[rw.H]);
                }
            }
            BL.htBoundaries = htValues;

            boundaryBindingSource.DataSource = BL.dsTerrainData;
            boundaryBindingSource.DataMember = BL.dsTerrainData.Boundary.TableName;
            // Calculation needs at least one boundary row, so an empty table leaves the button
            // disabled.
            if (BL.dsTerrainData.Boundary.Rows.Count > 0)
                btnCalculate.Enabled = true;
            else
                btnCalculate.Enabled = false;
            lblStatus.Text = "";
            pgbTerrain.Value = 0;
            pgbTerrain.Visible = false;
            dgvBoundaries.Refresh();
            // Shrinks the form back to its 560-pixel height now that the progress bar is hidden.
            Resize(false);
        }

        private void dgvPointsGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 holds the group's colour in the cell back colour, not in its value, so it
            // is edited through the colour dialog instead of typing. The header cell has no row.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                // The dialog opens on the cell's current colour, so cancelling leaves that colour
                // in place.
                cdDrawLine.Color = dgvPointsGroup.Rows[e.RowIndex].Cells[2].Style.BackColor;

                if (cdDrawLine.ShowDialog(this) == DialogResult.OK)
                {
                    dgvPointsGroup.Rows[e.RowIndex].Cells[2].Style.BackColor = cdDrawLine.Color;
                    dgvPointsGroup.Rows[e.RowIndex].Cells[2].Style.SelectionBackColor = cdDrawLine.Color;
                }
                // Called on OK and on cancel alike, so the group is redrawn with whatever colour
                // the cell now holds.
                dgvPointsGroup_CellEndEdit(sender, e);
            }
        }

        /// <summary>
        /// Redraws one point group in AutoCAD from its grid row. Cell 1 names the group in
        /// BL.htPointsGroup, cell 2 gives the colour through its back colour and cell 3 holds the
        /// handles drawn last time, joined by ';'. Cell 4 picks the mode, cell 5 holds the symbol
        /// block suffix or "None", cell 6 the block scale and cell 7 the layer or "By Layer". Each
        /// mode first erases the stored entities, then draws and writes the new handles into cell 3
        /// so the next edit can erase them.
        /// </summary>
        private void dgvPointsGroup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // AutoCAD is left untouched while any of the four workers runs; the user is told
                // to wait instead.
                if (!bgBoundaries.IsBusy && !bgGenerateTerrain.IsBusy && !bgFoundations.IsBusy && !bgProfiles.IsBusy)
                {
                    string handles = "";
                    My.Acad.Introp.Acad3DPolyline pl = null;
                    My.Acad.Introp.AcadEntity ent = null;
                    My.Acad.Introp.AcadModelSpace modelSpace;
                    My.Acad.Introp.AcadBlockReference blRef;

                    string[] entityHandles = { };
                    List<Point> pnts = new List<Point>();

                    // The group's points are copied into a new list. An unknown group name makes
                    // the cast yield null, so AddRange throws and the outer catch handles it.
                    pnts.AddRange((List<Point>)BL.htPointsGroup[dgvPointsGroup.Rows[e.RowIndex].Cells[1].Value.ToString()]);
                    double blockScale = Convert.ToDouble(dgvPointsGroup.Rows[e.RowIndex].Cells[6].Value);
                    string storedHandles = dgvPointsGroup.Rows[e.RowIndex].Cells[3].Value.ToString();
                    // The colour object's ProgID ends with the AutoCAD major version, taken as the
                    // text of Version before its first dot. A Version with no dot makes Substring
                    // throw, which ends in the outer catch.
                    AcadAcCmColor groupColor = (My.Acad.Introp.AcadAcCmColor)BL.objACAD.GetInterfaceObject("AutoCAD.AcCmColor." + BL.objACAD.Version.Substring(0, BL.objACAD.Version.IndexOf(".")));
                    // Only the red, green and blue parts of the cell's back colour are used; alpha
                    // is ignored.
                    groupColor.SetRGB(dgvPointsGroup.Rows[e.RowIndex].Cells[2].Style.BackColor.R, dgvPointsGroup.Rows[e.RowIndex].Cells[2].Style.BackColor.G, dgvPointsGroup.Rows[e.RowIndex].Cells[2].Style.BackColor.B);
                    switch (dgvPointsGroup.Rows[e.RowIndex].Cells[4].Value.ToString())
                    {
                        case "Point":
                            // Any failure while erasing is swallowed so that drawing still goes
                            // ahead; cell 3 is cleared only if every handle was erased.
                            try
                            {
                                if (storedHandles != "")
                                {
                                    // Stored handles end with ';', so Split gives an empty last
                                    // item, for example "2A;2B;" gives "2A", "2B" and "", which
                                    // the check below skips.
                                    entityHandles = storedHandles.Split(';');
                                    foreach (string item in entityHandles)
                                    {
                                        handles = item;
                                        if (handles != "")
                                        {
                                            ent = (AcadEntity)BL.objACAD.ActiveDocument.HandleToObject(handles);
                                            ent.Delete();
                                        }
                                    }
                                    dgvPointsGroup.Rows[e.RowIndex].Cells[3].Value = "";
                                }
                            }
                            catch { }

                            // With no symbol chosen, Point mode draws nothing, so the group only
                            // disappears from the drawing.
                            if (dgvPointsGroup.Rows[e.RowIndex].Cells[5].Value.ToString() != "None")
                            {
                                handles = "";
                                foreach (Point pnt in pnts)
                                {
                                    modelSpace = BL.objACAD.ActiveDocument.ModelSpace;
                                    // Each point gets one block reference named "Sym_" plus the
                                    // symbol text, scaled uniformly by cell 6 and not rotated.
                                    blRef = modelSpace.InsertBlock(new double[3] { pnt.X, pnt.Y, pnt.Z }, "Sym_" + dgvPointsGroup.Rows[e.RowIndex].Cells[5].Value.ToString(), blockScale, blockScale, blockScale, 0, Type.Missing);
                                    if (dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString() != "By Layer")
                                    {
                                        // Assigning a layer that doesn't exist throws. The catch
                                        // asks BL.ManagerLayer to set up that layer with the group
                                        // colour and then assigns it again.
                                        try
                                        {
                                            blRef.Layer = dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString();
                                        }
                                        catch
                                        {
                                            BL.ManagerLayer(dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString(), groupColor);
                                            blRef.Layer = dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString();
                                        }
                                    }
                                    else
                                    {
                                        // "By Layer" puts the entity on layer 0.
                                        blRef.Layer = "0";
                                    }
                                    // Handles collect as "h1;h2;...;", always with a trailing
                                    // separator.
                                    handles = handles + blRef.Handle + ";";
                                }
                                dgvPointsGroup.Rows[e.RowIndex].Cells[3].Value = handles;
                            }
                            break;
                        case "Line":
                            try
                            {
                                if (storedHandles != "")
                                {
                                    entityHandles = storedHandles.Split(';');
                                    foreach (string item in entityHandles)
                                    {
                                        handles = item;
                                        ent = (AcadEntity)BL.objACAD.ActiveDocument.HandleToObject(handles);
                                        ent.Delete();
                                    }
                                    dgvPointsGroup.Rows[e.RowIndex].Cells[3].Value = "";
                                }
                            }
                            catch { }

                            List<double> pointsList = new List<double>();
                            foreach (Point pnt in pnts)
                            {
                                pointsList.Add(pnt.X);
                                pointsList.Add(pnt.Y);
                                // For the Fence Pole symbol each vertex is raised 0.8 above its
                                // point, while the symbol blocks inserted below stay at the
                                // point's own Z.
                                if (dgvPointsGroup.Rows[e.RowIndex].Cells[5].Value.ToString() == "Fence Pole")
                                    pointsList.Add(pnt.Z + .8);
                                else
                                    pointsList.Add(pnt.Z);
                            }
                            // Add3DPoly takes a flat array of X, Y, Z triples, so two points give
                            // six numbers.
                            pl = BL.objACAD.ActiveDocument.ModelSpace.Add3DPoly(pointsList.ToArray());
                            if (dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString() != "By Layer")
                            {
                                try
                                {
                                    pl.Layer = dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString();
                                }
                                catch
                                {
                                    BL.ManagerLayer(dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString(), groupColor);
                                    pl.Layer = dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString();
                                }
                            }
                            else
                            {
                                pl.Layer = "0";
                            }
                            // The polyline carries the group colour as its own true colour,
                            // whatever colour its layer has.
                            pl.TrueColor = groupColor;

                            handles = "";
                            if (dgvPointsGroup.Rows[e.RowIndex].Cells[5].Value.ToString() != "None")
                            {
                                foreach (Point pnt in pnts)
                                {
                                    modelSpace = BL.objACAD.ActiveDocument.ModelSpace;
                                    blRef = modelSpace.InsertBlock(new double[3] { pnt.X, pnt.Y, pnt.Z }, "Sym_" + dgvPointsGroup.Rows[e.RowIndex].Cells[5].Value.ToString(), blockScale, blockScale, blockScale, 0, Type.Missing);
                                    if (dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString() != "By Layer")
                                    {
                                        // The symbols take the layer directly with no retry. By
                                        // this point the layer exists whenever the polyline's
                                        // assignment above succeeded, because the catch there
                                        // creates it first.
                                        blRef.Layer = dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString();
                                    }
                                    else
                                    {
                                        blRef.Layer = "0";
                                    }
                                    handles = handles + blRef.Handle + ";";
                                }
                            }
                            // The polyline's handle is stored last, after any symbol handles, so
                            // one erase pass removes both.
                            handles = handles + pl.Handle + ";";
                            dgvPointsGroup.Rows[e.RowIndex].Cells[3].Value = handles;
                            break;
                        // Works as Line does, except that the polyline is closed back to its first
                        // vertex and the colour object is built again before use.
                        case "Closed Line":
                            try
                            {
                                if (storedHandles != "")
                                {
                                    entityHandles = storedHandles.Split(';');
                                    foreach (string item in entityHandles)
                                    {
                                        handles = item;
                                        ent = (AcadEntity)BL.objACAD.ActiveDocument.HandleToObject(handles);
                                        ent.Delete();
                                    }
                                    dgvPointsGroup.Rows[e.RowIndex].Cells[3].Value = "";
                                }
                            }
                            catch { }

                            pointsList = new List<double>();
                            foreach (Point pnt in pnts)
                            {
                                pointsList.Add(pnt.X);
                                pointsList.Add(pnt.Y);
                                if (dgvPointsGroup.Rows[e.RowIndex].Cells[5].Value.ToString() == "Fence Pole")
                                    pointsList.Add(pnt.Z + .8);
                                else
                                    pointsList.Add(pnt.Z);
                            }
                            pl = BL.objACAD.ActiveDocument.ModelSpace.Add3DPoly(pointsList.ToArray());
                            groupColor = (My.Acad.Introp.AcadAcCmColor)BL.objACAD.GetInterfaceObject("AutoCAD.AcCmColor." + BL.objACAD.Version.Substring(0, BL.objACAD.Version.IndexOf(".")));
                            pl.Closed = true;
                            groupColor.SetRGB(dgvPointsGroup.Rows[e.RowIndex].Cells[2].Style.BackColor.R, dgvPointsGroup.Rows[e.RowIndex].Cells[2].Style.BackColor.G, dgvPointsGroup.Rows[e.RowIndex].Cells[2].Style.BackColor.B);
                            pl.TrueColor = groupColor;
                            if (dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString() != "By Layer")
                            {
                                try
                                {
                                    pl.Layer = dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString();
                                }
                                catch
                                {
                                    BL.ManagerLayer(dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString(), groupColor);
                                    pl.Layer = dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString();
                                }
                            }
                            else
                            {
                                pl.Layer = "0";
                            }

                            handles = "";
                            if (dgvPointsGroup.Rows[e.RowIndex].Cells[5].Value.ToString() != "None")
                            {
                                foreach (Point pnt in pnts)
                                {
                                    modelSpace = BL.objACAD.ActiveDocument.ModelSpace;
                                    blRef = modelSpace.InsertBlock(new double[3] { pnt.X, pnt.Y, pnt.Z }, "Sym_" + dgvPointsGroup.Rows[e.RowIndex].Cells[5].Value.ToString(), blockScale, blockScale, blockScale, 0, Type.Missing);
                                    if (dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString() != "By Layer")
                                    {
                                        blRef.Layer = dgvPointsGroup.Rows[e.RowIndex].Cells[7].Value.ToString();
                                    }
                                    else
                                    {
                                        blRef.Layer = "0";
                                    }
                                    handles = handles + blRef.Handle + ";";
                                }
                            }
                            handles = handles + pl.Handle + ";";
                            dgvPointsGroup.Rows[e.RowIndex].Cells[3].Value = handles;
                            break;
                        // Any other mode only erases what was drawn before and draws nothing.
                        default:
                            {
                                try
                                {
                                    if (storedHandles != "")
                                    {
                                        entityHandles = storedHandles.Split(';');
                                        foreach (string item in entityHandles)
                                        {
                                            handles = item;
                                            ent = (AcadEntity)BL.objACAD.ActiveDocument.HandleToObject(handles);
                                            ent.Delete();
                                        }
                                        dgvPointsGroup.Rows[e.RowIndex].Cells[3].Value = "";
                                    }
                                }
                                catch { }
                            }
                            break;
                    }
                    // Refreshes the AutoCAD display once, after all the entities have been erased
                    // and added.
                    BL.objACAD.Update();
                }
                else
                {
                    BL.wMsgBox("Wait until previous action gets completed");
                }
            }
            catch (Exception)
            {
                // On any failure the row's mode falls back to Point, so the next redraw draws at
                // most symbols.
                BL.wMsgBox("Unable to draw " + dgvPointsGroup.Rows[e.RowIndex].Cells[1].Value.ToString().Trim() + " points group.");
                dgvPointsGroup.Rows[e.RowIndex].Cells[4].Value = "Point";
            }
        }

        private void updateNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A FormatException from a typed value shows a message, and setting Cancel stops the grid
        /// from committing it; other exception types get no message.
        /// </summary>
        private void dgvPointsGroup_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception.GetType() == typeof(FormatException))
            {
                BL.wMsgBox("Invalid input!!!");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Filters keystrokes for numeric text boxes. Digits, control keys such as Backspace, '.',
        /// '-' and '+' pass, and any other key is dropped. Only single keys are checked, so where a
        /// sign or point sits is left to later parsing.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar.ToString() == "." || e.KeyChar.ToString() == "-" || e.KeyChar.ToString() == "+"))
                {
                    e.Handled = true;
                }
            }
            catch { }
        }

        private void dgvPointsGroup_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Shows the same message as the points grid but leaves e.Cancel unchanged.
        /// </summary>
        private void dgvProfiles_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception.GetType() == typeof(FormatException))
            {
                BL.wMsgBox("Invalid input!!!");

            }
        }

        private void dgvFoundations_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception.GetType() == typeof(FormatException))
            {
                BL.wMsgBox("Invalid input!!!");
            }
        }

        /// <summary>
        /// Writes the CSV header row to the chosen file first, then starts the "CropPoints" job on
        /// bgTools with the file path as the third array item.
        /// </summary>
        private void cropPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ToolsBusy guards RunWorkerAsync, which throws if bgTools is already running.
            if (ToolsBusy()) return;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Comma Separated Values (*.CSV)|*.csv";
            sfd.FileName = "Cropped Points File_NEZD_YXZD 1.csv";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                BL.WriteFile(sfd.FileName, "Northing(N/Y),Easting(E/X),Elevation(Z),Description(D)");
                pgbTerrain.Style = ProgressBarStyle.Marquee;
                pgbTerrain.Value = 0;
                pgbTerrain.Visible = true;
                Resize(true);
                bgTools.RunWorkerAsync(new object[] { "CropPoints", true, sfd.FileName });
            }
        }

        /// <summary>
        /// Same flow as cropping, but starts the "DeletePoints" job and offers a file named for the
        /// retained points.
        /// </summary>
        private void deletePointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ToolsBusy()) return;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Comma Separated Values (*.CSV)|*.csv";
            sfd.FileName = "Retained Points File_NEZD_YXZD 1.csv";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                BL.WriteFile(sfd.FileName, "Northing(N/Y),Easting(E/X),Elevation(Z),Description(D)");
                pgbTerrain.Style = ProgressBarStyle.Marquee;
                pgbTerrain.Value = 0;
                pgbTerrain.Visible = true;
                Resize(true);
                bgTools.RunWorkerAsync(new object[] { "DeletePoints", true, sfd.FileName });
            }
        }

        /// <summary>
        /// Reads points synchronously on the UI thread, so the marquee bar is shown before the
        /// blocking call and hidden after it.
        /// </summary>
        private void readPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pgbTerrain.Style = ProgressBarStyle.Marquee;
            pgbTerrain.Value = 0;
            pgbTerrain.Visible = true;
            ReadPointsCAD();
            pgbTerrain.Style = ProgressBarStyle.Blocks;
            pgbTerrain.Visible = false;
        }

        /// <summary>
        /// With Maximize set, the form grows to 400 by 600 and only the maximum size is raised, so
        /// the 560 minimum set earlier stays. With Maximize clear, minimum and maximum are both
        /// pinned to 400 by 560, fixing the size.
        /// </summary>
        private void Resize(bool Maximize)
        {
            if (Maximize)
            {
                this.MaximumSize = new Size(400, 600);                
                this.Size = new Size(400, 600);
            }
            else
            {
                this.MaximumSize = new Size(400, 560);
                this.MinimumSize = new Size(400, 560);
                this.Size = new Size(400, 560);
            }
        }

        /// <summary>
        /// Lets the user pick AutoCAD point entities, then adds each new one to a named group. A
        /// new name gets entries in BL.htPointsGroup and _alPointGroups and a layer of the same
        /// name. A grid row is added when the list p ends non-empty.
        /// </summary>
        private void ReadPointsCAD()
        {
            My.Acad.Introp.AcadSelectionSet mySelSet = BL.CreateSelectionSet("PointsSelection");
            // The filter pair admits only entities whose type is Point.
            short[] filterType = { 0 };
            object[] filterData = { "Point" };
            InputBoxResult ibr = null;
            Point pn;
            double[] pinsert;

            BL.iMsgBox("Select points on the AutoCAD");
            mySelSet.SelectOnScreen(filterType, filterData);

            // When the user answers No, the points go to the "New Points" group, as with an
            // empty name.
            if (BL.ynMsgBox("Do you wish to create a new points group?") == DialogResult.No)
            { 
                ibr = new InputBoxResult { Text = "New Points" };
            }
            else
            {
                ibr = InputBox.Show("Enter the points group name", BL.App_Name, "New Points");

                // Cancel or an empty answer also falls back to "New Points".
                if (ibr.ReturnCode.ToString() != "OK" || ibr.Text == "")
                    ibr.Text = "New Points";
            }

            // These lazy creations let reading run before any other group or point exists.
            if (BL.htPointsGroup == null)
                BL.htPointsGroup = new Hashtable();

            if (_alPointGroups == null)
                _alPointGroups = new System.Collections.ArrayList();

            List<Point> p = new List<Point>();
            if (BL.PointsList == null)
                BL.PointsList = new List<Point>();

            if (!BL.htPointsGroup.Contains(ibr.Text))
            {
                p = new List<Point>();
                _alPointGroups.Add(ibr.Text);
                BL.htPointsGroup.Add(ibr.Text, p);
                try
                {
                    // Adding a layer that already exists may throw; the error is ignored because
                    // the layer only needs to exist.
                    BL.objACAD.ActiveDocument.Layers.Add(ibr.Text);
                }
                catch { }
            }

            foreach (My.Acad.Introp.AcadPoint point in mySelSet)
            {
                // Coordinates returns a boxed double array of X, Y, Z.
                pinsert = (double[])point.Coordinates;
                pn = new Point(pinsert[0], pinsert[1], pinsert[2], ibr.Text);
                // BL.PointsList holds every point read so far, and a point already in it, as
                // judged by Contains, is added to no group.
                if (!BL.PointsList.Contains(pn))
                {
                    BL.PointsList.Add(pn);

                    p = (List<Point>)BL.htPointsGroup[ibr.Text];
                    // A separate Point object goes into the group, not the one stored in
                    // BL.PointsList.
                    p.Add(new Point(pinsert[0], pinsert[1], pinsert[2], ibr.Text));
                }

            }

            // When the group is new, p is its list. When the name already existed, p becomes that
            // group's list only once a point is added, so an existing name with no new points adds
            // no row.
            if (p.Count > 0)
            {
                // Row cells hold the selected flag, the name, the colour, no handles yet, Point
                // mode, no symbol, scale 1 and "By Layer"; the colour cell starts white.
                int rowIndex = dgvPointsGroup.Rows.Add(true, ibr.Text, "", "", "Point", "None", 1, "By Layer");
                dgvPointsGroup.Rows[rowIndex].Cells[2].Style.BackColor = System.Drawing.Color.White;
            }

            // The point tools and terrain generation become available once a read has run.
            cropPointsToolStripMenuItem.Enabled = true;
            deletePointsToolStripMenuItem.Enabled = true;
            convertToGridToolStripMenuItem.Enabled = true;
            btnGenerateTerrain.Enabled = true;
            btnGenerateTerrain.Enabled = true;
        }

        /// <summary>
        /// Starts the "GetPointsFromContours" job for a named group and adds the group's grid row
        /// straight away, before the worker has produced any points.
        /// </summary>
        private void fromContoursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ToolsBusy()) return;
            try
            {
                // Cancel or an empty answer gives the default name "Contour Points".
                InputBoxResult ibr = InputBox.Show("Points group name?", BL.App_Name, "Contour Points");

                if (ibr.ReturnCode.ToString() != "OK" || ibr.Text == "")
                    ibr.Text = "Contour Points";
                pgbTerrain.Style = ProgressBarStyle.Marquee;
                pgbTerrain.Value = 0;
                pgbTerrain.Visible = true;
                Resize(true);

                if (BL.htPointsGroup == null)
                    BL.htPointsGroup = new Hashtable();

                if (_alPointGroups == null)
                    _alPointGroups = new System.Collections.ArrayList();

                if (BL.PointsList == null)
                    BL.PointsList = new List<Point>();

                // The name is appended to _alPointGroups without checking whether it is already
                // listed. No BL.htPointsGroup entry is made here; the name goes to the worker as
                // the second array item.
                _alPointGroups.Add(ibr.Text);
                bgTools.RunWorkerAsync(new object[] { "GetPointsFromContours", ibr.Text } );

                int rowIndex = dgvPointsGroup.Rows.Add(true, ibr.Text, "", "", "Point", "None", 1, "By Layer");
                dgvPointsGroup.Rows[rowIndex].Cells[2].Style.BackColor = System.Drawing.Color.White;
            }
            catch { }
        }

        /// <summary>
        /// Asks a thickness and shows the volume of the surface thickened by it.
        /// </summary>
        private void thickenedSurfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only OK proceeds; cancelling returns without a message.
            InputBoxResult ibr = InputBox.Show("Thickness?", BL.App_Name, "1");
            if (ibr.ReturnCode != DialogResult.OK)
                return;
            double Thickness;
            // The thickness is parsed with the current culture's number format.
            if (!double.TryParse(ibr.Text, out Thickness))
            {
                BL.eMsgBox("Invalid input!!!");
                return;
            }
            // The volume comes from BL.GetThickenedVolume over BL.TriangleList with BL.ScanRadius.
            // The "#,##0.000" format shows 12345.6789 as 12,345.679 under a culture with comma
            // grouping and a point decimal.
            lblResult.Text = "Volume : " + BL.GetThickenedVolume(BL.TriangleList, BL.ScanRadius, Thickness).ToString("#,##0.000");
            // lblResult lies below the window's lower edge, so the figure is shown as well.
            BL.iMsgBox(lblResult.Text);
        }

        private void polylineTo3DPolylineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the "Poly2Dto3D" job on bgTools with the same progress UI as the other tools.
            if (ToolsBusy()) return;
            pgbTerrain.Style = ProgressBarStyle.Marquee;
            pgbTerrain.Value = 0;
            pgbTerrain.Visible = true;
            Resize(true);
            bgTools.RunWorkerAsync(new object[] { "Poly2Dto3D" });                      
        }

        /// <summary>
        /// Converts each selected lightweight polyline into a 3D polyline through
        /// BL.ConvertLWPolylineto3DPolyLine and colours each new one red. The selection filter
        /// admits only LWPolyline entities, and the selection set name is the same one
        /// ReadPointsCAD uses.
        /// </summary>
        private static void Poly2Dto3D()
        {
            My.Acad.Introp.AcadSelectionSet mySelSet = BL.CreateSelectionSet("PointsSelection");
            short[] filterType = { 0 };
            object[] filterData = { "LWPolyline" };

            My.Acad.Introp.Acad3DPolyline p;

            BL.iMsgBox("Select polylines on the AutoCAD");
            mySelSet.SelectOnScreen(filterType, filterData);
            p = null;
            foreach (My.Acad.Introp.AcadLWPolyline poly in mySelSet)
            {
                p = BL.ConvertLWPolylineto3DPolyLine(poly);
                p.color = My.Acad.Introp.ACAD_COLOR.acRed;

            }
        }

        /// <summary>
        /// Starts the "Poly3Dto2D" job on bgTools after the busy check, showing the marquee bar and
        /// growing the form.
        /// </summary>
        private void dPolylineToPolylineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ToolsBusy()) return;
            pgbTerrain.Style = ProgressBarStyle.Marquee;
            pgbTerrain.Value = 0;
            pgbTerrain.Visible = true;
            Resize(true);
            bgTools.RunWorkerAsync(new object[] { "Poly3Dto2D" });   
        }        
    }
}
