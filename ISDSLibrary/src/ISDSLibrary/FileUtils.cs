using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ISDS;


namespace ISDSLibrary
{

    public static class FileUtils
    {
        /// <summary>
        /// Decrypt and save source file. Source file will be searched in the source directory.
        /// </summary>
        /// <param name="cryptedFileName">Crypted source file name</param>
        /// <param name="destination">destination file path</param> 
        /// <param name="sourceDirectory">source directory</param>
        public static void DecryptAndSaveFile(string cryptedFileName, string destination, string sourceDirectory)
        {
            byte[] decryptedContent = GetDecryptedContent(cryptedFileName, sourceDirectory);
            //Save destination file as binary
            File.WriteAllBytes(destination, decryptedContent);
        }
        /// <summary>
        /// Vytvoří dočasný soubor s příslušnou přílohou.
        /// </summary>
        /// <param name="file">Údaje o souboru</param> 
        public static string CreateTempAttachmentFile(tFilesArrayDmFileExtended file)
        {
            // Invalid characters in the description become underscores; an existing file in the
            // temp folder gets a numbered name.
            var temp = Path.Combine(Path.GetTempPath(), RemoveInvalidFileNameChars(file.dmFileDescr));
            temp = FileUtils.MakeUniqueFullName(temp);
            return DecryptAndSaveFile(file, temp);
        }

        /// <summary>
        /// Vytvoří na zadaném místě soubor s příslušnou přílohou.
        /// </summary>
        /// <param name="file">Údaje o souboru</param>
        /// <param name="destination">Umístění souboru</param>
        /// <returns>Umístění soubou</returns>
        public static string DecryptAndSaveFile(tFilesArrayDmFileExtended file, string destination)
        {
            // A sent or received message that has a stored signed copy is served from that copy;
            // concepts and files without a message come from the attachment directory.
            ClientMessageInfo? msg = ISDSDBDataSet.GetMessageFromFileGuid(file.dmFileGuid);//existuje zpráva v databázi?
            if (msg.HasValue && !msg.Value.otherInfo.isConcept)//mess is not concept
            {
                if (msg.Value.otherInfo.signedMessageGuid.HasValue)
                {
                    var res = GetDecryptedContent(msg.Value.otherInfo.signedMessageGuid.Value.ToString(), ISDSDBDataSet.SignedMessageDirectory);
                    // When the signed message decodes but yields no message, nothing is written
                    // and the destination is still returned.
                    if (res != null)
                    {
                        bool isValid;
                        bool isValidCert;

                        // The validity flags are not used here; only the parsed message matters.
                        ISDSDeliveredMessage? dataMessage = CertUtils.XmlDoc2Message(CertUtils.DecodeSignedMessage(res), msg.Value.otherInfo.isReceivedNotSent, out isValid, out isValidCert);

                        if (dataMessage.HasValue)
                        {
                            // Matching by description and content length first separates
                            // attachments that share a name; the second lookup falls back to name
                            // alone.
                            tFilesArrayDmFileExtended sample = dataMessage.Value.DeliveredFiles.Files.FirstOrDefault(x => x.dmFileDescr == file.dmFileDescr && ((byte[])x.Item).Length == file.size);
                            // nějak blbě to client zpracovává, pokud to má více stejný název bez přípony, tak to je problém. Je třeba udělat porovnání i podle velikosti
                            if (sample == null)
                            {
                                sample = dataMessage.Value.DeliveredFiles.Files.FirstOrDefault(x => x.dmFileDescr == file.dmFileDescr);
                            }

                            if (sample != null)
                            {
                                File.WriteAllBytes(destination, (byte[])sample.Item);
                            }
                            else { throw new Exception(string.Format("Attachment \"{0}\" not found in XML.", file.dmFileDescr)); }
                        }
                    }
                    else { throw new Exception(@"Staženou DZ nelze na disku najít."); }
                }
                else
                {
                    DecryptAndSaveFile(file.dmFileGuid, destination, ISDSDBDataSet.AttachmentDirectory);
                }
            }
            else
            {
                DecryptAndSaveFile(file.dmFileGuid, destination, ISDSDBDataSet.AttachmentDirectory);
            }

            return destination;
        }

        public static string MakeUniqueFullName(string fullname)
        {
            // Loops until the name is free, e.g. "a.pdf" becomes "a (1).pdf", then "a (2).pdf".
            while (File.Exists(fullname))
            {
                var newFileName = Path.GetFileNameWithoutExtension(fullname);
                var pattern = @"\(\d+\)$";
                var regex = new Regex(pattern);
                var match = regex.Match(newFileName);
                // A trailing "(n)" is incremented in place; the space before it is kept, since
                // only the bracketed part is replaced.
                if (match.Success && match.Length > 2)
                {
                    string matchedNumberString = match.Value.TrimStart('(').TrimEnd(')');
                    // A number too large for Int32 throws OverflowException.
                    newFileName = string.Format("{0}({1})", newFileName.Substring(0, newFileName.Length - match.Length), Convert.ToInt32(matchedNumberString) + 1);
                }
                else
                {
                    newFileName += " (1)";
                }
                fullname = Path.Combine(Path.GetDirectoryName(fullname), string.Format("{0}{1}", newFileName, Path.GetExtension(fullname)));
            }
            return fullname;
        }

        public static byte[] GetDecryptedContent(string fileGuid, string path)
        {
            // Stored files are named by their GUID inside the given directory; a missing file
            // throws FileNotFoundException.
            FileInfo fileinfo = new FileInfo(Path.Combine(path, fileGuid));
            FileStream fs = fileinfo.OpenRead();
            byte[] content = new byte[fileinfo.Length];
            // A single Read call is relied on to fill the whole buffer.
            fs.Read(content, 0, content.Length);
            fs.Close();
            return Crypting.DecryptOneOff(content);
        }

        /// <summary>
        /// Compare content of 2 byte arrays
        /// </summary>
        /// <param name="b1"></param>
        /// <param name="b2"></param>
        /// <returns></returns>
        public static bool SameValueArrays(byte[] b1, byte[] b2)
        {
            // Null on either side gives false, even when both are null.
            if (b1 == null || b2 == null) return false;
            if (b1.Length != b2.Length) return false;
            for (int i = 0; i < b1.Length; i++)
                if (b1[i] != b2[i])
                    return false;

            return true;
        }
        /// <summary>
        /// Odstraní z názvu souboru nepovolené znaky.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string RemoveInvalidFileNameChars(string filename)
        {
            var invalids = System.IO.Path.GetInvalidFileNameChars();
            foreach (var invalid in invalids)
            {
                filename = filename.Replace(invalid, '_');
            }

            return filename;
        }
    }

}
