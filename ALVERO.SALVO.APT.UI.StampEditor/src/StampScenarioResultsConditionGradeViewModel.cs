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
    /// The condition grades of the selected scenario's plan: in each period, how many items are
    /// in each grade (1, best, to 5), as shares of a full stacked bar.
    /// </summary>
    public class StampScenarioResultsConditionGradeViewModel : StampResultsBaseVM
    {
        private static readonly StampCategoryEnum[] gradeCounts =
        {
            StampCategoryEnum.NonFinancialConditionGrade1Count, StampCategoryEnum.NonFinancialConditionGrade2Count,
            StampCategoryEnum.NonFinancialConditionGrade3Count, StampCategoryEnum.NonFinancialConditionGrade4Count,
            StampCategoryEnum.NonFinancialConditionGrade5Count
        };

        private StampResult selectedResult;

        /// <summary>
        /// The colour of each grade's series, by the series' tag ("Grade1" to "Grade5").
        /// </summary>
        public Dictionary<string, string> SeriesColours = new Dictionary<string, string>()
        {
            { "Grade1", "#FF228B22" }, { "Grade2", "#FF9ACD32" }, { "Grade3", "#FFFFD700" }, { "Grade4", "#FFFF8C00" }, { "Grade5", "#FFDC143C" }
        };

        public StampScenarioResultsConditionGradeViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM, StampStoryboardAdaptor adaptor, bool isScenarioLevel = false)
            : base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, isScenarioLevel)
        {
            selectedResult = SelectedScenario?.StampAssembledResult;
            RefreshResult();
        }

        /// <summary>
        /// The plans whose grades can be shown: the assembled plan, then the optimised plan.
        /// </summary>
        public ObservableCollection<StampResult> StampResults =>
            new ObservableCollection<StampResult>(new[] { SelectedScenario?.StampAssembledResult, SelectedScenario?.StampResult }.Where(r => r != null));

        public StampResult SelectedResult
        {
            get { return selectedResult; }
            set
            {
                selectedResult = value;
                OnPropertyChanged(nameof(SelectedResult));
                RefreshResult();
            }
        }

        public ObservableCollection<StackRow> GraphData { get; private set; } = new ObservableCollection<StackRow>();

        public override void ScenarioChanged(StampScenario oldScenario)
        {
            base.ScenarioChanged(oldScenario);
            selectedResult = SelectedScenario?.StampAssembledResult;
            OnPropertyChanged(nameof(StampResults));
            OnPropertyChanged(nameof(SelectedResult));
            RefreshResult();
        }

        public override void TotalsChanged(bool fullRefresh)
        {
            base.TotalsChanged(fullRefresh);
            RefreshResult();
        }

        /// <summary>
        /// Rebuilds the stacks of the chosen plan; enabled once the plan is calculated and some
        /// item has a condition grade.
        /// </summary>
        public void RefreshResult()
        {
            var rows = new ObservableCollection<StackRow>();
            IsEnabled = SelectedResult != null && SelectedResult.IsCalculated && (SelectedScenario?.WorkbankItemsActive.Any(i => i.UseConditionGrade) ?? false);
            if (IsEnabled)
            {
                int lastPeriod = UseObjectiveHorizon ? Math.Min(SelectedStampDecision.PlanningObjectivePeriod, SelectedStampDecision.PlanningHorizon) : SelectedStampDecision.PlanningHorizon;
                for (int period = 0; period < lastPeriod; period++)
                {
                    string periodName = SelectedStampDecision.GetPeriodName(period, PeriodDisplayTypeEnum.PeriodNumber);
                    for (int grade = 0; grade < gradeCounts.Length; grade++)
                    {
                        decimal count = SelectedResult.PlanResults.Where(r => r.PeriodNumber == period && r.Category == gradeCounts[grade] && r.MetricId == 0).Sum(r => r.AmountUndiscounted);
                        rows.Add(new StackRow(periodName, "Grade" + (grade + 1), (double)count));
                    }
                }
            }
            GraphData = rows;
            OnPropertyChanged(nameof(GraphData));
        }
    }
}
