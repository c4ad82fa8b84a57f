// Stands in for the Infragistics printing and report libraries: Report.Publish. No renderer is
// rebuilt; the laid-out pages' texts (and border lines) are written in order into a plain PDF with
// the standard Type1 fonts Helvetica and Helvetica-Bold, into a minimal XPS package, or into a
// text file.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;

namespace Infragistics.Documents.Reports.Report
{
    /// <summary>
    /// Turns already laid-out pages into files, with the PDF and XPS writers drawing each page's
    /// lines before its texts. PdfWriter first puts accented letters missing from WinAnsi on spare
    /// codes, builds every PDF object in memory, and only then writes them, noting each object's
    /// offset for the cross-reference table. XpsWriter zips the package parts together with one
    /// TrueType font found on the system. PlainTextWriter joins texts that share a Y with spaces.
    /// </summary>
    internal static class PdfWriter
    {
        /// <summary>WinAnsiEncoding's characters for codes 0x80-0x9F; the unused codes hold C1 controls.</summary>
        private const string WinAnsi80 = "\u20AC\u0081\u201A\u0192\u201E\u2026\u2020\u2021\u02C6\u2030\u0160\u2039\u0152\u008D\u017D\u008F" +
                                         "\u0090\u2018\u2019\u201C\u201D\u2022\u2013\u2014\u02DC\u2122\u0161\u203A\u0153\u009D\u017E\u0178";

        /// <summary>Letters outside WinAnsiEncoding that the fonts' glyph sets hold, with their glyph names.</summary>
        private static readonly Dictionary<char, string> ExtraGlyphs = new Dictionary<char, string>
        {
            { '\u010C', "Ccaron" }, { '\u010D', "ccaron" }, { '\u010E', "Dcaron" }, { '\u010F', "dcaron" },
            { '\u011A', "Ecaron" }, { '\u011B', "ecaron" }, { '\u0147', "Ncaron" }, { '\u0148', "ncaron" },
            { '\u0158', "Rcaron" }, { '\u0159', "rcaron" }, { '\u0164', "Tcaron" }, { '\u0165', "tcaron" },
            { '\u016E', "Uring" }, { '\u016F', "uring" }, { '\u013D', "Lcaron" }, { '\u013E', "lcaron" },
            { '\u0139', "Lacute" }, { '\u013A', "lacute" }, { '\u0154', "Racute" }, { '\u0155', "racute" },
        };

        private static int WinAnsiCode(char c)
        {
            if ((c >= 0x20 && c < 0x7F) || (c >= 0xA0 && c <= 0xFF))
                return c;
            int i = WinAnsi80.IndexOf(c);
            return i >= 0 && c >= 0x100 ? 0x80 + i : -1;
        }

        public static void Write(string fileName, List<ProjectionPage> pages)
        {
            // The document's own encoding: WinAnsi, with the letters it lacks put on codes that
            // WinAnsi leaves unused or whose characters the document doesn't hold (Differences).
            HashSet<char> used = new HashSet<char>();
            foreach (ProjectionPage page in pages)
                foreach (TextItem text in page.Texts)
                    used.UnionWith(text.Text);
            Dictionary<char, int> codes = new Dictionary<char, int>();
            StringBuilder differences = new StringBuilder();
            List<int> freeCodes = new List<int> { 0x81, 0x8D, 0x8F, 0x90, 0x9D };
            for (int code = 0xFF; code >= 0x80; code--)
            {
                char c = code >= 0xA0 ? (char)code : WinAnsi80[code - 0x80];
                if (c >= 0x100 || code >= 0xA1)
                    if (!used.Contains(c) && !freeCodes.Contains(code))
                        freeCodes.Add(code);
            }
            foreach (char c in used)
            {
                string glyph;
                if (WinAnsiCode(c) < 0 && ExtraGlyphs.TryGetValue(c, out glyph) && freeCodes.Count > 0)
                {
                    codes[c] = freeCodes[0];
                    differences.Append(freeCodes[0]).Append(" /").Append(glyph).Append(' ');
                    freeCodes.RemoveAt(0);
                }
            }

            List<byte[]> objects = new List<byte[]>();
            int fontsObject = 3;
            int firstPageObject = 6;
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++)
                kids.Append(firstPageObject + 2 * i).Append(" 0 R ");

