using System;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    /// <summary>
    /// Serve the same Cursor switch, like "using(new CusorEx);"
    /// </summary>
    class CursorEx:IDisposable
    {
        private Cursor csrPrevious;
        /// <summary>
        /// Initializes a new instance of the <see cref="CursorEx"/> class. The cursors will be Cursors.WaitCursor.
        /// </summary>
        public CursorEx() : this(Cursors.WaitCursor) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CursorEx"/> class.
        /// </summary>
        /// <param name="csrSomeCursor">The CSR some cursor.</param>
        public CursorEx(Cursor csrSomeCursor)
        {
            // The current cursor is saved before switching so that Dispose can put it back; wrap
            // the work in a using block.
            csrPrevious = Cursor.Current;
            Cursor.Current = csrSomeCursor;
        }
        
        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Clearing the saved cursor makes a second Dispose do nothing, so a later cursor
            // change is not overwritten.
            if (csrPrevious != null)
            {	// restore cursor
                Cursor.Current = csrPrevious;
                csrPrevious = null;
            }
        }
    }
}
