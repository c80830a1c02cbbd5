namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// This control will display the Stock Results for the Optimiser Scenario.
    /// </summary>
    public partial class InventoryOptimiserScenarioStockResultsView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InventoryOptimiserScenarioStockResultsView()
        {
            // Builds a header row sized to its content above Grid2D, which fills the remaining
            // height.
            InitializeComponent();
        }
    }
}
