/*
 * Code-behind for a user control whose only work is loading its XAML-defined content in the
 * constructor.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Interaction logic for StampWorkBankItemNonALVEROView.xaml
    /// </summary>
    public partial class StampWorkBankItemNonALVEROView : UserControl
    {
        public StampWorkBankItemNonALVEROView()
        {
            InitializeComponent();
        }
    }
}
