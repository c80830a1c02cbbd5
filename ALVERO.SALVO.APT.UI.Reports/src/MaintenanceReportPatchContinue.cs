using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using System.Windows.Controls;
using System.Drawing;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Class that produces the text and all the component parts describing a single patch and continue element in maintenance
    /// </summary>
    class MaintenanceReportPatchContinue : ReportElementViewModelBase, IReportDisplayLogic
    {
        /// <summary>
        /// The section number in the final report, used for the appropriate heading and generating the subsection numbers of each patch and continue
        /// </summary>
        public string SectionNumber { get; set; }
        /// <summary>
        /// references the scenario number in this report (if only one scenario included all sorts of section suppressions apply
        /// </summary>
        public int ScenarioNumber { get; set; }
        /// <summary>
        /// References the number of the itme within a subsection in this report (used to add letter if more that one Patch and Continue applies)
        /// </summary>
        public int ItemNumber { get; set; }

        /// <summary>
        /// Allows the patch and continue item to say which section to produce of the report text, mainly using stuff in translations files
        /// All are shown - by example shown, but empty if underyling structure is not by example, same for by periods
        /// </summary>
        public override bool ShowSection(string name)
        {
            // Anything other than Show, including Hide, suppresses the section.
            return ShowItem(name) == ReportShowSectionEnum.Show;
        }

        /// <summary>
        /// Determines which section should be illustrated - could have explaining section removed if they aren't used, or just hidden
        /// </summary>
        /// <param name="name">Nmem of teh section as specified in report</param>
        /// <returns>How to deal with the section</returns>
        public ReportShowSectionEnum ShowItem(string name)
        {
            // Only these three names depend on the patch and continue; any other name is always
            // shown.
            switch (name)
            {
                // PatchContinue is dereferenced with no null check, so the item must be built with
                // a non-null pc before sections are queried.
                case "ByExample":
                    return PatchContinue.ContinueFailureType == ContinueFailuresType.ByExample ? ReportShowSectionEnum.Show : ReportShowSectionEnum.Hide;
                case "ByPeriods":
                    return PatchContinue.ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods ? ReportShowSectionEnum.Show : ReportShowSectionEnum.Hide;
                // The NotStraightLine section appears only when the failure pattern is not a
                // straight line.
                case "NotStraightLine":
                    return !PatchContinue.StraightLine ? ReportShowSectionEnum.Show : ReportShowSectionEnum.Hide;
            }
            return ReportShowSectionEnum.Show;
        }

        /// <summary>
        /// The title for the Initial Failures section on the frame on the report page
        /// </summary>
        public string InitialFrameTitle
        {
            get
            {
                // Each title falls back to an empty string when no patch and continue is set.
                if (PatchContinue != null)
                {
                    return TranslationManager.GetTranslation(
                        "Maintenance.PatchContinues.InitialFailures.FrameTitle", string.Join(",", PatchContinue.FailureModesProbabilityDown));
                }

                return string.Empty;
            }
        }
        /// <summary>
        /// title for the By example results section
        /// </summary>
        public string ByExampleFrameTitle
        {
            get
            {
                if (PatchContinue != null)
                {
                    return TranslationManager.GetTranslation(
                        "Maintenance.PatchContinues.ByExampleRates.FrameTitle", string.Join(",", PatchContinue.FailureModesProbabilityMidOrRight));
                }

                return string.Empty;
            }
        }
        /// <summary>
        /// Title to be displayed for the By Periods section
        /// </summary>
        public string ByPeriodsFrameTitle
        {
            get
            {
                if (PatchContinue != null)
                {
                    return TranslationManager.GetTranslation(
                        "Maintenance.PatchContinues.ByPeriods.FrameTitle", string.Join(",", PatchContinue.FailureModesProbabilityMidOrRight));
                }

                return string.Empty;
            }
        }
        /// <summary>
        /// full hierarchy reference for section to be displayed
        /// </summary>
        public string SectionSuffix => $"{SectionNumber}.{ItemNumber}";

        /// <summary>
        /// Initial chart showing Patch and continue intervals for the patch and continue normal distribution if applicable
        /// </summary>
        public System.Drawing.Image PCChart { get; set; }
        /// <summary>
        /// Item to write in the appropriate boxes on the Initial failures page.
        /// </summary>
        public List<NonLumpSumCostSummary> VaryingOrIncreasingCostsList { get; set; }
        /// <summary>
        /// constructor
        /// </summary>
        public MaintenanceReportPatchContinue(MaintenanceStudy study, MaintenancePatchContinue pc, ViewModelDefaults defaults, int scenarioNumber, string sectionNumber, int itemNumber)
        {
            // Fields are assigned before the chart is built, because the chart update and the cost
            // list both read Study and PatchContinue.
            ScenarioNumber = scenarioNumber;
            ItemNumber = itemNumber;
            PatchContinue = pc;
            Study = study;
            SectionNumber = sectionNumber;
            var patchContinueChartVM = new ChartViewModel("PC");
            // Copy/save mode is set before the chart is filled and rendered to an image.
            patchContinueChartVM.ModeForCopyOrSaveAs = true;
            // The chart is filled synchronously here; setting HasData afterwards marks it as ready
            // for rendering.
            ScenarioEditor.MaintenanceCharts.UpdatePatchContinueChart(null, Study, PatchContinue, patchContinueChartVM, defaults);
            patchContinueChartVM.HasData = true;
            // The chart is rendered once, at 650 x 400, when the item is constructed.
            PCChart = GenerateChartImageSynch(patchContinueChartVM, 650, 400);
            // The cost list is built last, using currency and plural time labels from the
            // defaults.
            BuildVaryingAndIncreasingCostsList(defaults.CurrencySymbol, defaults.TimeUnitPluralLabel);
        }
        /// <summary>
        /// Study associated with the calculated scenario - needed to produce hybrid duration if costs by distribution
        /// </summary>
        public MaintenanceStudy Study { get; set; }
        /// <summary>
        /// The patch and conitnue of intrest
        /// </summary>
        public MaintenancePatchContinue PatchContinue { get; set; }

        /// <summary>
        /// Description for section about failure patterns
        /// </summary>
        public string FailurePatternDescriptionLabel => TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultSummary.FailurePatternPCWithName", PatchContinue.DisplayName);

        /// <summary>
        /// True if the downtime cost is copied from scenario (and shouldnt be listed in the user defined costs - which would be 0)
        /// </summary>
        public bool CostsDowntimeUseDefaultRate => PatchContinue.DowntimePenaltyCost?.UseDefaultRate ?? false;

        /// <summary>
        /// Produces the lists of varying, increasing and user defined costs for the patch and continue, for display in the relevant text boxes of the results page
        /// </summary>
        void BuildVaryingAndIncreasingCostsList(string currencySymbol, string timeUnitPluralLabel)
        {
            // The list is always non-null, even when there is no patch and continue or none of its
            // costs are varying or increasing.
            VaryingOrIncreasingCostsList = new List<NonLumpSumCostSummary>();
            if (PatchContinue != null)
            {

                // The fixed entries come first, so their tables precede the non-financial ones in
                // the report; a null cost (for example, no downtime penalty) is skipped below.
                var NonLumpSums = new List<KeyValuePair<string, BasicCosts>>
                {
                    new (TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts"), PatchContinue.DirectCosts),
                    new (TranslationManager.GetTranslation("Stamp.Enum.StampCategory.NonFinancialDowntimeDuration"), PatchContinue.DowntimePenaltyCost?.Duration),
                    new (TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.DowntimeRate"), PatchContinue.DowntimePenaltyCost?.Rate),
                    new (TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts"), PatchContinue.PerOccasionPenaltyCosts)
                    };
                var NonLumpUnits = new Dictionary<string, string>();
                // Each non-financial is listed by name; a repeated name, or one that matches a
                // fixed label, is listed again and keeps a single unit entry.
                foreach (var nf in PatchContinue.FailureModeDetailedCosts) // add all varying non financial into the two lists
                {
                    NonLumpSums.Add(new (nf.NonFinancialName, nf.DirectCosts1));
                    // Only non-financial entries get their own unit; the fixed costs fall back to
                    // the currency symbol below.
                    NonLumpUnits[nf.NonFinancialName] = nf.NonFinancial?.Unit;
                }
                foreach (var NonLumpSum in NonLumpSums)
                {
                    var value = NonLumpSum.Value;
                    // The unit comes from the NonLumpUnits dictionary when the key is a
                    // non-financial name, even if that unit is null; otherwise the currency symbol
                    // is used.
                    string unit = NonLumpUnits.ContainsKey(NonLumpSum.Key) ? NonLumpUnits[NonLumpSum.Key] : currencySymbol;
                    if (value != null)
                    {
                        // A cost that is both varying and increasing is listed only as varying.
                        // Lump-sum costs, which are neither, produce no table.
                        if (value.IsVarying)
                        {
                            // Varying tables head their rows with a percent symbol, so each time
                            // point is read as a percentage.
                            var c = new NonLumpSumCostSummary()
                            {
                                Name = NonLumpSum.Key,
                                CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Varying"),
                                HeaderLabel = TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol")
                            };
                            // Exactly three rate points are read; fewer would throw, and any
                            // beyond the third are not shown.
                            c.Rows.Add(new CostsRow()
                            {
                                Header = value.VaryingRates[0].TimePoint.ToString(),
                                MinVal = value.VaryingRates[0].Rate.Min,
                                ExpectedVal = value.VaryingRates[0].Rate.Expected,
                                MaxVal = value.VaryingRates[0].Rate.Max,
                                Unit = unit
                            });
                            c.Rows.Add(new CostsRow()
                            {
                                Header = value.VaryingRates[1].TimePoint.ToString(),
                                MinVal = value.VaryingRates[1].Rate.Min,
                                ExpectedVal = value.VaryingRates[1].Rate.Expected,
                                MaxVal = value.VaryingRates[1].Rate.Max,
                                Unit = unit
                            });
                            c.Rows.Add(new CostsRow()
                            {
                                Header = value.VaryingRates[2].TimePoint.ToString(),
                                MinVal = value.VaryingRates[2].Rate.Min,
                                ExpectedVal = value.VaryingRates[2].Rate.Expected,
                                MaxVal = value.VaryingRates[2].Rate.Max,
                                Unit = unit
                            });
                            VaryingOrIncreasingCostsList.Add(c);
                        }
                        else if (value.IsIncreasing)
                        {
                            // Increasing tables head their rows with the plural time unit, since
                            // their points are times.
                            var c = new NonLumpSumCostSummary()
                            {
                                Name = NonLumpSum.Key,
                                CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Increasing"),
                                HeaderLabel = timeUnitPluralLabel
                            };
                            // As with varying costs, the first three increasing points are always
                            // read and no others.
                            c.Rows.Add(new CostsRow()
                            {
                                Header = value.IncreasingRates[0].TimePoint.ToString(),
                                MinVal = value.IncreasingRates[0].Rate.Min,
                                ExpectedVal = value.IncreasingRates[0].Rate.Expected,
                                MaxVal = value.IncreasingRates[0].Rate.Max,
                                Unit = unit
                            });
                            c.Rows.Add(new CostsRow()
                            {
                                Header = value.IncreasingRates[1].TimePoint.ToString(),
                                MinVal = value.IncreasingRates[1].Rate.Min,
                                ExpectedVal = value.IncreasingRates[1].Rate.Expected,
                                MaxVal = value.IncreasingRates[1].Rate.Max,
                                Unit = unit
                            });
                            c.Rows.Add(new CostsRow()
                            {
                                Header = value.IncreasingRates[2].TimePoint.ToString(),
                                MinVal = value.IncreasingRates[2].Rate.Min,
                                ExpectedVal = value.IncreasingRates[2].Rate.Expected,
                                MaxVal = value.IncreasingRates[2].Rate.Max,
                                Unit = unit
                            });
                            VaryingOrIncreasingCostsList.Add(c);
                        }
                    }
                }
            }

        }
    }
}
