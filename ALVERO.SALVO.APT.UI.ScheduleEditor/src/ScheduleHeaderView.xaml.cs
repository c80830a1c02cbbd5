/*
 * Code-behind for a XAML user control; construction only loads its markup.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    public partial class ScheduleHeaderView : UserControl
	{
		public ScheduleHeaderView()
		{
			this.InitializeComponent();
		}
    }
}
