/*
 * Edits one data box's connection settings in a modal dialog. The constructor hides the service
 * address block, shrinks the window and keeps deep copies of the box's sharing and eye-hole
 * settings. The Load handler then copies the box's fields into both the login-password panel and
 * the certificate panel. The radio buttons switch which panel is shown, and the two test buttons
 * build a throwaway DataBox from the current inputs to try a connection. The sharing and eye-hole
 * buttons edit a further copy of the kept settings. On OK the form validates, rewrites the passed
 * box from the chosen panel plus the kept copies, raises DataBoxSetEvent and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ISDS;
using ISDSLibrary;
using ISDSLibrary.SharedForms.Configuration.DataBox;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Formulář pro nastavení datové schránky.
    /// </summary>
    public partial class DataBoxSet : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Obsluha události uloženého nastavení.
        /// </summary>
        /// <param name="source">Zdroj události.</param>
        /// <param name="e">Argumenty události.</param>
        public delegate void DataBoxSetHandler(object source, EventArgsDataBox e);

        /// <summary>
        /// Událost vytvořeného nastavení.
        /// </summary>
        public event DataBoxSetHandler DataBoxSetEvent;

        /// <summary>
        /// The box being edited. It is read in Load and written in place on OK, so the caller's
        /// instance itself changes; nothing is written to it before OK.
        /// </summary>
        private DataBox dataBox;
        /// <summary>
        /// Passed unchanged to every SharingDialog opened from this form.
        /// </summary>
        private List<PossibleSharingUser> possibleSharingUsers;

        /// <summary>
        /// Working sharing settings: a deep copy of the box's own at construction, replaced by each
        /// confirmed SharingDialog, and written back only on OK, so cancelling the whole form
        /// discards sharing edits. Stays null while the box has none and no sharing dialog has been
        /// confirmed.
        /// </summary>
        private DataBoxSharing sharingBackup;
        /// <summary>
        /// Working eye-hole settings, kept by the same rules as the sharing copy.
        /// </summary>
        private DataBoxEyeHole eyeHoleBackup;

        /// <summary>
        /// Vytvoření nastavové stránky pro datové schránky a její inicializace
        /// </summary>
        public DataBoxSet(DataBox dataBox, List<PossibleSharingUser> possibleSharingUsers, bool certificateLogin, bool dataBoxesSharing)
        {
            // Must run first, since every following line reaches into controls it creates.
            InitializeComponent();

            // The portal choice is removed from view, but webServiceConfiguration1 still exists:
            // Load sets its PT, and the OK, test and eye-hole handlers read it.
            kryptonPanel1.Controls.Remove(this.kryptonLabel1);
            kryptonPanel1.Controls.Remove(this.kryptonGroup1);
            // Closes the gap left by the removed controls, e.g. the designer height of 666 becomes
            // 566.
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height - 100);

            // Each panel's test button gets its own handler because the test box is built from
            // different inputs in each case.
            dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1.TestButtonClicked += loginPassConfiguration1_universalConfiguration1_TestButtonClicked;
            dataBoxConfiguration1.certConfiguration1.universalConfiguration1.TestButtonClicked += certConfiguration1_universalConfiguration1_TestButtonClicked;

            this.dataBox = dataBox;
            this.possibleSharingUsers = possibleSharingUsers;

            dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1.ShowDeactivated = true;
            dataBoxConfiguration1.certConfiguration1.universalConfiguration1.ShowDeactivated = true;

            // Copying here means later dialogs never touch the box's own objects; a null stays
            // null.
            if (this.dataBox.Sharing != null)
            {
                sharingBackup = this.dataBox.Sharing.DuplicateDeep();
            }

            if (this.dataBox.EyeHole != null)
            {
                eyeHoleBackup = this.dataBox.EyeHole.DuplicateDeep();
            }

            // Only user clicks are blocked; Load can still check this radio when the box already
            // uses a certificate.
            rbCertificateConnect.Enabled = certificateLogin;

            btSharing.Enabled = dataBoxesSharing;
        }

        /// <summary>
        /// Inicializace dialogového okna po jeho zobrazení.
        /// </summary>
        private void DataBoxSet_Load(object sender, EventArgs e)
        {
            // The name and the common options go into both panels so they show the box's values
            // whichever radio is chosen; credentials are filled only for the box's own connection
            // type.
            dataBoxConfiguration1.Connection = dataBox.Connection;

            webServiceConfiguration1.PT = dataBox.PT;

            dataBoxConfiguration1.loginPassConfiguration1.loginPassConnect1.DataBoxName = dataBox.DataBoxName;
            dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1.AutoSynchronizeIntervalInMinutes = dataBox.AutoSynchronizeIntervalInMinutes;
            dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1.SaveAttachmentsToFolderWhenDownloaded = dataBox.SaveAttachmentsToFolderWhenDownloaded;
            dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1.SaveAttachmentsFolderPath = dataBox.SaveAttachmentsFolderPath;
            dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1.Deactivated = dataBox.Deactivated;
            dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1.Hidden = dataBox.Hidden;

            dataBoxConfiguration1.certConfiguration1.certConnect1.DataBoxName = dataBox.DataBoxName;
            dataBoxConfiguration1.certConfiguration1.universalConfiguration1.AutoSynchronizeIntervalInMinutes = dataBox.AutoSynchronizeIntervalInMinutes;
            dataBoxConfiguration1.certConfiguration1.universalConfiguration1.SaveAttachmentsToFolderWhenDownloaded = dataBox.SaveAttachmentsToFolderWhenDownloaded;
            dataBoxConfiguration1.certConfiguration1.universalConfiguration1.SaveAttachmentsFolderPath = dataBox.SaveAttachmentsFolderPath;
            dataBoxConfiguration1.certConfiguration1.universalConfiguration1.Deactivated = dataBox.Deactivated;
            dataBoxConfiguration1.certConfiguration1.universalConfiguration1.Hidden = dataBox.Hidden;

            // Setting Checked raises CheckedChanged only when the state changes; the login radio
            // is already checked by the designer.
            if (dataBox.Connection== DataBox.ConnectionType.LoginPass)
            {
                rbLoginPassConnect.Checked = true;

                dataBoxConfiguration1.loginPassConfiguration1.loginPassConnect1.LoginName = dataBox.LoginName;
                dataBoxConfiguration1.loginPassConfiguration1.loginPassConnect1.Password = dataBox.Password;
                // Inverse mapping, e.g. EnteredPass false leaves the "don't save password" option
                // ticked.
                dataBoxConfiguration1.loginPassConfiguration1.loginPassConnect1.DontSavePassword = !dataBox.EnteredPass;
            }
            else
            {
                rbCertificateConnect.Checked = true;

                // Any connection other than LoginPass and StoreCert is treated as a certificate
                // file.
                if (dataBox.Connection == DataBox.ConnectionType.StoreCert)
                {
                    // Fills the certificate list and preselects the entry matching the stored
                    // serial number.
                    dataBoxConfiguration1.certConfiguration1.certConnect1.FillStoreCertificates(dataBox.StoreCertSerialNum);
                }
                else
                {
                    dataBoxConfiguration1.certConfiguration1.certConnect1.FileCertPath = dataBox.CertFileName;
                }
            }
        }

        /// <summary>
        /// Akce, po stisknutí tlačítka OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // If either check fails, nothing is written and the form stays open.
            if (dataBoxConfiguration1.ValidateForm())
            {
                // Only the folder of the chosen connection's panel is checked; it is the one saved
                // below.
                if (dataBoxConfiguration1.Connection == DataBox.ConnectionType.LoginPass ?
                    dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1.ValidateFolderForSavingAttachments() :
                    dataBoxConfiguration1.certConfiguration1.universalConfiguration1.ValidateFolderForSavingAttachments())
                {
                    // The box is reset before any field is set; the assignments below then supply
                    // only the fields of the chosen connection type.
                    dataBox.Reset();

                    dataBox.Connection = dataBoxConfiguration1.Connection;

                    dataBox.PT = webServiceConfiguration1.PT;

                    if (dataBoxConfiguration1.Connection == DataBox.ConnectionType.LoginPass)
                    {
                        dataBox.LoginName = dataBoxConfiguration1.loginPassConfiguration1.loginPassConnect1.LoginName;
                        // With "don't save" ticked, Password becomes null and EnteredPass false;
                        // otherwise the typed password is stored and EnteredPass is true.
                        dataBox.Password = dataBoxConfiguration1.loginPassConfiguration1.loginPassConnect1.DontSavePassword ? null : dataBoxConfiguration1.loginPassConfiguration1.loginPassConnect1.Password;
                        dataBox.EnteredPass = !dataBoxConfiguration1.loginPassConfiguration1.loginPassConnect1.DontSavePassword;
                        dataBox.DataBoxName = dataBoxConfiguration1.loginPassConfiguration1.loginPassConnect1.DataBoxName;
                        dataBox.AutoSynchronizeIntervalInMinutes = dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1.AutoSynchronizeIntervalInMinutes;
                        dataBox.SaveAttachmentsToFolderWhenDownloaded = dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1.SaveAttachmentsToFolderWhenDownloaded;
                        dataBox.SaveAttachmentsFolderPath = dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1.SaveAttachmentsFolderPath;
                        dataBox.Deactivated = dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1.Deactivated;
                        dataBox.Hidden = dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1.Hidden;
                    }
                    else
                    {
                        dataBox.DataBoxName = dataBoxConfiguration1.certConfiguration1.certConnect1.DataBoxName;
                        dataBox.AutoSynchronizeIntervalInMinutes = dataBoxConfiguration1.certConfiguration1.universalConfiguration1.AutoSynchronizeIntervalInMinutes;
                        dataBox.SaveAttachmentsToFolderWhenDownloaded = dataBoxConfiguration1.certConfiguration1.universalConfiguration1.SaveAttachmentsToFolderWhenDownloaded;
                        dataBox.SaveAttachmentsFolderPath = dataBoxConfiguration1.certConfiguration1.universalConfiguration1.SaveAttachmentsFolderPath;
                        dataBox.Deactivated = dataBoxConfiguration1.certConfiguration1.universalConfiguration1.Deactivated;
                        dataBox.Hidden = dataBoxConfiguration1.certConfiguration1.universalConfiguration1.Hidden;

                        // The connection type picks the certificate source: a certificate from the
                        // store is fetched now, otherwise only the file path is stored.
                        if (dataBoxConfiguration1.Connection == DataBox.ConnectionType.StoreCert)
                        {
                            dataBox.Certificate = dataBoxConfiguration1.certConfiguration1.certConnect1.GetStoreCert();
                        }
                        else
                        {
                            dataBox.CertFileName = dataBoxConfiguration1.certConfiguration1.certConnect1.FileCertPath;
                        }
                    }

                    // Holds either the box's original values or the last confirmed dialog result.
                    dataBox.Sharing = sharingBackup;
                    dataBox.EyeHole = eyeHoleBackup;

                    // Listeners run synchronously under the wait cursor before the form closes; if
                    // one throws, DialogResult is never set and the form stays open.
                    using (new CursorKeeper(Cursors.WaitCursor))
                    {
                        DataBoxSetEvent?.Invoke(this, new EventArgsDataBox(dataBox));
                    }

                    // Setting DialogResult on a modal form closes it.
                    DialogResult = DialogResult.OK;
                }
            }
        }


        /// <summary>
        /// Stornování dialogového okna.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing has been written to the box before OK, so cancelling leaves it as passed in.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Only the newly checked radio acts; the event from the radio being unchecked is ignored.
        /// </summary>
        private void rbLoginPassConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLoginPassConnect.Checked)
            {
                dataBoxConfiguration1.ShowLoginPassConfiguration();
            }
        }

        private void rbCertificateConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCertificateConnect.Checked)
            {
                dataBoxConfiguration1.ShowCertConfiguration();
            }
        }

        private void btSharing_Click(object sender, EventArgs e)
        {
            // The dialog gets its own copy, so cancelling it leaves sharingBackup intact.
            DataBoxSharing sharingCopy = null;

            if (sharingBackup != null)
            {
                sharingCopy = sharingBackup.DuplicateDeep();
            }

            SharingDialog sharingDialog = new SharingDialog(sharingCopy, possibleSharingUsers);

            // With no sharing yet, the dialog receives null and the box's name as its default
            // sharing name.
            if (sharingBackup == null)
            {
                sharingDialog.SharingName = dataBox.DataBoxName;
            }

            DialogResult res = sharingDialog.ShowDialog();

            if (res != DialogResult.OK)
            {
                return;
            }

            // Ulozeni nastaveni sdileni.
            sharingBackup = sharingDialog.Sharing;
        }

        /// <summary>
        /// Tests the current, unsaved login inputs against the selected portal, e.g. with "don't
        /// save password" ticked the last argument is false.
        /// </summary>
        private void loginPassConfiguration1_universalConfiguration1_TestButtonClicked(object sender, EventArgs e)
        {
            DataBox testDataBox = new DataBox(webServiceConfiguration1.PT, dataBoxConfiguration1.loginPassConfiguration1.loginPassConnect1.LoginName, dataBoxConfiguration1.loginPassConfiguration1.loginPassConnect1.Password, !dataBoxConfiguration1.loginPassConfiguration1.loginPassConnect1.DontSavePassword);

            // Lets the user type a password if the test connection asks for one.
            testDataBox.PasswordRequiringEvent += testDataBox_PasswordRequiring;

            testDataBox.TestConnectionDialog();
        }

        /// <summary>
        /// Shows a password prompt for the box that raised the event. OK copies the typed password
        /// onto that box; any other result sets Canceled.
        /// </summary>
        internal static void testDataBox_PasswordRequiring(ISDSBox sender, ISDSBox.PasswordRequiringEventArgs e)
        {
            RequiringPasswordForm requiringPassForm = new RequiringPasswordForm(sender.DataBoxName, false);

            if (requiringPassForm.ShowDialog() == DialogResult.OK)
            {
                sender.Password = requiringPassForm.Password;
            }
            else
            {
                e.Canceled = true;
            }
        }

        /// <summary>
        /// The certificate panel's own Connection decides between a store certificate and a file
        /// path; no password handler is attached here.
        /// </summary>
        private void certConfiguration1_universalConfiguration1_TestButtonClicked(object sender, EventArgs e)
        {
            DataBox testDataBox;

            if (dataBoxConfiguration1.certConfiguration1.certConnect1.Connection == DataBox.ConnectionType.StoreCert)
            {
                testDataBox = new DataBox(webServiceConfiguration1.PT, dataBoxConfiguration1.certConfiguration1.certConnect1.GetStoreCert());
            }
            else
            {
                testDataBox = new DataBox(webServiceConfiguration1.PT, dataBoxConfiguration1.certConfiguration1.certConnect1.FileCertPath);
            }

            testDataBox.TestConnectionDialog();
        }

        /// <summary>
        /// Same copy-then-replace pattern as sharing; the dialog also receives the currently
        /// selected portal type.
        /// </summary>
        private void btEyeHole_Click(object sender, EventArgs e)
        {
            DataBoxEyeHole eyeHoleCopy = null;

            if (eyeHoleBackup != null)
            {
                eyeHoleCopy = eyeHoleBackup.DuplicateDeep();
            }

            EyeHoleDialog editForm = new EyeHoleDialog(eyeHoleCopy, webServiceConfiguration1.PT);

            DialogResult res = editForm.ShowDialog();

            if (res != DialogResult.OK)
            {
                return;
            }

            // Ulozeni nastaveni nahledu do DS.
            eyeHoleBackup = editForm.EyeHole;
        }
    }
}
