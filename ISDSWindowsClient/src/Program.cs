/*
 * Sets up the application and starts it. It builds per-user roaming and local folders under the
 * publisher and application names and creates them if missing. It points the library's static
 * paths for config, logs, database, attachments, signed messages and backups into those folders.
 * Then it starts the main form with a handler for UI-thread exceptions. All these paths are
 * assigned before MainForm is constructed, so code that runs from there on sees them.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using ISDSLibrary;
using System.IO;

namespace ISDSWindowsClient
{
    static class Program
    {
        /// <summary>
        /// Roaming application data (\Application Data).
        /// </summary>
        public static readonly string roamingApplicationData = Path.Combine(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            AppName.SimplePublisher),
            AppName.SimpleName);

        /// <summary>
        /// Local application data (\Local Settings\Application Data).
        /// </summary>
        private static readonly string localApplicatioinData = Path.Combine(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            AppName.SimplePublisher),
            AppName.SimpleName);
        
        [STAThread]
        static void Main()
        {
            // Roaming data holds config, database and attachments; local data holds only the logs.
            if (!Directory.Exists(roamingApplicationData))
                Directory.CreateDirectory(roamingApplicationData);
            if (!Directory.Exists(localApplicatioinData))
                Directory.CreateDirectory(localApplicatioinData);

            Config.configFileName = Path.Combine(roamingApplicationData, "config.con");

            ISDSLibrary.Logs.version = "v1.2.0";
            Logs.logDirectory = localApplicatioinData;

            ISDSDBDataSet.datadatFile = Path.Combine(roamingApplicationData, "data.dat");
            ISDSDBDataSet.AttachmentDirectory = Path.Combine(roamingApplicationData, "DMAttachments");
            ISDSDBDataSet.SignedMessageDirectory = Path.Combine(roamingApplicationData, "signedMessages");
            // Built from datadatFile, so it must come after that assignment; reordering would put
            // a null data source into the Jet connection string.
            ISDSDBDataSet.dbconnectionstring = "Provider=Microsoft.Jet.OLEDB.4.0; " +
                "Data Source=" + ISDSDBDataSet.datadatFile +
                "; Jet OLEDB:Database Password=<DATABASE_PASSWORD>" +
                "; Persist Security Info=True;";

            // vytvoreni zalohy dat po posledni provedene operaci
            Backup.CreateBackup.dataDirectory = Backup.RestoreBackup.dataDirectory = roamingApplicationData;

            // Makes relative paths resolve against the executable's folder instead of the folder
            // the program was launched from.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory); 

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Registered before the message loop starts so UI-thread exceptions are logged and
            // reported instead of reaching the default Windows Forms error dialog.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            SingleApplication.Run(new MainForm());	//overrides Application.Run
        }

        /// <summary>
        /// Logs the exception first, so the message can point the user at the error log file that
        /// now contains the details.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ISDSLibrary.Logs.AddErrorLog(e.Exception);
            MessageDialogs.ShowError("V aplikaci došlo k chybě: " + e.Exception.Message + "\n" +
                "Podrobnosti o chybě byly zaznamenány do souboru " + 
                ISDSLibrary.Logs.ErrorLogFile + ".");
        }
    }
}
