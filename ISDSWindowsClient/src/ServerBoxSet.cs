using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Dialog pro nastavení připojení k serverové schránce. Změny se zapíší do schránky až po stisku Uložit.
    /// </summary>
    public partial class ServerBoxSet : KryptonForm
    {
        protected ServerBox serverBox;

        public ServerBoxSet(ServerBox serverBox)
        {
            InitializeComponent();
            this.serverBox = serverBox;

            serverBoxConfiguration1.ServerBoxName = serverBox.Name;
            serverBoxConfiguration1.ServerBoxAddress = serverBox.Address;
            serverBoxConfiguration1.ServerBoxId = serverBox.Id;
            serverBoxConfiguration1.LoginName = serverBox.Login;
            serverBoxConfiguration1.Password = serverBox.Password;
            serverBoxConfiguration1.AutoSynchronizeIntervalInMinutes = serverBox.AutoSynchronizeIntervalInMinutes;
            serverBoxConfiguration1.Deactivated = serverBox.Deactivated;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (serverBoxConfiguration1.ValidateForm(false))
            {
                serverBox.Name = serverBoxConfiguration1.ServerBoxName.Trim();
                // The Address setter trims the text and its trailing slashes.
                serverBox.Address = serverBoxConfiguration1.ServerBoxAddress;
                serverBox.Id = serverBoxConfiguration1.ServerBoxId.Trim();
                serverBox.Login = serverBoxConfiguration1.LoginName.Trim();
                serverBox.Password = serverBoxConfiguration1.Password;
                serverBox.AutoSynchronizeIntervalInMinutes = serverBoxConfiguration1.AutoSynchronizeIntervalInMinutes;
                serverBox.Deactivated = serverBoxConfiguration1.Deactivated;
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }

    /// <summary>
    /// Dialog pro vytvoření připojení k nové serverové schránce; po OK je v newServerBox.
    /// </summary>
    public class ServerBoxCreate : ServerBoxSet
    {
        public ServerBox newServerBox;

        public ServerBoxCreate()
            : base(new ServerBox(Guid.NewGuid(), "", "", "", "", "", 5, false))
        {
            newServerBox = serverBox;
            // A new box is always active; pausing is offered only when editing.
            serverBoxConfiguration1.ShowDeactivation = false;
            Text = "Nové připojení k serverové schránce";
            btnOk.Values.Text = "Vytvořit";
        }
    }
}
