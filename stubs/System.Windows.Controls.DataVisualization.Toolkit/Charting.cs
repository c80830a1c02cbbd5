// Plain stand-in for the WPF Toolkit's charting (System.Windows.Controls.DataVisualization.Charting),
// written for this project: a chart that holds its series and axes and tells each series its host;
// series, series definitions, axes, data points and legend items that hold the bindings and styles
// they are given. Nothing is drawn.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Data;
using System.Windows.Markup;

namespace System.Windows.Controls.DataVisualization.Charting
{
    public enum AxisOrientation
    {
        None,
        X,
        Y
    }

    public enum AxisLocation
    {
        Auto,
        Left,
        Top,
        Right,
        Bottom,
        AtZeroY
    }

    public interface IAxis
    {
        AxisOrientation Orientation { get; set; }
    }

    public interface ISeriesHost
    {
        ObservableCollection<IAxis> Axes { get; }
    }

    public interface ISeries
    {
        ISeriesHost SeriesHost { get; set; }
    }

    /// <summary>Holds series and axes; a series added to Series gets this chart as its host.</summary>
    [ContentProperty(nameof(Series))]
    public class Chart : Control, ISeriesHost
    {
        public Chart()
        {
            Axes = new ObservableCollection<IAxis>();
            ActualAxes = new ReadOnlyObservableCollection<IAxis>(Axes);
            var series = new ObservableCollection<ISeries>();
            series.CollectionChanged += Series_CollectionChanged;
            Series = series;
        }

        public Collection<ISeries> Series { get; }

        public ObservableCollection<IAxis> Axes { get; }

        /// <summary>The axes in use: here, those in Axes.</summary>
        public ReadOnlyObservableCollection<IAxis> ActualAxes { get; }

