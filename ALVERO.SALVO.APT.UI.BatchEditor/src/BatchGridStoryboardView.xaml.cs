using ALVERO.SALVO.APT.UI;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
	public partial class BatchGridStoryboardView: UserControl
	{
		/// <summary>
		/// InitializeComponent loads the XAML layout.
		/// </summary>
		public BatchGridStoryboardView()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The page chosen in the module's column storyboard is the one whose columns the grid
		/// shows beside the ticked column sets.
		/// </summary>
		private void ColumnsPage_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			if (DataContext is BatchGridStoryboardViewModel page)
			{
				page.SelectedStoryboardItem = e.NewValue as StoryboardDefinitionItem;
			}
		}
	}
}
