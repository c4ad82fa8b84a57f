/*
 * Signs files and PDF documents with a certificate through the SB library, with an optional time
 * stamp from an HTTP or HTTPS time-stamping server, and turns downloaded signed ISDS messages back
 * into message objects. The signing entry points call InitializeSB, put the signer certificate in
 * a memory store and attach a client from CreateTimestampClient. That method leaves the server
 * host and an optional client certificate in static fields, which the two HTTP callbacks read
 * while the connection is made. Incoming data goes through DecodeSignedMessage, which verifies the
 * CMS envelope and loads the XML, and then to XmlDoc2Message or XmlDoc2Timestamp, which query it
 * through a namespace manager whose msgEnv prefix depends on the message direction.
 */
using System;
using SBX509;
using SBTSPClient;
using SBUtils;
using SBPDF;
using SBPDFSecurity;
using System.IO;
using SBCustomCertStorage;
using System.Xml;
using System.Text;
using SBHTTPTSPClient;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Net.Sockets;
using SBMessages;
using ISDS;
using SBWinCertStorage;
using SBHTTPSClient;
using System.Xml.XPath;

namespace ISDSLibrary
{
    /// <summary>
    /// All members are static, so the two time-stamp fields below are shared by every caller in the
    /// process.
    /// </summary>
    public static class CertUtils
    {
        /// <summary>
        /// Result and algorithm codes used with the SB library: results from Sign and Verify are
        /// compared against them, and the digest codes are handed to the signer and the time-stamp
        /// client exactly as written.
        /// </summary>
        private const int SB_SUCCESS = 0;
        private const int SB_ALGORITHM_DGST_SHA1 = 28929;
        private const int SB_ALGORITHM_DGST_MD5 = 28930;
        private const int SB_ALGORITHM_DGST_SHA256 = 28932;
        private const int SB_ALGORITHM_DGST_SHA384 = 28933;
        private const int SB_ALGORITHM_DGST_SHA512 = 28934;
        private const int SB_CERT_E_CHAINING = 8194;
        private const int SB_CERT_E_REVOKED = 8219;
        /// <summary>
        /// Given to WebTunnelAuthentication only when the system proxy supplies credentials for an
        /// HTTPS tunnel.
        /// </summary>
        private const int sbWTAUserPass = 1;
        /// <summary>
        /// CHANGES_NONE goes to AllowedChanges on every PDF signature, and PDF_SIGNATURE_TYPE_MDP
        /// is used only for the MDP signature type.
        /// </summary>
        private const short CHANGES_NONE = 1;
        private const short PDF_SIGNATURE_TYPE_MDP = 2;

        /// <summary>
        /// Set by CreateTimestampClient when a client certificate is passed, and read once by
        /// HTTPClient_OnCertificateNeededEx, which then clears it back to null.
        /// </summary>
        public static TElX509Certificate timeStampAuthorityCert = null;
        /// <summary>
        /// Host part of the most recent time-stamping URL, compared by
        /// HTTPClient_OnCertificateValidate. Each new time-stamp client overwrites it.
        /// </summary>
        private static string timeStampAuthorityHost = null;

        public static X509CertificateCollection GetX509StoreCertificates()
        {
            // The parameterless X509Store is the current user's "My" store, opened read-only; the
            // live collection is returned as it stands.
            X509Store store = new X509Store();
            store.Open(OpenFlags.ReadOnly);
            return store.Certificates;
        }

        public static TElX509Certificate[] GetTElX509StoreCertificates()
        {
            // The library must be initialised before any TEl object is created.
            InitializeSB();
            TElWinCertStorage certStorage = new TElWinCertStorage();
            // The store list is changed between BeginUpdate and EndUpdate so it is rebuilt once.
            // The finally block ensures EndUpdate runs even if Clear or Add throws.
            certStorage.SystemStores.BeginUpdate();
            try
            {
                certStorage.SystemStores.Clear();
                certStorage.SystemStores.Add("MY");
            }
            finally
            {
                certStorage.SystemStores.EndUpdate();
            }

            // Count reflects the certificates loaded from the "MY" system store after the update,
            // and each one is copied by index into a plain array.
            TElX509Certificate[] certificates = new TElX509Certificate[certStorage.Count];
            for (int i = 0; i < certStorage.Count; i++)
            {
                certificates[i] = certStorage.get_Certificates(i);
            }
            return certificates;
        }

        /// <summary>
        /// Called at the start of each signing and verification path rather than once, so every
        /// public entry point works no matter which one runs first. The key has to be set before
        /// the PDF modules are initialised.
        /// </summary>
        public static void InitializeSB()
        {
            string key = "<SECUREBLACKBOX_LICENSE_KEY>";
            SBUtils.__Global.SetLicenseKey(key);
            SBPDF.__Global.Initialize();
            SBPDFSecurity.__Global.Initialize();
        }
        /// <summary>
        /// Returns whether the file is signed (has at least one digital signature) - in case of PDF documents only
        /// </summary>
        public static bool IsSignedPDF(FileInfo fi)
        {
            // The extension is lower-cased, so ".PDF" counts as PDF. Any other extension returns
            // false without opening the file.
            if (fi.Extension.ToLower() != ".pdf") return false;

            bool isSigned;

            using (FileStream fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read))
            {
                isSigned = IsSignedPDF(fs);
            }
            return isSigned;

        }
        /// <summary>
        /// Only the exact lower-case "pdf" value of dmMimeType is checked. XmlDoc2Message fills
        /// that value from the file-name extension, so a file called "A.PDF" is never inspected.
        /// </summary>
        public static bool IsSignedPDF(tFilesArrayDmFile file)
        {
            if (file.dmMimeType != "pdf") return false;

            bool isSigned;

            // The message file bytes are in Item; wrapping them in a MemoryStream lets both
            // overloads share the stream-based check.
            using (MemoryStream ms = new MemoryStream((byte[])file.Item))
            {
                isSigned = IsSignedPDF(ms);
            }
            return isSigned;
        }
        
