#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports {
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport {
		#region Component Designer generated code
		private void InitializeComponentPart18() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary177 = new DevExpress.XtraReports.UI.XRSummary();
            // 
            // xrRichText17
            // 
            this.xrRichText17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText17.Dpi = 254F;
            this.xrRichText17.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText17.LocationFloat = new DevExpress.Utils.PointFloat(15.52608F, 471.07F);
            this.xrRichText17.Name = "xrRichText17";
            this.xrRichText17.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText17.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrRichText17.SerializableRtfString = resources.GetString("xrRichText17.SerializableRtfString");
            this.xrRichText17.SizeF = new System.Drawing.SizeF(1813.393F, 128.0411F);
            this.xrRichText17.StyleName = "styleNote";
            this.xrRichText17.Tag = "|Maintenance_FallingPerformance_Pattern";
            // 
            // SubBand3
            // 
            this.SubBand3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel20});
            this.SubBand3.Dpi = 254F;
            this.SubBand3.Expanded = false;
            this.SubBand3.HeightF = 590.6883F;
            this.SubBand3.KeepTogether = true;
            this.SubBand3.Name = "SubBand3";
            this.SubBand3.Tag = "?PerformanceBitingPoint";
            // 
            // xrPanel20
            // 
            this.xrPanel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel20.CanShrink = true;
            this.xrPanel20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel15,
            this.xrRichText18});
            this.xrPanel20.Dpi = 254F;
            this.xrPanel20.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99998F);
            this.xrPanel20.Name = "xrPanel20";
            this.xrPanel20.SizeF = new System.Drawing.SizeF(1846.001F, 565.6883F);
            this.xrPanel20.StylePriority.UseBorders = false;
            this.xrPanel20.Tag = "?PerformanceBitingPoint";
            // 
            // xrPanel15
            // 
            this.xrPanel15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel15.CanShrink = true;
            this.xrPanel15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1379,
            this.xrLabel1378,
            this.xrLabel1239,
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
            this.xrPanel15.LocationFloat = new DevExpress.Utils.PointFloat(0.3581015F, 22.49001F);
            this.xrPanel15.Name = "xrPanel15";
            this.xrPanel15.SizeF = new System.Drawing.SizeF(1814.325F, 390.3954F);
            this.xrPanel15.StyleName = "stylePanel";
            // 
            // xrLabel1379
            // 
            this.xrLabel1379.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1379.Dpi = 254F;
            this.xrLabel1379.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1379.LocationFloat = new DevExpress.Utils.PointFloat(775F, 86.34702F);
            this.xrLabel1379.Name = "xrLabel1379";
            this.xrLabel1379.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1379.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1379.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1379.Text = "|General.Misc.Fragments.Latest";
            this.xrLabel1379.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1378
            // 
            this.xrLabel1378.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1378.Dpi = 254F;
            this.xrLabel1378.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1378.LocationFloat = new DevExpress.Utils.PointFloat(985F, 86.3468F);
            this.xrLabel1378.Name = "xrLabel1378";
            this.xrLabel1378.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1378.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1378.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1378.Text = "|General.Misc.Fragments.Likely";
            this.xrLabel1378.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1239
            // 
            this.xrLabel1239.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1239.Dpi = 254F;
            this.xrLabel1239.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1239.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 86.34659F);
            this.xrLabel1239.Name = "xrLabel1239";
            this.xrLabel1239.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1239.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1239.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1239.Text = "|General.Misc.Fragments.Earliest";
            this.xrLabel1239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel416
            // 
            this.xrLabel416.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel416.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPeriodBy.Max")});
            this.xrLabel416.Dpi = 254F;
            this.xrLabel416.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel416.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 276.8466F);
            this.xrLabel416.Name = "xrLabel416";
            this.xrLabel416.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel416.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel416.StyleName = "styleTableCellGrayFont";
            this.xrLabel416.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel418
            // 
            this.xrLabel418.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel418.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPercentLost.Max")});
            this.xrLabel418.Dpi = 254F;
            this.xrLabel418.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel418.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 213.3466F);
            this.xrLabel418.Name = "xrLabel418";
            this.xrLabel418.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel418.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel418.StyleName = "styleTableCellGrayFont";
            this.xrLabel418.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel419
            // 
            this.xrLabel419.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel419.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPeriod.Max")});
            this.xrLabel419.Dpi = 254F;
            this.xrLabel419.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel419.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 149.8466F);
            this.xrLabel419.Name = "xrLabel419";
            this.xrLabel419.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel419.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel419.StyleName = "styleTableCellGrayFont";
            this.xrLabel419.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel408
            // 
            this.xrLabel408.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel408.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPeriodBy.Expected")});
            this.xrLabel408.Dpi = 254F;
            this.xrLabel408.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel408.LocationFloat = new DevExpress.Utils.PointFloat(985F, 276.8477F);
            this.xrLabel408.Name = "xrLabel408";
            this.xrLabel408.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel408.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel408.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel408.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel410
            // 
            this.xrLabel410.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel410.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPercentLost.Expected")});
            this.xrLabel410.Dpi = 254F;
            this.xrLabel410.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel410.LocationFloat = new DevExpress.Utils.PointFloat(985F, 213.3477F);
            this.xrLabel410.Name = "xrLabel410";
            this.xrLabel410.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel410.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel410.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel410.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel415
            // 
            this.xrLabel415.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel415.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPeriod.Expected")});
            this.xrLabel415.Dpi = 254F;
            this.xrLabel415.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel415.LocationFloat = new DevExpress.Utils.PointFloat(985F, 149.8477F);
            this.xrLabel415.Name = "xrLabel415";
            this.xrLabel415.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel415.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel415.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel415.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel404
            // 
            this.xrLabel404.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel404.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPeriodBy.Min")});
            this.xrLabel404.Dpi = 254F;
            this.xrLabel404.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel404.LocationFloat = new DevExpress.Utils.PointFloat(775F, 276.8478F);
            this.xrLabel404.Name = "xrLabel404";
            this.xrLabel404.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel404.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel404.StyleName = "styleTableCellGrayFont";
            this.xrLabel404.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel402
            // 
            this.xrLabel402.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel402.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPercentLost.Min")});
            this.xrLabel402.Dpi = 254F;
            this.xrLabel402.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel402.LocationFloat = new DevExpress.Utils.PointFloat(775F, 213.3465F);
            this.xrLabel402.Name = "xrLabel402";
            this.xrLabel402.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel402.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel402.StyleName = "styleTableCellGrayFont";
            this.xrLabel402.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel417
            // 
            this.xrLabel417.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel417.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel417.Dpi = 254F;
            this.xrLabel417.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel417.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 276.8482F);
            this.xrLabel417.Name = "xrLabel417";
            this.xrLabel417.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel417.SizeF = new System.Drawing.SizeF(164.4293F, 63.5F);
            this.xrLabel417.StyleName = "styleLabelRightBlue";
            this.xrLabel417.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel420
            // 
            this.xrLabel420.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel420.Dpi = 254F;
            this.xrLabel420.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel420.LocationFloat = new DevExpress.Utils.PointFloat(36.32611F, 276.8477F);
            this.xrLabel420.Name = "xrLabel420";
            this.xrLabel420.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel420.SizeF = new System.Drawing.SizeF(732.0556F, 63.5F);
            this.xrLabel420.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel420.Text = "|Maintenance.AssetPerformance.SpareCapacity.BitingPointPeriodBy";
            this.xrLabel420.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel421
            // 
            this.xrLabel421.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel421.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel421.Dpi = 254F;
            this.xrLabel421.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel421.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 149.8469F);
            this.xrLabel421.Name = "xrLabel421";
            this.xrLabel421.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel421.SizeF = new System.Drawing.SizeF(164.4293F, 63.5F);
            this.xrLabel421.StyleName = "styleLabelRightBlue";
            this.xrLabel421.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel422
            // 
            this.xrLabel422.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel422.Dpi = 254F;
            this.xrLabel422.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel422.LocationFloat = new DevExpress.Utils.PointFloat(36.32608F, 213.3477F);
            this.xrLabel422.Name = "xrLabel422";
            this.xrLabel422.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel422.SizeF = new System.Drawing.SizeF(732.5362F, 63.50003F);
            this.xrLabel422.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel422.Text = "|Maintenance.AssetPerformance.SpareCapacity.BitingPointPercentLost";
            this.xrLabel422.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel423
            // 
            this.xrLabel423.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel423.Dpi = 254F;
            this.xrLabel423.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel423.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 213.3469F);
            this.xrLabel423.Name = "xrLabel423";
            this.xrLabel423.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel423.SizeF = new System.Drawing.SizeF(164.4293F, 63.5F);
            this.xrLabel423.StyleName = "styleLabelRightBlue";
            this.xrLabel423.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel423.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel424
            // 
            this.xrLabel424.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel424.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPeriod.Min")});
            this.xrLabel424.Dpi = 254F;
            this.xrLabel424.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel424.LocationFloat = new DevExpress.Utils.PointFloat(775F, 149.8467F);
            this.xrLabel424.Name = "xrLabel424";
            this.xrLabel424.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel424.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel424.StyleName = "styleTableCellGrayFont";
            this.xrLabel424.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel425
            // 
            this.xrLabel425.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel425.Dpi = 254F;
            this.xrLabel425.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel425.LocationFloat = new DevExpress.Utils.PointFloat(36.32611F, 149.8477F);
            this.xrLabel425.Name = "xrLabel425";
            this.xrLabel425.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel425.SizeF = new System.Drawing.SizeF(732.0556F, 63.5F);
            this.xrLabel425.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel425.Text = "|Maintenance.AssetPerformance.SpareCapacity.BitingPointPeriod";
            this.xrLabel425.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel426
            // 
            this.xrLabel426.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel426.Dpi = 254F;
            this.xrLabel426.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel426.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.47818F);
            this.xrLabel426.Name = "xrLabel426";
            this.xrLabel426.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel426.SizeF = new System.Drawing.SizeF(1348.766F, 63.5F);
            this.xrLabel426.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel426.Text = "|Maintenance.AssetPerformance.SpareCapacity.FrameTitle";
            this.xrLabel426.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText18
            // 
            this.xrRichText18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText18.CanShrink = true;
            this.xrRichText18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText18.Dpi = 254F;
            this.xrRichText18.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText18.LocationFloat = new DevExpress.Utils.PointFloat(5.416336F, 437.2177F);
            this.xrRichText18.Name = "xrRichText18";
            this.xrRichText18.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText18.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrRichText18.SerializableRtfString = resources.GetString("xrRichText18.SerializableRtfString");
            this.xrRichText18.SizeF = new System.Drawing.SizeF(1840.104F, 93.19308F);
            this.xrRichText18.StyleName = "styleNote";
            this.xrRichText18.Tag = "|Maintenance_FallingPerformance_SpareCapacity";
            // 
            // AssetPerformanceChart
            // 
            this.AssetPerformanceChart.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox9,
            this.xrLabel430});
            this.AssetPerformanceChart.Dpi = 254F;
            this.AssetPerformanceChart.Expanded = false;
            this.AssetPerformanceChart.HeightF = 916.5853F;
            this.AssetPerformanceChart.KeepTogether = true;
            this.AssetPerformanceChart.Name = "AssetPerformanceChart";
            // 
            // xrPictureBox9
            // 
            this.xrPictureBox9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.FallingPerformanceChart")});
            this.xrPictureBox9.Dpi = 254F;
            this.xrPictureBox9.LocationFloat = new DevExpress.Utils.PointFloat(124.5227F, 90.69946F);
            this.xrPictureBox9.Name = "xrPictureBox9";
            this.xrPictureBox9.SizeF = new System.Drawing.SizeF(1627.425F, 800F);
            this.xrPictureBox9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox9.StylePriority.UseBorders = false;
            // 
            // xrLabel430
            // 
            this.xrLabel430.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel430.Dpi = 254F;
            this.xrLabel430.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel430.LocationFloat = new DevExpress.Utils.PointFloat(4.522738F, 0F);
            this.xrLabel430.Name = "xrLabel430";
            this.xrLabel430.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel430.SizeF = new System.Drawing.SizeF(1558.113F, 63.5F);
            this.xrLabel430.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel430.Text = "|Maintenance.DetailReport.FallingPerformanceChart.Title";
            this.xrLabel430.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // AssetPerformanceValue
            // 
            this.AssetPerformanceValue.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText19,
            this.xrPanel16});
            this.AssetPerformanceValue.Dpi = 254F;
            this.AssetPerformanceValue.Expanded = false;
            this.AssetPerformanceValue.HeightF = 391.455F;
            this.AssetPerformanceValue.KeepTogether = true;
            this.AssetPerformanceValue.Name = "AssetPerformanceValue";
            // 
            // xrRichText19
            // 
            this.xrRichText19.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText19.CanShrink = true;
            this.xrRichText19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText19.Dpi = 254F;
            this.xrRichText19.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText19.LocationFloat = new DevExpress.Utils.PointFloat(6.498392F, 271.6387F);
            this.xrRichText19.Name = "xrRichText19";
            this.xrRichText19.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText19.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrRichText19.SerializableRtfString = resources.GetString("xrRichText19.SerializableRtfString");
            this.xrRichText19.SizeF = new System.Drawing.SizeF(1824.997F, 102.3893F);
            this.xrRichText19.StyleName = "styleNote";
            this.xrRichText19.Tag = "|Maintenance_FallingPerformance_ValueOfProcess";
            // 
            // xrPanel16
            // 
            this.xrPanel16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1374,
            this.xrLabel1381,
            this.xrLabel1380,
            this.xrLabel1382,
            this.xrLabel429,
            this.xrLabel428,
            this.xrLabel427,
            this.xrLabel437,
            this.xrLabel440,
            this.xrLabel441,
            this.xrLabel442});
            this.xrPanel16.Dpi = 254F;
            this.xrPanel16.LocationFloat = new DevExpress.Utils.PointFloat(2.190031F, 24.99998F);
            this.xrPanel16.Name = "xrPanel16";
            this.xrPanel16.SizeF = new System.Drawing.SizeF(1824.726F, 227.2359F);
            this.xrPanel16.StyleName = "stylePanel";
            // 
            // xrLabel1374
            // 
            this.xrLabel1374.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1374.Dpi = 254F;
            this.xrLabel1374.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1374.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 86.50484F);
            this.xrLabel1374.Name = "xrLabel1374";
            this.xrLabel1374.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1374.SizeF = new System.Drawing.SizeF(210F, 63.50001F);
            this.xrLabel1374.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1374.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1374.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1381
            // 
            this.xrLabel1381.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1381.Dpi = 254F;
            this.xrLabel1381.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1381.LocationFloat = new DevExpress.Utils.PointFloat(870F, 86.50484F);
            this.xrLabel1381.Name = "xrLabel1381";
            this.xrLabel1381.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1381.SizeF = new System.Drawing.SizeF(210F, 63.50001F);
            this.xrLabel1381.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1381.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1381.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1380
            // 
            this.xrLabel1380.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1380.Dpi = 254F;
            this.xrLabel1380.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1380.LocationFloat = new DevExpress.Utils.PointFloat(660F, 86.49999F);
            this.xrLabel1380.Name = "xrLabel1380";
            this.xrLabel1380.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1380.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1380.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1380.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1380.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1382
            // 
            this.xrLabel1382.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1382.Dpi = 254F;
            this.xrLabel1382.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1382.LocationFloat = new DevExpress.Utils.PointFloat(485F, 86.5001F);
            this.xrLabel1382.Name = "xrLabel1382";
            this.xrLabel1382.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1382.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel1382.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1382.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel1382.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel429
            // 
            this.xrLabel429.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel429.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.ValuePerPeriod.Max")});
            this.xrLabel429.Dpi = 254F;
            this.xrLabel429.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel429.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 150.0049F);
            this.xrLabel429.Name = "xrLabel429";
            this.xrLabel429.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel429.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel429.StyleName = "styleTableCellGrayFont";
            this.xrLabel429.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel428
            // 
            this.xrLabel428.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel428.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.ValuePerPeriod.Expected")});
            this.xrLabel428.Dpi = 254F;
            this.xrLabel428.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel428.LocationFloat = new DevExpress.Utils.PointFloat(870F, 150.0049F);
            this.xrLabel428.Name = "xrLabel428";
            this.xrLabel428.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel428.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel428.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel428.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel427
            // 
            this.xrLabel427.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel427.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol")});
            this.xrLabel427.Dpi = 254F;
            this.xrLabel427.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel427.LocationFloat = new DevExpress.Utils.PointFloat(485F, 149.9999F);
            this.xrLabel427.Name = "xrLabel427";
            this.xrLabel427.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel427.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel427.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel427.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel437
            // 
            this.xrLabel437.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel437.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyPerTimeUnitLabel")});
            this.xrLabel437.Dpi = 254F;
            this.xrLabel437.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel437.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 149.9999F);
            this.xrLabel437.Name = "xrLabel437";
            this.xrLabel437.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel437.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel437.StyleName = "styleLabelRightBlue";
            this.xrLabel437.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel440
            // 
            this.xrLabel440.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel440.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.ValuePerPeriod.Min")});
            this.xrLabel440.Dpi = 254F;
            this.xrLabel440.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel440.LocationFloat = new DevExpress.Utils.PointFloat(660F, 149.9999F);
            this.xrLabel440.Name = "xrLabel440";
            this.xrLabel440.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel440.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel440.StyleName = "styleTableCellGrayFont";
            this.xrLabel440.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel441
            // 
            this.xrLabel441.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel441.Dpi = 254F;
            this.xrLabel441.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel441.LocationFloat = new DevExpress.Utils.PointFloat(17.17859F, 149.9952F);
            this.xrLabel441.Name = "xrLabel441";
            this.xrLabel441.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel441.SizeF = new System.Drawing.SizeF(455.997F, 63.5F);
            this.xrLabel441.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel441.Text = "|Maintenance.AssetPerformance.ValueOfProcess.ValueOfProcess";
            this.xrLabel441.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel442
            // 
            this.xrLabel442.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel442.Dpi = 254F;
            this.xrLabel442.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel442.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.478119F);
            this.xrLabel442.Name = "xrLabel442";
            this.xrLabel442.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel442.SizeF = new System.Drawing.SizeF(1336.093F, 63.5F);
            this.xrLabel442.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel442.Text = "|Maintenance.AssetPerformance.ValueOfProcess.FrameTitle";
            this.xrLabel442.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ScenarioProlongation
            // 
            this.ScenarioProlongation.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ProlongationDetail});
            this.ScenarioProlongation.Dpi = 254F;
            this.ScenarioProlongation.Expanded = false;
            this.ScenarioProlongation.Level = 4;
            this.ScenarioProlongation.Name = "ScenarioProlongation";
            this.ScenarioProlongation.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.ScenarioProlongation.Tag = "?Prolongation";
            // 
            // ProlongationDetail
            // 
            this.ProlongationDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText26,
            this.xrLabel431,
            this.xrLabel518,
            this.xrRichText20,
            this.xrPanel17});
            this.ProlongationDetail.Dpi = 254F;
            this.ProlongationDetail.HeightF = 1540.586F;
            this.ProlongationDetail.Name = "ProlongationDetail";
            this.ProlongationDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.ProlongationChart});
            // 
            // xrRichText26
            // 
            this.xrRichText26.CanGrow = false;
            this.xrRichText26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ProlongationBreadcrumbRTF")});
            this.xrRichText26.Dpi = 254F;
            this.xrRichText26.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText26.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText26.LocationFloat = new DevExpress.Utils.PointFloat(30.72F, 100F);
            this.xrRichText26.Name = "xrRichText26";
            this.xrRichText26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText26.SerializableRtfString = resources.GetString("xrRichText26.SerializableRtfString");
            this.xrRichText26.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText26.StyleName = "styleBreadcrumb";
            // 
            // xrLabel431
            // 
            this.xrLabel431.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel431.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ProlongationSuffix")});
            this.xrLabel431.Dpi = 254F;
            this.xrLabel431.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel431.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.86F);
            this.xrLabel431.Name = "xrLabel431";
            this.xrLabel431.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel431.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel431.StyleName = "styleSectionHeaderWithMediumFont";
            xrSummary177.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel431.Summary = xrSummary177;
            this.xrLabel431.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel431.TextFormatString = "3.{0}";
            // 
            // xrLabel518
            // 
            this.xrLabel518.BookmarkParent = this.lblScenarioName;
            this.xrLabel518.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel518.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ProlongationBookmark")});
            this.xrLabel518.Dpi = 254F;
            this.xrLabel518.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel518.LocationFloat = new DevExpress.Utils.PointFloat(120F, 12.86F);
            this.xrLabel518.Name = "xrLabel518";
            this.xrLabel518.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel518.SizeF = new System.Drawing.SizeF(1554.278F, 63.5F);
            this.xrLabel518.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel518.Text = "|MaintenanceStoryboard.Prolongation.Title";
            this.xrLabel518.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText20
            // 
            this.xrRichText20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrRichText20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText20.Dpi = 254F;
            this.xrRichText20.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText20.LocationFloat = new DevExpress.Utils.PointFloat(17.53844F, 1452.086F);
            this.xrRichText20.Name = "xrRichText20";
            this.xrRichText20.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText20.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrRichText20.SerializableRtfString = resources.GetString("xrRichText20.SerializableRtfString");
            this.xrRichText20.SizeF = new System.Drawing.SizeF(1785.171F, 63.5F);
            this.xrRichText20.StyleName = "styleNote";
            this.xrRichText20.Tag = "|Maintenance_Prolongation";
            // 
            // xrPanel17
            // 
            this.xrPanel17.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCheckBox15,
            this.xrLabel174,
            this.xrLabel147,
            this.xrLabel158,
            this.xrLabel161,
            this.xrCheckBox13,
            this.xrPanel18,
            this.xrLabel456,
            this.xrLabel457,
            this.xrLabel459,
            this.xrLabel460,
            this.xrLabel455,
            this.xrLabel454,
            this.xrLabel453,
            this.xrLabel452,
            this.xrLabel451,
            this.xrLabel450,
            this.xrLabel449,
            this.xrLabel445,
            this.xrLabel447,
            this.xrLabel448,
            this.xrLabel443,
            this.xrLabel436,
            this.xrLabel435});
            this.xrPanel17.Dpi = 254F;
            this.xrPanel17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 180F);
        }
		#endregion
    }
}

#pragma warning restore 1591
