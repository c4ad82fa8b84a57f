using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ISDSLibrary;
using ISDSWindowsClient.Configuration.DataBox;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Průvodce vytvořením připojení k nové datové schránce: 1. způsob připojení a adresa služby,
    /// 2. přihlašovací údaje (jméno a heslo nebo certifikát) s testem připojení.
    /// </summary>
    public partial class DataBoxCreate : KryptonForm
    {
        /// <summary>
        /// Obsluha události vytvořené datové schránky.
        /// </summary>
        public delegate void DataBoxCreatedHandler(object source, EventArgsDataBox e);

        /// <summary>
        /// Událost vytvořené datové schránky; nastane po přidání schránky do seznamu, před zavřením dialogu.
        /// </summary>
        public event DataBoxCreatedHandler DataBoxCreatedEvent;

        private DataBoxes dataBoxes;

        /// <param name="dataBoxes">Seznam, do kterého se nová schránka přidá.</param>
        /// <param name="certificateLogin">Licence povoluje připojení certifikátem.</param>
        public DataBoxCreate(DataBoxes dataBoxes, bool certificateLogin)
        {
            InitializeComponent();
            // WizardStepTemplate holds its own title and text panels; the step content goes in front of them.
            foreach (Control content in new Control[] { rbLoginPassConnect, rbCertificateConnect, kryptonLabel1, webServiceConfiguration1, dataBoxConfiguration1 })
                content.BringToFront();
            this.dataBoxes = dataBoxes;
            rbCertificateConnect.Enabled = certificateLogin;

            // The test buttons of both panels check the input as it is now, without creating the box.
            dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1.TestButtonClicked += universalConfiguration_TestButtonClicked;
            dataBoxConfiguration1.certConfiguration1.universalConfiguration1.TestButtonClicked += universalConfiguration_TestButtonClicked;
            ShowStep(1);
        }

        private void ShowStep(int step)
        {
            wizardStepConnectionType.Visible = btNext.Visible = step == 1;
            wizardStepConfiguration.Visible = btBack.Visible = btFinish.Visible = step == 2;
            AcceptButton = step == 1 ? btNext : btFinish;
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            if (rbLoginPassConnect.Checked)
                dataBoxConfiguration1.ShowLoginPassConfiguration();
            else
                dataBoxConfiguration1.ShowCertConfiguration();
            ShowStep(2);
        }

        private void btBack_Click(object sender, EventArgs e)
        {
            ShowStep(1);
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Universal settings of the panel shown now (DataBoxConfiguration.Connection reads the docked panel).
        /// </summary>
        private UniversalConfiguration ShownUniversalConfiguration
        {
            get
            {
                return dataBoxConfiguration1.Connection == DataBox.ConnectionType.LoginPass ?
                    dataBoxConfiguration1.loginPassConfiguration1.universalConfiguration1 :
                    dataBoxConfiguration1.certConfiguration1.universalConfiguration1;
            }
        }

        /// <summary>
        /// Nová datová schránka z údajů zadaných ve druhém kroku, s novým GUID.
        /// </summary>
        private DataBox NewDataBox()
        {
            UniversalConfiguration universal = ShownUniversalConfiguration;
            LoginPassConnect loginPass = dataBoxConfiguration1.loginPassConfiguration1.loginPassConnect1;
            CertConnect cert = dataBoxConfiguration1.certConfiguration1.certConnect1;

            switch (dataBoxConfiguration1.Connection)
            {
                case DataBox.ConnectionType.LoginPass:
                    // The typed password is kept even when it is not to be saved, so that the test and the ID
                    // lookup can use it; btFinish_Click drops it before the box is saved.
                    return new DataBox(webServiceConfiguration1.PT, loginPass.LoginName, loginPass.Password, loginPass.DataBoxName, !loginPass.DontSavePassword,
                        Guid.NewGuid(), universal.AutoSynchronizeIntervalInMinutes, universal.SaveAttachmentsToFolderWhenDownloaded, universal.SaveAttachmentsFolderPath);
                case DataBox.ConnectionType.StoreCert:
                    return new DataBox(webServiceConfiguration1.PT, cert.GetStoreCert(), cert.DataBoxName,
                        Guid.NewGuid(), universal.AutoSynchronizeIntervalInMinutes, universal.SaveAttachmentsToFolderWhenDownloaded, universal.SaveAttachmentsFolderPath);
                default:
                    return new DataBox(webServiceConfiguration1.PT, cert.FileCertPath, cert.DataBoxName,
                        Guid.NewGuid(), universal.AutoSynchronizeIntervalInMinutes, universal.SaveAttachmentsToFolderWhenDownloaded, universal.SaveAttachmentsFolderPath);
            }
        }

        private void universalConfiguration_TestButtonClicked(object sender, EventArgs e)
        {
            DataBox testDataBox = NewDataBox();
            // Without a typed password the test asks for it, as in DataBoxSet.
            testDataBox.PasswordRequiringEvent += DataBoxSet.testDataBox_PasswordRequiring;
            testDataBox.TestConnectionDialog();
        }

        private void btFinish_Click(object sender, EventArgs e)
        {
            if (dataBoxConfiguration1.ValidateForm() && ShownUniversalConfiguration.ValidateFolderForSavingAttachments())
            {
                DataBox dataBox = NewDataBox();
                using (new CursorKeeper(Cursors.WaitCursor))
                {
                    // The ID is looked up once here (GetOwnerInfoFromLogin); a box without it is not created: the
                    // test tells why and the wizard stays open.
                    if (String.IsNullOrEmpty(dataBox.GetDataBoxId()))
                    {
                        dataBox.TestConnectionDialog();
                        return;
                    }
                    if (!dataBox.EnteredPass)
                        dataBox.Password = null;

                    dataBoxes.AddDataBox(dataBox);
                    if (DataBoxCreatedEvent != null)
                        DataBoxCreatedEvent(this, new EventArgsDataBox(dataBox));
                }
                DialogResult = DialogResult.OK;
            }
        }
    }
}
