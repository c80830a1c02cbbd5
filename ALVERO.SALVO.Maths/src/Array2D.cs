using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;

namespace ALVERO.SALVO.Maths
{
	public static class Array2D
	{
		/// <summary>
		/// A negative size is taken as its absolute value, so Zeros(-3) gives a 3 x 3 table of
		/// zeros.
		/// </summary>
		public static double[,] Zeros( int n )
		{
			int size = Math.Abs( n );

			return new double[size, size];
		}

		public static double[,] Zeros( int m, int n )
		{
			return new double[Math.Abs( m ), Math.Abs( n )];
		}

		/// <summary>
		/// The sizes go through Math.Abs like Zeros, so the result is always zero-based and never
		/// throws for a negative size.
		/// </summary>
		public static T[,] Create<T>( int m, int n )
		{
			return new T[Math.Abs( m ), Math.Abs( n )];
		}

		/// <summary>
		/// Same as Convert with a new lower bound of zero, so the result is always zero-based.
		/// </summary>
		public static T[,] ConvertDefault<T>( object o, Converter<object, T> converter )
		{
			return Convert( o, 0, converter );
		}

		/// <summary>
		/// Null becomes a 1 x 1 table holding null, and a plain value becomes a 1 x 1 table holding
		/// that value, so callers always get a two-dimensional table.
		/// </summary>
		public static object[,] Convert( object table )
		{
			if ( table == null )
			{
				return new object[1, 1] { { null } };
			}

			if ( table is Array )
			{
				// A one-dimensional array becomes a single column; any other array of references is
				// cast to object[,] and returned as the same instance, while value-type tables are copied.
				if ( ( ( Array )table ).Rank == 1 )
				{
					return Convert( table as object[] ?? ( ( Array )table ).Cast<object>().ToArray() );
				}
				else
				{
					return table as object[,] ?? ToObjectTable( ( Array )table );
				}
			}
			else
			{
				return new object[1, 1] { { table } };
			}
		}

		private static object[,] ToObjectTable( Array source )
		{
			object[,] result = ( object[,] ) Array.CreateInstance( typeof( object ), new int[2] { source.GetLength( 0 ), source.GetLength( 1 ) }, new int[2] { source.GetLowerBound( 0 ), source.GetLowerBound( 1 ) } );

			for ( int i = source.GetLowerBound( 0 ); i <= source.GetUpperBound( 0 ); i++ )
			{
				for ( int j = source.GetLowerBound( 1 ); j <= source.GetUpperBound( 1 ); j++ )
				{
					result[i, j] = source.GetValue( i, j );
				}
			}

			return result;
		}

		public static object[,] Convert( object[] table )
		{
			int height = table.GetLength( 0 );
			int heightLB = table.GetLowerBound( 0 );

			object[,] result = ( object[,] ) Array.CreateInstance( typeof( object ), new int[2] { height, 1 }, new int[2] { heightLB, 0 } );

			for ( int k = heightLB; k < heightLB + height; k++ )
			{
				result[k + heightLB, 0] = table[k];
			}

			return result;
		}

		/// <summary>
		/// Null gives a 1 x 1 table of default(T), a plain value a 1 x 1 table holding its
		/// converted value; arrays keep their lower bounds.
		/// </summary>
		public static T[,] Convert<T>( object table, Converter<object, T> converter )
		{
			if ( table == null )
			{
				return new T[1, 1] { { default( T ) } };
			}

			if ( table is Array )
			{
				if ( ( ( Array )table ).Rank == 1 )
				{
					// When the array already holds T, the converter is wrapped so it can still run
					// on every element.
					if ( table is T[] )
					{
						return Convert<T, T>( ( T[] )table, e => converter( e ) );
					}
					else
					{
						return Convert<object, T>( table as object[] ?? ( ( Array )table ).Cast<object>().ToArray(), converter );
					}
				}
				else
				{
					if ( table is T[,] )
					{
						return Convert<T, T>( ( T[,] ) table, e => converter( e ) );
					}
					else
					{
						return Convert<object, T>( table as object[,] ?? ToObjectTable( ( Array )table ), converter );
					}
				}
			}
			else
			{
				return new T[1, 1] { { converter( table ) } };
			}
		}

		/// <summary>
		/// Like Convert above, but every result dimension is rebased to newLowerBound.
		/// </summary>
		public static T[,] Convert<T>( object table, int newLowerBound, Converter<object, T> converter )
		{
			if ( table == null )
			{
				return new T[1, 1] { { default( T ) } };
			}

			if ( table is Array )
			{
				if ( ( ( Array )table ).Rank == 1 )
				{
					if ( table is T[] )
					{
						return ShiftLowerBound<T>( ( T[] )table, newLowerBound, e => converter( e ) );
					}
					else
					{
						return ShiftLowerBound<T>( table as object[] ?? ( ( Array )table ).Cast<object>().ToArray(), newLowerBound, converter );
					}
				}
				else
				{
					if ( table is T[,] )
					{
						return ShiftLowerBound<T>( ( T[,] )table, newLowerBound, e => converter( e ) );
					}
					else
					{
						return ShiftLowerBound<T>( table as object[,] ?? ToObjectTable( ( Array )table ), newLowerBound, converter );
					}
				}
			}
			else
			{
				return new T[1, 1] { { converter( table ) } };
			}
		}

		public static T[,] NxMToNx1BidimensionalArray<T>( int columnToUse, T[,] array )
		{
			if ( array.Length <= columnToUse )
			{
				throw new ArgumentOutOfRangeException();
			}

			T[,] result = new T[array.GetLength( 0 ), 1];

			for ( int rowIndex = 0; rowIndex < result.GetLength( 0 ); rowIndex++ )
			{
				result[rowIndex, 0] = array[rowIndex, columnToUse];
			}

			return result;
		}

