/*
 * Lets the user pick a signing certificate either from a list filled from the certificate store or
 * from a file plus password, and reports whether the current choice looks usable. The radio button
 * handler enables one side, disables the other and re-runs that side's quick check, which raises
 * ValidationChanged only when the Valid flag actually flips. Callers read SelectedCertificate to
 * load the certificate, CertConfiguration to save or restore the choice, and ValidateForm for a
 * stricter check that shows error icons. List columns keep their share of the list width through a
 * stored ratio array.
 */
using ISDSLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SBX509;

namespace ISDSLibrary.SharedForms
{
    public partial class CertSelectionCrt : UserControl
    {
        /// <summary>
        /// Starts false and is changed only through ChangeValidation; nothing is selected after
        /// construction, so the control reports invalid until the user acts.
        /// </summary>
        private bool valid = false;
        /// <summary>
        /// Cleared while SizeChanged sets widths itself, so the ColumnWidthChanged events this
        /// causes do not overwrite the stored ratios with truncated values.
        /// </summary>
        private bool recountColumnsWidthRatio = true;
        private float[] columnsWidthRatio;

        public event EventHandler ValidationChanged;
        
        /// <summary>
        /// Konstruktor
        /// </summary>
        public CertSelectionCrt()
        {
            InitializeComponent();

            // Ratios come from the designer widths, e.g. Subject 144 / list 268 ≈ 0.537.
            columnsWidthRatio = new float[this.lvStoreCertificates.Columns.Count];
            for (int i = 0; i < this.lvStoreCertificates.Columns.Count; i++)
            {
                columnsWidthRatio[i] = (float)this.lvStoreCertificates.Columns[i].Width / (float)this.lvStoreCertificates.Width;
            }

            // The list reflects the store only as it was when the control was created; nothing
            // here refills it later.
            FillStoreCertificates();
        }
        /// <summary>
        /// barva pozadi formulare musi sedet s barvou formulare
        /// </summary>
        [Browsable(true)]
        [Category("Visuals")]
        [DefaultValue(false)]
        [Description("Barva pozadi")]
        public Boolean UseClientStyle
        {
            // Only true has an effect; assigning false leaves the current back style unchanged.
            set
            {
                if (value) backPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormClient;
            }
            get
            {
                if (backPanel.PanelBackStyle == ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormClient) return true;
                return false;
            }
        }

        [Browsable(false)]
        public Boolean Valid
        {
            get
            {
                return valid;
            }
        }
        /// <summary>
        /// Firing only on a real change lets handlers call this repeatedly without raising
        /// duplicate events.
        /// </summary>
        protected void ChangeValidation(Boolean newValid)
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

        private void FillStoreCertificates() {
            // Each item's Tag holds the certificate object itself, which SelectedCertificate
            // returns and CertConfiguration reads the serial number from.
            TElX509Certificate[] storeCertsArr = CertUtils.GetTElX509StoreCertificates();

            lvStoreCertificates.Items.Clear();
            ListViewItem[] lvis = new ListViewItem[storeCertsArr.Length];

            int i = 0;
            foreach (TElX509Certificate cert in storeCertsArr) {
                ListViewItem lvi = new ListViewItem(new string[] {
                    cert.SubjectName.CommonName,
                    cert.IssuerName.CommonName,
                    cert.ValidTo.ToString("dd.MM.yyyy")
                });
                lvi.Tag = cert;
                lvis[i++] = lvi;
            }

            // The list is cleared and refilled in one AddRange call.
            lvStoreCertificates.Items.AddRange(lvis);
        }

        [Browsable(false)]
        public CertConf.CertSource CertSource {
            get {
                if (this.rbFileCert.Checked) {
                    return CertConf.CertSource.File;
                } else {
                    return CertConf.CertSource.CertStore;
                }
            }
        }

