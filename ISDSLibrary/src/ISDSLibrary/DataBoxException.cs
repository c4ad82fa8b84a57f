/*
 * Wraps a failure in a data box operation as a WebException that carries the box name, connection
 * type and a classified error kind. The two-argument constructor disconnects the box, copies its
 * name, connection and the inner message, then picks the kind. The three-argument constructor does
 * the same and also stores a status code. The constructor that takes only a kind leaves the name,
 * connection and message unset.
 */
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace ISDSLibrary
{
    public class DataBoxException : System.Net.WebException
    {
        public delegate void DataBoxExceptionHandler(DataBoxException ex);

        public enum ExceptionType
        {
            Unauthorized,
            Unknown,
            Abort,
            CertLoadError,
            HTTPSCertificateError,
            EyeHoleError
        }

        public string Message;
        private string dataBoxName;
        /// <summary>
        /// Stays -1 unless the three-argument constructor supplies a code.
        /// </summary>
        public int StatusCode = -1;
        private readonly DataBox.ConnectionType connection = DataBox.ConnectionType.Unknown;
        private ExceptionType exceptionType;

        public DataBoxException(Exception ex, DataBox dataBox, int statusCode)
            : this(ex, dataBox)
        {
            StatusCode = statusCode;
        }

        public DataBoxException(ExceptionType exceptionType)
        {
            this.exceptionType = exceptionType;
        }

        public DataBoxException(Exception ex, DataBox dataBox)
        {
            // The box is disconnected before classifying, so every exception built here leaves the
            // box disconnected.
            dataBox.Disconnect();
            this.dataBoxName = dataBox.DataBoxName;
            this.connection = dataBox.Connection;
            this.Message = ex.Message;

            // The first matching check wins, so a CryptographicException whose Source is "Abort"
            // becomes Abort, not Unauthorized.
            if (ex.Source == "CertLoadError")
            {
                this.exceptionType = ExceptionType.CertLoadError;
                return;
            }

            if (ex.Source == "Abort")
            {
                this.exceptionType = ExceptionType.Abort;
                return;
            }

            if (ex.Message.Contains("401") ||
                ex.GetType() == typeof(System.Security.Cryptography.CryptographicException))
            {
                this.exceptionType = ExceptionType.Unauthorized;
                return;
            }

            // An exact type comparison, so subclasses of WebException never reach
            // HTTPSCertificateError.
            if (ex.GetType() == typeof(System.Net.WebException) &&
                ex.Message.Contains("SSL"))
            {
                this.exceptionType = ExceptionType.HTTPSCertificateError;
                return;
            }


            this.exceptionType = ExceptionType.Unknown;
        }


        public string DataBoxName
        {
            get { return dataBoxName; }
        }

        public ExceptionType Error
        {
            get { return this.exceptionType; }
        }

        public DataBox.ConnectionType Connection
        {
            get { return this.connection; }
        }


    }
}
