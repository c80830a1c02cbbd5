namespace ALVERO.SALVO.APT.UI.Reports {
    using DevExpress.XtraReports.UI;
    
    
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart29() {
            this.xrTableRow67.Weight = 0.11111112691454426D;
            this.xrTableCell314.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell314.CanGrow = false;
            this.xrTableCell314.Dpi = 254F;
            this.xrTableCell314.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell314.Multiline = true;
            this.xrTableCell314.Name = "xrTableCell314";
            this.xrTableCell314.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell314.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell314.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell314.Weight = 1D;
            // 
            // xrTableRow68
            // 
            this.xrTableRow68.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell315});
            this.xrTableRow68.Dpi = 254F;
            this.xrTableRow68.Name = "xrTableRow68";
            this.xrTableRow68.Weight = 0.11111112691454426D;
            // 
            // xrTableCell315
            // 
            this.xrTableCell315.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell315.CanGrow = false;
            this.xrTableCell315.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell315.Dpi = 254F;
            this.xrTableCell315.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell315.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell315.Multiline = true;
            this.xrTableCell315.Name = "xrTableCell315";
            this.xrTableCell315.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell315.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell315.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell315.Weight = 1D;
            // 
            // xrTableRow69
            // 
            this.xrTableRow69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell316});
            this.xrTableRow69.Dpi = 254F;
            this.xrTableRow69.Name = "xrTableRow69";
            this.xrTableRow69.Weight = 0.11111112691454426D;
            // 
            // xrTableCell316
            // 
            this.xrTableCell316.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell316.CanGrow = false;
            this.xrTableCell316.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell316.Dpi = 254F;
            this.xrTableCell316.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell316.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell316.Multiline = true;
            this.xrTableCell316.Name = "xrTableCell316";
            this.xrTableCell316.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell316.Tag = "?HasReliability";
            this.xrTableCell316.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell316.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell316.Weight = 1D;
            // 
            // xrTableRow70
            // 
            this.xrTableRow70.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell317});
            this.xrTableRow70.Dpi = 254F;
            this.xrTableRow70.Name = "xrTableRow70";
            this.xrTableRow70.Weight = 0.11111112691454426D;
            // 
            // xrTableCell317
            // 
            this.xrTableCell317.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell317.CanGrow = false;
            this.xrTableCell317.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell317.Dpi = 254F;
            this.xrTableCell317.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell317.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell317.Multiline = true;
            this.xrTableCell317.Name = "xrTableCell317";
            this.xrTableCell317.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell317.Tag = "?HasOpCosts";
            this.xrTableCell317.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell317.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell317.Weight = 1D;
            // 
            // xrTableRow71
            // 
            this.xrTableRow71.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell318});
            this.xrTableRow71.Dpi = 254F;
            this.xrTableRow71.Name = "xrTableRow71";
            this.xrTableRow71.Weight = 0.11111112691454426D;
            // 
            // xrTableCell318
            // 
            this.xrTableCell318.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell318.CanGrow = false;
            this.xrTableCell318.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell318.Dpi = 254F;
            this.xrTableCell318.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell318.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell318.Multiline = true;
            this.xrTableCell318.Name = "xrTableCell318";
            this.xrTableCell318.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell318.Tag = "?HasPerformance";
            this.xrTableCell318.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell318.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell318.Weight = 1D;
            // 
            // xrTableRow72
            // 
            this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell319});
            this.xrTableRow72.Dpi = 254F;
            this.xrTableRow72.Name = "xrTableRow72";
            this.xrTableRow72.Weight = 0.11111112691454426D;
            // 
            // xrTableCell319
            // 
            this.xrTableCell319.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell319.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell319.Dpi = 254F;
            this.xrTableCell319.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell319.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell319.Multiline = true;
            this.xrTableCell319.Name = "xrTableCell319";
            this.xrTableCell319.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell319.Tag = "?HasProlongation";
            this.xrTableCell319.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell319.Weight = 1D;
            // 
            // SummaryOfFinancialFactorsFooter
            // 
            this.SummaryOfFinancialFactorsFooter.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail18,
            this.GroupHeader21});
            this.SummaryOfFinancialFactorsFooter.DataMember = "SelectScenarioDetail";
            this.SummaryOfFinancialFactorsFooter.DataSource = this.bindingSource1;
            this.SummaryOfFinancialFactorsFooter.Dpi = 254F;
            this.SummaryOfFinancialFactorsFooter.Expanded = false;
            this.SummaryOfFinancialFactorsFooter.Level = 7;
            this.SummaryOfFinancialFactorsFooter.Name = "SummaryOfFinancialFactorsFooter";
            // 
            // Detail18
            // 
            this.Detail18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel433});
            this.Detail18.Dpi = 254F;
            this.Detail18.HeightF = 47.28F;
            this.Detail18.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail18.KeepTogether = true;
            this.Detail18.Name = "Detail18";
            // 
            // xrLabel433
            // 
            this.xrLabel433.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectScenarioDetail.DetailRow")});
            this.xrLabel433.Dpi = 254F;
            this.xrLabel433.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SelectScenarioDetail].[DetailRow]")});
            this.xrLabel433.Font = new System.Drawing.Font("Calibri", 9.5F);
            this.xrLabel433.LocationFloat = new DevExpress.Utils.PointFloat(200.78F, 0F);
            this.xrLabel433.Multiline = true;
            this.xrLabel433.Name = "xrLabel433";
            this.xrLabel433.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel433.SizeF = new System.Drawing.SizeF(1587.6F, 47.28F);
            this.xrLabel433.StylePriority.UseFont = false;
            // 
            // GroupHeader21
            // 
            this.GroupHeader21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel116});
            this.GroupHeader21.Dpi = 254F;
            this.GroupHeader21.HeightF = 90.91F;
            this.GroupHeader21.KeepTogether = true;
            this.GroupHeader21.Name = "GroupHeader21";
            // 
            // xrLabel116
            // 
            this.xrLabel116.Dpi = 254F;
            this.xrLabel116.Font = new System.Drawing.Font("Calibri", 9.5F);
            this.xrLabel116.LocationFloat = new DevExpress.Utils.PointFloat(10.04F, 46.6F);
            this.xrLabel116.Multiline = true;
            this.xrLabel116.Name = "xrLabel116";
            this.xrLabel116.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel116.SizeF = new System.Drawing.SizeF(1778.34F, 44.31F);
            this.xrLabel116.StylePriority.UseFont = false;
            this.xrLabel116.Text = "|Maintenance.ReportCommon.SummaryFactorsFooter.FooterTitle";
            // 
            // NFFactorsConsidered
            // 
            this.NFFactorsConsidered.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailReport7,
            this.Detail17});
            this.NFFactorsConsidered.DataMember = "ScenarioFactorsNF";
            this.NFFactorsConsidered.DataSource = this.bindingSource1;
            this.NFFactorsConsidered.Dpi = 254F;
            this.NFFactorsConsidered.Expanded = false;
            this.NFFactorsConsidered.Level = 8;
            this.NFFactorsConsidered.Name = "NFFactorsConsidered";
            // 
            // DetailReport7
            // 
            this.DetailReport7.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.VerticalDetail2,
            this.VerticalHeader2,
            this.VerticalTotal2});
            this.DetailReport7.DataMember = "ScenarioFactorsNF.MaintenanceScenarioFactorDataNFRows";
            this.DetailReport7.DataSource = this.bindingSource1;
            this.DetailReport7.Dpi = 254F;
            this.DetailReport7.Expanded = false;
            this.DetailReport7.Level = 0;
            this.DetailReport7.Name = "DetailReport7";
            // 
            // VerticalDetail2
            // 
            this.VerticalDetail2.BandLayout = DevExpress.XtraReports.UI.VerticalBandLayout.FixedSize;
            this.VerticalDetail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel507,
            this.xrTable28});
            this.VerticalDetail2.Dpi = 254F;
            this.VerticalDetail2.Expanded = false;
            this.VerticalDetail2.HeightF = 394.2141F;
            this.VerticalDetail2.Name = "VerticalDetail2";
            this.VerticalDetail2.WidthF = 290.0001F;
            // 
            // xrLabel507
            // 
            this.xrLabel507.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel507.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel507.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrLabel507.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel507.BorderWidth = 2F;
            this.xrLabel507.CanGrow = false;
            this.xrLabel507.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.MaintenanceScenarioFactorDataNFRows.ScenarioName")});
            this.xrLabel507.Dpi = 254F;
            this.xrLabel507.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel507.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel507.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrLabel507.KeepTogether = true;
            this.xrLabel507.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.31165F);
            this.xrLabel507.Multiline = true;
            this.xrLabel507.Name = "xrLabel507";
            this.xrLabel507.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel507.SizeF = new System.Drawing.SizeF(290.0001F, 163.2183F);
            this.xrLabel507.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel507.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel507.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            // 
            // xrTable28
            // 
            this.xrTable28.Dpi = 254F;
            this.xrTable28.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTable28.LocationFloat = new DevExpress.Utils.PointFloat(0F, 197.53F);
            this.xrTable28.Name = "xrTable28";
            this.xrTable28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable28.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow103,
            this.xrTableRow91,
            this.xrTableRow92});
            this.xrTable28.SizeF = new System.Drawing.SizeF(290.0001F, 196.6841F);
            // 
            // xrTableRow103
            // 
            this.xrTableRow103.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell326});
            this.xrTableRow103.Dpi = 254F;
            this.xrTableRow103.Name = "xrTableRow103";
            this.xrTableRow103.Weight = 1D;
            // 
            // xrTableCell326
            // 
            this.xrTableCell326.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell326.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell326.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell326.BorderWidth = 2F;
            this.xrTableCell326.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.MaintenanceScenarioFactorDataNFRows.TimeUnit")});
            this.xrTableCell326.Dpi = 254F;
            this.xrTableCell326.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell326.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell326.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTableCell326.Multiline = true;
            this.xrTableCell326.Name = "xrTableCell326";
            this.xrTableCell326.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell326.Tag = "?ShowUnitsInTable";
            this.xrTableCell326.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell326.Weight = 1D;
            // 
            // xrTableRow91
            // 
            this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell327});
            this.xrTableRow91.Dpi = 254F;
            this.xrTableRow91.Name = "xrTableRow91";
            this.xrTableRow91.Weight = 1D;
            // 
            // xrTableCell327
            // 
            this.xrTableCell327.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrTableCell327.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell327.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell327.BorderWidth = 2F;
            this.xrTableCell327.CanGrow = false;
            this.xrTableCell327.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.MaintenanceScenarioFactorDataNFRows.TotalImpact")});
            this.xrTableCell327.Dpi = 254F;
            this.xrTableCell327.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell327.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell327.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTableCell327.Name = "xrTableCell327";
            this.xrTableCell327.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell327.StylePriority.UseFont = false;
            this.xrTableCell327.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell327.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell327.Weight = 1D;
            this.xrTableCell327.WordWrap = false;
            // 
            // xrTableRow92
            // 
            this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell328});
            this.xrTableRow92.Dpi = 254F;
            this.xrTableRow92.Name = "xrTableRow92";
            this.xrTableRow92.Weight = 1D;
            // 
            // xrTableCell328
            // 
            this.xrTableCell328.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(254)))), ((int)(((byte)(204)))));
            this.xrTableCell328.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell328.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell328.BorderWidth = 2F;
            this.xrTableCell328.CanGrow = false;
            this.xrTableCell328.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.MaintenanceScenarioFactorDataNFRows.SelectedMaintenanceInterval")});
            this.xrTableCell328.Dpi = 254F;
            this.xrTableCell328.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell328.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell328.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTableCell328.Multiline = true;
            this.xrTableCell328.Name = "xrTableCell328";
            this.xrTableCell328.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell328.StylePriority.UseFont = false;
            this.xrTableCell328.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell328.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell328.Weight = 1D;
            // 
            // VerticalHeader2
            // 
            this.VerticalHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable27});
            this.VerticalHeader2.Dpi = 254F;
            this.VerticalHeader2.Expanded = false;
            this.VerticalHeader2.HeightF = 394.2141F;
            this.VerticalHeader2.Name = "VerticalHeader2";
            this.VerticalHeader2.WidthF = 736.6671F;
            // 
            // xrTable27
            // 
            this.xrTable27.Dpi = 254F;
            this.xrTable27.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable27.Name = "xrTable27";
            this.xrTable27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable27.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.HideCompleteRow;
            this.xrTable27.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow86,
            this.xrTableRow87,
            this.xrTableRow88,
            this.xrTableRow101,
            this.xrTableRow89,
            this.xrTableRow90});
            this.xrTable27.SizeF = new System.Drawing.SizeF(736.6671F, 393.8756F);
            // 
            // xrTableRow86
            // 
            this.xrTableRow86.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell320});
            this.xrTableRow86.Dpi = 254F;
            this.xrTableRow86.Name = "xrTableRow86";
            this.xrTableRow86.Weight = 1D;
            // 
            // xrTableCell320
            // 
            this.xrTableCell320.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell320.BorderWidth = 0F;
            this.xrTableCell320.Dpi = 254F;
            this.xrTableCell320.Multiline = true;
            this.xrTableCell320.Name = "xrTableCell320";
            this.xrTableCell320.StylePriority.UseBorderColor = false;
            this.xrTableCell320.StylePriority.UseBorderWidth = false;
            this.xrTableCell320.Weight = 1.333047609445071D;
            // 
            // xrTableRow87
            // 
            this.xrTableRow87.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell321});
            this.xrTableRow87.Dpi = 254F;
            this.xrTableRow87.Name = "xrTableRow87";
            this.xrTableRow87.Weight = 1D;
            // 
            // xrTableCell321
            // 
            this.xrTableCell321.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell321.BorderWidth = 0F;
            this.xrTableCell321.Dpi = 254F;
            this.xrTableCell321.Multiline = true;
            this.xrTableCell321.Name = "xrTableCell321";
            this.xrTableCell321.StylePriority.UseBorderColor = false;
            this.xrTableCell321.StylePriority.UseBorderWidth = false;
            this.xrTableCell321.Weight = 1.333047609445071D;
            // 
            // xrTableRow88
            // 
            this.xrTableRow88.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell322});
            this.xrTableRow88.Dpi = 254F;
            this.xrTableRow88.Name = "xrTableRow88";
            this.xrTableRow88.Weight = 1D;
            // 
            // xrTableCell322
            // 
            this.xrTableCell322.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell322.BorderWidth = 0F;
            this.xrTableCell322.Dpi = 254F;
            this.xrTableCell322.Multiline = true;
            this.xrTableCell322.Name = "xrTableCell322";
            this.xrTableCell322.StylePriority.UseBorderColor = false;
            this.xrTableCell322.StylePriority.UseBorderWidth = false;
            this.xrTableCell322.Weight = 1.333047609445071D;
            // 
            // xrTableRow101
            // 
            this.xrTableRow101.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell323});
            this.xrTableRow101.Dpi = 254F;
            this.xrTableRow101.Name = "xrTableRow101";
            this.xrTableRow101.Weight = 1D;
            // 
            // xrTableCell323
            // 
            this.xrTableCell323.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell323.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell323.Dpi = 254F;
            this.xrTableCell323.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell323.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell323.Multiline = true;
            this.xrTableCell323.Name = "xrTableCell323";
            this.xrTableCell323.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell323.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell323.Tag = "?ShowUnitsInTable";
            this.xrTableCell323.Text = "|General.DecisionResultsAndConclusions.Scenario.TimeUnit";
            this.xrTableCell323.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell323.Weight = 1.333047609445071D;
            // 
            // xrTableRow89
            // 
            this.xrTableRow89.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell324});
            this.xrTableRow89.Dpi = 254F;
            this.xrTableRow89.Name = "xrTableRow89";
            this.xrTableRow89.Weight = 1D;
            // 
            // xrTableCell324
            // 
            this.xrTableCell324.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrTableCell324.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell324.CanGrow = false;
            this.xrTableCell324.Dpi = 254F;
            this.xrTableCell324.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell324.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell324.Multiline = true;
            this.xrTableCell324.Name = "xrTableCell324";
            this.xrTableCell324.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell324.StyleName = "styleColumHeaderOrangeWithGrayBlueBorders";
            this.xrTableCell324.Tag = "?HasCurrentAsset";
            this.xrTableCell324.Text = "|Lifespan.Graphs.CurrentAssetResults.TotalImpact";
            this.xrTableCell324.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell324.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell324.Weight = 1.333047609445071D;
            // 
            // xrTableRow90
            // 
            this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell325});
            this.xrTableRow90.Dpi = 254F;
            this.xrTableRow90.Name = "xrTableRow90";
            this.xrTableRow90.Weight = 1D;
            // 
            // xrTableCell325
            // 
            this.xrTableCell325.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(254)))), ((int)(((byte)(204)))));
            this.xrTableCell325.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell325.BorderWidth = 0F;
            this.xrTableCell325.CanGrow = false;
            this.xrTableCell325.Dpi = 254F;
            this.xrTableCell325.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell325.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell325.Multiline = true;
            this.xrTableCell325.Name = "xrTableCell325";
            this.xrTableCell325.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell325.StylePriority.UseFont = false;
            this.xrTableCell325.Tag = "?HasNewAsset";
            this.xrTableCell325.Text = "|Maintenance.DecisionResultsAndConclusions.Scenario.SelectedInterval";
            this.xrTableCell325.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell325.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell325.Weight = 1.3330476094450712D;
            // 
            // VerticalTotal2
            // 
            this.VerticalTotal2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable29});
            this.VerticalTotal2.Dpi = 254F;
            this.VerticalTotal2.Expanded = false;
            this.VerticalTotal2.HeightF = 394.2141F;
            this.VerticalTotal2.Name = "VerticalTotal2";
            this.VerticalTotal2.WidthF = 141.69F;
            // 
            // xrTable29
            // 
            this.xrTable29.Dpi = 254F;
            this.xrTable29.LocationFloat = new DevExpress.Utils.PointFloat(0F, 196.9378F);
            this.xrTable29.Name = "xrTable29";
            this.xrTable29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable29.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow104,
            this.xrTableRow93,
            this.xrTableRow94});
            this.xrTable29.SizeF = new System.Drawing.SizeF(141.69F, 196.68F);
            // 
            // xrTableRow104
            // 
            this.xrTableRow104.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell329});
            this.xrTableRow104.Dpi = 254F;
            this.xrTableRow104.Name = "xrTableRow104";
            this.xrTableRow104.Weight = 1D;
            // 
            // xrTableCell329
            // 
            this.xrTableCell329.Dpi = 254F;
            this.xrTableCell329.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell329.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell329.Multiline = true;
            this.xrTableCell329.Name = "xrTableCell329";
            this.xrTableCell329.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell329.Tag = "?ShowUnitsInTable";
            this.xrTableCell329.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell329.Weight = 1D;
            // 
            // xrTableRow93
            // 
            this.xrTableRow93.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell330});
            this.xrTableRow93.Dpi = 254F;
            this.xrTableRow93.Name = "xrTableRow93";
            this.xrTableRow93.Weight = 1D;
            // 
            // xrTableCell330
            // 
            this.xrTableCell330.CanGrow = false;
            this.xrTableCell330.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell330.Dpi = 254F;
            this.xrTableCell330.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell330.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell330.Multiline = true;
            this.xrTableCell330.Name = "xrTableCell330";
            this.xrTableCell330.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell330.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell330.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell330.Weight = 1D;
            // 
            // xrTableRow94
            // 
            this.xrTableRow94.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell331});
            this.xrTableRow94.Dpi = 254F;
            this.xrTableRow94.Name = "xrTableRow94";
            this.xrTableRow94.Weight = 1D;
            // 
            // xrTableCell331
            // 
            this.xrTableCell331.CanGrow = false;
            this.xrTableCell331.Dpi = 254F;
            this.xrTableCell331.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell331.Multiline = true;
            this.xrTableCell331.Name = "xrTableCell331";
            this.xrTableCell331.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell331.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell331.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell331.Weight = 1D;
            // 
            // Detail17
            // 
            this.Detail17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel506,
            this.xrLabel439});
            this.Detail17.Dpi = 254F;
            this.Detail17.Expanded = false;
            this.Detail17.HeightF = 161.2399F;
            this.Detail17.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail17.KeepTogether = true;
            this.Detail17.KeepTogetherWithDetailReports = true;
            this.Detail17.Name = "Detail17";
            // 
            // xrLabel506
            // 
            this.xrLabel506.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel506.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.Title")});
            this.xrLabel506.Dpi = 254F;
            this.xrLabel506.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Title]")});
            this.xrLabel506.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel506.ForeColor = System.Drawing.Color.Black;
            this.xrLabel506.LocationFloat = new DevExpress.Utils.PointFloat(8.069946F, 53.98984F);
            this.xrLabel506.Name = "xrLabel506";
            this.xrLabel506.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel506.SizeF = new System.Drawing.SizeF(1837.93F, 60.68056F);
            this.xrLabel506.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel506.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel439
            // 
            this.xrLabel439.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel439.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.SubTitle")});
            this.xrLabel439.Dpi = 254F;
            this.xrLabel439.Font = new System.Drawing.Font("Calibri", 9.5F);
            this.xrLabel439.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrLabel439.LocationFloat = new DevExpress.Utils.PointFloat(1.319946F, 114.6704F);
            this.xrLabel439.Multiline = true;
            this.xrLabel439.Name = "xrLabel439";
            this.xrLabel439.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel439.SizeF = new System.Drawing.SizeF(1841.682F, 46.56946F);
            this.xrLabel439.StylePriority.UseFont = false;
            this.xrLabel439.StylePriority.UseForeColor = false;
            this.xrLabel439.StylePriority.UseTextAlignment = false;
            this.xrLabel439.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // RiskFactorsConsidered
            // 
            this.RiskFactorsConsidered.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.GroupHeader22,
            this.VerticalDetail1,
            this.VerticalHeader1,
            this.VerticalTotal1});
            this.RiskFactorsConsidered.DataMember = "ScenarioFactors";
            this.RiskFactorsConsidered.DataSource = this.bindingSource1;
            this.RiskFactorsConsidered.Dpi = 254F;
            this.RiskFactorsConsidered.Expanded = false;
            this.RiskFactorsConsidered.Level = 9;
            this.RiskFactorsConsidered.Name = "RiskFactorsConsidered";
            // 
            // GroupHeader22
            // 
            this.GroupHeader22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel522});
            this.GroupHeader22.Dpi = 254F;
            this.GroupHeader22.Expanded = false;
            this.GroupHeader22.HeightF = 173.1972F;
            this.GroupHeader22.KeepTogether = true;
            this.GroupHeader22.Name = "GroupHeader22";
            // 
            // xrLabel522
            // 
            this.xrLabel522.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel522.Dpi = 254F;
            this.xrLabel522.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel522.ForeColor = System.Drawing.Color.Black;
            this.xrLabel522.LocationFloat = new DevExpress.Utils.PointFloat(3.000032F, 84.69722F);
            this.xrLabel522.Name = "xrLabel522";
            this.xrLabel522.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel522.SizeF = new System.Drawing.SizeF(1732.201F, 63.5F);
            this.xrLabel522.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel522.Text = "|Lifespan.ReportCommon.ResultSummary.SectionTwoTitle";
            this.xrLabel522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // VerticalDetail1
            // 
            this.VerticalDetail1.BandLayout = DevExpress.XtraReports.UI.VerticalBandLayout.FixedSize;
            this.VerticalDetail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel508,
            this.xrTable30});
            this.VerticalDetail1.Dpi = 254F;
            this.VerticalDetail1.Expanded = false;
            this.VerticalDetail1.HeightF = 927.9519F;
            this.VerticalDetail1.Name = "VerticalDetail1";
            this.VerticalDetail1.WidthF = 290.0001F;
            // 
            // xrLabel508
            // 
            this.xrLabel508.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel508.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel508.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrLabel508.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel508.BorderWidth = 2F;
            this.xrLabel508.CanGrow = false;
            this.xrLabel508.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ResultScenario.Name")});
            this.xrLabel508.Dpi = 254F;
            this.xrLabel508.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ResultScenario.DisplayName]")});
            this.xrLabel508.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel508.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel508.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrLabel508.KeepTogether = true;
            this.xrLabel508.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.42243F);
            this.xrLabel508.Multiline = true;
            this.xrLabel508.Name = "xrLabel508";
            this.xrLabel508.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel508.SizeF = new System.Drawing.SizeF(290.0001F, 161.1075F);
            this.xrLabel508.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel508.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel508.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            // 
            // xrTable30
            // 
            this.xrTable30.Dpi = 254F;
            this.xrTable30.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTable30.LocationFloat = new DevExpress.Utils.PointFloat(0F, 197.5299F);
            this.xrTable30.Name = "xrTable30";
            this.xrTable30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable30.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow99,
            this.xrTableRow100,
            this.xrTableRow105,
            this.xrTableRow106,
            this.xrTableRow107,
            this.xrTableRow108,
            this.xrTableRow109,
            this.xrTableRow110,
            this.xrTableRow111,
            this.xrTableRow112,
            this.xrTableRow113});
            this.xrTable30.SizeF = new System.Drawing.SizeF(290.0001F, 721.1749F);
            // 
            // xrTableRow99
            // 
            this.xrTableRow99.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell346});
            this.xrTableRow99.Dpi = 254F;
            this.xrTableRow99.Name = "xrTableRow99";
            this.xrTableRow99.Weight = 1D;
            // 
            // xrTableCell346
            // 
            this.xrTableCell346.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell346.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell346.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell346.BorderWidth = 2F;
            this.xrTableCell346.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.MaintenanceStudy.TimeUnitSingularLabel")});
            this.xrTableCell346.Dpi = 254F;
            this.xrTableCell346.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell346.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell346.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell346.Multiline = true;
            this.xrTableCell346.Name = "xrTableCell346";
            this.xrTableCell346.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell346.Tag = "?ShowUnitsInTable";
            this.xrTableCell346.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell346.Weight = 1D;
            // 
            // xrTableRow100
            // 
            this.xrTableRow100.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell347});
            this.xrTableRow100.Dpi = 254F;
            this.xrTableRow100.Name = "xrTableRow100";
            this.xrTableRow100.Weight = 1D;
            // 
            // xrTableCell347
            // 
            this.xrTableCell347.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(254)))), ((int)(((byte)(204)))));
            this.xrTableCell347.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell347.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell347.BorderWidth = 2F;
            this.xrTableCell347.CanGrow = false;
            this.xrTableCell347.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.SelectedMaintenanceInterval")});
        }
    }
}
