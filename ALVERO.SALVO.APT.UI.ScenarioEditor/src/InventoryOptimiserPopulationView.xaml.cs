namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InventoryOptimiserPopulationView.xaml
    /// Implements Control Visual for Installed Characteristics of the Scenario.
    /// </summary>
    public partial class InventoryOptimiserPopulationView
    {
        /// <summary>
        /// Shows the installed population with a Robbing group holding three radio buttons.
        /// </summary>
        public InventoryOptimiserPopulationView()
        {
            // The Robbing radio buttons are created by this call and are null before it.
            InitializeComponent();
        }
    }
}
