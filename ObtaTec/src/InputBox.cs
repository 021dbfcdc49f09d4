/*
 * Shows a fixed-size modal box with a prompt, one line of text and OK and Cancel buttons, and
 * returns both the closing button and the typed text. Show builds, fills and disposes a new box on
 * each call. The buttons' DialogResult values, together with AcceptButton and CancelButton for
 * Enter and Esc, end the modal loop without any click handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObtaTec
{
    /// <summary>
    /// What InputBox.Show returns: the button that closed the box (OK or Cancel) and the text
    /// in the box.
    /// </summary>
    public class InputBoxResult
    {
        /// <summary>
        /// Starts as Cancel; Show replaces it with the ShowDialog result.
        /// </summary>
        public DialogResult ReturnCode = DialogResult.Cancel;
        public string Text = "";
    }

    /// <summary>
    /// A modal box that asks for one line of text.
    /// </summary>
    public class InputBox : Form
    {
        public InputBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the box with the prompt, title and default text. Returns the button that closed
        /// it and the text typed. Closing with the X counts as Cancel.
        /// </summary>
        public static InputBoxResult Show(string Prompt, string Title, string DefaultResponse)
        {
            InputBoxResult result = new InputBoxResult();
            using (InputBox box = new InputBox())
            {
                box.lblPrompt.Text = Prompt;
                box.Text = Title;
                box.txtInput.Text = DefaultResponse;
                result.ReturnCode = box.ShowDialog();
                // Read after ShowDialog returns but before the using block disposes the box. The
                // text comes back even on Cancel, so callers must check ReturnCode.
                result.Text = box.txtInput.Text;
            }
            return result;
        }

        private void InputBox_Shown(object sender, EventArgs e)
        {
            // With the default text selected, the first keystroke replaces it.
            this.txtInput.SelectAll();
            this.txtInput.Focus();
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
            this.lblPrompt = new System.Windows.Forms.Label();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.Location = new System.Drawing.Point(9, 9);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(290, 30);
            this.lblPrompt.TabIndex = 0;
            this.lblPrompt.Text = "Prompt";
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(12, 44);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(287, 20);
            this.txtInput.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(143, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(224, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // InputBox
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(311, 108);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.lblPrompt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "InputBox";
            this.Shown += new System.EventHandler(this.InputBox_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPrompt;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
