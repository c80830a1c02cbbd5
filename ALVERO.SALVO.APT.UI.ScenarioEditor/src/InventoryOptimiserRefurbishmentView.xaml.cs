/*
 * Code-behind for a WPF user control built from its XAML markup.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public partial class InventoryOptimiserRefurbishmentView : UserControl
    {
        public InventoryOptimiserRefurbishmentView()
        {
            this.InitializeComponent();
        }
    }
}
