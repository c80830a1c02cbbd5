namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code

        private void InitializeComponentPart69()
        {
            this.xrTableCell659.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell659.BorderWidth = 2F;
            this.xrTableCell659.CanGrow = false;
            this.xrTableCell659.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                  new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CAPlannedReplacementPC")
                                                                                                      });
            this.xrTableCell659.Dpi = 254F;
            this.xrTableCell659.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                                                  new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CAPlannedReplacementPC]")});
            this.xrTableCell659.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell659.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell659.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell659.Multiline = true;
            this.xrTableCell659.Name = "xrTableCell659";
            this.xrTableCell659.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell659.StylePriority.UseBackColor = false;
            this.xrTableCell659.Tag = "?HasUnplanedReplacementCA";
            this.xrTableCell659.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell659.Weight = 1.141732283464567;
            //
            // xrTableRow169
            //
            this.xrTableRow169.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell660});
            this.xrTableRow169.Dpi = 254F;
            this.xrTableRow169.Name = "xrTableRow169";
            this.xrTableRow169.Weight = 0.16666665379320827;
            //
            // xrTableCell660
            //
            this.xrTableCell660.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell660.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell660.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell660.BorderWidth = 2F;
            this.xrTableCell660.CanGrow = false;
            this.xrTableCell660.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                  new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CAAchivedLifeAvg")});
            this.xrTableCell660.Dpi = 254F;
            this.xrTableCell660.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                                                  new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CAAchivedLifeAvg]")});
            this.xrTableCell660.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell660.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell660.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell660.Multiline = true;
            this.xrTableCell660.Name = "xrTableCell660";
            this.xrTableCell660.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell660.StylePriority.UseBackColor = false;
            this.xrTableCell660.Tag = "?HasCurrentAsset";
            this.xrTableCell660.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell660.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell660.Weight = 1.141732283464567;
            //
            // xrTableRow170
            //
            this.xrTableRow170.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell661});
            this.xrTableRow170.Dpi = 254F;
            this.xrTableRow170.Name = "xrTableRow170";
            this.xrTableRow170.Weight = 0.16666665379320827;
            //
            // xrTableCell661
            //
            this.xrTableCell661.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell661.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell661.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell661.BorderWidth = 2F;
            this.xrTableCell661.CanGrow = false;
            this.xrTableCell661.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                  new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CAMeanTime")});
            this.xrTableCell661.Dpi = 254F;
            this.xrTableCell661.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                                                  new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CAMeanTime]")});
            this.xrTableCell661.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell661.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell661.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell661.Multiline = true;
            this.xrTableCell661.Name = "xrTableCell661";
            this.xrTableCell661.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell661.StylePriority.UseBackColor = false;
            this.xrTableCell661.Tag = "?HasPatchContinueCA";
            this.xrTableCell661.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell661.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell661.Weight = 1.141732283464567;
            //
            // xrTableRow171
            //
            this.xrTableRow171.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell662});
            this.xrTableRow171.Dpi = 254F;
            this.xrTableRow171.Name = "xrTableRow171";
            this.xrTableRow171.Weight = 0.16666665379320827;
            //
            // xrTableCell662
            //
            this.xrTableCell662.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell662.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell662.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell662.BorderWidth = 2F;
            this.xrTableCell662.CanGrow = false;
            this.xrTableCell662.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                  new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CAPerformanceLossAvg")});
            this.xrTableCell662.Dpi = 254F;
            this.xrTableCell662.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                                                  new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CAPerformanceLossAvg]")});
            this.xrTableCell662.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell662.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell662.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell662.Multiline = true;
            this.xrTableCell662.Name = "xrTableCell662";
            this.xrTableCell662.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell662.StylePriority.UseBackColor = false;
            this.xrTableCell662.Tag = "?HasPerformanceLossesCA";
            this.xrTableCell662.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell662.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell662.Weight = 1.141732283464567;
            //
            // xrTableRow172
            //
            this.xrTableRow172.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell663});
            this.xrTableRow172.Dpi = 254F;
            this.xrTableRow172.Name = "xrTableRow172";
            this.xrTableRow172.Weight = 0.16666665379320827;
            //
            // xrTableCell663
            //
            this.xrTableCell663.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell663.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell663.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell663.BorderWidth = 2F;
            this.xrTableCell663.CanGrow = false;
            this.xrTableCell663.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                  new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CAPerfLossPlanReplacePC")});
            this.xrTableCell663.Dpi = 254F;
            this.xrTableCell663.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                                                  new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CAPerfLossPlanReplacePC]")});
            this.xrTableCell663.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell663.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell663.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell663.Multiline = true;
            this.xrTableCell663.Name = "xrTableCell663";
            this.xrTableCell663.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell663.StylePriority.UseBackColor = false;
            this.xrTableCell663.Tag = "?HasPerformanceLossesCA";
            this.xrTableCell663.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell663.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell663.Weight = 1.141732283464567;
            //
            // xrTableRow173
            //
            this.xrTableRow173.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell664});
            this.xrTableRow173.Dpi = 254F;
            this.xrTableRow173.Name = "xrTableRow173";
            this.xrTableRow173.Weight = 0.16666665379320827;
            //
            // xrTableCell664
            //
            this.xrTableCell664.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell664.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell664.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell664.BorderWidth = 2F;
            this.xrTableCell664.Dpi = 254F;
            this.xrTableCell664.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell664.Multiline = true;
            this.xrTableCell664.Name = "xrTableCell664";
            this.xrTableCell664.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell664.StylePriority.UseBackColor = false;
            this.xrTableCell664.Tag = "?HasNewAsset";
            this.xrTableCell664.Weight = 1.141732283464567;
            this.xrTableCell664.WordWrap = false;
            //
            // xrTableRow175
            //
            this.xrTableRow175.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell665});
            this.xrTableRow175.Dpi = 254F;
            this.xrTableRow175.Name = "xrTableRow175";
            this.xrTableRow175.Weight = 0.16666665379320827;
            //
            // xrTableCell665
            //
            this.xrTableCell665.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell665.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell665.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell665.BorderWidth = 2F;
            this.xrTableCell665.CanGrow = false;
            this.xrTableCell665.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                  new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.NAReplacementInterval")});
            this.xrTableCell665.Dpi = 254F;
            this.xrTableCell665.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                                                  new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NAReplacementInterval]")});
            this.xrTableCell665.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell665.Multiline = true;
            this.xrTableCell665.Name = "xrTableCell665";
            this.xrTableCell665.StyleName = "styleTableCellLightGrayFontBoldWithBorders";
            this.xrTableCell665.StylePriority.UseBackColor = false;
            this.xrTableCell665.Tag = "?HasNewAsset";
            this.xrTableCell665.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell665.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell665.Weight = 1.141732283464567;
            //
            // xrTableRow176
            //
            this.xrTableRow176.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell666});
            this.xrTableRow176.Dpi = 254F;
            this.xrTableRow176.Name = "xrTableRow176";
            this.xrTableRow176.Weight = 0.16666665379320827;
            //
            // xrTableCell666
            //
            this.xrTableCell666.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell666.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell666.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell666.BorderWidth = 2F;
            this.xrTableCell666.CanGrow = false;
            this.xrTableCell666.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                  new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.NAPlannedReplacementPC")});
            this.xrTableCell666.Dpi = 254F;
            this.xrTableCell666.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                                                  new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NAPlannedReplacementPC]")});
            this.xrTableCell666.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell666.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell666.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell666.Multiline = true;
            this.xrTableCell666.Name = "xrTableCell666";
            this.xrTableCell666.StyleName = "styleTableCellLightGrayFontBoldWithBorders";
            this.xrTableCell666.StylePriority.UseBackColor = false;
            this.xrTableCell666.Tag = "?HasUnplanedReplacementNA";
            this.xrTableCell666.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell666.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell666.Weight = 1.141732283464567;
            //
            // xrTableRow177
            //
            this.xrTableRow177.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell667});
            this.xrTableRow177.Dpi = 254F;
            this.xrTableRow177.Name = "xrTableRow177";
            this.xrTableRow177.Weight = 0.16666665379320827;
            //
            // xrTableCell667
            //
            this.xrTableCell667.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell667.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell667.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell667.BorderWidth = 2F;
            this.xrTableCell667.CanGrow = false;
            this.xrTableCell667.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                  new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.NAAchivedLifeAvg")});
            this.xrTableCell667.Dpi = 254F;
            this.xrTableCell667.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                                                  new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NAAchivedLifeAvg]")});
            this.xrTableCell667.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell667.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell667.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell667.Multiline = true;
            this.xrTableCell667.Name = "xrTableCell667";
            this.xrTableCell667.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell667.StylePriority.UseBackColor = false;
            this.xrTableCell667.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell667.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell667.Weight = 1.141732283464567;
            //
            // xrTableRow178
            //
            this.xrTableRow178.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell668});
            this.xrTableRow178.Dpi = 254F;
            this.xrTableRow178.Name = "xrTableRow178";
            this.xrTableRow178.Weight = 0.16666665379320827;
            //
            // xrTableCell668
            //
            this.xrTableCell668.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell668.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell668.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell668.BorderWidth = 2F;
            this.xrTableCell668.CanGrow = false;
            this.xrTableCell668.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                  new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.NAMeanTime")});
            this.xrTableCell668.Dpi = 254F;
            this.xrTableCell668.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                                                  new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NAMeanTime]")});
            this.xrTableCell668.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell668.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell668.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell668.Multiline = true;
            this.xrTableCell668.Name = "xrTableCell668";
            this.xrTableCell668.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell668.StylePriority.UseBackColor = false;
            this.xrTableCell668.Tag = "?HasPatchContinueNA";
            this.xrTableCell668.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell668.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell668.Weight = 1.141732283464567;
            //
            // xrTableRow179
            //
            this.xrTableRow179.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell669});
            this.xrTableRow179.Dpi = 254F;
            this.xrTableRow179.Name = "xrTableRow179";
            this.xrTableRow179.Weight = 0.16666665379320827;
            //
            // xrTableCell669
            //
            this.xrTableCell669.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell669.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell669.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell669.BorderWidth = 2F;
            this.xrTableCell669.CanGrow = false;
            this.xrTableCell669.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                  new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.NAPerformanceLossAvg")});
            this.xrTableCell669.Dpi = 254F;
            this.xrTableCell669.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                                                  new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NAPerformanceLossAvg]")});
            this.xrTableCell669.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell669.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell669.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell669.Multiline = true;
            this.xrTableCell669.Name = "xrTableCell669";
            this.xrTableCell669.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell669.StylePriority.UseBackColor = false;
            this.xrTableCell669.Tag = "?HasPerformanceLossesNA";
            this.xrTableCell669.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell669.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell669.Weight = 1.141732283464567;
            //
            // xrTableRow180
            //
            this.xrTableRow180.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell670});
            this.xrTableRow180.Dpi = 254F;
            this.xrTableRow180.Name = "xrTableRow180";
            this.xrTableRow180.Weight = 0.16666665379320827;
            //
            // xrTableCell670
            //
            this.xrTableCell670.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell670.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell670.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell670.BorderWidth = 2F;
            this.xrTableCell670.CanGrow = false;
            this.xrTableCell670.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                  new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.NAPerfLossPlanReplacePC")});
            this.xrTableCell670.Dpi = 254F;
            this.xrTableCell670.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                                                  new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NAPerfLossPlanReplacePC]")});
            this.xrTableCell670.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell670.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell670.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell670.Multiline = true;
            this.xrTableCell670.Name = "xrTableCell670";
            this.xrTableCell670.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell670.StylePriority.UseBackColor = false;
            this.xrTableCell670.Tag = "?HasPerformanceLossesNA";
            this.xrTableCell670.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell670.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell670.Weight = 1.141732283464567;
            // 
            // xrLabel1164
            // 
            this.xrLabel1164.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(229)))), ((int)(((byte)(241)))));
            this.xrLabel1164.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1164.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrLabel1164.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                                                    | DevExpress.XtraPrinting.BorderSide.Top) 
                                                    | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel1164.BorderWidth = 2F;
            this.xrLabel1164.CanGrow = false;
            this.xrLabel1164.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ResultScenario.DisplayName")});
            this.xrLabel1164.Dpi = 254F;
            this.xrLabel1164.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ResultScenario.DisplayName]")});
            this.xrLabel1164.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1164.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1164.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrLabel1164.KeepTogether = true;
            this.xrLabel1164.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.83034F);
            this.xrLabel1164.Multiline = true;
            this.xrLabel1164.Name = "xrLabel1164";
            this.xrLabel1164.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel1164.SizeF = new System.Drawing.SizeF(290.0001F, 161.1075F);
            this.xrLabel1164.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel1164.StylePriority.UseBackColor = false;
            this.xrLabel1164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1164.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            //
            // VerticalHeader2
            //
            this.VerticalHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable49});
            this.VerticalHeader2.Dpi = 254F;
            this.VerticalHeader2.Expanded = false;
            this.VerticalHeader2.HeightF = 1213.609F;
            this.VerticalHeader2.KeepTogether = true;
            this.VerticalHeader2.Name = "VerticalHeader2";
            this.VerticalHeader2.WidthF = 630.69F;
            //
            // xrTable49
            //
            this.xrTable49.Dpi = 254F;
            this.xrTable49.LocationFloat = new DevExpress.Utils.PointFloat(3F, 0F);
            this.xrTable49.Name = "xrTable49";
            this.xrTable49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable49.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow151,
            this.xrTableRow144,
            this.xrTableRow145,
            this.xrTableRow146,
            this.xrTableRow147,
            this.xrTableRow148,
            this.xrTableRow149,
            this.xrTableRow150,
            this.xrTableRow152,
            this.xrTableRow153,
            this.xrTableRow154,
            this.xrTableRow155,
            this.xrTableRow156,
            this.xrTableRow159,
            this.xrTableRow160,
            this.xrTableRow161,
            this.xrTableRow162,
            this.xrTableRow163});
            this.xrTable49.SizeF = new System.Drawing.SizeF(627.69F, 1181.627F);
                        // 
            // xrTableRow151
            // 
            this.xrTableRow151.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell638});
            this.xrTableRow151.Dpi = 254F;
            this.xrTableRow151.Name = "xrTableRow151";
            this.xrTableRow151.Weight = 1
