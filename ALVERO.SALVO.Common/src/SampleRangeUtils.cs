using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Helper methods and display colours for sample ranges.
    /// </summary>
    public static class SampleRangeUtils
    {
        public static readonly Color ExpectedColor = Colors.Black;
        public static readonly Color MinColor = Colors.GreenYellow;
        public static readonly Color MaxColor = Colors.Red;


        /// <summary>
        /// Determine the present value of a cashflow using the provided interest rate and number of periods
        /// </summary>
        public static SampleRangeCalc PV(this SampleRangeCalc cashflow, double interestRate, int numberOfPeriods)
        {
            // Each component is multiplied by the same discount factor for the given rate and
            // periods.
            return cashflow * Financial.DF(interestRate, numberOfPeriods);
        }

        public static T[] Select<T>(this SampleRange[] array, Func<SampleRange, T> selector)
        {
            return Enumerable.Select(array, selector).ToArray();
        }

        public static Dictionary<TC, T> Select<TC, T>(this Dictionary<TC, SampleRange> sampleRangesPerCondition, Func<SampleRange, T> selector)
        {
            // Keys are kept; only the values are projected.
            return sampleRangesPerCondition.ToDictionary(e => e.Key, e => selector(e.Value));
        }
    }
}