        private void Series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (ISeries series in e.OldItems)
                    series.SeriesHost = null;
            if (e.NewItems != null)
                foreach (ISeries series in e.NewItems)
                    series.SeriesHost = this;
        }
    }

    public class Series : Control, ISeries
    {
        public ISeriesHost SeriesHost { get; set; }
    }

    /// <summary>A series of data points read through the value bindings, with the axes of its host.</summary>
    public class DataPointSingleSeriesWithAxes : Series
    {
        public static readonly DependencyProperty DataPointStyleProperty =
            DependencyProperty.Register(nameof(DataPointStyle), typeof(Style), typeof(DataPointSingleSeriesWithAxes), new PropertyMetadata(null));

        public static readonly DependencyProperty LegendItemStyleProperty =
            DependencyProperty.Register(nameof(LegendItemStyle), typeof(Style), typeof(DataPointSingleSeriesWithAxes), new PropertyMetadata(null));

        public Binding IndependentValueBinding { get; set; }

        public Binding DependentValueBinding { get; set; }

        public Style DataPointStyle
        {
            get { return (Style)GetValue(DataPointStyleProperty); }
            set { SetValue(DataPointStyleProperty, value); }
        }

        public Style LegendItemStyle
        {
            get { return (Style)GetValue(LegendItemStyleProperty); }
            set { SetValue(LegendItemStyleProperty, value); }
        }
    }

    /// <summary>Columns stacked from the series definitions it holds.</summary>
    public class StackedColumnSeries : Series
    {
        public Collection<SeriesDefinition> SeriesDefinitions { get; } = new Collection<SeriesDefinition>();
    }

    /// <summary>One stacked layer: its items, title, value bindings and styles.</summary>
    public class SeriesDefinition : FrameworkElement
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable), typeof(SeriesDefinition), new PropertyMetadata(null));

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register(nameof(Title), typeof(object), typeof(SeriesDefinition), new PropertyMetadata(null));

        public static readonly DependencyProperty DataPointStyleProperty =
            DependencyProperty.Register(nameof(DataPointStyle), typeof(Style), typeof(SeriesDefinition), new PropertyMetadata(null));

        public static readonly DependencyProperty DataShapeStyleProperty =
            DependencyProperty.Register(nameof(DataShapeStyle), typeof(Style), typeof(SeriesDefinition), new PropertyMetadata(null));

        public static readonly DependencyProperty LegendItemStyleProperty =
            DependencyProperty.Register(nameof(LegendItemStyle), typeof(Style), typeof(SeriesDefinition), new PropertyMetadata(null));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public object Title
        {
            get { return GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public Binding IndependentValueBinding { get; set; }

        public Binding DependentValueBinding { get; set; }

        public Style DataPointStyle
        {
            get { return (Style)GetValue(DataPointStyleProperty); }
            set { SetValue(DataPointStyleProperty, value); }
        }

        public Style DataShapeStyle
        {
            get { return (Style)GetValue(DataShapeStyleProperty); }
            set { SetValue(DataShapeStyleProperty, value); }
        }

        public Style LegendItemStyle
        {
            get { return (Style)GetValue(LegendItemStyleProperty); }
            set { SetValue(LegendItemStyleProperty, value); }
        }
    }

    public class DisplayAxis : Control, IAxis
    {
        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register(nameof(Orientation), typeof(AxisOrientation), typeof(DisplayAxis), new PropertyMetadata(AxisOrientation.None));

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register(nameof(Title), typeof(object), typeof(DisplayAxis), new PropertyMetadata(null));

        public static readonly DependencyProperty ShowGridLinesProperty =
            DependencyProperty.Register(nameof(ShowGridLines), typeof(bool), typeof(DisplayAxis), new PropertyMetadata(false));

        public static readonly DependencyProperty AxisLabelStyleProperty =
            DependencyProperty.Register(nameof(AxisLabelStyle), typeof(Style), typeof(DisplayAxis), new PropertyMetadata(null));

        public static readonly DependencyProperty LocationProperty =
            DependencyProperty.Register(nameof(Location), typeof(AxisLocation), typeof(DisplayAxis), new PropertyMetadata(AxisLocation.Auto));

        public AxisOrientation Orientation
        {
            get { return (AxisOrientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        public object Title
        {
            get { return GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public bool ShowGridLines
        {
            get { return (bool)GetValue(ShowGridLinesProperty); }
            set { SetValue(ShowGridLinesProperty, value); }
        }

        public Style AxisLabelStyle
        {
            get { return (Style)GetValue(AxisLabelStyleProperty); }
            set { SetValue(AxisLabelStyleProperty, value); }
        }

        public AxisLocation Location
        {
            get { return (AxisLocation)GetValue(LocationProperty); }
            set { SetValue(LocationProperty, value); }
        }
    }

    /// <summary>An axis over numbers; a null bound is chosen from the data.</summary>
    public class NumericAxis : DisplayAxis
    {
        /// <summary>
        /// Minimum and Maximum are only stored, so a null bound stays null here. The toolkit fills
        /// in a missing bound from the series data when it lays out the chart.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register(nameof(Minimum), typeof(double?), typeof(NumericAxis), new PropertyMetadata(null));

        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register(nameof(Maximum), typeof(double?), typeof(NumericAxis), new PropertyMetadata(null));

        public double? Minimum
        {
            get { return (double?)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public double? Maximum
        {
            get { return (double?)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }
    }

    /// <summary>A numeric axis with evenly spaced marks; a null interval is chosen from the range.</summary>
    public class LinearAxis : NumericAxis
    {
        /// <summary>
        /// Interval is only stored, so a null interval stays null here. The toolkit picks a missing
        /// interval from the axis range.
        /// </summary>
        public static readonly DependencyProperty IntervalProperty =
            DependencyProperty.Register(nameof(Interval), typeof(double?), typeof(LinearAxis), new PropertyMetadata(null));

        public double? Interval
        {
            get { return (double?)GetValue(IntervalProperty); }
            set { SetValue(IntervalProperty, value); }
        }
    }

    public class CategoryAxis : DisplayAxis
    {
    }

    public class AxisLabel : Control
    {
        /// <summary>The format the label's value is shown with, e.g. "{0:0.##}".</summary>
        public static readonly DependencyProperty StringFormatProperty =
            DependencyProperty.Register(nameof(StringFormat), typeof(string), typeof(AxisLabel), new PropertyMetadata(null));

        public string StringFormat
        {
            get { return (string)GetValue(StringFormatProperty); }
            set { SetValue(StringFormatProperty, value); }
        }
    }

    public class DataPoint : Control
    {
    }

    public class ColumnDataPoint : DataPoint
    {
    }

    public class LegendItem : ContentControl
    {
    }
}
