/*
 * Loads the control's XAML layout, then enables the shared tooltip behavior on it.
 */
using ALVERO.SALVO.APT.UI.Core;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
	/// <summary>
	/// Interaction logic for StampScenarioConstraintsView.xaml
	/// </summary>
	public partial class StampScenarioConstraintsView : UserControl
	{
		public StampScenarioConstraintsView()
		{
			InitializeComponent();

			// Set after InitializeComponent, so it overrides any value the XAML assigned.
			SetValue(ToolTipBehavior.ToolTipEnabledProperty, true);
		}
	}
}
