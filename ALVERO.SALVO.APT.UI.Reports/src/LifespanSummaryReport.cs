/*
 * Builds the lifespan summary report from a caller-supplied data source, binding it to the report
 * and then filling notes and translations from it.
 */
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// The lifespan summary report, built by ReportFactory over a LifespanSummaryReportViewModel.
    /// </summary>
    public partial class LifespanSummaryReport : DevExpress.XtraReports.UI.XtraReport
    {
        public LifespanSummaryReport(object dataSource)
        {
            InitializeComponent();

            this.bindingSource1.DataSource = dataSource;
            // The as cast yields null when the source is not a LifespanSummaryReportViewModel, and
            // that null is passed on unchanged.
            LifespanSummaryReportViewModel viewModel = dataSource as LifespanSummaryReportViewModel;
            this.PopulateNotesAndTranslations(viewModel);
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, while the base disposal
            // always runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
