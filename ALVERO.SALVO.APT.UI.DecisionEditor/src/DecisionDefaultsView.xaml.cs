/*
 * Backs a WPF UserControl: the constructor calls InitializeComponent, which creates the elements
 * described in the paired XAML, and nothing more.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for DecisionDefaultsView.xaml
    /// </summary>
    public partial class DecisionDefaultsView : UserControl
    {
        #region Constructors

        public DecisionDefaultsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
