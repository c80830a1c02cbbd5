using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// The decision list report: the selected decision versions, built by ReportFactory over a DecisionListReportViewModel.
    /// </summary>
    public partial class DecisionListReport : DevExpress.XtraReports.UI.XtraReport
    {
        public DecisionListReport(object dataSource)
        {
            InitializeComponent();

            this.bindingSource1.DataSource = dataSource;
            DecisionListReportViewModel viewModel = dataSource as DecisionListReportViewModel;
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
