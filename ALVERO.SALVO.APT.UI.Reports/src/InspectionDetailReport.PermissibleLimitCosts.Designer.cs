using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionDetailReport
    {
        private void InitializeComponentPart13()
        {
            this.xrLabel357.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel357.SizeF = new System.Drawing.SizeF(175F, 79.58643F);
            this.xrLabel357.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel357.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel358.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel358.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitPenaltyCosts.ReportMin")});
            this.xrLabel358.Dpi = 254F;
            this.xrLabel358.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel358.LocationFloat = new DevExpress.Utils.PointFloat(775F, 490.078F);
            this.xrLabel358.Name = "xrLabel358";
            this.xrLabel358.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel358.SizeF = new System.Drawing.SizeF(210F, 79.58643F);
            this.xrLabel358.StyleName = "styleTableCellGrayFont";
            this.xrLabel358.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel359.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel359.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitPenaltyCosts.ReportExpected")});
            this.xrLabel359.Dpi = 254F;
            this.xrLabel359.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel359.LocationFloat = new DevExpress.Utils.PointFloat(985F, 490.078F);
            this.xrLabel359.Name = "xrLabel359";
            this.xrLabel359.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel359.SizeF = new System.Drawing.SizeF(210F, 79.58643F);
            this.xrLabel359.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel359.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel360.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel360.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitPenaltyCosts.ReportMax")});
            this.xrLabel360.Dpi = 254F;
            this.xrLabel360.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel360.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 490.078F);
            this.xrLabel360.Name = "xrLabel360";
            this.xrLabel360.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel360.SizeF = new System.Drawing.SizeF(210F, 79.58643F);
            this.xrLabel360.StyleName = "styleTableCellGrayFont";
            this.xrLabel360.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel361.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel361.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel361.Dpi = 254F;
            this.xrLabel361.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel361.LocationFloat = new DevExpress.Utils.PointFloat(600F, 426.5787F);
            this.xrLabel361.Name = "xrLabel361";
            this.xrLabel361.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel361.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel361.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel361.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel362.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel362.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.Total.Min")});
            this.xrLabel362.Dpi = 254F;
            this.xrLabel362.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel362.LocationFloat = new DevExpress.Utils.PointFloat(775F, 426.5787F);
            this.xrLabel362.Name = "xrLabel362";
            this.xrLabel362.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel362.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel362.StyleName = "styleTableCellGrayFont";
            this.xrLabel362.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel363.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel363.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.Total.Expec" +
                        "ted")});
            this.xrLabel363.Dpi = 254F;
            this.xrLabel363.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel363.LocationFloat = new DevExpress.Utils.PointFloat(985F, 426.5787F);
            this.xrLabel363.Name = "xrLabel363";
            this.xrLabel363.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel363.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel363.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel363.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel364.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel364.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.Total.Max"
                        )});
            this.xrLabel364.Dpi = 254F;
            this.xrLabel364.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel364.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 426.5787F);
            this.xrLabel364.Name = "xrLabel364";
            this.xrLabel364.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel364.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel364.StyleName = "styleTableCellGrayFont";
            this.xrLabel364.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel370.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel370.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel370.Dpi = 254F;
            this.xrLabel370.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel370.LocationFloat = new DevExpress.Utils.PointFloat(600F, 363.0787F);
            this.xrLabel370.Name = "xrLabel370";
            this.xrLabel370.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel370.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel370.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel370.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel371.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel371.Dpi = 254F;
            this.xrLabel371.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel371.LocationFloat = new DevExpress.Utils.PointFloat(6.56428F, 363.0785F);
            this.xrLabel371.Name = "xrLabel371";
            this.xrLabel371.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel371.SizeF = new System.Drawing.SizeF(577.7119F, 63.5F);
            this.xrLabel371.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel371.Text = "|General.CostsControl.DowntimeCosts.Rate";
            this.xrLabel371.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel372.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel372.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.EffectiveRa" +
                        "teReportMin")});
            this.xrLabel372.Dpi = 254F;
            this.xrLabel372.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel372.LocationFloat = new DevExpress.Utils.PointFloat(775F, 363.0785F);
            this.xrLabel372.Name = "xrLabel372";
            this.xrLabel372.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel372.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel372.StyleName = "styleTableCellGrayFont";
            this.xrLabel372.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel373.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel373.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.EffectiveRa" +
                        "teReportExpected")});
            this.xrLabel373.Dpi = 254F;
            this.xrLabel373.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel373.LocationFloat = new DevExpress.Utils.PointFloat(985F, 363.0785F);
            this.xrLabel373.Name = "xrLabel373";
            this.xrLabel373.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel373.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel373.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel373.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel374.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel374.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.EffectiveRa" +
                        "teReportMax")});
            this.xrLabel374.Dpi = 254F;
            this.xrLabel374.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel374.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 363.0785F);
            this.xrLabel374.Name = "xrLabel374";
            this.xrLabel374.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel374.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel374.StyleName = "styleTableCellGrayFont";
            this.xrLabel374.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel375.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel375.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
            this.xrLabel375.Dpi = 254F;
            this.xrLabel375.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel375.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 363.0785F);
            this.xrLabel375.Name = "xrLabel375";
            this.xrLabel375.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel375.SizeF = new System.Drawing.SizeF(171.9221F, 63.5F);
            this.xrLabel375.StyleName = "styleLabelRightBlue";
            this.xrLabel375.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel376.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel376.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.Duration.Re" +
                        "portMax")});
            this.xrLabel376.Dpi = 254F;
            this.xrLabel376.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel376.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 299.5786F);
            this.xrLabel376.Name = "xrLabel376";
            this.xrLabel376.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel376.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel376.StyleName = "styleTableCellGrayFont";
            this.xrLabel376.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel377.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel377.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.Duration.Re" +
                        "portExpected")});
            this.xrLabel377.Dpi = 254F;
            this.xrLabel377.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel377.LocationFloat = new DevExpress.Utils.PointFloat(985F, 299.5786F);
            this.xrLabel377.Name = "xrLabel377";
            this.xrLabel377.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel377.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel377.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel377.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel378.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel378.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel378.Dpi = 254F;
            this.xrLabel378.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel378.LocationFloat = new DevExpress.Utils.PointFloat(6.56428F, 221.9674F);
            this.xrLabel378.Name = "xrLabel378";
            this.xrLabel378.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel378.SizeF = new System.Drawing.SizeF(577.7119F, 77.61108F);
            this.xrLabel378.StyleName = "styleColumHeaderOrange";
            this.xrLabel378.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel379.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel379.Dpi = 254F;
            this.xrLabel379.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel379.LocationFloat = new DevExpress.Utils.PointFloat(6.56428F, 299.5785F);
            this.xrLabel379.Name = "xrLabel379";
            this.xrLabel379.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel379.SizeF = new System.Drawing.SizeF(577.7119F, 63.5F);
            this.xrLabel379.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel379.Text = "|General.CostsControl.DowntimeCosts.Duration";
            this.xrLabel379.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel380.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel380.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
            this.xrLabel380.Dpi = 254F;
            this.xrLabel380.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel380.LocationFloat = new DevExpress.Utils.PointFloat(600F, 299.5787F);
            this.xrLabel380.Name = "xrLabel380";
            this.xrLabel380.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel380.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel380.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel380.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel381.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel381.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.Duration.Re" +
                        "portMin")});
            this.xrLabel381.Dpi = 254F;
            this.xrLabel381.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel381.LocationFloat = new DevExpress.Utils.PointFloat(775F, 299.5786F);
            this.xrLabel381.Name = "xrLabel381";
            this.xrLabel381.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel381.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel381.StyleName = "styleTableCellGrayFont";
            this.xrLabel381.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel382.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel382.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel382.Dpi = 254F;
            this.xrLabel382.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel382.LocationFloat = new DevExpress.Utils.PointFloat(600F, 158.4676F);
            this.xrLabel382.Name = "xrLabel382";
            this.xrLabel382.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel382.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel382.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel382.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel383.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel383.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitDirectCosts.ReportMax")});
            this.xrLabel383.Dpi = 254F;
            this.xrLabel383.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel383.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 158.4677F);
            this.xrLabel383.Name = "xrLabel383";
            this.xrLabel383.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel383.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel383.StyleName = "styleTableCellGrayFont";
            this.xrLabel383.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel384.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel384.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitDirectCosts.ReportExpected")});
            this.xrLabel384.Dpi = 254F;
            this.xrLabel384.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel384.LocationFloat = new DevExpress.Utils.PointFloat(985F, 158.4677F);
            this.xrLabel384.Name = "xrLabel384";
            this.xrLabel384.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel384.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel384.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel384.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel385.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel385.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.PermissibleLimitDirectCosts.ReportMin")});
            this.xrLabel385.Dpi = 254F;
            this.xrLabel385.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel385.LocationFloat = new DevExpress.Utils.PointFloat(775F, 158.4677F);
            this.xrLabel385.Name = "xrLabel385";
            this.xrLabel385.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel385.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel385.StyleName = "styleTableCellGrayFont";
            this.xrLabel385.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel386.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel386.Dpi = 254F;
            this.xrLabel386.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel386.LocationFloat = new DevExpress.Utils.PointFloat(6.56428F, 158.4674F);
            this.xrLabel386.Name = "xrLabel386";
            this.xrLabel386.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel386.SizeF = new System.Drawing.SizeF(577.7119F, 63.5F);
            this.xrLabel386.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel386.Text = "|General.CostsControl.DirectCosts.DirectCosts";
            this.xrLabel386.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel387.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel387.Dpi = 254F;
            this.xrLabel387.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel387.LocationFloat = new DevExpress.Utils.PointFloat(6.56428F, 86.14801F);
            this.xrLabel387.Name = "xrLabel387";
            this.xrLabel387.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel387.SizeF = new System.Drawing.SizeF(577.7119F, 72.3194F);
            this.xrLabel387.StyleName = "styleColumHeaderOrange";
            this.xrLabel387.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel387.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel388.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel388.Dpi = 254F;
            this.xrLabel388.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel388.LocationFloat = new DevExpress.Utils.PointFloat(9.507628F, 12.70002F);
            this.xrLabel388.Name = "xrLabel388";
            this.xrLabel388.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel388.SizeF = new System.Drawing.SizeF(1395.492F, 63.49999F);
            this.xrLabel388.StyleName = "styleFrameTitle";
            this.xrLabel388.Text = "|Inspection.PredictedFailure.PermissibleLimitCost.FrameTitle";
            this.xrLabel388.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PermissibleLimitCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail33,
            this.GroupHeader19});
            this.PermissibleLimitCostsNF.DataMember = "Scenarios.Study.FailurePrediction.FPPermLimitCosts";
            this.PermissibleLimitCostsNF.DataSource = this.bindingSource1;
            this.PermissibleLimitCostsNF.Dpi = 254F;
            this.PermissibleLimitCostsNF.Expanded = false;
            this.PermissibleLimitCostsNF.Level = 1;
            this.PermissibleLimitCostsNF.Name = "PermissibleLimitCostsNF";
            this.Detail33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel163,
            this.xrLabel168,
            this.xrLabel240,
            this.xrLabel241,
            this.xrLabel244});
            this.Detail33.Dpi = 254F;
            this.Detail33.HeightF = 63.50079F;
            this.Detail33.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail33.Name = "Detail33";
            this.xrLabel163.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel163.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.FPPermLimitCosts.NonFinancialName")});
            this.xrLabel163.Dpi = 254F;
            this.xrLabel163.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel163.LocationFloat = new DevExpress.Utils.PointFloat(14.50767F, 0.000793457F);
            this.xrLabel163.Name = "xrLabel163";
            this.xrLabel163.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel163.SizeF = new System.Drawing.SizeF(577.3785F, 63.5F);
            this.xrLabel163.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel168.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel168.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.FPPermLimitCosts.DirectCosts1.ReportMin")});
            this.xrLabel168.Dpi = 254F;
            this.xrLabel168.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel168.LocationFloat = new DevExpress.Utils.PointFloat(785F, 0F);
            this.xrLabel168.Name = "xrLabel168";
            this.xrLabel168.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel168.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel168.StyleName = "styleTableCellGrayFont";
            this.xrLabel168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel240.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel240.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.FPPermLimitCosts.DirectCosts1.ReportExpected")});
            this.xrLabel240.Dpi = 254F;
            this.xrLabel240.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel240.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0.0001983643F);
            this.xrLabel240.Name = "xrLabel240";
            this.xrLabel240.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel240.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel240.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel241.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel241.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.FPPermLimitCosts.DirectCosts1.ReportMax")});
            this.xrLabel241.Dpi = 254F;
            this.xrLabel241.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel241.LocationFloat = new DevExpress.Utils.PointFloat(1205F, 0.0003967285F);
            this.xrLabel241.Name = "xrLabel241";
            this.xrLabel241.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel241.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel241.StyleName = "styleTableCellGrayFont";
            this.xrLabel241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel244.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel244.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.FPPermLimitCosts.NonFinancial.Unit")});
            this.xrLabel244.Dpi = 254F;
            this.xrLabel244.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel244.LocationFloat = new DevExpress.Utils.PointFloat(610F, 0.000793457F);
            this.xrLabel244.Name = "xrLabel244";
            this.xrLabel244.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel244.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel244.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel244.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.GroupHeader19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel162,
            this.xrLabel159});
            this.GroupHeader19.Dpi = 254F;
            this.GroupHeader19.HeightF = 72.32F;
            this.GroupHeader19.Name = "GroupHeader19";
            this.xrLabel162.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel162.Dpi = 254F;
            this.xrLabel162.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel162.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
            this.xrLabel162.Name = "xrLabel162";
            this.xrLabel162.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel162.SizeF = new System.Drawing.SizeF(210F, 72.32F);
            this.xrLabel162.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel159.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel159.Dpi = 254F;
            this.xrLabel159.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel159.LocationFloat = new DevExpress.Utils.PointFloat(16.56F, 0F);
            this.xrLabel159.Name = "xrLabel159";
            this.xrLabel159.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel159.SizeF = new System.Drawing.SizeF(577.7119F, 72.3194F);
            this.xrLabel159.StyleName = "styleColumHeaderOrange";
            this.xrLabel159.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PermissibleLimitCostsNonLumpSum.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail34,
            this.DetailReport5});
            this.PermissibleLimitCostsNonLumpSum.DataMember = "Scenarios.PermissibleLimitNonLumpSumCostsList";
            this.PermissibleLimitCostsNonLumpSum.DataSource = this.bindingSource1;
            this.PermissibleLimitCostsNonLumpSum.Dpi = 254F;
            this.PermissibleLimitCostsNonLumpSum.Expanded = false;
            this.PermissibleLimitCostsNonLumpSum.Level = 2;
            this.PermissibleLimitCostsNonLumpSum.Name = "PermissibleLimitCostsNonLumpSum";
            this.Detail34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel259,
            this.xrLabel263,
            this.xrLabel286,
            this.xrLabel293,
            this.xrLabel300,
            this.xrLabel415,
            this.xrLabel416,
            this.xrLabel418,
            this.xrLabel511,
            this.xrLabel512});
            this.Detail34.Dpi = 254F;
            this.Detail34.HeightF = 251.4168F;
            this.Detail34.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail34.Name = "Detail34";
            this.xrLabel259.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel259.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel259.Dpi = 254F;
            this.xrLabel259.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel259.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel259.LocationFloat = new DevExpress.Utils.PointFloat(545F, 187.9166F);
            this.xrLabel259.Name = "xrLabel259";
            this.xrLabel259.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel259.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel259.StyleName = "styleLabelLeft";
            this.xrLabel259.StylePriority.UseBackColor = false;
            this.xrLabel259.StylePriority.UseBorders = false;
            this.xrLabel259.StylePriority.UseFont = false;
            this.xrLabel259.StylePriority.UseForeColor = false;
            this.xrLabel259.StylePriority.UseTextAlignment = false;
            this.xrLabel259.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel263.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel263.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel263.Dpi = 254F;
            this.xrLabel263.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel263.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel263.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 187.9163F);
            this.xrLabel263.Name = "xrLabel263";
            this.xrLabel263.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel263.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel263.StyleName = "styleColumnHeaderBlue";
            this.xrLabel263.StylePriority.UseBackColor = false;
            this.xrLabel263.StylePriority.UseBorders = false;
            this.xrLabel263.StylePriority.UseForeColor = false;
            this.xrLabel263.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel286.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel286.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel286.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel286.Dpi = 254F;
            this.xrLabel286.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel286.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel286.LocationFloat = new DevExpress.Utils.PointFloat(835F, 187.9163F);
            this.xrLabel286.Name = "xrLabel286";
            this.xrLabel286.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel286.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel286.StyleName = "styleColumnHeaderBlue";
            this.xrLabel286.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel286.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel293.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel293.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel293.Dpi = 254F;
            this.xrLabel293.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel293.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel293.LocationFloat = new DevExpress.Utils.PointFloat(635F, 187.9168F);
            this.xrLabel293.Name = "xrLabel293";
            this.xrLabel293.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel293.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel293.StyleName = "styleColumnHeaderBlue";
            this.xrLabel293.StylePriority.UseBackColor = false;
            this.xrLabel293.StylePriority.UseBorders = false;
            this.xrLabel293.StylePriority.UseForeColor = false;
            this.xrLabel293.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel293.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel300.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel300.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PermissibleLimitNonLumpSumCostsList.Name")});
            this.xrLabel300.Dpi = 254F;
            this.xrLabel300.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel300.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 25F);
            this.xrLabel300.Name = "xrLabel300";
            this.xrLabel300.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel300.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
            this.xrLabel300.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel300.StylePriority.UseBorders = false;
            this.xrLabel300.StylePriority.UseFont = false;
            this.xrLabel300.StylePriority.UseTextAlignment = false;
            this.xrLabel300.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel415.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel415.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel415.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PermissibleLimitNonLumpSumCostsList.CostTypeLabel")});
            this.xrLabel415.Dpi = 254F;
            this.xrLabel415.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel415.ForeColor = System.Drawing.Color.Black;
            this.xrLabel415.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 124.4168F);
            this.xrLabel415.Name = "xrLabel415";
            this.xrLabel415.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel415.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel415.StyleName = "styleColumnHeaderBlue";
            this.xrLabel415.StylePriority.UseBackColor = false;
            this.xrLabel415.StylePriority.UseBorders = false;
            this.xrLabel415.StylePriority.UseForeColor = false;
            this.xrLabel415.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel416.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel416.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel416.Dpi = 254F;
            this.xrLabel416.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel416.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel416.LocationFloat = new DevExpress.Utils.PointFloat(280F, 124.4167F);
        }
    }
}
