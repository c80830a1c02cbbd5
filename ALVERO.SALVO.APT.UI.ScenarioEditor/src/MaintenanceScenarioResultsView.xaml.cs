using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for MaintenanceScenarioResultsView.xaml
    /// </summary>
    public partial class MaintenanceScenarioResultsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the maintenance results page; its layout and bindings come from the
        /// XAML.
        /// </summary>
        public MaintenanceScenarioResultsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
