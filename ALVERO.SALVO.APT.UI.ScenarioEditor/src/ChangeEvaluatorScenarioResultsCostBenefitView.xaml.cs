using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorScenarioResultsCostBenefitView.xaml
    /// </summary>
    public partial class ChangeEvaluatorScenarioResultsCostBenefitView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the change evaluator's cost and benefit results page; its layout and
        /// bindings come from the XAML.
        /// </summary>
        public ChangeEvaluatorScenarioResultsCostBenefitView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
