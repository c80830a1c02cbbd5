using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.CoreShell
{
    /// <summary>
    /// Dockable pane holding a chart provider.
    /// </summary>
    public class ChartPaneViewPaneModel : DockablePaneViewModel
    {
        #region Fields

        private IChartProvider chartProvider;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ChartPaneViewPaneModel"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="chartProvider">The chart provider.</param>
        public ChartPaneViewPaneModel(DockingHostViewModel parent, IChartProvider chartProvider)
            : base()
        {
            // The host and provider are stored as given, without null checks.
            this.DockingHost = parent;
            this.ChartProvider = chartProvider;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the docking host.
        /// </summary>
        /// <value>The docking host.</value>
        public DockingHostViewModel DockingHost { get; set; }

        #endregion

        /// <summary>
        /// Setting the provider raises no change notification, so a binding only picks up the value
        /// present when it reads the property.
        /// </summary>
        public IChartProvider ChartProvider { get => chartProvider; set => this.chartProvider = value;  }
    }
}
