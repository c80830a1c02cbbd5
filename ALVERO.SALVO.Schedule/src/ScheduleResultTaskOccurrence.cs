/*
 * Stores the task and period of an occurrence as an XPO persistent object. Selection, neighbour
 * links, TaskParams and LastPeriod are non-persistent and must be set before any range property is
 * read. From PeriodNumber and its neighbours it derives the gaps on each side. It then derives the
 * earliest and latest periods the occurrence may move to while neighbours stay fixed, plus looser
 * limits that drop the bound from a neighbour assumed to move as well. The CanMove and CanRemove
 * flags compare these limits with the current period.
 */
using System;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Schedule
{
    /// <summary>
    /// One occurrence of a task in a schedule result, at a period counted from 0. The occurrences
    /// of a task are linked through Prev and Next, and their move limits come from the task's
    /// parameters in the result (ScheduleResult.UpdateOcccurrencesInfo sets both), by the rules of
    /// OccurrenceBase: at least the minimum and at most the maximum interval between neighbours,
    /// the first-event window for one-off tasks and first events, nothing outside the horizon.
    /// </summary>
    [DeferredDeletion(false)]
    public class ScheduleResultTaskOccurrence : Model
    {
        private ScheduleTask task;
        private int periodNumber;
        [NonSerialized]
        private bool isSelected;
        [NonSerialized]
        private ScheduleResultTaskOccurrence prev;
        [NonSerialized]
        private ScheduleResultTaskOccurrence next;

        public ScheduleResultTaskOccurrence(Session session) : base(session) { }

        public ScheduleResultTaskOccurrence(Session session, ScheduleTask task, int periodNumber) : base(session)
        {
            this.task = task;
            this.periodNumber = periodNumber;
        }

        [Association]
        public ScheduleResult ScheduleResult;

        public ScheduleTask Task
        {
            get { return task; }
            set { task = value; OnPropertyChanged(nameof(Task)); }
        }

        public int PeriodNumber
        {
            get { return periodNumber; }
            set { periodNumber = value; OnPropertyChanged(nameof(PeriodNumber)); }
        }

        [NonPersistent]
        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; OnPropertyChanged(nameof(IsSelected), true, false, false); }
        }

        [NonPersistent]
        public ScheduleResultTaskOccurrence Prev
        {
            get { return prev; }
            set { prev = value; OnPropertyChanged(nameof(Prev), true, false, false); }
        }

        [NonPersistent]
        public ScheduleResultTaskOccurrence Next
        {
            get { return next; }
            set { next = value; OnPropertyChanged(nameof(Next), true, false, false); }
        }

        /// <summary>
        /// The task's parameters in the result; without them the task's own limits apply.
        /// </summary>
        [NonPersistent]
        public ScheduleResultTaskParams TaskParams { get; set; }

        /// <summary>
        /// The last period of the schedule (horizon - 1).
        /// </summary>
        [NonPersistent]
        public int LastPeriod { get; set; }

        private bool IsOneOff => Task.IsOneOff;
        private bool HasFirstEvent => !Task.IsOneOff && (Task.HasInitialEvent || Task.HasCyclicDependentFirstEvent);
        private int MinInterval => TaskParams?.MinInterval ?? Task.MinInterval;
        private int MaxInterval => TaskParams?.MaxInterval ?? Task.MaxInterval;
        /// <summary>
        /// TaskParams overrides the task's upgrade-effective periods. The first-event window is
        /// then clamped to the range 0 to LastPeriod.
        /// </summary>
        private int FirstEventMin => Math.Max(0, TaskParams?.FirstEventMinPeriod ?? Task.EarliestUpgradeEffectivePeriod);
        private int FirstEventMax => Math.Min(LastPeriod, TaskParams?.FirstEventMaxPeriod ?? Task.LatestUpgradeEffectivePeriod);
        /// <summary>
        /// A one-off task is never a first event, and only the occurrence with no Prev can be one.
        /// </summary>
        private bool IsFirstEvent => HasFirstEvent && Prev == null;

        [NonPersistent]
        public int GapToPrev => Prev == null ? PeriodNumber + Task.GetIntervalsBeforeStart() : PeriodNumber - Prev.PeriodNumber;

        [NonPersistent]
        public int GapToNext
        {
            get
            {
                if (Next != null)
                {
                    return Next.PeriodNumber - PeriodNumber;
                }
                // For the last occurrence the assumed gap is the preferred interval for a first
                // event, taking TaskParams, then the task, then MaxInterval. Otherwise it repeats
                // the gap before.
                int gapToPrev = IsFirstEvent ? TaskParams?.InputPreferredInterval ?? Task.PreferredInterval ?? MaxInterval : GapToPrev;
                // Example with LastPeriod 19, MinInterval 4 and MaxInterval 8. Period 15 with gap
                // 6 gives 21, past the horizon, so the result is 6. Period 10 gives 16, within it,
                // so the result is min(8, max(4, 9)) = 8.
                if (PeriodNumber + gapToPrev > LastPeriod)
                {
                    return gapToPrev;
                }
                return Math.Min(MaxInterval, Math.Max(MinInterval, LastPeriod - PeriodNumber));
            }
        }

        [NonPersistent]
        public int PeriodNumPrev => PeriodNumber - GapToPrev;

        [NonPersistent]
        public int PeriodNumNext => PeriodNumber + GapToNext;

        [NonPersistent]
        public int EarliestPeriod
        {
            get
            {
                if (IsOneOff)
                {
                    return FirstEventMin;
                }
                // Without Next, LastPeriod stands in as the next point, so the last occurrence
                // stays within MaxInterval of the horizon end.
                int next = Next != null ? PeriodNumNext : LastPeriod;
                if (IsFirstEvent)
                {
                    return Math.Max(FirstEventMin, next - MaxInterval);
                }
                // Example with Prev at 5, Next at 15, MinInterval 3 and MaxInterval 8: max(0,
                // max(8, 7)) = 8.
                return Math.Max(0, Math.Max(PeriodNumPrev + MinInterval, next - MaxInterval));
            }
        }

        [NonPersistent]
        public int EarliestPeriodWhenNextAlsoMoves => IsOneOff || IsFirstEvent ? FirstEventMin : Math.Max(0, PeriodNumPrev + MinInterval);

        [NonPersistent]
        public int EarliestPeriodWhenPrevAlsoMoves => IsOneOff || IsFirstEvent ? FirstEventMin : Math.Max(0, PeriodNumNext - MaxInterval);

        [NonPersistent]
        public int LatestPeriod
        {
            get
            {
                if (IsOneOff)
                {
                    return FirstEventMax;
                }
                if (IsFirstEvent)
                {
                    return Next != null ? Math.Min(FirstEventMax, PeriodNumNext - MinInterval) : FirstEventMax;
                }
                // Same example as EarliestPeriod: min(19, min(5 + 8, 15 - 3)) = 12. The occurrence
                // may therefore move within 8 to 12.
                return Next != null ? Math.Min(LastPeriod, Math.Min(PeriodNumPrev + MaxInterval, PeriodNumNext - MinInterval)) : Math.Min(LastPeriod, PeriodNumPrev + MaxInterval);
            }
        }

        [NonPersistent]
        public int LatestPeriodWhenPrevAlsoMoves
        {
            get
            {
                if (IsOneOff || IsFirstEvent)
                {
                    return LatestPeriod;
                }
                // The prev-side MaxInterval bound is dropped here, on the assumption that Prev
                // moves too.
                return Next != null ? Math.Min(LastPeriod, PeriodNumNext - MinInterval) : LastPeriod;
            }
        }

        [NonPersistent]
        public int LatestPeriodWhenNextAlsoMoves => IsOneOff || IsFirstEvent ? FirstEventMax : Math.Min(LastPeriod, PeriodNumPrev + MaxInterval);

        [NonPersistent]
        public bool CanMovePrev => EarliestPeriod < PeriodNumber;

        [NonPersistent]
        public bool CanMovePrevWhenNextAlsoMoves => EarliestPeriodWhenNextAlsoMoves < PeriodNumber;

        [NonPersistent]
        public bool CanMovePrevWhenPrevAlsoMoves => EarliestPeriodWhenPrevAlsoMoves < PeriodNumber;

        [NonPersistent]
        public bool CanMoveNext => LatestPeriod > PeriodNumber;

        [NonPersistent]
        public bool CanMoveNextWhenPrevAlsoMoves => LatestPeriodWhenPrevAlsoMoves > PeriodNumber;

        [NonPersistent]
        public bool CanMoveNextWhenNextAlsoMoves => LatestPeriodWhenNextAlsoMoves > PeriodNumber;

        /// <summary>
        /// Removing an occurrence joins its two gaps, which must stay within the maximum interval;
        /// a one-off task's only occurrence and a first event stay.
        /// </summary>
        [NonPersistent]
        public bool CanRemove
        {
            get
            {
                if (IsOneOff || IsFirstEvent)
                {
                    return false;
                }
                // Without Next, the gap to LastPeriod is used. For example, a gap of 4 before and
                // 3 after with MaxInterval 8 gives 7 ≤ 8, so removal is allowed.
                int gapAfter = Next != null ? GapToNext : LastPeriod - PeriodNumber;
                return GapToPrev + gapAfter <= MaxInterval;
            }
        }

        public override string ToString()
        {
            // Reading EarliestPeriod and LatestPeriod here needs Task and LastPeriod set.
            return string.Format("TaskOccurrence Period={0}; range={1}-{2}", PeriodNumber, EarliestPeriod, LatestPeriod);
        }
    }
}
