/*
 * Marker type for timing a message-detail display; all timing comes from BaseAction.
 */
namespace ISDSLibrary.StatisticDataCollection
{
    public class ShowMsgDetailAction : BaseAction
    {
    }
}
