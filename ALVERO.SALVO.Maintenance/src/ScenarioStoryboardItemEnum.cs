namespace ALVERO.SALVO.Maintenance
{
	/// <summary>
	/// The pages of the maintenance scenario storyboard, by the item types the scenario editor
	/// looks them up by (MaintenanceStoryboardItemTypeEnum).
	/// </summary>
	public enum ScenarioStoryboardItemEnum
	{
		PlanningDetails = MaintenanceStoryboardItemTypeEnum.PlanningDetails,
		Risk = MaintenanceStoryboardItemTypeEnum.RiskAndReliability,
		UnplannedReplace = MaintenanceStoryboardItemTypeEnum.UnplannedReplace,
		PatchContinue = MaintenanceStoryboardItemTypeEnum.PatchContinue,
		OpCosts = MaintenanceStoryboardItemTypeEnum.OperatingCosts,
		Performance = MaintenanceStoryboardItemTypeEnum.AssetPerformance,
		Prolongation = MaintenanceStoryboardItemTypeEnum.Prolongation,
		Compliance = MaintenanceStoryboardItemTypeEnum.Compliance,
		Results = MaintenanceStoryboardItemTypeEnum.ScenarioResults,
		ResultsSensitivity = MaintenanceStoryboardItemTypeEnum.ScenarioSensitivityResults,
		ResultsConclusion = MaintenanceStoryboardItemTypeEnum.ScenarioConclusion
	}

	/// <summary>
	/// The level of a storyboard page: a first-level page or a page under another.
	/// </summary>
	public enum ScenarioStoryboardDefinitionGroupEnum
	{
		First = 1,
		Sub1 = 2,
		Sub2 = 3
	}
}
