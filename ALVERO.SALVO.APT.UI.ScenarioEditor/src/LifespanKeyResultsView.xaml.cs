using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for LifespanKeyResultsView.xaml
    /// </summary>
    public partial class LifespanKeyResultsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Code-behind for the key results of either asset; its layout and bindings come from the
        /// XAML.
        /// </summary>
        public LifespanKeyResultsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
