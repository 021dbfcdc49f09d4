using System;
using System.Windows.Forms;
using TerrainLib;

namespace ObtaTec
{
    public partial class frmObtaTec : Form
    {
        /// <summary>
        /// The delete column removes the path's row and its handle, so the path can be picked
        /// again.
        /// </summary>
        private void dgvProfiles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == Dele.Index)
                RemoveListedRow(profilesBoundaryBindingSource, e.RowIndex);
        }

        private void dgvProfiles_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Generate Profiles stays enabled only while a path is listed.
            btnProfiles.Enabled = dgvProfiles.Rows.Count > 0;
        }

        private void dgvProfiles_KeyPress(object sender, KeyPressEventArgs e)
        {
            dgvBoundaries_KeyPress(sender, e);
        }

        /// <summary>
        /// Opens the CSV that Generate Profiles writes beside the program.
        /// </summary>
        private void profilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Application.StartupPath + @"\profile.csv");
            }
            catch
            {
            }
        }
    }
}
