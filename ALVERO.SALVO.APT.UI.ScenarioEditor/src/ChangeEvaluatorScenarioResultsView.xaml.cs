using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorScenarioResultsView.xaml
    /// </summary>
    public partial class ChangeEvaluatorScenarioResultsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the change evaluator's results page; its layout and bindings come from
        /// the XAML.
        /// </summary>
        public ChangeEvaluatorScenarioResultsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
