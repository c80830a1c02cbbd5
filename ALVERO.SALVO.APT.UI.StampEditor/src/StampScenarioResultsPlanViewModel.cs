using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// One plan of the selected scenario (the assembled or the optimised one) as a grid: a row per
    /// active work bank item with a blob in each period it occurs, the plan's totals per period
    /// (total business impact and each budget, as the filters show them), and the results of its
    /// constraints, objectives and dependencies.
    /// </summary>
    public class StampScenarioResultsPlanViewModel : StampResultsBaseVM
    {
        private readonly bool isAssembled;
        private StampResultRow selectedRow;
        private BlobDisplayTypeEnum blobDisplayType = BlobDisplayTypeEnum.PlannedCost;

        public StampScenarioResultsPlanViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM, StampStoryboardAdaptor adaptor, bool isAssembled, bool isScenarioLevel = false)
            : base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, isScenarioLevel)
        {
            this.isAssembled = isAssembled;
            BuildPlan();
        }

        #region Properties
        /// <summary>
        /// The plan shown: the scenario's assembled plan or its optimised plan.
        /// </summary>
        public StampResult Plan => isAssembled ? ScenarioResultsController?.AssembledPlan : ScenarioResultsController?.OptimisedPlan;

        /// <summary>
        /// The plan's name, which is also the page's title.
        /// </summary>
        public string PlanName
        {
            get { return Plan?.ResultName; }
            set
            {
                if (Plan != null && Plan.ResultName != value)
                {
                    Plan.ResultName = value;
                    HeaderCaption = value;
                    OnPropertyChanged(nameof(PlanName));
                }
            }
        }

        public ObservableCollection<StampResultRow> Rows { get; private set; } = new ObservableCollection<StampResultRow>();

        public ObservableCollection<StampResultTotalRow> TotalRows { get; private set; } = new ObservableCollection<StampResultTotalRow>();

        /// <summary>
        /// The totals grid's columns: the row description, then one per period.
        /// </summary>
        public ObservableCollection<DynamicGridColumn> TotalsColumns { get; private set; } = new ObservableCollection<DynamicGridColumn>();

        public StampResultRow SelectedRow
        {
            get { return selectedRow; }
            set { selectedRow = value; OnPropertyChanged(nameof(SelectedRow)); }
        }

        /// <summary>
        /// What each occurrence blob shows.
        /// </summary>
        public BlobDisplayTypeEnum BlobDisplayType
        {
            get { return blobDisplayType; }
            set
            {
                blobDisplayType = value;
                OnPropertyChanged(nameof(BlobDisplayType));
                BuildRows();
            }
        }

        public Dictionary<BlobDisplayTypeEnum, string> BlobDisplayTypes =>
            new[] { BlobDisplayTypeEnum.None, BlobDisplayTypeEnum.PlannedCost, BlobDisplayTypeEnum.Timings, BlobDisplayTypeEnum.Group }
                .ToDictionary(t => t, t => t.GetDescriptionLocalised());

        public IEnumerable<StampResultRule> ConstraintResults => HasPreFilter ? Plan?.ConstraintResultsFiltered : Plan?.ConstraintResults;

        public IEnumerable<StampResultRule> ObjectiveResults => HasPreFilter ? Plan?.ObjectiveResultsFiltered : Plan?.ObjectiveResults;

        public IEnumerable<StampResultDependency> DependencyResults => HasPreFilter ? Plan?.DependencyResultsFiltered : Plan?.DependencyResults;

        private bool HasPreFilter => ScenarioResultsController?.HasPreFilter ?? false;

        private bool UseDiscounting => (ScenarioResultsController?.ResultFilter?.ShowDiscountedValues ?? false) && !(ScenarioResultsController?.ResultFilter?.ShowCumulativeValues ?? false);
        #endregion

        #region Selection
        public void RowSelect(StampResultRow row)
        {
            SelectedRow = row;
        }

        /// <summary>
        /// Selects or unselects the blob of an occurrence; a period without one is left alone.
        /// </summary>
        public void ToggleBlobSelected(StampResultRow row, StampResultPeriodNumberBlob blob)
        {
            if (row != null && blob?.TaskOccurrence != null)
            {
                blob.IsBlobSelected = !blob.IsBlobSelected;
            }
        }
        #endregion

        #region Refresh
        public override void ScenarioChanged(StampScenario oldScenario)
        {
            base.ScenarioChanged(oldScenario);
            BuildPlan();
        }

        public override void TotalsChanged(bool fullRefresh)
        {
            base.TotalsChanged(fullRefresh);
            if (fullRefresh)
            {
                BuildPlan();
            }
            else
            {
                BuildTotals();
            }
        }

        /// <summary>
        /// Rebuilds the rows, the totals and the rule results; the page is enabled once the plan
        /// is assembled and calculated.
        /// </summary>
        public void BuildPlan()
        {
            IsEnabled = Plan != null && Plan.IsAssembled && Plan.IsCalculated;
            if (Plan != null)
            {
                HeaderCaption = Plan.ResultName;
            }
            BuildRows();
            BuildTotals();
            OnPropertyChanged(nameof(PlanName));
            OnPropertyChanged(nameof(ConstraintResults));
            OnPropertyChanged(nameof(ObjectiveResults));
            OnPropertyChanged(nameof(DependencyResults));
        }

        /// <summary>
        /// A row for each active work bank item, with the plan's occurrences of the item.
        /// </summary>
        private void BuildRows()
        {
            var rows = new ObservableCollection<StampResultRow>();
            if (IsEnabled && SelectedScenario != null)
            {
                int horizon = SelectedStampDecision.PlanningHorizon;
                foreach (var item in SelectedScenario.WorkbankItemsActive.OrderBy(i => i.WorkBankItemRef))
                {
                    var occurrences = Plan.StampResultTaskOccurrences.Where(o => o.Task == item).OrderBy(o => o.PeriodNumber).ToList();
                    var row = new StampResultRow(horizon, Plan, item, occurrences);
                    row.UpdateOccurrences(occurrences, false, BlobDisplayType, UseDiscounting);
                    rows.Add(row);
                }
            }
            Rows = rows;
            SelectedRow = null;
            OnPropertyChanged(nameof(Rows));
        }

        /// <summary>
        /// The total business impact, a blank row, then each budget in use, per period; the
        /// values are the controller's results of the plan (pre-filtered, cumulative and
        /// discounted as the filters say).
        /// </summary>
        private void BuildTotals()
        {
            var rows = new ObservableCollection<StampResultTotalRow>();
            var columns = new ObservableCollection<DynamicGridColumn>
            {
                new DynamicGridColumn { Header = string.Empty, FieldName = nameof(StampResultTotalRow.Desc), BindToField = true, CanEdit = false, Settings = DynamicGridColumnTypeEnum.Default }
            };
            if (IsEnabled)
            {
                int horizon = SelectedStampDecision.PlanningHorizon;
                for (int period = 0; period < horizon; period++)
                {
                    columns.Add(new DynamicGridColumn
                    {
                        Header = SelectedStampDecision.GetPeriodName(period, PeriodDisplayTypeEnum.PeriodNumber),
                        FieldName = "PeriodTotals[" + period + "].Value",
                        BindToField = false,
                        CanEdit = false,
                        Settings = DynamicGridColumnTypeEnum.Number,
                        DisplayFormat = "N0",
                        HeaderAlignment = HorizontalAlignment.Center
                    });
                }

                var results = isAssembled ? ScenarioResultsController.AssembledResults : ScenarioResultsController.OptimisedResults;
                var factors = UseDiscounting ? Plan.Objective.DiscountFactors : Plan.Objective.UndiscountedFactors;
                int rowId = 0;
                rows.Add(TotalRow(rowId++, horizon, StampCategoryEnum.TotalBusinessImpact.GetDescriptionLocalised(), StampCategoryEnum.TotalBusinessImpact, results, factors, true));
                rows.Add(new StampResultTotalRow(rowId++, horizon, string.Empty, string.Empty, true));
                foreach (var budget in StampObjective.c_allFinancialBudgetCategories)
                {
                    rows.Add(TotalRow(rowId++, horizon, StampBusiness.GetBudgetLabel((StampCategoryFinancialBudgetEnum)(int)budget), budget, results, factors, false));
                }
            }
            TotalsColumns = columns;
            TotalRows = rows;
            OnPropertyChanged(nameof(TotalsColumns));
            OnPropertyChanged(nameof(TotalRows));
        }

        private StampResultTotalRow TotalRow(int rowId, int horizon, string description, StampCategoryEnum category, IEnumerable<StampPlanResultEntry> results, Dictionary<int, decimal> factors, bool isBold)
        {
            var row = new StampResultTotalRow(rowId, horizon, description, CurrencySymbol, false, isBold);
            if (isBold)
            {
                row.FontWeight = FontWeights.Bold;
            }
            foreach (var entry in results.Where(r => r.Category == category && r.MetricId == (int)PeriodMetricTypeEnum.Actual && r.PeriodNumber < horizon))
            {
                row.PeriodTotals[entry.PeriodNumber].Value += entry.AmountUndiscounted * (factors.ContainsKey(entry.PeriodNumber) ? factors[entry.PeriodNumber] : decimal.One);
            }
            return row;
        }
        #endregion
    }
}
