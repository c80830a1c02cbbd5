/*
 * Code-behind whose constructor loads the view's layout from its XAML.
 */
namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public partial class InventoryOptimiserScenarioSparesResultsView
    {
        public InventoryOptimiserScenarioSparesResultsView()
        {
            InitializeComponent();
        }
    }
}
