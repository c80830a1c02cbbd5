/*
 * Fills chart view models for maintenance studies and for comparisons of maintenance scenarios,
 * and holds no state of its own beyond three shared colours. Each public method calls Reset on the
 * chart it is given to set the translated title and axis labels, then attaches series that point
 * at data held by a study, its results or a cost item, and finally pins some axis limits. Values
 * given as a range appear as a min, max and expected triple in the shared colours, and single
 * values appear as one standalone series. Several methods attach series first and only then ask
 * the data object to refresh its graph data. Where axis limits are derived from entered points, a
 * throw during that work falls back to autoscaling.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using LANTENO.Utils.ChartBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Each public method calls Reset before adding any series. The falling-performance method is
    /// the only one that can return without calling Reset, which happens when its data fails
    /// validation.
    /// </summary>
    public static class MaintenanceCharts
    {
        /// <summary>
        /// These three colours mark the min, max and expected series. The prolongation, survival,
        /// hazard and failure-density charts give MinColor to the max series and MaxColor to the
        /// min series.
        /// </summary>
        public static readonly Color ExpectedColor = Colors.Black;   // Colors for most like values in charts
        public static readonly Color MinColor = Colors.GreenYellow;  // Colors for minimum values in charts
        public static readonly Color MaxColor = Colors.Red;          // Colors for maximum values in charts

        /// <summary>
        /// Draws one spline of expected total against interval for each scenario that is calculated
        /// and marked IncludeInChart, all on one set of axes. When the scenarios do not share a
        /// time unit, the axis titles use the per-year translation keys and each series gets
        /// conversion factors from its own study's CustomTimeUnitsPerYear. Otherwise the labels
        /// take the time units of the selected study.
        /// </summary>
        public static void UpdateScenarioComparisonLineChart(IChartViewModelProvider parentVM, MaintenanceDecision maintenanceDecision, ChartViewModel chartVM, ViewModelDefaults defaults, IList<MaintenanceResultsData> resultDataCollection)
        {
            // A false ScenariosHaveCommonUnits selects the custom-unit path for the titles and for
            // every series below.
            bool usingCustomUnits = !maintenanceDecision.ScenariosHaveCommonUnits;

            if (usingCustomUnits)
                chartVM.Reset(parentVM, string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparison.Title")), TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparison.YaxisYear", defaults.CurrencySymbol), TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparison.XaxisYear"));
            else
                chartVM.Reset(parentVM, string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparison.Title")), TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparison.Yaxis", defaults.CurrencySymbol + " /" + maintenanceDecision.SelectedMaintenanceStudy.TimeUnitSingularLabel), TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparison.Xaxis", maintenanceDecision.SelectedMaintenanceStudy.TimeUnitPluralLabel));

            // Index passed to GetRandomColour; it advances for every item in the collection,
            // whether the item is drawn or not.
            int colourCount = 0;

            foreach (MaintenanceResultsData maintenanceResultData in resultDataCollection)
            {
                // An item whose study is not calculated, or that is not marked IncludeInChart,
                // adds no series but still uses up a colour index.
                if (maintenanceResultData.ResultScenario.Study.IsCalculated && maintenanceResultData.IncludeInChart)
                {
                    // The cast is not checked for null before use, so each calculated study that
                    // reaches this point must be a MaintenanceStudy.
                    MaintenanceStudy maintStudy = maintenanceResultData.ResultScenario.Study as MaintenanceStudy;
                    // The two extra arguments are the reciprocal of CustomTimeUnitsPerYear and the
                    // value itself. For example, a study with 12 units per year passes about
                    // 0.0833 and 12, so studies with different units each get their own pair.
                    if (usingCustomUnits)
                        chartVM.AddSeries(maintenanceResultData.ResultScenario.DisplayName, maintStudy.MaintenanceResults.ResultsForGraph, false, "Interval", "Total.Expected", ChartTypeEnum.SplineSeries, CommonCharts.GetRandomColour(colourCount), 1 / maintStudy.CustomTimeUnitsPerYear, maintStudy.CustomTimeUnitsPerYear);
                    else
                        chartVM.AddSeries(maintenanceResultData.ResultScenario.DisplayName, maintStudy.MaintenanceResults.ResultsForGraph, false, "Interval", "Total.Expected", ChartTypeEnum.SplineSeries, CommonCharts.GetRandomColour(colourCount), false);
                }
                // Incrementing outside the inclusion check ties the colour index to the item's
                // position in the list. Each scenario therefore gets the same index whatever the
                // inclusion state of the others.
                colourCount++;
            }

            // Set even when no item qualified and no series was added.
            chartVM.HasData = true;
        }

        /// <summary>
        /// Builds one stacked bar per qualifying scenario from the five cost components of its
        /// Selected result: planned, risk and reliability, operating, falling performance and
        /// prolongation. All five series read one dictionary keyed by bar label. The order of the
        /// values in each array must therefore match the Value[0] to Value[4] paths used when the
        /// series are added.
        /// </summary>
        public static void UpdateScenarioComparisonStackChart(IChartViewModelProvider parentVM, MaintenanceDecision maintenanceDecision, ChartViewModel chartVM, ViewModelDefaults defaults, IList<MaintenanceResultsData> resultDataCollection)
        {
            bool usingCustomUnits = !maintenanceDecision.ScenariosHaveCommonUnits;

            if (usingCustomUnits)
                chartVM.Reset(parentVM, string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparisonBar.Title")), TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparisonBar.YaxisYear", defaults.CurrencySymbol), TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparisonBar.Xaxis"));
            else
                chartVM.Reset(parentVM, string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparisonBar.Title")), TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparisonBar.Yaxis", defaults.CurrencySymbol + " /" + maintenanceDecision.SelectedMaintenanceStudy.TimeUnitSingularLabel), TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparisonBar.Xaxis"));
            // The Y axis minimum is fixed at zero with its autoscale off, so every stack of costs
            // starts from the axis.
            chartVM.ChartSettings.YAxisMinVal = 0;
            chartVM.ChartSettings.YAxisMinAutoScale = false;

            // add values for all series into a new dictionary
            Dictionary<string, object[]> dictionaryValues = new Dictionary<string, object[]>();

            // Here the counter feeds only the numeric suffix of repeated bar labels. It starts at
            // zero and only grows, so a suffix is never reused within one call.
            int colourCount = 0;
            foreach (MaintenanceResultsData maintenanceResultData in resultDataCollection)
            {
                // Same filter as the line chart: the study must be calculated and the item marked
                // IncludeInChart.
                if (maintenanceResultData.ResultScenario.Study.IsCalculated && maintenanceResultData.IncludeInChart)
                {
                    MaintenanceStudy maintStudy = maintenanceResultData.ResultScenario.Study as MaintenanceStudy;

                    // A scenario with no Selected entry in NamedResultsExpected, or with a null
                    // one, adds no bar. Checking ContainsKey first avoids the KeyNotFoundException
                    // the dictionary indexer would throw.
                    if (maintStudy.MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Selected) && maintStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected] != null)
                    {
                        // One slot per stacked series added below, in the same order.
                        object[] seriesValues = new object[5];
                        MaintenanceResultsEntry economicResults = maintStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected];
                        // Stays 1 when the scenarios share units. With custom units, every
                        // component is scaled by the study's CustomTimeUnitsPerYear; for example,
                        // a planned cost of 250 with 12 units per year becomes 3000.
                        double customUnitMultiplier = 1;

                        if (usingCustomUnits)
                            customUnitMultiplier = maintStudy.CustomTimeUnitsPerYear;

                        seriesValues[0] = economicResults.PlannedCosts.Total.Expected * customUnitMultiplier;
                        seriesValues[1] = economicResults.RiskAndReliabilityTotal.Expected * customUnitMultiplier;
                        seriesValues[2] = economicResults.OperatingCosts.Expected * customUnitMultiplier;
                        seriesValues[3] = economicResults.FallingPerformanceCosts.Expected * customUnitMultiplier;
                        seriesValues[4] = economicResults.ProlongationCosts.Expected * customUnitMultiplier;

                        // create key as scenario name plus interval
                        string scenarioBaseKey = (maintStudy.SelectedIntervalIsRTF ? maintenanceResultData.ResultScenario.Name + " (" + TranslationManager.GetTranslation("Maintenance.Fragment.Results.RTF") + ")" : string.Format("{0} ({1} {2})", maintenanceResultData.ResultScenario.Name, maintStudy.SelectedInterval, defaults.TimeUnitPluralLabelWithoutBrackets));
                        string scenarioKey = scenarioBaseKey;
                        // Dictionary.Add throws on a repeated key, so a repeated label gets a
                        // numeric suffix. A second "Pump (6 months)" becomes "Pump (6 months)
                        // (1)", and a later repeat of any label takes the next number, such as
                        // "(2)".
                        while (dictionaryValues.ContainsKey(scenarioKey))
                        {
                            scenarioKey = string.Format("{0} ({1})", scenarioBaseKey, ++colourCount);
                        }

                        dictionaryValues.Add(scenarioKey, seriesValues);
                    }
                }
            }

            // Each of the five calls binds the same dictionary, using Key as the bar category and
            // one array slot as the value. All five share the stack group "Stack", so the segments
            // pile onto one bar per scenario. Colours here are fixed per component instead of
            // coming from the shared colours.
            chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparisonBar.Planned"), dictionaryValues, false, "Key", "Value[0]", ChartTypeEnum.StackedBarSeries, Colors.Blue, 1, "Stack", true);
            chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparisonBar.RiskReliability"), dictionaryValues, false, "Key", "Value[1]", ChartTypeEnum.StackedBarSeries, Colors.Red, 1, "Stack", true);
            chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparisonBar.OperatingCosts"), dictionaryValues, false, "Key", "Value[2]", ChartTypeEnum.StackedBarSeries, Colors.Orange, 1, "Stack", true);
            chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparisonBar.Performance"), dictionaryValues, false, "Key", "Value[3]", ChartTypeEnum.StackedBarSeries, Colors.Purple, 1, "Stack", true);
            chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.DecisionResultsComparisonBar.Prolongation"), dictionaryValues, false, "Key", "Value[4]", ChartTypeEnum.StackedBarSeries, Colors.Brown, 1, "Stack", true);
            // Set even when the dictionary is empty and the bars have no categories.
            chartVM.HasData = true;
        }

        /// <summary>
        /// Plots the prolongation graph data as a min, max and expected triple when the input is a
        /// range, or as one standalone curve otherwise. An optional orange check-point series can
        /// be added. The X axis is pinned to start below the earlier of the two entered time
        /// points.
        /// </summary>
        static public void UpdateProlongationChart(IChartViewModelProvider parentVM, MaintenanceStudy maintenanceStudy, ChartViewModel chartVM, ViewModelDefaults defaults)
        {
            chartVM.Reset(
                parentVM,
                TranslationManager.GetTranslation("Maintenance.Graphs.Prolongation.Title"),
                TranslationManager.GetTranslation("Maintenance.Graphs.Prolongation.Yaxis", defaults.TimeUnitPluralLabelWithoutBrackets),
                TranslationManager.GetTranslation("Maintenance.Graphs.Prolongation.Xaxis", maintenanceStudy.RefCondition, defaults.TimeUnitPluralLabelWithoutBrackets));

            if (maintenanceStudy.Prolongation.IsRange)
            {
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.Prolongation.SeriesMin"), maintenanceStudy.Prolongation.DataForGraphMin, MaxColor); // Reverse to match value colours for results
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.Prolongation.SeriesMax"), maintenanceStudy.Prolongation.DataForGraphMax, MinColor); // Reverse to match value colours for results
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.Prolongation.SeriesExpected"), maintenanceStudy.Prolongation.DataForGraphExpected, ExpectedColor);
            }
            else
            {
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.Prolongation.SeriesStandalone"), maintenanceStudy.Prolongation.DataForGraphExpected, ExpectedColor);
            }

            // The check-point series appears only when both ReasonableIntervalTime and
            // ReasonableIntervalRate are set. It is bound through the Key and Value paths as a
            // spline.
            if (maintenanceStudy.Prolongation.ReasonableIntervalTime != null && maintenanceStudy.Prolongation.ReasonableIntervalRate != null)
            {
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.Prolongation.SeriesReasonable"), maintenanceStudy.Prolongation.DataForGraphCheckPoint, false, "Key", "Value", ChartTypeEnum.SplineSeries, Colors.Orange, true);
            }

            // The graph data is refreshed after every series has been attached, the same
            // attach-then-refresh order used by the falling-performance and patch-continue charts.
            maintenanceStudy.Prolongation.UpdateDataForGraph();

            chartVM.ChartSettings.XAxisMinAutoScale = false;
            // The minimum is 75% of the earlier of TimeRate1 and TimeRate2; for example, time
            // points 8 and 20 give 6. The X maximum settings are not touched here.
            chartVM.ChartSettings.XAxisMinVal = Math.Min(maintenanceStudy.Prolongation.TimeRate1.TimePoint, maintenanceStudy.Prolongation.TimeRate2.TimePoint) * 0.75;
        }

        /// <summary>
        /// Draws the asset performance curve in one of two layouts, chosen by SpareCapacityType.
        /// The percentage layout uses a fixed X range and a Y axis topped at 101. The percentile
        /// layout adds a vertical biting-point line and tops the Y axis at 115.
        /// </summary>
        static public void UpdateFallingPerformanceChart(IChartViewModelProvider parentVM, MaintenanceStudy maintenanceStudy, ChartViewModel chartVM, ViewModelDefaults defaults)
        {
            // A single validation error keyed "ValuePerPeriod" still lets the chart draw. Any
            // other error, or more than one error, sets HasData to false without calling Reset, so
            // the chart keeps its earlier title and settings.
            if (maintenanceStudy.FallingPerformance.IsValid || (maintenanceStudy.FallingPerformance.ValidationErrors.Count == 1 && maintenanceStudy.FallingPerformance.ValidationErrors[0].Key == "ValuePerPeriod"))
            {
                chartVM.Reset(
                    parentVM,
                    TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.Title"),
                    TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.Yaxis"),
                    TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.Xaxis", maintenanceStudy.RefCondition, defaults.TimeUnitPluralLabelWithoutBrackets));

                // If SpareCapacityType matches neither branch, the chart keeps its reset titles
                // with no series, and HasData still becomes true below.
                if (maintenanceStudy.FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.percentage)
                {
                    if (maintenanceStudy.FallingPerformance.IsRange)
                    {
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.SeriesMin"), maintenanceStudy.FallingPerformance.DataForGraphMin, MinColor);
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.SeriesMax"), maintenanceStudy.FallingPerformance.DataForGraphMax, MaxColor);
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.SeriesExpected"), maintenanceStudy.FallingPerformance.DataForGraphExpected, ExpectedColor);
                    }
                    else
                    {
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.SeriesStandalone"), maintenanceStudy.FallingPerformance.DataForGraphExpected, ExpectedColor);
                    }

                    // ShowChart is called before the graph data is refreshed, and the refresh
                    // again comes after the series are attached.
                    chartVM.ShowChart();

                    maintenanceStudy.FallingPerformance.UpdateDataForGraph();

                    // A throw while reading the time points skips the Y settings that follow, and
                    // the catch turns X autoscaling back on at both ends.
                    try
                    {
                        chartVM.ChartSettings.XAxisMinAutoScale = false;
                        chartVM.ChartSettings.XAxisMaxAutoScale = false;

                        chartVM.ChartSettings.XAxisMinVal = 0;
                        // The maximum is 125% of the last entered time point, using TimeRate2 for
                        // a straight line and TimeRate3 otherwise; for example, 40 gives 50.
                        chartVM.ChartSettings.XAxisMaxVal = maintenanceStudy.FallingPerformance.StraightLine ? maintenanceStudy.FallingPerformance.TimeRate2.TimePoint * 1.25 : maintenanceStudy.FallingPerformance.TimeRate3.TimePoint * 1.25;
                        // 101 instead of 100 puts a performance value of 100 just below the top
                        // edge.
                        chartVM.ChartSettings.YAxisMaxVal = 101;
                        chartVM.ChartSettings.YAxisMaxAutoScale = false;
                    }
                    catch
                    {
                         chartVM.ChartSettings.XAxisMinAutoScale = true;
                        chartVM.ChartSettings.XAxisMaxAutoScale = true;
                    }
                }
                else if (maintenanceStudy.FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.percentile)
                {
                    if (maintenanceStudy.FallingPerformance.IsRange)
                    {
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.SeriesMin"), maintenanceStudy.FallingPerformance.DataForGraphMax, MinColor); // Reverse to match the name for result values
                        // The Max label gets DataForGraphMin, completing the swap. The colours
                        // follow the labels, so MinColor stays with the Min label.
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.SeriesMax"), maintenanceStudy.FallingPerformance.DataForGraphMin, MaxColor);
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.SeriesExpected"), maintenanceStudy.FallingPerformance.DataForGraphExpected, ExpectedColor);
                    }
                    else
                    {
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.SeriesStandalone"), maintenanceStudy.FallingPerformance.DataForGraphExpected, ExpectedColor);
                    }

                    chartVM.ShowChart();

                    maintenanceStudy.FallingPerformance.UpdateDataForGraph();
                    // Only the X minimum is pinned at zero; the X maximum stays on autoscale.
                    chartVM.ChartSettings.XAxisMinVal = 0;
                    chartVM.ChartSettings.XAxisMinAutoScale = false;
                    chartVM.ChartSettings.XAxisMaxAutoScale = true;

                    // Two points at the same X draw a vertical line at the expected biting point,
                    // running from 0 to 100. For example, a period of 12 gives (12, 0) and (12,
                    // 100).
                    List<KeyValuePair<double, double>> bitingPointData = new List<KeyValuePair<double, double>>();
                    bitingPointData.Add(new KeyValuePair<double, double>(maintenanceStudy.FallingPerformance.BitingPointPeriod.Expected, 0));
                    bitingPointData.Add(new KeyValuePair<double, double>(maintenanceStudy.FallingPerformance.BitingPointPeriod.Expected, 100));
                    chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.SeriesBitingPoint"), bitingPointData, Colors.Green);

                    // The Y minimum autoscale is turned off without setting YAxisMinVal here, so
                    // the minimum is whatever value the chart holds after Reset.
                    chartVM.ChartSettings.YAxisMinAutoScale = false;
                    // 115 leaves room above the top of the biting-point line, which reaches 100.
                    chartVM.ChartSettings.YAxisMaxVal = 100 + 15;
                    chartVM.ChartSettings.YAxisMaxAutoScale = false;
                }

                chartVM.HasData = true;
            }
            else
            {
                chartVM.HasData = false;
            }
        }

        /// <summary>
        /// Draws one operating-cost item as a min, max and expected triple, or as a standalone
        /// curve. Unlike the other single-item charts, it refreshes the item's graph data before
        /// Reset and before adding series. It then links the chart to the item and shows it with
        /// ShowChart instead of setting HasData.
        /// </summary>
        static public void UpdateOperatingCostsChart(IChartViewModelProvider parentVM, MaintenanceStudy maintenanceStudy, MaintenanceOperatingCosts scs, ChartViewModel chartVM, string currencyPerTimeLabel, ViewModelDefaults defaults)
        {
            scs.UpdateDataForGraph();

            chartVM.Reset(
                parentVM,
                TranslationManager.GetTranslation("Maintenance.Graphs.OperatingCosts.Title", scs.CashflowName),
                TranslationManager.GetTranslation("Maintenance.Graphs.OperatingCosts.Yaxis", currencyPerTimeLabel),
                TranslationManager.GetTranslation("Maintenance.Graphs.OperatingCosts.Xaxis", maintenanceStudy.RefCondition, defaults.TimeUnitPluralLabelWithoutBrackets));

            // SubIdentifier holds the cost item itself, tying this chart to scs.
            chartVM.SubIdentifier = scs;

            if (scs.IsRange)
            {
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.OperatingCosts.SeriesMin"), scs.DataForGraphMin, MinColor);
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.OperatingCosts.SeriesMax"), scs.DataForGraphMax, MaxColor);
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.OperatingCosts.SeriesExpected"), scs.DataForGraphExpected, ExpectedColor);
            }
            else
            {
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.OperatingCosts.SeriesStandalone"), scs.DataForGraphExpected, ExpectedColor);
            }

            // Only the X minimum is pinned at zero; the other limits are left as they are.
            chartVM.ChartSettings.XAxisMinVal = 0;
            chartVM.ChartSettings.XAxisMinAutoScale = false;

            chartVM.ShowChart();
        }

        /// <summary>
        /// Adds the min, max and expected series in that order, using translation keys built from
        /// langCodePrefix plus .SeriesMin, .SeriesMax and .SeriesExpected. With
        /// reverseMinMaxColours, the min series takes MaxColor and the max series takes MinColor.
        /// All three callers in this class pass true.
        /// </summary>
        private static void AddSensitivitySeriesToChart(string langCodePrefix, ChartViewModel chart, ObservableCollection<KeyValuePair<double, double>> chartMinSeries, ObservableCollection<KeyValuePair<double, double>> chartExpectdSeries, ObservableCollection<KeyValuePair<double, double>> chartMaxSeries, bool reverseMinMaxColours = false)
        {
            if (reverseMinMaxColours)
            {
                chart.AddSeries(TranslationManager.GetTranslation(langCodePrefix + ".SeriesMin"), chartMinSeries, MaxColor);
                chart.AddSeries(TranslationManager.GetTranslation(langCodePrefix + ".SeriesMax"), chartMaxSeries, MinColor);
                chart.AddSeries(TranslationManager.GetTranslation(langCodePrefix + ".SeriesExpected"), chartExpectdSeries, ExpectedColor);
            }
            else
            {
                chart.AddSeries(TranslationManager.GetTranslation(langCodePrefix + ".SeriesMin"), chartMinSeries, MinColor);
                chart.AddSeries(TranslationManager.GetTranslation(langCodePrefix + ".SeriesMax"), chartMaxSeries, MaxColor);
                chart.AddSeries(TranslationManager.GetTranslation(langCodePrefix + ".SeriesExpected"), chartExpectdSeries, ExpectedColor);
            }
        }

        /// <summary>
        /// Draws the survival curve of one unplanned-replace item with its min, max and expected
        /// variants on a Y axis fixed from 0 to 100. Three empty observable collections are
        /// attached to the chart first and filled afterwards by UpdateSurvivalCurveYSensitive. The
        /// points are therefore added after the series exist, and ObservableCollection raises a
        /// change event for each one.
        /// </summary>
        static public void UpdateSurvivalChart(IChartViewModelProvider parentVM, MaintenanceStudy maintenanceStudy, MaintenanceUnplannedReplace unplannedReplace, ChartViewModel chartVM, ViewModelDefaults defaults)
        {
            chartVM.Reset(
                parentVM,
                TranslationManager.GetTranslation("Maintenance.Graphs.UnplannedSurvival.Title", unplannedReplace.DisplayName),
                TranslationManager.GetTranslation("Maintenance.Graphs.UnplannedSurvival.Yaxis"),
                TranslationManager.GetTranslation("Maintenance.Graphs.UnplannedSurvival.Xaxis", maintenanceStudy.RefCondition, defaults.TimeUnitPluralLabelWithoutBrackets));

            ObservableCollection<KeyValuePair<double, double>> chartMinSeries = new ObservableCollection<KeyValuePair<double, double>>();
            ObservableCollection<KeyValuePair<double, double>> chartExpectdSeries = new ObservableCollection<KeyValuePair<double, double>>();
            ObservableCollection<KeyValuePair<double, double>> chartMaxSeries = new ObservableCollection<KeyValuePair<double, double>>();

            // The series are attached while the three collections are still empty.
            AddSensitivitySeriesToChart("Maintenance.Graphs.UnplannedSurvival", chartVM, chartMinSeries, chartExpectdSeries, chartMaxSeries, true);

            // This update takes expected, min and max in that order, unlike the min, expected, max
            // order of AddSensitivitySeriesToChart. Swapping the arguments would put a curve under
            // the wrong label. The X values come from the item's GetCurveXValueArray.
            unplannedReplace.UpdateSurvivalCurveYSensitive(chartExpectdSeries, chartMinSeries, chartMaxSeries, unplannedReplace.GetCurveXValueArray());

            // Both ends of the Y range are fixed with autoscale off, and the X axis starts at
            // zero.
            chartVM.ChartSettings.YAxisMinVal = 0;
            chartVM.ChartSettings.YAxisMaxVal = 100;
            chartVM.ChartSettings.YAxisMinAutoScale = false;
            chartVM.ChartSettings.YAxisMaxAutoScale = false;

            chartVM.ChartSettings.XAxisMinVal = 0;
            chartVM.ChartSettings.XAxisMinAutoScale = false;

            chartVM.HasData = true;
        }

        /// <summary>
        /// Uses the same attach-then-fill pattern as the survival chart, with the hazard curve of
        /// one unplanned-replace item. The Y minimum and X minimum are pinned at zero, the Y
        /// maximum stays on autoscale, and the Y label takes the singular time unit.
        /// </summary>
        static public void UpdateHazardChart(IChartViewModelProvider parentVM, MaintenanceStudy maintenanceStudy, MaintenanceUnplannedReplace unplannedReplace, ChartViewModel chartVM, ViewModelDefaults defaults)
        {
            chartVM.Reset(
                parentVM,
                TranslationManager.GetTranslation("Maintenance.Graphs.UnplannedHazard.Title", unplannedReplace.DisplayName),
                TranslationManager.GetTranslation("Maintenance.Graphs.UnplannedHazard.Yaxis", defaults.TimeUnitSingularLabel),
                TranslationManager.GetTranslation("Maintenance.Graphs.UnplannedHazard.Xaxis", maintenanceStudy.RefCondition, defaults.TimeUnitPluralLabelWithoutBrackets));

            ObservableCollection<KeyValuePair<double, double>> chartMinSeries = new ObservableCollection<KeyValuePair<double, double>>();
            ObservableCollection<KeyValuePair<double, double>> chartExpectdSeries = new ObservableCollection<KeyValuePair<double, double>>();
            ObservableCollection<KeyValuePair<double, double>> chartMaxSeries = new ObservableCollection<KeyValuePair<double, double>>();

            AddSensitivitySeriesToChart("Maintenance.Graphs.UnplannedHazard", chartVM, chartMinSeries, chartExpectdSeries, chartMaxSeries, true);

            // The argument order is again expected, min, max, matching the collections attached
            // above.
            unplannedReplace.UpdateHazardCurveYSensitive(chartExpectdSeries, chartMinSeries, chartMaxSeries, unplannedReplace.GetCurveXValueArray());

            chartVM.ChartSettings.YAxisMinVal = 0;
            chartVM.ChartSettings.YAxisMinAutoScale = false;

            chartVM.ChartSettings.XAxisMinVal = 0;
            chartVM.ChartSettings.XAxisMinAutoScale = false;

            chartVM.HasData = true;
        }

        /// <summary>
        /// Uses the same attach-then-fill pattern for the failure-density curve of one
        /// unplanned-replace item. The fill step also receives the whole collection of
        /// unplanned-replace items.
        /// </summary>
        static public void UpdateFailureDensityChart(IChartViewModelProvider parentVM, MaintenanceStudy maintenanceStudy, MaintenanceUnplannedReplace unplannedReplace, ChartViewModel chartVM, ViewModelDefaults defaults, ReplaceRestoreCollection<MaintenanceUnplannedReplace> allUnplannedReplaces)
        {
            chartVM.Reset(
                parentVM,
                TranslationManager.GetTranslation("Maintenance.Graphs.UnplannedFailureDensity.Title", unplannedReplace.DisplayName),
                TranslationManager.GetTranslation("Maintenance.Graphs.UnplannedFailureDensity.Yaxis", defaults.TimeUnitSingularLabel),
                TranslationManager.GetTranslation("Maintenance.Graphs.UnplannedFailureDensity.Xaxis", maintenanceStudy.RefCondition, defaults.TimeUnitPluralLabelWithoutBrackets));

            ObservableCollection<KeyValuePair<double, double>> chartMinSeries = new ObservableCollection<KeyValuePair<double, double>>();
            ObservableCollection<KeyValuePair<double, double>> chartExpectdSeries = new ObservableCollection<KeyValuePair<double, double>>();
            ObservableCollection<KeyValuePair<double, double>> chartMaxSeries = new ObservableCollection<KeyValuePair<double, double>>();

            AddSensitivitySeriesToChart("Maintenance.Graphs.UnplannedFailureDensity", chartVM, chartMinSeries, chartExpectdSeries, chartMaxSeries, true);

            // Unlike the survival and hazard updates, this call gets allUnplannedReplaces along
            // with the single item.
            unplannedReplace.UpdateFailureDensityCurveYSensitive(chartExpectdSeries, chartMinSeries, chartMaxSeries, unplannedReplace.GetCurveXValueArray(), allUnplannedReplaces);

            chartVM.ChartSettings.YAxisMinVal = 0;
            chartVM.ChartSettings.YAxisMinAutoScale = false;

            chartVM.ChartSettings.XAxisMinVal = 0;
            chartVM.ChartSettings.XAxisMinAutoScale = false;

            chartVM.HasData = true;
        }

        /// <summary>
        /// Draws the patch-continue curve as a range triple or as a single curve. It then derives
        /// the X limits from the entered points and the Y limits from the plotted data, falling
        /// back to autoscaling if either step throws.
        /// </summary>
        static public void UpdatePatchContinueChart(IChartViewModelProvider parentVM, MaintenanceStudy maintenanceStudy, MaintenancePatchContinue patchContinue, ChartViewModel chartVM, ViewModelDefaults defaults)
        {
            chartVM.Reset(
                parentVM,
                TranslationManager.GetTranslation("Maintenance.Graphs.PatchContinue.Title", patchContinue.DisplayName),
                TranslationManager.GetTranslation("Maintenance.Graphs.PatchContinue.Yaxis", defaults.TimeUnitSingularLabel),
                TranslationManager.GetTranslation("Maintenance.Graphs.PatchContinue.Xaxis", maintenanceStudy.RefCondition, defaults.TimeUnitPluralLabelWithoutBrackets));

            if (patchContinue.IsRange)
            {
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.PatchContinue.SeriesMin"), patchContinue.DataForGraphMin, MinColor);
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.PatchContinue.SeriesMax"), patchContinue.DataForGraphMax, MaxColor);
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.PatchContinue.SeriesExpected"), patchContinue.DataForGraphExpected, ExpectedColor);
            }
            else
            {
                // The standalone series uses the item's DisplayName as its legend text instead of
                // a translation key.
                chartVM.AddSeries(patchContinue.DisplayName, patchContinue.DataForGraphExpected, ExpectedColor);
            }

            // The graph data is refreshed after the series are attached, the same order used by
            // the prolongation chart.
            patchContinue.UpdateDataForGraph();

            // A throw while deriving the X limits skips the Y limits and turns X autoscaling back
            // on. Throws from the Y limits are caught by the inner block instead.
            try
            {
                chartVM.ChartSettings.XAxisMinAutoScale = false;
                chartVM.ChartSettings.XAxisMaxAutoScale = false;

                // Only ByExample and ByFailuresInPeriods set limits. For any other type, X
                // autoscale stays off and the existing limit values remain.
                switch (patchContinue.ContinueFailureType)
                {
                    case ContinueFailuresType.ByExample:
                        chartVM.ChartSettings.XAxisMinVal = 0;
                        // For a straight line, the range runs one more span past the second point,
                        // 2 × T2 − T1, plus 25%. For example, T1 10 and T2 30 give (60 − 10) ×
                        // 1.25 = 62.5. Otherwise the maximum is 125% of T3.
                        chartVM.ChartSettings.XAxisMaxVal = patchContinue.StraightLine ? ((patchContinue.TimeRate2.TimePoint * 2 - patchContinue.TimeRate1.TimePoint) * 1.25) : patchContinue.TimeRate3.TimePoint * 1.25;
                        break;
                    case ContinueFailuresType.ByFailuresInPeriods:
                        chartVM.ChartSettings.XAxisMinVal = 0;
                        // Uses the same pattern with period bounds, the ToPeriod of the second
                        // rate and the FromPeriod of the first. For example, FromPeriod 0 and
                        // ToPeriod 20 give 40 × 1.25 = 50.
                        chartVM.ChartSettings.XAxisMaxVal = patchContinue.StraightLine ? ((patchContinue.TimePeriodRate2.ToPeriod * 2 - patchContinue.TimePeriodRate1.FromPeriod) * 1.25) : patchContinue.TimePeriodRate3.ToPeriod * 1.25;
                        break;

                }

                try
                {
                    chartVM.ChartSettings.YAxisMinAutoScale = false;
                    chartVM.ChartSettings.YAxisMaxAutoScale = false;

                    // The Y minimum is 95% of the lowest DataForGraphMin value within the X range,
                    // and the Y maximum is 105% of the highest DataForGraphMax value. For example,
                    // 200 and 500 give 190 and 525. Both collections are read even when the item
                    // is not a range.
                    chartVM.ChartSettings.YAxisMinVal = patchContinue.DataForGraphMin.Where(point => point.Key >= chartVM.ChartSettings.XAxisMinVal && point.Key <= chartVM.ChartSettings.XAxisMaxVal).Min(point => point.Value) * 0.95;
                    // Enumerable.Min and Max throw on an empty sequence, such as when no point
                    // falls inside the X range. The catch then restores Y autoscaling at both
                    // ends.
                    chartVM.ChartSettings.YAxisMaxVal = patchContinue.DataForGraphMax.Where(point => point.Key >= chartVM.ChartSettings.XAxisMinVal && point.Key <= chartVM.ChartSettings.XAxisMaxVal).Max(point => point.Value) * 1.05;
                }
                catch
                {
                    chartVM.ChartSettings.YAxisMinAutoScale = true;
                    chartVM.ChartSettings.YAxisMaxAutoScale = true;
                }
            }
            catch
            {
                chartVM.ChartSettings.XAxisMinAutoScale = true;
                chartVM.ChartSettings.XAxisMaxAutoScale = true;
            }
        }

        /// <summary>
        /// Draws min, max and expected totals against interval for a calculated study, plus the
        /// recommended series. A scatter of non-compliant points is added when a positive
        /// MaxInterval constraint applies. With titleOnly, the method stops right after Reset.
        /// </summary>
        static public void UpdateSensitivityResultsChart(IChartViewModelProvider parentVM, MaintenanceStudy maintenanceStudy, ChartViewModel chartVM, ViewModelDefaults defaults, bool titleOnly)
        {
            chartVM.Reset(
                parentVM,
                string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix"), TranslationManager.GetTranslation("Maintenance.Graphs.SensitivityResults.Title")),
                TranslationManager.GetTranslation("Maintenance.Graphs.SensitivityResults.Yaxis", defaults.CurrencySymbol, defaults.TimeUnitSingularLabel),
                TranslationManager.GetTranslation("Maintenance.Graphs.SensitivityResults.Xaxis", maintenanceStudy.TaskName, defaults.TimeUnitPluralLabelWithoutBrackets));

            // Returns with the titles and axis labels set, but with no series added and HasData
            // left as it was.
            if (titleOnly)
                return;

            if (maintenanceStudy.IsCalculated)
            {
                // The scatter needs all three conditions: HasConstraints, a non-null MaxInterval,
                // and a MaxInterval that converts to a positive double.
                if (maintenanceStudy.HasConstraints)
                    if (maintenanceStudy.MaxInterval != null)
                        if (Convert.ToDouble(maintenanceStudy.MaxInterval) > 0)
                            chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.SensitivityResults.SeriesNotCompliant"), maintenanceStudy.MaintenanceResults.ConstrainedRightSeriesSensitivity, false, "Key", "Value", ChartTypeEnum.ScatterSeries, Colors.SandyBrown, false);

                // In ShortLong mode the minimum total is labelled Shortest and shown in red; in
                // other modes the minimum total is labelled Lowest and shown in the minimum
                // colour.
                switch (maintenanceStudy.SensitivityType)
                {
                    case SensitivityTypeEnum.ShortLong:
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.SensitivityResults.Summary.Shortest"), maintenanceStudy.MaintenanceResults.ResultsForGraph, false, "Interval", "Total.Min", ChartTypeEnum.SplineSeries, Colors.Red, false);
                        // Here Total.Max, labelled Longest, gets GreenYellow, while the default
                        // branch labels it Highest and draws it in red.
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.SensitivityResults.Summary.Longest"), maintenanceStudy.MaintenanceResults.ResultsForGraph, false, "Interval", "Total.Max", ChartTypeEnum.SplineSeries, Colors.GreenYellow, false);
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.SensitivityResults.Summary.MostLikely"), maintenanceStudy.MaintenanceResults.ResultsForGraph, false, "Interval", "Total.Expected", ChartTypeEnum.SplineSeries, Colors.Black, false);
                        break;
                    default:
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.SensitivityResults.Results.Lowest"), maintenanceStudy.MaintenanceResults.ResultsForGraph, false, "Interval", "Total.Min", ChartTypeEnum.SplineSeries, Colors.GreenYellow, false);
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.SensitivityResults.Results.Highest"), maintenanceStudy.MaintenanceResults.ResultsForGraph, false, "Interval", "Total.Max", ChartTypeEnum.SplineSeries, Colors.Red, false);
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.SensitivityResults.Results.MostLikely"), maintenanceStudy.MaintenanceResults.ResultsForGraph, false, "Interval", "Total.Expected", ChartTypeEnum.SplineSeries, Colors.Black, false);
                        break;
                }

                // Added for every calculated study, whatever the sensitivity type.
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.SensitivityResults.Recommended"), maintenanceStudy.MaintenanceResults.RecommendedSeries, false, "Key", "Value", ChartTypeEnum.SplineSeries, Colors.ForestGreen, false);

                chartVM.HasData = true;
            }
            else
            {
                // A study that is not calculated keeps its reset titles, gets no series, and
                // reports no data.
                chartVM.HasData = false;
            }
        }

        /// <summary>
        /// Plots the total and its cost components against interval, with component curves chosen
        /// by the study's Has flags. It also adds scatters for non-compliant points and the optimum
        /// series. Constrained and recommended series are added only when they would not coincide
        /// with another marker. HasData is not changed here.
        /// </summary>
        static public void UpdateResultsChart(IChartViewModelProvider parentVM, MaintenanceStudy maintenanceStudy, ChartViewModel chartVM, MaintenanceResults results, string currencySymbol, ViewModelDefaults defaults, bool titleOnly)
        {
            chartVM.Reset(
                parentVM,
                string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix"), TranslationManager.GetTranslation("Maintenance.Graphs.PrimaryResult.Title")),
                TranslationManager.GetTranslation("Maintenance.Graphs.PrimaryResult.Yaxis", defaults.GetCurrencyPerTimeLabel(currencySymbol)),
                TranslationManager.GetTranslation("Maintenance.Graphs.PrimaryResult.Xaxis", maintenanceStudy.TaskName, defaults.TimeUnitPluralLabelWithoutBrackets));

            // Set before the titleOnly check, so title-only calls also get a Y axis pinned at
            // zero.
            chartVM.ChartSettings.YAxisMinVal = 0;
            chartVM.ChartSettings.YAxisMinAutoScale = false;

            if (titleOnly)
                return;

            // Non-compliant points on each side are drawn as scatters only when the results report
            // that side.
            if (results.HasConstrainedLeftSeries)
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.PrimaryResult.NotCompliantLeft"), results.ConstrainedLeftSeries, false, "Key", "Value", ChartTypeEnum.ScatterSeries, Colors.SandyBrown, false);

            if (results.HasConstrainedRightSeries)
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.PrimaryResult.NotCompliantRight"), results.ConstrainedRightSeries, false, "Key", "Value", ChartTypeEnum.ScatterSeries, Colors.SandyBrown, false);


            // The planned curve is always drawn. The operating, prolongation, unplanned,
            // patch-continue and falling-performance curves follow the study's matching Has flag,
            // and each curve is bound through its own property path on ResultsForGraph.
            chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.PrimaryResult.Planned"), results.ResultsForGraph, false, "Interval", "PlannedCosts.Total.Expected", ChartTypeEnum.SplineSeries, Colors.Olive, false);

            if (maintenanceStudy.HasOperatingCosts)
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.PrimaryResult.OperatingCosts"), results.ResultsForGraph, false, "Interval", "OperatingCosts.Expected", ChartTypeEnum.SplineSeries, Colors.Blue, false);

            if (maintenanceStudy.HasProlongation)
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.PrimaryResult.Prolongation"), results.ResultsForGraph, false, "Interval", "ProlongationCosts.Expected", ChartTypeEnum.SplineSeries, Colors.LightBlue, false);

            if (maintenanceStudy.HasUnplannedReplaces)
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.PrimaryResult.Unplanned"), results.ResultsForGraph, false, "Interval", "UnplannedCosts.Total.Expected", ChartTypeEnum.SplineSeries, Colors.Red, false);

            if (maintenanceStudy.HasPatchContinues)
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.PrimaryResult.PatchContinue"), results.ResultsForGraph, false, "Interval", "PatchContinueCosts.Total.Expected", ChartTypeEnum.SplineSeries, Colors.Orange, false);

            if (maintenanceStudy.HasFallingPerformanceCashflows)
                chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.PrimaryResult.Performance"), results.ResultsForGraph, false, "Interval", "FallingPerformanceCosts.Expected", ChartTypeEnum.SplineSeries, Colors.OliveDrab, false);

            // The total and optimum series are added for every call that gets past titleOnly.
            chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.PrimaryResult.TotalImpact"), results.ResultsForGraph, false, "Interval", "Total.Expected", ChartTypeEnum.SplineSeries, Colors.Black, false);

            chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.PrimaryResult.Optimum"), results.OptimumSeries, false, "Key", "Value", ChartTypeEnum.SplineSeries, Colors.LimeGreen, false);

            if (maintenanceStudy.HasConstraints)
            {
                if (maintenanceStudy.MaxInterval != null)
                {
                    // Drawn only with a positive MaxInterval, both named results present, and
                    // different intervals. For example, constrained 8 and optimum 10 draw it, but
                    // both at 10 do not, so it never lies on top of the optimum series.
                    if (Convert.ToDouble(maintenanceStudy.MaxInterval) > 0 && results.HasNamedResult(MaintenanceNamedResultEntryEnum.Constrained) && results.HasNamedResult(MaintenanceNamedResultEntryEnum.Optimum) && results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Interval != results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Interval)
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.PrimaryResult.Constrained"), results.ConstrainedSeries, false, "Key", "Value", ChartTypeEnum.SplineSeries, Colors.Yellow, false);
                }
            }

            // Drawn only when the recommended interval differs from the optimum interval, and
            // there is either no Constrained result or one with a different interval. For example,
            // with optimum 10, a recommended interval of 8 is hidden when Constrained is also 8,
            // and a recommended interval of 9 is drawn.
            if (results.HasNamedResult(MaintenanceNamedResultEntryEnum.Recommended) && results.HasNamedResult(MaintenanceNamedResultEntryEnum.Optimum))
            {
                if (results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Interval != results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Interval)
                {
                    // A Constrained result hides a matching recommended series even when the
                    // constrained series itself was not drawn above, for example when
                    // HasConstraints is false.
                    if (!results.HasNamedResult(MaintenanceNamedResultEntryEnum.Constrained) || results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Interval != results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Interval)
                        chartVM.AddSeries(TranslationManager.GetTranslation("Maintenance.Graphs.SensitivityResults.Recommended"), results.RecommendedSeriesExpected, false, "Key", "Value", ChartTypeEnum.SplineSeries, Colors.ForestGreen, false);
                }
            }
        }
    }
}
