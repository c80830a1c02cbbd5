using System.ComponentModel;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using DevExpress.Xpo;
using Xunit;

namespace SALVO.Tests.InventoryOptimiser
{
    // The spares simulation draws from one shared random generator, seeded for each number of
    // spares when the decision's seed is locked, so these tests do not run beside each other.
    [CollectionDefinition("Inventory optimiser", DisableParallelization = true)]
    public class InventoryOptimiserCollection { }

    /// <summary>
    /// The spares and stock studies computed from the sample decisions of InvOptTestData, with the
    /// seed locked so that results repeat, and the branches the simulations rest on. Studies are
    /// calculated through their own code, as the program does behind its licence check.
    /// </summary>
    [Collection("Inventory optimiser")]
    public class InventoryOptimiserStudyTests
    {
        internal static InventoryOptimiserDecision Seeded(InventoryOptimiserDecision decision, int cycles)
        {
            decision.SimulationSeedType = InventoryOptimiserSimulationSeedEnum.Locked;
            decision.SimulationCyclesPerStrategy = cycles;
            return decision;
        }

        private static InventoryOptimiserDecision Pump() =>
            Seeded(InvOptTestData.GetSampleInvOptSparesDecisionAPTWaterPumpBase(new UnitOfWork()), 100);

        [Fact]
        public void SparesStudyGivesAvailabilityWithSparesAndCostsRisingWithHoldingCost()
        {
            var decision = Pump();
            var study = decision.SelectedInventoryOptimiserStudy;
            study.Calculate(decision);

            var results = study.SparesResults.ResultsForTableExpected;
            Assert.True(study.IsCalculated);
            Assert.Equal(Enumerable.Range(0, 9), results.Select(r => r.NumberOfSpares));
            for (int i = 1; i < results.Count; i++)
            {
                Assert.True(results[i].ServiceLevelPercent >= results[i - 1].ServiceLevelPercent);
                Assert.True(results[i].UnavailableDowntimePercent <= results[i - 1].UnavailableDowntimePercent);
            }
            Assert.True(results[0].RiskCost > results[1].RiskCost);

            // The cheapest level is named and selected; the pump's one spare is the current level.
            var optimum = study.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum];
            Assert.Equal(results.Min(r => r.TotalImpact), optimum.TotalImpact);
            Assert.Equal(optimum.NumberOfSpares, study.SelectedNumberOfSpares);
            Assert.Equal(1, study.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Current].NumberOfSpares);

