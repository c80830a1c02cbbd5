/*
 * Static helpers for plain double arrays. Some allocate arrays filled with zeros, ones or random
 * values. Others do element-wise arithmetic and return a new array sized and indexed like the left
 * operand, fill an array in place, or compare two arrays. Each binary operation walks the left
 * array's index range from its lower bound and reads the right operand at the same indices, so the
 * right array needs at least as many elements, and any extra ones are ignored. Vector passes its
 * backing array into these methods through its implicit conversion.
 */
namespace ALVERO.SALVO.Maths
{

    public static class Array1D
    {
        /// <summary>
        /// The sign of length is dropped, so Zeros(-3) and Zeros(3) both give three elements, each
        /// 0.0 by language default.
        /// </summary>
        public static double[] Zeros(int length)
        {
            return new double[System.Math.Abs(length)];
        }

        public static double[] Ones(int length)
        {
            double[] array = Zeros(length);
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = 1;
            }

            return array;
        }

        /// <summary>
        /// Each call makes a new System.Random. Random.Next returns whole numbers from min up to
        /// but not including max, so with the defaults every element is -1 or 0. If min is greater
        /// than max, it throws ArgumentOutOfRangeException.
        /// </summary>
        public static double[] Rand(int length, int min = -1, int max = 1)
        {
            double[] array = Zeros(length);
            System.Random r = new System.Random();
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = r.Next(min, max);
            }

            return array;
        }

        /// <summary>
        /// Adds the scalar to each element: {1, 2} plus 3 gives {4, 5}. The input array is not
        /// changed.
        /// </summary>
        public static double[] Add(double[] left, double right)
        {
            int length = left.GetLength(0);
            int lowerBound = left.GetLowerBound(0);
            double[] result = (double[])System.Array.CreateInstance(typeof(double), new[] { length }, new[] { lowerBound });

            for (int i = lowerBound; i < lowerBound + length; i++)
            {
                result[i] = right + left[i];
            }

            return result;
        }

        /// <summary>
        /// Element-wise sum. If right is shorter than left, the loop throws
        /// IndexOutOfRangeException at the first index right lacks.
        /// </summary>
        public static double[] Add(double[] left, double[] right)
        {
            int length = left.GetLength(0);
            int lowerBound = left.GetLowerBound(0);
            double[] result = (double[])System.Array.CreateInstance(typeof(double), new[] { length }, new[] { lowerBound });

            for (int i = lowerBound; i < lowerBound + length; i++)
            {
                result[i] = left[i] + right[i];
            }

            return result;
        }

        public static double[] Minus(double[] left, double[] right)
        {
            int length = left.GetLength(0);
            int lowerBound = left.GetLowerBound(0);
            double[] result = (double[])System.Array.CreateInstance(typeof(double), new[] { length }, new[] { lowerBound });

            for (int i = lowerBound; i < lowerBound + length; i++)
            {
                result[i] = left[i] - right[i];
            }

            return result;
        }

        /// <summary>
        /// Element-wise quotient under IEEE rules, so a zero divisor gives infinity or NaN, not an
        /// exception: {1, 0} over {0, 0} gives {+Infinity, NaN}.
        /// </summary>
        public static double[] Devide(double[] left, double[] right)
        {
            int length = left.GetLength(0);
            int lowerBound = left.GetLowerBound(0);
            double[] result = (double[])System.Array.CreateInstance(typeof(double), new[] { length }, new[] { lowerBound });

            for (int i = lowerBound; i < lowerBound + length; i++)
            {
                result[i] = left[i] / right[i];
            }

            return result;
        }

        public static double[] Multiply(double[] left, double[] right)
        {
            int length = left.GetLength(0);
            int lowerBound = left.GetLowerBound(0);
            double[] result = (double[])System.Array.CreateInstance(typeof(double), new[] { length }, new[] { lowerBound });

            for (int i = lowerBound; i < lowerBound + length; i++)
            {
                result[i] = left[i] * right[i];
            }

            return result;
        }

        public static double[] Multiply(double[] left, double right)
        {
            int length = left.GetLength(0);
            int lowerBound = left.GetLowerBound(0);
            double[] result = (double[])System.Array.CreateInstance(typeof(double), new[] { length }, new[] { lowerBound });

            for (int i = lowerBound; i < lowerBound + length; i++)
            {
                result[i] = left[i] * right;
            }

            return result;
        }

        public static void Clear(double[] array)
        {
            Reset(array, 0);
        }

        /// <summary>
        /// Overwrites every element in place and keeps the array's length; Clear and
        /// Vector.Reset(double) depend on this in-place behaviour.
        /// </summary>
        public static void Reset(double[] array, double singleValue)
        {
            int length = array.GetLength(0);
            int lowerBound = array.GetLowerBound(0);

            for (int i = lowerBound; i < lowerBound + length; i++)
            {
                array[i] = singleValue;
            }
        }

        /// <summary>
        /// True only when both arrays have the same length and equal elements in the same order. A
        /// null argument throws ArgumentNullException, and the default comparer treats NaN as equal
        /// to NaN.
        /// </summary>
        public static bool Equal(double[] left, double[] right)
        {
            return System.Linq.Enumerable.SequenceEqual(left, right);
        }

        public static T[,] NUnidimensionalToMxNBidimensionalArray<T>( T[] array, int M )
        {
            return Array2D.NUnidimensionalToMxNBidimensionalArray( array, M );
        }

    }

}
