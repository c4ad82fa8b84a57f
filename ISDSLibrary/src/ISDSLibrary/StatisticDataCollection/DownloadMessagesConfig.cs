/*
 * Three integer classes that identify a download-messages measurement; Equals requires all three
 * to match and throws on a null argument.
 */
using System;

namespace ISDSLibrary.StatisticDataCollection
{
    /// <summary>
    /// Trieda predstavuje konfiguraciu download messages akcie. 
    /// </summary>
    public class DownloadMessagesConfig : IEquatable<DownloadMessagesConfig>
    {
        public DownloadMessagesConfig()
        {            
        }

        /// <summary>
        /// countOverallCoef is stored in NetListOfMessagesClass, so the third argument becomes the
        /// list-of-messages class.
        /// </summary>
        public DownloadMessagesConfig(int countDiskCoef, int countNetCoef, int countOverallCoef)
        {
            this.DiskMessagesClass = countDiskCoef;
            this.NetDownloadMessagesClass = countNetCoef;
            this.NetListOfMessagesClass = countOverallCoef;
        }
        public int DiskMessagesClass { get; set; }
        public int NetDownloadMessagesClass { get; set; }
        public int NetListOfMessagesClass { get; set; }

        /// <summary>
        /// List lookups such as Contains use this through IEquatable, but GetHashCode is not
        /// overridden.
        /// </summary>
        public bool Equals(DownloadMessagesConfig other)
        {
            return ((this.DiskMessagesClass == other.DiskMessagesClass) &&
                    (this.NetDownloadMessagesClass == other.NetDownloadMessagesClass) &&
                    (this.NetListOfMessagesClass == other.NetListOfMessagesClass));
        }
    }
}
