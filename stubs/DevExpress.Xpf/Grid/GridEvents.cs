// Plain stand-in for DevExpress.Xpf.Grid (DevExpress's WPF control suite), written for this project:
// the cells, rows and event arguments that grids and their views hand to the code.
using System;
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    /// <summary>A cell: the row handle (the row's place in the grid's items) and the column.</summary>
    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column, object row)
        {
            RowHandle = rowHandle;
            Column = column;
            Row = row;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Row { get; }
    }

    public class RowData
    {
        public object Row { get; set; }
    }

    /// <summary>What a cell template selector is handed: the cell's row and column.</summary>
    public class GridCellData
    {
        public RowData RowData { get; set; }
        public GridColumn Column { get; set; }
    }

    /// <summary>The row and field name of a cell whose value changed.</summary>
    public class CellValue
    {
        public CellValue(object row, string property, object value)
        {
            Row = row;
            Property = property;
            Value = value;
        }

        public object Row { get; }
        public string Property { get; }
        public object Value { get; }
    }

    public class ItemsSourceChangedEventArgs : EventArgs
    {
        public ItemsSourceChangedEventArgs(object oldItemsSource, object newItemsSource)
        {
            OldItemsSource = oldItemsSource;
            NewItemsSource = newItemsSource;
        }

        public object OldItemsSource { get; }
        public object NewItemsSource { get; }
    }

    public delegate void ItemsSourceChangedEventHandler(object sender, ItemsSourceChangedEventArgs e);

    /// <summary>Source is the grid or view whose selection changed.</summary>
    public class GridSelectionChangedEventArgs : RoutedEventArgs
    {
        public GridSelectionChangedEventArgs(object source)
            : base(null, source)
        {
        }
    }

    public delegate void GridSelectionChangedEventHandler(object sender, GridSelectionChangedEventArgs e);

    public class ShowingEditorEventArgs : EventArgs
    {
        public ShowingEditorEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }

        /// <summary>Set to keep the editor from opening.</summary>
        public bool Cancel { get; set; }
    }

    public delegate void ShowingEditorEventHandler(object sender, ShowingEditorEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, CellValue cell)
        {
            RowHandle = rowHandle;
            Column = column;
            Cell = cell;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public CellValue Cell { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>
    /// Asks for (IsGetData) the value of a column that no row property backs; the handler sets
    /// Value, and can read the row's own fields through GetListSourceFieldValue.
    /// </summary>
    public class GridColumnDataEventArgs : EventArgs
    {
        private readonly Func<string, object> readField;

        public GridColumnDataEventArgs(GridColumn column, int listSourceRowIndex, bool isGetData, object value, Func<string, object> readField)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            IsGetData = isGetData;
            Value = value;
            this.readField = readField;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public bool IsGetData { get; }
        public object Value { get; set; }

        public object GetListSourceFieldValue(string fieldName)
        {
            return readField(fieldName);
        }
    }

    public delegate void GridColumnDataEventHandler(object sender, GridColumnDataEventArgs e);
}
