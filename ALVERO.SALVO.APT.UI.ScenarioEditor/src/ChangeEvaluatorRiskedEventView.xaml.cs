using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorRiskedEventView.xaml
    /// </summary>
    public partial class ChangeEvaluatorRiskedEventView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for a risked event page of the change evaluator; its layout and bindings
        /// come from the XAML.
        /// </summary>
        public ChangeEvaluatorRiskedEventView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
