/*
 * Supplies WPF binding and templating helpers for DevExpress grids and charts, plus plain data
 * holders that describe a grid to be built at run time. Each template selector casts the item it
 * receives to a column or conditional-format description. It turns one of that item's enum values
 * into a resource key and looks the key up from the container, so the XAML resources must carry
 * matching names. DynamicGridBand nests bands and columns into a header tree, and
 * ColumnBindingHelper lets XAML set a column's binding path as a plain string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using DevExpress.Data;
using DevExpress.Xpf.Charts;
using System.Windows;
using System.Globalization;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Grid;
using System.Windows.Controls;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.APT.UI.Core;
using System.Collections;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Maps a chart's 2D bar kind to a tickmark length by the kind's Name: "Glass Cylinder" gives
    /// 18, "Quasi-3D Bar" gives 9, and any other name gives 5.
    /// </summary>
    public class Bar2DKindToTickmarksLengthConverter : IValueConverter
    {
        public object Convert(object value,
                             Type targetType,
                            object parameter,
                             System.Globalization.CultureInfo culture)
        {
            // A null value, or any value that is not a Bar2DKind, falls through to the same 5 as
            // an unknown name.
            if (value is Bar2DKind bar2DKindValue)
            {
                switch (bar2DKindValue.Name)
                {
                    case "Glass Cylinder":
                        return 18;
                    case "Quasi-3D Bar":
                        return 9;
                    default:
                        return 5;
                }
            }

            return 5;
        }

        /// <summary>
        /// One-way only: it returns null, so a two-way binding gets nothing usable back.
        /// </summary>
        public object ConvertBack(object value,
                                Type targetType,
                                object parameter,
                                System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    public class ColumnBindingHelper
    {
        /// <summary>
        /// The change callback rebuilds the column's Binding each time the path string changes; the
        /// default is null, so a column whose path is never set keeps whatever binding it already
        /// has.
        /// </summary>
        public static readonly DependencyProperty BindingPathProperty =
                                DependencyProperty.RegisterAttached("BindingPath",
                                typeof(string), typeof(ColumnBindingHelper), new UIPropertyMetadata(null, OnBindingPathChanged));

        public static string GetBindingPath(DependencyObject target)
        {
            return (string)target.GetValue(BindingPathProperty);
        }

        public static void SetBindingPath(DependencyObject target, string value)
        {
            target.SetValue(BindingPathProperty, value);
        }

        static void OnBindingPathChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            OnBindingPathChanged(o, (string)e.OldValue, (string)e.NewValue);
        }

        static void OnBindingPathChanged(DependencyObject o, string oldValue, string newValue)
        {
            GridColumn column = o as GridColumn;
            // A new two-way Binding replaces any earlier one, so cell edits are pushed back to the
            // bound path; the old path value is not used.
            column.Binding = new Binding(newValue) { Mode = BindingMode.TwoWay };
        }
    }

    public class ColumnHeaderHelper
    {
        /// <summary>
        /// Stores a header string with an empty-string default; the change callback does no work,
        /// so the value is only kept for callers of GetHeader.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.RegisterAttached(
            "Header",
            typeof(string),
            typeof(ColumnHeaderHelper),
            new PropertyMetadata(string.Empty, (d, e) =>
            {
            }));
        public static string GetHeader(DependencyObject obj)
        {
            return (string)obj.GetValue(HeaderProperty);
        }

        public static void SetHeader(DependencyObject obj, string value)
        {
            obj.SetValue(HeaderProperty, value);
        }
    }


    /// <summary>
    /// Builds the resource key from the column's Settings enum name followed by
    /// "BindingColumnTemplate" when BindToField is true, else "ColumnTemplate"; for a Settings
    /// value that prints as X with BindToField true, the key is "XBindingColumnTemplate".
    /// </summary>
    public class ColumnTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var column = (DynamicGridColumn)item;

            var templateName = "ColumnTemplate";

            if (column.BindToField)
            {
                templateName = "BindingColumnTemplate";
            }


            // FindResource searches upward from the container and throws when no resource has the
            // key, so each Settings value in use needs a template for each BindToField value it is
            // combined with.
            if (container is FrameworkContentElement)
            {
                return (DataTemplate)((FrameworkContentElement)container).FindResource(column.Settings.ToString() + templateName);
            }

            // Any container that is not a FrameworkContentElement is taken to be a Control, and
            // the cast throws for other types.
            return (DataTemplate)((Control)container).FindResource(column.Settings.ToString() + templateName);
        }
    }

    public class MatrixColumnTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var column = (DynamicGridColumn)item;

            // Uses the same pattern as ColumnTemplateSelector without the BindToField split: the
            // key is the Settings name followed by "MatrixColumnTemplate".
            var templateName = "MatrixColumnTemplate";
            var selectedTemplate = column.Settings.ToString();

            if (container is FrameworkContentElement)
            {
                return (DataTemplate)((FrameworkContentElement)container).FindResource(selectedTemplate + templateName);
            }

            return (DataTemplate)((Control)container).FindResource(selectedTemplate + templateName);
        }
    }

    public class FormatConditionTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The key is the format's FormatType name followed by "ConditionalFormatTemplate", so
            // each FormatType in use needs a resource of that name.
            var FormatCondition = (DynamicGridConditionalFormat)item;

            if (container is FrameworkContentElement)
            {
                return (DataTemplate)((FrameworkContentElement)container).FindResource(FormatCondition.FormatType.ToString() + "ConditionalFormatTemplate");
            }

            return (DataTemplate)((Control)container).FindResource(FormatCondition.FormatType.ToString() + "ConditionalFormatTemplate");
        }
    }

    public class BandTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Both branches look up the same fixed key; only the element the resource search
            // starts from differs.
            if (container is GridControlBand)
                return (DataTemplate)((FrameworkContentElement)container).FindResource("MultiColumnBandTemplate");

            return (DataTemplate)((Control)container).FindResource("MultiColumnBandTemplate");
        }
    }

    public class DynamicGridSummary
    {
        public SummaryItemType Type { get; set; }
        public string FieldName { get; set; }
    }

    public class DynamicGridBand
    {
        public string Header { get; set; }
        public HorizontalAlignment HeaderAlignment { get; set; }
        /// <summary>
        /// The child band and column collections start empty rather than null, so a band tree can
        /// be walked recursively without null checks unless a caller assigns null.
        /// </summary>
        public ObservableCollection<DynamicGridBand> ChildBands { get; set; }
            = new ObservableCollection<DynamicGridBand>();
        public ObservableCollection<DynamicGridColumn> ChildColumns { get; set; }
        = new ObservableCollection<DynamicGridColumn>();
    }

    /// <summary>
    /// Describes one column for the template selectors: Settings chooses the template family and
    /// BindToField chooses the binding variant.
    /// </summary>
    public class DynamicGridColumn
    {
        public string Header { get; set; }
        public bool BindToField { get; set; }
        public string FieldName { get; set; }
        /// <summary>
        /// Defaults are editable, visible and filterable, with one-decimal numeric display ("N1"
        /// turns 1234.56 into 1,234.6 under an English culture) and a width range of 100 to 700.
        /// </summary>
        public bool CanEdit { get; set; } = true;
        public bool IsVisible { get; set; } = true;
        public DynamicGridColumnTypeEnum Settings { get; set; }
        public string DisplayFormat { get; set; } = "N1";
        public HorizontalAlignment HeaderAlignment { get; set; }
        public GridColumnWidth Width { get; set; }
        public Style Style { get; set; }
        public bool IsInfoIcon { get; set; }
        public bool AllowColumnFiltering { get; set; } = true;
        public bool AllowDashes { get; set; }
        public Style CellStyle { get; set; }
        public DataTemplate CellTemplate { get; set; }
        public bool FixedWidth { get; set; }
        public int MinWidth { get; set; } = 100;
        public int MaxWidth { get; set; } = 700;
        public DevExpress.Xpf.Editors.Settings.EditSettingsHorizontalAlignment HorizontalContentAlignment { get; set; }
    }

    public class DynamicGridComboColumn : DynamicGridColumn
    {
        /// <summary>
        /// Holds the choices for a combo column; the list is untyped, so any IList can be used.
        /// </summary>
        public IList Source { get; set; }
    }

    public class DynamicGridConditionalFormat
    {
        /// <summary>
        /// FormatType picks the template through FormatConditionTemplateSelector; the remaining
        /// fields are plain strings held for that template.
        /// </summary>
        public ConditionalFormatTypeEnum FormatType { get; set; }
        public string FieldName { get; set; }
        public string Expression { get; set; }
        public string Rule { get; set; }
        public string Threshold { get; set; }
        public string PredefinedFormatName { get; set; }
    }

}
