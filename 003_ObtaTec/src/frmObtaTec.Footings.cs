using System;
using System.Data;
using System.Windows.Forms;
using TerrainLib;

namespace ObtaTec
{
    public partial class frmObtaTec : Form
    {
        /// <summary>
        /// The delete column removes the footing's row and its handle, so the polyline can be
        /// picked again.
        /// </summary>
        private void dgvFoundations_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == this.Del.Index)
            {
                DataRowView Row = (DataRowView)this.foundationBoundaryBindingSource[e.RowIndex];
                BL.htBoundaries.Remove(Row["H"]);
                this.foundationBoundaryBindingSource.RemoveAt(e.RowIndex);
            }
        }

        private void dgvFoundations_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Generate Surface stays enabled only while a footing is listed.
            this.btnFootings.Enabled = this.dgvFoundations.Rows.Count > 0;
        }

        private void dgvFoundations_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The levels and the slope take what txt_KeyPress takes; the name takes any key.
                if (this.dgvFoundations.CurrentCell.ValueType == typeof(double) && !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar.ToString() == "." || e.KeyChar.ToString() == "-" || e.KeyChar.ToString() == "+"))
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the footings file that Generate Surface on the Foundations tab writes.
        /// </summary>
        private void foundationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(BL.Found_File_Path);
            }
            catch
            {
            }
        }
    }
}
