/*
 * Identifies a tree-view load measurement by one integer class. Two configs are equal when
 * MessagesClass matches, and Equals throws on a null argument.
 */
using System;

namespace ISDSLibrary.StatisticDataCollection
{
    /// <summary>
    /// Trieda predstavuje konfiguraciu LoadTreeView akcie. 
    /// </summary>
    public class LoadTreeViewConfig : IEquatable<LoadTreeViewConfig>
    {
        public LoadTreeViewConfig()
        {
        }

        public LoadTreeViewConfig(int messagesClass)
        {
            this.MessagesClass = messagesClass;
        }

        public int MessagesClass { get; set; }

        public bool Equals(LoadTreeViewConfig other)
        {
            return (this.MessagesClass == other.MessagesClass);
        }
    }
}
