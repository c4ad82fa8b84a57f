using System.ComponentModel;
using System.Windows.Forms;
using ISDSLibrary;

namespace ISDSWindowsClient.Signing
{
    /// <summary>
    /// Control pro zadávání informací pro podepisování souboru. Krom algoritmu umožňuje také nastavit zda je podpis oddělený a zda jsou zahrnuty certifikáty.
    /// </summary>
    public partial class SignFileConfiguration : UserControl
    {
        /// <summary>
        /// Konstruktor SignFileConfiguration
        /// </summary>
        public SignFileConfiguration()
        {
            InitializeComponent();
        }   

        /// <summary>
        /// Styl okna. Pokud je nastaven true, pak se styl nastaví na klientský.
        /// Jakékoliv jiné nastavení než true nemá žádný vliv.
        /// </summary>
        [Description("Barva pozadi")]
        [Category("Visuals")]
        [DefaultValue(false)]
        [Browsable(true)]
        public bool UseClientStyle
        {
            get { return (this.backPanel.PanelBackStyle == ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient); }
            set
            {
                // False is ignored, so once the client style is applied it stays. The designer
                // starts the panel as PanelAlternate, so the getter returns false until then.
                if (value == true)
                {
                    this.backPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
                }
            }
        }

        /// <summary>
        /// Hashovací algoritmus pro podpis.
        /// </summary>
        [Browsable(false)]
        public ISDSLibrary.HashAlgorithm HashAlgorithm
        {
            get
            {
                // Indexes follow the item order in cbHashAlgorithm (SHA256, SHA384, SHA512, SHA1,
                // MD5). Reordering the items requires changing this switch and the one in the
                // FileSignConfiguration setter together.
                switch (cbHashAlgorithm.SelectedIndex)
                {
                    case 0: return ISDSLibrary.HashAlgorithm.SHA256;
                    case 1: return ISDSLibrary.HashAlgorithm.SHA384;
                    case 2: return ISDSLibrary.HashAlgorithm.SHA512;
                    case 3: return ISDSLibrary.HashAlgorithm.SHA1;
                    case 4: return ISDSLibrary.HashAlgorithm.MD5;
                    // SelectedIndex is -1 when nothing has been chosen, so an untouched combo box
                    // yields SHA256.
                    default: return ISDSLibrary.HashAlgorithm.SHA256;
                }
            }
        }

        /// <summary>
        /// Vraci true pokud je nastaveno checkboxem Oddeleny podpis.
        /// </summary>
        [Browsable(false)]
        public bool DetachedSignature
        {
            get { return this.cbDetachedSignature.Checked; }
        }

        /// <summary>
        /// Vraci true pokud je nastaveno checkboxem Zahrnout certifikaty.
        /// </summary>
        [Browsable(false)]
        public bool IncludeCertificates
        {
            get { return this.cbIncludeCertificates.Checked; }
        }

        /// <summary>
        /// Parametry pro podepisování souboru.
        /// </summary>
        [Browsable(false)]
        public ISDSLibrary.FileSignConf FileSignConfiguration
        {
            get
            {
                // A new object is built on every read, so changes made to it do not reach the
                // checkboxes.
                ISDSLibrary.FileSignConf conf = new ISDSLibrary.FileSignConf();
                conf.hashAlgorithm = this.HashAlgorithm;
                conf.detachedSignature = this.cbDetachedSignature.Checked;
                conf.includeCertificates = this.cbIncludeCertificates.Checked;
                return conf;
            }

            set
            {
                // Uses the same index order as the HashAlgorithm getter. An algorithm not listed
                // here leaves the current selection unchanged, while the checkboxes below are
                // still updated.
                switch (value.hashAlgorithm)
                {
                    case ISDSLibrary.HashAlgorithm.SHA256: cbHashAlgorithm.SelectedIndex = 0; break;
                    case ISDSLibrary.HashAlgorithm.SHA384: cbHashAlgorithm.SelectedIndex = 1; break;
                    case ISDSLibrary.HashAlgorithm.SHA512: cbHashAlgorithm.SelectedIndex = 2; break;
                    case ISDSLibrary.HashAlgorithm.SHA1: cbHashAlgorithm.SelectedIndex = 3; break;
                    case ISDSLibrary.HashAlgorithm.MD5: cbHashAlgorithm.SelectedIndex = 4; break;
                }
                this.cbDetachedSignature.Checked = value.detachedSignature;
                this.cbIncludeCertificates.Checked = value.includeCertificates;
            }
        }
    }
}
