namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class DecisionListReport
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblProductTitle;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.DetailReportBand DecisionsReport;
        private DevExpress.XtraReports.UI.DetailBand DecisionsDetail;
        private DevExpress.XtraReports.UI.XRLabel lblDecisionName;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioNames;
        private DevExpress.XtraReports.UI.XRLabel lblAuthorName;
        private DevExpress.XtraReports.UI.XRLabel lblRelevantDate;

        /// <summary>
        /// The report's layout is not in the source: this is its plainest form, the product title
        /// and one row per listed decision (name and version, scenarios, author, date).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblProductTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.DecisionsReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DecisionsDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblDecisionName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblScenarioNames = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAuthorName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRelevantDate = new DevExpress.XtraReports.UI.XRLabel();

            this.lblProductTitle.Name = "lblProductTitle";
            this.lblProductTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProductTitle")});
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblProductTitle });

            this.lblDecisionName.Name = "lblDecisionName";
            this.lblDecisionName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decisions.Decision.DisplayNameFull")});
            this.lblScenarioNames.Name = "lblScenarioNames";
            this.lblScenarioNames.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decisions.ScenarioNames")});
            this.lblAuthorName.Name = "lblAuthorName";
            this.lblAuthorName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decisions.AuthorName")});
            this.lblRelevantDate.Name = "lblRelevantDate";
            this.lblRelevantDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decisions.RelevantDate", "{0:d}")});
            this.DecisionsDetail.Name = "DecisionsDetail";
            this.DecisionsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblDecisionName,
            this.lblScenarioNames,
            this.lblAuthorName,
            this.lblRelevantDate});
            this.DecisionsReport.Name = "DecisionsReport";
            this.DecisionsReport.DataMember = "Decisions";
            this.DecisionsReport.DataSource = this.bindingSource1;
            this.DecisionsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.DecisionsDetail });

            this.Detail.Name = "Detail";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.DecisionsReport});
            this.DataSource = this.bindingSource1;
        }
    }
}
