/*
 * Code-behind for the new asset results user control; its constructor only calls
 * InitializeComponent to build the XAML-declared layout.
 */
using ALVERO.SALVO.APT.UI.Core;
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Interaction logic for ScenarioResultsNewAssetView.xaml
    /// </summary>
    public partial class ScenarioResultsNewAssetView : UserControl
    {
        public ScenarioResultsNewAssetView()
        {
            InitializeComponent();
        }
    }
}
