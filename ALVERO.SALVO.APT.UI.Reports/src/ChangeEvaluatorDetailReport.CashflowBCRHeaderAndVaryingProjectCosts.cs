/*
 * Sets position, style and data binding for the cashflow table header labels, the cashflow chart
 * band, and the varying and periodic cost sections.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;


namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Part 20

        private void InitializeComponentPart20()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeEvaluatorDetailReport));
            this.xrLabel534.LocationFloat = new DevExpress.Utils.PointFloat(380.5005F, 191.5569F);
            this.xrLabel534.Name = "xrLabel534";
            this.xrLabel534.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel534.SizeF = new System.Drawing.SizeF(190.5001F, 144.9416F);
            this.xrLabel534.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel534.StylePriority.UseBorders = false;
            this.xrLabel534.Text = "|ChangeEvaluator.ScenarioResultsCashflow.RiskChanges2";
            this.xrLabel534.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel535
            // 
            this.xrLabel535.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.xrLabel535.BackColor = System.Drawing.Color.Black;
            this.xrLabel535.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel535.CanGrow = false;
            this.xrLabel535.Dpi = 254F;
            this.xrLabel535.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel535.ForeColor = System.Drawing.Color.White;
            this.xrLabel535.LocationFloat = new DevExpress.Utils.PointFloat(571.0007F, 191.5569F);
            this.xrLabel535.Name = "xrLabel535";
            this.xrLabel535.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel535.SizeF = new System.Drawing.SizeF(190.5001F, 144.9403F);
            this.xrLabel535.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel535.StylePriority.UseBorders = false;
            this.xrLabel535.Text = "|ChangeEvaluator.ScenarioResultsCashflow.RiskChanges3";
            this.xrLabel535.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel536
            // 
            this.xrLabel536.BackColor = System.Drawing.Color.Black;
            this.xrLabel536.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel536.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            this.xrLabel536.Dpi = 254F;
            this.xrLabel536.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel536.ForeColor = System.Drawing.Color.White;
            this.xrLabel536.LocationFloat = new DevExpress.Utils.PointFloat(190.0005F, 336.4988F);
            this.xrLabel536.Name = "xrLabel536";
            this.xrLabel536.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel536.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
            this.xrLabel536.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel536.StylePriority.UseBorders = false;
            this.xrLabel536.Text = "xrLabel119";
            this.xrLabel536.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel537
            // 
            this.xrLabel537.BackColor = System.Drawing.Color.Black;
            this.xrLabel537.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel537.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            this.xrLabel537.Dpi = 254F;
            this.xrLabel537.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel537.ForeColor = System.Drawing.Color.White;
            this.xrLabel537.LocationFloat = new DevExpress.Utils.PointFloat(380.5005F, 336.4988F);
            this.xrLabel537.Name = "xrLabel537";
            this.xrLabel537.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel537.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
            this.xrLabel537.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel537.StylePriority.UseBorders = false;
            this.xrLabel537.Text = "xrLabel119";
            this.xrLabel537.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel538
            // 
            this.xrLabel538.BackColor = System.Drawing.Color.Black;
            this.xrLabel538.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel538.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            this.xrLabel538.Dpi = 254F;
            this.xrLabel538.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel538.ForeColor = System.Drawing.Color.White;
            this.xrLabel538.LocationFloat = new DevExpress.Utils.PointFloat(761.5009F, 336.4997F);
            this.xrLabel538.Name = "xrLabel538";
            this.xrLabel538.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel538.SizeF = new System.Drawing.SizeF(220.4538F, 63.5F);
            this.xrLabel538.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel538.StylePriority.UseBorders = false;
            this.xrLabel538.Text = "xrLabel119";
            this.xrLabel538.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel539
            // 
            this.xrLabel539.BackColor = System.Drawing.Color.Black;
            this.xrLabel539.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel539.Dpi = 254F;
            this.xrLabel539.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel539.ForeColor = System.Drawing.Color.White;
            this.xrLabel539.LocationFloat = new DevExpress.Utils.PointFloat(65.75029F, 336.4997F);
            this.xrLabel539.Name = "xrLabel539";
            this.xrLabel539.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel539.SizeF = new System.Drawing.SizeF(124.2502F, 63.5F);
            this.xrLabel539.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel539.StylePriority.UseBorders = false;
            this.xrLabel539.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel540
            // 
            this.xrLabel540.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.xrLabel540.BackColor = System.Drawing.Color.Black;
            this.xrLabel540.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel540.CanGrow = false;
            this.xrLabel540.Dpi = 254F;
            this.xrLabel540.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel540.ForeColor = System.Drawing.Color.White;
            this.xrLabel540.LocationFloat = new DevExpress.Utils.PointFloat(761.5009F, 191.5576F);
            this.xrLabel540.Name = "xrLabel540";
            this.xrLabel540.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel540.SizeF = new System.Drawing.SizeF(220.4538F, 144.9403F);
            this.xrLabel540.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel540.StylePriority.UseBorders = false;
            this.xrLabel540.Text = "|ChangeEvaluator.ScenarioResultsCashflow.OperatingCostChanges";
            this.xrLabel540.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel541
            // 
            this.xrLabel541.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.xrLabel541.BackColor = System.Drawing.Color.Black;
            this.xrLabel541.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel541.CanGrow = false;
            this.xrLabel541.Dpi = 254F;
            this.xrLabel541.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel541.ForeColor = System.Drawing.Color.White;
            this.xrLabel541.LocationFloat = new DevExpress.Utils.PointFloat(981.9547F, 191.5576F);
            this.xrLabel541.Name = "xrLabel541";
            this.xrLabel541.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel541.SizeF = new System.Drawing.SizeF(226.7963F, 144.9403F);
            this.xrLabel541.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel541.StylePriority.UseBorders = false;
            this.xrLabel541.Text = "|ChangeEvaluator.ScenarioResultsCashflow.OperatingIncomeChanges";
            this.xrLabel541.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel542
            // 
            this.xrLabel542.BackColor = System.Drawing.Color.Black;
            this.xrLabel542.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel542.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            this.xrLabel542.Dpi = 254F;
            this.xrLabel542.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel542.ForeColor = System.Drawing.Color.White;
            this.xrLabel542.LocationFloat = new DevExpress.Utils.PointFloat(981.9547F, 336.4997F);
            this.xrLabel542.Name = "xrLabel542";
            this.xrLabel542.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel542.SizeF = new System.Drawing.SizeF(226.7963F, 63.5F);
            this.xrLabel542.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel542.StylePriority.UseBorders = false;
            this.xrLabel542.Text = "xrLabel119";
            this.xrLabel542.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel543
            // 
            this.xrLabel543.BackColor = System.Drawing.Color.Black;
            this.xrLabel543.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel543.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            this.xrLabel543.Dpi = 254F;
            this.xrLabel543.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel543.ForeColor = System.Drawing.Color.White;
            this.xrLabel543.LocationFloat = new DevExpress.Utils.PointFloat(1208.751F, 336.4998F);
            this.xrLabel543.Name = "xrLabel543";
            this.xrLabel543.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel543.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
            this.xrLabel543.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel543.StylePriority.UseBorders = false;
            this.xrLabel543.Text = "xrLabel119";
            this.xrLabel543.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel544
            // 
            this.xrLabel544.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.xrLabel544.BackColor = System.Drawing.Color.Black;
            this.xrLabel544.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel544.CanGrow = false;
            this.xrLabel544.Dpi = 254F;
            this.xrLabel544.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel544.ForeColor = System.Drawing.Color.White;
            this.xrLabel544.LocationFloat = new DevExpress.Utils.PointFloat(1208.751F, 191.557F);
            this.xrLabel544.Name = "xrLabel544";
            this.xrLabel544.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel544.SizeF = new System.Drawing.SizeF(190.4999F, 144.9428F);
            this.xrLabel544.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel544.StylePriority.UseBorders = false;
            this.xrLabel544.Text = "|ChangeEvaluator.ScenarioResultsCashflow.CumulativeNPV";
            this.xrLabel544.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel545
            // 
            this.xrLabel545.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.xrLabel545.BackColor = System.Drawing.Color.Black;
            this.xrLabel545.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel545.CanGrow = false;
            this.xrLabel545.Dpi = 254F;
            this.xrLabel545.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel545.ForeColor = System.Drawing.Color.White;
            this.xrLabel545.LocationFloat = new DevExpress.Utils.PointFloat(65.75029F, 191.5576F);
            this.xrLabel545.Name = "xrLabel545";
            this.xrLabel545.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel545.SizeF = new System.Drawing.SizeF(124.2501F, 144.9428F);
            this.xrLabel545.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel545.StylePriority.UseBorders = false;
            this.xrLabel545.Text = "|General.Misc.Time.YearSingular";
            this.xrLabel545.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblScenarioCashflowTableBCR
            // 
            this.lblScenarioCashflowTableBCR.BookmarkParent = this.lblScenarioName;
            this.lblScenarioCashflowTableBCR.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblScenarioCashflowTableBCR.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.CashflowTableBCRBookmark")});
            this.lblScenarioCashflowTableBCR.Dpi = 254F;
            this.lblScenarioCashflowTableBCR.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[Scenarios.CashflowTableBCRBookmark]")});
            this.lblScenarioCashflowTableBCR.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblScenarioCashflowTableBCR.LocationFloat = new DevExpress.Utils.PointFloat(150F, 24.99934F);
            this.lblScenarioCashflowTableBCR.Name = "lblScenarioCashflowTableBCR";
            this.lblScenarioCashflowTableBCR.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblScenarioCashflowTableBCR.SizeF = new System.Drawing.SizeF(1687.576F, 63.50002F);
            this.lblScenarioCashflowTableBCR.StyleName = "styleSectionHeaderWithMediumFont";
            this.lblScenarioCashflowTableBCR.Text = "|ChangeEvaluator.ReportCommon.CashflowTableBCR.Title";
            this.lblScenarioCashflowTableBCR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter16
            // 
            this.GroupFooter16.Dpi = 254F;
            this.GroupFooter16.HeightF = 15.46417F;
            this.GroupFooter16.KeepTogether = true;
            this.GroupFooter16.Name = "GroupFooter16";
            // 
            // ScenarioCashflowChartAndObs
            // 
            this.ScenarioCashflowChartAndObs.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.CashflowNote,
            this.ScenarioCashflowGraph});
            this.ScenarioCashflowChartAndObs.Dpi = 254F;
            this.ScenarioCashflowChartAndObs.Expanded = false;
            this.ScenarioCashflowChartAndObs.Level = 13;
            this.ScenarioCashflowChartAndObs.Name = "ScenarioCashflowChartAndObs";
            this.ScenarioCashflowChartAndObs.Tag = "?Calculated";
            // 
            // CashflowNote
            // 
            this.CashflowNote.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText20});
            this.CashflowNote.Dpi = 254F;
            this.CashflowNote.HeightF = 335.8759F;
            this.CashflowNote.KeepTogether = true;
            this.CashflowNote.Name = "CashflowNote";
            // 
            // xrRichText20
            // 
            this.xrRichText20.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText20.Dpi = 254F;
            this.xrRichText20.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText20.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrRichText20.Name = "xrRichText20";
            this.xrRichText20.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText20.SerializableRtfString = resources.GetString("xrRichText20.SerializableRtfString");
            this.xrRichText20.SizeF = new System.Drawing.SizeF(1831.86F, 287.8541F);
            this.xrRichText20.StyleName = "styleNote";
            this.xrRichText20.Tag = "|ChangeEvaluatorResults_Cashflow";
            // 
            // ScenarioCashflowGraph
            // 
            this.ScenarioCashflowGraph.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox3,
            this.xrLabel559});
            this.ScenarioCashflowGraph.Dpi = 254F;
            this.ScenarioCashflowGraph.HeightF = 1100.497F;
            this.ScenarioCashflowGraph.KeepTogether = true;
            this.ScenarioCashflowGraph.Name = "ScenarioCashflowGraph";
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPictureBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.CashflowResultsChart")});
            this.xrPictureBox3.Dpi = 254F;
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(94.74995F, 84.49742F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(1651F, 1016F);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox3.StylePriority.UseBorders = false;
            // 
            // xrLabel559
            // 
            this.xrLabel559.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel559.Dpi = 254F;
            this.xrLabel559.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel559.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.41372F);
            this.xrLabel559.Name = "xrLabel559";
            this.xrLabel559.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel559.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            this.xrLabel559.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel559.StylePriority.UseBorders = false;
            this.xrLabel559.StylePriority.UseFont = false;
            this.xrLabel559.Text = "|ChangeEvaluator.ReportCommon.ScenarioResults.CashflowGraph";
            this.xrLabel559.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // VaryingProjectCosts
            // 
            this.VaryingProjectCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail30,
            this.DetailReport9});
            this.VaryingProjectCosts.DataMember = "Scenarios.VaryingCostsList";
            this.VaryingProjectCosts.DataSource = this.bindingSource1;
            this.VaryingProjectCosts.Dpi = 254F;
            this.VaryingProjectCosts.Expanded = false;
            this.VaryingProjectCosts.Level = 3;
            this.VaryingProjectCosts.Name = "VaryingProjectCosts";
            // 
            // Detail30
            // 
            this.Detail30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel182,
            this.xrLabel754,
            this.xrLabel753,
            this.xrLabel752,
            this.xrLabel751,
            this.xrLabel736,
            this.xrLabel735,
            this.xrLabel734,
            this.xrLabel733,
            this.xrLabel195});
            this.Detail30.Dpi = 254F;
            this.Detail30.HeightF = 237F;
            this.Detail30.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail30.KeepTogether = true;
            this.Detail30.KeepTogetherWithDetailReports = true;
            this.Detail30.Name = "Detail30";
            // 
            // xrLabel182
            // 
            this.xrLabel182.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel182.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel182.Dpi = 254F;
            this.xrLabel182.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel182.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel182.LocationFloat = new DevExpress.Utils.PointFloat(545F, 173.4999F);
            this.xrLabel182.Name = "xrLabel182";
            this.xrLabel182.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel182.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel182.StyleName = "styleLabelLeft";
            this.xrLabel182.StylePriority.UseBackColor = false;
            this.xrLabel182.StylePriority.UseBorders = false;
            this.xrLabel182.StylePriority.UseFont = false;
            this.xrLabel182.StylePriority.UseForeColor = false;
            this.xrLabel182.StylePriority.UseTextAlignment = false;
            this.xrLabel182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel754
            // 
            this.xrLabel754.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel754.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel754.Dpi = 254F;
            this.xrLabel754.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel754.ForeColor = System.Drawing.Color.Black;
            this.xrLabel754.LocationFloat = new DevExpress.Utils.PointFloat(280F, 173.4999F);
            this.xrLabel754.Name = "xrLabel754";
            this.xrLabel754.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel754.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel754.StyleName = "styleColumnHeaderBlue";
            this.xrLabel754.StylePriority.UseBackColor = false;
            this.xrLabel754.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel754.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel753
            // 
            this.xrLabel753.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel753.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel753.Dpi = 254F;
            this.xrLabel753.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel753.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel753.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 110F);
            this.xrLabel753.Name = "xrLabel753";
            this.xrLabel753.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel753.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel753.StyleName = "styleColumnHeaderBlue";
            this.xrLabel753.StylePriority.UseBackColor = false;
            this.xrLabel753.StylePriority.UseBorders = false;
            this.xrLabel753.StylePriority.UseForeColor = false;
            this.xrLabel753.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel752
            // 
            this.xrLabel752.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel752.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel752.Dpi = 254F;
            this.xrLabel752.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel752.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel752.LocationFloat = new DevExpress.Utils.PointFloat(635F, 110F);
            this.xrLabel752.Name = "xrLabel752";
            this.xrLabel752.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel752.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel752.StyleName = "styleColumnHeaderBlue";
            this.xrLabel752.StylePriority.UseBackColor = false;
            this.xrLabel752.StylePriority.UseBorders = false;
            this.xrLabel752.StylePriority.UseForeColor = false;
            this.xrLabel752.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel751
            // 
            this.xrLabel751.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel751.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel751.Dpi = 254F;
            this.xrLabel751.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel751.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel751.LocationFloat = new DevExpress.Utils.PointFloat(280F, 110F);
            this.xrLabel751.Name = "xrLabel751";
            this.xrLabel751.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel751.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel751.StyleName = "styleColumnHeaderBlue";
            this.xrLabel751.StylePriority.UseBackColor = false;
            this.xrLabel751.StylePriority.UseBorders = false;
            this.xrLabel751.StylePriority.UseForeColor = false;
            this.xrLabel751.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel736
            // 
            this.xrLabel736.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel736.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel736.Dpi = 254F;
            this.xrLabel736.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel736.ForeColor = System.Drawing.Color.Black;
            this.xrLabel736.LocationFloat = new DevExpress.Utils.PointFloat(835F, 110F);
            this.xrLabel736.Name = "xrLabel736";
            this.xrLabel736.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel736.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel736.StyleName = "styleColumnHeaderBlue";
            this.xrLabel736.StylePriority.UseBackColor = false;
            this.xrLabel736.StylePriority.UseBorders = false;
            this.xrLabel736.StylePriority.UseForeColor = false;
            this.xrLabel736.Text = "|General.Enum.CostsType.Varying";
            this.xrLabel736.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel735
            // 
            this.xrLabel735.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel735.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.VaryingCostsList.Name")});
            this.xrLabel735.Dpi = 254F;
            this.xrLabel735.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel735.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 10.58333F);
            this.xrLabel735.Name = "xrLabel735";
            this.xrLabel735.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel735.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
            this.xrLabel735.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel735.StylePriority.UseBorders = false;
            this.xrLabel735.StylePriority.UseFont = false;
            this.xrLabel735.StylePriority.UseTextAlignment = false;
            this.xrLabel735.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel734
            // 
            this.xrLabel734.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel734.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel734.Dpi = 254F;
            this.xrLabel734.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel734.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel734.LocationFloat = new DevExpress.Utils.PointFloat(635F, 173.5F);
            this.xrLabel734.Name = "xrLabel734";
            this.xrLabel734.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel734.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel734.StyleName = "styleColumnHeaderBlue";
            this.xrLabel734.StylePriority.UseBackColor = false;
            this.xrLabel734.StylePriority.UseBorders = false;
            this.xrLabel734.StylePriority.UseForeColor = false;
            this.xrLabel734.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel734.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel733
            // 
            this.xrLabel733.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel733.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel733.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel733.Dpi = 254F;
            this.xrLabel733.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel733.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel733.LocationFloat = new DevExpress.Utils.PointFloat(835F, 173.4996F);
            this.xrLabel733.Name = "xrLabel733";
            this.xrLabel733.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel733.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel733.StyleName = "styleColumnHeaderBlue";
            this.xrLabel733.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel733.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel195
            // 
            this.xrLabel195.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel195.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel195.Dpi = 254F;
            this.xrLabel195.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel195.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel195.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 173.4996F);
            this.xrLabel195.Name = "xrLabel195";
            this.xrLabel195.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel195.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel195.StyleName = "styleColumnHeaderBlue";
            this.xrLabel195.StylePriority.UseBackColor = false;
            this.xrLabel195.StylePriority.UseBorders = false;
            this.xrLabel195.StylePriority.UseForeColor = false;
            this.xrLabel195.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport9
            // 
            this.DetailReport9.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail28});
            this.DetailReport9.DataMember = "Scenarios.VaryingCostsList.Rows";
            this.DetailReport9.DataSource = this.bindingSource1;
            this.DetailReport9.Dpi = 254F;
            this.DetailReport9.Level = 0;
            this.DetailReport9.Name = "DetailReport9";
            // 
            // Detail28
            // 
            this.Detail28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel750,
            this.xrLabel740,
            this.xrLabel739,
            this.xrLabel738,
            this.xrLabel737});
            this.Detail28.Dpi = 254F;
            this.Detail28.HeightF = 63.50592F;
            this.Detail28.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail28.Name = "Detail28";
            // 
            // xrLabel750
            // 
            this.xrLabel750.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel750.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel750.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.VaryingCostsList.Rows.Unit")});
            this.xrLabel750.Dpi = 254F;
            this.xrLabel750.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel750.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel750.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0.005921258F);
            this.xrLabel750.Name = "xrLabel750";
            this.xrLabel750.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel750.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel750.StyleName = "styleLabelLeft";
            this.xrLabel750.StylePriority.UseBackColor = false;
            this.xrLabel750.StylePriority.UseBorders = false;
            this.xrLabel750.StylePriority.UseFont = false;
            this.xrLabel750.StylePriority.UseForeColor = false;
            this.xrLabel750.StylePriority.UseTextAlignment = false;
            this.xrLabel750.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel740
            // 
            this.xrLabel740.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel740.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel740.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.VaryingCostsList.Rows.MaxVal")});
            this.xrLabel740.Dpi = 254F;
            this.xrLabel740.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel740.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.003460475F);
            this.xrLabel740.Name = "xrLabel740";
            this.xrLabel740.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel740.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel740.StyleName = "styleTableCellGrayFont";
            this.xrLabel740.StylePriority.UseBackColor = false;
            this.xrLabel740.StylePriority.UseBorders = false;
            this.xrLabel740.StylePriority.UseTextAlignment = false;
            this.xrLabel740.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel739
            // 
            this.xrLabel739.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel739.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel739.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel739.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.VaryingCostsList.Rows.ExpectedVal")});
            this.xrLabel739.Dpi = 254F;
            this.xrLabel739.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel739.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0.005921258F);
            this.xrLabel739.Name = "xrLabel739";
            this.xrLabel739.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel739.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel739.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel739.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel738
            // 
            this.xrLabel738.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel738.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel738.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.VaryingCostsList.Rows.MinVal")});
            this.xrLabel738.Dpi = 254F;
            this.xrLabel738.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel738.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 0.003460475F);
            this.xrLabel738.Name = "xrLabel738";
            this.xrLabel738.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel738.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel738.StyleName = "styleTableCellGrayFont";
            this.xrLabel738.StylePriority.UseBackColor = false;
            this.xrLabel738.StylePriority.UseBorders = false;
            this.xrLabel738.StylePriority.UseTextAlignment = false;
            this.xrLabel738.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel737
            // 
            this.xrLabel737.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel737.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel737.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.VaryingCostsList.Rows.Header")});
            this.xrLabel737.Dpi = 254F;
            this.xrLabel737.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel737.ForeColor = System.Drawing.Color.Black;
            this.xrLabel737.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.003460475F);
            this.xrLabel737.Name = "xrLabel737";
            this.xrLabel737.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel737.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel737.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel737.StylePriority.UseBackColor = false;
            this.xrLabel737.StylePriority.UseTextAlignment = false;
            this.xrLabel737.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PeriodicProjectCosts
            // 
            this.PeriodicProjectCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail31,
            this.DetailReport10});
            this.PeriodicProjectCosts.DataMember = "Scenarios.PeriodicCostsList";
            this.PeriodicProjectCosts.DataSource = this.bindingSource1;
            this.PeriodicProjectCosts.Dpi = 254F;
            this.PeriodicProjectCosts.Expanded = false;
            this.PeriodicProjectCosts.Level = 2;
            this.PeriodicProjectCosts.Name = "PeriodicProjectCosts";
            // 
            // Detail31
            // 
            this.Detail31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel184,
            this.xrLabel189,
            this.xrLabel741,
            this.xrLabel742,
            this.xrLabel743,
            this.xrLabel744,
            this.xrLabel745,
            this.xrLabel746,
            this.xrLabel747,
            this.xrLabel748});
            this.Detail31.Dpi = 254F;
            this.Detail31.Expanded = false;
            this.Detail31.HeightF = 237.0001F;
            this.Detail31.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail31.KeepTogether = true;
            this.Detail31.KeepTogetherWithDetailReports = true;
            this.Detail31.Name = "Detail31";
            // 
            // xrLabel184
            // 
            this.xrLabel184.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel184.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel184.Dpi = 254F;
            this.xrLabel184.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel184.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel184.LocationFloat = new DevExpress.Utils.PointFloat(545F, 173.4999F);
            this.xrLabel184.Name = "xrLabel184";
            this.xrLabel184.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel184.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel184.StyleName = "styleLabelLeft";
        }

        #endregion //Part 20
    }
}
