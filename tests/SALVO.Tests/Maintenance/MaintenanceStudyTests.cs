using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using DevExpress.Xpo;
using Xunit;

namespace SALVO.Tests.Maintenance
{
    // Calculate works in a transaction on the shared default session (XpoDefault.Session), so
    // these tests do not run beside others that use it.
    [CollectionDefinition("Maintenance studies", DisableParallelization = true)]
    public class MaintenanceStudiesCollection { }

    /// <summary>
    /// The maintenance study computed from its inputs (the sample studies of MaintenanceTestData),
    /// its falling-performance validator, and the branches the calculation rests on. Studies are
    /// calculated through their own code, as the program does behind its licence check.
    /// </summary>
    [Collection("Maintenance studies")]
    public class MaintenanceStudyTests
    {
        private static MaintenanceResultsEntry At(MaintenanceResults results, double interval) =>
            results.Results.Single(r => r.Interval == interval && r.ResultsType == MaintenanceResultsTypeEnum.Basic);

        private static MaintenanceResultsEntry Named(MaintenanceResults results, MaintenanceNamedResultEntryEnum name) =>
            results.NamedResultsExpected[name];

        [Fact]
        public void CalculateFindsTheCheapestIntervalWhichMovesWithTheTaskCost()
        {
            // Falling performance only: the task costs 10 an occasion, intervals 5, 8, 11 ...
            var study = MaintenanceTestData.GetCalcTest1Performance(new UnitOfWork());
            study.SetLoaded();
            var results = study.Calculate();

            Assert.True(study.IsCalculated);
            Assert.Equal(14, Named(results, MaintenanceNamedResultEntryEnum.Optimum).Interval);
            Assert.Equal(14, study.SelectedInterval);
            // Nothing fails, so the task's cost per period is its cost over the interval, and the
            // cheapest entry is the one the results name.
            Assert.Equal(10 / 8.0, At(results, 8).PlannedCosts.DirectCost.Expected, 9);
            Assert.Equal(results.Results.Where(r => r.ResultsType == MaintenanceResultsTypeEnum.Basic).Min(r => r.Total.Expected),
                Named(results, MaintenanceNamedResultEntryEnum.Optimum).Total.Expected, 9);

            // A dearer task is worth doing less often.
            study.DirectCosts.Cost.Reset(40);
            Assert.False(study.IsCalculated);
            Assert.Equal(20, Named(study.Calculate(), MaintenanceNamedResultEntryEnum.Optimum).Interval);
        }

        [Theory]
        [InlineData(6, 150)]
        [InlineData(-1, 2)]
        public void FallingPerformanceValidatorRefusesAPointOutsideItsRange(double time, double percentLost)
        {
            var study = MaintenanceTestData.GetCalcTest1Performance(new UnitOfWork());
            study.Validate();
            Assert.DoesNotContain(study.ValidationErrors, e => e.Key == "FallingPerformance");

            study.FallingPerformance.TimeRate2.Reset(time, percentLost);
            study.Validate();
            Assert.Contains(study.ValidationErrors, e => e.Key == "FallingPerformance");
        }

        [Fact]
        public void LicenceChecksRefuseWithoutALicence()
        {
            Assert.False(MaintenanceStudyL.IsLicensed());
            var study = MaintenanceTestData.GetCalcTest1Performance(new UnitOfWork());
            Assert.Throws<LicenseException>(() => study.CheckLicense());
        }

        [Fact]
        public void CalculateOnTheCloneGivesTheResultsOfTheStudyItself()
        {
            // Calculate works on a binary clone: every cost source (failure modes included) must
            // come through it.
            var study = MaintenanceTestData.GetCalcTest6Complete(new UnitOfWork());
            study.SetLoaded();
            var direct = study.CalculateInternal(null);
            study = MaintenanceTestData.GetCalcTest6Complete(new UnitOfWork());
            study.SetLoaded();
            var cloned = study.Calculate();

            Assert.Equal(At(direct, 8).Total.Expected, At(cloned, 8).Total.Expected, 9);
            Assert.True(At(cloned, 8).UnplannedCosts.Total.Expected > 0);
            Assert.True(At(cloned, 8).PatchContinueCosts.Total.Expected > 0);
        }

        [Fact]
        public void UnplannedReplacesGiveSurvivalAndRunToFailureEntries()
        {
            var results = MaintenanceTestData.GetCalcTest4Unplanned(new UnitOfWork()).CalculateInternal(null);

            // Survival falls with the interval, and the unplanned costs grow with it.
            Assert.True(At(results, 8).SurvivalProbability.Expected < At(results, 5).SurvivalProbability.Expected);
            Assert.True(At(results, 8).UnplannedCosts.Total.Expected > At(results, 5).UnplannedCosts.Total.Expected);

            // Run to failure: the interval at which survival is down to the default percentage,
            // with no planned cost.
            var rtf = results.Results.Single(r => r.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected);
            Assert.Equal(DefaultManager.EnterpriseDefaults.DefaultRunToFailureSurvivalPercent / 100, rtf.SurvivalProbability.Expected, 6);
            Assert.Equal(0, rtf.PlannedCosts.DirectCost.Expected);
        }

        [Fact]
        public void ConstraintKeepsTheChosenIntervalWithinTheMaximum()
        {
            var study = MaintenanceTestData.GetCalcTest1Performance(new UnitOfWork());
            study.HasConstraints = true;
            study.MaxInterval = 10;
            var results = study.Calculate();

            Assert.Equal(14, Named(results, MaintenanceNamedResultEntryEnum.Optimum).Interval);
            Assert.Equal(10, Named(results, MaintenanceNamedResultEntryEnum.Constrained).Interval);
            Assert.Equal(10, study.SelectedInterval);

            // The summary notes the premium paid for compliance on the constrained row.
            study.UpdateSummaryResults("£", "", "year");
            var constrained = results.ResultsForSummary.Single(r => r.Name == "General.Results.AssetKeyResults.Constrained");
            Assert.StartsWith("General.Results.AssetKeyResults.NotePremiumPaidCompliance", constrained.Note);
        }

