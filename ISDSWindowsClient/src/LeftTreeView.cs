using System.Windows.Forms;

namespace ISDSWindowsClient
{
    /// <summary>
    /// The main window's tree of the user's boxes and folders (node names: MainForm.FoldersAndMessages.cs). Only
    /// custom folder nodes can be renamed in place.
    /// </summary>
    public class LeftTreeView : TreeView
    {
        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
        {
            if (!e.Node.Name.Contains("CUSTOMFOLDER"))
                e.CancelEdit = true;
            base.OnBeforeLabelEdit(e);
        }
    }
}
