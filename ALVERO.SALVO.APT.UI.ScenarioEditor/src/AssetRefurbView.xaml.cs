using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for AssetRefurbView.xaml
    /// </summary>
    public partial class AssetRefurbView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the current asset's refurbishment page; its layout and bindings come
        /// from the XAML.
        /// </summary>
        public AssetRefurbView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
