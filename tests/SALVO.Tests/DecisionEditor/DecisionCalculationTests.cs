using System;
using System.Linq;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.DecisionEditor
{
    /// <summary>
    /// The decision's calculate and its benefits as the conclusion and benefits pages run them
    /// (DecisionCalculation; the pages' view models need WPF), over the program's sample decisions
    /// in an in-memory database. Lifespan studies calculate through XpoDefault.Session, so these
    /// tests run with the lifespan study tests.
    /// </summary>
    [Collection("Lifespan studies")]
    public class DecisionCalculationTests : IDisposable
    {
        private readonly IDataLayer layer = XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=:memory:", AutoCreateOption.DatabaseAndSchema);
        private readonly UnitOfWork uow;

        public DecisionCalculationTests()
        {
            uow = new UnitOfWork(layer);
            XpoDefault.Session = uow;
            DefaultManager.RefreshDefaults();
        }

        public void Dispose()
        {
            XpoDefault.Session = null;
            DefaultManager.RefreshDefaults();
            uow.Dispose();
            layer.Dispose();
        }

        /// <summary>
        /// The refurbish-or-replace decision with "Just replace" as its base scenario.
        /// </summary>
        private LifespanDecision PumpDecision()
        {
            LifespanDecision decision = LifespanTest.GetSampleRefurbLifespanDecision(uow);
            decision.BaseScenario = new Scenario(decision, LifespanTest.GetSampleRefurbPumpJustReplaceStudy(uow)) { Name = "Just replace" };
            return decision;
        }

        [Fact]
        public void TheDecisionsCalculateCalculatesEachValidScenarioAndNamesTheRefusedOnes()
        {
            LifespanDecision decision = PumpDecision();
            LifespanStudy refused = LifespanTest.GetSampleRefurbPumpJustReplaceStudy(uow);
            refused.DiscountRatePercentPerYear = 0;
            new Scenario(decision, refused) { Name = "No discounting" };

            string message = Assert.Single(DecisionCalculation.CalculateScenarios(decision));

            Assert.StartsWith("No discounting: ", message);
            Assert.False(refused.IsCalculated);
            Assert.All(decision.Scenarios.OfType<Scenario>().Select(s => (LifespanStudy)s.Study).Where(s => s != refused),
                s => Assert.True(s.IsNewAssetCalculated && s.IsCurrentAssetCalculated));
        }

        [Fact]
        public void TheDecisionsCalculateCalculatesChangeEvaluatorScenarios()
        {
            ChangeEvaluatorDecision decision = ChangeEvaluatorTestData.GetReplaceControlSystemExampleDecision(uow);

            Assert.Empty(DecisionCalculation.CalculateScenarios(decision));
            Assert.All(decision.Scenarios.OfType<Scenario>(), s => Assert.True(s.Study.IsCalculated));
        }

        /// <summary>
        /// Each cost group of the scenarios' cashflows to the horizon, the selected scenario's less
        /// the base's rounded as the reports' AddToTotal rounds (3 significant digits), is booked
        /// as the lifespan reports book it: end of life to CapEx, the risk groups to RiskEx, the
        /// rest to OpEx.
        /// </summary>
        [Fact]
        public void TheBenefitsOfACalculatedLifespanDecisionAreItsCashflowsLessTheBaseScenarios()
        {
            LifespanDecision decision = PumpDecision();
            Assert.False(DecisionCalculation.CalculateBenefits(decision));
            Assert.Empty(DecisionCalculation.CalculateScenarios(decision));

            Assert.True(DecisionCalculation.CalculateBenefits(decision));

            Assert.True(decision.BenefitsCalculated);
            Assert.False(decision.BenefitsNeedReCalc);
            double[] selected = Cashflows((LifespanStudy)decision.SelectedScenario.Study);
            double[] baseline = Cashflows((LifespanStudy)decision.BaseScenario.Study);
            double[] benefits = selected.Select((amount, i) => MathTools.Round(amount - baseline[i], 3)).ToArray();
            Assert.Equal(benefits[4] + benefits[11], decision.CapEx.Expected, 6);
            Assert.Equal(benefits[8] + benefits[9] + benefits[10], decision.RiskEx.Expected, 6);
            Assert.Equal(benefits.Skip(1).Sum(), decision.CapEx.Expected + decision.OpEx.Expected + decision.RiskEx.Expected, 6);
            Assert.Equal(0, decision.OtherEx.Expected);
        }

        /// <summary>
        /// The study's total and its eleven cost groups, in CalculateCashflows_Detailed's order.
        /// </summary>
        private static double[] Cashflows(LifespanStudy study)
        {
            study.CalculateCashflows_Detailed(study.SelectedCurrentAssetReplacementInterval, Math.Max(study.SelectedCyclicInterval, 1), out SampleRangeCalc total,
                out SampleRangeCalc plannedDirect, out SampleRangeCalc plannedPenalty, out SampleRangeCalc plannedDowntime, out SampleRangeCalc plannedEndOfLife,
                out SampleRangeCalc smooth, out SampleRangeCalc lumpy, out SampleRangeCalc performance, out SampleRangeCalc riskDirect, out SampleRangeCalc riskPenalty,
                out SampleRangeCalc riskDowntime, out SampleRangeCalc unplannedEndOfLife);
            return new[] { total, plannedDirect, plannedPenalty, plannedDowntime, plannedEndOfLife, smooth, lumpy, performance, riskDirect, riskPenalty, riskDowntime, unplannedEndOfLife }
                .Select(amount => amount.Expected).ToArray();
        }

        /// <summary>
        /// The heat exchanger cleaning against a base whose cleaning costs twice as much: the
        /// saving in planned direct costs at the selected interval, over the horizon (the
        /// decision's multiplier), is OpEx, or CapEx when it passes the decision's threshold.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TheBenefitsOfACalculatedMaintenanceDecisionAreItsSavingsOnTheBaseScenario(bool useThreshold)
        {
            MaintenanceDecision decision = MaintenanceTestData.GetSampleHeatExchangerDecision(uow);
            MaintenanceStudy baseStudy = MaintenanceTestData.GetAPTHeatExchangeSample(uow);
            baseStudy.DirectCosts.Cost.Reset(5000);
            decision.BaseScenario = new Scenario(decision, baseStudy);
            decision.DiscountRatePercentPerYear = 5;
            decision.PlannedDirectCost1UseThreshold = useThreshold;
            decision.PlannedDirectCost1Threshold = 1;
            MaintenanceStudy selectedStudy = (MaintenanceStudy)decision.SelectedScenario.Study;
            selectedStudy.Calculate();
            baseStudy.Calculate();

            Assert.True(DecisionCalculation.CalculateBenefits(decision));

            Assert.True(decision.BenefitsCalculated);
            Assert.False(decision.BenefitsNeedReCalc);
            double saving = MathTools.Round(DirectCost(selectedStudy) - DirectCost(baseStudy), 3) * decision.BenefitsMultiplier;
            Assert.True(saving < -1);
            Assert.Equal(useThreshold ? saving : 0, decision.CapEx.Expected, 6);
            Assert.Equal(useThreshold ? 0 : saving, decision.OpEx.Expected, 6);
            Assert.Equal(0, decision.RiskEx.Expected, 6);
        }

        private static double DirectCost(MaintenanceStudy study) =>
            study.MaintenanceResults.Results.Single(r => r.Interval == study.SelectedInterval).PlannedCosts.DirectCost.Expected;
    }
}
