namespace ALVERO.SALVO.APT.UI.Reports
{
    using DevExpress.XtraReports.UI;

    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart65()
        {
            DevExpress.XtraReports.UI.XRSummary recordNumberSummary = new DevExpress.XtraReports.UI.XRSummary();
            this.xrTableCell554.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell554.BorderWidth = 2F;
            this.xrTableCell554.CanGrow = false;
            this.xrTableCell554.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.TotalImpact")});
            this.xrTableCell554.Dpi = 254F;
            this.xrTableCell554.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalImpact]")});
            this.xrTableCell554.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell554.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell554.Multiline = true;
            this.xrTableCell554.Name = "xrTableCell554";
            this.xrTableCell554.StyleName = "styleTableCellLightGrayFontBoldWithBorders";
            this.xrTableCell554.StylePriority.UseBackColor = false;
            this.xrTableCell554.Tag = "?HasCurrentAsset";
            this.xrTableCell554.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell554.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell554.TextFormatString = "{0:}";
            this.xrTableCell554.Weight = 0.51377952755905509D;

            this.xrTableRow93.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell555});
            this.xrTableRow93.Dpi = 254F;
            this.xrTableRow93.Name = "xrTableRow93";
            this.xrTableRow93.Weight = 0.16666665379320827D;
            this.xrTableCell555.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell555.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell555.BorderWidth = 2F;
            this.xrTableCell555.CanGrow = false;
            this.xrTableCell555.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CostOfUncertainty")});
            this.xrTableCell555.Dpi = 254F;
            this.xrTableCell555.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CostOfUncertainty]")});
            this.xrTableCell555.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell555.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell555.Multiline = true;
            this.xrTableCell555.Name = "xrTableCell555";
            this.xrTableCell555.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell555.StylePriority.UseBackColor = false;
            recordNumberSummary.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrTableCell555.Summary = recordNumberSummary;
            this.xrTableCell555.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell555.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell555.TextFormatString = "{0:n0} ";
            this.xrTableCell555.Weight = 0.51377952755905509D;

            this.xrTableRow94.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell556});
            this.xrTableRow94.Dpi = 254F;
            this.xrTableRow94.Name = "xrTableRow94";
            this.xrTableRow94.Weight = 0.16666665379320827D;
            this.xrTableCell556.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell556.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell556.BorderWidth = 2F;
            this.xrTableCell556.Dpi = 254F;
            this.xrTableCell556.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell556.Multiline = true;
            this.xrTableCell556.Name = "xrTableCell556";
            this.xrTableCell556.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell556.StylePriority.UseBackColor = false;
            this.xrTableCell556.Tag = "?HasCurrentAsset";
            this.xrTableCell556.Weight = 0.51377952755905509D;
            this.xrTableRow95.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell557});
            this.xrTableRow95.Dpi = 254F;
            this.xrTableRow95.Name = "xrTableRow95";
            this.xrTableRow95.Weight = 0.16666665379320827D;
            this.xrTableCell557.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell557.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell557.BorderWidth = 2F;
            this.xrTableCell557.CanGrow = false;
            this.xrTableCell557.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.TotalImpactOfRemaningLife")});
            this.xrTableCell557.Dpi = 254F;
            this.xrTableCell557.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalImpactOfRemaningLife]")});
            this.xrTableCell557.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell557.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell557.Multiline = true;
            this.xrTableCell557.Name = "xrTableCell557";
            this.xrTableCell557.StyleName = "styleTableCellLightGrayFontBoldWithBorders";
            this.xrTableCell557.StylePriority.UseBackColor = false;
            this.xrTableCell557.Tag = "?HasCurrentAsset";
            this.xrTableCell557.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell557.TextFormatString = "{0:}";
            this.xrTableCell557.Weight = 0.51377952755905509D;
            this.xrTableRow96.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell558});
            this.xrTableRow96.Dpi = 254F;
            this.xrTableRow96.Name = "xrTableRow96";
            this.xrTableRow96.Weight = 0.16666665379320827D;
            this.xrTableCell558.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell558.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell558.BorderWidth = 2F;
            this.xrTableCell558.CanGrow = false;
            this.xrTableCell558.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CAReplacementInterval")});
            this.xrTableCell558.Dpi = 254F;
            this.xrTableCell558.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CAReplacementInterval]")});
            this.xrTableCell558.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell558.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell558.Multiline = true;
            this.xrTableCell558.Name = "xrTableCell558";
            this.xrTableCell558.StyleName = "styleTableCellLightGrayFontBoldWithBorders";
            this.xrTableCell558.StylePriority.UseBackColor = false;
            this.xrTableCell558.Tag = "?HasCurrentAsset";
            this.xrTableCell558.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell558.Weight = 0.51377952755905509D;
            this.xrTableRow97.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell559});
            this.xrTableRow97.Dpi = 254F;
            this.xrTableRow97.Name = "xrTableRow97";
            this.xrTableRow97.Weight = 0.16666665379320827D;
            this.xrTableCell559.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell559.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell559.BorderWidth = 2F;
            this.xrTableCell559.CanGrow = false;
            this.xrTableCell559.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CARefurbishInterval")});
            this.xrTableCell559.Dpi = 254F;
            this.xrTableCell559.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CARefurbishInterval]")});
            this.xrTableCell559.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell559.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell559.Multiline = true;
            this.xrTableCell559.Name = "xrTableCell559";
            this.xrTableCell559.StyleName = "styleTableCellLightGrayFontBoldWithBorders";
            this.xrTableCell559.StylePriority.UseBackColor = false;
            this.xrTableCell559.Tag = "?HasRefurbishCostCA";
            this.xrTableCell559.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell559.Weight = 0.51377952755905509D;
            this.xrTableRow98.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell560});
            this.xrTableRow98.Dpi = 254F;
            this.xrTableRow98.Name = "xrTableRow98";
            this.xrTableRow98.Weight = 0.16666665379320827D;
            this.xrTableCell560.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell560.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell560.BorderWidth = 2F;
            this.xrTableCell560.CanGrow = false;
            this.xrTableCell560.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CARefurbishCost")});
            this.xrTableCell560.Dpi = 254F;
            this.xrTableCell560.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CARefurbishCost]")});
            this.xrTableCell560.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell560.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell560.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell560.Multiline = true;
            this.xrTableCell560.Name = "xrTableCell560";
            this.xrTableCell560.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell560.StylePriority.UseBackColor = false;
            this.xrTableCell560.Tag = "?HasRefurbishCostCA";
            this.xrTableCell560.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell560.TextFormatString = "{0:n0} ";
            this.xrTableCell560.Weight = 0.51377952755905509D;
            this.xrTableRow99.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell561});
            this.xrTableRow99.Dpi = 254F;
            this.xrTableRow99.Name = "xrTableRow99";
            this.xrTableRow99.Weight = 0.16666665379320827D;
            this.xrTableCell561.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell561.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell561.BorderWidth = 2F;
            this.xrTableCell561.CanGrow = false;
            this.xrTableCell561.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CAOperatingCost")});
            this.xrTableCell561.Dpi = 254F;
            this.xrTableCell561.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CAOperatingCost]")});
            this.xrTableCell561.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell561.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell561.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell561.Multiline = true;
            this.xrTableCell561.Name = "xrTableCell561";
            this.xrTableCell561.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell561.StylePriority.UseBackColor = false;
            this.xrTableCell561.Tag = "?HasOPCostCA";
            this.xrTableCell561.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell561.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell561.TextFormatString = "{0:n0} ";
            this.xrTableCell561.Weight = 0.51377952755905509D;

            this.xrTableRow100.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell562});
            this.xrTableRow100.Dpi = 254F;
            this.xrTableRow100.Name = "xrTableRow100";
            this.xrTableRow100.Weight = 0.16666665379320827D;
            this.xrTableCell562.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell562.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell562.BorderWidth = 2F;
            this.xrTableCell562.CanGrow = false;
            this.xrTableCell562.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CAUnplannedReplacementCost")});
            this.xrTableCell562.Dpi = 254F;
            this.xrTableCell562.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CAUnplannedReplacementCost]")});
            this.xrTableCell562.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell562.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell562.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell562.Multiline = true;
            this.xrTableCell562.Name = "xrTableCell562";
            this.xrTableCell562.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell562.StylePriority.UseBackColor = false;
            this.xrTableCell562.Tag = "?HasUnplanedReplacementCA";
            this.xrTableCell562.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell562.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell562.TextFormatString = "{0:n0} ";
            this.xrTableCell562.Weight = 0.51377952755905509D;
            this.xrTableRow101.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell563});
            this.xrTableRow101.Dpi = 254F;
            this.xrTableRow101.Name = "xrTableRow101";
            this.xrTableRow101.Weight = 0.16666665379320827D;
            this.xrTableCell563.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell563.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell563.BorderWidth = 2F;
            this.xrTableCell563.CanGrow = false;
            this.xrTableCell563.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CAPatchContinueCost")});
            this.xrTableCell563.Dpi = 254F;
            this.xrTableCell563.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CAPatchContinueCost]")});
            this.xrTableCell563.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell563.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell563.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell563.Multiline = true;
            this.xrTableCell563.Name = "xrTableCell563";
            this.xrTableCell563.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell563.StylePriority.UseBackColor = false;
            this.xrTableCell563.Tag = "?HasPatchContinueCA";
            this.xrTableCell563.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell563.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell563.TextFormatString = "{0:n0} ";
            this.xrTableCell563.Weight = 0.51377952755905509D;
            this.xrTableRow103.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell564});
            this.xrTableRow103.Dpi = 254F;
            this.xrTableRow103.Name = "xrTableRow103";
            this.xrTableRow103.Weight = 0.16666665379320827D;
            this.xrTableCell564.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell564.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell564.BorderWidth = 2F;
            this.xrTableCell564.CanGrow = false;
            this.xrTableCell564.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CAPerformanceLossCost")});
            this.xrTableCell564.Dpi = 254F;
            this.xrTableCell564.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CAPerformanceLossCost]")});
            this.xrTableCell564.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell564.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell564.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell564.Multiline = true;
            this.xrTableCell564.Name = "xrTableCell564";
            this.xrTableCell564.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell564.StylePriority.UseBackColor = false;
            this.xrTableCell564.Tag = "?HasPerformanceLossesCA";
            this.xrTableCell564.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell564.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell564.TextFormatString = "{0:n0} ";
            this.xrTableCell564.Weight = 0.51377952755905509D;
            this.xrTableRow104.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell565});
            this.xrTableRow104.Dpi = 254F;
            this.xrTableRow104.Name = "xrTableRow104";
            this.xrTableRow104.Weight = 0.16666665379320827D;
            this.xrTableCell565.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell565.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell565.BorderWidth = 2F;
            this.xrTableCell565.CanGrow = false;
            this.xrTableCell565.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CAEndOfLifeCost")});
            this.xrTableCell565.Dpi = 254F;
            this.xrTableCell565.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CAEndOfLifeCost]")});
            this.xrTableCell565.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell565.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell565.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell565.Multiline = true;
            this.xrTableCell565.Name = "xrTableCell565";
            this.xrTableCell565.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell565.StylePriority.UseBackColor = false;
            this.xrTableCell565.Tag = "?HasEndOfLifeCA";
            this.xrTableCell565.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell565.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell565.TextFormatString = "{0:n0} ";
            this.xrTableCell565.Weight = 0.51377952755905509D;
            this.xrTableRow105.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell566});
            this.xrTableRow105.Dpi = 254F;
            this.xrTableRow105.Name = "xrTableRow105";
            this.xrTableRow105.Weight = 0.16666665379320827D;
            this.xrTableCell566.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell566.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell566.BorderWidth = 2F;
            this.xrTableCell566.Dpi = 254F;
            this.xrTableCell566.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell566.Multiline = true;
            this.xrTableCell566.Name = "xrTableCell566";
            this.xrTableCell566.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell566.StylePriority.UseBackColor = false;
            this.xrTableCell566.Tag = "?HasNewAsset";
            this.xrTableCell566.Weight = 0.51377952755905509D;
            this.xrTableRow106.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell567});
            this.xrTableRow106.Dpi = 254F;
            this.xrTableRow106.Name = "xrTableRow106";
            this.xrTableRow106.Weight = 0.16666665379320827D;
            this.xrTableCell567.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell567.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell567.BorderWidth = 2F;
            this.xrTableCell567.CanGrow = false;
            this.xrTableCell567.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.TotalLifeCycleImpact")});
            this.xrTableCell567.Dpi = 254F;
            this.xrTableCell567.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalLifeCycleImpact]")});
            this.xrTableCell567.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell567.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell567.Multiline = true;
            this.xrTableCell567.Name = "xrTableCell567";
            this.xrTableCell567.StyleName = "styleTableCellLightGrayFontBoldWithBorders";
            this.xrTableCell567.StylePriority.UseBackColor = false;
            this.xrTableCell567.Tag = "?HasNewAsset";
            this.xrTableCell567.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell567.Weight = 0.51377952755905509D;
            this.xrTableRow107.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell568});
            this.xrTableRow107.Dpi = 254F;
            this.xrTableRow107.Name = "xrTableRow107";
            this.xrTableRow107.Weight = 0.16666665379320827D;
            this.xrTableCell568.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell568.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell568.BorderWidth = 2F;
            this.xrTableCell568.CanGrow = false;
            this.xrTableCell568.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.AcquisitionInstallation")});
            this.xrTableCell568.Dpi = 254F;
            this.xrTableCell568.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AcquisitionInstallation]")});
            this.xrTableCell568.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell568.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell568.Multiline = true;
            this.xrTableCell568.Name = "xrTableCell568";
            this.xrTableCell568.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell568.StylePriority.UseBackColor = false;
            this.xrTableCell568.Tag = "?HasNewAsset";
            this.xrTableCell568.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell568.Weight = 0.51377952755905509D;
            this.xrTableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell569});
            this.xrTableRow108.Dpi = 254F;
            this.xrTableRow108.Name = "xrTableRow108";
            this.xrTableRow108.Weight = 0.16666665379320827D;
            this.xrTableCell569.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell569.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell569.BorderWidth = 2F;
            this.xrTableCell569.CanGrow = false;
            this.xrTableCell569.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CostToChangeAssetType")});
            this.xrTableCell569.Dpi = 254F;
            this.xrTableCell569.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CostToChangeAssetType]")});
            this.xrTableCell569.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell569.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell569.Multiline = true;
            this.xrTableCell569.Name = "xrTableCell569";
            this.xrTableCell569.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell569.StylePriority.UseBackColor = false;
            this.xrTableCell569.Tag = "?HasOneOffCostNA";
            this.xrTableCell569.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell569.Weight = 0.51377952755905509D;
            this.xrTableRow137.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell299});
            this.xrTableRow137.Dpi = 254F;
            this.xrTableRow137.Name = "xrTableRow137";
            this.xrTableRow137.Weight = 0.16666665379320827D;
            this.xrTableCell299.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell299.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell299.BorderWidth = 2F;
            this.xrTableCell299.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.NAReplacementInterval")});
            this.xrTableCell299.Dpi = 254F;
            this.xrTableCell299.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell299.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell299.Multiline = true;
            this.xrTableCell299.Name = "xrTableCell299";
            this.xrTableCell299.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell299.StylePriority.UseBackColor = false;
            this.xrTableCell299.StylePriority.UseFont = false;
            this.xrTableCell299.Weight = 0.51377952755905509D;
            this.xrTableRow192.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell309});
            this.xrTableRow192.Dpi = 254F;
            this.xrTableRow192.Name = "xrTableRow192";
            this.xrTableRow192.Weight = 0.16666665379320827D;
            this.xrTableCell309.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell309.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell309.BorderWidth = 2F;
            this.xrTableCell309.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.EquivalentAnnualCost")});
            this.xrTableCell309.Dpi = 254F;
            this.xrTableCell309.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell309.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell309.Multiline = true;
            this.xrTableCell309.Name = "xrTableCell309";
            this.xrTableCell309.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell309.StylePriority.UseBackColor = false;
            this.xrTableCell309.StylePriority.UseFont = false;
            this.xrTableCell309.Weight = 0.51377952755905509D;
            this.xrTableRow111.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell572});
            this.xrTableRow111.Dpi = 254F;
            this.xrTableRow111.Name = "xrTableRow111";
            this.xrTableRow111.Weight = 0.16666665379320827D;
            this.xrTableCell572.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell572.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell572.BorderWidth = 2F;
            this.xrTableCell572.CanGrow = false;
            this.xrTableCell572.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.AcquisitionsAndInstallations")});
            this.xrTableCell572.Dpi = 254F;
            this.xrTableCell572.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AcquisitionsAndInstallations]")});
            this.xrTableCell572.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell572.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell572.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell572.Multiline = true;
            this.xrTableCell572.Name = "xrTableCell572";
            this.xrTableCell572.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell572.StylePriority.UseBackColor = false;
            this.xrTableCell572.Tag = "?HasNewAsset";
            this.xrTableCell572.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell572.TextFormatString = "{0:n0} ";
            this.xrTableCell572.Weight = 0.51377952755905509D;
            this.xrTableRow112.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell573});
            this.xrTableRow112.Dpi = 254F;
            this.xrTableRow112.Name = "xrTableRow112";
            this.xrTableRow112.Weight = 0.16666665379320827D;
            this.xrTableCell573.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell573.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell573.BorderWidth = 2F;
            this.xrTableCell573.CanGrow = false;
            this.xrTableCell573.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.NAOperatingCost")});
            this.xrTableCell573.Dpi = 254F;
            this.xrTableCell573.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NAOperatingCost]")});
            this.xrTableCell573.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell573.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell573.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell573.Multiline = true;
            this.xrTableCell573.Name = "xrTableCell573";
            this.xrTableCell573.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell573.StylePriority.UseBackColor = false;
            this.xrTableCell573.Tag = "?HasOPCostNA";
            this.xrTableCell573.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell573.TextFormatString = "{0:n0} ";
            this.xrTableCell573.Weight = 0.51377952755905509D;
            this.xrTableRow113.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell574});
            this.xrTableRow113.Dpi = 254F;
            this.xrTableRow113.Name = "xrTableRow113";
            this.xrTableRow113.Weight = 0.16666665379320827D;
            this.xrTableCell574.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell574.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell574.BorderWidth = 2F;
            this.xrTableCell574.CanGrow = false;
            this.xrTableCell574.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.NAUnplannedReplacementCost")});
            this.xrTableCell574.Dpi = 254F;
            this.xrTableCell574.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NAUnplannedReplacementCost]")});
            this.xrTableCell574.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell574.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell574.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell574.Multiline = true;
            this.xrTableCell574.Name = "xrTableCell574";
            this.xrTableCell574.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell574.StylePriority.UseBackColor = false;
            this.xrTableCell574.Tag = "?HasUnplanedReplacementNA";
            this.xrTableCell574.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell574.TextFormatString = "{0:n0} ";
            this.xrTableCell574.Weight = 0.51377952755905509D;
            this.xrTableRow114.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell575});
            this.xrTableRow114.Dpi = 254F;
            this.xrTableRow114.Name = "xrTableRow114";
            this.xrTableRow114.Weight = 0.16666665379320827D;
            this.xrTableCell575.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell575.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell575.BorderWidth = 2F;
            this.xrTableCell575.CanGrow = false;
            this.xrTableCell575.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.NAPatchContinueCost")});
            this.xrTableCell575.Dpi = 254F;
            this.xrTableCell575.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NAPatchContinueCost]")});
            this.xrTableCell575.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell575.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell575.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell575.Multiline = true;
            this.xrTableCell575.Name = "xrTableCell575";
            this.xrTableCell575.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell575.StylePriority.UseBackColor = false;
            this.xrTableCell575.Tag = "?HasPatchContinueNA";
            this.xrTableCell575.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell575.TextFormatString = "{0:n0} ";
            this.xrTableCell575.Weight = 0.51377952755905509D;
            this.xrTableRow115.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell576});
            this.xrTableRow115.Dpi = 254F;
            this.xrTableRow115.Name = "xrTableRow115";
            this.xrTableRow115.Weight = 0.16666665379320827D;
            this.xrTableCell576.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell576.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell576.BorderWidth = 2F;
            this.xrTableCell576.CanGrow = false;
            this.xrTableCell576.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.NAPerformanceLossCost")});
            this.xrTableCell576.Dpi = 254F;
        }
    }
}
