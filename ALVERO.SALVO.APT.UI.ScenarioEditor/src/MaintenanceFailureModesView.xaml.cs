using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for MaintenanceFailureModesView.xaml
    /// </summary>
    public partial class MaintenanceFailureModesView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the maintenance failure modes page; its layout and bindings come from
        /// the XAML.
        /// </summary>
        public MaintenanceFailureModesView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
