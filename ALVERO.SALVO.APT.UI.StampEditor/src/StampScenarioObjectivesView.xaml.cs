/*
 * Builds the objectives view from its XAML, then turns on tooltip behavior for it.
 */
using ALVERO.SALVO.APT.UI.Core;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
	/// <summary>
	/// Interaction logic for StampScenarioObjectivesView.xaml
	/// </summary>
	public partial class StampScenarioObjectivesView : UserControl
	{
		public StampScenarioObjectivesView()
		{
			InitializeComponent();

			// Done last, so any value set in the XAML is replaced.
			SetValue(ToolTipBehavior.ToolTipEnabledProperty, true);
		}
	}
}
