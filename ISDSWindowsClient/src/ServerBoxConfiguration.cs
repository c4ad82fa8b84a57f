/*
 * A user control for one server box's connection settings: name, address, box id, login, password,
 * an auto-check interval and a pause option. Each property reads and writes its control directly,
 * so the control's current contents are the only state. The constructor routes every text box
 * change to one handler, which keeps a cached validity flag and enables the test button to match.
 * ValidateForm marks missing or malformed fields with the error provider and reports whether none
 * are left. The test button then runs a ServerBox through a chain of connection, box, user and
 * access checks, and the interval spinner relabels its neighbours with Czech plural forms.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ISDSWindowsClient {
    public partial class ServerBoxConfiguration : UserControl {
        #region Properies

        public Guid ServerBoxGuid { get; set; }

        /// <summary>
        /// Cached result of the last text-change check. It starts false, matching the test button,
        /// which the designer creates disabled.
        /// </summary>
        private bool valid;

        #endregion

        #region Constructor

        public ServerBoxConfiguration() {
            InitializeComponent();

            // The name box is hooked too, but its text does not count toward validity. A change to
            // it only triggers a recheck.
            tbServerBoxName.TextChanged += AnyObligatoryTextBox_TextChanged;
            tbServerBoxAddress.TextChanged += AnyObligatoryTextBox_TextChanged;
            tbServerBoxId.TextChanged += AnyObligatoryTextBox_TextChanged;
            tbServerBoxLogin.TextChanged += AnyObligatoryTextBox_TextChanged;
            tbServerBoxPassword.TextChanged += AnyObligatoryTextBox_TextChanged;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// True when address, box id, login and password are all filled in.
        /// </summary>
        public bool Valid {
            // Recomputed on text changes, so the property setters below also refresh it because
            // they assign the boxes' Text.
            get { return valid; }
        }

        /// <summary>
        /// User-assigned nickname for the ServerBox.
        /// </summary>
        public string ServerBoxName {
            get { return tbServerBoxName.Text; }
            set { tbServerBoxName.Text = value; }
        }

        /// <summary>
        /// Url address to the ServerBox API.
        /// </summary>
        public string ServerBoxAddress {
            get { return tbServerBoxAddress.Text; }
            set { tbServerBoxAddress.Text = value; }
        }

        /// <summary>
        /// BoxId of the data box the connection is configured for.
        /// </summary>
        public string ServerBoxId {
            get { return tbServerBoxId.Text; }
            set { tbServerBoxId.Text = value; }
        }

        /// <summary>
        /// Login name used to connect to the ServerBox.
        /// </summary>
        public string LoginName {
            get { return tbServerBoxLogin.Text; }
            set { tbServerBoxLogin.Text = value; }
        }

        public string Password {
            get { return tbServerBoxPassword.Text; }
            set { tbServerBoxPassword.Text = value; }
        }

        /// <summary>
        /// Interval in minutes to check for new messages
        /// </summary>
        public decimal AutoSynchronizeIntervalInMinutes {
            // Zero means automatic checking is off.
            get { return cbAutoSynchronize.Checked ? nudAutoSynchronize.Value : 0; }
            // The control's designer range is 1 to 999, with a default of 5. Values outside it
            // leave the spinner as it is: 0 unticks the box and keeps the previous interval.
            set {
                if (value >= nudAutoSynchronize.Minimum && value <= nudAutoSynchronize.Maximum)
                    nudAutoSynchronize.Value = value;
                // Ticking or unticking raises cbAutoSynchronize_CheckedChanged, which enables or
                // disables the spinner to match. For example, setting 1500 while the spinner holds
                // 5 ticks the box but leaves 5, so the getter then returns 5.
                cbAutoSynchronize.Checked = value > 0;
            }
        }

        /// <summary>
        /// Check to deactivate automatic synchronization
        /// </summary>
        public bool Deactivated {
            get { return cbDeactivate.Checked; }
            set { cbDeactivate.Checked = value; }
        }

        /// <summary>
        /// Show or hide the checkbox for deactivating automatic synchronization
        /// </summary>
        public bool ShowDeactivation{
            // Hiding the checkbox does not clear it; Deactivated still returns its checked state.
            get { return cbDeactivate.Visible; }
            set { cbDeactivate.Visible = value; }
        }

        /// <summary>
        /// Check all textboxes for correct values.
        /// </summary>
        private void AnyObligatoryTextBox_TextChanged(object sender, EventArgs e) {
            // The text is not trimmed here, so a box holding only spaces counts as filled, unlike
            // in ValidateForm.
            bool isValid = tbServerBoxLogin.Text.Length > 0 &&
                           tbServerBoxPassword.Text.Length > 0 &&
                           tbServerBoxAddress.Text.Length > 0 &&
                           tbServerBoxId.Text.Length > 0;

            // The flag only changes when the result changes, and flipping it then equals assigning
            // isValid. The button is set from the same test, so it always ends up enabled exactly
            // when valid is true.
            if (isValid != valid) {
                valid = !valid;
                btnServerBoxCheck.Enabled = tbServerBoxLogin.Text.Length > 0 &&
                                            tbServerBoxPassword.Text.Length > 0 &&
                                            tbServerBoxAddress.Text.Length > 0 &&
                                            tbServerBoxId.Text.Length > 0;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Validate the control and return true if everything passes.
        /// </summary>
        public bool ValidateForm(bool onlytest) {
            // Errors from earlier calls are cleared first, because the result is read back from
            // the provider and would otherwise include stale messages.
            errorProvider1.SetError(tbServerBoxName, null);
            errorProvider1.SetError(tbServerBoxAddress, null);
            errorProvider1.SetError(tbServerBoxId, null);
            errorProvider1.SetError(tbServerBoxLogin, null);
            errorProvider1.SetError(tbServerBoxPassword, null);

            // The name is required only when onlytest is false; the test button passes true, so it
            // can test a box that has no name yet.
            if (!onlytest) {
                // only needed for data box creation
                if (string.IsNullOrEmpty(tbServerBoxName.Text.Trim()))
                    errorProvider1.SetError(tbServerBoxName, "Název schránky nebyl zadán.");
            }

            if (string.IsNullOrEmpty(tbServerBoxAddress.Text.Trim()))
                errorProvider1.SetError(tbServerBoxAddress, "Adresa serveru nebyla zadána.");
            if (!tbServerBoxAddress.Text.Trim().ToLower().StartsWith("http"))
                errorProvider1.SetError(tbServerBoxAddress, "Adresa serveru musí být ve tvaru http:// nebo https://");

            if (string.IsNullOrEmpty(tbServerBoxId.Text.Trim()))
                errorProvider1.SetError(tbServerBoxId, "Id schránky nebylo zadáno.");
            if (string.IsNullOrEmpty(tbServerBoxLogin.Text.Trim()))
                errorProvider1.SetError(tbServerBoxLogin, "Login nebyl zadán.");
            // The password is not trimmed, so spaces alone count as a password.
            if (string.IsNullOrEmpty(tbServerBoxPassword.Text))
                errorProvider1.SetError(tbServerBoxPassword, "Heslo nebylo zadáno.");
            // The form passes only if every field's error string is still empty after the checks
            // above.
            return string.IsNullOrEmpty(errorProvider1.GetError(tbServerBoxName)) &&
                   string.IsNullOrEmpty(errorProvider1.GetError(tbServerBoxAddress)) &&
                   string.IsNullOrEmpty(errorProvider1.GetError(tbServerBoxId)) &&
                   string.IsNullOrEmpty(errorProvider1.GetError(tbServerBoxLogin)) &&
                   string.IsNullOrEmpty(errorProvider1.GetError(tbServerBoxPassword));
        }

        #endregion

        private void btnServerBoxCheck_Click(object sender, EventArgs e) {
            // Test mode skips the name check; any other missing field stops the test before a
            // connection is tried.
            if (ValidateForm(true)) {
                using (new CursorKeeper(Cursors.WaitCursor)) {
                    ServerBox sb = new ServerBox();
                    sb.Address = ServerBoxAddress;
                    sb.Id = ServerBoxId;
                    sb.Login = LoginName;
                    sb.Password = Password;
                    try {
                        // The checks run in order, and each runs only after the one before it
                        // succeeds. The first one that fails shows its own message, and an
                        // exception from any step is reported with its message instead.
                        if (sb.TestConnection()) {
                            if (sb.DoesServerBoxExists()) {
                                if (sb.ValidateUserExists()) {
                                    bool reading;
                                    bool writing;
                                    sb.ValidateUserAccess(out reading, out writing);
                                    if (reading || writing) {
                                        // rw is the number of granted roles. With both roles it is
                                        // 2, giving the plural title and a comma-joined list; with
                                        // reading only, the list is just "příjemce".
                                        int rw = (reading && writing) ? 2 : 1;
                                        string title = rw == 2 ? "Přidělené role:" : "Přidělená role:";
                                        string roles = "";

                                        if (reading) roles += "příjemce";
                                        if (writing) {
                                            if (rw > 1) roles += ", ";
                                            roles += "pracovník podatelny";
                                        }

                                        MessageDialogs.ShowInfo("Serverovou schránku se podařilo úspěšně kontaktovat.\n" + title + " " + roles + ".");
                                    } else
                                        MessageDialogs.ShowError("Uživatel nemá na schránce žádná oprávnění ke zprávám.");
                                } else
                                    MessageDialogs.ShowError("Jméno nebo heslo uživatele není správné.");
                            } else
                                MessageDialogs.ShowError("Takové ID serverové schránky neexistuje.");
                        } else
                            MessageDialogs.ShowError("Nepodařilo se navázat spojení se serverem.");
                    } catch (Exception ex) {
                        MessageDialogs.ShowError(ex.Message);
                    }
                }
            }
        }

        private void cbAutoSynchronize_CheckedChanged(object sender, EventArgs e) {
            // The spinner can only be edited while auto-checking is ticked. The interval getter
            // returns 0 whenever the box is unticked, whatever the spinner shows.
            nudAutoSynchronize.Enabled = cbAutoSynchronize.Checked;
        }

        private void nudAutoSynchronize_ValueChanged(object sender, EventArgs e) {
            // The labels follow Czech number agreement. A value of 1 takes the singular, 2 to 4
            // take one plural form, and every other value takes another. At the designer default
            // of 5 the result matches the designer's own label texts.
            if (nudAutoSynchronize.Value == 1) {
                lbKazdych.Text = "každou";
                lbMinute.Text = "minutu";
            } else if (nudAutoSynchronize.Value >= 2 && nudAutoSynchronize.Value <= 4) {
                lbKazdych.Text = "každé";
                lbMinute.Text = "minuty";
            } else {
                lbKazdych.Text = "každých";
                lbMinute.Text = "minut";
            }
        }
    }
}
