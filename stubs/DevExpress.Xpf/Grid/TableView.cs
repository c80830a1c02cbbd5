// Stand-in for DevExpress.Xpf.Grid (DevExpress's WPF control suite), written for this project: the
// table view a grid shows its rows through, which holds the editing flags, the cells chosen in the
// grid's DataGrid and the cell menu additions, scrolls the grid's rows, and raises the view events.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Grid
{
    public abstract class DataViewBase : Control
    {
        public static readonly DependencyProperty AllowEditingProperty =
            DependencyProperty.Register(nameof(AllowEditing), typeof(bool), typeof(DataViewBase), new PropertyMetadata(true));

        public bool AllowEditing
        {
            get { return (bool)GetValue(AllowEditingProperty); }
            set { SetValue(AllowEditingProperty, value); }
        }

        /// <summary>The grid this view belongs to.</summary>
        internal GridControl Grid { get; set; }

        /// <summary>Scrolls the grid's rows sideways by the offset.</summary>
        public void ChangeHorizontalScrollOffsetBy(double offset)
        {
            Grid?.ScrollHorizontallyBy(offset);
        }

        internal virtual void OnCellsSelected(IEnumerable<GridCell> cells)
        {
        }

        internal virtual void RaiseSelectionChanged()
        {
        }

        internal virtual bool RaiseShowingEditor(int rowHandle, GridColumn column)
        {
            return true;
        }

        internal virtual void RaiseCellValueChanged(int rowHandle, GridColumn column, object row, object value)
        {
        }
    }

    public class TableView : DataViewBase
    {
        public static readonly DependencyProperty ShowGroupPanelProperty =
            DependencyProperty.Register(nameof(ShowGroupPanel), typeof(bool), typeof(TableView), new PropertyMetadata(true));

        private readonly List<GridCell> selectedCells = new List<GridCell>();

        public TableView()
        {
            RowCellMenuCustomizations = new OwnedCollection<BarItem>(i => AddLogicalChild(i), i => RemoveLogicalChild(i));
        }

        public bool ShowGroupPanel
        {
            get { return (bool)GetValue(ShowGroupPanelProperty); }
            set { SetValue(ShowGroupPanelProperty, value); }
        }

        /// <summary>Items added to the menu a cell shows.</summary>
        public ObservableCollection<BarItem> RowCellMenuCustomizations { get; }

        public event GridSelectionChangedEventHandler SelectionChanged;
        public event ShowingEditorEventHandler ShowingEditor;
        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>Column widths follow the cell contents; nothing is measured here.</summary>
        public void BestFitColumns()
        {
        }

        /// <summary>A copy of the selected cells, so the caller may unselect while going through it.</summary>
        public IList<GridCell> GetSelectedCells()
        {
            return selectedCells.ToList();
        }

        public void UnselectCell(int rowHandle, GridColumn column)
        {
            selectedCells.RemoveAll(c => c.RowHandle == rowHandle && c.Column == column);
            Grid?.UnselectCell(rowHandle, column);
        }

        internal override void OnCellsSelected(IEnumerable<GridCell> cells)
        {
            selectedCells.Clear();
            selectedCells.AddRange(cells);
        }

        internal override void RaiseSelectionChanged()
        {
            SelectionChanged?.Invoke(this, new GridSelectionChangedEventArgs(this));
        }

        internal override bool RaiseShowingEditor(int rowHandle, GridColumn column)
        {
            var e = new ShowingEditorEventArgs(rowHandle, column);
            ShowingEditor?.Invoke(Grid, e);
            return !e.Cancel;
        }

        internal override void RaiseCellValueChanged(int rowHandle, GridColumn column, object row, object value)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, new CellValue(row, column.FieldName, value)));
        }
    }
}