;
            // 
            // xrTableCell638
            // 
            this.xrTableCell638.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell638.BorderWidth = 0F;
            this.xrTableCell638.Dpi = 254F;
            this.xrTableCell638.Multiline = true;
            this.xrTableCell638.Name = "xrTableCell638";
            this.xrTableCell638.StylePriority.UseBorderColor = false;
            this.xrTableCell638.StylePriority.UseBorderWidth = false;
            this.xrTableCell638.Weight = 1.3330476094450707;
            // 
            // xrTableRow144
            // 
            this.xrTableRow144.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell639});
            this.xrTableRow144.Dpi = 254F;
            this.xrTableRow144.Name = "xrTableRow144";
            this.xrTableRow144.Weight = 1
;
            // 
            // xrTableCell639
            // 
            this.xrTableCell639.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell639.BorderWidth = 0F;
            this.xrTableCell639.Dpi = 254F;
            this.xrTableCell639.Multiline = true;
            this.xrTableCell639.Name = "xrTableCell639";
            this.xrTableCell639.StylePriority.UseBorderColor = false;
            this.xrTableCell639.StylePriority.UseBorderWidth = false;
            this.xrTableCell639.Weight = 1.3330476094450707;
            // 
            // xrTableRow145
            // 
            this.xrTableRow145.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell640});
            this.xrTableRow145.Dpi = 254F;
            this.xrTableRow145.Name = "xrTableRow145";
            this.xrTableRow145.Weight = 1
