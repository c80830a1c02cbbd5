using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for MaintenanceComplianceView.xaml
    /// </summary>
    public partial class MaintenanceComplianceView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the maintenance compliance page; its layout and bindings come from the
        /// XAML.
        /// </summary>
        public MaintenanceComplianceView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
