/*
 * Keeps the settings of an Inventory Optimiser decision and keeps its scenarios' studies in step
 * with them. Most option, holding and service-level setters store the value and copy it to every
 * InventoryOptimiserStudy under Scenarios through ForEachStudy, which does nothing while the
 * object is loading. The three stock-policy setters instead work out the derived StockPolicyType
 * and push that. Instances are built fresh, copied from a template or deserialised, and the binary
 * and XML formats each keep a fixed field order after the base fields. The downtime labels are
 * translated according to the base's DefaultAssetDowntimeUnitEnum.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// A decision version of the Inventory Optimiser module: how many spares to hold (spares) or
    /// how to restock an item (stock). It holds the settings its studies share: the sub type, the
    /// current holding, the service level, the simulation settings, the time unit and the stock
    /// ordering policy. The current holding, the service level and the policy are handed on to the
    /// studies of its scenarios.
    /// Stored in a table of its own (InventoryOptimiserDecision), which the library search joins.
    /// </summary>
    [Serializable]
    public class InventoryOptimiserDecision : DecisionVersion, IInventoryOptimiserDecision, ISerializable, IXmlSerializable
    {
        #region Private Fields

        /// <summary>
        /// Selects Spares or Stock; IsSpares and IsStock are derived from it.
        /// </summary>
        private ModuleSubTypeEnum moduleSubType;
        private byte demandType;
        private bool plannedMaintenanceAllowed;
        private bool isColdStandby;
        private bool backOrderingPermitted;
        /// <summary>
        /// The four current-holding values are nullable, and null passes through unchanged to the
        /// studies and to both serialised forms.
        /// </summary>
        private int? currentNumberOfSpares;
        private int? currentReorderLevel;
        private int? currentReorderQuantity;
        private int? currentReorderTarget;
        private double? targetServiceLevelPercent;
        private bool serviceLevelRequired;
        private int simulationCyclesPerStrategy;
        private InventoryOptimiserSimulationSeedEnum simulationSeedType;
        private string defaultCustomTimeUnitName;
        /// <summary>
        /// A new decision starts at 12 units per year; the template copy, the binary read and the
        /// XML read all overwrite it.
        /// </summary>
        private double defaultCustomTimeUnitsPerYear = 12;
        private InventoryOptimiserMonitoringPolicyEnum monitoringPolicy;
        private int monitorInterval;
        // A new decision reorders at a level, as the shipping defaults do.
        private InventoryOptimiserReorderPolicyEnum reorderPolicy = InventoryOptimiserReorderPolicyEnum.ReorderLevel;
        private InventoryOptimiserReorderQuantityEnum reorderQuantityType;
        /// <summary>
        /// Neither the template constructor nor GetObjectData nor WriteXml in this class touches
        /// this link.
        /// </summary>
        private ChangeEvaluatorDecision linkedChangeEvaluatorDecision;

        #endregion Private Fields

        #region Constructors

        // For XPO use only.
        protected InventoryOptimiserDecision() { }

        /// <summary>
        /// Unlike the other public constructors, this one does not set ModuleType itself.
        /// </summary>
        public InventoryOptimiserDecision(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Always sets the module type to the inventory optimiser. A new decision simulates as many
        /// cycles per strategy as the enterprise defaults give.
        /// </summary>
        public InventoryOptimiserDecision(Session session, bool initialise)
            : base(session, initialise)
        {
            ModuleType = ModuleTypeEnum.InventoryOptimiser;
            // Only a decision built for initialising takes the enterprise default cycle count;
            // otherwise the count stays at 0 until it is set.
            if (initialise)
            {
                SimulationCyclesPerStrategy = InventoryOptimiserDefaultManager.EnterpriseDefaults.SimulationCyclesPerStrategy;
            }
        }

        public InventoryOptimiserDecision(Session session, DecisionVersion templateDecision)
            : base(session, templateDecision)
        {
            ModuleType = ModuleTypeEnum.InventoryOptimiser;
            // If the template is of another module type, only the base copy happens, and these
            // fields keep their defaults (for example ReorderLevel policy and 12 units per year).
            InventoryOptimiserDecision template = templateDecision as InventoryOptimiserDecision;
            if (template != null)
            {
                // Each value goes through its setter, so any studies already under Scenarios
                // receive it, and UpdateStockPolicyType runs once for each of the three policy
                // assignments.
                ModuleSubType = template.ModuleSubType;
                DemandType = template.DemandType;
                PlannedMaintenanceAllowed = template.PlannedMaintenanceAllowed;
                IsColdStandby = template.IsColdStandby;
                BackOrderingPermitted = template.BackOrderingPermitted;
                CurrentNumberOfSpares = template.CurrentNumberOfSpares;
                CurrentReorderLevel = template.CurrentReorderLevel;
                CurrentReorderQuantity = template.CurrentReorderQuantity;
                CurrentReorderTarget = template.CurrentReorderTarget;
                TargetServiceLevelPercent = template.TargetServiceLevelPercent;
                ServiceLevelRequired = template.ServiceLevelRequired;
                SimulationCyclesPerStrategy = template.SimulationCyclesPerStrategy;
                SimulationSeedType = template.SimulationSeedType;
                DefaultCustomTimeUnitName = template.DefaultCustomTimeUnitName;
                DefaultCustomTimeUnitsPerYear = template.DefaultCustomTimeUnitsPerYear;
                MonitoringPolicy = template.MonitoringPolicy;
                MonitorInterval = template.MonitorInterval;
                ReorderPolicy = template.ReorderPolicy;
                ReorderQuantityType = template.ReorderQuantityType;
            }
        }

        /// <summary>
        /// Deserialisation constructor. The reads follow the order of GetObjectData.
        /// </summary>
        public InventoryOptimiserDecision(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            // ReadObjectData reads the base fields that WriteObjectData wrote and returns the
            // reader for the values that follow.
            SerializationReader reader = ReadObjectData(info, ctxt);

            // Fields are set directly, bypassing the setters, so reading raises no notifications
            // and pushes nothing to the studies.
            moduleSubType = (ModuleSubTypeEnum)reader.ReadInt32();
            demandType = reader.ReadByte();
            plannedMaintenanceAllowed = reader.ReadBoolean();
            isColdStandby = reader.ReadBoolean();
            backOrderingPermitted = reader.ReadBoolean();
            currentNumberOfSpares = reader.ReadNullableInt32();
            currentReorderLevel = reader.ReadNullableInt32();
            currentReorderQuantity = reader.ReadNullableInt32();
            currentReorderTarget = reader.ReadNullableInt32();
            targetServiceLevelPercent = reader.ReadNullableDouble();
            serviceLevelRequired = reader.ReadBoolean();
            simulationCyclesPerStrategy = reader.ReadInt32();
            simulationSeedType = (InventoryOptimiserSimulationSeedEnum)reader.ReadInt32();
            defaultCustomTimeUnitName = reader.ReadString();
            defaultCustomTimeUnitsPerYear = reader.ReadDouble();
            monitoringPolicy = (InventoryOptimiserMonitoringPolicyEnum)reader.ReadInt32();
            monitorInterval = reader.ReadInt32();
            reorderPolicy = (InventoryOptimiserReorderPolicyEnum)reader.ReadInt32();
            reorderQuantityType = (InventoryOptimiserReorderQuantityEnum)reader.ReadInt32();
            // Set only after every value has been read.
            IsLoaded = true;
        }

        #endregion Constructors

        #region Sub type and options

        public ModuleSubTypeEnum ModuleSubType
        {
            get { return moduleSubType; }
            set
            {
                // No equality check: every assignment notifies, including for IsSpares and
                // IsStock, which are derived from the sub type.
                moduleSubType = value;
                OnPropertyChanged(nameof(ModuleSubType));
                OnPropertyChanged(nameof(IsSpares), false, false, false);
                OnPropertyChanged(nameof(IsStock), false, false, false);
            }
        }

        [NonPersistent, XmlIgnore]
        public bool IsSpares => ModuleSubType == ModuleSubTypeEnum.Spares;

        [NonPersistent, XmlIgnore]
        public bool IsStock => ModuleSubType == ModuleSubTypeEnum.Stock;

        /// <summary>
        /// The demand usage chosen when the decision was defined (see DemandTypeEnum).
        /// </summary>
        public byte DemandType
        {
            get { return demandType; }
            // Not pushed to the studies, unlike the option flags below.
            set { demandType = value; OnPropertyChanged(nameof(DemandType)); }
        }

        public bool PlannedMaintenanceAllowed
        {
            get { return plannedMaintenanceAllowed; }
            set
            {
                plannedMaintenanceAllowed = value;
                // The field is stored first, then copied to each study, then the change is
                // notified.
                ForEachStudy(s => s.PlannedMaintenanceAllowed = value);
                OnPropertyChanged(nameof(PlannedMaintenanceAllowed));
            }
        }

        public bool IsColdStandby
        {
            get { return isColdStandby; }
            set
            {
                isColdStandby = value;
                ForEachStudy(s => s.IsColdStandby = value);
                OnPropertyChanged(nameof(IsColdStandby));
            }
        }

        public bool BackOrderingPermitted
        {
            get { return backOrderingPermitted; }
            set
            {
                backOrderingPermitted = value;
                ForEachStudy(s => s.BackOrderingPermitted = value);
                OnPropertyChanged(nameof(BackOrderingPermitted));
            }
        }

        #endregion Sub type and options

        #region Current holding

        public int? CurrentNumberOfSpares
        {
            get { return currentNumberOfSpares; }
            set
            {
                currentNumberOfSpares = value;
                // Each study gets the same nullable value, null included, unless the decision is
                // loading.
                ForEachStudy(s => s.CurrentNumberOfSpares = value);
                OnPropertyChanged(nameof(CurrentNumberOfSpares));
            }
        }

        public int? CurrentReorderLevel
        {
            get { return currentReorderLevel; }
            set
            {
                currentReorderLevel = value;
                ForEachStudy(s => s.CurrentReorderLevel = value);
                OnPropertyChanged(nameof(CurrentReorderLevel));
            }
        }

        public int? CurrentReorderQuantity
        {
            get { return currentReorderQuantity; }
            set
            {
                currentReorderQuantity = value;
                ForEachStudy(s => s.CurrentReorderQuantity = value);
                OnPropertyChanged(nameof(CurrentReorderQuantity));
            }
        }

        public int? CurrentReorderTarget
        {
            get { return currentReorderTarget; }
            set
            {
                currentReorderTarget = value;
                ForEachStudy(s => s.CurrentReorderTarget = value);
                OnPropertyChanged(nameof(CurrentReorderTarget));
            }
        }

        #endregion Current holding

        #region Service level and simulation

        public double? TargetServiceLevelPercent
        {
            get { return targetServiceLevelPercent; }
            set
            {
                targetServiceLevelPercent = value;
                ForEachStudy(s => s.TargetServiceLevelPercent = value);
                OnPropertyChanged(nameof(TargetServiceLevelPercent));
            }
        }

        public bool ServiceLevelRequired
        {
            get { return serviceLevelRequired; }
            set
            {
                serviceLevelRequired = value;
                // On the study the matching property is named ServiceLevelIsRequired.
                ForEachStudy(s => s.ServiceLevelIsRequired = value);
                OnPropertyChanged(nameof(ServiceLevelRequired));
            }
        }

        /// <summary>
        /// Simulated cycles for each strategy (number of spares, or reorder setting) tried.
        /// </summary>
        public int SimulationCyclesPerStrategy
        {
            get { return simulationCyclesPerStrategy; }
            // Kept on the decision only; no study receives it.
            set { simulationCyclesPerStrategy = value; OnPropertyChanged(nameof(SimulationCyclesPerStrategy)); }
        }

        /// <summary>
        /// Locked: every simulation starts from the enterprise seed, so results repeat. Varying:
        /// the seed changes with each run.
        /// </summary>
        public InventoryOptimiserSimulationSeedEnum SimulationSeedType
        {
            get { return simulationSeedType; }
            set { simulationSeedType = value; OnPropertyChanged(nameof(SimulationSeedType)); }
        }

        #endregion Service level and simulation

        #region Time unit

        public string DefaultCustomTimeUnitName
        {
            get { return defaultCustomTimeUnitName; }
            set { defaultCustomTimeUnitName = value; OnPropertyChanged(nameof(DefaultCustomTimeUnitName)); }
        }

        /// <summary>
        /// Custom time units (of demand and lead times) in a year, for example 52 for weeks.
        /// </summary>
        public double DefaultCustomTimeUnitsPerYear
        {
            get { return defaultCustomTimeUnitsPerYear; }
            set { defaultCustomTimeUnitsPerYear = value; OnPropertyChanged(nameof(DefaultCustomTimeUnitsPerYear)); }
        }

        /// <summary>
        /// The translated suffix is appended to the unit name; a null name gives the suffix alone.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public string TimeUnitPluralLabel => DefaultCustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffix");

        [NonPersistent, XmlIgnore]
        public string TimeUnitSingularLabel => DefaultCustomTimeUnitName;

        [NonPersistent, XmlIgnore]
        public string DowntimeUnitPluralLabel
        {
            get
            {
                // Week and Day have their own wording; Hour and any other value fall through to
                // hours.
                switch (DefaultAssetDowntimeUnitEnum)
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

        /// <summary>
        /// Built from the singular label plus a suffix, not from DowntimeUnitPluralLabel.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public string DowntimeUnitPluralWithoutBracketsLabel => DowntimeUnitSingularLabel + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffixWithoutBrackets");

        [NonPersistent, XmlIgnore]
        public string DowntimeUnitSingularLabel
        {
            get
            {
                switch (DefaultAssetDowntimeUnitEnum)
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

        #endregion Time unit

        #region Stock policy

        public InventoryOptimiserMonitoringPolicyEnum MonitoringPolicy
        {
            get { return monitoringPolicy; }
            // After notifying, the policy is worked out again and pushed to the studies, as in the
            // other two policy setters.
            set { monitoringPolicy = value; OnPropertyChanged(nameof(MonitoringPolicy)); UpdateStockPolicyType(); }
        }

        /// <summary>
        /// Custom time units between reviews of the stock when it is monitored at intervals.
        /// </summary>
        public int MonitorInterval
        {
            get { return monitorInterval; }
            // Not pushed to the studies and not part of StockPolicyType.
            set { monitorInterval = value; OnPropertyChanged(nameof(MonitorInterval)); }
        }

        public InventoryOptimiserReorderPolicyEnum ReorderPolicy
        {
            get { return reorderPolicy; }
            set { reorderPolicy = value; OnPropertyChanged(nameof(ReorderPolicy)); UpdateStockPolicyType(); }
        }

        public InventoryOptimiserReorderQuantityEnum ReorderQuantityType
        {
            get { return reorderQuantityType; }
            set { reorderQuantityType = value; OnPropertyChanged(nameof(ReorderQuantityType)); UpdateStockPolicyType(); }
        }

        /// <summary>
        /// The ordering policy the reorder settings amount to: a reorder cycle (topping up to a
        /// target at each review), else min/max (reorder at a level, up to a target) when the
        /// shortfall is ordered, else a reorder level with a fixed quantity.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public InventoryOptimiserStockOrderPolicyEnum StockPolicyType
        {
            get
            {
                // For example, TargetLevel gives ReorderCycle whatever the quantity type; with any
                // other reorder policy, Shortfall gives MinMax and every other quantity type gives
                // ReorderLevel.
                if (ReorderPolicy == InventoryOptimiserReorderPolicyEnum.TargetLevel)
                {
                    return InventoryOptimiserStockOrderPolicyEnum.ReorderCycle;
                }
                return ReorderQuantityType == InventoryOptimiserReorderQuantityEnum.Shortfall ? InventoryOptimiserStockOrderPolicyEnum.MinMax : InventoryOptimiserStockOrderPolicyEnum.ReorderLevel;
            }
        }

        /// <summary>
        /// Hands the stock policy on to the studies of the scenarios.
        /// </summary>
        public void UpdateStockPolicyType()
        {
            // Computed once, before the loop, so every study receives the same value.
            InventoryOptimiserStockOrderPolicyEnum policy = StockPolicyType;
            ForEachStudy(s => s.StockPolicyType = policy);
            // StockPolicyType has no setter of its own, so its change is notified here.
            OnPropertyChanged(nameof(StockPolicyType), false, false, false);
        }

        #endregion Stock policy

        #region Studies and links

        [NonPersistent, XmlIgnore]
        public InventoryOptimiserStudy SelectedInventoryOptimiserStudy
        {
            get
            {
                // The selected scenario's study, else the first scenario's.
                if (SelectedScenario != null)
                {
                    // If the selected scenario's study is not an inventory study, the result is
                    // null and there is no fallback to the first scenario.
                    return SelectedScenario.Study as InventoryOptimiserStudy;
                }
                // Gives null when no scenario holds an InventoryOptimiserStudy.
                return Scenarios.OfType<Scenario>().Select(s => s.Study).OfType<InventoryOptimiserStudy>().FirstOrDefault();
            }
        }

        /// <summary>
        /// The Change Evaluator decision made from this decision to weigh buying the selected
        /// number of spares.
        /// </summary>
        public ChangeEvaluatorDecision LinkedChangeEvaluatorDecision
        {
            get { return linkedChangeEvaluatorDecision; }
            set { linkedChangeEvaluatorDecision = value; OnPropertyChanged(nameof(LinkedChangeEvaluatorDecision)); }
        }

        /// <summary>
        /// The user's notes on the item: the decision version's note.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public string UserNotes
        {
            // Reads and writes the base Note, so nothing extra is stored.
            get { return Note; }
            set { Note = value; }
        }

        private void ForEachStudy(Action<InventoryOptimiserStudy> action)
        {
            // While the object is loading, setters change only the decision's own fields and leave
            // the studies as they are.
            if (IsLoading)
            {
                return;
            }
            // OfType skips scenarios and studies of other types, so only inventory studies are
            // changed.
            foreach (InventoryOptimiserStudy study in Scenarios.OfType<Scenario>().Select(s => s.Study).OfType<InventoryOptimiserStudy>())
            {
                action(study);
            }
        }

        /// <summary>
        /// The studies take the decision's default downtime rates once it is loaded.
        /// </summary>
        protected override void SetDefaultDowntimeRates()
        {
            // Does nothing until the decision is loaded; UpgradeFields relies on this when it
            // calls in.
            if (!IsLoaded)
                return;

            foreach (InventoryOptimiserStudy study in Scenarios.OfType<Scenario>().Select(s => s.Study).OfType<InventoryOptimiserStudy>())
            {
                // The study's two properties are set first, then the study's own
                // SetDefaultDowntimeRates is called with the same two values.
                study.DefaultDowntimeRatesPlanned = DefaultDowntimeRatesPlanned;
                study.DefaultDowntimeRatesUnplanned = DefaultDowntimeRatesUnplanned;
                study.SetDefaultDowntimeRates(DefaultDowntimeRatesPlanned, DefaultDowntimeRatesUnplanned);
            }
        }

        /// <summary>
        /// On loading (SALVODbUtilities.LoadDecisionVersion) the studies take the default downtime
        /// rates, which they do not store.
        /// </summary>
        public override void UpgradeFields()
        {
            // The base upgrade runs first, so the studies receive the rates only after it has
            // finished.
            base.UpgradeFields();
            SetDefaultDowntimeRates();
        }

        #endregion Studies and links

        #region ISerializable and IXmlSerializable

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // WriteObjectData writes the base fields first and returns the writer for the values
            // below.
            SerializationWriter writer = WriteObjectData();

            // The write order must match the read order in the deserialisation constructor.
            writer.Write((int)ModuleSubType);
            // DemandType is written as a byte, matching ReadByte in the deserialisation
            // constructor.
            writer.Write(DemandType);
            writer.Write(PlannedMaintenanceAllowed);
            writer.Write(IsColdStandby);
            writer.Write(BackOrderingPermitted);
            writer.WriteNullableInt32(CurrentNumberOfSpares);
            writer.WriteNullableInt32(CurrentReorderLevel);
            writer.WriteNullableInt32(CurrentReorderQuantity);
            writer.WriteNullableInt32(CurrentReorderTarget);
            writer.WriteNullableDouble(TargetServiceLevelPercent);
            writer.Write(ServiceLevelRequired);
            writer.Write(SimulationCyclesPerStrategy);
            writer.Write((int)SimulationSeedType);
            writer.Write(DefaultCustomTimeUnitName);
            writer.Write(DefaultCustomTimeUnitsPerYear);
            writer.Write((int)MonitoringPolicy);
            writer.Write(MonitorInterval);
            writer.Write((int)ReorderPolicy);
            writer.Write((int)ReorderQuantityType);

            // Adds everything written so far to info in one go.
            writer.AddToInfo(info);
        }

        public override XmlSchema GetSchema()
        {
            return null;
        }

        public override void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                // The base fields come first, as WriteXml writes them first.
                base.ReadXml(reader);

                // Read in the order WriteXml writes.
                defaultCustomTimeUnitName = reader.ReadString("DefaultCustomTimeUnitName", "");
                // Unlike its neighbours, this value goes through its setter and so raises a change
                // notification.
                DefaultCustomTimeUnitsPerYear = reader.ReadDouble("DefaultCustomTimeUnitsPerYear");

                // These two helpers read at the same point where WriteXml calls their writing
                // counterparts.
                ReadPostRev4664Fields(reader);
                ReadPostRev7466Fields(reader);

                // Fields are set directly, so unlike a template copy, nothing is pushed to the
                // studies and StockPolicyType is not recomputed.
                moduleSubType = (ModuleSubTypeEnum)reader.ReadInt32("ModuleSubType");
                // Stored in XML as an int and cast back to a byte.
                demandType = (byte)reader.ReadInt32("DemandType");
                // The boolean flags fall back to false when the element gives no value.
                plannedMaintenanceAllowed = reader.ReadBoolean("PlannedMaintenanceAllowed", false);
                isColdStandby = reader.ReadBoolean("IsColdStandby", false);
                backOrderingPermitted = reader.ReadBoolean("BackOrderingPermitted", false);
                currentNumberOfSpares = reader.ReadNullableInt32("CurrentNumberOfSpares");
                currentReorderLevel = reader.ReadNullableInt32("CurrentReorderLevel");
                currentReorderQuantity = reader.ReadNullableInt32("CurrentReorderQuantity");
                currentReorderTarget = reader.ReadNullableInt32("CurrentReorderTarget");
                targetServiceLevelPercent = reader.ReadNullableDouble("TargetServiceLevelPercent");
                serviceLevelRequired = reader.ReadBoolean("ServiceLevelRequired", false);
                simulationCyclesPerStrategy = reader.ReadInt32("SimulationCyclesPerStrategy");
                simulationSeedType = (InventoryOptimiserSimulationSeedEnum)reader.ReadInt32("SimulationSeedType");
                monitoringPolicy = (InventoryOptimiserMonitoringPolicyEnum)reader.ReadInt32("MonitoringPolicy");
                monitorInterval = reader.ReadInt32("MonitorInterval");
                reorderPolicy = (InventoryOptimiserReorderPolicyEnum)reader.ReadInt32("ReorderPolicy");
                reorderQuantityType = (InventoryOptimiserReorderQuantityEnum)reader.ReadInt32("ReorderQuantityType");
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            // The order of the writes below must match the reads in ReadXml.
            base.WriteXml(writer);

            writer.Write("DefaultCustomTimeUnitName", DefaultCustomTimeUnitName);
            writer.Write("DefaultCustomTimeUnitsPerYear", DefaultCustomTimeUnitsPerYear);

            WriteXmlPostRev4664Fields(writer);
            WriteXmlPostRev7466Fields(writer);

            writer.Write("ModuleSubType", (int)ModuleSubType);
            // The byte is widened to an int here; ReadXml narrows it back.
            writer.Write("DemandType", (int)DemandType);
            writer.Write("PlannedMaintenanceAllowed", PlannedMaintenanceAllowed);
            writer.Write("IsColdStandby", IsColdStandby);
            writer.Write("BackOrderingPermitted", BackOrderingPermitted);
            writer.Write("CurrentNumberOfSpares", CurrentNumberOfSpares);
            writer.Write("CurrentReorderLevel", CurrentReorderLevel);
            writer.Write("CurrentReorderQuantity", CurrentReorderQuantity);
            writer.Write("CurrentReorderTarget", CurrentReorderTarget);
            writer.Write("TargetServiceLevelPercent", TargetServiceLevelPercent);
            writer.Write("ServiceLevelRequired", ServiceLevelRequired);
            writer.Write("SimulationCyclesPerStrategy", SimulationCyclesPerStrategy);
            writer.Write("SimulationSeedType", (int)SimulationSeedType);
            writer.Write("MonitoringPolicy", (int)MonitoringPolicy);
            writer.Write("MonitorInterval", MonitorInterval);
            writer.Write("ReorderPolicy", (int)ReorderPolicy);
            writer.Write("ReorderQuantityType", (int)ReorderQuantityType);
        }

        #endregion ISerializable and IXmlSerializable
    }
}
