/*
 * Code-behind for a WPF user control, leaving the layout and any bindings to its XAML file.
 */
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InspectionPredictedFailureView.xaml
    /// </summary>
    public partial class InspectionPredictedFailureView : UserControl
    {
        #region Public Methods

        public InspectionPredictedFailureView()
        {
            // Loads the markup and wires its named elements, so anything added later must follow
            // this call.
            InitializeComponent();
        }

        #endregion Public Methods
    }
}
