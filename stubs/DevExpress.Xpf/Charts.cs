// Plain stand-in for DevExpress.Xpf.Charts (DevExpress's WPF control suite), written for this
// project: a chart that holds its diagram and series, says when its series change, and exports
// what WPF renders of it as a PNG image.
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

        public Diagram Diagram
        {
            get { return (Diagram)GetValue(DiagramProperty); }
            set { SetValue(DiagramProperty, value); }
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

        public ObservableCollection<Series> Series { get; }
    }

    public class XYDiagram2D : Diagram
    {
    }

    public class Series : Control
    {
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
