/*
 * Code-behind for the scenario header user control; the constructor only builds the XAML-declared
 * layout through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ScenarioHeaderView.xaml
    /// </summary>
    public partial class ScenarioHeaderView : UserControl
    {
        public ScenarioHeaderView()
        {
            InitializeComponent();
        }
    }
}
