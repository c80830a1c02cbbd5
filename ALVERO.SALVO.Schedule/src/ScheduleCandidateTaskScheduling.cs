/*
 * Holds the two decision values for one task: the first occurrence period and the cyclic interval,
 * which is 0 for one-off tasks. The constructor sets both from the task's targets, Clone copies
 * them while sharing the definition and the generator, and Mutate changes one of them at random
 * within the task's limits.
 */
using System;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;

namespace ALVERO.SALVO.Schedule
{
    public class ScheduleCandidateTaskScheduling : ITaskSchedulingDefinition
    {
        private Random randomNumberGenerator;
        public Random RandomNumberGenerator
        {
            get { return this.randomNumberGenerator; }
            set { this.randomNumberGenerator = value; }
        }

        private int firstOccurrence;
        public int FirstOccurrence
        {
            get { return firstOccurrence; }
            set { firstOccurrence = value; }
        }
        private int cyclicInterval;
        public int CyclicInterval
        {
            get { return cyclicInterval; }
            set { cyclicInterval = value; }
        }
        private ITaskInfo taskDefinition;
        public ITaskInfo TaskDefinition
        {
            get { return taskDefinition; }
            set { taskDefinition = value; }
        }

        /// <summary>
        /// A cyclic task without a first-event window starts at TargetInterval minus
        /// LastDoneIntervalsBeforeStart, so target 12 with last done 4 gives period 8. When that
        /// difference is not positive, the task starts at 0.
        /// </summary>
        public ScheduleCandidateTaskScheduling(Random randomNumberGenerator, ITaskInfo taskDefinition)
        {
            this.RandomNumberGenerator = randomNumberGenerator;
            TaskDefinition = taskDefinition;
            // initial generation for a group of candidates.
            if (taskDefinition.IsOneOff)
            {
                FirstOccurrence = taskDefinition.FirstEventTargetPeriod;
                CyclicInterval = 0;
            }
            else
            {
                //------------Assing intial values to variables.
                CyclicInterval = taskDefinition.TargetInterval;
                if (taskDefinition.HasCyclicIndependentFirstEvent || taskDefinition.HasCyclicDependentFirstEvent)
                {
                    FirstOccurrence = taskDefinition.FirstEventTargetPeriod;
                }
                else if (taskDefinition.TargetInterval - taskDefinition.LastDoneIntervalsBeforeStart > 0)
                {
                    FirstOccurrence = taskDefinition.TargetInterval - taskDefinition.LastDoneIntervalsBeforeStart;
                }
                else
                {
                    FirstOccurrence = 0;
                }
            }
        }

        /// <summary>
        /// The constructor first sets default values, which the initializer then overwrites with
        /// this instance's values.
        /// </summary>
        public ScheduleCandidateTaskScheduling Clone()
        {
            return new ScheduleCandidateTaskScheduling(this.RandomNumberGenerator, this.TaskDefinition)
            {
                FirstOccurrence = this.FirstOccurrence,
                CyclicInterval = this.CyclicInterval
            };
        }

        /// <summary>
        /// One-off tasks whose first-event window is a single period never change. Other one-off
        /// tasks always move their first occurrence; cyclic tasks do so half the time and otherwise
        /// change their interval.
        /// </summary>
        public void Mutate()
        {
            // ---------First Occurence of Task.
            var forceCyclicMutation = true;
            if (!(TaskDefinition.IsOneOff && this.TaskDefinition.FirstEventMinPeriod == TaskDefinition.FirstEventMaxPeriod))
            {
                if (TaskDefinition.IsOneOff || (this.RandomNumberGenerator.Next(2) == 1))
                {
                    forceCyclicMutation = false;
                    int iNewFirst, iLower;
                    if (TaskDefinition.IsOneOff || TaskDefinition.HasCyclicIndependentFirstEvent || TaskDefinition.HasCyclicDependentFirstEvent)
                    {
                        iLower = TaskDefinition.FirstEventMinPeriod;
                    }
                    else
                    {
                        iLower = TaskDefinition.MinInterval - TaskDefinition.LastDoneIntervalsBeforeStart;
                    }
                    // Bounds below 1 are clamped to 0, so the draw never gives a negative period.
                    if (iLower < 1)
                    {
                        iLower = 0;
                    }
                    int iUpper;
                    if (TaskDefinition.IsOneOff || TaskDefinition.HasCyclicIndependentFirstEvent || TaskDefinition.HasCyclicDependentFirstEvent)
                    {
                        iUpper = TaskDefinition.FirstEventMaxPeriod;
                    }
                    else
                    {
                        iUpper = TaskDefinition.MaxInterval - TaskDefinition.LastDoneIntervalsBeforeStart;
                    }
                    if (iUpper < 1)
                    {
                        iUpper = 0;
                    }
                    // When there is no room to move, the first occurrence is pinned to the lower
                    // bound and the interval is mutated instead.
                    if (iLower >= iUpper)
                    {
                        FirstOccurrence = iLower;
                        forceCyclicMutation = true;
                    }
                    if (!forceCyclicMutation)
                    {
                        // mutate first event
                        var maxMinDiff = iUpper - iLower;
                        // Redraws uniformly in iLower..iUpper until the value differs from the
                        // current one; the range here holds at least two values.
                        do
                        {
                            iNewFirst = this.RandomNumberGenerator.Next(maxMinDiff + 1) + iLower;
                        } while (iNewFirst == FirstOccurrence);
                        this.FirstOccurrence = iNewFirst;
                    }
                }
            }
            // mutate cyclic interval.
            if (!(forceCyclicMutation == false || taskDefinition.IsOneOff || (taskDefinition.MinInterval == taskDefinition.MaxInterval)))
            {
                // Reached only when the first occurrence was not changed, the task is cyclic, and
                // MinInterval differs from MaxInterval. Example: with range 10..14 and a current
                // interval of 12, it redraws Next(5)+10 until the result is not 12. A current
                // interval of 0 stays 0.
                int iNew = this.CyclicInterval;
                if ((this.CyclicInterval > 0) && (this.TaskDefinition.MaxInterval - this.TaskDefinition.MinInterval > 0))
                {
                    while (iNew == this.CyclicInterval)
                    {
                        iNew = this.RandomNumberGenerator.Next(this.TaskDefinition.MaxInterval - this.TaskDefinition.MinInterval + 1) + this.TaskDefinition.MinInterval;
                    }
                }
                CyclicInterval = iNew;
            }
        }
    }
}
