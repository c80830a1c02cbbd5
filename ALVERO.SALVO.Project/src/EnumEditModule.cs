namespace ALVERO.SALVO.Project.UI.Common
{
	/// <summary>
	/// The edit modules (pages) of the change evaluator storyboard, the number each page of
	/// ChangeEvaluatorStoryboardDefinition is given; numbered in the storyboard's page order.
	/// </summary>
	public enum EnumEditModule
	{
		ProjectSecenarioDefinition = 0,
		ProjectPlanningDetails = 1,
		ProjectCurrentSituation = 2,
		ProjectCurrentOperatingCosts = 3,
		ProjectCurrentOperatingIncomes = 4,
		ProjectCurrentRisked = 5,
		ProjectCurrentRiskedEvent1 = 6,
		ProjectCurrentRiskedEvent2 = 7,
		ProjectCurrentRiskedEvent3 = 8,
		ProjectAfterSituation = 9,
		ProjectAfterOperatingCosts = 10,
		ProjectAfterOperatingIncomes = 11,
		ProjectAfterRiskedEvents = 12,
		ProjectAfterRiskedEvent1 = 13,
		ProjectAfterRiskedEvent2 = 14,
		ProjectAfterRiskedEvent3 = 15,
		ProjectCompliance = 16,
		ProjectSecenarioResults = 17,
		ProjectCashflowResults = 18,
		ProjectConlclusion = 19
	}
}