        /// <summary>
        /// Returns the document's Signed flag. Any exception while opening or reading the stream,
        /// such as a corrupt or non-PDF file, gives false instead of propagating.
        /// </summary>
        private static bool IsSignedPDF(Stream s)
        {
            TElPDFDocument pdfDoc = null;
            bool isSigned = false;
            try
            {
                pdfDoc = new TElPDFDocument();

                pdfDoc.Open(s);
                isSigned = pdfDoc.Signed;

                return isSigned;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (pdfDoc != null)
                {
                    // Close(false) releases the document without writing anything back to the
                    // stream, so the check never changes the input.
                    pdfDoc.Close(false);
                }
            }
            return false;
        }
        /// <summary>
        /// Maps the public HashAlgorithm enum to the library's digest codes. Any unmapped value
        /// throws a plain Exception, which CreateSignedP7sFile catches and reports as a
        /// CertificateFault.
        /// </summary>
        private static int GetTElHashAlgorithm(HashAlgorithm hashAlgorithm)
        {
            switch (hashAlgorithm)
            {
                case HashAlgorithm.MD5:
                    return SB_ALGORITHM_DGST_MD5;
                case HashAlgorithm.SHA1:
                    return SB_ALGORITHM_DGST_SHA1;
                case HashAlgorithm.SHA256:
                    return SB_ALGORITHM_DGST_SHA256;
                case HashAlgorithm.SHA384:
                    return SB_ALGORITHM_DGST_SHA384;
                case HashAlgorithm.SHA512:
                    return SB_ALGORITHM_DGST_SHA512;
                default:
                    throw new System.Exception("Unspecified HashAlgorithm");
            }
        }
        /// <summary>
        /// Writes a PKCS#7 signature of the whole source file to the temp folder and returns its
        /// path. For example, source "report.pdf" with signatureIndex 2 gives "report2.p7s", and a
        /// null index gives "report.p7s". On failure it returns null after calling the handler, or
        /// throws the SignException when no handler is given. detachedSignature is passed straight
        /// to Sign to choose whether the data is embedded.
        /// </summary>
        public static string CreateSignedP7sFile(string sourceFileName, int? signatureIndex, TElX509Certificate signCert, HashAlgorithm hashAlgorithm, bool includeCertificates, bool detachedSignature, string TSAserverURL, TElX509Certificate tsaCert, string tsaName, string tsaPassword, SignException.SignExceptionHandler handler)
        {
            InitializeSB();
            TElMessageSigner signer = new TElMessageSigner(null);
            TElMemoryCertStorage certStorage = new TElMemoryCertStorage(null);
            SignException signException = null;

            try
            {
                // The signer certificate is used both as the signing store and as RecipientCerts.
                // The true argument to Add is passed with the certificate so its private key is
                // available to the signer.
                certStorage.Add(signCert, true);
                signer.CertStorage = certStorage;
                signer.RecipientCerts = certStorage;
                signer.SignatureType = TSBMessageSignatureType.mstPublicKey;
                signer.IncludeCertificates = includeCertificates;
                signer.HashAlgorithm = GetTElHashAlgorithm(hashAlgorithm);

                // Time stamping is optional; an empty or null URL signs without contacting a
                // server.
                if (!string.IsNullOrEmpty(TSAserverURL))
                    signer.TSPClient = CreateTimestampClient(TSAserverURL, tsaName, tsaPassword, tsaCert);

                byte[] data = File.ReadAllBytes(sourceFileName);
                byte[] signedData = new byte[0];
                int res = 0;

                // The first Sign call is used only to learn the needed output size in res. The
                // buffer is then sized to it, and the second call produces the signature and the
                // result code that decides success.
                signer.Sign(data, ref signedData, ref res, detachedSignature);
                signedData = new byte[res];

                int result = signer.Sign(data, ref signedData, ref res, detachedSignature);

                if (result == SB_SUCCESS)
                {
                    string fileName = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(sourceFileName) + (signatureIndex != null ? signatureIndex.Value.ToString() : "") + ".p7s");
                    File.WriteAllBytes(fileName, signedData);
                    return fileName;
                }

                // A non-zero result caused by a broken chain or a revoked certificate is blamed on
                // the certificate. Every other non-zero code is reported as a time-stamping fault.
                if (result == SB_CERT_E_CHAINING || result == SB_CERT_E_REVOKED)
                    signException = new SignException(SignException.ExceptionType.CertificateFault);
                else
                    signException = new SignException(SignException.ExceptionType.TimeStampAuthorityFault);

            }
            catch (SocketException)
            {
                // Network failures that surface as SocketException, for example when the
                // time-stamping server cannot be reached, are reported as connection problems. Any
                // other exception counts as a certificate fault.
                signException = new SignException(SignException.ExceptionType.ConnectionProblem);
            }
            catch (Exception)
            {
                signException = new SignException(SignException.ExceptionType.CertificateFault);
            }

