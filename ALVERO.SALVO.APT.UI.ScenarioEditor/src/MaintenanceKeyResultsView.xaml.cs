using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for MaintenanceKeyResultsView.xaml
    /// </summary>
    public partial class MaintenanceKeyResultsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the maintenance key results; its layout and bindings come from the XAML.
        /// </summary>
        public MaintenanceKeyResultsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