;
            // 
            // xrTableCell640
            // 
            this.xrTableCell640.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell640.BorderWidth = 0F;
            this.xrTableCell640.Dpi = 254F;
            this.xrTableCell640.Multiline = true;
            this.xrTableCell640.Name = "xrTableCell640";
            this.xrTableCell640.StylePriority.UseBorderColor = false;
            this.xrTableCell640.StylePriority.UseBorderWidth = false;
            this.xrTableCell640.Weight = 1.3330476094450707;
            // 
            // xrTableRow146
            // 
            this.xrTableRow146.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell641});
            this.xrTableRow146.Dpi = 254F;
            this.xrTableRow146.Name = "xrTableRow146";
            this.xrTableRow146.Weight = 1
;
            // 
            // xrTableCell641
            // 
            this.xrTableCell641.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell641.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.xrTableCell641.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell641.CanGrow = false;
            this.xrTableCell641.Dpi = 254F;
            this.xrTableCell641.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell641.Multiline = true;
            this.xrTableCell641.Name = "xrTableCell641";
            this.xrTableCell641.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell641.StyleName = "styleColumHeaderOrangeWithGrayBlueBorders";
            this.xrTableCell641.Tag = "?HasCurrentAsset";
            this.xrTableCell641.Text = "|Lifespan.Generic.CurrentAsset";
            this.xrTableCell641.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell641.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell641.Weight = 1.3330476094450707;
            // 
            // xrTableRow147
            // 
            this.xrTableRow147.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell642});
            this.xrTableRow147.Dpi = 254F;
            this.xrTableRow147.Name = "xrTableRow147";
            this.xrTableRow147.Weight = 1
