using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ISDSLibrary;

namespace ISDSWindowsClient.MessageMassExport
{
    /// <summary>
    /// Uloží podepsané zprávy (ZFO) do zvoleného adresáře, každou jako DS_MSGID&lt;ID&gt;.zfo, a ukazuje průběh.
    /// </summary>
    public partial class MessageMassExportProgressDialog : KryptonForm
    {
        private ClientMessageInfo[] messageInfo;
        private string folder;
        private int exported;

        public MessageMassExportProgressDialog(ClientMessageInfo[] messageInfo, string folder)
        {
            InitializeComponent();
            this.messageInfo = messageInfo;
            this.folder = folder;
            pbExport.Maximum = messageInfo.Length;
            lbAction.Text = "Exportuji zprávy (0 z " + messageInfo.Length + ") ...";
        }

        private void MessageMassExportProgressDialog_Shown(object sender, EventArgs e)
        {
            bwExport.RunWorkerAsync();
        }

        private void bwExport_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < messageInfo.Length && !bwExport.CancellationPending; i++)
            {
                try
                {
                    // The same file name as "Uložit jako ZFO" of the message window gives.
                    FileUtils.DecryptAndSaveFile(messageInfo[i].otherInfo.signedMessageGuid.Value.ToString(),
                        Path.Combine(folder, "DS_MSGID" + messageInfo[i].messageInfo.DM.ID + ".zfo"), ISDSDBDataSet.SignedMessageDirectory);
                    exported++;
                }
                catch (Exception ex)
                {
                    // A message that cannot be saved is counted as not exported; the others go on.
                    Logs.AddErrorLog(ex);
                }
                bwExport.ReportProgress(i + 1);
            }
        }

        private void bwExport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pbExport.Value = e.ProgressPercentage;
            lbAction.Text = "Exportuji zprávy (" + e.ProgressPercentage + " z " + messageInfo.Length + ") ...";
        }

        private void bwExport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lbAction.Text = "Exportováno " + exported + " z " + messageInfo.Length + " zpráv do adresáře " + folder + ".";
            btCancel.Values.Text = "Zavřít";
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // While the export runs the button stops it and the result so far is shown; then it closes the dialog.
            if (bwExport.IsBusy)
                bwExport.CancelAsync();
            else
                Close();
        }

        private void MessageMassExportProgressDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the title bar while the export runs only stops it, as the button does.
            if (bwExport.IsBusy)
            {
                bwExport.CancelAsync();
                e.Cancel = true;
            }
        }
    }
}
