/*
 * Code-behind for the batch header view; it only builds the XAML-defined content.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// Interaction logic for InventoryOptimiserBatchHeaderView.xaml
    /// </summary>
    public partial class InventoryOptimiserBatchHeaderView : UserControl
    {
        public InventoryOptimiserBatchHeaderView()
        {
            InitializeComponent();
        }
    }
}
