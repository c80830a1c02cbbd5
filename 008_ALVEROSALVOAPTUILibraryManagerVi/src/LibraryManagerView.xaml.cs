using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    /// <summary>
    /// The library pane's view (LibraryManagerViewModel): the tree's selection and expansion are
    /// handed to the view model; a double click opens the selection in its editor.
    /// </summary>
    public partial class LibraryManagerView : UserControl
    {
        public LibraryManagerView()
        {
            InitializeComponent();
        }

        private LibraryManagerViewModel ViewModel => DataContext as LibraryManagerViewModel;

        private void LibraryTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (ViewModel != null)
            {
                ViewModel.SelectedTreeViewObject = e.NewValue;
            }
        }

        private void LibraryTree_Expanded(object sender, RoutedEventArgs e)
        {
            if ((e.OriginalSource as TreeViewItem)?.DataContext is object node)
            {
                ViewModel?.SynchNode(node, true);
            }
        }

        private void LibraryTree_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (ViewModel != null && ViewModel.EditItemCommand.CanExecute(null))
            {
                ViewModel.EditItemCommand.Execute(null);
            }
        }
    }
}
