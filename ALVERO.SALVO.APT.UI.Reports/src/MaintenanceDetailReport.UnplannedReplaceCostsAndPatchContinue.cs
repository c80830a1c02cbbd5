/*
 * Sets position, size, style, text and data binding for each label in the unplanned-replace cost
 * table, then builds the patch-continue report band and its cost panel.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.Utils;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Rate-row cells share one formatting rule whose Visible is False, so they are hidden
        /// whenever that rule's condition holds.
        /// </summary>
        private void InitializeComponentPart12()
        {
            // 
            // xrLabel227
            // 
            this.xrLabel227.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 84.53076F);
            this.xrLabel227.Name = "xrLabel227";
            this.xrLabel227.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel227.SizeF = new System.Drawing.SizeF(210F, 76.7644F);
            this.xrLabel227.StyleName = "styleColumnHeaderBlue";
            this.xrLabel227.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel228
            // 
            this.xrLabel228.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel228.Dpi = 254F;
            this.xrLabel228.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel228.LocationFloat = new DevExpress.Utils.PointFloat(774.9999F, 84.53174F);
            this.xrLabel228.Name = "xrLabel228";
            this.xrLabel228.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel228.SizeF = new System.Drawing.SizeF(209.9999F, 76.7644F);
            this.xrLabel228.StyleName = "styleColumnHeaderBlue";
            this.xrLabel228.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel228.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel229
            // 
            this.xrLabel229.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel229.Dpi = 254F;
            this.xrLabel229.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel229.LocationFloat = new DevExpress.Utils.PointFloat(15.60661F, 491.145F);
            this.xrLabel229.Name = "xrLabel229";
            this.xrLabel229.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel229.SizeF = new System.Drawing.SizeF(566.66F, 75F);
            this.xrLabel229.StyleName = "styleColumHeaderOrange";
            this.xrLabel229.Text = "|General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts";
            this.xrLabel229.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel230
            // 
            this.xrLabel230.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel230.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel230.Dpi = 254F;
            this.xrLabel230.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel230.LocationFloat = new DevExpress.Utils.PointFloat(600F, 491.1443F);
            this.xrLabel230.Name = "xrLabel230";
            this.xrLabel230.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel230.SizeF = new System.Drawing.SizeF(175F, 75.00073F);
            this.xrLabel230.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel230.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel231
            // 
            this.xrLabel231.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel231.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.PerOccasionPenaltyCosts.ReportMin")});
            this.xrLabel231.Dpi = 254F;
            this.xrLabel231.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel231.LocationFloat = new DevExpress.Utils.PointFloat(774.9999F, 491.145F);
            this.xrLabel231.Name = "xrLabel231";
            this.xrLabel231.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel231.SizeF = new System.Drawing.SizeF(209.9999F, 75.00098F);
            this.xrLabel231.StyleName = "styleTableCellGrayFont";
            this.xrLabel231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel232
            // 
            this.xrLabel232.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel232.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.PerOccasionPenaltyCosts.ReportExpected" +
                        "")});
            this.xrLabel232.Dpi = 254F;
            this.xrLabel232.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel232.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 491.1438F);
            this.xrLabel232.Name = "xrLabel232";
            this.xrLabel232.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel232.SizeF = new System.Drawing.SizeF(210F, 75.00098F);
            this.xrLabel232.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel233
            // 
            this.xrLabel233.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel233.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.PerOccasionPenaltyCosts.ReportMax")});
            this.xrLabel233.Dpi = 254F;
            this.xrLabel233.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel233.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 491.1438F);
            this.xrLabel233.Name = "xrLabel233";
            this.xrLabel233.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel233.SizeF = new System.Drawing.SizeF(210F, 75.00098F);
            this.xrLabel233.StyleName = "styleTableCellGrayFont";
            this.xrLabel233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel234
            // 
            this.xrLabel234.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel234.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel234.Dpi = 254F;
            this.xrLabel234.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel234.LocationFloat = new DevExpress.Utils.PointFloat(600F, 427.6432F);
            this.xrLabel234.Name = "xrLabel234";
            this.xrLabel234.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel234.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel234.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel235
            // 
            this.xrLabel235.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel235.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Total.Min")});
            this.xrLabel235.Dpi = 254F;
            this.xrLabel235.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel235.LocationFloat = new DevExpress.Utils.PointFloat(775F, 427.6439F);
            this.xrLabel235.Name = "xrLabel235";
            this.xrLabel235.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel235.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel235.StyleName = "styleTableCellGrayFont";
            this.xrLabel235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel236
            // 
            this.xrLabel236.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel236.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Total.Expected")});
            this.xrLabel236.Dpi = 254F;
            this.xrLabel236.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel236.LocationFloat = new DevExpress.Utils.PointFloat(985F, 427.6433F);
            this.xrLabel236.Name = "xrLabel236";
            this.xrLabel236.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel236.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel236.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel237
            // 
            this.xrLabel237.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel237.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Total.Max")});
            this.xrLabel237.Dpi = 254F;
            this.xrLabel237.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel237.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 427.6433F);
            this.xrLabel237.Name = "xrLabel237";
            this.xrLabel237.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel237.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel237.StyleName = "styleTableCellGrayFont";
            this.xrLabel237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel243
            // 
            this.xrLabel243.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel243.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel243.Dpi = 254F;
            this.xrLabel243.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel243.FormattingRules.Add(this.InvisibleIfURDowntimeDefaultRateFalse);
            this.xrLabel243.LocationFloat = new DevExpress.Utils.PointFloat(600F, 364.1425F);
            this.xrLabel243.Name = "xrLabel243";
            this.xrLabel243.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel243.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel243.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel243.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // InvisibleIfURDowntimeDefaultRateFalse
            // 
            this.InvisibleIfURDowntimeDefaultRateFalse.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfURDowntimeDefaultRateFalse.Name = "InvisibleIfURDowntimeDefaultRateFalse";
            // 
            // xrLabel244
            // 
            this.xrLabel244.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel244.Dpi = 254F;
            this.xrLabel244.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel244.LocationFloat = new DevExpress.Utils.PointFloat(15.60661F, 364.1432F);
            this.xrLabel244.Name = "xrLabel244";
            this.xrLabel244.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel244.SizeF = new System.Drawing.SizeF(566.6618F, 63.5F);
            this.xrLabel244.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel244.Text = "|General.CostsControl.DowntimeCosts.Rate";
            this.xrLabel244.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel245
            // 
            this.xrLabel245.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel245.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.EffectiveRateReportM" +
                        "in")});
            this.xrLabel245.Dpi = 254F;
            this.xrLabel245.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel245.FormattingRules.Add(this.InvisibleIfURDowntimeDefaultRateFalse);
            this.xrLabel245.LocationFloat = new DevExpress.Utils.PointFloat(775F, 364.1433F);
            this.xrLabel245.Name = "xrLabel245";
            this.xrLabel245.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel245.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel245.StyleName = "styleTableCellGrayFont";
            this.xrLabel245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel246
            // 
            this.xrLabel246.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel246.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.EffectiveRateReportE" +
                        "xpected")});
            this.xrLabel246.Dpi = 254F;
            this.xrLabel246.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel246.FormattingRules.Add(this.InvisibleIfURDowntimeDefaultRateFalse);
            this.xrLabel246.LocationFloat = new DevExpress.Utils.PointFloat(985F, 364.1426F);
            this.xrLabel246.Name = "xrLabel246";
            this.xrLabel246.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel246.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel246.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel246.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel247
            // 
            this.xrLabel247.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel247.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.EffectiveRateReportM" +
                        "ax")});
            this.xrLabel247.Dpi = 254F;
            this.xrLabel247.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel247.FormattingRules.Add(this.InvisibleIfURDowntimeDefaultRateFalse);
            this.xrLabel247.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 364.1426F);
            this.xrLabel247.Name = "xrLabel247";
            this.xrLabel247.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel247.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel247.StyleName = "styleTableCellGrayFont";
            this.xrLabel247.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel248
            // 
            this.xrLabel248.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel248.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
            this.xrLabel248.Dpi = 254F;
            this.xrLabel248.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel248.FormattingRules.Add(this.InvisibleIfURDowntimeDefaultRateFalse);
            this.xrLabel248.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 364.1433F);
            this.xrLabel248.Name = "xrLabel248";
            this.xrLabel248.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel248.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel248.StyleName = "styleLabelRightBlue";
            this.xrLabel248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel249
            // 
            this.xrLabel249.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel249.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Duration.ReportMax")});
            this.xrLabel249.Dpi = 254F;
            this.xrLabel249.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel249.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 300.6426F);
            this.xrLabel249.Name = "xrLabel249";
            this.xrLabel249.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel249.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel249.StyleName = "styleTableCellGrayFont";
            this.xrLabel249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel250
            // 
            this.xrLabel250.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel250.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Duration.ReportExpe" +
                        "cted")});
            this.xrLabel250.Dpi = 254F;
            this.xrLabel250.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel250.LocationFloat = new DevExpress.Utils.PointFloat(985F, 300.6426F);
            this.xrLabel250.Name = "xrLabel250";
            this.xrLabel250.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel250.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel250.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel251
            // 
            this.xrLabel251.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel251.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel251.Dpi = 254F;
            this.xrLabel251.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel251.LocationFloat = new DevExpress.Utils.PointFloat(15.60661F, 224.7961F);
            this.xrLabel251.Name = "xrLabel251";
            this.xrLabel251.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel251.SizeF = new System.Drawing.SizeF(566.6618F, 75.84717F);
            this.xrLabel251.StyleName = "styleColumHeaderOrange";
            this.xrLabel251.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel252
            // 
            this.xrLabel252.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel252.Dpi = 254F;
            this.xrLabel252.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel252.LocationFloat = new DevExpress.Utils.PointFloat(15.60661F, 300.6432F);
            this.xrLabel252.Name = "xrLabel252";
            this.xrLabel252.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel252.SizeF = new System.Drawing.SizeF(566.6618F, 63.5F);
            this.xrLabel252.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel252.Text = "|General.CostsControl.DowntimeCosts.Duration";
            this.xrLabel252.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel253
            // 
            this.xrLabel253.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel253.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
            this.xrLabel253.Dpi = 254F;
            this.xrLabel253.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel253.LocationFloat = new DevExpress.Utils.PointFloat(600F, 300.6425F);
            this.xrLabel253.Name = "xrLabel253";
            this.xrLabel253.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel253.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel253.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel253.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel254
            // 
            this.xrLabel254.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel254.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Duration.ReportMin")});
            this.xrLabel254.Dpi = 254F;
            this.xrLabel254.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel254.LocationFloat = new DevExpress.Utils.PointFloat(775F, 300.6433F);
            this.xrLabel254.Name = "xrLabel254";
            this.xrLabel254.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel254.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel254.StyleName = "styleTableCellGrayFont";
            this.xrLabel254.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel255
            // 
            this.xrLabel255.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel255.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel255.Dpi = 254F;
            this.xrLabel255.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel255.LocationFloat = new DevExpress.Utils.PointFloat(600F, 161.296F);
            this.xrLabel255.Name = "xrLabel255";
            this.xrLabel255.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel255.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel255.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel255.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel256
            // 
            this.xrLabel256.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel256.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.DirectCosts.ReportMax")});
            this.xrLabel256.Dpi = 254F;
            this.xrLabel256.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel256.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 161.2961F);
            this.xrLabel256.Name = "xrLabel256";
            this.xrLabel256.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel256.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel256.StyleName = "styleTableCellGrayFont";
            this.xrLabel256.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel257
            // 
            this.xrLabel257.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel257.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.DirectCosts.ReportExpected")});
            this.xrLabel257.Dpi = 254F;
            this.xrLabel257.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel257.LocationFloat = new DevExpress.Utils.PointFloat(985F, 161.2948F);
            this.xrLabel257.Name = "xrLabel257";
            this.xrLabel257.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel257.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel257.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel257.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel258
            // 
            this.xrLabel258.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel258.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.DirectCosts.ReportMin")});
            this.xrLabel258.Dpi = 254F;
            this.xrLabel258.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel258.LocationFloat = new DevExpress.Utils.PointFloat(775F, 161.2955F);
            this.xrLabel258.Name = "xrLabel258";
            this.xrLabel258.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel258.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel258.StyleName = "styleTableCellGrayFont";
            this.xrLabel258.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel259
            // 
            this.xrLabel259.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel259.Dpi = 254F;
            this.xrLabel259.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel259.LocationFloat = new DevExpress.Utils.PointFloat(15.60661F, 161.2961F);
            this.xrLabel259.Name = "xrLabel259";
            this.xrLabel259.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel259.SizeF = new System.Drawing.SizeF(566.6618F, 63.5F);
            this.xrLabel259.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel259.Text = "|General.CostsControl.DirectCosts.DirectCosts";
            this.xrLabel259.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel260
            // 
            this.xrLabel260.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel260.Dpi = 254F;
            this.xrLabel260.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel260.LocationFloat = new DevExpress.Utils.PointFloat(15.60661F, 84.53174F);
            this.xrLabel260.Name = "xrLabel260";
            this.xrLabel260.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel260.SizeF = new System.Drawing.SizeF(566.6618F, 76.7644F);
            this.xrLabel260.StyleName = "styleColumHeaderOrange";
            this.xrLabel260.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel260.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel261
            // 
            this.xrLabel261.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel261.Dpi = 254F;
            this.xrLabel261.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel261.LocationFloat = new DevExpress.Utils.PointFloat(9.507634F, 10.7F);
            this.xrLabel261.Name = "xrLabel261";
            this.xrLabel261.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel261.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel261.StyleName = "styleFrameTitle";
            this.xrLabel261.Text = "|Maintenance.UnplannedReplace.CostsAndConsequences.FrameTitle";
            this.xrLabel261.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ScenarioPatchContinues
            // 
            this.ScenarioPatchContinues.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenarioPatchContinue,
            this.ScenarioPatchContinueCostsNF,
            this.GroupFooter5,
            this.PatchContinueNonLumpSumCosts,
            this.ScenarioPatchContinueChart,
            this.ScenarioPatchContinueCosts});
            this.ScenarioPatchContinues.DataMember = "Scenarios.PatchContinues";
            this.ScenarioPatchContinues.DataSource = this.bindingSource1;
            this.ScenarioPatchContinues.Dpi = 254F;
            this.ScenarioPatchContinues.Expanded = false;
            this.ScenarioPatchContinues.Level = 2;
            this.ScenarioPatchContinues.Name = "ScenarioPatchContinues";
            // 
            // ScenarioPatchContinue
            // 
            this.ScenarioPatchContinue.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel264,
            this.xrPanel9,
            this.xrRichText13});
            this.ScenarioPatchContinue.Dpi = 254F;
            this.ScenarioPatchContinue.Expanded = false;
            this.ScenarioPatchContinue.HeightF = 528.8295F;
            this.ScenarioPatchContinue.Name = "ScenarioPatchContinue";
            this.ScenarioPatchContinue.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.PCByExampleRates,
            this.PCByPeriods});
            // 
            // xrLabel264
            // 
            this.xrLabel264.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel264.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.FailurePatternDescriptionLabel")});
            this.xrLabel264.Dpi = 254F;
            this.xrLabel264.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel264.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel264.Name = "xrLabel264";
            this.xrLabel264.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel264.SizeF = new System.Drawing.SizeF(1558.113F, 63.5F);
            this.xrLabel264.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel264.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel9
            // 
            this.xrPanel9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrPanel9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel30,
            this.xrLabel31,
            this.xrLabel32,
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
            this.xrPanel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100.942F);
            this.xrPanel9.Name = "xrPanel9";
            this.xrPanel9.SizeF = new System.Drawing.SizeF(1815.165F, 303.744F);
            this.xrPanel9.StyleName = "stylePanel";
            // 
            // xrLabel30
            // 
            this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 10F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel30.StyleName = "styleColumnHeaderBlue";
            this.xrLabel30.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 10F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel31.StyleName = "styleColumnHeaderBlue";
            this.xrLabel31.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 10F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel32.StyleName = "styleColumnHeaderBlue";
            this.xrLabel32.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel267
            // 
            this.xrLabel267.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel267.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.InitialReplacementNumberPerOccasion.Max")});
            this.xrLabel267.Dpi = 254F;
            this.xrLabel267.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel267.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 140F);
            this.xrLabel267.Name = "xrLabel267";
            this.xrLabel267.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel267.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel267.StyleName = "styleTableCellGrayFont";
            this.xrLabel267.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel266
            // 
            this.xrLabel266.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel266.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.InitialReplacementNumberPerOccasion.Expected")});
            this.xrLabel266.Dpi = 254F;
            this.xrLabel266.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel266.LocationFloat = new DevExpress.Utils.PointFloat(985F, 140F);
            this.xrLabel266.Name = "xrLabel266";
            this.xrLabel266.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel266.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel266.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel266.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel268
            // 
            this.xrLabel268.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel268.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel268.Dpi = 254F;
            this.xrLabel268.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel268.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 203.5F);
            this.xrLabel268.Name = "xrLabel268";
            this.xrLabel268.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel268.SizeF = new System.Drawing.SizeF(152.9984F, 63.49942F);
            this.xrLabel268.StyleName = "styleLabelRightBlue";
            this.xrLabel268.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel269
            // 
            this.xrLabel269.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel269.Dpi = 254F;
            this.xrLabel269.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel269.LocationFloat = new DevExpress.Utils.PointFloat(10F, 203.5F);
            this.xrLabel269.Name = "xrLabel269";
            this.xrLabel269.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel269.SizeF = new System.Drawing.SizeF(765F, 63.5F);
            this.xrLabel269.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel269.Text = "|Maintenance.PatchContinues.InitialFailures.InitialReplacementPeriod";
            this.xrLabel269.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel270
            // 
            this.xrLabel270.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel270.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.InitialReplacementPeriod.Expected")});
            this.xrLabel270.Dpi = 254F;
            this.xrLabel270.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel270.LocationFloat = new DevExpress.Utils.PointFloat(985F, 203.5F);
            this.xrLabel270.Name = "xrLabel270";
            this.xrLabel270.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel270.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel270.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel270.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel271
            // 
            this.xrLabel271.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel271.Dpi = 254F;
            this.xrLabel271.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel271.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 140F);
            this.xrLabel271.Name = "xrLabel271";
            this.xrLabel271.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel271.SizeF = new System.Drawing.SizeF(153.4594F, 63.49997F);
            this.xrLabel271.StyleName = "styleLabelRightBlue";
            this.xrLabel271.Text = "/Occasion";
            this.xrLabel271.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel272
            // 
            this.xrLabel272.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel272.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.InitialReplacementNumberPerOccasion.Min")});
            this.xrLabel272.Dpi = 254F;
            this.xrLabel272.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel272.LocationFloat = new DevExpress.Utils.PointFloat(775F, 140F);
            this.xrLabel272.Name = "xrLabel272";
            this.xrLabel272.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel272.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel272.StyleName = "styleTableCellGrayFont";
            this.xrLabel272.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel273
            // 
            this.xrLabel273.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel273.Dpi = 254F;
            this.xrLabel273.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel273.LocationFloat = new DevExpress.Utils.PointFloat(10F, 140F);
            this.xrLabel273.Name = "xrLabel273";
            this.xrLabel273.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel273.SizeF = new System.Drawing.SizeF(765F, 63.5F);
            this.xrLabel273.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel273.Text = "|Maintenance.PatchContinues.InitialFailures.InitialReplacementNumberPerOccasion";
            this.xrLabel273.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel274
            // 
            this.xrLabel274.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel274.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.InitialFrameTitle")});
        }
    }
}
