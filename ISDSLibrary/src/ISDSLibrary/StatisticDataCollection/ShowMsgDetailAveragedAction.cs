/*
 * Averaged message-detail timings. Since ShowMsgDetailConfig.Equals always returns true, any two
 * instances whose Configuration is set compare equal, and a null Configuration throws.
 */
using System;

namespace ISDSLibrary.StatisticDataCollection
{
    /// <summary>
    /// Trieda predstavuje instanciu priemernej akcie typu ShowMsgDetail
    /// </summary>
    public class ShowMsgDetailAveragedAction : BaseAveragedAction<ShowMsgDetailConfig, ShowMsgDetailAction>, IEquatable<ShowMsgDetailAveragedAction>
    {
        public ShowMsgDetailAveragedAction()
        {
        }

        public ShowMsgDetailAveragedAction(ShowMsgDetailConfig config)
            : base(config)
        {
        }

        public bool Equals(ShowMsgDetailAveragedAction other)
        {
            return this.Configuration.Equals(other.Configuration);
        }
    }
}
