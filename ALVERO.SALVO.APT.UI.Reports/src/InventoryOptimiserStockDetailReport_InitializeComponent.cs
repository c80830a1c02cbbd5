/*
 * Finishes the designer layout: the last cells, styles, bands, rules and A4 page, then the EndInit
 * calls.
 */
#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InventoryOptimiserStockDetailReport : DevExpress.XtraReports.UI.XtraReport
	{
        private void InitializeComponentPart17()
        {
            this.xrTableCell179.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell179.BorderWidth = 0F;
            this.xrTableCell179.Dpi = 254F;
            this.xrTableCell179.Multiline = true;
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.Weight = 1.333047609445071D;
            // 
            // xrTableRow66
            // 
            this.xrTableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell180});
            this.xrTableRow66.Dpi = 254F;
            this.xrTableRow66.Name = "xrTableRow66";
            this.xrTableRow66.Weight = 1D;
            // 
            // xrTableCell180
            // 
            this.xrTableCell180.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(254)))), ((int)(((byte)(204)))));
            this.xrTableCell180.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell180.BorderWidth = 0F;
            this.xrTableCell180.CanGrow = false;
            this.xrTableCell180.Dpi = 254F;
            this.xrTableCell180.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell180.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell180.Multiline = true;
            this.xrTableCell180.Name = "xrTableCell180";
            this.xrTableCell180.StyleName = "styleRowHeaderMediumGrayFontBoldWithBorders";
            this.xrTableCell180.Tag = "?ShowReOrderLevel";
            this.xrTableCell180.Text = "|InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.ReorderLevel";
            this.xrTableCell180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell180.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell180.Weight = 1.3330476094450712D;
            // 
            // xrTableRow86
            // 
            this.xrTableRow86.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell181});
            this.xrTableRow86.Dpi = 254F;
            this.xrTableRow86.Name = "xrTableRow86";
            this.xrTableRow86.Weight = 1D;
            // 
            // xrTableCell181
            // 
            this.xrTableCell181.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(254)))), ((int)(((byte)(204)))));
            this.xrTableCell181.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell181.BorderWidth = 0F;
            this.xrTableCell181.Dpi = 254F;
            this.xrTableCell181.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell181.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell181.Multiline = true;
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.StyleName = "styleRowHeaderMediumGrayFontBoldWithBorders";
            this.xrTableCell181.Tag = "?ShowReOrderTarget";
            this.xrTableCell181.Text = "|InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.ReorderTarget";
            this.xrTableCell181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell181.Weight = 1.3330476094450712D;
            // 
            // xrTableRow85
            // 
            this.xrTableRow85.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell182});
            this.xrTableRow85.Dpi = 254F;
            this.xrTableRow85.Name = "xrTableRow85";
            this.xrTableRow85.Weight = 1D;
            // 
            // xrTableCell182
            // 
            this.xrTableCell182.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(254)))), ((int)(((byte)(204)))));
            this.xrTableCell182.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell182.BorderWidth = 0F;
            this.xrTableCell182.Dpi = 254F;
            this.xrTableCell182.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell182.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell182.Multiline = true;
            this.xrTableCell182.Name = "xrTableCell182";
            this.xrTableCell182.StyleName = "styleRowHeaderMediumGrayFontBoldWithBorders";
            this.xrTableCell182.Tag = "?ShowReOrderQuantity";
            this.xrTableCell182.Text = "|InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.ReorderQuantity";
            this.xrTableCell182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell182.Weight = 1.3330476094450712D;
            // 
            // xrTableRow68
            // 
            this.xrTableRow68.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell183});
            this.xrTableRow68.Dpi = 254F;
            this.xrTableRow68.Name = "xrTableRow68";
            this.xrTableRow68.Weight = 1D;
            // 
            // xrTableCell183
            // 
            this.xrTableCell183.BackColor = System.Drawing.Color.White;
            this.xrTableCell183.CanGrow = false;
            this.xrTableCell183.Dpi = 254F;
            this.xrTableCell183.Font = new System.Drawing.Font("Calibri", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell183.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell183.Multiline = true;
            this.xrTableCell183.Name = "xrTableCell183";
            this.xrTableCell183.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell183.Text = "|InventoryOptimiser.Results.ResultsDetail.Availabilities";
            this.xrTableCell183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell183.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell183.Weight = 1.333047609445071D;
            // 
            // xrTableRow69
            // 
            this.xrTableRow69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell184});
            this.xrTableRow69.Dpi = 254F;
            this.xrTableRow69.Name = "xrTableRow69";
            this.xrTableRow69.Weight = 1D;
            // 
            // xrTableCell184
            // 
            this.xrTableCell184.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell184.CanGrow = false;
            this.xrTableCell184.Dpi = 254F;
            this.xrTableCell184.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell184.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell184.Multiline = true;
            this.xrTableCell184.Name = "xrTableCell184";
            this.xrTableCell184.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell184.Text = "|InventoryOptimiser.Results.ResultsDetail.ServiceLevel";
            this.xrTableCell184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell184.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell184.Weight = 1.333047609445071D;
            // 
            // xrTableRow70
            // 
            this.xrTableRow70.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell185});
            this.xrTableRow70.Dpi = 254F;
            this.xrTableRow70.Name = "xrTableRow70";
            this.xrTableRow70.Weight = 1D;
            // 
            // xrTableCell185
            // 
            this.xrTableCell185.BackColor = System.Drawing.Color.White;
            this.xrTableCell185.CanGrow = false;
            this.xrTableCell185.Dpi = 254F;
            this.xrTableCell185.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell185.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell185.Multiline = true;
            this.xrTableCell185.Name = "xrTableCell185";
            this.xrTableCell185.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell185.Text = "|InventoryOptimiser.Results.ResultsDetail.AverageStockLevel";
            this.xrTableCell185.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell185.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell185.Weight = 1.333047609445071D;
            // 
            // xrTableRow71
            // 
            this.xrTableRow71.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell186});
            this.xrTableRow71.Dpi = 254F;
            this.xrTableRow71.Name = "xrTableRow71";
            this.xrTableRow71.Weight = 1D;
            // 
            // xrTableCell186
            // 
            this.xrTableCell186.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell186.Dpi = 254F;
            this.xrTableCell186.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell186.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell186.Multiline = true;
            this.xrTableCell186.Name = "xrTableCell186";
            this.xrTableCell186.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell186.Text = "|InventoryOptimiser.Results.ResultsDetail.AverageAnnualUsage";
            this.xrTableCell186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell186.Weight = 1.333047609445071D;
            // 
            // xrTableRow67
            // 
            this.xrTableRow67.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell187});
            this.xrTableRow67.Dpi = 254F;
            this.xrTableRow67.Name = "xrTableRow67";
            this.xrTableRow67.Weight = 1D;
            // 
            // xrTableCell187
            // 
            this.xrTableCell187.BackColor = System.Drawing.Color.White;
            this.xrTableCell187.Dpi = 254F;
            this.xrTableCell187.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell187.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell187.Multiline = true;
            this.xrTableCell187.Name = "xrTableCell187";
            this.xrTableCell187.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell187.Text = "|InventoryOptimiser.Results.ResultsDetail.StockTurnover";
            this.xrTableCell187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell187.Weight = 1.333047609445071D;
            // 
            // xrTableRow91
            // 
            this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell188});
            this.xrTableRow91.Dpi = 254F;
            this.xrTableRow91.Name = "xrTableRow91";
            this.xrTableRow91.Weight = 1D;
            // 
            // xrTableCell188
            // 
            this.xrTableCell188.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell188.Dpi = 254F;
            this.xrTableCell188.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell188.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell188.Multiline = true;
            this.xrTableCell188.Name = "xrTableCell188";
            this.xrTableCell188.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell188.Text = "|InventoryOptimiser.ReportCommon.SenarioFactors.OccasionsPerYear";
            this.xrTableCell188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell188.Weight = 1.333047609445071D;
            // 
            // xrTableRow72
            // 
            this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell189});
            this.xrTableRow72.Dpi = 254F;
            this.xrTableRow72.Name = "xrTableRow72";
            this.xrTableRow72.Weight = 1D;
            // 
            // xrTableCell189
            // 
            this.xrTableCell189.BackColor = System.Drawing.Color.White;
            this.xrTableCell189.Dpi = 254F;
            this.xrTableCell189.Font = new System.Drawing.Font("Calibri", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell189.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell189.Multiline = true;
            this.xrTableCell189.Name = "xrTableCell189";
            this.xrTableCell189.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell189.Tag = "?ShowStorageSection";
            this.xrTableCell189.Text = "|InventoryOptimiser.ReportCommon.SenarioFactors.Storage";
            this.xrTableCell189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell189.Weight = 1.333047609445071D;
            // 
            // xrTableRow73
            // 
            this.xrTableRow73.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell190});
            this.xrTableRow73.Dpi = 254F;
            this.xrTableRow73.Name = "xrTableRow73";
            this.xrTableRow73.Weight = 1D;
            // 
            // xrTableCell190
            // 
            this.xrTableCell190.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell190.Dpi = 254F;
            this.xrTableCell190.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell190.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell190.Multiline = true;
            this.xrTableCell190.Name = "xrTableCell190";
            this.xrTableCell190.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell190.Tag = "?ShowStorageSpaceUsed";
            this.xrTableCell190.Text = "|InventoryOptimiser.Results.ResultsDetail.AverageStorageSpace";
            this.xrTableCell190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell190.Weight = 1.333047609445071D;
            // 
            // xrTableRow77
            // 
            this.xrTableRow77.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell191});
            this.xrTableRow77.Dpi = 254F;
            this.xrTableRow77.Name = "xrTableRow77";
            this.xrTableRow77.Weight = 1D;
            // 
            // xrTableCell191
            // 
            this.xrTableCell191.BackColor = System.Drawing.Color.White;
            this.xrTableCell191.Dpi = 254F;
            this.xrTableCell191.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell191.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell191.Multiline = true;
            this.xrTableCell191.Name = "xrTableCell191";
            this.xrTableCell191.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell191.Tag = "?ShowStorageSpaceUsed";
            this.xrTableCell191.Text = "|InventoryOptimiser.Results.ResultsDetail.MaxStorageSpace";
            this.xrTableCell191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell191.Weight = 1.333047609445071D;
            // 
            // xrTableRow94
            // 
            this.xrTableRow94.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell192});
            this.xrTableRow94.Dpi = 254F;
            this.xrTableRow94.Name = "xrTableRow94";
            this.xrTableRow94.Weight = 1D;
            // 
            // xrTableCell192
            // 
            this.xrTableCell192.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrTableCell192.Dpi = 254F;
            this.xrTableCell192.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell192.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell192.Multiline = true;
            this.xrTableCell192.Name = "xrTableCell192";
            this.xrTableCell192.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell192.Tag = "?ShowHasContainersUsed";
            this.xrTableCell192.Text = "|InventoryOptimiser.Results.ResultsDetail.AverageContainers";
            this.xrTableCell192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell192.Weight = 1.333047609445071D;
            // 
            // xrTableRow95
            // 
            this.xrTableRow95.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell193});
            this.xrTableRow95.Dpi = 254F;
            this.xrTableRow95.Name = "xrTableRow95";
            this.xrTableRow95.Weight = 1D;
            // 
            // xrTableCell193
            // 
            this.xrTableCell193.BackColor = System.Drawing.Color.White;
            this.xrTableCell193.Dpi = 254F;
            this.xrTableCell193.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell193.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell193.Multiline = true;
            this.xrTableCell193.Name = "xrTableCell193";
            this.xrTableCell193.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell193.Tag = "?ShowHasContainersUsed";
            this.xrTableCell193.Text = "|InventoryOptimiser.Results.ResultsDetail.MaxContainers";
            this.xrTableCell193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell193.Weight = 1.333047609445071D;
            // 
            // VerticalTotal1
            // 
            this.VerticalTotal1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable23});
            this.VerticalTotal1.Dpi = 254F;
            this.VerticalTotal1.Expanded = false;
            this.VerticalTotal1.HeightF = 1134.234F;
            this.VerticalTotal1.Name = "VerticalTotal1";
            this.VerticalTotal1.WidthF = 141.69F;
            // 
            // xrTable23
            // 
            this.xrTable23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable23.Dpi = 254F;
            this.xrTable23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 192.9378F);
            this.xrTable23.Name = "xrTable23";
            this.xrTable23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable23.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow84,
            this.xrTableRow90,
            this.xrTableRow89,
            this.xrTableRow93,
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
            this.xrTable23.SizeF = new System.Drawing.SizeF(141.69F, 922.4509F);
            this.xrTable23.StylePriority.UseBorders = false;
            // 
            // xrTableRow84
            // 
            this.xrTableRow84.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell208});
            this.xrTableRow84.Dpi = 254F;
            this.xrTableRow84.Name = "xrTableRow84";
            this.xrTableRow84.Weight = 1D;
            // 
            // xrTableCell208
            // 
            this.xrTableCell208.CanGrow = false;
            this.xrTableCell208.Dpi = 254F;
            this.xrTableCell208.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell208.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell208.Multiline = true;
            this.xrTableCell208.Name = "xrTableCell208";
            this.xrTableCell208.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell208.Tag = "?ShowReOrderLevel";
            this.xrTableCell208.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell208.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell208.Weight = 0.9073816227439429D;
            // 
            // xrTableRow90
            // 
            this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell209});
            this.xrTableRow90.Dpi = 254F;
            this.xrTableRow90.Name = "xrTableRow90";
            this.xrTableRow90.Weight = 1D;
            // 
            // xrTableCell209
            // 
            this.xrTableCell209.Dpi = 254F;
            this.xrTableCell209.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell209.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell209.Multiline = true;
            this.xrTableCell209.Name = "xrTableCell209";
            this.xrTableCell209.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell209.Tag = "?ShowReOrderTarget";
            this.xrTableCell209.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell209.Weight = 0.9073816227439429D;
            // 
            // xrTableRow89
            // 
            this.xrTableRow89.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell210});
            this.xrTableRow89.Dpi = 254F;
            this.xrTableRow89.Name = "xrTableRow89";
            this.xrTableRow89.Weight = 1D;
            // 
            // xrTableCell210
            // 
            this.xrTableCell210.Dpi = 254F;
            this.xrTableCell210.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell210.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell210.Multiline = true;
            this.xrTableCell210.Name = "xrTableCell210";
            this.xrTableCell210.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell210.Tag = "?ShowReOrderQuantity";
            this.xrTableCell210.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell210.Weight = 0.9073816227439429D;
            // 
            // xrTableRow93
            // 
            this.xrTableRow93.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell211});
            this.xrTableRow93.Dpi = 254F;
            this.xrTableRow93.Name = "xrTableRow93";
            this.xrTableRow93.Weight = 1D;
            // 
            // xrTableCell211
            // 
            this.xrTableCell211.CanGrow = false;
            this.xrTableCell211.Dpi = 254F;
            this.xrTableCell211.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell211.Multiline = true;
            this.xrTableCell211.Name = "xrTableCell211";
            this.xrTableCell211.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell211.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell211.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell211.Weight = 0.9073816227439429D;
            // 
            // xrTableRow98
            // 
            this.xrTableRow98.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell212});
            this.xrTableRow98.Dpi = 254F;
            this.xrTableRow98.Name = "xrTableRow98";
            this.xrTableRow98.Weight = 1D;
            // 
            // xrTableCell212
            // 
            this.xrTableCell212.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell212.CanGrow = false;
            this.xrTableCell212.Dpi = 254F;
            this.xrTableCell212.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell212.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell212.Multiline = true;
            this.xrTableCell212.Name = "xrTableCell212";
            this.xrTableCell212.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell212.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrTableCell212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell212.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell212.Weight = 0.9073816227439429D;
            // 
            // xrTableRow99
            // 
            this.xrTableRow99.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell213});
            this.xrTableRow99.Dpi = 254F;
            this.xrTableRow99.Name = "xrTableRow99";
            this.xrTableRow99.Weight = 1D;
            // 
            // xrTableCell213
            // 
            this.xrTableCell213.CanGrow = false;
            this.xrTableCell213.Dpi = 254F;
            this.xrTableCell213.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell213.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell213.Multiline = true;
            this.xrTableCell213.Name = "xrTableCell213";
            this.xrTableCell213.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell213.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrTableCell213.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell213.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell213.Weight = 0.9073816227439429D;
            // 
            // xrTableRow100
            // 
            this.xrTableRow100.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell215});
            this.xrTableRow100.Dpi = 254F;
            this.xrTableRow100.Name = "xrTableRow100";
            this.xrTableRow100.Weight = 1D;
            // 
            // xrTableCell215
            // 
            this.xrTableCell215.CanGrow = false;
            this.xrTableCell215.Dpi = 254F;
            this.xrTableCell215.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell215.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell215.Multiline = true;
            this.xrTableCell215.Name = "xrTableCell215";
            this.xrTableCell215.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell215.Text = "|InventoryOptimiser.Results.PerYear";
            this.xrTableCell215.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell215.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell215.Weight = 0.9073816227439429D;
            // 
            // xrTableRow101
            // 
            this.xrTableRow101.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell216});
            this.xrTableRow101.Dpi = 254F;
            this.xrTableRow101.Name = "xrTableRow101";
            this.xrTableRow101.Weight = 1D;
            // 
            // xrTableCell216
            // 
            this.xrTableCell216.Dpi = 254F;
            this.xrTableCell216.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell216.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell216.Multiline = true;
            this.xrTableCell216.Name = "xrTableCell216";
            this.xrTableCell216.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell216.Text = "|InventoryOptimiser.Results.PerYear";
            this.xrTableCell216.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell216.Weight = 0.9073816227439429D;
            // 
            // xrTableRow103
            // 
            this.xrTableRow103.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell217});
            this.xrTableRow103.Dpi = 254F;
            this.xrTableRow103.Name = "xrTableRow103";
            this.xrTableRow103.Weight = 1D;
            // 
            // xrTableCell217
            // 
            this.xrTableCell217.Dpi = 254F;
            this.xrTableCell217.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell217.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell217.Multiline = true;
            this.xrTableCell217.Name = "xrTableCell217";
            this.xrTableCell217.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell217.Text = "|InventoryOptimiser.Results.PerYear";
            this.xrTableCell217.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell217.Weight = 0.9073816227439429D;
            // 
            // xrTableRow104
            // 
            this.xrTableRow104.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell218});
            this.xrTableRow104.Dpi = 254F;
            this.xrTableRow104.Name = "xrTableRow104";
            this.xrTableRow104.Weight = 1D;
            // 
            // xrTableCell218
            // 
            this.xrTableCell218.CanGrow = false;
            this.xrTableCell218.Dpi = 254F;
            this.xrTableCell218.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell218.Multiline = true;
            this.xrTableCell218.Name = "xrTableCell218";
            this.xrTableCell218.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell218.Tag = "?ShowStorageSection";
            this.xrTableCell218.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell218.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell218.Weight = 0.9073816227439429D;
            // 
            // xrTableRow105
            // 
            this.xrTableRow105.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell219});
            this.xrTableRow105.Dpi = 254F;
            this.xrTableRow105.Name = "xrTableRow105";
            this.xrTableRow105.Weight = 1D;
            // 
            // xrTableCell219
            // 
            this.xrTableCell219.CanGrow = false;
            this.xrTableCell219.Dpi = 254F;
            this.xrTableCell219.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell219.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell219.Multiline = true;
            this.xrTableCell219.Name = "xrTableCell219";
            this.xrTableCell219.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell219.Tag = "?ShowStorageSpaceUsed";
            this.xrTableCell219.Text = "m³";
            this.xrTableCell219.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell219.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell219.Weight = 0.9073816227439429D;
            // 
            // xrTableRow106
            // 
            this.xrTableRow106.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell220});
            this.xrTableRow106.Dpi = 254F;
            this.xrTableRow106.Name = "xrTableRow106";
            this.xrTableRow106.Weight = 1D;
            // 
            // xrTableCell220
            // 
            this.xrTableCell220.Dpi = 254F;
            this.xrTableCell220.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell220.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell220.Multiline = true;
            this.xrTableCell220.Name = "xrTableCell220";
            this.xrTableCell220.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell220.Tag = "?ShowStorageSpaceUsed";
            this.xrTableCell220.Text = "m³";
            this.xrTableCell220.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell220.Weight = 0.9073816227439429D;
            // 
            // xrTableRow107
            // 
            this.xrTableRow107.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell221});
            this.xrTableRow107.Dpi = 254F;
            this.xrTableRow107.Name = "xrTableRow107";
            this.xrTableRow107.Weight = 1D;
            // 
            // xrTableCell221
            // 
            this.xrTableCell221.Dpi = 254F;
            this.xrTableCell221.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell221.Multiline = true;
            this.xrTableCell221.Name = "xrTableCell221";
            this.xrTableCell221.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell221.Tag = "?ShowHasContainersUsed";
            this.xrTableCell221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell221.Weight = 0.9073816227439429D;
            // 
            // xrTableRow108
            // 
            this.xrTableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell222});
            this.xrTableRow108.Dpi = 254F;
            this.xrTableRow108.Name = "xrTableRow108";
            this.xrTableRow108.Weight = 1D;
            // 
            // xrTableCell222
            // 
            this.xrTableCell222.Dpi = 254F;
            this.xrTableCell222.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell222.Multiline = true;
            this.xrTableCell222.Name = "xrTableCell222";
            this.xrTableCell222.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell222.Tag = "?ShowHasContainersUsed";
            this.xrTableCell222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell222.Weight = 0.9073816227439429D;
            // 
            // styleRowHeaderMediumGrayFontBoldWithBorders
            // 
            this.styleRowHeaderMediumGrayFontBoldWithBorders.BackColor = System.Drawing.Color.Transparent;
            this.styleRowHeaderMediumGrayFontBoldWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.styleRowHeaderMediumGrayFontBoldWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleRowHeaderMediumGrayFontBoldWithBorders.BorderWidth = 0.5F;
            this.styleRowHeaderMediumGrayFontBoldWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleRowHeaderMediumGrayFontBoldWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
            this.styleRowHeaderMediumGrayFontBoldWithBorders.Name = "styleRowHeaderMediumGrayFontBoldWithBorders";
            this.styleRowHeaderMediumGrayFontBoldWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleRowHeaderDarkBlueGrayBackground
            // 
            this.styleRowHeaderDarkBlueGrayBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.styleRowHeaderDarkBlueGrayBackground.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleRowHeaderDarkBlueGrayBackground.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleRowHeaderDarkBlueGrayBackground.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleRowHeaderDarkBlueGrayBackground.Name = "styleRowHeaderDarkBlueGrayBackground";
            this.styleRowHeaderDarkBlueGrayBackground.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleRowHeaderDarkBlueGrayBackground.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleColumnHeaderGray
            // 
            this.styleColumnHeaderGray.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.styleColumnHeaderGray.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleColumnHeaderGray.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleColumnHeaderGray.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderGray.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleColumnHeaderGray.Name = "styleColumnHeaderGray";
            this.styleColumnHeaderGray.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleColumnHeaderBlackFontGray
            // 
            this.styleColumnHeaderBlackFontGray.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.styleColumnHeaderBlackFontGray.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleColumnHeaderBlackFontGray.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleColumnHeaderBlackFontGray.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderBlackFontGray.ForeColor = System.Drawing.Color.Black;
            this.styleColumnHeaderBlackFontGray.Name = "styleColumnHeaderBlackFontGray";
            this.styleColumnHeaderBlackFontGray.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(InventoryOptimiserStockDetailReportViewModel);
            // 
            // InventoryOptimiserStockDetailReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Decision_Summary,
            this.TopMargin,
            this.BottomMargin,
            this.IndividualScenarioReport,
            this.ScenariosTitle,
            this.ScenarioComparisonTableDetailReport,
            this.DecisionSummaryDetailReport,
            this.AuthorDetailReport,
            this.ParticipantsDetailReport,
            this.StatusAndAuditReport,
            this.ResultsDetailReport1,
            this.ResultsDetailReport2,
            this.SelectedScenarioKeyResultsBand,
            this.InvestmentDriversDetailReport,
            this.DecisionSummaryTitle,
            this.ReportHeader4,
            this.DecisionMaking,
            this.SelectedScenarioChart,
            this.ScenarioFactors,
            this.ScenarioFactorsFooter,
            this.RiskFactors});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.IsOptimal,
            this.isHeaderRow,
            this.keyResultsIsOptimum,
            this.keyResultsIsSelected,
            this.isTargetServiceLevel,
            this.isOptimum,
            this.serviceLevelExceedsConstraint,
            this.isCurrent,
            this.hasClusters,
            this.demandRateIsRange,
            this.directCostNoSpareFailureIsRange,
            this.penaltyCostNoSpareFailureIsRange,
            this.clustersHaveIndividualCosts,
            this.clustersHaveSharedCost,
            this.StorageAndMaintAsPercent,
            this.StorageAndMaintAsCost,
            this.hasManualDemand,
            this.CustomImpactNFI,
            this.HasManualLeadtime,
            this.hasQuantityDiscounts,
            this.selIsCurrent,
            this.selServiceLevelExceedsConstraint,
            this.selIsOptimum,
            this.selIsTargetServiceLevel,
            this.VisibleIfStatusIsPlaypenOrTemplateOrCustom,
            this.VisibleIfStatusIsInitial,
            this.VisibleIfStatusIsDataRefinements,
            this.VisibleIfStatusIsCompletePendingAuthorisation,
            this.VisibleIfStatusIsAuthorised,
            this.InvisibleIfStatusIsCustom,
            this.HighlightIfStatusIsPlaypenOrTemplateOrCustom,
            this.HighlightIfStatusIsInitial,
            this.HighlightIfStatusIsDataRefinements,
            this.HighlightIfStatusIsCompletePendingAuthorisation,
            this.HighlightIfStatusIsAuthorised,
            this.HighlightIfIsSelectedScenario,
            this.VisibleIfIsSelectedScenario,
            this.ChangeBackgroundIfIsSelectedScenario,
            this.ChangeBackgroundIfIsSelectedScenarioNF});
            this.Margins = new System.Drawing.Printing.Margins(122, 127, 157, 142);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.styleNote,
            this.stylePanel,
            this.styleLabelNormal,
            this.styleFrameTitle,
            this.styleNumericNormal,
            this.styleTextNormal,
            this.styleSectionHeader,
            this.styleLabelRight,
            this.styleLabelLeft,
            this.styleColumnHeader,
            this.styleGreenText,
            this.styleTableCellBlueFont,
            this.styleTotalRow,
            this.styleSectionHeaderWithBigFont,
            this.styleColumnHeaderBlue,
            this.styleRowHeaderBlue,
            this.styleSectionHeaderWithMediumFont,
            this.styleSectionHeaderWithSmallFont,
            this.styleBreadcrumb,
            this.styleColumHeaderOrange,
            this.styleColumnHeaderLightBlue,
            this.styleColumnHeaderBlueNoBackground,
            this.styleTableCellGrayFont,
            this.styleTableCellGrayFontBlueWithBorders,
            this.styleColumnHeaderBlueWithBorders,
            this.styleLabelRightBlue,
            this.styleTableCellGrayFontBlue,
            this.styleLabelLeftBlue,
            this.styleSectionHeaderWithVerySmallFont,
            this.styleRowHeaderBlueLarge,
            this.styleColumHeaderOrangeWithBorders,
            this.styleTableCellDarkBlueFontWithBorders,
            this.styleTableCellDarkBlueFont,
            this.styleFooterText,
            this.styleRowHeaderDarkBlue,
            this.styleColumnHeaderBlueGrayWithBorders,
            this.styleRowHeaderDarkBlueWithBorders,
            this.styleTableCellGrayFontWithBorders,
            this.styleTableCellGrayFontGrayBlueWithBorders,
            this.styleTableCellDarkBlueFontWithGrayBlueBorders,
            this.styleTableCellMediumGrayFont,
            this.styleTableCellDarkGrayFontBlue,
            this.styleTableCellLightGrayFontBoldWithBorders,
            this.styleTableCellMediumGrayFontWithBorders,
            this.styleColumHeaderOrangeWithGrayBlueBorders,
            this.styleRowHeaderMediumGrayFontWithBorders,
            this.styleTableCellLightGrayFontWithBorders,
            this.styleFrameSubtitle,
            this.styleTableCellBlackFontWithGrayBlueBorders,
            this.styleTableCellBlackFontBlueWithGrayBlueBorders,
            this.styleRowHeaderMediumGrayFont,
            this.styleTableCellMediumGrayFontLarge,
            this.styleRowHeaderMediumGrayFontLarge,
            this.styleTableCellMediumGrayFontBold,
            this.styleColumnHeaderBlueGrayWithLTRBorders,
            this.styleColumnHeaderBlueGrayWithLRBBorders,
            this.styleSectionHeaderWithBigFontNoUnderline,
            this.styleRowHeaderMediumGrayFontBoldWithBorders,
            this.styleRowHeaderDarkBlueGrayBackground,
            this.styleColumnHeaderGray,
            this.styleColumnHeaderBlackFontGray});
            this.Version = "21.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableKeyResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableKeyResultsHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableKeyResultsHeaderUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableResultsHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableResultsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableResultsDetailsHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
	}
}
#pragma warning restore 1591
