/*
 * Code-behind for a WPF UserControl: its constructor only calls InitializeComponent, which builds
 * the layout and bindings declared in the matching XAML.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for InspectionDecisionScenarioResultConslusionView.xaml
    /// </summary>
    public partial class InspectionDecisionScenarioResultConslusionView : UserControl
    {
        #region Constructors

        public InspectionDecisionScenarioResultConslusionView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
