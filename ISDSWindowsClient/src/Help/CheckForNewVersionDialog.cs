/*
 * Checks for a newer version of the application without blocking the UI and shows the outcome in a
 * modal dialog. Load sets the texts, starts the marquee bar and runs a BackgroundWorker whose
 * DoWork stores the server result in the version, ex and isNewerVersion fields. RunWorkerCompleted
 * then reads those fields on the UI thread, swaps Cancel for OK and shows either a connection
 * error, a no-update message or the panel of new-version details. The canceled flag is set by
 * Cancel or by any closing of the form, and once it is set that handler leaves the form untouched.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ISDSWindowsClient.Help
{
  public class CheckForNewVersionDialog : KryptonForm
  {
    private System.Exception ex;
    private ISDSWindowsClient.Version version;
    /// <summary>
    /// Written only on the UI thread and never reset, so once the dialog starts closing any later
    /// completion is ignored.
    /// </summary>
    private bool canceled = false;
    /// <summary>
    /// Read only when version is not null; with a null version this flag has no effect on what is
    /// shown.
    /// </summary>
    private bool isNewerVersion;
    private KryptonManager kryptonManager;
    private KryptonPanel kryptonPanel;
    private KryptonLabel lbTitle;
    private KryptonLabel lbAction;
    private KryptonButton btOk;
    private KryptonButton btCancel;
    private System.Windows.Forms.ProgressBar pbCheckingForUpdates;
    private KryptonPanel panelNewVersion;
    private KryptonLabel kryptonLabel3;
    private KryptonLabel kryptonLabel2;
    private KryptonLabel kryptonLabel1;
    private KryptonLabel kryptonLabel5;
    private KryptonLinkLabel llLink;
    private KryptonLabel lbPublishDate;
    private KryptonLabel lbYourVersion;
    private KryptonLabel lbAvailableVersion;
    private System.ComponentModel.BackgroundWorker bwCheckingNewVersion;
    private KryptonWrapLabel lbNote;
    private KryptonGroup kryptonGroup1;
    private System.ComponentModel.IContainer components = null;

    public CheckForNewVersionDialog()
    {
      this.InitializeComponent();
    }

    private void CheckForNewVersionDialog_Load(object sender, System.EventArgs e)
    {
      this.lbTitle.Text = "Kontrola aktualizací";
      this.lbAction.Text = "Zjišťuji dostupnost nové verze aplikace " + AppName.Name + "...";
      // The marquee style is also set here because the completion handler switches the bar to
      // Continuous.
      this.pbCheckingForUpdates.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      this.bwCheckingNewVersion.RunWorkerAsync();
    }
    private void llLink_LinkClicked(object sender, System.EventArgs e)
    {
      // Failures to start the browser or open the link are ignored so that a click never ends the
      // dialog with an error.
      try
      {
        System.Diagnostics.Process.Start(this.llLink.Tag.ToString());
      }
      catch (System.Exception) { }
    }
    private void bwCheckingNewVersion_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      // Runs on the worker thread, so it touches no controls; the fields it sets are read only in
      // RunWorkerCompleted, which runs back on the UI thread after this returns.
      this.isNewerVersion = Version.IsThereNewVersion(out this.version, out this.ex);
    }
    private void bwCheckingNewVersion_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
      // Once the user has cancelled or the form is closing, the result is dropped so the labels
      // are not updated after the dialog is gone.
      if (!this.canceled)
      {
        // Continuous style stops the marquee animation; the bar stays visible in that state only
        // on the connection-error path.
        this.pbCheckingForUpdates.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
        // Both buttons share one location and size, so toggling their visibility replaces Cancel
        // with OK in the same place.
        this.btCancel.Visible = false;
        this.btOk.Visible = true;
        // A null version is treated as a connection failure, whatever the returned flag says; the
        // exception stays unshown.
        if (this.version == null)
          this.lbAction.Text = "Nastal problém při spojení se serverem.";
        else
        {
          // The progress bar and the new-version panel share one location, so the bar is hidden
          // before the panel is shown.
          this.pbCheckingForUpdates.Visible = false;

          if (this.isNewerVersion)
          {
            this.lbTitle.Text = "Aktualizace nalezeny";
            this.lbAction.Text = "Byla nalezena novější verze aplikace:";
            // The installed version comes from the local Version.thisVersion, while every other
            // field on the panel comes from the server result.
            this.lbYourVersion.Text = Version.thisVersion.ToString();
            this.lbAvailableVersion.Text = this.version.CurrentVersion;
            this.lbPublishDate.Text = this.version.Date;
            this.llLink.Text = this.version.Link;
            // The link target is kept in Tag, and the click handler opens whatever Tag holds.
            this.llLink.Tag = this.version.Link;
            this.lbNote.Text = this.version.Note;
            this.panelNewVersion.Visible = true;
          }
          else
          {
            this.lbTitle.Text = "Aktualizace nenalezeny";
            this.lbAction.Text = "Nebyly nalezeny žádné nové aktualizace.";
          }
        }
      }
    }
    private void btOk_Click(object sender, System.EventArgs e)
    {
      // Assigning DialogResult closes the dialog and so raises FormClosing, which sets canceled;
      // OK is only visible after the worker has finished, so nothing is left pending.
      this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }
    private void btCancel_Click(object sender, System.EventArgs e)
    {
      // Set before DialogResult, because assigning DialogResult closes the modal dialog.
      this.canceled = true;
      this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }
    private void CheckForNewVersionDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      // Closing by the title bar or Esc must also stop the pending result from updating the form,
      // the same as the cancel button.
      this.canceled = true;
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Builds all controls and wires the Load, FormClosing, click and worker events; the
    /// new-version panel and the OK button start hidden until the completion handler shows them.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
      this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
      this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
      this.lbTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.panelNewVersion = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
      this.lbNote = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
      this.llLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
      this.lbPublishDate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.lbYourVersion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.lbAvailableVersion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.pbCheckingForUpdates = new System.Windows.Forms.ProgressBar();
      this.lbAction = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.btOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.bwCheckingNewVersion = new System.ComponentModel.BackgroundWorker();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
      this.kryptonPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
      this.kryptonGroup1.Panel.SuspendLayout();
      this.kryptonGroup1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelNewVersion)).BeginInit();
      this.panelNewVersion.SuspendLayout();
      this.SuspendLayout();
      // 
      // kryptonPanel
      // 
      this.kryptonPanel.Controls.Add(this.kryptonGroup1);
      this.kryptonPanel.Controls.Add(this.panelNewVersion);
      this.kryptonPanel.Controls.Add(this.pbCheckingForUpdates);
      this.kryptonPanel.Controls.Add(this.lbAction);
      this.kryptonPanel.Controls.Add(this.btOk);
      this.kryptonPanel.Controls.Add(this.btCancel);
      this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
      this.kryptonPanel.Name = "kryptonPanel";
      this.kryptonPanel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.kryptonPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
      this.kryptonPanel.Size = new System.Drawing.Size(545, 334);
      this.kryptonPanel.TabIndex = 0;
      // 
      // kryptonGroup1
      // 
      this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Top;
      this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabBrowserFolder;
      this.kryptonGroup1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ButtonSeparator;
      this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
      this.kryptonGroup1.Name = "kryptonGroup1";
      this.kryptonGroup1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      // 
      // kryptonGroup1.Panel
      // 
      this.kryptonGroup1.Panel.Controls.Add(this.lbTitle);
      this.kryptonGroup1.Size = new System.Drawing.Size(545, 49);
      this.kryptonGroup1.TabIndex = 7;
      // 
      // lbTitle
      // 
      this.lbTitle.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
      this.lbTitle.Location = new System.Drawing.Point(11, 11);
      this.lbTitle.Name = "lbTitle";
      this.lbTitle.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.lbTitle.Size = new System.Drawing.Size(44, 20);
      this.lbTitle.TabIndex = 0;
      this.lbTitle.Text = "lbTitle";
      this.lbTitle.Values.ExtraText = "";
      this.lbTitle.Values.Image = null;
      this.lbTitle.Values.Text = "lbTitle";
      // 
      // panelNewVersion
      // 
      this.panelNewVersion.Controls.Add(this.lbNote);
      this.panelNewVersion.Controls.Add(this.llLink);
      this.panelNewVersion.Controls.Add(this.lbPublishDate);
      this.panelNewVersion.Controls.Add(this.lbYourVersion);
      this.panelNewVersion.Controls.Add(this.lbAvailableVersion);
      this.panelNewVersion.Controls.Add(this.kryptonLabel5);
      this.panelNewVersion.Controls.Add(this.kryptonLabel3);
      this.panelNewVersion.Controls.Add(this.kryptonLabel2);
      this.panelNewVersion.Controls.Add(this.kryptonLabel1);
      this.panelNewVersion.Location = new System.Drawing.Point(12, 103);
      this.panelNewVersion.Name = "panelNewVersion";
      this.panelNewVersion.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.panelNewVersion.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
      this.panelNewVersion.Size = new System.Drawing.Size(521, 188);
      this.panelNewVersion.TabIndex = 6;
      this.panelNewVersion.Visible = false;
      // 
      // lbNote
      // 
      this.lbNote.AutoSize = false;
      this.lbNote.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.lbNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
      this.lbNote.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
      this.lbNote.Location = new System.Drawing.Point(13, 114);
      this.lbNote.Name = "lbNote";
      this.lbNote.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.lbNote.Size = new System.Drawing.Size(384, 62);
      this.lbNote.TabIndex = 15;
      this.lbNote.Text = "kryptonWrapLabel1";
      // 
      // llLink
      // 
      this.llLink.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
      this.llLink.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.AlwaysUnderline;
      this.llLink.Location = new System.Drawing.Point(117, 81);
      this.llLink.Name = "llLink";
      this.llLink.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.llLink.Size = new System.Drawing.Size(38, 20);
      this.llLink.TabIndex = 14;
      this.llLink.Text = "llLink";
      this.llLink.Values.ExtraText = "";
      this.llLink.Values.Image = null;
      this.llLink.Values.Text = "llLink";
      this.llLink.LinkClicked += new System.EventHandler(this.llLink_LinkClicked);
      // 
      // lbPublishDate
      // 
      this.lbPublishDate.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
      this.lbPublishDate.Location = new System.Drawing.Point(117, 55);
      this.lbPublishDate.Name = "lbPublishDate";
      this.lbPublishDate.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.lbPublishDate.Size = new System.Drawing.Size(86, 20);
      this.lbPublishDate.TabIndex = 12;
      this.lbPublishDate.Text = "lbPublishDate";
      this.lbPublishDate.Values.ExtraText = "";
      this.lbPublishDate.Values.Image = null;
      this.lbPublishDate.Values.Text = "lbPublishDate";
      // 
      // lbYourVersion
      // 
      this.lbYourVersion.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
      this.lbYourVersion.Location = new System.Drawing.Point(117, 3);
      this.lbYourVersion.Name = "lbYourVersion";
      this.lbYourVersion.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.lbYourVersion.Size = new System.Drawing.Size(87, 20);
      this.lbYourVersion.TabIndex = 11;
      this.lbYourVersion.Text = "lbYourVersion";
      this.lbYourVersion.Values.ExtraText = "";
      this.lbYourVersion.Values.Image = null;
      this.lbYourVersion.Values.Text = "lbYourVersion";
      // 
      // lbAvailableVersion
      // 
      this.lbAvailableVersion.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
      this.lbAvailableVersion.Location = new System.Drawing.Point(117, 29);
      this.lbAvailableVersion.Name = "lbAvailableVersion";
      this.lbAvailableVersion.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.lbAvailableVersion.Size = new System.Drawing.Size(111, 20);
      this.lbAvailableVersion.TabIndex = 10;
      this.lbAvailableVersion.Text = "lbAvailableVersion";
      this.lbAvailableVersion.Values.ExtraText = "";
      this.lbAvailableVersion.Values.Image = null;
      this.lbAvailableVersion.Values.Text = "lbAvailableVersion";
      // 
      // kryptonLabel5
      // 
      this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
      this.kryptonLabel5.Location = new System.Drawing.Point(13, 3);
      this.kryptonLabel5.Name = "kryptonLabel5";
      this.kryptonLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.kryptonLabel5.Size = new System.Drawing.Size(71, 20);
      this.kryptonLabel5.TabIndex = 9;
      this.kryptonLabel5.Text = "Vaše verze:";
      this.kryptonLabel5.Values.ExtraText = "";
      this.kryptonLabel5.Values.Image = null;
      this.kryptonLabel5.Values.Text = "Vaše verze:";
      // 
      // kryptonLabel3
      // 
      this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
      this.kryptonLabel3.Location = new System.Drawing.Point(13, 81);
      this.kryptonLabel3.Name = "kryptonLabel3";
      this.kryptonLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.kryptonLabel3.Size = new System.Drawing.Size(85, 20);
      this.kryptonLabel3.TabIndex = 7;
      this.kryptonLabel3.Text = "Ke stažení na:";
      this.kryptonLabel3.Values.ExtraText = "";
      this.kryptonLabel3.Values.Image = null;
      this.kryptonLabel3.Values.Text = "Ke stažení na:";
      // 
      // kryptonLabel2
      // 
      this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
      this.kryptonLabel2.Location = new System.Drawing.Point(13, 55);
      this.kryptonLabel2.Name = "kryptonLabel2";
      this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.kryptonLabel2.Size = new System.Drawing.Size(89, 20);
      this.kryptonLabel2.TabIndex = 6;
      this.kryptonLabel2.Text = "Datum vydání:";
      this.kryptonLabel2.Values.ExtraText = "";
      this.kryptonLabel2.Values.Image = null;
      this.kryptonLabel2.Values.Text = "Datum vydání:";
      // 
      // kryptonLabel1
      // 
      this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
      this.kryptonLabel1.Location = new System.Drawing.Point(13, 29);
      this.kryptonLabel1.Name = "kryptonLabel1";
      this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.kryptonLabel1.Size = new System.Drawing.Size(98, 20);
      this.kryptonLabel1.TabIndex = 5;
      this.kryptonLabel1.Text = "Dostupná verze:";
      this.kryptonLabel1.Values.ExtraText = "";
      this.kryptonLabel1.Values.Image = null;
      this.kryptonLabel1.Values.Text = "Dostupná verze:";
      // 
      // pbCheckingForUpdates
      // 
      this.pbCheckingForUpdates.Location = new System.Drawing.Point(12, 103);
      this.pbCheckingForUpdates.Name = "pbCheckingForUpdates";
      this.pbCheckingForUpdates.Size = new System.Drawing.Size(407, 19);
      this.pbCheckingForUpdates.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      this.pbCheckingForUpdates.TabIndex = 5;
      // 
      // lbAction
      // 
      this.lbAction.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
      this.lbAction.Location = new System.Drawing.Point(12, 77);
      this.lbAction.Name = "lbAction";
      this.lbAction.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.lbAction.Size = new System.Drawing.Size(56, 20);
      this.lbAction.TabIndex = 4;
      this.lbAction.Text = "lbAction";
      this.lbAction.Values.ExtraText = "";
      this.lbAction.Values.Image = null;
      this.lbAction.Values.Text = "lbAction";
      // 
      // btOk
      // 
      this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btOk.AutoSize = true;
      this.btOk.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
      this.btOk.Location = new System.Drawing.Point(437, 297);
      this.btOk.Name = "btOk";
      this.btOk.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.btOk.Size = new System.Drawing.Size(96, 25);
      this.btOk.TabIndex = 3;
      this.btOk.Text = "OK";
      this.btOk.Values.ExtraText = "";
      this.btOk.Values.Image = null;
      this.btOk.Values.ImageStates.ImageCheckedNormal = null;
      this.btOk.Values.ImageStates.ImageCheckedPressed = null;
      this.btOk.Values.ImageStates.ImageCheckedTracking = null;
      this.btOk.Values.Text = "OK";
      this.btOk.Visible = false;
      this.btOk.Click += new System.EventHandler(this.btOk_Click);
      // 
      // btCancel
      // 
      this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btCancel.AutoSize = true;
      this.btCancel.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
      this.btCancel.Location = new System.Drawing.Point(437, 297);
      this.btCancel.Name = "btCancel";
      this.btCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
      this.btCancel.Size = new System.Drawing.Size(96, 25);
      this.btCancel.TabIndex = 2;
      this.btCancel.Text = "Zrušit";
      this.btCancel.Values.ExtraText = "";
      this.btCancel.Values.Image = null;
      this.btCancel.Values.ImageStates.ImageCheckedNormal = null;
      this.btCancel.Values.ImageStates.ImageCheckedPressed = null;
      this.btCancel.Values.ImageStates.ImageCheckedTracking = null;
      this.btCancel.Values.Text = "Zrušit";
      this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
      // 
      // bwCheckingNewVersion
      // 
      this.bwCheckingNewVersion.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCheckingNewVersion_DoWork);
      this.bwCheckingNewVersion.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCheckingNewVersion_RunWorkerCompleted);
      // 
      // CheckForNewVersionDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.ClientSize = new System.Drawing.Size(545, 334);
      this.Controls.Add(this.kryptonPanel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CheckForNewVersionDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Aktualizace aplikace";
      this.Load += new System.EventHandler(this.CheckForNewVersionDialog_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CheckForNewVersionDialog_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
      this.kryptonPanel.ResumeLayout(false);
      this.kryptonPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
      this.kryptonGroup1.Panel.ResumeLayout(false);
      this.kryptonGroup1.Panel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
      this.kryptonGroup1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelNewVersion)).EndInit();
      this.panelNewVersion.ResumeLayout(false);
      this.panelNewVersion.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
