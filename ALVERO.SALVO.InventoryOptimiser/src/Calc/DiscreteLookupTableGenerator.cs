  using System;
  using System.Collections.Generic;
  using System.Linq;

  namespace ALVERO.SALVO.InventoryOptimiser.Calc
  {
    /// <summary>
    /// Discrete Lookup Table Generator - a class for generating random numbers drawn from an arbitrary but
    /// finite discrete distribution.
    /// </summary>
    /// <remarks>The original ORSEM-2 code has been substantially simplified; it
    /// used the (slightly awkward) x, y, z representation.  Here we use a much more 'normal'
    /// (value, probability) pair representation.  This enables this class to be extended easily
    /// to handle empirical distributions as well as the Poisson and Manual specified one which
    /// this class was previously limited to.
    /// </remarks>
    /// <example>
    /// Example for Poisson
    /// var dltg = new DiscreteLookupTableGenerator( N ); dltg.PopulatePoisson( average );
    /// </example>
    /// <example>Example for Manual
    /// var dltg = new DiscreteLookupTableGenerator( N );
    /// dltg.PopulateManual(
    ///   new List&lt;DiscreteLookupTableGenerator.Mass&gt;()
    ///   {
    ///     new DiscreteLookupTableGenerator.Mass( 0, 0.5 ),
    ///     new DiscreteLookupTableGenerator.Mass( 1, 0.5 )
    ///   }
    /// );
    /// </example>
    public class DiscreteLookupTableGenerator
    {
      public struct Mass
      {
        /// <summary>
        /// Value is the outcome and Probability its mass.
        /// </summary>
        public Int32 Value { get; private set; }
        public Double Probability { get; private set; }

        public Mass( Int32 probabilityMass, Double probability )
          : this()
        {
          Value = probabilityMass;
          Probability = probability;
        }
      }

      /// <summary>
      /// Create a Discrete Lookup Table Generator.
      /// </summary>
      /// <param name="size">The size of the probability bucket - more buckets give higher accuracy
      /// (but reduced performance for large values).</param>
      public DiscreteLookupTableGenerator( int size )
      {
        // adjust to fit the 0 to <size index range
        m_size = size - 1;

        // create the buckets
        m_lookupTable = new int[size];
        m_rand = new Random();
      }
      /// <summary>
      /// Resets the generator ready to run another iteration.
      /// </summary>
      public void ResetGenerator( int seed )
      {
        m_rand = new Random( seed );
      }
      /// <summary>
      /// Populate the lookup table using the Poisson distribution.
      /// </summary>
      /// <param name="rate">The rate of the Poisson distribution (the mean).</param>
      public void PopulatePoisson( double rate )
      {
        // set all the masses to zero
        for ( int i = 0; i < m_size; i++ )
        {
          m_lookupTable[i] = 0;
        }

        // With m_size of 1 or less the table stays all zeros.
        if ( m_size > 1 )
        {
          int s = 0;
          int x = 0;
          double y = 0.0;
          double ss = 0.0;
          double lambdaLn = Math.Log( rate );

          // avoid overflow for big lambdas
          double switchOver = (double)( m_size * m_size + 1 ) / (double)( m_size - 1 );

          y = Math.Exp( -rate );

          double t = (int)( y * switchOver );

          while ( x < m_size )
          {
            // Adds Poisson terms in log form, so large counts do not overflow the factorial.
            while ( t < ( x + 1 ) )
            {
              s++;
              ss += Math.Log( s );
              y += Math.Exp( ( s * lambdaLn ) - ss - rate );
              t = (int)( y * switchOver );
            }

            // Fills the index slots up to the scaled cumulative probability with the current
            // count.
            for ( ; x < t; x++ )
            {
              m_lookupTable[x] = s;
            }
          }
        }
      }
      /// <summary>
      /// Populate the lookup table with an arbitrary discrete distribution (provided by the list,
      /// which should be non-empty and should sum to 1.0).
      /// The table generator will crash if the list is empty, and silly things may occur with empty or single
      /// item lists.
      /// </summary>
      /// <param name="masses">The master list to use in creating the probability buckets.</param>
      public void PopulateManual( List<Mass> masses )
      {
        // set all the masses to the first value
        for ( int i = 0; i < m_size; i++ )
        {
          // Throws if the list is empty. A single entry fills the whole table.
          m_lookupTable[i] = masses[0].Value;
        }

        if ( masses.Count() > 1 )
        {
          int numberOfEntries = masses.Count();
          int s = 0;
          int x = 0;
          int t = 0;
          double y = masses[0].Probability;

          // avoid overflow for big lambdas
          double switchOver = (double)( m_size * m_size + 1 ) / (double)( m_size - 1 );

          double t1 = (int)( y * switchOver );

          while ( t < m_size )
          {
            // This reads past the list if the probabilities sum to too little to reach m_size.
            while ( t1 < ( t + 1 ) )
            {
              s++;
              y += masses[s].Probability;
              t1 = (int)( y * switchOver );
            }

            for ( ; t < t1; t++ )
            {
              m_lookupTable[t] = masses[s].Value;
            }
          }
        }
      }
      /// <summary>
      /// Get the next random number from the discrete distribution.
      /// </summary>
      /// <returns>A discrete random number</returns>
      public virtual int GetNext()
      {
        // The upper bound is exclusive, so indices run 0 to m_size - 1.
        int i = m_rand.Next( 0, m_size );
        int result = m_lookupTable[i];
        return result;
      }
      // used to hold the probability masses
      private int[] m_lookupTable;
      // the size of the bucket list
      private int m_size;
      // the random number generator
      private Random m_rand;
    }
    /// <summary>
    /// This subclass adds summary statistics to the DiscreteLookupTableGenerator.
    /// </summary>
    public class DiscreteLookupTableGeneratorWithSummary : DiscreteLookupTableGenerator
    {
      /// <summary>
      /// Create a Discrete Lookup Table Generator with summary statistics, given a size (number of buckets).
      /// </summary>
      /// <param name="size"></param>
      public DiscreteLookupTableGeneratorWithSummary( int size )
        : base( size )
      {
        // initialise summary stats
        m_realisedAverage = 0.0;
        m_realisedVariance = 0.0;
        m_iterations = 0;
      }
      /// <summary>
      /// Overriden GetNext and adds summary statistics collection.
      /// </summary>
      /// <returns>The realised value (as per the superclass).</returns>
      public override int GetNext()
      {
        int realisedValue = base.GetNext();
        // update summary statistics
        m_iterations++;
        // These hold running sums, not the final statistics.
        m_realisedAverage += realisedValue;
        m_realisedVariance += realisedValue * realisedValue;
        return realisedValue;
      }
      /// <summary>
      /// Accessor for summary statistics.
      /// </summary>
      /// <returns>Realised average.</returns>
      public double GetRealisedAverage()
      {
        // This is NaN before any GetNext call.
        double realisedAverage = m_realisedAverage / m_iterations;
        return realisedAverage;
      }
      /// <summary>
      /// Accessor for summary statistics.
      /// </summary>
      /// <returns>Realised variance.</returns>
      public double GetRealisedVariance()
      {
        // Population variance, E[x²] - mean², e.g. for values 0 and 2 it is (4 - 4/2)/2 = 1.
        double realisedVariance = ( m_realisedVariance - m_realisedAverage * m_realisedAverage / m_iterations ) / m_iterations;
        return realisedVariance;
      }
      /// <summary>
      /// Accessor for number of iterations recorded.
      /// </summary>
      /// <returns>Number of iterations used for summary statistics.</returns>
      public int GetIterations()
      {
        return m_iterations;
      }
      // the sum of all the realised numbers
      private double m_realisedAverage;
      // the sum of the squares of the realised numbers
      private double m_realisedVariance;
      // the number of values the summary statistics are based on
      private int m_iterations;
    }
  }
