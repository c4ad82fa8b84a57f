/*
 * Makes the application single-instance: a second launch raises StartupNextInstance in the running
 * process, which passes its command line to the existing MainForm through RunAgainWithArgs.
 */
using Microsoft.VisualBasic.ApplicationServices;
using System.Windows.Forms;

namespace ISDSWindowsClient {
    /// <summary>
    /// class to manage single instance of application
    /// </summary>
    public class SingleInstanceController : WindowsFormsApplicationBase {
        public SingleInstanceController() {
            IsSingleInstance = true;
            StartupNextInstance += this_StartupNextInstance;
        }
        void this_StartupNextInstance(object sender, StartupNextInstanceEventArgs e) {
            (MainForm as MainForm).RunAgainWithArgs(e.CommandLine);
        }
        protected override void OnCreateMainForm() {
            MainForm = new MainForm();
        }
    }
}
