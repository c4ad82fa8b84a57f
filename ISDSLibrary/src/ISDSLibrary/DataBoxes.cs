using System;
using System.Collections.Generic;
using System.Linq;

namespace ISDSLibrary
{
    public class DataBoxes
    {

        /// <summary>
        ///     List of DataBoxes
        /// </summary>
        public List<DataBox> dataBoxesList = new List<DataBox>();

        /// <summary>
        ///     Indicates if some databox is expanded (in treeView)
        /// </summary>
        public bool nodeExpanded = true;

        #region constructors
        public DataBoxes()
        {
        }
        /// <summary>
        /// The array is copied into the list, so later changes to the array do not affect it; a
        /// null array throws ArgumentNullException.
        /// </summary>
        public DataBoxes(DataBox[] clientDataBoxes)
        {
            dataBoxesList.AddRange(clientDataBoxes);
        }
        #endregion

        #region methods

        /// <summary>
        ///     Add DataBox to the list
        /// </summary>
        /// <param name="dataBox"></param>
        public void AddDataBox(DataBox dataBox)
        {
            dataBoxesList.Add(dataBox);
        }

        /// <summary>
        ///     Get DataBox at index
        /// </summary>
        /// <param name="index"></param>
        /// <returns>DataBox</returns>

        public DataBox GetDataBoxAtIndex(int index)
        {
            // An index outside 0..Count-1 throws ArgumentOutOfRangeException rather than returning
            // null.
            return dataBoxesList[index];
        }

        /// <summary>
        /// Find DataBox
        /// </summary>
        /// <param name="guid">DataBox GUID</param>
        /// <returns>DataBox</returns>
        public DataBox FindDataBox(Guid guid)
        {
            // Returns the first box with this GUID, or null when none matches; duplicates are not
            // prevented by AddDataBox.
            return dataBoxesList.Find(findDataBox => (findDataBox.DataBoxGuid == guid));
        }

        /// <summary>
        /// Existence of DataBox
        /// </summary>
        /// <param name="guid">DataBox GUID</param>
        /// <returns>bool</returns>
        public bool ExistsDataBox(Guid guid)
        {
            return dataBoxesList.Exists(existsDataBox => (existsDataBox.DataBoxGuid == guid));
        }

        /// <summary>
        /// Remove DataBox from list
        /// </summary>
        /// <param name="databox">DataBox</param>
        /// <returns>bool</returns>
        public bool RemoveDataBox(DataBox databox)
        {
            // Removes only the first match by the DataBox's equality, returning false when it is
            // absent.
            return dataBoxesList.Remove(databox);
        }

        #endregion
    }

}
