using System;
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
                RemoveListedRow(this.foundationBoundaryBindingSource, e.RowIndex);
        }

        private void dgvFoundations_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Generate Surface stays enabled only while a footing is listed.
            this.btnFootings.Enabled = this.dgvFoundations.Rows.Count > 0;
        }

        private void dgvFoundations_KeyPress(object sender, KeyPressEventArgs e)
        {
            dgvBoundaries_KeyPress(sender, e);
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
