using System.Collections.Generic;

namespace ISDSLibrary.StatisticDataCollection
{
    /// <summary>
    /// Trieda predstavuje mnozinu nameranych akcii
    /// </summary>
    public class StatisticData
    {
        /// <summary>
        /// Statistiky
        /// </summary>
        public static StatisticData LoadedStaticticData = new StatisticData();

        private static string fileName = @"stats.xml";

        public static string statsDirectory = "";

        /// <summary>
        /// Being const, the value is inlined into every caller at compile time, so code reading it
        /// must be recompiled after a change.
        /// </summary>
        public const bool SwitchedOn = false;

        #region merany start aplikacie

        /// <summary>
        /// Trieda, ktora drzi merany cas startu aplikacie ISDSTray.
        /// </summary>
        public List<AppStartAveragedAction> AppStartAveragedActions { get; set; }

        /// <summary>
        /// Id spusteneho threadu pre start aplikacie
        /// </summary>
        private static int appStartThreadId = new int();

        /// <summary>
        /// Instancia triedy pre zaznam startu aplikacie
        /// </summary>
        private static AppStartAction appStartAction;

        public static void StartAppStartAction()
        {
        }

        public void PauseAppStartAction()
        {
        }

        public void StopAppStartAction()
        {
        }

        #endregion merany start aplikacie

        #region meranie download messages

        /// <summary>
        /// Trieda predstavuje stavba download messages, obsahuje pocet znakov messages a pole priemernych akcii pre download messages.
        /// </summary>
        public class DownloadMessagesStruct
        {
            public DownloadMessagesStruct()
            {
                // XmlSerializer runs this constructor before setting members, so these defaults
                // (disk and list 10, download 1) survive whenever the XML omits an element.
                this.DiskMessagesCoef = this.NetListOfMessagesCoef = 10;
                this.NetDownloadMessagesCoef = 1;
                // Left null rather than empty, so readers must check before iterating;
                // XmlSerializer writes no element for a null list.
                this.DownloadMessagesAveragedActions = null;
            }

            public int DiskMessagesCoef { get; set; }
            public int NetDownloadMessagesCoef { get; set; }
            public int NetListOfMessagesCoef { get; set; }
            /// <summary>
            /// List.Contains and IndexOf use the IEquatable Equals, so they match entries by
            /// configuration alone.
            /// </summary>
            public List<DownloadMessagesAveragedAction> DownloadMessagesAveragedActions { get; set; }
        }

        /// <summary>
        /// No StatisticData constructor sets the blocks, so this and the other block properties
        /// start null on a new instance.
        /// </summary>
        public DownloadMessagesStruct DownloadMessagesBlock { get; set; }

        /// <summary>
        /// Id spusteneho threadu pre download messages z disku
        /// </summary>
        private static int downloadMessagesDiskThreadId = new int();

        /// <summary>
        /// Instancia triedy pre zaznam downloadMessagesDisk
        /// </summary>
        private static DownloadMessagesAction downloadMessagesDiskAction;

        /// <summary>
        /// Id spusteneho threadu pre download messages zo servera
        /// </summary>
        private static int downloadMessagesNetThreadId = new int();

        /// <summary>
        /// Instancia triedy pre zaznam downloadMessagesNet
        /// </summary>
        private static DownloadMessagesAction downloadMessagesNetAction;

        /// <summary>
        /// Id spusteneho threadu pre download messages zo servera a z disku - overall
        /// </summary>
        private static int downloadMessagesOverallThreadId = new int();

        /// <summary>
        /// Instancia triedy pre zaznam downloadMessagesOverall
        /// </summary>
        private static DownloadMessagesAction downloadMessagesOverallAction;

        public void StartDownloadMessagesAction(MeasurementType measurementType)
        {
        }

        public void PauseDownloadMessagesAction(MeasurementType measurementType)
        {
        }

        public void StopDownloadMessagesAction(int diskMessages, int netDownloadMessages, int netListOfMessages)
        {
        }
        #endregion meranie download messages

        #region loadTreeViewMessages merania

