using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ScenarioResultsCurrentAssetSensitivityView.xaml
    /// </summary>
    public partial class ScenarioResultsCurrentAssetSensitivityView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the current asset's sensitivity results page; its layout and bindings
        /// come from the XAML.
        /// </summary>
        public ScenarioResultsCurrentAssetSensitivityView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
