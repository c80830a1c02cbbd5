using System;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Schedule;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.Schedule
{
    /// <summary>
    /// Tasks fed by a maintenance study, calculated through XpoDefault.Session, so they run
    /// apart from the other tests that use it.
    /// </summary>
    [Collection("Maintenance studies")]
    public class ScheduleTaskFeederTests : IDisposable
    {
        private readonly IDataLayer layer = XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=:memory:", AutoCreateOption.DatabaseAndSchema);
        private readonly UnitOfWork uow;

        public ScheduleTaskFeederTests()
        {
            uow = new UnitOfWork(layer);
        }

        public void Dispose()
        {
            uow.Dispose();
            layer.Dispose();
        }

        [Fact]
        public void FailedMaintenanceTaskCalculationEndsItsTransaction()
        {
            MaintenanceDecision feeder = MaintenanceTestData.GetSampleHeatExchangerDecision(uow);
            var schedule = new ScheduleDecision(uow, true) { PlanningHorizon = 24, CustomTimeUnitsPerYear = feeder.ScheduleCustomTimeUnitsPerYear };
            ScheduleTask task = schedule.ImportFeederDecisionVersion(feeder, true);
            // A maximum interval entered below the minimum.
            task.MaxInterval = task.MinInterval - 3;

            Assert.Throws<OverflowException>(() => task.CalculateTask(true));
            Assert.False(XpoDefault.Session.InTransaction);
        }
    }
}
