/*
 * Code-behind that colours a view's stacked bar series from the view model's SeriesColours map
 * once the chart's data is bound, and copies the whole grid to the clipboard when a button is
 * clicked.
 */
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Grid;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Stamp;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace ALVERO.SALVO.APT.UI.StampEditor
{
	public partial class StampConclusionView : UserControl
	{
		public StampConclusionView()
		{
			this.InitializeComponent();
		}

		private void chart_BoundDataChanged(object sender, RoutedEventArgs e)
		{
			// Colour the series
			ChartControl chart = e.Source as ChartControl;
			// Colouring is skipped when the DataContext is not a StampConclusionViewModel.
			StampConclusionViewModel vm = DataContext as StampConclusionViewModel;
			if (vm != null)
				foreach (Series series in chart.Diagram.Series)
				{
					// Every series on this diagram must be a BarStackedSeries2D, or this cast
					// throws.
					BarStackedSeries2D barSeries = (BarStackedSeries2D)series;
					string tag = series.Tag as string;
					if (vm.SeriesColours.ContainsKey(tag))
						barSeries.Brush = new SolidColorBrush((Color)ColorConverter.ConvertFromString(vm.SeriesColours[tag]));
				}
		}
		private void Button_Click(object sender, RoutedEventArgs e)
		{
			// Selecting all first makes CopyToClipboard take every row, not just the user's
			// current selection.
			grid.SelectAll();
			grid.CopyToClipboard();
		}
	}
}
