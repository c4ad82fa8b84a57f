/*
 * Modal dialog that edits an existing note. The constructor fills the note-detail control, Save
 * copies the text into _Note only when that control validates, and setting DialogResult closes the
 * form.
 */
using System;
using System.Windows.Forms;

namespace ISDSWindowsClient.Message.Note
{
    public partial class EditNote : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Set only by a validated save, so it stays null after Cancel.
        /// </summary>
        private string note;

        public string _Note
        { get { return note; } }

        public EditNote(string note)
        {
            InitializeComponent();
            noteDetail1._Note = note;
        }

        private void EditNote_Shown(object sender, EventArgs e)
        {
            int x, y;
            // Moves the form back so its right and bottom edges fit the screen's working area. For
            // example, in a 1920-wide area a 308-wide form at x 1700 moves to x 1612.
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

        private void btSave_Click(object sender, EventArgs e)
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
