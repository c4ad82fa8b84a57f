using ISDSLibrary;
using ISDSLibrary.SharedForms.Configuration.DataBox;

namespace ISDSWindowsClient
{
    /// <summary>
    /// A data box of another local user that is shared with the logged user, under the name and
    /// with the rights its owner gave in the sharing settings.
    /// </summary>
    public class SharedDataBox
    {
        private readonly DataBox dataBox;
        private readonly string sharingName;
        private readonly SharingRights rights;

        public SharedDataBox(DataBox dataBox, string sharingName, SharingRights rights)
        {
            this.dataBox = dataBox;
            this.sharingName = sharingName;
            this.rights = rights;
        }

        public DataBox DataBox
        {
            get { return dataBox; }
        }

        public string SharingName
        {
            get { return sharingName; }
        }

        public SharingRights Rights
        {
            get { return rights; }
        }
    }
}
