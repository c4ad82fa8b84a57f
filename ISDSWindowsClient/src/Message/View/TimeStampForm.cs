using System;
using System.Xml;
using ISDSLibrary;
using SBTSPClient;
using SBX509;

namespace ISDSWindowsClient.Message.View
{
    /// <summary>
    /// Časové razítko datové zprávy (dmQTimestamp of the stored signed message).
    /// </summary>
    public static class TimeStampForm
    {
        /// <summary>
        /// Time, serial number and authority of the message's time stamp; all empty when the
        /// message has no stored signed copy or its stamp cannot be read.
        /// </summary>
        public static void GetTimeStampInfo(Guid? signedMessageGuid, bool receivedNotSent,
            out string time, out string serialNumber, out string name)
        {
            time = serialNumber = name = "";
            if (!signedMessageGuid.HasValue)
                return;
            try
            {
                XmlDocument xmlDocument = CertUtils.DecodeSignedMessage(
                    FileUtils.GetDecryptedContent(signedMessageGuid.Value.ToString(), ISDSDBDataSet.SignedMessageDirectory));
                TElClientTSPInfo info = xmlDocument != null ? CertUtils.XmlDoc2Timestamp(xmlDocument, receivedNotSent) : null;
                if (info == null)
                    return;
                time = info.Time.ToLocalTime().ToString();
                serialNumber = BitConverter.ToString(info.SerialNumber).Replace("-", "");
                TElX509Certificate certificate = info.GetSignerCertificate();
                name = certificate != null ? certificate.SubjectName.CommonName : "";
            }
            catch (Exception ex)
            {
                Logs.AddErrorLog(ex);
            }
        }
    }
}
