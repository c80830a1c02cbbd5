using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// A scenario of a stamp decision: its work bank (made from the decision's candidate work
    /// bank), the rules (objectives and constraints) and dependencies its plans are judged by,
    /// the results of each work bank item's calculation, keyed by the item's calculation
    /// signature, and its two plans: the assembled (unconstrained) plan and the optimised one.
    /// </summary>
    [Serializable]
    public partial class StampScenario : Model, IStampPersistBase
    {
        private string name;
        private string description;
        private string userConclusion;
        private string scenarioObservations;
        private StampDecision stampDecision;
        private bool importingTasks;
        private int maxOptimiserIterations = 5;
        private bool forceFeederRecalc;
        private bool workbankNeedsRecalculate = true;
        private StampResult stampResult;
        private StampResult stampAssembledResult;
        private StampResultFilter resultFilter;

        public StampScenario(Session session) : base(session) { }

        public StampScenario(Session session, bool initialise) : base(session)
        {
            IsLoaded = initialise;
        }

        public override string ToString() => Name;

        #region Header
        [Association]
        public StampDecision StampDecision
        {
            get => stampDecision;
            set { stampDecision = value; OnPropertyChanged(nameof(StampDecision), true, false); }
        }

        public string Name { get => name; set { name = value; OnPropertyChanged(nameof(Name), true, false); } }

        [Size(SizeAttribute.Unlimited)]
        public string Description { get => description; set { description = value; OnPropertyChanged(nameof(Description), true, false); } }

        [Size(SizeAttribute.Unlimited)]
        public string UserConclusion { get => userConclusion; set { userConclusion = value; OnPropertyChanged(nameof(UserConclusion), true, false); } }

        [Size(SizeAttribute.Unlimited)]
        public string ScenarioObservations { get => scenarioObservations; set { scenarioObservations = value; OnPropertyChanged(nameof(ScenarioObservations), true, false); } }
        #endregion

        #region Work bank
        [Association, Aggregated]
        public XPCollection<StampWorkBankItem> WorkBankItems => GetCollection<StampWorkBankItem>(nameof(WorkBankItems));

        /// <summary>
        /// The items shown (not hidden).
        /// </summary>
        public IEnumerable<StampWorkBankItem> WorkbankItemsNotHidden => WorkBankItems.Where(wbi => !wbi.Hidden && !wbi.IsDeleted);

        /// <summary>
        /// The items planned: shown and included.
        /// </summary>
        public IEnumerable<StampWorkBankItem> WorkbankItemsActive => WorkbankItemsNotHidden.Where(wbi => wbi.Include);

        /// <summary>
        /// Set while items are brought in from the candidate work bank in bulk.
        /// </summary>
        [NonPersistent]
        public bool ImportingTasks { get => importingTasks; set => importingTasks = value; }

        /// <summary>
        /// The feeders are reloaded before the items are calculated again.
        /// </summary>
        [NonPersistent]
        public bool ForceFeederRecalc { get => forceFeederRecalc; set { forceFeederRecalc = value; OnPropertyChanged(nameof(ForceFeederRecalc), true, false, false); } }

        /// <summary>
        /// Every item is calculated again before the next plan.
        /// </summary>
        public bool WorkbankNeedsRecalculate { get => workbankNeedsRecalculate; set { workbankNeedsRecalculate = value; OnPropertyChanged(nameof(WorkbankNeedsRecalculate), true, false); } }

        public int MaxOptimiserIterations { get => maxOptimiserIterations; set { maxOptimiserIterations = value; OnPropertyChanged(nameof(MaxOptimiserIterations), true, false); } }

        /// <summary>
        /// The results of the items' calculations before, after and beyond (residual) an event,
        /// keyed by the item's calculation signature; items with the same inputs share them.
        /// </summary>
        [NonPersistent]
        public StampTaskResultSetCollection TaskResultsPre { get; } = new StampTaskResultSetCollection();

        [NonPersistent]
        public StampTaskResultSetCollection TaskResultsPost { get; } = new StampTaskResultSetCollection();

        [NonPersistent]
        public StampTaskResultSetCollection TaskResultsResidual { get; } = new StampTaskResultSetCollection();

        /// <summary>
        /// The items' results as stored with the scenario (StampTaskResultSetCollection.SerialiseP),
        /// read back into the collections above when the scenario is loaded.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string TaskResultsPreStore { get => TaskResultsPre.SerialiseP(); set => ReadTaskResultsStore(TaskResultsPre, value); }

        [Size(SizeAttribute.Unlimited)]
        public string TaskResultsPostStore { get => TaskResultsPost.SerialiseP(); set => ReadTaskResultsStore(TaskResultsPost, value); }

        [Size(SizeAttribute.Unlimited)]
        public string TaskResultsResidualStore { get => TaskResultsResidual.SerialiseP(); set => ReadTaskResultsStore(TaskResultsResidual, value); }

        private static void ReadTaskResultsStore(StampTaskResultSetCollection results, string store)
        {
            results.Clear();
            if (!string.IsNullOrEmpty(store))
            {
                foreach (var stored in StampTaskResultSetCollection.StampTaskResultSetCollectionDeserialiseP(store))
                {
                    results.Add(stored.Key, stored.Value);
                }
            }
        }
        #endregion

        #region Rules and dependencies
        [Association("Objectives"), Aggregated]
        public XPCollection<StampRule> Objectives => GetCollection<StampRule>(nameof(Objectives));

        [Association("Constraints"), Aggregated]
        public XPCollection<StampRule> Constraints => GetCollection<StampRule>(nameof(Constraints));

        public IEnumerable<StampRule> ObjectivesInUse => Objectives.Where(r => r.Include && !r.IsDeleted);

        public IEnumerable<StampRule> ConstraintsInUse => Constraints.Where(r => r.Include && !r.IsDeleted);

        [Association("DependencyGroups"), Aggregated]
        public XPCollection<StampDependencyGroup> DependencyGroups => GetCollection<StampDependencyGroup>(nameof(DependencyGroups));

        private readonly ObservableCollection<StampSimpleDependency> workbankSimpleDependencies = new ObservableCollection<StampSimpleDependency>();
        private string simpleDependenciesStore;
        // A loaded scenario reads its stored simple dependencies back when they are first asked for.
        private bool simpleDependenciesStoreRead = true;

        /// <summary>
        /// The pairwise dependencies between items (one occurs before, with or after the other).
        /// </summary>
        [NonPersistent]
        public ObservableCollection<StampSimpleDependency> WorkbankSimpleDependencies
        {
            get
            {
                if (!simpleDependenciesStoreRead)
                {
                    simpleDependenciesStoreRead = true;
                    workbankSimpleDependencies.Clear();
                    foreach (var stored in JsonSerializer.Deserialize<List<StampSimpleDependencyJsonObject>>(simpleDependenciesStore))
                    {
                        workbankSimpleDependencies.Add(new StampSimpleDependency(StoredItem(stored.ItemID), stored.Type, StoredItem(stored.DependsOnItemID)));
                    }
                }
                return workbankSimpleDependencies;
            }
        }

        /// <summary>
        /// The simple dependencies as stored with the scenario: the JSON of their
        /// StampSimpleDependencyJsonObject, naming the items by DependencySimpleID.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string SimpleDependenciesStore
        {
            get => simpleDependenciesStoreRead ? JsonSerializer.Serialize(workbankSimpleDependencies.Select(d => new StampSimpleDependencyJsonObject(d)).ToList()) : simpleDependenciesStore;
            set { simpleDependenciesStore = value; simpleDependenciesStoreRead = string.IsNullOrEmpty(value); }
        }

        private StampWorkBankItem StoredItem(string dependencySimpleID) =>
            dependencySimpleID == null ? null : WorkBankItems.FirstOrDefault(wbi => wbi.DependencySimpleID == dependencySimpleID);
        #endregion

        #region Plans
        /// <summary>
        /// The optimised plan.
        /// </summary>
        [Aggregated]
        public StampResult StampResult
        {
            get
            {
                if (stampResult == null && Session != null && !IsLoading)
                    stampResult = new StampResult(Session) { StampScenario = this };
                return stampResult;
            }
            set { stampResult = value; OnPropertyChanged(nameof(StampResult), true, false); }
        }

        /// <summary>
        /// The assembled (unconstrained) plan.
        /// </summary>
        [Aggregated]
        public StampResult StampAssembledResult
        {
            get
            {
                if (stampAssembledResult == null && Session != null && !IsLoading)
                    stampAssembledResult = new StampResult(Session) { StampScenario = this, IsUnconstrainedPlan = true };
                return stampAssembledResult;
            }
            set { stampAssembledResult = value; OnPropertyChanged(nameof(StampAssembledResult), true, false); }
        }

        /// <summary>
        /// The filter the plans' results are shown with.
        /// </summary>
        [NonPersistent]
        public StampResultFilter ResultFilter
        {
            get => resultFilter ?? (resultFilter = new StampResultFilter(false, StampDecision));
            set => resultFilter = value;
        }

        /// <summary>
        /// True when both plans are calculated.
        /// </summary>
        public bool IsCalculated => StampAssembledResult?.IsCalculated == true && StampResult?.IsCalculated == true;

        /// <summary>
        /// Some active work bank item of the scenario has a condition grade.
        /// </summary>
        [NonPersistent]
        public bool ScenarioHasConditionGrade => WorkbankItemsActive.Any(wbi => wbi.HasConditionGrade);

        /// <summary>
        /// Drops the plans' results (and the items' calculation results): a change of an item, a
        /// rule or a dependency makes them stale.
        /// </summary>
        public void ResetResults(bool resetAssembled, bool resetOptimised, bool resetTaskResults)
        {
            if (ImportingTasks)
                return;
            if (resetAssembled)
                StampAssembledResult?.ResetResults();
            if (resetOptimised)
                StampResult?.ResetResults();
            if (resetTaskResults)
            {
                TaskResultsPre.Clear();
                TaskResultsPost.Clear();
                TaskResultsResidual.Clear();
                WorkbankNeedsRecalculate = true;
            }
        }

        /// <summary>
        /// Drops the filtered results of the plans.
        /// </summary>
        public void InvalidateFilter()
        {
            StampAssembledResult?.ResetFilteredResults();
            StampResult?.ResetFilteredResults();
        }
        #endregion
    }
}
