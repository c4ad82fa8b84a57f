/*
 * Lets the user name a data box and pick its certificate either from the Windows certificate
 * store, listed by subject, or from a file path chosen through a dialog. On load the list is
 * filled from CertUtils, and a caller can refill it with a serial number to preselect the matching
 * certificate. The two radio buttons enable one input at a time. Text or selection changes update
 * the Valid flag, and ValidationChanged is raised only when that flag flips. ValidateForm
 * separately checks the name and the active source, shows messages through the error provider, and
 * returns the outcome.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using ISDSLibrary;

namespace ISDSWindowsClient.Configuration.DataBox
{
    public class CertConnect : UserControl
    {
        /// <summary>
        /// Starts false and changes only through ChangeValidation, so it tracks whether the active
        /// certificate source currently has a value.
        /// </summary>
        private bool valid;
        private System.ComponentModel.IContainer components;
        private KryptonRadioButton rbStoreCert;
        private KryptonRadioButton rbFileCert;
        private KryptonTextBox tbFileCertPath;
        private KryptonButton btnFileCertBrowse;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private KryptonLabel lbDataBoxName;
        private KryptonTextBox tbDataBoxName;
        private System.Windows.Forms.ListView lvStoreCertificates;
        private System.Windows.Forms.ColumnHeader lvcSubject;
        private System.Windows.Forms.Panel panel1;
        private KryptonLabel kryptonLabel1;

        public CertConnect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised only when Valid actually flips, not on every keystroke or selection change.
        /// </summary>
        public event EventHandler ValidationChanged;

        private void CertConnect_Load(object sender, EventArgs e)
        {
            FillStoreCertificates();
        }

        public string DataBoxName
        {
            get
            {
                return this.tbDataBoxName.Text;
            }
            set
            {
                this.tbDataBoxName.Text = value;
            }
        }

        public string FileCertPath
        {
            get
            {
                return this.tbFileCertPath.Text;
            }
            set
            {
                this.tbFileCertPath.Text = value;
            }
        }

        /// <summary>
        /// Formulář je validní
        /// </summary>
        public bool Valid
        {
            get
            {
                return valid;
            }
        }

        /// <summary>
        /// Repeated calls with the same value raise nothing; e.g. typing a second character into
        /// the path keeps Valid true and stays silent.
        /// </summary>
        protected void ChangeValidation(bool newValid)
        {
            if (valid != newValid)
            {
                valid = newValid;

                if (ValidationChanged != null)
                {
                    ValidationChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Precondition: an item must be selected, otherwise SelectedItems[0] throws; the returned
        /// object is the certificate placed in the item's Tag by FillStoreCertificates.
        /// </summary>
        public X509Certificate GetStoreCert()
        {
            return (X509Certificate)this.lvStoreCertificates.SelectedItems[0].Tag;
        }

        private void FillStoreCertificates()
        {
            FillStoreCertificates(null);
        }

        /// <summary>
        /// Rebuilds the list from scratch; with a serial number, only the first certificate whose
        /// serial bytes match is marked selected, since the flag is cleared after the first hit.
        /// </summary>
        public void FillStoreCertificates(byte[] selectedSerialNum)
        {
            bool modeSerialNum = (selectedSerialNum != null);

            // Získání certifikátu z Windows úložiště
            X509CertificateCollection certs = CertUtils.GetX509StoreCertificates();
            lvStoreCertificates.Items.Clear();
            // Every certificate gets exactly one item, so the array is full when it is added in a
            // single AddRange call.
            ListViewItem[] items = new ListViewItem[certs.Count];
            int n = 0;

            foreach (X509Certificate cert in certs)
            {
                ListViewItem item = new ListViewItem(new string[] { cert.Subject });
                item.Tag = cert;

                if (modeSerialNum && FileUtils.SameValueArrays(cert.GetSerialNumber(), selectedSerialNum))
                {
                    modeSerialNum = false;
                    item.Selected = true;
                }

                items[n++] = item;
            }

            lvStoreCertificates.Items.AddRange(items);
        }

        private void btnFileCertBrowse_Click(object sender, EventArgs e)
        {
            DialogResult res = this.openFileDialog1.ShowDialog();
            if (res != DialogResult.OK) return;

            this.tbFileCertPath.Text = this.openFileDialog1.FileName;
        }

        /// <summary>
        /// Only this button's event is wired, yet it reads both buttons, so it sets the Enabled
        /// state of both inputs. It then reruns the active input's handler so Valid reflects the
        /// newly enabled source; e.g. switching to file mode with an empty path sets Valid false.
        /// </summary>
        private void rbStoreCert_CheckedChanged(object sender, EventArgs e)
        {
            this.lvStoreCertificates.Enabled = this.rbStoreCert.Checked;
            this.tbFileCertPath.Enabled = this.btnFileCertBrowse.Enabled = this.rbFileCert.Checked;

            if (this.rbStoreCert.Checked == true)
            {
                lvStoreCertificates_SelectedIndexChanged(null, System.EventArgs.Empty);
            }
            else
            {
                tbFileCertPath_TextChanged(null, System.EventArgs.Empty);
            }
        }

        public ISDSLibrary.DataBox.ConnectionType Connection
        {
            get
            {
                if (this.rbStoreCert.Checked) return ISDSLibrary.DataBox.ConnectionType.StoreCert;
                if (this.rbFileCert.Checked) return ISDSLibrary.DataBox.ConnectionType.FileCert;
                return ISDSLibrary.DataBox.ConnectionType.Unknown;
            }
            // Unknown or any other value matches no case and leaves the radio buttons as they are.
            set
            {
                switch (value)
                {
                    case ISDSLibrary.DataBox.ConnectionType.FileCert: this.rbFileCert.Checked = true; break;
                    case ISDSLibrary.DataBox.ConnectionType.StoreCert: this.rbStoreCert.Checked = true; break;
                }
            }
        }

        /// <summary>
        /// Clears earlier messages first so a corrected field no longer fails; the result is true
        /// only if no field got an error. E.g. file mode with a path of only spaces trims to empty
        /// and returns false.
        /// </summary>
        public bool ValidateForm()
        {
            this.errorProvider1.SetError(this.tbDataBoxName, null);
            this.errorProvider1.SetError(this.tbFileCertPath, null);
            this.errorProvider1.SetError(this.lvStoreCertificates, null);

            if (string.IsNullOrEmpty(this.tbDataBoxName.Text.Trim())) this.errorProvider1.SetError(this.tbDataBoxName, "Název schránky nebyl zadán.");
            if (this.rbFileCert.Checked && string.IsNullOrEmpty(this.tbFileCertPath.Text.Trim()))
            {
                this.errorProvider1.SetError(this.tbFileCertPath, "Soubor s certifikátem nebyl zadán.");
            }
            if (this.rbStoreCert.Checked && this.lvStoreCertificates.SelectedIndices.Count == 0)
            {
                this.errorProvider1.SetError(this.lvStoreCertificates, "Nebyl vybrán žádný certifikát z úložiště.");
            }

            return
                string.IsNullOrEmpty(this.errorProvider1.GetError(this.tbDataBoxName)) &&
                string.IsNullOrEmpty(this.errorProvider1.GetError(this.tbFileCertPath)) &&
                string.IsNullOrEmpty(this.errorProvider1.GetError(this.lvStoreCertificates));
        }

        private void tbFileCertPath_TextChanged(object sender, EventArgs e)
        {
            // Any character, spaces included, counts as a value here; ValidateForm trims before it
            // checks.
            ChangeValidation(this.tbFileCertPath.Text.Length > 0);
        }

        private void lvStoreCertificates_EnabledChanged(object sender, EventArgs e)
        {
            // Moves focus to the list when store mode enables it.
            if (this.lvStoreCertificates.Enabled)
            {
                this.lvStoreCertificates.Select();
            }
        }

        private void lvStoreCertificates_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeValidation(this.lvStoreCertificates.SelectedIndices.Count > 0);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns errorProvider1, so disposing it also releases the provider.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertConnect));
            this.rbStoreCert = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbFileCert = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.tbFileCertPath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnFileCertBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbDataBoxName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbDataBoxName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lvcSubject = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvStoreCertificates = new System.Windows.Forms.ListView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbStoreCert
            // 
            this.rbStoreCert.Checked = true;
            this.rbStoreCert.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbStoreCert.Location = new System.Drawing.Point(12, 43);
            this.rbStoreCert.Name = "rbStoreCert";
            this.rbStoreCert.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbStoreCert.Size = new System.Drawing.Size(220, 20);
            this.rbStoreCert.TabIndex = 0;
            this.rbStoreCert.Text = "Vybrat certifikát z úložiště certifikátů";
            this.rbStoreCert.Values.ExtraText = "";
            this.rbStoreCert.Values.Image = null;
            this.rbStoreCert.Values.Text = "Vybrat certifikát z úložiště certifikátů";
            this.rbStoreCert.CheckedChanged += new System.EventHandler(this.rbStoreCert_CheckedChanged);
            // 
            // rbFileCert
            // 
            this.rbFileCert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbFileCert.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbFileCert.Location = new System.Drawing.Point(12, 194);
            this.rbFileCert.Name = "rbFileCert";
            this.rbFileCert.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbFileCert.Size = new System.Drawing.Size(212, 20);
            this.rbFileCert.TabIndex = 1;
            this.rbFileCert.Text = "Vybrat certifikát uložený v souboru";
            this.rbFileCert.Values.ExtraText = "";
            this.rbFileCert.Values.Image = null;
            this.rbFileCert.Values.Text = "Vybrat certifikát uložený v souboru";
            // 
            // tbFileCertPath
            // 
            this.tbFileCertPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFileCertPath.Enabled = false;
            this.tbFileCertPath.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbFileCertPath.Location = new System.Drawing.Point(30, 220);
            this.tbFileCertPath.Name = "tbFileCertPath";
            this.tbFileCertPath.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbFileCertPath.Size = new System.Drawing.Size(319, 20);
            this.tbFileCertPath.TabIndex = 3;
            this.tbFileCertPath.TextChanged += new System.EventHandler(this.tbFileCertPath_TextChanged);
            // 
            // btnFileCertBrowse
            // 
            this.btnFileCertBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFileCertBrowse.AutoSize = true;
            this.btnFileCertBrowse.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnFileCertBrowse.Enabled = false;
            this.btnFileCertBrowse.Location = new System.Drawing.Point(355, 217);
            this.btnFileCertBrowse.Name = "btnFileCertBrowse";
            this.btnFileCertBrowse.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnFileCertBrowse.Size = new System.Drawing.Size(42, 27);
            this.btnFileCertBrowse.TabIndex = 4;
            this.btnFileCertBrowse.Text = "...";
            this.btnFileCertBrowse.Values.ExtraText = "";
            this.btnFileCertBrowse.Values.Image = null;
            this.btnFileCertBrowse.Values.ImageStates.ImageCheckedNormal = null;
            this.btnFileCertBrowse.Values.ImageStates.ImageCheckedPressed = null;
            this.btnFileCertBrowse.Values.ImageStates.ImageCheckedTracking = null;
            this.btnFileCertBrowse.Values.Text = "...";
            this.btnFileCertBrowse.Click += new System.EventHandler(this.btnFileCertBrowse_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = resources.GetString("openFileDialog1.Filter");
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lbDataBoxName
            // 
            this.lbDataBoxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDataBoxName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbDataBoxName.Location = new System.Drawing.Point(3, 0);
            this.lbDataBoxName.Name = "lbDataBoxName";
            this.lbDataBoxName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbDataBoxName.Size = new System.Drawing.Size(98, 20);
            this.lbDataBoxName.TabIndex = 40;
            this.lbDataBoxName.Text = "Název schránky:";
            this.lbDataBoxName.Values.ExtraText = "";
            this.lbDataBoxName.Values.Image = null;
            this.lbDataBoxName.Values.Text = "Název schránky:";
            // 
            // tbDataBoxName
            // 
            this.tbDataBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDataBoxName.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbDataBoxName.Location = new System.Drawing.Point(107, 0);
            this.tbDataBoxName.MaxLength = 256;
            this.tbDataBoxName.Name = "tbDataBoxName";
            this.tbDataBoxName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbDataBoxName.Size = new System.Drawing.Size(344, 20);
            this.tbDataBoxName.TabIndex = 39;
            // 
            // lvcSubject
            // 
            this.lvcSubject.Text = "Subjekt";
            this.lvcSubject.Width = 400;
            // 
            // lvStoreCertificates
            // 
            this.lvStoreCertificates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStoreCertificates.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcSubject});
            this.lvStoreCertificates.FullRowSelect = true;
            this.lvStoreCertificates.HideSelection = false;
            this.lvStoreCertificates.Location = new System.Drawing.Point(12, 69);
            this.lvStoreCertificates.MultiSelect = false;
            this.lvStoreCertificates.Name = "lvStoreCertificates";
            this.lvStoreCertificates.Size = new System.Drawing.Size(437, 116);
            this.lvStoreCertificates.TabIndex = 2;
            this.lvStoreCertificates.UseCompatibleStateImageBehavior = false;
            this.lvStoreCertificates.View = System.Windows.Forms.View.Details;
            this.lvStoreCertificates.EnabledChanged += new System.EventHandler(this.lvStoreCertificates_EnabledChanged);
            this.lvStoreCertificates.SelectedIndexChanged += new System.EventHandler(this.lvStoreCertificates_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.kryptonLabel1);
            this.panel1.Controls.Add(this.tbDataBoxName);
            this.panel1.Controls.Add(this.lbDataBoxName);
            this.panel1.Controls.Add(this.rbStoreCert);
            this.panel1.Controls.Add(this.rbFileCert);
            this.panel1.Controls.Add(this.btnFileCertBrowse);
            this.panel1.Controls.Add(this.lvStoreCertificates);
            this.panel1.Controls.Add(this.tbFileCertPath);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(472, 247);
            this.panel1.TabIndex = 41;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.KeyTip;
            this.kryptonLabel1.Location = new System.Drawing.Point(107, 23);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel1.Size = new System.Drawing.Size(123, 14);
            this.kryptonLabel1.TabIndex = 41;
            this.kryptonLabel1.Text = "např. název Vaší firmy";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "např. název Vaší firmy";
            // 
            // CertConnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(252, 129);
            this.Name = "CertConnect";
            this.Size = new System.Drawing.Size(472, 247);
            this.Load += new System.EventHandler(this.CertConnect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
