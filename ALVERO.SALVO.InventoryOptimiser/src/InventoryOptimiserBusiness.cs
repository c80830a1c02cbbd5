/*
 * Builds and seeds Inventory Optimiser decisions, decision versions, batches and scenarios, and
 * mirrors a selected scenario into a linked Change Evaluator decision. New decisions and versions
 * pass through the ApplySeedDefaults overloads. Each overload copies values from the object passed
 * in, then sets a further group of fields from the static
 * InventoryOptimiserDefaultManager.EnterpriseDefaults, whatever the caller or template had set.
 * Scenario creation builds an InventoryOptimiserStudy, seeds it from ApplySeedDefaultsToStudy and
 * from the owning decision, wraps it in a Scenario and makes it the selected one.
 * SynchroniseChangeEvaluatorDecision reuses or creates the linked decision, then rewrites its
 * settings, participants, purchase cost, operating costs and lead time from the selected study.
 */
using System.Linq;

using DevExpress.Xpo;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// Class to implement the business rules for creation of Inventory Optimiser elements
    /// </summary>
    public static class InventoryOptimiserBusiness
    {
        #region New Inventory Optimiser Decision

        /// <summary>
        /// Creates a new Decision element, linked to a new Inventory Optimiser Decision version element
        /// </summary>
        /// <param name="session">Xpo session in which to create the Decision</param>
        /// <param name="newParent">New parent</param>
        /// <param name="templateDecision">Template Inventory Optimiser Decision to use</param>
        /// <param name="entSeedDefaults">Enterprise Defaults to apply</param>
        /// <returns>The new Decision</returns>
        public static Decision CreateNewInventoryOptimiserDecision(Session session, OrganisationalObject newParent,
            Decision templateDecision, EnterpriseDefaults entSeedDefaults, ModuleOptions options)
        {
            // With a template, the Decision constructor receives it; otherwise the constructor
            // taking the true flag is used.
            var decision = templateDecision != null ? new Decision(session, templateDecision) : new Decision(session, true);

            if (newParent != null)
            {
                //This will set the parent for all elements in the tree
                decision.Parent = newParent;
            }

            // The version is built from the template's LatestVersion only when both the template
            // and that version exist; otherwise a fresh version starts at "v0.1". Either way its
            // Parent is the new decision.
            var invOptDecision = templateDecision != null && templateDecision.LatestVersion != null ?
                new InventoryOptimiserDecision(session, templateDecision.LatestVersion) { Parent = decision } : new InventoryOptimiserDecision(session, true) { Parent = decision, VersionRef = "v0.1" };

            // Only InventoryOptimiserModuleOptions supplies module sub type, demand type and
            // planned maintenance. Any other options object, or null, leaves the values from the
            // template or constructor in place.
            if (options != null && options is InventoryOptimiserModuleOptions)
            {
                var invOptModuleOptions = options as InventoryOptimiserModuleOptions;

                // These three assignments replace whatever the template version held for the same
                // fields.
                invOptDecision.ModuleSubType = invOptModuleOptions.ModuleSubType;
                invOptDecision.DemandType = invOptModuleOptions.DemandType;
                invOptDecision.PlannedMaintenanceAllowed = invOptModuleOptions.PlannedMaintenanceAllowed;
            }

            // The version joins the decision before seeding. ApplySeedDefaults runs last, so its
            // values win over anything from a template. Service level, simulation cycles,
            // monitoring, reorder, back ordering and cold standby are always taken from the global
            // InventoryOptimiserDefaultManager defaults, even when entSeedDefaults is null.
            decision.DecisionVersions.Add(invOptDecision);

            // Apply enterprise defaults
            ApplySeedDefaults(invOptDecision, entSeedDefaults);

            return decision;


        }

        /// <summary>
        /// Creates a new Inventory Optimiser Decision version element
        /// </summary>
        /// <param name="session">Xpo session in which to create the Decision version</param>
        /// <param name="sourceDecisionVersion">Decision version to clone from</param>
        /// <param name="versionRef">New version reference text</param>
        /// <returns>The new Decision version</returns>
        public static InventoryOptimiserDecision CreateNewInventoryOptimiserDecisionVersion(Session session, InventoryOptimiserDecision sourceDecisionVersion, string versionRef)
        {
            // The new version is always built fresh rather than from the source and is attached to
            // the source's Decision, so neither sourceDecisionVersion nor its Decision may be
            // null.
            InventoryOptimiserDecision newVersion = new InventoryOptimiserDecision(session, true) { VersionRef = versionRef };
            newVersion.Parent = sourceDecisionVersion.Decision;
            newVersion.ModuleSubType = sourceDecisionVersion.ModuleSubType;
            newVersion.DemandType = sourceDecisionVersion.DemandType;
            // The version is added to the parent's DecisionVersions before seeding. The
            // ApplySeedDefaults call that follows copies planning horizon, currency and custom
            // impact settings from the source. It also imposes the global defaults for service
            // level, simulation cycles, monitoring, reorder and back ordering.
            sourceDecisionVersion.Decision.DecisionVersions.Add(newVersion);

            // Apply Source Decision Defaults
            ApplySeedDefaults(newVersion, sourceDecisionVersion);

            // Take decision authors details from the source decision version
            newVersion.DecisionAuthorID = sourceDecisionVersion.DecisionAuthorID;
            newVersion.DecisionAuthorFirstName = sourceDecisionVersion.DecisionAuthorFirstName;
            newVersion.DecisionAuthorLastName = sourceDecisionVersion.DecisionAuthorLastName;
            newVersion.DecisionAuthorRole = sourceDecisionVersion.DecisionAuthorRole;
            newVersion.DecisionAuthorOrganisation = sourceDecisionVersion.DecisionAuthorOrganisation;

            // Each participant is added as a BinaryClone made in the new version's session rather
            // than as the source's own Person instance.
            foreach (Person participant in sourceDecisionVersion.StudyParticipants)
            {
                newVersion.StudyParticipants.Add(SerialisationUtils.BinaryClone(newVersion.Session, participant, null, false));
            }

            // These copies must stay after ApplySeedDefaults. That call set the time unit name to
            // the localised global TimeUnit and fixed 12 units per year, and copying here makes
            // the source's own values win.
            newVersion.DefaultCurrencySymbol = sourceDecisionVersion.DefaultCurrencySymbol;
            newVersion.DefaultCustomTimeUnitName = sourceDecisionVersion.DefaultCustomTimeUnitName;
            newVersion.DefaultCustomTimeUnitsPerYear = sourceDecisionVersion.DefaultCustomTimeUnitsPerYear;

            newVersion.DefaultAssetDowntimeUnitEnum = sourceDecisionVersion.DefaultAssetDowntimeUnitEnum;


            // Downtime rates are cloned from the source a second time, replacing the clones
            // ApplySeedDefaults already assigned.
            newVersion.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(newVersion.Session, sourceDecisionVersion.DefaultDowntimeRatesPlanned, null, false);
            newVersion.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(newVersion.Session, sourceDecisionVersion.DefaultDowntimeRatesUnplanned, null, false);
            // ApplySeedDefaults overwrote the target service level, service level required and
            // simulation cycles with global defaults, and these lines restore the source's values.
            // Monitoring policy and interval, reorder policy and quantity type, and back ordering
            // are not copied back, so the new version keeps the global values for those.
            newVersion.TargetServiceLevelPercent = sourceDecisionVersion.TargetServiceLevelPercent;


            newVersion.ServiceLevelRequired = sourceDecisionVersion.ServiceLevelRequired;
            newVersion.CustomImpactInUse = sourceDecisionVersion.CustomImpactInUse;
            newVersion.DefaultCustomImpactTracking = sourceDecisionVersion.DefaultCustomImpactTracking;
            newVersion.DefaultCustomImpactUnits = sourceDecisionVersion.DefaultCustomImpactUnits;

            newVersion.SimulationCyclesPerStrategy = sourceDecisionVersion.SimulationCyclesPerStrategy;
            // SimulationSeedType is set only here; none of the ApplySeedDefaults overloads assign
            // it.
            newVersion.SimulationSeedType = sourceDecisionVersion.SimulationSeedType;

            return newVersion;
        }

        /// <summary>
        ///  apply settings of inv opt product details seed.
        /// </summary>
        /// <param name="invOptDecision">decision being modified</param>
        /// <param name="entSeedDefaults">Defaults Seed to using</param>
        public static void ApplySeedDefaults(InventoryOptimiserDecision invOptDecision, EnterpriseDefaults entSeedDefaults)
        {

            // The first block needs both arguments. With a null entSeedDefaults, planning horizon,
            // currency, custom impact, downtime unit, downtime rates and the 12-per-year time unit
            // are left as they were.
            if (invOptDecision != null && entSeedDefaults != null)
            {
                invOptDecision.PlanningHorizon = entSeedDefaults.PlanningHorizon;
                invOptDecision.DefaultCurrencySymbol = entSeedDefaults.DefaultCurrencySymbol;
                invOptDecision.CustomImpactInUse = entSeedDefaults.CustomImpactInUse;
                invOptDecision.DefaultAssetDowntimeUnitEnum = entSeedDefaults.DefaultAssetDowntimeUnitEnum;

                invOptDecision.DefaultCustomImpactTracking = entSeedDefaults.DefaultCustomImpactTracking;
                invOptDecision.DefaultCustomImpactUnits = entSeedDefaults.DefaultCustomImpactUnits;

                // Downtime rates are cloned into the decision's own session rather than assigned
                // from the enterprise defaults directly.
                invOptDecision.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(invOptDecision.Session, entSeedDefaults.DefaultDowntimeRatesPlanned, null, false);
                invOptDecision.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(invOptDecision.Session, entSeedDefaults.DefaultDowntimeRatesUnplanned, null, false);
                // The month name set here is replaced by the second block, which always runs for a
                // non-null decision. Only the 12 units per year survives, and it is not derived
                // from the global TimeUnit.
                invOptDecision.DefaultCustomTimeUnitName = TranslationManager.GetTranslation("General.Misc.Time.MonthSingular");
                invOptDecision.DefaultCustomTimeUnitsPerYear = 12;
            }

            // This block reads the static InventoryOptimiserDefaultManager.EnterpriseDefaults
            // rather than entSeedDefaults, so it still applies when entSeedDefaults is null.
            if (invOptDecision != null)
            {
                invOptDecision.TargetServiceLevelPercent = InventoryOptimiserDefaultManager.EnterpriseDefaults.TargetServiceLevelPercent;
                invOptDecision.ServiceLevelRequired = InventoryOptimiserDefaultManager.EnterpriseDefaults.ServiceLevelRequired;
                invOptDecision.SimulationCyclesPerStrategy = InventoryOptimiserDefaultManager.EnterpriseDefaults.SimulationCyclesPerStrategy;
                invOptDecision.DefaultCustomTimeUnitName = EnumUtils.GetDescriptionLocalised(InventoryOptimiserDefaultManager.EnterpriseDefaults.TimeUnit);
                invOptDecision.MonitoringPolicy = InventoryOptimiserDefaultManager.EnterpriseDefaults.MonitoringPolicy;
                // A missing global MonitorInterval is stored as 0 rather than left unset.
                invOptDecision.MonitorInterval = (InventoryOptimiserDefaultManager.EnterpriseDefaults.MonitorInterval == null) ? 0 : InventoryOptimiserDefaultManager.EnterpriseDefaults.MonitorInterval.Value;
                invOptDecision.ReorderPolicy = InventoryOptimiserDefaultManager.EnterpriseDefaults.ReorderPolicy;
                invOptDecision.ReorderQuantityType = InventoryOptimiserDefaultManager.EnterpriseDefaults.ReorderQuantityType;
                invOptDecision.BackOrderingPermitted = InventoryOptimiserDefaultManager.EnterpriseDefaults.BackOrderingPermitted;
                // Of the three ApplySeedDefaults overloads, only this one sets IsColdStandby.
                invOptDecision.IsColdStandby = InventoryOptimiserDefaultManager.EnterpriseDefaults.IsColdStandby;
            }
        }


        /// <summary>
        ///  apply settings from another decision version to the target decision
        /// </summary>
        /// <param name="targetDecision">decision being modified</param>
        /// <param name="sourceDecision">Defaults Seed to using</param>
        public static void ApplySeedDefaults(InventoryOptimiserDecision targetDecision, InventoryOptimiserDecision sourceDecision)
        {

            // This is the same two-phase seeding as the enterprise-defaults overload, but the
            // first block copies from another decision version. The time unit is still reset to
            // the month name and 12 per year, not taken from sourceDecision.
            if (targetDecision != null && sourceDecision != null)
            {
                targetDecision.PlanningHorizon = sourceDecision.PlanningHorizon;
                targetDecision.DefaultCurrencySymbol = sourceDecision.DefaultCurrencySymbol;
                targetDecision.CustomImpactInUse = sourceDecision.CustomImpactInUse;
                targetDecision.DefaultAssetDowntimeUnitEnum = sourceDecision.DefaultAssetDowntimeUnitEnum;

                targetDecision.DefaultCustomImpactTracking = sourceDecision.DefaultCustomImpactTracking;
                targetDecision.DefaultCustomImpactUnits = sourceDecision.DefaultCustomImpactUnits;

                // Downtime rates are cloned from the source into the target's session rather than
                // shared between the two versions.
                targetDecision.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(targetDecision.Session, sourceDecision.DefaultDowntimeRatesPlanned, null, false);
                targetDecision.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(targetDecision.Session, sourceDecision.DefaultDowntimeRatesUnplanned, null, false);
                targetDecision.DefaultCustomTimeUnitName = TranslationManager.GetTranslation("General.Misc.Time.MonthSingular");
                targetDecision.DefaultCustomTimeUnitsPerYear = 12;
            }

            if (targetDecision != null)
            {
                // Global defaults override here too, so the source's service level, simulation
                // cycles, monitoring, reorder and back ordering values are not carried over.
                // Callers that need them must copy them afterwards, as
                // CreateNewInventoryOptimiserDecisionVersion does for service level and cycles.
                targetDecision.TargetServiceLevelPercent = InventoryOptimiserDefaultManager.EnterpriseDefaults.TargetServiceLevelPercent;
                targetDecision.ServiceLevelRequired = InventoryOptimiserDefaultManager.EnterpriseDefaults.ServiceLevelRequired;
                targetDecision.SimulationCyclesPerStrategy = InventoryOptimiserDefaultManager.EnterpriseDefaults.SimulationCyclesPerStrategy;
                targetDecision.DefaultCustomTimeUnitName = EnumUtils.GetDescriptionLocalised(InventoryOptimiserDefaultManager.EnterpriseDefaults.TimeUnit);
                targetDecision.MonitoringPolicy = InventoryOptimiserDefaultManager.EnterpriseDefaults.MonitoringPolicy;
                targetDecision.MonitorInterval = (InventoryOptimiserDefaultManager.EnterpriseDefaults.MonitorInterval == null) ? 0 : InventoryOptimiserDefaultManager.EnterpriseDefaults.MonitorInterval.Value;
                targetDecision.ReorderPolicy = InventoryOptimiserDefaultManager.EnterpriseDefaults.ReorderPolicy;
                targetDecision.ReorderQuantityType = InventoryOptimiserDefaultManager.EnterpriseDefaults.ReorderQuantityType;
                targetDecision.BackOrderingPermitted = InventoryOptimiserDefaultManager.EnterpriseDefaults.BackOrderingPermitted;
            }
        }

        /// <summary>
        ///  apply settings of inv opt batch details seed.
        /// </summary>
        /// <param name="batch">batch being modified</param>
        /// <param name="entSeedDefaults">Defaults Seed to using</param>
        public static void ApplySeedDefaults(InventoryOptimiserBatch batch, EnterpriseDefaults entSeedDefaults)
        {

            // This mirrors the decision overload for a batch. The month name is replaced by the
            // global TimeUnit description, units per year is fixed at 12, and IsColdStandby is not
            // set.
            if (batch != null && entSeedDefaults != null)
            {
                batch.PlanningHorizon = entSeedDefaults.PlanningHorizon;
                batch.DefaultCurrencySymbol = entSeedDefaults.DefaultCurrencySymbol;
                batch.CustomImpactInUse = entSeedDefaults.CustomImpactInUse;
                batch.DefaultAssetDowntimeUnitEnum = entSeedDefaults.DefaultAssetDowntimeUnitEnum;

                batch.DefaultCustomImpactTracking = entSeedDefaults.DefaultCustomImpactTracking;
                batch.DefaultCustomImpactUnits = entSeedDefaults.DefaultCustomImpactUnits;

                batch.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(batch.Session, entSeedDefaults.DefaultDowntimeRatesPlanned, null, false);
                batch.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(batch.Session, entSeedDefaults.DefaultDowntimeRatesUnplanned, null, false);
                batch.DefaultCustomTimeUnitName = TranslationManager.GetTranslation("General.Misc.Time.MonthSingular");
                batch.DefaultCustomTimeUnitsPerYear = 12;
            }

            // Like the decision overloads, this block depends only on a non-null batch and the
            // global defaults.
            if (batch != null)
            {
                batch.TargetServiceLevelPercent = InventoryOptimiserDefaultManager.EnterpriseDefaults.TargetServiceLevelPercent;
                batch.ServiceLevelRequired = InventoryOptimiserDefaultManager.EnterpriseDefaults.ServiceLevelRequired;
                batch.SimulationCyclesPerStrategy = InventoryOptimiserDefaultManager.EnterpriseDefaults.SimulationCyclesPerStrategy;
                batch.DefaultCustomTimeUnitName = EnumUtils.GetDescriptionLocalised(InventoryOptimiserDefaultManager.EnterpriseDefaults.TimeUnit);
                batch.MonitoringPolicy = InventoryOptimiserDefaultManager.EnterpriseDefaults.MonitoringPolicy;
                batch.MonitorInterval = (InventoryOptimiserDefaultManager.EnterpriseDefaults.MonitorInterval == null) ? 0 : InventoryOptimiserDefaultManager.EnterpriseDefaults.MonitorInterval.Value;
                batch.ReorderPolicy = InventoryOptimiserDefaultManager.EnterpriseDefaults.ReorderPolicy;
                batch.ReorderQuantityType = InventoryOptimiserDefaultManager.EnterpriseDefaults.ReorderQuantityType;
                batch.BackOrderingPermitted = InventoryOptimiserDefaultManager.EnterpriseDefaults.BackOrderingPermitted;
            }
        }

        /// <summary>
        /// Applies Seed Settings to scenario Study Data
        /// </summary>
        /// <param name="invOptStudy">study being modified</param>
        public static void ApplySeedDefaultsToStudy(InventoryOptimiserStudy invOptStudy)
        {

            // Correctly defaults to zero.
            invOptStudy.NumberOfInstalledUnits = InventoryOptimiserDefaultManager.EnterpriseDefaults.NumberOfInstalledUnits == null ? 0 : InventoryOptimiserDefaultManager.EnterpriseDefaults.NumberOfInstalledUnits.Value;
            // As with installed units, a null global required-unit count is seeded as 0.
            invOptStudy.NumberOfRequiredUnits = InventoryOptimiserDefaultManager.EnterpriseDefaults.NumberOfRequiredUnits == null ? 0 : InventoryOptimiserDefaultManager.EnterpriseDefaults.NumberOfRequiredUnits.Value;

            //Defaults to 8760 for original use case
            if (InventoryOptimiserDefaultManager.EnterpriseDefaults.OperatingHoursPerYear != null)
            {
                invOptStudy.OperatingHoursPerYear.Reset(InventoryOptimiserDefaultManager.EnterpriseDefaults.OperatingHoursPerYear.Value);
            }
            else
            {
                // The fallback 8760 equals 365 × 24, the number of hours in a non-leap year.
                invOptStudy.OperatingHoursPerYear.Reset(8760); //Original use
            }

            // Robbing option, purchase multiple and delivery price types are copied as given. Only
            // the two delivery prices map a null global value to 0.
            invOptStudy.RobbingOption = InventoryOptimiserDefaultManager.EnterpriseDefaults.RobbingOption;
            invOptStudy.PurchaseInMultiplesOf = InventoryOptimiserDefaultManager.EnterpriseDefaults.PurchaseInMultiplesOf;
            invOptStudy.NormalDeliveryPrice = InventoryOptimiserDefaultManager.EnterpriseDefaults.NormalDeliveryPrice == null ? 0 : InventoryOptimiserDefaultManager.EnterpriseDefaults.NormalDeliveryPrice.Value;
            invOptStudy.EmergencyDeliveryPrice = InventoryOptimiserDefaultManager.EnterpriseDefaults.EmergencyDeliveryPrice == null ? 0 : InventoryOptimiserDefaultManager.EnterpriseDefaults.EmergencyDeliveryPrice.Value;

            invOptStudy.NormalDeliveryPriceType = InventoryOptimiserDefaultManager.EnterpriseDefaults.NormalDeliveryPriceType;
            invOptStudy.EmergencyDeliveryPriceType = InventoryOptimiserDefaultManager.EnterpriseDefaults.EmergencyDeliveryPriceType;

            invOptStudy.LeadTimeType = InventoryOptimiserDefaultManager.EnterpriseDefaults.LeadTimeType;
            // Lead time is reset only when a global value exists; otherwise the study keeps its
            // existing LeadTimeValue.
            if (InventoryOptimiserDefaultManager.EnterpriseDefaults.LeadTimeValue != null)
            {
                invOptStudy.LeadTimeValue.Reset((double)InventoryOptimiserDefaultManager.EnterpriseDefaults.LeadTimeValue);
            }

            // This runs after the lead time type and value are seeded, so the recalculation sees
            // the seeded settings. For other lead time types nothing is recalculated here.
            if (invOptStudy.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Average)
            {
                invOptStudy.SetLeadtimeAverageMinMaxToCalculatedValues();
            }

            // The emergency lead time follows the same rule and is left as is when the global
            // value is null.
            if (InventoryOptimiserDefaultManager.EnterpriseDefaults.LeadTimeValueEmergency != null)
            {
                invOptStudy.LeadTimeValueEmergency.Reset((double)InventoryOptimiserDefaultManager.EnterpriseDefaults.LeadTimeValueEmergency);
            }

            invOptStudy.CostOfCapitalPercent = InventoryOptimiserDefaultManager.EnterpriseDefaults.CostOfCapitalPercent;

            // StorageCostPerYear is reset without a null check. The flag on the next line decides
            // whether it is read as a cost or as a percent of capital per year.
            invOptStudy.StorageCostPerYear.Reset(InventoryOptimiserDefaultManager.EnterpriseDefaults.StorageCostPerYear);
            invOptStudy.StorageCostIsPercentOfCapitalPerYear = InventoryOptimiserDefaultManager.EnterpriseDefaults.StorageCostIsPercentOfCapitalPerYear;

            //Defaults to zero, previously unset
            invOptStudy.LimitedLifeDepreciationPercentPerYear = InventoryOptimiserDefaultManager.EnterpriseDefaults.LimitedLifeDepreciationPercentPerYear == null ? 0 : InventoryOptimiserDefaultManager.EnterpriseDefaults.LimitedLifeDepreciationPercentPerYear.Value;

        }

        /// <summary>
        /// Re-applies decision defaults to any existing scenarios
        /// </summary>
        /// <param name="inventoryOptimiserDecision"></param>
        public static void ReapplyDecisionSeedDefaultsToExistingScenarios(InventoryOptimiserDecision inventoryOptimiserDecision)
        {
            // Every scenario with a study is visited and its study cast to
            // InventoryOptimiserStudy. Nothing is assigned, so calling this method leaves all
            // studies as they were.
            foreach (Scenario scen in inventoryOptimiserDecision.Scenarios)
            {
                if (scen.Study != null)
                {
                    InventoryOptimiserStudy ioStudy = scen.Study as InventoryOptimiserStudy;
                    //No settings to change in seed at the study levels that we acknowledge
                }
            }
        }


        /// <summary>
        /// Adds a new Inventory Optimiser Scenario to a Decision
        /// </summary>
        /// <param name="inventoryOptimiserDecision">The Decision to add the Scenario to</param>
        /// <param name="name">The scenario name</param>
        /// <returns>The added Scenario</returns>
        public static Scenario AddNewInventoryOptimiserScenarioToDecision(InventoryOptimiserDecision inventoryOptimiserDecision, string name)
        {
            // The study is created in the decision's session and named after the scenario, so the
            // decision must not be null.
            InventoryOptimiserStudy inventoryOptimiserStudy = new InventoryOptimiserStudy(inventoryOptimiserDecision.Session, name);
            //One-off study fields that need to be set at the beginning
            inventoryOptimiserStudy.PlannedTaskID = (name?.Length > 98) ? (name.Substring(0, 98) + "ID") : (name + "ID");
            // Downtime rates are cloned from the decision into the study rather than shared with
            // it.
            inventoryOptimiserStudy.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(inventoryOptimiserDecision.Session, inventoryOptimiserDecision.DefaultDowntimeRatesPlanned, null, false);
            inventoryOptimiserStudy.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(inventoryOptimiserDecision.Session, inventoryOptimiserDecision.DefaultDowntimeRatesUnplanned, null, false);


            // Downtime unit and module sub type come from the decision; ApplySeedDefaultsToStudy
            // does not touch either of them.
            inventoryOptimiserStudy.DowntimeUnit = inventoryOptimiserDecision.DefaultAssetDowntimeUnitEnum;
            inventoryOptimiserStudy.ModuleSubType = inventoryOptimiserDecision.ModuleSubType;

            // Apply Seed to study
            ApplySeedDefaultsToStudy(inventoryOptimiserStudy);

            // Service level settings come from the decision after study seeding, so the study
            // reflects the decision's values, which ApplySeedDefaults usually took from the global
            // defaults.
            inventoryOptimiserStudy.TargetServiceLevelPercent = inventoryOptimiserDecision.TargetServiceLevelPercent;
            inventoryOptimiserStudy.ServiceLevelIsRequired = inventoryOptimiserDecision.ServiceLevelRequired;

            // ForceSubModuleOptions is called only after ModuleSubType has been copied from the
            // decision.
            inventoryOptimiserStudy.ForceSubModuleOptions(false);

            // Current spares and reorder settings are copied from the decision.
            // SynchroniseChangeEvaluatorDecision later treats the decision's CurrentNumberOfSpares
            // as the baseline count.
            inventoryOptimiserStudy.CurrentNumberOfSpares = inventoryOptimiserDecision.CurrentNumberOfSpares;
            inventoryOptimiserStudy.CurrentReorderLevel = inventoryOptimiserDecision.CurrentReorderLevel;
            inventoryOptimiserStudy.CurrentReorderQuantity = inventoryOptimiserDecision.CurrentReorderQuantity;
            inventoryOptimiserStudy.CurrentReorderTarget = inventoryOptimiserDecision.CurrentReorderTarget;

            inventoryOptimiserStudy.PlannedMaintenanceAllowed = inventoryOptimiserDecision.PlannedMaintenanceAllowed;
            inventoryOptimiserStudy.IsColdStandby = inventoryOptimiserDecision.IsColdStandby;
            inventoryOptimiserStudy.BackOrderingPermitted = inventoryOptimiserDecision.BackOrderingPermitted;


            // One cluster is added, named with the translated default system name.
            inventoryOptimiserStudy.Clusters.Add(new AssetCluster(inventoryOptimiserStudy.Session, true, TranslationManager.GetTranslation("InventoryOptimiser.Misc.Decision.DefaultSystemName")));

            inventoryOptimiserStudy.SetLoaded(false);

            // The Scenario is built from the decision and the study, then made the decision's
            // selected scenario before UpdateStockPolicyType runs.
            Scenario newScenario = new Scenario(inventoryOptimiserDecision, inventoryOptimiserStudy) { Name = name };

            inventoryOptimiserDecision.SelectedScenario = newScenario;
            inventoryOptimiserDecision.UpdateStockPolicyType();

            return newScenario;
        }


        /// <summary>
        /// Seeds the version from entSeedDefaults and the global defaults first, then adds the base
        /// case scenario. The scenario's study therefore picks up the seeded downtime rates,
        /// downtime unit and service level from the decision.
        /// </summary>
        public static void SetupNewDecisionVersion(InventoryOptimiserDecision inventoryOptimiserDecision, EnterpriseDefaults entSeedDefaults)
        {
            ApplySeedDefaults(inventoryOptimiserDecision, entSeedDefaults);
            SetupNewDecisionVersion(inventoryOptimiserDecision);
        }


        public static void SetupNewDecisionVersion(InventoryOptimiserDecision inventoryOptimiserDecision)
        {
            DecisionTypeEnum decisionToGenerate = inventoryOptimiserDecision.Decision.DecisionType;

            // Adds one scenario named with the translated base case label. The version's Decision
            // must not be null, because its DecisionType is read first.
            AddNewInventoryOptimiserScenarioToDecision(inventoryOptimiserDecision, TranslationManager.GetTranslation("InventoryOptimiser.Misc.Fragments.BaseCase"));
        }


        /// <summary>
        /// Returns the Change Evaluator decision linked to this version, creating one when asked or
        /// when the link is missing or deleted. It then overwrites that decision's settings,
        /// participants and costs from the selected Inventory Optimiser study.
        /// </summary>
        public static ChangeEvaluatorDecision SynchroniseChangeEvaluatorDecision(InventoryOptimiserDecision inventoryOptimiserDecision, bool createNew)
        {

            ChangeEvaluatorDecision result;
            
            // A deleted linked decision is treated like a missing one: a fresh decision and
            // scenario replace it, and the link is repointed.
            if (createNew || inventoryOptimiserDecision.LinkedChangeEvaluatorDecision == null || inventoryOptimiserDecision.LinkedChangeEvaluatorDecision.IsDeleted)
            {
                // The new decision is placed under the same parent, with no template, the global
                // DefaultManager enterprise defaults and new default module options.
                Decision newDecision = ChangeEvaluatorBusiness.CreateNewChangeEvaluatorDecision(inventoryOptimiserDecision.Session,
                    inventoryOptimiserDecision.Decision.Parent, null, DefaultManager.EnterpriseDefaults, new ChangeEvaluatorModuleOptions());

                // The new decision's first version is taken as its Change Evaluator version and
                // given one scenario named after the selected Inventory Optimiser study.
                result = newDecision.DecisionVersions[0] as ChangeEvaluatorDecision;
                ChangeEvaluatorBusiness.AddChangeEvaluatorScenarioToDecision(result, inventoryOptimiserDecision.SelectedInventoryOptimiserStudy.Name);

                inventoryOptimiserDecision.LinkedChangeEvaluatorDecision = result;

            }
            else
            {
                result = inventoryOptimiserDecision.LinkedChangeEvaluatorDecision;

            }
            #region Scenario Settings
            // currentNumber is the decision's existing spare count and proposedNumber is the
            // study's selected count. For example, 2 current and 5 proposed give a difference of
            // 3, while 5 current and 2 proposed give -3.
            int currentNumber = inventoryOptimiserDecision.CurrentNumberOfSpares.Value;
            InventoryOptimiserStudy inventoryOptimiserStudy = inventoryOptimiserDecision.SelectedInventoryOptimiserStudy;

            int proposedNumber = inventoryOptimiserStudy.SelectedNumberOfSpares;
            int difference = (proposedNumber - currentNumber);



            // Everything below is rewritten on every call, whether the linked decision was just
            // created or reused. Edits made directly in the linked decision to these fields are
            // therefore replaced.
            ChangeEvaluatorStudy changeEvaluatorStudy = result.SelectedChangeEvaluatorStudy;
            changeEvaluatorStudy.Name = inventoryOptimiserStudy.Name;
            result.PlanningHorizon = inventoryOptimiserDecision.PlanningHorizon;
            result.DefaultCurrencySymbol = inventoryOptimiserDecision.DefaultCurrencySymbol;
            result.CustomImpactInUse = inventoryOptimiserDecision.CustomImpactInUse;
            result.DefaultAssetDowntimeUnitEnum = inventoryOptimiserDecision.DefaultAssetDowntimeUnitEnum;
            result.DefaultCustomImpactTracking = inventoryOptimiserDecision.DefaultCustomImpactTracking;
            result.DefaultCustomImpactUnits = inventoryOptimiserDecision.DefaultCustomImpactUnits;
            // Downtime rates are cloned rather than shared between the two decisions.
            result.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(inventoryOptimiserDecision.Session, inventoryOptimiserDecision.DefaultDowntimeRatesPlanned, null, false);
            result.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(inventoryOptimiserDecision.Session, inventoryOptimiserDecision.DefaultDowntimeRatesUnplanned, null, false);
            result.PlannedTaskName = TranslationManager.GetTranslation("InventoryOptimiser.Misc.ChangeEvaluator.PlannedTaskName");

            // The name and reference receive translated suffixes, while the version reference is
            // copied unchanged.
            result.DecisionName = inventoryOptimiserDecision.DecisionName + TranslationManager.GetTranslation("InventoryOptimiser.Misc.ChangeEvaluator.DecisionNameSuffix");
            result.DecisionRef = inventoryOptimiserDecision.DecisionRef + TranslationManager.GetTranslation("InventoryOptimiser.Misc.ChangeEvaluator.DecisionRefSuffix");
            result.VersionRef = inventoryOptimiserDecision.VersionRef;

            result.DecisionAuthorID = inventoryOptimiserDecision.DecisionAuthorID;
            result.DecisionAuthorFirstName = inventoryOptimiserDecision.DecisionAuthorFirstName;
            result.DecisionAuthorLastName = inventoryOptimiserDecision.DecisionAuthorLastName;
            result.DecisionAuthorOrganisation = inventoryOptimiserDecision.DecisionAuthorOrganisation;
            result.DecisionAuthorRole = inventoryOptimiserDecision.DecisionAuthorRole;

            // Participants are cleared and rebuilt on each call, so repeated synchronisations do
            // not append to earlier copies.
            result.StudyParticipants.Clear(true);

            foreach (Person participant in inventoryOptimiserDecision.StudyParticipants)
            {
                // Each participant is rebuilt as a new Person in the Inventory Optimiser
                // decision's session, copying only identifier, names, organisation and role.
                Person newParticipant = new Person(inventoryOptimiserDecision.Session, true);

                newParticipant.Identifier = participant.Identifier;
                newParticipant.FirstName = participant.FirstName;
                newParticipant.LastName = participant.LastName;
                newParticipant.Organisation = participant.Organisation;
                newParticipant.Role = participant.Role;

                result.StudyParticipants.Add(newParticipant);

            }

            #endregion


            #region Clear Costs then set things that should change
            // Leave the benefit as zero

            changeEvaluatorStudy.IsStudyChangesOperatingCosts = true;
            // Only operating costs are flagged as changing; every risk, performance and Shine flag
            // is switched off.
            changeEvaluatorStudy.IsStudyChangesCurrentRisk1 = false;
            changeEvaluatorStudy.IsStudyChangesCurrentRisk2 = false;
            changeEvaluatorStudy.IsStudyChangesCurrentRisk3 = false;
            changeEvaluatorStudy.IsStudyChangesAfterRisk1 = false;
            changeEvaluatorStudy.IsStudyChangesAfterRisk2 = false;
            changeEvaluatorStudy.IsStudyChangesAfterRisk3 = false;
            changeEvaluatorStudy.IsStudyChangesPerformance = false;
            changeEvaluatorStudy.IsStudyChangesRisk = false;
            changeEvaluatorStudy.IsStudyChangesShine = false;

            #region Cost Value PResent
            // Cost1 is the purchase of the extra spares. A PerUnit delivery price is added to the
            // unit price before multiplying by difference, while a PerOrder delivery price is
            // added once afterwards. With price 1000, delivery 50 and difference 3, PerUnit gives
            // (1000 + 50) × 3 = 3150 and PerOrder gives 1000 × 3 + 50 = 3050.
            SampleRangeCalc purchaseOrdered = inventoryOptimiserStudy.PurchasePrice.ForCalc();

            if (inventoryOptimiserStudy.NormalDeliveryPriceType == InventoryOptimiserDeliveryPriceTypeEnum.PerUnit)
            {
                purchaseOrdered += inventoryOptimiserStudy.NormalDeliveryPrice;
            }

            // A negative difference makes this cost negative. A zero difference leaves only a
            // PerOrder delivery price, or 0 for PerUnit.
            purchaseOrdered *= difference;


            if (inventoryOptimiserStudy.NormalDeliveryPriceType == InventoryOptimiserDeliveryPriceTypeEnum.PerOrder)
            {
                purchaseOrdered += inventoryOptimiserStudy.NormalDeliveryPrice;
            }



            // Min, expected and max are each passed through MathTools.HybridRound with arguments 4
            // and 3, and IsRange follows the purchase price.
            purchaseOrdered.Min = MathTools.HybridRound(purchaseOrdered.Min, 4, 3);
            purchaseOrdered.Expected = MathTools.HybridRound(purchaseOrdered.Expected, 4, 3);
            purchaseOrdered.Max = MathTools.HybridRound(purchaseOrdered.Max, 4, 3);
            purchaseOrdered.IsRange = inventoryOptimiserStudy.PurchasePrice.IsRange;

            // The rounded purchase cost is stored as a single lump sum.
            changeEvaluatorStudy.Cost1.CostType = CostsTypeEnum.LumpSum;
            changeEvaluatorStudy.Cost1.Cost.Reset(purchaseOrdered);

            #endregion
            #region Refers to cost of Ownership and existing cost value 
            // Baseline and proposed operating costs are TotalImpact minus MoneyTiedUpCost from the
            // stored spares results at each count; for example, 5000 and 1200 give 3800. Both
            // entries are dereferenced directly, so GetResultAt must return an entry for each
            // count.
            InventoryOptimiserSparesResultEntry entryCurrent = inventoryOptimiserStudy.SparesResults.GetResultAt(currentNumber);
            InventoryOptimiserSparesResultEntry entryProposed = inventoryOptimiserStudy.SparesResults.GetResultAt(proposedNumber);

            SampleRangeCalc totalCostCurrent = new SampleRangeCalc(MathTools.HybridRound(entryCurrent.TotalImpact - entryCurrent.MoneyTiedUpCost, 4, 3));
            SampleRangeCalc totalCostProposed = new SampleRangeCalc(MathTools.HybridRound(entryProposed.TotalImpact - entryProposed.MoneyTiedUpCost, 4, 3));

            // With sensitivity, min and max are recomputed by CalculateForNumberOfSpares for the
            // Min and Max value types. The expected value stays the one taken from the stored
            // results.
            if (inventoryOptimiserStudy.HasSensitivity)
            {
                InventoryOptimiserSparesResultEntryBase currentMinEntry = inventoryOptimiserStudy.CalculateForNumberOfSpares(false, inventoryOptimiserDecision.SimulationCyclesPerStrategy, currentNumber, inventoryOptimiserDecision, SampleRangeValueType.Min, false);
                InventoryOptimiserSparesResultEntryBase currentMaxEntry = inventoryOptimiserStudy.CalculateForNumberOfSpares(false, inventoryOptimiserDecision.SimulationCyclesPerStrategy, currentNumber, inventoryOptimiserDecision, SampleRangeValueType.Max, false);
                InventoryOptimiserSparesResultEntryBase proposedMinEntry = inventoryOptimiserStudy.CalculateForNumberOfSpares(false, inventoryOptimiserDecision.SimulationCyclesPerStrategy, proposedNumber, inventoryOptimiserDecision, SampleRangeValueType.Min, false);
                InventoryOptimiserSparesResultEntryBase proposedMaxEntry = inventoryOptimiserStudy.CalculateForNumberOfSpares(false, inventoryOptimiserDecision.SimulationCyclesPerStrategy, proposedNumber, inventoryOptimiserDecision, SampleRangeValueType.Max, false);

                totalCostCurrent.IsRange = true;
                totalCostProposed.IsRange = true;

                totalCostCurrent.Min = MathTools.HybridRound(currentMinEntry.TotalImpact - currentMinEntry.MoneyTiedUpCost, 4, 3);
                totalCostCurrent.Max = MathTools.HybridRound(currentMaxEntry.TotalImpact - currentMaxEntry.MoneyTiedUpCost, 4, 3);
                totalCostProposed.Min = MathTools.HybridRound(proposedMinEntry.TotalImpact - proposedMinEntry.MoneyTiedUpCost, 4, 3);
                totalCostProposed.Max = MathTools.HybridRound(proposedMaxEntry.TotalImpact - proposedMaxEntry.MoneyTiedUpCost, 4, 3);
            }

            // Each operating cost list is cleared and given a single named cost, labelled through
            // the translated label with its spare count.
            changeEvaluatorStudy.CurrentOperatingCosts.Clear(true);
            ChangeEvaluatorNamedCost currentOperatingCost = new ChangeEvaluatorNamedCost(changeEvaluatorStudy.Session, true);
            currentOperatingCost.Name = TranslationManager.GetTranslation("InventoryOptimiser.Misc.ChangeEvaluator.CurrentOperatingCostLabel", currentNumber);
            currentOperatingCost.Cost.Reset(totalCostCurrent);
            changeEvaluatorStudy.CurrentOperatingCosts.Add(currentOperatingCost);


            changeEvaluatorStudy.AfterOperatingCosts.Clear(true);
            ChangeEvaluatorNamedCost afterOperatingCost = new ChangeEvaluatorNamedCost(changeEvaluatorStudy.Session, true);
            afterOperatingCost.Name = TranslationManager.GetTranslation("InventoryOptimiser.Misc.ChangeEvaluator.AfterOperatingCostLabel", proposedNumber);
            afterOperatingCost.Cost.Reset(totalCostProposed);

            changeEvaluatorStudy.AfterOperatingCosts.Add(afterOperatingCost);

            #endregion

            #region Cost to Increase availability
            // Sitting outside of the Sic.
            #endregion
            #region Benefit for the cost
            // Leave At 0.

            #endregion
            #region Cost Delay


            double yearConvert = inventoryOptimiserDecision.DefaultCustomTimeUnitsPerYear / 12;

            // yearConvert, set just above, is the decision's custom time units per year divided by
            // 12. With 12 units per year the lead time passes through unchanged, and with 24 it is
            // halved before becoming BenefitsDelay.
            if (inventoryOptimiserStudy.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual)
            {
                // A manual lead time uses the study's weighted value as one rounded number, not a
                // range.
                changeEvaluatorStudy.BenefitsDelay.Reset(MathTools.HybridRound(inventoryOptimiserStudy.LeadTimeManualWeightedValue() / yearConvert, 4, 3));
            }
            else
            {
                // Other lead time types divide the whole lead time range, round min, expected and
                // max separately, and keep the range flag of the study's lead time.
                SampleRangeCalc leadTimeValue = inventoryOptimiserStudy.LeadTimeValue.ForCalc() / yearConvert;
                leadTimeValue.Min = MathTools.HybridRound(leadTimeValue.Min, 4, 3);
                leadTimeValue.Expected = MathTools.HybridRound(leadTimeValue.Expected, 4, 3);
                leadTimeValue.Max = MathTools.HybridRound(leadTimeValue.Max, 4, 3);
                leadTimeValue.IsRange = inventoryOptimiserStudy.LeadTimeValue.IsRange;


                changeEvaluatorStudy.BenefitsDelay.Reset(leadTimeValue);
            }

            #endregion

            #endregion

            // The same linked decision instance is returned, whether it was created or reused.
            return result;

        }


        #endregion
    }
}
