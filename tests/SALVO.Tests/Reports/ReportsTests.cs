using System;
using System.Collections.ObjectModel;
using System.Linq;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.Reports;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Stamp;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.Reports
{
    /// <summary>
    /// The reports built as the reports screen builds them (ReportFactory): a report view model
    /// over a stored decision, the report created over it and its document created, which runs the
    /// report's events over the view model's rows. Under Mono only the stamp and decision list view
    /// models load: the module report view models draw their charts with WPF, and load their
    /// decision through the module licence check, which refuses here.
    /// </summary>
    public class ReportsTests : IDisposable
    {
        private readonly IDataLayer layer = XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=:memory:", AutoCreateOption.DatabaseAndSchema);
        private readonly UnitOfWork uow;

        public ReportsTests()
        {
            uow = new UnitOfWork(layer);
            XpoDefault.Session = uow;
            DefaultManager.RefreshDefaults();
        }

        public void Dispose()
        {
            XpoDefault.Session = null;
            DefaultManager.RefreshDefaults();
            InventoryOptimiserDefaultManager.RefreshDefaults();
            uow.Dispose();
            layer.Dispose();
        }

        private static object ViewModel(XtraReport report) =>
            report.DataSource.GetType().GetProperty("DataSource").GetValue(report.DataSource);

        /// <summary>
        /// A stamp decision over 6 years, no discounting, whose work bank is one item A costing 100
        /// (capex, earliest in year 2), calculated, assembled and optimised as the stamp editor does.
        /// </summary>
        private StampScenario CalculatedStampScenario()
        {
            var decision = new StampDecision(uow, true)
            {
                StampName = "Plan", PlanningHorizon = 6, PlanningObjectivePeriod = 6,
                CustomTimeUnitsPerYear = 1, DiscountRatePercentPerYear = 0, StampStartDate = new DateTime(2025, 1, 1)
            };
            var scenario = StampBusiness.AddScenario(decision, "Base case");
            scenario.WorkBankItems.Add(new StampWorkBankItem(uow, true)
            {
                StampScenario = scenario, AssetID = "A", PlannedTaskID = "T1", PlannedTaskName = "Overhaul", WorkBankItemType = StampTaskType.OneOff,
                PlannedCostDirect1 = 100, EarliestUpgrade = 2, LatestUpgrade = 5, PreferredNextEventTime = 2,
                MinInterval = 1, MaxInterval = 1, PreferredInterval = 1, DependencySimpleID = "A"
            });
            foreach (var item in scenario.WorkbankItemsActive)
            {
                Assert.True(item.CalculateTask(decision.PlanningHorizon, out string taskError), taskError);
                string signature = item.TaskCalculateSignatureCurrent;
                item.TaskCalculateSignatureA = item.TaskCalculateSignatureO = signature;
                scenario.TaskResultsPost[signature] = item.tempResultsPost;
                scenario.TaskResultsPre[signature] = item.tempResultsPre;
                scenario.TaskResultsResidual[signature] = item.tempResultsResidual;
            }
            var assembled = scenario.StampAssembledResult;
            assembled.Assemble(SchedulingSeedTimingEnum.Min, true, true, true);
            assembled.CalculateFullPlan(false, false, true, false, false);
            assembled.IsAssembled = true;
            string error = string.Empty;
            Assert.True(new StampOptimiser(decision, scenario).DoSimpleOptimiseV2(null, 5, ref error), error);
            scenario.StampResult.IsAssembled = true;
            uow.CommitChanges();
            return scenario;
        }

        [Fact]
        public void TheStampReportIsBuiltFromTheCalculatedPlansScenarioTaskAndCostRows()
        {
            StampScenario scenario = CalculatedStampScenario();
            StampDecision decision = scenario.StampDecision;
            StampResult plan = scenario.StampResult;
            Assert.True(plan.IsCalculated && plan.IsAssembled);

            XtraReport report = ReportFactory.GetReport(uow, decision.Oid, typeof(StampReport), decision.Scenarios.ToList(), null, false, new[] { plan });
            var printed = 0;
            report.BeforePrint += (s, e) => printed++;
            report.CreateDocument();

            var model = Assert.IsType<StampReportViewModel>(ViewModel(report));
            Assert.Equal(1, printed);
            Assert.Equal("Base case", Assert.Single(model.Scenarios).StampScenario.Name);
            Assert.Same(model.Scenarios[0], model.SelectedScenario);
            var task = Assert.Single(model.PlannedTaks);
            Assert.Equal(("Overhaul", 1), (task.TaskType, task.NumberOfTasks));
            // The capex rows are the plan's own, and they add up to the item's one cost of 100.
            Assert.Equal(100m, model.CapExPlanResults.Sum(r => r.AmountUndiscounted));
            Assert.All(model.CapExPlanResults, r => Assert.Equal(StampCategoryEnum.CapEx, r.Category));
            Assert.Equal(100m, Assert.Single(model.SelectedStampPlanSummary).Total);
            // The printed plan summary row reads the plan's total through the label's binding.
            Assert.Equal(100m, decimal.Parse(report.AllControls<XRLabel>().Single(l => l.Name == "lblPlanTotal").Text));
        }

        [Fact]
        public void TheDecisionListReportListsTheSelectedDecisionVersionsDatedByTheFilter()
        {
            LifespanDecision listed = LifespanTest.GetSampleRefurbLifespanDecision(uow);
            listed.NextReviewDate = new DateTime(2030, 6, 1);
            LifespanDecision other = LifespanTest.GetSampleRefurbLifespanDecision(uow);
            uow.CommitChanges();

            // The library's selection: a unit holding both versions, only the first ticked.
            var unit = new BasicOrganisationalObject("Pumps", 0) { ObjectType = typeof(OrganisationalUnit) };
            unit.Members.Add(new BasicOrganisationalObject("Listed", listed.Oid) { ObjectType = typeof(DecisionVersion), IsSelected = true });
            unit.Members.Add(new BasicOrganisationalObject("Other", other.Oid) { ObjectType = typeof(DecisionVersion) });

            XtraReport report = ReportFactory.GetReport(uow, typeof(DecisionListReport), DateFilterTypeEnum.ReviewDueDate, new[] { unit }, null);
            report.CreateDocument();

            var model = Assert.IsType<DecisionListReportViewModel>(ViewModel(report));
            DecisionMetaData row = Assert.Single(model.Decisions);
            Assert.Same(listed, row.Decision);
            Assert.Equal(new DateTime(2030, 6, 1), row.RelevantDate);
            Assert.Equal("* Refurbish current pumps", row.ScenarioNames);
            // The printed row reads the view model's row through the labels' bindings.
            Assert.Equal(row.ScenarioNames, report.AllControls<XRLabel>().Single(l => l.Name == "lblScenarioNames").Text);
        }

        [Theory]
        [InlineData("spares", typeof(InventoryOptimiserSparesSummaryReport), typeof(InventoryOptimiserSparesDetailReport))]
        [InlineData("stock", typeof(InventoryOptimiserStockSummaryReport), typeof(InventoryOptimiserStockDetailReport))]
        [InlineData("maintenance", typeof(MaintenanceExecutiveReport), typeof(MaintenanceDetailReport))]
        public void ADecisionIsOfferedItsModulesSummaryAndDetailReportsAndOnlyTheDetailAsksForScenarios(string module, Type summary, Type detail)
        {
            DecisionVersion decision = module == "spares" ? InvOptTestData.GetSampleInvOptSparesDecisionAPTWaterPumpBase(uow)
                : module == "stock" ? InvOptTestData.GetSampleInvOptDecisionAPTStockReOrderCycle(uow)
                : (DecisionVersion)MaintenanceTestData.GetCompleteSampleDecisionYears(uow);
            var offered = new ObservableCollection<ReportDocument> { new ReportDocument(uow, typeof(StampReport), "old", "", true) };

            ReportFactory.UpdateAvailableReportsList(uow, offered, decision);

            Assert.Equal(new[] { summary, detail }, offered.Select(r => r.ReportType));
            Assert.Equal(new[] { false, true }, offered.Select(r => r.RequiresScenarioSelection));
            ReportFactory.UpdateAvailableReportsList(uow, offered, null);
            Assert.Empty(offered);
        }

        /// <summary>
        /// The lifespan detail report's current asset sensitivity row prints a row's operating
        /// costs (2), not its one-off cost (1), in the operating costs column.
        /// </summary>
        [Fact]
        public void TheLifespanCurrentAssetSensitivityRowPrintsTheOperatingCostsInTheirColumn()
        {
            var row = new { OperatingCostTotal = new { Expected = 2.0 }, OneOffCost = new { Expected = 1.0 } };
            XtraReport report = new LifespanDetailReport(new { SelectedScenario = new { CASensitivityResultsTable = new[] { row } } });
            // The designer hides the band until the view model shows its section.
            report.AllControls<DetailReportBand>().Single(b => b.Name == "SelectedScenarioSensitivityBandCA").Visible = true;
            report.CreateDocument();

            Assert.Equal(2.0.ToString("f2"), report.AllControls<XRLabel>().Single(l => l.Name == "xrLabel974").Text);
        }

        /// <summary>
        /// A change evaluator scenario whose operating cost falls from 200 to 100 a year, undiscounted
        /// over 10 years: the factors considered show the plain sums, -2000 before and -1000 after.
        /// </summary>
        [Fact]
        public void AtAZeroDiscountRateTheFactorsConsideredShowTheOperatingCostsOverThePlanningHorizon()
        {
            var decision = new ChangeEvaluatorDecision(uow, true);
            ChangeEvaluatorStudy study = ChangeEvaluatorTestData.GetSimpleExampleStudy(uow);
            decision.SelectedScenario = new Scenario(decision, study);
            study.DiscountRatePercentPerYear = 0;
            study.PlanningHorizon = 10;

            var scenario = new ChangeEvaluatorReportScenario(new ViewModelDefaults(), decision.SelectedScenario, decision, true, 1);

            Assert.Contains(scenario.FactorConsideredList, r => r.CurrentSituation == "-2000" && r.AfterSituation == "-1000");
        }
    }
}
