/*
 * Builds one report section for an unplanned-replace item of a maintenance study. The constructor
 * stores the study, the item and the study's whole replace collection. It then renders survival,
 * hazard and failure-density charts into 895×350 images and fills the list of varying or
 * increasing costs, so these are fixed at construction unless their properties are set again. The
 * titles, suffix and labels are computed on each read from the current UnplannedReplace; when it
 * is null they give empty text, false, or pass a null name to the translation.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.Reports
{
    class MaintenanceReportUnplannedReplace : ReportElementViewModelBase
    {
        public string SectionNumber { get; set; }

        public int ScenarioNumber { get; set; }

        public int ItemNumber { get; set; }

        private ReplaceRestoreCollection<MaintenanceUnplannedReplace> allUnplannedReplaces;

        /// <summary>
        /// Study, UnplannedReplace and allUnplannedReplaces must be assigned before the chart calls
        /// below, because those calls read the fields rather than the parameters.
        /// </summary>
        public MaintenanceReportUnplannedReplace(MaintenanceStudy study, MaintenanceUnplannedReplace ur, ReplaceRestoreCollection<MaintenanceUnplannedReplace> allStudyReplaces, ViewModelDefaults defaults, int scenarioNumber, string sectionNumber, int itemNumber)
        {
            this.ScenarioNumber = scenarioNumber;
            this.ItemNumber = itemNumber;

            this.Study = study;
            this.UnplannedReplace = ur;
            this.allUnplannedReplaces = allStudyReplaces;
            this.SectionNumber = sectionNumber;

            // Each chart follows the same steps: create a named ChartViewModel, set
            // ModeForCopyOrSaveAs, fill it from the study and item with a null first argument,
            // mark HasData, then render it synchronously to an image.
            var survivalVM = new ChartViewModel("Survival");
            survivalVM.ModeForCopyOrSaveAs = true;
            MaintenanceCharts.UpdateSurvivalChart(null, this.Study, this.UnplannedReplace, survivalVM, defaults);
            survivalVM.HasData = true;
            this.SurvivalChart = GenerateChartImageSynch(survivalVM, 895, 350);

            var hazardVM = new ChartViewModel("Hazard");
            hazardVM.ModeForCopyOrSaveAs = true;
            MaintenanceCharts.UpdateHazardChart(null, this.Study, this.UnplannedReplace, hazardVM, defaults);
            hazardVM.HasData = true;
            this.HazardChart = GenerateChartImageSynch(hazardVM, 895, 350);

            var failDensityVM = new ChartViewModel("FailureDensity");
            failDensityVM.ModeForCopyOrSaveAs = true;
            // Only the failure-density chart is given the collection of all the study's unplanned
            // replaces as well as this item.
            MaintenanceCharts.UpdateFailureDensityChart(null, this.Study, this.UnplannedReplace, failDensityVM, defaults, allUnplannedReplaces);
            failDensityVM.HasData = true;
            this.FailureDensityChart = GenerateChartImageSynch(failDensityVM, 895, 350);

            // Runs last, after UnplannedReplace is set. The currency symbol becomes the default
            // row unit and the plural time-unit label heads increasing-cost tables.
            BuildVaryingAndIncreasingCostsList(defaults.CurrencySymbol, defaults.TimeUnitPluralLabel);
        }

        public MaintenanceStudy Study { get; set; }

        public MaintenanceUnplannedReplace UnplannedReplace { get; set; }


        #region Charts

        public System.Drawing.Image SurvivalChart { get; set; }

        public System.Drawing.Image HazardChart { get; set; }

        public System.Drawing.Image FailureDensityChart { get; set; }

        #endregion

        #region Tables

        public string InitialFrameTitle
        {
            get
            {
                // The failure modes are joined with a bare comma and passed as the translation's
                // argument, so modes A and B give "A,B" inside the title.
                return (this.UnplannedReplace != null) ? TranslationManager.GetTranslation("Maintenance.UnplannedReplace.IntroducedRisks.FrameTitle", string.Join(",", this.UnplannedReplace.FailureModesProbabilityDown)) : string.Empty;
            }
        }

        public string RandomFrameTitle
        {
            get
            {
                return (this.UnplannedReplace != null) ? TranslationManager.GetTranslation("Maintenance.UnplannedReplace.RandomRisks.FrameTitle", string.Join(",", this.UnplannedReplace.FailureModesProbabilityMid)) : string.Empty;
            }
        }

        public string DeteriorationFrameTitle
        {
            get
            {
                return (this.UnplannedReplace != null) ? TranslationManager.GetTranslation("Maintenance.UnplannedReplace.DeteriorationRisks.FrameTitle", string.Join(",", this.UnplannedReplace.FailureModesProbabilityRight)) : string.Empty;
            }
        }

        public bool CostsDowntimeUseDefaultRate
        {
            get
            {
                // Gives false when either the item or its downtime penalty cost is null.
                return this.UnplannedReplace?.DowntimePenaltyCost?.UseDefaultRate ?? false;
            }
        }

        /// <summary>
        /// For example, SectionNumber "4.2" and ItemNumber 3 give "4.2.3".
        /// </summary>
        public string SectionSuffix { get { return $"{this.SectionNumber}.{this.ItemNumber}"; }}

        public string FailurePatternDescriptionLabel => TranslationManager.GetTranslation("Maintenance.ReportCommon.FailureModes.FailurePatternCRWithName", this.UnplannedReplace?.DisplayName);


        public List<NonLumpSumCostSummary> VaryingOrIncreasingCostsList { get; set; }

        /// <summary>
        /// Gathers four fixed cost entries plus one entry for each failure mode's detailed cost. It
        /// then adds a summary for each non-null cost that is varying or increasing, built from the
        /// first three rate points. Other cost kinds are left out, and each listed cost must hold
        /// at least three rates.
        /// </summary>
        private void BuildVaryingAndIncreasingCostsList(string currencySymbol, string timeUnitPluralLabel)
        {
            // Replaced on each call and left empty when there is no item.
            this.VaryingOrIncreasingCostsList = new List<NonLumpSumCostSummary>();

            if (this.UnplannedReplace != null)
            {
                // The downtime duration and rate can be null through the null-conditional access;
                // the null check in the loop below skips them.
                var costs =
                    new List<KeyValuePair<string, BasicCosts>>()
                    {
                        new (TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts"), this.UnplannedReplace.DirectCosts),
                        new (TranslationManager.GetTranslation("Stamp.Enum.StampCategory.NonFinancialDowntimeDuration"), this.UnplannedReplace.DowntimePenaltyCost?.Duration),
                        new (TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.DowntimeRate"), this.UnplannedReplace.DowntimePenaltyCost?.Rate),
                        new (TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts"), this.UnplannedReplace.PerOccasionPenaltyCosts),
                    };

                var unitsByNFName = new Dictionary<string, string>();
                // Two failure modes with the same NonFinancialName, or one named like a translated
                // label above, are each listed under that name.
                foreach (var fmc in this.UnplannedReplace.FailureModeDetailedCosts)
                {
                    costs.Add(new (fmc.NonFinancialName, fmc.DirectCosts1));
                    // Each name is mapped to its unit, and a later entry with the same name
                    // overwrites an earlier one. A mode whose NonFinancial is null still stores
                    // its name, so its rows get a null unit rather than the currency symbol.
                    unitsByNFName[fmc.NonFinancialName] = fmc.NonFinancial?.Unit;
                }

                foreach (var cost in costs)
                {
                    var c = cost.Value;
                    // Only names recorded from failure modes use their own unit. The four fixed
                    // entries fall back to the currency symbol, so a DirectCosts row shows that
                    // symbol.
                    var unit = unitsByNFName.ContainsKey(cost.Key) ? unitsByNFName[cost.Key] : currencySymbol;

                    if (c != null)
                    {
                        // Varying is tested before increasing, so a cost flagged as both appears
                        // once, as varying.
                        if (c.IsVarying)
                        {
                            // Varying tables are headed with the translated percent symbol, and
                            // each row header is the rate's TimePoint as text.
                            var nlc = new NonLumpSumCostSummary() { Name = cost.Key, CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Varying"), HeaderLabel = TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol") };
                            nlc.Rows.Add(new CostsRow() { Header = c.VaryingRates[0].TimePoint.ToString(), MinVal = c.VaryingRates[0].Rate.Min, ExpectedVal = c.VaryingRates[0].Rate.Expected, MaxVal = c.VaryingRates[0].Rate.Max, Unit = unit });
                            nlc.Rows.Add(new CostsRow() { Header = c.VaryingRates[1].TimePoint.ToString(), MinVal = c.VaryingRates[1].Rate.Min, ExpectedVal = c.VaryingRates[1].Rate.Expected, MaxVal = c.VaryingRates[1].Rate.Max, Unit = unit });
                            nlc.Rows.Add(new CostsRow() { Header = c.VaryingRates[2].TimePoint.ToString(), MinVal = c.VaryingRates[2].Rate.Min, ExpectedVal = c.VaryingRates[2].Rate.Expected, MaxVal = c.VaryingRates[2].Rate.Max, Unit = unit });

                            this.VaryingOrIncreasingCostsList.Add(nlc);
                        }
                        else if (c.IsIncreasing)
                        {
                            // Increasing tables are headed with the plural time-unit label instead
                            // of the percent symbol.
                            var nlc = new NonLumpSumCostSummary() { Name = cost.Key, CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Increasing"), HeaderLabel = timeUnitPluralLabel };
                            nlc.Rows.Add(new CostsRow() { Header = c.IncreasingRates[0].TimePoint.ToString(), MinVal = c.IncreasingRates[0].Rate.Min, ExpectedVal = c.IncreasingRates[0].Rate.Expected, MaxVal = c.IncreasingRates[0].Rate.Max, Unit = unit });
                            nlc.Rows.Add(new CostsRow() { Header = c.IncreasingRates[1].TimePoint.ToString(), MinVal = c.IncreasingRates[1].Rate.Min, ExpectedVal = c.IncreasingRates[1].Rate.Expected, MaxVal = c.IncreasingRates[1].Rate.Max, Unit = unit });
                            nlc.Rows.Add(new CostsRow() { Header = c.IncreasingRates[2].TimePoint.ToString(), MinVal = c.IncreasingRates[2].Rate.Min, ExpectedVal = c.IncreasingRates[2].Rate.Expected, MaxVal = c.IncreasingRates[2].Rate.Max, Unit = unit });

                            this.VaryingOrIncreasingCostsList.Add(nlc);
                        }
                    }           
                }
            }            
        }

        #endregion
    }
}
