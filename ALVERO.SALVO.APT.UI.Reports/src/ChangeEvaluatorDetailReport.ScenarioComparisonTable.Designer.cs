#pragma warning disable 1591

using System.Collections.Generic;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace ALVERO.SALVO.APT.UI.Reports
{
	partial class ChangeEvaluatorDetailReport
	{

		private void InitializeComponentPart3()
		{
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel1)).StyleName = "styleGreenText";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel1)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel1)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel1)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel1)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // BottomMargin
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.BottomMargin)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.BottomMargin)).HeightF = 0F;
            ((DevExpress.XtraReports.UI.XRControl)(this.BottomMargin)).Name = "BottomMargin";
            ((DevExpress.XtraReports.UI.XRControl)(this.BottomMargin)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.BottomMargin)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ScenarioComparisonTable
            // 
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.ScenarioComparisonTable)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,this.ReportHeader,this.GroupFooter1});
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.ScenarioComparisonTable)).DataMember = "ResultDataCollection";
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.ScenarioComparisonTable)).DataSource = this.bindingSource1;
            ((DevExpress.XtraReports.UI.XRControl)(this.ScenarioComparisonTable)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.Band)(this.ScenarioComparisonTable)).Expanded = false;
            this.ScenarioComparisonTable.Level = 13;
            ((DevExpress.XtraReports.UI.XRControl)(this.ScenarioComparisonTable)).Name = "ScenarioComparisonTable";
            ((DevExpress.XtraReports.UI.XRControl)(this.ScenarioComparisonTable)).Tag = "?ShowScenarioList";
            ((DevExpress.XtraReports.UI.XRControl)(this.ScenarioComparisonTable)).Visible = false;
            // 
            // Detail
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail)).HeightF = 63.5F;
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail)).KeepTogether = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail)).Name = "Detail";
            // 
            // xrTable2
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable2)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable2)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable2)).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable2)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable2)).Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable2)).SizeF = new System.Drawing.SizeF(1651F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable2)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable2)).StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell26,
            this.xrTableCell11,
            this.xrTableCell10,
            this.xrTableCell12});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow2)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow2)).Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell4)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.ResultScenario.DisplayName")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell4)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell4)).Name = "xrTableCell4";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell4)).Text = "xrTableCell4";
            this.xrTableCell4.Weight = 1D;
            // 
            // xrTableCell5
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.CostsNPV")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).Name = "xrTableCell5";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).Text = "[CostsNPV]";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell5.Weight = 0.9D;
            // 
            // xrTableCell6
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell6)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.BenefitsNPV")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell6)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell6)).Name = "xrTableCell6";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell6)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell6)).Text = "xrTableCell6";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell6)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell6.Weight = 0.9D;
            // 
            // xrTableCell26
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.NPV")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).Name = "xrTableCell26";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell26.Weight = 0.9D;
            // 
            // xrTableCell11
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.ApprovalResult")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).Name = "xrTableCell11";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).Text = "xrTableCell11";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell11.Weight = 0.9D;
            // 
            // xrTableCell10
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.MinMax")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).Name = "xrTableCell10";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).Text = "xrTableCell10";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell10.Weight = 0.9D;
            // 
            // xrTableCell12
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.PremiumPaid")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).Name = "xrTableCell12";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).Text = "xrTableCell12";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell12.Weight = 0.9D;
            // 
            // ReportHeader
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader)).HeightF = 141.8168F;
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader)).KeepTogether = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader)).Name = "ReportHeader";
            // 
            // xrTable1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable1)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable1)).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable1)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.81676F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable1)).Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable1)).SizeF = new System.Drawing.SizeF(1651F, 127F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable1)).StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell27,
            this.xrTableCell9,
            this.xrTableCell7,
            this.xrTableCell8});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow1)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow1)).Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).BackColor = System.Drawing.Color.LightGray;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).Name = "xrTableCell1";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).Text = "|General.DecisionResultsAndConclusions.Scenario.ScenarioName";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell1.Weight = 1D;
            // 
            // xrTableCell2
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).BackColor = System.Drawing.Color.LightGray;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).Name = "xrTableCell2";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).Text = "|ChangeEvaluator.DecisionResultsAndConclusions.Scenario.ProjectCostNPV";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell2.Weight = 0.9D;
            // 
            // xrTableCell3
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).BackColor = System.Drawing.Color.LightGray;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).Name = "xrTableCell3";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).Text = "|ChangeEvaluator.DecisionResultsAndConclusions.Scenario.BenefitsTotal";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell3.Weight = 0.9D;
            // 
            // xrTableCell27
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell27)).BackColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell27)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell27)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell27)).ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell27)).Name = "xrTableCell27";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell27)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell27)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell27)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell27)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell27)).Text = "|ChangeEvaluator.DecisionResultsAndConclusions.Scenario.NPV";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell27)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell27.Weight = 0.9D;
            // 
            // xrTableCell9
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).BackColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalActualLabel")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).Name = "xrTableCell9";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell9.Weight = 0.9D;
            // 
            // xrTableCell7
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).BackColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalActualLabel", "{0} range")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).Name = "xrTableCell7";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell7.Weight = 0.9D;
            // 
            // xrTableCell8
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).BackColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).Name = "xrTableCell8";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).Text = "|ChangeEvaluator.DecisionResultsAndConclusions.Scenario.PremiumPaidComplianceShine" +
                "";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell8.Weight = 0.9D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell28,
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell20});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow3)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow3)).Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell15
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).BackColor = System.Drawing.Color.LightGray;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).Name = "xrTableCell15";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).StylePriority.UseFont = false;
            this.xrTableCell15.Weight = 1D;
            // 
            // xrTableCell16
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).BackColor = System.Drawing.Color.LightGray;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).Name = "xrTableCell16";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).Text = "[Defaults.CurrencySymbol]";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell16.Weight = 0.9D;
            // 
            // xrTableCell17
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).BackColor = System.Drawing.Color.LightGray;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).Name = "xrTableCell17";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).Text = "xrTableCell17";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell17.Weight = 0.9D;
            // 
            // xrTableCell28
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell28)).BackColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell28)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell28)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell28)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell28)).ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell28)).Name = "xrTableCell28";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell28)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell28)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell28)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell28)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell28)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell28.Weight = 0.9D;
            // 
            // xrTableCell18
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).BackColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalUnitLabel")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).Name = "xrTableCell18";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).Text = "xrTableCell18";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell18.Weight = 0.9D;
            // 
            // xrTableCell19
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).BackColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalUnitLabel")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).Name = "xrTableCell19";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).Text = "xrTableCell19";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell19.Weight = 0.9D;
            // 
            // xrTableCell20
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).BackColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).Name = "xrTableCell20";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).Text = "xrTableCell20";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell20.Weight = 0.9D;
            // 
            // GroupFooter1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupFooter1)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel494,
            this.xrLabel493});
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupFooter1)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupFooter1)).HeightF = 87.3125F;
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupFooter1)).Name = "GroupFooter1";
            // 
            // xrLabel494
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).BackColor = System.Drawing.Color.Aquamarine;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionScenarioObservations")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).LocationFloat = new DevExpress.Utils.PointFloat(317.5007F, 10.58333F);
            this.xrLabel494.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).Name = "xrLabel494";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).SizeF = new System.Drawing.SizeF(1333.5F, 62.50003F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).Text = "xrLabel43";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel494)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel493
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel493)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel493)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel493)).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel493)).LocationFloat = new DevExpress.Utils.PointFloat(0.0006863276F, 10.58333F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel493)).Name = "xrLabel493";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel493)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel493)).SizeF = new System.Drawing.SizeF(317.5F, 63.49994F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel493)).StyleName = "styleLabelNormal";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel493)).Text = "|General.DecisionResultsAndConclusions.Scenario.DecisionObservations";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel493)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ALVERO.SALVO.APT.UI.Reports.ChangeEvaluatorDetailReportViewModel);
            // 
            // DecisionGraphs
            // 
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.DecisionGraphs)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.SelectedScenarioResultsDetail});
            ((DevExpress.XtraReports.UI.XRControl)(this.DecisionGraphs)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.Band)(this.DecisionGraphs)).Expanded = false;
            this.DecisionGraphs.Level = 7;
            ((DevExpress.XtraReports.UI.XRControl)(this.DecisionGraphs)).Name = "DecisionGraphs";
            // 
            // SelectedScenarioResultsDetail
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.SelectedScenarioResultsDetail)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel501});
            ((DevExpress.XtraReports.UI.XRControl)(this.SelectedScenarioResultsDetail)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.SelectedScenarioResultsDetail)).HeightF = 118.3092F;
            ((DevExpress.XtraReports.UI.XRControl)(this.SelectedScenarioResultsDetail)).KeepTogether = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.SelectedScenarioResultsDetail)).Name = "SelectedScenarioResultsDetail";
            ((DevExpress.XtraReports.UI.Band)(this.SelectedScenarioResultsDetail)).SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand3});
            // 
            // xrLabel501
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel501)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel501)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel501)).Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel501)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel501)).Name = "xrLabel501";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel501)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel501)).SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel501)).StyleName = "styleSectionHeaderWithBigFont";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel501)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel501)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel501)).Text = "|ChangeEvaluator.ReportCommon.ScenarioResults.CashflowGraph";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel501)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SubBand3
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand3)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox2});
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand3)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand3)).HeightF = 877.2291F;
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand3)).Name = "SubBand3";
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand3)).Tag = "?Calculated";
            // 
            // xrPictureBox2
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPictureBox2)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPictureBox2)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.CashflowResultsChart")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPictureBox2)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPictureBox2)).LocationFloat = new DevExpress.Utils.PointFloat(195.0803F, 10.58333F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPictureBox2)).Name = "xrPictureBox2";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPictureBox2)).SizeF = new System.Drawing.SizeF(1438.705F, 853.4166F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPictureBox2)).StylePriority.UseBorders = false;
            // 
            // lblSummaryAndRecommended
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.lblSummaryAndRecommended)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblSummaryAndRecommended)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "SummaryAndRecommendedBookmark")});
            ((DevExpress.XtraReports.UI.XRControl)(this.lblSummaryAndRecommended)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblSummaryAndRecommended)).ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[SummaryAndRecommendedBookmark]")});
            ((DevExpress.XtraReports.UI.XRControl)(this.lblSummaryAndRecommended)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblSummaryAndRecommended)).LocationFloat = new DevExpress.Utils.PointFloat(59.39307F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblSummaryAndRecommended)).Name = "lblSummaryAndRecommended";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblSummaryAndRecommended)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblSummaryAndRecommended)).SizeF = new System.Drawing.SizeF(1771.98F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblSummaryAndRecommended)).StyleName = "styleSectionHeaderWithBigFont";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblSummaryAndRecommended)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblSummaryAndRecommended)).Text = "|ChangeEvaluator.ReportCommon.ExecSummary.Title";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblSummaryAndRecommended)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox4
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPictureBox4)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPictureBox4)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "ScenarioComparisonStackChart")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPictureBox4)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPictureBox4)).LocationFloat = new DevExpress.Utils.PointFloat(201.3184F, 687.796F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPictureBox4)).Name = "xrPictureBox4";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPictureBox4)).SizeF = new System.Drawing.SizeF(1438.705F, 853.4166F);
            this.xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPictureBox4)).StylePriority.UseBorders = false;
            // 
            // InvisibleIfNotHasPremiumPaid
            // 
            this.InvisibleIfNotHasPremiumPaid.Condition = "[SelectedScenario.HasPremiumRow]==false";
            this.InvisibleIfNotHasPremiumPaid.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfNotHasPremiumPaid.Name = "InvisibleIfNotHasPremiumPaid";
            // 
            // InvisibleIfNotDisplayPI
            // 
            this.InvisibleIfNotDisplayPI.Condition = "[Decision.DisplayPI]==false";
            this.InvisibleIfNotDisplayPI.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfNotDisplayPI.Name = "InvisibleIfNotDisplayPI";
            // 
            // InvisibleIfNotDisplayPaybackPeriod
            // 
            this.InvisibleIfNotDisplayPaybackPeriod.Condition = "[Decision.DisplayPaybackPeriod]==false";
            this.InvisibleIfNotDisplayPaybackPeriod.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfNotDisplayPaybackPeriod.Name = "InvisibleIfNotDisplayPaybackPeriod";
            // 
            // InvisibleIfNotDisplayNPV
            // 
            this.InvisibleIfNotDisplayNPV.Condition = "[Decision.DisplayNPV]==false";
            this.InvisibleIfNotDisplayNPV.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfNotDisplayNPV.Name = "InvisibleIfNotDisplayNPV";
            // 
            // InvisibleIfNotDisplayBCR
            // 
            this.InvisibleIfNotDisplayBCR.Condition = "[Decision.DisplayBCR]==false";
            this.InvisibleIfNotDisplayBCR.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfNotDisplayBCR.Name = "InvisibleIfNotDisplayBCR";
            // 
            // InvisibleIfNotDisplayEAC
            // 
            this.InvisibleIfNotDisplayEAC.Condition = "[Decision.DisplayEAC]==false";
            this.InvisibleIfNotDisplayEAC.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfNotDisplayEAC.Name = "InvisibleIfNotDisplayEAC";
            // 
            // InvisibleIfNotDisplayIRR
            // 
            this.InvisibleIfNotDisplayIRR.Condition = "[Decision.DisplayIRR]==false";
            this.InvisibleIfNotDisplayIRR.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfNotDisplayIRR.Name = "InvisibleIfNotDisplayIRR";
            // 
            // SelectedScenarioCashflowTable
            // 
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.SelectedScenarioCashflowTable)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.SelectedScenarioCashflowDetail,this.SelectedScenarioCashflowHeader,this.GroupHeader16,this.GroupFooter14});
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.SelectedScenarioCashflowTable)).DataMember = "SelectedScenario.CashflowResultsTableCollection";
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.SelectedScenarioCashflowTable)).DataSource = this.bindingSource1;
            ((DevExpress.XtraReports.UI.XRControl)(this.SelectedScenarioCashflowTable)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.Band)(this.SelectedScenarioCashflowTable)).Expanded = false;
            this.SelectedScenarioCashflowTable.Level = 8;
            ((DevExpress.XtraReports.UI.XRControl)(this.SelectedScenarioCashflowTable)).Name = "SelectedScenarioCashflowTable";
            ((DevExpress.XtraReports.UI.Band)(this.SelectedScenarioCashflowTable)).PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            ((DevExpress.XtraReports.UI.XRControl)(this.SelectedScenarioCashflowTable)).Tag = "?Calculated";
            ((DevExpress.XtraReports.UI.XRControl)(this.SelectedScenarioCashflowTable)).Visible = false;
            // 
            // SelectedScenarioCashflowDetail
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.SelectedScenarioCashflowDetail)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel140,
            this.xrLabel139,
            this.xrLabel138,
            this.xrLabel137,
            this.xrLabel136,
            this.xrLabel135,
            this.xrLabel134,
            this.xrLabel115,
            this.xrLabel116});
            ((DevExpress.XtraReports.UI.XRControl)(this.SelectedScenarioCashflowDetail)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.SelectedScenarioCashflowDetail)).HeightF = 64F;
            ((DevExpress.XtraReports.UI.XRControl)(this.SelectedScenarioCashflowDetail)).KeepTogether = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.SelectedScenarioCashflowDetail)).Name = "SelectedScenarioCashflowDetail";
            // 
            // xrLabel140
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).BorderColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).Borders = DevExpress.XtraPrinting.BorderSide.Right;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CashflowResultsTableCollection.CumulativeNPV.Expected", "{0:f2}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).LocationFloat = new DevExpress.Utils.PointFloat(1568.361F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).Name = "xrLabel140";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).SizeF = new System.Drawing.SizeF(190.553F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).StyleName = "styleTableCellDarkBlueFont";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).Text = "xrLabel140";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel139
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel139)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel139)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CashflowResultsTableCollection.HorizonCashflow.Expected", "{0:f2}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel139)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel139)).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel139)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.xrLabel139)).FormattingRules)).Add(this.GreyedOutCellIfNotShowHorizonCashflow);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel139)).LocationFloat = new DevExpress.Utils.PointFloat(1377.861F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel139)).Name = "xrLabel139";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel139)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel139)).SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel139)).StyleName = "styleTableCellDarkBlueFont";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel139)).Text = "xrLabel139";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel139)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GreyedOutCellIfNotShowHorizonCashflow
            // 
            this.GreyedOutCellIfNotShowHorizonCashflow.Condition = "[SelectedScenario.ShowHorizonCashflow]==false";
            this.GreyedOutCellIfNotShowHorizonCashflow.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotShowHorizonCashflow.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotShowHorizonCashflow.Name = "GreyedOutCellIfNotShowHorizonCashflow";
            // 
            // xrLabel138
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CashflowResultsTableCollection.OpIncomeChange.Expected", "{0:f2}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).FormattingRules)).Add(this.GreyedOutCellIfNotShowOpIncomes);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).LocationFloat = new DevExpress.Utils.PointFloat(1110.712F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).Name = "xrLabel138";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).SizeF = new System.Drawing.SizeF(267.1493F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).StyleName = "styleTableCellDarkBlueFont";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).Text = "xrLabel138";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GreyedOutCellIfNotShowOpIncomes
            // 
            this.GreyedOutCellIfNotShowOpIncomes.Condition = "[SelectedScenario.ShowOpIncomes]==false";
            this.GreyedOutCellIfNotShowOpIncomes.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotShowOpIncomes.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotShowOpIncomes.Name = "GreyedOutCellIfNotShowOpIncomes";
            // 
            // xrLabel137
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel137)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel137)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CashflowResultsTableCollection.OpCostChange.Expected", "{0:f2}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel137)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel137)).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel137)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.xrLabel137)).FormattingRules)).Add(this.GreyedOutCellIfNotShowOpCosts);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel137)).LocationFloat = new DevExpress.Utils.PointFloat(918.6194F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel137)).Name = "xrLabel137";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel137)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel137)).SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel137)).StyleName = "styleTableCellDarkBlueFont";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel137)).Text = "xrLabel137";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel137)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GreyedOutCellIfNotShowOpCosts
            // 
            this.GreyedOutCellIfNotShowOpCosts.Condition = "[SelectedScenario.ShowOpCosts]==false";
            this.GreyedOutCellIfNotShowOpCosts.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotShowOpCosts.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotShowOpCosts.Name = "GreyedOutCellIfNotShowOpCosts";
            // 
            // xrLabel136
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CashflowResultsTableCollection.RiskCostChange3.Expected", "{0:f2}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).FormattingRules)).Add(this.GreyedOutCellIfNotShowRisk3);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).LocationFloat = new DevExpress.Utils.PointFloat(728.1194F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).Name = "xrLabel136";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).StyleName = "styleTableCellDarkBlueFont";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).Text = "xrLabel136";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GreyedOutCellIfNotShowRisk3
            // 
            this.GreyedOutCellIfNotShowRisk3.Condition = "[SelectedScenario.ShowRisk3]==false";
            this.GreyedOutCellIfNotShowRisk3.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotShowRisk3.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotShowRisk3.Name = "GreyedOutCellIfNotShowRisk3";
            // 
            // xrLabel135
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel135)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel135)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CashflowResultsTableCollection.RiskCostChange2.Expected", "{0:f2}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel135)).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel135)).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel135)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.xrLabel135)).FormattingRules)).Add(this.GreyedOutCellIfNotShowRisk2);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel135)).LocationFloat = new DevExpress.Utils.PointFloat(537.6194F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel135)).Name = "xrLabel135";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel135)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel135)).SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel135)).StyleName = "styleTableCellDarkBlueFont";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel135)).Text = "xrLabel135";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel135)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GreyedOutCellIfNotShowRisk2
            // 
            this.GreyedOutCellIfNotShowRisk2.Condition = "[SelectedScenario.ShowRisk2]==false";
            this.GreyedOutCellIfNotShowRisk2.Formatting.BackColor = System.Drawing.Color.Gainsboro;
		}
	}
}
