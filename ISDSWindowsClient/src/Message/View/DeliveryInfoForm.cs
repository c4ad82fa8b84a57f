/*
 * Shows a message's delivery history. The constructor fills the status and both times through
 * MessageDetail.FillStatus, so they are set before the form opens. Load then reads the events
 * stored for dbId and lists one per row, with its time and description.
 */
using System;
using System.Windows.Forms;
using ISDS;
using ISDSLibrary;

namespace ISDSWindowsClient.Message.View
{
    /// <summary>
    /// Doručovací historie zprávy: stav, časy dodání a doručení a události uložené v databázi
    /// při synchronizaci.
    /// </summary>
    public partial class DeliveryInfoForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private int dbId;

        public DeliveryInfoForm(int dbId, int messageStatus, DateTime? deliveryTime, DateTime? acceptanceTime)
        {
            InitializeComponent();
            this.dbId = dbId;
            MessageDetail.FillStatus(lbStatus, lbDeliveryTime, lbAcceptanceTime, messageStatus, deliveryTime, acceptanceTime);
        }

        private void DeliveryInfoForm_Load(object sender, EventArgs e)
        {
            foreach (ISDSEvent deliveryEvent in ISDSDBDataSet.GetDeliveryInfo(dbId))
            {
                // An event without a time gets an empty time cell rather than a formatted date.
                lvEvents.Items.Add(new ListViewItem(new string[] {
                    deliveryEvent.Time.HasValue ? MessageDetail.DateToString(deliveryEvent.Time.Value) : "",
                    deliveryEvent.Descr }));
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
