using System.Drawing;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart36()
        {
            xrLabel448.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel448.SizeF = new System.Drawing.SizeF(210F, 77.61111F);
            xrLabel448.StyleName = "styleColumnHeaderBlue";
            xrLabel448.Text = "|General.CostsControl.DirectCosts.Min";
            xrLabel448.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel449.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel449.Dpi = 254F;
            xrLabel449.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel449.LocationFloat = new DevExpress.Utils.PointFloat(9.507684F, 500.3868F);
            xrLabel449.Name = "xrLabel449";
            xrLabel449.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel449.SizeF = new System.Drawing.SizeF(576.0435F, 88.19763F);
            xrLabel449.StyleName = "styleColumHeaderOrange";
            xrLabel449.Text = "|General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts";
            xrLabel449.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel450.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel450.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            xrLabel450.Dpi = 254F;
            xrLabel450.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel450.LocationFloat = new DevExpress.Utils.PointFloat(600F, 500.3865F);
            xrLabel450.Name = "xrLabel450";
            xrLabel450.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel450.SizeF = new System.Drawing.SizeF(175F, 88.19769F);
            xrLabel450.StyleName = "styleTableCellDarkBlueFont";
            xrLabel450.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel451.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel451.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.PenaltyCosts.ReportMin")});
            xrLabel451.Dpi = 254F;
            xrLabel451.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel451.LocationFloat = new DevExpress.Utils.PointFloat(775F, 500.3865F);
            xrLabel451.Name = "xrLabel451";
            xrLabel451.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel451.SizeF = new System.Drawing.SizeF(210F, 88.19769F);
            xrLabel451.StyleName = "styleTableCellGrayFont";
            xrLabel451.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel452.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel452.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.PenaltyCosts.ReportExpected")});
            xrLabel452.Dpi = 254F;
            xrLabel452.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel452.LocationFloat = new DevExpress.Utils.PointFloat(985F, 500.3865F);
            xrLabel452.Name = "xrLabel452";
            xrLabel452.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel452.SizeF = new System.Drawing.SizeF(210F, 88.19769F);
            xrLabel452.StyleName = "styleTableCellGrayFontBlue";
            xrLabel452.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel453.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel453.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.PenaltyCosts.ReportMax")});
            xrLabel453.Dpi = 254F;
            xrLabel453.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel453.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 500.3868F);
            xrLabel453.Name = "xrLabel453";
            xrLabel453.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel453.SizeF = new System.Drawing.SizeF(210F, 88.19763F);
            xrLabel453.StyleName = "styleTableCellGrayFont";
            xrLabel453.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel454.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel454.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            xrLabel454.Dpi = 254F;
            xrLabel454.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel454.LocationFloat = new DevExpress.Utils.PointFloat(600F, 436.8866F);
            xrLabel454.Name = "xrLabel454";
            xrLabel454.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel454.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            xrLabel454.StyleName = "styleTableCellDarkBlueFont";
            xrLabel454.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel455.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel455.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.DowntimePenaltyCosts.Total.Min")});
            xrLabel455.Dpi = 254F;
            xrLabel455.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel455.LocationFloat = new DevExpress.Utils.PointFloat(775F, 436.8864F);
            xrLabel455.Name = "xrLabel455";
            xrLabel455.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel455.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel455.StyleName = "styleTableCellGrayFont";
            xrLabel455.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel456.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel456.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.DowntimePenaltyCosts.Total.Expected")});
            xrLabel456.Dpi = 254F;
            xrLabel456.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel456.LocationFloat = new DevExpress.Utils.PointFloat(985F, 436.8861F);
            xrLabel456.Name = "xrLabel456";
            xrLabel456.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel456.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel456.StyleName = "styleTableCellGrayFontBlue";
            xrLabel456.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel457.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel457.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.DowntimePenaltyCosts.Total.Max")});
            xrLabel457.Dpi = 254F;
            xrLabel457.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel457.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 436.8864F);
            xrLabel457.Name = "xrLabel457";
            xrLabel457.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel457.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel457.StyleName = "styleTableCellGrayFont";
            xrLabel457.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel463.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel463.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            xrLabel463.Dpi = 254F;
            xrLabel463.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel463.LocationFloat = new DevExpress.Utils.PointFloat(600F, 373.3861F);
            xrLabel463.Name = "xrLabel463";
            xrLabel463.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel463.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            xrLabel463.StyleName = "styleTableCellDarkBlueFont";
            xrLabel463.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel464.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel464.Dpi = 254F;
            xrLabel464.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel464.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 373.3859F);
            xrLabel464.Name = "xrLabel464";
            xrLabel464.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel464.SizeF = new System.Drawing.SizeF(576.0434F, 63.5F);
            xrLabel464.StyleName = "styleRowHeaderMediumGrayFontLarge";
            xrLabel464.Text = "|General.CostsControl.DowntimeCosts.Rate";
            xrLabel464.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel465.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel465.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.DowntimePenaltyCosts.EffectiveRateReportMin")});
            xrLabel465.Dpi = 254F;
            xrLabel465.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel465.LocationFloat = new DevExpress.Utils.PointFloat(775F, 373.3861F);
            xrLabel465.Name = "xrLabel465";
            xrLabel465.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel465.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel465.StyleName = "styleTableCellGrayFont";
            xrLabel465.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel466.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel466.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.DowntimePenaltyCosts.EffectiveRateReportExpected")});
            xrLabel466.Dpi = 254F;
            xrLabel466.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel466.LocationFloat = new DevExpress.Utils.PointFloat(985F, 373.3861F);
            xrLabel466.Name = "xrLabel466";
            xrLabel466.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel466.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel466.StyleName = "styleTableCellGrayFontBlue";
            xrLabel466.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel467.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel467.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.DowntimePenaltyCosts.EffectiveRateReportMax")});
            xrLabel467.Dpi = 254F;
            xrLabel467.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel467.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 373.3861F);
            xrLabel467.Name = "xrLabel467";
            xrLabel467.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel467.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel467.StyleName = "styleTableCellGrayFont";
            xrLabel467.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel468.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel468.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
            xrLabel468.Dpi = 254F;
            xrLabel468.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel468.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 373.3861F);
            xrLabel468.Name = "xrLabel468";
            xrLabel468.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel468.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            xrLabel468.StyleName = "styleLabelRightBlue";
            xrLabel468.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel469.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel469.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.DowntimePenaltyCosts.Duration.ReportMax")});
            xrLabel469.Dpi = 254F;
            xrLabel469.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel469.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 309.8868F);
            xrLabel469.Name = "xrLabel469";
            xrLabel469.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel469.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel469.StyleName = "styleTableCellGrayFont";
            xrLabel469.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel470.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel470.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.DowntimePenaltyCosts.Duration.ReportExpected")});
            xrLabel470.Dpi = 254F;
            xrLabel470.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel470.LocationFloat = new DevExpress.Utils.PointFloat(985F, 309.8859F);
            xrLabel470.Name = "xrLabel470";
            xrLabel470.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel470.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel470.StyleName = "styleTableCellGrayFontBlue";
            xrLabel470.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel471.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel471.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            xrLabel471.Dpi = 254F;
            xrLabel471.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel471.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 232.2748F);
            xrLabel471.Name = "xrLabel471";
            xrLabel471.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel471.SizeF = new System.Drawing.SizeF(576.0434F, 77.61113F);
            xrLabel471.StyleName = "styleColumHeaderOrange";
            xrLabel471.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel472.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel472.Dpi = 254F;
            xrLabel472.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel472.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 309.8859F);
            xrLabel472.Name = "xrLabel472";
            xrLabel472.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel472.SizeF = new System.Drawing.SizeF(576.0434F, 63.5F);
            xrLabel472.StyleName = "styleRowHeaderMediumGrayFontLarge";
            xrLabel472.Text = "|General.CostsControl.DowntimeCosts.Duration";
            xrLabel472.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel473.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel473.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
            xrLabel473.Dpi = 254F;
            xrLabel473.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel473.LocationFloat = new DevExpress.Utils.PointFloat(600F, 309.8868F);
            xrLabel473.Name = "xrLabel473";
            xrLabel473.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel473.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            xrLabel473.StyleName = "styleTableCellDarkBlueFont";
            xrLabel473.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel474.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel474.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.DowntimePenaltyCosts.Duration.ReportMin")});
            xrLabel474.Dpi = 254F;
            xrLabel474.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel474.LocationFloat = new DevExpress.Utils.PointFloat(775F, 309.8859F);
            xrLabel474.Name = "xrLabel474";
            xrLabel474.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel474.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel474.StyleName = "styleTableCellGrayFont";
            xrLabel474.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel475.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel475.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            xrLabel475.Dpi = 254F;
            xrLabel475.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel475.LocationFloat = new DevExpress.Utils.PointFloat(600F, 168.7749F);
            xrLabel475.Name = "xrLabel475";
            xrLabel475.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel475.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            xrLabel475.StyleName = "styleTableCellDarkBlueFont";
            xrLabel475.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel476.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel476.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.DirectCosts.ReportMax")});
            xrLabel476.Dpi = 254F;
            xrLabel476.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel476.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 168.7749F);
            xrLabel476.Name = "xrLabel476";
            xrLabel476.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel476.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel476.StyleName = "styleTableCellGrayFont";
            xrLabel476.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel477.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel477.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.DirectCosts.ReportExpected")});
            xrLabel477.Dpi = 254F;
            xrLabel477.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel477.LocationFloat = new DevExpress.Utils.PointFloat(985F, 168.7749F);
            xrLabel477.Name = "xrLabel477";
            xrLabel477.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel477.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel477.StyleName = "styleTableCellGrayFontBlue";
            xrLabel477.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel478.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel478.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.DirectCosts.ReportMin")});
            xrLabel478.Dpi = 254F;
            xrLabel478.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel478.LocationFloat = new DevExpress.Utils.PointFloat(775F, 168.7749F);
            xrLabel478.Name = "xrLabel478";
            xrLabel478.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel478.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel478.StyleName = "styleTableCellGrayFont";
            xrLabel478.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel479.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel479.Dpi = 254F;
            xrLabel479.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel479.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 168.7747F);
            xrLabel479.Name = "xrLabel479";
            xrLabel479.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel479.SizeF = new System.Drawing.SizeF(576.0434F, 63.5F);
            xrLabel479.StyleName = "styleRowHeaderMediumGrayFontLarge";
            xrLabel479.Text = "|General.CostsControl.DirectCosts.DirectCosts";
            xrLabel479.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel480.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel480.Dpi = 254F;
            xrLabel480.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel480.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 91.16368F);
            xrLabel480.Name = "xrLabel480";
            xrLabel480.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel480.SizeF = new System.Drawing.SizeF(576.0434F, 77.61111F);
            xrLabel480.StyleName = "styleColumHeaderOrange";
            xrLabel480.Text = "|General.CostsControl.DirectCosts.Title";
            xrLabel480.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel481.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel481.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MainCostsFrameTitle")});
            xrLabel481.Dpi = 254F;
            xrLabel481.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            xrLabel481.LocationFloat = new DevExpress.Utils.PointFloat(9.507629F, 12.69991F);
            xrLabel481.Name = "xrLabel481";
            xrLabel481.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel481.SizeF = new System.Drawing.SizeF(1483.327F, 63.5F);
            xrLabel481.StyleName = "styleSectionHeaderWithSmallFont";
            xrLabel481.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // NAAcquisitionNonLumpSumCosts
            // 
            NAAcquisitionNonLumpSumCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail67,
            this.DetailReport21});
            NAAcquisitionNonLumpSumCosts.DataMember = "Scenarios.NAAcquisitionNonLumpSumCostsList";
            NAAcquisitionNonLumpSumCosts.DataSource = this.bindingSource1;
            NAAcquisitionNonLumpSumCosts.Dpi = 254F;
            NAAcquisitionNonLumpSumCosts.Expanded = false;
            NAAcquisitionNonLumpSumCosts.Level = 1;
            NAAcquisitionNonLumpSumCosts.Name = "NAAcquisitionNonLumpSumCosts";
            // 
            // Detail67
            // 
            Detail67.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1469,
            this.xrLabel1470,
            this.xrLabel1471,
            this.xrLabel1472,
            this.xrLabel1473,
            this.xrLabel1474,
            this.xrLabel1475,
            this.xrLabel1476,
            this.xrLabel1477,
            this.xrLabel1478});
            Detail67.Dpi = 254F;
            Detail67.HeightF = 237.0001F;
            Detail67.HierarchyPrintOptions.Indent = 50.8F;
            Detail67.Name = "Detail67";
            // 
            // xrLabel1469
            // 
            xrLabel1469.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel1469.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1469.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAAcquisitionNonLumpSumCostsList.HeaderLabel")});
            xrLabel1469.Dpi = 254F;
            xrLabel1469.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1469.ForeColor = System.Drawing.Color.Black;
            xrLabel1469.LocationFloat = new DevExpress.Utils.PointFloat(280F, 173.5F);
            xrLabel1469.Name = "xrLabel1469";
            xrLabel1469.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1469.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            xrLabel1469.StyleName = "styleColumnHeaderBlue";
            xrLabel1469.StylePriority.UseBackColor = false;
            xrLabel1469.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1470
            // 
            xrLabel1470.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel1470.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1470.Dpi = 254F;
            xrLabel1470.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1470.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel1470.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 110.0001F);
            xrLabel1470.Name = "xrLabel1470";
            xrLabel1470.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1470.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel1470.StyleName = "styleColumnHeaderBlue";
            xrLabel1470.StylePriority.UseBackColor = false;
            xrLabel1470.StylePriority.UseBorders = false;
            xrLabel1470.StylePriority.UseForeColor = false;
            xrLabel1470.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1471
            // 
            xrLabel1471.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel1471.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1471.Dpi = 254F;
            xrLabel1471.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1471.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel1471.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 110.0001F);
            xrLabel1471.Name = "xrLabel1471";
            xrLabel1471.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1471.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel1471.StyleName = "styleColumnHeaderBlue";
            xrLabel1471.StylePriority.UseBackColor = false;
            xrLabel1471.StylePriority.UseBorders = false;
            xrLabel1471.StylePriority.UseForeColor = false;
            xrLabel1471.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1472
            // 
            xrLabel1472.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel1472.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1472.Dpi = 254F;
            xrLabel1472.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1472.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel1472.LocationFloat = new DevExpress.Utils.PointFloat(280F, 110F);
            xrLabel1472.Name = "xrLabel1472";
            xrLabel1472.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1472.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            xrLabel1472.StyleName = "styleColumnHeaderBlue";
            xrLabel1472.StylePriority.UseBackColor = false;
            xrLabel1472.StylePriority.UseBorders = false;
            xrLabel1472.StylePriority.UseForeColor = false;
            xrLabel1472.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1473
            // 
            xrLabel1473.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel1473.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1473.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAAcquisitionNonLumpSumCostsList.CostTypeLabel")});
            xrLabel1473.Dpi = 254F;
            xrLabel1473.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1473.ForeColor = System.Drawing.Color.Black;
            xrLabel1473.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 110.0001F);
            xrLabel1473.Name = "xrLabel1473";
            xrLabel1473.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1473.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel1473.StyleName = "styleColumnHeaderBlue";
            xrLabel1473.StylePriority.UseBackColor = false;
            xrLabel1473.StylePriority.UseBorders = false;
            xrLabel1473.StylePriority.UseForeColor = false;
            xrLabel1473.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1474
            // 
            xrLabel1474.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1474.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAAcquisitionNonLumpSumCostsList.Name")});
            xrLabel1474.Dpi = 254F;
            xrLabel1474.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            xrLabel1474.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 10.58333F);
            xrLabel1474.Name = "xrLabel1474";
            xrLabel1474.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1474.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
            xrLabel1474.StyleName = "styleRowHeaderDarkBlue";
            xrLabel1474.StylePriority.UseBorders = false;
            xrLabel1474.StylePriority.UseFont = false;
            xrLabel1474.StylePriority.UseTextAlignment = false;
            xrLabel1474.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1475
            // 
            xrLabel1475.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel1475.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1475.Dpi = 254F;
            xrLabel1475.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1475.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel1475.LocationFloat = new DevExpress.Utils.PointFloat(635F, 173.5001F);
            xrLabel1475.Name = "xrLabel1475";
            xrLabel1475.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1475.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel1475.StyleName = "styleColumnHeaderBlue";
            xrLabel1475.StylePriority.UseBackColor = false;
            xrLabel1475.StylePriority.UseBorders = false;
            xrLabel1475.StylePriority.UseForeColor = false;
            xrLabel1475.Text = "|General.CostsControl.DirectCosts.Min";
            xrLabel1475.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1476
            // 
            xrLabel1476.BackColor = System.Drawing.Color.FromArgb(181, 221, 218);
            xrLabel1476.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel1476.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1476.Dpi = 254F;
            xrLabel1476.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1476.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel1476.LocationFloat = new DevExpress.Utils.PointFloat(835F, 173.4996F);
            xrLabel1476.Name = "xrLabel1476";
            xrLabel1476.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1476.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel1476.StyleName = "styleColumnHeaderBlue";
            xrLabel1476.Text = "|General.CostsControl.DirectCosts.Expected";
            xrLabel1476.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1477
            // 
            xrLabel1477.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel1477.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1477.Dpi = 254F;
            xrLabel1477.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1477.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel1477.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 173.4996F);
            xrLabel1477.Name = "xrLabel1477";
            xrLabel1477.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1477.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel1477.StyleName = "styleColumnHeaderBlue";
            xrLabel1477.StylePriority.UseBackColor = false;
            xrLabel1477.StylePriority.UseBorders = false;
            xrLabel1477.StylePriority.UseForeColor = false;
            xrLabel1477.Text = "|General.CostsControl.DirectCosts.Max";
            xrLabel1477.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1478
            // 
            xrLabel1478.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel1478.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1478.Dpi = 254F;
            xrLabel1478.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            xrLabel1478.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel1478.LocationFloat = new DevExpress.Utils.PointFloat(545F, 173.4999F);
            xrLabel1478.Name = "xrLabel1478";
            xrLabel1478.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1478.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            xrLabel1478.StyleName = "styleLabelLeft";
            xrLabel1478.StylePriority.UseBackColor = false;
            xrLabel1478.StylePriority.UseBorders = false;
            xrLabel1478.StylePriority.UseFont = false;
            xrLabel1478.StylePriority.UseForeColor = false;
            xrLabel1478.StylePriority.UseTextAlignment = false;
            xrLabel1478.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport21
            // 
            DetailReport21.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail69});
            DetailReport21.DataMember = "Scenarios.NAAcquisitionNonLumpSumCostsList.Rows";
            DetailReport21.DataSource = this.bindingSource1;
            DetailReport21.Dpi = 254F;
            DetailReport21.Level = 0;
            DetailReport21.Name = "DetailReport21";
            // 
            // Detail69
            // 
            Detail69.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1479,
            this.xrLabel1480,
            this.xrLabel1481,
            this.xrLabel1482,
            this.xrLabel1483});
            Detail69.Dpi = 254F;
            Detail69.HeightF = 63.50185F;
            Detail69.HierarchyPrintOptions.Indent = 50.8F;
            Detail69.Name = "Detail69";
            // 
            // xrLabel1479
            // 
            xrLabel1479.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel1479.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1479.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAAcquisitionNonLumpSumCostsList.Rows.Unit")});
            xrLabel1479.Dpi = 254F;
            xrLabel1479.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            xrLabel1479.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel1479.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0F);
            xrLabel1479.Name = "xrLabel1479";
            xrLabel1479.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1479.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            xrLabel1479.StyleName = "styleLabelLeft";
            xrLabel1479.StylePriority.UseBackColor = false;
        }
    }
}
