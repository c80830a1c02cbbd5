  using System;

  namespace ALVERO.SALVO.InventoryOptimiser.Calc
  {
    /// <summary>
    /// This class generates exponentially distributed random values.
    /// </summary>
    public class ExponentialVariateGenerator
    {
      /// <summary>
      /// This function gets the next exponential variate.
      /// </summary>
      /// <param name="mean">The mean of the distribution.</param>
      /// <returns>The exponential value.</returns>
      public static double GetNext( double mean )
      {
        // fairly standard inverse transform to get core result
        double realValue = ( -1.0 / mean ) * Math.Log( UniformRandomNumbersGenerator.GetSafeNext() );
        // already checked for consistency, so return
        return realValue;
      }
    }
  }
