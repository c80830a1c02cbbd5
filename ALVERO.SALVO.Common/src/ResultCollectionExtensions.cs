using System;
using System.Collections.Generic;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// The lookups of ResultCollection2 on any sequence of result entries, such as the filtered
    /// tables of a result set.
    /// </summary>
    public static class ResultCollectionExtensions
    {
        /// <summary>
        /// The entry with the lowest expected total, at an interval of 0 or more.
        /// </summary>
        public static T GetOptimumEntry<T>(this IEnumerable<T> entries) where T : TimePointResult
        {
            return ResultCollection2<T>.GetOptimumEntry(entries, SampleRangeValueType.Expected);
        }

        /// <summary>
        /// The entry with the lowest total of the given bound, at an interval of 0 or more.
        /// </summary>
        public static T GetOptimumEntry<T>(this IEnumerable<T> entries, SampleRangeValueType type) where T : TimePointResult
        {
            return ResultCollection2<T>.GetOptimumEntry(entries, type);
        }

        /// <summary>
        /// The entry with the lowest total of the given bound among those with an interval inside
        /// the bounds (a null bound is open).
        /// </summary>
        public static T GetOptimumEntry<T>(this IEnumerable<T> entries, double? minIntervalAllowed, double? maxIntervalAllowed, SampleRangeValueType type = SampleRangeValueType.Expected) where T : TimePointResult
        {
            return ResultCollection2<T>.GetOptimumEntry(entries, minIntervalAllowed, maxIntervalAllowed, type);
        }

        /// <summary>
        /// As the overload without entryAllowed, among the entries entryAllowed (when given)
        /// accepts.
        /// </summary>
        public static T GetOptimumEntry<T>(this IEnumerable<T> entries, double? minIntervalAllowed, double? maxIntervalAllowed, Func<T, bool> entryAllowed, SampleRangeValueType type) where T : TimePointResult
        {
            List<T> allowed = new List<T>();
            foreach (T entry in entries)
            {
                if (entryAllowed == null || entryAllowed(entry))
                {
                    allowed.Add(entry);
                }
            }
            return ResultCollection2<T>.GetOptimumEntry(allowed, minIntervalAllowed, maxIntervalAllowed, type);
        }

        /// <summary>
        /// The entry, inside the interval bounds, whose low and high totals stay closest to the
        /// low and high optimum totals (see ResultCollection2.GetSensitivtyOptimum).
        /// </summary>
        public static T GetSensitivtyOptimum<T>(this IEnumerable<T> entries, double? minIntervalAllowed, double? maxIntervalAllowed, double minOptTotal, double maxOptTotal) where T : TimePointResult
        {
            return ResultCollection2<T>.GetSensitivtyOptimum(entries, minIntervalAllowed, maxIntervalAllowed, minOptTotal, maxOptTotal);
        }
    }
}
