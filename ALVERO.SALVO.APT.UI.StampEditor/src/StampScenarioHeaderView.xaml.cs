/*
 * Code-behind for the scenario header view that only loads the control's content defined in its
 * XAML through InitializeComponent.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Interaction logic for StampScenarioHeaderView.xaml
    /// </summary>
    public partial class StampScenarioHeaderView : UserControl
    {
        //============================================
        #region Construction
        public StampScenarioHeaderView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
