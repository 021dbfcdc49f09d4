using System.Windows.Forms;

namespace TerrainLib
{
    public enum XMessageBoxButtons
    {
        OK,
        YesNo,
        RetryCancel
    }

    public enum XMessageBoxIcon
    {
        Information,
        Warning,
        Error,
        Question
    }

    /// <summary>
    /// A message box shown through the standard Windows Forms one.
    /// </summary>
    public static class XMessageBox
    {
        public static DialogResult Show(string text, string caption, XMessageBoxButtons buttons, XMessageBoxIcon icon)
        {
            MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
            switch (buttons)
            {
                case XMessageBoxButtons.OK:
                    messageBoxButtons = MessageBoxButtons.OK;
                    break;
                case XMessageBoxButtons.YesNo:
                    messageBoxButtons = MessageBoxButtons.YesNo;
                    break;
                case XMessageBoxButtons.RetryCancel:
                    messageBoxButtons = MessageBoxButtons.RetryCancel;
                    break;
            }
            MessageBoxIcon messageBoxIcon = MessageBoxIcon.None;
            switch (icon)
            {
                case XMessageBoxIcon.Information:
                    messageBoxIcon = MessageBoxIcon.Information;
                    break;
                case XMessageBoxIcon.Warning:
                    messageBoxIcon = MessageBoxIcon.Warning;
                    break;
                case XMessageBoxIcon.Error:
                    messageBoxIcon = MessageBoxIcon.Error;
                    break;
                case XMessageBoxIcon.Question:
                    messageBoxIcon = MessageBoxIcon.Question;
                    break;
            }
            return MessageBox.Show(text, caption, messageBoxButtons, messageBoxIcon);
        }
    }
}
