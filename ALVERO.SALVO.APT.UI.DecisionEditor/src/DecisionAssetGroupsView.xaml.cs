using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for DecisionAssetGroupsView.xaml
    /// </summary>
    public partial class DecisionAssetGroupsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public DecisionAssetGroupsView()
        {
            // Builds the asset groups view from its XAML; this view holds no logic of its own.
            InitializeComponent();
        }

        #endregion
    }
}
