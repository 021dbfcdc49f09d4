/*
 * Loads the terrain defaults from an XML file beside the program when the form opens, copies the
 * first row's values into BL's settings, and saves the set back when the form closes. While the
 * form loads, the tabs and menu are disabled and a progress picture is shown, and a background
 * worker attaches to a running AutoCAD or starts one. Once that worker completes without error,
 * BL's three surface colours are built from the row's RGB values and the controls are enabled;
 * after an error they stay disabled. The remaining menu items hand off to BL's view commands, the
 * settings dialog or an about message.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using My.Acad.Introp;
using TerrainLib;

namespace ObtaTec
{
    public partial class frmObtaTec : Form
    {
        /// <summary>
        /// Static, so other classes reach the same set; the form's load replaces it with what
        /// LoadDefaults returns.
        /// </summary>
        public static TerrainDefaults dsDefaults = new TerrainDefaults();
        /// <summary>
        /// The row the form reads twice: at load for BL's settings, and again for the colours once
        /// AutoCAD is reached.
        /// </summary>
        private TerrainDefaults.DefaultsRow defRow;
        private ArrayList _alPointGroups = new ArrayList();
        /// <summary>
        /// A copy of the scan radius as it stood at load.
        /// </summary>
        private double _ScanRadius;
        private double _FoundCutSlope;
        private double _FoundDepth;
        private double _ProfileSecInterval;
        private double _StartChainage;
        private double _VFactor;
        private double _ScaleFactor;

        /// <summary>
        /// Loading and saving share this path, so settings written on close are the ones read at
        /// the next start.
        /// </summary>
        private static string DefaultsFile
        {
            get { return Application.StartupPath + @"\TerrainDefaults.xml"; }
        }

        /// <summary>
        /// The defaults saved beside the program, or one row of working values when none are.
        /// </summary>
        public static TerrainDefaults LoadDefaults()
        {
            TerrainDefaults Defaults = new TerrainDefaults();
            try
            {
                // With no file, the empty set falls through to the row added below.
                if (File.Exists(DefaultsFile))
                    using (FileStream fs = new FileStream(DefaultsFile, FileMode.Open))
                        Defaults = ((GARDENIATerrainDefaults)new XmlSerializer(typeof(GARDENIATerrainDefaults)).Deserialize(fs)).Data;
            }
            catch
            {
                // Any read failure, such as malformed XML or a different root type, discards the
                // file's contents and starts from an empty set.
                Defaults = new TerrainDefaults();
            }
            TerrainDefaults.GetOrAddDefaultsRow(Defaults);
            return Defaults;
        }

        public static void SaveDefaults(TerrainDefaults Defaults)
        {
            // Pending edits are committed before writing, so the rows are written in their current
            // state.
            Defaults.AcceptChanges();
            // FileMode.Create overwrites an existing file. A failure here propagates to the
            // caller.
            using (FileStream fs = new FileStream(DefaultsFile, FileMode.Create))
                new XmlSerializer(typeof(GARDENIATerrainDefaults)).Serialize(fs, new GARDENIATerrainDefaults { Data = Defaults });
        }

        private void frmObtaTec_Load(object sender, EventArgs e)
        {
            dsDefaults = LoadDefaults();
            // Index 0 relies on LoadDefaults having called GetOrAddDefaultsRow.
            defRow = dsDefaults.Defaults[0];
            // The bound controls edit this same instance, the one the closing handler saves.
            defaultsBindingSource.DataSource = dsDefaults;
            BL.ScanRadius = defRow.SR;
            BL.TextHeight = defRow.TextHgt;
            BL.CrossSectionInterval = defRow.LPSI;
            BL.BermConstant = defRow.LPBC;
            BL.ExcavationDepth = defRow.FED;
            BL.Found_Cut_Slope = defRow.FEC;
            BL.Found_File_Path = defRow.FEFile;
            BL.SectionInterval = defRow.PSI;
            BL.RowSpan = defRow.PSRSpace;
            BL.TextLeftOffset = defRow.PSTLOffset;
            BL.TextBottomOffset = defRow.PSTBOffset;
            BL.Profile_File_Path = defRow.PSFile;
            BL.LevelPad_File_Path = defRow.LPFile;
            _ScanRadius = defRow.SR;
            // The controls wait until the CAD application is reached.
            tabControl1.Enabled = false;
            menuStrip1.Enabled = false;
            pbCADInitializing.Visible = true;
            pbCADInitializing.BringToFront();
            // The connection runs on the worker's thread, so the form keeps handling messages
            // while it waits.
            bgACAD.RunWorkerAsync();
        }

        private void frmObtaTec_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                SaveDefaults(dsDefaults);
            }
            catch (Exception ex)
            {
                // The close goes ahead even when saving fails, because e.Cancel is not set.
                BL.eMsgBox("Unable to save the settings: " + ex.Message);
            }
        }

        /// <summary>
        /// A running session is taken when there is one; otherwise a new one is started.
        /// </summary>
        private void bgACAD_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // GetObject throws when no session is running, which sends control to
                // CreateObject.
                BL.objACAD = (AcadApplication)Interaction.GetObject(null, "AutoCAD.Application");
            }
            catch
            {
                // A failure here is not caught. It reaches RunWorkerCompleted as e.Error.
                BL.objACAD = (AcadApplication)Interaction.CreateObject("AutoCAD.Application");
            }
            BL.objACAD.Visible = true;
        }

        private void bgACAD_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pbCADInitializing.Visible = false;
            // Returning here leaves the tabs and menu disabled, so the form can only be closed
            // (which still saves the settings).
            if (e.Error != null)
            {
                BL.eMsgBox("Unable to connect to AutoCAD: " + e.Error.Message);
                return;
            }
            // The colours are built only after BL.objACAD has been set by the worker.
            BL.ExistingSurface = BL.GetAcadAcCmColor(defRow.ISCR, defRow.ISCG, defRow.ISCB);
            BL.LevelPadSurface = BL.GetAcadAcCmColor(defRow.LPSCR, defRow.LPSCG, defRow.LPSCB);
            BL.FoundationsSurface = BL.GetAcadAcCmColor(defRow.FSCR, defRow.FSCG, defRow.FSCB);
            tabControl1.Enabled = true;
            menuStrip1.Enabled = true;
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Settings frmSettings = new Settings())
                frmSettings.ShowDialog(this);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.iMsgBox(Application.ProductName + Environment.NewLine + "Version " + Application.ProductVersion);
        }

        private void tutorialsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tutorials opens the same thing as the help index.
            helpIndexToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Each view item forwards to the BL view method of the same name.
        /// </summary>
        private void topToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.Top_View();
        }

        private void bottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.Bottom_View();
        }

        private void leftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.Left_View();
        }

        private void rightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.Right_View();
        }

        private void frontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.Front_View();
        }

        private void backToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.Back_View();
        }

        private void sWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.SW_View();
        }

        private void sEIsometricToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.SE_View();
        }

        private void nEIsometricToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.NE_View();
        }

        private void nWIsometricToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.NW_View();
        }

        private void pbCADInitializing_Click(object sender, EventArgs e)
        {
        }

        private void reportTSMI_Click(object sender, EventArgs e)
        {
        }

        private void createCenterLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void markingsAlongThePathToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}
