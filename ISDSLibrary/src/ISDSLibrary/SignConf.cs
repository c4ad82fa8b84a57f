using System;

namespace ISDSLibrary
{
    /// <summary>
    /// Vnitřni konfigurace podpisu
    /// </summary>
    public struct SignConf
    {
        /// <summary>
        /// Informace o certifikátu
        /// </summary>
        public CertConf certificate;

        /// <summary>
        /// Informace o podpisu v PDF
        /// </summary>
        public PDFSignConf PDFSignConf;

        /// <summary>
        /// Informace o podpisu pro všechny soubory
        /// </summary>
        public FileSignConf fileSignConf;

        /// <summary>
        /// informece ou časových razítkách
        /// </summary>
        public Nullable<TimeStampConf> timeStamp;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="set">Hodnota, která se nastaví jako defaultní pro proměnné.</param>
        public SignConf(bool set)
        {
            certificate = new CertConf();
            PDFSignConf = new PDFSignConf();

            // The flag is passed on to the file options; a zeroed SignConf never runs this
            // constructor, so its file options keep their zero defaults.
            fileSignConf = new FileSignConf(set);

            // Null means no timestamp is added. Every field must be assigned here because this is
            // a struct constructor.
            timeStamp = null;
        }
    }

    /// <summary>
    /// Struktura obsahující informace nutné pro podpis všech souborů
    /// </summary>
    public struct FileSignConf
    {
        /// <summary>
        /// Vybraný hašovací algoritmus
        /// </summary>
        public HashAlgorithm hashAlgorithm;

        /// <summary>
        /// Informace, jestli je dokument podepisován odděleně
        /// </summary>
        public bool detachedSignature;

        /// <summary>
        /// Informace, jestli se má do podpisu přidat i celý certificate_chain
        /// </summary>
        public bool includeCertificates;

        /// <summary>
        /// Konstruktor struktury
        /// </summary>
        /// <param name="set">Hodnota, která se nastaví jako default pro vsechny promenne</param>
        public FileSignConf(bool set)
        {
            // SHA-256 is set whatever the flag, so only the two booleans depend on it.
            hashAlgorithm = HashAlgorithm.SHA256;
            // A single flag drives both options: true gives a detached signature that carries the
            // certificate chain, false gives neither.
            detachedSignature = includeCertificates = set;
        }
    }
}
