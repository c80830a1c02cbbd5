/*
 * Code-behind for a WPF user control whose constructor only loads the control's XAML-defined
 * content.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public partial class MaintenanceFallingPerformanceView : UserControl
    {
        public MaintenanceFallingPerformanceView()
        {
            InitializeComponent();
        }
    }
}
