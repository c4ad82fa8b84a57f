/*
 * A three-step wizard dialog restores the application's data from a password-protected ZIP backup
 * with the .bak extension. Step 1 shows a warning. Step 2 collects the backup file and, only when
 * the archive needs it, a user password. Entering step 3 starts a BackgroundWorker that checks the
 * password, tests the archive, deletes the attachment and signed-message directories and extracts
 * every entry under dataDirectory. The worker records failures in two exception fields and reports
 * its phase through restoreStep. The completion handler on the UI thread reads those fields and
 * then returns to step 2, cancels the dialog or closes it with OK.
 */
#region RestoreBackup
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

namespace ISDSWindowsClient.Backup
{
    /// <summary>
    /// Dialog pro obnovu ze zálohy
    /// </summary>
    public partial class RestoreBackup : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Krypton manager
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        /// <summary>
        /// pro vertikální spacer
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        /// <summary>
        /// Panel s kroky
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelAllSteps;
        /// <summary>
        /// Panel třetího kroku
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelStep3;
        /// <summary>
        /// Progress bar pro obnovu ze zálohy
        /// </summary>
        private ProgressBar pbRestore;
        /// <summary>
        /// Label zprávy při obnově / buildu
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbBackupText;
        /// <summary>
        /// Okraj do pravého panelu
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        /// <summary>
        /// Panel druhého kroku
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelStep2;
        /// <summary>
        /// Checkbox pro zobrazení hesla
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbShowPassword;
        /// <summary>
        /// Pole pro zadání hesla
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbPassword;
        /// <summary>
        /// Button pro výběr záložního souboru
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonButton btChooseFilename;
        /// <summary>
        /// Caption shown beside the read-only backup path box in step 2.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        /// <summary>
        /// Pole pro zobrazení cesty k záložnímu souboru
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbBackupFile;
        /// <summary>
        /// Panel prvního kroku
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelStep1;
        /// <summary>
        /// Flow panel pro První krok
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Wrap label s textem v prvním kroku
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        /// <summary>
        /// Panel s tlačítky krok zpět, další a storno
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanelButtons;
        /// <summary>
        /// Tlačítko krok zpět
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonButton btBack;
        /// <summary>
        /// Tlačítko další krok
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonButton btNext;
        /// <summary>
        /// Tlačítko pro zrušení
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        /// <summary>
        /// Flow panel pro hlavicku
        /// </summary>
        private FlowLayoutPanel flowLayoutPanelTitle;
        /// <summary>
        /// Wrap label pro titulek
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel3;
        /// <summary>
        /// Red warning in step 1 that a restore erases the current users, boxes and messages.
        /// </summary>
        private Label label1;
        /// <summary>
        /// Error provider pro 2. krok
        /// </summary>
        private ErrorProvider errorProviderStep2;
        /// <summary>
        /// Open file dialog pro záložní soubor
        /// </summary>
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Runs bwRestore_DoWork off the UI thread and raises ProgressChanged and
        /// RunWorkerCompleted back on it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwRestore;
        /// <summary>
        /// Caption shown beside the password box in step 2.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        /// <summary>
        /// Pdílený adresář pro obě exe, pokud je null, uloží se do AppData
        /// </summary>
        public static string dataDirectory = null;

