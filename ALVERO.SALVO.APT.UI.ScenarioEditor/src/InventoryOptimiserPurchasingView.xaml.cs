namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InventoryOptimiserPurchasingView.xaml
    /// Implements Control Visual for Purchasing Characteristics of the Scenario.
    /// </summary>
    public partial class InventoryOptimiserPurchasingView
    {
        /// <summary>
        /// The base type is set by the XAML root, so this partial class leaves it off.
        /// </summary>
        public InventoryOptimiserPurchasingView()
        {
            // Creates the three lead-time radio buttons, which exist only after this call.
            InitializeComponent();
        }
    }
}
