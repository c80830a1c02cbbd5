/*
 * Persists one task of a schedule result along with seven integer timing limits, and exposes them
 * through ITaskTimingParameter. Every setter writes its backing field first and only then calls
 * the Model base's OnPropertyChanged, so anything notified already reads the new value. Deferred
 * deletion is turned off, so deleting the object removes its row at once instead of marking it as
 * deleted.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Schedule
{
    /// <summary>
    /// The timing limits one task was scheduled with in a result (its candidate task info at the
    /// time of scheduling), so the result can be scored and edited later with the same limits.
    /// </summary>
    [DeferredDeletion(false)]
    public class ScheduleResultTaskParams : Model, ITaskTimingParameter
    {
        private ScheduleTask task;
        private int minInterval;
        private int maxInterval;
        private int targetInterval;
        private int inputPreferredInterval;
        private int firstEventMinPeriod;
        private int firstEventMaxPeriod;
        private int firstEventTargetPeriod;

        /// <summary>
        /// The session-only constructor is the one XPO uses when it loads a stored row, so the
        /// fields then come from the database.
        /// </summary>
        public ScheduleResultTaskParams(Session session) : base(session) { }

        public ScheduleResultTaskParams(Session session, ScheduleTask task) : base(session)
        {
            // Writes the field directly, so creating the object with a task raises no
            // property-changed call, unlike assigning Task afterwards.
            this.task = task;
        }

        /// <summary>
        /// ScheduleResult is a plain public field rather than a property, so assigning it raises no
        /// OnPropertyChanged; XPO still persists it as the link to the owning result.
        /// </summary>
        [Association]
        public ScheduleResult ScheduleResult;

        public ScheduleTask Task
        {
            get { return task; }
            set { task = value; OnPropertyChanged(nameof(Task), true, false); }
        }

        public int MinInterval
        {
            get { return minInterval; }
            set { minInterval = value; OnPropertyChanged(nameof(MinInterval), true, false); }
        }

        public int MaxInterval
        {
            get { return maxInterval; }
            set { maxInterval = value; OnPropertyChanged(nameof(MaxInterval), true, false); }
        }

        public int TargetInterval
        {
            get { return targetInterval; }
            set { targetInterval = value; OnPropertyChanged(nameof(TargetInterval), true, false); }
        }

        public int InputPreferredInterval
        {
            get { return inputPreferredInterval; }
            set { inputPreferredInterval = value; OnPropertyChanged(nameof(InputPreferredInterval), true, false); }
        }

        public int FirstEventMinPeriod
        {
            get { return firstEventMinPeriod; }
            set { firstEventMinPeriod = value; OnPropertyChanged(nameof(FirstEventMinPeriod), true, false); }
        }

        public int FirstEventMaxPeriod
        {
            get { return firstEventMaxPeriod; }
            set { firstEventMaxPeriod = value; OnPropertyChanged(nameof(FirstEventMaxPeriod), true, false); }
        }

        public int FirstEventTargetPeriod
        {
            get { return firstEventTargetPeriod; }
            set { firstEventTargetPeriod = value; OnPropertyChanged(nameof(FirstEventTargetPeriod), true, false); }
        }
    }
}
