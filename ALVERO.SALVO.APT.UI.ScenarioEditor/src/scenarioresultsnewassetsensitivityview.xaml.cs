/*
 * Code-behind for the new asset sensitivity results control, whose single constructor calls
 * InitializeComponent to build the element tree declared in XAML.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ScenarioResultsNewAssetSensitivityView.xaml
    /// </summary>
    public partial class ScenarioResultsNewAssetSensitivityView : UserControl
    {
        public ScenarioResultsNewAssetSensitivityView()
        {
            InitializeComponent();
        }
    }
}
