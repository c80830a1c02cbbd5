using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for CurrentAssetDetailsView.xaml
    /// </summary>
    public partial class CurrentAssetDetailsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the current asset's details page; its layout and bindings come from the
        /// XAML.
        /// </summary>
        public CurrentAssetDetailsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
