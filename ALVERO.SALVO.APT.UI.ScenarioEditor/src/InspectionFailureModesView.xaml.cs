using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for InspectionFailureModesView.xaml
    /// </summary>
    public partial class InspectionFailureModesView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the inspection's failure modes page; its layout and bindings come from
        /// the XAML.
        /// </summary>
        public InspectionFailureModesView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
