using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class MaintenanceDetailReport : XtraReport
    {
        #region Smooth Costs

        private void InitializeComponentPart17()

        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary63 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            this.xrLabel540.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel533.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel533.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.SmoothCashflowSchedule.TimeRate2.Rate.Expected")});
            this.xrLabel533.Dpi = 254F;
            this.xrLabel533.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel533.LocationFloat = new DevExpress.Utils.PointFloat(985F, 242.3234F);
            this.xrLabel533.Name = "xrLabel533";
            this.xrLabel533.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel533.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel533.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel533.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel514.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel514.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.SmoothCashflowSchedule.TimeRate3.Rate.Max")});
            this.xrLabel514.Dpi = 254F;
            this.xrLabel514.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel514.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 305.8232F);
            this.xrLabel514.Name = "xrLabel514";
            this.xrLabel514.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel514.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel514.StyleName = "styleTableCellGrayFont";
            this.xrLabel514.Tag = "?NotStraightLine";
            this.xrLabel514.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel513.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel513.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.SmoothCashflowSchedule.TimeRate2.Rate.Max")});
            this.xrLabel513.Dpi = 254F;
            this.xrLabel513.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel513.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 242.3234F);
            this.xrLabel513.Name = "xrLabel513";
            this.xrLabel513.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel513.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel513.StyleName = "styleTableCellGrayFont";
            this.xrLabel513.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrRichText16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText16.CanShrink = true;
            this.xrRichText16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.SmoothCashflows.SmoothCashflowSchedule.UniqueID")});
            this.xrRichText16.Dpi = 254F;
            this.xrRichText16.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText16.LocationFloat = new DevExpress.Utils.PointFloat(5.416336F, 431.8474F);
            this.xrRichText16.Name = "xrRichText16";
            this.xrRichText16.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText16.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrRichText16.SerializableRtfString = resources.GetString("xrRichText16.SerializableRtfString");
            this.xrRichText16.SizeF = new System.Drawing.SizeF(1819.669F, 107.5001F);
            this.xrRichText16.StyleName = "styleNote";
            this.xrRichText16.Tag = "|Maintenance_OperatingCosts_Pattern";

            // SmoothChart 
            this.SmoothChart.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel146,
            this.xrPictureBox4});
            this.SmoothChart.Dpi = 254F;
            this.SmoothChart.Expanded = false;
            this.SmoothChart.HeightF = 870.6907F;
            this.SmoothChart.KeepTogether = true;
            this.SmoothChart.Name = "SmoothChart";
            this.xrLabel146.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.DescriptionAndGraphLabel")});
            this.xrLabel146.Dpi = 254F;
            this.xrLabel146.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel146.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrLabel146.Name = "xrLabel146";
            this.xrLabel146.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel146.SizeF = new System.Drawing.SizeF(1442.784F, 63.5F);
            this.xrLabel146.StyleName = "styleSectionHeader";
            this.xrLabel146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPictureBox4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.SmoothCashflows.SmoothCashflowChart")});
            this.xrPictureBox4.Dpi = 254F;
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(111.9823F, 84.66666F);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(1579.563F, 772.795F);
            this.xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;


            // GroupHeader16 
            this.GroupHeader16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1228,
            this.xrLabel1229,
            this.xrRichText25,
            this.xrLabel359,
            this.xrLabel358});
            this.GroupHeader16.Dpi = 254F;
            this.GroupHeader16.Expanded = false;
            this.GroupHeader16.HeightF = 223.4999F;
            this.GroupHeader16.KeepTogether = true;
            this.GroupHeader16.Name = "GroupHeader16";
            this.xrLabel1228.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1228.Dpi = 254F;
            this.xrLabel1228.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1228.LocationFloat = new DevExpress.Utils.PointFloat(26.44F, 160F);
            this.xrLabel1228.Name = "xrLabel1228";
            this.xrLabel1228.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1228.SizeF = new System.Drawing.SizeF(525.5566F, 63.49986F);
            this.xrLabel1228.StyleName = "styleFrameTitle";
            this.xrLabel1228.StylePriority.UseTextAlignment = false;
            this.xrLabel1228.Text = "|Lifespan.SmoothCashflows.Schedules.FrameTitle";
            this.xrLabel1228.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1229.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1229.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothOpCostsList")});
            this.xrLabel1229.Dpi = 254F;
            this.xrLabel1229.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1229.LocationFloat = new DevExpress.Utils.PointFloat(613.8889F, 160F);
            this.xrLabel1229.Multiline = true;
            this.xrLabel1229.Name = "xrLabel1229";
            this.xrLabel1229.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel1229.SizeF = new System.Drawing.SizeF(525.5566F, 63.49986F);
            this.xrLabel1229.StyleName = "styleFrameSubtitle";
            this.xrLabel1229.StylePriority.UsePadding = false;
            this.xrLabel1229.StylePriority.UseTextAlignment = false;
            this.xrLabel1229.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText25.CanGrow = false;
            this.xrRichText25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.OpCostsBreadcrumbRTF")});
            this.xrRichText25.Dpi = 254F;
            this.xrRichText25.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText25.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText25.LocationFloat = new DevExpress.Utils.PointFloat(22.42F, 80F);
            this.xrRichText25.Name = "xrRichText25";
            this.xrRichText25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText25.SerializableRtfString = resources.GetString("xrRichText25.SerializableRtfString");
            this.xrRichText25.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText25.StyleName = "styleBreadcrumb";
            this.xrLabel359.BookmarkParent = this.lblScenarioName;
            this.xrLabel359.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel359.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.OpCostsBookmark")});
            this.xrLabel359.Dpi = 254F;
            this.xrLabel359.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel359.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
            this.xrLabel359.Name = "xrLabel359";
            this.xrLabel359.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel359.SizeF = new System.Drawing.SizeF(1549.993F, 63.5F);
            this.xrLabel359.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel359.Text = "|MaintenanceStoryboard.OpCosts.Title";
            this.xrLabel359.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel358.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel358.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.OpCostsSuffix")});
            this.xrLabel358.Dpi = 254F;
            this.xrLabel358.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel358.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel358.Name = "xrLabel358";
            this.xrLabel358.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel358.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel358.StyleName = "styleSectionHeaderWithMediumFont";
            xrSummary63.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel358.Summary = xrSummary63;
            this.xrLabel358.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel358.TextFormatString = "3.{0}";
            #endregion Smooth Costs

            #region AssetPerformance

            // ScenarioAssetPerformance 
            this.ScenarioAssetPerformance.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.AssetPerformanceDetail});
            this.ScenarioAssetPerformance.Dpi = 254F;
            this.ScenarioAssetPerformance.Expanded = false;
            this.ScenarioAssetPerformance.Level = 3;
            this.ScenarioAssetPerformance.Name = "ScenarioAssetPerformance";
            this.ScenarioAssetPerformance.PageBreak = PageBreak.BeforeBand;
            this.ScenarioAssetPerformance.Tag = "?Performance";

            // AssetPerformanceDetail 
            this.AssetPerformanceDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText87,
            this.xrLabel378,
            this.xrLabel385});
            this.AssetPerformanceDetail.Dpi = 254F;
            this.AssetPerformanceDetail.Expanded = false;
            this.AssetPerformanceDetail.HeightF = 162.0453F;
            this.AssetPerformanceDetail.Name = "AssetPerformanceDetail";
            this.AssetPerformanceDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand5,
            this.SubBand3,
            this.AssetPerformanceChart,
            this.AssetPerformanceValue});
            this.xrRichText87.CanGrow = false;
            this.xrRichText87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.PerformanceBreadcrumbRTF")});
            this.xrRichText87.Dpi = 254F;
            this.xrRichText87.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText87.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText87.LocationFloat = new DevExpress.Utils.PointFloat(30.72F, 100F);
            this.xrRichText87.Name = "xrRichText87";
            this.xrRichText87.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText87.SerializableRtfString = resources.GetString("xrRichText87.SerializableRtfString");
            this.xrRichText87.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText87.StyleName = "styleBreadcrumb";
            this.xrLabel378.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel378.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PerformanceSuffix")});
            this.xrLabel378.Dpi = 254F;
            this.xrLabel378.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel378.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrLabel378.Name = "xrLabel378";
            this.xrLabel378.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel378.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel378.StyleName = "styleSectionHeaderWithMediumFont";
            xrSummary5.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel378.Summary = xrSummary5;
            this.xrLabel378.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel378.TextFormatString = "3.{0}";
            this.xrLabel385.BookmarkParent = this.lblScenarioName;
            this.xrLabel385.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel385.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.PerformanceBookmark")});
            this.xrLabel385.Dpi = 254F;
            this.xrLabel385.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel385.LocationFloat = new DevExpress.Utils.PointFloat(120F, 25F);
            this.xrLabel385.Name = "xrLabel385";
            this.xrLabel385.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel385.SizeF = new System.Drawing.SizeF(1551.16F, 63.5F);
            this.xrLabel385.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel385.Text = "|MaintenanceStoryboard.Performance.Title";
            this.xrLabel385.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;


            // SubBand5 
            this.SubBand5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel21});
            this.SubBand5.Dpi = 254F;
            this.SubBand5.Expanded = false;
            this.SubBand5.HeightF = 655.1779F;
            this.SubBand5.KeepTogether = true;
            this.SubBand5.Name = "SubBand5";
            this.SubBand5.Tag = "?PerformanceNormal";

            // xrPanel21 
            this.xrPanel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel21.CanShrink = true;
            this.xrPanel21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel14,
            this.xrRichText17});
            this.xrPanel21.Dpi = 254F;
            this.xrPanel21.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrPanel21.Name = "xrPanel21";
            this.xrPanel21.SizeF = new System.Drawing.SizeF(1843.087F, 607.3539F);
            this.xrPanel21.StylePriority.UseBorders = false;
            this.xrPanel21.Tag = "?PerformanceNormal";
            // xrPanel14
            this.xrPanel14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1375,
            this.xrLabel1377,
            this.xrLabel1238,
            this.xrCheckBox46,
            this.xrLabel400,
            this.xrLabel401,
            this.xrLabel398,
            this.xrLabel399,
            this.xrLabel397,
            this.xrLabel393,
            this.xrLabel394,
            this.xrLabel395,
            this.xrLabel396,
            this.xrLabel389,
            this.xrLabel390,
            this.xrLabel391,
            this.xrLabel392,
            this.xrLabel388,
            this.xrLabel387,
            this.xrLabel403,
            this.xrLabel405,
            this.xrLabel406,
            this.xrLabel407,
            this.xrLabel409});
            this.xrPanel14.Dpi = 254.0F;
            this.xrPanel14.LocationFloat = new DevExpress.Utils.PointFloat(5.416282F, 5.291667F);
            this.xrPanel14.Name = "xrPanel14";
            this.xrPanel14.SizeF = new System.Drawing.SizeF(1806.835F, 445.9579F);
            this.xrPanel14.StyleName = "stylePanel";

            // xrLabel1375
            this.xrLabel1375.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1375.Dpi = 254F;
            this.xrLabel1375.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1375.LocationFloat = new DevExpress.Utils.PointFloat(774.9999F, 84.94135F);
            this.xrLabel1375.Name = "xrLabel1375";
            this.xrLabel1375.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1375.SizeF = new System.Drawing.SizeF(210F, 84.66666F);
            this.xrLabel1375.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1375.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1375.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel1377
            this.xrLabel1377.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1377.Dpi = 254F;
            this.xrLabel1377.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1377.LocationFloat = new DevExpress.Utils.PointFloat(984.9998F, 84.94139F);
            this.xrLabel1377.Name = "xrLabel1377";
            this.xrLabel1377.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1377.SizeF = new System.Drawing.SizeF(210F, 84.66667F);
            this.xrLabel1377.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1377.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1377.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel1238
            this.xrLabel1238.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1238.Dpi = 254F;
            this.xrLabel1238.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1238.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 84.94139F);
            this.xrLabel1238.Name = "xrLabel1238";
            this.xrLabel1238.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1238.SizeF = new System.Drawing.SizeF(210F, 84.66667F);
            this.xrLabel1238.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1238.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1238.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrCheckBox46
            this.xrCheckBox46.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.FallingPerformance.StraightLine")});
            this.xrCheckBox46.Dpi = 254F;
            this.xrCheckBox46.LocationFloat = new DevExpress.Utils.PointFloat(34.58372F, 360.1124F);
            this.xrCheckBox46.Name = "xrCheckBox46";
            this.xrCheckBox46.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox46.SizeF = new System.Drawing.SizeF(734.9999F, 63.5F);
            this.xrCheckBox46.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrCheckBox46.Text = "|Maintenance.AssetPerformance.Pattern.StraightLine";
            // xrLabel400
            this.xrLabel400.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel400.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate3.Rate.Max")});
            this.xrLabel400.Dpi = 254F;
            this.xrLabel400.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel400.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 296.6087F);
            this.xrLabel400.Name = "xrLabel400";
            this.xrLabel400.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel400.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel400.StyleName = "styleTableCellGrayFont";
            this.xrLabel400.Tag = "?#PerformanceNotStraightLine";
            this.xrLabel400.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel401
            this.xrLabel401.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel401.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate2.Rate.Max")});
            this.xrLabel401.Dpi = 254F;
            this.xrLabel401.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel401.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 233.1087F);
            this.xrLabel401.Name = "xrLabel401";
            this.xrLabel401.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel401.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel401.StyleName = "styleTableCellGrayFont";
            this.xrLabel401.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel398
            this.xrLabel398.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel398.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate3.Rate.Expected")});
            this.xrLabel398.Dpi = 254F;
            this.xrLabel398.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel398.LocationFloat = new DevExpress.Utils.PointFloat(985F, 296.6086F);
            this.xrLabel398.Name = "xrLabel398";
            this.xrLabel398.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel398.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel398.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel398.Tag = "?#PerformanceNotStraightLine";
            this.xrLabel398.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel399
            this.xrLabel399.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel399.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate2.Rate.Expected")});
            this.xrLabel399.Dpi = 254F;
            this.xrLabel399.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel399.LocationFloat = new DevExpress.Utils.PointFloat(985F, 233.1086F);
            this.xrLabel399.Name = "xrLabel399";
            this.xrLabel399.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel399.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel399.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel399.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel397
            this.xrLabel397.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel397.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefCondition")});
            this.xrLabel397.Dpi = 254F;
            this.xrLabel397.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel397.LocationFloat = new DevExpress.Utils.PointFloat(15.15683F, 84.94135F);
            this.xrLabel397.Name = "xrLabel397";
            this.xrLabel397.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel397.SizeF = new System.Drawing.SizeF(759.5469F, 84.67001F);
            this.xrLabel397.StyleName = "styleColumHeaderOrange";
            this.xrLabel397.Tag = "|Maintenance.AssetPerformance.Pattern.TimeSince";
            this.xrLabel397.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // xrLabel393
            this.xrLabel393.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel393.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate3.Condition.Expected")});
            this.xrLabel393.Dpi = 254F;
            this.xrLabel393.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel393.LocationFloat = new DevExpress.Utils.PointFloat(34.58372F, 296.6124F);
            this.xrLabel393.Name = "xrLabel393";
            this.xrLabel393.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel393.SizeF = new System.Drawing.SizeF(110F, 63.5F);
            this.xrLabel393.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel393.StylePriority.UseTextAlignment = false;
            this.xrLabel393.Tag = "?#PerformanceNotStraightLine";
            this.xrLabel393.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel394
            this.xrLabel394.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel394.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel394.Dpi = 254F;
            this.xrLabel394.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel394.LocationFloat = new DevExpress.Utils.PointFloat(144.5837F, 296.6126F);
            this.xrLabel394.Name = "xrLabel394";
            this.xrLabel394.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel394.SizeF = new System.Drawing.SizeF(629.1771F, 63.5F);
            this.xrLabel394.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel394.Tag = "?#PerformanceNotStraightLine";
            this.xrLabel394.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel395
            this.xrLabel395.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel395.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate3.Rate.Min")});
            this.xrLabel395.Dpi = 254F;
            this.xrLabel395.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel395.LocationFloat = new DevExpress.Utils.PointFloat(775F, 296.6076F);
            this.xrLabel395.Name = "xrLabel395";
            this.xrLabel395.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel395.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel395.StyleName = "styleTableCellGrayFont";
            this.xrLabel395.Tag = "?#PerformanceNotStraightLine";
            this.xrLabel395.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel396
            this.xrLabel396.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel396.Dpi = 254F;
            this.xrLabel396.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel396.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 296.6087F);
            this.xrLabel396.Name = "xrLabel396";
            this.xrLabel396.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel396.SizeF = new System.Drawing.SizeF(200.6648F, 63.5F);
            this.xrLabel396.StyleName = "styleLabelRightBlue";
            this.xrLabel396.Tag = "?#PerformanceNotStraightLine";
            this.xrLabel396.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel396.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel389
            this.xrLabel389.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel389.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate2.Condition.Expected")});
            this.xrLabel389.Dpi = 254F;
            this.xrLabel389.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel389.LocationFloat = new DevExpress.Utils.PointFloat(34.58372F, 233.1126F);
            this.xrLabel389.Name = "xrLabel389";
            this.xrLabel389.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel389.SizeF = new System.Drawing.SizeF(110F, 63.5F);
            this.xrLabel389.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel389.StylePriority.UseTextAlignment = false;
            this.xrLabel389.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel390
            this.xrLabel390.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel390.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel390.Dpi = 254F;
            this.xrLabel390.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel390.LocationFloat = new DevExpress.Utils.PointFloat(144.5837F, 233.1128F);
            this.xrLabel390.Name = "xrLabel390";
            this.xrLabel390.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel390.SizeF = new System.Drawing.SizeF(629.1771F, 63.5F);
            this.xrLabel390.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel390.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel391
            this.xrLabel391.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel391.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate2.Rate.Min")});
            this.xrLabel391.Dpi = 254F;
            this.xrLabel391.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel391.LocationFloat = new DevExpress.Utils.PointFloat(775F, 233.1078F);
            this.xrLabel391.Name = "xrLabel391";
            this.xrLabel391.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel391.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel391.StyleName = "styleTableCellGrayFont";
            this.xrLabel391.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel392
            this.xrLabel392.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel392.Dpi = 254F;
            this.xrLabel392.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel392.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 233.1087F);
            this.xrLabel392.Name = "xrLabel392";
            this.xrLabel392.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel392.SizeF = new System.Drawing.SizeF(200.6648F, 63.5F);
            this.xrLabel392.StyleName = "styleLabelRightBlue";
            this.xrLabel392.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel392.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel388
            this.xrLabel388.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel388.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate1.Rate.Max")});
            this.xrLabel388.Dpi = 254F;
            this.xrLabel388.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel388.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 169.6079F);
            this.xrLabel388.Name = "xrLabel388";
            this.xrLabel388.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel388.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel388.StyleName = "styleTableCellGrayFont";
            this.xrLabel388.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel387
            this.xrLabel387.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel387.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate1.Rate.Expected")});
            this.xrLabel387.Dpi = 254F;
            this.xrLabel387.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel387.LocationFloat = new DevExpress.Utils.PointFloat(985F, 169.6079F);
            this.xrLabel387.Name = "xrLabel387";
            this.xrLabel387.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel387.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel387.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel387.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel403
            this.xrLabel403.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel403.Dpi = 254F;
            this.xrLabel403.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel403.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 169.6087F);
            this.xrLabel403.Name = "xrLabel403";
            this.xrLabel403.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel403.SizeF = new System.Drawing.SizeF(200.6648F, 63.5F);
            this.xrLabel403.StyleName = "styleLabelRightBlue";
            this.xrLabel403.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel403.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel405
            this.xrLabel405.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel405.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate1.Rate.Min")});
            this.xrLabel405.Dpi = 254F;
            this.xrLabel405.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel405.LocationFloat = new DevExpress.Utils.PointFloat(775F, 169.608F);
            this.xrLabel405.Name = "xrLabel405";
            this.xrLabel405.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel405.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel405.StyleName = "styleTableCellGrayFont";
            this.xrLabel405.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel406
            this.xrLabel406.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel406.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel406.Dpi = 254F;
            this.xrLabel406.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel406.LocationFloat = new DevExpress.Utils.PointFloat(144.5837F, 169.6128F);
            this.xrLabel406.Name = "xrLabel406";
            this.xrLabel406.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel406.SizeF = new System.Drawing.SizeF(629.1771F, 63.50002F);
            this.xrLabel406.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel406.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel407
            this.xrLabel407.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel407.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate1.Condition.Expected")});
            this.xrLabel407.Dpi = 254F;
            this.xrLabel407.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel407.LocationFloat = new DevExpress.Utils.PointFloat(34.58372F, 169.6126F);
            this.xrLabel407.Name = "xrLabel407";
            this.xrLabel407.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel407.SizeF = new System.Drawing.SizeF(110F, 63.49998F);
            this.xrLabel407.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel407.StylePriority.UseTextAlignment = false;
            this.xrLabel407.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel409
            this.xrLabel409.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel409.Dpi = 254F;
            this.xrLabel409.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel409.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.478027F);
            this.xrLabel409.Name = "xrLabel409";
            this.xrLabel409.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel409.SizeF = new System.Drawing.SizeF(1350.281F, 63.5F);
            this.xrLabel409.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel409.Text = "|Maintenance.AssetPerformance.Pattern.FrameTitle";
            this.xrLabel409.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;


            // xrRichText17
            this.xrRichText17.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText17.CanShrink = true;
            #endregion

        }
    }
}
