// Plain stand-in for DevExpress.Xpf.Charts (DevExpress's WPF control suite), written for this
// project: a chart that holds its diagram, series and the data members they are bound to, says when
// its series change, and exports what WPF renders of it as a PNG image.
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace DevExpress.Xpf.Charts
{
    [ContentProperty(nameof(Diagram))]
    public class ChartControl : Control
    {
        public static readonly DependencyProperty DiagramProperty =
            DependencyProperty.Register(nameof(Diagram), typeof(Diagram), typeof(ChartControl),
                new PropertyMetadata(null, (d, e) => ((ChartControl)d).OnDiagramChanged((Diagram)e.OldValue, (Diagram)e.NewValue)));

        /// <summary>Raised whenever the series that the diagram holds change.</summary>
        public static readonly RoutedEvent BoundDataChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(BoundDataChanged), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ChartControl));

        public static readonly DependencyProperty DataSourceProperty =
            DependencyProperty.Register(nameof(DataSource), typeof(object), typeof(ChartControl), new PropertyMetadata(null));

        public Diagram Diagram
        {
            get { return (Diagram)GetValue(DiagramProperty); }
            set { SetValue(DiagramProperty, value); }
        }

        /// <summary>The rows the diagram's series template draws, one series for each value of its SeriesDataMember.</summary>
        public object DataSource
        {
            get { return GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public event RoutedEventHandler BoundDataChanged
        {
            add { AddHandler(BoundDataChangedEvent, value); }
            remove { RemoveHandler(BoundDataChangedEvent, value); }
        }

        /// <summary>Writes the chart, as WPF renders it at its current size, to the stream as PNG.</summary>
        public void ExportToImage(Stream stream)
        {
            int width = (int)System.Math.Max(1, ActualWidth);
            int height = (int)System.Math.Max(1, ActualHeight);
            var bitmap = new RenderTargetBitmap(width, height, 96.0, 96.0, PixelFormats.Pbgra32);
            bitmap.Render(this);
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            encoder.Save(stream);
        }

        private void OnDiagramChanged(Diagram oldDiagram, Diagram newDiagram)
        {
            if (oldDiagram != null)
            {
                oldDiagram.Series.CollectionChanged -= Series_CollectionChanged;
                RemoveLogicalChild(oldDiagram);
            }
            if (newDiagram != null)
            {
                AddLogicalChild(newDiagram);
                newDiagram.Series.CollectionChanged += Series_CollectionChanged;
            }
            RaiseEvent(new RoutedEventArgs(BoundDataChangedEvent, this));
        }

        private void Series_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            RaiseEvent(new RoutedEventArgs(BoundDataChangedEvent, this));
        }
    }

    [ContentProperty(nameof(Series))]
    public class Diagram : Control
    {
        public Diagram()
        {
            Series = new OwnedCollection<Series>(s => AddLogicalChild(s), s => RemoveLogicalChild(s));
        }

        public static readonly DependencyProperty SeriesDataMemberProperty =
            DependencyProperty.Register(nameof(SeriesDataMember), typeof(string), typeof(Diagram), new PropertyMetadata(null));

        public static readonly DependencyProperty SeriesTemplateProperty =
            DependencyProperty.Register(nameof(SeriesTemplate), typeof(Series), typeof(Diagram), new PropertyMetadata(null));

        public ObservableCollection<Series> Series { get; }

        /// <summary>The row property whose values each get a series made from SeriesTemplate.</summary>
        public string SeriesDataMember
        {
            get { return (string)GetValue(SeriesDataMemberProperty); }
            set { SetValue(SeriesDataMemberProperty, value); }
        }

        public Series SeriesTemplate
        {
            get { return (Series)GetValue(SeriesTemplateProperty); }
            set { SetValue(SeriesTemplateProperty, value); }
        }
    }

    public class XYDiagram2D : Diagram
    {
    }

    public class Series : Control
    {
        public static readonly DependencyProperty DataSourceProperty =
            DependencyProperty.Register(nameof(DataSource), typeof(object), typeof(Series), new PropertyMetadata(null));

        public static readonly DependencyProperty ArgumentDataMemberProperty =
            DependencyProperty.Register(nameof(ArgumentDataMember), typeof(string), typeof(Series), new PropertyMetadata(null));

        public static readonly DependencyProperty ValueDataMemberProperty =
            DependencyProperty.Register(nameof(ValueDataMember), typeof(string), typeof(Series), new PropertyMetadata(null));

        /// <summary>The series' own rows, when the chart's DataSource does not give them.</summary>
        public object DataSource
        {
            get { return GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        /// <summary>The row properties a point takes its argument and its value from.</summary>
        public string ArgumentDataMember
        {
            get { return (string)GetValue(ArgumentDataMemberProperty); }
            set { SetValue(ArgumentDataMemberProperty, value); }
        }

        public string ValueDataMember
        {
            get { return (string)GetValue(ValueDataMemberProperty); }
            set { SetValue(ValueDataMemberProperty, value); }
        }
    }

    public class BarSeries2D : Series
    {
        public static readonly DependencyProperty BrushProperty =
            DependencyProperty.Register(nameof(Brush), typeof(SolidColorBrush), typeof(BarSeries2D), new PropertyMetadata(null));

        public SolidColorBrush Brush
        {
            get { return (SolidColorBrush)GetValue(BrushProperty); }
            set { SetValue(BrushProperty, value); }
        }
    }

    public class BarSideBySideSeries2D : BarSeries2D
    {
    }

    public class BarStackedSeries2D : BarSeries2D
    {
    }

    public class BarFullStackedSeries2D : BarStackedSeries2D
    {
    }

    public class BarSideBySideStackedSeries2D : BarStackedSeries2D
    {
        /// <summary>Bars with the same group value stack on one another.</summary>
        public static readonly DependencyProperty StackedGroupProperty =
            DependencyProperty.Register(nameof(StackedGroup), typeof(object), typeof(BarSideBySideStackedSeries2D), new PropertyMetadata(null));

        public object StackedGroup
        {
            get { return GetValue(StackedGroupProperty); }
            set { SetValue(StackedGroupProperty, value); }
        }
    }

    /// <summary>A way of drawing bars, known by its name (e.g. "Glass Cylinder").</summary>
    public class Bar2DKind
    {
        public Bar2DKind(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
