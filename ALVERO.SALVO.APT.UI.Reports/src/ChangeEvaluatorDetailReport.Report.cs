namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Built by ReportFactory over a ChangeEvaluatorDetailReportViewModel, as the other detail
        /// reports are.
        /// </summary>
        public ChangeEvaluatorDetailReport(object dataSource)
        {
            InitializeComponent();

            this.bindingSource1.DataSource = dataSource;
            this.PopulateNotesAndTranslations(dataSource as ChangeEvaluatorDetailReportViewModel);
        }
    }
}
