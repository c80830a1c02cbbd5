/*
 * Code-behind for a WPF UserControl whose constructor only calls InitializeComponent to build the
 * content defined in its XAML.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for DecisionCashflowResultView.xaml
    /// </summary>
    public partial class DecisionCashflowResultView : UserControl
    {
        #region Constructors

        public DecisionCashflowResultView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
