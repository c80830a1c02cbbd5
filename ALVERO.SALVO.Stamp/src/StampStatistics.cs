/*
 * Accumulates per-period, per-metric totals for a plan's results and holds the per-work-item
 * occurrence schedules that feed them. SliceManager takes each result amount, either given
 * directly or read from a source collection, and adds it to its own category plus every rollup
 * category it belongs to, all in one StampResultSetCollection. Non-financial condition grades are
 * kept as running statistics instead of sums. StampWorkbankObjectiveInfo keeps one work item's
 * list of 0-based occurrence periods, which can be regenerated from a start and cycle, restored
 * from defaults, or shifted. The two key structs give value equality and hashing for
 * period/category/metric and category/metric combinations.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Sums amounts into category rollups for a fixed set of metric ids and a fixed number of
    /// periods, both chosen at construction.
    /// </summary>
    public class SliceManager
    {
        /// <summary>
        /// Created empty by the constructor; no method of this class reads or writes it, and
        /// GetTotals returns Totals2 instead.
        /// </summary>
        public Dictionary<StampObjectiveResultKey, decimal> Totals;
        /// <summary>
        /// Every write made by this class lands here, under the metric id, then the category and
        /// period.
        /// </summary>
        private StampResultSetCollection Totals2; 

        /// <summary>
        /// Returns the live collection rather than a copy, so later AddResultEntrySlice calls keep
        /// changing what a caller already holds.
        /// </summary>
        public StampResultSetCollection GetTotals()
        {
            return Totals2;
        }


        


        /// <summary>
        /// Creates one empty result set per entry in metrics, each sized to numPeriods. AddToTotal
        /// indexes by metric id, so amounts should only arrive for ids passed here, and condition
        /// grades go under metric 0.
        /// </summary>
        public SliceManager(List<int> metrics, int numPeriods)
        {
            Totals = new Dictionary<StampObjectiveResultKey, decimal>();
            Totals2 = new StampResultSetCollection(numPeriods);

            foreach(int m in metrics)
            {
                Totals2.Add(m, new StampResultSet(numPeriods));
            }
        }


        /// <summary>
        /// When usePlanNumber is true the source is read at planPeriodNumber and sourcePeriodNumber
        /// is ignored. Either way the value is scaled before routing: a source value of 200 with
        /// multFactor 0.5 adds 100 to planPeriodNumber.
        /// </summary>
        public void AddResultEntrySlice(
            int planPeriodNumber, StampCategoryEnum category, int metricId, StampResultSetCollection source, int sourcePeriodNumber, StampWorkBankItem wbi, decimal multFactor, bool usePlanNumber = true)
        {
            if (usePlanNumber)
            {
                AddResultEntrySlice(planPeriodNumber, category, metricId, source[metricId][category, planPeriodNumber] * multFactor, wbi);
            } else
            {
                AddResultEntrySlice(planPeriodNumber, category, metricId, source[metricId][category, sourcePeriodNumber] * multFactor, wbi);
            }
        }

        /// <summary>
        /// Copies a value unscaled from one period of the source into planPeriodNumber, under the
        /// same category and metric.
        /// </summary>
        public void AddResultEntrySlice(int planPeriodNumber, StampCategoryEnum category, int metricId, StampResultSetCollection source, int sourcePeriodNumber,  StampWorkBankItem wbi)
        {
            AddResultEntrySlice(planPeriodNumber, category, metricId, source[metricId][category, sourcePeriodNumber], wbi);
        }

        /// <summary>
        /// Reads the source under category but passes outputCategory to the routing overload, so
        /// the cost treatment and rollups are chosen by outputCategory.
        /// </summary>
        public void AddResultEntrySlice(
             int planPeriodNumber, StampCategoryEnum category, int metricId, StampResultSetCollection source, int sourcePeriodNumber, StampWorkBankItem wbi, StampCategoryEnum outputCategory)
        {
            AddResultEntrySlice(planPeriodNumber, outputCategory, metricId, source[metricId][category, sourcePeriodNumber], wbi);
        }


        /// <summary>
        /// Static, so one count is shared by every SliceManager and nothing here resets it. It is
        /// raised once per call to the decimal overload.
        /// </summary>
        static internal long addResultEntrySliceCallCount = 0;

        /// <summary>
        /// Non-negative categories are financial: the amount is added to the category itself, then
        /// to a treatment bucket, an optional second-level total, a first-level total and
        /// TotalBusinessImpact. Negative categories are non-financial and are stored as their own
        /// category, except condition grades, which update statistics under metric 0.
        /// </summary>
        public void AddResultEntrySlice(int planPeriodNumber, StampCategoryEnum category, int metricId, decimal amount, StampWorkBankItem wbi)
        {
            addResultEntrySliceCallCount++;

            // Relies on financial categories having non-negative enum values and non-financial
            // ones negative values.
            if ((int)category >= 0)
            {

                // Every listed case overwrites this with the work item's own treatment; the CapEx
                // start value is used only if a case sets none.
                StampCostTreatmentEnum treatment = StampCostTreatmentEnum.CapEx;
                StampCategoryEnum? outputCategoryLevel2 = null;
                StampCategoryEnum? outputCategory = null ;
                // Maps the detailed category to the work item's treatment for it and to its
                // rollups. Operating costs and PerformanceLosses have no second-level total, so
                // they feed one fewer total.
                switch (category)
                {
                    case StampCategoryEnum.PlannedDirect1:
                        treatment = wbi.PlannedDirectCost1Treatment;
                        outputCategory = StampCategoryEnum.TotalPlanned;
                        outputCategoryLevel2 = StampCategoryEnum.TotalDirect;
                        break;

                    case StampCategoryEnum.PlannedPenalty:
                        treatment = wbi.PlannedPenaltyCostTreatment;
                        outputCategory = StampCategoryEnum.TotalPlanned;
                        outputCategoryLevel2 = StampCategoryEnum.TotalPenalty;
                        break;

                    case StampCategoryEnum.PlannedDowntime:
                        treatment = wbi.PlannedDowntimeCostTreatment;
                        outputCategory = StampCategoryEnum.TotalPlanned;
                        outputCategoryLevel2 = StampCategoryEnum.TotalDowntimeImpact;
                        break;

                    case StampCategoryEnum.EndOfLife: //no difference in treatment
                        treatment = wbi.EndOfLifeCostTreatment;
                        outputCategory = StampCategoryEnum.TotalPlanned;
                        outputCategoryLevel2 = StampCategoryEnum.TotalDirect;
                        break;
                    case StampCategoryEnum.EndOfLifeUnplanned: // no difference in treatment
                        treatment = wbi.EndOfLifeCostTreatment;
                        outputCategory = StampCategoryEnum.TotalPlanned;
                        outputCategoryLevel2 = StampCategoryEnum.TotalDirect;
                        break;
                    case StampCategoryEnum.ContinuousOperating:
                        treatment = wbi.ContinuousCostTreatment;
                        outputCategory = StampCategoryEnum.TotalOperating;
                        break;

                    case StampCategoryEnum.DiscreteOperating:
                        treatment = wbi.DiscreteCostTreatment;
                        outputCategory = StampCategoryEnum.TotalOperating;
                        break;

                    case StampCategoryEnum.ContinuousBenefits:
                        treatment = wbi.ContinuousBenefitTreatment;
                        outputCategory = StampCategoryEnum.TotalPerformance;
                        outputCategoryLevel2 = StampCategoryEnum.TotalBenefits;
                        break;

                    case StampCategoryEnum.DiscreteBenefits:
                        treatment = wbi.DiscreteBenefitTreatment;
                        outputCategory = StampCategoryEnum.TotalPerformance;
                        outputCategoryLevel2 = StampCategoryEnum.TotalBenefits;
                        break;

                    case StampCategoryEnum.PerformanceLosses:
                        treatment = wbi.PerformanceCostTreatment;
                        outputCategory = StampCategoryEnum.TotalPerformance;
                        break;

                    case StampCategoryEnum.RiskDirect1:
                        treatment = wbi.RiskDirectCost1Treatment;
                        outputCategory = StampCategoryEnum.TotalRisk;
                        outputCategoryLevel2 = StampCategoryEnum.TotalDirect;
                        break;

                    case StampCategoryEnum.RiskPenalty:
                        treatment = wbi.RiskPenaltyCostTreatment;
                        outputCategory = StampCategoryEnum.TotalRisk;
                        outputCategoryLevel2 = StampCategoryEnum.TotalPenalty;
                        break;

                    case StampCategoryEnum.RiskDowntime:
                        treatment = wbi.RiskDowntimeCostTreatment;
                        outputCategory = StampCategoryEnum.TotalRisk;
                        outputCategoryLevel2 = StampCategoryEnum.TotalDowntimeImpact;
                        break;

                    default:
                        // A non-negative category missing from this switch stops the call before
                        // any total has been changed.
                        throw new System.ApplicationException("Unexpected Financial Type");
                        
                }

                StampCategoryEnum? outputCategoryLevel3 = null;

                // Any treatment not listed here, CapEx included, goes into the CapEx bucket, so
                // every financial amount lands in exactly one treatment bucket.
                switch (treatment)
                {
                    case StampCostTreatmentEnum.OpEx:
                        outputCategoryLevel3 = StampCategoryEnum.OpEx;
                        break;
                    case StampCostTreatmentEnum.RiskEx:
                        outputCategoryLevel3 = StampCategoryEnum.RiskEx;
                        break;
                    case StampCostTreatmentEnum.OtherEx:
                        outputCategoryLevel3 = StampCategoryEnum.OtherEx;
                        break;
                    case StampCostTreatmentEnum.CustomEx1:
                        outputCategoryLevel3 = StampCategoryEnum.CustomEx1;
                        break;
                    case StampCostTreatmentEnum.CustomEx2:
                        outputCategoryLevel3 = StampCategoryEnum.CustomEx2;
                        break;
                    case StampCostTreatmentEnum.CustomEx3:
                        outputCategoryLevel3 = StampCategoryEnum.CustomEx3;
                        break;
                    case StampCostTreatmentEnum.CustomEx4:
                        outputCategoryLevel3 = StampCategoryEnum.CustomEx4;
                        break;
                    case StampCostTreatmentEnum.CustomEx5:
                        outputCategoryLevel3 = StampCategoryEnum.CustomEx5;
                        break;
                    case StampCostTreatmentEnum.CustomEx6:
                        outputCategoryLevel3 = StampCategoryEnum.CustomEx6;
                        break;
                    case StampCostTreatmentEnum.CustomEx7:
                        outputCategoryLevel3 = StampCategoryEnum.CustomEx7;
                        break;
                    case StampCostTreatmentEnum.CustomEx8:
                        outputCategoryLevel3 = StampCategoryEnum.CustomEx8;
                        break;
                    case StampCostTreatmentEnum.CustomEx9:
                        outputCategoryLevel3 = StampCategoryEnum.CustomEx9;
                        break;
                    case StampCostTreatmentEnum.CustomEx10:
                        outputCategoryLevel3 = StampCategoryEnum.CustomEx10;
                        break;
                    default:
                        outputCategoryLevel3 = StampCategoryEnum.CapEx;
                        break;
                }

                
                // Example: 100 under PlannedPenalty with an OpEx penalty treatment adds 100 to
                // PlannedPenalty, OpEx, TotalPenalty, TotalPlanned and TotalBusinessImpact. The
                // same amount under ContinuousOperating skips the second-level add and touches
                // four totals.
                AddToTotal(planPeriodNumber, category, metricId, amount);

                // The treatment switch always assigns this, so the add always runs.
                if (outputCategoryLevel3 != null)
                {
                    AddToTotal(planPeriodNumber, (StampCategoryEnum)outputCategoryLevel3, metricId, amount);
                }

                if (outputCategoryLevel2 != null)
                {
                    AddToTotal(planPeriodNumber, (StampCategoryEnum)outputCategoryLevel2, metricId, amount);
                }

                if (outputCategory != null)
                {
                    AddToTotal(planPeriodNumber, (StampCategoryEnum)outputCategory, metricId, amount);
                }

                AddToTotal(planPeriodNumber, StampCategoryEnum.TotalBusinessImpact, metricId, amount);
                
            } else // non-financial, need to record differently
            {
                // Stores grade statistics in the metric 0 result set whatever metricId is: count,
                // running average, minimum, maximum and a count per whole grade from 1 to 5.
                if (category == StampCategoryEnum.NonFinancialConditionGrade)
                {
                    // The count is kept as a decimal in the result set and cast back to int to
                    // weight the running average.
                    int cnt = (int)Totals2[0][StampCategoryEnum.NonFinancialCntConditionGrade, planPeriodNumber];
                    decimal oldavg = Totals2[0][StampCategoryEnum.NonFinancialAvgConditionGrade, planPeriodNumber];
                    if (cnt == 0)
                    {
                        Totals2[0][StampCategoryEnum.NonFinancialAvgConditionGrade, planPeriodNumber] = amount;
                    } else
                    {
                        // Running mean without keeping the individual grades. With a count of 2,
                        // an average of 3 and a new grade of 5, the result is (2*3 + 5) / 3 =
                        // 3.667.
                        Totals2[0][StampCategoryEnum.NonFinancialAvgConditionGrade, planPeriodNumber] = ((cnt * oldavg) + amount) / (cnt + 1);
                    }

                    // Incremented only after the average, because the average formula needs the
                    // count from before this grade.
                    Totals2[0][StampCategoryEnum.NonFinancialCntConditionGrade, planPeriodNumber] += 1;  //increment count
                    // A stored minimum below 1, such as the empty starting value, counts as not
                    // yet set, so the first grade always becomes the minimum.
                    if (Totals2[0][StampCategoryEnum.NonFinancialMinConditionGrade, planPeriodNumber] < 1 || amount < Totals2[0][StampCategoryEnum.NonFinancialMinConditionGrade, planPeriodNumber])
                    {
                        Totals2[0][StampCategoryEnum.NonFinancialMinConditionGrade, planPeriodNumber] = amount;
                    }

                    // The maximum uses the same below-1 test, so the first grade also sets it.
                    if (Totals2[0][StampCategoryEnum.NonFinancialMaxConditionGrade, planPeriodNumber] < 1 || amount > Totals2[0][StampCategoryEnum.NonFinancialMaxConditionGrade, planPeriodNumber])
                    {
                        Totals2[0][StampCategoryEnum.NonFinancialMaxConditionGrade, planPeriodNumber] = amount;
                    }
                    // The cast drops any fraction, so 2.7 is counted as grade 2. Values outside 1
                    // to 5 still change the average, minimum and maximum, but no grade count.
                    switch ((int)amount)
                    {
                        case 1:
                            Totals2[0][StampCategoryEnum.NonFinancialConditionGrade1Count, planPeriodNumber] += 1;
                            break;
                        case 2:
                            Totals2[0][StampCategoryEnum.NonFinancialConditionGrade2Count, planPeriodNumber] += 1;
                            break;
                        case 3:
                            Totals2[0][StampCategoryEnum.NonFinancialConditionGrade3Count, planPeriodNumber] += 1;
                            break;
                        case 4:
                            Totals2[0][StampCategoryEnum.NonFinancialConditionGrade4Count, planPeriodNumber] += 1;
                            break;
                        case 5:
                            Totals2[0][StampCategoryEnum.NonFinancialConditionGrade5Count, planPeriodNumber] += 1;
                            break;
                        default:
                            break;


                    }


                } else
                {
                    // Other non-financial categories are summed under their own category only,
                    // with no rollups.
                    AddToTotal(planPeriodNumber, category, metricId, amount);
                }
            }
        }

        /// <summary>
        /// Static and shared across instances like addResultEntrySliceCallCount; every rollup add
        /// counts, so one financial call raises it four or five times.
        /// </summary>
        static internal long addToTotalCallCount = 0;


        /// <summary>
        /// With aggregate true the amount is added to the stored value; with false it replaces it.
        /// Every call in this class uses the default, true.
        /// </summary>
        private void AddToTotal(
            int periodNumber, StampCategoryEnum category, int metric, decimal amount, bool aggregate = true)
        {
            addToTotalCallCount++;
            if (aggregate)
            {
                Totals2[metric][category, periodNumber] += amount;
            } else
            {
                Totals2[metric][category, periodNumber] = amount;
            }
        }
    }


    /// <summary>
    /// Holds one work item's scheduled occurrence periods and a saved default schedule, plus its
    /// preferred and best-found timing values.
    /// </summary>
    public class StampWorkbankObjectiveInfo
    {
        public StampWorkBankItem wbi;        
        /// <summary>
        /// Working list of 0-based periods in which the task occurs; SetOccurrences,
        /// SetOccurrencesToDefault and ShiftOccurrences all replace its contents.
        /// </summary>
        public List<int> occurrences = new List<int>();
        /// <summary>
        /// Saved schedule that SetOccurrencesToDefault copies back into occurrences.
        /// </summary>
        public List<int> defaultOccurrences = new List<int>();

        public StampWorkbankObjectiveInfo(StampWorkBankItem wbi)
        {
            this.wbi = wbi;
        }

        /// <summary>
        /// The smallest period in occurrences, which need not be the first entry, or null when the
        /// list is empty.
        /// </summary>
        public int? FirstOccurrencePeriod
        {
            get
            {
                if (occurrences.Any())
                {
                    return occurrences.Min();
                }
                return null;
            }
        }

        /// <summary>
        /// A one-off item reports cycle 0, and SetOccurrences then schedules only the first
        /// occurrence.
        /// </summary>
        public int PreferredCycle
        {
            get
            {
                if (wbi.IsOneOff)
                {
                    return 0;
                }
                return (wbi.PreferredIntervalActual);
            }
        }

        /// <summary>
        /// Turns the work item's 1-based next event time into the 0-based periods used by
        /// occurrences: 5 becomes 4, and null stays null.
        /// </summary>
        public int? PreferredInitial
        {
            get
            {
                int? initial = wbi.PreferredNextEventTimeActual;
                if (initial != null)
                {
                    
                    return ((int)initial - 1);
                }
                return null;
            }
        }

        public int? BestInitialForConstraint { get; set; }
        public int BestCycleForConstraint { get; set; }
        public int? BestInitialUnconstrained { get; set; }
        public int BestCycleUnconstrained { get; set; }


        /// <summary>
        /// Returns the work item's earliest upgrade period, already 0-based.
        /// </summary>
        public int GetEarliest()
        {
            return (wbi.EarliestUpgradeActual0Based);
        }

        public int GetLatest(int planningHorizon)
        {
            return (wbi.LatestUpgradeActual0Based);
        }


        /// <summary>
        /// Always records cycle and first period as the unconstrained best, even when it then
        /// returns false. Example: first 2, cycle 3, maxPeriod 10 gives 2, 5, 8.
        /// </summary>
        public bool SetOccurrences(int? firstOccurrencePeriod, int maxPeriod, int cycle = 0)
        {
            BestCycleUnconstrained = cycle;
            BestInitialUnconstrained = firstOccurrencePeriod;
            occurrences.Clear();

            // Returns false with an empty list when there is no start or the start is past the
            // task's last valid plan period; later repeats are limited by maxPeriod only.
            if (firstOccurrencePeriod == null || firstOccurrencePeriod > wbi.TaskLastValidPlanPeriod)
            {
                return (false);
            }

            occurrences.Add((int)firstOccurrencePeriod);
            // Cycle 0, or a negative cycle, leaves just the single first occurrence.
            if (cycle > 0)
            {
                for (int p = ((int)firstOccurrencePeriod + cycle); p <= maxPeriod; p += cycle)
                {
                    occurrences.Add(p);
                }
            }
            return (true);
        }


        /// <summary>
        /// Stores the period numbers of the given task occurrences as the default schedule,
        /// replacing any earlier default.
        /// </summary>
        internal void SetDefaultOccurrences(IEnumerable<StampResultTaskOccurrence> occurrencesList)
        {

            defaultOccurrences.Clear();
            foreach (StampResultTaskOccurrence x in occurrencesList)
            {
                defaultOccurrences.Add(x.PeriodNumber);
            }
        }

        /// <summary>
        /// Restores the working schedule from the saved default. It only has content after
        /// SetDefaultOccurrences has been called.
        /// </summary>
        internal void SetOccurrencesToDefault()
        {
            occurrences.Clear();
            occurrences.AddRange(defaultOccurrences);
        }

        /// <summary>
        /// Moves every occurrence by offset and drops any shifted period outside 0 to
        /// PlanningHorizonPeriod. When includeFirst is false, every entry equal to the earliest
        /// period is removed first. Example: 2, 5, 8 with offset 3 and a horizon of 10 gives 5, 8
        /// when includeFirst is true, and 8 when it is false.
        /// </summary>
        internal void ShiftOccurrences(int offset, bool includeFirst)
        {
            // Returns early on an empty list, because FirstOccurrencePeriod would be null and the
            // cast below would throw.
            if (!occurrences.Any())
            {
                return;
            }
            int origin = (int)FirstOccurrencePeriod;
            List<int> newOccurrences = new List<int>();
            foreach (int i in occurrences)
            {
                if (includeFirst && (i == origin) || (i != origin))
                {
                    // build list using offset as a filter..
                    if ((i + offset) >= 0 && (i + offset) <= wbi.PlanningHorizonPeriod) { 
                        newOccurrences.Add(i + offset);
                    }
                }
            }
            occurrences.Clear();
            occurrences.AddRange(newOccurrences);
            return;
        }

        public override string ToString()
        {
            return (String.Format("{0} + occurrences", wbi));
        }

    }


    /// <summary>
    /// Value-type key for one period, category and metric. All three fields take part in equality
    /// and in the hash.
    /// </summary>
    public struct StampObjectiveResultKey : IEquatable<StampObjectiveResultKey>
    {
        public int periodNumber;
        public StampCategoryEnum category;
        public int metricId;

        public StampObjectiveResultKey(
            int periodNumber, StampCategoryEnum category, int metricId = 0)
        {
            this.periodNumber = periodNumber;
            this.category = category;
            this.metricId = metricId;
        }

        /// <summary>
        /// Compares field by field, so keys built separately with the same values match as
        /// dictionary keys.
        /// </summary>
        public bool Equals(StampObjectiveResultKey other)
        {
            return (
                this.periodNumber == other.periodNumber &&
                this.category == other.category &&
                this.metricId == other.metricId);
        }

        /// <summary>
        /// Returns false for null or any other type before unboxing, so the cast below cannot fail.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is StampObjectiveResultKey))
                return false;
            return this.Equals((StampObjectiveResultKey)obj);
        }

        /// <summary>
        /// Combines the fields by weighted sum: period 5, category value 3 and metric 2 give
        /// 2*1000000 + 3*1000 + 5 = 2003005. Equals still decides matches, so keys with the same
        /// hash are told apart there.
        /// </summary>
        public override int GetHashCode()
        {
            return (1000 * (int)this.category + 1000000 * this.metricId + this.periodNumber);
        }

        public override string ToString()
        {
            // Formats as period, then category, then metric in brackets, for example "P5
            // M<category> (2)".
            return (String.Format("P{0} M{1} ({2})", this.periodNumber, this.category, metricId));
        }
    }

    /// <summary>
    /// Value-type key for a category and metric pair with no period; metricId defaults to 0.
    /// </summary>
    public struct StampMetricCategory : IEquatable<StampMetricCategory>
    {
        public StampCategoryEnum category;
        public int metricId;

        public StampMetricCategory(
            StampCategoryEnum category, int metricId = 0)
        {
            this.category = category;
            this.metricId = metricId;
        }

        public bool Equals(StampMetricCategory other)
        {
            return (
               this.category == other.category &&
               this.metricId == other.metricId);
        }

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is StampMetricCategory))
                return false;
            return this.Equals((StampMetricCategory)obj);
        }

        /// <summary>
        /// Weighted sum of the two fields: category value 3 and metric 7 give 30007.
        /// </summary>
        public override int GetHashCode()
        {
            return (10000 * (int)this.category + this.metricId);
        }

        /// <summary>
        /// Exposes the hash as an identifier. Two different pairs get different Ids only while
        /// metricId stays between 0 and 9999.
        /// </summary>
        public int Id {
            get 
            {
                return (GetHashCode());
            }
        }

        public override string ToString()
        {
            // Prints the category, then the metric in brackets.
            return (String.Format("M{0} ({1})", this.category, metricId));
        }
    }

}
