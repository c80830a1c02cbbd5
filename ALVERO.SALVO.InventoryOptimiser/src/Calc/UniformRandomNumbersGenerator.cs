  using System;

  namespace ALVERO.SALVO.InventoryOptimiser.Calc
  {
    /// <summary>
    /// This class provides a uniform random number generator - it is a bit redundant, and does nothing that
    /// would need a whole class.  But it wraps .NET's random number generator around a couple of safety checks
    /// to keep the random numbers within a certain range.  This also allows easy swapping of the random
    /// number sequence used throughout the inventory optimiser process.
    /// </summary>
    public class UniformRandomNumbersGenerator
    {
      /// <summary>
      /// One shared generator for all callers; seeding it changes the sequence everywhere.
      /// </summary>
      static UniformRandomNumbersGenerator()
      {
        m_random = new Random();
      }
      /// <summary>
      /// Seeds the random number generator - done once per Stock Simulation.
      /// </summary>
      /// <param name="seed">The starting point of the random numbers</param>
      public static void ResetUniformRandomGenerator( int seed )
      {
        m_random = new Random( seed );
      }
      /// <summary>
      /// Gets a uniform random number.
      /// </summary>
      /// <returns></returns>
      public static double GetNext()
      {
        double nextUniformRN = m_random.NextDouble();
        return nextUniformRN;
      }
      /// <summary>
      /// Guarded version of GetNext, calls it then tests it then resets it wthin the uniform
      /// random number range if it is outside.
      /// </summary>
      /// <returns></returns>
      public static double GetSafeNext()
      {
        double nextUniformRN = m_random.NextDouble();
        // the original ORSEM-2 code has explicit testing for 0.0 and 1.0 so we do too
        if ( nextUniformRN > G_UNIFORM_UPPER )
        {
          nextUniformRN = G_UNIFORM_UPPER;
        }
        else if ( nextUniformRN < G_UNIFORM_LOWER )
        {
          nextUniformRN = G_UNIFORM_LOWER;
        }
        return nextUniformRN;
      }
      // Constants defining the area we accept post-filter for the uniform random number
      private const double G_UNIFORM_LOWER = 1e-10;
      private const double G_UNIFORM_UPPER = 0.9999999999;
      // The .NET random number generator
      // N.B. This is static it is set once and used by everything
      private static Random m_random;
    }
  }
