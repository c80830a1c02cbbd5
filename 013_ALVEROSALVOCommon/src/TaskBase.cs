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