        /// <summary>
        /// Groups the tree-view coefficient with its averaged actions, so both serialize under
        /// LoadTreeViewMessagesBlock.
        /// </summary>
        public class LoadTreeViewMessagesStruct
        {
            public LoadTreeViewMessagesStruct()
            {
                // The default of 10 also applies when deserialized XML lacks MessagesCoef.
                this.MessagesCoef = 10;
                // Null until assigned; check before adding or iterating.
                this.LoadTreeViewMessagesAveragedActions = null;
            }

            public int MessagesCoef { get; set; }
            /// <summary>
            /// As with download actions, Contains or IndexOf lookups match on MessagesClass only.
            /// </summary>
            public List<LoadTreeViewAveragedAction> LoadTreeViewMessagesAveragedActions { get; set; }
        }

        public LoadTreeViewMessagesStruct LoadTreeViewMessagesBlock { get; set; }

        /// <summary>
        /// Id spusteneho threadu pre load messages in tree view
        /// </summary>
        private static int loadTreeViewMessagesThreadId = new int();

        /// <summary>
        /// Instancia triedy pre zaznam loadTreeViewMessages
        /// </summary>
        private static LoadTreeViewAction loadTreeViewMessagesAction;

        public void StartLoadTreeViewMessagesAction()
        {
        }

        public void PauseLoadTreeViewMessagesAction(MeasurementType measurementType)
        {
        }

        public void StopLoadTreeViewMessagesAction(int messagesCount)
        {
        }
        #endregion loadTreeViewMessages merania

        #region showMsgDetail merania

        /// <summary>
        /// Trieda predstavuje stavba show msg detail akcie, obsahuje pole priemernych akcii pre show msg detail.
        /// </summary>
        public class ShowMsgDetailStruct
        {
            public ShowMsgDetailStruct()
            {
                // Null until assigned, so an empty block serializes with no list element.
                this.ShowMsgDetailAveragedActions = null;
            }

            /// <summary>
            /// Show-detail configurations all compare equal, so Contains finds any existing entry
            /// regardless of which one.
            /// </summary>
            public List<ShowMsgDetailAveragedAction> ShowMsgDetailAveragedActions { get; set; }
        }

        public ShowMsgDetailStruct ShowMsgDetailBlock { get; set; }

        /// <summary>
        /// Id spusteneho threadu pre show msg detail z disku
        /// </summary>
        private static int showMsgDetailDiskThreadId = new int();

        /// <summary>
        /// Instancia triedy pre merani detailu spravy z disku
        /// </summary>
        private static ShowMsgDetailAction showMsgDetailDiskAction;

        /// <summary>
        /// Id spusteneho threadu pre show msg detail z netu
        /// </summary>
        private static int showMsgDetailNetThreadId = new int();

        /// <summary>
        /// Instancia triedy pre merani detailu spravy z netu
        /// </summary>
        private static ShowMsgDetailAction showMsgDetailNetAction;

        /// <summary>
        /// Id spusteneho threadu pre show msg detail z disku aj z netu = overall
        /// </summary>
        private static int showMsgDetailOverallThreadId = new int();

        /// <summary>
        /// Instancia triedy pre merani detailu spravy overall
        /// </summary>
        private static ShowMsgDetailAction showMsgDetailOverallAction;

        public void StartShowMsgDetailAction(MeasurementType measurementType)
        {
        }

        public void PauseShowMsgDetailAction(MeasurementType measurementType)
        {
        }

        public void StopShowMsgDetailAction()
        {
        }

        #endregion showMsgDetail merania

        #region zaludnenie mozinovych datovych struktur

        /// <summary>
        /// Typ resourcu na ktorom sa operacie vykonavaju: disk, net alebo overall (merania koncentrovane na celu state aplikacie).
        /// </summary>
        public enum MeasurementType { Disk, Net, Overall }

        #endregion zaludnenie mozinovych datovych struktur

        #region metody pre ukladanie a citanie dat

        public void Save()
        {
        }

        public static void Load()
        {
        }

        #endregion metody pre ukladanie a citanie dat
    }
}
