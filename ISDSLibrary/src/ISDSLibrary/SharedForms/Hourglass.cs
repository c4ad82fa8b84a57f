/*
 * Shows a wait cursor and a working dialog for as long as an instance is alive. The constructor
 * captures the form active at that moment, builds the dialog with any given texts and swaps that
 * form's cursor for the wait cursor. Show or ShowDialog then displays the dialog, owned by that
 * form when there is one. Dispose closes the dialog and puts back the saved cursor, so the type
 * suits a using block.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ISDSLibrary.SharedForms
{
    public class Hourglass : IDisposable
    {
        private Cursor _originalCursor;
        private Form _parentForm;

        private HourglassDialog _workingDialog;

        public Hourglass() : this(null, null, null)
        {
        }

        public Hourglass(string title, string message, string details)
        {
            // Form.ActiveForm can be null, and then the cursor is left alone and the dialog is
            // shown with no owner.
            ParentForm = Form.ActiveForm;
            WorkingDialog = new HourglassDialog();
            // A null argument keeps the dialog's own default text.
            if (message != null) WorkingDialog.message = message;
            if (title != null) WorkingDialog.title = title;
            if (details != null) WorkingDialog.details = details;
            if (ParentForm != null)
            {
                OriginalCursor = ParentForm.Cursor;
                ParentForm.Cursor = Cursors.WaitCursor;
            }
        }

        public void Show()
        {
            if (ParentForm != null)
            {
                // The parent's midpoint, e.g. Left 100 and Width 400 give x 300.
                WorkingDialog.center = new Point(ParentForm.Left + (ParentForm.Width / 2), ParentForm.Top + (ParentForm.Height / 2));
                WorkingDialog.Show(ParentForm);
            }
            else WorkingDialog.Show();
        }

        public void ShowDialog()
        {
            // The modal call blocks until the dialog closes.
            if (ParentForm != null) WorkingDialog.ShowDialog(ParentForm);
            else WorkingDialog.ShowDialog();
        }

        void HideForm()
        {
            if (WorkingDialog != null)
            {
                WorkingDialog.Close();
                // Clearing the field makes a repeated Dispose skip the close.
                WorkingDialog = null;
            }
        }

        void ResetCursor()
        {
            // A null parent means the cursor was never changed, so there is nothing to restore.
            if (ParentForm != null) ParentForm.Cursor = OriginalCursor;
        }

        Form ParentForm
        {
            get { return _parentForm; }
            set { _parentForm = value; }
        }

        Cursor OriginalCursor
        {
            get { return _originalCursor; }
            set { _originalCursor = value; }
        }

        HourglassDialog WorkingDialog
        {
            get { return _workingDialog; }
            set { _workingDialog = value; }
        }

        #region IDisposable Members

        public void Dispose()
        {
            HideForm();
            ResetCursor();
        }

        #endregion
    }
}
