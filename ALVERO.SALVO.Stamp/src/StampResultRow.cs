/*
 * Builds and refreshes one display row of a plan grid for a single work-bank task, with one blob
 * per period across the planning horizon. A constructor lays out the blobs and greys the periods
 * outside the task's valid plan window. UpdateOccurrences then resets every blob, attaches the
 * task's occurrences, and spreads residual flags and base occurrences to nearby periods. It also
 * marks the periods a selected occurrence could move to, and finally calls UpdateBlobValues to
 * format the numbers. Blob values come from GetBlobValue, which reads the task's "Pre", "Post" and
 * "Residual" result tables at a period offset from the relevant occurrence. The Task setter caches
 * task settings and resets the survival caches, so it has to run before any value is computed.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Row view model; change notices for PeriodBlobs and NoOfOccurrences go through
    /// OnPropertyChanged from the SimpleNotifyObject base.
    /// </summary>
    public class StampResultRow : SimpleNotifyObject
    {
        /// <summary>
        /// Creates one blob per period from 0 to horizon-1, so a blob's index in PeriodBlobs equals
        /// its PeriodNumber, which the previous/next lookups below rely on. Example: horizon 5 with
        /// valid window 1..3 gives silver blobs at periods 0 and 4.
        /// </summary>
        public StampResultRow(int horizon, StampResult StampResult, StampWorkBankItem task)
        {
            // Assigning through the Task property rather than the field fills the cached task
            // settings and fresh survival caches that GetBlobValue reads.
            Task=task;
            this.StampResult = StampResult;
            planningHorizon = horizon;
            PeriodBlobs = new ObservableCollection<StampResultPeriodNumberBlob>();

            int firstValidPlanPeriodNumber = task.TaskFirstValidPlanPeriod;
            int lastValidPlanPeriodNumber = task.TaskLastValidPlanPeriod;
            for (int i = 0; i < horizon; i++)
            {
                // The valid window bounds are inclusive; only periods strictly outside them are
                // greyed.
                if (i < firstValidPlanPeriodNumber || i > lastValidPlanPeriodNumber) 
                    PeriodBlobs.Add(new StampResultPeriodNumberBlob(i) { Background = Brushes.Silver });
                else
                    PeriodBlobs.Add(new StampResultPeriodNumberBlob(i));
            }
        }

        /// <summary>
        /// Same layout as the first constructor, after which each given occurrence is attached to
        /// the blob of its period.
        /// </summary>
        public StampResultRow(int horizon, StampResult StampResult, StampWorkBankItem task, IEnumerable<StampResultTaskOccurrence> taskOccurrences)
        {
            Task=task;
            this.StampResult = StampResult;
            planningHorizon = horizon;
            PeriodBlobs = new ObservableCollection<StampResultPeriodNumberBlob>();

            int firstValidPlanPeriodNumber = task.TaskFirstValidPlanPeriod;
            int lastValidPlanPeriodNumber = task.TaskLastValidPlanPeriod;
            for (int i = 0; i < horizon; i++)
            {
                if (i < firstValidPlanPeriodNumber || i > lastValidPlanPeriodNumber) 
                    PeriodBlobs.Add(new StampResultPeriodNumberBlob(i) { Background = Brushes.Silver });
                else
                    PeriodBlobs.Add(new StampResultPeriodNumberBlob(i));
            }

            foreach (var taskOccurrence in taskOccurrences)
            {
                // Occurrences at or beyond the horizon have no blob and are skipped.
                if (taskOccurrence.PeriodNumber < planningHorizon)
                {
                    PeriodBlobs.FirstOrDefault(pn => pn.PeriodNumber == taskOccurrence.PeriodNumber).TaskOccurrence = taskOccurrence;
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole row state from a fresh occurrence list. Every blob is reset first so
        /// that flags, bases and values from a previous call never survive, and each blob takes the
        /// given display type and discounting switch.
        /// </summary>
        public void UpdateOccurrences(IEnumerable<StampResultTaskOccurrence> taskOccurrences, bool moveAllFollowing, BlobDisplayTypeEnum blobDisplayType, bool useDiscounting)
        {
            foreach (var periodBlob in PeriodBlobs)
            {
                // BaseOccurrence is the occurrence a blob's values are measured from; below it is
                // set on the occurrence's own blob and on the residual periods that follow it.
                periodBlob.BaseOccurrence = null;
                periodBlob.TaskOccurrence = null;
                // IsDashed and IsDoubleDashed are both cleared here before being set further down.
                periodBlob.IsDashed = false;
                periodBlob.IsDoubleDashed = false;
                periodBlob.IsBlobSelected = false;
                periodBlob.DisplayType = blobDisplayType;
                periodBlob.UseDiscounting = useDiscounting;
                periodBlob.IsResidual = false;             
                periodBlob.Value1 = string.Empty;
            }

            // A null list returns here with every blob blank, before NoOfOccurrences, the blob
            // values and the change notice are updated.
            if (taskOccurrences==null)
                return;

            // Counts all occurrences, including any that lie beyond the horizon.
            NoOfOccurrences = taskOccurrences.Count();
            foreach (var taskOccurrence in taskOccurrences)
            {
                if (taskOccurrence.PeriodNumber < planningHorizon)
                {
                    // Blobs are looked up by period number; a negative period finds no blob and
                    // the occurrence is skipped.
                    var periodBlob = PeriodBlobs.FirstOrDefault(pn => pn.PeriodNumber == taskOccurrence.PeriodNumber);
                    
                    if (periodBlob != null)
                    {
                        periodBlob.TaskOccurrence = taskOccurrence;
                        periodBlob.BaseOccurrence = taskOccurrence;
                        // One-off task: later periods up to the window end are flagged residual
                        // when the Post PlannedDirect1 entry at their distance from this
                        // occurrence is not approximately zero. Each of those later periods takes
                        // this occurrence as its base, flagged or not. Earlier periods back to the
                        // window start are flagged from the Pre table, but their base is not
                        // changed here.
                        if (Task?.IsOneOff??false)
                        {
                            //if there is any planned cost after this one, then mark it residual
                            var taskResults = Task.GetTaskResults(StampResult.IsUnconstrainedPlan , "Post");
                            if (taskResults is not null)
                            {
                                foreach (var otherPeriodBlob in PeriodBlobs.Where(opb => opb.PeriodNumber > periodBlob.PeriodNumber && opb.PeriodNumber <= Task.TaskLastValidPlanPeriod))
                                {
                                    try
                                    {
                                        // Example: an occurrence at period 4 and another blob at
                                        // period 7 read column 3 of the Post table. An index past
                                        // the table's end throws IndexOutOfRangeException, which
                                        // is caught. That period is then left unflagged, and the
                                        // base assignment on the next line is skipped too.
                                        if (!taskResults[0][StampCategoryEnum.PlannedDirect1, otherPeriodBlob.PeriodNumber - periodBlob.PeriodNumber].ApproximatelyEquals(0))
                                            otherPeriodBlob.IsResidual = true;
                                        otherPeriodBlob.BaseOccurrence = periodBlob.TaskOccurrence;
                                    }
                                    catch (System.IndexOutOfRangeException) { }
                                }
                            }
                            {
                            // This Pre table is indexed by the absolute period number, not by an
                            // offset from the occurrence.
                            var taskResultsRes = Task.GetTaskResults(StampResult.IsUnconstrainedPlan , "Pre");
                            if (taskResultsRes is not null)
                            {
                                foreach (var otherPeriodBlob in PeriodBlobs.Where(opb => opb.PeriodNumber < periodBlob.PeriodNumber && opb.PeriodNumber >= Task.TaskFirstValidPlanPeriod))
                                {
                                    try
                                    {
                                        if (!taskResultsRes[0][StampCategoryEnum.PlannedDirect1, otherPeriodBlob.PeriodNumber].ApproximatelyEquals(0))
                                            otherPeriodBlob.IsResidual = true;
                                    }
                                    catch (System.IndexOutOfRangeException) { }
                                }
                            }
                            }
                        }
                        else if (Task?.IsOneOff == false)
                        {
                            // The Residual table is indexed by the distance from this occurrence.
                            var taskResults = Task.GetTaskResults(StampResult.IsUnconstrainedPlan , "Residual");
                            if (taskResults!=null)
                            {
                                var maxPeriod = taskOccurrence.Next==null ? Task.TaskLastValidPlanPeriod : System.Math.Min(taskOccurrence.Next.PeriodNumber-1, Task.TaskLastValidPlanPeriod);
                                foreach (var otherPeriodBlob in PeriodBlobs.Where(opb => opb.PeriodNumber > periodBlob.PeriodNumber && opb.PeriodNumber <= maxPeriod))
                                {
                                    try
                                    {
                                        if (!taskResults[0][StampCategoryEnum.PlannedDirect1, otherPeriodBlob.PeriodNumber - periodBlob.PeriodNumber].ApproximatelyEquals(0))
                                            otherPeriodBlob.IsResidual = true;
                                        otherPeriodBlob.BaseOccurrence = periodBlob.TaskOccurrence;
                                    }
                                    catch (System.IndexOutOfRangeException) { }
                                }
                            }
                        }

                        // Dash marking applies only to a selected occurrence of a task that is
                        // included in the plan.
                        if (taskOccurrence.IsSelected && Task.IncludeInPlan)
                        {
                            //mark other possible points with dashes
                            if (moveAllFollowing)
                            {
                                // firstIsSelected ends as the earliest selected occurrence before
                                // this one, or this one if none is selected. lastIsSelected always
                                // walks to the final occurrence of the chain, whether or not it is
                                // selected.
                                OccurrenceBase<StampWorkBankItem> firstIsSelected = taskOccurrence, lastIsSelected = taskOccurrence;
                                int earlierOffset = 0, laterOffset = 0;
                                for (var o = taskOccurrence.Prev; o != null; o = o.Prev)
                                {
                                    if (o.IsSelected)
                                        firstIsSelected = o;
                                }
                                for (var o = taskOccurrence.Next; o != null; o = o.Next)
                                    lastIsSelected = o;

                                // With one occurrence to move, the range is simply its own
                                // earliest and latest periods. Otherwise each offset is the
                                // smaller slack of the first and last occurrences when their
                                // neighbours also move, so the whole group can shift together.
                                // Example: a single occurrence at 6 with earliest 4 and latest 9
                                // gives offsets 2 and 3.
                                if (firstIsSelected == lastIsSelected)
                                {
                                    earlierOffset = firstIsSelected.PeriodNumber - firstIsSelected.EarliestPeriod;
                                    laterOffset = firstIsSelected.LatestPeriod - firstIsSelected.PeriodNumber;
                                }
                                else
                                {
                                    earlierOffset = System.Math.Min(firstIsSelected.PeriodNumber - firstIsSelected.EarliestPeriodWhenNextAlsoMoves,lastIsSelected.PeriodNumber - lastIsSelected.EarliestPeriodWhenPrevAlsoMoves);
                                    laterOffset = System.Math.Min(firstIsSelected.LatestPeriodWhenNextAlsoMoves - firstIsSelected.PeriodNumber,lastIsSelected.LatestPeriodWhenPrevAlsoMoves - lastIsSelected.PeriodNumber);
                                }

                                // The range is centred on this occurrence's period, not on
                                // firstIsSelected's. Blobs that already hold any occurrence from
                                // the list are not double-dashed.
                                for (int periodNum = taskOccurrence.PeriodNumber - earlierOffset; periodNum <= taskOccurrence.PeriodNumber + laterOffset; periodNum++)
                                {
                                    if (periodNum != periodBlob.PeriodNumber)
                                    {
                                        var currentPeriodBlob = PeriodBlobs.FirstOrDefault(pn => pn.PeriodNumber == periodNum);
                                        if (currentPeriodBlob != null && !taskOccurrences.Any(to => to.PeriodNumber == periodNum))
                                            currentPeriodBlob.IsDoubleDashed = true;
                                    }
                                }
                            }
                            else
                            {
                                // Without moving followers, every other blob between this
                                // occurrence's earliest and latest periods is dashed, even one
                                // that holds another occurrence.
                                for (int periodNum = taskOccurrence.EarliestPeriod; periodNum <= taskOccurrence.LatestPeriod; periodNum++)
                                {
                                    if (periodNum != periodBlob.PeriodNumber)
                                    {
                                        var currentPeriodBlob = PeriodBlobs.FirstOrDefault(pn => pn.PeriodNumber == periodNum);
                                        if (currentPeriodBlob != null)
                                            currentPeriodBlob.IsDashed = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Values are formatted only after all flags are set, since dashed blobs show no value
            // and the residual flags and base occurrences feed GetBlobValue.
            UpdateBlobValues(useDiscounting);
            OnPropertyChanged("NoOfOccurrences");
        }

        /// <summary>
        /// Fills Value1 for every blob and greys the text when the task is excluded from the plan.
        /// Dashed and double-dashed blobs stay blank, so only occurrences and residual periods show
        /// numbers. Discounting comes from the argument, not from each blob's UseDiscounting
        /// property.
        /// </summary>
        public void UpdateBlobValues(bool useDiscounting)
        {
            foreach (var blob in PeriodBlobs)
            {
                blob.Value1 = blob.IsDashed || blob.IsDoubleDashed ? string.Empty : GetBlobDisplay(blob, Task, useDiscounting);
                blob.Foreground = task.IncludeInPlan ? Brushes.Black : Brushes.Gray;
            }

        }

        /// <summary>
        /// Turns one blob into display text according to its DisplayType. PlannedCost shows the
        /// planned direct cost alone, while the cost-treatment types sum every core category whose
        /// treatment on the task matches the type. Group shows the task's dependency group, and
        /// None, Timings and unlisted types show nothing. Sums are rounded to whole units with F0,
        /// and a zero shows as an empty cell.
        /// </summary>
        public string GetBlobDisplay(StampResultPeriodNumberBlob blob, StampWorkBankItem task, bool useDiscounting)
        {
            double val = 0;
            switch (blob.DisplayType)
            {
                    
                case BlobDisplayTypeEnum.None:
                    return string.Empty;
                case BlobDisplayTypeEnum.PlannedCost:
                    val = GetBlobValue(task, StampCategoryEnum.PlannedDirect1, blob.PeriodNumber, blob.TaskOccurrence != null, blob.IsResidual, useDiscounting, blob.BaseOccurrence?.Prev?.PeriodNumber,  blob.BaseOccurrence?.PeriodNumber);                    
                    // Discounting converts the annual percent rate to a rate per custom time unit,
                    // r = (1 + annual/100)^(1/unitsPerYear) - 1, and passes the value, that rate
                    // and the period number to Financial.PV. Example: 10 percent a year with 12
                    // units a year gives about 0.797 percent per unit.
                    if (val != 0 && useDiscounting && task.StampScenario != null)
                    {
                        var scenario = task.StampScenario;
                        var ratePerTimeUnit = System.Math.Pow(1 + scenario.StampDecision.DiscountRatePercentPerYear / 100, 1D / scenario.StampDecision.CustomTimeUnitsPerYear) - 1;
                        val = (ALVERO.SALVO.Maths.Financial.PV(val, ratePerTimeUnit, blob.PeriodNumber));                        
                    }
                    return val!=0 ? val.ToString("F0") : string.Empty;
                case BlobDisplayTypeEnum.Timings:
                    return string.Empty;
                case BlobDisplayTypeEnum.Group:
                    return task.DependencyGroupID1;
                case BlobDisplayTypeEnum.CapEx:
                case BlobDisplayTypeEnum.OpEx:
                case BlobDisplayTypeEnum.RiskEx:
                case BlobDisplayTypeEnum.OtherEx:
                case BlobDisplayTypeEnum.CustomEx1:
                case BlobDisplayTypeEnum.CustomEx2:
                case BlobDisplayTypeEnum.CustomEx3:
                case BlobDisplayTypeEnum.CustomEx4:
                case BlobDisplayTypeEnum.CustomEx5:
                case BlobDisplayTypeEnum.CustomEx6:
                case BlobDisplayTypeEnum.CustomEx7:
                case BlobDisplayTypeEnum.CustomEx8:
                case BlobDisplayTypeEnum.CustomEx9:
                case BlobDisplayTypeEnum.CustomEx10:
                    // Each category maps to a single treatment, so a core category adds to at most
                    // one of these display types.
                    StampCostTreatmentEnum cost = this.TreatmentForDisplayType(blob.DisplayType);
                    foreach (var cat in StampObjective.c_allCoreCategories)
                    {
                        var stampCat = (StampCategoryEnum)cat;
                        if (TreatmentForCategory(stampCat, task)==cost)
                        {
                            val += GetBlobValue(task, stampCat, blob.PeriodNumber, blob.TaskOccurrence!=null, blob.IsResidual, useDiscounting, blob.BaseOccurrence?.Prev?.PeriodNumber, blob.BaseOccurrence?.PeriodNumber);
                        }
                    }
                    // Discounting is applied once to the summed value, using the same per-unit
                    // rate as PlannedCost.
                    if (val != 0 && useDiscounting && task.StampScenario != null)
                    {
                        var scenario = task.StampScenario;
                        var ratePerTimeUnit = System.Math.Pow(1 + scenario.StampDecision.DiscountRatePercentPerYear / 100, 1D / scenario.StampDecision.CustomTimeUnitsPerYear) - 1;
                        val = (ALVERO.SALVO.Maths.Financial.PV(val, ratePerTimeUnit, blob.PeriodNumber));
                    }
                    return val!=0 ? val.ToString("F0") : string.Empty;
                default:
                    return string.Empty;
            }

        }
        
        /// <summary>
        /// Returns one category's cash value for one period, or 0 outside the task's valid window.
        /// isOccurrence marks a period that holds an occurrence. basePeriodNumber is the occurrence
        /// the period is measured from, and prevPeriodNumber is the occurrence before that base.
        /// The table and the origin of the period offset depend on the case below.
        /// </summary>
        public double GetBlobValue(StampWorkBankItem task, StampCategoryEnum category, int periodNumber, bool isOccurrence, bool isResidual, bool useDiscounting, int? prevPeriodNumber = null, int? basePeriodNumber = null)
        {
            int firstValidPlanPeriodNumber = task.TaskFirstValidPlanPeriod;
            int lastValidPlanPeriodNumber = task.TaskLastValidPlanPeriod;
            if (task!=null && periodNumber >= firstValidPlanPeriodNumber && periodNumber <= lastValidPlanPeriodNumber)
            {
                // The plan kind is read through the task's own scenario result rather than this
                // row's StampResult, and a missing link counts as not unconstrained.
                var isUnconstrainedPlan = task.StampScenario?.StampResult?.IsUnconstrainedPlan == true;
                var value = 0.0;
                switch(category)
                {
                    // Planned categories: on an occurrence period the value is the event's own
                    // cost. On a residual period it is the cost carried after the base occurrence,
                    // or for one-off tasks also before it.
                    case StampCategoryEnum.PlannedDirect1:
                    case StampCategoryEnum.PlannedPenalty:
                    case StampCategoryEnum.PlannedDowntime:
                    case StampCategoryEnum.EndOfLife:
                        if (isOccurrence)
                        {
                            // A one-off task's event cost is always column 0 of the Post table.
                            if (task.IsOneOff)
                            {
                                var taskResults = task.GetTaskResults(isUnconstrainedPlan , "Post");
                                if (taskResults!=null) value = taskResults[0][category, 0];
                            }
                            else
                            {
                                //NOPC removal means no other direct costs or EoL costs post event should display
                                if (category!=StampCategoryEnum.EndOfLife || taskNonPlannedPostCashflowsStartPeriod == 0)
                                {
                                    // The first occurrence reads Pre at its offset from the window
                                    // start. A later one reads Post at its gap from the previous
                                    // occurrence, less one and less the non-planned start offset.
                                    // Example: previous occurrence at 3, this one at 9 and offset
                                    // 0 give column 5.
                                    if (prevPeriodNumber==null)
                                    {
                                        var taskResults = task.GetTaskResults(isUnconstrainedPlan , "Pre");
                                        if (taskResults!=null) value = taskResults[0][category, periodNumber-firstValidPlanPeriodNumber];
                                    }
                                    else
                                    {
                                        var taskResults = task.GetTaskResults(isUnconstrainedPlan , "Post");
                                        if (taskResults!=null) value = taskResults[0][category, periodNumber-prevPeriodNumber.Value-1-taskNonPlannedPostCashflowsStartPeriod];
                                    }
                                }
                            }
                        }
                        else if (isResidual && basePeriodNumber!=null)
                        {
                            // Residual period of a one-off task: before the base it reads Pre at
                            // the absolute period, and after the base it reads Post at the
                            // distance from the base. The base period itself stays 0.
                            if (task.IsOneOff)
                            {
                                if (periodNumber < basePeriodNumber.Value)
                                {
                                    var taskResults = task.GetTaskResults(isUnconstrainedPlan , "Pre");
                                    if (taskResults!=null) value = taskResults[0][category, periodNumber];
                                }
                                else if (periodNumber > basePeriodNumber.Value)
                                {
                                    var taskResults = task.GetTaskResults(isUnconstrainedPlan , "Post");
                                    if (taskResults!=null) value = taskResults[0][category, periodNumber-basePeriodNumber.Value];
                                }
                            }
                            else //non-one-off
                            {
                                // For recurring tasks only periods after the base carry residual
                                // values. Planned end-of-life falls on base plus the non-planned
                                // start offset and is read like an occurrence cost. Every other
                                // period reads Residual at its distance from the base, scaled by a
                                // survival value.
                                if (periodNumber > basePeriodNumber.Value)
                                {
                                    if (category==StampCategoryEnum.EndOfLife && periodNumber==(basePeriodNumber.Value+taskNonPlannedPostCashflowsStartPeriod))
                                    {
                                        if (prevPeriodNumber!=null)
                                        {
                                            var taskResults = task.GetTaskResults(isUnconstrainedPlan , "Post");
                                            if (taskResults!=null) value = taskResults[0][category, periodNumber-prevPeriodNumber.Value-taskNonPlannedPostCashflowsStartPeriod-1];
                                        }
                                        else
                                        {
                                            var taskResults = task.GetTaskResults(isUnconstrainedPlan , "Pre");
                                            if (taskResults!=null) value = taskResults[0][category, periodNumber- firstValidPlanPeriodNumber];
                                        }
                                    }
                                    else
                                    {
                                        var taskResults = task.GetTaskResults(isUnconstrainedPlan , "Residual");
                                        if (taskResults!=null)
                                        {
                                            // Survival uses the new-asset curve at the base's age
                                            // since the previous occurrence, less the start
                                            // offset. For the first occurrence it uses the
                                            // current-asset curve at base+1 minus the window
                                            // start. Example: previous 2, base 7 and offset 1 give
                                            // new-asset age 4.
                                            var surv = prevPeriodNumber!=null ? getLifespanSurvivalAtTime(basePeriodNumber.Value- prevPeriodNumber.Value-taskNonPlannedPostCashflowsStartPeriod, false) : getLifespanSurvivalAtTime(basePeriodNumber.Value+1 - firstValidPlanPeriodNumber, true);
                                            value = taskResults[0][category, periodNumber-basePeriodNumber.Value] * (double)surv;
                                        }
                                    }
                                        
                                }
                            }
                                
                        }
                        return value;

                    // Operating, benefit, risk and unplanned end-of-life categories flow in every
                    // period. From the base occurrence plus the start offset onward they come from
                    // Post, optionally topped up by a share of Pre. Between the previous
                    // occurrence plus the offset and the base they come from Post relative to the
                    // previous occurrence, and otherwise from Pre.
                    case StampCategoryEnum.ContinuousOperating:
                    case StampCategoryEnum.DiscreteOperating:
                    case StampCategoryEnum.PerformanceLosses:
                    case StampCategoryEnum.ContinuousBenefits:
                    case StampCategoryEnum.DiscreteBenefits:
                    case StampCategoryEnum.RiskDirect1:
                    case StampCategoryEnum.RiskPenalty:
                    case StampCategoryEnum.RiskDowntime:
                    case StampCategoryEnum.EndOfLifeUnplanned:
                        if (basePeriodNumber!=null && periodNumber >= basePeriodNumber.Value + taskNonPlannedPostCashflowsStartPeriod)
                        {
                            var taskResults = task.GetTaskResults(isUnconstrainedPlan , "Post");
                            if (taskResults!=null)
                            {
                                // One-off tasks index Post by the distance from the base for every
                                // category except unplanned end-of-life, which also subtracts the
                                // start offset as recurring tasks do. Example: base 5, offset 2
                                // and period 9 on a recurring task give column 2.
                                value = task.IsOneOff && category!=StampCategoryEnum.EndOfLifeUnplanned ? taskResults[0][category, periodNumber-basePeriodNumber.Value] : taskResults[0][category, periodNumber-basePeriodNumber.Value- taskNonPlannedPostCashflowsStartPeriod];
                                // A positive percentage adds that share of the Pre value at the
                                // absolute period. Example: 25 percent of a Pre value of 400 adds
                                // 100.
                                if (taskPercentPreEventIncludePostEvent>0)
                                {
                                    var taskResultsResidual = task.GetTaskResults(isUnconstrainedPlan , "Pre");
                                    if (taskResultsResidual!=null)
                                    {
                                        value += taskResultsResidual[0][category, periodNumber] * taskPercentPreEventIncludePostEvent / 100;
                                    }
                                }
                            }
                        }
                        else if (prevPeriodNumber!=null && periodNumber >= prevPeriodNumber.Value + taskNonPlannedPostCashflowsStartPeriod)
                        {
                            var taskResults = task.GetTaskResults(isUnconstrainedPlan , "Post");
                            if (taskResults!=null) value = taskResults[0][category, periodNumber-prevPeriodNumber.Value- taskNonPlannedPostCashflowsStartPeriod];
                        }
                        else
                        {
                            var taskResults = task.GetTaskResults(isUnconstrainedPlan , "Pre");
                            if (taskResults!=null)
                            {
                                // Unplanned end-of-life reads one column later. Recurring tasks
                                // index from the window start and one-off tasks from period 0.
                                // Example: window start 2, period 6, a recurring task and
                                // unplanned end-of-life give 6+1-2 = 5.
                                var pos = periodNumber + (category==StampCategoryEnum.EndOfLifeUnplanned ? 1 : 0) - (task.IsOneOff? 0 : firstValidPlanPeriodNumber);
                                value = taskResults[0][category, pos];
                            }
                        }
                        return value;
                }
            }

            // Periods outside the window and categories not listed in the switch fall through to
            // 0.
            return 0;
        }
        /// <summary>
        /// Cached from the task by the Task setter; it is added to an event's period to find where
        /// post-event non-planned cash flows begin.
        /// </summary>
        private int taskNonPlannedPostCashflowsStartPeriod
        {
            get; set;
        }
        /// <summary>
        /// Cached percentage, read as 0-100, of the Pre value that is still added after an event.
        /// </summary>
        private double taskPercentPreEventIncludePostEvent
        {
            get; set;
        }
        /// <summary>
        /// Memo of survival values keyed by age; the Task setter replaces both dictionaries, so
        /// values from a previously assigned task are never reused.
        /// </summary>
        private Dictionary<int,decimal> lifespanCurrentAssetSurvivalAtTime
        {
            get; set;
        }

        private Dictionary<int,decimal> lifespanNewAssetSurvivalAtTime
        {
            get; set;
        }

        /// <summary>
        /// Returns the stored survival value at age t on the chosen curve, or computes and stores
        /// it. Each age is then fetched from the task at most once per curve per task assignment.
        /// </summary>
        private decimal getLifespanSurvivalAtTime(int t, bool isCurrentAsset)
        {
            if (isCurrentAsset)
            {
                if (lifespanCurrentAssetSurvivalAtTime.ContainsKey(t))
                    return lifespanCurrentAssetSurvivalAtTime[t];
                var r = task.LifespanSurvivalAtTime(t, true);
                lifespanCurrentAssetSurvivalAtTime.Add(t, r);
                return r;            
            }
            else
            {
                if (lifespanNewAssetSurvivalAtTime.ContainsKey(t))
                    return lifespanNewAssetSurvivalAtTime[t];
                var r = task.LifespanSurvivalAtTime(t, false);
                lifespanNewAssetSurvivalAtTime.Add(t, r);
                return r;            
            }
        }

        /// <summary>
        /// Maps a cost-treatment display type to the matching treatment; any other type falls back
        /// to CapEx.
        /// </summary>
        public StampCostTreatmentEnum TreatmentForDisplayType(BlobDisplayTypeEnum displayType)
        {
            switch(displayType)
            {
                case BlobDisplayTypeEnum.CapEx:
                    return StampCostTreatmentEnum.CapEx;
                case BlobDisplayTypeEnum.OpEx:
                    return StampCostTreatmentEnum.OpEx;
                case BlobDisplayTypeEnum.RiskEx:
                    return StampCostTreatmentEnum.RiskEx;
                case BlobDisplayTypeEnum.OtherEx:
                    return StampCostTreatmentEnum.OtherEx;
                case BlobDisplayTypeEnum.CustomEx1:
                    return StampCostTreatmentEnum.CustomEx1;
                case BlobDisplayTypeEnum.CustomEx2:
                    return StampCostTreatmentEnum.CustomEx2;
                case BlobDisplayTypeEnum.CustomEx3:
                    return StampCostTreatmentEnum.CustomEx3;
                case BlobDisplayTypeEnum.CustomEx4:
                    return StampCostTreatmentEnum.CustomEx4;
                case BlobDisplayTypeEnum.CustomEx5:
                    return StampCostTreatmentEnum.CustomEx5;
                case BlobDisplayTypeEnum.CustomEx6:
                    return StampCostTreatmentEnum.CustomEx6;
                case BlobDisplayTypeEnum.CustomEx7:
                    return StampCostTreatmentEnum.CustomEx7;
                case BlobDisplayTypeEnum.CustomEx8:
                    return StampCostTreatmentEnum.CustomEx8;
                case BlobDisplayTypeEnum.CustomEx9:
                    return StampCostTreatmentEnum.CustomEx9;
                case BlobDisplayTypeEnum.CustomEx10:
                    return StampCostTreatmentEnum.CustomEx10;
                default:
                    return StampCostTreatmentEnum.CapEx;
            }
        }

        /// <summary>
        /// Returns the treatment the task assigns to a category. Both end-of-life categories share
        /// one setting, and unlisted categories count as CapEx.
        /// </summary>
        public StampCostTreatmentEnum TreatmentForCategory(StampCategoryEnum category, StampWorkBankItem task)
        {
                switch (category)
                {
                    case StampCategoryEnum.PlannedDirect1:
                        return task.PlannedDirectCost1Treatment;
                    case StampCategoryEnum.PlannedPenalty:
                        return task.PlannedPenaltyCostTreatment;
                    case StampCategoryEnum.PlannedDowntime:
                        return task.PlannedDowntimeCostTreatment;
                    case StampCategoryEnum.ContinuousOperating:
                        return task.ContinuousCostTreatment;
                    case StampCategoryEnum.DiscreteOperating:
                        return task.DiscreteCostTreatment;
                    case StampCategoryEnum.PerformanceLosses:
                        return task.PerformanceCostTreatment;
                    case StampCategoryEnum.ContinuousBenefits:
                        return task.ContinuousBenefitTreatment;
                    case StampCategoryEnum.DiscreteBenefits:
                        return task.DiscreteBenefitTreatment;
                    case StampCategoryEnum.RiskDirect1:
                        return task.RiskDirectCost1Treatment;
                    case StampCategoryEnum.RiskPenalty:
                        return task.RiskPenaltyCostTreatment;
                    case StampCategoryEnum.RiskDowntime:
                        return task.RiskDowntimeCostTreatment;
                    case StampCategoryEnum.EndOfLife:
                    case StampCategoryEnum.EndOfLifeUnplanned:
                        return task.EndOfLifeCostTreatment;
                    default:
                        return StampCostTreatmentEnum.CapEx;
                }
            
        }

        public StampResult StampResult { get; set; }
        private StampWorkBankItem task { get; set; }
        /// <summary>
        /// Setting Task refreshes the cached settings and clears both survival caches; it raises no
        /// change notice.
        /// </summary>
        public StampWorkBankItem Task
        {
            get
            {
                return task;
            }
            set
            {
                task=value;
                taskNonPlannedPostCashflowsStartPeriod = value.NonPlannedPostCashflowsStartPeriod;
                taskPercentPreEventIncludePostEvent = (double)value.PercentPreEventIncludePostEvent;
                lifespanCurrentAssetSurvivalAtTime = new Dictionary<int, decimal>();
                lifespanNewAssetSurvivalAtTime = new Dictionary<int, decimal>();
            }
        }
            
        /// <summary>
        /// Number of periods shown; occurrences at or beyond it are ignored.
        /// </summary>
        private int planningHorizon;
        private StampResultTaskParams taskParams;
        private ObservableCollection<StampResultPeriodNumberBlob> periodBlobs;

        /// <summary>
        /// Returns null while StampResult is unset.
        /// </summary>
        public StampResultTaskParams TaskParams
        {
            get
            {
                return this.StampResult!=null ? taskParams : null;
            }
        }

        /// <summary>
        /// Created lazily so the getter never returns null; replacing the collection raises a
        /// PeriodBlobs change.
        /// </summary>
        public ObservableCollection<StampResultPeriodNumberBlob> PeriodBlobs
        {
            get
            {
                if (periodBlobs == null)
                    periodBlobs = new ObservableCollection<StampResultPeriodNumberBlob>();
                return periodBlobs;
            }
            set
            {
                periodBlobs = value;
                OnPropertyChanged("PeriodBlobs");
            }
        }

        /// <summary>
        /// Set by UpdateOccurrences, which raises the change notice itself after the blob values
        /// are refreshed.
        /// </summary>
        public int NoOfOccurrences
        {
            get; set;
        }
        
        /// <summary>
        /// Walks back from the period before the given blob to the nearest blob holding an
        /// occurrence, using the blob index as its period number; returns null if there is none.
        /// </summary>
        private StampResultPeriodNumberBlob GetPreviousStampPeriodNumber(StampResultPeriodNumberBlob startingPeriodNumber)
        {
            for (int i = startingPeriodNumber.PeriodNumber - 1; i >= 0; i--)
            {
                if (PeriodBlobs[i].TaskOccurrence != null)
                {
                    return PeriodBlobs[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Walks forward from the period after the given blob to the nearest blob holding an
        /// occurrence; returns null if there is none.
        /// </summary>
        private StampResultPeriodNumberBlob GetNextStampPeriodNumber(StampResultPeriodNumberBlob startingPeriodNumber)
        {
            for (int i = startingPeriodNumber.PeriodNumber + 1; i < PeriodBlobs.Count(); i++)
            {
                if (PeriodBlobs[i].TaskOccurrence != null)
                {
                    return PeriodBlobs[i];
                }
            }
            return null;
        }

        public bool TaskOccurrencesLocked { get; set; }

        private List<string> infoItems;

        /// <summary>
        /// Built once on first read from the task's non-blank asset, task and decision names, plus
        /// the localised task type. Later changes to the task are not reflected.
        /// </summary>
        public List<string> InfoItems
        {
            get
            {
                if (infoItems==null)
                {
                    infoItems = new List<string>();
                    if (!string.IsNullOrWhiteSpace(Task.AssetName))
                        infoItems.Add("Asset name: " + Task.AssetName);
                    if (!string.IsNullOrWhiteSpace(Task.AssetDescription))
                        infoItems.Add("Asset description: " + Task.AssetDescription);
                    if (!string.IsNullOrWhiteSpace(Task.PlannedTaskName))
                        infoItems.Add("Task name: " + Task.PlannedTaskName);
                    if (!string.IsNullOrWhiteSpace(Task.DecisionName))
                        infoItems.Add("Decision name: " + Task.DecisionName);
                    infoItems.Add("Task type: " + Task.WorkBankItemType.GetDescriptionLocalised());

                }
                return infoItems;
            }
            set
            {
            }
        }
    }

}
