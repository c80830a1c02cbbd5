using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorRisksView.xaml
    /// </summary>
    public partial class ChangeEvaluatorRisksView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the change evaluator's risks page of either situation; its layout and
        /// bindings come from the XAML.
        /// </summary>
        public ChangeEvaluatorRisksView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
