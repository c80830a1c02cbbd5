/*
 * Code-behind for the calculating view that only loads the control's content defined in its XAML
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Interaction logic for StampCalculatingView.xaml
    /// </summary>
    public partial class StampCalculatingView : UserControl
    {
        //============================================
        #region Construction
        public StampCalculatingView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
