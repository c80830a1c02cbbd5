/*
 * Holds one task's scheduling limits and cost tables for the optimiser. Per-interval costs sit in
 * a 2-D array indexed by interval offset and cost type. Cyclic-dependent first-event costs sit in
 * one table per cost type, allocated when first needed.
 */
using System.Collections.Generic;
using ALVERO.SALVO.Maintenance;

namespace ALVERO.SALVO.Schedule
{
    public class ScheduleCandidateTaskInfo : ITaskInfo
    {
        /// <summary>
        /// Subtracted from an interval to give its row in the cost array.
        /// </summary>
        private int minPeriod = 0;
        private const byte c_TaskCostTypeMaxIndex = 8;

        /// <summary>
        /// Rows cover minPeriod..maxPeriod and columns cover cost types 0..8. For example,
        /// minPeriod 2 and maxPeriod 10 give 9 rows, and interval 5 lands in row 3.
        /// </summary>
        public ScheduleCandidateTaskInfo(ScheduleTask task, int minPeriod, int maxPeriod)
        {
            Task = task;
            IntervalCostsArray = new double[(maxPeriod - minPeriod) + 1, c_TaskCostTypeMaxIndex + 1];
            this.minPeriod = minPeriod;
        }
        public ScheduleTask Task { get; set; }
        public bool IsOneOff { get; set; }
        public bool IsManualCyclic { get; set; }
        public int DowntimeDuration { get; set; }
        public double TotalCost { get; set; }
        public double OverheadCost { get; set; }
        public double NetCost { get { return TotalCost - OverheadCost; } }
        public int LastDoneIntervalsBeforeStart { get; set; }
        public int MinInterval { get; set; }
        public int MaxInterval { get; set; }
        public int TargetInterval { get; set; }
        public int InputPreferredInterval { get; set; }
        public int Channel { get; set; }
        public bool InSeries { get; set; }
        public bool HasCyclicIndependentFirstEvent { get; set; }
        public bool HasCyclicDependentFirstEvent { get; set; }
        public int FirstEventMinPeriod { get; set; }
        public int FirstEventMaxPeriod { get; set; }
        public int FirstEventTargetPeriod { get; set; }
        public bool IsAggregatedSchedule { get; set; }
        public bool IsPlannedDirectCostCapex { get; set; }        
        public bool HasSpecialEvent { get; set; }
        public int SpecialEventPeriod { get; set; }
        public double SpecialEventCost { get; set; }

        private Dictionary<TaskCostTypeEnum, double[,]> FirstEventIntervalCosts = new Dictionary<TaskCostTypeEnum, double[,]>();

        internal double[,] IntervalCostsArray;

        /// <summary>
        /// interval must lie within the constructor's period range and the cost type's value within
        /// 0..8; otherwise the array index throws.
        /// </summary>
        public void AddIntervalCost(TaskCostTypeEnum costType, int interval, double cost)
        {
            IntervalCostsArray[(interval - this.minPeriod), (byte)costType] = cost;
        }
        public double GetCost(TaskCostTypeEnum costType, int interval)
        {
            return IntervalCostsArray[(interval - this.minPeriod), (byte)costType];
        }

        /// <summary>
        /// The table is sized from FirstEventMaxPeriod and MaxInterval at the first call for each
        /// cost type, so both must be set beforehand. FirstEventMaxPeriod 6 and MaxInterval 12 give
        /// a 9 by 13 table.
        /// </summary>
        public void AddCyclicDependentFirstEventIntervalCost(TaskCostTypeEnum costType, int firstInterval, int subsequentInterval, double cost)
        {
            if (!FirstEventIntervalCosts.ContainsKey(costType))
            {
                // Space is allocated by first interval (up to FirstEventMaxPeriod + 2) and by
                // subsequent interval (up to MaxInterval).
                var rowSize = this.FirstEventMaxPeriod + 3;
                var columnSize = this.MaxInterval + 1;
                this.FirstEventIntervalCosts.Add(costType, new double[rowSize, columnSize]);
            }
            this.FirstEventIntervalCosts[costType][firstInterval, subsequentInterval] = cost;
        }
        /// <summary>
        /// Throws KeyNotFoundException for a cost type that was never added.
        /// </summary>
        public double GetCyclicDependentFirstEventCost(TaskCostTypeEnum costType, int firstInterval, int subsequentInterval)
        {
            return this.FirstEventIntervalCosts[costType][firstInterval, subsequentInterval];
        }
    }
}