		public static T[,] NUnidimensionalToNx1BidimensionalArray<T>( T[] array )
		{
			T[,] result = new T[array.Length, 1];

			for ( int k = 0; k < array.Length; k++ )
			{
				result[k, 0] = array[k];
			}

			return result;
		}

		public static T[,] NUnidimensionalTo1xNBidimensionalArray<T>( T[] array )
		{
			T[,] result = new T[1, array.Length];

			for ( int k = 0; k < array.Length; k++ )
			{
				result[0, k] = array[k];
			}

			return result;
		}

		/// <summary>
		/// M of zero returns an empty 1 x 0 table, not 0 x 0; a negative M throws.
		/// </summary>
		public static T[,] NUnidimensionalToMxNBidimensionalArray<T>( T[] array, int M )
		{
			if ( M < 0 )
			{
				throw new ArgumentOutOfRangeException();
			}

			if ( M == 0 )
			{
				return new T[1, 0];
			}

			// The table has M rows but only row 0 is filled; the other rows keep default values.
			T[,] result = new T[M, array.Length];

			for ( int k = 0; k < array.Length; k++ )
			{
				result[0, k] = array[k];
			}

			return result;
		}

		/// <summary>
		/// Rows are read from index 0, so the input must be zero-based in both dimensions.
		/// </summary>
		public static T[][] NxMToNUnidimensionalArrays<T>( T[,] array )
		{
			int height = array.GetLength( 0 );
			int width  = array.GetLength( 1 );

			T[][] result = new T[height][];

			for ( int i = 0; i < height; i++ )
			{
				result[i] = new T[width];

				for ( int j = 0; j < width; j++ )
				{
					result[i][j] = array[i, j];
				}
			}

			return result;
		}

		public static T[] ConvertToUnidimensionalArray<T>( T[,] matrix )
		{
			if ( matrix == null )
			{
				return null;
			}

			int  height   = matrix.GetLength( 0 );
			int  heightLB = matrix.GetLowerBound( 0 );
			int  width    = matrix.GetLength( 1 );
			int  widthLB  = matrix.GetLowerBound( 1 );

			// The output is laid out column by column: with 2 rows based at 0, cell [i, j] lands
			// at j * 2 + i.
			T[] result = new T[height * width];

			for ( int j = widthLB; j < widthLB + width; j++ )
			{
				for ( int i = heightLB; i < heightLB + height; i++ )
				{
					result[( j - widthLB ) * height + i - heightLB] = matrix[i, j];
				}
			}

			return result;
		}

		public static TOut[] ConvertToUnidimensionalArray<TIn, TOut>( TIn[,] matrix, Converter<TIn, TOut> converter )
		{
			if ( matrix == null )
			{
				return null;
			}

			int  height   = matrix.GetLength( 0 );
			int  heightLB = matrix.GetLowerBound( 0 );
			int  width    = matrix.GetLength( 1 );
			int  widthLB  = matrix.GetLowerBound( 1 );

			TOut[] result = new TOut[height * width];

			for ( int j = widthLB; j < widthLB + width; j++ )
			{
				for ( int i = heightLB; i < heightLB + height; i++ )
				{
					result[( j - widthLB ) * height + i - heightLB] = converter( matrix[i, j] );
				}
			}

			return result;
		}

		/// <summary>
		/// The result is always zero-based because lowerBound is fixed at 0, whatever base the
		/// source table has.
		/// </summary>
		public static T[] ConvertToUnidimensionalArrayDefault<T>( object o, Converter<object, T> converter )
		{
			// WARNING des fois le lb peut être à 1 selon comment les Spreadsheet sont écrites.

			int lowerBound = 0;

			if ( o == null )
			{
				return null;
			}

			if ( o is Array )
			{
				Array table = ( Array )o;

				if ( table.Rank == 1 )
				{
					// A one-dimensional input is cast element by element without the converter, so
					// each element must already be a T or the cast throws.
					return table.Cast<T>().ToArray();
				}
				else
					if ( table.Rank == 2 && table.GetLength( 0 ) == 1 )   // single Row2D matrix
					{
						// transposing single Row2D to N column
						T[] result = new T[table.GetLength( 1 )];

						// The offset moves the source column index onto a zero-based result; with
						// columns 1..3 the offset is -1, so source column 1 goes to slot 0.
						int offset = lowerBound - table.GetLowerBound( 1 );

						for ( int j = table.GetLowerBound( 1 ); j <= table.GetUpperBound( 1 ); j++ )
						{
							result.SetValue( converter( table.GetValue( table.GetLowerBound( 0 ), j ) ), j + offset );
						}

						return result;
					}
					else
					{
						T[] result = new T[table.GetLength( 0 )];

						int offset = lowerBound - table.GetLowerBound( 0 );

						for ( int i = table.GetLowerBound( 0 ); i <= table.GetUpperBound( 0 ); i++ )
						{
							result.SetValue( converter( table.GetValue( i, table.GetLowerBound( 1 ) ) ), i + offset );
						}

						return result;
					}
			}
			else
			{
				T[] result = new T[1];

				result.SetValue( converter( o ), lowerBound );

				return result;
			}
		}

