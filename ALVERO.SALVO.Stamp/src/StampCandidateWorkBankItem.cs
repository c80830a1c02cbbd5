/*
 * Represents one candidate work-bank task for a stamp decision. The item is persisted through an
 * XPO session and can also be snapshotted by a binary writer. Most values have two sources. When
 * the linked decision version implements IScheduleFeeder, or a live asset or asset group is
 * linked, getters read from those objects, and feeder timings and downtime are rescaled into the
 * decision's units. Otherwise getters return the private fields, which are filled by imports,
 * setters or deserialization. Dates become integer periods relative to the decision's start date
 * for the last-done, age and condition values. WriteObjectData and ReadObjectData must keep the
 * same field order. The remaining members build WPF display objects and validate manual cashflow
 * profiles.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Windows.Data;
using System.Windows.Media;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Utils;
using Colours = System.Windows.Media;

namespace ALVERO.SALVO.Stamp
{
    [Serializable]
    public partial class StampCandidateWorkBankItem
        : 
            Model,
        IWorkBankItemInfo,
        ISerializable,
        IXmlSerializable,
        IStampPersistBase

    {
        #region NonSaved Parameters
        /// <summary>
        /// Filled by ReadObjectData with the scenario's GUID. Deserialization restores only this
        /// identifier and leaves the Scenario link itself unset.
        /// </summary>
        internal Guid? tempScenarioGUID;
        /// <summary>
        /// Written by the Scenario setter. The Scenario getter never reads this field; it asks the
        /// decision version for its selected scenario instead.
        /// </summary>
        private Scenario scenario;
        /// <summary>
        /// Holds the decision version GUID read back by ReadObjectData. The DecisionVersion
        /// property stays null until something assigns it.
        /// </summary>
        internal Guid? tempDecisionVersionGUID;
        private DecisionVersion decisionVersion;
        /// <summary>
        /// Set by the DecisionVersion setter to the same object cast as IScheduleFeeder, or to null
        /// when it does not implement that interface. Every HasFeederStudy check, and so most
        /// getter branches, rests on this field.
        /// </summary>
        private IScheduleFeeder scheduleFeeder;
        /// <summary>
        /// Holds the asset group GUID read back by ReadObjectData, kept apart from the AssetGroup
        /// link.
        /// </summary>
        internal Guid? tempAssetGroupGUID;
        private AssetGroup assetGroup;
        /// <summary>
        /// Holds the asset GUID read back by ReadObjectData, kept apart from the Asset link.
        /// </summary>
        internal Guid? tempAssetGUID;
        private AssetEntity asset;
        #endregion

        #region Protected Parameters
        private bool isImportedTask = false;
        private bool isCompiledTask;
        private bool isFromFeederStamp = false;
        /// <summary>
        /// The raw user choice. The UseManualCashflows getter exposes it only for imported or
        /// feeder-stamp items that also report manual cashflows.
        /// </summary>
        private bool useManualCashflows;
        private bool hasManualCashflows = false;
        private string primaryDriver;

        private string assetGroupID;
        private string assetGroupName;
        private string assetID;
        private string assetName;
        private string assetDescription;
        /// <summary>
        /// Starts as an empty string rather than null, as do the location and manufacturer fields
        /// below, so unset values read back as empty text.
        /// </summary>
        private string assetType = string.Empty;
        private string assetLocation = string.Empty;
        private string assetManufacturer = string.Empty;
        private DateTime assetInstallDate;
        private DateTime? assetEndOfLifeDate;
        private string assetAttributes;
        /// <summary>
        /// A parsed copy of assetAttributes that is excluded from persistence. AssetAttributesDict
        /// replaces it from the JSON text each time it is read.
        /// </summary>
        [NonPersistent]
        private Dictionary<string, string> assetAttributesDict;

        private string plannedTaskID;
        private string plannedTaskName;
        private double plannedCostDirect1;
        private double plannedCostDirect2;
        private double plannedCostDirect3;
        private double plannedCostPenalty;
        private double plannedCostDowntime;
        private double plannedDowntimeDuration;
        private double impactOfDelay;
        private string decisionRef;
        private string decisionName;
        private string decisionVersionRef;
        private string scenarioName;
        private DateTime? dateLastDone = null;
        private DateTime? nextDue = null;
        private bool hasConditionGrade;
        private int currentCondition;
        private int conditionNextDue;
        private double conditionDeteriorationRate;
        private DateTime? earliestPossible;
        private DateTime? latestPossible;
        private int earliestUpgrade;
        private int latestUpgrade;
        /// <summary>
        /// Caches the translated label that TypeString computes on its first read.
        /// </summary>
        private string typeString;
        private int preferredUpgrade;
        private int? preferredInterval;
        private int minInterval;
        private int maxInterval;
        private string externalAssetID;
        /// <summary>
        /// New items start included.
        /// </summary>
        private bool include = true;
        private string sourceID = string.Empty;
        /// <summary>
        /// Items that never get a type, including those built by the session-only constructor,
        /// count as cyclic manual tasks.
        /// </summary>
        private StampTaskType workBankItemType = StampTaskType.CyclicManual;
        /// <summary>
        /// Returned by TimeMultiplierScheduleToTask only for feeder-stamp items without a feeder
        /// study. In every other case the setter's value is ignored.
        /// </summary>
        private double customTimeMultiplierScheduleToTask;
        /// <summary>
        /// Returned by DowntimeMultiplierScheduleToTask only for feeder-stamp items without a
        /// feeder study. In every other case the setter's value is ignored.
        /// </summary>
        private double customDowntimeMultiplierScheduleToTask;
        private bool hasIndependentFirstEvent;
        private decimal percentPreEventIncludePostEvent;
        /// <summary>
        /// Items start as optional until IsOptional is set to false.
        /// </summary>
        private bool isOptional = true;
        

        #endregion

        #region Constructors
        protected override void OnSaving()
        {
            if (HasFeederStudy)
            {
                var a = this.ScheduleFeeder.FeederUniqueID;
            }
            base.OnSaving();
        }


        /// <summary>
        /// Creates an empty item bound to the session. The other constructors chain here and then
        /// fill in the links.
        /// </summary>
        public StampCandidateWorkBankItem(Session session) : base(session)
        {
        }

        /// <summary>
        /// Links the item to its stamp decision. The caller decides whether the item is already
        /// marked as loaded.
        /// </summary>
        public StampCandidateWorkBankItem(Session session, StampDecision stampDecision, bool initialise)
            : this(session)
        {
            this.StampDecision = stampDecision;
            IsLoaded = initialise;
        }

        /// <summary>
        /// Builds an item from live objects. DecisionVersion must be assigned before the switch
        /// below, because its setter fills the feeder reference that HasFeederStudy checks.
        /// </summary>
        public StampCandidateWorkBankItem(Session session, StampDecision stampDecision, AssetGroup ag, AssetEntity a, DecisionVersion dv, Scenario s):this(session)
        {
            this.StampDecision = stampDecision;
            this.Asset = a;
            this.AssetGroup = ag;
            this.DecisionVersion = dv;
            this.Scenario = s;

            // Only a feeder study maps its module type to a task type. A module type that is not
            // listed keeps the default cyclic manual type, and so does a decision version that is
            // not a feeder.
            if (HasFeederStudy)
            {
                switch (dv.ModuleType)
                {
                    case ModuleTypeEnum.Inspection:
                        WorkBankItemType = StampTaskType.Inspection;
                        break;
                    case ModuleTypeEnum.Lifespan:
                        WorkBankItemType = StampTaskType.Lifespan;
                        break;
                    case ModuleTypeEnum.Maintenance:
                        WorkBankItemType = StampTaskType.Maintenance;
                        break;
                    case ModuleTypeEnum.Project:
                        WorkBankItemType = StampTaskType.ChangeEvaluator;
                        break;
                }
            }
            // The item is marked loaded only after all links and the task type are in place.
            IsLoaded = true;
        }

        /// <summary>
        /// Controls whether the item takes part. The setter raises a change notification even when
        /// the value does not change.
        /// </summary>
        public bool Include
        {
            get { return include; }

            set
            {
                include = value;
                OnPropertyChanged("Include");

            }
        }

        /// <summary>
        /// A feeder study always shows its decision's own icon. Otherwise the task type picks an
        /// embedded image: one-off and cyclic manual items share the import icon, and unlisted
        /// types get the signpost image. Any exception while loading a resource falls back to the
        /// import icon.
        /// </summary>
        public ImageSource TaskTypeImage
        {
            get
            {
                if(HasFeederStudy)
                {
                    return DecisionVersion.DecisionIconImage;
                }
                try
                {
                    switch (WorkBankItemType)
                    {
                        case StampTaskType.Inspection:
                            return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_InspectionEvaluator_16icon.png");
                        case StampTaskType.Lifespan:
                            return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_LifespanEvaluator_16icon.png");
                        case StampTaskType.Maintenance:
                            return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_MaintenanceEvaluator_16icon.png");
                        case StampTaskType.ChangeEvaluator:
                            return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_ProjectChangeEvaluator_16icon.png");
                        case StampTaskType.Schedule:
                            return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_ScheduleEvaluator_16icon.png");
                        case StampTaskType.OneOff:
                        case StampTaskType.CyclicManual:
                            return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/Import.ico");
                        default:
                            return
                                CommonUtilities.GetImageSourceFromResource(
                                    "ALVERO.SALVO.APT.UI.Core", "Images/IconEx/S16/signpost_redgreen_16.png");
                    }
                }
                catch (Exception)
                {
                    return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core","Images/Import.ico");
                }
                
            }
        }

        /// <summary>
        /// The getter derives the scenario from the decision version, so it is null whenever no
        /// decision version is linked or none is selected, whatever was last assigned.
        /// </summary>
        public Scenario Scenario
        {
            get
            {
                return this.DecisionVersion?.SelectedScenario;
                
            }
            set
            {
                this.scenario = value;
                OnPropertyChanged("Scenario");
            }
        }

        

        /// <summary>
        /// Assigning a version also replaces the cached feeder. Switching to a version that is not
        /// an IScheduleFeeder, or to null, turns every feeder-backed getter back to its stored
        /// field.
        /// </summary>
        public DecisionVersion DecisionVersion
        {
            get { return decisionVersion; }
            set
            {
                this.decisionVersion = value;
                scheduleFeeder = value as IScheduleFeeder;
                OnPropertyChanged("DecisionVersion");
            }
        }

        private IScheduleFeeder ScheduleFeeder
        {
            get { return scheduleFeeder; }
        }

        public AssetGroup AssetGroup
        {
            get { return assetGroup; }
            set
            {
                assetGroup = value;
                OnPropertyChanged("AssetGroup");
                OnPropertyChanged("AssetGroupDisplay");
            }
        }

        public AssetEntity Asset
        {
            get { return asset; }
            set
            {
                asset = value;
                OnPropertyChanged("Asset");
            }
        }

        /// <summary>
        /// True exactly when the current decision version implements IScheduleFeeder.
        /// </summary>
        public bool HasFeederStudy
        {
            get
            {
                return ScheduleFeeder != null;
            }
        }

        /// <summary>
        /// If asset group is supplied and asset is not supplied
        /// Otherwise use IsInitialiseProperties being false.... i.e. is import etc.
        /// </summary>
        public bool HasFeederAssetGroup
        {
            // Checks only that an asset group object is linked; the asset link is not considered.
            get
            {
                return AssetGroup != null;
            }
        }

        
        /// <summary>
        /// True when a live asset is linked. The asset getters below then read from it and ignore
        /// their stored fields.
        /// </summary>
        public bool HasFeederAsset
        {
            get
            {
                return Asset != null;
            }
        }

        /// <summary>
        /// Change evaluator items also count as one-off. This decides which manual cashflow tags
        /// ValidateProfiles demands.
        /// </summary>
        public bool IsOneOff
        {
            get { return WorkBankItemType == StampTaskType.OneOff || WorkBankItemType == StampTaskType.ChangeEvaluator; }
        }

        /// <summary>
        /// A change also raises UseManualCashflows, because that getter depends on this flag.
        /// </summary>
        public bool IsImportedTask
        {
            get { return isImportedTask; }
            set
            {
                if (isImportedTask != value)
                {
                    isImportedTask = value;
                    OnPropertyChanged("IsImportedTask");
                    OnPropertyChanged("UseManualCashflows");
                }
            }
        }

        /// <summary>
        /// A plain flag with no change notification. TypeString and TypeSquare use it to tell
        /// external imports apart from compiled tasks.
        /// </summary>
        public bool IsCompiledTask
        {
            get { return isCompiledTask; }
            set
            {
                isCompiledTask = value;
            }
        }

        /// <summary>
        /// Marks items that came from another stamp. It affects manual cashflow visibility, both
        /// multiplier getters, the display square and the type label.
        /// </summary>
        public bool IsFromFeederStamp
        {
            get { return isFromFeederStamp; }
            set
            {
                if (isFromFeederStamp != value)
                {
                    isFromFeederStamp = value;
                    OnPropertyChanged("IsFromFeederStamp");
                }

            }
        }

        /// <summary>
        /// Null or whitespace reads back as an empty string, so WorkBankItemRef and the matching in
        /// ValidateProfiles never see null. The setter still stores the raw value.
        /// </summary>
        public string SourceID
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(sourceID))
                    return sourceID;
                return string.Empty;
            }
            set
            {
                if (!Equals(value, sourceID))
                {
                    sourceID = value;
                    OnPropertyChanged("SourceID");
                }
            }
        }

        /// <summary>
        /// The stored choice shows only for imported or feeder-stamp items that also have manual
        /// cashflows. For example, an imported item whose field is true but whose
        /// hasManualCashflows is false reads false.
        /// </summary>
        public bool UseManualCashflows
        {
            get
            {
                if (IsImportedTask || IsFromFeederStamp)
                {
                    if (HasManualCashflows)
                    {
                        return useManualCashflows;
                    }
                }

                return false;
            }
            // The setter compares against the raw field, not the filtered getter. It revalidates
            // the profiles only when IsLoading is false.
            set
            {
                if ((useManualCashflows != value))
                {
                    useManualCashflows = value;
                    OnPropertyChanged("UseManualCashflows");
                    if (!IsLoading)
                    {
                        ValidateProfiles();
                    }
                }
            }
        }

        /// <summary>
        /// Like UseManualCashflows, the stored flag stays hidden unless the item is imported or
        /// comes from a feeder stamp.
        /// </summary>
        public bool HasManualCashflows
        {
            get
            {
                return (IsImportedTask || IsFromFeederStamp) && hasManualCashflows;
            }
            set
            {
                if ((hasManualCashflows != value))
                {
                    hasManualCashflows = value;
                    OnPropertyChanged("HasManualCashflows");
                }
            }
        }

        /// <summary>
        /// One-Off etc
        /// </summary>
        public StampTaskType WorkBankItemType
        {
            get
            {
                return workBankItemType;
            }
            set
            {
                if (workBankItemType != value)
                {
                    workBankItemType = value;
                    OnPropertyChanged("WorkBankItemType");
                }
            }
        }

        /// <summary>
        /// Any linked decision version takes precedence over the stored driver, whether or not it
        /// is a feeder.
        /// </summary>
        public string PrimaryDriver
        {
            get
            {
                if (this.DecisionVersion != null)
                {
                    return this.DecisionVersion.PrimaryDriver;
                }

                return primaryDriver;
            }

            set
            {
                if ((!Equals(value, primaryDriver)))
                {
                    primaryDriver = value;
                    OnPropertyChanged("PrimaryDriver");
                }
            }
        }

        #endregion

        /// <summary>
        /// Approximation (but should be unique)
        /// </summary>
        /// <returns></returns>
        [NonPersistent]
        public string WorkBankItemRef
        {
            // Example: with asset A1 and task T1, no source gives A1/T1 and source S gives
            // S/A1/T1. A whitespace-only source counts as none, because SourceID already maps it
            // to empty.
            get
            {
                if (string.IsNullOrEmpty(SourceID))
                    return AssetID + "/" + PlannedTaskID;
                return SourceID + "/" + AssetID + "/" + PlannedTaskID;
            }
        }

        #region Asset Group Parameters
        /// <summary>
        /// Joins the ID and the name with a dash. For example, G1 with the name Pumps gives G1 -
        /// Pumps. A null part leaves just the separator and the other part.
        /// </summary>
        public string AssetGroupDisplay
        {
            get
            {
                return AssetGroupID + " - " + AssetGroupName;
            }
        }
        /// <summary>
        /// A linked asset group overrides the stored ID. The setter still stores the value and
        /// notifies AssetGroupDisplay, but the value shows only while no group is linked.
        /// </summary>
        public string AssetGroupID
        {
            get
            {
                if (HasFeederAssetGroup)
                {
                    return AssetGroup.GroupId;
                }
                return assetGroupID;
            }
            set
            {
                if ((!Equals(assetGroupID, value)))
                {
                    assetGroupID = value;
                    OnPropertyChanged("AssetGroupID");
                    OnPropertyChanged("AssetGroupDisplay");
                }
            }
        }
        /// <summary>
        /// Follows the same rule as AssetGroupID: the linked group's name wins over the stored one.
        /// </summary>
        public string AssetGroupName
        {
            get
            {
                if (HasFeederAssetGroup)
                {
                    return AssetGroup.Name;
                }
                return assetGroupName;
            }
            set
            {
                if ((!Equals(assetGroupName, value)))
                {
                    assetGroupName = value;
                    OnPropertyChanged("AssetGroupName");
                    OnPropertyChanged("AssetGroupDisplay");
                }
            }
        }
        #endregion

        #region Asset Parameters
        /// <summary>
        /// A linked asset wins over the stored value, as in every asset getter below. AssetID also
        /// feeds WorkBankItemRef and the cashflow matching in ValidateProfiles.
        /// </summary>
        public string AssetID
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.AssetId;
                }
                return assetID;
            }
            set
            {
                if ((!Equals(assetID, value)))
                {
                    assetID = value;
                    OnPropertyChanged("AssetID");
                }
            }
        }
        public string AssetName
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.Name;
                }
                return assetName;
            }
            set
            {
                if ((!Equals(assetName, value)))
                {
                    assetName = value;
                    OnPropertyChanged("AssetName");
                }

            }
        }
        public string AssetDescription
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.Description;
                }
                return assetDescription;

            }
            set
            {
                if ((!Equals(assetDescription, value)))
                {
                    assetDescription = value;
                    OnPropertyChanged("AssetDescription");
                }

            }
        }
        public string AssetType
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.AssetType;
                }
                return assetType;

            }
            set
            {
                if ((!Equals(assetType, value)))
                {
                    assetType = value;
                    OnPropertyChanged("AssetType");
                }

            }
        }
        public string AssetLocation
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.Location;
                }
                return assetLocation;
            }
            set
            {
                if ((!Equals(assetLocation, value)))
                {
                    assetLocation = value;
                    OnPropertyChanged("AssetLocation");
                }

            }
        }
        public string AssetManufacturer
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.Manufacturer;
                }
                return assetManufacturer;
            }
            set
            {
                if ((!Equals(assetManufacturer, value)))
                {
                    assetManufacturer = value;
                    OnPropertyChanged("AssetManufacturer");
                }

            }
        }
        /// <summary>
        /// A linked asset with no install date reports the fixed fallback date in the code instead
        /// of null, so AssetActualAge always has a date to convert.
        /// </summary>
        public DateTime AssetInstallDate
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.InstallDate ?? new DateTime(1980, 1, 1);
                }
                return assetInstallDate;
            }
            set
            {
                if ((!Equals(assetInstallDate, value)))
                {
                    assetInstallDate = value;
                    OnPropertyChanged("AssetInstallDate");
                }

            }
        }
        /// <summary>
        /// Unlike the install date, a linked asset with no end-of-life date passes null through.
        /// </summary>
        public DateTime? AssetEndOfLifeDate
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.EndOfLifeDate;
                }
                return assetEndOfLifeDate;
            }
            set
            {
                if ((!Equals(assetEndOfLifeDate, value)))
                {
                    assetEndOfLifeDate = value;
                    OnPropertyChanged("AssetEndOfLifeDate");
                }

            }
        }

        /// <summary>
        /// Size(-1) gives the column unlimited text length, because the JSON can hold up to ten
        /// label-value pairs.
        /// </summary>
        [Size(-1)]
        public string AssetAttributes
        {
            // With a live asset, each read rebuilds the JSON from the custom labels currently set
            // in DefaultManager and overwrites the stored field, keyed by label text. Without a
            // live asset, the stored JSON is returned, for example from an import or
            // deserialization.
            get
            {
                if(HasFeederAsset)
                {
                    var dict = new Dictionary<string, string>();

                    // M-20-696 - Only output visible custom labels/attributes
                    if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel1))
                        dict.Add(DefaultManager.AssetDefaults.CustomAttributeLabel1, Asset.Custom1);

                    if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel2))
                        dict.Add(DefaultManager.AssetDefaults.CustomAttributeLabel2, Asset.Custom2);

                    if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel3))
                        dict.Add(DefaultManager.AssetDefaults.CustomAttributeLabel3, Asset.Custom3);

                    if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel4))
                        dict.Add(DefaultManager.AssetDefaults.CustomAttributeLabel4, Asset.Custom4);

                    if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel5))
                        dict.Add(DefaultManager.AssetDefaults.CustomAttributeLabel5, Asset.Custom5);

                    if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel6))
                        dict.Add(DefaultManager.AssetDefaults.CustomAttributeLabel6, Asset.Custom6);

                    if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel7))
                        dict.Add(DefaultManager.AssetDefaults.CustomAttributeLabel7, Asset.Custom7);

                    if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel8))
                        dict.Add(DefaultManager.AssetDefaults.CustomAttributeLabel8, Asset.Custom8);

                    if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel9))
                        dict.Add(DefaultManager.AssetDefaults.CustomAttributeLabel9, Asset.Custom9);

                    if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel10))
                        dict.Add(DefaultManager.AssetDefaults.CustomAttributeLabel10, Asset.Custom10);
                    
                    // Example: if only labels 1 and 3 are set, to Zone and Rating, the output is a
                    // two-entry object that maps those label texts to Custom1 and Custom3.
                    assetAttributes = System.Text.Json.JsonSerializer.Serialize(dict);
                }
                return this.assetAttributes;
            
            }
            set
            {
                this.assetAttributes = value;
            }
        }

        /// <summary>
        /// Each read parses AssetAttributes again, so with a live asset it reflects the latest
        /// labels. Null or empty text keeps the previous dictionary, which starts out empty.
        /// </summary>
        public Dictionary<string, string> AssetAttributesDict
        {
            get
            {
                if (assetAttributesDict == null)
                {
                    assetAttributesDict = new Dictionary<string, string>();
                }

                if (!string.IsNullOrEmpty(AssetAttributes))
                {
                    assetAttributesDict = JsonSerializer.Deserialize<Dictionary<string, string>>(AssetAttributes);
                }

                return assetAttributesDict;
            }
        }

        /// <summary>
        /// Without a live asset, the value is found by taking the decision's first custom label, at
        /// index 0, and looking that text up in the parsed attributes. A missing label or key gives
        /// null.
        /// </summary>
        public string AssetCustom1
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.Custom1;
                }
                else
                {
                    if (this.StampDecision.CustomLabelsList.Count > 0)
                    {
                        if (AssetAttributesDict.ContainsKey(this.StampDecision.CustomLabelsList[0]))
                        {
                            return AssetAttributesDict[this.StampDecision.CustomLabelsList[0]];
                        }
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Uses index 1 of the decision's labels. AssetCustom3 to AssetCustom10 follow with indexes
        /// 2 to 9. Each lookup reads AssetAttributesDict twice, and each read parses the JSON
        /// again.
        /// </summary>
        public string AssetCustom2
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.Custom2;
                }
                else
                {
                    if (this.StampDecision.CustomLabelsList.Count > 1)
                    {
                        if (AssetAttributesDict.ContainsKey(this.StampDecision.CustomLabelsList[1]))
                        {
                            return AssetAttributesDict[this.StampDecision.CustomLabelsList[1]];
                        }
                    }
                }

                return null;
            }
        }

        public string AssetCustom3
        {
            get
            {

                if (HasFeederAsset)
                {
                    return Asset.Custom3;
                }
                else
                {
                    if (this.StampDecision.CustomLabelsList.Count > 2)
                    {
                        if (AssetAttributesDict.ContainsKey(this.StampDecision.CustomLabelsList[2]))
                        {
                            return AssetAttributesDict[this.StampDecision.CustomLabelsList[2]];
                        }
                    }
                }

                return null;
            }
        }

        public string AssetCustom4
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.Custom4;
                }
                else
                {
                    if (this.StampDecision.CustomLabelsList.Count > 3)
                    {
                        if (AssetAttributesDict.ContainsKey(this.StampDecision.CustomLabelsList[3]))
                        {
                            return AssetAttributesDict[this.StampDecision.CustomLabelsList[3]];
                        }
                    }
                }

                return null;
            }
        }

        public string AssetCustom5
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.Custom5;
                }
                else
                {
                    if (this.StampDecision.CustomLabelsList.Count > 4)
                    {
                        if (AssetAttributesDict.ContainsKey(this.StampDecision.CustomLabelsList[4]))
                        {
                            return AssetAttributesDict[this.StampDecision.CustomLabelsList[4]];
                        }
                    }
                }

                return null;
            }
        }

        public string AssetCustom6
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.Custom6;
                }
                else
                {
                    if (this.StampDecision.CustomLabelsList.Count > 5)
                    {
                        if (AssetAttributesDict.ContainsKey(this.StampDecision.CustomLabelsList[5]))
                        {
                            return AssetAttributesDict[this.StampDecision.CustomLabelsList[5]];
                        }
                    }
                }

                return null;
            }
        }

        public string AssetCustom7
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.Custom7;
                }
                else
                {
                    if (this.StampDecision.CustomLabelsList.Count > 6)
                    {
                        if (AssetAttributesDict.ContainsKey(this.StampDecision.CustomLabelsList[6]))
                        {
                            return AssetAttributesDict[this.StampDecision.CustomLabelsList[6]];
                        }
                    }
                }

                return null;
            }
        }

        public string AssetCustom8
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.Custom8;
                }
                else
                {
                    if (this.StampDecision.CustomLabelsList.Count > 7)
                    {
                        if (AssetAttributesDict.ContainsKey(this.StampDecision.CustomLabelsList[7]))
                        {
                            return AssetAttributesDict[this.StampDecision.CustomLabelsList[7]];
                        }
                    }
                }

                return null;
            }
        }

        public string AssetCustom9
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.Custom9;
                }
                else
                {
                    if (this.StampDecision.CustomLabelsList.Count > 8)
                    {
                        if (AssetAttributesDict.ContainsKey(this.StampDecision.CustomLabelsList[8]))
                        {
                            return AssetAttributesDict[this.StampDecision.CustomLabelsList[8]];
                        }
                    }
                }

                return null;
            }
        }

        public string AssetCustom10
        {
            get
            {
                if (HasFeederAsset)
                {
                    return Asset.Custom10;
                }
                else
                {
                    if (this.StampDecision.CustomLabelsList.Count > 9)
                    {
                        if (AssetAttributesDict.ContainsKey(this.StampDecision.CustomLabelsList[9]))
                        {
                            return AssetAttributesDict[this.StampDecision.CustomLabelsList[9]];
                        }
                    }
                }

                return null;
            }
        }
        #endregion

        /// <summary>
        /// When any decision version is linked, returns that version's Oid as text, otherwise the
        /// stored planned task ID. It never consults the feeder's own task IDs.
        /// </summary>
        internal string FeederTempID
        {
            get
            {
                if (this.DecisionVersion != null)
                {
                    return this.DecisionVersion.Oid.ToString();
                }
                return plannedTaskID;
            }
        }

        [Size(-1)]
        public string PlannedTaskID
        {
            // While the session is saving objects, the stored field is returned, so the persisted
            // value is whatever was last assigned rather than the live feeder ID. At other times a
            // feeder study supplies its planned task ID, or its unique ID when that ID is blank.
            get
            {
                if (!Session.IsObjectsSaving && HasFeederStudy)
                {
                    if (String.IsNullOrWhiteSpace(ScheduleFeeder.SchedulePlannedTaskID))
                        return ScheduleFeeder.FeederUniqueID;
                    return ScheduleFeeder.SchedulePlannedTaskID;
                }
                return plannedTaskID;
            }
            set
            {
                if (plannedTaskID != value)
                {
                    plannedTaskID = value;
                    OnPropertyChanged("PlannedTaskID", false);
                }
            }
        }
        [Size(-1)]
        public string PlannedTaskName
        {
            // This getter has no saving check, unlike PlannedTaskID, so a feeder study's name is
            // read even while saving.
            get
            {
                if (HasFeederStudy)
                {
                    return ScheduleFeeder.SchedulePlannedTaskName;
                }

                return this.plannedTaskName;
            }
            set
            {
                if (plannedTaskName != value)
                {
                    plannedTaskName = value;
                    OnPropertyChanged("PlannedTaskName", false);
                }
            }
        }
        
        /// <summary>
        /// Feeder studies supply all the planned costs without rescaling. Only downtime duration
        /// and the timing values are converted.
        /// </summary>
        public double PlannedCostDirect1
        {
            get
            {
                if (HasFeederStudy)
                {
                    return ScheduleFeeder.StampPlannedCostDirect1;
                }
                return plannedCostDirect1;
            }

            set
            {
                plannedCostDirect1 = value;
                OnPropertyChanged("PlannedCostDirect1");

            }
        }
        public double PlannedCostDirect2
        {
            get
            {
                if (HasFeederStudy)
                {
                    return ScheduleFeeder.StampPlannedCostDirect2;
                }
                return plannedCostDirect2;
            }

            set
            {
                plannedCostDirect2 = value;
                OnPropertyChanged("PlannedCostDirect2");

            }
        }
        public double PlannedCostDirect3
        {
            get
            {
                if (HasFeederStudy)
                {
                    return ScheduleFeeder.StampPlannedCostDirect3;
                }
                return plannedCostDirect3;
            }

            set
            {
                plannedCostDirect3 = value;
                OnPropertyChanged("PlannedCostDirect3");

            }
        }
        public double PlannedCostPenalty
        {
            get
            {
                if (HasFeederStudy)
                {
                    return ScheduleFeeder.StampPlannedCostPenalty;
                }
                return plannedCostPenalty;
            }

            set
            {
                plannedCostPenalty = value;
                OnPropertyChanged("PlannedCostPenalty");


            }
        }

        public double PlannedCostDowntime
        {
            get
            {
                if (HasFeederStudy)
                {
                    return ScheduleFeeder.StampPlannedCostDowntime;
                }
                return plannedCostDowntime;
            }

            set
            {
                plannedCostDowntime = value;
                OnPropertyChanged("PlannedCostDowntime");
            }
        }
        public double PlannedDowntimeDuration
        {
            get
            {
                if (HasFeederStudy)
                {
                    // Feeder downtime is rescaled into the decision's downtime unit. Example: a
                    // multiplier of 8760/365 (feeder in hours, decision in days) turns 48 feeder
                    // units into 2.
                    return ScheduleFeeder.StampPlannedDowntimeDuration / DowntimeMultiplierScheduleToTask;
                }
                return plannedDowntimeDuration;
            }

            set
            {
                plannedDowntimeDuration = value;
                OnPropertyChanged("PlannedDowntimeDuration");

            }
        }
        /// <summary>
        /// Always the stored value; no feeder source is read for it.
        /// </summary>
        public double ImpactOfDelay
        {
            get { return impactOfDelay; }

            set
            {
                impactOfDelay = value;
                OnPropertyChanged("ImpactOfDelay");

            }
        }
        [Size(-1)]
        public string DecisionRef
        {
            // Feeder studies report the decision version's own reference. Other items keep
            // imported or stored text.
            get
            {
                if (HasFeederStudy)
                {
                    return DecisionVersion.DecisionRef;
                }
                else
                {
                    return decisionRef;
                }
            }
            set
            {
                if ((!Equals(decisionRef, value)))
                {
                    decisionRef = value;
                    OnPropertyChanged("DecisionRef");

                }
            }
        }
        [Size(-1)]
        public string DecisionName
        {
            get
            {
                if (HasFeederStudy)
                {
                    return DecisionVersion.DecisionName;
                }

                return decisionName;
            }
            set
            {
                if ((!Equals(decisionName, value)))
                {
                    decisionName = value;
                    OnPropertyChanged("DecisionName");

                }
            }
        }
        /// <summary>
        /// Limited to 255 characters in storage, unlike the unlimited decision reference and name.
        /// </summary>
        [Size(255)]
        public string DecisionVersionRef
        {
            get
            {
                if (HasFeederStudy)
                {
                    return DecisionVersion.VersionRef;
                }
                return decisionVersionRef;
            }
            set
            {
                if ((!Equals(decisionVersionRef, value)))
                {
                    decisionVersionRef = value;
                    OnPropertyChanged("DecisionVersionRef");
                }
            }
        }
        public string ScenarioName
        {
            get
            {
                // A feeder with no selected scenario reports an empty string rather than null.
                if (HasFeederStudy)
                {
                    return DecisionVersion.SelectedScenario?.Name ?? "";
                }
                return scenarioName;
            }
            set
            {
                if ((!Equals(scenarioName, value)))
                {
                    scenarioName = value;
                    OnPropertyChanged("ScenarioName");
                }
            }
        }
        public string DecisionStatusName
        {
            get
            {
                // Only feeder studies have a decision status; every other item shows an empty
                // string.
                if(!HasFeederStudy)
                {
                    return string.Empty;
                }
                return DecisionVersion.DecisionStatusName;
            }
        }
        public DateTime? DateLastDone
        {
            get
            {
                // Feeder dates override stored ones. They drive DateLastDoneEffectivePeriod and,
                // through it, CurrentCondition.
                if (HasFeederStudy)
                {
                    return ScheduleFeeder.ScheduleDateLastDone;
                }
                return dateLastDone;
            }
            set
            {
                if ((!Equals(dateLastDone, value)))
                {
                    dateLastDone = value;
                    OnPropertyChanged("DateLastDone");

                }
            }
        }
        public DateTime? NextDue
        {
            get
            {
                if (HasFeederStudy)
                {
                    return ScheduleFeeder.ScheduleDateNextDue;
                }
                return nextDue;
            }
            set
            {
                if ((!Equals(nextDue, value)))
                {
                    nextDue = value;
                    OnPropertyChanged("NextDue");

                }
            }
        }

        /// <summary>
        /// When does the plan start - convert skipping step - time since date last done?
        /// </summary>
        protected DateTime PlanStartDate
        {
            // Falls back to today's UTC date when there is no decision or it has no start date.
            // Periods computed without a start therefore shift from one day to the next.
            get
            {
                if (this.StampDecision != null)
                {
                    if (this.StampDecision.StampStartDate == null)
                        return DateTime.UtcNow.Date;
                    return this.StampDecision.StampStartDate.Value;
                }
                return DateTime.UtcNow.Date;
            }
        }

        /// <summary>
        /// Converting between time and periods...
        /// </summary>
        protected double CustomTimeUnitsPerYear
        {
            get
            {
                // Without a decision, one unit per year is assumed, which selects the whole-year
                // branch of ConvertDateToPeriod.
                return this.StampDecision?.CustomTimeUnitsPerYear ?? 1.0;
            }
        }

        public bool HasConditionGrade
        {
            // A stored flag only. CurrentCondition checks the feeder's own HasConditionGrade
            // instead.
            get { return hasConditionGrade; }

            set
            {
                if (hasConditionGrade != value)
                {
                    hasConditionGrade = value;
                    OnPropertyChanged("HasConditionGrade");

                }
            }
        }

        /// <summary>
        /// Counts the whole periods completed between the plan start and the given date. Yearly and
        /// monthly units use calendar arithmetic; any other unit count divides the day difference
        /// by 365.24 over the units per year.
        /// </summary>
        public int ConvertDateToPeriod(DateTime date, bool allowNegative)
        {

            DateTime start = PlanStartDate;

            // When allowNegative is false, any date before the start returns -1 at once, before
            // any arithmetic runs.
            if (date < start)
            {
                if (!allowNegative)
                    return -1;
            }

            var diff = date.Date - start.Date;
            int diffInPeriods = 0;
            // Yearly example: with the start on day 15 of a month, a date three years later in the
            // same month on day 14 gives 3 - 1 = 2, and on day 15 it gives 3.
            if (CustomTimeUnitsPerYear == 1.0)
            {
                if (date.Month > PlanStartDate.Month || (date.Month == PlanStartDate.Month && date.Day >= PlanStartDate.Day))
                {
                    diffInPeriods = date.Year - PlanStartDate.Year;
                }
                else
                {
                    diffInPeriods = (date.Year - PlanStartDate.Year) - 1;
                }
            }
            else if (CustomTimeUnitsPerYear == 12)
            {
                // Monthly example: a start on day 31 and a date two months later on day 15 gives 2
                // - 1 = 1, because the day has not yet been reached.
                if (date.Day >= PlanStartDate.Day)
                {
                    diffInPeriods = (date.Year - PlanStartDate.Year) * 12 + (date.Month - PlanStartDate.Month);
                }
                else
                {
                    diffInPeriods = (date.Year - PlanStartDate.Year) * 12 + (date.Month - PlanStartDate.Month) - 1;
                }
            }
            else
            {
                // Example with 4 units per year: 100 days gives 100 / 91.31 = 1.095, which rounds
                // up to 2, minus 1 gives 1. A date one day after the start gives ceil(0.011) - 1 =
                // 0.
                diffInPeriods = Convert.ToInt32(Math.Ceiling(diff.Days / (365.24 / CustomTimeUnitsPerYear))) - 1;
            }

            // Applies only when allowNegative is false. For example, in the last branch a date on
            // the start day gives ceil(0) - 1 = -1, which becomes 0.
            if (!allowNegative)
                if (diffInPeriods < 0)
                    diffInPeriods = 0;
            return diffInPeriods;
        }

        /// <summary>
        /// Needs to be protected because it does not hit the GUI layer conversion
        /// </summary>
        public virtual int DateLastDoneEffectivePeriod
        {
            // Negatives are allowed, so past dates give negative periods. For example, last done
            // two years before a yearly start gives -2. With no date, the decision's blank-date
            // behaviour supplies -1 or 0.
            get
            {
                if (this.DateLastDone != null)
                {
                    return this.ConvertDateToPeriod(this.DateLastDone.Value, true);
                }

                return this.PeriodIfNoDateLastDone;
            }
        }

        protected int PeriodIfNoDateLastDone
        {
            // JustDone gives -1, the same period as a date one period before the start.
            // DueImmediately gives 0. With no decision the JustDone behaviour applies, and any
            // other enum value also gives -1.
            get
            {
                var defaultBehaviour = this.StampDecision?.BlankDateLastDoneBehaviour ?? StampBlankDateLastDoneBehaviourEnum.JustDone;
                switch (defaultBehaviour)
                {
                    case StampBlankDateLastDoneBehaviourEnum.JustDone:
                        return -1;
                    case StampBlankDateLastDoneBehaviourEnum.DueImmediately:
                        return 0;
                }

                return -1;
            }
        }

        /// <summary>
        /// Needs to be protected because it does not hit the GUI layer conversion
        /// </summary>
        public virtual int AssetActualAge
        {
            // Negates the install date's period. For example, an install five years before a
            // yearly start converts to -5, so the age is 5. An install after the start gives a
            // negative result, which is clamped to 0.
            get
            {
                int result = 0;
                result = (0 - this.ConvertDateToPeriod(this.AssetInstallDate, true));

                if (result < 0)
                    return 0;
                return result;
            }
        }


        public int CurrentCondition
        {
            get
            {
                // Feeder studies with condition grades compute the grade from the time since last
                // done plus half a period. For example, an effective period of -2 passes 2.5 to
                // GetConditionGrade along with the decision's time units.
                if (HasFeederStudy && ScheduleFeeder.HasConditionGrade)
                {
                    double date = (-this.DateLastDoneEffectivePeriod) + 0.5;
                    return this.ScheduleFeeder.GetConditionGrade(date, this.CustomTimeUnitsPerYear);
                }
                return currentCondition;
            }

            set
            {
                // The setter stores the value even for feeder studies, where the getter ignores
                // it.
                if (currentCondition != value)
                {
                    currentCondition = value;
                    OnPropertyChanged("CurrentCondition", false);
                    OnPropertyChanged("CurrentConditionName", false, false, false);
                }
            }
        }
        public int ConditionNextDue
        {
            // Stored only; feeder studies do not supply a next-due condition.
            get { return conditionNextDue; }

            set
            {
                if (conditionNextDue != value)
                {
                    conditionNextDue = value;
                    OnPropertyChanged("ConditionNextDue");
                    OnPropertyChanged("ConditionNextDueName", false, false, false);
                }

            }
        }
        public string CurrentConditionName
        {
            get
            {
                // Derived from CurrentCondition, so for feeder studies this name and the code
                // below follow the feeder's grade, not the stored one.
                return ConditionGradeUtils.GetConditionGradeName(CurrentCondition);
            }
        }

        public string CurrentConditionCode
        {
            get
            {
                return ConditionGradeUtils.GetConditionGradeCode(CurrentCondition);
            }
        }
        /// <summary>
        /// Derived from the stored ConditionNextDue; the next property gives the matching code.
        /// </summary>
        public string ConditionNextDueName
        {
            get
            {
                return ConditionGradeUtils.GetConditionGradeName(ConditionNextDue);
            }
        }

        public string ConditionNextDueCode
        {
            get
            {
                return ConditionGradeUtils.GetConditionGradeCode(ConditionNextDue);
            }
        }

        public double ConditionDeteriorationRate
        {
            get { return conditionDeteriorationRate; }

            set
            {
                if (conditionDeteriorationRate != value)
                {
                    conditionDeteriorationRate = value;
                    OnPropertyChanged("ConditionDeteriorationRate");

                }
            }
        }
        /// <summary>
        /// Stored only, as are LatestPossible and the deterioration rate; no feeder value overrides
        /// them.
        /// </summary>
        public DateTime? EarliestPossible
        {
            get { return earliestPossible; }
            set
            {
                if (!Equals(earliestPossible, value))
                {
                    earliestPossible = value;
                    OnPropertyChanged("EarliestPossible");
                }
            }
        }
        public DateTime? LatestPossible
        {
            get { return latestPossible; }
            set
            {
                if (!Equals(latestPossible, value))
                {
                    latestPossible = value;
                    OnPropertyChanged("LatestPossible");

                }
            }

        }
        public int EarliestUpgrade
        {
            get
            {
                // Feeder timings are divided by TimeMultiplierScheduleToTask before conversion to
                // an int. For example, a feeder with 12 units per year, a decision with 1, and an
                // earliest upgrade of 24 give 24 / 12 = 2 before ConvertToInt.
                if (HasFeederStudy)
                {
                    return CommonUtilities.ConvertToInt(ScheduleFeeder.ScheduleEarliestUpgrade/TimeMultiplierScheduleToTask, 1); 
                }
                return earliestUpgrade;
            }
            set
            {
                if (earliestUpgrade != value)
                {
                    earliestUpgrade = value;
                    OnPropertyChanged("EarliestUpgrade", false);

                }
            }
        }
        public int LatestUpgrade
        {
            get
            {
                // Uses the same feeder conversion as EarliestUpgrade.
                if (HasFeederStudy)
                {
                    return CommonUtilities.ConvertToInt(ScheduleFeeder.ScheduleLatestUpgrade / TimeMultiplierScheduleToTask, 1); 
                }
                return latestUpgrade;
            }
            set
            {
                if (latestUpgrade != value)
                {
                    latestUpgrade = value;
                    OnPropertyChanged("LatestUpgrade", false);

                }
            }
        }
        /// <summary>
        /// Builds a new brush on every read: a light grey square 400 units wide with coloured bars
        /// 60 wide by 120 tall.
        /// </summary>
        public Colours.Brush TypeSquare
        {
            get
            {
                DrawingBrush myDrawingBrush = new DrawingBrush();
                GeometryDrawing backgroundSquare =
                    new GeometryDrawing(
                        Colours.Brushes.LightGray, null,
                        new Colours.RectangleGeometry(
                            new System.Windows.Rect(0, 0, 400, 400)));

                GeometryGroup aGeometryGroup = new GeometryGroup();

                Colours.Brush brush = Colours.Brushes.Orange;

                // An item that is both a feeder study and from a feeder stamp gets two bars: a
                // green bar on the left for the study and a purple bar on the right for the feeder
                // stamp.
                if (HasFeederStudy && IsFromFeederStamp)
                {
                    //Left
                    aGeometryGroup.Children.Add(
                        new Colours.RectangleGeometry(
                            new System.Windows.Rect(120, 140, 60, 120)));

                    //Study (Left) Is Green
                    brush = Colours.Brushes.Green;

                    //Feeder Stamp (Right) Is Purple
                    GeometryGroup aGeometryGroup2 = new GeometryGroup();
                    aGeometryGroup2.Children.Add(
                        new Colours.RectangleGeometry(
                            new System.Windows.Rect(220, 140, 60, 120)));
                    
                    //Complete Drawing Object...
                    GeometryDrawing aGeometryDrawing =
                        new GeometryDrawing(
                            brush, null,
                            aGeometryGroup);

                    GeometryDrawing aGeometryDrawing2 =
                        new GeometryDrawing(
                            Colours.Brushes.Purple, null,
                            aGeometryGroup2);


                    //DrawingGroup (needed to combine with backgroundSquare):
                    DrawingGroup myDrawingGroup = new DrawingGroup();
                    myDrawingGroup.Children.Add(backgroundSquare);
                    myDrawingGroup.Children.Add(aGeometryDrawing);
                    myDrawingGroup.Children.Add(aGeometryDrawing2);

                    myDrawingBrush.Drawing = myDrawingGroup;
                    return myDrawingBrush;
                }
                else
                {
                    //Middle
                    aGeometryGroup.Children.Add(
                        new Colours.RectangleGeometry(
                            new System.Windows.Rect(170, 140, 60, 120)));


                    // A single middle bar, coloured by precedence: green for a feeder study, then
                    // purple for a feeder stamp, then blue for an imported task that is not
                    // compiled, and orange for everything else.
                    if (HasFeederStudy)
                    {
                        brush = Colours.Brushes.Green;
                    }
                    else if (IsFromFeederStamp)
                    {
                        brush = Colours.Brushes.Purple;
                    }
                    else if (this.IsImportedTask && !this.IsCompiledTask)
                    {
                        brush = Colours.Brushes.Blue;
                    }


                    //Complete Drawing Object...
                    GeometryDrawing aGeometryDrawing =
                        new GeometryDrawing(
                            brush, null,
                            aGeometryGroup);

                    //DrawingGroup (needed to combine with backgroundSquare):
                    DrawingGroup myDrawingGroup = new DrawingGroup();
                    myDrawingGroup.Children.Add(backgroundSquare);
                    myDrawingGroup.Children.Add(aGeometryDrawing);

                    myDrawingBrush.Drawing = myDrawingGroup;
                    return myDrawingBrush;
                }
            }
        }
        public string TypeString
        {
            get
            {
                // Follows the same precedence as TypeSquare. The first result is cached in
                // typeString, so later changes to the feeder, import or compiled flags do not
                // change the text for this instance.
                if (string.IsNullOrEmpty(typeString))
                {
                    if (HasFeederStudy && IsFromFeederStamp)
                    {
                        typeString = TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.ALVEROTaskFromFeeder"); 
                    }
                    else if (HasFeederStudy)
                    {
                        typeString = TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.ALVEROTask"); 
                    }
                    else if (IsFromFeederStamp)
                    {
                        typeString = TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.FeederTask"); 
                    }
                    else if (IsImportedTask && !IsCompiledTask)
                    {
                        typeString = TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.ExternalTask");
                    }
                    else
                    {
                        typeString = TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.CompiledTask");
                    }
                } 
                return typeString;
            }
        }
        public System.Windows.Controls.TextBlock TypeBlock
        {
            get
            {
                // Builds a new TextBlock whose text binds one-way to the .Row.TypeString path,
                // resolved against the TextBlock's data context rather than against this item
                // directly.
                var dataBinding = new Binding(".Row.TypeString");
                dataBinding.Mode = System.Windows.Data.BindingMode.OneWay;
                System.Windows.Controls.TextBlock result = new System.Windows.Controls.TextBlock();
                result.SetBinding(System.Windows.Controls.TextBlock.TextProperty, dataBinding);
                return result;
            }
        }
        public int PreferredUpgrade
        {
            get
            {
                // When the feeder has no preferred initial timing, this falls back to the stored
                // value, unlike PreferredInterval below.
                if (HasFeederStudy)
                {

                    if (ScheduleFeeder.SchedulePreferredInitialEventTiming.HasValue)
                    {
                        return CommonUtilities.ConvertToInt(ScheduleFeeder.SchedulePreferredInitialEventTiming.Value / TimeMultiplierScheduleToTask, 1); 
                    }
                }

                return preferredUpgrade;
            }

            set
            {
                if (preferredUpgrade != value)
                {
                    preferredUpgrade = value;
                    OnPropertyChanged("PreferredUpgrade", false);

                }
            }
        }
        public int? PreferredInterval
        {
            get
            {
                // For a feeder study, a missing feeder interval yields null rather than the stored
                // value.
                if (HasFeederStudy)
                {
                    if (ScheduleFeeder.SchedulePreferredInterval.HasValue)
                        return CommonUtilities.ConvertToInt(ScheduleFeeder.SchedulePreferredInterval.Value / TimeMultiplierScheduleToTask, 1, false); 
                    return null;
                }
                return preferredInterval;
            }

            set
            {
                if (preferredInterval != value)
                {
                    preferredInterval = value;
                    OnPropertyChanged("PreferredInterval", false);

                }
            }
        }
        public int MinInterval
        {
            get
            {
                if (HasFeederStudy)
                {
                    // MinInterval, MaxInterval and PreferredInterval pass a third argument, false,
                    // to ConvertToInt that the upgrade getters do not pass. The same multiplier
                    // division applies.
                    return CommonUtilities.ConvertToInt(ScheduleFeeder.ScheduleMinInterval / TimeMultiplierScheduleToTask, 1,false); 
                }
                return minInterval;
            }
            set
            {
                if (minInterval != value)
                {
                    minInterval = value;
                    OnPropertyChanged("MinInterval", false);

                }
            }
        }
        public int MaxInterval
        {
            get
            {
                if (HasFeederStudy)
                {
                    return CommonUtilities.ConvertToInt(ScheduleFeeder.ScheduleMaxInterval / TimeMultiplierScheduleToTask, 1, false); 
                }
                return maxInterval;
            }

            set
            {
                if (maxInterval != value)
                {
                    maxInterval = value;
                    OnPropertyChanged("MaxInterval", false);

                }
            }
        }

        public string ExternalAssetID
        {
            // Stored only, with no feeder or asset override.
            get { return externalAssetID; }
            set
            {
                externalAssetID = value;
                OnPropertyChanged("ExternalAssetID");
            }
        }        

        #region Time Multiplier Properties
        /// <summary>
        /// For a feeder study, the ratio of the feeder's time units per year to the decision's,
        /// with 1 assumed when there is no decision. Feeder-stamp items use the stored multiplier,
        /// and all other items use 1. Example: 12 to 1 gives 12.
        /// </summary>
        public double TimeMultiplierScheduleToTask
        {
            get
            {
                if (HasFeederStudy)
                {
                    var a = this.DecisionVersion as IScheduleFeeder;
                    return a.ScheduleCustomTimeUnitsPerYear / (this.StampDecision?.CustomTimeUnitsPerYear ?? 1.0);
                }
                else if (IsFromFeederStamp)
                {
                    return customTimeMultiplierScheduleToTask;
                }

                return 1.0;
            }
            set { this.customTimeMultiplierScheduleToTask = value; }
        }

        
        #endregion Time Multiplier Properties

        #region Downtime Multiplier Properties
        /// <summary>
        /// For a feeder study, the ratio of the feeder's downtime units per year to those of the
        /// decision's default downtime unit, with Week assumed when there is no decision.
        /// Feeder-stamp items use the stored value, and all other items use 1.
        /// </summary>
        public double DowntimeMultiplierScheduleToTask
        {
            get
            {
                if (HasFeederStudy)
                {
                    var a = this.DecisionVersion as IScheduleFeeder;
                    return a.ScheduleDowntimeUnitsPerYear / CommonUtilities.GetDowntimeUnitsPerYear(this.StampDecision?.DefaultDowntimeUnit ?? DowntimeUnitEnum.Week);
                }
                else if (IsFromFeederStamp)
                {
                    return customDowntimeMultiplierScheduleToTask;
                }

                return 1.0;

            }
            set { this.customDowntimeMultiplierScheduleToTask = value; }
        }
        #endregion Downtime Multiplier Properties
        
        public bool HasIndependentFirstEvent
        {
            get
            {
                // Like PlannedTaskID, this returns the stored flag while the session is saving,
                // and the feeder's flag otherwise. The setter raises no change notification.
                if (!Session.IsObjectsSaving && HasFeederStudy)
                {
                    return ScheduleFeeder.HasIndependentFirstEvent;
                }
                return hasIndependentFirstEvent;
            }

            set
            {
                if (hasIndependentFirstEvent != value)
                {
                    hasIndependentFirstEvent = value;
                }
            }
        }

        /// <summary>
        /// Marks this observation as essential or optional
        /// </summary>
        public bool IsOptional
        {
            // The value is stored only, and the setter raises no change notification.
            get
            {
                return this.isOptional;
            }

            set
            {
                if (this.isOptional != value)
                {
                    this.isOptional = value;
                }
            }
        }

        /// <summary>
        /// For change evaluator
        /// </summary>
        public decimal PercentPreEventIncludePostEvent
        {
            // For non-imported change evaluator items whose scenario has a study, returns 100
            // minus the expected confidence in benefits realisation. For example, an expected
            // value of 80 gives 20. Otherwise the stored value is returned.
            get
            {
                if (!IsImportedTask && this.Scenario != null && this.Scenario.Study!=null)
                {
                    if (this.WorkBankItemType == StampTaskType.ChangeEvaluator)
                    {
                        var study = (this.Scenario.Study as ChangeEvaluatorStudy);

                        return Convert.ToDecimal(100 - study.ConfidenceInBenefitsRealisationPercent.Expected);
                    }
                }

                return percentPreEventIncludePostEvent;
            }

            set { percentPreEventIncludePostEvent = value; }
        }

        /// <summary>
        /// XPO association to the owning decision. The custom labels, start date, time units,
        /// blank-date behaviour, downtime unit and manual cashflows all come from it.
        /// </summary>
        [Association]
        public StampDecision StampDecision { get; set; }
        
        #region Serialization
        /// <summary>
        /// Serializes through WriteObjectData, so ISerializable and direct snapshot calls produce
        /// the same field layout.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = WriteObjectData();
            writer.AddToInfo(info);
        }

        /// <summary>
        /// The streaming context must carry the XPO Session as its Context object, because the base
        /// constructor needs it. The item counts as loaded only after every field has been read.
        /// </summary>
        public StampCandidateWorkBankItem(SerializationInfo info, StreamingContext ctxt)
            : this(ctxt.Context as Session)
        {
            ReadObjectData(info, ctxt);
            IsLoaded = true;
        }

        /// <summary>
        /// Writes getter values, not raw fields. A feeder-backed item therefore stores the live
        /// feeder values, already converted by the multipliers, and a copy read back without its
        /// links still shows them. The order is a contract with ReadObjectData.
        /// </summary>
        public SerializationWriter WriteObjectData()
        {
            SerializationWriter writer = SerializationWriter.GetWriter();
            // Links are written as nullable GUIDs, and the reader keeps them only in the temp GUID
            // fields.
            writer.WriteNullableGuid(AssetGroup != null ? (Guid?)AssetGroup.UniqueID : null);
            writer.WriteNullableGuid(Asset != null ? (Guid?)Asset.UniqueID : null);
            writer.WriteNullableGuid(DecisionVersion != null ? (Guid?)DecisionVersion.UniqueID : null);
            writer.WriteNullableGuid(Scenario != null ? (Guid?)Scenario.UniqueID : null);
            writer.Write(Include);
            writer.Write(IsImportedTask);
            // The type is written here and again after the manual cashflow flags. The reader
            // consumes both slots in the same positions.
            writer.Write((int)WorkBankItemType);

            writer.Write(AssetGroupID);
            writer.Write(AssetGroupName);
            writer.Write(AssetID);
            writer.Write(AssetName);
            writer.Write(AssetDescription);
            writer.Write(AssetType);
            writer.Write(AssetLocation);
            writer.Write(AssetManufacturer);
            writer.Write(AssetInstallDate);
            writer.Write(AssetEndOfLifeDate);
            writer.Write(PlannedTaskID);
            writer.Write(PlannedTaskName);
            writer.Write(PlannedCostDirect1);
            writer.Write(PlannedCostDirect2);
            writer.Write(PlannedCostDirect3);
            writer.Write(PlannedCostPenalty);
            writer.Write(PlannedCostDowntime);
            writer.Write(PlannedDowntimeDuration);
            writer.Write(ImpactOfDelay);
            writer.Write(DecisionRef);
            writer.Write(DecisionName);
            writer.Write(DecisionVersionRef);
            writer.Write(ScenarioName);
            writer.Write(DateLastDone);
            writer.Write(NextDue);
            writer.Write(CurrentCondition);
            writer.Write(ConditionNextDue);
            writer.Write(ConditionDeteriorationRate);
            writer.Write(EarliestUpgrade);
            writer.Write(LatestUpgrade);
            writer.Write(PreferredUpgrade);
            writer.WriteNullableInt32(PreferredInterval);
            writer.Write(MinInterval);
            writer.Write(MaxInterval);
            writer.Write(ExternalAssetID);
            writer.Write(SourceID);
            writer.Write(IsOptional);
            writer.Write(HasIndependentFirstEvent);

            // HasManualCashflows comes before UseManualCashflows, so when the reader sets the
            // second flag the first is already restored.
            writer.Write(HasManualCashflows);
            writer.Write(UseManualCashflows);
            writer.Write((int)WorkBankItemType);

            // These later fields are appended after the earlier block. Inserting anything before
            // them would shift every read that follows.
            writer.Write(IsFromFeederStamp);
            writer.Write(IsCompiledTask);
            writer.Write(AssetAttributes);
            writer.Write(PrimaryDriver);
            writer.Write(HasConditionGrade);

            writer.Write(PercentPreEventIncludePostEvent);
            return writer;
        }

        /// <summary>
        /// Reads fields in exactly the write order, through the public setters, so change
        /// notifications fire and the setter rules, such as SourceID's empty mapping on read,
        /// apply.
        /// </summary>
        protected SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationReader reader = SerializationReader.GetReader(info);
            // The GUIDs go only into the temp fields. AssetGroup, Asset, DecisionVersion and
            // Scenario stay unset here, so the getters fall back to the stored values read below.
            this.tempAssetGroupGUID = reader.ReadNullableGuid();
            this.tempAssetGUID = reader.ReadNullableGuid();
            this.tempDecisionVersionGUID = reader.ReadNullableGuid();
            this.tempScenarioGUID = reader.ReadNullableGuid();
            this.Include = reader.ReadBoolean();
            this.IsImportedTask = reader.ReadBoolean();
            this.WorkBankItemType = (StampTaskType)reader.ReadInt32();

            AssetGroupID = reader.ReadString();
            AssetGroupName = reader.ReadString();
            AssetID = reader.ReadString();
            AssetName = reader.ReadString();
            AssetDescription = reader.ReadString();
            AssetType = reader.ReadString();
            AssetLocation = reader.ReadString();
            AssetManufacturer = reader.ReadString();
            AssetInstallDate = reader.ReadDateTime();
            AssetEndOfLifeDate = reader.ReadNullableDateTime();
            this.PlannedTaskID = reader.ReadString();
            this.PlannedTaskName = reader.ReadString();
            this.PlannedCostDirect1 = reader.ReadDouble();
            this.PlannedCostDirect2 = reader.ReadDouble();
            this.PlannedCostDirect3 = reader.ReadDouble();
            this.PlannedCostPenalty = reader.ReadDouble();
            this.PlannedCostDowntime = reader.ReadDouble();
            this.PlannedDowntimeDuration = reader.ReadDouble();
            this.ImpactOfDelay = reader.ReadDouble();
            this.DecisionRef = reader.ReadString();
            this.DecisionName = reader.ReadString();
            this.DecisionVersionRef = reader.ReadString();
            this.ScenarioName = reader.ReadString();
            this.DateLastDone = reader.ReadNullableDateTime();
            this.NextDue = reader.ReadNullableDateTime();
            this.CurrentCondition = reader.ReadInt32();
            this.ConditionNextDue = reader.ReadInt32();
            this.ConditionDeteriorationRate = reader.ReadDouble();
            this.EarliestUpgrade = reader.ReadInt32();
            this.LatestUpgrade = reader.ReadInt32();
            this.PreferredUpgrade = reader.ReadInt32();
            this.PreferredInterval = reader.ReadNullableInt32();
            this.MinInterval = reader.ReadInt32();
            this.MaxInterval = reader.ReadInt32();
            this.ExternalAssetID = reader.ReadString();
            this.SourceID = reader.ReadString();
            this.IsOptional = reader.ReadBoolean();
            this.HasIndependentFirstEvent = reader.ReadBoolean();

            this.HasManualCashflows = reader.ReadBoolean();
            // This setter revalidates the profiles only when IsLoading is false; IsFromFeederStamp
            // has not been read yet at this point.
            this.UseManualCashflows = reader.ReadBoolean();
            // The second type slot overwrites the value read earlier.
            this.WorkBankItemType = (StampTaskType)reader.ReadInt32();

            //Version 2.12
            this.IsFromFeederStamp = reader.ReadBoolean();
            this.IsCompiledTask = reader.ReadBoolean();

            //Version 2.13
            AssetAttributes = reader.ReadString();

            //Version 2.13
            PrimaryDriver = reader.ReadString();
            // The decision-split percentage is the last field, so the reader stops after this
            // read.
            HasConditionGrade = reader.ReadBoolean();

            //Version 2.13 to 13.x - SPLIT Decision
            this.PercentPreEventIncludePostEvent = reader.ReadDecimal();
            // The returned reader is positioned after the last field this method reads.
            return reader;
        }

        #endregion

        public StampCandidateWorkBankItem Clone()
        {
            // Copies the item through SerialisationUtils.BinaryClone within this item's own
            // Session.
            return SerialisationUtils.BinaryClone(this.Session, this);
        }

        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // Returning null follows the IXmlSerializable convention for no inline schema.
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Skips the whole element without reading any values, so the surrounding XML reader
            // ends up positioned past it.
            reader.MoveToContent();
            reader.Skip();
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
        }

        

        #endregion

        #region Validation

        /// <summary>
        /// Clears earlier UseManualCashflows errors first, so repeated calls do not pile up
        /// messages, and then checks only when manual cashflows are in use. Matching cashflows must
        /// be PlannedDirect1 entries with this item's source, asset and planned task IDs.
        /// </summary>
        public void ValidateProfiles()
        {
            this.ClearErrors("UseManualCashflows");

            if (this.UseManualCashflows)
            {
                if (this.IsOneOff)
                {
                    // One-off items need at least one matching Post cashflow. With no decision the
                    // query is null, which counts as missing.
                    var manualCf = this.StampDecision?.ManualTaskCashflows.Where(cf => cf.Tag == "Post" &&
                        cf.Category == StampCategoryEnum.PlannedDirect1 &&
                        cf.SourceID == this.SourceID && cf.AssetID == this.AssetID && cf.PlannedTaskID == this.PlannedTaskID);

                    if (manualCf == null || !manualCf.Any())
                    {
                        this.AddErrorLocalised("UseManualCashflows",
                        "StampWorkBankItem.Validation.Timings.PlannedDirectProfilesMissingOneOff");
                    }
                }
                else
                {
                    // Cyclic items need a Pre or Residual profile and also a Post or Residual
                    // profile, so a Residual entry on its own satisfies both checks.
                    var manualCfPre = this.StampDecision?.ManualTaskCashflows.Where(cf => (cf.Tag == "Pre" || cf.Tag == "Residual") &&
                        cf.Category == StampCategoryEnum.PlannedDirect1 &&
                        cf.SourceID == this.SourceID && cf.AssetID == this.AssetID && cf.PlannedTaskID == this.PlannedTaskID);

                    if (manualCfPre == null || !manualCfPre.Any())
                    {
                        this.AddErrorLocalised("UseManualCashflows",
                        "StampWorkBankItem.Validation.Timings.PlannedDirectProfilesMissing");
                    }

                    var manualCfPost = this.StampDecision?.ManualTaskCashflows.Where(cf => (cf.Tag == "Post" || cf.Tag == "Residual") &&
                        cf.Category == StampCategoryEnum.PlannedDirect1 &&
                        cf.SourceID == this.SourceID && cf.AssetID == this.AssetID && cf.PlannedTaskID == this.PlannedTaskID);

                    if (manualCfPost == null || !manualCfPost.Any())
                    {
                        this.AddErrorLocalised("UseManualCashflows",
                        "StampWorkBankItem.Validation.Timings.PlannedDirectPostProfilesMissing");
                    }
                }
            }          

            
        }
        #endregion

        public override string ToString()
        {
            // Example output: the unique ID, then A1/T1, then AG3 A7, then the decision reference
            // and name. A missing group or asset leaves just AG or A.
            return String.Format("{0} - {1} AG{2} A{3} {4} {5}", UniqueID, WorkBankItemRef, (AssetGroup==null?null:(int?)AssetGroup.Oid), (Asset==null?null:(int?)Asset.Oid), DecisionRef, DecisionName);
        }
    }
}
