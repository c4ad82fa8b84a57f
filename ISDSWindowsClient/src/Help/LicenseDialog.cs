/*
 * Shows a description of the loaded licence and lets the user install a licence file, building its
 * controls in code rather than through a Designer file. Choosing a file runs License.Install; on
 * success the dialog closes with OK, and on failure it logs and reports the error and stays open.
 * Close is the cancel button with DialogResult.Cancel, so it closes the dialog without a handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ISDSLibrary;

namespace ISDSWindowsClient.Help
{
    /// <summary>
    /// Licence: shows the licence in force and installs a licence file. OK means a new licence
    /// file was installed; the caller then loads it (License.Load).
    /// </summary>
    public class LicenseDialog : KryptonForm
    {
        private KryptonPanel kryptonPanel;
        private KryptonLabel lbLicense;
        private KryptonButton btLoadFile;
        private KryptonButton btClose;

        /// <summary>
        /// required: the dialog is shown because a licence is needed for what the user wanted to
        /// do, which it says first.
        /// </summary>
        public LicenseDialog(bool required)
        {
            InitializeComponent();
            // For example, with required true and no licence loaded, the text is the requirement
            // sentence, a blank line, then the no-licence sentence.
            lbLicense.Text = (required ? "Pro tuto činnost je potřeba platná licence.\n\n" : "") + DescribeLicense(License.loadedLicense);
        }

        private void InitializeComponent()
        {
            kryptonPanel = new KryptonPanel();
            kryptonPanel.Dock = DockStyle.Fill;
            kryptonPanel.PanelBackStyle = PaletteBackStyle.FormButtonGroup;

            lbLicense = new KryptonLabel();
            lbLicense.AutoSize = false;
            lbLicense.TextAlign = ContentAlignment.TopLeft;
            lbLicense.Location = new Point(12, 12);
            lbLicense.Size = new Size(376, 170);

            btLoadFile = new KryptonButton();
            btLoadFile.Location = new Point(12, 192);
            btLoadFile.Size = new Size(180, 25);
            btLoadFile.Text = "Načíst licenční soubor...";
            btLoadFile.Values.Text = btLoadFile.Text;
            btLoadFile.Click += btLoadFile_Click;

            btClose = new KryptonButton();
            btClose.Location = new Point(298, 192);
            btClose.Size = new Size(90, 25);
            btClose.Text = "Zavřít";
            btClose.Values.Text = btClose.Text;
            btClose.DialogResult = DialogResult.Cancel;

            kryptonPanel.Controls.Add(lbLicense);
            kryptonPanel.Controls.Add(btLoadFile);
            kryptonPanel.Controls.Add(btClose);
            ClientSize = new Size(400, 229);
            Controls.Add(kryptonPanel);
            CancelButton = btClose;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Licence";
        }

        private static string DescribeLicense(License license)
        {
            // A null name is the state without a licence, which License.Load leaves whenever no
            // file is read successfully.
            if (license == null || license.name == null)
                return "Aplikace nemá platnou licenci: všechny funkce jsou vypnuty a nelze připojit žádnou datovou schránku.";
            License.LicenseFeatures f = license.features;
            return "Licence: " + license.name +
                "\nPočet datových schránek: " + (f.DataBoxesNumber.HasValue ? f.DataBoxesNumber.Value.ToString() : "neomezený") +
                "\nPoštovní datové zprávy: " + YesNo(f.KDZ) +
                "\nPřihlášení certifikátem: " + YesNo(f.CertificateLogin) +
                "\nSdílení datových schránek: " + YesNo(f.DataBoxesSharing) +
                "\nVlastní složky: " + YesNo(f.CustomFolders) +
                "\nTisk, export a odeslání zpráv e-mailem: " + YesNo(f.PrintExportEmailMessages) +
                "\nProxy server: " + YesNo(f.ProxySupport);
        }

        private static string YesNo(bool value)
        {
            return value ? "ano" : "ne";
        }

        private void btLoadFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Licenční soubor (*.lic)|*.lic|Všechny soubory (*.*)|*.*";
                // Cancelling the file choice leaves the dialog open and the installed licence
                // unchanged.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    // Install throws on an unreadable or unverified file before copying it, so the
                    // OK result below is set only after a successful install.
                    License.Install(dialog.FileName);
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    Logs.AddErrorLog(ex);
                    MessageDialogs.ShowLicenseError("Licenční soubor " + dialog.FileName + " není platný: " + ex.Message);
                }
            }
        }
    }
}
