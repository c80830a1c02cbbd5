using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorKeyResultsView.xaml
    /// </summary>
    public partial class ChangeEvaluatorKeyResultsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the change evaluator's key results; its layout and bindings come from
        /// the XAML.
        /// </summary>
        public ChangeEvaluatorKeyResultsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
