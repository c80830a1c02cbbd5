/*
 * Represents one complete schedule as a list of per-task schedulings, one for each task
 * definition, and scores it through a shared Objective. Total is computed on first read and cached
 * together with the NPV and the discount rate. Mutate clones the candidate and changes a
 * temperature-scaled number of task schedulings. SetExpensive rebuilds first occurrences and
 * intervals by least-used choice, and GetScheduleResult turns the schedule into ScheduleResult
 * records in an XPO Session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using System.Text;

namespace ALVERO.SALVO.Schedule
{
    public class ScheduleCandidate : IOptimiserCandidate
    {
        /// <summary>
        /// Shared by reference with every clone, so its NPV and discount rate come from whichever
        /// candidate it calculated last.
        /// </summary>
        private Objective objectiveFunction = default(Objective);
        internal Objective ObjectiveFunction
        {
            get { return objectiveFunction; }
            set { objectiveFunction = value; }
        }

        private List<ScheduleCandidateTaskScheduling> taskSchedulings;
        public List<ScheduleCandidateTaskScheduling> TaskSchedulings
        {
            get { return taskSchedulings; }
            set { taskSchedulings = value; }
        }

        private List<ScheduleCandidateTaskInfo> taskDefinitions;
        public List<ScheduleCandidateTaskInfo> TaskDefinitions
        {
            get { return taskDefinitions; }
            set { taskDefinitions = value; }
        }

        /// <summary>
        /// False after construction and after SetExpensive, and set once Total is calculated.
        /// Changing TaskSchedulings directly does not clear it.
        /// </summary>
        private Boolean totalIsCalculated;
        private Random randomNumberGenerator;
        public Random RandomNumberGenerator
        {
            get { return this.randomNumberGenerator; }
            set { this.randomNumberGenerator = value; }
        }
        private double total;
        public double Total
        {
            get
            {
                // The NPV and discount rate are taken from the objective right after
                // CalcOptimizer, because the objective is shared between clones.
                if (!this.totalIsCalculated)
                {
                    this.total = this.ObjectiveFunction.CalcOptimizer(this.TaskSchedulings.ToList<ITaskSchedulingDefinition>());
                    this.discountRate = this.ObjectiveFunction.DiscountRatePercentPerYear;                    
                    this.npvHorizon = this.ObjectiveFunction.NPV;
                    this.totalIsCalculated = true;
                }
                return this.total;
            }
        }

        private double npvHorizon;
        public double NPVHorizon
        {
            get
            {
                // Forces the Total calculation, which is what fills npvHorizon.
                if (!this.totalIsCalculated)
                {
                    var x = this.Total;
                }
                return this.npvHorizon;
            }
        }
        private double discountRate;
        /// <summary>
        /// Zero until Total has been calculated.
        /// </summary>
        public double DiscountRate
        {
            get { return this.discountRate; }
        }
        public int ElementCount
        {
            get { return this.TaskDefinitions.Count; }
        }
        /// <summary>
        /// Builds the starting schedule with one scheduling per task definition, in the same order,
        /// each set from its definition's targets.
        /// </summary>
        internal ScheduleCandidate(Random randomNumberGenerator, Objective objectiveFunction, List<ScheduleCandidateTaskInfo> taskDefinitions)
        {
            this.RandomNumberGenerator = randomNumberGenerator;
            ObjectiveFunction = objectiveFunction;
            this.TaskDefinitions = taskDefinitions;
            this.TaskSchedulings = new List<ScheduleCandidateTaskScheduling>();

            foreach (var taskDefinition in this.TaskDefinitions)
            {
                #region ALVERO: Creation of Schedule candidates 
                var tempTaskSchedule = new ScheduleCandidateTaskScheduling(randomNumberGenerator, taskDefinition);
                this.TaskSchedulings.Add(tempTaskSchedule);
                #endregion
            }
        }
        /// <summary>
        /// Used by Clone. The generator, the objective and the definition list are shared, but each
        /// scheduling is copied, so mutating the clone leaves the source unchanged.
        /// </summary>
        private ScheduleCandidate(Random randomNumberGenerator, Objective objectiveFunction, List<ScheduleCandidateTaskInfo> taskDefinitions, List<ScheduleCandidateTaskScheduling> seedTaskSchedulings)
        {
            this.RandomNumberGenerator = randomNumberGenerator;
            ObjectiveFunction = objectiveFunction;
            this.TaskDefinitions = taskDefinitions;
            this.TaskSchedulings = new List<ScheduleCandidateTaskScheduling>();
            foreach (var seedTaskScheduling in seedTaskSchedulings)
            {
                #region ALVERO: Creation of Schedule candidates 
                var tempTaskSchedule = seedTaskScheduling.Clone();
                this.TaskSchedulings.Add(tempTaskSchedule);
                #endregion
            }
        }

        /// <summary>
        /// Receives the optimiser's start and final mutation rates. The mutation count is round(T ×
        /// (start − final) / T0) + final. With T0 10000, T 5000, start 20 and final 2, that is
        /// round(5000 × 18 / 10000) + 2 = 11. Indexes are drawn with replacement, so one task may
        /// be mutated several times.
        /// </summary>
        public IOptimiserCandidate Mutate(double temperature, double initialTemperature, int initialMutationRate, int minimumMutationRate)
        {
            ScheduleCandidate tempCandidate = (ScheduleCandidate)this.Clone();
            var tempMutationRate = initialMutationRate - minimumMutationRate;
            if (tempMutationRate < 0)
            {
                tempMutationRate = 0;
            }

            // ****************************************
            // *            Mutate Time                *
            // ******************************************

            var temporaryMutationRate = Convert.ToInt32(Math.Round((temperature * tempMutationRate) / initialTemperature, 0)) + minimumMutationRate;
            for (var i = 1; i <= temporaryMutationRate; i++)
            {
                var skedindex = this.RandomNumberGenerator.Next(this.TaskSchedulings.Count);
                tempCandidate.TaskSchedulings[skedindex].Mutate();
            }

            return tempCandidate;
        }

        /// <summary>
        /// The copy starts with Total uncalculated, so it is scored afresh on its first read.
        /// </summary>
        public IOptimiserCandidate Clone()
        {
            return new ScheduleCandidate(this.RandomNumberGenerator, this.ObjectiveFunction, this.TaskDefinitions, this.TaskSchedulings);
        }

        /// <summary>
        /// Concatenates P{interval}N{first} for every scheduling in list order; for example,
        /// interval 12 with first occurrence 3 gives P12N3. AddBest uses the result to drop
        /// identical schedules.
        /// </summary>
        public string GetHash()
        {
            StringBuilder result = new StringBuilder();
            foreach (var element in this.TaskSchedulings)
            {
                result.Append(string.Format("P{0}N{1}", element.CyclicInterval, element.FirstOccurrence));
            }
            return result.ToString();
        }

        /// <summary>
        /// Rebuilds the schedule without any random draws: first occurrences come first, then
        /// cyclic intervals, each chosen by LeastUsed so that tasks spread over their allowed
        /// ranges.
        /// </summary>
        public void SetExpensive()
        {
            this.totalIsCalculated = false;
            Dictionary<Int32, Int32> usedoccurrences = new Dictionary<Int32, Int32>();
            foreach (ScheduleCandidateTaskScheduling taskscheduling in TaskSchedulings)
            {

                // A task with a first-event window, or a one-off task, starts at
                // FirstEventMinPeriod. A task already past its MaxInterval starts at period 0.
                if (taskscheduling.TaskDefinition.IsOneOff || taskscheduling.TaskDefinition.HasCyclicIndependentFirstEvent || taskscheduling.TaskDefinition.HasCyclicDependentFirstEvent)
                {
                    taskscheduling.FirstOccurrence = taskscheduling.TaskDefinition.FirstEventMinPeriod;
                }
                else if ((taskscheduling.TaskDefinition.MaxInterval - taskscheduling.TaskDefinition.LastDoneIntervalsBeforeStart) < 0)
                {
                    taskscheduling.FirstOccurrence = 0;
                }
                else if (taskscheduling.TaskDefinition.MinInterval - taskscheduling.TaskDefinition.LastDoneIntervalsBeforeStart < 0)
                {
                    // The window 0..upper is shifted to 1..upper+1 for LeastUsed and the result is
                    // shifted back, so a pick of 1 means period 0.
                    var upper = taskscheduling.TaskDefinition.MaxInterval - taskscheduling.TaskDefinition.LastDoneIntervalsBeforeStart;
                    var lower = 0;
                    taskscheduling.FirstOccurrence = ScheduleCalcUtils.LeastUsed(usedoccurrences, lower + 1, upper + 1) - 1;
                }
                else
                {
                    // Example: MinInterval 6, MaxInterval 12, last done 4 intervals before start.
                    // The window is 2..8, LeastUsed on 3..9 returns 3 from an empty dictionary,
                    // and the task gets period 2.
                    var upper = taskscheduling.TaskDefinition.MaxInterval - taskscheduling.TaskDefinition.LastDoneIntervalsBeforeStart;
                    var lower = (taskscheduling.TaskDefinition.MinInterval - taskscheduling.TaskDefinition.LastDoneIntervalsBeforeStart);
                    taskscheduling.FirstOccurrence = ScheduleCalcUtils.LeastUsed(usedoccurrences, lower + 1, upper + 1) - 1;
                }
            }
            // Intervals are counted separately from first occurrences, so picks in one pass do not
            // weigh on the other.
            usedoccurrences.Clear();
            foreach (ScheduleCandidateTaskScheduling taskscheduling in TaskSchedulings)
            {
                if (!taskscheduling.TaskDefinition.IsOneOff)
                {
                    taskscheduling.CyclicInterval = ScheduleCalcUtils.LeastUsed(usedoccurrences, taskscheduling.TaskDefinition.MinInterval, taskscheduling.TaskDefinition.MaxInterval);
                }
            }

        }

        /// <summary>
        /// Aggregated-schedule tasks are left out. Every other task gets its first occurrence, then
        /// one more every CyclicInterval while the period stays below horizon: first 3, interval 12
        /// and horizon 40 give 3, 15, 27 and 39. The first occurrence is added even when it is at
        /// or beyond horizon. TaskDefinition must be a ScheduleCandidateTaskInfo, or the cast
        /// throws.
        /// </summary>
        public ScheduleResult GetScheduleResult(Session session, string name, int horizon, double discountRatePercent)
        {
            ScheduleResult result = new ScheduleResult(session, this.objectiveFunction.calcMode, true);
            result.ResultName = name;
            // Reading Total runs the objective calculation if it has not run yet.
            result.Total = this.Total;
            result.NPVHorizon = this.NPVHorizon;
            // Taken from the argument, not from the cached DiscountRate.
            result.DiscountRatePercent = discountRatePercent;
            ScheduleResultTaskOccurrence scheduleResultTaskOccurrence;
            // get the Task Occurrences.
            foreach (ScheduleCandidateTaskScheduling taskScheduling in this.TaskSchedulings)
            {
                if (!taskScheduling.TaskDefinition.IsAggregatedSchedule)
                {
                    // the task occurrence.
                    scheduleResultTaskOccurrence = new ScheduleResultTaskOccurrence(session, ((ScheduleCandidateTaskInfo)taskScheduling.TaskDefinition).Task, taskScheduling.FirstOccurrence);
                    // add first event task occurrence.
                    result.ScheduleResultTaskOccurrences.Add(scheduleResultTaskOccurrence);
                    // add any cyclic task occurrences
                    if (taskScheduling.CyclicInterval > 0)
                    {
                        var period = taskScheduling.FirstOccurrence + taskScheduling.CyclicInterval;
                        while (period < horizon)
                        {
                            scheduleResultTaskOccurrence = new ScheduleResultTaskOccurrence(session, ((ScheduleCandidateTaskInfo)taskScheduling.TaskDefinition).Task, period);
                            result.ScheduleResultTaskOccurrences.Add(scheduleResultTaskOccurrence);
                            period = period + taskScheduling.CyclicInterval;
                        }
                    }

                    // then get the task parameters at the time of scheduling.
                    var scheduleResultTaskParams = new ScheduleResultTaskParams(session, ((ScheduleCandidateTaskInfo)taskScheduling.TaskDefinition).Task);
                    // Copies the definition's limits so the result records the parameters this
                    // schedule was built with.
                    scheduleResultTaskParams.MinInterval = taskScheduling.TaskDefinition.MinInterval;
                    scheduleResultTaskParams.MaxInterval = taskScheduling.TaskDefinition.MaxInterval;
                    scheduleResultTaskParams.TargetInterval = taskScheduling.TaskDefinition.TargetInterval;                    
                    scheduleResultTaskParams.InputPreferredInterval = taskScheduling.TaskDefinition.InputPreferredInterval;
                    scheduleResultTaskParams.FirstEventMinPeriod = taskScheduling.TaskDefinition.FirstEventMinPeriod;
                    scheduleResultTaskParams.FirstEventMaxPeriod = taskScheduling.TaskDefinition.FirstEventMaxPeriod;
                    scheduleResultTaskParams.FirstEventTargetPeriod = taskScheduling.TaskDefinition.FirstEventTargetPeriod;

                    result.ScheduleResultTaskParams.Add(scheduleResultTaskParams);
                }
            }
            return result;
        }

    }
}