		public static Array ConvertToUnidimensionalArray<T>( object o, int lowerBound, Converter<object, T> converter )
		{
			if ( o == null )
			{
				return null;
			}

			if ( o is Array )
			{
				Array table = ( Array )o;

				if ( table.Rank == 1 )
				{
					// A one-dimensional input is cast element by element without the converter and
					// keeps a zero base, whatever lowerBound was asked for.
					return table.Cast<T>().ToArray();
				}
				else
					if ( table.Rank == 2 && table.GetLength( 0 ) == 1 )   // single Row2D matrix
					{
						// transposing single Row2D to N column
						Array result = Array.CreateInstance( typeof( T ), new int[1] { table.GetLength( 1 ) }, new int[1] { lowerBound } );

						// With columns 1..3 and lowerBound 0 the offset is -1; with lowerBound 1
						// it is 0 and indexes pass through unchanged.
						int offset = lowerBound - table.GetLowerBound( 1 );

						for ( int j = table.GetLowerBound( 1 ); j <= table.GetUpperBound( 1 ); j++ )
						{
							result.SetValue( converter( table.GetValue( table.GetLowerBound( 0 ), j ) ), j + offset );
						}

						return result;
					}
					else
					{
						Array result = Array.CreateInstance( typeof( T ), new int[1] { table.GetLength( 0 ) }, new int[1] { lowerBound } );

						int offset = lowerBound - table.GetLowerBound( 0 );

						for ( int i = table.GetLowerBound( 0 ); i <= table.GetUpperBound( 0 ); i++ )
						{
							result.SetValue( converter( table.GetValue( i, table.GetLowerBound( 1 ) ) ), i + offset );
						}

						return result;
					}
			}
			else
			{
				// A single non-array value becomes a one-element array whose only index is
				// lowerBound.
				Array result = Array.CreateInstance( typeof( T ), new int[1] { 1 }, new int[1] { lowerBound } );

				result.SetValue( converter( o ), lowerBound );

				return result;
			}
		}

		public static TOut[,] Convert<TIn, TOut>( TIn[,] table, Converter<TIn, TOut> converter )
		{
			int height   = table.GetLength( 0 );
			int heightLB = table.GetLowerBound( 0 );
			int width    = table.GetLength( 1 );
			int widthLB  = table.GetLowerBound( 1 );

			TOut[,] result = ( TOut[,] ) Array.CreateInstance( typeof( TOut ), new int[2] { height, width }, new int[2] { heightLB, widthLB } );

			for ( int j = widthLB; j < widthLB + width; j++ )
			{
				for ( int i = heightLB; i < heightLB + height; i++ )
				{
					result[i, j] = converter( table[i, j] );
				}
			}
			return result;
		}

		public static TOut[,] Convert<TIn, TOut>( TIn[] table, Converter<TIn, TOut> converter )
		{
			int height   = table.GetLength( 0 );
			int heightLB = table.GetLowerBound( 0 );

			TOut[,] result = ( TOut[,] ) Array.CreateInstance( typeof( TOut ), new int[2] { height, 1 }, new int[2] { heightLB, 0 } );

			for ( int k = heightLB; k < heightLB + height; k++ )
			{
				result[k + heightLB, 0] = converter( table[k] );
			}

			return result;
		}

		public static T[,] ShiftLowerBound<T>( T[] array, int newLowerBound, Converter<T, T> converter )
		{
			int height     = array.GetLength( 0 );
			int heightLB   = array.GetLowerBound( 0 );
			int dHeightLB  = newLowerBound - heightLB;

			// Both dimensions take newLowerBound, so the single column sits at index
			// newLowerBound, not zero.
			T[,] result = ( T[,] ) Array.CreateInstance( typeof( T ), new int[2] { height, 1 }, new int[2] { newLowerBound, newLowerBound } );

			for (int i = heightLB; i < heightLB + height; i++)
			{
				// dHeightLB moves each source index onto the new base; from 1..3 to base 0 it is
				// -1, so element 1 lands at row 0.
				result[i + dHeightLB, newLowerBound] = converter(array[i]);
			}

			return result;
		}

		public static T[,] ShiftLowerBound<T>( object[] array, int newLowerBound, Converter<object, T> converter )
		{
			int height = array.GetLength( 0 );
			int heightLB = array.GetLowerBound( 0 );
			int dHeightLB = newLowerBound - heightLB;

			T[,] result = ( T[,] )Array.CreateInstance( typeof( T ), new int[2] { height, 1 }, new int[2] { newLowerBound, newLowerBound } );

			for ( int i = heightLB; i < heightLB + height; i++ )
			{
				result[i + dHeightLB, newLowerBound] = converter( array[i] );
			}

			return result;
		}

		public static T[,] ShiftLowerBound<T>( T[,] table, int newLowerBound )
		{
			int height = table.GetLength( 0 );
			int heightLB = table.GetLowerBound( 0 );
			int dHeightLB = newLowerBound - heightLB;
			int width = table.GetLength( 1 );
			int widthLB = table.GetLowerBound( 1 );
			int dWidthLB = newLowerBound - widthLB;

			// Both dimensions get the same new lower bound even when the source rows and columns
			// start at different bases; each dimension's own shift keeps elements in place.
			T[,] result = ( T[,] ) Array.CreateInstance( typeof( T ), new int[2] { height, width }, new int[2] { newLowerBound, newLowerBound } );

			for ( int j = widthLB; j < widthLB + width; j++ )
			{
				for ( int i = heightLB; i < heightLB + height; i++ )
				{
					result[i + dHeightLB, j + dWidthLB] = table[i, j];
				}
			}
			return result;
		}

