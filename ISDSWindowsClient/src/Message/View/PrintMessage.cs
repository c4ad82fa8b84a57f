/*
 * Turns one or more delivered data messages into an A4 report that can be printed, previewed or
 * exported. Every public entry point rebuilds the report through MakeReport, which lays out each
 * message's envelope, time details, legal title and attachment list in one band, with a repeating
 * footer and page numbers. Printing and preview first generate the report into the pages field and
 * reset currentPrintPageNumber; the print document's PrintPage handler then draws one page per
 * call from that shared state. A print started from the preview is redirected through the standard
 * print dialog, which restarts the page counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ISDS;
using Infragistics.Documents.Reports.Report;
using Infragistics.Documents.Reports.Report.Band;
using Infragistics.Documents.Reports.Report.Section;

using ISDSLibrary;
using Infragistics.Documents.Reports.Graphics;
using Infragistics.Documents.Reports.Report.Text;
using Infragistics.Documents.Reports.Report.QuickList;
using Infragistics.Win.Printing;

namespace ISDSWindowsClient.Message.View
{
    /// <summary>
    /// Vytiskne zadanou DZ
    /// </summary>
    public class PrintMessage
    {
        /// <summary>
        /// Zpravy přidané k tisku.
        /// </summary>
        private List<MessageToPrint> messagesToPrint;

        /// <summary>
        /// Text sloužící do patičky tisku před datum a čas.
        /// </summary>
        private string beforeDateTimeFooterText;

        #region PrintForm

        /// <summary>
        /// Vygenerovaný dokument k tisku.
        /// </summary>
        private Infragistics.Documents.Reports.Report.Projection.IProjectionPageCollection pages;

        /// <summary>
        /// Číslo aktuální tisknuté stránky (pro PrintPage musí být uložen po celou dobu tisku).
        /// </summary>
        private int currentPrintPageNumber;

        /// <summary>
        /// Tiskový dokument.
        /// </summary>
        private UltraPrintDocument ultraPrintDocument1 = new UltraPrintDocument();

        /// <summary>
        /// Tisk.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog1 = new System.Windows.Forms.PrintDialog();

        /// <summary>
        /// Náhled.
        /// </summary>
        private UltraPrintPreviewDialog ultraPrintPreviewDialog1 = new UltraPrintPreviewDialog();

        #endregion PrintForm

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="messageToPrint">Zpráva, která bude k tisku.</param>
        /// <param name="beforeDateTimeFooterText">Text, který se pouiže v patičce před datum a čas.</param>
        public PrintMessage(MessageToPrint messageToPrint, string beforeDateTimeFooterText)
            : this(new List<MessageToPrint>() { messageToPrint }, beforeDateTimeFooterText)
        { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="messagesToPrint">Zpravy, ktere budou k tisku.</param>
        /// <param name="beforeDateTimeFooterText">Text, který se pouiže v patičce před datum a čas.</param>
        public PrintMessage(List<MessageToPrint> messagesToPrint, string beforeDateTimeFooterText)
        {
            // UseEXDialog selects the newer Windows print dialog style. The handlers are wired
            // once here: PrintPage draws from pages, and the preview's own Printing event is
            // replaced by this class's print-dialog path.
            printDialog1.UseEXDialog = true;
            ultraPrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(ultraPrintDocument1_PrintPage);
            ultraPrintPreviewDialog1.Printing += new Infragistics.Win.Printing.PrintingEventHandler(ultraPrintPreviewDialog1_Printing);

            // The list is kept by reference and read again on each print, preview or export, so
            // items added to it later appear in the next report.
            this.messagesToPrint = messagesToPrint;
            this.beforeDateTimeFooterText = beforeDateTimeFooterText;
        }

        /// <summary>
        /// Vytvoří report z datové zprávy
        /// </summary>
        private Report MakeReport(List<MessageToPrint> messagesToPrint, string beforeDateTimeFooterText)
        {
            // report
            Infragistics.Documents.Reports.Report.Report report = new Infragistics.Documents.Reports.Report.Report();
            // Defines the font used in the document.
            Infragistics.Documents.Reports.Graphics.Font boldFont = new Infragistics.Documents.Reports.Graphics.Font("Calibri", 11, FontStyle.Bold);
            Infragistics.Documents.Reports.Graphics.Font normalFont = new Infragistics.Documents.Reports.Graphics.Font("Calibri", 11, FontStyle.Regular);
            // Despite its name, smallFont (13 pt bold) is used for section headings and is larger
            // than the 11 pt normal and bold text; biggestFont (15 pt bold) is used only for the
            // title line.
            Infragistics.Documents.Reports.Graphics.Font smallFont = new Infragistics.Documents.Reports.Graphics.Font("Cambria", 13, FontStyle.Bold);
            Infragistics.Documents.Reports.Graphics.Font biggestFont = new Infragistics.Documents.Reports.Graphics.Font("Cambria", 15, FontStyle.Bold);

            // The styles of font used in the document.
            Infragistics.Documents.Reports.Report.Text.Style boldStyle = new Infragistics.Documents.Reports.Report.Text.Style(boldFont, Brushes.Black);
            Infragistics.Documents.Reports.Report.Text.Style normalStyle = new Infragistics.Documents.Reports.Report.Text.Style(normalFont, Brushes.Black);
            Infragistics.Documents.Reports.Report.Text.Style smallStyle = new Infragistics.Documents.Reports.Report.Text.Style(smallFont, Brushes.Black);
            Infragistics.Documents.Reports.Report.Text.Style biggestStyle = new Infragistics.Documents.Reports.Report.Text.Style(biggestFont, Brushes.Black);

            // A single portrait A4 section holds every message, with margins of 60, 60, 40 and 30
            // units.
            ISection section = report.AddSection();
            section.PageOrientation = PageOrientation.Portrait;
            section.PageSize = PageSizes.A4;
            section.PageMargins = new Infragistics.Documents.Reports.Report.Margins(60, 60, 40, 30);

            // All messages go into this one band, so their content flows one after another and the
            // band's footer applies to every page.
            IBand band = section.AddBand();

            int j = 0;

            foreach (MessageToPrint messageToPrint in messagesToPrint)
            {
                if (j > 0)
                {
                    section.AddPage();
                    j++;
                }

                // For each message, its direction and optional signature identifier are read. The
                // direction picks the type label and is passed to the time-stamp lookup.
                ISDSDeliveredMessage message = messageToPrint.Message;
                bool receivedNotSent = messageToPrint.ReceivedNotSent;
                Guid? messageSignatureGuid = messageToPrint.SignedMessageGuid;

                global::ISDS.ISDSDM m = message.MessageEnvelope.DM;
                // The numeric status is used below by MessageIsSent to choose the text shown when
                // a delivery or acceptance time is missing.
                int messageStatus = Convert.ToInt32(message.MessageEnvelope.EnvelopeInfo.MessageStatus); ;

                IText textISDS = band.AddText();
                textISDS.Margins.Top = 8;
                textISDS.Margins.Bottom = 3;
                textISDS.AddContent("Datová zpráva ", biggestStyle);

                IText textMessageID = band.AddText();
                textMessageID.AddContent("ID zprávy: ", boldStyle);
                textMessageID.AddContent(m.ID, normalStyle);
                // A 2.5-wide black line under the ID separates the title block from the details.
                textMessageID.Borders.Bottom = new Border(new Pen(Colors.Black, 2.5f));
                textMessageID.Margins.Bottom = 8;

                IText textMessageType = band.AddText();
                textMessageType.AddContent("Typ zprávy: ", boldStyle);
                textMessageType.AddContent(receivedNotSent ? "doručená" : "odeslaná", normalStyle);

                IText textMessageState = band.AddText();
                textMessageState.AddContent("Stav: ", boldStyle);
                textMessageState.AddContent(ISDSLibrary.DataBox.MessageStatus2String(Convert.ToInt32(message.MessageEnvelope.EnvelopeInfo.MessageStatus)), normalStyle);

                IText textSender = band.AddText();
                textSender.Margins.Top = 10;
                textSender.Margins.Bottom = 3;
                textSender.AddContent("Odesílatel", smallStyle);

                IText textSenderName = band.AddText();
                textSenderName.AddContent("Název: ", boldStyle);
                // The address is appended after a comma only when it is non-empty; for example, a
                // sender "X" with an empty address prints just "X".
                textSenderName.AddContent(m.Sender + (string.IsNullOrEmpty(m.SenderAddress) ? "" : ", " + m.SenderAddress), normalStyle);

                IText textSenderID = band.AddText();
                textSenderID.AddContent("ID schránky: ", boldStyle);
                textSenderID.AddContent(m.IDSender, normalStyle);

                IText textSenderType = band.AddText();
                textSenderType.AddContent("Typ schránky: ", boldStyle);
                textSenderType.AddContent(ISDSLibrary.DataBox.SenderType2String(m.SenderType), normalStyle);

                IText textRecipient = band.AddText();
                textRecipient.Margins.Top = 8;
                textRecipient.Margins.Bottom = 3;
                textRecipient.AddContent("Příjemce", smallStyle);

                IText textRecipientName = band.AddText();
                textRecipientName.AddContent("Název: ", boldStyle);
                textRecipientName.AddContent(m.Recipient + (string.IsNullOrEmpty(m.RecipientAddress) ? "" : ", " + m.RecipientAddress), normalStyle);

                IText textRecipientID = band.AddText();
                textRecipientID.AddContent("ID schránky: ", boldStyle);
                textRecipientID.AddContent(m.IDRecipient, normalStyle);

                IText textTimeStamp = band.AddText();
                textTimeStamp.Margins.Top = 8;
                textTimeStamp.Margins.Bottom = 3;
                textTimeStamp.AddContent("Časové údaje", smallStyle);

                IText textTimeStampDelivered = band.AddText();
                textTimeStampDelivered.AddContent("Dodáno: ", boldStyle);
                // When present, the delivery time prints as short date plus short time. When it is
                // missing, the text is "neurčeno" if MessageIsSent is true for the status and
                // "nedodáno" otherwise.
                textTimeStampDelivered.AddContent(message.MessageEnvelope.EnvelopeInfo.DeliveryTime != null ? message.MessageEnvelope.EnvelopeInfo.DeliveryTime.Value.ToShortDateString() + " " + message.MessageEnvelope.EnvelopeInfo.DeliveryTime.Value.ToShortTimeString() : (ISDSLibrary.DataBox.MessageIsSent(messageStatus) ? "neurčeno" : "nedodáno"), normalStyle);

                IText textTimeStampRecipient = band.AddText();
                textTimeStampRecipient.AddContent("Doručeno: ", boldStyle);
                // Acceptance time follows the same rule as delivery, with "nedoručeno" as the
                // fallback for messages not in a sent state.
                textTimeStampRecipient.AddContent(message.MessageEnvelope.EnvelopeInfo.AcceptanceTime != null ? message.MessageEnvelope.EnvelopeInfo.AcceptanceTime.Value.ToShortDateString() + " " + message.MessageEnvelope.EnvelopeInfo.AcceptanceTime.Value.ToShortTimeString() : (ISDSLibrary.DataBox.MessageIsSent(messageStatus) ? "neurčeno" : "nedoručeno"), normalStyle);

                string dateTsa;
                string issuerTsa;
                string certInfoTsa;
                // The time-stamp details come back through three out strings and are joined with
                // commas, so an empty value still leaves its separator in the printed line.
                TimeStampForm.GetTimeStampInfo(messageSignatureGuid, receivedNotSent, out dateTsa, out issuerTsa, out certInfoTsa);

                IText textTimeStampTsa = band.AddText();
                textTimeStampTsa.AddContent("Časové razítko: ", boldStyle);
                textTimeStampTsa.AddContent(dateTsa + ", " + issuerTsa + ", " + certInfoTsa, normalStyle);

                IText textGeneralInfo = band.AddText();
                textGeneralInfo.Margins.Top = 8;
                textGeneralInfo.Margins.Bottom = 3;
                textGeneralInfo.AddContent("Obecné informace", smallStyle);

                IText textAnnotation = band.AddText();
                textAnnotation.AddContent("Věc: ", boldStyle);
                textAnnotation.AddContent(m.Annotation, normalStyle);

                // Builds the legal title from law number and year, then appends section, paragraph
                // and point only when each is non-empty. For example, law 300, year 2008, section
                // "17", empty paragraph and point "a" give "300/2008, § 17, písm. a".
                string authorization = m.LegalTitleLaw.ToString() + "/" + m.LegalTitleYear.ToString();
                if (!string.IsNullOrEmpty(m.LegalTitleSect))
                    authorization += ", § " + m.LegalTitleSect;
                if (!string.IsNullOrEmpty(m.LegalTitlePar))
                    authorization += ", odst. " + m.LegalTitlePar;
                if (!string.IsNullOrEmpty(m.LegalTitlePoint))
                    authorization += ", písm. " + m.LegalTitlePoint;
                IText textLegalTitle = band.AddText();
                textLegalTitle.AddContent("Zmocnění: ", boldStyle);
                textLegalTitle.AddContent(authorization, normalStyle);

                IText textSenderRefNumber = band.AddText();
                textSenderRefNumber.AddContent("Naše č.j.: ", boldStyle);
                textSenderRefNumber.AddContent(m.SenderRefNumber, normalStyle);

                IText textSenderIdent = band.AddText();
                textSenderIdent.AddContent("Naše sp. zn.: ", boldStyle);
                textSenderIdent.AddContent(m.SenderIdent, normalStyle);

                IText textRecipientRefNumber = band.AddText();
                textRecipientRefNumber.AddContent("Vaše č.j.: ", boldStyle);
                textRecipientRefNumber.AddContent(m.RecipientRefNumber, normalStyle);

                IText textRecipientIdent = band.AddText();
                textRecipientIdent.AddContent("Vaše sp. zn.: ", boldStyle);
                textRecipientIdent.AddContent(m.RecipientIdent, normalStyle);

                IText textToHands = band.AddText();
                textToHands.AddContent("K rukám: ", boldStyle);
                textToHands.AddContent(m.ToHands, normalStyle);

                IText textPersonalDelivery = band.AddText();
                textPersonalDelivery.AddContent("Do vl. rukou: ", boldStyle);
                // A null personal-delivery flag prints as "ne".
                textPersonalDelivery.AddContent((m.PersonalDelivery.HasValue ? m.PersonalDelivery.Value : false) ? "ano" : "ne", normalStyle);

                IText textAllowSubstDelivery = band.AddText();
                textAllowSubstDelivery.AddContent("Zakázat doručení fikcí: ", boldStyle);
                // The label asks whether substitute delivery is prohibited, so the flag is
                // inverted: false prints "ano", while true or null prints "ne".
                textAllowSubstDelivery.AddContent((m.AllowSubstDelivery.HasValue ? !m.AllowSubstDelivery.Value : false) ? "ano" : "ne", normalStyle);

                IText textAttachements = band.AddText();
                textAttachements.Margins.Top = 8;
                textAttachements.Margins.Bottom = 3;
                textAttachements.AddContent("Přílohy", smallStyle);

                // The attachment list uses the normal font, with one entry per file description.
                Infragistics.Documents.Reports.Report.QuickList.IQuickList quickList = band.AddQuickList();
                quickList.Font = normalFont;

                // Entries follow the order of the delivered files collection; a message with no
                // files gets an empty list under the heading.
                foreach (tFilesArrayDmFile att in message.DeliveredFiles.Files)
                {
                    quickList.AddItem(att.dmFileDescr);
                }

                IText textEndOfMessage = band.AddText();
                textEndOfMessage.Margins.Top = 15;
                textEndOfMessage.Borders.Top = new Border(new Pen(Colors.Black, 1.5f));
                textEndOfMessage.AddContent("Konec datové zprávy.", normalStyle);

                band.AddStretcher();
            }

            // definice footeru
            Infragistics.Documents.Reports.Report.Band.IBandFooter footer = band.Footer;
            // The footer repeats on every page at a fixed height of 30, left-aligned and
            // vertically centred.
            footer.Repeat = true;
            footer.Height = new Infragistics.Documents.Reports.Report.FixedHeight(30);
            footer.Alignment = new Infragistics.Documents.Reports.Report.ContentAlignment(Alignment.Left, Alignment.Middle);

            Infragistics.Documents.Reports.Report.Text.IText text = footer.AddText();
            // The footer joins the caller's prefix, the current short date and time and the
            // application name. Because it is built when MakeReport runs, each print, preview or
            // export gets its own moment.
            string footerText = beforeDateTimeFooterText + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ", " + AppName.Name;
            // The license holder's name is appended only when a license is loaded and its name is
            // non-empty.
            if ((License.loadedLicense != null) && !string.IsNullOrEmpty(License.loadedLicense.name))
            {
                footerText += " " + License.loadedLicense.name;
            }
            text.AddContent(footerText, normalStyle);

            Infragistics.Documents.Reports.Report.Section.PageNumbering pageNumbering = section.PageNumbering;
            pageNumbering.Style = normalStyle;
            // The template renders as current page over total, for example "2 / 5". With SkipFirst
            // false, the first page is numbered too.
            pageNumbering.Template = "[Page #] / [TotalPages]";
            pageNumbering.SkipFirst = false;
            pageNumbering.Alignment.Horizontal = Alignment.Right;
            pageNumbering.Alignment.Vertical = Alignment.Bottom;

            // The negative offsets move the number 40 and 38 units from its bottom-right anchor.
            pageNumbering.OffsetX = -40;
            pageNumbering.OffsetY = -38;

            return report;
        }

        /// <summary>
        /// Vytiskne jednu stránku dokumentu
        /// </summary>
        private void ultraPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Wraps the printer's drawing surface in the report graphics type. State is saved and
            // restored around the draw so one page's settings do not carry into the next.
            Graphics reportGraphics = new Graphics(e.Graphics);
            reportGraphics.SaveState();

            // Relies on pages having been generated and the counter reset by ShowPrintDialog,
            // ShowPreviewDialog or the preview's Printing handler before the print job starts.
            Infragistics.Documents.Reports.Report.Projection.IProjectionPage currentPage = pages[currentPrintPageNumber];

            currentPage.Draw(reportGraphics);

            reportGraphics.RestoreState();
            currentPrintPageNumber++;

            // Asks for another call while pages remain. With 3 pages, the calls for indexes 0, 1
            // and 2 set HasMorePages to true, true, then false.
            e.HasMorePages = (currentPrintPageNumber < pages.Count);
        }

        /// <summary>
        /// Tisk z náhledu přes tiskový dialog.
        /// </summary>
        private void ultraPrintPreviewDialog1_Printing(object sender, Infragistics.Win.Printing.PrintingEventArgs e)
        {
            // The preview's own rendering advances the counter through the same PrintPage handler,
            // so it is reset here before printing again.
            currentPrintPageNumber = 0;
            // Cancelling stops the preview's built-in print, so the job goes through printDialog1
            // and uses the printer the user picks there.
            e.Cancel = true;

            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ultraPrintDocument1.PrinterSettings = printDialog1.PrinterSettings;
                ultraPrintDocument1.Print();
            }
        }

        /// <summary>
        /// Zobrazení tiskového dialogu a samotného tisku
        /// </summary>
        public void ShowPrintDialog()
        {
            Infragistics.Documents.Reports.Report.Report report = MakeReport(messagesToPrint, beforeDateTimeFooterText);
            // Generate projects the report into the pages that PrintPage indexes, so it must run
            // before Print is called.
            pages = report.Generate();
            currentPrintPageNumber = 0;

            // If the dialog is dismissed, the generated pages are kept but nothing prints.
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A single message names the job "DS_MSGID" followed by its ID; several messages
                // use "Tisk".
                ultraPrintDocument1.DocumentName = ((messagesToPrint.Count == 1) ? string.Format("DS_MSGID{0}", messagesToPrint.First().Message.MessageEnvelope.DM.ID) : "Tisk");
                ultraPrintDocument1.PrinterSettings = printDialog1.PrinterSettings;
                ultraPrintDocument1.Print();
            }
        }

        /// <summary>
        /// Zobrazeni nahledu na tisk doc. 
        /// </summary>
        public void ShowPreviewDialog()
        {
            Infragistics.Documents.Reports.Report.Report report = MakeReport(messagesToPrint, beforeDateTimeFooterText);
            pages = report.Generate();
            currentPrintPageNumber = 0;

            ultraPrintDocument1.DocumentName = ((messagesToPrint.Count == 1) ? string.Format("DS_MSGID{0}", messagesToPrint.First().Message.MessageEnvelope.DM.ID) : "Tisk");
            // The preview renders through ultraPrintDocument1, so it draws from the pages
            // generated just above.
            ultraPrintPreviewDialog1.Document = ultraPrintDocument1;
            ultraPrintPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Export dokumentu do souboru v zadaném formátu
        /// </summary>
        public void Export(string fileName, FileFormat format)
        {
            // Builds a fresh report and publishes it straight to fileName in the given format,
            // leaving pages and the print counter untouched.
            Infragistics.Documents.Reports.Report.Report report = MakeReport(messagesToPrint, beforeDateTimeFooterText);
            report.Publish(fileName, format);
        }

    }
}
