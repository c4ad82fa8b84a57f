/*
 * Builds its four labelled rows and two buttons in code instead of a designer file, with each row
 * placed by AddRow. OK runs ValidateForm against the supplied Users and, only when it passes,
 * fills NewUser and closes the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Nový místní uživatelský účet: přihlašovací jméno, jméno a heslo. Po OK je účet v NewUser;
    /// do konfigurace ho přidává volající (MainForm.CreateNewUserDialog).
    /// </summary>
    public class NewUserDialog : KryptonForm
    {
        /// <summary>
        /// Consulted only to reject a login that already exists.
        /// </summary>
        private readonly Users users;
        private KryptonPanel kryptonPanel;
        private KryptonTextBox tbLogin;
        private KryptonTextBox tbName;
        private KryptonTextBox tbPassword;
        private KryptonTextBox tbPasswordAgain;
        private KryptonButton btOK;
        private KryptonButton btCancel;
        private ErrorProvider errorProvider1;

        public NewUserDialog(Users users)
        {
            this.users = users;
            InitializeComponent();
        }

        /// <summary>
        /// Stays null unless OK passes validation, so a cancelled dialog leaves it null.
        /// </summary>
        public User NewUser { get; private set; }

        private void InitializeComponent()
        {
            kryptonPanel = new KryptonPanel();
            errorProvider1 = new ErrorProvider();
            errorProvider1.ContainerControl = this;
            kryptonPanel.Dock = DockStyle.Fill;
            kryptonPanel.PanelBackStyle = PaletteBackStyle.FormButtonGroup;

            tbLogin = AddRow("Přihlašovací jméno:", 15, false);
            tbName = AddRow("Jméno:", 41, false);
            tbPassword = AddRow("Heslo:", 67, true);
            tbPasswordAgain = AddRow("Heslo znovu:", 93, true);

            btOK = new KryptonButton();
            btOK.Location = new Point(139, 133);
            btOK.Size = new Size(90, 25);
            btOK.Text = "OK";
            btOK.Values.Text = "OK";
            btOK.Click += btOK_Click;
            btCancel = new KryptonButton();
            btCancel.Location = new Point(235, 133);
            btCancel.Size = new Size(90, 25);
            btCancel.Text = "Zrušit";
            btCancel.Values.Text = "Zrušit";
            btCancel.Click += btCancel_Click;
            kryptonPanel.Controls.Add(btOK);
            kryptonPanel.Controls.Add(btCancel);

            ClientSize = new Size(346, 170);
            Controls.Add(kryptonPanel);
            AcceptButton = btOK;
            CancelButton = btCancel;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Nový uživatelský účet";
        }

        /// <summary>
        /// Puts a bold label at x 10 and a text box at x 139 on the same top, so kryptonPanel must
        /// already exist; rows sit 26 px apart (15, 41, 67, 93).
        /// </summary>
        private KryptonTextBox AddRow(string label, int top, bool password)
        {
            KryptonLabel lb = new KryptonLabel();
            lb.LabelStyle = LabelStyle.BoldControl;
            lb.Location = new Point(10, top);
            lb.Size = new Size(125, 20);
            lb.Text = label;
            lb.Values.Text = label;
            KryptonTextBox tb = new KryptonTextBox();
            tb.Location = new Point(139, top);
            tb.Size = new Size(186, 20);
            tb.MaxLength = 255;
            tb.UseSystemPasswordChar = password;
            kryptonPanel.Controls.Add(lb);
            kryptonPanel.Controls.Add(tb);
            return tb;
        }

        /// <summary>
        /// Clears old errors, then sets at most one, because the first failing check wins: a taken
        /// login hides a too-short password. The name is never checked and may be empty.
        /// </summary>
        private bool ValidateForm()
        {
            errorProvider1.SetError(tbLogin, null);
            errorProvider1.SetError(tbPassword, null);
            errorProvider1.SetError(tbPasswordAgain, null);
            // Trimmed, so "  x1 " is checked and stored as "x1".
            string login = tbLogin.Text.Trim();
            if (string.IsNullOrEmpty(login))
                errorProvider1.SetError(tbLogin, "Přihlašovací jméno nebylo zadáno.");
            else if (users.ExistsUser(login))
                errorProvider1.SetError(tbLogin, "Uživatel " + login + " již existuje.");
            else if (string.IsNullOrEmpty(tbPassword.Text))
                errorProvider1.SetError(tbPassword, "Zadejte prosím heslo.");
            else if (tbPassword.Text.Length < 6)
                errorProvider1.SetError(tbPassword, "Heslo musí mít alespoň 6 znaků.");
            else if (tbPassword.Text != tbPasswordAgain.Text)
                errorProvider1.SetError(tbPasswordAgain, "Hesla si neodpovídají.");
            // The outcome is read back from the error provider rather than kept in a separate
            // flag.
            return string.IsNullOrEmpty(errorProvider1.GetError(tbLogin)) && string.IsNullOrEmpty(errorProvider1.GetError(tbPassword)) &&
                string.IsNullOrEmpty(errorProvider1.GetError(tbPasswordAgain));
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                NewUser = new User();
                NewUser.login = tbLogin.Text.Trim();
                NewUser.name = tbName.Text.Trim();
                // Kept untrimmed, matching the length and equality checks, which compare the raw
                // text.
                NewUser.password = tbPassword.Text;
                DialogResult = DialogResult.OK;
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
