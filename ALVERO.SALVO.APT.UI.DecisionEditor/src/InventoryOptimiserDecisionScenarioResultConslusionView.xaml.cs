/*
 * Backs a WPF UserControl: the constructor calls InitializeComponent, which creates the content
 * declared in the paired XAML, and performs no other step.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for InventoryOptimiserDecisionScenarioResultConslusionView.xaml
    /// </summary>
    public partial class InventoryOptimiserDecisionScenarioResultConslusionView : UserControl
    {
        #region Constructors

        public InventoryOptimiserDecisionScenarioResultConslusionView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
