/*
 * Code-behind for a WPF UserControl whose constructor only calls InitializeComponent to build the
 * content declared in its XAML.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
	/// <summary>
	/// Interaction logic for ResourceAndNonFinancialControlView.xaml
	/// </summary>
	public partial class ResourceAndNonFinancialControlView : UserControl
	{
        #region Constructors

        public ResourceAndNonFinancialControlView ()
		{
			InitializeComponent();
		}

        #endregion
    }
}
