using System;
using System.Collections;
using System.Windows.Forms;
using TerrainLib;

namespace ObtaTec
{
    public partial class frmObtaTec : Form
    {
        private void btnSelectLines_Click(object sender, EventArgs e)
        {
            if (!this.bgBreakLines.IsBusy)
            {
                this.pgbTerrain.Visible = true;
                this.dgvBreakLines.Refresh();
                this.Resize(true);
                this.bgBreakLines.RunWorkerAsync();
            }
            else
            {
                BL.eMsgBox("Wait! Already this process is executing.");
            }
        }

        /// <summary>
        /// The same button starts the surface job with the ticked point groups and, while the job
        /// runs, offers to cancel it.
        /// </summary>
        private void btnGenerateTerrain_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.bgGenerateTerrain.IsBusy)
                {
                    ArrayList PointGroups = new ArrayList();
                    foreach (DataGridViewRow r in this.dgvPointsGroup.Rows)
                    {
                        if (!r.IsNewRow && (bool)r.Cells[0].Value)
                            PointGroups.Add(r.Cells[1].Value.ToString());
                    }
                    double ContourInterval = Convert.ToDouble(this.txtContourInterval.Text);
                    this.btnGenerateTerrain.Text = "Cancel Process!";
                    this.pgbTerrain.Visible = true;
                    this.Resize(true);
                    this.bgGenerateTerrain.WorkerSupportsCancellation = true;
                    // bgGenerateTerrain_DoWork unpacks: [0] Draw Contour, [1] the contour
                    // interval, [2] the ticked point groups.
                    this.bgGenerateTerrain.RunWorkerAsync(new object[] { this.chkContours.Checked, ContourInterval, PointGroups });
                }
                else if (BL.ynMsgBox("Do you want to cancel the process?") == DialogResult.Yes)
                {
                    this.bgGenerateTerrain.CancelAsync();
                }
            }
            catch (Exception ex)
            {
                BL.eMsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The delete column removes the break line's row and its handle.
        /// </summary>
        private void dgvBreakLines_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != this.dataGridViewImageColumn1.Index)
                return;
            RemoveListedRow(this.breakLinesBindingSource, e.RowIndex);
        }

        /// <summary>
        /// Asks a level and shows the cut (surface above the level) and fill (below it).
        /// </summary>
        private void betweenSurfacePlaneToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            InputBoxResult ibr = InputBox.Show("Level of the plane?", BL.App_Name, "0");
            if (ibr.ReturnCode != DialogResult.OK)
                return;
            double Level;
            if (!double.TryParse(ibr.Text, out Level))
            {
                BL.eMsgBox("Invalid input!!!");
                return;
            }
            double Cut;
            double Fill;
            BL.GetVolumeToPlane(BL.TriangleList, BL.ScanRadius, Level, out Cut, out Fill);
            this.lblResult.Text = "Cut : " + Cut.ToString("#,##0.000") + " Fill : " + Fill.ToString("#,##0.000");
            // lblResult lies below the window's lower edge, so the figures are shown as well.
            BL.iMsgBox(this.lblResult.Text);
        }

        /// <summary>
        /// The 3D and plan areas of the surface (the triangles the scan radius keeps).
        /// </summary>
        private string ToolsSurfaceArea(object[] arguments)
        {
            double SurfaceArea;
            double PlanArea;
            BL.GetSurfaceArea(BL.TriangleList, BL.ScanRadius, out SurfaceArea, out PlanArea);
            return "Surface area : " + SurfaceArea.ToString("#,##0.000") + Environment.NewLine + "Plan area : " + PlanArea.ToString("#,##0.000");
        }
    }
}