		public static T[,] ShiftLowerBound<T>( T[,] table, int newLowerBound, Converter<T, T> converter )
		{
			int height     = table.GetLength( 0 );
			int heightLB   = table.GetLowerBound( 0 );
			int dHeightLB  = newLowerBound - heightLB;
			int width      = table.GetLength( 1 );
			int widthLB    = table.GetLowerBound( 1 );
			int dWidthLB   = newLowerBound - widthLB;

			T[,] result = ( T[,] ) Array.CreateInstance( typeof( T ), new int[2] { height, width }, new int[2] { newLowerBound, newLowerBound } );

			// Columns are filled in parallel; each task writes its own column of the new array and
			// only reads the source, so the converter must be safe to call from several threads at
			// once.
			Parallel.For( widthLB, widthLB + width, j =>
			{
				for ( int i = heightLB; i < heightLB + height; i++ )
				{
					result[i + dHeightLB, j + dWidthLB] = converter( table[i, j] );
				}
			} );

			return result;
		}

		public static T[,] ShiftLowerBound<T>( object[,] table, int newLowerBound, Converter<object, T> converter )
		{
			int height = table.GetLength( 0 );
			int heightLB = table.GetLowerBound( 0 );
			int dHeightLB = newLowerBound - heightLB;
			int width = table.GetLength( 1 );
			int widthLB = table.GetLowerBound( 1 );
			int dWidthLB = newLowerBound - widthLB;

			T[,] result = ( T[,] )Array.CreateInstance( typeof( T ), new int[2] { height, width }, new int[2] { newLowerBound, newLowerBound } );

			// Here i walks columns and z walks rows, the reverse of the other overloads; the
			// converter runs on several threads at once.
			Parallel.For( widthLB, widthLB + width, i =>
			{
				for ( int z = heightLB; z < heightLB + height; z++ )
				{
					result[z + dHeightLB, i + dWidthLB] = converter( table[z, i] );
				}
			} );

			return result;
		}

		public static T[,] Transpose<T>( object[,] table, int newLowerBound, Converter<object, T> converter )
		{
			int width      = table.GetLength( 1 );
			int widthLB    = table.GetLowerBound( 1 );
			int dWidthLB   = newLowerBound - widthLB;
			int height     = table.GetLength( 0 );
			int heightLB   = table.GetLowerBound( 0 );
			int dHeightLB  = newLowerBound - heightLB;

			// The result swaps the extents (width rows by height columns) and both dimensions
			// start at newLowerBound.
			T[,] result = ( T[,] ) Array.CreateInstance( typeof( T ), new int[2] { width, height }, new int[2] { newLowerBound, newLowerBound } );

			for ( int j = heightLB; j < heightLB + height; j++ )
			{
				for ( int i = widthLB; i < widthLB + width; i++ )
				{
					result[i + dWidthLB, j + dHeightLB] = converter( table[j, i] );
				}
			}

			return result;
		}

		public static TOut[,] Transpose<TIn, TOut>( TIn[,] table, int newLowerBound, Converter<TIn, TOut> converter )
		{
			int width      = table.GetLength( 1 );
			int widthLB    = table.GetLowerBound( 1 );
			int dWidthLB   = newLowerBound - widthLB;
			int height     = table.GetLength( 0 );
			int heightLB   = table.GetLowerBound( 0 );
			int dHeightLB  = newLowerBound - heightLB;

			TOut[,] result = ( TOut[,] ) Array.CreateInstance( typeof( TOut ), new int[2] { width, height }, new int[2] { newLowerBound, newLowerBound } );

			for ( int j = heightLB; j < heightLB + height; j++ )
			{
				for ( int i = widthLB; i < widthLB + width; i++ )
				{
					result[i + dWidthLB, j + dHeightLB] = converter( table[j, i] );
				}
			}

			return result;
		}

		public static TOut[,] Transpose<TIn, TOut>( TIn[,] table, Converter<TIn, TOut> converter )
		{
			int width    = table.GetLength( 1 );
			int widthLB  = table.GetLowerBound( 1 );
			int height   = table.GetLength( 0 );
			int heightLB = table.GetLowerBound( 0 );

			// Without a new base the transposed table keeps the source bases swapped: the column
			// base becomes the row base and the other way round.
			TOut[,] result = ( TOut[,] ) Array.CreateInstance( typeof( TOut ), new int[2] { width, height }, new int[2] { widthLB, heightLB } );

			for ( int j = heightLB; j < heightLB + height; j++ )
			{
				for ( int i = widthLB; i < widthLB + width; i++ )
				{
					result[i, j] = converter( table[j, i] );
				}
			}

			return result;
		}

		public static T[,] Transpose<T>( T[,] table, int newLowerBound )
		{
			int width      = table.GetLength( 1 );
			int widthLB    = table.GetLowerBound( 1 );
			int dWidthLB   = newLowerBound - widthLB;
			int height     = table.GetLength( 0 );
			int heightLB   = table.GetLowerBound( 0 );
			int dHeightLB  = newLowerBound - heightLB;

			T[,] result = ( T[,] ) Array.CreateInstance( typeof( T ), new int[2] { width, height }, new int[2] { newLowerBound, newLowerBound } );

			for ( int j = heightLB; j < heightLB + height; j++ )
			{
				for ( int i = widthLB; i < widthLB + width; i++ )
				{
					result[i + dWidthLB, j + dHeightLB] = table[j, i];
				}
			}

			return result;
		}

		public static T[,] Transpose<T>( T[,] table )
		{
			int width = table.GetLength( 1 );
			int widthLB = table.GetLowerBound( 1 );
			int height = table.GetLength( 0 );
			int heightLB = table.GetLowerBound( 0 );

			// Extents and lower bounds are both swapped, so a 2 x 3 table based at (1, 0) becomes
			// 3 x 2 based at (0, 1).
			T[,] result = ( T[,] ) Array.CreateInstance( typeof( T ), new int[2] { width, height }, new int[2] { widthLB, heightLB } );

			for ( int j = heightLB; j < heightLB + height; j++ )
			{
				for ( int i = widthLB; i < widthLB + width; i++ )
				{
					result[i, j] = table[j, i];
				}
			}

			return result;
		}

