/*
 * Code-behind for a WPF control that issues module licenses from a limited grant, checks existing
 * license files and bulk-creates licenses from a CSV file. The construction order matters.
 * SetupView builds two sets of ClientLicense objects: one the entry form edits, and one that
 * displays an opened file. SetupLimitedLicenseManager then reads the grant, sets the CanCreate
 * flags and sets the default expiry dates. Issuing runs through CreateLicense, then
 * CanCreateLicense, then SaveLicense: a container is built from the form, checked against the
 * grant, recorded with the LimitedLicenseManager and only then written to disk. Much of the state
 * is shared through properties that bindings read, so almost every change ends with
 * OnPropertyChanged calls, and many button handlers switch which grids and buttons are visible.
 */
#pragma warning disable 108
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using ALVERO.SALVO.Licensing.Models;

namespace ALVERO.SALVO.APT.UI.Core
{
    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Licensing;
    using ALVERO.SALVO.Utils;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Input;
    using System.Windows.Threading;

    /// <summary>
    /// Interaction logic for LicenseManagerLimitedView.xaml
    /// </summary>
    public partial class LicenseManagerLimitedView : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the container most recently built by CreateLicense and its encrypted text;
        /// CanCreateLicense and SaveLicense read KeyManager.License and KeyManager.EncryptedInfo
        /// after CreateLicense has filled them.
        /// </summary>
        public ProductKey KeyManager { get; set; }
        /// <summary>
        /// The working container the entry form edits; SetupView replaces it, and every
        /// ClientLicense below, with fresh objects on each call, so references to the old objects
        /// go stale after RefreshView.
        /// </summary>
        public MachineLicenseContainer LicenseContainer { get; set; }
        public ClientLicense ScheduleModule { get; set; }
        public ClientLicense StAMPModule { get; set; }
        public ClientLicense InvOptModule { get; set; }
        public ClientLicense LifespanModule { get; set; }
        public ClientLicense MaintenanceModule { get; set; }
        public ClientLicense InspectionModule { get; set; }
        public ClientLicense ProjectModule { get; set; }
        public bool ShowEntState { get; set; } = false;

        /// <summary>
        /// Batch licenses live in the same container as their modules, and the date properties
        /// further down keep each batch's activation and expiry equal to its module's.
        /// </summary>
        public ClientLicense InvOptBatch { get; set; }
        public ClientLicense LifespanBatch { get; set; }
        public ClientLicense MaintenanceBatch { get; set; }
        public ClientLicense InspectionBatch { get; set; }
        public ClientLicense ProjectBatch { get; set; }
        /// <summary>
        /// CreateLicenses is not added to Licenses; SetupView stores it in CreateLicensesLicense,
        /// and CreateLicense copies it only when running standalone and not revoked.
        /// </summary>
        public ClientLicense CreateLicenses { get; set; }
        public string PrivateKey { get; set; }

        /// <summary>
        /// A second, parallel set used only to display a license file opened in the check-license
        /// view; SetModulesInfo sets each of these to null or to the ClientLicense read from the
        /// file.
        /// </summary>
        public MachineLicenseContainer OpenedLicenseContainer { get; set; }
        public ClientLicense ScheduleModuleOpened { get; set; }
        public ClientLicense StAMPModuleOpened { get; set; }
        public ClientLicense InvOptModuleOpened { get; set; }
        public ClientLicense LifespanModuleOpened { get; set; }
        public ClientLicense MaintenanceModuleOpened { get; set; }
        public ClientLicense InspectionModuleOpened { get; set; }
        public ClientLicense ProjectModuleOpened { get; set; }

        public ClientLicense InvOptBatchOpened { get; set; }
        public ClientLicense LifespanBatchOpened { get; set; }
        public ClientLicense MaintenanceBatchOpened { get; set; }
        public ClientLicense InspectionBatchOpened { get; set; }
        public ClientLicense ProjectBatchOpened { get; set; }
        public ClientLicense CreateLicensesOpened { get; set; }

        /// <summary>
        /// Used as the decryption key when opening a file: .lic and .dbl content is decrypted with
        /// it first, and a .lic read with the client key is re-encrypted with it after remote
        /// validation.
        /// </summary>
        public string OpenedPrivateKey { get; set; }

        /// <summary>
        /// The grant-derived permissions start false and change only inside
        /// SetupLicenseIssuingPermissions when the grant is usable; CreateLicense and
        /// ModuleLicensesFromRow drop any module whose flag is false.
        /// </summary>
        private bool canCreateInspection = false;
        private bool canCreateMaintenance = false;
        private bool canCreateLifespan = false;
        private bool canCreateProject = false;
        private bool canCreateSchedule = false;
        private bool canCreateStamp = false;
        private bool canCreateInvOpt = false;

        public bool CanCreateInspection => canCreateInspection;
        public bool CanCreateMaintenance => canCreateMaintenance;
        public bool CanCreateLifespan => canCreateLifespan;
        public bool CanCreateProject => canCreateProject;
        public bool CanCreateSchedule => canCreateSchedule;
        public bool CanCreateStamp => canCreateStamp;
        public bool CanCreateInvOpt => canCreateInvOpt;

        /// <summary>
        /// Upper bound for license expiry when not running standalone; CreateLicense rejects later
        /// expiry dates, and ModuleLicensesFromRow clamps CSV end dates down to this value.
        /// </summary>
        private DateTime maxDate = new DateTime(2035, 12, 31);
        public DateTime MaxDate => maxDate;

        /// <summary>
        /// Status strings are plain auto-properties, so the view sees a change only through the
        /// explicit notifications at the end of RefreshGrantStatusInfo.
        /// </summary>
        public string LimitedGrantStatus { get; set; }
        public string LimitedLifespanStatus { get; set; }
        public string LimitedMaintenanceStatus { get; set; }
        public string LimitedProjectStatus { get; set; }
        public string LimitedInspectionStatus { get; set; }
        public string LimitedScheduleStatus { get; set; }
        public string LimitedStampStatus { get; set; }
        public string LimitedInvOptStatus { get; set; }

        /// <summary>
        /// The setter dereferences value, so it must not be given null; each assignment adds a new
        /// IsDegraded forwarding handler to the incoming manager.
        /// </summary>
        public LimitedLicenseManager LimitedLicenseManager
        {
            get => limitedLicenseManager;
            set
            {
                limitedLicenseManager = value;
                limitedLicenseManager.PropertyChanged += LimitedLicenseManager_PropertyChanged;
            }
        }

        /// <summary>
        /// Forwards only the manager's IsDegraded change as this control's IsDegraded; all other
        /// manager properties are ignored here.
        /// </summary>
        private void LimitedLicenseManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(LimitedLicenseManager.IsDegraded):
                    OnPropertyChanged(nameof(IsDegraded));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A copy of the manager's state reference, taken only in SetupLimitedLicenseManager;
        /// HasModule, GrantStatuses and GetStatus are read from it.
        /// </summary>
        public LimitedLicenseState LimitedLicenseState { get; set; }

        /// <summary>
        /// DB Concurrency/Multiuser/Restricted-Access Mode
        /// </summary>
        private bool isDBConcurrencyMode = false;
        /// <summary>
        /// Backing value for OpenedLicenceIsConcurrency; true only after a .dbl file has been
        /// opened successfully.
        /// </summary>
        private bool openedLicenceIsConcurrency = false;

        /// <summary>
        /// The setter writes control visibility directly, so it requires InitializeComponent to
        /// have run; SetupView guards its own call with a null check on systemInfoTextBox for that
        /// reason.
        /// </summary>
        public bool IsDBConcurrencyMode
        {
            get => isDBConcurrencyMode;
            set
            {
                isDBConcurrencyMode = value;
                if (isDBConcurrencyMode)
                {
                    // Only used for multiple users
                    txtMaintenanceMaxUsers.Visibility = Visibility.Visible;
                    txtProjectMaxUsers.Visibility = Visibility.Visible;
                    txtLifespanMaxUsers.Visibility = Visibility.Visible;
                    txtInvOptMaxUsers.Visibility = Visibility.Visible;
                    txtScheduleMaxUsers.Visibility = Visibility.Visible;
                    txtStampMaxUsers.Visibility = Visibility.Visible;

                    //LicenseManager mode specific
                    if (RunningStandalone)
                    {
                        //Only used for standalone
                        txtInvOptMaxUsers.Visibility = Visibility.Visible;
                        // These batch max-user boxes are made visible only when standalone; in
                        // non-standalone concurrency mode they keep their current visibility,
                        // while switching the mode off collapses all of them.
                        txtInspectionBatchMaxUsers.Visibility = Visibility.Visible;
                        txtMaintenanceBatchMaxUsers.Visibility = Visibility.Visible;
                        txtProjectBatchMaxUsers.Visibility = Visibility.Visible;
                        txtLifespanBatchMaxUsers.Visibility = Visibility.Visible;
                        txtInvOptBatchMaxUsers.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    //Only used for multiple users
                    txtMaintenanceMaxUsers.Visibility = Visibility.Collapsed;
                    txtProjectMaxUsers.Visibility = Visibility.Collapsed;
                    txtLifespanMaxUsers.Visibility = Visibility.Collapsed;
                    txtInvOptMaxUsers.Visibility = Visibility.Collapsed;
                    txtScheduleMaxUsers.Visibility = Visibility.Collapsed;
                    txtStampMaxUsers.Visibility = Visibility.Collapsed;
                    txtInspectionBatchMaxUsers.Visibility = Visibility.Collapsed;
                    txtMaintenanceBatchMaxUsers.Visibility = Visibility.Collapsed;
                    txtProjectBatchMaxUsers.Visibility = Visibility.Collapsed;
                    txtLifespanBatchMaxUsers.Visibility = Visibility.Collapsed;
                    txtInvOptBatchMaxUsers.Visibility = Visibility.Collapsed;
                }
                // CodeLabel and ShowMaxUsers are computed from IsDBConcurrencyMode, so bindings
                // must be told to re-read them after the mode flips.
                OnPropertyChanged("CodeLabel");
                OnPropertyChanged("ShowMaxUsers");
                OnPropertyChanged("ShowRevokeUserLicense");
                OnPropertyChanged("IsDBConcurrencyMode");
            }
        }



        private bool isDetailedStatus;

        /// <summary>
        /// Changing the level of detail regenerates every status string at once, because
        /// RefreshGrantStatusInfo passes this flag to each GetStatus call.
        /// </summary>
        public bool IsDetailedStatus
        {
            get => isDetailedStatus;
            set
            {
                isDetailedStatus = value;
                RefreshGrantStatusInfo();
                OnPropertyChanged(nameof(IsDetailedStatus));
            }
        }

        /// <summary>
        /// Static, so every instance of this control shares it; the properties derived from it
        /// raise no notification when it changes, which is why control_DataContextChanged
        /// re-announces them.
        /// </summary>
        internal static bool isLM = false;

        public bool RunningStandalone { get => isLM; }
        /// <summary>
        /// Returns 43 when standalone and 83 otherwise.
        /// </summary>
        public int SingleColumnWidth { get => RunningStandalone ? 43 : 83; }
        /// <summary>
        /// Max-user inputs are shown either in DB concurrency mode or whenever running standalone.
        /// </summary>
        public bool ShowMaxUsers { get => IsDBConcurrencyMode || RunningStandalone; }
        public string SaveLicenseLabel { get => RunningStandalone ? "Save License" : "Create License"; }
        /// <summary>
        /// Besides storing the flag, the setter writes lblCodeOpened directly; the label gives
        /// Database ID for concurrency files and otherwise depends on RunningStandalone, matching
        /// CodeLabelOpened.
        /// </summary>
        public bool OpenedLicenceIsConcurrency { get => openedLicenceIsConcurrency;
            set { openedLicenceIsConcurrency = value; 
                lblCodeOpened.Content = openedLicenceIsConcurrency ? "Database ID:" : RunningStandalone ? "Customer System Info:" : "User System Info:";

                OnPropertyChanged(nameof(OpenedLicenceIsConcurrency));
                OnPropertyChanged(nameof(ShowInvOptAndBatchMaxUsersOpened));
                OnPropertyChanged(nameof(CodeLabelOpened));
                OnPropertyChanged(nameof(ShowCitrixOpened));
            }
        }
        /// <summary>
        /// True only for a concurrency file opened while standalone.
        /// </summary>
        public bool ShowInvOptAndBatchMaxUsersOpened { get => OpenedLicenceIsConcurrency && RunningStandalone; }
        public bool ShowCitrixOpened { get => !OpenedLicenceIsConcurrency && RunningStandalone; }


        /// <summary>
        /// Null-safe, so bindings can read it before SetupLimitedLicenseManager has created a
        /// manager.
        /// </summary>
        public bool HasGrant
        {
            get => (LimitedLicenseManager != null && LimitedLicenseManager.HasGrant);
        }

        /// <summary>
        /// Also null-safe; SetupLicenseIssuingPermissions and RefreshGrantStatusInfo use it as the
        /// lock check.
        /// </summary>
        public bool IsDegraded
        {
            get => LimitedLicenseManager != null && LimitedLicenseManager.IsDegraded;
        }

        private LicenseManagerLimitedViewModel lvm = null;
        private LimitedLicenseManager limitedLicenseManager = null;

        /// <summary>
        /// SetupView and SetupLimitedLicenseManager run before InitializeComponent, so named
        /// controls are still null then; the code they reach either checks for null or touches only
        /// properties.
        /// </summary>
        public LicenseManagerLimitedView()
        {
            SetupView();

            //Try and set up the licence manager 
            SetupLimitedLicenseManager();

            InitializeComponent();
        }

        /// <summary>
        /// When the view model reports a HasGrant change, a new LimitedLicenseManager is built, and
        /// statuses and permissions are recomputed from it.
        /// </summary>
        private void Lvm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(LicenseManagerLimitedViewModel.HasGrant):
                    SetupLimitedLicenseManager();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The subscription is made only when the DataContext is a LicenseManagerLimitedViewModel;
        /// with any other context, grant changes in the view model are not followed.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            lvm = this.DataContext as LicenseManagerLimitedViewModel;

            if (lvm != null)
            {
                lvm.PropertyChanged += Lvm_PropertyChanged;
            }
        }



