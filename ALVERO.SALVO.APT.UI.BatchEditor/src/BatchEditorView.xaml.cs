using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// The batch editor's document (BatchEditorViewModel): its storyboard's pages, the page shown
    /// and the editor's commands.
    /// </summary>
    public partial class BatchEditorView : UserControl
    {
        public BatchEditorView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The page chosen in the page tree becomes the storyboard's selected page.
        /// </summary>
        private void Pages_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (e.NewValue is StoryboardPageInstance page && DataContext is BatchEditorViewModel editor)
            {
                editor.StoryboardAdaptor.StoryboardInstance.SelectedPage = page;
            }
        }

        /// <summary>
        /// The export command takes the file to write; the view asks for it.
        /// </summary>
        private void ExportCSV_Click(object sender, RoutedEventArgs e)
        {
            ExportToChosenFile((ICommand)((FrameworkElement)sender).Tag);
        }

        internal static void ExportToChosenFile(ICommand exportCommand)
        {
            var dialog = new Microsoft.Win32.SaveFileDialog { DefaultExt = ".csv", Filter = "CSV (*.csv)|*.csv" };
            if (exportCommand != null && dialog.ShowDialog() == true && exportCommand.CanExecute(dialog.FileName))
            {
                exportCommand.Execute(dialog.FileName);
            }
        }
    }
}
