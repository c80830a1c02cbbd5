using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for MaintenanceScenarioResultsConclusionsView.xaml
    /// </summary>
    public partial class MaintenanceScenarioResultsConclusionsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the maintenance conclusions page; its layout and bindings come from the
        /// XAML.
        /// </summary>
        public MaintenanceScenarioResultsConclusionsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
