namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class ChangeEvaluatorSummaryReport
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblDecisionName;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioComparison;
        private DevExpress.XtraReports.UI.DetailBand ScenarioComparisonDetail;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioName;
        private DevExpress.XtraReports.UI.XRLabel lblCostsNPV;
        private DevExpress.XtraReports.UI.XRLabel lblBenefitsNPV;
        private DevExpress.XtraReports.UI.XRLabel lblNPV;
        private DevExpress.XtraReports.UI.XRLabel lblApprovalResult;
        private DevExpress.XtraReports.UI.XRLabel lblMinMax;
        private DevExpress.XtraReports.UI.XRLabel lblPremiumPaid;

        /// <summary>
        /// The designer's layout of this report is not in the source: this is its plainest form, the
        /// decision's name and one row per scenario in the scenario comparison, over the binding
        /// source the constructor fills, to which the report is bound.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblDecisionName = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ScenarioComparison = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ScenarioComparisonDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblScenarioName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCostsNPV = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBenefitsNPV = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNPV = new DevExpress.XtraReports.UI.XRLabel();
            this.lblApprovalResult = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMinMax = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPremiumPaid = new DevExpress.XtraReports.UI.XRLabel();

            this.lblDecisionName.Name = "lblDecisionName";
            this.lblDecisionName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DisplayNameFull")});
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblDecisionName });

            this.lblScenarioName.Name = "lblScenarioName";
            this.lblScenarioName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.ResultScenario.DisplayName")});
            this.lblCostsNPV.Name = "lblCostsNPV";
            this.lblCostsNPV.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.CostsNPV")});
            this.lblBenefitsNPV.Name = "lblBenefitsNPV";
            this.lblBenefitsNPV.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.BenefitsNPV")});
            this.lblNPV.Name = "lblNPV";
            this.lblNPV.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.NPV")});
            this.lblApprovalResult.Name = "lblApprovalResult";
            this.lblApprovalResult.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.ApprovalResult")});
            this.lblMinMax.Name = "lblMinMax";
            this.lblMinMax.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.MinMax")});
            this.lblPremiumPaid.Name = "lblPremiumPaid";
            this.lblPremiumPaid.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.PremiumPaid")});
            this.ScenarioComparisonDetail.Name = "ScenarioComparisonDetail";
            this.ScenarioComparisonDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblScenarioName,
            this.lblCostsNPV,
            this.lblBenefitsNPV,
            this.lblNPV,
            this.lblApprovalResult,
            this.lblMinMax,
            this.lblPremiumPaid});
            this.ScenarioComparison.Name = "ScenarioComparison";
            this.ScenarioComparison.DataMember = "ResultDataCollection";
            this.ScenarioComparison.DataSource = this.bindingSource1;
            this.ScenarioComparison.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ScenarioComparisonDetail });

            this.Detail.Name = "Detail";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.ScenarioComparison});
            this.DataSource = this.bindingSource1;
        }
    }
}
