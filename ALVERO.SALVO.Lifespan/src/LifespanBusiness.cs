using ALVERO.SALVO.Common;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Builds lifespan decisions and their versions, copies enterprise seed defaults onto them,
    /// and seeds each new version with its base case scenario.
    /// </summary>
    public static class LifespanBusiness
    {
        /// <summary>
        /// Returns the outer Decision, not the version. With a template the version is built from
        /// the template's LatestVersion; without one it starts at "v0.1". Seed defaults are applied
        /// only when entSeedDefaults is not null.
        /// </summary>
        public static Decision CreateNewLifespanDecision(Session session, OrganisationalObject newParent, Decision templateDecision, EnterpriseDefaults entSeedDefaults, ModuleOptions options)
        {
            Decision newDecision = templateDecision != null ? new Decision(session, templateDecision) : new Decision(session, true);

            // A null parent keeps whatever parent the Decision constructor gave.
            if (newParent != null)
                newDecision.Parent = newParent;

            LifespanDecision newLifespanDecision;
            if (templateDecision != null)
            {
                newLifespanDecision = new LifespanDecision(session, templateDecision.LatestVersion);
                newLifespanDecision.Parent = newDecision;
            }
            else
            {
                newLifespanDecision = new LifespanDecision(session, true);
                newLifespanDecision.Parent = newDecision;
                newLifespanDecision.VersionRef = "v0.1";
            }
            newDecision.DecisionVersions.Add(newLifespanDecision);

            if (entSeedDefaults != null)
            {
                newLifespanDecision.PlanningHorizon = entSeedDefaults.PlanningHorizon;
                newLifespanDecision.DefaultCurrencySymbol = entSeedDefaults.DefaultCurrencySymbol;
                newLifespanDecision.CustomImpactInUse = entSeedDefaults.CustomImpactInUse;
                newLifespanDecision.DefaultAssetDowntimeUnitEnum = entSeedDefaults.DefaultAssetDowntimeUnitEnum;
                newLifespanDecision.DefaultCustomImpactTracking = entSeedDefaults.DefaultCustomImpactTracking;
                newLifespanDecision.DefaultCustomImpactUnits = entSeedDefaults.DefaultCustomImpactUnits;
                // Downtime rates are cloned into this session, so the new decision never shares
                // the seed's rate objects.
                newLifespanDecision.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(session, entSeedDefaults.DefaultDowntimeRatesPlanned, null, false);
                newLifespanDecision.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(session, entSeedDefaults.DefaultDowntimeRatesUnplanned, null, false);
                newLifespanDecision.TimeUnit = entSeedDefaults.LifespanTimeUnit;
                newLifespanDecision.CustomTimeUnitName = entSeedDefaults.CustomTimeUnitName;
                newLifespanDecision.CustomTimeUnitsPerYear = entSeedDefaults.CustomTimeUnitsPerYear;
                newLifespanDecision.DiscountRatePercentPerYear = entSeedDefaults.DiscountRatePercentPerYear;
            }
            return newDecision;
        }

        /// <summary>
        /// Creates a study and scenario in the decision's session, taking the decision's time unit,
        /// discount rate and impact settings. The first scenario added becomes the selected one.
        /// </summary>
        public static Scenario AddLifespanScenarioToDecision(LifespanDecision lifespanDecision, string name)
        {
            LifespanStudy study = new LifespanStudy(lifespanDecision.Session, name);
            study.CustomImpactInUse = lifespanDecision.CustomImpactInUse;
            study.TimeUnit = lifespanDecision.TimeUnit;
            study.CustomTimeUnitName = lifespanDecision.CustomTimeUnitName;
            study.CustomTimeUnitsPerYear = lifespanDecision.CustomTimeUnitsPerYear;
            study.DiscountRatePercentPerYear = lifespanDecision.DiscountRatePercentPerYear;
            study.SensitivityType = lifespanDecision.SensitivityType;

            Scenario newScenario = new Scenario(lifespanDecision, study);
            study.SetLoaded(false);
            newScenario.Name = name;
            if (lifespanDecision.SelectedScenario == null)
                lifespanDecision.SelectedScenario = newScenario;
            return newScenario;
        }

        /// <summary>
        /// Gives a new decision version its base case scenario, ready for data entry.
        /// </summary>
        public static void SetupNewDecisionVersion(LifespanDecision lifespanDecision)
        {
            AddLifespanScenarioToDecision(lifespanDecision, TranslationManager.GetTranslation("Lifespan.Misc.Fragments.BaseCase"));
        }
    }
}