		/// <summary>
		/// Array.Copy copies in flat row-major order, so once the column count changes the values
		/// move to other cells; the copy also throws if the new table holds fewer cells than the
		/// original.
		/// </summary>
		public static void ResizeArray<T>( ref T[,] original, int cols, int rows )
		{
			T[,] newArray = new T[rows, cols];

			Array.Copy( original, newArray, original.Length );

			original = newArray;
		}

		public static double[,] Add( double[,] left, double[,] right )
		{
			int height   = left.GetLength( 0 );
			int heightLB = left.GetLowerBound( 0 );
			int width    = right.GetLength( 1 );
			int widthLB  = right.GetLowerBound( 1 );

			// The result takes its rows from the left operand and its columns from the right, and
			// both operands are indexed with those same indexes, so they must share shape and
			// bases.
			double[,] result = ( double[,] ) Array.CreateInstance( typeof( double ), new int[2] { height, width }, new int[2] { heightLB, widthLB } );

			for ( int j = widthLB; j < widthLB + width; j++ )
			{
				for ( int i = heightLB; i < heightLB + height; i++ )
				{
					result[i, j] = left[i, j] + right[i, j];
				}
			}

			return result;
		}

		public static double[,] Add( double left, double[,] right )
		{
			int height   = right.GetLength( 0 );
			int heightLB = right.GetLowerBound( 0 );
			int width    = right.GetLength( 1 );
			int widthLB  = right.GetLowerBound( 1 );

			double[,] result = ( double[,] ) Array.CreateInstance( typeof( double ), new int[2] { height, width }, new int[2] { heightLB, widthLB } );

			for ( int j = widthLB; j < widthLB + width; j++ )
			{
				for ( int i = heightLB; i < heightLB + height; i++ )
				{
					result[i, j] = left + right[i, j];
				}
			}

			return result;
		}

		public static double[,] Subtract( double[,] left, double[,] right )
		{
			int height   = left.GetLength( 0 );
			int heightLB = left.GetLowerBound( 0 );
			int width    = right.GetLength( 1 );
			int widthLB  = right.GetLowerBound( 1 );

			// Same shape rule as Add: rows from the left operand, columns from the right, and both
			// indexed alike.
			double[,] result = ( double[,] ) Array.CreateInstance( typeof( double ), new int[2] { height, width }, new int[2] { heightLB, widthLB } );

			for ( int j = widthLB; j < widthLB + width; j++ )
			{
				for ( int i = heightLB; i < heightLB + height; i++ )
				{
					result[i, j] = left[i, j] - right[i, j];
				}
			}

			return result;
		}

		public static double[,] Subtract( double left, double[,] right )
		{
			int height   = right.GetLength( 0 );
			int heightLB = right.GetLowerBound( 0 );
			int width    = right.GetLength( 1 );
			int widthLB  = right.GetLowerBound( 1 );

			double[,] result = ( double[,] ) Array.CreateInstance( typeof( double ), new int[2] { height, width }, new int[2] { heightLB, widthLB } );

			for ( int j = widthLB; j < widthLB + width; j++ )
			{
				for ( int i = heightLB; i < heightLB + height; i++ )
				{
					result[i, j] = left - right[i, j];
				}
			}

			return result;
		}

		public static double[,] Multiply( double[,] left, double[,] right )
		{
			// A = [a11, a12]
			//     [a21, a22]
			//
			// B = [b11, b12]
			//     [b21, b22]

			int   height    = left.GetLength( 0 );
			int   heightLB  = left.GetLowerBound( 0 );
			int   width     = right.GetLength( 1 );
			int   widthLB   = right.GetLowerBound( 1 );

			int   sharedLength = right.GetLength( 0 );
			int   sharedLB     = right.GetLowerBound( 0 );

			// The result keeps the row base of the left operand and the column base of the right;
			// the inner index runs over the right operand's row range and is used as-is for the
			// left operand's columns, so those ranges must line up.
			double[,] result = ( double[,] ) Array.CreateInstance( typeof( double ), new int[2] { height, width }, new int[2] { heightLB, widthLB } );

			for ( int column = widthLB; column < widthLB + width; column++ )
			{
				for ( int row = heightLB; row < heightLB + height; row++ )
				{
					double sum = 0.0;

					// Each cell is the dot product of a left row and a right column; with 2 x 2
					// inputs result[r, c] = a[r,1]*b[1,c] + a[r,2]*b[2,c].
					for ( int subIndex = sharedLB; subIndex < sharedLB + sharedLength; subIndex++ )
					{
						sum += left[row, subIndex] * right[subIndex, column];
					}

					result[row, column] = sum;
				}
			}

			return result;
		}

		public static double[,] Multiply( double scalar, double[,] matrix )
		{
			int   height   = matrix.GetLength( 0 );       // Number of rows
			int   heightLB = matrix.GetLowerBound( 0 );   // offset for rows
			int   width    = matrix.GetLength( 1 );       // Number of columns
			int   widthLB  = matrix.GetLowerBound( 1 );   // offset for columns

			double[,] result = ( double[,] ) Array.CreateInstance( typeof( double ), new int[2] { height, width }, new int[2] { heightLB, widthLB } );

			for ( int column = widthLB; column < widthLB + width; column++ )
			{
				for ( int row = heightLB; row < heightLB + height; row++ )
				{
					result[row, column] = matrix[row, column] * scalar;
				}
			}

			return result;
		}

