/*
 * Builds a DevExpress report over a caller-supplied data source, binding it for the report's
 * fields and passing it on to fill in notes and translations.
 */
using DevExpress.XtraReports.UI;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using System.Windows.Forms;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class ChangeEvaluatorSummaryReport : DevExpress.XtraReports.UI.XtraReport
    {
        public ChangeEvaluatorSummaryReport(object dataSource)
        {
            //
            // Required for Windows Forms Designer support
            //
            InitializeComponent();

            this.bindingSource1.DataSource = dataSource;
            // The as cast yields null when dataSource is not this view model, and that null is
            // still passed on.
            ChangeEvaluatorSummaryReportViewModel dataModel = dataSource as ChangeEvaluatorSummaryReportViewModel;
            XtraReportExtension.PopulateNotesAndTranslations(this, dataModel);
        }

        private void GroupFooter1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Skips the container dispose when components is null, while base.Dispose still runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
