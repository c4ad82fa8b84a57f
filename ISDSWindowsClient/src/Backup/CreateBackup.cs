/*
 * Runs a three-step wizard that packs saved messages, their attachments, a configuration file and
 * a data file into a password-protected zip archive. Step 1 only explains what the backup does.
 * Step 2 takes the target file and an optional password and must pass ValidateStep before the
 * dialog moves on. Entering step 3 starts a BackgroundWorker, which first collects relative paths
 * under dataDirectory and then streams each file into the archive, reporting progress per file.
 * The completion handler restores the working directory, deletes the archive after cancellation or
 * failure, and shows the outcome. actualStep, set only by ShowStep, decides what the navigation
 * and cancel buttons do.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ISDSLibrary;

namespace ISDSWindowsClient.Backup
{
    public class CreateBackup : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// This must be set before the dialog runs the backup step, because the worker changes into
        /// this directory.
        /// </summary>
        public static string dataDirectory;
        /// <summary>
        /// Only the last folder name is kept, so the paths join onto dataDirectory and are stored
        /// in the archive in relative form.
        /// </summary>
        private string signedMessageDirectory = new DirectoryInfo(ISDSDBDataSet.SignedMessageDirectory).Name;
        /// <summary>
        /// Attachment entries are named by this folder plus each file's dmFileGuid.
        /// </summary>
        private string attachmentDirectory = new DirectoryInfo(ISDSDBDataSet.AttachmentDirectory).Name;

        /// <summary>
        /// The boxes whose signed messages go into the archive. The worker visits them in list
        /// order, and the list is used as passed in.
        /// </summary>
        private System.Collections.Generic.List<DataBox> databoxes;

        /// <summary>
        /// ShowStep, btNext_Click and btCancel_Click all compare against this value, and the last
        /// step is always the backup step.
        /// </summary>
        private int stepsCount = 3;
        /// <summary>
        /// This holds the step currently shown. It changes only in ShowStep, after the new panel
        /// and buttons are set up.
        /// </summary>
        private int actualStep = 1;

        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelAllSteps;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btNext;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btBack;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelStep1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanelButtons;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelStep2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btChooseFilename;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbBackupFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbShowPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbProtectByPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelStep3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbBackupText;
        private System.Windows.Forms.ProgressBar pbBackup;
        private System.Windows.Forms.ErrorProvider errorProviderStep2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btClose;
        private System.ComponentModel.BackgroundWorker bwBackup;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        /// <summary>
        /// The error provider is created inside this container, so Dispose releases it too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CreateBackup(System.Collections.Generic.List<DataBox> databoxes)
        {
            // This must run before the height is computed, because the computation reads panel
            // heights that it sets. With the designer values the height is 80 + 200 + 63 = 343.
            InitializeComponent();
            // The form height is derived from the title bar, a fixed 200-pixel body and the button
            // panel.
            this.Height = this.flowLayoutPanelTitle.Height + 200 + this.kryptonPanelButtons.Height;
            // A null list is not rejected here; it fails only when the worker enumerates it, where
            // the catch stores the exception as the result.
            this.databoxes = databoxes;
        }

        private void CreateBackup_Load(object sender, EventArgs e)
        {
            this.ShowStep(1);
            // The protect-by-password box starts unchecked, so the password field and its toggle
            // start disabled to match.
            this.SetPasswordEnabled(false);
        }

        private void ShowStep(int step)
        {
            // Every panel is hidden first, so exactly one is visible once the switch has run.
            this.panelStep2.Visible = this.panelStep1.Visible = this.panelStep3.Visible = false;
            // In the designer the panels sit at separate positions; Dock Fill stacks them all in
            // the same client area.
            this.panelStep1.Dock = this.panelStep2.Dock = this.panelStep3.Dock = DockStyle.Fill;
            switch (step)
            {
                case 1: this.panelStep1.Visible = true; break;
                // Each time step 2 is shown, the password is masked again and the show-password
                // box is reset.
                case 2: this.tbPassword.UseSystemPasswordChar = true; cbShowPassword.Checked = false; this.panelStep2.Visible = true; break;
                // Entering step 3 starts the backup at once. Hiding the control box keeps the
                // window from being closed from the title bar while the worker runs.
                case 3: this.bwBackup.RunWorkerAsync(); this.ControlBox = false; this.panelStep3.Visible = true; break;
                // The click handlers only pass actualStep ± 1 inside 1..stepsCount, so this is
                // reached only by a bad call.
                default: throw new Exception("CreateBackup.cs - invalid step");
            }
            // Back is never available on the first step or on the last step, which is the backup
            // step.
            this.btBack.Enabled = step > 1 && step < this.stepsCount;
            // With 3 steps, the button reads "Dokončit" on step 2, because moving on from there
            // starts the backup.
            this.btNext.Text = (step < this.stepsCount - 1) ? "Další" : "Dokončit";
            // On the backup step both Next and Back are hidden, which leaves Cancel and later
            // Close as the only buttons.
            this.btNext.Visible = this.btBack.Visible = (step < this.stepsCount);
            this.actualStep = step;
        }

        private void btBack_Click(object sender, EventArgs e)
        {
            // Back is disabled on steps 1 and 3 anyway; this guard keeps the step from going below
            // 1.
            if (this.actualStep > 1)
                this.ShowStep(this.actualStep - 1);
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            // A step that fails validation leaves the wizard where it is, with error icons shown
            // beside the offending controls.
            if (this.actualStep < this.stepsCount)
                if (this.ValidateStep(this.actualStep))
                    this.ShowStep(this.actualStep + 1);
        }

        /// <summary>
        /// Only step 2 has checks; every other step passes. The old errors are cleared first, so
        /// fixed fields lose their icons. The result is read back from the provider, so if no file
        /// is chosen and the password is blank, both errors are set and the method returns false.
        /// </summary>
        private bool ValidateStep(int step)
        {
            switch (step)
            {
                case 2:
                    this.errorProviderStep2.SetError(this.btChooseFilename, null);
                    this.errorProviderStep2.SetError(this.tbPassword, null);
                    if (string.IsNullOrEmpty(this.tbBackupFile.Text)) this.errorProviderStep2.SetError(this.btChooseFilename, "Zvolte prosím soubor pro vytvoření zálohy.");
                    // A password of only spaces counts as empty. This matches the trimming used
                    // when the archive password is built.
                    if (this.cbProtectByPassword.Checked && string.IsNullOrEmpty(this.tbPassword.Text.Trim())) this.errorProviderStep2.SetError(this.tbPassword, "Vyplňte prosím heslo.");
                    return string.IsNullOrEmpty(this.errorProviderStep2.GetError(this.btChooseFilename)) && string.IsNullOrEmpty(this.errorProviderStep2.GetError(this.tbPassword));
            }
            return true;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Cancellation is only requested while the worker step is shown. On earlier steps,
            // setting DialogResult alone closes the modal dialog.
            if (this.actualStep == this.stepsCount)
            {
                this.bwBackup.CancelAsync();
                // The button is disabled so a pending cancellation is not requested twice; the
                // completion handler later hides it.
                this.btCancel.Enabled = false;
            }
            else
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btChooseFilename_Click(object sender, EventArgs e)
        {
            // Pressing Cancel in the file dialog keeps whatever path was chosen before.
            switch (this.saveFileDialog1.ShowDialog())
            {
                case System.Windows.Forms.DialogResult.OK:
                    // The path box is read-only, so this is the only way it gets filled.
                    this.tbBackupFile.Text = this.saveFileDialog1.FileName;
                    break;
                case System.Windows.Forms.DialogResult.Cancel: break;
            }
        }

        private void cbProtectByPassword_CheckedChanged(object sender, EventArgs e)
        {
            this.SetPasswordEnabled(this.cbProtectByPassword.Checked);
        }

        private void SetPasswordEnabled(bool enabled)
        {
            this.tbPassword.Enabled = enabled;
            this.cbShowPassword.Enabled = enabled;
        }

        private void cbShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box shows the password in plain text; unticking masks it again.
            this.tbPassword.UseSystemPasswordChar = !this.cbShowPassword.Checked;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            // The designer also gives btClose a DialogResult of OK, so the form closes with OK
            // either way.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// This runs on the worker thread. It reads the chosen path and the password controls
        /// directly and reports progress and failure only through ReportProgress and e.Result.
        /// </summary>
        private void bwBackup_DoWork(object sender, DoWorkEventArgs e)
        {
            // Resets the progress bar to empty before the file list is built.
            this.bwBackup.ReportProgress(0);

            System.Collections.Generic.List<string> files = new System.Collections.Generic.List<string>();
            // The same flags array is passed by ref to every GetSavedMessageFiles call.
            bool[] savedFileFlags = null;
            try
            {
                // Every archive entry name is a path relative to dataDirectory, so the working
                // directory must point there before any file is opened; the completion handler
                // restores it.
                Directory.SetCurrentDirectory(dataDirectory);
                foreach (DataBox databox in this.databoxes)
                {
                    // Cancellation is checked before each box and each message, so collection
                    // stops quickly. A break here skips the writing phase through the check below.
                    if (this.bwBackup.CancellationPending) break;
                    foreach (ClientMessageInfo message in ISDSDBDataSet.GetSignedMessages(databox.DataBoxGuid))
                    {
                        if (this.bwBackup.CancellationPending) break;
                        // A message without a signed-message id still adds its attachments.
                        if (message.otherInfo.signedMessageGuid.HasValue)
                            files.Add(Path.Combine(this.signedMessageDirectory, message.otherInfo.signedMessageGuid.ToString()));
                        // Attachments are looked up for every message, whether or not it has a
                        // signed copy.
                        foreach (tFilesArrayDmFile file in ISDSDBDataSet.GetSavedMessageFiles(message.otherInfo.id, ref savedFileFlags))
                            files.Add(Path.Combine(this.attachmentDirectory, file.dmFileGuid));
                    }
                }
                if (!this.bwBackup.CancellationPending)
                {
                    // The configuration and the data file are added last. This way they are not
                    // collected when the message loop was cancelled.
                    files.Add("config.con");
                    files.Add("data.dat");
                    // File.Create overwrites an existing file at the chosen path.
                    using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream zipOutputStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(this.tbBackupFile.Text)))
                    {
                        // The archive always gets a password. A user password only extends the
                        // fixed prefix, so a restore must build the same combined string, with the
                        // user part trimmed.
                        zipOutputStream.Password = "ISDSbackup_";
                        if (this.cbProtectByPassword.Checked && !string.IsNullOrEmpty(this.tbPassword.Text.Trim()))
                            zipOutputStream.Password += this.tbPassword.Text.Trim();
                        // A single 64 KiB (65,536-byte) buffer is reused for every file.
                        byte[] buffer = new byte[64 * 1024];
                        int progress = 0;
                        foreach (string file in files)
                        {
                            if (this.bwBackup.CancellationPending) break;
                            // The match is on the exact relative name added above, so only that
                            // one entry closes the connection.
                            bool isDataDat = file == "data.dat";
                            // The database connection is closed while its data file is read into
                            // the archive, so the copy is not taken from a file still in use, and
                            // it is reopened right after the entry is written.
                            if (isDataDat) ISDSDBDataSet.CloseConnection();
                            try
                            {
                                // The entry name is the relative path itself, so the folder layout
                                // under dataDirectory is kept inside the archive.
                                ICSharpCode.SharpZipLib.Zip.ZipEntry entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(file);
                                zipOutputStream.PutNextEntry(entry);
                                // FileShare.ReadWrite lets the file be opened even while another
                                // handle still has it open for writing.
                                using (FileStream inStream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                                {
                                    int size;
                                    do
                                    {
                                        // A break here leaves the current entry cut short. This is
                                        // acceptable because a cancelled run deletes the whole
                                        // archive.
                                        if (this.bwBackup.CancellationPending) break;
                                        size = inStream.Read(buffer, 0, buffer.Length);
                                        // The last read returns 0 and writes nothing, and then the
                                        // loop ends.
                                        zipOutputStream.Write(buffer, 0, size);
                                    }
                                    while (size > 0);
                                }
                            }
                            finally
                            {
                                if (isDataDat) ISDSDBDataSet.ReopenConnection();
                            }
                            // Progress counts files, not bytes. For example, with 4 files it
                            // reports 25, 50, 75 and 100 as each one finishes.
                            this.bwBackup.ReportProgress((progress + 1) * 100 / files.Count);
                            progress++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is kept as the result instead of being rethrown, so the completion
                // handler can tell failure apart from success and delete the partial archive.
                e.Result = ex;
            }
            // This is set after the catch, so a run that was cancelled is reported as cancelled
            // even if an exception was also stored.
            if (this.bwBackup.CancellationPending) e.Cancel = true;
        }

        /// <summary>
        /// This handler runs on the UI thread, so it can set the progress bar directly. Values stay
        /// within 0..100 because of the per-file formula.
        /// </summary>
        private void bwBackup_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.pbBackup.Value = e.ProgressPercentage;
        }

        private void bwBackup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The working directory is set to the application folder, not to whatever it was
            // before the worker ran.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            this.btClose.Visible = true;
            // Close takes the same spot as Cancel (438, 27), so the user sees one button swap for
            // the other.
            this.btCancel.Visible = false;
            // The e.Cancelled check must come before any read of e.Result, because
            // BackgroundWorker throws when Result is read on a cancelled run.
            if (e.Cancelled || e.Result != null)
            {
                try
                {
                    // The incomplete archive is removed after cancellation or failure. Errors
                    // during deletion are ignored so the result message is still shown.
                    if (File.Exists(this.tbBackupFile.Text)) File.Delete(this.tbBackupFile.Text);
                }
                catch (Exception) { }
            }
            if (e.Cancelled)
                MessageDialogs.ShowInfo("Vytváření zálohy bylo přerušeno.");
            else if (e.Result != null)
            {
                this.lbBackupText.Text = "Zálohu se nepodařilo vytvořit.";
                // Only the exception message is shown; the exception itself stays in e.Result.
                MessageDialogs.ShowError(((Exception)e.Result).Message);
            }
            else
            {
                this.lbBackupText.Text = "Záloha byla vytvořena do souboru \"" + this.tbBackupFile.Text + "\".";
                MessageDialogs.ShowInfo("Záloha byla úspěšně vytvořena.");
            }
        }

        /// <summary>
        /// Releases the designer container, which includes the error provider, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler used above. The worker is set to report
        /// progress and support cancellation, which ReportProgress and CancelAsync require, and the
        /// save dialog is limited to .bak files.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelAllSteps = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.panelStep3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pbBackup = new System.Windows.Forms.ProgressBar();
            this.lbBackupText = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.panelStep2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cbShowPassword = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.tbPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbProtectByPassword = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btChooseFilename = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbBackupFile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.panelStep1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonPanelButtons = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btBack = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.flowLayoutPanelTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.kryptonWrapLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.errorProviderStep2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.bwBackup = new System.ComponentModel.BackgroundWorker();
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
            this.panelAllSteps.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelAllSteps.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.panelAllSteps.Size = new System.Drawing.Size(544, 453);
            this.panelAllSteps.TabIndex = 0;
            // 
            // panelStep3
            // 
            this.panelStep3.Controls.Add(this.pbBackup);
            this.panelStep3.Controls.Add(this.lbBackupText);
            this.panelStep3.Location = new System.Drawing.Point(13, 278);
            this.panelStep3.Name = "panelStep3";
            this.panelStep3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelStep3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.panelStep3.Size = new System.Drawing.Size(522, 95);
            this.panelStep3.TabIndex = 6;
            // 
            // pbBackup
            // 
            this.pbBackup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBackup.Location = new System.Drawing.Point(12, 40);
            this.pbBackup.Name = "pbBackup";
            this.pbBackup.Size = new System.Drawing.Size(497, 23);
            this.pbBackup.TabIndex = 1;
            // 
            // lbBackupText
            // 
            this.lbBackupText.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lbBackupText.Location = new System.Drawing.Point(12, 14);
            this.lbBackupText.Name = "lbBackupText";
            this.lbBackupText.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbBackupText.Size = new System.Drawing.Size(155, 20);
            this.lbBackupText.TabIndex = 0;
            this.lbBackupText.Text = "Probíhá vytváření zálohy ...";
            this.lbBackupText.Values.ExtraText = "";
            this.lbBackupText.Values.Image = null;
            this.lbBackupText.Values.Text = "Probíhá vytváření zálohy ...";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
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
            this.panelStep2.Controls.Add(this.cbShowPassword);
            this.panelStep2.Controls.Add(this.tbPassword);
            this.panelStep2.Controls.Add(this.cbProtectByPassword);
            this.panelStep2.Controls.Add(this.btChooseFilename);
            this.panelStep2.Controls.Add(this.kryptonLabel2);
            this.panelStep2.Controls.Add(this.tbBackupFile);
            this.panelStep2.Location = new System.Drawing.Point(13, 171);
            this.panelStep2.Name = "panelStep2";
            this.panelStep2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelStep2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.panelStep2.Size = new System.Drawing.Size(522, 101);
            this.panelStep2.TabIndex = 5;
            // 
            // cbShowPassword
            // 
            this.cbShowPassword.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbShowPassword.Location = new System.Drawing.Point(152, 65);
            this.cbShowPassword.Name = "cbShowPassword";
            this.cbShowPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbShowPassword.Size = new System.Drawing.Size(99, 20);
            this.cbShowPassword.TabIndex = 6;
            this.cbShowPassword.Text = "zobrazit heslo";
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
            // cbProtectByPassword
            // 
            this.cbProtectByPassword.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbProtectByPassword.Location = new System.Drawing.Point(40, 39);
            this.cbProtectByPassword.Name = "cbProtectByPassword";
            this.cbProtectByPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbProtectByPassword.Size = new System.Drawing.Size(106, 20);
            this.cbProtectByPassword.TabIndex = 3;
            this.cbProtectByPassword.Text = "chránit heslem:";
            this.cbProtectByPassword.Values.ExtraText = "";
            this.cbProtectByPassword.Values.Image = null;
            this.cbProtectByPassword.Values.Text = "chránit heslem:";
            this.cbProtectByPassword.CheckedChanged += new System.EventHandler(this.cbProtectByPassword_CheckedChanged);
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
            this.btChooseFilename.Text = "...";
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
            this.kryptonLabel2.Location = new System.Drawing.Point(12, 13);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel2.Size = new System.Drawing.Size(134, 20);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Text = "Zálohovat do souboru:";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Zálohovat do souboru:";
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
            this.panelStep1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panelStep1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.panelStep1.Size = new System.Drawing.Size(523, 79);
            this.panelStep1.TabIndex = 4;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.kryptonWrapLabel1);
            this.flowLayoutPanel1.Controls.Add(this.kryptonWrapLabel2);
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
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.kryptonWrapLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(13, 10);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(480, 30);
            this.kryptonWrapLabel1.TabIndex = 0;
            this.kryptonWrapLabel1.Text = "Pomocí této funkce vytvoříte zálohu aktuálního nastavení připojení ke schránkám, zálohu stažených zpráv v datových schránkách všech uživatelů a zálohu nastavení aplikace.";
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.kryptonWrapLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(13, 40);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(474, 30);
            this.kryptonWrapLabel2.TabIndex = 2;
            this.kryptonWrapLabel2.Text = "Takto vytvořenou zálohu je možné použít i k přenosu kompletního nastavení a datových zpráv do jiné kopie aplikace.";
            // 
            // kryptonPanelButtons
            // 
            this.kryptonPanelButtons.Controls.Add(this.btBack);
            this.kryptonPanelButtons.Controls.Add(this.btNext);
            this.kryptonPanelButtons.Controls.Add(this.btCancel);
            this.kryptonPanelButtons.Controls.Add(this.btClose);
            this.kryptonPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanelButtons.Location = new System.Drawing.Point(0, 390);
            this.kryptonPanelButtons.Name = "kryptonPanelButtons";
            this.kryptonPanelButtons.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanelButtons.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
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
            this.btBack.Text = "Zpět";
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
            this.btNext.Text = "Další";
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
            this.btCancel.Text = "Zrušit";
            this.btCancel.Values.ExtraText = "";
            this.btCancel.Values.Image = null;
            this.btCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btCancel.Values.Text = "Zrušit";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.AutoSize = true;
            this.btClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btClose.Location = new System.Drawing.Point(438, 27);
            this.btClose.Name = "btClose";
            this.btClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btClose.Size = new System.Drawing.Size(96, 25);
            this.btClose.TabIndex = 6;
            this.btClose.Text = "Zavřít";
            this.btClose.Values.ExtraText = "";
            this.btClose.Values.Image = null;
            this.btClose.Values.ImageStates.ImageCheckedNormal = null;
            this.btClose.Values.ImageStates.ImageCheckedPressed = null;
            this.btClose.Values.ImageStates.ImageCheckedTracking = null;
            this.btClose.Values.Text = "Zavřít";
            this.btClose.Visible = false;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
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
            this.kryptonWrapLabel3.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.kryptonWrapLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonWrapLabel3.Location = new System.Drawing.Point(13, 10);
            this.kryptonWrapLabel3.Name = "kryptonWrapLabel3";
            this.kryptonWrapLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonWrapLabel3.Size = new System.Drawing.Size(310, 25);
            this.kryptonWrapLabel3.TabIndex = 0;
            this.kryptonWrapLabel3.Text = "Vytvoření zálohy nastavení a zpráv";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "bak";
            this.saveFileDialog1.Filter = "*.bak|*.bak";
            // 
            // errorProviderStep2
            // 
            this.errorProviderStep2.ContainerControl = this;
            // 
            // bwBackup
            // 
            this.bwBackup.WorkerReportsProgress = true;
            this.bwBackup.WorkerSupportsCancellation = true;
            this.bwBackup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwBackup_DoWork);
            this.bwBackup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwBackup_RunWorkerCompleted);
            this.bwBackup.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwBackup_ProgressChanged);
            // 
            // CreateBackup
            // 
            this.AcceptButton = this.btNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 453);
            this.Controls.Add(this.panelAllSteps);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateBackup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vytvoření zálohy";
            this.Load += new System.EventHandler(this.CreateBackup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelAllSteps)).EndInit();
            this.panelAllSteps.ResumeLayout(false);
            this.panelAllSteps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelStep3)).EndInit();
            this.panelStep3.ResumeLayout(false);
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
    }
}
