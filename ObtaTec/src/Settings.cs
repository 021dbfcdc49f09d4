/*
 * A settings dialog that edits the first row of the shared frmObtaTec.dsDefaults table and copies
 * values into BL's static settings. Settings_Load rebinds both binding sources to that shared
 * table. Each Leave parses the text boxes into BL, and the colour picker writes BL and the row at
 * once. OK calls AcceptChanges before closing, so the reject in FormClosing finds nothing pending.
 * Cancel, or closing by any other route, calls RejectChanges so pending row edits roll back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TerrainLib;
using My.Acad.Introp;
using My.Acad.Introp.common;

namespace ObtaTec
{
    public partial class Settings : Form
    {
        public Settings()
        {
            InitializeComponent();
        }

        private void txtTextHeight_Leave(object sender, EventArgs e)
        {

            try { BL.TextHeight = Convert.ToDouble(txtTextHeight.Text); }
            catch { txtTextHeight.Text = BL.TextHeight.ToString(); }

            try { BL.CrossSectionInterval = Convert.ToDouble(txtCSInterval.Text); }
            catch { txtCSInterval.Text = BL.CrossSectionInterval.ToString(); }

            try { BL.BermConstant = Convert.ToDouble(txtBermConstant.Text); }
            catch { txtBermConstant.Text = BL.BermConstant.ToString(); }

            try { BL.ExcavationDepth = Convert.ToDouble(txtFoundationExcavDepth.Text); }
            catch { txtFoundationExcavDepth.Text = BL.ExcavationDepth.ToString(); }

            try { BL.Found_Cut_Slope = Convert.ToDouble(txtFoundCutSlope.Text); }
            catch { txtFoundCutSlope.Text = BL.Found_Cut_Slope.ToString(); }

            try { BL.Found_File_Path = txtFoundFilePath.Text; }
            catch { txtFoundFilePath.Text = BL.Found_File_Path.ToString(); }

            try { BL.SectionInterval = Convert.ToDouble(txtProfileSectionInterval.Text); }
            catch { txtProfileSectionInterval.Text = BL.SectionInterval.ToString(); }

            try { BL.RowSpan = Convert.ToDouble(txtProfileRowSpacing.Text); }
            catch { txtProfileRowSpacing.Text = BL.RowSpan.ToString(); }

            try { BL.TextLeftOffset = Convert.ToDouble(txtTextLeftOffset.Text); }
            catch { txtTextLeftOffset.Text = BL.TextLeftOffset.ToString(); }

            try { BL.TextBottomOffset = Convert.ToDouble(txtTextBottomOffset.Text); }
            catch { txtTextBottomOffset.Text = BL.TextBottomOffset.ToString(); }

            try { BL.Profile_File_Path = txtProfileSavePath.Text; }
            catch { txtProfileSavePath.Text = BL.Profile_File_Path.ToString(); }

        }

        /// <summary>
        /// Lets through digits, control keys such as Backspace, and '.', '-' and '+'. Any other key
        /// is marked handled and never reaches the box. Order is not checked, so "+-." can still be
        /// typed; the Leave handler then restores it.
        /// </summary>
        private void txtTextHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar.ToString() != "." && e.KeyChar.ToString() != "-" && e.KeyChar.ToString() != "+")
                {
                    e.Handled = true;
                }
            }
            catch { }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            frmObtaTec.dsDefaults.AcceptChanges();
            this.Close(); 
        }


        private void Settings_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is "Standard", the only item in the list.
                cBoxGraphType.SelectedIndex = 0;
                // Points the sources away from the designer's own dataset instances to the shared
                // one, so edits land in the row the rest of the program reads.
                bsTerrainData.DataSource = frmObtaTec.dsDefaults;
                bsTerrainData.DataMember = frmObtaTec.dsDefaults.Defaults.TableName;
                defaultsBindingSource.DataSource = frmObtaTec.dsDefaults;
                defaultsBindingSource.Position = 0;
                // If BL's colours are unset, the empty catch keeps the designer's preset colours.
                txtExistingColor.BackColor = System.Drawing.Color.FromArgb(BL.ExistingSurface.Red, BL.ExistingSurface.Green, BL.ExistingSurface.Blue);
                txtLevelPadColor.BackColor = System.Drawing.Color.FromArgb(BL.LevelPadSurface.Red, BL.LevelPadSurface.Green, BL.LevelPadSurface.Blue);
                txtFoundationColor.BackColor = System.Drawing.Color.FromArgb(BL.FoundationsSurface.Red, BL.FoundationsSurface.Green, BL.FoundationsSurface.Blue);
            }
            catch { }
        }

        private void Color_Change_Click(object sender, EventArgs e)
        {
            // Assumes the Defaults table holds at least one row.
            TerrainDefaults.DefaultsRow drObtaTec = (TerrainDefaults.DefaultsRow)frmObtaTec.dsDefaults.Defaults.Rows[0];
            TextBox txtBox = (TextBox)sender;
            // The sender's Name picks which stored RGB triple seeds the dialog; a box with another
            // name leaves the dialog's last colour.
            switch (txtBox.Name)
            {
                case "txtExistingColor":
                    cdColor.Color = Color.FromArgb(drObtaTec.ISCR, drObtaTec.ISCG, drObtaTec.ISCB);
                    break;
                case "txtLevelPadColor":
                    cdColor.Color = Color.FromArgb(drObtaTec.LPSCR, drObtaTec.LPSCG, drObtaTec.LPSCB);
                    break;
                case "txtFoundationColor":
                    cdColor.Color = Color.FromArgb(drObtaTec.FSCR, drObtaTec.FSCG, drObtaTec.FSCB);
                    break;
            }
            if (cdColor.ShowDialog(this) == DialogResult.OK)
            {
                // The other pending edits are set aside while the colour is accepted, and put
                // back after, so that Cancel can still roll them back.
                object[] edits = drObtaTec.ItemArray;
                // RejectChanges brings the row back to its last accepted values, which are read
                // into original for the restore below.
                drObtaTec.RejectChanges();
                object[] original = drObtaTec.ItemArray;
                txtBox.BackColor = cdColor.Color;
                switch (txtBox.Name)
                {
                    case "txtExistingColor":
                        BL.ExistingSurface = BL.GetAcadAcCmColor(cdColor.Color.R, cdColor.Color.G, cdColor.Color.B);
                        drObtaTec.ISCR = cdColor.Color.R; drObtaTec.ISCG = cdColor.Color.G; ; drObtaTec.ISCB = cdColor.Color.B;
                        break;
                    case "txtLevelPadColor":
                        BL.LevelPadSurface = BL.GetAcadAcCmColor(cdColor.Color.R, cdColor.Color.G, cdColor.Color.B);
                        drObtaTec.LPSCR = cdColor.Color.R; drObtaTec.LPSCG = cdColor.Color.G; ; drObtaTec.LPSCB = cdColor.Color.B;
                        break;
                    case "txtFoundationColor":
                        BL.FoundationsSurface = BL.GetAcadAcCmColor(cdColor.Color.R, cdColor.Color.G, cdColor.Color.B);
                        drObtaTec.FSCR = cdColor.Color.R; drObtaTec.FSCG = cdColor.Color.G; ; drObtaTec.FSCB = cdColor.Color.B;
                        break;
                }
                // Commits only the new colour. Example: if TextHgt was 0.5 pending over an
                // accepted 0.3, it is 0.3 at this point.
                frmObtaTec.dsDefaults.AcceptChanges();
                // Puts back each value that differed, so 0.5 becomes a pending edit again. Cancel
                // would then return it to 0.3 but keep the colour. The BL surface colour set above
                // is not restored by Cancel.
                for (int i = 0; i < edits.Length; i++)
                {
                    if (!Equals(edits[i], original[i])) drObtaTec[i] = edits[i];
                }
            }
        }

        private void btnOK_Click_1(object sender, EventArgs e)
        {
            // Makes the current row values the new baseline, so the RejectChanges in
            // Settings_FormClosing has nothing left to undo.
            frmObtaTec.dsDefaults.AcceptChanges();
            this.Close();
        }

        private void btnLevelPadfilePath_Click(object sender, EventArgs e)
        {
            // The dialog only picks a .csv name; nothing is written here.
            SaveFileDialog sdFile = new SaveFileDialog();
            sdFile.Filter = "Comma Separated Value(*.csv)|*.csv";
            if (sdFile.ShowDialog(this) == DialogResult.OK)
            {
                BL.LevelPad_File_Path = sdFile.FileName;
                txtLevelPadFilePath.Text = sdFile.FileName;
                // Bindings left at their default update on validation. Focusing the box makes it
                // the active control, so the chosen path is written to the row when focus leaves
                // it.
                txtLevelPadFilePath.Focus();
            }
        }

        private void btnFoundFilePath_Click(object sender, EventArgs e)
        {
            SaveFileDialog sdFile = new SaveFileDialog();
            sdFile.Filter = "Comma Separated Value(*.csv)|*.csv";
            if (sdFile.ShowDialog(this) == DialogResult.OK)
            {
                BL.Found_File_Path = sdFile.FileName;
                txtFoundFilePath.Text = sdFile.FileName;
                txtFoundFilePath.Focus();
            }
        }

        private void btnProfileSavePath_Click(object sender, EventArgs e)
        {
            SaveFileDialog sdFile = new SaveFileDialog();
            sdFile.Filter = "Comma Separated Value(*.csv)|*.csv";
            if (sdFile.ShowDialog(this) == DialogResult.OK)
            {
                BL.Profile_File_Path = sdFile.FileName;
                txtProfileSavePath.Text = sdFile.FileName;
                txtProfileSavePath.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Undoes every pending edit in the shared dataset, not only those made in this dialog.
            frmObtaTec.dsDefaults.RejectChanges();
            this.Close();
        }

        private void Settings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the title-bar button, so leaving without OK discards
            // pending edits.
            frmObtaTec.dsDefaults.RejectChanges();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dch = new FolderBrowserDialog();
            dch.SelectedPath = Application.StartupPath;
            DialogResult dr = dch.ShowDialog(this);
            string ss = dch.SelectedPath;

        }


    }
}
