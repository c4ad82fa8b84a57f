/*
 * A user control that edits a proxy setting: Internet Explorer settings, no proxy, or a custom
 * address whose credentials are handled by a nested credential control. ProxyConfiguration
 * converts between the radio buttons and a Proxy object in both directions. ValidateForm combines
 * the nested control's check with a required-address check for the custom option.
 */
using System.Windows.Forms;

namespace ISDSWindowsClient.Configuration.DataBox
{
	public class ProxyForm : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbIEProxy;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbCustomProxy;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbNoProxy;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbProxyURL;
		private ProxyCredentialForm proxyCredentialSettings1;
		private ErrorProvider errorProvider1;

		public ProxyForm()
		{
			InitializeComponent();
		}

		private void rbCustomProxy_CheckedChanged(object sender, System.EventArgs e)
		{
			tbProxyURL.Enabled = proxyCredentialSettings1.Enabled = this.rbCustomProxy.Checked;
			// This runs only when the custom option's checked state changes, so the license gating
			// is first applied then.
			this.rbIEProxy.Enabled = this.rbCustomProxy.Enabled = License.loadedLicense.features.ProxySupport;
		}

		public Proxy ProxyConfiguration
		{
			get
			{
				Proxy proxy;
				proxy = new Proxy();
				// If no option is checked, the Proxy keeps its default connection value.
				if (rbIEProxy.Checked)
					proxy.connection = Proxy.ConnType.IE;
				else if (rbNoProxy.Checked)
					proxy.connection = Proxy.ConnType.None;
				else if (rbCustomProxy.Checked)
				{
					proxy.connection = Proxy.ConnType.Custom;
					// The address is stored untrimmed; validation trims it only to test for
					// emptiness.
					proxy.customProxyURL = tbProxyURL.Text;
					proxy.customCredential = proxyCredentialSettings1.Credential;
				}
				return proxy;
			}
			set
			{
				switch (value.connection)
				{
					case Proxy.ConnType.IE:
						rbIEProxy.Checked = true;
						break;
					case Proxy.ConnType.None:
						rbNoProxy.Checked = true;
						break;
					case Proxy.ConnType.Custom:
						// Checking this fires the handler that enables the address box and
						// credential control.
						rbCustomProxy.Checked = true;
						tbProxyURL.Text = value.customProxyURL;
						proxyCredentialSettings1.Credential = value.customCredential;
						break;
				}
			}
		}

		public bool ValidateForm()
		{
			// The credential control is validated even when the custom option is not selected.
			bool validation = proxyCredentialSettings1.ValidateForm();
			// Clearing first keeps an error from an earlier call from failing this one.
			errorProvider1.SetError(tbProxyURL, null);

			if (rbCustomProxy.Checked)
				if (string.IsNullOrEmpty(tbProxyURL.Text.Trim()))
					errorProvider1.SetError(tbProxyURL, "Adresa proxy nebyla zadána.");

			return (!string.IsNullOrEmpty(errorProvider1.GetError(tbProxyURL))) ? false : validation;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.rbIEProxy = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbNoProxy = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbCustomProxy = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.tbProxyURL = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.proxyCredentialSettings1 = new ISDSWindowsClient.Configuration.DataBox.ProxyCredentialForm();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// rbIEProxy
			// 
			this.rbIEProxy.Checked = true;
			this.rbIEProxy.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.rbIEProxy.Location = new System.Drawing.Point(0, 0);
			this.rbIEProxy.Name = "rbIEProxy";
			this.rbIEProxy.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.rbIEProxy.Size = new System.Drawing.Size(267, 20);
			this.rbIEProxy.TabIndex = 0;
			this.rbIEProxy.Text = "Používat nastavení proxy z Internet Exploreru";
			this.rbIEProxy.Values.ExtraText = "";
			this.rbIEProxy.Values.Image = null;
			this.rbIEProxy.Values.Text = "Používat nastavení proxy z Internet Exploreru";
			// 
			// rbNoProxy
			// 
			this.rbNoProxy.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.rbNoProxy.Location = new System.Drawing.Point(0, 26);
			this.rbNoProxy.Name = "rbNoProxy";
			this.rbNoProxy.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.rbNoProxy.Size = new System.Drawing.Size(155, 20);
			this.rbNoProxy.TabIndex = 1;
			this.rbNoProxy.Text = "Nepoužívat žádné proxy";
			this.rbNoProxy.Values.ExtraText = "";
			this.rbNoProxy.Values.Image = null;
			this.rbNoProxy.Values.Text = "Nepoužívat žádné proxy";
			// 
			// rbCustomProxy
			// 
			this.rbCustomProxy.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.rbCustomProxy.Location = new System.Drawing.Point(0, 52);
			this.rbCustomProxy.Name = "rbCustomProxy";
			this.rbCustomProxy.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.rbCustomProxy.Size = new System.Drawing.Size(140, 20);
			this.rbCustomProxy.TabIndex = 2;
			this.rbCustomProxy.Text = "Používat vlastní proxy";
			this.rbCustomProxy.Values.ExtraText = "";
			this.rbCustomProxy.Values.Image = null;
			this.rbCustomProxy.Values.Text = "Používat vlastní proxy";
			this.rbCustomProxy.CheckedChanged += new System.EventHandler(this.rbCustomProxy_CheckedChanged);
			// 
			// tbProxyURL
			// 
			this.tbProxyURL.Enabled = false;
			this.tbProxyURL.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
			this.tbProxyURL.Location = new System.Drawing.Point(115, 78);
			this.tbProxyURL.Name = "tbProxyURL";
			this.tbProxyURL.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.tbProxyURL.Size = new System.Drawing.Size(414, 20);
			this.tbProxyURL.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.label1.Location = new System.Drawing.Point(24, 78);
			this.label1.Name = "label1";
			this.label1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.label1.Size = new System.Drawing.Size(85, 20);
			this.label1.TabIndex = 4;
			this.label1.Text = "Adresa proxy:";
			this.label1.Values.ExtraText = "";
			this.label1.Values.Image = null;
			this.label1.Values.Text = "Adresa proxy:";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// proxyCredentialSettings1
			// 
			this.proxyCredentialSettings1.BackColor = System.Drawing.Color.Transparent;
			this.proxyCredentialSettings1.Enabled = false;
			this.proxyCredentialSettings1.Location = new System.Drawing.Point(115, 104);
			this.proxyCredentialSettings1.Name = "proxyCredentialSettings1";
			this.proxyCredentialSettings1.Size = new System.Drawing.Size(414, 139);
			this.proxyCredentialSettings1.TabIndex = 5;
			// 
			// ProxyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.rbIEProxy);
			this.Controls.Add(this.proxyCredentialSettings1);
			this.Controls.Add(this.rbNoProxy);
			this.Controls.Add(this.tbProxyURL);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbCustomProxy);
			this.Name = "ProxyForm";
			this.Size = new System.Drawing.Size(535, 256);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
