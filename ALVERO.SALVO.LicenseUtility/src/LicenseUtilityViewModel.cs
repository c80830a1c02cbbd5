using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Input;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Licensing.Models;
using ALVERO.SALVO.Utils;
using IdentitySettings = LANTENO.Utils.Identity.Properties.Settings;

namespace ALVERO.SALVO.LicenseUtility
{
    /// <summary>
    /// The licence utility's content: this machine's system info code and its installed licence,
    /// and the jobs on a machine licence and on a database concurrency licence: check, import and
    /// create. A machine licence passes only when it decrypts with this machine's code, parses,
    /// validates, holds a module in date and, where it asks for it, the licence server confirms it;
    /// a concurrency licence the same with the database ID. Creating a licence needs this machine's
    /// licence-issuing right and the issuing grant.
    /// </summary>
    public class LicenseUtilityViewModel : INotifyPropertyChanged
    {
        #region Constructors

        public LicenseUtilityViewModel()
        {
            // New module licences start revoked (left out) until chosen.
            NewLicenses = new ObservableCollection<ClientLicense>(Modules.Select(m => new ClientLicense(m)));
        }
        #endregion

        #region Fields
        /// <summary>
        /// The modules a licence can hold, in the order the views show them.
        /// </summary>
        public static readonly ModulesEnum[] Modules =
        {
            ModulesEnum.Inspection, ModulesEnum.Maintenance, ModulesEnum.Project, ModulesEnum.Lifespan,
            ModulesEnum.InventoryOptimiser, ModulesEnum.Schedule, ModulesEnum.StAMP,
            ModulesEnum.InspectionBatch, ModulesEnum.MaintenanceBatch, ModulesEnum.ProjectBatch,
            ModulesEnum.LifespanBatch, ModulesEnum.InventoryOptimiserBatch,
        };

        protected DelegateCommand<object> refreshViewCommand;
        protected DelegateCommand<object> checkLicenseCommand;
        protected DelegateCommand<string> importLicenseCommand;
        protected DelegateCommand<object> checkDBLicenseCommand;
        protected DelegateCommand<string> importDBLicenseCommand;
        protected DelegateCommand<object> createLicenseCommand;

