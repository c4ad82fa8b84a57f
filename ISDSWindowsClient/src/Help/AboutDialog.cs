/*
 * Shows an about box whose version label is filled in when it is built, by replacing placeholder
 * tokens with the running version, the linker timestamp's short date and the loaded license's
 * name, or nothing when no license is loaded. The OK button closes it through DialogResult, and
 * the two link labels open whatever target string is stored in their Tag.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace ISDSWindowsClient.Help
{
    public partial class AboutDialog : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public AboutDialog()
        {
            // This must run first, because the token replacements below work on the label text it
            // sets.
            InitializeComponent();
            lbVersion.Text = lbVersion.Text.Replace("%VERSION%", ISDSWindowsClient.Version.thisVersion.ToString());
            DateTime timeStamp = MainForm.RetrieveLinkerTimestamp();
            lbVersion.Text = lbVersion.Text.Replace("%COMPILATIONDATE%", timeStamp.ToShortDateString());
            if (ISDSWindowsClient.License.loadedLicense != null)
                lbVersion.Text = lbVersion.Text.Replace("%LICENSENAME%", ISDSWindowsClient.License.loadedLicense.name);
            else
                lbVersion.Text = lbVersion.Text.Replace("%LICENSENAME%", "");
            
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void llMojeSchranka_LinkClicked(object sender, EventArgs e)
        {
            // Any failure to open the target is swallowed, so the dialog stays open and silent.
            try
            {
                Process.Start(llMojeSchranka.Tag.ToString());
            }
            catch (Exception)
            {
            }
        }

        private void llEmail_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                Process.Start(llEmail.Tag.ToString());
            }
            catch (Exception)
            {
            }
        }
    }
}
