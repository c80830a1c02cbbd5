namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// This is the interface to be implemented by to provide data to be viewed in charts in container like a Storyboard
    /// </summary>
    public interface IDynamicChartViewModelProvider : IChartViewModelProvider
    {
        /// <summary>
        /// Sets this provider's position when a storyboard lays out several providers.
        /// </summary>
        int StoryboardOrder { get; }
    }
}
