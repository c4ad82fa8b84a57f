using System;
using System.Collections.Generic;

namespace ISDSLibrary.SharedForms.Configuration.DataBox
{
    /// <summary>
    /// Uživatelská složka zpráv datové schránky; a root folder holds the top folders of one message list.
    /// </summary>
    public class CustomFolder
    {
        public string Name;
        public Guid CustomFolderGuid;
        public List<CustomFolder> SubFolders = new List<CustomFolder>();

        public CustomFolder() { }

        public CustomFolder(string name, Guid customFolderGuid)
        {
            Name = name;
            CustomFolderGuid = customFolderGuid;
        }

        /// <summary>This folder or one below it with the GUID; null when there is none.</summary>
        public CustomFolder FindCustomFolder(Guid customFolderGuid)
        {
            if (CustomFolderGuid == customFolderGuid)
            {
                return this;
            }
            foreach (CustomFolder subFolder in SubFolders)
            {
                CustomFolder found = subFolder.FindCustomFolder(customFolderGuid);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>Removes the folder with the GUID from anywhere below this one.</summary>
        public bool RemoveCustomFolder(Guid customFolderGuid)
        {
            if (SubFolders.RemoveAll(f => f.CustomFolderGuid == customFolderGuid) > 0)
            {
                return true;
            }
            foreach (CustomFolder subFolder in SubFolders)
            {
                if (subFolder.RemoveCustomFolder(customFolderGuid))
                {
                    return true;
                }
            }
            return false;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
