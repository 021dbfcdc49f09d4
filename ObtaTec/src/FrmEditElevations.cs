/*
 * A dialog that collects settings for editing elevations: either a change labelled Random Change,
 * bounded by a From–To range with a least count, or a single constant level, plus whether to save
 * all points or only changed ones. Load resets the result fields and prefills the boxes from
 * TerrainLib.BL's minimum and maximum levels, and the two mode radio buttons enable only the boxes
 * of the chosen mode. Edit validates just those boxes, writes the parsed values into the result
 * fields and closes with DialogResult.OK. A failed check shows a message and leaves the dialog
 * open. Cancel closes with DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ObtaTec
{
    public class FrmEditElevations : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Results for the code that opens the dialog. Load zeroes them, and Edit fills only the
        /// values of the chosen mode, so in constant mode the range and least count stay 0.
        /// </summary>
        protected internal double RangeFrom = 0;
        protected internal double RangeTo = 0;
        protected internal double LeastCount = 0;
        protected internal double ConstantLevel = 0;
        protected internal bool IsSetToConstantLevel = false;
        protected internal bool SaveOnlyEditedPoints = false;

        private Button btnEdit;
        private GroupBox groupBox2;
        private RadioButton rbSaveOnlyChangedPoints;
        private RadioButton rbSaveAllPoints;
        private GroupBox groupBox1;
        private RadioButton rbRandomChange;
        private Label label5;
        private RadioButton rbConstantChange;
        private Label label4;
        private TextBox txtBRangeFrom;
        private Label label3;
        private TextBox txtBRangeTo;
        private Label label2;
        private TextBox txtBLeastCount;
        private Label label1;
        private TextBox txtBConstantLevel;
        private Button btnCancel;
        private HelpProvider hpTerrain;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FrmEditElevations));
            this.btnEdit = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbSaveOnlyChangedPoints = new System.Windows.Forms.RadioButton();
            this.rbSaveAllPoints = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbRandomChange = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.rbConstantChange = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBRangeFrom = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBRangeTo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBLeastCount = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBConstantLevel = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.hpTerrain = new System.Windows.Forms.HelpProvider();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(339, 118);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 26;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbSaveOnlyChangedPoints);
            this.groupBox2.Controls.Add(this.rbSaveAllPoints);
            this.groupBox2.Location = new System.Drawing.Point(5, 82);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(160, 65);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Save Options";
            // 
            // rbSaveOnlyChangedPoints
            // 
            this.rbSaveOnlyChangedPoints.AutoSize = true;
            this.rbSaveOnlyChangedPoints.Location = new System.Drawing.Point(6, 42);
            this.rbSaveOnlyChangedPoints.Name = "rbSaveOnlyChangedPoints";
            this.rbSaveOnlyChangedPoints.Size = new System.Drawing.Size(152, 17);
            this.rbSaveOnlyChangedPoints.TabIndex = 21;
            this.rbSaveOnlyChangedPoints.Text = "Save Only Changed Points";
            this.rbSaveOnlyChangedPoints.UseVisualStyleBackColor = true;
            // 
            // rbSaveAllPoints
            // 
            this.rbSaveAllPoints.AutoSize = true;
            this.rbSaveAllPoints.Checked = true;
            this.rbSaveAllPoints.Location = new System.Drawing.Point(6, 19);
            this.rbSaveAllPoints.Name = "rbSaveAllPoints";
            this.rbSaveAllPoints.Size = new System.Drawing.Size(96, 17);
            this.rbSaveAllPoints.TabIndex = 22;
            this.rbSaveAllPoints.TabStop = true;
            this.rbSaveAllPoints.Text = "Save All Points";
            this.rbSaveAllPoints.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbRandomChange);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.rbConstantChange);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtBRangeFrom);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtBRangeTo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtBLeastCount);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtBConstantLevel);
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(483, 75);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Editing Options";
            // 
            // rbRandomChange
            // 
            this.rbRandomChange.AutoSize = true;
            this.rbRandomChange.Checked = true;
            this.rbRandomChange.Location = new System.Drawing.Point(6, 19);
            this.rbRandomChange.Name = "rbRandomChange";
            this.rbRandomChange.Size = new System.Drawing.Size(105, 17);
            this.rbRandomChange.TabIndex = 10;
            this.rbRandomChange.TabStop = true;
            this.rbRandomChange.Text = "Random Change";
            this.rbRandomChange.UseVisualStyleBackColor = true;
            this.rbRandomChange.CheckedChanged += new System.EventHandler(this.rbRandomChange_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(347, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Least Count:";
            // 
            // rbConstantChange
            // 
            this.rbConstantChange.AutoSize = true;
            this.rbConstantChange.Location = new System.Drawing.Point(6, 45);
            this.rbConstantChange.Name = "rbConstantChange";
            this.rbConstantChange.Size = new System.Drawing.Size(107, 17);
            this.rbConstantChange.TabIndex = 11;
            this.rbConstantChange.Text = "Constant Change";
            this.rbConstantChange.UseVisualStyleBackColor = true;
            this.rbConstantChange.CheckedChanged += new System.EventHandler(this.rbConstantChange_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(118, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Constant :";
            // 
            // txtBRangeFrom
            // 
            this.txtBRangeFrom.Location = new System.Drawing.Point(205, 20);
            this.txtBRangeFrom.Name = "txtBRangeFrom";
            this.txtBRangeFrom.Size = new System.Drawing.Size(52, 20);
            this.txtBRangeFrom.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(166, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "From:";
            // 
            // txtBRangeTo
            // 
            this.txtBRangeTo.Location = new System.Drawing.Point(290, 20);
            this.txtBRangeTo.Name = "txtBRangeTo";
            this.txtBRangeTo.Size = new System.Drawing.Size(52, 20);
            this.txtBRangeTo.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(261, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "To:";
            // 
            // txtBLeastCount
            // 
            this.txtBLeastCount.Location = new System.Drawing.Point(420, 20);
            this.txtBLeastCount.Name = "txtBLeastCount";
            this.txtBLeastCount.Size = new System.Drawing.Size(52, 20);
            this.txtBLeastCount.TabIndex = 14;
            this.txtBLeastCount.Text = "1";
            this.txtBLeastCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(118, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Range:";
            // 
            // txtBConstantLevel
            // 
            this.txtBConstantLevel.Location = new System.Drawing.Point(205, 46);
            this.txtBConstantLevel.Name = "txtBConstantLevel";
            this.txtBConstantLevel.Size = new System.Drawing.Size(52, 20);
            this.txtBConstantLevel.TabIndex = 15;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(420, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // hpTerrain
            // 
            this.hpTerrain.HelpNamespace = "GARDENIATerrain.chm";
            // 
            // FrmEditElevations
            // 
            this.AcceptButton = this.btnEdit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 148);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.hpTerrain.SetHelpKeyword(this, "Tools.htm#Tools3");
            this.hpTerrain.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(516, 186);
            this.MinimumSize = new System.Drawing.Size(516, 186);
            this.Name = "FrmEditElevations";
            this.hpTerrain.SetShowHelp(this, true);
            this.Text = "Edit Elevations";
            this.Load += new System.EventHandler(this.FrmEditElevations_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }



        public FrmEditElevations()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FrmEditElevations_Load(object sender, EventArgs e)
        {
            // InitializeComponent sets rbRandomChange.Checked before attaching the CheckedChanged
            // handlers, so no handler runs for the default state. These lines set the initial
            // enabled state instead.
            txtBLeastCount.Enabled = rbRandomChange.Checked;
            txtBRangeFrom.Enabled = rbRandomChange.Checked;
            txtBRangeTo.Enabled = rbRandomChange.Checked;
            txtBConstantLevel.Enabled = rbConstantChange.Checked;

            RangeFrom = 0;
            RangeTo = 0;
            LeastCount = 0;
            ConstantLevel = 0;
            IsSetToConstantLevel = false;
            // Edit overwrites this from rbSaveOnlyChangedPoints, so true only remains if the
            // dialog is cancelled.
            SaveOnlyEditedPoints = true;

            // Prefills the boxes from the terrain's level bounds with two decimals, so a MinLevel
            // of 12.5 shows as "12.50".
            txtBConstantLevel.Text = TerrainLib.BL.MinLevel.ToString("0.00");
            txtBRangeFrom.Text = TerrainLib.BL.MinLevel.ToString("0.00");
            txtBRangeTo.Text = TerrainLib.BL.MaxLevel.ToString("0.00");
            txtBLeastCount.Text = "1";
            txtBConstantLevel.Text = TerrainLib.BL.MinLevel.ToString("0.00");
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Only the boxes of the selected mode are checked, so invalid text in the disabled
            // boxes is ignored.
            if (rbConstantChange.Checked == false)
            {
                if (txtBRangeFrom.Text.Trim() == string.Empty || 
                    txtBRangeTo.Text.Trim() == string.Empty || 
                    txtBLeastCount.Text.Trim() == string.Empty)
                {
                    TerrainLib.BL.iMsgBox("Incomplete data. Please fill required boxes.");
                    return;
                }

                try
                {
                    RangeFrom = Convert.ToDouble(txtBRangeFrom.Text.Trim());
                    RangeTo = Convert.ToDouble(txtBRangeTo.Text.Trim());
                    LeastCount = Convert.ToDouble(txtBLeastCount.Text.Trim());
                }
                catch
                {
                    TerrainLib.BL.iMsgBox("Invalid data");
                    return;
                }

                double temp = 0;
                // Orders the bounds so From is the smaller. For example, From 50 and To 10 become
                // 10 and 50.
                if (RangeFrom > RangeTo)
                {
                    temp = RangeTo;
                    RangeTo = RangeFrom;
                    RangeFrom = temp;
                }

                // Equal bounds, such as 20 and 20, give an empty range and are rejected.
                if (Math.Abs(RangeTo - RangeFrom) == 0)
                {
                    TerrainLib.BL.iMsgBox("Invalid range");
                    return;
                }

                // Zero or a negative least count is rejected.
                if (LeastCount <= 0)
                {
                    TerrainLib.BL.iMsgBox("Least count should be a non-zero positive value.");
                    return;
                }
            }
            else
            {
                if (txtBConstantLevel.Text.Trim() == string.Empty)
                {
                    TerrainLib.BL.iMsgBox("Incomplete data. Please fill required boxes.");
                    return;
                }

                try
                {
                    ConstantLevel = Convert.ToDouble(txtBConstantLevel.Text.Trim());
                }
                catch
                {
                    TerrainLib.BL.iMsgBox("Invalid data");
                    return;
                }
            }

            // Runs only after every check of the chosen mode has passed.
            IsSetToConstantLevel = rbConstantChange.Checked;
            SaveOnlyEditedPoints = rbSaveOnlyChangedPoints.Checked;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void rbRandomChange_CheckedChanged(object sender, EventArgs e)
        {
            // Fires for both checking and unchecking. Because the two mode buttons share
            // groupBox1, selecting one clears the other.
            txtBLeastCount.Enabled = rbRandomChange.Checked;
            txtBRangeFrom.Enabled = rbRandomChange.Checked;
            txtBRangeTo.Enabled = rbRandomChange.Checked;
        }

        private void rbConstantChange_CheckedChanged(object sender, EventArgs e)
        {
            txtBConstantLevel.Enabled = rbConstantChange.Checked;
        }

      
    }
}
