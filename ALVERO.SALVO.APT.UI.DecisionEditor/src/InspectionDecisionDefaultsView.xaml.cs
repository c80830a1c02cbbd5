/*
 * Backs a WPF UserControl whose constructor just calls InitializeComponent, creating the elements
 * declared in the paired XAML markup.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for InspectionDecisionDefaultsView.xaml
    /// </summary>
    public partial class InspectionDecisionDefaultsView : UserControl
    {
        #region Constructors

        public InspectionDecisionDefaultsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
