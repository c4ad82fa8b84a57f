namespace ISDSWindowsClient.Configuration.DataBox
{
	partial class ProxyCredentialForm
	{
		private System.ComponentModel.IContainer components = null;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbWindowsAuthentification;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbNoAuthentification;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbCustomAuthentification;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lbName;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbName;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPass;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbPass;
		private System.Windows.Forms.ErrorProvider errorProvider1;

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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.rbWindowsAuthentification = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbNoAuthentification = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbCustomAuthentification = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.lbName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.tbName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.lbPass = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.tbPass = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// rbWindowsAuthentification
			// 
			this.rbWindowsAuthentification.Checked = true;
			this.rbWindowsAuthentification.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.rbWindowsAuthentification.Location = new System.Drawing.Point(0, 0);
			this.rbWindowsAuthentification.Name = "rbWindowsAuthentification";
			this.rbWindowsAuthentification.Size = new System.Drawing.Size(250, 20);
			this.rbWindowsAuthentification.TabIndex = 0;
			this.rbWindowsAuthentification.Values.Text = "Přihlásit se k proxy účtem Windows";
			// 
			// rbNoAuthentification
			// 
			this.rbNoAuthentification.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.rbNoAuthentification.Location = new System.Drawing.Point(0, 26);
			this.rbNoAuthentification.Name = "rbNoAuthentification";
			this.rbNoAuthentification.Size = new System.Drawing.Size(200, 20);
			this.rbNoAuthentification.TabIndex = 1;
			this.rbNoAuthentification.Values.Text = "Proxy nevyžaduje přihlášení";
			// 
			// rbCustomAuthentification
			// 
			this.rbCustomAuthentification.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.rbCustomAuthentification.Location = new System.Drawing.Point(0, 52);
			this.rbCustomAuthentification.Name = "rbCustomAuthentification";
			this.rbCustomAuthentification.Size = new System.Drawing.Size(250, 20);
			this.rbCustomAuthentification.TabIndex = 2;
			this.rbCustomAuthentification.Values.Text = "Přihlásit se k proxy jménem a heslem";
			this.rbCustomAuthentification.CheckedChanged += new System.EventHandler(this.rbCustomAuthentification_CheckedChanged);
			// 
			// lbName
			// 
			this.lbName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.lbName.Location = new System.Drawing.Point(24, 78);
			this.lbName.Name = "lbName";
			this.lbName.Size = new System.Drawing.Size(50, 20);
			this.lbName.TabIndex = 3;
			this.lbName.Values.Text = "Jméno:";
			// 
			// tbName
			// 
			this.tbName.Enabled = false;
			this.tbName.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
			this.tbName.Location = new System.Drawing.Point(90, 78);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(300, 20);
			this.tbName.TabIndex = 4;
			// 
			// lbPass
			// 
			this.lbPass.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.lbPass.Location = new System.Drawing.Point(24, 106);
			this.lbPass.Name = "lbPass";
			this.lbPass.Size = new System.Drawing.Size(45, 20);
			this.lbPass.TabIndex = 5;
			this.lbPass.Values.Text = "Heslo:";
			// 
			// tbPass
			// 
			this.tbPass.Enabled = false;
			this.tbPass.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
			this.tbPass.Location = new System.Drawing.Point(90, 106);
			this.tbPass.Name = "tbPass";
			this.tbPass.PasswordChar = '●';
			this.tbPass.Size = new System.Drawing.Size(300, 20);
			this.tbPass.TabIndex = 6;
			this.tbPass.UseSystemPasswordChar = true;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// ProxyCredentialForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.rbWindowsAuthentification);
			this.Controls.Add(this.rbNoAuthentification);
			this.Controls.Add(this.rbCustomAuthentification);
			this.Controls.Add(this.lbName);
			this.Controls.Add(this.tbName);
			this.Controls.Add(this.lbPass);
			this.Controls.Add(this.tbPass);
			this.Name = "ProxyCredentialForm";
			this.Size = new System.Drawing.Size(414, 139);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
