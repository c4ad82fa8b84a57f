/*
 * Plain settings types for PDF signing and timestamp requests; they only hold values and contain
 * no logic.
 */
namespace ISDSLibrary
{
    public enum PDFSignatureType
    {
        /// <summary>
        /// Explicit numbers keep values fixed when cast to int.
        /// </summary>
        Invisible = 0,
        Visible = 1,
        MDP = 2
    }

    public struct PDFSignConf
    {
        public PDFSignatureType sigType;
        public string authorsName;
        public string signReason;
    }

    public struct TimeStampConf
    {
        public enum AuthentificationMode { NamePass = 0, Certificate = 1, None = 2, }
        public string TSAServerURL;
        public CertConf certificate;
        /// <summary>
        /// Selects which credentials apply: name and pass, certificate, or neither.
        /// </summary>
        public AuthentificationMode authType;
        /// <summary>
        /// username
        /// </summary>
        public string name;
        /// <summary>
        /// password
        /// </summary>
        public string pass;
    }
}
