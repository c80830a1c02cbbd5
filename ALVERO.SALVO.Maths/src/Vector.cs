/*
 * Wraps a double array as a vector and caches its length whenever the backing array is replaced
 * through the protected Array property. Storage is shared, not copied: the params constructor,
 * Reset(params), ToArray and both implicit conversions pass the same array in or out, so outside
 * writes show up in the vector. Only Clone makes a copy. Arithmetic turns this vector into its
 * array, calls Array1D, and wraps the new result in a new Vector.
 */
namespace ALVERO.SALVO.Maths
{
    public class Vector : IVector, System.ICloneable, System.IEquatable<Vector>, System.Collections.Generic.IEnumerable<double>
    {
        public Vector(int length)
        {
            this.name = string.Empty;
            Array = new double[length];
        }

        /// <summary>
        /// A null argument reaches the Array setter, which reads its Length and throws
        /// NullReferenceException.
        /// </summary>
        public Vector(params double[] data)
        {
            this.name = string.Empty;
            Array = data;
        }

        string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        double[] array;
        protected double[] Array
        {
            get { return array; }
            // Keeps the cached length in step with the array; assigning the array field directly
            // would leave Length stale.
            set
            {
                array = value;
                length = array.Length;
            }
        }

        public virtual double this[int i]
        {
            get { return array[i]; }
            set { array[i] = value; }
        }

        public virtual double[] ToArray()
        {
            return Array;
        }

        public virtual double[,] ToArray2D()
        {
            return Array1D.NUnidimensionalToMxNBidimensionalArray(Array, 2);
        }

        /// <summary>
        /// Swaps in the given array itself, so Length changes to match it.
        /// </summary>
        public virtual void Reset(params double[] values)
        {
            Array = values;
        }

        /// <summary>
        /// Fills the current array in place, so the length stays the same.
        /// </summary>
        public virtual void Reset(double singleValue)
        {
            Array1D.Reset(array, singleValue);
        }

        public virtual double GeometricMean()
        {
            return MathTools.GeoMean(Array);
        }

        public virtual double ArithmeticMean()
        {
            return MathTools.Mean(Array);

        }

        public virtual void Clear()
        {
            Array1D.Reset(array, 0);
        }

        public static implicit operator double[](Vector v)
        {
            return v.array;
        }

        public static implicit operator Vector(double[] v)
        {
            return new Vector(v);
        }

        public virtual Matrix ToMatrix()
        {
            return new Matrix(this);
        }

        /// <summary>
        /// Computed as right.Add(left), so the loop and the result's length follow the right
        /// operand.
        /// </summary>
        public static Vector operator +(Vector left, Vector right)
        {
            return (Vector)right.Add(left);
        }

        /// <summary>
        /// Negates right by scalar multiply, then adds it to left: {1, 2} minus {3, 5} becomes {1,
        /// 2} plus {-3, -5}, giving {-2, -3}.
        /// </summary>
        public static Vector operator -(Vector left, Vector right)
        {
            return (Vector)left.Add(-1 * right);
        }

        /// <summary>
        /// Element-wise product, not a dot product; the length follows right.
        /// </summary>
        public static Vector operator *(Vector left, Vector right)
        {
            return (Vector)right.MultiplyEach(left);
        }

        public static Vector operator *(double left, Vector right)
        {            
            return (Vector)right.Multiply(left);
        }

        public object Clone()
        {
            var array = new double[Length];
            Array.CopyTo(array, 0);
            return new Vector(array);
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return array.GetEnumerator();
        }

        /// <summary>
        /// Compares elements in order through the generic enumerator; a null other throws
        /// ArgumentNullException.
        /// </summary>
        public bool Equals(Vector other)
        {
            return System.Linq.Enumerable.SequenceEqual(this, other);
        }

        System.Collections.Generic.IEnumerator<double> System.Collections.Generic.IEnumerable<double>.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<double>)array).GetEnumerator();
        }

        /// <summary>
        /// At run time other must be a Vector, or the cast throws InvalidCastException.
        /// </summary>
        public IVector MultiplyEach(IVector other)
        {
            return new Vector(Array1D.Multiply(this, (Vector)other));
        }

        public IVector Multiply(double other)
        {
            return new Vector(Array1D.Multiply(this, other));
        }
        public IVector Add(IVector other)
        {
            return new Vector(Array1D.Add(this, (Vector)other));
        }

        public IVector Add(double other)
        {
            return new Vector(Array1D.Add(this, other));
        }

        int length;
        public int Length
        {
            get { return length; }
        }
    }
}
