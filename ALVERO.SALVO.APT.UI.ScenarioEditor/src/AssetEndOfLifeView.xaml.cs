using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for AssetEndOfLifeView.xaml
    /// </summary>
    public partial class AssetEndOfLifeView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for an asset's end of life page; its layout and bindings come from the XAML.
        /// </summary>
        public AssetEndOfLifeView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
