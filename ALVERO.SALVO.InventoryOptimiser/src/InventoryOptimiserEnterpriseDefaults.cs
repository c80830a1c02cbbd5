/*
 * Holds the inventory optimiser's enterprise-wide default settings and keeps each one in
 * DefaultManager under the EnterpriseLevel scope and the InventoryOptimiser module. Each setting
 * is stored under a string key equal to its property name. Every getter first asks
 * HasDefaultSetting for its key. When a stored setting exists, the getter converts it with
 * GetValue<T>; otherwise it returns a private shipping constant or, for several nullable settings,
 * null. Every setter writes through SetDefaultSetting and then raises OnPropertyChanged under the
 * same key. Validate runs the base checks, clears its own keys and re-adds an error for each
 * setting that is out of range, reading every value through the same getters.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// Adds the optimiser's settings to EnterpriseDefaults without keeping a field for any of them,
    /// so each property read calls DefaultManager again instead of using a cached copy held by this
    /// class.
    /// </summary>
    public class InventoryOptimiserEnterpriseDefaults : EnterpriseDefaults
    {
        #region Definitions

        /// <summary>
        /// Fallback texts for the three usage bands. They are separate settings and are not built
        /// from the two thresholds below, so a changed threshold leaves the stored or fallback
        /// labels exactly as they were unless those are set too.
        /// </summary>
        private const string ShippingDefault_DecisionUsageIsSparesLabel = "<4/year";
        private const string ShippingDefault_DecisionUsageIsStockLabel = ">20/year";
        private const string ShippingDefault_DecisionUsageIndeterminateLabel = "4-20/year";
        /// <summary>
        /// Fallback thresholds 4 and 20 that pair with the labels above; the labels spell out the
        /// same numbers as text, so both should be changed together to stay consistent.
        /// </summary>
        private const int ShippingDefault_DecisionUsageIsSparesThresholdIfLessThan = 4;
        private const int ShippingDefault_DecisionUsageIsStockThresholdIfMoreThan = 20;
        private const bool ShippingDefault_ServiceLevelRequired = false;
        /// <summary>
        /// Fallback cycle count, 20000. Validate rejects any value below 10, so this default lies
        /// well inside the accepted range.
        /// </summary>
        private const int ShippingDefault_SimulationCyclesPerStrategy = 20000;
        /// <summary>
        /// Fallback seed for the simulation; like every setting here, it is replaced as soon as a
        /// value is stored under the SimulationSeed key.
        /// </summary>
        private const int ShippingDefault_SimulationSeed = 1;
        private const InventoryOptimiserTimeUnitEnum ShippingDefault_TimeUnit = InventoryOptimiserTimeUnitEnum.Day;
        private const InventoryOptimiserMonitoringPolicyEnum ShippingDefault_MonitoringPolicy = InventoryOptimiserMonitoringPolicyEnum.Continuous;
        private const InventoryOptimiserReorderPolicyEnum ShippingDefault_ReorderPolicy = InventoryOptimiserReorderPolicyEnum.ReorderLevel;
        private const InventoryOptimiserReorderQuantityEnum ShippingDefault_ReorderQuantityType = InventoryOptimiserReorderQuantityEnum.Fixed;
        private const bool ShippingDefault_BackOrderingPermitted = false;
        /// <summary>
        /// 365 * 24 = 8760, the hours in a 365-day year. Validate also uses this constant as the
        /// inclusive upper bound for OperatingHoursPerYear, so changing it moves both the fallback
        /// and the limit at once.
        /// </summary>
        private const int ShippingDefault_OperatingHoursPerYear = 365 * 24;
        private const InventoryOptimiserRobbingOptionEnum ShippingDefault_RobbingOption = InventoryOptimiserRobbingOptionEnum.Never;
        private const int ShippingDefault_PurchaseInMultiplesOf = 1;
        private const InventoryOptimiserDeliveryPriceTypeEnum ShippingDefault_NormalDeliveryPriceType = InventoryOptimiserDeliveryPriceTypeEnum.PerUnit;
        private const InventoryOptimiserDeliveryPriceTypeEnum ShippingDefault_EmergencyDeliveryPriceType = InventoryOptimiserDeliveryPriceTypeEnum.PerUnit;
        private const InventoryOptimiserLeadtimeTypeEnum ShippingDefault_LeadTimeType = InventoryOptimiserLeadtimeTypeEnum.Manual;
        /// <summary>
        /// Fallback cost of capital of 5.0; Validate accepts any value from 0 to 100 inclusive.
        /// </summary>
        private const double ShippingDefault_CostOfCapitalPercent = 5.0;
        /// <summary>
        /// Decides how Validate treats StorageCostPerYear. When true, the value is checked as a
        /// percentage; when false, it is an absolute amount that only has to be non-negative. With
        /// the shipped value true, the 5.0 below is checked as a percentage.
        /// </summary>
        private const bool ShippingDefault_StorageCostIsPercentOfCapitalPerYear = true;
        private const double ShippingDefault_StorageCostPerYear = 5.0;
        /// <summary>
        /// Serves both as the fallback and as the inclusive upper bound Validate enforces for
        /// SensitivityTestingPlusMinus. The shipped 50 is therefore the largest accepted value, and
        /// 5 is the smallest.
        /// </summary>
        private const int ShippingDefault_SensitivityTestingPlusMinus = 50;
        private const InventoryOptimiserStockRecommendedResultDiscriminatorEnum ShippingDefault_SparesRecommendedResultDiscriminator = InventoryOptimiserStockRecommendedResultDiscriminatorEnum.AverageStock;

        #endregion Definitions

        #region Constructors

        /// <summary>
        /// The session goes straight to the base class. No setting is loaded here, because every
        /// property queries DefaultManager when it is read.
        /// </summary>
        public InventoryOptimiserEnterpriseDefaults(Session uow) : base(uow) { }

        #endregion Constructors

        #region Properties

        #region Decision definition

        public string DecisionUsageIsSparesLabel
        {
            // Pattern shared by every getter in this class: HasDefaultSetting guards the call to
            // GetDefaultSetting, so a key with no stored setting never reaches GetValue and the
            // shipping constant is returned instead. The key string must match the one in the
            // setter, or the getter looks up a different key from the one the setter writes.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIsSparesLabel") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIsSparesLabel")
                    .GetValue<string>() :
                ShippingDefault_DecisionUsageIsSparesLabel;
            set
            {
                // Pattern shared by every setter: the value is written first and the change
                // notification is raised afterwards. A handler that reads the property back
                // therefore goes through DefaultManager after the new value was stored. The name
                // passed to OnPropertyChanged must equal the property name for bindings to
                // refresh.
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIsSparesLabel", value);
                OnPropertyChanged("DecisionUsageIsSparesLabel");
            }
        }

        public string DecisionUsageIsStockLabel
        {
            // GetValue<string> returns the stored label; without one, the fallback ">20/year" is
            // returned.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIsStockLabel") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIsStockLabel")
                    .GetValue<string>() :
                ShippingDefault_DecisionUsageIsStockLabel;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIsStockLabel", value);
                OnPropertyChanged("DecisionUsageIsStockLabel");
            }
        }

        public string DecisionUsageIndeterminateLabel
        {
            // Falls back to "4-20/year" when no label is stored. Validate rejects an empty or
            // all-whitespace value.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIndeterminateLabel") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIndeterminateLabel")
                    .GetValue<string>() :
                ShippingDefault_DecisionUsageIndeterminateLabel;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIndeterminateLabel", value);
                OnPropertyChanged("DecisionUsageIndeterminateLabel");
            }
        }

        public int DecisionUsageIsSparesThresholdIfLessThan
        {
            // Read back with GetValue<int>; with nothing stored, the result is 4.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIsSparesThresholdIfLessThan") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIsSparesThresholdIfLessThan")
                    .GetValue<int>() :
                ShippingDefault_DecisionUsageIsSparesThresholdIfLessThan;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIsSparesThresholdIfLessThan", value);
                OnPropertyChanged("DecisionUsageIsSparesThresholdIfLessThan");
            }
        }

        public int DecisionUsageIsStockThresholdIfMoreThan
        {
            // Read back with GetValue<int>; with nothing stored, the result is 20.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIsStockThresholdIfMoreThan") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIsStockThresholdIfMoreThan")
                    .GetValue<int>() :
                ShippingDefault_DecisionUsageIsStockThresholdIfMoreThan;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "DecisionUsageIsStockThresholdIfMoreThan", value);
                OnPropertyChanged("DecisionUsageIsStockThresholdIfMoreThan");
            }
        }

        #endregion Decision definition

        #region Optimiser settings

        /// <summary>
        /// Has no shipping constant, so with no stored setting it reads as null. Validate accepts
        /// null only while ServiceLevelRequired is false; any value it sees must lie between 0 and
        /// 100 inclusive.
        /// </summary>
        public double? TargetServiceLevelPercent
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "TargetServiceLevelPercent") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "TargetServiceLevelPercent")
                    .GetValue<double?>() :
                null;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "TargetServiceLevelPercent", value);
                OnPropertyChanged("TargetServiceLevelPercent");
            }
        }

        public bool ServiceLevelRequired
        {
            // Controls whether Validate demands a TargetServiceLevelPercent. It falls back to
            // false, so by default an unset target passes validation.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "ServiceLevelRequired") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "ServiceLevelRequired")
                    .GetValue<bool>() :
                ShippingDefault_ServiceLevelRequired;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "ServiceLevelRequired", value);
                OnPropertyChanged("ServiceLevelRequired");
            }
        }

        public int SimulationCyclesPerStrategy
        {
            // Falls back to 20000 cycles; Validate flags stored values below 10 under this key.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "SimulationCyclesPerStrategy") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "SimulationCyclesPerStrategy")
                    .GetValue<int>() :
                ShippingDefault_SimulationCyclesPerStrategy;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "SimulationCyclesPerStrategy", value);
                OnPropertyChanged("SimulationCyclesPerStrategy");
            }
        }

        public int SimulationSeed
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "SimulationSeed") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "SimulationSeed")
                    .GetValue<int>() :
                ShippingDefault_SimulationSeed;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "SimulationSeed", value);
                OnPropertyChanged("SimulationSeed");
            }
        }

        public InventoryOptimiserTimeUnitEnum TimeUnit
        {
            // Falls back to the Day member of the time-unit enum when nothing is stored.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "TimeUnit") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "TimeUnit")
                    .GetValue<InventoryOptimiserTimeUnitEnum>() :
                ShippingDefault_TimeUnit;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "TimeUnit", value);
                OnPropertyChanged("TimeUnit");
            }
        }

        public InventoryOptimiserMonitoringPolicyEnum MonitoringPolicy
        {
            // Falls back to Continuous. Only the IntervalMonitored policy makes Validate demand a
            // positive MonitorInterval.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "MonitoringPolicy") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "MonitoringPolicy")
                    .GetValue<InventoryOptimiserMonitoringPolicyEnum>() :
                ShippingDefault_MonitoringPolicy;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "MonitoringPolicy", value);
                OnPropertyChanged("MonitoringPolicy");
            }
        }

        public int? MonitorInterval
        {
            // Has no fallback and reads as null until a value is stored. This is accepted unless
            // MonitoringPolicy is IntervalMonitored.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "MonitorInterval") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "MonitorInterval")
                    .GetValue<int?>() :
                null;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "MonitorInterval", value);
                OnPropertyChanged("MonitorInterval");
            }
        }

        public InventoryOptimiserReorderPolicyEnum ReorderPolicy
        {
            // Falls back to the ReorderLevel policy when nothing is stored.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "ReorderPolicy") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "ReorderPolicy")
                    .GetValue<InventoryOptimiserReorderPolicyEnum>() :
                ShippingDefault_ReorderPolicy;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "ReorderPolicy", value);
                OnPropertyChanged("ReorderPolicy");
            }
        }

        public InventoryOptimiserReorderQuantityEnum ReorderQuantityType
        {
            // Falls back to Fixed when nothing is stored.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "ReorderQuantityType") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "ReorderQuantityType")
                    .GetValue<InventoryOptimiserReorderQuantityEnum>() :
                ShippingDefault_ReorderQuantityType;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "ReorderQuantityType", value);
                OnPropertyChanged("ReorderQuantityType");
            }
        }

        public bool BackOrderingPermitted
        {
            // Falls back to false when nothing is stored.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "BackOrderingPermitted") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "BackOrderingPermitted")
                    .GetValue<bool>() :
                ShippingDefault_BackOrderingPermitted;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "BackOrderingPermitted", value);
                OnPropertyChanged("BackOrderingPermitted");
            }
        }

        public bool IsColdStandby
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "IsColdStandby") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "IsColdStandby")
                    .GetValue<bool>() :
                ShippingDefault_BackOrderingPermitted;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "IsColdStandby", value);
                OnPropertyChanged("IsColdStandby");
            }
        }

        public int? NumberOfInstalledUnits
        {
            // Has no fallback and reads as null until stored. Validate clears errors under this
            // key but adds none.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "NumberOfInstalledUnits") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "NumberOfInstalledUnits")
                    .GetValue<int?>() :
                null;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "NumberOfInstalledUnits", value);
                OnPropertyChanged("NumberOfInstalledUnits");
            }
        }

        public int? NumberOfRequiredUnits
        {
            // Has no fallback and reads as null until stored. Like NumberOfInstalledUnits, it gets
            // no range check in Validate.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "NumberOfRequiredUnits") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "NumberOfRequiredUnits")
                    .GetValue<int?>() :
                null;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "NumberOfRequiredUnits", value);
                OnPropertyChanged("NumberOfRequiredUnits");
            }
        }

        public int? OperatingHoursPerYear
        {
            // The type is nullable, yet the fallback is 8760. With no stored setting, the getter
            // therefore yields 8760 rather than null. Validate skips its range check only when the
            // value read is null.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "OperatingHoursPerYear") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "OperatingHoursPerYear")
                    .GetValue<int?>() :
                ShippingDefault_OperatingHoursPerYear;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "OperatingHoursPerYear", value);
                OnPropertyChanged("OperatingHoursPerYear");
            }
        }

        public InventoryOptimiserRobbingOptionEnum RobbingOption
        {
            // Falls back to Never when nothing is stored.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "RobbingOption") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "RobbingOption")
                    .GetValue<InventoryOptimiserRobbingOptionEnum>() :
                ShippingDefault_RobbingOption;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "RobbingOption", value);
                OnPropertyChanged("RobbingOption");
            }
        }

        public int PurchaseInMultiplesOf
        {
            // Falls back to 1, the smallest value Validate accepts; 0 or any negative number is
            // flagged.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "PurchaseInMultiplesOf") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "PurchaseInMultiplesOf")
                    .GetValue<int>() :
                ShippingDefault_PurchaseInMultiplesOf;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "PurchaseInMultiplesOf", value);
                OnPropertyChanged("PurchaseInMultiplesOf");
            }
        }

        public double? NormalDeliveryPrice
        {
            // Has no fallback. When set, Validate requires it to be non-negative. When
            // EmergencyDeliveryPrice is also set, it must not exceed that price.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "NormalDeliveryPrice") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "NormalDeliveryPrice")
                    .GetValue<double?>() :
                null;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "NormalDeliveryPrice", value);
                OnPropertyChanged("NormalDeliveryPrice");
            }
        }

        public double? EmergencyDeliveryPrice
        {
            // Has no fallback. Validate checks it only against NormalDeliveryPrice and only when
            // both are set; with the normal price null, no check here applies to this value.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "EmergencyDeliveryPrice") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "EmergencyDeliveryPrice")
                    .GetValue<double?>() :
                null;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "EmergencyDeliveryPrice", value);
                OnPropertyChanged("EmergencyDeliveryPrice");
            }
        }

        public InventoryOptimiserDeliveryPriceTypeEnum NormalDeliveryPriceType
        {
            // Both delivery price types fall back to PerUnit when nothing is stored.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "NormalDeliveryPriceType") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "NormalDeliveryPriceType")
                    .GetValue<InventoryOptimiserDeliveryPriceTypeEnum>() :
                ShippingDefault_NormalDeliveryPriceType;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "NormalDeliveryPriceType", value);
                OnPropertyChanged("NormalDeliveryPriceType");
            }
        }

        public InventoryOptimiserDeliveryPriceTypeEnum EmergencyDeliveryPriceType
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "EmergencyDeliveryPriceType") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "EmergencyDeliveryPriceType")
                    .GetValue<InventoryOptimiserDeliveryPriceTypeEnum>() :
                ShippingDefault_EmergencyDeliveryPriceType;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "EmergencyDeliveryPriceType", value);
                OnPropertyChanged("EmergencyDeliveryPriceType");
            }
        }

        public InventoryOptimiserLeadtimeTypeEnum LeadTimeType
        {
            // Falls back to Manual when nothing is stored.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "LeadTimeType") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "LeadTimeType")
                    .GetValue<InventoryOptimiserLeadtimeTypeEnum>() :
                ShippingDefault_LeadTimeType;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "LeadTimeType", value);
                OnPropertyChanged("LeadTimeType");
            }
        }

        public int? LeadTimeValue
        {
            // Has no fallback. When set, Validate requires it to be non-negative and at least as
            // large as LeadTimeValueEmergency, when that is set too.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "LeadTimeValue") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "LeadTimeValue")
                    .GetValue<int?>() :
                null;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "LeadTimeValue", value);
                OnPropertyChanged("LeadTimeValue");
            }
        }

        public int? LeadTimeValueEmergency
        {
            // Has no fallback. Validate rejects a negative value and, when LeadTimeValue is also
            // set, a value larger than LeadTimeValue.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "LeadTimeValueEmergency") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "LeadTimeValueEmergency")
                    .GetValue<int?>() :
                null;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "LeadTimeValueEmergency", value);
                OnPropertyChanged("LeadTimeValueEmergency");
            }
        }


        public double CostOfCapitalPercent
        {
            // Falls back to 5.0; Validate accepts 0 to 100 inclusive.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "CostOfCapitalPercent") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "CostOfCapitalPercent")
                    .GetValue<double>() :
                ShippingDefault_CostOfCapitalPercent;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "CostOfCapitalPercent", value);
                OnPropertyChanged("CostOfCapitalPercent");
            }
        }

        public bool StorageCostIsPercentOfCapitalPerYear
        {
            // Falls back to true, so by default StorageCostPerYear is validated as a percentage.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "StorageCostIsPercentOfCapitalPerYear") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "StorageCostIsPercentOfCapitalPerYear")
                    .GetValue<bool>() :
                ShippingDefault_StorageCostIsPercentOfCapitalPerYear;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "StorageCostIsPercentOfCapitalPerYear", value);
                OnPropertyChanged("StorageCostIsPercentOfCapitalPerYear");
            }
        }

        public double StorageCostPerYear
        {
            // Falls back to 5.0. The accepted range depends on
            // StorageCostIsPercentOfCapitalPerYear, as traced in Validate.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "StorageCostPerYear") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "StorageCostPerYear")
                    .GetValue<double>() :
                ShippingDefault_StorageCostPerYear;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "StorageCostPerYear", value);
                OnPropertyChanged("StorageCostPerYear");
            }
        }

        public double? LimitedLifeDepreciationPercentPerYear
        {
            // Has no fallback and reads as null until stored. A stored value must lie between 0
            // and 100 inclusive.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "LimitedLifeDepreciationPercentPerYear") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "LimitedLifeDepreciationPercentPerYear")
                    .GetValue<double?>() :
                null;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "LimitedLifeDepreciationPercentPerYear", value);
                OnPropertyChanged("LimitedLifeDepreciationPercentPerYear");
            }
        }

        public int SensitivityTestingPlusMinus
        {
            // Falls back to 50, which is also the largest value Validate accepts.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "SensitivityTestingPlusMinus") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "SensitivityTestingPlusMinus")
                    .GetValue<int>() :
                ShippingDefault_SensitivityTestingPlusMinus;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "SensitivityTestingPlusMinus", value);
                OnPropertyChanged("SensitivityTestingPlusMinus");
            }
        }

        public InventoryOptimiserStockRecommendedResultDiscriminatorEnum SparesRecommendedResultDiscriminator
        {
            // Falls back to AverageStock when nothing is stored.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "SparesRecommendedResultDiscriminator") ?
                DefaultManager.GetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "SparesRecommendedResultDiscriminator")
                    .GetValue<InventoryOptimiserStockRecommendedResultDiscriminatorEnum>() :
                ShippingDefault_SparesRecommendedResultDiscriminator;
            set
            {
                DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.EnterpriseLevel, ModuleTypeEnum.InventoryOptimiser, "SparesRecommendedResultDiscriminator", value);
                OnPropertyChanged("SparesRecommendedResultDiscriminator");
            }
        }

        #endregion Optimiser settings

        #endregion Properties

        #region Methods

        /// <summary>
        /// Every check reads its setting through the getters above, so it sees either the stored
        /// value or the shipping fallback. Each call to a getter queries DefaultManager again.
        /// Errors are recorded under keys equal to the property names, so they attach to the
        /// matching bound fields.
        /// </summary>
        public override void Validate()
        {
            // The base checks run first. The ClearErrors calls below touch only this class's keys,
            // so anything the base step records under other keys is left in place.
            base.Validate();

            // Every key this method can add an error to is cleared first, so an error from an
            // earlier run disappears once its value is corrected. NumberOfInstalledUnits and
            // NumberOfRequiredUnits are cleared too, although no check below adds errors under
            // them.
            ClearErrors("DecisionUsageIsSparesLabel");
            ClearErrors("DecisionUsageIsStockLabel");
            ClearErrors("DecisionUsageIndeterminateLabel");
            ClearErrors("TargetServiceLevelPercent");
            ClearErrors("SimulationCyclesPerStrategy");
            ClearErrors("MonitorInterval");
            ClearErrors("NumberOfInstalledUnits");
            ClearErrors("NumberOfRequiredUnits");
            ClearErrors("OperatingHoursPerYear");
            ClearErrors("PurchaseInMultiplesOf");
            ClearErrors("NormalDeliveryPrice");
            ClearErrors("EmergencyDeliveryPrice");
            ClearErrors("LeadTimeValue");
            ClearErrors("LeadTimeValueEmergency");
            ClearErrors("CostOfCapitalPercent");
            ClearErrors("StorageCostPerYear");
            ClearErrors("LimitedLifeDepreciationPercentPerYear");
            ClearErrors("SensitivityTestingPlusMinus");

            // A label must contain at least one non-whitespace character. The message joins the
            // translated field caption, a space and the translated required-field fragment.
            if (string.IsNullOrWhiteSpace(DecisionUsageIsSparesLabel))
            {
                AddError("DecisionUsageIsSparesLabel", string.Concat(
                    TranslationManager.GetTranslation("InventoryOptimiser.EnterpriseDefaults.DecisionDefinition.SparesTurnover"),
                    " ",
                    TranslationManager.GetTranslation("General.Validation.Fragments.IsRequired")));
            }
            // Same rule for the stock label, with the stock-turnover caption in the message.
            if (string.IsNullOrWhiteSpace(DecisionUsageIsStockLabel))
            {
                AddError("DecisionUsageIsStockLabel", string.Concat(
                    TranslationManager.GetTranslation("InventoryOptimiser.EnterpriseDefaults.DecisionDefinition.StockTurnover"),
                    " ",
                    TranslationManager.GetTranslation("General.Validation.Fragments.IsRequired")));
            }
            // Same rule for the indeterminate label, with the uncertain-turnover caption in the
            // message.
            if (string.IsNullOrWhiteSpace(DecisionUsageIndeterminateLabel))
            {
                AddError("DecisionUsageIndeterminateLabel", string.Concat(
                    TranslationManager.GetTranslation("InventoryOptimiser.EnterpriseDefaults.DecisionDefinition.UncertainTurnover"),
                    " ",
                    TranslationManager.GetTranslation("General.Validation.Fragments.IsRequired")));
            }
            // A null target fails only when ServiceLevelRequired is true. Otherwise, the lifted
            // comparisons on double? are both false for null, so an unset target passes the else
            // branch. A set value such as 120 or -1 fails with the same range message.
            if (ServiceLevelRequired && TargetServiceLevelPercent == null)
            {
                AddErrorLocalised("TargetServiceLevelPercent", "InventoryOptimiser.Validation.Defaults.TargetServiceLevelPercentRange");
            }
            else if ((TargetServiceLevelPercent < 0 || TargetServiceLevelPercent > 100))
            {
                AddErrorLocalised("TargetServiceLevelPercent", "InventoryOptimiser.Validation.Defaults.TargetServiceLevelPercentRange");
            }
            // Values below 10 are rejected; for example, 9 fails and 10 passes.
            if (SimulationCyclesPerStrategy < 10)
            {
                AddErrorLocalised("SimulationCyclesPerStrategy", "InventoryOptimiser.Validation.Defaults.SimulationCyclesPerStrategyGZero");
            }
            // The interval matters only under IntervalMonitored: there, null, 0 or -3 all fail.
            // Under any other policy the interval is not checked at all.
            if (MonitoringPolicy == InventoryOptimiserMonitoringPolicyEnum.IntervalMonitored &&
                (MonitorInterval == null || MonitorInterval <= 0))
            {
                AddErrorLocalised("MonitorInterval", "InventoryOptimiser.Validation.Defaults.MonitorIntervalGZero");
            }
            // The accepted range is 0 to 8760 inclusive, and null skips the check; for example,
            // 9000 fails. LanguageUtilities.InRange builds the message from the two bounds, the
            // value cast to double and the translated field caption.
            if (OperatingHoursPerYear != null && (OperatingHoursPerYear < 0 || OperatingHoursPerYear > ShippingDefault_OperatingHoursPerYear))
            {
                AddError("OperatingHoursPerYear", LanguageUtilities.InRange(0, ShippingDefault_OperatingHoursPerYear, false, false, (double)OperatingHoursPerYear.Value, TranslationManager.GetTranslation("InventoryOptimiser.Field.Population.OperatingHoursPerYear")));
            }
            // The multiple must be at least 1; for example, 0 fails.
            if (PurchaseInMultiplesOf < 1)
            {
                AddErrorLocalised("PurchaseInMultiplesOf", "InventoryOptimiser.Validation.Purchasing.PurchaseInMultiplesOfGZero");
            }
            // Only a stored, negative normal price is flagged, so null passes; 0 is accepted.
            if (NormalDeliveryPrice != null && NormalDeliveryPrice < 0)
            {
                AddErrorLocalised("NormalDeliveryPrice", "InventoryOptimiser.Validation.Purchasing.NormalDeliveryPriceGEZero");
            }
            // Compared only when both prices are set. Normal 10 with emergency 8 fails, and the
            // error goes on the emergency field; equal prices pass.
            if (NormalDeliveryPrice != null && EmergencyDeliveryPrice != null && NormalDeliveryPrice > EmergencyDeliveryPrice)
            {
                AddErrorLocalised("EmergencyDeliveryPrice", "InventoryOptimiser.Validation.Purchasing.EmergencyDeliveryPriceGENormal");
            }
            // A null lead time passes; 0 is accepted and -1 fails.
            if (LeadTimeValue != null && LeadTimeValue < 0)
            {
                AddErrorLocalised("LeadTimeValue", "InventoryOptimiser.Validation.Purchasing.LeadTimeManualGEZero");
            }
            // When both lead times are set, the emergency one may not exceed the normal one;
            // normal 5 with emergency 7 fails. The translated message receives both values as
            // arguments. A negative emergency value can also fail the next check, so two errors
            // can collect under this key.
            if (LeadTimeValueEmergency != null && LeadTimeValue != null && LeadTimeValueEmergency > LeadTimeValue)
            {
                AddError("LeadTimeValueEmergency", TranslationManager.GetTranslation("InventoryOptimiser.Validation.Purchasing.LeadTimeValueEmergencyRange", LeadTimeValueEmergency.Value, LeadTimeValue.Value));
            }
            // Applies on its own, even when LeadTimeValue is null.
            if (LeadTimeValueEmergency != null && LeadTimeValueEmergency < 0)
            {
                AddErrorLocalised("LeadTimeValueEmergency", "InventoryOptimiser.Validation.Purchasing.LeadTimeManualGEZero");
            }
            // The range is inclusive: 0 and 100 pass, while 100.5 fails.
            if (CostOfCapitalPercent < 0  || CostOfCapitalPercent > 100)
            {
                AddErrorLocalised("CostOfCapitalPercent", "InventoryOptimiser.Validation.Purchasing.CostOfCapitalPercentRange");
            }
            // In percentage mode, only values outside 0 to 100 enter this branch, and among them
            // only values below 0 or above 500 get an error. The accepted percentage range is
            // therefore 0 to 500: 250 passes and 600 fails. A percentage value inside 0 to 100
            // skips both branches, because the else-if needs absolute mode.
            if (StorageCostIsPercentOfCapitalPerYear && (StorageCostPerYear < 0 || StorageCostPerYear > 100))
            {
                if (StorageCostPerYear < 0 || StorageCostPerYear > 500)
                {
                    AddErrorLocalised("StorageCostPerYear", "InventoryOptimiser.Validation.Purchasing.StorageCostPerYearRange");
                }
            }
            else if (!StorageCostIsPercentOfCapitalPerYear && StorageCostPerYear < 0)
            {
                // In absolute mode, only a negative amount is rejected and there is no upper
                // bound.
                AddErrorLocalised("StorageCostPerYear", "InventoryOptimiser.Validation.Purchasing.StorageCostPerYearGEZero");
            }
            // A null depreciation skips the check. A set value must lie between 0 and 100
            // inclusive; for example, 120 fails.
            if (LimitedLifeDepreciationPercentPerYear != null &&
                (LimitedLifeDepreciationPercentPerYear < 0 || LimitedLifeDepreciationPercentPerYear > 100))
            {
                AddErrorLocalised("LimitedLifeDepreciationPercentPerYear", "InventoryOptimiser.Validation.Purchasing.LimitedLifeDepreciationPercentPerYearRange");
            }
            // The accepted range is 5 to 50 inclusive, with the upper bound taken from the
            // shipping default itself; for example, 4 and 60 both fail. The message comes from
            // LanguageUtilities.InRange with the translated sensitivity-range caption.
            if (SensitivityTestingPlusMinus < 5 || SensitivityTestingPlusMinus > ShippingDefault_SensitivityTestingPlusMinus)
            {
                AddError("SensitivityTestingPlusMinus", LanguageUtilities.InRange(5, ShippingDefault_SensitivityTestingPlusMinus, false, false, SensitivityTestingPlusMinus, TranslationManager.GetTranslation("InventoryOptimiser.EnterpriseDefaults.Results.SensitivityRange")));
            }
        }

        #endregion Methods
    }
}