            objects.Add(Ascii("<< /Type /Catalog /Pages 2 0 R >>"));
            objects.Add(Ascii("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>"));
            objects.Add(Ascii("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding 5 0 R >>"));
            objects.Add(Ascii("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding 5 0 R >>"));
            objects.Add(Ascii("<< /Type /Encoding /BaseEncoding /WinAnsiEncoding /Differences [" + differences + "] >>"));
            for (int i = 0; i < pages.Count; i++)
            {
                ProjectionPage page = pages[i];
                byte[] content = PageContent(page, codes);
                objects.Add(Ascii("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Num(page.Width) + " " + Num(page.Height) + "]" +
                    " /Resources << /Font << /F1 " + fontsObject + " 0 R /F2 " + (fontsObject + 1) + " 0 R >> >> /Contents " + (firstPageObject + 2 * i + 1) + " 0 R >>"));
                MemoryStream stream = new MemoryStream();
                Append(stream, Ascii("<< /Length " + content.Length + " >>\nstream\n"));
                Append(stream, content);
                Append(stream, Ascii("\nendstream"));
                objects.Add(stream.ToArray());
            }

            using (FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                Append(file, Ascii("%PDF-1.4\n%"));
                Append(file, new byte[] { 0xE2, 0xE3, 0xCF, 0xD3, (byte)'\n' });
                List<long> offsets = new List<long>();
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(file.Position);
                    Append(file, Ascii((i + 1) + " 0 obj\n"));
                    Append(file, objects[i]);
                    Append(file, Ascii("\nendobj\n"));
                }
                long xref = file.Position;
                StringBuilder tail = new StringBuilder();
                tail.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
                foreach (long offset in offsets)
                    tail.Append(offset.ToString("D10")).Append(" 00000 n \n");
                tail.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
                Append(file, Ascii(tail.ToString()));
            }
        }

        private static byte[] PageContent(ProjectionPage page, Dictionary<char, int> codes)
        {
            MemoryStream content = new MemoryStream();
            foreach (LineItem line in page.Lines)
            {
                Append(content, Ascii(Color(line.Pen.Color) + " RG " + Num(line.Pen.Width) + " w " +
                    Num(line.X1) + " " + Num(page.Height - line.Y1) + " m " + Num(line.X2) + " " + Num(page.Height - line.Y2) + " l S\n"));
            }
            foreach (TextItem text in page.Texts)
            {
                float baseline = page.Height - text.Y - text.Font.Size;
                Append(content, Ascii("BT " + Color(text.Brush.Color) + " rg /" + (text.Font.Bold ? "F2 " : "F1 ") + Num(text.Font.Size) +
                    " Tf " + Num(text.X) + " " + Num(baseline) + " Td ("));
                foreach (char c in text.Text)
                {
                    int code;
                    if (!codes.TryGetValue(c, out code))
                        code = WinAnsiCode(c);
                    if (code < 0)
                        code = '?';
                    if (code == '(' || code == ')' || code == '\\')
                        content.WriteByte((byte)'\\');
                    content.WriteByte((byte)code);
                }
                Append(content, Ascii(") Tj ET\n"));
            }
            return content.ToArray();
        }

        private static string Color(Graphics.Color color)
        {
            return Num(color.R / 255f) + " " + Num(color.G / 255f) + " " + Num(color.B / 255f);
        }

        private static string Num(float value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        private static byte[] Ascii(string text)
        {
            return Encoding.ASCII.GetBytes(text);
        }

        private static void Append(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
        }
    }

    internal static class XpsWriter
    {
        private const string FontPart = "/Resources/Font.ttf";

        public static void Write(string fileName, List<ProjectionPage> pages)
        {
            string fontFile = FindFont();
            if (File.Exists(fileName))
                File.Delete(fileName);
            using (ZipArchive zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
            {
                Part(zip, "[Content_Types].xml",
                    "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"fdseq\" ContentType=\"application/vnd.ms-package.xps-fixeddocumentsequence+xml\"/>" +
                    "<Default Extension=\"fdoc\" ContentType=\"application/vnd.ms-package.xps-fixeddocument+xml\"/>" +
                    "<Default Extension=\"fpage\" ContentType=\"application/vnd.ms-package.xps-fixedpage+xml\"/>" +
                    "<Default Extension=\"ttf\" ContentType=\"application/vnd.ms-opentype\"/></Types>");
                Part(zip, "_rels/.rels",
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"R0\" Type=\"http://schemas.microsoft.com/xps/2005/06/fixedrepresentation\" Target=\"/FixedDocumentSequence.fdseq\"/></Relationships>");
                Part(zip, "FixedDocumentSequence.fdseq",
                    "<FixedDocumentSequence xmlns=\"http://schemas.microsoft.com/xps/2005/06\"><DocumentReference Source=\"/Documents/1/FixedDocument.fdoc\"/></FixedDocumentSequence>");
                StringBuilder document = new StringBuilder("<FixedDocument xmlns=\"http://schemas.microsoft.com/xps/2005/06\">");
                for (int i = 0; i < pages.Count; i++)
                {
                    document.Append("<PageContent Source=\"Pages/").Append(i + 1).Append(".fpage\"/>");
                    Part(zip, "Documents/1/Pages/" + (i + 1) + ".fpage", Page(pages[i]));
                    Part(zip, "Documents/1/Pages/_rels/" + (i + 1) + ".fpage.rels",
                        "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                        "<Relationship Id=\"R1\" Type=\"http://schemas.microsoft.com/xps/2005/06/required-resource\" Target=\"" + FontPart + "\"/></Relationships>");
                }
                document.Append("</FixedDocument>");
                Part(zip, "Documents/1/FixedDocument.fdoc", document.ToString());
                zip.CreateEntryFromFile(fontFile, FontPart.TrimStart('/'));
            }
        }

        /// <summary>One page in XPS units (1/96 inch); texts as Glyphs in the package's font.</summary>
        private static string Page(ProjectionPage page)
        {
            StringBuilder xml = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("FixedPage", "http://schemas.microsoft.com/xps/2005/06");
                writer.WriteAttributeString("Width", Num(page.Width));
                writer.WriteAttributeString("Height", Num(page.Height));
                writer.WriteAttributeString("xml", "lang", null, "cs-CZ");
                foreach (LineItem line in page.Lines)
                {
                    writer.WriteStartElement("Path");
                    writer.WriteAttributeString("Stroke", "#FF000000");
                    writer.WriteAttributeString("StrokeThickness", Num(line.Pen.Width));
                    writer.WriteAttributeString("Data", "M " + Num(line.X1) + "," + Num(line.Y1) + " L " + Num(line.X2) + "," + Num(line.Y2));
                    writer.WriteEndElement();
                }
                foreach (TextItem text in page.Texts)
                {
                    writer.WriteStartElement("Glyphs");
                    writer.WriteAttributeString("Fill", "#FF000000");
                    writer.WriteAttributeString("FontUri", FontPart);
                    writer.WriteAttributeString("FontRenderingEmSize", Num(text.Font.Size));
                    if (text.Font.Bold)
                        writer.WriteAttributeString("StyleSimulations", "BoldSimulation");
                    writer.WriteAttributeString("OriginX", Num(text.X));
                    writer.WriteAttributeString("OriginY", Num(text.Y + text.Font.Size));
                    writer.WriteAttributeString("UnicodeString", text.Text.StartsWith("{") ? "{}" + text.Text : text.Text);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            return xml.ToString();
        }

        private static string Num(float points)
        {
            return (points * 96f / 72f).ToString("0.##", CultureInfo.InvariantCulture);
        }

        private static void Part(ZipArchive zip, string name, string xml)
        {
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
            {
                writer.Write(xml);
            }
        }

        /// <summary>An XPS Glyphs element needs a font part; the system's Arial or DejaVu Sans goes in.</summary>
        private static string FindFont()
        {
            string[] folders = { System.Environment.GetFolderPath(System.Environment.SpecialFolder.Fonts), "/usr/share/fonts" };
            foreach (string name in new[] { "arial.ttf", "DejaVuSans.ttf", "*.ttf" })
            {
                foreach (string folder in folders)
                {
                    if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                        continue;
                    string[] found = Directory.GetFiles(folder, name, SearchOption.AllDirectories);
                    if (found.Length > 0)
                        return found[0];
                }
            }
            throw new FileNotFoundException("Pro XPS nebylo nalezeno žádné písmo TrueType.");
        }
    }

    /// <summary>FileFormat.Text: each page's texts, one line per row, pages split by form feeds.</summary>
    internal static class PlainTextWriter
    {
        public static void Write(string fileName, List<ProjectionPage> pages)
        {
            StringBuilder text = new StringBuilder();
            foreach (ProjectionPage page in pages)
            {
                float? row = null;
                foreach (TextItem item in page.Texts)
                {
                    if (row.HasValue)
                        text.Append(row.Value == item.Y ? " " : "\n");
                    text.Append(item.Text);
                    row = item.Y;
                }
                text.Append("\n\f");
            }
            File.WriteAllText(fileName, text.ToString(), new UTF8Encoding(false));
        }
    }
}
