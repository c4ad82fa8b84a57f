namespace ISDSWindowsClient
{
    partial class LoginPassConfiguration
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
            this.universalConfiguration1 = new ISDSWindowsClient.Configuration.DataBox.UniversalConfiguration();
            this.loginPassConnect1 = new ISDSWindowsClient.Configuration.DataBox.LoginPassConnect();
            this.SuspendLayout();
            // 
            // universalConfiguration1
            // 
            this.universalConfiguration1.AutoSize = true;
            this.universalConfiguration1.AutoSynchronizeIntervalInMinutes = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.universalConfiguration1.BackColor = System.Drawing.Color.Transparent;
            this.universalConfiguration1.Deactivated = false;
            this.universalConfiguration1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.universalConfiguration1.Location = new System.Drawing.Point(0, 157);
            this.universalConfiguration1.Margin = new System.Windows.Forms.Padding(4);
            this.universalConfiguration1.MinimumSize = new System.Drawing.Size(241, 85);
            this.universalConfiguration1.Name = "universalConfiguration1";
            this.universalConfiguration1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.universalConfiguration1.Size = new System.Drawing.Size(477, 124);
            this.universalConfiguration1.TabIndex = 38;
            this.universalConfiguration1.TestButtonClicked += new System.EventHandler(this.universalConfiguration1_TestButtonClicked);
            // 
            // loginPassConnect1
            // 
            this.loginPassConnect1.AutoSize = true;
            this.loginPassConnect1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.loginPassConnect1.BackColor = System.Drawing.Color.Transparent;
            this.loginPassConnect1.DataBoxName = "";
            this.loginPassConnect1.Dock = System.Windows.Forms.DockStyle.Top;
            this.loginPassConnect1.DontSavePassword = false;
            this.loginPassConnect1.Location = new System.Drawing.Point(0, 0);
            this.loginPassConnect1.LoginName = "";
            this.loginPassConnect1.Margin = new System.Windows.Forms.Padding(4);
            this.loginPassConnect1.MinimumSize = new System.Drawing.Size(252, 82);
            this.loginPassConnect1.Name = "loginPassConnect1";
            this.loginPassConnect1.Password = "";
            this.loginPassConnect1.Size = new System.Drawing.Size(477, 157);
            this.loginPassConnect1.TabIndex = 37;
            this.loginPassConnect1.ValidationChanged += new System.EventHandler(this.loginPassConnect1_ValidationChanged);
            // 
            // LoginPassConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.universalConfiguration1);
            this.Controls.Add(this.loginPassConnect1);
            this.MinimumSize = new System.Drawing.Size(259, 182);
            this.Name = "LoginPassConfiguration";
            this.Size = new System.Drawing.Size(477, 281);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public ISDSWindowsClient.Configuration.DataBox.LoginPassConnect loginPassConnect1;
        public ISDSWindowsClient.Configuration.DataBox.UniversalConfiguration universalConfiguration1;
    }
}
