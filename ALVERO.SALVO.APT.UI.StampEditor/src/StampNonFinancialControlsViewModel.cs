/*
 * Backs the page where a user attaches non-financial definitions and resources to one stamp
 * decision. Both kinds come from the same pool of NonFinancialDefinition objects, loaded once from
 * the unit of work, and both end up in the decision's single AvailableNonFinancials collection,
 * split apart by their IsResource flag. Each side has a lazily built list of items already on the
 * decision, a lazily built dropdown of active definitions not yet used, and add and remove
 * commands. After an add or remove, the command nulls both cached lists and raises change
 * notifications, so bound controls read the getters again and get rebuilt views.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class StampNonFinancialControlsViewModel : StoryBoardViewModel
    {
        private StampEditorViewModel stampEditorVM;

        private StampDecision selectedStampDecision;

        protected DelegateCommand addNonFinancialCommand;
        protected DelegateCommand removeNonFinancialCommand;

        /// <summary>
        /// Every NonFinancialDefinition in the session, loaded in the constructor. Both dropdowns
        /// filter it in memory.
        /// </summary>
        XPCollection<NonFinancialDefinition> nonFinancialEnterpriseList;

        /// <summary>
        /// Cached views rebuilt on demand by their properties. Null means stale, so setting one to
        /// null is how the commands force a rebuild.
        /// </summary>
        private ObservableCollection<NonFinancialDefinition> nonFinancialDropdownList;
        private ObservableCollection<DecisionNonFinancial> decisionNonFinancialsInThisStamp;

        protected DelegateCommand addResourceCommand;
        protected DelegateCommand removeResourceCommand;

        private ObservableCollection<NonFinancialDefinition> resourceDropdownList;
        private ObservableCollection<DecisionNonFinancial> decisionResourcesInThisStamp;

        /// <summary>
        /// Drops references to the commands, the decision, the selections and the cached lists, and
        /// empties the loaded definition collection. A command property read after this creates a
        /// new command, because its getter builds one whenever the field is null.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            addNonFinancialCommand = null;
            addResourceCommand = null;
            removeNonFinancialCommand = null;
            removeResourceCommand = null;

            this.stampEditorVM = null;
            this.SelectedStampDecision = null;

            if (this.nonFinancialEnterpriseList != null)
            {
                this.nonFinancialEnterpriseList.Clear();
                this.nonFinancialEnterpriseList = null;
            }

            this.SelectedListItemNonFinancial = null;
            this.SelectedComboItemNonFinancial = null;
            this.SelectedListItemResource = null;
            this.SelectedComboItemResource = null;

            nonFinancialDropdownList = null;
            decisionNonFinancialsInThisStamp = null;

            resourceDropdownList = null;
            decisionResourcesInThisStamp = null;
        }

        public StampNonFinancialControlsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM)
            : base(defaults, uow, pageInstance)
        {
            this.stampEditorVM = stampEditorVM;

            this.SelectedStampDecision = decision;

            // The pool is loaded up front so the dropdown getters can filter it without loading
            // again.
            nonFinancialEnterpriseList = new XPCollection<NonFinancialDefinition>(uow);
            nonFinancialEnterpriseList.Load();
        }


        #region Properties
        public StampDecision SelectedStampDecision
        {
            get { return selectedStampDecision; }
            set
            {
                selectedStampDecision = value;
                OnPropertyChanged("SelectedStamp");
            }
        }


        public DecisionNonFinancial SelectedListItemNonFinancial { get; set; }
        public NonFinancialDefinition SelectedComboItemNonFinancial { get; set; }

        public DecisionNonFinancial SelectedListItemResource { get; set; }
        public NonFinancialDefinition SelectedComboItemResource { get; set; }
        #endregion


        #region Commands

        #region AddNonFinancialCommand

        public ICommand AddNonFinancialCommand
        {
            get
            {
                if (addNonFinancialCommand == null)
                {
                    addNonFinancialCommand = new DelegateCommand(this.AddNonFinancialExecute, this.AddNonFinancialCanExecute);
                }

                return addNonFinancialCommand;
            }
        }

        /// <summary>
        /// Only requires that a decision is set, since the list property returns null without one.
        /// Whether a combo item is chosen is checked inside the execute method instead.
        /// </summary>
        public bool AddNonFinancialCanExecute()
        {
            return (this.DecisionNonFinancialsInThisStamp != null);
        }

        private void AddNonFinancialExecute()
        {
            // Comparison is by reference to the definition object, so picking a definition that is
            // already attached does nothing. For example, with A already attached, choosing A
            // again leaves the collection unchanged.
            if (this.SelectedComboItemNonFinancial != null && (this.DecisionNonFinancialsInThisStamp.Any(x => x.NonFinancialDefinition != null && x.NonFinancialDefinition == this.SelectedComboItemNonFinancial) == false))
            {
                var df = new DecisionNonFinancial(this.Uow, this.SelectedComboItemNonFinancial);
                this.SelectedStampDecision.AvailableNonFinancials.Add(df);

                // Sets the list selection to the new entry in this view model; this property
                // raises no change notification of its own.
                this.SelectedListItemNonFinancial = df;

                // Both caches are cleared before notifying. The item list must be stale too,
                // because the dropdown filter reads DecisionNonFinancialsInThisStamp; rebuilding
                // the dropdown against the old list would keep offering the definition just added.
                nonFinancialDropdownList = null;
                decisionNonFinancialsInThisStamp = null;

                OnPropertyChanged("DecisionNonFinancialsInThisStamp");
                OnPropertyChanged("NonFinancialDropdownList");
            }
        }

        #endregion // AddNonFinancialCommand

        #region RemoveNonFinancialCommand

        public ICommand RemoveNonFinancialCommand
        {
            get
            {
                if (removeNonFinancialCommand == null)
                {
                    removeNonFinancialCommand = new DelegateCommand(this.RemoveNonFinancialExecute, this.RemoveNonFinancialCanExecute);
                }

                return removeNonFinancialCommand;
            }
        }

        /// <summary>
        /// Enabled only while a decision is set and at least one non-resource entry is attached.
        /// </summary>
        public bool RemoveNonFinancialCanExecute()
        {
            return (this.DecisionNonFinancialsInThisStamp != null && this.DecisionNonFinancialsInThisStamp.Any());
        }

        private void RemoveNonFinancialExecute()
        {
            // The Contains check limits removal to entries in the current non-resource view, so a
            // selection outside that view is ignored.
            if (this.SelectedListItemNonFinancial != null && this.DecisionNonFinancialsInThisStamp != null && this.DecisionNonFinancialsInThisStamp.Contains(this.SelectedListItemNonFinancial) == true)
            {
                this.SelectedStampDecision.AvailableNonFinancials.Remove(this.SelectedListItemNonFinancial);
                this.SelectedListItemNonFinancial = null;

                nonFinancialDropdownList = null;
                decisionNonFinancialsInThisStamp = null;

                OnPropertyChanged("DecisionNonFinancialsInThisStamp");
                OnPropertyChanged("NonFinancialDropdownList");
            }
        }

        #endregion // RemoveNonFinancialCommand

        #endregion // Commands

        public ObservableCollection<NonFinancialDefinition> NonFinancialDropdownList
        {
            get
            {
                if(nonFinancialDropdownList == null)
                {
                    // Keeps definitions that are active, not resources and not already attached to
                    // the decision. For example, take A as active and non-resource, B as active
                    // and a resource, and C as inactive. With A attached this yields an empty
                    // list; with nothing attached it yields just A.
                    nonFinancialDropdownList = new ObservableCollection<NonFinancialDefinition>(nonFinancialEnterpriseList.Where(x => x.IsActive == true && x.IsResource == false && this.DecisionNonFinancialsInThisStamp.Any(z => z.NonFinancialDefinition != null && z.NonFinancialDefinition == x) == false));
                }

                return nonFinancialDropdownList;
            }
        }

        public ObservableCollection<DecisionNonFinancial> DecisionNonFinancialsInThisStamp
        {
            get
            {
                if (decisionNonFinancialsInThisStamp == null && this.SelectedStampDecision != null)
                {
                    // Returns null while no decision is set. Otherwise it returns a snapshot of
                    // the decision's entries whose IsResource is false, which does not follow
                    // later changes to AvailableNonFinancials until the cache is cleared.
                    decisionNonFinancialsInThisStamp = new ObservableCollection<DecisionNonFinancial>(this.SelectedStampDecision.AvailableNonFinancials.Where(x => x.IsResource == false));
                }

                return decisionNonFinancialsInThisStamp;
            }
        }


        #region Commands

        #region AddResourceCommand

        public ICommand AddResourceCommand
        {
            get
            {
                if (addResourceCommand == null)
                {
                    addResourceCommand = new DelegateCommand(this.AddResourceExecute, this.AddResourceCanExecute);
                }

                return addResourceCommand;
            }
        }

        public bool AddResourceCanExecute()
        {
            return (this.DecisionResourcesInThisStamp != null);
        }

        private void AddResourceExecute()
        {
            // Mirrors the non-financial add against the resource list: a definition already
            // attached as a resource is not added twice.
            if (this.SelectedComboItemResource != null && (this.DecisionResourcesInThisStamp.Any(x => x.NonFinancialDefinition != null && x.NonFinancialDefinition == this.SelectedComboItemResource)) == false)
            {
                var df = new DecisionNonFinancial(this.Uow, this.SelectedComboItemResource);
                this.SelectedStampDecision.AvailableNonFinancials.Add(df);

                this.SelectedListItemResource = df;

                // Only the resource caches are cleared here; the non-financial caches keep their
                // contents.
                resourceDropdownList = null;
                decisionResourcesInThisStamp = null;

                OnPropertyChanged("DecisionResourcesInThisStamp");
                OnPropertyChanged("ResourceDropdownList");
            }
        }

        #endregion // AddResourceCommand

        #region RemoveResourceCommand

        public ICommand RemoveResourceCommand
        {
            get
            {
                if (removeResourceCommand == null)
                {
                    removeResourceCommand = new DelegateCommand(this.RemoveResourceExecute, this.RemoveResourceCanExecute);
                }

                return removeResourceCommand;
            }
        }

        public bool RemoveResourceCanExecute()
        {
            return (this.DecisionResourcesInThisStamp != null && this.DecisionResourcesInThisStamp.Any());
        }

        private void RemoveResourceExecute()
        {
            // Same guard as the non-financial removal, applied to the resource view.
            if (this.SelectedListItemResource != null && this.DecisionResourcesInThisStamp != null && this.DecisionResourcesInThisStamp.Contains(this.SelectedListItemResource) == true)
            {
                this.SelectedStampDecision.AvailableNonFinancials.Remove(this.SelectedListItemResource);
                this.SelectedListItemResource = null;

                resourceDropdownList = null;
                decisionResourcesInThisStamp = null;

                OnPropertyChanged("DecisionResourcesInThisStamp");
                OnPropertyChanged("ResourceDropdownList");
            }
        }

        #endregion // RemoveResourceCommand

        #endregion // Commands

        public ObservableCollection<NonFinancialDefinition> ResourceDropdownList
        {
            get
            {
                if (resourceDropdownList == null)
                {
                    // Same filter as the non-financial dropdown, but with IsResource required to
                    // be true. With the A, B, C example and nothing attached, it yields just B.
                    resourceDropdownList = new ObservableCollection<NonFinancialDefinition>(nonFinancialEnterpriseList.Where(x => x.IsActive == true && x.IsResource == true && this.DecisionResourcesInThisStamp.Any(z => z.NonFinancialDefinition != null && z.NonFinancialDefinition == x) == false));
                }

                return resourceDropdownList;
            }
        }

        public ObservableCollection<DecisionNonFinancial> DecisionResourcesInThisStamp
        {
            get
            {
                if (decisionResourcesInThisStamp == null && this.SelectedStampDecision != null)
                {
                    // Snapshot of the decision's entries whose IsResource is true. It is null
                    // while no decision is set, and that also disables both resource commands.
                    decisionResourcesInThisStamp = new ObservableCollection<DecisionNonFinancial>(this.SelectedStampDecision.AvailableNonFinancials.Where(x => x.IsResource == true));
                }

                return decisionResourcesInThisStamp;
            }
        }

    }
}
