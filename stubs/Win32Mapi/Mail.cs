// Stands in for the Simple MAPI mail wrappers (Win32Mapi.SimpleMapi and MapiMailMessage) that hand a
// mail to the user's mail client. No mail client exists here: the mail that would be handed over
// (recipients, subject, body, attachments) is written as one .eml file into the folder named by the
// app setting MailOutputFolder (default: a "mail" folder in the temp dir). Nothing is sent.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;

namespace Win32Mapi
{
    public class SimpleMapi
    {
        private readonly List<string> attachments = new List<string>();

        public void Attach(string path)
        {
            attachments.Add(path);
        }

        /// <summary>Writes the mail with the attached files; the recipients are left to the reader.</summary>
        public bool Send(string subject, string body, bool showDialog)
        {
            MailFile.Write(new List<string>(), subject, body, attachments);
            return true;
        }
    }

    internal static class MailFile
    {
        /// <summary>Writes the mail as a MIME message (.eml) and returns the file's path.</summary>
        public static string Write(List<string> recipients, string subject, string body, List<string> files)
        {
            string folder = ConfigurationManager.AppSettings["MailOutputFolder"];
            if (string.IsNullOrEmpty(folder))
                folder = Path.Combine(Path.GetTempPath(), "mail");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-") + Guid.NewGuid().ToString("N").Substring(0, 8) + ".eml");

            string boundary = "=_" + Guid.NewGuid().ToString("N");
            StringBuilder mail = new StringBuilder();
            if (recipients.Count > 0)
                mail.Append("To: ").Append(string.Join(", ", recipients)).Append("\r\n");
            mail.Append("Subject: ").Append(Encoded(subject ?? "")).Append("\r\n");
            mail.Append("Date: ").Append(DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss ", System.Globalization.CultureInfo.InvariantCulture))
                .Append(DateTimeOffset.Now.ToString("zzz").Replace(":", "")).Append("\r\n");
            mail.Append("MIME-Version: 1.0\r\n");
            mail.Append("Content-Type: multipart/mixed; boundary=\"").Append(boundary).Append("\"\r\n\r\n");

            mail.Append("--").Append(boundary).Append("\r\n");
            mail.Append("Content-Type: text/plain; charset=utf-8\r\nContent-Transfer-Encoding: base64\r\n\r\n");
            mail.Append(Base64(Encoding.UTF8.GetBytes(body ?? "")));
            foreach (string file in files)
            {
                string name = Encoded(Path.GetFileName(file));
                mail.Append("--").Append(boundary).Append("\r\n");
                mail.Append("Content-Type: application/octet-stream; name=\"").Append(name).Append("\"\r\n");
                mail.Append("Content-Transfer-Encoding: base64\r\n");
                mail.Append("Content-Disposition: attachment; filename=\"").Append(name).Append("\"\r\n\r\n");
                mail.Append(Base64(File.ReadAllBytes(file)));
            }
            mail.Append("--").Append(boundary).Append("--\r\n");

            File.WriteAllText(path, mail.ToString(), Encoding.ASCII);
            return path;
        }

        /// <summary>A header text as an RFC 2047 encoded word when it isn't plain ASCII.</summary>
        private static string Encoded(string text)
        {
            foreach (char c in text)
            {
                if (c < 0x20 || c > 0x7E)
                    return "=?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(text)) + "?=";
            }
            return text;
        }

        private static string Base64(byte[] data)
        {
            return Convert.ToBase64String(data, Base64FormattingOptions.InsertLineBreaks) + "\r\n";
        }
    }
}

namespace ISDSWindowsClient
{
    /// <summary>A mail handed to the mail client's compose window; here written as an .eml file.</summary>
    public class MapiMailMessage
    {
        public List<string> Files { get; } = new List<string>();
        public List<string> Recipients { get; } = new List<string>();
        public string Subject { get; set; }
        public string Body { get; set; }

        public void ShowDialog()
        {
            Win32Mapi.MailFile.Write(Recipients, Subject, Body, Files);
        }
    }
}
