/*
 * Builds the conclusion page for one decision. It fills a banded grid with one row per assembled
 * plan result of each scenario, with columns for cost categories, constraints, objectives and
 * non-financial metrics, and it draws two charts from those rows. BuildMatrix works out the column
 * layout first and fills the index-to-category dictionaries that GetSummaryRow then reads, so
 * columns must always be built before rows. It rebuilds the whole grid and then calls
 * RefreshChart, which rebuilds only the chart series from the current rows. Changes to the totals
 * filter, the results controller, the decision's currency, a plan's IsCalculated flag and the
 * Refresh command all start a rebuild, while ticking a row only redraws the charts. Dispose
 * detaches those handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Grid;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// View model for the storyboard conclusion page. The defaults, unit of work and page instance
    /// are passed straight to StoryBoardViewModel.
    /// </summary>
    public class StampConclusionViewModel : StoryBoardViewModel
    {
        #region Clean Up

        /// <summary>
        /// Detaches the handlers attached in the constructor, GetSummaryRow, AddPlanToTable and the
        /// SelectedStampDecision setter, so the controller, filter, plans and rows no longer hold
        /// this view model through their event lists.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            if (adaptor != null && adaptor.ScenarioResultsController != null)
            {
                adaptor.ScenarioResultsController.PropertyChanged -= ScenarioResultsController_PropertyChanged;
                adaptor = null;
            }

            if (filterTotalsVM != null)
            {
                filterTotalsVM.PropertyChanged -= FilterTotalsVM_PropertyChanged;
                filterTotalsVM.Dispose();
                filterTotalsVM = null;
            }

            if (SelectedStampDecision != null)
            {
                // The handler is removed from both results of every scenario, whether or not a row
                // was built for it; for a standard event, removing a handler that was never added
                // does nothing.
                foreach (StampScenario s in SelectedStampDecision.Scenarios)
                {
                    s.StampAssembledResult.PropertyChanged -= Plan_PropertyChanged;
                    s.StampResult.PropertyChanged -= Plan_PropertyChanged;
                }
            }

            if (Source != null)
            {
                // Rows are unhooked before they are cleared, so a late IncludeInChart change
                // cannot call RefreshChart on a disposed view model.
                foreach (StampConclusionRow row in Source)
                {
                    row.PropertyChanged -= Row_PropertyChanged;
                }

                Source.Clear();
                Source = null;
            }

            // This assignment goes through the property rather than the field, so the setter also
            // removes selectedStampDecision_PropertyChanged from the decision.
            SelectedStampDecision = null;
        }

        #endregion

        #region Ctor

        /// <summary>
        /// stampDecision must not be null and must offer at least one category, because
        /// UICategoryList reads SelectedStampDecision.AllCategories and indexes [0]. Each expense
        /// label that StampDefaults marks as in use is given a chart colour name. The same colour
        /// literals are repeated in AddPlanToChart, so a colour change has to be made in both
        /// places.
        /// </summary>
        public StampConclusionViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision stampDecision, StampEditorViewModel stampEditorViewModel, StampStoryboardAdaptor adaptor)
            : base(defaults, uow, pageInstance)
        {
            if (DefaultManager.StampDefaults.CapExLabelInUse)
            {
                SeriesColours.AddIfNotPresent(DefaultManager.StampDefaults.CapExLabel, "DarkMagenta");
            }

            if (DefaultManager.StampDefaults.OpExLabelInUse)
            {
                SeriesColours.AddIfNotPresent(DefaultManager.StampDefaults.OpExLabel, "MediumBlue");
            }

            if (DefaultManager.StampDefaults.RiskExLabelInUse)
            {
                SeriesColours.AddIfNotPresent(DefaultManager.StampDefaults.RiskExLabel, "Red");
            }

            if (DefaultManager.StampDefaults.OtherExLabelInUse)
            {
                SeriesColours.AddIfNotPresent(DefaultManager.StampDefaults.OtherExLabel, "DeepSkyBlue");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabel1InUse)
            {
                SeriesColours.AddIfNotPresent(DefaultManager.StampDefaults.OtherExpenseLabel1, "Orange");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabel2InUse)
            {
                SeriesColours.AddIfNotPresent(DefaultManager.StampDefaults.OtherExpenseLabel2, "Sienna");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabel3InUse)
            {
                SeriesColours.AddIfNotPresent(DefaultManager.StampDefaults.OtherExpenseLabel3, "Olive");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4))
            {
                SeriesColours.AddIfNotPresent(DefaultManager.StampDefaults.OtherExpenseLabelN(4), "Green");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5))
            {
                SeriesColours.AddIfNotPresent(DefaultManager.StampDefaults.OtherExpenseLabelN(5), "LightPink");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6))
            {
                SeriesColours.AddIfNotPresent(DefaultManager.StampDefaults.OtherExpenseLabelN(6), "Brown");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7))
            {
                SeriesColours.AddIfNotPresent(DefaultManager.StampDefaults.OtherExpenseLabelN(7), "LightGreen");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8))
            {
                SeriesColours.AddIfNotPresent(DefaultManager.StampDefaults.OtherExpenseLabelN(8), "DarkGray");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9))
            {
                SeriesColours.AddIfNotPresent(DefaultManager.StampDefaults.OtherExpenseLabelN(9), "DeepPink");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10))
            {
                SeriesColours.AddIfNotPresent(DefaultManager.StampDefaults.OtherExpenseLabelN(10), "LightGray");
            }

            // The order of these assignments matters. The decision field must be set before the
            // filter view model is created from selectedStampDecision. FilterTotalsVM and
            // SelectedUICategory must both exist before BuildMatrix reads them.
            this.adaptor = adaptor;
            StampEditorVM = stampEditorViewModel;
            SelectedStampDecision = stampDecision;
            adaptor.ScenarioResultsController.PropertyChanged += ScenarioResultsController_PropertyChanged;

            // The filter view model is owned by this instance and is disposed in Dispose.
            filterTotalsVM = new StampScenarioResultsTotalsFilterViewModel(defaults, uow, selectedStampDecision, true);
            FilterTotalsVM.PropertyChanged += FilterTotalsVM_PropertyChanged;

            // The setter also runs RefreshChart. Source is still null at this point, so only the
            // axis labels and empty chart collections are produced.
            SelectedUICategory = UICategoryList?[0];

            // BuildMatrix ends by calling RefreshChart, so both the grid and the charts are filled
            // when the constructor returns.
            BuildMatrix();
        }

        /// <summary>
        /// Only these three filter properties trigger a full rebuild. Each of them changes the
        /// category set, the discounting or the accumulation, so the column headers and the row
        /// values change too.
        /// </summary>
        private void FilterTotalsVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ResultFilters":
                case "ShowDiscountedValues":
                case "ShowCumulativeValues":
                    BuildMatrix();
                    break;
            }
        }

        /// <summary>
        /// Both refresh notifications from the results controller start a full rebuild. Any other
        /// property change from the controller is ignored.
        /// </summary>
        private void ScenarioResultsController_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "TotalsRefreshed":
                case "TotalsRefreshedFull":
                    BuildMatrix();
                    break;
            }
        }

        #endregion

        #region Properties

        private StampScenarioResultsTotalsFilterViewModel filterTotalsVM;
        private StampStoryboardAdaptor adaptor;
        public StampEditorViewModel StampEditorVM { get; set; }

        /// <summary>
        /// Holds the category of the selected UI category. The SelectedUICategory setter keeps it
        /// up to date, and AddPlanToChart reads it for the category comparison chart.
        /// </summary>
        private StampCategoryEnum CategoryType = StampCategoryEnum.CapEx;
        /// <summary>
        /// Maps a label to a colour name. Only the constructor fills it, and only for labels that
        /// are in use.
        /// </summary>
        public Dictionary<string, string> SeriesColours = new Dictionary<string, string>();
        private StampDecision selectedStampDecision;
        /// <summary>
        /// Maps a column index n to the rule whose GetPlanAmount fills ConstraintValues[n] (and,
        /// for the next dictionary, ObjectiveValues[n]). Because the fields are readonly,
        /// BuildMatrix clears them instead of replacing them.
        /// </summary>
        private readonly Dictionary<int, StampRule> constraintCategories = new Dictionary<int, StampRule>();
        private readonly Dictionary<int, StampRule> objectiveCategories = new Dictionary<int, StampRule>();
        /// <summary>
        /// This is the decision's own filter, which supplies the categories and the period range.
        /// The discounted flag is read from FilterTotalsVM.ResultFilter, which is a separate
        /// filter.
        /// </summary>
        public StampResultFilter ResultFilter => selectedStampDecision?.ResultFilter;

        public StampScenarioResultsTotalsFilterViewModel FilterTotalsVM => filterTotalsVM;

        /// <summary>
        /// The setter moves the currency handler from the old decision to the new one. It does not
        /// rebuild the grid itself.
        /// </summary>
        public StampDecision SelectedStampDecision
        {
            get => selectedStampDecision;
            set
            {
                if (selectedStampDecision != null)
                {
                    selectedStampDecision.PropertyChanged -= selectedStampDecision_PropertyChanged;
                }

                selectedStampDecision = value;

                if (value != null)
                {
                    selectedStampDecision.PropertyChanged += selectedStampDecision_PropertyChanged;
                }

                OnPropertyChanged("SelectedStampDecision");
            }
        }

        /// <summary>
        /// Only a change of currency symbol is handled. The selection falls back to the first
        /// category so that the unit-dependent labels are raised again, and then the grid is
        /// rebuilt.
        /// </summary>
        protected void selectedStampDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "DefaultCurrencySymbol":
                    SelectedUICategory = UICategoryList?[0];
                    BuildMatrix();
                    RefreshChart();
                    break;
            }
        }

        protected ALVERODelegateCommand refreshCommand;
        public ICommand RefreshCommand
        {
            get
            {
                // The command is created on first read, using StampEditorVM.MainVM, so
                // StampEditorVM must already be set when a binding first asks for the command.
                refreshCommand ??= new ALVERODelegateCommand(StampEditorVM.MainVM, true, RefreshExecute, RefreshCanExecute);

                return refreshCommand;
            }
        }

        public bool RefreshCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Forcing the rebuild skips the 500-item work bank limit in BuildMatrix, so large
        /// decisions are only tabulated on request.
        /// </summary>
        private void RefreshExecute()
        {
            BuildMatrix(true);
        }

        /// <summary>
        /// Reads SelectedUICategory directly, so it needs a selection. The SelectedUICategory
        /// setter raises this property when the selection changes.
        /// </summary>
        public string ScenarioCategoryComparisonGraphTitle => TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison") + ": " + SelectedUICategory.DisplayNameFull;

        public ObservableCollection<StampCategoryItem> UICategoryList => SelectedStampDecision.AllCategories;
        private int MetricId;
        private StampCategoryItem selectedUICategory;
        /// <summary>
        /// A null value is ignored and the previous selection stays. Any non-null value, even the
        /// item already selected, redraws the charts and raises the properties that depend on the
        /// currency or unit.
        /// </summary>
        public StampCategoryItem SelectedUICategory
        {
            get => selectedUICategory;

            set
            {
                if (value != null)
                {
                    selectedUICategory = value;
                    CategoryType = selectedUICategory.Category;
                    MetricId = selectedUICategory.MetricId;
                    RefreshChart();
                    OnPropertyChanged("CurrentCurrencySymbol");
                    OnPropertyChanged("CurrencyFormat");
                    OnPropertyChanged("LabelPattern");
                    OnPropertyChanged("ScenarioCategoryComparisonGraphTitle");
                }
            }
        }

        /// <summary>
        /// BuildMatrix replaces these collections with new ones rather than clearing them. Bound
        /// views see the new collections through the OnPropertyChanged calls at the end of
        /// BuildMatrix.
        /// </summary>
        public MTObservableCollection<StampConclusionRow> Source { get; private set; }
        public MTObservableCollection<DynamicGridColumn> Columns { get; private set; }
        public MTObservableCollection<DynamicGridBand> Bands { get; private set; }
        public MTObservableCollection<DynamicGridSummary> TotalSummary { get; private set; }
        public MTObservableCollection<DynamicGridSummary> GroupSummary { get; private set; }
        /// <summary>
        /// categories maps a column index n to the StampCategoryEnum behind
        /// ScenarioCategoryValues[n]. nfCategories maps n to the metric id behind
        /// ScenarioNFCategoryValues[n]. Both are recreated on each BuildMatrix call.
        /// </summary>
        private Dictionary<int, StampCategoryEnum> categories;
        private Dictionary<int, int> nfCategories;

        /// <summary>
        /// RefreshChart replaces both collections each time it runs.
        /// </summary>
        public MTObservableCollection<GraphRow> GraphDataScenarioComparison { get; set; }
        public MTObservableCollection<GraphRow> GraphDataScenarioCategoryComparison { get; set; }

        public string GraphYAxisLabel { get; set; }
        public string GraphYAxisLabelCategory { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the grid in a fixed order: it records the rows the user unticked, creates new
        /// collections, builds the bands and columns while filling the index dictionaries, then
        /// adds the rows and finally raises the change notifications and refreshes the charts.
        /// </summary>
        private void BuildMatrix(bool force = false)
        {
            categories = new Dictionary<int, StampCategoryEnum>();
            nfCategories = new Dictionary<int, int>();

            // Unticked rows are remembered by their StampResult reference. If the user untick's
            // scenario B's assembled result and then changes a filter, the new row for that same
            // result object starts unticked again.
            List<StampResult> altered = new List<StampResult>();

            if (Source?.Any() == true)
            {
                foreach (StampConclusionRow row in Source.Where(r => r.IncludeInChart == false))
                {
                    altered.Add(row.Plan);
                }
            }

            // The new collections are created before the null check, so with no decision the empty
            // collections are kept and the method returns at once.
            Source = new MTObservableCollection<StampConclusionRow>();
            Bands = new MTObservableCollection<DynamicGridBand>();
            Columns = new MTObservableCollection<DynamicGridColumn>();

            if (SelectedStampDecision == null)
            {
                return;
            }

            // Finds the largest WorkBankItems count over all scenarios. With counts of 120 and 650
            // the maximum is 650, so no rows or columns are built unless the rebuild is forced.
            // The notifications and RefreshChart below still run, which leaves the grid and charts
            // empty.
            int maxWorkBankItems = 0;
            foreach (StampScenario s in SelectedStampDecision.Scenarios)
            {
                if (s.WorkBankItems.Count() > maxWorkBankItems)
                {
                    maxWorkBankItems = s.WorkBankItems.Count();
                }
            }
            if (maxWorkBankItems <= 500 || force)
            {
                // When discounted values are shown the suffix " NPV" is added, so "£" becomes "£
                // NPV". The result is used in the Total header and in every financial category
                // header.
                string currency = FilterTotalsVM.ResultFilter.ShowDiscountedValues ? CurrencySymbol + " NPV" : CurrencySymbol;
                string currentCurrency = FilterTotalsVM.ResultFilter.ShowDiscountedValues ? CurrentCurrencySymbol + " NPV" : CurrentCurrencySymbol;
                if (String.IsNullOrWhiteSpace(CurrentCurrencySymbol))
                {
                    currentCurrency = string.Empty;
                }

                DynamicGridBand band;
                DynamicGridColumn column;

                // Scenario
                band = new DynamicGridBand() { Header = TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.Scenario") };
                // Field names are property paths on StampConclusionRow, and "Scenario.Name" and
                // "Plan.IsUnconstrainedPlan" are nested paths. In this band only the
                // IncludeInChart column leaves CanEdit at its default.
                column = new DynamicGridColumn
                {
                    Header = TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.IncludeInGraph"),
                    FieldName = "IncludeInChart",
                    Settings = DynamicGridColumnTypeEnum.Default,
                    Width = 100
                };
                band.ChildColumns.Add(column);

                column = new DynamicGridColumn
                {
                    Header = TranslationManager.GetTranslation("General.Misc.Fragments.Name"),
                    FieldName = "Scenario.Name",
                    Settings = DynamicGridColumnTypeEnum.Default,
                    CanEdit = false
                };
                band.ChildColumns.Add(column);

                column = new DynamicGridColumn
                {
                    Header = TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.Title"),
                    FieldName = "Title",
                    Settings = DynamicGridColumnTypeEnum.Default,
                    CanEdit = false
                };
                band.ChildColumns.Add(column);

                column = new DynamicGridColumn
                {
                    Header = TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.UnconstrainedOptimal"),
                    FieldName = "Plan.IsUnconstrainedPlan",
                    Settings = DynamicGridColumnTypeEnum.Default,
                    CanEdit = false
                };
                band.ChildColumns.Add(column);

                // The Total column shows the sum of the fourteen expense fields that GetSummaryRow
                // calculates. The currency suffix in its header shows whether those values are
                // discounted.
                column = new DynamicGridColumn
                {
                    Header = TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.TotalBusinessImpact") + " (" + currency + ")",
                    FieldName = "Total",
                    Settings = DynamicGridColumnTypeEnum.Number,
                    CanEdit = false
                };
                band.ChildColumns.Add(column);

                Bands.Add(band);

                // Constraints and Objectives
                band = new DynamicGridBand() { Header = TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.ContraintsAndObjectives") };

                // The pass or fail flags come straight from the plan result in GetSummaryRow, and
                // a missing flag counts as met.
                column = new DynamicGridColumn
                {
                    Header = TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.MeetConstraint"),
                    FieldName = "MeetsConstraints",
                    Settings = DynamicGridColumnTypeEnum.Default,
                    CanEdit = false
                };
                band.ChildColumns.Add(column);

                column = new DynamicGridColumn
                {
                    Header = TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.MeetObjective"),
                    FieldName = "MeetsObjectives",
                    Settings = DynamicGridColumnTypeEnum.Default,
                    CanEdit = false
                };
                band.ChildColumns.Add(column);

                Bands.Add(band);

                // Dependencies
                band = new DynamicGridBand() { Header = TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.Dependencies") };

                column = new DynamicGridColumn
                {
                    Header = TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.MeetsDependencies"),
                    FieldName = "MeetsDependencies",
                    Settings = DynamicGridColumnTypeEnum.Default,
                    CanEdit = false
                };
                band.ChildColumns.Add(column);

                Bands.Add(band);

                // Categories
                band = new DynamicGridBand() { Header = TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.Categories") };

                // These counters become the dense column indices, and at the end they equal the
                // number of category and non-financial columns. They are passed to AddPlanToTable
                // to size each row's value arrays.
                int count = 0;
                int nfCount = 0;

                if (ResultFilter != null)
                {
                    // Categories is read straight after BuildCategories, so the column set follows
                    // the filter's current state.
                    ResultFilter.BuildCategories();

                    foreach (StampCategoryTypeGroupEnum group in ResultFilter.Categories.Keys)
                    {
                        // Non-financial metrics get a column only when the decision offers a
                        // matching metric. Ids with no match get no index, so the indices stay
                        // dense. For ids 7, 9 and 12 with 9 not offered, nfCategories becomes
                        // {0:7, 1:12}.
                        if (group == StampCategoryTypeGroupEnum.NonFinancial)
                        {
                            foreach (int metricId in ResultFilter.Categories[group])
                            {
                                DecisionNonFinancial dnf = SelectedStampDecision.AvailableNonFinancials.FirstOrDefault(anf => anf.MetricId == metricId);
                                if (dnf != null)
                                {
                                    nfCategories.Add(nfCount, metricId);
                                    column = new DynamicGridColumn { Header = dnf.NameWithUnit ?? "" };
                                    // The post-increment writes the current index into the field
                                    // path and then advances nfCount, so the index in the path
                                    // always matches the key just added to nfCategories.
                                    column.FieldName = "ScenarioNFCategoryValues[" + (nfCount++) + "]";
                                    column.Settings = DynamicGridColumnTypeEnum.Number;
                                    column.BindToField = false;
                                    column.CanEdit = false;
                                    column.HeaderAlignment = HorizontalAlignment.Center;

                                    Columns.Add(column);
                                    band.ChildColumns.Add(column);
                                }
                            }
                        }
                        else
                        {
                            // Financial ids are cast straight to StampCategoryEnum for the row
                            // values, while GetCategoryName casts them to the enum of their group
                            // for the header. Each id must therefore be valid in both.
                            foreach (int id in ResultFilter.Categories[group])
                            {
                                categories.Add(count, (StampCategoryEnum)id);
                                column = new DynamicGridColumn
                                {
                                    Header = GetCategoryName(group, id) + " (" + currency + ")"
                                };
                                column.FieldName = "ScenarioCategoryValues[" + (count++) + "]";
                                column.Settings = DynamicGridColumnTypeEnum.Number;
                                column.BindToField = false;
                                column.CanEdit = false;
                                column.HeaderAlignment = HorizontalAlignment.Center;

                                Columns.Add(column);
                                band.ChildColumns.Add(column);
                            }
                        }
                    }
                }

                Bands.Add(band);

                // Categories used by constraints and objectives
                band = new DynamicGridBand() { Header = TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.CategoriesUsed") };

                // Clearing the dictionaries here is what keeps the constraint and objective
                // indices starting at 0 on every rebuild.
                constraintCategories.Clear();
                objectiveCategories.Clear();

                List<string> constraintCategoryNames = new List<string>();
                List<string> objectiveCategoryNames = new List<string>();

                int constraintCount = 0;
                int objectiveCount = 0;

                // Each distinct display name across all scenarios gets one column, and the first
                // rule found with that name fills the column for every row. If scenarios A and B
                // both use a constraint with the same name, A's rule computes the values for both
                // rows. Constraints and objectives are deduplicated separately.
                foreach (StampScenario scenario in SelectedStampDecision.Scenarios)
                {
                    foreach (StampRule rule in scenario.ConstraintsInUse)
                    {
                        // The display name depends on the discount flag, so switching
                        // ShowDiscountedValues can change these headers and how they are grouped.
                        string name = rule.GetDisplayNameTable(FilterTotalsVM.ResultFilter.ShowDiscountedValues);
                        if (!constraintCategoryNames.Contains(name))
                        {
                            constraintCategoryNames.Add(name);
                            constraintCategories.Add(constraintCount, rule);
                            column = new DynamicGridColumn
                            {
                                Header = name
                            };
                            column.FieldName = "ConstraintValues[" + (constraintCount++) + "]";
                            column.Settings = DynamicGridColumnTypeEnum.Number;
                            column.BindToField = false;
                            column.CanEdit = false;
                            column.HeaderAlignment = HorizontalAlignment.Center;

                            Columns.Add(column);
                            band.ChildColumns.Add(column);
                        }
                    }

                    foreach (StampRule rule in scenario.ObjectivesInUse)
                    {
                        string name = rule.GetDisplayNameTable(FilterTotalsVM.ResultFilter.ShowDiscountedValues);
                        if (!objectiveCategoryNames.Contains(name))
                        {
                            objectiveCategoryNames.Add(name);
                            objectiveCategories.Add(objectiveCount, rule);
                            column = new DynamicGridColumn
                            {
                                Header = name
                            };
                            column.FieldName = "ObjectiveValues[" + (objectiveCount++) + "]";
                            column.Settings = DynamicGridColumnTypeEnum.Number;
                            column.BindToField = false;
                            column.CanEdit = false;
                            column.HeaderAlignment = HorizontalAlignment.Center;

                            Columns.Add(column);
                            band.ChildColumns.Add(column);
                        }
                    }
                }

                Bands.Add(band);


                int minPeriod = 0;
                int maxPeriod = 0;
                int firstPeriod = 0;
                int lastPeriod = 0;

                // Only minPeriod and maxPeriod are used afterwards. They bound every sum in
                // GetSummaryRow, so the grid and the charts cover the same period range.
                ResultFilter.GetPeriodParameters(SelectedStampDecision, out minPeriod, out maxPeriod, out firstPeriod, out lastPeriod);
                                                 
                if (SelectedStampDecision != null)
                {
                    // A scenario adds a row for its assembled result and another for its ordinary
                    // result, each only when that result IsAssembled. A scenario can therefore add
                    // zero, one or two rows, in scenario order.
                    foreach (StampScenario scenario in SelectedStampDecision.Scenarios)
                    {
                        if (scenario.StampAssembledResult.IsAssembled)
                            AddPlanToTable(scenario, scenario.StampAssembledResult, count, minPeriod, maxPeriod, constraintCount, objectiveCount, nfCount, altered.Contains(scenario.StampAssembledResult));
                        if (scenario.StampResult.IsAssembled)
                            AddPlanToTable(scenario, scenario.StampResult, count, minPeriod, maxPeriod, constraintCount, objectiveCount, nfCount, altered.Contains(scenario.StampResult));
                    }
                }
            }
                
            // These notifications are raised even when the work bank limit skipped the build, so
            // the views switch to the new empty collections.
            OnPropertyChanged("Source");
            OnPropertyChanged("Bands");
            OnPropertyChanged("Columns");

            RefreshChart();
        }

        /// <summary>
        /// Rebuilds both chart collections from the rows already in Source; it does not recompute
        /// the grid values. A row contributes points only when IncludeInChart is set.
        /// </summary>
        private void RefreshChart()
        {
            GraphDataScenarioComparison = new MTObservableCollection<GraphRow>();
            GraphDataScenarioCategoryComparison = new MTObservableCollection<GraphRow>();

            string currency = FilterTotalsVM.ResultFilter.ShowDiscountedValues ? CurrencySymbol + " NPV" : CurrencySymbol;
            string currentCurrency = FilterTotalsVM.ResultFilter.ShowDiscountedValues ? CurrentCurrencySymbol + " NPV" : CurrentCurrencySymbol;
            if (String.IsNullOrWhiteSpace(CurrentCurrencySymbol))
            {
                currentCurrency = string.Empty;
            }

            // The comparison chart axis shows the decision's currency. The category chart axis
            // shows the selected category's unit, which is left empty when that unit is blank.
            GraphYAxisLabel = currency ?? "";
            GraphYAxisLabelCategory = currentCurrency ?? "";

            if (Source != null)
            {
                foreach (StampConclusionRow row in Source)
                {
                    AddPlanToChart(row);
                }
            }

            OnPropertyChanged("GraphYAxisLabel");
            OnPropertyChanged("GraphYAxisLabelCategory");
            OnPropertyChanged("GraphDataScenarioComparison");
            OnPropertyChanged("GraphDataScenarioCategoryComparison");
            OnPropertyChanged("CurrentCurrencySymbol");
            OnPropertyChanged("LabelPatternCategory");
        }

        /// <summary>
        /// The handler is attached only after IncludeInChart has been set, so setting it during a
        /// rebuild does not trigger RefreshChart. The deselected flag overrides the IsCalculated
        /// default that GetSummaryRow puts on the row.
        /// </summary>
        private void AddPlanToTable(StampScenario scenario, StampResult plan, int numCategories, int minPeriod, int maxPeriod, int numConstraintCategories, int numObjectiveCategories, int numNFs, bool deselected)
        {
            StampConclusionRow row = GetSummaryRow(scenario, plan.ResultName, plan, false, numCategories, minPeriod, maxPeriod, FilterTotalsVM.ResultFilter.ShowDiscountedValues, numConstraintCategories, numObjectiveCategories, numNFs);
            row.IncludeInChart = !deselected;
            row.PropertyChanged += Row_PropertyChanged;
            Source.Add(row);
        }

        /// <summary>
        /// Ticking or unticking a row only redraws the charts. The grid is not rebuilt, so the
        /// value columns stay as they are.
        /// </summary>
        private void Row_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IncludeInChart":
                    RefreshChart();
                    break;
            }
        }

        /// <summary>
        /// Each included row adds one bar per expense label in use, under the series name "scenario
        /// - result name", and adds one point to the category chart. With two labels in use and
        /// three included rows, the comparison chart gets six points and the category chart gets
        /// three.
        /// </summary>
        private void AddPlanToChart(StampConclusionRow row)
        {
            if (row.IncludeInChart)
            {
                string scenarioName = row.Scenario.Name + " - " + row.Plan.ResultName;

                if (DefaultManager.StampDefaults.CapExLabelInUse)
                {
                    GraphDataScenarioComparison.Add(new GraphRow(scenarioName, DefaultManager.StampDefaults.CapExLabel, (double)row.CapEx, "DarkMagenta"));
                }

                if (DefaultManager.StampDefaults.OpExLabelInUse)
                {
                    GraphDataScenarioComparison.Add(new GraphRow(scenarioName, DefaultManager.StampDefaults.OpExLabel, (double)row.OpEx, "MediumBlue"));
                }

                if (DefaultManager.StampDefaults.RiskExLabelInUse)
                {
                    GraphDataScenarioComparison.Add(new GraphRow(scenarioName, DefaultManager.StampDefaults.RiskExLabel, (double)row.RiskEx, "Red"));
                }

                if (DefaultManager.StampDefaults.OtherExLabelInUse)
                {
                    GraphDataScenarioComparison.Add(new GraphRow(scenarioName, DefaultManager.StampDefaults.OtherExLabel, (double)row.OtherEx, "DeepSkyBlue"));
                }

                if (DefaultManager.StampDefaults.OtherExpenseLabel1InUse)
                {
                    GraphDataScenarioComparison.Add(new GraphRow(scenarioName, DefaultManager.StampDefaults.OtherExpenseLabel1, (double)row.CustomEx1, "Orange"));
                }

                if (DefaultManager.StampDefaults.OtherExpenseLabel2InUse)
                {
                    GraphDataScenarioComparison.Add(new GraphRow(scenarioName, DefaultManager.StampDefaults.OtherExpenseLabel2, (double)row.CustomEx2, "Sienna"));
                }

                if (DefaultManager.StampDefaults.OtherExpenseLabel3InUse)
                {
                    GraphDataScenarioComparison.Add(new GraphRow(scenarioName, DefaultManager.StampDefaults.OtherExpenseLabel3, (double)row.CustomEx3, "Olive"));
                }

                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4))
                {
                    GraphDataScenarioComparison.Add(new GraphRow(scenarioName, DefaultManager.StampDefaults.OtherExpenseLabelN(4), (double)row.CustomEx4, "Green"));
                }

                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5))
                {
                    GraphDataScenarioComparison.Add(new GraphRow(scenarioName, DefaultManager.StampDefaults.OtherExpenseLabelN(5), (double)row.CustomEx5, "LightPink"));
                }

                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6))
                {
                    GraphDataScenarioComparison.Add(new GraphRow(scenarioName, DefaultManager.StampDefaults.OtherExpenseLabelN(6), (double)row.CustomEx6, "Brown"));
                }

                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7))
                {
                    GraphDataScenarioComparison.Add(new GraphRow(scenarioName, DefaultManager.StampDefaults.OtherExpenseLabelN(7), (double)row.CustomEx7, "LightGreen"));
                }

                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8))
                {
                    GraphDataScenarioComparison.Add(new GraphRow(scenarioName, DefaultManager.StampDefaults.OtherExpenseLabelN(8), (double)row.CustomEx8, "DarkGray"));
                }

                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9))
                {
                    GraphDataScenarioComparison.Add(new GraphRow(scenarioName, DefaultManager.StampDefaults.OtherExpenseLabelN(9), (double)row.CustomEx9, "DeepPink"));
                }

                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10))
                {
                    GraphDataScenarioComparison.Add(new GraphRow(scenarioName, DefaultManager.StampDefaults.OtherExpenseLabelN(10), (double)row.CustomEx10, "LightGray"));
                }

                int minPeriod, maxPeriod, firstPeriod, lastPeriod;
                // The period range is read again for each row, so a chart refresh on its own still
                // uses the decision filter's current range.
                ResultFilter.GetPeriodParameters(SelectedStampDecision, out minPeriod, out maxPeriod, out firstPeriod, out lastPeriod);

                // Financial categories are matched with metric id 0, which is SelectedUICategory's
                // MetricId for them; a non-financial selection matches its own metric id. With no
                // selection the metric id falls back to 0.
                GraphDataScenarioCategoryComparison.Add(new GraphRow(scenarioName, SelectedUICategory.DisplayName, (double)GetCategoryValue(row.Plan, false, CategoryType, SelectedUICategory?.MetricId ?? 0, FilterTotalsVM.ResultFilter.ShowDiscountedValues, minPeriod, maxPeriod), "Teal"));
            }
        }

        /// <summary>
        /// Calculates one row's values from the plan's results. Each entry within [minPeriodNum,
        /// maxPeriodNum] contributes AmountUndiscounted multiplied by the factor for its period.
        /// The only caller passes useFiltered as false. The method returns null when the chosen
        /// results collection is null.
        /// </summary>
        private StampConclusionRow GetSummaryRow(StampScenario scenario, string title, StampResult plan, bool useFiltered, int numCategories, int minPeriodNum, int maxPeriodNum, bool useDiscountedValues, int numConstraintCategories, int numObjectiveCategories, int numNFs)
        {
            ObservableCollection<StampPlanResultEntry> source = useFiltered ? plan?.PlanFilteredResults : plan?.PlanResults;

            // Removing the handler before adding it again means repeated rebuilds leave at most
            // one subscription per plan. A change to IsCalculated then rebuilds the grid once.
            plan.PropertyChanged -= Plan_PropertyChanged; //remove any existing handlers
            if (source != null)
            {
                plan.PropertyChanged += Plan_PropertyChanged;
                // The factor dictionary is indexed by PeriodNumber, so it must hold every period
                // number that falls in the range. A missing period throws KeyNotFoundException
                // while the sum is being calculated.
                Dictionary<int, decimal> discountFactors = useDiscountedValues ? plan.Objective.DiscountFactors : plan.Objective.UndiscountedFactors;
                StampConclusionRow row = new StampConclusionRow(scenario, plan, title, numCategories, numConstraintCategories, numObjectiveCategories);
                row.Title = title;

                if (DefaultManager.StampDefaults.CapExLabelInUse)
                {
                    // Only entries with MetricId 0, the financial ones, are counted. For CapEx
                    // entries of 100 in periods 1 and 2, with factors {1:1.0, 2:0.9}, the sum is
                    // 100 + 90 = 190.
                    row.CapEx = (from r in source where r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum && r.Category == StampCategoryEnum.CapEx && r.MetricId == 0 select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
                } 
                
                if (DefaultManager.StampDefaults.OpExLabelInUse)
                {
                    row.OpEx = (from r in source where r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum && r.Category == StampCategoryEnum.OpEx && r.MetricId == 0 select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
                } 
                
                if (DefaultManager.StampDefaults.RiskExLabelInUse)
                {
                    row.RiskEx = (from r in source where r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum && r.Category == StampCategoryEnum.RiskEx && r.MetricId == 0 select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
                } 
                
                if (DefaultManager.StampDefaults.OtherExLabelInUse)
                {
                    row.OtherEx = (from r in source where r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum && r.Category == StampCategoryEnum.OtherEx && r.MetricId == 0 select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
                }
                
                if (DefaultManager.StampDefaults.OtherExpenseLabel1InUse)
                {
                    row.CustomEx1 = (from r in source where r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum && r.Category == StampCategoryEnum.CustomEx1 && r.MetricId == 0 select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
                } 
                
                if (DefaultManager.StampDefaults.OtherExpenseLabel2InUse)
                {
                    row.CustomEx2 = (from r in source where r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum && r.Category == StampCategoryEnum.CustomEx2 && r.MetricId == 0 select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
                } 
                
                if (DefaultManager.StampDefaults.OtherExpenseLabel3InUse)
                {
                    row.CustomEx3 = (from r in source where r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum && r.Category == StampCategoryEnum.CustomEx3 && r.MetricId == 0 select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
                } 
                
                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4))
                {
                    row.CustomEx4 = (from r in source where r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum && r.Category == StampCategoryEnum.CustomEx4 && r.MetricId == 0 select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
                } 
                
                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5))
                {
                    row.CustomEx5 = (from r in source where r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum && r.Category == StampCategoryEnum.CustomEx5 && r.MetricId == 0 select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
                } 
                
                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6))
                {
                    row.CustomEx6 = (from r in source where r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum && r.Category == StampCategoryEnum.CustomEx6 && r.MetricId == 0 select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
                } 
                
                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7))
                {
                    row.CustomEx7 = (from r in source where r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum && r.Category == StampCategoryEnum.CustomEx7 && r.MetricId == 0 select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
                } 
                
                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8))
                {
                    row.CustomEx8 = (from r in source where r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum && r.Category == StampCategoryEnum.CustomEx8 && r.MetricId == 0 select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
                } 
                
                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9))
                {
                    row.CustomEx9 = (from r in source where r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum && r.Category == StampCategoryEnum.CustomEx9 && r.MetricId == 0 select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
                } 
                
                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10))
                {
                    row.CustomEx10 = (from r in source where r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum && r.Category == StampCategoryEnum.CustomEx10 && r.MetricId == 0 select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
                }

                // Labels that are not in use are never assigned, so their fields keep the values
                // StampConclusionRow starts them with, and those values still go into the total.
                row.Total = row.CapEx + row.OpEx + row.RiskEx + row.OtherEx + row.CustomEx1 + row.CustomEx2 + row.CustomEx3 + row.CustomEx4 + row.CustomEx5 + row.CustomEx6 + row.CustomEx7 + row.CustomEx8 + row.CustomEx9 + row.CustomEx10;

                row.MeetsDependencies = plan?.MeetsSimpleDependencies ?? true;
                row.MeetsConstraints = plan?.MeetsConstraints ?? true;
                row.MeetsObjectives = plan?.MeetsObjectives ?? true;

                row.ItemCount = plan?.ItemCount ?? 0;

                // Categories
                for (int n = 0; n < numCategories; n++)
                {
                    // categories[n] was filled in the same order as the category columns, so value
                    // n lands under the column whose field path is ScenarioCategoryValues[n].
                    row.ScenarioCategoryValues[n] = GetCategoryValue(plan, useFiltered, categories[n], 0, useDiscountedValues, minPeriodNum, maxPeriodNum);
                }

                // Constraints and Objectives
                for (int n = 0; n < numConstraintCategories; n++)
                {
                    // The rule calculates its own amount from its category and metric id, using
                    // the same discount flag and period range as the rest of the row.
                    row.ConstraintValues[n] = constraintCategories[n].GetPlanAmount(SelectedStampDecision, plan, useFiltered, constraintCategories[n].Category, constraintCategories[n].MetricId, useDiscountedValues, minPeriodNum, maxPeriodNum);
                }

                for (int n = 0; n < numObjectiveCategories; n++)
                {
                    row.ObjectiveValues[n] = objectiveCategories[n].GetPlanAmount(SelectedStampDecision, plan, useFiltered, objectiveCategories[n].Category, objectiveCategories[n].MetricId, useDiscountedValues, minPeriodNum, maxPeriodNum);
                }

                // A non-financial metric's value is its total business impact under the metric's
                // id: StampCategoryEnum can hold no separate non-financial category, since every
                // member needs a place in the plan's result vector (StampResultSet).
                for (int n = 0; n < numNFs; n++)
                {
                    row.ScenarioNFCategoryValues[n] = GetCategoryValue(plan, useFiltered, StampCategoryEnum.TotalBusinessImpact, nfCategories[n], useDiscountedValues, minPeriodNum, maxPeriodNum);
                }

                // This is only a default; AddPlanToTable then overrides it from the remembered
                // deselections.
                row.IncludeInChart = row.Plan.IsCalculated;
                return row;
            }

            return null;
        }

        /// <summary>
        /// A plan that finishes calculating has new result entries, and row values are only
        /// calculated in BuildMatrix, so a full rebuild is needed rather than a chart refresh.
        /// </summary>
        private void Plan_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsCalculated":
                    BuildMatrix();
                    break;
            }
        }

        /// <summary>
        /// Uses the same filter and sum as GetSummaryRow, but for one category and metric id. It
        /// returns zero when the plan or its chosen results collection is null. For
        /// TotalBusinessImpact with metric id 12, only that metric's entries within the period
        /// range are summed.
        /// </summary>
        private decimal GetCategoryValue(StampResult plan, bool useFiltered, StampCategoryEnum categoryType, int metricId, bool useDiscountedValues, int minPeriodNum, int maxPeriodNum)
        {
            ObservableCollection<StampPlanResultEntry> source = useFiltered ? plan?.PlanFilteredResults : plan?.PlanResults;

            if (source != null)
            {
                Dictionary<int, decimal> discountFactors = useDiscountedValues ? plan.Objective.DiscountFactors : plan.Objective.UndiscountedFactors;
                return (from r in source where r.Category == categoryType && r.MetricId == metricId && r.PeriodNumber >= minPeriodNum && r.PeriodNumber <= maxPeriodNum select r.AmountUndiscounted * discountFactors[r.PeriodNumber]).Sum();
            }

            return decimal.Zero;
        }

        /// <summary>
        /// Gives a column header for a financial category by casting the id to its group's enum. A
        /// non-financial id other than TotalBusinessImpact, or a group not listed here, falls
        /// through to "group - id", for example "NonFinancial - 5".
        /// </summary>
        private string GetCategoryName(StampCategoryTypeGroupEnum group, int id)
        {
            switch (group)
            {
                case StampCategoryTypeGroupEnum.FinancialBudget:
                    return StampBusiness.GetBudgetLabel((StampCategoryFinancialBudgetEnum)id);
                case StampCategoryTypeGroupEnum.FinancialComponent:
                    return ((StampCategoryCoreEnum)id).GetDescriptionLocalised();
                case StampCategoryTypeGroupEnum.FinancialDirectIndirect:
                    return ((StampCategoryDirectIndirectEnum)id).GetDescriptionLocalised();
                case StampCategoryTypeGroupEnum.FinancialPlannedVsUnplanned:
                    return ((StampCategoryPlannedUnplannedEnum)id).GetDescriptionLocalised();
                case StampCategoryTypeGroupEnum.NonFinancial:
                    if (id == (int)StampCategoryEnum.TotalBusinessImpact)
                    {
                        return StampCategoryEnum.TotalBusinessImpact.GetDescriptionLocalised();
                    }
                    break;
                case StampCategoryTypeGroupEnum.Special:
                    return ((StampCategoryEnum)id).GetDescriptionLocalised();
            }

            return string.Format("{0} - {1}", group, id);
        }

        /// <summary>
        /// These formats use the page default currency symbol. In the DevExpress label pattern, {S}
        /// is the series name and {V:#,0} is the value with thousands separators and no decimals.
        /// </summary>
        public string CurrencyFormat => Defaults.CurrencySymbol + "#,0";
        public string LabelPattern => "{S} " + Defaults.CurrencySymbol + "{V:#,0}";

        /// <summary>
        /// Reads SelectedUICategory without a null check, so it needs a category to be selected.
        /// For a non-financial category this gives its unit instead of a currency.
        /// </summary>
        public string CurrentCurrencySymbol => SelectedUICategory.Unit;
        public string LabelPatternCategory => "{S} " + CurrentCurrencySymbol + "{V:#,0}";

        protected DelegateCommand<ChartControl> copyChartCommand;
        public ICommand CopyChartCommand
        {
            get
            {
                // The command is created on first read and can always execute. The chart is passed
                // in as the command parameter.
                copyChartCommand ??= new DelegateCommand<ChartControl>(CopyChartCommandExecute, CopyChartCommandCanExecute);

                return copyChartCommand;
            }
        }

        public bool CopyChartCommandCanExecute(ChartControl chart)
        {
            return true;
        }

        /// <summary>
        /// Exports the chart image into a memory stream and puts that stream on the clipboard under
        /// the "PNG" format name. Passing false to SetDataObject means the data does not stay on
        /// the clipboard after the application exits.
        /// </summary>
        private void CopyChartCommandExecute(ChartControl chart)
        {
            MemoryStream stream = new MemoryStream();
            chart.ExportToImage(stream);
            DataObject data = new DataObject();
            data.SetData("PNG", stream, false);
            Clipboard.SetDataObject(data, false);
        }

        #endregion
    }
}
