/*
 * Creates and prepares change-evaluator decisions. CreateNewChangeEvaluatorDecision builds a
 * Decision of type P_Project_ChangeWorthwhile, either from a template or fresh. It attaches one
 * ChangeEvaluatorDecision version to it, optionally seeded from enterprise defaults.
 * SetupNewDecisionVersion applies seed defaults and then adds a "Base Case" scenario through
 * AddChangeEvaluatorScenarioToDecision, which builds a ChangeEvaluatorStudy from the version's
 * current settings. The study reads the planning horizon, discount rate, downtime rates and
 * approval settings from the version when it is created, so those settings must be in place before
 * a scenario is added.
 */
using System;
using System.ComponentModel.Design;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Licensing;


namespace ALVERO.SALVO.Project
{
    public static class ChangeEvaluatorBusiness
    {
        public static Decision CreateNewChangeEvaluatorDecision(DevExpress.Xpo.Session session, OrganisationalObject newParent, Decision templateDecision, EnterpriseDefaults entSeedDefaults, ModuleOptions options)
        {
            Decision newDecision;
            // With a template the Decision is built from it; without one the constructor is given
            // true. Either way, the module and decision type are set afterwards, so a template of
            // another type still yields a change-evaluator decision.
            if (templateDecision != null)
                newDecision = new Decision(session, templateDecision);
            else
                newDecision = new Decision(session, true);
            newDecision.ModuleType = ModuleTypeEnum.Project;
            newDecision.DecisionType = DecisionTypeEnum.P_Project_ChangeWorthwhile;
            // A null parent leaves Parent as the constructor or template left it.
            if (newParent != null)
                newDecision.Parent = newParent;
            ChangeEvaluatorDecision newMaintenanceEvaluatorDecision;
            // The version follows the same choice as the Decision: it is built from the template's
            // LatestVersion, or built fresh.
            if (templateDecision != null)
            {
                newMaintenanceEvaluatorDecision = new ChangeEvaluatorDecision(session, templateDecision.LatestVersion);
                newMaintenanceEvaluatorDecision.Parent = newDecision;
            }
            else
            {
                newMaintenanceEvaluatorDecision = new ChangeEvaluatorDecision(session, true);
                newMaintenanceEvaluatorDecision.Parent = newDecision;
                // By default then temp DecisionVersion will be 0.1
                newMaintenanceEvaluatorDecision.VersionRef = "v0.1";
            }
            // The task name defaults to "Project" and is replaced only when options is a
            // ChangeEvaluatorModuleOptions. Null and other option types keep the default; a
            // ChangeEvaluatorModuleOptions replaces it even when its own PlannedTaskName is null.
            newMaintenanceEvaluatorDecision.PlannedTaskName = "Project";
            if (options != null && options is ChangeEvaluatorModuleOptions)
            {
                var cemOptions = options as ChangeEvaluatorModuleOptions;
                newMaintenanceEvaluatorDecision.PlannedTaskName = cemOptions.PlannedTaskName;
            }

            // The version is linked both ways: its Parent is the new Decision, and it is added to
            // that Decision's DecisionVersions.
            newDecision.DecisionVersions.Add(newMaintenanceEvaluatorDecision);

            // These are the same fields ApplySeedDefaults sets. With null seed defaults the
            // version keeps what its constructor or template gave it.
            if (entSeedDefaults != null)
            {
                newMaintenanceEvaluatorDecision.PlanningHorizon = entSeedDefaults.PlanningHorizon;
                newMaintenanceEvaluatorDecision.DefaultCurrencySymbol = entSeedDefaults.DefaultCurrencySymbol;
                newMaintenanceEvaluatorDecision.CustomImpactInUse = entSeedDefaults.CustomImpactInUse;
                newMaintenanceEvaluatorDecision.DefaultAssetDowntimeUnitEnum = entSeedDefaults.DefaultAssetDowntimeUnitEnum;
                newMaintenanceEvaluatorDecision.DefaultCustomImpactTracking = entSeedDefaults.DefaultCustomImpactTracking;
                newMaintenanceEvaluatorDecision.DefaultCustomImpactUnits = entSeedDefaults.DefaultCustomImpactUnits;
                newMaintenanceEvaluatorDecision.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(session, entSeedDefaults.DefaultDowntimeRatesPlanned, null, false);
                newMaintenanceEvaluatorDecision.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(session, entSeedDefaults.DefaultDowntimeRatesUnplanned, null, false);
                newMaintenanceEvaluatorDecision.DiscountRatePercentPerYear = entSeedDefaults.DiscountRatePercentPerYear;
            }

            return newDecision;
        }

