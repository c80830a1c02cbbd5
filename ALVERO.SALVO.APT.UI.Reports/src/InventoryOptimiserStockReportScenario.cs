/*
 * Prepares the data for one scenario in an inventory optimiser stock report. The constructor reads
 * the scenario's study and the decision, then fills the expected results, the detail matrix, the
 * 2D results, the scenario and forecast observations and the key-results summary. ShowSection and
 * ShowItem answer the report layout's queries by section name, and StockFormattingFilters exposes
 * study flags for formatting. The remaining properties build the quantity-discount table, the
 * formatted labels, the numbered bookmarks and the RTF breadcrumbs from study values and
 * translations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using System.Drawing;
using System.Collections.ObjectModel;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Holds the owning scenario and reads its Study on every access, so each flag shows the
    /// study's state when it is queried, not when this object was built.
    /// </summary>
    class StockFormattingFilters
    {
        InventoryOptimiserStockReportScenario scenario;

        public StockFormattingFilters(InventoryOptimiserStockReportScenario scenario)
        {
            this.scenario = scenario;
        }

        public bool ManualDemand {  get { return scenario.Study.DemandType == InventoryOptimiserDemandTypeEnum.Manual; } }
        public bool ManualLeadtime { get { return scenario.Study.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual; } }
        public bool QuantityDiscounts { get { return scenario.Study.HasQuantityDiscounts; } }
    }

    /// <summary>
    /// One band of the quantity-discount table. ToQuantity is a string so that the highest band can
    /// carry the study's own ToPeriod text instead of a computed number.
    /// </summary>
    class VariableCost
    {
        public int FromQuantity { get; set; }
        public string ToQuantity { get; set; }
        public double Cost { get; set; }

        public VariableCost(int fromQuantity, String toQuantity, double cost) {
            FromQuantity = fromQuantity;
            ToQuantity = toQuantity;
            Cost = cost;
        }
    }

    class InventoryOptimiserStockReportScenario : ScenarioReportViewModelBase, IReportDisplayLogic
    {
        public InventoryOptimiserStockReportScenario(ViewModelDefaults defaults, Scenario scenario, InventoryOptimiserDecision invOptDecision, int recordNo = 1) : base(defaults,scenario,recordNo)
        {
            // The study must be an InventoryOptimiserStudy. The as-cast yields null otherwise, and
            // Study.StockResults is dereferenced below without a check.
            this.Study = scenario.Study as InventoryOptimiserStudy;
            this.Decision = invOptDecision;

            // The filters object holds this instance rather than copies of the flags, so it
            // depends on Study being assigned first.
            FormattingFilters = new StockFormattingFilters(this);

            ResultsDetailsManager = new InventoryOptimiserStockResultsDetailsManager(ScenarioDefaults, this.Study);
            this.Results = Study.StockResults.ResultsForTableExpected;

            if (ResultsDetailsManager != null)
            {
                ResultEntryMatrix = ResultsDetailsManager.GetResultDetailMatrix();

                // 2D results exist only for policies other than ReorderCycle. For ReorderCycle,
                // Stock2DResults stays null, which matches Stock2DTableVisible being false for
                // that policy.
                if (Study.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                {
                    Stock2DResults = new InventoryOptimiserStock2DResults(this);
                }
            }
            else
            {
                ResultEntryMatrix = null;
            }

            RecordNo = recordNo;

            // are there any observations?
            var parts = Observation.ProcessRawObservations(Study.GetRawObservations(),
                                                            ScenarioDefaults.CurrencySymbol,
                                                            ScenarioDefaults.TimeUnitPluralLabel,
                                                            ScenarioDefaults.TimeUnitSingularLabel);
            ScenarioObservations = this.ListToStr(parts);
            // The list is created only when there is at least one observation, so it stays null,
            // not empty, when there are none. Elements that are not strings become null entries
            // because of the as-cast.
            if (parts != null && parts.Count() >= 1)
            {
                ScenarioObservationsList = new List<SelectScenarioObervations>();
                foreach (Object observation in parts)
                {
                    ScenarioObservationsList.Add(new SelectScenarioObervations { Observations = observation as string });
                }

            }


            // Decision must be non-null here. Forecast observations are produced only when the
            // decision has a predicted scenario; otherwise ForecastObservations and its list stay
            // null.
            if (Decision.PredictedScenario != null)
            {
                var scenarioForcast = Decision.PredictedScenario;
                var scenarioStudy = scenarioForcast.Study;

                var parts2 = Observation.ProcessRawObservations(Decision.GetForecastObservations(),
                                                                ScenarioDefaults.CurrencySymbol,
                                                                ScenarioDefaults.TimeUnitPluralLabel,
                                                                ScenarioDefaults.TimeUnitSingularLabel);
                ForecastObservations = this.ListToStr(parts2);
                if (parts2 != null && parts2.Count() >= 1)
                {
                    ForecastObservationsList = new List<SelectScenarioObervations>();
                    foreach (Object observation in parts2)
                    {
                        ForecastObservationsList.Add(new SelectScenarioObervations { Observations = observation as string });
                    }

                }

            }



            // The key-results summary table is built from the same study and defaults as the
            // detail matrix.
            KeyResultsManager = new InventoryOptimiserKeyResultsManager(ScenarioDefaults, Study);
            if (KeyResultsManager != null)
            {
                KeyResults = KeyResultsManager.GetKeyResultsSummaryTable();
            }
            else
            {
                KeyResults = null;
            }
        }


        public string ScenarioObservations { get; set; }
        public List<SelectScenarioObervations> ScenarioObservationsList { get; set; }
        public string ForecastObservations { get; set; }
        public List<SelectScenarioObervations> ForecastObservationsList { get; set; }

        public Image ResultsStockStrategyChart { get; set; }
        public Image ResultsCompoundEffectsChart { get; set; }
        public Image DecisionScenarioComparisonChart { get; set; }

        public StockFormattingFilters FormattingFilters { get; set; }
        public InventoryOptimiserDecision Decision { get; set; }
        public InventoryOptimiserStudy Study { get; set; }

        public int RecordNo { get; set; }


        public InventoryOptimiserKeyResultsManager KeyResultsManager { get; set; }
        public ObservableCollection<InventoryOptimiserResultSummaryEntry> KeyResults { get; set; }
        public InventoryOptimiserStockResultsDetailsManager ResultsDetailsManager { get; set; }
        public ObservableCollection<StockDetailResultRow> ResultEntryMatrix { get; set; }
        public List<InventoryOptimiserStockResultEntry> Results { get; set; }
        public List<InventoryOptimiserStockResultEntryBase> SensitivitySummaryResults { get; set; }
        public List<InventoryOptimiserStockResultEntryBase> SensitivityLowestResults { get; set; }
        public List<InventoryOptimiserStockResultEntryBase> SensitivityHighestResults { get; set; }
        public InventoryOptimiserStock2DResults Stock2DResults { get; set; }

        /// <summary>
        /// Takes the Selected value of the detail-matrix row whose Name equals the custom impact
        /// label and appends the unit label. For example, Selected 12 with unit label "hours" gives
        /// "12 hours". The Any check ensures that FirstOrDefault finds a row.
        /// </summary>
        public string SelectedCustomImpact
        {
            get
            {
                if (Study != null && ScenarioDefaults.CustomImpactInUse && ResultEntryMatrix != null && ResultEntryMatrix.Any(x => x.Name == ScenarioDefaults.CustomImpactLabel))
                {
                    return ResultEntryMatrix.FirstOrDefault(x => x.Name == ScenarioDefaults.CustomImpactLabel).Selected.ToString() + " " + ScenarioDefaults.CustomImpactUnitLabel;
                }

                // The result is empty when there is no study, custom impact is off, the matrix is
                // missing or no row carries the label.
                return String.Empty;
            }
        }

        /// <summary>
        /// The two table flags exclude each other by policy type, and both are false until the
        /// study is calculated.
        /// </summary>
        public bool Stock1DTableVisible => Study.IsCalculated && Study.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle;
        public bool Stock2DTableVisible => Study.IsCalculated && Study.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderCycle;

        /// <summary>
        /// Answers the layout's section queries by name. An unrecognised name returns true, so a
        /// misspelt name shows its section instead of hiding it.
        /// </summary>
        public override bool ShowSection(string name)
        {

            switch (name)
            {
                case "Calculated":
                    return Study.IsCalculated;
                case "CustomImpactInUse":
                    return Decision.CustomImpactInUse;

                case "Is1DTable":
                    return Stock1DTableVisible;

                case "Is2DTable":
                    return Stock2DTableVisible;

                case "ManualDemand":
                    return Study.DemandType == InventoryOptimiserDemandTypeEnum.Manual ? true : false;

                case "ManualLeadTime":
                    return Study.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual ? true : false;

                // MinMax counts as having both a reorder level and a reorder target. ReorderLevel
                // alone also has a reorder quantity, and ReorderCycle has only a target.
                case "HasReOrderLevel":
                    return Study.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel ||
                           Study.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.MinMax;

                case "HasReOrderQuantity":
                    return Study.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel;

                case "HasReOrderTarget":
                    return Study.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle ||
                           Study.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.MinMax;

                // The storage rows appear only for positive values; zero or a negative value hides
                // them.
                case "HasStorageSpaceUsed":
                    return Study.StorageCubicMetresPerUnit > 0;

                case "HasContainersUsed":
                    return Study.StorageNumberOfItemsPerContainer > 0;

                // Any value of the target service level, including 0, counts as a constraint; only
                // a null hides the section.
                case "HasConstraints":
                    return Study.TargetServiceLevelPercent.HasValue;

                case "HasResultCurrent":
                    // These result cases dereference ResultsDetailsManager, which the constructor
                    // always assigns.
                    return ResultsDetailsManager.HasDetailsCurrent;

                case "HasResultOptimum":
                    return ResultsDetailsManager.HasDetailsOptimum;

                case "HasResultSelected":
                    return ResultsDetailsManager.HasDetailsSelected;

                case "HasResultPredicted":
                    return ResultsDetailsManager.HasDetailsPredicted;

                case "HasResultTargetServiceLevel":
                    return ResultsDetailsManager.HasDetailsTargetServiceLevel;

                // Unlike the CustomImpactInUse case, this case checks Decision for null first.
                case "ShowResult2":
                    return this.Decision != null && this.Decision.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderCycle;


                default:
                    return true;
            }
        }

        

        /// <summary>
        /// Same idea as ShowSection but returns a Show or Hide value, and unknown names return
        /// Show. Here the reorder items depend on the Decision's settings, while ShowSection reads
        /// the Study's policy type.
        /// </summary>
        public ReportShowSectionEnum ShowItem(string name)
        {
            switch (name)
            {
                case "Result2":
                    if (!Stock2DTableVisible)
                        return ReportShowSectionEnum.Hide;
                    return ReportShowSectionEnum.Show;


                case "ReorderLevel":
                    // The item is hidden only when both conditions hold. For example, a
                    // non-ReorderLevel policy with a Fixed quantity type is still shown.
                    if (Decision.ReorderPolicy != InventoryOptimiserReorderPolicyEnum.ReorderLevel && Decision.ReorderQuantityType != InventoryOptimiserReorderQuantityEnum.Fixed)
                        return ReportShowSectionEnum.Hide;
                    return ReportShowSectionEnum.Show;

                case "ReorderQuantity":
                    if (Decision.ReorderQuantityType != InventoryOptimiserReorderQuantityEnum.Fixed)
                        return ReportShowSectionEnum.Hide;
                    return ReportShowSectionEnum.Show;

                case "TargetLevel":
                    if (Decision.ReorderQuantityType != InventoryOptimiserReorderQuantityEnum.Shortfall)
                        return ReportShowSectionEnum.Hide;
                    return ReportShowSectionEnum.Show;

                case "CustomImpacts":
                    if (!Decision.CustomImpactInUse)
                        return ReportShowSectionEnum.Hide;
                    return ReportShowSectionEnum.Show;

                case "HasConstraints":
                    if (!Study.TargetServiceLevelPercent.HasValue)
                        return ReportShowSectionEnum.Hide;
                    return ReportShowSectionEnum.Show;

                case "HasResultCurrent":
                    if (!ResultsDetailsManager.HasDetailsCurrent)
                        return ReportShowSectionEnum.Hide;
                    return ReportShowSectionEnum.Show;

                case "HasResultOptimum":
                    if (!ResultsDetailsManager.HasDetailsOptimum)
                        return ReportShowSectionEnum.Hide;
                    return ReportShowSectionEnum.Show;

                case "HasResultSelected":
                    if (!ResultsDetailsManager.HasDetailsSelected)
                        return ReportShowSectionEnum.Hide;
                    return ReportShowSectionEnum.Show;

                case "HasResultPredicted":
                    if (!ResultsDetailsManager.HasDetailsPredicted)
                        return ReportShowSectionEnum.Hide;
                    return ReportShowSectionEnum.Show;

                case "HasResultTargetServiceLevel":
                    if (!ResultsDetailsManager.HasDetailsTargetServiceLevel)
                        return ReportShowSectionEnum.Hide;
                    return ReportShowSectionEnum.Show;

                case "ShowResult2":
                    if (this.Decision == null || this.Decision.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                        return ReportShowSectionEnum.Hide;
                    return ReportShowSectionEnum.Show;

                default:
                    return ReportShowSectionEnum.Show;
            }
        }


        #region Report text stuff
        /// <summary>
        /// Cache filled on the first read of QuantityDiscountsTable. Later changes to the study's
        /// bulk costs are not reflected.
        /// </summary>
        private List<VariableCost>
            quantityDiscountsTable;
        public IEnumerable<VariableCost> QuantityDiscountsTable
        {
            get
            {
                // Bands are walked from the highest FromPeriod down, and each band's upper bound
                // is one less than the start of the band above it. For bands starting at 1, 10 and
                // 50: 50 keeps its own ToPeriod, 10 gets "49" and 1 gets "9". When the band above
                // starts at 1, lastTo is 0 and the lower band falls back to its own ToPeriod.
                if (Study.HasQuantityDiscounts && quantityDiscountsTable == null)
                {
                    quantityDiscountsTable = new List<VariableCost>();
                    var lastTo = -1;
                    foreach (var entry in Study.PurchaseBulkCosts.OrderByDescending(r => r.FromPeriod).ToList())
                    {
                        quantityDiscountsTable.Add(new VariableCost(entry.FromPeriod, lastTo > 0 ? lastTo.ToString() : entry.ToPeriod, entry.Value));
                        lastTo = entry.FromPeriod - 1;
                    }
                }
                if (quantityDiscountsTable != null)
                {
                    // The cached list is built in descending order and is returned in ascending
                    // FromQuantity order. The result is null when the study has no quantity
                    // discounts.
                    return quantityDiscountsTable.OrderBy(r => r.FromQuantity);
                }

                return null;
            }
        }

        public string CreatedDateLabel
        {
            get
            {
                // A missing scenario or a missing creation date both give an empty label instead
                // of an exception.
                if (Scenario?.CreatedDate == null)
                {
                    return string.Empty;
                }

                return Scenario.CreatedDate.Value.ToShortDateString();
            }
        }

        public string DemandGrowthFactorPercentLabel => string.Format("+/- {0}{1}", Study.DemandGrowthFactorPercent, TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol"));
        public string PurchasePriceLabel => string.Format("{0} {1} {2}", ScenarioDefaults.CurrencySymbol, Study.PurchasePrice.Expected, TranslationManager.GetTranslation("InventoryOptimiser.Purchasing.Purchase.PerUnit"));
        public string PurchaseInMultiplesOfLabel => string.Format("{0} {1}", Study.PurchaseInMultiplesOf, TranslationManager.GetTranslation("InventoryOptimiser.Purchasing.Purchase.Units"));
        public string NormalDeliveryPriceLabel => string.Format("{0} {1} {2}", ScenarioDefaults.CurrencySymbol, Study.NormalDeliveryPrice, Study.NormalDeliveryPriceType.GetDescriptionLocalised());
        public string CostOfCapitalPercentLabel => string.Format("{0} {1}", Study.CostOfCapitalPercent, TranslationManager.GetTranslation("InventoryOptimiser.HoldingCosts.Holding.PercentagePerYear"));
        /// <summary>
        /// The unit depends on StorageCostIsPercentOfCapitalPerYear: a true flag shows the value as
        /// a percentage per year, a false one as a currency amount per year.
        /// </summary>
        public string StorageCostPerYearLabel => Study.StorageCostIsPercentOfCapitalPerYear ?
            string.Format("{0} {1}", Study.StorageCostPerYear.Expected, TranslationManager.GetTranslation("InventoryOptimiser.HoldingCosts.Holding.PercentagePerYear")) : string.Format("{0} {1} {2}", ScenarioDefaults.CurrencySymbol, Study.StorageCostPerYear.Expected, TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear"));
        public string StorageCubicMPerUnitLabel => string.Format("{0} {1}", Study.StorageCubicMetresPerUnit, TranslationManager.GetTranslation("InventoryOptimiser.HoldingCosts.StorageRequirements.CubicMetresPerUnit"));
        public string StorageNoItemsPerContainerLabel => string.Format("{0} {1} {2}", Study.StorageNumberOfItemsPerContainer, TranslationManager.GetTranslation("InventoryOptimiser.HoldingCosts.StorageRequirements.UnitsPer"), Study.StorageContainerName);
        public string LimitedLifeDepreciationPercentPerYearLabel => string.Format("{0} {1}", Study.LimitedLifeDepreciationPercentPerYear, TranslationManager.GetTranslation("InventoryOptimiser.HoldingCosts.Depreciation.PercentagePerYear"));
        public string ScenarioNameLabel => TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.ScenarioName") + ": " + this.Scenario.Name;

        /// <summary>
        /// Bookmarks are numbered under section 3 by the scenario number. For example,
        /// ScenarioNumber 2 gives "3.2 &lt;scenario name label&gt;: &lt;name&gt;", and the
        /// purchasing bookmark becomes "3.2.4 &lt;title&gt;".
        /// </summary>
        public string ScenarioNameBookmark => $"3.{ScenarioNumber} {TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.ScenarioName")}: {this.Scenario.Name}";

        public string ScenarioDefBookmark => $"3.{ScenarioNumber}.1 {TranslationManager.GetTranslation("NoteTitle.Scenario_Header")}";
        public string DemandBookmark => $"3.{ScenarioNumber}.2 {TranslationManager.GetTranslation("InventoryOptimiserStoryboard.Demand.Title")}";
        public string ConsequencesBookmark => $"3.{ScenarioNumber}.3 {TranslationManager.GetTranslation("InventoryOptimiser.DetailReport.ConsequencesOfUnavailability.Title")}";
        public string PurchasingBookmark => $"3.{ScenarioNumber}.4 {TranslationManager.GetTranslation("InventoryOptimiserStoryboard.Purchasing.Title")}";
        public string HoldingCostsBookmark => $"3.{ScenarioNumber}.5 {TranslationManager.GetTranslation("InventoryOptimiserStoryboard.HoldingCosts.Title")}";
        public string ScenarioResultsBookmark => $"3.{ScenarioNumber}.6 {TranslationManager.GetTranslation("InventoryOptimiser.ReportCommon.ScenarioResults.Title")}";
        public string ScenarioObservationsBookmark => $"3.{ScenarioNumber}.6.1 {TranslationManager.GetTranslation("InventoryOptimiser.ReportCommon.ScenarioObservations.Title")}";


        /// <summary>
        /// Each breadcrumb wraps the scenario bookmark and one section bookmark in the RTF prefix,
        /// middle and suffix fragments, separated by " &gt; ".
        /// </summary>
        public string ScenarioDefBreadcrumbRTF => $"{BreadcrumbRTFPrefix}{ScenarioNameBookmark}{BreadcrumbRTFMiddle2} >  {ScenarioDefBookmark}{BreadcrumbRTFSuffix}";
        public string DemandBreadcrumbRTF => $"{BreadcrumbRTFPrefix}{ScenarioNameBookmark}{BreadcrumbRTFMiddle2} >  {DemandBookmark}{BreadcrumbRTFSuffix}";
        public string ConsequencesBreadcrumbRTF => $"{BreadcrumbRTFPrefix}{ScenarioNameBookmark}{BreadcrumbRTFMiddle2} >  {ConsequencesBookmark}{BreadcrumbRTFSuffix}";
        public string PurchasingBreadcrumbRTF => $"{BreadcrumbRTFPrefix}{ScenarioNameBookmark}{BreadcrumbRTFMiddle2} >  {PurchasingBookmark}{BreadcrumbRTFSuffix}";
        public string HoldingCostsBreadcrumbRTF => $"{BreadcrumbRTFPrefix}{ScenarioNameBookmark}{BreadcrumbRTFMiddle2} >  {HoldingCostsBookmark}{BreadcrumbRTFSuffix}";
        public string ScenarioResultsBreadcrumbRTF => $"{BreadcrumbRTFPrefix}{ScenarioNameBookmark}{BreadcrumbRTFMiddle2} >  {ScenarioResultsBookmark}{BreadcrumbRTFSuffix}";
        /// <summary>
        /// The observations breadcrumb has three levels: scenario, then results, then observations.
        /// Middle1 separates the first pair and Middle2 the second.
        /// </summary>
        public string ScenarioObservationsBreadcrumbRTF => $"{BreadcrumbRTFPrefix}{ScenarioNameBookmark}{BreadcrumbRTFMiddle1} >  {ScenarioResultsBookmark}{BreadcrumbRTFMiddle2} >  {ScenarioObservationsBookmark}{BreadcrumbRTFSuffix}";

        #endregion
    }
}