;
            // 
            // xrTableCell642
            // 
            this.xrTableCell642.BackColor = System.Drawing.Color.PeachPuff;
            this.xrTableCell642.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell642.CanGrow = false;
            this.xrTableCell642.Dpi = 254F;
            this.xrTableCell642.Multiline = true;
            this.xrTableCell642.Name = "xrTableCell642";
            this.xrTableCell642.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell642.StyleName = "styleRowHeaderDarkBlueWithBorders";
            this.xrTableCell642.Tag = "?HasCurrentAsset";
            this.xrTableCell642.Text = "|Lifespan.ReportCommon.ResultSummary.ReplaceIn";
            this.xrTableCell642.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell642.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell642.Weight = 1.3330476094450707;
            // 
            // xrTableRow148
            // 
            this.xrTableRow148.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell643});
            this.xrTableRow148.Dpi = 254F;
            this.xrTableRow148.Name = "xrTableRow148";
            this.xrTableRow148.Weight = 1
;
            // 
            // xrTableCell643
            // 
            this.xrTableCell643.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell643.CanGrow = false;
            this.xrTableCell643.Dpi = 254F;
            this.xrTableCell643.Multiline = true;
            this.xrTableCell643.Name = "xrTableCell643";
            this.xrTableCell643.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell643.StyleName = "styleRowHeaderDarkBlueWithBorders";
            this.xrTableCell643.Tag = "?HasRefurbishCostCA";
            this.xrTableCell643.Text = "|Lifespan.ReportCommon.ResultSummary.RefurbishIn";
            this.xrTableCell643.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell643.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell643.Weight = 1.3330476094450707;
            // 
            // xrTableRow149
            // 
            this.xrTableRow149.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell644});
            this.xrTableRow149.Dpi = 254F;
            this.xrTableRow149.Name = "xrTableRow149";
            this.xrTableRow149.Weight = 1
