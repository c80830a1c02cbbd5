/*
 * Backs a WPF UserControl whose constructor only calls InitializeComponent, which loads and builds
 * the content declared in the matching XAML.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorDecisionDefaultsView.xaml
    /// </summary>
    public partial class ChangeEvaluatorDecisionDefaultsView : UserControl
    {
        #region Constructors

        public ChangeEvaluatorDecisionDefaultsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
