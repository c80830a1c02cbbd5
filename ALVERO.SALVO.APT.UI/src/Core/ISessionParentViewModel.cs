/*
 * Declares two contracts despite the file name: IMainViewModel and INotesProvider. IMainViewModel
 * covers opening views, creating decision, batch, schedule and stamp editors, database connection
 * and initialisation, central-server sign-in tokens, multi-database upload and download queues,
 * language selection and busy state. INotesProvider exposes a frame's note and guidance text and
 * inherits INotifyPropertyChanged, so bindings can observe changes to it. The declarations fix no
 * call order.
 */
using ALVERO.SALVO.Common;
using System;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// View level interface to support clean up of Toolbar logOn from Menu etc.
    /// </summary>
    public interface IMainViewModel
    {
        /// <summary>
        /// The library and users open commands each pair with a CanExecute method;
        /// OpenSelectDatabaseCommand has no such method declared here.
        /// </summary>
        bool OpenLibraryViewCanExecute();
        System.Windows.Input.ICommand OpenLibraryViewCommand { get; }
        bool OpenUsersViewCanExecute();
        System.Windows.Input.ICommand OpenUsersViewCommand { get; }
        System.Windows.Input.ICommand OpenSelectDatabaseCommand { get; }
        ViewModelBase SelectedContent { get; set; }
        /// <summary>
        /// moduleType and open are optional, defaulting to the enum's zero value and false.
        /// </summary>
        IDecisionEditorViewModel CreateNewDecisionEditorViewModelForNewDecision(OrganisationalObject parent, ModuleTypeEnum moduleType = default(ModuleTypeEnum), bool open = false);
        IDecisionEditorViewModel CreateNewDecisionEditorViewModel(DecisionVersion SelectedDecision, bool open = false);
        /// <summary>
        /// This overload differs from the previous one only by also taking a Scenario; open again
        /// defaults to false.
        /// </summary>
        IDecisionEditorViewModel CreateNewDecisionEditorViewModel(DecisionVersion SelectedDecision, Scenario SelectedScenario, bool open = false);
        /// <summary>
        /// Two overloads accept either batch type and return the same member-less
        /// IBatchEditorViewModel contract.
        /// </summary>
        IBatchEditorViewModel CreateNewBatchEditorViewModel(Batch selectedBatch);
        IBatchEditorViewModel CreateNewBatchEditorViewModel(InventoryOptimiserBatch selectedBatch);
        IScheduleEditorViewModel CreateNewScheduleEditorViewModel(ALVERO.SALVO.Schedule.ScheduleDecision selectedSchedule);
        IStampEditorViewModel CreateNewStampEditorViewModel(int stampId, string stampNameForAudit);
        /// <summary>
        /// All four parameters are optional: autoLogInAsUser defaults to null and the three flags
        /// to false.
        /// </summary>
        void PostDBCheck(bool skipLocalAuth = false, LogOnUser autoLogInAsUser = null, bool createIfMissing = false, bool updateUserInfo = false);
        /// <summary>
        /// setOptimiseSettingValue is a nullable bool, so callers can pass null as well as true or
        /// false.
        /// </summary>
        void InitDatabase(bool deploySchema, bool? setOptimiseSettingValue);
        void CreateLocalSQLiteDatabase();
        IDockingHost DockingHost { get; set; }
        EnterpriseDefaults GetEnterpriseDefaults();
        void NotifyContextChange();
        void OpenDecision(DecisionVersion dv);
        void OpenDecision(DecisionVersion dv, Scenario selectedScenario);
        string SystemInfoText { get; }
        Guid? UserSessionId { get; set; }
        bool IsDemoLicense { get; }
        bool ShowReportWindow { get; set; }
        /// <summary>
        /// Holds a WPF Dispatcher, the object used to run work on the UI thread.
        /// </summary>
        System.Windows.Threading.Dispatcher UIDispatcher { get; set; }
        bool IsBusy { get; set; }
        void CheckIsCalculated();
        bool DBPref1 { get; }
        bool DBPref2 { get; }
        string DBPref3 { get; }
        bool DBPref4 { get; }
        bool SelectedContentIsLicenseUtility { get; }
        void NotifySelectedContentIsLicenseUtilityChanged();
        string ConnectionString { get; }
        string ConnectionName { get; }
        /// <summary>
        /// encrypt and setAppDefault default to false.
        /// </summary>
        void SetConnectionStringAndProvider(string connectionName, string provider, string dbName,  bool encrypt = false, bool setAppDefault = false);
        /// <summary>
        /// Returns a bool and hands the name and provider back through out parameters.
        /// </summary>
        bool GetConnectionStringAndProvider(out string connectionName, out string provider);
        string DatabaseName { get; }
        System.Collections.ObjectModel.ObservableCollection<string> SynchronisationOutput { get; }
        void LogSynchronisationOutput(string output);
        bool MultiDBMode { get; set; }
        /// <summary>
        /// Queue entries pair a string with a nullable int, so an entry may carry no number.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.KeyValuePair<string, int?>> DownloadQueue { get; }
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.KeyValuePair<string, int?>> UploadQueue { get; }
        bool EntDefaultsNeedDownload { get; set; }
        bool LibraryStructureNeedsDownload { get; set; }
        bool LibraryStructureNeedsUpload { get; set; }
        void RemoveFromQueue(string item, bool isDownload);
        string DatabaseNameLocal { get; }
        bool ShowBrowser { get; set; }
        System.Globalization.CultureInfo SelectedLanguage { get; set; }
        System.ComponentModel.ICollectionView Languages { get; }
        LogOnUser LoggedInUser { get; set; }
        /// <summary>
        /// Holds a client from the IdentityModel.OidcClient library, alongside the token, refresh
        /// token and expiry properties.
        /// </summary>
        IdentityModel.OidcClient.OidcClient _OidcClient { get; set; }
        System.DateTime AccessTokenExpiry { get; set; }
        string Token { get; set; }
        string RefreshToken { get; set; }
        bool TestCentralServer();
        string CentralServer { get; }
        bool CentralServerConfigured { get; }
        void StoreUser(string user);
        string SiteName { get; set; }

        CentralServerUser AuthenticatedUser { get; set; }

        string StoredUser { get; }
        bool CentralServerAvailable { get; set; }
        bool ConnectionIsSiteDB { get; set; }
        bool LoggingOut { get; set; }
        void InitSecondaryDatabase(string remoteConString);

        /// <summary>
        /// Unlike SetConnectionStringAndProvider, this takes no provider; encrypt defaults to
        /// false.
        /// </summary>
        void SetConnectionStringLocal(string connectionNameLocal, string dbNameLocal, bool encrypt = false);
        void ExitMultiDBMode(); 
    }
    /// <summary>
    /// Defines a provider for anything hosting notes - we will add a tab and support for a note for that item
    /// Initially implemented only for scenario and decision editors.
    /// </summary>
    public interface INotesProvider : System.ComponentModel.INotifyPropertyChanged
    {
        string FrameName { get; }
        string NoteTitle { get; }
        string Note { get; set; }
        string GuidanceLanguageString { get; set; }
        bool GuidanceOnly { get; }
        bool IsNoteAvailable { get; }
        bool IsGuidanceAvailable { get; }
        bool NoteLocked { get; set; }
        /// <summary>
        /// Although named as a dictionary, this is an observable list of pairs, so the type does
        /// not force frame keys to be unique.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.KeyValuePair<StoryboardPageFrameInstance, string>> AllNotesDict { get; }
        /// <summary>
        /// Uses the same pair type as the AllNotesDict entries.
        /// </summary>
        System.Collections.Generic.KeyValuePair<StoryboardPageFrameInstance, string> SelectedFrameWithNoteTitle { get; set; }
    }
}
