/*
 * Hosts two configuration panels, one for login and password and one for certificates, and the
 * Show methods display one of them by docking it to fill and hiding the other. Connection reports
 * which panel is active and asks the certificate panel for the exact certificate type. Setting
 * Connection switches panels. ValidateForm forwards to the inner form of the active panel.
 */
using System.Drawing;
using System.Windows.Forms;

using ISDSLibrary;

namespace ISDSWindowsClient.Configuration.DataBox
{
    public class DataBoxConfiguration : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Public so callers can reach the inner connect controls; ValidateForm goes through
        /// loginPassConnect1 on this field.
        /// </summary>
        public LoginPassConfiguration loginPassConfiguration1;
        public CertConfiguration certConfiguration1;

        public DataBoxConfiguration()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Zviditelní konfiguraci pro login/password
        /// </summary>
        public void ShowLoginPassConfiguration()
        {
            // Undocking before hiding means the Dock test in Connection and ValidateForm points
            // only at the panel being shown.
            this.certConfiguration1.Dock = DockStyle.None;
            this.certConfiguration1.Visible = false;

            this.loginPassConfiguration1.Dock = DockStyle.Fill;
            this.loginPassConfiguration1.Visible = true;
        }

        /// <summary>
        /// Zviditelní konfiguraci pro certifikát
        /// </summary>
        public void ShowCertConfiguration()
        {
            this.loginPassConfiguration1.Dock = DockStyle.None;
            this.loginPassConfiguration1.Visible = false;

            this.certConfiguration1.Dock = DockStyle.Fill;
            this.certConfiguration1.Visible = true;
        }

        public ISDSLibrary.DataBox.ConnectionType Connection
        {
            get
            {
                // Control.Visible reads false while any parent is hidden, so the panel docked by
                // the Show methods is checked first.
                if (loginPassConfiguration1.Dock == DockStyle.Fill || loginPassConfiguration1.Visible) return ISDSLibrary.DataBox.ConnectionType.LoginPass;
                if (certConfiguration1.Dock == DockStyle.Fill || certConfiguration1.Visible) return certConfiguration1.Connection;
                // Reached only when neither panel is docked to fill nor visible, e.g. before
                // either Show method has run while this control is hidden.
                return ISDSLibrary.DataBox.ConnectionType.Unknown;
            }

            set
            {
                switch (value)
                {
                    // Any other value, Unknown included, goes to the certificate panel. That panel
                    // keeps its current radio choice for values it does not match.
                    case ISDSLibrary.DataBox.ConnectionType.LoginPass: ShowLoginPassConfiguration(); break;
                    default:
                        certConfiguration1.Connection = value;
                        ShowCertConfiguration();
                        break;
                }
            }
        }

        /// <summary>
        /// Zkontroluje vstupní hodnoty formuláře.
        /// </summary>
        public bool ValidateForm()
        {
            // Checks the docked panel first, since Visible reads false while a parent is hidden.
            if (loginPassConfiguration1.Dock == DockStyle.Fill || loginPassConfiguration1.Visible)
            {
                return this.loginPassConfiguration1.loginPassConnect1.ValidateForm();
            }
            // Falls back to the certificate form whenever the login panel is neither docked to
            // fill nor visible.
            return this.certConfiguration1.certConnect1.ValidateForm();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.certConfiguration1 = new ISDSWindowsClient.Configuration.DataBox.CertConfiguration();
            this.loginPassConfiguration1 = new ISDSWindowsClient.LoginPassConfiguration();
            this.SuspendLayout();
            // 
            // certConfiguration1
            // 
            this.certConfiguration1.AutoSize = true;
            this.certConfiguration1.Location = new System.Drawing.Point(406, 14);
            this.certConfiguration1.Margin = new System.Windows.Forms.Padding(4);
            this.certConfiguration1.MinimumSize = new System.Drawing.Size(262, 228);
            this.certConfiguration1.Name = "certConfiguration1";
            this.certConfiguration1.Size = new System.Drawing.Size(338, 315);
            this.certConfiguration1.TabIndex = 1;
            // 
            // loginPassConfiguration1
            // 
            this.loginPassConfiguration1.AutoSize = true;
            this.loginPassConfiguration1.BackColor = System.Drawing.Color.Transparent;
            this.loginPassConfiguration1.Location = new System.Drawing.Point(0, 14);
            this.loginPassConfiguration1.Margin = new System.Windows.Forms.Padding(4);
            this.loginPassConfiguration1.MinimumSize = new System.Drawing.Size(259, 182);
            this.loginPassConfiguration1.Name = "loginPassConfiguration1";
            this.loginPassConfiguration1.Size = new System.Drawing.Size(413, 295);
            this.loginPassConfiguration1.TabIndex = 0;
            // 
            // DataBoxConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.certConfiguration1);
            this.Controls.Add(this.loginPassConfiguration1);
            this.Name = "DataBoxConfiguration";
            this.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.Size = new System.Drawing.Size(748, 354);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
