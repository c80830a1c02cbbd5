/*
 * Builds the stamp report: the layout is built first, then the given data goes into the one
 * binding source that every band reads from.
 */
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// The stamp report, built by ReportFactory over a StampReportViewModel.
    /// </summary>
    public partial class StampReport : DevExpress.XtraReports.UI.XtraReport
    {
        public StampReport(object dataSource)
        {
            InitializeComponent();

            this.bindingSource1.DataSource = dataSource;
            // The as cast yields null when dataSource is not a StampReportViewModel, and that null
            // is passed on unchanged.
            StampReportViewModel viewModel = dataSource as StampReportViewModel;
            this.PopulateNotesAndTranslations(viewModel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
