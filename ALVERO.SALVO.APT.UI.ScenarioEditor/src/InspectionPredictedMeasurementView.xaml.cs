/*
 * Code-behind for a WPF user control whose constructor only builds the tree described in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InspectionPredictedMeasurementView.xaml
    /// </summary>
    public partial class InspectionPredictedMeasurementView : UserControl
    {
        #region Public Methods

        public InspectionPredictedMeasurementView()
        {
            // Generated from the XAML, this creates the control's children, which do not exist
            // before it runs.
            InitializeComponent();
        }

        #endregion Public Methods
    }
}
