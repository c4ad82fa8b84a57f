using System.Windows.Forms;

namespace ISDSWindowsClient.Configuration.DataBox
{
    /// <summary>
    /// UserControl pro správu a editaci datové schránky typu WebService.
    /// </summary>
    public partial class WebServiceConfiguration : UserControl
    {

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public WebServiceConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Získejte a nastavte cílový Port typ.
        /// </summary>
        public ISDS.PortalType PT
        {
            set
            {
                // Any value other than Test selects the production portal.
                switch (value)
                {
                    case ISDS.PortalType.Test: rbTestConnAddress.Checked = true; break;
                    default: rbRealConnAddress.Checked = true; break;
                }
            }
            get
            {
                // The getter returns Real whenever the test radio is unchecked, so the value
                // round-trips only as Test or Real.
                if (rbTestConnAddress.Checked)
                    return ISDS.PortalType.Test;
                return ISDS.PortalType.Real;
            }
        }

    }
}
