/*
 * Runs message synchronization for a list of data boxes on a BackgroundWorker while a small dialog
 * shows the current box, step text and progress. Load starts the worker. DoWork goes through the
 * boxes in order, and during each box's SynchronizeMessages call the step handler marshals label
 * and progress updates back to the UI thread. A failure opens an error box that blocks the worker
 * until the user picks a button. The databox, cancel and databoxException fields are shared
 * between the worker and the UI handlers, and RunWorkerCompleted reads them to build the final
 * summary and swap Cancel for OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ISDSLibrary;

namespace ISDSWindowsClient.Message
{
    public class DownloadDialog : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSecondRow;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbFirstRow;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btOK;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbDataBoxNameLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbDataBoxName;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Boxes are processed in list order, and Count also decides which buttons the error box
        /// offers and whether the name label is hidden at the end.
        /// </summary>
        private List<DataBox> dataBoxes;
        /// <summary>
        /// The box currently or most recently synchronized. It is written on the worker thread and
        /// read by the step handler, the Cancel click and RunWorkerCompleted.
        /// </summary>
        private DataBox databox;
        DataBoxException databoxException;
        /// <summary>
        /// Set by the Cancel button or by Abort/Cancel in the error box, and read by the worker at
        /// the start of each box.
        /// </summary>
        private bool cancel = false;

        /// <summary>
        /// Only stores the list; nothing is synchronized until the form's Load event fires.
        /// </summary>
        public DownloadDialog(List<DataBox> dataBoxes)
        {
            this.dataBoxes = dataBoxes;
            InitializeComponent();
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
        /// btOK and btCancel share the point 114,116, and lbSecondRow overlaps progressBar1. The
        /// code keeps only one of each pair visible at a time. The title bar has no close button,
        /// so the dialog closes through the code setting DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbDataBoxName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbDataBoxNameLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbSecondRow = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbFirstRow = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 70);
            this.progressBar1.MarqueeAnimationSpeed = 25;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(309, 22);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 1;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.lbDataBoxName);
            this.kryptonPanel1.Controls.Add(this.lbDataBoxNameLabel);
            this.kryptonPanel1.Controls.Add(this.btOK);
            this.kryptonPanel1.Controls.Add(this.lbSecondRow);
            this.kryptonPanel1.Controls.Add(this.lbFirstRow);
            this.kryptonPanel1.Controls.Add(this.btCancel);
            this.kryptonPanel1.Controls.Add(this.progressBar1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)20;
            this.kryptonPanel1.Size = new System.Drawing.Size(331, 152);
            this.kryptonPanel1.TabIndex = 5;
            // 
            // lbDataBoxName
            // 
            this.lbDataBoxName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbDataBoxName.Location = new System.Drawing.Point(109, 10);
            this.lbDataBoxName.Margin = new System.Windows.Forms.Padding(2);
            this.lbDataBoxName.Name = "lbDataBoxName";
            this.lbDataBoxName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbDataBoxName.Size = new System.Drawing.Size(15, 20);
            this.lbDataBoxName.TabIndex = 10;
            this.lbDataBoxName.Text = "-";
            this.lbDataBoxName.Values.ExtraText = "";
            this.lbDataBoxName.Values.Image = null;
            this.lbDataBoxName.Values.Text = "-";
            // 
            // lbDataBoxNameLabel
            // 
            this.lbDataBoxNameLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbDataBoxNameLabel.Location = new System.Drawing.Point(9, 10);
            this.lbDataBoxNameLabel.Margin = new System.Windows.Forms.Padding(2);
            this.lbDataBoxNameLabel.Name = "lbDataBoxNameLabel";
            this.lbDataBoxNameLabel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbDataBoxNameLabel.Size = new System.Drawing.Size(103, 20);
            this.lbDataBoxNameLabel.TabIndex = 9;
            this.lbDataBoxNameLabel.Text = "Datová schránka:";
            this.lbDataBoxNameLabel.Values.ExtraText = "";
            this.lbDataBoxNameLabel.Values.Image = null;
            this.lbDataBoxNameLabel.Values.Text = "Datová schránka:";
            // 
            // btOK
            // 
            this.btOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btOK.AutoSize = true;
            this.btOK.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btOK.Location = new System.Drawing.Point(114, 116);
            this.btOK.Name = "btOK";
            this.btOK.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btOK.Size = new System.Drawing.Size(90, 25);
            this.btOK.TabIndex = 8;
            this.btOK.Text = "OK";
            this.btOK.Values.ExtraText = "";
            this.btOK.Values.Image = null;
            this.btOK.Values.ImageStates.ImageCheckedNormal = null;
            this.btOK.Values.ImageStates.ImageCheckedPressed = null;
            this.btOK.Values.ImageStates.ImageCheckedTracking = null;
            this.btOK.Values.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // lbSecondRow
            // 
            this.lbSecondRow.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbSecondRow.Location = new System.Drawing.Point(10, 61);
            this.lbSecondRow.Name = "lbSecondRow";
            this.lbSecondRow.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbSecondRow.Size = new System.Drawing.Size(88, 20);
            this.lbSecondRow.TabIndex = 7;
            this.lbSecondRow.Text = "kryptonLabel2";
            this.lbSecondRow.Values.ExtraText = "";
            this.lbSecondRow.Values.Image = null;
            this.lbSecondRow.Values.Text = "kryptonLabel2";
            // 
            // lbFirstRow
            // 
            this.lbFirstRow.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lbFirstRow.Location = new System.Drawing.Point(10, 35);
            this.lbFirstRow.Name = "lbFirstRow";
            this.lbFirstRow.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbFirstRow.Size = new System.Drawing.Size(88, 20);
            this.lbFirstRow.TabIndex = 6;
            this.lbFirstRow.Text = "kryptonLabel1";
            this.lbFirstRow.Values.ExtraText = "";
            this.lbFirstRow.Values.Image = null;
            this.lbFirstRow.Values.Text = "kryptonLabel1";
            // 
            // btCancel
            // 
            this.btCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btCancel.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btCancel.Location = new System.Drawing.Point(114, 116);
            this.btCancel.Name = "btCancel";
            this.btCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btCancel.Size = new System.Drawing.Size(90, 25);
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
            // DownloadDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 152);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stahování zpráv";
            this.Load += new System.EventHandler(this.DownloadDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Starting from Load means the form's controls exist before the worker first marshals
        /// calls onto them.
        /// </summary>
        private void DownloadDialog_Load(object sender, EventArgs e)
        {
            RunDownload();
        }

        /// <summary>
        /// Shows Cancel in place of OK and hides the second row, which the running progress bar
        /// covers.
        /// </summary>
        private void RunDownload()
        {
            this.btOK.Visible = false;
            this.btCancel.Visible = true;
            this.btCancel.UseWaitCursor = false;
            this.UseWaitCursor = false;
            // The worker starts right away when the form loads. The labels set after this call are
            // still applied before any callback from the worker can run on the UI thread.
            this.backgroundWorker1.RunWorkerAsync();
            this.lbFirstRow.Text = "Probíhá kontrola nových zpráv v datové schránce ...";
            this.lbSecondRow.Visible = false;
        }

        private delegate void SetFirstRowLabelCallback(string text);
        /// <summary>
        /// Invoke waits for the UI thread, so the worker pauses until the label text has been
        /// applied.
        /// </summary>
        private void SetFirstRowLabelAsync(string text)
        {
            if (this.lbFirstRow.InvokeRequired)
            {
                SetFirstRowLabelCallback d = new SetFirstRowLabelCallback(SetFirstRowLabelAsync);
                // Through the label itself: the worker starts in Load, before the form knows its own thread.
                this.lbFirstRow.Invoke(d, new object[] { text });
            }
            else
            {
                this.lbFirstRow.Text = text;
            }
        }

        private delegate void SetProgressBarCallback(int currect, int maximum);
        /// <summary>
        /// Minimum and Maximum are set before Value, because ProgressBar throws if Value falls
        /// outside that range. For example, message 3 of 10 shows the bar 30 percent full.
        /// </summary>
        private void SetProgressBarAsync(int current, int maximum)
        {
            if (this.progressBar1.InvokeRequired)
            {
                SetProgressBarCallback d = new SetProgressBarCallback(SetProgressBarAsync);
                this.progressBar1.Invoke(d, new object[] { current, maximum });
            }
            else
            {
                // A value of 0 means no message count is known yet, so the bar stays in marquee
                // mode.
                this.progressBar1.Style = current > 0 ? ProgressBarStyle.Continuous : ProgressBarStyle.Marquee;
                this.progressBar1.Minimum = 0;
                this.progressBar1.Maximum = maximum;
                this.progressBar1.Value = current;
            }
        }

        /// <summary>
        /// Runs on the worker thread. The only result is the DownloadMessageInfo placed in
        /// e.Result.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // These are per-box outputs, overwritten by each call and then folded into info.
            bool invalid, error;
            int count = 0, newCount = 0;
            // Collects the flags across boxes. The message total is only written after the loop
            // ends.
            MainForm.DownloadMessageInfo info = new MainForm.DownloadMessageInfo();

            for (int i = 0; i < dataBoxes.Count; i++)
            {
                // The cancel flag is only checked between boxes. The box currently being processed
                // is stopped through cancelSynchronizing and AbortDownload.
                if (cancel) break;

                // This is assigned before the handler is attached, so step notifications and the
                // Cancel button act on the box now being synchronized.
                databox = dataBoxes[i];
                // The label belongs to the UI thread (this runs on the worker's).
                this.lbDataBoxName.Invoke(new SetFirstRowLabelCallback(delegate(string text) { this.lbDataBoxName.Text = text; }), databox.DataBoxName);

                try
                {
                    // This is cleared before every attempt. RunWorkerCompleted therefore sees an
                    // exception only if the last attempt made failed and was then cancelled or
                    // aborted.
                    databoxException = null;
                    // The handler is attached for each attempt and removed in finally, so a
                    // retried box never ends up with two handlers.
                    databox.SynchronizingStepChanged += new DataBox.DataBoxAsyncHandler(databox_SynchronizingStepChanged);
                    // count and newCount (downloaded received and sent messages) keep accumulating
                    // across all boxes. They are not reset per box.
                    int peeked, received, sent, receivedUnread, receivedUpdated, sentUnread, sentUpdated; bool hasRight;
                    // Of the out values, only received, sent, invalid and error are used
                    // afterwards.
                    databox.SynchronizeMessages(null, false, false, out peeked, out received, out sent, out receivedUnread, out receivedUpdated, out sentUnread, out sentUpdated, out invalid, out error, out hasRight, null);
                    count += received; newCount += sent;
                    // The flags are ORed, so once any box reports invalid or error it stays set.
                    // For example, false, true, false gives true.
                    info.invalid |= invalid;
                    info.error |= error;
                }
                catch (DataBoxException ex)
                {
                    databoxException = ex;
                    // The last box gets Retry/Cancel instead of Abort/Retry/Ignore, because
                    // ignoring it would leave no further box to move on to.
                    MessageBoxButtons mbb = i == dataBoxes.Count - 1 ? MessageBoxButtons.RetryCancel : MessageBoxButtons.AbortRetryIgnore;
                    // The worker blocks here until the user answers. With three boxes, a failure
                    // on index 1 offers Abort/Retry/Ignore, and a failure on index 2 offers
                    // Retry/Cancel.
                    switch (MessageBoxShowAsync(DataBox.GetConnectErrorText(ex), "Chyba", mbb, MessageBoxIcon.Error))
                    {
                        case DialogResult.Cancel:
                        case DialogResult.Abort:
                            // Setting cancel makes the loop stop at its next check, even after the
                            // finally block runs.
                            databox.cancelSynchronizing = true;
                            cancel = true;
                            break;

                        case DialogResult.Retry:
                            // This undoes the loop's i++, so the same box is synchronized again on
                            // the next pass.
                            i--;
                            break;

                        case DialogResult.Ignore:
                            break;
                    }
                }
                finally
                {
                    // Removal works with a fresh delegate because delegates compare by target and
                    // method. This runs whether the call succeeded or threw.
                    databox.SynchronizingStepChanged -= new DataBox.DataBoxAsyncHandler(databox_SynchronizingStepChanged);
                }
            }

            // The total reported is the sum of both counters, e.g. count 3 and newCount 2 give 5.
            info.count = count + newCount;
            e.Result = info;
        }

        private delegate DialogResult ShowMessagemCallback(string text, string caption, MessageBoxButtons mbb, MessageBoxIcon mbi);
        /// <summary>
        /// The call marshals itself onto the form's thread when needed, so the worker can ask the
        /// user and get the chosen button back.
        /// </summary>
        private DialogResult MessageBoxShowAsync(string text, string caption, MessageBoxButtons mbb, MessageBoxIcon mbi)
        {
            if (this.InvokeRequired)
            {
                ShowMessagemCallback d = new ShowMessagemCallback(MessageBoxShowAsync);
                // BeginInvoke followed by WaitOne keeps the worker thread blocked until the user
                // closes the message box on the UI thread. EndInvoke then returns the button the
                // user chose.
                IAsyncResult result = this.BeginInvoke(d, new object[] { text, caption, mbb, mbi });
                result.AsyncWaitHandle.WaitOne();
                return (DialogResult)this.EndInvoke(result);
            }
            else
            {
                return MessageBox.Show(text, caption, mbb, mbi);
            }
        }

        /// <summary>
        /// The handler reads the progress from the databox field rather than from sender. It relies
        /// on the Set...Async helpers, since it may be raised off the UI thread.
        /// </summary>
        private void databox_SynchronizingStepChanged(object sender, DataBox.EventArgsDataBoxAsync e)
        {
            // Only synchronous step notifications update the labels and the progress bar.
            if (!e.Asynchronous)
            {
                this.SetFirstRowLabelAsync(databox.SychronizingStep);
                // The range check keeps Value between 1 and Maximum, so the progress bar never
                // receives an out-of-range value.
                if (databox.CurrentSynchronizingMessage > 0 && databox.CurrentSynchronizingMessage <= databox.ToSychronizeMessageCount)
                    this.SetProgressBarAsync(databox.CurrentSynchronizingMessage, databox.ToSychronizeMessageCount);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that called RunWorkerAsync, which is the UI
        /// thread from Load, so controls are touched directly.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failure that was not retried closes the dialog with Cancel and shows no summary.
            if (databoxException != null)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                MainForm.DownloadMessageInfo info = (MainForm.DownloadMessageInfo)e.Result;
                // This reads the flag of the last box processed, and it is reset here so that box
                // can be synchronized again later.
                if (databox.cancelSynchronizing)
                {
                    this.lbFirstRow.Text = "Stahování zpráv bylo zrušeno.";
                    databox.cancelSynchronizing = false;
                }
                else
                {
                    this.lbFirstRow.Text = "Stahování zpráv bylo úspěšně dokončeno.";
                    this.lbSecondRow.Text = "Počet stáhnutých zpráv: " + info.count;
                    this.lbSecondRow.Visible = true;
                }
                // Save errors take precedence over validity warnings, and both replace the success
                // or cancel text set above.
                if (info.error) this.lbFirstRow.Text = "Jedna nebo více zpráv se nepodařilo uložit!";
                else if (info.invalid) this.lbFirstRow.Text = "Jedna nebo více zpráv nejsou zcela validní.";
            }
            // This switches the dialog to its finished state: OK replaces Cancel, and the bar
            // gives way to the second row.
            this.progressBar1.Visible = false;
            this.UseWaitCursor = false;
            this.btCancel.Visible = false;
            this.btOK.Visible = true;
            // With several boxes the name label would only show the last box, so the label is
            // hidden.
            if (dataBoxes.Count > 1)
            {
                this.lbDataBoxNameLabel.Visible = false;
                this.lbDataBoxName.Visible = false;
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog and passes OK to the
            // caller.
            this.DialogResult = DialogResult.OK; 
        }

        /// <summary>
        /// This button occupies the same position as btOK, and RunDownload and RunWorkerCompleted
        /// switch which one of them is visible.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            // This only raises flags and asks the current box to abort. The worker then finishes
            // on its own, and RunWorkerCompleted updates the dialog.
            cancel = true;
            databox.cancelSynchronizing = true;
            databox.AbortDownload();
            // A later step notification from the worker can still replace this text.
            lbFirstRow.Text = "Rušení zbývajících operací ...";
            // This is disabled so a second click cannot repeat the abort while the worker is
            // finishing.
            btCancel.Enabled = false;
        }
    }
}
