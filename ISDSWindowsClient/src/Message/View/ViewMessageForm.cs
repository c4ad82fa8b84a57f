/*
 * Shows one data message in a toolbar window, in one of two modes chosen by the constructor: a
 * message from a local data box (own or shared), or a message held by a server box. On Load the
 * form fills the MessageDetail control from whichever source it was given and turns toolbar
 * actions on or off to match the mode, the shared-box rights and the message state; Shown then
 * applies the license to the print and export button. Print, preview, PDF/XPS export and PDF/XPS
 * e-mail all rebuild a report through MakeReport and generate its pages into the pages field;
 * printing walks those pages with currentPrintPageNumber, while export and e-mail publish the
 * report to a file. Server-box actions call the server box, raise an event for the owner and close
 * the form, and the signed-message actions decrypt a stored ZFO file selected by
 * SignedMessageGuid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing.Printing;
using ISDSLibrary;
using System.ComponentModel;
using System.Xml.Serialization;
using ComponentFactory.Krypton.Toolkit;

using ISDS;
using ISDSLibrary.ServerBoxServiceAPI;



namespace ISDSWindowsClient.Message.View
{
    public partial class ViewMessageForm : KryptonForm
    {
        /// <summary>
        /// Raised by the Reply button with this form as sender. The form builds no reply itself, so
        /// without a subscriber the button does nothing.
        /// </summary>
        public event EventHandler ReplyMessageHandler;

        /// <summary>
        /// The delivered message given to a data-box constructor. It stays null when the form was
        /// built for a server box.
        /// </summary>
        public ISDS.ISDSDeliveredMessage Message
        {
            get
            {
                return message;
            }
        }

        /// <summary>
        /// At most one of dataBox and sharedDataBox is set, by the matching constructor. Load
        /// checks both to choose data-box mode, and sharedDataBox also supplies the rights that
        /// control Reply.
        /// </summary>
        private ISDSLibrary.DataBox dataBox = null;
        private SharedDataBox sharedDataBox = null;

        // tyto propertki nejsou v ISDSLibrary.DataBox, tak je budu uchovavat zde
        ISDSDeliveredMessage message;
        /// <summary>
        /// Set only by the server-box constructor. Its ID is what the hand-over, accept and deny
        /// calls send to the server, and its ID_ISDS goes into the title.
        /// </summary>
        ServerBoxMessage serverBoxMessage;
        /// <summary>
        /// Backing field of SignedMessageGuid. Constructors write it through the property so the
        /// signed-message button follows it.
        /// </summary>
        Guid? signedMessageGuid;
        /// <summary>
        /// Chooses "doručená" or "odeslaná" in the report and is passed to the timestamp lookup in
        /// MakeReport.
        /// </summary>
        bool receivedNotSent;
        /// <summary>
        /// Passed unchanged to DeliveryInfoForm when the delivery history is opened.
        /// </summary>
        int dbId;


        /// <summary>
        /// Non-null only in server-box mode. Load takes the server-box branch only when neither
        /// data-box field is set and this one is.
        /// </summary>
        private ServerBox serverBox = null;

        /// <summary>
        /// Raised after SetAcceptor succeeds, with the server box in the event arguments, just
        /// before the form closes.
        /// </summary>
        public delegate void MessageForAcceptorHandler(object source, EventArgsServerBox e);
        public event MessageForAcceptorHandler MessageForAcceptorEvent;

        /// <summary>
        /// Raised after AcceptMessage succeeds, with the server box in the event arguments, just
        /// before the form closes.
        /// </summary>
        public delegate void MessageAcceptedHandler(object source, EventArgsServerBox e);
        public event MessageAcceptedHandler MessageAcceptedEvent;

        /// <summary>
        /// Raised after DenyMessage succeeds, with the server box in the event arguments, just
        /// before the form closes.
        /// </summary>
        public delegate void MessageDeniedHandler(object source, EventArgsServerBox e);
        public event MessageDeniedHandler MessageDeniedEvent;


        #region Konstruktor ViewMessageForm
        /// <summary>
        /// Base constructor that every other constructor chains to. It builds the designer
        /// controls, sets the detail control to view mode again, hooks subject changes to the
        /// window title and replaces the designer's icon with a resource icon.
        /// </summary>
        public ViewMessageForm()
        {
            InitializeComponent();
            this.messageDetail1.UsedFor = MessageDetail.UsedForInit.ViewMessage;
            // Each subject change replaces the whole window title with the subject, so the ID
            // suffix that Load appends is lost after a later change.
            messageDetail1.SubjectTextChanged += new EventHandler(messageDetail1_SubjectTextChanged);
            this.Icon = ISDSWindowsClient.Properties.Resources.recomando;
        }

        /// <summary>
        /// Data-box mode for the user's own box. The message comes from local storage, and the
        /// detail control gets the box so it can resolve box data.
        /// </summary>
        public ViewMessageForm(ISDSLibrary.DataBox dataBox, 
            ISDSDeliveredMessage message, Guid? signedMessageGuid, 
            bool receivedNotSent, int dbId)
            : this()
        {
            this.message = message;
            this.dataBox = dataBox;
            this.messageDetail1.DataBox = dataBox;
            // Set through the property so the signed-message split button is enabled only when a
            // GUID is present.
            this.SignedMessageGuid = signedMessageGuid;
            this.receivedNotSent = receivedNotSent;
            this.dbId = dbId;
        }

        /// <summary>
        /// Shared-box mode. The detail control gets the underlying DataBox, and the SharedDataBox
        /// itself is kept for its rights. sharedDataBox must not be null, because its DataBox is
        /// read here.
        /// </summary>
        public ViewMessageForm(SharedDataBox sharedDataBox,
            ISDSDeliveredMessage message, Guid? signedMessageGuid,
            bool receivedNotSent, int dbId)
            : this()
        {
            this.message = message;
            this.sharedDataBox = sharedDataBox;
            this.messageDetail1.DataBox = sharedDataBox.DataBox;
            this.SignedMessageGuid = signedMessageGuid;
            this.receivedNotSent = receivedNotSent;
            this.dbId = dbId;
        }

        /// <summary>
        /// Setting the value also enables the signed-message split button when a GUID is present
        /// and disables it when the value is null. This keeps open, save and e-mail of the ZFO
        /// unreachable without a stored signed message.
        /// </summary>
        public Guid? SignedMessageGuid
        {
            get
            {
                return signedMessageGuid;
            }
            set
            {
                signedMessageGuid = value;
                this.tssbtSignedMessage.Enabled = value.HasValue;
            }
        }

       

        /// <summary>
        /// Plain accessor. A change affects only reports built after it, because MakeReport reads
        /// the field each time it runs.
        /// </summary>
        public bool ReceivedNotSent
        {
            get
            {
                return receivedNotSent;
            }
            set
            {
                receivedNotSent = value;
            }
        }

        /// <summary>
        /// Server-box mode. message, dataBox and signedMessageGuid stay unset, so Load fills the
        /// form from serverBoxMessage and disables the actions that need a delivered message.
        /// </summary>
        public ViewMessageForm(ServerBox serverBox, ServerBoxMessage serverBoxMessage)
            : this()
        {
            this.serverBox = serverBox;
            this.messageDetail1.ServerBox = serverBox;            
            this.serverBoxMessage = serverBoxMessage;                    
        }
        #endregion

        /// <summary>
        /// A null or empty subject gives the placeholder title instead of a blank window caption.
        /// </summary>
        void  messageDetail1_SubjectTextChanged(object sender, EventArgs e)
        {
            this.Text = !string.IsNullOrEmpty(this.messageDetail1.Subject) ?
                this.messageDetail1.Subject :
                "[Věc nezadána]";
        }

        #region Nacitani formu
        /// <summary>
        /// Chooses the mode from the fields the constructor set, fills the detail control, collects
        /// the ISDS message ID for the title and configures the toolbar. For example, a shared box
        /// without the New right disables Reply, while an own box keeps the designer's enabled
        /// Reply. If no source was given, nothing is filled and the title ends in an empty ID.
        /// </summary>
        private void ViewMessageForm_Load(object sender, EventArgs e)
        {
            string IdIsdsHistory = "";
            if (this.dataBox != null || this.sharedDataBox != null)
            {
                messageDetail1.FillFormWithMessageData(message);
                IdIsdsHistory = this.message.MessageEnvelope.DM.ID;
                // Hand-over, accept and deny exist only for server-box messages.
                this.tssbtServerBoxActions.Visible = false;
                
                if (null != this.sharedDataBox)
                {
                    // Only shared boxes restrict Reply. Own-box forms keep the designer default,
                    // which is enabled.
                    this.tsbtReply.Enabled = this.sharedDataBox.Rights.New;
                }
            }
            else
            {
                if (this.serverBox != null)
                {
                    messageDetail1.FillFormWithMessageData(serverBoxMessage);
                    IdIsdsHistory = serverBoxMessage.ID_ISDS;
                    // Reply, delivery history and the signed message all read the delivered
                    // message or its GUID, and neither is set in server-box mode.
                    this.tsbtReply.Enabled =
                    this.tsbtDeliveryInfo.Enabled =
                    this.tssbtSignedMessage.Enabled = false;
                    // Pokud je zprava prijata a jeste se nemelo potvrzovat prijeti
                    this.předatToolStripMenuItem.Enabled = serverBoxMessage.IsReceivedNotSent && !serverBoxMessage.Accepted;
                    // jsem adresat (je to moje zprava)

                    bool TheMessageIsMine = false;
                    // Accept and deny are offered only for a received message that is not yet
                    // accepted and whose assigned user equals the user the server reports. A sent
                    // or already accepted message leaves both disabled without asking the server.
                    if (serverBoxMessage.IsReceivedNotSent && !serverBoxMessage.Accepted)
                    {
                        Guid? idUser = null;
                        try
                        {
                            // A failed call is reported and leaves idUser null, so accept and deny
                            // stay disabled and loading goes on.
                            idUser = this.serverBox.GetIdUser();
                        }
                        catch (Exception ex)
                        {
                            MessageDialogs.ShowError("Nelze se spojit se serverem." + ex.Message);
                        }
                        // IdUser is parsed as a GUID string and compared by value with the
                        // server's user ID.
                        if (idUser.HasValue)
                            TheMessageIsMine = (
                                new Guid(this.serverBoxMessage.IdUser) == idUser.Value);
                    }

                    this.přijmoutToolStripMenuItem.Enabled =
                        this.odmítnoutToolStripMenuItem.Enabled =
                        TheMessageIsMine;
                }
            }

            // Appended once, after the branches. Later subject changes replace the whole title, as
            // noted above.
            this.Text +=  " [ID zprávy: " + 
                IdIsdsHistory + "]";
        }

        /// <summary>
        /// Runs after Load, so the license setting wins over any earlier state of the print/export
        /// button.
        /// </summary>
        private void ViewMessageForm_Shown(object sender, EventArgs e)
        {
            CheckLicense();
        }

        /// <summary>
        /// The whole print/export split button, including sending PDF and XPS by e-mail, follows
        /// this single license feature flag.
        /// </summary>
        private void CheckLicense() {
            this.tssbtPrintAndExport.Enabled = License.loadedLicense.features.PrintExportEmailMessages;
        }

        #endregion

        #region Chovani tlacitek formu
        /// <summary>
        /// Closes without any prompt and raises none of the form's events.
        /// </summary>
        private void tsbtCancel_Click(object sender, EventArgs e)
        {
           this.Close();
        }

        private void tsbtReply_Click(object sender, EventArgs e)
        {
            if (this.ReplyMessageHandler != null)
                this.ReplyMessageHandler(this, new EventArgs());
        }

      
        /// <summary>
        /// Reads the status and times from the delivered message envelope, so it needs data-box
        /// mode. The status is converted to int for DeliveryInfoForm. The window is opened modeless
        /// and is not owned by this form.
        /// </summary>
        private void tsbtDeliveryInfo_Click(object sender, EventArgs e)
        {
            DeliveryInfoForm form = new DeliveryInfoForm(this.dbId,
                Convert.ToInt32(this.message.MessageEnvelope.EnvelopeInfo.MessageStatus),
                this.message.MessageEnvelope.EnvelopeInfo.DeliveryTime,
                this.message.MessageEnvelope.EnvelopeInfo.AcceptanceTime);            
            form.Show();
        }

        /// <summary>
        /// The user picks a server box user. On OK with a selection, SetAcceptor assigns the
        /// message to that user, the name is confirmed, MessageForAcceptorEvent is raised and the
        /// form closes. On failure an error is shown and the form stays open. Cancel, or OK with
        /// nothing selected, changes nothing.
        /// </summary>
        private void předatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChooseServerBoxUser dialog = new ChooseServerBoxUser(this.serverBox);
            switch (dialog.ShowDialog())
            {
                case DialogResult.OK:
                    if (dialog.selectedServerBoxUser != null)
                    {
                        try
                        {
                            this.serverBox.SetAcceptor(serverBoxMessage.ID,
                                new Guid(dialog.selectedServerBoxUser.IdUser));
                            MessageDialogs.ShowInfo("Zpráva byla předána uživateli " + dialog.selectedServerBoxUserName);
                            if (MessageForAcceptorEvent != null)
                                MessageForAcceptorEvent(this,
                                    new EventArgsServerBox(this.serverBox));
                            // Closing comes after the event, so subscribers run while the form is
                            // still open.
                            this.Close();
                        }
                        catch (Exception exception)
                        {
                            MessageDialogs.ShowError("Zprávu se nepodařilo uživateli předat. " + exception.Message);
                        }
                    }
                    break;
                case DialogResult.Cancel:
                    break;
            }      
        }
        #endregion            

        /// <summary>
        /// Accepts the message on the server for the current user, confirms it, raises
        /// MessageAcceptedEvent and closes. If the call throws, only an error is shown and the form
        /// stays open. Load enables this item only when the message is assigned to the current
        /// user.
        /// </summary>
        private void přijmoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                serverBox.AcceptMessage(serverBoxMessage.ID);
                MessageDialogs.ShowInfo("Zpráva byla Vámi přijata.");
                if (this.MessageAcceptedEvent != null)
                    this.MessageAcceptedEvent(this,
                                    new EventArgsServerBox(this.serverBox));
                this.Close();
            }
            catch (Exception exception)
            {
                MessageDialogs.ShowError("Zprávu se nepodařilo přijmout. " + exception.Message);
            }
        }

        /// <summary>
        /// Denies the message on the server, confirms it, raises MessageDeniedEvent and closes. Any
        /// exception leaves the form open with an error. It has the same enabling rule as accept.
        /// </summary>
        private void odmítnoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                serverBox.DenyMessage(serverBoxMessage.ID);
                MessageDialogs.ShowInfo("Zpráva byla Vámi odmítnuta a vrácena na podatelnu.");
                if (this.MessageDeniedEvent != null)
                    this.MessageDeniedEvent(this, 
                        new EventArgsServerBox(this.serverBox));
                this.Close();
            }
            catch (Exception exception)
            {
                MessageDialogs.ShowError("Zprávu se nepodařilo odmítnout. " + exception.Message);
            }
        }
        /// <summary>
        /// Decrypts the stored signed message into the temp folder as DS_MSGID&lt;ID&gt;.zfo and
        /// asks the shell to open it with whatever handles that file type. A failed decrypt or save
        /// clears tempfile, so no open is tried.
        /// </summary>
        private void otevřítToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (signedMessageGuid != null)
            {
                string tempfile = null;
                try
                {
                    tempfile = Path.Combine(Path.GetTempPath(), MessageFileNameZFO);
                    FileUtils.DecryptAndSaveFile(signedMessageGuid.ToString(), tempfile, ISDSLibrary.ISDSDBDataSet.SignedMessageDirectory);
                }
                catch (Exception exception)
                {
                    tempfile = null;
                    MessageDialogs.ShowError("Soubor není možné uložit: " + exception.Message);
                }


                if (!String.IsNullOrEmpty(tempfile))
                {
                    using (Process p = new Process())
                    {
                        p.StartInfo.FileName = tempfile;
                        try
                        {
                            // Starting a data file goes through the shell. A Win32Exception here
                            // means Windows could not start it, for example when no application is
                            // registered for .zfo. The user then gets a hint instead of an
                            // unhandled error.
                            p.Start();
                        }
                        catch (Win32Exception)
                        { 
                            MessageDialogs.ShowHand("Podepsanou zprávu nelze otevřít, protože nemáte pravděpodobně nainstalovánu aplikaci \"602XML Filler\".");
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Suggests DS_MSGID&lt;ID&gt;.zfo in the save dialog and decrypts the stored signed
        /// message straight to the chosen path. RestoreDirectory on the dialog keeps the process
        /// working directory unchanged. Cancel does nothing.
        /// </summary>
        private void uložitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (signedMessageGuid != null)
            {
                saveFileDialog1.FileName = "DS_MSGID" + message.MessageEnvelope.DM.ID + ".zfo";
                switch (saveFileDialog1.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.OK:
                        try
                        {
                            FileUtils.DecryptAndSaveFile(signedMessageGuid.ToString(), saveFileDialog1.FileName, ISDSLibrary.ISDSDBDataSet.SignedMessageDirectory);
                            MessageDialogs.ShowInfo("Podepsaná zpráva byla uložena.");
                        }
                        catch (Exception exception)
                        {
                            MessageDialogs.ShowError("Soubor není možné uložit: " + exception.Message);
                        }
                        break;
                    case System.Windows.Forms.DialogResult.Cancel:
                        break;
                }
            }
        }

        /// <summary>
        /// Decrypts the signed message into the temp folder, as open does, then shows the MAPI mail
        /// dialog with that file attached. Inside the block the local message variable hides the
        /// message field. A failed save skips the mail dialog.
        /// </summary>
        private void poslatEmailemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (signedMessageGuid != null)
            {
                string tempfile = null;
                try
                {
                    tempfile = Path.Combine(Path.GetTempPath(), MessageFileNameZFO);
                    FileUtils.DecryptAndSaveFile(signedMessageGuid.ToString(), tempfile, ISDSLibrary.ISDSDBDataSet.SignedMessageDirectory);
                }
                catch (Exception exception)
                {
                    tempfile = null;
                    MessageDialogs.ShowError("Soubor není možné uložit: " + exception.Message);
                }

                if (!String.IsNullOrEmpty(tempfile))
                {
                    MapiMailMessage message = new MapiMailMessage();
                    message.Files.Add(tempfile);
                    message.ShowDialog();
                }


            }
        }

        /// <summary>
        /// Text of an e-mail that passes the message's attachments on: the envelope in brief.
        /// </summary>
        public static string PrepareEmailBody(ISDSDeliveredMessage message)
        {
            // Uses only its argument, so it can be called without a form instance.
            ISDSDM dm = message.MessageEnvelope.DM;
            ISDSMessageEnvelopeInfo info = message.MessageEnvelope.EnvelopeInfo;
            string nl = Environment.NewLine;
            // Addresses are added only when non-empty, missing delivery or acceptance times print
            // "-", and a null file array gives an empty attachment list. For example, two files
            // described "a.pdf" and "b.pdf" give "Přílohy: a.pdf, b.pdf". Each line ends with
            // Environment.NewLine.
            return "Datová zpráva ID " + dm.ID + nl
                + "Odesílatel: " + dm.Sender + (string.IsNullOrEmpty(dm.SenderAddress) ? "" : ", " + dm.SenderAddress) + " (ID schránky: " + dm.IDSender + ")" + nl
                + "Příjemce: " + dm.Recipient + (string.IsNullOrEmpty(dm.RecipientAddress) ? "" : ", " + dm.RecipientAddress) + " (ID schránky: " + dm.IDRecipient + ")" + nl
                + "Věc: " + dm.Annotation + nl
                + "Dodáno: " + (info.DeliveryTime.HasValue ? MessageDetail.DateToString(info.DeliveryTime.Value) : "-") + nl
                + "Doručeno: " + (info.AcceptanceTime.HasValue ? MessageDetail.DateToString(info.AcceptanceTime.Value) : "-") + nl
                + "Přílohy: " + string.Join(", ", (message.DeliveredFiles.Files ?? new tFilesArrayDmFileExtended[0]).Select(f => f.dmFileDescr)) + nl;
        }

        #region printing and exporting!
        /// <summary>
        /// Page projections from the last report.Generate call. ultraPrintDocument1_PrintPage
        /// indexes into them, so every print path has to generate before printing.
        /// </summary>
        private Infragistics.Documents.Reports.Report.Projection.IProjectionPageCollection pages;
        /// <summary>
        /// Rebuilt by each MakeReport call. Export and e-mail publish it straight to a file.
        /// </summary>
        private Infragistics.Documents.Reports.Report.Report report;


        /// <summary>
        /// For example, message ID 12345 gives DS_MSGID12345. It serves as the print job name and
        /// the base of every file name, and it reads message, so it needs data-box mode.
        /// </summary>
        string MessageName { get { return "DS_MSGID" + message.MessageEnvelope.DM.ID; } }
        string MessageFileNameZFO { get { return MessageName + ".zfo"; } }
        string MesssageFileNamePDF { get { return MessageName + ".pdf"; } }
        string MesssageFileNameXPS { get { return MessageName + ".xps"; } }

        /// <summary>
        /// Builds an A4 portrait report of the envelope. A header repeated on each page holds the
        /// title and ID. One band holds type, status, sender, recipient, times, timestamp, general
        /// data, mandate, reference numbers, delivery flags and attachments. A repeated footer
        /// holds the label, the current date and time, the app name and the licensee, with page
        /// numbers at the bottom right. beforeDateTime is the footer label: "Vytištěno:" for
        /// printing and "Exportováno:" for export and e-mail.
        /// </summary>
        void MakeReport(string beforeDateTime)
        {       
            Infragistics.Documents.Reports.Graphics.Font regularFont = new Infragistics.Documents.Reports.Graphics.Font(
                "Calibri", 11, Infragistics.Documents.Reports.Graphics.FontStyle.Regular);
            Infragistics.Documents.Reports.Graphics.Font boldFont = new Infragistics.Documents.Reports.Graphics.Font(
                "Calibri", 11, Infragistics.Documents.Reports.Graphics.FontStyle.Bold);
            Infragistics.Documents.Reports.Graphics.Font subHeaderFont = new Infragistics.Documents.Reports.Graphics.Font(
                "Cambria", 13, Infragistics.Documents.Reports.Graphics.FontStyle.Bold);
            Infragistics.Documents.Reports.Graphics.Font headerFont = new Infragistics.Documents.Reports.Graphics.Font(
                "Cambria", 15, Infragistics.Documents.Reports.Graphics.FontStyle.Bold);

            // Despite its name, normalStyle is bold and is used for every label, while valStyle is
            // regular and is used for values.
            Infragistics.Documents.Reports.Report.Text.Style normalStyle = new Infragistics.Documents.Reports.Report.Text.Style(
                boldFont, Infragistics.Documents.Reports.Graphics.Brushes.Black);
            Infragistics.Documents.Reports.Report.Text.Style valStyle = new Infragistics.Documents.Reports.Report.Text.Style(
                regularFont, Infragistics.Documents.Reports.Graphics.Brushes.Black);
            Infragistics.Documents.Reports.Report.Text.Style subHeaderStyle = new Infragistics.Documents.Reports.Report.Text.Style(
                subHeaderFont, Infragistics.Documents.Reports.Graphics.Brushes.Black);
            Infragistics.Documents.Reports.Report.Text.Style headerStyle = new Infragistics.Documents.Reports.Report.Text.Style(
                headerFont, Infragistics.Documents.Reports.Graphics.Brushes.Black);

            ISDSDM dm = this.message.MessageEnvelope.DM;
            int dmStatus = Convert.ToInt32(this.message.MessageEnvelope.EnvelopeInfo.MessageStatus);

            this.report = new Infragistics.Documents.Reports.Report.Report();

            Infragistics.Documents.Reports.Report.Section.ISection section1 =
                this.report.AddSection();
            section1.PageOrientation = Infragistics.Documents.Reports.Report.PageOrientation.Portrait;
            section1.PageSize = Infragistics.Documents.Reports.Report.PageSizes.A4;
            section1.PageMargins = new Infragistics.Documents.Reports.Report.Margins(
                60, 60, 40, 10);

            Infragistics.Documents.Reports.Report.Band.IBand band =
                section1.AddBand();

            // Create header            
            Infragistics.Documents.Reports.Report.Band.IBandHeader header = band.Header;
            // Repeat makes the header appear on every generated page, not only the first.
            header.Repeat = true;
            header.Height = new Infragistics.Documents.Reports.Report.FixedHeight(50);
            header.Alignment = new Infragistics.Documents.Reports.Report.ContentAlignment(
                Infragistics.Documents.Reports.Report.Alignment.Left,
                Infragistics.Documents.Reports.Report.Alignment.Middle);          
            header.Borders.Bottom = new Infragistics.Documents.Reports.Report.Border(new Infragistics.Documents.Reports.Graphics.Pen(Infragistics.Documents.Reports.Graphics.Colors.Black, 2.5f));
            header.Margins.Bottom = 8;

            Infragistics.Documents.Reports.Report.Text.IText text = header.AddText();
            text.AddContent("Datová zpráva ", headerStyle);
            text.Margins.Top = 8;
            text.Margins.Bottom = 3;

            Infragistics.Documents.Reports.Report.Text.IText headerTextMessageStatus = header.AddText();
            headerTextMessageStatus.AddContent("ID zprávy: ", normalStyle);
            headerTextMessageStatus.AddContent(dm.ID, valStyle);

            Infragistics.Documents.Reports.Report.Text.IText headerTextMessageType = band.AddText();
            headerTextMessageType.AddContent("Typ zprávy: ", normalStyle);
            headerTextMessageType.AddContent(this.receivedNotSent ? "doručená" : "odeslaná", valStyle);


            // This line prints the status text, converted from the envelope status code.
            Infragistics.Documents.Reports.Report.Text.IText headerTextMessageId = band.AddText();
            headerTextMessageId.AddContent("Stav: ", normalStyle);
            headerTextMessageId.AddContent(ISDSLibrary.DataBox.MessageStatus2String(Convert.ToInt32(this.message.MessageEnvelope.EnvelopeInfo.MessageStatus)), valStyle);

            Infragistics.Documents.Reports.Report.Text.IText senderTxt = band.AddText();
            senderTxt.AddContent("Odesílatel", subHeaderStyle);
            senderTxt.Margins.Top = 10;senderTxt.Margins.Bottom = 3;

            Infragistics.Documents.Reports.Report.Text.IText headerTextSenderName = band.AddText();
            headerTextSenderName.AddContent("Název: ", normalStyle);
            headerTextSenderName.AddContent(dm.Sender + ((string.IsNullOrEmpty(dm.SenderAddress)) ? "" : ", " + dm.SenderAddress), valStyle);

            Infragistics.Documents.Reports.Report.Text.IText headerTextSenderId = band.AddText();
            headerTextSenderId.AddContent("ID schránky: ", normalStyle);
            headerTextSenderId.AddContent(dm.IDSender, valStyle);

            Infragistics.Documents.Reports.Report.Text.IText headerTextSenderType = band.AddText();
            headerTextSenderType.AddContent("Typ schránky: ", normalStyle);
            headerTextSenderType.AddContent(ISDSLibrary.DataBox.SenderType2String(dm.SenderType), valStyle);

            Infragistics.Documents.Reports.Report.Text.IText recipientTxt = band.AddText();
            recipientTxt.AddContent("Příjemce", subHeaderStyle);
            recipientTxt.Margins.Top = 8; recipientTxt.Margins.Bottom = 3;

            Infragistics.Documents.Reports.Report.Text.IText headerTextRecipientName = band.AddText();
            headerTextRecipientName.AddContent("Název: ", normalStyle);
            headerTextRecipientName.AddContent(dm.Recipient + ((string.IsNullOrEmpty(dm.RecipientAddress)) ? "" : ", " + dm.RecipientAddress), valStyle);

            Infragistics.Documents.Reports.Report.Text.IText headerTextRecipienttId = band.AddText();
            headerTextRecipienttId.AddContent("ID schránky: ", normalStyle);
            headerTextRecipienttId.AddContent(dm.IDRecipient, valStyle);

            Infragistics.Documents.Reports.Report.Text.IText dteTxt = band.AddText();
            dteTxt.AddContent("Časové údaje", subHeaderStyle);
            dteTxt.Margins.Top = 8; dteTxt.Margins.Bottom = 3;

            Infragistics.Documents.Reports.Report.Text.IText headerTextDeliveryTime = band.AddText();
            headerTextDeliveryTime.AddContent("Dodáno: ", normalStyle);
            // With a delivery time present, this prints the short date and short time. Otherwise
            // it prints "neurčeno" when MessageIsSent(status) is true and "nedodáno" when it is
            // not. The acceptance line below follows the same rule with "nedoručeno".
            headerTextDeliveryTime.AddContent(this.message.MessageEnvelope.EnvelopeInfo.DeliveryTime.HasValue ? this.message.MessageEnvelope.EnvelopeInfo.DeliveryTime.Value.ToShortDateString() + " " + this.message.MessageEnvelope.EnvelopeInfo.DeliveryTime.Value.ToShortTimeString() : ISDSLibrary.DataBox.MessageIsSent(dmStatus) ? "neurčeno" : "nedodáno", valStyle);

            Infragistics.Documents.Reports.Report.Text.IText headerTextAcceptanceTime = band.AddText();
            headerTextAcceptanceTime.AddContent("Doručeno: ", normalStyle);
            headerTextAcceptanceTime.AddContent(this.message.MessageEnvelope.EnvelopeInfo.AcceptanceTime.HasValue ? this.message.MessageEnvelope.EnvelopeInfo.AcceptanceTime.Value.ToShortDateString() + " " + this.message.MessageEnvelope.EnvelopeInfo.AcceptanceTime.Value.ToShortTimeString() : ISDSLibrary.DataBox.MessageIsSent(dmStatus) ? "neurčeno" : "nedoručeno", valStyle);

            string tsTime, tsSerialNumber, tsName;
            // The timestamp lookup uses the signed-message GUID and direction. Its three parts are
            // joined with commas even if some are empty.
            TimeStampForm.GetTimeStampInfo(this.SignedMessageGuid, this.receivedNotSent,
                out tsTime, out tsSerialNumber, out tsName);
            Infragistics.Documents.Reports.Report.Text.IText headerTextTimeStamp = band.AddText();
            headerTextTimeStamp.AddContent("Časové razítko: ", normalStyle);
            headerTextTimeStamp.AddContent(tsTime + ", " + tsSerialNumber + ", " + tsName, valStyle);

            Infragistics.Documents.Reports.Report.Text.IText generalInfoTxt = band.AddText();
            generalInfoTxt.AddContent("Obecné informace", subHeaderStyle);
            generalInfoTxt.Margins.Top = 8; generalInfoTxt.Margins.Bottom = 3;

            Infragistics.Documents.Reports.Report.Text.IText headerTextSubject = band.AddText();
            headerTextSubject.AddContent("Věc: ", normalStyle);
            headerTextSubject.AddContent(dm.Annotation, valStyle);


            // mandate
            string mandat = dm.LegalTitleLaw.ToString() + "/" + dm.LegalTitleYear.ToString();
            // The mandate starts as law/year, then adds the section, paragraph and point only when
            // each is non-empty. For example, law 5, year 20, section "3", no paragraph and point
            // "b" give "5/20, § 3, písm. b".
            if (!string.IsNullOrEmpty(dm.LegalTitleSect)) mandat += ", § " + dm.LegalTitleSect;
            if (!string.IsNullOrEmpty(dm.LegalTitlePar)) mandat += ", odst. " + dm.LegalTitlePar;
            if (!string.IsNullOrEmpty(dm.LegalTitlePoint)) mandat += ", písm. " + dm.LegalTitlePoint;

            Infragistics.Documents.Reports.Report.Text.IText headerTextMandate = band.AddText();
            headerTextMandate.AddContent("Zmocnění: ", normalStyle);
            headerTextMandate.AddContent(mandat, valStyle);

            Infragistics.Documents.Reports.Report.Text.IText headerTextSenderRefNumber = band.AddText();
            headerTextSenderRefNumber.AddContent("Naše č.j.: ", normalStyle);
            headerTextSenderRefNumber.AddContent(dm.SenderRefNumber, valStyle);

            Infragistics.Documents.Reports.Report.Text.IText headerTextSenderIdent = band.AddText();
            headerTextSenderIdent.AddContent("Naše sp. zn.: ", normalStyle);
            headerTextSenderIdent.AddContent(dm.SenderIdent, valStyle);

            Infragistics.Documents.Reports.Report.Text.IText headerTextRecipientRefNumber = band.AddText();
            headerTextRecipientRefNumber.AddContent("Vaše č.j.: ", normalStyle);
            headerTextRecipientRefNumber.AddContent(dm.RecipientRefNumber, valStyle);

            Infragistics.Documents.Reports.Report.Text.IText headerTextRecipientIdent = band.AddText();
            headerTextRecipientIdent.AddContent("Vaše sp. zn.: ", normalStyle);
            headerTextRecipientIdent.AddContent(dm.RecipientIdent, valStyle);

            Infragistics.Documents.Reports.Report.Text.IText headerTextToHands = band.AddText();
            headerTextToHands.AddContent("K rukám: ", normalStyle);
            headerTextToHands.AddContent(dm.ToHands, valStyle);

            Infragistics.Documents.Reports.Report.Text.IText headerTextPersonalDelivery = band.AddText();
            headerTextPersonalDelivery.AddContent("Do vl. rukou: ", normalStyle);
            // A null PersonalDelivery prints "ne".
            headerTextPersonalDelivery.AddContent((dm.PersonalDelivery.HasValue ? dm.PersonalDelivery.Value : false) ? "ano" : "ne", valStyle);

            Infragistics.Documents.Reports.Report.Text.IText headerTextAllowSubstDelivery = band.AddText();
            headerTextAllowSubstDelivery.AddContent("Zakázat doručení fikcí: ", normalStyle);
            // The label asks whether substitute delivery is forbidden, so the flag is inverted:
            // AllowSubstDelivery false prints "ano", and true or null prints "ne".
            headerTextAllowSubstDelivery.AddContent((dm.AllowSubstDelivery.HasValue ? !dm.AllowSubstDelivery.Value : false) ? "ano" : "ne", valStyle);


            Infragistics.Documents.Reports.Report.Text.IText attachments = band.AddText();
            attachments.AddContent("Přílohy", subHeaderStyle);
            attachments.Margins.Top = 8; attachments.Margins.Bottom = 3;

            // One list item per attachment description, in the order of the delivered files array.
            Infragistics.Documents.Reports.Report.QuickList.IQuickList Attachments = band.AddQuickList();
            Attachments.Font = regularFont;
            for (int i = 0; 
                i < this.message.DeliveredFiles.Files.Length; 
                i++)
            {
                var attachmentName = this.message.DeliveredFiles.Files[i].dmFileDescr;                                
                Attachments.AddItem(attachmentName);
            }

            band.AddStretcher();

            // Create footer
            Infragistics.Documents.Reports.Report.Band.IBandFooter footer = band.Footer;
            footer.Repeat = true;
            footer.Height = new Infragistics.Documents.Reports.Report.FixedHeight(30);
            footer.Alignment = new Infragistics.Documents.Reports.Report.ContentAlignment(
                Infragistics.Documents.Reports.Report.Alignment.Left,
                Infragistics.Documents.Reports.Report.Alignment.Middle);
            Infragistics.Documents.Reports.Report.Text.IText footerText = footer.AddText();
            // For example, "Vytištěno: <date> <time>, <app name>", with the licensee's name added
            // when a license with a non-empty name is loaded.
            string credStr = beforeDateTime + " " + System.DateTime.Now.ToShortDateString() + " " + 
                System.DateTime.Now.ToShortTimeString() + ", " + AppName.Name;
            if (License.loadedLicense != null && !string.IsNullOrEmpty(License.loadedLicense.name)) credStr += " " + License.loadedLicense.name;
            footerText.AddContent(credStr,
                valStyle);

            // bottom numbering
            Infragistics.Documents.Reports.Report.Section.PageNumbering pageNumberingFooter = section1.PageNumbering;
            pageNumberingFooter.Style = valStyle;
            // The bracketed tokens are filled per page, so page two of three shows "2 / 3". The
            // offsets shift the number left and up from the bottom-right corner.
            pageNumberingFooter.Template = "[Page #] / [TotalPages]";
            pageNumberingFooter.SkipFirst = false;
            pageNumberingFooter.Alignment.Horizontal = Infragistics.Documents.Reports.Report.Alignment.Right;
            pageNumberingFooter.Alignment.Vertical = Infragistics.Documents.Reports.Report.Alignment.Bottom;            
            pageNumberingFooter.OffsetX = -40;
            pageNumberingFooter.OffsetY = -18;           
        }        

        /// <summary>
        /// Rebuilds the report and pages, resets the page counter, names the print job and shows
        /// the preview modally. The preview renders through ultraPrintDocument1_PrintPage.
        /// </summary>
        private void náhledTiskuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MakeReport("Vytištěno:");
            pages = this.report.Generate();
            // PrintPage indexes pages from this counter. A value left past the end by an earlier
            // print would index outside pages.
            currentPrintPageNumber = 0;                
            ultraPrintDocument1.DocumentName = this.MessageName;
            this.ultraPrintPreviewDialog1.Document = this.ultraPrintDocument1;
            this.ultraPrintPreviewDialog1.ShowDialog(this);
        }

        /// <summary>
        /// Index of the next page PrintPage draws. Each print path resets it to zero before
        /// printing starts.
        /// </summary>
        int currentPrintPageNumber;

        /// <summary>
        /// The report and pages are built before the printer dialog opens, so they are built even
        /// when the user cancels. Printing uses the printer settings chosen in the dialog.
        /// </summary>
        private void tiskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MakeReport("Vytištěno:");
            pages = this.report.Generate();
            currentPrintPageNumber = 0;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                ultraPrintDocument1.DocumentName = this.MessageName;                
                ultraPrintDocument1.PrinterSettings = printDialog1.PrinterSettings;
                ultraPrintDocument1.Print();
            }
        }

        /// <summary>
        /// Cancels the preview's own printing and prints through printDialog1 instead, so the
        /// printer choice goes through the same dialog as the Print menu item. The counter is reset
        /// because rendering the preview already advanced it.
        /// </summary>
        private void ultraPrintPreviewDialog1_Printing(object sender, Infragistics.Win.Printing.PrintingEventArgs e)
        {
            currentPrintPageNumber = 0;
            e.Cancel = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                ultraPrintDocument1.PrinterSettings = printDialog1.PrinterSettings;
                ultraPrintDocument1.Print();
            }
        }

        /// <summary>
        /// Draws one generated page per PrintPage call. The Infragistics Graphics wraps the GDI
        /// surface, and its state is saved and restored around the draw.
        /// </summary>
        private void ultraPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Infragistics.Documents.Reports.Graphics.Graphics g = new Infragistics.Documents.Reports.Graphics.Graphics(e.Graphics);
            g.SaveState();
            // MarginBounds is in hundredths of an inch, and ×72/100 turns it into points. For
            // example, Left 100 gives 72 points.
            float fLeft = e.MarginBounds.Left / 100f * 72f;
            float fTop = e.MarginBounds.Top / 100f * 72f;
            float fWidth = e.MarginBounds.Width / 100f * 72f;
            float fHeight = e.MarginBounds.Height / 100f * 72f;

            Infragistics.Documents.Reports.Report.Projection.IProjectionPage page = pages[currentPrintPageNumber];
            float horizontalScale = fWidth / page.Width;
            float verticalScale = fHeight / page.Height;
            page.Draw(g);

            g.RestoreState();

            // With three pages, the calls draw indexes 0, 1 and 2, and the third call sets
            // HasMorePages to false, which ends the job.
            currentPrintPageNumber++;
            e.HasMorePages = (currentPrintPageNumber < pages.Count);

        }

        /// <summary>
        /// Builds the report and publishes it as PDF to the chosen path, then opens it with the
        /// default viewer. If only the open fails, a message confirms the export. A failed publish
        /// shows an error. Cancel does nothing beyond having built the report.
        /// </summary>
        private void exportDoPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MakeReport("Exportováno:");
            pages = this.report.Generate();
            this.savePDFFileDialog.FileName = MesssageFileNamePDF;
            switch (savePDFFileDialog.ShowDialog())
            {
                case System.Windows.Forms.DialogResult.OK:
                    try
                    {
                        this.report.Publish(savePDFFileDialog.FileName,
                            Infragistics.Documents.Reports.Report.FileFormat.PDF);
                        try
                        {
                            Process.Start(savePDFFileDialog.FileName);
                        }
                        catch(Exception)
                        {
                            MessageDialogs.ShowInfo("Zpráva byla exportována do PDF.");
                        }
                    }
                    catch (Exception exception)
                    {
                        MessageDialogs.ShowError("Soubor není možné uložit: " + exception.Message);
                    }
                    break;
                case System.Windows.Forms.DialogResult.Cancel:
                    break;
            }

        }

        /// <summary>
        /// Same flow as PDF export, with XPS format and the XPS dialog and file name.
        /// </summary>
        private void exportDoXPSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MakeReport("Exportováno:");
            pages = this.report.Generate();
            this.saveXPSFileDialog.FileName = MesssageFileNameXPS;
            switch (saveXPSFileDialog.ShowDialog())
            {
                case System.Windows.Forms.DialogResult.OK:
                    try
                    {
                        this.report.Publish(saveXPSFileDialog.FileName,
                            Infragistics.Documents.Reports.Report.FileFormat.XPS);
                        try
                        {
                            Process.Start(saveXPSFileDialog.FileName);
                        }
                        catch(Exception)
                        {
                            MessageDialogs.ShowInfo("Zpráva byla exportována do XPS.");
                        }
                    }
                    catch (Exception exception)
                    {
                        MessageDialogs.ShowError("Soubor není možné uložit: " + exception.Message);
                    }
                    break;
                case System.Windows.Forms.DialogResult.Cancel:
                    break;
            }
        }

        /// <summary>
        /// Builds and publishes the report as DS_MSGID&lt;ID&gt;.pdf in the temp folder, then shows
        /// the MAPI mail dialog with that file attached. Any failure while building or publishing
        /// clears tempfile, so no mail dialog opens. An existing temp file of that name is written
        /// over by the publish.
        /// </summary>
        private void odeslatPDFNaEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tempfile = null;
            try
            {
                tempfile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), 
                    this.MesssageFileNamePDF);

                this.MakeReport("Exportováno:");
                pages = this.report.Generate();
                this.report.Publish(tempfile, Infragistics.Documents.Reports.Report.FileFormat.PDF);
            }
            catch (Exception exception)
            {
                tempfile = null;
                MessageDialogs.ShowError("Soubor není možné uložit: " + exception.Message);
            }

            if (!String.IsNullOrEmpty(tempfile))
            {
                MapiMailMessage message = new MapiMailMessage();
                message.Files.Add(tempfile);
                message.ShowDialog();
            }
        }

        /// <summary>
        /// Same as the PDF e-mail path, but the report is published in XPS format under the .xps
        /// temp file name.
        /// </summary>
        private void odeslatXPSNaEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tempfile = null;
            try
            {
                tempfile = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
                    this.MesssageFileNameXPS);

                this.MakeReport("Exportováno:");
                pages = this.report.Generate();
                this.report.Publish(tempfile, Infragistics.Documents.Reports.Report.FileFormat.XPS);
            }
            catch (Exception exception)
            {
                tempfile = null;
                MessageDialogs.ShowError("Soubor není možné uložit: " + exception.Message);
            }

            if (!String.IsNullOrEmpty(tempfile))
            {
                MapiMailMessage message = new MapiMailMessage();
                message.Files.Add(tempfile);
                message.ShowDialog();
            }
        }
        #endregion        
    }
}
