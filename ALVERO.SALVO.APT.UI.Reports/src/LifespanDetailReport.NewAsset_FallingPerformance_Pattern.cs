/*
 * Configures positions, styles and data bindings of report controls for falling-performance rates
 * and biting-point values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : XtraReport
    {
        /// <summary>
        /// xrLabel386 shows the record number through xrSummary1, formatted as "3.{0}", so the
        /// first record prints "3.1".
        /// </summary>
        private void InitializeComponentPart46()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();

            xrLabel1375.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrLabel1375.Dpi = 254F;
            xrLabel1375.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel1375.LocationFloat = new DevExpress.Utils.PointFloat(660F, 94.14865F);
            xrLabel1375.Name = "xrLabel1375";
            xrLabel1375.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1375.SizeF = new System.Drawing.SizeF(210F, 84.66666F);
            xrLabel1375.StyleName = "styleColumnHeaderBlue";
            xrLabel1375.Text = "|General.CostsControl.DirectCosts.Min";
            xrLabel1375.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            xrLabel1377.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrLabel1377.Dpi = 254F;
            xrLabel1377.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel1377.LocationFloat = new DevExpress.Utils.PointFloat(870F, 94.15338F);
            xrLabel1377.Name = "xrLabel1377";
            xrLabel1377.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1377.SizeF = new System.Drawing.SizeF(210F, 84.66667F);
            xrLabel1377.StyleName = "styleColumnHeaderBlue";
            xrLabel1377.Text = "|General.CostsControl.DirectCosts.Expected";
            xrLabel1377.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            xrLabel1238.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrLabel1238.Dpi = 254F;
            xrLabel1238.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel1238.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 94.15338F);
            xrLabel1238.Name = "xrLabel1238";
            xrLabel1238.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1238.SizeF = new System.Drawing.SizeF(210F, 84.66667F);
            xrLabel1238.StyleName = "styleColumnHeaderBlue";
            xrLabel1238.Text = "|General.CostsControl.DirectCosts.Max";
            xrLabel1238.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrCheckBox46.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCheckBox46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.NewAsset.FallingPerformance.StraightLine")});
            xrCheckBox46.Dpi = 254F;
            xrCheckBox46.LocationFloat = new DevExpress.Utils.PointFloat(82.62981F, 369.32F);
            xrCheckBox46.Name = "xrCheckBox46";
            xrCheckBox46.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            xrCheckBox46.SizeF = new System.Drawing.SizeF(483.1103F, 63.5F);
            xrCheckBox46.StyleName = "styleRowHeaderMediumGrayFontLarge";
            xrCheckBox46.StylePriority.UseBorders = false;
            xrCheckBox46.StylePriority.UsePadding = false;
            xrCheckBox46.Text = "|Lifespan.AssetPerformance.Pattern.StraightLine";
            xrLabel400.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel400.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.TimeRate3.Rate.Max")});
            xrLabel400.Dpi = 254F;
            xrLabel400.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel400.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 305.8202F);
            xrLabel400.Name = "xrLabel400";
            xrLabel400.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel400.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel400.StyleName = "styleTableCellGrayFont";
            xrLabel400.Tag = "?NAPerformanceNotStraightLine";
            xrLabel400.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel401.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel401.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.TimeRate2.Rate.Max")});
            xrLabel401.Dpi = 254F;
            xrLabel401.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel401.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 242.3202F);
            xrLabel401.Name = "xrLabel401";
            xrLabel401.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel401.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel401.StyleName = "styleTableCellGrayFont";
            xrLabel401.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel398.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel398.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.TimeRate3.Rate.Expected")});
            xrLabel398.Dpi = 254F;
            xrLabel398.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel398.LocationFloat = new DevExpress.Utils.PointFloat(870F, 305.8199F);
            xrLabel398.Name = "xrLabel398";
            xrLabel398.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel398.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel398.StyleName = "styleTableCellGrayFontBlue";
            xrLabel398.Tag = "?NAPerformanceNotStraightLine";
            xrLabel398.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel399.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel399.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.TimeRate2.Rate.Expected")});
            xrLabel399.Dpi = 254F;
            xrLabel399.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel399.LocationFloat = new DevExpress.Utils.PointFloat(870F, 242.3199F);
            xrLabel399.Name = "xrLabel399";
            xrLabel399.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel399.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel399.StyleName = "styleTableCellGrayFontBlue";
            xrLabel399.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel397.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel397.Dpi = 254F;
            xrLabel397.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel397.LocationFloat = new DevExpress.Utils.PointFloat(10.37466F, 94.14865F);
            xrLabel397.Name = "xrLabel397";
            xrLabel397.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel397.SizeF = new System.Drawing.SizeF(637.8314F, 84.66666F);
            xrLabel397.StyleName = "styleColumHeaderOrange";
            xrLabel397.Text = "|Lifespan.AssetPerformance.Pattern.TimeNew";
            xrLabel397.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel393.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel393.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.TimeRate3.Condition.Expected")});
            xrLabel393.Dpi = 254F;
            xrLabel393.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel393.LocationFloat = new DevExpress.Utils.PointFloat(82.88448F, 305.82F);
            xrLabel393.Name = "xrLabel393";
            xrLabel393.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel393.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
            xrLabel393.StyleName = "styleRowHeaderMediumGrayFontLarge";
            xrLabel393.StylePriority.UseTextAlignment = false;
            xrLabel393.Tag = "?NAPerformanceNotStraightLine";
            xrLabel393.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel394.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel394.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            xrLabel394.Dpi = 254F;
            xrLabel394.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel394.LocationFloat = new DevExpress.Utils.PointFloat(257.0424F, 305.8201F);
            xrLabel394.Name = "xrLabel394";
            xrLabel394.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel394.SizeF = new System.Drawing.SizeF(387.7621F, 63.49997F);
            xrLabel394.StyleName = "styleRowHeaderMediumGrayFontLarge";
            xrLabel394.Tag = "?NAPerformanceNotStraightLine";
            xrLabel394.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel395.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel395.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.TimeRate3.Rate.Min")});
            xrLabel395.Dpi = 254F;
            xrLabel395.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel395.LocationFloat = new DevExpress.Utils.PointFloat(659.8672F, 305.8199F);
            xrLabel395.Name = "xrLabel395";
            xrLabel395.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel395.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel395.StyleName = "styleTableCellGrayFont";
            xrLabel395.Tag = "?NAPerformanceNotStraightLine";
            xrLabel395.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel396.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel396.Dpi = 254F;
            xrLabel396.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel396.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 305.8201F);
            xrLabel396.Name = "xrLabel396";
            xrLabel396.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel396.SizeF = new System.Drawing.SizeF(202.7838F, 63.5F);
            xrLabel396.StyleName = "styleLabelRightBlue";
            xrLabel396.Tag = "?NAPerformanceNotStraightLine";
            xrLabel396.Text = "|General.Misc.Fragments.PercentSymbol";
            xrLabel396.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel389.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel389.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.TimeRate2.Condition.Expected")});
            xrLabel389.Dpi = 254F;
            xrLabel389.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel389.LocationFloat = new DevExpress.Utils.PointFloat(82.88448F, 242.3202F);
            xrLabel389.Name = "xrLabel389";
            xrLabel389.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel389.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
            xrLabel389.StyleName = "styleRowHeaderMediumGrayFontLarge";
            xrLabel389.StylePriority.UseTextAlignment = false;
            xrLabel389.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel390.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel390.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            xrLabel390.Dpi = 254F;
            xrLabel390.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel390.LocationFloat = new DevExpress.Utils.PointFloat(257.0424F, 242.32F);
            xrLabel390.Name = "xrLabel390";
            xrLabel390.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel390.SizeF = new System.Drawing.SizeF(387.7621F, 63.49991F);
            xrLabel390.StyleName = "styleRowHeaderMediumGrayFontLarge";
            xrLabel390.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel391.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel391.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.TimeRate2.Rate.Min")});
            xrLabel391.Dpi = 254F;
            xrLabel391.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel391.LocationFloat = new DevExpress.Utils.PointFloat(659.8672F, 242.3202F);
            xrLabel391.Name = "xrLabel391";
            xrLabel391.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel391.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel391.StyleName = "styleTableCellGrayFont";
            xrLabel391.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel392.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel392.Dpi = 254F;
            xrLabel392.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel392.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 242.32F);
            xrLabel392.Name = "xrLabel392";
            xrLabel392.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel392.SizeF = new System.Drawing.SizeF(202.7838F, 63.5F);
            xrLabel392.StyleName = "styleLabelRightBlue";
            xrLabel392.Text = "|General.Misc.Fragments.PercentSymbol";
            xrLabel392.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel388.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel388.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.TimeRate1.Rate.Max")});
            xrLabel388.Dpi = 254F;
            xrLabel388.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel388.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 178.8201F);
            xrLabel388.Name = "xrLabel388";
            xrLabel388.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel388.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel388.StyleName = "styleTableCellGrayFont";
            xrLabel388.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel387.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel387.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.TimeRate1.Rate.Expected")});
            xrLabel387.Dpi = 254F;
            xrLabel387.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel387.LocationFloat = new DevExpress.Utils.PointFloat(870F, 178.8201F);
            xrLabel387.Name = "xrLabel387";
            xrLabel387.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel387.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel387.StyleName = "styleTableCellGrayFontBlue";
            xrLabel387.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel403.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel403.Dpi = 254F;
            xrLabel403.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel403.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 178.8201F);
            xrLabel403.Name = "xrLabel403";
            xrLabel403.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel403.SizeF = new System.Drawing.SizeF(202.7838F, 63.50002F);
            xrLabel403.StyleName = "styleLabelRightBlue";
            xrLabel403.Text = "|General.Misc.Fragments.PercentSymbol";
            xrLabel403.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel405.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel405.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.TimeRate1.Rate.Min")});
            xrLabel405.Dpi = 254F;
            xrLabel405.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel405.LocationFloat = new DevExpress.Utils.PointFloat(660F, 178.8201F);
            xrLabel405.Name = "xrLabel405";
            xrLabel405.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel405.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel405.StyleName = "styleTableCellGrayFont";
            xrLabel405.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel406.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel406.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            xrLabel406.Dpi = 254F;
            xrLabel406.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel406.LocationFloat = new DevExpress.Utils.PointFloat(257.0424F, 178.8201F);
            xrLabel406.Name = "xrLabel406";
            xrLabel406.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel406.SizeF = new System.Drawing.SizeF(387.7621F, 63.49998F);
            xrLabel406.StyleName = "styleRowHeaderMediumGrayFontLarge";
            xrLabel406.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel407.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel407.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.TimeRate1.Condition.Expected")});
            xrLabel407.Dpi = 254F;
            xrLabel407.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel407.LocationFloat = new DevExpress.Utils.PointFloat(82.88448F, 178.8202F);
            xrLabel407.Name = "xrLabel407";
            xrLabel407.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel407.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
            xrLabel407.StyleName = "styleRowHeaderMediumGrayFontLarge";
            xrLabel407.StylePriority.UseTextAlignment = false;
            xrLabel407.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel409.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrLabel409.Dpi = 254F;
            xrLabel409.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel409.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.478104F);
            xrLabel409.Name = "xrLabel409";
            xrLabel409.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel409.SizeF = new System.Drawing.SizeF(1355.697F, 63.5F);
            xrLabel409.StyleName = "styleSectionHeaderWithSmallFont";
            xrLabel409.Text = "|Lifespan.AssetPerformance.Pattern.FrameTitle";
            xrLabel409.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrRichText17.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrRichText17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            xrRichText17.Dpi = 254F;
            xrRichText17.Font = new System.Drawing.Font("Calibri", 9.75F);
            xrRichText17.LocationFloat = new DevExpress.Utils.PointFloat(24.36178F, 571.4611F);
            xrRichText17.Name = "xrRichText17";
            xrRichText17.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            xrRichText17.SerializableRtfString = resources.GetString("xrRichText17.SerializableRtfString");
            xrRichText17.SizeF = new System.Drawing.SizeF(1826.506F, 116.677F);
            xrRichText17.StyleName = "styleNote";
            xrRichText17.Tag = "|NewAsset_FallingPerformance_Pattern";
            GroupHeader26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText87,
            this.xrLabel385,
            this.xrLabel386});
            this.GroupHeader26.Dpi = 254F;
            this.GroupHeader26.Expanded = false;
            this.GroupHeader26.HeightF = 159.6251F;
            this.GroupHeader26.KeepTogether = true;
            this.GroupHeader26.Name = "GroupHeader26";
            this.xrRichText87.CanGrow = false;
            this.xrRichText87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NAPerformanceBreadcrumbRTF")});
            this.xrRichText87.Dpi = 254F;
            this.xrRichText87.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText87.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText87.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 88.5F);
            this.xrRichText87.Name = "xrRichText87";
            this.xrRichText87.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText87.SerializableRtfString = resources.GetString("xrRichText87.SerializableRtfString");
            this.xrRichText87.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText87.StyleName = "styleBreadcrumb";
            this.xrLabel385.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel385.Dpi = 254F;
            this.xrLabel385.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel385.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xrLabel385.Name = "xrLabel385";
            this.xrLabel385.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel385.SizeF = new System.Drawing.SizeF(1457.218F, 63.5F);
            this.xrLabel385.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel385.Text = "|LifespanStoryboard.NAPerformance.Title";
            this.xrLabel385.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel386.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel386.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPerformanceSuffix")});
            this.xrLabel386.Dpi = 254F;
            this.xrLabel386.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel386.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel386.Name = "xrLabel386";
            this.xrLabel386.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel386.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel386.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel386.Summary = xrSummary1;
            this.xrLabel386.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel386.TextFormatString = "3.{0}";
            this.NAPerformanceBitingPoint.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail47});
            this.NAPerformanceBitingPoint.Dpi = 254F;
            this.NAPerformanceBitingPoint.Expanded = false;
            this.NAPerformanceBitingPoint.Level = 0;
            this.NAPerformanceBitingPoint.Name = "NAPerformanceBitingPoint";
            this.NAPerformanceBitingPoint.Tag = "?NAPerformanceBitingPoint";
            this.Detail47.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel67});
            this.Detail47.Dpi = 254F;
            this.Detail47.HeightF = 600.4227F;
            this.Detail47.KeepTogether = true;
            this.Detail47.Name = "Detail47";
            this.xrPanel67.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel67.CanShrink = true;
            this.xrPanel67.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1584,
            this.xrRichText18,
            this.xrPanel15});
            this.xrPanel67.Dpi = 254F;
            this.xrPanel67.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel67.Name = "xrPanel67";
            this.xrPanel67.SizeF = new System.Drawing.SizeF(1850.806F, 589.4098F);
            this.xrLabel1584.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1584.Dpi = 254F;
            this.xrLabel1584.LocationFloat = new DevExpress.Utils.PointFloat(30.71526F, 398.5999F);
            this.xrLabel1584.Name = "xrLabel1584";
            this.xrLabel1584.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1584.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1584.StyleName = "styleNotesTitle";
            this.xrLabel1584.Text = "|General.Panes.Notes.Title";
            this.xrLabel1584.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText18.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrRichText18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText18.Dpi = 254F;
            this.xrRichText18.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText18.LocationFloat = new DevExpress.Utils.PointFloat(32.52784F, 462.0999F);
            this.xrRichText18.Name = "xrRichText18";
            this.xrRichText18.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText18.SerializableRtfString = resources.GetString("xrRichText18.SerializableRtfString");
            this.xrRichText18.SizeF = new System.Drawing.SizeF(1817.919F, 108.3091F);
            this.xrRichText18.StyleName = "styleNote";
            this.xrRichText18.Tag = "|NewAsset_FallingPerformance_SpareCapacity";
            this.xrPanel15.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrPanel15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1239,
            this.xrLabel1378,
            this.xrLabel1379,
            this.xrLabel416,
            this.xrLabel418,
            this.xrLabel419,
            this.xrLabel408,
            this.xrLabel410,
            this.xrLabel415,
            this.xrLabel404,
            this.xrLabel402,
            this.xrLabel417,
            this.xrLabel420,
            this.xrLabel421,
            this.xrLabel422,
            this.xrLabel423,
            this.xrLabel424,
            this.xrLabel425,
            this.xrLabel426});
            this.xrPanel15.Dpi = 254F;
            this.xrPanel15.LocationFloat = new DevExpress.Utils.PointFloat(0.3594742F, 11.90625F);
            this.xrPanel15.Name = "xrPanel15";
            this.xrPanel15.SizeF = new System.Drawing.SizeF(1841.474F, 369.229F);
            this.xrPanel15.StyleName = "stylePanel";
            this.xrLabel1239.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel1239.Dpi = 254F;
            this.xrLabel1239.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1239.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 82.8188F);
            this.xrLabel1239.Name = "xrLabel1239";
            this.xrLabel1239.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1239.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1239.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1239.Text = "|General.Misc.Fragments.Earliest";
            this.xrLabel1239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1378.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel1378.Dpi = 254F;
            this.xrLabel1378.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1378.LocationFloat = new DevExpress.Utils.PointFloat(870F, 82.81902F);
            this.xrLabel1378.Name = "xrLabel1378";
            this.xrLabel1378.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1378.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1378.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1378.Text = "|General.Misc.Fragments.Likely";
            this.xrLabel1378.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1379.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel1379.Dpi = 254F;
            this.xrLabel1379.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1379.LocationFloat = new DevExpress.Utils.PointFloat(660F, 82.81924F);
            this.xrLabel1379.Name = "xrLabel1379";
            this.xrLabel1379.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1379.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1379.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1379.Text = "|General.Misc.Fragments.Latest";
            this.xrLabel1379.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel416.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel416.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.BitingPointPeriodBy.Max")});
            this.xrLabel416.Dpi = 254F;
            this.xrLabel416.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel416.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 273.319F);
            this.xrLabel416.Name = "xrLabel416";
            this.xrLabel416.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel416.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel416.StyleName = "styleTableCellGrayFont";
            this.xrLabel416.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel418.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel418.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.BitingPointPercentLost.Max")});
            this.xrLabel418.Dpi = 254F;
            this.xrLabel418.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel418.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 209.819F);
            this.xrLabel418.Name = "xrLabel418";
            this.xrLabel418.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel418.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel418.StyleName = "styleTableCellGrayFont";
            this.xrLabel418.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel419.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel419.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.BitingPointPeriod.Max")});
            this.xrLabel419.Dpi = 254F;
            this.xrLabel419.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel419.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 146.3188F);
            this.xrLabel419.Name = "xrLabel419";
            this.xrLabel419.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel419.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel419.StyleName = "styleTableCellGrayFont";
            this.xrLabel419.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel408.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel408.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.BitingPointPeriodBy.Expected")});
            this.xrLabel408.Dpi = 254F;
            this.xrLabel408.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel408.LocationFloat = new DevExpress.Utils.PointFloat(869.9999F, 273.319F);
            this.xrLabel408.Name = "xrLabel408";
            this.xrLabel408.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel408.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel408.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel408.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel410.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel410.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.BitingPointPercentLost.Expected")});
            this.xrLabel410.Dpi = 254F;
            this.xrLabel410.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel410.LocationFloat = new DevExpress.Utils.PointFloat(869.9999F, 209.819F);
            this.xrLabel410.Name = "xrLabel410";
            this.xrLabel410.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel410.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel410.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel410.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel415.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel415.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.BitingPointPeriod.Expected")});
            this.xrLabel415.Dpi = 254F;
            this.xrLabel415.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel415.LocationFloat = new DevExpress.Utils.PointFloat(870F, 146.3188F);
            this.xrLabel415.Name = "xrLabel415";
            this.xrLabel415.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel415.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel415.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel415.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel404.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel404.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.BitingPointPeriodBy.Min")});
            this.xrLabel404.Dpi = 254F;
            this.xrLabel404.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel404.LocationFloat = new DevExpress.Utils.PointFloat(660F, 273.3191F);
            this.xrLabel404.Name = "xrLabel404";
            this.xrLabel404.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel404.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel404.StyleName = "styleTableCellGrayFont";
            this.xrLabel404.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel402.Borders = (DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel402.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.BitingPointPercentLost.Min")});
            this.xrLabel402.Dpi = 254F;
            this.xrLabel402.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel402.LocationFloat = new DevExpress.Utils.PointFloat(660F, 209.8187F);
            this.xrLabel402.Name = "xrLabel402";
        }
    }
}
