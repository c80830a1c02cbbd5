#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports {
    
    /// <summary>
    /// Summary description for LifespanDetailReport.
    /// </summary>
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {
		private void InitializeComponentPart42()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
			this.xrLabel229.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel229.SizeF = new System.Drawing.SizeF(595F, 93.49084F);
			this.xrLabel229.StyleName = "styleColumHeaderOrange";
			this.xrLabel229.Text = "|General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts";
			this.xrLabel229.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel230.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel230.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel230.Dpi = 254F;
			this.xrLabel230.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel230.LocationFloat = new DevExpress.Utils.PointFloat(600F, 559.7953F);
			this.xrLabel230.Name = "xrLabel230";
			this.xrLabel230.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel230.SizeF = new System.Drawing.SizeF(175.0001F, 93.49084F);
			this.xrLabel230.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel230.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel231.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel231.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.PerOccasionPenaltyCosts.ReportMin" +
                        "")});
			this.xrLabel231.Dpi = 254F;
			this.xrLabel231.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel231.LocationFloat = new DevExpress.Utils.PointFloat(775F, 559.7953F);
			this.xrLabel231.Name = "xrLabel231";
			this.xrLabel231.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel231.SizeF = new System.Drawing.SizeF(210F, 93.49084F);
			this.xrLabel231.StyleName = "styleTableCellGrayFont";
			this.xrLabel231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel232.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel232.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.PerOccasionPenaltyCosts.ReportExpe" +
                        "cted")});
			this.xrLabel232.Dpi = 254F;
			this.xrLabel232.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel232.LocationFloat = new DevExpress.Utils.PointFloat(985F, 559.7953F);
			this.xrLabel232.Name = "xrLabel232";
			this.xrLabel232.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel232.SizeF = new System.Drawing.SizeF(210F, 93.49084F);
			this.xrLabel232.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel233.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel233.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.PerOccasionPenaltyCosts.ReportMax")});
			this.xrLabel233.Dpi = 254F;
			this.xrLabel233.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel233.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 559.7953F);
			this.xrLabel233.Name = "xrLabel233";
			this.xrLabel233.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel233.SizeF = new System.Drawing.SizeF(210F, 93.49084F);
			this.xrLabel233.StyleName = "styleTableCellGrayFont";
			this.xrLabel233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel234.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel234.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel234.Dpi = 254F;
			this.xrLabel234.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel234.LocationFloat = new DevExpress.Utils.PointFloat(600F, 496.2938F);
			this.xrLabel234.Name = "xrLabel234";
			this.xrLabel234.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel234.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel234.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel235.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel235.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Total.Min")});
			this.xrLabel235.Dpi = 254F;
			this.xrLabel235.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel235.LocationFloat = new DevExpress.Utils.PointFloat(775F, 496.2947F);
			this.xrLabel235.Name = "xrLabel235";
			this.xrLabel235.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel235.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel235.StyleName = "styleTableCellGrayFont";
			this.xrLabel235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel236.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel236.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Total.Expected")});
			this.xrLabel236.Dpi = 254F;
			this.xrLabel236.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel236.LocationFloat = new DevExpress.Utils.PointFloat(985F, 496.2947F);
			this.xrLabel236.Name = "xrLabel236";
			this.xrLabel236.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel236.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel236.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel237.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel237.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Total.Max")});
			this.xrLabel237.Dpi = 254F;
			this.xrLabel237.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel237.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 496.2953F);
			this.xrLabel237.Name = "xrLabel237";
			this.xrLabel237.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel237.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel237.StyleName = "styleTableCellGrayFont";
			this.xrLabel237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel243.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel243.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel243.Dpi = 254F;
			this.xrLabel243.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel243.LocationFloat = new DevExpress.Utils.PointFloat(600F, 432.7933F);
			this.xrLabel243.Name = "xrLabel243";
			this.xrLabel243.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel243.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel243.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel243.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel244.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel244.Dpi = 254F;
			this.xrLabel244.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel244.LocationFloat = new DevExpress.Utils.PointFloat(4.483917F, 432.7938F);
			this.xrLabel244.Name = "xrLabel244";
			this.xrLabel244.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel244.SizeF = new System.Drawing.SizeF(595F, 63.5F);
			this.xrLabel244.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel244.Text = "|General.CostsControl.DowntimeCosts.Rate";
			this.xrLabel244.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel245.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel245.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.EffectiveRateRe" +
                        "portMin")});
			this.xrLabel245.Dpi = 254F;
			this.xrLabel245.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel245.LocationFloat = new DevExpress.Utils.PointFloat(775F, 432.7928F);
			this.xrLabel245.Name = "xrLabel245";
			this.xrLabel245.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel245.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel245.StyleName = "styleTableCellGrayFont";
			this.xrLabel245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel246.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel246.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.EffectiveRateRe" +
                        "portExpected")});
			this.xrLabel246.Dpi = 254F;
			this.xrLabel246.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel246.LocationFloat = new DevExpress.Utils.PointFloat(985F, 432.7941F);
			this.xrLabel246.Name = "xrLabel246";
			this.xrLabel246.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel246.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel246.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel246.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel247.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel247.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.EffectiveRateRe" +
                        "portMax")});
			this.xrLabel247.Dpi = 254F;
			this.xrLabel247.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel247.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 432.7947F);
			this.xrLabel247.Name = "xrLabel247";
			this.xrLabel247.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel247.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel247.StyleName = "styleTableCellGrayFont";
			this.xrLabel247.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel248.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel248.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
			this.xrLabel248.Dpi = 254F;
			this.xrLabel248.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel248.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 432.7944F);
			this.xrLabel248.Name = "xrLabel248";
			this.xrLabel248.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel248.SizeF = new System.Drawing.SizeF(195F, 63.5F);
			this.xrLabel248.StyleName = "styleLabelRightBlue";
			this.xrLabel248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel249.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel249.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Duration.Report" +
                        "Max")});
			this.xrLabel249.Dpi = 254F;
			this.xrLabel249.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel249.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 369.2935F);
			this.xrLabel249.Name = "xrLabel249";
			this.xrLabel249.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel249.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel249.StyleName = "styleTableCellGrayFont";
			this.xrLabel249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel250.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel250.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Duration.Report" +
                        "Expected")});
			this.xrLabel250.Dpi = 254F;
			this.xrLabel250.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel250.LocationFloat = new DevExpress.Utils.PointFloat(985F, 369.2927F);
			this.xrLabel250.Name = "xrLabel250";
			this.xrLabel250.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel250.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel250.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel251.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel251.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
			this.xrLabel251.Dpi = 254F;
			this.xrLabel251.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel251.LocationFloat = new DevExpress.Utils.PointFloat(4.483927F, 274.0419F);
			this.xrLabel251.Name = "xrLabel251";
			this.xrLabel251.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel251.SizeF = new System.Drawing.SizeF(595.0001F, 95.25F);
			this.xrLabel251.StyleName = "styleColumHeaderOrange";
			this.xrLabel251.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel252.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel252.Dpi = 254F;
			this.xrLabel252.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel252.LocationFloat = new DevExpress.Utils.PointFloat(4.483917F, 369.2919F);
			this.xrLabel252.Name = "xrLabel252";
			this.xrLabel252.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel252.SizeF = new System.Drawing.SizeF(595F, 63.5F);
			this.xrLabel252.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel252.Text = "|General.CostsControl.DowntimeCosts.Duration";
			this.xrLabel252.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel253.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel253.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
			this.xrLabel253.Dpi = 254F;
			this.xrLabel253.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel253.LocationFloat = new DevExpress.Utils.PointFloat(600F, 369.2928F);
			this.xrLabel253.Name = "xrLabel253";
			this.xrLabel253.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel253.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel253.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel253.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel254.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel254.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Duration.Report" +
                        "Min")});
			this.xrLabel254.Dpi = 254F;
			this.xrLabel254.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel254.LocationFloat = new DevExpress.Utils.PointFloat(775F, 369.2919F);
			this.xrLabel254.Name = "xrLabel254";
			this.xrLabel254.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel254.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel254.StyleName = "styleTableCellGrayFont";
			this.xrLabel254.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel255.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel255.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel255.Dpi = 254F;
			this.xrLabel255.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel255.LocationFloat = new DevExpress.Utils.PointFloat(600F, 210.5417F);
			this.xrLabel255.Name = "xrLabel255";
			this.xrLabel255.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel255.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel255.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel255.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel256.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel256.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.DirectCosts.ReportMax")});
			this.xrLabel256.Dpi = 254F;
			this.xrLabel256.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel256.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 210.5417F);
			this.xrLabel256.Name = "xrLabel256";
			this.xrLabel256.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel256.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel256.StyleName = "styleTableCellGrayFont";
			this.xrLabel256.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel257.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel257.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.DirectCosts.ReportExpected")});
			this.xrLabel257.Dpi = 254F;
			this.xrLabel257.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel257.LocationFloat = new DevExpress.Utils.PointFloat(985F, 210.5417F);
			this.xrLabel257.Name = "xrLabel257";
			this.xrLabel257.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel257.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel257.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel257.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel258.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel258.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.DirectCosts.ReportMin")});
			this.xrLabel258.Dpi = 254F;
			this.xrLabel258.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel258.LocationFloat = new DevExpress.Utils.PointFloat(775F, 210.5417F);
			this.xrLabel258.Name = "xrLabel258";
			this.xrLabel258.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel258.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel258.StyleName = "styleTableCellGrayFont";
			this.xrLabel258.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel259.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel259.Dpi = 254F;
			this.xrLabel259.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel259.LocationFloat = new DevExpress.Utils.PointFloat(4.483917F, 210.5419F);
			this.xrLabel259.Name = "xrLabel259";
			this.xrLabel259.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel259.SizeF = new System.Drawing.SizeF(595F, 63.5F);
			this.xrLabel259.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel259.Text = "|General.CostsControl.DirectCosts.DirectCosts";
			this.xrLabel259.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel260.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel260.Dpi = 254F;
			this.xrLabel260.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel260.LocationFloat = new DevExpress.Utils.PointFloat(4.48F, 110F);
			this.xrLabel260.Name = "xrLabel260";
			this.xrLabel260.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel260.SizeF = new System.Drawing.SizeF(595.0001F, 100.5417F);
			this.xrLabel260.StyleName = "styleColumHeaderOrange";
			this.xrLabel260.Text = "|General.CostsControl.DirectCosts.Title";
			this.xrLabel260.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.NewPatchContinues.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.NAPatchContinueDetail,
            this.NAPatchContinueNonLumpSumCosts,
            this.NAPatchContinueCostsNF,
            this.DetailReport20});
			this.NewPatchContinues.DataMember = "Scenarios.NAPatchContinues";
			this.NewPatchContinues.DataSource = this.bindingSource1;
			this.NewPatchContinues.Dpi = 254F;
			this.NewPatchContinues.Expanded = false;
			this.NewPatchContinues.Level = 2;
			this.NewPatchContinues.Name = "NewPatchContinues";
			this.NewPatchContinues.Tag = "?NAPatchContinue";
			this.NAPatchContinueDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel264,
            this.xrLabel1579,
            this.xrRichText13,
            this.xrPanel9});
			this.NAPatchContinueDetail.Dpi = 254F;
			this.NAPatchContinueDetail.Expanded = false;
			this.NAPatchContinueDetail.HeightF = 639.6272F;
			this.NAPatchContinueDetail.Name = "NAPatchContinueDetail";
			this.NAPatchContinueDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.NAPCByExample,
            this.NAPCByPeriods,
            this.NAPCChart,
            this.NAPCCostAndConsequences});
			this.xrLabel264.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel264.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.FailurePatternDescriptionLabel")});
			this.xrLabel264.Dpi = 254F;
			this.xrLabel264.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel264.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLabel264.Name = "xrLabel264";
			this.xrLabel264.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel264.SizeF = new System.Drawing.SizeF(1459.386F, 63.5F);
			this.xrLabel264.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel264.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1579.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1579.Dpi = 254F;
			this.xrLabel1579.LocationFloat = new DevExpress.Utils.PointFloat(25.54221F, 398.644F);
			this.xrLabel1579.Name = "xrLabel1579";
			this.xrLabel1579.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1579.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1579.StyleName = "styleNotesTitle";
			this.xrLabel1579.Text = "|General.Panes.Notes.Title";
			this.xrLabel1579.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrRichText13.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrRichText13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NAPatchContinues.PatchContinue.UniqueID")});
			this.xrRichText13.Dpi = 254F;
			this.xrRichText13.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText13.LocationFloat = new DevExpress.Utils.PointFloat(25.00003F, 462.1442F);
			this.xrRichText13.Name = "xrRichText13";
			this.xrRichText13.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
			this.xrRichText13.SerializableRtfString = ((string)(resources.GetObject("xrRichText13.SerializableRtfString")));
			this.xrRichText13.SizeF = new System.Drawing.SizeF(1825.982F, 132.8197F);
			this.xrRichText13.StyleName = "styleNote";
			this.xrRichText13.Tag = "|NewAsset_PatchContinues_InitialFailures";
			this.xrPanel9.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrPanel9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel202,
            this.xrLabel531,
            this.xrLabel1184,
            this.xrLabel267,
            this.xrLabel266,
            this.xrLabel268,
            this.xrLabel269,
            this.xrLabel270,
            this.xrLabel271,
            this.xrLabel272,
            this.xrLabel273,
            this.xrLabel274});
			this.xrPanel9.Dpi = 254F;
			this.xrPanel9.LocationFloat = new DevExpress.Utils.PointFloat(2.662467F, 104.4191F);
			this.xrPanel9.Name = "xrPanel9";
			this.xrPanel9.SizeF = new System.Drawing.SizeF(1851.077F, 268.6871F);
			this.xrPanel9.StyleName = "stylePanel";
			this.xrLabel202.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel202.Dpi = 254F;
			this.xrLabel202.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel202.LocationFloat = new DevExpress.Utils.PointFloat(775F, 10.00003F);
			this.xrLabel202.Name = "xrLabel202";
			this.xrLabel202.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel202.SizeF = new System.Drawing.SizeF(210F, 127F);
			this.xrLabel202.StyleName = "styleColumnHeaderBlue";
			this.xrLabel202.Text = "|General.CostsControl.DirectCosts.Min";
			this.xrLabel202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel531.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel531.Dpi = 254F;
			this.xrLabel531.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel531.LocationFloat = new DevExpress.Utils.PointFloat(985F, 10.00003F);
			this.xrLabel531.Name = "xrLabel531";
			this.xrLabel531.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel531.SizeF = new System.Drawing.SizeF(210F, 127F);
			this.xrLabel531.StyleName = "styleColumnHeaderBlue";
			this.xrLabel531.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel531.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1184.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel1184.Dpi = 254F;
			this.xrLabel1184.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1184.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 10.00003F);
			this.xrLabel1184.Name = "xrLabel1184";
			this.xrLabel1184.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1184.SizeF = new System.Drawing.SizeF(210F, 127F);
			this.xrLabel1184.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1184.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel1184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel267.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel267.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.InitialReplacementNumberPerOccasion.Ma" +
                        "x")});
			this.xrLabel267.Dpi = 254F;
			this.xrLabel267.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel267.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 137.2821F);
			this.xrLabel267.Name = "xrLabel267";
			this.xrLabel267.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel267.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel267.StyleName = "styleTableCellGrayFont";
			this.xrLabel267.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel266.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel266.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.InitialReplacementNumberPerOccasion.Ex" +
                        "pected")});
			this.xrLabel266.Dpi = 254F;
			this.xrLabel266.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel266.LocationFloat = new DevExpress.Utils.PointFloat(985F, 137.2821F);
			this.xrLabel266.Name = "xrLabel266";
			this.xrLabel266.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel266.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel266.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel266.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel268.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel268.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
			this.xrLabel268.Dpi = 254F;
			this.xrLabel268.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel268.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 200.5F);
			this.xrLabel268.Name = "xrLabel268";
			this.xrLabel268.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel268.SizeF = new System.Drawing.SizeF(171.4186F, 63.49997F);
			this.xrLabel268.StyleName = "styleLabelRightBlue";
			this.xrLabel268.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel269.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel269.Dpi = 254F;
			this.xrLabel269.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel269.LocationFloat = new DevExpress.Utils.PointFloat(4.613474F, 200.7818F);
			this.xrLabel269.Name = "xrLabel269";
			this.xrLabel269.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel269.SizeF = new System.Drawing.SizeF(760F, 63.5F);
			this.xrLabel269.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel269.Text = "|Lifespan.Asset.PatchContinues.InitialFailures.InitialReplacementPeriod";
			this.xrLabel269.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel270.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel270.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.InitialReplacementPeriod.Expected")});
			this.xrLabel270.Dpi = 254F;
			this.xrLabel270.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel270.LocationFloat = new DevExpress.Utils.PointFloat(984.4622F, 200.7821F);
			this.xrLabel270.Name = "xrLabel270";
			this.xrLabel270.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel270.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel270.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel270.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel271.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel271.Dpi = 254F;
			this.xrLabel271.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel271.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 137F);
			this.xrLabel271.Name = "xrLabel271";
			this.xrLabel271.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel271.SizeF = new System.Drawing.SizeF(171.4186F, 63.50002F);
			this.xrLabel271.StyleName = "styleLabelRightBlue";
			this.xrLabel271.Text = "/Occasion";
			this.xrLabel271.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel272.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel272.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.InitialReplacementNumberPerOccasion.Mi" +
                        "n")});
			this.xrLabel272.Dpi = 254F;
			this.xrLabel272.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel272.LocationFloat = new DevExpress.Utils.PointFloat(775F, 137.2821F);
			this.xrLabel272.Name = "xrLabel272";
			this.xrLabel272.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel272.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel272.StyleName = "styleTableCellGrayFont";
			this.xrLabel272.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel273.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel273.Dpi = 254F;
			this.xrLabel273.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel273.LocationFloat = new DevExpress.Utils.PointFloat(4.613474F, 137.2819F);
			this.xrLabel273.Name = "xrLabel273";
			this.xrLabel273.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel273.SizeF = new System.Drawing.SizeF(760F, 63.5F);
			this.xrLabel273.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel273.Text = "|Lifespan.Asset.PatchContinues.InitialFailures.InitialReplacementNumberPerOccas" +
                "ion";
			this.xrLabel273.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel274.BorderColor = System.Drawing.Color.Black;
			this.xrLabel274.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel274.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.InitialFrameTitle")});
			this.xrLabel274.Dpi = 254F;
			this.xrLabel274.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel274.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
			this.xrLabel274.Name = "xrLabel274";
			this.xrLabel274.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel274.SizeF = new System.Drawing.SizeF(775F, 127F);
			this.xrLabel274.StyleName = "styleColumHeaderOrange";
			this.xrLabel274.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.NAPCByExample.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1580,
            this.xrRichText12,
            this.xrPanel10});
			this.NAPCByExample.Dpi = 254F;
			this.NAPCByExample.Expanded = false;
			this.NAPCByExample.HeightF = 646.5873F;
			this.NAPCByExample.KeepTogether = true;
			this.NAPCByExample.Name = "NAPCByExample";
			this.NAPCByExample.Tag = "?ByExample";
			this.xrLabel1580.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1580.Dpi = 254F;
			this.xrLabel1580.LocationFloat = new DevExpress.Utils.PointFloat(38.66051F, 449.7527F);
			this.xrLabel1580.Name = "xrLabel1580";
			this.xrLabel1580.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
		}
    }
}

#pragma warning restore 1591
