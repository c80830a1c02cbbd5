using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for NewAssetDetailsView.xaml
    /// </summary>
    public partial class NewAssetDetailsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the new asset's details page; its layout and bindings come from the
        /// XAML.
        /// </summary>
        public NewAssetDetailsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
