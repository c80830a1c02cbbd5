/*
 * Backs a picker whose selected decision versions are imported as feeder tasks into one schedule
 * decision. The constructor stores the rows unit of work and the target decision, then
 * ResetLibrary opens its own unit of work and clears the selection. Filter properties hold text,
 * date, status and asset-group criteria and raise change notifications for binding, and
 * ClearFiltersCommand blanks most of them. ApplySelectedDecisionsCommand loads each selected entry
 * through the base unit of work and imports it while the decision's ImportingTasks flag is set. It
 * then resets results, revalidates the tasks and empties the selection.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    public class ScheduleDecisionSelectionViewModel : StoryBoardViewModel
    {
        protected UnitOfWork uowRows;
        /// <summary>
        /// Separate unit of work created by ResetLibrary; each call replaces it with a new one
        /// instead of reusing it.
        /// </summary>
        protected UnitOfWork libraryUow;
        /// <summary>
        /// Both date bounds start at the UTC time the view model is built, and ClearFiltersExecute
        /// leaves them as they are.
        /// </summary>
        DateTime dateStartFilter = DateTime.UtcNow;
        DateTime dateEndFilter = DateTime.UtcNow;
        /// <summary>
        /// Backing field for SelectedDecisions; null here means the getter creates a new empty
        /// collection on its next read.
        /// </summary>
        ObservableCollection<BasicOrganisationalObject> selectedDecisions;
        string multiFilter;
        DateFilterTypeEnum? dateFilterType;
        string assetGroupFilter;
        string assetGroupIdFilter;
        string authorFilter;
        string decisionNameFilter;
        int? decisionStatusFilter;
        ObservableCollection<BasicOrganisationalObject> rootOrganisationalUnits = new ObservableCollection<BasicOrganisationalObject>();
        ObservableCollection<BasicOrganisationalObject> allObjects = new ObservableCollection<BasicOrganisationalObject>();
        ScheduleDecision selectedScheduleDecision;

        /// <summary>
        /// SelectedScheduleDecision must be assigned before ResetLibrary runs, because that method
        /// reads IsStep6 from it.
        /// </summary>
        public ScheduleDecisionSelectionViewModel(ViewModelDefaults defaults, UnitOfWork uow, UnitOfWork uowRows, StoryboardPageInstance pageInstance, ScheduleDecision scheduleDecision) :
            base(defaults, uow, pageInstance)
        {
            this.uowRows = uowRows;
            SelectedScheduleDecision = scheduleDecision;
            ResetLibrary();
        }


        /// <summary>
        /// Gets a new unit of work from SALVODbUtilities.GetNewUnitOfWork(false) and runs the
        /// DecisionVersion query to a list in it. It also queries ScheduleDecision rows when the
        /// target decision is a step 6 decision; a null decision skips that second query.
        /// </summary>
        private void ResetLibrary()
        {
            libraryUow = SALVODbUtilities.GetNewUnitOfWork(false);
            var dv = new XPQuery<DecisionVersion>(libraryUow).ToList();
            if (SelectedScheduleDecision != null && SelectedScheduleDecision.IsStep6)
            {
                var  scheduleDecisions = new XPQuery<ScheduleDecision>(libraryUow).ToList();
            }

            // Setting the field directly drops any earlier selection without raising a change
            // notification; the SelectedDecisions getter rebuilds an empty collection on demand.
            selectedDecisions = null;
        }


        /// <summary>
        /// Constant false; nothing in this class changes it.
        /// </summary>
        public bool DisplaySchedules
        {
            get 
            {
                return false;
            }
        }

        /// <summary>
        /// The getter is lazy and never returns null, so ApplySelectedDecisionsCanExecute can call
        /// Any() on it directly. The setter notifies only when the reference changes, and assigning
        /// null makes the next read create a new empty collection.
        /// </summary>
        public ObservableCollection<BasicOrganisationalObject> SelectedDecisions
        {
            get
            {
                if (selectedDecisions == null)
                {
                    selectedDecisions = new ObservableCollection<BasicOrganisationalObject>();
                }
                return selectedDecisions;
            }
            set
            {
                if (selectedDecisions != value)
                {
                    selectedDecisions = value;
                    OnPropertyChanged("SelectedDecisions");
                }
            }
        }

        #region 
        /// <summary>
        /// Each filter setter in this region raises PropertyChanged only when the new value
        /// differs; strings compare by value, so assigning an equal string raises nothing.
        /// </summary>
        public string MultiFilter
        {
            get { return multiFilter; }
            set
            {
                if (value != multiFilter)
                {
                    multiFilter = value;
                    OnPropertyChanged("MultiFilter");
                }
            }
        }

        /// <summary>
        /// Null means no date filter type is chosen, and ClearFiltersExecute sets it back to null.
        /// </summary>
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
                    OnPropertyChanged("DateFilterType");
                }
            }
        }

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
                    OnPropertyChanged("DateStartFilter");
                }
            }
        }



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
                    OnPropertyChanged("DateEndFilter");
                }
            }
        }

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
                    OnPropertyChanged("AssetGroupFilter");
                }
            }
        }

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
                    OnPropertyChanged("AssetGroupIdFilter");
                }
            }
        }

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
                    OnPropertyChanged("AuthorFilter");
                }
            }
        }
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
                    OnPropertyChanged("DecisionNameFilter");
                }
            }
        }

        /// <summary>
        /// Fetched from DefaultManager.DecisionStatusDefaults on every read; nothing is cached
        /// here.
        /// </summary>
        public Dictionary<int, string> AvailableStatusesForFilter
        {
            get
            {
                return DefaultManager.DecisionStatusDefaults.AllAvailableStatusesForFilter;
            }
        }

        /// <summary>
        /// Nullable key into AvailableStatusesForFilter; null means no status filter.
        /// </summary>
        public int? DecisionStatusFilter
        {
            get
            {
                return decisionStatusFilter;
            }
            set
            {
                if (value != decisionStatusFilter)
                {
                    decisionStatusFilter = value;
                    OnPropertyChanged("DecisionStatusFilter");
                }
            }
        }


        #endregion

        /// <summary>
        /// Decision that ApplySelectedDecisionsExecute imports into; a notification is raised only
        /// when the reference changes.
        /// </summary>
        public ScheduleDecision SelectedScheduleDecision
        {
            get
            {
                return selectedScheduleDecision;
            }
            set
            {
                if (value != selectedScheduleDecision)
                {
                    selectedScheduleDecision = value;
                    OnPropertyChanged("SelectedScheduleDecision");
                }
            }
        }

        /// <summary>
        /// Unlike the filter properties, this setter and the AllObjects setter raise
        /// PropertyChanged even when the same collection is assigned again.
        /// </summary>
        public ObservableCollection<BasicOrganisationalObject> RootOrganisationalUnits
        {
            get { return rootOrganisationalUnits; }
            set
            {
                rootOrganisationalUnits = value;
                OnPropertyChanged("RootOrganisationalUnits");
            }
        }




        public ObservableCollection<BasicOrganisationalObject> AllObjects
        {
            get { return allObjects; }
            set
            {
                allObjects = value;
                OnPropertyChanged("AllObjects");
            }
        }

        protected DelegateCommand clearFiltersCommand;
        /// <summary>
        /// The command is created on first read and reused afterwards; ClearFiltersCanExecute
        /// always returns true.
        /// </summary>
        public System.Windows.Input.ICommand ClearFiltersCommand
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
        /// Resets every filter except the two date bounds; each setter notifies only if its value
        /// was not already null.
        /// </summary>
        private void ClearFiltersExecute()
        {
            DateFilterType = null;
            AuthorFilter = null;
            DecisionNameFilter = null;
            AssetGroupFilter = null;
            AssetGroupIdFilter = null;
            DecisionStatusFilter = null;
            MultiFilter = null;
        }


        #region ApplySelectedDecisions
        //ApplySelectedDecisionsCommand
        protected DelegateCommand applySelectedDecisionsCommand;
        public System.Windows.Input.ICommand ApplySelectedDecisionsCommand
        {
            get
            {
                if (applySelectedDecisionsCommand == null)
                {
                    applySelectedDecisionsCommand = new DelegateCommand(ApplySelectedDecisionsExecute, ApplySelectedDecisionsCanExecute);
                }
                return applySelectedDecisionsCommand;
            }
        }
        /// <summary>
        /// Enabled only while at least one entry is selected.
        /// </summary>
        public bool ApplySelectedDecisionsCanExecute()
        {
            return SelectedDecisions.Any();
        }
        /// <summary>
        /// Does nothing unless ScheduleEditorViewModel.ConfirmOKToChangeValue approves a change to
        /// the target decision.
        /// </summary>
        private void ApplySelectedDecisionsExecute()
        {
            if (ScheduleEditorViewModel.ConfirmOKToChangeValue(SelectedScheduleDecision, true))
            {
                try
                {
                    // ImportingTasks stays true for the whole loop, and ScheduleTasksGridViewModel
                    // reads it to skip validating its binding group after each added task. The
                    // finally block clears it even if an import throws.
                    SelectedScheduleDecision.ImportingTasks = true;
                    foreach (BasicOrganisationalObject bo in SelectedDecisions)
                    {
                        // Only entries whose ObjectType is DecisionVersion or a subclass are
                        // imported; any other selected object is skipped.
                        if (typeof(DecisionVersion).IsAssignableFrom(bo.ObjectType))
                        {
                            // The version is loaded by Oid through the base Uow, not through
                            // libraryUow or uowRows.
                            DecisionVersion dv = Uow.GetObjectByKey<DecisionVersion>(bo.Oid);

                            SelectedScheduleDecision.ImportFeederDecisionVersion(dv, true);
                        }
                    }
                    // After the imports, the calculated state is dropped and results are reset.
                    // ValidateTasks then runs once to cover the validation that was skipped while
                    // importing.
                    SelectedScheduleDecision.TasksAreCalculated = false;
                    SelectedScheduleDecision.ResetResults(true);
                    SelectedScheduleDecision.ValidateTasks();
                }
                finally
                {
                    SelectedScheduleDecision.ImportingTasks = false;
                }
                // Reached only when the import finished without an exception; after clearing the
                // selection, ApplySelectedDecisionsCanExecute returns false until something new is
                // chosen.
                SelectedDecisions = null;
            }

        }
        #endregion

    }
}
