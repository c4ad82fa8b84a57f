/*
 * Marker type for timing a tree-view load; all timing comes from BaseAction.
 */
namespace ISDSLibrary.StatisticDataCollection
{
    public class LoadTreeViewAction : BaseAction
    {

    }
}
