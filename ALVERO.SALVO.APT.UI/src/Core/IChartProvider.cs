namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// This is the interface to be implemented by DocumentPaneViewModels to provide data to be viewed in charts
    /// </summary>
    public interface IChartProvider
    {
        System.Collections.ObjectModel.ObservableCollection<ChartViewModel> Charts { get; }
        ChartViewModel SelectedChart { get; set; }
        /// <summary>
        /// When locked, the chart stays put rather than following the current selection.
        /// </summary>
        bool ChartLocked { get; set; }
        bool ChartEnabled { get; }
    }
}
