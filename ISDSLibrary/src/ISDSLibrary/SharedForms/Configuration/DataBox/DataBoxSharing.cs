using System;
using System.Collections.Generic;

namespace ISDSLibrary.SharedForms.Configuration.DataBox
{
    /// <summary>
    /// Sdílení datové schránky: the name it is shared under and the users it is shared with.
    /// </summary>
    public class DataBoxSharing
    {
        public string SharingName;
        public List<SharedForUser> SharingForUsers = new List<SharedForUser>();

        /// <summary>A copy whose users and rights can be edited without touching this sharing.</summary>
        public DataBoxSharing DuplicateDeep()
        {
            DataBoxSharing copy = new DataBoxSharing();
            copy.SharingName = SharingName;
            foreach (SharedForUser user in SharingForUsers)
            {
                SharedForUser userCopy = new SharedForUser();
                userCopy.Login = user.Login;
                userCopy.Name = user.Name;
                userCopy.SharingRights = user.SharingRights.Duplicate();
                copy.SharingForUsers.Add(userCopy);
            }
            return copy;
        }
    }

    /// <summary>
    /// Oprávnění uživatele ke sdílené datové schránce.
    /// </summary>
    public class SharingRights
    {
        /// <summary>Doručené zprávy.</summary>
        public bool Delivered;
        /// <summary>Odeslané zprávy.</summary>
        public bool Sent;
        /// <summary>Nové zprávy.</summary>
        public bool New;
        /// <summary>Zprávy do vlastních rukou.</summary>
        public bool Personally;
        /// <summary>Koncepty.</summary>
        public bool Concepts;
        /// <summary>Koš.</summary>
        public bool Scrapped;
        /// <summary>Mazání do koše.</summary>
        public bool DeleteIntoScrap;

        public SharingRights Duplicate()
        {
            return (SharingRights)MemberwiseClone();
        }
    }

    /// <summary>
    /// Uživatel aplikace, se kterým lze schránku sdílet.
    /// </summary>
    public class PossibleSharingUser
    {
        public string Login;
        public string Name;

        public PossibleSharingUser(string login, string name)
        {
            Login = login;
            Name = name;
        }

        public override string ToString()
        {
            return String.IsNullOrEmpty(Name) ? "[" + Login + "]" : Name + " [" + Login + "]";
        }
    }
}
