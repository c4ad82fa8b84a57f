using System;
using ISDSLibrary;

namespace ISDSWindowsClient.Message.View
{
    /// <summary>
    /// Datova zprava k tisku.
    /// </summary>
    public class MessageToPrint
    {
        /// <summary>
        /// Zprava.
        /// </summary>
        public ISDS.ISDSDeliveredMessage Message;

        /// <summary>
        /// True, pokud je zprava doslá, false pokud je odeslaná.
        /// </summary>
        public bool ReceivedNotSent;

        /// <summary>
        /// Identifikator podepsane zpravy, pokud je dostupny.
        /// </summary>
        public Guid? SignedMessageGuid;
    }
}
