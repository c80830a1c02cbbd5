using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// The chart the report view models size and draw to an image (chart1), over a ChartViewModel
    /// set as DataContext.
    /// </summary>
    public partial class ChartView : UserControl
    {
        public ChartView()
        {
            InitializeComponent();
        }
    }
}
