using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for MaintenanceOperatingCostsView.xaml
    /// </summary>
    public partial class MaintenanceOperatingCostsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the maintenance operating costs page; its layout and bindings come from
        /// the XAML.
        /// </summary>
        public MaintenanceOperatingCostsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
