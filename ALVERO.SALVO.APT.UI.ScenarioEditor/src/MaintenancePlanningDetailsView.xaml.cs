using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for MaintenancePlanningDetailsView.xaml
    /// </summary>
    public partial class MaintenancePlanningDetailsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the maintenance planning details page; its layout and bindings come from
        /// the XAML.
        /// </summary>
        public MaintenancePlanningDetailsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
