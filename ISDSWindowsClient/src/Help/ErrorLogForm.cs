/*
 * Shows the error log in the read-only text box from the designer part and lets the user save it,
 * copy it or send a bug report by mail. The constructor resolves the log path once and records
 * whether the file exists. The save, copy and mail handlers all act on that flag: it enables or
 * disables two buttons and decides whether the mail gets the log attached.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace ISDSWindowsClient.Help
{
    public partial class ErrorLogForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private string errorslogFile;
        private bool logExists;

        public ErrorLogForm()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.recomando;

            errorslogFile = Path.Combine(ISDSLibrary.Logs.logDirectory,ISDSLibrary.Logs.ErrorLogFile);
            // Read only here, so the handlers act on this snapshot even if the file is created or
            // deleted while the form stays open.
            logExists = File.Exists(errorslogFile);
            
            // Without a log file, a fixed notice that no error has been recorded yet is shown
            // instead of file contents.
            rtbContent.Text = logExists ? File.ReadAllText(errorslogFile) :
                "Zatím nebyla zaznamenána žádná chyba aplikace.";

            // Save and copy need an existing log, while sending mail stays enabled and then just
            // omits the attachment.
            btSaveAs.Enabled = btCopyToClipboard.Enabled = logExists;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btSaveAs_Click(object sender, EventArgs e)
        {
            switch (saveFileDialog1.ShowDialog())
            {
                case DialogResult.OK:
                    {
                        // The overwrite flag of File.Copy lets the chosen target replace an
                        // existing file; the else branch is reached only if the button was enabled
                        // without a log.
                        if (logExists)
                            File.Copy(errorslogFile, saveFileDialog1.FileName, true);
                        else MessageDialogs.ShowInfo("Soubor protokolu chyb není k dispozici.");
                    }
                    break;
                case DialogResult.Cancel:
                    break;
            }
        }

        private void btSendByEmail_Click(object sender, EventArgs e)
        {
            // Prefills recipient, subject and a body template asking for the operating system and
            // a problem description, then leaves sending to the user through the message dialog.
            MapiMailMessage message = new MapiMailMessage();
            System.Text.StringBuilder contentBuilder = new System.Text.StringBuilder();

            message.Recipients.Add("helpdesk@support.example");
            message.Subject = "Hlášení o chybě";
            contentBuilder.AppendLine("Hlášení chyby proběhne odesláním emailu na technickou podporu produktu Recomando.");

            if (logExists)
            {
                // The attachment and its explanatory sentence are added together, so the body
                // mentions an attachment only when one is present.
                message.Files.Add(errorslogFile);
                contentBuilder.AppendLine(" Podrobnosti o chybách ve Vaší aplikaci jsou připojeny jako příloha \"errors.log\". Jde o textový soubor, který neobsahuje žádná osobní data.");
            }
            contentBuilder.AppendLine();
            
            contentBuilder.AppendLine("Vyplněním následujících údajů nám pomůžete problém vyřešit:");
            contentBuilder.AppendLine();
            contentBuilder.AppendLine("Operační systém: ...");
            contentBuilder.AppendLine();
            contentBuilder.AppendLine("Váš slovní popis problému (např. detailní popis, postup k reprodukci problému, ...): ");
            contentBuilder.AppendLine();
            contentBuilder.AppendLine("...");
            contentBuilder.AppendLine();

            message.Body = contentBuilder.ToString();

            message.ShowDialog();
        }

        private void btCopyToClipboard_Click(object sender, EventArgs e)
        {
            // Copies the text as displayed, which is the file contents read at construction.
            Clipboard.SetText(rtbContent.Text);
        }
    }
}
