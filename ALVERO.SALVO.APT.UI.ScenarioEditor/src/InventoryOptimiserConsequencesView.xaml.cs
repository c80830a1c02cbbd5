namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InventoryOptimiserConsequencesView.xaml
    /// Implements Control Visual for Consequences parameter of the Scenario.
    /// </summary>
    public partial class InventoryOptimiserConsequencesView
    {
        /// <summary>
        /// The XAML declares three group boxes plus three more with the same names prefixed by an
        /// underscore.
        /// </summary>
        public InventoryOptimiserConsequencesView()
        {
            // Every group box is built here, so no field named after one can be read before this
            // runs.
            InitializeComponent();
        }
    }
}
