namespace ALVERO.SALVO.APT.UI.CoreShell
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Threading;

    using ALVERO.SALVO.APT.DBase;
    using ALVERO.SALVO.APT.DBase.Properties;
    using ALVERO.SALVO.APT.UI.Core;
    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Licensing;
    using ALVERO.SALVO.Utils;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;

    /// <summary>
    /// The program's main view model (IMainViewModel): the database the program works on, the
    /// signed-in user, the synchronisation output and queues, and the docking host in which the
    /// editors open as documents.
    /// </summary>
    public class MainViewModel : ViewModelBase, IMainViewModel
    {
        #region Fields

        protected DelegateCommand openLibraryViewCommand;
        protected DelegateCommand openUsersViewCommand;
        protected DelegateCommand openSelectDatabaseCommand;

        private ViewModelBase selectedContent;
        private bool isBusy;
        private bool showReportWindow;
        private bool showBrowser;
        private bool multiDBMode;
        private bool entDefaultsNeedDownload;
        private bool libraryStructureNeedsDownload;
        private bool libraryStructureNeedsUpload;
        private bool centralServerAvailable;
        private LogOnUser loggedInUser;
        private CultureInfo selectedLanguage = CultureInfo.CurrentUICulture;
        private readonly ObservableCollection<CultureInfo> languages = new ObservableCollection<CultureInfo> { CultureInfo.CurrentUICulture };

        private string connectionName;
        private string provider = XPOProviderEnum.SQLite.ToString();
        private string databaseFile = Settings.Default.DatabaseFile;
        private string connectionNameLocal;
        private string databaseFileLocal;
        private string storedUser;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates the main view model and its docking host; the host's tool panes are loaded by
        /// the main window (DockingHost.LoadPanes).
        /// </summary>
        public MainViewModel()
        {
            HeaderCaption = "SALVO";
            DockingHost = new MainDockingHostViewModel(this);
        }

        #endregion

        #region Commands

        /// <summary>
        /// The library (008) opens as the library pane once a database is open.
        /// </summary>
        public bool OpenLibraryViewCanExecute()
        {
            return SALVODbUtilities.IsDBAvailable();
        }

        public ICommand OpenLibraryViewCommand
        {
            get
            {
                if (this.openLibraryViewCommand == null)
                    this.openLibraryViewCommand = new DelegateCommand(() => ((MainDockingHostViewModel)DockingHost).ShowLibraryPane(), this.OpenLibraryViewCanExecute);
                return this.openLibraryViewCommand;
            }
        }

        /// <summary>
        /// No users view is in the code: the command stays disabled.
        /// </summary>
        public bool OpenUsersViewCanExecute()
        {
            return false;
        }

        public ICommand OpenUsersViewCommand
        {
            get
            {
                if (this.openUsersViewCommand == null)
                    this.openUsersViewCommand = new DelegateCommand(() => { }, this.OpenUsersViewCanExecute);
                return this.openUsersViewCommand;
            }
        }

        /// <summary>
        /// Shows the database configuration view (006) over the main window, bound to this view
        /// model.
        /// </summary>
        public ICommand OpenSelectDatabaseCommand
        {
            get
            {
                if (this.openSelectDatabaseCommand == null)
                    this.openSelectDatabaseCommand = new DelegateCommand(this.OpenSelectDatabaseExecute);
                return this.openSelectDatabaseCommand;
            }
        }

        private void OpenSelectDatabaseExecute()
        {
            SelectedDatabaseFile = databaseFile;
            SelectedDatabaseFileLocal = databaseFileLocal;
            RefreshDatabasesExecute();
            var window = new Window
            {
                Title = TranslationManager.NeedsTranslation("Select database"),
                Content = new DatabaseConfigurationView { DataContext = this },
                Owner = Application.Current?.MainWindow,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                SizeToContent = SizeToContent.WidthAndHeight,
            };
            window.ShowDialog();
        }

        #endregion

        #region Reports, licence manager, enterprise defaults and the active document

        protected DelegateCommand openReportsCommand;
        protected DelegateCommand openLicenseManagerCommand;
        protected DelegateCommand openEnterpriseDefaultsCommand;
        protected DelegateCommand saveDocumentCommand;
        protected DelegateCommand importDocumentCSVCommand;
        protected DelegateCommand exportDocumentCSVCommand;

        private ALVERO.SALVO.APT.UI.Reports.ReportsReaderViewModel reportsReader;

        /// <summary>
        /// The reports picker (009) the main window shows while ShowReportWindow is true.
        /// </summary>
        public ALVERO.SALVO.APT.UI.Reports.ReportsReaderViewModel ReportsReader
        {
            get { return reportsReader; }
            private set
            {
                reportsReader = value;
                OnPropertyChanged(nameof(ReportsReader));
            }
        }

        public ICommand OpenReportsCommand
        {
            get
            {
                if (this.openReportsCommand == null)
                    this.openReportsCommand = new DelegateCommand(this.OpenReportsExecute, SALVODbUtilities.IsDBAvailable);
                return this.openReportsCommand;
            }
        }

        /// <summary>
        /// Shows the reports picker, on a unit of work of its own, for what is active: the stored
        /// version of the active decision editor, the stored decision of the active stamp editor,
        /// else the decision list.
        /// </summary>
        private void OpenReportsExecute()
        {
            UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork();
            if (SelectedContent is IDecisionEditorViewModel decisionEditor && decisionEditor.SelectedDecision != null && decisionEditor.SelectedDecision.Oid >= 0)
                ReportsReader = new ALVERO.SALVO.APT.UI.Reports.ReportsReaderViewModel(uow, this, decisionEditor.SelectedDecision);
            else if (SelectedContent is ALVERO.SALVO.APT.UI.StampEditor.StampEditorViewModel stampEditor && stampEditor.SelectedStampDecision != null && stampEditor.SelectedStampDecision.Oid >= 0)
                ReportsReader = new ALVERO.SALVO.APT.UI.Reports.ReportsReaderViewModel(uow, this, stampEditor.SelectedStampDecision);
            else
                ReportsReader = new ALVERO.SALVO.APT.UI.Reports.ReportsReaderViewModel(uow, this);
            ShowReportWindow = true;
        }

        /// <summary>
        /// Opens the licence manager (006) as a document.
        /// </summary>
        public ICommand OpenLicenseManagerCommand
        {
            get
            {
                if (this.openLicenseManagerCommand == null)
                    this.openLicenseManagerCommand = new DelegateCommand(() => DockingHost.AddDocument(new LicenseManagerLimitedViewModel()));
                return this.openLicenseManagerCommand;
            }
        }

        /// <summary>
        /// Opens the enterprise defaults (004), on a unit of work of its own, as a document.
        /// </summary>
        public ICommand OpenEnterpriseDefaultsCommand
        {
            get
            {
                if (this.openEnterpriseDefaultsCommand == null)
                    this.openEnterpriseDefaultsCommand = new DelegateCommand(() => DockingHost.AddDocument(new ALVERO.SALVO.APT.UI.Administration.EnterpriseDefaultsViewModel(SALVODbUtilities.GetNewUnitOfWork())), SALVODbUtilities.IsDBAvailable);
                return this.openEnterpriseDefaultsCommand;
            }
        }

        /// <summary>
        /// Saves the active document's changes.
        /// </summary>
        public ICommand SaveDocumentCommand
        {
            get
            {
                if (this.saveDocumentCommand == null)
                    this.saveDocumentCommand = new DelegateCommand(() => ((DataViewModelBase)SelectedContent).SaveDBChanges(), () => SelectedContent is DataViewModelBase document && document.CanSaveDBChanges());
                return this.saveDocumentCommand;
            }
        }

        /// <summary>
        /// Asks for a CSV file and imports it into the active document, where it supports import.
        /// </summary>
        public ICommand ImportDocumentCSVCommand
        {
            get
            {
                if (this.importDocumentCSVCommand == null)
                    this.importDocumentCSVCommand = new DelegateCommand(this.ImportDocumentCSVExecute, () => SelectedContent is IImportExportCSV document && document.SupportsImportCSV && document.ImportCSVCommand != null && document.ImportCSVCommand.CanExecute(null));
                return this.importDocumentCSVCommand;
            }
        }

        private void ImportDocumentCSVExecute()
        {
            ICommand import = ((IImportExportCSV)SelectedContent).ImportCSVCommand;
            var dialog = new Microsoft.Win32.OpenFileDialog { Filter = "CSV files (*.csv)|*.csv", DefaultExt = ".csv" };
            if (dialog.ShowDialog() == true)
                import.Execute(dialog.FileName);
        }

        /// <summary>
        /// Asks for a CSV file and exports the active document to it, where it supports export.
        /// </summary>
        public ICommand ExportDocumentCSVCommand
        {
            get
            {
                if (this.exportDocumentCSVCommand == null)
                    this.exportDocumentCSVCommand = new DelegateCommand(this.ExportDocumentCSVExecute, () => SelectedContent is IImportExportCSV document && document.SupportsExportCSV && document.ExportCSVCommand != null && document.ExportCSVCommand.CanExecute(null));
                return this.exportDocumentCSVCommand;
            }
        }

        private void ExportDocumentCSVExecute()
        {
            ICommand export = ((IImportExportCSV)SelectedContent).ExportCSVCommand;
            var dialog = new Microsoft.Win32.SaveFileDialog { Filter = "CSV files (*.csv)|*.csv", DefaultExt = ".csv" };
            if (dialog.ShowDialog() == true)
                export.Execute(dialog.FileName);
        }

        #endregion

        #region Content and docking

        public IDockingHost DockingHost { get; set; }

        /// <summary>
        /// The content of the active document (the docking host sets it).
        /// </summary>
        public ViewModelBase SelectedContent
        {
            get { return selectedContent; }
            set
            {
                selectedContent = value;
                OnPropertyChanged(nameof(SelectedContent));
                NotifySelectedContentIsLicenseUtilityChanged();
            }
        }

        public bool SelectedContentIsLicenseUtility
        {
            get { return SelectedContent is LicenseManagerLimitedViewModel; }
        }

        public void NotifySelectedContentIsLicenseUtilityChanged()
        {
            OnPropertyChanged(nameof(SelectedContentIsLicenseUtility));
        }

        /// <summary>
        /// Something the menus depend on has changed: the selected content and the commands are
        /// asked again.
        /// </summary>
        public void NotifyContextChange()
        {
            OnPropertyChanged(nameof(SelectedContent));
            CommandManager.InvalidateRequerySuggested();
        }

        public void CheckIsCalculated()
        {
            CommandManager.InvalidateRequerySuggested();
        }

        #endregion

        #region Editors

        // The editors live in the decision (007), batch (005), schedule (011) and stamp (012)
        // editor parts.

        /// <summary>
        /// A decision editor (007) for a new decision of the module under parent, in a unit of
        /// work of its own; with open it is shown as a document.
        /// </summary>
        public IDecisionEditorViewModel CreateNewDecisionEditorViewModelForNewDecision(OrganisationalObject parent, ModuleTypeEnum moduleType = default(ModuleTypeEnum), bool open = false)
        {
            var editor = new ALVERO.SALVO.APT.UI.DecisionEditor.DecisionEditorViewModel(SALVODbUtilities.GetNewUnitOfWork(), parent, moduleType, this);
            if (open)
                DockingHost.AddDocument(editor);
            return editor;
        }

        public IDecisionEditorViewModel CreateNewDecisionEditorViewModel(DecisionVersion SelectedDecision, bool open = false)
        {
            return CreateNewDecisionEditorViewModel(SelectedDecision, null, open);
        }

        /// <summary>
        /// A decision editor (007) of the version, loaded into a unit of work of its own (the
        /// scenario, when given, shown first); with open it is shown as a document. A version
        /// whose module this machine is not licensed for is not loaded: no editor.
        /// </summary>
        public IDecisionEditorViewModel CreateNewDecisionEditorViewModel(DecisionVersion SelectedDecision, Scenario SelectedScenario, bool open = false)
        {
            UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork();
            DecisionVersion decision = SALVODbUtilities.LoadDecisionVersion(uow, SelectedDecision.Oid);
            if (decision == null)
            {
                uow.Dispose();
                MessageBox.Show(TranslationManager.NeedsTranslation("The decision's module is not licensed on this machine."), HeaderCaption, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }
            Scenario scenario = SelectedScenario != null ? uow.GetObjectByKey<Scenario>(SelectedScenario.Oid) : null;
            var editor = new ALVERO.SALVO.APT.UI.DecisionEditor.DecisionEditorViewModel(uow, decision, scenario, this);
            if (open)
                DockingHost.AddDocument(editor);
            return editor;
        }

        /// <summary>
        /// Opens the batch in the batch editor (005), in a unit of work of its own, as a document.
        /// </summary>
        public IBatchEditorViewModel CreateNewBatchEditorViewModel(Batch selectedBatch)
        {
            var editor = new ALVERO.SALVO.APT.UI.BatchEditor.BatchEditorViewModel(SALVODbUtilities.GetNewUnitOfWork(), selectedBatch, this);
            DockingHost.AddDocument(editor);
            return editor;
        }

        public IBatchEditorViewModel CreateNewBatchEditorViewModel(InventoryOptimiserBatch selectedBatch)
        {
            var editor = new ALVERO.SALVO.APT.UI.BatchEditor.InventoryOptimiserBatchEditorViewModel(SALVODbUtilities.GetNewUnitOfWork(), selectedBatch, this);
            DockingHost.AddDocument(editor);
            return editor;
        }

        /// <summary>
        /// Opens the schedule in the schedule editor (011), in a unit of work of its own, as a
        /// document.
        /// </summary>
        public IScheduleEditorViewModel CreateNewScheduleEditorViewModel(ALVERO.SALVO.Schedule.ScheduleDecision selectedSchedule)
        {
            var editor = new ALVERO.SALVO.APT.UI.ScheduleEditor.ScheduleEditorViewModel(SALVODbUtilities.GetNewUnitOfWork(), selectedSchedule, this);
            DockingHost.AddDocument(editor);
            return editor;
        }

        /// <summary>
        /// Opens the stamp decision in the stamp editor (012), in a unit of work of its own, as a
        /// document; the opening is logged (OpenStamp) under the stamp's name.
        /// </summary>
        public IStampEditorViewModel CreateNewStampEditorViewModel(int stampId, string stampNameForAudit)
        {
            var editor = new ALVERO.SALVO.APT.UI.StampEditor.StampEditorViewModel(SALVODbUtilities.GetNewUnitOfWork(), stampId, this);
            SALVODbUtilities.WriteLog(SystemInfoText, LoggedInUser?.UserName, UserSessionId, AuditEventTypeEnum.OpenStamp, ModuleTypeEnum.Stamp, stampNameForAudit);
            DockingHost.AddDocument(editor);
            return editor;
        }

        public void OpenDecision(DecisionVersion dv)
        {
            CreateNewDecisionEditorViewModel(dv, true);
        }

        public void OpenDecision(DecisionVersion dv, Scenario selectedScenario)
        {
            CreateNewDecisionEditorViewModel(dv, selectedScenario, true);
        }

        #endregion

        #region Database

        /// <summary>
        /// Opens the database file of the current connection (relative to the program's folder;
        /// in multi-database mode the local one), creating it with its schema where it is not
        /// there yet; with deploySchema the schema is
        /// updated and the missing reference data and default library folders are seeded. The
        /// optimise setting is no setting of this code, so setOptimiseSettingValue changes nothing.
        /// </summary>
        public void InitDatabase(bool deploySchema, bool? setOptimiseSettingValue)
        {
            SALVODbUtilities.InitXPODatabase(new SQLiteConnectionHelper(DatabasePath(MultiDBMode ? databaseFileLocal : databaseFile)), AutoCreateOption.DatabaseAndSchema, deploySchema);
            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                SALVODbUtilities.InitDBDataIfMissing(uow);
                SALVODbUtilities.InitialiseLibrary(uow);
            }
            OnPropertyChanged(nameof(DatabaseName));
            OnPropertyChanged(nameof(ConnectionString));
        }

        /// <summary>
        /// Creates the database file of the current connection, with its schema and seed data.
        /// </summary>
        public void CreateLocalSQLiteDatabase()
        {
            InitDatabase(true, null);
        }

        /// <summary>
        /// The file named by the DBase settings (DatabaseFile); a relative path is taken from the
        /// program's folder.
        /// </summary>
        public static string DatabasePath(string file)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
        }

        public string ConnectionString
        {
            get { return new SQLiteConnectionHelper(DatabasePath(databaseFile)).ConnectionString; }
        }

        public string ConnectionName
        {
            get { return connectionName ?? Path.GetFileNameWithoutExtension(databaseFile); }
        }

        public string DatabaseName
        {
            get { return databaseFile; }
        }

        public string DatabaseNameLocal
        {
            get { return databaseFileLocal; }
        }

        /// <summary>
        /// Makes the named database the current connection; with setAppDefault it is also kept
        /// in the DBase settings for the next start. The database files are SQLite files and are
        /// kept unencrypted.
        /// </summary>
        public void SetConnectionStringAndProvider(string connectionName, string provider, string dbName, bool encrypt = false, bool setAppDefault = false)
        {
            this.connectionName = connectionName;
            this.provider = provider;
            this.databaseFile = dbName;
            if (setAppDefault)
            {
                Settings.Default.DatabaseFile = dbName;
                Settings.Default.Save();
            }
            OnPropertyChanged(nameof(ConnectionName));
            OnPropertyChanged(nameof(DatabaseName));
            OnPropertyChanged(nameof(ConnectionString));
        }

        public bool GetConnectionStringAndProvider(out string connectionName, out string provider)
        {
            connectionName = ConnectionName;
            provider = this.provider;
            return !string.IsNullOrEmpty(databaseFile);
        }

        public bool MultiDBMode
        {
            get { return multiDBMode; }
            set
            {
                multiDBMode = value;
                OnPropertyChanged(nameof(MultiDBMode));
            }
        }

        /// <summary>
        /// Names the local database that sits beside the main one and enters multi-database mode.
        /// </summary>
        public void SetConnectionStringLocal(string connectionNameLocal, string dbNameLocal, bool encrypt = false)
        {
            this.connectionNameLocal = connectionNameLocal;
            this.databaseFileLocal = dbNameLocal;
            MultiDBMode = true;
            OnPropertyChanged(nameof(DatabaseNameLocal));
        }

        public void InitSecondaryDatabase(string remoteConString)
        {
            SALVODbUtilities.InitSecondaryXPODatabase(new SQLiteConnectionHelper(null) { ConnectionString = remoteConString }, AutoCreateOption.DatabaseAndSchema);
        }

        public void ExitMultiDBMode()
        {
            SALVODbUtilities.DisposeSecondaryXPODatabase();
            connectionNameLocal = null;
            databaseFileLocal = null;
            MultiDBMode = false;
            OnPropertyChanged(nameof(DatabaseNameLocal));
        }

        public EnterpriseDefaults GetEnterpriseDefaults()
        {
            return DefaultManager.EnterpriseDefaults;
        }

        // Nothing in the code sets or reads these database preferences.
        public bool DBPref1 { get; private set; }
        public bool DBPref2 { get; private set; }
        public string DBPref3 { get; private set; }
        public bool DBPref4 { get; private set; }

        public bool ConnectionIsSiteDB { get; set; }

        public string SiteName { get; set; }

        #endregion

        #region Database selection

        protected DelegateCommand refreshDatabasesCommand;
        protected DelegateCommand openDatabaseCommand;
        private string selectedDatabaseFile;
        private string selectedDatabaseFileLocal;

        /// <summary>
        /// The databases the database configuration view offers: the SQLite files (*.db) in the
        /// program's folder.
        /// </summary>
        public ObservableCollection<string> AvailableDatabases { get; } = new ObservableCollection<string>();

        /// <summary>
        /// The database to open; a file not there yet is created.
        /// </summary>
        public string SelectedDatabaseFile
        {
            get { return selectedDatabaseFile; }
            set
            {
                selectedDatabaseFile = value;
                OnPropertyChanged(nameof(SelectedDatabaseFile));
            }
        }

        /// <summary>
        /// A local database to open beside it (multi-database mode); empty for the one database.
        /// </summary>
        public string SelectedDatabaseFileLocal
        {
            get { return selectedDatabaseFileLocal; }
            set
            {
                selectedDatabaseFileLocal = value;
                OnPropertyChanged(nameof(SelectedDatabaseFileLocal));
            }
        }

        public ICommand RefreshDatabasesCommand
        {
            get
            {
                if (this.refreshDatabasesCommand == null)
                    this.refreshDatabasesCommand = new DelegateCommand(this.RefreshDatabasesExecute);
                return this.refreshDatabasesCommand;
            }
        }

        private void RefreshDatabasesExecute()
        {
            AvailableDatabases.Clear();
            foreach (string file in Directory.GetFiles(DatabasePath(string.Empty), "*.db"))
            {
                AvailableDatabases.Add(Path.GetFileName(file));
            }
        }

        public ICommand OpenDatabaseCommand
        {
            get
            {
                if (this.openDatabaseCommand == null)
                    this.openDatabaseCommand = new DelegateCommand(this.OpenDatabaseExecute, () => !string.IsNullOrWhiteSpace(SelectedDatabaseFile));
                return this.openDatabaseCommand;
            }
        }

        /// <summary>
        /// Closes the open database (its documents, library pane and reports picker with it) and opens the chosen
        /// one. With a local database named, the chosen one is opened as the remote database
        /// beside it and the program works in multi-database mode, the local database being the
        /// primary one. A user then signs in to it, as at the start.
        /// </summary>
        private void OpenDatabaseExecute()
        {
            ((MainDockingHostViewModel)DockingHost).CloseDatabaseContent();
            ShowReportWindow = false;
            SALVODbUtilities.DisposeXPODatabase();
            if (MultiDBMode)
                ExitMultiDBMode();

            SetConnectionStringAndProvider(Path.GetFileNameWithoutExtension(SelectedDatabaseFile), XPOProviderEnum.SQLite.ToString(), SelectedDatabaseFile);
            if (!string.IsNullOrWhiteSpace(SelectedDatabaseFileLocal))
            {
                SetConnectionStringLocal(Path.GetFileNameWithoutExtension(SelectedDatabaseFileLocal), SelectedDatabaseFileLocal);
                InitSecondaryDatabase(ConnectionString);
            }
            InitDatabase(!File.Exists(DatabasePath(MultiDBMode ? databaseFileLocal : databaseFile)), null);
            PostDBCheck();
        }

        #endregion

        #region Synchronisation

        public ObservableCollection<string> SynchronisationOutput { get; } = new ObservableCollection<string>();

        /// <summary>
        /// Adds a line to the synchronisation output; lines logged off the UI thread are added on
        /// it.
        /// </summary>
        public void LogSynchronisationOutput(string output)
        {
            OnUIThread(() => SynchronisationOutput.Add(output));
        }

        public ObservableCollection<KeyValuePair<string, int?>> DownloadQueue { get; } = new ObservableCollection<KeyValuePair<string, int?>>();

        public ObservableCollection<KeyValuePair<string, int?>> UploadQueue { get; } = new ObservableCollection<KeyValuePair<string, int?>>();

        /// <summary>
        /// Takes the item's entries off the download queue (isDownload) or the upload queue.
        /// </summary>
        public void RemoveFromQueue(string item, bool isDownload)
        {
            var queue = isDownload ? DownloadQueue : UploadQueue;
            OnUIThread(() =>
            {
                foreach (var entry in queue.Where(e => e.Key == item).ToList())
                {
                    queue.Remove(entry);
                }
            });
        }

        public bool EntDefaultsNeedDownload
        {
            get { return entDefaultsNeedDownload; }
            set
            {
                entDefaultsNeedDownload = value;
                OnPropertyChanged(nameof(EntDefaultsNeedDownload));
            }
        }

        public bool LibraryStructureNeedsDownload
        {
            get { return libraryStructureNeedsDownload; }
            set
            {
                libraryStructureNeedsDownload = value;
                OnPropertyChanged(nameof(LibraryStructureNeedsDownload));
            }
        }

        public bool LibraryStructureNeedsUpload
        {
            get { return libraryStructureNeedsUpload; }
            set
            {
                libraryStructureNeedsUpload = value;
                OnPropertyChanged(nameof(LibraryStructureNeedsUpload));
            }
        }

        private void OnUIThread(Action action)
        {
            if (UIDispatcher == null || UIDispatcher.CheckAccess())
                action();
            else
                UIDispatcher.BeginInvoke(action);
        }

        #endregion

        #region Session and user

        public new Dispatcher UIDispatcher
        {
            get { return base.UIDispatcher; }
            set { base.UIDispatcher = value; }
        }

        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        public bool ShowReportWindow
        {
            get { return showReportWindow; }
            set
            {
                showReportWindow = value;
                OnPropertyChanged(nameof(ShowReportWindow));
            }
        }

        public bool ShowBrowser
        {
            get { return showBrowser; }
            set
            {
                showBrowser = value;
                OnPropertyChanged(nameof(ShowBrowser));
            }
        }

        /// <summary>
        /// The user signed in to the program; the permissions (Common) follow it.
        /// </summary>
        public LogOnUser LoggedInUser
        {
            get { return loggedInUser; }
            set
            {
                loggedInUser = value;
                Permissions.LoggedInUserStatic = value;
                OnPropertyChanged(nameof(LoggedInUser));
            }
        }

        /// <summary>
        /// Signs in the given user; without one (unless skipLocalAuth) the local sign-in asks for
        /// a user name and password. Creating or updating the user is not done here.
        /// </summary>
        public void PostDBCheck(bool skipLocalAuth = false, LogOnUser autoLogInAsUser = null, bool createIfMissing = false, bool updateUserInfo = false)
        {
            if (autoLogInAsUser != null)
                LoggedInUser = autoLogInAsUser;
            else if (!skipLocalAuth)
                SignInLocally();
            NotifyContextChange();
        }

        /// <summary>
        /// The local sign-in: the sign-in view asks (offering the stored user name) until the name
        /// and password are those of a database user who may log in and is active
        /// (LogOnUser.AuthenticateUser); that user is signed in, in a unit of work of its own, and
        /// the name is stored. A refusal says so and asks again; cancelling ends the program.
        /// </summary>
        private void SignInLocally()
        {
            string userName = StoredUser;
            while (true)
            {
                var view = new SignInView { Title = HeaderCaption, UserName = userName };
                if (view.ShowDialog() != true)
                {
                    Application.Current?.Shutdown();
                    return;
                }
                userName = view.UserName;
                UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork();
                LogOnUser user = uow.Query<LogOnUser>().FirstOrDefault(u => u.UserName == userName);
                if (user != null && user.AuthenticateUser(view.Password))
                {
                    LoggedInUser = user;
                    StoreUser(user.UserName);
                    return;
                }
                uow.Dispose();
                MessageBox.Show(TranslationManager.NeedsTranslation("The user name or password is not right, or the user may not sign in."), HeaderCaption, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        public Guid? UserSessionId { get; set; }

        public bool LoggingOut { get; set; }

        public CentralServerUser AuthenticatedUser { get; set; }

        public IdentityModel.OidcClient.OidcClient _OidcClient { get; set; }

        public DateTime AccessTokenExpiry { get; set; }

        public string Token { get; set; }

        public string RefreshToken { get; set; }

        /// <summary>
        /// No central server is named in this code's settings.
        /// </summary>
        public string CentralServer
        {
            get { return null; }
        }

        public bool CentralServerConfigured
        {
            get { return !string.IsNullOrEmpty(CentralServer); }
        }

        public bool CentralServerAvailable
        {
            get { return centralServerAvailable; }
            set
            {
                centralServerAvailable = value;
                OnPropertyChanged(nameof(CentralServerAvailable));
            }
        }

        /// <summary>
        /// Without a central server named there is none to answer.
        /// </summary>
        public bool TestCentralServer()
        {
            CentralServerAvailable = false;
            return CentralServerAvailable;
        }

        public void StoreUser(string user)
        {
            storedUser = user;
        }

        public string StoredUser
        {
            get { return storedUser; }
        }

        public CultureInfo SelectedLanguage
        {
            get { return selectedLanguage; }
            set
            {
                selectedLanguage = value;
                OnPropertyChanged(nameof(SelectedLanguage));
            }
        }

        public ICollectionView Languages
        {
            get { return CollectionViewSource.GetDefaultView(languages); }
        }

        #endregion

        #region Licence

        /// <summary>
        /// This machine's system info code, which its licence is made for.
        /// </summary>
        public string SystemInfoText
        {
            get { return LicenseUtilities.SystemInfo; }
        }

        /// <summary>
        /// True unless this machine's licence (read as the licence provider reads it) is there
        /// and is no demo licence.
        /// </summary>
        public bool IsDemoLicense
        {
            get
            {
                MachineLicenseContainer mlc = null;
                try
                {
                    string encrypted = RegistryUtilities.ReadFromRegistry(LANTENO.Utils.Identity.Properties.Settings.Default.LicenseKey, LANTENO.Utils.Identity.Properties.Settings.Default.LicenseKeyValueName, false);
                    if (!string.IsNullOrWhiteSpace(encrypted))
                    {
                        string xml = CryptoUtilities.Decrypt(encrypted, LicenseUtilities.SystemInfo);
                        if (!string.IsNullOrEmpty(xml))
                            mlc = MachineLicenseContainer.FromXML(xml);
                    }
                }
                catch (Exception)
                {
                }
                return mlc == null || mlc.IsDemoLicense;
            }
        }

        #endregion
    }
}
