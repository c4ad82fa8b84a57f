/*
 * Covers the program's start against a temp config file. It checks that accounts survive a save
 * and reload and that MainForm.CheckLogin matches both login and password. It checks that with no
 * licence file every feature is off, and that a licence file with a wrong signature is refused
 * without being installed. The constructor points the static Config.configFileName at the temp
 * folder, and Dispose closes the ISDSDBDataSet connection before restoring the path and deleting
 * the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using ISDSLibrary;
using ISDSWindowsClient;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's start: the configuration with the local user accounts and the login check, the licence in force,
    /// the main and login windows with their placeholder art (run under xvfb-run).
    /// </summary>
    public class StartTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "StartTests-" + Guid.NewGuid().ToString("N"));
        private readonly string savedConfigFileName = Config.configFileName;

        public StartTests()
        {
            Directory.CreateDirectory(folder);
            // Config.Load and Save, and any MainForm built here, use this temp file.
            Config.configFileName = Path.Combine(folder, "config.con");
        }

        public void Dispose()
        {
            // Closed before the folder is deleted, since the database that MakeDatabase creates
            // lives in it.
            ISDSDBDataSet.CloseConnection();
            Config.configFileName = savedConfigFileName;
            Directory.Delete(folder, true);
        }

        [Fact]
        public void NewAccountIsSavedAndLogsInWithItsPasswordOnly()
        {
            Config config = Config.Load();
            User user = new User { login = "novak", name = "Jan Novák", password = "tajne123" };
            // A nested data box shows that the user's collections survive the save and reload.
            user.DataBoxes.AddDataBox(new DataBox { DataBoxName = "Účtárna", DataBoxGuid = Guid.NewGuid() });
            config.users.AddUser(user);
            config.Save();

            // Read back from the file, not from the object just saved.
            Users users = Config.Load().users;
            User loggedIn = MainForm.CheckLogin(users, "novak", "tajne123");
            Assert.Equal("Jan Novák", loggedIn.name);
            Assert.Equal("Účtárna", loggedIn.DataBoxes.dataBoxesList[0].DataBoxName);
            // A password differing only in case is refused, and an unknown login also gives null.
            Assert.Null(MainForm.CheckLogin(users, "novak", "Tajne123"));
            Assert.Null(MainForm.CheckLogin(users, "svoboda", "tajne123"));
        }

        [Fact]
        public void WithoutLicenceEveryFeatureIsOffAndNoDataBoxIsAllowed()
        {
            // Precondition: no licence file is installed.
            Assert.False(File.Exists(License.licenseFile));

            License.Load(false);

            License.LicenseFeatures features = License.loadedLicense.features;
            Assert.Null(License.loadedLicense.name);
            Assert.Equal(0, features.DataBoxesNumber);
            Assert.False(features.KDZ || features.CertificateLogin || features.DataBoxesSharing || features.CustomFolders ||
                features.PrintExportEmailMessages || features.ProxySupport);
        }

        [Fact]
        public void LicenceFileWithoutThePublishersSignatureIsRefused()
        {
            License claimed = new License { name = "Kdokoli" };
            // Claims features a real licence would grant. Only the signature, made from arbitrary
            // bytes, is wrong.
            claimed.features = new License.LicenseFeatures { DataBoxesNumber = null, KDZ = true, CustomFolders = true };
            string file = Path.Combine(folder, "license.lic");
            using (MemoryStream data = new MemoryStream())
            {
                new XmlSerializer(typeof(License)).Serialize(data, claimed);
                License.LicenseFile licenseFile = new License.LicenseFile { Data = data.ToArray(), Signature = Encoding.ASCII.GetBytes("podpis") };
                using (FileStream fs = File.Create(file))
                    new XmlSerializer(typeof(License.LicenseFile)).Serialize(fs, licenseFile);
            }

            // Install refuses the file by throwing CryptographicException, and no licence file is
            // written.
            Assert.Throws<CryptographicException>(() => License.Install(file));
            Assert.False(File.Exists(License.licenseFile));
        }

        [Fact]
        public void ClosingTheLoginWindowOfAMaximisedStartEndsTheProgram()
        {
            IsdsServerTests.MakeDatabase(folder);
            // A maximised start with the version check off, saved to the temp config file.
            new Config { MaximalizeMainWindowOnStartup = true, CheckNewVersionOnStartup = false }.Save();
            // Modals presses Cancel on the login window when it appears.
            using (Modals modals = new Modals().On<LoginForm>(form => ((Button)form.Controls.Find("btCancel", true).Single()).PerformClick()))
            using (MainForm program = new MainForm())
            {
                program.Show();
                // Cancelling the login disposed the main window during Show, and Texts shows that
                // no message box appeared.
                Assert.True(program.IsDisposed);
                Assert.Empty(modals.Texts);
            }
        }

        [Fact]
        public void MainAndLoginWindowsOpenWithPlaceholderArt()
        {
            using (MainForm mainForm = new MainForm())
            using (LoginForm loginForm = new LoginForm(mainForm))
            {
                Assert.NotNull(mainForm.Icon);
                Assert.NotNull(loginForm.Icon);
            }
        }
    }
}
