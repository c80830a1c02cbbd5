/*
 * Code-behind whose constructor creates this view's elements from its XAML markup.
 */
namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public partial class InventoryOptimiserScenarioSparesResultsBreakpointView
    {
        public InventoryOptimiserScenarioSparesResultsBreakpointView()
        {
            InitializeComponent();
        }
    }
}
