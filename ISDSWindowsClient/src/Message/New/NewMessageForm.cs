/*
 * Lets the user compose a new data message or continue a saved concept, and send or store it.
 * Every constructor chains to NewMessageFormInit, which builds the controls and passes the box to
 * messageDetail1. That control holds the message content and does the sending, the file dialog and
 * the recipient filling, while this form connects the toolbar buttons to it. The box comes either
 * as a plain DataBox or as a SharedDataBox wrapper, and later code checks the wrapper first to
 * choose which one to use. conceptID links the form to a stored concept: saving creates or updates
 * it, and a successful send deletes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ISDS;
using ISDSLibrary;

namespace ISDSWindowsClient.Message.New
{
    /// <summary>
    /// Form for composing a new data message or editing a saved concept, bound to either a plain
    /// DataBox or a SharedDataBox.
    /// </summary>
    public class NewMessageForm : KryptonForm
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton tsbtSend;
        private MessageDetail messageDetail1;
        private System.Windows.Forms.ToolStripButton tsbtAddFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtCancel;
        private System.Windows.Forms.ToolStripButton tsbtSaveAsConcept;
        private MainForm mainForm;

        private System.ComponentModel.IContainer components = null;
        private ISDSLibrary.DataBox databox = null;
        private SharedDataBox sharedDataBox = null;
        /// <summary>
        /// -1 means the message is not yet a stored concept; any value &gt;= 0 is the concept's
        /// database ID, set on load or after the first save.
        /// </summary>
        private int conceptID = -1;
        /// <summary>
        /// With a null main form, RefreshMainForm does nothing, so the main window is not updated
        /// when a form built this way saves or closes.
        /// </summary>
        public NewMessageForm(ISDSLibrary.DataBox databox):this(databox,(MainForm)null){}

        /// <summary>
        /// Keeps the plain box in databox; sharedDataBox stays null, which later code uses to pick
        /// this box for saving and refreshing.
        /// </summary>
        public NewMessageForm(ISDSLibrary.DataBox databox, MainForm mainForm)
        {
            this.databox = databox;
            NewMessageFormInit(databox, mainForm);
        }

        /// <summary>
        /// Keeps only the shared wrapper; databox stays null, so every use of databox must first
        /// check sharedDataBox.
        /// </summary>
        public NewMessageForm(SharedDataBox sharedDataBox, MainForm mainForm)
        {
            this.sharedDataBox = sharedDataBox;
            NewMessageFormInit(sharedDataBox.DataBox,mainForm);
        }

        /// <summary>
        /// InitializeComponent must run before messageDetail1 is touched, because the control is
        /// created there.
        /// </summary>
        private void NewMessageFormInit(ISDSLibrary.DataBox databox, MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
            // InitializeComponent sets UsedFor and leaves DataBox null, so both are assigned here
            // once the control exists.
            messageDetail1.UsedFor = MessageDetail.UsedForInit.NewMessage;
            messageDetail1.DataBox = databox;
            // The title bar then follows the subject as the user types, not only when the form
            // loads.
            messageDetail1.SubjectTextChanged+=new EventHandler(messageDetail1_SubjectTextChanged);
            // This runs after InitializeComponent and replaces the icon loaded there from the
            // form's resources.
            this.Icon = Properties.Resources.mivavo;
        }
        public NewMessageForm(ISDSLibrary.DataBox databox, ISDS.ISDSDM dm) :
            this(databox,dm, (MainForm)null)
        {}
        /// <summary>
        /// Chained constructor has already built the form, so the recipient can be filled from the
        /// given message's sender.
        /// </summary>
        public NewMessageForm(ISDSLibrary.DataBox databox, ISDS.ISDSDM dm, MainForm mainForm): this(databox, mainForm)
        {
            // The chained constructor has already set databox and the main form, so only the
            // recipient remains to be filled.
            messageDetail1.SetRecipientFromSender(dm);
        }

        public NewMessageForm(SharedDataBox sharedDataBox, ISDS.ISDSDM dm, MainForm mainForm) : this(sharedDataBox, mainForm)
        {
            messageDetail1.SetRecipientFromSender(dm);
        }

        //concept
        public NewMessageForm(ISDSLibrary.DataBox dataBox, ISDSDeliveredMessage message, int conceptID, MainForm mainForm) : this(dataBox,mainForm)
        {
            // With an ID of 0 or more, a later save updates this record instead of inserting a new
            // one, and a successful send deletes it.
            this.conceptID = conceptID;
            messageDetail1.FillFormWithMessageData(message);
        }

        //concept
        public NewMessageForm(SharedDataBox sharedDataBox, ISDSDeliveredMessage message, int conceptID, MainForm mainForm) : this(sharedDataBox, mainForm)
        {
            this.conceptID = conceptID;
            // The message's fields and attachments are put into the detail control, so the form
            // reopens the concept as it was stored.
            messageDetail1.FillFormWithMessageData(message);
        }

        protected override void Dispose(bool disposing)
        {
            // The container holds the image list created with it; the other controls are released
            // through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewMessageForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtSend = new System.Windows.Forms.ToolStripButton();
            this.tsbtSaveAsConcept = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtAddFile = new System.Windows.Forms.ToolStripButton();
            this.tsbtCancel = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.messageDetail1 = new MessageDetail();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsbtSend,
                this.tsbtSaveAsConcept,
                this.toolStripSeparator3,
                this.tsbtAddFile,
                this.tsbtCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(514, 54);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtSend
            // 
            this.tsbtSend.Image = Properties.Resources.ei0067_32;
            this.tsbtSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtSend.Name = "tsbtSend";
            this.tsbtSend.Size = new System.Drawing.Size(51, 51);
            this.tsbtSend.Text = "Odeslat";
            this.tsbtSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtSend.Click += new System.EventHandler(this.tsbtSend_Click);
            // 
            // tsbtSaveAsConcept
            // 
            this.tsbtSaveAsConcept.Image = Properties.Resources.ei0092_32;
            this.tsbtSaveAsConcept.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtSaveAsConcept.Name = "tsbtSaveAsConcept";
            this.tsbtSaveAsConcept.Size = new System.Drawing.Size(87, 51);
            this.tsbtSaveAsConcept.Text = "Uložit koncept";
            this.tsbtSaveAsConcept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtSaveAsConcept.Click += new System.EventHandler(this.tsbtSaveAsConcept_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 54);
            // 
            // tsbtAddFile
            // 
            this.tsbtAddFile.Image = Properties.Resources.attachment32x32;
            this.tsbtAddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtAddFile.Name = "tsbtAddFile";
            this.tsbtAddFile.Size = new System.Drawing.Size(49, 51);
            this.tsbtAddFile.Text = "Připojit";
            this.tsbtAddFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtAddFile.Click += new System.EventHandler(this.tsbtAddFile_Click);
            // 
            // tsbtCancel
            // 
            this.tsbtCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtCancel.Image = Properties.Resources.Crystal_button_cancel;
            this.tsbtCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtCancel.Name = "tsbtCancel";
            this.tsbtCancel.Size = new System.Drawing.Size(41, 51);
            this.tsbtCancel.Text = "Zrušit";
            this.tsbtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtCancel.Click += new System.EventHandler(this.tsbtCancel_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "attachment32x32.png");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = resources.GetString("openFileDialog1.Filter");
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.ShowReadOnly = true;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // messageDetail1
            // 
            this.messageDetail1.DataBox = null;
            this.messageDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageDetail1.Location = new System.Drawing.Point(0, 54);
            this.messageDetail1.MinimumSize = new System.Drawing.Size(514, 535);
            this.messageDetail1.Name = "messageDetail1";
            this.messageDetail1.ServerBox = null;
            this.messageDetail1.Size = new System.Drawing.Size(514, 592);
            this.messageDetail1.TabIndex = 0;
            this.messageDetail1.UsedFor = MessageDetail.UsedForInit.NewMessage;
            // 
            // NewMessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 646);
            this.Controls.Add(this.messageDetail1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(530, 684);
            this.Name = "NewMessageForm";
            this.Text = "NewMessage";
            this.Load += new System.EventHandler(this.NewMessage_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NewMessageForm_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void messageDetail1_SubjectTextChanged(object sender, EventArgs e)
        {
            RefreshTitleBarText();
        }

        /// <summary>
        /// A shared box limits sending and saving concepts to the rights granted; a plain box
        /// leaves both buttons enabled.
        /// </summary>
        private void NewMessage_Load(object sender, EventArgs e)
        {
            RefreshTitleBarText();
            if (sharedDataBox != null)
            {
                // Each button follows one right: a shared box with Rights.New false cannot send,
                // and with Rights.Concepts false it cannot save a concept.
                tsbtSend.Enabled = sharedDataBox.Rights.New;
                tsbtSaveAsConcept.Enabled = sharedDataBox.Rights.Concepts;
            }

            // The detail control may flag during setup that the form cannot be used; closing is
            // deferred to Load because a form cannot be closed from its constructor.
            if (messageDetail1.shouldBeClosed) Close();
        }

        private void RefreshTitleBarText()
        {
            // When the subject is null or empty, a placeholder follows the prefix, so the title
            // never ends in a bare colon.
            this.Text = "Nová datová zpráva: " + (!String.IsNullOrEmpty(messageDetail1.Subject) ? messageDetail1.Subject : "[Věc nezadána]");
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Toolbar
        /// <summary>
        /// The concept is deleted only after a successful send, so a failed send keeps the draft.
        /// </summary>
        private void tsbtSend_Click(object sender, EventArgs e)
        {

            Boolean result=false;

            // A false result leaves the form open with its content intact, so the user can correct
            // it and try again.
            result = messageDetail1.SendNewMessage();
            if (result) //pokud skončila metoda odeslat úspěchem -> zavřít formulář
            {
                // An ID of -1 means the message was never stored, so there is no concept to
                // delete.
                if (conceptID >= 0)//pokud jde o koncept, tak jej smazat
                    ISDSLibrary.ISDSDBDataSet.DeleteConceptMessage(conceptID);
                this.Close();
            }
        }

        /// <summary>
        /// The first save stores a new concept and keeps its ID; later saves update the same record
        /// instead of creating duplicates.
        /// </summary>
        private void tsbtSaveAsConcept_Click(object sender, EventArgs e)
        {
            ISDSDeliveredMessage message = messageDetail1.GetMessage();
            // The concept is stored under the GUID of the underlying box, so a shared box and a
            // plain box for the same DataBox end up under the same key.
            DataBox usedDataBox = sharedDataBox != null ? sharedDataBox.DataBox : databox;
            if (conceptID >= 0)
                conceptID = ISDSLibrary.ISDSDBDataSet.UpdateConceptMessage(message, usedDataBox.DataBoxGuid, conceptID);
            else
                conceptID = ISDSLibrary.ISDSDBDataSet.SaveConceptMessage(message, usedDataBox.DataBoxGuid);
            // Attachments are reloaded from the saved message so the form shows what was actually
            // stored.
            messageDetail1.FillFormWithAttachments(message.DeliveredFiles.Files, message.DeliveredFiles.signed);
            // Saving leaves the form open, so the main window is refreshed now rather than only
            // when the form closes.
            RefreshMainForm();
        }

        private void tsbtAddFile_Click(object sender, EventArgs e)
        {
            messageDetail1.AddFileDialog();
        }

        private void tsbtCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        public void SetRecipient(ISDSOwnerInfo ownerInfo)
        {
            // A public entry point that lets callers outside this form set the recipient after the
            // form has been built.
            messageDetail1.SetRecipient(ownerInfo);
        }

        /// <summary>
        /// Closing always refreshes the main window so new sent items or concepts appear in its
        /// list.
        /// </summary>
        private void NewMessageForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            RefreshMainForm();
        }

        /// <summary>
        /// Refreshes whichever box this form was opened for; does nothing when no main form was
        /// passed.
        /// </summary>
        private void RefreshMainForm()
        {
            if (mainForm != null)
            {
                // The shared wrapper is passed when present, so the main form refreshes the view
                // it opened this message from.
                if (sharedDataBox != null) mainForm.Refresh(sharedDataBox);
                else mainForm.Refresh(databox);
            }
        }
    }
}
