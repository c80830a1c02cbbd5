/*
 * Code-behind for the scenario results user control, holding only a constructor that loads the
 * XAML layout via InitializeComponent.
 */
using ALVERO.SALVO.APT.UI.Core;
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ScenarioResultsView.xaml
    /// </summary>
    public partial class ScenarioResultsView : UserControl
    {
        public ScenarioResultsView()
        {
            InitializeComponent();
        }
    }
}
