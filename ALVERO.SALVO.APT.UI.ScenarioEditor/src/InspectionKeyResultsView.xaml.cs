/*
 * Code-behind for a WPF user control, with its elements and bindings declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InspectionKeyResultsView.xaml
    /// </summary>
    public partial class InspectionKeyResultsView : UserControl
    {
        #region Public Methods

        public InspectionKeyResultsView()
        {
            // Parses the compiled XAML and creates its elements, which are unavailable before this
            // point.
            InitializeComponent();
        }

        #endregion Public Methods
    }
}
