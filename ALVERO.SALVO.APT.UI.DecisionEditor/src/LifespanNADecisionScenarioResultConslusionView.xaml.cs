/*
 * Backs a WPF UserControl whose constructor simply calls InitializeComponent, creating the layout
 * and bindings defined in the matching XAML markup.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for LifespanNADecisionScenarioResultConslusionView.xaml
    /// </summary>
    public partial class LifespanNADecisionScenarioResultConslusionView : UserControl
    {
        #region Constructors

        public LifespanNADecisionScenarioResultConslusionView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
