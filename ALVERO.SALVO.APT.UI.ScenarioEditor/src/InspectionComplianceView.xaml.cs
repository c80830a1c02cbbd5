/*
 * Code-behind for a WPF user control whose layout is declared in the paired XAML file.
 */
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InspectionComplianceView.xaml
    /// </summary>
    public partial class InspectionComplianceView : UserControl
    {
        #region Public Methods

        public InspectionComplianceView()
        {
            // Loads the XAML markup, so named elements stay null until this call returns.
            InitializeComponent();
        }

        #endregion Public Methods
    }
}
