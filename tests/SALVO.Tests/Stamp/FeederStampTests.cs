/*
 * Feeder-plan behaviour is exercised against an in-memory SQLite data layer. Plans built in one
 * unit of work are linked as feeders of a target plan, validated, committed and read back through
 * a second unit of work on the same layer. A feeder work bank item is copied through its binary
 * serialisation. A maintenance study's downtime is converted into a plan's unit. The two tests
 * that set the static XpoDefault.Session rely on Dispose to clear it again.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.Stamp
{
    /// <summary>
    /// Other stamps feeding a plan (the stamp editor's Other stamps and their work bank items
    /// pages): each feeder is known by its plan's source ID, and its tasks are taken into the
    /// plan as binary copies (the item's GetObjectData and serialisation constructor).
    /// </summary>
    public class FeederStampTests : IDisposable
    {
        /// <summary>
        /// An in-memory SQLite database lasts only as long as this data layer, and xUnit builds a
        /// new instance of the class for each test, so every test starts from an empty schema.
        /// </summary>
        private readonly IDataLayer layer = XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=:memory:", AutoCreateOption.DatabaseAndSchema);

        public void Dispose()
        {
            // XpoDefault.Session is static, so it is cleared here before the layer it points into
            // is disposed.
            XpoDefault.Session = null;
            layer.Dispose();
        }

        [Fact]
        public void TwoPlansFeedAnotherUnderTheirOwnSourceIDsThatSurviveAReload()
        {
            var uow = new UnitOfWork(layer);
            XpoDefault.Session = uow;
            // The plans differ only in name and start year; each has five one-year periods.
            StampDecision Plan(string name, int startYear) => new StampDecision(uow, true) { StampName = name, PlanningHorizon = 5, CustomTimeUnitsPerYear = 1, StampStartDate = new DateTime(startYear, 1, 1) };
            var target = Plan("T", 2025);
            var a = Plan("A", 2024);
            var b = Plan("B", 2023);
            target.FeederStamps.Add(new FeederStamp(uow, a, target));
            target.FeederStamps.Add(new FeederStamp(uow, b, target));

            // The asserts below expect validation to fill each feeder's errors and warnings and to
            // leave every plan with a non-blank TempSourceID.
            target.ValidateFeederStamps();

            Assert.All(target.FeederStamps, f => Assert.Empty(f.ValidationErrors.Concat(f.ValidationWarnings)));
            Assert.False(string.IsNullOrWhiteSpace(a.TempSourceID));
            // Three distinct values means the target and both feeders each hold a temporary source
            // ID of their own.
            Assert.Equal(3, new[] { target.TempSourceID, a.TempSourceID, b.TempSourceID }.Distinct().Count());
            // Without this commit, the second unit of work below would find no target plan in the
            // database.
            uow.CommitChanges();

            // A separate unit of work reads the plan back from the layer rather than reusing the
            // objects cached in the first one; the source IDs are sorted because the order of the
            // collection is not asserted.
            var readBack = new UnitOfWork(layer).GetObjectByKey<StampDecision>(target.Oid);
            Assert.Equal(new[] { a.SourceID, b.SourceID }.OrderBy(id => id), readBack.FeederStamps.Select(f => f.SourceID).OrderBy(id => id));
            Assert.Equal(target.TempSourceID, readBack.TempSourceID);
        }

        [Fact]
        public void AFeederWhoseSharedSourceIDIsChangedIsNoLongerFlaggedAsADuplicate()
        {
            var uow = new UnitOfWork(layer);
            XpoDefault.Session = uow;
            StampDecision Plan(string name) => new StampDecision(uow, true) { StampName = name, PlanningHorizon = 5, CustomTimeUnitsPerYear = 1, StampStartDate = new DateTime(2025, 1, 1) };
            var target = Plan("T");
            var a = Plan("A");
            var b = Plan("B");
            // Both feeders are given the same source ID, so each is expected to carry a duplicate
            // warning.
            a.SourceID = "S1";
            b.SourceID = "S1";
            target.FeederStamps.Add(new FeederStamp(uow, a, target));
            target.FeederStamps.Add(new FeederStamp(uow, b, target));
            target.ValidateFeederStamps();
            Assert.All(target.FeederStamps, f => Assert.NotEmpty(f.ValidationWarnings));

            // Validation is run again after the change, and the warnings from the first run are
            // expected to be gone rather than kept.
            b.SourceID = "S2";
            target.ValidateFeederStamps();

            Assert.All(target.FeederStamps, f => Assert.Empty(f.ValidationErrors.Concat(f.ValidationWarnings)));
        }

        [Fact]
        public void AFeederTaskWithoutAnAssetGroupComesBackWholeFromItsSerialisation()
        {
            var uow = new UnitOfWork();
            var feeder = new StampDecision(uow, true) { StampName = "A" };
            var task = new StampCandidateWorkBankItem(uow, feeder, true) { AssetID = "P1", PlannedTaskID = "T1", SourceID = feeder.SourceID, IsImportedTask = true, PlannedCostDirect1 = 40 };

            var info = new SerializationInfo(typeof(StampCandidateWorkBankItem), new FormatterConverter());
            // The unit of work travels as the streaming context's additional object, where the
            // serialisation constructor can reach a session.
            var context = new StreamingContext(StreamingContextStates.All, uow);
            task.GetObjectData(info, context);
            var copy = new StampCandidateWorkBankItem(info, context);

            Assert.NotSame(task, copy);
            Assert.Equal((task.AssetID, task.PlannedTaskID, task.SourceID, true, 40.0), (copy.AssetID, copy.PlannedTaskID, copy.SourceID, copy.IsImportedTask, copy.PlannedCostDirect1));
            // A null asset group must come back as null and must not stop the other values from
            // being restored.
            Assert.Null(copy.AssetGroup);
        }

        [Fact]
        public void AFeederStudysDowntimeIsTakenIntoThePlansDowntimeUnit()
        {
            var uow = new UnitOfWork();
            var study = ALVERO.SALVO.Maintenance.MaintenanceTestData.GetAPTHeatExchangeSample(uow);
            // The study's downtime lasts 48, and the feeder counts it in hours, while the plan
            // counts downtime in days: 48 / 24 = 2, compared to nine decimal places.
            study.DowntimePenaltyCosts.Duration.Reset(48);
            var feeder = ALVERO.SALVO.Maintenance.MaintenanceTestData.GetSampleDecision(study);
            feeder.DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.Hour;
            var plan = new StampDecision(uow, true) { StampName = "P", DefaultDowntimeUnit = DowntimeUnitEnum.Day };

            var task = new StampCandidateWorkBankItem(uow, plan, null, null, feeder, feeder.SelectedScenario);

            Assert.Equal(2, task.PlannedDowntimeDuration, 9);
        }
    }
}
