/*
 * Builds chart view models for inspection studies and their scenario comparisons. Each public
 * method first calls Reset on the given ChartViewModel with translated titles and axis labels,
 * then adjusts ChartSettings and adds series. Each series is bound to a result collection through
 * property-path strings such as "Interval" or "Total.Expected". The comparison methods walk a list
 * of result entries and plot only calculated studies marked for inclusion, with per-year axes when
 * the decision's scenarios do not share time units. The probability and deterioration methods
 * sample curves from calculation structures for the expected case, and also for min and max when
 * the inputs are ranges. The only state shared between calls is the three read-only colours.
 */
using LANTENO.Utils.ChartBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Charts common to both Inspection and FOD Details views
    /// </summary>
    public static class InspectionCharts
    {
        #region Fields

        /// <summary>
        /// Colours for the expected, min and max lines of the two probability charts;
        /// BuildDetiorationChart takes its colours as parameters and does not read these fields.
        /// </summary>
        public static readonly Color ExpectedColor = Colors.Black;
        public static readonly Color MinColor = Colors.GreenYellow;
        public static readonly Color MaxColor = Colors.Red;

        #endregion

        #region Methods

        /// <summary>
        /// Plots one line of total expected cost against interval for each qualifying scenario.
        /// When the scenarios do not share time units, the y axis is labelled per year and each
        /// series gets rescaling arguments. Otherwise both axes use the selected study's own
        /// time-unit labels.
        /// </summary>
        public static void UpdateScenarioComparisonLineChart(IChartViewModelProvider parentVM, InspectionDecision inspectionDecision, ChartViewModel chartVM, ViewModelDefaults defaults, IList<InspectionResultsData> resultDataCollection)
        {
            #region Build the result chart

            // The chart title is the same in both branches; only the axis titles differ.
            if (!inspectionDecision.ScenariosHaveCommonUnits)
            {

                // Mixed units: the y-axis title takes only the currency symbol, and the x-axis
                // title has no unit argument.
                chartVM.Reset(parentVM,
                    string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparison.Title")),
                    TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparison.YaxisYear", defaults.CurrencySymbol),
                    TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparison.XaxisYear"));
            }
            else
            {
                // Common units: the y-axis title gets the currency symbol, "/" and the selected
                // study's singular time unit, and the x-axis title gets its plural label.
                chartVM.Reset(parentVM,
                    string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparison.Title")),
                    TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparison.Yaxis", defaults.CurrencySymbol + "/" + inspectionDecision.SelectedInspectionStudy.TimeUnitSingularLabel),
                    TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparison.Xaxis", inspectionDecision.SelectedInspectionStudy.TimeUnitPluralLabelWithoutBrackets));
            }

            // colourIndex counts every entry, skipped ones included, so a scenario's colour
            // depends only on its position in the list. For example, the third entry always gets
            // GetRandomColour(2), whether or not the first two are plotted.
            int colourIndex = 0;
            foreach (var resultData in resultDataCollection)
            {
                // Entries whose study is not calculated, or that are not marked for inclusion, add
                // no series but still advance the colour index.
                if (resultData.ResultScenario.Study.IsCalculated && resultData.IncludeInChart)
                {
                    // The study is read as an InspectionStudy to reach its results and its
                    // CustomTimeUnitsPerYear.
                    var study = resultData.ResultScenario.Study as InspectionStudy;

                    if (!inspectionDecision.ScenariosHaveCommonUnits)
                    {
                        // Mixed units: the study's units-per-year count and its reciprocal are
                        // passed as the two trailing arguments, tying the series to the per-year
                        // axis titles set above.
                        chartVM.AddSeries(resultData.ResultScenario.DisplayName,
                            study.InspectionResults.ResultsForGraph,
                            false,
                            "Interval",
                            "Total.Expected",
                            ChartTypeEnum.Line,
                            CommonCharts.GetRandomColour(colourIndex),
                            1d / study.CustomTimeUnitsPerYear,
                            study.CustomTimeUnitsPerYear);
                    }
                    else
                    {
                        // Common units: values are plotted as stored, with no rescaling arguments.
                        chartVM.AddSeries(resultData.ResultScenario.DisplayName,
                            study.InspectionResults.ResultsForGraph,
                            false,
                            "Interval",
                            "Total.Expected",
                            ChartTypeEnum.Line,
                            CommonCharts.GetRandomColour(colourIndex),
                            false);
                    }
                }

                colourIndex = colourIndex + 1;
            }

            // HasData is set true even when no entry qualified and no series was added.
            chartVM.HasData = true;
            #endregion
        }

        /// <summary>
        /// Draws one stacked bar per qualifying scenario, split into inspection, hidden-failure,
        /// operational-failure and outside-limits costs at the scenario's Selected named result. A
        /// scenario with no Selected entry, or a null one, gets no bar.
        /// </summary>
        public static void UpdateScenarioComparisonStackChart(IChartViewModelProvider parentVM, InspectionDecision inspectionDecision, ChartViewModel chartVM, ViewModelDefaults defaults, IList<InspectionResultsData> resultDataCollection)
        {
            #region Simplified version of stacked graph

            if (!inspectionDecision.ScenariosHaveCommonUnits)
            {
                chartVM.Reset(parentVM,
                    string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparisonBar.Title")),
                    TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparisonBar.YaxisYear", defaults.CurrencySymbol),
                    TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparisonBar.Xaxis"));
            }
            else
            {
                chartVM.Reset(parentVM,
                    string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparisonBar.Title")),
                    TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparisonBar.Yaxis", defaults.CurrencySymbol + " /" + inspectionDecision.SelectedInspectionStudy.TimeUnitSingularLabel),
                    TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparisonBar.Xaxis"));
            }

            // The y-axis minimum is fixed at zero rather than auto-scaled, so every stack starts
            // at the baseline.
            chartVM.ChartSettings.YAxisMinVal = 0;
            chartVM.ChartSettings.YAxisMinAutoScale = false;

            //1. Build a dictionary of results key = Chart.Key, Value = 4 different components of cost//

            Dictionary<string, object[]> tableOfResults = new Dictionary<string, object[]>();

            // extraKeyIndex is shared by all scenarios and never reset, so duplicate-label
            // suffixes keep counting across different base labels.
            int extraKeyIndex = 0;
            foreach (var resultData in resultDataCollection)
            {
                if (resultData.ResultScenario.Study.IsCalculated && resultData.IncludeInChart)
                {
                    // Same inclusion rule as the line chart: the study must be calculated and the
                    // entry marked for inclusion.
                    InspectionStudy study = resultData.ResultScenario.Study as InspectionStudy;

                    // Store composition of component costs of this Failure Finding Interval in the results table
                    if ((study.InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Selected)) && (study.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Selected] != null))
                    {
                        // Four slots, one per cost component, read by the Value[0] to Value[3]
                        // bindings of the four series below, so their order must stay in step.
                        object[] values = new object[4];

                        // The Selected entry supplies the expected value of each cost component at
                        // the study's chosen interval.
                        var result = study.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Selected];

                        // With mixed units, each cost is multiplied by the study's units per year
                        // to match the per-year axis title. For example, 10 per unit with 12 units
                        // per year becomes 120. With common units the factor stays 1 and costs are
                        // used as stored.
                        var timeUnitFactor = 1d;
                        if (!inspectionDecision.ScenariosHaveCommonUnits)
                        {
                            timeUnitFactor = study.CustomTimeUnitsPerYear;
                        }

                        values[0] = result.InspectionCosts.Expected * timeUnitFactor;
                        values[1] = result.HiddenFailureRisksCost.Expected * timeUnitFactor;
                        values[2] = result.OperationalFailureRiskCosts.Expected * timeUnitFactor;
                        values[3] = result.OutsideLimitsRiskCosts.Expected * timeUnitFactor;

                        // The label is the scenario name followed by its selected interval and
                        // plural unit label in brackets; for example, scenario A at interval 6
                        // gives "A (6 <units>)".
                        string keyBase = string.Format("{0} ({1} {2})", resultData.ResultScenario.Name, study.SelectedInterval, study.TimeUnitPluralLabelWithoutBrackets);
                        string key = keyBase;

                        // A repeated label gets a numbered suffix until it is unique. If "A (6 x)"
                        // exists, the next copy becomes "A (6 x) (1)". A later clash on any label
                        // continues at (2), because the counter is shared.
                        while (tableOfResults.ContainsKey(key))
                        {
                            key = string.Format("{0} ({1})", keyBase, ++extraKeyIndex);
                        }
                        // Each label is unique by this point, so Add cannot throw on a repeated
                        // key.
                        tableOfResults.Add(key, values);
                    }
                }
            }

            // All four series read the same dictionary, binding "Key" to the bar label and
            // Value[n] to one cost component, and all name the same stack group "Stack".
            chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparisonBar.Planned"), tableOfResults, false, "Key", "Value[0]", ChartTypeEnum.StackedBar, Colors.Olive, 1, "Stack", true);
            chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparisonBar.FailureOnDemand"), tableOfResults, false, "Key", "Value[1]", ChartTypeEnum.StackedBar, Colors.Red, 1, "Stack", true);

            chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparisonBar.OperationalFailure"),
                                    tableOfResults, false, "Key", "Value[2]",
                                    ChartTypeEnum.StackedBar, Colors.OrangeRed, 1, "Stack", true);

            chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparisonBar.BeyondLimits"),
                                    tableOfResults, false, "Key", "Value[3]",
                                    ChartTypeEnum.StackedBar, Colors.Orange, 1, "Stack", true);

            // Set even when the table is empty and the four series have no points.
            chartVM.HasData = true;
            #endregion
        }

        #region UpdateProbabilityOfFailureChart


        /// <summary>
        /// Plots the probability-of-failure curve from 0 to twice FoundFailedByTime. It draws one
        /// expected line, or min, max and expected lines when the failure-finding inputs are a
        /// range. It then fixes the y axis from 0 to 20% above the highest plotted point.
        /// </summary>
        public static void UpdateProbabilityOfFailureChart(IChartViewModelProvider parentVM, InspectionStudy inspectionStudy, ChartViewModel chartVM, ViewModelDefaults defaults)
        {
            // min and max start null; the scaling step below uses a null min curve to tell the
            // single-line case from the range case.
            ObservableCollection<KeyValuePair<double, double>> expectedProbabilityOfFailureCurve,
                minProbabilityOfFailureCurve = null,
                maxProbabilityOfFailureCurve = null;

            #region Build the probability of failure chart

            // interval is a tenth of FoundFailedByTime, so the sampled span 0 to 20*interval is
            // twice that time. For example, 50 gives an interval of 5 and a span of 0 to 100
            // sampled at 20 points.
            var interval = inspectionStudy.FailureFinding.FoundFailedByTime / 10d;

            // The title takes the singular time unit, as does the y-axis title, and the x-axis
            // title takes the plural label.
            chartVM.Reset(parentVM, TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfFailure.Title", defaults.TimeUnitSingularLabel),
                TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfFailure.Yaxis", defaults.TimeUnitSingularLabel),
                TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfFailure.Xaxis", defaults.TimeUnitPluralLabelWithoutBrackets));

            // Only the x-axis minimum value is set here; this method does not change its
            // auto-scale flag, unlike the failed-state chart.
            chartVM.ChartSettings.XAxisMinVal = 0;


            expectedProbabilityOfFailureCurve = new ObservableCollection<KeyValuePair<double, double>>();

            // Each curve is taken from a calculation structure built for one sample value type
            // with no sensitivity. Reset is called on the curve before UpdateDataForGraphing fills
            // the given collection.
            InspectionStudyS studyStructExpected = InspectionStudy.GetCalcStructure(inspectionStudy, SensitivityTypeEnum.None, SampleRangeValueType.Expected, null);
            studyStructExpected.ProbabilityOfFailureCurve.Reset();
            studyStructExpected.ProbabilityOfFailureCurve.UpdateDataForGraphing(expectedProbabilityOfFailureCurve, 0, 20 * interval, 20); //20 points from 0 to 20*resolution

            if (!inspectionStudy.FailureFinding.IsRange)
            {
                #region Graph a single line
                // Single-valued inputs: only the expected curve is plotted, under the standalone
                // series title.
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfFailure.SeriesStandalone"), expectedProbabilityOfFailureCurve, ExpectedColor);
                #endregion
            }
            else
            {
                #region Graph min, expected, and max
                minProbabilityOfFailureCurve = new ObservableCollection<KeyValuePair<double, double>>();
                maxProbabilityOfFailureCurve = new ObservableCollection<KeyValuePair<double, double>>();

                // The min and max curves are sampled over the same span and point count as the
                // expected one, so all three share x values.
                InspectionStudyS studyStructMin = InspectionStudy.GetCalcStructure(inspectionStudy, SensitivityTypeEnum.None, SampleRangeValueType.Min, null);
                studyStructMin.ProbabilityOfFailureCurve.Reset();
                studyStructMin.ProbabilityOfFailureCurve.UpdateDataForGraphing(minProbabilityOfFailureCurve, 0, 20 * interval, 20);

                InspectionStudyS studyStructMax = InspectionStudy.GetCalcStructure(inspectionStudy, SensitivityTypeEnum.None, SampleRangeValueType.Max, null);
                studyStructMax.ProbabilityOfFailureCurve.Reset();
                studyStructMax.ProbabilityOfFailureCurve.UpdateDataForGraphing(maxProbabilityOfFailureCurve, 0, 20 * interval, 20);

                // Series are added in the order min, max, expected, so the expected line is added
                // last.
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfFailure.SeriesMin"), minProbabilityOfFailureCurve, MinColor);
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfFailure.SeriesMax"), maxProbabilityOfFailureCurve, MaxColor);
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfFailure.SeriesExpected"), expectedProbabilityOfFailureCurve, ExpectedColor);
                #endregion
            }

            #region Scaling is different if display single value to if a range

            ObservableCollection<KeyValuePair<double, double>> observableCollection;

            // In the range case the y maximum is taken from the max curve, otherwise from the
            // expected curve.
            if (minProbabilityOfFailureCurve != null)
            {
                observableCollection = maxProbabilityOfFailureCurve;
            }
            else
            {
                observableCollection = expectedProbabilityOfFailureCurve;
            }

            // If Max throws, for example because the curve is empty, the catch block turns
            // auto-scaling back on for both y-axis ends. YAxisMinVal keeps the 0 already assigned.
            try
            {
                chartVM.ChartSettings.YAxisMinVal = 0;
                // The top of the y axis is 1.2 times the largest sampled value; for example, a
                // peak of 0.5 gives a maximum of 0.6.
                chartVM.ChartSettings.YAxisMaxVal = observableCollection.Max(point => point.Value) * 1.2;
                chartVM.ChartSettings.YAxisMinAutoScale = false;
                chartVM.ChartSettings.YAxisMaxAutoScale = false;
            }
            catch
            {
                //if all 0, then need this or Exception
                chartVM.ChartSettings.YAxisMinAutoScale = true;
                chartVM.ChartSettings.YAxisMaxAutoScale = true;
            }
            #endregion

            #endregion
        }

        #endregion

        #region UpdateProbabilityOfBeingInAFailedStateChart

        /// <summary>
        /// Samples BeingInFailureStateProbabilityCurve the same way the probability-of-failure
        /// chart samples its curve. Both axis minimums are fixed at zero, but no upper y limit is
        /// set.
        /// </summary>
        public static void UpdateProbabilityOfBeingInAFailedStateChart(IChartViewModelProvider parentVM, InspectionStudy inspectionStudy, ChartViewModel chartVM, ViewModelDefaults defaults)
        {
            ObservableCollection<KeyValuePair<double, double>> expectedProbabilityOfFailureCurve = null,
                minProbabilityOfFailureCurve = null,
                maxProbabilityOfFailureCurve = null;

            #region Build the probability of failure chart

            // Same span as UpdateProbabilityOfFailureChart: 0 to twice FoundFailedByTime.
            var interval = inspectionStudy.FailureFinding.FoundFailedByTime / 10d;

            // The x-axis title takes the plural time-unit label; the title and y-axis title take
            // no arguments.
            chartVM.Reset(parentVM, TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfBeingInAFailedState.Title"),
                TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfBeingInAFailedState.Yaxis"),
                TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfBeingInAFailedState.Xaxis", defaults.TimeUnitPluralLabelWithoutBrackets));

            expectedProbabilityOfFailureCurve = new ObservableCollection<KeyValuePair<double, double>>();

            // The expected curve is always built, because it is plotted in both the single and the
            // range case.
            InspectionStudyS studyStructExpected = InspectionStudy.GetCalcStructure(inspectionStudy, SensitivityTypeEnum.None, SampleRangeValueType.Expected, null);
            studyStructExpected.BeingInFailureStateProbabilityCurve.Reset();
            studyStructExpected.BeingInFailureStateProbabilityCurve.UpdateDataForGraphing(expectedProbabilityOfFailureCurve, 0, 20 * interval, 20);//20 points from 0 to 20*resolution

            // Both axes start at zero with auto-scaling off for their minimums; their maximums are
            // left as the chart sets them.
            chartVM.ChartSettings.YAxisMinVal = 0;
            chartVM.ChartSettings.YAxisMinAutoScale = false;
            chartVM.ChartSettings.XAxisMinVal = 0;
            chartVM.ChartSettings.XAxisMinAutoScale = false;


            // IsRange on the failure-finding inputs decides between one line and three.
            if (!inspectionStudy.FailureFinding.IsRange)
            {
                #region Graph a single line

                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfBeingInAFailedState.SeriesStandalone"), expectedProbabilityOfFailureCurve, ExpectedColor);
                #endregion
            }
            else
            {
                #region Graph min, expected and max

                // The range case adds min and max curves sampled over the same span and point
                // count as the expected one.
                minProbabilityOfFailureCurve = new ObservableCollection<KeyValuePair<double, double>>();
                maxProbabilityOfFailureCurve = new ObservableCollection<KeyValuePair<double, double>>();

                InspectionStudyS studyStructMin = InspectionStudy.GetCalcStructure(inspectionStudy, SensitivityTypeEnum.None, SampleRangeValueType.Min, null);
                studyStructMin.BeingInFailureStateProbabilityCurve.Reset();
                studyStructMin.BeingInFailureStateProbabilityCurve.UpdateDataForGraphing(minProbabilityOfFailureCurve, 0, 20 * interval, 20);

                InspectionStudyS studyStructMax = InspectionStudy.GetCalcStructure(inspectionStudy, SensitivityTypeEnum.None, SampleRangeValueType.Max, null);
                studyStructMax.BeingInFailureStateProbabilityCurve.Reset();
                studyStructMax.BeingInFailureStateProbabilityCurve.UpdateDataForGraphing(maxProbabilityOfFailureCurve, 0, 20 * interval, 20);

                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfBeingInAFailedState.SeriesMin"), minProbabilityOfFailureCurve, MinColor);
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfBeingInAFailedState.SeriesMax"), maxProbabilityOfFailureCurve, MaxColor);
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfBeingInAFailedState.SeriesExpected"), expectedProbabilityOfFailureCurve, ExpectedColor);
                #endregion
            }
            #endregion
        }

        #endregion

        #region UpdateResultsChart

        /// <summary>
        /// Draws one study's cost-versus-interval chart: optional shaded non-compliant bands,
        /// planned cost, each risk cost that applies, the total, and the optimum marker.
        /// Constrained and recommended markers are added only where they don't coincide with the
        /// optimum. The task name goes into the title only when the study does not monitor to
        /// predict failure.
        /// </summary>
        public static void UpdateResultsChart(IChartViewModelProvider parentVM, InspectionStudy inspectionStudy, ChartViewModel chartVM, InspectionResults results, string currencySymbol, ViewModelDefaults defaults, bool titleOnly)
        {
            #region Build the result chart

            if (inspectionStudy.HasMonitoringToPredictFailure)
            {
                // Both branches share the y-axis and x-axis titles; the x-axis title is the
                // study's ResultsTitle followed by the plural time unit in brackets.
                chartVM.Reset(parentVM,
                    string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix"), TranslationManager.GetTranslation("Inspection.Graphs.PrimaryResult.Title")),
                   TranslationManager.GetTranslation("Inspection.Graphs.PrimaryResult.Yaxis", defaults.GetCurrencyPerTimeLabel(currencySymbol)),
                    inspectionStudy.ResultsTitle + " (" + defaults.TimeUnitPluralLabelWithoutBrackets + ")");
            }
            else
            {
                chartVM.Reset(parentVM,
                    string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix"), TranslationManager.GetTranslation("Inspection.Graphs.PrimaryResult2.Title", inspectionStudy.TaskName)),
                    TranslationManager.GetTranslation("Inspection.Graphs.PrimaryResult.Yaxis", defaults.GetCurrencyPerTimeLabel(currencySymbol)),
                    inspectionStudy.ResultsTitle + " (" + defaults.TimeUnitPluralLabelWithoutBrackets + ")");
            }

            // With titleOnly, the chart keeps only its titles and axis labels; no series are added
            // and no y-axis settings are applied.
            if (titleOnly)
            {
                return;
            }
      
            // Shaded non-compliant bands, left and right, are added before any line, each only
            // when the results hold that band.
            if (results.HasConstrainedLeftSeries)
            {
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.PrimaryResult.NotCompliantLeft"), results.ConstrainedLeftSeries, false, "Key", "Value", ChartTypeEnum.Shaded, Colors.SandyBrown, false);
            }

            if (results.HasConstrainedRightSeries)
            {
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.PrimaryResult.NotCompliantRight"), results.ConstrainedRightSeries, false, "Key", "Value", ChartTypeEnum.Shaded, Colors.SandyBrown, false);
            }

            // Every line series binds the same ResultsForGraph collection, reading one cost
            // component by property path against Interval.
            chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.PrimaryResult.Planned"), results.ResultsForGraph, false, "Interval", "InspectionCosts.Expected", ChartTypeEnum.Line, Colors.Olive, false);

            // The hidden-failure line exists only when the study finds hidden failures.
            if (inspectionStudy.HasFindingHiddenFailures)
            {
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.PrimaryResult.FailureOnDemand"), results.ResultsForGraph, false, "Interval", "HiddenFailureRisksCost.Expected", ChartTypeEnum.Line, Colors.Red, false);
            }

            // The operational-failure and outside-limits lines exist only when the study monitors
            // to predict failure.
            if (inspectionStudy.HasMonitoringToPredictFailure)
            {
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.PrimaryResult.OperationalFailure"), results.ResultsForGraph, false, "Interval", "OperationalFailureRiskCosts.Expected", ChartTypeEnum.Line, Colors.LightBlue, false);
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.PrimaryResult.Limits"), results.ResultsForGraph, false, "Interval", "OutsideLimitsRiskCosts.Expected", ChartTypeEnum.Line, Colors.Blue, false);
            }

            chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.PrimaryResult.TotalImpact"), results.ResultsForGraph, false, "Interval", "Total.Expected", ChartTypeEnum.Line, Colors.Black, false);
            // Total and optimum are always added; the optimum reads its own Key/Value series, not
            // ResultsForGraph.
            chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.PrimaryResult.Optimum"), results.OptimumSeries, false, "Key", "Value", ChartTypeEnum.Line, Colors.LimeGreen, false);

            // The constrained line needs the study to have constraints and a MaxInterval that is
            // set and greater than zero; a null or zero maximum leaves it out.
            if (inspectionStudy.HasConstraints)
            {
                #region Add the compliant series

                if (inspectionStudy.MaxInterval.HasValue)
                {
                    if (inspectionStudy.MaxInterval.Value > 0)
                    {
                        // The constrained line is drawn only when the constrained and optimum
                        // intervals differ. If they are equal, the line would duplicate a point
                        // that is already shown.
                        if (results.HasNamedResult(InspectionNamedResultEntryEnum.Constrained) &&
                            results.HasNamedResult(InspectionNamedResultEntryEnum.Optimum) &&
                            (results.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Interval !=
                            results.NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Interval))
                        {
                            chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.PrimaryResult.Constrained"), results.ConstrainedSeries, false, "Key", "Value", ChartTypeEnum.Line, Colors.Yellow, false);
                        }
                    }
                }

                #endregion
            }

            // The recommended line is added only if its interval differs from the optimum
            // one. When a constrained entry exists, its interval must also differ from the recommended
            // one. This avoids drawing a line on top of one that is already plotted.
            if (results.HasNamedResult(InspectionNamedResultEntryEnum.Recommended) &&
                results.HasNamedResult(InspectionNamedResultEntryEnum.Optimum) &&
                results.NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Interval !=
                results.NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Interval)
            {
                // Example: optimum 10, recommended 12 and constrained 12 skips the line, while
                // recommended 12 with no constrained entry draws it.
                if ((results.HasNamedResult(InspectionNamedResultEntryEnum.Constrained) &&
                    results.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Interval !=
                    results.NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Interval) ||
                    !results.HasNamedResult(InspectionNamedResultEntryEnum.Constrained))
                {
                    chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.SensitivityResults.Recommended"), results.RecommendedSeriesExpected, false, "Key", "Value", ChartTypeEnum.Line, Colors.ForestGreen, false);
                }
            }

            // The y-axis floor is fixed at zero after all series are added; this step is skipped
            // on the titleOnly path.
            chartVM.ChartSettings.YAxisMinAutoScale = false;
            chartVM.ChartSettings.YAxisMinVal = 0.0;
            #endregion
        }

        #endregion

        #region BuildDetiorationChart

        /// <summary>
        /// Plots the deterioration curve from 0 to three times the expected deterioration average,
        /// at 80 points. It draws one expected line, or min, max and expected lines when the
        /// failure-prediction inputs are a range. Colours come from the caller.
        /// </summary>
        public static void BuildDetiorationChart(IChartViewModelProvider parentVM, InspectionStudy inspectionStudy, ChartViewModel chartVM, Color minColor, Color maxColor, Color expectedcolor, ViewModelDefaults defaults)
        {
            ObservableCollection<KeyValuePair<double, double>> expectedDeteriorationCurve = null,
                minDeteriorationCurve = null,
                maxDeteriorationCurve = null;

            int numPoints = 80;
            // For example, an expected average of 4 gives an x range of 0 to 12. All curves use
            // this range, which comes from the expected average even in the range case.
            double deterimaxX = inspectionStudy.FailurePrediction.DeteriorationAverage.Expected * 3;

            #region Build the probability of failure chart

            // The x-axis title takes the failure prediction's measurement unit and the singular
            // time unit.
            chartVM.Reset(parentVM, TranslationManager.GetTranslation("Inspection.Graphs.Deterioration.Title"),
                TranslationManager.GetTranslation("Inspection.Graphs.Deterioration.Yaxis"),
                TranslationManager.GetTranslation("Inspection.Graphs.Deterioration.Xaxis", inspectionStudy.FailurePrediction.MeasurementUnit, defaults.TimeUnitSingularLabel));

            chartVM.ChartSettings.YAxisMinVal = 0;
            chartVM.ChartSettings.YAxisMinAutoScale = false;

            expectedDeteriorationCurve = new ObservableCollection<KeyValuePair<double, double>>();

            // Curves come from FailurePrediction.GetCalcStructure on the study's
            // FailurePrediction, not from the inspection study's own calculation structure.
            FailurePredictionS studyStructExpected = FailurePrediction.GetCalcStructure(inspectionStudy.FailurePrediction, SensitivityTypeEnum.None, SampleRangeValueType.Expected, null);
            studyStructExpected.DeteriorationCurve.Reset();
            studyStructExpected.DeteriorationCurve.UpdateDataForGraphing(expectedDeteriorationCurve, 0, deterimaxX, numPoints);

            // IsRange here is read from FailurePrediction, not from FailureFinding as in the
            // probability charts.
            if (!inspectionStudy.FailurePrediction.IsRange)
            {
                #region Graph a single line

                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.Deterioration.SeriesStandalone"), expectedDeteriorationCurve, expectedcolor);
                #endregion
            }
            else
            {
                #region Graph min, expected, and max
                // The min and max curves share the expected curve's span and point count.
                minDeteriorationCurve = new ObservableCollection<KeyValuePair<double, double>>();
                maxDeteriorationCurve = new ObservableCollection<KeyValuePair<double, double>>();

                FailurePredictionS studyStructMin = FailurePrediction.GetCalcStructure(inspectionStudy.FailurePrediction, SensitivityTypeEnum.None, SampleRangeValueType.Min, null);
                studyStructMin.DeteriorationCurve.Reset();
                studyStructMin.DeteriorationCurve.UpdateDataForGraphing(minDeteriorationCurve, 0, deterimaxX, numPoints);

                FailurePredictionS studyStructMax = FailurePrediction.GetCalcStructure(inspectionStudy.FailurePrediction, SensitivityTypeEnum.None, SampleRangeValueType.Max, null);
                studyStructMax.DeteriorationCurve.Reset();
                studyStructMax.DeteriorationCurve.UpdateDataForGraphing(maxDeteriorationCurve, 0, deterimaxX, numPoints);

                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.Deterioration.SeriesMin"), minDeteriorationCurve, minColor);
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.Deterioration.SeriesMax"), maxDeteriorationCurve, maxColor);
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.Deterioration.SeriesExpected"), expectedDeteriorationCurve, expectedcolor);
                #endregion
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Builds one stacked bar per named result, split into direct, penalty-and-downtime,
        /// hidden-failure and monitoring costs. Callers supply all three titles; only the
        /// scenario-results prefix is added, to the chart title.
        /// </summary>
        public static void KeyResultsChart(string chartTitle, string chartXTitle, string chartYTitle, IChartViewModelProvider parentVM, InspectionStudy inspectionStudy, InspectionResults resultSet, ChartViewModel chartVM, ViewModelDefaults defaults, bool titleOnly)
        {
            #region Build the KeyResultsChart

            chartVM.Reset(parentVM,
                string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix"), chartTitle),
                chartYTitle,
                chartXTitle);

            // The zero y-axis floor is set before the titleOnly check, so even a title-only chart
            // gets it.
            chartVM.ChartSettings.YAxisMinVal = 0;
            chartVM.ChartSettings.YAxisMinAutoScale = false;
            #endregion

            // titleOnly leaves the chart with titles and the zero floor but no series.
            if (titleOnly)
            {
                return;
            }

            //1. Build a dictionary of results key = Chart.Key, Value = 4 different components of cost//

            Dictionary<string, InspectionResultsEntry> tableOfResults = new Dictionary<string, InspectionResultsEntry>();

            // Entries with no value or no total business impact are dropped before ordering.
            var resultSetOrderedByBusinessImpact = resultSet.NamedResultsExpected.Where(yy => yy.Value != null && yy.Value.TotalBusinessImpact != null).ToList();
            if (resultSetOrderedByBusinessImpact != null && resultSetOrderedByBusinessImpact.Count > 0)
            {
                // Entries are visited from the lowest to the highest expected total business
                // impact, and are added to the table in that order.
                foreach (var item in resultSetOrderedByBusinessImpact.OrderBy(y => y.Value.TotalBusinessImpact.Expected))
                {
                    // The preferred result is shown only when shine is in use and a preferred
                    // interval for it has been set.
                    if (item.Key == InspectionNamedResultEntryEnum.Preferred)
                    {
                        if (!inspectionStudy.HasShine || !inspectionStudy.PreferredIntervalForShine.HasValue)
                        {
                            continue;
                        }
                    }
                    else if (item.Key == InspectionNamedResultEntryEnum.Constrained)
                    {
                        // The constrained result is meaningful only under constraints, so
                        // it is hidden otherwise.
                        if (!inspectionStudy.HasConstraints)
                        {
                            continue;
                        }
                    }

                    if (item.Value.TotalBusinessImpact != null)
                    {
                        if (item.Key == InspectionNamedResultEntryEnum.Predicted)
                        {
                            // The predicted entry is shown only on the scenario that the
                            // decision version names as its predicted one. When PredictedScenario
                            // is null, the names never match and the entry is skipped.
                            if (inspectionStudy.Scenario.Name != inspectionStudy.Scenario.DecisionVersion.PredictedScenario?.Name)
                            {
                                continue;
                            }
                        }

                        // The label is the localised entry description followed by its interval
                        // and plural units; Dictionary.Add throws if two entries produce the same
                        // label.
                        tableOfResults.Add(string.Format("{0} ({1} {2})", item.Key.GetDescriptionLocalised(), item.Value.Interval, defaults.TimeUnitPluralLabelWithoutBrackets), item.Value);
                    }
                }
            }

            //2. Create a bar chart using our special table object (a dictionary)//

            chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.KeyResultsBar.CostsDirectSeries", inspectionStudy.TaskName), tableOfResults, false, "Key", "Value.InspectionDirectCosts.Expected", ChartTypeEnum.StackedBar, Colors.Olive, "Stack", true, true, true, false);
            // The direct and penalty cost series are always added; both read the same table and
            // share the "Stack" group.
            chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.KeyResultsBar.CostsPenaltySeries", inspectionStudy.TaskName), tableOfResults, false, "Key", "Value.InspectionPenaltyAndDowntimeCost.Expected", ChartTypeEnum.StackedBar, Colors.OliveDrab, "Stack", true, true, true, false);

            // Risk series are added only for features the study uses, so bars stack just the cost
            // components that apply.
            if (inspectionStudy.HasFindingHiddenFailures)
            {
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.KeyResultsBar.FailureOnDemandSeries"), tableOfResults, false, "Key", "Value.HiddenFailureRisksCost.Expected", ChartTypeEnum.StackedBar, Colors.Red, "Stack", true, true, true, false);
            }

            if (inspectionStudy.HasMonitoringToPredictFailure)
            {
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.KeyResultsBar.OperationalFailureSeries"), tableOfResults, false, "Key", "Value.OperationalFailureRiskCosts.Expected", ChartTypeEnum.StackedBar, Colors.OrangeRed, "Stack", true, true, true, false);
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.KeyResultsBar.LimitsSeries"), tableOfResults, false, "Key", "Value.OutsideLimitsRiskCosts.Expected", ChartTypeEnum.StackedBar, Colors.Orange, "Stack", true, true, true, false);
            }
        }

        /// <summary>
        /// Generic single-line chart: the caller supplies titles, colour and the property path read
        /// from each ResultsForGraph entry, plotted against Interval.
        /// </summary>
        public static void UpdateResultsProbabilityChart(string chartTitle, string chartXTitle, string chartYTitle, string seriesTitle, string inspectionResultsEntryBinding, Color colour, IChartViewModelProvider parentVM, InspectionStudy inspectionStudy, ChartViewModel chartVM, bool titleOnly)
        {
            // Titles are passed as given, with no translated prefix.
            chartVM.Reset(parentVM, chartTitle, chartYTitle, chartXTitle);

            if (titleOnly)
            {
                return;
            }

            // Reads the study's own InspectionResults, not a separate results object.
            chartVM.AddSeries(seriesTitle, inspectionStudy.InspectionResults.ResultsForGraph, false, "Interval", inspectionResultsEntryBinding, ChartTypeEnum.Line, colour, false);
        }

        /// <summary>
        /// For a calculated study, plots min, max and expected total cost against interval, plus a
        /// shaded non-compliant band under constraints and the recommended marker. An uncalculated
        /// study gets titles only and HasData false.
        /// </summary>
        public static void UpdateSensitivityResultsChart(IChartViewModelProvider parentVM, InspectionStudy inspectionStudy, ChartViewModel chartVM, ViewModelDefaults defaults)
        {
            #region Build the sensitivity result chart

            // The y-axis title takes both the currency symbol and the singular time unit.
            chartVM.Reset(parentVM,
                string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix"), TranslationManager.GetTranslation("Inspection.Graphs.SensitivityResults.Title")),
                TranslationManager.GetTranslation("Inspection.Graphs.SensitivityResults.Yaxis", defaults.CurrencySymbol, defaults.TimeUnitSingularLabel),
                inspectionStudy.ResultsTitle + " (" + defaults.TimeUnitPluralLabelWithoutBrackets + ")");

            // Series are added only for a calculated study.
            if (inspectionStudy.IsCalculated)
            {
                if (inspectionStudy.HasConstraints)
                {
                    #region Add the compliant series

                    if (inspectionStudy.MaxInterval.HasValue)
                    {
                        if (inspectionStudy.MaxInterval.Value > 0)
                        {
                            // Only the right-side non-compliant band is drawn here, taken from its
                            // sensitivity variant, and only for a positive MaxInterval.
                            chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.SensitivityResults.SeriesNotCompliant"), inspectionStudy.InspectionResults.ConstrainedRightSeriesSensitivity, false, "Key", "Value", ChartTypeEnum.Shaded, Colors.SandyBrown, false);
                        }
                    }

                    #endregion
                }

                // ShortLong labels the Min line as shortest in red and the Max line as longest in
                // green-yellow. Any other sensitivity type labels them lowest and highest, with
                // the colours swapped.
                switch (inspectionStudy.SensitivityType)
                {
                    case SensitivityTypeEnum.ShortLong:
                        #region Inspection 14

                        // All three lines bind ResultsForGraph; they differ only in reading
                        // Total.Min, Total.Max or Total.Expected.
                        chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.SensitivityResults.Summary.Shortest"), inspectionStudy.InspectionResults.ResultsForGraph, false, "Interval", "Total.Min", ChartTypeEnum.Line, Colors.Red, false);
                        chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.SensitivityResults.Summary.Longest"), inspectionStudy.InspectionResults.ResultsForGraph, false, "Interval", "Total.Max", ChartTypeEnum.Line, Colors.GreenYellow, false);
                        chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.SensitivityResults.Summary.MostLikely"), inspectionStudy.InspectionResults.ResultsForGraph, false, "Interval", "Total.Expected", ChartTypeEnum.Line, Colors.Black, false);

                        #endregion

                        break;
                    default:
                        #region Inspection 13

                        chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.SensitivityResults.Results.Lowest"), inspectionStudy.InspectionResults.ResultsForGraph, false, "Interval", "Total.Min", ChartTypeEnum.Line, Colors.GreenYellow, false);
                        chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.SensitivityResults.Results.Highest"), inspectionStudy.InspectionResults.ResultsForGraph, false, "Interval", "Total.Max", ChartTypeEnum.Line, Colors.Red, false);
                        chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.SensitivityResults.Summary.MostLikelyImpact"), inspectionStudy.InspectionResults.ResultsForGraph, false, "Interval", "Total.Expected", ChartTypeEnum.Line, Colors.Black, false);

                        #endregion
                        break;
                }

                // The recommended marker here reads RecommendedSeries, whereas UpdateResultsChart
                // reads RecommendedSeriesExpected.
                chartVM.AddSeries(TranslationManager.GetTranslation("Inspection.Graphs.SensitivityResults.Recommended"), inspectionStudy.InspectionResults.RecommendedSeries, false, "Key", "Value", ChartTypeEnum.Line, Colors.ForestGreen, false);
                // The y-axis floor is fixed at zero, and HasData is set, only on the calculated
                // path.
                chartVM.ChartSettings.YAxisMinVal = 0.0;
                chartVM.ChartSettings.YAxisMinAutoScale = false;
                chartVM.HasData = true;
            }
            else
            {
                // No series are added in this branch, and HasData is set false.
                chartVM.HasData = false;
            }
            #endregion
        }

#endregion
    }
}
