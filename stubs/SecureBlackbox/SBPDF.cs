// Stand-in for the SecureBlackbox library (namespace SBPDF): a PDF document with its signatures.
// Opening reads the raw file (signature dictionaries, /Encrypt); new signatures are written with
// PDFsharp when the document is closed with saving.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Annotations;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Signatures;

namespace SBPDF
{
    public static class __Global
    {
        /// <summary>Lets PDFsharp find the fonts that signature widgets bring along.</summary>
        public static void Initialize()
        {
            if (GlobalFontSettings.FallbackFontResolver == null)
                GlobalFontSettings.FallbackFontResolver = WidgetFontResolver.Instance;
        }
    }

    /// <summary>Signs the byte ranges PDFsharp hands over.</summary>
    public abstract class TElPDFSecurityHandler
    {
        internal abstract byte[] SignData(byte[] data);

        internal abstract string SignerName { get; }
    }

    public class TElPDFDocument
    {
        // A filled-in signature value: /ByteRange with its four numbers.
        private static readonly Regex signatureRegex = new Regex(@"/ByteRange\s*\[\s*\d+\s+\d+\s+\d+\s+\d+\s*\]");
        private static readonly Regex encryptRegex = new Regex(@"/Encrypt\s*(<<|\d+\s+\d+\s+R)");

        private Stream stream;
        private byte[] data;
        private int existingSignatures;
        private readonly List<TElPDFSignature> signatures = new List<TElPDFSignature>();

        public bool Encrypted { get; private set; }

        public bool Signed
        {
            get { return signatures.Count > 0; }
        }

        public void Open(Stream stream)
        {
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            byte[] bytes = ms.ToArray();
            // Latin-1 keeps one character per byte.
            string text = Encoding.GetEncoding(28591).GetString(bytes);
            if (!text.Substring(0, Math.Min(text.Length, 1024)).Contains("%PDF-"))
                throw new InvalidDataException("The data is not a PDF document.");

            this.stream = stream;
            data = bytes;
            Encrypted = encryptRegex.IsMatch(text);
            signatures.Clear();
            existingSignatures = signatureRegex.Matches(text).Count;
            for (int i = 0; i < existingSignatures; i++) signatures.Add(new TElPDFSignature());
        }

        /// <summary>Adds a signature, filled in by the caller and written at Close(true); returns its index.</summary>
        public int AddSignature()
        {
            signatures.Add(new TElPDFSignature());
            return signatures.Count - 1;
        }

        public TElPDFSignature get_Signatures(int index)
        {
            return signatures[index];
        }

        /// <summary>With saveChanges, writes the added signatures into the stream the document was opened from.</summary>
        public void Close(bool saveChanges)
        {
            if (saveChanges && signatures.Count > existingSignatures)
            {
                byte[] bytes = data;
                for (int i = existingSignatures; i < signatures.Count; i++)
                    bytes = signatures[i].Write(bytes);

                stream.Position = 0;
                stream.SetLength(0);
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }
            stream = null;
            data = null;
            signatures.Clear();
        }
    }

    public class TElPDFSignature
    {
        private readonly TElPDFSignatureWidgetProps widgetProps = new TElPDFSignatureWidgetProps();

        public TElPDFSecurityHandler Handler { get; set; }
        public string AuthorName { get; set; }
        public string Reason { get; set; }
        public DateTime SigningTime { get; set; }
        /// <summary>Kind of signature (2: certifying, MDP); PDFsharp writes approval signatures only.</summary>
        public short SignatureType { get; set; }
        /// <summary>Changes allowed after a certifying signature; kept with the signature only.</summary>
        public short AllowedChanges { get; set; }
        public bool Invisible { get; set; }

        public TElPDFSignatureWidgetProps WidgetProps
        {
            get { return widgetProps; }
        }

        /// <summary>Returns the document with this signature added (PDFsharp).</summary>
        internal byte[] Write(byte[] document)
        {
            PdfDocument pdf = PdfReader.Open(new MemoryStream(document), PdfDocumentOpenMode.Modify);
            DigitalSignatureOptions options = Invisible
                ? new DigitalSignatureOptions { Reason = Reason }
                : new DigitalSignatureOptions
                {
                    Reason = Reason,
                    Rectangle = new XRect(20, 20, 220, 60),
                    AppearanceHandler = new WidgetAppearance(this)
                };
            DigitalSignatureHandler.ForDocument(pdf, new Signer(Handler), options);
            MemoryStream result = new MemoryStream();
            pdf.Save(result, false);
            return result.ToArray();
        }

        /// <summary>Hands PDFsharp's byte ranges to the security handler.</summary>
        private class Signer : IDigitalSigner
        {
            private readonly TElPDFSecurityHandler handler;

            public Signer(TElPDFSecurityHandler handler)
            {
                this.handler = handler;
            }

            public string CertificateName
            {
                get { return handler.SignerName; }
            }

            public Task<int> GetSignatureSizeAsync()
            {
                // Room for the PKCS#7 with certificates and a time-stamp token.
                return Task.FromResult(16384);
            }

