/*
 * Supplies the schedule module's enterprise-wide settings through one cached object.
 * ScheduleDefaultManager keeps a single static ScheduleEnterpriseDefaults built on XPO's default
 * session. Callers reach it through EnterpriseDefaults, which rebuilds it when it is missing or
 * when its unit of work reports it is no longer connected. Each property of
 * ScheduleEnterpriseDefaults looks up a setting keyed by enterprise scope, the Schedule module and
 * a literal key string, and returns a fixed fallback when no setting exists. Setting a property
 * stores the value under that same key and then raises a change notification, so the literal in
 * each getter and setter must stay identical.
 */
using DevExpress.Xpo;
using System;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;

namespace ALVERO.SALVO.Schedule
{
    /// <summary>
    /// Static holder, so every caller in the process shares the same cached defaults object.
    /// </summary>
    public class ScheduleDefaultManager
    {
        /// <summary>
        /// Lazily filled cache: it stays null until the first read of EnterpriseDefaults or a call
        /// to RefreshDefaults.
        /// </summary>
        static ScheduleEnterpriseDefaults enterpriseDefaults;
        public static ScheduleEnterpriseDefaults EnterpriseDefaults
        {
            get
            {
                // Rebuilds in two cases: on first use, and when the held object's unit of work
                // reports it is disconnected. A stale session is therefore replaced on the next
                // read instead of being handed out. A still-connected object is returned as is.
                if (enterpriseDefaults == null || !enterpriseDefaults.Uow.IsConnected)
                {
                    enterpriseDefaults = new ScheduleEnterpriseDefaults(XpoDefault.Session);
                }
                return enterpriseDefaults;
            }
        }
        /// <summary>
        /// Replaces the cached object unconditionally, even when the current one is still
        /// connected, instead of waiting for the disconnect check above.
        /// </summary>
        public static void RefreshDefaults()
        {
            enterpriseDefaults = new ScheduleEnterpriseDefaults(XpoDefault.Session);
        }
    }
    /// <summary>
    /// Typed view over the schedule module's enterprise settings. Its properties keep no fields of
    /// their own, so each read goes back to DefaultManager through a check-then-get pair of calls.
    /// </summary>
    public class ScheduleEnterpriseDefaults : EnterpriseDefaults
    {
        /// <summary>
        /// Passes the session to the base class, whose Uow the manager above checks for a live
        /// connection.
        /// </summary>
        public ScheduleEnterpriseDefaults(Session uow)
            : base(uow)
        {
        }

        public DateTime StartOfSchedules
        {
            get
            {
                // Checks for the setting before reading it, so a missing key yields the fallback
                // instead of a read of an absent entry. The fallback is DateTime.UtcNow, evaluated
                // on every call. While nothing is stored, two reads return different instants, and
                // the getter never writes that value back.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "StartOfSchedules"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "StartOfSchedules").GetValue<DateTime>();
                else
                    return DateTime.UtcNow;
            }
            set
            {
                // Each setter follows this pattern: store under the same three-part key the getter
                // reads, then notify.
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "StartOfSchedules", value);
                // The notified name comes from nameof, so it follows a property rename; the key
                // string above is a literal and would not follow such a rename.
                OnPropertyChanged(nameof(StartOfSchedules));
            }
        }

