namespace ALVERO.SALVO.APT.UI.Reports
{
    partial class ChangeEvaluatorDetailReport
    {
        private void InitializeComponentPart34()
        {
            GroupHeader26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel723,
            xrLabel724,
            xrLabel725,
            xrLabel726});
            GroupHeader26.Dpi = 254F;
            GroupHeader26.HeightF = 256.2393F;
            GroupHeader26.KeepTogether = true;
            GroupHeader26.Name = "GroupHeader26";
            // 
            // xrLabel723
            // 
            xrLabel723.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            xrLabel723.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            xrLabel723.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel723.Dpi = 254F;
            xrLabel723.Font = new System.Drawing.Font("Calibri", 9.75F);
            xrLabel723.LocationFloat = new DevExpress.Utils.PointFloat(622.0989F, 192.7393F);
            xrLabel723.Name = "xrLabel723";
            xrLabel723.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel723.SizeF = new System.Drawing.SizeF(583.37F, 63.5F);
            xrLabel723.StyleName = "styleColumnHeaderBlue";
            xrLabel723.Text = "|ChangeEvaluator.DetailReport.CurrentSituation.Title";
            xrLabel723.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel724
            // 
            xrLabel724.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            xrLabel724.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            xrLabel724.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel724.Dpi = 254F;
            xrLabel724.Font = new System.Drawing.Font("Calibri", 9.75F);
            xrLabel724.LocationFloat = new DevExpress.Utils.PointFloat(1206.36F, 192.7393F);
            xrLabel724.Name = "xrLabel724";
            xrLabel724.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel724.SizeF = new System.Drawing.SizeF(583.37F, 63.5F);
            xrLabel724.StyleName = "styleColumnHeaderBlue";
            xrLabel724.Text = "|ChangeEvaluator.DetailReport.AfterSituation.Title";
            xrLabel724.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel725
            // 
            xrLabel725.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.FactorConsideredSubTitleNF")});
            xrLabel725.Dpi = 254F;
            xrLabel725.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SelectedScenario.FactorConsideredSubTitleNF]")});
            xrLabel725.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel725.LocationFloat = new DevExpress.Utils.PointFloat(3.43F, 80F);
            xrLabel725.Multiline = true;
            xrLabel725.Name = "xrLabel725";
            xrLabel725.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel725.SizeF = new System.Drawing.SizeF(1702.153F, 49.60055F);
            xrLabel725.StylePriority.UseFont = false;
            xrLabel725.StylePriority.UseTextAlignment = false;
            xrLabel725.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel725.Visible = false;
            // 
            // xrLabel726
            // 
            xrLabel726.Dpi = 254F;
            xrLabel726.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            xrLabel726.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            xrLabel726.LocationFloat = new DevExpress.Utils.PointFloat(3.428839F, 21.58001F);
            xrLabel726.Multiline = true;
            xrLabel726.Name = "xrLabel726";
            xrLabel726.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel726.SizeF = new System.Drawing.SizeF(1702.153F, 58.41999F);
            xrLabel726.StylePriority.UseFont = false;
            xrLabel726.StylePriority.UseForeColor = false;
            xrLabel726.StylePriority.UseTextAlignment = false;
            xrLabel726.Text = "|ChangeEvaluator.ReportCommon.ResultSummary.NFSummaryFactorTitle";
            xrLabel726.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleColumnHeaderBlue
            // 
            styleColumnHeaderBlue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(226)))), ((int)(((byte)(243)))));
            styleColumnHeaderBlue.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleColumnHeaderBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleColumnHeaderBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            styleColumnHeaderBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleColumnHeaderBlue.Name = "styleColumnHeaderBlue";
            styleColumnHeaderBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleRowHeaderBlue
            // 
            styleRowHeaderBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleRowHeaderBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleRowHeaderBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            styleRowHeaderBlue.Name = "styleRowHeaderBlue";
            styleRowHeaderBlue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            styleRowHeaderBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleSectionHeaderWithMediumFont
            // 
            styleSectionHeaderWithMediumFont.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleSectionHeaderWithMediumFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleSectionHeaderWithMediumFont.BorderWidth = 2F;
            styleSectionHeaderWithMediumFont.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold);
            styleSectionHeaderWithMediumFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleSectionHeaderWithMediumFont.Name = "styleSectionHeaderWithMediumFont";
            styleSectionHeaderWithMediumFont.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            styleSectionHeaderWithMediumFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // styleSectionHeaderWithSmallFont
            // 
            styleSectionHeaderWithSmallFont.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleSectionHeaderWithSmallFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleSectionHeaderWithSmallFont.BorderWidth = 2F;
            styleSectionHeaderWithSmallFont.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            styleSectionHeaderWithSmallFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleSectionHeaderWithSmallFont.Name = "styleSectionHeaderWithSmallFont";
            styleSectionHeaderWithSmallFont.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            styleSectionHeaderWithSmallFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // styleBreadcrumb
            // 
            styleBreadcrumb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            styleBreadcrumb.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleBreadcrumb.Name = "styleBreadcrumb";
            // 
            // styleColumHeaderOrange
            // 
            styleColumHeaderOrange.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleColumHeaderOrange.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            styleColumHeaderOrange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(125)))), ((int)(((byte)(67)))));
            styleColumHeaderOrange.Name = "styleColumHeaderOrange";
            styleColumHeaderOrange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleColumnHeaderLightBlue
            // 
            styleColumnHeaderLightBlue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            styleColumnHeaderLightBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleColumnHeaderLightBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            styleColumnHeaderLightBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleColumnHeaderLightBlue.Name = "styleColumnHeaderLightBlue";
            styleColumnHeaderLightBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleColumnHeaderBlueNoBackground
            // 
            styleColumnHeaderBlueNoBackground.BackColor = System.Drawing.Color.Transparent;
            styleColumnHeaderBlueNoBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleColumnHeaderBlueNoBackground.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleColumnHeaderBlueNoBackground.BorderWidth = 2F;
            styleColumnHeaderBlueNoBackground.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            styleColumnHeaderBlueNoBackground.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleColumnHeaderBlueNoBackground.Name = "styleColumnHeaderBlueNoBackground";
            styleColumnHeaderBlueNoBackground.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleTableCellGrayFont
            // 
            styleTableCellGrayFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleTableCellGrayFont.Font = new System.Drawing.Font("Calibri", 10F);
            styleTableCellGrayFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            styleTableCellGrayFont.Name = "styleTableCellGrayFont";
            styleTableCellGrayFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleTableCellGrayFontBlueWithBorders
            // 
            styleTableCellGrayFontBlueWithBorders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(226)))), ((int)(((byte)(243)))));
            styleTableCellGrayFontBlueWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            styleTableCellGrayFontBlueWithBorders.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            styleTableCellGrayFontBlueWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleTableCellGrayFontBlueWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            styleTableCellGrayFontBlueWithBorders.Name = "styleTableCellGrayFontBlueWithBorders";
            styleTableCellGrayFontBlueWithBorders.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            styleTableCellGrayFontBlueWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleColumnHeaderBlueWithBorders
            // 
            styleColumnHeaderBlueWithBorders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(226)))), ((int)(((byte)(243)))));
            styleColumnHeaderBlueWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleColumnHeaderBlueWithBorders.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            styleColumnHeaderBlueWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            styleColumnHeaderBlueWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleColumnHeaderBlueWithBorders.Name = "styleColumnHeaderBlueWithBorders";
            styleColumnHeaderBlueWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleLabelRightBlue
            // 
            styleLabelRightBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleLabelRightBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleLabelRightBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleLabelRightBlue.Name = "styleLabelRightBlue";
            styleLabelRightBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleTableCellGrayFontBlue
            // 
            styleTableCellGrayFontBlue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(226)))), ((int)(((byte)(243)))));
            styleTableCellGrayFontBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleTableCellGrayFontBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleTableCellGrayFontBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            styleTableCellGrayFontBlue.Name = "styleTableCellGrayFontBlue";
            styleTableCellGrayFontBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleLabelLeftBlue
            // 
            styleLabelLeftBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleLabelLeftBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleLabelLeftBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleLabelLeftBlue.Name = "styleLabelLeftBlue";
            styleLabelLeftBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // styleSectionHeaderWithVerySmallFont
            // 
            styleSectionHeaderWithVerySmallFont.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleSectionHeaderWithVerySmallFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleSectionHeaderWithVerySmallFont.BorderWidth = 2F;
            styleSectionHeaderWithVerySmallFont.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            styleSectionHeaderWithVerySmallFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleSectionHeaderWithVerySmallFont.Name = "styleSectionHeaderWithVerySmallFont";
            styleSectionHeaderWithVerySmallFont.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            styleSectionHeaderWithVerySmallFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // styleRowHeaderBlueLarge
            // 
            styleRowHeaderBlueLarge.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleRowHeaderBlueLarge.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            styleRowHeaderBlueLarge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            styleRowHeaderBlueLarge.Name = "styleRowHeaderBlueLarge";
            styleRowHeaderBlueLarge.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            styleRowHeaderBlueLarge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleColumHeaderOrangeWithBorders
            // 
            styleColumHeaderOrangeWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleColumHeaderOrangeWithBorders.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top)));
            styleColumHeaderOrangeWithBorders.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            styleColumHeaderOrangeWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(125)))), ((int)(((byte)(67)))));
            styleColumHeaderOrangeWithBorders.Name = "styleColumHeaderOrangeWithBorders";
            styleColumHeaderOrangeWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleTableCellDarkBlueFontWithBorders
            // 
            styleTableCellDarkBlueFontWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleTableCellDarkBlueFontWithBorders.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            styleTableCellDarkBlueFontWithBorders.Font = new System.Drawing.Font("Calibri", 10F);
            styleTableCellDarkBlueFontWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleTableCellDarkBlueFontWithBorders.Name = "styleTableCellDarkBlueFontWithBorders";
            styleTableCellDarkBlueFontWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleTableCellDarkBlueFont
            // 
            styleTableCellDarkBlueFont.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleTableCellDarkBlueFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleTableCellDarkBlueFont.Font = new System.Drawing.Font("Calibri", 10F);
            styleTableCellDarkBlueFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleTableCellDarkBlueFont.Name = "styleTableCellDarkBlueFont";
            styleTableCellDarkBlueFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            ReportFooter.Dpi = 254F;
            ReportFooter.Expanded = false;
            ReportFooter.HeightF = 148.7836F;
            ReportFooter.Name = "ReportFooter";
            ReportFooter.Visible = false;
            // 
            // styleFooterText
            // 
            styleFooterText.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleFooterText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            styleFooterText.Name = "styleFooterText";
            // 
            // SummaryScenariosList
            // 
            SummaryScenariosList.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail37,
            GroupHeader11});
            SummaryScenariosList.DataMember = "Scenarios";
            SummaryScenariosList.DataSource = bindingSource1;
            SummaryScenariosList.Dpi = 254F;
            SummaryScenariosList.Expanded = false;
            SummaryScenariosList.Level = 2;
            SummaryScenariosList.Name = "SummaryScenariosList";
            SummaryScenariosList.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // Detail37
            // 
            this.Detail37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable26});
            this.Detail37.Dpi = 254F;
            this.Detail37.HeightF = 93.1388F;
            this.Detail37.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail37.Name = "Detail37";
            // 
            // xrTable26
            // 
            xrTable26.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable26.Dpi = 254F;
            xrTable26.LocationFloat = new DevExpress.Utils.PointFloat(38.12943F, 0F);
            xrTable26.Name = "xrTable26";
            xrTable26.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow37});
            xrTable26.SizeF = new System.Drawing.SizeF(1524.533F, 63.5F);
            xrTable26.StylePriority.UseBorders = false;
            // 
            // xrTableRow37
            // 
            xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell166,
            xrTableCell167});
            xrTableRow37.Dpi = 254F;
            xrTableRow37.Name = "xrTableRow37";
            xrTableRow37.Weight = 1D;
            // 
            // xrTableCell166
            // 
            xrTableCell166.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Name")});
            xrTableCell166.Dpi = 254F;
            xrTableCell166.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            xrTableCell166.ForeColor = System.Drawing.Color.Black;
            xrTableCell166.Name = "xrTableCell166";
            xrTableCell166.StyleName = "styleFrameTitle";
            xrTableCell166.StylePriority.UseTextAlignment = false;
            xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell166.Weight = 0.9398108610744539D;
            // 
            // xrTableCell167
            // 
            xrTableCell167.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell167.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Description")});
            xrTableCell167.Dpi = 254F;
            xrTableCell167.Font = new System.Drawing.Font("Calibri", 11F);
            xrTableCell167.ForeColor = System.Drawing.Color.Black;
            xrTableCell167.Multiline = true;
            xrTableCell167.Name = "xrTableCell167";
            xrTableCell167.StylePriority.UseBorders = false;
            xrTableCell167.StylePriority.UseFont = false;
            xrTableCell167.StylePriority.UseForeColor = false;
            xrTableCell167.StylePriority.UseTextAlignment = false;
            xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell167.Weight = 1.481095789030019D;
            // 
            // GroupHeader11
            // 
            this.GroupHeader11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel456,
            xrLabel455,
            lblSummaryScenarios,
            xrLabel710,
            lblSummaryAndRecommended});
            this.GroupHeader11.Dpi = 254F;
            this.GroupHeader11.HeightF = 259.9861F;
            this.GroupHeader11.Name = "GroupHeader11";
            // 
            // styleRowHeaderDarkBlue
            // 
            styleRowHeaderDarkBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            styleRowHeaderDarkBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleRowHeaderDarkBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleRowHeaderDarkBlue.Name = "styleRowHeaderDarkBlue";
            styleRowHeaderDarkBlue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            styleRowHeaderDarkBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleColumnHeaderBlueGrayWithBorders
            // 
            styleColumnHeaderBlueGrayWithBorders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(229)))), ((int)(((byte)(241)))));
            styleColumnHeaderBlueGrayWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            styleColumnHeaderBlueGrayWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
            styleColumnHeaderBlueGrayWithBorders.BorderWidth = 0.5F;
            styleColumnHeaderBlueGrayWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            styleColumnHeaderBlueGrayWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleColumnHeaderBlueGrayWithBorders.Name = "styleColumnHeaderBlueGrayWithBorders";
            styleColumnHeaderBlueGrayWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleRowHeaderDarkBlueWithBorders
            // 
            styleRowHeaderDarkBlueWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            styleRowHeaderDarkBlueWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
            styleRowHeaderDarkBlueWithBorders.BorderWidth = 0.5F;
            styleRowHeaderDarkBlueWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleRowHeaderDarkBlueWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleRowHeaderDarkBlueWithBorders.Name = "styleRowHeaderDarkBlueWithBorders";
            styleRowHeaderDarkBlueWithBorders.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            styleRowHeaderDarkBlueWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleTableCellGrayFontWithBorders
            // 
            styleTableCellGrayFontWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            styleTableCellGrayFontWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
            styleTableCellGrayFontWithBorders.BorderWidth = 0.5F;
            styleTableCellGrayFontWithBorders.Font = new System.Drawing.Font("Calibri", 10F);
            styleTableCellGrayFontWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            styleTableCellGrayFontWithBorders.Name = "styleTableCellGrayFontWithBorders";
            styleTableCellGrayFontWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleTableCellGrayFontGrayBlueWithBorders
            // 
            styleTableCellGrayFontGrayBlueWithBorders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(242)))));
            styleTableCellGrayFontGrayBlueWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            styleTableCellGrayFontGrayBlueWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
            styleTableCellGrayFontGrayBlueWithBorders.BorderWidth = 0.5F;
            styleTableCellGrayFontGrayBlueWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleTableCellGrayFontGrayBlueWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            styleTableCellGrayFontGrayBlueWithBorders.Name = "styleTableCellGrayFontGrayBlueWithBorders";
            styleTableCellGrayFontGrayBlueWithBorders.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            styleTableCellGrayFontGrayBlueWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleTableCellDarkBlueFontWithGrayBlueBorders
            // 
            styleTableCellDarkBlueFontWithGrayBlueBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            styleTableCellDarkBlueFontWithGrayBlueBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
            styleTableCellDarkBlueFontWithGrayBlueBorders.BorderWidth = 0.5F;
            styleTableCellDarkBlueFontWithGrayBlueBorders.Font = new System.Drawing.Font("Calibri", 10F);
            styleTableCellDarkBlueFontWithGrayBlueBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            styleTableCellDarkBlueFontWithGrayBlueBorders.Name = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            styleTableCellDarkBlueFontWithGrayBlueBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox35
            // 
            xrPictureBox35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrPictureBox35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageUrl", null, "DetailReportLogo")});
            xrPictureBox35.Dpi = 254F;
            xrPictureBox35.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.00001F);
            xrPictureBox35.Name = "xrPictureBox35";
            xrPictureBox35.SizeF = new System.Drawing.SizeF(120F, 105F);
            xrPictureBox35.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel2
            // 
            xrLabel2.BorderColor = System.Drawing.Color.Empty;
            xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ReportingName")});
            xrLabel2.Dpi = 254F;
            xrLabel2.Font = new System.Drawing.Font("Calibri", 9F);
            xrLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(130F, 80.61F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.SizeF = new System.Drawing.SizeF(579.4375F, 49.38889F);
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            xrLabel3.BorderColor = System.Drawing.Color.Empty;
            xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.AssetGroup.DisplayName")});
            xrLabel3.Dpi = 254F;
            xrLabel3.Font = new System.Drawing.Font("Calibri", 9F);
            xrLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(130F, 31.22F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel3.SizeF = new System.Drawing.SizeF(579.4375F, 49.38889F);
            xrLabel3.Text = "xrLabel2";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel218
            // 
            xrLabel218.BorderColor = System.Drawing.Color.Black;
            xrLabel218.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel218.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenariosLabel")});
            xrLabel218.Dpi = 254F;
            xrLabel218.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel218.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1571.834F);
            xrLabel218.Multiline = true;
            xrLabel218.Name = "xrLabel218";
            xrLabel218.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel218.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            xrLabel218.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel224
            // 
            xrLabel224.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel224.Dpi = 254F;
            xrLabel224.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel224.ForeColor = System.Drawing.Color.Black;
            xrLabel224.LocationFloat = new DevExpress.Utils.PointFloat(28.23205F, 1571.834F);
            xrLabel224.Multiline = true;
            xrLabel224.Name = "xrLabel224";
            xrLabel224.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel224.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            xrLabel224.StyleName = "styleFrameTitle";
            xrLabel224.Text = "|ChangeEvaluator.ReportCommon.DecisionDefinition.Scenarios";
            xrLabel224.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel677
            // 
            xrLabel677.BorderColor = System.Drawing.Color.Black;
            xrLabel677.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel677.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuthorLabel")});
            xrLabel677.Dpi = 254F;
            xrLabel677.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel677.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1409.554F);
            xrLabel677.Multiline = true;
            xrLabel677.Name = "xrLabel677";
            xrLabel677.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel677.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            xrLabel677.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel678
            // 
            xrLabel678.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel678.Dpi = 254F;
            xrLabel678.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel678.ForeColor = System.Drawing.Color.Black;
            xrLabel678.LocationFloat = new DevExpress.Utils.PointFloat(28.23205F, 1409.554F);
            xrLabel678.Multiline = true;
            xrLabel678.Name = "xrLabel678";
            xrLabel678.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel678.SizeF = new System.Drawing.SizeF(658.3727F, 63.50134F);
            xrLabel678.StyleName = "styleFrameTitle";
            xrLabel678.Text = "|General.LibraryManager.LibraryControl.Author";
            xrLabel678.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel679
            // 
            xrLabel679.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel679.Dpi = 254F;
            xrLabel679.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel679.ForeColor = System.Drawing.Color.Black;
            xrLabel679.LocationFloat = new DevExpress.Utils.PointFloat(28.23199F, 1490.694F);
            xrLabel679.Multiline = true;
            xrLabel679.Name = "xrLabel679";
            xrLabel679.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel679.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            xrLabel679.StyleName = "styleFrameTitle";
            xrLabel679.Text = "|General.ReportRequest.DecisionStatus";
            xrLabel679.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel690
            // 
            xrLabel690.BorderColor = System.Drawing.Color.Black;
            xrLabel690.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel690.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.DecisionStatusName")});
            xrLabel690.Dpi = 254F;
            xrLabel690.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel690.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1490.694F);
            xrLabel690.Multiline = true;
            xrLabel690.Name = "xrLabel690";
            xrLabel690.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel690.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            xrLabel690.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel789
            // 
            xrLabel789.BorderColor = System.Drawing.Color.Black;
            xrLabel789.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel789.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CreatedDateLabel")});
            xrLabel789.Dpi = 254F;
            xrLabel789.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel789.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1328.414F);
            xrLabel789.Multiline = true;
            xrLabel789.Name = "xrLabel789";
            xrLabel789.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel789.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            xrLabel789.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel790
            // 
            xrLabel790.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel790.Dpi = 254F;
            xrLabel790.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel790.ForeColor = System.Drawing.Color.Black;
            xrLabel790.LocationFloat = new DevExpress.Utils.PointFloat(28.23191F, 1328.414F);
            xrLabel790.Multiline = true;
            xrLabel790.Name = "xrLabel790";
            xrLabel790.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel790.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            xrLabel790.StyleName = "styleFrameTitle";
            xrLabel790.Text = "|General.DecisionHeader.KeyDates.CreatedDate";
            xrLabel790.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel791
            // 
            xrLabel791.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel791.Dpi = 254F;
            xrLabel791.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel791.ForeColor = System.Drawing.Color.Black;
            xrLabel791.LocationFloat = new DevExpress.Utils.PointFloat(28.23199F, 1247.273F);
            xrLabel791.Multiline = true;
            xrLabel791.Name = "xrLabel791";
            xrLabel791.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel791.SizeF = new System.Drawing.SizeF(658.3727F, 63.50134F);
            xrLabel791.StyleName = "styleFrameTitle";
            xrLabel791.Text = "|Stamp.WorkBankItemMatrix.Description";
            xrLabel791.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel792
            // 
            xrLabel792.BorderColor = System.Drawing.Color.Black;
            xrLabel792.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel792.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DescriptionStub")});
            xrLabel792.Dpi = 254F;
            xrLabel792.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel792.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1247.273F);
            xrLabel792.Multiline = true;
            xrLabel792.Name = "xrLabel792";
            xrLabel792.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel792.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
        }
    }
}
