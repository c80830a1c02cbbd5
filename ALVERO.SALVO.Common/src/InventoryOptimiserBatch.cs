/*
 * Holds the settings, status, authorship, approval details and decision membership of an inventory
 * optimiser batch as an XPO-persisted organisational object, and moves that state through two
 * serialisation paths. Setters route through the overridden OnPropertyChanged, which sets
 * HasChanged for persistent notifications, and OnSaving clears it; once the Decisions collection
 * is subscribed, adding or removing decisions sets it too. Several setters cascade: DecisionType
 * runs UpdateOptions, choosing Continuous monitoring forces the reorder settings, and the three
 * stock-policy inputs refresh the derived StockPolicyType and StockPolicyString when not loading.
 * ReadXml and WriteXml exchange values by key, storing library decisions as paths, while
 * WriteObjectData and ReadObjectData exchange values by position, storing decisions as GUIDs, so
 * each reader must follow its writer's order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using LANTENO.Utils.ChartBase;
using DevExpress.Xpo;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Licensing.Models;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Stores a batch of Optimiser assets that are to be optimised
    /// </summary>
    [Serializable]
    [LicenseProvider(typeof(MachineLicenseProvider))]
    public class InventoryOptimiserBatch : OrganisationalObject, IBatch, IValidation, ICloneable, ILicence, IXmlSerializable, ISerializable
    {
        #region private Variables

        private string batchName;
        private string batchDescription;
        /// <summary>
        /// Cached list of selectable decision types. AvailableDecisionTypes fills it on first read,
        /// and ModuleTypeInt replaces it each time it is set, so it is null only until one of those
        /// happens.
        /// </summary>
        private ObservableCollection<KeyValuePair<DecisionTypeEnum, string>> availableDecisionTypes;
        /// <summary>
        /// Raw decision type number as persisted. DecisionType checks it against DecisionTypeEnum
        /// and the available list before using it, so an out-of-range number stored here is
        /// tolerated rather than failing a cast.
        /// </summary>
        private int decisionTypeInt;
        /// <summary>
        /// Starts at the inventory optimiser module so a new batch reports that module before
        /// anything is loaded; kept as an int so an unknown number read back falls back in
        /// ModuleType instead of becoming an undefined enum value.
        /// </summary>
        private int moduleTypeInt = (int)ModuleTypeEnum.InventoryOptimiser;
        private int moduleSubTypeInt;
        /// <summary>
        /// Starts at 1 and is carried as a single byte in the binary format; WriteXml widens it to
        /// an int before writing.
        /// </summary>
        private byte demandType = 1;
        /// <summary>
        /// Holds the enum's default value only until construction, because every constructor shown
        /// assigns Playpen through BatchStatus.
        /// </summary>
        private DecisionStatusEnum batchStatus = new DecisionStatusEnum();
        /// <summary>
        /// Only consulted while BatchStatus is Custom; for every other status
        /// SelectedUserDefinedStatus returns the status enum's own number and ignores this field.
        /// </summary>
        private int? selectedUserDefinedStatus = null;
        private bool sparesOptionEnabled = true;
        private bool stockOptionEnabled = true;

        /// <summary>
        /// Filled by ReadXml with the exported status name; marked non-persistent, so it lives only
        /// as long as this in-memory object.
        /// </summary>
        [NonPersistent]
        public string tempImportSelectedUserDefinedStatusName = null;
        [NonPersistent]
        public string tempImportSelectedUserDefinedStatusDescription = null;

        /// <summary>
        /// A single instance reused by the AvailableStatusList getter, which clears and refills it
        /// on every read, so a bound control keeps pointing at the same collection.
        /// </summary>
        private ObservableCollection<DecisionStatusEnum> availableStatusList = new ObservableCollection<DecisionStatusEnum>();

        /// <summary>
        /// Backing store for the audit association; created on first access of AuditHistory, which
        /// also subscribes to its changes at that moment.
        /// </summary>
        private XPCollection<DecisionAudit> auditHistory;

        private DecisionStatusDefaults statusDefaults;

        /// <summary>
        /// Skipped by binary serialisation, so a batch rebuilt by the deserialisation constructor
        /// or by Clone starts with no license object until one is assigned.
        /// </summary>
        [NonSerialized]
        private ClientLicense license;

        private string decisionAuthorID;
        private string decisionAuthorFirstName;
        private string decisionAuthorLastName;
        private string decisionAuthorRole;
        private string decisionAuthorOrganisation;
        private XPCollection<Person> studyParticipants;

        private string defaultCurrencySymbol;
        private int defaultAssetDowntimeUnit;
        private bool defaultCostsChangeWithDowntime;
        private DowntimeRates defaultDowntimeRatesPlanned;
        private DowntimeRates defaultDowntimeRatesUnplanned;
        private double defaultCustomTimeUnitsPerYear;
        private string defaultCustomTimeUnitName;
        private InventoryOptimiserMonitoringPolicyEnum monitoringPolicy;
        private int monitorInterval;
        private InventoryOptimiserReorderPolicyEnum reorderPolicy;
        private InventoryOptimiserReorderQuantityEnum reorderQuantityType;
        private bool backOrderingPermitted;
        private double? targetServiceLevelPercent;
        private bool serviceLevelRequired;
        private int simulationCyclesPerStrategy;
        private int simulationSeed;
        private InventoryOptimiserSimulationSeedEnum simulationSeedType;
        private int impactOfDelayTypeInt;
        private int impactOfDelayUnitCount;
        private bool customImpactInUse;
        private string defaultCustomImpactTracking;
        private string defaultCustomImpactUnits;

        private DateTime? lastReviewedDate;
        private DateTime? nextReviewDate;
        private string approvedByID;
        private string approvedByFirstName;
        private string approvedByLastName;
        private string approvedByOrganisation;
        private string approvedByRole;
        private DateTime? approvalDate;

        /// <summary>
        /// Backing store for the Decisions association, fetched from the session on first access of
        /// the property.
        /// </summary>
        private XPCollection<DecisionVersion> decisions;

        private int sensitivityTypeInt;

        private BatchDecisionSpecificOptions decisionOptions;
        private double planningHorizon;
        private string note;

        /// <summary>
        /// Defaults to showing units; not persisted and not part of either serialisation format, so
        /// every loaded or cloned batch starts with it on.
        /// </summary>
        private bool showUnits = true;
        private string tempSelectedScenarioName = string.Empty;

        #endregion

        #region Public Methods

        /// <summary>
        /// No args constructor has to be basic for serialisation
        /// </summary>
        public InventoryOptimiserBatch() : base()
        {
            // The license check runs before any state is set, so if it throws, construction stops
            // and no batch is produced.
            CheckLicense();
            // Setting BatchStatus raises persistent notifications, which mark HasChanged; clearing
            // the flag straight afterwards makes a freshly built batch look unmodified. The other
            // constructors repeat this pair for the same reason.
            BatchStatus = DecisionStatusEnum.Playpen;
            HasChanged = false;
        }

        #endregion

        /// <summary>
        /// Constructor sets up batch when in XPO session
        /// </summary>
        /// <param name="session"></param>
        public InventoryOptimiserBatch(Session session)
            : base(session)
        {
            BatchStatus = DecisionStatusEnum.Playpen;
            HasChanged = false;
            // Subscribing here means adding or removing decisions later sets HasChanged. The
            // deserialisation constructor chains to this one, so the decisions it adds while
            // reading also mark the batch as changed.
            Decisions.CollectionChanged += new XPCollectionChangedEventHandler(decisions_CollectionChanged);
        }

        /// <summary>
        /// Constructor called after retrieving an inventory optimiser batch from the database
        /// </summary>
        /// <param name="uow"></param>
        public InventoryOptimiserBatch(UnitOfWork uow, bool initialise)
            : base(uow, initialise)
        {
            // Records whether the caller asked for initialisation; unlike the parameterless
            // constructor, this path runs no license check.
            IsLoaded = initialise;
            BatchStatus = DecisionStatusEnum.Playpen;
            HasChanged = false;
        }

        /// <summary>
        /// User Defined Name of Batch
        /// </summary>
        public string BatchName
        {
            get { return batchName; }
            set
            {
                if (value != batchName)
                {
                    batchName = value;
                    OnPropertyChanged("BatchName");
                }
            }
        }

        /// <summary>
        /// Description of Batch
        /// </summary>
        public string BatchDescription
        {
            get { return batchDescription; }
            set
            {
                if (value != batchDescription)
                {
                    batchDescription = value;
                    OnPropertyChanged("BatchDescription");
                }
            }
        }

        /// <summary>
        /// Gets the avaliable decision types that the user can choose from
        /// </summary>
        /// <param name="module"></param>
        /// <returns></returns>
        public static ObservableCollection<KeyValuePair<DecisionTypeEnum, string>> GetAvailableDecisionTypes(ModuleTypeEnum module)
        {
            // Builds a new collection on each call, so callers can edit their copy without
            // touching any other list. Six entries are added in the fixed order below, each
            // pairing a decision type with the translation of its enum description; the first
            // entry, how many spares, is the one DecisionType falls back to when the current type
            // is not listed.
            var availableDecisionTypes = new ObservableCollection<KeyValuePair<DecisionTypeEnum, string>>();
            var TypesToGet = new List<DecisionTypeEnum>();

            TypesToGet.Add(DecisionTypeEnum.Inv_InventoryOptimiser_HowManySpares);
            TypesToGet.Add(DecisionTypeEnum.Inv_InventoryOptimiser_HowManyStock);
            TypesToGet.Add(DecisionTypeEnum.Inv_InventoryOptimiser_MinMaxStock);
            TypesToGet.Add(DecisionTypeEnum.Inv_InventoryOptimiser_PoolOrDedicate);
            TypesToGet.Add(DecisionTypeEnum.Inv_InventoryOptimiser_UnitsOrKits);
            TypesToGet.Add(DecisionTypeEnum.Inv_InventoryOptimiser_Vendors);

            foreach (DecisionTypeEnum decisionType in TypesToGet)
            {
                availableDecisionTypes.Add(new KeyValuePair<DecisionTypeEnum, string>(decisionType, TranslationManager.GetTranslation(decisionType.GetDescription())));
            }

            return availableDecisionTypes;
        }

        /// <summary>
        /// Holds a list of the decision types available from the module
        /// This gets populated when the module type int is set.
        /// </summary>
        [NonPersistent]
        public ObservableCollection<KeyValuePair<DecisionTypeEnum, string>> AvailableDecisionTypes
        {
            get
            {
                // Update the AvailableDecisionTypes if needed.
                if (availableDecisionTypes == null)
                {
                    // Filled lazily on first read from the current module; after that the list
                    // only changes through the private setter, which ModuleTypeInt uses.
                    availableDecisionTypes = GetAvailableDecisionTypes(this.ModuleType);
                }
                return availableDecisionTypes;
            }
            private set
            {
                availableDecisionTypes = value;
                // Raised as a non-persistent notification, so refreshing the list of choices does
                // not mark the batch as changed.
                OnPropertyChanged("AvailableDecisionTypes", true, false, false);
            }
        }

        /// <summary>
        /// The Decision Type
        /// </summary>
        public DecisionTypeEnum DecisionType
        {
            get
            {
                // Default the decision type to "How many spares" if something went really wrong.
                var currentDT = DecisionTypeEnum.Inv_InventoryOptimiser_HowManySpares;
                // Two-stage fallback: a number that is not a defined enum value becomes how many
                // spares, and a defined value missing from AvailableDecisionTypes becomes the
                // first listed key. Example: a DecisionTypeInt outside the enum yields how many
                // spares, which is in the six-entry list and so is returned as is. With an empty
                // list, FirstOrDefault would give the enum's default key.
                if (Enum.IsDefined(typeof(DecisionTypeEnum), this.DecisionTypeInt))
                {
                    currentDT = (DecisionTypeEnum)this.DecisionTypeInt;
                }

                // Check if the decision type is in the available decision types for the module
                if (!AvailableDecisionTypes.Any(kvp => kvp.Key == currentDT))
                {
                    // The decision types should always be set from the front end picker, so no warning required for an invalid decision type.
                    currentDT = AvailableDecisionTypes.FirstOrDefault().Key;
                }

                return currentDT;
            }
            set
            {
                // The number is stored before UpdateOptions runs because UpdateOptions reads
                // DecisionType, which is derived from this number; reversing the two steps would
                // align the sub-type and option flags with the previous decision type.
                DecisionTypeInt = (int)value;
                UpdateOptions();
                OnPropertyChanged("DecisionTypeInt");
                OnPropertyChanged("DecisionType");
            }
        }

        /// <summary>
        /// Sets the raw number without running UpdateOptions, so the sub-type and option flags stay
        /// as they are; both readers restore the decision type through this property for exactly
        /// that reason.
        /// </summary>
        public int DecisionTypeInt
        {
            get { return this.decisionTypeInt; }
            set 
            {
                this.decisionTypeInt = value;

                OnPropertyChanged("DecisionTypeInt");
                this.OnPropertyChanged("DecisionType");
            }
        }

        public int ModuleTypeInt
        {
            get { return this.moduleTypeInt; }
            set
            {
                // The number must be stored first because ModuleType, read on the next line, is
                // derived from it. Each assignment replaces the available decision types and, when
                // options exist, resets their decision type to the first listed entry.
                this.moduleTypeInt = value;
                // Keep the decision types in sync with the module
                AvailableDecisionTypes = Decision.GetAvailableDecisionTypes(this.ModuleType);

                if (this.DecisionOptions != null)
                {
                    DecisionOptions.DecisionType = AvailableDecisionTypes.FirstOrDefault().Key;
                }

                OnPropertyChanged("ModuleTypeInt");
                OnPropertyChanged("ModuleType");
            }
        }

        /// <summary>
        /// The Module Type
        /// </summary>
        public ModuleTypeEnum ModuleType
        {
            get
            {
                // Unknown numbers read back from storage map to the inventory optimiser module
                // rather than producing an undefined enum value.
                if (Enum.IsDefined(typeof(ModuleTypeEnum), this.ModuleTypeInt))
                    return (ModuleTypeEnum)this.ModuleTypeInt;
                else
                    return ModuleTypeEnum.InventoryOptimiser;
            }
            set
            {
                this.ModuleTypeInt = (int)value;
            }
        }

        public ModuleSubTypeEnum ModuleSubType
        {
            get
            {
                // Any number outside ModuleSubTypeEnum reads as Spares.
                if (Enum.IsDefined(typeof(ModuleSubTypeEnum), this.moduleSubTypeInt))
                    return (ModuleSubTypeEnum)this.moduleSubTypeInt;
                else
                    return ModuleSubTypeEnum.Spares;
            }
            set
            {
                this.moduleSubTypeInt = (int)value;
                OnPropertyChanged("ModuleSubType");
            }
        }

        /// <summary>
        /// Plain byte with no range check here; both writers persist it and both readers restore
        /// it.
        /// </summary>
        public byte DemandType
        {
            get
            {
                return this.demandType;
            }
            set
            {
                this.demandType = value;
                OnPropertyChanged("DemandType");
            }
        }

        /// <summary>
        /// Starts true, as does StockOptionEnabled; UpdateOptions sets both to false whenever the
        /// decision type is changed through DecisionType, and both readers restore the stored flags
        /// directly.
        /// </summary>
        public bool SparesOptionEnabled
        {
            get
            {
                return this.sparesOptionEnabled;
            }
            set
            {
                this.sparesOptionEnabled = value;
                OnPropertyChanged("SparesOptionEnabled");
            }
        }

        public bool StockOptionEnabled
        {
            get
            {
                return this.stockOptionEnabled;
            }
            set
            {
                this.stockOptionEnabled = value;
                OnPropertyChanged("StockOptionEnabled");
            }
        }

        /// <summary>
        /// Provides the correct name for the optimsiation batch depending on the module
        /// </summary>
        public override string DisplayName
        {
            get
            {
                // The display name and BatchName are one value, so renaming through either
                // property raises the BatchName notification when the text actually changes.
                return BatchName;
            }
            set
            {
                BatchName = value;
            }
        }

        public bool IsSpares
        {
            get
            {
                // Compares the raw stored sub-type number against Spares; ValidateDefaults uses it
                // to decide whether the monitor interval rule applies.
                return this.moduleSubTypeInt == (int)ModuleSubTypeEnum.Spares;
            }
        }

        public DecisionStatusEnum BatchStatus
        {
            get
            {
                return batchStatus;
            }
            set
            {
                // Notifies the derived status name and description so bound labels refresh; these
                // are persistent notifications, so any status assignment marks HasChanged.
                batchStatus = value;
                OnPropertyChanged("BatchStatusName");
                OnPropertyChanged("BatchStatusDescription");
            }
        }

        public int? SelectedUserDefinedStatus
        {
            get
            {
                // For built-in statuses the enum's own number doubles as the ID looked up in
                // StatusDefaults; only Custom uses the stored field, which may be null. Example:
                // with BatchStatus Playpen this returns the Playpen number whatever the field
                // holds, so setting this property only changes the result while the status is
                // Custom.
                if (this.BatchStatus != DecisionStatusEnum.Custom)
                {
                    return (int)this.BatchStatus;
                }
                else
                {
                    return selectedUserDefinedStatus;
                }
            }
            set
            {
                selectedUserDefinedStatus = value;
                OnPropertyChanged("SelectedUserDefinedStatus");
                OnPropertyChanged("BatchStatusName");
                OnPropertyChanged("BatchStatusDescription");
            }
        }

        public UserDefinedStatus BatchStatusObj
        {
            get
            {
                // Matches by ID against every status in StatusDefaults and returns null when
                // nothing matches, including when SelectedUserDefinedStatus is null.
                return this.StatusDefaults.AllDecisionStatuses.FirstOrDefault(u => u.ID == SelectedUserDefinedStatus);
            }
        }

        public string BatchStatusName
        {
            get
            {
                // Gives an empty string when there is no ID, but null when an ID is present and no
                // status in StatusDefaults carries it, because the null-conditional access yields
                // null. WriteXml exports this name, and ReadXml keeps the imported one in a
                // temporary field.
                if (this.SelectedUserDefinedStatus.HasValue)
                {
                    return this.StatusDefaults.AllDecisionStatuses.FirstOrDefault(u => u.ID == SelectedUserDefinedStatus)?.Name;
                }

                return string.Empty;
            }
        }

        public string BatchStatusDescription
        {
            get
            {
                if (this.SelectedUserDefinedStatus.HasValue)
                {
                    // Same lookup and same empty-versus-null outcomes as BatchStatusName,
                    // returning the description instead of the name.
                    return this.StatusDefaults.AllDecisionStatuses.FirstOrDefault(u => u.ID == SelectedUserDefinedStatus)?.Description;
                }

                return string.Empty;
            }
        }

        [Association(typeof(DecisionAudit))]
        public XPCollection<DecisionAudit> AuditHistory
        {
            get
            {
                // Fetched once from the association; the subscription made here is what lets
                // StatusChangesDisplay announce a refresh whenever audit entries are added or
                // removed.
                if (auditHistory == null)
                {
                    auditHistory = GetCollection<DecisionAudit>("AuditHistory");
                    auditHistory.CollectionChanged += new XPCollectionChangedEventHandler(AuditHistory_CollectionChanged);
                }

                return auditHistory;
            }
        }

        /// <summary>
        /// Fake history data for the UI return all the changes of the AuditHistory, but add a fake entry at the beginning if there would
        /// otherwise not be one to show the user the decision was "Created".
        /// 
        /// This will lead to a duplicate entry on the first save, once the decision has been created.
        /// </summary>
        [NonPersistent]
        public ObservableCollection<DecisionAudit> StatusChangesDisplay
        {
            get
            {
                // A new collection is built on every read, so callers never receive the audit list
                // itself. The placeholder Created entry has no session, uses the Playpen label and
                // the date part of CreatedDate, which must have a value here, and is flagged as a
                // default entry; the check looks for a saved status entry already carrying that
                // flag.
                var collection = new ObservableCollection<DecisionAudit>();

                // If we dont already have a Decision created Audit entry at the start, add one.
                // This is a "fake" entry, it is not saved to the database.
                // Once the Audit entry has been saved to the database changing the statuses etc. it will appear in this list anyway.
                // If we are creating a new decision, it will not be saved until the user types in the name, therefore we will have this
                // as an entry @ the beginning of the collection.
                // (Fake entry means on first "Save" the creation date will appear twice)
                if (!this.AuditHistory.Any(e => e.AuditType == AuditFieldEnum.DecisionStatus && e.IsDefaultEntry))
                {
                    collection.Add(new DecisionAudit(null, AuditFieldEnum.DecisionStatus, string.Empty, DefaultManager.DecisionStatusDefaults.PlaypenLabel, string.Empty, string.Empty, TranslationManager.GetTranslation("General.DecisionHeader.KeyDates.Created"), CreatedDate.Value.Date, true));
                }

                // Add the actual entries from the audit history
                foreach (var audit in AuditHistory.Where(e => e.AuditType == AuditFieldEnum.DecisionStatus))
                {
                    // Only DecisionStatus audits are listed, in audit-history order and after any
                    // placeholder; every other audit kind is left out of the display.
                    collection.Add(audit);
                }

                return collection;
            }
        }

        private void AuditHistory_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            // The display list has no backing field and is rebuilt from AuditHistory on each read,
            // so any change to the history must be announced here for bindings to re-read it.
            OnPropertyChanged("StatusChangesDisplay");
        }

        public DecisionStatusDefaults StatusDefaults
        {
            get
            {
                // Created once from this object's session and reused; the status name, description
                // and object lookups above all go through this instance.
                if (statusDefaults == null)
                {
                    statusDefaults = new DecisionStatusDefaults(Session);
                }

                return statusDefaults;
            }
        }

        /// <summary>
        /// Non-persistent dirty flag: set by persistent property notifications and, once
        /// subscribed, by decision collection changes; cleared by the constructors and by OnSaving.
        /// </summary>
        [NonPersistent]
        public bool HasChanged { get; set; }

        /// <summary>
        /// Ignored by XML serialisation and not persisted, matching the backing field that binary
        /// serialisation also skips.
        /// </summary>
        [XmlIgnore, NonPersistent]
        public ClientLicense License
        {
            get { return license; }
            set { license = value; }
        }

        /// <summary>
        /// ID of author who made the decision. Each organisation will manage this differently.
        /// </summary>
        public string DecisionAuthorID
        {
            get
            {
                return decisionAuthorID;
            }
            set
            {
                // The equality guard means re-assigning the same value raises no notification and
                // so does not mark the batch changed; the other author and approver setters follow
                // the same rule.
                if (decisionAuthorID != value)
                {
                    decisionAuthorID = value;
                    OnPropertyChanged("DecisionAuthorID");
                }
            }
        }
        /// <summary>
        /// First name of author who made the decision
        /// </summary>
        public string DecisionAuthorFirstName
        {
            get
            {
                return decisionAuthorFirstName;
            }
            set
            {
                if (decisionAuthorFirstName != value)
                {
                    decisionAuthorFirstName = value;
                    OnPropertyChanged("DecisionAuthorFirstName");
                }
            }
        }

        /// <summary>
        /// Last name of author who made the decision
        /// </summary>
        public string DecisionAuthorLastName
        {
            get
            {
                return decisionAuthorLastName;
            }
            set
            {
                if (decisionAuthorLastName != value)
                {
                    decisionAuthorLastName = value;
                    OnPropertyChanged("DecisionAuthorLastName");
                }
            }
        }

        /// <summary>
        /// The role of the author of the decision within its organisation
        /// </summary>
        public string DecisionAuthorRole
        {
            get
            {
                return decisionAuthorRole;
            }
            set
            {
                if (decisionAuthorRole != value)
                {
                    decisionAuthorRole = value;
                    OnPropertyChanged("DecisionAuthorRole");
                }
            }
        }

        /// <summary>
        /// The organisation of the user who made the decision
        /// </summary>
        public string DecisionAuthorOrganisation
        {
            get
            {
                return decisionAuthorOrganisation;
            }
            set
            {
                if (decisionAuthorOrganisation != value)
                {
                    decisionAuthorOrganisation = value;
                    OnPropertyChanged("DecisionAuthorOrganisation");
                }
            }
        }

        /// <summary>
        /// Collection of study participants which can be added to during data refinement
        /// </summary>
        [Association(typeof(Person))]
        public XPCollection<Person> StudyParticipants
        {
            get
            {
                if (studyParticipants == null)
                {
                    // Fetched lazily from the association on first access; both readers fill this
                    // existing collection in place rather than replacing it.
                    studyParticipants = GetCollection<Person>("StudyParticipants");
                }

                return studyParticipants;
            }
        }

        /// <summary>
        /// Default currency symbol for the batch
        /// This symbol will be used to infer the currency type
        /// </summary>
        public string DefaultCurrencySymbol
        {
            get
            {
                return defaultCurrencySymbol;
            }
            set
            {
                // No equality guard here: assigning the same symbol still raises a persistent
                // notification and marks HasChanged, as do the other unguarded setters in this
                // class.
                defaultCurrencySymbol = value;
                OnPropertyChanged("DefaultCurrencySymbol");
            }
        }

        public DowntimeUnitEnum DefaultAssetDowntimeUnitEnum
        {
            get
            {
                // Numbers outside DowntimeUnitEnum read as Day; both label properties further down
                // build on this value.
                return (Enum.IsDefined(typeof(DowntimeUnitEnum), DefaultAssetDowntimeUnit)) ? (DowntimeUnitEnum)DefaultAssetDowntimeUnit : DowntimeUnitEnum.Day;
            }
            set
            {
                // Writes through the int property, which raises both downtime unit notifications;
                // the two raised here repeat them.
                DefaultAssetDowntimeUnit = (int)value;
                OnPropertyChanged("DefaultAssetDowntimeUnit");
                OnPropertyChanged("DefaultAssetDowntimeUnitEnum");
            }
        }

        /// <summary>
        /// Default asset downtime unit (enum cast as int) used in the batch e.g. hours, days, weeks.
        /// </summary>
        public int DefaultAssetDowntimeUnit
        {
            get
            {
                return defaultAssetDowntimeUnit;
            }
            set
            {
                defaultAssetDowntimeUnit = value;
                OnPropertyChanged("DefaultAssetDowntimeUnit");
                OnPropertyChanged("DefaultAssetDowntimeUnitEnum");
            }
        }

        /// <summary>
        /// if this property is true then the asset costs will be multiplied by the downtime when 
        /// costed in a decision else costs are fixed no matter the downtime
        /// </summary>
        public bool DefaultCostsChangeWithDowntime
        {
            get
            {
                return defaultCostsChangeWithDowntime;
            }
            set
            {
                defaultCostsChangeWithDowntime = value;
                OnPropertyChanged("DefaultCostsChangeWithDowntime");
            }
        }
        /// <summary>
        /// The default downtime rates to use in the batch for planned downtime
        /// </summary>
        public DowntimeRates DefaultDowntimeRatesPlanned
        {
            get
            {
                return defaultDowntimeRatesPlanned;
            }
            set
            {
                // The old rates object is unhooked before the swap so its later changes no longer
                // reach this batch, then the new one is hooked; a null value leaves nothing
                // subscribed. The unplanned setter follows the same pattern with the same handler.
                if (defaultDowntimeRatesPlanned != null)
                {
                    defaultDowntimeRatesPlanned.PropertyChanged -= new PropertyChangedEventHandler(DefaultDowntimeRates_PropertyChanged);
                }
                defaultDowntimeRatesPlanned = value;
                if (defaultDowntimeRatesPlanned != null)
                {
                    defaultDowntimeRatesPlanned.PropertyChanged += new PropertyChangedEventHandler(DefaultDowntimeRates_PropertyChanged);
                }
                OnPropertyChanged("DefaultDowntimeRatesPlanned");
            }
        }
        /// <summary>
        /// The default downtime rates to use in the batch for unplanned downtime
        /// </summary>
        public DowntimeRates DefaultDowntimeRatesUnplanned
        {
            get
            {
                return defaultDowntimeRatesUnplanned;
            }
            set
            {
                if (defaultDowntimeRatesUnplanned != null)
                {
                    defaultDowntimeRatesUnplanned.PropertyChanged -= new PropertyChangedEventHandler(DefaultDowntimeRates_PropertyChanged);
                }
                defaultDowntimeRatesUnplanned = value;
                if (defaultDowntimeRatesUnplanned != null)
                {
                    defaultDowntimeRatesUnplanned.PropertyChanged += new PropertyChangedEventHandler(DefaultDowntimeRates_PropertyChanged);
                }
                OnPropertyChanged("DefaultDowntimeRatesUnplanned");
            }
        }
        /// <summary>
        /// Handler for property changed events on Default Downtime Rates
        /// </summary>
        private void DefaultDowntimeRates_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A property change inside either rates object, planned or unplanned, is routed to the
            // virtual hook below.
            setDefaultDowntimeRates();
        }

        /// <summary>
        /// Does nothing in this class; a derived class can override it to react whenever either
        /// default downtime rates object changes one of its properties.
        /// </summary>
        protected virtual void setDefaultDowntimeRates()
        {
        }

        public string StockPolicyString
        {
            get
            {
                // The text is fixed English and not translated, built from StockPolicyType and,
                // for the re-order level case only, the monitoring policy. Example: interval
                // monitoring with a target-level reorder of the shortfall gives ReorderCycle, so
                // with backordering off the result is "A re-order cycle policy without
                // backordering".
                string policy = "";
                switch (this.StockPolicyType)
                {

                    case InventoryOptimiserStockOrderPolicyEnum.ReorderLevel:
                        {
                            // Any monitoring policy other than Continuous, including
                            // IntervalMonitored, is described as periodic monitoring.
                            if (MonitoringPolicy == InventoryOptimiserMonitoringPolicyEnum.Continuous)
                            {
                                policy = "A re-order level policy (Continuous monitoring)";
                            }
                            else
                            {
                                policy = "A re-order level policy (Periodic monitoring)";
                            }
                            break;
                        }
                    case InventoryOptimiserStockOrderPolicyEnum.ReorderCycle:
                        {
                            policy = "A re-order cycle policy";
                            break;
                        }
                    case InventoryOptimiserStockOrderPolicyEnum.MinMax:
                        {
                            policy = "A Min-Max (s,S) policy";
                            break;
                        }
                }
                // The backordering suffix is appended in every case, even when no branch above
                // matched and the policy text is still empty.
                if (BackOrderingPermitted)
                {
                    policy += " with backordering";
                }
                else
                {
                    policy += " without backordering";
                }

                return policy;
            }
        }

        public InventoryOptimiserStockOrderPolicyEnum StockPolicyType
        {
            get
            {
                // Only interval monitoring with a shortfall reorder quantity yields a named
                // policy: a ReorderLevel reorder policy means Min-Max, and TargetLevel means a
                // reorder cycle. Every other combination, such as Continuous monitoring or a Fixed
                // quantity, counts as a re-order level policy. Example: IntervalMonitored,
                // ReorderLevel and Fixed give ReorderLevel.
                if (MonitoringPolicy == InventoryOptimiserMonitoringPolicyEnum.IntervalMonitored && ReorderPolicy == InventoryOptimiserReorderPolicyEnum.ReorderLevel && ReorderQuantityType == InventoryOptimiserReorderQuantityEnum.Shortfall)
                {
                    return InventoryOptimiserStockOrderPolicyEnum.MinMax;
                }
                else if (MonitoringPolicy == InventoryOptimiserMonitoringPolicyEnum.IntervalMonitored && ReorderPolicy == InventoryOptimiserReorderPolicyEnum.TargetLevel && ReorderQuantityType == InventoryOptimiserReorderQuantityEnum.Shortfall)
                {
                    return InventoryOptimiserStockOrderPolicyEnum.ReorderCycle;
                }
                return InventoryOptimiserStockOrderPolicyEnum.ReorderLevel;
            }
        }

        public void UpdateStockPolicyType()
        {
            // The derived policy has no backing field, so bindings learn of a change only through
            // these notifications; being persistent notifications, they also set HasChanged.
            OnPropertyChanged("StockPolicyType");
            OnPropertyChanged("StockPolicyString");
        }

        public double DefaultCustomTimeUnitsPerYear
        {
            get
            {
                return defaultCustomTimeUnitsPerYear;
            }
            set
            {
                // Accepted unchecked here; ValidateDefaults reports any value of zero or less.
                defaultCustomTimeUnitsPerYear = value;
                OnPropertyChanged("DefaultCustomTimeUnitsPerYear");
            }
        }

        /// <summary>
        /// Used if the asset downtime unit is custom, this is the name for the custom unit
        /// </summary>
        public string DefaultCustomTimeUnitName
        {
            get
            {
                return defaultCustomTimeUnitName;
            }
            set
            {
                if (defaultCustomTimeUnitName != value)
                {
                    // Outside loading, renaming the unit replaces DefaultCustomTimeUnitsPerYear
                    // with the default for the new name from CommonUtilities, discarding any
                    // custom count. Both readers assign the backing field directly and then read
                    // the stored count, so a load keeps the saved value.
                    defaultCustomTimeUnitName = value;
                    // If we are loading, dont reset the UnitsPerYear to default, just re-load from file
                    if (!IsLoading)
                    {
                        DefaultCustomTimeUnitsPerYear = CommonUtilities.DefaultUnitsPerYear(defaultCustomTimeUnitName);
                        OnPropertyChanged("DefaultCustomTimeUnitName");
                        OnPropertyChanged("DefaultTimeUnitLabel");
                        OnPropertyChanged("DefaultTimeUnitSingularLabel");
                    }
                }
            }
        }

        public InventoryOptimiserMonitoringPolicyEnum MonitoringPolicy
        {
            get
            {
                return monitoringPolicy;
            }
            set
            {
                monitoringPolicy = value;

                //for efficiency if we are in the middle of loading via the deserialize then if we call UpdateStockPolicyType then it will operate several times
                //hence only do this when not IsLoading and then when loading sets the stock policy once complete
                if (!IsLoading)
                {
                    UpdateStockPolicyType();
                    // When not loading, choosing Continuous monitoring forces a re-order level
                    // policy with a fixed quantity, which makes StockPolicyType ReorderLevel. Both
                    // readers set ReorderPolicy and ReorderQuantityType after this property, so
                    // the stored values overwrite the forced ones.
                    if (value == InventoryOptimiserMonitoringPolicyEnum.Continuous)
                    {
                        ReorderPolicy = InventoryOptimiserReorderPolicyEnum.ReorderLevel;
                        ReorderQuantityType = InventoryOptimiserReorderQuantityEnum.Fixed;
                    }
                }

                OnPropertyChanged("MonitoringPolicy");
            }
        }

        public int MonitorInterval
        {
            get
            {
                return monitorInterval;
            }
            set
            {
                // Only checked for non-spares batches that use interval monitoring, where it must
                // be greater than zero.
                monitorInterval = value;
                OnPropertyChanged("MonitorInterval");
            }
        }

        public InventoryOptimiserReorderPolicyEnum ReorderPolicy
        {
            get
            {
                return reorderPolicy;
            }
            set
            {
                reorderPolicy = value;

                //for efficiency if we are in the middle of loading via the deserialize then if we call UpdateStockPolicyType then it will operate several times
                //hence only do this when not IsLoading and then when loading sets the stock policy once complete
                if (!IsLoading)
                {
                    UpdateStockPolicyType();
                }

                OnPropertyChanged("ReorderPolicy");
            }
        }

        public InventoryOptimiserReorderQuantityEnum ReorderQuantityType
        {
            get
            {
                return reorderQuantityType;
            }
            set
            {
                reorderQuantityType = value;

                //for efficiency if we are in the middle of loading via the deserialize then if we call UpdateStockPolicyType then it will operate several times
                //hence only do this when not IsLoading and then when loading sets the stock policy once complete
                if (!IsLoading)
                {
                    UpdateStockPolicyType();
                }

                OnPropertyChanged("ReorderQuantityType");
            }
        }
        public bool BackOrderingPermitted
        {
            get
            {
                return backOrderingPermitted;
            }
            set
            {
                backOrderingPermitted = value;
                OnPropertyChanged("BackOrderingPermitted");
                // StockPolicyString depends on this flag, so it is refreshed too, as a
                // non-persistent notification that does not count as a second change.
                OnPropertyChanged("StockPolicyString", true, false, false);
            }
        }

        public double? TargetServiceLevelPercent
        {
            get
            {
                return targetServiceLevelPercent;
            }
            set
            {
                // Null is allowed and passes validation; any value present must lie within 0 to
                // 100 inclusive.
                targetServiceLevelPercent = value;
                OnPropertyChanged("TargetServiceLevelPercent");
            }
        }

        public bool ServiceLevelRequired
        {
            get
            {
                return serviceLevelRequired;
            }
            set
            {
                serviceLevelRequired = value;
                OnPropertyChanged("ServiceLevelRequired");
            }
        }

        public int SimulationCyclesPerStrategy
        {
            get
            {
                return simulationCyclesPerStrategy;
            }
            set
            {
                // Must be greater than zero to pass ValidateDefaults.
                simulationCyclesPerStrategy = value;
                OnPropertyChanged("SimulationCyclesPerStrategy");
            }
        }

        public int SimulationSeed
        {
            get
            {
                return simulationSeed;
            }
            set
            {
                simulationSeed = value;
                OnPropertyChanged("SimulationSeed");
            }
        }

        public InventoryOptimiserSimulationSeedEnum SimulationSeedType
        {
            get
            {
                return simulationSeedType;
            }
            set
            {
                simulationSeedType = value;
                OnPropertyChanged("SimulationSeedType");
            }
        }

        /// <summary>
        /// Message relating to any import errors etc
        /// This is here so it can be stored in the export
        /// </summary>
        public string ImportMessage { get; set; }

        /// <summary>
        /// The type of impact of delay: custom, flying hours, time periods
        /// </summary>
        public ImpactOfDelayTypeEnum ImpactOfDelayType
        {
            get
            {
                return (Enum.IsDefined(typeof(ImpactOfDelayTypeEnum), SensitivityTypeInt)) ? (ImpactOfDelayTypeEnum)SensitivityTypeInt : ImpactOfDelayTypeEnum.TimePeriods;
            }
            set
            {
                SensitivityTypeInt = (int)value;
                OnPropertyChanged("ImpactOfDelayType");
                OnPropertyChanged("ImpactOfDelayTypeInt");
            }
        }

        /// <summary>
        /// If set to -1 unused, if set to int >=0 and <number of ImpactOfDelayTypeEnum then use as the index for the impact of delay type to use
        /// The type of impact of delay: custom, flying hours, time periods
        /// </summary>
        public int ImpactOfDelayTypeInt
        {
            get
            {
                return impactOfDelayTypeInt;
            }
            set
            {
                // Carried in both serialisation formats; ReadXml assigns it twice, following the
                // order in which WriteXml writes it.
                impactOfDelayTypeInt = value;
                OnPropertyChanged("ImpactOfDelayTypeInt");
                OnPropertyChanged("ImpactOfDelayType");
            }
        }

        /// <summary>
        /// This property defines the value e.g. 2 Time Periods or 45 Flying Hours
        /// </summary>
        public int ImpactOfDelayUnitCount
        {
            get
            {
                return impactOfDelayUnitCount;
            }
            set
            {
                impactOfDelayUnitCount = value;
                OnPropertyChanged("ImpactOfDelayUnitCount");
            }
        }

        /// <summary>
        /// True if a custom impact is to be used.
        /// </summary>
        public bool CustomImpactInUse
        {
            get
            {
                return customImpactInUse;
            }
            set
            {
                customImpactInUse = value;
                OnPropertyChanged("CustomImpactInUse");
            }
        }

        public string DefaultCustomImpactTracking
        {
            get
            {
                // Null, empty or whitespace falls back to the enterprise default at read time.
                // Both writers read through this getter, so a blank stored value is exported as
                // the enterprise default and comes back as a stored value on reload.
                if (!string.IsNullOrWhiteSpace(defaultCustomImpactTracking))
                {
                    return defaultCustomImpactTracking;
                }
                else
                {
                    return DefaultManager.EnterpriseDefaults.DefaultCustomImpactTracking;
                }
            }
            set
            {
                defaultCustomImpactTracking = value;
                OnPropertyChanged("DefaultCustomImpactTracking");
            }
        }

        public string DefaultCustomImpactUnits
        {
            get
            {
                // Same fallback as DefaultCustomImpactTracking: a blank stored value reads as the
                // enterprise default and is serialised as that default.
                if (!string.IsNullOrWhiteSpace(defaultCustomImpactUnits))
                {
                    return defaultCustomImpactUnits;
                }
                else
                {
                    return DefaultManager.EnterpriseDefaults.DefaultCustomImpactUnits;
                }
            }
            set
            {
                defaultCustomImpactUnits = value;
                OnPropertyChanged("DefaultCustomImpactUnits");
            }
        }

        public DateTime? LastReviewedDate
        {
            get
            {
                return lastReviewedDate;
            }
            set
            {
                lastReviewedDate = value;
                OnPropertyChanged("LastReviewedDate");
            }
        }

        public DateTime? NextReviewDate
        {
            get
            {
                return nextReviewDate;
            }
            set
            {
                nextReviewDate = value;
                OnPropertyChanged("NextReviewDate");
            }
        }

        [NonPersistent]
        public ObservableCollection<DecisionStatusEnum> AvailableStatusList
        {
            get
            {
                //Builds up list of available statuses
                availableStatusList.Clear();
                // Once Authorised, the only choice offered is Authorised itself, so the list gives
                // no way back; otherwise five statuses are offered and Authorised is not among
                // them. The result depends only on BatchStatus at the moment of reading.
                if (BatchStatus != DecisionStatusEnum.Authorised)
                {
                    availableStatusList.Add(DecisionStatusEnum.Playpen);
                    availableStatusList.Add(DecisionStatusEnum.Initial);
                    availableStatusList.Add(DecisionStatusEnum.DataRefinements);
                    availableStatusList.Add(DecisionStatusEnum.CompletePendingAuthorisation);
                    //Missed out ignore, authorised and obsolete because user cannot manually set the batch status to ignore or obsolete
                    availableStatusList.Add(DecisionStatusEnum.Template);
                }
                else
                {
                    availableStatusList.Add(DecisionStatusEnum.Authorised);
                }

                return availableStatusList;
            }
            set
            {
                // The getter clears and refills whatever instance is stored here; the notification
                // is non-persistent, so replacing the list does not mark the batch changed.
                availableStatusList = value;
                OnPropertyChanged("AvailableStatusList", true, false, false);
            }
        }

        /// <summary>
        /// ID of the user who approved the decision
        /// </summary>
        public string ApprovedByID
        {
            get
            {
                return approvedByID;
            }
            set
            {
                if (approvedByID != value)
                {
                    approvedByID = value;
                    OnPropertyChanged("ApprovedByID");
                }
            }
        }

        /// <summary>
        /// First name of the user who approved the decision
        /// </summary>
        public string ApprovedByFirstName
        {
            get
            {
                return approvedByFirstName;
            }
            set
            {
                if (approvedByFirstName != value)
                {
                    approvedByFirstName = value;
                    OnPropertyChanged("ApprovedByFirstName");
                }
            }
        }

        /// <summary>
        /// Last name of the user who approved the decision
        /// </summary>
        public string ApprovedByLastName
        {
            get
            {
                return approvedByLastName;
            }
            set
            {
                if (approvedByLastName != value)
                {
                    approvedByLastName = value;
                    OnPropertyChanged("ApprovedByLastName");
                }
            }
        }

        /// <summary>
        /// The organisation of the user who approved the decision
        /// </summary>
        public string ApprovedByOrganisation
        {
            get
            {
                return approvedByOrganisation;
            }
            set
            {
                if (approvedByOrganisation != value)
                {
                    approvedByOrganisation = value;
                    OnPropertyChanged("ApprovedByOrganisation");
                }
            }
        }

        /// <summary>
        /// The role of the approver of the decision within its organisation
        /// </summary>
        public string ApprovedByRole
        {
            get
            {
                return approvedByRole;
            }
            set
            {
                if (approvedByRole != value)
                {
                    approvedByRole = value;
                    OnPropertyChanged("ApprovedByRole");
                }
            }
        }

        /// <summary>
        /// The date the decision was approved
        /// </summary>
        public DateTime? ApprovalDate
        {
            get
            {
                return approvalDate;
            }
            set
            {
                approvalDate = value;
                OnPropertyChanged("ApprovalDate");
            }
        }

        #region Non persistent labels

        public string DowntimeUnitPluralLabel
        {
            get
            {
                // Week and Day have their own translation keys; Hour and any other unit share the
                // hour label through the default branch.
                switch (this.DefaultAssetDowntimeUnitEnum)
                {
                    case DowntimeUnitEnum.Week:
                        return TranslationManager.GetTranslation("General.Misc.Time.WeekOrWeeks");
                    case DowntimeUnitEnum.Day:
                        return TranslationManager.GetTranslation("General.Misc.Time.DayOrDays");
                    case DowntimeUnitEnum.Hour:
                    default:
                        return TranslationManager.GetTranslation("General.Misc.Time.HourOrHours");
                }
            }
        }

        public string DowntimeUnitSingularLabel
        {
            get
            {
                // Same mapping as the plural label: Week and Day have their own keys, and
                // everything else uses the hour key.
                switch (this.DefaultAssetDowntimeUnitEnum)
                {
                    case DowntimeUnitEnum.Week:
                        return TranslationManager.GetTranslation("General.Misc.Time.WeekSingular");
                    case DowntimeUnitEnum.Day:
                        return TranslationManager.GetTranslation("General.Misc.Time.DaySingular");
                    case DowntimeUnitEnum.Hour:
                    default:
                        return TranslationManager.GetTranslation("General.Misc.Time.HourSingular");
                }
            }
        }
        #endregion

        #region Decision Collection Selection

        /// <summary>
        /// List of decision versions manually selected to follow this batch - external batch methodology
        /// Assign decisions to the batch with the intent that these decisions will be compared with each other (i.e. by evaluation result)
        /// </summary>
        [Association("InventoryOptimiserBatchDecisions", typeof(DecisionVersion))]
        public virtual XPCollection<DecisionVersion> Decisions
        {
            get
            {
                if (decisions == null)
                {
                    // Fetched lazily from the named association on first access; both readers add
                    // to this collection in place.
                    decisions = GetCollection<DecisionVersion>("Decisions");
                }
                return decisions;
            }
            set
            {
                // Moves the change subscription from the old collection to the new one; the new
                // value must not be null, because it is subscribed to right after assignment.
                if (value != decisions)
                {
                    if (decisions != null)
                    {
                        decisions.CollectionChanged -= new XPCollectionChangedEventHandler(decisions_CollectionChanged);
                    }

                    decisions = value;
                    OnPropertyChanged("Decisions");

                    decisions.CollectionChanged += new XPCollectionChangedEventHandler(decisions_CollectionChanged);
                }
            }
        }

        /// <summary>
        /// If the decission collection changes then the batch has changed and requires a save to store
        /// </summary>
        private void decisions_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            // Any add or remove makes the batch dirty, since decision membership is saved with the
            // batch.
            HasChanged = true;
        }
        #endregion


        #region Settings

        #region Persistent Properties

        /// <summary>
        /// Holds the sensitivity type int
        /// </summary>
        public SensitivityTypeEnum SensitivityType
        {
            get
            {
                // Numbers not defined in SensitivityTypeEnum read as None.
                return (Enum.IsDefined(typeof(SensitivityTypeEnum), SensitivityTypeInt)) ? (SensitivityTypeEnum)SensitivityTypeInt : SensitivityTypeEnum.None;
            }
            set
            {
                SensitivityTypeInt = (int)value;
                OnPropertyChanged("SensitivityType");
                OnPropertyChanged("SensitivityTypeInt");
            }
        }

        /// <summary>
        /// This integer is used to assign ImpactOfDelayTypeEnum property
        /// Impact of delay, a road map or scale for analysis
        /// </summary>
        public int SensitivityTypeInt
        {
            get
            {
                return sensitivityTypeInt;
            }
            set
            {
                sensitivityTypeInt = value;
                OnPropertyChanged("SensitivityTypeInt");
                OnPropertyChanged("SensitivityType");
            }
        }

        /// <summary>
        /// Settings for the batch that are to do with the decision analysis and their different options
        /// </summary>
        public virtual BatchDecisionSpecificOptions DecisionOptions
        {
            get
            {
                return decisionOptions;
            }
            set
            {
                decisionOptions = value;
                OnPropertyChanged("DecisionOptions");
            }
        }

        /// <summary>
        /// The planning horizon in years for analysis
        /// Spares only optional analysis which is also a constraint. This is the duration for which a sufficient number spares can be provided 
        /// in the case of LRU decisions and stock provided in the case of AHTUs
        /// </summary>
        public virtual double PlanningHorizon
        {
            get
            {
                return planningHorizon;
            }
            set
            {
                planningHorizon = value;
                OnPropertyChanged("PlanningHorizon");
            }
        }
        /// <summary>
        /// Notes recorded by the user relating to the batch
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Note
        {
            get
            {
                // A null note is replaced by an empty string and stored, so readers of this
                // property and both writers never see null; the setter itself still accepts null.
                if (note == null)
                {
                    note = String.Empty;
                }
                return note;
            }
            set
            {
                if (note != value)
                {
                    note = value;
                    OnPropertyChanged("Note");
                }
            }
        }
        #endregion

        #region Non persistent Properties

        [XmlIgnore]
        public override string BreadCrumb
        {
            get
            {
                // Prefixes the base breadcrumb with the translated batch label and a colon, so a
                // label L and a base path P give "L:P".
                return $"{TranslationManager.GetTranslation("General.Misc.Breadcrumb.BATCH")}:{base.BreadCrumb}";
            }
        }

        [NonPersistent]
        public AssetGroup AssetGroup
        {
            get
            {
                // AssetGroup and Folder are two typed views of Parent, and each returns null when
                // Parent is not of its type. Setting either raises both notifications,
                // non-persistently, because the Parent change is what gets stored.
                if (Parent != null && Parent is AssetGroup)
                {
                    return Parent as AssetGroup;
                }
                return null;
            }
            set
            {
                if (Parent != value)
                {
                    Parent = value;
                    OnPropertyChanged("AssetGroup", true, false, false);
                    OnPropertyChanged("Folder", true, false, false);
                }
            }
        }

        [NonPersistent]
        public OrganisationalUnit Folder
        {
            get
            {
                if (Parent != null && Parent is OrganisationalUnit)
                {
                    return Parent as OrganisationalUnit;
                }
                return null;
            }
            set
            {
                if (Parent != value)
                {
                    Parent = value;
                    OnPropertyChanged("Folder", true, false, false);
                    OnPropertyChanged("AssetGroup", true, false, false);
                }
            }
        }

        [NonPersistent]
        public bool ShowUnits
        {
            get { return showUnits; }
            set { showUnits = value; }
        }

        #endregion

        #endregion

        #region IValidation Implementation

        /// <summary>
        /// Run validation checks which may have sideeffects
        /// </summary>
        public override void Validate()
        {
            // Base checks run first, then the batch defaults; ValidateDefaults clears its own keys
            // before adding errors, so repeated calls do not pile up duplicate errors.
            base.Validate();
            ValidateDefaults();
        }

        /// <summary>
        /// Specific defaults validation.
        /// </summary>
        public void ValidateDefaults()
        {
            // Every key this method can report is cleared first, so an error fixed since the last
            // run disappears.
            ClearErrors("DefaultCustomTimeUnitName");
            ClearErrors("DefaultCustomTimeUnitsPerYear");
            ClearErrors("CurrentNumberOfSpares");
            ClearErrors("CurrentReorderLevel");
            ClearErrors("CurrentReorderQuantity");
            ClearErrors("CurrentReorderTarget");
            ClearErrors("MonitorInterval");
            ClearErrors("TargetServiceLevelPercent");
            ClearErrors("SimulationCyclesPerStrategy");
            ClearErrors("ImportMessage");

            // The units-per-year count must be positive and the custom unit name non-blank; both
            // rules apply whatever the downtime unit is.
            if (DefaultCustomTimeUnitsPerYear <= 0)
            {
                AddErrorLocalised("DefaultCustomTimeUnitsPerYear", "InventoryOptimiser.Validation.Defaults.DefaultCustomTimeUnitsPerYearGEZero", false);
            }
            if (String.IsNullOrWhiteSpace(DefaultCustomTimeUnitName))
            {
                AddErrorLocalised("DefaultCustomTimeUnitName", "InventoryOptimiser.Validation.Defaults.DefaultCustomTimeUnitNameNotBlank", false);
            }
            // The interval rule applies only to batches that are not spares and use interval
            // monitoring; spares batches and Continuous monitoring skip it. Example: a Stock batch
            // with interval monitoring and an interval of 0 gets the error.
            if (!IsSpares && MonitoringPolicy == InventoryOptimiserMonitoringPolicyEnum.IntervalMonitored && MonitorInterval <= 0)
            {
                AddErrorLocalised("MonitorInterval", "InventoryOptimiser.Validation.Defaults.MonitorIntervalGZero", false);
            }
            // A null target compares false against both bounds, so it passes; 100 passes and 100.5
            // fails.
            if (TargetServiceLevelPercent < 0.0 || TargetServiceLevelPercent > 100.0)
            {
                AddErrorLocalised("TargetServiceLevelPercent", "InventoryOptimiser.Validation.Defaults.TargetServiceLevelPercentRange", false);
            }
            if (SimulationCyclesPerStrategy <= 0)
            {
                AddErrorLocalised("SimulationCyclesPerStrategy", "InventoryOptimiser.Validation.Defaults.SimulationCyclesPerStrategyGZero", false);
            }
            // A non-empty import message is reported as an error verbatim, not looked up as a
            // translation key like the other errors.
            if (!String.IsNullOrEmpty(this.ImportMessage))
            {
                AddError("ImportMessage", this.ImportMessage, false);
            }
        }

        #endregion

        #region Implementation of ILicence
        /// <summary>
        /// Static method for checking the license for inventory optimiser
        /// </summary>
        /// <returns>True if it has a license</returns>
        public static bool IsLicensed()
        {
            // Turns a denied license into false. An InvalidOperationException counts as unlicensed
            // only when its message contains the dictionary-modification text; any other is
            // rethrown to the caller.
            try
            {
                return System.ComponentModel.LicenseManager.IsLicensed(typeof(InventoryOptimiserBatch));
            }
            catch (LicenseException)
            {
                return false;
            }
            catch (InvalidOperationException e)
            {
                if (e.Message.Contains("Dictionary cannot be modified"))
                {
                    return false;
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Method called by xp to ensure that the object has a specific license, 
        ///     on licensing problems a notification will appear in the application, 
        ///     so do nothing, it is called when converting
        /// </summary>
        public void CheckLicense()
        {
            // Validates against the license provider named on the class; nothing is caught here,
            // so any failure from the check goes straight to the caller.
            LicenseManager.Validate(typeof(InventoryOptimiserBatch), this);
        }
        #endregion

        protected override void OnPropertyChanged(string propertyName, bool hasChangedValue = true, bool invalidatesCalculation = true, bool isPersistent = true, bool fireEvents = true, bool invalidatesCalculationPart1 = true)
        {
            base.OnPropertyChanged(propertyName, hasChangedValue, invalidatesCalculation, isPersistent, fireEvents, invalidatesCalculationPart1);
            // Notifications raised with isPersistent false, such as list refreshes and the parent
            // views, leave HasChanged alone; the defaults are persistent, so most setters mark the
            // batch dirty.
            if (hasChangedValue && isPersistent)
            {
                HasChanged = true;
            }
        }

        protected override void OnSaving()
        {
            base.OnSaving();
            // Cleared after the base save work, so the state just saved counts as unmodified.
            HasChanged = false;
        }

        /// <summary>
        /// Update the decision options to correspond to the decision type.
        /// This is because the AvailableDecisionTypes as a master list is used as an intersection.
        /// This means that decision options settings are found that don't correspond to the decision type, which needs to be updated.
        /// </summary>
        private void UpdateOptions()
        {
            // Four decision types map to the Spares sub-type and two to Stock, and both branches
            // turn off the spares and stock options; any other value changes nothing. Example:
            // choosing MinMaxStock sets ModuleSubType to Stock, making IsSpares false, which
            // brings MonitorInterval under validation.
            switch (this.DecisionType)
            {
                case DecisionTypeEnum.Inv_InventoryOptimiser_HowManySpares:
                case DecisionTypeEnum.Inv_InventoryOptimiser_PoolOrDedicate:
                case DecisionTypeEnum.Inv_InventoryOptimiser_UnitsOrKits:
                case DecisionTypeEnum.Inv_InventoryOptimiser_Vendors:
                    this.ModuleSubType = ModuleSubTypeEnum.Spares;
                    this.StockOptionEnabled = false;
                    this.SparesOptionEnabled = false;
                    break;
                case DecisionTypeEnum.Inv_InventoryOptimiser_HowManyStock:
                case DecisionTypeEnum.Inv_InventoryOptimiser_MinMaxStock:
                    this.ModuleSubType = ModuleSubTypeEnum.Stock;
                    this.StockOptionEnabled = false;
                    this.SparesOptionEnabled = false;
                    break;
            }
        }

        #region ISerializable Implementation

        /// <summary>
        /// Serialise the contents of this batch into a string.
        /// 
        /// Serialisation of an Inventory Optimiser Batch will serialise all information about the Batch and the Decisions that belong in it.
        /// </summary>
        /// <returns>A string containing the serialised Inventory Optimiser Batch</returns>
        public string ToXMLString()
        {
            return SerialisationUtils.XmlSerialise(this);
        }

        /// <summary>
        /// Clones the current batch object
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Clones into this batch's own session.
            return Clone(Session);
        }

        /// <summary>
        /// Clone Constructor
        /// Custom clone as items are only held by guid so need to copy the collections over as well
        /// 
        /// Clone this Inventory Optimiser Batch.
        /// </summary>
        /// <returns>A clone of this batch to the specified session</returns>
        public InventoryOptimiserBatch Clone(Session session)
        {
            var result = SerialisationUtils.BinaryClone(session, this);
            // The clone is marked loaded, as the deserialisation constructor also does for a batch
            // rebuilt from binary data.
            result.IsLoaded = true;
            return result;
        }

        public XmlSchema GetSchema()
        {
            // Returning null is the usual answer for IXmlSerializable; the format is defined
            // entirely by ReadXml and WriteXml.
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Values are read by key in the same sequence WriteXml writes them, so a new field
            // needs matching additions in both methods, at the same point in each.
            this.BatchName = reader.ReadString("BatchName");
            this.BatchDescription = reader.ReadString("BatchDescription");
            this.ModuleTypeInt = reader.ReadInt32("ModuleTypeInt");
            this.SensitivityTypeInt = reader.ReadInt32("SensitivityTypeInt");
            this.DefaultCurrencySymbol = reader.ReadString("DefaultCurrencySymbol");
            this.DefaultAssetDowntimeUnit = reader.ReadInt32("DefaultAssetDowntimeUnit");
            this.CustomImpactInUse = reader.ReadBoolean("CustomImpactInUse");
            this.DefaultCustomImpactTracking = reader.ReadString("DefaultCustomImpactTracking");
            this.DefaultCustomImpactUnits = reader.ReadString("DefaultCustomImpactUnits");
            this.DefaultCostsChangeWithDowntime = reader.ReadBoolean("DefaultCostsChangeWithDowntime");
            this.DefaultDowntimeRatesPlanned = reader.ReadObject<DowntimeRates>(Session, "DefaultDowntimeRatesPlanned");
            this.DefaultDowntimeRatesUnplanned = reader.ReadObject<DowntimeRates>(Session, "DefaultDowntimeRatesUnplanned");
            this.PlanningHorizon = reader.ReadDouble("PlanningHorizon");
            this.ImpactOfDelayTypeInt = reader.ReadInt32("ImpactOfDelayTypeInt");
            this.ImpactOfDelayUnitCount = reader.ReadInt32("ImpactOfDelayUnitCount");
            // Read after ModuleTypeInt, so the module setter's reset of the options' decision type
            // acts on the old options and cannot alter the ones loaded here.
            this.DecisionOptions = reader.ReadObject<BatchDecisionSpecificOptions>(Session, "DecisionOptions");
            this.BatchStatus = (DecisionStatusEnum)reader.ReadInt32("BatchStatus");
            // Set through DecisionTypeInt rather than DecisionType, so UpdateOptions does not run
            // and the stored sub-type and option flags read next are kept.
            this.DecisionTypeInt = reader.ReadInt32("DecisionTypeInt");
            // Assigned to the field, skipping the ModuleSubType notification; the number is only
            // range-checked later, when ModuleSubType is read.
            this.moduleSubTypeInt = reader.ReadInt32("moduleSubTypeInt");
            this.DemandType = reader.ReadByte("DemandType");
            this.SparesOptionEnabled = reader.ReadBoolean("SparesOptionEnabled");
            this.StockOptionEnabled = reader.ReadBoolean("StockOptionEnabled");
            this.DecisionAuthorID = reader.ReadString("DecisionAuthorID");
            this.DecisionAuthorFirstName = reader.ReadString("DecisionAuthorFirstName");
            this.DecisionAuthorLastName = reader.ReadString("DecisionAuthorLastName");
            this.DecisionAuthorRole = reader.ReadString("DecisionAuthorRole");
            this.DecisionAuthorOrganisation = reader.ReadString("DecisionAuthorOrganisation");
            this.ApprovalDate = reader.ReadNullableDate("ApprovalDate");
            this.Note = reader.ReadString("Note");
            // Assigned to the field so the setter does not replace the units-per-year count with a
            // default; the stored count is read on the next line.
            this.defaultCustomTimeUnitName = reader.ReadString("DefaultCustomTimeUnitName");
            this.DefaultCustomTimeUnitsPerYear = reader.ReadDouble("DefaultCustomTimeUnitsPerYear");
            // Undefined monitoring, reorder and seed-type numbers are skipped, leaving whatever
            // value the property already held.
            int monPol = reader.ReadInt32("MonitoringPolicy");
            if (Enum.IsDefined(typeof(InventoryOptimiserMonitoringPolicyEnum), monPol))
            {
                this.MonitoringPolicy = (InventoryOptimiserMonitoringPolicyEnum)monPol;
            }
            this.MonitorInterval = reader.ReadInt32("MonitorInterval");
            int reoPol = reader.ReadInt32("ReorderPolicy");
            if (Enum.IsDefined(typeof(InventoryOptimiserReorderPolicyEnum), reoPol))
            {
                this.ReorderPolicy = (InventoryOptimiserReorderPolicyEnum)reoPol;
            }
            int reoQuan = reader.ReadInt32("ReorderQuantityType");
            if (Enum.IsDefined(typeof(InventoryOptimiserReorderQuantityEnum), reoQuan))
            {
                this.ReorderQuantityType = (InventoryOptimiserReorderQuantityEnum)reoQuan;
            }
            this.BackOrderingPermitted = reader.ReadBoolean("BackOrderingPermitted");
            this.TargetServiceLevelPercent = reader.ReadNullableDouble("TargetServiceLevelPercent");
            this.ServiceLevelRequired = reader.ReadBoolean("ServiceLevelRequired");
            this.SimulationCyclesPerStrategy = reader.ReadInt32("SimulationCyclesPerStrategy");
            this.SimulationSeed = reader.ReadInt32("SimulationSeed");
            int simSeedType = reader.ReadInt32("SimulationSeedType");
            if (Enum.IsDefined(typeof(InventoryOptimiserSimulationSeedEnum), simSeedType))
            {
                this.SimulationSeedType = (InventoryOptimiserSimulationSeedEnum)simSeedType;
            }
            this.ImportMessage = reader.ReadString("ImportMessage");
            this.ImpactOfDelayTypeInt = reader.ReadInt32("ImpactOfDelayTypeInt");
            this.ImpactOfDelayUnitCount = reader.ReadInt32("ImpactOfDelayUnitCount");
            this.LastReviewedDate = reader.ReadNullableDate("LastReviewedDate");
            this.NextReviewDate = reader.ReadNullableDate("NextReviewDate");
            this.ApprovedByID = reader.ReadString("ApprovedByID");
            this.ApprovedByFirstName = reader.ReadString("ApprovedByFirstName");
            this.ApprovedByLastName = reader.ReadString("ApprovedByLastName");
            this.ApprovedByOrganisation = reader.ReadString("ApprovedByOrganisation");
            this.ApprovedByRole = reader.ReadString("ApprovedByRole");
            this.ApprovalDate = reader.ReadNullableDate("ApprovalDate");
            this.PlanningHorizon = reader.ReadDouble("PlanningHorizon");
            // Study participants are read into the existing collection rather than a new one.
            reader.ReadXPCollection(this.StudyParticipants, "StudyParticipants");

            // Membership is replaced, not merged: existing decisions are removed before the
            // imported ones are added.
            this.Decisions.Clear();
            string libDVs = reader.ReadString("LibraryDecisions", "");
            string[] delims = new string[] { "||" };
            string[] newDelims = new string[] { "¬¬" };
            // Example: the text "A||B||¬¬C||D||¬¬" splits into two paths, [A, B] and [C, D], and
            // each becomes an index-keyed dictionary such as {0: A, 1: B} before lookup. Empty
            // pieces are dropped, so an absent key, read with an empty default, adds nothing.
            foreach (string dvSplit in libDVs.Split(newDelims, StringSplitOptions.RemoveEmptyEntries))
            {
                var dvPathList = dvSplit.Split(delims, StringSplitOptions.RemoveEmptyEntries).ToList();
                // Resolves the path to a decision version in the inventory optimiser module; the
                // session must be a UnitOfWork for the cast to succeed. Paths that resolve to
                // nothing and decisions already present are skipped.
                var dv = CommonUtilities.GetObjectFromPath(dvPathList.Select((segment, idx) => new { segment, idx }).ToDictionary(p => p.idx, p => p.segment), (UnitOfWork)Session, OrganisationalObjectTypeEnum.DecisionVersion, false, ModuleTypeEnum.InventoryOptimiser) as DecisionVersion;
                if ((dv != null) && (!Decisions.Contains(dv)))
                {
                    Decisions.Add(dv);
                }
            }
            // Non-library decisions arrive as full objects and are added unless already present in
            // the collection.
            foreach (var dv in reader.ReadCollection<DecisionVersion>(Session, "NonLibraryDecisions"))
            {
                if (!Decisions.Contains(dv))
                {
                    Decisions.Add(dv);
                }
            }

            // The status arrives by name and description, not by ID, and is kept in the temporary
            // non-persistent fields.
            this.tempImportSelectedUserDefinedStatusName = reader.ReadString("SelectedUserDefinedStatusName");
            this.tempImportSelectedUserDefinedStatusDescription = reader.ReadString("SelectedUserDefinedStatusDescription");

            // Audit entries are read into the existing collection, which raises the display
            // refresh through the subscription made in AuditHistory.
            reader.ReadXPCollection(this.AuditHistory, "AuditHistory");
        }

        public void WriteXml(XmlWriter writer)
        {
            // Every key written here is read back by ReadXml in the same order, so both methods
            // must change together.
            writer.Write("BatchName", this.BatchName);
            writer.Write("BatchDescription", this.BatchDescription);
            writer.Write("ModuleTypeInt", this.ModuleTypeInt);
            writer.Write("SensitivityTypeInt", this.SensitivityTypeInt);
            writer.Write("DefaultCurrencySymbol", this.DefaultCurrencySymbol);
            writer.Write("DefaultAssetDowntimeUnit", this.DefaultAssetDowntimeUnit);
            writer.Write("CustomImpactInUse", this.CustomImpactInUse);
            writer.Write("DefaultCustomImpactTracking", this.DefaultCustomImpactTracking);
            writer.Write("DefaultCustomImpactUnits", this.DefaultCustomImpactUnits);
            writer.Write("DefaultCostsChangeWithDowntime", this.DefaultCostsChangeWithDowntime);
            writer.WriteObject("DefaultDowntimeRatesPlanned", this.DefaultDowntimeRatesPlanned);
            writer.WriteObject("DefaultDowntimeRatesUnplanned", this.DefaultDowntimeRatesUnplanned);
            writer.Write("PlanningHorizon", this.PlanningHorizon);
            writer.Write("ImpactOfDelayTypeInt", this.ImpactOfDelayTypeInt);
            writer.Write("ImpactOfDelayUnitCount", this.ImpactOfDelayUnitCount);
            writer.WriteObject("DecisionOptions", this.DecisionOptions);
            writer.Write("BatchStatus", (int)this.BatchStatus);
            writer.Write("DecisionTypeInt", this.DecisionTypeInt);
            writer.Write("moduleSubTypeInt", this.moduleSubTypeInt);
            writer.Write("DemandType", (int)this.DemandType);
            writer.Write("SparesOptionEnabled", this.SparesOptionEnabled);
            writer.Write("StockOptionEnabled", this.StockOptionEnabled);
            writer.Write("DecisionAuthorID", this.DecisionAuthorID);
            writer.Write("DecisionAuthorFirstName", this.DecisionAuthorFirstName);
            writer.Write("DecisionAuthorLastName", this.DecisionAuthorLastName);
            writer.Write("DecisionAuthorRole", this.DecisionAuthorRole);
            writer.Write("DecisionAuthorOrganisation", this.DecisionAuthorOrganisation);
            writer.Write("ApprovalDate", this.ApprovalDate);
            writer.Write("Note", this.Note);
            writer.Write("DefaultCustomTimeUnitName", this.DefaultCustomTimeUnitName);
            writer.Write("DefaultCustomTimeUnitsPerYear", this.DefaultCustomTimeUnitsPerYear);
            writer.Write("MonitoringPolicy", (int)this.MonitoringPolicy);
            writer.Write("MonitorInterval", this.MonitorInterval);
            writer.Write("ReorderPolicy", (int)this.ReorderPolicy);
            writer.Write("ReorderQuantityType", (int)this.ReorderQuantityType);
            writer.Write("BackOrderingPermitted", this.BackOrderingPermitted);
            writer.Write("TargetServiceLevelPercent", this.TargetServiceLevelPercent);
            writer.Write("ServiceLevelRequired", this.ServiceLevelRequired);
            writer.Write("SimulationCyclesPerStrategy", this.SimulationCyclesPerStrategy);
            writer.Write("SimulationSeed", this.SimulationSeed);
            writer.Write("SimulationSeedType", (int)this.SimulationSeedType);
            writer.Write("ImportMessage", this.ImportMessage);
            writer.Write("ImpactOfDelayTypeInt", this.ImpactOfDelayTypeInt);
            writer.Write("ImpactOfDelayUnitCount", this.ImpactOfDelayUnitCount);
            writer.Write("LastReviewedDate", this.LastReviewedDate);
            writer.Write("NextReviewDate", this.NextReviewDate);
            writer.Write("ApprovedByID", this.ApprovedByID);
            writer.Write("ApprovedByFirstName", this.ApprovedByFirstName);
            writer.Write("ApprovedByLastName", this.ApprovedByLastName);
            writer.Write("ApprovedByOrganisation", this.ApprovedByOrganisation);
            writer.Write("ApprovedByRole", this.ApprovedByRole);
            writer.Write("ApprovalDate", this.ApprovalDate);
            writer.Write("PlanningHorizon", this.PlanningHorizon);
            writer.Write("StudyParticipants", this.StudyParticipants);
            string libDVs = string.Empty;
            var psDVs = new ObservableCollection<DecisionVersion>();
            // Library decisions are written as their path segments, each followed by "||", with
            // "¬¬" closing each path; segments A and B give "A||B||¬¬". Other decisions are
            // collected and written as full objects under a separate key.
            foreach (DecisionVersion dv in Decisions)
            {
                if (dv.IsLibraryDecision)
                {
                    var dvPathDict = CommonUtilities.GetObjectPath(dv, true, true);
                    string dvPath = "";
                    foreach (var e in dvPathDict)
                    {
                        dvPath += e.Value + "||";
                    }
                    libDVs += dvPath + "¬¬";
                }
                else
                {
                    psDVs.Add(dv);
                }
            }
            writer.Write("LibraryDecisions", libDVs);
            writer.Write("NonLibraryDecisions", psDVs);
            // The status is exported by the name and description found in StatusDefaults; when no
            // status matches, those values are empty or null.
            writer.Write("SelectedUserDefinedStatusName", this.BatchStatusName);
            writer.Write("SelectedUserDefinedStatusDescription", this.BatchStatusDescription);
            writer.Write("AuditHistory", this.AuditHistory);
        }

        /// <summary>
        /// Serialised to base class.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ctxt"></param>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Binary serialisation stores the positional data from WriteObjectData; the
            // deserialisation constructor reads it back through ReadObjectData.
            WriteObjectData().AddToInfo(info);
        }

        /// <summary>
        /// Deserialisation constructor for the batch
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ctxt"></param>
        public InventoryOptimiserBatch(SerializationInfo info, StreamingContext ctxt) : this(ctxt.Context as Session)
        {
            // The streaming context's Context object is used as the session, or null when it is
            // not a Session; chaining through the session constructor sets Playpen and subscribes
            // to decision changes before any data is read.
            ReadObjectData(info, ctxt);
            // Marked loaded only after every value has been read.
            IsLoaded = true;
        }

        /// <summary>
        /// Wrie object data
        /// </summary>
        public SerializationWriter WriteObjectData()
        {
            // Values carry no keys: ReadObjectData must read exactly this sequence with the same
            // types, so inserting a value in one method without the other shifts every later read.
            var writer = SerializationWriter.GetWriter();
            writer.Write(BatchName);
            writer.Write(BatchDescription);
            writer.Write(ModuleTypeInt);
            writer.Write(SensitivityTypeInt);
            writer.Write(DefaultCurrencySymbol);
            writer.Write(DefaultAssetDowntimeUnit);
            writer.Write(CustomImpactInUse);
            writer.Write(DefaultCustomImpactTracking);
            writer.Write(DefaultCustomImpactUnits);
            writer.Write(DefaultCostsChangeWithDowntime);
            writer.WriteObject(DefaultDowntimeRatesPlanned);
            writer.WriteObject(DefaultDowntimeRatesUnplanned);
            writer.Write(PlanningHorizon);
            writer.Write(ImpactOfDelayTypeInt);
            writer.Write(ImpactOfDelayUnitCount);
            writer.WriteObject(DecisionOptions);
            writer.Write((int)BatchStatus);
            writer.Write(DecisionTypeInt);
            writer.Write(moduleSubTypeInt);
            writer.Write(DemandType);
            writer.Write(SparesOptionEnabled);
            writer.Write(StockOptionEnabled);
            writer.Write(DecisionAuthorID);
            writer.Write(DecisionAuthorFirstName);
            writer.Write(DecisionAuthorLastName);
            writer.Write(DecisionAuthorRole);
            writer.Write(DecisionAuthorOrganisation);
            writer.Write(Note);
            writer.Write(DefaultCustomTimeUnitName);
            writer.Write(DefaultCustomTimeUnitsPerYear);
            // Convert the monitoring policy to enum for backwards compatibility
            writer.Write((int)MonitoringPolicy);
            writer.Write(MonitorInterval);
            writer.Write((int)ReorderPolicy);
            writer.Write((int)ReorderQuantityType);
            writer.Write(BackOrderingPermitted);
            // Written with the nullable writer so a missing target service level round-trips as
            // null through ReadNullableDouble.
            writer.WriteNullableDouble(TargetServiceLevelPercent);
            writer.Write(ServiceLevelRequired);
            writer.Write(SimulationCyclesPerStrategy);
            writer.Write(SimulationSeed);
            writer.Write((int)SimulationSeedType);
            writer.Write(ImportMessage);
            writer.Write(LastReviewedDate);
            writer.Write(NextReviewDate);
            writer.Write(ApprovedByID);
            writer.Write(ApprovedByFirstName);
            writer.Write(ApprovedByLastName);
            writer.Write(ApprovedByOrganisation);
            writer.Write(ApprovedByRole);
            writer.Write(ApprovalDate);
            // Study participants are written as objects, while decisions, written next, go only as
            // GUIDs.
            writer.WriteObject<Person>(StudyParticipants);

            // List of decisions
            writer.Write(Decisions.Select(dv => dv.UniqueID).ToList());

            // The writer is returned so the caller can add its content to the SerializationInfo,
            // as GetObjectData does.
            return writer;
        }

        /// <summary>
        /// Read object data
        /// </summary>
        /// <param name="info"></param>
        protected SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Reads values in exactly the order WriteObjectData wrote them; any mismatch misreads
            // every value after it.
            var reader = SerializationReader.GetReader(info);
            BatchName = reader.ReadString();
            BatchDescription = reader.ReadString();
            ModuleTypeInt = reader.ReadInt32();
            SensitivityTypeInt = reader.ReadInt32();
            DefaultCurrencySymbol = reader.ReadString();
            DefaultAssetDowntimeUnit = reader.ReadInt32();
            CustomImpactInUse = reader.ReadBoolean();
            DefaultCustomImpactTracking = reader.ReadString();
            DefaultCustomImpactUnits = reader.ReadString();
            DefaultCostsChangeWithDowntime = reader.ReadBoolean();
            // Embedded objects are rebuilt in this batch's session.
            DefaultDowntimeRatesPlanned = reader.ReadObject(Session, null) as DowntimeRates;
            DefaultDowntimeRatesUnplanned = reader.ReadObject(Session, null) as DowntimeRates;
            PlanningHorizon = reader.ReadDouble();
            ImpactOfDelayTypeInt = reader.ReadInt32();
            ImpactOfDelayUnitCount = reader.ReadInt32();
            DecisionOptions = reader.ReadObject(Session, null) as BatchDecisionSpecificOptions;
            BatchStatus = (DecisionStatusEnum)reader.ReadInt32();
            // Set through DecisionTypeInt, as in ReadXml, so UpdateOptions does not overwrite the
            // option flags read next.
            DecisionTypeInt = reader.ReadInt32();
            moduleSubTypeInt = reader.ReadInt32();
            DemandType = reader.ReadByte();
            SparesOptionEnabled = reader.ReadBoolean();
            StockOptionEnabled = reader.ReadBoolean();
            DecisionAuthorID = reader.ReadString();
            DecisionAuthorFirstName = reader.ReadString();
            DecisionAuthorLastName = reader.ReadString();
            DecisionAuthorRole = reader.ReadString();
            DecisionAuthorOrganisation = reader.ReadString();
            Note = reader.ReadString();
            // Assigned to the field so the stored units-per-year count, read next, is not replaced
            // by a default.
            defaultCustomTimeUnitName = reader.ReadString();
            DefaultCustomTimeUnitsPerYear = reader.ReadDouble();

            // Old script in this tool allowed for Monitoring policy to become 3 which is not defined in the monitoring enum.  This was caused due to the very old spares enum "MonitoringPolicyEnum"
            int monPol = reader.ReadInt32();
            if (Enum.IsDefined(typeof(InventoryOptimiserMonitoringPolicyEnum), monPol))
            {
                MonitoringPolicy = (InventoryOptimiserMonitoringPolicyEnum)monPol;
            }

            MonitorInterval = reader.ReadInt32();
            // Same rule as for the monitoring policy: an undefined reorder policy, quantity type
            // or seed type number keeps the value already set.
            int reoPol = reader.ReadInt32();
            if (Enum.IsDefined(typeof(InventoryOptimiserReorderPolicyEnum), reoPol))
            {
                ReorderPolicy = (InventoryOptimiserReorderPolicyEnum)reoPol;
            }
            int reoQuan = reader.ReadInt32();
            if (Enum.IsDefined(typeof(InventoryOptimiserReorderQuantityEnum), reoQuan))
            {
                ReorderQuantityType = (InventoryOptimiserReorderQuantityEnum)reoQuan;
            }
            BackOrderingPermitted = reader.ReadBoolean();
            TargetServiceLevelPercent = reader.ReadNullableDouble();
            ServiceLevelRequired = reader.ReadBoolean();
            SimulationCyclesPerStrategy = reader.ReadInt32();
            SimulationSeed = reader.ReadInt32();
            int simSeedType = reader.ReadInt32();
            if (Enum.IsDefined(typeof(InventoryOptimiserSimulationSeedEnum), simSeedType))
            {
                SimulationSeedType = (InventoryOptimiserSimulationSeedEnum)simSeedType;
            }
            ImportMessage = reader.ReadString();
            LastReviewedDate = reader.ReadNullableDateTime();
            NextReviewDate = reader.ReadNullableDateTime();
            ApprovedByID = reader.ReadString();
            ApprovedByFirstName = reader.ReadString();
            ApprovedByLastName = reader.ReadString();
            ApprovedByOrganisation = reader.ReadString();
            ApprovedByRole = reader.ReadString();
            ApprovalDate = reader.ReadNullableDateTime();
            // Participants are read into the existing collection in this batch's session.
            reader.ReadXPCollection<Person>(Session, StudyParticipants);

            // List of decisions
            var decisionGuids = reader.ReadList<Guid>(Session);
            // Only GUIDs are stored, so each decision must already exist in the session; GUIDs
            // with no match are skipped, and each add marks HasChanged through the subscription
            // made by the session constructor.
            foreach (Guid decisionGuid in decisionGuids)
            {
                var dvQueryResult = new XPQuery<DecisionVersion>(Session).Where(dv => dv.UniqueID == decisionGuid);
                if (dvQueryResult.Any())
                {
                    Decisions.Add(dvQueryResult.First());
                }
            }

            return reader;
        }
        #endregion
    }
}
