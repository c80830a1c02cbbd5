using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InventoryOptimiserHoldingCostsView.xaml
    /// </summary>
    public partial class InventoryOptimiserHoldingCostsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the inventory optimiser's holding costs page; its layout and bindings
        /// come from the XAML.
        /// </summary>
        public InventoryOptimiserHoldingCostsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
