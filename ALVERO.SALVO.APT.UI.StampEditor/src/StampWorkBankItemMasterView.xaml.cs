/*
 * When the control loads, it asks a StampWorkBankItemMasterViewModel data context to recompute its
 * candidate work bank item count. Once that view model reports isDisposed, the unload handler
 * clears Grid1's ItemsSource and drops the grid field.
 */
using ALVERO.SALVO.APT.UI.Core;
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Interaction logic for StampWorkBankItemMasterView.xaml
    /// </summary>
    public partial class StampWorkBankItemMasterView : UserControl
    {


        public StampWorkBankItemMasterView()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(StampWorkBankItemMasterView_Loaded);
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (this.DataContext != null && this.DataContext is StampWorkBankItemMasterViewModel)
            {
                if (((StampWorkBankItemMasterViewModel)this.DataContext).isDisposed)
                {
                    // Grid1 is released only while it still has an ItemsSource; a grid that has
                    // already been cleared is left as it is.
                    if (Grid1 != null && Grid1.ItemsSource != null)
                    {
                        Grid1.ItemsSource = null;
                        Grid1 = null;
                    }
                }
            }
        }

        private void StampWorkBankItemMasterView_Loaded(object sender, RoutedEventArgs e)
        {
            var viewModel = this.DataContext as StampWorkBankItemMasterViewModel;
            if (viewModel != null)
                viewModel.UpdateCandidateWorkBankItemCount();
        }
    }
}
