/*
 * Builds the two chart series of the results analyser: for each period, the selected category's
 * amount in the assembled plan and in the optimised plan. RefreshResult rebuilds both series, and
 * sets IsEnabled, whenever the category, the scenario or the totals filter changes. Each series
 * sums the undiscounted amounts of the matching result entries, scaled by a factor for each period
 * taken from the plan's objective. The discounted factors are used only when the filter shows
 * discounted values that are not cumulative. Periods run from zero up to the planning horizon, or
 * up to the objective period when UseObjectiveHorizon is set and that period is shorter.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// The results analyser of the selected scenario: the chosen category's value in each period
    /// of the assembled plan beside that of the optimised plan, as the totals filter shows them.
    /// </summary>
    public class StampScenarioResultsAnalyserViewModel : StampResultsBaseVM
    {
        /// <summary>
        /// These constants form the keys of SeriesColours, so a series' colour is looked up by
        /// ChartName followed by its tag.
        /// </summary>
        public const string ChartName = "chartAnalyser";
        public const string AssembledTag = "Assembled";
        public const string OptimisedTag = "Optimised";

        private StampCategoryItem selectedCategory;

        /// <summary>
        /// The colour of each series, by the chart's name followed by the series' tag.
        /// </summary>
        public Dictionary<string, string> SeriesColours = new Dictionary<string, string>()
        {
            { ChartName + AssembledTag, "#FF4682B4" },
            { ChartName + OptimisedTag, "#FFFF8C00" }
        };

        public StampScenarioResultsAnalyserViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM, StampStoryboardAdaptor adaptor, bool isScenarioLevel = false)
            : base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, isScenarioLevel)
        {
            // Defaults to the total business impact category with metric id 0, otherwise to the
            // first category. It stays null when there are no categories, which keeps the page
            // disabled.
            selectedCategory = Categories.FirstOrDefault(c => c.Category == StampCategoryEnum.TotalBusinessImpact && c.MetricId == 0) ?? Categories.FirstOrDefault();
            RefreshResult();
        }

        /// <summary>
        /// The categories that can be analysed (those rules can take).
        /// </summary>
        public ObservableCollection<StampCategoryItem> Categories => SelectedStampDecision.AllCategories;

        public StampCategoryItem SelectedCategory
        {
            get { return selectedCategory; }
            set
            {
                selectedCategory = value;
                OnPropertyChanged(nameof(SelectedCategory));
                // Changing the category rebuilds both series straight away.
                RefreshResult();
            }
        }

        public ObservableCollection<GraphRow> AssembledData { get; private set; } = new ObservableCollection<GraphRow>();

        public ObservableCollection<GraphRow> OptimisedData { get; private set; } = new ObservableCollection<GraphRow>();

        public override void ScenarioChanged(StampScenario oldScenario)
        {
            base.ScenarioChanged(oldScenario);
            RefreshResult();
        }

        public override void TotalsChanged(bool fullRefresh)
        {
            base.TotalsChanged(fullRefresh);
            RefreshResult();
        }

        /// <summary>
        /// Rebuilds both series; the page is enabled once the assembled plan is assembled and
        /// calculated.
        /// </summary>
        public void RefreshResult()
        {
            var assembled = ScenarioResultsController?.AssembledPlan;
            // The optimised series also depends on IsEnabled, so it is never shown without the
            // assembled series.
            IsEnabled = assembled != null && assembled.IsAssembled && assembled.IsCalculated && SelectedCategory != null;
            AssembledData = IsEnabled ? Series(assembled, ScenarioResultsController.AssembledResults, AssembledTag) : new ObservableCollection<GraphRow>();
            var optimised = ScenarioResultsController?.OptimisedPlan;
            // An optimised plan that is missing or not calculated gives an empty series, while the
            // assembled series is still shown.
            OptimisedData = IsEnabled && optimised != null && optimised.IsCalculated ? Series(optimised, ScenarioResultsController.OptimisedResults, OptimisedTag) : new ObservableCollection<GraphRow>();
            // Both collections are replaced rather than edited, so their changes are raised here.
            OnPropertyChanged(nameof(AssembledData));
            OnPropertyChanged(nameof(OptimisedData));
        }

        private ObservableCollection<GraphRow> Series(StampResult plan, IEnumerable<StampPlanResultEntry> results, string tag)
        {
            // Cumulative display turns discounting off even when discounted values are asked for.
            // A missing filter means undiscounted.
            bool discounted = (ScenarioResultsController.ResultFilter?.ShowDiscountedValues ?? false) && !ScenarioResultsController.ResultFilter.ShowCumulativeValues;
            var factors = discounted ? plan.Objective.DiscountFactors : plan.Objective.UndiscountedFactors;
            // Example: with a horizon of 20 and an objective period of 10, UseObjectiveHorizon
            // gives periods 0 to 9; otherwise periods 0 to 19.
            int lastPeriod = UseObjectiveHorizon ? Math.Min(SelectedStampDecision.PlanningObjectivePeriod, SelectedStampDecision.PlanningHorizon) : SelectedStampDecision.PlanningHorizon;
            var rows = new ObservableCollection<GraphRow>();
            for (int period = 0; period < lastPeriod; period++)
            {
                // Entries must match the period, the category and the metric id, and a period with
                // no matching entries gives 0. A period missing from the factor table uses 1: an
                // entry of 100 with factor 0.9 adds 90, and with no factor it adds 100.
                decimal amount = results.Where(r => r.PeriodNumber == period && r.Category == SelectedCategory.Category && r.MetricId == SelectedCategory.MetricId)
                    .Sum(r => r.AmountUndiscounted * (factors.ContainsKey(period) ? factors[period] : decimal.One));
                // The colour lookup throws for a tag that has no entry in SeriesColours.
                rows.Add(new GraphRow(SelectedStampDecision.GetPeriodName(period, PeriodDisplayTypeEnum.PeriodNumber), tag, (double)amount, SeriesColours[ChartName + tag]));
            }
            return rows;
        }
    }
}