        /// <summary>
        /// Overwrites the version's planning, currency, custom-impact, downtime-rate and discount
        /// settings from the enterprise defaults. If either argument is null it does nothing.
        /// </summary>
        public static void ApplySeedDefaults(ChangeEvaluatorDecision md, EnterpriseDefaults entSeedDefaults)
        {
            if (md != null && entSeedDefaults != null)
            {
                md.PlanningHorizon = entSeedDefaults.PlanningHorizon;
                md.DefaultCurrencySymbol = entSeedDefaults.DefaultCurrencySymbol;
                md.CustomImpactInUse = entSeedDefaults.CustomImpactInUse;
                md.DefaultAssetDowntimeUnitEnum = entSeedDefaults.DefaultAssetDowntimeUnitEnum;
                md.DefaultCustomImpactTracking = entSeedDefaults.DefaultCustomImpactTracking;
                md.DefaultCustomImpactUnits = entSeedDefaults.DefaultCustomImpactUnits;
                md.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(md.Session, entSeedDefaults.DefaultDowntimeRatesPlanned, null, false);
                md.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(md.Session, entSeedDefaults.DefaultDowntimeRatesUnplanned, null, false);
                md.DiscountRatePercentPerYear = entSeedDefaults.DiscountRatePercentPerYear;
            }
        }


        /// <summary>
        /// Builds a study from the version's current settings, wraps it in a Scenario with the same
        /// name and returns the scenario. A null changeEvaluatorDecision throws at once, because
        /// its Session is read first.
        /// </summary>
        public static Scenario AddChangeEvaluatorScenarioToDecision(ChangeEvaluatorDecision changeEvaluatorDecision, String name)
        {
            var maintenanceEvaluatorStudy = new ChangeEvaluatorStudy(changeEvaluatorDecision.Session, name);
            maintenanceEvaluatorStudy.CustomImpactInUse = changeEvaluatorDecision.CustomImpactInUse;
            maintenanceEvaluatorStudy.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(changeEvaluatorDecision.Session, changeEvaluatorDecision.DefaultDowntimeRatesPlanned, null, false);
            maintenanceEvaluatorStudy.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(changeEvaluatorDecision.Session, changeEvaluatorDecision.DefaultDowntimeRatesUnplanned, null, false);
            maintenanceEvaluatorStudy.PlanningHorizon = changeEvaluatorDecision.PlanningHorizon;
            maintenanceEvaluatorStudy.DiscountRatePercentPerYear = changeEvaluatorDecision.DiscountRatePercentPerYear;
            maintenanceEvaluatorStudy.ApprovalType = changeEvaluatorDecision.ApprovalType;
            maintenanceEvaluatorStudy.ApprovalThreshold = changeEvaluatorDecision.ApprovalThreshold;
            // Every new study starts with the BusinessJustification objective, whatever the
            // version holds.
            maintenanceEvaluatorStudy.Objective = ChangeEvaluatorObjectiveEnum.BusinessJustification;
            maintenanceEvaluatorStudy.SetLoaded(false);

            var scenario = new Scenario(changeEvaluatorDecision, maintenanceEvaluatorStudy);
            scenario.Name = name;
            // BenefitsHorizon starts equal to the version's PlanningHorizon; for example, a
            // horizon of 20 gives the study both PlanningHorizon and BenefitsHorizon of 20.
            maintenanceEvaluatorStudy.BenefitsHorizon = changeEvaluatorDecision.PlanningHorizon;
            // Only the first scenario added becomes SelectedScenario; later ones leave the
            // selection as it is.
            if (changeEvaluatorDecision.SelectedScenario == null)
                changeEvaluatorDecision.SelectedScenario = scenario;
            return scenario;
        }


        public static void SetupNewDecisionVersion(ChangeEvaluatorDecision changeEvaluatorDecision, EnterpriseDefaults entSeedDefaults)
        {
            // Seeding runs first so that the Base Case study reads the seeded horizon, discount
            // rate and downtime rates from the version.
            ApplySeedDefaults(changeEvaluatorDecision, entSeedDefaults);
            SetupNewDecisionVersion(changeEvaluatorDecision);
        }


        public static void SetupNewDecisionVersion(ChangeEvaluatorDecision changeEvaluatorDecision)
        {
            // Either branch adds a single scenario named "Base Case", whatever the decision type;
            // Decision must be set, since its type is read here.
            if (changeEvaluatorDecision.Decision.DecisionType == DecisionTypeEnum.P_Project_ChangeWorthwhile)
            {
                AddChangeEvaluatorScenarioToDecision(changeEvaluatorDecision, "Base Case");
            }
            else
            {
                AddChangeEvaluatorScenarioToDecision(changeEvaluatorDecision, "Base Case");
            }
        }

    }
}
