/*
 * Backs a WPF UserControl; the constructor calls InitializeComponent to build the elements
 * declared in the matching XAML and does nothing else.
 */
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Interaction logic for DecisionBenefitsCalculationView.xaml
    /// </summary>
    public partial class DecisionBenefitsCalculationView : UserControl
    {
        #region Constructors

        public DecisionBenefitsCalculationView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
