using ALVERO.SALVO.Common.Reporting;
using ALVERO.SALVO.Schedule;
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    /// <summary>
    /// Interaction logic for ScheduleResultView.xaml
    /// </summary>
    public partial class ScheduleResultView : UserControl
    {
        private ScheduleResultViewModel vm;

        public ScheduleResultView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Cached on the first non-null read; a later DataContext change is not picked up.
        /// </summary>
        private ScheduleResultViewModel VM
        {
            get
            {
                if (vm == null)
                {
                    vm = this.DataContext as ScheduleResultViewModel;
                }
                return vm;
            }
        }

        private void DataGrid_SelectedCellsChanged(object sender, SelectedCellsChangedEventArgs e)
        {
            var dataGrid = sender as DataGrid;
            foreach (var item in e.AddedCells)
            {
                // Each grid item is an object array: the row at index 0, then one blob per period
                // column.
                var itemArray = item.Item as object[];
                //each time arow is selected, set the current row in the vm. This will refresh the blob grid for that row.
                VM.RowSelect((ScheduledResultRow)itemArray[0]);
                // DisplayIndex doubles as the array index, so reordering columns would pick the
                // wrong blob; column 0 holds the row, not a blob.
                if(item.Column.DisplayIndex>0)
                { 
                    //Set that this particular blob is now selected
                    VM.ToggleBlobSelected((ScheduledResultRow)itemArray[0],(ScheduledResultPeriodNumberBlob)itemArray[item.Column.DisplayIndex]);
                    //remove the selection of this single cell - the click on this cell now means something different.
                    dataGrid.SelectedCells.Remove(item);
                }
            }
        }
    }
}
