/*
 * Backs a WPF UserControl; its constructor calls InitializeComponent and nothing else, building
 * the elements and bindings defined in the matching XAML.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for MaintenanceDecisionScenarioResultConslusionView.xaml
    /// </summary>
    public partial class MaintenanceDecisionScenarioResultConslusionView : UserControl
    {
        #region Constructors

        public MaintenanceDecisionScenarioResultConslusionView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
