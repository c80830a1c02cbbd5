/*
 * Sets layout, fonts and data bindings for the report's row-header and unit tables, chart band and
 * cover labels.
 */
#region using

using DevExpress.XtraReports.UI;

#endregion using

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionDetailReport : XtraReport
    {
        private void InitializeComponentPart27()
        {
            this.xrLabel216.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ResultScenario.Name")});
            this.xrLabel216.Dpi = 254F;
            this.xrLabel216.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ResultScenario.DisplayName]")});
            this.xrLabel216.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel216.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel216.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrLabel216.KeepTogether = true;
            this.xrLabel216.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.42243F);
            this.xrLabel216.Multiline = true;
            this.xrLabel216.Name = "xrLabel216";
            this.xrLabel216.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel216.SizeF = new System.Drawing.SizeF(290.0001F, 161.1075F);
            this.xrLabel216.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel216.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel216.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            // 
            // VerticalHeader2
            // 
            this.VerticalHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable20});
            this.VerticalHeader2.Dpi = 254F;
            this.VerticalHeader2.HeightF = 977.8411F;
            this.VerticalHeader2.Name = "VerticalHeader2";
            this.VerticalHeader2.WidthF = 580.69F;
            this.xrTable20.Dpi = 254F;
            this.xrTable20.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable20.Name = "xrTable20";
            this.xrTable20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable20.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.DecreaseTableWidth;
            this.xrTable20.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow52,
            this.xrTableRow53,
            this.xrTableRow54,
            this.xrTableRow92,
            this.xrTableRow55,
            this.xrTableRow56,
            this.xrTableRow67,
            this.xrTableRow68,
            this.xrTableRow69,
            this.xrTableRow70,
            this.xrTableRow71,
            this.xrTableRow72,
            this.xrTableRow77});
            this.xrTable20.SizeF = new System.Drawing.SizeF(580.69F, 917.7513F);
            // 
            // xrTableRow52
            // 
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell243});
            this.xrTableRow52.Dpi = 254F;
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 1D;
            // 
            // xrTableCell243
            // 
            this.xrTableCell243.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell243.BorderWidth = 0F;
            this.xrTableCell243.Dpi = 254F;
            this.xrTableCell243.Multiline = true;
            this.xrTableCell243.Name = "xrTableCell243";
            this.xrTableCell243.StylePriority.UseBorderColor = false;
            this.xrTableCell243.StylePriority.UseBorderWidth = false;
            this.xrTableCell243.Weight = 1.333047609445071D;
            // 
            // xrTableRow53
            // 
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell244});
            this.xrTableRow53.Dpi = 254F;
            this.xrTableRow53.Name = "xrTableRow53";
            this.xrTableRow53.Weight = 1D;
            // 
            // xrTableCell244
            // 
            this.xrTableCell244.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell244.BorderWidth = 0F;
            this.xrTableCell244.Dpi = 254F;
            this.xrTableCell244.Multiline = true;
            this.xrTableCell244.Name = "xrTableCell244";
            this.xrTableCell244.StylePriority.UseBorderColor = false;
            this.xrTableCell244.StylePriority.UseBorderWidth = false;
            this.xrTableCell244.Weight = 1.333047609445071D;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell245});
            this.xrTableRow54.Dpi = 254F;
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 1D;
            // 
            // xrTableCell245
            // 
            this.xrTableCell245.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell245.BorderWidth = 0F;
            this.xrTableCell245.Dpi = 254F;
            this.xrTableCell245.Multiline = true;
            this.xrTableCell245.Name = "xrTableCell245";
            this.xrTableCell245.StylePriority.UseBorderColor = false;
            this.xrTableCell245.StylePriority.UseBorderWidth = false;
            this.xrTableCell245.Weight = 1.333047609445071D;
            // 
            // xrTableRow92
            // 
            this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell246});
            this.xrTableRow92.Dpi = 254F;
            this.xrTableRow92.Name = "xrTableRow92";
            this.xrTableRow92.Weight = 1.0053934380913827D;
            // 
            // xrTableCell246
            // 
            this.xrTableCell246.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell246.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell246.BorderWidth = 0F;
            this.xrTableCell246.Dpi = 254F;
            this.xrTableCell246.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell246.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell246.Multiline = true;
            this.xrTableCell246.Name = "xrTableCell246";
            this.xrTableCell246.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell246.Tag = "?ShowUnitsInTable";
            this.xrTableCell246.Text = "|General.DecisionResultsAndConclusions.Scenario.TimeUnit";
            this.xrTableCell246.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell246.Weight = 1.3330476094450712D;
            // 
            // xrTableRow55
            // 
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell247});
            this.xrTableRow55.Dpi = 254F;
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.Weight = 1.0053934380913827D;
            // 
            // xrTableCell247
            // 
            this.xrTableCell247.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(254)))), ((int)(((byte)(204)))));
            this.xrTableCell247.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell247.BorderWidth = 0F;
            this.xrTableCell247.CanGrow = false;
            this.xrTableCell247.Dpi = 254F;
            this.xrTableCell247.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell247.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell247.Multiline = true;
            this.xrTableCell247.Name = "xrTableCell247";
            this.xrTableCell247.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell247.StylePriority.UseFont = false;
            this.xrTableCell247.Tag = "?HasNewAsset";
            this.xrTableCell247.Text = "|Inspection.DecisionResultsAndConclusions.Scenario.SelectedInterval";
            this.xrTableCell247.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell247.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell247.Weight = 1.3330476094450712D;
            // 
            // xrTableRow56
            // 
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell248});
            this.xrTableRow56.Dpi = 254F;
            this.xrTableRow56.Name = "xrTableRow56";
            this.xrTableRow56.Weight = 1.0053934380913827D;
            // 
            // xrTableCell248
            // 
            this.xrTableCell248.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell248.CanGrow = false;
            this.xrTableCell248.Dpi = 254F;
            this.xrTableCell248.Multiline = true;
            this.xrTableCell248.Name = "xrTableCell248";
            this.xrTableCell248.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell248.Tag = "?HasNewAsset";
            this.xrTableCell248.Text = "|Inspection.ReportCommon.BusinessCase.InspectionDowntime";
            this.xrTableCell248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell248.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell248.Weight = 1.3330476094450712D;
            // 
            // xrTableRow67
            // 
            this.xrTableRow67.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell249});
            this.xrTableRow67.Dpi = 254F;
            this.xrTableRow67.Name = "xrTableRow67";
            this.xrTableRow67.Weight = 1.0053934380913827D;
            // 
            // xrTableCell249
            // 
            this.xrTableCell249.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell249.CanGrow = false;
            this.xrTableCell249.Dpi = 254F;
            this.xrTableCell249.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.xrTableCell249.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell249.Multiline = true;
            this.xrTableCell249.Name = "xrTableCell249";
            this.xrTableCell249.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell249.Tag = "?HasHiddenFailures";
            this.xrTableCell249.Text = "|Inspection.Results.Results.HiddenFailureRisk";
            this.xrTableCell249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell249.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell249.Weight = 1.333047609445071D;
            // 
            // xrTableRow68
            // 
            this.xrTableRow68.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell250});
            this.xrTableRow68.Dpi = 254F;
            this.xrTableRow68.Name = "xrTableRow68";
            this.xrTableRow68.Weight = 1.0053934380913827D;
            // 
            // xrTableCell250
            // 
            this.xrTableCell250.CanGrow = false;
            this.xrTableCell250.Dpi = 254F;
            this.xrTableCell250.Multiline = true;
            this.xrTableCell250.Name = "xrTableCell250";
            this.xrTableCell250.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell250.Tag = "?HasHiddenFailures";
            this.xrTableCell250.Text = "|Inspection.Results.ResultsDetails.ProbabilityFindingFailed";
            this.xrTableCell250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell250.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell250.Weight = 1.333047609445071D;
            // 
            // xrTableRow69
            // 
            this.xrTableRow69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell251});
            this.xrTableRow69.Dpi = 254F;
            this.xrTableRow69.Name = "xrTableRow69";
            this.xrTableRow69.Weight = 1.0053934962015612D;
            // 
            // xrTableCell251
            // 
            this.xrTableCell251.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell251.CanGrow = false;
            this.xrTableCell251.Dpi = 254F;
            this.xrTableCell251.Multiline = true;
            this.xrTableCell251.Name = "xrTableCell251";
            this.xrTableCell251.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell251.Tag = "?HasHiddenFailures";
            this.xrTableCell251.Text = "|Inspection.Results.ResultsDetails.FractionalDeadTime";
            this.xrTableCell251.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell251.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell251.Weight = 1.333047609445071D;
            // 
            // xrTableRow70
            // 
            this.xrTableRow70.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell252});
            this.xrTableRow70.Dpi = 254F;
            this.xrTableRow70.Name = "xrTableRow70";
            this.xrTableRow70.Weight = 1.0053934962015612D;
            // 
            // xrTableCell252
            // 
            this.xrTableCell252.BackColor = System.Drawing.Color.White;
            this.xrTableCell252.Dpi = 254F;
            this.xrTableCell252.Multiline = true;
            this.xrTableCell252.Name = "xrTableCell252";
            this.xrTableCell252.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell252.Tag = "?HasHiddenFailures";
            this.xrTableCell252.Text = "|Inspection.Results.ResultsDetails.ProbabilityOfFailure";
            this.xrTableCell252.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell252.Weight = 1.333047609445071D;
            // 
            // xrTableRow71
            // 
            this.xrTableRow71.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell253});
            this.xrTableRow71.Dpi = 254F;
            this.xrTableRow71.Name = "xrTableRow71";
            this.xrTableRow71.Weight = 1.0053934962015612D;
            // 
            // xrTableCell253
            // 
            this.xrTableCell253.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell253.Dpi = 254F;
            this.xrTableCell253.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.xrTableCell253.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell253.Multiline = true;
            this.xrTableCell253.Name = "xrTableCell253";
            this.xrTableCell253.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell253.Tag = "?HasPredictedFailure";
            this.xrTableCell253.Text = "|Inspection.Results.ResultsDetails.PredictedFailureRisks";
            this.xrTableCell253.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell253.Weight = 1.333047609445071D;
            // 
            // xrTableRow72
            // 
            this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell254});
            this.xrTableRow72.Dpi = 254F;
            this.xrTableRow72.Name = "xrTableRow72";
            this.xrTableRow72.Weight = 1.0053934962015612D;
            // 
            // xrTableCell254
            // 
            this.xrTableCell254.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell254.Dpi = 254F;
            this.xrTableCell254.Multiline = true;
            this.xrTableCell254.Name = "xrTableCell254";
            this.xrTableCell254.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell254.Tag = "?HasPredictedFailure";
            this.xrTableCell254.Text = "|Inspection.Results.ResultsDetails.ProbabilityOperationalFailure";
            this.xrTableCell254.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell254.Weight = 1.333047609445071D;
            // 
            // xrTableRow77
            // 
            this.xrTableRow77.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell255});
            this.xrTableRow77.Dpi = 254F;
            this.xrTableRow77.Name = "xrTableRow77";
            this.xrTableRow77.Weight = 1.9317793926646003D;
            // 
            // xrTableCell255
            // 
            this.xrTableCell255.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell255.Dpi = 254F;
            this.xrTableCell255.Multiline = true;
            this.xrTableCell255.Name = "xrTableCell255";
            this.xrTableCell255.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell255.Tag = "?HasOutsideLimits";
            this.xrTableCell255.Text = "|Inspection.Results.ResultsDetails.ProbabilityFindingBeyondPermissible";
            this.xrTableCell255.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell255.Weight = 1.333047609445071D;
            // 
            // VerticalTotal2
            // 
            this.VerticalTotal2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable27});
            this.VerticalTotal2.Dpi = 254F;
            this.VerticalTotal2.HeightF = 977.8411F;
            this.VerticalTotal2.Name = "VerticalTotal2";
            this.VerticalTotal2.WidthF = 145.3099F;
            this.xrTable27.Dpi = 254F;
            this.xrTable27.LocationFloat = new DevExpress.Utils.PointFloat(0F, 197.5299F);
            this.xrTable27.Name = "xrTable27";
            this.xrTable27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable27.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow98,
            this.xrTableRow99,
            this.xrTableRow100,
            this.xrTableRow101,
            this.xrTableRow103,
            this.xrTableRow104,
            this.xrTableRow105,
            this.xrTableRow106,
            this.xrTableRow107,
            this.xrTableRow108});
            this.xrTable27.SizeF = new System.Drawing.SizeF(145.3099F, 720.0499F);
            // 
            // xrTableRow98
            // 
            this.xrTableRow98.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell275});
            this.xrTableRow98.Dpi = 254F;
            this.xrTableRow98.Name = "xrTableRow98";
            this.xrTableRow98.Weight = 1.0052900959853979D;
            // 
            // xrTableCell275
            // 
            this.xrTableCell275.Dpi = 254F;
            this.xrTableCell275.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell275.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell275.Multiline = true;
            this.xrTableCell275.Name = "xrTableCell275";
            this.xrTableCell275.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell275.Tag = "?ShowUnitsInTable";
            this.xrTableCell275.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell275.Weight = 0.9073816227439429D;
            // 
            // xrTableRow99
            // 
            this.xrTableRow99.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell276});
            this.xrTableRow99.Dpi = 254F;
            this.xrTableRow99.Name = "xrTableRow99";
            this.xrTableRow99.Weight = 1.0052900959853979D;
            // 
            // xrTableCell276
            // 
            this.xrTableCell276.CanGrow = false;
            this.xrTableCell276.Dpi = 254F;
            this.xrTableCell276.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell276.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell276.Multiline = true;
            this.xrTableCell276.Name = "xrTableCell276";
            this.xrTableCell276.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell276.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell276.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell276.Weight = 0.9073816227439429D;
            // 
            // xrTableRow100
            // 
            this.xrTableRow100.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell277});
            this.xrTableRow100.Dpi = 254F;
            this.xrTableRow100.Name = "xrTableRow100";
            this.xrTableRow100.Weight = 1.0052900959853979D;
            // 
            // xrTableCell277
            // 
            this.xrTableCell277.CanGrow = false;
            this.xrTableCell277.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell277.Dpi = 254F;
            this.xrTableCell277.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell277.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell277.Multiline = true;
            this.xrTableCell277.Name = "xrTableCell277";
            this.xrTableCell277.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell277.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell277.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell277.Weight = 0.9073816227439429D;
            // 
            // xrTableRow101
            // 
            this.xrTableRow101.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell278});
            this.xrTableRow101.Dpi = 254F;
            this.xrTableRow101.Name = "xrTableRow101";
            this.xrTableRow101.Weight = 1.0052900959853979D;
            // 
            // xrTableCell278
            // 
            this.xrTableCell278.CanGrow = false;
            this.xrTableCell278.Dpi = 254F;
            this.xrTableCell278.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell278.Multiline = true;
            this.xrTableCell278.Name = "xrTableCell278";
            this.xrTableCell278.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell278.Tag = "?HasHiddenFailures";
            this.xrTableCell278.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell278.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell278.Weight = 0.9073816227439429D;
            // 
            // xrTableRow103
            // 
            this.xrTableRow103.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell279});
            this.xrTableRow103.Dpi = 254F;
            this.xrTableRow103.Name = "xrTableRow103";
            this.xrTableRow103.Weight = 1.0052900959853979D;
            // 
            // xrTableCell279
            // 
            this.xrTableCell279.CanGrow = false;
            this.xrTableCell279.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell279.Dpi = 254F;
            this.xrTableCell279.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell279.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell279.Multiline = true;
            this.xrTableCell279.Name = "xrTableCell279";
            this.xrTableCell279.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell279.Tag = "?HasHiddenFailures";
            this.xrTableCell279.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell279.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell279.Weight = 0.9073816227439429D;
            // 
            // xrTableRow104
            // 
            this.xrTableRow104.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell280});
            this.xrTableRow104.Dpi = 254F;
            this.xrTableRow104.Name = "xrTableRow104";
            this.xrTableRow104.Weight = 1.0052900985591453D;
            // 
            // xrTableCell280
            // 
            this.xrTableCell280.CanGrow = false;
            this.xrTableCell280.Dpi = 254F;
            this.xrTableCell280.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell280.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell280.Multiline = true;
            this.xrTableCell280.Name = "xrTableCell280";
            this.xrTableCell280.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell280.Tag = "?HasHiddenFailures";
            this.xrTableCell280.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrTableCell280.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell280.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell280.Weight = 0.9073816227439429D;
            // 
            // xrTableRow105
            // 
            this.xrTableRow105.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell281});
            this.xrTableRow105.Dpi = 254F;
            this.xrTableRow105.Name = "xrTableRow105";
            this.xrTableRow105.Weight = 1.0052900972722716D;
            // 
            // xrTableCell281
            // 
            this.xrTableCell281.CanGrow = false;
            this.xrTableCell281.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell281.Dpi = 254F;
            this.xrTableCell281.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell281.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell281.Multiline = true;
            this.xrTableCell281.Name = "xrTableCell281";
            this.xrTableCell281.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell281.Tag = "?HasHiddenFailures";
            this.xrTableCell281.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell281.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell281.Weight = 0.9073816227439429D;
            // 
            // xrTableRow106
            // 
            this.xrTableRow106.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell282});
            this.xrTableRow106.Dpi = 254F;
            this.xrTableRow106.Name = "xrTableRow106";
            this.xrTableRow106.Weight = 1.0052900972722716D;
            // 
            // xrTableCell282
            // 
            this.xrTableCell282.CanGrow = false;
            this.xrTableCell282.Dpi = 254F;
            this.xrTableCell282.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell282.Multiline = true;
            this.xrTableCell282.Name = "xrTableCell282";
            this.xrTableCell282.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell282.Tag = "?HasPredictedFailure";
            this.xrTableCell282.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell282.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell282.Weight = 0.9073816227439429D;
            // 
            // xrTableRow107
            // 
            this.xrTableRow107.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell290});
            this.xrTableRow107.Dpi = 254F;
            this.xrTableRow107.Name = "xrTableRow107";
            this.xrTableRow107.Weight = 1.0052900972722716D;
            // 
            // xrTableCell290
            // 
            this.xrTableCell290.CanGrow = false;
            this.xrTableCell290.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell290.Dpi = 254F;
            this.xrTableCell290.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell290.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell290.Multiline = true;
            this.xrTableCell290.Name = "xrTableCell290";
            this.xrTableCell290.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell290.Tag = "?HasPredictedFailure";
            this.xrTableCell290.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell290.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell290.Weight = 0.9073816227439429D;
            // 
            // xrTableRow108
            // 
            this.xrTableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell291});
            this.xrTableRow108.Dpi = 254F;
            this.xrTableRow108.Name = "xrTableRow108";
            this.xrTableRow108.Weight = 1.9199518531981798D;
            // 
            // xrTableCell291
            // 
            this.xrTableCell291.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell291.Dpi = 254F;
            this.xrTableCell291.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell291.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell291.Multiline = true;
            this.xrTableCell291.Name = "xrTableCell291";
            this.xrTableCell291.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell291.Tag = "?HasOutsideLimits";
            this.xrTableCell291.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell291.Weight = 0.9073816227439429D;
            // 
            // GroupHeader17
            // 
            this.GroupHeader17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel151});
            this.GroupHeader17.Dpi = 254F;
            this.GroupHeader17.Expanded = false;
            this.GroupHeader17.HeightF = 111.2318F;
            this.GroupHeader17.Name = "GroupHeader17";
            this.xrLabel151.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel151.Dpi = 254F;
            this.xrLabel151.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel151.ForeColor = System.Drawing.Color.Black;
            this.xrLabel151.LocationFloat = new DevExpress.Utils.PointFloat(3.000032F, 19.66676F);
            this.xrLabel151.Name = "xrLabel151";
            this.xrLabel151.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel151.SizeF = new System.Drawing.SizeF(1732.201F, 63.5F);
            this.xrLabel151.StyleName = "styleLabelNormal";
            this.xrLabel151.StylePriority.UseFont = false;
            this.xrLabel151.StylePriority.UseForeColor = false;
            this.xrLabel151.StylePriority.UseTextAlignment = false;
            this.xrLabel151.Text = "|Lifespan.ReportCommon.ResultSummary.SectionTwoTitle";
            this.xrLabel151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SelectedScenarioTimingsGraphs
            // 
            this.SelectedScenarioTimingsGraphs.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail15});
            this.SelectedScenarioTimingsGraphs.Dpi = 254F;
            this.SelectedScenarioTimingsGraphs.Expanded = false;
            this.SelectedScenarioTimingsGraphs.Level = 9;
            this.SelectedScenarioTimingsGraphs.Name = "SelectedScenarioTimingsGraphs";
            // 
            // Detail15
            // 
            this.Detail15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox12,
            this.xrPictureBox19,
            this.xrLabel1165});
            this.Detail15.Dpi = 254F;
            this.Detail15.HeightF = 575F;
            this.Detail15.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail15.Name = "Detail15";
            this.xrPictureBox12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.ResultsChart")});
            this.xrPictureBox12.Dpi = 254F;
            this.xrPictureBox12.LocationFloat = new DevExpress.Utils.PointFloat(5F, 75F);
            this.xrPictureBox12.Name = "xrPictureBox12";
            this.xrPictureBox12.SizeF = new System.Drawing.SizeF(900F, 500F);
            this.xrPictureBox12.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox12.StylePriority.UseBorders = false;
            this.xrPictureBox19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.SensitivityResultsChart")});
            this.xrPictureBox19.Dpi = 254F;
            this.xrPictureBox19.LocationFloat = new DevExpress.Utils.PointFloat(925F, 75F);
            this.xrPictureBox19.Name = "xrPictureBox19";
            this.xrPictureBox19.SizeF = new System.Drawing.SizeF(900F, 500F);
            this.xrPictureBox19.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox19.StylePriority.UseBorders = false;
            this.xrLabel1165.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GraphSectionSubtext")});
            this.xrLabel1165.Dpi = 254F;
            this.xrLabel1165.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel1165.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1165.Multiline = true;
            this.xrLabel1165.Name = "xrLabel1165";
            this.xrLabel1165.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1165.SizeF = new System.Drawing.SizeF(1778.337F, 44.30888F);
            this.xrLabel1165.StylePriority.UseFont = false;
            // 
            // xrLabel679
            // 
            this.xrLabel679.BorderColor = System.Drawing.Color.Black;
            this.xrLabel679.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel679.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.ReportingNameR")});
            this.xrLabel679.Dpi = 254F;
            this.xrLabel679.Font = new System.Drawing.Font("Calibri", 18F);
            this.xrLabel679.ForeColor = System.Drawing.Color.Black;
            this.xrLabel679.LocationFloat = new DevExpress.Utils.PointFloat(300.5F, 904.18F);
            this.xrLabel679.Name = "xrLabel679";
            this.xrLabel679.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel679.SizeF = new System.Drawing.SizeF(1245F, 127F);
            this.xrLabel679.StyleName = "styleGreenText";
            this.xrLabel679.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel678
            // 
            this.xrLabel678.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel678.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel678.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.DecisionName")});
            this.xrLabel678.Dpi = 254F;
            this.xrLabel678.Font = new System.Drawing.Font("Calibri", 26F);
            this.xrLabel678.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(93)))));
            this.xrLabel678.LocationFloat = new DevExpress.Utils.PointFloat(110.5F, 762.36F);
            this.xrLabel678.Name = "xrLabel678";
            this.xrLabel678.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel678.SizeF = new System.Drawing.SizeF(1625F, 127F);
            this.xrLabel678.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel677
            // 
            this.xrLabel677.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel677.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel677.Dpi = 254F;
            this.xrLabel677.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel677.LocationFloat = new DevExpress.Utils.PointFloat(523F, 665.35F);
            this.xrLabel677.Name = "xrLabel677";
            this.xrLabel677.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel677.SizeF = new System.Drawing.SizeF(800F, 63.5F);
            this.xrLabel677.Text = "|Inspection.DetailReport.Title";
            this.xrLabel677.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox18
            // 
            this.xrPictureBox18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageUrl", null, "DetailReportLogo")});
            this.xrPictureBox18.Dpi = 254F;
            this.xrPictureBox18.LocationFloat = new DevExpress.Utils.PointFloat(578F, 0F);
            this.xrPictureBox18.Name = "xrPictureBox18";
            this.xrPictureBox18.SizeF = new System.Drawing.SizeF(690F, 630F);
            this.xrPictureBox18.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel37
            // 
            this.xrLabel37.BorderColor = System.Drawing.Color.Black;
            this.xrLabel37.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DescriptionStub")});
            this.xrLabel37.Dpi = 254F;
            this.xrLabel37.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1247.273F);
            this.xrLabel37.Multiline = true;
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel37.StyleName = "styleFrameSubtitle";
            this.xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel95
            // 
            this.xrLabel95.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel95.Dpi = 254F;
            this.xrLabel95.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel95.ForeColor = System.Drawing.Color.Black;
            this.xrLabel95.LocationFloat = new DevExpress.Utils.PointFloat(28.23199F, 1247.273F);
            this.xrLabel95.Multiline = true;
            this.xrLabel95.Name = "xrLabel95";
            this.xrLabel95.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel95.SizeF = new System.Drawing.SizeF(658.3727F, 63.50134F);
            this.xrLabel95.StyleName = "styleFrameTitle";
            this.xrLabel95.Text = "|Stamp.WorkBankItemMatrix.Description";
            this.xrLabel95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel117
            // 
            this.xrLabel117.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel117.Dpi = 254F;
            this.xrLabel117.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel117.ForeColor = System.Drawing.Color.Black;
            this.xrLabel117.LocationFloat = new DevExpress.Utils.PointFloat(28.23191F, 1328.414F);
            this.xrLabel117.Multiline = true;
            this.xrLabel117.Name = "xrLabel117";
            this.xrLabel117.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel117.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            this.xrLabel117.StyleName = "styleFrameTitle";
            this.xrLabel117.Text = "|General.DecisionHeader.KeyDates.CreatedDate";
            this.xrLabel117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel164
            // 
            this.xrLabel164.BorderColor = System.Drawing.Color.Black;
            this.xrLabel164.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel164.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CreatedDateLabel")});
            this.xrLabel164.Dpi = 254F;
            this.xrLabel164.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel164.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1328.414F);
            this.xrLabel164.Multiline = true;
            this.xrLabel164.Name = "xrLabel164";
            this.xrLabel164.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel164.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel164.StyleName = "styleFrameSubtitle";
            this.xrLabel164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel307
            // 
            this.xrLabel307.BorderColor = System.Drawing.Color.Black;
            this.xrLabel307.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel307.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.DecisionStatusName")});
            this.xrLabel307.Dpi = 254F;
            this.xrLabel307.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel307.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1490.694F);
            this.xrLabel307.Multiline = true;
            this.xrLabel307.Name = "xrLabel307";
            this.xrLabel307.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel307.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel307.StyleName = "styleFrameSubtitle";
            this.xrLabel307.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel446
            // 
            this.xrLabel446.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel446.Dpi = 254F;
        }
    }
}
