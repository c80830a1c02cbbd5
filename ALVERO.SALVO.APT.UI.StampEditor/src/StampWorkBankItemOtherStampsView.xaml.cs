/*
 * Detaches its libControl on unload, but only after the bound StampAssetsViewModel reports that it
 * has been disposed.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;

#endregion

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public partial class StampWorkBankItemOtherStampsView : UserControl
    {
        public StampWorkBankItemOtherStampsView()
        {
            InitializeComponent();
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // If the view model is still live when the control unloads, libControl is left intact.
            if (DataContext != null
                && DataContext is StampAssetsViewModel
                && ((StampAssetsViewModel)DataContext).isDisposed
                && libControl != null)
            {
                libControl.ItemsSource = null;
                RemoveLogicalChild(libControl);
                libControl.RemoveFromVisualTree();
                // Setting the field to null makes any later unload skip this block.
                libControl = null;
            }
        }
    }
}
