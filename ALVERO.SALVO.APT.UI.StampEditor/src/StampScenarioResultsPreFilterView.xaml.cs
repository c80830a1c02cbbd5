/*
 * Code-behind for a user control whose only logic is loading its XAML content in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
	/// <summary>
	/// Interaction logic for StampScenarioResultsPreFilterView.xaml
	/// </summary>
	public partial class StampScenarioResultsPreFilterView : UserControl
	{
		public StampScenarioResultsPreFilterView()
		{
			InitializeComponent();
		}
	}
}