		public static double[,] Devide( double[,] left, double right )
		{
			int   height   = left.GetLength( 0 );
			int   heightLB = left.GetLowerBound( 0 );
			int   width    = left.GetLength( 1 );
			int   widthLB  = left.GetLowerBound( 1 );

			double[,] result = ( double[,] ) Array.CreateInstance( typeof( double ), new int[2] { height, width }, new int[2] { heightLB, widthLB } );

			for ( int j = widthLB; j < widthLB + width; j++ )
			{
				for ( int i = heightLB; i < heightLB + height; i++ )
				{
					// Division by zero follows double rules, so cells become infinity or NaN and
					// nothing throws.
					result[i, j] = left[i, j] / right;
				}
			}

			return result;
		}

		public static T[,] GetColumn<T>( T[,] matrix, int column )
		{
			int height   = matrix.GetLength( 0 );
			int heightLB = matrix.GetLowerBound( 0 );

			T[,] result = new T[height, 1];

			for ( int i = heightLB; i < heightLB + height; i++ )
			{
				// The column argument is offset by the row lower bound, not the column one, so the
				// two bases must match for the right column to be read.
				result[i - heightLB, 0] = matrix[i, column + heightLB];
			}

			return result;
		}

		public static T[] GetColumn<T>( int column, T[,] matrix )
		{
			int height   = matrix.GetLength( 0 );
			int heightLB = matrix.GetLowerBound( 0 );

			T[] result = new T[height];

			for ( int i = heightLB; i < heightLB + height; i++ )
			{
				result[i - heightLB] = matrix[i, column + heightLB];
			}

			return result;
		}

		public static T[,] GetRow<T>( T[,] matrix, int row )
		{
			int width   = matrix.GetLength( 1 );
			int widthLB = matrix.GetLowerBound( 1 );

			T[,] result = new T[1, width];

			for ( int i = widthLB; i < widthLB + width; i++ )
			{
				// The row argument is offset by the column lower bound, so it only reads the
				// intended row when both dimensions share one base.
				result[0, i - widthLB] = matrix[row + widthLB, i];
			}

			return result;
		}

		public static T[] GetRow<T>( int row, T[,] matrix )
		{
			int width   = matrix.GetLength( 1 );
			int widthLB = matrix.GetLowerBound( 1 );

			T[] result = new T[width];

			for ( int i = widthLB; i < widthLB + width; i++ )
			{
				result[i - widthLB] = matrix[row + widthLB, i];
			}

			return result;
		}

		/// <summary>
		///  Summary: this version handles
		///  1. matrices with different upper and lower bounds for rows (top to down)
		///  2. matrices with different upper and lower bounds for columns (left to right)
		///  3. matrices with different amount of rows

		///  Adds the matrices together in Row2D vector orientation. 
		///
		///  For example: if a vector with 3 entries existed in matrixA and matrixA was added to matrixB and matrixB had a
		///  vector of 3 entries stored as 3 columns accross all the rows. In matrixB the vector of 3 entries would be stored accross 3 rows
		///  in one columns
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="converter"></param>
		/// <param name="tables"></param>
		/// <returns></returns>
		public static T[,] Union<T>( 
			Converter<object, T>	converter, 
			params object[]			tables )
		{
			List<T[,]>	matrices = new List<T[,]>();

			// Null entries are skipped, so they add no rows; plain values become a single 1 x 1
			// row.
			foreach ( object o in tables )
			{
				if ( o != null )
				{
					matrices.Add( Convert<T>( o, converter ) );
				}
			}

			return Union<T>( matrices );
		}

		/// <summary>
		///  Summary: this version handles
		///  1. matrices with different upper and lower bounds for rows (top to down)
		///  2. matrices with different upper and lower bounds for columns (left to right)
		///  3. matrices with different amount of rows

 		///  Adds the matrices together in Row2D vector orientation. 
		///
		///  For example: if a vector with 3 entries existed in matrixA and matrixA was added to matrixB and matrixB had a
		///  vector of 3 entries stored as 3 columns accross all the rows. In matrixB the vector of 3 entries would be stored accross 3 rows
		///  in one columns
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="converter"></param>
		/// <param name="tables"></param>
		/// <returns></returns>
		public static T[,] UnionDefault<T>(
			Converter<object, T>	converter,
			params object[]			tables )
		{
			List<T[,]>	matrices = new List<T[,]>();

			foreach ( object o in tables )
			{
				if ( o != null )
				{
					matrices.Add( ConvertDefault<T>( o, converter ) );
				}
			}

			return Union<T>( matrices );
		}

		/// <summary>
		///  Summary: this version handles
		///  1. matrices with different upper and lower bounds for rows (top to down)
		///  2. matrices with different upper and lower bounds for columns (left to right)
		///  3. matrices with different amount of rows

