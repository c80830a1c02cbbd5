/*
 * Code-behind for a WPF UserControl; its constructor only calls InitializeComponent to build the
 * elements declared in its XAML.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for LifespanDecisionModuleOptionsView.xaml
    /// </summary>
    public partial class LifespanDecisionModuleOptionsView : UserControl
    {
        #region Constructors

        public LifespanDecisionModuleOptionsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
