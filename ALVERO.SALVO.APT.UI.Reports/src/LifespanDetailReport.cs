/*
 * Builds a DevExpress report bound to the constructor's data source through a BindingSource, then
 * fills notes and translations from that same object.
 */
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ALVERO.SALVO.APT.UI.Core;
using System.Windows.Forms;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSource1;

        public LifespanDetailReport(object dataSource)
        {
            InitializeComponent();

            // This runs after InitializeComponent, so it replaces any report font set there.
            this.Font = new System.Drawing.Font("Calibri", 9.5f);

            this.bindingSource1.DataSource = dataSource;
            // The as cast yields null when dataSource is not a LifespanDetailReportViewModel, and
            // that null is passed on unchanged.
            LifespanDetailReportViewModel viewModel = dataSource as LifespanDetailReportViewModel;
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
