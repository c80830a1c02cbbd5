/*
 * Shared model behind the Change Evaluator summary and detail reports. The constructor loads the
 * decision version, fills in time-unit labels, wraps each selected scenario in a numbered report
 * scenario, collects results summaries for the comparison chart and renders that chart to an
 * image. The remaining members are bindings that report templates read afterwards. Decision and
 * BaseDecision are set to the same loaded object, and Scenarios keeps the order in which scenarios
 * were passed in. Section visibility, headings, labels and the RTF scenario list all derive from
 * these fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using System.Drawing;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.APT.UI.DecisionEditor;

namespace ALVERO.SALVO.APT.UI.Reports
{
    internal abstract class ChangeEvaluatorReportViewModelBase : DecisionReportViewModelBase
    {
        private List<ChangeEvaluatorResultsData> resultDataCollection;

        /// <summary>
        /// Precondition: oid must identify a ChangeEvaluatorDecision, and every selected scenario's
        /// Oid must be among that decision's scenarios, because the cast result and each looked-up
        /// target are used directly. Order matters: Decision must be loaded before UpdateDefaults
        /// reads its time-unit labels, and Defaults must be ready before the report scenarios and
        /// the chart are built from it.
        /// </summary>
        public ChangeEvaluatorReportViewModelBase(IMainViewModel mainVM, DevExpress.Xpo.UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios, bool isDetailMode) : base(mainVM, uow)
        {

            Decision = SALVODbUtilities.LoadDecisionVersion(Uow, oid) as ChangeEvaluatorDecision;

            Scenarios = new List<ChangeEvaluatorReportScenario>();

            BaseDecision = Decision;

            UpdateDefaults();
            UpdateAutoStatements();

            int i = 1;


            ResultDataCollection = new List<ChangeEvaluatorResultsData>();
            foreach (Scenario scenario in selectedScenarios)
            {
                // Looks the scenario up by Oid in the freshly loaded decision, so the report works
                // on objects from this unit of work rather than on the instances passed in.
                Scenario target = Decision.Scenarios.FirstOrDefault(s => s.Oid == scenario.Oid) as Scenario;

                // Numbering starts at 1 and follows the order of selectedScenarios; e.g. the third
                // scenario passed gets 3.
                ChangeEvaluatorReportScenario rs = new ChangeEvaluatorReportScenario(this.Defaults, target, this.Decision, isDetailMode, i++);
                var study = target.Study as ChangeEvaluatorStudy;
                this.Scenarios.Add(rs);

                // If no selected scenario is the decision's chosen one, SelectedScenario stays
                // null.
                if (Decision.SelectedScenario != null && Decision.SelectedScenario.Oid == scenario.Oid)
                {
                    this.SelectedScenario = rs;
                    this.DefaultElement = rs;
                }

                // The second argument is true only for the decision's chosen scenario. A null
                // summary is skipped, so ResultDataCollection can hold fewer entries than
                // Scenarios.
                var resultData = ChangeEvaluatorResultsData.GetResultsSummaryData(target, Decision.SelectedScenario != null && Decision.SelectedScenario.Oid == target.Oid);

                if (resultData != null)
                {
                    ResultDataCollection.Add(resultData);

                    // Only scenarios whose study has been calculated are marked for inclusion in
                    // the comparison chart.
                    if (study.IsCalculated)
                    {
                        resultData.IncludeInChart = true;
                    }
                }

            }

            // Notes are gathered once every scenario is built. The chart control is then sized 650
            // by 400, matching the image size requested below.
            GatherNotes(selectedScenarios);
            ChartView chart = new ChartView();
            ChartViewModel vm = new ChartViewModel("Stack");
            vm.ModeForCopyOrSaveAs = true;
            chart.chart1.Height = 400;
            chart.chart1.Width = 650;
            chart.DataContext = vm;

            // Fills the stack chart from the collected summaries. HasData is then forced to true
            // before rendering, whether or not any summary was marked for the chart.
            ScenarioEditor.ChangeEvaluatorCharts.UpdateScenarioComparisonStackChart(null, Decision, vm, Defaults, ResultDataCollection);

            vm.HasData = true;
            this.ScenarioComparisonStackChart = GenerateChartImageSynch(vm, 650, 400);



        }

        public Image ScenarioComparisonStackChart { get; set; }

        /// <summary>
        /// Maps a template section name to its visibility, and any name not listed is shown. The
        /// scenario list needs two or more scenarios, while HasOneorMoreScenario needs just one.
        /// ShowAllParticipants repeats the author check and also passes when at least one study
        /// participant exists.
        /// </summary>
        public override bool ShowSection(string name)
        {
            switch (name)
            {
                case "ShowScenarioList":
                    return Scenarios.Count() > 1;
                case "IsApproved":
                    return this.Decision.DecisionStatus == DecisionStatusEnum.Authorised;
                case "HasOneorMoreScenario":
                    return Scenarios.Count() >= 1;
                case "ShowAuthor":
                    return !string.IsNullOrEmpty(Decision.DecisionAuthorID) || !string.IsNullOrEmpty(Decision.DecisionAuthorLastName) || !string.IsNullOrEmpty(Decision.DecisionAuthorRoleAndOrganisation);
                case "ShowAllParticipants":
                    return !string.IsNullOrEmpty(Decision.DecisionAuthorID) || !string.IsNullOrEmpty(Decision.DecisionAuthorLastName) || !string.IsNullOrEmpty(Decision.DecisionAuthorRoleAndOrganisation) || (Decision.StudyParticipants != null && Decision.StudyParticipants.Count() > 0);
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

        public ChangeEvaluatorEnterpriseDefaults ChangeEvaluatorEnterpriseDefaults
        {
            get
            {
                return ChangeEvaluatorDefaultManager.EnterpriseDefaults;
            }
        }

        public ChangeEvaluatorDecision Decision { get; set; }
        public List<ChangeEvaluatorReportScenario> Scenarios { get; set; }
        public ChangeEvaluatorReportScenario SelectedScenario { get; set; }
        public string CurrencyHeader { get; set; }
        public string TimeHeader { get; set; }
        public bool HasConstraint { get; set; }
        public bool HasShine { get; set; }
        public bool HasCustomImpact { get; set; }

        public List<ChangeEvaluatorResultsData> ResultDataCollection
        {
            get { return resultDataCollection; }
            set { resultDataCollection = value; }
        }

        /// <summary>
        /// Runs the base defaults first, then overrides the three time-unit labels with the
        /// decision's own, so Decision must already be set.
        /// </summary>
        protected override void UpdateDefaults()
        {
            base.UpdateDefaults();
            Defaults.TimeUnitPluralLabel = Decision.TimeUnitPluralLabel;
            Defaults.TimeUnitPluralLabelWithoutBrackets = Decision.TimeUnitPluralLabelWithoutBrackets;
            Defaults.TimeUnitSingularLabel = Decision.TimeUnitSingularLabel;
        }

        /// <summary>
        /// Factory overrides that supply Change Evaluator storyboard adaptors. In the study
        /// variant, a decision or study of another type reaches the adaptor as null through the as
        /// casts.
        /// </summary>
        public override DecisionVersionStoryboardAdaptor GetDecisionStoryboardAdaptor(DevExpress.Xpo.UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, IDecisionEditorViewModel decisionEditorVM,
          Scenario selectedScenario)
        {
            return new ChangeEvaluatorDecisionVersionStoryboardAdaptor(uow, decisionVersion, defaults, decisionEditorVM, selectedScenario);
        }

        public override StudyStoryboardAdaptor GetStudyStoryboardAdaptor(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, DecisionVersion decision, Scenario scenario, Study study)
        {
            return new ChangeEvaluatorStoryboardAdaptor(defaults, uow, decision as ChangeEvaluatorDecision, scenario, study as ChangeEvaluatorStudy);
        }

        public string ProductTitle { get { return string.Format("{0} {1}", "ALVERO Project/Change Evaluator", CommonUtilities.ProductVersion); } }

        /// <summary>
        /// Uses BaseDecision, while ReportName below uses Decision; the constructor sets both to
        /// the same object.
        /// </summary>
        public override string DecisionNameWithVersion
        {
            get
            {
                return BaseDecision.DecisionName + " - " + TranslationManager.GetTranslation("General.DecisionHeader.Decision.Version") + " " + BaseDecision.VersionRef;
            }
        }

        /// <summary>
        /// Custom status shows the decision's own status name, and Template shows the template
        /// label. Every other status, Authorised included, falls back to the playpen label.
        /// </summary>
        public string PlaypenOrTemplateOrCustomDecisionStatus
        {
            get
            {
                if (Decision.DecisionStatus == DecisionStatusEnum.Custom)
                {
                    return Decision.DecisionStatusName;
                }
                if (Decision.DecisionStatus == DecisionStatusEnum.Template)
                {
                    return DefaultManager.DecisionStatusDefaults.TemplateLabel;
                }
                return DefaultManager.DecisionStatusDefaults.PlaypenLabel;
            }
        }

        public string ReportName 
        { 
            get 
            { 
                return Decision.DecisionRef + " - " + Decision.VersionRef; 
            } 
        }

        /// <summary>
        /// Falls back to the bundled logo file name when the enterprise setting is empty or
        /// whitespace.
        /// </summary>
        public string ReportLogo
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(DefaultManager.EnterpriseDefaults.ALVEROLogoUrlLabel))
                {
                    return DefaultManager.EnterpriseDefaults.ALVEROLogoUrlLabel;
                }
                else
                {
                    return "ALVEROReportLogo.jpg";
                }
            }
        }

        public string ProjectCostLabel
        {
            get
            {
                return Decision.PlannedTaskName + " " + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.CashflowTable.costs");
            }
        }

        /// <summary>
        /// Lists at most four scenario names, one per line, then a translated plus-more line with
        /// the remainder; e.g. six scenarios give four names and PlusMore with 2. A null name or a
        /// null translation still appends an empty line.
        /// </summary>
        public string ScenariosLabel
        {
            get
            {
                var sc = Scenarios;
                if (sc.Any())
                {
                    StringBuilder sb = new StringBuilder();
                    int i = 0;
                    foreach (var s in sc)
                    {
                        if (i < 4)
                        {
                            sb.AppendLine(s.Scenario?.Name);
                        }
                        i++;
                    }
                    if (i > 4)
                    {
                        sb.AppendLine(TranslationManager.GetTranslation("General.Misc.Fragments.PlusMore", i - 4) ?? "");
                    }
                return sb.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Builds the RTF scenario list: the prefix, translated title and middle fragment, then
        /// names joined by the second middle fragment, with the suffix after the last name. With
        /// three scenarios that gives A, B and C, then the suffix. With six, the fourth name still
        /// ends in the separator, and the suffix follows the PlusMore count of 2.
        /// </summary>
        public string ScenariosLabelRTF
        {
            get
            {
                var sc = Scenarios;
                if (sc.Any())
                {
                    int count = sc.Count();
                    StringBuilder sb = new StringBuilder(ScenarioListPrefixRTF + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.DecisionDefinition.Scenarios") + ScenarioListMiddleRTF);
                    int i = 0;
                    foreach (var s in sc)
                    {
                        if (i < 4)
                        {
                            if (i == count-1)
                            {
                                sb.Append(s.Scenario?.Name + ScenarioListSuffixRTF);
                            }
                            else
                            {
                                sb.Append(s.Scenario?.Name + ScenarioListMiddle2RTF);
                            }
                        }
                        i++;
                    }
                    if (i > 4)
                    {
                        sb.Append(TranslationManager.GetTranslation("General.Misc.Fragments.PlusMore", i - 4) + ScenarioListSuffixRTF);
                    }
                    return sb.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string PVLabel
        {
            get
            {
                // The discount rate is left empty when the chosen scenario was not among those
                // selected.
                return TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.DecisionDefinition.PV", Decision.PlanningHorizon, Decision.TimeUnitPluralLabel, SelectedScenario?.Study?.DiscountRatePercentPerYear);
            }
        }
        /// <summary>
        /// Uses the same planning horizon and time unit as PVLabel, but without a discount rate.
        /// </summary>
        public string PVLabelNoDiscount
        {
            get
            {
                return TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ScenarioResults.PVNote", Decision.PlanningHorizon, Decision.TimeUnitPluralLabel);
            }
        }

        /// <summary>
        /// Section headings carry fixed numbers, and the business case heading takes its text from
        /// CaseForChosenLabel.
        /// </summary>
        public string DecisionDefinitionBookmark { get { return "1. " + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.DecisionDefinition.Title"); } }
        public string SummaryAndRecommendedBookmark { get { return "2. " + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ExecSummary.Title"); } }
        public string SummaryScenariosBookmark { get { return "2.1 " + TranslationManager.GetTranslation("General.DecisionListReport.Column.Scenarios"); } }
        public string BusinessCaseBookmark { get { return "2.2 " + (CaseForChosenLabel); } }
        public string CashflowAndScenarioBookmark { get { return "2.3 " + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.CashflowTable.CashflowAndScenario"); } }
        public string CashflowTableBookmark { get { return "2.4 " + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.CashflowTable.Title"); } }
        public string ScenariosEvaluatedBookmark { get { return "3. " + TranslationManager.GetTranslation("General.ReportCommon.Scenarios.Title"); } }

        /// <summary>
        /// Requires Decision.SelectedScenario to be set, since its name is read directly; the same
        /// requirement applies to BusinessCaseBookmark.
        /// </summary>
        public string CaseForChosenLabel
        {
            get
            {
                return TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ScenarioResults.CaseForChosen", Decision.SelectedScenario.Name);
            }
        }

        /// <summary>
        /// Runs the detailed calculation on the decision's chosen scenario, not the report's
        /// SelectedScenario, so it works even when that scenario was not selected for the report.
        /// Each cost and benefit result goes to AddToTotal with the decision's treatment setting
        /// for that category and a factor of 1. Direct cost 1, discrete cost and risk direct cost 1
        /// also pass their threshold flag and value. The method does nothing when there is no
        /// chosen scenario or the study is not a Change Evaluator study.
        /// </summary>
        public void CalculateBenefits()
        {
            ChangeEvaluatorStudy study = BaseDecision?.SelectedScenario?.Study as ChangeEvaluatorStudy;
            if (study != null)
            {
                SampleRangeCalc cost1, cost1Downtime, cost2, cost3, benefit, benefit2, riskCost1, riskCost1Downtime, unusedCalc1, unusedCalc2, unusedCalc3;
                study.Calculate_Detailed(out cost1, out cost1Downtime, out cost2, out cost3, out benefit, out benefit2, out riskCost1, out riskCost1Downtime, out unusedCalc1, out unusedCalc2, out unusedCalc3);
                AddToTotal(cost1, BaseDecision.PlannedDirectCost1Treatment, 1, BaseDecision.PlannedDirectCost1UseThreshold, BaseDecision.PlannedDirectCost1Threshold);
                AddToTotal(cost1Downtime, BaseDecision.PlannedDowntimeCostTreatment, 1);
                AddToTotal(cost2, BaseDecision.ContinuousCostTreatment, 1);
                AddToTotal(cost3, BaseDecision.DiscreteCostTreatment, 1, BaseDecision.DiscreteCostUseThreshold, BaseDecision.DiscreteCostThreshold);
                AddToTotal(benefit, BaseDecision.ContinuousBenefitTreatment, 1);
                AddToTotal(benefit2, BaseDecision.DiscreteBenefitTreatment, 1);
                AddToTotal(riskCost1, BaseDecision.RiskDirectCost1Treatment, 1, BaseDecision.RiskDirectCost1UseThreshold, BaseDecision.RiskDirectCost1Threshold);
                AddToTotal(riskCost1Downtime, BaseDecision.RiskDowntimeCostTreatment, 1);

            }
        }


    }
}
