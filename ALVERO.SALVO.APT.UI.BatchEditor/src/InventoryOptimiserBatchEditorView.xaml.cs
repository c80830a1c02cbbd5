using DevExpress.Xpf.Grid;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
	public partial class InventoryOptimiserBatchEditorView: UserControl
	{
		/// <summary>
		/// InitializeComponent loads the XAML layout.
		/// </summary>
		public InventoryOptimiserBatchEditorView()
		{
			this.InitializeComponent();
		}

		private void UserControl_Unloaded(object sender, RoutedEventArgs e)
		{
		}

		/// <summary>
		/// The page chosen in the page tree becomes the storyboard's selected page.
		/// </summary>
		private void Pages_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			if (e.NewValue is StoryboardPageInstance page && DataContext is InventoryOptimiserBatchEditorViewModel editor)
			{
				editor.StoryboardAdaptor.StoryboardInstance.SelectedPage = page;
			}
		}

		/// <summary>
		/// The export commands take the file to write; the view asks for it.
		/// </summary>
		private void ExportCSV_Click(object sender, RoutedEventArgs e)
		{
			BatchEditorView.ExportToChosenFile((ICommand)((FrameworkElement)sender).Tag);
		}
	}
}
