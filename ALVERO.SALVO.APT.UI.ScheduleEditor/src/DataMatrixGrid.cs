using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    /// <summary>
    /// Shows a DataMatrix in a DataGrid: one column per MatrixColumn, headed by its Name, in its
    /// Width, showing the row's cell at RowID through DisplayMemberPath and coloured through
    /// BackgroundPath and ForegroundPath. Column n shows cell n of the row, as the result view's
    /// cell selection reads it.
    /// </summary>
    public static class DataMatrixGrid
    {
        public static readonly DependencyProperty MatrixProperty = DependencyProperty.RegisterAttached("Matrix", typeof(DataMatrix), typeof(DataMatrixGrid), new PropertyMetadata(null, OnMatrixChanged));

        public static DataMatrix GetMatrix(DependencyObject element)
        {
            return (DataMatrix)element.GetValue(MatrixProperty);
        }

        public static void SetMatrix(DependencyObject element, DataMatrix value)
        {
            element.SetValue(MatrixProperty, value);
        }

        private static void OnMatrixChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataGrid grid = (DataGrid)d;
            DataMatrix matrix = e.NewValue as DataMatrix;
            grid.AutoGenerateColumns = false;
            grid.ItemsSource = null;
            grid.Columns.Clear();
            if (matrix == null)
            {
                return;
            }

            foreach (MatrixColumn column in matrix.Columns)
            {
                string cell = "[" + column.RowID + "]";
                Style cellStyle = new Style(typeof(TextBlock));
                if (column.BackgroundPath != string.Empty)
                {
                    cellStyle.Setters.Add(new Setter(TextBlock.BackgroundProperty, new Binding(cell + column.BackgroundPath)));
                }
                if (column.ForegroundPath != string.Empty)
                {
                    cellStyle.Setters.Add(new Setter(TextBlock.ForegroundProperty, new Binding(cell + column.ForegroundPath)));
                }
                grid.Columns.Add(new DataGridTextColumn
                {
                    Header = column.Name,
                    Width = column.Width,
                    Binding = new Binding(cell + column.DisplayMemberPath) { Mode = BindingMode.OneWay, StringFormat = column.StringFormat },
                    ElementStyle = cellStyle,
                });
            }
            grid.ItemsSource = matrix;
        }
    }
}
