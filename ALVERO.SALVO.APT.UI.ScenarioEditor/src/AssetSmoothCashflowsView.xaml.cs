using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for AssetSmoothCashflowsView.xaml
    /// </summary>
    public partial class AssetSmoothCashflowsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for an asset's smooth operating cashflows page; its layout and bindings come
        /// from the XAML.
        /// </summary>
        public AssetSmoothCashflowsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
