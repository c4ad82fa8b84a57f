using System;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Carries the affected ServerBox to event handlers, as EventArgsDataBox does for a DataBox.
    /// </summary>
    public class EventArgsServerBox : EventArgs
    {
        public ServerBox serverBox;

        public EventArgsServerBox(ServerBox serverBox)
        {
            this.serverBox = serverBox;
        }
    }
}
