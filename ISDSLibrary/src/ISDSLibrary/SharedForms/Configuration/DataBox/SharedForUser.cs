/*
 * Holds a user's login, optional name and sharing rights for a shared data box, and formats them
 * for display.
 */
using System;

namespace ISDSLibrary.SharedForms.Configuration.DataBox
{
    public class SharedForUser
    {
        private string login;
        public string Name;
        public string Login
        {
            get { return login; }
            // Null or empty values throw and leave the previous login unchanged, though the field
            // starts null until first set.
            set
            {
                if (!String.IsNullOrEmpty(value)) { login = value; }
                else throw new Exception("Login pro sdileni nemuze byt prazdny.");
            }
        }

        /// <summary>
        /// Name "A" with login "b" gives "A [b]", while a missing or empty name gives just "[b]".
        /// </summary>
        public override string ToString()
        {
            string text = "[" + Login + "]";
            if (!String.IsNullOrEmpty(Name))
            {
                text = Name + " " + text;
            }
            return text;
        }

        /// <summary>
        /// Each instance gets its own rights object, so this is non-null unless reassigned.
        /// </summary>
        public SharingRights SharingRights = new SharingRights();
    }
}
