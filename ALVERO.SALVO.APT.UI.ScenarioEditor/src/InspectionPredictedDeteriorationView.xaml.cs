/*
 * Code-behind for a WPF user control that gets all its visual content from the matching XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InspectionPredictedDeteriorationView.xaml
    /// </summary>
    public partial class InspectionPredictedDeteriorationView : UserControl
    {
        #region Public Methods

        public InspectionPredictedDeteriorationView()
        {
            // Creates the elements declared in XAML, and named fields stay null until it has run.
            InitializeComponent();
        }

        #endregion Public Methods
    }
}
