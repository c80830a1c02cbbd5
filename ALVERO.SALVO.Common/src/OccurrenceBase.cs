/*
 * Models one scheduled occurrence of a task at a plan period and works out how far it may move, or
 * whether it may be removed. Occurrences of the same task form a doubly linked chain through Prev
 * and Next. Every gap, window and flag is recalculated from that chain on each read, and nothing
 * is cached. Setting Prev or Next changes only this object, so the caller must link both sides. A
 * subclass supplies TaskParams: when it is non-null, its intervals and first-event limits replace
 * the task's own. Earliest periods are floored at 0, and latest periods are capped by the task's
 * last valid plan period or its planning horizon.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// NonPersistent tells XPO not to map this class to storage; occurrences exist only in memory.
    /// </summary>
    [NonPersistent]
    public abstract class OccurrenceBase<TTask> : ValidateAndNotifyObject where TTask : TaskBase
    {
        /// <summary>
        /// Position of an occurrence within its task's chain, as reported by SequencingType.
        /// </summary>
        public enum OccurrenceSequencingTypeEnum
        {
            OneAndOnly,
            FirstOfMany,
            LastOfMany,
            OneOfMany
        }
        private TTask task;
        private int periodNumber;
        private bool isSelected;
        /// <summary>
        /// Neighbouring occurrences of the same task; each is null at its end of the chain.
        /// </summary>
        private OccurrenceBase<TTask> prev;
        private OccurrenceBase<TTask> next;
        /// <summary>
        /// Optional overriding limits. Null means the Task's own intervals and upgrade periods are
        /// used in every calculation below.
        /// </summary>
        protected abstract TimingsBase<TTask> TaskParams { get; }
        /// <summary>
        /// Assigns through the properties, so change notifications are raised even during
        /// construction.
        /// </summary>
        public OccurrenceBase(TTask task, int periodNumber)
        {
            Task = task;
            PeriodNumber = periodNumber;
        }
        #region Public Properties
        [NonPersistent]
        public TTask Task
        {
            get { return task; }
            set
            {
                task = value;
                OnPropertyChanged("Task");
            }
        }
        public int PeriodNumber
        {
            get { return periodNumber; }
            set
            {
                periodNumber = value;
                OnPropertyChanged("PeriodNumber");
            }
        }
        public OccurrenceBase<TTask>.OccurrenceSequencingTypeEnum SequencingType
        {
            get
            {
                // A one-off task always reports OneAndOnly, whatever its links.
                if (Task.IsOneOff)
                {
                    return OccurrenceSequencingTypeEnum.OneAndOnly;
                }
                if (Prev == null)
                {
                    // With no Prev, a lone occurrence is OneAndOnly, and one followed by others is
                    // FirstOfMany.
                    return Next == null ? OccurrenceSequencingTypeEnum.OneAndOnly : OccurrenceSequencingTypeEnum.FirstOfMany;
                }
                return Next == null ? OccurrenceSequencingTypeEnum.LastOfMany : OccurrenceSequencingTypeEnum.OneOfMany;
            }
        }
        [NonPersistent]
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                OnPropertyChanged("IsSelected", true);
            }
        }
        [NonPersistent]
        public OccurrenceBase<TTask> Prev
        {
            get { return prev; }
            set
            {
                prev = value;
                OnPropertyChanged("Prev", true);
            }
        }
        [NonPersistent]
        public OccurrenceBase<TTask> Next
        {
            get { return next; }
            set
            {
                next = value;
                OnPropertyChanged("Next", true);
            }
        }
        [NonPersistent]
        public int GapToPrev
        {
            get
            {
                // With no Prev, the gap reaches back past period 0 by the task's VirtualAge. For
                // example, period 3 with VirtualAge 5 gives 8, which places the implied previous
                // event at period -5.
                return Prev == null ? PeriodNumber + Task.VirtualAge : PeriodNumber - Prev.PeriodNumber;
            }
        }
        [NonPersistent]
        public int GapToNext
        {
            get
            {
                // A real next occurrence fixes the gap. Only the last occurrence falls through to
                // the estimates below.
                if (Next != null)
                {
                    return Next.PeriodNumber - PeriodNumber;
                }
                // When the asset ends inside the plan, the gap runs exactly to the task's last
                // valid period.
                if (Task.AssetEndsWithinPlan)
                {
                    return Task.TaskLastValidPlanPeriod - PeriodNumber;
                }
                int gapToPrev = GapToPrev;
                // The first occurrence of a task with a first event has no real previous gap. The
                // preferred interval stands in for it, and TaskParams.InputPreferredInterval
                // replaces that when TaskParams is set.
                if (Task.HasFirstEvent && Prev == null)
                {
                    gapToPrev = Task.PreferredInterval;
                    if (TaskParams != null)
                    {
                        gapToPrev = TaskParams.InputPreferredInterval;
                    }
                }
                // If repeating that gap would pass the last valid period, the gap is returned
                // unchanged, so the projected next period lies beyond the end.
                if (PeriodNumber + gapToPrev > Task.TaskLastValidPlanPeriod)
                {
                    return gapToPrev;
                }
                // Otherwise the distance to the last valid period is clamped to the task's actual
                // interval range. For example, period 10, gapToPrev 5 and last valid 20 give a
                // distance of 10; with a range of 4 to 8 that becomes 8.
                int num = Task.TaskLastValidPlanPeriod - PeriodNumber;
                if (num < task.MinIntervalActual)
                {
                    return task.MinIntervalActual;
                }
                if (num > task.MaxIntervalActual)
                {
                    return task.MaxIntervalActual;
                }
                return num;
            }
        }
        [NonPersistent]
        public int PeriodNumPrev
        {
            get
            {
                // The previous occurrence's period, or the implied one (such as -VirtualAge) when
                // Prev is null.
                return PeriodNumber - GapToPrev;
            }
        }
        [NonPersistent]
        public int PeriodNumNext
        {
            get
            {
                // The next occurrence's period, or the period projected from GapToNext when Next
                // is null.
                return PeriodNumber + GapToNext;
            }
        }
        [NonPersistent]
        public int EarliestPeriod
        {
            get
            {
                if (Task.IsOneOff)
                {
                    // A one-off occurrence is bounded only by the first-event minimum (or the
                    // earliest upgrade period), not by any neighbour.
                    return TaskParams != null ? Math.Max(0, TaskParams.FirstEventMinPeriod) : Math.Max(0, Task.EarliestUpgradeActual0Based);
                }
                if (Task.HasFirstEvent && Prev == null)
                {
                    // For the first occurrence of a task with a first event, the first-event
                    // minimum combines with the rule that the following period stays within the
                    // maximum interval. That following period is the next occurrence, or the last
                    // valid plan period when there is none.
                    return Next != null ? TaskParams != null ? Math.Max(0, Math.Max(TaskParams.FirstEventMinPeriod, PeriodNumNext - TaskParams.MaxInterval)) : Math.Max(0, Math.Max(Task.EarliestUpgradeActual0Based, PeriodNumNext - Task.MaxIntervalActual)) : TaskParams != null ? Math.Max(0, Math.Max(TaskParams.FirstEventMinPeriod, Task.TaskLastValidPlanPeriod - TaskParams.MaxInterval)) : Math.Max(0, Math.Max(Task.EarliestUpgradeActual0Based, Task.TaskLastValidPlanPeriod - Task.MaxIntervalActual));
                }
                // The general case needs two conditions: at least the minimum interval after the
                // previous occurrence, and no more than the maximum interval before the next one.
                // For example, prev 4, next 14, min 3 and max 8 give max(7, 6) = 7.
                return Next != null ? TaskParams != null ? Math.Max(0, Math.Max(PeriodNumPrev + TaskParams.MinInterval, PeriodNumNext - TaskParams.MaxInterval)) : Math.Max(0, Math.Max(PeriodNumPrev + Task.MinIntervalActual, PeriodNumNext - Task.MaxIntervalActual)) : TaskParams != null ? Math.Max(0, Math.Max(PeriodNumPrev + TaskParams.MinInterval, Task.TaskLastValidPlanPeriod - TaskParams.MaxInterval)) : Math.Max(0, Math.Max(PeriodNumPrev + Task.MinIntervalActual, Task.TaskLastValidPlanPeriod - Task.MaxIntervalActual));
            }
        }
        [NonPersistent]
        public int EarliestPeriodWhenNextAlsoMoves
        {
            get
            {
                if (Task.IsOneOff)
                {
                    return TaskParams != null ? Math.Max(0, TaskParams.FirstEventMinPeriod) : Math.Max(0, Task.EarliestUpgradeActual0Based);
                }
                if (Task.HasFirstEvent && Prev == null)
                {
                    return TaskParams != null ? Math.Max(0, TaskParams.FirstEventMinPeriod) : Math.Max(0, Task.EarliestUpgradeActual0Based);
                }
                // The next occurrence is assumed to shift along, so only the minimum interval
                // after the previous period limits how early this one can go.
                return TaskParams != null ? Math.Max(0, PeriodNumPrev + TaskParams.MinInterval) : Math.Max(0, PeriodNumPrev + Task.MinIntervalActual);
            }
        }
        [NonPersistent]
        public int EarliestPeriodWhenPrevAlsoMoves
        {
            get
            {
                if (Task.IsOneOff)
                {
                    return TaskParams != null ? Math.Max(0, TaskParams.FirstEventMinPeriod) : Math.Max(0, Task.EarliestUpgradeActual0Based);
                }
                if (Task.HasFirstEvent && Prev == null)
                {
                    return TaskParams != null ? Math.Max(0, TaskParams.FirstEventMinPeriod) : Math.Max(0, Task.EarliestUpgradeActual0Based);
                }
                // The previous occurrence is assumed to shift too, so only the maximum interval
                // back from the next period applies. With no Next, PeriodNumNext is the projected
                // period, which is why both branches use the same formula.
                return Next != null ? TaskParams != null ? Math.Max(0, PeriodNumNext - TaskParams.MaxInterval) : Math.Max(0, PeriodNumNext - Task.MaxIntervalActual) : TaskParams != null ? Math.Max(0, PeriodNumNext - TaskParams.MaxInterval) : Math.Max(0, PeriodNumNext - Task.MaxIntervalActual);
            }
        }
        [NonPersistent]
        public int LatestPeriod
        {
            get
            {
                if (Task.IsOneOff)
                {
                    // A one-off occurrence is bounded by the first-event maximum (or the latest
                    // upgrade period) and by the last valid plan period.
                    return TaskParams != null ? Math.Min(Task.TaskLastValidPlanPeriod, TaskParams.FirstEventMaxPeriod) : Math.Min(Task.TaskLastValidPlanPeriod, Task.LatestUpgradeActual0Based);
                }
                if (Task.HasFirstEvent && Prev == null)
                {
                    // For the first occurrence of a task with a first event, it must also stay at
                    // least the minimum interval before any next occurrence.
                    return Next != null ? TaskParams != null ? Math.Min(Task.TaskLastValidPlanPeriod, Math.Min(TaskParams.FirstEventMaxPeriod, PeriodNumNext - TaskParams.MinInterval)) : Math.Min(Task.TaskLastValidPlanPeriod, Math.Min(Task.LatestUpgradeActual0Based, PeriodNumNext - Task.MinIntervalActual)) : TaskParams != null ? Math.Min(Task.TaskLastValidPlanPeriod, TaskParams.FirstEventMaxPeriod) : Math.Min(Task.TaskLastValidPlanPeriod, Task.LatestUpgradeActual0Based);
                }
                // With both neighbours: prev 4, next 14, min 3 and max 8 give min(12, 11) = 11,
                // which is then capped by PlanningHorizonPeriod. Without Next, only prev plus the
                // maximum interval applies, capped by TaskLastValidPlanPeriod.
                return Next != null ? TaskParams != null ? Math.Min(Task.PlanningHorizonPeriod, Math.Min(PeriodNumPrev + TaskParams.MaxInterval, PeriodNumNext - TaskParams.MinInterval)) : Math.Min(Task.PlanningHorizonPeriod, Math.Min(PeriodNumPrev + Task.MaxIntervalActual, PeriodNumNext - Task.MinIntervalActual)) : TaskParams != null ? Math.Min(Task.TaskLastValidPlanPeriod, PeriodNumPrev + TaskParams.MaxInterval) : Math.Min(Task.TaskLastValidPlanPeriod, PeriodNumPrev + Task.MaxIntervalActual);
            }
        }
        [NonPersistent]
        public int LatestPeriodWhenPrevAlsoMoves
        {
            get
            {
                if (Task.IsOneOff)
                {
                    return TaskParams != null ? Math.Min(Task.TaskLastValidPlanPeriod, TaskParams.FirstEventMaxPeriod) : Math.Min(Task.TaskLastValidPlanPeriod, Task.LatestUpgradeActual0Based);
                }
                if (Task.HasFirstEvent && Prev == null)
                {
                    return Next != null ? TaskParams != null ? Math.Min(Task.TaskLastValidPlanPeriod, Math.Min(TaskParams.FirstEventMaxPeriod, PeriodNumNext - TaskParams.MinInterval)) : Math.Min(Task.TaskLastValidPlanPeriod, Math.Min(Task.LatestUpgradeActual0Based, PeriodNumNext - Task.MinIntervalActual)) : TaskParams != null ? Math.Min(Task.TaskLastValidPlanPeriod, TaskParams.FirstEventMaxPeriod) : Math.Min(Task.TaskLastValidPlanPeriod, Task.LatestUpgradeActual0Based);
                }
                // Only the minimum interval before the next occurrence limits it. With no Next,
                // the only bound is the last valid period.
                return Next != null ? TaskParams != null ? Math.Min(Task.TaskLastValidPlanPeriod, PeriodNumNext - TaskParams.MinInterval) : Math.Min(Task.TaskLastValidPlanPeriod, PeriodNumNext - Task.MinIntervalActual) : Task.TaskLastValidPlanPeriod;
            }
        }
        [NonPersistent]
        public int LatestPeriodWhenNextAlsoMoves
        {
            get
            {
                if (Task.IsOneOff)
                {
                    return TaskParams != null ? Math.Min(Task.TaskLastValidPlanPeriod, TaskParams.FirstEventMaxPeriod) : Math.Min(Task.TaskLastValidPlanPeriod, Task.LatestUpgradeActual0Based);
                }
                if (Task.HasFirstEvent && Prev == null)
                {
                    // For a first occurrence with a first event, the bound is the first-event
                    // maximum whether or not Next exists, since Next moves along.
                    return Next != null ? TaskParams != null ? Math.Min(Task.TaskLastValidPlanPeriod, TaskParams.FirstEventMaxPeriod) : Math.Min(Task.TaskLastValidPlanPeriod, Task.LatestUpgradeActual0Based) : TaskParams != null ? Math.Min(Task.TaskLastValidPlanPeriod, TaskParams.FirstEventMaxPeriod) : Math.Min(Task.TaskLastValidPlanPeriod, Task.LatestUpgradeActual0Based);
                }
                // Only the maximum interval after the previous period applies, capped at the last
                // valid period.
                return Next != null ? TaskParams != null ? Math.Min(Task.TaskLastValidPlanPeriod, PeriodNumPrev + TaskParams.MaxInterval) : Math.Min(Task.TaskLastValidPlanPeriod, PeriodNumPrev + Task.MaxIntervalActual) : TaskParams != null ? Math.Min(Task.TaskLastValidPlanPeriod, PeriodNumPrev + TaskParams.MaxInterval) : Math.Min(Task.TaskLastValidPlanPeriod, PeriodNumPrev + Task.MaxIntervalActual);
            }
        }
        [NonPersistent]
        public bool CanMovePrev
        {
            get
            {
                // The comparison is strict: when the earliest period equals the current one, there
                // is no earlier slot.
                return EarliestPeriod < PeriodNumber;
            }
        }
        [NonPersistent]
        public bool CanMovePrevWhenNextAlsoMoves
        {
            get
            {
                return EarliestPeriodWhenNextAlsoMoves < PeriodNumber;
            }
        }
        [NonPersistent]
        public bool CanMovePrevWhenPrevAlsoMoves
        {
            get
            {
                return EarliestPeriodWhenPrevAlsoMoves < PeriodNumber;
            }
        }
        [NonPersistent]
        public bool CanMoveNext
        {
            get
            {
                // The comparison is strict: when the latest period equals the current one, there
                // is no later slot.
                return LatestPeriod > PeriodNumber;
            }
        }
        [NonPersistent]
        public bool CanMoveNextWhenPrevAlsoMoves
        {
            get
            {
                return LatestPeriodWhenPrevAlsoMoves > PeriodNumber;
            }
        }
        [NonPersistent]
        public bool CanMoveNextWhenNextAlsoMoves
        {
            get
            {
                return LatestPeriodWhenNextAlsoMoves > PeriodNumber;
            }
        }
        [NonPersistent]
        public bool CanRemove
        {
            get
            {
                // Interval checks apply only to repeating tasks whose first event is not
                // independent.
                if (!Task.IsOneOff && !Task.HasIndependentFirstEvent)
                {
                    if (Task.HasFirstEvent)
                    {
                        if (Prev != null && Next == null)
                        {
                            // For the last occurrence of a task with a first event, the merged gap
                            // runs from the previous occurrence to the last valid plan period.
                            return TaskParams != null ? !Task.IsOneOff && !(GapToPrev + (Task.TaskLastValidPlanPeriod - PeriodNumber) > TaskParams.MaxInterval) : !Task.IsOneOff && !(GapToPrev + (Task.TaskLastValidPlanPeriod - PeriodNumber) > Task.MaxIntervalActual);
                        }
                        // Otherwise a Prev is required, so the first occurrence of a task with a
                        // first event can never be removed. Removal must also not leave a merged
                        // gap wider than the maximum interval.
                        return TaskParams != null ? Prev != null && !Task.IsOneOff && !(GapToPrev + GapToNext > TaskParams.MaxInterval) : Prev != null && !Task.IsOneOff && !(GapToPrev + GapToNext > Task.MaxIntervalActual);
                    }
                    // Removal merges the gaps on both sides. For example, gaps of 4 and 5 with a
                    // maximum of 8 give 9, which exceeds 8, so the occurrence cannot be removed.
                    return TaskParams != null ? !Task.IsOneOff && !(GapToPrev + GapToNext > TaskParams.MaxInterval) : !Task.IsOneOff && !(GapToPrev + GapToNext > Task.MaxIntervalActual);
                }
                // For one-off tasks and tasks with an independent first event, removal depends
                // only on IsOptional.
                return Task.IsOptional;
            }
        }
        #endregion
        #region Public Methods
        public override string ToString()
        {
            // Reads EarliestPeriod and LatestPeriod, so it runs the same neighbour calculations as
            // those properties.
            return string.Format("TaskOccurrence Period={0}; range={1}-{2}", PeriodNumber, EarliestPeriod, LatestPeriod);
        }
        #endregion
    }
}
