/*
 * Code-behind for the scenario rules view that loads its XAML content and turns tooltips on for
 * the control.
 */
using System.Windows.Controls;

using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Interaction logic for StampScenarioRulesView.xaml
    /// </summary>
    public partial class StampScenarioRulesView : UserControl
    {
        //============================================
        #region Construction
        public StampScenarioRulesView()
        {
            InitializeComponent();
            // This sets the ToolTipBehavior attached property on this control itself, once the
            // XAML content has been loaded.
            base.SetValue(ToolTipBehavior.ToolTipEnabledProperty, true);
        }
        #endregion
    }
}
