/*
 * Backs a storyboard page that edits an inventory optimiser study's population settings and its
 * collection of asset clusters, shown as systems. A binding group holds one validation rule for
 * the study's population fields and one rule per cluster. Every rule reports errors through a
 * shared map from property names to field keys. Any change to the study's cluster collection,
 * including the add and delete commands here, rebuilds that rule set. Page visibility follows the
 * study's IsSpares flag.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
	public class InventoryOptimiserPopulationViewModel : StoryBoardViewModel
	{
		#region Fields

		private InventoryOptimiserStudy inventoryOptimiserStudy;
		private AssetCluster selectedSystem;
		private ObservableCollection<DataGridHeaderObject> tableHeaders;
		/// <summary>
		/// Built once in the constructor and passed to the study rule and to every cluster rule, so
		/// all of them resolve error names through the same keys.
		/// </summary>
		private Dictionary<string, string> errMap;
		private int warningNumberOfInstalledUnits = 50;

		#endregion Fields

		#region Constructors

		public InventoryOptimiserPopulationViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InventoryOptimiserStudy inventoryOptimiserStudy)
			: base(defaults, uow, pageInstance)
		{
			// Goes through the property rather than the field so that the setter subscribes to the
			// study's events before any rules are built.
			InventoryOptimiserStudy = inventoryOptimiserStudy;
			IsVisible = InventoryOptimiserStudy.IsSpares;

			errMap = new Dictionary<string, string>();
			errMap.Add("RobbingPercentOfOccasions", "InventoryOptimiserStudy.RobbingPercentOfOccasions");
			errMap.Add("RobbingRelocationLeadtime", "InventoryOptimiserStudy.RobbingRelocationLeadtime");
			errMap.Add("OperatingHoursPerYear", "InventoryOptimiserStudy.OperatingHoursPerYear");
            errMap.Add("NumberOfInstalledUnits", "InventoryOptimiserStudy.NumberOfInstalledUnits");
            errMap.Add("NumberOfRequiredUnits", "InventoryOptimiserStudy.NumberOfRequiredUnits");
            errMap.Add("NumberOfClusters", "Systems.NumberOfClusters");

			// The study's ValidatePopulation checks only the five fields registered on the item
			// below.
			bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, inventoryOptimiserStudy, inventoryOptimiserStudy.ValidatePopulation, errMap));
			BindingGroupItem i1 = new BindingGroupItem(inventoryOptimiserStudy);
			i1.SetFieldNameValidated("RobbingPercentOfOccasions");
			i1.SetFieldNameValidated("RobbingRelocationLeadtime");
			i1.SetFieldNameValidated("OperatingHoursPerYear");
			i1.SetFieldNameValidated("NumberOfInstalledUnits");
            i1.SetFieldNameValidated("NumberOfRequiredUnits");
			bindingGroup.Items.Add(i1);

			// Each cluster already in the study gets its own rule and binding item.
			foreach (AssetCluster cl in inventoryOptimiserStudy.Clusters)
				AddSystemValidation(errMap, cl);

			// Need to call validate here so that the validation rules on the view model itself are run prior to the Save Button being enabled (PerformScenarioValidation)
			bindingGroup.Validate(null);

		}

		#endregion Constructors

		#region Properties

		public InventoryOptimiserStudy InventoryOptimiserStudy
		{
			get { return inventoryOptimiserStudy; }
			set
			{
				// Unhooking the previous study stops a replaced study from rebuilding this view
				// model's rules or changing its visibility.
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

		private void inventoryOptimiserStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsSpares")
				this.IsVisible = inventoryOptimiserStudy.IsSpares;
		}
		/// <summary>
		/// Rebuilds the binding group from scratch: the study rule first, then the clusters, then
		/// the changed cluster according to the change type.
		/// </summary>
		private void Systems_Changed(object sender, XPCollectionChangedEventArgs e)
		{
			bindingGroup.ValidationRules.Clear();
			bindingGroup.Items.Clear();

			bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InventoryOptimiserStudy, InventoryOptimiserStudy.ValidatePopulation, errMap));
			BindingGroupItem i = new BindingGroupItem(InventoryOptimiserStudy);
			i.SetFieldNameValidated("RobbingPercentOfOccasions");
			i.SetFieldNameValidated("RobbingRelocationLeadtime");
			i.SetFieldNameValidated("OperatingHoursPerYear");
			i.SetFieldNameValidated("NumberOfInstalledUnits");
            i.SetFieldNameValidated("NumberOfRequiredUnits");
			bindingGroup.Items.Add(i);

			// The changed cluster is skipped here so that the add case below appends its rule
			// exactly once.
			foreach (AssetCluster cl in InventoryOptimiserStudy.Clusters)
				if (cl != e.ChangedObject) AddSystemValidation(errMap, cl);

			switch (e.CollectionChangedType)
			{
				// Only add and remove events are handled; any other change type leaves the rebuilt
				// rule set holding the study rule and the remaining cluster rules, without validating.
				case XPCollectionChangedType.AfterAdd:
					AddSystemValidation(errMap, e.ChangedObject as AssetCluster);
					// While the study is loading, rules are built but not run, so a bulk load does
					// not trigger validation on every add.
					if (!InventoryOptimiserStudy.IsLoading) bindingGroup.Validate(null);
					break;

				case XPCollectionChangedType.AfterRemove:
					bindingGroup.Items.Remove(bindingGroup.Items.FirstOrDefault(i1 => i1.Item == e.ChangedObject));
					if (!InventoryOptimiserStudy.IsLoading) bindingGroup.Validate(null);
					break;
			}
		}

		/// <summary>
		/// Unlike the study's item, a cluster's item registers no field names; the cluster's own
		/// ValidatePopulation decides what to check.
		/// </summary>
		private void AddSystemValidation( Dictionary<string, string> errMap, AssetCluster cluster)
		{
			bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, cluster, cluster.ValidatePopulation, errMap));
			bindingGroup.Items.Add(new BindingGroupItem(cluster));
		}

		public InventoryOptimiserRobbingOptionEnum RobbingOption
		{
			get { return InventoryOptimiserStudy.RobbingOption; }
			set
			{
				InventoryOptimiserStudy.RobbingOption = value;
				OnPropertyChanged("RobbingOption");
			}
		}

		public AssetCluster SelectedSystem
		{
			get { return selectedSystem; }
			set
			{
				selectedSystem = value;
				OnPropertyChanged("SelectedSystem");
			}
		}

		public XPCollection<AssetCluster> Systems
		{
			get { return InventoryOptimiserStudy.Clusters; }
		}

		public ObservableCollection<DataGridHeaderObject> TableHeaders
		{
			get
			{
				// Created on first access and then reused; it holds a single header pairing two
				// translated captions.
				if (tableHeaders == null)
				{
					tableHeaders = new ObservableCollection<DataGridHeaderObject>();
					tableHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Population.Installed.AverageUtilisation"), TranslationManager.GetTranslation("InventoryOptimiser.Population.Installed.OperatingHoursPerYear")));
				}

				return tableHeaders;
			}
		}

		protected DelegateCommand deleteSystemCommand;
		public ICommand DeleteSystemCommand
		{
			get
			{
				if (deleteSystemCommand == null)
				{
					deleteSystemCommand = new DelegateCommand(DeleteSystemCommandExecute, DeleteSystemCommandCanExecute);
				}

				return deleteSystemCommand;
			}
		}

		public bool DeleteSystemCommandCanExecute()
		{
			// Requires a selected system and at least two clusters, so the last system can never
			// be deleted; with one cluster this returns false.
			return SelectedSystem != null && InventoryOptimiserStudy.Clusters.Count > 1;
		}

		private void DeleteSystemCommandExecute()
		{
			// Removing the cluster raises the collection's AfterRemove change, which rebuilds the
			// validation rules before the selection is cleared.
			Systems.Remove(SelectedSystem);
			// Clearing the selection makes the delete command unavailable until another system is
			// picked.
			SelectedSystem = null;
		}

		protected DelegateCommand addSystemCommand;
		public ICommand AddSystemCommand
		{
			get
			{
				if (addSystemCommand == null)
				{
					addSystemCommand = new DelegateCommand(AddSystemCommandExecute, AddSystemCommandCanExecute);
				}

				return addSystemCommand;
			}
		}

		public bool AddSystemCommandCanExecute()
		{
			return true;
		}

		private void AddSystemCommandExecute()
		{
			// The new cluster is created in the study's session so that it is saved together with
			// the study.
			AssetCluster ac = new AssetCluster(this.InventoryOptimiserStudy.Session, true, "New Asset System");
			// Adding the cluster raises the AfterAdd change, which attaches its rule and runs
			// validation unless the study is loading.
			Systems.Add(ac);
			SelectedSystem = ac;
		}
		#endregion Properties
	}
}
