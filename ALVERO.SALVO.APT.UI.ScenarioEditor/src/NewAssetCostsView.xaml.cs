using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for NewAssetCostsView.xaml
    /// </summary>
    public partial class NewAssetCostsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the new asset's costs page; its layout and bindings come from the XAML.
        /// </summary>
        public NewAssetCostsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
