/*
 * Captures one named lifespan result row for a summary. The constructor copies an entry's interval
 * and total, plus the totals of the optimum, current and selected entries. The properties then
 * give the interval as display text and the entry's total minus each of those reference totals.
 * Any reference entry passed as null is replaced by a zero SampleRangeCalc, so its difference is
 * taken against zero.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Lifespan
{
  public struct LifespanResultSummaryEntry
  {
    public LifespanResultSummaryEntry(byte sortOrder, NamedResultEntryEnum entryType, string name, LifespanResultsEntry entry, LifespanResultsEntry optiumEntry, LifespanResultsEntry currentEntry, string note, LifespanResultsEntry predictedEntry,
      LifespanResultsEntry selectedEntry)
    {
      this.entryType = entryType;
      SortOrder = sortOrder;
      // A null entry yields interval 0 and a zero total, and both isRTF and isCurrentAsset are
      // then false.
      interval = entry?.Interval ?? 0;
      total = entry?.Total.ForCalc() ?? new SampleRangeCalc(0);
      optimumTotal = optiumEntry?.Total.ForCalc() ?? new SampleRangeCalc(0);
      isRTF = entry?.ResultsType == LifespanResultsTypeEnum.RTFExpected;
      // Pre-cyclic entries count as the current asset, which makes DisplayInterval show the
      // interval plus one.
      this.isCurrentAsset = entry != null && entry is LifespanPreCyclicResultsEntry;
      if (currentEntry != null)
      {
        currentTotal = currentEntry.Total.ForCalc();
      }
      else
      {
        currentTotal = new SampleRangeCalc(0);
      }

      if (predictedEntry != null)
      {
        predictedTotal = predictedEntry.Total.ForCalc();
      }
      else
      {
        predictedTotal = new SampleRangeCalc(0);
      }

      if (selectedEntry != null)
      {
        selectedTotal = selectedEntry.Total.ForCalc();
      }
      else
      {
        selectedTotal = new SampleRangeCalc(0);
      }

      this.name = name;
      this.note = note;
    }

    public byte SortOrder;

    public NamedResultEntryEnum EntryType { get => entryType; set => entryType = value; }

    public string Name => name;

    public string Note { get => note; set => note = value; }

    public SampleRangeCalc Total => total;

    public double Interval => interval;

    public string DisplayInterval
    {
      get
      {
        // The RTF check comes first, so an RTF entry shows the term even if it is also pre-cyclic.
        if (isRTF)
        {
          return LifespanStudy.RTFTerm;
        }

        if (isCurrentAsset)
        {
          // Example: an Interval of 4 on a pre-cyclic entry is displayed as HybridRound(5, 5, 3).
          return (MathTools.HybridRound(Interval + 1, 5, 3)).ToString();
        }

        return (MathTools.HybridRound(Interval, 5, 3)).ToString();
      }
    }

    public SampleRangeCalc DifferenceToOptimum
    {
      get
      {
        // A default-initialised struct skips the constructor and leaves these fields null, so null
        // is returned instead of a difference.
        if (total is { } && optimumTotal is { })
        {
          return total - optimumTotal;
        }

        return null;
      }
    }

    public SampleRangeCalc DifferenceToCurrent
    {
      get
      {
        if (total is { } && currentTotal is { })
        {
          return total - currentTotal;
        }

        return null;
      }
    }

    public SampleRangeCalc DifferenceToSelected
    {
      get
      {
        // A null selectedEntry gives total minus a zero value here, not null.
        if (total is { } && selectedTotal is { })
        {
          return total - selectedTotal;
        }

        return null;
      }
    }

    private double interval;
    private SampleRangeCalc optimumTotal;
    private SampleRangeCalc currentTotal;
    private SampleRangeCalc predictedTotal;
    private SampleRangeCalc selectedTotal;
    private SampleRangeCalc total;
    private NamedResultEntryEnum entryType;
    private string name;
    private string note;
    private bool isRTF;
    private bool isCurrentAsset;
  }
}
