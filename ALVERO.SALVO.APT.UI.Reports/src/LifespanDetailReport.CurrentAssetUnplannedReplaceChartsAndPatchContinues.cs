/*
 * Lays out bound cost-table labels, chart images and patch-continue report bands.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart17()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            this.CAUnplannedReplaceCosts.Name = "CAUnplannedReplaceCosts";
            this.Detail89.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel26});
            this.Detail89.Dpi = 254F;
            this.Detail89.HeightF = 577.99F;
            this.Detail89.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail89.Name = "Detail89";
            this.xrPanel26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1167,
            this.xrLabel557,
            this.xrLabel120,
            this.xrLabel573,
            this.xrLabel574,
            this.xrLabel575,
            this.xrLabel576,
            this.xrLabel577,
            this.xrLabel578,
            this.xrLabel579,
            this.xrLabel580,
            this.xrLabel581,
            this.xrLabel582,
            this.xrLabel583,
            this.xrLabel584,
            this.xrLabel590,
            this.xrLabel591,
            this.xrLabel592,
            this.xrLabel593,
            this.xrLabel594,
            this.xrLabel595,
            this.xrLabel596,
            this.xrLabel597,
            this.xrLabel598,
            this.xrLabel599,
            this.xrLabel600,
            this.xrLabel601,
            this.xrLabel602,
            this.xrLabel603,
            this.xrLabel604,
            this.xrLabel605,
            this.xrLabel606,
            this.xrLabel607,
            this.xrLabel608});
            this.xrPanel26.Dpi = 254F;
            this.xrPanel26.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrPanel26.Name = "xrPanel26";
            this.xrPanel26.SizeF = new System.Drawing.SizeF(1849.11F, 577.99F);
            this.xrPanel26.StyleName = "stylePanel";
            this.xrLabel1167.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel1167.Dpi = 254F;
            this.xrLabel1167.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1167.LocationFloat = new DevExpress.Utils.PointFloat(985F, 222.1256F);
            this.xrLabel1167.Name = "xrLabel1167";
            this.xrLabel1167.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1167.SizeF = new System.Drawing.SizeF(210F, 82.45081F);
            this.xrLabel1167.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel557.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel557.Dpi = 254F;
            this.xrLabel557.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel557.LocationFloat = new DevExpress.Utils.PointFloat(600F, 95.12624F);
            this.xrLabel557.Name = "xrLabel557";
            this.xrLabel557.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel557.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel557.StyleName = "styleColumnHeaderBlue";
            this.xrLabel557.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel557.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel120.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel120.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel120.Dpi = 254F;
            this.xrLabel120.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel120.LocationFloat = new DevExpress.Utils.PointFloat(11.2399F, 431.5796F);
            this.xrLabel120.Name = "xrLabel120";
            this.xrLabel120.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel120.SizeF = new System.Drawing.SizeF(581.8625F, 63.5F);
            this.xrLabel120.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel120.Tag = "|General.CostsControl.DowntimeCosts.Impact";
            this.xrLabel120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel573.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel573.Dpi = 254F;
            this.xrLabel573.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel573.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 95.12599F);
            this.xrLabel573.Name = "xrLabel573";
            this.xrLabel573.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel573.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel573.StyleName = "styleColumnHeaderBlue";
            this.xrLabel573.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel573.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel574.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel574.Dpi = 254F;
            this.xrLabel574.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel574.LocationFloat = new DevExpress.Utils.PointFloat(985F, 95.12599F);
            this.xrLabel574.Name = "xrLabel574";
            this.xrLabel574.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel574.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel574.StyleName = "styleColumnHeaderBlue";
            this.xrLabel574.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel574.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel575.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel575.Dpi = 254F;
            this.xrLabel575.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel575.LocationFloat = new DevExpress.Utils.PointFloat(775F, 95.12599F);
            this.xrLabel575.Name = "xrLabel575";
            this.xrLabel575.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel575.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel575.StyleName = "styleColumnHeaderBlue";
            this.xrLabel575.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel575.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel576.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel576.Dpi = 254F;
            this.xrLabel576.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel576.LocationFloat = new DevExpress.Utils.PointFloat(11.23993F, 495.0822F);
            this.xrLabel576.Name = "xrLabel576";
            this.xrLabel576.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel576.SizeF = new System.Drawing.SizeF(581.8625F, 82.90277F);
            this.xrLabel576.StyleName = "styleColumHeaderOrange";
            this.xrLabel576.Text = "|General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts";
            this.xrLabel576.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel577.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel577.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel577.Dpi = 254F;
            this.xrLabel577.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel577.LocationFloat = new DevExpress.Utils.PointFloat(600F, 495.0792F);
            this.xrLabel577.Name = "xrLabel577";
            this.xrLabel577.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel577.SizeF = new System.Drawing.SizeF(175F, 82.90277F);
            this.xrLabel577.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel577.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel578.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel578.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.PerOccasionPenaltyCosts.ReportMin")});
            this.xrLabel578.Dpi = 254F;
            this.xrLabel578.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel578.LocationFloat = new DevExpress.Utils.PointFloat(775F, 495.0822F);
            this.xrLabel578.Name = "xrLabel578";
            this.xrLabel578.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel578.SizeF = new System.Drawing.SizeF(210F, 82.90277F);
            this.xrLabel578.StyleName = "styleTableCellGrayFont";
            this.xrLabel578.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel579.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel579.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.PerOccasionPenaltyCosts.ReportExpected")});
            this.xrLabel579.Dpi = 254F;
            this.xrLabel579.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel579.LocationFloat = new DevExpress.Utils.PointFloat(985F, 495.0822F);
            this.xrLabel579.Name = "xrLabel579";
            this.xrLabel579.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel579.SizeF = new System.Drawing.SizeF(210F, 82.90277F);
            this.xrLabel579.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel579.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel580.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel580.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.PerOccasionPenaltyCosts.ReportMax")});
            this.xrLabel580.Dpi = 254F;
            this.xrLabel580.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel580.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 495.0822F);
            this.xrLabel580.Name = "xrLabel580";
            this.xrLabel580.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel580.SizeF = new System.Drawing.SizeF(210F, 82.90277F);
            this.xrLabel580.StyleName = "styleTableCellGrayFont";
            this.xrLabel580.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel581.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel581.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel581.Dpi = 254F;
            this.xrLabel581.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel581.LocationFloat = new DevExpress.Utils.PointFloat(600F, 431.5769F);
            this.xrLabel581.Name = "xrLabel581";
            this.xrLabel581.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel581.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel581.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel581.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel582.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel582.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Total.Min")});
            this.xrLabel582.Dpi = 254F;
            this.xrLabel582.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel582.LocationFloat = new DevExpress.Utils.PointFloat(775F, 431.5794F);
            this.xrLabel582.Name = "xrLabel582";
            this.xrLabel582.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel582.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel582.StyleName = "styleTableCellGrayFont";
            this.xrLabel582.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel583.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel583.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Total.Expected")});
            this.xrLabel583.Dpi = 254F;
            this.xrLabel583.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel583.LocationFloat = new DevExpress.Utils.PointFloat(985F, 431.5794F);
            this.xrLabel583.Name = "xrLabel583";
            this.xrLabel583.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel583.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel583.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel583.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel584.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel584.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Total.Max")});
            this.xrLabel584.Dpi = 254F;
            this.xrLabel584.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel584.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 431.5794F);
            this.xrLabel584.Name = "xrLabel584";
            this.xrLabel584.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel584.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel584.StyleName = "styleTableCellGrayFont";
            this.xrLabel584.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel590.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel590.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel590.Dpi = 254F;
            this.xrLabel590.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel590.LocationFloat = new DevExpress.Utils.PointFloat(600F, 368.077F);
            this.xrLabel590.Name = "xrLabel590";
            this.xrLabel590.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel590.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel590.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel590.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel591.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel591.Dpi = 254F;
            this.xrLabel591.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel591.LocationFloat = new DevExpress.Utils.PointFloat(11.2399F, 368.0769F);
            this.xrLabel591.Name = "xrLabel591";
            this.xrLabel591.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel591.SizeF = new System.Drawing.SizeF(581.8625F, 63.5F);
            this.xrLabel591.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel591.Text = "|General.CostsControl.DowntimeCosts.Rate";
            this.xrLabel591.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel592.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel592.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.EffectiveRateReportMin")});
            this.xrLabel592.Dpi = 254F;
            this.xrLabel592.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel592.LocationFloat = new DevExpress.Utils.PointFloat(775F, 368.076F);
            this.xrLabel592.Name = "xrLabel592";
            this.xrLabel592.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel592.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel592.StyleName = "styleTableCellGrayFont";
            this.xrLabel592.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel593.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel593.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.EffectiveRateReportExpected")});
            this.xrLabel593.Dpi = 254F;
            this.xrLabel593.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel593.LocationFloat = new DevExpress.Utils.PointFloat(985F, 368.0769F);
            this.xrLabel593.Name = "xrLabel593";
            this.xrLabel593.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel593.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel593.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel593.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel594.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel594.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.EffectiveRateReportMax")});
            this.xrLabel594.Dpi = 254F;
            this.xrLabel594.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel594.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 368.076F);
            this.xrLabel594.Name = "xrLabel594";
            this.xrLabel594.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel594.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel594.StyleName = "styleTableCellGrayFont";
            this.xrLabel594.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel595.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel595.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
            this.xrLabel595.Dpi = 254F;
            this.xrLabel595.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel595.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 368.076F);
            this.xrLabel595.Name = "xrLabel595";
            this.xrLabel595.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel595.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel595.StyleName = "styleLabelRightBlue";
            this.xrLabel595.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel596.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel596.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Duration.ReportMax")});
            this.xrLabel596.Dpi = 254F;
            this.xrLabel596.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel596.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 304.5764F);
            this.xrLabel596.Name = "xrLabel596";
            this.xrLabel596.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel596.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel596.StyleName = "styleTableCellGrayFont";
            this.xrLabel596.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel597.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel597.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Duration.ReportExpected")});
            this.xrLabel597.Dpi = 254F;
            this.xrLabel597.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel597.LocationFloat = new DevExpress.Utils.PointFloat(985F, 304.5764F);
            this.xrLabel597.Name = "xrLabel597";
            this.xrLabel597.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel597.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel597.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel597.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel598.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel598.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel598.Dpi = 254F;
            this.xrLabel598.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel598.LocationFloat = new DevExpress.Utils.PointFloat(11.23989F, 222.1262F);
            this.xrLabel598.Name = "xrLabel598";
            this.xrLabel598.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel598.SizeF = new System.Drawing.SizeF(581.8625F, 82.45065F);
            this.xrLabel598.StyleName = "styleColumHeaderOrange";
            this.xrLabel598.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel599.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel599.Dpi = 254F;
            this.xrLabel599.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel599.LocationFloat = new DevExpress.Utils.PointFloat(11.2399F, 304.5769F);
            this.xrLabel599.Name = "xrLabel599";
            this.xrLabel599.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel599.SizeF = new System.Drawing.SizeF(581.8625F, 63.5F);
            this.xrLabel599.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel599.Text = "|General.CostsControl.DowntimeCosts.Duration";
            this.xrLabel599.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel600.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel600.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
            this.xrLabel600.Dpi = 254F;
            this.xrLabel600.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel600.LocationFloat = new DevExpress.Utils.PointFloat(600F, 304.5764F);
            this.xrLabel600.Name = "xrLabel600";
            this.xrLabel600.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel600.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel600.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel600.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel601.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel601.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Duration.ReportMin")});
            this.xrLabel601.Dpi = 254F;
            this.xrLabel601.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel601.LocationFloat = new DevExpress.Utils.PointFloat(775F, 304.5764F);
            this.xrLabel601.Name = "xrLabel601";
            this.xrLabel601.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel601.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel601.StyleName = "styleTableCellGrayFont";
            this.xrLabel601.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel602.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel602.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel602.Dpi = 254F;
            this.xrLabel602.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel602.LocationFloat = new DevExpress.Utils.PointFloat(600F, 158.6261F);
            this.xrLabel602.Name = "xrLabel602";
            this.xrLabel602.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel602.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel602.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel602.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel603.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel603.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.DirectCosts.ReportMax")});
            this.xrLabel603.Dpi = 254F;
            this.xrLabel603.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel603.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 158.6261F);
            this.xrLabel603.Name = "xrLabel603";
            this.xrLabel603.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel603.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel603.StyleName = "styleTableCellGrayFont";
            this.xrLabel603.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel604.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel604.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.DirectCosts.ReportExpected")});
            this.xrLabel604.Dpi = 254F;
            this.xrLabel604.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel604.LocationFloat = new DevExpress.Utils.PointFloat(985F, 158.6261F);
            this.xrLabel604.Name = "xrLabel604";
            this.xrLabel604.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel604.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel604.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel604.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel605.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel605.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.DirectCosts.ReportMin")});
            this.xrLabel605.Dpi = 254F;
            this.xrLabel605.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel605.LocationFloat = new DevExpress.Utils.PointFloat(775F, 158.6261F);
            this.xrLabel605.Name = "xrLabel605";
            this.xrLabel605.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel605.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel605.StyleName = "styleTableCellGrayFont";
            this.xrLabel605.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel606.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel606.Dpi = 254F;
            this.xrLabel606.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel606.LocationFloat = new DevExpress.Utils.PointFloat(11.2399F, 158.6261F);
            this.xrLabel606.Name = "xrLabel606";
            this.xrLabel606.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel606.SizeF = new System.Drawing.SizeF(581.8625F, 63.5F);
            this.xrLabel606.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel606.Text = "|General.CostsControl.DirectCosts.DirectCosts";
            this.xrLabel606.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel607.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel607.Dpi = 254F;
            this.xrLabel607.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel607.LocationFloat = new DevExpress.Utils.PointFloat(11.23989F, 76.19995F);
            this.xrLabel607.Name = "xrLabel607";
            this.xrLabel607.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel607.SizeF = new System.Drawing.SizeF(581.8625F, 82.42603F);
            this.xrLabel607.StyleName = "styleColumHeaderOrange";
            this.xrLabel607.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel607.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel608.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel608.Dpi = 254F;
            this.xrLabel608.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel608.LocationFloat = new DevExpress.Utils.PointFloat(9.507634F, 12.7F);
            this.xrLabel608.Name = "xrLabel608";
            this.xrLabel608.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel608.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel608.StyleName = "styleFrameTitle";
            this.xrLabel608.StylePriority.UseBorders = false;
            this.xrLabel608.Text = "|Lifespan.UnplannedReplace.CostsAndConsequences.FrameTitle";
            this.xrLabel608.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CAUnplannedReplaceCharts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail90});
            this.CAUnplannedReplaceCharts.Dpi = 254F;
            this.CAUnplannedReplaceCharts.Expanded = false;
            this.CAUnplannedReplaceCharts.Level = 1;
            this.CAUnplannedReplaceCharts.Name = "CAUnplannedReplaceCharts";
            this.Detail90.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xrPictureBox37,
                    this.xrPictureBox13,
                    this.xrPictureBox15,
                    this.xrPictureBox14,
                    this.xrLabel572});
            this.Detail90.Dpi = 254F;
            this.Detail90.HeightF = 2883.989F;
            this.Detail90.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail90.Name = "Detail90";
            this.xrPictureBox37.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.CAUnplannedReplaces.FromNewSurvivalChart")});
            this.xrPictureBox37.Dpi = 254F;
            this.xrPictureBox37.LocationFloat = new DevExpress.Utils.PointFloat(155.9862F, 806.6509F);
            this.xrPictureBox37.Name = "xrPictureBox37";
            this.xrPictureBox37.SizeF = new System.Drawing.SizeF(1579.563F, 650F);
            this.xrPictureBox37.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox37.StylePriority.UseBorders = false;
            this.xrPictureBox13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.CAUnplannedReplaces.FailureDensityChart")});
            this.xrPictureBox13.Dpi = 254F;
            this.xrPictureBox13.LocationFloat = new DevExpress.Utils.PointFloat(152.4562F, 2186.651F);
            this.xrPictureBox13.Name = "xrPictureBox13";
            this.xrPictureBox13.SizeF = new System.Drawing.SizeF(1579.563F, 650F);
            this.xrPictureBox13.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox13.StylePriority.UseBorders = false;
            this.xrPictureBox15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.CAUnplannedReplaces.HazardChart")});
            this.xrPictureBox15.Dpi = 254F;
            this.xrPictureBox15.LocationFloat = new DevExpress.Utils.PointFloat(152.4562F, 1486.651F);
            this.xrPictureBox15.Name = "xrPictureBox15";
            this.xrPictureBox15.SizeF = new System.Drawing.SizeF(1579.563F, 650F);
            this.xrPictureBox15.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox15.StylePriority.UseBorders = false;
            this.xrPictureBox14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.CAUnplannedReplaces.SurvivalChart")});
            this.xrPictureBox14.Dpi = 254F;
            this.xrPictureBox14.LocationFloat = new DevExpress.Utils.PointFloat(155.9862F, 116.6509F);
            this.xrPictureBox14.Name = "xrPictureBox14";
            this.xrPictureBox14.SizeF = new System.Drawing.SizeF(1579.563F, 650F);
            this.xrPictureBox14.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox14.StylePriority.UseBorders = false;
            this.xrLabel572.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel572.Dpi = 254F;
            this.xrLabel572.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel572.LocationFloat = new DevExpress.Utils.PointFloat(15.84275F, 12.45199F);
            this.xrLabel572.Name = "xrLabel572";
            this.xrLabel572.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel572.SizeF = new System.Drawing.SizeF(1461.547F, 63.5F);
            this.xrLabel572.StyleName = "styleSectionHeader";
            this.xrLabel572.Text = "|Lifespan.UnplannedReplace.Graphs.FrameTitle";
            this.xrLabel572.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CurrentPatchContinues.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.CAPatchContinueDetail,
                    this.CAPatchContinueNonLumpSumCosts,
                    this.DetailReport4,
                    this.CAPCCostsNF});
            this.CurrentPatchContinues.DataMember = "Scenarios.CAPatchContinues";
            this.CurrentPatchContinues.DataSource = this.bindingSource1;
            this.CurrentPatchContinues.Dpi = 254F;
            this.CurrentPatchContinues.Expanded = false;
            this.CurrentPatchContinues.Level = 2;
            this.CurrentPatchContinues.Name = "CurrentPatchContinues";
            this.CurrentPatchContinues.Tag = "?CAPatchContinue";
            this.CAPatchContinueDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xrLabel648});
            this.CAPatchContinueDetail.Dpi = 254F;
            this.CAPatchContinueDetail.Expanded = false;
            this.CAPatchContinueDetail.HeightF = 88.18045F;
            this.CAPatchContinueDetail.Name = "CAPatchContinueDetail";
            this.CAPatchContinueDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
                    this.CAPCByExample,
                    this.CAPCByPeriods,
                    this.CAPCChart,
                    this.CAPCCostAndConsequences});
            this.xrLabel648.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel648.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.FailurePatternDescriptionLabel")});
            this.xrLabel648.Dpi = 254F;
            this.xrLabel648.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel648.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel648.Name = "xrLabel648";
            this.xrLabel648.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel648.SizeF = new System.Drawing.SizeF(1457.714F, 63.5F);
            this.xrLabel648.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel648.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CAPCByExample.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xrLabel1539,
                    this.xrRichText38,
                    this.xrPanel33});
            this.CAPCByExample.Dpi = 254F;
            this.CAPCByExample.HeightF = 671.5456F;
            this.CAPCByExample.KeepTogether = true;
            this.CAPCByExample.Name = "CAPCByExample";
            this.CAPCByExample.Tag = "?ByExample";
            this.xrLabel1539.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1539.Dpi = 254F;
            this.xrLabel1539.LocationFloat = new DevExpress.Utils.PointFloat(15F, 454.8064F);
            this.xrLabel1539.Name = "xrLabel1539";
            this.xrLabel1539.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1539.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1539.StyleName = "styleNotesTitle";
            this.xrLabel1539.Text = "|General.Panes.Notes.Title";
            this.xrLabel1539.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText38.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrRichText38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CAPatchContinues.PatchContinue.UniqueID")});
            this.xrRichText38.Dpi = 254F;
            this.xrRichText38.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText38.LocationFloat = new DevExpress.Utils.PointFloat(12.34321F, 518.3064F);
            this.xrRichText38.Name = "xrRichText38";
            this.xrRichText38.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText38.SerializableRtfString = ((string)(resources.GetObject("xrRichText38.SerializableRtfString")));
        }
    }
}