;
            // 
            // xrTableCell644
            // 
            this.xrTableCell644.CanGrow = false;
            this.xrTableCell644.Dpi = 254F;
            this.xrTableCell644.Multiline = true;
            this.xrTableCell644.Name = "xrTableCell644";
            this.xrTableCell644.StyleName = "styleRowHeaderDarkBlueWithBorders";
            this.xrTableCell644.Tag = "?HasUnplanedReplacementCA";
            this.xrTableCell644.Text = "|Lifespan.CurrentAssetResults.ResultsDetails.PercentSurviving";
            this.xrTableCell644.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell644.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell644.Weight = 1.3330476094450707;
            // 
            // xrTableRow150
            // 
            this.xrTableRow150.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell645});
            this.xrTableRow150.Dpi = 254F;
            this.xrTableRow150.Name = "xrTableRow150";
            this.xrTableRow150.Weight = 1
;
            // 
            // xrTableCell645
            // 
            this.xrTableCell645.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell645.CanGrow = false;
            this.xrTableCell645.Dpi = 254F;
            this.xrTableCell645.Multiline = true;
            this.xrTableCell645.Name = "xrTableCell645";
            this.xrTableCell645.StyleName = "styleRowHeaderDarkBlueWithBorders";
            this.xrTableCell645.Tag = "?HasCurrentAsset";
            this.xrTableCell645.Text = "|Lifespan.CurrentAssetResults.ResultsDetails.AverageLife";
            this.xrTableCell645.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell645.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell645.Weight = 1.3330476094450707;
            // 
            // xrTableRow152
            // 
            this.xrTableRow152.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell646});
            this.xrTableRow152.Dpi = 254F;
            this.xrTableRow152.Name = "xrTableRow152";
            this.xrTableRow152.Weight = 1
;
            // 
            // xrTableCell646
            // 
            this.xrTableCell646.CanGrow = false;
            this.xrTableCell646.Dpi = 254F;
            this.xrTableCell646.Multiline = true;
            this.xrTableCell646.Name = "xrTableCell646";
            this.xrTableCell646.StyleName = "styleRowHeaderDarkBlueWithBorders";
            this.xrTableCell646.Tag = "?HasPatchContinueCA";
            this.xrTableCell646.Text = "|Lifespan.CurrentAssetResults.ResultsDetails.MeanTimeBetweenPatchContinue";
            this.xrTableCell646.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell646.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell646.Weight = 1.3330476094450707;
            // 
            // xrTableRow153
            // 
            this.xrTableRow153.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell647});
            this.xrTableRow153.Dpi = 254F;
            this.xrTableRow153.Name = "xrTableRow153";
            this.xrTableRow153.Weight = 1
