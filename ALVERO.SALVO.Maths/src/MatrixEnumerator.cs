using System;
using System.Collections;
using System.Collections.Generic;

namespace ALVERO.SALVO.Maths
{
    /// <summary>
    /// Represents a type-safe enumerator over a Matrix.
    /// </summary>
    public class MatrixEnumerator : IEnumerator, IEnumerable<double>
    {
        /// <summary>
        /// This holds the matrix's own array, not a copy. Changes to the matrix during enumeration
        /// show up in the values returned.
        /// </summary>
        public double[,] cells;
        private int position = -1;

        public MatrixEnumerator(Matrix matrix)
        {
            this.cells = matrix.Cells;
        }

        public MatrixEnumerator(double[,] matrix)
        {
            this.cells = matrix;
        }
         
        /// <summary>
        /// Advances the enumerator to the next element of the collection.
        /// </summary>
        public bool MoveNext()
        {
            // Position starts at -1, so the first MoveNext moves to 0. Past the end, MoveNext
            // keeps returning false.
            position++;
            return position < GetCount();
        }

        /// <summary>
        /// Resets the enumerator to its initial position
        /// </summary>
        public void Reset()
        {
            position = -1;
        }
        
        /// <summary>
        /// Gets the current element in the collection.
        /// </summary>
        /// <returns>The current element in the collection.</returns>
        object IEnumerator.Current { get { return Current; } }
        
        /// <summary>
        /// Gets the current element in the collection.
        /// </summary>
        public double Current
        {
            get
            {
                // Reading Current before MoveNext, or after the end, gives a bad index. That is
                // reported as InvalidOperationException, as IEnumerator expects.
                try
                {
                    int rows = this.GetRowsLength();
                    // Column-major mapping, the same one the Matrix linear indexer uses.
                    int i = position / rows;
                    return this.cells[position - (i * rows), i];
                }
                catch (IndexOutOfRangeException)
                {
                    throw new InvalidOperationException();
                }
            }
        }
        
        private int GetCount()
        {
            return ((this.cells.GetLowerBound(0) + this.cells.GetLength(0)) * (this.cells.GetLowerBound(1) + this.cells.GetLength(1)));
        }
        
        /// <summary>
        /// Gets the total number of rows in 
        /// the matrix.
        /// </summary>
        /// <returns>Number of rows of the matrix.</returns>
        private int GetRowsLength()
        {
            return (this.cells.GetLowerBound(0) + this.cells.GetLength(0));
        }
        /// <summary>
        /// Gets the total number of columns in 
        /// the matrix.
        /// </summary>
        /// <returns>Number of columns of the matrix.</returns>
        private int GetColumnsLength()
        {
            return (this.cells.GetLowerBound(1) + this.cells.GetLength(1));
        }

        /// <summary>
        /// This iterator keeps its own index and does not use the position field, so the
        /// IEnumerator state and foreach over this object do not interfere.
        /// </summary>
        public IEnumerator<double> GetEnumerator()
        {
            // With zero rows, count is 0 and the loop body never runs, so there is no division by
            // zero.
            int rows = this.GetRowsLength();
            int count = this.GetCount();
            for (int index = 0; index < count; index++)
            {
                int i = index / rows;
                yield return this.cells[index - (i * rows), i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

}
