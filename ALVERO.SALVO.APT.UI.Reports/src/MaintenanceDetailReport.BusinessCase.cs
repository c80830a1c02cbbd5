/*
 * Lays out and binds the business-case heading and a vertical table comparing scenarios side by
 * side.
 */
#region Generated Code
namespace ALVERO.SALVO.APT.UI.Reports {
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Only assigns properties, so every control referenced here must already be constructed
        /// before this runs.
        /// </summary>
        private void InitializeComponentPart28() {
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(0F, 153.5138F);
            this.xrLabel63.Multiline = true;
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(1813.83F, 40.57F);
            this.xrLabel63.StylePriority.UseFont = false;
            this.xrLabel63.StylePriority.UseForeColor = false;
            this.xrLabel63.StylePriority.UseTextAlignment = false;
            this.xrLabel63.Tag = "?IsCalculated";
            this.xrLabel63.Text = "|Lifespan.ReportCommon.ResultSummary.AboutSummaryFactor";
            this.xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel64.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel64.Dpi = 254F;
            this.xrLabel64.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SummaryReportResultText]")});
            this.xrLabel64.Font = new System.Drawing.Font("Calibri", 9.5F);
            this.xrLabel64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(1.999986F, 194.0833F);
            this.xrLabel64.Multiline = true;
            this.xrLabel64.Name = "xrLabel64";
            this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel64.SizeF = new System.Drawing.SizeF(1806.827F, 40.56944F);
            this.xrLabel64.StylePriority.UseFont = false;
            this.xrLabel64.StylePriority.UseForeColor = false;
            this.xrLabel64.StylePriority.UseTextAlignment = false;
            this.xrLabel64.Tag = "?IsCalculated";
            this.xrLabel64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblBusinessCase.BookmarkParent = this.lblSummaryAndRecommended;
            this.lblBusinessCase.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblBusinessCase.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "BusinessCaseBookmark"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CaseForChosenLabel")});
            this.lblBusinessCase.Dpi = 254F;
            this.lblBusinessCase.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[BusinessCaseBookmark]")});
            this.lblBusinessCase.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblBusinessCase.LocationFloat = new DevExpress.Utils.PointFloat(90.07073F, 0F);
            this.lblBusinessCase.Name = "lblBusinessCase";
            this.lblBusinessCase.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblBusinessCase.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            this.lblBusinessCase.StyleName = "styleSectionHeaderWithBigFont";
            this.lblBusinessCase.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel60.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel60.Dpi = 254F;
            this.xrLabel60.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel60.Name = "xrLabel60";
            this.xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel60.SizeF = new System.Drawing.SizeF(90.07073F, 63.5F);
            this.xrLabel60.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel60.Text = "2.2";
            this.xrLabel60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.VerticalDetail.BandLayout = DevExpress.XtraReports.UI.VerticalBandLayout.AcrossOnly;
            this.VerticalDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable22,
            this.xrLabel112});
            this.VerticalDetail.Dpi = 254F;
            this.VerticalDetail.Expanded = false;
            this.VerticalDetail.HeightF = 787.7563F;
            this.VerticalDetail.Name = "VerticalDetail";
            this.VerticalDetail.WidthF = 290.0001F;
            this.xrTable22.Dpi = 254F;
            this.xrTable22.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTable22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 197.53F);
            this.xrTable22.Name = "xrTable22";
            this.xrTable22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable22.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow96,
            this.xrTableRow49,
            this.xrTableRow50,
            this.xrTableRow51,
            this.xrTableRow52,
            this.xrTableRow53,
            this.xrTableRow54,
            this.xrTableRow55,
            this.xrTableRow56});
            this.xrTable22.SizeF = new System.Drawing.SizeF(290F, 590.0513F);
            this.xrTableRow96.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell298});
            this.xrTableRow96.Dpi = 254F;
            this.xrTableRow96.Name = "xrTableRow96";
            this.xrTableRow96.Weight = 1D;
            this.xrTableCell298.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell298.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell298.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell298.BorderWidth = 2F;
            this.xrTableCell298.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.MaintenanceStudy.TimeUnitSingularLabel")});
            this.xrTableCell298.Dpi = 254F;
            this.xrTableCell298.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell298.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell298.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell298.Multiline = true;
            this.xrTableCell298.Name = "xrTableCell298";
            this.xrTableCell298.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell298.Tag = "?ShowUnitsInTable";
            this.xrTableCell298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell298.Weight = 1D;
            this.xrTableRow49.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell299});
            this.xrTableRow49.Dpi = 254F;
            this.xrTableRow49.Name = "xrTableRow49";
            this.xrTableRow49.Weight = 1D;
            this.xrTableCell299.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrTableCell299.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell299.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell299.BorderWidth = 2F;
            this.xrTableCell299.CanGrow = false;
            this.xrTableCell299.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.TotalImpact")});
            this.xrTableCell299.Dpi = 254F;
            this.xrTableCell299.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell299.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell299.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell299.Name = "xrTableCell299";
            this.xrTableCell299.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell299.StylePriority.UseFont = false;
            this.xrTableCell299.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell299.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell299.Weight = 1D;
            this.xrTableCell299.WordWrap = false;
            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell300});
            this.xrTableRow50.Dpi = 254F;
            this.xrTableRow50.Name = "xrTableRow50";
            this.xrTableRow50.Weight = 1D;
            this.xrTableCell300.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell300.BorderWidth = 2F;
            this.xrTableCell300.CanGrow = false;
            this.xrTableCell300.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CostOfUncertainty")});
            this.xrTableCell300.Dpi = 254F;
            this.xrTableCell300.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell300.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell300.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell300.Multiline = true;
            this.xrTableCell300.Name = "xrTableCell300";
            this.xrTableCell300.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell300.Text = "xrTableCell75";
            this.xrTableCell300.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell300.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell300.Weight = 1D;
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell301});
            this.xrTableRow51.Dpi = 254F;
            this.xrTableRow51.Name = "xrTableRow51";
            this.xrTableRow51.Weight = 1D;
            this.xrTableCell301.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(254)))), ((int)(((byte)(204)))));
            this.xrTableCell301.BorderWidth = 2F;
            this.xrTableCell301.CanGrow = false;
            this.xrTableCell301.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.SelectedMaintenanceInterval")});
            this.xrTableCell301.Dpi = 254F;
            this.xrTableCell301.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell301.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell301.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell301.Multiline = true;
            this.xrTableCell301.Name = "xrTableCell301";
            this.xrTableCell301.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell301.StylePriority.UseFont = false;
            this.xrTableCell301.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell301.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell301.Weight = 1D;
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell302});
            this.xrTableRow52.Dpi = 254F;
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 1D;
            this.xrTableCell302.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell302.BorderWidth = 2F;
            this.xrTableCell302.CanGrow = false;
            this.xrTableCell302.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.PlannedMaintenance")});
            this.xrTableCell302.Dpi = 254F;
            this.xrTableCell302.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell302.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell302.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell302.Multiline = true;
            this.xrTableCell302.Name = "xrTableCell302";
            this.xrTableCell302.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell302.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell302.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell302.Weight = 1D;
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell303});
            this.xrTableRow53.Dpi = 254F;
            this.xrTableRow53.Name = "xrTableRow53";
            this.xrTableRow53.Weight = 1D;
            this.xrTableCell303.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell303.BorderWidth = 2F;
            this.xrTableCell303.CanGrow = false;
            this.xrTableCell303.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.Risks")});
            this.xrTableCell303.Dpi = 254F;
            this.xrTableCell303.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell303.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell303.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell303.Multiline = true;
            this.xrTableCell303.Name = "xrTableCell303";
            this.xrTableCell303.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell303.Tag = "?HasReliability";
            this.xrTableCell303.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell303.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell303.Weight = 1D;
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell304});
            this.xrTableRow54.Dpi = 254F;
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 1D;
            this.xrTableCell304.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell304.BorderWidth = 2F;
            this.xrTableCell304.CanGrow = false;
            this.xrTableCell304.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.OperatingCosts")});
            this.xrTableCell304.Dpi = 254F;
            this.xrTableCell304.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell304.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell304.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell304.Multiline = true;
            this.xrTableCell304.Name = "xrTableCell304";
            this.xrTableCell304.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell304.Tag = "?HasOpCosts";
            this.xrTableCell304.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell304.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell304.Weight = 1D;
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell309});
            this.xrTableRow55.Dpi = 254F;
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.Weight = 1D;
            this.xrTableCell309.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell309.BorderWidth = 2F;
            this.xrTableCell309.CanGrow = false;
            this.xrTableCell309.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.PerformanceLosses")});
            this.xrTableCell309.Dpi = 254F;
            this.xrTableCell309.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell309.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell309.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell309.Multiline = true;
            this.xrTableCell309.Name = "xrTableCell309";
            this.xrTableCell309.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell309.Tag = "?HasPerformance";
            this.xrTableCell309.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell309.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell309.Weight = 1D;
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell310});
            this.xrTableRow56.Dpi = 254F;
            this.xrTableRow56.Name = "xrTableRow56";
            this.xrTableRow56.Weight = 1D;
            this.xrTableCell310.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell310.BorderWidth = 2F;
            this.xrTableCell310.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.EffectsOnAssetLife")});
            this.xrTableCell310.Dpi = 254F;
            this.xrTableCell310.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell310.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell310.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell310.Multiline = true;
            this.xrTableCell310.Name = "xrTableCell310";
            this.xrTableCell310.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell310.Tag = "?HasProlongation";
            this.xrTableCell310.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell310.Weight = 1D;
            this.xrLabel112.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel112.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel112.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrLabel112.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top));
            this.xrLabel112.BorderWidth = 2F;
            this.xrLabel112.CanGrow = false;
            this.xrLabel112.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ResultScenario.Name")});
            this.xrLabel112.Dpi = 254F;
            this.xrLabel112.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ResultScenario.DisplayName]")});
            this.xrLabel112.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel112.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel112.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrLabel112.KeepTogether = true;
            this.xrLabel112.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.42243F);
            this.xrLabel112.Multiline = true;
            this.xrLabel112.Name = "xrLabel112";
            this.xrLabel112.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel112.SizeF = new System.Drawing.SizeF(290.0001F, 161.1075F);
            this.xrLabel112.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel112.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.VerticalHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable21});
            this.VerticalHeader.Dpi = 254F;
            this.VerticalHeader.Expanded = false;
            this.VerticalHeader.HeightF = 787.7563F;
            this.VerticalHeader.Name = "VerticalHeader";
            this.VerticalHeader.WidthF = 736.6671F;
            this.xrTable21.Dpi = 254F;
            this.xrTable21.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable21.Name = "xrTable21";
            this.xrTable21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable21.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.DecreaseTableWidth;
            this.xrTable21.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow102,
            this.xrTableRow37,
            this.xrTableRow38,
            this.xrTableRow95,
            this.xrTableRow39,
            this.xrTableRow40,
            this.xrTableRow41,
            this.xrTableRow42,
            this.xrTableRow43,
            this.xrTableRow46,
            this.xrTableRow47,
            this.xrTableRow48});
            this.xrTable21.SizeF = new System.Drawing.SizeF(736.6671F, 787.7563F);
            // 
            // xrTableRow102
            // 
            this.xrTableRow102.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18});
            this.xrTableRow102.Dpi = 254F;
            this.xrTableRow102.Name = "xrTableRow102";
            this.xrTableRow102.Weight = 1D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell18.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell18.BorderWidth = 0F;
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseBackColor = false;
            this.xrTableCell18.StylePriority.UseBorderColor = false;
            this.xrTableCell18.StylePriority.UseBorderWidth = false;
            this.xrTableCell18.Weight = 1.333047609445071D;
            // 
            // xrTableRow37
            // 
            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19});
            this.xrTableRow37.Dpi = 254F;
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell19.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell19.BorderWidth = 0F;
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.Multiline = true;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseBackColor = false;
            this.xrTableCell19.StylePriority.UseBorderColor = false;
            this.xrTableCell19.StylePriority.UseBorderWidth = false;
            this.xrTableCell19.Weight = 1.333047609445071D;
            // 
            // xrTableRow38
            // 
            this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16});
            this.xrTableRow38.Dpi = 254F;
            this.xrTableRow38.Name = "xrTableRow38";
            this.xrTableRow38.Weight = 1D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell16.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell16.BorderWidth = 0F;
            this.xrTableCell16.Dpi = 254F;
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseBackColor = false;
            this.xrTableCell16.StylePriority.UseBorderColor = false;
            this.xrTableCell16.StylePriority.UseBorderWidth = false;
            this.xrTableCell16.Weight = 1.333047609445071D;
            // 
            // xrTableRow95
            // 
            this.xrTableRow95.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17});
            this.xrTableRow95.Dpi = 254F;
            this.xrTableRow95.Name = "xrTableRow95";
            this.xrTableRow95.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell17.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell17.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell17.Tag = "?ShowUnitsInTable";
            this.xrTableCell17.Text = "|General.DecisionResultsAndConclusions.Scenario.TimeUnit";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell17.Weight = 1.333047609445071D;
            // 
            // xrTableRow39
            // 
            this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell290});
            this.xrTableRow39.Dpi = 254F;
            this.xrTableRow39.Name = "xrTableRow39";
            this.xrTableRow39.Weight = 1D;
            // 
            // xrTableCell290
            // 
            this.xrTableCell290.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrTableCell290.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell290.CanGrow = false;
            this.xrTableCell290.Dpi = 254F;
            this.xrTableCell290.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell290.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell290.Multiline = true;
            this.xrTableCell290.Name = "xrTableCell290";
            this.xrTableCell290.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell290.StyleName = "styleColumHeaderOrangeWithGrayBlueBorders";
            this.xrTableCell290.Tag = "?HasCurrentAsset";
            this.xrTableCell290.Text = "|Lifespan.Graphs.CurrentAssetResults.TotalImpact";
            this.xrTableCell290.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell290.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell290.Weight = 1.333047609445071D;
            // 
            // xrTableRow40
            // 
            this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell291});
            this.xrTableRow40.Dpi = 254F;
            this.xrTableRow40.Name = "xrTableRow40";
            this.xrTableRow40.Weight = 1D;
            // 
            // xrTableCell291
            // 
            this.xrTableCell291.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell291.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell291.CanGrow = false;
            this.xrTableCell291.Dpi = 254F;
            this.xrTableCell291.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell291.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell291.Multiline = true;
            this.xrTableCell291.Name = "xrTableCell291";
            this.xrTableCell291.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell291.Text = "|Inspection.ReportCommon.BusinessCase.MaxImpactofDataUncertainty";
            this.xrTableCell291.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell291.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell291.Weight = 1.333047609445071D;
            // 
            // xrTableRow41
            // 
            this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell292});
            this.xrTableRow41.Dpi = 254F;
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.Weight = 1D;
            // 
            // xrTableCell292
            // 
            this.xrTableCell292.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(254)))), ((int)(((byte)(204)))));
            this.xrTableCell292.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell292.BorderWidth = 0F;
            this.xrTableCell292.CanGrow = false;
            this.xrTableCell292.Dpi = 254F;
            this.xrTableCell292.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell292.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell292.Multiline = true;
            this.xrTableCell292.Name = "xrTableCell292";
            this.xrTableCell292.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell292.StylePriority.UseFont = false;
            this.xrTableCell292.Text = "|Maintenance.DecisionResultsAndConclusions.Scenario.SelectedInterval";
            this.xrTableCell292.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell292.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell292.Weight = 1.3330476094450712D;
            // 
            // xrTableRow42
            // 
            this.xrTableRow42.BackColor = System.Drawing.Color.Transparent;
            this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell293});
            this.xrTableRow42.Dpi = 254F;
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.StylePriority.UseBackColor = false;
            this.xrTableRow42.Weight = 1D;
            // 
            // xrTableCell293
            // 
            this.xrTableCell293.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell293.CanGrow = false;
            this.xrTableCell293.Dpi = 254F;
            this.xrTableCell293.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell293.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell293.Multiline = true;
            this.xrTableCell293.Name = "xrTableCell293";
            this.xrTableCell293.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell293.Text = "|Maintenance.Graphs.PrimaryResult.Planned";
            this.xrTableCell293.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell293.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell293.Weight = 1.3330476094450712D;
            // 
            // xrTableRow43
            // 
            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell294});
            this.xrTableRow43.Dpi = 254F;
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.Weight = 1D;
            // 
            // xrTableCell294
            // 
            this.xrTableCell294.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell294.CanGrow = false;
            this.xrTableCell294.Dpi = 254F;
            this.xrTableCell294.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell294.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell294.Multiline = true;
            this.xrTableCell294.Name = "xrTableCell294";
            this.xrTableCell294.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell294.Tag = "?HasReliability";
            this.xrTableCell294.Text = "|Maintenance.ReportCommon.ScenarioFactors.Risks";
            this.xrTableCell294.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell294.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell294.Weight = 1.333047609445071D;
            // 
            // xrTableRow46
            // 
            this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell295});
            this.xrTableRow46.Dpi = 254F;
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.Weight = 1D;
            // 
            // xrTableCell295
            // 
            this.xrTableCell295.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell295.CanGrow = false;
            this.xrTableCell295.Dpi = 254F;
            this.xrTableCell295.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell295.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell295.Multiline = true;
            this.xrTableCell295.Name = "xrTableCell295";
            this.xrTableCell295.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell295.Tag = "?HasOpCosts";
            this.xrTableCell295.Text = "|Maintenance.ReportCommon.ScenarioFactors.OperatingCosts";
            this.xrTableCell295.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell295.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell295.Weight = 1.333047609445071D;
            // 
            // xrTableRow47
            // 
            this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell296});
            this.xrTableRow47.Dpi = 254F;
            this.xrTableRow47.Name = "xrTableRow47";
            this.xrTableRow47.Weight = 1D;
            // 
            // xrTableCell296
            // 
            this.xrTableCell296.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell296.Dpi = 254F;
            this.xrTableCell296.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell296.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell296.Multiline = true;
            this.xrTableCell296.Name = "xrTableCell296";
            this.xrTableCell296.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell296.Tag = "?HasPerformance";
            this.xrTableCell296.Text = "|Maintenance.Graphs.KeyResultsBar.Performance";
            this.xrTableCell296.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell296.Weight = 1.333047609445071D;
            // 
            // xrTableRow48
            // 
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell297});
            this.xrTableRow48.Dpi = 254F;
            this.xrTableRow48.Name = "xrTableRow48";
            this.xrTableRow48.Weight = 1D;
            // 
            // xrTableCell297
            // 
            this.xrTableCell297.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell297.CanGrow = false;
            this.xrTableCell297.Dpi = 254F;
            this.xrTableCell297.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell297.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell297.Multiline = true;
            this.xrTableCell297.Name = "xrTableCell297";
            this.xrTableCell297.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell297.Tag = "?HasProlongation";
            this.xrTableCell297.Text = "|Maintenance.ReportCommon.ScenarioFactors.EffectsOnAssetLife";
            this.xrTableCell297.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell297.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell297.Weight = 1.333047609445071D;
            this.VerticalTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable25});
            this.VerticalTotal.Dpi = 254F;
            this.VerticalTotal.Expanded = false;
            this.VerticalTotal.HeightF = 787.7563F;
            this.VerticalTotal.Name = "VerticalTotal";
            this.VerticalTotal.WidthF = 141.69F;
            this.xrTable25.Dpi = 254F;
            this.xrTable25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 196.9391F);
            this.xrTable25.Name = "xrTable25";
            this.xrTable25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable25.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow97,
            this.xrTableRow57,
            this.xrTableRow66,
            this.xrTableRow67,
            this.xrTableRow68,
            this.xrTableRow69,
            this.xrTableRow70,
            this.xrTableRow71,
            this.xrTableRow72});
            this.xrTable25.SizeF = new System.Drawing.SizeF(141.69F, 590.05F);
            // 
            // xrTableRow97
            // 
            this.xrTableRow97.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell311});
            this.xrTableRow97.Dpi = 254F;
            this.xrTableRow97.Name = "xrTableRow97";
            this.xrTableRow97.Weight = 0.11111112691454426D;
            // 
            // xrTableCell311
            // 
            this.xrTableCell311.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell311.Dpi = 254F;
            this.xrTableCell311.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell311.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell311.Multiline = true;
            this.xrTableCell311.Name = "xrTableCell311";
            this.xrTableCell311.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell311.Tag = "?ShowUnitsInTable";
            this.xrTableCell311.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell311.Weight = 1D;
            // 
            // xrTableRow57
            // 
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell312});
            this.xrTableRow57.Dpi = 254F;
            this.xrTableRow57.Name = "xrTableRow57";
            this.xrTableRow57.Weight = 0.11111112691454426D;
            // 
            // xrTableCell312
            // 
            this.xrTableCell312.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell312.CanGrow = false;
            this.xrTableCell312.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell312.Dpi = 254F;
            this.xrTableCell312.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell312.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell312.Multiline = true;
            this.xrTableCell312.Name = "xrTableCell312";
            this.xrTableCell312.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell312.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell312.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell312.Weight = 1D;
            // 
            // xrTableRow66
            // 
            this.xrTableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell313});
            this.xrTableRow66.Dpi = 254F;
            this.xrTableRow66.Name = "xrTableRow66";
            this.xrTableRow66.Weight = 0.11111112691454426D;
            // 
            // xrTableCell313
            // 
            this.xrTableCell313.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell313.CanGrow = false;
            this.xrTableCell313.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell313.Dpi = 254F;
            this.xrTableCell313.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell313.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell313.Multiline = true;
            this.xrTableCell313.Name = "xrTableCell313";
            this.xrTableCell313.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell313.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell313.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell313.Weight = 1D;
            // 
            // xrTableRow67
            // 
            this.xrTableRow67.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell314});
            this.xrTableRow67.Dpi = 254F;
            this.xrTableRow67.Name = "xrTableRow67";
        }
    }
}
#endregion
