using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorScenarioResultsConclusionsView.xaml
    /// </summary>
    public partial class ChangeEvaluatorScenarioResultsConclusionsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the change evaluator's conclusions page; its layout and bindings come
        /// from the XAML.
        /// </summary>
        public ChangeEvaluatorScenarioResultsConclusionsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
