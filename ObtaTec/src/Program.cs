/*
 * Starts the program. An /uninstall=<package> argument instead hands that package to msiexec for
 * removal and exits. Otherwise a trial dialog decides whether the app runs with a full license,
 * runs as a trial, or closes. When it runs, a single-instance VisualBasic host creates the main
 * form, and unhandled UI-thread exceptions let the user choose whether to continue. is_trial is
 * set before that host starts, so any later code that reads it sees the dialog's result.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Threading;
using System.Diagnostics;
using Microsoft.Win32;

using AECLogicAcad;

using Microsoft.VisualBasic;
namespace ObtaTec
{
    static class Program
    {
        public static bool is_trial;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(String[] CommandLine)
        {
            ProcessStartInfo psi = new ProcessStartInfo();

       
            string msiArg = string.Empty;
            string msiLaunchPath = string.Empty;
            // Each argument resets both strings. The first argument whose text before '=' is
            // exactly /uninstall builds the msiexec command line and stops the loop. For example,
            // /uninstall="{ABC}" becomes /x "{ABC}", with the quotes re-added around the stripped
            // value.
            foreach (string arg in CommandLine)
            {
                msiLaunchPath = null;
                msiArg = null;
                if (arg.Split('=')[0] == "/uninstall")
                {
                    msiLaunchPath = Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\msiexec.exe";
                    msiArg = "/x \"" + arg.Split('=')[1].Replace("\"", string.Empty) + "\"";
                    psi = new ProcessStartInfo(msiLaunchPath, msiArg);
                    break;
                }
            }

            // Without an /uninstall argument the program starts; with one, the uninstaller runs.
            if (psi.Arguments == string.Empty)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);


                byte[] Key = new byte[24];
                TrialMaker AECTM = new TrialMaker("GaYRESTM", Application.StartupPath + @"\AECoTS.reg", Environment.GetFolderPath(System.Environment.SpecialFolder.System) + @"\AECSRp.dbf", "", 1, 7, "185", 21, true) { TripleDESKey = Key };
                
                // ShowDialog returns how the program may run; Closeproggram also counts as trial,
                // just before the early return below.
                TrialMaker.RunTypes type = AECTM.ShowDialog();
                


                // Any RunTypes value other than these three leaves is_trial at its default of
                // false.
                if (type == TrialMaker.RunTypes.Runasfulllicense)
                    is_trial = false;
                else if (type == TrialMaker.RunTypes.Runastrial || type == TrialMaker.RunTypes.Closeproggram)
                is_trial = true;

                // Attached after the dialog has closed, so it handles UI-thread exceptions raised
                // from here on, including those in the main form.
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);



                if (type == TrialMaker.RunTypes.Closeproggram)
                    return;
                else
                {
                    App app = new App();
                    app.Run(CommandLine);
                }
            }
            else
            {
                // Only msiexec is started on this path; no form of this app is ever created.
                Process.Start(psi);
                Application.Exit();
            }
        }

        /// <summary>
        /// Answering No exits the application; Yes returns and leaves the message loop running.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string ErrorMessage = "A problem has occurred in this application:" + e.Exception.Message
          + "\r\n\r\nWould you like to continue the application so that\r\n"
          + "you can save your work?";
            if (MessageBox.Show(ErrorMessage, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                Application.Exit();
        }


    }

   class App : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        public App()
            : base()
        {
            //We'll run only one copy of our app.
            IsSingleInstance = true;
            this.EnableVisualStyles = true;
            // The process ends when frmObtaTec closes, even if other forms are still open.
            this.ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }

        //When instantiating the MainForm, create our main form...
        protected override void OnCreateMainForm()
        {

            this.MainForm = new frmObtaTec();
        }

        //Respond to attempt to Start up additional instances of the App
        protected override void OnStartupNextInstance(Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs eventArgs)
        {
            // A second launch arrives here instead of starting a new copy; only the base handling
            // runs, and nothing here reads the new instance's command line.
            base.OnStartupNextInstance(eventArgs);
           
        }

    }
}
