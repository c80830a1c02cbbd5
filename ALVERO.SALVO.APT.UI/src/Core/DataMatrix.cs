/*
 * Holds grid rows as object arrays alongside a list of column descriptions; Dispose empties and
 * releases the column list once and leaves the rows in place.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace ALVERO.SALVO.APT.UI.Core
{
    public class DataMatrix : ObservableCollection<object[]>, IDisposable
    {
        public ObservableCollection<MatrixColumn> Columns { get; set; }

        private bool isDisposed = false;

        public void Dispose()
        {
            //
            //  Clear the collections
            //
            if (!isDisposed)
            {
                // Columns has no initial value and may never have been assigned, so it is checked
                // before clearing.
                if (Columns != null)
                {
                    Columns.Clear();
                    Columns = null;
                }
            }

            // Once set, any later Dispose call skips the clearing.
            isDisposed = true;
        }
    }
}