        string systemInfo;
        string currentLicenseInfo;
        bool canCreateLicenses;
        string statusMessage;
        string debugInfo;
        bool showDebug;
        string licenseText;
        string databaseId;
        string dbLicenseText;
        DBConcurrentLicenseContainer dbLicense;
        string newLicenseName;
        string newLicenseCode;
        bool newLicenseIsDBConcurrency;
        string createdLicenseText;
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void Set<T>(ref T field, T value, string propertyName)
        {
            if (!EqualityComparer<T>.Default.Equals(field, value))
            {
                field = value;
                OnPropertyChanged(propertyName);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// This machine's system info code (hardware fingerprint), read by RefreshView.
        /// </summary>
        public string SystemInfo { get => systemInfo; private set => Set(ref systemInfo, value, nameof(SystemInfo)); }

        /// <summary>
        /// What the licence installed on this machine holds, or why it is refused.
        /// </summary>
        public string CurrentLicenseInfo { get => currentLicenseInfo; private set => Set(ref currentLicenseInfo, value, nameof(CurrentLicenseInfo)); }

        /// <summary>
        /// Whether this machine holds the licence-issuing right.
        /// </summary>
        public bool CanCreateLicenses { get => canCreateLicenses; private set => Set(ref canCreateLicenses, value, nameof(CanCreateLicenses)); }

        /// <summary>
        /// The outcome of the last job.
        /// </summary>
        public string StatusMessage { get => statusMessage; set => Set(ref statusMessage, value, nameof(StatusMessage)); }

        public string DebugInfo { get => debugInfo; set => Set(ref debugInfo, value, nameof(DebugInfo)); }

        public bool ShowDebug { get => showDebug; set => Set(ref showDebug, value, nameof(ShowDebug)); }

        /// <summary>
        /// The encrypted machine licence to check or import.
        /// </summary>
        public string LicenseText { get => licenseText; set => Set(ref licenseText, value, nameof(LicenseText)); }

        /// <summary>
        /// The ID of the database the concurrency licence is for; the licence is encrypted with it.
        /// </summary>
        public string DatabaseId { get => databaseId; set => Set(ref databaseId, value, nameof(DatabaseId)); }

        /// <summary>
        /// The encrypted concurrency licence to check or import.
        /// </summary>
        public string DBLicenseText { get => dbLicenseText; set => Set(ref dbLicenseText, value, nameof(DBLicenseText)); }

        /// <summary>
        /// The last concurrency licence that passed the check, or null.
        /// </summary>
        public DBConcurrentLicenseContainer DBLicense { get => dbLicense; private set => Set(ref dbLicense, value, nameof(DBLicense)); }

        public string NewLicenseName { get => newLicenseName; set => Set(ref newLicenseName, value, nameof(NewLicenseName)); }

        /// <summary>
        /// The system info code of the machine, or the ID of the database, the new licence is for.
        /// </summary>
        public string NewLicenseCode { get => newLicenseCode; set => Set(ref newLicenseCode, value, nameof(NewLicenseCode)); }

        public bool NewLicenseIsDBConcurrency { get => newLicenseIsDBConcurrency; set => Set(ref newLicenseIsDBConcurrency, value, nameof(NewLicenseIsDBConcurrency)); }

        /// <summary>
        /// One licence per module; those not revoked go into the new licence.
        /// </summary>
        public ObservableCollection<ClientLicense> NewLicenses { get; }

        /// <summary>
        /// The encrypted new licence, set only when creating it passed every check.
        /// </summary>
        public string CreatedLicenseText { get => createdLicenseText; private set => Set(ref createdLicenseText, value, nameof(CreatedLicenseText)); }
        #endregion

        #region ICommand Members

        public ICommand RefreshViewCommand => refreshViewCommand ?? (refreshViewCommand = new DelegateCommand<object>(p => RefreshView()));

        public ICommand CheckLicenseCommand => checkLicenseCommand ?? (checkLicenseCommand = new DelegateCommand<object>(p => CheckLicense()));

        /// <summary>
        /// The parameter is the licence file; without one, LicenseText is imported.
        /// </summary>
        public ICommand ImportLicenseCommand => importLicenseCommand ?? (importLicenseCommand = new DelegateCommand<string>(p => ImportLicense(p)));

        public ICommand CheckDBLicenseCommand => checkDBLicenseCommand ?? (checkDBLicenseCommand = new DelegateCommand<object>(p => ImportDBLicense(null)));

        /// <summary>
        /// The parameter is the concurrency licence file; without one, DBLicenseText is taken.
        /// </summary>
        public ICommand ImportDBLicenseCommand => importDBLicenseCommand ?? (importDBLicenseCommand = new DelegateCommand<string>(p => ImportDBLicense(p)));

        public ICommand CreateLicenseCommand => createLicenseCommand ?? (createLicenseCommand = new DelegateCommand<object>(p => CreateLicense()));
        #endregion

        #region Jobs
        /// <summary>
        /// Reads this machine's system info code again, then checks the installed licence and
        /// the licence-issuing right against it.
        /// </summary>
        public void RefreshView()
        {
            SystemInfo = HardwareInfo.GetHardwareFingerprint();

            // The installed licence is read where the licence provider reads it.
            string installed = RegistryUtilities.ReadFromRegistry(IdentitySettings.Default.LicenseKey, IdentitySettings.Default.LicenseKeyValueName, false);
            if (string.IsNullOrWhiteSpace(installed))
                CurrentLicenseInfo = "No licence is installed on this machine.";
            else if (CheckLicense(installed, out MachineLicenseContainer mlc, out string reason))
                CurrentLicenseInfo = Describe(mlc);
            else
                CurrentLicenseInfo = "The installed licence is refused: " + reason;

            CanCreateLicenses = CreateLicensesLimitedL.IsLicensed();
        }

        /// <summary>
        /// Checks LicenseText against this machine.
        /// </summary>
        public bool CheckLicense()
        {
            bool valid = CheckLicense(LicenseText, out MachineLicenseContainer mlc, out string reason);
            StatusMessage = valid ? "The licence is valid for this machine.\r\n" + Describe(mlc) : "Licence refused: " + reason;
            return valid;
        }

        /// <summary>
        /// Reads the licence file (or takes LicenseText without one) and, only when it passes the
        /// check, installs it in the registry where the licence provider reads it.
        /// </summary>
        public bool ImportLicense(string fileFullPath)
        {
            StringBuilder logger = new StringBuilder();
            bool imported = false;
            try
            {
                if (!string.IsNullOrEmpty(fileFullPath))
                {
                    logger.AppendLine("01: Reading file '" + fileFullPath + "'");
                    LicenseText = File.ReadAllText(fileFullPath);
                }

                logger.AppendLine("02: Checking licence");
                if (CheckLicense(LicenseText, out MachineLicenseContainer mlc, out string reason))
                {
                    RegistryUtilities.WriteToRegistry(IdentitySettings.Default.LicenseKey, IdentitySettings.Default.LicenseKeyValueName, LicenseText.Trim(), ref logger, false);
                    imported = true;
                    StatusMessage = "Licence imported.\r\n" + Describe(mlc);
                }
                else
                {
                    logger.AppendLine("x01: Licence refused");
                    StatusMessage = "Licence not imported: " + reason;
                }
            }
            catch (Exception x)
            {
                logger.AppendLine("x02: " + x);
                StatusMessage = "Licence not imported - " + x.Message;
            }
            finally
            {
                DebugInfo = logger.ToString();
            }

            if (imported)
                RefreshView();
            return imported;
        }

        /// <summary>
        /// Reads the concurrency licence file (or takes DBLicenseText without one) and checks it
        /// against DatabaseId; DBLicense is the licence when it passes, else null.
        /// </summary>
        public bool ImportDBLicense(string fileFullPath)
        {
            DBConcurrentLicenseContainer dblc = null;
            string reason;
            try
            {
                if (!string.IsNullOrEmpty(fileFullPath))
                    DBLicenseText = File.ReadAllText(fileFullPath);
                CheckDBLicense(DBLicenseText, DatabaseId, out dblc, out reason);
            }
            catch (Exception x)
            {
                reason = x.Message;
            }

            DBLicense = dblc;
            StatusMessage = dblc != null ? "The concurrency licence is valid for this database.\r\n" + Describe(dblc.Name, false, dblc.Licenses) : "Concurrency licence refused: " + reason;
            return dblc != null;
        }

        /// <summary>
        /// Makes the new licence for NewLicenseCode from the chosen module licences, only when
        /// this machine holds the licence-issuing right and the issuing grant allows it; the issue
        /// is recorded in the grant's log before the encrypted licence is given.
        /// </summary>
        public bool CreateLicense()
        {
            CreatedLicenseText = null;
            string reason;
            bool created = false;
            try
            {
                if (!CreateLicensesLimitedL.IsLicensed())
                    reason = "This machine is not licensed to create licences.";
                else if (string.IsNullOrWhiteSpace(NewLicenseCode))
                    reason = NewLicenseIsDBConcurrency ? "A database ID is required." : "A system info code is required.";
                else
                    created = CreateLicense(NewLicenseCode.Trim(), out reason);
            }
            catch (Exception x)
            {
                reason = x.Message;
            }

            StatusMessage = created ? "Licence created." : "Licence not created: " + reason;
            return created;
        }

        private bool CreateLicense(string code, out string reason)
        {
            var manager = new LimitedLicenseManager();

            // Only modules the issuing grant holds are licensed.
            var licenses = NewLicenses.Where(l => !l.Revoked && manager.LimitedLicenseState.HasModule(l.Module)).ToList();
            if (licenses.Count == 0)
            {
                reason = "No chosen module is held by the issuing grant.";
                return false;
            }

            ILicenseContainer container;
            bool ok;
            if (NewLicenseIsDBConcurrency)
            {
                var dblc = new DBConcurrentLicenseContainer { Name = NewLicenseName, InternalCreated = true };
                licenses.ForEach(dblc.Licenses.Add);
                dblc.Validate();
                ok = manager.CanCreateDBConcurrencyLicense(dblc, out reason) && manager.RecordCreateDBLicense(code, dblc);
                container = dblc;
            }
            else
            {
                var mlc = new MachineLicenseContainer { Name = NewLicenseName, InternalCreated = true };
                licenses.ForEach(mlc.Licenses.Add);
                mlc.Validate();
                ok = manager.CanCreateUserLicense(code, mlc, out reason) && manager.RecordCreateUserLicense(code, mlc);
                container = mlc;
            }

            if (!ok)
            {
                if (string.IsNullOrEmpty(reason))
                    reason = "The issue could not be recorded.";
                return false;
            }
            CreatedLicenseText = CryptoUtilities.Encrypt(container.ToXMLString(), code);
            return true;
        }
        #endregion

        #region Checks
        /// <summary>
        /// A machine licence passes when it decrypts with this machine's system info code, parses,
        /// validates, holds a module licence (or the issuing right) that is not revoked and is in
        /// date today, and, where it asks for the online check, the licence server confirms it.
        /// </summary>
        public static bool CheckLicense(string licenseText, out MachineLicenseContainer mlc, out string reason)
        {
            mlc = null;
            if (string.IsNullOrWhiteSpace(licenseText))
            {
                reason = "No licence given.";
                return false;
            }

            string text = licenseText.Trim();
            MachineLicenseContainer container;
            try
            {
                string xml = CryptoUtilities.Decrypt(text, LicenseUtilities.SystemInfo);
                if (string.IsNullOrEmpty(xml))
                {
                    reason = "The licence was not made for this machine.";
                    return false;
                }
                container = MachineLicenseContainer.FromXML(xml);
                container.Validate();
            }
            catch (Exception ex)
            {
                reason = "The licence is not valid - " + ex.Message;
                return false;
            }

            if (container.InternetCheckRequired && !LicenseUtilities.RemoteValidateLicense(container.PublicKey, text))
            {
                reason = "The licence server did not confirm the licence.";
                return false;
            }

            if (!container.Licenses.Concat(new[] { container.CreateLicensesLicense }).Any(InDate))
            {
                reason = "The licence holds no module in date.";
                return false;
            }

            mlc = container;
            reason = "";
            return true;
        }

        /// <summary>
        /// A concurrency licence passes when it decrypts with the database ID, parses, validates
        /// and holds a module licence that is not revoked and is in date today.
        /// </summary>
        public static bool CheckDBLicense(string licenseText, string databaseId, out DBConcurrentLicenseContainer dblc, out string reason)
        {
            dblc = null;
            if (string.IsNullOrWhiteSpace(databaseId))
            {
                reason = "A database ID is required.";
                return false;
            }
            if (string.IsNullOrWhiteSpace(licenseText))
            {
                reason = "No concurrency licence given.";
                return false;
            }

            DBConcurrentLicenseContainer container;
            try
            {
                string xml = CryptoUtilities.Decrypt(licenseText.Trim(), databaseId.Trim());
                if (string.IsNullOrEmpty(xml))
                {
                    reason = "The concurrency licence is not valid for this database.";
                    return false;
                }
                container = DBConcurrentLicenseContainer.FromXML(xml);
                container.Validate();
            }
            catch (Exception ex)
            {
                reason = "The concurrency licence is not valid for this database - " + ex.Message;
                return false;
            }

            if (!container.Licenses.Any(InDate))
            {
                reason = "The concurrency licence holds no module in date.";
                return false;
            }

            dblc = container;
            reason = "";
            return true;
        }

        /// <summary>
        /// Not revoked and in date now, as the licence provider counts it.
        /// </summary>
        public static bool InDate(ClientLicense license)
        {
            DateTime now = DateTime.Now;
            return license != null && !license.Revoked && license.ActivationDate <= now && now <= license.ExpiryDate;
        }

        private static string Describe(MachineLicenseContainer mlc)
        {
            return Describe(mlc.Name, mlc.IsDemoLicense, mlc.Licenses.Concat(new[] { mlc.CreateLicensesLicense }).Where(l => l != null));
        }

        private static string Describe(string name, bool demo, IEnumerable<ClientLicense> licenses)
        {
            StringBuilder sb = new StringBuilder("Licensed to " + name + (demo ? " (demo)" : ""));
            foreach (var lic in licenses)
            {
                sb.Append("\r\n" + lic.Module.GetEnumDescription() + " (" + lic.ActivationDate.ToShortDateString() + "-" + lic.ExpiryDate.ToShortDateString() + ")");
                if (lic.MaxConcurrentUsers > 1)
                    sb.Append(" " + lic.MaxConcurrentUsers + " users");
                if (!InDate(lic))
                    sb.Append(lic.Revoked ? " revoked" : " not in date");
            }
            return sb.ToString();
        }
        #endregion
    }
}
