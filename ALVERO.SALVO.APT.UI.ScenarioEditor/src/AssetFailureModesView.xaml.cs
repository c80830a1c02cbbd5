using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for AssetFailureModesView.xaml
    /// </summary>
    public partial class AssetFailureModesView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for an asset's failure modes page; its layout and bindings come from the
        /// XAML.
        /// </summary>
        public AssetFailureModesView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
