/*
 * Scores a maintenance schedule held as a task-by-period Boolean grid, returning a discounted cost
 * figure and filling per-period cost breakdowns. InitObjective must run first to set the horizon,
 * rates and discount tables; assigning TaskDefinitions afterwards rebuilds those tables for the
 * last-done and linear modes. CalcOptimizer builds the grid from scheduling definitions with
 * CreateAssembledSolutionArray and then calls Calculate. Calculate runs SetupEventIntervals to
 * derive per-period interval lengths, first and last events and average gaps before pricing each
 * period. Grid rows, eventIntervals rows and both task lists are matched by list position, so
 * TaskDefinitions and the scheduling definitions must share one order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Schedule
{
  /// <summary>
  /// Holds the scoring settings and the working arrays of one evaluation; Calculate reallocates
  /// every per-period cost array on each call, so arrays read through the properties reflect the
  /// most recent call only.
  /// </summary>
  class Objective
  {

    #region Member Variables
    /// <summary>
    /// Chooses how InitObjective and the TaskDefinitions setter derive rates and discount tables,
    /// and which extra terms Calculate adds to the score.
    /// </summary>
    public ObjectiveModeEnum calcMode = ObjectiveModeEnum.LinearLeftEdgeEarliest;

    /// <summary>
    /// The total capex cost threshold.
    /// ie TaskCost.OutputCost &gt; dblCapexThreshold
    /// </summary>
    private Double dblCapexThreshold;

    /// <summary>
    /// True if we are in step 6.
    ///
    /// In step 6 we are only concerned with an income maximisation subject
    /// to a cost constraint.
    ///
    /// This measn that we do not include of the devolved risk element of the
    /// objective function.
    /// </summary>
    private Boolean booStep6;

    /// <summary>
    /// Number of periods.
    /// </summary>
    private Int32 intPeriods;

    /// <summary>
    /// Time units per year.
    /// </summary>
    private Double dblTimeUnitsPerYear;

    /// <summary>
    /// Rate of discount
    /// </summary>
    private Double dblDiscountRatePctPerYr;

    /// <summary>
    /// Rate of discount per interval
    /// </summary>
    private Double dblDiscountRatePerPeriod;

    /// <summary>
    /// Original Monthly Discount Rate
    /// </summary>
    private Double origDblDiscountRatePctPerYr;

    /// <summary>
    /// Original Monthly Discount Rate
    /// </summary>
    private Double origDblDiscountRatePerPeriod;

    /// <summary>
    /// Shutdown penalty cost.
    /// </summary>
    private Double dblShutdownPenaltyCost;

    /// <summary>
    /// When true and SteppedRates holds at least one step, SDPenCost prices a shutdown by the steps
    /// instead of the flat ShutdownPenaltyCost.
    /// </summary>
    private Boolean booUseVariableShutdownCost;

    /// <summary>
    /// Manual overhead cost
    /// </summary>
    private Double dblManualOverheadCost;

    /// <summary>
    /// When true, Calculate charges ManualOverheadCost in each period with a scheduled task instead
    /// of the highest OverheadCost among that period's scheduled tasks.
    /// </summary>
    private Boolean booUseManualOverheadCost;
    #region Optimisations

    /// <summary>
    /// Shutdown length array
    /// </summary>
    private Int32[] intShutdownLength;

    /// <summary>
    /// Overhead penalty system.
    /// </summary>
    private Double[] dblOverheadPenalty;

    /// <summary>
    /// Number of channels (note: these should start at Zero
    /// </summary>
    private Int32 intMaxChannel;

    /// <summary>
    /// Channel series duration
    /// </summary>
    private Int32[] intChannelSeriesDuration;

    /// <summary>
    /// Channel non-series duration
    /// </summary>
    private Int32[] intChannelNonSeriesDuration;


    /// <summary>
    /// Rescued cost array
    /// </summary>
    private Double[] dblTotalCosts;

    /// <summary>
    /// Planned direct cost array
    /// </summary>
    private Double[] dblPlannedDirectCosts;

    /// <summary>
    /// Operating costs 
    /// </summary>
    private Double[] dblOperatingCosts;

    /// <summary>
    /// Overhead costs
    /// </summary>
    private Double[] dblOverheadCosts;

    /// <summary>
    /// Downtime costs
    /// </summary>
    private Double[] dblDowntimeCosts;
    /// <summary>
    /// Risked costs
    /// </summary>
    private Double[] dblRiskedCosts;
    /// <summary>
    /// Performance costs
    /// </summary>
    private Double[] dblPerformanceCosts;



    /// <summary>
    /// Per period, the sum of each cyclic task's Amortised cost priced at its average gap; filled
    /// by Calculate.
    /// </summary>
    private Double[] dblAmortisedCosts;



    private Double[] dblPremiumShine;

    private Double[] dblPremiumComplaince;

    #endregion
    #endregion

    /// <summary>
    /// Entry i is the undiscounted sum of the seven per-period cost arrays for period i; NPV
    /// discounts these values.
    /// </summary>
    public Double[] TotalCosts
    {
      get { return dblTotalCosts; }
      set { dblTotalCosts = value; }
    }

    /// <summary>
    /// Net Present Value, currently only calculated by the full objective function
    /// when NPV is specifically selected
    /// </summary>
    public double NPV { get; set; }

    /// <summary>
    /// Receives capex planned direct costs, end-of-life costs at or above CapexThreshold and
    /// special event costs.
    /// </summary>
    public Double[] PlannedDirectCosts
    {
      get { return dblPlannedDirectCosts; }
      set { dblPlannedDirectCosts = value; }
    }

    /// <summary>
    /// Receives non-capex planned direct costs, end-of-life costs below CapexThreshold and, in the
    /// scoring pass, running Operating costs.
    /// </summary>
    public Double[] OperatingCosts
    {
      get { return dblOperatingCosts; }
      set { dblOperatingCosts = value; }
    }


    /// <summary>
    /// Set only in periods where a task is scheduled and not in step 6: either the manual cost or
    /// the largest task overhead in that period.
    /// </summary>
    public Double[] OverheadCosts
    {
      get { return dblOverheadCosts; }
      set { dblOverheadCosts = value; }
    }

    /// <summary>
    /// Holds the shutdown penalty for the period's shutdown length, plus task planned downtime
    /// costs in step 6.
    /// </summary>
    public Double[] DowntimeCosts
    {
      get { return dblDowntimeCosts; }
      set { dblDowntimeCosts = value; }
    }


    public Double[] RiskedCosts
    {
      get { return dblRiskedCosts; }
      set { dblRiskedCosts = value; }
    }


    public Double[] PerformanceCosts
    {
      get { return dblPerformanceCosts; }
      set { dblPerformanceCosts = value; }
    }

    public Double[] AmortisedCosts
    {
      get { return dblAmortisedCosts; }
      set { dblAmortisedCosts = value; }
    }
    public Double[] PremiumShine
    {
      get { return dblPremiumShine; }
      set { dblPremiumShine = value; }
    }
    public Double[] PremiumCompliance
    {
      get { return dblPremiumComplaince; }
      set { dblPremiumComplaince = value; }
    }



    /// <summary>
    /// Returns the current optimal solution thatcaused the last
    /// call of CalcOptimizer to return its value.
    /// </summary>
    public Boolean[,] Solution { get; set; }


    /// <summary>
    /// Factors for periods before the horizon, keyed by how many periods before the start;
    /// Calculate reads keys 1 to LastDoneIntervalsBeforeStart - 1 when it prices the pre-start
    /// term.
    /// </summary>
    public Dictionary<Int32, Double> discountFactorsPre = new Dictionary<Int32, double>();
    /// <summary>
    /// Per-period weights with keys 0..NumPeriods; Calculate multiplies period i's costs by key i
    /// and reads key NumPeriods and NumPeriods - 2 for the APT tail terms.
    /// </summary>
    public Dictionary<Int32, Double> discountFactors = new Dictionary<Int32, double>();
    /// <summary>
    /// Built only from the original per-year rate, so NPV uses ordinary compounding whatever the
    /// mode does to DiscountRatePerPeriod.
    /// </summary>
    public Dictionary<Int32, Double> discountFactorsNPV = new Dictionary<Int32, double>();
    /// <summary>
    /// Prints the mode, the extended horizon sum and both factor tables to the console; pre-start
    /// keys come first in descending order with a minus sign, so the listing reads as one timeline
    /// from earliest to latest.
    /// </summary>
    void TempWriteDiscountFactors(int maxLastDone, ObjectiveModeEnum mode)
    {
      Console.WriteLine();
      Console.WriteLine(mode.ToString());
      Console.WriteLine(String.Format("{0} , {1} = {2}",  maxLastDone, NumPeriods, (maxLastDone+NumPeriods)));
      foreach (var key in discountFactorsPre.Keys.OrderByDescending(k => k))
      {
        Console.WriteLine(String.Format("-{0},{1}", key, discountFactorsPre[key]));
      }

      foreach (var key in discountFactors.Keys)
      {
        Console.WriteLine(String.Format("{0},{1}", key, discountFactors[key]));
      }
      Console.WriteLine();
    }

    List<ITaskInfo> taskDefinitions;
    /// <summary>
    /// Setting the list recomputes rates and tables from NumPeriods and dblTimeUnitsPerYear in the
    /// last-done and linear modes, so InitObjective must have run first; other modes keep the
    /// tables InitObjective built.
    /// </summary>
    public List<ITaskInfo> TaskDefinitions
    {
      get { return taskDefinitions; }
      set
      {
        taskDefinitions = value;

        // Both window last-done modes stretch the timeline back to the earliest last-done point,
        // so every factor is shifted by maxLastDone periods.
        if (calcMode == ObjectiveModeEnum.WindowDiscountLastDone || calcMode == ObjectiveModeEnum.WindowDiscountLastDoneEarliest)
        {
          var maxLastDone = TaskDefinitions.Max(td => td.LastDoneIntervalsBeforeStart);

          // Picks the rate at which (1 + r)^N equals 100 for N = NumPeriods + maxLastDone; for
          // example N = 100 gives about 4.71%. The next line takes the TimeUnitsPerYear root to
          // get a per-period percentage, so with one time unit per year the factor at the far end
          // of the stretched horizon is 0.01.
          this.DiscountRatePercentPerYear = ((1/(Math.Pow(0.01, (1/Convert.ToDouble(NumPeriods + maxLastDone))))) - 1 ) * 100;
          this.DiscountRatePerPeriod = (Math.Pow((1.0 + this.DiscountRatePercentPerYear / 100), (1.0 / this.dblTimeUnitsPerYear)) - 1.0) * 100.0;

          // The tables are cleared because InitObjective already added keys and Dictionary.Add
          // throws on an existing key; discountFactorsNPV keeps what InitObjective built.
          this.discountFactors.Clear();
          this.discountFactorsPre.Clear();

          // Key f is placed maxLastDone - f periods after the earliest point, and period index
          // after maxLastDone; with maxLastDone = 3, pre[3] = 1, pre[1] = DF(2) and factors[0] =
          // DF(3).
          for (int f = 1; f <= maxLastDone; f++)
          {
            discountFactorsPre.Add(f, DiscountFact(maxLastDone - f, DiscountRatePerPeriod));
          }

          for (int index = 0; index <= this.NumPeriods; index++)
          {
            discountFactors.Add(index, DiscountFact( index + maxLastDone, DiscountRatePerPeriod));
          }
     
        }
        else if (calcMode == ObjectiveModeEnum.LinearLeftEdge)
        {
          var maxLastDone = TaskDefinitions.Max(td => td.LastDoneIntervalsBeforeStart);

          // A straight-line weight falling by 1/NumPeriods per period; DiscountRatePerPeriod holds
          // this negative slope rather than a percentage. With NumPeriods = 10, factors[3] = 0.7,
          // factors[10] = 0 and pre[2] = 1.2.
          this.DiscountRatePercentPerYear = (100 / (double)NumPeriods) * this.dblTimeUnitsPerYear;
          this.DiscountRatePerPeriod = -1.0 / NumPeriods;

          this.discountFactors.Clear();
          this.discountFactorsPre.Clear();

          for (int f = 1; f <= maxLastDone; f++)
          {
            discountFactorsPre.Add(f, (DiscountRatePerPeriod * -(double)f) + 1);
          }

          for (int index = 0; index <= this.NumPeriods; index++)
          {
            discountFactors.Add(index, (DiscountRatePerPeriod * (double)index) + 1);
          }
        }
        else if (calcMode == ObjectiveModeEnum.LinearLeftEdgeEarliest)
        {
          var maxLastDone = TaskDefinitions.Max(td => td.LastDoneIntervalsBeforeStart);
          // The line runs from the earliest last-done point to the end of the horizon, so its
          // slope is 1/totalPeriods and the offset puts factor 0 at key NumPeriods. With
          // maxLastDone = 2 and NumPeriods = 8: factors[0] = 0.8, factors[8] = 0, pre[1] = 0.9 and
          // pre[2] = 1.0.
          var totalPeriods = maxLastDone + this.NumPeriods;

          this.DiscountRatePercentPerYear = (100 / (double)totalPeriods) * this.dblTimeUnitsPerYear;
          this.DiscountRatePerPeriod = -1.0 / totalPeriods;

          this.discountFactors.Clear();
          this.discountFactorsPre.Clear();

          var offset = -DiscountRatePerPeriod * NumPeriods;

          for (int f = 1; f <= maxLastDone; f++)
          {
            discountFactorsPre.Add(f, DiscountRatePerPeriod * -f + offset);
          }

          for (int index = 0; index <= this.NumPeriods; index++)
          {
            discountFactors.Add(index, (DiscountRatePerPeriod * index) + offset);
          }
        }
      }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public Objective(Boolean isStep6, ObjectiveModeEnum mode)
    {
      this.IsStep6 = isStep6;
      this.calcMode = mode;
    }

    public Double CapexThreshold
    {
      get { return this.dblCapexThreshold; }
      set { this.dblCapexThreshold = value; }
    }

    public Boolean IsStep6
    {
      get { return this.booStep6; }
      set { this.booStep6 = value; }
    }

    /// <summary>
    /// Sizes Solution, eventIntervals and every per-period array; Calculate reads Solution with
    /// this length, so it must match the grid that was built.
    /// </summary>
    public Int32 NumPeriods
    {
      get { return this.intPeriods; }
      set { this.intPeriods = value; }
    }

    public Double TimeUnitsPerYear
    {
      get { return this.dblTimeUnitsPerYear; }
      set { this.dblTimeUnitsPerYear = value; }
    }

    /// <summary>
    /// In the APT modes Calculate multiplies its result by this percentage divided by 100.
    /// </summary>
    public Double DiscountRatePercentPerYear
    {
      get { return this.dblDiscountRatePctPerYr; }
      set { this.dblDiscountRatePctPerYr = value; }
    }

    /// <summary>
    /// A percentage in the compounding modes, but the negative slope fraction in the linear modes.
    /// </summary>
    public Double DiscountRatePerPeriod
    {
      get { return this.dblDiscountRatePerPeriod; }
      set { this.dblDiscountRatePerPeriod = value; }
    }

    /// <summary>
    /// Keeps the caller's rate unchanged by any mode, so discountFactorsNPV can be built from it.
    /// </summary>
    public Double OrigDiscountRatePercentPerYear
    {
      get { return this.origDblDiscountRatePctPerYr; }
      set { this.origDblDiscountRatePctPerYr = value; }
    }

    public Double OrigDiscountRatePerPeriod
    {
      get { return this.origDblDiscountRatePerPeriod; }
      set { this.origDblDiscountRatePerPeriod = value; }
    }

    /// <summary>
    /// Flat per-period rate used by SDPenCost when stepped rates are off or empty.
    /// </summary>
    public Double ShutdownPenaltyCost
    {
      get { return this.dblShutdownPenaltyCost; }
      set { this.dblShutdownPenaltyCost = value; }
    }

    public Boolean UseVariableShutdownCost
    {
      get { return this.booUseVariableShutdownCost; }
      set { this.booUseVariableShutdownCost = value; }
    }

    public Double ManualOverheadCost
    {
      get { return this.dblManualOverheadCost; }
      set { this.dblManualOverheadCost = value; }
    }
    
    /// <summary>
    /// When set, Calculate raises every period's shutdown length to at least this value, including
    /// periods with no scheduled task.
    /// </summary>
    private int? MinShutdownDuration { get; set; }

    public Boolean UseManualOverheadCost
    {
      get { return this.booUseManualOverheadCost; }
      set { this.booUseManualOverheadCost = value; }
    }

    /// <summary>
    /// Per task row and period, the interval length passed to the task's cost curves; filled by
    /// SetupEventIntervals.
    /// </summary>
    internal Int32[,] eventIntervals;


    /// <summary>
    /// Largest MaxInterval of any non-one-off task, and at least 1; it caps how far the EnhancedAPT
    /// windows shift.
    /// </summary>
    private Int32 maxGap = 1;
    private Int32 maxAvgGap = 1;

    /// <summary>
    /// First scheduled period for each task index, or NumPeriods when the task never occurs in the
    /// grid.
    /// </summary>
    internal Dictionary<Int32, Int32> firstEvents = new Dictionary<int, int>();
    internal Dictionary<Int32, Int32> lastEvents = new Dictionary<int, int>();
    /// <summary>
    /// Rounded mean gap between in-horizon events per task, clamped to MinInterval..MaxInterval;
    /// Amortised costs are priced at this gap in every period.
    /// </summary>
    internal Dictionary<Int32, Int32> avgGap = new Dictionary<int, int>();


    /// <summary>
    /// TESTING ONLY.  To test the switching feature.
    /// </summary>
    public static long calculateCallCount = 0;
    /// <summary>
    /// Static, so it is shared by all instances; Calculate starts it on entry and stops it before
    /// returning, so Elapsed adds up time across calls.
    /// </summary>
    public static System.Diagnostics.Stopwatch calculateStopwatch = new System.Diagnostics.Stopwatch();

    /// <summary>
    /// True only inside CalcOptimizer; it makes SetupEventIntervals use each scheduling
    /// definition's CyclicInterval after the last event.
    /// </summary>
    bool optimising = false;
    /// <summary>
    /// The list last passed to CalcOptimizer; SetupEventIntervals indexes it by task position.
    /// </summary>
    private List<ITaskSchedulingDefinition> taskScheduleDefinitions;

    /// <summary>
    /// Builds the grid from the definitions and scores it; the finally block clears optimising even
    /// when building or scoring throws, so later direct calls to Calculate use measured intervals.
    /// </summary>
    internal Double CalcOptimizer(List<ITaskSchedulingDefinition> taskScheduleDefinitions)
    {
      try
      {
        optimising = true;
        this.taskScheduleDefinitions = taskScheduleDefinitions;
        CreateAssembledSolutionArray(taskScheduleDefinitions);
        return Calculate();
      }
      finally
      {
        optimising = false;
      }
    }

    /// <summary>
    /// Rebuilds Solution from scratch: a one-off task gets one true cell at FirstOccurrence, and a
    /// cyclic task gets true at FirstOccurrence and every CyclicInterval after it below NumPeriods.
    /// For example, first 2 and interval 3 with 10 periods marks 2, 5 and 8.
    /// </summary>
    internal void CreateAssembledSolutionArray(List<ITaskSchedulingDefinition> taskScheduleDefinitions)
    {
      ResetSolution(taskScheduleDefinitions.Count, NumPeriods);
      int taskIndex = 0;
      for (int sIx = 0; sIx < taskScheduleDefinitions.Count; sIx++)
      {
        ITaskSchedulingDefinition t = taskScheduleDefinitions[sIx];
        if (!t.TaskDefinition.IsAggregatedSchedule)
        {
          if (t.TaskDefinition.IsOneOff)
          {
            // A FirstOccurrence outside 0..NumPeriods-1 makes the array indexer throw
            // IndexOutOfRangeException.
            Solution[taskIndex, t.FirstOccurrence] = true;
          }
          else
          {
            // A non-positive interval would keep the while loop below from moving forward, so it
            // is rejected first.
            if ((t.CyclicInterval <= 0) && (!t.TaskDefinition.IsAggregatedSchedule))
            {
              throw new ApplicationException("Interval cannot be zero or less");
            }

            var hasCycDepFirstEvent = t.TaskDefinition.HasCyclicDependentFirstEvent;
            var i = t.FirstOccurrence;
            while (i < NumPeriods)
            {
              Solution[taskIndex, i] = true;
              i += t.CyclicInterval;
            }
          }
        }

        // The index also advances for aggregated tasks, which keep an all-false row, so row
        // numbers stay equal to list positions.
        taskIndex++;
      }
    }

    /// <summary>
    /// The charge is the penalty rate times the shutdown length in periods, or the stepped rates
    /// when the rate varies.
    /// </summary>
    internal Double SDPenCost(Int32 intDuration)
    {
      // Stepped pricing needs the flag, a non-null list and at least one step. Each step covers
      // FromPeriod up to ToPeriod, or up to the duration when ToPeriod is null. For example, steps
      // [0,2) at 10 and [2,open) at 5 with duration 5 give 2×10 + 3×5 = 35.
      if (UseVariableShutdownCost && SteppedRates != null && SteppedRates.Count > 0)
      {
        // Each step's rate is charged on the part of the shutdown that falls in its range.
        return SteppedRates.Sum(r => r.Rate * Math.Max(0, Math.Min(intDuration, r.ToPeriod ?? intDuration) - r.FromPeriod));
      }
      // Flat case: rate 100 over a 3-period shutdown gives 300; a zero duration costs nothing.
      return ShutdownPenaltyCost * intDuration;
    }

    /// <summary>
    /// The shutdown penalty rates by shutdown length, used when the rate varies.
    /// </summary>
    internal List<ScheduleSteppedRate> SteppedRates { get; set; }

    /// <summary>
    /// Works in two passes over the periods. The first pass sets shutdown lengths and gathers
    /// planned charges (overhead, shutdown penalty, planned direct, end of life and special events)
    /// into dblOverheadPenalty. The second pass adds running costs (operating, risked, performance,
    /// amortised), weights each period by discountFactors and sums the results. Mode-dependent tail
    /// terms follow. NPV is set only outside the APT modes, which return early.
    /// </summary>
    internal Double Calculate()
    {
      // static counter of calls, used for profiling
      calculateCallCount++;
      calculateStopwatch.Start();
      // Also serves as scratch for the largest task overhead cost of a period in the first pass;
      // it is reset to zero before scoring.
      Double overallScore = 0;

      // Integer division
      Int32 maximumChoose2;
      Int32 maximum;

      // maximumChoose2 is the floor and maximum the ceiling of half the horizon: 9 periods give 4
      // and 5, and 10 give 5 and 5.
      if (this.NumPeriods % 2 == 0)
      {
        maximumChoose2 = this.NumPeriods / 2;
        maximum = maximumChoose2;
      }
      else
      {
        maximumChoose2 = (this.NumPeriods - 1) / 2;
        maximum = maximumChoose2 + 1;
      }

      // Must come first: it fills eventIntervals, firstEvents and avgGap, and it sets
      // intMaxChannel, which sizes the channel arrays below.
      this.SetupEventIntervals();

      this.intShutdownLength = new int[this.NumPeriods];
      this.dblOverheadPenalty = new double[this.NumPeriods];

      // In step 6 shutdown lengths stay zero, except where MinShutdownDuration raises them later.
      if (this.IsStep6 == false)
      {
        for (Int32 intIx = 0; intIx < NumPeriods; intIx++)
        {
          intShutdownLength[intIx] = 0;
          // Reallocated for each period so that one period's channel durations do not carry into
          // the next.
          this.intChannelSeriesDuration = new int[intMaxChannel + 1];
          this.intChannelNonSeriesDuration = new int[intMaxChannel + 1];

          for (Int32 sIx = 0; sIx < TaskDefinitions.Count; sIx++)
          {
            ITaskInfo t = TaskDefinitions[sIx];
            if (!t.IsAggregatedSchedule)
            {
              if (Solution[sIx, intIx] == true)
              {
                // In-series tasks on a channel add their downtimes, while other tasks count only
                // the longest one; the period's shutdown is the largest channel value. For
                // example, series 2 + 3 on channel 0 and non-series 4 and 1 on channel 1 give
                // max(5, 4) = 5.
                if (t.InSeries)
                {
                  intChannelSeriesDuration[t.Channel] += t.DowntimeDuration;
                }
                else if (intChannelNonSeriesDuration[t.Channel] < t.DowntimeDuration)
                {
                  intChannelNonSeriesDuration[t.Channel] = t.DowntimeDuration;
                }
              }
            }
          }

          for (Int32 intCIx = 0; intCIx <= intMaxChannel; intCIx++)
          {
            if (intShutdownLength[intIx] < intChannelNonSeriesDuration[intCIx])
            {
              intShutdownLength[intIx] = intChannelNonSeriesDuration[intCIx];
            }
            if (intShutdownLength[intIx] < intChannelSeriesDuration[intCIx])
            {
              intShutdownLength[intIx] = intChannelSeriesDuration[intCIx];
            }
          }
        }
      }

      this.dblPlannedDirectCosts = new Double[this.NumPeriods];
      this.dblOverheadCosts = new Double[this.NumPeriods];
      this.dblDowntimeCosts = new Double[this.NumPeriods];

      this.dblRiskedCosts = new Double[this.NumPeriods];

      this.dblTotalCosts = new Double[this.NumPeriods];

      this.dblOperatingCosts = new Double[this.NumPeriods];
      this.dblPerformanceCosts = new Double[this.NumPeriods];
      this.dblAmortisedCosts = new Double[this.NumPeriods];

      this.dblPremiumShine = new double[this.NumPeriods];
      this.dblPremiumComplaince = new double[this.NumPeriods];

      for (int intIx = 0; intIx < this.NumPeriods; intIx++)
      {
        // Collects every planned charge of the period; the scoring pass weights it with the
        // running costs.
        dblOverheadPenalty[intIx] = 0.0;

        // Cater for a minimum shutdown duration, regardless of whether it is needed
        if (MinShutdownDuration.HasValue)
        {
          if (intShutdownLength[intIx] < MinShutdownDuration.Value)
            intShutdownLength[intIx] = MinShutdownDuration.Value;
        }

        if (this.IsStep6 == false)
        {
          // Finds the highest OverheadCost among this period's scheduled tasks, or 0 when none is
          // scheduled.
          if (this.UseManualOverheadCost == false)
          {
            overallScore = 0.0;
            for (Int32 intJX = 0; intJX < this.TaskDefinitions.Count; intJX++)
            {
              ITaskInfo t = this.TaskDefinitions[intJX];
              if (!t.IsAggregatedSchedule)
              {
                if (this.Solution[intJX, intIx] == true)
                {
                  if (t.OverheadCost > overallScore)
                  {
                    overallScore = t.OverheadCost;
                  }
                }
              }
            }
          }
        }

        // Stops at the first scheduled task, so overhead and the shutdown penalty are charged once
        // per period however many tasks run; in step 6 it stops without charging either.
        for (Int32 sIx = 0; sIx < this.TaskDefinitions.Count; sIx++)
        {
          ITaskInfo t = this.TaskDefinitions[sIx];
          if (!t.IsAggregatedSchedule)
          {
            if (this.Solution[sIx, intIx] == true)
            {
              if (this.IsStep6)
              {
                break;
              }

              if (this.UseManualOverheadCost)
              {
                this.dblOverheadPenalty[intIx] = this.ManualOverheadCost + this.SDPenCost(this.intShutdownLength[intIx]);
                this.OverheadCosts[intIx] = this.ManualOverheadCost;
              }
              else
              {
                this.dblOverheadPenalty[intIx] = overallScore + this.SDPenCost(this.intShutdownLength[intIx]);
                this.OverheadCosts[intIx] = overallScore;
              }

              this.DowntimeCosts[intIx] = SDPenCost(this.intShutdownLength[intIx]);
              break;
            }
          }
        }

        for (Int32 sIx = 0; sIx < this.TaskDefinitions.Count; sIx++)
        {
          ITaskInfo t = this.TaskDefinitions[sIx];

          if (!t.IsAggregatedSchedule)
          {
            // Read for unscheduled tasks as well, because a special event uses the same interval
            // lookup.
            Int32 intTaskEventInterval = this.eventIntervals[sIx, intIx];

            if (this.Solution[sIx, intIx] == true)
            {
              // The first event of a task with a cyclic-dependent first event is priced on its own
              // curve; every later event, and every event of other tasks, uses GetCost at the
              // interval leading to it.
              if (t.HasCyclicDependentFirstEvent && (intIx == firstEvents[sIx]))
              {
                Double cost = t.GetCyclicDependentFirstEventCost(TaskCostTypeEnum.PlannedDirect, intTaskEventInterval, 0);
                Double costEOL = t.GetCyclicDependentFirstEventCost(TaskCostTypeEnum.EndOfLife, intTaskEventInterval, 0);
                dblOverheadPenalty[intIx] += cost + costEOL;

                //we aded downtime cost
                if (this.IsStep6)
                {
                  // Step 6 skipped the shutdown penalty, so the task's own planned downtime cost
                  // goes into both the penalty and DowntimeCosts.
                  dblOverheadPenalty[intIx] += t.GetCyclicDependentFirstEventCost(TaskCostTypeEnum.PlannedDowntime, intTaskEventInterval, 0);
                  this.DowntimeCosts[intIx] += t.GetCyclicDependentFirstEventCost(TaskCostTypeEnum.PlannedDowntime, intTaskEventInterval, 0);
                }

                // Planned direct cost is split by the task's capex flag, while end-of-life cost is
                // split by the threshold; for example, with threshold 1000 an end-of-life cost of
                // exactly 1000 counts as capex.
                if (t.IsPlannedDirectCostCapex)
                {
                  this.PlannedDirectCosts[intIx] += cost;
                }
                else
                {
                  this.OperatingCosts[intIx] += cost;
                }

                if (costEOL >= dblCapexThreshold) // Capex
                {
                  this.PlannedDirectCosts[intIx] += costEOL;
                }
                else
                {
                  this.OperatingCosts[intIx] += costEOL;
                }
              }
              else if (!t.HasCyclicDependentFirstEvent || (intIx > firstEvents[sIx]))
              {
                Double cost = t.GetCost(TaskCostTypeEnum.PlannedDirect, intTaskEventInterval);
                Double costEOL = t.GetCost(TaskCostTypeEnum.EndOfLife, intTaskEventInterval);
                dblOverheadPenalty[intIx] += cost + costEOL;

                //we aded downtime cost
                if (this.IsStep6)
                {
                  dblOverheadPenalty[intIx] += t.GetCost(TaskCostTypeEnum.PlannedDowntime, intTaskEventInterval);
                  this.DowntimeCosts[intIx] += t.GetCost(TaskCostTypeEnum.PlannedDowntime, intTaskEventInterval);
                }

                if (t.IsPlannedDirectCostCapex)
                {
                  this.PlannedDirectCosts[intIx] += cost;
                }
                else
                {
                  this.OperatingCosts[intIx] += cost;
                }

                if (costEOL >= dblCapexThreshold) // Capex
                {
                  this.PlannedDirectCosts[intIx] += costEOL;
                }
                else
                {
                  this.OperatingCosts[intIx] += costEOL;
                }
              }
            }
            else
            {
              // We may have extra costs for the first task periods that
              // were not scheduled.

              if (t.HasSpecialEvent && t.SpecialEventPeriod == intIx && t.SpecialEventPeriod < firstEvents[sIx])
              {
                dblOverheadPenalty[intIx] += t.SpecialEventCost;
                if (t.SpecialEventCost >= dblCapexThreshold) // Capex
                {
                  this.PlannedDirectCosts[intIx] += t.SpecialEventCost;
                }
                else
                {
                  this.PlannedDirectCosts[intIx] += t.SpecialEventCost;
                }
              }
            }
          }
        }
      }

      Double sngTOpCost;
      Double sngRiskedCost;
      Double sngPerformanceCost;
      Double sngTOpCostAdjust;

      sngTOpCost = 0.0;
      sngRiskedCost = 0.0;
      sngPerformanceCost = 0.0;
      sngTOpCostAdjust = 0.0;
      overallScore = 0.0;

      Int32 intMax;
      // maximumChoose2 + maximum equals NumPeriods for both odd and even lengths, so this resolves
      // to NumPeriods.
      if ((maximumChoose2 + maximum) < NumPeriods)
      {
        intMax = maximumChoose2 + maximum;
      }
      else
      {
        intMax = NumPeriods;
      }



      // Running-cost total and period count for the second half of the horizon, used for the
      // EnhancedAPT average.
      Double APTTotalCost = 0;
      Int32 APTPeriods = 0;


      // Discounted running costs for periods before the start, gathered once at period 0 and added
      // after the loop.
      Double sngRiskedOp2 = 0.0;

      /// LOOP RULES LOOSELY FOLLOWED TO END XXX SUBTOTAL



      for (Int32 intIx = 0; intIx < intMax; intIx++)
      {
        // With 9 periods, periods 4 to 8 count as the second half.
        Boolean inSecondHalf = (intIx >= maximumChoose2);
        sngTOpCost = 0.0;
        sngRiskedCost = 0.0;
        sngPerformanceCost = 0.0;
        sngTOpCostAdjust = 0.0;

        Int32 intTaskEventInterval;

        for (Int32 sIx = 0; sIx < TaskDefinitions.Count; sIx++)
        {
          ITaskInfo t = TaskDefinitions[sIx];
          if (!t.IsAggregatedSchedule)
          {
            intTaskEventInterval = eventIntervals[sIx, intIx];
            // here we addre the cost of the task while our current interval is earlier than this task's first event interval
            // for subsequent periods inside its cost profile this cost will be added if there no more recurrances within its lifetime

            if (t.HasCyclicDependentFirstEvent && intIx <= firstEvents[sIx])
            {
              sngTOpCost += t.GetCyclicDependentFirstEventCost(TaskCostTypeEnum.Operating, intTaskEventInterval, 0); 
              sngRiskedCost += t.GetCyclicDependentFirstEventCost(TaskCostTypeEnum.Risked, intTaskEventInterval, 0);
              sngPerformanceCost += t.GetCyclicDependentFirstEventCost(TaskCostTypeEnum.Performance, intTaskEventInterval, 0);
            }
            else if (t.IsOneOff)
            {
              if (intIx < firstEvents[sIx])
              {
                sngTOpCost += t.GetCost(TaskCostTypeEnum.Operating, intTaskEventInterval);
                sngRiskedCost += t.GetCost(TaskCostTypeEnum.Risked, intTaskEventInterval);
                sngPerformanceCost += t.GetCost(TaskCostTypeEnum.Performance, intTaskEventInterval);
              }
            }
            else if (t.IsManualCyclic)
            {
              sngTOpCost += t.GetCost(TaskCostTypeEnum.Operating, intTaskEventInterval);
              sngRiskedCost += t.GetCost(TaskCostTypeEnum.Risked, intTaskEventInterval);
              // Manual cyclic tasks add performance cost only when the interval exceeds the
              // preferred one: half at an event period, otherwise priced at the gap since the
              // previous occurrence once that gap reaches the preferred interval.
              sngTOpCostAdjust += t.GetCost(TaskCostTypeEnum.Amortised, avgGap[sIx]);

              if (intTaskEventInterval > t.InputPreferredInterval)
              {
                if (Solution[sIx, intIx] == true)
                {
                  sngPerformanceCost += t.GetCost(TaskCostTypeEnum.Performance, intTaskEventInterval) / 2;
                }
                else
                {
                  int prevGap = GetGapToPrevTaskOccurrence(t, intIx);
                  if (prevGap >= t.InputPreferredInterval)
                  {
                    sngPerformanceCost += t.GetCost(TaskCostTypeEnum.Performance, prevGap);
                  }
                }
              }
            }
            else
            {
              sngTOpCost += t.GetCost(TaskCostTypeEnum.Operating, intTaskEventInterval);
              sngRiskedCost += t.GetCost(TaskCostTypeEnum.Risked, intTaskEventInterval);
              sngPerformanceCost += t.GetCost(TaskCostTypeEnum.Performance, intTaskEventInterval);
              sngTOpCostAdjust += t.GetCost(TaskCostTypeEnum.Amortised, avgGap[sIx]);

              // Adds the undiscounted sum of the four running costs once per period before the
              // start, excluding one; for example, LastDoneIntervalsBeforeStart 4 and a sum of 10
              // add 30.
              if (calcMode == ObjectiveModeEnum.WindowDiscountLeftEdge && intIx == 0)
              {
                overallScore += (t.GetCost(TaskCostTypeEnum.Risked, intTaskEventInterval) + t.GetCost(TaskCostTypeEnum.Operating, intTaskEventInterval) + t.GetCost(TaskCostTypeEnum.Performance, intTaskEventInterval) + t.GetCost(TaskCostTypeEnum.Amortised, avgGap[sIx])) * Math.Max(0, t.LastDoneIntervalsBeforeStart - 1);
              }
              else if (calcMode == ObjectiveModeEnum.WindowDiscountLeftEdge2 ||
                calcMode == ObjectiveModeEnum.WindowDiscountLastDone ||
                calcMode == ObjectiveModeEnum.LinearLeftEdge ||
                calcMode == ObjectiveModeEnum.LinearLeftEdgeEarliest)
              {
                {
                  if (intIx == 0)
                  {
                    // Each pre-start period 1..LastDoneIntervalsBeforeStart-1 is priced at the
                    // period-0 interval and weighted by its pre-start factor; for example, 3 gives
                    // keys 1 and 2.
                    for (int i = 1; i < t.LastDoneIntervalsBeforeStart; i++)
                    {
                      sngRiskedOp2 += (t.GetCost(TaskCostTypeEnum.Risked, intTaskEventInterval)
                        + t.GetCost(TaskCostTypeEnum.Operating, intTaskEventInterval)
                        + t.GetCost(TaskCostTypeEnum.Performance, intTaskEventInterval)
                        + t.GetCost(TaskCostTypeEnum.Amortised, avgGap[sIx])
                        ) * discountFactorsPre[i];
                    }
                  }
                }
              }
            }
          }
        }



        if (inSecondHalf)
        {
          APTPeriods++;
          APTTotalCost += (sngTOpCost + sngRiskedCost + sngPerformanceCost + sngTOpCostAdjust);
        }




        // Operating uses += because the first pass already put non-capex planned and end-of-life
        // costs here; the other three are assigned outright.
        OperatingCosts[intIx] += sngTOpCost;
        RiskedCosts[intIx] = sngRiskedCost;
        PerformanceCosts[intIx] = sngPerformanceCost;
        AmortisedCosts[intIx] = sngTOpCostAdjust;


        TotalCosts[intIx] = RiskedCosts[intIx] + PerformanceCosts[intIx] + OperatingCosts[intIx] + AmortisedCosts[intIx] +
          PlannedDirectCosts[intIx] + OverheadCosts[intIx] + DowntimeCosts[intIx];


        // The planned part comes from dblOverheadPenalty rather than from the breakdown arrays,
        // which hold the same charges split by type.
        overallScore += (sngRiskedCost + sngTOpCost + sngPerformanceCost + sngTOpCostAdjust + dblOverheadPenalty[intIx]) * discountFactors[intIx];
      }

      overallScore += sngRiskedOp2;


      // After the loop the running-cost variables still hold the last period's values; they are
      // treated as a perpetuity at the per-period rate and discounted to the horizon end. For
      // example, 50 at 1% gives 5000 × discountFactors[NumPeriods].
      if (calcMode == ObjectiveModeEnum.APT)
      {
        overallScore += (sngRiskedCost + sngTOpCost + sngPerformanceCost + sngTOpCostAdjust) / (DiscountRatePerPeriod / 100) * discountFactors[NumPeriods];
      }
      if (calcMode == ObjectiveModeEnum.EnhancedAPT)
      {
        // The same perpetuity, using the average running cost of the second half instead of the
        // last period.
        var averageAPT = APTTotalCost / APTPeriods;
        overallScore += (averageAPT / (DiscountRatePerPeriod / 100) * discountFactors[NumPeriods]);
      }



      // Turns planned charges into an equivalent per-period amount: each window of maximum periods
      // starts maximumChoose2 - windx periods in and is weighted from factor 0. The averaged NPV
      // over averaged factor sums is then capitalised and discounted to key NumPeriods - 2. APT
      // uses only the second-half window; with 10 periods that covers periods 5..9.
      if(calcMode == ObjectiveModeEnum.APT ||
        calcMode == ObjectiveModeEnum.EnhancedAPT)
      {
        Double sumNPV = 0.0;
        Double sumDiscount = 0.0;
        // With 10 periods maximum is 5, so EnhancedAPT shifts at most 2 periods, or fewer when
        // maxGap is smaller, giving windows starting at 5, 4 and 3.
        Int32 mx = Math.Min(maximum / 2, maxGap);
        if (calcMode == ObjectiveModeEnum.APT) mx = 0;
        Int32 count = 0;
        Double eal;

        for (Int32 windx = 0; windx <= mx; windx++)
        {
          count++;
          Double tsNPV = 0.0;
          Double discount = 0.0;

          for (Int32 gx = 0; gx < maximum; gx++)
          {
            discount += discountFactors[gx];
            tsNPV += dblOverheadPenalty[maximumChoose2 - windx + gx] *
              discountFactors[gx];
          }

          sumDiscount += discount;
          sumNPV += tsNPV;
        }

        sumDiscount /= count;
        sumNPV /= count;
        eal = sumNPV / sumDiscount;

        eal /= (DiscountRatePerPeriod / 100.0);
        eal *= discountFactors[(maximumChoose2 - 1) + (maximum - 1)];

        overallScore += eal;
      }

      calculateStopwatch.Stop();
      if (calcMode == ObjectiveModeEnum.APT ||
        calcMode == ObjectiveModeEnum.EnhancedAPT)
      {
        // The APT modes return here scaled by the annual rate, and NPV keeps its previous value.
        return overallScore * (DiscountRatePercentPerYear / 100);
      }
      Double NPVOverallScore = 0;
      // NPV discounts the undiscounted period totals with the original-rate factors, over at most
      // the first 256 periods.
      for (int j = 0; j < Math.Min(NumPeriods, 256); j++)
      {
        NPVOverallScore += TotalCosts[j] * discountFactorsNPV[j];
      }

      this.NPV = NPVOverallScore;

      return overallScore;
    }



    #region Private Support Functions

    /// <summary>
    /// For each task, stores per period the interval the cost curves use: up to the first event it
    /// is LastDoneIntervalsBeforeStart plus the first event period, and after each event it is the
    /// gap to the next one. For example, last done 2 before start with events at 3 and 7 gives 5
    /// for periods 0..3 and 4 for periods 4..7. It also records first and last events, the average
    /// gap and the maxima.
    /// </summary>
    internal void SetupEventIntervals()
    {
      maxGap = 1;
      maxAvgGap = 1;

      this.eventIntervals = new Int32[TaskDefinitions.Count, NumPeriods];
      this.firstEvents.Clear();
      this.lastEvents.Clear();
      this.avgGap.Clear();

      Int32 evInt;
      Int32 offset;
      Int32 evNext;

      int evIntsIdx = 0;

      foreach (var task in TaskDefinitions)
      {
        int evDur = 0;
        int evCount = 0;

        // intMaxChannel is never reset here, so it keeps the largest channel seen across all
        // calls.
        if (task.Channel > intMaxChannel)
        {
          intMaxChannel = task.Channel;
        }

        if (task.IsAggregatedSchedule == false)
        {
          if (task.IsOneOff == false)
          {
            if (task.MaxInterval > maxGap)
            {
              maxGap = task.MaxInterval;
            }
          }

          // Starting the offset at the last-done count makes the first interval measure from the
          // last occurrence before the horizon.
          offset = task.LastDoneIntervalsBeforeStart;
          evNext = GetNextTaskOccurrence(evIntsIdx, 0);
          firstEvents.Add(evIntsIdx, evNext);
          lastEvents.Add(evIntsIdx, evNext);

          evInt = evNext + offset;

          // A cyclic-dependent first event never gets a zero-length interval.
          if (task.HasCyclicDependentFirstEvent && evInt == 0)
          {
            evInt = 1;
          }

          Boolean fe = false;

          for (Int32 z = 0; z < NumPeriods; z++)
          {
            // Once z passes the current event, the offset becomes that event's period and the next
            // event is looked up from z.
            if ((!task.IsOneOff) && (z > evNext))
            {
              fe = true;
              offset = z - 1;
              evNext = GetNextTaskOccurrence(evIntsIdx, z);

              if (evNext < this.NumPeriods)
              {
                evInt = evNext - offset;
                lastEvents[evIntsIdx] = evNext;
                evCount++;
                evDur += evInt;
              }
              else
              {
                // Outside LeftEdge, the loop stops after the last event and leaves later periods
                // for the extension below; LeftEdge carries the last interval forward to the end.
                if (calcMode != ObjectiveModeEnum.LeftEdge)
                {
                  break;
                }
                else
                {
                  if (evInt < 1)
                  {
                    evInt = task.MinInterval;
                  }
                }
              }
            }

            // One-off tasks, and cyclic-dependent tasks before their second event, are capped at
            // FirstEventMaxPeriod; everything else is capped at MaxInterval.
            if (task.IsOneOff || ((fe == false) && task.HasCyclicDependentFirstEvent))
            {
              if (evInt > task.FirstEventMaxPeriod)
              {
                evInt = task.FirstEventMaxPeriod;
              }
            }
            else if (evInt > task.MaxInterval)
            {
              evInt = task.MaxInterval;
            }

            eventIntervals[evIntsIdx, z] = evInt;
          }

          Int32 avgInt = 0;
          if (evCount > 0)
          {
            // The mean counts only gaps between in-horizon events and rounds halves away from
            // zero, so gaps 4 and 5 give 5; with no gaps it is 0 and is then raised to
            // MinInterval.
            avgInt = Convert.ToInt32(Math.Round(((Double)evDur) / ((Double)evCount), 0, MidpointRounding.AwayFromZero));
          }
          if (avgInt > task.MaxInterval)
          {
            avgInt = task.MaxInterval;
          }
          else if (avgInt < task.MinInterval)
          {
            avgInt = task.MinInterval;
          }

          avgGap.Add(evIntsIdx, avgInt);

          if (task.IsOneOff == false)
          {
            if (avgInt > maxAvgGap)
            {
              maxAvgGap = avgInt;
            }

            // Extend solutions for use later on
            if (calcMode != ObjectiveModeEnum.LeftEdge)
            {
              // Sets the intervals after the last event from the cyclic interval while optimising,
              // or from the last measured interval otherwise. If the next event would fall inside
              // the horizon, the remaining length is used, clamped to the min and max intervals.
              // Without events, lastEvents equals NumPeriods and no later intervals are set.
              Int32 c = lastEvents[evIntsIdx] < NumPeriods ? eventIntervals[evIntsIdx, lastEvents[evIntsIdx]] : 0;
              if (optimising)
              {
                c = taskScheduleDefinitions[evIntsIdx].CyclicInterval;
              }

              // For example, with the last event at 7 and 10 periods, c = 4 reaches 11, so periods
              // 8 and 9 get 4; c = 2 reaches only 9, so they get 10 - 7 = 3, clamped to the min
              // and max intervals.
              for (Int32 x = lastEvents[evIntsIdx] + 1; x < NumPeriods; x++)
              {
                if (lastEvents[evIntsIdx] + c >= NumPeriods)
                {
                  eventIntervals[evIntsIdx, x] = c;
                }
                else
                {
                  Int32 p = this.NumPeriods - lastEvents[evIntsIdx];
                  if (p < task.MinInterval)
                  {
                    eventIntervals[evIntsIdx, x] = task.MinInterval;
                  }
                  else if (p > task.MaxInterval)
                  {
                    eventIntervals[evIntsIdx, x] = task.MaxInterval;
                  }
                  else
                  {
                    eventIntervals[evIntsIdx, x] = p;
                  }
                }
              }
            }
          }
        }

        evIntsIdx++;
      }
    }

    /// <summary>
    /// Returns the first scheduled period at or after the start point, or NumPeriods to mean the
    /// task does not occur again.
    /// </summary>
    private Int32 GetNextTaskOccurrence(Int32 taskIndex, Int32 intStartPoint)
    {
      for (Int32 intEIx = intStartPoint; intEIx < NumPeriods; intEIx++)
      {
        if (Solution[taskIndex, intEIx] == true)
        {
          return intEIx;
        }
      }

      return NumPeriods;
    }

    /// <summary>
    /// Returns the gap between when a task last occured (looking back from the
    /// period given by intStartPoint) and the period intStartPoint.
    /// </summary>
    private Int32 GetGapToPrevTaskOccurrence(ITaskInfo task, Int32 intStartPoint)
    {
      // Finds the row by list lookup; the backward search includes the start period, so a task
      // scheduled there gives 0. With no earlier occurrence, last done 3 before the start and
      // period 2 give 5.
      Int32 taskIndex = TaskDefinitions.IndexOf(task);

      for (Int32 intEIx = intStartPoint; intEIx >= 0; intEIx--)
      {
        if (Solution[taskIndex, intEIx] == true)
        {
          return intStartPoint - intEIx;
        }
      }

      return Math.Max(0, task.LastDoneIntervalsBeforeStart + intStartPoint);
    }

    /// <summary>
    /// Sets rates, then builds the three discount tables with keys 0..NumPeriods. The linear modes
    /// and WindowDiscountLastDoneEarliest leave their rates for the TaskDefinitions setter to fill.
    /// </summary>
    internal void InitObjective(
        Int32 intScheduleLength, Double timeUnitsPerYear, Double sngDiscountPct, 
        Double sngPenaltyRate, Double? manualMaxOverheadCost, 
        Boolean booManMax, Double capexThreshold,
        Int32? minShutdownDuration)
    {
      OrigDiscountRatePercentPerYear = sngDiscountPct;
      // Compound conversion of the annual percentage to a per-period percentage; for example, 12%
      // with 12 units per year gives about 0.949%.
      OrigDiscountRatePerPeriod = ((Math.Pow((1.0 + sngDiscountPct / 100.0), (1.0 / timeUnitsPerYear))) - 1.0) * 100.0;

      switch (calcMode)
      {
        case ObjectiveModeEnum.WindowDiscountLeftEdge:
        case ObjectiveModeEnum.WindowDiscountLeftEdge2:
        case ObjectiveModeEnum.WindowDiscountLastDone:
          {
            // Rate at which (1 + r)^N equals 100 over the schedule length; for
            // WindowDiscountLastDone the TaskDefinitions setter later recomputes it over the
            // longer horizon.
            this.DiscountRatePercentPerYear = ((1 / (Math.Pow((0.01), ((1/Convert.ToDouble(intScheduleLength)))))) - 1) * 100;
            this.DiscountRatePerPeriod = (Math.Pow((1.0 + this.DiscountRatePercentPerYear / 100), (1.0 / timeUnitsPerYear)) - 1.0) * 100.0;
          }
          
          break;
        // These modes keep the current rate here; on a fresh instance that rate is zero, so
        // DiscountFact fills the tables below with 1 until the setter rebuilds them.
        case ObjectiveModeEnum.WindowDiscountLastDoneEarliest:
        case ObjectiveModeEnum.LinearLeftEdge:
        case ObjectiveModeEnum.LinearLeftEdgeEarliest:
          break;
        default:
          {
            DiscountRatePercentPerYear = sngDiscountPct;
            this.DiscountRatePerPeriod = ((Math.Pow((1.0 + sngDiscountPct / 100.0), (1.0 / timeUnitsPerYear))) - 1.0) * 100.0;
          }
          break;
      }

      CapexThreshold = capexThreshold;
      this.NumPeriods = intScheduleLength;
      this.TimeUnitsPerYear = timeUnitsPerYear;

      // With the flag set but no value, manual overhead stays on at a cost of 0.
      if (booManMax && manualMaxOverheadCost.HasValue)
      {
        ManualOverheadCost = manualMaxOverheadCost.Value;
      }
      else
      {
        ManualOverheadCost = 0.0;
      }

      ShutdownPenaltyCost = sngPenaltyRate;
      UseManualOverheadCost = booManMax;
      MinShutdownDuration = minShutdownDuration;

      // Cleared so that a repeated initialisation can Add the same keys again.
      this.discountFactors.Clear();
      this.discountFactorsPre.Clear();
      this.discountFactorsNPV.Clear();

      for (Int32 sIx = 0; sIx <= this.NumPeriods; sIx++)
      {
        discountFactorsNPV.Add(sIx, 1 / Math.Pow(1 + (OrigDiscountRatePerPeriod / 100), (double)sIx));

        discountFactors.Add(sIx, DiscountFact(sIx, DiscountRatePerPeriod));

        // A negative exponent compounds forward, so pre-start factors grow from 1 at key 0 the
        // further back the period lies.
        discountFactorsPre.Add(sIx, DiscountFact(-sIx, DiscountRatePerPeriod));
      }



    }

  /// <summary>
  /// Replaces the grid with a new all-false array of the given size.
  /// </summary>
  internal void ResetSolution(int numTasks, int numPeriods)
    {
      this.Solution = new bool[numTasks, numPeriods];
    }

    /// <summary>
    /// The rate is a percentage per period; a zero rate returns 1 without computing the power. For
    /// example, 10% over 2 periods gives 1/1.21 ≈ 0.826, and negative periods give values above 1.
    /// </summary>
    public static Double DiscountFact(Double sngYears, Double sngRateOfDiscount)
    {
      if (sngRateOfDiscount == 0)
      {
        return 1.0;
      }
      else
      {
        Double CorrectRate = sngRateOfDiscount / 100.0;
        return 1 / (System.Math.Pow(1 + CorrectRate, sngYears));
      }
    }

    #endregion
  }
}
