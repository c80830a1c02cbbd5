using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Project
{
	/// <summary>
	/// The options of a new change evaluator decision: the name of its planned task, which
	/// CreateNewChangeEvaluatorDecision copies to the new version.
	/// </summary>
	public class ChangeEvaluatorModuleOptions : ModuleOptions
	{
		private string plannedTaskName;

		public string PlannedTaskName
		{
			get { return plannedTaskName; }
			set
			{
				if (plannedTaskName != value)
				{
					plannedTaskName = value;
					OnPropertyChanged(nameof(PlannedTaskName));
				}
			}
		}
	}
}
