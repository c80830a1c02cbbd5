using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for MaintenancePatchContinueView.xaml
    /// </summary>
    public partial class MaintenancePatchContinueView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for a maintenance patch and continue page; its layout and bindings come from
        /// the XAML.
        /// </summary>
        public MaintenancePatchContinueView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
