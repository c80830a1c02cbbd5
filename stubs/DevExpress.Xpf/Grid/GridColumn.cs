// Stand-in for DevExpress.Xpf.Grid (DevExpress's WPF control suite), written for this project: grid
// columns, bands and summaries, which hold the settings the views give them; a change to a column or a
// band's columns has the grid remake the DataGrid columns it shows them with.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using DevExpress.Utils;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid
{
    public enum FixedStyle
    {
        None,
        Left,
        Right
    }

    public enum AutoGenerateColumnsMode
    {
        None,
        AddNew
    }

    /// <summary>A column width in device-independent pixels.</summary>
    public struct GridColumnWidth
    {
        /// <summary>
        /// In this stub the width holds only a pixel number; DevExpress's GridColumnWidth also
        /// takes star and Auto widths.
        /// </summary>
        public GridColumnWidth(double value)
        {
            Value = value;
        }

        public double Value { get; }

        public static implicit operator GridColumnWidth(double value)
        {
            return new GridColumnWidth(value);
        }

        public override string ToString()
        {
            return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public class GridColumn : FrameworkContentElement
    {
        public static readonly DependencyProperty FieldNameProperty = Register(nameof(FieldName), typeof(string), null);
        public static readonly DependencyProperty HeaderProperty = Register(nameof(Header), typeof(object), null);
        public static readonly DependencyProperty ReadOnlyProperty = Register(nameof(ReadOnly), typeof(bool), false);
        public static readonly DependencyProperty AllowBestFitProperty = Register(nameof(AllowBestFit), typeof(DefaultBoolean), DefaultBoolean.Default);
        public static readonly DependencyProperty FixedProperty = Register(nameof(Fixed), typeof(FixedStyle), FixedStyle.None);
        public static readonly DependencyProperty VisibleProperty = Register(nameof(Visible), typeof(bool), true);
        public static readonly DependencyProperty ShowInColumnChooserProperty = Register(nameof(ShowInColumnChooser), typeof(bool), true);
        public static readonly DependencyProperty WidthProperty = Register(nameof(Width), typeof(GridColumnWidth), new GridColumnWidth(double.NaN));
        public static readonly DependencyProperty CellTemplateProperty = Register(nameof(CellTemplate), typeof(DataTemplate), null);
        public static readonly DependencyProperty VisibleIndexProperty = Register(nameof(VisibleIndex), typeof(int), -1);
        public static readonly DependencyProperty EditSettingsProperty = Register(nameof(EditSettings), typeof(BaseEditSettings), null);

        private BaseEditSettings defaultEditSettings;

        private static DependencyProperty Register(string name, System.Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(GridColumn),
                new PropertyMetadata(defaultValue, (d, e) => ((GridColumn)d).Grid?.ScheduleColumns()));
        }

        /// <summary>The grid that shows the column, itself or through its band.</summary>
        internal GridControl Grid
        {
            get { return Parent as GridControl ?? (Parent as GridControlBand)?.Parent as GridControl; }
        }

        /// <summary>The name of the row property whose value the column shows.</summary>
        public string FieldName
        {
            get { return (string)GetValue(FieldNameProperty); }
            set { SetValue(FieldNameProperty, value); }
        }

        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public bool ReadOnly
        {
            get { return (bool)GetValue(ReadOnlyProperty); }
            set { SetValue(ReadOnlyProperty, value); }
        }

        public DefaultBoolean AllowBestFit
        {
            get { return (DefaultBoolean)GetValue(AllowBestFitProperty); }
            set { SetValue(AllowBestFitProperty, value); }
        }

        public FixedStyle Fixed
        {
            get { return (FixedStyle)GetValue(FixedProperty); }
            set { SetValue(FixedProperty, value); }
        }

        public bool Visible
        {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }

        public bool ShowInColumnChooser
        {
            get { return (bool)GetValue(ShowInColumnChooserProperty); }
            set { SetValue(ShowInColumnChooserProperty, value); }
        }

        public GridColumnWidth Width
        {
            get { return (GridColumnWidth)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }

        public DataTemplate CellTemplate
        {
            get { return (DataTemplate)GetValue(CellTemplateProperty); }
            set { SetValue(CellTemplateProperty, value); }
        }

        /// <summary>The place asked for among the shown columns; -1 keeps the column's place in its list.</summary>
        public int VisibleIndex
        {
            get { return (int)GetValue(VisibleIndexProperty); }
            set { SetValue(VisibleIndexProperty, value); }
        }

        public BaseEditSettings EditSettings
        {
            get { return (BaseEditSettings)GetValue(EditSettingsProperty); }
            set { SetValue(EditSettingsProperty, value); }
        }

        /// <summary>The binding that reads the cell value, used in place of FieldName when set.</summary>
        public BindingBase Binding { get; set; }

        /// <summary>EditSettings, or else the column's own text settings.</summary>
        public BaseEditSettings ActualEditSettings
        {
            get { return EditSettings ?? (defaultEditSettings ??= new TextEditSettings()); }
        }

        /// <summary>
        /// The column's place among the shown columns of the grid or band that holds it, ordered by
        /// VisibleIndex (a column without one keeps its list place); -1 for a hidden column.
        /// </summary>
        public int ActualVisibleIndex
        {
            get
            {
                if (!Visible)
                    return -1;
                IList<GridColumn> siblings = (Parent as GridControl)?.Columns ?? (IList<GridColumn>)(Parent as GridControlBand)?.Columns;
                if (siblings == null)
                    return VisibleIndex;
                return siblings.Select((column, position) => new { column, position })
                    .Where(x => x.column.Visible)
                    .OrderBy(x => x.column.VisibleIndex >= 0 ? x.column.VisibleIndex : x.position)
                    .Select(x => x.column)
                    .ToList()
                    .IndexOf(this);
            }
        }
    }

    public class GridControlBand : FrameworkContentElement
    {
        public static readonly DependencyProperty VisibleIndexProperty =
            DependencyProperty.Register(nameof(VisibleIndex), typeof(int), typeof(GridControlBand), new PropertyMetadata(-1));

        public GridControlBand()
        {
            Columns = new OwnedCollection<GridColumn>(c => AddLogicalChild(c), c => RemoveLogicalChild(c));
            Columns.CollectionChanged += (s, e) => (Parent as GridControl)?.ScheduleColumns();
        }

        public ObservableCollection<GridColumn> Columns { get; }

        public int VisibleIndex
        {
            get { return (int)GetValue(VisibleIndexProperty); }
            set { SetValue(VisibleIndexProperty, value); }
        }
    }

    public class GridSummaryItem : DependencyObject
    {
        public static readonly DependencyProperty VisibleProperty =
            DependencyProperty.Register(nameof(Visible), typeof(bool), typeof(GridSummaryItem), new PropertyMetadata(true));

        public bool Visible
        {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }
    }
}
