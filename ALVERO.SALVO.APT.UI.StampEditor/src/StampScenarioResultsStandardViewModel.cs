/*
 * Builds the chart data for one selected scenario result, split into three side-by-side datasets
 * per period: financial budget categories, direct/indirect subtotals and planned/unplanned
 * subtotals. Construction, scenario swaps, scenario property changes, defaults updates, totals
 * updates, the adaptor's objective-horizon flag and changes to SelectedResult all call
 * RefreshResult. RefreshResult checks that the assembled plan exists, is assembled and calculated,
 * and that a result is selected. It then picks discount factors and a period range and calls
 * BuildChartRow for every period and category. BuildChartRow reads one Actual entry from the
 * assembled or optimised results, and GetGroup hands back a cached, coloured series group for that
 * result and category. The remaining classes are plain row and group containers bound by the
 * charts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Media;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class StampScenarioResultsStandardViewModel : StampResultsBaseVM
    {
        /// <summary>
        /// Backing field for SelectedResult; writes should go through the property so the chart is
        /// rebuilt.
        /// </summary>
        private StampResult selectedResult;
        /// <summary>
        /// Lazily built cache for StampResults; set to null when the scenario changes so that the
        /// next read rebuilds it from the new scenario.
        /// </summary>
        private ObservableCollection<StampResult> stampResults;

        /// <summary>
        /// Free memory explicitely
        /// </summary>
        public override void Dispose()
        {
            // Unsubscribes before the base teardown, so an adaptor that outlives this view model
            // no longer calls RefreshResult on it.
            stampStoryboardAdaptor.PropertyChanged -= StampStoryboardAdaptor_PropertyChanged;

            base.Dispose();

            if (stampResults != null)
            {
                stampResults.Clear();
                stampResults = null;
            }

            // Goes through the setter, so a previously non-null selection triggers one more
            // RefreshResult; with SelectedResult now null, that call only sets IsEnabled to false.
            SelectedResult = null;
        }

        #region Constructor

        /// <summary>
        /// The base constructor runs first and sets up the controller, filters and adaptor that
        /// this body relies on; the adaptor subscription comes last, after the first refresh.
        /// </summary>
        public StampScenarioResultsStandardViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM, StampStoryboardAdaptor adaptor, bool isScenarioLevel = false) : base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, isScenarioLevel)
        {
            // Reading StampResults builds the cached two-entry list from SelectedScenario on first
            // access.
            if (StampResults?.Any() == true)
            {
                // Index 0 is the assembled result, so it becomes the default selection; the setter
                // already refreshes when the value changes.
                this.SelectedResult = this.StampResults[0];
            }
            
            // Covers the cases where the setter did not run, such as no results or an unchanged
            // selection, so IsEnabled and the graphs always reflect the current state after
            // construction.
            RefreshResult();

            stampStoryboardAdaptor.PropertyChanged += StampStoryboardAdaptor_PropertyChanged;
        }

        /// <summary>
        /// Only UseObjectiveHorizon is handled because it moves the last plotted period; other
        /// adaptor properties leave the chart alone.
        /// </summary>
        private void StampStoryboardAdaptor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case StampStoryboardAdaptor.PropertyNames.UseObjectiveHorizon:
                    RefreshResult();
                    break;
            }
        }

        #endregion Contructor

        #region StampResultsBaseVM implementation

        /// <summary>
        /// The base handler runs first so any state it updates is in place before the rebuild.
        /// </summary>
        public override void ScenarioPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ScenarioPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                // A changed result or plan name can change which plan BuildChartRow matches by
                // ResultName, so the graphs are rebuilt.
                case nameof(StampScenario.StampResult):
                case "PlanName":
                    RefreshResult();
                    break;
            }

        }

        /// <summary>
        /// A defaults change can alter the currency symbol used in the axis label, so the chart is
        /// regenerated after the base update.
        /// </summary>
        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();

            RefreshResult();
        }

        /// <summary>
        /// Drops the cached result list so it is rebuilt from the new scenario. The change
        /// notification and the first-result selection happen only when a scenario is present,
        /// because the StampResults getter reads members of SelectedScenario. The final
        /// RefreshResult runs in every case, including when the setter skipped because the
        /// selection did not change.
        /// </summary>
        public override void ScenarioChanged(StampScenario oldScenario)
        {
            base.ScenarioChanged(oldScenario);

            stampResults = null;
            if (this.SelectedScenario != null)
            {
                OnPropertyChanged(nameof(this.StampResults));

                if (StampResults?.Any() == true)
                {
                    this.SelectedResult = this.StampResults[0];
                }
            }

            RefreshResult();
        }

        /// <summary>
        /// Triggered when the totals are updated.
        /// This will always happen when totals are calculated as well as when the period view settings have changed.
        /// </summary>
        public override void TotalsChanged(bool fullRefresh)
        {
            // Totals recalculation or period view changes alter the figures and the period range,
            // so the full chart set is rebuilt.
            base.TotalsChanged(fullRefresh);

            RefreshResult();
        }

        #endregion StampResultsBaseVM implementation

        #region Properties

        /// <summary>
        /// The result currently selected in the view
        /// </summary>
        public StampResult SelectedResult
        {
            get { return selectedResult; }
            set
            {
                // Assigning the same value does nothing, which avoids a redundant chart rebuild.
                if (selectedResult != value)
                {
                    selectedResult = value;
                    OnPropertyChanged(nameof(SelectedResult));       // shouldn't really be needed
                    RefreshResult();
                }
            }
        }

        public ObservableCollection<StampResult> StampResults
        {
            get
            {
                // The list always gets two entries, the assembled result first and then the
                // scenario's own result, and it is reused until ScenarioChanged clears the field.
                if (stampResults == null)
                {
                    // select the two (at most) accumulated results to be used.
                    // do it manually for efficiency reasons 
                    stampResults = new ObservableCollection<StampResult>()
                        { SelectedScenario.StampAssembledResult, SelectedScenario.StampResult };
                }
                return stampResults;
            }
        }

        /// <summary>
        /// Set only by RefreshResult; as an auto-property it raises no notification itself, so
        /// RefreshResult raises it by hand.
        /// </summary>
        public string GraphYAxisLabel
        {
            get;
            set;
        }
        /// <summary>
        /// Chart data for the financial budget categories. RefreshResult replaces the instance on
        /// each run instead of clearing it, and bindings pick up the new collection through the
        /// notification raised afterwards.
        /// </summary>
        public MTObservableCollection<GraphRowSideBySide> GraphData
        {
            get;
            set;
        }

        /// <summary>
        /// Chart data for the planned/unplanned subtotal categories, rebuilt the same way as
        /// GraphData.
        /// </summary>
        public MTObservableCollection<GraphRowSideBySide> GraphDataPU
        {
            get;
            set;
        }


        /// <summary>
        /// Chart data for the direct/indirect subtotal categories, rebuilt the same way as
        /// GraphData.
        /// </summary>
        public MTObservableCollection<GraphRowSideBySide> GraphDataDI
        {
            get;
            set;
        }


        #endregion Properties

        #region Private functions

        /// <summary>
        /// Rebuilds all three chart datasets and the axis label from the current selection, filter
        /// and plan state. It is the single refresh path used by every trigger in this class.
        /// </summary>
        public void RefreshResult()
        {
            // Leaves early without touching the existing collections when the plan is missing, not
            // yet assembled, not yet calculated or no result is selected; the view is only
            // disabled.
            if (this?.ScenarioResultsController?.AssembledPlan == null ||
                !this.ScenarioResultsController.AssembledPlan.IsAssembled ||
                !this.ScenarioResultsController.AssembledPlan.IsCalculated ||
                this.SelectedResult == null)
            {
                IsEnabled = false;
                return;
            }
            IsEnabled = true;

            // Discounted factors are used only when discounted values are shown and cumulative
            // values are not. For example, discounted on and cumulative on still gives the
            // undiscounted factors.
            var discountFactors = (FilterTotalsVM.ResultFilter.ShowDiscountedValues && !FilterTotalsVM.ResultFilter.ShowCumulativeValues ?
                                   ScenarioResultsController.AssembledPlan.Objective.DiscountFactors :
                                   ScenarioResultsController.AssembledPlan.Objective.UndiscountedFactors);

            // The " NPV" suffix follows ShowDiscountedValues alone, so it appears even when the
            // cumulative setting caused undiscounted factors to be chosen above.
            var valueLabel = CurrencySymbol + (FilterTotalsVM.ResultFilter.ShowDiscountedValues ? " NPV" : "");

            // The label is built as the translated text, then the currency symbol with the
            // optional NPV suffix, then a closing parenthesis.
            GraphYAxisLabel = TranslationManager.GetTranslation("Stamp.ScenarioResultsStandard.TotalBusinessImpact") + valueLabel + ")";

            // Fresh collections each run, so rows from the previous selection or period range
            // never carry over.
            GraphData = new MTObservableCollection<GraphRowSideBySide>();
            GraphDataPU = new MTObservableCollection<GraphRowSideBySide>();
            GraphDataDI = new MTObservableCollection<GraphRowSideBySide>();

            int firstPeriod = 0;
            int lastPeriod = 0;
            int discountPeriodFromIndex = 0;
            int discountPeriodToIndex = 0;

            // get the details
            ScenarioResultsController.ResultFilter.GetPeriodParameters(SelectedStampDecision, out firstPeriod, out lastPeriod,
                                                                       out discountPeriodFromIndex, out discountPeriodToIndex);

            // override the ending period if the settings tell us to
            firstPeriod = 0;
            // The first period from the filter is discarded and forced to 0 on the line above.
            // lastPeriod is an exclusive bound; with the objective horizon it is capped at
            // MaxForecastPeriods, so an objective period of 40 against a cap of 30 plots periods 0
            // to 29. Otherwise the filter's last period is kept.
            lastPeriod = (UseObjectiveHorizon)
                         ? Math.Min(SelectedStampDecision.PlanningObjectivePeriod, StampConstants.MaxForecastPeriods)
                         : lastPeriod;

            // One group cache per dataset, so each chart gets its own series objects and the same
            // category reuses one coloured group across all periods.
            var groupsA = new List<SideBySideSeriesGroup>();
            var groupsDI = new List<SideBySideSeriesGroup>();
            var groupsPU = new List<SideBySideSeriesGroup>();

            // discountFactors is indexed by period, so it must hold at least lastPeriod entries.
            // If lastPeriod is 0 or less, no rows are added, but the empty collections are still
            // published below.
            for (int thisPeriod = firstPeriod; thisPeriod < lastPeriod; thisPeriod++)
            {
                // Periods are labelled by number; this label is the category axis value shared by
                // every row of the period.
                var periodName = SelectedStampDecision.GetPeriodName(thisPeriod, PeriodDisplayTypeEnum.PeriodNumber);
                // the mainline categories (financial budgets)
                foreach (var category in StampObjective.c_allFinancialBudgetCategories)
                {
                    // Every period gets a row for every budget category, including categories with
                    // no result entry, which are plotted as zero.
                    BuildChartRow(GraphData, groupsA, thisPeriod, periodName, StampCategoryTypeGroupEnum.FinancialBudget, (int)category, discountFactors[thisPeriod]);
                }

                // the direct / indirect categories
                foreach (var category in StampObjective.c_allFinancialSubTotalCategoriesDirectIndirect)
                {
                    // Same pattern for the direct/indirect subtotals, writing into GraphDataDI
                    // with its own group cache.
                    BuildChartRow(GraphDataDI, groupsDI, thisPeriod, periodName, StampCategoryTypeGroupEnum.FinancialSubTotalDirectIndirect, (int)category, discountFactors[thisPeriod]);
                }

                // the planned/unplanned categories
                foreach (var category in StampObjective.c_allFinancialSubTotalCategoriesPlannedUnplanned)
                {
                    // Same pattern for the planned/unplanned subtotals, writing into GraphDataPU
                    // with its own group cache.
                    BuildChartRow(GraphDataPU, groupsPU, thisPeriod, periodName, StampCategoryTypeGroupEnum.FinancialSubTotalPlanDowntime, (int)category, discountFactors[thisPeriod]);
                }
            }

            // raise the property changed ones all together
            OnPropertyChanged(nameof(GraphYAxisLabel));
            // Notifications are raised only after every collection is fully populated, together
            // with the label on the previous line, so bindings never see a half-built dataset.
            OnPropertyChanged(nameof(GraphData));
            OnPropertyChanged(nameof(GraphDataPU));
            OnPropertyChanged(nameof(GraphDataDI));

            return;
        }

        /// <summary>
        /// Adds one row for one period and category. It chooses the result set whose plan
        /// ResultName matches the selected result, takes the first Actual entry for that period and
        /// category, and scales the undiscounted amount by the given factor. The series group comes
        /// from GetGroup, keyed by result name and category description.
        /// </summary>
        private void BuildChartRow(IList<GraphRowSideBySide> graphData, List<SideBySideSeriesGroup> knownGroupsA, int periodNumber, string periodName, StampCategoryTypeGroupEnum financialGroup, int categoryId, decimal discountFactor)
        {
            StampPlanResultEntry resultEntry = null;
            // The assembled plan is checked first, so when both plans carry the same name the
            // assembled results win; if neither name matches, resultEntry stays null.
            if (ScenarioResultsController?.AssembledPlan.ResultName == this.SelectedResult.ResultName)
            {
                resultEntry = ScenarioResultsController?.AssembledResults.Where(r => r.PeriodNumber == periodNumber && (int)r.Category == categoryId && r.MetricId == (int)PeriodMetricTypeEnum.Actual)
                                                                        .FirstOrDefault();
            }
            else if (ScenarioResultsController?.OptimisedPlan.ResultName == this.SelectedResult.ResultName)
            {
                // Same filter as the assembled branch, taken from the optimised result set;
                // duplicates beyond the first match are ignored.
                resultEntry = ScenarioResultsController?.OptimisedResults.Where(r => r.PeriodNumber == periodNumber && (int)r.Category == categoryId && r.MetricId == (int)PeriodMetricTypeEnum.Actual)
                                                                         .FirstOrDefault();
            }

            // Always asks for the main palette. The series title is the selected result's name, so
            // all categories of one result share a SeriesGroupName.
            var gA = GetGroup(SelectedResult.ResultName, knownGroupsA, financialGroup, categoryId, false);
            if (resultEntry == null)
            {
                // A missing entry is plotted as 0.0 rather than left null, so every period keeps a
                // slot for every category.
                graphData.Add(new GraphRowSideBySide(gA, periodName, 0.0));
            }
            else
            {
                // The decimal product is converted to double before HybridRound; for example, an
                // undiscounted amount of 1000 with a factor of 0.9 yields 900 before rounding.
                graphData.Add(new GraphRowSideBySide(gA, periodName, MathTools.HybridRound((double)(resultEntry.AmountUndiscounted * discountFactor), 4, 0)));
            }
            return;
        }

        /// <summary>
        /// Returns the cached group for a title and category, or creates and caches one with a
        /// colour. The localised category description serves as both stacked element and legend
        /// name. Two categories whose descriptions are identical resolve to the same group.
        /// </summary>
        private SideBySideSeriesGroup GetGroup(string title, List<SideBySideSeriesGroup> knownGroups, StampCategoryTypeGroupEnum financialGroup, int categoryId, bool altColour)
        {
            // Stays empty for a financial group not handled below, and that empty text then
            // becomes the lookup key and the legend name.
            var desc = "";
            switch (financialGroup)
            {
                case StampCategoryTypeGroupEnum.FinancialBudget:
                    desc = StampBusiness.GetBudgetLabel((StampCategoryFinancialBudgetEnum)categoryId);
                    break;
                case StampCategoryTypeGroupEnum.FinancialSubTotalDirectIndirect:
                    desc = ((StampCategoryDirectIndirectEnum)categoryId).GetDescriptionLocalised();
                    break;
                case StampCategoryTypeGroupEnum.FinancialSubTotalPlanDowntime:
                    desc = ((StampCategoryPlannedUnplannedEnum)categoryId).GetDescriptionLocalised();
                    break;
            }

            // Groups are identified by the pair of series title and description, not by category
            // id.
            var retVal = knownGroups.FirstOrDefault(g => g.SeriesGroupName == title && g.StackedElement == desc);
            if (retVal == null)
            {
                SolidColorBrush col = null;
                retVal = new SideBySideSeriesGroup(title, desc, desc);
                // The main palette applies when altColour is false; the else branch gives each
                // category a second colour so two results can be told apart side by side.
                if (!altColour)
                {
                    switch (financialGroup)
                    {
                        case StampCategoryTypeGroupEnum.FinancialBudget:
                            switch ((StampCategoryFinancialBudgetEnum)categoryId)
                            {
                                case StampCategoryFinancialBudgetEnum.TotalEconomicImpact:
                                    col = Brushes.DarkMagenta;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalBasic:
                                    col = Brushes.MediumBlue;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalLostMarginGain:
                                    col = Brushes.Red;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalOffsetMarginGain:
                                    col = Brushes.DeepSkyBlue;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalDirectCost:
                                    col = Brushes.Orange;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalIndirectCosts:
                                    col = Brushes.Sienna;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalIntangibles:
                                    col = Brushes.Olive;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalPlanned:
                                    col = Brushes.Green;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalUnplanned:
                                    col = Brushes.LightPink;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalDnsMargin:
                                    col = Brushes.Brown;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalTakeOrPay:
                                    col = Brushes.LightGreen;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalLostCommodityMargin:
                                    col = Brushes.DarkGray;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalOffsetCommodityMargin:
                                    col = Brushes.DeepPink;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalCostOfCapital:
                                    col = Brushes.LightGray;
                                    break;
                            }
                            break;
                        case StampCategoryTypeGroupEnum.FinancialSubTotalDirectIndirect:
                            switch ((StampCategoryDirectIndirectEnum)categoryId)
                            {
                                case StampCategoryDirectIndirectEnum.SubTotalDirectMargin:
                                    col = Brushes.Teal;
                                    break;
                                case StampCategoryDirectIndirectEnum.SubTotalOperatingCost:
                                    col = Brushes.DarkRed;
                                    break;
                                case StampCategoryDirectIndirectEnum.SubTotalAssetMaintenance:
                                    col = Brushes.LightSalmon;
                                    break;
                            }
                            break;
                        case StampCategoryTypeGroupEnum.FinancialSubTotalPlanDowntime:
                            switch ((StampCategoryPlannedUnplannedEnum)categoryId)
                            {
                                case StampCategoryPlannedUnplannedEnum.SubTotalPlanned:
                                    col = Brushes.Gold;
                                    break;
                                case StampCategoryPlannedUnplannedEnum.SubTotalUnplanned:
                                    col = Brushes.Aqua;
                                    break;
                                case StampCategoryPlannedUnplannedEnum.SubTotalHSE:
                                    col = Brushes.LightSalmon;
                                    break;
                                case StampCategoryPlannedUnplannedEnum.SubTotalOtherCosts:
                                    col = Brushes.Silver;
                                    break;
                            }
                            break;
                    }
                }
                else
                {
                    switch (financialGroup)
                    {
                        case StampCategoryTypeGroupEnum.FinancialBudget:
                            switch ((StampCategoryFinancialBudgetEnum)categoryId)
                            {
                                case StampCategoryFinancialBudgetEnum.TotalEconomicImpact:
                                    col = Brushes.Indigo;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalBasic:
                                    col = Brushes.Navy;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalLostMarginGain:
                                    col = Brushes.OrangeRed;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalOffsetMarginGain:
                                    col = Brushes.SkyBlue;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalDirectCost:
                                    col = Brushes.DarkOrange;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalIndirectCosts:
                                    col = Brushes.Chocolate;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalIntangibles:
                                    col = Brushes.DarkKhaki;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalPlanned:
                                    col = Brushes.DarkGreen;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalUnplanned:
                                    col = Brushes.Pink;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalDnsMargin:
                                    col = Brushes.SandyBrown;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalTakeOrPay:
                                    col = Brushes.ForestGreen;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalLostCommodityMargin:
                                    col = Brushes.DarkSlateGray;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalOffsetCommodityMargin:
                                    col = Brushes.IndianRed;
                                    break;
                                case StampCategoryFinancialBudgetEnum.TotalCostOfCapital:
                                    col = Brushes.Silver;
                                    break;
                            }
                            break;
                        case StampCategoryTypeGroupEnum.FinancialSubTotalDirectIndirect:
                            switch ((StampCategoryDirectIndirectEnum)categoryId)
                            {
                                case StampCategoryDirectIndirectEnum.SubTotalDirectMargin:
                                    col = Brushes.Goldenrod;
                                    break;
                                case StampCategoryDirectIndirectEnum.SubTotalOperatingCost:
                                    col = Brushes.DarkTurquoise;
                                    break;
                                case StampCategoryDirectIndirectEnum.SubTotalAssetMaintenance:
                                    col = Brushes.DarkSalmon;
                                    break;
                            }
                            break;
                        case StampCategoryTypeGroupEnum.FinancialSubTotalPlanDowntime:
                            switch ((StampCategoryPlannedUnplannedEnum)categoryId)
                            {
                                case StampCategoryPlannedUnplannedEnum.SubTotalPlanned:
                                    col = Brushes.Goldenrod;
                                    break;
                                case StampCategoryPlannedUnplannedEnum.SubTotalUnplanned:
                                    col = Brushes.DarkTurquoise;
                                    break;
                                case StampCategoryPlannedUnplannedEnum.SubTotalHSE:
                                    col = Brushes.DarkSalmon;
                                    break;
                                case StampCategoryPlannedUnplannedEnum.SubTotalOtherCosts:
                                    col = Brushes.Gray;
                                    break;
                            }
                            break;
                    }
                }

                // A category not listed in the palette switches gets a null brush, as the
                // constructor already sets.
                retVal.ColourBrush = col;

                // Caching here means later periods for the same result and category return this
                // same instance and colour.
                knownGroups.Add(retVal);
            }

            return retVal;
        }

        #endregion Private functions

        #region Public Functions

        /// <summary>
        /// Custom numeric format with the currency symbol as a literal prefix and grouped whole
        /// numbers, so 1234567.8 displays as the symbol followed by 1,234,568. Note it reads
        /// Defaults.CurrencySymbol, while RefreshResult uses the base CurrencySymbol property.
        /// </summary>
        public string CurrencyFormat
        {
            get
            {
                return Defaults.CurrencySymbol + "#,0";
            }
        }
        /// <summary>
        /// Returns {S} and {V:#,0} as literal tokens in the string, with the currency symbol placed
        /// between them.
        /// </summary>
        public string LabelPattern
        {
            get
            {
                return "{S} " + Defaults.CurrencySymbol + "{V:#,0}";
            }
        }

        /// <summary>
        /// Prefixes the translated word for total to the same currency and value token pattern as
        /// LabelPattern.
        /// </summary>
        public string TotalPattern
        {
            get
            {
                return TranslationManager.GetTranslation("General.Misc.Fragments.Total") + " " + Defaults.CurrencySymbol + "{V:#,0}";
            }
        }
        #endregion Public Functions
    }

    #region GraphData classes

    /// <summary>
    /// Information about how the series in our chart should be colour coded / grouped for the
    /// side by side comparison view
    /// </summary>
    public class SideBySideSeriesGroup
    {
        /// <summary>
        /// ColourBrush starts null and is filled in by GetGroup once the category's colour is
        /// known.
        /// </summary>
        public SideBySideSeriesGroup(string seriesGroupName, string stackedElement, string legendName)
        {
            this.SeriesGroupName = seriesGroupName;
            this.StackedElement = stackedElement;
            this.LegendName = legendName;
            this.ColourBrush = null;
        }

        /// <summary>
        /// Together with StackedElement, this forms the key GetGroup uses to reuse an existing
        /// group.
        /// </summary>
        public string SeriesGroupName { get; set; }
        public string StackedElement { get; set; }
        public string LegendName { get; set; }
        public SolidColorBrush ColourBrush { get; set; }
        public override string ToString()
        {
            // Falls back to an empty string so any display that shows a group through ToString
            // never prints a null.
            return LegendName == null ? "" : LegendName;
        }
    }

    /// <summary>
    /// This class is one row of the Data to be used in the bar/pie chart(s) 
    /// </summary>
    public class GraphRowSideBySide
    {
        /// <summary>
        /// Amount is nullable, but BuildChartRow always supplies a number, using 0.0 when no entry
        /// was found.
        /// </summary>
        public GraphRowSideBySide(SideBySideSeriesGroup seriesGroup, string period, double? amount)
        {
            this.Series = seriesGroup;
            this.Period = period;
            this.Amount = amount;
        }

        public SideBySideSeriesGroup Series { get; set; }
        public string Period { get; set; }
        public double? Amount { get; set; }
    }

    /// <summary>
    /// This class is one row of the Data to be used in the bar/pie chart(s)
    /// 
    /// To use the coloured legend facility the data collection containing classs being serialised
    /// for graphical display must have a property called "Group".
    /// 
    /// For colour allocation purposes this is used as the group hence this class must be decorated
    /// with the Group property!!!
    /// 
    /// </summary>
    public class GraphRow
    {
        /// <summary>
        /// Colour is optional and defaults to null when the caller gives none.
        /// </summary>
        public GraphRow(string period, string group, double? amount, string colour = null)
        {
            this.Period = period;
            this.Group = group;
            this.Amount = amount;
            this.Colour = colour;
        }

        public string Period { get; set; }
        public string Group { get; set; }
        public string Colour { get; set; }
        public double? Amount { get; set; }

        public override string ToString()
        {
            // Debugging text: the period prefixed with P, the group in quotes, the value and the
            // colour.
            return string.Format("P{0} - Group '{1}' V={2} (Col={3}", Period, Group, Amount, Colour);
        }
    }

    /// <summary>
    /// This class is one row of the Data to be used in the bar/pie chart(s)
    /// 
    /// To use the coloured legend facility the data collection containing classs being serialised
    /// for graphical display must have a property called "Group".
    /// 
    /// For colour allocation purposes this is used as the group hence this class must be decorated
    /// with the Group property!!!
    /// 
    /// </summary>
    public class StackRow
    {
        /// <summary>
        /// Amount is a non-nullable double here, unlike the nullable amount in the other row types.
        /// </summary>
        public StackRow(string period, string grade, double amount)
        {
            this.Period = period;
            this.Grade = grade;
            this.Amount = amount;
        }

        public string Period { get; set; }
        public string Grade { get; set; }
        public double Amount { get; set; }
    }
    /// <summary>
    /// This class is one row of the Data to be used in the scatter chart (two value axis).
    /// 
    /// To use the coloured legend facility the data collection containing classs being serialised
    /// for graphical display must have a property called "Group".
    /// 
    /// For colour allocation purposes this is used as the group hence this class must be decorated
    /// with the Group property!!!
    /// 
    /// </summary>
    public class GraphRowXY
    {
        /// <summary>
        /// Holds a pair of numeric coordinates labelled by period, for a chart with two value axes.
        /// </summary>
        public GraphRowXY(string period, double x, double y)
        {
            this.Period = period;
            this.X = x;
            this.Y = y;
        }
        public string Period { get; set; }
        public double X { get; set; }
        public double Y { get; set; }

        public override string ToString()
        {
            // Debugging text showing the period followed by both coordinates.
            return string.Format("{0} x:{1} y:{2}", Period, X, Y);
        }
    }
    #endregion GraphData classes
}
