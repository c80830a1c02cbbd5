using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Interaction logic for StampWorkBankItemMatrixView.xaml
    /// </summary>
    public partial class StampWorkBankItemMatrixView : UserControl
    {
        /// <summary>
        /// Only loads the XAML; the grid and warnings list have no code-behind.
        /// </summary>
        public StampWorkBankItemMatrixView()
        {
            InitializeComponent();
        }
    }
}
