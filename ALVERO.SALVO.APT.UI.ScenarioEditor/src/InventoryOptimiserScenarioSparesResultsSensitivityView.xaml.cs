/*
 * Code-behind that loads the view's XAML layout when constructed.
 */
namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Implementing the InventoryOptimiserScenarioSparesResultsSensitivityView
    /// </summary>
    public partial class InventoryOptimiserScenarioSparesResultsSensitivityView
    {
        public InventoryOptimiserScenarioSparesResultsSensitivityView()
        {
            // Must run before any element named in the XAML is accessed.
            InitializeComponent();
        }
    }
}
