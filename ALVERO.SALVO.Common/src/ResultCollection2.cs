using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Common
{
  /// <summary>
  /// Results collection of the study result sets: the ResultCollection lookups, plus the same
  /// lookups over any sequence of results (a filtered table or graph view) as static methods.
  /// </summary>
  [System.ComponentModel.DesignerCategory("Code")]
  public class ResultCollection2<T> : ResultCollection<T> where T : TimePointResult
  {
    public ResultCollection2(Session session, object theOwner, XPMemberInfo refProperty) : base(session, theOwner, refProperty)
    {
    }

    public ResultCollection2(Session session, IEnumerable<T> collection, object theOwner, XPMemberInfo refProperty) : base(session, theOwner, refProperty)
    {
      foreach (T item in collection)
      {
        Add(item);
      }
    }

    /// <summary>
    /// Intervals held as decimal keys are compared as doubles.
    /// </summary>
    public bool Contains(decimal interval)
    {
      return Contains(Convert.ToDouble(interval));
    }

    /// <summary>
    /// The lowest expected total at an interval of zero or more.
    /// </summary>
    public T GetOptimumEntry()
    {
      return GetOptimumEntryExpected();
    }

    /// <summary>
    /// The lowest expected total with the interval within the given bounds.
    /// </summary>
    public T GetOptimumEntry(double? minIntervalAllowed, double? maxIntervalAllowed)
    {
      return GetOptimumEntry(minIntervalAllowed, maxIntervalAllowed, SampleRangeValueType.Expected);
    }

    #region Over a sequence

    public static SampleRangeCalc GetOptimumTotal(IEnumerable<T> results)
    {
      SampleRangeCalc retVal = new SampleRangeCalc(0.0);
      retVal.Min = GetOptimumEntry(results, SampleRangeValueType.Min)?.Total.Min ?? 0.0;
      retVal.Expected = GetOptimumEntry(results, SampleRangeValueType.Expected)?.Total.Expected ?? 0.0;
      retVal.Max = GetOptimumEntry(results, SampleRangeValueType.Max)?.Total.Max ?? 0.0;
      return retVal;
    }

    public static T GetOptimumEntry(IEnumerable<T> results, SampleRangeValueType type)
    {
      return GetOptimumEntry(results, 0.0, null, type);
    }

    /// <summary>
    /// The entry with the lowest total of the given type, its interval within the bounds (a null
    /// bound is open); null when none qualifies.
    /// </summary>
    public static T GetOptimumEntry(IEnumerable<T> results, double? minIntervalAllowed, double? maxIntervalAllowed, SampleRangeValueType type)
    {
      double minCost = double.PositiveInfinity;
      T minEntry = null;
      foreach (T entry in results)
      {
        if (minIntervalAllowed != null && entry.Interval < minIntervalAllowed) continue;
        if (maxIntervalAllowed != null && entry.Interval > maxIntervalAllowed) continue;
        double cost = TotalOf(entry, type);
        if (cost < minCost)
        {
          minCost = cost;
          minEntry = entry;
        }
      }
      return minEntry;
    }

    /// <summary>
    /// See ResultCollection.GetSensitivtyOptimum: the entry whose min and max totals stay closest
    /// to the optimum's, ties broken by the lowest Min + Max.
    /// </summary>
    public static T GetSensitivtyOptimum(IEnumerable<T> results, double? minIntervalAllowed, double? maxIntervalAllowed, double minOptTotal, double maxOptTotal)
    {
      double minCost = double.PositiveInfinity;
      T minEntry = null;
      bool foundCandidates = false;
      List<T> candidates = new List<T>();
      foreach (T entry in results)
      {
        if (minIntervalAllowed != null && entry.Interval < minIntervalAllowed) continue;
        if (maxIntervalAllowed != null && entry.Interval > maxIntervalAllowed) continue;
        double leftDif = entry.Total.Min - minOptTotal;
        double rightDif = Math.Abs(entry.Total.Max - maxOptTotal - leftDif);
        if (rightDif < minCost)
        {
          minCost = rightDif;
          minEntry = entry;
          candidates.Clear();
          candidates.Add(entry);
        }
        else if (rightDif == minCost)
        {
          foundCandidates = true;
          candidates.Add(entry);
        }
      }

      if (foundCandidates)
      {
        minCost = double.PositiveInfinity;
        foreach (T entry in candidates)
        {
          if (entry.Total.Min + entry.Total.Max < minCost)
          {
            minCost = entry.Total.Min + entry.Total.Max;
            minEntry = entry;
          }
        }
      }
      return minEntry;
    }

    /// <summary>
    /// The entry with the greatest positive total of the given type, else the first entry.
    /// </summary>
    public static T GetMaxImpact(IEnumerable<T> results, SampleRangeValueType type)
    {
      double maxCost = 0.0;
      T maxEntry = null;
      foreach (T entry in results)
      {
        double cost = TotalOf(entry, type);
        if (cost > maxCost)
        {
          maxCost = cost;
          maxEntry = entry;
        }
      }
      return maxEntry ?? results.FirstOrDefault();
    }

    /// <summary>
    /// 0 when empty or when every interval is negative.
    /// </summary>
    public static double GetMaxInterval(IEnumerable<T> results)
    {
      double maxInterval = 0;
      foreach (T entry in results)
      {
        if (entry.Interval > maxInterval) maxInterval = entry.Interval;
      }
      return maxInterval;
    }

    /// <summary>
    /// Positive infinity when empty.
    /// </summary>
    public static double GetMinInterval(IEnumerable<T> results)
    {
      double minInterval = double.PositiveInfinity;
      foreach (T entry in results)
      {
        if (entry.Interval < minInterval) minInterval = entry.Interval;
      }
      return minInterval;
    }

    private static double TotalOf(T entry, SampleRangeValueType type)
    {
      switch (type)
      {
        case SampleRangeValueType.Min:
          return entry.Total.Min;
        case SampleRangeValueType.Max:
          return entry.Total.Max;
        default:
          return entry.Total.Expected;
      }
    }

    #endregion
  }
}
