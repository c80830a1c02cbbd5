using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.Administration
{
    /// <summary>
    /// The enterprise defaults screen: the view of EnterpriseDefaultsViewModel, which edits the
    /// stamp planning defaults and saves them.
    /// </summary>
    public partial class EnterpriseDefaultsControl : UserControl
    {
        public EnterpriseDefaultsControl()
        {
            InitializeComponent();
        }
    }
}
