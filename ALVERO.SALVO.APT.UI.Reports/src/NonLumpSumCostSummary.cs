/*
 * Holds a named cost summary, its two labels and an observable list of cost rows that starts
 * empty.
 */
using System.Collections.ObjectModel;


namespace ALVERO.SALVO.APT.UI.Reports
{
    public class NonLumpSumCostSummary
    {
        public string Name { get; set; }
        public string CostTypeLabel { get; set; }
        public string HeaderLabel { get; set; }
        public ObservableCollection<CostsRow> Rows { get; set; } = new ObservableCollection<CostsRow>();

    }
}