        [Browsable(false)]
        public TElX509Certificate SelectedCertificate {
            get {
                TElX509Certificate returnCertificate;
                returnCertificate = null;

                // The file is opened and parsed on every read of this property, giving a new
                // certificate object each time.
                if (this.rbFileCert.Checked) {

                    returnCertificate = new TElX509Certificate();
                    FileStream certificateReadStream = null;

                    try {
                        // A missing file yields null; the finally block still runs with a null
                        // stream.
                        if (!File.Exists(this.tbFileCertPath.Text)) return null;

                        certificateReadStream = new FileStream(this.tbFileCertPath.Text, FileMode.Open, FileAccess.Read);
                        // Format detection reads from the stream, so the position is reset to zero
                        // before the loader reads it again; any unrecognised format returns null.
                        int certType = TElX509Certificate.DetectCertFileFormat(certificateReadStream);
                        certificateReadStream.Position = 0;

                        switch (certType) {
                            // der
                            case 1:
                                returnCertificate.LoadFromStream(certificateReadStream, 0);
                                break;
                            // pem
                            case 2:
                                // Only the PEM and PFX loaders receive the password text; the DER
                                // loader ignores it.
                                returnCertificate.LoadFromStreamPEM(certificateReadStream, this.tbFileCertPass.Text, 0);
                                break;
                            // pfx
                            case 3:
                                returnCertificate.LoadFromStreamPFX(certificateReadStream, this.tbFileCertPass.Text, 0);
                                break;
                            default:
                                // nic nenalezeno
                                return null;
                        }
                    } finally {
                        // Closes the stream on normal return, early return and on exceptions from
                        // the loaders, which propagate to the caller.
                        if (certificateReadStream != null) certificateReadStream.Close();
                    }

                } else {

                    returnCertificate = null;
                    // Returns the first selected item's certificate, or null when nothing is
                    // selected.
                    foreach (ListViewItem lvi in lvStoreCertificates.Items) {
                        if (lvi.Selected) {
                            returnCertificate = (TElX509Certificate)lvi.Tag;
                            break;
                        }
                    }
                }

                return returnCertificate;
            }
        }

