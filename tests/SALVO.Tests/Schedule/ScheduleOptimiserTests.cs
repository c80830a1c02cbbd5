/*
 * xUnit creates one instance of the class for each test, so every test gets its own in-memory
 * database and unit of work, and Dispose releases both. Tasks are entered by hand through
 * AddService or imported from a calculated inspection study. The tests then assemble a schedule at
 * preferred seed timings or optimise it, and read each result back as the sorted periods in which
 * a task occurs. The lower-level tests build the Objective and Optimiser themselves. That needs
 * CalculateTasks first, and the seed candidate is built from each task's candidate info and an
 * objective over the same infos.
 */
using System;
using System.ComponentModel;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Schedule;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.Schedule
{
    /// <summary>
    /// Schedules made in a unit of work over an in-memory SQLite database, their tasks entered or
    /// fed from another module's study, assembled at the seed timings and optimised as the
    /// schedule editor does behind its licence check.
    /// </summary>
    public class ScheduleOptimiserTests : IDisposable
    {
        /// <summary>
        /// AutoCreateOption.DatabaseAndSchema creates the tables on first use. The re-scoring test
        /// also opens a second unit of work over this same layer to read back what was committed.
        /// </summary>
        private readonly IDataLayer layer = XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=:memory:", AutoCreateOption.DatabaseAndSchema);
        private readonly UnitOfWork uow;

        public ScheduleOptimiserTests()
        {
            uow = new UnitOfWork(layer);
        }

        public void Dispose()
        {
            // The unit of work is disposed before the data layer it uses.
            uow.Dispose();
            layer.Dispose();
        }

        /// <summary>
        /// Two years in months, seeded so runs repeat, with no shutdown penalty.
        /// </summary>
        private ScheduleDecision NewSchedule()
        {
            // A shutdown penalty rate of 0 means shutdowns add nothing to the total unless a test
            // sets a rate, as the stepped rate test does.
            return new ScheduleDecision(uow, true)
            {
                ScheduleName = "Pumps",
                VersionRef = "v1",
                PlanningHorizon = 24,
                CustomTimeUnitsPerYear = 12,
                ScheduleStartDate = new DateTime(2024, 1, 1),
                ShutdownPenaltyRate = 0,
                RandomSeed = 1,
            };
        }

        /// <summary>
        /// A service entered by hand: 400 of work and 600 of overhead an occasion (the overhead
        /// is shared by the tasks done in the same period), 3 to 8 months apart, and 50 a month
        /// more for each month it is left past its preferred interval.
        /// </summary>
        private static ScheduleTask AddService(ScheduleDecision schedule, string id, int preferredInterval)
        {
            // The id is stored as the AssetGroupID, which the re-scoring test uses to find the
            // task's occurrences. The preferred interval also fixes the seed timing: an interval
            // of 4 puts the task at periods 4, 8, 12, 16 and 20.
            ScheduleTask task = schedule.AddNewCyclicTask();
            task.AssetGroupID = id;
            task.PlannedTaskName = "Service";
            task.PlannedCost = 1000;
            task.OverheadCost = 600;
            task.MinInterval = 3;
            task.MaxInterval = 8;
            task.PreferredInterval = preferredInterval;
            task.ConsequencesOfDelay = 50;
            return task;
        }

        /// <summary>
        /// Gives a task's periods in a result, sorted ascending. The array is empty when the result
        /// never schedules the task.
        /// </summary>
        private static int[] Periods(ScheduleResult result, ScheduleTask task) =>
            result.ScheduleResultTaskOccurrences.Where(o => o.Task == task).Select(o => o.PeriodNumber).OrderBy(p => p).ToArray();

        [Fact]
        public void LicenceChecksRefuseWithoutALicence()
        {
            // Without a licence, the check answers false and the parameterless constructor throws
            // LicenseException. The unit of work constructor used everywhere else is not refused.
            Assert.False(ScheduleDecisionL.IsLicensed());
            Assert.Throws<LicenseException>(() => new ScheduleDecision());
        }

        [Fact]
        public void OptimisedScheduleKeepsTheCrewLimitAndBeatsTheSeedTimings()
        {
            ScheduleDecision schedule = NewSchedule();
            // Each service needs one of the two fitters of the crew.
            var crew = new ScheduleResource(uow, true) { ResourceName = "Crew", NumberAvailable = 2 };
            schedule.Resources.Add(crew);
            // The three services prefer intervals of 4, 5 and 7 months and get the ids P4, P5 and
            // P7.
            ScheduleTask[] tasks = new[] { 4, 5, 7 }.Select(i => AddService(schedule, "P" + i, i)).ToArray();
            foreach (ScheduleTask task in tasks)
            {
                task.HasResources = true;
                task.RequiredResources.Add(new ScheduleTaskResource(uow, true) { ScheduleResource = crew, Required = 1 });
            }

            ScheduleResult seed = schedule.AssembleSchedule(ScheduleSeedCandidateTimingEnum.Preferred);
            ScheduleResult optimised = schedule.OptimiseSchedule(ScheduleSeedCandidateTimingEnum.Preferred);

            // The seed does each service at its preferred interval from the start.
            Assert.Equal(new[] { 4, 8, 12, 16, 20 }, Periods(seed, tasks[0]));
            Assert.Equal(new[] { 7, 14, 21 }, Periods(seed, tasks[2]));
            // Both runs add their result to the decision, in the order they ran: the seed first,
            // then the optimised one.
            Assert.Equal(new[] { seed, optimised }, schedule.ScheduleResults);
            Assert.True(optimised.Total < seed.Total);
            foreach (ScheduleTask task in tasks)
            {
                int[] periods = Periods(optimised, task);
                // Every optimised task keeps its interval rules. The first occurrence falls in
                // period 3 to 8, each gap is 3 to 8, and 1 to 8 periods are left before period 24.
                // For example, a last occurrence at 20 leaves 4.
                Assert.InRange(periods[0], 3, 8);
                Assert.All(periods.Zip(periods.Skip(1), (a, b) => b - a), gap => Assert.InRange(gap, 3, 8));
                Assert.InRange(24 - periods.Last(), 1, 8);
            }
            // Sharing the overhead pays, but never more than two services in a month.
            var servicesByMonth = optimised.ScheduleResultTaskOccurrences.GroupBy(o => o.PeriodNumber).Select(g => g.Count()).ToArray();
            // At least one month holds two services, which shows the optimiser shares overheads.
            // No month holds more than two, which is the crew of 2 fitters with each service
            // needing 1.
            Assert.Contains(2, servicesByMonth);
            Assert.All(servicesByMonth, n => Assert.True(n <= 2));

            // With a third fitter all three are done together.
            crew.NumberAvailable = 3;
            ScheduleResult unconstrained = schedule.OptimiseSchedule(ScheduleSeedCandidateTimingEnum.Preferred);
            // With 3 fitters some month holds all three services, and that plan costs less than
            // the one limited by 2 fitters.
            Assert.Contains(unconstrained.ScheduleResultTaskOccurrences.GroupBy(o => o.PeriodNumber), g => g.Count() == 3);
            Assert.True(unconstrained.Total < optimised.Total);
        }

        [Fact]
        public void ResultIsScoredAgainWithTheLimitsItWasScheduledWith()
        {
            ScheduleDecision schedule = NewSchedule();
            ScheduleTask early = AddService(schedule, "A", 4);
            AddService(schedule, "B", 6);
            ScheduleResult result = schedule.OptimiseSchedule(ScheduleSeedCandidateTimingEnum.Preferred);
            uow.CommitChanges();

            using (var reader = new UnitOfWork(layer))
            {
                // The decision is loaded through a separate unit of work, so every figure below
                // comes from what was committed.
                ScheduleDecision stored = reader.GetObjectByKey<ScheduleDecision>(schedule.Oid);
                ScheduleResult storedResult = stored.ScheduleResults.Single();
                Objective objective = stored.GetObjectiveFunctionResult(storedResult);
                // The solution is a grid with one row per task position in Tasks and one column
                // per period. Each stored occurrence marks its cell, and the re-scored total must
                // match the stored total to 6 decimals.
                objective.ResetSolution(stored.Tasks.Count, stored.PlanningHorizon);
                foreach (ScheduleResultTaskOccurrence occurrence in storedResult.ScheduleResultTaskOccurrences)
                {
                    objective.Solution[stored.Tasks.IndexOf(occurrence.Task), occurrence.PeriodNumber] = true;
                }

                Assert.Equal(result.Total, objective.Calculate(), 6);
                Assert.Equal(Periods(result, early), storedResult.ScheduleResultTaskOccurrences.Where(o => o.Task.AssetGroupID == "A").Select(o => o.PeriodNumber).OrderBy(p => p));
            }
        }

        [Fact]
        public void InspectionTaskTakesItsCostsFromTheCalculatedStudy()
        {
            InspectionDecision feeder = InspectionTestData.GetSampleMotorFeededProtectionDecision(uow);
            // The study is calculated before the import, because the imported task takes its costs
            // from the study's results.
            feeder.SelectedInspectionStudy.Calculate();
            ScheduleDecision schedule = NewSchedule();
            // The schedule's time units per year are set to the feeder's, so intervals mean the
            // same thing in both.
            schedule.CustomTimeUnitsPerYear = feeder.ScheduleCustomTimeUnitsPerYear;

            ScheduleTask task = schedule.ImportFeederDecisionVersion(feeder, true);
            task.CalculateTask(true);

            Assert.Equal(ScheduleTaskType.Inspection, task.TaskType);
            Assert.Equal(feeder.SchedulePlannedTaskName, task.PlannedTaskName);
            Assert.Equal(feeder.ScheduleMinInterval, task.MinInterval);
            Assert.Equal(feeder.ScheduleMaxInterval, task.MaxInterval);
            ScheduleTaskFeederResultEntry[] entries = task.FeederResults.OrderBy(e => e.Interval).ToArray();
            // One entry an interval from the minimum, past the maximum for the cost of a delay.
            Assert.Equal(Enumerable.Range(task.MinInterval, entries.Length), entries.Select(e => e.Interval));
            Assert.Contains(entries, e => e.Interval == task.MaxInterval + 1);
            foreach (ScheduleTaskFeederResultEntry e in entries)
            {
                // The task's cost spread over its interval, plus the risk the study gives.
                Assert.Equal(task.PlannedCost / e.Interval, e.Direct, 9);
                Assert.Equal(e.Risked + e.Direct, e.Total, 9);
                Assert.True(e.Risked > 0);
            }
            Assert.True(entries.Last().Risked > entries.First().Risked);

            // Once the tasks are calculated, a delay past the preferred interval costs the rise in
            // impact to the next interval.
            schedule.TasksAreCalculated = true;
            task.PreferredInterval = task.MinInterval;
            // With the preferred interval at the minimum, the delay cost is the next entry's total
            // impact less this one's, floored at 0.
            Assert.Equal(Math.Max(0, entries[1].TotalImpact - entries[0].TotalImpact), task.ConsequencesOfDelay.Value, 9);
            Assert.NotNull(schedule.AssembleSchedule(ScheduleSeedCandidateTimingEnum.Preferred));
        }

        [Fact]
        public void CyclicTaskStartsWhenItsPreferredIntervalFallsDueAfterItWasLastDone()
        {
            ScheduleDecision schedule = NewSchedule();
            ScheduleTask task = AddService(schedule, "A", 5);
            task.DateLastDone = new DateTime(2023, 11, 1);

            ScheduleResult result = schedule.AssembleSchedule(ScheduleSeedCandidateTimingEnum.Preferred);

            // The task was last done 1 November 2023 and the monthly schedule starts 1 January
            // 2024, so two intervals have passed before the start. A preferred interval of 5
            // therefore falls due at period 3, and then every 5 periods: 8, 13, 18 and 23.
            Assert.Equal(2, schedule.GetIntervalsBeforeStart(task));
            Assert.Equal(new[] { 3, 8, 13, 18, 23 }, Periods(result, task));
        }

        [Fact]
        public void ResultsAddedAndDroppedAreAnnouncedToTheEditorsResultsList()
        {
            ScheduleDecision schedule = NewSchedule();
            AddService(schedule, "A", 4);
            var announced = new System.Collections.Generic.List<string>();
            schedule.PropertyChanged += (sender, e) => announced.Add(e.PropertyName);

            schedule.AssembleSchedule(ScheduleSeedCandidateTimingEnum.Preferred);
            Assert.Contains(nameof(ScheduleDecision.ScheduleResults), announced);

            announced.Clear();
            // ResetResults(true) empties the results list and raises a change notice for it, just
            // as assembling a schedule does.
            schedule.ResetResults(true);
            Assert.Empty(schedule.ScheduleResults);
            Assert.Contains(nameof(ScheduleDecision.ScheduleResults), announced);
        }

        [Fact]
        public void CurrencyRateChangeOfALoadedTaskDropsTheResults()
        {
            ScheduleDecision schedule = NewSchedule();
            ScheduleTask task = AddService(schedule, "A", 4);
            schedule.AssembleSchedule(ScheduleSeedCandidateTimingEnum.Preferred);

            // Changing a task's currency rate after assembly clears TasksAreCalculated and drops
            // the results built on the old costs.
            task.CurrencyRate = 2;

            Assert.False(schedule.TasksAreCalculated);
            Assert.Empty(schedule.ScheduleResults);
        }

        [Fact]
        public void UnmatchedTaskWithNoStoredTypeKeepsItsType()
        {
            ScheduleTask task = AddService(NewSchedule(), "A", 4);
            // Matched against an empty set of asset groups, a task with no stored type keeps
            // CyclicManual.
            task.MatchScheduleTaskToDecisionVersion(Enumerable.Empty<AssetGroup>().AsQueryable());
            Assert.Equal(ScheduleTaskType.CyclicManual, task.TaskType);
        }

        [Fact]
        public void LastDoneEarliestWindowModeDiscountsLaterPeriods()
        {
            ScheduleDecision schedule = NewSchedule();
            ScheduleTask task = AddService(schedule, "A", 4);
            // CalculateTasks runs before GetCandidateTaskInfo, which reads the calculated task.
            schedule.CalculateTasks();
            var taskInfos = new System.Collections.Generic.List<ITaskInfo> { task.GetCandidateTaskInfo(ScheduleSeedCandidateTimingEnum.Preferred) };

            Objective objective = schedule.CreateObjective(ObjectiveModeEnum.WindowDiscountLastDoneEarliest, taskInfos);

            // In this mode the objective has a positive discount rate per period, even though the
            // schedule sets none. The factor for period 24 is below the factor for period 1.
            Assert.True(objective.DiscountRatePerPeriod > 0);
            Assert.True(objective.discountFactors[24] < objective.discountFactors[1]);
        }

        [Theory]
        [InlineData(false, 3 * 40.0)]
        [InlineData(true, 2 * 100.0 + 1 * 300)]
        public void ShutdownPenaltyFollowsTheSteppedRatesWhenTheRateVaries(bool rateVaries, double penalty)
        {
            ScheduleDecision schedule = NewSchedule();
            schedule.ShutdownPenaltyRate = 40;
            schedule.ShutdownPenaltyRateIsVaries = rateVaries;
            // The stepped rates are 100 from period 0 to 2 and 300 from period 2 onwards; a
            // ToPeriod of null leaves the band open.
            schedule.SteppedRates.Add(new ScheduleSteppedRate(uow, true) { FromPeriod = 0, ToPeriod = 2, Rate = 100 });
            schedule.SteppedRates.Add(new ScheduleSteppedRate(uow, true) { FromPeriod = 2, ToPeriod = null, Rate = 300 });

            Objective objective = schedule.CreateObjective(ScheduleDecision.CalcMode, new System.Collections.Generic.List<ITaskInfo>());

            // For SDPenCost(3), the flat rate gives 3 × 40 = 120. The stepped rates give 2 × 100 +
            // 1 × 300 = 500.
            Assert.Equal(penalty, objective.SDPenCost(3), 9);
        }

        [Theory]
        [InlineData((int)Optimiser.OptimiserStateEnum.Init, (int)Optimiser.OptimiserReturnCodeEnum.optNO_TASKS, (int)Optimiser.OptimiserStateEnum.Init)]
        [InlineData((int)Optimiser.OptimiserStateEnum.Running, (int)Optimiser.OptimiserReturnCodeEnum.optALREADY_RUNNING, (int)Optimiser.OptimiserStateEnum.Running)]
        [InlineData((int)Optimiser.OptimiserStateEnum.Ready, (int)Optimiser.OptimiserReturnCodeEnum.optALREADY_RUNNING, (int)Optimiser.OptimiserStateEnum.Ready)]
        [InlineData((int)Optimiser.OptimiserStateEnum.Stopped, (int)Optimiser.OptimiserReturnCodeEnum.optSUCCESS, (int)Optimiser.OptimiserStateEnum.Ready)]
        public void OptimiserRunAnswersByItsState(int state, int returnCode, int stateAfter)
        {
            ScheduleDecision schedule = NewSchedule();
            AddService(schedule, "A", 4);
            AddService(schedule, "B", 6);
            schedule.CalculateTasks();
            Optimiser optimiser = schedule.CreateOptimiser();
            var taskInfos = schedule.Tasks.Select(t => t.GetCandidateTaskInfo(ScheduleSeedCandidateTimingEnum.Preferred)).ToList();
            // The seed candidate uses the optimiser's own random number generator and an objective
            // built over the same task infos it is given.
            optimiser.SeedCandidate = new ScheduleCandidate(optimiser.RandomNumberGenerator, schedule.CreateObjective(ScheduleDecision.CalcMode, taskInfos.Cast<ITaskInfo>().ToList()), taskInfos);
            optimiser.Status = (Optimiser.OptimiserStateEnum)state;

            // Run(true) answers by the state it starts in. From Init it returns optNO_TASKS; from
            // Running or Ready it returns optALREADY_RUNNING and leaves the state as it was; from
            // Stopped it returns optSUCCESS and leaves the optimiser Ready.
            Assert.Equal((Optimiser.OptimiserReturnCodeEnum)returnCode, optimiser.Run(true));
            Assert.Equal((Optimiser.OptimiserStateEnum)stateAfter, optimiser.Status);
            // Only a stopped optimiser works out the controls left to it: at least 10000 to
            // start, and two mutations a task.
            Assert.Equal(state == (int)Optimiser.OptimiserStateEnum.Stopped, optimiser.InitialTemperature >= 10000 && optimiser.StartMutationRate == 4);
        }

        [Fact]
        public void PlanThatLeavesACyclicTaskUndoneIsScored()
        {
            ScheduleDecision schedule = NewSchedule();
            ScheduleTask done = AddService(schedule, "A", 4);
            AddService(schedule, "B", 8);
            ScheduleResult result = schedule.AssembleSchedule(ScheduleSeedCandidateTimingEnum.Preferred);
            Objective objective = schedule.GetObjectiveFunctionResult(result);
            objective.ResetSolution(schedule.Tasks.Count, schedule.PlanningHorizon);
            // Only task A's occurrences are marked, so task B is left undone, and the objective
            // must still return a finite number.
            foreach (int period in Periods(result, done))
            {
                objective.Solution[schedule.Tasks.IndexOf(done), period] = true;
            }

            double total = objective.Calculate();

            Assert.False(double.IsNaN(total) || double.IsInfinity(total));
        }

        [Fact]
        public void OptimiserRunOnItsOwnAnnealsToTheLastIteration()
        {
            ScheduleDecision schedule = NewSchedule();
            AddService(schedule, "A", 4);
            AddService(schedule, "B", 6);
            schedule.CalculateTasks();
            Optimiser optimiser = schedule.CreateOptimiser();
            var taskInfos = schedule.Tasks.Select(t => t.GetCandidateTaskInfo(ScheduleSeedCandidateTimingEnum.Preferred)).ToList();
            optimiser.SeedCandidate = new ScheduleCandidate(optimiser.RandomNumberGenerator, schedule.CreateObjective(ScheduleDecision.CalcMode, taskInfos.Cast<ITaskInfo>().ToList()), taskInfos);
            optimiser.Status = Optimiser.OptimiserStateEnum.Stopped;

            // Run() with no argument, started from Stopped, goes past MaxIterations and ends
            // Stopped again. Its best candidate costs no more than the seed.
            Assert.Equal(Optimiser.OptimiserReturnCodeEnum.optSUCCESS, optimiser.Run());
            Assert.Equal(Optimiser.OptimiserStateEnum.Stopped, optimiser.Status);
            Assert.True(optimiser.CurrentIteration > optimiser.MaxIterations);
            Assert.True(optimiser.BestCandidates.First().Total <= optimiser.SeedCandidate.Total);
        }
    }
}