        /// <summary>
        /// The SetupView
        /// </summary>
        private void SetupView()
        {
            // Builds the form's module and batch licenses, then a separate identical set for the
            // opened-file view. Each ClientLicense is constructed with its module value, and the
            // same objects are both exposed as properties and added to the container.
            this.KeyManager = new ProductKey();

            this.ScheduleModule = new ClientLicense(ModulesEnum.Schedule);
            this.StAMPModule = new ClientLicense(ModulesEnum.StAMP);
            this.InvOptModule = new ClientLicense(ModulesEnum.InventoryOptimiser);
            this.LifespanModule = new ClientLicense(ModulesEnum.Lifespan);
            this.MaintenanceModule = new ClientLicense(ModulesEnum.Maintenance);
            this.InspectionModule = new ClientLicense(ModulesEnum.Inspection);
            this.ProjectModule = new ClientLicense(ModulesEnum.Project);

            this.InvOptBatch = new ClientLicense(ModulesEnum.InventoryOptimiserBatch);
            this.LifespanBatch = new ClientLicense(ModulesEnum.LifespanBatch);
            this.MaintenanceBatch = new ClientLicense(ModulesEnum.MaintenanceBatch);
            this.InspectionBatch = new ClientLicense(ModulesEnum.InspectionBatch);
            this.ProjectBatch = new ClientLicense(ModulesEnum.ProjectBatch);
            this.CreateLicenses = new ClientLicense(ModulesEnum.CreateLicenses);

            this.LicenseContainer = new MachineLicenseContainer();
            this.LicenseContainer.Licenses.Add(ScheduleModule);
            this.LicenseContainer.Licenses.Add(StAMPModule);
            this.LicenseContainer.Licenses.Add(InvOptModule);
            this.LicenseContainer.Licenses.Add(LifespanModule);
            this.LicenseContainer.Licenses.Add(MaintenanceModule);
            this.LicenseContainer.Licenses.Add(InspectionModule);
            this.LicenseContainer.Licenses.Add(ProjectModule);

            this.LicenseContainer.Licenses.Add(InvOptBatch);
            this.LicenseContainer.Licenses.Add(LifespanBatch);
            this.LicenseContainer.Licenses.Add(MaintenanceBatch);
            this.LicenseContainer.Licenses.Add(InspectionBatch);
            this.LicenseContainer.Licenses.Add(ProjectBatch);
            // CreateLicenses is attached as a separate property of the container, not as an entry
            // in Licenses.
            this.LicenseContainer.CreateLicensesLicense = CreateLicenses;

            // The opened-file set mirrors the form set one for one, so a file with no entry for a
            // module can later show that module as null.
            this.ScheduleModuleOpened = new ClientLicense(ModulesEnum.Schedule);
            this.StAMPModuleOpened = new ClientLicense(ModulesEnum.StAMP);
            this.InvOptModuleOpened = new ClientLicense(ModulesEnum.InventoryOptimiser);
            this.LifespanModuleOpened = new ClientLicense(ModulesEnum.Lifespan);
            this.MaintenanceModuleOpened = new ClientLicense(ModulesEnum.Maintenance);
            this.InspectionModuleOpened = new ClientLicense(ModulesEnum.Inspection);
            this.ProjectModuleOpened = new ClientLicense(ModulesEnum.Project);

            this.InvOptBatchOpened = new ClientLicense(ModulesEnum.InventoryOptimiserBatch);
            this.LifespanBatchOpened = new ClientLicense(ModulesEnum.LifespanBatch);
            this.MaintenanceBatchOpened = new ClientLicense(ModulesEnum.MaintenanceBatch);
            this.InspectionBatchOpened = new ClientLicense(ModulesEnum.InspectionBatch);
            this.ProjectBatchOpened = new ClientLicense(ModulesEnum.ProjectBatch);
            this.CreateLicensesOpened = new ClientLicense(ModulesEnum.CreateLicenses);

            this.OpenedLicenseContainer = new MachineLicenseContainer();
            this.OpenedLicenseContainer.Licenses.Add(ScheduleModuleOpened);
            this.OpenedLicenseContainer.Licenses.Add(StAMPModuleOpened);
            this.OpenedLicenseContainer.Licenses.Add(InvOptModuleOpened);
            this.OpenedLicenseContainer.Licenses.Add(LifespanModuleOpened);
            this.OpenedLicenseContainer.Licenses.Add(MaintenanceModuleOpened);
            this.OpenedLicenseContainer.Licenses.Add(InspectionModuleOpened);
            this.OpenedLicenseContainer.Licenses.Add(ProjectModuleOpened);

            this.OpenedLicenseContainer.Licenses.Add(InvOptBatchOpened);
            this.OpenedLicenseContainer.Licenses.Add(LifespanBatchOpened);
            this.OpenedLicenseContainer.Licenses.Add(MaintenanceBatchOpened);
            this.OpenedLicenseContainer.Licenses.Add(InspectionBatchOpened);
            this.OpenedLicenseContainer.Licenses.Add(ProjectBatchOpened);
            this.OpenedLicenseContainer.CreateLicensesLicense = CreateLicensesOpened;

            // In the constructor these controls don't exist yet, so the clearing only happens on
            // later calls such as RefreshView.
            if (systemInfoTextBox != null) { systemInfoTextBox.Text = ""; }
            if (nameTextBox != null) { nameTextBox.Text = ""; }
            if (licenseKeyTextBox != null) { licenseKeyTextBox.Text = ""; }
            if (chkDemo != null) { chkDemo.IsChecked = false; }

            //DB Concurrency Mode
            if (systemInfoTextBox != null)
            {
                // Resetting the mode collapses every max-user box; it is skipped during
                // construction because the setter touches controls.
                IsDBConcurrencyMode = false;
            }

            // Notifications tell bindings about the replaced module objects and about the date
            // properties that read through them.
            OnPropertyChanged("ScheduleModule");
            OnPropertyChanged("StAMPModule");
            OnPropertyChanged("InvOptModule");
            OnPropertyChanged("LifespanModule");
            OnPropertyChanged("MaintenanceModule");
            OnPropertyChanged("InspectionModule");
            OnPropertyChanged("ProjectModule");

            this.OnPropertyChanged("InspectionDateFrom");
            this.OnPropertyChanged("MaintenanceDateFrom");
            this.OnPropertyChanged("LifespanDateFrom");
            this.OnPropertyChanged("ProjectDateFrom");
            this.OnPropertyChanged("InvOptDateFrom");

            this.OnPropertyChanged("InspectionDateTo");
            this.OnPropertyChanged("MaintenanceDateTo");
            this.OnPropertyChanged("LifespanDateTo");
            this.OnPropertyChanged("ProjectDateTo");
            this.OnPropertyChanged("InvOptDateTo");
        }

        /// <summary>
        /// Creates a fresh manager (this also hooks its IsDegraded forwarding), captures its state,
        /// then rebuilds the status text and CanCreate flags from it. Unlocking and the view
        /// model's HasGrant change both call this to start over.
        /// </summary>
        private void SetupLimitedLicenseManager()
        {
            LimitedLicenseManager = new LimitedLicenseManager();
            LimitedLicenseState = LimitedLicenseManager.LimitedLicenseState;
            RefreshGrantStatusInfo();
            SetupLicenseIssuingPermissions();
            OnPropertyChanged(nameof(HasGrant));
        }

        /// <summary>
        /// Update CanCreate properties and max dates based on
        /// informattion in the licence manager
        /// </summary>
        private void SetupLicenseIssuingPermissions()
        {
            //Just maintain current state if licence problems
            if (!IsDegraded && CreateLicensesLimitedL.IsLicensed())
            {
                // Each flag becomes true only when the grant state lists that module; the batch
                // and CreateLicenses modules have no flag of their own.
                this.canCreateInspection = LimitedLicenseState.HasModule(ModulesEnum.Inspection);
                this.canCreateMaintenance = LimitedLicenseState.HasModule(ModulesEnum.Maintenance);
                this.canCreateLifespan = LimitedLicenseState.HasModule(ModulesEnum.Lifespan);
                this.canCreateProject = LimitedLicenseState.HasModule(ModulesEnum.Project);
                this.canCreateSchedule = LimitedLicenseState.HasModule(ModulesEnum.Schedule);
                this.canCreateStamp = LimitedLicenseState.HasModule(ModulesEnum.StAMP);
                this.canCreateInvOpt = LimitedLicenseState.HasModule(ModulesEnum.InventoryOptimiser);

                // The default expiry is the grant's own expiry for that module. The DateTo setter
                // writes both the module and its batch, so for example an Inspection grant expiry
                // lands on InspectionModule and InspectionBatch alike. This relies on
                // GrantStatuses holding an entry for every module HasModule reports.
                if (this.CanCreateInspection)
                {
                    InspectionDateTo = LimitedLicenseState.GrantStatuses[ModulesEnum.Inspection].LimitedGrant.ExpiryDate;
                }

                if (this.CanCreateMaintenance)
                {
                    MaintenanceDateTo = LimitedLicenseState.GrantStatuses[ModulesEnum.Maintenance].LimitedGrant.ExpiryDate;
                }

                if (this.CanCreateLifespan)
                {
                    LifespanDateTo = LimitedLicenseState.GrantStatuses[ModulesEnum.Lifespan].LimitedGrant.ExpiryDate;
                }

                if (this.CanCreateProject)
                {
                    ProjectDateTo = LimitedLicenseState.GrantStatuses[ModulesEnum.Project].LimitedGrant.ExpiryDate;
                }

                // Schedule and StAMP have no batch and no DateTo property, so their expiry is
                // written straight onto the module license.
                if (this.CanCreateSchedule)
                {
                    ScheduleModule.ExpiryDate = LimitedLicenseState.GrantStatuses[ModulesEnum.Schedule].LimitedGrant.ExpiryDate;
                }

                if (this.CanCreateStamp)
                {
                    StAMPModule.ExpiryDate = LimitedLicenseState.GrantStatuses[ModulesEnum.StAMP].LimitedGrant.ExpiryDate;
                }

                if (this.CanCreateInvOpt)
                {
                    InvOptDateTo = LimitedLicenseState.GrantStatuses[ModulesEnum.InventoryOptimiser].LimitedGrant.ExpiryDate;
                }
            }

            // Notifications are raised even when the flags were left unchanged, so bindings resync
            // either way.
            this.OnPropertyChanged(nameof(HasGrant));
            this.OnPropertyChanged(nameof(IsDegraded));
            this.OnPropertyChanged(nameof(CanCreateInspection));
            this.OnPropertyChanged(nameof(CanCreateMaintenance));
            this.OnPropertyChanged(nameof(CanCreateLifespan));
            this.OnPropertyChanged(nameof(CanCreateProject));
            this.OnPropertyChanged(nameof(CanCreateSchedule));
            this.OnPropertyChanged(nameof(CanCreateStamp));
            this.OnPropertyChanged(nameof(CanCreateInvOpt));
        }

