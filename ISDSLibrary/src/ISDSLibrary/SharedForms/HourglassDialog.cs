using System.Drawing;
using System.Windows.Forms;

namespace ISDSLibrary.SharedForms
{
    /// <summary>
    /// Okno "probíhá operace" shown by Hourglass while a long task runs; it closes when the Hourglass is disposed.
    /// </summary>
    public class HourglassDialog : Form
    {
        public string title;
        public string message;
        public string details;
        /// <summary>Screen point the dialog is centred on; empty centres it on its owner, or on the screen.</summary>
        public Point center;

        private readonly Label lbMessage = new Label();
        private readonly Label lbDetails = new Label();

        public HourglassDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(380, 90);
            lbMessage.SetBounds(12, 12, 356, 30);
            lbDetails.SetBounds(12, 48, 356, 30);
            lbMessage.Font = new Font(lbMessage.Font, FontStyle.Bold);
            Controls.Add(lbMessage);
            Controls.Add(lbDetails);
            UseWaitCursor = true;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            Text = title;
            lbMessage.Text = message;
            lbDetails.Text = details;
            Rectangle area = Owner != null ? Owner.Bounds : Screen.PrimaryScreen.WorkingArea;
            Point c = center.IsEmpty ? new Point(area.Left + area.Width / 2, area.Top + area.Height / 2) : center;
            Location = new Point(c.X - Width / 2, c.Y - Height / 2);
            base.OnLoad(e);
        }
    }
}
