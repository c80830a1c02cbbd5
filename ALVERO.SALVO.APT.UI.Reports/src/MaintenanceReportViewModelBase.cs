/*
 * Builds the data that a maintenance decision report reads from a single decision version. The
 * constructor first loads the decision and copies its time-unit labels into the defaults. It then
 * walks the chosen scenarios in order, wrapping each in a report scenario and collecting its
 * result row, factor row and one row for each non-financial block, while raising flags for
 * constraints, shine and custom impact. When the loop reaches the decision's selected scenario,
 * summary rows are built from that scenario's optimum result. After notes are gathered, two
 * comparison charts are rendered to images. ShowSection, the label properties and
 * CalculateBenefits then read this state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.ScenarioEditor;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// All report state is filled once in the constructor and then exposed through properties.
    /// Subclasses inherit both the section visibility rules and the label formatting.
    /// </summary>
    internal abstract class MaintenanceReportViewModelBase : DecisionReportViewModelBase
    {
        #region private variables

        /// <summary>
        /// Holds one entry for each chosen scenario whose GetResultsData returned non-null, in
        /// selection order. It can therefore be shorter than Scenarios.
        /// </summary>
        List<MaintenanceResultsData> resultDataCollection;
        /// <summary>
        /// Receives one entry each time resultDataCollection does, so index i of both lists refers
        /// to the same scenario.
        /// </summary>
        List<MaintenanceScenarioFactorData> scenarioFactors;
        /// <summary>
        /// Holds one block for each available non-financial. Each block holds one row for every
        /// scenario that has results data.
        /// </summary>
        List<MaintenanceScenarioFactorDataNF> scenarioFactorsNF;
        /// <summary>
        /// Holds the optimum expected result of the decision's selected scenario, taken from the
        /// Optimum entry of NamedResultsExpected.
        /// </summary>
        MaintenanceResultsEntry selectedScenarioResult;

        #endregion private variables

        #region constructors

        /// <summary>
        /// The oid must load a MaintenanceDecision. The as-cast gives null for any other version
        /// type, and UpdateDefaults then reads Decision. isDetailMode is passed unchanged to every
        /// report scenario.
        /// </summary>
        public MaintenanceReportViewModelBase(IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios, bool isDetailMode)
            : base(mainVM, uow)
        {
            #region Decision

            Decision = SALVODbUtilities.LoadDecisionVersion(Uow, oid) as MaintenanceDecision;

            Scenarios = new List<MaintenanceReportScenario>();

            // BaseDecision and Decision are the same object here, so CalculateBenefits reads
            // thresholds and treatments from the loaded decision.
            BaseDecision = Decision;

            // This must run after Decision is assigned, because the override copies the decision's
            // time-unit labels into Defaults.
            UpdateDefaults();

            UpdateAutoStatements();

            // The four header labels are set only when common units is true. When it is false or
            // null they stay null, including TimeHeaderWithoutBrackets, which is later passed to
            // the factor builders.
            if (Decision.ScenariosHaveCommonUnits == true)
            {
                if (Decision.Scenarios.Any())
                {
                    // For example, a currency symbol "£" and a singular label "Year" give
                    // CurrencyHeader "£ / Year" and PerTimeUnitLabel "/Year".
                    CurrencyHeader = string.Format("{0} / {1}", Defaults.CurrencySymbol, Decision.SelectedMaintenanceStudy.TimeUnitSingularLabel);
                    TimeHeader = Decision.SelectedMaintenanceStudy.TimeUnitPluralLabel;
                    PerTimeUnitLabel = "/" + Decision.SelectedMaintenanceStudy.TimeUnitSingularLabel;
                    TimeHeaderWithoutBrackets = Decision.SelectedMaintenanceStudy.TimeUnitPluralLabelWithoutBrackets;
                }
                else
                {
                    // With no scenarios, these fall back to Defaults. UpdateDefaults has already
                    // filled Defaults with the decision's own time-unit labels.
                    CurrencyHeader = Defaults.CurrencyPerTimeLabel;
                    TimeHeader = Defaults.TimeUnitPluralLabel;
                    PerTimeUnitLabel = Defaults.PerTimeUnitLabel;
                    TimeHeaderWithoutBrackets = Defaults.TimeUnitPluralLabelWithoutBrackets;
                }
            }

            // Each setter replaces its backing field, so these empty lists exist before any
            // scenario is added.
            ResultDataCollection = new List<MaintenanceResultsData>();
            ScenarioFactors = new List<MaintenanceScenarioFactorData>();
            ScenarioFactorsNF = new List<MaintenanceScenarioFactorDataNF>();

            // add the Non-Financial headers here.
            foreach (var nf in Decision.AvailableNonFinancials)
            {
                // One non-financial block is created per available non-financial before any
                // scenario is processed; each scenario later appends one row to every block. A null
                // ScenariosHaveCommonUnits is treated as false.
                ScenarioFactorsNF.Add(
                    MaintenanceScenarioFactorDataNF.GetNFData(nf.Name, nf.Unit, Decision.SelectedMaintenanceStudy.TimeUnitSingularLabel, Decision.ScenariosHaveCommonUnits == true));
            }

            // Gives each report scenario a 1-based position, incremented after use: the first
            // scenario gets 1, the second 2.
            int counter = 1;

            foreach (var scenario in selectedScenarios)
            {
                // s1 is the decision's own instance with the same Oid. The argument scenario is
                // still used below for its Oid and its Study.
                var s1 = Decision.Scenarios.FirstOrDefault(s => s.Oid == scenario.Oid) as Scenario;

                var s = new MaintenanceReportScenario(Defaults, s1, Decision, isDetailMode, counter++);

                Scenarios.Add(s);

                // The study is taken from the report scenario wrapper, not from the argument
                // scenario.
                var study = s.Study;

                // These flags are only ever set to true and never reset, so a single matching
                // scenario is enough. ShowSection applies its own, stricter tests rather than
                // reading these flags.
                if (study.MaintenanceResults.ConstrainedSeries.Count > 0)
                {
                    HasConstraint = true;
                }

                // A null preferred interval or a value of zero or less leaves HasShine unchanged.
                if (study.PreferredIntervalForShine.HasValue == true)
                    if (study.PreferredIntervalForShine.Value > 0)
                    {
                        HasShine = true;
                    }

                if (study.CustomImpactInUse == true)
                    HasCustomImpact = true;

                // The second argument marks whether this scenario is the decision's selected one.
                // A decision without a selected scenario marks no scenario as selected.
                MaintenanceResultsData resultData = MaintenanceResultsData.GetResultsData(s1, Decision.SelectedScenario?.Oid == scenario.Oid);
                // A scenario without results data stays in Scenarios but adds nothing to the
                // result, factor or non-financial lists.
                if (null!=resultData)
                {
                    ResultDataCollection.Add(resultData);
                    ScenarioFactors.Add(MaintenanceScenarioFactorData.GetScenarioFactorsData(s1, resultData, TimeHeaderWithoutBrackets));

                    if (ScenarioFactorsNF.Count > 0)
                    {
                        // Every block gets this scenario's row, built for that block's NFName, so
                        // row i in each block matches ResultDataCollection[i].
                        foreach (MaintenanceScenarioFactorDataNF asnf in ScenarioFactorsNF)
                        {
                            asnf.MaintenanceScenarioFactorDataNFRows.Add(MaintenanceScenarioFactorDataNFRow.GetNFDataRow(s1, asnf.NFName, resultData, TimeHeaderWithoutBrackets));                               
                        }
                    }

                    // This check uses the argument scenario's Study, whereas the flags above used
                    // the wrapper's study.
                    if (scenario.Study != null)
                    {
                        var studyData = scenario.Study as MaintenanceStudy;

                        if (studyData.IsCalculated == true && Decision.SelectedScenario?.Oid == scenario.Oid)
                        {
                            // This field is set only for the decision's selected scenario, so it
                            // stays null when that scenario is not calculated or has no results.
                            // GetSelectedScenarioDetails reads it when the selected scenario is
                            // reached.
                            selectedScenarioResult = studyData.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum];
                        }
                    }
                }

                // The selected scenario becomes both SelectedScenario and DefaultElement.
                // selectedScenarioResult was assigned earlier in this same iteration, so
                // GetSelectedScenarioDetails can read it. If the decision's selected scenario is
                // not among those chosen, SelectedScenario stays null.
                if (null != Decision.SelectedScenario && Decision.SelectedScenario.Oid == scenario.Oid)
                {
                    SelectedScenario = s;
                    DefaultElement = s;

                    GetSelectedScenarioDetails();
                }
            }

            // Notes are gathered from the caller's scenarios, not from the report wrappers.
            GatherNotes(selectedScenarios);

            // Get chart images

            var linechart = new ChartView();
            // Each chart uses its own view model in copy/save mode. The chart is sized 650 by 400,
            // matching the image size. It is filled from ResultDataCollection and HasData is set
            // before the image is rendered synchronously.
            var vm = new ChartViewModel("Line");
            vm.ModeForCopyOrSaveAs = true;
            linechart.chart1.Height = 400;
            linechart.chart1.Width = 650;
            linechart.DataContext = vm;
            MaintenanceCharts.UpdateScenarioComparisonLineChart(null, Decision, vm, Defaults, ResultDataCollection);
            vm.HasData = true;
            ScenarioComparisonLineChart = GenerateChartImageSynch(vm, 650, 400);

            var stackchart = new ChartView();
            // Reusing vm is possible because the line chart image has already been captured.
            vm = new ChartViewModel("Stack");
            vm.ModeForCopyOrSaveAs = true;
            stackchart.chart1.Height = 400;
            stackchart.chart1.Width = 650;
            stackchart.DataContext = vm;
            MaintenanceCharts.UpdateScenarioComparisonStackChart(null, Decision, vm, Defaults, ResultDataCollection);
            vm.HasData = true;
            ScenarioComparisonStackChart = GenerateChartImageSynch(vm, 650, 400);

            #endregion Decision
        }
        #endregion constructors

        #region public properties

        /// <summary>
        /// Both chart images are produced once, in the constructor.
        /// </summary>
        public Image ScenarioComparisonLineChart { get; set; }

        public Image ScenarioComparisonStackChart { get; set; }

        public MaintenanceDecision Decision { get; set; }

        public List<MaintenanceReportScenario> Scenarios { get; set; }

        public MaintenanceReportScenario SelectedScenario { get; set; }

        public string CurrencyHeader { get; set; }

        public string TimeHeader { get; set; }

        public string TimeHeaderWithoutBrackets { get; set; }

        public string PerTimeUnitLabel { get; set; }

        public bool HasConstraint { get; set; }

        public bool HasShine { get; set; }

        public bool HasCustomImpact { get; set; }

        /// <summary>
        /// Stays null unless the selected scenario is reached during construction.
        /// </summary>
        public List<SelectScenarioDetailRow> SelectScenarioDetail { get; set; }

        public List<MaintenanceResultsData> ResultDataCollection { get => resultDataCollection; set => resultDataCollection = value; }

        public List<MaintenanceScenarioFactorData> ScenarioFactors { get => scenarioFactors; set => scenarioFactors = value; }

        public List<MaintenanceScenarioFactorDataNF> ScenarioFactorsNF { get => scenarioFactorsNF; set => scenarioFactorsNF = value; }

        /// <summary>
        /// Read-only; it is assigned only while the constructor walks the scenarios.
        /// </summary>
        public MaintenanceResultsEntry SelectedScenarioResult { get => selectedScenarioResult; }
        #endregion public properties

        #region public methods

        /// <summary>
        /// Runs the base defaults first, then overwrites the three time-unit labels with the
        /// decision's values. Decision must therefore be set before this is called.
        /// </summary>
        protected override void UpdateDefaults()
        {
            base.UpdateDefaults();

            Defaults.TimeUnitPluralLabel = Decision.TimeUnitPluralLabel;
            Defaults.TimeUnitPluralLabelWithoutBrackets = Decision.TimeUnitPluralLabelWithoutBrackets;
            Defaults.TimeUnitSingularLabel = Decision.TimeUnitSingularLabel;
        }

        public override DecisionVersionStoryboardAdaptor GetDecisionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, IDecisionEditorViewModel decisionEditorVM, Scenario selectedScenario)
        {
            // Returns the maintenance-specific storyboard adaptor, passing every argument through
            // in the same order.
            return new MaintenanceDecisionVersionStoryboardAdaptor(uow, decisionVersion, defaults, decisionEditorVM, selectedScenario);
        }

        public override StudyStoryboardAdaptor GetStudyStoryboardAdaptor(ViewModelDefaults defaults, UnitOfWork uow, DecisionVersion decision, Scenario scenario, Study study)
        {
            // The as-casts pass null for a decision or study that is not a maintenance type.
            return new MaintenanceStoryboardAdaptor(defaults, uow, decision as MaintenanceDecision, scenario, study as MaintenanceStudy);
        }

        #endregion public methods

        #region private methods
        /// <summary>
        /// Builds at most two rows, one for risks and one for operating costs. SelectedScenario
        /// must already be set. If SelectedScenarioResult is null, each lifted comparison such as
        /// null &gt; 0 is false, so no row is added.
        /// </summary>
        private void GetSelectedScenarioDetails()
        {

            string riskInclude ="";

            SelectScenarioDetail = new List<SelectScenarioDetailRow>();

            // The risk row is written when either patch-continue or unplanned-replace costs are
            // positive for a study that has that factor. Each list below adds names only when its
            // own test passes.
            if(SelectedScenario.Study.HasPatchContinues &&  SelectedScenarioResult?.PatchContinueCosts.Total.Expected > 0  ||  SelectedScenario.Study.HasUnplannedReplaces &&  SelectedScenarioResult?.UnplannedCosts.Total.Expected > 0 )
            {
                riskInclude = "";
                if (SelectedScenario.Study.HasPatchContinues && SelectedScenarioResult?.PatchContinueCosts.Total.Expected > 0)
                {
                    foreach (var pf in SelectedScenario.Study.PatchContinues)
                    {
                        if (pf.InUse==true)
                        {
                            // Each in-use name is appended as " Name,". For example, A and B build
                            // " A, B,", and the trim below turns it into " A, B".
                            riskInclude = riskInclude + " " + pf.DisplayName + ",";
                        }                            
                    }
                }
                if (SelectedScenario.Study.HasUnplannedReplaces && SelectedScenarioResult?.UnplannedCosts.Total.Expected > 0)
                {
                    foreach (var ur in SelectedScenario.Study.UnplannedReplaces)
                    {
                        if (ur.InUse == true)
                        {
                            riskInclude += " " + ur.DisplayName + ",";
                        }
                    }
                }

                // Drops the trailing comma. If nothing was in use, the string stays empty and the
                // row holds only the translated label followed by a space.
                if (riskInclude.Length > 0)
                {
                    riskInclude = riskInclude.Remove(riskInclude.Length - 1, 1);
                }
                SelectScenarioDetail.Add(new SelectScenarioDetailRow() { DetailRow = TranslationManager.GetTranslation("Maintenance.ReportCommon.SummaryFactorsFooter.RisksInclude") + " " + riskInclude });

            }

            // Reuses riskInclude after resetting it, so names from the risk row do not carry over
            // into this row.
            if (SelectedScenario.Study.HasOperatingCosts && SelectedScenarioResult?.OperatingCosts.Expected > 0)
            {
                riskInclude = "";
                foreach (var pf in SelectedScenario.Study.SmoothCashflowSchedules)
                {
                    // Schedules tied to a non-financial are skipped, so only financial cashflow
                    // names are listed.
                    if (pf.NonFinancial == null)
                    {
                        riskInclude =riskInclude + " " + pf.CashflowName + ",";
                    }
                }

                if (riskInclude.Length > 0)
                {
                    riskInclude = riskInclude.Remove(riskInclude.Length - 1, 1);
                }
                SelectScenarioDetail.Add(new SelectScenarioDetailRow() { DetailRow = TranslationManager.GetTranslation("Maintenance.ReportCommon.SummaryFactorsFooter.OperatingCostsInclude") + " " + riskInclude });
            }
        }
        #endregion private methods
        #region IConditionalListener Members

        /// <summary>
        /// Answers a named visibility question. Any name not listed falls through to the default
        /// and returns true.
        /// </summary>
        public override bool ShowSection(string name)
        {
            switch (name)
            {
                case "ShowScenarioList":
                    // The scenario list appears only for two or more scenarios; the result table
                    // appears for one or more.
                    return Scenarios.Count > 1;
                case "ShowResultTable":
                    return (Scenarios.Count >= 1);
                case "IsApproved":
                    return (Decision.DecisionStatus == DecisionStatusEnum.Authorised);
                case "ShowParticipants":
                    // Participants are shown if any author field is non-empty or any study
                    // participant exists. ShowAuthor applies the same test without the
                    // participants.
                    return (!string.IsNullOrEmpty(Decision.DecisionAuthorID) || !string.IsNullOrEmpty(Decision.DecisionAuthorLastName) || !string.IsNullOrEmpty(Decision.DecisionAuthorRoleAndOrganisation) || Decision.StudyParticipants.Count > 0);
                case "ShowAuthor":
                    return (!string.IsNullOrEmpty(Decision.DecisionAuthorID) || !string.IsNullOrEmpty(Decision.DecisionAuthorLastName) || !string.IsNullOrEmpty(Decision.DecisionAuthorRoleAndOrganisation));
                case "HasPerformance":
                    // This and the following Has* cases are true as soon as any report scenario
                    // reports the named section; the loop returns at the first match.
                    foreach (MaintenanceReportScenario sc in Scenarios)
                    {
                        if (sc.ShowSection("Performance"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasOpCosts":
                    foreach (MaintenanceReportScenario sc in Scenarios)
                    {
                        if (sc.ShowSection("OpCosts"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasProlongation":
                    foreach (MaintenanceReportScenario sc in Scenarios)
                    {
                        if (sc.ShowSection("Prolongation"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasPatchContinue":
                    foreach (MaintenanceReportScenario sc in Scenarios)
                    {
                        if (sc.ShowSection("PatchContinue"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasUnplannedReplace":
                    foreach (MaintenanceReportScenario sc in Scenarios)
                    {
                        if (sc.ShowSection("UnplannedReplace"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasReliability":
                    foreach (MaintenanceReportScenario sc in Scenarios)
                    {
                        if (sc.ShowSection("Reliability"))
                        {
                            return true;
                        }
                    }
                    return false;

                    // only for risk cases:
                case "IsCalculated":
                    foreach (MaintenanceReportScenario sc in Scenarios)
                    {
                        if (sc.ShowSection("Calculated"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasConstraint":
                    // Requires a non-empty constrained series, HasConstraints, and a non-zero
                    // compliance premium. The constructor's HasConstraint flag only checks the
                    // series count.
                    return Scenarios.Any(s => s.Study?.MaintenanceResults?.ConstrainedSeries is not null && s.Study.MaintenanceResults.ConstrainedSeries.Any()
                                        && s.Study.HasConstraints
                                        && s.Study.MaintenanceResults.PremiumPaidForCompliance != 0);
                case "HasShine":
                    // Requires a preferred interval above zero, HasShine on the study, and a
                    // non-zero shine premium. Scenarios without a study or results count as false.
                    return Scenarios.Any(s => s.Study?.MaintenanceResults is not null
                                              && s.Study.PreferredIntervalForShine.HasValue
                                              && s.Study.PreferredIntervalForShine.Value > 0
                                              && s.Study.HasShine && s.Study.MaintenanceResults.PremiumPaidForShine != 0);
                case "HasUncertainty":
                    return Scenarios.Any(s => s.Study?.MaintenanceResults is not null && s.Study.MaintenanceResults.CostOfUncertainty != 0);
                    
                case "HasNFCalculated":
                    // Reuses the IsCalculated case, so at least one scenario must be calculated.
                    return (Decision.HasNonFinancials == true && ShowSection("IsCalculated"));

                case "HasSSCalculated":
                    // Reads SelectedScenario directly, so this case needs the selected scenario to
                    // have been found during construction.
                    return (SelectedScenario.ShowSection("Calculated"));

                case "ShowCommonUnits":
                    return (Decision.ScenariosHaveCommonUnits == true && ShowSection("IsCalculated"));
                case "ShowUnitsInTable":
                    // Needs an explicit false. A null ScenariosHaveCommonUnits makes both
                    // ShowCommonUnits and ShowUnitsInTable false.
                    return (Decision.ScenariosHaveCommonUnits == false && ShowSection("IsCalculated"));

                case "ShowScenarioFactorsSection":
                    // True when any scenario is calculated, or when the selected scenario shows
                    // constraints or shine.
                    return ShowSection("IsCalculated") || SelectedScenario.ShowSection("HasConstraints") || SelectedScenario.ShowSection("HasShine");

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

        public string ProductTitle
        {
            // Joins the fixed product name with the common product version, separated by a space.
            get { return string.Format("{0} {1}", "ALVERO Maintenance Evaluator", ALVERO.SALVO.Common.CommonUtilities.ProductVersion); }
        }

        public string SensitivityType
        {
            get
            {
                // Any sensitivity type other than MinMax or ShortLong gives an empty string.
                switch (Decision.SensitivityType)
                {
                    case SensitivityTypeEnum.MinMax: return TranslationManager.GetTranslation("Maintenance.Enum.SensitivityTypeMandatory.MinMax");
                    case SensitivityTypeEnum.ShortLong: return TranslationManager.GetTranslation("Maintenance.Enum.SensitivityTypeMandatory.ShortLong");
                    default: return string.Empty;
                }
            }
        }

        public string PlaypenOrTemplateOrCustomDecisionStatus
        {
            get
            {
                // A custom status shows its own name and a template shows the template label.
                // Every other status shows the playpen label.
                if (Decision.DecisionStatus == DecisionStatusEnum.Custom)
                {
                    return Decision.DecisionStatusName;
                }
                else if (Decision.DecisionStatus == DecisionStatusEnum.Template)
                {
                    return ALVERO.SALVO.Common.DefaultManager.DecisionStatusDefaults.TemplateLabel;
                }
                return ALVERO.SALVO.Common.DefaultManager.DecisionStatusDefaults.PlaypenLabel;
            }
        }

        public string DecisionConclusionObservations
        {
            get
            {
                // Raw conclusion observations come from the selected scenario's decision. They are
                // processed with its currency symbol and the study's time labels, then joined by
                // ListToStr.
                return ListToStr(Observation.ProcessRawObservations(SelectedScenario.Decision.GetRawConclusionObservations(true, true, false), SelectedScenario.Decision.DefaultCurrencySymbol, Decision.SelectedMaintenanceStudy.TimeUnitPluralLabel, Decision.SelectedMaintenanceStudy.TimeUnitSingularLabel));
            }
        }

        public string GraphText { get { return TranslationManager.GetTranslation("General.ReportCommon.ReleventGraphs.Text") + " " + SelectedScenario.Scenario.Name; } }

        public string SummaryReportResultText
        {
            get
            {
                string atp = TranslationManager.GetTranslation("General.ReportCommon.BusinessCase.AllFiguresAreIn");
                // With common units, for example, the text ends "£ / Year.". Otherwise only the
                // currency symbol is appended.
                if (Decision.ScenariosHaveCommonUnits == true)
                {
                    atp += " " + CurrencyHeader + ".";
                }
                else
                {
                    atp += " " + Defaults.CurrencySymbol + ".";
                }
                return atp;
            }
        }

        /// <summary>
        /// A missing translation yields an empty string rather than null.
        /// </summary>
        public string CalculatedObservations { get { return TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.FinalDecision.CalculatedObservations") ?? ""; } }
        public string TeamForecast { get { return TranslationManager.GetTranslation("General.DecisionHeader.Decision.TeamForecast") ?? ""; } }

        public string ReportLogo
        {
            get
            {
                // An empty or whitespace logo setting falls back to the bundled image name.
                if (string.IsNullOrWhiteSpace(ALVERO.SALVO.Common.DefaultManager.EnterpriseDefaults.ALVEROLogoUrlLabel))
                    return "ALVEROReportLogo.jpg";
                else
                    return ALVERO.SALVO.Common.DefaultManager.EnterpriseDefaults.ALVEROLogoUrlLabel;
            }
        }

        public string ScenariosLabel
        {
            get
            {
                // Lists at most four names, one per line, followed by a "plus more" fragment with
                // the remaining count. Six scenarios, for example, give four names and then the
                // fragment with 2.
                var scenarios = Scenarios;
                if (scenarios.Any())
                {
                    var label = new System.Text.StringBuilder();
                    var index = 0;
                    foreach (var s in scenarios)
                    {
                        if (index < 4)
                        {
                            // A null scenario name still produces a line, which is empty.
                            label.AppendLine(s.Scenario?.Name);
                        }
                        index++;
                    }
                    if (index > 4)
                    {
                        label.AppendLine(TranslationManager.GetTranslation("General.Misc.Fragments.PlusMore", index - 4) ?? "");
                    }
                    return label.ToString();
                }
                return string.Empty;
            }
        }
        public string ScenariosLabelRTF
        {
            get
            {
                var scenarios = Scenarios;
                if (scenarios.Any())
                {
                    // The last name is followed by the suffix and earlier names by the middle
                    // separator. With six scenarios, index never reaches cnt - 1 = 5 inside the
                    // first four, so all four get the middle separator and the suffix follows the
                    // "plus more" fragment.
                    var cnt = scenarios.Count();
                    var label = new System.Text.StringBuilder(ScenarioListPrefixRTF + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.DecisionDefinition.Scenarios") + ScenarioListMiddleRTF);
                    var index = 0;
                    foreach (var s in scenarios)
                    {
                        if (index < 4)
                        {
                            if(index == cnt - 1)
                            {
                                label.Append(s.Scenario?.Name + ScenarioListSuffixRTF);

                            }
                            else
                            {
                                label.Append(s.Scenario?.Name + ScenarioListMiddle2RTF);
                            }
                        }
                        index++;
                    }
                    if (index > 4)
                    {
                        label.Append(TranslationManager.GetTranslation("General.Misc.Fragments.PlusMore", index - 4) + ScenarioListSuffixRTF);
                    }
                    return label.ToString();
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Fills the translation with the planning horizon, the plural time label and the yearly
        /// discount rate, in that order.
        /// </summary>
        public string PVLabel { get { return TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.DecisionDefinition.PV", Decision.PlanningHorizon , Decision.TimeUnitPluralLabel, Decision.DiscountRatePercentPerYear); } }
        public string PVLabelNoDiscount { get { return TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ScenarioResults.PVNote", Decision.PlanningHorizon, Decision.TimeUnitPluralLabel); } }

        /// <summary>
        /// These bookmark prefixes give the report outline 1, 2, 2.1, 2.2 and 3.
        /// </summary>
        public string DecisionDefinitionBookmark { get { return "1. " + TranslationManager.GetTranslation("Maintenance.ReportCommon.DecisionDefinition.Title"); } }
        public string SummaryAndRecommendedBookmark { get { return "2. " + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ExecSummary.Title"); } }
        public string SummaryScenariosBookmark { get { return "2.1 " + TranslationManager.GetTranslation("General.DecisionListReport.Column.Scenarios"); } }
        public string BusinessCaseBookmark { get { return "2.2 " + CaseForChosenLabel; } }
        public string ScenariosEvaluatedBookmark { get { return "3. " + TranslationManager.GetTranslation("General.ReportCommon.Scenarios.Title"); } }
        /// <summary>
        /// Needs the decision to have a selected scenario, since its Name is read directly.
        /// </summary>
        public string CaseForChosenLabel { get { return TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ScenarioResults.CaseForChosen", Decision.SelectedScenario.Name); } }

        /// <summary>
        /// Acts only when the base decision's selected scenario has a MaintenanceStudy. It uses the
        /// result row whose interval equals the study's selected interval; if there is no such row,
        /// nothing is added.
        /// </summary>
        public void CalculateBenefits()
        {
            if (BaseDecision?.SelectedScenario?.Study is MaintenanceStudy bs)
            {
                var interval = bs.SelectedInterval;

                var result = bs.MaintenanceResults.Results.FirstOrDefault(r => r.Interval == interval);

                if (result != null)
                {
                    // Penalty costs are used as they stand, while the other components go through
                    // ForCalc before being passed on.
                    var dc = result.PlannedCosts.DirectCost.ForCalc();

                    var pen = result.PlannedCosts.PenaltyCost;

                    var down = result.PlannedCosts.DowntimePenaltyCost.ForCalc();

                    var op = result.OperatingCosts.ForCalc();

                    var perf = result.FallingPerformanceCosts.ForCalc();

                    // Risk figures are the sums of the unplanned-replace and patch-continue parts.
                    // For example, direct costs of 100 and 40 pass 140.
                    var rdc = result.UnplannedCosts.DirectCost.ForCalc() +
                              result.PatchContinueCosts.DirectCost.ForCalc();

                    var rpen = result.UnplannedCosts.PenaltyCost +
                               result.PatchContinueCosts.PenaltyCost;

                    var rdown =
                        result.UnplannedCosts.DowntimePenaltyCost.ForCalc() +
                        result.PatchContinueCosts.DowntimePenaltyCost.ForCalc();

                    var pro = result.ProlongationCosts.ForCalc();

                    // Each category goes to AddToTotal with its treatment and the benefits
                    // multiplier. The direct and penalty categories also pass their use-threshold
                    // flag and threshold value.
                    AddToTotal(dc, BaseDecision.PlannedDirectCost1Treatment, Decision.BenefitsMultiplier, BaseDecision.PlannedDirectCost1UseThreshold, BaseDecision.PlannedDirectCost1Threshold);

                    AddToTotal(pen, BaseDecision.PlannedPenaltyCostTreatment, Decision.BenefitsMultiplier, BaseDecision.PlannedPenaltyCostUseThreshold, BaseDecision.PlannedPenaltyCostThreshold);

                    AddToTotal(down, BaseDecision.PlannedDowntimeCostTreatment, Decision.BenefitsMultiplier);

                    AddToTotal(op, BaseDecision.ContinuousCostTreatment, Decision.BenefitsMultiplier);

                    AddToTotal(perf, BaseDecision.PerformanceCostTreatment, Decision.BenefitsMultiplier);

                    AddToTotal(rdc, BaseDecision.RiskDirectCost1Treatment, Decision.BenefitsMultiplier, BaseDecision.RiskDirectCost1UseThreshold, BaseDecision.RiskDirectCost1Threshold);

                    AddToTotal(rpen, BaseDecision.RiskPenaltyCostTreatment, Decision.BenefitsMultiplier, BaseDecision.RiskPenaltyCostUseThreshold, BaseDecision.RiskPenaltyCostThreshold);

                    AddToTotal(rdown, BaseDecision.RiskDowntimeCostTreatment, Decision.BenefitsMultiplier);

                    // The prolongation treatment is read from Decision, the same object as
                    // BaseDecision after construction.
                    AddToTotal(pro, Decision.ProlongationCostTreatment, Decision.BenefitsMultiplier);
                }
            }
        }


        #endregion IConditionalListener Members
    }
}
