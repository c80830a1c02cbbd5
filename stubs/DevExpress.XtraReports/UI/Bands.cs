// Plain stand-in for the report library's bands, written for this project: the bands the report
// designer code builds, their sub-bands, and the detail reports that iterate a data member.
using System.Collections;

namespace DevExpress.XtraReports.UI
{
    public class Band : XRControl
    {
        public Band()
        {
            SubBands = new SubBandCollection(this);
        }

        public bool Expanded { get; set; } = true;
        public PageBreak PageBreak { get; set; }
        public SubBandCollection SubBands { get; }
    }

    public class SubBand : Band
    {
    }

    public class DetailBand : Band
    {
        public bool KeepTogetherWithDetailReports { get; set; }
        public HierarchyPrintOptions HierarchyPrintOptions { get; } = new HierarchyPrintOptions();
    }

    public class HierarchyPrintOptions
    {
        public float Indent { get; set; }
    }

    public class GroupBand : Band
    {
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
    }

    public class GroupHeaderBand : GroupBand
    {
    }

    public class GroupFooterBand : GroupBand
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class VerticalHeaderBand : Band
    {
    }

    public class VerticalDetailBand : Band
    {
        public VerticalBandLayout BandLayout { get; set; }
    }

    public class VerticalTotalBand : Band
    {
    }

    /// <summary>A report or detail report: bands printed over the rows of a data member.</summary>
    public class XtraReportBase : Band
    {
        private IList rows;
        private int rowIndex = -1;

        public XtraReportBase()
        {
            Bands = new BandCollection(Controls);
        }

        public object DataSource { get; set; }
        public string DataMember { get; set; } = string.Empty;

        /// <summary>The bands, which are also this report's Controls.</summary>
        public BandCollection Bands { get; }

        /// <summary>The row being printed, or null outside printing or with no rows.</summary>
        public object GetCurrentRow()
        {
            if (rows == null || rowIndex < 0 || rowIndex >= rows.Count)
            {
                return null;
            }
            return rows[rowIndex];
        }

        public int CurrentRowIndex
        {
            get { return rows == null ? -1 : rowIndex; }
        }

        public int RowCount
        {
            get { return rows == null ? 0 : rows.Count; }
        }

        internal bool IsPrinting
        {
            get { return rows != null; }
        }

        internal void SetRows(IList printedRows)
        {
            rows = printedRows;
            rowIndex = printedRows == null ? -1 : 0;
        }

        internal void SetRowIndex(int index)
        {
            rowIndex = index;
        }

        /// <summary>The data source in force here: this band's own or, when unset, its parent's.</summary>
        internal object EffectiveDataSource
        {
            get
            {
                if (DataSource != null)
                {
                    return DataSource;
                }
                return Report == null ? null : Report.EffectiveDataSource;
            }
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }
}
