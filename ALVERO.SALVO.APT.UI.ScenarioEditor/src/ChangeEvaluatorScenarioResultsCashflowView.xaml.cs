using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorScenarioResultsCashflowView.xaml
    /// </summary>
    public partial class ChangeEvaluatorScenarioResultsCashflowView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the change evaluator's cashflow results page; its layout and bindings
        /// come from the XAML.
        /// </summary>
        public ChangeEvaluatorScenarioResultsCashflowView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
