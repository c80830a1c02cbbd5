using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ChangeEvaluatorPlanningDetailsView.xaml
    /// </summary>
    public partial class ChangeEvaluatorPlanningDetailsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the change evaluator's planning details page; its layout and bindings
        /// come from the XAML.
        /// </summary>
        public ChangeEvaluatorPlanningDetailsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
