using System.Windows;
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

        /// <summary>
        /// A task's cell is edited only when the tasks page allows the change of its column (the
        /// column's bound property), which may ask before the schedules are deleted.
        /// </summary>
        private void TasksGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (((FrameworkElement)sender).DataContext is ScheduleTasksGridViewModel tasksVM && !tasksVM.OkToChangeTaskValue(e.Column.SortMemberPath))
                e.Cancel = true;
        }
    }
}
