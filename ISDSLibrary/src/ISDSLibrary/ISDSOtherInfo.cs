/*
 * Plain value struct holding per-message flags, folder links and user details; as a struct it is
 * copied on assignment, and unset fields default to zero, false or null.
 */
using System;

namespace ISDSLibrary
{
    public struct ISDSOtherInfo
    {
        public int id;
        public Guid dataBoxGuid;
        public bool eyeHole;
        public bool isReceivedNotSent;
        public bool scrapped;
        public bool isConcept;
        /// <summary>
        /// Nullable, so these can hold no value, unlike dataBoxGuid.
        /// </summary>
        public Guid? signedMessageGuid;
        public Guid? customFolderGuid;
        public string sentByUser;
        public string readByUser;
        public string note;

        public bool isMarkedAsRead;
    }
}
