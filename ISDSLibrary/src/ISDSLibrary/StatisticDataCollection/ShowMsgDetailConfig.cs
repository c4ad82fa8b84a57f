using System;

namespace ISDSLibrary.StatisticDataCollection
{
    /// <summary>
    /// Trieda predstavuje konfiguraciu zobrazenia detailu spravy a simuluje aj property Empty, ktora nema vyznam.
    /// </summary>
    public class ShowMsgDetailConfig : IEquatable<ShowMsgDetailConfig>
    {
        /// <summary>
        /// Always true, and the setter discards the value, so any deserialized value has no effect.
        /// </summary>
        public bool Empty
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Every instance equals every other, so configuration never separates show-detail
        /// measurements.
        /// </summary>
        public bool Equals(ShowMsgDetailConfig other)
        {
            return true;
        }
    }
}
