/*
 * Lets the user pick other stamp decisions from a library as feeder stamps of the stamp decision
 * being edited, and shows the tasks and cashflows those feeders bring in. A library control is
 * created the first time the library is opened, and it shares the AllObjects collection with this
 * class, so items added there are preselected when they already feed the edited decision. The
 * user's choice is held in SelectedFeederStamps. The apply command compares that choice with the
 * decision's FeederStamps by Oid: it drops feeders that are no longer chosen with their imported
 * tasks and cashflows, checks and adds new ones, reports failures and revalidates. A handler on
 * the FeederStamps collection also deletes imported tasks and cashflows whenever a feeder stamp is
 * removed. Many members read SelectedStampDecision without a null check, so it must be set before
 * they are used.
 */
#region Using declarations

using DevExpress;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

#endregion //Using declarations
namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Derives from StoryBoardViewModel, whose bindingGroup the constructor uses to register feeder
    /// stamp validation; Dispose here extends the base clean-up.
    /// </summary>
    public class StampWorkBankItemOtherStampsViewModel : StoryBoardViewModel
    {
        #region Private fields
        #region Data sources

        /// <summary>
        /// The root uow that handles the data for the library
        /// </summary>
        protected UnitOfWork libraryUow;

        #endregion //Data sources

        #region Commands

        /// <summary>
        /// Keep track of all objects that we're focussed on
        /// </summary>
        private ObservableCollection<BasicOrganisationalObject> allObjects = new ObservableCollection<BasicOrganisationalObject>();
        /// <summary>
        /// Stays null until the library is first opened; SetupLibraryControl uses that null as its
        /// not-yet-set-up test, and Dispose sets it back to null after detaching its handler.
        /// </summary>
        private LibraryControl libraryControl;
        private StampEditorViewModel stampEditorVM;
        /// <summary>
        /// Backing field for the decision being edited; its FeederStamps collection is hooked only
        /// through the SelectedStampDecision setter, so assign through the property to keep the
        /// handler in step.
        /// </summary>
        private StampDecision selectedStampDecision;
        /// <summary>
        /// The command fields stay null until their property is first read, which then creates and
        /// caches the DelegateCommand so every binding gets the same instance.
        /// </summary>
        protected DelegateCommand openLibraryCommand;
        protected DelegateCommand closeLibraryCommand;
        protected DelegateCommand refreshLibraryCommand;
        /// <summary>
        /// Bound visibility flag for the library; closing only clears it and keeps libraryControl
        /// and its loaded objects for the next opening.
        /// </summary>
        private bool showLibrary;
        /// <summary>
        /// Built on first read by the SelectedFeederStamps getter and cached from then on.
        /// </summary>
        private ObservableCollection<BasicOrganisationalObject> selectedFeederStamps;
        private string multiFilter;
        private DateFilterTypeEnum? dateFilterType;

        /// <summary>
        /// The date range ends start as default(DateTime), and ClearFiltersExecute leaves both
        /// untouched.
        /// </summary>
        private DateTime dateStartFilter;
        private DateTime dateEndFilter;
        private string feederStampFilter;
        private string feederStampIdFilter;
        private string authorFilter;
        private string decisionNameFilter;
        private ObservableCollection<BasicOrganisationalObject> rootOrganisationalUnits = new ObservableCollection<BasicOrganisationalObject>();
        protected DelegateCommand selectAllVisibleCommand;
        protected DelegateCommand clearFiltersCommand;
        protected DelegateCommand<object> applySelectedFeederStampsCommand;
        /// <summary>
        /// True for the whole run of ApplySelectedFeederStampsExecute and cleared in its finally
        /// block, even if the import throws.
        /// </summary>
        private bool applyingSelectedDecisions;
        /// <summary>
        /// The feeder stamp whose own tasks are shown; the apply command clears it when that feeder
        /// is removed.
        /// </summary>
        private FeederStamp selectedFeederStampDecision;
        #endregion //Commands
        #endregion //Private fields
        ///<summary>Class clean up</summary>
        public override void Dispose()
        {
            // The base is disposed first; the steps below detach this class's handlers so the
            // library control and the collections no longer call back into a disposed view model.
            base.Dispose();
            if (libraryControl != null)
            {
                libraryControl.PropertyChanged -= libraryControl_PropertyChanged;
                libraryControl = null;
            }
            // The handler is detached before Clear, so clearing raises no call into
            // allObjects_CollectionChanged.
            if (AllObjects != null)
            {
                AllObjects.CollectionChanged -= allObjects_CollectionChanged;
                AllObjects.Clear();
                AllObjects = null;
            }

            if (libraryUow != null)
            {
                libraryUow.Dispose();
                libraryUow = null;
            }
            // Going through the property unhooks FeederStamps_CollectionChanged from the
            // decision's collection, so later removals there no longer delete tasks through this
            // instance.
            SelectedStampDecision = null;
        }
        #region Constructor
        public StampWorkBankItemOtherStampsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM) : base(defaults, uow, pageInstance)
        {
            // Stores the editor view model, then assigns the decision through the property so its
            // FeederStamps handler is attached before validation is set up.
            this.stampEditorVM = stampEditorVM;

            SelectedStampDecision = decision;


            // Validation is registered only when there is a decision with a FeederStamps
            // collection; with a null decision the binding group gets no rule from here.
            if (SelectedStampDecision?.FeederStamps != null)
            {


                // Left empty, so the validation rule gets no display-name overrides for field
                // names.
                Dictionary<string, string> fieldNameDisplayNames = new Dictionary<string, string>();

                this.bindingGroup.ValidationRules.Add(
                    new ViewModelPartialObjectValidation(this, SelectedStampDecision, SelectedStampDecision.ValidateFeederStamps, fieldNameDisplayNames));


                // FeederStamps is the only entry in FieldNamesValidated, so this item ties
                // validation to that one field of the decision.
                BindingGroupItem bgi = new BindingGroupItem(SelectedStampDecision, true, true);
                bgi.FieldNamesValidated.Add(nameof(SelectedStampDecision.FeederStamps));
                this.bindingGroup.Items.Add(bgi);

                // Runs the validation once at once, so errors in the existing feeders show on
                // opening; the apply command calls ValidateFeederStamps again after it changes the
                // feeders.
                bindingGroup.Validate();

            }


        }
        #endregion

        #region Properties

        /// <summary>
        /// Relays the library control's RootObjects change under the name "RootObjects", so
        /// bindings on this view model that use that name refresh; other property changes of the
        /// control are ignored.
        /// </summary>
        private void libraryControl_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(LibraryControl.RootObjects))
            {
                OnPropertyChanged("RootObjects");
            }
        }

        /// <summary>Selected Item backing
        /// </summary>
        public StampDecision SelectedStampDecision
        {
            get { return selectedStampDecision; }
            set
            {

                // Unhooks from the old decision first, so a replaced decision's removals no longer
                // delete tasks through this view model. The cast throws InvalidCastException if
                // FeederStamps does not implement INotifyCollectionChanged.
                if (selectedStampDecision != null)
                {

                    ((System.Collections.Specialized.INotifyCollectionChanged)selectedStampDecision.FeederStamps).CollectionChanged -= this.FeederStamps_CollectionChanged;

                }

                selectedStampDecision = value;

                // A null value leaves no collection hooked.
                if (value != null)
                {

                    ((System.Collections.Specialized.INotifyCollectionChanged)selectedStampDecision.FeederStamps).CollectionChanged += this.FeederStamps_CollectionChanged;
                }



                // Bindings listening for "SelectedStamp" refresh here.
                OnPropertyChanged("SelectedStamp");

            }
        }


        /// <summary>Whether the library window is displayed on top of the rest.
        /// </summary>
        public bool ShowLibrary
        {
            get { return showLibrary; }
            // Raises the notification on every set, even when the value is unchanged, unlike the
            // filter setters below.
            set { showLibrary = value; OnPropertyChanged(nameof(ShowLibrary)); }
        }


        #endregion //Properties
        #region Commands

        #region OpenLibraryCommand
        /// <summary>
        /// Returns the command that displays the library.
        /// </summary>
        public ICommand OpenLibraryCommand
        {
            get
            {
                if (openLibraryCommand == null)
                {
                    openLibraryCommand = new DelegateCommand(OpenLibraryCommandExecute, OpenLibraryCommandCanExecute);
                }
                return openLibraryCommand;
            }
        }


        /// <summary>method to determine if the OpenLibraryCommand command can execute
        /// </summary>
        public Boolean OpenLibraryCommandCanExecute()
        {
            // Always available, so the library can be opened at any time, even while it is already
            // shown; SetupLibraryControl then does nothing.
            return true;
        }


        private void OpenLibraryCommandExecute()
        {
            // Setup runs first, so the control and its collection exist before the view is shown.
            SetupLibraryControl();
            ShowLibrary = true;
        }

        private void SetupLibraryControl()
        {
            if (libraryControl == null)
            {


                // The handler is attached only once, when the library is first set up.
                // libraryControl stays null until then, so later calls do nothing.
                AllObjects.CollectionChanged += allObjects_CollectionChanged;
                libraryControl = new LibraryControl
                {
                    DisplayScenarios = false,
                    OnlyLatestVersion = true,
                    EnableAssetGroupFilter = true,
                    EnableAssetGroupIdFilter = true,
                    EnableDecisionNameFilter = true,
                    EnableModuleFilter = true,
                    EnableDateFilter = true,
                };
                libraryControl.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(libraryControl_PropertyChanged);
                // Hands the library the same collection instance this class watches, so any items
                // the library adds to it pass through allObjects_CollectionChanged and current
                // feeders are preselected.
                libraryControl.AllObjects = AllObjects;
                // Runs last, after the handler and the shared collection are in place, so the
                // first load is already seen by the preselection handler.
                ResetLibrary();
            }
        }


        #endregion

        #region CloseLibraryCommand
        /// <summary>
        /// Returns the command that hides the library.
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


        /// <summary>method to determine if the CloseLibraryCommand command can execute
        /// </summary>
        public Boolean CloseLibraryCommandCanExecute()
        {
            return true;
        }


        private void CloseLibraryCommandExecute()
        {
            // Only hides the library; filters, selection and loaded objects stay as they were.
            ShowLibrary = false;
        }


        #endregion
        #region RefreshLibraryCommand
        /// <summary>
        /// Returns the command that refreshes everything in the library.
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


        /// <summary>method to determine if the RefreshLibraryCommand command can execute
        /// </summary>
        public Boolean RefreshLibraryCommandCanExecute()
        {
            return true;
        }


        private void RefreshLibraryCommandExecute()
        {
            // ResetLibrary dereferences libraryControl without a null check, so this relies on the
            // library having been opened first.
            this.ResetLibrary();
        }


        #endregion
        #region ResetLibrary
        /// <summary>
        /// Each call assigns a new unit of work from SALVODbUtilities to libraryUow and then asks
        /// the library control to reload. The field holds only the latest unit of work, which
        /// Dispose releases.
        /// </summary>
        private void ResetLibrary()
        {
            libraryUow = SALVODbUtilities.GetNewUnitOfWork(false);
            this.libraryControl.RefreshLibrary(false, false);
        }

        #endregion
        #region FeederStamps_CollectionChanged

        private void FeederStamps_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Remove actions are handled; adds, replaces, moves and resets do nothing here,
            // so clearing the collection through a Reset deletes no tasks.
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                // Walks OldItems with an explicit enumerator and disposes it in finally, as a
                // foreach loop would.
                IEnumerator enumerator = e.OldItems.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // Each removed item is cast to FeederStamp; an item of any other type
                        // throws InvalidCastException.
                        var sd = (FeederStamp)enumerator.Current;
                        {
                            // Any removal from FeederStamps, from the UI or elsewhere, deletes the
                            // tasks and cashflows imported from that plan, matched by SourceID.
                            foreach (var t in this.SelectedStampDecision.MasterWorkBankItems.Where((StampCandidateWorkBankItem t) => t.SourceID == sd.SourceID).ToList())
                            {
                                // The ToList snapshot above lets items be removed from
                                // MasterWorkBankItems inside the loop. Each match is deleted in
                                // its session and taken out of the decision's collection. Example:
                                // with a feeder SourceID "A" and tasks with SourceIDs "A", "B",
                                // "A", two tasks are deleted.
                                t.Delete();

                                this.SelectedStampDecision.MasterWorkBankItems.Remove(t);
                            }

                            // Cashflows are matched and removed the same way, by SourceID, from a
                            // snapshot.
                            foreach (var cf in this.selectedStampDecision.ManualTaskCashflows.Where((StampTaskCashflow cf) => cf.SourceID == sd.SourceID).ToList())
                            {
                                cf.Delete();
                                this.SelectedStampDecision.ManualTaskCashflows.Remove(cf);
                            }
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }
        #endregion //FeederStamps_CollectionChanged

        #region AllObjects
        /// <summary>
        /// Keep track of all objects that we're focussed on
        /// </summary>
        public ObservableCollection<BasicOrganisationalObject> AllObjects
        {
            // After setup this instance is also the library control's collection; replacing it
            // through the setter moves neither the CollectionChanged handler nor the library's
            // reference.
            get { return allObjects; }
            set
            {
                allObjects = value;
                OnPropertyChanged(nameof(AllObjects));
            }
        }

        private void allObjects_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Preselects incoming library items that already feed the edited decision. Example: if
            // FeederStamps holds decisions with Oid 5 and 9, an added object with Oid 9 gets
            // IsSelected = true and one with Oid 7 is left alone. Items are never deselected here,
            // and Remove or Reset events carry no NewItems, so they are ignored.
            if (e.NewItems != null)
            {
                IEnumerator enumerator = e.NewItems.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        var boo = (BasicOrganisationalObject)enumerator.Current;
                        // SelectedStampDecision and its FeederStamps must be non-null whenever the
                        // library adds items.
                        if (this.SelectedStampDecision.FeederStamps.Any(d => d.StampDecision.Oid == boo.Oid))
                        {
                            boo.IsSelected = true;
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }
        #endregion //AllObjects

        #region SelectedFeederStamps
        /// <summary>
        /// Keep track of the decisions selected in the library
        /// </summary>
        public ObservableCollection<BasicOrganisationalObject> SelectedFeederStamps
        {
            get
            {
                // Built once, on first read, from the decision's FeederStamps at that moment;
                // later changes to FeederStamps don't rebuild it, only assigning the property
                // replaces it.
                if (selectedFeederStamps == null)
                {

                    selectedFeederStamps = new ObservableCollection<BasicOrganisationalObject>();
                    foreach (FeederStamp oo in this.SelectedStampDecision.FeederStamps)
                    {
                        // Prefers the library's own object with the same Oid, so selection state
                        // is shared with the tree; when the library hasn't loaded it, a new object
                        // holding only the Oid stands in. Example: feeders with Oids 5 and 9 and
                        // AllObjects holding only 5 give the library's object for 5 plus a new
                        // object for 9.
                        BasicOrganisationalObject boo = AllObjects.FirstOrDefault(o => o.Oid == oo.StampDecision.Oid);

                        if (boo == null)
                        {
                            boo = new BasicOrganisationalObject(oo.StampDecision.Oid);
                        }
                        if (boo != null)
                        {
                            selectedFeederStamps.Add(boo);

                        }
                    }



                }
                return selectedFeederStamps;
            }
            set
            {
                selectedFeederStamps = value;
                OnPropertyChanged(nameof(SelectedFeederStamps));
            }
        }

        #endregion //SelectedFeederStamps

        #region Filter properties

        #region MultiFilter
        /// <summary>
        /// Returns the filter used in the library to filter all objects
        /// </summary>
        public string MultiFilter
        {
            get { return multiFilter; }
            set
            {
                // All filter setters follow this rule: the notification fires only on an actual
                // change, compared by value, so setting the same text twice raises nothing.
                if (value != multiFilter)
                {

                    multiFilter = value;
                    OnPropertyChanged(nameof(MultiFilter));
                }
            }
        }
        #endregion //MultiFilter

        #region DateFilterType
        /// <summary>
        /// Returns the filter date type used in the library to filter all objects
        /// </summary>
        public DateFilterTypeEnum? DateFilterType
        {
            get { return dateFilterType; }
            set
            {
                // Nullable comparison treats null as equal to null, so clearing an already cleared
                // type filter is silent.
                if (value != dateFilterType)
                {
                    dateFilterType = value;
                    OnPropertyChanged(nameof(DateFilterType));
                }
            }
        }
        #endregion //DateFilterType

        #region DateFilter
        /// <summary>
        /// Returns the filter ('from' part) date used in the library to filter all objects
        /// </summary>
        public DateTime DateStartFilter
        {
            get { return dateStartFilter; }
            set
            {
                if (value != dateStartFilter)
                {
                    dateStartFilter = value;
                    OnPropertyChanged(nameof(DateStartFilter));
                }
            }
        }
        /// <summary>
        /// Returns the filter ('to' part) date used in the library to filter all objects
        /// </summary>
        public DateTime DateEndFilter
        {
            get { return dateEndFilter; }
            set
            {
                if (value != dateEndFilter)
                {
                    dateEndFilter = value;
                    OnPropertyChanged(nameof(DateEndFilter));
                }
            }
        }
        #endregion //DateFilter

        #region ModuleFilter
        /// <summary>
        /// Returns the filter asset group name used in the library to filter all objects.
        /// </summary>
        public string FeederStampFilter
        {
            get { return feederStampFilter; }
            set
            {
                if (value != feederStampFilter)
                {
                    feederStampFilter = value;
                    OnPropertyChanged(nameof(FeederStampFilter));
                }
            }
        }

        #endregion //ModuleFilter

        #region AssetGroupIdFilter
        /// <summary>
        /// Returns the filter asset group Id used in the library to filter all objects
        /// </summary>
        public string FeederStampIdFilter
        {
            get { return feederStampIdFilter; }
            set
            {
                if (value != feederStampIdFilter)
                {

                    feederStampIdFilter = value;
                    OnPropertyChanged(nameof(FeederStampIdFilter));
                }
            }
        }
        #endregion //AssetGroupIdFilter

        #region AuthorFilter
        /// <summary>
        /// Returns the filter author used in the library to filter all objects.
        /// </summary>
        public string AuthorFilter
        {
            get { return authorFilter; }
            set
            {
                if (value != authorFilter)
                {
                    authorFilter = value;
                    OnPropertyChanged(nameof(AuthorFilter));
                }
            }
        }
        #endregion //AuthorFilter
        #region DecisionNameFilter
        /// <summary>
        /// Returns the filter decision name used in the library to filter all objects.
        /// </summary>
        public string DecisionNameFilter
        {
            get { return decisionNameFilter; }
            set
            {
                if (value != decisionNameFilter)
                {
                    decisionNameFilter = value;

                    OnPropertyChanged(nameof(DecisionNameFilter));
                }
            }
        }
        #endregion //DecisionNameFilter

        #region RootOrganisationalUnits
        /// <summary>
        /// Returns the collection of OrganisationalUnits that are parents of all displayed decisions
        /// </summary>
        /// <returns>Collection of <see cref="OrganisationalUnit">OrganisationalUnit</see> objects to which the decisions belong.</returns>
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
        #endregion //RootOrganisationalUnits

        /// <summary>
        /// Computed on each read from SelectedFeederStampDecision; true once a feeder with a
        /// decision is picked.
        /// </summary>
        public bool ShowSelectedFeederStampWorkbankItems => SelectedFeederStampDecision?.StampDecision != null;

        /// <summary>
        /// Also requires that decision to be a compiled stamp; with no feeder picked, both this and
        /// the property above are false.
        /// </summary>
        public bool ShowMappingSection => SelectedFeederStampDecision?.StampDecision != null && SelectedFeederStampDecision.StampDecision.IsCompiledStamp;


        #region SelectAllVisibleCommand
        /// <summary>
        /// Returns the DelegateCommand that triggers selecting all visible decision in the library.
        /// </summary>
        /// <value>DelegateCommand.</value>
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

        /// <summary>
        /// Determines whether [select all visible can execute].
        /// </summary>
        /// <returns><c>true</c> if [select all visible can execute]; otherwise, <c>false</c>.</returns>
        public Boolean SelectAllVisibleCanExecute()
        {
            // Always true, so selecting all visible decisions is never disabled.
            return true;
        }


        /// <summary>
        /// Recursively selects all visible items in the Library.
        /// </summary>
        /// <param name="node">The node.</param>
        private void SelectAllVisibleInNode(BasicOrganisationalObject node)
        {
            // A node is selected only when it is displayed and is a StampDecision; the edited
            // decision itself is skipped so it can't be picked as its own feeder. This only sets
            // IsSelected to true and never clears it.
            if (node.IsDisplayed && node.ObjectType == typeof(StampDecision))
            {
                if (node.Oid != this.SelectedStampDecision.Oid)
                {
                    node.IsSelected = true;
                }
            }
            // Children are visited only for expanded nodes whose members are loaded. A collapsed
            // unit therefore has none of its decisions selected, even if they are loaded.
            if (!node.IsExpanded || !node.MembersLoaded)
            {
                return;
            }
            foreach (BasicOrganisationalObject item in node.Members)
            {
                // Only decisions and organisational units are descended into; members of any other
                // type are skipped with their subtrees.
                if (item.ObjectType == typeof(StampDecision) || item.ObjectType == typeof(OrganisationalUnit))
                {
                    SelectAllVisibleInNode(item);
                }
            }
        }

        /// <summary>
        /// Executes the SelectAllVisibleCommand.
        /// </summary>
        private void SelectAllVisibleExecute()
        {
            // Starts at the roots, the objects with no Parent; ToList fixes that set of roots
            // before the walk begins.
            foreach (BasicOrganisationalObject boo in AllObjects.Where((BasicOrganisationalObject o) => o.Parent == null).ToList())
            {
                SelectAllVisibleInNode(boo);
            }
            // Tells bindings to re-read SelectedFeederStamps; the getter returns the cached list
            // unless it is still null.
            OnPropertyChanged(nameof(SelectedFeederStamps));
        }
        #endregion //SelectAllVisibleCommand

        #region ClearFiltersCommand
        /// <summary>
        /// Returns the delegatecommand that resets the library box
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

        /// <summary>
        /// Determines whether [can clear filters].
        /// </summary>
        /// <returns><c>true</c> if [can clear filters]; otherwise, <c>false</c>.</returns>
        public Boolean ClearFiltersCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Executes the command
        /// </summary>
        private void ClearFiltersExecute()
        {
            // Clears the type, author, name, group and id filters and the multi filter, then
            // reloads the library. DateStartFilter and DateEndFilter keep their values, and the
            // reload relies on libraryControl existing.
            this.DateFilterType = null;
            this.AuthorFilter = null;
            this.DecisionNameFilter = null;
            this.FeederStampFilter = null;
            this.FeederStampIdFilter = null;
            this.MultiFilter = null;
            this.ResetLibrary();
        }
        #endregion //ClearFiltersCommand
        #region ApplySelectedDecisionsCommand

        /// <summary>
        /// Returns the commands to import selected decisions
        /// </summary>
        public ICommand ApplySelectedFeederStampsCommand
        {
            get
            {
                if (applySelectedFeederStampsCommand == null)
                {
                    applySelectedFeederStampsCommand = new DelegateCommand<object>(ApplySelectedFeederStampsExecute, ApplySelectedFeederStampsCanExecute);
                }
                return applySelectedFeederStampsCommand;
            }
        }


        /// <summary>
        /// Method to determine if the ApplySelectedDecisionsCommand can execute.
        /// The command can only execute when the selection in the library differs from the current feeder stamps
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public Boolean ApplySelectedFeederStampsCanExecute(object parameter)
        {


            // Reading SelectedFeederStamps here builds its cached list on the first call, so this
            // check also initialises it.
            if (this.SelectedStampDecision == null || this.SelectedFeederStamps == null)
            {
                return false;
            }

            // A null entry disables the command, since the comparisons below read Oid from every
            // entry.
            if (this.SelectedFeederStamps.Any((BasicOrganisationalObject v) => v == null))
            {
                return false;
            }

            // The two loops compare the sets by Oid in both directions and enable the command as
            // soon as one side has an Oid the other lacks. Example: FeederStamps {5, 9} and
            // selection {5} give true because 9 is missing, while {5, 9} against {9, 5} gives
            // false because order doesn't count.
            foreach (FeederStamp fs in this.SelectedStampDecision.FeederStamps)
            {
                if (this.SelectedFeederStamps.All((BasicOrganisationalObject v) => v.Oid != fs.StampDecision.Oid))
                {
                    return true;
                }
            }

            foreach (BasicOrganisationalObject dv in this.SelectedFeederStamps)
            {
                if (this.SelectedStampDecision.FeederStamps.All((FeederStamp v) => v.StampDecision.Oid != dv.Oid))
                {
                    return true;
                }
            }
            // Equal sets, including both empty, leave nothing to apply.
            return false;
        }

        /// <summary>
        /// Executes the ApplySelectedDecisionsCommand.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ApplySelectedFeederStampsExecute(object parameter)
        {
            // Applies the library selection in stages: drop feeders no longer selected with their
            // imported tasks and cashflows, check each selected decision and add the valid new
            // ones, show warnings and errors, then revalidate.
            try
            {
                applyingSelectedDecisions = true;
                //remove previously selected
                List<FeederStamp> removalsRequired = new List<FeederStamp>();
                // This loop only collects feeders to drop. Their removal from FeederStamps waits
                // until after the loop, since changing a collection while a foreach walks it
                // throws.
                foreach (FeederStamp fs in this.SelectedStampDecision.FeederStamps)
                {
                    if (this.SelectedFeederStamps.All((BasicOrganisationalObject v) => v.Oid != fs.StampDecision.Oid))
                    {
                        removalsRequired.Add(fs);
                        #region removes the task from imported feeder stamp
                        //a feeder stamp has been unselected
                        //removes the tasks associated with the unselected feeder stamp from the selected stamp
                        foreach (var t in this.SelectedStampDecision.MasterWorkBankItems.Where((StampCandidateWorkBankItem t) => t.SourceID == fs.StampDecision.SourceID).ToList())
                        {
                            t.Delete();

                            this.SelectedStampDecision.MasterWorkBankItems.Remove(t);
                        }

                        foreach (var cf in this.selectedStampDecision.ManualTaskCashflows.Where((StampTaskCashflow cf) => cf.SourceID == fs.StampDecision.SourceID).ToList())
                        {
                            cf.Delete();
                            this.SelectedStampDecision.ManualTaskCashflows.Remove(cf);
                        }
                        #endregion //removes the task from imported feeder stamp
                    }
                }

                // Each removal from FeederStamps also raises CollectionChanged, so
                // FeederStamps_CollectionChanged runs too and deletes any remaining tasks and
                // cashflows that match the feeder's own SourceID.
                foreach (var fs in removalsRequired)
                {
                    // If the feeder shown in the detail view is among those removed, it is cleared
                    // first so the view doesn't keep showing a dropped feeder's tasks.
                    if (this.SelectedFeederStampDecision?.StampDecision?.SourceID == fs.StampDecision.SourceID)
                    {
                        this.SelectedFeederStampDecision = null;
                        this.OnPropertyChanged(nameof(this.SelectedFeederStampDecision));
                    }
                    this.SelectedStampDecision.FeederStamps.Remove(fs);

                }




                var errors = new List<string>();

                bool showWindowSmaller = false;
                // Each selected object is loaded by Oid into the edited decision's session, so the
                // FeederStamp built below links objects from one session.
                foreach (BasicOrganisationalObject dv in this.SelectedFeederStamps)
                {


                    bool validDecision = true;


                    StampDecision loadedSD = SelectedStampDecision.Session.GetObjectByKey<StampDecision>(dv.Oid);

                    string message = string.Empty;
                    // The checks do not stop at the first failure: each failing check overwrites
                    // message, so only the last failing reason is reported. Example: a decision
                    // that is the edited stamp itself and also starts later is reported only with
                    // the start-date message.
                    if (loadedSD.Oid == this.SelectedStampDecision.Oid)
                    {
                        validDecision = false;
                        message = loadedSD.DisplayName + ": " + TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.FailedImportSameStamp");


                    }
                    if (string.IsNullOrWhiteSpace(loadedSD.TempSourceID))
                    {
                        validDecision = false;
                        message = loadedSD.DisplayName + ": " + TranslationManager.GetTranslation("General.Validation.Stamp.MissingSourceID");

                    }
                    if (loadedSD.TimeUnitSingularLabel != this.SelectedStampDecision.TimeUnitSingularLabel || loadedSD.CustomTimeUnitsPerYear != this.SelectedStampDecision.CustomTimeUnitsPerYear)
                    {
                        validDecision = false;
                        message = loadedSD.DisplayName + ": " + TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.FailedImportDifferentTimeUnit");

                    }
                    // The start-date check runs only when both dates are set; a feeder starting on
                    // the same day or earlier passes. The edited stamp's start date goes into the
                    // message as dd/MM/yyyy.
                    if (loadedSD.StampStartDate != null && this.SelectedStampDecision.StampStartDate != null && loadedSD.StampStartDate > this.SelectedStampDecision.StampStartDate)
                    {
                        validDecision = false;
                        message = loadedSD.DisplayName + ": " + TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.FailedImportStartTooLate", this.SelectedStampDecision.StampStartDate.Value.ToString("dd/MM/yyyy"));
                    }

                    if (validDecision == false)
                    {

                        // Equal messages are kept once, so a decision selected twice produces a
                        // single line.
                        if (!errors.Contains(message))
                        {
                            errors.Add(message);
                        }
                        continue;
                    }

                    // A shorter planning horizon does not block the import; it only sets a flag,
                    // so one warning is shown after the loop however many decisions triggered it.
                    if (validDecision && loadedSD.PlanningHorizon < this.SelectedStampDecision.PlanningHorizon)
                    {
                        showWindowSmaller = true;
                    }
                    // ignore decisions that already are feeder stamps of the selected stamp
                    if (validDecision && this.SelectedStampDecision.FeederStamps.All((FeederStamp v) => v.StampDecision.Oid != loadedSD.Oid))
                    {
                        // Tasks of the loaded decision with a null or empty SourceID get the
                        // decision's SourceID, so the SourceID matching used when this feeder is
                        // later removed can find them. This changes the feeder decision's own
                        // objects in the shared session.
                        foreach (var t in loadedSD.MasterWorkBankItems)
                        {
                            if (string.IsNullOrEmpty(t.SourceID))
                            {
                                t.SourceID = loadedSD.SourceID;
                            }
                        }

                        // Adding raises CollectionChanged with an Add action, which
                        // FeederStamps_CollectionChanged ignores.
                        this.SelectedStampDecision.FeederStamps.Add(new FeederStamp(SelectedStampDecision.Session, loadedSD, this.SelectedStampDecision));
                    }
                }
                if (showWindowSmaller)
                {
                    // Shown once, before any error box, and the decisions that triggered it stay
                    // imported.
                    MessageBox.Show(TranslationManager.GetTranslation("General.Validation.Stamp.InsufficientTimeWindow", DefaultManager.StampDefaults.PlanningHorizonLabel), TranslationManager.GetTranslation("General.Validation.Stamp.InsufficientTimeWindowTitle"), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }

                // Failures are listed in one box: the general import-failed text, then one line
                // for each distinct error, then a blank line. Valid decisions from the same
                // selection are still imported.
                if (errors.Any())
                {

                    var message = string.Empty;
                    string title = string.Empty;
                    MessageBoxImage messageButtons = MessageBoxImage.Asterisk;
                    title = TranslationManager.GetTranslation("MessageBox.LibraryManager.Import.ImportFailHeader");
                    message = TranslationManager.GetTranslation("LibraryManager.Message.Import.ImportFailed");
                    messageButtons = MessageBoxImage.Exclamation;

                    foreach (var invalidDecisionMessage in errors)
                    {
                        message += "\r\n" + invalidDecisionMessage;
                    }
                    message += "\r\n\r\n";

                    MessageBox.Show(message, title, MessageBoxButton.OK, messageButtons);




                }
                // Revalidates after all changes, including when some decisions failed.
                this.SelectedStampDecision.ValidateFeederStamps();
            }
            finally
            {
                applyingSelectedDecisions = false;
            }

        }
        #endregion //ApplySelectedDecisionsCommand



        #endregion //Filter methods

        #endregion Commands

        #region Manual task properties
        /// <summary>
        /// Re-evaluated on each enumeration, so it reflects the decision's current tasks, skipping
        /// deleted ones and keeping only those with IsImportedTask set.
        /// </summary>
        public IEnumerable<IWorkBankItemInfo> ManualTasks => this.SelectedStampDecision.MasterWorkBankItems.Where(m => !m.IsDeleted && m.IsImportedTask);

        #endregion


        #region FeederStamps
        public FeederStamp SelectedFeederStampDecision
        {
            get { return selectedFeederStampDecision; }
            set
            {
                selectedFeederStampDecision = value;
                this.OnPropertyChanged(nameof(this.SelectedFeederStampDecision));
            }
        }

        public IEnumerable<IWorkBankItemInfo> FeederStampTasks
        {
            get
            {
                // Returns null rather than an empty sequence when no feeder is picked or it has no
                // decision, so bindings must accept null.
                return this.SelectedFeederStampDecision?.StampDecision?.MasterWorkBankItems.Where(m => !m.IsDeleted && m.IsImportedTask);

            }
        }
        /// <summary>
        /// Defaults to true and raises no change notification.
        /// </summary>
        public bool ReplaceAllTasksOnImport { get; set; } = true;

        /// <summary>
        /// The Association attribute links this property to FeederStamp for XPO; the value is the
        /// edited decision's own collection, or null without a decision.
        /// </summary>
        [Association(typeof(FeederStamp))]
        public IEnumerable<FeederStamp> FeederStamps => this.SelectedStampDecision?.FeederStamps;
        #endregion //FeederStamps


        #region Cashflows
        /// <summary>
        /// Needs SelectedStampDecision to be set; counts every entry in ManualTaskCashflows and
        /// raises no notification when that count changes.
        /// </summary>
        public int TaskCashflowCount => this.SelectedStampDecision.ManualTaskCashflows.Count;

        #endregion //Cashflows



    }
}