        /// <summary>
        /// Update all grant status info
        /// </summary>
        internal void RefreshGrantStatusInfo()
        {

            //Reset grant statuses
            LimitedGrantStatus = "";
            // Clears every status first, so when issuing is blocked only LimitedGrantStatus
            // carries text and each module line shows blank.
            LimitedLifespanStatus = "";
            LimitedMaintenanceStatus = "";
            LimitedProjectStatus = "";
            LimitedInspectionStatus = "";
            LimitedScheduleStatus = "";
            LimitedStampStatus = "";
            LimitedInvOptStatus = "";

            //Determine if license manager is able to issue licences by checking remote grant status.
            if (!CreateLicensesLimitedL.IsLicensed())
            {
                // Checks run in a fixed order and the first failure wins: no CreateLicenses
                // license, then no grant, then locked. A degraded manager that also lacks a grant
                // therefore shows the no-grant text. LimitedLicenseManager is dereferenced here,
                // so it must already be set.
                LimitedGrantStatus = "Unable to issue licenses - no license.";
            }
            else if (!LimitedLicenseManager.HasGrant)
            {
                LimitedGrantStatus = "Unable to issue licenses - no grant license.";
            }
            else if (IsDegraded)
            {
                LimitedGrantStatus = "Unable to issue licenses - locked.";
            }
            else
            {
                LimitedGrantStatus = "";

                //Update module statuses if can still issue new licenses.
                LimitedLifespanStatus = LimitedLicenseState.GetStatus(ModulesEnum.Lifespan, IsDetailedStatus, true);
                // Each module line comes from the state's GetStatus using the current
                // IsDetailedStatus flag.
                LimitedMaintenanceStatus = LimitedLicenseState.GetStatus(ModulesEnum.Maintenance, IsDetailedStatus, true);
                LimitedProjectStatus = LimitedLicenseState.GetStatus(ModulesEnum.Project, IsDetailedStatus, true);
                LimitedInspectionStatus = LimitedLicenseState.GetStatus(ModulesEnum.Inspection, IsDetailedStatus, true);
                LimitedScheduleStatus = LimitedLicenseState.GetStatus(ModulesEnum.Schedule, IsDetailedStatus, true);
                LimitedStampStatus = LimitedLicenseState.GetStatus(ModulesEnum.StAMP, IsDetailedStatus, true);
                LimitedInvOptStatus = LimitedLicenseState.GetStatus(ModulesEnum.InventoryOptimiser, IsDetailedStatus, true);
            }
            // HasGrant is re-announced together with the status strings, so views that hide status
            // text without a grant update at the same time.
            OnPropertyChanged(nameof(HasGrant));
            OnPropertyChanged(nameof(LimitedGrantStatus));
            OnPropertyChanged(nameof(LimitedLifespanStatus));
            OnPropertyChanged(nameof(LimitedMaintenanceStatus));
            OnPropertyChanged(nameof(LimitedProjectStatus));
            OnPropertyChanged(nameof(LimitedInspectionStatus));
            OnPropertyChanged(nameof(LimitedScheduleStatus));
            OnPropertyChanged(nameof(LimitedStampStatus));
            OnPropertyChanged(nameof(LimitedInvOptStatus));
        }

        /// <summary>
        /// Each module's From and To properties read the module license and write both the module
        /// and its batch, so a batch window never differs from its module's once set through these
        /// properties. SetupView and RefreshView notify these names after swapping the underlying
        /// objects.
        /// </summary>
        public DateTime InspectionDateFrom
        {
            get
            {
                return this.InspectionModule.ActivationDate;
            }
            set
            {
                this.InspectionModule.ActivationDate = value;
                this.InspectionBatch.ActivationDate = value;
            }
        }

        public DateTime InspectionDateTo
        {
            get
            {
                return this.InspectionModule.ExpiryDate;
            }
            set
            {
                this.InspectionModule.ExpiryDate = value;
                this.InspectionBatch.ExpiryDate = value;
            }
        }

        public DateTime MaintenanceDateFrom
        {
            get
            {
                return this.MaintenanceModule.ActivationDate;
            }
            set
            {
                this.MaintenanceModule.ActivationDate = value;
                this.MaintenanceBatch.ActivationDate = value;
            }
        }

        public DateTime MaintenanceDateTo
        {
            get
            {
                return this.MaintenanceModule.ExpiryDate;
            }
            set
            {
                this.MaintenanceModule.ExpiryDate = value;
                this.MaintenanceBatch.ExpiryDate = value;
            }
        }

        public DateTime ProjectDateFrom
        {
            get
            {
                return this.ProjectModule.ActivationDate;
            }
            set
            {
                this.ProjectModule.ActivationDate = value;
                this.ProjectBatch.ActivationDate = value;
            }
        }

        public DateTime ProjectDateTo
        {
            get
            {
                return this.ProjectModule.ExpiryDate;
            }
            set
            {
                this.ProjectModule.ExpiryDate = value;
                this.ProjectBatch.ExpiryDate = value;
            }
        }

        public DateTime LifespanDateFrom
        {
            get
            {
                return this.LifespanModule.ActivationDate;
            }
            set
            {
                this.LifespanModule.ActivationDate = value;
                this.LifespanBatch.ActivationDate = value;
            }
        }

        public DateTime LifespanDateTo
        {
            get
            {
                return this.LifespanModule.ExpiryDate;
            }
            set
            {
                this.LifespanModule.ExpiryDate = value;
                this.LifespanBatch.ExpiryDate = value;
            }
        }

        public DateTime InvOptDateFrom
        {
            get
            {
                return this.InvOptModule.ActivationDate;
            }
            set
            {
                this.InvOptModule.ActivationDate = value;
                this.InvOptBatch.ActivationDate = value;
            }
        }

        public DateTime InvOptDateTo
        {
            get
            {
                return this.InvOptModule.ExpiryDate;
            }
            set
            {
                this.InvOptModule.ExpiryDate = value;
                this.InvOptBatch.ExpiryDate = value;
            }
        }
        #region Opened File Dates
        /// <summary>
        /// Display text for the opened file, one per module, batch and CreateLicenses;
        /// SetModulesInfo and the .lic branch of openLicenseButton_Click fill them as "activation -
        /// expiry" in short date format.
        /// </summary>
        string lifespanExpText;
        string scheduleExpText;
        string stampExpText;
        string createLicensesExpText;
        string maintenanceExpText;
        string inspectionExpText;
        string projectExpText;
        string invOptExpText;

        string lifespanBatchExpText;
        string maintenanceBatchExpText;
        string inspectionBatchExpText;
        string projectBatchExpText;
        string invOptBatchExpText;


        /// <summary>
        /// These properties notify on every set, unlike the grant status strings above.
        /// </summary>
        public string LifespanExpText
        {
            get => lifespanExpText;
            set
            {
                lifespanExpText = value;
                OnPropertyChanged(nameof(LifespanExpText));
            }
        }
        public string ScheduleExpText
        {
            get => scheduleExpText;
            set
            {
                scheduleExpText = value;
                OnPropertyChanged(nameof(ScheduleExpText));
            }
        }
        public string StAMPExpText
        {
            get => stampExpText;
            set
            {
                stampExpText = value;
                OnPropertyChanged(nameof(StAMPExpText));
            }
        }
        public string CreateLicensesExpText
        {
            get => createLicensesExpText;
            set
            {
                createLicensesExpText = value;
                OnPropertyChanged(nameof(CreateLicensesExpText));
            }
        }
        public string MaintenanceExpText
        {
            get => maintenanceExpText;
            set
            {
                maintenanceExpText = value;
                OnPropertyChanged(nameof(MaintenanceExpText));
            }
        }
        public string InspectionExpText
        {
            get => inspectionExpText;
            set
            {
                inspectionExpText = value;
                OnPropertyChanged(nameof(InspectionExpText));
            }
        }
        public string ProjectExpText
        {
            get => projectExpText;
            set
            {
                projectExpText = value;
                OnPropertyChanged(nameof(ProjectExpText));
            }
        }
        public string InvOptExpText
        {
            get => invOptExpText;
            set
            {
                invOptExpText = value;
                OnPropertyChanged(nameof(InvOptExpText));
            }
        }

        public string LifespanBatchExpText
        {
            get => lifespanBatchExpText;
            set
            {
                lifespanBatchExpText = value;
                OnPropertyChanged(nameof(LifespanBatchExpText));
            }
        }
        public string MaintenanceBatchExpText
        {
            get => maintenanceBatchExpText;
            set
            {
                maintenanceBatchExpText = value;
                OnPropertyChanged(nameof(MaintenanceBatchExpText));
            }
        }
        public string InspectionBatchExpText
        {
            get => inspectionBatchExpText;
            set
            {
                inspectionBatchExpText = value;
                OnPropertyChanged(nameof(InspectionBatchExpText));
            }
        }
        public string ProjectBatchExpText
        {
            get => projectBatchExpText;
            set
            {
                projectBatchExpText = value;
                OnPropertyChanged(nameof(ProjectBatchExpText));
            }
        }
        public string InvOptBatchExpText
        {
            get => invOptBatchExpText;
            set
            {
                invOptBatchExpText = value;
                OnPropertyChanged(nameof(InvOptBatchExpText));
            }
        }
        #endregion Opened File Dates



        #region Text Fields

        /// <summary>
        /// Concurrency mode labels the code field as a database ID; otherwise the wording depends
        /// only on RunningStandalone.
        /// </summary>
        public string CodeLabel
        {
            get => IsDBConcurrencyMode ? "Database ID:" : RunningStandalone ? "Customer System Info:" : "User System Info:";
        }

        /// <summary>
        /// Same rule as CodeLabel, driven by the opened file's concurrency flag instead of the form
        /// mode.
        /// </summary>
        public string CodeLabelOpened
        {
            get => OpenedLicenceIsConcurrency ? "Database ID:" : RunningStandalone ? "Customer System Info:" : "User System Info:";
        }

        #endregion

        #region Text Fields


        /// <summary>
        /// Wording depends only on RunningStandalone; it is re-announced from
        /// control_DataContextChanged.
        /// </summary>
        public string NameLabel
        {
            get => RunningStandalone ? "Customer Name:" : "User Name:";
        }

        #endregion


        /// <summary>
        /// SetupView discards all module objects and form input, then
        /// SetupLicenseIssuingPermissions reapplies the grant expiry dates to the new objects.
        /// Reversing the two calls would write the dates onto objects that SetupView then throws
        /// away.
        /// </summary>
        private void RefreshView()
        {
            this.SetupView();
            this.SetupLicenseIssuingPermissions();

            this.OnPropertyChanged("ScheduleModule");
            this.OnPropertyChanged("StAMPModule");
            this.OnPropertyChanged("InvOptModule");
            this.OnPropertyChanged("LifespanModule");
            this.OnPropertyChanged("MaintenanceModule");
            this.OnPropertyChanged("InspectionModule");
            this.OnPropertyChanged("ProjectModule");

            this.OnPropertyChanged("InspectionDateFrom");
            this.OnPropertyChanged("MaintenanceDateFrom");
            this.OnPropertyChanged("LifespanDateFrom");
            this.OnPropertyChanged("ProjectDateFrom");
            this.OnPropertyChanged("InvOptDateFrom");

            this.OnPropertyChanged("InspectionDateTo");
            this.OnPropertyChanged("MaintenanceDateTo");
            this.OnPropertyChanged("LifespanDateTo");
            this.OnPropertyChanged("ProjectDateTo");
            this.OnPropertyChanged("InvOptDateTo");
        }

        /// <summary>
        /// Resets the whole form to defaults drawn from the grant.
        /// </summary>
        private void refreshViewButton_Click(object sender, RoutedEventArgs e)
        {
            this.RefreshView();
        }

        /// <summary>
        /// A dry run: CanCreateLicense builds the container and shows its key in licenseKeyTextBox,
        /// but neither records it with the manager nor writes a file.
        /// </summary>
        private void cancreateLicenseButton_Click(object sender, RoutedEventArgs e)
        {
            string type = "user";
            if (IsDBConcurrencyMode)
                type = "DB concurrency";

            string reason;
            if (!CanCreateLicense(this.KeyManager.License, out reason))
            {
                MessageBox.Show("Cannot create new " + type + " license: " + reason, "License not created");
            }
            else
                MessageBox.Show("This new " + type + " license can be created.");
        }

