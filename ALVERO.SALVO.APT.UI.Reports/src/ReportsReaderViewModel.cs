/*
 * Backs a report-reader screen that runs in one of three modes, picked by the constructor: a
 * general decision-list report with an organisational-unit library, a report on one decision
 * version and its scenarios, or a report on one stamp decision and its plans. Each constructor
 * fills only its own mode's collections and leaves the other modes' collections null, so bound
 * views must match the constructor used. In the two decision modes, ReportFactory fills
 * ReportCollection and the first entry becomes SelectedReport. The library filter properties raise
 * change notifications, and SetFilters asks each object in AllObjects to re-evaluate itself.
 * Cleanup disposes the shared unit of work, so call it last.
 */
using DevExpress.Xpo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Input;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.APT.DBase;


using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.APT.UI.DecisionEditor;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Every query and every loaded entity uses the unit of work passed to the base class, exposed
    /// as Uow.
    /// </summary>
    public class ReportsReaderViewModel : DataViewModelBase, ICleanup        
    {
        #region Properties
        /// <summary>
        /// These flags are plain auto-properties and raise no change notification themselves, so
        /// code that sets them raises OnPropertyChanged by hand afterwards.
        /// </summary>
        public bool IsDecisionList { get; set; }
        public bool IsReportSelected { get; set; }
        public bool IsStampReport { get; set; }

        /// <summary>
        /// Starts true for a new instance; nothing in this class changes it.
        /// </summary>
        public bool IsDiscounted { get; set; } = true;

        private ObservableCollection<BasicOrganisationalObject> selectedOrganisationalObjects;
        public ObservableCollection<BasicOrganisationalObject> SelectedOrganisationalObjects
        {
            get { return selectedOrganisationalObjects; }
            set
            {
                selectedOrganisationalObjects = value;
                OnPropertyChanged("SelectedOrganisationalObjects");
            }
        }

        public IMainViewModel MainVM { get; set; }
        public DecisionVersion  SelectedDecision { get; set; }
        public StampDecision SelectedStampDecision { get; set; }

        /// <summary>
        /// Only the stamp-decision constructor creates these stamp collections; in the other modes
        /// they stay null.
        /// </summary>
        public ObservableCollection<StampScenario> SelectedStampScenarios { get; set; }
        public ObservableCollection<StampResult> StampPlans { get; set; }
        public ObservableCollection<StampResult> SelectedStampPlans { get; set; }        
        /// <summary>
        /// Only the decision-version constructor creates this collection; in the other modes it
        /// stays null.
        /// </summary>
        public ObservableCollection<Scenario> SelectedScenarios { get; set; }      

        #endregion
        
        /// <summary>
        /// Sets up decision-list mode with no main view model, so MainVM stays null in this mode.
        /// </summary>
        public ReportsReaderViewModel(UnitOfWork uow)
            : base(uow)
        {
            this.HeaderCaption = "Decision List Report";
            reportCollection = new ObservableCollection<ReportDocument>();
            SelectedOrganisationalObjects = new ObservableCollection<BasicOrganisationalObject>();
            // A default decision-list report is selected straight away, so SelectedReport is never
            // null here even though ReportCollection starts empty.
            SelectedReport = new ReportDocument(uow, typeof(DecisionListReport), "Decision List Report", "Lists all current decisions.", false);
            IsDecisionList = true;
            OnPropertyChanged("IsDecisionList");

            SetupLibrary();
        }

        /// <summary>
        /// Does the same as the one-argument constructor but also keeps the main view model.
        /// </summary>
        public ReportsReaderViewModel(UnitOfWork uow, IMainViewModel mainVM)
            : base(uow)
        {
            MainVM = mainVM;

            this.HeaderCaption = "Decision List Report";
            reportCollection = new ObservableCollection<ReportDocument>();
            SelectedOrganisationalObjects = new ObservableCollection<BasicOrganisationalObject>();
            SelectedReport = new ReportDocument(uow, typeof(DecisionListReport), "Decision List Report", "Lists all current decisions.", false);
            IsDecisionList = true;
            OnPropertyChanged("IsDecisionList");

            SetupLibrary();
        }

        private void SetupLibrary()
        {
            // LibraryFilter accepts every object, so at this point the library shows everything.
            Filter = LibraryFilter;
            //force query reload to make sure the library is up to date
            List<DecisionVersion> dvs = new XPQuery<DecisionVersion>(Uow, false).ToList();
            List<Decision> decisions = new XPQuery<Decision>(Uow, false).ToList();
            List<Batch> batches = new XPQuery<Batch>(Uow, false).ToList();
            List<AssetGroup> assetGroups = new XPQuery<AssetGroup>(Uow, false).ToList();
            List<OrganisationalUnit> organisationalUnits = new XPQuery<OrganisationalUnit>(Uow, false).ToList();

            // Only units with no Parent are kept, giving the top level of the organisational tree;
            // child units are reached through these roots.
            RootOrganisationalUnits = new ObservableCollection<OrganisationalUnit>(new XPQuery<OrganisationalUnit>(Uow, true).Where(ou => ou.Parent == null).ToList());

        }

        /// <summary>
        /// Decision-version mode does not call SetupLibrary, so Filter, RootOrganisationalUnits and
        /// SelectedOrganisationalObjects stay null here.
        /// </summary>
        public ReportsReaderViewModel(UnitOfWork uow, IMainViewModel mainVM, DecisionVersion decision) : base(uow)
        {
            MainVM = mainVM;

            this.HeaderCaption = TranslationManager.GetTranslation("General.Reports.ReportConfig.Reports");
            reportCollection = new ObservableCollection<ReportDocument>();
            SelectedScenarios = new ObservableCollection<Scenario>();            
            // The decision is loaded again by Oid through this view model's own unit of work, so
            // the scenarios and reports below belong to Uow and not to whatever session owns the
            // passed-in object.
            SelectedDecision = SALVODbUtilities.LoadDecisionVersion(uow, decision.Oid);

            foreach (Scenario c in SelectedDecision.Scenarios)
            {
                // The decision's selected scenario is locked with IsSelectionEnabled false, so it
                // cannot be deselected. Example: for two scenarios where the second is selected,
                // both are added and only the second is locked. If SelectedScenario is null, no
                // scenario's flag is changed.
                if (SelectedDecision.SelectedScenario != null && c.Oid == SelectedDecision.SelectedScenario.Oid)
                {
                    c.IsSelectionEnabled = false;
                }

                SelectedScenarios.Add(c);
            }

            // The factory fills ReportCollection in place; if it adds nothing, SelectedReport
            // stays null.
            ReportFactory.UpdateAvailableReportsList(uow, this.ReportCollection, decision);
            if (ReportCollection.Any())
                SelectedReport = ReportCollection[0];
        }

        public ReportsReaderViewModel(UnitOfWork uow, IMainViewModel mainVM, StampDecision stampDecision) : base(uow)
        {
            MainVM = mainVM;

            this.HeaderCaption = TranslationManager.GetTranslation("General.Reports.ReportConfig.Reports");
            reportCollection = new ObservableCollection<ReportDocument>();
            SelectedStampScenarios = new ObservableCollection<StampScenario>();
            SelectedStampPlans = new ObservableCollection<StampResult>();
            StampPlans = new ObservableCollection<StampResult>();
            // Single throws unless exactly one stamp decision matches the Oid, so a stamp decision
            // missing from the database makes the constructor fail.
            SelectedStampDecision = new XPQuery<StampDecision>(Uow).
                Where(s => s.Oid == stampDecision.Oid).Single();

            foreach (StampScenario ss in SelectedStampDecision.Scenarios)
            {
                // Only the selected scenario's plan is pre-selected, locked and put into
                // SelectedStampPlans, so that list holds at most one entry after construction.
                if (SelectedStampDecision.SelectedScenario != null && ss.Oid == SelectedStampDecision.SelectedScenario.Oid)
                {
                    ss.StampResult.IsSelectionEnabled = false;
                    ss.StampResult.IsSelected = true;
                    SelectedStampPlans.Add(ss.StampResult);
                }

                // Each scenario adds two plans, the assembled result first and then the plain
                // result. Example: three scenarios with the second selected give 3 scenarios, 6
                // StampPlans and 1 SelectedStampPlans entry.
                SelectedStampScenarios.Add(ss);
                StampPlans.Add(ss.StampAssembledResult);
                StampPlans.Add(ss.StampResult);
             
                
            }

            // The stamp factory method gets the original stampDecision argument, not the copy
            // reloaded into Uow above.
            ReportFactory.UpdateAvailableStampReportsList(uow, this.ReportCollection, stampDecision);
            if (ReportCollection.Any())
                SelectedReport = ReportCollection[0];

            IsStampReport = true;
            OnPropertyChanged("IsStampReport");
        }

        #region ICleanup
      
        /// <summary>
        /// Always returns null; this view model does not report any pending entities.
        /// </summary>
        public override ICollection UnsavedEntities
        {
            get { return null; }
        }
        #endregion

        #region Properties

        private ReportDocument selectedReport;
        private ObservableCollection<ReportDocument> reportCollection;
        public ObservableCollection<ReportDocument> ReportCollection
        {
            get
            {
                return reportCollection;
            }
            set
            {
                reportCollection = value;
                // Raised through RaisePropertyChanged, while the other properties in this class
                // use OnPropertyChanged.
                RaisePropertyChanged("ReportCollection");
            }
        }

        public ReportDocument SelectedReport
        {
            get
            {
                return selectedReport;
            }
            set
            {
                selectedReport = value;
                OnPropertyChanged("SelectedReport");
            }
        }

        #endregion


        #region SelectReportCommand


        /// <summary>
        /// Created on first access and cached, so the getter keeps returning the same command
        /// instance.
        /// </summary>
        protected DelegateCommand selectReportCommand;
        public ICommand SelectReportCommand
        {
            get
            {
                if (selectReportCommand == null)
                {
                    selectReportCommand = new DelegateCommand(SelectReportCommandExecute, SelectReportCommandCanExecute);
                }
                return selectReportCommand;
            }
        }

        public bool SelectReportCommandCanExecute()
        {
            return true;
        }

        private void SelectReportCommandExecute()
        {          
            // Nothing in this class sets the flag back to false, so once a report is selected it
            // stays selected.
            IsReportSelected = true;
            OnPropertyChanged("IsReportSelected");   
        }
        #endregion

        #region Library Filter stuff

        public ObservableCollection<OrganisationalUnit> RootOrganisationalUnits
        {
            get { return rootOrganisationalUnits; }
            set { rootOrganisationalUnits = value; OnPropertyChanged("RootOrganisationalUnits"); }
        }

        private ObservableCollection<OrganisationalUnit> rootOrganisationalUnits;
        private ObservableCollection<BasicOrganisationalObject> allObjects = new ObservableCollection<BasicOrganisationalObject>();

        public ObservableCollection<BasicOrganisationalObject> AllObjects
        {
            get { return allObjects; }
            set { allObjects = value; OnPropertyChanged("AllObjects"); }
        }

        /// <summary>
        /// Marked NonPersistent and only ever set to LibraryFilter by SetupLibrary; it stays null
        /// in the two single-decision modes.
        /// </summary>
        private Predicate<object> filter;
        [NonPersistent]
        public Predicate<object> Filter
        {
            get { return filter; }
            set { filter = value; OnPropertyChanged(nameof(Filter)); }
        }
        public bool LibraryFilter(object e)
        {
            return true;
        }

        private bool onlyLatestVersion;
        public bool OnlyLatestVersion
        {
            get { return onlyLatestVersion; }
            set
            {
                // The equality check stops repeated assignments of the same value from raising
                // notifications and refreshing filters again.
                if (onlyLatestVersion != value)
                {
                    onlyLatestVersion = value;
                    OnPropertyChanged("OnlyLatestVersion");
                    // Unlike the text, status and date filters below, this toggle refreshes the
                    // filters immediately.
                    SetFilters();
                }
            }
        }

        private bool displayScenarios;
        public bool DisplayScenarios
        {
            get { return displayScenarios; }
            set
            {
                if (displayScenarios != value)
                {
                    displayScenarios = value;
                    OnPropertyChanged("DisplayScenarios");
                    SetFilters();
                }
            }
        }

        private bool userFiltersEnabled = false;
        /// <summary>
        /// Only stores the flag and notifies; it does not trigger SetFilters.
        /// </summary>
        public bool UserFiltersEnabled
        {
            get { return userFiltersEnabled; }
            set
            {
                if (value != userFiltersEnabled)
                {
                    userFiltersEnabled = value;
                    OnPropertyChanged("UserFiltersEnabled");
                }
            }
        }


        /// <summary>
        /// The text filters below only store the value and notify; they take effect when SetFilters
        /// runs.
        /// </summary>
        private string multiFilter;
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

        private string assetGroupFilter;
        public string AssetGroupFilter
        {
            get { return assetGroupFilter; }
            set
            {
                if (value != assetGroupFilter)
                {
                    assetGroupFilter = value;
                    OnPropertyChanged("AssetGroupFilter");
                }
            }
        }

        private string assetGroupIdFilter;
        public string AssetGroupIdFilter
        {
            get { return assetGroupIdFilter; }
            set
            {
                if (value != assetGroupIdFilter)
                {
                    assetGroupIdFilter = value;
                    OnPropertyChanged("AssetGroupIdFilter");
                }
            }
        }

        private string authorFilter;
        public string AuthorFilter
        {
            get { return authorFilter; }
            set
            {
                if (value != authorFilter)
                {
                    authorFilter = value;
                    OnPropertyChanged("AuthorFilter");
                }
            }
        }

        private string decisionNameFilter;
        public string DecisionNameFilter
        {
            get { return decisionNameFilter; }
            set
            {
                if (value != decisionNameFilter)
                {
                    decisionNameFilter = value;
                    OnPropertyChanged("DecisionNameFilter");
                }
            }
        }

        private ModuleTypeEnum? moduleTypeFilter = null;

        public ModuleTypeEnum? ModuleTypeFilter
        {
            get { return moduleTypeFilter; }
            set
            {
                if (value != moduleTypeFilter)
                {
                    moduleTypeFilter = value;
                    OnPropertyChanged("ModuleTypeFilter");
                }
            }
        }

        private DateFilterTypeEnum? dateFilterType = null;

        public DateFilterTypeEnum? DateFilterType
        {
            get { return dateFilterType; }
            set
            {
                if (value != dateFilterType)
                {
                    dateFilterType = value;
                    OnPropertyChanged("DateFilterType");
                }
            }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue, and so does DateEndFilter, until the user picks a date.
        /// </summary>
        private DateTime dateStartFilter;

        public DateTime DateStartFilter
        {
            get { return dateStartFilter; }
            set
            {
                if (value != dateStartFilter)
                {
                    dateStartFilter = value;
                    OnPropertyChanged("DateStartFilter");
                }
            }
        }

        private DateTime dateEndFilter;

        public DateTime DateEndFilter
        {
            get { return dateEndFilter; }
            set
            {
                if (value != dateEndFilter)
                {
                    dateEndFilter = value;
                    OnPropertyChanged("DateEndFilter");
                }
            }
        }

        private bool enableDateFilter = false;

        public bool EnableDateFilter
        {
            get { return enableDateFilter; }
            set
            {
                if (value != enableDateFilter)
                {
                    enableDateFilter = value;
                    OnPropertyChanged("EnableDateFilter");
                }
            }
        }

        /// <summary>
        /// Read from DefaultManager on every get. Its int keys match the int? type of
        /// DecisionStatusFilter.
        /// </summary>
        public Dictionary<int, string> AvailableStatusesForFilter => DefaultManager.DecisionStatusDefaults.AllAvailableStatusesForFilter;

        private int? decisionStatusFilter = null;

        public int? DecisionStatusFilter
        {
            get { return decisionStatusFilter; }
            set
            {
                if (value != decisionStatusFilter)
                {
                    decisionStatusFilter = value;
                    OnPropertyChanged("DecisionStatusFilter");
                }
            }
        }


        /// <summary>
        /// Each object re-evaluates its own filter state. The notification for
        /// RootOrganisationalUnits then makes bound trees read the roots again and redraw with the
        /// new state. If AllObjects is empty, only the notification happens.
        /// </summary>
        public void SetFilters()
        {
            foreach (BasicOrganisationalObject b in AllObjects)
            {
                b.RefreshFilter();
            }
            OnPropertyChanged("RootOrganisationalUnits");
        }

        private String searchResults;

        public String SearchResults
        {
            get { return searchResults; }
            set { searchResults = value; OnPropertyChanged("SearchResults"); }
        }

        #endregion

        #region ClearFiltersCommand


        protected DelegateCommand clearFiltersCommand;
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
        /// Setting a filter that is already null raises no notification, because each setter
        /// compares before assigning. DateStartFilter, DateEndFilter, EnableDateFilter,
        /// OnlyLatestVersion and DisplayScenarios are not reset here.
        /// </summary>
        private void ClearFiltersExecute()
        {
            DateFilterType = null;
            ModuleTypeFilter = null;
            AuthorFilter = null;
            DecisionNameFilter = null;
            AssetGroupFilter = null;
            AssetGroupIdFilter = null;
            DecisionStatusFilter = null;
            MultiFilter = null;

            UserFiltersEnabled = false;
            // The cleared setters do not refresh the filters themselves, so the refresh is done
            // once at the end.
            SetFilters();
        }


        #endregion
        /// <summary>
        /// Disposes the shared unit of work, so queries or loaded entities from this view model
        /// must not be used afterwards.
        /// </summary>
        public void Cleanup()
         {
            Uow.Dispose();
         }

    }
}
