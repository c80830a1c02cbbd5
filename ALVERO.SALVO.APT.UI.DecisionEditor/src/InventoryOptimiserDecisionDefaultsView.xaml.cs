/*
 * Backs a WPF UserControl; the constructor calls InitializeComponent alone to create the visual
 * content described in its paired XAML.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for InventoryOptimiserDecisionDefaultsView.xaml
    /// </summary>
    public partial class InventoryOptimiserDecisionDefaultsView : UserControl
    {
        #region Constructors

        public InventoryOptimiserDecisionDefaultsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
