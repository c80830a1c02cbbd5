using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorOperatingCostsView.xaml
    /// </summary>
    public partial class ChangeEvaluatorOperatingCostsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the change evaluator's operating costs or incomes page; its layout and
        /// bindings come from the XAML.
        /// </summary>
        public ChangeEvaluatorOperatingCostsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
