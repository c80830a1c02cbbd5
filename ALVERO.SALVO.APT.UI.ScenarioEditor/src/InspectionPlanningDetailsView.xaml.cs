/*
 * Code-behind for a WPF user control whose construction only loads the layout from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InspectionPlanningDetailsView.xaml
    /// </summary>
    public partial class InspectionPlanningDetailsView : UserControl
    {
        #region Public Methods

        public InspectionPlanningDetailsView()
        {
            // Builds the XAML-defined elements, so code that reads named controls must run after
            // it.
            InitializeComponent();
        }

        #endregion Public Methods
    }
}
