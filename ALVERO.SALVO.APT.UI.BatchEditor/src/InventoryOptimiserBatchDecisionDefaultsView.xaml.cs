/*
 * Code-behind for a user control whose only code loads its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
	public partial class InventoryOptimiserBatchDecisionDefaultsView: UserControl
	{
		public InventoryOptimiserBatchDecisionDefaultsView()
		{
			this.InitializeComponent();
		}
	}
}
