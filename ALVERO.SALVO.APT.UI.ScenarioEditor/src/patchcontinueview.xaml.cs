/*
 * Code-behind for PatchContinueView that records which cost element has focus on an
 * AssetPatchContinueViewModel data context; any other data context is left unchanged.
 */
using System.Windows;
using System.Windows.Controls;
using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for PatchContinueView.xaml
    /// </summary>
    public partial class PatchContinueView : UserControl
    {
        public PatchContinueView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When an Expander gets focus, its Tag text is stored as FocussedCostElementNF; a sender
        /// that is not an Expander stores null.
        /// </summary>
        private void NFCost_GotFocus(object sender, RoutedEventArgs e)
        {
            var costElment = (sender as Expander)?.Tag.ToString();
            if (DataContext is AssetPatchContinueViewModel viewModel)
            {
                viewModel.FocussedCostElementNF = costElment;
            }
        }

        /// <summary>
        /// Focus on the combined cost control clears the stored element to null.
        /// </summary>
        private void CombinedCostControl_GotFocus(object sender, RoutedEventArgs e)
        {
            if (DataContext is AssetPatchContinueViewModel viewModel)
            {
                viewModel.FocussedCostElementNF = null;
            }
        }
    }
}
