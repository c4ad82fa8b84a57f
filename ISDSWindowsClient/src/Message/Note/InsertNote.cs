/*
 * Modal dialog that collects a new note. The note-detail control starts empty, Add copies its text
 * into _Note only when that control validates, and setting DialogResult closes the form.
 */
using System;
using System.Windows.Forms;

namespace ISDSWindowsClient.Message.Note
{
    public partial class InsertNote : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Stays null unless Add succeeds, so _Note is meaningful only after an OK result.
        /// </summary>
        private string note;

        public string _Note
        { get { return note; } }

        public InsertNote()
        {
            InitializeComponent();
        }

        private void InsertNote_Shown(object sender, EventArgs e)
        {
            int x, y;
            // Any overflow past the working area's right or bottom edge is removed by aligning
            // that edge of the form with the area's edge.
            if (DesktopBounds.Right <= Screen.FromControl(this).WorkingArea.Right)
            { x = Location.X; }
            else
            { x = Screen.FromControl(this).WorkingArea.Right - Width; }
            if (DesktopBounds.Bottom <= Screen.FromControl(this).WorkingArea.Bottom)
            { y = Location.Y; }
            else
            { y = Screen.FromControl(this).WorkingArea.Bottom - Height; }
            SetDesktopLocation(x, y);
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (noteDetail1.ValidateForm())
            {
                note = noteDetail1._Note;
                DialogResult = DialogResult.OK;
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
