/*
 * Extends the charting toolkit's Chart so that its series come from a bound collection of
 * IChartSeriesSettings items, with one chart series built per item from a data template. Axis
 * titles, ranges, intervals, grid lines and linear-axis visibility are held in dependency
 * properties. They are pushed to axes already in ActualAxes when a property changes, and to axes
 * added later through Axes_CollectionChanged. OnSeriesSourceChanged attaches to the source's
 * change notifications and rebuilds every series. sourceCollectionChanged_CollectionChanged then
 * adds, removes or rebuilds series as the source changes. Items flagged as group members are
 * merged as SeriesDefinitions into one StackedColumnSeries per group name, tracked in seriesGrps,
 * and colour styles are rebuilt whenever an item reports a colour change.
 */
using LANTENO.Utils.ChartBase;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Data;
using System.Windows.Media;

namespace LANTENO.Utils.UI.WPF.Controls
{
    /// <summary>
    /// This is a derived version of the base WPF Chart control that adds the ability to have dynamically created DataPoint series (i.e. adding, removing or editing).
    /// </summary>
    public class MultiChart : Chart, INotifyCollectionChanged
    {
        /// <summary>
        /// Label style given to linear axes that have no AxisLabelStyle of their own. The format
        /// shows up to seven decimal places and drops trailing zeros, so 2.50000 shows as "2.5" and
        /// 0.123456789 as "0.1234568".
        /// </summary>
        private Style newStyle;

        /// <summary>
        /// Maps a group name to the StackedColumnSeries that holds that group's members. It is
        /// created on the first group member and cleared whenever all series are rebuilt, so it
        /// only ever lists groups present in Series.
        /// </summary>
        private Dictionary<string, ISeries> seriesGrps;

        /// <summary>
        /// Sets up the control's own collection-change routing and the shared axis label style;
        /// series and axes are not touched until SeriesSource is set.
        /// </summary>
        public MultiChart()
        {
            // Routes this control's own CollectionChanged event into the same handler used for the
            // bound source, so raising it here has the same effect as a change in SeriesSource.
            this.CollectionChanged += new NotifyCollectionChangedEventHandler(sourceCollectionChanged_CollectionChanged);

            // Built once and shared by reference across every linear axis that receives it in
            // Axes_CollectionChanged.
            newStyle = new Style(typeof(AxisLabel));
            newStyle.Setters.Add(new Setter(AxisLabel.StringFormatProperty, "{0:0.#######}"));

        }

        #region Axis Bindings
        /// <summary>
        /// Gets or sets the YAxisTitle property. This dependency property
        /// indicates the title of the YAxis.
        /// </summary>
        public string YAxisTitle
        {
            get { return (string)GetValue(YAxisTitleProperty); }
            set { SetValue(YAxisTitleProperty, value); }
        }

        /// <summary>
        /// YAxisTitleProperty identifies the YAxisTitle dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisTitleProperty =
            DependencyProperty.Register(
            "YAxisTitle",
            typeof(string),
            typeof(MultiChart),
            new PropertyMetadata(null, OnYAxisTitlePropertyChanged));

