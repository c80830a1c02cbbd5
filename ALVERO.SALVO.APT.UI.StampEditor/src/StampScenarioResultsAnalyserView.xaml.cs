/*
 * Code-behind that colours an analyser view's side-by-side bar series from the view model's
 * SeriesColours map after chart data binding, keying each colour by chart name plus series tag.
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
    public partial class StampScenarioResultsAnalyserView : UserControl
    {
        public StampScenarioResultsAnalyserView()
        {
            this.InitializeComponent();
        }

		private void chart_BoundDataChanged(object sender, RoutedEventArgs e)
		{
			// Colour the series
			ChartControl chart = e.Source as ChartControl;
			StampScenarioResultsAnalyserViewModel vm = DataContext as StampScenarioResultsAnalyserViewModel;
			if (vm != null)
				foreach (var series in chart.Diagram.Series.OfType<BarSideBySideSeries2D>() )
				{
					string tag = series.Tag as string;
					// Prefixing the chart name lets the same tag take different colours on
					// different charts; for example, a chart named "costChart" with a series
					// tagged "Plan" looks up "costChartPlan".
					tag = chart.Name + tag;
					if (vm.SeriesColours.ContainsKey(tag))
						series.Brush = new SolidColorBrush((Color)ColorConverter.ConvertFromString(vm.SeriesColours[tag]));
				}
		}
	}
}
