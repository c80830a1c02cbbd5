using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorComplianceView.xaml
    /// </summary>
    public partial class ChangeEvaluatorComplianceView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the change evaluator's compliance page; its layout and bindings come
        /// from the XAML.
        /// </summary>
        public ChangeEvaluatorComplianceView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