		///  Adds the matrices together in Row2D vector orientation. 
		///
		///  For example: if a vector with 3 entries existed in matrixA and matrixA was added to matrixB and matrixB had a
		///  vector of 3 entries stored as 3 columns accross all the rows. In matrixB the vector of 3 entries would be stored accross 3 rows
		///  in one columns
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="matrices"></param>
		/// <returns></returns>
		public static T[,] Union<T>( IEnumerable<T[,]> matrices )
		{
			// these only represent convenient sorted bounds
			List<int>	heights     = new List<int>();
			List<int>	widths      = new List<int>();
			List<int>	heightLBs   = new List<int>();
			List<int>	widthLBs    = new List<int>();

			foreach ( T[,] matrix in matrices )
			{
				heights.Add( matrix.GetLength( 0 ) );
				heightLBs.Add( matrix.GetLowerBound( 0 ) );
				widths.Add( matrix.GetLength( 1 ) );
				widthLBs.Add( matrix.GetLowerBound( 1 ) );
			}

			// Height is the sum of all row counts, whatever each table's row base; for example two
			// 1-based tables of 3 and 2 rows give a 5 row result.
			int   height = heights.Sum();           // N of Rows
			int   heightLB = heightLBs.Sum();       // Lower bound of N of Rows

			// Width is the widest table and the narrowest column base, so narrower tables leave
			// default values in the columns to their right.
			int   width   = widths.Max();           // N of Columns
			int   widthLB = widthLBs.Min();         // Lower bound of N of Columns

			int   dWidthLB = 0;

			T[,] result = ( T[,] ) Array.CreateInstance( typeof( T ), new int[2] { height, width }, new int[2] { 0, widthLB } );

			int index = 0;

			int j = 0;    // index

			// Rows are stacked in input order: each source row goes to the next free result row
			// counted from zero, and columns are realigned so every table's first column lands at
			// the smallest column lower bound.
			foreach ( T[,] table in matrices )
			{
				dWidthLB = widthLB - widthLBs[j];
				for ( int i = heightLBs[j]; i < heightLBs[j] + heights[j]; i++ )
				{
					for ( int subIndex = widthLBs[j]; subIndex < widthLBs[j] + widths[j]; subIndex++ ) // In the source array from - to field
					{
						result[index, subIndex + dWidthLB] = table[i, subIndex];
					}
					index++;
				}
				j++;
			}

			return result;
		}

		/// <summary>
		///  Summary: this version handles
		///  1. matrices with equal upper and lower bounds for rows (top to down)
		///  2. matrices with equal upper and lower bounds for columns (left to right)
		///  3. matrices with equal amount of rows

		///  Combines matrices in a horizontal manner
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="converter"></param>
		/// <param name="tables"></param>
		/// <returns></returns>
		public static T[,] Concat<T>( 
			Converter<object, T>	converter, 
			params object[]			tables )
		{
			List<T[,]>	matrices = new List<T[,]>();

			foreach ( object o in tables )
			{
				if ( o != null )
				{
					matrices.Add( Convert<T>( o, converter ) );
				}
			}

			return Concat<T>( matrices );
		}

		/// <summary>
		///  Summary: this is the default either object is the same as all the other Spreadsheets or
		///  it is not present because it's defaulted to a value most likely zero. The current version of this
		///  function assumes all these cases.
		/// </summary>
		/// <param name="tables"></param>
		/// <returns></returns>
		public static object[,] Concat(
			params object[]			tables )
		{
			List<object[,]>	matrices = new List<object[,]>();

			foreach ( object o in tables )
			{
				// Null entries are skipped, so they add no columns; a plain value becomes a single
				// 1 x 1 column.
				if ( o != null )
				{
					matrices.Add( Convert( o ) );
				}
			}

			return Concat<object>( matrices );
		}

		/// <summary>
		///  Summary: this version handles
		///  1. matrices with equal upper and lower bounds for rows (top to down)
		///  2. matrices with equal upper and lower bounds for columns (left to right)
		///  3. matrices with equal amount of rows

		///  Combines matrices in a horizontal manner
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="converter"></param>
		/// <param name="tables"></param>
		/// <returns></returns>
		public static T[,] ConcatDefault<T>(
			Converter<object, T>	converter,
			params object[]			tables )
		{
			List<T[,]>	matrices = new List<T[,]>();

			foreach ( object o in tables )
			{
				if ( o != null )
				{
					matrices.Add( ConvertDefault<T>( o, converter ) );
				}
			}

			return Concat<T>( matrices );
		}

		/// <summary>
		///  Summary: this version handles
		///  1. matrices with equal upper and lower bounds for rows (top to down)
		///  2. matrices with equal upper and lower bounds for columns (left to right)
		///  3. matrices with equal amount of rows

		///  Combines matrices in a horizontal manner
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="matrices"></param>
		/// <returns></returns>
		public static T[,] Concat<T>( IEnumerable<T[,]> matrices )
		{
			if ( matrices == null )
			{
				return null;
			}

			if ( !matrices.Any() )
			{
				return new T[0, 0];
			}

			// Count and ElementAt enumerate the sequence again, so a lazily built sequence is
			// evaluated more than once here and in the loops below.
			if ( matrices.Count() == 1 )
			{
				// With exactly one input the same array instance is returned, not a copy, so later
				// writes to the result also change the caller's table and its lower bounds are
				// kept as they are.
				return matrices.ElementAt( 0 );
			}

			// these only represent convenient sorted bounds
			List<int> heights     = new List<int>();
			List<int> widths      = new List<int>();
			List<int> heightLBs   = new List<int>();
			List<int> widthLBs    = new List<int>();

			foreach ( T[,] matrix in matrices )
			{
				heights.Add( matrix.GetLength( 0 ) );
				heightLBs.Add( matrix.GetLowerBound( 0 ) );
				widths.Add( matrix.GetLength( 1 ) );
				widthLBs.Add( matrix.GetLowerBound( 1 ) );
			}

			// Height is the tallest table, so shorter tables leave default values below their last
			// row; width is the sum of column counts.
			int   height      = heights.Max();        // N of Rows as horizontal concatenation
			int   heightLBMin = heightLBs.Min();      // Lower bound of N of Rows as horizontal concatenation

			int   width   = widths.Sum();             // N of Columns as horizontal concatenation
			int   widthLB = widthLBs.Sum();           // Lower bound of N of Columns as horizontal concatenation

			int   dHeightLB = 0;

			T[,] result = ( T[,] ) Array.CreateInstance( typeof( T ), new int[2] { height, width }, new int[2] { heightLBMin, 0 } );

			int   j = 0;

			int   index = 0;

			// Columns are appended left to right in input order, each source column taking the
			// next free result column from zero, while rows are shifted so every table's first row
			// lands at the smallest row lower bound.
			foreach ( T[,] table in matrices )
			{
				dHeightLB = heightLBMin - heightLBs[j];

				for ( int i = widthLBs[j]; i < widthLBs[j] + widths[j]; i++ )
				{
					for ( int subIndex = heightLBs[j]; subIndex < heightLBs[j] + heights[j]; subIndex++ ) // In the source array from - to field
					{
						result[subIndex + dHeightLB, index] = table[subIndex, i];
					}

					index++;
				}
				j++;
			}

			return result;
		}