        /// <summary>
        /// YAxisTitleProperty property changed handler.
        /// </summary>
        /// <param name="d">MultiChart that changed its YAxisTitle.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs.</param>
        private static void OnYAxisTitlePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The type check makes the handler a no-op for any object that is not a MultiChart,
            // including derived-type checks via IsAssignableFrom.
            if (d != null && typeof(MultiChart).IsAssignableFrom(d.GetType()))
            {
                // A null title is ignored here, so clearing YAxisTitle leaves existing axes with
                // their last title; axes added afterwards still get the null value in
                // Axes_CollectionChanged.
                if (e.NewValue != null)
                {
                    // Only axes that already exist are updated; axes the chart creates later pick
                    // up YAxisTitle in Axes_CollectionChanged.
                    foreach (IAxis a in ((MultiChart)d).ActualAxes)
                    {
                        DisplayAxis da = (DisplayAxis)a;
                        if (da.Orientation == AxisOrientation.Y)
                        {
                            // Every Y-oriented axis gets the same title, so with two Y axes both
                            // show it.
                            da.Title = e.NewValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the XAxisTitle property. This dependency property
        /// indicates the title of the XAxis.
        /// </summary>
        public string XAxisTitle
        {
            get { return (string)GetValue(XAxisTitleProperty); }
            set { SetValue(XAxisTitleProperty, value); }
        }

        /// <summary>
        /// XAxisTitleProperty identifies the XAxisTitle dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisTitleProperty =
            DependencyProperty.Register(
            "XAxisTitle",
            typeof(string),
            typeof(MultiChart),
            new PropertyMetadata(null, OnXAxisTitlePropertyChanged));

        /// <summary>
        /// XAxisTitleProperty property changed handler.
        /// </summary>
        /// <param name="d">MultiChart that changed its XAxisTitle.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs.</param>
        private static void OnXAxisTitlePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Same rule as the Y title handler, applied to X-oriented axes; a null value is
            // skipped.
            if (d != null && typeof(MultiChart).IsAssignableFrom(d.GetType()))
            {
                if (e.NewValue != null)
                {
                    foreach (IAxis a in ((MultiChart)d).ActualAxes)
                    {
                        DisplayAxis da = (DisplayAxis)a;
                        if (da.Orientation == AxisOrientation.X)
                        {
                            da.Title = e.NewValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the XAxisMaxVal property. This dependency property
        /// indicates the maximum value on the X-axis.
        /// </summary>
        public double? XAxisMaxVal
        {
            get { return (double?)GetValue(XAxisMaxValProperty); }
            set { SetValue(XAxisMaxValProperty, value); }
        }

        /// <summary>
        /// XAxisMaxValProperty identifies the XAxisMaxVal dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisMaxValProperty =
            DependencyProperty.Register(
            "XAxisMaxVal",
            typeof(double?),
            typeof(MultiChart),
            new PropertyMetadata(null, OnXAxisMaxValChanged));

        /// <summary>
        /// XAxisMaxValProperty property changed handler.
        /// </summary>
        /// <param name="d">MultiChart that changed its XAxisMaxVal.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs.</param>
        private static void OnXAxisMaxValChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Changing the maximum re-applies both bounds together through RefreshAxisFromSource,
            // so the current XAxisMinVal is read here as well.
            if (d != null && typeof(MultiChart).IsAssignableFrom(d.GetType()))
            {
                MultiChart mc = (MultiChart)d;

                foreach (IAxis a in mc.ActualAxes)
                {
                    DisplayAxis da = (DisplayAxis)a;
                    // Only numeric X axes take a range; category or other axes keep their own.
                    if (da is NumericAxis && da.Orientation == AxisOrientation.X)
                    {
                        NumericAxis na = da as NumericAxis;
                        // Both bounds are passed so RefreshAxisFromSource can choose a safe
                        // assignment order against the axis's current range.
                        RefreshAxisFromSource(mc.XAxisMinVal, mc.XAxisMaxVal, na);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the YAxisMaxVal property. This dependency property
        /// indicates the maximum value on the Y-axis.
        /// </summary>
        public double? YAxisMaxVal
        {
            get { return (double?)GetValue(YAxisMaxValProperty); }
            set { SetValue(YAxisMaxValProperty, value); }
        }

        /// <summary>
        /// YAxisMaxValProperty identifies the YAxisMaxVal dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisMaxValProperty =
            DependencyProperty.Register(
            "YAxisMaxVal",
            typeof(double?),
            typeof(MultiChart),
            new PropertyMetadata(null, OnYAxisMaxValChanged));

        /// <summary>
        /// YAxisMaxValProperty property changed handler.
        /// </summary>
        /// <param name="d">MultiChart that changed its YAxisMaxVal.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs.</param>
        private static void OnYAxisMaxValChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Same as the X maximum handler, for numeric Y axes and the Y minimum and maximum
            // pair.
            if (d != null && typeof(MultiChart).IsAssignableFrom(d.GetType()))
            {
                MultiChart mc = (MultiChart)d;

                foreach (IAxis a in mc.ActualAxes)
                {
                    DisplayAxis da = (DisplayAxis)a;
                    if (da is NumericAxis && da.Orientation == AxisOrientation.Y)
                    {
                        NumericAxis na = da as NumericAxis;
                        RefreshAxisFromSource(mc.YAxisMinVal, mc.YAxisMaxVal, na);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the XAxisMinVal property. This dependency property
        /// indicates the minimum value on the X-axis.
        /// </summary>
        public double? XAxisMinVal
        {
            get { return (double?)GetValue(XAxisMinValProperty); }
            set { SetValue(XAxisMinValProperty, value); }
        }

        /// <summary>
        /// Copies a nullable minimum and maximum onto a numeric axis. When both are set it orders
        /// the two assignments against the axis's current Maximum so the axis never holds a Minimum
        /// above its Maximum in between. Example: an axis at 0..10 given 20..30 has Maximum 10
        /// below 20, so Maximum becomes 30 first (0..30) and then Minimum 20. Given 5..8, Maximum
        /// 10 is above 5, so Minimum 5 is set first (5..10), then Maximum 8. A null bound is
        /// cleared to null, letting the axis size that end from its data.
        /// </summary>
        private static void RefreshAxisFromSource(double? sourceMin, double? sourceMax, NumericAxis axis)
        {
            // With both bounds present, a pair where the minimum is not below the maximum (such as
            // 5..5 or 9..3) is ignored and the axis keeps its previous range.
            if (sourceMin != null && sourceMax != null)
            {
                // The empty branch is what rejects the inverted or zero-width pair; the remaining
                // branches only differ in which bound is written first.
                if (sourceMin.Value >= sourceMax.Value) { }
                else if (axis.Maximum != null && axis.Maximum > sourceMin.Value) { axis.Minimum = sourceMin.Value; axis.Maximum = sourceMax.Value; }
                else if (axis.Maximum != null && axis.Maximum < sourceMin.Value) { axis.Maximum = sourceMax.Value; axis.Minimum = sourceMin.Value; }
                else { axis.Minimum = sourceMin.Value; axis.Maximum = sourceMax.Value; }
            }
            else if (sourceMin != null) { axis.Maximum = null; axis.Minimum = sourceMin.Value; }
            else if (sourceMax != null) { axis.Minimum = null; axis.Maximum = sourceMax.Value; }
            else { axis.Minimum = null; axis.Maximum = null; }
        }

        /// <summary>
        /// XAxisMinValProperty identifies the XAxisMinVal dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisMinValProperty =
            DependencyProperty.Register(
            "XAxisMinVal",
            typeof(double?),
            typeof(MultiChart),
            new PropertyMetadata(null, OnXAxisMinValChanged));

        /// <summary>
        /// XAxisMinValProperty property changed handler.
        /// </summary>
        /// <param name="d">MultiChart that changed its XAxisMinVal.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs.</param>
        private static void OnXAxisMinValChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Same as the X maximum handler; both bounds are re-applied whenever either one
            // changes.
            if (d != null && typeof(MultiChart).IsAssignableFrom(d.GetType()))
            {
                MultiChart mc = (MultiChart)d;

                foreach (IAxis a in mc.ActualAxes)
                {
                    DisplayAxis da = (DisplayAxis)a;
                    if (da is NumericAxis && da.Orientation == AxisOrientation.X)
                    {
                        NumericAxis na = da as NumericAxis;
                        RefreshAxisFromSource(mc.XAxisMinVal, mc.XAxisMaxVal, na);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the YAxisMinVal property. This dependency property
        /// indicates the minimum value on the Y-axis.
        /// </summary>
        public double? YAxisMinVal
        {
            get { return (double?)GetValue(YAxisMinValProperty); }
            set { SetValue(YAxisMinValProperty, value); }
        }

        /// <summary>
        /// YAxisMinValProperty identifies the YAxisMinVal dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisMinValProperty =
            DependencyProperty.Register(
            "YAxisMinVal",
            typeof(double?),
            typeof(MultiChart),
            new PropertyMetadata(null, OnYAxisMinValChanged));

        /// <summary>
        /// YAxisMinValProperty property changed handler.
        /// </summary>
        /// <param name="d">MultiChart that changed its YAxisMinVal.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs.</param>
        private static void OnYAxisMinValChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Same as the Y maximum handler, triggered by the Y minimum.
            if (d != null && typeof(MultiChart).IsAssignableFrom(d.GetType()))
            {
                MultiChart mc = (MultiChart)d;

                foreach (IAxis a in mc.ActualAxes)
                {
                    DisplayAxis da = (DisplayAxis)a;
                    if (da is NumericAxis && da.Orientation == AxisOrientation.Y)
                    {
                        NumericAxis na = da as NumericAxis;
                        RefreshAxisFromSource(mc.YAxisMinVal, mc.YAxisMaxVal, na);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the XAxisInterval property. This dependency property
        /// indicates the step increment of the XAxis.
        /// </summary>
        public double? XAxisInterval
        {
            get { return (double?)GetValue(XAxisIntervalProperty); }
            set { SetValue(XAxisIntervalProperty, value); }
        }

        /// <summary>
        /// XAxisIntervalProperty identifies the XAxisInterval dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisIntervalProperty =
            DependencyProperty.Register(
            "XAxisInterval",
            typeof(double?),
            typeof(MultiChart),
            new PropertyMetadata(null, OnXAxisIntervalChanged));

        /// <summary>
        /// XAxisIntervalProperty property changed handler.
        /// </summary>
        /// <param name="d">MultiChart that changed its XAxisInterval.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs.</param>
        private static void OnXAxisIntervalChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Sets the tick interval on linear X axes; other axis kinds have no Interval and are
            // skipped.
            if (d != null && typeof(MultiChart).IsAssignableFrom(d.GetType()))
            {
                // A null interval is skipped, so clearing XAxisInterval leaves existing axes on
                // their last interval.
                if (e.NewValue != null)
                {
                    foreach (IAxis a in ((MultiChart)d).ActualAxes)
                    {
                        DisplayAxis da = (DisplayAxis)a;
                        if (da is LinearAxis && da.Orientation == AxisOrientation.X)
                        {
                            ((LinearAxis)da).Interval = (double?)e.NewValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the YAxisInterval property. This dependency property
        /// indicates the step increment of the YAxis.
        /// </summary>
        public double? YAxisInterval
        {
            get { return (double?)GetValue(YAxisIntervalProperty); }
            set { SetValue(YAxisIntervalProperty, value); }
        }

        /// <summary>
        /// YAxisIntervalProperty identifies the YAxisInterval dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisIntervalProperty =
            DependencyProperty.Register(
            "YAxisInterval",
            typeof(double?),
            typeof(MultiChart),
            new PropertyMetadata(null, OnYAxisIntervalChanged));

        /// <summary>
        /// YAxisIntervalProperty property changed handler.
        /// </summary>
        /// <param name="d">MultiChart that changed its YAxisInterval.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs.</param>
        private static void OnYAxisIntervalChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Unlike the X interval handler, there is no null check, so clearing YAxisInterval
            // writes null to each linear Y axis and lets it choose its own interval.
            if (d != null && typeof(MultiChart).IsAssignableFrom(d.GetType()))
            {
                foreach (IAxis a in ((MultiChart)d).ActualAxes)
                {
                    DisplayAxis da = (DisplayAxis)a;
                    // Only LinearAxis has Interval; category and other Y axes are left alone.
                    if (da is LinearAxis && da.Orientation == AxisOrientation.Y)
                    {
                        ((LinearAxis)da).Interval = (double?)e.NewValue;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the XAxisShowGridLines property. This dependency property
        /// indicates the presence of grid lines on X-axis.
        /// </summary>
        public bool XAxisShowGridLines
        {
            get { return (bool)GetValue(XAxisShowGridLinesProperty); }
            set { SetValue(XAxisShowGridLinesProperty, value); }
        }

        /// <summary>
        /// XAxisShowGridLinesProperty identifies the XAxisShowGridLines dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisShowGridLinesProperty =
            DependencyProperty.Register(
            "XAxisShowGridLines",
            typeof(bool),
            typeof(MultiChart),
            new PropertyMetadata(true, OnXAxisShowGridLinesChanged));

        /// <summary>
        /// XAxisShowGridLinesProperty property changed handler.
        /// </summary>
        /// <param name="d">MultiChart that changed its XAxisShowGridLines.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs.</param>
        private static void OnXAxisShowGridLinesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Turns grid lines on or off for every existing X axis, whatever its kind; the default
            // is true.
            if (d != null && typeof(MultiChart).IsAssignableFrom(d.GetType()))
            {
                // A bool property change always carries a boxed value, so the cast below gets true
                // or false.
                if (e.NewValue != null)
                {
                    foreach (IAxis a in ((MultiChart)d).ActualAxes)
                    {
                        DisplayAxis da = (DisplayAxis)a;
                        if (da.Orientation == AxisOrientation.X)
                        {
                            da.ShowGridLines = (bool)e.NewValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the YAxisShowGridLines property. This dependency property
        /// indicates the presence of grid lines on Y-axis.
        /// </summary>
        public bool YAxisShowGridLines
        {
            get { return (bool)GetValue(YAxisShowGridLinesProperty); }
            set { SetValue(YAxisShowGridLinesProperty, value); }
        }

        /// <summary>
        /// YAxisShowGridLinesProperty identifies the YAxisShowGridLines dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisShowGridLinesProperty =
            DependencyProperty.Register(
            "YAxisShowGridLines",
            typeof(bool),
            typeof(MultiChart),
            new PropertyMetadata(true, OnYAxisShowGridLinesChanged));

        /// <summary>
        /// YAxisShowGridLinesProperty property changed handler.
        /// </summary>
        /// <param name="d">MultiChart that changed its YAxisShowGridLines.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs.</param>
        private static void OnYAxisShowGridLinesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Same as the X grid-line handler, for every existing Y axis.
            if (d != null && typeof(MultiChart).IsAssignableFrom(d.GetType()))
            {
                if (e.NewValue != null)
                {
                    foreach (IAxis a in ((MultiChart)d).ActualAxes)
                    {
                        DisplayAxis da = (DisplayAxis)a;
                        if (da.Orientation == AxisOrientation.Y)
                        {
                            da.ShowGridLines = (bool)e.NewValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the XAxisLinearVisible property. This dependency property
        /// indicates the visibility of the XAxis is to be a linear axis, default is true.
        /// </summary>
        public bool XAxisLinearVisible
        {
            get { return (bool)GetValue(XAxisLinearVisibleProperty); }
            set { SetValue(XAxisLinearVisibleProperty, value); }
        }

        /// <summary>
        /// XAxisLinearVisibleProperty identifies the XAxisLinearVisible dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisLinearVisibleProperty =
            DependencyProperty.Register(
            "XAxisLinearVisible",
            typeof(bool),
            typeof(MultiChart),
            new PropertyMetadata(true, OnXAxisLinearVisibleChanged));

        /// <summary>
        /// XAxisLinearVisibleProperty property changed handler.
        /// </summary>
        /// <param name="d">MultiChart that changed its XAxisLinearVisible.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs.</param>
        private static void OnXAxisLinearVisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Shows or hides linear X axes and, at the same time, moves any category X axis. True
            // puts the category axis at the zero line of Y; false moves it to the bottom, but only
            // when the chart has more than two axes.
            if (d != null && typeof(MultiChart).IsAssignableFrom(d.GetType()))
            {
                if (e.NewValue != null)
                {
                    MultiChart mc = (MultiChart)d;

                    foreach (IAxis a in mc.ActualAxes)
                    {
                        DisplayAxis da = (DisplayAxis)a;
                        if (da is LinearAxis && da.Orientation == AxisOrientation.X)
                        {
                            // Hidden rather than Collapsed, so the hidden axis still takes up its
                            // layout space in the chart.
                            if ((bool)e.NewValue)
                            {
                                da.Visibility = Visibility.Visible;
                            }
                            else
                            {
                                da.Visibility = Visibility.Hidden;
                            }
                        }

                        // This check is separate from the linear-axis check, so one pass handles
                        // both linear and category X axes.
                        if (da is CategoryAxis && da.Orientation == AxisOrientation.X)
                        {
                            if ((bool)e.NewValue)
                            {
                                da.Location = AxisLocation.AtZeroY;
                            }
                            else if (mc.ActualAxes.Count > 2)
                            {
                                // With two or fewer axes a category X axis keeps its current
                                // location when linear X axes are hidden.
                                da.Location = AxisLocation.Bottom;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region SeriesBindings

        /// <summary>
        /// Gets or sets the source for the series.
        /// </summary>
        public IEnumerable SeriesSource
        {
            get { return (IEnumerable)this.GetValue(SeriesSourceProperty); }
            set { this.SetValue(SeriesSourceProperty, value); }
        }

        /// <summary>
        /// Identifies the SeriesSource property.
        /// </summary>
        public static readonly DependencyProperty SeriesSourceProperty =
            DependencyProperty.Register(
                "SeriesSource",
                typeof(IEnumerable),
                typeof(MultiChart),
                new PropertyMetadata(null, OnSeriesSourceChanged));

        /// <summary>
        /// SeriesSourceProperty property changed handler.
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnSeriesSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Unboxes old and new values and hands off to the virtual instance method so
            // subclasses can override the rebuild.
            IEnumerable oldValue = (IEnumerable)e.OldValue;
            IEnumerable newValue = (IEnumerable)e.NewValue;
            MultiChart element = (MultiChart)d;
            element.OnSeriesSourceChanged(oldValue, newValue);
        }

        /// <summary>
        /// Called when the SeriesSource property is changed.
        /// </summary>
        /// <param name="oldValue">Thev old items source.</param>
        /// <param name="newValue">The new items source.</param>
        protected virtual void OnSeriesSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {

            // Stops listening to the previous collection so its later changes no longer alter this
            // chart.
            if (oldValue != null && typeof(INotifyCollectionChanged).IsAssignableFrom(oldValue.GetType()))
            {
                // Detach from the old collection
                INotifyCollectionChanged incc = (INotifyCollectionChanged)oldValue;
                incc.CollectionChanged -= sourceCollectionChanged_CollectionChanged;
            }

            // Attach new collection changed event
            if (newValue != null && typeof(INotifyCollectionChanged).IsAssignableFrom(newValue.GetType()))
            {
                // Detach the old handler
                INotifyCollectionChanged incc = (INotifyCollectionChanged)newValue;
                // Removing before adding keeps exactly one subscription even if this handler was
                // already attached to the same collection.
                incc.CollectionChanged -= sourceCollectionChanged_CollectionChanged;
                // Attach the new handler
                incc.CollectionChanged += sourceCollectionChanged_CollectionChanged;
            }

            // Existing series lose their DataContext before being removed; any exception here is
            // ignored so the rebuild below still runs.
            try
            {
                foreach (ISeries x in this.Series)
                {
                    if (x is FrameworkElement)
                    {
                        ((FrameworkElement)x).DataContext = null;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            

            // Clear all DataPoints from the underlying series
            this.Series.Clear();
            // Groups are forgotten along with the series so a group name seen again starts a fresh
            // StackedColumnSeries.
            if (this.seriesGrps != null)
            {
                this.seriesGrps.Clear();
            }

            // Add new bindings based on the new ItemsSource
            if (newValue != null)
            {
                // Every item in the new source must be an IChartSeriesSettings, since foreach
                // casts each element; items are appended in source order.
                foreach (IChartSeriesSettings item in newValue)
                {
                    CreateSeries(item);
                }
            }
        }

        #region SeriesTemplate

        /// <summary>
        /// Gets or sets the <see cref="DataTemplate"/> that is used for the <see cref="DataPoint"/> rendering.
        /// </summary>
        public DataTemplate SeriesTemplate
        {
            get { return (DataTemplate)GetValue(SeriesTemplateProperty); }
            set { SetValue(SeriesTemplateProperty, value); }
        }

        /// <summary>
        /// Identifies the SeriesTemplate property.
        /// </summary>
        public static readonly DependencyProperty SeriesTemplateProperty =
            DependencyProperty.Register(
                "SeriesTemplate",
                typeof(DataTemplate),
                typeof(MultiChart),
                new PropertyMetadata(null));
        #endregion

        #region SeriesTemplateSelector

        /// <summary>
        /// Gets or sets the <see cref="DataTemplateSelector"/> that is used for the series.
        /// </summary>
        public DataTemplateSelector SeriesTemplateSelector
        {
            get { return (DataTemplateSelector)GetValue(SeriesTemplateSelectorProperty); }
            set { SetValue(SeriesTemplateSelectorProperty, value); }
        }

        /// <summary>
        /// Identifies the SeriesTemplateSelector property.
        /// </summary>
        public static readonly DependencyProperty SeriesTemplateSelectorProperty =
            DependencyProperty.Register(
                "SeriesTemplateSelector",
                typeof(DataTemplateSelector),
                typeof(MultiChart),
                new PropertyMetadata(null));
        #endregion
        #endregion

        /// <summary>
        /// Appends a series for the item after all existing ones.
        /// </summary>
        private void CreateSeries(IChartSeriesSettings item)
        {
            CreateSeries(item, this.Series.Count);
        }

        /// <summary>
        /// Creates a new series instance and adds it to the chart.
        /// </summary>
        /// <param name="index">Index at which to add a new series.</param>
        private void CreateSeries(IChartSeriesSettings item, int index)
        {
            // Create a series using the template 
            Series s;

            // Only create the series if the item has data
            if (item != null && item.DataForSeries != null)
            {

                // Template choice: the selector wins if it returns a template, otherwise
                // SeriesTemplate is used; with neither, the item produces no series at all.
                DataTemplate dataTemplate = null;
                if (this.SeriesTemplateSelector != null)
                {
                    dataTemplate = this.SeriesTemplateSelector.SelectTemplate(item, this);
                }

                if (dataTemplate == null && this.SeriesTemplate != null)
                {
                    dataTemplate = this.SeriesTemplate;
                }

                // Without a template nothing is created, and no axis listener is attached.
                if (dataTemplate != null)
                {
                    // LoadContent builds a fresh visual tree each call; if the template's root is
                    // not a Series, s is null and the item is dropped.
                    s = dataTemplate.LoadContent() as Series;

                    // Set any required extra properties that can't be set by the template app
                    if (s != null && typeof(DataPointSingleSeriesWithAxes).IsAssignableFrom(s.GetType()))
                    {
                        // Bindings set in the template are kept; only a missing binding is built
                        // from the item's IndependentValueBinding path.
                        if (((DataPointSingleSeriesWithAxes)s).IndependentValueBinding == null)
                        {
                            Binding indepValBinding = new Binding(item.IndependentValueBinding);

                            // A null factor or a factor of exactly 1 leaves the value as is; any
                            // other factor, for example 1000, attaches a MultiplyConverter with
                            // 1000 as its parameter.
                            if (item.MultiplyXValueFactor != null)
                            {
                                if (item.MultiplyXValueFactor.Value != 1) // default value, no need to set
                                {
                                    indepValBinding.Converter = new MultiplyConverter();
                                    indepValBinding.ConverterParameter = item.MultiplyXValueFactor.Value;
                                }
                            }

                            ((DataPointSingleSeriesWithAxes)s).IndependentValueBinding = indepValBinding;
                        }
                        // Same rule as the independent value: a template's own binding wins,
                        // otherwise the item's DependentValueBinding path is used with the
                        // optional Y factor.
                        if (((DataPointSingleSeriesWithAxes)s).DependentValueBinding == null)
                        {
                            Binding depValBinding = new Binding(item.DependentValueBinding);

                            if (item.MultiplyYValueFactor != null)
                            {
                                if (item.MultiplyYValueFactor.Value != 1) // default value, no need to set
                                {
                                    depValBinding.Converter = new MultiplyConverter();
                                    depValBinding.ConverterParameter = item.MultiplyYValueFactor.Value;
                                }
                            }

                            ((DataPointSingleSeriesWithAxes)s).DependentValueBinding = depValBinding;
                        }

                        // Colour styling is only managed here when the template supplied no
                        // DataPointStyle; a template style is left in charge and no colour
                        // listener is added.
                        if (((DataPointSingleSeriesWithAxes)s).DataPointStyle == null)
                        {
                            // Subscribes by reflection, so the item's runtime type needs a public
                            // PropertyChanged event. A null property name (meaning all properties
                            // changed) or a SeriesColourAsHex change rebuilds the series styles
                            // from the item.
                            item.GetType().GetEvent("PropertyChanged").AddEventHandler(item, new PropertyChangedEventHandler((sender, e) =>
                            {
                                if (e.PropertyName == null || e.PropertyName == "SeriesColourAsHex")
                                {
                                    SetSeriesColour(item, s);
                                }
                            }));

                            // Applies the current colour once now; the handler above only reacts
                            // to later changes.
                            SetSeriesColour(item, s);
                        }
                    }

                    // The item becomes the series' DataContext; RemoveSeries later finds the
                    // series by this reference.
                    if (s != null)
                    {
                        ((FrameworkElement)s).DataContext = item;

                        // Group members are not inserted as their own series; the template series
                        // only supplies the DataContext link, and the item's data is drawn as a
                        // definition inside the shared stacked series.
                        if (item.MemberOfGroup)
                        {
                            // The group map is created lazily on the first grouped item.
                            if (this.seriesGrps == null)
                            {
                                this.seriesGrps = new Dictionary<string, ISeries>();
                            }

                            StackedColumnSeries existingSeries = null;

                            // Later members of a group reuse the series made for the first; the
                            // cast assumes every map entry is a StackedColumnSeries, which holds
                            // because only those are added below.
                            if (this.seriesGrps.ContainsKey(item.GroupMemberName))
                            {
                                existingSeries = (StackedColumnSeries)this.seriesGrps[item.GroupMemberName];
                            }
                            else
                            {
                                // The group series is named after the group and its visibility
                                // comes from the first member's HideSeries; later members do not
                                // change it.
                                existingSeries = new StackedColumnSeries();
                                existingSeries.Name = item.GroupMemberName;
                                if (item.HideSeries)
                                    existingSeries.Visibility = Visibility.Hidden;
                                else
                                    existingSeries.Visibility = Visibility.Visible;
                                // The map entry is added before insertion so every later item with
                                // this group name joins this series.
                                this.seriesGrps.Add(item.GroupMemberName, existingSeries);

                                // Clamping keeps the insert in range: with 3 series and an index
                                // of 5 the group goes in at position 3.
                                this.Series.Insert(Math.Min(index, this.Series.Count), existingSeries);

                                // The group series is already inserted here, so it has a host
                                // whose axes can be watched for new axes.
                                if (existingSeries != null && existingSeries.SeriesHost != null && existingSeries.SeriesHost.Axes != null)
                                {
                                    // Listen for when axes collection is changed
                                    existingSeries.SeriesHost.Axes.CollectionChanged += new NotifyCollectionChangedEventHandler(Axes_CollectionChanged);
                                }
                            }

                            // Each member becomes one SeriesDefinition whose bindings resolve
                            // against the item set as its DataContext.
                            SeriesDefinition seriesDef = new SeriesDefinition();
                            seriesDef.DataContext = item;
                            // OneWay so the definition follows the item's DataForSeries; replacing
                            // that collection on the item replaces the stacked data.
                            seriesDef.SetBinding(SeriesDefinition.ItemsSourceProperty, new Binding("DataForSeries") { Mode = BindingMode.OneWay });
                            seriesDef.SetBinding(SeriesDefinition.TitleProperty, new Binding("SeriesName"));
                            // Derives an element name from the series name; an invalid name or a
                            // null SeriesName throws and falls back to "Series".
                            try
                            {
                                var StrToBind = item.SeriesName;
                                // Non-alphanumeric characters become underscores and an underscore
                                // is prefixed, so "Total (kg)" becomes "_Total__kg_" and "2024"
                                // becomes "_2024".
                                StrToBind = "_" + Regex.Replace (StrToBind, "[^a-zA-Z0-9]", "_");
                                var Letters = StrToBind.ToCharArray();
                                // Walks from the start replacing digits with underscores until the
                                // first non-digit character is found.
                                for (int i = 0; i < Letters.Length; i++)
                                {
                                    if (char.IsDigit(Letters[i]))
                                    {
                                        Letters[i] = '_';
                                    }
                                    else
                                        break;
                                }
                                StrToBind = new string(Letters);
                                // Setting Name validates it as an element name, which is why it
                                // sits inside the try block.
                                seriesDef.Name = StrToBind;
                            }
                            catch (Exception ex)
                            {
                                // Fallback name used when the derived name is rejected or
                                // SeriesName is null.
                                seriesDef.Name = "Series";
                            }

                            // Inside a group only the Y factor is applied; the independent binding
                            // below uses the item's path as given, with no X multiplier.
                            Binding depValBinding = new Binding(item.DependentValueBinding);
                            if (item.MultiplyYValueFactor != null)
                            {
                                if (item.MultiplyYValueFactor.Value != 1)
                                {
                                    depValBinding.Converter = new MultiplyConverter();
                                    depValBinding.ConverterParameter = item.MultiplyYValueFactor.Value;
                                }
                            }
                            seriesDef.DependentValueBinding = depValBinding;
                            Binding indpendentValBinding = new Binding(item.IndependentValueBinding);
                            seriesDef.IndependentValueBinding = indpendentValBinding;
                            // Colouring for group members goes through
                            // SetStackedColumnSeriesColour, which styles both data points and
                            // column shapes.
                            if (seriesDef.DataPointStyle == null)
                            {
                                // Same reflection subscription as for standalone series: a null
                                // name or a SeriesColourAsHex change rebuilds this definition's
                                // styles.
                                item.GetType().GetEvent("PropertyChanged").AddEventHandler(item, new PropertyChangedEventHandler((sender, e) =>
                                {
                                    if (e.PropertyName == null || e.PropertyName == "SeriesColourAsHex")
                                    {
                                        SetStackedColumnSeriesColour(item, seriesDef);
                                    }
                                }));

                                SetStackedColumnSeriesColour(item, seriesDef);
                            }


                            // Adding the definition is what makes the member's data appear in the
                            // stacked series.
                            existingSeries.SeriesDefinitions.Add(seriesDef);
                        }
                        else
                        {
                            // Standalone series go in at the requested position, clamped to the
                            // current count as for groups.
                            this.Series.Insert(Math.Min(index, this.Series.Count), s);
                        }
                    }

                    // Runs after insertion because a series only has a SeriesHost once it belongs
                    // to a chart; new axes created for it then get the stored axis settings.
                    if (s != null && s.SeriesHost != null && s.SeriesHost.Axes != null)
                    {
                        // Listen for when axes collection is changed
                        s.SeriesHost.Axes.CollectionChanged += new NotifyCollectionChangedEventHandler(Axes_CollectionChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Adds nothing to the base initialization.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
        }

        /// <summary>
        /// Removes the series or group member created for the given settings item.
        /// </summary>
        private void RemoveSeries(IChartSeriesSettings item)
        {
            // Null items, or removed items that were not IChartSeriesSettings, are ignored.
            if (item == null)
            {
                return;
            }

            // Group members are removed from their stacked series by matching the SeriesDefinition
            // whose DataContext is this exact item instance.
            if (item.MemberOfGroup && this.seriesGrps != null && item.GroupMemberName != null && this.seriesGrps.ContainsKey(item.GroupMemberName))
            {
                StackedColumnSeries grp = (StackedColumnSeries)this.seriesGrps[item.GroupMemberName];
                // Matching is by reference, so a different settings object with equal values does
                // not match.
                SeriesDefinition def = grp.SeriesDefinitions.FirstOrDefault(d => ReferenceEquals(d.DataContext, item));
                if (def != null)
                {
                    grp.SeriesDefinitions.Remove(def);
                }
                // The stacked series and its map entry go away only when the last member is gone,
                // so a group name added again later starts a new series.
                if (grp.SeriesDefinitions.Count == 0)
                {
                    this.Series.Remove(grp);
                    this.seriesGrps.Remove(item.GroupMemberName);
                }
                return;
            }

            // Standalone series are found by reference to the item set as their DataContext; if
            // none matches, nothing changes.
            ISeries s = this.Series.FirstOrDefault(x => x is FrameworkElement && ReferenceEquals(((FrameworkElement)x).DataContext, item));
            if (s != null)
            {
                this.Series.Remove(s);
            }
        }

        /// <summary>
        /// Called when one of the axes are changed.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event args.</param>
        private void Axes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only additions matter: new axes get the stored titles, grid lines, ranges and
            // intervals that the property handlers could not reach earlier.
            if (e != null && e.Action == NotifyCollectionChangedAction.Add)
            {
                // Every added item is cast to DisplayAxis by the foreach.
                foreach (DisplayAxis da in e.NewItems)
                {
                    // Anything not Y-oriented is treated as an X axis in the else branch.
                    if (da.Orientation == AxisOrientation.Y)
                    {
                        // Titles and grid lines are copied even when null or default, unlike
                        // ranges and intervals, which are only written when set.
                        da.ShowGridLines = YAxisShowGridLines;
                        da.Title = YAxisTitle;
                        if (da is LinearAxis)
                        {
                            // An axis label style already present is kept; only unstyled linear
                            // axes get the shared seven-decimal format.
                            if(da.AxisLabelStyle == null)
                            {
                                da.AxisLabelStyle = newStyle;
                            }
                            // Maximum is written before Minimum here, without the ordering rules
                            // of RefreshAxisFromSource.
                            if (YAxisMaxVal != null)
                            {
                                ((LinearAxis)da).Maximum = YAxisMaxVal;
                            }

                            if (YAxisMinVal != null)
                            {
                                ((LinearAxis)da).Minimum = YAxisMinVal;
                            }

                            if (YAxisInterval != null)
                            {
                                ((LinearAxis)da).Interval = YAxisInterval;
                            }
                        }
                    }
                    else
                    {
                        // X-axis counterpart of the Y branch, with extra handling for placement
                        // and visibility.
                        da.ShowGridLines = XAxisShowGridLines;
                        da.Title = XAxisTitle;
                        // Linear X axes get the shared label style and any stored range and
                        // interval, like Y axes.
                        if (da is LinearAxis)
                        {
                            if (da.AxisLabelStyle == null)
                            {
                                da.AxisLabelStyle = newStyle;
                            }
                            if (XAxisMaxVal != null)
                            {
                                ((LinearAxis)da).Maximum = XAxisMaxVal;
                            }
                            if (XAxisMinVal != null)
                            {
                                ((LinearAxis)da).Minimum = XAxisMinVal;
                            }

                            if (XAxisInterval != null)
                            {
                                ((LinearAxis)da).Interval = XAxisInterval;
                            }

                            // When linear X axes are to be hidden, the axis is also moved to the
                            // zero line of Y before being hidden; Hidden keeps its layout space.
                            if (XAxisLinearVisible)
                            {
                                da.Visibility = Visibility.Visible;
                            }
                            else
                            {
                                // Placed at zero Y before hiding, matching where category axes are
                                // put.
                                da.Location = AxisLocation.AtZeroY;
                                da.Visibility = Visibility.Hidden;
                            }
                        }
                        else
                        {
                            // Non-linear X axes, such as category axes, are always placed at the
                            // zero line of Y when they are added.
                            da.Location = AxisLocation.AtZeroY;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the colour, point-size and legend styles for a standalone series. The series must
        /// be a DataPointSingleSeriesWithAxes, as CreateSeries ensures before calling. The local
        /// newStyle shadows the axis label field of the same name.
        /// </summary>
        private void SetSeriesColour(IChartSeriesSettings item, Series series)
        {
            // One brush is shared by the data point style and the series background.
            var colourBrush = new SolidColorBrush(item.SeriesColour);

            // A new Style is built on every call because a style in use cannot be changed; the
            // whole style is replaced instead.
            Style newStyle = new Style(typeof(DataPoint));
            newStyle.Setters.Add(new Setter(Control.BackgroundProperty, colourBrush));
            // Visible 15 by 15 markers only for scatter or pie items that ask for data points;
            // every other case makes points fully transparent.
            if (item.ShowDataPoints && (item.BindingNameType == ChartTypeEnum.Scatter || item.BindingNameType == ChartTypeEnum.Pie))
            {
                newStyle.Setters.Add(new Setter(DataPoint.WidthProperty, 15.0));
                newStyle.Setters.Add(new Setter(DataPoint.HeightProperty, 15.0));
            }
            else
            {
                // Opacity 0 hides each point's marker while the series itself stays.
                newStyle.Setters.Add(new Setter(DataPoint.OpacityProperty, 0.0));
            }

            ((DataPointSingleSeriesWithAxes)series).DataPointStyle = newStyle;
            ((DataPointSingleSeriesWithAxes)series).Background = colourBrush;

            // Hide from legend if this line to be shown
            if (!item.ShowInLegend)
            {
                // The legend entry is collapsed to zero height and made transparent rather than
                // removed, so the series stays in the legend's collection.
                Style legendItemStyle = new Style(typeof(LegendItem));
                legendItemStyle.Setters.Add(new Setter(LegendItem.HeightProperty, 0.0));
                legendItemStyle.Setters.Add(new Setter(LegendItem.OpacityProperty, 0.0));
                ((DataPointSingleSeriesWithAxes)series).LegendItemStyle = legendItemStyle;
            }
        }

        /// <summary>
        /// Builds the point and column-shape styles for one member of a stacked group. The look
        /// depends on IsSolidColor, IsWide and whether the colour is Transparent, and it also
        /// handles legend hiding.
        /// </summary>
        private void SetStackedColumnSeriesColour(IChartSeriesSettings item, SeriesDefinition seriesDefinition)
        {
            Brush aBrush = null;
            var colourBrush = new SolidColorBrush(item.SeriesColour);

            // Solid members use the plain colour; others get a striped brush.
            if (item.IsSolidColor)
            {
                aBrush = colourBrush;
            }
            else
            {
                // The stops at 0.6 repeat at the same offset, giving hard edges: each repeat is
                // 60% series colour and 40% gray, along the diagonal from (0,0) to (1,1), repeated
                // across the shape, at 90% opacity.
                aBrush = new LinearGradientBrush()
                {
                    MappingMode = BrushMappingMode.Absolute,
                    StartPoint = new Point(0, 0),
                    EndPoint = new Point(1, 1),
                    SpreadMethod = GradientSpreadMethod.Repeat,
                    GradientStops =
                    {
                        new GradientStop(item.SeriesColour, 0.0),
                        new GradientStop(item.SeriesColour, 0.6),
                        new GradientStop(Colors.Gray, 0.6),
                        new GradientStop(Colors.Gray, 1.0),
                    },
                    RelativeTransform = new ScaleTransform(0.1, 0.1),
                    Opacity = 0.9,
                };
            }


            // The same brush is written to both background and foreground, in one style for
            // DataPoint and one for ColumnDataPoint, which the definition uses as its shape style.
            Style newStyle = new Style(typeof(DataPoint));
            newStyle.Setters.Add(new Setter(Control.BackgroundProperty, aBrush));
            newStyle.Setters.Add(new Setter(Control.ForegroundProperty, aBrush));

            // The shape style mirrors every setter of the point style so columns and points match.
            Style newStyleShape = new Style(typeof(ColumnDataPoint));
            newStyleShape.Setters.Add(new Setter(Control.BackgroundProperty, aBrush));
            newStyleShape.Setters.Add(new Setter(Control.ForegroundProperty, aBrush));

            // Wide members get a 10-unit border in the fill brush, a 5-unit negative left margin
            // and a 5% horizontal stretch.
            if (item.IsWide)
            {
                // The negative left margin shifts the column left by 5 units.
                newStyle.Setters.Add(new Setter(DataPoint.MarginProperty, new Thickness(-5, 0, 0, 0)));
                newStyle.Setters.Add(new Setter(Control.BorderBrushProperty, aBrush));
                newStyle.Setters.Add(new Setter(Control.BorderThicknessProperty, new Thickness(10)));

                // The one transform instance is shared by both styles.
                var tempS = new ScaleTransform(1.05, 1);
                newStyle.Setters.Add(new Setter(DataPoint.LayoutTransformProperty, tempS));

                newStyleShape.Setters.Add(new Setter(DataPoint.MarginProperty, new Thickness(-5, 0, 0, 0)));
                newStyleShape.Setters.Add(new Setter(Control.BorderBrushProperty, aBrush));
                newStyleShape.Setters.Add(new Setter(Control.BorderThicknessProperty, new Thickness(10)));
                newStyleShape.Setters.Add(new Setter(DataPoint.LayoutTransformProperty, tempS));

            }
            else
            {
                // Normal members have no margin or padding and a 2-unit border in the fill brush.
                newStyle.Setters.Add(new Setter(DataPoint.MarginProperty, new Thickness(0)));
                newStyle.Setters.Add(new Setter(DataPoint.PaddingProperty, new Thickness(0)));
                newStyle.Setters.Add(new Setter(Control.BorderBrushProperty, aBrush));
                newStyle.Setters.Add(new Setter(Control.BorderThicknessProperty, new Thickness(2)));

                newStyleShape.Setters.Add(new Setter(DataPoint.MarginProperty, new Thickness(0)));
                newStyleShape.Setters.Add(new Setter(DataPoint.PaddingProperty, new Thickness(0)));
                newStyleShape.Setters.Add(new Setter(Control.BorderBrushProperty, aBrush));
                newStyleShape.Setters.Add(new Setter(Control.BorderThicknessProperty, new Thickness(2)));
            }

            // A Transparent colour makes the member fully invisible in both styles while it still
            // takes its place in the stack.
            if (item.SeriesColour == Colors.Transparent)
            {
                newStyle.Setters.Add(new Setter(DataPoint.OpacityProperty, 0.0));
                newStyleShape.Setters.Add(new Setter(DataPoint.OpacityProperty, 0.0));
            }

            // The definition's styles are replaced outright, so repeated colour changes do not
            // pile up setters.
            seriesDefinition.DataPointStyle = newStyle;
            seriesDefinition.DataShapeStyle = newStyleShape;

            // Hide from legend if this line to be shown
            if (!item.ShowInLegend)
            {
                // Same legend hiding as for standalone series: zero height and zero opacity.
                Style legendItemStyle = new Style(typeof(LegendItem));
                legendItemStyle.Setters.Add(new Setter(LegendItem.HeightProperty, 0.0));
                legendItemStyle.Setters.Add(new Setter(LegendItem.OpacityProperty, 0.0));
                seriesDefinition.LegendItemStyle = legendItemStyle;
            }
        }

        void sourceCollectionChanged_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Handles changes in the bound source, and in this control's own CollectionChanged,
            // translating each kind of change into series edits.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:

                    // A null NewItems list adds nothing.
                    if (e.NewItems != null)
                    {
                        // New items keep their relative order: two items added at index 3 are
                        // created at 3 and 4.
                        for (int i = 0; i < e.NewItems.Count; i++)
                        {
                            // The source index is used as the chart position, clamped in
                            // CreateSeries; grouped items ignore it except when they start a new
                            // group.
                            CreateSeries((IChartSeriesSettings)e.NewItems[i], e.NewStartingIndex + i);
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    // A null OldItems list removes nothing.
                    if (e.OldItems != null)
                    {
                        // Removal is by the settings item each series was created for, so it does
                        // not depend on chart series positions matching source item positions.
                        for (int j = e.OldItems.Count; j > 0; j--)
                        {
                            RemoveSeries(e.OldItems[j - 1] as IChartSeriesSettings);
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    // Replace is rejected with an exception rather than handled.
                    throw new NotImplementedException("NotifyCollectionChangedAction.Replace is not implemented by MultiChart control.");
                // Reset discards every series and group and rebuilds from the current SeriesSource
                // in order.
                case NotifyCollectionChangedAction.Reset:
                    // Clear existing DataPoints from the underlying series.
                    this.Series.Clear();

                    // Clear the seriesGroup as well
                    if (this.seriesGrps != null)
                    {
                        // Cleared together with Series so no group entry points at a removed
                        // series.
                        this.seriesGrps.Clear();
                    }

                    // Then add the new DataPoints to the underlying series.
                    if (this.SeriesSource != null)
                    {
                        // The source is read in full again, so the chart matches whatever the
                        // collection holds after the reset.
                        foreach (IChartSeriesSettings item in this.SeriesSource)
                        {
                            CreateSeries(item);
                        }
                    }

                    break;
                case NotifyCollectionChangedAction.Move:
                    // Moves are ignored, so chart series keep their previous order when the source
                    // is reordered.
                    break;

            }
        }



        /// <summary>
        /// Event that is raised when the collection changes.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;
    }
}
