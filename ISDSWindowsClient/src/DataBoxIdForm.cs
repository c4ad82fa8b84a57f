using System;
using ComponentFactory.Krypton.Toolkit;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Okno s ID datové schránky; ID je v poli jen pro čtení, aby šlo zkopírovat.
    /// </summary>
    public partial class DataBoxIdForm : KryptonForm
    {
        public DataBoxIdForm(string dataBoxName, string dataBoxID)
        {
            InitializeComponent();
            lbDataBoxName.Text = dataBoxName;
            // An ID that could not be found out (no connection) is shown as a dash.
            tbDataBoxId.Text = String.IsNullOrEmpty(dataBoxID) ? "-" : dataBoxID;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