        /// <summary>
        /// Always runs CreateLicense first, which validates the form and replaces
        /// KeyManager.License. Only if that succeeds is the manager asked about licenseContainer:
        /// as a DB concurrency license, as a user license for the current SICode, or not at all
        /// when revoking. The cast must match the mode, because a DBConcurrentLicenseContainer is
        /// expected in concurrency mode and a MachineLicenseContainer otherwise.
        /// </summary>
        internal bool CanCreateLicense(ILicenseContainer licenseContainer, out string reason)
        {
            if (!this.CreateLicense(out reason))
            {
                return false;
            }
            else
            {
                bool ok = false;

                if (IsDBConcurrencyMode)
                {
                    ok = LimitedLicenseManager.CanCreateDBConcurrencyLicense((DBConcurrentLicenseContainer)licenseContainer, out reason);
                }
                else if (SetRevokeUserLicense)
                {
                    // A revocation skips the grant check entirely, because it issues no modules.
                    reason = "";
                    ok = true;
                }
                else
                {
                    // The system info code comes from the text box, not from the container, so the
                    // bulk path checks each row against whatever code the form currently holds.
                    ok = LimitedLicenseManager.CanCreateUserLicense(SICode, (MachineLicenseContainer)licenseContainer, out reason);
                }

                return ok;
            }
        }

        /// <summary>
        /// Trimmed, so leading or trailing spaces typed or pasted into the box don't change the key
        /// or the recorded code.
        /// </summary>
        private string SICode => systemInfoTextBox.Text.Trim();

        /// <summary>
        /// Validates the form container, then builds a new container holding only the modules the
        /// grant allows. It encrypts that container against SICode into KeyManager and shows the
        /// result in licenseKeyTextBox. It returns false with a reason on a validation failure or
        /// on an expiry past MaxDate; nothing is recorded or saved here.
        /// </summary>
        internal bool CreateLicense(out string reason)
        {
            reason = "";

            try
            {
                // Moving focus away from the entry boxes lets a text box whose binding updates on
                // lost focus push its value into the container before Validate reads it.
                nameTextBox.Focus();
                this.LicenseContainer.Validate();
            }
            catch (Exception ex)
            {
                // Cuts the message at "Parameter name" when present. For example, "Name
                // required.\r\nParameter name: Name" becomes "Name required.\r\n"; a message
                // without that text passes through unchanged.
                reason = ex.Message.Contains("Parameter name") ? ex.Message.Substring(0, ex.Message.IndexOf("Parameter name")) : ex.Message;
                return false;
            }

            // User (machine) licenses and DB concurrency licenses are built in separate branches
            // with the same module filtering; only the user branch handles revocation, Citrix,
            // demo and internet-check fields.
            if (!IsDBConcurrencyMode)
            {
                // A new container is built rather than reusing LicenseContainer, so modules the
                // grant does not allow never reach the encrypted key.
                MachineLicenseContainer mlc = new MachineLicenseContainer();
                mlc.Name = LicenseContainer.Name;
                mlc.IsCitrixLicense = LicenseContainer.IsCitrixLicense;
                mlc.IsDemoLicense = LicenseContainer.IsDemoLicense;
                mlc.InternetCheckRequired = LicenseContainer.InternetCheckRequired;
                mlc.DaysBetweenInternetCheck = LicenseContainer.DaysBetweenInternetCheck;

                foreach (ClientLicense cl in LicenseContainer.Licenses)
                {
                    bool addLicense = false;

                    if (SetRevokeUserLicense)
                    {
                        // Revocation marks every form license as expired the day before today and
                        // revoked. This changes the form's own ClientLicense objects, which is why
                        // the revoke flow calls RefreshView afterwards.
                        cl.ExpiryDate = DateTime.Now.Date.AddDays(-1);
                        cl.Revoked = true;
                    }

                    // try and work out which module
                    if (!SetRevokeUserLicense && !cl.Revoked)
                    {
                        // Only the seven base modules have cases; batch modules fall through with
                        // addLicense still false, so this branch never copies a batch license into
                        // the new container.
                        switch (cl.Module)
                        {
                            case ModulesEnum.Inspection:
                                if (this.CanCreateInspection)
                                    addLicense = true;
                                break;

                            case ModulesEnum.Maintenance:
                                if (this.CanCreateMaintenance)
                                    addLicense = true;
                                break;

                            case ModulesEnum.Lifespan:
                                if (this.CanCreateLifespan)
                                    addLicense = true;
                                break;

                            case ModulesEnum.Project:
                                if (this.CanCreateProject)
                                    addLicense = true;
                                break;

                            case ModulesEnum.Schedule:
                                if (this.CanCreateSchedule)
                                    addLicense = true;
                                break;

                            case ModulesEnum.StAMP:
                                if (this.CanCreateStamp)
                                    addLicense = true;
                                break;

                            case ModulesEnum.InventoryOptimiser:
                                if (this.CanCreateInvOpt)
                                    addLicense = true;
                                break;
                        }

                        if (addLicense)
                        {
                            // Checked per added module and aborts the whole build at the first
                            // one. For example, a Project expiry one day past MaxDate fails with
                            // the MaxDate text even if every other module is valid. Standalone
                            // mode skips this limit.
                            if (!RunningStandalone && cl.ExpiryDate > MaxDate)
                            {
                                reason = "Not licensed for licenses beyond " + MaxDate.ToString("yyyy-MM-dd");
                                return false;
                            }

                            mlc.Licenses.Add(cl);
                        }
                    }
                }

                // Only standalone builds can carry the CreateLicenses license, and only when it
                // isn't revoked.
                if (RunningStandalone && !LicenseContainer.CreateLicensesLicense.Revoked)
                {
                    mlc.CreateLicensesLicense = LicenseContainer.CreateLicensesLicense;
                }

                // Non-standalone builds are flagged as internally created.
                if (!RunningStandalone)
                {
                    mlc.InternalCreated = true;
                }

                // Encryption uses SICode, so the same container yields a different key for each
                // system info code.
                this.KeyManager.License = mlc;
                this.KeyManager.EncryptUserInfo(SICode);

                licenseKeyTextBox.Text = this.KeyManager.EncryptedInfo;

                // Log
                LANTENO.Utils.LoggingCore.LANTENOLoggingCore.Log("LicenseManager", "CreateLicense", "Created License for system key " + SICode);

            }
            else
            {
                // The concurrency branch copies only the name; revoked licenses are skipped, and
                // the module filter and MaxDate rule are the same as in the user branch.
                DBConcurrentLicenseContainer licences = new DBConcurrentLicenseContainer();
                licences.Name = LicenseContainer.Name;

                foreach (ClientLicense cl in LicenseContainer.Licenses)
                {
                    if (!cl.Revoked)
                    {
                        bool addLicense = false;

                        // try and work out which module
                        switch (cl.Module)
                        {
                            case ModulesEnum.Inspection:
                                if (this.CanCreateInspection)
                                    addLicense = true;
                                break;

                            case ModulesEnum.Maintenance:
                                if (this.CanCreateMaintenance)
                                    addLicense = true;
                                break;

                            case ModulesEnum.Lifespan:
                                if (this.CanCreateLifespan)
                                    addLicense = true;
                                break;

                            case ModulesEnum.Project:
                                if (this.CanCreateProject)
                                    addLicense = true;
                                break;

                            case ModulesEnum.Schedule:
                                if (this.CanCreateSchedule)
                                    addLicense = true;
                                break;

                            case ModulesEnum.StAMP:
                                if (this.CanCreateStamp)
                                    addLicense = true;
                                break;

                            case ModulesEnum.InventoryOptimiser:
                                if (this.CanCreateInvOpt)
                                    addLicense = true;
                                break;
                        }

                        if (addLicense)
                        {
                            // The same MaxDate rule as in the user branch, applied before the
                            // license is added.
                            if (!RunningStandalone && cl.ExpiryDate > MaxDate)
                            {
                                reason = "Not licensed for licenses beyond " + MaxDate.ToString("yyyy-MM-dd");
                                return false;
                            }

                            licences.Licenses.Add(cl);
                        }
                    }
                }

                if (!RunningStandalone)
                {
                    licences.InternalCreated = true;
                }

                // KeyManager now holds a DBConcurrentLicenseContainer, which is why the
                // concurrency branches of CanCreateLicense and SaveLicense cast to that type.
                this.KeyManager.License = licences;
                this.KeyManager.EncryptUserInfo(SICode);

                licenseKeyTextBox.Text = this.KeyManager.EncryptedInfo;

                // Log
                LANTENO.Utils.LoggingCore.LANTENOLoggingCore.Log("LicenseManager", "CreateLicense", "Created Concurrency License for database ID " + SICode);

            }

            // A true result can still come with an empty module list, for example for a revocation
            // or when the grant allows none of the selected modules.
            return true;
        }

        /// <summary>
        /// Focus moves through both input boxes so that pending edits in either one are committed
        /// before SaveLicense builds the container.
        /// </summary>
        private void saveLicenseButton_Click(object sender, RoutedEventArgs e)
        {
            nameTextBox.Focus();
            systemInfoTextBox.Focus();
            UIHelper.SetBusyState();
            this.SaveLicense();
        }

        /// <summary>
        /// ShowRevokeUserLicense only controls whether the revoke panel is visible;
        /// SetRevokeUserLicense is the flag that CreateLicense, CanCreateLicense and SaveLicense
        /// act on, and revokeLicenseButton_Click sets it only while saving.
        /// </summary>
        public bool ShowRevokeUserLicense { get => revokeUserLicense; set { revokeUserLicense = value; OnPropertyChanged("ShowRevokeUserLicense"); } }
        public bool SetRevokeUserLicense { get; set; }

        private bool revokeUserLicense = false;

        /// <summary>
        /// The revoke panel's three inputs; revokeLicenseButton_Click requires each to be non-blank
        /// and clears them after saving.
        /// </summary>
        public string RevokeSICode { get => revokeSICode; set { revokeSICode = value; OnPropertyChanged("RevokeSICode"); } }
        public string RevokeUsername { get => revokeUsername; set { revokeUsername = value; OnPropertyChanged("RevokeUsername"); } }
        public string RevokeReason { get => revokeReason; set { revokeReason = value; OnPropertyChanged("RevokeReason"); } }

        private string revokeSICode = "";
        private string revokeUsername = "";
        private string revokeReason = "";

        /// <summary>
        /// Builds the license, checks it with the grant, asks where to save, records the issue with
        /// the manager and writes the file only if recording returns true. A validation failure
        /// shows the reason; a grant refusal, a cancelled dialog or a failed recording leaves no
        /// file behind.
        /// </summary>
        internal void SaveLicense()
        {
            string reason;

            if (this.CreateLicense(out reason))
            {
                string reason2;

                // CanCreateLicense runs CreateLicense again, so KeyManager.License is rebuilt from
                // the same form state just before the grant check.
                if (!CanCreateLicense(this.KeyManager.License, out reason2))
                {
                    MessageBox.Show("Cannot create new user license: " + reason2, "License not created");
                    return;
                }

                // A guard after both builds; with no encrypted text there is nothing to save.
                if (KeyManager == null || KeyManager.License == null || string.IsNullOrEmpty(KeyManager.EncryptedInfo)) return;

                // Get location to save
                SaveFileDialog dlg = new SaveFileDialog();

                // The suggested file name is the settings prefix, a space and the license name,
                // with " - Revoke" added for revocations.
                string filename = ALVERO.SALVO.APT.UI.Core.Properties.Settings.Default.LicenseFileNamePrefix + " " + KeyManager.License.Name;

                if (SetRevokeUserLicense)
                {
                    filename += " - Revoke";
                }

                dlg.FileName = filename;

                // The file extension follows the mode: .dbl for concurrency licenses and .lic for
                // user licenses.
                if (IsDBConcurrencyMode)
                {
                    dlg.Filter = "Concurrency License Files (*.dbl)|*.dbl";
                    dlg.DefaultExt = ".dbl";
                }
                else
                {
                    dlg.Filter = "License Files (*.lic)|*.lic";
                    dlg.DefaultExt = ".lic";
                }

                bool? result = dlg.ShowDialog();

                // The busy indicator is set again because the wait spent in the dialog does not
                // count as work.
                UIHelper.SetBusyState();

                // Process save file dialog box results 
                if (result == true)
                {
                    bool ok = false;

                    try
                    {
                        // Check if license harvested by license manager
                        if (!IsDBConcurrencyMode && SetRevokeUserLicense)
                        {
                            // Revocations and new user licenses are recorded against SICode and
                            // then the grant status is refreshed, since recording can change the
                            // counts GetStatus reports.
                            ok = LimitedLicenseManager.RecordRevokeUserLicense(SICode, (MachineLicenseContainer)KeyManager.License);
                            RefreshGrantStatusInfo();
                        }
                        else if (!IsDBConcurrencyMode)
                        {
                            ok = LimitedLicenseManager.RecordCreateUserLicense(SICode, (MachineLicenseContainer)KeyManager.License);
                            RefreshGrantStatusInfo();
                        }
                        else if (IsDBConcurrencyMode)
                        {
                            // The concurrency branch records the database license but does not
                            // refresh the grant status text.
                            ok = LimitedLicenseManager.RecordCreateDBLicense(SICode, (DBConcurrentLicenseContainer)KeyManager.License);
                        }

                        // Recording happens before the write, and the file is written only when
                        // the manager accepts it.
                        if (ok)
                        {
                            string filePath = dlg.FileName;
                            SaveEncryptedInfo(filePath, this.KeyManager.EncryptedInfo);
                        }
                        else
                        {
                            Console.WriteLine("No ok to save.");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The full exception goes to the console; the message box shows only the
                        // exception's type name.
                        Console.WriteLine(ex);
                        MessageBox.Show("Unable to issue license - " + ex.GetType().Name, "License not created - error");
                        return;
                    }
                }
            }
            else
            {
                // Reached when CreateLicense fails, carrying its trimmed validation or MaxDate
                // reason.
                MessageBox.Show("Unable to issue license - " + reason, "License not created");
            }
        }

        /// <summary>
        /// Writes the text as the whole file content; StreamWriter creates the file or overwrites
        /// an existing one.
        /// </summary>
        public void SaveEncryptedInfo(string fullPathName, string encryptedInfo)
        {
            TextWriter sw = new StreamWriter(fullPathName);
            sw.Write(encryptedInfo);
            sw.Close();
        }

        /// <summary>
        /// Unchecking a module also unchecks its batch; together with CheckBox_Checked this keeps a
        /// batch selected only when its module is. The match is on the checkbox's Name, so renaming
        /// a checkbox breaks the pairing.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox checkbox = (sender as CheckBox);

            switch (checkbox.Name)
            {
                case "inspectionCheckBox":
                    this.inspectionBatchCheckBox.IsChecked = false;
                    break;

                case "maintenanceCheckBox":
                    this.maintenanceBatchCheckBox.IsChecked = false;
                    break;

                case "projectCheckBox":
                    this.projectBatchCheckBox.IsChecked = false;
                    break;

                case "lifespanCheckBox":
                    this.lifespanBatchCheckBox.IsChecked = false;
                    break;

                case "invOptCheckBox":
                    this.invOptBatchCheckBox.IsChecked = false;
                    break;
            }
        }

