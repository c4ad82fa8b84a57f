/*
 * Averaged download timings keyed by a DownloadMessagesConfig. Equals compares only the
 * configurations, so instances with equal coefficients match whatever their measurements are. A
 * null Configuration or a null argument throws.
 */
using System;

namespace ISDSLibrary.StatisticDataCollection
{
    /// <summary>
    /// Trieda predstavuje instanciu priemernej akcie typu DownloadMessages
    /// </summary>
    public class DownloadMessagesAveragedAction : BaseAveragedAction<DownloadMessagesConfig, DownloadMessagesAction>, IEquatable<DownloadMessagesAveragedAction>
    {
        public DownloadMessagesAveragedAction()
        {
        }

        public DownloadMessagesAveragedAction(DownloadMessagesConfig config)
            : base(config)
        {
        }

        public bool Equals(DownloadMessagesAveragedAction other)
        {
            return this.Configuration.Equals(other.Configuration);
        }
    }
}
