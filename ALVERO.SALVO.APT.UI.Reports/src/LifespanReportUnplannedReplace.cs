/*
 * Builds the report section for one unplanned-replace failure pattern of a lifespan study. The
 * constructor fills four chart models (survival, survival from new, hazard and failure density),
 * renders each one to a fixed-size image at once, and then builds the list of varying and
 * increasing cost tables. Every other member is read by the report layout after construction. The
 * title and label properties translate text from the failure pattern. Most of them return an empty
 * string or pass a null name when no failure pattern is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using VSTIB = DevExpress.XtraVerticalGrid;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;

using LANTENO.Utils.UI.WPF.Controls;
using System.Windows;
using Rectangle = System.Windows.Shapes.Rectangle;

using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.ScenarioEditor;

namespace ALVERO.SALVO.APT.UI.Reports
{
    internal class LifespanReportUnplannedReplace : ReportElementViewModelBase
    {
        #region constructor and variables
        /// <summary>
        /// Takes all inputs at once and does all the work here. The section and item numbers form
        /// SectionSuffix. allStudyReplaces goes only to the failure density chart. study must have
        /// a CurrentAsset, because its CurrentAge feeds the from-new survival chart.
        /// </summary>
        public LifespanReportUnplannedReplace(Lifespan.LifespanStudy study, Lifespan.UnplannedReplace ur, ReplaceRestoreCollection<Lifespan.UnplannedReplace> allStudyReplaces, string assetTypeString, string assetTypeFriendlyString, bool isCurrentAsset, ViewModelDefaults defaults, string sectionNumber, int itemNumber)
        {
            SectionNumber = sectionNumber;
            ItemNumber = itemNumber;
            Study = study;
            UnplannedReplace = ur;
            // Assigned before the charts are built because the failure density chart below reads
            // this field rather than the parameter.
            allUnplannedReplaces = allStudyReplaces;

            //just hook up a chart to the current field so we get update from stuff and dont have to setup any of it
            var chartModel = new ChartViewModel("Survival") { ModeForCopyOrSaveAs = true };
            // Each LifespanCharts call fills the given model from the failure pattern and
            // defaults, passing null as its first argument. The model is then marked as having
            // data and rendered synchronously to an 800 by 389.18 image. The same variable is
            // reused for each new model.
            LifespanCharts.UpdateSurvivalChart(null, assetTypeString, assetTypeFriendlyString, isCurrentAsset, UnplannedReplace, chartModel, defaults);            
            chartModel.HasData = true;  // this to force the chart to update
            SurvivalChart = GenerateChartImageSynch(chartModel, 800, 389.18);     // this chart size was selected too match the other charts


            chartModel = new ChartViewModel("FromNewSurvival") { ModeForCopyOrSaveAs = true };
            LifespanCharts.UpdateFromNewSurvivalChart(null, assetTypeString, assetTypeFriendlyString, isCurrentAsset, study.CurrentAsset.CurrentAge, UnplannedReplace, chartModel, defaults);            
            chartModel.HasData = true;  // this to force the chart to update
            FromNewSurvivalChart = GenerateChartImageSynch(chartModel, 800, 389.18);     // this chart size was selected too match the other charts


            chartModel = new ChartViewModel("Hazard") { ModeForCopyOrSaveAs = true };
            LifespanCharts.UpdateHazardChart(null, assetTypeString, assetTypeFriendlyString, isCurrentAsset, UnplannedReplace, chartModel, defaults);
            chartModel.HasData = true;  // this to force the chart to update
            HazardChart = GenerateChartImageSynch(chartModel, 800, 389.18);     // this chart size was selected too match the other charts


            chartModel = new ChartViewModel("FailureDensity") { ModeForCopyOrSaveAs = true };
            // Unlike the other three charts, this one also receives every unplanned replace in the
            // study, not just this one.
            LifespanCharts.UpdateFailureDensityChart(null, assetTypeString, assetTypeFriendlyString, isCurrentAsset, UnplannedReplace, chartModel, defaults, allUnplannedReplaces);
            chartModel.HasData = true;  // this to force the chart to update
            FailureDensityChart = GenerateChartImageSynch(chartModel, 800, 389.18);     // this chart size was selected too match the other charts            

            // Runs last because it reads UnplannedReplace, which was set above.
            BuildVaryingAndIncreasingCostsList(defaults.CurrencySymbol, defaults.TimeUnitPluralLabel);
        }
        #endregion

        #region properties       
        public string SectionNumber
        {
            get;
            set;
        }

        public int ItemNumber
        {
            get;
            set;
        }

        public Lifespan.LifespanStudy Study
        {
            get;
            set;
        }

        public Lifespan.UnplannedReplace UnplannedReplace
        {
            get;
            set;
        }

        public Image SurvivalChart
        {
            get;
            set;
        }

        public Image FromNewSurvivalChart
        {
            get;
            set;
        }

        public Image HazardChart
        {
            get;
            set;
        }

        public Image FailureDensityChart
        {
            get;
            set;
        }
              
        /// <summary>
        /// Joins the failure mode names with a bare comma. For example, modes A and B give "A,B",
        /// which is passed as the argument of the translated title.
        /// </summary>
        public string InitialFrameTitle
        {
            get => UnplannedReplace != null ? TranslationManager.GetTranslation("Lifespan.UnplannedReplace.IntroducedRisks.FrameTitle", string.Join(",", UnplannedReplace.FailureModesProbabilityDown)) : string.Empty;
        }
        public string RandomFrameTitle
        {
            get => UnplannedReplace != null ? TranslationManager.GetTranslation("Lifespan.UnplannedReplace.RandomRisks.FrameTitle", string.Join(",", UnplannedReplace.FailureModesProbabilityMid)) : string.Empty;
        }

        public string DeteriorationFrameTitle
        {
            get => UnplannedReplace != null ? TranslationManager.GetTranslation("Lifespan.UnplannedReplace.DeteriorationRisks.FrameTitle", string.Join(",", UnplannedReplace.FailureModesProbabilityRight)) : string.Empty;
        }

        
        /// <summary>
        /// Unlike the titles, this does not check UnplannedReplace for null. It yields false only
        /// when no downtime penalty cost is set.
        /// </summary>
        public bool CostsDowntimeUseDefaultRate
        {
            get => UnplannedReplace.DowntimePenaltyCost?.UseDefaultRate ?? false;
        }
        /// <summary>
        /// Section "3" and item 2 give "3.2".
        /// </summary>
        public string SectionSuffix
        {
            get => $"{SectionNumber}.{ItemNumber}";
        }

        public string FailurePatternDescriptionLabel
        {
            get => TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultSummary.FailurePatternURWithName", UnplannedReplace?.DisplayName);
        }

        /// <summary>
        /// Rebuilt from scratch by BuildVaryingAndIncreasingCostsList. It stays empty when there is
        /// no failure pattern or no cost is varying or increasing.
        /// </summary>
        public List<NonLumpSumCostSummary> VaryingOrIncreasingCostsList { get; set; }

        /// <summary>
        /// Collects the four fixed cost groups and one entry per failure mode detailed cost. For
        /// each entry that is varying or increasing, it adds a three-row summary table. Any other
        /// cost type is left out.
        /// </summary>
        private void BuildVaryingAndIncreasingCostsList(string currencySymbol, string timeUnitPluralLabel)
        {
            VaryingOrIncreasingCostsList = new List<NonLumpSumCostSummary>();

            if (UnplannedReplace != null)
            {
                // A detailed cost whose NonFinancialName matches one of these translated labels or
                // another detailed cost's name is listed again under that name.
                var costsDictionary = new List<KeyValuePair<string, BasicCosts>>
                {
                    new (TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts"), UnplannedReplace.DirectCosts),
                    new (TranslationManager.GetTranslation("Stamp.Enum.StampCategory.NonFinancialDowntimeDuration"), UnplannedReplace.DowntimePenaltyCost?.Duration),
                    new (TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.DowntimeRate"), UnplannedReplace.DowntimePenaltyCost?.Rate),
                    new (TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts"), UnplannedReplace.PerOccasionPenaltyCosts)
                };

                // Maps a detailed cost's name to its non-financial unit. If two detailed costs
                // share a name, the later one's unit wins.
                var nonFinancialCostUnits = new Dictionary<string, string>();
                foreach (FailureModeDetailedCost detailedCost in UnplannedReplace.FailureModeDetailedCosts)
                {
                    costsDictionary.Add(new (detailedCost.NonFinancialName, detailedCost.DirectCosts1));
                    nonFinancialCostUnits[detailedCost.NonFinancialName] = detailedCost.NonFinancial?.Unit;
                }

                foreach (var kvp in costsDictionary)
                {
                    var cost = kvp.Value;
                    // An entry whose name matches a detailed cost takes that cost's non-financial
                    // unit, which may be null. Every other entry uses the currency symbol. A fixed
                    // group whose translated label equals a detailed cost name therefore also
                    // takes that unit.
                    var unit = nonFinancialCostUnits.ContainsKey(kvp.Key) ? nonFinancialCostUnits[kvp.Key] : currencySymbol;

                    // Skips groups that are not set. For example, both downtime entries are null
                    // when DowntimePenaltyCost is null.
                    if (cost == null) continue;

                    // Varying is checked first, so a cost flagged as both varying and increasing
                    // is listed only as varying.
                    if (cost.IsVarying)
                    {
                        var nonLumpSumCostSummary = new NonLumpSumCostSummary
                        {
                            Name = kvp.Key,
                            CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Varying"),
                            HeaderLabel = TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol")
                        };
                        // Reads exactly the first three rates as rows, with the time point as the
                        // row header. The cost needs at least three rates, and any later rates are
                        // not shown.
                        nonLumpSumCostSummary.Rows.Add(new CostsRow { Header = cost.VaryingRates[0].TimePoint.ToString(), MinVal = cost.VaryingRates[0].Rate.Min, ExpectedVal = cost.VaryingRates[0].Rate.Expected, MaxVal = cost.VaryingRates[0].Rate.Max, Unit = unit });
                        nonLumpSumCostSummary.Rows.Add(new CostsRow { Header = cost.VaryingRates[1].TimePoint.ToString(), MinVal = cost.VaryingRates[1].Rate.Min, ExpectedVal = cost.VaryingRates[1].Rate.Expected, MaxVal = cost.VaryingRates[1].Rate.Max, Unit = unit });
                        nonLumpSumCostSummary.Rows.Add(new CostsRow { Header = cost.VaryingRates[2].TimePoint.ToString(), MinVal = cost.VaryingRates[2].Rate.Min, ExpectedVal = cost.VaryingRates[2].Rate.Expected, MaxVal = cost.VaryingRates[2].Rate.Max, Unit = unit });

                        VaryingOrIncreasingCostsList.Add(nonLumpSumCostSummary);
                    }
                    else if (cost.IsIncreasing)
                    {
                        var nonLumpSumCostSummary = new NonLumpSumCostSummary
                        {
                            Name = kvp.Key,
                            CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Increasing"),
                            HeaderLabel = timeUnitPluralLabel
                        };
                        
                        nonLumpSumCostSummary.Rows.Add(new CostsRow { Header = cost.IncreasingRates[0].TimePoint.ToString(), MinVal = cost.IncreasingRates[0].Rate.Min, ExpectedVal = cost.IncreasingRates[0].Rate.Expected, MaxVal = cost.IncreasingRates[0].Rate.Max, Unit = unit });
                        nonLumpSumCostSummary.Rows.Add(new CostsRow { Header = cost.IncreasingRates[1].TimePoint.ToString(), MinVal = cost.IncreasingRates[1].Rate.Min, ExpectedVal = cost.IncreasingRates[1].Rate.Expected, MaxVal = cost.IncreasingRates[1].Rate.Max, Unit = unit });
                        nonLumpSumCostSummary.Rows.Add(new CostsRow { Header = cost.IncreasingRates[2].TimePoint.ToString(), MinVal = cost.IncreasingRates[2].Rate.Min, ExpectedVal = cost.IncreasingRates[2].Rate.Expected, MaxVal = cost.IncreasingRates[2].Rate.Max, Unit = unit });
                        
                        VaryingOrIncreasingCostsList.Add(nonLumpSumCostSummary);
                    }
                }
            }            
        }
        #endregion

        #region private fields
        /// <summary>
        /// Kept only so the constructor can pass the whole study's replaces to the failure density
        /// chart.
        /// </summary>
        private ReplaceRestoreCollection<Lifespan.UnplannedReplace> allUnplannedReplaces;
        #endregion
    }
}
