/*
 * Code-behind for a WPF UserControl; the constructor only calls InitializeComponent to build the
 * content from its XAML.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for DecisionSubListView.xaml
    /// </summary>
    public partial class DecisionSubListView : UserControl
    {
        #region Constructors

        public DecisionSubListView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
