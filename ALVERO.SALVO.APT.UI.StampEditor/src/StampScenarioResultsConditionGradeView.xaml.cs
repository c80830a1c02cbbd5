/*
 * Code-behind that colours a condition-grade view's full-stacked bar series from the view model's
 * SeriesColours map once chart data is bound.
 */
using System.Windows;
using System.Windows.Media;
using DevExpress.Xpf.Charts;
using System.Linq;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.APT.DBase;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public partial class StampScenarioResultsConditionGradeView : UserControl
    {
        public StampScenarioResultsConditionGradeView()
        {
            this.InitializeComponent();
        }

        private void chart_BoundDataChanged(object sender, RoutedEventArgs e)
        {
            // Colour the series
            ChartControl chart = e.Source as ChartControl;
            // When the DataContext is not a StampScenarioResultsConditionGradeViewModel, nothing
            // is coloured.
            StampScenarioResultsConditionGradeViewModel vm = DataContext as StampScenarioResultsConditionGradeViewModel;
            if (vm != null)
                foreach (var series in chart.Diagram.Series.OfType<BarFullStackedSeries2D>())
                {
                    string tag = series.Tag as string;
                    // Unlike the analyser view, the lookup key is the bare tag, with no chart-name
                    // prefix, so a tag with no entry keeps its default colour.
                    if (vm.SeriesColours.ContainsKey(tag))
                        series.Brush = new SolidColorBrush((Color)ColorConverter.ConvertFromString(vm.SeriesColours[tag]));
                }
        }
    }
}
