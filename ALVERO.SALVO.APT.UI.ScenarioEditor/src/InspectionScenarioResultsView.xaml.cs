/*
 * Code-behind for a WPF user control whose visual layout is defined entirely in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InspectionScenarioResultsView.xaml
    /// </summary>
    public partial class InspectionScenarioResultsView : UserControl
    {
        #region Public Methods

        public InspectionScenarioResultsView()
        {
            // Loads the compiled markup, and named elements only exist once this call has run in
            // the constructor.
            InitializeComponent();
        }

        #endregion Public Methods
    }
}
