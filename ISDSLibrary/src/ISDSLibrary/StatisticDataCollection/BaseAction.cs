using System;

namespace ISDSLibrary.StatisticDataCollection
{
    /// <summary>
    /// Trieda predstavuje merai akcie. Obsahuje dve metody na spustenie a zastavenie merania casu danej akcie.
    /// </summary>    
    public abstract class BaseAction
    {
        private DateTime lastStartTimeTicks;
        private TimeSpan timeSpanTicks;
        private bool measuring;

        /// <summary>
        /// Getter pre private member timeSpanTicks. Trieda predstavuje ubehnuty cas danej akcie v tickoch.
        /// </summary>
        public TimeSpan ActionTimeSpanTicks
        {
            get { return this.timeSpanTicks; }
        }

        /// <summary>
        /// Metoda zapne stopky na meranie daneho casu.
        /// </summary>
        public void StartMeasuring()
        {
            // A repeated start is ignored, which keeps the first start time.
            if (!measuring)
            {
                // UTC, so daylight-saving changes do not distort the measured span.
                this.lastStartTimeTicks = DateTime.UtcNow;
                this.measuring = true;
            }
        }

        /// <summary>
        /// Metoda zastavi stopky a zapise do timeSpanTicks ubehnuty cas.
        /// </summary>
        public void StopMeasuring()
        {
            if (measuring)
            {
                // Adds to the total instead of replacing it, so several start/stop spans
                // accumulate; a stop without a start changes nothing.
                this.timeSpanTicks += DateTime.UtcNow - this.lastStartTimeTicks;
                this.measuring = false;
            }
        }
    }
}
