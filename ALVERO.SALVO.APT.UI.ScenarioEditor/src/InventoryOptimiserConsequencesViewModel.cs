/*
 * View model for the inventory optimiser study's consequences page. It exposes the study's cost
 * and penalty values, labels that switch wording between the spares and stock cases, and the
 * study's asset clusters through a collection view. Validation runs through a binding group in one
 * of two modes. Without per-cluster costs, one rule and one item cover the study's own consequence
 * fields. With per-cluster costs, one rule and one item are added per cluster. The constructor,
 * the clusters toggle command and the cluster add/remove handler keep the group in step with the
 * mode and the cluster list, and each ends with a validation pass, except cluster events while the
 * study is loading.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Builds its validation at construction, so the study passed in must be non-null and its
    /// Clusters collection readable.
    /// </summary>
    public class InventoryOptimiserConsequencesViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// Maps each validated field name to the key used when reporting its error. The same
        /// dictionary is handed to every rule, for the study and for each cluster.
        /// </summary>
        private Dictionary<string, string> errMap;
        /// <summary>
        /// Cached header row for the cost grid. It is built on first read and dropped by
        /// DefaultsUpdated.
        /// </summary>
        private ObservableCollection<DataGridHeaderObject> tableHeaders;
        private AssetCluster selectedSystem;
        /// <summary>
        /// Lazily created view over the study's Clusters.
        /// </summary>
        private TypedListCollectionView<AssetCluster> systems;
        private InventoryOptimiserStudy inventoryOptimiserStudy;

        public InventoryOptimiserConsequencesViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InventoryOptimiserStudy inventoryOptimiserStudy)
            : base(defaults, uow, pageInstance)
        {
            // Assigning through the property subscribes to the study's events before anything else
            // runs. Systems, read on the next line, needs the study set because it wraps the
            // study's Clusters.
            InventoryOptimiserStudy = inventoryOptimiserStudy;
            // Reading Systems here creates the view on first use. ClustersInUse is true only with
            // two or more clusters.
            InventoryOptimiserStudy.ClustersInUse = ((ListCollectionView)Systems).Count > 1;
            // Keys are field names and values are error keys. The last entry maps a name to
            // itself.
            errMap = new Dictionary<string, string>();
            errMap.Add("DirectCostNoSpareFailure", "InventoryOptimiserStudy.DirectCostNoSpareFailure");
            errMap.Add("PenaltyCostNoSpareFailure", "InventoryOptimiserStudy.PenaltyCostNoSpareFailure");
            errMap.Add("CustomCostNoSpareFailure", "InventoryOptimiserStudy.CustomCostNoSpareFailure");
            errMap.Add("UnfulfilledDemandCostFirstFailure", "InventoryOptimiserStudy.UnfulfilledDemandCostFirstFailure");
            errMap.Add("UnfulfilledDemandCostAdditionalFailure", "InventoryOptimiserStudy.UnfulfilledDemandCostAdditionalFailure");
            errMap.Add("DirectCostEveryFailure", "InventoryOptimiserStudy.DirectCostEveryFailure");
            errMap.Add("PenaltyCostEveryFailure", "InventoryOptimiserStudy.PenaltyCostEveryFailure");
            errMap.Add("CustomCostEveryFailure", "InventoryOptimiserStudy.CustomCostEveryFailure");
            errMap.Add("CostsAndConsequencesNotEmpty", "CostsAndConsequencesNotEmpty");
            // Picks the validation mode from the study's current flag. ClustersCommandExecute
            // repeats this same setup after toggling, so the two field lists must stay identical.
            if (!InventoryOptimiserStudy.ClustersHaveIndividualCosts)
            {
                // One rule checks the whole study through ValidateConsequences, and errMap turns
                // field names into error keys.
                bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InventoryOptimiserStudy, InventoryOptimiserStudy.ValidateConsequences, errMap));
                BindingGroupItem item = new BindingGroupItem(InventoryOptimiserStudy, false, true);
                // The field names marked here are exactly the keys of errMap.
                item.SetFieldNameValidated("DirectCostNoSpareFailure");
                item.SetFieldNameValidated("PenaltyCostNoSpareFailure");
                item.SetFieldNameValidated("CustomCostNoSpareFailure");
                item.SetFieldNameValidated("UnfulfilledDemandCostFirstFailure");
                item.SetFieldNameValidated("UnfulfilledDemandCostAdditionalFailure");
                item.SetFieldNameValidated("DirectCostEveryFailure");
                item.SetFieldNameValidated("PenaltyCostEveryFailure");
                item.SetFieldNameValidated("CustomCostEveryFailure");
                item.SetFieldNameValidated("CostsAndConsequencesNotEmpty");
                bindingGroup.Items.Add(item);
            }
            else
            {
                // Per-cluster mode: each cluster gets its own rule and item, and the study's
                // fields are not validated here.
                foreach (AssetCluster system in InventoryOptimiserStudy.Clusters)
                {
                    AddSystemValidation(errMap, system);
                }
            }
            // Runs one pass so errors already present show as soon as the page opens.
            bindingGroup.Validate();
        }

        /// <summary>
        /// Handles the study's Clusters CollectionChanged event, which the InventoryOptimiserStudy
        /// setter attaches. It keeps ClustersInUse and the per-cluster rules in step with the list.
        /// </summary>
        private void Systems_Changed(object sender, XPCollectionChangedEventArgs e)
        {
            // Recomputed on every change type. For example, if a change leaves one cluster in the
            // view, the flag becomes false.
            InventoryOptimiserStudy.ClustersInUse = ((ListCollectionView)Systems).Count > 1;
            switch (e.CollectionChangedType)
            {
                case XPCollectionChangedType.AfterAdd:
                    // A cluster item is added only when the study uses per-cluster costs.
                    if (InventoryOptimiserStudy.ClustersHaveIndividualCosts)
                        AddSystemValidation(errMap, e.ChangedObject as AssetCluster);
                    // While the study reports IsLoading, no pass runs, so errors for clusters
                    // added then appear only at the next Validate call.
                    if (!InventoryOptimiserStudy.IsLoading) bindingGroup.Validate();
                    break;

                case XPCollectionChangedType.AfterRemove:
                    // The binding item and the validation rule added for that cluster are removed.
                    // If no item matches, Remove receives null.
                    bindingGroup.Items.Remove(bindingGroup.Items.FirstOrDefault(i => i.Item == e.ChangedObject));
                    // Rules are matched to the removed cluster by reference. ToList copies the
                    // matches before removal, so the rule collection is not changed while it is
                    // being enumerated.
                    foreach (ViewModelPartialObjectValidation rule in bindingGroup.ValidationRules.OfType<ViewModelPartialObjectValidation>().Where(r => r.ValidatedObject == e.ChangedObject).ToList())
                        bindingGroup.ValidationRules.Remove(rule);
                    if (!InventoryOptimiserStudy.IsLoading) bindingGroup.Validate();
                    break;

                // Other change types only refresh ClustersInUse.
                default:
                    break;
            }
        }

        /// <summary>
        /// Clears the cached headers because they embed currency and unit labels taken from the
        /// defaults. Raising TableHeaders makes the grid read them again and rebuild them.
        /// </summary>
        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();

            tableHeaders = null;
            RaisePropertyChanged(() => TableHeaders);
        }

        /// <summary>
        /// Adds one rule and one binding item for a cluster. Unlike the study item, no field names
        /// are marked on this item. Used in per-cluster mode and by the add handler.
        /// </summary>
        private void AddSystemValidation(Dictionary<string, string> errMap,AssetCluster cluster)
        {
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, cluster, cluster.ValidateConsequences, errMap));
            bindingGroup.Items.Add(new BindingGroupItem(cluster, false, true));
        }

        /// <summary>
        /// Eight headers, each pairing a translated caption with a unit label. Some caption keys
        /// appear twice, such as NonFinancial and DirectCosts. The last header always uses the
        /// spares penalty caption, whatever IsSpares holds.
        /// </summary>
        public ObservableCollection<DataGridHeaderObject> TableHeaders
        {
            get
            {
                if (tableHeaders == null)
                {
                    tableHeaders = new ObservableCollection<DataGridHeaderObject>();
                    tableHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.DirectCosts"), CurrencySymbol));
                    tableHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PenaltyCosts"), CurrencySymbol));
                    tableHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.NonFinancial"), CustomImpactUnitLabel));
                    tableHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.WhileOneRequiredIsFailed"), CurrencyPerDownTimeLabel));
                    tableHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.ForEachAdditionalFailed"), CurrencyPerDownTimeLabel));
                    tableHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.NonFinancial"), CustomImpactUnitLabel));
                    tableHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.DirectCosts"), CurrencySymbol));
                    tableHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.EveryOccasionPenaltySpares"), DowntimeUnitPluralLabel));
                }
                return tableHeaders;
            }
        }

        /// <summary>
        /// Cluster currently selected in the view. Setting it only stores the value and raises the
        /// change.
        /// </summary>
        public AssetCluster SelectedSystem
        {
            get { return selectedSystem; }
            set
            {
                selectedSystem = value;
                OnPropertyChanged("SelectedSystem");
            }
        }

        /// <summary>
        /// Created on first read over the study's Clusters, with
        /// InstantiateNewClusterResourceRecord as the factory for new rows. The setter replaces the
        /// view without touching the event wiring, which stays on the study's collection.
        /// </summary>
        public TypedListCollectionView<AssetCluster> Systems
        {
            get
            {
                if (systems == null)
                {
                    systems = new TypedListCollectionView<AssetCluster>(InventoryOptimiserStudy.Clusters, InstantiateNewClusterResourceRecord);
                }
                return systems;
            }
            set
            {
                systems = value;
                OnPropertyChanged("Systems");
            }
        }

        /// <summary>
        /// Creates a new asset system for the study
        /// </summary>
        /// <returns>The asset system that has been created</returns>
        private AssetCluster InstantiateNewClusterResourceRecord()
        {
            // The new cluster is created in the study's own session and named with a translated
            // default. It then reaches the handler through the Clusters collection events.
            return new AssetCluster(InventoryOptimiserStudy.Session, true, TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.NewAssetSystem"));
        }

        /// <summary>
        /// True only when a study is set and it needs more than one unit. For example, one required
        /// unit gives false and three give true.
        /// </summary>
        public bool HasAdditionalUnits
        {
            get
            {
                if (InventoryOptimiserStudy != null && InventoryOptimiserStudy.NumberOfRequiredUnits > 1) return true;
                return false;
            }
        }

        /// <summary>
        /// Moves the PropertyChanged and Clusters subscriptions from the old study to the new one.
        /// Assigning the same study again unsubscribes and then resubscribes, so each handler stays
        /// attached once.
        /// </summary>
        public InventoryOptimiserStudy InventoryOptimiserStudy
        {
            get { return inventoryOptimiserStudy; }
            set
            {
                if (inventoryOptimiserStudy != null)
                {
                    inventoryOptimiserStudy.PropertyChanged -= inventoryOptimiserStudy_PropertyChanged;
                    inventoryOptimiserStudy.Clusters.CollectionChanged -= Systems_Changed;
                }
                inventoryOptimiserStudy = value;
                if (value != null)
                {
                    inventoryOptimiserStudy.PropertyChanged += inventoryOptimiserStudy_PropertyChanged;
                    inventoryOptimiserStudy.Clusters.CollectionChanged += Systems_Changed;
                }
                OnPropertyChanged("InventoryOptimiserStudy");
            }
        }

        /// <summary>
        /// Forwards study changes to the derived properties bound in the view. These are the range
        /// flags and the two failure costs that depend on the changed fields.
        /// </summary>
        private void inventoryOptimiserStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "DirectCostEveryFailure":
                case "PenaltyCostEveryFailure":
                    OnPropertyChanged("EveryCostHasRange");
                    break;

                case "DirectCostNoSpareFailure":
                case "PenaltyCostNoSpareFailure":
                    OnPropertyChanged("NoSpareCostHasRange");
                    break;

                case "UnfulfilledDemandCostFirstFailure":
                case "UnfulfilledDemandCostAdditionalFailure":
                    OnPropertyChanged("UnfulfilledCostHasRange");
                    OnPropertyChanged("FirstFailureCost");
                    OnPropertyChanged("AdditionalFailureCost");
                    break;
                // The default-rate flags change which value the failure-cost getters return, so
                // only those two are raised.
                case "UnfulfilledDemandUseDefaultRate":
                case "UnfulfilledDemandAdditionalUseDefaultRate":
                    OnPropertyChanged("FirstFailureCost");
                    OnPropertyChanged("AdditionalFailureCost");
                    break;
            }
        }

        /// <summary>
        /// Returns the study's default unplanned downtime single rate when
        /// UnfulfilledDemandUseDefaultRate is set, otherwise the study's own first-failure cost.
        /// The setter stores nothing, so what is shown always comes from this getter.
        /// </summary>
        public SampleRange FirstFailureCost
        {
            get
            {
                if (InventoryOptimiserStudy.UnfulfilledDemandUseDefaultRate)
                    return InventoryOptimiserStudy.DefaultDowntimeRatesUnplanned.SingleRate;
                return InventoryOptimiserStudy.UnfulfilledDemandCostFirstFailure;
            }
            set
            {
            }
        }

        /// <summary>
        /// Same choice as FirstFailureCost, but driven by UnfulfilledDemandAdditionalUseDefaultRate
        /// and the additional-failure cost.
        /// </summary>
        public SampleRange AdditionalFailureCost
        {
            get
            {
                if (InventoryOptimiserStudy.UnfulfilledDemandAdditionalUseDefaultRate)
                    return InventoryOptimiserStudy.DefaultDowntimeRatesUnplanned.SingleRate;
                return InventoryOptimiserStudy.UnfulfilledDemandCostAdditionalFailure;
            }
            set
            {           
            }
        }

        /// <summary>
        /// Mirrors the study's HasClusters flag. No change event for it is raised here.
        /// </summary>
        public bool UseClusterAverage
        {
            get
            {
                return InventoryOptimiserStudy.HasClusters;        
            }
        }

        /// <summary>
        /// True when either every-failure cost is a range rather than a single value. The
        /// PropertyChanged handler raises it when either field changes.
        /// </summary>
        public bool EveryCostHasRange
        {
            get { return InventoryOptimiserStudy.DirectCostEveryFailure.IsRange || InventoryOptimiserStudy.PenaltyCostEveryFailure.IsRange; }
        }

        /// <summary>
        /// True when either no-spare cost is a range. It is refreshed by the handler in the same
        /// way.
        /// </summary>
        public bool NoSpareCostHasRange
        {
            get { return InventoryOptimiserStudy.DirectCostNoSpareFailure.IsRange || InventoryOptimiserStudy.PenaltyCostNoSpareFailure.IsRange; }
        }

        /// <summary>
        /// True when either unfulfilled-demand cost is a range. It is raised together with the two
        /// failure-cost properties.
        /// </summary>
        public bool UnfulfilledCostHasRange
        {
            get { return InventoryOptimiserStudy.UnfulfilledDemandCostFirstFailure.IsRange || InventoryOptimiserStudy.UnfulfilledDemandCostAdditionalFailure.IsRange; }
        }

        protected DelegateCommand clustersCommand;
        private bool showClustersWindow;

        /// <summary>
        /// Plain flag for the view. Setting it stores the value and raises the change.
        /// </summary>
        public bool ShowClustersWindow
        {
          get { return showClustersWindow; }
          set
          {
            showClustersWindow = value;
            OnPropertyChanged("ShowClustersWindow");
          }
        }

        /// <summary>
        /// Created on first read and reused afterwards. It can always run, because
        /// ClustersCommandCanExecute returns true.
        /// </summary>
        public ICommand ClustersCommand
        {
            get
            {
                if (clustersCommand == null)
                {
                    clustersCommand = new DelegateCommand(ClustersCommandExecute, ClustersCommandCanExecute);
                }
                return clustersCommand;
            }
        }

        /// <summary>
        /// This and the following labels switch wording on IsSpares: spares wording when true,
        /// stock wording otherwise.
        /// </summary>
        public string EveryOccasionPenaltyLabel
        {
            get
            {
                if (InventoryOptimiserStudy.IsSpares)
                    return TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.EveryOccasionPenaltySpares");
                else
                    return TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.EveryOccasionPenaltyStock");
            }
        }

        /// <summary>
        /// Empty for spares and the currency symbol for stock.
        /// </summary>
        public string EveryOccasionPenaltyLeftLabel
        {
            get
            {
                if (InventoryOptimiserStudy.IsSpares)
                    return "";
                else
                    return CurrencySymbol;
            }
        }

        public string UnfulfilledDirectRightLabel
        {
            get
            {
                if (InventoryOptimiserStudy.IsSpares)
                    return TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PerOccasion");
                else
                    return TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PerItem");
            }
        }

        public string UnfulfilledPenaltyRightLabel
        {
            get
            {
                if (InventoryOptimiserStudy.IsSpares)
                    return TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PerOccasion");
                else
                    return TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PerItem");
            }
        }

        public string EveryOccasionDirectRightLabel
        {
            get
            {
                if (InventoryOptimiserStudy.IsSpares)
                    return TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PerOccasion");
                else
                    return TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PerItem");
            }
        }

        /// <summary>
        /// For spares the penalty is counted in downtime units, so the plural downtime label is
        /// returned instead of a per-item caption.
        /// </summary>
        public string EveryOccasionPenaltyRightLabel
        {
            get
            {
                if (InventoryOptimiserStudy.IsSpares)
                    return DowntimeUnitPluralLabel;
                else
                    return TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PerItem");
            }
        }

        public string EveryOccasionFrameTitle
        {
            get
            {
                if (InventoryOptimiserStudy.IsSpares)
                    return TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.OtherCostsSpare");
                else
                    return TranslationManager.GetTranslation("InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.OtherCostsStock");
            }
        }

        public bool ClustersCommandCanExecute()
        {
          return true;
        }

        /// <summary>
        /// Switches between whole-study and per-cluster costs, then rebuilds validation for the new
        /// mode. The flag is flipped first so the branch below reads the new mode.
        /// </summary>
        private void ClustersCommandExecute()
        {
          InventoryOptimiserStudy.ClustersHaveIndividualCosts = !InventoryOptimiserStudy.ClustersHaveIndividualCosts;
          // Errors, rules, items and existing validation errors are all cleared so nothing from
          // the old mode survives into the new one.
          ClearErrors();
          bindingGroup.ValidationRules.Clear();
          bindingGroup.Items.Clear();
          bindingGroup.ValidationErrors.Clear();
          if (!InventoryOptimiserStudy.ClustersHaveIndividualCosts)
          {
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InventoryOptimiserStudy, InventoryOptimiserStudy.ValidateConsequences, errMap));
            BindingGroupItem item = new BindingGroupItem(InventoryOptimiserStudy, false, true);
            item.SetFieldNameValidated("DirectCostNoSpareFailure");
            item.SetFieldNameValidated("PenaltyCostNoSpareFailure");
            item.SetFieldNameValidated("CustomCostNoSpareFailure");
            item.SetFieldNameValidated("UnfulfilledDemandCostFirstFailure");
            item.SetFieldNameValidated("UnfulfilledDemandCostAdditionalFailure");
            item.SetFieldNameValidated("DirectCostEveryFailure");
            item.SetFieldNameValidated("PenaltyCostEveryFailure");
            item.SetFieldNameValidated("CustomCostEveryFailure");
            item.SetFieldNameValidated("CostsAndConsequencesNotEmpty");
            bindingGroup.Items.Add(item);
          }
          else
          {
            foreach (AssetCluster system in InventoryOptimiserStudy.Clusters)
            {
              AddSystemValidation(errMap, system);
            }
          }
          // A validation pass runs after every toggle, so errors for the new mode show at once.
          bindingGroup.Validate();
        }
    }
}
