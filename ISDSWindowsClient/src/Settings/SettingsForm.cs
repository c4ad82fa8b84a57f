using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ISDSLibrary;

namespace ISDSWindowsClient.Settings
{
    /// <summary>
    /// Možnosti aplikace: chování při stahování zpráv, proxy, podepisování souborů, vzhled.
    /// Hodnoty nastavuje a po OK čte hlavní okno, které je uloží do konfigurace.
    /// </summary>
    public partial class SettingsForm : KryptonForm
    {
        /// <summary>
        /// Skins offered, as names of the palettes the application's windows use; the first is the default.
        /// </summary>
        private static readonly string[][] skins = {
            new string[] { PaletteMode.Office2010Blue.ToString(), "Office 2010 - modrý" },
            new string[] { PaletteMode.Office2010White.ToString(), "Office 2010 - bílý" } };

        /// <summary>
        /// Kept whole so that the parts this window does not edit (certificate, PDF signature, time stamp) are
        /// handed back unchanged.
        /// </summary>
        private SignConf globalSignConf;

        /// <param name="kryptonManager">Správce vzhledu hlavního okna. The Krypton stand-in draws no palettes, so
        /// the chosen skin is only stored (Skin) and nothing is set on it here.</param>
        public SettingsForm(KryptonManager kryptonManager)
        {
            InitializeComponent();
            foreach (string[] skin in skins)
                cbSkin.Items.Add(skin[1]);
        }

        [Browsable(false)]
        public bool SynchronizeAllDataBoxesImmediately
        {
            get { return cbSynchronizeAllDataBoxesImmediately.Checked; }
            set { cbSynchronizeAllDataBoxesImmediately.Checked = value; }
        }

        [Browsable(false)]
        public bool ShowBubbleWhenUnreadMessageIsDownloaded
        {
            get { return cbShowBubble.Checked; }
            set { cbShowBubble.Checked = value; }
        }

        [Browsable(false)]
        public bool PlaySoundWhenUnreadMessageIsDownloaded
        {
            get { return cbPlaySound.Checked; }
            set { cbPlaySound.Checked = value; }
        }

        [Browsable(false)]
        public bool CheckDataBoxPasswordExpiration
        {
            get { return cbCheckDataBoxPasswordExpiration.Checked; }
            set { cbCheckDataBoxPasswordExpiration.Checked = value; }
        }

        [Browsable(false)]
        public int CheckDataBoxPasswordExpirationShowWarningDays
        {
            get { return (int)nudWarningDays.Value; }
            set { nudWarningDays.Value = value; }
        }

        [Browsable(false)]
        public Proxy ProxyConnectionSettings
        {
            get { return proxyForm1.ProxyConfiguration; }
            set { proxyForm1.ProxyConfiguration = value; }
        }

        [Browsable(false)]
        public SignConf GlobalSignConf
        {
            get
            {
                globalSignConf.fileSignConf = signFileConfiguration1.FileSignConfiguration;
                return globalSignConf;
            }
            set
            {
                globalSignConf = value;
                signFileConfiguration1.FileSignConfiguration = value.fileSignConf;
            }
        }

        [Browsable(false)]
        public bool CheckNewVersionOnStartup
        {
            get { return cbCheckNewVersionOnStartup.Checked; }
            set { cbCheckNewVersionOnStartup.Checked = value; }
        }

        [Browsable(false)]
        public bool MaximalizeMainWindowOnStartup
        {
            get { return cbMaximalizeMainWindowOnStartup.Checked; }
            set { cbMaximalizeMainWindowOnStartup.Checked = value; }
        }

        /// <summary>
        /// Takes effect at the next start (MainForm_Load).
        /// </summary>
        [Browsable(false)]
        public bool TrustedCertificateRequiredToConnect
        {
            get { return cbTrustedCertificateRequiredToConnect.Checked; }
            set { cbTrustedCertificateRequiredToConnect.Checked = value; }
        }

        /// <summary>
        /// Vybraný vzhled (název palety).
        /// </summary>
        [Browsable(false)]
        public string Skin
        {
            get { return skins[cbSkin.SelectedIndex][0]; }
        }

        /// <summary>
        /// Vybere vzhled podle názvu; neznámý nebo žádný název vybere výchozí vzhled.
        /// </summary>
        public void SelectSkin(string skin)
        {
            cbSkin.SelectedIndex = 0;
            for (int i = 0; i < skins.Length; i++)
                if (skins[i][0] == skin)
                    cbSkin.SelectedIndex = i;
        }

        /// <summary>
        /// Nastaví proxy pro všechna spojení aplikace (ISDS, serverové schránky, aktualizace, časová razítka).
        /// </summary>
        public static void ApplyProxy(Proxy proxy)
        {
            switch (proxy.connection)
            {
                case Proxy.ConnType.IE:
                    WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
                    break;
                case Proxy.ConnType.None:
                    WebRequest.DefaultWebProxy = null;
                    break;
                case Proxy.ConnType.Custom:
                    WebProxy webProxy = new WebProxy(proxy.customProxyURL);
                    if (proxy.customCredential.authentification == ProxyCredential.AuthentificationType.Windows)
                        webProxy.UseDefaultCredentials = true;
                    else if (proxy.customCredential.authentification == ProxyCredential.AuthentificationType.Custom)
                        webProxy.Credentials = new NetworkCredential(proxy.customCredential.name, proxy.customCredential.pass);
                    WebRequest.DefaultWebProxy = webProxy;
                    break;
            }
        }

        private void cbCheckDataBoxPasswordExpiration_CheckedChanged(object sender, EventArgs e)
        {
            nudWarningDays.Enabled = cbCheckDataBoxPasswordExpiration.Checked;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (!proxyForm1.ValidateForm())
            {
                tabControl1.SelectedTab = tpConnection;
                return;
            }
            // The proxy is in force at once; the main window saves it and applies it again at each start.
            ApplyProxy(proxyForm1.ProxyConfiguration);
            DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
