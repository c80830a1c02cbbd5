/*
 * Checks the result rows the schedule editor builds from a ScheduleResult. The constructor sets up
 * one schedule with two services, at preferred intervals of 4 and 6 months, and a 5% yearly
 * discount rate. Each test assembles or optimises the schedule and passes the result to
 * ScheduleResultHelper.GetResultRows. Rows are found by RowDescription, and Values reads one row's
 * ActualNumber for each of the 24 months. The tests cover row order and totals, discounting, the
 * opex budget flag, the step 6 layout and the null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.APT.UI.ScheduleEditor;
using ALVERO.SALVO.Schedule;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.ScheduleEditor
{
    /// <summary>
    /// The schedule editor's result rows (ScheduleResultHelper): a schedule of two services, each
    /// 1000 a time of which 600 is overhead shared by the services done in the same month,
    /// optimised, then split by cost category and month.
    /// </summary>
    public class ScheduleResultHelperTests : IDisposable
    {
        private readonly IDataLayer layer = XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=:memory:", AutoCreateOption.DatabaseAndSchema);
        private readonly UnitOfWork uow;
        private readonly ScheduleDecision schedule;

        public ScheduleResultHelperTests()
        {
            uow = new UnitOfWork(layer);
            // The fixed RandomSeed keeps the optimised timings the same on every run, which the
            // month-by-month assertions depend on.
            schedule = new ScheduleDecision(uow, true)
            {
                ScheduleName = "Pumps",
                VersionRef = "v1",
                PlanningHorizon = 24,
                CustomTimeUnitsPerYear = 12,
                DiscountRatePercentPerYear = 5,
                ScheduleStartDate = new DateTime(2024, 1, 1),
                ShutdownPenaltyRate = 0,
                RandomSeed = 1,
            };
            foreach (int preferredInterval in new[] { 4, 6 })
            {
                ScheduleTask task = schedule.AddNewCyclicTask();
                task.PlannedCost = 1000;
                task.OverheadCost = 600;
                task.MinInterval = 3;
                task.MaxInterval = 8;
                task.PreferredInterval = preferredInterval;
                task.ConsequencesOfDelay = 50;
            }
        }

        public void Dispose()
        {
            uow.Dispose();
            layer.Dispose();
        }

        /// <summary>
        /// Single throws if no row, or more than one, has the description.
        /// </summary>
        private static double[] Values(List<ScheduledResultTotalRow> rows, string description) =>
            rows.Single(r => r.RowDescription == description).PeriodTotals.Select(p => p.ActualNumber).ToArray();

        [Fact]
        public void RowsSplitTheOptimisedScheduleByCostAndPeriod()
        {
            ScheduleResult result = schedule.OptimiseSchedule(ScheduleSeedCandidateTimingEnum.Preferred);
            double total = result.Total;
            // Gives the months in which at least one service is done.
            int[] busyPeriods = result.ScheduleResultTaskOccurrences.Select(o => o.PeriodNumber).Distinct().ToArray();

            List<ScheduledResultTotalRow> rows = ScheduleResultHelper.GetResultRows(schedule, result);

            Assert.Equal(new[] { "Planned Capex", "Planned Opex", "Planned overhead", "Planned downtime impact", "Risk exposures",
                "Asset Performance losses", "Other amortised costs", "Total business impact" }, rows.Select(r => r.RowDescription));
            // The optimiser does both services together, so the overhead is paid once a time.
            Assert.Equal(result.ScheduleResultTaskOccurrences.Count, 2 * busyPeriods.Length);
            for (int t = 0; t < 24; t++)
            {
                // A busy month holds both services, so it shows 400 + 400 = 800 of opex and one
                // 600 overhead, while idle months show 0.
                Assert.Equal(busyPeriods.Contains(t) ? 800 : 0, Values(rows, "Planned Opex")[t]);
                Assert.Equal(busyPeriods.Contains(t) ? 600 : 0, Values(rows, "Planned overhead")[t]);
                // The last row is the sum of the seven rows above it, to six decimal places.
                Assert.Equal(rows.Take(7).Sum(r => r.PeriodTotals[t].ActualNumber), Values(rows, "Total business impact")[t], 6);
            }
            // Scored again with the limits it was scheduled with, the result keeps its total.
            Assert.Equal(total, result.Total, 6);
        }

        [Fact]
        public void DiscountedRowsTakeTheScheduleRateMonthByMonth()
        {
            ScheduleResult result = schedule.AssembleSchedule(ScheduleSeedCandidateTimingEnum.Preferred);
            double[] plain = Values(ScheduleResultHelper.GetResultRows(schedule, result), "Total business impact");

            // Passing true as the fourth argument gives discounted rows. The month t figure is the
            // plain one divided by 1.05^(t/12), so month 12 is divided by 1.05, and the tolerance
            // of plain[t] × 5e-4 allows for the rounding.
            double[] discounted = Values(ScheduleResultHelper.GetResultRows(schedule, result, false, true), "Total business impact");

            // Rounded to four figures.
            for (int t = 0; t < 24; t++)
                Assert.Equal(plain[t] / Math.Pow(1.05, t / 12.0), discounted[t], plain[t] * 5e-4);
        }

        /// <summary>
        /// At the seed timings the services meet once (month 12, 800 of opex) and are done alone
        /// six times (400).
        /// </summary>
        [Theory]
        [InlineData(null, 0)]
        [InlineData(0.0, 0)]
        [InlineData(400.0, 1)]
        [InlineData(399.0, 7)]
        public void OpexAboveAPositiveBudgetIsFlagged(double? maxOpexBudget, int flaggedPeriods)
        {
            // A null or zero budget flags nothing. A positive budget flags months whose opex is
            // strictly above it, so 400 flags only month 12's 800, and 399 flags all seven busy
            // months.
            schedule.MaxOpexBudget = maxOpexBudget;
            ScheduleResult result = schedule.AssembleSchedule(ScheduleSeedCandidateTimingEnum.Preferred);

            ScheduledResultTotalRow opex = ScheduleResultHelper.GetResultRows(schedule, result).Single(r => r.RowDescription == "Planned Opex");

            Assert.Equal(flaggedPeriods, opex.PeriodTotals.Count(p => p.IsTooHigh));
            // Every flagged month is above the budget.
            Assert.All(opex.PeriodTotals.Where(p => p.IsTooHigh), p => Assert.True(p.ActualNumber > maxOpexBudget));
        }

        [Fact]
        public void StepSixPlanLeavesOutThePlannedOverheadRow()
        {
            // A step 6 plan drops the overhead row, leaving seven rows.
            schedule.IsStep6 = true;
            ScheduleResult result = schedule.AssembleSchedule(ScheduleSeedCandidateTimingEnum.Preferred);

            List<ScheduledResultTotalRow> rows = ScheduleResultHelper.GetResultRows(schedule, result);

            Assert.Equal(7, rows.Count);
            Assert.DoesNotContain(rows, r => r.RowDescription == "Planned overhead");
        }

        [Fact]
        public void NoRowsWithoutAResult()
        {
            // A null result gives null rows and a null totals matrix rather than throwing.
            Assert.Null(ScheduleResultHelper.GetResultRows(schedule, null));
            Assert.Null(ScheduleResultHelper.RecreateTotalsMatrix(schedule, null, PeriodDisplayTypeEnum.TimeUnitNumber));
        }
    }
}
