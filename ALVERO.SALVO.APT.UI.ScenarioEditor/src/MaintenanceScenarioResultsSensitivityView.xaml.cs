using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for MaintenanceScenarioResultsSensitivityView.xaml
    /// </summary>
    public partial class MaintenanceScenarioResultsSensitivityView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the maintenance sensitivity results page; its layout and bindings come
        /// from the XAML.
        /// </summary>
        public MaintenanceScenarioResultsSensitivityView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
