using System;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.APT.DBase
{
    /// <summary>
    /// Makes decisions, decision versions and scenarios of any module by handing each to its
    /// module's business class (LifespanBusiness, MaintenanceBusiness, InspectionBusiness,
    /// ChangeEvaluatorBusiness, InventoryOptimiserBusiness).
    /// </summary>
    public static class DecisionFactory
    {
        /// <summary>
        /// A new decision of the module and type under parent, with its first version ("v0.1")
        /// seeded from the enterprise defaults, the module options applied and the scenarios
        /// its decision type starts with. Returns the version.
        /// </summary>
        public static DecisionVersion CreateDecision(Session session, OrganisationalObject parent, ModuleTypeEnum moduleType, DecisionTypeEnum decisionType, EnterpriseDefaults entSeedDefaults, ModuleOptions options)
        {
            Decision decision;
            switch (moduleType)
            {
                case ModuleTypeEnum.Lifespan:
                    decision = LifespanBusiness.CreateNewLifespanDecision(session, parent, null, entSeedDefaults, options);
                    break;
                case ModuleTypeEnum.Maintenance:
                    decision = MaintenanceBusiness.CreateNewMaintenanceDecision(session, parent, null, entSeedDefaults, options);
                    break;
                case ModuleTypeEnum.Inspection:
                    decision = InspectionBusiness.CreateNewInspectionDecision(session, parent, null, entSeedDefaults, options);
                    break;
                case ModuleTypeEnum.Project:
                    decision = ChangeEvaluatorBusiness.CreateNewChangeEvaluatorDecision(session, parent, null, entSeedDefaults, options);
                    break;
                case ModuleTypeEnum.InventoryOptimiser:
                    decision = InventoryOptimiserBusiness.CreateNewInventoryOptimiserDecision(session, parent, null, entSeedDefaults, options);
                    break;
                default:
                    throw new NotSupportedException(moduleType.ToString());
            }

            // The module first (it resets the type to the module's first), then the type, which
            // the starting scenarios depend on.
            decision.ModuleType = moduleType;
            decision.DecisionType = decisionType;
            DecisionVersion version = (DecisionVersion)decision.DecisionVersions[0];

            // The Lifespan options are the decision's flags.
            if (version is LifespanDecision lifespanDecision && options is LifespanModuleOptions lifespanOptions)
            {
                lifespanDecision.HasCurrentAsset = lifespanOptions.HasCurrentAsset;
                lifespanDecision.LikeForLike = lifespanOptions.LikeForLike;
                lifespanDecision.AllowRefurbishedCurrentAsset = lifespanOptions.AllowRefurbishedCurrentAsset;
            }

            SetupNewDecisionVersion(version);
            return version;
        }

        /// <summary>
        /// A new version of the decision, its reference one up from the latest version's (v0.1
        /// gives v0.2). It takes the enterprise defaults and the scenarios its decision type
        /// starts with, not the values or scenarios of the earlier versions; an Inventory
        /// Optimiser version takes its defaults from the latest version, as that module makes its
        /// versions.
        /// </summary>
        public static DecisionVersion CreateDecisionVersion(Decision decision, EnterpriseDefaults entSeedDefaults)
        {
            Session session = decision.Session;
            DecisionVersion latest = decision.LatestVersion;
            string versionRef = CSVUtils.IncrementVersion(latest?.VersionRef ?? "v0.0");

            DecisionVersion version;
            switch (decision.ModuleType)
            {
                case ModuleTypeEnum.Lifespan:
                    LifespanDecision lifespanDecision = new LifespanDecision(session, true);
                    ApplyLifespanSeedDefaults(lifespanDecision, entSeedDefaults);
                    version = lifespanDecision;
                    break;
                case ModuleTypeEnum.Maintenance:
                    MaintenanceDecision maintenanceDecision = new MaintenanceDecision(session, true);
                    MaintenanceBusiness.ApplySeedDefaults(maintenanceDecision, entSeedDefaults);
                    version = maintenanceDecision;
                    break;
                case ModuleTypeEnum.Inspection:
                    InspectionDecision inspectionDecision = new InspectionDecision(session, true);
                    InspectionBusiness.ApplySeedDefaults(inspectionDecision, entSeedDefaults);
                    version = inspectionDecision;
                    break;
                case ModuleTypeEnum.Project:
                    ChangeEvaluatorDecision changeEvaluatorDecision = new ChangeEvaluatorDecision(session, true);
                    ChangeEvaluatorBusiness.ApplySeedDefaults(changeEvaluatorDecision, entSeedDefaults);
                    version = changeEvaluatorDecision;
                    break;
                case ModuleTypeEnum.InventoryOptimiser:
                    InventoryOptimiserDecision inventoryOptimiserDecision = InventoryOptimiserBusiness.CreateNewInventoryOptimiserDecisionVersion(session, (InventoryOptimiserDecision)latest, versionRef);
                    InventoryOptimiserBusiness.SetupNewDecisionVersion(inventoryOptimiserDecision);
                    return inventoryOptimiserDecision;
                default:
                    throw new NotSupportedException(decision.ModuleType.ToString());
            }

            version.VersionRef = versionRef;
            version.Parent = decision;
            decision.DecisionVersions.Add(version);
            SetupNewDecisionVersion(version);
            return version;
        }

        /// <summary>
        /// Adds a scenario (with a new study of the module) to the decision version.
        /// </summary>
        public static Scenario AddNewScenarioToDecision(DecisionVersion decisionVersion, string name)
        {
            switch (decisionVersion)
            {
                case LifespanDecision lifespanDecision:
                    return LifespanBusiness.AddLifespanScenarioToDecision(lifespanDecision, name);
                case MaintenanceDecision maintenanceDecision:
                    return MaintenanceBusiness.AddMaintenanceScenarioToDecision(maintenanceDecision, name);
                case InspectionDecision inspectionDecision:
                    return InspectionBusiness.AddInspectionScenarioToDecision(inspectionDecision, name);
                case ChangeEvaluatorDecision changeEvaluatorDecision:
                    return ChangeEvaluatorBusiness.AddChangeEvaluatorScenarioToDecision(changeEvaluatorDecision, name);
                case InventoryOptimiserDecision inventoryOptimiserDecision:
                    return InventoryOptimiserBusiness.AddNewInventoryOptimiserScenarioToDecision(inventoryOptimiserDecision, name);
                default:
                    throw new NotSupportedException(decisionVersion.ModuleType.ToString());
            }
        }

        /// <summary>
        /// Gives the version the scenarios its decision type starts with.
        /// </summary>
        private static void SetupNewDecisionVersion(DecisionVersion version)
        {
            switch (version)
            {
                case LifespanDecision lifespanDecision:
                    LifespanBusiness.SetupNewDecisionVersion(lifespanDecision);
                    break;
                case MaintenanceDecision maintenanceDecision:
                    MaintenanceBusiness.SetupNewDecisionVersion(maintenanceDecision);
                    break;
                case InspectionDecision inspectionDecision:
                    InspectionBusiness.SetupNewDecisionVersion(inspectionDecision);
                    break;
                case ChangeEvaluatorDecision changeEvaluatorDecision:
                    ChangeEvaluatorBusiness.SetupNewDecisionVersion(changeEvaluatorDecision);
                    break;
                case InventoryOptimiserDecision inventoryOptimiserDecision:
                    InventoryOptimiserBusiness.SetupNewDecisionVersion(inventoryOptimiserDecision);
                    break;
            }
        }

        /// <summary>
        /// The enterprise seed values a Lifespan decision takes, as LifespanBusiness gives a new
        /// Lifespan decision.
        /// </summary>
        private static void ApplyLifespanSeedDefaults(LifespanDecision lifespanDecision, EnterpriseDefaults entSeedDefaults)
        {
            if (entSeedDefaults == null)
                return;
            lifespanDecision.PlanningHorizon = entSeedDefaults.PlanningHorizon;
            lifespanDecision.DefaultCurrencySymbol = entSeedDefaults.DefaultCurrencySymbol;
            lifespanDecision.CustomImpactInUse = entSeedDefaults.CustomImpactInUse;
            lifespanDecision.DefaultAssetDowntimeUnitEnum = entSeedDefaults.DefaultAssetDowntimeUnitEnum;
            lifespanDecision.DefaultCustomImpactTracking = entSeedDefaults.DefaultCustomImpactTracking;
            lifespanDecision.DefaultCustomImpactUnits = entSeedDefaults.DefaultCustomImpactUnits;
            lifespanDecision.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(lifespanDecision.Session, entSeedDefaults.DefaultDowntimeRatesPlanned, null, false);
            lifespanDecision.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(lifespanDecision.Session, entSeedDefaults.DefaultDowntimeRatesUnplanned, null, false);
            lifespanDecision.TimeUnit = entSeedDefaults.LifespanTimeUnit;
            lifespanDecision.CustomTimeUnitName = entSeedDefaults.CustomTimeUnitName;
            lifespanDecision.CustomTimeUnitsPerYear = entSeedDefaults.CustomTimeUnitsPerYear;
            lifespanDecision.DiscountRatePercentPerYear = entSeedDefaults.DiscountRatePercentPerYear;
        }
    }
}
