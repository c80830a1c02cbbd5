/*
 * Exposes two lazily created commands, calculate-optimise and assemble, whose availability and
 * action both go to the stampEditorVM reference. When that reference is null, each command reports
 * it cannot run and does nothing. Dispose drops the cached commands before the base cleanup.
 */
using System;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Stamp;
using DevExpress.Xpo;
using System.Windows.Input;
using ALVERO.SALVO.APT.DBase;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class StampScenarioResultsViewModel : StampResultsBaseVM
    {
        protected DelegateCommand calcPlanCommand = null;
		protected DelegateCommand assemblePlanCommand = null;

		public override void Dispose()
		{
			// Clearing the cached commands drops their delegates, which point back at this
			// instance.
			calcPlanCommand = null;
			assemblePlanCommand = null;

			base.Dispose();
		}

		public StampScenarioResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM, StampStoryboardAdaptor adaptor, bool isScenarioLevel = false)
			: base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, isScenarioLevel)
		{  }


		#region Command properties 

		public ICommand CalcPlanCommand
		{
			get
			{
				// The command is built on first read and then reused, so every binding gets the
				// same instance; a read after Dispose builds a new one.
				if (calcPlanCommand == null) { calcPlanCommand = new DelegateCommand(this.CalcPlanCommandExecute, this.CalcPlanCommandCanExecute); }
				return calcPlanCommand;
			}
		}

		/// <summary>
		/// With no editor view model, the ?? false keeps the command disabled.
		/// </summary>
		public Boolean CalcPlanCommandCanExecute() { return stampEditorVM?.CanCalculate() ?? false; }
		private void CalcPlanCommandExecute() { stampEditorVM?.LaunchCalculationOptimise(); }


		public ICommand AssemblePlanCommand
		{
			get
			{
				if (assemblePlanCommand == null) { assemblePlanCommand = new DelegateCommand(this.AssemblePlanCommandExecute, this.AssemblePlanCommandCanExecute); }
				return assemblePlanCommand;
			}
		}

		public Boolean AssemblePlanCommandCanExecute() { return stampEditorVM?.CanAssemble() ?? false; }
		/// <summary>
		/// As with the calculate command, a null editor makes execution do nothing.
		/// </summary>
		private void AssemblePlanCommandExecute() { stampEditorVM?.LaunchCalculationAssemble(); }


		#endregion
	}
}
