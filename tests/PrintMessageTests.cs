/*
 * Builds a received message in memory, exports it through PrintMessage to a temp PDF, and checks
 * that the PDF's extracted text holds the subject, the sender and the attachment name. PdfText
 * runs the external pdftotext tool, asserts that it exits with 0 and returns its UTF-8 output; the
 * receive tests reuse it for their own PDFs.
 */
using System;
using System.Diagnostics;
using System.IO;
using ISDS;
using ISDSWindowsClient.Message.View;
using Xunit;

namespace Tests
{
    /// <summary>Printing a message to PDF through PrintMessage, as the search window's "Export PDF" does (run under xvfb-run).</summary>
    public class PrintMessageTests
    {
        [Fact]
        public void Export_Pdf_HoldsSubjectSenderAndAttachmentNames()
        {
            ISDSDeliveredMessage message = new ISDSDeliveredMessage();
            message.MessageEnvelope.DM = new ISDSDM
            {
                ID = "4711",
                Annotation = "Výzva k doplnění podání č. 12",
                Sender = "Městský úřad Říčany",
                IDSender = "abc2def",
                Recipient = "Jan Novák",
                IDRecipient = "xyz9876",
                LegalTitleLaw = 500,
                LegalTitleYear = 2004
            };
            // The status is set as a string, the form in which the envelope holds it.
            message.MessageEnvelope.EnvelopeInfo.MessageStatus = "4";
            // The attachment has only a description, and that is the name expected to appear in
            // the PDF.
            message.DeliveredFiles.Files = new[] { new tFilesArrayDmFileExtended { dmFileDescr = "rozhodnutí-ř.pdf" } };
            string pdf = Path.Combine(Path.GetTempPath(), "PrintMessageTests-" + Guid.NewGuid().ToString("N") + ".pdf");

            new PrintMessage(new MessageToPrint { Message = message, ReceivedNotSent = true }, "Exportováno:")
                .Export(pdf, Infragistics.Documents.Reports.Report.FileFormat.PDF);

            string text = PdfText(pdf);
            // The file is deleted before the asserts, so a failed assertion leaves no PDF behind.
            File.Delete(pdf);
            Assert.Contains("Výzva k doplnění podání č. 12", text);
            Assert.Contains("Městský úřad Říčany", text);
            Assert.Contains("rozhodnutí-ř.pdf", text);
        }

        /// <summary>The file's text as pdftotext (poppler-utils) reads it.</summary>
        internal static string PdfText(string pdf)
        {
            // The trailing dash sends the text to standard output, and the path is quoted so
            // spaces in it survive.
            ProcessStartInfo start = new ProcessStartInfo("pdftotext", "-enc UTF-8 \"" + pdf + "\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = System.Text.Encoding.UTF8
            };
            using (Process process = Process.Start(start))
            {
                string text = process.StandardOutput.ReadToEnd();
                // Reading to the end before waiting keeps a large output from filling the pipe and
                // stalling the process.
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return text;
            }
        }
    }
}
