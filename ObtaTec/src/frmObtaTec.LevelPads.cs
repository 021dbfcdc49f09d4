using System;
using System.Data;
using System.Windows.Forms;
using My.Acad.Introp;
using TerrainLib;

namespace ObtaTec
{
    public partial class frmObtaTec : Form
    {
        private void btnSelectLevelPadBoundaries_Click(object sender, EventArgs e)
        {
            if (!this.bgBoundaries.IsBusy)
            {
                this.pgbTerrain.Visible = true;
                this.dgvBoundaries.Refresh();
                this.Resize(true);
                this.bgBoundaries.RunWorkerAsync();
            }
            else
            {
                BL.eMsgBox("Wait! Already this process is executing.");
            }
        }

        /// <summary>
        /// The same button starts the level pads job and, while the job runs, offers to cancel
        /// it.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.bgLevelPads.IsBusy)
                {
                    // A level typed in the grid is taken into its row before the job reads it.
                    this.boundaryBindingSource.EndEdit();
                    BL.ScanRadius = this.defRow.SR;
                    this.btnCalculate.Text = "Cancel Process!";
                    this.pgbTerrain.Visible = true;
                    this.Resize(true);
                    this.bgLevelPads.WorkerSupportsCancellation = true;
                    this.bgLevelPads.RunWorkerAsync();
                }
                else if (BL.ynMsgBox("Do you want to cancel the process?") == DialogResult.Yes)
                {
                    this.bgLevelPads.CancelAsync();
                }
            }
            catch (Exception ex)
            {
                BL.eMsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Shared by the break lines, level pads, footings and paths grids: the polyline of the
        /// selected row (its handle H) is highlighted in the drawing, and the one highlighted
        /// before is not.
        /// </summary>
        private void dgvBoundaries_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                UnhighlightBoundary();
                DataGridView Grid = (DataGridView)sender;
                if (Grid.CurrentRow == null)
                    return;
                BL.currentBoundary = (DataRowView)Grid.CurrentRow.DataBoundItem;
                BL.HighlightedPoly = BL.objACAD.ActiveDocument.HandleToObject(BL.currentBoundary["H"].ToString()) as AcadLWPolyline;
                if (BL.HighlightedPoly != null)
                    BL.HighlightedPoly.Highlight(true);
            }
            catch
            {
            }
        }

        private void dgvBoundaries_Leave(object sender, EventArgs e)
        {
            try
            {
                UnhighlightBoundary();
            }
            catch
            {
            }
        }

        private void UnhighlightBoundary()
        {
            if (BL.HighlightedPoly != null)
            {
                AcadLWPolyline Polyline = BL.HighlightedPoly;
                BL.HighlightedPoly = null;
                Polyline.Highlight(false);
            }
        }

        /// <summary>
        /// The delete column removes the pad's row and its handle, so the polyline can be picked
        /// again.
        /// </summary>
        private void dgvBoundaries_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == this.Delete.Index)
                RemoveListedRow(this.boundaryBindingSource, e.RowIndex);
        }

        /// <summary>
        /// Removes a listed polyline's row and its handle, so the polyline can be picked again.
        /// </summary>
        private static void RemoveListedRow(BindingSource Source, int RowIndex)
        {
            BL.htBoundaries.Remove(((DataRowView)Source[RowIndex])["H"]);
            Source.RemoveAt(RowIndex);
        }

        private void dgvBoundaries_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Mono hands the FormatException over inside an ArgumentException.
            if (e.Exception.GetType() == typeof(FormatException) || e.Exception.InnerException is FormatException)
            {
                BL.wMsgBox("Invalid input!!!");
            }
        }

        private void dgvBoundaries_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Generate Surface stays enabled only while a pad is listed.
            this.btnCalculate.Enabled = this.dgvBoundaries.Rows.Count > 0;
        }

        /// <summary>
        /// Also the key filter of the Foundations and L-Profiles grids.
        /// </summary>
        private void dgvBoundaries_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The numeric columns take what txt_KeyPress takes; the names and PMode take any
                // key.
                if (((DataGridView)sender).CurrentCell.ValueType == typeof(double) && !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar.ToString() == "." || e.KeyChar.ToString() == "-" || e.KeyChar.ToString() == "+"))
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the points file that Generate Surface on the Level Pads tab writes.
        /// </summary>
        private void levelPadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(BL.LevelPad_File_Path);
            }
            catch
            {
            }
        }
    }
}
