/*
 * Code-behind for a WPF UserControl: the constructor only calls InitializeComponent to build the
 * content declared in its paired XAML.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for MaintenanceDecisionDefaultsView.xaml
    /// </summary>
    public partial class MaintenanceDecisionDefaultsView : UserControl
    {
        #region Constructors

        public MaintenanceDecisionDefaultsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
