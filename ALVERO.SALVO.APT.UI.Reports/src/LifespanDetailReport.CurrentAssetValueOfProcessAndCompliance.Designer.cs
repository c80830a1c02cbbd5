namespace ALVERO.SALVO.APT.UI.Reports {
    #region Using directives

    using System.Drawing.Printing;
    using System.Drawing.Imaging;
    using System.ComponentModel;
    using DevExpress.XtraPrinting;
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.XtraReports.UI;

    #endregion

    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {

        private void InitializeComponentPart22() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary21 = new DevExpress.XtraReports.UI.XRSummary();
            // xrLabel761
            this.xrLabel761.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel761.Text = "|Lifespan.AssetPerformance.SpareCapacity.BitingPointPeriodBy";
            this.xrLabel761.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel762
            this.xrLabel762.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel762.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel762.Dpi = 254F;
            this.xrLabel762.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel762.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 146.3192F);
            this.xrLabel762.Name = "xrLabel762";
            this.xrLabel762.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel762.SizeF = new System.Drawing.SizeF(200.4001F, 63.50001F);
            this.xrLabel762.StyleName = "styleLabelRightBlue";
            this.xrLabel762.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel763
            this.xrLabel763.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel763.Dpi = 254F;
            this.xrLabel763.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel763.LocationFloat = new DevExpress.Utils.PointFloat(7.613473F, 209.8198F);
            this.xrLabel763.Name = "xrLabel763";
            this.xrLabel763.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel763.SizeF = new System.Drawing.SizeF(637.7856F, 63.5F);
            this.xrLabel763.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel763.Text = "|Lifespan.AssetPerformance.SpareCapacity.BitingPointPercentLost";
            this.xrLabel763.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel764
            this.xrLabel764.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel764.Dpi = 254F;
            this.xrLabel764.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel764.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 209.8192F);
            this.xrLabel764.Name = "xrLabel764";
            this.xrLabel764.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel764.SizeF = new System.Drawing.SizeF(200.4001F, 63.5F);
            this.xrLabel764.StyleName = "styleLabelRightBlue";
            this.xrLabel764.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel764.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel765
            this.xrLabel765.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel765.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.BitingPointPeriod.Min")});
            this.xrLabel765.Dpi = 254F;
            this.xrLabel765.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel765.LocationFloat = new DevExpress.Utils.PointFloat(660F, 146.3192F);
            this.xrLabel765.Name = "xrLabel765";
            this.xrLabel765.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel765.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel765.StyleName = "styleTableCellGrayFont";
            this.xrLabel765.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel766
            this.xrLabel766.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel766.Dpi = 254F;
            this.xrLabel766.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel766.LocationFloat = new DevExpress.Utils.PointFloat(7.132882F, 146.3193F);
            this.xrLabel766.Name = "xrLabel766";
            this.xrLabel766.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel766.SizeF = new System.Drawing.SizeF(637.7856F, 63.5F);
            this.xrLabel766.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel766.Text = "|Lifespan.AssetPerformance.SpareCapacity.BitingPointPeriod";
            this.xrLabel766.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel767
            this.xrLabel767.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel767.Dpi = 254F;
            this.xrLabel767.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel767.LocationFloat = new DevExpress.Utils.PointFloat(7.613414F, 9.478119F);
            this.xrLabel767.Name = "xrLabel767";
            this.xrLabel767.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel767.SizeF = new System.Drawing.SizeF(1615.551F, 63.5F);
            this.xrLabel767.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel767.Text = "|Lifespan.AssetPerformance.SpareCapacity.FrameTitle";
            this.xrLabel767.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrRichText41
            this.xrRichText41.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText41.Dpi = 254F;
            this.xrRichText41.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText41.LocationFloat = new DevExpress.Utils.PointFloat(29.99997F, 476.4871F);
            this.xrRichText41.Name = "xrRichText41";
            this.xrRichText41.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText41.SerializableRtfString = resources.GetString("xrRichText41.SerializableRtfString");
            this.xrRichText41.SizeF = new System.Drawing.SizeF(1820.982F, 121.0417F);
            this.xrRichText41.StyleName = "styleNote";
            this.xrRichText41.Tag = "|CurrentAsset_FallingPerformance_SpareCapacity";
            // CurrentAssetPerformanceChart
            this.CurrentAssetPerformanceChart.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail54});
            this.CurrentAssetPerformanceChart.Dpi = 254F;
            this.CurrentAssetPerformanceChart.Expanded = false;
            this.CurrentAssetPerformanceChart.Level = 1;
            this.CurrentAssetPerformanceChart.Name = "CurrentAssetPerformanceChart";
            // Detail54
            this.Detail54.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox17,
            this.xrLabel790});
            this.Detail54.Dpi = 254F;
            this.Detail54.Expanded = false;
            this.Detail54.HeightF = 844.9734F;
            this.Detail54.KeepTogether = true;
            this.Detail54.Name = "Detail54";
            // xrPictureBox17
            this.xrPictureBox17.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPictureBox17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.CAFallingPerformanceChart")});
            this.xrPictureBox17.Dpi = 254F;
            this.xrPictureBox17.LocationFloat = new DevExpress.Utils.PointFloat(229.2626F, 72.17841F);
            this.xrPictureBox17.Name = "xrPictureBox17";
            this.xrPictureBox17.SizeF = new System.Drawing.SizeF(1579.563F, 772.795F);
            this.xrPictureBox17.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox17.StylePriority.UseBorders = false;
            // xrLabel790
            this.xrLabel790.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel790.Dpi = 254F;
            this.xrLabel790.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel790.LocationFloat = new DevExpress.Utils.PointFloat(21.91998F, 0F);
            this.xrLabel790.Name = "xrLabel790";
            this.xrLabel790.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel790.SizeF = new System.Drawing.SizeF(1675.303F, 63.5F);
            this.xrLabel790.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel790.Text = "|InventoryOptimiser.Results.Graph";
            this.xrLabel790.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // CAValueOfProcess
            this.CAValueOfProcess.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail55});
            this.CAValueOfProcess.Dpi = 254F;
            this.CAValueOfProcess.Expanded = false;
            this.CAValueOfProcess.Level = 2;
            this.CAValueOfProcess.Name = "CAValueOfProcess";
            // Detail55
            this.Detail55.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1544,
            this.xrRichText40,
            this.xrPanel34});
            this.Detail55.Dpi = 254F;
            this.Detail55.Expanded = false;
            this.Detail55.HeightF = 510.3427F;
            this.Detail55.KeepTogether = true;
            this.Detail55.Name = "Detail55";
            // xrLabel1544
            this.xrLabel1544.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1544.Dpi = 254F;
            this.xrLabel1544.LocationFloat = new DevExpress.Utils.PointFloat(27.26882F, 300.9816F);
            this.xrLabel1544.Name = "xrLabel1544";
            this.xrLabel1544.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1544.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1544.StyleName = "styleNotesTitle";
            this.xrLabel1544.Text = "|General.Panes.Notes.Title";
            this.xrLabel1544.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrRichText40
            this.xrRichText40.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText40.Dpi = 254F;
            this.xrRichText40.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText40.LocationFloat = new DevExpress.Utils.PointFloat(28.38788F, 364.4816F);
            this.xrRichText40.Name = "xrRichText40";
            this.xrRichText40.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText40.SerializableRtfString = resources.GetString("xrRichText40.SerializableRtfString");
            this.xrRichText40.SizeF = new System.Drawing.SizeF(1823.655F, 110.8193F);
            this.xrRichText40.StyleName = "styleNote";
            this.xrRichText40.Tag = "|CurrentAsset_FallingPerformance_ValueOfProcess";
            // xrPanel34
            this.xrPanel34.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel744,
            this.xrLabel1208,
            this.xrLabel1209,
            this.xrLabel1210,
            this.xrLabel745,
            this.xrLabel746,
            this.xrLabel747,
            this.xrLabel748,
            this.xrLabel749,
            this.xrLabel750,
            this.xrLabel751});
            this.xrPanel34.Dpi = 254F;
            this.xrPanel34.LocationFloat = new DevExpress.Utils.PointFloat(1.956545F, 28.3751F);
            this.xrPanel34.Name = "xrPanel34";
            this.xrPanel34.SizeF = new System.Drawing.SizeF(1852.044F, 255.4581F);
            this.xrPanel34.StyleName = "stylePanel";
            // xrLabel744
            this.xrLabel744.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel744.Dpi = 254F;
            this.xrLabel744.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel744.LocationFloat = new DevExpress.Utils.PointFloat(660.0001F, 86.5001F);
            this.xrLabel744.Name = "xrLabel744";
            this.xrLabel744.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel744.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel744.StyleName = "styleColumnHeaderBlue";
            this.xrLabel744.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel744.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel1208
            this.xrLabel1208.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1208.Dpi = 254F;
            this.xrLabel1208.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1208.LocationFloat = new DevExpress.Utils.PointFloat(870.0001F, 86.50485F);
            this.xrLabel1208.Name = "xrLabel1208";
            this.xrLabel1208.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1208.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1208.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1208.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1208.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel1209
            this.xrLabel1209.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1209.Dpi = 254F;
            this.xrLabel1209.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1209.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 86.50485F);
            this.xrLabel1209.Name = "xrLabel1209";
            this.xrLabel1209.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1209.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1209.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1209.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1209.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel1210
            this.xrLabel1210.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1210.Dpi = 254F;
            this.xrLabel1210.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1210.LocationFloat = new DevExpress.Utils.PointFloat(485F, 86.5001F);
            this.xrLabel1210.Name = "xrLabel1210";
            this.xrLabel1210.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1210.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel1210.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1210.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel1210.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel745
            this.xrLabel745.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel745.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.ValuePerPeriod.Max")});
            this.xrLabel745.Dpi = 254F;
            this.xrLabel745.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel745.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 150.0049F);
            this.xrLabel745.Name = "xrLabel745";
            this.xrLabel745.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel745.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel745.StyleName = "styleTableCellGrayFont";
            this.xrLabel745.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel746
            this.xrLabel746.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel746.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.ValuePerPeriod.Expected")});
            this.xrLabel746.Dpi = 254F;
            this.xrLabel746.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel746.LocationFloat = new DevExpress.Utils.PointFloat(870F, 150.0049F);
            this.xrLabel746.Name = "xrLabel746";
            this.xrLabel746.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel746.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel746.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel746.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel747
            this.xrLabel747.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel747.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol")});
            this.xrLabel747.Dpi = 254F;
            this.xrLabel747.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel747.LocationFloat = new DevExpress.Utils.PointFloat(485F, 150F);
            this.xrLabel747.Name = "xrLabel747";
            this.xrLabel747.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel747.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel747.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel747.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel748
            this.xrLabel748.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel748.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
            this.xrLabel748.Dpi = 254F;
            this.xrLabel748.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel748.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 150F);
            this.xrLabel748.Name = "xrLabel748";
            this.xrLabel748.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel748.SizeF = new System.Drawing.SizeF(145.019F, 63.5F);
            this.xrLabel748.StyleName = "styleLabelRightBlue";
            this.xrLabel748.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel749
            this.xrLabel749.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel749.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.ValuePerPeriod.Min")});
            this.xrLabel749.Dpi = 254F;
            this.xrLabel749.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel749.LocationFloat = new DevExpress.Utils.PointFloat(660F, 150F);
            this.xrLabel749.Name = "xrLabel749";
            this.xrLabel749.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel749.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel749.StyleName = "styleTableCellGrayFont";
            this.xrLabel749.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel750
            this.xrLabel750.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel750.Dpi = 254F;
            this.xrLabel750.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel750.LocationFloat = new DevExpress.Utils.PointFloat(7.132882F, 149.9999F);
            this.xrLabel750.Name = "xrLabel750";
            this.xrLabel750.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel750.SizeF = new System.Drawing.SizeF(474.5904F, 63.5F);
            this.xrLabel750.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel750.Text = "|Lifespan.AssetPerformance.ValueOfProcess.ValueOfProcess";
            this.xrLabel750.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel751
            this.xrLabel751.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel751.Dpi = 254F;
            this.xrLabel751.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel751.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.477886F);
            this.xrLabel751.Name = "xrLabel751";
            this.xrLabel751.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel751.SizeF = new System.Drawing.SizeF(1613.613F, 63.5F);
            this.xrLabel751.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel751.Text = "|Lifespan.AssetPerformance.ValueOfProcess.FrameTitle";
            this.xrLabel751.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // CurrentConstraintsAndShine
            this.CurrentConstraintsAndShine.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.CurrentAssetConstraintsAndShineDetail,
            this.CurrentAssetConstraintsGroupHeader});
            this.CurrentConstraintsAndShine.Dpi = 254F;
            this.CurrentConstraintsAndShine.Expanded = false;
            this.CurrentConstraintsAndShine.Level = 4;
            this.CurrentConstraintsAndShine.Name = "CurrentConstraintsAndShine";
            this.CurrentConstraintsAndShine.Tag = "?CACompliance";
            // CurrentAssetConstraintsAndShineDetail
            this.CurrentAssetConstraintsAndShineDetail.Dpi = 254F;
            this.CurrentAssetConstraintsAndShineDetail.Expanded = false;
            this.CurrentAssetConstraintsAndShineDetail.HeightF = 8.842792F;
            this.CurrentAssetConstraintsAndShineDetail.KeepTogether = true;
            this.CurrentAssetConstraintsAndShineDetail.Name = "CurrentAssetConstraintsAndShineDetail";
            this.CurrentAssetConstraintsAndShineDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand7,
            this.SubBand8});
            // SubBand7
            this.SubBand7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1545,
            this.xrPanel37,
            this.xrRichText43});
            this.SubBand7.Dpi = 254F;
            this.SubBand7.Expanded = false;
            this.SubBand7.HeightF = 470.1541F;
            this.SubBand7.KeepTogether = true;
            this.SubBand7.Name = "SubBand7";
            this.SubBand7.Tag = "?CAConstraints";
            // xrLabel1545
            this.xrLabel1545.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1545.Dpi = 254F;
            this.xrLabel1545.LocationFloat = new DevExpress.Utils.PointFloat(22.09819F, 275.2674F);
            this.xrLabel1545.Name = "xrLabel1545";
            this.xrLabel1545.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1545.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1545.StyleName = "styleNotesTitle";
            this.xrLabel1545.Text = "|General.Panes.Notes.Title";
            this.xrLabel1545.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrPanel37
            this.xrPanel37.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel792,
            this.xrLabel793,
            this.xrLabel795,
            this.xrLabel796,
            this.xrLabel797});
            this.xrPanel37.Dpi = 254F;
            this.xrPanel37.LocationFloat = new DevExpress.Utils.PointFloat(13.03508F, 0F);
            this.xrPanel37.Name = "xrPanel37";
            this.xrPanel37.SizeF = new System.Drawing.SizeF(1828.012F, 254.0002F);
            this.xrPanel37.StyleName = "stylePanel";
            // xrLabel792
            this.xrLabel792.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel792.Dpi = 254F;
            this.xrLabel792.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel792.LocationFloat = new DevExpress.Utils.PointFloat(42.69491F, 146.7077F);
            this.xrLabel792.Name = "xrLabel792";
            this.xrLabel792.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel792.SizeF = new System.Drawing.SizeF(538.9528F, 63.5F);
            this.xrLabel792.StyleName = "styleFrameTitle";
            this.xrLabel792.Text = "|Lifespan.CurrentAssetCompliance.CurrentAsset_Constraints.Reason";
            this.xrLabel792.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel793
            this.xrLabel793.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel793.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.MaxIntervalReason")});
            this.xrLabel793.Dpi = 254F;
            this.xrLabel793.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel793.LocationFloat = new DevExpress.Utils.PointFloat(664.3372F, 146.7077F);
            this.xrLabel793.Name = "xrLabel793";
            this.xrLabel793.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel793.SizeF = new System.Drawing.SizeF(528.5604F, 63.50005F);
            this.xrLabel793.StyleName = "styleFrameSubtitle";
            // xrLabel795
            this.xrLabel795.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel795.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAConstraintLabel")});
            this.xrLabel795.Dpi = 254F;
            this.xrLabel795.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel795.LocationFloat = new DevExpress.Utils.PointFloat(664.3371F, 83.20767F);
            this.xrLabel795.Name = "xrLabel795";
            this.xrLabel795.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel795.SizeF = new System.Drawing.SizeF(528.56F, 63.5F);
            this.xrLabel795.StyleName = "styleFrameSubtitle";
            this.xrLabel795.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel796
            this.xrLabel796.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel796.Dpi = 254F;
            this.xrLabel796.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel796.LocationFloat = new DevExpress.Utils.PointFloat(42.69491F, 83.20767F);
            this.xrLabel796.Name = "xrLabel796";
            this.xrLabel796.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel796.SizeF = new System.Drawing.SizeF(538.9528F, 63.50003F);
            this.xrLabel796.StyleName = "styleFrameTitle";
            this.xrLabel796.Text = "|Lifespan.CurrentAssetCompliance.CurrentAsset_Constraints.MaxAge";
            this.xrLabel796.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel797
            this.xrLabel797.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel797.Dpi = 254F;
            this.xrLabel797.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel797.LocationFloat = new DevExpress.Utils.PointFloat(7.613422F, 9.478104F);
            this.xrLabel797.Name = "xrLabel797";
            this.xrLabel797.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel797.SizeF = new System.Drawing.SizeF(1185.284F, 63.5F);
            this.xrLabel797.StyleName = "styleFrameTitle";
            this.xrLabel797.StylePriority.UseBorders = false;
            this.xrLabel797.Text = "|Lifespan.CurrentAssetCompliance.CurrentAsset_Constraints.FrameTitle";
            this.xrLabel797.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrRichText43
            this.xrRichText43.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText43.Dpi = 254F;
            this.xrRichText43.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText43.LocationFloat = new DevExpress.Utils.PointFloat(23.21486F, 338.7674F);
            this.xrRichText43.Name = "xrRichText43";
            this.xrRichText43.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText43.SerializableRtfString = resources.GetString("xrRichText43.SerializableRtfString");
            this.xrRichText43.SizeF = new System.Drawing.SizeF(1817.75F, 106.3867F);
            this.xrRichText43.StyleName = "styleNote";
            this.xrRichText43.Tag = "|CurrentAsset_Compliance_Constraints";
            // SubBand8
            this.SubBand8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1546,
            this.xrPanel38,
            this.xrRichText44});
            this.SubBand8.Dpi = 254F;
            this.SubBand8.Expanded = false;
            this.SubBand8.HeightF = 490.4076F;
            this.SubBand8.KeepTogether = true;
            this.SubBand8.Name = "SubBand8";
            this.SubBand8.Tag = "?CAShine";
            // xrLabel1546
            this.xrLabel1546.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1546.Dpi = 254F;
            this.xrLabel1546.LocationFloat = new DevExpress.Utils.PointFloat(22.09819F, 275.2674F);
            this.xrLabel1546.Name = "xrLabel1546";
            this.xrLabel1546.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1546.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1546.StyleName = "styleNotesTitle";
            this.xrLabel1546.Text = "|General.Panes.Notes.Title";
            this.xrLabel1546.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrPanel38
            this.xrPanel38.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel798,
            this.xrLabel799,
            this.xrLabel801,
            this.xrLabel802,
            this.xrLabel803});
            this.xrPanel38.Dpi = 254F;
            this.xrPanel38.LocationFloat = new DevExpress.Utils.PointFloat(13.03508F, 3.96875F);
            this.xrPanel38.Name = "xrPanel38";
            this.xrPanel38.SizeF = new System.Drawing.SizeF(1828.012F, 246.0627F);
            this.xrPanel38.StyleName = "stylePanel";
            // xrLabel798
            this.xrLabel798.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel798.Dpi = 254F;
            this.xrLabel798.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel798.LocationFloat = new DevExpress.Utils.PointFloat(44.9445F, 146.7077F);
            this.xrLabel798.Name = "xrLabel798";
            this.xrLabel798.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel798.SizeF = new System.Drawing.SizeF(538.9529F, 63.5F);
            this.xrLabel798.StyleName = "styleFrameTitle";
            this.xrLabel798.Text = "|Lifespan.CurrentAssetCompliance.CurrentAsset_Shine.Reason";
            this.xrLabel798.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel799
            this.xrLabel799.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel799.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.PreferredIntervalShineFactor")});
            this.xrLabel799.Dpi = 254F;
            this.xrLabel799.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel799.LocationFloat = new DevExpress.Utils.PointFloat(664.3371F, 146.7081F);
            this.xrLabel799.Name = "xrLabel799";
            this.xrLabel799.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel799.SizeF = new System.Drawing.SizeF(528.5604F, 63.50005F);
            this.xrLabel799.StyleName = "styleFrameSubtitle";
            // xrLabel801
            this.xrLabel801.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel801.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAShineLabel")});
            this.xrLabel801.Dpi = 254F;
            this.xrLabel801.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel801.LocationFloat = new DevExpress.Utils.PointFloat(664.3371F, 83.20767F);
            this.xrLabel801.Name = "xrLabel801";
            this.xrLabel801.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel801.SizeF = new System.Drawing.SizeF(528.56F, 63.5F);
            this.xrLabel801.StyleName = "styleFrameSubtitle";
            this.xrLabel801.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel802
            this.xrLabel802.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel802.Dpi = 254F;
            this.xrLabel802.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel802.LocationFloat = new DevExpress.Utils.PointFloat(44.9445F, 83.20767F);
            this.xrLabel802.Name = "xrLabel802";
            this.xrLabel802.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel802.SizeF = new System.Drawing.SizeF(538.9529F, 63.5F);
            this.xrLabel802.StyleName = "styleFrameTitle";
            this.xrLabel802.Text = "|Lifespan.CurrentAssetCompliance.CurrentAsset_Shine.PreferredIntervalForShine";
            this.xrLabel802.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel803
            this.xrLabel803.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel803.Dpi = 254F;
            this.xrLabel803.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel803.LocationFloat = new DevExpress.Utils.PointFloat(7.613422F, 9.478104F);
            this.xrLabel803.Name = "xrLabel803";
            this.xrLabel803.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel803.SizeF = new System.Drawing.SizeF(1185.284F, 63.5F);
            this.xrLabel803.StyleName = "styleFrameTitle";
            this.xrLabel803.StylePriority.UseBorders = false;
            this.xrLabel803.Text = "|Lifespan.CurrentAssetCompliance.CurrentAsset_Shine.FrameTitle";
            this.xrLabel803.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrRichText44
            this.xrRichText44.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText44.Dpi = 254F;
            this.xrRichText44.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText44.LocationFloat = new DevExpress.Utils.PointFloat(23.21488F, 338.7674F);
            this.xrRichText44.Name = "xrRichText44";
            this.xrRichText44.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText44.SerializableRtfString = resources.GetString("xrRichText44.SerializableRtfString");
            this.xrRichText44.SizeF = new System.Drawing.SizeF(1817.75F, 101.4238F);
            this.xrRichText44.StyleName = "styleNote";
            this.xrRichText44.Tag = "|CurrentAsset_Compliance_Shine";
            // CurrentAssetConstraintsGroupHeader
            this.CurrentAssetConstraintsGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText72,
            this.xrLabel769,
            this.xrLabel804});
            this.CurrentAssetConstraintsGroupHeader.Dpi = 254F;
            this.CurrentAssetConstraintsGroupHeader.Expanded = false;
            this.CurrentAssetConstraintsGroupHeader.HeightF = 155.1085F;
            this.CurrentAssetConstraintsGroupHeader.KeepTogether = true;
            this.CurrentAssetConstraintsGroupHeader.Name = "CurrentAssetConstraintsGroupHeader";
            // xrRichText72
            this.xrRichText72.CanGrow = false;
            this.xrRichText72.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CAComplianceBreadcrumbRTF")});
            this.xrRichText72.Dpi = 254F;
            this.xrRichText72.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText72.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText72.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 88.5F);
            this.xrRichText72.Name = "xrRichText72";
            this.xrRichText72.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText72.SerializableRtfString = resources.GetString("xrRichText72.SerializableRtfString");
            this.xrRichText72.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText72.StyleName = "styleBreadcrumb";
            // xrLabel769
            this.xrLabel769.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel769.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAConstraintsSuffix")});
            this.xrLabel769.Dpi = 254F;
            this.xrLabel769.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel769.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel769.Name = "xrLabel769";
            this.xrLabel769.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel769.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel769.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary21.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel769.Summary = xrSummary21;
            this.xrLabel769.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel769.TextFormatString = "3.{0}";
            // xrLabel804
            this.xrLabel804.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel804.Dpi = 254F;
            this.xrLabel804.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel804.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xrLabel804.Name = "xrLabel804";
            this.xrLabel804.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel804.SizeF = new System.Drawing.SizeF(1460.597F, 63.5F);
            this.xrLabel804.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel804.Text = "|LifespanStoryboard.CACompliance.Title";
            this.xrLabel804.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // CurrentEndOfLife
            this.CurrentEndOfLife.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.CurrentAssetEOLDetail,
            this.GroupHeader8});
            this.CurrentEndOfLife.Dpi = 254F;
            this.CurrentEndOfLife.Expanded = false;
            this.CurrentEndOfLife.Level = 5;
            this.CurrentEndOfLife.Name = "CurrentEndOfLife";
            this.CurrentEndOfLife.Tag = "?CAEOL";
        }
    }
}
