using System;
using System.ComponentModel;
using System.Windows.Forms;
using TerrainLib;

namespace ObtaTec
{
    public partial class frmObtaTec : Form
    {
        /// <summary>
        /// The first argument names the job, as its caller passes it; the rest are the job's own.
        /// A job returns the message shown when it completes, or null.
        /// </summary>
        private void bgTools_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] arguments = (object[])e.Argument;
            switch ((string)arguments[0])
            {
                case "CropPoints":
                case "DeletePoints":
                    e.Result = ToolsCropPoints(arguments);
                    break;
                case "GetPointsFromContours":
                    e.Result = ToolsPointsFromContours(arguments);
                    break;
                case "EditElevations":
                    e.Result = ToolsEditElevations(arguments);
                    break;
                case "ConvertToGrid":
                    e.Result = ToolsConvertToGrid(arguments);
                    break;
                case "Poly2Dto3D":
                    Poly2Dto3D();
                    break;
                case "Poly3Dto2D":
                    e.Result = ToolsPoly3Dto2D(arguments);
                    break;
                case "SurfaceArea":
                    e.Result = ToolsSurfaceArea(arguments);
                    break;
            }
        }

        /// <summary>
        /// Says so when bgTools is still running a job, which a second job must wait for.
        /// </summary>
        private bool ToolsBusy()
        {
            if (bgTools.IsBusy)
                BL.eMsgBox("Wait! Already this process is executing.");
            return bgTools.IsBusy;
        }

        private void bgTools_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblStatus.Text = "";
            pgbTerrain.Style = ProgressBarStyle.Blocks;
            pgbTerrain.Value = 0;
            pgbTerrain.Visible = false;
            Resize(false);
            if (e.Error != null)
                BL.eMsgBox(e.Error.Message);
            else if (e.Result != null)
                BL.iMsgBox(e.Result.ToString());
        }
    }
}
