namespace ISDSWindowsClient.Configuration.DataBox
{
    partial class WebServiceConfiguration
    {
        /// <summary>
        /// Kontejner komponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolnění použitých prostředků.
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
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.rbTestConnAddress = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbRealConnAddress = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // rbTestConnAddress
            // 
            this.rbTestConnAddress.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbTestConnAddress.Location = new System.Drawing.Point(16, 39);
            this.rbTestConnAddress.Name = "rbTestConnAddress";
            this.rbTestConnAddress.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.rbTestConnAddress.Size = new System.Drawing.Size(256, 20);
            this.rbTestConnAddress.TabIndex = 6;
            this.rbTestConnAddress.Text = "Zkušební datová schránka (www.czebox.cz)";
            this.rbTestConnAddress.Values.ExtraText = "";
            this.rbTestConnAddress.Values.Image = null;
            this.rbTestConnAddress.Values.Text = "Zkušební datová schránka (www.czebox.cz)";
            // 
            // rbRealConnAddress
            // 
            this.rbRealConnAddress.Checked = true;
            this.rbRealConnAddress.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbRealConnAddress.Location = new System.Drawing.Point(16, 13);
            this.rbRealConnAddress.Name = "rbRealConnAddress";
            this.rbRealConnAddress.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.rbRealConnAddress.Size = new System.Drawing.Size(311, 20);
            this.rbRealConnAddress.TabIndex = 5;
            this.rbRealConnAddress.Text = "Ostrá datová schránka (www.mojedatovaschranka.cz)";
            this.rbRealConnAddress.Values.ExtraText = "";
            this.rbRealConnAddress.Values.Image = null;
            this.rbRealConnAddress.Values.Text = "Ostrá datová schránka (www.mojedatovaschranka.cz)";
            // 
            // WebServiceConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.rbTestConnAddress);
            this.Controls.Add(this.rbRealConnAddress);
            this.Name = "WebServiceConfiguration";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(340, 72);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbTestConnAddress;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbRealConnAddress;
    }
}
