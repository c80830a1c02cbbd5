/*
 * Code-behind for a WPF UserControl whose only step is the constructor calling
 * InitializeComponent, which builds the visual content declared in its XAML markup.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorDecisionScenarioResultConslusionView.xaml
    /// </summary>
    public partial class ChangeEvaluatorDecisionScenarioResultConslusionView : UserControl
    {
        #region Constructors

        public ChangeEvaluatorDecisionScenarioResultConslusionView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
