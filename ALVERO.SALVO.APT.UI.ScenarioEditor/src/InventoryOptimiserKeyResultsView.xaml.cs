using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// This control will display the keyresults normally for the Optimiser Scenario.
    /// </summary>
    public partial class InventoryOptimiserKeyResultsView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InventoryOptimiserKeyResultsView()
        {
            // The whole view is one KeyResults group box, which becomes usable once this call
            // builds it from the XAML.
            InitializeComponent();
        }
    }
}
