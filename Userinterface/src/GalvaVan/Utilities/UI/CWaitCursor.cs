/*
 * Shows the Windows Forms wait cursor while instances are live, using a shared counter that the
 * constructor increments and Dispose decrements; the default cursor returns only when the counter
 * reaches zero.
 */
namespace GalvaVan.Utilities.UI
{
    using System;
    using System.Windows.Forms;
    using System.Threading;

    public class CWaitCursor : IDisposable
    {
        /// <summary>
        /// Shared by all instances, so nested uses keep the wait cursor: two live instances give 2,
        /// the first Dispose leaves 1, and the second restores the default.
        /// </summary>
        static int refCount = 0;

        public CWaitCursor()
        {
            Interlocked.Increment(ref CWaitCursor.refCount);
            Cursor.Current = Cursors.WaitCursor;
        }

        ~CWaitCursor()
        {
            Dispose(false);
        }

        public static IDisposable Create()
        {
            return new CWaitCursor();
        }

        public void Dispose()
        {
            Dispose(true);
            // Keeps the finalizer from decrementing the counter a second time for this instance.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (Interlocked.Decrement(ref CWaitCursor.refCount) == 0)
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
