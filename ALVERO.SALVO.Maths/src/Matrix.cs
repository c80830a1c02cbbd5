using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Maths
{
    
    /// <summary>
    /// A simple representation of a matrix class. Pulls methods from other, similar classes.
    /// </summary>
    public class Matrix : ICloneable, IEnumerable
    {
        /// <summary>
        /// Values are stored as [row, column]. The single-index accessor, the enumerator and
        /// ToArray all walk this array column by column.
        /// </summary>
        protected double[,] cells;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public Matrix()
        {

        }

        /// <summary>
        /// Creates a Matrix from a 2 dimensional array
        /// </summary>
        /// <param name="table">A 2 dimensional array</param> 
        public Matrix(double[,] table)
            : this()
        {
            // The array is kept as it is, not copied, so later writes through this Matrix show in
            // the caller's array, and the reverse.
            Reset(table);
        }
        
        /// <summary>
        /// Creates a Matrix (size 1x1) from a scalar
        /// </summary>
        /// <param name="scalar">A scalar value</param>
        public Matrix(double scalar)
            : this()
        {
            this.cells = new double[1, 1];
            cells[0, 0] = scalar;
        }
        
        /// <summary>
        /// Creates a Matrix (MxN) filled with zero elements.
        /// </summary>
        /// <param name="rows">Number of matrix rows</param>
        /// <param name="columns">Number of matrix columns</param>
        public Matrix(int rows, int columns)
        {
            this.cells = new double[rows, columns];
        }
        

        /// <summary>
        /// Creates a Matrix (Nx1) (as a column vector) from an 
        /// IEnumerable of doubles.
        /// </summary>
        /// <param name="vector">an IEnumerable</param>
        public Matrix(IEnumerable<double> vector)
        {
            // Count() runs over the sequence once here and the foreach runs over it again. A
            // sequence that yields different items each time can leave the matrix partly filled or
            // overrun it.
            int length = vector.Count();
            this.cells = new double[length, 1];
            int i = 0;
            foreach (double x in vector)
            {
                this.cells[i, 0] = x;
                i++;
            }
        }

        /// <summary>
        /// Creates a one dimensional Matrix from
        /// an ArraySegment of doubles.
        /// </summary>
        /// <param name="vector">An ArraySegment of doubles.</param>
        public Matrix(ArraySegment<double> vector)
        {
            // Only the Count elements starting at Offset are copied, and they become a 1xN row.
            this.cells = new double[1, vector.Count];
            for (int j = 0; j < vector.Count; j++)
            {
                this.cells[0, j] = vector.Array[vector.Offset + j];
            }
        }

        /// <summary>
        /// Creates an unidimensional Matrix with
        /// the supplied vector
        /// </summary>
        /// <remarks>
        /// Example:
        /// <code>
        /// Matrix myVector = new Matrix(77, 150, 13);
        /// 
        /// double w = myVector[0];  // 77
        /// double x = myVector[1];  // 150
        /// double y = myVector[2];  // 13
        /// </code>
        /// </remarks>
        /// <param name="vector">The vector whose elements will be
        /// assigned as the matrix initial vector.</param>
        public Matrix(params double[] vector)
            : this()
        {
            // The params values become a single row (1xN). An IEnumerable<double> argument goes to
            // the other constructor and becomes a column (Nx1) instead.
            Reset(vector);
        }

        /// <returns> the value of the matrix element at [row,column]</returns>
        /// <param name="row">the row index of the value</param>
        /// <param name="column">the column index of the value</param>
        public double this[int row, int column]
        {
            get { return cells[row, column]; }
            set { cells[row, column] = value; }
        }

        /// <summary>
        /// Gets or sets the matrix elements as an unidimensional collection.
        /// </summary>
        /// <param name="position">The linear index in the collection.</param>
        /// <returns>The value of the matrix element at 'position'</returns>
        public virtual double this[int position]
        {
            get
            {
                // Column-major linear index. With 3 rows, position 7 gives column 7/3 = 2 and row
                // 7-6 = 1, so it maps to cells[1,2].
                int rows = this.GetRowsLength();
                int i = position / rows;
                return this.cells[position - (i * rows), i];
            }
            set
            {
                int rows = this.GetRowsLength();
                int i = position / rows;
                this.cells[position - (i * rows), i] = value;
            }
        }
        
        /// <summary>
        /// This returns the live array, not a copy.
        /// </summary>
        public double[,] Cells { get { return cells; } }

        /// <summary>
        /// Gets the number of elements in the collection.
        /// </summary>
        /// <returns>The number of elements in the collection.</returns>
        public int Count
        {
            // Lower bound plus length equals the row or column count only because arrays made here
            // start at zero.
            get { return ((this.cells.GetLowerBound(0) + this.cells.GetLength(0)) * (this.cells.GetLowerBound(1) + this.cells.GetLength(1))); }
        }

        /// <summary>
        /// Performs an implicit conversion from a Matrix to a two-dimensional
        /// double array.
        /// </summary>
        /// <param name="matrix">The Matrix that should be converted.</param>
        /// <returns>
        /// The Matrix object cast as type double[,].
        /// </returns>
        public static implicit operator double[,](Matrix matrix)
        {
            // The internal array is returned as it is, so writes to the result change this matrix.
            return matrix.cells;
        }

        /// <summary>
        /// Performs an implicit conversion from a double[,] to a Matrix.
        /// </summary>
        /// <param name="matrix">The double[,] that should be converted</param>
        /// <returns>The double[,] object cast as type Matrix.</returns>
        public static implicit operator Matrix(double[,] matrix)
        {
            return new Matrix(matrix);
        }

        /// <summary>
        /// Performs an implicit conversion from a float[,] to a Matrix.
        /// </summary>
        /// <param name="matrix">The float[,] that should be converted</param>
        /// <returns>The float[,] object cast as type Matrix.</returns>
        public static implicit operator Matrix(float[,] matrix)
        {
            return new Matrix(Array2D.Convert(matrix, Convert.ToDouble));
        }

        /// <summary>
        /// Performs an implicit conversion from an ArraySegment of doubles
        /// into a vector Matrix.
        /// </summary>
        /// <param name="vector">The vector that should be converted</param>
        /// <returns>The ArraySegment of doubles cast as type Matrix.</returns>
        public static implicit operator Matrix(ArraySegment<double> vector)
        {
            return new Matrix(vector);
        }

        #region Operators
        /// <summary>
        ///   Matrix addition.
        /// </summary>
        /// <remarks>
        /// Example:
        /// <code>
        /// Matrix m = Matrix.Add(a, b)
        /// 
        /// M = A + B
        /// </code>
        /// </remarks>
        /// <param name="left">Left side of the + operation.</param>
        /// <param name="right">Right side of the + operation.</param>
        /// <returns>Results from the Addition.</returns>
        /// 
        public static Matrix operator +(Matrix left, Matrix right)
        {
            // Size checks for these operations are left to Array2D. No checks are made here.
            return new Matrix(Array2D.Add(left.cells, right.cells));
        }

        /// <summary>
        /// Matrix sum by scalar
        /// </summary>
        public static Matrix operator +(double left, Matrix right)
        {
            // The scalar and the matrix are passed on in this order. What that means for
            // element-wise subtraction in the matching minus operator is decided by Array2D.
            return new Matrix(Array2D.Add(left, right.cells));
        }

        /// <summary>
        ///   Matrix subtraction.
        /// </summary>
        /// <remarks>
        /// Example:
        /// <code>
        /// Matrix m = left - right;
        /// </code>
        /// </remarks>
        /// <param name="left">Left side of the - operation.</param>
        /// <param name="right">Right side of the - operation.</param>
        /// <returns>Results from the Subtraction.</returns>
        public static Matrix operator -(Matrix left, Matrix right)
        {
            return new Matrix(Array2D.Subtract(left.cells, right.cells));
        }

        /// <summary>
        /// Matrix difference by scalar
        /// </summary>
        public static Matrix operator -(double left, Matrix right)
        {
            return new Matrix(Array2D.Subtract(left, right.cells));
        }

        /// <summary>
        ///   Matrix multiplication. 
        /// </summary>
        /// <remarks>
        /// Example:
        /// <code>
        /// Matrix m = left * right;
        /// </code>
        /// </remarks>
        /// <param name="left">Left side of the * operation.</param>
        /// <param name="right">Right side of the * operation.</param>
        /// <returns>Results from the Multiplication.</returns>
        public static Matrix operator *(Matrix left, Matrix right)
        {
            return new Matrix(Array2D.Multiply(left.cells, right.cells));
        }

        /// <summary>
        ///   Matrix-scalar multiplication.
        /// </summary>
        /// <remarks>
        /// Example:
        /// <code>
        /// Matrix m = 10 * matrix;
        /// </code>
        /// </remarks>
        /// <param name="scalar">The scalar factor.</param>
        /// <param name="matrix">The matrix to be multiplied.</param>
        /// <returns>The multiplied matrix.</returns>
        public static Matrix operator *(double scalar, Matrix matrix)
        {
            return new Matrix(Array2D.Multiply(scalar, matrix.cells));
        }

        /// <summary>
        ///   Matrix-scalar multiplication.
        /// </summary>
        /// <remarks>
        /// Example:
        /// <code>
        /// Matrix m = matrix * 10;
        /// </code>
        /// </remarks>
        /// <param name="matrix">The matrix to be multiplied.</param>
        /// <param name="scalar">The scalar factor.</param>
        /// <returns>The multiplied matrix.</returns>
        public static Matrix operator *(Matrix matrix, double scalar) { return new Matrix(Array2D.Multiply(scalar, matrix.cells)); }

        /// <summary>
        ///   Matrix division.
        /// </summary>
        /// <remarks>
        /// Example:
        /// <code>
        /// Matrix m = matrix / 2;
        /// </code>
        /// </remarks>
        /// <param name="matrix">The matrix to be divided</param>
        /// <param name="scalar">The scalar factor</param>
        /// <returns>The divided matrix.</returns>
        public static Matrix operator /(Matrix matrix, double scalar)
        {
            return new Matrix(Array2D.Devide(matrix.cells, scalar));
        }
        #endregion

        /// <summary>
        ///   Transposes a matrix.
        /// </summary>
        /// <param name="matrix">The matrix to be transposed.</param> 
        /// <returns>The transposed matrix.</returns>
        public static Matrix Transpose(Matrix matrix)
        {
            return new Matrix(Array2D.Transpose(matrix.cells));
        }

        /// <summary>
        /// Applies a function to an unidimensional Matrix
        /// </summary>
        public static Matrix MatrixFun(Func<double, double> function, Matrix inputs)
        {
            return inputs.MatrixFun(function);
        }
         
        /// <summary>
        /// Creates a NxN identity matrix.
        /// </summary>
        /// <param name="size">Size N of matrix.</param>
        /// <returns>N-by-N identity matrix.</returns>
        public static Matrix Identity(int size)
        {
            double[,] m = new double[size, size];
            for (int i = 0; i < size; i++)
                for (int j = 0; j < size; j++)
                    m[i, j] = (i == j) ? 1 : 0;
            // Each call allocates a new array, so the result never shares storage with another
            // matrix.
            return new Matrix(m);
        }
          

        /// <summary>
        /// Reconfigures this matrix to be a unidimensional vector
        /// consisting of the supplied numbers arranged 
        /// horizontally.
        /// </summary>
        /// <param name="vector">
        /// The new vector values.
        /// </param>
        public void Reset(params double[] vector)
        {
            int length = vector.Length;
            // This replaces the storage with a 1xN row. Any earlier shape is lost, and references
            // taken earlier through Cells keep the old array.
            cells = new double[1, length];
            for (int j = 0; j < length; j++)
            {
                cells[0, j] = vector[j];
            }
        }

        public void Reset(double[,] table)
        {
            // Only the reference is stored, so this matrix and the caller share storage.
            this.cells = table;
        }

        /// <summary>
        /// Applies a function to the Matrix
        /// </summary>
        public Matrix MatrixFun(Func<double, double> function)
        {
            // The result keeps this matrix's shape. The loop fills it in column-major order
            // through the linear indexer, which matches the order the enumerator reads.
            Matrix mtrx = new Matrix(GetRowsLength(), GetColumnsLength());
            int i = 0;
            foreach (double d in this)
            {
                mtrx[i] = function(d);
                i++;
            }
            return mtrx;
        }


        /// <summary>
        /// Gets the total number of rows in the matrix.
        /// </summary>
        /// <returns>Number of rows of the matrix.</returns>
        public int GetRowsLength()
        {
            // Row count, assuming a zero-based array.
            return cells.GetLowerBound(0) + cells.GetLength(0);
        }

        /// <summary>
        /// Gets the total number of columns in the matrix.
        /// </summary>
        /// <returns>Number of columns of the matrix.</returns>
        public int GetColumnsLength()
        {
            return cells.GetLowerBound(1) + cells.GetLength(1);
        }
        
        /// <summary>
        /// Returns a column matrix (Nx1) from the column
        /// </summary>
        public Matrix GetColumnMatrix(int column)
        {
            return new Matrix(Array2D.GetColumn(cells, column));
        }
        
        /// <summary>
        /// Returns a row matrix.
        /// </summary>
        public Matrix GetRowMatrix(int row)
        {
            return new Matrix(Array2D.GetRow(cells, row));
        }
        
        /// <summary>
        /// Concatenate a collection of matrices horizontally (over the x-axis).
        /// </summary>
        public static Matrix HorzCat(IEnumerable<Matrix> matrices)
        {
            // HorzCat uses Array2D.Concat and VertCat uses Array2D.Union. How the pieces are
            // arranged is decided there.
            return new Matrix(Array2D.Concat(matrices.Select(m => (double[,])m)));
        }

        /// <summary>
        /// Concatenate a collection of matrices vertically (over the y-axis).
        /// </summary>
        public static Matrix VertCat(IEnumerable<Matrix> matrices)
        {
            return new Matrix(Array2D.Union(matrices.Select(m => (double[,])m)));
        }

        /// <summary>
        /// Returns an unidimensional array from the
        /// unidimensional matrix.
        /// </summary>
        /// <returns>This unidimensional matrix as an
        /// unidimensional array.</returns>
        public double[] ToArray()
        {
            return Array2D.ConvertToUnidimensionalArray(this.cells);
        }

        /// <summary>
        /// Returns a one dimensional array of the column
        /// specified
        /// </summary>
        /// <param name="column">Column index.</param>
        /// <returns>One dimensional array of the specified column</returns>
        public double[] ToArray(int column)
        {
            // Argument order here is (column, cells), unlike the (cells, column) order used in
            // GetColumnMatrix, so a different Array2D overload is called.
            return Array2D.GetColumn<double>(column, this.cells);
        }

        /// <summary>
        /// Returns true if this is a Column Matrix
        /// </summary>
        public bool IsColumnMatrix()
        {
            return (this.GetColumnsLength() == 1);
        }
        
        /// <summary>
        /// Returns true if this is a Row Matrix
        /// </summary>
        public bool IsRowMatrix()
        {
            return (this.GetRowsLength() == 1);
        } 

        /// <summary>
        /// Create an enumerator traversing matrix items by column.
        /// </summary>
        /// <returns>Matrix enumerator </returns>
        public MatrixEnumerator GetEnumerator()
        {
            return new MatrixEnumerator(cells);
        }

        /// <summary>
        /// Zeroes in all values in the matrix.
        /// </summary>
        public void Clear()
        {
            Array2D.Clear(cells);
        }

        /// <summary>
        /// Retrieves a string representation of this matrix.
        /// </summary>
        /// <returns>A string representation of this matrix</returns>
        public override string ToString()
        {
            return Array2D.ToString(cells);
        }

        /// <summary>
        /// Retrieves a string representation of this matrix.
        /// </summary>
        /// <returns>A string representation of the matrix</returns>
        public string ToString(string separator)
        {
            return Array2D.ToString(cells, separator);
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        public object Clone()
        {
            // The array clone is shallow. That is enough for double[,], because the elements are
            // values.
            return new Matrix((double[,])this.cells.Clone());
        }

        #region Implementation of IEnumerable

        /// <summary>
        /// Gets an enumerator for the collection.
        /// </summary>
        /// <returns>A collection enumerator.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return new MatrixEnumerator(cells);
        }

        #endregion
    }
}
