/*
 * Stacks a login-and-password panel above a shared settings panel and keeps the settings panel's
 * test button in step with whether the login input is valid.
 */
using System;
using System.Windows.Forms;
using ISDSLibrary;
using ISDS;

namespace ISDSWindowsClient
{
    public partial class LoginPassConfiguration : UserControl
    {
        public LoginPassConfiguration()
        {
            InitializeComponent();
        }


        private void loginPassConnect1_ValidationChanged(object sender, EventArgs e)
        {
            // Re-runs on each validation change, so the button stays disabled while the input is
            // invalid.
            universalConfiguration1.TestButtonEnabled = loginPassConnect1.Valid;
        }

        private void universalConfiguration1_TestButtonClicked(object sender, EventArgs e)
        {
        }

        private static void testDataBox_PasswordRequiring(ISDSBox sender, ISDSBox.PasswordRequiringEventArgs e)
        {
        }

    }
}
