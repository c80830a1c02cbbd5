/*
 * Enumerations shared by the maintenance study code: kinds of result sets, the components a result
 * entry can report, named result rows, planned task kinds with matching post-task states,
 * storyboard item kinds and the outcome of a failure-probability limit check. Several enums carry
 * Description attributes holding dotted text such as Maintenance.Results.Current rather than
 * display wording. Two enums set explicit numeric values, so their numbers are not simply
 * positions.
 */
using System;
using System.ComponentModel;

namespace ALVERO.SALVO.Maintenance
{
	/// <summary>
	/// Members take the implicit values 0 to 6 in declaration order.
	/// </summary>
	public enum MaintenanceResultsTypeEnum
	{
		Basic,
		OnFailureMaintenancePolicyMin,
		OnFailureMaintenancePolicyExpected,
		OnFailureMaintenancePolicyMax,
		ExtraOportunityAndMultiple,
		ExtraOportunityFractions,
		OtherExtra
	}

	/// <summary>
	/// Values are implicit and follow declaration order, so inserting a member anywhere but the end
	/// renumbers every member after it, which matters wherever these values are stored or compared
	/// as integers.
	/// </summary>
	public enum MaintenanceResultEntryComponentEnum
	{
		Interval,
		Planned,
		UnplannedCost,
		PatchAndContinueCost,
		FallingPerformanceCost,
		OperatingCost,
		ProlongationCost,
		Total,  // these are typical ones
		TotalDirect,
		TotalPenalty,
		TotalPerOccasion,
		TotalDowntimeCost,
		TotalCustom,
		PlannedDirect,
		PlannedPenalty,
		PlannedPerOccasion,
		PlannedDowntimeCost,
		PlannedCustom,
		UnplannedDirect,
		UnplannedPenalty,
		UnplannedPerOccasion,
		UnplannedDowntimeCost,
		UnplannedCustom,
		PatchAndContinueDirect,
		PatchAndContinuePenalty,
		PatchAndContinuePerOccasion,
		PatchAndContinueDowntimeCost,
		PatchAndContinueCustom,
		OverallMeanTimeBetweenFailures,
		MeanTimeBetweenRestoreFailures,
		MeanTimeBetweenContinueFailures,
		MeanAchievedLife,
		SurvivalPercent,
		SurvivalProbability,
		FallingPerformanceEfficiency,
		FallingPerformanceEfficiencyPercent,
		FallingPerformanceAtOverhaulEfficiency,
		FallingPerformanceAtOverhaulEfficiencyPercent,
		FallingPerformanceCostAtOverhaul,
		OperatingCostsAtOverhaul,
		ExpectedLife,		// interval with all other params unchanged, ignore costs and finance
	}

	/// <summary>
	/// Members are numbered 0 to 6; Predicted comes last, after a blank line.
	/// </summary>
	public enum MaintenanceNamedResultEntryEnum
	{
		[Description("Maintenance.Results.Current")]
		Current,
		[Description("Maintenance.Results.Optimum")]
		Optimum,
		[Description("Maintenance.Results.Constrained")]
		Constrained,
		[Description("Maintenance.Results.Recommended")]
		Recommended,
		[Description("Maintenance.Results.Preferred")]
		Preferred,
		[Description("Maintenance.Results.Selected")]
		Selected,

		[Description("Maintenance.Results.Predicted")]
		Predicted
	}

	/// <summary>
	/// Lines up one for one by position with PostTaskTypeEnum (Maintenance with Maintained through
	/// Renewal with Renewed), both numbered 0 to 4, so reordering one without the other breaks that
	/// correspondence.
	/// </summary>
	public enum PlannedTaskTypeEnum
	{
		[Description("General.Enum.PlannedTaskType.Maintenance")]
		Maintenance,

		[Description("General.Enum.PlannedTaskType.Inspection")]
		Inspection,

		[Description("General.Enum.PlannedTaskType.Overhaul")]
		Overhaul,

		[Description("General.Enum.PlannedTaskType.Service")]
		Service,

		[Description("General.Enum.PlannedTaskType.Renewal")]
		Renewal
	}

	public enum PostTaskTypeEnum
	{
		[Description("General.Enum.PostTaskType.Maintained")]
		Maintained,

		[Description("General.Enum.PostTaskType.Inspected")]
		Inspected,

		[Description("General.Enum.PostTaskType.Overhauled")]
		Overhauled,

		[Description("General.Enum.PostTaskType.Serviced")]
		Serviced,

		[Description("General.Enum.PostTaskType.Renewed")]
		Renewed
	}

	/// <summary>
	/// A member without an explicit value takes the previous value plus one, giving ScenarioHeader
	/// 0, PlanningDetails 1, OperatingCosts 4, RiskAndReliability 5, AssetPerformance 6,
	/// UnplannedReplace 10, PatchContinue 11, Compliance 12, ScenarioResults 13,
	/// ScenarioSensitivityResults 17, ScenarioConclusion 18 and Prolongation 23; a new member needs
	/// a number not already taken.
	/// </summary>
	public enum MaintenanceStoryboardItemTypeEnum
	{
		ScenarioHeader,
		PlanningDetails,
		OperatingCosts = 4,
		RiskAndReliability,
		AssetPerformance,
		UnplannedReplace = 10,
		PatchContinue,
		Compliance,
		ScenarioResults,
		ScenarioSensitivityResults = 17,
		ScenarioConclusion,
		Prolongation = 23
	}

	/// <summary>
	/// Numbering starts at 1, so the default value 0 matches no named member.
	/// </summary>
	public enum FailureProbLimitAchievedEnum
	{
		Achieved = 1,
		NotAchieved = 2,
		NotRequired = 3,
		StartsBelow = 4
	}
}
