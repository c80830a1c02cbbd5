/*
 * Holds one plan summary table row: a title, two decimal values, a colour and a currency.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
    public class PlanSummaryTableRow
    {
        public string Title { get; set; }
        public decimal UCValue { get; set; }

        public decimal CValue { get; set; }

        public string Color { get; set; }

        public string Currency { get; set; }
    }
}
