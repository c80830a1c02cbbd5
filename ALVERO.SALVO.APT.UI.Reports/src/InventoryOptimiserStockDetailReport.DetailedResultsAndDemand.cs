/*
 * Sets the layout, data bindings and formatting rules for the cost column headers, the results
 * chart and table, and the demand bands.
 */
#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports {
    using DevExpress.XtraReports.UI;
    
    public partial class InventoryOptimiserStockDetailReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Only assigns properties, so every control used here must already be instantiated.
        /// </summary>
        private void InitializeComponentPart4() {
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Text = "|InventoryOptimiser.Results.Stock.StockoutRisk";
            this.xrTableCell4.Weight = 0.299999712430514D;
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell64.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell64.Dpi = 254F;
            this.xrTableCell64.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell64.Text = "|InventoryOptimiser.Results.Stock.DirectCosts";
            this.xrTableCell64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell64.Weight = 0.299999853280874D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell2.Text = "|InventoryOptimiser.Results.Stock.HoldingCosts";
            this.xrTableCell2.Weight = 0.300000134981596D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BackColor = System.Drawing.Color.Black;
            this.xrTableCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell9.ForeColor = System.Drawing.Color.White;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell9.Text = "|InventoryOptimiser.Results.ResultsDetail.TotalImpact";
            this.xrTableCell9.Weight = 0.30000004695012D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell65,
            this.xrTableCell24,
            this.xrTableCell27});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell19.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell19.Weight = 0.29999998826247D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell20.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell20.Dpi = 254F;
            this.xrTableCell20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell20.Text = "%";
            this.xrTableCell20.Weight = 0.30000004695012D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell21.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell21.Text = "%";
            this.xrTableCell21.Weight = 0.30000001173753D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell22.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0}/year")});
            this.xrTableCell22.Dpi = 254F;
            this.xrTableCell22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell22.Text = "xrTableCell22";
            this.xrTableCell22.Weight = 0.300000205406776D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell23.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0}/year")});
            this.xrTableCell23.Dpi = 254F;
            this.xrTableCell23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell23.Text = "xrTableCell23";
            this.xrTableCell23.Weight = 0.299999712430514D;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell65.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0}/year")});
            this.xrTableCell65.Dpi = 254F;
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell65.Text = "xrTableCell65";
            this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell65.Weight = 0.299999853280874D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell24.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0}/year")});
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell24.Text = "xrTableCell24";
            this.xrTableCell24.Weight = 0.300000134981596D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.BackColor = System.Drawing.Color.Black;
            this.xrTableCell27.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0}/year")});
            this.xrTableCell27.Dpi = 254F;
            this.xrTableCell27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell27.ForeColor = System.Drawing.Color.White;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell27.Text = "xrTableCell27";
            this.xrTableCell27.Weight = 0.30000004695012D;
            // 
            // ResultChart
            // 
            this.ResultChart.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ResultChartDetail});
            this.ResultChart.Dpi = 254F;
            this.ResultChart.Expanded = false;
            this.ResultChart.Level = 7;
            this.ResultChart.Name = "ResultChart";
            // 
            // ResultChartDetail
            // 
            this.ResultChartDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel188,
            this.xrPictureBox2});
            this.ResultChartDetail.Dpi = 254F;
            this.ResultChartDetail.HeightF = 925.9475F;
            this.ResultChartDetail.KeepTogether = true;
            this.ResultChartDetail.Name = "ResultChartDetail";
            // 
            // xrLabel188
            // 
            this.xrLabel188.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel188.Dpi = 254F;
            this.xrLabel188.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel188.LocationFloat = new DevExpress.Utils.PointFloat(30F, 11.91F);
            this.xrLabel188.Name = "xrLabel188";
            this.xrLabel188.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel188.SizeF = new System.Drawing.SizeF(1483.29F, 63.5F);
            this.xrLabel188.StyleName = "styleFrameTitle";
            this.xrLabel188.Text = "|InventoryOptimiser.ReportCommon.ResultsGraph.Title";
            this.xrLabel188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.ResultsStockStrategyChart")});
            this.xrPictureBox2.Dpi = 254F;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(90.07073F, 98.90912F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(1651F, 762F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // DetailedResults
            // 
            this.DetailedResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailedResultsDetail,
            this.DetailedResultsHeader});
            this.DetailedResults.DataMember = "Scenarios.ResultEntryMatrix";
            this.DetailedResults.DataSource = this.bindingSource1;
            this.DetailedResults.Dpi = 254F;
            this.DetailedResults.Expanded = false;
            this.DetailedResults.Level = 8;
            this.DetailedResults.Name = "DetailedResults";
            // 
            // DetailedResultsDetail
            // 
            this.DetailedResultsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableResultsDetail});
            this.DetailedResultsDetail.Dpi = 254F;
            this.DetailedResultsDetail.Expanded = false;
            this.DetailedResultsDetail.HeightF = 63.5F;
            this.DetailedResultsDetail.Name = "DetailedResultsDetail";
            // 
            // xrTableResultsDetail
            // 
            this.xrTableResultsDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableResultsDetail.Dpi = 254F;
            this.xrTableResultsDetail.FormattingRules.Add(this.isHeaderRow);
            this.xrTableResultsDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableResultsDetail.Name = "xrTableResultsDetail";
            this.xrTableResultsDetail.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTableResultsDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTableResultsDetail.SizeF = new System.Drawing.SizeF(1851F, 63.5F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell28,
            this.xrTableCell32,
            this.xrTableCell37,
            this.xrTableCell31,
            this.xrTableCell29,
            this.xrTableCell40,
            this.xrTableCell124,
            this.xrTableCell34});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Name")});
            this.xrTableCell28.Dpi = 254F;
            this.xrTableCell28.FormattingRules.Add(this.isHeaderRow);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell28.StyleName = "styleRowHeaderDarkBlueWithBorders";
            this.xrTableCell28.Text = "xrTableCell28";
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell28.Weight = 1.44000006760817D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.LeftLabel")});
            this.xrTableCell32.Dpi = 254F;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell32.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell32.Text = "xrTableCell32";
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell32.Weight = 0.574166897074391D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Selected")});
            this.xrTableCell37.Dpi = 254F;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell37.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell37.Tag = "?HasResultSelected";
            this.xrTableCell37.Text = "xrTableCell37";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell37.Weight = 0.900000042255108D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Current")});
            this.xrTableCell31.Dpi = 254F;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell31.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell31.Tag = "?HasResultCurrent";
            this.xrTableCell31.Text = "xrTableCell31";
            this.xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell31.Weight = 0.900000042255108D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Optimum")});
            this.xrTableCell29.Dpi = 254F;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell29.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell29.Tag = "?HasResultOptimum";
            this.xrTableCell29.Text = "xrTableCell29";
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell29.Weight = 0.900000042255108D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.TargetServiceLevel")});
            this.xrTableCell40.Dpi = 254F;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell40.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell40.Tag = "?HasResultTargetServiceLevel";
            this.xrTableCell40.Text = "xrTableCell40";
            this.xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell40.Weight = 0.900000042255108D;
            // 
            // xrTableCell124
            // 
            this.xrTableCell124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Predicted")});
            this.xrTableCell124.Dpi = 254F;
            this.xrTableCell124.Multiline = true;
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell124.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell124.Tag = "?HasResultPredicted";
            this.xrTableCell124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell124.Weight = 0.900000042255108D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.RightLabel")});
            this.xrTableCell34.Dpi = 254F;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell34.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell34.Text = "xrTableCell34";
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell34.Weight = 0.885833171472785D;
            // 
            // DetailedResultsHeader
            // 
            this.DetailedResultsHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel30,
            this.xrTableResultsDetailsHeader});
            this.DetailedResultsHeader.Dpi = 254F;
            this.DetailedResultsHeader.Expanded = false;
            this.DetailedResultsHeader.HeightF = 198.6461F;
            this.DetailedResultsHeader.KeepTogether = true;
            this.DetailedResultsHeader.Name = "DetailedResultsHeader";
            // 
            // xrLabel30
            // 
            this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.30166F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(1369.154F, 63.5F);
            this.xrLabel30.StyleName = "styleFrameTitle";
            this.xrLabel30.Text = "|General.ReportCommon.ResultsDetails.Title";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableResultsDetailsHeader
            // 
            this.xrTableResultsDetailsHeader.BackColor = System.Drawing.Color.LightGray;
            this.xrTableResultsDetailsHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableResultsDetailsHeader.Dpi = 254F;
            this.xrTableResultsDetailsHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 103.3961F);
            this.xrTableResultsDetailsHeader.Name = "xrTableResultsDetailsHeader";
            this.xrTableResultsDetailsHeader.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTableResultsDetailsHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTableResultsDetailsHeader.SizeF = new System.Drawing.SizeF(1851F, 95.25F);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell30,
            this.xrTableCell33,
            this.xrTableCell35,
            this.xrTableCell36,
            this.xrTableCell38,
            this.xrTableCell41,
            this.xrTableCell123,
            this.xrTableCell39});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell30.Dpi = 254F;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell30.Weight = 1.43999991502028D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell33.Dpi = 254F;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell33.Weight = 0.574167049662289D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.BackColor = System.Drawing.Color.White;
            this.xrTableCell35.Dpi = 254F;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell35.Tag = "?HasResultSelected";
            this.xrTableCell35.Text = "|InventoryOptimiser.Results.Selected";
            this.xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell35.Weight = 0.900000347430904D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xrTableCell36.Dpi = 254F;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell36.Tag = "?HasResultCurrent";
            this.xrTableCell36.Text = "|InventoryOptimiser.Results.Current";
            this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell36.Weight = 0.899999431903517D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.BackColor = System.Drawing.Color.GreenYellow;
            this.xrTableCell38.Dpi = 254F;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell38.Tag = "?HasResultOptimum";
            this.xrTableCell38.Text = "|InventoryOptimiser.Results.Optimum";
            this.xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell38.Weight = 0.900000652606699D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.BackColor = System.Drawing.Color.Orange;
            this.xrTableCell41.Dpi = 254F;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell41.Tag = "?HasResultTargetServiceLevel";
            this.xrTableCell41.Text = "|InventoryOptimiser.Results.TargetServiceLevel";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell41.Weight = 0.899999737079313D;
            // 
            // xrTableCell123
            // 
            this.xrTableCell123.BackColor = System.Drawing.Color.Yellow;
            this.xrTableCell123.Dpi = 254F;
            this.xrTableCell123.Multiline = true;
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell123.Tag = "?HasResultPredicted";
            this.xrTableCell123.Text = "|General.Results.AssetKeyResults.Forecast";
            this.xrTableCell123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell123.Weight = 0.899999737079313D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell39.Dpi = 254F;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell39.Weight = 0.885833171472785D;
            // 
            // Demand
            // 
            this.Demand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DemandDetail,
            this.ManualDemandPattern,
            this.DemandGroupHeader,
            this.DemandNote});
            this.Demand.Dpi = 254F;
            this.Demand.Expanded = false;
            this.Demand.Level = 0;
            this.Demand.Name = "Demand";
            // 
            // DemandDetail
            // 
            this.DemandDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel13});
            this.DemandDetail.Dpi = 254F;
            this.DemandDetail.Expanded = false;
            this.DemandDetail.HeightF = 167.6816F;
            this.DemandDetail.Name = "DemandDetail";
            this.DemandDetail.Tag = "?~ManualDemand";
            // 
            // xrPanel13
            // 
            this.xrPanel13.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel81,
            this.xrLabel232,
            this.xrLabel39,
            this.xrLabel42,
            this.xrLabel58,
            this.xrLabel134,
            this.xrLabel183,
            this.xrLabel215});
            this.xrPanel13.Dpi = 254F;
            this.xrPanel13.LocationFloat = new DevExpress.Utils.PointFloat(1.919779F, 0F);
            this.xrPanel13.Name = "xrPanel13";
            this.xrPanel13.SizeF = new System.Drawing.SizeF(1801.347F, 167.6816F);
            this.xrPanel13.StyleName = "stylePanel";
            // 
            // xrLabel81
            // 
            this.xrLabel81.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel81.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerTimeUnitLabel")});
            this.xrLabel81.Dpi = 254F;
            this.xrLabel81.FormattingRules.Add(this.demandRateIsRange);
            this.xrLabel81.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 88.49998F);
            this.xrLabel81.Name = "xrLabel81";
            this.xrLabel81.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel81.SizeF = new System.Drawing.SizeF(392.4427F, 63.5F);
            this.xrLabel81.StyleName = "styleLabelRightBlue";
            this.xrLabel81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // demandRateIsRange
            // 
            this.demandRateIsRange.Condition = "[IsRange] = True";
            this.demandRateIsRange.DataMember = "Scenarios.Study.DemandRate";
            this.demandRateIsRange.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.demandRateIsRange.Name = "demandRateIsRange";
            // 
            // xrLabel232
            // 
            this.xrLabel232.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel232.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel232.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DemandRate.Max")});
            this.xrLabel232.Dpi = 254F;
            this.xrLabel232.FormattingRules.Add(this.demandRateIsRange);
            this.xrLabel232.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 88.49998F);
            this.xrLabel232.Name = "xrLabel232";
            this.xrLabel232.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel232.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel232.StyleName = "styleTableCellGrayFont";
            this.xrLabel232.Text = "xrLabel71";
            this.xrLabel232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel39
            // 
            this.xrLabel39.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel39.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel39.Dpi = 254F;
            this.xrLabel39.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel39.FormattingRules.Add(this.demandRateIsRange);
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 25F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel39.StyleName = "styleColumnHeaderBlue";
            this.xrLabel39.Text = "|General.Misc.Fragments.Max";
            this.xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel42
            // 
            this.xrLabel42.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel42.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel42.Dpi = 254F;
            this.xrLabel42.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel42.FormattingRules.Add(this.demandRateIsRange);
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(985.0001F, 25F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel42.StyleName = "styleColumnHeaderBlue";
            this.xrLabel42.Text = "|General.Misc.Fragments.Expected";
            this.xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel58
            // 
            this.xrLabel58.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel58.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel58.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DemandRate.Expected")});
            this.xrLabel58.Dpi = 254F;
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(985F, 88.49998F);
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel58.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel58.Text = "xrLabel70";
            this.xrLabel58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel134
            // 
            this.xrLabel134.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel134.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DemandRate.Min")});
            this.xrLabel134.Dpi = 254F;
            this.xrLabel134.FormattingRules.Add(this.demandRateIsRange);
            this.xrLabel134.LocationFloat = new DevExpress.Utils.PointFloat(775F, 88.49998F);
            this.xrLabel134.Name = "xrLabel134";
            this.xrLabel134.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel134.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel134.StyleName = "styleTableCellGrayFont";
            this.xrLabel134.Text = "xrLabel68";
            this.xrLabel134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel183
            // 
            this.xrLabel183.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel183.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel183.Dpi = 254F;
            this.xrLabel183.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel183.FormattingRules.Add(this.demandRateIsRange);
            this.xrLabel183.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 25F);
            this.xrLabel183.Name = "xrLabel183";
            this.xrLabel183.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel183.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel183.StyleName = "styleColumnHeaderBlue";
            this.xrLabel183.Text = "|General.Misc.Fragments.Min";
            this.xrLabel183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel215
            // 
            this.xrLabel215.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel215.Dpi = 254F;
            this.xrLabel215.LocationFloat = new DevExpress.Utils.PointFloat(49.78047F, 88.49998F);
            this.xrLabel215.Name = "xrLabel215";
            this.xrLabel215.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel215.SizeF = new System.Drawing.SizeF(725.2192F, 63.5F);
            this.xrLabel215.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel215.Text = "|InventoryOptimiser.Field.Demand.DemandRate";
            this.xrLabel215.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ManualDemandPattern
            // 
            this.ManualDemandPattern.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ManualDemandPatternDetail,
            this.ManualDemandPatternHeader,
            this.ManualDemandPatternFooter});
            this.ManualDemandPattern.DataMember = "Scenarios.Study.ManualDemandPattern";
            this.ManualDemandPattern.DataSource = this.bindingSource1;
            this.ManualDemandPattern.Dpi = 254F;
            this.ManualDemandPattern.Expanded = false;
            this.ManualDemandPattern.FormattingRules.Add(this.hasManualDemand);
            this.ManualDemandPattern.Level = 0;
            this.ManualDemandPattern.Name = "ManualDemandPattern";
            this.ManualDemandPattern.Visible = false;
            // 
            // ManualDemandPatternDetail
            // 
            this.ManualDemandPatternDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1483,
            this.xrLabel1481});
            this.ManualDemandPatternDetail.Dpi = 254F;
            this.ManualDemandPatternDetail.Expanded = false;
            this.ManualDemandPatternDetail.HeightF = 63.50194F;
            this.ManualDemandPatternDetail.Name = "ManualDemandPatternDetail";
            // 
            // xrLabel1483
            // 
            this.xrLabel1483.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1483.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1483.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ManualDemandPattern.TimePoint")});
            this.xrLabel1483.Dpi = 254F;
            this.xrLabel1483.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1483.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1483.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001937866F);
            this.xrLabel1483.Name = "xrLabel1483";
            this.xrLabel1483.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1483.SizeF = new System.Drawing.SizeF(315.2708F, 63.5F);
            this.xrLabel1483.StyleName = "styleRowHeaderDarkBlueGrayBackground";
            this.xrLabel1483.StylePriority.UseTextAlignment = false;
            this.xrLabel1483.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1481
            // 
            this.xrLabel1481.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1481.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1481.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1481.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ManualDemandPattern.Rate.Expected")});
            this.xrLabel1481.Dpi = 254F;
            this.xrLabel1481.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1481.LocationFloat = new DevExpress.Utils.PointFloat(595.2708F, 0.001937866F);
            this.xrLabel1481.Name = "xrLabel1481";
            this.xrLabel1481.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1481.SizeF = new System.Drawing.SizeF(294.7338F, 63.5F);
            this.xrLabel1481.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1481.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ManualDemandPatternHeader
            // 
            this.ManualDemandPatternHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1476,
            this.xrLabel1473,
            this.xrLabel1469});
            this.ManualDemandPatternHeader.Dpi = 254F;
            this.ManualDemandPatternHeader.Expanded = false;
            this.ManualDemandPatternHeader.HeightF = 152F;
            this.ManualDemandPatternHeader.Name = "ManualDemandPatternHeader";
            // 
            // xrLabel1476
            // 
            this.xrLabel1476.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel1476.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1476.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1476.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerTimeUnitLabel")});
            this.xrLabel1476.Dpi = 254F;
            this.xrLabel1476.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1476.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1476.LocationFloat = new DevExpress.Utils.PointFloat(595.2708F, 88.49998F);
            this.xrLabel1476.Name = "xrLabel1476";
            this.xrLabel1476.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1476.SizeF = new System.Drawing.SizeF(294.7338F, 63.5F);
            this.xrLabel1476.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1476.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1473
            // 
            this.xrLabel1473.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1473.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1473.Dpi = 254F;
            this.xrLabel1473.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1473.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1473.LocationFloat = new DevExpress.Utils.PointFloat(280F, 24.99998F);
            this.xrLabel1473.Name = "xrLabel1473";
            this.xrLabel1473.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1473.SizeF = new System.Drawing.SizeF(610.0047F, 63.49999F);
            this.xrLabel1473.StyleName = "styleColumnHeaderBlackFontGray";
            this.xrLabel1473.StylePriority.UseForeColor = false;
            this.xrLabel1473.Text = "|InventoryOptimiser.Demand.Demand.ManualDemandPattern";
            this.xrLabel1473.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1469
            // 
            this.xrLabel1469.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1469.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1469.Dpi = 254F;
            this.xrLabel1469.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1469.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1469.LocationFloat = new DevExpress.Utils.PointFloat(280F, 88.49998F);
            this.xrLabel1469.Name = "xrLabel1469";
        }
    }
}

#pragma warning restore 1591
