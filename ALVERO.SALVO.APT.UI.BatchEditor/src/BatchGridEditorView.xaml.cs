using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// The grid of a batch's rows (BatchGridEditorViewModel): a column for each column pattern the
    /// column chooser hands over, bound to the row by the pattern's path.
    /// </summary>
    public partial class BatchGridEditorView : UserControl
    {
        public BatchGridEditorView()
        {
            InitializeComponent();
            DataContextChanged += View_DataContextChanged;
        }

        private void View_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is INotifyPropertyChanged oldEditor)
            {
                oldEditor.PropertyChanged -= Editor_PropertyChanged;
            }
            if (e.NewValue is INotifyPropertyChanged newEditor)
            {
                newEditor.PropertyChanged += Editor_PropertyChanged;
            }
            BuildColumns();
        }

        private void Editor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ColumnsToPresentToUser")
            {
                BuildColumns();
            }
        }

        /// <summary>
        /// Replaces the pattern columns (the selection box stays first). A pattern without a path
        /// (a separator) gets no column; a fixed non-editable pattern is read-only; a cell is
        /// disabled in a row where one of the pattern's enabling paths is false or one of its
        /// read-only paths is true.
        /// </summary>
        private void BuildColumns()
        {
            while (batchGrid.Columns.Count > 1)
            {
                batchGrid.Columns.RemoveAt(1);
            }
            if (!(DataContext is BatchGridEditorViewModel editor) || editor.ColumnsToPresentToUser == null)
            {
                return;
            }
            foreach (ColumnLayoutPattern pattern in editor.ColumnsToPresentToUser.Where(p => !string.IsNullOrEmpty(p.ColumnBindingPath)))
            {
                DataGridColumn column;
                var binding = new Binding(pattern.ColumnBindingPath);
                if (pattern is EnumComboBoxColumnLayoutPattern enumPattern)
                {
                    column = new DataGridComboBoxColumn { ItemsSource = Enum.GetValues(enumPattern.EnumType), SelectedItemBinding = binding };
                }
                else if (pattern.ColumnDataType == ColumnDataType.Bool)
                {
                    column = new DataGridCheckBoxColumn { Binding = binding };
                }
                else
                {
                    column = new DataGridTextColumn { Binding = binding };
                }
                column.Header = Header(pattern);
                column.IsReadOnly = !pattern.PropertyIsEditable;
                column.CellStyle = CellStyle(pattern);
                batchGrid.Columns.Add(column);
            }
        }

        /// <summary>
        /// The group headers over the column and its name, one a line.
        /// </summary>
        private static string Header(ColumnLayoutPattern pattern)
        {
            GroupHeaderLayoutPattern group = pattern.GroupHeaderPattern;
            string[] lines = { group?.Level1DisplayName, group?.Level2DisplayName, group?.Level3DisplayName, pattern.ColumnName };
            return string.Join(Environment.NewLine, lines.Where(l => !string.IsNullOrEmpty(l)));
        }

        private static Style CellStyle(ColumnLayoutPattern pattern)
        {
            var style = new Style(typeof(DataGridCell));
            foreach (string path in pattern.IsEnabledBindingPaths.Where(p => !string.IsNullOrEmpty(p)))
            {
                var trigger = new DataTrigger { Binding = new Binding(path), Value = false };
                trigger.Setters.Add(new Setter(IsEnabledProperty, false));
                style.Triggers.Add(trigger);
            }
            foreach (string path in pattern.IsReadOnlyBindingPaths.Where(p => !string.IsNullOrEmpty(p)))
            {
                var trigger = new DataTrigger { Binding = new Binding(path), Value = true };
                trigger.Setters.Add(new Setter(IsEnabledProperty, false));
                style.Triggers.Add(trigger);
            }
            return style;
        }
    }
}
