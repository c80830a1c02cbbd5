/*
 * Code-behind for a WPF user control whose visual content is defined entirely in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InspectionHiddenFailureView.xaml
    /// </summary>
    public partial class InspectionHiddenFailureView : UserControl
    {
        #region Public Methods

        public InspectionHiddenFailureView()
        {
            // Builds the element tree from the XAML, so keep any later constructor code after this
            // call.
            InitializeComponent();
        }

        #endregion Public Methods
    }
}
