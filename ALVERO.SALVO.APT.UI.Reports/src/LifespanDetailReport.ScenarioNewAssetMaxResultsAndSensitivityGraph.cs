/*
 * Configures header rows, "Scenarios.NAMaxResultsTable" bindings and the sensitivity-graph band of
 * this report.
 */
#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports {
    /// <summary>
    /// Summary description for LifespanDetailReport
    /// </summary>
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Only assigns properties, so every control field must already be constructed.
        /// </summary>
        private void InitializeComponentPart55() {
            this.xrTableCell197.Weight = 0.36307692307692324D;
            this.xrTableCell198.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell198.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell198.Dpi = 254F;
            this.xrTableCell198.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell198.Name = "xrTableCell198";
            this.xrTableCell198.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell198.StylePriority.UseBorders = false;
            this.xrTableCell198.Tag = "?NAEOL";
            this.xrTableCell198.Text = "|Lifespan.NewAssetResults.Results.EndOfLifeCosts";
            this.xrTableCell198.Weight = 0.36307692307692324D;
            this.xrTableCell199.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell199.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell199.Dpi = 254F;
            this.xrTableCell199.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell199.Name = "xrTableCell199";
            this.xrTableCell199.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell199.StylePriority.UseBorders = false;
            this.xrTableCell199.Tag = "?NAUnplannedReplace";
            this.xrTableCell199.Text = "|Lifespan.NewAssetResults.Results.UnplannedReplacementCosts";
            this.xrTableCell199.Weight = 0.36307692307692324D;
            this.xrTableCell200.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell200.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell200.Dpi = 254F;
            this.xrTableCell200.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell200.Name = "xrTableCell200";
            this.xrTableCell200.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell200.StylePriority.UseBorders = false;
            this.xrTableCell200.Tag = "?NAPatchContinue";
            this.xrTableCell200.Text = "|Lifespan.NewAssetResults.Results.PatchContinueCosts";
            this.xrTableCell200.Weight = 0.36307692307692324D;
            this.xrTableCell201.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell201.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell201.Dpi = 254F;
            this.xrTableCell201.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell201.Name = "xrTableCell201";
            this.xrTableCell201.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell201.StylePriority.UseBorders = false;
            this.xrTableCell201.Tag = "?NAPerformance";
            this.xrTableCell201.Text = "|Lifespan.NewAssetResults.Results.AssetPerformance";
            this.xrTableCell201.Weight = 0.36307692307692324D;
            this.xrTableCell203.BackColor = System.Drawing.Color.Black;
            this.xrTableCell203.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell203.Dpi = 254F;
            this.xrTableCell203.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell203.ForeColor = System.Drawing.Color.White;
            this.xrTableCell203.Name = "xrTableCell203";
            this.xrTableCell203.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell203.StylePriority.UseBorders = false;
            this.xrTableCell203.Text = "|Lifespan.NewAssetResults.Results.TotalImpact";
            this.xrTableCell203.Weight = 0.36307692307692324D;
            this.xrTableCell204.BackColor = System.Drawing.Color.Black;
            this.xrTableCell204.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell204.Dpi = 254F;
            this.xrTableCell204.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell204.ForeColor = System.Drawing.Color.White;
            this.xrTableCell204.Name = "xrTableCell204";
            this.xrTableCell204.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell204.StylePriority.UseBorders = false;
            this.xrTableCell204.Text = "|Lifespan.NewAssetResults.Results.NetPresentValue";
            this.xrTableCell204.Weight = 0.36307692307692324D;
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell205,
            this.xrTableCell206,
            this.xrTableCell207,
            this.xrTableCell208,
            this.xrTableCell209,
            this.xrTableCell210,
            this.xrTableCell211,
            this.xrTableCell213,
            this.xrTableCell214});
            this.xrTableRow24.Dpi = 254F;
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 1D;
            this.xrTableCell205.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell205.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell205.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets", "")});
            this.xrTableCell205.Dpi = 254F;
            this.xrTableCell205.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell205.Name = "xrTableCell205";
            this.xrTableCell205.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell205.StylePriority.UseBorders = false;
            this.xrTableCell205.Text = "xrTableCell76";
            this.xrTableCell205.Weight = 0.36307692307692313D;
            this.xrTableCell206.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell206.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell206.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel", "")});
            this.xrTableCell206.Dpi = 254F;
            this.xrTableCell206.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell206.Name = "xrTableCell206";
            this.xrTableCell206.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell206.StylePriority.UseBorders = false;
            this.xrTableCell206.Text = "xrTableCell77";
            this.xrTableCell206.Weight = 0.36307692307692313D;
            this.xrTableCell207.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell207.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell207.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel", "")});
            this.xrTableCell207.Dpi = 254F;
            this.xrTableCell207.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell207.Name = "xrTableCell207";
            this.xrTableCell207.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell207.StylePriority.UseBorders = false;
            this.xrTableCell207.Tag = "?NAOpCosts";
            this.xrTableCell207.Text = "xrTableCell78";
            this.xrTableCell207.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell207.Weight = 0.36307692307692313D;
            this.xrTableCell208.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell208.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell208.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel", "")});
            this.xrTableCell208.Dpi = 254F;
            this.xrTableCell208.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell208.Name = "xrTableCell208";
            this.xrTableCell208.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell208.StylePriority.UseBorders = false;
            this.xrTableCell208.Tag = "?NAEOL";
            this.xrTableCell208.Text = "xrTableCell79";
            this.xrTableCell208.Weight = 0.36307692307692313D;
            this.xrTableCell209.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell209.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell209.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel", "")});
            this.xrTableCell209.Dpi = 254F;
            this.xrTableCell209.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell209.Name = "xrTableCell209";
            this.xrTableCell209.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell209.StylePriority.UseBorders = false;
            this.xrTableCell209.Tag = "?NAUnplannedReplace";
            this.xrTableCell209.Text = "xrTableCell80";
            this.xrTableCell209.Weight = 0.36307692307692313D;
            this.xrTableCell210.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell210.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell210.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel", "")});
            this.xrTableCell210.Dpi = 254F;
            this.xrTableCell210.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell210.Name = "xrTableCell210";
            this.xrTableCell210.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell210.StylePriority.UseBorders = false;
            this.xrTableCell210.Tag = "?NAPatchContinue";
            this.xrTableCell210.Text = "xrTableCell81";
            this.xrTableCell210.Weight = 0.36307692307692313D;
            this.xrTableCell211.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell211.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell211.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel", "")});
            this.xrTableCell211.Dpi = 254F;
            this.xrTableCell211.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell211.Name = "xrTableCell211";
            this.xrTableCell211.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell211.StylePriority.UseBorders = false;
            this.xrTableCell211.Tag = "?NAPerformance";
            this.xrTableCell211.Text = "xrTableCell82";
            this.xrTableCell211.Weight = 0.36307692307692313D;
            this.xrTableCell213.BackColor = System.Drawing.Color.Black;
            this.xrTableCell213.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell213.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel", "")});
            this.xrTableCell213.Dpi = 254F;
            this.xrTableCell213.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell213.ForeColor = System.Drawing.Color.White;
            this.xrTableCell213.Name = "xrTableCell213";
            this.xrTableCell213.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell213.StylePriority.UseBorders = false;
            this.xrTableCell213.Text = "xrTableCell84";
            this.xrTableCell213.Weight = 0.36307692307692313D;
            this.xrTableCell214.BackColor = System.Drawing.Color.Black;
            this.xrTableCell214.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell214.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader", "")});
            this.xrTableCell214.Dpi = 254F;
            this.xrTableCell214.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell214.ForeColor = System.Drawing.Color.White;
            this.xrTableCell214.Name = "xrTableCell214";
            this.xrTableCell214.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell214.StylePriority.UseBorders = false;
            this.xrTableCell214.Text = "xrTableCell86";
            this.xrTableCell214.Weight = 0.36307692307692313D;
            this.ScenarioNAMaxResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail21,
            this.GroupHeader32});
            this.ScenarioNAMaxResults.DataMember = "Scenarios.NAMaxResultsTable";
            this.ScenarioNAMaxResults.DataSource = this.bindingSource1;
            this.ScenarioNAMaxResults.Dpi = 254F;
            this.ScenarioNAMaxResults.Expanded = false;
            this.ScenarioNAMaxResults.Level = 27;
            this.ScenarioNAMaxResults.Name = "ScenarioNAMaxResults";
            this.ScenarioNAMaxResults.Tag = "?NACalculated";
            this.Detail21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable56});
            this.Detail21.Dpi = 254F;
            this.Detail21.Expanded = false;
            this.Detail21.HeightF = 63.5F;
            this.Detail21.KeepTogether = true;
            this.Detail21.Name = "Detail21";
            this.xrTable56.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable56.Dpi = 254F;
            this.xrTable56.LocationFloat = new DevExpress.Utils.PointFloat(39F, 0F);
            this.xrTable56.Name = "xrTable56";
            this.xrTable56.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable56.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow233});
            this.xrTable56.SizeF = new System.Drawing.SizeF(1798.32F, 63.5F);
            this.xrTable56.StylePriority.UseBorders = false;
            this.xrTableRow233.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell716,
            this.xrTableCell726,
            this.xrTableCell727,
            this.xrTableCell728,
            this.xrTableCell729,
            this.xrTableCell730,
            this.xrTableCell731,
            this.xrTableCell732,
            this.xrTableCell733});
            this.xrTableRow233.Dpi = 254F;
            this.xrTableRow233.Name = "xrTableRow233";
            this.xrTableRow233.Weight = 1D;
            this.xrTableCell716.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAMaxResultsTable.DisplayInterval", "")});
            this.xrTableCell716.Dpi = 254F;
            this.xrTableCell716.Name = "xrTableCell716";
            this.xrTableCell716.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell716.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell716.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell716.Weight = 0.67711544283644512D;
            this.xrTableCell726.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAMaxResultsTable.PlannedCosts.Total.Max", "")});
            this.xrTableCell726.Dpi = 254F;
            this.xrTableCell726.Name = "xrTableCell726";
            this.xrTableCell726.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell726.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell726.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell726.TextFormatString = "{0:f2}";
            this.xrTableCell726.Weight = 0.67711544283644512D;
            this.xrTableCell727.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAMaxResultsTable.OperatingCostTotal.Max", "")});
            this.xrTableCell727.Dpi = 254F;
            this.xrTableCell727.Name = "xrTableCell727";
            this.xrTableCell727.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell727.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell727.Tag = "?NAOpCosts";
            this.xrTableCell727.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell727.TextFormatString = "{0:f2}";
            this.xrTableCell727.Weight = 0.67711544283644512D;
            this.xrTableCell728.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAMaxResultsTable.EndOfLifeCost.Max", "")});
            this.xrTableCell728.Dpi = 254F;
            this.xrTableCell728.Name = "xrTableCell728";
            this.xrTableCell728.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell728.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell728.Tag = "?NAEOL";
            this.xrTableCell728.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell728.TextFormatString = "{0:f2}";
            this.xrTableCell728.Weight = 0.67711544283644512D;
            this.xrTableCell729.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAMaxResultsTable.UnplannedCosts.Total.Max", "")});
            this.xrTableCell729.Dpi = 254F;
            this.xrTableCell729.Name = "xrTableCell729";
            this.xrTableCell729.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell729.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell729.Tag = "?NAUnplannedReplace";
            this.xrTableCell729.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell729.TextFormatString = "{0:f2}";
            this.xrTableCell729.Weight = 0.67711544283644512D;
            this.xrTableCell730.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAMaxResultsTable.PatchContinueCosts.Total.Max", "")});
            this.xrTableCell730.Dpi = 254F;
            this.xrTableCell730.Name = "xrTableCell730";
            this.xrTableCell730.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell730.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell730.Tag = "?NAPatchContinue";
            this.xrTableCell730.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell730.TextFormatString = "{0:f2}";
            this.xrTableCell730.Weight = 0.67711544283644512D;
            this.xrTableCell731.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAMaxResultsTable.FallingPerformanceCost.Max", "")});
            this.xrTableCell731.Dpi = 254F;
            this.xrTableCell731.Name = "xrTableCell731";
            this.xrTableCell731.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell731.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell731.Tag = "?NAPerformance";
            this.xrTableCell731.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell731.TextFormatString = "{0:f2}";
            this.xrTableCell731.Weight = 0.67711544283644512D;
            this.xrTableCell732.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAMaxResultsTable.Total.Max", "")});
            this.xrTableCell732.Dpi = 254F;
            this.xrTableCell732.Multiline = true;
            this.xrTableCell732.Name = "xrTableCell732";
            this.xrTableCell732.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell732.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell732.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell732.TextFormatString = "{0:f2}";
            this.xrTableCell732.Weight = 0.67711544283644512D;
            this.xrTableCell733.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAMaxResultsTable.PVInfinityCyclic.Max", "")});
            this.xrTableCell733.Dpi = 254F;
            this.xrTableCell733.Name = "xrTableCell733";
            this.xrTableCell733.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell733.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell733.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell733.TextFormatString = "{0:f2}";
            this.xrTableCell733.Weight = 0.67711544283644512D;
            this.GroupHeader32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1297,
            this.xrTable14});
            this.GroupHeader32.Dpi = 254F;
            this.GroupHeader32.Expanded = false;
            this.GroupHeader32.HeightF = 327.47F;
            this.GroupHeader32.KeepTogether = true;
            this.GroupHeader32.Name = "GroupHeader32";
            this.xrLabel1297.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1297.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASensitivityMaxLabel", "")});
            this.xrLabel1297.Dpi = 254F;
            this.xrLabel1297.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1297.LocationFloat = new DevExpress.Utils.PointFloat(32.3F, 45F);
            this.xrLabel1297.Name = "xrLabel1297";
            this.xrLabel1297.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1297.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel1297.StylePriority.UseBorders = false;
            this.xrLabel1297.StylePriority.UseFont = false;
            this.xrLabel1297.StylePriority.UseTextAlignment = false;
            this.xrLabel1297.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTable14.Dpi = 254F;
            this.xrTable14.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(39F, 136.97F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow25,
            this.xrTableRow26});
            this.xrTable14.SizeF = new System.Drawing.SizeF(1798.32F, 190.5F);
            this.xrTable14.StylePriority.UseFont = false;
            this.xrTable14.StylePriority.UseTextAlignment = false;
            this.xrTable14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell215,
            this.xrTableCell216,
            this.xrTableCell217,
            this.xrTableCell218,
            this.xrTableCell219,
            this.xrTableCell220,
            this.xrTableCell221,
            this.xrTableCell223,
            this.xrTableCell224});
            this.xrTableRow25.Dpi = 254F;
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 2.02678588867188D;
            this.xrTableCell215.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell215.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell215.Dpi = 254F;
            this.xrTableCell215.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell215.Name = "xrTableCell215";
            this.xrTableCell215.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell215.StylePriority.UseBorders = false;
            this.xrTableCell215.Text = "|Lifespan.NewAssetResults.Results.NewAssetLifeCycle";
            this.xrTableCell215.Weight = 0.36307692307692324D;
            this.xrTableCell216.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell216.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell216.Dpi = 254F;
            this.xrTableCell216.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell216.Name = "xrTableCell216";
            this.xrTableCell216.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell216.StylePriority.UseBorders = false;
            this.xrTableCell216.Text = "|Lifespan.NewAssetResults.Results.PlannedReplacementCosts";
            this.xrTableCell216.Weight = 0.36307692307692324D;
            this.xrTableCell217.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell217.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell217.Dpi = 254F;
            this.xrTableCell217.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell217.Name = "xrTableCell217";
            this.xrTableCell217.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell217.StylePriority.UseBorders = false;
            this.xrTableCell217.Tag = "?NAOpCosts";
            this.xrTableCell217.Text = "|Lifespan.NewAssetResults.Results.OperatingCosts";
            this.xrTableCell217.Weight = 0.36307692307692324D;
            this.xrTableCell218.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell218.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell218.Dpi = 254F;
            this.xrTableCell218.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell218.Name = "xrTableCell218";
            this.xrTableCell218.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell218.StylePriority.UseBorders = false;
            this.xrTableCell218.Tag = "?NAEOL";
            this.xrTableCell218.Text = "|Lifespan.NewAssetResults.Results.EndOfLifeCosts";
            this.xrTableCell218.Weight = 0.36307692307692324D;
            this.xrTableCell219.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell219.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell219.Dpi = 254F;
            this.xrTableCell219.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell219.Name = "xrTableCell219";
            this.xrTableCell219.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell219.StylePriority.UseBorders = false;
            this.xrTableCell219.Tag = "?NAUnplannedReplace";
            this.xrTableCell219.Text = "|Lifespan.NewAssetResults.Results.UnplannedReplacementCosts";
            this.xrTableCell219.Weight = 0.36307692307692324D;
            this.xrTableCell220.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell220.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell220.Dpi = 254F;
            this.xrTableCell220.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell220.Name = "xrTableCell220";
            this.xrTableCell220.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell220.StylePriority.UseBorders = false;
            this.xrTableCell220.Tag = "?NAPatchContinue";
            this.xrTableCell220.Text = "|Lifespan.NewAssetResults.Results.PatchContinueCosts";
            this.xrTableCell220.Weight = 0.36307692307692324D;
            this.xrTableCell221.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell221.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell221.Dpi = 254F;
            this.xrTableCell221.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell221.Name = "xrTableCell221";
            this.xrTableCell221.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell221.StylePriority.UseBorders = false;
            this.xrTableCell221.Tag = "?NAPerformance";
            this.xrTableCell221.Text = "|Lifespan.NewAssetResults.Results.AssetPerformance";
            this.xrTableCell221.Weight = 0.36307692307692324D;
            this.xrTableCell223.BackColor = System.Drawing.Color.Black;
            this.xrTableCell223.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell223.Dpi = 254F;
            this.xrTableCell223.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell223.ForeColor = System.Drawing.Color.White;
            this.xrTableCell223.Name = "xrTableCell223";
            this.xrTableCell223.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell223.StylePriority.UseBorders = false;
            this.xrTableCell223.Text = "|Lifespan.NewAssetResults.Results.TotalImpact";
            this.xrTableCell223.Weight = 0.36307692307692324D;
            this.xrTableCell224.BackColor = System.Drawing.Color.Black;
            this.xrTableCell224.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell224.Dpi = 254F;
            this.xrTableCell224.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell224.ForeColor = System.Drawing.Color.White;
            this.xrTableCell224.Name = "xrTableCell224";
            this.xrTableCell224.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell224.StylePriority.UseBorders = false;
            this.xrTableCell224.Text = "|Lifespan.NewAssetResults.Results.NetPresentValue";
            this.xrTableCell224.Weight = 0.36307692307692324D;
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell225,
            this.xrTableCell226,
            this.xrTableCell227,
            this.xrTableCell228,
            this.xrTableCell229,
            this.xrTableCell230,
            this.xrTableCell231,
            this.xrTableCell233,
            this.xrTableCell234});
            this.xrTableRow26.Dpi = 254F;
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1D;
            this.xrTableCell225.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell225.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell225.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets", "")});
            this.xrTableCell225.Dpi = 254F;
            this.xrTableCell225.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell225.Name = "xrTableCell225";
            this.xrTableCell225.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell225.StylePriority.UseBorders = false;
            this.xrTableCell225.Text = "xrTableCell76";
            this.xrTableCell225.Weight = 0.36307692307692313D;
            this.xrTableCell226.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell226.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell226.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel", "")});
            this.xrTableCell226.Dpi = 254F;
            this.xrTableCell226.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell226.Name = "xrTableCell226";
            this.xrTableCell226.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell226.StylePriority.UseBorders = false;
            this.xrTableCell226.Text = "xrTableCell77";
            this.xrTableCell226.Weight = 0.36307692307692313D;
            this.xrTableCell227.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell227.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell227.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel", "")});
            this.xrTableCell227.Dpi = 254F;
            this.xrTableCell227.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell227.Name = "xrTableCell227";
            this.xrTableCell227.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell227.StylePriority.UseBorders = false;
            this.xrTableCell227.Tag = "?NAOpCosts";
            this.xrTableCell227.Text = "xrTableCell78";
            this.xrTableCell227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell227.Weight = 0.36307692307692313D;
            this.xrTableCell228.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell228.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell228.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel", "")});
            this.xrTableCell228.Dpi = 254F;
            this.xrTableCell228.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell228.Name = "xrTableCell228";
            this.xrTableCell228.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell228.StylePriority.UseBorders = false;
            this.xrTableCell228.Tag = "?NAEOL";
            this.xrTableCell228.Text = "xrTableCell79";
            this.xrTableCell228.Weight = 0.36307692307692313D;
            this.xrTableCell229.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell229.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell229.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel", "")});
            this.xrTableCell229.Dpi = 254F;
            this.xrTableCell229.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell229.Name = "xrTableCell229";
            this.xrTableCell229.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell229.StylePriority.UseBorders = false;
            this.xrTableCell229.Tag = "?NAUnplannedReplace";
            this.xrTableCell229.Text = "xrTableCell80";
            this.xrTableCell229.Weight = 0.36307692307692313D;
            this.xrTableCell230.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell230.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell230.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel", "")});
            this.xrTableCell230.Dpi = 254F;
            this.xrTableCell230.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell230.Name = "xrTableCell230";
            this.xrTableCell230.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell230.StylePriority.UseBorders = false;
            this.xrTableCell230.Tag = "?NAPatchContinue";
            this.xrTableCell230.Text = "xrTableCell81";
            this.xrTableCell230.Weight = 0.36307692307692313D;
            this.xrTableCell231.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell231.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell231.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel", "")});
            this.xrTableCell231.Dpi = 254F;
            this.xrTableCell231.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell231.Name = "xrTableCell231";
            this.xrTableCell231.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell231.StylePriority.UseBorders = false;
            this.xrTableCell231.Tag = "?NAPerformance";
            this.xrTableCell231.Text = "xrTableCell82";
            this.xrTableCell231.Weight = 0.36307692307692313D;
            this.xrTableCell233.BackColor = System.Drawing.Color.Black;
            this.xrTableCell233.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell233.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel", "")});
            this.xrTableCell233.Dpi = 254F;
            this.xrTableCell233.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell233.ForeColor = System.Drawing.Color.White;
            this.xrTableCell233.Name = "xrTableCell233";
            this.xrTableCell233.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell233.StylePriority.UseBorders = false;
            this.xrTableCell233.Text = "xrTableCell84";
            this.xrTableCell233.Weight = 0.36307692307692313D;
            this.xrTableCell234.BackColor = System.Drawing.Color.Black;
            this.xrTableCell234.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell234.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader", "")});
            this.xrTableCell234.Dpi = 254F;
            this.xrTableCell234.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell234.ForeColor = System.Drawing.Color.White;
            this.xrTableCell234.Name = "xrTableCell234";
            this.xrTableCell234.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell234.StylePriority.UseBorders = false;
            this.xrTableCell234.Text = "xrTableCell86";
            this.xrTableCell234.Weight = 0.36307692307692313D;
            this.NASensitivityGraph.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail23});
            this.NASensitivityGraph.Dpi = 254F;
            this.NASensitivityGraph.Expanded = false;
            this.NASensitivityGraph.Level = 28;
            this.NASensitivityGraph.Name = "NASensitivityGraph";
            this.NASensitivityGraph.Tag = "?NACalculated";
            this.Detail23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel144,
            this.xrPictureBox26});
            this.Detail23.Dpi = 254F;
            this.Detail23.HeightF = 1145.7F;
            this.Detail23.KeepTogether = true;
            this.Detail23.Name = "Detail23";
            this.xrLabel144.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel144.Dpi = 254F;
            this.xrLabel144.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel144.LocationFloat = new DevExpress.Utils.PointFloat(21.91998F, 41.97095F);
            this.xrLabel144.Name = "xrLabel144";
            this.xrLabel144.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel144.SizeF = new System.Drawing.SizeF(1675.303F, 63.5F);
            this.xrLabel144.StyleName = "styleFrameTitle";
            this.xrLabel144.Text = "|InventoryOptimiser.Results.Graph";
        }
    }
}

#pragma warning restore 1591
