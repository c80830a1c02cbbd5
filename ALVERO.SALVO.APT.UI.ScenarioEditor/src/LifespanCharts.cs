/*
 * Static helpers that reset a ChartViewModel with translated title and axis labels, then fill it
 * with series and axis limits for the Lifespan pages. Every Update method begins with Reset, so
 * each call rebuilds the chart from scratch. Most end by setting HasData, which is false when the
 * study, results or pattern cannot be drawn. Range inputs become minimum, maximum and expected
 * series through AddRangeSeries. Survival, hazard and failure density charts bind empty
 * collections and let the unplanned replacement pattern fill them. Results charts share
 * AddResultSeries and AddSensitivitySeries. Scenario comparisons build either one line per
 * scenario or a dictionary of stacked bar parts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using LANTENO.Utils.ChartBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Fills the chart view models of the Lifespan pages (asset patterns, results, sensitivity and
    /// the decision's scenario comparison) with titles, series and axis settings. Range data is
    /// drawn as separate minimum, maximum and expected series. The x axis of an asset's chart is
    /// the asset's time (its age for the current asset), named by the asset type string.
    /// </summary>
    public static class LifespanCharts
    {
        /// <summary>
        /// The colours of range charts: black for the expected line, green-yellow for the minimum
        /// and red for the maximum. Survival-type charts swap the last two.
        /// </summary>
        public static readonly Color ExpectedColor = Colors.Black;
        public static readonly Color MinColor = Colors.GreenYellow;
        public static readonly Color MaxColor = Colors.Red;

        /// <summary>
        /// Uses two translations. The key built from the asset type string gives the time word,
        /// which becomes the first argument of the outer key's format; the plural time unit label
        /// is the second.
        /// </summary>
        private static string TimeAxis(string assetTypeString, ViewModelDefaults defaults, string key)
        {
            return TranslationManager.GetTranslation(key, TranslationManager.GetTranslation($"Lifespan.Graphs.General.Xaxis_Time_{assetTypeString}"), defaults.TimeUnitPluralLabelWithoutBrackets);
        }

        /// <summary>
        /// Series are added in the order minimum, maximum, expected. The reverse flag swaps only
        /// the two colours; the data stays attached to its own series.
        /// </summary>
        private static void AddRangeSeries(string langCodePrefix, ChartViewModel chartVM, ObservableCollection<KeyValuePair<double, double>> min, ObservableCollection<KeyValuePair<double, double>> expected, ObservableCollection<KeyValuePair<double, double>> max, bool reverseMinMaxColours = false)
        {
            chartVM.AddSeries(TranslationManager.GetTranslation(langCodePrefix + ".SeriesMin"), min, reverseMinMaxColours ? MaxColor : MinColor);
            chartVM.AddSeries(TranslationManager.GetTranslation(langCodePrefix + ".SeriesMax"), max, reverseMinMaxColours ? MinColor : MaxColor);
            chartVM.AddSeries(TranslationManager.GetTranslation(langCodePrefix + ".SeriesExpected"), expected, ExpectedColor);
        }

        #region Asset patterns

        public static void UpdateFallingPerformanceChart(IChartViewModelProvider parentVM, string assetTypeString, string assetTypeFriendlyString, bool isCurrentAsset, LifespanAsset asset, ChartViewModel chartVM, ViewModelDefaults defaults)
        {
            // The asset may be null. The chart is still reset below so its title and axes show,
            // and it is then marked as having no data.
            FallingPerformance fp = asset?.FallingPerformance;
            chartVM.Reset(parentVM,
                TranslationManager.GetTranslation("Lifespan.Graphs.AssetPerformance.Title", assetTypeFriendlyString),
                TranslationManager.GetTranslation("Lifespan.Graphs.AssetPerformance.Yaxis"),
                TimeAxis(assetTypeString, defaults, "Lifespan.Graphs.AssetPerformance.Xaxis"));

            // As for a maintenance asset, the chart is drawn while the only error is on the value per
            // period, which does not shape the curve.
            if (fp == null || !(fp.IsValid || (fp.ValidationErrors.Count == 1 && fp.ValidationErrors[0].Key == "ValuePerPeriod")))
            {
                chartVM.HasData = false;
                return;
            }

            // In percentile mode the maximum data gives the minimum result, so the series swap.
            bool percentile = fp.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.percentile;
            if (fp.IsRange)
            {
                // In percentile mode the minimum series is drawn from the maximum data, and the
                // next line does the reverse.
                chartVM.AddSeries(TranslationManager.GetTranslation("Lifespan.Graphs.AssetPerformance.SeriesMin"), percentile ? fp.DataForGraphMax : fp.DataForGraphMin, MinColor);
                chartVM.AddSeries(TranslationManager.GetTranslation("Lifespan.Graphs.AssetPerformance.SeriesMax"), percentile ? fp.DataForGraphMin : fp.DataForGraphMax, MaxColor);
                chartVM.AddSeries(TranslationManager.GetTranslation("Lifespan.Graphs.AssetPerformance.SeriesExpected"), fp.DataForGraphExpected, ExpectedColor);
            }
            else
            {
                // A single-value pattern gets one standalone series from the expected data.
                chartVM.AddSeries(TranslationManager.GetTranslation("Lifespan.Graphs.AssetPerformance.SeriesStandalone"), fp.DataForGraphExpected, ExpectedColor);
            }
            // The chart is shown as soon as the curve series exist. The axis limits and the biting
            // point line are set after this.
            chartVM.ShowChart();
            fp.UpdateDataForGraph();

            // The x axis is pinned at 0 and the y maximum is set by hand in both branches below.
            chartVM.ChartSettings.XAxisMinVal = 0;
            chartVM.ChartSettings.XAxisMinAutoScale = false;
            chartVM.ChartSettings.YAxisMaxAutoScale = false;
            if (percentile)
            {
                // The biting point is a vertical line from 0 to 100 at its expected period.
                var bitingPoint = new List<KeyValuePair<double, double>>
                {
                    new KeyValuePair<double, double>(fp.BitingPointPeriod.Expected, 0),
                    new KeyValuePair<double, double>(fp.BitingPointPeriod.Expected, 100)
                };
                // Two points with the same x value draw a vertical line at the expected biting
                // point period, over the full 0 to 100 y range.
                chartVM.AddSeries(TranslationManager.GetTranslation("Lifespan.Graphs.AssetPerformance.SeriesBitingPoint"), bitingPoint, Colors.Green);
                // The y axis stops at 115, leaving room above the 100 line.
                chartVM.ChartSettings.YAxisMaxVal = 100 + 15;
            }
            else
            {
                chartVM.ChartSettings.XAxisMaxAutoScale = false;
                // 25% past the last point; 101 keeps a curve at 100% off the top edge.
                chartVM.ChartSettings.XAxisMaxVal = (fp.StraightLine ? fp.TimeRate2.TimePoint : fp.TimeRate3.TimePoint) * 1.25;
                chartVM.ChartSettings.YAxisMaxVal = 101;
            }
            // HasData is set only here, after every earlier branch has returned or completed.
            chartVM.HasData = true;
        }

        public static void UpdateSmoothCashflowChart(IChartViewModelProvider parentVM, string assetTypeString, string assetTypeFriendlyString, bool isCurrentAsset, SmoothCashflowSchedule scs, ChartViewModel chartVM, string currencySymbol, ViewModelDefaults defaults)
        {
            // The schedule's graph data is updated before the reset and before any series is
            // added.
            scs.UpdateDataForGraph();
            chartVM.Reset(parentVM,
                TranslationManager.GetTranslation("Lifespan.Graphs.SmoothCashflow.Title", assetTypeFriendlyString, scs.Description),
                TranslationManager.GetTranslation("Lifespan.Graphs.SmoothCashflow.Yaxis", defaults.GetCurrencyPerTimeLabel(currencySymbol)),
                TimeAxis(assetTypeString, defaults, "Lifespan.Graphs.SmoothCashflow.Xaxis"));
            // The chart is tagged with its schedule so each schedule's chart can be found again.
            chartVM.SubIdentifier = scs;
            if (scs.IsRange)
            {
                AddRangeSeries("Lifespan.Graphs.SmoothCashflow", chartVM, scs.DataForGraphMin, scs.DataForGraphExpected, scs.DataForGraphMax);
            }
            else
            {
                chartVM.AddSeries(TranslationManager.GetTranslation("Lifespan.Graphs.SmoothCashflow.SeriesStandalone"), scs.DataForGraphExpected, ExpectedColor);
            }
            // Only the x minimum is fixed. The x maximum and both y limits stay on auto-scale.
            chartVM.ChartSettings.XAxisMinVal = 0;
            chartVM.ChartSettings.XAxisMinAutoScale = false;
            chartVM.HasData = true;
            chartVM.ShowChart();
        }

        public static void UpdatePatchContinueChart(IChartViewModelProvider parentVM, string assetTypeString, string assetTypeFriendlyString, bool isCurrentAsset, PatchContinue patchContinue, ChartViewModel chartVM, ViewModelDefaults defaults)
        {
            chartVM.Reset(parentVM,
                TranslationManager.GetTranslation("Lifespan.Graphs.PatchContinue.Title", assetTypeFriendlyString, patchContinue.DisplayName),
                TranslationManager.GetTranslation("Lifespan.Graphs.PatchContinue.Yaxis", defaults.TimeUnitSingularLabel),
                TimeAxis(assetTypeString, defaults, "Lifespan.Graphs.PatchContinue.Xaxis"));

            if (patchContinue.IsRange)
            {
                AddRangeSeries("Lifespan.Graphs.PatchContinue", chartVM, patchContinue.DataForGraphMin, patchContinue.DataForGraphExpected, patchContinue.DataForGraphMax);
            }
            else
            {
                // A single-value series is named by the pattern's display name, not by a
                // translated standalone label.
                chartVM.AddSeries(patchContinue.DisplayName, patchContinue.DataForGraphExpected, ExpectedColor);
            }
            patchContinue.UpdateDataForGraph();

            // Both x limits are fixed here. Any exception while reading the rate points restores
            // auto-scale in the catch below.
            try
            {
                chartVM.ChartSettings.XAxisMinAutoScale = false;
                chartVM.ChartSettings.XAxisMaxAutoScale = false;
                chartVM.ChartSettings.XAxisMinVal = 0;
                // A straight line is extended one step past its second point, then 25% further.
                switch (patchContinue.ContinueFailureType)
                {
                    case ContinueFailuresType.ByExample:
                        // A straight line is extended by the gap between its two points. For
                        // points at 2 and 6 this gives (6 × 2 − 2) × 1.25 = 12.5; a curve gives
                        // its third point × 1.25.
                        chartVM.ChartSettings.XAxisMaxVal = patchContinue.StraightLine ? ((patchContinue.TimeRate2.TimePoint * 2 - patchContinue.TimeRate1.TimePoint) * 1.25) : patchContinue.TimeRate3.TimePoint * 1.25;
                        break;
                    case ContinueFailuresType.ByFailuresInPeriods:
                        // The same rule applied to periods: the second rate's end and the first
                        // rate's start. From 0 to 5 this gives (10 − 0) × 1.25 = 12.5.
                        chartVM.ChartSettings.XAxisMaxVal = patchContinue.StraightLine ? ((patchContinue.TimePeriodRate2.ToPeriod * 2 - patchContinue.TimePeriodRate1.FromPeriod) * 1.25) : patchContinue.TimePeriodRate3.ToPeriod * 1.25;
                        break;
                }
            }
            catch
            {
                // The x minimum value of 0 stays set, but auto-scale is switched back on for both
                // ends.
                chartVM.ChartSettings.XAxisMinAutoScale = true;
                chartVM.ChartSettings.XAxisMaxAutoScale = true;
            }
        }

        public static void UpdateSurvivalChart(IChartViewModelProvider parentVM, string assetTypeString, string assetTypeFriendlyString, bool isCurrentAsset, UnplannedReplace unplannedReplace, ChartViewModel chartVM, ViewModelDefaults defaults)
        {
            // A shift of 0 draws survival from the pattern's own time zero.
            UpdateSurvival(parentVM, "Lifespan.Graphs.UnplannedSurvival", assetTypeString, assetTypeFriendlyString, unplannedReplace, chartVM, defaults, 0);
        }

        /// <summary>
        /// The current asset's survival counted from when it was new: the curve moved right by the
        /// asset's current age.
        /// </summary>
        public static void UpdateFromNewSurvivalChart(IChartViewModelProvider parentVM, string assetTypeString, string assetTypeFriendlyString, bool isCurrentAsset, double currentAge, UnplannedReplace unplannedReplace, ChartViewModel chartVM, ViewModelDefaults defaults)
        {
            UpdateSurvival(parentVM, "Lifespan.Graphs.UnplannedFromNewSurvival", assetTypeString, assetTypeFriendlyString, unplannedReplace, chartVM, defaults, currentAge);
        }

        private static void UpdateSurvival(IChartViewModelProvider parentVM, string langCodePrefix, string assetTypeString, string assetTypeFriendlyString, UnplannedReplace unplannedReplace, ChartViewModel chartVM, ViewModelDefaults defaults, double xShift)
        {
            // Title, y axis and x axis all come from the given prefix, so the plain and from-new
            // charts differ only in their keys and their shift.
            chartVM.Reset(parentVM,
                TranslationManager.GetTranslation(langCodePrefix + ".Title", assetTypeFriendlyString, unplannedReplace.DisplayName),
                TranslationManager.GetTranslation(langCodePrefix + ".Yaxis"),
                TimeAxis(assetTypeString, defaults, langCodePrefix + ".Xaxis"));

            var min = new ObservableCollection<KeyValuePair<double, double>>();
            var expected = new ObservableCollection<KeyValuePair<double, double>>();
            var max = new ObservableCollection<KeyValuePair<double, double>>();
            // The series are bound empty and filled in place; survival curves swap the colours.
            AddRangeSeries(langCodePrefix, chartVM, min, expected, max, true);
            // The pattern takes the collections in the order expected, min, max, unlike
            // AddRangeSeries. It fills them from its x values, moved by xShift.
            unplannedReplace.UpdateSurvivalCurveYSensitive(expected, min, max, unplannedReplace.GetCurveXValueArray(), xShift);

            // Survival is a percentage, so both y limits are fixed at 0 and 100.
            chartVM.ChartSettings.YAxisMinVal = 0;
            chartVM.ChartSettings.YAxisMaxVal = 100;
            chartVM.ChartSettings.YAxisMinAutoScale = false;
            chartVM.ChartSettings.YAxisMaxAutoScale = false;
            chartVM.ChartSettings.XAxisMinVal = 0;
            chartVM.ChartSettings.XAxisMinAutoScale = false;
            chartVM.HasData = true;
        }

        public static void UpdateHazardChart(IChartViewModelProvider parentVM, string assetTypeString, string assetTypeFriendlyString, bool isCurrentAsset, UnplannedReplace unplannedReplace, ChartViewModel chartVM, ViewModelDefaults defaults)
        {
            chartVM.Reset(parentVM,
                TranslationManager.GetTranslation("Lifespan.Graphs.UnplannedHazard.Title", assetTypeFriendlyString, unplannedReplace.DisplayName),
                TranslationManager.GetTranslation("Lifespan.Graphs.UnplannedHazard.Yaxis", defaults.TimeUnitSingularLabel),
                TimeAxis(assetTypeString, defaults, "Lifespan.Graphs.UnplannedHazard.Xaxis"));

            var min = new ObservableCollection<KeyValuePair<double, double>>();
            var expected = new ObservableCollection<KeyValuePair<double, double>>();
            var max = new ObservableCollection<KeyValuePair<double, double>>();
            AddRangeSeries("Lifespan.Graphs.UnplannedHazard", chartVM, min, expected, max, true);
            // The hazard curve is drawn with no shift, even for the current asset.
            unplannedReplace.UpdateHazardCurveYSensitive(expected, min, max, unplannedReplace.GetCurveXValueArray());

            // Only the y floor is fixed. The hazard maximum stays on auto-scale.
            chartVM.ChartSettings.YAxisMinVal = 0;
            chartVM.ChartSettings.YAxisMinAutoScale = false;
            chartVM.ChartSettings.XAxisMinVal = 0;
            chartVM.ChartSettings.XAxisMinAutoScale = false;
            chartVM.HasData = true;
        }

        /// <summary>
        /// The chance of failing by this pattern at each time, given all the asset's unplanned
        /// replacement patterns (they compete for the same asset).
        /// </summary>
        public static void UpdateFailureDensityChart(IChartViewModelProvider parentVM, string assetTypeString, string assetTypeFriendlyString, bool isCurrentAsset, UnplannedReplace unplannedReplace, ChartViewModel chartVM, ViewModelDefaults defaults, ReplaceRestoreCollection<UnplannedReplace> allUnplannedReplaces)
        {
            chartVM.Reset(parentVM,
                TranslationManager.GetTranslation("Lifespan.Graphs.UnplannedFailureDensity.Title", assetTypeFriendlyString, unplannedReplace.DisplayName),
                TranslationManager.GetTranslation("Lifespan.Graphs.UnplannedFailureDensity.Yaxis", defaults.TimeUnitSingularLabel),
                TimeAxis(assetTypeString, defaults, "Lifespan.Graphs.UnplannedFailureDensity.Xaxis"));

            var min = new ObservableCollection<KeyValuePair<double, double>>();
            var expected = new ObservableCollection<KeyValuePair<double, double>>();
            var max = new ObservableCollection<KeyValuePair<double, double>>();
            AddRangeSeries("Lifespan.Graphs.UnplannedFailureDensity", chartVM, min, expected, max, true);
            // All unplanned replacement patterns are passed so the density of this pattern
            // accounts for the others competing for the same asset.
            unplannedReplace.UpdateFailureDensityCurveYSensitive(expected, min, max, unplannedReplace.GetCurveXValueArray(), allUnplannedReplaces, 0.001);

            chartVM.ChartSettings.YAxisMinVal = 0;
            chartVM.ChartSettings.YAxisMinAutoScale = false;
            chartVM.ChartSettings.XAxisMinVal = 0;
            chartVM.ChartSettings.XAxisMinAutoScale = false;
            chartVM.HasData = true;
        }

        #endregion

        #region Results

        /// <summary>
        /// The current asset's total impact against the time of its replacement, with the
        /// optimum, constrained and recommended timings marked.
        /// </summary>
        public static void UpdateCurrentAssetResultsChart(IChartViewModelProvider parentVM, LifespanStudy study, ChartViewModel chartVM, string currencySymbol, ViewModelDefaults defaults, LifespanPreCyclicResults results, bool titleOnly)
        {
            chartVM.Reset(parentVM,
                string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix"), TranslationManager.GetTranslation("Lifespan.Graphs.CurrentAssetResults.Title")),
                TranslationManager.GetTranslation("Lifespan.Graphs.CurrentAssetResults.Yaxis", currencySymbol),
                TranslationManager.GetTranslation("Lifespan.Graphs.CurrentAssetResults.Xaxis", defaults.TimeUnitPluralLabelWithoutBrackets));
            // The y floor is set before the titleOnly return, so a title-only chart still gets it.
            chartVM.ChartSettings.YAxisMinVal = 0;
            chartVM.ChartSettings.YAxisMinAutoScale = false;
            // With titleOnly the chart keeps its new labels but gets no series, and HasData is not
            // changed.
            if (titleOnly)
                return;
            if (study == null || !study.IsCurrentAssetCalculated || results == null)
            {
                chartVM.HasData = false;
                return;
            }
            // ReplacementPeriod is the x property read from each results entry.
            AddResultSeries(chartVM, "Lifespan.Graphs.CurrentAssetResults", results.ResultsForGraph, "ReplacementPeriod", results);
        }

        /// <summary>
        /// The new asset's equivalent yearly impact against its replacement interval, with the
        /// optimum, constrained and recommended intervals marked.
        /// </summary>
        public static void UpdateNewAssetResultsChart(IChartViewModelProvider parentVM, LifespanStudy study, ChartViewModel chartVM, string currencySymbol, ViewModelDefaults defaults, LifespanResults results, bool titleOnly)
        {
            chartVM.Reset(parentVM,
                string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix"), TranslationManager.GetTranslation("Lifespan.Graphs.NewAssetResults.Title")),
                TranslationManager.GetTranslation("Lifespan.Graphs.NewAssetResults.Yaxis", defaults.GetCurrencyPerTimeLabel(currencySymbol)),
                TranslationManager.GetTranslation("Lifespan.Graphs.NewAssetResults.Xaxis", defaults.TimeUnitPluralLabelWithoutBrackets));
            chartVM.ChartSettings.YAxisMinVal = 0;
            chartVM.ChartSettings.YAxisMinAutoScale = false;
            if (titleOnly)
                return;
            if (study == null || !study.IsNewAssetCalculated || results == null)
            {
                chartVM.HasData = false;
                return;
            }
            // The new asset's entries are plotted against their Interval property.
            AddResultSeries(chartVM, "Lifespan.Graphs.NewAssetResults", results.ResultsForGraph, "Interval", results);
        }

        private static void AddResultSeries<T>(ChartViewModel chartVM, string langCodePrefix, IEnumerable<T> resultsForGraph, string xPath, LifespanAssetResults<T> results)
            where T : LifespanResultsEntry, System.Runtime.Serialization.ISerializable
        {
            // The not-compliant points are drawn as scatter, read from the Key and Value of each
            // pair. The lines below are splines.
            chartVM.AddSeries(TranslationManager.GetTranslation(langCodePrefix + ".NotCompliant"), results.ConstrainedRightSeries, false, "Key", "Value", ChartTypeEnum.ScatterSeries, Colors.SandyBrown, false);
            // The total line binds each entry's Total.Expected against the given x property.
            chartVM.AddSeries(TranslationManager.GetTranslation(langCodePrefix + ".TotalImpact"), resultsForGraph, false, xPath, "Total.Expected", ChartTypeEnum.SplineSeries, Colors.Black, false);
            chartVM.AddSeries(TranslationManager.GetTranslation(langCodePrefix + ".Optimum"), results.OptimumSeries, false, "Key", "Value", ChartTypeEnum.SplineSeries, Colors.LimeGreen, false);
            // The constrained and recommended lines are drawn only where they part from the optimum.
            if (results.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Constrained) && results.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Optimum)
                && results.NamedResultsExpected[NamedResultEntryEnum.Constrained]?.Interval != results.NamedResultsExpected[NamedResultEntryEnum.Optimum]?.Interval)
            {
                // A null constrained entry gives a null interval through the null-conditional, so
                // this line is also added when only the optimum has an interval.
                chartVM.AddSeries(TranslationManager.GetTranslation(langCodePrefix + ".Constrained"), results.ConstrainedSeries, false, "Key", "Value", ChartTypeEnum.SplineSeries, Colors.Yellow, false);
            }
            if (results.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Recommended) && results.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Optimum)
                && results.NamedResultsExpected[NamedResultEntryEnum.Recommended]?.Interval != results.NamedResultsExpected[NamedResultEntryEnum.Optimum]?.Interval)
            {
                chartVM.AddSeries(TranslationManager.GetTranslation(langCodePrefix + ".Recommended"), results.RecommendedSeriesExpected, false, "Key", "Value", ChartTypeEnum.SplineSeries, Colors.ForestGreen, false);
            }
            chartVM.HasData = true;
        }

        public static void UpdateCurrentAssetSensitivityResultsChart(IChartViewModelProvider parentVM, LifespanStudy study, ChartViewModel chartVM, ViewModelDefaults defaults, bool titleOnly)
        {
            chartVM.Reset(parentVM,
                string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix"), TranslationManager.GetTranslation("Lifespan.Graphs.CurrentAssetSensitivityResults.Title")),
                TranslationManager.GetTranslation("Lifespan.Graphs.CurrentAssetSensitivityResults.Yaxis", defaults.CurrencySymbol),
                TranslationManager.GetTranslation("Lifespan.Graphs.CurrentAssetSensitivityResults.Xaxis", defaults.TimeUnitPluralLabelWithoutBrackets));
            if (titleOnly)
                return;
            // The current asset chart also needs HasCurrentAsset. The new asset chart checks only
            // that the new asset is calculated.
            if (study != null && study.HasCurrentAsset && study.IsCurrentAssetCalculated)
            {
                AddSensitivitySeries(chartVM, study.SensitivityType, study.CurrentAssetResults.ResultsForGraph, "ReplacementPeriod", study.CurrentAssetResults.RecommendedSeries);
            }
            else
            {
                chartVM.HasData = false;
            }
        }

        public static void UpdateNewAssetSensitivityResultsChart(IChartViewModelProvider parentVM, LifespanStudy study, ChartViewModel chartVM, ViewModelDefaults defaults, bool titleOnly)
        {
            chartVM.Reset(parentVM,
                string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix"), TranslationManager.GetTranslation("Lifespan.Graphs.NewAssetSensitivityResults.Title")),
                TranslationManager.GetTranslation("Lifespan.Graphs.NewAssetSensitivityResults.Yaxis", defaults.CurrencySymbol, defaults.TimeUnitSingularLabel),
                TranslationManager.GetTranslation("Lifespan.Graphs.NewAssetSensitivityResults.Xaxis", defaults.TimeUnitPluralLabelWithoutBrackets));
            if (titleOnly)
                return;
            if (study != null && study.IsNewAssetCalculated)
            {
                AddSensitivitySeries(chartVM, study.SensitivityType, study.NewAssetResults.ResultsForGraph, "Interval", study.NewAssetResults.RecommendedSeries);
            }
            else
            {
                chartVM.HasData = false;
            }
        }

        /// <summary>
        /// The lowest, highest and most likely totals; ShortLong sensitivity names the ends by
        /// timing (earliest, latest) instead.
        /// </summary>
        private static void AddSensitivitySeries(ChartViewModel chartVM, SensitivityTypeEnum sensitivityType, System.Collections.IEnumerable resultsForGraph, string xPath, IEnumerable<KeyValuePair<double, double>> recommendedSeries)
        {
            bool byTiming = sensitivityType == SensitivityTypeEnum.ShortLong;
            // With ShortLong, Total.Min is named earliest and drawn red, and Total.Max is named
            // latest and drawn green-yellow. The colours swap together with the names.
            chartVM.AddSeries(TranslationManager.GetTranslation(byTiming ? "Lifespan.SensitivityResults.Results.Earliest" : "Lifespan.SensitivityResults.Results.Lowest"), resultsForGraph, false, xPath, "Total.Min", ChartTypeEnum.SplineSeries, byTiming ? Colors.Red : Colors.GreenYellow, false);
            chartVM.AddSeries(TranslationManager.GetTranslation(byTiming ? "Lifespan.SensitivityResults.Results.Latest" : "Lifespan.SensitivityResults.Results.Highest"), resultsForGraph, false, xPath, "Total.Max", ChartTypeEnum.SplineSeries, byTiming ? Colors.GreenYellow : Colors.Red, false);
            chartVM.AddSeries(TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.MostLikely"), resultsForGraph, false, xPath, "Total.Expected", ChartTypeEnum.SplineSeries, Colors.Black, false);
            // The recommended line uses the study's own recommended series, whatever the
            // sensitivity type.
            chartVM.AddSeries(TranslationManager.GetTranslation("Lifespan.Graphs.SensitivityResults.Recommended"), recommendedSeries, false, "Key", "Value", ChartTypeEnum.SplineSeries, Colors.ForestGreen, false);
            chartVM.HasData = true;
        }

        #endregion

        #region Scenario comparison

        /// <summary>
        /// One line per calculated scenario chosen for the chart: the current asset's total impact
        /// against its replacement time. The colour follows the scenario's place in the list.
        /// </summary>
        public static void UpdateScenarioComparisonLineChartCA(IChartViewModelProvider parentVM, LifespanDecision lifespanDecision, ChartViewModel chartVM, ViewModelDefaults defaults, IList<LifespanCAResultsData> resultDataCollection)
        {
            chartVM.Reset(parentVM,
                string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparison.Title")),
                TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparison.Yaxis", defaults.CurrencySymbol),
                TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparison.Xaxis", defaults.TimeUnitPluralLabelWithoutBrackets));
            // The counter counts every non-null entry, including those left out of the chart, so a
            // scenario's colour depends only on its place in the list.
            int colourCount = 0;
            // Null entries are skipped and do not advance the colour counter.
            foreach (LifespanCAResultsData data in resultDataCollection.Where(d => d != null))
            {
                // An entry must be both chosen for the chart and calculated for the current asset.
                if (data.IncludeInChart && data.LifespanStudy.IsCurrentAssetCalculated)
                {
                    chartVM.AddSeries(data.ResultScenario.DisplayName, data.LifespanStudy.CurrentAssetResults.ResultsForGraph, false, "ReplacementPeriod", "Total.Expected", ChartTypeEnum.SplineSeries, CommonCharts.GetRandomColour(colourCount), false);
                }
                colourCount++;
            }
            chartVM.HasData = true;
        }

        /// <summary>
        /// One line per calculated scenario chosen for the chart: the new asset's yearly impact
        /// against its replacement interval.
        /// </summary>
        public static void UpdateScenarioComparisonLineChartNA(IChartViewModelProvider parentVM, LifespanDecision lifespanDecision, ChartViewModel chartVM, ViewModelDefaults defaults, IList<LifespanNAResultsData> resultDataCollection)
        {
            chartVM.Reset(parentVM,
                string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsNAComparison.Title")),
                TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsNAComparison.Yaxis", defaults.GetCurrencyPerTimeLabel(defaults.CurrencySymbol)),
                TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsNAComparison.Xaxis", defaults.TimeUnitPluralLabelWithoutBrackets));
            int colourCount = 0;
            // Same rule as the current asset chart, but tested on the new asset's calculation.
            foreach (LifespanNAResultsData data in resultDataCollection.Where(d => d != null))
            {
                if (data.IncludeInChart && data.LifespanStudy.IsNewAssetCalculated)
                {
                    chartVM.AddSeries(data.ResultScenario.DisplayName, data.LifespanStudy.NewAssetResults.ResultsForGraph, false, "Interval", "Total.Expected", ChartTypeEnum.SplineSeries, CommonCharts.GetRandomColour(colourCount), false);
                }
                colourCount++;
            }
            chartVM.HasData = true;
        }

        /// <summary>
        /// One stacked bar per calculated scenario: the parts of the current asset's impact at its
        /// optimum replacement (risk and reliability, operating costs, performance, end of life).
        /// </summary>
        public static void UpdateScenarioComparisonStackChartCA(IChartViewModelProvider parentVM, LifespanDecision lifespanDecision, ChartViewModel chartVM, ViewModelDefaults defaults, IList<LifespanCAResultsData> resultDataCollection)
        {
            chartVM.Reset(parentVM,
                string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparisonBar.Title")),
                TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparisonBar.Yaxis", defaults.CurrencySymbol),
                TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparisonBar.Xaxis"));
            var values = new Dictionary<string, double[]>();
            // Only non-null, chosen entries that have an expected optimum become bars.
            foreach (LifespanCAResultsData data in resultDataCollection.Where(d => d != null && d.IncludeInChart && d.CurrentAssetExpectedOptimum != null))
            {
                LifespanPreCyclicResultsEntry entry = data.CurrentAssetExpectedOptimum;
                // The bar's label is the scenario name followed by the optimum replacement period
                // and the plural time unit label in brackets.
                AddUniqueKey(values, string.Format("{0} ({1} {2})", data.ResultScenario.Name, entry.ReplacementPeriod, defaults.TimeUnitPluralLabelWithoutBrackets),
                    new[] { entry.RiskAndReliabilityTotal.Expected, entry.OperatingCostTotal.Expected, entry.FallingPerformanceCost.Expected, entry.EndOfLifeCost.Expected });
            }
            AddStackSeries(chartVM, values);
        }

        /// <summary>
        /// One stacked bar per calculated scenario: the parts of the new asset's impact at its
        /// optimum interval.
        /// </summary>
        public static void UpdateScenarioComparisonStackChartNA(IChartViewModelProvider parentVM, LifespanDecision lifespanDecision, ChartViewModel chartVM, ViewModelDefaults defaults, IList<LifespanNAResultsData> resultDataCollection)
        {
            chartVM.Reset(parentVM,
                string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsNAComparisonBar.Title")),
                TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsNAComparisonBar.Yaxis", defaults.GetCurrencyPerTimeLabel(defaults.CurrencySymbol)),
                TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsNAComparisonBar.Xaxis"));
            var values = new Dictionary<string, double[]>();
            foreach (LifespanNAResultsData data in resultDataCollection.Where(d => d != null && d.IncludeInChart && d.LifespanAssetExpectedOptimum != null))
            {
                LifespanCyclicResultsEntry entry = data.LifespanAssetExpectedOptimum;
                // New asset bars are labelled by the optimum interval instead of a replacement
                // period.
                AddUniqueKey(values, string.Format("{0} ({1} {2})", data.ResultScenario.Name, entry.Interval, defaults.TimeUnitPluralLabelWithoutBrackets),
                    new[] { entry.RiskAndReliabilityTotal.Expected, entry.OperatingCostTotal.Expected, entry.FallingPerformanceCost.Expected, entry.EndOfLifeCost.Expected });
            }
            AddStackSeries(chartVM, values);
        }

        /// <summary>
        /// Two scenarios can share a name and interval; a counter keeps their bars apart.
        /// </summary>
        private static void AddUniqueKey(Dictionary<string, double[]> values, string baseKey, double[] parts)
        {
            string key = baseKey;
            // For example, with the base key already present, the first attempt adds " (1)". If
            // that is also taken, the next attempt uses " (2)", and so on.
            for (int i = 1; values.ContainsKey(key); i++)
            {
                key = string.Format("{0} ({1})", baseKey, i);
            }
            values.Add(key, parts);
        }

        private static void AddStackSeries(ChartViewModel chartVM, Dictionary<string, double[]> values)
        {
            // Each series binds the dictionary's Key as the bar and one index of its parts array
            // as the value. All four series share the same stack group.
            chartVM.AddSeries(TranslationManager.GetTranslation("Lifespan.Graphs.CurrentAssetKeyResultsBar.RiskReliability"), values, false, "Key", "Value[0]", ChartTypeEnum.StackedBarSeries, Colors.Red, 1, "Stack", true);
            chartVM.AddSeries(TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparisonBar.OperatingCosts"), values, false, "Key", "Value[1]", ChartTypeEnum.StackedBarSeries, Colors.Orange, 1, "Stack", true);
            chartVM.AddSeries(TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparisonBar.Performance"), values, false, "Key", "Value[2]", ChartTypeEnum.StackedBarSeries, Colors.Purple, 1, "Stack", true);
            chartVM.AddSeries(TranslationManager.GetTranslation("Lifespan.Graphs.NewAssetResults.EndOfLife"), values, false, "Key", "Value[3]", ChartTypeEnum.StackedBarSeries, Colors.Brown, 1, "Stack", true);
            chartVM.HasData = true;
        }

        #endregion
    }
}
