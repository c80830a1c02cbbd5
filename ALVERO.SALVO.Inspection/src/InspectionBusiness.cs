using DevExpress.Xpo;
using System;
using System.Linq;
using ALVERO.SALVO.Common;



namespace ALVERO.SALVO.Inspection
{
/// <summary>
/// Various methods of coordinating the business logic of various inspection data objects with each other
/// and with the common data objects
/// </summary>
public static class InspectionBusiness
{
	/// <summary>
	/// Creates a new Decision object containing a new version of type inspection based on a template
	/// </summary>
	/// <param name="templateDecision">A Decision that is the source for cloning new inspection decision version from</param>
	/// <param name="newParent">Parent of the decision</param>
	/// <param name="session">Xpo session to create in</param>
	/// <param name="entSeedDefaults">if passed in and template is not, will use these values</param>
	/// <param name="options">Options the decision will get assigned to</param>
	public static Decision CreateNewInspectionDecision(Session session, OrganisationalObject newParent,
													   Decision templateDecision,
													   EnterpriseDefaults entSeedDefaults,
													   ModuleOptions options) {
		// Copy the Decision side of the assessment Seed 
		Decision decision;
		// With a template the decision is copied from it; otherwise a fresh decision is built with
		// its own defaults.
		if (templateDecision != null)
			decision = new Decision(session, templateDecision);
		else
			decision = new Decision(session, true);
		if (newParent != null)
			decision.Parent = newParent;
		

		// Copy the InspectionDecision side of the assessment Seed
		InspectionDecision inspectionDecision;
		if (templateDecision != null)
		{
			// The new version is cloned from the template's latest version only, so earlier
			// versions of the template are not carried over.
			inspectionDecision = new InspectionDecision(session, templateDecision.LatestVersion);
			inspectionDecision.Parent = decision;
		}
		else
		{
			inspectionDecision = new InspectionDecision(session, true);
			inspectionDecision.Parent = decision;
			// A version built without a template starts at "v0.1"; a cloned version keeps whatever
			// reference the clone constructor gives it.
			inspectionDecision.VersionRef = "v0.1";
		}
		// The version is both parented to the decision and added to its collection, so it is
		// reachable from either side.
		decision.DecisionVersions.Add(inspectionDecision);

		// Seed defaults are applied after the template clone, so when both are passed the seed
		// values override the template's for these fields.
		if (entSeedDefaults != null) {
			inspectionDecision.PlanningHorizon = entSeedDefaults.PlanningHorizon;
			inspectionDecision.DefaultCurrencySymbol = entSeedDefaults.DefaultCurrencySymbol;
			inspectionDecision.CustomImpactInUse = entSeedDefaults.CustomImpactInUse;
			inspectionDecision.DefaultAssetDowntimeUnitEnum = entSeedDefaults.DefaultAssetDowntimeUnitEnum;
			inspectionDecision.DefaultCustomImpactTracking = entSeedDefaults.DefaultCustomImpactTracking;
			inspectionDecision.DefaultCustomImpactUnits = entSeedDefaults.DefaultCustomImpactUnits;
			// The downtime rate tables are binary cloned into the session so the decision owns its
			// own copies and later edits do not change the enterprise defaults.
			inspectionDecision.DefaultDowntimeRatesPlanned =
				SerialisationUtils.BinaryClone(session, entSeedDefaults.DefaultDowntimeRatesPlanned,null,false);
			inspectionDecision.DefaultDowntimeRatesUnplanned =
				SerialisationUtils.BinaryClone(session, entSeedDefaults.DefaultDowntimeRatesUnplanned, null, false);

			// Year and Month map to fixed units per year (1 and 12) with a translated name; any
			// other unit takes the custom name and count from the seed.
			if (entSeedDefaults.LifespanTimeUnit == LifespanTimeUnitEnum.Year) {
				inspectionDecision.DefaultCustomTimeUnitName = TranslationManager.GetTranslation("Lifespan.Enum.TimeUnit.Year");
				inspectionDecision.DefaultCustomTimeUnitsPerYear = 1;
			}
			else if(entSeedDefaults.LifespanTimeUnit == LifespanTimeUnitEnum.Month) {
				inspectionDecision.DefaultCustomTimeUnitName = TranslationManager.GetTranslation("Lifespan.Enum.TimeUnit.Month");
				inspectionDecision.DefaultCustomTimeUnitsPerYear = 12;
			}
			else {
				// Then LifespanTimeUnitEnum custom time units case
				inspectionDecision.DefaultCustomTimeUnitName = entSeedDefaults.CustomTimeUnitName;
				inspectionDecision.DefaultCustomTimeUnitsPerYear = entSeedDefaults.CustomTimeUnitsPerYear;
			}
		}

		// Only the decision is returned; the new version is reached through its DecisionVersions.
		return decision;
	}