            // Dearer capital makes the results out of date and every spare held dearer; with the
            // seed locked the simulated availability is the same.
            var serviceLevels = results.Select(r => r.ServiceLevelPercent).ToList();
            var tiedUp = results.Select(r => r.MoneyTiedUpCost).ToList();
            var totals = results.Select(r => r.TotalImpact).ToList();
            study.CostOfCapitalPercent = 30;
            Assert.False(study.IsCalculated);
            study.Calculate(decision);
            var dearer = study.SparesResults.ResultsForTableExpected;
            Assert.Equal(serviceLevels, dearer.Select(r => r.ServiceLevelPercent));
            Assert.All(Enumerable.Range(1, 8), i => Assert.True(dearer[i].MoneyTiedUpCost > tiedUp[i] && dearer[i].TotalImpact > totals[i]));
        }

        [Fact]
        public void StockStudyGivesServiceWithStockAndHoldingCostsRisingWithTheCostOfCapital()
        {
            var decision = Seeded(InvOptTestData.GetSampleInvOptDecisionAPTStockReOrderCycle(new UnitOfWork()), 500);
            var study = decision.SelectedInventoryOptimiserStudy;
            Assert.Equal(InventoryOptimiserStockOrderPolicyEnum.ReorderCycle, study.StockPolicyType);
            study.Calculate(decision);

            // A reorder cycle is searched on its target level alone.
            var results = study.StockResults.Results.OrderBy(r => r.NumberOfResult1).ToList();
            Assert.True(study.IsCalculated);
            Assert.True(results.Count >= 8);
            Assert.All(results, r => Assert.Equal(0, r.NumberOfResult2));
            for (int i = 1; i < results.Count; i++)
            {
                Assert.True(results[i].ServiceLevelPercent >= results[i - 1].ServiceLevelPercent);
                Assert.True(results[i].AverageStock >= results[i - 1].AverageStock);
                Assert.True(results[i].HoldingCost >= results[i - 1].HoldingCost);
            }
            var optimum = study.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum];
            Assert.Equal(results.Min(r => r.TotalImpact), optimum.TotalImpact, 6);
            Assert.Equal(optimum.NumberOfResult1, study.SelectedNumberOfStockResult1);

            var serviceLevels = results.Select(r => r.ServiceLevelPercent).ToList();
            var holding = results.Select(r => r.HoldingCost).ToList();
            study.CostOfCapitalPercent = 30;
            Assert.False(study.IsCalculated);
            study.Calculate(decision);
            var dearer = study.StockResults.Results.OrderBy(r => r.NumberOfResult1).ToList();
            Assert.Equal(serviceLevels, dearer.Select(r => r.ServiceLevelPercent));
            Assert.All(Enumerable.Range(0, results.Count).Where(i => results[i].AverageStock > 0),
                i => Assert.True(dearer[i].HoldingCost > holding[i]));
        }

        [Fact]
        public void StockStudyTakesAManualDemandPatternWithFractionalPeriods()
        {
            var decision = Seeded(InvOptTestData.GetSampleInvOptDecisionAPTStockReOrderCycle(new UnitOfWork()), 200);
            var study = decision.SelectedInventoryOptimiserStudy;
            study.DemandType = InventoryOptimiserDemandTypeEnum.Manual;
            foreach (var (periods, units) in new[] { (0.5, 2.0), (0.5, 4.0) })
            {
                var timeRate = new InventoryOptimiserTimeRate(study.Session, true);
                timeRate.TimePoint = periods;
                timeRate.Rate.Reset(units);
                study.ManualDemandPattern.Add(timeRate);
            }
            study.Calculate(decision);

            Assert.True(study.IsCalculated);
            Assert.Contains(study.StockResults.Results, r => r.ServiceLevelPercent > 0);
        }

        [Theory]
        [InlineData(InventoryOptimiserReorderPolicyEnum.ReorderLevel, InventoryOptimiserReorderQuantityEnum.Fixed, InventoryOptimiserStockOrderPolicyEnum.ReorderLevel)]
        [InlineData(InventoryOptimiserReorderPolicyEnum.ReorderLevel, InventoryOptimiserReorderQuantityEnum.Shortfall, InventoryOptimiserStockOrderPolicyEnum.MinMax)]
        public void StockPoliciesWithALevelSearchTwoSettings(InventoryOptimiserReorderPolicyEnum reorderPolicy, InventoryOptimiserReorderQuantityEnum quantity, InventoryOptimiserStockOrderPolicyEnum policy)
        {
            var decision = Seeded(InvOptTestData.GetSampleInvOptDecisionAPTStockReOrderCycle(new UnitOfWork()), 200);
            decision.ReorderPolicy = reorderPolicy;
            decision.ReorderQuantityType = quantity;
            var study = decision.SelectedInventoryOptimiserStudy;
            Assert.Equal(policy, study.StockPolicyType);
            study.Calculate(decision);

            // The final grid is 8 by 8: reorder level by quantity, or level by target.
            var results = study.StockResults.Results;
            Assert.Equal(8, results.Select(r => r.NumberOfResult1).Distinct().Count());
            Assert.Equal(8, results.Select(r => r.NumberOfResult2).Distinct().Count());
            Assert.True(study.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum));

            // The batch grid shows the selected reorder level and takes another one.
            var row = new InventoryOptimiserBatchRow(decision, (UnitOfWork)decision.Session);
            int level = row.ReOrderLevelsForSelection.First(l => l != study.SelectedNumberOfStockResult1);
            row.SelectedReorderLevel = level;
            Assert.Equal(level, row.SelectedReorderLevel);
        }

        [Fact]
        public void RequiredServiceLevelSelectsTheCheapestLevelReachingIt()
        {
            var decision = Pump();
            decision.ServiceLevelRequired = true;
            decision.TargetServiceLevelPercent = 99;
            var study = decision.SelectedInventoryOptimiserStudy;
            study.Calculate(decision);

            var named = study.SparesResults.NamedResultsExpected;
            var constrained = named[InventoryOptimiserSparesNamedResultEntryEnum.Constrained];
            Assert.True(named[InventoryOptimiserSparesNamedResultEntryEnum.Optimum].ServiceLevelPercent < 99);
            Assert.True(constrained.ServiceLevelPercent >= 99);
            Assert.Equal(named[InventoryOptimiserSparesNamedResultEntryEnum.TargetServiceLevel].NumberOfSpares, constrained.NumberOfSpares);
            Assert.Equal(constrained.NumberOfSpares, study.SelectedNumberOfSpares);
        }

        [Fact]
        public void SensitivityRunsTheSparesStudyAtTheLowAndHighDemand()
        {
            var decision = Pump();
            var study = decision.SelectedInventoryOptimiserStudy;
            study.DemandRate.Reset(0.1, 0.2, 0.8);

            // Only a calculated study is run at the bounds.
            study.CalculateSparesSensitivity(decision);
            Assert.False(study.SparesSensitivityIsCalculated);

            study.Calculate(decision);
            study.CalculateSparesSensitivity(decision);
            Assert.True(study.SparesSensitivityIsCalculated);
            Assert.True(study.SparesResultsMax.GetResultAt(1).ServiceLevelPercent < study.SparesResultsMin.GetResultAt(1).ServiceLevelPercent);
            Assert.True(study.MaxOptimumSpares > study.MinOptimumSpares);
        }

        /// <summary>
        /// A sensitivity offset on the refurbishment cost reaches the resupply costs: with the
        /// seed locked, doubling it makes a level that refurbishes dearer.
        /// </summary>
        [Fact]
        public void SparesOffsetOnTheRefurbishmentCostChangesTheTotalImpact()
        {
            var decision = Pump();
            var study = decision.SelectedInventoryOptimiserStudy;
            study.RefurbishmentCost.Reset(10000);

            var plain = study.CalculateSparesResultList(false, decision, SampleRangeValueType.Expected, false,
                InventoryOptimiserSensitivitiesFieldEnum.None, InventoryOptimiserSensitivitiesFieldOffsetEnum.Factor, 1, false, true);
            var doubled = study.CalculateSparesResultList(false, decision, SampleRangeValueType.Expected, true,
                InventoryOptimiserSensitivitiesFieldEnum.RefurbishmentCost, InventoryOptimiserSensitivitiesFieldOffsetEnum.Factor, 2, false, true);
            Assert.True(doubled.First(r => r.NumberOfSpares == 1).TotalImpact > plain.First(r => r.NumberOfSpares == 1).TotalImpact);
        }

        /// <summary>
        /// After the spares calculation each input the simulation reads has its breakpoints: the
        /// value at which one spare more, or one fewer, becomes the optimum.
        /// </summary>
        [Fact]
        public void SparesCalculationGivesTheBreakpointsOfEachInput()
        {
            var decision = Pump();
            var study = decision.SelectedInventoryOptimiserStudy;
            study.DemandRate.Reset(1);
            study.Calculate(decision);

            var rows = study.SparesResults.Breakpoints.ToDictionary(r => r.Title);
            Assert.Equal(17, rows.Count);
            // More demand asks for more spares, a dearer spare for fewer.
            var demand = rows["InventoryOptimiser.Field.Demand.DemandRate"];
            Assert.Equal(1, demand.Current);
            Assert.True(demand.PlusOne > 1 && demand.MinusOne < 1);
            var price = rows["InventoryOptimiser.Field.Purchasing.PurchasePrice"];
            Assert.Equal("£", price.Unit);
            Assert.True(price.PlusOne < 85000 && price.MinusOne > 85000);
            // A percentage is given as the simulation reads it, at most 100; an input of zero has none.
            Assert.InRange(rows["InventoryOptimiser.Field.InventoryOptimiser.RefurbishmentChancePercent"].MinusOne.Value, 20, 100);
            var direct = rows["InventoryOptimiser.Field.Consequences.DirectCostEveryFailure"];
            Assert.Null(direct.PlusOne);
            Assert.Null(direct.MinusOne);

            // A new calculation replaces them.
            study.Calculate(decision);
            Assert.Equal(17, study.SparesResults.Breakpoints.Count);
        }

        [Fact]
        public void ShelfLifeWriteOffsAreReportedAsShelfLifeCost()
        {
            var decision = Pump();
            var study = decision.SelectedInventoryOptimiserStudy;
            study.LimitedLifeReason = InventoryOptimiserLimitedLifeReasonEnum.LimitedShelfLife;
            study.LimitedLifeYears.Reset(0.5);
            study.Calculate(decision);

            // Spares held past their shelf life are written off: that cost is the shelf-life cost.
            var results = study.SparesResults.ResultsForTableExpected;
            Assert.Equal(0, results[0].ShelfLifeCost);
            Assert.All(results.Skip(1), r => Assert.True(r.ShelfLifeCost > 0));
        }

        [Fact]
        public void BatchRunSimulatesOnlyTheFirstClusterDefinition()
        {
            double RiskWithoutSpares(bool batchMode)
            {
                var decision = Pump();
                var study = decision.SelectedInventoryOptimiserStudy;
                study.Clusters.Add(new AssetCluster(study.Session, true, "A"));
                study.Clusters.Add(new AssetCluster(study.Session, true, "B"));
                study.Calculate(decision, false, batchMode);
                return study.SparesResults.ResultsForTableExpected[0].RiskCost;
            }

            // Each cluster takes the study's demand; the batch run keeps the first cluster only.
            Assert.True(RiskWithoutSpares(true) < 0.75 * RiskWithoutSpares(false));
        }

        [Fact]
        public void LicenceCheckRefusesWithoutALicence()
        {
            var study = Pump().SelectedInventoryOptimiserStudy;
            Assert.Throws<LicenseException>(() => study.CheckLicense());
        }
    }
}
