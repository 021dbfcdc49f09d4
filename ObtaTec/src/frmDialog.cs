/*
 * Runs the licence choice for a TrialMaker. The form shows its heading, this machine's ID and the
 * trial status, then lets the user register a key, start a trial run or close. RunType starts at
 * Closeproggram, and only the register and trial buttons change it before closing. So
 * TrialMaker.ShowDialog, which reads it after the modal form returns, gets Closeproggram from any
 * other exit. The trial label and button are refreshed from TrialMaker on load and after a failed
 * trial attempt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AECLogicAcad
{
    /// <summary>
    /// The licence dialog of TrialMaker: register with a key, run as trial while the trial lasts,
    /// or close. RunType tells the choice. Closing with the X leaves it at Closeproggram.
    /// </summary>
    public class frmDialog : Form
    {
        /// <summary>
        /// Read by TrialMaker.ShowDialog once the modal form closes; closing with the X leaves this
        /// default.
        /// </summary>
        public TrialMaker.RunTypes RunType = TrialMaker.RunTypes.Closeproggram;

        private TrialMaker _Maker;

        public frmDialog(TrialMaker Maker)
        {
            InitializeComponent();
            _Maker = Maker;
        }

        private void frmDialog_Load(object sender, EventArgs e)
        {
            this.lblHeading.Text = _Maker.Heading();
            this.txtMachineID.Text = _Maker.MachineID;
            ShowTrialStatus();
        }

        private void ShowTrialStatus()
        {
            // IsTrialValid reads the hidden file again on each call, so the button follows the
            // stored state.
            this.lblTrial.Text = _Maker.TrialStatus();
            this.btnTrial.Enabled = _Maker.IsTrialValid();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                // A wrong key returns false and nothing is written. A write failure throws and is
                // caught below, so the dialog stays open for another try.
                if (_Maker.Register(this.txtKey.Text))
                {
                    this.RunType = TrialMaker.RunTypes.Runasfulllicense;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(this, "The key is not valid for this computer.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "The key could not be saved: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnTrial_Click(object sender, EventArgs e)
        {
            if (_Maker.StartTrialRun())
            {
                this.RunType = TrialMaker.RunTypes.Runastrial;
                this.Close();
                return;
            }
            // Still valid means the state could not be written.
            if (_Maker.IsTrialValid())
                MessageBox.Show(this, "The trial cannot be recorded in " + _Maker.HideFilePath + ". Register to run the program.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // When the trial has just run out, this disables the trial button and shows that it is
            // over.
            ShowTrialStatus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Escape also lands here because btnClose is the form's CancelButton.
            this.RunType = TrialMaker.RunTypes.Closeproggram;
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblTrial = new System.Windows.Forms.Label();
            this.lblMachineID = new System.Windows.Forms.Label();
            this.txtMachineID = new System.Windows.Forms.TextBox();
            this.lblKey = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnTrial = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.Location = new System.Drawing.Point(12, 9);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(360, 32);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "Heading";
            // 
            // lblTrial
            // 
            this.lblTrial.Location = new System.Drawing.Point(12, 45);
            this.lblTrial.Name = "lblTrial";
            this.lblTrial.Size = new System.Drawing.Size(360, 20);
            this.lblTrial.TabIndex = 1;
            this.lblTrial.Text = "Trial";
            // 
            // lblMachineID
            // 
            this.lblMachineID.AutoSize = true;
            this.lblMachineID.Location = new System.Drawing.Point(12, 75);
            this.lblMachineID.Name = "lblMachineID";
            this.lblMachineID.Size = new System.Drawing.Size(65, 13);
            this.lblMachineID.TabIndex = 2;
            this.lblMachineID.Text = "Machine ID:";
            // 
            // txtMachineID
            // 
            this.txtMachineID.Location = new System.Drawing.Point(90, 72);
            this.txtMachineID.Name = "txtMachineID";
            this.txtMachineID.ReadOnly = true;
            this.txtMachineID.Size = new System.Drawing.Size(282, 20);
            this.txtMachineID.TabIndex = 3;
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(12, 101);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(28, 13);
            this.lblKey.TabIndex = 4;
            this.lblKey.Text = "Key:";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(90, 98);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(282, 20);
            this.txtKey.TabIndex = 5;
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(135, 130);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(75, 23);
            this.btnRegister.TabIndex = 6;
            this.btnRegister.Text = "&Register";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnTrial
            // 
            this.btnTrial.Location = new System.Drawing.Point(216, 130);
            this.btnTrial.Name = "btnTrial";
            this.btnTrial.Size = new System.Drawing.Size(75, 23);
            this.btnTrial.TabIndex = 7;
            this.btnTrial.Text = "Run as &trial";
            this.btnTrial.UseVisualStyleBackColor = true;
            this.btnTrial.Click += new System.EventHandler(this.btnTrial_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(297, 130);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(384, 165);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnTrial);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.txtMachineID);
            this.Controls.Add(this.lblMachineID);
            this.Controls.Add(this.lblTrial);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Licence";
            this.Load += new System.EventHandler(this.frmDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label lblTrial;
        private System.Windows.Forms.Label lblMachineID;
        private System.Windows.Forms.TextBox txtMachineID;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Button btnTrial;
        private System.Windows.Forms.Button btnClose;
    }
}
