/*
 * Shows scenario observations, and enables the view only when the scenario's results controller
 * holds an assembled plan that is both assembled and calculated. It re-checks this at
 * construction, after a scenario switch, when the scenario's StampResult or PlanName property
 * changes, and after totals change. Each override calls its base version before re-checking.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
  public class StampScenarioObservationsViewModel : StampResultsBaseVM
  {
    public StampScenarioObservationsViewModel(ViewModelDefaults defaults,
      UnitOfWork uow,
      StoryboardPageInstance pageInstance,
      StampDecision decision,
      StampEditorViewModel stampEditorVM,
      StampStoryboardAdaptor adaptor,
      bool isScenarioLevel = false)
      : base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, isScenarioLevel)
    {
      RefreshEnabled();
    }

    public override void ScenarioChanged(StampScenario oldScenario)
    {
      base.ScenarioChanged(oldScenario);
      RefreshEnabled();
    }

    public override void ScenarioPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      base.ScenarioPropertyChanged(sender, e);

      switch (e.PropertyName)
      {
        case "StampResult":
        case "PlanName":
          RefreshEnabled();
          break;
      }
    }

    public override void TotalsChanged(bool fullRefresh)
    {
      base.TotalsChanged(fullRefresh);
      RefreshEnabled();
    }

    /// <summary>
    /// False if the controller or its AssembledPlan is null, or if the plan is not assembled or not
    /// calculated; true only when all three checks pass.
    /// </summary>
    public void RefreshEnabled()
    {
      bool isEnabled = !(ScenarioResultsController?.AssembledPlan == null || !ScenarioResultsController.AssembledPlan.IsAssembled || !ScenarioResultsController.AssembledPlan.IsCalculated);
      IsEnabled = isEnabled;
    }
  }
}
