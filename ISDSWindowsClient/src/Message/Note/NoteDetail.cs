using System;
using System.Windows.Forms;

namespace ISDSWindowsClient.Message.Note
{
    /// <summary>
    /// Text of a message note, shared by the insert and edit dialogs.
    /// </summary>
    public partial class NoteDetail : UserControl
    {
        public NoteDetail()
        {
            InitializeComponent();
        }

        public string _Note
        {
            set { tbNote.Text = value; }
            get { return tbNote.Text; }
        }

        public bool ValidateForm()
        {
            // Clear the old error first so that a corrected note passes.
            errorProvider1.SetError(tbNote, null);
            if (String.IsNullOrEmpty(tbNote.Text.Trim())) errorProvider1.SetError(tbNote, "Zadejte text poznámky.");
            return String.IsNullOrEmpty(errorProvider1.GetError(tbNote));
        }
    }
}
