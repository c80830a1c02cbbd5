using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Common
{
  /// <summary>
  /// Results keyed by interval. Duplicate intervals are not prevented; the lookups return the first
  /// match in collection order.
  /// </summary>
  [System.ComponentModel.DesignerCategory("Code")]
  public class ResultCollection<T> : XPCollection<T>, IResultCollection<T> where T : TimePointResult
  {
    public ResultCollection() : base()
    {
    }

    public ResultCollection(Session session) : base(session)
    {
    }

    public ResultCollection(Session session, XPBaseCollection originalCollection, CriteriaOperator copyFilter) : base(session, originalCollection, copyFilter)
    {
    }

    public ResultCollection(Session session, object theOwner, XPMemberInfo refProperty) : base(session, theOwner, refProperty)
    {
    }

    public ResultCollection(Session session, IEnumerable<T> collection) : base(session)
    {
      foreach (T item in collection)
      {
        Add(item);
      }
    }

    /// <summary>
    /// Each bound can come from a different entry. Example: A (min 5, exp 10, max 20) and B (min 4,
    /// exp 12, max 18) give 4, 10, 18. Zero where no entry qualifies.
    /// </summary>
    public SampleRangeCalc GetOptimumTotal()
    {
      SampleRangeCalc retVal = new SampleRangeCalc(0.0);

      T optimum = GetOptimumEntry(SampleRangeValueType.Min);
      retVal.Min = optimum?.Total.Min ?? 0.0;

      optimum = GetOptimumEntry(SampleRangeValueType.Expected);
      retVal.Expected = optimum?.Total.Expected ?? 0.0;

      optimum = GetOptimumEntry(SampleRangeValueType.Max);
      retVal.Max = optimum?.Total.Max ?? 0.0;
      return retVal;
    }


    public int GetOptimumIntervalIndex()
    {
      // Uses the same selection as GetOptimumEntryExpected, so intervals below zero are never
      // picked.
      return IndexOf(GetOptimumEntryExpected());
    }

    public double GetOptimumInterval()
    {
      T optimum = GetOptimumEntryExpected();
      if (optimum != null)
      {
        return optimum.Interval;
      }

      // NaN when no entry has an interval of zero or more.
      return double.NaN;

    }

    public double[,] GetIntervals2D()
    {
      // One row per entry in collection order, not sorted by interval.
      double[,] intervals = new double[Count, 1];

      for (int i = 0; i < Count; i++)
      {
        intervals[i, 0] = this[i].Interval;
      }

      return intervals;
    }

    public double[] GetIntervalsArray(int count = Int32.MaxValue)
    {
      // Sorted ascending before the first count intervals are taken.
      return this.OrderBy(e => e.Interval).Select(e => e.Interval).Take(count).ToArray();
    }

    public List<double> GetIntervals()
    {
      return this.OrderBy(e => e.Interval).Select(e => e.Interval).ToList();
    }

    public bool Contains(double interval)
    {
      // Exact double equality; computed intervals may need the approximate variants.
      return GetResultAt(interval) != null;
    }

    /// <summary>
    /// Approximately, i.e. it is checked using ApproximateEquals with 4dp
    /// </summary>
    /// <returns></returns>
    public bool ContainsApproximately(double interval)
    {
      return GetResultApproximatelyAt(interval) != null;
    }

    /// <summary>
    /// Approximately, i.e. it is checked using ApproximateEquals within the given delta
    /// </summary>
    /// <returns></returns>
    public bool ContainsApproximately(double interval, double delta)
    {
      return GetResultApproximatelyAt(interval, delta) != null;
    }

    /// <summary>
    /// Approximately, i.e. it is checked using ApproximateEquals to the given number of decimals
    /// </summary>
    /// <returns></returns>
    public bool ContainsApproximately(double interval, int decimals)
    {
      return GetResultApproximatelyAt(interval, decimals) != null;
    }

    public virtual IOrderedEnumerable<T> OrderByInterval()
    {
      return this.OrderBy(e => e.Interval);
    }
    #region GetResultAt

    public T GetResultApproximatelyAt(double interval)
    {
      return this.Where(e => e.Interval.ApproximatelyEquals(interval)).FirstOrDefault();
    }

    public T GetResultApproximatelyAt(double interval, double delta)
    {
      return this.Where(e => e.Interval.ApproximatelyEquals(interval, delta)).FirstOrDefault();
    }

    public T GetResultApproximatelyAt(double interval, int decimals)
    {
      return this.Where(e => e.Interval.ApproximatelyEquals(interval, decimals)).FirstOrDefault();
    }

    public T GetResultAt(double interval)
    {
      return this.FirstOrDefault(r => r.Interval == interval);
    }

    public T GetResultOrAddDefaultAt(double interval)
    {
      T result = GetResultAt(interval);
      if (result == null)
      {
        // T needs a public parameterless constructor; the new result is created without a session.
        result = Activator.CreateInstance<T>();
        result.Interval = interval;
        Add(result);
      }
      return result;
    }

    public T GetResultOrAddDefaultApproximatelyAt(double interval)
    {
      T result = GetResultApproximatelyAt(interval);
      if (result == null)
      {
        result = Activator.CreateInstance<T>();
        result.Interval = interval;
        Add(result);
      }
      return result;
    }
    #endregion GetResultAt

    #region GetOptimumEntry

    /// <summary>
    /// Gets the result which has the lowest cost see GetOptimumEntry(minIntervalAllowed, maxIntervalAllowed, type)
    /// </summary>
    /// <returns></returns>
    public T GetOptimumEntryExpected()
    {
      // The 0.0 lower bound leaves out negative intervals.
      return GetOptimumEntry(0.0, null, SampleRangeValueType.Expected);
    }

    /// <summary>
    /// Gets the result which has the lowest cost see GetOptimumEntry(minIntervalAllowed, maxIntervalAllowed, type)
    /// </summary>
    /// <returns></returns>
    public T GetOptimumEntry(SampleRangeValueType type)
    {
      return GetOptimumEntry(0.0, null, type);
    }

    /// <summary>
    /// Gets the result which has the lowest Total.Expected value by default and ensures the Interval is greater or equal to minIntervalAllowed or less than or equal to maxIntervalAllowed
    /// </summary>
    /// <param name="minIntervalAllowed"></param>
    /// <param name="maxIntervalAllowed"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    public T GetOptimumEntry(double? minIntervalAllowed, double? maxIntervalAllowed, SampleRangeValueType type)
    {
      // Strict less-than keeps the first of equal totals. NaN or infinite totals are never chosen,
      // so the result is null when nothing qualifies.
      double minCost = Double.PositiveInfinity;
      T minEntry = null;

      foreach (T entry in this)
      {
        // A null bound means that side is unbounded.
        if (minIntervalAllowed == null || entry.Interval >= minIntervalAllowed)
        {
          if (maxIntervalAllowed != null && entry.Interval > maxIntervalAllowed)
          {
            continue;
          }

          switch (type)
          {
            case SampleRangeValueType.Min:
              if (entry.Total.Min < minCost)
              {
                minCost = entry.Total.Min;
                minEntry = entry;
              }
              break;
            case SampleRangeValueType.Max:
              if (entry.Total.Max < minCost)
              {
                minCost = entry.Total.Max;
                minEntry = entry;
              }
              break;
            default:
              if (entry.Total.Expected < minCost)
              {
                minCost = entry.Total.Expected;
                minEntry = entry;
              }
              break;
          }
        }
      }

      return minEntry;
    }

    /// <summary>
    /// Example: minOptTotal 100, maxOptTotal 200, entry Min 110, Max 215: leftDif 10, rightDif |215
    /// - 200 - 10| = 5. The smallest rightDif wins.
    /// </summary>
    public T GetSensitivtyOptimum(double? minIntervalAllowed, double? maxIntervalAllowed, double minOptTotal, double maxOptTotal)
    {
      //Sensitivity optimum is the interval at which the minimum difference between each total costs is smallest
      //Find the point at which total Costs for 5 YP (min and max) are closest to total costs for 10 YP (min and max)
      //We do this by the difference between each cost
      //Good research practice may take account of sensitivity (uncertainty that remains after best estimates available)
      //Safest bet when very limited data - use Monte Carlo sensitivity analyses

      double minCost = Double.PositiveInfinity;
      T minEntry = null;
      bool foundCandidates = false;
      List<T> candidates = new List<T>();
      foreach (T entry in this)
      {

        if (minIntervalAllowed == null || entry.Interval >= minIntervalAllowed)
        {
          if (maxIntervalAllowed != null && entry.Interval > maxIntervalAllowed)
          {
            continue;
          }

          double leftDif = entry.Total.Min - minOptTotal;
          double rightDif = Math.Abs(entry.Total.Max - maxOptTotal - leftDif);

          // Candidates collect each new best and each tie with the running best.
          if (rightDif < minCost)
          {
            minCost = rightDif;
            minEntry = entry;
            candidates.Clear();
            candidates.Add(entry);//For method of choosing lowest is ambiguous
          }
          else if (rightDif == minCost)
          {
            foundCandidates = true;
            candidates.Add(entry);
          }
        }
      }

      // When a tie was seen, every collected candidate is reranked by the lowest Min + Max.
      if (foundCandidates)
      {
        minCost = Double.PositiveInfinity;
        foreach (T entry in candidates)
        {
          if (minIntervalAllowed == null || entry.Interval >= minIntervalAllowed)
          {
            if (maxIntervalAllowed != null && entry.Interval > maxIntervalAllowed)
            {
              continue;
            }
            double sumImpactInterval = entry.Total.Min + entry.Total.Max;
            bool diLowerThanCurrentMinimum = sumImpactInterval < minCost;

            if (diLowerThanCurrentMinimum)
            {
              minCost = entry.Total.Min + entry.Total.Max;
              minEntry = entry;
            }
          }
        }
      }

      return minEntry;

    }


    /// <summary>
    /// Gets the result which has the greatest Total value based on type
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public T GetMaxImpact(SampleRangeValueType type)
    {
      // Starting at zero means only positive totals can be picked; with none, the first entry is
      // returned, or null when empty.
      double minCost = 0.0;
      T minEntry = null;

      foreach (T entry in this)
      {
        switch (type)
        {
          case SampleRangeValueType.Min:
            if (entry.Total.Min > minCost)
            {
              minCost = entry.Total.Min;
              minEntry = entry;
            }
            break;
          case SampleRangeValueType.Max:
            if (entry.Total.Max > minCost)
            {
              minCost = entry.Total.Max;
              minEntry = entry;
            }
            break;
          default:
            if (entry.Total.Expected > minCost)
            {
              minCost = entry.Total.Expected;
              minEntry = entry;
            }
            break;
        }
      }

      if (minEntry == null)
      {
        minEntry = this.FirstOrDefault();
      }

      return minEntry;
    }

    public double GetMaxInterval()
    {
      // Returns 0 for an empty collection or when every interval is negative.
      double maxInterval = 0;

      foreach (T entry in this)
      {
        if (entry.Interval > maxInterval)
        {
          maxInterval = entry.Interval;
        }
      }
      return maxInterval;
    }

    public double GetMinInterval()
    {
      // Returns positive infinity for an empty collection.
      double minInterval = Double.PositiveInfinity;

      foreach (T entry in this)
      {
        if (entry.Interval < minInterval)
        {
          minInterval = entry.Interval;
        }
      }
      return minInterval;
    }
    #endregion GetOptimumEntry
  }
}