	/// <summary>
	/// Sets the default values of the inspection decision object based upon those in the seed file
	/// uses binary cloning
	/// </summary>
	public static void ApplySeedDefaults(InspectionDecision md, EnterpriseDefaults entSeedDefaults)
	{
		// Does nothing when either argument is null.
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
			// As in CreateNewInspectionDecision, Year and Month map to fixed units per year with a
			// translated name; any other unit takes the custom name and count from the seed.
			if (entSeedDefaults.LifespanTimeUnit == LifespanTimeUnitEnum.Year) {
				md.DefaultCustomTimeUnitName = TranslationManager.GetTranslation("Lifespan.Enum.TimeUnit.Year");
				md.DefaultCustomTimeUnitsPerYear = 1;
			}
			else if (entSeedDefaults.LifespanTimeUnit == LifespanTimeUnitEnum.Month) {
				md.DefaultCustomTimeUnitName = TranslationManager.GetTranslation("Lifespan.Enum.TimeUnit.Month");
				md.DefaultCustomTimeUnitsPerYear = 12;
			}
			else {
				md.DefaultCustomTimeUnitName = entSeedDefaults.CustomTimeUnitName;
				md.DefaultCustomTimeUnitsPerYear = entSeedDefaults.CustomTimeUnitsPerYear;
			}
		}
	}

	/// <summary>
	/// Sets the decision default values and planning horizon to match those defines in Enterprise
	/// </summary>
	[Obsolete("Will only work correctly if called before seed file defaults are override by enterprise settings")]
	public static void ReapplyDecisionSeedDefaultsToExistingScenarios(InspectionDecision inspectionDecision)
	{
		// Updates only the time unit settings of scenarios that already have a study; scenarios
		// without one are skipped.
		foreach (Scenario scenario in inspectionDecision.Scenarios)
		{
			if (scenario.Study != null)
			{
				InspectionStudy study = scenario.Study as InspectionStudy;

				study.CustomTimeUnitName = inspectionDecision.DefaultCustomTimeUnitName;
				study.CustomTimeUnitsPerYear = inspectionDecision.DefaultCustomTimeUnitsPerYear;
			}
		}
	}

	/// <summary>
	/// Adds a new scenario to an inspection decision object
	/// </summary>
	/// <param name="inspectionDecision">Inspection decision to add scenario into</param>
	/// <param name="name">Name of scenario to add</param>
	/// <returns></returns>
	public static Scenario AddInspectionScenarioToDecision(InspectionDecision inspectionDecision,
														   string name)
	{
		// The study takes the decision's current defaults, so defaults changed later do not reach
		// studies that already exist.
		InspectionStudy study = new InspectionStudy(inspectionDecision.Session, name);
		study.TaskName =
			EnumUtils.GetDescriptionLocalised(InspectionPlannedTaskTypeEnum.Inspection);
		study.CustomImpactInUse = inspectionDecision.CustomImpactInUse;
		study.CustomTimeUnitName = inspectionDecision.DefaultCustomTimeUnitName;
		study.CustomTimeUnitsPerYear = inspectionDecision.DefaultCustomTimeUnitsPerYear;
		study.SensitivityType = inspectionDecision.SensitivityType;
		// Each study gets its own cloned downtime rates so scenarios can be edited independently
		// of the decision defaults.
		study.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(
			inspectionDecision.Session, inspectionDecision.DefaultDowntimeRatesPlanned,null,false);
		study.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(
			inspectionDecision.Session, inspectionDecision.DefaultDowntimeRatesUnplanned, null, false);

		Scenario scenario = new Scenario(inspectionDecision, study);
		// Runs after the scenario is built from the study, so the study is marked as not loaded.
		study.SetLoaded(false); // Created new decision hence data is second copy made

		scenario.Name = name; // This is the one in the decision tree
		// The first scenario added becomes the selected one; later additions leave the selection
		// alone.
		if (inspectionDecision.SelectedScenario == null)
			inspectionDecision.SelectedScenario = scenario;
		return scenario;
	}

