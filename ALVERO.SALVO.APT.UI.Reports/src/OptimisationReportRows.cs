/*
 * Plain property containers hold the text and values of report table rows and carry no logic, so
 * whatever fills them decides the formatting. Each cost summary pairs a name with an observable
 * row collection that starts empty rather than null.
 */
using System.Collections.ObjectModel;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public class FactorConsideredRow
    {
        public string RowTitle { get; set; }
        public string CurrentSituation { get; set; }
        public string AfterSituation { get; set; }
    }
    /// <summary>
    /// This row has the same three text columns as FactorConsideredRow, plus a unit and bold
    /// ranges. The ranges point into RowTitle, so they must change whenever that text does.
    /// </summary>
    public class FactorConsideredNFRow
    {
        public string RowTitle { get; set; }
        public string CurrentSituation { get; set; }
        public string AfterSituation { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// Up to three runs of the row title printed in bold (the event's name, the measure's name
        /// and its unit): start and length of each.
        /// </summary>
        public int BoldOffset { get; set; }
        public int BoldLength { get; set; }
        public int BoldOffset2 { get; set; }
        public int BoldLength2 { get; set; }
        public int BoldOffset3 { get; set; }
        public int BoldLength3 { get; set; }
    }
    public class KeyResultsRow
    {
        public string Header { get; set; }
        /// <summary>
        /// The value columns are typed object, so a cell can hold a number or text, and how it is
        /// shown is left to the display.
        /// </summary>
        public object MaxVal { get; set; }
        public object ExpectedVal { get; set; }
        public object MinVal { get; set; }
        public object MeanVal { get; set; }
        public object CLL { get; set; }
        public object CLU { get; set; }
        public string Unit { get; set; }
        public object RequiredConf { get; set; }
        public object ModeConf { get; set; }
        public object MeanConf { get; set; }
    }

    public class VaryingCostSummary
    {
        public string Name { get; set; }
        /// <summary>
        /// The collection starts empty, so callers can add rows without a null check, though the
        /// setter can still replace it.
        /// </summary>
        public ObservableCollection<CostsRow> Rows { get; set; } = new ObservableCollection<CostsRow>();
    }
    public class PeriodicCostSummary
    {
        public string Name { get; set; }
        public ObservableCollection<CostsRow> Rows { get; set; } = new ObservableCollection<CostsRow>();
    }
}
