using DevExpress.Xpf.Grid;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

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
	}
}
