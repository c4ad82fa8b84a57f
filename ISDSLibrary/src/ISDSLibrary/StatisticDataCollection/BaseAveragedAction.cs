using System;

namespace ISDSLibrary.StatisticDataCollection
{
    /// <summary>
    /// Trieda predstavuje abstrakciu priemernej akcie, obsahuje konfiguraciu ktoru sme pouzili pre dane akcie + meria 3 typy meranych akcii ako su disk, net, overall.
    /// </summary>
    public abstract class BaseAveragedAction<TConfig, TAction> where TAction : BaseAction
    {
        /// <summary>
        /// trieda predstavuje meranie rychlosti daneho typu zdroja pre dany typ akcie
        /// </summary>
        public class MeasurementItems
        {
            /// <summary>
            /// Hours are not part of this format, so Average, Maximum and Minimum round-trip only
            /// minutes, seconds and up to three fraction digits.
            /// </summary>
            private const string fmt = @"m\:ss\.FFF";
            private TimeSpan average;
            private TimeSpan maximum;
            private TimeSpan minimum;

            /// <summary>
            /// XmlSerializer needs this constructor; it then fills the values through the string
            /// properties and MeasurementCount.
            /// </summary>
            public MeasurementItems()
            {
            }

            /// <summary>
            /// The first measurement is at once the average, the maximum and the minimum.
            /// </summary>
            public MeasurementItems(TAction action)
            {
                this.MeasurementCount = 1;
                this.average = this.maximum = this.minimum = action.ActionTimeSpanTicks;
            }

            /// <summary>
            /// Metoda pridaje do kolekcie merani rychlost dane akcie ak nejaka existuje
            /// z nacitanych statistik sa vypocita novy average, maximum a minimum
            /// </summary>
            /// <param name="action"></param>
            public void AddAction(TAction action)
            {
                // Weighted running mean: the post-increment is read before the division, so the
                // old count weights the old average. Example: average 2 s over 1 value, new 4 s
                // gives (2·1+4)/2 = 3 s with count 2; tick division truncates.
                this.average = TimeSpan.FromTicks((this.average.Ticks * this.MeasurementCount++
                                                    + action.ActionTimeSpanTicks.Ticks) / this.MeasurementCount);

                if (action.ActionTimeSpanTicks > this.maximum)
                {
                    this.maximum = action.ActionTimeSpanTicks;
                }

                if (action.ActionTimeSpanTicks < this.minimum)
                {
                    this.minimum = action.ActionTimeSpanTicks;
                }
            }

            /// <summary>
            /// Serialized with the averages; it must match how many values Average holds, or later
            /// updates weight the average wrongly.
            /// </summary>
            public int MeasurementCount { get; set; }

            /// <summary>
            /// Exposed as text so the XML holds readable times; the setter throws FormatException
            /// on text that does not match fmt.
            /// </summary>
            public string Average
            {
                get { return this.average.ToString(fmt); }
                set { this.average = TimeSpan.ParseExact(value, fmt, null); }
            }

            public string Maximum
            {
                get { return this.maximum.ToString(fmt); }
                set { this.maximum = TimeSpan.ParseExact(value, fmt, null); }
            }

            public string Minimum
            {
                get { return this.minimum.ToString(fmt); }
                set { this.minimum = TimeSpan.ParseExact(value, fmt, null); }
            }
        }

        public BaseAveragedAction()
        {
        }

        public BaseAveragedAction(TConfig config)
        {
            this.Configuration = config;
        }

        /// <summary>
        /// Metoda rozhoduje podla toho, z ktoreho typu miesta sa mala akcia vykonat akcia sa pridava do prislusnej inicializovanej polozky merania.
        /// </summary>
        /// <param name="action">Danu akciu ktoru pridavame do merania</param>
        /// /// <param name="measurementType">Typ miestna na ktorom sa akcia vykonavala (disk, net alebo overall)</param>
        public void AddAction(TAction action, StatisticData.MeasurementType measurementType)
        {
            // The first action of each type creates its item, and later ones fold into it; unknown
            // values are ignored.
            switch (measurementType)
            {
                case StatisticData.MeasurementType.Disk:
                    if(this.DiskMeasurementItems == null)
                    {
                        this.DiskMeasurementItems = new MeasurementItems(action);
                        return;
                    }
                    else
                    {
                        this.DiskMeasurementItems.AddAction(action);
                        return;
                    }
                case StatisticData.MeasurementType.Net:
                    if(this.NetMeasurementItems == null)
                    {
                        this.NetMeasurementItems = new MeasurementItems(action);
                        return;
                    }
                    else
                    {
                        this.NetMeasurementItems.AddAction(action);
                        return;
                    }
                case StatisticData.MeasurementType.Overall:
                    if(this.OverallMeasurementItems == null)
                    {
                        this.OverallMeasurementItems = new MeasurementItems(action);
                        return;
                    }
                    else
                    {
                        this.OverallMeasurementItems.AddAction(action);
                        return;
                    }
                default:
                    return;
            }
        }

        /// <summary>
        /// Najdena meranu akcia v databaze priradena k danemu typu konfiguracie, merana pre iba disk resource
        /// </summary>
        public MeasurementItems DiskMeasurementItems { get; set; }

        /// <summary>
        /// Najdena meranu akcia v databaze priradena k danemu typu konfiguracie, merana pre iba net resource
        /// </summary>
        public MeasurementItems NetMeasurementItems { get; set; }

        /// <summary>
        /// Najdena meranu akcia v databaze priradena k danemu typu konfiguracie, merana pre overall typ merania
        /// </summary>
        public MeasurementItems OverallMeasurementItems { get; set; }

        /// <summary>
        /// Identifies the averaged action; the subclasses compare only by this.
        /// </summary>
        public TConfig Configuration { get; set; }
    }
}
