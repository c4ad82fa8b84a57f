using System;
using System.Windows.Forms;
using ISDSLibrary;

namespace ISDSWindowsClient.Configuration.DataBox
{
    /// <summary>
    /// Prvek okna pro konfiguraci pøipojení k datové schránce certifikátem ISDS
    /// </summary>
    public partial class CertConfiguration : UserControl
    {
        #region Konstruktor třídy

        /// <summary>
        /// Konstruktor pro výchozí nastavení prvku
        /// </summary>
        public CertConfiguration()
        {
            InitializeComponent();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Typ pøipojení k datové schránce
        /// </summary>
        /// <remarks>Smí být jen certifikátem ISDS či z úložiøt.</remarks>
        public ISDSLibrary.DataBox.ConnectionType Connection
        {
            get
            {
                // No own field: the value is read from certConnect1, which the designer sets to
                // StoreCert.
                return certConnect1.Connection;
            }

            set
            {
                // The remarks allow only ISDS or store certificates; the value is passed on as
                // given.
                certConnect1.Connection = value;
            }
        }

        #endregion

        #region Event Handlers

        private void certConnect1_ValidationChanged(object sender, EventArgs e)
        {
            // As in the login panel, the test button is enabled only while certConnect1 reports
            // valid input.
            universalConfiguration1.TestButtonEnabled = certConnect1.Valid;
        }

        private void universalConfiguration1_TestButtonClicked(object sender, EventArgs e)
        {
        }

        #endregion

    }
}
