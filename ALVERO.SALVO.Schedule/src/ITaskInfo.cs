using System.Linq;

namespace ALVERO.SALVO.Schedule
{
    /// <summary>
    /// Interface for data required to decide how often to do a job. Only requirement is that 
    /// we can determine cost (value) for a particular number of intervals and how many times 
    /// the task can/should be scheduled.
    /// Implemented generally using a TaskInfo class or directly in, for example, the maintenance
    /// module where the number of intervals involved may be greater than an integer.
    /// </summary>
    public interface ITaskInfo
    {
        bool IsOneOff { get; set; }
        bool IsManualCyclic { get; set; }
        int DowntimeDuration { get; set; }
        double TotalCost { get; set; }
        double OverheadCost { get; set; }
        /// <summary>
        /// NetCost has no setter, so it is derived by the implementer rather than assigned; callers
        /// must set the cost inputs instead.
        /// </summary>
        double NetCost { get; }
        int LastDoneIntervalsBeforeStart { get; set; }
        int MinInterval { get; set; }
        int MaxInterval { get; set; }
        int TargetInterval { get; set; }
        int InputPreferredInterval { get; set; }
        int Channel { get; set; }
        bool InSeries { get; set; }
        bool HasCyclicIndependentFirstEvent { get; set; }
        bool HasCyclicDependentFirstEvent { get; set; }
        int FirstEventMinPeriod { get; set; }
        int FirstEventMaxPeriod { get; set; }
        int FirstEventTargetPeriod { get; set; }
        bool IsPlannedDirectCostCapex { get; set; }
        /// <summary>
        /// Interval counts are passed as int, so an implementer whose own interval count exceeds
        /// int range must map it down before answering.
        /// </summary>
        double GetCost(TaskCostTypeEnum costType, int interval);
        /// <summary>
        /// Costs a first event at one interval followed by repeats at another, used when
        /// HasCyclicDependentFirstEvent is set.
        /// </summary>
        double GetCyclicDependentFirstEventCost(TaskCostTypeEnum costType, int firstInterval, int subsequentInterval);
        bool IsAggregatedSchedule { get; set; }

        /// <summary>
        /// Some project definitions have special repair/events which require consideration
        /// on top of the above.
        /// </summary>
        bool HasSpecialEvent { get; set; }
        /// <summary>
        /// Not to be applied to GetCost, etc.
        /// </summary>
        int SpecialEventPeriod { get; set; }
        /// <summary>Not to be applied to GetCost, etc.</summary>
        double SpecialEventCost { get; set; }
  }

    /// <summary>
    /// Practical defining a task and when it is next scheduled (interval from Now
    /// and last done long since).
    /// </summary>
    public interface ITaskSchedulingDefinition
    {
        int FirstOccurrence { get; set; }
        int CyclicInterval { get; set; }
        /// <summary>
        /// The interface holds the cost data; this pairs it with a placement of FirstOccurrence and
        /// CyclicInterval.
        /// </summary>
        ITaskInfo TaskDefinition { get; set; }
    }
} // End namespace