;
            // 
            // xrTableCell647
            // 
            this.xrTableCell647.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell647.CanGrow = false;
            this.xrTableCell647.Dpi = 254F;
            this.xrTableCell647.Multiline = true;
            this.xrTableCell647.Name = "xrTableCell647";
            this.xrTableCell647.StyleName = "styleRowHeaderDarkBlueWithBorders";
            this.xrTableCell647.Tag = "?HasPerformanceLossesCA";
            this.xrTableCell647.Text = "|Lifespan.NewAssetResults.ResultsDetails.PerformanceLossAvgRate";
            this.xrTableCell647.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell647.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell647.Weight = 1.3330476094450707;
            // 
            // xrTableRow154
            // 
            this.xrTableRow154.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell648});
            this.xrTableRow154.Dpi = 254F;
            this.xrTableRow154.Name = "xrTableRow154";
            this.xrTableRow154.Weight = 1
;
            // 
            // xrTableCell648
            // 
            this.xrTableCell648.CanGrow = false;
            this.xrTableCell648.Dpi = 254F;
            this.xrTableCell648.Multiline = true;
            this.xrTableCell648.Name = "xrTableCell648";
            this.xrTableCell648.StyleName = "styleRowHeaderDarkBlueWithBorders";
            this.xrTableCell648.Tag = "?HasPerformanceLossesCA";
            this.xrTableCell648.Text = "|Lifespan.CurrentAssetResults.ResultsDetails.FallingPerforamnceAtReplaceEff";
            this.xrTableCell648.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell648.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell648.Weight = 1.3330476094450707;
            // 
            // xrTableRow155
            // 
            this.xrTableRow155.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell649});
            this.xrTableRow155.Dpi = 254F;
            this.xrTableRow155.Name = "xrTableRow155";
            this.xrTableRow155.Weight = 1
;
            // 
            // xrTableCell649
            // 
            this.xrTableCell649.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell649.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.xrTableCell649.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell649.CanGrow = false;
            this.xrTableCell649.Dpi = 254F;
            this.xrTableCell649.Multiline = true;
            this.xrTableCell649.Name = "xrTableCell649";
            this.xrTableCell649.StyleName = "styleColumHeaderOrangeWithGrayBlueBorders";
            this.xrTableCell649.Tag = "?HasNewAsset";
            this.xrTableCell649.Text = "|Lifespan.Generic.NewAsset";
            this.xrTableCell649.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell649.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell649.Weight = 1.3330476094450707;
            // 
            // xrTableRow156
            // 
            this.xrTableRow156.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell650});
            this.xrTableRow156.Dpi = 254F;
            this.xrTableRow156.Name = "xrTableRow156";
            this.xrTableRow156.Weight = 1
;
            // 
            // xrTableCell650
            // 
            this.xrTableCell650.BackColor = System.Drawing.Color.PaleGreen;
            this.xrTableCell650.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell650.CanGrow = false;
            this.xrTableCell650.Dpi = 254F;
            this.xrTableCell650.Multiline = true;
            this.xrTableCell650.Name = "xrTableCell650";
            this.xrTableCell650.StyleName = "styleRowHeaderDarkBlueWithBorders";
            this.xrTableCell650.Tag = "?HasNewAsset";
            this.xrTableCell650.Text = "|Lifespan.ReportCommon.ResultSummary.Replaceevery";
            this.xrTableCell650.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell650.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell650.Weight = 1.3330476094450707;
            // 
            // xrTableRow159
            // 
            this.xrTableRow159.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell651});
            this.xrTableRow159.Dpi = 254F;
            this.xrTableRow159.Name = "xrTableRow159";
            this.xrTableRow159.Weight = 1
;
            // 
            // xrTableCell651
            // 
            this.xrTableCell651.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell651.CanGrow = false;
            this.xrTableCell651.Dpi = 254F;
            this.xrTableCell651.Multiline = true;
            this.xrTableCell651.Name = "xrTableCell651";
        }

        #endregion
    }
}