	/// <summary>
	/// Sets up a newly created inspection decision 
	/// </summary>
	/// <param name="inspectionDecision">Decision</param>
	/// <param name="entSeedDefaults">Defaults to apply </param>
	public static void SetupNewDecisionVersion(InspectionDecision inspectionDecision, EnterpriseDefaults entSeedDefaults)
	{
		// Seed defaults must be applied before the scenarios are created, because each new study
		// copies the decision defaults when it is made.
		ApplySeedDefaults(inspectionDecision, entSeedDefaults);

		SetupNewDecisionVersion(inspectionDecision);
	}





	/// <summary>
	/// Sets up a newly created inspection decision 
	/// </summary>
	/// <param name="inspectionDecision">Decision</param>
	public static void SetupNewDecisionVersion(InspectionDecision inspectionDecision)
	{
		// Depending on the decision type we might need to create certain scenarios automatically in a newly 
		// created decision version

		switch (inspectionDecision.Decision.DecisionType)
		{
			// Prediction and Compare both create one base case study with failure prediction by
			// monitoring switched on.
			case (DecisionTypeEnum.I_Inspection_NextInterval):
				InspectionStudy findingHiddenFailuresBaseCaseStudy =
													AddInspectionScenarioToDecision(inspectionDecision,
																					TranslationManager.GetTranslation(
																						"Inspection.Misc.Fragments.BaseCase")).Study as
													InspectionStudy;

				findingHiddenFailuresBaseCaseStudy.HasMonitoringToPredictFailure = true;
				break;
			case (DecisionTypeEnum.I_Inspection_DifferentDesignImpact):
				InspectionStudy optionNScenario =
													AddInspectionScenarioToDecision(inspectionDecision,
																					TranslationManager.GetTranslation(
																						"Inspection.Misc.Fragments.BaseCase")).Study as
													InspectionStudy;

				optionNScenario.HasMonitoringToPredictFailure = true;
				break;
		
			// FindingHiddenFailure creates one base case study with hidden failure finding
			// switched on.
			case (DecisionTypeEnum.I_Inspection_OptimalFailureFindingInterval):
				InspectionStudy findingHiddenFailureStudy =
													AddInspectionScenarioToDecision(
														inspectionDecision,
														TranslationManager.GetTranslation("Inspection.Misc.Fragments.BaseCase")).Study as
													InspectionStudy;

				findingHiddenFailureStudy.HasFindingHiddenFailures = true;
				break;
			case (DecisionTypeEnum.I_Inspection_OptimalInterval):
				// The "Optimise" decision type has 2 senarios by default
				AddInspectionScenarioToDecision(inspectionDecision,
												TranslationManager.GetTranslation(
													"Inspection.Misc.Fragments.OptionNScenario") + " 1");
				// Each scenario name is the translated option text followed by " 1" or " 2".
				AddInspectionScenarioToDecision(inspectionDecision,
												TranslationManager.GetTranslation(
													"Inspection.Misc.Fragments.OptionNScenario") + " 2");
				break;
			// Any other decision type gets a single base case with neither calculation flag set.
			default:
				AddInspectionScenarioToDecision(inspectionDecision,
												TranslationManager.GetTranslation("Inspection.Misc.Fragments.BaseCase"));
				break;
		}
	}
}
}