		public static string ToString<T>( this T[,] matrix )
		{
			return ToString( matrix, " " );
		}

		public static string ToString<T>( this T[,] matrix, string separator )
		{
			string result = string.Empty;

			for ( int i = matrix.GetLowerBound( 0 ); i < matrix.GetUpperBound( 0 ) + 1; i++ )
			{
				for ( int j = matrix.GetLowerBound( 1 ); j < matrix.GetUpperBound( 1 ) + 1; j++ )
				{
					// Strings are joined with += per cell, so the cost grows with the square of
					// the cell count on large tables; each row ends with a trailing separator and
					// a newline.
					result += matrix[i, j] + separator;
				}

				result += Environment.NewLine;
			}

			return result;
		}

		/// <summary>
		/// Resets every cell to default(T) in place, whatever the bounds.
		/// </summary>
		public static void Clear<T>( this T[,] matrix )
		{
			for ( int j = matrix.GetLowerBound( 1 ); j < matrix.GetUpperBound( 1 ) + 1; j++ )
			{
				for ( int i = matrix.GetLowerBound( 0 ); i < matrix.GetUpperBound( 0 ) + 1; i++ )
				{
					matrix[i, j] = default( T );
				}
			}
		}

		public static T[,] Transform<T>( this T[,] table, Func<T, T> transform )
		{
			int minHbound = table.GetLowerBound( 1 );
			int maxHbound = table.GetUpperBound( 1 );
			int minVbound = table.GetLowerBound( 0 );
			int maxVbound = table.GetUpperBound( 0 );

			// The result keeps the source's bounds, as it is indexed with the source indexes.
			T[,] result = ( T[,] ) Array.CreateInstance( typeof( T ), new int[2] { maxVbound - minVbound + 1, maxHbound - minHbound + 1 }, new int[2] { minVbound, minHbound } );

			for ( int j = minHbound; j < ( maxHbound + 1 ); j++ )
			{
				for ( int i = minVbound; i < ( maxVbound + 1 ); i++ )
				{
					result[i, j] = transform( table[i, j] );
				}
			}

			return result;
		}

		public static double SumRow( this double[,] matrix, int row )
		{
			int width   = matrix.GetLength( 1 );
			int widthLB = matrix.GetLowerBound( 1 );

			double sum = 0;

			for ( int i = widthLB; i < widthLB + width; i++ )
			{
				// The row is offset by the column lower bound, as in GetRow, so both dimensions
				// must share one base.
				sum += matrix[row + widthLB, i];
			}

			return sum;
		}

		public static double Sum( double[,] matrix, int row )
		{
			return SumRow( matrix, row );
		}

		public static double Sum( int column, double[,] matrix )
		{
			return SumColumn( matrix, column );
		}

		public static double SumColumn( this double[,] matrix, int column )
		{
			int height     = matrix.GetLength( 0 );       // N of Row2D's
			int heightLB   = matrix.GetLowerBound( 0 );   // starting row2D index

			double sum = 0;

			for ( int i = heightLB; i < heightLB + height; i++ )
			{
				// The column is offset by the row lower bound, as in GetColumn.
				sum += matrix[i, column + heightLB];
			}

			return sum;
		}

		public static void Replace<T>( this T[,] array, T value, T replacement )
		{
			T element = default( T );

			for ( int j = array.GetLowerBound( 1 ); j < array.GetUpperBound( 1 ) + 1; j++ )
			{
				for ( int i = array.GetLowerBound( 0 ); i < array.GetUpperBound( 0 ) + 1; i++ )
				{
					element = array[i, j];

					// Equals is called on the stored element, so a null element in a
					// reference-typed table throws NullReferenceException.
					if ( element.Equals( value ) )
					{
						array[i, j] = replacement;
					}
				}
			}
		}

		/// <summary>
		/// Sets to default every cell equal to value; a null cell throws here as well, since Equals
		/// is called on it.
		/// </summary>
		public static void Clear<T>( this T[,] array, T value )
		{
			int height   = array.GetLength( 0 );
			int heightLB = array.GetLowerBound( 0 );
			int width    = array.GetLength( 1 );
			int widthLB  = array.GetLowerBound( 1 );

			T element = default( T );

			for ( int j = widthLB; j < widthLB + width; j++ )
			{
				for ( int i = heightLB; i < heightLB + height; i++ )
				{
					element = array[i, j];

					// Value types are boxed for Equals, so comparison is by value; reference types
					// use their own Equals.
					if ( element.Equals( value ) )
					{
						array[i, j] = default( T );
					}
				}
			}
		}
	}
}
