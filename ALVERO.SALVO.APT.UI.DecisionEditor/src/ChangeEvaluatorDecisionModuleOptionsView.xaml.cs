/*
 * Backs a WPF UserControl: its constructor just calls InitializeComponent so that the layout and
 * bindings declared in the paired XAML are created.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorDecisionModuleOptionsView.xaml
    /// </summary>
    public partial class ChangeEvaluatorDecisionModuleOptionsView : UserControl
    {
        #region Constructors

        public ChangeEvaluatorDecisionModuleOptionsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
