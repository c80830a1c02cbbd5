/*
 * View model that picks the asset groups available to a stamp decision. Opening the library
 * creates a LibraryControl on first use, and that control fills AllObjects. Each object added
 * there is pre-selected when its Oid is already among the decision's AvailableAssetGroups.
 * SelectedAssetGroups starts from the decision's groups, and the select-all commands mark tree
 * nodes. The apply command then brings the decision's AvailableAssetGroups in line with the
 * selection by Oid. Any AssetGroup removal from the decision deletes that group's
 * MasterWorkBankItems, through the handler attached in the SelectedStampDecision setter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using ALVERO.SALVO.APT.UI.Core;
using DevExpress.Xpo;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using ALVERO.SALVO.Common;
using System.Windows.Input;
using System.Data;
using ALVERO.SALVO.APT.DBase;
using System.Windows.Threading;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
	public class StampAssetsViewModel : StoryBoardViewModel
	{
		/// <summary>
		/// Calls base first, then unhooks both handlers so the library control and AllObjects no
		/// longer reference this instance. Setting SelectedStampDecision to null goes through its
		/// setter, which detaches AssetGroups_CollectionChanged from the old decision.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();

			if (libraryControl != null)
			{
				libraryControl.PropertyChanged -= libraryControl_PropertyChanged;
				libraryControl = null;
			}

			if (AllObjects != null)
			{
				AllObjects.CollectionChanged -= allObjects_CollectionChanged;
				// AllObjects is the same instance handed to LibraryControl, so clearing it also
				// empties what the control was given.
				AllObjects.Clear();
				AllObjects = null;
			}

			if (libraryUow != null)
			{
				libraryUow.Dispose();
				libraryUow = null;
			}

			SelectedStampDecision = null;
		}

		/// <summary>
		/// Replaced with a fresh unit of work on every ResetLibrary and disposed in Dispose.
		/// </summary>
		protected UnitOfWork libraryUow;

		/// <summary>
		/// Stays null until the library is first opened. SetupLibraryControl treats null as "not
		/// yet set up".
		/// </summary>
		private LibraryControl libraryControl;
		private ObservableCollection<BasicOrganisationalObject> allObjects = new ObservableCollection<BasicOrganisationalObject>();
		public StampAssetsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM): base(defaults, uow, pageInstance)
		{
			// Assigned through the setter so the removal handler is attached to the decision from
			// construction on.
			SelectedStampDecision = decision;
		}

		/// <summary>
		/// Forwards the control's RootObjects change as a RootObjects change on this view model.
		/// All other property names are ignored.
		/// </summary>
		void libraryControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(libraryControl.RootObjects))
				OnPropertyChanged("RootObjects");
		}

		private StampDecision selectedStampDecision = null;
		public StampDecision SelectedStampDecision
		{
			get
			{
				return selectedStampDecision;
			}
			set
			{
				// The old decision is unhooked first, so removals from it no longer touch the
				// current decision. Assigning the same decision again unhooks and re-hooks it,
				// which leaves a single handler.
				if (selectedStampDecision != null)
				{
					selectedStampDecision.AvailableAssetGroups.CollectionChanged -= AssetGroups_CollectionChanged;
				}
				selectedStampDecision = value;
				if(value != null)
				{
					selectedStampDecision.AvailableAssetGroups.CollectionChanged += AssetGroups_CollectionChanged;

				}

				OnPropertyChanged("SelectedStamp");
			}
		}

		private bool showLibrary = false;
		public bool ShowLibrary
		{
			get
			{
				return showLibrary;
			}
			set
			{
				showLibrary = value;
				OnPropertyChanged(nameof(ShowLibrary));
			}
		}

		protected DelegateCommand openLibraryCommand;
		/// <summary>
		/// Gets the OpenLibraryCommand command.
		/// </summary>
		public ICommand OpenLibraryCommand
		{
			get
			{
				// Each command is created on first read and cached, so every binding gets the same
				// instance.
				if (openLibraryCommand == null)
				{
					openLibraryCommand = new DelegateCommand(OpenLibraryCommandExecute, OpenLibraryCommandCanExecute);
				}

				return openLibraryCommand;
			}
		}

		public bool OpenLibraryCommandCanExecute()
		{
			return true;
		}

		private void OpenLibraryCommandExecute()
		{
			// Setup comes before the flag so the control exists and has started loading when the
			// panel becomes visible.
			SetupLibraryControl();
			ShowLibrary = true;
		}

		private void SetupLibraryControl()
		{
			// Repeated opens reuse the same control and add no second handler to AllObjects.
			if (libraryControl == null)
			{
				// Subscribed before the control receives AllObjects and refreshes, so objects
				// added during the first load are pre-selected too.
				AllObjects.CollectionChanged += allObjects_CollectionChanged;

				libraryControl = new LibraryControl()
				{
					DisplayScenarios = false,
					OnlyLatestVersion = true,
					EnableAssetGroupFilter = true,
					EnableAssetGroupIdFilter = true,
					EnableDecisionNameFilter = true,
					EnableModuleFilter = true,
					EnableDateFilter = true,
				};
				libraryControl.PropertyChanged += libraryControl_PropertyChanged;
				libraryControl.AllObjects = AllObjects;

				// ResetLibrary dereferences libraryControl, so it can only run once the control
				// has been created here.
				ResetLibrary();
			}
		}

		protected DelegateCommand closeLibraryCommand;
		/// <summary>
		/// Gets the CloseLibraryCommand command.
		/// </summary>
		public ICommand CloseLibraryCommand
		{
			get
			{
				if (closeLibraryCommand == null)
				{
					closeLibraryCommand = new DelegateCommand(CloseLibraryCommandExecute, CloseLibraryCommandCanExecute);
				}

				return closeLibraryCommand;
			}
		}

		public bool CloseLibraryCommandCanExecute()
		{
			return true;
		}

		private void CloseLibraryCommandExecute()
		{
			ShowLibrary = false;
		}

		protected DelegateCommand refreshLibraryCommand;
		/// <summary>
		/// Gets the RefreshLibraryCommand command.
		/// </summary>
		public ICommand RefreshLibraryCommand
		{
			get
			{
				if (refreshLibraryCommand == null)
				{
					refreshLibraryCommand = new DelegateCommand(RefreshLibraryCommandExecute, RefreshLibraryCommandCanExecute);
				}

				return refreshLibraryCommand;
			}
		}

		public bool RefreshLibraryCommandCanExecute()
		{
			return true;
		}

		private void RefreshLibraryCommandExecute()
		{
			ResetLibrary();
		}

		private void ResetLibrary()
		{
			// Each reset takes a new unit of work into libraryUow and then asks the control to
			// reload. The two false arguments are passed unchanged.
			libraryUow = SALVODbUtilities.GetNewUnitOfWork(false);

			libraryControl.RefreshLibrary(false, false);
		}



		#region Asset Groups

		/// <summary>
		/// Acts only on AssetGroups removed from the decision's AvailableAssetGroups. Work bank
		/// items whose AssetGroup has a null Oid path never match because of ?.; for example,
		/// removing group 7 from items with groups 7, 7 and 3 deletes the two 7s.
		/// </summary>
		private void AssetGroups_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
		{
			if (!(e.ChangedObject is AssetGroup))
				return;

			if (e.CollectionChangedType == XPCollectionChangedType.AfterRemove)
			{
				var ag = e.ChangedObject as AssetGroup;

				// ToList takes a snapshot because the loop below removes from MasterWorkBankItems,
				// and enumerating a collection while changing it throws.
				var itemsToRemove = SelectedStampDecision.MasterWorkBankItems.Where(t => t.AssetGroup?.Oid == ag.Oid).ToList();

				foreach (var item in itemsToRemove)
				{
					// The item is marked deleted in its session and also taken out of the
					// collection.
					item.Delete();
					SelectedStampDecision.MasterWorkBankItems.Remove(item);
				}
			}
		}

		public ObservableCollection<BasicOrganisationalObject> AllObjects
		{
			get
			{
				return allObjects;
			}
			set
			{
				allObjects = value;
				OnPropertyChanged(nameof(AllObjects));
			}
		}

		private void allObjects_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Only additions matter; removals and resets carry no NewItems.
			if (e.NewItems != null)
			{
				foreach (BasicOrganisationalObject boo in e.NewItems)
				{
					// Matching is by Oid. With decision groups {4, 9} and added objects 4, 5 and
					// 9, only 4 and 9 become selected. This reads SelectedStampDecision, so a
					// decision must be set while objects arrive.
					if (SelectedStampDecision.AvailableAssetGroups.Any(d=>d.Oid == boo.Oid))
					{
						boo.IsSelected = true;
					}
				}
			}
		}

		private ObservableCollection<BasicOrganisationalObject> selectedAssetGroups = null;
		public ObservableCollection<BasicOrganisationalObject> SelectedAssetGroups
		{
			get
			{
				// Built once from the decision's groups and then cached. It reuses the instance
				// already in AllObjects so selection state is shared with the tree; otherwise it
				// makes a bare object holding only the Oid.
				if (selectedAssetGroups == null)
				{
					selectedAssetGroups = new ObservableCollection<BasicOrganisationalObject>();
					
					foreach(var oo in SelectedStampDecision.AvailableAssetGroups)
					{
						var member = AllObjects.FirstOrDefault(o => o.Oid == oo.Oid);
						if (member == null) { member = new BasicOrganisationalObject(oo.Oid); }
						if (member != null) { selectedAssetGroups.Add(member); } 
					}
				}
				return selectedAssetGroups;
			}
			set
			{
				selectedAssetGroups = value;
				OnPropertyChanged("SelectedDecisions");
			}
		}

		private string multiFilter;
		public string MultiFilter
		{
			get
			{
				return multiFilter;
			}
			set
			{
				if (value != multiFilter)
				{
					multiFilter = value;
					OnPropertyChanged(nameof(MultiFilter));
				}
			}
		}

		private DateFilterTypeEnum? dateFilterType = null;
		public DateFilterTypeEnum? DateFilterType
		{
			get
			{
				return dateFilterType;
			}
			set
			{
				if (value != dateFilterType)
				{
					dateFilterType = value;
					OnPropertyChanged(nameof(DateFilterType));
				}
			}
		}

		/// <summary>
		/// Both date filters start at the UTC time of construction.
		/// </summary>
		private DateTime dateStartFilter = DateTime.UtcNow;
		public DateTime DateStartFilter
		{
			get
			{
				return dateStartFilter;
			}
			set
			{
				if (value != dateStartFilter)
				{
					dateStartFilter = value;
					OnPropertyChanged(nameof(DateStartFilter));
				}
			}
		}

		private DateTime dateEndFilter = DateTime.UtcNow;
		public DateTime DateEndFilter
		{
			get
			{
				return dateEndFilter;
			}
			set
			{
				if (value != dateEndFilter)
				{
					dateEndFilter = value;
					OnPropertyChanged(nameof(DateEndFilter));
				}
			}
		}

		private string assetGroupFilter;
		public string AssetGroupFilter
		{
			get
			{
				return assetGroupFilter;
			}
			set
			{
				if (value != assetGroupFilter)
				{
					assetGroupFilter = value;
					OnPropertyChanged(nameof(AssetGroupFilter));
				}
			}
		}

		private string assetGroupIdFilter;
		public string AssetGroupIdFilter
		{
			get
			{
				return assetGroupIdFilter;
			}
			set
			{
				if (value != assetGroupIdFilter)
				{
					assetGroupIdFilter = value;
					OnPropertyChanged(nameof(AssetGroupIdFilter));
				}
			}
		}

		private string authorFilter;
		public string AuthorFilter
		{
			get
			{
				return authorFilter;
			}
			set
			{
				if (value != authorFilter)
				{
					authorFilter = value;
					OnPropertyChanged(nameof(AuthorFilter));
				}
			}
		}

		private string decisionNameFilter;
		public string DecisionNameFilter
		{
			get
			{
				return decisionNameFilter;
			}
			set
			{
				if (value != decisionNameFilter)
				{
					decisionNameFilter = value;
					OnPropertyChanged(nameof(DecisionNameFilter));
				}
			}
		}

		private ObservableCollection<BasicOrganisationalObject> rootOrganisationalUnits = new ObservableCollection<BasicOrganisationalObject>();
		public ObservableCollection<BasicOrganisationalObject> RootOrganisationalUnits
		{
			get
			{
				return rootOrganisationalUnits;
			}
			set
			{
				rootOrganisationalUnits = value;
				OnPropertyChanged(nameof(RootOrganisationalUnits));
			}
		}

		protected DelegateCommand selectAllVisibleCommand;
		/// <summary>
		/// Gets the SelectAllVisibleCommand command.
		/// </summary>
		public ICommand SelectAllVisibleCommand
		{
			get
			{
				if (selectAllVisibleCommand == null)
				{
					selectAllVisibleCommand = new DelegateCommand(SelectAllVisibleExecute, SelectAllVisibleCanExecute);
				}

				return selectAllVisibleCommand;
			}
		}

		public bool SelectAllVisibleCanExecute()
		{
			return true;
		}

		/// <summary>
		/// A node is selected if it is displayed and is an AssetGroup. The walk descends only into
		/// expanded nodes whose members are loaded, and only into OrganisationalUnit or AssetGroup
		/// children. With requireDecisions, an AssetGroup child with no DecisionVersion member is
		/// skipped entirely, neither selected nor descended into; the starting node itself is not
		/// checked that way.
		/// </summary>
		private void SelectAllVisibleInNode(BasicOrganisationalObject node, bool requireDecisions = false)
		{
			if (node.IsDisplayed && node.ObjectType == typeof(AssetGroup))
				node.IsSelected = true;

			if (node.IsExpanded && node.MembersLoaded)
				foreach (BasicOrganisationalObject ch in node.Members)
				{
					if (ch.ObjectType == typeof(AssetGroup) && requireDecisions && !ch.Members.Any(m => m.ObjectType == typeof(DecisionVersion)))
						continue;

					if (ch.ObjectType == typeof(OrganisationalUnit) || ch.ObjectType == typeof(AssetGroup))
					{
						SelectAllVisibleInNode(ch, requireDecisions);
					}
				}
		}


		private void SelectAllVisibleExecute()
		{
			// Starts from the roots, those with no Parent, over a snapshot of AllObjects.
			foreach (BasicOrganisationalObject boo in AllObjects.Where(o => o.Parent == null).ToList())
				SelectAllVisibleInNode(boo);

			// Raised so bindings re-read the selection after nodes were marked.
			OnPropertyChanged(nameof(SelectedAssetGroups));
		}

		protected DelegateCommand selectAllVisibleWithDecisionsCommand;
		/// <summary>
		/// Gets the SelectAllVisibleWithDecisionsCommand command.
		/// </summary>
		public ICommand SelectAllVisibleWithDecisionsCommand
		{
			get
			{
				if (selectAllVisibleWithDecisionsCommand == null)
				{
					selectAllVisibleWithDecisionsCommand = new DelegateCommand(SelectAllVisibleWithDecisionsExecute, SelectAllVisibleWithDecisionsCanExecute);
				}

				return selectAllVisibleWithDecisionsCommand;
			}
		}

		public bool SelectAllVisibleWithDecisionsCanExecute()
		{
			return true;
		}

		private void SelectAllVisibleWithDecisionsExecute()
		{
			foreach (BasicOrganisationalObject boo in AllObjects.Where(o => o.Parent == null).ToList())
				SelectAllVisibleInNode(boo, true);

			OnPropertyChanged(nameof(SelectedAssetGroups));
		}

		protected DelegateCommand clearFiltersCommand;
		/// <summary>
		/// Gets the ClearFiltersCommand command.
		/// </summary>
		public ICommand ClearFiltersCommand
		{
			get
			{
				if (clearFiltersCommand == null)
				{
					clearFiltersCommand = new DelegateCommand(ClearFiltersExecute, ClearFiltersCanExecute);
				}

				return clearFiltersCommand;
			}
		}

		public bool ClearFiltersCanExecute()
		{
			return true;
		}

		/// <summary>
		/// Each setter raises a change only if its value differed. DateStartFilter and
		/// DateEndFilter keep their values. The library is then reset.
		/// </summary>
		private void ClearFiltersExecute()
		{
			DateFilterType = null;
			AuthorFilter = null;
			DecisionNameFilter = null;
			AssetGroupFilter = null;
			AssetGroupIdFilter = null;
			MultiFilter = null;

			ResetLibrary();
		}

		protected DelegateCommand<object> applySelectedAssetGroupsCommand;
		/// <summary>
		/// Gets the ApplySelectedAssetGroupsCommand command.
		/// </summary>
		public ICommand ApplySelectedAssetGroupsCommand
		{
			get
			{
				if (applySelectedAssetGroupsCommand == null)
				{
					applySelectedAssetGroupsCommand = new DelegateCommand<object>(ApplySelectedAssetGroupsExecute, ApplySelectedAssetGroupsCanExecute);
				}

				return applySelectedAssetGroupsCommand;
			}
		}

		/// <summary>
		/// True only when the selection and the decision's groups differ by Oid in either
		/// direction. Decision {1,2} with selection {2,3} returns true at the first loop, since 1
		/// is not selected; selection {1,2} passes both loops and returns false. Any null entry in
		/// the selection disables the command.
		/// </summary>
		public bool ApplySelectedAssetGroupsCanExecute(object parameter)
		{
			if (SelectedStampDecision == null)
				return false;

			if (SelectedAssetGroups == null)
				return false;

			if (SelectedAssetGroups.Any(v => v == null))
				return false;

			foreach (var dv in SelectedStampDecision.AvailableAssetGroups)
			{
				if (SelectedAssetGroups.All(v => !(v.Oid == dv.Oid)))
				{
					return true;
				}
			}

			foreach (var dv in SelectedAssetGroups)
			{
				if (SelectedStampDecision.AvailableAssetGroups.All(v => !(v.Oid == dv.Oid)))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// True only while ApplySelectedAssetGroupsExecute runs; the finally block resets it even
		/// on an exception.
		/// </summary>
		private bool applyingSelectedDecisions = false;

		private void ApplySelectedAssetGroupsExecute(object parameter)
		{
			try
			{
				applyingSelectedDecisions = true;

				// Unselected groups are collected first and removed afterwards, because removing
				// from AvailableAssetGroups while enumerating it would throw. Each removal fires
				// AssetGroups_CollectionChanged, which deletes that group's work bank items.
				var shouldremove = new List<AssetGroup>();

				foreach (var dv in SelectedStampDecision.AvailableAssetGroups)
				{
					if (SelectedAssetGroups.All(v => v.Oid != dv.Oid))
					{
						var delete = SelectedStampDecision.AvailableAssetGroups.FirstOrDefault(v => v.Oid == dv.Oid);
						shouldremove.Add(delete);
					}
				}

				foreach (var dv in shouldremove)
				{
					SelectedStampDecision.AvailableAssetGroups.Remove(dv);
				}

				var shouldadd = new List<BasicOrganisationalObject>();
				foreach (var dv in SelectedAssetGroups)
				{
					if (SelectedStampDecision.AvailableAssetGroups.All(v => v.Oid != dv.Oid))
					{
						// Loaded by key through the decision's own Session, so the added
						// AssetGroup belongs to the same session as the decision that holds it.
						var add = SelectedStampDecision.Session.GetObjectByKey<AssetGroup>(dv.Oid);
						SelectedStampDecision.AvailableAssetGroups.Add(add);
					}
				}

				foreach (var dv in shouldadd)
				{
					SelectedAssetGroups.Remove(dv);

					var itemsToRemove = SelectedStampDecision.MasterWorkBankItems.Where(t => t.AssetGroup?.Oid == dv.Oid).ToList();

					foreach (var item in itemsToRemove)
					{
						item.Delete();
						SelectedStampDecision.MasterWorkBankItems.Remove(item);
					}
				}
			}
			finally
			{
				applyingSelectedDecisions = false;
			}
		}

		#endregion
	}
}
