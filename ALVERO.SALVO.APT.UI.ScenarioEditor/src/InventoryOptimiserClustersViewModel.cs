/*
 * Backs a popup that edits the asset clusters of an inventory optimiser study and wires validation
 * for each cluster into the base class's binding group. Three flags, fixed at construction, choose
 * which parts of each cluster get a rule: population, demand and consequences. The study's cluster
 * collection is watched, so clusters added or removed later gain or lose their rules and binding
 * item. Revalidation is skipped while the study is loading. The popup commands close the popup
 * through the parent window, and some first switch the study away from per-cluster demand,
 * per-cluster costs or clusters altogether.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
	public class InventoryOptimiserClustersViewModel : StoryBoardViewModel
	{
		/// <summary>
		/// Error map passed to every cluster rule, including the rules made for clusters added
		/// after construction.
		/// </summary>
		private Dictionary<string, string> errMap;

		private IHasChildPopupViewModel parentWindow;

		/// <summary>
		/// Holds the rules made for each cluster, one entry per cluster, so that the same rule
		/// objects can be taken back out of the binding group when that cluster is removed.
		/// </summary>
		private Dictionary<AssetCluster, List<ValidationRule>> clusterRules = new Dictionary<AssetCluster, List<ValidationRule>>();

		private InventoryOptimiserStudy inventoryOptimiserStudy;

		private bool definitionEnabled;
		private bool showDemand;
		private bool showConsequences;

		private TypedListCollectionView<AssetCluster> clusters;
		private ObservableCollection<DataGridHeaderObject> tableHeaders;

		public InventoryOptimiserClustersViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InventoryOptimiserStudy inventoryOptimiserStudy, IHasChildPopupViewModel parentWindow,
			bool showDemand, bool showConsequences, bool definitionEnabled) : base(defaults, uow, pageInstance)
		{
			this.parentWindow = parentWindow;
			// Assigning through the property setter subscribes to the study's cluster collection
			// changes, so clusters added after construction are picked up by Clusters_Changed.
			InventoryOptimiserStudy = inventoryOptimiserStudy;
			// The flags must be set before the loop below, because AddClusterValidation reads
			// them; while they are still false, no rule would be made for the existing clusters.
			this.ShowConsequences = showConsequences;
			this.ShowDemand = showDemand;
			this.DefinitionEnabled = definitionEnabled;

			// Set up cluster-specific validation 
			errMap = new Dictionary<string, string>();
			// Each existing cluster gets its rules and binding item, and errMap must exist before
			// this loop because every rule receives it.
			foreach (AssetCluster cluster in InventoryOptimiserStudy.Clusters) AddClusterValidation(errMap, cluster);

			// Trigger any initial validation issues into being on start up
			// This is vital to ensure the state is initially calculated
			this.bindingGroup.Validate(null);
		}

		/// <summary>
		/// Cuts off repeated code
		/// </summary>
		private void AddClusterValidation(Dictionary<string, string> errMap, AssetCluster cluster)
		{
			// The rules follow the flags at the moment of the call. For example, with ShowDemand
			// true and the other two flags false, only the demand rule is made.
			List<ValidationRule> rules = new List<ValidationRule>();
			if (DefinitionEnabled)
				rules.Add(new ViewModelPartialObjectValidation(this, cluster, cluster.ValidatePopulation, errMap));
			if (ShowDemand)
				rules.Add(new ViewModelPartialObjectValidation(this, cluster, cluster.ValidateDemand, errMap));
			if (ShowConsequences)
				rules.Add(new ViewModelPartialObjectValidation(this, cluster, cluster.ValidateConsequences, errMap));
			foreach (ValidationRule rule in rules) bindingGroup.ValidationRules.Add(rule);
			clusterRules[cluster] = rules;
			// The cluster itself becomes a binding item, and Clusters_Changed finds this item
			// again by reference when the cluster is removed.
			bindingGroup.Items.Add(new BindingGroupItem(cluster));
		}

		#region Miscellaneous

		public InventoryOptimiserStudy InventoryOptimiserStudy
		{
			get { return inventoryOptimiserStudy; }
			set
			{
				// The old study is unsubscribed first so that a replaced study no longer drives
				// this binding group.
				if (inventoryOptimiserStudy != null)
					inventoryOptimiserStudy.Clusters.CollectionChanged -= Clusters_Changed;
				inventoryOptimiserStudy = value;
				if (value != null)
					value.Clusters.CollectionChanged += Clusters_Changed;
				OnPropertyChanged("InventoryOptimiserStudy");
			}
		}

		/// <summary>
		/// Keeps the binding group in step with added and removed clusters
		/// </summary>
		private void Clusters_Changed(object sender, XPCollectionChangedEventArgs e)
		{
			if (e.CollectionChangedType == XPCollectionChangedType.AfterAdd)
			{
				AddClusterValidation(errMap, e.ChangedObject as AssetCluster);
				// Skipped while the study is loading, so a bulk load of clusters does not
				// revalidate once per added cluster.
				if (!this.InventoryOptimiserStudy.IsLoading) this.bindingGroup.Validate(null);
			}
			else if (e.CollectionChangedType == XPCollectionChangedType.AfterRemove)
			{
				// If no binding item matches the cluster, null is passed to Remove. The cluster's
				// validation rules are taken out of the binding group as well.
				this.bindingGroup.Items.Remove(this.bindingGroup.Items.FirstOrDefault(i => i.Item == e.ChangedObject));
				AssetCluster removedCluster = e.ChangedObject as AssetCluster;
				List<ValidationRule> removedRules;
				// An object that is not an AssetCluster, or a cluster with no entry, leaves the
				// rules as they are.
				if (removedCluster != null && clusterRules.TryGetValue(removedCluster, out removedRules))
				{
					foreach (ValidationRule rule in removedRules) this.bindingGroup.ValidationRules.Remove(rule);
					clusterRules.Remove(removedCluster);
				}
				// For some reason the first time a deletion occurs a "fake" validation error appears, this resolves it.
				if (!this.InventoryOptimiserStudy.IsLoading) this.bindingGroup.Validate(null);
			}
		}

		public bool UnfulfilledDemandUseDefaultRate
		{
			get { return InventoryOptimiserStudy.UnfulfilledDemandUseDefaultRate; }
			set
			{
				InventoryOptimiserStudy.UnfulfilledDemandUseDefaultRate = value;
				OnPropertyChanged("UnfulfilledDemandUseDefaultRate");
			}
		}

		/// <summary>
		/// These three flags have private setters that only the constructor calls, so the rules
		/// built for each cluster match them for the life of the view model.
		/// </summary>
		public bool DefinitionEnabled
		{
			get { return definitionEnabled; }
			private set
			{
				definitionEnabled = value;
				OnPropertyChanged("DefinitionEnabled");
			}
		}
		public bool ShowDemand
		{
			get { return showDemand; }
			private set
			{
				showDemand = value;
				OnPropertyChanged("ShowDemand");
			}
		}
		public bool ShowConsequences
		{
			get { return showConsequences; }
			private set
			{
				showConsequences = value;
				OnPropertyChanged("ShowConsequences");
				// ShowCustomConsequences is computed from this flag, so its binding is told to
				// refresh too.
				OnPropertyChanged("ShowCustomConsequences");
			}
		}

		public bool ShowCustomConsequences
		{
			// True only when consequences are shown and the defaults have custom impact in use.
			get { return ShowConsequences && Defaults.CustomImpactInUse; }
		}

		#endregion
		#region Improved Clusters

		public TypedListCollectionView<AssetCluster> Clusters
		{
			get
			{
				// Built once, on first read, over the study's cluster collection, with
				// InstantiateNewResourceRecord as the factory for new rows.
				if (clusters == null)
					clusters = new TypedListCollectionView<AssetCluster>(InventoryOptimiserStudy.Clusters, InstantiateNewResourceRecord);
				return clusters;
			}
			set
			{
				clusters = value;
				OnPropertyChanged("Clusters");
			}
		}

		/// <summary>
		/// Creates a cluster in the study's own session with a default name, for rows added through
		/// the Clusters view.
		/// </summary>
		private AssetCluster InstantiateNewResourceRecord()
		{
			return new AssetCluster(this.InventoryOptimiserStudy.Session, true, "New Asset System");
		}

		public ObservableCollection<DataGridHeaderObject> TableHeaders
		{
			get
			{
				// The fourteen headers are built once, so the unit labels from the base class are
				// read only on first access.
				if (tableHeaders == null)
				{
					tableHeaders = new ObservableCollection<DataGridHeaderObject>();
					tableHeaders.Add(new DataGridHeaderObject("System name", ""));

					tableHeaders.Add(new DataGridHeaderObject("Number of such systems", ""));

					tableHeaders.Add(new DataGridHeaderObject("Units installed in system", ""));

					tableHeaders.Add(new DataGridHeaderObject("Units required", ""));

					tableHeaders.Add(new DataGridHeaderObject("Unit failure rate", "/year"));

					tableHeaders.Add(new DataGridHeaderObject("Demand contribution", "/year"));

					tableHeaders.Add(new DataGridHeaderObject("Impact of required unit failure", CurrencyPerDownTimeLabel));

					tableHeaders.Add(new DataGridHeaderObject("Impact of additional failure", CurrencyPerDownTimeLabel));

					tableHeaders.Add(new DataGridHeaderObject("Each occasion direct", CurrencySymbol));

					tableHeaders.Add(new DataGridHeaderObject("Each occasion penalty", CurrencyPerDownTimeLabel));

					tableHeaders.Add(new DataGridHeaderObject("Each occasion non-financial", CustomImpactUnitLabel));

					tableHeaders.Add(new DataGridHeaderObject("Per occasion direct (no spares)", CurrencySymbol));

					tableHeaders.Add(new DataGridHeaderObject("Per occasion penalty (no spares)", CurrencySymbol));

					tableHeaders.Add(new DataGridHeaderObject("Per occasion (no spares) non-financial", CustomImpactUnitLabel));
				}

				return tableHeaders;
			}
		}
		public bool ShowRevertToSingleCommandButton
		{
			get
			{
				return ShowConsequences || ShowDemand;
			}
		}
		public string RevertToSingleCommandButtonText
		{
			get
			{
				// Demand wins when both flags are true, though RevertToSingleCommandExecute then
				// turns off both per-cluster demand and per-cluster costs. The empty string is
				// returned only when ShowRevertToSingleCommandButton is false.
				if (ShowDemand)
				{
					return "Enter as single total rate instead";
				}
				if (ShowConsequences)
				{
					return "Costs are common for all clusters";
				}
				return "";
			}
		}
		#endregion
		#region Popup Commands
		protected DelegateCommand closeClusterPopup;
		protected DelegateCommand revertToSingleCommand;
		protected DelegateCommand removeClustersCommand;

		public ICommand CloseClusterPopup
		{
			get
			{
				if (closeClusterPopup == null)
					closeClusterPopup = new DelegateCommand(CloseClusterPopupCommandExecute,
						CloseClusterPopupCommandCanExecute);
				return closeClusterPopup;
			}
		}

		private bool CloseClusterPopupCommandCanExecute()
		{
			return true;
		}

		private void CloseClusterPopupCommandExecute()
		{
			// Closing is handed to the window that opened the popup, and no study data is changed.
			parentWindow.ClosePopup();
		}

		public ICommand RevertToSingleCommand
		{
			get
			{
				if (revertToSingleCommand == null)
					revertToSingleCommand = new DelegateCommand(RevertToSingleCommandExecute,
						RevertToSingleCommandCanExecute);
				return revertToSingleCommand;
			}
		}

		public bool RevertToSingleCommandCanExecute()
		{
			return true;
		}

		private void RevertToSingleCommandExecute()
		{
			if (ShowDemand)
			{
				InventoryOptimiserStudy.ClustersHaveIndividualDemand = false;
			}
			if (ShowConsequences)
			{
				InventoryOptimiserStudy.ClustersHaveIndividualCosts = false;
			}
			parentWindow.ClosePopup();
		}

		public ICommand RemoveClustersCommand
		{
			get
			{
				if (removeClustersCommand == null)
					removeClustersCommand = new DelegateCommand(RemoveClustersCommandExecute,
						RemoveClustersCommandCanExecute);
				return removeClustersCommand;
			}
		}

		/// <summary>
		/// Turns clusters off for the whole study rather than deleting single clusters, then closes
		/// the popup.
		/// </summary>
		private void RemoveClustersCommandExecute()
		{
			InventoryOptimiserStudy.ClustersInUse = false;
			parentWindow.ClosePopup();
		}

		public bool RemoveClustersCommandCanExecute()
		{
			return true;
		}
		#endregion
	}
}
