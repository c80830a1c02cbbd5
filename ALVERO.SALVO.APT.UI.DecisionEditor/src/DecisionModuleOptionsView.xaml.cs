/*
 * Code-behind for a WPF UserControl; its constructor only runs InitializeComponent to load the
 * content declared in the matching XAML.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for DecisionModuleOptionsView.xaml
    /// </summary>
    public partial class DecisionModuleOptionsView : UserControl
    {
        #region Constructors

        public DecisionModuleOptionsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
