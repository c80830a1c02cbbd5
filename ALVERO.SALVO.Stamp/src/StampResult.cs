using System;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// A plan of a stamp scenario: the occurrences of its work bank items, and what the plan
    /// gives, per period, category and metric (full and pre-filtered, period by period and
    /// cumulative), with the results of the scenario's rules and dependencies. StampObjective
    /// computes them (CalculateFullPlan, CalculateFilteredPlan).
    /// </summary>
    [Serializable]
    public partial class StampResult : Model, IStampPersistBase
    {
        private StampScenario stampScenario;
        private string resultName;
        private string resultNote;
        private bool isUnconstrainedPlan;
        private bool isAssembled;
        private bool isCalculated;
        [NonSerialized]
        private StampObjective objective;

        // Whether the rule and simple dependency results are up to date.
        internal bool rulesSet, rulesFilteredSet, simpleDepResultsSet, simpleDepResultsFilteredSet;

        public StampResult(Session session) : base(session) { }

        public StampScenario StampScenario { get => stampScenario; set { stampScenario = value; OnPropertyChanged(nameof(StampScenario), true, false); } }

        public string ResultName { get => resultName; set { resultName = value; OnPropertyChanged(nameof(ResultName), true, false); } }

        [Size(SizeAttribute.Unlimited)]
        public string ResultNote { get => resultNote; set { resultNote = value; OnPropertyChanged(nameof(ResultNote), true, false); } }

        /// <summary>
        /// The assembled plan (no constraints, no optimisation) rather than the optimised one.
        /// </summary>
        public bool IsUnconstrainedPlan { get => isUnconstrainedPlan; set { isUnconstrainedPlan = value; OnPropertyChanged(nameof(IsUnconstrainedPlan), true, false); } }

        public bool IsConstrainedAndOptimisedPlan => !IsUnconstrainedPlan;

        public bool IsAssembled { get => isAssembled; set { isAssembled = value; OnPropertyChanged(nameof(IsAssembled), true, false); } }

        public bool IsCalculated { get => isCalculated; set { isCalculated = value; OnPropertyChanged(nameof(IsCalculated), true, false); } }

        private bool isSelected;

        /// <summary>
        /// The plan is ticked in a list of plans (e.g. for a report); not saved.
        /// </summary>
        [NonPersistent]
        public bool IsSelected { get => isSelected; set { isSelected = value; OnPropertyChanged(nameof(IsSelected), false, false, false); } }

        /// <summary>
        /// Whether the plan may be ticked or unticked in such a list; not saved.
        /// </summary>
        [NonPersistent]
        public bool IsSelectionEnabled { get; set; } = true;

        #region Plan
        private readonly MTObservableCollection<StampResultTaskOccurrence> stampResultTaskOccurrences = new MTObservableCollection<StampResultTaskOccurrence>();
        private string occurrencesStore;
        // A loaded plan reads its stored occurrences back when they are first asked for.
        private bool occurrencesStoreRead = true;
        // A loaded, calculated plan works its results out again when they are first asked for.
        private bool resultsStoreRead = true;

        /// <summary>
        /// The occurrences of the work bank items in the plan.
        /// </summary>
        [NonPersistent]
        public MTObservableCollection<StampResultTaskOccurrence> StampResultTaskOccurrences
        {
            get
            {
                if (!occurrencesStoreRead)
                {
                    occurrencesStoreRead = true;
                    ReadOccurrencesStore();
                }
                return stampResultTaskOccurrences;
            }
        }

        /// <summary>
        /// The occurrences as stored with the plan: the work bank item's UniqueID and the period of
        /// each, "id:period" separated by ';'. Written when the plan is saved.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string OccurrencesStore { get => occurrencesStore; set { occurrencesStore = value; OnPropertyChanged(nameof(OccurrencesStore), true, false); } }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            occurrencesStoreRead = false;
            resultsStoreRead = false;
        }

        protected override void OnSaving()
        {
            OccurrencesStore = string.Join(";", StampResultTaskOccurrences.Select(o => o.Task.UniqueID + ":" + o.PeriodNumber));
            base.OnSaving();
        }

        /// <summary>
        /// Gives each stored work bank item of the scenario its stored occurrences; items no longer
        /// in the scenario are left out.
        /// </summary>
        private void ReadOccurrencesStore()
        {
            if (string.IsNullOrEmpty(OccurrencesStore) || StampScenario == null)
            {
                return;
            }
            var stored = OccurrencesStore.Split(';').Select(o => o.Split(':')).GroupBy(o => Guid.Parse(o[0]), o => int.Parse(o[1]));
            foreach (var itemPeriods in stored)
            {
                StampWorkBankItem item = StampScenario.WorkBankItems.FirstOrDefault(wbi => wbi.UniqueID == itemPeriods.Key);
                if (item != null)
                {
                    SetItemOccurrences(item, itemPeriods);
                }
            }
        }

        /// <summary>
        /// The calculator of the plan's results, made for the scenario's decision.
        /// </summary>
        [NonPersistent]
        public StampObjective Objective => objective ?? (objective = new StampObjective(StampScenario.StampDecision, this));
        #endregion

        #region Results
        private readonly ObservableCollection<StampPlanResultEntry> planResults = new ObservableCollection<StampPlanResultEntry>();
        private readonly ObservableCollection<StampPlanResultEntry> planResultsCumulative = new ObservableCollection<StampPlanResultEntry>();
        private readonly MTObservableCollection<StampResultRule> objectiveResults = new MTObservableCollection<StampResultRule>();
        private readonly MTObservableCollection<StampResultRule> constraintResults = new MTObservableCollection<StampResultRule>();
        private readonly MTObservableCollection<StampResultDependency> dependencyResults = new MTObservableCollection<StampResultDependency>();
        private readonly MTObservableCollection<StampResultSimpleDependency> dependencySimpleResults = new MTObservableCollection<StampResultSimpleDependency>();
        private decimal total, npvHorizon;
        private int itemCount;

        /// <summary>
        /// The results of a plan read back calculated: worked out from its stored occurrences and
        /// the item results and dependencies stored with its scenario, the ones it was calculated with.
        /// </summary>
        private void ReadStoredResults()
        {
            if (!resultsStoreRead && IsCalculated && StampScenario != null)
            {
                CalculateFullPlan(false, false, true, false, false);
            }
        }

        [NonPersistent] public ObservableCollection<StampPlanResultEntry> PlanResults { get { ReadStoredResults(); return planResults; } }
        [NonPersistent] public ObservableCollection<StampPlanResultEntry> PlanResultsCumulative { get { ReadStoredResults(); return planResultsCumulative; } }
        [NonPersistent] public ObservableCollection<StampPlanResultEntry> PlanFilteredResults { get; } = new ObservableCollection<StampPlanResultEntry>();
        [NonPersistent] public ObservableCollection<StampPlanResultEntry> PlanFilteredResultsCumulative { get; } = new ObservableCollection<StampPlanResultEntry>();

        [NonPersistent] public MTObservableCollection<StampResultRule> ObjectiveResults { get { ReadStoredResults(); return objectiveResults; } }
        [NonPersistent] public MTObservableCollection<StampResultRule> ObjectiveResultsFiltered { get; } = new MTObservableCollection<StampResultRule>();
        [NonPersistent] public MTObservableCollection<StampResultRule> ConstraintResults { get { ReadStoredResults(); return constraintResults; } }
        [NonPersistent] public MTObservableCollection<StampResultRule> ConstraintResultsFiltered { get; } = new MTObservableCollection<StampResultRule>();
        [NonPersistent] public MTObservableCollection<StampResultDependency> DependencyResults { get { ReadStoredResults(); return dependencyResults; } }
        [NonPersistent] public MTObservableCollection<StampResultDependency> DependencyResultsFiltered { get; } = new MTObservableCollection<StampResultDependency>();
        [NonPersistent] public MTObservableCollection<StampResultSimpleDependency> DependencySimpleResults { get { ReadStoredResults(); return dependencySimpleResults; } }
        [NonPersistent] public MTObservableCollection<StampResultSimpleDependency> DependencySimpleResultsFiltered { get; } = new MTObservableCollection<StampResultSimpleDependency>();

        /// <summary>
        /// The total business impact over the horizon, undiscounted and discounted (NPV), of the
        /// whole plan and of the pre-filtered items.
        /// </summary>
        [NonPersistent] public decimal Total { get { ReadStoredResults(); return total; } set => total = value; }
        [NonPersistent] public decimal NPVHorizon { get { ReadStoredResults(); return npvHorizon; } set => npvHorizon = value; }
        [NonPersistent] public decimal TotalFiltered { get; set; }
        [NonPersistent] public decimal NPVHorizonFiltered { get; set; }

        /// <summary>
        /// The number of work bank items planned, in the whole plan and pre-filtered.
        /// </summary>
        [NonPersistent] public int ItemCount { get { ReadStoredResults(); return itemCount; } set => itemCount = value; }
        [NonPersistent] public int ItemCountFiltered { get; set; }

        /// <summary>
        /// The plan keeps every constraint, objective and dependency: no rule result is outside
        /// its bounds and no dependency fails.
        /// </summary>
        public bool MeetsConstraints => ConstraintResults.All(IsRuleMet);
        public bool MeetsObjectives => ObjectiveResults.All(IsRuleMet);
        public bool MeetsDependencies => DependencyResults.All(d => d.DependencyOK) && DependencySimpleResults.All(d => d.DependencyOK);

        private static bool IsRuleMet(StampResultRule r) =>
            r.RuleResult != StampRuleValueResultEnum.TooLow && r.RuleResult != StampRuleValueResultEnum.TooHigh
            && r.RuleResult != StampRuleValueResultEnum.AboveTarget && r.RuleResult != StampRuleValueResultEnum.BelowTarget;
        #endregion

        #region Calculation
        /// <summary>
        /// Computes the whole plan's results from its occurrences (StampObjective.CalculateObjectiveFull).
        /// </summary>
        public void CalculateFullPlan(bool firePlanChanged, bool fireTotalsChanged, bool fullRefresh, bool calcCumulative, bool calcCumulativeDiscounted)
        {
            resultsStoreRead = true;
            Objective.CalculateObjectiveFull(StampScenario.WorkBankItems, StampResultTaskOccurrences, calcCumulative, calcCumulativeDiscounted);
            IsCalculated = true;
            if (firePlanChanged)
                OnPropertyChanged(nameof(StampResultTaskOccurrences), true, false, false);
            if (fireTotalsChanged)
                OnPropertyChanged(nameof(PlanResults), true, false, false);
        }

        /// <summary>
        /// Computes the results of the pre-filtered items (StampObjective.CalculateObjectiveFiltered).
        /// </summary>
        public void CalculateFilteredPlan(StampTimeTypeEnum timeType, StampWorkBankPreFilter preFilter, bool calcCumulative, bool calcCumulativeDiscounted, bool firePlanChanged, bool fireTotalsChanged)
        {
            Objective.CalculateObjectiveFiltered(timeType, preFilter, StampScenario.WorkBankItems, StampResultTaskOccurrences, calcCumulative, calcCumulativeDiscounted);
            if (firePlanChanged)
                OnPropertyChanged(nameof(StampResultTaskOccurrences), true, false, false);
            if (fireTotalsChanged)
                OnPropertyChanged(nameof(PlanFilteredResults), true, false, false);
        }

        /// <summary>
        /// Drops the plan's results.
        /// </summary>
        public void ResetResults()
        {
            resultsStoreRead = true;
            PlanResults.Clear();
            PlanResultsCumulative.Clear();
            ObjectiveResults.Clear();
            ConstraintResults.Clear();
            DependencyResults.Clear();
            DependencySimpleResults.Clear();
            Total = decimal.Zero;
            NPVHorizon = decimal.Zero;
            rulesSet = false;
            simpleDepResultsSet = false;
            IsCalculated = false;
            ResetFilteredResults();
        }

        /// <summary>
        /// Drops the pre-filtered results.
        /// </summary>
        public void ResetFilteredResults()
        {
            PlanFilteredResults.Clear();
            PlanFilteredResultsCumulative.Clear();
            ObjectiveResultsFiltered.Clear();
            ConstraintResultsFiltered.Clear();
            DependencyResultsFiltered.Clear();
            DependencySimpleResultsFiltered.Clear();
            TotalFiltered = decimal.Zero;
            NPVHorizonFiltered = decimal.Zero;
            rulesFilteredSet = false;
            simpleDepResultsFilteredSet = false;
        }

        public void CleanUp()
        {
            objective?.Dispose();
            objective = null;
        }
        #endregion
    }
}
