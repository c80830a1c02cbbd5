using System.Collections.ObjectModel;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Provides chart view models and refreshes the data of a given chart.
    /// </summary>
    public interface IChartViewModelProvider
    {
        /// <summary>
        /// Charts on offer, one of which is shown as selected.
        /// </summary>
        ObservableCollection<ChartViewModel> Charts { get; }
        ChartViewModel SelectedChart { get; set; }
        /// <summary>
        /// Reloads data for just the chart passed in.
        /// </summary>
        void RefreshChartData(ChartViewModel chartVMToRefresh);
    }
}
