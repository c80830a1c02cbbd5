using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InventoryOptimiserDemandView.xaml
    /// </summary>
    public partial class InventoryOptimiserDemandView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the inventory optimiser's demand page; its layout and bindings come from
        /// the XAML.
        /// </summary>
        public InventoryOptimiserDemandView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
