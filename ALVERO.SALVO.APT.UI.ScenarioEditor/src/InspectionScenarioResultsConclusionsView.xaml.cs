/*
 * Code-behind for a WPF user control, with all of its elements and bindings declared in the paired
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InspectionScenarioResultsConclusionsView.xaml
    /// </summary>
    public partial class InspectionScenarioResultsConclusionsView : UserControl
    {
        #region Public Methods

        public InspectionScenarioResultsConclusionsView()
        {
            // Instantiates the XAML content, so named controls are unset until this call completes
            // within the constructor.
            InitializeComponent();
        }

        #endregion Public Methods
    }
}
