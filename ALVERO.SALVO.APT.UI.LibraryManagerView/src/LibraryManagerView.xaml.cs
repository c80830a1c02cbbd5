using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;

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

        /// <summary>
        /// Import takes the chosen files' paths: decision and stamp export files picked in a file
        /// dialog, offered only while the import is allowed for the selection.
        /// </summary>
        private void ImportButton_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel == null || !ViewModel.ImportCommand.CanExecute(null))
            {
                return;
            }
            OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, Filter = ViewModel.ExportExtension };
            if (dialog.ShowDialog() == true)
            {
                ViewModel.ImportCommand.Execute(dialog.FileNames);
            }
        }

        /// <summary>
        /// Closes the permissions window without saving (its state is bound to the view model).
        /// </summary>
        private void PermissionsCloseButton_Click(object sender, RoutedEventArgs e)
        {
            PermissionsWindow.SetCurrentValue(Xceed.Wpf.Toolkit.ChildWindow.WindowStateProperty, Xceed.Wpf.Toolkit.WindowState.Closed);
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
