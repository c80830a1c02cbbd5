using System.Windows.Controls;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// Drop-down content of a cost cell in the batch grid: shows the cost it is given.
    /// </summary>
    public class VariableCostControl : UserControl
    {
        private BasicCosts cost;

        public BasicCosts Cost
        {
            get { return cost; }
            set
            {
                cost = value;
                Content = new TextBlock { Text = value?.ToString() };
            }
        }
    }
}
