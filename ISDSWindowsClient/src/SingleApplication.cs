using System;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Runs the main form with one instance at a time: a second start hands its command line to
    /// the running instance (MainForm.RunAgainWithArgs) and ends.
    /// </summary>
    public class SingleApplication : SingleInstanceController
    {
        private readonly MainForm form;

        private SingleApplication(MainForm form)
        {
            this.form = form;
        }

        protected override void OnCreateMainForm()
        {
            MainForm = form;
        }

        public static void Run(MainForm form)
        {
            new SingleApplication(form).Run(Environment.GetCommandLineArgs());
        }
    }
}
