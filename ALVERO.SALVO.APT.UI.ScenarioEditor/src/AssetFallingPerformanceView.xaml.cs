using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for AssetFallingPerformanceView.xaml
    /// </summary>
    public partial class AssetFallingPerformanceView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for an asset's falling performance page; its layout and bindings come from
        /// the XAML.
        /// </summary>
        public AssetFallingPerformanceView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
