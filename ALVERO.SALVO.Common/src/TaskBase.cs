using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A task placed in a plan (a Schedule or Stamp work bank item): its timing limits in plan
    /// periods. The modules give the values.
    /// </summary>
    public abstract class TaskBase : Model
    {
        protected TaskBase()
        {
        }

        protected TaskBase(Session session)
            : base(session)
        {
        }

        public virtual bool IsOneOff => false;
        public virtual bool IsOptional { get; set; }
        public virtual bool HasFirstEvent { get; set; }
        public virtual bool HasIndependentFirstEvent { get; set; }
        public virtual bool AssetEndsWithinPlan { get; set; }
        public virtual int VirtualAge { get; set; }
        public virtual int PreferredInterval { get; set; }
        public virtual int MinIntervalActual { get; set; }
        public virtual int MaxIntervalActual { get; set; }
        public virtual int EarliestUpgradeActual { get; set; }
        public virtual int LatestUpgradeActual { get; set; }

        /// <summary>
        /// The earliest and latest upgrade periods counted from 0 (the Actual values count from 1).
        /// </summary>
        public int EarliestUpgradeActual0Based => EarliestUpgradeActual - 1;
        public int LatestUpgradeActual0Based => LatestUpgradeActual - 1;
        public virtual int PlanningHorizonPeriod { get; set; }
        public virtual int TaskLastValidPlanPeriod { get; set; }

        /// <summary>
        /// The decision version whose study feeds the task (none for a manual task), its selected
        /// scenario and the feeder it exposes.
        /// </summary>
        public abstract Scenario Scenario { get; set; }
        public abstract DecisionVersion DecisionVersion { get; set; }
        public abstract IScheduleFeeder ScheduleFeeder { get; }
        public abstract bool HasFeederStudy { get; }

        /// <summary>
        /// Factors from the feeder's time and downtime units to those of the plan.
        /// </summary>
        public abstract double TimeMultiplierScheduleToTask { get; }
        public abstract double DowntimeMultiplierScheduleToTask { get; }

        /// <summary>
        /// Drops the results of the plan the task is in.
        /// </summary>
        protected abstract void InvalidatePlan();

        /// <summary>
        /// Reports a change of a task value, with what it invalidates.
        /// </summary>
        protected abstract void TaskPropertyChanged(string propertyName);
        protected abstract void TaskPropertyChanged(string propertyName, bool invalidatesTaskCalculation, bool invalidatesPlan, bool isPersistent, bool fireEvents = true);
    }

    /// <summary>
    /// The timings a task is planned with.
    /// </summary>
    public abstract class TimingsBase<TTask> where TTask : TaskBase
    {
        protected TimingsBase(TTask task)
        {
            Task = task;
        }

        public TTask Task { get; }

        public virtual int InputPreferredInterval { get; set; }
        public virtual int MinInterval { get; set; }
        public virtual int MaxInterval { get; set; }
        public virtual int FirstEventMinPeriod { get; set; }
        public virtual int FirstEventMaxPeriod { get; set; }
    }
}
