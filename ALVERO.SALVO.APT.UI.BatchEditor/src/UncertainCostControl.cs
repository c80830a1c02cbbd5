using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// Drop-down content of an uncertain (min, expected, max) cost cell in the batch grid: shows
    /// the three values it is given.
    /// </summary>
    public class UncertainCostControl : UserControl
    {
        private double min;
        private double expected;
        private double max;

        public double Min
        {
            get { return min; }
            set { min = value; Show(); }
        }

        public double Expected
        {
            get { return expected; }
            set { expected = value; Show(); }
        }

        public double Max
        {
            get { return max; }
            set { max = value; Show(); }
        }

        private void Show()
        {
            Content = new TextBlock { Text = string.Format("{0} / {1} / {2}", Min, Expected, Max) };
        }
    }
}
