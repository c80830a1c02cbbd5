/*
 * Code-behind whose constructor builds the view from its XAML markup.
 */
namespace ALVERO.SALVO.APT.UI.ScenarioEditor

{
    public partial class InventoryOptimiserScenarioResultsConclusionsView
    {
        public InventoryOptimiserScenarioResultsConclusionsView()
        {
            InitializeComponent();
        }
    }
}
