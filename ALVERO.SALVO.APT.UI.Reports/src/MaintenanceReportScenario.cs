/*
 * Builds the data that one maintenance scenario contributes to a decision report. The constructor
 * reads the scenario's MaintenanceStudy and the decision, fills lists of report items, renders
 * charts to images, collects observations, and builds the summary, compliance and cost tables.
 * Nearly all of this happens once, in a fixed order, and is kept in properties the report template
 * binds to; a few tables are instead built on first read and cached in private fields. ShowSection
 * answers, by section name, whether a report section applies. The Suffix, Bookmark and
 * BreadcrumbRTF properties derive section numbers of the form 3.scenario.layer, and these numbers
 * shift as optional study features are switched on or off.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using ALVERO.SALVO.APT.UI.Core.Utilities;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using System.Drawing;
using System.Windows;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.DBase;
using Stamp=ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Report view model for one scenario. The base class supplies ScenarioDefaults,
    /// ScenarioNumber, Scenario and the RTF breadcrumb fragments used below. All content is
    /// computed from the constructor's arguments and the study, and nothing here refreshes it
    /// later.
    /// </summary>
    class MaintenanceReportScenario: ScenarioReportViewModelBase
    {
        /// <summary>
        /// Cache for ExpectedResultsTableSets; it stays null until the getter first finds at least
        /// one entry in ResultSets.
        /// </summary>
        private List<MaintenanceNonFinancialExpectedResultsTable> expectedResultsTableSets;
        /// <summary>
        /// Caches for the lazy table getters below. Each is copied once from the results or the
        /// study and then returned unchanged on every later read.
        /// </summary>
        private List<MaintenanceResultsEntry> expectedResultsTable;
        private List<MaintenanceResultsEntry> sensitivityResultsTable;
        private List<MaintenanceResultsEntry> minResultsTable;
        private List<MaintenanceResultsEntry> maxResultsTable;

        /// <summary>
        /// isDetailMode gates the cashflow, failure-mode and feature-chart sections; results,
        /// summary, observations, compliance text and the cost list are built in either mode.
        /// scenarioNumber becomes ScenarioNumber and so the first part of every section number.
        /// </summary>
        public MaintenanceReportScenario(ViewModelDefaults defaults, Scenario scenario, MaintenanceDecision changeEvaluatorDecision, bool isDetailMode, int scenarioNumber)
            : base(defaults, scenario, scenarioNumber)
        {
            // The scenario's study must be a MaintenanceStudy: the cast gives null for any other
            // type, and the lines that follow read Study directly.
            Study = scenario.Study as MaintenanceStudy;
            Decision = changeEvaluatorDecision;

            //Intialialise scenario defaults for current study
            ScenarioDefaults.TimeUnitPluralLabel = Study.TimeUnitPluralLabel;
            // These labels must be set before anything else runs, because every report item and
            // chart builder below receives ScenarioDefaults and reads its time-unit labels from
            // it.
            ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets = Study.TimeUnitPluralLabelWithoutBrackets;
            ScenarioDefaults.TimeUnitSingularLabel = Study.TimeUnitSingularLabel;


            // The lists are created empty before any feature check, so in summary mode or with a
            // feature off the bindings find an empty list rather than null.
            UnplannedReplaces = new List<MaintenanceReportUnplannedReplace>();
            PatchContinues = new List<MaintenanceReportPatchContinue>();

            SmoothCashflows = new List<MaintenanceReportSmoothCashflow>();
            ResultSets = new List<MaintenanceResults>();

            FailureModes = new List<FailureMode>();

            if (isDetailMode && Study.HasOperatingCosts)
            {
                // Schedules are numbered from 1 in enumeration order. idx++ hands the current
                // number to the item and then advances it, so three schedules get 1, 2 and 3.
                int idx = 1;
                foreach (MaintenanceOperatingCosts cf in Study.SmoothCashflowSchedules)
                {
                    // Each item gets OpCostsSuffix, so its numbering follows the op-costs layer,
                    // which itself moves up when reliability cashflows exist.
                    SmoothCashflows.Add(new MaintenanceReportSmoothCashflow(cf, Study, ScenarioDefaults, OpCostsSuffix, idx++));
                }
            }

            if (isDetailMode && Study.HasReliabilityCashflows)
            {
                // All failure modes are copied whether in use or not; the InUse filter below
                // applies only to unplanned replaces and patch continues.
                foreach (FailureMode failureMode in Study.FailureModes)
                {
                    FailureModes.Add(failureMode);
                }
                // One counter spans both loops, so numbering carries on across the two kinds. Two
                // in-use unplanned replaces take 1 and 2, and the first in-use patch continue then
                // takes 3. Items with InUse false are skipped and use up no number.
                int itemNumber = 1;
                if (Study.HasUnplannedReplaces)
                {
                    foreach (MaintenanceUnplannedReplace cr in Study.UnplannedReplaces)
                    {
                        if (cr.InUse)
                        {
                            // The whole UnplannedReplaces collection is passed along with the
                            // single item, so each report item has access to its siblings.
                            UnplannedReplaces.Add(new MaintenanceReportUnplannedReplace(Study, cr, Study.UnplannedReplaces, ScenarioDefaults, scenarioNumber, UnplannedReplaceSuffix, itemNumber++));
                        }
                    }
                }
                // Patch continues carry on from itemNumber where the replaces stopped, and get
                // PatchContinueSuffix instead of UnplannedReplaceSuffix.
                if (Study.HasPatchContinues)
                {
                    foreach (MaintenancePatchContinue cc in Study.PatchContinues)
                    {
                        if (cc.InUse)
                        {
                            PatchContinues.Add(new MaintenanceReportPatchContinue(Study, cc, ScenarioDefaults, scenarioNumber, PatchContinueSuffix, itemNumber++));
                        }
                    }
                }
            }

            if (isDetailMode && Study.HasFallingPerformanceCashflows)
            {
                // The method also checks HasFallingPerformanceCashflows itself and does nothing
                // when it is false.
                BuildFallingPerformanceChart();
            }

            if (isDetailMode && Study.HasProlongation)
            {
                BuildProlongationChart();
            }

            // Results, the result matrices and the two result charts exist only for a calculated
            // study. Otherwise Results, ResultsDetailsManager, ResultEntryMatrix and both chart
            // images stay null, and the lazy tables that read Results return null.
            if (Study.IsCalculated)
            {
                Results = Study.MaintenanceResults;
                // InitResultSets reads Results, so it must run after the assignment above.
                InitResultSets(Study.MaintenanceResultSets);
                ResultsDetailsManager = new MaintenanceResultsDetailsManager(ScenarioDefaults, Study);
                if (ResultsDetailsManager != null)
                {
                    // ResultEntryMatrix comes from the financial Results. ResultEntryMatrixSets
                    // then holds one matrix per result set that has a NonFinancial, each paired
                    // with that NonFinancial.
                    ResultEntryMatrix = ResultsDetailsManager.GetResultDetailMatrix(Results);
                    ResultEntryMatrixSets = new List<NonFinancialResultEntryMatrix>();
                    // The filter skips every set whose NonFinancial is null, which includes the
                    // financial Results at the head of ResultSets when it carries none.
                    foreach (MaintenanceResults resultsSet in ResultSets.Where(r => r.NonFinancial != null))
                    {
                        ResultEntryMatrixSets.Add(new NonFinancialResultEntryMatrix(resultsSet.NonFinancial, 
                            ResultsDetailsManager.GetResultDetailMatrix(resultsSet)));
                    }
                }
                else
                {
                    ResultEntryMatrix = null; // We have no results to show.
                }
        

                // The chart is laid out at 900 by 500 (600 × 1.5 by 400 × 1.25), and the same size
                // is passed to GenerateChartImageSynch. The view model is filled by
                // UpdateResultsChart and marked HasData before the image is taken.
                ChartView chartViewResults = new ChartView();
                ChartViewModel vmResults = new ChartViewModel("Results");
                vmResults.ModeForCopyOrSaveAs = true;

                chartViewResults.chart1.Height = 400 * 1.25;
                chartViewResults.chart1.Width = 600 * 1.5;
                chartViewResults.DataContext = vmResults;
                MaintenanceCharts.UpdateResultsChart(null, Study, vmResults, Study.MaintenanceResults, ScenarioDefaults.CurrencySymbol, ScenarioDefaults, false);
                vmResults.HasData = true;
                ResultsChart = GenerateChartImageSynch(vmResults, 600 * 1.5, 400 * 1.25);
                // BuildSensitivityChart repeats the same sequence for the sensitivity chart and is
                // reached only for a calculated study.
                BuildSensitivityChart();
            }

            // BuildSummaryTable runs after the calculated-results block and checks
            // Study.IsCalculated itself, so KeyResults gains its selected and predicted rows only
            // when results exist.
            BuildSummaryTable();
            // Raw observations are turned into text with this study's currency and time-unit
            // labels. ScenarioObservations holds them as one string, while
            // ScenarioObservationsList is created only when there is at least one observation and
            // otherwise stays null.
            List<String> observations = Observation.ProcessRawObservations(Study.GetRawObservations(), ScenarioDefaults.CurrencySymbol, ScenarioDefaults.TimeUnitPluralLabel, ScenarioDefaults.TimeUnitSingularLabel);
            ScenarioObservations = ListToStr(observations);
            if(observations != null && observations.Count() >= 1)
            {
                ScenarioObservationsList = new List<SelectScenarioObervations>();
                foreach(String o in observations)
                {
                    ScenarioObservationsList.Add(
                        new SelectScenarioObervations()
                        {
                            Observations = o
                        });
                }
            }
            // Forecast observations come from the decision, not this study. They are formatted
            // with the predicted scenario's own time-unit labels but with this report's currency
            // symbol. Without a predicted scenario, both forecast properties stay null.
            if (Decision.PredictedScenario != null)
            {
                MaintenanceStudy ms = Decision.PredictedScenario.Study as MaintenanceStudy;
                List<String> forecastObservations =
                ALVERO.SALVO.Common.Observation.ProcessRawObservations(Decision.GetForecastObservations(),
                    ScenarioDefaults.CurrencySymbol, ms.TimeUnitPluralLabel, ms.TimeUnitSingularLabel);
                ForecastObservations = ListToStr(forecastObservations);
                if(forecastObservations != null && forecastObservations.Count() >= 1)
                {
                    ForecastObservationsList = new List<SelectScenarioObervations>();
                    foreach (String o in forecastObservations)
                    {
                        ForecastObservationsList.Add(
                            new SelectScenarioObervations()
                            {
                                Observations = o
                            });
                    }
                }
            }

            // Compliance text is built only for the decision's selected scenario, matched by Oid.
            // For any other scenario, or when nothing is selected, ConstraintsDescription and
            // ShineDescription stay null, and ShowSection then reports HasConstraints and HasShine
            // as false.
            if (Decision.SelectedScenario?.Oid == Study.Scenario.Oid)
            {
                BuildConstraintsAndShineData();
            }

            // Runs last and in both modes; each call replaces NonLumpSumCostsList with a new list.
            BuildNonLumpSumCostsList(ScenarioDefaults.CurrencySymbol, ScenarioDefaults.TimeUnitPluralLabel);
        }

        /// <summary>
        /// Orders ResultSets with the financial Results first, then each set from the study's
        /// collection in its own order. Each entry gets a table name and a per-time unit label: the
        /// financial one takes the currency label from ScenarioDefaults, the others their
        /// NonFinancial unit. For example, a unit of kg with a singular label of week gives "kg /
        /// week". Every set in the collection must have a NonFinancial, since its Unit and Name are
        /// read directly.
        /// </summary>
        private void InitResultSets(XPCollection<MaintenanceResults> resultSets)
        {
            ResultSets.Add(Results);
            Results.CurrencyPerTimeLabelReport = ScenarioDefaults.CurrencyPerTimeLabel;
            Results.TableName = "Financial results table";
            foreach (MaintenanceResults set in resultSets)
            {
                ResultSets.Add(set);
                set.CurrencyPerTimeLabelReport = set.NonFinancial.Unit + " / " + ScenarioDefaults.TimeUnitSingularLabel;
                set.TableName = set.NonFinancial.Name + " results table";
            }
        }

        /// <summary>
        /// Returns true for any name it does not list, so an unknown section name is shown. Most
        /// cases read flags on this study. The HasResult cases read ResultsDetailsManager, which
        /// the constructor assigns only for a calculated study. The AnyScenario cases look across
        /// every scenario in the decision.
        /// </summary>
        public override bool ShowSection(string name)
        {
            switch(name)
            {
                // Shown only when the direct costs are of the Increasing type.
                case "IncreasingPlannedDirectCosts":
                    return Study.DirectCosts.CostType == CostsTypeEnum.Increasing;
                case "Reliability":
                    return Study.HasReliabilityCashflows;
                case "UnplannedReplace":
                    return Study.HasUnplannedReplaces;
                case "PatchContinue":
                    return Study.HasPatchContinues;
                // Read from the decision, so every scenario in the report gives the same answer.
                case "CustomCosts":
                    return Decision.CustomImpactInUse;
                case "OpCosts":
                    return Study.HasOperatingCosts;
                case "Performance":
                    return Study.HasFallingPerformanceCashflows;
                case "Prolongation":
                    return Study.HasProlongation;
                // Compliance covers both kinds, so it is shown when either constraints or Shine
                // are on; the Constraints and Shine cases then choose the subsections.
                case "Compliance":
                    return Study.HasConstraints || Study.HasShine;
                case "Constraints":
                    return Study.HasConstraints;
                case "Shine":
                    return Study.HasShine;
                // The three Performance cases split on the spare-capacity format. BitingPoint and
                // Normal exclude each other, and PerformanceNotStraightLine further needs Normal
                // with StraightLine false.
                case "PerformanceBitingPoint":
                    return Study.HasFallingPerformanceCashflows && Study.FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.BitingPoint;
                case "PerformanceNormal":
                    return Study.HasFallingPerformanceCashflows && Study.FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.Normal;
                case "PerformanceNotStraightLine":
                    return Study.HasFallingPerformanceCashflows && Study.FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.Normal && !Study.FallingPerformance.StraightLine;
                case "Calculated":
                    return Study.IsCalculated;
                case "HasResultCurrent":
                    return ResultsDetailsManager.HasDetailsCurrent;
                case "HasResultOptimum":
                    return ResultsDetailsManager.HasDetailsOptimum;
                case "HasResultSelected":
                    return ResultsDetailsManager.HasDetailsSelected;
                // Unlike the other HasResult cases, this one also requires the study to have
                // constraints.
                case "HasResultConstrained":
                    return ResultsDetailsManager.HasDetailsConstrained && Study.HasConstraints;
                case "HasResultPreferred":
                    return ResultsDetailsManager.HasDetailsPreferred;
                case "HasResultRecommended":
                    return ResultsDetailsManager.HasDetailsRecommended;
                case "HasResultPredicted":
                    return ResultsDetailsManager.HasDetailsPredicted;
                case "Risks":
                    return Study.HasReliabilityCashflows;
                // These need both the study flag and non-empty text from
                // BuildConstraintsAndShineData, which runs only for the selected scenario.
                case "HasConstraints":
                    return Study.HasConstraints && this.ConstraintsDescription != null && this.ConstraintsDescription.Length > 0;
                case "HasShine":
                    return Study.HasShine && this.ShineDescription != null && this.ShineDescription.Length > 0;
                // Units are shown when the decision's scenarios do not share common units.
                case "ShowUnits":
                    return !Decision.ScenariosHaveCommonUnits;
                // True when at least one scenario in the decision has a MaintenanceStudy with
                // constraints, a non-empty ConstrainedSeries and a non-zero
                // PremiumPaidForCompliance. Entries that are not a Scenario, or whose study is not
                // a MaintenanceStudy, count as false.
                case "AnyScenarioHasConstraint":
                    return Decision.Scenarios.Any(oo => 
                        {
                            Scenario scenario = oo as Scenario;
                            if (scenario != null)
                            {
                                MaintenanceStudy study = scenario.Study as MaintenanceStudy;
                                if (study != null && study.HasConstraints)
                                {
                                    return ((study.MaintenanceResults != null && study.MaintenanceResults.ConstrainedSeries != null && study.MaintenanceResults.ConstrainedSeries.Count > 0) && study.MaintenanceResults.PremiumPaidForCompliance != 0);
                                }
                            }
                            return false;
                        });
                // Same pattern for Shine: the study needs a PreferredIntervalForShine above zero,
                // results, and a non-zero PremiumPaidForShine.
                case "AnyScenarioHasShine":
                    return Decision.Scenarios.Any(oo => 
                        {
                            Scenario scenario = oo as Scenario;
                            if (scenario != null)
                            {
                                MaintenanceStudy study = scenario.Study as MaintenanceStudy;
                                if (study != null && study.HasShine)
                                {
                                    return (study.PreferredIntervalForShine.HasValue && study.PreferredIntervalForShine.Value > 0 && study.MaintenanceResults != null) && study.MaintenanceResults.PremiumPaidForShine != 0;
                                }
                            }
                            return false;
                        });
                // True when any maintenance scenario with results has a non-zero
                // CostOfUncertainty; no feature flag is checked here.
                case "AnyScenarioHasUncertainty":
                    return Decision.Scenarios.Any(oo =>
                        {
                            Scenario scenario = oo as Scenario;
                            if (scenario != null)
                            {
                                MaintenanceStudy study = scenario.Study as MaintenanceStudy;
                                if (study != null && study.MaintenanceResults != null)
                                {
                                    return study.MaintenanceResults.CostOfUncertainty != 0;
                                }
                            }
                            return false;
                        });
            }
            // Default for every name not matched by a case above.
            return true;
        }

        /// <summary>
        /// Builds the text for the compliance sections. Each part is added only when its value is
        /// set, so any part may be absent. C# concatenation treats a null ConstraintsDescription as
        /// empty, so appending a reason before any interval text was assigned still yields a string
        /// starting with a space.
        /// </summary>
        private void BuildConstraintsAndShineData()
        {
            if (Study.HasConstraints)
            {
                // Example: MaxInterval 12 with the plural label weeks gives the translated
                // permitted-interval text followed by "12 weeks.".
                if (Study.MaxInterval > 0)
                {
                    ConstraintsDescription = String.Format("{0} {1} {2}.", TranslationManager.GetTranslation("Maintenance.Compliance.Constraints.MaxPermittedMaintenanceInterval"), Study.MaxInterval, ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets);
                }
                if (!String.IsNullOrEmpty(Study.MaxIntervalReason))
                {
                    ConstraintsDescription += " " + TranslationManager.GetTranslation("Lifespan.CurrentAssetCompliance.CurrentAsset_Constraints.Reason") + ":" + Study.MaxIntervalReason;
                }
                // A blank line separates the interval part from the risk parts, and it is added
                // only when the interval part produced text.
                if (!string.IsNullOrEmpty(ConstraintsDescription))
                {
                    ConstraintsDescription += Environment.NewLine + Environment.NewLine;
                }
                // This format places its text directly after the existing text with no space,
                // relying on the line breaks above. With MaxUnplannedReplaceProbability 0.2 and a
                // per-time label L, it appends the translated reset-risk text followed by "0.2L.".
                if (Study.MaxUnplannedReplaceProbability > 0)
                {
                    ConstraintsDescription = String.Format("{0}{1} {2}{3}.", ConstraintsDescription, TranslationManager.GetTranslation("Maintenance.Compliance.Constraints.MaxRiskClockReset"),  Study.MaxUnplannedReplaceProbability, ScenarioDefaults.PerTimeUnitLabel);
                }
                // Unlike the line above, this format puts a space before the patch-continue text.
                if (Study.MaxPatchContinueFailureRate > 0)
                {
                    ConstraintsDescription = String.Format("{0} {1} {2}{3}.", ConstraintsDescription,  TranslationManager.GetTranslation("Maintenance.Compliance.Constraints.MaxRiskPatchContinue"), Study.MaxPatchContinueFailureRate, ScenarioDefaults.PerTimeUnitLabel);
                }
                // The reason is added only when it holds more than whitespace.
                if (!String.IsNullOrEmpty(Study.MaxFailureRateReason) && Study.MaxFailureRateReason.Trim().Length > 0)
                {
                    ConstraintsDescription += " " + TranslationManager.GetTranslation("Maintenance.Compliance.Constraints.MaxFailureRateReason") + ":" + Study.MaxFailureRateReason + ".";
                }
            }
            if(Study.HasShine)
            {
                // PreferredIntervalForShine is nullable, and the comparison is false when it has
                // no value, which leaves ShineDescription null.
                if (Study.PreferredIntervalForShine > 0)
                {
                    ShineDescription = String.Format("{0} {1} {2}.", TranslationManager.GetTranslation("Maintenance.Compliance.Constraints.PreferredMaintenanceInterval"), Study.PreferredIntervalForShine, ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets);
                }
                
                // The factor text is appended only after an interval sentence exists and only when
                // it holds more than whitespace, so a factor on its own produces no Shine text.
                if (!String.IsNullOrEmpty(ShineDescription) && !String.IsNullOrEmpty(Study.PreferredIntervalShineFactor) && Study.PreferredIntervalShineFactor.Trim().Length > 0)
                {
                    ShineDescription += " " + TranslationManager.GetTranslation("Maintenance.Compliance.Constraints.MaxFailureRateReason") + ": " + Study.PreferredIntervalShineFactor + ".";
                }
            }
        }

        /// <summary>
        /// Set once in the constructor; most getters below read Study without a null check.
        /// </summary>
        public MaintenanceDecision Decision { get; set; }
        public MaintenanceStudy Study { get; set; }
        public string ConstraintsDescription { get; set; }
        public string ShineDescription { get; set; }
        public MaintenanceResults Results { get; set; }
        public List<MaintenanceResults> ResultSets { get; set; }
        public List<MaintenanceReportUnplannedReplace> UnplannedReplaces { get; set; }
        public List<MaintenanceReportPatchContinue> PatchContinues { get; set; }
        public List<FailureMode> FailureModes { get; set; }
        public List<MaintenanceReportSmoothCashflow> SmoothCashflows { get; set; }
        public MaintenanceResultsDetailsManager ResultsDetailsManager { get; set; }
        public ObservableCollection<DetailResultRow> ResultEntryMatrix { get; set; }
        public List<NonFinancialResultEntryMatrix> ResultEntryMatrixSets { get; set; }
        /// <summary>
        /// Built on first read, with one table per entry of ResultSets in the same order, the
        /// financial Results included. If ResultSets is empty, the getter returns null and tries
        /// again on the next read. Once built, later changes to ResultSets are not reflected.
        /// </summary>
        public List<MaintenanceNonFinancialExpectedResultsTable> ExpectedResultsTableSets
        {
            get
            {
                if(expectedResultsTableSets == null)
                {
                    if(ResultSets != null && ResultSets.Any())
                    {
                        expectedResultsTableSets = new List<MaintenanceNonFinancialExpectedResultsTable>();
                        foreach (MaintenanceResults r in this.ResultSets)
                        {
                            expectedResultsTableSets.Add(new MaintenanceNonFinancialExpectedResultsTable(r.NonFinancial, r.ResultsForTableExpected.ToList(), ScenarioDefaults.TimeUnitSingularLabel, ScenarioDefaults.CurrencySymbol));
                        }
                    }
                }
                return expectedResultsTableSets;
            }
        }

        /// <summary>
        /// Copies Results.ResultsForTableExpected into a new list on first read when Results
        /// exists. Before results exist it returns null without caching, so a later read can still
        /// fill it.
        /// </summary>
        public List<MaintenanceResultsEntry> ExpectedResultsTable
        {
            get
            {
                if (this.expectedResultsTable == null && this.Results != null)
                {
                    this.expectedResultsTable = new List<MaintenanceResultsEntry>(this.Results.ResultsForTableExpected);
                }
                return this.expectedResultsTable;
            }
        }

        /// <summary>
        /// Unlike the other tables, this reads the study rather than Results, so it depends only on
        /// Study being set.
        /// </summary>
        public List<MaintenanceResultsEntry> SensitivityResultsTable
        {
            get
            {
                if (this.sensitivityResultsTable == null && this.Study != null)
                {
                    this.sensitivityResultsTable = new List<MaintenanceResultsEntry>(this.Study.SensitivityResults);
                }
                return this.sensitivityResultsTable;
            }

        }

        /// <summary>
        /// Min and Max follow the same copy-and-cache pattern as ExpectedResultsTable, using
        /// ResultsForTableMin and ResultsForTableMax.
        /// </summary>
        public List<MaintenanceResultsEntry> MinResultsTable
        {
            get
            {
                if (this.minResultsTable == null && this.Results != null)
                {
                    this.minResultsTable = new List<MaintenanceResultsEntry>(this.Results.ResultsForTableMin);
                }
                return this.minResultsTable;
            }
        }

        public List<MaintenanceResultsEntry> MaxResultsTable
        {
            get
            {
                if (this.maxResultsTable == null && this.Results != null)
                {
                    this.maxResultsTable = new List<MaintenanceResultsEntry>(this.Results.ResultsForTableMax);
                }
                return this.maxResultsTable;
            }
        }

        public String ScenarioObservations
        {
            get; set;
        }

        public List<SelectScenarioObervations> ScenarioObservationsList
        {
            get; set;
        }

        public String ForecastObservations
        {
            get; set;
        }

        public List<SelectScenarioObervations> ForecastObservationsList
        {
            get; set;
        }

        /// <summary>
        /// Set by BuildSummaryTable to the study's summary rows sorted by SortOrder. The
        /// selected-result row comes first and, for the predicted scenario, the predicted row comes
        /// last.
        /// </summary>
        public List<MaintenanceResultSummaryEntry> KeyResults { get; set; }

        /// <summary>
        /// Example: currency symbol $ and singular label week give "$ / week". The currency comes
        /// from ScenarioDefaults and the label from the study.
        /// </summary>
        public String StudyCurrencyPerTimeLabel
        {
            get
            {
                return string.Format("{0} / {1}", ScenarioDefaults.CurrencySymbol, Study.TimeUnitSingularLabel);
            }
        }

        public String StudyTimeUnitPluralLabel
        {
            get
            {
                return Study.TimeUnitPluralLabel;
            }
        }

        /// <summary>
        /// Built from CustomTimeUnitName with no space, for example "/cycle"; the constraint labels
        /// below place it after a space.
        /// </summary>
        public String StudyPerTimeUnitLabel
        {
            get
            {
                return "/" + Study.CustomTimeUnitName;
            }
        }

        /// <summary>
        /// The study's task name is passed to the translation lookup along with the key.
        /// </summary>
        public String ResultsMaintenanceCostHeader
        {
            get
            {
                return TranslationManager.GetTranslation("Maintenance.Results.Results.Costs", Study.TaskName);
            }
        }

        /// <summary>
        /// Both extreme-case labels return fixed texts whatever the prolongation direction; only
        /// the rate labels below change with it.
        /// </summary>
        public String ProlongationExtremeCase1Label
        {
            get
            {
                bool isPositive = Study.Prolongation.IsPositiveProlongation;
                return TranslationManager.GetTranslation("Maintenance.Prolongation.Prolongation.Shortest");
            }
        }

        public String ProlongationExtremeCase2Label
        {
            get
            {
                bool isPositive = Study.Prolongation.IsPositiveProlongation;
                return TranslationManager.GetTranslation("Maintenance.Prolongation.Prolongation.Longest");
            }
        }

        /// <summary>
        /// The two rate labels swap with the prolongation direction. Positive gives LongestLife for
        /// case 1 and ShortestLife for case 2, and negative gives the reverse, so the two cases
        /// always carry opposite labels.
        /// </summary>
        public String ProlongationExtremeCase1RateLabel
        {
            get
            {
                return (Study.Prolongation.IsPositiveProlongation ? TranslationManager.GetTranslation("Maintenance.Prolongation.Prolongation.LongestLife") : TranslationManager.GetTranslation("Maintenance.Prolongation.Prolongation.ShortestLife"));
            }
        }

        public String ProlongationExtremeCase2RateLabel
        {
            get
            {
                return (Study.Prolongation.IsPositiveProlongation ? TranslationManager.GetTranslation("Maintenance.Prolongation.Prolongation.ShortestLife") : TranslationManager.GetTranslation("Maintenance.Prolongation.Prolongation.LongestLife"));
            }
        }

        /// <summary>
        /// The interval of the Recommended expected result. It returns 0 when the study is not
        /// calculated or has no Recommended entry, and a caller cannot tell those cases from a real
        /// interval of 0.
        /// </summary>
        public double RecommendedTiming
        {
            get
            {
                if (Study.IsCalculated && Study.MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Recommended))
                {
                    return Study.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Interval;
                }

                return 0;
            }
        }

        /// <summary>
        /// With ShortLong sensitivity, the min and max labels name the shortest and longest optimal
        /// intervals; any other type uses the lowest and highest wording.
        /// </summary>
        public String SensitivityMinLabel
        {
            get
            {
                if (Study.SensitivityType == SensitivityTypeEnum.ShortLong)
                {
                    return TranslationManager.GetTranslation("Maintenance.SensitivityResults.Summary.ShortestOptimal");
                }
                return TranslationManager.GetTranslation("Maintenance.SensitivityResults.Results.Lowest");
            }
        }

        public String SensitivityMaxLabel
        {
            get
            {
                if (Study.SensitivityType == SensitivityTypeEnum.ShortLong)
                {
                    return TranslationManager.GetTranslation("Maintenance.SensitivityResults.Summary.LongestOptimal");
                }
                return TranslationManager.GetTranslation("Maintenance.SensitivityResults.Results.Highest");
            }
        }
        /// <summary>
        /// Chart images are set only in the constructor: the results and sensitivity charts for a
        /// calculated study, and the performance and prolongation charts in detail mode when those
        /// features are on.
        /// </summary>
        public Image SensitivityResultsChart
        {
            get;
            set;
        }
        public Image ResultsChart
        {
            get;
            set;
        }

        public Image OpCostsChart
        {
            get;
            set;
        }

        public Image FallingPerformanceChart
        {
            get;
            set;
        }

        public Image ProlongationChart
        {
            get;
            set;
        }

        /// <summary>
        /// Asks the study to refresh its summary results with this report's labels, then copies
        /// ResultsForSummary sorted by SortOrder. For a calculated study, the selected result goes
        /// in at index 0 ahead of the sorted rows. The predicted result is appended when this
        /// scenario's name equals the predicted scenario's name; that match is by Name, whereas the
        /// compliance text matches the selected scenario by Oid.
        /// </summary>
        internal void BuildSummaryTable()
        {
            if (Study != null)
            {
                Study.UpdateSummaryResults(ScenarioDefaults.CurrencySymbol, ScenarioDefaults.PerTimeUnitLabel, ScenarioDefaults.TimeUnitPluralLabel);

                this.KeyResults = new List<MaintenanceResultSummaryEntry>(Study.MaintenanceResults.ResultsForSummary.OrderBy(s => s.SortOrder));

                if (Study.IsCalculated)
                {
                    this.KeyResults.Insert(0, Study.MaintenanceResults.SelectedResultSummary);
                    if (Decision.PredictedScenario != null && Study.Scenario.Name == Decision.PredictedScenario.Name)
                    {
                        KeyResults.Add(Study.MaintenanceResults.PredictedResultSummary);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same 900 by 500 layout and view-model sequence as the results chart in the
        /// constructor, with the image rendered by GenerateChartImageSynch.
        /// </summary>
        private void BuildSensitivityChart()
        {
            ChartView chartViewSensitivity = new ChartView();
            ChartViewModel vmSensitivity = new ChartViewModel("Sensitivity");
            vmSensitivity.ModeForCopyOrSaveAs = true;

            chartViewSensitivity.chart1.Height = 400 * 1.25;
            chartViewSensitivity.chart1.Width = 600 * 1.5;
            chartViewSensitivity.DataContext = vmSensitivity;

            MaintenanceCharts.UpdateSensitivityResultsChart(null, Study, vmSensitivity, this.ScenarioDefaults, false);
            vmSensitivity.HasData = true;
            SensitivityResultsChart = GenerateChartImageSynch(vmSensitivity, 600*1.5, 400*1.25);
        }

        /// <summary>
        /// Lays the chart out at 615 by 300 and captures chart1 directly with
        /// FrameworkElementPrinter, rather than through GenerateChartImageSynch as the results
        /// charts do.
        /// </summary>
        private void BuildFallingPerformanceChart()
        {
            if (Study.HasFallingPerformanceCashflows)
            {
                ChartView chartView = new ChartView();
                ChartViewModel vm = new ChartViewModel("Performance");
                vm.ModeForCopyOrSaveAs = true;

                chartView.chart1.Height = 300;
                chartView.chart1.Width = 615;
                chartView.DataContext = vm;
                MaintenanceCharts.UpdateFallingPerformanceChart(null, Study, vm, ScenarioDefaults);
                vm.HasData = true;
                FallingPerformanceChart = FrameworkElementPrinter.GetImageFromFrameworkElement(chartView.chart1);
            }
        }

        /// <summary>
        /// Same layout and capture as BuildFallingPerformanceChart, with the view model filled by
        /// UpdateProlongationChart.
        /// </summary>
        private void BuildProlongationChart()
        {
            if (Study.HasProlongation)
            {
                ChartView chartView = new ChartView();
                ChartViewModel vm = new ChartViewModel("Prolongation");
                vm.ModeForCopyOrSaveAs = true;

                chartView.chart1.Height = 300;
                chartView.chart1.Width = 615;
                chartView.DataContext = vm;
                MaintenanceCharts.UpdateProlongationChart(null, Study, vm, ScenarioDefaults);
                vm.HasData = true;
                ProlongationChart = FrameworkElementPrinter.GetImageFromFrameworkElement(chartView.chart1);
            }
        }

        public bool MaintenanceCostsDowntimeUseDefaultRate
        {
            get
            {
                return Study.DowntimePenaltyCosts.UseDefaultRate;
            }
        }


        /// <summary>
        /// Section numbers are ScenarioNumber, a dot, and a layer number. Reliability is fixed at
        /// layer 5, and UnplannedReplaceSuffix and PatchContinueSuffix both give layer 2.
        /// </summary>
        public String ReliabilitySuffix
        {
            get
            {
                return string.Format("{0}.5", ScenarioNumber);
            }
        }

        public String UnplannedReplaceSuffix
        {
            get
            {
                return string.Format("{0}.2", ScenarioNumber);
            }
        }

        public String PatchContinueSuffix
        {
            get
            {
                return string.Format("{0}.2", ScenarioNumber);
            }
        }

        /// <summary>
        /// Layers from 5 upward add one for each optional section that comes earlier and is
        /// present. Op costs start at 5 and move to 6 when reliability cashflows exist, so scenario
        /// 2 with reliability gives "2.6".
        /// </summary>
        public String OpCostsSuffix
        {
            get
            {
                byte extraLayers = 5;
                if (Study.HasReliabilityCashflows)
                {
                    extraLayers++;
                }
                return string.Format("{0}.{1}", ScenarioNumber, extraLayers);
            }
        }

        /// <summary>
        /// Adds one for reliability and one for op costs. Scenario 2 with both gives 5 + 2 = 7, so
        /// "2.7"; with neither it stays "2.5".
        /// </summary>
        public String PerformanceSuffix
        {
            get
            {
                byte extraLayers = 5;
                if (Study.HasReliabilityCashflows)
                {
                    extraLayers++;
                }
                if (Study.HasOperatingCosts)
                {
                    extraLayers++;
                }
                return string.Format("{0}.{1}", ScenarioNumber, extraLayers);
            }
        }

        /// <summary>
        /// Continues the same count and also adds one for falling performance.
        /// </summary>
        public String ProlongationSuffix
        {
            get
            {
                byte extraLayers = 5;
                if (Study.HasReliabilityCashflows)
                {
                    extraLayers++;
                }
                if (Study.HasOperatingCosts)
                {
                    extraLayers++;
                }
                if (Study.HasFallingPerformanceCashflows)
                {
                    extraLayers++;
                }
                return string.Format("{0}.{1}", ScenarioNumber, extraLayers);
            }
        }

        /// <summary>
        /// Also adds prolongation; the Compliance bookmark uses this number.
        /// </summary>
        public String ConstraintsSuffix
        {
            get
            {
                byte extraLayers = 5;
                if (Study.HasReliabilityCashflows)
                {
                    extraLayers++;
                }
                if (Study.HasOperatingCosts)
                {
                    extraLayers++;
                }
                if (Study.HasFallingPerformanceCashflows)
                {
                    extraLayers++;
                }
                if (Study.HasProlongation)
                {
                    extraLayers++;
                }
                return string.Format("{0}.{1}", ScenarioNumber, extraLayers);
            }
        }

        /// <summary>
        /// Counts every optional section, including compliance, which counts once whether
        /// constraints, Shine or both are on. Scenario 3 with all five features gives 5 + 5 = 10,
        /// so "3.10". The byte counter cannot go above 10 here.
        /// </summary>
        public String ResultsSuffix
        {
            get
            {
                byte extraLayers = 5;
                if (Study.HasReliabilityCashflows)
                {
                    extraLayers++;
                }
                if (Study.HasOperatingCosts)
                {
                    extraLayers++;
                }
                if (Study.HasFallingPerformanceCashflows)
                {
                    extraLayers++;
                }
                if (Study.HasProlongation)
                {
                    extraLayers++;
                }
                if (Study.HasConstraints || Study.HasShine)
                {
                    extraLayers++;
                }
                return string.Format("{0}.{1}", ScenarioNumber, extraLayers);
            }
        }

        /// <summary>
        /// Produces one line per smooth cashflow in SmoothCashflows order, and a null schedule
        /// appends an empty line. The result is empty outside detail mode or without operating
        /// costs, since the list is then never filled.
        /// </summary>
        public String SmoothOpCostsList
        {
            get
            {
                StringBuilder smoothOpCostsList = new StringBuilder();
                foreach (String smoothOpCostsName in SmoothCashflows.Select(cf => cf.SmoothCashflowSchedule?.CashflowName))
                {
                    smoothOpCostsList.AppendLine(smoothOpCostsName);
                }

                return smoothOpCostsList.ToString();
            }
        }

        /// <summary>
        /// Empty when there is no scenario or no created date; otherwise the short date in the
        /// current culture's format.
        /// </summary>
        public String CreatedDateLabel
        {
            get
            {
                return Scenario?.CreatedDate != null ? Scenario.CreatedDate.Value.ToShortDateString() : string.Empty;
            }
        }

        /// <summary>
        /// Interval labels join a number and the plural time-unit label with a space; for example,
        /// 6 and weeks give "6 weeks".
        /// </summary>
        public String CurrentIntervalLabel
        {
            get
            {
                return string.Format("{0} {1}", Study.CurrentInterval, ScenarioDefaults.TimeUnitPluralLabel);
            }
        }
        public String OpportunityIntervalLabel
        {
            get
            {
                return string.Format("{0} {1}", Study.OpportunityInterval, ScenarioDefaults.TimeUnitPluralLabel);
            }
        }

        /// <summary>
        /// The inverse of IsPositiveProlongation, for templates that need the negative case as a
        /// true flag.
        /// </summary>
        public Boolean IsNegativeProlongation
        {
            get
            {
                return !Study.Prolongation.IsPositiveProlongation;
            }
        }
        /// <summary>
        /// Formats the time point of TimeRate1, and below that of TimeRate2, followed by the plural
        /// label.
        /// </summary>
        public String ProlongationShortestLabel
        {
            get
            {
                return string.Format("{0} {1}", Study.Prolongation.TimeRate1.TimePoint, ScenarioDefaults.TimeUnitPluralLabel);
            }
        }
        public String ProlongationLongestLabel
        {
            get
            {
                return string.Format("{0} {1}", Study.Prolongation.TimeRate2.TimePoint, ScenarioDefaults.TimeUnitPluralLabel);
            }
        }

        public String ProlongationReasonableIntervalLabel
        {
            get
            {
                return string.Format("{0} {1}", Study.Prolongation.ReasonableIntervalTime, ScenarioDefaults.TimeUnitPluralLabel);
            }
        }

        public String ConstraintLabel
        {
            get
            {
                return string.Format("{0} {1}", Study.MaxInterval, ScenarioDefaults.TimeUnitPluralLabel);
            }
        }

        /// <summary>
        /// Uses StudyPerTimeUnitLabel, built from the study's custom unit name, rather than
        /// ScenarioDefaults; 0.1 with the unit name cycle gives "0.1 /cycle".
        /// </summary>
        public String ConstraintMaxCRRiskLabel
        {
            get
            {
                return string.Format("{0} {1}", Study.MaxUnplannedReplaceProbability, this.StudyPerTimeUnitLabel);
            }
        }

        public String ConstraintMaxPCFrequencyLabel
        {
            get
            {
                return string.Format("{0} {1}", Study.MaxPatchContinueFailureRate, this.StudyPerTimeUnitLabel);
            }
        }

        /// <summary>
        /// A null PreferredIntervalForShine formats as an empty string, which leaves just a space
        /// and the label.
        /// </summary>
        public String ShineLabel
        {
            get
            {
                return string.Format("{0} {1}", Study.PreferredIntervalForShine, ScenarioDefaults.TimeUnitPluralLabel);
            }
        }

        /// <summary>
        /// The label is the translated heading, a colon, and the scenario name.
        /// </summary>
        public String ScenarioNameLabel
        {
            get
            {
                return TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.ScenarioName") +
                ": " + Scenario.Name;
            }
        }

        /// <summary>
        /// Report bookmarks sit under chapter 3. This one is "3." followed by the scenario number,
        /// and the fixed bookmarks below add .1 to .4.
        /// </summary>
        public String ScenarioNameBookmark
        {
            get
            {
                return String.Format("3.{0} {1}: {2}", this.ScenarioNumber,
                 TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.ScenarioName"), Scenario.Name);
            }
        }

        public String ScenarioDefBookmark
        {
            get
            {
                return String.Format("3.{0}.1 {1}", ScenarioNumber,
                    TranslationManager.GetTranslation("NoteTitle.Scenario_Header")); 
            }
        }

        /// <summary>
        /// TaskDescriptionBookmark and FactorsIncludedBookmark both use the .2 number.
        /// </summary>
        public String TaskDescriptionBookmark
        {
            get
            {
                return String.Format("3.{0}.2 {1}", ScenarioNumber,
                 TranslationManager.GetTranslation("Maintenance.PlanningDetails.TaskDetails.FrameTitle"));
            }
        }

        public String FactorsIncludedBookmark
        {
            get
            {
                return String.Format("3.{0}.2 {1}", this.ScenarioNumber,
                    TranslationManager.GetTranslation("Maintenance.PlanningDetails.Factors.FrameTitle", this.Study.TaskName));
            }
        }

        public String TaskSchedulingBookmark
        {
            get
            {
                return String.Format("3.{0}.3 {1}", this.ScenarioNumber,
                    TranslationManager.GetTranslation("Maintenance.PlanningDetails.Scheduling.FrameTitle", this.Study.TaskName));
            }
        }

        public String TaskCostsBookmark
        {
            get
            {
                return String.Format("3.{0}.4 {1}", this.ScenarioNumber,
                    TranslationManager.GetTranslation("Maintenance.PlanningDetails.Costs.FrameTitle", this.Study.TaskName));
            }
        }

        /// <summary>
        /// The variable bookmarks put "3." in front of the computed suffix. With ScenarioNumber 2
        /// and reliability present, the op-costs bookmark therefore reads "3.2.6" followed by its
        /// title.
        /// </summary>
        public String RiskReliabilityBookmark
        {
            get
            {
                return "3." + ReliabilitySuffix + " " + TranslationManager.GetTranslation("MaintenanceStoryboard.RiskReliability.Title");
            }
        }

        public String OpCostsBookmark
        {
            get
            {
                return "3." + OpCostsSuffix + " " + TranslationManager.GetTranslation("MaintenanceStoryboard.OpCosts.Title");
            }
        }

        public String PerformanceBookmark
        {
            get
            {
                return "3." + PerformanceSuffix + " " + TranslationManager.GetTranslation("MaintenanceStoryboard.Performance.Title");
            }

        }

        public String ProlongationBookmark
        {
            get
            {
                return "3." + ProlongationSuffix + " " + TranslationManager.GetTranslation("MaintenanceStoryboard.Prolongation.Title");
            }
        }

        public String ComplianceBookmark
        {
            get
            {
                return "3." + ConstraintsSuffix + " " + TranslationManager.GetTranslation("MaintenanceStoryboard.Compliance.Title");
            }
        }

        public String ScenarioResultsBookmark
        {
            get
            {
                return "3." + ResultsSuffix + " " + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ScenarioResults.Title");
            }
        }

        public String ScenarioObservationsBookmark
        {
            get
            {
                return "3." + ResultsSuffix + ".1 " + TranslationManager.GetTranslation("MaintenanceStoryboard.Conclusion.Title");
            }
        }

        /// <summary>
        /// Each breadcrumb wraps two levels, the scenario bookmark and one section bookmark, in the
        /// base class's RTF prefix, middle and suffix fragments, with " &gt;  " between the levels.
        /// </summary>
        public String ScenarioDefBreadcrumbRTF
        {
            get
            {
                return this.BreadcrumbRTFPrefix + this.ScenarioNameBookmark + BreadcrumbRTFMiddle2
                    + " >  " + this.ScenarioDefBookmark + BreadcrumbRTFSuffix;
            }
        }

        public String TaskDescriptionBreadcrumbRTF
        {
            get
            {
                return this.BreadcrumbRTFPrefix + this.ScenarioNameBookmark + BreadcrumbRTFMiddle2
                    + " >  " + this.TaskDescriptionBookmark + BreadcrumbRTFSuffix;
            }
        }

        public String FactorsIncludedBreadcrumbRTF
        {
            get
            {
                return this.BreadcrumbRTFPrefix + this.ScenarioNameBookmark + BreadcrumbRTFMiddle2
                    + " >  " + this.FactorsIncludedBookmark + BreadcrumbRTFSuffix;
            }
        }

        public String TaskSchedulingBreadcrumbRTF
        {
            get
            {
                return this.BreadcrumbRTFPrefix + this.ScenarioNameBookmark + BreadcrumbRTFMiddle2
                    + " >  " + this.TaskSchedulingBookmark + BreadcrumbRTFSuffix;
            }
        }

        public String TaskCostsBreadcrumbRTF
        {
            get
            {
                return this.BreadcrumbRTFPrefix + this.ScenarioNameBookmark + BreadcrumbRTFMiddle2
                    + " >  " + this.TaskCostsBookmark + BreadcrumbRTFSuffix;
            }
        }

        public String RiskReliabilityBreadcrumbRTF
        {
            get
            {
                return this.BreadcrumbRTFPrefix + this.ScenarioNameBookmark + BreadcrumbRTFMiddle2
                    + " >  " + this.RiskReliabilityBookmark + BreadcrumbRTFSuffix;
            }
        }

        public String OpCostsBreadcrumbRTF
        {
            get
            {
                return this.BreadcrumbRTFPrefix + this.ScenarioNameBookmark + BreadcrumbRTFMiddle2
                    + " >  " + this.OpCostsBookmark + BreadcrumbRTFSuffix;
            }
        }

        public String PerformanceBreadcrumbRTF
        {
            get
            {
                return this.BreadcrumbRTFPrefix + this.ScenarioNameBookmark + BreadcrumbRTFMiddle2
                    + " >  " + this.PerformanceBookmark + BreadcrumbRTFSuffix;
            }
        }

        public String ProlongationBreadcrumbRTF
        {
            get
            {
                return this.BreadcrumbRTFPrefix + this.ScenarioNameBookmark + BreadcrumbRTFMiddle2
                    + " >  " + this.ProlongationBookmark + BreadcrumbRTFSuffix;
            }
        }

        public String ComplianceBreadcrumbRTF
        {
            get
            {
                return this.BreadcrumbRTFPrefix + this.ScenarioNameBookmark + BreadcrumbRTFMiddle2
                    + " >  " + this.ComplianceBookmark + BreadcrumbRTFSuffix;
            }
        }

        public String ScenarioResultsBreadcrumbRTF
        {
            get
            {
                return this.BreadcrumbRTFPrefix + this.ScenarioNameBookmark + BreadcrumbRTFMiddle2
                    + " >  " + this.ScenarioResultsBookmark + BreadcrumbRTFSuffix;
            }
        }

        /// <summary>
        /// The only three-level breadcrumb: scenario, then results section, then observations. It
        /// uses BreadcrumbRTFMiddle1 after the first level and BreadcrumbRTFMiddle2 after the
        /// second.
        /// </summary>
        public String ScenarioObservationsBreadcrumbRTF
        {
            get
            {
                return this.BreadcrumbRTFPrefix + this.ScenarioNameBookmark + BreadcrumbRTFMiddle1
                    + " >  " + this.ScenarioResultsBookmark + BreadcrumbRTFMiddle2 + " >  " 
                    + this.ScenarioObservationsBookmark + BreadcrumbRTFSuffix;
            }
        }

        public List<NonLumpSumCostSummary> NonLumpSumCostsList
        {
            get; set;
        }

        /// <summary>
        /// Builds one summary for each cost that is not a lump sum. Four built-in costs are keyed
        /// by their translated labels and priced in the currency symbol, and each detailed cost is
        /// added under its NonFinancialName with its own unit. Costs that are neither varying nor
        /// increasing add nothing.
        /// </summary>
        private void BuildNonLumpSumCostsList(string currencySymbol, string timeUnitPluralLabel)
        {
            NonLumpSumCostsList = new List<NonLumpSumCostSummary>();
            if (Study != null)
            {
                Dictionary<string, BasicCosts> costs = new Dictionary<string, BasicCosts>()
                {
                    {TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts"), Study.DirectCosts},
                    {TranslationManager.GetTranslation("Stamp.Enum.StampCategory.NonFinancialDowntimeDuration"), Study.DowntimePenaltyCosts.Duration},
                    {TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.DowntimeRate"), Study.DowntimePenaltyCosts.Rate},
                    {TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts"), Study.PenaltyCosts},
                    
                };
                // Holds units only for detailed costs. A key missing here marks a built-in cost,
                // which falls back to the currency symbol.
                Dictionary<String, String> units = new Dictionary<string, string>();
                // Add detail cost
                foreach (CommonDetailedCost dc in Study.DetailedCosts)
                {
                    // Dictionary.Add throws ArgumentException when the name is already a key. Two
                    // detailed costs with the same NonFinancialName, or one whose name matches a
                    // built-in label, therefore stop the build.
                    costs.Add(dc.NonFinancialName, dc.DirectCosts1);
                    // A detailed cost without a NonFinancial records a null unit, and the lookup
                    // below then uses that null instead of the currency symbol.
                    units.Add(dc.NonFinancialName, dc.NonFinancial?.Unit);
                }

                foreach (KeyValuePair<string, BasicCosts> cost in costs)
                {
                    BasicCosts c = cost.Value;
                    String unit = units.ContainsKey(cost.Key) ? units[cost.Key] : currencySymbol;
                    // IsVarying is tested first, so a cost flagged both ways is summarised as
                    // varying. Each branch reads exactly the first three rate points, indices 0 to
                    // 2. A cost with fewer than three points throws on indexing, and any points
                    // after the third are left out.
                    if (c.IsVarying)
                    {
                        // Varying rows use the percent sign as header label; each row is headed by
                        // its time point and holds the min, expected and max rates.
                        NonLumpSumCostSummary summary = new NonLumpSumCostSummary()
                        {
                            Name = cost.Key,
                            CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Varying"),
                            HeaderLabel = TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol")
                        };
                        summary.Rows.Add(new CostsRow()
                        {
                            Header = c.VaryingRates[0].TimePoint.ToString(),
                            MinVal = c.VaryingRates[0].Rate.Min,
                            ExpectedVal = c.VaryingRates[0].Rate.Expected,
                            MaxVal = c.VaryingRates[0].Rate.Max,
                            Unit = unit,
                        });
                        summary.Rows.Add(new CostsRow()
                        {
                            Header = c.VaryingRates[1].TimePoint.ToString(),
                            MinVal = c.VaryingRates[1].Rate.Min,
                            ExpectedVal = c.VaryingRates[1].Rate.Expected,
                            MaxVal = c.VaryingRates[1].Rate.Max,
                            Unit = unit,
                        });
                        summary.Rows.Add(new CostsRow()
                        {
                            Header = c.VaryingRates[2].TimePoint.ToString(),
                            MinVal = c.VaryingRates[2].Rate.Min,
                            ExpectedVal = c.VaryingRates[2].Rate.Expected,
                            MaxVal = c.VaryingRates[2].Rate.Max,
                            Unit = unit,
                        });

                        NonLumpSumCostsList.Add(summary);
                    }
                    else if (c.IsIncreasing)
                    {
                        // Increasing rows are headed by the plural time-unit label instead of the
                        // percent sign, with the same three-point layout.
                        NonLumpSumCostSummary summary = new NonLumpSumCostSummary()
                        {
                            Name = cost.Key,
                            CostTypeLabel =TranslationManager.GetTranslation("General.Enum.CostsType.Increasing"),
                            HeaderLabel = timeUnitPluralLabel
                        };
                        summary.Rows.Add(new CostsRow()
                        {
                            Header = c.IncreasingRates[0].TimePoint.ToString(),
                            MinVal = c.IncreasingRates[0].Rate.Min,
                            ExpectedVal = c.IncreasingRates[0].Rate.Expected,
                            MaxVal = c.IncreasingRates[0].Rate.Max,
                            Unit = unit
                        });
                        summary.Rows.Add(new CostsRow()
                        {
                            Header = c.IncreasingRates[1].TimePoint.ToString(),
                            MinVal = c.IncreasingRates[1].Rate.Min,
                            ExpectedVal = c.IncreasingRates[1].Rate.Expected,
                            MaxVal = c.IncreasingRates[1].Rate.Max,
                            Unit = unit
                        });
                        summary.Rows.Add(new CostsRow()
                        {
                            Header = c.IncreasingRates[2].TimePoint.ToString(),
                            MinVal = c.IncreasingRates[2].Rate.Min,
                            ExpectedVal = c.IncreasingRates[2].Rate.Expected,
                            MaxVal = c.IncreasingRates[2].Rate.Max,
                            Unit = unit
                        });
                        NonLumpSumCostsList.Add(summary);
                    }
                }
            }
        }
    }
}
