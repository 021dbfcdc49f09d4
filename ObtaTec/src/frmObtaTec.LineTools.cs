/*
 * Menu handlers in this file let the user pick polylines in AutoCAD and hand them to BL to divide,
 * join, reverse or turn from 3D into 2D. The four menu handlers show any exception's message in a
 * box instead of letting it escape. SelectLines shows a prompt and then filters the on-screen pick
 * by DXF entity type. Select3DPolylines uses that pick and keeps only the true 3D polylines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using My.Acad.Introp;
using TerrainLib;

namespace ObtaTec
{
    public partial class frmObtaTec : Form
    {
        private void divideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                InputBoxResult ibr = InputBox.Show("Interval?", BL.App_Name, "");
                if (ibr.ReturnCode != DialogResult.OK)
                    return;
                double Interval;
                // Text that is not a number, and zero or a negative interval, are refused before
                // the user is asked to pick anything.
                if (!double.TryParse(ibr.Text, out Interval) || Interval <= 0)
                {
                    BL.wMsgBox("The interval must be a number greater than zero.");
                    return;
                }
                // The interval is passed unchanged to BL.DividePolyline for each picked polyline.
                foreach (AcadLWPolyline poly in SelectLines("LWPolyline", "Select polylines on the AutoCAD"))
                    BL.DividePolyline(poly, Interval);
            }
            catch (Exception ex)
            {
                BL.eMsgBox(ex.Message);
            }
        }

        private void join3DLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BL.Join3DPolylines(Select3DPolylines());
            }
            catch (Exception ex)
            {
                BL.eMsgBox(ex.Message);
            }
        }

        private void reverse3DPolylineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Acad3DPolyline poly in Select3DPolylines())
                    BL.Reverse3DPolyline(poly);
            }
            catch (Exception ex)
            {
                BL.eMsgBox(ex.Message);
            }
        }

        private void reversePolylineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (AcadLWPolyline poly in SelectLines("LWPolyline", "Select polylines on the AutoCAD"))
                    BL.ReversePolyline(poly);
            }
            catch (Exception ex)
            {
                BL.eMsgBox(ex.Message);
            }
        }

        private string ToolsPoly3Dto2D(object[] arguments)
        {
            foreach (Acad3DPolyline poly in Select3DPolylines())
                BL.Convert3DPolyLinetoLWPolyline(poly);
            // Returns no message, unlike the other Tools methods, which return a summary string.
            return null;
        }

        /// <summary>
        /// The entities of the DXF type that the user picks.
        /// </summary>
        private static AcadSelectionSet SelectLines(string DxfName, string Prompt)
        {
            AcadSelectionSet mySelSet = BL.CreateSelectionSet("LinesSelection");
            // DXF group code 0 filters on entity type, so only entities of the given DXF name can
            // be picked; for example, "LWPolyline" takes lightweight polylines only.
            short[] filterType = { 0 };
            object[] filterData = { DxfName };
            // The prompt comes as a message box before the on-screen pick starts.
            BL.iMsgBox(Prompt);
            mySelSet.SelectOnScreen(filterType, filterData);
            return mySelSet;
        }

        /// <summary>
        /// The 3D polylines that the user picks: the "Polyline" type also takes 2D polylines and
        /// meshes, which are left out.
        /// </summary>
        internal static List<Acad3DPolyline> Select3DPolylines(string Prompt = "Select 3D polylines on the AutoCAD")
        {
            // When nothing is picked, or none of the picked entities is a 3D polyline, the list is
            // empty.
            List<Acad3DPolyline> Polylines = new List<Acad3DPolyline>();
            foreach (AcadEntity ent in SelectLines("Polyline", Prompt))
                if (ent.ObjectName == "AcDb3dPolyline")
                    Polylines.Add((Acad3DPolyline)ent);
            return Polylines;
        }
    }
}
