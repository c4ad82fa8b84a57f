namespace ISDSWindowsClient
{
    partial class RequiringPasswordForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbEnterPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbSavePassword;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btOk;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequiringPasswordForm));
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cbSavePassword = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.tbPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbEnterPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.btCancel);
            this.kryptonPanel.Controls.Add(this.btOk);
            this.kryptonPanel.Controls.Add(this.cbSavePassword);
            this.kryptonPanel.Controls.Add(this.tbPassword);
            this.kryptonPanel.Controls.Add(this.lbEnterPassword);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel.Size = new System.Drawing.Size(331, 137);
            this.kryptonPanel.TabIndex = 0;
            // 
            // btCancel
            // 
            this.btCancel.AutoSize = true;
            this.btCancel.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(167, 100);
            this.btCancel.Name = "btCancel";
            this.btCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btCancel.Size = new System.Drawing.Size(90, 27);
            this.btCancel.TabIndex = 4;
            this.btCancel.Text = "Zrušit";
            this.btCancel.Values.ExtraText = "";
            this.btCancel.Values.Image = null;
            this.btCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btCancel.Values.Text = "Zrušit";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.AutoSize = true;
            this.btOk.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btOk.Location = new System.Drawing.Point(71, 100);
            this.btOk.Name = "btOk";
            this.btOk.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btOk.Size = new System.Drawing.Size(90, 27);
            this.btOk.TabIndex = 3;
            this.btOk.Text = "Ok";
            this.btOk.Values.ExtraText = "";
            this.btOk.Values.Image = null;
            this.btOk.Values.ImageStates.ImageCheckedNormal = null;
            this.btOk.Values.ImageStates.ImageCheckedPressed = null;
            this.btOk.Values.ImageStates.ImageCheckedTracking = null;
            this.btOk.Values.Text = "Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // cbSavePassword
            // 
            this.cbSavePassword.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbSavePassword.Location = new System.Drawing.Point(13, 71);
            this.cbSavePassword.Name = "cbSavePassword";
            this.cbSavePassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbSavePassword.Size = new System.Drawing.Size(138, 20);
            this.cbSavePassword.TabIndex = 2;
            this.cbSavePassword.Text = "zapamatovat si heslo";
            this.cbSavePassword.Values.ExtraText = "";
            this.cbSavePassword.Values.Image = null;
            this.cbSavePassword.Values.Text = "zapamatovat si heslo";
            // 
            // tbPassword
            // 
            this.tbPassword.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbPassword.Location = new System.Drawing.Point(13, 41);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbPassword.PasswordChar = '●';
            this.tbPassword.Size = new System.Drawing.Size(303, 20);
            this.tbPassword.TabIndex = 1;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // lbEnterPassword
            // 
            this.lbEnterPassword.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lbEnterPassword.Location = new System.Drawing.Point(13, 12);
            this.lbEnterPassword.Name = "lbEnterPassword";
            this.lbEnterPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbEnterPassword.Size = new System.Drawing.Size(262, 20);
            this.lbEnterPassword.TabIndex = 0;
            this.lbEnterPassword.Text = "Zadejte heslo pro schránku %DataBoxName%:";
            this.lbEnterPassword.Values.ExtraText = "";
            this.lbEnterPassword.Values.Image = null;
            this.lbEnterPassword.Values.Text = "Zadejte heslo pro schránku %DataBoxName%:";
            // 
            // RequiringPasswordForm
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(331, 137);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RequiringPasswordForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Heslo datové schránky";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
