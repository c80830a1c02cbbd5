using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for MaintenanceUnplannedReplaceView.xaml
    /// </summary>
    public partial class MaintenanceUnplannedReplaceView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for a maintenance unplanned replacement page; its layout and bindings come
        /// from the XAML.
        /// </summary>
        public MaintenanceUnplannedReplaceView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
