using System.Windows.Forms;

namespace ISDSWindowsClient.Configuration.DataBox
{
	/// <summary>
	/// Ověření uživatele vůči proxy: přihlášení do Windows, žádné, nebo vlastní jméno a heslo.
	/// </summary>
	public partial class ProxyCredentialForm : UserControl
	{
		public ProxyCredentialForm()
		{
			InitializeComponent();
		}

		private void rbCustomAuthentification_CheckedChanged(object sender, System.EventArgs e)
		{
			tbName.Enabled = tbPass.Enabled = rbCustomAuthentification.Checked;
		}

		public ProxyCredential Credential
		{
			get
			{
				ProxyCredential credential = new ProxyCredential();
				// Name and password are read only for custom authentication.
				if (rbWindowsAuthentification.Checked)
					credential.authentification = ProxyCredential.AuthentificationType.Windows;
				else if (rbNoAuthentification.Checked)
					credential.authentification = ProxyCredential.AuthentificationType.None;
				else
				{
					credential.authentification = ProxyCredential.AuthentificationType.Custom;
					credential.name = tbName.Text;
					credential.pass = tbPass.Text;
				}
				return credential;
			}
			set
			{
				switch (value.authentification)
				{
					case ProxyCredential.AuthentificationType.Windows:
						rbWindowsAuthentification.Checked = true;
						break;
					case ProxyCredential.AuthentificationType.None:
						rbNoAuthentification.Checked = true;
						break;
					case ProxyCredential.AuthentificationType.Custom:
						rbCustomAuthentification.Checked = true;
						tbName.Text = value.name;
						tbPass.Text = value.pass;
						break;
				}
			}
		}

		public bool ValidateForm()
		{
			errorProvider1.SetError(tbName, null);
			// Only the control's own choice counts; ProxyForm validates it whichever proxy is chosen.
			if (rbCustomAuthentification.Checked && string.IsNullOrEmpty(tbName.Text.Trim()))
				errorProvider1.SetError(tbName, "Jméno pro přihlášení k proxy nebylo zadáno.");
			return string.IsNullOrEmpty(errorProvider1.GetError(tbName));
		}
	}
}
