using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ScenarioResultsCashflowView.xaml
    /// </summary>
    public partial class ScenarioResultsCashflowView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the lifespan scenario's cashflows; its layout and bindings come from the
        /// XAML.
        /// </summary>
        public ScenarioResultsCashflowView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
