/*
 * Keeps two records of a batch's decisions in step: the batch's own Decisions collection, and
 * SelectedDecisions, an observable list the UI edits. AllObjects holds candidate items, and each
 * one added is marked selected when its Oid is already in the batch or in SelectedDecisions.
 * Changes made to the batch's Decisions outside this class are mirrored into SelectedDecisions.
 * Edits to SelectedDecisions reach the batch only when ApplySelectedDecisionsCommand runs. The
 * applyingSelectedDecisions flag stops the mirroring handler from reacting to changes this class
 * makes itself.
 */
namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    using DevExpress.Xpo;
    using ALVERO.SALVO.APT.DBase;
    using ALVERO.SALVO.APT.UI.Core;
    using ALVERO.SALVO.Common;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Windows.Input;

    public class BatchDecisionSelectionSectionViewModel : StoryBoardViewModel
    {
        protected UnitOfWork uowRows;
        protected UnitOfWork libraryUow;
        private ObservableCollection<BasicOrganisationalObject> allObjects = new ObservableCollection<BasicOrganisationalObject>();
        private ObservableCollection<BasicOrganisationalObject> selectedDecisions;
        private string multiFilter;
        private DateFilterTypeEnum? dateFilterType;
        private DateTime dateStartFilter = DateTime.UtcNow;
        private DateTime dateEndFilter = DateTime.UtcNow;
        private string assetGroupFilter;
        private string assetGroupIdFilter;
        private string authorFilter;
        private string decisionNameFilter;
        private Batch selectedBatch;
        private ObservableCollection<BasicOrganisationalObject> rootOrganisationalUnits = new ObservableCollection<BasicOrganisationalObject>();

        public BatchDecisionSelectionSectionViewModel(ViewModelDefaults defaults, UnitOfWork uow, UnitOfWork uowRows, StoryboardPageInstance pageInstance, Batch batch)
            : base(defaults, uow, pageInstance)
        {
            this.uowRows = uowRows;
            // Must be set before the handlers below are attached, because both of them read
            // SelectedBatch.
            this.SelectedBatch = batch;
            // Attached before any item is added, so every candidate placed in AllObjects later
            // gets its IsSelected flag set from the batch and the pending selection.
            this.AllObjects.CollectionChanged += new NotifyCollectionChangedEventHandler(this.allObjects_CollectionChanged);
            this.ResetLibrary();
            // Mirrors additions and removals on the batch's decisions into SelectedDecisions; see
            // Decisions_CollectionChanged.
            this.SelectedBatch.Decisions.CollectionChanged += new XPCollectionChangedEventHandler(Decisions_CollectionChanged);
        }

        private void ResetLibrary()
        {
            // Replaces libraryUow with a new unit of work, separate from Uow and uowRows.
            this.libraryUow = SALVODbUtilities.GetNewUnitOfWork(false);
        }

        /// <summary>
        /// True while this class itself fills SelectedDecisions or changes the batch's Decisions.
        /// Decisions_CollectionChanged ignores events while it is set, so those changes are not
        /// mirrored back a second time.
        /// </summary>
        bool applyingSelectedDecisions = false;
        private void Decisions_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            if (!applyingSelectedDecisions)
            {
                if (e.ChangedObject is DecisionVersion)
                {
                    // Matching is by Oid against AllObjects. A decision added to the batch that
                    // has no candidate in AllObjects is not added to SelectedDecisions, and
                    // removing one that has no candidate leaves SelectedDecisions unchanged.
                    BasicOrganisationalObject match = AllObjects.FirstOrDefault<BasicOrganisationalObject>(o => o.Oid == (e.ChangedObject as DecisionVersion).Oid);

                    if (e.CollectionChangedType == XPCollectionChangedType.AfterAdd &&
                        match != null)
                        SelectedDecisions.Add(match);
                    if (e.CollectionChangedType == XPCollectionChangedType.AfterRemove &&
                        match != null)
                        SelectedDecisions.Remove(match);
                }
            }
        }

        public ObservableCollection<BasicOrganisationalObject> AllObjects
        {
            get => this.allObjects;
            set
            {
                this.allObjects = value;
                this.OnPropertyChanged("AllObjects");
            }
        }

        private void allObjects_CollectionChanged(object sender,
          NotifyCollectionChangedEventArgs e)
        {
            // Only added items are handled. Items that are removed, or a reset, leave IsSelected
            // as it was.
            if (e.NewItems != null)
            {
                foreach (BasicOrganisationalObject newItem in (IEnumerable)e.NewItems)
                {
                    // Both checks compare by Oid, so an item counts as selected if it is saved in
                    // the batch or chosen in the pending selection. For example, with batch {A}
                    // and pending {B}, both A and B are marked when they arrive. The second check
                    // reads SelectedDecisions, which builds that list on first use.
                    if (this.SelectedBatch.Decisions.Any<DecisionVersion>(d => d.Oid == newItem.Oid))
                        newItem.IsSelected = true;
                    if (SelectedDecisions.Any<BasicOrganisationalObject>(d => d.Oid == newItem.Oid))
                        newItem.IsSelected = true;
                }
            }
        }

        public ObservableCollection<BasicOrganisationalObject> SelectedDecisions
        {
            get
            {
                // Built lazily on first read from the batch's current decisions. After that it
                // changes through UI edits, Decisions_CollectionChanged, or the setter.
                if (this.selectedDecisions == null)
                {
                    // Raised during the build so that any event on the batch collection in this
                    // window is not mirrored into the list being filled.
                    applyingSelectedDecisions = true;
                    this.selectedDecisions = new ObservableCollection<BasicOrganisationalObject>();
                    foreach (DecisionVersion oo in this.SelectedBatch.Decisions)
                    {
                        // Reuses the AllObjects item with the same Oid, so the selection and the
                        // candidate list share one object and its IsSelected flag. When no such
                        // item exists, a new object is built from the Oid alone.
                        BasicOrganisationalObject o = AllObjects.FirstOrDefault<BasicOrganisationalObject>(item => item.Oid == oo.Oid);
                        if (o == null)
                        {
                            o = new BasicOrganisationalObject(oo.Oid);
                        }
                        if (o != null)
                        {
                            this.selectedDecisions.Add(o);
                            o.IsSelected = true;
                        }
                    }
                    selectedDecisions.CollectionChanged += new NotifyCollectionChangedEventHandler(selectedDecisions_CollectionChanged);
                    applyingSelectedDecisions = false;
                }
                return this.selectedDecisions;
            }
            set
            {
                this.selectedDecisions = value;
                this.OnPropertyChanged("SelectedDecisions");
            }
        }

        private void selectedDecisions_CollectionChanged(object sender,
          NotifyCollectionChangedEventArgs e)
        {
            _ = this.SelectedBatch.Decisions;
        }

        public string MultiFilter
        {
            get => this.multiFilter;
            set
            {
                if (value == this.multiFilter)
                    return;
                this.multiFilter = value;
                this.OnPropertyChanged("MultiFilter");
            }
        }

        public DateFilterTypeEnum? DateFilterType
        {
            get => this.dateFilterType;
            set
            {
                DateFilterTypeEnum? nullable = value;
                DateFilterTypeEnum? dateFilterType = this.dateFilterType;
                // Nullable equality needs both the value and HasValue to match. Going from null to
                // the enum's 0-valued member gives equal GetValueOrDefault results, but HasValue
                // differs, so the change is stored and notified.
                if ((nullable.GetValueOrDefault() == dateFilterType.GetValueOrDefault() ? (nullable.HasValue == dateFilterType.HasValue ? 1 : 0) : 0) != 0)
                    return;
                this.dateFilterType = value;
                this.OnPropertyChanged("DateFilterType");
            }
        }

        public DateTime DateStartFilter
        {
            get => this.dateStartFilter;
            set
            {
                if (value == this.dateStartFilter)
                    return;
                this.dateStartFilter = value;
                this.OnPropertyChanged("DateStartFilter");
            }
        }

        public DateTime DateEndFilter
        {
            get => this.dateEndFilter;
            set
            {
                if (value == this.dateEndFilter)
                    return;
                this.dateEndFilter = value;
                this.OnPropertyChanged("DateEndFilter");
            }
        }

        public string AssetGroupFilter
        {
            get => this.assetGroupFilter;
            set
            {
                if (value == this.assetGroupFilter)
                    return;
                this.assetGroupFilter = value;
                this.OnPropertyChanged("AssetGroupFilter");
            }
        }

        public string AssetGroupIdFilter
        {
            get => this.assetGroupIdFilter;
            set
            {
                if (value == this.assetGroupIdFilter)
                    return;
                this.assetGroupIdFilter = value;
                this.OnPropertyChanged("AssetGroupIdFilter");
            }
        }

        public string AuthorFilter
        {
            get => this.authorFilter;
            set
            {
                if (value == this.authorFilter)
                    return;
                this.authorFilter = value;
                this.OnPropertyChanged("AuthorFilter");
            }
        }

        public string DecisionNameFilter
        {
            get => this.decisionNameFilter;
            set
            {
                if (value == this.decisionNameFilter)
                    return;
                this.decisionNameFilter = value;
                this.OnPropertyChanged("DecisionNameFilter");
            }
        }

        public Batch SelectedBatch
        {
            get => this.selectedBatch;
            set
            {
                if (value == this.selectedBatch)
                    return;
                this.selectedBatch = value;
                this.OnPropertyChanged("SelectedBatch");
            }
        }

        public ObservableCollection<BasicOrganisationalObject> RootOrganisationalUnits
        {
            get => this.rootOrganisationalUnits;
            set
            {
                this.rootOrganisationalUnits = value;
                this.OnPropertyChanged("RootOrganisationalUnits");
            }
        }

        protected DelegateCommand clearFiltersCommand;

        public ICommand ClearFiltersCommand
        {
            get
            {
                // Created on first access and cached, so every binding receives the same command
                // instance.
                if (this.clearFiltersCommand == null)
                    this.clearFiltersCommand = new DelegateCommand(new Action(this.ClearFiltersExecute), new Func<bool>(this.ClearFiltersCanExecute));
                return (ICommand)this.clearFiltersCommand;
            }
        }

        public bool ClearFiltersCanExecute() => true;

        private void ClearFiltersExecute()
        {
            // Clears the date filter type to no value but leaves DateStartFilter and DateEndFilter
            // as they are. Each setter raises a notification only for a filter that actually
            // changes.
            this.DateFilterType = new DateFilterTypeEnum?();
            this.AuthorFilter = null;
            this.DecisionNameFilter = null;
            this.AssetGroupFilter = null;
            this.AssetGroupIdFilter = null;
            this.MultiFilter = null;
        }

        protected DelegateCommand applySelectedDecisionsCommand;

        public ICommand ApplySelectedDecisionsCommand
        {
            get
            {
                if (this.applySelectedDecisionsCommand == null)
                    this.applySelectedDecisionsCommand = new DelegateCommand(new Action(this.ApplySelectedDecisionsExecute), new Func<bool>(this.ApplySelectedDecisionsCanExecute));
                return (ICommand)this.applySelectedDecisionsCommand;
            }
        }

        /// <summary>
        /// Returns true as soon as the batch and the pending selection differ by Oid in either
        /// direction. For example, batch {A, B} with selection {B, C} returns true at A, while
        /// batch {A} with selection {A} returns false. This check does not filter the selection by
        /// ObjectType.
        /// </summary>
        public bool ApplySelectedDecisionsCanExecute()
        {
            foreach (DecisionVersion decision in (IEnumerable<DecisionVersion>)this.SelectedBatch.Decisions)
            {
                if (this.SelectedDecisions.All<BasicOrganisationalObject>(v => v.Oid != decision.Oid))
                    return true;
            }
            foreach (BasicOrganisationalObject decision in this.SelectedDecisions)
            {
                if (this.SelectedBatch.Decisions.All<DecisionVersion>(v => v.Oid != decision.Oid))
                    return true;
            }
            return false;
        }

        private void ApplySelectedDecisionsExecute()
        {
            // Keeps Decisions_CollectionChanged from echoing the removals and additions below into
            // SelectedDecisions, which already holds the intended result.
            applyingSelectedDecisions = true;
            // Decisions to drop are collected first and removed afterwards, so the batch's
            // collection is not modified while it is being enumerated.
            List<DecisionVersion> decisionsToRemove = new List<DecisionVersion>();
            foreach (DecisionVersion decision in (IEnumerable<DecisionVersion>)this.SelectedBatch.Decisions)
            {
                if (this.SelectedDecisions.All<BasicOrganisationalObject>(v => v.Oid != decision.Oid))
                {
                    DecisionVersion decisionToRemove = this.SelectedBatch.Decisions.FirstOrDefault<DecisionVersion>(v => v.Oid == decision.Oid);
                    decisionsToRemove.Add(decisionToRemove);
                }
            }
            foreach(DecisionVersion dv in decisionsToRemove)
                this.SelectedBatch.Decisions.Remove(dv);


            // Only selection items whose ObjectType is DecisionVersion are added. Any other
            // organisational objects in the selection never reach the batch, and one already in
            // the batch is removed by the step above.
            foreach (BasicOrganisationalObject decision in 
                this.SelectedDecisions.Where<BasicOrganisationalObject>(s => s.ObjectType == typeof(DecisionVersion)))
            {
                if (this.SelectedBatch.Decisions.All<DecisionVersion>(v => v.Oid != decision.Oid))
                {
                    // The persistent object is loaded by Oid through Uow, the unit of work passed
                    // to the base constructor, instead of being taken from the selection item.
                    DecisionVersion decisionVersion = this.Uow.GetObjectByKey<DecisionVersion>(decision.Oid);
                    this.SelectedBatch.Decisions.Add(decisionVersion);
                }
            }
            applyingSelectedDecisions = false;

        }
    }
}
