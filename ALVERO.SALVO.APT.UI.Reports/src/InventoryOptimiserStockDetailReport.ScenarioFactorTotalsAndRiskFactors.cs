/*
 * Sets up report layout: per-year label rows, a constraints footer, and RiskFactors tiling one
 * column per ScenarioFactors record.
 */
using System.Collections.Generic;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InventoryOptimiserStockDetailReport :DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Every control used here must already be constructed, or this throws.
        /// </summary>
        private void InitializeComponentPart16()
        {
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow34,
            this.xrTableRow35,
            this.xrTableRow54,
            this.xrTableRow37,
            this.xrTableRow36,
            this.xrTableRow38,
            this.xrTableRow39,
            this.xrTableRow40,
            this.xrTableRow48,
            this.xrTableRow51});
            this.xrTable19.SizeF = new System.Drawing.SizeF(141.69F, 655.87F);
            // 
            // xrTableRow34
            // 
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell167});
            this.xrTableRow34.Dpi = 254F;
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.Weight = 1D;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell167.CanGrow = false;
            this.xrTableCell167.Dpi = 254F;
            this.xrTableCell167.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell167.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell167.Multiline = true;
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell167.Text = "|InventoryOptimiser.Results.PerYear";
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell167.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell167.Weight = 1D;
            // 
            // xrTableRow35
            // 
            this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell168});
            this.xrTableRow35.Dpi = 254F;
            this.xrTableRow35.Name = "xrTableRow35";
            this.xrTableRow35.Weight = 1D;
            // 
            // xrTableCell168
            // 
            this.xrTableCell168.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell168.CanGrow = false;
            this.xrTableCell168.Dpi = 254F;
            this.xrTableCell168.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell168.Multiline = true;
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell168.Tag = "?ShowReOrderLevel";
            this.xrTableCell168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell168.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell168.Weight = 1D;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell169});
            this.xrTableRow54.Dpi = 254F;
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 1D;
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell169.Dpi = 254F;
            this.xrTableCell169.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell169.Multiline = true;
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell169.Tag = "?ShowReOrderTarget";
            this.xrTableCell169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell169.Weight = 1D;
            // 
            // xrTableRow37
            // 
            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell170});
            this.xrTableRow37.Dpi = 254F;
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.Weight = 1D;
            // 
            // xrTableCell170
            // 
            this.xrTableCell170.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell170.Dpi = 254F;
            this.xrTableCell170.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell170.Multiline = true;
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell170.Tag = "?ShowReOrderQuantity";
            this.xrTableCell170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell170.Weight = 1D;
            // 
            // xrTableRow36
            // 
            this.xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell171});
            this.xrTableRow36.Dpi = 254F;
            this.xrTableRow36.Name = "xrTableRow36";
            this.xrTableRow36.Weight = 1D;
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell171.CanGrow = false;
            this.xrTableCell171.Dpi = 254F;
            this.xrTableCell171.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell171.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell171.Multiline = true;
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell171.Text = "|InventoryOptimiser.Results.PerYear";
            this.xrTableCell171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell171.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell171.Weight = 1D;
            // 
            // xrTableRow38
            // 
            this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell172});
            this.xrTableRow38.Dpi = 254F;
            this.xrTableRow38.Name = "xrTableRow38";
            this.xrTableRow38.Weight = 1D;
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell172.CanGrow = false;
            this.xrTableCell172.Dpi = 254F;
            this.xrTableCell172.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell172.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell172.Multiline = true;
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell172.Text = "|InventoryOptimiser.Results.PerYear";
            this.xrTableCell172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell172.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell172.Weight = 1D;
            // 
            // xrTableRow39
            // 
            this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell173});
            this.xrTableRow39.Dpi = 254F;
            this.xrTableRow39.Name = "xrTableRow39";
            this.xrTableRow39.Weight = 1D;
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell173.CanGrow = false;
            this.xrTableCell173.Dpi = 254F;
            this.xrTableCell173.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell173.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell173.Multiline = true;
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell173.Text = "|InventoryOptimiser.Results.PerYear";
            this.xrTableCell173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell173.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell173.Weight = 1D;
            // 
            // xrTableRow40
            // 
            this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell174});
            this.xrTableRow40.Dpi = 254F;
            this.xrTableRow40.Name = "xrTableRow40";
            this.xrTableRow40.Weight = 1D;
            // 
            // xrTableCell174
            // 
            this.xrTableCell174.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell174.CanGrow = false;
            this.xrTableCell174.Dpi = 254F;
            this.xrTableCell174.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell174.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell174.Multiline = true;
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell174.Text = "|InventoryOptimiser.Results.PerYear";
            this.xrTableCell174.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell174.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell174.Weight = 1D;
            // 
            // xrTableRow48
            // 
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell175});
            this.xrTableRow48.Dpi = 254F;
            this.xrTableRow48.Name = "xrTableRow48";
            this.xrTableRow48.Weight = 1D;
            // 
            // xrTableCell175
            // 
            this.xrTableCell175.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell175.Dpi = 254F;
            this.xrTableCell175.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell175.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell175.Multiline = true;
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell175.Text = "|InventoryOptimiser.Results.PerYear";
            this.xrTableCell175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell175.Weight = 1D;
            // 
            // xrTableRow51
            // 
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell176});
            this.xrTableRow51.Dpi = 254F;
            this.xrTableRow51.Name = "xrTableRow51";
            this.xrTableRow51.Weight = 1D;
            // 
            // xrTableCell176
            // 
            this.xrTableCell176.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell176.Dpi = 254F;
            this.xrTableCell176.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell176.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell176.Multiline = true;
            this.xrTableCell176.Name = "xrTableCell176";
            this.xrTableCell176.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell176.Text = "|InventoryOptimiser.Results.PerYear";
            this.xrTableCell176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell176.Weight = 1D;
            // 
            // ScenarioFactorsFooter
            // 
            this.ScenarioFactorsFooter.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail12});
            this.ScenarioFactorsFooter.Dpi = 254F;
            this.ScenarioFactorsFooter.Expanded = false;
            this.ScenarioFactorsFooter.Level = 8;
            this.ScenarioFactorsFooter.Name = "ScenarioFactorsFooter";
            // 
            // Detail12
            // 
            this.Detail12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel24,
            this.xrLabel27});
            this.Detail12.Dpi = 254F;
            this.Detail12.Expanded = false;
            this.Detail12.HeightF = 171.5326F;
            this.Detail12.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail12.Name = "Detail12";
            // 
            // xrLabel24
            // 
            this.xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConstraintsVal")});
            this.xrLabel24.Dpi = 254F;
            this.xrLabel24.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(1.48F, 88.5F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(1767.224F, 63.5F);
            this.xrLabel24.StyleName = "styleFrameSubtitle";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConstraintsTitle")});
            this.xrLabel27.Dpi = 254F;
            this.xrLabel27.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(1.480005F, 25.00001F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(1767.224F, 63.5F);
            this.xrLabel27.StyleName = "styleFrameTitle";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // RiskFactors
            // 
            this.RiskFactors.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.GroupHeader9,
            this.VerticalDetail1,
            this.VerticalHeader1,
            this.VerticalTotal1});
            this.RiskFactors.DataMember = "ScenarioFactors";
            this.RiskFactors.DataSource = this.bindingSource1;
            this.RiskFactors.Dpi = 254F;
            this.RiskFactors.Expanded = false;
            this.RiskFactors.Level = 9;
            this.RiskFactors.Name = "RiskFactors";
            // 
            // GroupHeader9
            // 
            this.GroupHeader9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel43});
            this.GroupHeader9.Dpi = 254F;
            this.GroupHeader9.Expanded = false;
            this.GroupHeader9.HeightF = 112.8889F;
            this.GroupHeader9.Name = "GroupHeader9";
            // 
            // xrLabel43
            // 
            this.xrLabel43.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel43.Dpi = 254F;
            this.xrLabel43.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel43.ForeColor = System.Drawing.Color.Black;
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(3.000032F, 19.66676F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(1732.201F, 63.5F);
            this.xrLabel43.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel43.Text = "|InventoryOptimiser.ReportCommon.ResultSummary.SectionTwoTitle";
            this.xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // VerticalDetail1
            // 
            this.VerticalDetail1.BandLayout = DevExpress.XtraReports.UI.VerticalBandLayout.Tile;
            this.VerticalDetail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable20,
            this.xrLabel34});
            this.VerticalDetail1.Dpi = 254F;
            this.VerticalDetail1.Expanded = false;
            this.VerticalDetail1.HeightF = 1134.234F;
            this.VerticalDetail1.Name = "VerticalDetail1";
            this.VerticalDetail1.WidthF = 290.0001F;
            // 
            // xrTable20
            // 
            this.xrTable20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTable20.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTable20.BorderWidth = 2F;
            this.xrTable20.Dpi = 254F;
            this.xrTable20.LocationFloat = new DevExpress.Utils.PointFloat(0F, 197.5299F);
            this.xrTable20.Name = "xrTable20";
            this.xrTable20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable20.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow74,
            this.xrTableRow87,
            this.xrTableRow88,
            this.xrTableRow75,
            this.xrTableRow76,
            this.xrTableRow78,
            this.xrTableRow79,
            this.xrTableRow80,
            this.xrTableRow92,
            this.xrTableRow81,
            this.xrTableRow82,
            this.xrTableRow83,
            this.xrTableRow96,
            this.xrTableRow97});
            this.xrTable20.SizeF = new System.Drawing.SizeF(290F, 917.86F);
            this.xrTable20.StylePriority.UseBorderColor = false;
            this.xrTable20.StylePriority.UseBorders = false;
            this.xrTable20.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow74
            // 
            this.xrTableRow74.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell194});
            this.xrTableRow74.Dpi = 254F;
            this.xrTableRow74.Name = "xrTableRow74";
            this.xrTableRow74.Weight = 1D;
            // 
            // xrTableCell194
            // 
            this.xrTableCell194.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(254)))), ((int)(((byte)(204)))));
            this.xrTableCell194.CanGrow = false;
            this.xrTableCell194.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ReOrderLevel")});
            this.xrTableCell194.Dpi = 254F;
            this.xrTableCell194.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell194.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell194.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell194.Multiline = true;
            this.xrTableCell194.Name = "xrTableCell194";
            this.xrTableCell194.StyleName = "styleTableCellLightGrayFontBoldWithBorders";
            this.xrTableCell194.Tag = "?ShowReOrderLevel";
            this.xrTableCell194.Text = "xrTableCell74";
            this.xrTableCell194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell194.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell194.Weight = 1D;
            // 
            // xrTableRow87
            // 
            this.xrTableRow87.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell195});
            this.xrTableRow87.Dpi = 254F;
            this.xrTableRow87.Name = "xrTableRow87";
            this.xrTableRow87.Weight = 1D;
            // 
            // xrTableCell195
            // 
            this.xrTableCell195.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(254)))), ((int)(((byte)(204)))));
            this.xrTableCell195.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ReOrderTarget")});
            this.xrTableCell195.Dpi = 254F;
            this.xrTableCell195.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell195.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell195.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell195.Multiline = true;
            this.xrTableCell195.Name = "xrTableCell195";
            this.xrTableCell195.StyleName = "styleTableCellLightGrayFontBoldWithBorders";
            this.xrTableCell195.Tag = "?ShowReOrderTarget";
            this.xrTableCell195.Text = "xrTableCell170";
            this.xrTableCell195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell195.Weight = 1D;
            // 
            // xrTableRow88
            // 
            this.xrTableRow88.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell196});
            this.xrTableRow88.Dpi = 254F;
            this.xrTableRow88.Name = "xrTableRow88";
            this.xrTableRow88.Weight = 1D;
            // 
            // xrTableCell196
            // 
            this.xrTableCell196.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(254)))), ((int)(((byte)(204)))));
            this.xrTableCell196.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ReOrderQuantiy")});
            this.xrTableCell196.Dpi = 254F;
            this.xrTableCell196.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell196.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell196.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell196.Multiline = true;
            this.xrTableCell196.Name = "xrTableCell196";
            this.xrTableCell196.StyleName = "styleTableCellLightGrayFontBoldWithBorders";
            this.xrTableCell196.Tag = "?ShowReOrderQuantity";
            this.xrTableCell196.Text = "xrTableCell171";
            this.xrTableCell196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell196.Weight = 1D;
            // 
            // xrTableRow75
            // 
            this.xrTableRow75.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell197});
            this.xrTableRow75.Dpi = 254F;
            this.xrTableRow75.Name = "xrTableRow75";
            this.xrTableRow75.Weight = 1D;
            // 
            // xrTableCell197
            // 
            this.xrTableCell197.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell197.CanGrow = false;
            this.xrTableCell197.Dpi = 254F;
            this.xrTableCell197.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell197.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell197.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell197.Multiline = true;
            this.xrTableCell197.Name = "xrTableCell197";
            this.xrTableCell197.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell197.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell197.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell197.Weight = 1D;
            // 
            // xrTableRow76
            // 
            this.xrTableRow76.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell198});
            this.xrTableRow76.Dpi = 254F;
            this.xrTableRow76.Name = "xrTableRow76";
            this.xrTableRow76.Weight = 1D;
            // 
            // xrTableCell198
            // 
            this.xrTableCell198.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell198.CanGrow = false;
            this.xrTableCell198.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ServiceLevel")});
            this.xrTableCell198.Dpi = 254F;
            this.xrTableCell198.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell198.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell198.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell198.Multiline = true;
            this.xrTableCell198.Name = "xrTableCell198";
            this.xrTableCell198.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell198.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell198.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell198.Weight = 1D;
            // 
            // xrTableRow78
            // 
            this.xrTableRow78.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell199});
            this.xrTableRow78.Dpi = 254F;
            this.xrTableRow78.Name = "xrTableRow78";
            this.xrTableRow78.Weight = 1D;
            // 
            // xrTableCell199
            // 
            this.xrTableCell199.BackColor = System.Drawing.Color.White;
            this.xrTableCell199.CanGrow = false;
            this.xrTableCell199.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.AvgStockLevel")});
            this.xrTableCell199.Dpi = 254F;
            this.xrTableCell199.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell199.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell199.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell199.Multiline = true;
            this.xrTableCell199.Name = "xrTableCell199";
            this.xrTableCell199.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell199.Text = "xrTableCell78";
            this.xrTableCell199.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell199.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell199.Weight = 1D;
            // 
            // xrTableRow79
            // 
            this.xrTableRow79.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell200});
            this.xrTableRow79.Dpi = 254F;
            this.xrTableRow79.Name = "xrTableRow79";
            this.xrTableRow79.Weight = 1D;
            // 
            // xrTableCell200
            // 
            this.xrTableCell200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell200.CanGrow = false;
            this.xrTableCell200.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.AvgAnnualUsage")});
            this.xrTableCell200.Dpi = 254F;
            this.xrTableCell200.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell200.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell200.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell200.Multiline = true;
            this.xrTableCell200.Name = "xrTableCell200";
            this.xrTableCell200.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell200.Text = "xrTableCell79";
            this.xrTableCell200.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell200.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell200.Weight = 1D;
            // 
            // xrTableRow80
            // 
            this.xrTableRow80.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell201});
            this.xrTableRow80.Dpi = 254F;
            this.xrTableRow80.Name = "xrTableRow80";
            this.xrTableRow80.Weight = 1D;
            // 
            // xrTableCell201
            // 
            this.xrTableCell201.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.StockTurnover")});
            this.xrTableCell201.Dpi = 254F;
            this.xrTableCell201.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell201.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell201.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell201.Multiline = true;
            this.xrTableCell201.Name = "xrTableCell201";
            this.xrTableCell201.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell201.Text = "xrTableCell150";
            this.xrTableCell201.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell201.Weight = 1D;
            // 
            // xrTableRow92
            // 
            this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell202});
            this.xrTableRow92.Dpi = 254F;
            this.xrTableRow92.Name = "xrTableRow92";
            this.xrTableRow92.Weight = 1D;
            // 
            // xrTableCell202
            // 
            this.xrTableCell202.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell202.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.SROccasionsPerYear")});
            this.xrTableCell202.Dpi = 254F;
            this.xrTableCell202.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell202.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell202.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell202.Multiline = true;
            this.xrTableCell202.Name = "xrTableCell202";
            this.xrTableCell202.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell202.Text = "xrTableCell175";
            this.xrTableCell202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell202.Weight = 1D;
            // 
            // xrTableRow81
            // 
            this.xrTableRow81.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell203});
            this.xrTableRow81.Dpi = 254F;
            this.xrTableRow81.Name = "xrTableRow81";
            this.xrTableRow81.Weight = 1D;
            // 
            // xrTableCell203
            // 
            this.xrTableCell203.BackColor = System.Drawing.Color.White;
            this.xrTableCell203.Dpi = 254F;
            this.xrTableCell203.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell203.Multiline = true;
            this.xrTableCell203.Name = "xrTableCell203";
            this.xrTableCell203.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell203.Tag = "?ShowStorageSection";
            this.xrTableCell203.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell203.Weight = 1D;
            // 
            // xrTableRow82
            // 
            this.xrTableRow82.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell204});
            this.xrTableRow82.Dpi = 254F;
            this.xrTableRow82.Name = "xrTableRow82";
            this.xrTableRow82.Weight = 1D;
            // 
            // xrTableCell204
            // 
            this.xrTableCell204.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell204.CanGrow = false;
            this.xrTableCell204.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.AvgStorageSpaceUsed")});
            this.xrTableCell204.Dpi = 254F;
            this.xrTableCell204.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell204.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell204.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell204.Multiline = true;
            this.xrTableCell204.Name = "xrTableCell204";
            this.xrTableCell204.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell204.Tag = "?ShowStorageSpaceUsed";
            this.xrTableCell204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell204.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell204.Weight = 1D;
            // 
            // xrTableRow83
            // 
            this.xrTableRow83.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell205});
            this.xrTableRow83.Dpi = 254F;
            this.xrTableRow83.Name = "xrTableRow83";
            this.xrTableRow83.Weight = 1D;
            // 
            // xrTableCell205
            // 
            this.xrTableCell205.BackColor = System.Drawing.Color.White;
            this.xrTableCell205.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.MaxStorageSpaceNeeded")});
            this.xrTableCell205.Dpi = 254F;
            this.xrTableCell205.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell205.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell205.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell205.Multiline = true;
            this.xrTableCell205.Name = "xrTableCell205";
            this.xrTableCell205.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell205.Tag = "?ShowStorageSpaceUsed";
            this.xrTableCell205.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell205.Weight = 1D;
            // 
            // xrTableRow96
            // 
            this.xrTableRow96.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell206});
            this.xrTableRow96.Dpi = 254F;
            this.xrTableRow96.Name = "xrTableRow96";
            this.xrTableRow96.Weight = 1D;
            // 
            // xrTableCell206
            // 
            this.xrTableCell206.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell206.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.AvgContainersUsed")});
            this.xrTableCell206.Dpi = 254F;
            this.xrTableCell206.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell206.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell206.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell206.Multiline = true;
            this.xrTableCell206.Name = "xrTableCell206";
            this.xrTableCell206.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell206.Tag = "?ShowHasContainersUsed";
            this.xrTableCell206.Text = "xrTableCell179";
            this.xrTableCell206.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell206.Weight = 1D;
            // 
            // xrTableRow97
            // 
            this.xrTableRow97.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell207});
            this.xrTableRow97.Dpi = 254F;
            this.xrTableRow97.Name = "xrTableRow97";
            this.xrTableRow97.Weight = 1D;
            // 
            // xrTableCell207
            // 
            this.xrTableCell207.BackColor = System.Drawing.Color.White;
            this.xrTableCell207.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.MaxContainersNeeded")});
            this.xrTableCell207.Dpi = 254F;
            this.xrTableCell207.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell207.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell207.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell207.Multiline = true;
            this.xrTableCell207.Name = "xrTableCell207";
            this.xrTableCell207.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell207.Tag = "?ShowHasContainersUsed";
            this.xrTableCell207.Text = "xrTableCell180";
            this.xrTableCell207.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell207.Weight = 1D;
            // 
            // xrLabel34
            // 
            this.xrLabel34.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel34.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel34.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrLabel34.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel34.BorderWidth = 2F;
            this.xrLabel34.CanGrow = false;
            this.xrLabel34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ResultScenario.Name")});
            this.xrLabel34.Dpi = 254F;
            this.xrLabel34.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ResultScenario.DisplayName]")});
            this.xrLabel34.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel34.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrLabel34.KeepTogether = true;
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.42243F);
            this.xrLabel34.Multiline = true;
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(290.0001F, 161.1075F);
            this.xrLabel34.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel34.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            // 
            // VerticalHeader1
            // 
            this.VerticalHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable22});
            this.VerticalHeader1.Dpi = 254F;
            this.VerticalHeader1.Expanded = false;
            this.VerticalHeader1.HeightF = 1134.234F;
            this.VerticalHeader1.Name = "VerticalHeader1";
            this.VerticalHeader1.WidthF = 580.69F;
            // 
            // xrTable22
            // 
            this.xrTable22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable22.Dpi = 254F;
            this.xrTable22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable22.Name = "xrTable22";
            this.xrTable22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable22.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.DecreaseTableWidth;
            this.xrTable22.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow55,
            this.xrTableRow56,
            this.xrTableRow57,
            this.xrTableRow66,
            this.xrTableRow86,
            this.xrTableRow85,
            this.xrTableRow68,
            this.xrTableRow69,
            this.xrTableRow70,
            this.xrTableRow71,
            this.xrTableRow67,
            this.xrTableRow91,
            this.xrTableRow72,
            this.xrTableRow73,
            this.xrTableRow77,
            this.xrTableRow94,
            this.xrTableRow95});
            this.xrTable22.SizeF = new System.Drawing.SizeF(580.69F, 1115.981F);
            this.xrTable22.StylePriority.UseBorders = false;
            this.xrTable22.StylePriority.UseTextAlignment = false;
            this.xrTable22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow55
            // 
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell177});
            this.xrTableRow55.Dpi = 254F;
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.Weight = 1D;
            // 
            // xrTableCell177
            // 
            this.xrTableCell177.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell177.BorderWidth = 0F;
            this.xrTableCell177.Dpi = 254F;
            this.xrTableCell177.Multiline = true;
            this.xrTableCell177.Name = "xrTableCell177";
            this.xrTableCell177.Weight = 1.333047609445071D;
            // 
            // xrTableRow56
            // 
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell178});
            this.xrTableRow56.Dpi = 254F;
            this.xrTableRow56.Name = "xrTableRow56";
            this.xrTableRow56.Weight = 1D;
            // 
            // xrTableCell178
            // 
            this.xrTableCell178.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell178.BorderWidth = 0F;
            this.xrTableCell178.Dpi = 254F;
            this.xrTableCell178.Multiline = true;
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.Weight = 1.333047609445071D;
            // 
            // xrTableRow57
            // 
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell179});
            this.xrTableRow57.Dpi = 254F;
            this.xrTableRow57.Name = "xrTableRow57";
            this.xrTableRow57.Weight = 1D;
        }
    }
}