        [Browsable(false)]
        public CertConf CertConfiguration {
            get {
                CertConf returnValue;
                returnValue = new CertConf();

                if (this.rbStoreCert.Checked) {
                    returnValue.certSource = CertConf.CertSource.CertStore;
                    // With no selection the serial number keeps whatever default CertConf gives
                    // it.
                    if (this.lvStoreCertificates.SelectedItems.Count > 0) {
                        returnValue.storeCertSerialNum = ((TElX509Certificate)this.lvStoreCertificates.SelectedItems[0].Tag).SerialNumber;
                    }
                } else {
                    returnValue.certSource = CertConf.CertSource.File;
                    returnValue.certFileName = this.tbFileCertPath.Text;
                    returnValue.certFilePass = this.tbFileCertPass.Text;
                }

                return returnValue;

            }
            set {
                // Any source other than CertStore is treated as file; changing the radio state
                // runs rbStoreCert_CheckedChanged, and setting the path text runs
                // tbFileCertPath_TextChanged, so enabled state and Valid follow.
                if (value.certSource != CertConf.CertSource.CertStore) {
                    this.rbFileCert.Checked = true;
                    this.tbFileCertPath.Text = value.certFileName;
                    this.tbFileCertPass.Text = value.certFilePass;
                } else {
                    this.rbStoreCert.Checked = true;
                    foreach (ListViewItem lvi in lvStoreCertificates.Items) {
                        // Items are matched by serial number; only the first match is selected,
                        // and selections already present are not cleared here.
                        if (FileUtils.SameValueArrays(((TElX509Certificate)lvi.Tag).SerialNumber, value.storeCertSerialNum)) {
                            lvi.Selected = true;
                            lvStoreCertificates.Select();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both errors are cleared first so an icon left from the other mode disappears; the result
        /// is true only when neither control carries an error, which is stricter than Valid because
        /// the trimmed file path must exist.
        /// </summary>
        public Boolean ValidateForm()
        {
            errorProvider1.SetError(this.btnFileCertBrowse, null);
            errorProvider1.SetError(this.lvStoreCertificates, null);

            if (this.rbFileCert.Checked) {
                if (string.IsNullOrEmpty(this.tbFileCertPath.Text.Trim())) {
                    errorProvider1.SetError(this.btnFileCertBrowse, "Soubor s certifikátem nebyl zadán.");
                } else if (!File.Exists(this.tbFileCertPath.Text.Trim())) {
                    errorProvider1.SetError(this.btnFileCertBrowse, "Soubor s certifikátem neexistuje.");
                }
            } else if (this.rbStoreCert.Checked) {
                Boolean selected = false;
                foreach (ListViewItem lvi in lvStoreCertificates.Items) {
                    if (lvi.Selected) {
                        selected = true;
                        break;
                    }
                }
                if (!selected) {
                    errorProvider1.SetError(this.lvStoreCertificates, "Nebyl vybrán žádný certifikát z úložiště.");

                }
            }
            return String.IsNullOrEmpty(errorProvider1.GetError(this.btnFileCertBrowse))
                && String.IsNullOrEmpty(errorProvider1.GetError(this.lvStoreCertificates));
        }

        private void lvStoreCertificates_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            // Mono raises this while InitializeComponent sets the widths, before the ratio array exists.
            if (recountColumnsWidthRatio && columnsWidthRatio != null)
            {
                // Keeps the ratio in step when the user drags a column edge.
                columnsWidthRatio[e.ColumnIndex] = (float)this.lvStoreCertificates.Columns[e.ColumnIndex].Width / (float)this.lvStoreCertificates.Width;
            }
        }

        private void lvStoreCertificates_SizeChanged(object sender, EventArgs e)
        {            
            if (columnsWidthRatio != null)
            {
                recountColumnsWidthRatio = false;

                for (int i = 0; i < this.lvStoreCertificates.Columns.Count; i++)
                {
                    // Example: list widened to 400, Subject becomes (int)(0.5373 × 400) = 214.
                    this.lvStoreCertificates.Columns[i].Width = (int)(columnsWidthRatio[i] * this.lvStoreCertificates.Width);
                }

                recountColumnsWidthRatio = true;
            }
        }

        private void btnFileCertBrowse_Click(object sender, EventArgs e)
        {
            DialogResult dr = this.openFileDialog1.ShowDialog();
            // Cancel leaves the path unchanged; otherwise setting Text fires TextChanged, which
            // updates Valid.
            if (dr != DialogResult.OK) return;
            this.tbFileCertPath.Text = this.openFileDialog1.FileName;
        }

        /// <summary>
        /// Only rbStoreCert's event is wired, but checking either button changes rbStoreCert's
        /// state, so this one handler covers both directions.
        /// </summary>
        private void rbStoreCert_CheckedChanged(object sender, EventArgs e)
        {
            this.lvStoreCertificates.Enabled = this.rbStoreCert.Checked;
            this.tbFileCertPath.Enabled = this.btnFileCertBrowse.Enabled = this.lbFileCertPass.Enabled = this.tbFileCertPass.Enabled = this.rbFileCert.Checked;
            if (this.rbStoreCert.Checked) {
                // The matching check is called directly so Valid reflects the newly active mode
                // rather than the one just left.
                this.lvStoreCertificates_SelectedIndexChanged(null, EventArgs.Empty);
            } else {
                this.tbFileCertPath_TextChanged(null, EventArgs.Empty);
            }
        }

        private void tbFileCertPath_TextChanged(object sender, EventArgs e) {
            // File mode counts as valid as soon as any path text exists; existence is checked only
            // by ValidateForm and SelectedCertificate.
            ChangeValidation(this.tbFileCertPath.Text.Length > 0);
        }

        private void lvStoreCertificates_SelectedIndexChanged(object sender, EventArgs e) {
            ChangeValidation(this.lvStoreCertificates.SelectedIndices.Count > 0);
        }

        private void lvStoreCertificates_EnabledChanged(object sender, EventArgs e) {
            // Moves focus to the list whenever it becomes enabled.
            if (lvStoreCertificates.Enabled) this.lvStoreCertificates.Select();
        }

        /// <summary>
        /// The message depends on the source: store choices get a cannot-sign message, file choices
        /// a wrong certificate or password message.
        /// </summary>
        public static void ShowSignErrorMessage(CertConf.CertSource certSource) {
            if (certSource == CertConf.CertSource.CertStore) {
                MessageBox.Show("Vybraným certifikátem nelze dokument podepsat.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } else {
                MessageBox.Show("Byl zadán špatný certifikát nebo jeho heslo.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
