/*
 * Code-behind for the status auditing view that only loads the control's content defined in its
 * XAML through InitializeComponent.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Interaction logic for StampStatusAuditingView.xaml
    /// </summary>
    public partial class StampStatusAuditingView : UserControl
    {
        //============================================
        #region Construction
        public StampStatusAuditingView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
