/*
 * Backs the batch definition page: it edits a batch's module type and lets the user pick an
 * organisational parent for it. The constructor loads every asset group and organisational unit
 * from the unit of work and installs LibraryFilter as the filter for library items. It also
 * listens to AllObjects so the batch's current parent can be preselected once the library control
 * adds it. The batch's parent only changes when SetParentCommand runs, which reloads the chosen
 * object through the same unit of work. The module list comes from SALVOBusiness and is fetched
 * once per view model.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    public class BatchDefinitionViewModel : StoryBoardViewModel
    {
        private Predicate<Object> filter;
        private BasicOrganisationalObject selectedParent;
        private Batch selectedBatch;
        private ObservableCollection<AssetGroup> assetGroups;
        private ObservableCollection<OrganisationalUnit> folders;
        private ObservableCollection<BasicOrganisationalObject> rootOrganisationalUnits = new ObservableCollection<BasicOrganisationalObject>();
        private ObservableCollection<BasicOrganisationalObject> allObjects = new ObservableCollection<BasicOrganisationalObject> ();
        private Dictionary<ModuleTypeEnum, string> availableModules;
        protected DelegateCommand setParentCommand;

        public BatchDefinitionViewModel(ViewModelDefaults defaults, UnitOfWork uow,  StoryboardPageInstance pageInstance, Batch batch) : base( defaults, uow,  pageInstance)
        {
            this.SelectedBatch = batch;
            // Both lists are snapshots taken once at construction, so objects created in the unit
            // of work later do not appear in them.
            this.AssetGroups = new ObservableCollection<AssetGroup>(new XPCollection<AssetGroup>(Uow).ToList());
            this.Folders = new ObservableCollection<OrganisationalUnit>(new XPCollection<OrganisationalUnit>(Uow).ToList());
            this.Filter = LibraryFilter;
            // Subscribing here, before any items arrive, is what lets the handler catch the parent
            // when the library control fills the collection.
            this.AllObjects.CollectionChanged += new NotifyCollectionChangedEventHandler(this.allObjects_CollectionChanged);
            if (SelectedBatch != null)
            {
                if (SelectedBatch.AssetGroup != null)
                {
                    // AllObjects starts empty and is filled by the library control later, so these
                    // lookups give null here; allObjects_CollectionChanged preselects the parent
                    // when it arrives.
                    this.SelectedParent = AllObjects.FirstOrDefault(o => o.Oid == SelectedBatch.AssetGroup.Oid);
                }
                // When both an asset group and a folder are set, this second lookup runs last and
                // its result replaces the first.
                if (SelectedBatch.Folder != null)
                {
                    this.SelectedParent = AllObjects.FirstOrDefault(o => o.Oid == SelectedBatch.Folder.Oid);
                }
            }
        }

        /// <summary>
        /// Preselects the batch's current parent when the library control adds it to AllObjects,
        /// unless a parent is already selected.
        /// </summary>
        private void allObjects_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Runs only for additions made while nothing is selected and the batch has a parent,
            // so a parent the user already picked is not overwritten by later additions.
            if (e.NewItems != null && SelectedParent == null && SelectedBatch?.Parent != null)
            {
                foreach (BasicOrganisationalObject newItem in e.NewItems)
                {
                    // Matches by Oid rather than by reference; there is no break, so the last
                    // matching item among the added items wins.
                    if (newItem.Oid == SelectedBatch.Parent.Oid)
                        this.SelectedParent = newItem;
                }
            }
        }

        //Show only Decisions that are either in the current batch or are not deleted

        #region PropertiesAndFields

        [NonPersistent]
        public Predicate<object> Filter
        {
            get
            {
                return this.filter;
            }
            set
            {
                if (value != this.filter)
                {
                    this.filter = value;
                    this.OnPropertyChanged("Filter");
                }
            }
        }

        /// <summary>
        /// Hides a DecisionVersion only when its decision is deleted and LINQ Contains, using
        /// default equality, does not find it in SelectedBatch.Decisions. Every other object
        /// passes, including items that are not decision versions. The deleted flag is read first,
        /// so SelectedBatch is touched only for deleted versions, and it must be non-null then.
        /// </summary>
        public bool LibraryFilter(object e)
        {
            if (e is DecisionVersion && (e as DecisionVersion).Decision.IsDeleted && !((IEnumerable<object>)SelectedBatch.Decisions).Contains(e))
            {
                return false;
            }
            return true;
        }

        public ObservableCollection<BasicOrganisationalObject> RootOrganisationalUnits
        {
            get
            {
                return rootOrganisationalUnits;
            }
            set
            {
                this.rootOrganisationalUnits = value;
                this.OnPropertyChanged("RootOrganisationalUnits");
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
                this.allObjects = value;
                this.OnPropertyChanged("AllObjects");
            }
        }

        /// <summary>
        /// Selecting a parent does not change the batch; only SetParentExecute copies it across.
        /// </summary>
        public BasicOrganisationalObject SelectedParent
        {
            get
            {
                return selectedParent;
            }
            set
            {
                if (!(value == selectedParent))
                {
                    this.selectedParent = value;
                    this.OnPropertyChanged("SelectedParent");
                }
            }
        }

        public Batch SelectedBatch
        {
            get
            {
                return selectedBatch;
            }
            set
            {
                if (!(value == selectedBatch))
                {
                    this.selectedBatch = value;
                    this.OnPropertyChanged("SelectedBatch");
                }
            }
        }

        public ObservableCollection<AssetGroup> AssetGroups
        {
            get
            {
                return assetGroups;
            }
            set
            {
                this.assetGroups = value;
                this.OnPropertyChanged("AssetGroups");
            }
        }
        public ObservableCollection<OrganisationalUnit> Folders
        {
            get
            {
                return folders;
            }
            set
            {
                this.folders = value;
                this.OnPropertyChanged("Folders");
            }
        }
        /// <summary>
        /// Throws when SelectedBatch is null.
        /// </summary>
        public ModuleTypeEnum ModuleType
        {
            get
            {
                return this.SelectedBatch.ModuleType;
            }
            set
            {
                SelectedBatch.ModuleType = value;
                this.OnPropertyChanged("ModuleType");
            }
        }

        public bool ModuleIsEditable
        {
            get
            {
                // True only for a non-null batch whose Decisions is empty; a null batch gives
                // false here instead of throwing as ModuleType does.
                return SelectedBatch != null && !SelectedBatch.Decisions.Any();
            }
        }

        /// <summary>
        /// Fetched on first read and then cached, so later changes behind SALVOBusiness are not
        /// seen by this view model.
        /// </summary>
        public Dictionary<ModuleTypeEnum, string> AvailableModules
        {
            get
            {
                if (availableModules == null)
                    availableModules = SALVOBusiness.GetAvailableModules(true, false);
                return availableModules;
            }
        }

        #endregion

        #region SetParentCommand

        /// <summary>
        /// Created on first access and reused, so every binding gets the same command instance.
        /// </summary>
        public ICommand SetParentCommand
        {
            get
            {
                if (setParentCommand == null)
                {
                    setParentCommand = new DelegateCommand(this.SetParentExecute, this.SetParentCanExecute);
                }
                return setParentCommand;
            }
        }

        /// <summary>
        /// Always enabled, so SetParentExecute can run while SelectedParent is null; it then
        /// leaves the parent as it is.
        /// </summary>
        public bool SetParentCanExecute()
        {
            return true;
        }

        private void SetParentExecute()
        {
            // The parent is loaded again by Oid through this view model's Uow, so the batch gets
            // an object from its own session rather than the library item itself. With no batch or
            // no selection, nothing changes.
            if (SelectedBatch != null && SelectedParent != null)
                SelectedBatch.Parent = Uow.GetObjectByKey<OrganisationalObject>(SelectedParent.Oid);
        }

        #endregion

    }
}
