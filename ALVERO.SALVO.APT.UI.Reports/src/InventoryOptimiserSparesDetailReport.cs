/*
 * Builds the designer layout, binds whatever object is passed as the report's data source, then
 * hands that same object, cast to the spares detail view model, to PopulateNotesAndTranslations.
 */
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// The inventory optimiser spares detail report, built by ReportFactory over an InventoryOptimiserSparesDetailReportViewModel.
    /// </summary>
    public partial class InventoryOptimiserSparesDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        public InventoryOptimiserSparesDetailReport(object dataSource)
        {
            InitializeComponent();

            this.bindingSource1.DataSource = dataSource;
            // The as cast gives null rather than throwing when the data source is another type,
            // and that null is still passed on.
            InventoryOptimiserSparesDetailReportViewModel viewModel = dataSource as InventoryOptimiserSparesDetailReportViewModel;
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
