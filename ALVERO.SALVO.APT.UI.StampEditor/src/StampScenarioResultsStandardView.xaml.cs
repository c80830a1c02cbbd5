using System.Windows;
using System.Windows.Controls;

using DevExpress.Xpf.Charts;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Interaction logic for StampScenarioResultsStandardView.xaml
    /// </summary>
    public partial class StampScenarioResultsStandardView : UserControl
    {
        //============================================
        #region Construction
        public StampScenarioResultsStandardView()
        {
            InitializeComponent();
        }

        private void chart_BoundDataChanged(object sender, RoutedEventArgs e)
        {
            // Stacked grouping hack. Bloody ridiculous to use strings as identifiers.
            // We've created a Tag for each series which we use to store the actual legend colours in SalvoFile
            // and the alpha colour chart is actually drawing in.
            // Here we are using the Tag to store the relevant info then overwrite
            // the user created SeriesGroupName and ColourBrush which DevX uses to do the legend drawing.
            var chartControl = e.Source as ChartControl;
            foreach (var series in chartControl.Diagram.Series)
            {
                // Hard cast: every series in this chart must be a BarSideBySideStackedSeries2D, or
                // an InvalidCastException is thrown.
                var bssSeries = (BarSideBySideStackedSeries2D)series;
                // Tag must hold a SideBySideSeriesGroup; a null or other Tag throws here or on the
                // next line.
                SideBySideSeriesGroup seriesGroup = (SideBySideSeriesGroup)bssSeries.Tag;
                // StackedGroup is matched by string, so series sharing a SeriesGroupName stack
                // into the same bar.
                bssSeries.StackedGroup = seriesGroup.SeriesGroupName;
                // Overwrites the brush after binding so the legend shows the saved colour rather
                // than the drawing colour.
                bssSeries.Brush = seriesGroup.ColourBrush;
            }
        }
        #endregion
    }
}
