using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    /// <summary>
    /// One schedule of the decision as listed on the conclusion page: whether it is drawn in the
    /// results chart, and its objective function scored over its occurrences.
    /// </summary>
    public class SelectableScheduleResult : SimpleNotifyObject
    {
        private ScheduleResult scheduleResult;
        private bool includeInChart;

        public SelectableScheduleResult(bool includeInChart)
        {
            this.includeInChart = includeInChart;
        }

        public ScheduleResult ScheduleResult
        {
            get { return scheduleResult; }
            set
            {
                scheduleResult = value;
                ObjectiveFunction = null;
                OnPropertyChanged("ScheduleResult");
            }
        }

        public bool IncludeInChart
        {
            get { return includeInChart; }
            set
            {
                if (includeInChart != value)
                {
                    includeInChart = value;
                    OnPropertyChanged("IncludeInChart");
                }
            }
        }

        /// <summary>
        /// The objective function of the result, with the cost arrays of its last calculation;
        /// null until CalcOptimiserAsNeeded runs.
        /// </summary>
        internal Objective ObjectiveFunction { get; private set; }

        /// <summary>
        /// Scores the result once: the objective with the limits the tasks were scheduled with,
        /// its solution set from the occurrences within the horizon.
        /// </summary>
        public void CalcOptimiserAsNeeded()
        {
            if (ObjectiveFunction != null)
                return;

            ScheduleDecision decision = ScheduleResult.ScheduleDecision;
            Objective objective = decision.GetObjectiveFunctionResult(ScheduleResult);
            Dictionary<ScheduleTask, int> taskIndex = new Dictionary<ScheduleTask, int>();
            foreach (ScheduleTask task in decision.Tasks)
            {
                if (!taskIndex.ContainsKey(task))
                    taskIndex.Add(task, taskIndex.Count);
            }
            objective.ResetSolution(decision.Tasks.Count, decision.PlanningHorizon);
            foreach (ScheduleResultTaskOccurrence occurrence in ScheduleResult.ScheduleResultTaskOccurrences.Where(o => o.PeriodNumber < Math.Min(decision.PlanningHorizon, 256)))
            {
                objective.Solution[taskIndex[occurrence.Task], occurrence.PeriodNumber] = true;
            }
            objective.Calculate();
            ObjectiveFunction = objective;
        }
    }
}
