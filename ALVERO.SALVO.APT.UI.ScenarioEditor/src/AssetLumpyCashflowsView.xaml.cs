using System.Linq;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for AssetLumpyCashflowsView.xaml
    /// </summary>
    public partial class AssetLumpyCashflowsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for an asset's discrete (lumpy) cashflows page; its layout and bindings come
        /// from the XAML.
        /// </summary>
        public AssetLumpyCashflowsView()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// The view model finds the chosen schedule through the selected cells of its matrix,
        /// which only the grid knows.
        /// </summary>
        private void SchedulesGrid_SelectedCellsChanged(object sender, SelectedCellsChangedEventArgs e)
        {
            if (DataContext is AssetLumpyCashflowsViewModel viewModel)
            {
                viewModel.SelectedMatrixCells = ((DataGrid)sender).SelectedCells.ToList();
            }
        }
    }
}
