/*
 * Dialog that shows the current user's rights to one data box. The constructor builds the controls
 * and fills in the box name and ID from the DataBox it is given. When the form is first shown, it
 * asks the web service for the user's info, writes the privilege value back onto that DataBox and
 * saves the main configuration. It then fills in the user, the user type and seven right rows from
 * the reply. Each right shows ANO or NE, or "-" when no privilege value came back. A
 * StatusCodeException from the service shows an error and closes the form.
 */
using ComponentFactory.Krypton.Toolkit;
using ISDSLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ISDSWindowsClient.DataBoxForms
{
    /// <summary>
	/// Dialogové okno zobrazující práva aktuálního uživatele k datové schránce.
	/// </summary>
	public class CurrentUserRights : KryptonForm
    {
        /// <summary>
        /// Práva, která má aktuálně přihlášný uživatel.
        /// </summary>
        Dictionary<string, long?> rights = new Dictionary<string, long?>();

        /// <summary>
        /// Datová schránka.
        /// </summary>
        DataBox databox;

        /// <summary>
        /// Vyžadovaná komponenta návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The lb-named labels get their text at run time. The kryptonLabelN labels hold fixed
        /// captions that are set only in InitializeComponent.
        /// </summary>
        private KryptonManager kryptonManager;
        private KryptonPanel kryptonPanel;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel lbDataBoxId;
        private KryptonLabel lbDataBoxName;
        private KryptonButton btClose;
        private KryptonGroup panelRights;
        private KryptonLabel kryptonLabel5;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel12;
        private KryptonLabel kryptonLabel10;
        private KryptonLabel kryptonLabel9;
        private KryptonLabel kryptonLabel8;
        private KryptonLabel kryptonLabel7;
        private KryptonLabel kryptonLabel6;
        private KryptonLabel kryptonLabel13;
        private KryptonLabel lb128;
        private KryptonLabel lb16;
        private KryptonLabel lb8;
        private KryptonLabel lb4;
        private KryptonLabel lb2;
        private KryptonLabel lb1;
        private KryptonLabel lb32;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel lbUser;
        private KryptonLabel lbUserType;
        private KryptonLabel kryptonLabel14;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="databox">Datová schránka.</param>
        public CurrentUserRights(DataBox databox)
        {
            // This must run before the label assignments below, because it creates the label
            // objects; without it they are still null.
            InitializeComponent();
            // The Shown handler reads this field later, after the constructor has returned, so the
            // DataBox has to be kept.
            this.databox = databox;

            // The box name and ID come from local data, so they appear before the service call
            // that starts in the Shown handler.
            lbDataBoxName.Text = databox.DataBoxName;
            // The Shown handler calls GetDataBoxId again instead of reading the ID back from this
            // label.
            lbDataBoxId.Text = databox.GetDataBoxId();
        }

        /// <summary>
        /// Po zobrazení okna načte údaje o aktuálním uživateli.
        /// </summary>
        /// <param name="sender">Odesilatel události.</param>
        /// <param name="e">Parametry události.</param>
        private void DataBoxUsers_Shown(object sender, EventArgs e)
        {
            // The service call runs on the UI thread and blocks it, so the wait cursor is set only
            // for the duration of this block.
            using (new CursorKeeper(Cursors.WaitCursor))
            {
                // The CursorKeeper is disposed when the block ends, even if an exception leaves
                // it.
                FillDataBoxCurrentUser(databox.GetDataBoxId());
            }

        }

        /// <summary>
        /// Vyplní data o aktuálním uživateli do dialogu.
        /// </summary>
        /// <param name="databoxId">Identifikátor datové schránky.</param>
        private void FillDataBoxCurrentUser(string databoxId)
        {
            // The variable is declared outside the try so it can be read after the catch. Definite
            // assignment holds because the catch always returns.
            ISDS.ISDSUserInfo ui;
            try
            {
                // The call needs this out argument, but the login it returns is not displayed
                // here.
                string tmpUserLogin;
                // This is the web service call. Only StatusCodeException is handled here, and any
                // other exception leaves this handler uncaught.
                ui = databox.GetUserInfoFromLogin(out tmpUserLogin); // zde je volání webové služby
            }
            catch (ISDS.StatusCodeException ex)
            {
                // The service's own message text is shown as is.
                MessageDialogs.ShowError(ex.Message);
                // On a service error the dialog closes right after it is shown. The return keeps
                // the code below from dereferencing an unassigned ui.
                this.Close();
                return;
            }
            // The privileges are stored on the data box before the save, so the saved
            // configuration holds the rights just read from the service.
            databox.UserPrivilegies = ui.userPrivils;
            // The save happens before any label is filled, so a failure here leaves the user
            // labels at their designer default of "-".
            MainForm.Config.Save(); // uložím aktuální konfiguraci, která obsahuje informace o uživateli
            // This gives text of the form "First Last [userID]". A null name part becomes an empty
            // string in the concatenation.
            lbUser.Text = ui.pnFirstName + " " + ui.pnLastName + " [" + ui.userID + "]";

            // The empty string stays when userType is null or is a value the switch does not list,
            // and the label then shows nothing.
            string userType = "";

            // userType is a nullable enum, so reading .Value on null would throw
            // InvalidOperationException; the check avoids that.
            if (ui.userType != null)
            {
                // The enum value is mapped to Czech display text.
                switch (ui.userType.Value)
                {
                    case tUserType.PRIMARY_USER:
                        userType = "oprávněná osoba";
                        break;
                    case tUserType.ENTRUSTED_USER:
                        userType = "pověřená osoba";
                        break;
                    case tUserType.ADMINISTRATOR:
                        userType = "administrátor";
                        break;
                    case tUserType.OFFICIAL:
                        // This value is shown under its English name, with no Czech translation.
                        userType = "OFFICIAL";
                        break;
                    // Any other enum value leaves userType as the empty string.
                    default:
                        break;
                }
            }
            // The label is set even when the text is empty, which replaces the designer "-". For
            // example, a null userType gives a blank label.
            lbUserType.Text = userType;
            // These are the same privilege bits that were just stored on the data box.
            FillRights(ui.userPrivils);
        }

        /// <summary>
        /// Zavírá okno.
        /// </summary>
        /// <param name="sender">Odesilatel události.</param>
        /// <param name="e">Parametry události.</param>
        private void btClose_Click(object sender, EventArgs e)
        {
            // This uses the same Close call as the error path in FillDataBoxCurrentUser.
            this.Close();
        }

        /// <summary>
        /// Nastaví nápovědu k právům.
        /// </summary>
        /// <param name="userRights">Práva uživatele nalogovaného do WS způsobem BEZPECNOSTNI_UZIVATELSKE_JMENO.</param>
        private void FillRights(long? userRights)
        {
            // Null privileges put "-" in every right label, matching the designer default, so the
            // absence of data is shown rather than "NE".
            if (userRights != null)
            {
                // The value is unwrapped once, so every HasRight call below gets a plain long.
                long r = userRights.Value;
                // Each label is tied to one privilege flag through DataBox.HasRight. The number in
                // a label's name does not set its row, because the rows are placed by the designer
                // locations.
                lb1.Text = AnoNe(DataBox.HasRight(r, DataBox.Privilegies.PRIVIL_READ_NON_PERSONAL));
                lb2.Text = AnoNe(DataBox.HasRight(r, DataBox.Privilegies.PRIVIL_READ_ALL));
                lb4.Text = AnoNe(DataBox.HasRight(r, DataBox.Privilegies.PRIVIL_CREATE_DM));
                lb8.Text = AnoNe(DataBox.HasRight(r, DataBox.Privilegies.PRIVIL_VIEW_INFO));
                lb16.Text = AnoNe(DataBox.HasRight(r, DataBox.Privilegies.PRIVIL_SEARCH_DB));
                // lb32 sits at y=4, beside the caption about managing the data box, so the owner
                // administration flag fills the top row.
                lb32.Text = AnoNe(DataBox.HasRight(r, DataBox.Privilegies.PRIVIL_OWNER_ADM));
                // lb128 sits at y=196, the bottom row, beside the caption about deleting messages
                // in the vault.
                lb128.Text = AnoNe(DataBox.HasRight(r, DataBox.Privilegies.PRIVIL_ERASE_VAULT));
            }
            else
            {
                // All seven right labels are reset together, so no row keeps a value from another
                // source.
                lb1.Text = "-";
                lb2.Text = "-";
                lb4.Text = "-";
                lb8.Text = "-";
                lb16.Text = "-";
                lb32.Text = "-";
                lb128.Text = "-";
            }
        }

        /// <summary>
        /// Hodnota boolean vyjádřená ANO nebo NE.
        /// </summary>
        /// <param name="selected">Vybrána hodnota, tzn. ANO.</param>
        /// <returns>ANO pokud je položka vybrána, jinak NE.</returns>
        private string AnoNe(bool selected)
        {
            // The result is always exactly "ANO" or "NE", one for each right label.
            return selected ? "ANO" : "NE";
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Uklidí všechny používané zdroje.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek uvolnit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the KryptonManager, so disposing it releases that as
            // well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whatever the value of disposing, so the form's own resources and
            // child controls are released by Form.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Vyžadovaná metoda pro podporu návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrentUserRights));
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbUserType = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbUser = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelRights = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.lb128 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbDataBoxId = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbDataBoxName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRights.Panel)).BeginInit();
            this.panelRights.Panel.SuspendLayout();
            this.panelRights.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.lbUserType);
            this.kryptonPanel.Controls.Add(this.kryptonLabel14);
            this.kryptonPanel.Controls.Add(this.lbUser);
            this.kryptonPanel.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel.Controls.Add(this.kryptonLabel13);
            this.kryptonPanel.Controls.Add(this.panelRights);
            this.kryptonPanel.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel.Controls.Add(this.btClose);
            this.kryptonPanel.Controls.Add(this.lbDataBoxId);
            this.kryptonPanel.Controls.Add(this.lbDataBoxName);
            this.kryptonPanel.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(807, 558);
            this.kryptonPanel.TabIndex = 0;
            // 
            // lbUserType
            // 
            this.lbUserType.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lbUserType.Location = new System.Drawing.Point(204, 111);
            this.lbUserType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbUserType.Name = "lbUserType";
            this.lbUserType.Size = new System.Drawing.Size(18, 24);
            this.lbUserType.TabIndex = 15;
            this.lbUserType.Values.Text = "-";
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel14.Location = new System.Drawing.Point(16, 111);
            this.kryptonLabel14.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(104, 24);
            this.kryptonLabel14.TabIndex = 14;
            this.kryptonLabel14.Values.Text = "Typ uživatele:";
            // 
            // lbUser
            // 
            this.lbUser.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lbUser.Location = new System.Drawing.Point(204, 79);
            this.lbUser.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(18, 24);
            this.lbUser.TabIndex = 13;
            this.lbUser.Values.Text = "-";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel3.Location = new System.Drawing.Point(16, 79);
            this.kryptonLabel3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(69, 24);
            this.kryptonLabel3.TabIndex = 12;
            this.kryptonLabel3.Values.Text = "Uživatel:";
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel13.Location = new System.Drawing.Point(16, 425);
            this.kryptonLabel13.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(425, 24);
            this.kryptonLabel13.TabIndex = 11;
            this.kryptonLabel13.Values.Text = "DZ - datová zpráva, DS - datová schránka, DT - datový trezor";
            // 
            // panelRights
            // 
            this.panelRights.Location = new System.Drawing.Point(16, 175);
            this.panelRights.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelRights.Name = "panelRights";
            // 
            // panelRights.Panel
            // 
            this.panelRights.Panel.Controls.Add(this.lb128);
            this.panelRights.Panel.Controls.Add(this.lb16);
            this.panelRights.Panel.Controls.Add(this.lb8);
            this.panelRights.Panel.Controls.Add(this.lb4);
            this.panelRights.Panel.Controls.Add(this.lb2);
            this.panelRights.Panel.Controls.Add(this.lb1);
            this.panelRights.Panel.Controls.Add(this.lb32);
            this.panelRights.Panel.Controls.Add(this.kryptonLabel12);
            this.panelRights.Panel.Controls.Add(this.kryptonLabel10);
            this.panelRights.Panel.Controls.Add(this.kryptonLabel9);
            this.panelRights.Panel.Controls.Add(this.kryptonLabel8);
            this.panelRights.Panel.Controls.Add(this.kryptonLabel7);
            this.panelRights.Panel.Controls.Add(this.kryptonLabel6);
            this.panelRights.Panel.Controls.Add(this.kryptonLabel5);
            this.panelRights.Size = new System.Drawing.Size(775, 242);
            this.panelRights.TabIndex = 10;
            // 
            // lb128
            // 
            this.lb128.Location = new System.Drawing.Point(589, 196);
            this.lb128.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lb128.Name = "lb128";
            this.lb128.Size = new System.Drawing.Size(18, 24);
            this.lb128.TabIndex = 15;
            this.lb128.Values.Text = "-";
            // 
            // lb16
            // 
            this.lb16.Location = new System.Drawing.Point(589, 164);
            this.lb16.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lb16.Name = "lb16";
            this.lb16.Size = new System.Drawing.Size(18, 24);
            this.lb16.TabIndex = 13;
            this.lb16.Values.Text = "-";
            // 
            // lb8
            // 
            this.lb8.Location = new System.Drawing.Point(589, 132);
            this.lb8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lb8.Name = "lb8";
            this.lb8.Size = new System.Drawing.Size(18, 24);
            this.lb8.TabIndex = 12;
            this.lb8.Values.Text = "-";
            // 
            // lb4
            // 
            this.lb4.Location = new System.Drawing.Point(589, 100);
            this.lb4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lb4.Name = "lb4";
            this.lb4.Size = new System.Drawing.Size(18, 24);
            this.lb4.TabIndex = 11;
            this.lb4.Values.Text = "-";
            // 
            // lb2
            // 
            this.lb2.Location = new System.Drawing.Point(589, 68);
            this.lb2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(18, 24);
            this.lb2.TabIndex = 10;
            this.lb2.Values.Text = "-";
            // 
            // lb1
            // 
            this.lb1.Location = new System.Drawing.Point(589, 36);
            this.lb1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(18, 24);
            this.lb1.TabIndex = 9;
            this.lb1.Values.Text = "-";
            // 
            // lb32
            // 
            this.lb32.Location = new System.Drawing.Point(589, 4);
            this.lb32.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lb32.Name = "lb32";
            this.lb32.Size = new System.Drawing.Size(18, 24);
            this.lb32.TabIndex = 8;
            this.lb32.Values.Text = "-";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(4, 196);
            this.kryptonLabel12.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(182, 24);
            this.kryptonLabel12.TabIndex = 7;
            this.kryptonLabel12.Values.Text = "Právo mazat zprávy v DT:";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(4, 164);
            this.kryptonLabel10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(154, 24);
            this.kryptonLabel10.TabIndex = 5;
            this.kryptonLabel10.Values.Text = "Právo vyhledávat DS:";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(4, 132);
            this.kryptonLabel9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(442, 24);
            this.kryptonLabel9.TabIndex = 4;
            this.kryptonLabel9.Values.Text = "Právo načítat seznamy DZ, Dodejky, Doručenky a Nedoručenky:";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(4, 100);
            this.kryptonLabel8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(360, 24);
            this.kryptonLabel8.TabIndex = 3;
            this.kryptonLabel8.Values.Text = "Právo vytvářet a odesílat DZ, stahovat odeslané DZ:";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(4, 68);
            this.kryptonLabel7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(358, 24);
            this.kryptonLabel7.TabIndex = 2;
            this.kryptonLabel7.Values.Text = "Právo stahovat a číst DZ určené do vlastních rukou:";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(4, 36);
            this.kryptonLabel6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(219, 24);
            this.kryptonLabel6.TabIndex = 1;
            this.kryptonLabel6.Values.Text = "Právo stahovat a číst došlé DZ:";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(4, 4);
            this.kryptonLabel5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(540, 24);
            this.kryptonLabel5.TabIndex = 0;
            this.kryptonLabel5.Values.Text = "Právo spravovat datovou schránku (nastavení, oprávněné osoby, práva apod.):";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel4.Location = new System.Drawing.Point(16, 143);
            this.kryptonLabel4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(52, 24);
            this.kryptonLabel4.TabIndex = 8;
            this.kryptonLabel4.Values.Text = "Práva:";
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.AutoSize = true;
            this.btClose.Location = new System.Drawing.Point(663, 508);
            this.btClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(128, 34);
            this.btClose.TabIndex = 7;
            this.btClose.Values.Text = "Zavřít";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // lbDataBoxId
            // 
            this.lbDataBoxId.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lbDataBoxId.Location = new System.Drawing.Point(204, 47);
            this.lbDataBoxId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbDataBoxId.Name = "lbDataBoxId";
            this.lbDataBoxId.Size = new System.Drawing.Size(18, 24);
            this.lbDataBoxId.TabIndex = 5;
            this.lbDataBoxId.Values.Text = "-";
            // 
            // lbDataBoxName
            // 
            this.lbDataBoxName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lbDataBoxName.Location = new System.Drawing.Point(204, 15);
            this.lbDataBoxName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbDataBoxName.Name = "lbDataBoxName";
            this.lbDataBoxName.Size = new System.Drawing.Size(18, 24);
            this.lbDataBoxName.TabIndex = 4;
            this.lbDataBoxName.Values.Text = "-";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel2.Location = new System.Drawing.Point(16, 47);
            this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(94, 24);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "ID schránky:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(16, 15);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(167, 24);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Vlastní název schránky:";
            // 
            // CurrentUserRights
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 558);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CurrentUserRights";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Práva k datové schránce";
            this.Shown += new System.EventHandler(this.DataBoxUsers_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRights.Panel)).EndInit();
            this.panelRights.Panel.ResumeLayout(false);
            this.panelRights.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRights)).EndInit();
            this.panelRights.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