            public Task<byte[]> GetSignatureAsync(Stream stream)
            {
                // PDFsharp's range stream starts wherever the written file ended and can't be
                // copied with CopyTo (no CanSeek), so it is rewound and read plainly.
                stream.Position = 0;
                MemoryStream ms = new MemoryStream();
                byte[] buffer = new byte[65536];
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0) ms.Write(buffer, 0, read);
                return Task.FromResult(handler.SignData(ms.ToArray()));
            }
        }

        /// <summary>The visible widget: author, reason and time in the widget's font.</summary>
        private class WidgetAppearance : IAnnotationAppearanceHandler
        {
            private readonly TElPDFSignature signature;

            public WidgetAppearance(TElPDFSignature signature)
            {
                this.signature = signature;
            }

            public void DrawAppearance(XGraphics gfx, XRect rect)
            {
                XFont font = new XFont(signature.widgetProps.FontName, 8);
                string[] lines = { signature.AuthorName, signature.Reason, signature.SigningTime.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss") };
                double y = rect.Top + 10;
                foreach (string line in lines)
                {
                    gfx.DrawString(line ?? "", font, XBrushes.Black, rect.Left + 2, y);
                    y += 12;
                }
            }
        }
    }

    public class TElPDFSignatureWidgetProps
    {
        private readonly List<TElPDFFontObject> fonts = new List<TElPDFFontObject>();

        public void AddFont(TElPDFFont font)
        {
            fonts.Add(font);
        }

        /// <summary>Adds an object the fonts refer to; a descriptor with a font file makes that font known to PDFsharp.</summary>
        public void AddFontObject(TElPDFFontObject fontObject)
        {
            fonts.Add(fontObject);
            TElPDFCIDFontDescriptor descriptor = fontObject as TElPDFCIDFontDescriptor;
            if (descriptor != null && descriptor.FontFile2 != null)
                WidgetFontResolver.Instance.Add(descriptor.FontName, descriptor.FontFile2);
        }

        /// <summary>The widget draws with its first font's name.</summary>
        internal string FontName
        {
            get
            {
                foreach (TElPDFFontObject font in fonts)
                    if (font is TElPDFFont) return ((TElPDFFont)font).BaseFont;
                return "Arial";
            }
        }
    }

    public abstract class TElPDFFontObject
    {
    }

    public abstract class TElPDFFont : TElPDFFontObject
    {
        public string BaseFont { get; set; }
        public string Subtype { get; set; }
    }

    public class TElPDFCompositeFont : TElPDFFont
    {
        public string Encoding { get; set; }
        public string ResourceName { get; set; }
        public TElPDFCIDFont DescendantFonts { get; set; }
    }

    public class TElPDFCIDFont : TElPDFFont
    {
        private readonly TElPDFCIDFontWidths w = new TElPDFCIDFontWidths();

        public int DW { get; set; }
        public byte[] CIDToGIDMapData { get; set; }
        public TElPDFCIDSystemInfo CIDSystemInfo { get; set; }
        public TElPDFCIDFontDescriptor FontDescriptor { get; set; }

        public TElPDFCIDFontWidths W
        {
            get { return w; }
        }
    }

    /// <summary>Glyph widths of a CID font (/W array).</summary>
    public class TElPDFCIDFontWidths
    {
        private readonly List<int[]> ranges = new List<int[]>();

        public void Add(int cid, int width)
        {
            ranges.Add(new[] { cid, cid, width });
        }

        public void AddRange(int from, int to, int width)
        {
            ranges.Add(new[] { from, to, width });
        }
    }

    public class TElPDFCIDSystemInfo : TElPDFFontObject
    {
        public string Registry { get; set; }
        public string Ordering { get; set; }
    }

    public class TElPDFCIDFontDescriptor : TElPDFFontObject
    {
        public byte[] FontFile2 { get; set; }
        public string FontName { get; set; }
        public int Ascent { get; set; }
        public int Descent { get; set; }
        public int CapHeight { get; set; }
        public int Flags { get; set; }
        public int FontBBoxX1 { get; set; }
        public int FontBBoxY1 { get; set; }
        public int FontBBoxX2 { get; set; }
        public int FontBBoxY2 { get; set; }
        public int ItalicAngle { get; set; }
        public int StemV { get; set; }
        public int MissingWidth { get; set; }
    }

    /// <summary>Serves PDFsharp the TrueType fonts that signature widgets embed.</summary>
    internal class WidgetFontResolver : IFontResolver
    {
        internal static readonly WidgetFontResolver Instance = new WidgetFontResolver();

        private readonly Dictionary<string, byte[]> fonts = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        internal void Add(string name, byte[] fontFile)
        {
            lock (fonts) fonts[name] = fontFile;
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            lock (fonts) return fonts.ContainsKey(familyName) ? new FontResolverInfo(familyName, bold, italic) : null;
        }

        public byte[] GetFont(string faceName)
        {
            lock (fonts) return fonts.ContainsKey(faceName) ? fonts[faceName] : null;
        }
    }
}
