/*
 * Backs a WPF UserControl whose constructor calls InitializeComponent alone, building the elements
 * declared in its paired XAML markup.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for DecisionScenarioListView.xaml
    /// </summary>
    public partial class DecisionScenarioListView : UserControl
    {
        #region Constructors

        public DecisionScenarioListView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
