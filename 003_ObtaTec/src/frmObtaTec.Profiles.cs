using System;
using System.Data;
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
            {
                DataRowView Row = (DataRowView)profilesBoundaryBindingSource[e.RowIndex];
                BL.htBoundaries.Remove(Row["H"]);
                profilesBoundaryBindingSource.RemoveAt(e.RowIndex);
            }
        }

        private void dgvProfiles_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Generate Profiles stays enabled only while a path is listed.
            btnProfiles.Enabled = dgvProfiles.Rows.Count > 0;
        }

        private void dgvProfiles_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The numeric columns (chainage, interval, VM, scale) take what txt_KeyPress
                // takes; the name and PMode take any key.
                if (dgvProfiles.CurrentCell.ValueType == typeof(double) && !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar.ToString() == "." || e.KeyChar.ToString() == "-" || e.KeyChar.ToString() == "+"))
                {
                    e.Handled = true;
                }
            }
            catch { }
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
