/*
 * Code-behind for a user control that, once its view model reports it is disposed, clears and
 * detaches its page list when the control unloads.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Interaction logic for AccordionSubsectionView.xaml
    /// </summary>
    public partial class AccordionSubsectionView : UserControl
    {
        public AccordionSubsectionView()
        {
            InitializeComponent();
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Teardown runs only after isDisposed is set. An unload while the model is live leaves
            // the list as it is. Setting listPages to null makes any later unload skip this block.
            if (DataContext != null && DataContext is AccordionSubsectionViewModel && ((AccordionSubsectionViewModel)DataContext).isDisposed && listPages != null)
            {
                listPages.SelectedItem = null;
                listPages.ItemsSource = null;

                ((FrameworkElement)listPages).RemoveFromVisualTree();
                listPages = null;
            }
        }
    }
}
