/*
 * Loads one saved delivered message from the database and lays out its envelope data as an
 * Infragistics report. The report is built once in the constructor and kept in the report field.
 * The PDF button publishes that report to PDF, XPS and text files and saves it as XML. The preview
 * button generates projection pages into the pages field and opens the print preview. The print
 * document's PrintPage handler then draws one page per call, using currentPrintPageNumber as a
 * shared cursor. That cursor must be reset to zero before each pass, which both button2_Click and
 * the preview's Printing handler do.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Documents.Reports.Graphics;
using Infragistics.Documents.Reports.Report;
using Infragistics.Documents.Reports.Report.Band;
using Infragistics.Documents.Reports.Report.Text;
using Infragistics.Documents.Reports.Report.QuickList;
using Infragistics.Documents.Reports.Report.Section;

using Font = Infragistics.Documents.Reports.Graphics.Font;
using ContentAlignment = Infragistics.Documents.Reports.Report.ContentAlignment;

using ISDSLibrary;
using ISDS;
using System.Drawing.Drawing2D;
using Infragistics.Win.Printing;
using Infragistics.Documents.Reports.Report.Projection;



namespace ISDSWindowsClient
{
    public class TestInfragisticsForm : Form
    {
        /// <summary>
        /// Index of the next page PrintPage will draw; it ranges from zero to pages.Count, and
        /// reaching Count ends the pass.
        /// </summary>
        private int currentPrintPageNumber;
        /// <summary>
        /// Pages produced by report.Generate in button2_Click; PrintPage reads them, so they must
        /// exist before any preview or print starts.
        /// </summary>
        private IProjectionPageCollection pages;
        /// <summary>
        /// Built by MakeReport at construction and reused unchanged by both buttons.
        /// </summary>
        private Report report;
        /// <summary>
        /// The message whose envelope fills the report; loaded once in MakeReport.
        /// </summary>
        private ISDSDeliveredMessage message;

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.Printing.UltraPrintDocument ultraPrintDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.ComponentModel.IContainer components = null;

        public TestInfragisticsForm()
        {
            // Controls are created first, then the report is built, so both buttons always have a
            // report to work on.
            InitializeComponent();

            MakeReport();
        }

        private void MakeReport()
        {
            // The connection is opened here because the message lookup on the next line reads from
            // it.
            ISDSDBDataSet.OpenConnection();
            message = ISDSDBDataSet.GetSavedMessage(721);

            // Bold label font, regular value font and a larger bold font; the larger one is used
            // for section titles, despite its name.
            Infragistics.Documents.Reports.Graphics.Font contentTextFont;
            Infragistics.Documents.Reports.Graphics.Font anotherContentTextFont;
            Infragistics.Documents.Reports.Graphics.Font valueTextFont;

            contentTextFont = new Infragistics.Documents.Reports.Graphics.Font("Calibri", 11.0F, Infragistics.Documents.Reports.Graphics.FontStyle.Bold);
            anotherContentTextFont = new Infragistics.Documents.Reports.Graphics.Font("Calibri", 11.0F, Infragistics.Documents.Reports.Graphics.FontStyle.Regular);
            valueTextFont = new Infragistics.Documents.Reports.Graphics.Font("Cambria", 13.0F, Infragistics.Documents.Reports.Graphics.FontStyle.Bold);
            
            
        
            // Each style pairs one of the fonts above with a black brush; every row below uses a
            // bold label style followed by a regular value style.
            Infragistics.Documents.Reports.Report.Text.Style contentTextFontStyle = new Infragistics.Documents.Reports.Report.Text.Style(
                contentTextFont,                            // text font
                Infragistics.Documents.Reports.Graphics.Brushes.Black     // brush color
                );
            Infragistics.Documents.Reports.Report.Text.Style anotherContentTextFontStyle = new Infragistics.Documents.Reports.Report.Text.Style(
                anotherContentTextFont,                            // text font
                Infragistics.Documents.Reports.Graphics.Brushes.Black     // brush color
                );
            
            Infragistics.Documents.Reports.Report.Text.Style valueTextFontStyle = new Infragistics.Documents.Reports.Report.Text.Style(
                valueTextFont,                            // text font
                Infragistics.Documents.Reports.Graphics.Brushes.Black     // brush color
                );

            // Most fields printed below come from dm; times and status come from EnvelopeInfo
            // instead.
            ISDSDM dm = message.MessageEnvelope.DM;
            int status = Convert.ToInt32(message.MessageEnvelope.EnvelopeInfo.MessageStatus);

            report = new Report();
            ISection section = report.AddSection();
            section.PageOrientation = Infragistics.Documents.Reports.Report.PageOrientation.Portrait;
            section.PageSize = PageSizes.A4;
            section.PageMargins = new Margins(40 + 20, 40 + 20, 40, 10);

            IBand band = section.AddBand();

            IBandHeader bandheader = band.Header;

            // Repeat makes the header, and so the message ID line, appear at the top of every
            // page.
            bandheader.Repeat = true;
            bandheader.Height = new FixedHeight(30);
            bandheader.Alignment = new ContentAlignment(Alignment.Left, Alignment.Middle);

            IText titul = bandheader.AddText();
            titul.AddContent("ID zprávy: ", contentTextFontStyle);
            titul.AddContent(dm.ID, anotherContentTextFontStyle);


            // Each row is one text block: a bold label followed by the value in the regular style.
            IText mesTypeRow = band.AddText();
            mesTypeRow.AddContent("Typ zprávy: ", contentTextFontStyle);
            mesTypeRow.AddContent("doplnit", anotherContentTextFontStyle);
            IText statusRow = band.AddText();
            statusRow.AddContent("Stav: ", contentTextFontStyle);
            statusRow.AddContent(DataBox.MessageStatus2String(Convert.ToInt32(message.MessageEnvelope.EnvelopeInfo.MessageStatus)), anotherContentTextFontStyle);

            // Horizontal rule between the header rows and the first section, with 5 units above
            // and 15 below.
            IRule titulRule = band.AddRule();
            titulRule.Margins.Top = 5;
            titulRule.Margins.Bottom = 15;
     
            // Section titles use the larger font with 8 units above and 3 below; the same spacing
            // is repeated for each later section.
            IText senderRowTitle = band.AddText();
            senderRowTitle.AddContent("Odesílatel", valueTextFontStyle);
            senderRowTitle.Margins.Top = 8;
            senderRowTitle.Margins.Bottom = 3;
            IText senderNameRow = band.AddText();
            senderNameRow.AddContent("Název: ", contentTextFontStyle);
            // The address is appended after a comma only when it is non-empty: Sender "A" with
            // address "B" gives "A, B", and with an empty address just "A".
            senderNameRow.AddContent(dm.Sender + (string.IsNullOrEmpty(dm.SenderAddress) ? "" : ", " + dm.SenderAddress), anotherContentTextFontStyle);
            IText senderRow = band.AddText();
            senderRow.AddContent("ID schránky: ", contentTextFontStyle);
            senderRow.AddContent(dm.IDSender, anotherContentTextFontStyle);
            IText senderTypeRow = band.AddText();
            senderTypeRow.AddContent("Typ schránky: ", contentTextFontStyle);
            senderTypeRow.AddContent(DataBox.SenderType2String(dm.SenderType), anotherContentTextFontStyle);

            IText recipientRowTitle = band.AddText();
            recipientRowTitle.AddContent("Příjemce", valueTextFontStyle);
            recipientRowTitle.Margins.Top = 8;
            recipientRowTitle.Margins.Bottom = 3;
            IText recipientNameRow = band.AddText();
            recipientNameRow.AddContent("Název: ", contentTextFontStyle);
            recipientNameRow.AddContent(dm.Recipient + (string.IsNullOrEmpty(dm.RecipientAddress) ? "" : ", " + dm.RecipientAddress), anotherContentTextFontStyle);
            IText recipientRow = band.AddText();
            recipientRow.AddContent("ID schránky: ", contentTextFontStyle);
            recipientRow.AddContent(dm.IDRecipient, anotherContentTextFontStyle);

            IText timeTitleRow = band.AddText();
            timeTitleRow.AddContent("Časové údaje", valueTextFontStyle);
            timeTitleRow.Margins.Top = 8;
            timeTitleRow.Margins.Bottom = 3;
            IText timeRow1 = band.AddText();
            timeRow1.AddContent("Dodáno: ", contentTextFontStyle);
            // When DeliveryTime has a value it prints as short date plus short time; otherwise one
            // of two fixed words is chosen by DataBox.MessageIsSent(status). The next row applies
            // the same rule to AcceptanceTime.
            timeRow1.AddContent(message.MessageEnvelope.EnvelopeInfo.DeliveryTime.HasValue ? message.MessageEnvelope.EnvelopeInfo.DeliveryTime.Value.ToShortDateString() + " " + message.MessageEnvelope.EnvelopeInfo.DeliveryTime.Value.ToShortTimeString() : (DataBox.MessageIsSent(status) ? "neurčeno" : "nedodáno"), anotherContentTextFontStyle);
            IText timeRow2 = band.AddText();
            timeRow2.AddContent("Doručeno: ", contentTextFontStyle);
            timeRow2.AddContent(message.MessageEnvelope.EnvelopeInfo.AcceptanceTime.HasValue ? message.MessageEnvelope.EnvelopeInfo.AcceptanceTime.Value.ToShortDateString() + " " + message.MessageEnvelope.EnvelopeInfo.AcceptanceTime.Value.ToShortTimeString() : (DataBox.MessageIsSent(status) ? "neurčeno" : "nedoručeno"), anotherContentTextFontStyle);
            
            IText timeStemp = band.AddText();
            timeStemp.AddContent("Časové razítko: ", contentTextFontStyle);


            IText informationTitleRow = band.AddText();
            informationTitleRow.AddContent("Obecné informace", valueTextFontStyle);
            informationTitleRow.Margins.Top = 8;
            informationTitleRow.Margins.Bottom = 3;
            IText subjectRow = band.AddText();
            subjectRow.AddContent("Věc: ", contentTextFontStyle);
            subjectRow.AddContent(dm.Annotation, anotherContentTextFontStyle);
            
            // Builds the legal title as Law/Year, then adds the section, paragraph and point parts
            // in that order, each only if non-empty; Law 300, Year 2008 and section "17" give
            // "300/2008, § 17".
            string legaltitleText1 = dm.LegalTitleLaw.ToString() + "/" + dm.LegalTitleYear.ToString();
            if (!string.IsNullOrEmpty(dm.LegalTitleSect)) legaltitleText1 += ", § " + dm.LegalTitleSect;
            if (!string.IsNullOrEmpty(dm.LegalTitlePar)) legaltitleText1 += ", odst. " + dm.LegalTitlePar;
            if (!string.IsNullOrEmpty(dm.LegalTitlePoint)) legaltitleText1 += ", písm. " + dm.LegalTitlePoint;
            IText legaltitleRow = band.AddText();
            legaltitleRow.AddContent("Zmocnění: ", contentTextFontStyle);
            legaltitleRow.AddContent(legaltitleText1, anotherContentTextFontStyle);
            
            IText myRefNumberRow = band.AddText();
            myRefNumberRow.AddContent("Naše č.j.: ", contentTextFontStyle);
            myRefNumberRow.AddContent(dm.SenderRefNumber, anotherContentTextFontStyle);
            
            IText yourRefNumberRow = band.AddText();
            yourRefNumberRow.AddContent("Naše sp. zn.: ", contentTextFontStyle);
            yourRefNumberRow.AddContent(dm.SenderIdent, anotherContentTextFontStyle);
            
            IText myIdentRow = band.AddText();
            myIdentRow.AddContent("Vaše č.j.: ", contentTextFontStyle);
            myIdentRow.AddContent(dm.RecipientRefNumber, anotherContentTextFontStyle);
            
            IText yourIdentRow = band.AddText();
            yourIdentRow.AddContent("Vaše sp. zn.: ", contentTextFontStyle);
            yourIdentRow.AddContent(dm.RecipientIdent, anotherContentTextFontStyle);
            
            IText handsRow = band.AddText();
            handsRow.AddContent("K rukám: ", contentTextFontStyle);
            handsRow.AddContent(dm.ToHands, anotherContentTextFontStyle);
            
            IText personalDeliveryRow = band.AddText();
            personalDeliveryRow.AddContent("Do vl. rukou: ", contentTextFontStyle);
            // Only a value equal to true prints "ano"; every other value prints "ne".
            personalDeliveryRow.AddContent(dm.PersonalDelivery == true ? "ano" : "ne", anotherContentTextFontStyle);
            
            IText forbidSubstDeliveryRow = band.AddText();
            forbidSubstDeliveryRow.AddContent("Zakázat doručení fikcí: ", contentTextFontStyle);
            // The test is inverted: only AllowSubstDelivery equal to false prints "ano", because
            // the label asks whether substitute delivery is forbidden.
            forbidSubstDeliveryRow.AddContent(dm.AllowSubstDelivery == false ? "ano" : "ne", anotherContentTextFontStyle);


            IText appendicesTitleRow = band.AddText();
            appendicesTitleRow.AddContent("Přílohy", valueTextFontStyle);
            appendicesTitleRow.Margins.Top = 8;
            appendicesTitleRow.Margins.Bottom = 3;
            
            // Attachments are shown as a quick list in the regular value font.
            IQuickList appendiceRow = band.AddQuickList();
            appendiceRow.Font = anotherContentTextFont;
            appendiceRow.AddItem("taasdad");

            band.AddStretcher();

            //
            // Add a band footer to repeat on every 
            // page creating page footers.
            // 
            IBandFooter bandfooter = band.Footer;

            bandfooter.Repeat = true;
            bandfooter.Height = new FixedHeight(30);
            bandfooter.Alignment = new ContentAlignment(Alignment.Left, Alignment.Middle);

            //
            // Add the print date and application name to the footer.
            // 
            IText s1 = bandfooter.AddText();
            // DateTime.Now is read while the report is built in the constructor, so the printed
            // time is when the form opened, not when the user prints or publishes.
            String timeStr = "Vytištěno: " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() +
                ", " + AppName.Name;
            // The licence holder's name is added only when a licence is loaded and its name is
            // non-empty.
            if (License.loadedLicense != null && !String.IsNullOrEmpty(License.loadedLicense.name))
                timeStr += " " + License.loadedLicense.name;

            s1.AddContent(timeStr, anotherContentTextFontStyle);



            //
            // Add page numbering where the special character codes &#91;Page#&#93; 
            // and &#91;TotalPages&#93; get replaced with the actual page numbers.
            //  
            PageNumbering pagenum = section.PageNumbering;
            pagenum.Style = anotherContentTextFontStyle;
            // On page two of five this renders as "2 / 5".
            pagenum.Template = "[Page #] / [TotalPages]";
            pagenum.SkipFirst = false;
            pagenum.Alignment.Horizontal = Alignment.Right;
            pagenum.Alignment.Vertical = Alignment.Bottom;
            // The negative offsets pull the number left and up from the bottom-right corner.
            pagenum.OffsetX = -20;
            pagenum.OffsetY = -18;

        }

        /// <summary>
        /// Writes the same report in four forms to relative file names, so they land in the
        /// process's current working directory.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            report.Publish("a.pdf" , FileFormat.PortableDocumentFormat);
            report.Publish("a.xps" , FileFormat.XMLPaperSpecification);
            report.Publish("a.txt" , FileFormat.Text);
            report.Save("a.xml");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Pages are regenerated on every click and the cursor is reset, so each preview starts
            // from the first page.
            pages = report.Generate();
            currentPrintPageNumber = 0;

            ultraPrintPreviewDialog1.Document = ultraPrintDocument1;
            ultraPrintPreviewDialog1.ShowDialog(this);
        }

        /// <summary>
        /// Called once per page by the print document, both while the preview renders and during
        /// real printing. Each call draws pages[currentPrintPageNumber] and advances the cursor,
        /// stopping when it reaches pages.Count.
        /// </summary>
        private void ultraPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Convert the graphics object to an Infragistics one.
            Infragistics.Documents.Reports.Graphics.Graphics infragisticsGraphics = new Infragistics.Documents.Reports.Graphics.Graphics(e.Graphics);

            // Saving and restoring state keeps drawing changes made by one page from carrying into
            // the graphics object for the next.
            infragisticsGraphics.SaveState();

            IProjectionPage page = pages[currentPrintPageNumber];
            page.Draw(infragisticsGraphics);

            infragisticsGraphics.RestoreState();

            // Move to the next page...
            currentPrintPageNumber++;

            // Indicate whether there are more pages to print...
            e.HasMorePages = (currentPrintPageNumber < pages.Count);
        }

        /// <summary>
        /// By the time the user prints from the preview, rendering has already moved the cursor to
        /// pages.Count. The cursor is therefore reset first, and the preview's own printing is
        /// cancelled. The print then runs only through the printer dialog, with the settings the
        /// user chose.
        /// </summary>
        private void ultraPrintPreviewDialog1_Printing(object sender, PrintingEventArgs e)
        {
            currentPrintPageNumber = 0;
            e.Cancel = true;

            // Display the print dialog...
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // Get the settings from the print dialog...
                ultraPrintDocument1.PrinterSettings = printDialog1.PrinterSettings;

                // Print it...
                ultraPrintDocument1.Print();
            }


        }

        /// <summary>
        /// The preview dialog and the print document were created with components as their
        /// container, so disposing components disposes them as well.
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
        /// Besides layout, this wires the two button clicks, the preview's Printing event and the
        /// document's PrintPage event; without that wiring the print flow above never runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.ultraPrintDocument1 = new Infragistics.Win.Printing.UltraPrintDocument(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 27);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "PDF";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 69);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "Print Preview";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            this.ultraPrintPreviewDialog1.Printing += new Infragistics.Win.Printing.PrintingEventHandler(this.ultraPrintPreviewDialog1_Printing);
            // 
            // ultraPrintDocument1
            // 
            this.ultraPrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ultraPrintDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // TestInfragisticsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Name = "TestInfragisticsForm";
            this.Text = "TestInfragisticsForm";
            this.ResumeLayout(false);
        }
    }
}
