namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InventoryOptimiserSparesDetailReport
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblDecisionName;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioComparisonReport;
        private DevExpress.XtraReports.UI.DetailBand ScenarioComparisonDetail;
        private DevExpress.XtraReports.UI.XRLabel lblResultScenarioName;
        private DevExpress.XtraReports.UI.XRLabel lblSelectedResult1;
        private DevExpress.XtraReports.UI.XRLabel lblSelectedResult2;
        private DevExpress.XtraReports.UI.XRLabel lblTotalImpact;
        private DevExpress.XtraReports.UI.XRLabel lblServiceLevelPercent;
        private DevExpress.XtraReports.UI.XRLabel lblRiskCost;
        private DevExpress.XtraReports.UI.XRLabel lblHoldingCost;
        private DevExpress.XtraReports.UI.XRLabel lblOtherCosts;
        private DevExpress.XtraReports.UI.DetailReportBand ScenariosReport;
        private DevExpress.XtraReports.UI.DetailBand ScenariosDetail;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioName;
        private DevExpress.XtraReports.UI.DetailReportBand ResultEntryMatrixReport;
        private DevExpress.XtraReports.UI.DetailBand ResultEntryMatrixDetail;
        private DevExpress.XtraReports.UI.XRLabel lblResultRowName;
        private DevExpress.XtraReports.UI.XRLabel lblResultRowLeftLabel;
        private DevExpress.XtraReports.UI.XRLabel lblResultRowConstrained;
        private DevExpress.XtraReports.UI.XRLabel lblResultRowCurrent;
        private DevExpress.XtraReports.UI.XRLabel lblResultRowOptimum;
        private DevExpress.XtraReports.UI.XRLabel lblResultRowTargetServiceLevel;
        private DevExpress.XtraReports.UI.XRLabel lblResultRowSelected;
        private DevExpress.XtraReports.UI.XRLabel lblResultRowPredicted;
        private DevExpress.XtraReports.UI.XRLabel lblResultRowRightLabel;

        /// <summary>
        /// The report's layout is not in the source: this is its plainest form, the decision's full
        /// name, one row per compared scenario's results (as the spares summary report prints them),
        /// and for each scenario its name and the rows of its results detail table.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.Detail.Name = "Detail";
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblDecisionName = new DevExpress.XtraReports.UI.XRLabel();
            this.ScenarioComparisonReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ScenarioComparisonDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblResultScenarioName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSelectedResult1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSelectedResult2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalImpact = new DevExpress.XtraReports.UI.XRLabel();
            this.lblServiceLevelPercent = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRiskCost = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHoldingCost = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOtherCosts = new DevExpress.XtraReports.UI.XRLabel();
            this.ScenariosReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ScenariosDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblScenarioName = new DevExpress.XtraReports.UI.XRLabel();
            this.ResultEntryMatrixReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ResultEntryMatrixDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblResultRowName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblResultRowLeftLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.lblResultRowConstrained = new DevExpress.XtraReports.UI.XRLabel();
            this.lblResultRowCurrent = new DevExpress.XtraReports.UI.XRLabel();
            this.lblResultRowOptimum = new DevExpress.XtraReports.UI.XRLabel();
            this.lblResultRowTargetServiceLevel = new DevExpress.XtraReports.UI.XRLabel();
            this.lblResultRowSelected = new DevExpress.XtraReports.UI.XRLabel();
            this.lblResultRowPredicted = new DevExpress.XtraReports.UI.XRLabel();
            this.lblResultRowRightLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.lblDecisionName.Name = "lblDecisionName";
            this.lblDecisionName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DisplayNameFull")});
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblDecisionName });

            this.lblResultScenarioName.Name = "lblResultScenarioName";
            this.lblResultScenarioName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.ResultScenario.DisplayName")});
            this.lblSelectedResult1.Name = "lblSelectedResult1";
            this.lblSelectedResult1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.SelectedResult1")});
            this.lblSelectedResult2.Name = "lblSelectedResult2";
            this.lblSelectedResult2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.SelectedResult2")});
            this.lblTotalImpact.Name = "lblTotalImpact";
            this.lblTotalImpact.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.TotalImpact")});
            this.lblServiceLevelPercent.Name = "lblServiceLevelPercent";
            this.lblServiceLevelPercent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.ServiceLevelPercent")});
            this.lblRiskCost.Name = "lblRiskCost";
            this.lblRiskCost.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.RiskCost")});
            this.lblHoldingCost.Name = "lblHoldingCost";
            this.lblHoldingCost.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.HoldingCost")});
            this.lblOtherCosts.Name = "lblOtherCosts";
            this.lblOtherCosts.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.OtherCosts")});
            this.ScenarioComparisonDetail.Name = "ScenarioComparisonDetail";
            this.ScenarioComparisonDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblResultScenarioName,
            this.lblSelectedResult1,
            this.lblSelectedResult2,
            this.lblTotalImpact,
            this.lblServiceLevelPercent,
            this.lblRiskCost,
            this.lblHoldingCost,
            this.lblOtherCosts});
            this.ScenarioComparisonReport.Name = "ScenarioComparisonReport";
            this.ScenarioComparisonReport.DataMember = "ResultDataCollection";
            this.ScenarioComparisonReport.DataSource = this.bindingSource1;
            this.ScenarioComparisonReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ScenarioComparisonDetail });

            this.lblResultRowName.Name = "lblResultRowName";
            this.lblResultRowName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Name")});
            this.lblResultRowLeftLabel.Name = "lblResultRowLeftLabel";
            this.lblResultRowLeftLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.LeftLabel")});
            this.lblResultRowConstrained.Name = "lblResultRowConstrained";
            this.lblResultRowConstrained.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Constrained")});
            this.lblResultRowCurrent.Name = "lblResultRowCurrent";
            this.lblResultRowCurrent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Current")});
            this.lblResultRowOptimum.Name = "lblResultRowOptimum";
            this.lblResultRowOptimum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Optimum")});
            this.lblResultRowTargetServiceLevel.Name = "lblResultRowTargetServiceLevel";
            this.lblResultRowTargetServiceLevel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.TargetServiceLevel")});
            this.lblResultRowSelected.Name = "lblResultRowSelected";
            this.lblResultRowSelected.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Selected")});
            this.lblResultRowPredicted.Name = "lblResultRowPredicted";
            this.lblResultRowPredicted.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Predicted")});
            this.lblResultRowRightLabel.Name = "lblResultRowRightLabel";
            this.lblResultRowRightLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.RightLabel")});
            this.ResultEntryMatrixDetail.Name = "ResultEntryMatrixDetail";
            this.ResultEntryMatrixDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblResultRowName,
            this.lblResultRowLeftLabel,
            this.lblResultRowConstrained,
            this.lblResultRowCurrent,
            this.lblResultRowOptimum,
            this.lblResultRowTargetServiceLevel,
            this.lblResultRowSelected,
            this.lblResultRowPredicted,
            this.lblResultRowRightLabel});
            this.ResultEntryMatrixReport.Name = "ResultEntryMatrixReport";
            this.ResultEntryMatrixReport.DataMember = "Scenarios.ResultEntryMatrix";
            this.ResultEntryMatrixReport.DataSource = this.bindingSource1;
            this.ResultEntryMatrixReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ResultEntryMatrixDetail });

            this.lblScenarioName.Name = "lblScenarioName";
            this.lblScenarioName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNameLabel")});
            this.ScenariosDetail.Name = "ScenariosDetail";
            this.ScenariosDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblScenarioName });
            this.ScenariosReport.Name = "ScenariosReport";
            this.ScenariosReport.DataMember = "Scenarios";
            this.ScenariosReport.DataSource = this.bindingSource1;
            this.ScenariosReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenariosDetail,
            this.ResultEntryMatrixReport});

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.ScenarioComparisonReport,
            this.ScenariosReport});
            this.DataSource = this.bindingSource1;
        }
    }
}
