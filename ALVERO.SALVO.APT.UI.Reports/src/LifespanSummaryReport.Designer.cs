namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanSummaryReport
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblDecisionName;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioComparisonCA;
        private DevExpress.XtraReports.UI.DetailBand ScenarioComparisonCADetail;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioNameCA;
        private DevExpress.XtraReports.UI.XRLabel lblReplacementIntervalCA;
        private DevExpress.XtraReports.UI.XRLabel lblExpectedOptimumCA;
        private DevExpress.XtraReports.UI.XRLabel lblIntervalRangeCA;
        private DevExpress.XtraReports.UI.XRLabel lblConstrainedOptimumCA;
        private DevExpress.XtraReports.UI.XRLabel lblSelectedIntervalCA;
        private DevExpress.XtraReports.UI.XRLabel lblTotalImpactCA;
        private DevExpress.XtraReports.UI.XRLabel lblPremiumPaidForComplianceCA;
        private DevExpress.XtraReports.UI.XRLabel lblPremiumPaidForShineCA;
        private DevExpress.XtraReports.UI.XRLabel lblCostOfUncertaintyCA;
        private DevExpress.XtraReports.UI.XRLabel lblIntervalDifferenceCA;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioComparisonNA;
        private DevExpress.XtraReports.UI.DetailBand ScenarioComparisonNADetail;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioNameNA;
        private DevExpress.XtraReports.UI.XRLabel lblSelectedIntervalNA;
        private DevExpress.XtraReports.UI.XRLabel lblExpectedOptimumNA;
        private DevExpress.XtraReports.UI.XRLabel lblIntervalRangeNA;
        private DevExpress.XtraReports.UI.XRLabel lblConstrainedOptimumNA;
        private DevExpress.XtraReports.UI.XRLabel lblTotalImpactNA;
        private DevExpress.XtraReports.UI.XRLabel lblPremiumPaidForComplianceNA;
        private DevExpress.XtraReports.UI.XRLabel lblPremiumPaidForShineNA;
        private DevExpress.XtraReports.UI.XRLabel lblCostOfUncertaintyNA;
        private DevExpress.XtraReports.UI.XRLabel lblIntervalDifferenceNA;

        /// <summary>
        /// The report's layout is not in the source: this is its plainest form, the decision's name
        /// and one row per scenario in the current asset and the new asset scenario comparisons,
        /// over the view model the report is bound to.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblDecisionName = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ScenarioComparisonCA = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ScenarioComparisonCADetail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblScenarioNameCA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReplacementIntervalCA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblExpectedOptimumCA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIntervalRangeCA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblConstrainedOptimumCA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSelectedIntervalCA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalImpactCA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPremiumPaidForComplianceCA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPremiumPaidForShineCA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCostOfUncertaintyCA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIntervalDifferenceCA = new DevExpress.XtraReports.UI.XRLabel();
            this.ScenarioComparisonNA = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ScenarioComparisonNADetail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblScenarioNameNA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSelectedIntervalNA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblExpectedOptimumNA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIntervalRangeNA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblConstrainedOptimumNA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalImpactNA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPremiumPaidForComplianceNA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPremiumPaidForShineNA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCostOfUncertaintyNA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIntervalDifferenceNA = new DevExpress.XtraReports.UI.XRLabel();

            this.lblDecisionName.Name = "lblDecisionName";
            this.lblDecisionName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DisplayNameFull")});
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblDecisionName });

            this.lblScenarioNameCA.Name = "lblScenarioNameCA";
            this.lblScenarioNameCA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.ResultScenario.DisplayName")});
            this.lblReplacementIntervalCA.Name = "lblReplacementIntervalCA";
            this.lblReplacementIntervalCA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.LifespanStudy.SelectedCurrentAssetReplacementIntervalDisplay")});
            this.lblExpectedOptimumCA.Name = "lblExpectedOptimumCA";
            this.lblExpectedOptimumCA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.CurrentAssetExpectedOptimum.DisplayInterval")});
            this.lblIntervalRangeCA.Name = "lblIntervalRangeCA";
            this.lblIntervalRangeCA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.IntervalRange")});
            this.lblConstrainedOptimumCA.Name = "lblConstrainedOptimumCA";
            this.lblConstrainedOptimumCA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.CurrentAssetExpectedConstrainedOptimum.DisplayInterval")});
            this.lblSelectedIntervalCA.Name = "lblSelectedIntervalCA";
            this.lblSelectedIntervalCA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.LifespanStudy.SelectedCyclicIntervalDisplay")});
            this.lblTotalImpactCA.Name = "lblTotalImpactCA";
            this.lblTotalImpactCA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.TotalImpact")});
            this.lblPremiumPaidForComplianceCA.Name = "lblPremiumPaidForComplianceCA";
            this.lblPremiumPaidForComplianceCA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.PremiumPaidForCompliance")});
            this.lblPremiumPaidForShineCA.Name = "lblPremiumPaidForShineCA";
            this.lblPremiumPaidForShineCA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.PremiumPaidForShine")});
            this.lblCostOfUncertaintyCA.Name = "lblCostOfUncertaintyCA";
            this.lblCostOfUncertaintyCA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.CostOfUncertainty")});
            this.lblIntervalDifferenceCA.Name = "lblIntervalDifferenceCA";
            this.lblIntervalDifferenceCA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.IntervalDifference")});
            this.ScenarioComparisonCADetail.Name = "ScenarioComparisonCADetail";
            this.ScenarioComparisonCADetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblScenarioNameCA,
            this.lblReplacementIntervalCA,
            this.lblExpectedOptimumCA,
            this.lblIntervalRangeCA,
            this.lblConstrainedOptimumCA,
            this.lblSelectedIntervalCA,
            this.lblTotalImpactCA,
            this.lblPremiumPaidForComplianceCA,
            this.lblPremiumPaidForShineCA,
            this.lblCostOfUncertaintyCA,
            this.lblIntervalDifferenceCA});
            this.ScenarioComparisonCA.Name = "ScenarioComparisonCA";
            this.ScenarioComparisonCA.DataMember = "ResultDataCollectionCurrentAsset";
            this.ScenarioComparisonCA.DataSource = this.bindingSource1;
            this.ScenarioComparisonCA.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ScenarioComparisonCADetail });

            this.lblScenarioNameNA.Name = "lblScenarioNameNA";
            this.lblScenarioNameNA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.ResultScenario.DisplayName")});
            this.lblSelectedIntervalNA.Name = "lblSelectedIntervalNA";
            this.lblSelectedIntervalNA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.LifespanStudy.SelectedCyclicIntervalDisplay")});
            this.lblExpectedOptimumNA.Name = "lblExpectedOptimumNA";
            this.lblExpectedOptimumNA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.LifespanAssetExpectedOptimum.DisplayInterval")});
            this.lblIntervalRangeNA.Name = "lblIntervalRangeNA";
            this.lblIntervalRangeNA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.IntervalRange")});
            this.lblConstrainedOptimumNA.Name = "lblConstrainedOptimumNA";
            this.lblConstrainedOptimumNA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.LifespanAssetExpectedConstrainedOptimum.DisplayInterval")});
            this.lblTotalImpactNA.Name = "lblTotalImpactNA";
            this.lblTotalImpactNA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.TotalImpact")});
            this.lblPremiumPaidForComplianceNA.Name = "lblPremiumPaidForComplianceNA";
            this.lblPremiumPaidForComplianceNA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.PremiumPaidForCompliance")});
            this.lblPremiumPaidForShineNA.Name = "lblPremiumPaidForShineNA";
            this.lblPremiumPaidForShineNA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.PremiumPaidForShine")});
            this.lblCostOfUncertaintyNA.Name = "lblCostOfUncertaintyNA";
            this.lblCostOfUncertaintyNA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.CostOfUncertainty")});
            this.lblIntervalDifferenceNA.Name = "lblIntervalDifferenceNA";
            this.lblIntervalDifferenceNA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.IntervalDifference")});
            this.ScenarioComparisonNADetail.Name = "ScenarioComparisonNADetail";
            this.ScenarioComparisonNADetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblScenarioNameNA,
            this.lblSelectedIntervalNA,
            this.lblExpectedOptimumNA,
            this.lblIntervalRangeNA,
            this.lblConstrainedOptimumNA,
            this.lblTotalImpactNA,
            this.lblPremiumPaidForComplianceNA,
            this.lblPremiumPaidForShineNA,
            this.lblCostOfUncertaintyNA,
            this.lblIntervalDifferenceNA});
            this.ScenarioComparisonNA.Name = "ScenarioComparisonNA";
            this.ScenarioComparisonNA.DataMember = "ResultDataCollectionNewAsset";
            this.ScenarioComparisonNA.DataSource = this.bindingSource1;
            this.ScenarioComparisonNA.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ScenarioComparisonNADetail });

            this.Detail.Name = "Detail";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.ScenarioComparisonCA,
            this.ScenarioComparisonNA});
            this.DataSource = this.bindingSource1;
        }
    }
}
