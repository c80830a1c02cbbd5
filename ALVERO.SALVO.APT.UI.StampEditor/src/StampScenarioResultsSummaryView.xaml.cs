/*
 * Code-behind for the scenario results summary view that recolours the chart's stacked bar series
 * each time its bound data changes, using colour strings from the view model in its DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Grid;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Interaction logic for StampScenarioResultsSummaryView.xaml
    /// </summary>
    public partial class StampScenarioResultsSummaryView : UserControl
    {
        //============================================
        #region Construction
        public StampScenarioResultsSummaryView()
        {
            InitializeComponent();
        }

        private void chart_BoundDataChanged(object sender, RoutedEventArgs e)
        {
            // Each series Tag holds the key of its colour in the view model's SeriesColours.
            var chartControl = e.Source as ChartControl;
            var viewModel = this.DataContext as StampScenarioResultsSummaryViewModel;
            // When the DataContext is not this view model, nothing is recoloured and every series
            // keeps its current brush.
            if (viewModel is not null)
            {
                foreach (var series in chartControl.Diagram.Series)
                {
                    var bssSeries = (BarStackedSeries2D)series;
                    string key = bssSeries.Tag as string;
                    if (viewModel.SeriesColours.ContainsKey(key))
                    {
                        // The colour string is parsed by WPF's ColorConverter, so "#FF0000" or
                        // "Red" both give a solid red brush. A series whose key is absent keeps
                        // its current brush.
                        bssSeries.Brush = new SolidColorBrush((Color)ColorConverter.ConvertFromString(viewModel.SeriesColours[key]));
                    }
                }
            }
        }
        #endregion
    }
}
