/*
 * Builds the data behind an inspection decision report. The constructor loads the decision version
 * by oid and sets up the default labels. It then wraps each selected scenario in an
 * InspectionReportScenario, collecting result data, factor rows and non-financial rows for each
 * one, and renders two comparison charts to images. ShowSection answers named flags that the
 * report template uses to include or drop whole sections. The properties in the RTF regions supply
 * ready-made strings. The three helper classes at the end turn study results into display rows,
 * and any value that cannot be computed keeps the "-" placeholder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.DBase;
using Microsoft.Win32;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Inspection;
using System.Windows.Controls;
using System.Drawing;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Report view model for inspection decisions. Decision, Scenarios and SelectedScenario are
    /// filled once by the constructor, and every other member reads them afterwards.
    /// </summary>
    internal abstract class InspectionReportViewModelBase : DecisionReportViewModelBase
    {
        /// <summary>
        /// Backing field for ResultDataCollection. It holds one entry per scenario whose result
        /// data could be built, so it can hold fewer entries than Scenarios.
        /// </summary>
        private List<InspectionResultsData> resultDataCollection;

        /// <summary>
        /// Backing field for ScenarioFactors, built in the same scenario order as
        /// ResultDataCollection.
        /// </summary>
        private List<InspectionScenarioFactorData> scenarioFactors;
        /// <summary>
        /// Backing field for ScenarioFactorsNF: one group per non-financial available on the
        /// decision, each holding one row per scenario with result data.
        /// </summary>
        private List<InspectionScenarioFactorDataNF> scenarioFactorsNF;

        /// <summary>
        /// Image of the scenario comparison line chart, rendered in the constructor at 650 by 400.
        /// </summary>
        public System.Drawing.Image ScenarioComparisonLineChart { get; set; }

        public System.Drawing.Image ScenarioComparisonStackChart { get; set; }

        /// <summary>
        /// Names that match no case fall through and return true, so an unrecognised section name
        /// is always shown. Some cases call ShowSection("IsCalculated") on this class, and others
        /// ask the scenarios, so a flag can depend on several scenarios at once.
        /// </summary>
        public override bool ShowSection(string name)
        {
            switch (name)
            {
                case "ShowScenarioList":
                    // The scenario list appears only when more than one scenario is reported,
                    // while result data needs just one.
                    return Scenarios.Count > 1;
                case "ShowResultData":
                    return Scenarios.Count >= 1;
                case "IsApproved":
                    return Decision.DecisionStatus == DecisionStatusEnum.Authorised;
                case "ShowAllParticipants":
                    // True when any author field is filled in or there is at least one study
                    // participant. ShowDecisionAuthor below uses the same author fields without
                    // the participants.
                    return (!string.IsNullOrEmpty(Decision.DecisionAuthorID)) || (!string.IsNullOrEmpty(Decision.DecisionAuthorLastName)) || (!string.IsNullOrEmpty(Decision.DecisionAuthorRoleAndOrganisation)) || (Decision.StudyParticipants.Count > 0);
                case "ShowDecisionAuthor":
                    return (!string.IsNullOrEmpty(Decision.DecisionAuthorID)) || (!string.IsNullOrEmpty(Decision.DecisionAuthorLastName)) || (!string.IsNullOrEmpty(Decision.DecisionAuthorRoleAndOrganisation));
                case "HasSSCalculated":
                    // Reads SelectedScenario, which stays null when the decision's selected
                    // scenario is not among the scenarios passed to the constructor.
                    return SelectedScenario.ShowSection("Calculated");
                case "HasOutsideLimits":
                    // The scenario-level flags below return true as soon as any one scenario
                    // reports the section, and false for an empty scenario list.
                    foreach (InspectionReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("OutsideLimits"))
                            return true;
                    }
                    return false;
                case "HasPredictedFailure":
                    foreach (InspectionReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("PredictedFailure"))
                            return true;
                    }
                    return false;
                case "HasHiddenFailures":
                    foreach (InspectionReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("HiddenFailures"))
                            return true;
                    }
                    return false;
                case "IsCalculated":
                    foreach (InspectionReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("Calculated"))
                            return true;
                    }
                    return false;
                case "HasConstraint":
                    // Stricter than the HasConstraint property set in the constructor. This case
                    // also needs the study's HasConstraints flag and a non-zero compliance
                    // premium, so a study with constrained series but zero premium does not show
                    // the section.
                    return Scenarios.Any(s =>
                                            s.Study?.InspectionResults?.ConstrainedSeries != null &&
                                            s.Study.InspectionResults.ConstrainedSeries.Any() &&
                                            s.Study.HasConstraints &&
                                            s.Study.InspectionResults.PremiumPaidForCompliance != 0);

                case "HasShine":
                    // Requires a positive preferred shine interval, the study's HasShine flag and
                    // a non-zero shine premium. An interval of 0 or none hides the section even if
                    // a premium exists.
                    return Scenarios.Any(s => s.Study?.InspectionResults != null &&
                                            s.Study.PreferredIntervalForShine.HasValue &&
                                            s.Study.PreferredIntervalForShine.Value > 0 &&
                                            s.Study.HasShine &&
                                            s.Study.InspectionResults.PremiumPaidForShine != 0);

                case "HasUncertainty":
                    return Scenarios.Any(s => s.Study?.InspectionResults != null && s.Study.InspectionResults.CostOfUncertainty != 0);
                case "HasNFCalculated":
                    // Non-financial results count only when the decision has non-financials and at
                    // least one scenario is calculated.
                    return Decision.HasNonFinancials && ShowSection("IsCalculated");
                case "ShowScenarioFactorsSection":
                    // Shown for any calculated scenario, or when the selected scenario alone has
                    // constraints or shine.
                    return ShowSection("IsCalculated") || SelectedScenario.ShowSection("HasConstraints") || SelectedScenario.ShowSection("HasShine");
                case "ShowCommonUnits":
                    // ShowCommonUnits and ShowUnitsInTable are mutually exclusive: with common
                    // units the units go in a shared header, otherwise into each table.
                    return (Decision.ScenariosHaveCommonUnits) && ShowSection("IsCalculated");
                case "ShowUnitsInTable":
                    return (!Decision.ScenariosHaveCommonUnits) && ShowSection("IsCalculated");
                case "HasForecast":
                    return Decision.PredictedScenario != null;

                case "HasPrimaryDriver":
                    return (!string.IsNullOrEmpty(Decision.PrimaryDriver));
                case "HasDrivers":
                    return (!string.IsNullOrEmpty(Decision.InvestmentDrivers));
            }
            return true;
        }

        /// <summary>
        /// Order matters here: Decision must be loaded before UpdateDefaults and the header labels,
        /// because both read it. The non-financial groups must exist before the scenario loop,
        /// which appends rows to them.
        /// </summary>
        public InspectionReportViewModelBase(IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios, bool isDetailMode) : base(mainVM, uow)
        {
            // The loaded version is cast with as, so Decision is null if the version is not an
            // inspection decision.
            Decision = SALVODbUtilities.LoadDecisionVersion(Uow, oid) as InspectionDecision;
            Scenarios = new List<InspectionReportScenario>();

            BaseDecision = Decision;

            UpdateDefaults();
            UpdateAutoStatements();

            // Header labels are set only when all scenarios share units. They come from the
            // selected inspection study when scenarios exist and fall back to the defaults copied
            // in UpdateDefaults otherwise. Without common units they stay unset.
            if (Decision.ScenariosHaveCommonUnits)
            {
                if (Decision.Scenarios.Any())
                {
                    CurrencyHeader = $"{Defaults.CurrencySymbol} / {Decision.SelectedInspectionStudy.TimeUnitSingularLabel}";
                    TimeHeader = Decision.SelectedInspectionStudy.TimeUnitPluralLabel;
                    PerTimeUnitLabel = $"/{Decision.SelectedInspectionStudy.TimeUnitSingularLabel}";
                    TimeHeaderWithoutBrackets = Decision.SelectedInspectionStudy.TimeUnitPluralLabelWithoutBrackets;
                }
                else
                {
                    CurrencyHeader = Defaults.CurrencyPerTimeLabel;
                    TimeHeader = Defaults.TimeUnitPluralLabel;
                    PerTimeUnitLabel = Defaults.PerTimeUnitLabel;
                    TimeHeaderWithoutBrackets = Defaults.TimeUnitPluralLabelWithoutBrackets;
                }
            }
            ResultDataCollection = new List<InspectionResultsData>();
            ScenarioFactors = new List<InspectionScenarioFactorData>();
            ScenarioFactorsNF = new List<InspectionScenarioFactorDataNF>();

            // One group is created per available non-financial, with its title and subtitle fixed
            // now. Each group's rows are added later, one per scenario, inside the loop.
            foreach (var nf in Decision.AvailableNonFinancials)
                ScenarioFactorsNF.Add(InspectionScenarioFactorDataNF.GetNFData(nf.Name, nf.Unit, Decision.SelectedInspectionStudy.TimeUnitSingularLabel, Decision.ScenariosHaveCommonUnits));

            // Scenario numbers passed to InspectionReportScenario start at 1 and follow the order
            // of selectedScenarios.
            int i = 1;
            foreach (Scenario scenario in selectedScenarios)
            {
                // Looks the scenario up by Oid in the decision loaded above, so the report uses
                // that decision's scenario object rather than the instance the caller passed.
                Scenario s = Decision.Scenarios.FirstOrDefault(sc => sc.Oid == scenario.Oid) as Scenario;
                InspectionReportScenario rsr = new InspectionReportScenario(Defaults, s, Decision, isDetailMode, i++);
                Scenarios.Add(rsr);
                InspectionStudy study = rsr.Study;

                // if a constraint is found, flags the report
                if (study.InspectionResults?.ConstrainedSeries.Count > 0)
                    HasConstraint = true;
                // A preferred shine interval of 0 or below does not set HasShine.
                if (study.PreferredIntervalForShine.HasValue == true)
                {
                    if (study.PreferredIntervalForShine.Value > 0)
                    {
                        HasShine = true;
                    }
                }
                if (study.CustomImpactInUse == true)
                    HasCustomImpact = true;


                // The second argument marks whether this scenario is the decision's selected one,
                // comparing by Oid and treating a missing selection as not selected.
                InspectionResultsData rrd = InspectionResultsData.GetResultsData(s, Decision.SelectedScenario?.Oid == scenario.Oid);
                // A scenario without result data still appears in Scenarios but adds nothing to
                // ResultDataCollection, ScenarioFactors or the non-financial rows.
                if (rrd != null)
                {
                    ResultDataCollection.Add(rrd);
                    ScenarioFactors.Add(InspectionScenarioFactorData.GetSenarioFactorData(s, rrd, TimeHeaderWithoutBrackets, Decision.DowntimeUnitPluralLabel));
                    if (ScenarioFactorsNF.Count > 0)
                    {
                        // Every non-financial group gets one row for this scenario. Row n
                        // therefore refers to the same scenario in every group.
                        foreach (var sfNF in ScenarioFactorsNF)
                        {
                            sfNF.InspectionScenarioFactorDataNFRows.Add(InspectionScenarioFactorDataNFRow.GetNFDataRow(s, sfNF.NFName, rrd, TimeHeaderWithoutBrackets));
                        }
                    }
                }
                // Runs at most once, since Oids are compared with the decision's single selected
                // scenario. That scenario also becomes the default element.
                if (Decision.SelectedScenario != null && Decision.SelectedScenario.Oid == scenario.Oid)
                {
                    SelectedScenario = rsr;
                    DefaultElement = rsr;
                }
            }
            // Called after the loop, once all scenarios have been added.
            GatherNotes(selectedScenarios);

            // The chart view is sized to the same 650 by 400 later passed to
            // GenerateChartImageSynch. ModeForCopyOrSaveAs is set before the chart is filled from
            // ResultDataCollection, and HasData is set afterwards.
            var cvs = new ChartView();
            var cvm = new ChartViewModel("Line");
            cvm.ModeForCopyOrSaveAs = true;
            cvs.chart1.Height = 400;
            cvs.chart1.Width = 650;
            cvs.DataContext = cvm;
            InspectionCharts.UpdateScenarioComparisonLineChart(null, Decision, cvm, Defaults, ResultDataCollection);
            cvm.HasData = true;
            ScenarioComparisonLineChart = GenerateChartImageSynch(cvm, 650, 400);

            // Same steps as the line chart, using a stack chart view model and the stack chart
            // update.
            var cvs2 = new ChartView();
            var cvm2 = new ChartViewModel("Stack");
            cvm2.ModeForCopyOrSaveAs = true;
            cvs2.chart1.Height = 400;
            cvs2.chart1.Width = 650;
            cvs2.DataContext = cvm2;
            InspectionCharts.UpdateScenarioComparisonStackChart(null, Decision, cvm2, Defaults, ResultDataCollection);
            cvm2.HasData = true;
            ScenarioComparisonStackChart = GenerateChartImageSynch(cvm2, 650, 400);
        }

        public InspectionDecision Decision { get; set; }
        public List<InspectionReportScenario> Scenarios { get; set; }
        public InspectionReportScenario SelectedScenario { get; set; }
        public string CurrencyHeader { get; set; }
        public string TimeHeader { get; set; }
        public string TimeHeaderWithoutBrackets { get; set; }
        public string PerTimeUnitLabel { get; set; }
        public bool HasConstraint { get; set; }
        public bool HasShine { get; set; }
        public bool HasCustomImpact { get; set; }
        public List<InspectionResultsData> ResultDataCollection { get => resultDataCollection; set => resultDataCollection = value; }
        public List<InspectionScenarioFactorData> ScenarioFactors { get => scenarioFactors; set => scenarioFactors = value; }
        public List<InspectionScenarioFactorDataNF> ScenarioFactorsNF { get => scenarioFactorsNF; set => scenarioFactorsNF = value; }

        /// <summary>
        /// Runs the base defaults first, then overrides the three time unit labels with the
        /// decision's own. The constructor's fallback header labels read these values.
        /// </summary>
        protected override void UpdateDefaults()
        {
            base.UpdateDefaults();

            Defaults.TimeUnitPluralLabel = Decision.TimeUnitPluralLabel;
            Defaults.TimeUnitPluralLabelWithoutBrackets = Decision.TimeUnitPluralLabelWithoutBrackets;
            Defaults.TimeUnitSingularLabel = Decision.TimeUnitSingularLabel;
        }

        /// <summary>
        /// Supplies the inspection-specific adaptor for the decision version.
        /// </summary>
        public override DecisionVersionStoryboardAdaptor GetDecisionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion,
                                                                                        ViewModelDefaults defaults, IDecisionEditorViewModel decisionEditorVM, Scenario selectedScenario)
        {
            return new InspectionDecisionVersionStoryboardAdaptor(uow, decisionVersion, defaults, decisionEditorVM, selectedScenario);
        }

        /// <summary>
        /// The decision and study are cast with as, so a non-inspection decision or study reaches
        /// the adaptor as null.
        /// </summary>
        public override StudyStoryboardAdaptor GetStudyStoryboardAdaptor(ViewModelDefaults defaults, UnitOfWork uow, DecisionVersion decision, Scenario scenario, Study study)
        {
            return new InspectionStoryboardAdaptor(defaults, uow, decision as InspectionDecision, scenario, study as InspectionStudy);
        }


        #region RTF LINKS
        public string ProductTitle { get => $"ALVERO Inspection Evaluator {CommonUtilities.ProductVersion}"; }
        /// <summary>
        /// Custom status shows the decision's own status name, and Template shows the template
        /// label. Every other status, Authorised included, shows the playpen label.
        /// </summary>
        public string PlaypenOrTemplateOrCustomDecisionStatus
        {
            get
            {
                if (Decision.DecisionStatus == DecisionStatusEnum.Custom)
                    return Decision.DecisionStatusName;

                if (Decision.DecisionStatus == DecisionStatusEnum.Template)
                    return DefaultManager.DecisionStatusDefaults.TemplateLabel;

                return DefaultManager.DecisionStatusDefaults.PlaypenLabel;
            }
        }

        public string DecisionConclusionObservations
        {
            get
            {
                // Raw observations and the currency symbol come from SelectedScenario's decision,
                // while the time labels come from Decision's selected inspection study.
                // SelectedScenario must be set.
                return ListToStr(Observation.ProcessRawObservations(SelectedScenario.Decision.GetRawConclusionObservations(), SelectedScenario.Decision.DefaultCurrencySymbol, Decision.SelectedInspectionStudy.TimeUnitPluralLabel, Decision.SelectedInspectionStudy.TimeUnitSingularLabel));
            }
        }

        public string SummaryReportResultText
        {
            get
            {
                // With common units the suffix is the full currency-per-time header, for example a
                // currency symbol followed by " / " and the singular time label. Otherwise it is
                // only the currency symbol.
                if (Decision.ScenariosHaveCommonUnits)
                    return TranslationManager.GetTranslation("General.ReportCommon.BusinessCase.AllFiguresAreIn") + " " + CurrencyHeader + ".";
                else
                    return TranslationManager.GetTranslation("General.ReportCommon.BusinessCase.AllFiguresAreIn") + " " + Defaults.CurrencySymbol + ".";
            }
        }

        public string GraphSectionSubtext { get => TranslationManager.GetTranslation("General.ReportCommon.ReleventGraphs.Text") + " " + SelectedScenario.Scenario.Name; }

        public string ReportLogo
        {
            get
            {
                // A blank or whitespace-only configured logo falls back to the bundled file name.
                if (string.IsNullOrWhiteSpace(DefaultManager.EnterpriseDefaults.ALVEROLogoUrlLabel))
                    return "ALVEROReportLogo.jpg";

                return DefaultManager.EnterpriseDefaults.ALVEROLogoUrlLabel;
            }
        }

        public string ScenariosLabel
        {
            get
            {
                // Lists at most four scenario names, one per line, and then a "plus more" line
                // with the remaining count. For 6 scenarios: four names, then PlusMore with 2. For
                // 4 or fewer there is no extra line.
                var s = Scenarios;
                if (s.Any())
                {
                    StringBuilder sb = new StringBuilder();

                    int i = 0;
                    foreach (var sc in s)
                    {
                        if (i < 4)
                        {
                            // A scenario with no Scenario object appends an empty line here.
                            sb.AppendLine(sc.Scenario?.Name);
                        }
                        i++;
                    }
                    if (i > 4)
                    {
                        sb.AppendLine(TranslationManager.GetTranslation("General.Misc.Fragments.PlusMore",(i-4)));
                    }
                    return sb.ToString();
                }
                else
                    return string.Empty;
            }
        }

        public string ScenariosLabelRTF
        {
            get
            {
                var s = Scenarios;
                if (s.Any())
                {
                    // Each name is followed by a separator. Only the last scenario gets the
                    // closing suffix, and only when it falls within the first four. With 3
                    // scenarios, names 1 and 2 get ScenarioListMiddle2RTF and name 3 gets
                    // ScenarioListSuffixRTF. With 6, all four shown names get the middle separator
                    // and the suffix follows the PlusMore fragment.
                    int count = s.Count();

                    StringBuilder sb = new StringBuilder(ScenarioListPrefixRTF + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.DecisionDefinition.Scenarios") + ScenarioListMiddleRTF);

                    int i = 0;
                    foreach (var sc in s)
                    {
                        if (i < 4)
                        {
                            if (i == (count - 1))
                            {
                                sb.Append(sc.Scenario?.Name + ScenarioListSuffixRTF);
                            }
                            else
                            {
                                sb.Append(sc.Scenario?.Name + ScenarioListMiddle2RTF);
                            }
                        }
                        i++;
                    }
                    if (i > 4)
                    {
                        sb.Append(TranslationManager.GetTranslation("General.Misc.Fragments.PlusMore",(i-4)) + ScenarioListSuffixRTF);
                    }
                    return sb.ToString();
                }
                else
                    return string.Empty;
            }
        }
        #endregion

        #region RTF Bookmarks
        /// <summary>
        /// The bookmark prefixes give the report's heading numbers: 1, 2, 2.1, 2.2 and 3.
        /// </summary>
        public string DecisionDefinitionBookmark { get =>  "1. " + TranslationManager.GetTranslation("Inspection.ReportCommon.DecisionDefinition.Title"); }
        public string SummaryAndRecommendedBookmark { get =>  "2. " + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ExecSummary.Title"); }
        public string SummaryScenariosBookmark { get =>  "2.1 " + TranslationManager.GetTranslation("General.DecisionListReport.Column.Scenarios"); }
        public string BusinessCaseBookmark { get =>  "2.2 " + CaseForChosenLabel; }
        public string ScenariosEvaluatedBookmark { get =>  "3. " +TranslationManager.GetTranslation("General.ReportCommon.Scenarios.Title"); }

        public string CaseForChosenLabel
        {
            get
            {
                // Uses the decision's selected scenario name directly, so a decision must have a
                // selected scenario.
                return TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ScenarioResults.CaseForChosen", Decision.SelectedScenario.Name);
            }
        }



        #endregion
    }

    /// <summary>
    /// One display row per reported scenario for the scenario factors table. Every value is a
    /// string that keeps "-" unless the matching result can be computed.
    /// </summary>
    public class InspectionScenarioFactorData
    {
        public Scenario ResultScenario { get; set; }
        public InspectionStudy InspectionStudy { get; set; }
        public bool IsSelectedScenario { get; set; }
        public string TotalImpact { get; set; } = "-";
        public string CostOfUncertainty { get; set; } = "-";
        public string SelectedInspectionInterval { get; set; } = "-";
        public string InspectionCost { get; set; } = "-";
        public string HiddenFailureRisk { get; set; } = "-";
        public string OutsideLimitsRisk { get; set; } = "-";
        public string OperationalFailure { get; set; } = "-";
        public string InspectionDowntime { get; set; } = "-";
        public string ProbabilityOfFF { get; set; } = "-";
        public string FractionalDT { get; set; } = "-";
        public string ProbabilityOfFOD { get; set; } = "-";
        public string ProbabilityOfFindingBeyondPL { get; set; } = "-";
        public string ProbabilityOfOF { get; set; } = "-";

        /// <summary>
        /// Returns null only when the scenario or its study is missing. Otherwise it always returns
        /// a row, filled only when the study is calculated and has results with a non-null Selected
        /// entry. Note that data must not be null, since IsSelectedScenario is read from it.
        /// </summary>
        public static InspectionScenarioFactorData GetSenarioFactorData(Scenario s, InspectionResultsData data, string timeUnit, string downTimeUnit)
        {
            if (s == null || s.Study == null)
                return null;
            InspectionStudy denominatorStudy = s.Study as InspectionStudy;
            InspectionScenarioFactorData sfd = new InspectionScenarioFactorData();
            sfd.InspectionStudy = denominatorStudy;
            sfd.ResultScenario = s;
            sfd.IsSelectedScenario = data.IsSelectedScenario;
            if (s.Study.IsCalculated)
            {
                if (denominatorStudy.InspectionResults != null)
                {
                    if (denominatorStudy.InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Selected))
                    {
                        if (denominatorStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Selected] != null)
                        {
                            var result = denominatorStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Selected];

                            // Cost figures are rounded to 4 places and operational failure to 3.
                            // The cost of uncertainty comes from the overall results, not from the
                            // Selected entry.
                            sfd.TotalImpact = MathTools.Round(result.Total.Expected, 4).ToString();
                            sfd.CostOfUncertainty = MathTools.HybridRound(denominatorStudy.InspectionResults.CostOfUncertainty).ToString();
                            sfd.InspectionCost = MathTools.Round(result.InspectionCosts.Expected, 4).ToString();
                            sfd.HiddenFailureRisk = MathTools.Round(result.HiddenFailureRisksCost.Expected, 4).ToString();
                            sfd.OutsideLimitsRisk = MathTools.Round(result.OutsideLimitsRiskCosts.Expected, 4).ToString();
                            sfd.OperationalFailure = MathTools.Round(result.OperationalFailureRiskCosts.Expected, 3).ToString();
                            // The interval label uses the study's own plural time unit without
                            // brackets.
                            sfd.SelectedInspectionInterval = result.DisplayInterval + " " + denominatorStudy.TimeUnitPluralLabelWithoutBrackets;
                            sfd.InspectionDowntime = $"{MathTools.HybridRound(result.InspectionDowntimeDuration.Expected, 3)} {downTimeUnit}";

                            // Hidden-failure probabilities are filled only for studies that find
                            // hidden failures.
                            if (denominatorStudy.HasFindingHiddenFailures)
                            {
                                sfd.ProbabilityOfFF = MathTools.HybridRound(result.ProbabilityInFailedState.Expected).ToString();
                                // The fractional dead time is scaled by 100 after rounding to 5
                                // places.
                                sfd.FractionalDT = (MathTools.HybridRound(result.FractionalDeadTime.Expected, 5)*100).ToString();
                                sfd.ProbabilityOfFOD = MathTools.HybridRound(result.ProbabilityOfFailureOnDemand.Expected).ToString();
                            }

                            if (denominatorStudy.HasMonitoringToPredictFailure)
                            {
                                // The beyond-limit probability also needs a failure prediction
                                // with a permissible limit. The operational failure probability
                                // needs only monitoring.
                                if (denominatorStudy.FailurePrediction != null && denominatorStudy.FailurePrediction.FailureHasPermissibleLimit)
                                {
                                    sfd.ProbabilityOfFindingBeyondPL = MathTools.HybridRound(result.ProbabilityOfFindingOutsideLimits.Expected).ToString();
                                }

                                sfd.ProbabilityOfOF = MathTools.HybridRound(result.ProbabilityOfOperationalFailure.Expected).ToString();
                            }
                        }
                    }
                }
            }

            return sfd;
        }
    }

    /// <summary>
    /// Groups the per-scenario rows for one non-financial factor under a translated title and
    /// subtitle.
    /// </summary>
    public class InspectionScenarioFactorDataNF
    {
        public string Title { get; set; }
        public string NFName { get; set; }
        public string SubTitle { get; set; }
        public List<InspectionScenarioFactorDataNFRow> InspectionScenarioFactorDataNFRows { get; set; }

        /// <summary>
        /// With common units the subtitle reads unit per time unit, for example unit "kg" and time
        /// "Year" give "kg/Year" after the translated prefix. Otherwise it shows the unit alone.
        /// The rows list starts empty and is filled by the report constructor.
        /// </summary>
        public static InspectionScenarioFactorDataNF GetNFData(string name, string unit, string timeUnit, bool commonUnits)
        {
            InspectionScenarioFactorDataNF sfd = new InspectionScenarioFactorDataNF();
            sfd.Title = TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultSummary.NFSummaryFactorTitle") + " " + name + ".";
            if (commonUnits)
            {
                sfd.SubTitle = TranslationManager.GetTranslation("General.ReportCommon.BusinessCase.AllFiguresAreIn") + " " + $"{unit}/{timeUnit}";
            }
            else
            {
                sfd.SubTitle = TranslationManager.GetTranslation("General.ReportCommon.BusinessCase.AllFiguresAreIn") + " " + unit;
            }
            sfd.NFName = name;
            sfd.InspectionScenarioFactorDataNFRows = new List<InspectionScenarioFactorDataNFRow>();

            return sfd;
        }
    }

    /// <summary>
    /// One scenario's value for a single non-financial factor. Fields keep "-" when no matching
    /// result set exists.
    /// </summary>
    public class InspectionScenarioFactorDataNFRow
    {
        public bool IsSelectedScenario { get; set; }
        public string ScenarioName { get; set; }
        public string TotalImpact { get; set; } = "-";
        public string SelectedInspectionInterval { get; set; } = "-";
        public string TimeUnit { get; set; } = "-";


        /// <summary>
        /// Returns null only when the scenario or study is missing. The row always carries the
        /// scenario's display name and selection flag, even when no values are filled.
        /// </summary>
        public static InspectionScenarioFactorDataNFRow GetNFDataRow(Scenario s, string name, InspectionResultsData data, string timeUnit)
        {
            if (s == null || s.Study == null)
                return null;
            InspectionStudy denominatorStudy = s.Study as InspectionStudy;
            InspectionScenarioFactorDataNFRow sfd = new InspectionScenarioFactorDataNFRow();
            sfd.ScenarioName = s.DisplayName;
            sfd.IsSelectedScenario = data.IsSelectedScenario;
            if (s.Study.IsCalculated)
            {
                // Picks the first result set whose name equals the factor name exactly. If there
                // is no match the row keeps its "-" values.
                var f = denominatorStudy.InspectionResultSets?.Where(r => r.ResultSetName == name).FirstOrDefault();
                if (f != null)
                {
                    var result = f.NamedResultsExpected[InspectionNamedResultEntryEnum.Selected];
                    // The total is rounded to 3 places, and the time unit shown is the study's
                    // singular label.
                    sfd.TotalImpact = MathTools.HybridRound(result.Total.Expected, 3).ToString();
                    sfd.SelectedInspectionInterval = result.DisplayInterval + " " + denominatorStudy.TimeUnitPluralLabelWithoutBrackets;
                    sfd.TimeUnit = denominatorStudy.TimeUnitSingularLabel;
                }
            }
            return sfd;
        }
    }
}
