/*
 * Exception that carries one of four fault categories, set at construction and read through
 * ExceptionTypeP; its message stays the default one. The delegate types handlers that receive such
 * an exception.
 */
namespace ISDSLibrary
{
    public class SignException : System.Exception
    {

        public enum ExceptionType { CertificateFault, TimeStampAuthorityFault, PDFDocumentEncrypted, ConnectionProblem };

        public delegate void SignExceptionHandler(SignException ex);

        private ExceptionType exceptionType;

        public SignException(ExceptionType exceptionType)
            : base()
        {
            this.exceptionType = exceptionType;
        }

        public ExceptionType ExceptionTypeP
        {
            get { return this.exceptionType; }
        }
    }
}
