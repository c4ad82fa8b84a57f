namespace ISDSWindowsClient.Configuration.DataBox
{
    partial class CertConfiguration
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.certConnect1 = new ISDSWindowsClient.Configuration.DataBox.CertConnect();
            this.universalConfiguration1 = new ISDSWindowsClient.Configuration.DataBox.UniversalConfiguration();
            this.SuspendLayout();
            // 
            // certConnect1
            // 
            this.certConnect1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.certConnect1.Connection = ISDSLibrary.DataBox.ConnectionType.StoreCert;
            this.certConnect1.DataBoxName = "";
            this.certConnect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.certConnect1.FileCertPath = "";
            this.certConnect1.Location = new System.Drawing.Point(0, 0);
            this.certConnect1.Margin = new System.Windows.Forms.Padding(4);
            this.certConnect1.MinimumSize = new System.Drawing.Size(356, 162);
            this.certConnect1.Name = "certConnect1";
            this.certConnect1.Size = new System.Drawing.Size(356, 211);
            this.certConnect1.TabIndex = 0;
            this.certConnect1.ValidationChanged += new System.EventHandler(this.certConnect1_ValidationChanged);
            // 
            // universalConfiguration1
            // 
            this.universalConfiguration1.AutoSize = true;
            this.universalConfiguration1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.universalConfiguration1.AutoSynchronizeIntervalInMinutes = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.universalConfiguration1.BackColor = System.Drawing.Color.Transparent;
            this.universalConfiguration1.Deactivated = false;
            this.universalConfiguration1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.universalConfiguration1.Location = new System.Drawing.Point(0, 211);
            this.universalConfiguration1.Margin = new System.Windows.Forms.Padding(4);
            this.universalConfiguration1.MinimumSize = new System.Drawing.Size(241, 85);
            this.universalConfiguration1.Name = "universalConfiguration1";
            this.universalConfiguration1.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.universalConfiguration1.Size = new System.Drawing.Size(356, 119);
            this.universalConfiguration1.TabIndex = 1;
            this.universalConfiguration1.TestButtonClicked += new System.EventHandler(this.universalConfiguration1_TestButtonClicked);
            // 
            // CertConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.certConnect1);
            this.Controls.Add(this.universalConfiguration1);
            this.MinimumSize = new System.Drawing.Size(262, 228);
            this.Name = "CertConfiguration";
            this.Size = new System.Drawing.Size(356, 330);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public UniversalConfiguration universalConfiguration1;
        public CertConnect certConnect1;
    }
}