            if (signException != null)
            {
                if (handler != null)
                    handler(signException);
                else
                    throw signException;
            }
            return null;
        }
        /// <summary>
        /// Signs a PDF in place in a temp copy that keeps the source's file name, and returns the
        /// copy's path. If the source already is that temp path, no copy is made and the file
        /// itself is changed. An encrypted PDF or any exception leads to a SignException, and the
        /// copy is deleted unless it is the source.
        /// </summary>
        public static string CreateSignedPDFDocument(string sourceFileName, TElX509Certificate signCert, PDFSignatureType signatureType, string authorsName, string reasonForSigning, string TSAserverURL, TElX509Certificate tsaCert, string tsaName, string tsaPassword, SignException.SignExceptionHandler handler)
        {
            InitializeSB();

            TElPDFDocument pdfDoc = new TElPDFDocument();
            TElPDFPublicKeySecurityHandler publicKeySecurityHandler = new TElPDFPublicKeySecurityHandler();
            TElMemoryCertStorage certStorage = new TElMemoryCertStorage();

            string temporaryFileName = Path.Combine(Path.GetTempPath(), Path.GetFileName(sourceFileName));
            bool fileNamesEqual = sourceFileName == temporaryFileName;
            SignException signException = null;
            // saveDoc is what Close is told. It becomes true only after the signature has been
            // fully configured, so an encrypted document or a failure part-way is closed without
            // writing.
            bool saveDoc = false;

            try
            {
                if (!fileNamesEqual)
                    File.Copy(sourceFileName, temporaryFileName, true);

                // The copy is opened ReadWrite because the signed document is written back into
                // the same stream when Close(true) runs.
                using (FileStream fileStream = new FileStream(temporaryFileName, FileMode.Open, FileAccess.ReadWrite))
                {

                    pdfDoc.Open(fileStream);
                    try
                    {
                        if (pdfDoc.Encrypted)
                        {
                            signException = new SignException(SignException.ExceptionType.PDFDocumentEncrypted);
                        }
                        else
                        {
                            // AddSignature returns the index of the new signature, which is used
                            // to fetch and configure that signature object.
                            int i = pdfDoc.AddSignature();

                            TElPDFSignature signature = pdfDoc.get_Signatures(i);
                            signature.Handler = publicKeySecurityHandler;
                            signature.AuthorName = authorsName;
                            // The signing time is recorded in UTC, taken from the local clock at
                            // this moment.
                            signature.SigningTime = DateTime.Now.ToUniversalTime();
                            signature.Reason = reasonForSigning;
                            signature.AllowedChanges = CHANGES_NONE;


                            // Visible and MDP signatures both set Invisible to false, and only MDP
                            // changes SignatureType. A value outside the three cases leaves the
                            // signature's defaults as they are.
                            switch (signatureType)
                            {
                                case PDFSignatureType.Invisible:
                                    {
                                        signature.Invisible = true;
                                        break;
                                    }
                                case PDFSignatureType.Visible:
                                    {
                                        signature.Invisible = false;
                                        break;
                                    }
                                case PDFSignatureType.MDP:
                                    {
                                        signature.Invisible = false;
                                        signature.SignatureType = PDF_SIGNATURE_TYPE_MDP;
                                        break;
                                    }
                            }
                            // A visible signature draws text in its widget, so the embedded font
                            // is attached to the widget first. Missing font files make this throw
                            // into the outer catch.
                            if (!signature.Invisible)
                                AddTrueTypeFont(signature.WidgetProps);

                            // The memory store is cleared before the signer certificate is added,
                            // so the handler sees exactly one signing certificate.
                            certStorage.Clear();
                            certStorage.Add(signCert, true);
                            publicKeySecurityHandler.CertStorage = certStorage;
                            publicKeySecurityHandler.SignatureType = TSBPDFPublicKeySignatureType.pstPKCS7SHA1;
                            publicKeySecurityHandler.CustomName = "Adobe.PPKMS";

                            if (!string.IsNullOrEmpty(TSAserverURL))
                                publicKeySecurityHandler.TSPClient = CreateTimestampClient(TSAserverURL, tsaName, tsaPassword, tsaCert);

                            saveDoc = true;
                        }
                    }
                    finally
                    {
                        pdfDoc.Close(saveDoc);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception's Source decides the category: exceptions whose Source is "System"
                // are reported as time-stamping faults, and everything else, library errors
                // included, as certificate faults.
                if (ex.Source != "System")
                    signException = new SignException(SignException.ExceptionType.CertificateFault);
                else
                    signException = new SignException(SignException.ExceptionType.TimeStampAuthorityFault);
            }

            // A null signException means the document was signed and saved, so the temp path is
            // returned.
            if (signException == null) return temporaryFileName;

            if (!fileNamesEqual)
                File.Delete(temporaryFileName);
            if (handler != null)
                handler(signException);
            else
                throw signException;

            return null;
        }
        /// <summary>
        /// Builds an HTTP time-stamp client for the URL. A client certificate takes priority over
        /// user name and password, and the password pair is used only when both parts are
        /// non-empty. The system default proxy is honoured unless it bypasses this URL.
        /// </summary>
        private static TElHTTPTSPClient CreateTimestampClient(string TSAserverURL, string name, string pass, TElX509Certificate cert)
        {
            TElHTTPTSPClient tspClient = new TElHTTPTSPClient();
            TElHTTPSClient http = new TElHTTPSClient();
            // The validate handler checks the server's certificate against this host.
            timeStampAuthorityHost = new Uri(TSAserverURL).Host;
            // The handler subscribes once per created client, and each client's callbacks read the
            // shared static fields when they fire.
            http.OnCertificateValidate += HTTPClient_OnCertificateValidate;

            if (cert != null)
            {
                timeStampAuthorityCert = cert;
                http.OnCertificateNeededEx += HTTPClient_OnCertificateNeededEx;
            }
            else if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(pass))
            {
                http.RequestParameters.Username = name;
                http.RequestParameters.Password = pass;
            }

            // Proxy settings are copied only when a default proxy exists and does not bypass the
            // server's URL; otherwise the client connects directly.
            if (WebRequest.DefaultWebProxy != null && !WebRequest.DefaultWebProxy.IsBypassed(new Uri(TSAserverURL)))
            {
                IWebProxy proxy = WebRequest.DefaultWebProxy;
                Uri proxyUri = proxy.GetProxy(new Uri(TSAserverURL));

                // HTTPS requests go through the proxy as a tunnel, while plain HTTP uses it as an
                // ordinary HTTP proxy. Both take host and port from GetProxy for this URL, and
                // both copy user name and password when the proxy has credentials.
                if (TSAserverURL.ToLower().StartsWith("https"))
                {
                    http.UseWebTunneling = true;
                    http.WebTunnelAddress = proxyUri.Host;
                    http.WebTunnelPort = proxyUri.Port;
                    if (proxy.Credentials != null)
                    {
                        // Credentials are cast to NetworkCredential to read a user name and
                        // password.
                        NetworkCredential networkCred = (NetworkCredential)proxy.Credentials;
                        http.WebTunnelUserId = networkCred.UserName;
                        http.WebTunnelPassword = networkCred.Password;
                        http.WebTunnelAuthentication = sbWTAUserPass;
                    }
                }
                else
                {
                    http.UseHTTPProxy = true;
                    http.HTTPProxyHost = proxyUri.Host;
                    http.HTTPProxyPort = proxyUri.Port;

                    if (proxy.Credentials != null)
                    {
                        NetworkCredential networkCred = (NetworkCredential)proxy.Credentials;
                        http.HTTPProxyUsername = networkCred.UserName;
                        http.HTTPProxyPassword = networkCred.Password;
                    }
                }
            }

            tspClient.HTTPClient = http;
            // The time-stamp request digest is fixed to SHA-1 here, independent of the hash chosen
            // for the document signature.
            tspClient.HashAlgorithm = SB_ALGORITHM_DGST_SHA1;
            tspClient.URL = TSAserverURL;
            return tspClient;
        }

        /// <summary>
        /// Embeds the FreeSerif TrueType font from the Fonts folder under the application base
        /// directory as a composite font in the signature widget. Three files are read: the .ttf
        /// program, a .w width table and a .ctg map. Any I/O or parse error propagates to the
        /// caller.
        /// </summary>
        private static void AddTrueTypeFont(TElPDFSignatureWidgetProps Wid)
        {
            TElPDFCompositeFont Font0 = new TElPDFCompositeFont();
            TElPDFCIDFont Font1 = new TElPDFCIDFont();
            TElPDFCIDSystemInfo CIDInfo = new TElPDFCIDSystemInfo();
            TElPDFCIDFontDescriptor Desc = new TElPDFCIDFontDescriptor();

            string fontLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fonts");
            string fontName = "FreeSerif";
            byte[] ffdata;

            // The whole font file is read into memory and later embedded as FontFile2 in the
            // descriptor.
            FileStream ff = new FileStream(Path.Combine(fontLocation, fontName + ".ttf"), FileMode.Open, FileAccess.Read);
            try
            {
                ffdata = new byte[ff.Length];
                ff.Read(ffdata, 0, ffdata.Length);
            }
            finally
            {
                ff.Close();
            }


            Desc.FontFile2 = ffdata;
            Desc.FontName = fontName;
            Desc.Ascent = 1166;
            Desc.Descent = -446;
            Desc.CapHeight = 1166;
            Desc.Flags = 32;
            Desc.FontBBoxX1 = -672;
            Desc.FontBBoxY1 = -446;
            Desc.FontBBoxX2 = 1588;
            Desc.FontBBoxY2 = 1166;
            Desc.ItalicAngle = 0;
            Desc.StemV = 70;
            Desc.MissingWidth = 700;

            // DW is the default width for glyphs that the .w table does not list.
            Font1.DW = 700;
            // Each non-blank .w line is either "cid width" or "first last width". For example, "32
            // 278" adds one entry, while "33 40 500" gives widths 33 through 40 the value 500. A
            // line without a space is ignored, and non-numeric parts throw FormatException.
            StreamReader ww = new StreamReader(Path.Combine(fontLocation, fontName + ".w"));
            while (true)
            {
                string line = ww.ReadLine();

                if (line == null) break; // EOF

                line = line.Trim();

                if (line != "")
                {
                    int pos = line.IndexOf(' ');
                    if (pos >= 0)
                    {
                        int from = int.Parse(line.Substring(0, pos));
                        line = line.Substring(pos + 1).Trim();
                        pos = line.IndexOf(' ');
                        if (pos >= 0)
                        {
                            int to = int.Parse(line.Substring(0, pos));
                            int width = int.Parse(line.Substring(pos + 1));

                            Font1.W.AddRange(from, to, width);
                        }
                        else
                        {
                            int width = int.Parse(line);

                            Font1.W.Add(from, width);
                        }
                    }
                }
            }
            ww.Close();

            // The .ctg bytes become the CID-to-glyph map of the CID font.
            ff = new FileStream(Path.Combine(fontLocation, fontName + ".ctg"), FileMode.Open, FileAccess.Read);
            ffdata = new byte[ff.Length];
            ff.Read(ffdata, 0, ffdata.Length);
            ff.Close();

            Font1.CIDToGIDMapData = ffdata;
            Font0.BaseFont = Desc.FontName;
            // With Identity-H, two-byte codes in the text are used directly as CIDs, which the map
            // above turns into glyph indices in the embedded font.
            Font0.Encoding = "Identity-H";
            Font0.ResourceName = "T1_0";
            Font0.DescendantFonts = Font1;

            CIDInfo.Registry = "Adobe";
            CIDInfo.Ordering = "UCS";

            Font1.Subtype = "CIDFontType2";
            Font1.BaseFont = Desc.FontName;
            Font1.CIDSystemInfo = CIDInfo;
            Font1.FontDescriptor = Desc;

            // Both font dictionaries and the supporting CID info and descriptor objects are
            // registered with the widget, so every object the fonts refer to is written with the
            // signature.
            Wid.AddFont(Font0);
            Wid.AddFont(Font1);
            Wid.AddFontObject(CIDInfo);
            Wid.AddFontObject(Desc);
        }

        private static void HTTPClient_OnCertificateValidate(object Sender, TElX509Certificate X509Certificate, ref bool Validate)
        {
            // Default to rejecting; the server certificate is accepted only when the .NET chain
            // builds with the machine's default policy and its DNS name (a leading "*." standing
            // for one label) is the time-stamping server's host.
            Validate = false;
            if (X509Certificate == null) return;

            try
            {
                // The library certificate is converted to a .NET certificate through its DER bytes
                // so the platform chain builder can check it.
                X509Certificate2 serverCert = new X509Certificate2(X509Certificate.CertificateBinary);
                X509Chain chain = new X509Chain();
                string name = serverCert.GetNameInfo(X509NameType.DnsName, false) ?? "";
                // Worked example: for host "x.y.z", dot is 1, and a certificate name "*.y.z"
                // matches because "y.z" equals host.Substring(2). A host without a dot makes dot
                // -1, so it can only match an exact name, and a missing DNS name becomes "" and
                // matches nothing.
                int dot = timeStampAuthorityHost.IndexOf('.');
                Validate = chain.Build(serverCert) && (string.Equals(name, timeStampAuthorityHost, StringComparison.OrdinalIgnoreCase)
                    || name.StartsWith("*.") && dot > 0 && string.Equals(name.Substring(2), timeStampAuthorityHost.Substring(dot + 1), StringComparison.OrdinalIgnoreCase));
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                Validate = false;
            }
        }
        /// <summary>
        /// Supplies the configured client certificate on the first request and then clears the
        /// field, so any later request in the same exchange gets null.
        /// </summary>
        private static void HTTPClient_OnCertificateNeededEx(object Sender, ref TElX509Certificate Certificate)
        {
            Certificate = timeStampAuthorityCert;
            timeStampAuthorityCert = null;
        }
        /// <summary>
        /// The msgDM prefix is fixed, while msgEnv points to the received or the sent envelope
        /// namespace. This lets the same XPath queries serve both kinds of message.
        /// </summary>
        private static XmlNamespaceManager InitializeNamespaceManager(XmlNameTable nameTable, bool receivedNotSent)
        {
            var nsmngr = new XmlNamespaceManager(nameTable);
            nsmngr.AddNamespace("msgDM", @"http://isds.czechpoint.cz/v20");
            if (receivedNotSent)
            {
                nsmngr.AddNamespace("msgEnv", @"http://isds.czechpoint.cz/v20/message");
            }
            else
            {
                nsmngr.AddNamespace("msgEnv", @"http://isds.czechpoint.cz/v20/SentMessage");
            }

            return nsmngr;
        }
        /// <summary>
        /// Reads the base64 dmQTimestamp under dmReturnedMessage and parses it as a CMS time-stamp.
        /// A non-zero parse result is logged and gives null, as does an XPath error.
        /// </summary>
        public static TElClientTSPInfo XmlDoc2Timestamp(XmlDocument xmlDocument, bool receivedNotSent)
        {
            XmlNamespaceManager nsmngr = InitializeNamespaceManager(xmlDocument.NameTable, receivedNotSent);

            try
            {
                XmlNode TSNode = xmlDocument.SelectSingleNode("//msgEnv:dmReturnedMessage/msgEnv:dmQTimestamp", nsmngr);
                var TSInfo = new TElClientTSPInfo();
                int Result = TSInfo.ParseCMS(Convert.FromBase64String(TSNode.InnerText));

                if (Result != SB_SUCCESS)
                {
                    Logs.AddErrorLog("Invalid timestamp parse: " + Result + ".");
                    return null;
                }

                return TSInfo;
            }
            catch (XPathException exc)
            {
                Logs.AddErrorLog(exc);
            }

            return null;
        }
        /// <summary>
        /// Builds a delivered message from the XML. Every element read here must exist, though it
        /// may be empty, because a missing node causes an exception that leads to a log entry,
        /// error = true and a null result. Missing or unknown file attributes only set invalid =
        /// true and the message is still returned.
        /// </summary>
        public static ISDSDeliveredMessage? XmlDoc2Message(XmlDocument xmlDocument, bool receivedNotSent, out bool invalid, out bool error)
        {
            // Both out flags start false, so the caller can tell a clean parse (both false), a
            // parse with attribute problems (invalid) and a failed parse (error, null result).
            invalid = error = false;

            XmlNamespaceManager nsmngr = InitializeNamespaceManager(xmlDocument.NameTable, receivedNotSent);
            ISDSDM dm = new ISDSDM();
            ISDSMessageEnvelopeInfo msgEnevelopeInfo = new ISDSMessageEnvelopeInfo();
            ISDSDeliveredFiles deliveredFiles = new ISDSDeliveredFiles();
            string msgEnvelopeType;
            XmlNode node;
            string str;
            int tmp;

            try
            {
                node = xmlDocument.SelectSingleNode("//msgDM:dmDm", nsmngr);

                dm.ID = node.SelectSingleNode("msgDM:dmID", nsmngr).InnerText;
                dm.IDSender = node.SelectSingleNode("msgDM:dbIDSender", nsmngr).InnerText;
                dm.Sender = node.SelectSingleNode("msgDM:dmSender", nsmngr).InnerText;
                dm.SenderAddress = node.SelectSingleNode("msgDM:dmSenderAddress", nsmngr).InnerText;
                dm.SenderType = Convert.ToInt32(node.SelectSingleNode("msgDM:dmSenderType", nsmngr).InnerText);
                dm.Recipient = node.SelectSingleNode("msgDM:dmRecipient", nsmngr).InnerText;
                dm.RecipientAddress = node.SelectSingleNode("msgDM:dmRecipientAddress", nsmngr).InnerText;
                dm.IDRecipient = node.SelectSingleNode("msgDM:dbIDRecipient", nsmngr).InnerText;
                dm.ToHands = node.SelectSingleNode("msgDM:dmToHands", nsmngr).InnerText;
                dm.Annotation = node.SelectSingleNode("msgDM:dmAnnotation", nsmngr).InnerText;
                dm.RecipientRefNumber = node.SelectSingleNode("msgDM:dmRecipientRefNumber", nsmngr).InnerText;
                dm.SenderRefNumber = node.SelectSingleNode("msgDM:dmSenderRefNumber", nsmngr).InnerText;
                dm.RecipientIdent = node.SelectSingleNode("msgDM:dmRecipientIdent", nsmngr).InnerText;
                dm.SenderIdent = node.SelectSingleNode("msgDM:dmSenderIdent", nsmngr).InnerText;
                // A legal-title number that is empty or not numeric becomes 0 instead of failing
                // the parse.
                dm.LegalTitleLaw = int.TryParse(node.SelectSingleNode("msgDM:dmLegalTitleLaw", nsmngr).InnerText, out tmp) ? tmp : 0;
                dm.LegalTitleYear = int.TryParse(node.SelectSingleNode("msgDM:dmLegalTitleYear", nsmngr).InnerText, out tmp) ? tmp : 0;
                dm.LegalTitleSect = node.SelectSingleNode("msgDM:dmLegalTitleSect", nsmngr).InnerText;
                dm.LegalTitlePar = node.SelectSingleNode("msgDM:dmLegalTitlePar", nsmngr).InnerText;
                dm.LegalTitlePoint = node.SelectSingleNode("msgDM:dmLegalTitlePoint", nsmngr).InnerText;

                // An empty PersonalDelivery or AllowSubstDelivery element becomes null. Any other
                // text must be parseable by Convert.ToBoolean, such as "true" or "false", or the
                // whole parse fails.
                str = node.SelectSingleNode("msgDM:dmPersonalDelivery", nsmngr).InnerText;
                dm.PersonalDelivery = !string.IsNullOrEmpty(str) ? Convert.ToBoolean(str) : null as bool?;
                str = node.SelectSingleNode("msgDM:dmAllowSubstDelivery", nsmngr).InnerText;
                dm.AllowSubstDelivery = !string.IsNullOrEmpty(str) ? Convert.ToBoolean(str) : null as bool?;

                XmlNodeList nodeFiles = node.SelectSingleNode("msgDM:dmFiles", nsmngr).ChildNodes;
                // The array is sized by all child nodes, and i advances for every child, so each
                // file keeps the position of its node; a slot whose child is not a dmFile element
                // stays null.
                var filesExtended = new tFilesArrayDmFileExtended[nodeFiles.Count];
                int i = 0;
                foreach (XmlNode nodeFile in nodeFiles)
                {
                    if (nodeFile.LocalName == "dmFile")
                    {
                        bool invalidMetaType = false;

                        tFilesArrayDmFileDmFileMetaType metaType = tFilesArrayDmFileDmFileMetaType.enclosure;
                        XmlNode metaTypeAttr = nodeFile.Attributes.GetNamedItem("dmFileMetaType");
                        if (metaTypeAttr != null)
                        {
                            try
                            {
                                // Enum.Parse here is case-sensitive, so the attribute must match a
                                // member name exactly.
                                metaType = (tFilesArrayDmFileDmFileMetaType)
                                    Enum.Parse(typeof(tFilesArrayDmFileDmFileMetaType), metaTypeAttr.Value);
                            }
                            catch (ArgumentException)
                            {
                                invalidMetaType = true;
                            }
                        }
                        else invalidMetaType = true;

                        if (invalidMetaType)
                        {
                            // Fallback when the meta type is missing or unknown: the file at
                            // position 0 becomes main, and every later one becomes enclosure.
                            metaType = i > 0 ? tFilesArrayDmFileDmFileMetaType.enclosure : tFilesArrayDmFileDmFileMetaType.main;
                        }

                        var fileDescr = nodeFile.Attributes["dmFileDescr"].Value;
                        // The stored type comes from the extension of the file description, not
                        // from the dmMimeType attribute. For example, "contract.pdf" gives "pdf",
                        // while "notes" and "notes." both give an empty string.
                        var fileExt = Path.GetExtension(fileDescr);
                        fileExt = fileExt.Length > 1 ? fileExt.Substring(1) : string.Empty;

                        filesExtended[i] = new tFilesArrayDmFileExtended();

                        filesExtended[i].dmFileDescr = fileDescr;
                        filesExtended[i].dmFileMetaType = metaType;
                        filesExtended[i].dmMimeType = fileExt;
                        filesExtended[i].dmFormat = nodeFile.Attributes.GetNamedItem("dmFormat") != null
                            ? nodeFile.Attributes["dmFormat"].Value
                            : null;
                        filesExtended[i].Item = Convert.FromBase64String(
                            nodeFile.SelectSingleNode("msgDM:dmEncodedContent", nsmngr).InnerText);
                        // Must run after Item and dmMimeType are set, because IsSignedPDF reads
                        // both from this entry.
                        filesExtended[i].isSigned = IsSignedPDF(filesExtended[i]);

                        // The dmMimeType attribute is only checked for presence; its value is not
                        // used.
                        bool invalidMimeType = nodeFile.Attributes.GetNamedItem("dmMimeType") == null;

                        if (invalidMetaType || invalidMimeType)
                        {
                            invalid = true;
                            WriteInvalidAttributesToLog(invalidMetaType, metaTypeAttr, invalidMimeType);
                        }
                    }
                    ++i;
                }

                deliveredFiles.Files = filesExtended;

                node = xmlDocument.SelectSingleNode("//msgEnv:dmReturnedMessage", nsmngr);

                str = node.SelectSingleNode("msgEnv:dmDeliveryTime", nsmngr).InnerText;
                // An empty delivery or acceptance time becomes null, and other text is parsed by
                // Convert.ToDateTime.
                msgEnevelopeInfo.DeliveryTime = !string.IsNullOrEmpty(str) ? Convert.ToDateTime(str) : null as DateTime?;
                str = node.SelectSingleNode("msgEnv:dmAcceptanceTime", nsmngr).InnerText;
                msgEnevelopeInfo.AcceptanceTime = !string.IsNullOrEmpty(str) ? Convert.ToDateTime(str) : null as DateTime?;
                msgEnevelopeInfo.MessageStatus = node.SelectSingleNode("msgEnv:dmMessageStatus", nsmngr).InnerText;
                msgEnevelopeInfo.AttachmentSize = Convert.ToInt32(node.SelectSingleNode("msgEnv:dmAttachmentSize", nsmngr).InnerText);

                var typeAttr = node.Attributes["dmType"];
                msgEnvelopeType = typeAttr != null ? typeAttr.Value : null;

                var vodzAttr = node.Attributes["dmVODZ"];
                // A missing dmVODZ attribute means false; a present one must be a valid Boolean
                // string.
                msgEnevelopeInfo.VoDZ = vodzAttr != null ? Convert.ToBoolean(vodzAttr.Value) : false;
            }
            catch (Exception)
            {
                WriteXMLParseErrorToLog(xmlDocument, nsmngr);
                error = true;
                return null;
            }

            var msg = new ISDSDeliveredMessage();
            msg.MessageEnvelope = new ISDSMessageEnvelope();
            msg.MessageEnvelope.DM = dm;
            msg.MessageEnvelope.EnvelopeInfo = msgEnevelopeInfo;
            msg.MessageEnvelope.Type = msgEnvelopeType;
            msg.DeliveredFiles = deliveredFiles;

            return msg;
        }
        /// <summary>
        /// Builds one error-log entry naming which file attributes were wrong. An unknown meta type
        /// is logged with its value and a missing one as missing.
        /// </summary>
        private static void WriteInvalidAttributesToLog(bool invalidMetaType, XmlNode metaTypeAttr, bool invalidMimeType)
        {
            var log = new StringBuilder("\n>>> INVALID ATTRIBUTES START <<<");

            if (invalidMetaType)
            {
                log.Append(metaTypeAttr != null ? "\nInvalid meta type value: " + metaTypeAttr.Value + "." : "\nMissing meta type.");
            }

            if (invalidMimeType)
            {
                log.Append("\nMissing MIME type.");
            }

            log.Append("\n>>> INVALID ATTRIBUTES END <<<");

            Logs.AddErrorLog(log.ToString());
        }
        /// <summary>
        /// Logs the whole message XML after replacing the time-stamp text and each file's encoded
        /// content with their lengths. For example, a 4000-character base64 body becomes "4000".
        /// This edits the caller's document in place, so it no longer holds the original content
        /// afterwards.
        /// </summary>
        private static void WriteXMLParseErrorToLog(XmlDocument xmlDocument, XmlNamespaceManager nsmngr)
        {
            var log = new StringBuilder("\n>>> XML MESSAGE PARSE ERROR START <<<");

            try
            {
                var TSNode = xmlDocument.SelectSingleNode("//msgEnv:dmReturnedMessage/msgEnv:dmQTimestamp", nsmngr);
                if (TSNode != null)
                    TSNode.InnerText = TSNode.InnerText.Length.ToString();
            }
            catch (XPathException) { }

            try
            {
                foreach (XmlNode nodeFile in xmlDocument.SelectSingleNode("//msgDM:dmDm/msgDM:dmFiles", nsmngr).ChildNodes)
                {
                    if (nodeFile.LocalName == "dmFile")
                    {
                        var nodeContent = nodeFile.SelectSingleNode("msgDM:dmEncodedContent", nsmngr);
                        if (nodeContent != null)
                        {
                            nodeContent.InnerText = nodeContent.InnerText.Length.ToString();
                        }
                    }
                }
            }
            catch (XPathException) { }

            log.Append("\n" + xmlDocument.InnerXml);
            log.Append("\n>>> XML MESSAGE PARSE ERROR END <<<");

            Logs.AddErrorLog(log.ToString());
        }
        /// <summary>
        /// Verifies the signed message, decodes the extracted bytes as UTF-8 and loads them as XML
        /// with a declaration added in front. It returns null when verification fails; XML that
        /// does not load makes LoadXml throw to the caller.
        /// </summary>
        public static XmlDocument DecodeSignedMessage(byte[] signedMessage)
        {
            string msgString;
            System.Security.Cryptography.X509Certificates.X509Certificate2[] certSet;

            byte[] dataBuff = VerifyAndExtractData(signedMessage, out certSet);
            if (dataBuff != null)
            {
                msgString = Encoding.UTF8.GetString(dataBuff);

                XmlDocument decodedDocument = new XmlDocument();
                // A null XmlResolver stops LoadXml from fetching external DTDs or entities named
                // in the message.
                decodedDocument.XmlResolver = null;
                // TrimStart with an empty array removes leading white space, so nothing comes
                // before the added declaration.
                decodedDocument.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + msgString.TrimStart(new char[0]));
                return decodedDocument;
            }
            return null;
        }
        /// <summary>
        /// Returns the signed content when verification gives SB_SUCCESS. Otherwise it logs the
        /// result code together with the certificates found, or logs the exception, and returns
        /// null.
        /// </summary>
        private static byte[] VerifyAndExtractData(byte[] signedData, out System.Security.Cryptography.X509Certificates.X509Certificate2[] certSet)
        {
            InitializeSB();

            certSet = null;
            try
            {
                TElMessageVerifier verifier = new TElMessageVerifier(null);

                int nData = 0;
                byte[] data = new byte[00];
                // The first Verify call only reports the content size in nData. The buffer is then
                // sized to it, and the second call fills the data and returns the result that is
                // checked.
                verifier.Verify(signedData, ref data, ref nData);
                data = new byte[nData];
                int verifyRes = verifier.Verify(signedData, ref data, ref nData);
                if (verifyRes == SB_SUCCESS)
                {
                    return data;
                }
                Logs.AddErrorLog("Downloaded message verification fault: " + verifyRes + CertStorageToString(verifier.Certificates));
            }
            catch (Exception ex)
            {
                Logs.AddErrorLog(ex);
            }
            return null;
        }
        /// <summary>
        /// Renders the verifier's certificates as one base64 PKCS#7 block between markers for the
        /// error log, or as a fixed marker when the storage is null.
        /// </summary>
        private static string CertStorageToString(TElMemoryCertStorage certStorage)
        {
            if (certStorage == null) return "\n>>> CERT STORAGE IS NULL <<<";

            StringBuilder msg = new StringBuilder("\n>>> CERT STORAGE START <<<");
            byte[] buf = null;
            int bufLen = 0;

            // The first save only reports the needed size in bufLen; the buffer is then sized to
            // it, and the second save fills it.
            certStorage.SaveToBufferPKCS7(ref buf, ref bufLen);
            buf = new byte[bufLen];
            certStorage.SaveToBufferPKCS7(ref buf, ref bufLen);
            msg.Append("\n" + Convert.ToBase64String(buf));

            msg.Append("\n>>> CERT STORAGE END <<<");
            return msg.ToString();
        }

    }
}
