using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    public partial class ScheduleEditorView : UserControl
	{
		public ScheduleEditorView()
		{
			// The libraryControl field stays null until this call loads the layout.
			this.InitializeComponent();
		}
    }
}