        /// <summary>
        /// Checking a batch also checks its module. Schedule and StAMP have no batch and so no case
        /// here.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkbox = (sender as CheckBox);

            switch (checkbox.Name)
            {
                case "inspectionBatchCheckBox":
                    this.inspectionCheckBox.IsChecked = true;
                    break;

                case "maintenanceBatchCheckBox":
                    this.maintenanceCheckBox.IsChecked = true;
                    break;

                case "projectBatchCheckBox":
                    this.projectCheckBox.IsChecked = true;
                    break;

                case "lifespanBatchCheckBox":
                    this.lifespanCheckBox.IsChecked = true;
                    break;

                case "invOptBatchCheckBox":
                    this.invOptCheckBox.IsChecked = true;
                    break;
            }
        }

        private void decryptUsage_Click(object sender, RoutedEventArgs e)
        {
            DecryptUsage();
        }

        /// <summary>
        /// Asks for an encrypted usage log, then for an output file, and decrypts one into the
        /// other. Cancelling either dialog stops without writing anything.
        /// </summary>
        internal void DecryptUsage()
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.FileName = "Usage.txt";
            dlg.Filter = "Text files (*.txt)|*.txt|All files|*.*";
            dlg.DefaultExt = ".txt";
            bool? result = dlg.ShowDialog();
            if (result.Value)
            {
                string path = dlg.FileName;

                SaveFileDialog dlg2 = new SaveFileDialog();
                dlg2.DefaultExt = ".csv";
                // The output name keeps the input's folder and base name. For example, a chosen
                // ...\Usage.txt suggests ...\Usage, which the default extension turns into
                // Usage.csv.
                dlg2.FileName = System.IO.Path.GetDirectoryName(path) + Path.DirectorySeparatorChar + System.IO.Path.GetFileNameWithoutExtension(path);
                dlg2.Filter = "CSV files (*.csv)|*.csv|All files|*.*";
                result = dlg2.ShowDialog();
                if (result.Value)
                {
                    string path2 = dlg2.FileName;
                    DecryptUsage(path, path2);
                }
            }
        }

        /// <summary>
        /// Decrypts line by line, skipping blank or whitespace-only lines, so the output has one
        /// line per non-blank input line. An existing output file is overwritten.
        /// </summary>
        public void DecryptUsage(string inputFile, string outputFile)
        {
            using (StreamReader sr = new StreamReader(inputFile))
            {
                using (StreamWriter sw = new StreamWriter(outputFile))
                {
                    while (!sr.EndOfStream)
                    {
                        string line = sr.ReadLine();

                        if (!string.IsNullOrWhiteSpace(line))
                        {
                            // Every line is decrypted with the same fixed key string; the result
                            // is written as is.
                            string line2 = CryptoUtilities.Decrypt(line, "USAGE_LOG_KEY_PLACEHOLDER");
                            sw.WriteLine(line2);
                        }
                    }
                }
            }

        }

        #region CSV License Generation Functions

        /// <summary>
        /// Needs an output folder first. If no CSV is chosen it opens a file dialog, imports the
        /// file unless an import already succeeded, and exports only after a successful import.
        /// Choosing a file changes csvFilePathBox, whose TextChanged handler resets
        /// importSuccessful and the rows, so a newly chosen file is always imported again.
        /// </summary>
        private void createFromCSVandSave_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(folderPathBox.Text))
            {
                MessageBox.Show("Please select an output folder", "Error importing from CSV", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Check if file has been selected
            if (string.IsNullOrEmpty(csvFilePathBox.Text))
            {
                // The command's execute writes the chosen path into csvFilePathBox, which the next
                // check reads.
                OpenFileDialogCommand ofd = new OpenFileDialogCommand();
                ofd.Command = BrowseCSVFileCommand;
                ofd.Execute(null);
            }

            // Check if has been selected and try to import
            if (!string.IsNullOrEmpty(csvFilePathBox.Text))
            {
                // importSuccessful survives between clicks, so a second click with the same file
                // skips the import and goes straight to export.
                if (!importSuccessful)
                    ImportBulkLicenseCSVExecute(csvFilePathBox.Text);

                if (importSuccessful)
                    ExportBulkLicenseCSVExecute();

            }

        }

        /// <summary>
        /// Replaces ImportedRows with a new collection that the importer fills. The importer gets
        /// the negation of RunningStandalone, the same flag later used for InternalCreated. On
        /// failure the reason is shown and importSuccessful drops to false; the row counts are not
        /// used here.
        /// </summary>
        private void ImportBulkLicenseCSVExecute(string fileFullPath)
        {
            ImportedRows = new ObservableCollection<UserLicenseInfoGridRow>();
            BulkLicenseCSVImportExporter importer = new BulkLicenseCSVImportExporter(ImportedRows, !RunningStandalone);

            string failReason = null;
            int linesRead = 0;
            int linesAdded = 0;
            int linesSkipped = 0;

            if (importer.ImportFromCSV(fileFullPath, ref failReason, ref linesRead, ref linesAdded, ref linesSkipped, true))
            {
                importSuccessful = true;
            }
            else
            {
                MessageBox.Show(failReason, "Error importing from CSV", MessageBoxButton.OK, MessageBoxImage.Error);
                importSuccessful = false;
            }
            // Runs on both outcomes, so the grid and the button caption always match the new
            // collection.
            UpdateRows();
        }

        /// <summary>
        /// Works in two passes. The first builds a container for each row and asks the manager
        /// whether the whole set can be issued together. The second, only if that passed, issues
        /// each row: it builds a title, checks, records and writes one .lic file per row. A summary
        /// CSV is written only when every row succeeded.
        /// </summary>
        private void ExportBulkLicenseCSVExecute()
        {
            string failReason = null;
            int linesSuccess = 0;
            int linesOriginalSuccess = 0;
            UIHelper.SetBusyState();

            string folderPath = folderPathBox.Text;
            if (!string.IsNullOrEmpty(folderPath))
            {
                bool licenseSetupSucceeded = true;
                string failedForSystemInfo = string.Empty;

                //First just try create all the license containers to eliminate issues with not being able to produce any of the licenses
                try
                {
                    // Keyed by trimmed system info code, so two rows with the same code count once
                    // in the combined check; the first row wins.
                    Dictionary<string, MachineLicenseContainer> licenseContainers = new Dictionary<string, MachineLicenseContainer>();
                    foreach (UserLicenseInfoGridRow row in ImportedRows)
                    {
                        List<ModulesEnum> licensedModules = new List<ModulesEnum>();
                        MachineLicenseContainer licenseContainer = new MachineLicenseContainer()
                        {
                            Name = row.Name,
                            IsCitrixLicense = false,
                            IsDemoLicense = row.IsDemoLicense,
                            Licenses = ModuleLicensesFromRow(row, ref licensedModules),
                            InternalCreated = !RunningStandalone
                        };
                        //Only keep the first license per system info code
                        if (!licenseContainers.ContainsKey(row.SystemInfoCode.Trim()))
                        {
                            // Trimming here means codes that differ only by spaces collide; for
                            // example, "ABC " and "ABC" keep only the first row.
                            licenseContainers.Add(row.SystemInfoCode.Trim(), licenseContainer);
                        }
                    }

                    // A refusal is turned into an exception so that it takes the same catch path
                    // as any failure while building the containers.
                    if (!limitedLicenseManager.CanCreateUserLicenses(licenseContainers, out failReason))
                    {
                        throw new ApplicationException("Can't create licenses: " + failReason);
                    }
                }
                catch
                {
                    // Any exception in the first pass lands here, including one thrown while
                    // building a container; failReason is only set when the manager call itself
                    // returned, and may be null otherwise.
                    licenseSetupSucceeded = false;
                    MessageBox.Show("Error checking licenses. Please make sure licenses are collectively valid.\r\n" + failReason, "Error checking licenses", MessageBoxButton.OK, MessageBoxImage.Error);
                }

                //Only proceed to creating licenses if neither of the licence containers have any issues
                if (licenseSetupSucceeded)
                {
                    // The second pass runs over every row, including rows whose code repeated in
                    // the first pass, and keeps going after a failure, so later rows can still be
                    // issued.
                    foreach (UserLicenseInfoGridRow row in ImportedRows)
                    {
                        StringBuilder licenseIssueTitle = new StringBuilder();
                        try
                        {
                            List<ModulesEnum> licensedModules = new List<ModulesEnum>();
                            // Built again from the row; ModuleLicensesFromRow clamps row.EndDate
                            // again, which has no further effect once it was clamped in the first
                            // pass.
                            MachineLicenseContainer licenseContainer = new MachineLicenseContainer()
                            {
                                Name = row.Name,
                                IsCitrixLicense = false,
                                IsDemoLicense = row.IsDemoLicense,
                                Licenses = ModuleLicensesFromRow(row, ref licensedModules),
                                InternalCreated = !RunningStandalone
                            };

                            // Generate title strings
                            licenseIssueTitle.Append(row.Company + " ");
                            // The title is the company, the end date as eight digits (day, month,
                            // year), the name, a code per module and then the system info code,
                            // each followed by a space.
                            licenseIssueTitle.Append(string.Format("{0:ddMMyyyy} ", row.EndDate));
                            licenseIssueTitle.Append(row.Name + " ");
                            foreach (string moduleString in licensedModules.OrderBy(t => BulkLicenseCSVImportExporter.GetModuleOrderForCSV(t)).Select(m => m.ToString()))
                            {
                                licenseIssueTitle.Append((moduleString.StartsWith("I") || moduleString.StartsWith("S")) ? moduleString.Substring(0, 3) : moduleString.Substring(0, 1));
                                licenseIssueTitle.Append(moduleString.EndsWith("Batch") ? "(B) " : " ");
                            }
                            // A null code adds nothing, so the title then ends with the last
                            // module's trailing space.
                            licenseIssueTitle.Append(row.SystemInfoCode ?? "");

                            // Stored on the row so that the summary CSV and the failure message
                            // can refer to it.
                            row.LicenseIssueTitle = licenseIssueTitle.ToString();

                            string reason = "";
                            // CanCreateLicense first runs CreateLicense on the manual form and
                            // then asks the manager about this row's container using the form's
                            // SICode. The row is recorded under its own untrimmed SystemInfoCode.
                            if (CanCreateLicense(licenseContainer, out reason))
                            {
                                //Issue each license
                                bool ok = LimitedLicenseManager.RecordCreateUserLicense(row.SystemInfoCode, licenseContainer);
                                RefreshGrantStatusInfo();
                                if (ok)
                                {
                                    string filePath = System.IO.Path.Combine(folderPath, row.LicenseIssueTitle + ".lic");
                                    // Files are named by the title and encrypted with the row's
                                    // own SystemInfoCode as the key, so a row with the same title
                                    // as an earlier one overwrites that file.
                                    SaveEncryptedInfo(filePath, CryptoUtilities.Encrypt(licenseContainer.ToXMLString(), row.SystemInfoCode));
                                    linesSuccess++;
                                }
                                else
                                {
                                    throw new ApplicationException("Can't create license: " + reason);
                                }
                            }
                            else
                            {
                                throw new ApplicationException("Can't create license: " + reason);
                            }
                        }
                        catch
                        {
                            //Traverse the list to find the first license we failed on
                            if (licenseSetupSucceeded)
                            {
                                // licenseSetupSucceeded is still true only for the first failing
                                // row, so only that row's title is kept for the message.
                                failedForSystemInfo = row.LicenseIssueTitle;
                            }
                            // Incremented once for each row that throws, so the error message
                            // reports how many rows failed.
                            linesOriginalSuccess++;
                            licenseSetupSucceeded = false;
                        }
                    }


                    // A single failed row suppresses the summary file; rows issued before or after
                    // it keep their files and their recorded issues.
                    if (!licenseSetupSucceeded)
                    {
                        MessageBox.Show(string.Format("Error saving {0} files. Please make sure the output folder is a valid path. First file to fail was {1}.", linesOriginalSuccess, failedForSystemInfo), "Error saving to folder", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }

                    //Log the new licenses we are producing as well
                    string logfilePath = System.IO.Path.Combine(folderPath, "LicensesProducedSummary " + DateTime.Now.ToString("yyyyMMMdd hhmmss") + ".csv");
                    int linesCreated = 0;
                    // The summary name uses a timestamp with hh (12-hour clock), so runs twelve
                    // hours apart within the same second of the clock pattern can produce the same
                    // name. The exporter reuses the rows, now carrying their LicenseIssueTitle and
                    // clamped end dates.
                    BulkLicenseCSVImportExporter exporter = new BulkLicenseCSVImportExporter(ImportedRows, !RunningStandalone);

                    // Writing the summary can fail without affecting the licenses; the message
                    // then just leaves out the summary file.
                    if (exporter.ExportToCSV(logfilePath, ref failReason, ref linesCreated, false))
                    {
                        MessageBox.Show(string.Format("Successfully saved {0} files to {1}. See {2} for more information.", linesSuccess, folderPath, logfilePath), "Licenses Created");
                    }
                    else
                    {
                        MessageBox.Show(string.Format("Successfully saved {0} files to {1}.", linesSuccess, folderPath), "Licenses Created");
                    }
                }
            }
            else
            {
                MessageBox.Show("Please supply an output folder.", "Unable to save licenses", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Turns one CSV row into module licenses that share the row's issue and end dates, and
        /// adds each included module to licensedModules. Only the seven base modules are
        /// considered, each only when both the grant flag and the row flag are set. A row allowing
        /// none gives an empty collection.
        /// </summary>
        private ObservableCollection<ClientLicense> ModuleLicensesFromRow(UserLicenseInfoGridRow row, ref List<ModulesEnum> licensedModules)
        {
            ObservableCollection<ClientLicense> licenses = new ObservableCollection<ClientLicense>();

            // This changes the row itself, so the clamped date is also what the title and the
            // summary CSV show. For example, an end date a year past MaxDate becomes MaxDate.
            if (row.EndDate > MaxDate)
            {
                row.EndDate = MaxDate;
            }

            // Modules are added in a fixed order (Project, Maintenance, Inspection,
            // InventoryOptimiser, Lifespan, Schedule, StAMP); the title does not depend on it
            // because it re-sorts by the CSV order.
            if (CanCreateProject && row.Project)
            {
                licenses.Add(new ClientLicense { Module = ModulesEnum.Project, ActivationDate = row.IssueDate, ExpiryDate = row.EndDate, Revoked = false });
                licensedModules.Add(ModulesEnum.Project);
            }
            if (CanCreateMaintenance && row.Maintenance)
            {
                licenses.Add(new ClientLicense { Module = ModulesEnum.Maintenance, ActivationDate = row.IssueDate, ExpiryDate = row.EndDate, Revoked = false });
                licensedModules.Add(ModulesEnum.Maintenance);
            }
            if (CanCreateInspection && row.Inspection)
            {
                licenses.Add(new ClientLicense { Module = ModulesEnum.Inspection, ActivationDate = row.IssueDate, ExpiryDate = row.EndDate, Revoked = false });
                licensedModules.Add(ModulesEnum.Inspection);
            }
            if (CanCreateInvOpt && row.InventoryOptimiser)
            {
                licenses.Add(new ClientLicense { Module = ModulesEnum.InventoryOptimiser, ActivationDate = row.IssueDate, ExpiryDate = row.EndDate, Revoked = false });
                licensedModules.Add(ModulesEnum.InventoryOptimiser);
            }
            if (CanCreateLifespan && row.Lifespan)
            {
                licenses.Add(new ClientLicense { Module = ModulesEnum.Lifespan, ActivationDate = row.IssueDate, ExpiryDate = row.EndDate, Revoked = false });
                licensedModules.Add(ModulesEnum.Lifespan);
            }
            if (CanCreateSchedule && row.Schedule)
            {
                licenses.Add(new ClientLicense { Module = ModulesEnum.Schedule, ActivationDate = row.IssueDate, ExpiryDate = row.EndDate, Revoked = false });
                licensedModules.Add(ModulesEnum.Schedule);
            }
            if (CanCreateStamp && row.StAMP)
            {
                licenses.Add(new ClientLicense { Module = ModulesEnum.StAMP, ActivationDate = row.IssueDate, ExpiryDate = row.EndDate, Revoked = false });
                licensedModules.Add(ModulesEnum.StAMP);
            }

            return licenses;
        }

        /// <summary>
        /// Uses the Windows Forms folder picker; a cancelled dialog leaves folderPathBox unchanged.
        /// </summary>
        private void browseFolder_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
            dialog.Description = "Select output folder";
            System.Windows.Forms.DialogResult result = dialog.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                folderPathBox.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Clears the previous import before browsing, so a cancelled dialog still leaves an empty
        /// grid.
        /// </summary>
        private void browseCSVFile_Click(object sender, RoutedEventArgs e)
        {
            ImportedRows = new ObservableCollection<UserLicenseInfoGridRow>();
            UpdateRows();

            OpenFileDialogCommand ofd = new OpenFileDialogCommand();
            ofd.Filter = "CSV files (*.csv)|*.csv|All files|*.*";
            ofd.DefaultExt = ".csv";
            ofd.Command = BrowseCSVFileCommand;
            ofd.Execute(null);
        }

        #region Event

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only handlers attached at the time of the call are notified; with none attached nothing
        /// happens.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Event

        /// <summary>
        /// BrowseCSVFileCommand
        /// </summary>
        protected DelegateCommand<String> browseCSVFileCommand;

        /// <summary>
        /// Gets the BrowseCSVFileCommand
        /// </summary>
        public ICommand BrowseCSVFileCommand
        {
            get
            {
                // Created once and cached, so every OpenFileDialogCommand gets the same command
                // instance.
                browseCSVFileCommand = browseCSVFileCommand ?? new DelegateCommand<string>(BrowseCSVFileExecute, BrowseCSVFileCanExecute);
                return browseCSVFileCommand;
            }
        }

        /// <summary>
        /// The BrowseCSVFileCanExecute
        /// </summary>
        /// <param name="value">The value<see cref="object"/></param>
        /// <returns>The <see cref="bool"/></returns>
        public bool BrowseCSVFileCanExecute(object value)
        {
            // Always true, so the command never disables the button it is bound to.
            return true;
        }

        /// <summary>
        /// The BrowseCSVFileExecute
        /// </summary>
        /// <param name="fileFullPath">The fileFullPath<see cref="object"/></param>
        private void BrowseCSVFileExecute(string fileFullPath)
        {
            // Receives the path chosen in the file dialog; writing it to the box triggers
            // csvfilePathBox_TextChanged.
            csvFilePathBox.Text = fileFullPath;
        }

        /// <summary>
        /// The import button needs a CSV path; the create-and-save button needs only an output
        /// folder, because its click handler can open the CSV dialog itself.
        /// </summary>
        private void UpdateSaveButtonsEnabled()
        {
            createFromCSVButton.IsEnabled = !string.IsNullOrWhiteSpace(csvFilePathBox.Text);

            if (!string.IsNullOrWhiteSpace(folderPathBox.Text))
            {
                createFromCSVandSaveButton.IsEnabled = true;
            }
            else
            {
                createFromCSVandSaveButton.IsEnabled =  false;
            }
        }

        /// <summary>
        /// Any change to the CSV path discards the previous import, so the next create-and-save
        /// imports the file again.
        /// </summary>
        private void csvfilePathBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            importSuccessful = false;
            ImportedRows = new ObservableCollection<UserLicenseInfoGridRow>();
            UpdateRows();
            createFromCSVandSaveButton.Content = "Create and Save Licenses";
            UpdateSaveButtonsEnabled();
        }

        private void folderPathBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateSaveButtonsEnabled();
        }

        /// <summary>
        /// Unlike create-and-save, this always re-imports even after a successful import. The count
        /// in the message is the number of imported rows.
        /// </summary>
        private void createFromCSV_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(csvFilePathBox.Text))
            {
                OpenFileDialogCommand ofd = new OpenFileDialogCommand();
                ofd.Command = BrowseCSVFileCommand;
                ofd.Execute(null);
            }

            // Check if has been selected and try to import
            if (!string.IsNullOrEmpty(csvFilePathBox.Text))
            {
                ImportBulkLicenseCSVExecute(csvFilePathBox.Text);

                if (importSuccessful)
                    MessageBox.Show(string.Format("Successfully imported {0} files from {1}", ImportedRows.Count, csvFilePathBox.Text), "Success");


            }
        }

        /// <summary>
        /// Switches to CSV mode: the manual grid and the manual-only buttons are hidden, and the
        /// toggle button is re-wired to lead back.
        /// </summary>
        private void importFromCSV_Click(object sender, RoutedEventArgs e)
        {
            this.grid.Visibility = Visibility.Collapsed;
            this.importGrid.Visibility = Visibility.Visible;

            this.importModeToggle.Content = "Create Manually";



            // The handler is removed before the other is added, so one click on the toggle runs
            // exactly one handler and the button alternates between the two modes.
            this.importModeToggle.Click -= importFromCSV_Click;
            this.importModeToggle.Click += createManually_Click;

            saveLicenseButton.Visibility = Visibility.Collapsed;
            createFromCSVandSaveButton.Visibility = Visibility.Visible;
            beginOpenLicenseButton.Visibility = Visibility.Collapsed;

            refreshViewButton.Visibility = Visibility.Collapsed;
            saveLicenseButton.Visibility = Visibility.Collapsed;
            beginOpenLicenseButton.Visibility = Visibility.Collapsed;
            exportLogButton.Visibility = Visibility.Collapsed;
            showRevokeButton.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// The reverse of importFromCSV_Click; it restores the manual grid and buttons and wires
        /// the toggle back to CSV mode.
        /// </summary>
        private void createManually_Click(object sender, RoutedEventArgs e)
        {
            this.grid.Visibility = Visibility.Visible;
            this.importGrid.Visibility = Visibility.Collapsed;

            this.importModeToggle.Content = "Import from CSV...";
            this.importModeToggle.Click += importFromCSV_Click;
            this.importModeToggle.Click -= createManually_Click;

            saveLicenseButton.Visibility = Visibility.Visible;
            createFromCSVandSaveButton.Visibility = Visibility.Collapsed;
            beginOpenLicenseButton.Visibility = Visibility.Visible;

            refreshViewButton.Visibility = Visibility.Visible;
            saveLicenseButton.Visibility = Visibility.Visible;
            beginOpenLicenseButton.Visibility = Visibility.Visible;
            exportLogButton.Visibility = Visibility.Visible;
            showRevokeButton.Visibility = Visibility.Visible;
        }

        private void saveMultipleLicenses_Click(object sender, RoutedEventArgs e)
        {
            // ImportedRows is null until the first import or browse, hence the null-conditional
            // check; an empty collection does nothing.
            if (ImportedRows?.Any() == true)
            {
                ExportBulkLicenseCSVExecute();
            }
        }

        /// <summary>
        /// Set by ImportBulkLicenseCSVExecute and cleared by csvfilePathBox_TextChanged;
        /// createFromCSVandSave_Click uses it to skip a repeated import.
        /// </summary>
        private bool importSuccessful = false;

        public ObservableCollection<UserLicenseInfoGridRow> ImportedRows { get; set; }

        /// <summary>
        /// Expects ImportedRows to be non-null; every caller in this control assigns a collection
        /// first. The button caption shows "Save Licenses" once rows exist.
        /// </summary>
        public void UpdateRows()
        {
            if (ImportedRows.Count > 0)
            {
                selectCreateLabel.Visibility = Visibility.Collapsed;
                rowsGrid.Visibility = Visibility.Visible;
                createFromCSVandSaveButton.Content = "Save Licenses";
            }
            else
            {
                selectCreateLabel.Visibility = Visibility.Visible;
                rowsGrid.Visibility = Visibility.Collapsed;
                createFromCSVandSaveButton.Content = "Create and Save Licenses";
            }

            OnPropertyChanged("ImportedRows");
        }

        #endregion

        #region Import Existing Licenses

        /// <summary>
        /// Tracks whether the check-license view is showing; beginOpenLicenseButton_Click toggles
        /// it together with the grid visibility.
        /// </summary>
        public bool OpeningMode
        {
            get => openingMode;
            set
            {
                openingMode = value;
                OnPropertyChanged("OpeningMode");
            }
        }

        private bool openingMode = false;

        /// <summary>
        /// A single button both enters and leaves the check-license view. Entering hides the form,
        /// the revoke panel and the issuing buttons, and re-evaluates the chosen file; leaving
        /// restores the manual form.
        /// </summary>
        private void beginOpenLicenseButton_Click(object sender, RoutedEventArgs e)
        {
            if (OpeningMode)
            {
                OpeningMode = false;

                openGrid.Visibility = Visibility.Collapsed;
                grid.Visibility = Visibility.Visible;
                importGrid.Visibility = Visibility.Collapsed;
                gridOpened.Visibility = Visibility.Collapsed;

                saveLicenseButton.Visibility = Visibility.Visible;
                beginOpenLicenseLabel.Content = "Check License...";
                beginOpenLicenseImage.Visibility = Visibility.Visible;
                returnFromOpenLicenseImage.Visibility = Visibility.Collapsed;

                saveLicenseButton.Visibility = Visibility.Visible;
                importModeToggle.Visibility = Visibility.Visible;

                refreshViewButton.Visibility = Visibility.Visible;
                showRevokeButton.Visibility = Visibility.Visible;
            }
            else
            {
                OpeningMode = true;

                openGrid.Visibility = Visibility.Visible;
                grid.Visibility = Visibility.Collapsed;
                importGrid.Visibility = Visibility.Collapsed;
                gridOpened.Visibility = Visibility.Collapsed;

                saveLicenseButton.Visibility = Visibility.Collapsed;
                beginOpenLicenseLabel.Content = "Return";
                beginOpenLicenseImage.Visibility = Visibility.Collapsed;
                returnFromOpenLicenseImage.Visibility = Visibility.Visible;
                ShowRevokeUserLicense = false;
                saveLicenseButton.Visibility = Visibility.Collapsed;
                importModeToggle.Visibility = Visibility.Collapsed;

                refreshViewButton.Visibility = Visibility.Collapsed;
                showRevokeButton.Visibility = Visibility.Collapsed;

                // Updates the labels and the open button for whatever path is already in the box.
                selectedLicenseFileChanged();
            }
        }

        /// <summary>
        /// The chosen path goes to licFilePathBox through BrowseLicenseFileCommand; the filter
        /// offers .lic, .dbl and all files.
        /// </summary>
        private void browseLICFile_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialogCommand ofd = new OpenFileDialogCommand();
            ofd.Filter = "LIC files (*.lic)|*.lic|DBL files (*.dbl)|*.dbl|All files|*.*";
            ofd.DefaultExt = ".csv";
            ofd.Command = BrowseLicenseFileCommand;
            ofd.Execute(null);
        }

        protected DelegateCommand<String> browseLicenseFileCommand;

        public ICommand BrowseLicenseFileCommand
        {
            get
            {
                // Cached like BrowseCSVFileCommand; its execute only writes the path into
                // licFilePathBox.
                browseLicenseFileCommand = browseLicenseFileCommand ?? new DelegateCommand<string>(BrowseLicenseFileExecute, BrowseLicenseFileCanExecute);
                return browseLicenseFileCommand;
            }
        }

        public bool BrowseLicenseFileCanExecute(object value)
        {
            return true;
        }

        private void BrowseLicenseFileExecute(string fileFullPath)
        {
            licFilePathBox.Text = fileFullPath;
        }

        /// <summary>
        /// Reads a license file and shows its modules. Whether it is treated as a .lic or a .dbl
        /// file depends on the extension, and the comparison is exact, so upper-case extensions
        /// fall into the "not valid" branch. A path that doesn't exist shows no message; only the
        /// notifications at the end are raised.
        /// </summary>
        private void openLicenseButton_Click(object sender, RoutedEventArgs e)
        {
            FileInfo licenseFInfo = new FileInfo(licFilePathBox.Text);
            if (licenseFInfo.Exists)
            {
                // A .lic file is tried with OpenedPrivateKey first and then with the fixed client
                // key.
                if (licenseFInfo.Extension == ".lic")
                {
                    StreamReader licenseSR = licenseFInfo.OpenText();
                    String licenseContent = licenseSR.ReadToEnd();
                    licenseSR.Close();

                    bool citrixLicense = false;
                    bool canOpen = false;

                    if (!string.IsNullOrEmpty(licenseContent))
                    {
                        MachineLicenseContainer tempLicenseContainer = null;
                        string decrypted;

                        try
                        {

                            // Try and decrypt privately
                            decrypted = CryptoUtilities.Decrypt(licenseContent, OpenedPrivateKey);
                            // Decryption and parsing share one try, so either a wrong key or bad
                            // XML moves on to the client-key attempt.
                            tempLicenseContainer = MachineLicenseContainer.FromXML(decrypted);
                            citrixLicense = tempLicenseContainer.IsCitrixLicense;

                            canOpen = true;
                        }
                        catch (Exception)
                        {
                            // Try and decrypt client
                            try
                            {
                                decrypted = CryptoUtilities.Decrypt(licenseContent, "CLIENT_LICENSE_KEY_PLACEHOLDER");
                                tempLicenseContainer = MachineLicenseContainer.FromXML(decrypted);
                                // In the client-key path the container's name is replaced by
                                // OpenedPrivateKey before it is re-encrypted for remote
                                // validation.
                                tempLicenseContainer.Name = OpenedPrivateKey;
                                decrypted = CryptoUtilities.Encrypt(tempLicenseContainer.ToXMLString(), "CLIENT_LICENSE_KEY_PLACEHOLDER");
                                // Remote validation decides only whether licenseContent is
                                // re-encrypted with OpenedPrivateKey; the file is shown whether or
                                // not the license validates.
                                bool validLicense = LicenseUtilities.RemoteValidateLicense(tempLicenseContainer.PublicKey, decrypted);
                                citrixLicense = tempLicenseContainer.IsCitrixLicense;

                                // If valid contact whilst using client always encrypt with private
                                if (validLicense)
                                {
                                    licenseContent = CryptoUtilities.Encrypt(tempLicenseContainer.ToXMLString(), OpenedPrivateKey);
                                }

                                // Reached whenever the client-key decryption and parsing succeed,
                                // so the file is displayed even if remote validation returned
                                // false.
                                canOpen = true;
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("License file not valid");
                            }
                        }

                        // The display is switched only when one of the two attempts produced a
                        // container; otherwise the open grid stays as it was.
                        if (canOpen && tempLicenseContainer != null)
                        {
                            openGrid.Visibility = Visibility.Collapsed;
                            gridOpened.Visibility = Visibility.Visible;

                            // Get license file info
                            OpenedLicenseContainer = tempLicenseContainer;

                            // Get Concurrency from license
                            this.OpenedLicenceIsConcurrency = false;
                            isConcurrencyLabelOpened.Content = "License";

                            // SetModulesInfo resets CreateLicensesOpened and its text, so the
                            // CreateLicenses license must be applied after this call or it would
                            // be overwritten.
                            SetModulesInfo(tempLicenseContainer.Licenses);

                            // CreateLicenses is stored outside Licenses in a machine container, so
                            // it is read from its own property.
                            if (tempLicenseContainer.CreateLicensesLicense != null)
                            {
                                CreateLicensesOpened = tempLicenseContainer.CreateLicensesLicense;
                                CreateLicensesExpText = tempLicenseContainer.CreateLicensesLicense.ActivationDate.ToShortDateString() + " - " + tempLicenseContainer.CreateLicensesLicense.ExpiryDate.ToShortDateString();
                            }
                            
                        }
                    }

                }
                else if (licenseFInfo.Extension == ".dbl")
                {
                    // Concurrency

                    StreamReader licenseSR = licenseFInfo.OpenText();
                    // A .dbl file is tried only with OpenedPrivateKey; a null decryption result
                    // and an exception both lead to the same "not valid for this database"
                    // message.
                    String licenseContent = licenseSR.ReadToEnd();
                    licenseSR.Close();

                    if (!string.IsNullOrEmpty(licenseContent))
                    {
                        string message = "";

                        DBConcurrentLicenseContainer tempLicenseContainer = null;
                        string decrypted;

                        bool canOpen = true;

                        try
                        {

                            // Try and decrypt privately
                            decrypted = CryptoUtilities.Decrypt(licenseContent, OpenedPrivateKey);
                            // A null result is treated as the wrong key, without attempting to
                            // parse.
                            if (decrypted == null)
                            {
                                message = "Concurrency License file is not valid for this database.";
                                canOpen = false;
                            }
                            else
                            { 
                                tempLicenseContainer = DBConcurrentLicenseContainer.FromXML(decrypted);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception text is added to the message, unlike the .lic path,
                            // which shows a fixed message.
                            message = "Concurrency License file is not valid for this database." + " - " +  ex.Message;
                            canOpen = false;
                        }

                        if (canOpen && tempLicenseContainer != null)
                        {
                            // Only a header container is kept for display, copying the name and
                            // internal flag; the modules are shown through SetModulesInfo instead.
                            openGrid.Visibility = Visibility.Collapsed;
                            gridOpened.Visibility = Visibility.Visible;

                            // Get license file info
                            OpenedLicenseContainer = new MachineLicenseContainer { IsDemoLicense = false, IsCitrixLicense = false, InternalCreated = tempLicenseContainer.InternalCreated, Name = tempLicenseContainer.Name };

                            // Get Concurrency from license
                            this.OpenedLicenceIsConcurrency = true;
                            // Setting the concurrency flag also relabels the code field and
                            // changes which max-user and Citrix parts are shown.
                            isConcurrencyLabelOpened.Content = "DB Concurrency License";

                            // Get license modules info
                            SetModulesInfo(tempLicenseContainer.Licenses);
                            
                        }
                        else
                        {
                            MessageBox.Show(message, "Licenses");
                        }
                    }

                }
                else
                {
                    // Reached for any existing file whose extension is neither .lic nor .dbl.
                    MessageBox.Show("License file not valid");
                }

            }

            // Raised on every path, including a failed or missing file, so the opened-file view
            // always re-reads its bindings.
            OnPropertyChanged("OpenedLicenseContainer");
            OnPropertyChanged("OpenedPrivateKey");

            OnPropertyChanged("ProjectModuleOpened");
            OnPropertyChanged("MaintenanceModuleOpened");
            OnPropertyChanged("InspectionModuleOpened");
            OnPropertyChanged("InvOptModuleOpened");
            OnPropertyChanged("LifespanModuleOpened");
            OnPropertyChanged("ScheduleModuleOpened");
            OnPropertyChanged("StAMPModuleOpened");
            
            OnPropertyChanged("ProjectBatchOpened");
            OnPropertyChanged("MaintenanceBatchOpened");
            OnPropertyChanged("InspectionBatchOpened");
            OnPropertyChanged("InvOptBatchOpened");
            OnPropertyChanged("LifespanBatchOpened");

            OnPropertyChanged("CreateLicensesOpened");
        }

        /// <summary>
        /// Resets every opened-file slot to null and its text to "Not licensed", then fills the
        /// slots from the given list. A module missing from the file keeps the "Not licensed" text;
        /// if a module appears twice, the later entry wins.
        /// </summary>
        private void SetModulesInfo(ObservableCollection<ClientLicense> moduleLicenses)
        {

            this.ProjectModuleOpened = null;
            this.MaintenanceModuleOpened = null;
            this.InspectionModuleOpened = null;
            this.InvOptModuleOpened = null;
            this.LifespanModuleOpened = null;
            this.ScheduleModuleOpened = null;
            this.StAMPModuleOpened = null;

            this.ProjectBatchOpened = null;
            this.MaintenanceBatchOpened = null;
            this.InspectionBatchOpened = null;
            this.InvOptBatchOpened = null;
            this.LifespanBatchOpened = null;
            this.CreateLicensesOpened = null;

            // Each ExpText setter notifies on its own, so the view updates while this reset runs.
            this.ProjectExpText = "Not licensed. Invalid license file.";
            this.MaintenanceExpText = "Not licensed. Invalid license file.";
            this.InspectionExpText = "Not licensed. Invalid license file.";
            this.InvOptExpText = "Not licensed. Invalid license file.";
            this.LifespanExpText = "Not licensed. Invalid license file.";
            this.ScheduleExpText = "Not licensed. Invalid license file.";
            this.StAMPExpText = "Not licensed. Invalid license file.";

            this.ProjectBatchExpText = "Not licensed. Invalid license file.";
            this.MaintenanceBatchExpText = "Not licensed. Invalid license file.";
            this.InspectionBatchExpText = "Not licensed. Invalid license file.";
            this.InvOptBatchExpText = "Not licensed. Invalid license file.";
            this.LifespanBatchExpText = "Not licensed. Invalid license file.";
            this.CreateLicensesExpText = "Not licensed. Invalid license file.";


            // Entries are matched by module value; anything without a case is ignored.
            foreach (ClientLicense module in moduleLicenses)
            {
                switch (module.Module)
                {
                    // Set non concurrency licenses text
                    case ModulesEnum.Project:
                        this.ProjectModuleOpened = module;
                        this.ProjectExpText = module.ActivationDate.ToShortDateString() + " - " + module.ExpiryDate.ToShortDateString();
                        break;

                    case ModulesEnum.Maintenance:
                        this.MaintenanceModuleOpened = module;
                        this.MaintenanceExpText = module.ActivationDate.ToShortDateString() + " - " + module.ExpiryDate.ToShortDateString();
                        break;

                    case ModulesEnum.Inspection:
                        this.InspectionModuleOpened = module;
                        this.InspectionExpText = module.ActivationDate.ToShortDateString() + " - " + module.ExpiryDate.ToShortDateString();
                        break;

                    case ModulesEnum.InventoryOptimiser:
                        this.InvOptModuleOpened = module;
                        this.InvOptExpText = module.ActivationDate.ToShortDateString() + " - " + module.ExpiryDate.ToShortDateString();
                        break;

                    case ModulesEnum.Lifespan:
                        this.LifespanModuleOpened = module;
                        this.LifespanExpText = module.ActivationDate.ToShortDateString() + " - " + module.ExpiryDate.ToShortDateString();
                        break;

                    case ModulesEnum.Schedule:
                        this.ScheduleModuleOpened = module;
                        this.ScheduleExpText = module.ActivationDate.ToShortDateString() + " - " + module.ExpiryDate.ToShortDateString();
                        break;

                    case ModulesEnum.StAMP:
                        this.StAMPModuleOpened = module;
                        this.StAMPExpText = module.ActivationDate.ToShortDateString() + " - " + module.ExpiryDate.ToShortDateString();
                        break;

                    // Set batch licenses text
                    case ModulesEnum.ProjectBatch:
                        this.ProjectBatchOpened = module;
                        this.ProjectBatchExpText = module.ActivationDate.ToShortDateString() + " - " + module.ExpiryDate.ToShortDateString();
                        break;

                    case ModulesEnum.MaintenanceBatch:
                        this.MaintenanceBatchOpened = module;
                        this.MaintenanceBatchExpText = module.ActivationDate.ToShortDateString() + " - " + module.ExpiryDate.ToShortDateString();
                        break;

                    case ModulesEnum.InspectionBatch:
                        this.InspectionBatchOpened = module;
                        this.InspectionBatchExpText = module.ActivationDate.ToShortDateString() + " - " + module.ExpiryDate.ToShortDateString();
                        break;

                    case ModulesEnum.InventoryOptimiserBatch:
                        this.InvOptBatchOpened = module;
                        this.InvOptBatchExpText = module.ActivationDate.ToShortDateString() + " - " + module.ExpiryDate.ToShortDateString();
                        break;

                    case ModulesEnum.LifespanBatch:
                        this.LifespanBatchOpened = module;
                        this.LifespanBatchExpText = module.ActivationDate.ToShortDateString() + " - " + module.ExpiryDate.ToShortDateString();
                        break;

                    // Only reached when the list itself holds a CreateLicenses entry; in the .lic
                    // path, openLicenseButton_Click sets it separately from the container property
                    // afterwards.
                    case ModulesEnum.CreateLicenses:
                        this.CreateLicensesOpened = module;
                        this.CreateLicensesExpText = module.ActivationDate.ToShortDateString() + " - " + module.ExpiryDate.ToShortDateString();
                        break;
                }
            }

        }

        private void licFilePathBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            selectedLicenseFileChanged();
        }

        /// <summary>
        /// Sets the code labels and enables the open button based on the file extension and on
        /// whether a system info code or database ID has been entered. Any other extension disables
        /// opening.
        /// </summary>
        private void selectedLicenseFileChanged()
        {
            if (!string.IsNullOrWhiteSpace(licFilePathBox.Text))
            {
                FileInfo licenseFInfo = new FileInfo(licFilePathBox.Text);
                if (licenseFInfo.Extension == ".lic")
                {
                    // Change label text
                    lblCodeOpened.Content = RunningStandalone ? "Customer System Info:" : "User System Info:";
                    lblCodeOpening.Content = RunningStandalone ? "Customer System Info:" : "User System Info:";
                    // The button is enabled only when systemInfoTextBoxOpening holds text, because
                    // that text is needed to open the file.
                    openLicenseButton.IsEnabled = !string.IsNullOrWhiteSpace(systemInfoTextBoxOpening.Text);
                }
                else if(licenseFInfo.Extension == ".dbl")
                {
                    // Change label text
                    lblCodeOpened.Content = "Database ID:";
                    lblCodeOpening.Content = "Database ID:";
                    openLicenseButton.IsEnabled = !string.IsNullOrWhiteSpace(systemInfoTextBoxOpening.Text);
                }
                else
                {
                    openLicenseButton.IsEnabled = false;
                }
            }
            else
            {
                // Change label text
                lblCodeOpening.Content = RunningStandalone ? "Customer System Info:" : "User System Info:";
                // With no path, only the opening label is reset; lblCodeOpened keeps its last
                // text.
                openLicenseButton.IsEnabled = false;
            }
        }

        #endregion Import Existing Licenses

        /// <summary>
        /// RunningStandalone comes from the static isLM and does not raise change notifications, so
        /// a new DataContext is used as the moment to re-announce every property derived from it.
        /// </summary>
        private void control_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(RunningStandalone));
            OnPropertyChanged(nameof(SingleColumnWidth));
            OnPropertyChanged(nameof(ShowMaxUsers));
            OnPropertyChanged(nameof(SaveLicenseLabel));
            OnPropertyChanged(nameof(ShowInvOptAndBatchMaxUsersOpened));
            OnPropertyChanged(nameof(NameLabel));
            OnPropertyChanged(nameof(CodeLabel));
            OnPropertyChanged(nameof(CodeLabelOpened));
            OnPropertyChanged(nameof(ShowCitrixOpened));
        }

        /// <summary>
        /// With no manager the code is empty. The code is also placed into the challenge box that
        /// unlockButton_Click reads.
        /// </summary>
        private void requestUnlockButton_Click(object sender, RoutedEventArgs e)
        {
            string code = LimitedLicenseManager?.GetDegradedUnlockCode() ?? "";
            txtUnlockChallenge.Text = code;
            MessageBox.Show("Please request unlock from GARLARIX support quoting code - " + code, "Request unlock");
        }

        /// <summary>
        /// Passes the trimmed challenge and code, with a one-day TimeSpan, to AttemptUnlock; with
        /// no manager, clicking does nothing.
        /// </summary>
        private void unlockButton_Click(object sender, RoutedEventArgs e)
        {
            if (LimitedLicenseManager != null)
            {
                //Try and stamp and retry
                if (LimitedLicenseManager.AttemptUnlock(txtUnlockChallenge.Text.Trim(), txtUnlockCode.Text.Trim(), TimeSpan.FromDays(1)))
                {
                    MessageBox.Show("Successfully unlocked.", "License manager Unlock");
                    // A successful unlock rebuilds the manager and everything derived from it, so
                    // the statuses and CanCreate flags reflect the unlocked state.
                    SetupLimitedLicenseManager();
                    OnPropertyChanged(nameof(IsDegraded));
                    OnPropertyChanged(nameof(HasGrant));
                }
                else
                {
                    MessageBox.Show("Failed to unlock with supplied code.", "License manager Unlock");
                }
            }
        }

        private void exportLogButton_Click(object sender, RoutedEventArgs e)
        {
            ExportLog();
        }

        /// <summary>
        /// Writes the manager's log in encrypted form to the chosen file; cancelling the dialog
        /// writes nothing.
        /// </summary>
        internal void ExportLog()
        {
            SaveFileDialog dlg2 = new SaveFileDialog();
            dlg2.FileName = "Grant.txt";
            dlg2.Filter = "Grant Files (*.txt)|*.txt";
            dlg2.DefaultExt = ".txt";
            bool? result = dlg2.ShowDialog();
            if (result.Value)
            {
                string path2 = dlg2.FileName;
                limitedLicenseManager.WriteLogEncrypted(path2);
            }
        }

        /// <summary>
        /// Toggles between the revoke panel and the manual form, hiding the issuing buttons while
        /// revoking and changing the button caption to match.
        /// </summary>
        private void showRevokeButton_Click(object sender, RoutedEventArgs e)
        {
            if (ShowRevokeUserLicense)
            {
                ShowRevokeUserLicense = false;
                grid.Visibility = Visibility.Visible;
                saveLicenseButton.Visibility = Visibility.Visible;
                importModeToggle.Visibility = Visibility.Visible;
                refreshViewButton.Visibility = Visibility.Visible;
                beginOpenLicenseButton.Visibility = Visibility.Visible;

                showRevokeButton.Content = "Revoke license";
            }
            else
            {
                ShowRevokeUserLicense = true;

                grid.Visibility = Visibility.Collapsed;
                saveLicenseButton.Visibility = Visibility.Collapsed;
                importModeToggle.Visibility = Visibility.Collapsed;
                refreshViewButton.Visibility = Visibility.Collapsed;
                beginOpenLicenseButton.Visibility = Visibility.Collapsed;

                showRevokeButton.Content = "Cancel Revoke";
            }
        }


        /// <summary>
        /// Requires all three revoke fields. It then revokes by running the normal save path with
        /// SetRevokeUserLicense set, using the revoke code and name as the form's code and name.
        /// Afterwards it resets the form and returns to the manual view.
        /// </summary>
        private void revokeLicenseButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(RevokeSICode) || string.IsNullOrWhiteSpace(RevokeUsername) || string.IsNullOrWhiteSpace(RevokeReason))
            {
                MessageBox.Show("Please enter a valid SICode, name and reason.", "Revoke license");
                return;
            }

            // The flag must be set before SaveLicense, because CreateLicense, CanCreateLicense and
            // SaveLicense each branch on it.
            SetRevokeUserLicense = true;
            systemInfoTextBox.Text = RevokeSICode;
            LicenseContainer.Name = RevokeUsername;
            SaveLicense();
            // RefreshView runs while the flag is still set. It replaces the module licenses that
            // CreateLicense marked as revoked and expired, so the next manual license starts from
            // clean objects.
            RefreshView();
            SetRevokeUserLicense = false;

            RevokeReason = "";
            RevokeUsername = "";
            RevokeSICode = "";
            systemInfoTextBox.Text = string.Empty;
            LicenseContainer.Name = "";

            ShowRevokeUserLicense = false;
            openGrid.Visibility = Visibility.Collapsed;
            grid.Visibility = Visibility.Visible;
            importGrid.Visibility = Visibility.Collapsed;
            gridOpened.Visibility = Visibility.Collapsed;

            saveLicenseButton.Visibility = Visibility.Visible;
        }

        private void currentLicenseButton_Click(object sender, RoutedEventArgs e)
        {
            // Shows what the manager reports as the active license for the current system info
            // code.
            MessageBox.Show(limitedLicenseManager.GetActiveLicenseInfo(SICode), "License status");
        }
    }
}
