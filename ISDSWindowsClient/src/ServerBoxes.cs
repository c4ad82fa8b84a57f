/*
 * Keeps ServerBox items in a list with add, remove and lookup by GUID, and holds static strings
 * naming the application and publisher.
 */
using System;
using System.Collections.Generic;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Třída, která zaobaluje sadu položek ServerBox
    /// </summary>
    public class ServerBoxes
    {
        /// <summary>
        /// Public field, so callers may also change the list directly; adding does not reject
        /// duplicates.
        /// </summary>
        public List<ServerBox> serverBoxesList = new List<ServerBox>();

        public void AddServerBox(ServerBox serverBox)
        {
            this.serverBoxesList.Add(serverBox);
        }

        public bool RemoveServerBox(ServerBox serverBox)
        {
            // Removes only the first equal item and returns false when none matches.
            return this.serverBoxesList.Remove(serverBox);
        }

        public ServerBox FindServerBox(Guid guid)
        {
            // Returns the first box with that GUID, or null when none has it.
            ServerBox serverBox = this.serverBoxesList.Find(findServerBox => findServerBox.ServerBoxGuid == guid);
            return serverBox;
        }
    }

    /// <summary>
    /// Třída s informacemi o pojmenování aplikace
    /// </summary>
    public static class AppName
    {
        /// <summary>
        /// Static fields rather than constants, so any code can reassign them at run time.
        /// </summary>
        public static string Name = "Recomando";
        public static string SimpleName = "Recomando";
        public static string Publisher = "Renbera, s.r.o.";
        public static string SimplePublisher = "Renbera";
    }
}
