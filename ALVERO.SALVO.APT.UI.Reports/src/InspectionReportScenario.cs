/*
 * Builds the detailed, inspection-specific section that is appended to a scenario report, turning
 * one scenario's inspection study into chart images, tables, labels, bookmark titles and cost
 * summaries for a report template to bind to. The constructor does all of the eager work in a
 * fixed order. It copies time-unit labels into the shared ScenarioDefaults, gathers the result
 * sets and detail matrices, renders the charts, builds the summary table and observations, and
 * then builds the compliance text and cost lists that the study's flags call for. Several result
 * tables are built lazily on first read and cached in private fields. ShowSection lets the
 * template ask by name whether each optional section should appear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Media;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.Core.Utilities;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;


namespace ALVERO.SALVO.APT.UI.Reports
{
    //Viewmodel for detailed report appended to scenario report - inspection version
    internal class InspectionReportScenario : ScenarioReportViewModelBase
    {
        /// <summary>
        /// Lazily built cache behind ExpectedResultsTableSets. It stays null until ResultSets holds
        /// at least one entry when the property is read.
        /// </summary>
        private List<InspectionNonFinancialExpectedResultsTable> expectedResultsTableSets;

        /// <summary>
        /// Cache behind SensitivityResultsTable: a copy of the study's sensitivity results, made on
        /// the first read that sees a non-null Study.
        /// </summary>
        private List<InspectionResultsEntry> sensitivityResultsTable;

        /// <summary>
        /// Cache behind MinResultsTable, filled on the first read once Results is set.
        /// </summary>
        private List<InspectionResultsEntry> minResultsTable;

        /// <summary>
        /// Cache behind MaxResultsTable, filled on the first read once Results is set.
        /// </summary>
        private List<InspectionResultsEntry> maxResultsTable;

        /// <summary>
        /// Does all eager report preparation. isDetailMode adds only the two hidden-failure
        /// probability charts. scenarioNumber is passed to the base and later feeds every section
        /// number and bookmark.
        /// </summary>
        public InspectionReportScenario(ViewModelDefaults defaults, Scenario scenario, InspectionDecision inspectionDecision, bool isDetailMode, int scenarioNumber) :
            base(defaults, scenario, scenarioNumber)
        {
            // The scenario's study must be an InspectionStudy. If it is not, the "as" cast yields
            // null and the next line throws a NullReferenceException.
            Study = scenario.Study as InspectionStudy;
            Decision = inspectionDecision;
            // The time-unit labels are copied into ScenarioDefaults before any chart, table or
            // label is built, because all of the builders below read them from ScenarioDefaults
            // rather than from the study.
            ScenarioDefaults.TimeUnitPluralLabel = Study.TimeUnitPluralLabel;
            ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets = Study.TimeUnitPluralLabelWithoutBrackets;
            ScenarioDefaults.TimeUnitSingularLabel = Study.TimeUnitSingularLabel;

            // Created before the calculated check so that ResultSets is an empty list, not null,
            // for an uncalculated study. ExpectedResultsTableSets relies on this and then stays
            // null.
            ResultSets = new List<InspectionResults>();

            // Results, the result sets, the detail matrices and the result charts exist only for a
            // calculated study. For an uncalculated study Results and ResultsDetailsManager stay
            // null, and the lazy Min/Max tables return null.
            if (Study.IsCalculated)
            {
                Results = Study.InspectionResults;
                // Puts Results into ResultSets first and then the non-financial sets, so the
                // financial set is always index 0 in ResultSets.
                InitResultSets(Study.InspectionResultSets);

                ResultsDetailsManager = new InspectionResultsDetailsManager(ScenarioDefaults, Study);
                if (ResultsDetailsManager != null)
                {
                    // The matrix of detail rows for the overall (financial) results.
                    ResultEntryMatrix = ResultsDetailsManager.GetResultDetailMatrix(Study.InspectionResults);
                    ResultEntryMatrixSets = new List<NonFinancialResultEntryMatrix>();
                    // Only sets that carry a NonFinancial get their own matrix. If Results has no
                    // NonFinancial it is skipped here, because its rows are already held in
                    // ResultEntryMatrix.
                    foreach (var resultSet in ResultSets.Where(r => r.NonFinancial != null))
                    {
                        ResultEntryMatrixSets.Add(new NonFinancialResultEntryMatrix(resultSet.NonFinancial, ResultsDetailsManager.GetResultDetailMatrix(resultSet)));
                    }
                }
                else
                {
                    ResultEntryMatrix = null;
                }

                // The results, sensitivity, deterioration, outside-limits, operational-failure and
                // fractional-dead-time charts are rendered only for a calculated study. Each
                // builder that has a further condition checks it itself and leaves its image
                // property null when the condition is false.
                GenerateResultsChartImage();
                BuildSensitivityChart();
                BuildDeteriorationRatesChart();
                BuildProbabilityOfFindingOutsideLimitsChart();
                BuildProbabilityOperationalFailureChart();
                BuildFractionalDeadTimeChart();
            }

            // In detail mode the probability-of-failure and failed-state charts are added. Both
            // also need HasFindingHiddenFailures.
            if (isDetailMode)
            {
                GenerateProbabilityOfFailureChartImages();
                GenerateProbabilityOfBeingInAFailedStateChartImages();
            }

            // Runs whether or not the study is calculated. BuildSummaryTable reads
            // Study.InspectionResults unconditionally, so that object must exist even for an
            // uncalculated study.
            BuildSummaryTable();

            // Raw observations are turned into display strings using this study's currency and
            // time-unit labels.
            var observations = Observation.ProcessRawObservations(Study.GetRawObservations(), ScenarioDefaults.CurrencySymbol,
                ScenarioDefaults.TimeUnitPluralLabel, ScenarioDefaults.TimeUnitSingularLabel);

            // ScenarioObservations always gets the joined text. The list form is created only when
            // at least one observation exists and otherwise stays null.
            ScenarioObservations = ListToStr(observations);
            if (observations != null && observations.Count() >= 1)
            {
                ScenarioObservationsList = new List<SelectScenarioObervations>();
                foreach (var obs in observations)
                {
                    ScenarioObservationsList.Add(new SelectScenarioObervations() { Observations = obs });
                }

            }
            // Forecast observations exist only when the decision has a predicted scenario. If it
            // has none, ForecastObservations and ForecastObservationsList stay null.
            if (Decision.PredictedScenario != null)
            {
                var predStudy = Decision.PredictedScenario.Study as InspectionStudy;
                // Uses the predicted scenario's own time-unit labels rather than this study's. The
                // predicted study must also be an InspectionStudy, or predStudy is null and this
                // line throws.
                var forecastobservations = Observation.ProcessRawObservations(Decision.GetForecastObservations(), ScenarioDefaults.CurrencySymbol,
                    predStudy.TimeUnitPluralLabel, predStudy.TimeUnitSingularLabel);
                ForecastObservations = ListToStr(forecastobservations);
                if (forecastobservations != null && forecastobservations.Count() >= 1)
                {
                    ForecastObservationsList = new List<SelectScenarioObervations>();
                    foreach (var obs in forecastobservations)
                    {
                        ForecastObservationsList.Add(new SelectScenarioObervations() { Observations = obs });
                    }

                }
            }
            // only build when scenario selected is this scenario
            if (Decision.SelectedScenario?.Oid == Study.Scenario.Oid)
            {
                // The scenarios are matched by Oid. For any other scenario ConstraintsDescription
                // and ShineDescription stay null, so ShowSection returns false for
                // "HasConstraints" and "HasShine" even when the study has them.
                BuildConstraintsAndShineData();
            }

            // The general task cost list is always created, possibly empty. The three lists below
            // are created only when their flag is set and otherwise stay null.
            BuildNonLumpSumCostsList(ScenarioDefaults.CurrencySymbol, ScenarioDefaults.TimeUnitPluralLabel);

            // Hidden-failure costs are listed only when the study finds hidden failures.
            if (Study.HasFindingHiddenFailures)
            {
                BuildHiddenFailureNonLumpSumCostsList(ScenarioDefaults.CurrencySymbol, ScenarioDefaults.TimeUnitPluralLabel);
            }

            // Permissible-limit and operational-failure costs are both listed only when the study
            // monitors to predict failure.
            if (Study.HasMonitoringToPredictFailure)
            {
                BuildPermissibleLimitNonLumpSumCostsList(ScenarioDefaults.CurrencySymbol, ScenarioDefaults.TimeUnitPluralLabel);
                BuildOperationalFailureNonLumpSumCostsList(ScenarioDefaults.CurrencySymbol, ScenarioDefaults.TimeUnitPluralLabel);
            }
        }



        /// <summary>
        /// Orders ResultSets with Results first and then the sets in their collection order, giving
        /// each a table name and a per-time unit label for the report. Each entry in resultSets
        /// must have a non-null NonFinancial, because its Unit and Name are read.
        /// </summary>
        private void InitResultSets(XPCollection<InspectionResults> resultSets)
        {
            ResultSets.Add(Results);
            // The financial set uses the shared currency-per-time label. Only the non-financial
            // sets get a unit-based label.
            Results.CurrencyPerTimeLabelReport = ScenarioDefaults.CurrencyPerTimeLabel;
            Results.TableName = "Financial results table";
            foreach (var inspectionResultSet in resultSets)
            {
                ResultSets.Add(inspectionResultSet);
                // The label is built as the set's unit, then " / ", then the singular time unit.
                // For example, Unit "kg" and singular label "month" give "kg / month".
                inspectionResultSet.CurrencyPerTimeLabelReport = inspectionResultSet.NonFinancial.Unit + " / " + ScenarioDefaults.TimeUnitSingularLabel;
                inspectionResultSet.TableName = "" + inspectionResultSet.NonFinancial.Name + " results table";
            }
        }

        /// <summary>
        /// Answers the template's question of whether a named section or value should be shown. Any
        /// name not listed falls through to the default and returns true. The "HasResult…" cases
        /// read ResultsDetailsManager, which the constructor sets only for a calculated study.
        /// </summary>
        public override bool ShowSection(string name)
        {
            switch (name)
            {
                case "HiddenFailures":
                    return Study.HasFindingHiddenFailures;

                case "PredictedFailure":
                    return Study.HasMonitoringToPredictFailure;

                case "OutsideLimits":
                    // Both conditions must hold: monitoring to predict failure, and a permissible
                    // limit in the failure prediction.
                    return Study.HasMonitoringToPredictFailure && Study.FailurePrediction.FailureHasPermissibleLimit;

                case "Compliance":
                    // The compliance section is shown when either constraints or a preferred
                    // (shine) interval is in use. The two sub-sections are checked separately
                    // below.
                    return Study.HasConstraints || Study.HasShine;

                case "Constraints":
                    return Study.HasConstraints;

                case "Shine":
                    return Study.HasShine;

                case "CustomCosts":
                    return Study.CustomImpactInUse;

                case "Calculated":
                    return Study.IsCalculated;

                case "SecondaryProtection":
                    return Study.FailureFinding.SecondaryOrBackupSystemInstalled;

                case "RandomInit":
                    return Study.FailurePrediction.DeteriorationRandomInitiation;

                case "ShowDeteriorationRatesChartImage":
                    // False when there is no failure prediction. This matches the condition
                    // BuildDeteriorationRatesChart uses to decide whether to render its image.
                    return Study.FailurePrediction != null ? Study.FailurePrediction.IsValid : false;

                case "HasResultCurrent":
                    return ResultsDetailsManager.HasDetailsCurrent;

                case "HasResultOptimum":
                    return ResultsDetailsManager.HasDetailsOptimum;

                case "HasResultSelected":
                    return ResultsDetailsManager.HasDetailsSelected;

                case "HasResultConstrained":
                    // Constrained results count only when the study still has constraints switched
                    // on.
                    return ResultsDetailsManager.HasDetailsConstrained && Study.HasConstraints;

                case "HasResultPreferred":
                    return ResultsDetailsManager.HasDetailsPreferred;

                case "HasResultRecommended":
                    return ResultsDetailsManager.HasDetailsRecommended;

                case "HasResultPredicted":
                    return ResultsDetailsManager.HasDetailsPredicted;

                case "FailureIsFailureByPermissibleLimit":
                    // The two failure-definition cases return opposite answers when a failure
                    // prediction exists, and both return false when there is none.
                    return Study?.FailurePrediction != null ? Study.FailurePrediction.FailureIsFailureByPermissibleLimit : false;

                case "FailureIsFailureByAverageAndUncertainty":
                    return Study?.FailurePrediction != null ? Study.FailurePrediction.FailureIsFailureByPermissibleLimit == false : false;

                case "HasConstraints":
                    // Requires generated text as well as the flag. The text is built only for the
                    // decision's selected scenario, so other scenarios return false here.
                    return Study.HasConstraints && ConstraintsDescription != null && ConstraintsDescription.Length > 0;

                case "HasShine":
                    // The same rule as "HasConstraints": the shine text exists only for the
                    // selected scenario and only when the preferred interval is above zero.
                    return Study.HasShine && ShineDescription != null && ShineDescription.Length > 0;

                case "ShowUnits":
                    // Units are shown only when the decision's scenarios do not share common
                    // units.
                    return !Decision.ScenariosHaveCommonUnits;
                case "AnyScenarioHasConstraint":
                    // Looks across every scenario in the decision, not just this one. A scenario
                    // counts only if it is an inspection scenario with constraints on, a non-empty
                    // constrained series, and a nonzero premium paid for compliance. Entries that
                    // are not Scenario objects count as false.
                    return Decision.Scenarios.Any(oo =>
                    {
                        if (oo is Scenario s)
                        {
                            if (s.Study is InspectionStudy s_i)
                            {
                                if (s_i.HasConstraints)
                                {
                                    if (s_i.InspectionResults?.ConstrainedSeries != null &&
                                        s_i.InspectionResults.ConstrainedSeries.Count > 0)
                                    {
                                        return s_i.InspectionResults.PremiumPaidForCompliance != 0;
                                    }
                                }
                            }
                        }

                        return false;
                    });
                case "AnyScenarioHasShine":
                    // True if any inspection scenario in the decision has shine on, a preferred
                    // interval above zero, calculated results, and a nonzero premium paid for
                    // shine.
                    return Decision.Scenarios.Any(oo =>
                    {
                        if (oo is Scenario s)
                        {
                            if (s.Study is InspectionStudy s_i)
                            {
                                if (s_i.HasShine)
                                {
                                    if (s_i.PreferredIntervalForShine.HasValue)
                                    {
                                        if (s_i.PreferredIntervalForShine.Value > 0 && s_i.InspectionResults != null)
                                        {
                                            return s_i.InspectionResults.PremiumPaidForShine != 0;
                                        }
                                    }
                                }
                            }
                        }

                        return false;
                    });
                case "AnyScenarioHasUncertainty":
                    // True if any inspection scenario in the decision has results with a nonzero
                    // cost of uncertainty. The scenario's flags are not consulted.
                    return Decision.Scenarios.Any(oo =>
                    {
                        if (oo is Scenario s)
                        {
                            if (s.Study is InspectionStudy s_i)
                            {
                                if (s_i.InspectionResults != null)
                                {
                                    return s_i.InspectionResults.CostOfUncertainty != 0;
                                }
                            }
                        }

                        return false;
                    });


                // Unknown section names are shown by default, so a mistyped name in a template
                // displays the section instead of hiding it.
                default:
                    return true;
            }
        }

        //Data

        public List<InspectionResults> ResultSets { get; set; }

        /// <summary>
        /// Compliance text for constraints, built by BuildConstraintsAndShineData only for the
        /// selected scenario. It is null otherwise.
        /// </summary>
        public string ConstraintsDescription { get; set; }

        /// <summary>
        /// Compliance text for the preferred interval, set only for the selected scenario when the
        /// preferred interval is above zero.
        /// </summary>
        public string ShineDescription { get; set; }

        /// <summary>
        /// The chart images below are rendered once in the constructor. Each stays null when its
        /// condition is not met or the study is not calculated.
        /// </summary>
        public Image SensitivityResultsChart { get; set; }

        public Image ResultsChart { get; set; }

        /// <summary>
        /// ProbabilityOfFailureChart and FailedStateChart are filled only in detail mode, and only
        /// for studies that find hidden failures.
        /// </summary>
        public Image ProbabilityOfFailureChart { get; set; }

        public Image FailedStateChart { get; set; }

        public Image ProbabilityOperationalFailureChartImage { get; set; }

        public Image ProbabilityOfFindingOutsideLimitsChartImage { get; set; }

        public Image DeteriorationRatesChartImage { get; set; }

        public Image FractionalDeadTimeChartImage { get; set; }

        /// <summary>
        /// Renders the fractional-dead-time chart against the task interval, only for studies that
        /// find hidden failures. The series is bound by the "FractionalDeadTimePercent.Expected"
        /// member path and drawn in red.
        /// </summary>
        private void BuildFractionalDeadTimeChart()
        {
            if (Study.HasFindingHiddenFailures)
            {
                var chartView = new ChartView();
                // ModeForCopyOrSaveAs puts the view model in the mode used for copying or saving
                // the chart, which is how all of this class's charts are rendered.
                var cvm = new ChartViewModel("FractionalDeadTimeChart") { ModeForCopyOrSaveAs = true };
                chartView.chart1.Height = 300;
                chartView.chart1.Width = 615;
                chartView.DataContext = cvm;

                InspectionCharts.UpdateResultsProbabilityChart(
                    $"{TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix")} {TranslationManager.GetTranslation("Inspection.Graphs.FractionalDeadTime.Title")}",
                    $"{Study.TaskName} {TranslationManager.GetTranslation("Inspection.Misc.Fragments.Interval")}" +
                    $" ({Study.TimeUnitPluralLabelWithoutBrackets})",
                    TranslationManager.GetTranslation("Inspection.Graphs.FractionalDeadTime.Yaxis"),
                    TranslationManager.GetTranslation("Inspection.Graphs.FractionalDeadTime.Series"),
                    "FractionalDeadTimePercent.Expected",
                    Colors.Red,
                    null,
                    Study,
                    cvm,
                    false
                    );

                // The image is produced from the view model at 650 by 400, independent of the 615
                // by 300 size set on chart1 above.
                FractionalDeadTimeChartImage = GenerateChartImageSynch(cvm, 650, 400);
            }
        }

        /// <summary>
        /// Builds the constraint and shine sentences in a fixed order. The interval limit and its
        /// reason come first, followed by a blank line if any text exists, then the risk limits and
        /// the failure-rate reason. Each part is added only when its value is set.
        /// </summary>
        private void BuildConstraintsAndShineData()
        {
            //Constraints
            if (Study.HasConstraints)
            {
                //maximum permiited interval
                if (Study.MaxInterval > 0)
                {
                    // The five placeholders are filled in this order: label, task name, the
                    // "interval is" phrase, the value and the time units. For example, MaxInterval
                    // 12 with task "Visual check" gives "<label> Visual check <interval is> 12
                    // <units>. ", ending with a trailing space.
                    ConstraintsDescription = string.Format("{0} {1} {2} {3} {4}. ",
                        TranslationManager.GetTranslation("Inspection.ReportCommon.SenarioFactors.MaximumPermittedInterval"),
                        Study.TaskName,
                        TranslationManager.GetTranslation("Inspection.ReportCommon.SenarioFactors.IntervalIs"),
                        Study.MaxInterval,
                        ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets);
                }
                // A reason that is empty or only whitespace is skipped. Because it is appended
                // with +=, the reason can appear even when MaxInterval is not above zero.
                if (!string.IsNullOrEmpty(Study.MaxIntervalReason) && Study.MaxIntervalReason.Trim().Length > 0)
                {
                    ConstraintsDescription += $"{TranslationManager.GetTranslation("Lifespan.CurrentAssetCompliance.CurrentAsset_Constraints.Reason")}:{Study.MaxIntervalReason}";
                }

                // The two line breaks separate the interval part from the risk limits. They are
                // added only when some interval text exists.
                if (!string.IsNullOrEmpty(ConstraintsDescription))
                {
                    ConstraintsDescription += Environment.NewLine + Environment.NewLine;
                }

                //probability of failure constraints
                if (Study.HasFindingHiddenFailures)
                {
                    // The hidden-failure risk limit is added only when that failure type is in use
                    // and the limit is above zero. The existing text is passed in as {0} so the
                    // sentence is appended.
                    if (Study.MaxAcceptableFailureOnDemandProbability > 0)
                    {
                        ConstraintsDescription = string.Format("{0}{1} {2} {3}. ", ConstraintsDescription,
                            TranslationManager.GetTranslation("Inspection.ReportCommon.SenarioFactors.MaximumPermittedRiskOfFailure"),
                            Study.MaxAcceptableFailureOnDemandProbability, ScenarioDefaults.PerTimeUnitLabel);
                    }
                }

                if (Study.HasMonitoringToPredictFailure)
                {
                    // The operational-risk limit follows the same pattern for studies that monitor
                    // to predict failure.
                    if (Study.MaxAcceptableOperationalRiskProbability > 0)
                    {
                        ConstraintsDescription = string.Format("{0}{1} {2} {3}. ", ConstraintsDescription,
                            TranslationManager.GetTranslation("Inspection.ReportCommon.SenarioFactors.MaximumPermittedRiskOfOF"),
                            Study.MaxAcceptableOperationalRiskProbability, ScenarioDefaults.PerTimeUnitLabel);
                    }
                }

                //reason
                if (!string.IsNullOrEmpty(Study.MaxFailureRateReason) && Study.MaxFailureRateReason.Trim().Length > 0)
                {
                    // The failure-rate reason closes the constraint text, preceded by its label
                    // and a colon.
                    ConstraintsDescription += $"{TranslationManager.GetTranslation("Inspection.Compliance.Constraints.MaxFailureRateReason")}:{Study.MaxFailureRateReason}.";
                }
            }

            //Shine
            if (Study.HasShine)
            {
                // The shine sentence is built only for a preferred interval above zero. For an
                // interval of zero or none, ShineDescription stays null and the factor text below
                // is skipped.
                if (Study.PreferredIntervalForShine > 0)
                {
                    ShineDescription = string.Format("{0} {1} {2} {3} {4}.", TranslationManager.GetTranslation("Inspection.ReportCommon.SenarioFactors.ThePreferred"),
                        Study.TaskName, TranslationManager.GetTranslation("Inspection.ReportCommon.SenarioFactors.IntervalIs"),
                        Study.PreferredIntervalForShine,
                        ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets);
                }
                // The factor text is appended on a new line, but only when the preferred-interval
                // sentence already exists and the factor is not blank.
                if (!string.IsNullOrEmpty(ShineDescription) && !string.IsNullOrEmpty(Study.PreferredIntervalShineFactor) && Study.PreferredIntervalShineFactor.Trim().Length > 0)
                {
                    ShineDescription += $"{Environment.NewLine}{TranslationManager.GetTranslation("Inspection.Compliance.Constraints.MaxFailureRateReason")}: {Study.PreferredIntervalShineFactor}.";
                }
            }
        }

        /// <summary>
        /// Renders the deterioration-rate chart only when a failure prediction exists and is valid.
        /// This is the same test ShowSection uses for "ShowDeteriorationRatesChartImage".
        /// </summary>
        private void BuildDeteriorationRatesChart()
        {
            if (Study.FailurePrediction != null && Study.FailurePrediction.IsValid)
            {
                var chartView = new ChartView();
                var cvm = new ChartViewModel("ProbabilityOperationalFailure") { ModeForCopyOrSaveAs = true };
                chartView.chart1.Height = 500;
                chartView.chart1.Width = 615;

                InspectionCharts.BuildDetiorationChart(null, Study, cvm, Colors.GreenYellow,
                    Colors.Red, Colors.Black, ScenarioDefaults);

                // HasData is set by hand after the chart is filled, as in the other builders,
                // before the image is generated.
                cvm.HasData = true;

                DeteriorationRatesChartImage = GenerateChartImageSynch(cvm, 650, 400);
            }
        }

        /// <summary>
        /// Renders the main results chart from Study.InspectionResults with the report's currency
        /// symbol. It is skipped for an uncalculated study, although the constructor already calls
        /// it only inside that check.
        /// </summary>
        private void GenerateResultsChartImage()
        {
            if (Study.IsCalculated)
            {
                var chartView = new ChartView();
                var cvm = new ChartViewModel("Results") { ModeForCopyOrSaveAs = true };
                chartView.chart1.Height = 500;
                chartView.chart1.Width = 615;
                chartView.DataContext = cvm;

                InspectionCharts.UpdateResultsChart(null, Study, cvm, Study.InspectionResults,
                    ScenarioDefaults.CurrencySymbol, ScenarioDefaults, false);

                cvm.HasData = true;
                ResultsChart = GenerateChartImageSynch(cvm, 650, 400);
            }
        }

        /// <summary>
        /// Renders the operational-failure probability chart against the interval for studies that
        /// monitor to predict failure. The x-axis title takes the time-unit label as a translation
        /// argument.
        /// </summary>
        private void BuildProbabilityOperationalFailureChart()
        {
            if (Study.HasMonitoringToPredictFailure)
            {
                var chartView = new ChartView();
                var cvm = new ChartViewModel("ProbabilityOperationalFailure") { ModeForCopyOrSaveAs = true };
                chartView.chart1.Height = 500;
                chartView.chart1.Width = 615;
                chartView.DataContext = cvm;

                InspectionCharts.UpdateResultsProbabilityChart(
                    $"{TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix")} {TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOperationalFailure.Title")}",
                    TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOperationalFailure.Xaxis",
                        Study.TimeUnitPluralLabelWithoutBrackets),
                    TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOperationalFailure.Yaxis"),
                    TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOperationalFailure.Series"),
                    "ProbabilityOfOperationalFailure.Expected",
                    Colors.Blue,
                    null,
                    Study,
                    cvm,
                    false
                );

                // The y-axis is pinned to start at zero instead of autoscaling, so small
                // probabilities are not magnified by a raised baseline.
                cvm.ChartSettings.YAxisMinVal = 0;
                cvm.ChartSettings.YAxisMinAutoScale = false;
                cvm.HasData = true;

                ProbabilityOperationalFailureChartImage = GenerateChartImageSynch(cvm, 650, 400);
            }
        }

        /// <summary>
        /// Renders the chance of a measurement being found outside its permissible limit. This
        /// requires monitoring to predict failure plus a failure prediction that defines a
        /// permissible limit.
        /// </summary>
        private void BuildProbabilityOfFindingOutsideLimitsChart()
        {
            if (Study.HasMonitoringToPredictFailure && Study.FailurePrediction != null && Study.FailurePrediction.FailureHasPermissibleLimit)
            {
                var chartView = new ChartView();
                var cvm = new ChartViewModel("ProbabilityOfFindingOutsideLimitsChart") { ModeForCopyOrSaveAs = true };
                chartView.chart1.Height = 500;
                chartView.chart1.Width = 615;
                chartView.DataContext = cvm;

                InspectionCharts.UpdateResultsProbabilityChart(
                    $"{TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix")} {TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOutsideLimits.Title")}",
                    TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOutsideLimits.Xaxis",
                        Study.TimeUnitPluralLabelWithoutBrackets),
                    TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOutsideLimits.Yaxis"),
                    TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOutsideLimits.Series"),
                    "ProbabilityOfFindingOutsideLimits.Expected",
                    Colors.Blue,
                    null,
                    Study,
                    cvm,
                    false
                );

                // As with the operational-failure chart, the probability axis starts at zero.
                cvm.ChartSettings.YAxisMinVal = 0;
                cvm.ChartSettings.YAxisMinAutoScale = false;
                cvm.HasData = true;

                ProbabilityOfFindingOutsideLimitsChartImage = GenerateChartImageSynch(cvm, 650, 400);
            }
        }

        /// <summary>
        /// Renders the sensitivity chart with no condition of its own. The constructor calls it
        /// only for a calculated study.
        /// </summary>
        private void BuildSensitivityChart()
        {
            var chartView = new ChartView();
            var cvm = new ChartViewModel("Sensitivity") { ModeForCopyOrSaveAs = true };
            chartView.chart1.Height = 500;
            chartView.chart1.Width = 615;
            chartView.DataContext = cvm;

            InspectionCharts.UpdateSensitivityResultsChart(null, Study, cvm, ScenarioDefaults);

            cvm.HasData = true;
            SensitivityResultsChart = GenerateChartImageSynch(cvm, 650, 400);
        }

        /// <summary>
        /// Detail-mode only. The image is taken directly from the chart1 control at the size set
        /// here, 615 by 300, rather than through GenerateChartImageSynch.
        /// </summary>
        private void GenerateProbabilityOfFailureChartImages()
        {
            if (Study.HasFindingHiddenFailures)
            {
                var chartView = new ChartView();
                var cvm = new ChartViewModel("ProbabilityOfFailure") { ModeForCopyOrSaveAs = true };
                chartView.chart1.Height = 300;
                chartView.chart1.Width = 615;
                chartView.DataContext = cvm;

                //Initialize chart
                InspectionCharts.UpdateProbabilityOfFailureChart(null, Study, cvm, ScenarioDefaults);

                cvm.HasData = true;
                ProbabilityOfFailureChart = FrameworkElementPrinter.GetImageFromFrameworkElement(chartView.chart1);
            }
        }

        /// <summary>
        /// Detail-mode only. Renders the probability of being in a failed state for hidden-failure
        /// studies, using the same direct control capture as the probability-of-failure chart.
        /// </summary>
        private void GenerateProbabilityOfBeingInAFailedStateChartImages()
        {
            if (Study.HasFindingHiddenFailures)
            {
                var chartView = new ChartView();
                var cvm = new ChartViewModel("FailedState") { ModeForCopyOrSaveAs = true };
                chartView.chart1.Height = 300;
                chartView.chart1.Width = 615;
                chartView.DataContext = cvm;

                InspectionCharts.UpdateProbabilityOfBeingInAFailedStateChart(null, Study, cvm, ScenarioDefaults);

                cvm.HasData = true;
                FailedStateChart = FrameworkElementPrinter.GetImageFromFrameworkElement(chartView.chart1);
            }
        }

        /// <summary>
        /// Set only for a calculated study. It supplies the detail matrices and the HasDetails…
        /// flags that ShowSection reads.
        /// </summary>
        public InspectionResultsDetailsManager ResultsDetailsManager { get; set; }

        /// <summary>
        /// Detail rows for the overall results. Null for an uncalculated study.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DetailResultRow> ResultEntryMatrix { get; set; }

        /// <summary>
        /// One matrix per result set that has a NonFinancial, in ResultSets order. Null for an
        /// uncalculated study.
        /// </summary>
        public List<NonFinancialResultEntryMatrix> ResultEntryMatrixSets { get; set; }

        /// <summary>
        /// Builds one expected-results table per entry in ResultSets on first read, with the
        /// financial set first, and then caches the list. While ResultSets is empty it returns
        /// null, and it tries again on the next read.
        /// </summary>
        public List<InspectionNonFinancialExpectedResultsTable> ExpectedResultsTableSets
        {
            get
            {
                if (expectedResultsTableSets == null && ResultSets?.Any() == true)
                {
                    expectedResultsTableSets = new List<InspectionNonFinancialExpectedResultsTable>();
                    foreach (var resultSet in ResultSets)
                    {
                        // Each table receives the set's NonFinancial (null is passed when the set
                        // has none), a snapshot list of its expected rows, and the singular time
                        // unit and currency symbol for formatting.
                        expectedResultsTableSets.Add(new InspectionNonFinancialExpectedResultsTable(resultSet.NonFinancial, resultSet.ResultsForTableExpected.ToList(),
                            ScenarioDefaults.TimeUnitSingularLabel, ScenarioDefaults.CurrencySymbol));
                    }
                }

                return expectedResultsTableSets;
            }
        }

        public InspectionDecision Decision { get; set; }

        public InspectionStudy Study { get; set; }

        public InspectionResults Results { get; set; }

        /// <summary>
        /// Not cached: it returns Results' own list each time, or null for an uncalculated study.
        /// </summary>
        public List<InspectionResultsEntry> ExpectedResultsTable => Results?.ResultsForTableExpected;

        /// <summary>
        /// A copy of the study's sensitivity results is made once and then reused, so later changes
        /// to Study.SensitivityResults are not reflected.
        /// </summary>
        public List<InspectionResultsEntry> SensitivityResultsTable
        {
            get
            {
                if (sensitivityResultsTable == null && Study != null)
                {
                    sensitivityResultsTable = new List<InspectionResultsEntry>(Study.SensitivityResults);
                }

                return sensitivityResultsTable;
            }
        }

        /// <summary>
        /// A cached copy of the minimum-case rows. It returns null until Results is set.
        /// </summary>
        public List<InspectionResultsEntry> MinResultsTable
        {
            get
            {
                if (minResultsTable == null && Results != null)
                {
                    minResultsTable = new List<InspectionResultsEntry>(Results.ResultsForTableMin);
                }

                return minResultsTable;
            }
        }

        /// <summary>
        /// A cached copy of the maximum-case rows. It returns null until Results is set.
        /// </summary>
        public List<InspectionResultsEntry> MaxResultsTable
        {
            get
            {
                if (maxResultsTable == null && Results != null)
                {
                    maxResultsTable = new List<InspectionResultsEntry>(Results.ResultsForTableMax);
                }

                return maxResultsTable;
            }
        }

        /// <summary>
        /// The interval of the Recommended named result. It returns 0 when the study is not
        /// calculated or has no Recommended entry, so 0 also stands for "none".
        /// </summary>
        public double RecommendedTiming
        {
            get
            {
                if (Study.IsCalculated && Study.InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Recommended))
                {
                    return Study.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Interval;
                }

                return 0;
            }
        }

        /// <summary>
        /// Short/long sensitivity is labeled as the shortest interval for the results title. Every
        /// other sensitivity type uses the generic "lowest" label.
        /// </summary>
        public string SensitivityMinLabel
        {
            get
            {
                switch (Study.SensitivityType)
                {
                    case SensitivityTypeEnum.ShortLong:
                        return TranslationManager.GetTranslation("Inspection.Results.Intervals.Shortest", Study.ResultsTitle);

                    default:
                        return TranslationManager.GetTranslation("Inspection.SensitivityResults.Results.Lowest");
                }
            }
        }

        /// <summary>
        /// The counterpart of SensitivityMinLabel: "longest" for short/long sensitivity and
        /// "highest" otherwise.
        /// </summary>
        public string SensitivityMaxLabel
        {
            get
            {
                switch (Study.SensitivityType)
                {
                    case SensitivityTypeEnum.ShortLong:
                        return TranslationManager.GetTranslation("Inspection.Results.Intervals.Longest", Study.ResultsTitle);

                    default:
                        return TranslationManager.GetTranslation("Inspection.SensitivityResults.Results.Highest");
                }
            }
        }

        /// <summary>
        /// The observations joined into one string. Always set by the constructor.
        /// </summary>
        public string ScenarioObservations { get; set; }

        /// <summary>
        /// One entry per observation. Null when there are none.
        /// </summary>
        public List<SelectScenarioObervations> ScenarioObservationsList { get; set; }

        /// <summary>
        /// Forecast observations as one string. Set only when the decision has a predicted
        /// scenario.
        /// </summary>
        public string ForecastObservations { get; set; }

        public List<SelectScenarioObervations> ForecastObservationsList { get; set; }

        /// <summary>
        /// The summary rows built by BuildSummaryTable, ordered by SortOrder, with the selected
        /// summary first for a calculated study.
        /// </summary>
        public List<InspectionResultSummaryEntry> KeyResults { get; set; }

        /// <summary>
        /// These three labels use the study's custom time-unit name rather than ScenarioDefaults.
        /// For example, with name "week", StudyPerTimeUnitLabel is "/week".
        /// </summary>
        public string StudyCurrencyPerTimeLabel => $"{ScenarioDefaults.CurrencySymbol} / {Study.CustomTimeUnitName}";

        /// <summary>
        /// The plural is formed by appending the translated plural suffix to the custom name.
        /// </summary>
        public string StudyTimeUnitPluralLabel => Study.CustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffix");

        public string StudyPerTimeUnitLabel => "/" + Study.CustomTimeUnitName;

        public string ResultsInspectionCostHeader => TranslationManager.GetTranslation("Inspection.Results.Results.Costs", Study.TaskName);

        /// <summary>
        /// Refreshes the study's summary results with the report's labels, then copies them into
        /// KeyResults sorted by SortOrder. UpdateSummaryResults must run first so that the entries
        /// carry the current currency and time labels.
        /// </summary>
        internal void BuildSummaryTable()
        {
            if (Study != null)
            {
                Study.UpdateSummaryResults(ScenarioDefaults.CurrencySymbol, ScenarioDefaults.PerTimeUnitLabel, ScenarioDefaults.TimeUnitPluralLabel);
                // Study.InspectionResults must be non-null here, even for an uncalculated study.
                KeyResults = new List<InspectionResultSummaryEntry>(Study.InspectionResults.ResultsForSummary.OrderBy(s => s.SortOrder));
                if (Study.IsCalculated)
                {
                    // For a calculated study the selected summary is inserted at index 0, ahead of
                    // the sorted rows.
                    KeyResults.Insert(0, Study.InspectionResults.SelectedResultSummary);

                    // The predicted summary is added last, only when this scenario's name equals
                    // the predicted scenario's name. This match is by Name, whereas the
                    // constructor's selected-scenario check uses Oid.
                    if (Decision.PredictedScenario != null && Study.Scenario.Name == Decision.PredictedScenario.Name)
                    {
                        KeyResults.Add(Study.InspectionResults.PredictedResultSummary);
                    }
                }
            }
        }

        /// <summary>
        /// These four flags report whether each downtime cost uses the default rate. Each one reads
        /// straight through its chain, so the related object (for example FailureFinding or
        /// FailurePrediction) must exist when the template reads it.
        /// </summary>
        public bool InspectionCostsDowntimeUseDefaultRate
        {
            get => Study.DowntimePenaltyCosts.UseDefaultRate;
        }

        public bool FFCostsDowntimeUseDefaultRate
        {
            get => Study.FailureFinding.DowntimePenaltyCosts.UseDefaultRate;
        }

        public bool OperationalFailureCostsDowntimeUseDefaultRate
        {
            get => Study.FailurePrediction.OperationalFailureDowntimePenaltyCosts.UseDefaultRate;
        }

        public bool PermissibleLimitCostsDowntimeUseDefaultRate
        {
            get => Study.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.UseDefaultRate;
        }

        /// <summary>
        /// Hidden failure modes, selected by the first of the four flags that GetFailureModesString
        /// accepts.
        /// </summary>
        public string IntroducedRisksFailureModes => Study.GetFailureModesString(InspectionFailureModeTypeEnum.Hidden, true, false, false, false);

        /// <summary>
        /// Hidden failure modes selected by the second and third flags instead of the first.
        /// </summary>
        public string NonIntroducedRisksFailureModes => Study.GetFailureModesString(InspectionFailureModeTypeEnum.Hidden, false, true, true, false);

        /// <summary>
        /// Section numbers below are built from ScenarioNumber. With ScenarioNumber 2, failure
        /// modes is "2.5" and failure finding is "2.5.1".
        /// </summary>
        public string FailureModesSuffix => $"{ScenarioNumber}.5";

        public string FailureFindingSuffix => $"{ScenarioNumber}.5.1";

        /// <summary>
        /// Failure prediction follows failure finding when both exist. With ScenarioNumber 2 this
        /// gives "2.5.2" with hidden failures and "2.5.1" without them.
        /// </summary>
        public string FailurePredictionSuffix => $"{ScenarioNumber}.5{(Study.HasFindingHiddenFailures ? ".2" : ".1")}";

        /// <summary>
        /// Compliance takes number 6 when a failure-modes section (hidden or predicted) precedes
        /// it, and 5 otherwise. For example, ScenarioNumber 2 with hidden failures gives "2.6".
        /// </summary>
        public string ConstraintsSuffix => $"{ScenarioNumber}.{(Study.HasFindingHiddenFailures || Study.HasMonitoringToPredictFailure ? "6" : "5")}";

        /// <summary>
        /// Results come after whichever optional sections exist: 5, plus 1 for compliance, plus 1
        /// for failure modes. For example, ScenarioNumber 3 with constraints and hidden failures
        /// gives 5+1+1, so "3.7".
        /// </summary>
        public string ResultsSuffix => $"{ScenarioNumber}.{5 + ((Study.HasConstraints || Study.HasShine) ? 1 : 0) + ((Study.HasFindingHiddenFailures || Study.HasMonitoringToPredictFailure) ? 1 : 0)}";

        /// <summary>
        /// Empty when there is no scenario or no created date. Otherwise the date is in the current
        /// culture's short format.
        /// </summary>
        public string CreatedDateLabel => Scenario?.CreatedDate?.ToShortDateString() ?? string.Empty;

        /// <summary>
        /// These labels put ScenarioDefaults' plural time unit after the study value. For example,
        /// CurrentInterval 6 with "(months)" gives "6 (months)".
        /// </summary>
        public string CurrentIntervalLabel => $"{Study.CurrentInterval} {ScenarioDefaults.TimeUnitPluralLabel}";

        public string OpportunityIntervalLabel => $"{Study.OpportunityInterval} {ScenarioDefaults.TimeUnitPluralLabel}";

        /// <summary>
        /// The measurement labels use null-conditional access. With no failure prediction they
        /// render just the literal suffix, such as " (s)".
        /// </summary>
        public string MeasurementAccuracyLabel => $"{Study.FailurePrediction?.MeasurementAccuracy} {Study.FailurePrediction?.MeasurementUnit}(s)";

        public string AssetsMeasuredTogetherLabel => $"{Study.FailurePrediction?.MeasurementNumberOfAssets} {TranslationManager.GetTranslation("Inspection.PredictedMeasurement.NumberOfAssets.NumberOfAssetsPost")}";

        public string NominalMeasurementLabel => $"{Study.FailurePrediction?.DeteriorationNominalMeasurement} {Study.FailurePrediction?.MeasurementUnit}(s)";

        public string CurrentMeasurementLabel => $"{Study.FailurePrediction?.DeteriorationCurrentMeasurement} {Study.FailurePrediction?.MeasurementUnit}(s)";

        /// <summary>
        /// The measurement unit per custom time unit. For example, unit "mm" and time name "year"
        /// give "mm(s) /year".
        /// </summary>
        public string FailurePredictionUnitPerTimeUnitLabel => Study.FailurePrediction?.MeasurementUnit + "(s) " + StudyPerTimeUnitLabel;

        public string PermissibleLimitLabel => $"{Study.FailurePrediction?.FailurePermissibleLimit} {Study.FailurePrediction?.MeasurementUnit}(s)";

        public string ConstraintLabel => $"{Study.MaxInterval} {ScenarioDefaults.TimeUnitPluralLabel}";

        /// <summary>
        /// The risk limits are labeled with the study's own per-time-unit text, not
        /// ScenarioDefaults.
        /// </summary>
        public string ConstraintMaxFailureODLabel => $"{Study.MaxAcceptableFailureOnDemandProbability} {StudyPerTimeUnitLabel}";

        public string ConstraintMaxOperationalRiskLabel => $"{Study.MaxAcceptableOperationalRiskProbability} {StudyPerTimeUnitLabel}";

        public string ShineLabel => $"{Study.PreferredIntervalForShine} {ScenarioDefaults.TimeUnitPluralLabel}";

        /// <summary>
        /// Plain scenario heading. Scenario must be non-null here, unlike CreatedDateLabel.
        /// </summary>
        public string ScenarioNameLabel => TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.ScenarioName") + ": " + Scenario.Name;

        /// <summary>
        /// Bookmark titles are numbered under chapter 3, with this scenario as
        /// 3.&lt;ScenarioNumber&gt;. With ScenarioNumber 2 this is "3.2 &lt;label&gt;:
        /// &lt;name&gt;".
        /// </summary>
        public string ScenarioNameBookmark => $"3.{ScenarioNumber} {TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.ScenarioName")}: {Scenario.Name}";

        public string ScenarioDefBookmark => $"3.{ScenarioNumber}.1 {TranslationManager.GetTranslation("NoteTitle.Scenario_Header")}";

        public string TaskDescriptionBookmark => $"3.{ScenarioNumber}.2 {TranslationManager.GetTranslation("Inspection.PlanningDetails.TaskDetails.FrameTitle")}";

        /// <summary>
        /// FactorsIncludedBookmark shares the number "3.n.2" with TaskDescriptionBookmark.
        /// </summary>
        public string FactorsIncludedBookmark => $"3.{ScenarioNumber}.2 {TranslationManager.GetTranslation("Inspection.PlanningDetails.Factors.FrameTitle", Study.TaskName)}";

        public string TaskSchedulingBookmark => $"3.{ScenarioNumber}.3 {TranslationManager.GetTranslation("Inspection.PlanningDetails.Scheduling.FrameTitle", Study.TaskName)}";

        public string PlannedTaskBookmark => $"3.{ScenarioNumber}.4 {TranslationManager.GetTranslation("InspectionStoryboard.PlanningDetailsDynamic.Title", Study.TaskName)}";

        public string FailureModesBookmark => $"3.{FailureModesSuffix} {TranslationManager.GetTranslation("InspectionStoryboard.FailureModes.Title")}";

        public string HiddenFailuresBookmark => $"3.{FailureFindingSuffix} {TranslationManager.GetTranslation("InspectionStoryboard.HiddenFailureRisks.Title")}";

        public string PredictedFailuresBookmark => $"3.{FailurePredictionSuffix} {TranslationManager.GetTranslation("InspectionStoryboard.PredictedFailureRisks.Title")}";

        public string ComplianceBookmark => $"3.{ConstraintsSuffix} {TranslationManager.GetTranslation("InspectionStoryboard.Compliance.Title")}";

        public string ScenarioResultsBookmark => $"3.{ResultsSuffix} {TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ScenarioResults.Title")}";

        public string ScenarioObservationsBookmark => $"3.{ResultsSuffix}.1 {TranslationManager.GetTranslation("InspectionStoryboard.Conclusion.Title")}";

        /// <summary>
        /// Each breadcrumb wraps the scenario bookmark and one section bookmark in the base class's
        /// RTF prefix, middle and suffix, separated by " &gt;  ".
        /// </summary>
        public string ScenarioDefBreadcrumbRTF => BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + ScenarioDefBookmark + BreadcrumbRTFSuffix;

        public string TaskDescriptionBreadcrumbRTF => BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + TaskDescriptionBookmark + BreadcrumbRTFSuffix;

        public string FactorsIncludedBreadcrumbRTF => BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + FactorsIncludedBookmark + BreadcrumbRTFSuffix;

        public string TaskSchedulingBreadcrumbRTF => BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + TaskSchedulingBookmark + BreadcrumbRTFSuffix;

        public string PlannedTaskBreadcrumbRTF => BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + PlannedTaskBookmark + BreadcrumbRTFSuffix;

        public string FailureModesBreadcrumbRTF => BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + FailureModesBookmark + BreadcrumbRTFSuffix;

        public string HiddenFailuresBreadcrumbRTF => BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + HiddenFailuresBookmark + BreadcrumbRTFSuffix;

        public string PredictedFailuresBreadcrumbRTF => BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + PredictedFailuresBookmark + BreadcrumbRTFSuffix;

        public string ComplianceBreadcrumbRTF => BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + ComplianceBookmark + BreadcrumbRTFSuffix;

        public string ScenarioResultsBreadcrumbRTF => BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + ScenarioResultsBookmark + BreadcrumbRTFSuffix;

        /// <summary>
        /// This is the only three-level breadcrumb: scenario, then results, then observations. It
        /// uses Middle1 after the scenario and Middle2 before the last link.
        /// </summary>
        public string ScenarioObservationsBreadcrumbRTF => BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + ScenarioResultsBookmark + BreadcrumbRTFMiddle2 + " >  " + ScenarioObservationsBookmark + BreadcrumbRTFSuffix;

        /// <summary>
        /// Summaries of the task's varying cost types, one per varying cost. Always created by the
        /// constructor, possibly empty.
        /// </summary>
        public List<NonLumpSumCostSummary> NonLumpSumCostsList { get; set; }

        /// <summary>
        /// The three lists below are null unless their study flag led the constructor to build
        /// them.
        /// </summary>
        public List<NonLumpSumCostSummary> HiddenFailureNonLumpSumCostsList { get; set; }
        public List<NonLumpSumCostSummary> PermissibleLimitNonLumpSumCostsList { get; set; }
        public List<NonLumpSumCostSummary> OperationalFailureNonLumpSumCostsList { get; set; }


        /// <summary>
        /// Lists every task cost that varies over time, each with three rows of min, expected and
        /// max rate. It starts with the four fixed cost categories and then adds each detailed
        /// (non-financial) cost under its own name.
        /// </summary>
        private void BuildNonLumpSumCostsList(string currencySymbol, string timeUnitPluralLabel)
        {
            NonLumpSumCostsList = new List<NonLumpSumCostSummary>();
            if (Study != null)
            {
                // Keys are translated labels. The downtime entries may be null when
                // DowntimePenaltyCosts is null, and null entries are skipped below.
                var allBasicCosts = new Dictionary<string, BasicCosts>
                {
                    {TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts"), Study.DirectCosts},
                    {TranslationManager.GetTranslation("Stamp.Enum.StampCategory.NonFinancialDowntimeDuration"), Study.DowntimePenaltyCosts?.Duration},
                    {TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.DowntimeRate"), Study.DowntimePenaltyCosts?.Rate},
                    {TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts"), Study.PenaltyCosts}
                };
                var allBasicCostsUnits = new Dictionary<string, string>();

                // Each detailed cost is added under its NonFinancialName. Dictionary.Add throws an
                // ArgumentException if two costs share a name or a name equals one of the four
                // translated labels.
                foreach (CommonDetailedCost c in Study.DetailedCosts)
                {
                    allBasicCosts.Add(c.NonFinancialName, c.DirectCosts1);
                    allBasicCostsUnits.Add(c.NonFinancialName, c.NonFinancial?.Unit);
                }

                foreach (var bCostType in allBasicCosts)
                {
                    var bCosts = bCostType.Value;
                    // Detailed costs carry their non-financial unit, which may be null. The four
                    // fixed categories have no unit entry and fall back to currencySymbol.
                    var unit = allBasicCostsUnits.ContainsKey(bCostType.Key) ? allBasicCostsUnits[bCostType.Key] : currencySymbol;
                    // Only varying costs are summarised. Fixed or missing costs are left out of
                    // the list.
                    if (bCosts != null && bCosts.IsVarying)
                    {
                        var rows = new NonLumpSumCostSummary()
                        {
                            Name = bCostType.Key,
                            CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Varying"),
                            HeaderLabel = TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol")
                        };

                        // Exactly three time points are read, by index 0 to 2. VaryingRates must
                        // hold at least three entries, or indexing throws. Later entries are
                        // ignored.
                        rows.Rows.Add(new CostsRow()
                        {
                            Header = bCosts.VaryingRates[0].TimePoint.ToString(),
                            MinVal = bCosts.VaryingRates[0].Rate.Min,
                            ExpectedVal = bCosts.VaryingRates[0].Rate.Expected,
                            MaxVal = bCosts.VaryingRates[0].Rate.Max,
                            Unit = unit
                        });
                        rows.Rows.Add(new CostsRow()
                        {
                            Header = bCosts.VaryingRates[1].TimePoint.ToString(),
                            MinVal = bCosts.VaryingRates[1].Rate.Min,
                            ExpectedVal = bCosts.VaryingRates[1].Rate.Expected,
                            MaxVal = bCosts.VaryingRates[1].Rate.Max,
                            Unit = unit
                        });
                        rows.Rows.Add(new CostsRow()
                        {
                            Header = bCosts.VaryingRates[2].TimePoint.ToString(),
                            MinVal = bCosts.VaryingRates[2].Rate.Min,
                            ExpectedVal = bCosts.VaryingRates[2].Rate.Expected,
                            MaxVal = bCosts.VaryingRates[2].Rate.Max,
                            Unit = unit
                        });
                        // A summary is added only after all three rows are filled.
                        NonLumpSumCostsList.Add(rows);
                    }
                }
            }
        }

        /// <summary>
        /// Same procedure as BuildNonLumpSumCostsList, applied to the failure-finding costs. The
        /// list is created empty and stays empty when FailureFinding is null.
        /// </summary>
        private void BuildHiddenFailureNonLumpSumCostsList(string currencySymbol, string timeUnitPluralLabel)
        {
            HiddenFailureNonLumpSumCostsList = new List<NonLumpSumCostSummary>();
            if (Study?.FailureFinding != null)
            {
                var allBasicCosts = new Dictionary<string, BasicCosts>
                {
                    {TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts"), Study.FailureFinding.DirectCosts},
                    {TranslationManager.GetTranslation("Stamp.Enum.StampCategory.NonFinancialDowntimeDuration"), Study.FailureFinding.DowntimePenaltyCosts?.Duration},
                    {TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.DowntimeRate"), Study.FailureFinding.DowntimePenaltyCosts?.Rate},
                    {TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts"), Study.FailureFinding.PenaltyCosts}  
                };
                var allBasicCostsUnits = new Dictionary<string, string>();

                // Failure-finding detailed costs are added by name, with the same duplicate-name
                // rule as the task costs.
                foreach (InspectionDetailedCost c in Study.FailureFinding.FFCosts)
                {
                    allBasicCosts.Add(c.NonFinancialName, c.DirectCosts1);
                    allBasicCostsUnits.Add(c.NonFinancialName, c.NonFinancial?.Unit);
                }

                foreach (var bCostType in allBasicCosts)
                {
                    var bCosts = bCostType.Value;
                    var unit = allBasicCostsUnits.ContainsKey(bCostType.Key) ? allBasicCostsUnits[bCostType.Key] : currencySymbol;
                    if (bCosts != null && bCosts.IsVarying)
                    {
                        var rows = new NonLumpSumCostSummary()
                        {
                            Name = bCostType.Key,
                            CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Varying"),
                            HeaderLabel = TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol")
                        };

                        rows.Rows.Add(new CostsRow()
                        {
                            Header = bCosts.VaryingRates[0].TimePoint.ToString(),
                            MinVal = bCosts.VaryingRates[0].Rate.Min,
                            ExpectedVal = bCosts.VaryingRates[0].Rate.Expected,
                            MaxVal = bCosts.VaryingRates[0].Rate.Max,
                            Unit = unit
                        });
                        rows.Rows.Add(new CostsRow()
                        {
                            Header = bCosts.VaryingRates[1].TimePoint.ToString(),
                            MinVal = bCosts.VaryingRates[1].Rate.Min,
                            ExpectedVal = bCosts.VaryingRates[1].Rate.Expected,
                            MaxVal = bCosts.VaryingRates[1].Rate.Max,
                            Unit = unit
                        });
                        rows.Rows.Add(new CostsRow()
                        {
                            Header = bCosts.VaryingRates[2].TimePoint.ToString(),
                            MinVal = bCosts.VaryingRates[2].Rate.Min,
                            ExpectedVal = bCosts.VaryingRates[2].Rate.Expected,
                            MaxVal = bCosts.VaryingRates[2].Rate.Max,
                            Unit = unit
                        });
                        HiddenFailureNonLumpSumCostsList.Add(rows);
                    }
                   
                }
            }
        }

        /// <summary>
        /// Same procedure for the costs of finding a measurement beyond its permissible limit. The
        /// list stays empty when there is no failure prediction.
        /// </summary>
        private void BuildPermissibleLimitNonLumpSumCostsList(string currencySymbol, string timeUnitPluralLabel)
        {
            PermissibleLimitNonLumpSumCostsList = new List<NonLumpSumCostSummary>();
            if (Study?.FailurePrediction != null)
            {
                var allBasicCosts = new Dictionary<string, BasicCosts>
                {
                    {TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts"), Study.FailurePrediction.PermissibleLimitDirectCosts},
                    {TranslationManager.GetTranslation("Stamp.Enum.StampCategory.NonFinancialDowntimeDuration"), Study.FailurePrediction.PermissibleLimitDowntimePenaltyCosts?.Duration},
                    {TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.DowntimeRate"), Study.FailurePrediction.PermissibleLimitDowntimePenaltyCosts?.Rate},
                    {TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts"), Study.FailurePrediction.PermissibleLimitPenaltyCosts}  
                };
                var allBasicCostsUnits = new Dictionary<string, string>();

                // The permissible-limit detailed costs are added by NonFinancialName. A repeated
                // name throws on Add.
                foreach (InspectionDetailedCost c in Study.FailurePrediction.FPPermLimitCosts)
                {
                    allBasicCosts.Add(c.NonFinancialName, c.DirectCosts1);
                    allBasicCostsUnits.Add(c.NonFinancialName, c.NonFinancial?.Unit);
                }

                foreach (var bCostType in allBasicCosts)
                {
                    var bCosts = bCostType.Value;
                    var unit = allBasicCostsUnits.ContainsKey(bCostType.Key) ? allBasicCostsUnits[bCostType.Key] : currencySymbol;
                    if (bCosts != null && bCosts.IsVarying)
                    {
                        var rows = new NonLumpSumCostSummary()
                        {
                            Name = bCostType.Key,
                            CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Varying"),
                            HeaderLabel = TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol")
                        };

                        rows.Rows.Add(new CostsRow()
                        {
                            Header = bCosts.VaryingRates[0].TimePoint.ToString(),
                            MinVal = bCosts.VaryingRates[0].Rate.Min,
                            ExpectedVal = bCosts.VaryingRates[0].Rate.Expected,
                            MaxVal = bCosts.VaryingRates[0].Rate.Max,
                            Unit = unit
                        });
                        rows.Rows.Add(new CostsRow()
                        {
                            Header = bCosts.VaryingRates[1].TimePoint.ToString(),
                            MinVal = bCosts.VaryingRates[1].Rate.Min,
                            ExpectedVal = bCosts.VaryingRates[1].Rate.Expected,
                            MaxVal = bCosts.VaryingRates[1].Rate.Max,
                            Unit = unit
                        });
                        rows.Rows.Add(new CostsRow()
                        {
                            Header = bCosts.VaryingRates[2].TimePoint.ToString(),
                            MinVal = bCosts.VaryingRates[2].Rate.Min,
                            ExpectedVal = bCosts.VaryingRates[2].Rate.Expected,
                            MaxVal = bCosts.VaryingRates[2].Rate.Max,
                            Unit = unit
                        });
                        PermissibleLimitNonLumpSumCostsList.Add(rows);
                    }
                }
            }
        }

        /// <summary>
        /// Same procedure for operational-failure costs. The list stays empty when there is no
        /// failure prediction.
        /// </summary>
        private void BuildOperationalFailureNonLumpSumCostsList(string currencySymbol, string timeUnitPluralLabel)
        {
            OperationalFailureNonLumpSumCostsList = new List<NonLumpSumCostSummary>();
            if (Study?.FailurePrediction != null)
            {
                var allBasicCosts = new Dictionary<string, BasicCosts>
                {
                    {TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts"), Study.FailurePrediction.OperationalFailureDirectCosts},
                    {TranslationManager.GetTranslation("Stamp.Enum.StampCategory.NonFinancialDowntimeDuration"), Study.FailurePrediction.OperationalFailureDowntimePenaltyCosts?.Duration},
                    {TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.DowntimeRate"), Study.FailurePrediction.OperationalFailureDowntimePenaltyCosts?.Rate},
                    {TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts"), Study.FailurePrediction.OperationalFailurePenaltyCosts}     
                };
                var allBasicCostsUnits = new Dictionary<string, string>();

                // Operational-failure detailed costs are added by name, with their non-financial
                // units used for their rows.
                foreach (InspectionDetailedCost c in Study.FailurePrediction.FPOpCosts)
                {
                    allBasicCosts.Add(c.NonFinancialName, c.DirectCosts1);
                    allBasicCostsUnits.Add(c.NonFinancialName, c.NonFinancial?.Unit);
                }

                foreach (var bCostType in allBasicCosts)
                {
                    var bCosts = bCostType.Value;
                    var unit = allBasicCostsUnits.ContainsKey(bCostType.Key) ? allBasicCostsUnits[bCostType.Key] : currencySymbol;
                    if (bCosts != null && bCosts.IsVarying)
                    {
                        var rows = new NonLumpSumCostSummary()
                        {
                            Name = bCostType.Key,
                            CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Varying"),
                            HeaderLabel = TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol")
                        };

                        rows.Rows.Add(new CostsRow()
                        {
                            Header = bCosts.VaryingRates[0].TimePoint.ToString(),
                            MinVal = bCosts.VaryingRates[0].Rate.Min,
                            ExpectedVal = bCosts.VaryingRates[0].Rate.Expected,
                            MaxVal = bCosts.VaryingRates[0].Rate.Max,
                            Unit = unit
                        });
                        rows.Rows.Add(new CostsRow()
                        {
                            Header = bCosts.VaryingRates[1].TimePoint.ToString(),
                            MinVal = bCosts.VaryingRates[1].Rate.Min,
                            ExpectedVal = bCosts.VaryingRates[1].Rate.Expected,
                            MaxVal = bCosts.VaryingRates[1].Rate.Max,
                            Unit = unit
                        });
                        rows.Rows.Add(new CostsRow()
                        {
                            Header = bCosts.VaryingRates[2].TimePoint.ToString(),
                            MinVal = bCosts.VaryingRates[2].Rate.Min,
                            ExpectedVal = bCosts.VaryingRates[2].Rate.Expected,
                            MaxVal = bCosts.VaryingRates[2].Rate.Max,
                            Unit = unit
                        });
                        OperationalFailureNonLumpSumCostsList.Add(rows);
                    }
                }
            }
        }
    }
}
