/*
 * Marker type for timing a message download; all timing comes from BaseAction.
 */
namespace ISDSLibrary.StatisticDataCollection
{
    public class DownloadMessagesAction : BaseAction
    {

    }
}
