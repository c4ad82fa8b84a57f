/*
 * Swaps the current cursor for a given one on construction and puts the saved cursor back on
 * Dispose, so a using block can show a cursor only for its duration.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace ISDSWindowsClient
{
    public class CursorKeeper : IDisposable
    {
        private Cursor _originalCursor;
        private bool _isDisposed = false;

        public CursorKeeper(Cursor newCursor)
        {
            // Saved before the change, so the cursor active at construction is the one restored.
            _originalCursor = Cursor.Current;
            Cursor.Current = newCursor;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Later Dispose calls skip the restore, so the cursor is put back at most once.
            if (!_isDisposed)
            {
                if (disposing)
                {
                    //dispose managed resources
                    Cursor.Current = _originalCursor;
                }
            }
            _isDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            // GC.SuppressFinalize tells the runtime not to run a finalizer for this object, since
            // cleanup has already happened.
            GC.SuppressFinalize(this);
        }
    }
}
