/*
 * Builds the data behind an inventory optimiser stock report and holds it for report templates to
 * read through properties. The constructor fills Defaults from the decision before it creates the
 * key results manager, the report scenarios and the factor data, because each of those is given
 * Defaults and reads its labels. ShowSection lets the report hide blocks based on how many
 * scenarios were selected and on the decision's flags. The two storyboard factory methods supply
 * inventory optimiser adaptors to the base class. The chart-provider members return nothing, since
 * the report uses only the one chart image made at construction.
 */
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Text;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Report view model for one inventory optimiser stock decision version, the base of the stock
    /// summary and detail report view models. As for the spares reports, the constructor loads the
    /// decision and builds the scenario rows, the key results and the comparison chart; the
    /// properties only format what it stored.
    /// </summary>
    internal abstract class InventoryOptimiserStockReportViewModelBase : DecisionReportViewModelBase, IChartViewModelProvider
    {
        public InventoryOptimiserStockReportViewModelBase(IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios, bool isDetailMode)
            : base(mainVM, uow)
        {
            // The as cast gives null if the loaded version is not an InventoryOptimiserDecision,
            // and every following line reads Decision, so oid must identify a decision of this
            // kind.
            Decision = SALVODbUtilities.LoadDecisionVersion(Uow, oid) as InventoryOptimiserDecision;
            BaseDecision = Decision;
            IsDetailMode = isDetailMode;
            // These labels must be set before any object below is given Defaults, or currencies
            // and time units in key results, scenario rows and factors would use the earlier
            // values.
            Defaults.CurrencySymbol = Decision.DefaultCurrencySymbol;
            Defaults.DowntimeUnitPluralLabel = Decision.DowntimeUnitPluralLabel;
            Defaults.DowntimeUnitSingularLabel = Decision.DowntimeUnitSingularLabel;
            Defaults.CustomImpactLabel = Decision.DefaultCustomImpactTracking;
            Defaults.CustomImpactUnitLabel = Decision.DefaultCustomImpactUnits;
            Defaults.CustomImpactInUse = Decision.CustomImpactInUse;
            Defaults.TimeUnitPluralLabel = Decision.TimeUnitPluralLabel;
            Defaults.TimeUnitSingularLabel = Decision.TimeUnitSingularLabel;
            Defaults.DowntimeUnitPluralWithoutBracketsLabel = Decision.DowntimeUnitPluralWithoutBracketsLabel;
            DecisionObservations = ListToStr(Decision.GetRawConclusionObservations(true, true));

            // With no chosen scenario, KeyResultsManager and KeyResults stay null.
            if (Decision.SelectedScenario != null)
            {
                KeyResultsManager = new InventoryOptimiserKeyResultsManager(Defaults, Decision.SelectedScenario.Study as InventoryOptimiserStudy);
                KeyResults = KeyResultsManager.GetKeyResultsSummaryTable();
            }

            Scenarios = new List<InventoryOptimiserStockReportScenario>();
            ScenarioFactors = new List<InventoryOptimiserScenarioFactorData>();
            ResultDataCollection = new ObservableCollection<InventoryOptimiserResultsData>();

            // Scenarios are numbered from 1 in the order they were selected; each must belong to
            // this decision (it is looked up among the decision's own scenarios by Oid).
            int i = 1;
            foreach (var selected in selectedScenarios)
            {
                var scenario = Decision.Scenarios.FirstOrDefault(x => x.Oid == selected.Oid) as Scenario;
                var reportScenario = new InventoryOptimiserStockReportScenario(Defaults, scenario, Decision, i++);
                // If the decision's chosen scenario is not among the selected ones,
                // SelectedScenario and DefaultElement are never set.
                if (Decision.SelectedScenario != null && scenario.Oid == Decision.SelectedScenario.Oid)
                {
                    SelectedScenario = reportScenario;
                    DefaultElement = reportScenario;
                }
                Scenarios.Add(reportScenario);

                var data = new InventoryOptimiserResultsData();
                // The last argument marks only the decision's chosen scenario in its results data.
                data.SetResults(scenario, scenario.Study as InventoryOptimiserStudy, Decision.SelectedScenario != null && Decision.SelectedScenario.Oid == scenario.Oid);
                // Every scenario is flagged for the chart, so the comparison chart stacks all
                // selected scenarios.
                data.IncludeInChart = true;
                ResultDataCollection.Add(data);
                // Factor rows use the plural time and downtime labels copied into Defaults above.
                ScenarioFactors.Add(InventoryOptimiserScenarioFactorData.GetSenarioFactorData(scenario, data, Defaults.TimeUnitPluralLabel, Defaults.DowntimeUnitPluralWithoutBracketsLabel));
            }

            // The comparison chart is drawn only for two or more scenarios.
            if (Scenarios.Count > 1)
            {
                var chartVM = new ChartViewModel("Stack") { ModeForCopyOrSaveAs = true };
                InventoryOptimiserCharts.UpdateScenarioComparisonStackChart(null, Decision, ResultDataCollection, chartVM, Defaults);
                chartVM.HasData = true;
                // The chart model is only used here to make a fixed image at 615 by 300; with
                // fewer than two scenarios ScenarioComparisonStackChart stays null.
                ScenarioComparisonStackChart = GenerateChartImageSynch(chartVM, 615, 300);
            }
        }

        public bool IsDetailMode { get; }

        public InventoryOptimiserDecision Decision { get; set; }

        public List<InventoryOptimiserStockReportScenario> Scenarios { get; set; }

        public InventoryOptimiserStockReportScenario SelectedScenario { get; set; }

        public InventoryOptimiserKeyResultsManager KeyResultsManager { get; set; }

        public ObservableCollection<InventoryOptimiserResultSummaryEntry> KeyResults { get; set; }

        public ObservableCollection<InventoryOptimiserResultsData> ResultDataCollection { get; set; }

        public List<InventoryOptimiserScenarioFactorData> ScenarioFactors { get; set; }

        public Image ScenarioComparisonStackChart { get; set; }

        /// <summary>
        /// When no report scenario matched the chosen one, the name is null and the text ends with
        /// just the label and a space.
        /// </summary>
        public string GraphSectionSubtext => TranslationManager.GetTranslation("General.ReportCommon.ReleventGraphs.Text") + " " + SelectedScenario?.Scenario?.Name;

        /// <summary>
        /// A required service level is shown as a constraint; otherwise the target is shown as a
        /// reference value.
        /// </summary>
        public string ConstraintsTitle => Decision.ServiceLevelRequired
            ? TranslationManager.GetTranslation("General.ReportCommon.SummaryFactor.ConstraintsLabel")
            : TranslationManager.GetTranslation("InventoryOptimiser.ReportCommon.SenarioFactors.ReferenceValues");

        /// <summary>
        /// For example, with ServiceLevelRequired true and TargetServiceLevelPercent 95 this gives
        /// the required-target label, a space, then "95%".
        /// </summary>
        public string ConstraintsVal => (Decision.ServiceLevelRequired
            ? TranslationManager.GetTranslation("InventoryOptimiser.ReportCommon.SenarioFactors.RequiredTargetServiceLevel")
            : TranslationManager.GetTranslation("InventoryOptimiser.ReportCommon.SenarioFactors.TargetServiceLevel")) + " " + Decision.TargetServiceLevelPercent + "%";

        /// <summary>
        /// The first four scenario names, one a line, then "plus n more".
        /// </summary>
        public string ScenariosLabel
        {
            get
            {
                var list = new StringBuilder();
                foreach (var scenario in Scenarios.Take(4))
                {
                    list.AppendLine(scenario.Scenario?.Name);
                }
                if (Scenarios.Count > 4)
                {
                    // For example, with six scenarios the first four names are listed, then the
                    // plus-more text with a count of 2.
                    list.AppendLine(TranslationManager.GetTranslation("General.Misc.Fragments.PlusMore", Scenarios.Count - 4));
                }
                return list.ToString();
            }
        }

        /// <summary>
        /// Decision.SelectedScenario is read without a null check, so this label needs the decision
        /// to have a chosen scenario.
        /// </summary>
        public string CaseForChosenLabel => TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ScenarioResults.CaseForChosen", Decision.SelectedScenario.Name);

        public string DecisionDefinitionBookmark => "1. " + TranslationManager.GetTranslation("Inspection.ReportCommon.DecisionDefinition.Title");
        /// <summary>
        /// The business case bookmark reuses the chosen-case label and has the same need for a
        /// chosen scenario.
        /// </summary>
        public string BusinessCaseBookmark => "2.2 " + CaseForChosenLabel;
        public string ScenariosEvaluatedBookmark => "3. " + TranslationManager.GetTranslation("General.ReportCommon.Scenarios.Title");

        /// <summary>
        /// A custom status shows its own name, a template the template label, any other status the
        /// playpen label.
        /// </summary>
        public string PlaypenOrTemplateOrCustomDecisionStatus => Decision.DecisionStatus == DecisionStatusEnum.Custom
            ? Decision.DecisionStatusName
            : Decision.DecisionStatus == DecisionStatusEnum.Template ? DefaultManager.DecisionStatusDefaults.TemplateLabel : DefaultManager.DecisionStatusDefaults.PlaypenLabel;

        /// <summary>
        /// Report sections ask by name; any name not listed here is shown. For example, with one
        /// scenario the scenario list and comparison graph are hidden but the result table is
        /// shown; with none the table is hidden too.
        /// </summary>
        public override bool ShowSection(string name)
        {
            switch (name)
            {
                case "ShowScenarioList":
                case "ShowScenarioComparisonGraph":
                    return Scenarios.Count > 1;
                case "ShowResultTable":
                    return Scenarios.Count >= 1;
                case "IsApproved":
                    return Decision.DecisionStatus == DecisionStatusEnum.Authorised;
                case "CustomImpactInUse":
                    return Decision.CustomImpactInUse;
                case "IsCalculated":
                    // Calculated state is decided per scenario, and the section shows if any
                    // report scenario reports it.
                    return Scenarios.Any(s => s.ShowSection("Calculated"));
                case "HasForecast":
                    return Decision.PredictedScenario != null;
                case "HasPrimaryDriver":
                    return !string.IsNullOrEmpty(Decision.PrimaryDriver);
                case "HasDrivers":
                    return !string.IsNullOrEmpty(Decision.InvestmentDrivers);
                default:
                    return true;
            }
        }

        /// <summary>
        /// Hands the base class an inventory optimiser adaptor for the decision version, passing
        /// the optional scenario through unchanged.
        /// </summary>
        public override DecisionVersionStoryboardAdaptor GetDecisionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, IDecisionEditorViewModel decisionEditorVM, Scenario selectedScenario = null)
        {
            return new InventoryOptimiserDecisionVersionStoryboardAdaptor(uow, decisionVersion, defaults, decisionEditorVM, selectedScenario);
        }

        /// <summary>
        /// The decision and study are cast with as, so the adaptor gets null for either one if it
        /// is of another kind.
        /// </summary>
        public override StudyStoryboardAdaptor GetStudyStoryboardAdaptor(ViewModelDefaults defaults, UnitOfWork uow, DecisionVersion decision, Scenario scenario, Study study)
        {
            return new InventoryOptimiserStoryboardAdaptor(defaults, uow, decision as InventoryOptimiserDecision, scenario, study as InventoryOptimiserStudy);
        }

        #region IChartViewModelProvider Members

        /// <summary>
        /// This provider offers no live charts; the report shows the image made in the constructor.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts => null;

        public ChartViewModel SelectedChart
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Refresh does nothing because there are no live charts to update.
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
        }

        #endregion
    }
}
