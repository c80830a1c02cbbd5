using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorAfterSituationView.xaml
    /// </summary>
    public partial class ChangeEvaluatorAfterSituationView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the change evaluator's page of the situation after the change; its
        /// layout and bindings come from the XAML.
        /// </summary>
        public ChangeEvaluatorAfterSituationView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
