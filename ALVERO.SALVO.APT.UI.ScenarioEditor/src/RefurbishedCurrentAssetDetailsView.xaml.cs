using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for RefurbishedCurrentAssetDetailsView.xaml
    /// </summary>
    public partial class RefurbishedCurrentAssetDetailsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the refurbished current asset's details page; its layout and bindings
        /// come from the XAML.
        /// </summary>
        public RefurbishedCurrentAssetDetailsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