        public string PlanningTimeUnits
        {
            get
            {
                // Falls back to "Month". The value is a free string, and nothing here checks it
                // against a list of allowed units.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "PlanningTimeUnits"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "PlanningTimeUnits").GetValue<string>();
                else
                    return "Month";
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "PlanningTimeUnits", value);
                OnPropertyChanged(nameof(PlanningTimeUnits));
            }
        }

        public int UnitsPerYear
        {
            get
            {
                // Falls back to 12 when unset. As with every getter here, the fallback is only
                // returned and never passed to SetDefaultSetting.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "UnitsPerYear"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "UnitsPerYear").GetValue<int>();
                else
                    return 12;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "UnitsPerYear", value);
                OnPropertyChanged(nameof(UnitsPerYear));
            }
        }

        public int ScheduleHorizon
        {
            get
            {
                // Falls back to 48 when no horizon is stored.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "ScheduleHorizon"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "ScheduleHorizon").GetValue<int>();
                else
                    return 48;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "ScheduleHorizon", value);
                OnPropertyChanged(nameof(ScheduleHorizon));
            }

        }

        public double DiscountRatePercentPerYear
        {
            get
            {
                // Falls back to 5.0 when no rate is stored.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "DiscountRatePercentPerYear"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "DiscountRatePercentPerYear").GetValue<double>();
                else
                    return 5.0;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "DiscountRatePercentPerYear", value);
                OnPropertyChanged(nameof(DiscountRatePercentPerYear));
            }

        }

        public double CapexMinThreshold
        {
            get
            {
                // Falls back to 0 when unset.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "CapexMinThreshold"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "CapexMinThreshold").GetValue<double>();
                else
                    return 0;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "CapexMinThreshold", value);
                OnPropertyChanged(nameof(CapexMinThreshold));
            }
        }

        public int? MinInterval
        {
            get
            {
                // Read as int?, so a stored setting may yield null. An absent key gives 12
                // instead.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "MinInterval"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "MinInterval").GetValue<int?>();
                else
                    return 12;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "MinInterval", value);
                OnPropertyChanged(nameof(MinInterval));
            }
        }

        public int? MaxInterval
        {
            get
            {
                // Falls back to 12, the same as MinInterval, so with nothing stored the two read
                // as equal.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "MaxInterval"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "MaxInterval").GetValue<int?>();
                else
                    return 12;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "MaxInterval", value);
                OnPropertyChanged(nameof(MaxInterval));
            }
        }

        public DowntimeUnitEnum DowntimeUnit
        {
            get
            {
                // The enum is read through GetValue<DowntimeUnitEnum> and falls back to
                // DowntimeUnitEnum.Minute.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "DowntimeUnit"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "DowntimeUnit").GetValue<DowntimeUnitEnum>();
                else
                    return DowntimeUnitEnum.Minute;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "DowntimeUnit", value);
                OnPropertyChanged(nameof(DowntimeUnit));
            }
        }

        public int? MinShutdownDuration
        {
            get
            {
                // Falls back to 0. As with the other int? settings, assigning null passes null
                // straight to SetDefaultSetting.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "MinShutdownDuration"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "MinShutdownDuration").GetValue<int?>();
                else
                    return 0;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "MinShutdownDuration", value);
                OnPropertyChanged(nameof(MinShutdownDuration));
            }
        }
        
        public double ShutdownPenaltyRate
        {
            get
            {
                // Falls back to 0 when unset.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "ShutdownPenaltyRate"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "ShutdownPenaltyRate").GetValue<double>();
                else
                    return 0;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "ShutdownPenaltyRate", value);
                OnPropertyChanged(nameof(ShutdownPenaltyRate));
            }
        }

        public int? RandomSeed
        {
            get
            {
                // Falls back to 0 rather than null, so a reader with nothing stored still receives
                // a concrete seed value.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "RandomSeed"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "RandomSeed").GetValue<int?>();
                else
                    return 0;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "RandomSeed", value);
                OnPropertyChanged(nameof(RandomSeed));
            }
        }

        public double InitialTemperature
        {
            get
            {
                // InitialTemperature, IterationsPerTemperature, MaxIterations and
                // StartMutationRate all fall back to -1 when unset. No getter here maps -1 to
                // anything else, so callers see -1 itself.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "InitialTemperature"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "InitialTemperature").GetValue<double>();
                else
                    return -1;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "InitialTemperature", value);
                OnPropertyChanged(nameof(InitialTemperature));
            }
        }

        public int IterationsPerTemperature
        {
            get
            {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "IterationsPerTemperature"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "IterationsPerTemperature").GetValue<int>();
                else
                    return -1;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "IterationsPerTemperature", value);
                OnPropertyChanged(nameof(IterationsPerTemperature));
            }
        }

        public int MaxIterations
        {
            get
            {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "MaxIterations"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "MaxIterations").GetValue<int>();
                else
                    return -1;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "MaxIterations", value);
                OnPropertyChanged(nameof(MaxIterations));
            }
        }

        public int StartMutationRate
        {
            get
            {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "StartMutationRate"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "StartMutationRate").GetValue<int>();
                else
                    return -1;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "StartMutationRate", value);
                OnPropertyChanged(nameof(StartMutationRate));
            }
        }

        public int FinalMutationRate
        {
            get
            {
                // Falls back to 2, unlike StartMutationRate's fallback of -1.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "FinalMutationRate"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "FinalMutationRate").GetValue<int>();
                else
                    return 2;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "FinalMutationRate", value);
                OnPropertyChanged(nameof(FinalMutationRate));
            }
        }

        public double Lambda
        {
            get
            {
                // Falls back to 0.99 when unset.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "Lambda"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "Lambda").GetValue<double>();
                else
                    return 0.99;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "Lambda", value);
                OnPropertyChanged(nameof(Lambda));
            }
        }

        public byte InitialAcceptancePercent
        {
            get
            {
                // The property type is byte, holding 0 to 255. It falls back to 90.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "InitialAcceptancePercent"))
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "InitialAcceptancePercent").GetValue<byte>();
                else
                    return 90;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.EnterpriseDefault, ModuleTypeEnum.Schedule, "InitialAcceptancePercent", value);
                OnPropertyChanged(nameof(InitialAcceptancePercent));
            }
        }
        /// <summary>
        /// Adds no schedule-specific checks and leaves validation to the base class. None of the
        /// stored values or fallbacks above are range-checked here.
        /// </summary>
        public override void Validate()
        {
            base.Validate();
        }
    }
}
