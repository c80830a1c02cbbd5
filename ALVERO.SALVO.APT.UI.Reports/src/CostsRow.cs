/*
 * Holds one labelled row of untyped maximum, expected and minimum values and their unit label.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
    public class CostsRow
    {
        public string Header { get; set; }
        public object MaxVal { get; set; }
        public object ExpectedVal { get; set; }
        public object MinVal { get; set; }
        public string Unit { get; set; }
    }
}
