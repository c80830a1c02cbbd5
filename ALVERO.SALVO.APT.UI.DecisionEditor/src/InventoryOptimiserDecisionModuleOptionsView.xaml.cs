/*
 * Code-behind for a WPF UserControl whose constructor only runs InitializeComponent, building the
 * elements and bindings declared in the matching XAML.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for InventoryOptimiserDecisionModuleOptionsView.xaml
    /// </summary>
    public partial class InventoryOptimiserDecisionModuleOptionsView : UserControl
    {
        #region Constructors

        public InventoryOptimiserDecisionModuleOptionsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
