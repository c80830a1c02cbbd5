/*
 * Code-behind for a WPF user control whose layout, elements and bindings all come from the paired
 * XAML file.
 */
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InspectionScenarioResultsSensitivityView.xaml
    /// </summary>
    public partial class InspectionScenarioResultsSensitivityView : UserControl
    {
        #region Public Methods

        public InspectionScenarioResultsSensitivityView()
        {
            // Builds the control's element tree from XAML, so any code touching named children
            // must come after this call.
            InitializeComponent();
        }

        #endregion Public Methods
    }
}
