namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport
    {
        private void InitializeComponentPart66()
        {
			((DevExpress.XtraReports.Expressions.ExpressionBindingCollectionBase<DevExpress.XtraReports.UI.ExpressionBinding>)(xrTableCell576.ExpressionBindings)).AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NAPerformanceLossCost]")});
			// 
			// xrTableCell576
			// 
			this.xrTableCell576.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell576.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
			this.xrTableCell576.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
			this.xrTableCell576.Multiline = true;
			this.xrTableCell576.Name = "xrTableCell576";
			this.xrTableCell576.StyleName = "styleTableCellLightGrayFontWithBorders";
			this.xrTableCell576.StylePriority.UseBackColor = false;
			this.xrTableCell576.Tag = "?HasPerformanceLossesNA";
			this.xrTableCell576.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell576.TextFormatString = "{0:n0} ";
			this.xrTableCell576.Weight = 0.5137795275590551D;
			// 
			// xrTableRow116
			// 
			this.xrTableRow116.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell577});
			this.xrTableRow116.Dpi = 254F;
			this.xrTableRow116.Name = "xrTableRow116";
			this.xrTableRow116.Weight = 0.16666665379320827D;
			// 
			// xrTableCell577
			// 
			this.xrTableCell577.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell577.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell577.BorderWidth = 2F;
			this.xrTableCell577.CanGrow = false;
			this.xrTableCell577.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.NAEndOfLifeCost")});
			this.xrTableCell577.Dpi = 254F;
			((DevExpress.XtraReports.Expressions.ExpressionBindingCollectionBase<DevExpress.XtraReports.UI.ExpressionBinding>)(this.xrTableCell577.ExpressionBindings)).AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NAEndOfLifeCost]")});
			this.xrTableCell577.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell577.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
			this.xrTableCell577.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
			this.xrTableCell577.Multiline = true;
			this.xrTableCell577.Name = "xrTableCell577";
			this.xrTableCell577.StyleName = "styleTableCellLightGrayFontWithBorders";
			this.xrTableCell577.StylePriority.UseBackColor = false;
			this.xrTableCell577.Tag = "?HasEndOfLifeNA";
			this.xrTableCell577.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell577.TextFormatString = "{0:n0} ";
			this.xrTableCell577.Weight = 0.5137795275590551D;
			// 
			// xrLabel1163
			// 
			this.xrLabel1163.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(229)))), ((int)(((byte)(241)))));
			this.xrLabel1163.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1163.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
			this.xrLabel1163.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1163.BorderWidth = 2F;
			this.xrLabel1163.CanGrow = false;
			this.xrLabel1163.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ResultScenario.DisplayName")});
			this.xrLabel1163.Dpi = 254F;
			((DevExpress.XtraReports.Expressions.ExpressionBindingCollectionBase<DevExpress.XtraReports.UI.ExpressionBinding>)(this.xrLabel1163.ExpressionBindings)).AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ResultScenario.DisplayName]")});
			this.xrLabel1163.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1163.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1163.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
			this.xrLabel1163.KeepTogether = true;
			this.xrLabel1163.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.422428F);
			this.xrLabel1163.Multiline = true;
			this.xrLabel1163.Name = "xrLabel1163";
			this.xrLabel1163.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLabel1163.SizeF = new System.Drawing.SizeF(290.0001F, 161.1075F);
			this.xrLabel1163.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel1163.StylePriority.UseBackColor = false;
			this.xrLabel1163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrLabel1163.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			// 
			// VerticalHeader
			// 
			this.VerticalHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable43});
			this.VerticalHeader.Dpi = 254F;
			this.VerticalHeader.Expanded = false;
			this.VerticalHeader.HeightF = 1773.44F;
			this.VerticalHeader.KeepTogether = true;
			this.VerticalHeader.Name = "VerticalHeader";
			this.VerticalHeader.WidthF = 583.69F;
			// 
			// xrTable43
			// 
			this.xrTable43.Dpi = 254F;
			this.xrTable43.LocationFloat = new DevExpress.Utils.PointFloat(3F, 0F);
			this.xrTable43.Name = "xrTable43";
			this.xrTable43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTable43.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.ReplaceCellWithSameHeightEmptyCell;
			this.xrTable43.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow102,
            this.xrTableRow66,
            this.xrTableRow67,
            this.xrTableRow68,
            this.xrTableRow69,
            this.xrTableRow70,
            this.xrTableRow71,
            this.xrTableRow72,
            this.xrTableRow73,
            this.xrTableRow74,
            this.xrTableRow75,
            this.xrTableRow76,
            this.xrTableRow77,
            this.xrTableRow78,
            this.xrTableRow79,
            this.xrTableRow80,
            this.xrTableRow81,
            this.xrTableRow82,
            this.xrTableRow83,
            this.xrTableRow110,
            this.xrTableRow136,
            this.xrTableRow86,
            this.xrTableRow87,
            this.xrTableRow88,
            this.xrTableRow89,
            this.xrTableRow90,
            this.xrTableRow91});
			this.xrTable43.SizeF = new System.Drawing.SizeF(580.69F, 1772.44F);
			// 
			// xrTableRow102
			// 
			this.xrTableRow102.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell527});
			this.xrTableRow102.Dpi = 254F;
			this.xrTableRow102.Name = "xrTableRow102";
			this.xrTableRow102.Weight = 1D;
			// 
			// xrTableCell527
			// 
			this.xrTableCell527.BorderColor = System.Drawing.Color.Transparent;
			this.xrTableCell527.BorderWidth = 0F;
			this.xrTableCell527.Dpi = 254F;
			this.xrTableCell527.Multiline = true;
			this.xrTableCell527.Name = "xrTableCell527";
			this.xrTableCell527.StylePriority.UseBorderColor = false;
			this.xrTableCell527.StylePriority.UseBorderWidth = false;
			this.xrTableCell527.Weight = 1.333047609445071D;
			// 
			// xrTableRow66
			// 
			this.xrTableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell528});
			this.xrTableRow66.Dpi = 254F;
			this.xrTableRow66.Name = "xrTableRow66";
			this.xrTableRow66.Weight = 1D;
			// 
			// xrTableCell528
			// 
			this.xrTableCell528.BorderColor = System.Drawing.Color.Transparent;
			this.xrTableCell528.BorderWidth = 0F;
			this.xrTableCell528.Dpi = 254F;
			this.xrTableCell528.Multiline = true;
			this.xrTableCell528.Name = "xrTableCell528";
			this.xrTableCell528.StylePriority.UseBorderColor = false;
			this.xrTableCell528.StylePriority.UseBorderWidth = false;
			this.xrTableCell528.Weight = 1.333047609445071D;
			// 
			// xrTableRow67
			// 
			this.xrTableRow67.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell529});
			this.xrTableRow67.Dpi = 254F;
			this.xrTableRow67.Name = "xrTableRow67";
			this.xrTableRow67.Weight = 1D;
			// 
			// xrTableCell529
			// 
			this.xrTableCell529.BorderColor = System.Drawing.Color.Transparent;
			this.xrTableCell529.BorderWidth = 0F;
			this.xrTableCell529.Dpi = 254F;
			this.xrTableCell529.Multiline = true;
			this.xrTableCell529.Name = "xrTableCell529";
			this.xrTableCell529.StylePriority.UseBorderColor = false;
			this.xrTableCell529.StylePriority.UseBorderWidth = false;
			this.xrTableCell529.Weight = 1.333047609445071D;
			// 
			// xrTableRow68
			// 
			this.xrTableRow68.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell530});
			this.xrTableRow68.Dpi = 254F;
			this.xrTableRow68.Name = "xrTableRow68";
			this.xrTableRow68.Weight = 1D;
			// 
			// xrTableCell530
			// 
			this.xrTableCell530.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell530.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
			this.xrTableCell530.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell530.CanGrow = false;
			this.xrTableCell530.Dpi = 254F;
			this.xrTableCell530.Multiline = true;
			this.xrTableCell530.Name = "xrTableCell530";
			this.xrTableCell530.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrTableCell530.StyleName = "styleColumHeaderOrangeWithGrayBlueBorders";
			this.xrTableCell530.Tag = "?HasCurrentAsset";
			this.xrTableCell530.Text = "|Lifespan.Graphs.CurrentAssetResults.TotalImpact";
			this.xrTableCell530.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell530.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell530.Weight = 1.333047609445071D;
			// 
			// xrTableRow69
			// 
			this.xrTableRow69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell531});
			this.xrTableRow69.Dpi = 254F;
			this.xrTableRow69.Name = "xrTableRow69";
			this.xrTableRow69.Weight = 1D;
			// 
			// xrTableCell531
			// 
			this.xrTableCell531.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell531.CanGrow = false;
			this.xrTableCell531.Dpi = 254F;
			this.xrTableCell531.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
			this.xrTableCell531.Multiline = true;
			this.xrTableCell531.Name = "xrTableCell531";
			this.xrTableCell531.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell531.Text = "|Lifespan.DecisionResultsAndConclusions.Scenario.MaxImpactUncertainty";
			this.xrTableCell531.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell531.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell531.Weight = 1.333047609445071D;
			// 
			// xrTableRow70
			// 
			this.xrTableRow70.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell532});
			this.xrTableRow70.Dpi = 254F;
			this.xrTableRow70.Name = "xrTableRow70";
			this.xrTableRow70.Weight = 1D;
			// 
			// xrTableCell532
			// 
			this.xrTableCell532.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell532.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
			this.xrTableCell532.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell532.CanGrow = false;
			this.xrTableCell532.Dpi = 254F;
			this.xrTableCell532.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell532.Multiline = true;
			this.xrTableCell532.Name = "xrTableCell532";
			this.xrTableCell532.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrTableCell532.StyleName = "styleColumHeaderOrangeWithGrayBlueBorders";
			this.xrTableCell532.Tag = "?HasCurrentAsset";
			this.xrTableCell532.Text = "|Lifespan.Generic.CurrentAsset";
			this.xrTableCell532.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell532.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell532.Weight = 1.3330476094450712D;
			// 
			// xrTableRow71
			// 
			this.xrTableRow71.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell533});
			this.xrTableRow71.Dpi = 254F;
			this.xrTableRow71.Name = "xrTableRow71";
			this.xrTableRow71.Weight = 1D;
			// 
			// xrTableCell533
			// 
			this.xrTableCell533.BackColor = System.Drawing.Color.PeachPuff;
			this.xrTableCell533.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell533.CanGrow = false;
			this.xrTableCell533.Dpi = 254F;
			this.xrTableCell533.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrTableCell533.Multiline = true;
			this.xrTableCell533.Name = "xrTableCell533";
			this.xrTableCell533.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrTableCell533.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell533.StylePriority.UseFont = false;
			this.xrTableCell533.Tag = "?HasCurrentAsset";
			this.xrTableCell533.Text = "|Lifespan.ReportCommon.ResultSummary.TotalImpactofRemainingLife";
			this.xrTableCell533.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell533.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell533.Weight = 1.3330476094450712D;
			// 
			// xrTableRow72
			// 
			this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell534});
			this.xrTableRow72.Dpi = 254F;
			this.xrTableRow72.Name = "xrTableRow72";
			this.xrTableRow72.Weight = 1D;
			// 
			// xrTableCell534
			// 
			this.xrTableCell534.BackColor = System.Drawing.Color.PeachPuff;
			this.xrTableCell534.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell534.CanGrow = false;
			this.xrTableCell534.Dpi = 254F;
			this.xrTableCell534.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrTableCell534.Multiline = true;
			this.xrTableCell534.Name = "xrTableCell534";
			this.xrTableCell534.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrTableCell534.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell534.StylePriority.UseFont = false;
			this.xrTableCell534.Tag = "?HasCurrentAsset";
			this.xrTableCell534.Text = "|Lifespan.ReportCommon.ResultSummary.ReplaceIn";
			this.xrTableCell534.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell534.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell534.Weight = 1.3330476094450712D;
			// 
			// xrTableRow73
			// 
			this.xrTableRow73.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell535});
			this.xrTableRow73.Dpi = 254F;
			this.xrTableRow73.Name = "xrTableRow73";
			this.xrTableRow73.Weight = 1D;
			// 
			// xrTableCell535
			// 
			this.xrTableCell535.BackColor = System.Drawing.Color.PaleGoldenrod;
			this.xrTableCell535.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell535.CanGrow = false;
			this.xrTableCell535.Dpi = 254F;
			this.xrTableCell535.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrTableCell535.Multiline = true;
			this.xrTableCell535.Name = "xrTableCell535";
			this.xrTableCell535.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrTableCell535.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell535.StylePriority.UseFont = false;
			this.xrTableCell535.Tag = "?HasRefurbishCostCA";
			this.xrTableCell535.Text = "|Lifespan.ReportCommon.ResultSummary.RefurbishIn";
			this.xrTableCell535.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell535.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell535.Weight = 1.333047609445071D;
			// 
			// xrTableRow74
			// 
			this.xrTableRow74.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell536});
			this.xrTableRow74.Dpi = 254F;
			this.xrTableRow74.Name = "xrTableRow74";
			this.xrTableRow74.Weight = 1D;
			// 
			// xrTableCell536
			// 
			this.xrTableCell536.CanGrow = false;
			this.xrTableCell536.Dpi = 254F;
			this.xrTableCell536.Multiline = true;
			this.xrTableCell536.Name = "xrTableCell536";
			this.xrTableCell536.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell536.Tag = "?HasRefurbishCostCA";
			this.xrTableCell536.Text = "|Lifespan.Graphs.DecisionResultsComparisonBar.Refurb";
			this.xrTableCell536.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell536.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell536.Weight = 1.333047609445071D;
			// 
			// xrTableRow75
			// 
			this.xrTableRow75.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell537});
			this.xrTableRow75.Dpi = 254F;
			this.xrTableRow75.Name = "xrTableRow75";
			this.xrTableRow75.Weight = 1D;
			// 
			// xrTableCell537
			// 
			this.xrTableCell537.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrTableCell537.CanGrow = false;
			this.xrTableCell537.Dpi = 254F;
			this.xrTableCell537.Multiline = true;
			this.xrTableCell537.Name = "xrTableCell537";
			this.xrTableCell537.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell537.Tag = "?HasOPCostCA";
			this.xrTableCell537.Text = "|Lifespan.CurrentAssetResults.Results.OperatingCosts";
			this.xrTableCell537.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell537.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell537.Weight = 1.3330476094450712D;
			// 
			// xrTableRow76
			// 
			this.xrTableRow76.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell538});
			this.xrTableRow76.Dpi = 254F;
			this.xrTableRow76.Name = "xrTableRow76";
			this.xrTableRow76.Weight = 1D;
			// 
			// xrTableCell538
			// 
			this.xrTableCell538.CanGrow = false;
			this.xrTableCell538.Dpi = 254F;
			this.xrTableCell538.Multiline = true;
			this.xrTableCell538.Name = "xrTableCell538";
			this.xrTableCell538.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell538.Tag = "?HasUnplanedReplacementCA";
			this.xrTableCell538.Text = "|Lifespan.ReportCommon.ResultSummary.RiskUnplanedReplacement";
			this.xrTableCell538.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell538.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell538.Weight = 1.333047609445071D;
			// 
			// xrTableRow77
			// 
			this.xrTableRow77.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell539});
			this.xrTableRow77.Dpi = 254F;
			this.xrTableRow77.Name = "xrTableRow77";
			this.xrTableRow77.Weight = 1D;
			// 
			// xrTableCell539
			// 
			this.xrTableCell539.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrTableCell539.CanGrow = false;
			this.xrTableCell539.Dpi = 254F;
			this.xrTableCell539.Multiline = true;
			this.xrTableCell539.Name = "xrTableCell539";
			this.xrTableCell539.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell539.Tag = "?HasPatchContinueCA";
			this.xrTableCell539.Text = "|Lifespan.ReportCommon.ResultSummary.RiskPatchAndcontinue";
			this.xrTableCell539.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell539.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell539.Weight = 1.333047609445071D;
			// 
			// xrTableRow78
			// 
			this.xrTableRow78.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell540});
			this.xrTableRow78.Dpi = 254F;
			this.xrTableRow78.Name = "xrTableRow78";
			this.xrTableRow78.Weight = 1D;
			// 
			// xrTableCell540
			// 
			this.xrTableCell540.CanGrow = false;
			this.xrTableCell540.Dpi = 254F;
			this.xrTableCell540.Multiline = true;
			this.xrTableCell540.Name = "xrTableCell540";
			this.xrTableCell540.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell540.Tag = "?HasPerformanceLossesCA";
			this.xrTableCell540.Text = "|Lifespan.CashflowResults.PerformanceCosts";
			this.xrTableCell540.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell540.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell540.Weight = 1.333047609445071D;
			// 
			// xrTableRow79
			// 
			this.xrTableRow79.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell541});
			this.xrTableRow79.Dpi = 254F;
			this.xrTableRow79.Name = "xrTableRow79";
			this.xrTableRow79.Weight = 1D;
			// 
			// xrTableCell541
			// 
			this.xrTableCell541.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrTableCell541.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell541.CanGrow = false;
			this.xrTableCell541.Dpi = 254F;
			this.xrTableCell541.Multiline = true;
			this.xrTableCell541.Name = "xrTableCell541";
			this.xrTableCell541.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell541.Tag = "?HasEndOfLifeCA";
			this.xrTableCell541.Text = "|Lifespan.ReportCommon.ResultSummary.Endoflifevaluecashflows";
			this.xrTableCell541.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell541.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell541.Weight = 1.333047609445071D;
			// 
			// xrTableRow80
			// 
			this.xrTableRow80.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell542});
			this.xrTableRow80.Dpi = 254F;
			this.xrTableRow80.Name = "xrTableRow80";
			this.xrTableRow80.Weight = 1D;
			// 
			// xrTableCell542
			// 
			this.xrTableCell542.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell542.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
			this.xrTableCell542.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell542.CanGrow = false;
			this.xrTableCell542.Dpi = 254F;
			this.xrTableCell542.Multiline = true;
			this.xrTableCell542.Name = "xrTableCell542";
			this.xrTableCell542.StyleName = "styleColumHeaderOrangeWithGrayBlueBorders";
			this.xrTableCell542.Tag = "?HasNewAsset";
			this.xrTableCell542.Text = "|Lifespan.Generic.NewAsset";
			this.xrTableCell542.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell542.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell542.Weight = 1.333047609445071D;
			// 
			// xrTableRow81
			// 
			this.xrTableRow81.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell543});
			this.xrTableRow81.Dpi = 254F;
			this.xrTableRow81.Name = "xrTableRow81";
			this.xrTableRow81.Weight = 1D;
			// 
			// xrTableCell543
			// 
			this.xrTableCell543.BackColor = System.Drawing.Color.PaleGreen;
			this.xrTableCell543.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell543.CanGrow = false;
			this.xrTableCell543.Dpi = 254F;
			this.xrTableCell543.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrTableCell543.Multiline = true;
			this.xrTableCell543.Name = "xrTableCell543";
			this.xrTableCell543.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell543.StylePriority.UseFont = false;
			this.xrTableCell543.Tag = "?HasNewAsset";
			this.xrTableCell543.Text = "|Lifespan.ReportCommon.ResultSummary.TotalLifecyclesImpact";
			this.xrTableCell543.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell543.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell543.Weight = 1.3330476094450712D;
			// 
			// xrTableRow82
			// 
			this.xrTableRow82.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell544});
			this.xrTableRow82.Dpi = 254F;
			this.xrTableRow82.Name = "xrTableRow82";
			this.xrTableRow82.Weight = 1D;
			// 
			// xrTableCell544
			// 
			this.xrTableCell544.BackColor = System.Drawing.Color.PaleGreen;
			this.xrTableCell544.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell544.CanGrow = false;
			this.xrTableCell544.Dpi = 254F;
			this.xrTableCell544.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell544.Multiline = true;
			this.xrTableCell544.Name = "xrTableCell544";
			this.xrTableCell544.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell544.Tag = "?HasNewAsset";
			this.xrTableCell544.Text = "|Lifespan.NewAssetDetails.Factors.Acquisition";
			this.xrTableCell544.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell544.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell544.Weight = 1.3330476094450714D;
			// 
			// xrTableRow83
			// 
			this.xrTableRow83.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell545});
			this.xrTableRow83.Dpi = 254F;
			this.xrTableRow83.Name = "xrTableRow83";
			this.xrTableRow83.Weight = 1D;
			// 
			// xrTableCell545
			// 
			this.xrTableCell545.BackColor = System.Drawing.Color.PaleGreen;
			this.xrTableCell545.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell545.CanGrow = false;
			this.xrTableCell545.Dpi = 254F;
			this.xrTableCell545.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell545.Multiline = true;
			this.xrTableCell545.Name = "xrTableCell545";
			this.xrTableCell545.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell545.Tag = "?HasOneOffCostNA";
			this.xrTableCell545.Text = "|Lifespan.CurrentAssetResults.Results.OneOffCosts";
			this.xrTableCell545.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell545.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell545.Weight = 1.3330476094450712D;
			// 
			// xrTableRow110
			// 
			this.xrTableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell277});
			this.xrTableRow110.Dpi = 254F;
			this.xrTableRow110.Name = "xrTableRow110";
			this.xrTableRow110.Weight = 1D;
			// 
			// xrTableCell277
			// 
			this.xrTableCell277.BackColor = System.Drawing.Color.PaleGreen;
			this.xrTableCell277.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell277.Dpi = 254F;
			this.xrTableCell277.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrTableCell277.Multiline = true;
			this.xrTableCell277.Name = "xrTableCell277";
			this.xrTableCell277.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell277.StylePriority.UseFont = false;
			this.xrTableCell277.Text = "|Lifespan.ReportCommon.ResultSummary.Replaceevery";
			this.xrTableCell277.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell277.Weight = 1.3330476094450712D;
			// 
			// xrTableRow136
			// 
			this.xrTableRow136.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell288});
			this.xrTableRow136.Dpi = 254F;
			this.xrTableRow136.Name = "xrTableRow136";
			this.xrTableRow136.Weight = 1D;
			// 
			// xrTableCell288
			// 
			this.xrTableCell288.BackColor = System.Drawing.Color.PaleGreen;
			this.xrTableCell288.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell288.Dpi = 254F;
			this.xrTableCell288.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrTableCell288.Multiline = true;
			this.xrTableCell288.Name = "xrTableCell288";
			this.xrTableCell288.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell288.StylePriority.UseFont = false;
			this.xrTableCell288.Text = "|Lifespan.ReportCommon.ResultSummary.EquivalentAnnualCost";
			this.xrTableCell288.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell288.Weight = 1.3330476094450712D;
			// 
			// xrTableRow86
			// 
			this.xrTableRow86.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell548});
			this.xrTableRow86.Dpi = 254F;
			this.xrTableRow86.Name = "xrTableRow86";
			this.xrTableRow86.Weight = 1D;
			// 
			// xrTableCell548
			// 
			this.xrTableCell548.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell548.CanGrow = false;
			this.xrTableCell548.Dpi = 254F;
			this.xrTableCell548.Multiline = true;
			this.xrTableCell548.Name = "xrTableCell548";
			this.xrTableCell548.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell548.Tag = "?HasNewAsset";
			this.xrTableCell548.Text = "|Lifespan.ReportCommon.ResultSummary.AcquisitionsInstallations";
			this.xrTableCell548.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell548.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell548.Weight = 1.3330476094450712D;
			// 
			// xrTableRow87
			// 
			this.xrTableRow87.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell549});
			this.xrTableRow87.Dpi = 254F;
			this.xrTableRow87.Name = "xrTableRow87";
			this.xrTableRow87.Weight = 1D;
			// 
			// xrTableCell549
			// 
			this.xrTableCell549.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrTableCell549.CanGrow = false;
			this.xrTableCell549.Dpi = 254F;
			this.xrTableCell549.Multiline = true;
			this.xrTableCell549.Name = "xrTableCell549";
			this.xrTableCell549.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell549.Tag = "?HasOPCostNA";
			this.xrTableCell549.Text = "|Lifespan.CurrentAssetResults.Results.OperatingCosts";
			this.xrTableCell549.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell549.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell549.Weight = 1.333047609445071D;
			// 
			// xrTableRow88
			// 
			this.xrTableRow88.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell550});
			this.xrTableRow88.Dpi = 254F;
			this.xrTableRow88.Name = "xrTableRow88";
			this.xrTableRow88.Weight = 1D;
			// 
			// xrTableCell550
			// 
			this.xrTableCell550.CanGrow = false;
			this.xrTableCell550.Dpi = 254F;
			this.xrTableCell550.Multiline = true;
			this.xrTableCell550.Name = "xrTableCell550";
			this.xrTableCell550.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell550.Tag = "?HasUnplanedReplacementNA";
			this.xrTableCell550.Text = "|Lifespan.ReportCommon.ResultSummary.RiskUnplanedReplacement";
			this.xrTableCell550.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell550.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell550.Weight = 1.333047609445071D;
			// 
			// xrTableRow89
			// 
			this.xrTableRow89.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell551});
			this.xrTableRow89.Dpi = 254F;
			this.xrTableRow89.Name = "xrTableRow89";
			this.xrTableRow89.Weight = 1D;
			// 
			// xrTableCell551
			// 
			this.xrTableCell551.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrTableCell551.CanGrow = false;
			this.xrTableCell551.Dpi = 254F;
			this.xrTableCell551.Multiline = true;
			this.xrTableCell551.Name = "xrTableCell551";
			this.xrTableCell551.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell551.Tag = "?HasPatchContinueNA";
			this.xrTableCell551.Text = "|Lifespan.ReportCommon.ResultSummary.RiskPatchAndcontinue";
			this.xrTableCell551.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell551.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell551.Weight = 1.333047609445071D;
			// 
			// xrTableRow90
			// 
			this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell552});
			this.xrTableRow90.Dpi = 254F;
			this.xrTableRow90.Name = "xrTableRow90";
			this.xrTableRow90.Weight = 1D;
			// 
			// xrTableCell552
			// 
			this.xrTableCell552.CanGrow = false;
			this.xrTableCell552.Dpi = 254F;
			this.xrTableCell552.Multiline = true;
			this.xrTableCell552.Name = "xrTableCell552";
			this.xrTableCell552.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell552.Tag = "?HasPerformanceLossesNA";
			this.xrTableCell552.Text = "|Lifespan.CashflowResults.PerformanceCosts";
			this.xrTableCell552.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell552.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell552.Weight = 1.333047609445071D;
			// 
			// xrTableRow91
			// 
			this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell553});
			this.xrTableRow91.Dpi = 254F;
			this.xrTableRow91.Name = "xrTableRow91";
			this.xrTableRow91.Weight = 1D;
			// 
			// xrTableCell553
			// 
			this.xrTableCell553.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrTableCell553.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell553.CanGrow = false;
			this.xrTableCell553.Dpi = 254F;
			this.xrTableCell553.Multiline = true;
			this.xrTableCell553.Name = "xrTableCell553";
			this.xrTableCell553.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrTableCell553.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell553.Tag = "?HasEndOfLifeNA";
			this.xrTableCell553.Text = "|Lifespan.ReportCommon.ResultSummary.Endoflifevaluecashflows";
			this.xrTableCell553.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell553.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell553.Weight = 1.333047609445071D;
			// 
			// VerticalTotal
			// 
			this.VerticalTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable45});
			this.VerticalTotal.Dpi = 254F;
			this.VerticalTotal.Expanded = false;
			this.VerticalTotal.HeightF = 1773.44F;
			this.VerticalTotal.KeepTogether = true;
			this.VerticalTotal.Name = "VerticalTotal";
			this.VerticalTotal.WidthF = 140.68F;
			// 
			// xrTable45
			// 
			this.xrTable45.Dpi = 254F;
			this.xrTable45.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable45.Name = "xrTable45";
			this.xrTable45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTable45.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.ReplaceCellWithSameHeightEmptyCell;
			this.xrTable45.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow117,
            this.xrTableRow118,
            this.xrTableRow119,
            this.xrTableRow120,
            this.xrTableRow121,
            this.xrTableRow122,
            this.xrTableRow123,
            this.xrTableRow124,
            this.xrTableRow125,
            this.xrTableRow126,
            this.xrTableRow127,
            this.xrTableRow128,
            this.xrTableRow129,
            this.xrTableRow130,
            this.xrTableRow131,
            this.xrTableRow132,
            this.xrTableRow133,
            this.xrTableRow134,
            this.xrTableRow135,
            this.xrTableRow207,
            this.xrTableRow217,
            this.xrTableRow138,
            this.xrTableRow139,
            this.xrTableRow140,
            this.xrTableRow141,
            this.xrTableRow142,
            this.xrTableRow143});
			this.xrTable45.SizeF = new System.Drawing.SizeF(140.68F, 1773.44F);
			// 
			// xrTableRow117
			// 
			this.xrTableRow117.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell578});
			this.xrTableRow117.Dpi = 254F;
			this.xrTableRow117.Name = "xrTableRow117";
			this.xrTableRow117.Weight = 1D;
			// 
			// xrTableCell578
			// 
			this.xrTableCell578.Dpi = 254F;
			this.xrTableCell578.Multiline = true;
			this.xrTableCell578.Name = "xrTableCell578";
			this.xrTableCell578.StyleName = "styleTableCellDarkBlueFont";
			this.xrTableCell578.Weight = 0.45574627307611215D;
			// 
			// xrTableRow118
			// 
			this.xrTableRow118.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell579});
			this.xrTableRow118.Dpi = 254F;
			this.xrTableRow118.Name = "xrTableRow118";
			this.xrTableRow118.Weight = 1D;
			// 
			// xrTableCell579
			// 
			this.xrTableCell579.Dpi = 254F;
			this.xrTableCell579.Multiline = true;
			this.xrTableCell579.Name = "xrTableCell579";
			this.xrTableCell579.StyleName = "styleTableCellDarkBlueFont";
			this.xrTableCell579.Weight = 0.45574627307611215D;
			// 
			// xrTableRow119
			// 
			this.xrTableRow119.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell580});
			this.xrTableRow119.Dpi = 254F;
			this.xrTableRow119.Name = "xrTableRow119";
			this.xrTableRow119.Weight = 1D;
			// 
			// xrTableCell580
			// 
			this.xrTableCell580.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell580.Dpi = 254F;
			this.xrTableCell580.Multiline = true;
			this.xrTableCell580.Name = "xrTableCell580";
			this.xrTableCell580.StyleName = "styleTableCellDarkBlueFont";
			this.xrTableCell580.Weight = 0.45574627307611215D;
			// 
			// xrTableRow120
			// 
			this.xrTableRow120.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell581});
			this.xrTableRow120.Dpi = 254F;
			this.xrTableRow120.Name = "xrTableRow120";
			this.xrTableRow120.Weight = 1D;
			// 
			// xrTableCell581
			// 
			this.xrTableCell581.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell581.CanGrow = false;
			this.xrTableCell581.Dpi = 254F;
			this.xrTableCell581.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrTableCell581.ForeColor = System.Drawing.Color.Black;
			this.xrTableCell581.Multiline = true;
			this.xrTableCell581.Name = "xrTableCell581";
			this.xrTableCell581.StyleName = "styleTableCellDarkBlueFont";
			this.xrTableCell581.Tag = "?HasCurrentAsset";
			this.xrTableCell581.Text = "|General.Misc.Fragments.NPV";
			this.xrTableCell581.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell581.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
			this.xrTableCell581.Weight = 0.45574627307611215D;
			// 
			// xrTableRow121
			// 
			this.xrTableRow121.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell582});
			this.xrTableRow121.Dpi = 254F;
			this.xrTableRow121.Name = "xrTableRow121";
			this.xrTableRow121.Weight = 1D;
			// 
			// xrTableCell582
			// 
			this.xrTableCell582.CanGrow = false;
        }
    }
}