        [Theory]
        [InlineData(8, 0)]
        [InlineData(16, 0)]
        [InlineData(12, 0.5)]
        public void OpportunitiesTakeThePenaltyOffTheOccasionsFallingOnThem(double interval, double shareCharged)
        {
            // An opportunity every 8: at a multiple of 8 every occasion falls on one, at 12 every
            // second does.
            var study = MaintenanceTestData.GetCalcTest1Performance(new UnitOfWork());
            study.PenaltyCosts.Cost.Reset(6);
            study.OpportunityInterval = 8;
            var entry = study.CalculateInternal(null).Results.First(r => r.Interval == interval);

            Assert.Equal(6 / interval * shareCharged, entry.PlannedCosts.PerOccasionPenaltyCost.Expected, 9);
            Assert.Equal(10 / interval, entry.PlannedCosts.DirectCost.Expected, 9);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(10)]
        public void ProlongationCostsTheReplacementOverTheLifeItGives(double discountRatePercent)
        {
            var study = MaintenanceTestData.GetCalcTest3Prolongation(new UnitOfWork());
            study.CustomTimeUnitsPerYear = 1;
            study.Prolongation.DiscountRate = discountRatePercent;
            study.Prolongation.ReplacementCost.Reset(40, 50, 60);
            var entry = At(study.CalculateInternal(null), 11);

            double life = study.Prolongation.Curve.YValue(11);
            double d(double t) => 1 / Math.Pow(1 + discountRatePercent / 100, t);
            // The EACr: the replacement spread over the expected life, discounted when there is
            // a rate.
            double expected = discountRatePercent == 0 ? 50 / life : 50 * d(life) * (1 - d(1)) / (1 - d(life));
            Assert.Equal(expected, entry.ProlongationCosts.Expected, 9);
            Assert.True(entry.ProlongationCosts.Min < entry.ProlongationCosts.Expected && entry.ProlongationCosts.Expected < entry.ProlongationCosts.Max);
        }

        [Fact]
        public void StampModeGivesEachPeriodItsCostsShiftedByTheVirtualAge()
        {
            var study = MaintenanceTestData.GetCalcTest2OperatingCosts(new UnitOfWork());
            study.NumberOfIntervals = 3;
            var periods = study.CalculateInternalStamp(null);

            // One entry a period: the task's cost of an occasion, the operating costs of the period.
            Assert.Equal(new[] { 5.0, 8, 11 }, periods.Select(p => p.Interval));
            Assert.All(periods, p => Assert.Equal(10, p.PlannedCosts.DirectCost.Expected));
            double operating58 = study.SmoothCashflowSchedules.Single().Curve.IntegralOfSensitive(5, 8).Expected;
            Assert.Equal(operating58, periods[1].OperatingCosts.Expected, 6);

            // Starting one period into the life, the first period has the costs of the second.
            var older = MaintenanceTestData.GetCalcTest2OperatingCosts(new UnitOfWork());
            older.NumberOfIntervals = 3;
            Assert.Equal(operating58, older.CalculateInternalStamp(null, true, 1)[0].OperatingCosts.Expected, 6);
        }

        [Fact]
        public void UpgradeNamesTheSlotsOfAStudyWithFewerFailureModes()
        {
            // One unplanned replace and one patch continue, both saved without a name.
            var study = MaintenanceTestData.GetCalcTest1Performance(new UnitOfWork());
            study.UnplannedReplaces.Remove(study.UnplannedReplaces[1]);
            study.PatchContinues.Remove(study.PatchContinues[2]);
            study.PatchContinues.Remove(study.PatchContinues[1]);
            study.UnplannedReplaces[0].InternalName = "";
            study.PatchContinues[0].InternalName = "";

            study.UpgradeFields();

            Assert.Equal("UnplannedReplace1", study.UnplannedReplaces.Single().InternalName);
            Assert.Equal("PatchContinue1", study.PatchContinues.Single().InternalName);
        }

        [Fact]
        public void AnUnsetReasonableIntervalStaysTheMidpointOfACopy()
        {
            var session = new UnitOfWork();
            var prolongation = MaintenanceTestData.GetCalcTest3Prolongation(session).Prolongation;
            var copy = SerialisationUtils.BinaryClone(session, prolongation);

            // The copy still follows its time rates, as the original does.
            copy.TimeRate2.TimePoint += 10;
            Assert.Equal((copy.TimeRate1.TimePoint + copy.TimeRate2.TimePoint) / 2, copy.ReasonableIntervalTime);
        }

        [Fact]
        public void AnUnsetReasonableIntervalStaysTheMidpointOfAReadFile()
        {
            var session = new UnitOfWork();
            var prolongation = MaintenanceTestData.GetCalcTest3Prolongation(session).Prolongation;
            var text = new StringBuilder();
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteObject("Prolongation", prolongation);
            }
            Prolongation read;
            using (var reader = XmlReader.Create(new StringReader(text.ToString())))
            {
                read = reader.ReadObject<Prolongation>(session, "Prolongation");
            }

            read.TimeRate2.TimePoint += 10;
            Assert.Equal((read.TimeRate1.TimePoint + read.TimeRate2.TimePoint) / 2, read.ReasonableIntervalTime);
        }
    }
}
