/*
 * Code-behind for a user control whose only code loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
	public partial class BatchLifespanDecisionDefaultsView: UserControl
	{
		public BatchLifespanDecisionDefaultsView()
		{
			this.InitializeComponent();
		}
	}
}
