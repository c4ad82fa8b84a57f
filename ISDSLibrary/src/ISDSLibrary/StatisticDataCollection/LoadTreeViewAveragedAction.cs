/*
 * Averaged tree-view load timings keyed by a LoadTreeViewConfig. Equals compares only
 * MessagesClass, so measurements are ignored, and a null Configuration or a null argument throws.
 */
using System;

namespace ISDSLibrary.StatisticDataCollection
{
    /// <summary>
    /// Trieda predstavuje instanciu priemernej akcie typu LoadTreeView
    /// </summary>
    public class LoadTreeViewAveragedAction : BaseAveragedAction<LoadTreeViewConfig, LoadTreeViewAction>, IEquatable<LoadTreeViewAveragedAction>
    {
        public LoadTreeViewAveragedAction()
        {
        }

        public LoadTreeViewAveragedAction(LoadTreeViewConfig config)
            : base(config)
        {
        }

        public bool Equals(LoadTreeViewAveragedAction other)
        {
            return this.Configuration.Equals(other.Configuration);
        }
    }
}
