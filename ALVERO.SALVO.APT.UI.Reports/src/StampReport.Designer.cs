namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class StampReport
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblStampName;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.DetailReportBand ScenariosReport;
        private DevExpress.XtraReports.UI.DetailBand ScenariosDetail;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioName;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCCapEx;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCOpEx;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCRiskEx;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCOtherEx;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCCustomEx1;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCCustomEx2;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCCustomEx3;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCCustomEx4;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCCustomEx5;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCCustomEx6;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCCustomEx7;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCCustomEx8;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCCustomEx9;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCCustomEx10;
        private DevExpress.XtraReports.UI.DetailReportBand PlanSummaryReport;
        private DevExpress.XtraReports.UI.DetailBand PlanSummaryDetail;
        private DevExpress.XtraReports.UI.XRLabel lblPlanName;
        private DevExpress.XtraReports.UI.XRLabel lblPlanTotal;
        private DevExpress.XtraReports.UI.XRLabel lblPlanCapEx;
        private DevExpress.XtraReports.UI.XRLabel lblPlanOpEx;
        private DevExpress.XtraReports.UI.XRLabel lblPlanRiskEx;
        private DevExpress.XtraReports.UI.XRLabel lblPlanOtherEx;
        private DevExpress.XtraReports.UI.XRLabel lblPlanCustomEx1;
        private DevExpress.XtraReports.UI.XRLabel lblPlanCustomEx2;
        private DevExpress.XtraReports.UI.XRLabel lblPlanCustomEx3;
        private DevExpress.XtraReports.UI.XRLabel lblPlanCustomEx4;
        private DevExpress.XtraReports.UI.XRLabel lblPlanCustomEx5;
        private DevExpress.XtraReports.UI.XRLabel lblPlanCustomEx6;
        private DevExpress.XtraReports.UI.XRLabel lblPlanCustomEx7;
        private DevExpress.XtraReports.UI.XRLabel lblPlanCustomEx8;
        private DevExpress.XtraReports.UI.XRLabel lblPlanCustomEx9;
        private DevExpress.XtraReports.UI.XRLabel lblPlanCustomEx10;
        private DevExpress.XtraReports.UI.DetailReportBand PlannedTasksReport;
        private DevExpress.XtraReports.UI.DetailBand PlannedTasksDetail;
        private DevExpress.XtraReports.UI.XRLabel lblTaskType;
        private DevExpress.XtraReports.UI.XRLabel lblNumberOfTasks;

        /// <summary>
        /// The report's layout is not in the source: this is its plainest form, the stamp's name,
        /// one row per reported scenario (its name and cost totals by category), one row per
        /// selected plan (its name, total and cost by category) and one row per planned task type
        /// (its name and number of tasks).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblStampName = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ScenariosReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ScenariosDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblScenarioName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCCapEx = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCOpEx = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCRiskEx = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCOtherEx = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCCustomEx1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCCustomEx2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCCustomEx3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCCustomEx4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCCustomEx5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCCustomEx6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCCustomEx7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCCustomEx8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCCustomEx9 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCCustomEx10 = new DevExpress.XtraReports.UI.XRLabel();
            this.PlanSummaryReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.PlanSummaryDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblPlanName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanCapEx = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanOpEx = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanRiskEx = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanOtherEx = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanCustomEx1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanCustomEx2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanCustomEx3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanCustomEx4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanCustomEx5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanCustomEx6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanCustomEx7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanCustomEx8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanCustomEx9 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlanCustomEx10 = new DevExpress.XtraReports.UI.XRLabel();
            this.PlannedTasksReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.PlannedTasksDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblTaskType = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNumberOfTasks = new DevExpress.XtraReports.UI.XRLabel();

            this.lblStampName.Name = "lblStampName";
            this.lblStampName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "StampDecision.StampName")});
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblStampName });

            this.lblScenarioName.Name = "lblScenarioName";
            this.lblScenarioName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StampScenario.Name")});
            this.lblTotalCCapEx.Name = "lblTotalCCapEx";
            this.lblTotalCCapEx.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalCCapEx")});
            this.lblTotalCOpEx.Name = "lblTotalCOpEx";
            this.lblTotalCOpEx.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalCOpEx")});
            this.lblTotalCRiskEx.Name = "lblTotalCRiskEx";
            this.lblTotalCRiskEx.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalCRiskEx")});
            this.lblTotalCOtherEx.Name = "lblTotalCOtherEx";
            this.lblTotalCOtherEx.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalCOtherEx")});
            this.lblTotalCCustomEx1.Name = "lblTotalCCustomEx1";
            this.lblTotalCCustomEx1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalCCustomEx1")});
            this.lblTotalCCustomEx2.Name = "lblTotalCCustomEx2";
            this.lblTotalCCustomEx2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalCCustomEx2")});
            this.lblTotalCCustomEx3.Name = "lblTotalCCustomEx3";
            this.lblTotalCCustomEx3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalCCustomEx3")});
            this.lblTotalCCustomEx4.Name = "lblTotalCCustomEx4";
            this.lblTotalCCustomEx4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalCCustomEx4")});
            this.lblTotalCCustomEx5.Name = "lblTotalCCustomEx5";
            this.lblTotalCCustomEx5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalCCustomEx5")});
            this.lblTotalCCustomEx6.Name = "lblTotalCCustomEx6";
            this.lblTotalCCustomEx6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalCCustomEx6")});
            this.lblTotalCCustomEx7.Name = "lblTotalCCustomEx7";
            this.lblTotalCCustomEx7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalCCustomEx7")});
            this.lblTotalCCustomEx8.Name = "lblTotalCCustomEx8";
            this.lblTotalCCustomEx8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalCCustomEx8")});
            this.lblTotalCCustomEx9.Name = "lblTotalCCustomEx9";
            this.lblTotalCCustomEx9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalCCustomEx9")});
            this.lblTotalCCustomEx10.Name = "lblTotalCCustomEx10";
            this.lblTotalCCustomEx10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalCCustomEx10")});
            this.ScenariosDetail.Name = "ScenariosDetail";
            this.ScenariosDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblScenarioName,
            this.lblTotalCCapEx,
            this.lblTotalCOpEx,
            this.lblTotalCRiskEx,
            this.lblTotalCOtherEx,
            this.lblTotalCCustomEx1,
            this.lblTotalCCustomEx2,
            this.lblTotalCCustomEx3,
            this.lblTotalCCustomEx4,
            this.lblTotalCCustomEx5,
            this.lblTotalCCustomEx6,
            this.lblTotalCCustomEx7,
            this.lblTotalCCustomEx8,
            this.lblTotalCCustomEx9,
            this.lblTotalCCustomEx10});
            this.ScenariosReport.Name = "ScenariosReport";
            this.ScenariosReport.DataMember = "Scenarios";
            this.ScenariosReport.DataSource = this.bindingSource1;
            this.ScenariosReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ScenariosDetail });

            this.lblPlanName.Name = "lblPlanName";
            this.lblPlanName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.PlanName")});
            this.lblPlanTotal.Name = "lblPlanTotal";
            this.lblPlanTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.Total")});
            this.lblPlanCapEx.Name = "lblPlanCapEx";
            this.lblPlanCapEx.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.CapEx")});
            this.lblPlanOpEx.Name = "lblPlanOpEx";
            this.lblPlanOpEx.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.OpEx")});
            this.lblPlanRiskEx.Name = "lblPlanRiskEx";
            this.lblPlanRiskEx.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.RiskEx")});
            this.lblPlanOtherEx.Name = "lblPlanOtherEx";
            this.lblPlanOtherEx.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.OtherEx")});
            this.lblPlanCustomEx1.Name = "lblPlanCustomEx1";
            this.lblPlanCustomEx1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.CustomEx1")});
            this.lblPlanCustomEx2.Name = "lblPlanCustomEx2";
            this.lblPlanCustomEx2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.CustomEx2")});
            this.lblPlanCustomEx3.Name = "lblPlanCustomEx3";
            this.lblPlanCustomEx3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.CustomEx3")});
            this.lblPlanCustomEx4.Name = "lblPlanCustomEx4";
            this.lblPlanCustomEx4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.CustomEx4")});
            this.lblPlanCustomEx5.Name = "lblPlanCustomEx5";
            this.lblPlanCustomEx5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.CustomEx5")});
            this.lblPlanCustomEx6.Name = "lblPlanCustomEx6";
            this.lblPlanCustomEx6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.CustomEx6")});
            this.lblPlanCustomEx7.Name = "lblPlanCustomEx7";
            this.lblPlanCustomEx7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.CustomEx7")});
            this.lblPlanCustomEx8.Name = "lblPlanCustomEx8";
            this.lblPlanCustomEx8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.CustomEx8")});
            this.lblPlanCustomEx9.Name = "lblPlanCustomEx9";
            this.lblPlanCustomEx9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.CustomEx9")});
            this.lblPlanCustomEx10.Name = "lblPlanCustomEx10";
            this.lblPlanCustomEx10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedStampPlanSummary.CustomEx10")});
            this.PlanSummaryDetail.Name = "PlanSummaryDetail";
            this.PlanSummaryDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPlanName,
            this.lblPlanTotal,
            this.lblPlanCapEx,
            this.lblPlanOpEx,
            this.lblPlanRiskEx,
            this.lblPlanOtherEx,
            this.lblPlanCustomEx1,
            this.lblPlanCustomEx2,
            this.lblPlanCustomEx3,
            this.lblPlanCustomEx4,
            this.lblPlanCustomEx5,
            this.lblPlanCustomEx6,
            this.lblPlanCustomEx7,
            this.lblPlanCustomEx8,
            this.lblPlanCustomEx9,
            this.lblPlanCustomEx10});
            this.PlanSummaryReport.Name = "PlanSummaryReport";
            this.PlanSummaryReport.DataMember = "SelectedStampPlanSummary";
            this.PlanSummaryReport.DataSource = this.bindingSource1;
            this.PlanSummaryReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.PlanSummaryDetail });

            this.lblTaskType.Name = "lblTaskType";
            this.lblTaskType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PlannedTaks.TaskType")});
            this.lblNumberOfTasks.Name = "lblNumberOfTasks";
            this.lblNumberOfTasks.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PlannedTaks.NumberOfTasks")});
            this.PlannedTasksDetail.Name = "PlannedTasksDetail";
            this.PlannedTasksDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTaskType,
            this.lblNumberOfTasks});
            this.PlannedTasksReport.Name = "PlannedTasksReport";
            this.PlannedTasksReport.DataMember = "PlannedTaks";
            this.PlannedTasksReport.DataSource = this.bindingSource1;
            this.PlannedTasksReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.PlannedTasksDetail });

            this.Detail.Name = "Detail";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.ScenariosReport,
            this.PlanSummaryReport,
            this.PlannedTasksReport});
            this.DataSource = this.bindingSource1;
        }
    }
}
