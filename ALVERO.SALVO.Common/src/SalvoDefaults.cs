using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Base of the defaults objects: properties read and write stored defaults through
    /// DefaultManager; the object notifies changes and carries validation errors.
    /// </summary>
    public class SalvoDefaults : ValidateAndNotifyObject, IValidation
    {
        public SalvoDefaults(Session session)
        {
            Uow = session;
        }

        /// <summary>
        /// The session the defaults were read from.
        /// </summary>
        public Session Uow { get; }

        public Session Session => Uow;

        private DefaultManager defaultManager;

        /// <summary>
        /// Reads and writes the stored settings of the session.
        /// </summary>
        public DefaultManager DefaultManager => defaultManager ?? (defaultManager = new DefaultManager(Uow));

        public virtual void Validate()
        {
            ClearErrorsAndWarnings();
        }
    }

    /// <summary>
    /// The enterprise-wide defaults; the modules derive their own, adding their settings.
    /// </summary>
    public class EnterpriseDefaults : SalvoDefaults
    {
        public EnterpriseDefaults(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Seed defaults for new decisions (the batch editors): the values set on it are kept on
        /// the object and are not stored; the values not set read as the stored defaults.
        /// </summary>
        public EnterpriseDefaults(Session session, bool initialise)
            : base(session)
        {
            seedValues = new System.Collections.Generic.Dictionary<string, object>();
        }

        private readonly System.Collections.Generic.Dictionary<string, object> seedValues;

        protected T Get<T>(string key, T fallback)
        {
            if (seedValues != null && seedValues.TryGetValue(key, out object seedValue))
            {
                return (T)seedValue;
            }
            return DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, key) ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, key).GetValue<T>() : fallback;
        }

        protected void Set(string key, object value)
        {
            if (seedValues != null)
            {
                seedValues[key] = value;
            }
            else
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, key, value);
            }
            OnPropertyChanged(key);
        }

        public bool PermissionsEnabled { get => Get(nameof(PermissionsEnabled), false); set => Set(nameof(PermissionsEnabled), value); }
        public bool IsEnterpriseManaged { get => Get(nameof(IsEnterpriseManaged), false); set => Set(nameof(IsEnterpriseManaged), value); }
        /// <summary>
        /// Decisions are authorised by an approver (the statuses that need one are offered).
        /// </summary>
        public bool DecisionAuthorisationEnabled { get => Get(nameof(DecisionAuthorisationEnabled), false); set => Set(nameof(DecisionAuthorisationEnabled), value); }
        public string DefaultCurrencySymbol { get => Get(nameof(DefaultCurrencySymbol), "£"); set => Set(nameof(DefaultCurrencySymbol), value); }
        public double DiscountRatePercentPerYear { get => Get(nameof(DiscountRatePercentPerYear), 5.0); set => Set(nameof(DiscountRatePercentPerYear), value); }
        public string CustomTimeUnitName { get => Get(nameof(CustomTimeUnitName), "Year"); set => Set(nameof(CustomTimeUnitName), value); }
        public double DefaultRunToFailureSurvivalPercent { get => Get(nameof(DefaultRunToFailureSurvivalPercent), 1.0); set => Set(nameof(DefaultRunToFailureSurvivalPercent), value); }
        public string DefaultCustomImpactUnits { get => Get(nameof(DefaultCustomImpactUnits), string.Empty); set => Set(nameof(DefaultCustomImpactUnits), value); }
        public string DefaultCustomImpactTracking { get => Get(nameof(DefaultCustomImpactTracking), string.Empty); set => Set(nameof(DefaultCustomImpactTracking), value); }
        public string DowntimeLabel { get => Get(nameof(DowntimeLabel), string.Empty); set => Set(nameof(DowntimeLabel), value); }
        /// <summary>
        /// The logo the reports print (a file name or address); empty for the product's own logo.
        /// </summary>
        public string ALVEROLogoUrlLabel { get => Get(nameof(ALVEROLogoUrlLabel), string.Empty); set => Set(nameof(ALVEROLogoUrlLabel), value); }
        public double PlanningHorizon { get => Get(nameof(PlanningHorizon), 10.0); set => Set(nameof(PlanningHorizon), value); }
        public bool CustomImpactInUse { get => Get(nameof(CustomImpactInUse), false); set => Set(nameof(CustomImpactInUse), value); }
        public double CustomTimeUnitsPerYear { get => Get(nameof(CustomTimeUnitsPerYear), CommonUtilities.DefaultUnitsPerYear(CustomTimeUnitName)); set => Set(nameof(CustomTimeUnitsPerYear), value); }
        public LifespanTimeUnitEnum LifespanTimeUnit { get => (LifespanTimeUnitEnum)Get(nameof(LifespanTimeUnit), (int)LifespanTimeUnitEnum.Year); set => Set(nameof(LifespanTimeUnit), (int)value); }
        public DowntimeUnitEnum DefaultAssetDowntimeUnitEnum { get => (DowntimeUnitEnum)Get(nameof(DefaultAssetDowntimeUnitEnum), (int)DowntimeUnitEnum.Hour); set => Set(nameof(DefaultAssetDowntimeUnitEnum), (int)value); }

        /// <summary>
        /// The seed downtime rates, planned and unplanned: a single rate per downtime unit, kept as
        /// a setting; a new decision takes a copy.
        /// </summary>
        public DowntimeRates DefaultDowntimeRatesPlanned { get => GetDowntimeRates(nameof(DefaultDowntimeRatesPlanned)); set => SetDowntimeRates(nameof(DefaultDowntimeRatesPlanned), value); }

        public DowntimeRates DefaultDowntimeRatesUnplanned { get => GetDowntimeRates(nameof(DefaultDowntimeRatesUnplanned)); set => SetDowntimeRates(nameof(DefaultDowntimeRatesUnplanned), value); }

        /// <summary>
        /// The typical risks the risk assistant offers, by category.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<RiskCategory> RiskAssists { get; } = new System.Collections.ObjectModel.ObservableCollection<RiskCategory>();

        private DowntimeRates GetDowntimeRates(string key)
        {
            // Seed defaults hand out the rates they were given.
            if (seedValues != null && seedValues.TryGetValue(key, out object seedRates) && seedRates is DowntimeRates)
            {
                return (DowntimeRates)seedRates;
            }
            var rates = new DowntimeRates(Session, true);
            rates.SingleRate.Reset(Get(key, 0.0));
            return rates;
        }

        /// <summary>
        /// Seed defaults keep the rates object; the stored defaults keep its single rate.
        /// </summary>
        private void SetDowntimeRates(string key, DowntimeRates rates)
        {
            if (seedValues != null)
            {
                Set(key, rates);
            }
            else
            {
                Set(key, rates?.SingleRate.Expected ?? 0.0);
            }
        }
    }

    /// <summary>
    /// Whether condition grades are used.
    /// </summary>
    public class ConditionGradeDefaults : SalvoDefaults
    {
        public ConditionGradeDefaults(Session session)
            : base(session)
        {
        }

        public bool ConditionGradeEnabled
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, nameof(ConditionGradeEnabled)) && DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, nameof(ConditionGradeEnabled)).GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, nameof(ConditionGradeEnabled), value); OnPropertyChanged(nameof(ConditionGradeEnabled)); }
        }

        /// <summary>
        /// The enterprise's name for a condition grade, shown in the frame titles; "Condition grade"
        /// unless set.
        /// </summary>
        public string ConditionGradeTermLabel => DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, nameof(ConditionGradeTermLabel)) ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, nameof(ConditionGradeTermLabel)).GetValue<string>() : "Condition grade";
    }

    /// <summary>
    /// Settings of the user at this machine.
    /// </summary>
    public class UserPreferences : SalvoDefaults
    {
        public UserPreferences(Session session)
            : base(session)
        {
        }

        public string DefaultChartExportFolder
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.User, nameof(DefaultChartExportFolder)) ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.User, nameof(DefaultChartExportFolder)).GetValue<string>() : System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.User, nameof(DefaultChartExportFolder), value); OnPropertyChanged(nameof(DefaultChartExportFolder)); }
        }

        /// <summary>
        /// The library nodes the user left expanded: their oids, comma-wrapped (",12,40,").
        /// </summary>
        public string LibraryState
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.User, nameof(LibraryState)) ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.User, nameof(LibraryState)).GetValue<string>() : ",";
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.User, nameof(LibraryState), value); OnPropertyChanged(nameof(LibraryState)); }
        }

        public LegendPositionEnum DefaultChartLegendPosition
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.User, nameof(DefaultChartLegendPosition)) ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.User, nameof(DefaultChartLegendPosition)).GetValue<LegendPositionEnum>() : default(LegendPositionEnum);
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.User, nameof(DefaultChartLegendPosition), value); OnPropertyChanged(nameof(DefaultChartLegendPosition)); }
        }
    }
}
