using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;
using PeriodDisplayTypeEnum = ALVERO.SALVO.Schedule.PeriodDisplayTypeEnum;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    /// <summary>
    /// One row of the schedule grid: a task and one blob per period of the horizon (the index of
    /// each blob is its period number), showing the task's occurrences in the result.
    /// </summary>
    public class ScheduledResultRow : SimpleNotifyObject
    {
        public ScheduledResultRow(int horizon, ScheduleResult scheduleResult, ScheduleTask task)
        {
            ScheduleResult = scheduleResult;
            Task = task;
            PeriodBlobs = new ObservableCollection<ScheduledResultPeriodNumberBlob>();
            for (int i = 0; i < horizon; i++)
            {
                PeriodBlobs.Add(new ScheduledResultPeriodNumberBlob(i));
            }
        }

        public ScheduleResult ScheduleResult { get; set; }

        public ScheduleTask Task { get; set; }

        public ObservableCollection<ScheduledResultPeriodNumberBlob> PeriodBlobs { get; private set; }

        /// <summary>
        /// The limits the task was scheduled with in the result (null without a result, or when
        /// the result holds none for the task).
        /// </summary>
        public ScheduleResultTaskParams TaskParams
        {
            get { return ScheduleResult?.ScheduleResultTaskParams.FirstOrDefault(p => p.Task == Task); }
        }

        /// <summary>
        /// Puts the occurrences in their period's blob and marks, for each selected occurrence,
        /// the periods it can move to (dashed), or, when all following occurrences move with it,
        /// the periods the chain can shift to (double dashed). Every blob is reset first.
        /// </summary>
        public void UpdateOccurrences(IEnumerable<ScheduleResultTaskOccurrence> taskOccurrences, bool moveAllFollowing, BlobDisplayTypeEnum blobDisplayType, bool useDiscounting)
        {
            foreach (ScheduledResultPeriodNumberBlob periodBlob in PeriodBlobs)
            {
                periodBlob.TaskOccurrence = null;
                periodBlob.IsDashed = false;
                periodBlob.IsDoubleDashed = false;
                periodBlob.Value = string.Empty;
            }

            List<ScheduleResultTaskOccurrence> occurrences = taskOccurrences.ToList();
            foreach (ScheduleResultTaskOccurrence occurrence in occurrences.Where(o => o.PeriodNumber >= 0 && o.PeriodNumber < PeriodBlobs.Count))
            {
                ScheduledResultPeriodNumberBlob periodBlob = PeriodBlobs[occurrence.PeriodNumber];
                periodBlob.TaskOccurrence = occurrence;
                periodBlob.Value = GetBlobValue(occurrence, blobDisplayType, useDiscounting);

                if (!occurrence.IsSelected)
                    continue;

                int earliest, latest;
                if (moveAllFollowing && occurrence.Next != null)
                {
                    ScheduleResultTaskOccurrence last = occurrence;
                    while (last.Next != null)
                        last = last.Next;
                    earliest = occurrence.PeriodNumber - Math.Min(occurrence.PeriodNumber - occurrence.EarliestPeriodWhenNextAlsoMoves, last.PeriodNumber - last.EarliestPeriodWhenPrevAlsoMoves);
                    latest = occurrence.PeriodNumber + Math.Min(occurrence.LatestPeriodWhenNextAlsoMoves - occurrence.PeriodNumber, last.LatestPeriodWhenPrevAlsoMoves - last.PeriodNumber);
                }
                else
                {
                    earliest = occurrence.EarliestPeriod;
                    latest = occurrence.LatestPeriod;
                }
                for (int periodNumber = Math.Max(0, earliest); periodNumber <= Math.Min(latest, PeriodBlobs.Count - 1); periodNumber++)
                {
                    if (periodNumber != occurrence.PeriodNumber && !occurrences.Any(o => o.PeriodNumber == periodNumber))
                    {
                        if (moveAllFollowing)
                            PeriodBlobs[periodNumber].IsDoubleDashed = true;
                        else
                            PeriodBlobs[periodNumber].IsDashed = true;
                    }
                }
            }

            foreach (ScheduledResultPeriodNumberBlob periodBlob in PeriodBlobs)
            {
                periodBlob.Refresh();
            }
        }

        /// <summary>
        /// The text of an occurrence's blob: its downtime, its planned cost (less the shared
        /// overhead for NetPlannedCost; discounted to the start at the schedule's rate when asked),
        /// or the intervals before and after it.
        /// </summary>
        private string GetBlobValue(ScheduleResultTaskOccurrence occurrence, BlobDisplayTypeEnum blobDisplayType, bool useDiscounting)
        {
            switch (blobDisplayType)
            {
                case BlobDisplayTypeEnum.DowntimeDuration:
                    return Task.ShutdownDuration.ToString();
                case BlobDisplayTypeEnum.PlannedCost:
                case BlobDisplayTypeEnum.NetPlannedCost:
                    double cost = Task.PlannedCost - (blobDisplayType == BlobDisplayTypeEnum.NetPlannedCost ? Task.OverheadCost : 0);
                    ScheduleDecision decision = ScheduleResult?.ScheduleDecision ?? Task.ScheduleDecision;
                    if (useDiscounting && decision != null)
                    {
                        double discountRate = (Math.Pow(1 + decision.DiscountRatePercentPerYear / 100, 1 / decision.CustomTimeUnitsPerYear) - 1) * 100;
                        cost *= Objective.DiscountFact(occurrence.PeriodNumber, discountRate);
                    }
                    return cost.ToString("#,##0");
                case BlobDisplayTypeEnum.Timings:
                    return string.Format("{0}/{1}", occurrence.GapToPrev, occurrence.GapToNext);
                default:
                    return string.Empty;
            }
        }
    }

    /// <summary>
    /// One period cell of a schedule row: the occurrence in it (if any), what it shows and how it
    /// is coloured.
    /// </summary>
    public class ScheduledResultPeriodNumberBlob : SimpleNotifyObject
    {
        private bool isBlobSelected;

        public ScheduledResultPeriodNumberBlob(int periodNumber)
        {
            PeriodNumber = periodNumber;
            Value = string.Empty;
        }

        public int PeriodNumber { get; set; }

        public ScheduleResultTaskOccurrence TaskOccurrence { get; set; }

        public string Value { get; set; }

        public bool IsDashed { get; set; }

        public bool IsDoubleDashed { get; set; }

        /// <summary>
        /// Occurrences shown in red only (the conclusion's side by side schedules).
        /// </summary>
        public bool OnlyRed { get; set; }

        /// <summary>
        /// An empty slot picked for inserting an occurrence.
        /// </summary>
        public bool IsBlobSelected
        {
            get { return isBlobSelected; }
            set
            {
                isBlobSelected = value;
                OnPropertyChanged("IsBlobSelected");
                OnPropertyChanged("Background");
            }
        }

        public Brush Background
        {
            get
            {
                if (TaskOccurrence != null)
                {
                    if (OnlyRed)
                        return Brushes.Red;
                    return TaskOccurrence.IsSelected ? Brushes.Orange : Brushes.SteelBlue;
                }
                if (IsBlobSelected)
                    return Brushes.Gold;
                if (IsDashed || IsDoubleDashed)
                    return Brushes.LightGray;
                return Brushes.Transparent;
            }
        }

        public Brush Foreground
        {
            get { return TaskOccurrence != null ? Brushes.White : Brushes.Black; }
        }

        internal void Refresh()
        {
            OnPropertyChanged("TaskOccurrence");
            OnPropertyChanged("Value");
            OnPropertyChanged("IsDashed");
            OnPropertyChanged("IsDoubleDashed");
            OnPropertyChanged("Background");
            OnPropertyChanged("Foreground");
        }

        /// <summary>
        /// The heading of a period column: the period's number (TimeUnitNumber), the time unit and
        /// number (Short, "Month 5"), or with the calendar month or year it starts in (Detailed,
        /// "Month 5 (May 2024)", when the schedule has a start date).
        /// </summary>
        public static string GetPeriodName(string customTimeUnitName, double customTimeUnitsPerYear, DateTime? scheduleStartDate, int periodNumber, PeriodDisplayTypeEnum periodDisplayType)
        {
            switch (periodDisplayType)
            {
                case PeriodDisplayTypeEnum.TimeUnitNumber:
                    return (periodNumber + 1).ToString();
                case PeriodDisplayTypeEnum.Short:
                    return string.Format("{0} {1}", customTimeUnitName, periodNumber + 1);
                default:
                    if (scheduleStartDate == null || customTimeUnitsPerYear <= 0)
                        return string.Format("{0} {1}", customTimeUnitName, periodNumber + 1);
                    DateTime start = scheduleStartDate.Value.AddDays(Math.Round(periodNumber * 365.25 / customTimeUnitsPerYear));
                    return string.Format("{0} {1} ({2})", customTimeUnitName, periodNumber + 1, start.ToString(customTimeUnitsPerYear > 1 ? "MMM yyyy" : "yyyy"));
            }
        }
    }
}
