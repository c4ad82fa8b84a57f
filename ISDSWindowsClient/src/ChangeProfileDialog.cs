/*
 * A modal dialog for changing a profile's full name while showing its login read-only. The caller
 * fills Login and UserName, and the OK and Cancel buttons only set DialogResult. UserName then
 * returns the edited name trimmed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ISDSWindowsClient
{
    public class ChangeProfileDialog : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        // Fields
        private KryptonManager kryptonManager;
        private KryptonPanel kryptonPanel;
        private KryptonButton btCancel;
        private KryptonButton btOK;
        private KryptonTextBox tbName;
        private KryptonTextBox tbLogin;
        private KryptonLabel lbLogin;
        private KryptonLabel lbName;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel5;
        private IContainer components = null;

        // Methods
        public ChangeProfileDialog()
        {
            this.InitializeComponent();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and no input is checked first.
            base.DialogResult = DialogResult.Cancel;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.kryptonManager = new KryptonManager(this.components);
            this.kryptonPanel = new KryptonPanel();
            this.btCancel = new KryptonButton();
            this.btOK = new KryptonButton();
            this.tbName = new KryptonTextBox();
            this.tbLogin = new KryptonTextBox();
            this.lbLogin = new KryptonLabel();
            this.lbName = new KryptonLabel();
            this.kryptonLabel4 = new KryptonLabel();
            this.kryptonLabel5 = new KryptonLabel();
            ((ISupportInitialize)this.kryptonPanel).BeginInit();
            this.kryptonPanel.SuspendLayout();
            base.SuspendLayout();
            this.kryptonPanel.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel.Controls.Add(this.btCancel);
            this.kryptonPanel.Controls.Add(this.btOK);
            this.kryptonPanel.Controls.Add(this.tbName);
            this.kryptonPanel.Controls.Add(this.tbLogin);
            this.kryptonPanel.Controls.Add(this.lbLogin);
            this.kryptonPanel.Controls.Add(this.lbName);
            this.kryptonPanel.Dock = DockStyle.Fill;
            this.kryptonPanel.Location = new Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PaletteMode = PaletteMode.ManagerKit;
            this.kryptonPanel.PanelBackStyle = PaletteBackStyle.PanelForm;
            this.kryptonPanel.Size = new Size(0x156, 0x98);
            this.kryptonPanel.TabIndex = 0;
            this.btCancel.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.btCancel.AutoSize = true;
            this.btCancel.ButtonStyle = ButtonStyle.Standard;
            this.btCancel.Location = new Point(0xe7, 0x73);
            this.btCancel.Name = "btCancel";
            this.btCancel.PaletteMode = PaletteMode.ManagerKit;
            this.btCancel.Size = new Size(90, 0x19);
            this.btCancel.TabIndex = 0x1a;
            this.btCancel.Text = "Zrušit";
            this.btCancel.Values.ExtraText = "";
            this.btCancel.Values.Image = null;
            this.btCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btCancel.Values.Text = "Zrušit";
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            this.btOK.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.btOK.AutoSize = true;
            this.btOK.ButtonStyle = ButtonStyle.Standard;
            this.btOK.Location = new Point(0x87, 0x73);
            this.btOK.Name = "btOK";
            this.btOK.PaletteMode = PaletteMode.ManagerKit;
            this.btOK.Size = new Size(90, 0x19);
            this.btOK.TabIndex = 0x19;
            this.btOK.Text = "OK";
            this.btOK.Values.ExtraText = "";
            this.btOK.Values.Image = null;
            this.btOK.Values.ImageStates.ImageCheckedNormal = null;
            this.btOK.Values.ImageStates.ImageCheckedPressed = null;
            this.btOK.Values.ImageStates.ImageCheckedTracking = null;
            this.btOK.Values.Text = "OK";
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.tbName.InputControlStyle = InputControlStyle.Standard;
            this.tbName.Location = new Point(0x87, 0x3d);
            this.tbName.MaxLength = 0xff;
            this.tbName.Name = "tbName";
            this.tbName.PaletteMode = PaletteMode.ManagerKit;
            this.tbName.Size = new Size(0xba, 20);
            this.tbName.TabIndex = 0x16;
            this.tbLogin.Enabled = false;
            this.tbLogin.InputControlStyle = InputControlStyle.Standard;
            this.tbLogin.Location = new Point(0x87, 0x15);
            this.tbLogin.MaxLength = 0xff;
            this.tbLogin.Name = "tbLogin";
            this.tbLogin.PaletteMode = PaletteMode.ManagerKit;
            this.tbLogin.ReadOnly = true;
            this.tbLogin.Size = new Size(0xba, 20);
            this.tbLogin.TabIndex = 0x15;
            this.lbLogin.LabelStyle = LabelStyle.ControlPanel;
            this.lbLogin.Location = new Point(14, 0x15);
            this.lbLogin.Name = "lbLogin";
            this.lbLogin.PaletteMode = PaletteMode.ManagerKit;
            this.lbLogin.Size = new Size(0x73, 20);
            this.lbLogin.TabIndex = 0x17;
            this.lbLogin.Text = "Přihlašovací jméno:";
            this.lbLogin.Values.ExtraText = "";
            this.lbLogin.Values.Image = null;
            this.lbLogin.Values.Text = "Přihlašovací jméno:";
            this.lbName.LabelStyle = LabelStyle.ControlPanel;
            this.lbName.Location = new Point(14, 0x3d);
            this.lbName.Name = "lbName";
            this.lbName.PaletteMode = PaletteMode.ManagerKit;
            this.lbName.Size = new Size(0x31, 20);
            this.lbName.TabIndex = 0x18;
            this.lbName.Text = "Jméno:";
            this.lbName.Values.ExtraText = "";
            this.lbName.Values.Image = null;
            this.lbName.Values.Text = "Jméno:";
            this.kryptonLabel4.LabelStyle = LabelStyle.SmallResultsStatus;
            this.kryptonLabel4.Location = new Point(0x87, 0x29);
            this.kryptonLabel4.Margin = new Padding(3, 0, 3, 3);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.PaletteMode = PaletteMode.ManagerKit;
            this.kryptonLabel4.Size = new Size(0x66, 14);
            this.kryptonLabel4.TabIndex = 0x1b;
            this.kryptonLabel4.Text = "login, např. novak";
            this.kryptonLabel4.Values.ExtraText = "";
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.Text = "login, např. novak";
            this.kryptonLabel5.LabelStyle = LabelStyle.SmallResultsStatus;
            this.kryptonLabel5.Location = new Point(0x87, 0x51);
            this.kryptonLabel5.Margin = new Padding(3, 0, 3, 3);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.PaletteMode = PaletteMode.ManagerKit;
            this.kryptonLabel5.Size = new Size(0x9d, 14);
            this.kryptonLabel5.TabIndex = 0x1c;
            this.kryptonLabel5.Text = "celé jméno, např. Jan Novák";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "celé jméno, např. Jan Novák";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x156, 0x98);
            base.Controls.Add(this.kryptonPanel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ChangeProfileDialog";
            this.Text = "Změna profilu";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)this.kryptonPanel).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            base.ResumeLayout(false);
        }

        // Properties
        public string Login
        {
            // Write-only, because the login box is disabled and read-only.
            set
            {
                this.tbLogin.Text = value;
            }
        }

        public string UserName
        {
            get
            {
                // Trim drops surrounding spaces, so "  Jan Novák " gives "Jan Novák" and an
                // all-space entry gives an empty string.
                return this.tbName.Text.Trim();
            }
            set
            {
                this.tbName.Text = value;
            }
        }
    }
}
