using System;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Schedule
{
    /// <summary>
    /// One schedule of a decision: when each task occurs (ScheduleResultTaskOccurrences), the
    /// limits each task was scheduled with (ScheduleResultTaskParams), and the objective's total
    /// and NPV over the horizon under the calculation mode it was scored with.
    /// </summary>
    [DeferredDeletion(false)]
    public class ScheduleResult : Model
    {
        private Guid uniqueID = Guid.NewGuid();
        private string resultName;
        private double total;
        private double npvHorizon;
        private double discountRatePercent;
        private ObjectiveModeEnum calcMode;
        private bool isPreserve;
        private bool isReadOnly;

        public ScheduleResult(Session session) : base(session) { }

        public ScheduleResult(Session session, ObjectiveModeEnum calcMode, bool initialise) : base(session)
        {
            this.calcMode = calcMode;
            IsLoaded = initialise;
        }

        [Association]
        public ScheduleDecision ScheduleDecision;

        public Guid UniqueID
        {
            get { return uniqueID; }
            set { uniqueID = value; OnPropertyChanged(nameof(UniqueID), true, false); }
        }

        [Size(255)]
        public string ResultName
        {
            get { return resultName; }
            set { resultName = value; OnPropertyChanged(nameof(ResultName), true, false); }
        }

        /// <summary>
        /// The objective's value for these timings (lower is better).
        /// </summary>
        public double Total
        {
            get { return total; }
            set { total = value; OnPropertyChanged(nameof(Total), true, false); }
        }

        public double NPVHorizon
        {
            get { return npvHorizon; }
            set { npvHorizon = value; OnPropertyChanged(nameof(NPVHorizon), true, false); }
        }

        public double DiscountRatePercent
        {
            get { return discountRatePercent; }
            set { discountRatePercent = value; OnPropertyChanged(nameof(DiscountRatePercent), true, false); }
        }

        public ObjectiveModeEnum CalcMode
        {
            get { return calcMode; }
            set { calcMode = value; OnPropertyChanged(nameof(CalcMode), true, false); }
        }

        /// <summary>
        /// A preserved result is kept when the decision's results are reset.
        /// </summary>
        public bool IsPreserve
        {
            get { return isPreserve; }
            set { isPreserve = value; OnPropertyChanged(nameof(IsPreserve), true, false); }
        }

        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set { isReadOnly = value; OnPropertyChanged(nameof(IsReadOnly), true, false); }
        }

        [Association, Aggregated]
        public XPCollection<ScheduleResultTaskOccurrence> ScheduleResultTaskOccurrences => GetCollection<ScheduleResultTaskOccurrence>(nameof(ScheduleResultTaskOccurrences));

        [Association, Aggregated]
        public XPCollection<ScheduleResultTaskParams> ScheduleResultTaskParams => GetCollection<ScheduleResultTaskParams>(nameof(ScheduleResultTaskParams));

        /// <summary>
        /// Links each task's occurrences in period order (Prev, Next) and hands them the task's
        /// parameters in this result and the schedule's last period, from which their move limits
        /// follow.
        /// </summary>
        public void UpdateOcccurrencesInfo()
        {
            int lastPeriod = (ScheduleDecision?.PlanningHorizon ?? 1) - 1;
            foreach (var taskOccurrences in ScheduleResultTaskOccurrences.GroupBy(o => o.Task))
            {
                ScheduleResultTaskParams taskParams = ScheduleResultTaskParams.FirstOrDefault(p => p.Task == taskOccurrences.Key);
                ScheduleResultTaskOccurrence prev = null;
                foreach (ScheduleResultTaskOccurrence occurrence in taskOccurrences.OrderBy(o => o.PeriodNumber))
                {
                    occurrence.TaskParams = taskParams;
                    occurrence.LastPeriod = lastPeriod;
                    occurrence.Prev = prev;
                    occurrence.Next = null;
                    if (prev != null)
                    {
                        prev.Next = occurrence;
                    }
                    prev = occurrence;
                }
            }
        }
    }
}
