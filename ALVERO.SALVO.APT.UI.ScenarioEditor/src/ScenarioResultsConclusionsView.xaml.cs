/*
 * Code-behind for a WPF user control whose constructor only calls InitializeComponent, which
 * builds the element tree declared in the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ScenarioResultsConclusionsView.xaml
    /// </summary>
    public partial class ScenarioResultsConclusionsView : UserControl
    {
        public ScenarioResultsConclusionsView()
        {
            InitializeComponent();
        }
    }
}
