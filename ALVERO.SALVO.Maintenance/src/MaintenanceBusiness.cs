/*
 * Creates and initialises maintenance decisions and their scenarios inside an XPO Session.
 * CreateNewMaintenanceDecision builds a Decision and its first MaintenanceDecision version, from a
 * template or blank, and copies enterprise seed defaults onto it. ApplySeedDefaults does the same
 * copy for an existing version. SetupNewDecisionVersion then calls
 * AddMaintenanceScenarioToDecision once or twice, depending on the decision type, and sets flags,
 * display names and failure modes on each new study. Study time-unit fields are copied from the
 * decision when the study is made, so seed defaults must be applied first;
 * ReapplyDecisionSeedDefaultsToExistingScenarios pushes later time-unit changes down to studies
 * that already exist.
 */
using System;
using System.Linq;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Maintenance
{
    /// <summary>
    /// Holds no state of its own; each method acts only on the objects passed in and their
    /// sessions.
    /// </summary>
    public static class MaintenanceBusiness
    {

        /// <summary>
        /// Returns the Decision, not the MaintenanceDecision; the version can be reached through
        /// DecisionVersions, where it is added. With a template, both objects are built from it,
        /// the version from templateDecision.LatestVersion. Without one, blank objects are built
        /// and the version is tagged v0.1. A null newParent leaves Parent as the constructor set
        /// it, and a null entSeedDefaults skips all seed copying.
        /// </summary>
        public static Decision CreateNewMaintenanceDecision(Session session, OrganisationalObject newParent, Decision templateDecision, EnterpriseDefaults entSeedDefaults, ModuleOptions options)
        {
            Decision newDecision;
            if (templateDecision != null)
            {
                newDecision = new Decision(session, templateDecision);
            }
            else
            {
                newDecision = new Decision(session, true);
            }

            if (newParent != null)
                newDecision.Parent = newParent;

            MaintenanceDecision newMaintenanceDecision;
            if (templateDecision != null)
            {
                newMaintenanceDecision = new MaintenanceDecision(session, templateDecision.LatestVersion);
                newMaintenanceDecision.Parent = newDecision;
            }
            else
            {
                // Only this blank branch sets VersionRef, so a templated version keeps whatever
                // its constructor gives it.
                newMaintenanceDecision = new MaintenanceDecision(session, true);
                newMaintenanceDecision.Parent = newDecision;
                newMaintenanceDecision.VersionRef = "v0.1";
            }
            newDecision.DecisionVersions.Add(newMaintenanceDecision);

            // This block repeats ApplySeedDefaults field for field, but clones the downtime rates
            // into the session argument instead of the version's own Session.
            if (entSeedDefaults != null)
            {
                newMaintenanceDecision.PlanningHorizon = entSeedDefaults.PlanningHorizon;
                newMaintenanceDecision.DefaultCurrencySymbol = entSeedDefaults.DefaultCurrencySymbol;
                newMaintenanceDecision.CustomImpactInUse = entSeedDefaults.CustomImpactInUse;
                newMaintenanceDecision.DefaultAssetDowntimeUnitEnum = entSeedDefaults.DefaultAssetDowntimeUnitEnum;
                newMaintenanceDecision.DefaultCustomImpactTracking = entSeedDefaults.DefaultCustomImpactTracking;
                newMaintenanceDecision.DefaultCustomImpactUnits = entSeedDefaults.DefaultCustomImpactUnits;
                // The downtime rate objects go through SerialisationUtils.BinaryClone in the given
                // session, while every other seed field is assigned directly.
                newMaintenanceDecision.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(session, entSeedDefaults.DefaultDowntimeRatesPlanned, null, false);
                newMaintenanceDecision.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(session, entSeedDefaults.DefaultDowntimeRatesUnplanned, null, false);

                //time units and pattern
                if (entSeedDefaults.LifespanTimeUnit == ALVERO.SALVO.Common.LifespanTimeUnitEnum.Year)
                {
                    newMaintenanceDecision.DefaultCustomTimeUnitName = ALVERO.SALVO.Common.TranslationManager.GetTranslation("Lifespan.Enum.TimeUnit.Year");
                    newMaintenanceDecision.DefaultCustomTimeUnitsPerYear = 1;
                }
                else if (entSeedDefaults.LifespanTimeUnit == ALVERO.SALVO.Common.LifespanTimeUnitEnum.Month)
                {
                    newMaintenanceDecision.DefaultCustomTimeUnitName = ALVERO.SALVO.Common.TranslationManager.GetTranslation("Lifespan.Enum.TimeUnit.Month");
                    newMaintenanceDecision.DefaultCustomTimeUnitsPerYear = 12;
                }
                else
                {
                    // Any other LifespanTimeUnit value takes its name and count straight from the
                    // seed. For example, a seed with CustomTimeUnitsPerYear 4 gives the version 4
                    // units per year and whatever CustomTimeUnitName the seed holds.
                    newMaintenanceDecision.DefaultCustomTimeUnitName = entSeedDefaults.CustomTimeUnitName;
                    newMaintenanceDecision.DefaultCustomTimeUnitsPerYear = entSeedDefaults.CustomTimeUnitsPerYear;
                }
            }
            return newDecision;
        }

        /// <summary>
        /// Does nothing if either argument is null. As in CreateNewMaintenanceDecision, Year and
        /// Month map to 1 or 12 units per year. Existing scenarios are not updated;
        /// ReapplyDecisionSeedDefaultsToExistingScenarios does that.
        /// </summary>
        public static void ApplySeedDefaults(MaintenanceDecision md, EnterpriseDefaults entSeedDefaults)
        {
            if (md != null && entSeedDefaults != null)
            {
                md.PlanningHorizon = entSeedDefaults.PlanningHorizon;
                md.DefaultCurrencySymbol = entSeedDefaults.DefaultCurrencySymbol;
                md.CustomImpactInUse = entSeedDefaults.CustomImpactInUse;
                md.DefaultAssetDowntimeUnitEnum = entSeedDefaults.DefaultAssetDowntimeUnitEnum;
                md.DefaultCustomImpactTracking = entSeedDefaults.DefaultCustomImpactTracking;
                md.DefaultCustomImpactUnits = entSeedDefaults.DefaultCustomImpactUnits;
                // Cloned into md.Session, the session the target version already belongs to.
                md.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(md.Session, entSeedDefaults.DefaultDowntimeRatesPlanned, null, false);
                md.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(md.Session, entSeedDefaults.DefaultDowntimeRatesUnplanned, null, false);
                if (entSeedDefaults.LifespanTimeUnit == ALVERO.SALVO.Common.LifespanTimeUnitEnum.Year)
                {
                    md.DefaultCustomTimeUnitName = ALVERO.SALVO.Common.TranslationManager.GetTranslation("Lifespan.Enum.TimeUnit.Year");
                    md.DefaultCustomTimeUnitsPerYear = 1;
                }
                else if (entSeedDefaults.LifespanTimeUnit == ALVERO.SALVO.Common.LifespanTimeUnitEnum.Month)
                {
                    md.DefaultCustomTimeUnitName = ALVERO.SALVO.Common.TranslationManager.GetTranslation("Lifespan.Enum.TimeUnit.Month");
                    md.DefaultCustomTimeUnitsPerYear = 12;
                }
                else
                {
                    md.DefaultCustomTimeUnitName = entSeedDefaults.CustomTimeUnitName;
                    md.DefaultCustomTimeUnitsPerYear = entSeedDefaults.CustomTimeUnitsPerYear;
                }
            }
        }

        /// <summary>
        /// Requires a non-null maintenanceDecision, whose Session is used for the new study.
        /// CustomImpactInUse, the time-unit name and count, and SensitivityType are read from the
        /// decision at this moment. ReapplyDecisionSeedDefaultsToExistingScenarios later re-copies
        /// only the two time-unit fields.
        /// </summary>
        public static Scenario AddMaintenanceScenarioToDecision(MaintenanceDecision maintenanceDecision, string name)
        {

            MaintenanceStudy ms = new MaintenanceStudy(maintenanceDecision.Session, name);
            
            //following applied from seed when decision is created but need to push to existing study
            ms.CustomImpactInUse = maintenanceDecision.CustomImpactInUse;
            ms.CustomTimeUnitName = maintenanceDecision.DefaultCustomTimeUnitName;
            ms.CustomTimeUnitsPerYear = maintenanceDecision.DefaultCustomTimeUnitsPerYear;
            ms.SensitivityType = maintenanceDecision.SensitivityType;

            Scenario newScenario = new Scenario(maintenanceDecision, ms);
            ms.SetLoaded(false);
            newScenario.Name = name;
            // A scenario becomes SelectedScenario only if the decision has no selection yet. For
            // the Impact type, option 1 is selected and option 2 is not.
            if (maintenanceDecision.SelectedScenario == null)
                maintenanceDecision.SelectedScenario = newScenario;
            return newScenario;
        }

        /// <summary>
        /// Copies only DefaultCustomTimeUnitName and DefaultCustomTimeUnitsPerYear to each
        /// scenario's study. CustomImpactInUse and SensitivityType, which
        /// AddMaintenanceScenarioToDecision also copies, are left as they are. Call it after the
        /// decision's defaults have changed, for instance through ApplySeedDefaults.
        /// </summary>
        public static void ReapplyDecisionSeedDefaultsToExistingScenarios(MaintenanceDecision maintenanceDecision)
        {
            foreach (Scenario s in maintenanceDecision.Scenarios)
            {
                // Scenarios without a study are skipped.
                if (s.Study != null)
                {
                    MaintenanceStudy ms = s.Study as MaintenanceStudy;
                    ms.CustomTimeUnitName = maintenanceDecision.DefaultCustomTimeUnitName;
                    ms.CustomTimeUnitsPerYear = maintenanceDecision.DefaultCustomTimeUnitsPerYear;
                }
            }
        }

        /// <summary>
        /// We are setting up entirely new scenario.
        /// Call after construction and safe to call multiple times.
        /// Sets defaults that MaintenanceDecision simple object has from seed - used when new decision is added
        /// and also if user changes in decision setup that requires a regeneration of the base case scenario with new base values
        /// </summary>
        /// <param name="maintenanceDecision"></param>
        public static void SetupNewDecisionVersion(MaintenanceDecision maintenanceDecision, EnterpriseDefaults entSeedDefaults)
        {
            // Order matters here. Seed defaults are written to the decision first, so the studies
            // created in the next call copy the new time units rather than the previous ones.
            ApplySeedDefaults(maintenanceDecision, entSeedDefaults);
            SetupNewDecisionVersion(maintenanceDecision);
        }

        /// <summary>
        /// Called to ensure:
        /// 1) scenarios created well pre-populated with required objects.
        /// 2) decistion always has at least one object created and ready for data entry
        /// </summary>
        /// <param name="maintenanceDecision"></param>
        public static void SetupNewDecisionVersion(MaintenanceDecision maintenanceDecision)
        {

            //check the decision type to see what initial scenarios we need - if any
            switch (maintenanceDecision.Decision.DecisionType)
            {
                // Reads maintenanceDecision.Decision, so the version must already have a parent
                // Decision. Impact and OnlineConditionMonitoring add two scenarios each. Every
                // other type adds one, including unlisted types through default.
                case ALVERO.SALVO.Common.DecisionTypeEnum.M_Maintenance_OptimalPlanned:
                    {
                        AddMaintenanceScenarioToDecision(maintenanceDecision, TranslationManager.GetTranslation("Maintenance.Misc.Fragments.BaseCase"));
                        break;
                    }
                // The lookup by InternalName UnplannedMaintenance1 relies on the fresh study
                // already holding such an unplanned replace. That same object is renamed and then
                // used as the pattern of the single failure mode.
                case ALVERO.SALVO.Common.DecisionTypeEnum.M_Maintenance_Preventative:
                    {
                        Scenario s = AddMaintenanceScenarioToDecision(maintenanceDecision, TranslationManager.GetTranslation("Maintenance.Misc.Fragments.BaseCase"));
                        (s.Study as MaintenanceStudy).HasReliabilityCashflows = true;
                        (s.Study as MaintenanceStudy).UnplannedReplaces.FirstOrDefault(ur => ur.InternalName == "UnplannedMaintenance1").DisplayName = TranslationManager.GetTranslation("Maintenance.Misc.Fragments.failures");
                        (s.Study as MaintenanceStudy).FailureModes.Add(new FailureMode(maintenanceDecision.Session, TranslationManager.GetTranslation("Maintenance.Generic.FailureModeSingular") + " 1", "", true, false, false, true) { FailureModePattern = (s.Study as MaintenanceStudy).UnplannedReplaces.FirstOrDefault(ur => ur.InternalName == "UnplannedMaintenance1") });
                        break;
                    }
                // Only study flags are set for this type; it gets no renames and no failure modes.
                case ALVERO.SALVO.Common.DecisionTypeEnum.M_Maintenance_PlannedPerformanceRecovery:
                    {
                        Scenario s = AddMaintenanceScenarioToDecision(maintenanceDecision, TranslationManager.GetTranslation("Maintenance.Misc.Fragments.BaseCase"));
                        (s.Study as MaintenanceStudy).HasOperatingCosts = true;
                        (s.Study as MaintenanceStudy).HasFallingPerformanceCashflows = true;
                        break;
                    }
                case ALVERO.SALVO.Common.DecisionTypeEnum.M_Maintenance_LifeExtension:
                    {
                        Scenario s = AddMaintenanceScenarioToDecision(maintenanceDecision, TranslationManager.GetTranslation("Maintenance.Misc.Fragments.BaseCase"));
                        (s.Study as MaintenanceStudy).HasProlongation = true;
                        break;
                    }
                case ALVERO.SALVO.Common.DecisionTypeEnum.M_Maintenance_Impact:
                    {
                        // Both scenario names use the same translated fragment with a numeric
                        // suffix, 1 and then 2.
                        AddMaintenanceScenarioToDecision(maintenanceDecision, TranslationManager.GetTranslation("Maintenance.Misc.Fragments.OptionNScenario") + " 1");
                        AddMaintenanceScenarioToDecision(maintenanceDecision, TranslationManager.GetTranslation("Maintenance.Misc.Fragments.OptionNScenario") + " 2");
                        break;
                    }
                // The first scenario gets one failure mode tied to UnplannedMaintenance1. Its
                // FailureMode arguments match the Preventative case except for the last boolean,
                // which is false here instead of true.
                case ALVERO.SALVO.Common.DecisionTypeEnum.M_Maintenance_OnlineConditionMonitoring:
                    {
                        Scenario s = AddMaintenanceScenarioToDecision(maintenanceDecision, TranslationManager.GetTranslation("Maintenance.Misc.Fragments.WithoutOnlineMonitoring"));
                        (s.Study as MaintenanceStudy).UnplannedReplaces.FirstOrDefault(ur => ur.InternalName == "UnplannedMaintenance1").DisplayName = TranslationManager.GetTranslation("Maintenance.Misc.Fragments.failures");
                        (s.Study as MaintenanceStudy).HasReliabilityCashflows = true;
                        (s.Study as MaintenanceStudy).FailureModes.Add(new FailureMode(maintenanceDecision.Session, TranslationManager.GetTranslation("Maintenance.Generic.FailureModeSingular") + " 1", "", true, false, false, false) { FailureModePattern = (s.Study as MaintenanceStudy).UnplannedReplaces.FirstOrDefault(ur => ur.InternalName == "UnplannedMaintenance1") });

                        // The second scenario also relies on UnplannedMaintenance2 existing in the
                        // fresh study. It gets three failure modes: the unwarned one on
                        // UnplannedMaintenance1, and the warned and false-alarm ones both on
                        // UnplannedMaintenance2. The false-alarm mode differs from the others only
                        // in its third boolean argument.
                        s = AddMaintenanceScenarioToDecision(maintenanceDecision, TranslationManager.GetTranslation("Maintenance.Misc.Fragments.WithOnlineMonitoring"));
                        (s.Study as MaintenanceStudy).HasReliabilityCashflows = true;
                        (s.Study as MaintenanceStudy).UnplannedReplaces.FirstOrDefault(ur => ur.InternalName == "UnplannedMaintenance1").DisplayName = TranslationManager.GetTranslation("Maintenance.Misc.Fragments.UnWarnedFailures");
                        (s.Study as MaintenanceStudy).UnplannedReplaces.FirstOrDefault(ur => ur.InternalName == "UnplannedMaintenance2").DisplayName = TranslationManager.GetTranslation("Maintenance.Misc.Fragments.OnAlarmMaintenance");
                        (s.Study as MaintenanceStudy).FailureModes.Add(new FailureMode(maintenanceDecision.Session, TranslationManager.GetTranslation("Maintenance.Misc.Fragments.UnWarnedFailures"), "", true, false, false, false) { FailureModePattern = (s.Study as MaintenanceStudy).UnplannedReplaces.FirstOrDefault(ur => ur.InternalName == "UnplannedMaintenance1") });
                        (s.Study as MaintenanceStudy).FailureModes.Add(new FailureMode(maintenanceDecision.Session, TranslationManager.GetTranslation("Maintenance.Misc.Fragments.MonitoringWarned"), "", true, false, false, false) { FailureModePattern = (s.Study as MaintenanceStudy).UnplannedReplaces.FirstOrDefault(ur => ur.InternalName == "UnplannedMaintenance2") });
                        (s.Study as MaintenanceStudy).FailureModes.Add(new FailureMode(maintenanceDecision.Session, TranslationManager.GetTranslation("Maintenance.Misc.Fragments.FalseAlarms"), "", true, false, true, false) { FailureModePattern = (s.Study as MaintenanceStudy).UnplannedReplaces.FirstOrDefault(ur => ur.InternalName == "UnplannedMaintenance2") });
                        break;
                    }
                // Unlisted decision types get a single base case with no extra flags.
                default:
                    {
                        AddMaintenanceScenarioToDecision(maintenanceDecision, TranslationManager.GetTranslation("Maintenance.Misc.Fragments.BaseCase"));
                        break;
                    }

            }
        }
    }
}
