/*
 * A thin view model that passes all its constructor arguments unchanged to StampWorkBankVM. Its
 * ScenarioChanged override only calls the base version, so its behaviour on a scenario switch is
 * exactly the base class's.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
  public class StampScenarioHeaderViewModel : StampWorkBankVM
  {
    public StampScenarioHeaderViewModel(ViewModelDefaults defaults,
      UnitOfWork uow,
      StoryboardPageInstance pageInstance,
      StampDecision decision,
      StampEditorViewModel stampEditorVM,
      StampStoryboardAdaptor adaptor,
      bool isScenarioLevel = false)
      : base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, isScenarioLevel)
    {
    }
    public override void ScenarioChanged(StampScenario oldScenario)
    {
      base.ScenarioChanged(oldScenario);
    }
  }
}
