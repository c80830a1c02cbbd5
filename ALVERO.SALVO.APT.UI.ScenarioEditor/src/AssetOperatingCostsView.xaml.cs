using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for AssetOperatingCostsView.xaml
    /// </summary>
    public partial class AssetOperatingCostsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for an asset's operating costs page; its layout and bindings come from the
        /// XAML.
        /// </summary>
        public AssetOperatingCostsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
