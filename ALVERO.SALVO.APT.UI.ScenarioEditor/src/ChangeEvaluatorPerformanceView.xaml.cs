using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorPerformanceView.xaml
    /// </summary>
    public partial class ChangeEvaluatorPerformanceView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the change evaluator's performance page; its layout and bindings come
        /// from the XAML.
        /// </summary>
        public ChangeEvaluatorPerformanceView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