        /// <summary>
        /// Uvolní se systémové prostředky
        /// </summary>
        /// <param name="disposing">true pokud by se měly uvolnit obhospodařované prostředky, jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: components owns kryptonManager and errorProviderStep2,
            // so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Metoda vyžadovaná pro podporu návrháře - neupravovat
        /// obsah této metody v editoru kódu
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.panelAllSteps = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.panelStep3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pbRestore = new System.Windows.Forms.ProgressBar();
            this.lbBackupText = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.panelStep2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbShowPassword = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.tbPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btChooseFilename = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbBackupFile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.panelStep1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.kryptonPanelButtons = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btBack = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.flowLayoutPanelTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.kryptonWrapLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.errorProviderStep2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bwRestore = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelAllSteps)).BeginInit();
            this.panelAllSteps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelStep3)).BeginInit();
            this.panelStep3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelStep2)).BeginInit();
            this.panelStep2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelStep1)).BeginInit();
            this.panelStep1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanelButtons)).BeginInit();
            this.kryptonPanelButtons.SuspendLayout();
            this.flowLayoutPanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderStep2)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            // 
            // 
            // 
            this.kryptonPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel.Size = new System.Drawing.Size(544, 442);
            this.kryptonPanel.TabIndex = 0;
            // 
            // panelAllSteps
            // 
            this.panelAllSteps.Controls.Add(this.panelStep3);
            this.panelAllSteps.Controls.Add(this.kryptonBorderEdge1);
            this.panelAllSteps.Controls.Add(this.panelStep2);
            this.panelAllSteps.Controls.Add(this.panelStep1);
            this.panelAllSteps.Controls.Add(this.kryptonPanelButtons);
            this.panelAllSteps.Controls.Add(this.flowLayoutPanelTitle);
            this.panelAllSteps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAllSteps.Location = new System.Drawing.Point(0, 0);
            this.panelAllSteps.Name = "panelAllSteps";
            // 
            // 
            // 
            this.panelAllSteps.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.panelAllSteps.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelAllSteps.Size = new System.Drawing.Size(544, 442);
            this.panelAllSteps.TabIndex = 1;
            // 
            // panelStep3
            // 
            this.panelStep3.Controls.Add(this.pbRestore);
            this.panelStep3.Controls.Add(this.lbBackupText);
            this.panelStep3.Location = new System.Drawing.Point(13, 278);
            this.panelStep3.Name = "panelStep3";
            // 
            // 
            // 
            this.panelStep3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.panelStep3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelStep3.Size = new System.Drawing.Size(522, 95);
            this.panelStep3.TabIndex = 6;
            // 
            // pbRestore
            // 
            this.pbRestore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRestore.Location = new System.Drawing.Point(12, 40);
            this.pbRestore.Name = "pbRestore";
            this.pbRestore.Size = new System.Drawing.Size(497, 23);
            this.pbRestore.TabIndex = 1;
            // 
            // lbBackupText
            // 
            this.lbBackupText.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lbBackupText.Location = new System.Drawing.Point(12, 14);
            this.lbBackupText.Name = "lbBackupText";
            this.lbBackupText.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbBackupText.Size = new System.Drawing.Size(128, 20);
            this.lbBackupText.TabIndex = 0;
            this.lbBackupText.Values.ExtraText = "";
            this.lbBackupText.Values.Image = null;
            this.lbBackupText.Values.Text = "Příprava na obnovu ...";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderDockActive;
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 80);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(544, 1);
            this.kryptonBorderEdge1.TabIndex = 1;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // panelStep2
            // 
            this.panelStep2.Controls.Add(this.kryptonLabel1);
            this.panelStep2.Controls.Add(this.cbShowPassword);
            this.panelStep2.Controls.Add(this.tbPassword);
            this.panelStep2.Controls.Add(this.btChooseFilename);
            this.panelStep2.Controls.Add(this.kryptonLabel2);
            this.panelStep2.Controls.Add(this.tbBackupFile);
            this.panelStep2.Location = new System.Drawing.Point(13, 171);
            this.panelStep2.Name = "panelStep2";
            // 
            // 
            // 
            this.panelStep2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.panelStep2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelStep2.Size = new System.Drawing.Size(522, 101);
            this.panelStep2.TabIndex = 5;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(100, 39);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel1.Size = new System.Drawing.Size(42, 20);
            this.kryptonLabel1.TabIndex = 7;
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "heslo:";
            // 
            // cbShowPassword
            // 
            this.cbShowPassword.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbShowPassword.Location = new System.Drawing.Point(152, 65);
            this.cbShowPassword.Name = "cbShowPassword";
            this.cbShowPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbShowPassword.Size = new System.Drawing.Size(99, 20);
            this.cbShowPassword.TabIndex = 6;
            this.cbShowPassword.Values.ExtraText = "";
            this.cbShowPassword.Values.Image = null;
            this.cbShowPassword.Values.Text = "zobrazit heslo";
            this.cbShowPassword.CheckedChanged += new System.EventHandler(this.cbShowPassword_CheckedChanged);
            // 
            // tbPassword
            // 
            this.tbPassword.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbPassword.Location = new System.Drawing.Point(152, 39);
            this.tbPassword.MaxLength = 255;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbPassword.Size = new System.Drawing.Size(120, 20);
            this.tbPassword.TabIndex = 4;
            // 
            // btChooseFilename
            // 
            this.btChooseFilename.AutoSize = true;
            this.btChooseFilename.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btChooseFilename.Location = new System.Drawing.Point(478, 8);
            this.btChooseFilename.Name = "btChooseFilename";
            this.btChooseFilename.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btChooseFilename.Size = new System.Drawing.Size(31, 25);
            this.btChooseFilename.TabIndex = 2;
            this.btChooseFilename.Values.ExtraText = "";
            this.btChooseFilename.Values.Image = null;
            this.btChooseFilename.Values.ImageStates.ImageCheckedNormal = null;
            this.btChooseFilename.Values.ImageStates.ImageCheckedPressed = null;
            this.btChooseFilename.Values.ImageStates.ImageCheckedTracking = null;
            this.btChooseFilename.Values.Text = "...";
            this.btChooseFilename.Click += new System.EventHandler(this.btChooseFilename_Click);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel2.Location = new System.Drawing.Point(25, 13);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel2.Size = new System.Drawing.Size(121, 20);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Obnovit ze souboru:";
            // 
            // tbBackupFile
            // 
            this.tbBackupFile.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbBackupFile.Location = new System.Drawing.Point(152, 13);
            this.tbBackupFile.Name = "tbBackupFile";
            this.tbBackupFile.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbBackupFile.ReadOnly = true;
            this.tbBackupFile.Size = new System.Drawing.Size(320, 20);
            this.tbBackupFile.TabIndex = 0;
            // 
            // panelStep1
            // 
            this.panelStep1.Controls.Add(this.flowLayoutPanel1);
            this.panelStep1.Location = new System.Drawing.Point(12, 86);
            this.panelStep1.Name = "panelStep1";
            // 
            // 
            // 
            this.panelStep1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.panelStep1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelStep1.Size = new System.Drawing.Size(523, 79);
            this.panelStep1.TabIndex = 4;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.kryptonWrapLabel1);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(523, 79);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.kryptonWrapLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(13, 10);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(488, 30);
            this.kryptonWrapLabel1.TabIndex = 0;
            this.kryptonWrapLabel1.Text = "Zde je možné provést obnovení kompletního nastavení uživatelů, připojení ke schrán" +
    "kám a stažených datových zpráv ze zálohy.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(13, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(487, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Obnovení ze zálohy vymaže aktuální nastavení uživatelů, schránek a smaže všechny " +
    "datové zprávy!";
            // 
            // kryptonPanelButtons
            // 
            this.kryptonPanelButtons.Controls.Add(this.btBack);
            this.kryptonPanelButtons.Controls.Add(this.btNext);
            this.kryptonPanelButtons.Controls.Add(this.btCancel);
            this.kryptonPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanelButtons.Location = new System.Drawing.Point(0, 379);
            this.kryptonPanelButtons.Name = "kryptonPanelButtons";
            // 
            // 
            // 
            this.kryptonPanelButtons.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanelButtons.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanelButtons.Size = new System.Drawing.Size(544, 63);
            this.kryptonPanelButtons.TabIndex = 3;
            // 
            // btBack
            // 
            this.btBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btBack.AutoSize = true;
            this.btBack.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btBack.Enabled = false;
            this.btBack.Location = new System.Drawing.Point(234, 27);
            this.btBack.Name = "btBack";
            this.btBack.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btBack.Size = new System.Drawing.Size(96, 25);
            this.btBack.TabIndex = 3;
            this.btBack.Values.ExtraText = "";
            this.btBack.Values.Image = null;
            this.btBack.Values.ImageStates.ImageCheckedNormal = null;
            this.btBack.Values.ImageStates.ImageCheckedPressed = null;
            this.btBack.Values.ImageStates.ImageCheckedTracking = null;
            this.btBack.Values.Text = "Zpět";
            this.btBack.Click += new System.EventHandler(this.btBack_Click);
            // 
            // btNext
            // 
            this.btNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btNext.AutoSize = true;
            this.btNext.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btNext.Location = new System.Drawing.Point(336, 27);
            this.btNext.Name = "btNext";
            this.btNext.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btNext.Size = new System.Drawing.Size(96, 25);
            this.btNext.TabIndex = 4;
            this.btNext.Values.ExtraText = "";
            this.btNext.Values.Image = null;
            this.btNext.Values.ImageStates.ImageCheckedNormal = null;
            this.btNext.Values.ImageStates.ImageCheckedPressed = null;
            this.btNext.Values.ImageStates.ImageCheckedTracking = null;
            this.btNext.Values.Text = "Další";
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.AutoSize = true;
            this.btCancel.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btCancel.Location = new System.Drawing.Point(438, 27);
            this.btCancel.Name = "btCancel";
            this.btCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btCancel.Size = new System.Drawing.Size(96, 25);
            this.btCancel.TabIndex = 5;
            this.btCancel.Values.ExtraText = "";
            this.btCancel.Values.Image = null;
            this.btCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btCancel.Values.Text = "Zrušit";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // flowLayoutPanelTitle
            // 
            this.flowLayoutPanelTitle.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanelTitle.Controls.Add(this.kryptonWrapLabel3);
            this.flowLayoutPanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanelTitle.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelTitle.Name = "flowLayoutPanelTitle";
            this.flowLayoutPanelTitle.Padding = new System.Windows.Forms.Padding(10);
            this.flowLayoutPanelTitle.Size = new System.Drawing.Size(544, 80);
            this.flowLayoutPanelTitle.TabIndex = 1;
            // 
            // kryptonWrapLabel3
            // 
            this.kryptonWrapLabel3.Font = new System.Drawing.Font("Segoe UI", 13.5F, System.Drawing.FontStyle.Bold);
            this.kryptonWrapLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.kryptonWrapLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonWrapLabel3.Location = new System.Drawing.Point(13, 10);
            this.kryptonWrapLabel3.Name = "kryptonWrapLabel3";
            this.kryptonWrapLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonWrapLabel3.Size = new System.Drawing.Size(334, 25);
            this.kryptonWrapLabel3.TabIndex = 0;
            this.kryptonWrapLabel3.Text = "Obnovení nastavení a zpráv ze zálohy";
            // 
            // errorProviderStep2
            // 
            this.errorProviderStep2.ContainerControl = this;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "bak";
            this.openFileDialog1.Filter = "*.bak|*.bak";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // bwRestore
            // 
            this.bwRestore.WorkerReportsProgress = true;
            this.bwRestore.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRestore_DoWork);
            this.bwRestore.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwRestore_RunWorkerCompleted);
            this.bwRestore.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwRestore_ProgressChanged);
            // 
            // RestoreBackup
            // 
            this.AcceptButton = this.btNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 442);
            this.Controls.Add(this.panelAllSteps);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestoreBackup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Obnovení zálohy";
            this.Load += new System.EventHandler(this.RestoreBackup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelAllSteps)).EndInit();
            this.panelAllSteps.ResumeLayout(false);
            this.panelAllSteps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelStep3)).EndInit();
            this.panelStep3.ResumeLayout((false));
            this.panelStep3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelStep2)).EndInit();
            this.panelStep2.ResumeLayout(false);
            this.panelStep2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelStep1)).EndInit();
            this.panelStep1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanelButtons)).EndInit();
            this.kryptonPanelButtons.ResumeLayout(false);
            this.kryptonPanelButtons.PerformLayout();
            this.flowLayoutPanelTitle.ResumeLayout(false);
            this.flowLayoutPanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderStep2)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Pro kompatibilitu s ISDSZFO formátem
        /// </summary>
        private string signedMessageDirectory = new DirectoryInfo(ISDSLibrary.ISDSDBDataSet.SignedMessageDirectory).Name;
        /// <summary>
        /// Pro kompatibilitu s ISDSZFO formátem
        /// </summary>
        private string attachmentDirectory = new DirectoryInfo(ISDSLibrary.ISDSDBDataSet.AttachmentDirectory).Name;
        
        /// <summary>
        /// Počet kroků (View panelek)
        /// </summary>
        private int stepsCount = 3;

        /// <summary>
        /// Aktuální krok
        /// </summary>
        private int actualStep = 1;
        /// <summary>
        /// Vyjimka
        /// </summary>
        private ZipException zipException = null;
        /// <summary>
        /// Jiná vyjímka
        /// </summary>
        private Exception anotherException = null;
        /// <summary>
        /// Pomocná proměnná pro testování hesla
        /// </summary>
        private int testedEntry = 0;

        /// <summary>
        /// Konstruktor okna rozpoznání souboru
        /// </summary>
        public RestoreBackup()
        {
            InitializeComponent();
            // Sizes the window so the visible step panel gets 200 pixels; at design sizes this is
            // 80 + 200 + 63 = 343.
            this.Height = flowLayoutPanelTitle.Height + 200 + kryptonPanelButtons.Height;
        }
        /// <summary>
        /// Load dialogu
        /// </summary>
        /// <param name="sender">Odesílatel události</param>
        /// <param name="e">Parametr události</param>
        private void RestoreBackup_Load(object sender, EventArgs e)
        {
            // The password box stays disabled until btChooseFilename_Click finds an archive that
            // needs a user password.
            ShowStep(1);
            SetPasswordEnabled(false);
        }
        /// <summary>
        /// Zobrazí daný krok
        /// </summary>
        /// <param name="step">Krok, 1 - n</param>
        private void ShowStep(int step)
        {
            // Every panel is hidden and docked Fill, so the designer positions do not matter and
            // only the one made visible below takes the area.
            panelStep1.Visible = panelStep2.Visible = panelStep3.Visible = false;
            panelStep1.Dock = panelStep2.Dock = panelStep3.Dock = DockStyle.Fill;
            switch(step)
            {
                case 1:
                    panelStep1.Visible = true;
                    break;
                case 2:
                    // Masks the password again on every entry to step 2, including the return
                    // after a failed restore.
                    tbPassword.UseSystemPasswordChar = true;
                    cbShowPassword.Checked = false;
                    panelStep2.Visible = true;
                    break;
                case 3:
                    // Entering step 3 always starts the restore, and hiding the control box
                    // removes the title-bar close button while it runs.
                    bwRestore.RunWorkerAsync();
                    this.ControlBox = false;
                    panelStep3.Visible = true;
                    break;
                default:
                    throw new Exception("RestoreBackup.cs - invalid step");
            }
            // With stepsCount 3: step 1 has Back disabled and shows "Další"; step 2 has Back
            // enabled and shows "Dokončit" because 2 < 2 is false; step 3 hides all three buttons.
            btBack.Enabled = step > 1 && step < stepsCount;
            btNext.Text = (step < stepsCount - 1) ? "Další" : "Dokončit";
            btCancel.Visible = btNext.Visible = btBack.Visible = step < stepsCount;
            actualStep = step;
        }
        /// <summary>
        /// Kliknutí na tlačítko zpět
        /// </summary>
        /// <param name="sender">Odesílatel události</param>
        /// <param name="e">Parametr události</param>
        private void btBack_Click(object sender, EventArgs e)
        {
            // Guard against going below step 1.
            if(actualStep > 1)
                ShowStep(actualStep - 1);
        }
        /// <summary>
        /// Kliknutí na tlačítko další
        /// </summary>
        /// <param name="sender">Odesílatel události</param>
        /// <param name="e">Parametr události</param>
        private void btNext_Click(object sender, EventArgs e)
        {
            // Moving forward is only possible from steps 1 and 2, and only when ValidateStep
            // accepts the current step.
            if (actualStep < stepsCount)
                if(ValidateStep(actualStep))
                    ShowStep(actualStep + 1);
        }
        /// <summary>
        /// Kontrola správnosti vyplnění daného kroku
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        private bool ValidateStep(int step)
        {
            switch(step)
            {
                case 1:
                    break;
                case 2:
                {
                    // Clears old errors first so that a message from an earlier attempt does not
                    // block this one.
                    errorProviderStep2.SetError(btChooseFilename, null);
                    errorProviderStep2.SetError(tbPassword, null);
                    // The error is attached to the button because the path box is read-only and
                    // can only be filled through the file dialog.
                    if(String.IsNullOrEmpty(tbBackupFile.Text)) errorProviderStep2.SetError(btChooseFilename, "Zvolte prosím soubor pro obnovu ze zálohy.");
                    // A password is required only when the box is enabled, and whitespace alone
                    // counts as empty.
                    if(tbPassword.Enabled && String.IsNullOrEmpty(tbPassword.Text.Trim())) errorProviderStep2.SetError(tbPassword, "Vyplňte prosím heslo.");

                    // Passes only when neither control carries an error message.
                    return string.IsNullOrEmpty(errorProviderStep2.GetError(btChooseFilename)) && string.IsNullOrEmpty(errorProviderStep2.GetError(tbPassword));
                }
            }
            // Step 1 and any other step have nothing to check.
            return true;
        }
        /// <summary>
        /// Kontrola, zda je to záložní soubor
        /// </summary>
        /// <param name="file">String - název souboru</param>
        /// <returns>true pokud ano</returns>
        private bool IsRightBackupArchive(string file)
        {
            try
            {
                // Any failure to open the file as a ZIP archive lands in the catch and yields
                // false.
                ZipFile archive = new ZipFile(file);
                // Both entries are looked up ignoring case, and FindEntry returns -1 when an entry
                // is absent.
                return archive.FindEntry("config.con", true) != -1 && archive.FindEntry("data.dat", true) != -1;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Kontrola funkčnosti hesla na archívu
        /// </summary>
        /// <param name="file">Soubor s archívem</param>
        /// <param name="password">Testované heslo</param>
        /// <returns>true, pokud je heslo správně</returns>
        private bool TestPassword(string file, string password)
        {
            // Decrypts at most 64 KiB of the first entry with the given password, and a wrong
            // password surfaces as a ZipException.
            byte[] buffer = new byte[65536];
            try
            {
                using (ZipInputStream zstream = new ZipInputStream(File.OpenRead(file)))
                {
                    zstream.Password = password;
                    ZipEntry entry;
                    // An empty archive, or one whose first entry is a directory, reads nothing and
                    // so returns true.
                    if((entry = zstream.GetNextEntry()) != null)
                    {
                        if(entry.IsFile)
                        {
                            int bytes = zstream.Read(buffer, 0, buffer.Length);
                        }
                    }
                }
            }
            catch(ZipException)
            {
                // Only ZipException is caught, so file access errors propagate to the caller.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Stornování dialogu
        /// </summary>
        /// <param name="sender">Odesílatel události</param>
        /// <param name="e">Parametr události</param>
        private void btCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Pokud je na archivu heslo povoluje zadat heslo k archivu
        /// </summary>
        /// <param name="enabled"></param>
        private void SetPasswordEnabled(bool enabled)
        {
            // The password box and its show-password checkbox are always enabled or disabled
            // together.
            tbPassword.Enabled = enabled;
            cbShowPassword.Enabled = enabled;
        }
        /// <summary>
        /// Poučka checkboxu
        /// </summary>
        /// <param name="sender">Odesílatel události</param>
        /// <param name="e">Parametr události</param>
        private void cbShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box shows the password in plain text, and an unchecked box masks it.
            tbPassword.UseSystemPasswordChar = !cbShowPassword.Checked;
        }
        /// <summary>
        /// Probíhá pod backgroundworkerem
        /// </summary>
        /// <param name="sender">Odesílatel události</param>
        /// <param name="e">Parametr události</param>
        private void bwRestore_DoWork(object sender, DoWorkEventArgs e)
        {
            // The status text for this first report comes from whatever restoreStep already holds;
            // its enum default is TEST.
            bwRestore.ReportProgress(0);
            // Reset because the worker can run again after a failure sends the user back to step
            // 2.
            zipException = null;
            anotherException = null;
            byte[] buffer = new byte[65535];
            try
            {
                // Relative entry names resolve against dataDirectory from here on, and
                // bwRestore_RunWorkerCompleted resets the directory. A null dataDirectory throws
                // ArgumentNullException, which ends up in anotherException.
                Directory.SetCurrentDirectory(dataDirectory);
                string finalPassword = "ISDSbackup_";
                if(tbPassword.Enabled && !String.IsNullOrEmpty(tbPassword.Text.Trim())) finalPassword += tbPassword.Text.Trim();
                // The message text "Invalid password" is matched literally in
                // bwRestore_RunWorkerCompleted, so both places must agree.
                if (!TestPassword(tbBackupFile.Text, finalPassword)) throw new ZipException("Invalid password");
                ZipFile zipArchive = new ZipFile(tbBackupFile.Text);
                zipArchive.Password = finalPassword;
                // Entry count from the central directory, used below as the divisor for extraction
                // progress.
                int count = (int)zipArchive.Count;
                restoreStep = RestoreStep.TEST;
                bwRestore.ReportProgress(0);
                testedEntry = 0;
                // Stops at the first bad entry, and TestPasswordResultEvent reports progress for
                // each entry tested. The message "Test error" is also matched in the completion
                // handler.
                if (!zipArchive.TestArchive(true, TestStrategy.FindFirstError, new ZipTestResultHandler(this.TestPasswordResultEvent))) throw new ZipException("Test error");
                // Existing data is deleted only after the password and archive checks pass; both
                // names are relative to dataDirectory.
                if (Directory.Exists(attachmentDirectory)) Directory.Delete(attachmentDirectory, true);
                if (Directory.Exists(signedMessageDirectory)) Directory.Delete(signedMessageDirectory, true);
                restoreStep = RestoreStep.UNPACKING;
                bwRestore.ReportProgress(0);
                // Anchor for the containment checks that reject entries resolving outside
                // dataDirectory.
                string baseDirectory = Directory.GetCurrentDirectory();
                using (ZipInputStream zstream = new ZipInputStream(File.OpenRead(tbBackupFile.Text)))
                {
                    zstream.Password = "ISDSbackup_";
                    if (tbPassword.Enabled && !String.IsNullOrEmpty(tbPassword.Text.Trim())) zstream.Password += tbPassword.Text.Trim();
                    ZipEntry entry;
                    int progress = 0;
                    while ((entry = zstream.GetNextEntry()) != null)
                    {
                        string directoryName = "";
                        // A rooted entry name keeps only its last directory segment, so
                        // "C:\a\b\f.txt" becomes directory "b" and file "b\f.txt" under the
                        // current directory.
                        if (Path.IsPathRooted(entry.Name)) /// Kompatibilita s ISDSZFO formátem
                            directoryName = new DirectoryInfo(Path.GetDirectoryName(entry.Name)).Name;
                        else
                            directoryName = Path.GetDirectoryName(entry.Name);
                        if (entry.IsFile)
                        {
                            string fileName;
                            if (Path.IsPathRooted(entry.Name)) /// Kompatibilita s ISDSZFO formátem
                                fileName = Path.Combine(directoryName, Path.GetFileName(entry.Name));
                            else
                                fileName = entry.Name;
                            // Rejects names such as "..\x.txt" that escape baseDirectory, and
                            // throws a ZipException so the user returns to step 2 with the
                            // message.
                            if (!IsInsideDirectory(baseDirectory, fileName)) throw new ZipException("Neplatná cesta v archivu: " + entry.Name);
                            // The comparison is exact and case-sensitive, so only a root-level
                            // entry named data.dat closes the database connection before it is
                            // overwritten.
                            bool doesItNeedCloseDB = entry.Name == "data.dat"; // uzavřeme DB, aby se dala přepsat
                            if (doesItNeedCloseDB) ISDSLibrary.ISDSDBDataSet.CloseConnection();
                            // A file in the archive root has an empty directory name and needs no
                            // directory.
                            if (!String.IsNullOrEmpty(directoryName)) if (!Directory.Exists(directoryName)) Directory.CreateDirectory(directoryName);
                            // FileMode.Create truncates any existing file of the same name.
                            using (FileStream fileOut = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                            {
                                int quantityBytes;
                                do
                                {
                                    // Copies until Read returns 0; the last Write then writes zero
                                    // bytes.
                                    quantityBytes = zstream.Read(buffer, 0, buffer.Length);
                                    fileOut.Write(buffer, 0, quantityBytes);
                                } while (quantityBytes > 0);
                            }
                        }
                        else if (entry.IsDirectory)
                        {
                            // Directory entries get the same containment check as file entries.
                            if (!IsInsideDirectory(baseDirectory, directoryName)) throw new ZipException("Neplatná cesta v archivu: " + entry.Name);
                            if (!Directory.Exists(directoryName)) Directory.CreateDirectory(directoryName);
                        }
                        // With count 4, the first entry reports (0+1)*100/4 = 25 and the last one
                        // reports 100.
                        bwRestore.ReportProgress((progress + 1) * 100 / count);
                        progress++;
                    }
                }
            }
            catch (ZipException ex)
            {
                // Exceptions are kept in fields, and bwRestore_RunWorkerCompleted reads them on
                // the UI thread after the worker ends.
                zipException = ex;
            }
            catch (Exception ex)
            {
                anotherException = ex;
            }
        }
        /// <summary>
        /// Zjistí, zda cesta po rozvinutí leží uvnitř daného adresáře
        /// </summary>
        /// <param name="baseDirectory">Základní adresář</param>
        /// <param name="path">Relativní cesta</param>
        /// <returns>true pokud ano</returns>
        private static bool IsInsideDirectory(string baseDirectory, string path)
        {
            // Both paths are made absolute and lose any trailing separator, so "C:\data\" and
            // "C:\data" compare equal.
            string basePath = Path.GetFullPath(baseDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string fullPath = Path.GetFullPath(Path.Combine(baseDirectory, path ?? "")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // Requires a separator after the base path, so "C:\data2\x" is not inside "C:\data". A
            // null or empty path resolves to the base itself and counts as inside.
            return string.Equals(fullPath, basePath, StringComparison.OrdinalIgnoreCase)
                || fullPath.StartsWith(basePath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Callback for TestArchive that turns each tested entry into a percentage; for example,
        /// index 9 of 20 entries gives (9+1)*100/20 = 50.
        /// </summary>
        private void TestPasswordResultEvent(TestStatus ts, string s)
        {
            if (ts.Entry != null) bwRestore.ReportProgress((int)((ts.Entry.ZipFileIndex + 1) * 100 / ts.File.Count));
        }

        /// <summary>
        /// Progress 
        /// </summary>
        /// <param name="sender">Odesílatel události</param>
        /// <param name="e">Parametr události</param>
        private void bwRestore_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Values outside the progress bar's range are ignored instead of being assigned.
            if (e.ProgressPercentage >= pbRestore.Minimum && e.ProgressPercentage <= pbRestore.Maximum)
                pbRestore.Value = e.ProgressPercentage;
            string t = "";
            // restoreStep is set by the worker just before its phase reports, so the label follows
            // the current phase.
            switch (restoreStep)
            {
                case RestoreStep.TEST:
                    t = "Krok 1/2 - ověřování záložního souboru ...";
                    break;
                case RestoreStep.UNPACKING:
                    t = "Krok 2/2 - obnova ze zálohy ...";
                    break;
            }
            // Reassigns the label only when the phase text has changed, so repeated ticks leave it
            // untouched.
            if (lbBackupText.Text != t) lbBackupText.Text = t;
        }
        /// <summary>
        /// Konec práce worker threadu
        /// </summary>
        /// <param name="sender">Odesílatel události</param>
        /// <param name="e">Parametr události</param>
        private void bwRestore_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Undoes the change of current directory made in bwRestore_DoWork, whatever the
            // outcome.
            Directory.SetCurrentDirectory(System.AppDomain.CurrentDomain.BaseDirectory);
            btCancel.Visible = false;
            if (zipException != null)
            {
                // Chooses the message by the exact exception text thrown in bwRestore_DoWork;
                // other zip errors, including the path check, show their own text.
                if (zipException.Message == "Invalid password") MessageDialogs.ShowHand("Bylo zadáno nesprávné heslo.");
                else if (zipException.Message == "Test error") MessageDialogs.ShowError("Soubor je zřejmě poškozen a záloha proto nemůže být obnovena.");
                else MessageDialogs.ShowError(zipException.Message);
                // Returns to step 2 so the user can pick another file or password; ShowStep makes
                // the buttons visible again.
                ShowStep(2);
            }
            else if (anotherException != null)
            {
                MessageDialogs.ShowError(anotherException.Message);
                // Failures other than zip errors close the dialog with Cancel.
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                lbBackupText.Text = "Úspěšně dokončeno ...";
                MessageDialogs.ShowInfo("Data byla obnovena ze zálohy, nyní se aplikace ukončí a spustí znovu s daty obnovenými ze zálohy...");
                // The caller receives OK once every entry has been extracted.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Kliknutí na tlačítko k vybrání zálohového souboru
        /// </summary>
        /// <param name="sender">Odesílatel události</param>
        /// <param name="e">Parametr události</param>
        private void btChooseFilename_Click(object sender, EventArgs e)
        {
            switch (openFileDialog1.ShowDialog())
            {
                case DialogResult.OK:
                    // Files without config.con and data.dat entries are refused, and the path box
                    // keeps its previous value.
                    if (!IsRightBackupArchive(openFileDialog1.FileName))
                        MessageDialogs.ShowHand("Vybraný soubor není záložním souborem aplikace " + AppName.Name + ".");
                    else
                    {
                        tbBackupFile.Text = openFileDialog1.FileName;
                        // True means the archive opens with the fixed prefix alone, so the
                        // password box stays disabled; it is enabled only when that test fails.
                        bool hasPassword = TestPassword(openFileDialog1.FileName, "ISDSbackup_");
                        SetPasswordEnabled(!hasPassword);
                        // Clears any password typed for a previously chosen file.
                        tbPassword.Text = "";
                    }
                    break;
                case DialogResult.Cancel:
                    break;
            }
        }
        /// <summary>
        /// Written by the worker thread and read by bwRestore_ProgressChanged to choose the status
        /// text.
        /// </summary>
        private RestoreStep restoreStep;
        /// <summary>
        /// Phases of the restore: archive verification (TEST), then extraction (UNPACKING).
        /// </summary>
        private enum RestoreStep
        {
            TEST,
            UNPACKING
        }
    }
}
#endregion
