/*
 * Holds one user's login, password and name, their server boxes and data boxes, and notification
 * settings whose defaults come from field initializers.
 */
using ISDSLibrary;
using System;

namespace ISDSWindowsClient
{
    public class User
    {
        public String login;
        public String password;
        public String name;

        /// <summary>
        /// Created here, so ServerBoxes is never null unless a caller assigns null through the
        /// setter.
        /// </summary>
        private ServerBoxes serverBoxes = new ServerBoxes();

        public ServerBoxes ServerBoxes
        {
            get { return serverBoxes; }
            set { serverBoxes = value; }
        }

        private DataBoxes dataBoxes = new DataBoxes();

        public DataBoxes DataBoxes
        {
            get { return dataBoxes; }
            set { dataBoxes = value; }
        }

        /// <summary>
        /// By default immediate synchronization is off, while the bubble, sound and password-expiry
        /// checks are on.
        /// </summary>
        public Boolean synchronizeAllDataBoxesImmediately = false;
        public Boolean showBubbleWhenUnreadMessageIsDownloaded = true;
        public Boolean playSoundWhenUnreadMessageIsDownloaded = true;
        public Boolean checkDataBoxPasswordExpiration = true;
        public int checkDataBoxPasswordExpirationShowWarningDays = 5;
        
        public User()
        {
        }
    }
}
