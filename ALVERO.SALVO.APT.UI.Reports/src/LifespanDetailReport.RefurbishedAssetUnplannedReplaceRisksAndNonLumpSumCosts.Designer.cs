namespace ALVERO.SALVO.APT.UI.Reports {
    using DevExpress.XtraReports.UI;
    
    
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart27() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            // 
            // xrLabel926
            // 
            this.xrLabel926.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.RandomFailRatePerPeriod.Max", "{0:f2}")});
            this.xrLabel926.Dpi = 254F;
            this.xrLabel926.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel926.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 203.5001F);
            this.xrLabel926.Name = "xrLabel926";
            this.xrLabel926.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel926.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel926.StyleName = "styleTableCellGrayFont";
            this.xrLabel926.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel927
            // 
            this.xrLabel927.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel927.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.PercentFailBeforeDeteriorationStart" +
                        ".Max", "{0:f2}")});
            this.xrLabel927.Dpi = 254F;
            this.xrLabel927.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel927.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 140F);
            this.xrLabel927.Name = "xrLabel927";
            this.xrLabel927.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel927.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel927.StyleName = "styleTableCellGrayFont";
            this.xrLabel927.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel928
            // 
            this.xrLabel928.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel928.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.RandomFailRatePerPeriod.Expected", "{0:f2}")});
            this.xrLabel928.Dpi = 254F;
            this.xrLabel928.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel928.LocationFloat = new DevExpress.Utils.PointFloat(985F, 203.5001F);
            this.xrLabel928.Name = "xrLabel928";
            this.xrLabel928.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel928.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel928.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel928.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel929
            // 
            this.xrLabel929.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel929.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.PercentFailBeforeDeteriorationStart" +
                        ".Expected", "{0:f2}")});
            this.xrLabel929.Dpi = 254F;
            this.xrLabel929.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel929.LocationFloat = new DevExpress.Utils.PointFloat(985F, 140F);
            this.xrLabel929.Name = "xrLabel929";
            this.xrLabel929.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel929.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel929.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel929.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel930
            // 
            this.xrLabel930.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel930.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.RandomFailRatePerPeriod.Min", "{0:f2}")});
            this.xrLabel930.Dpi = 254F;
            this.xrLabel930.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel930.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 203.5F);
            this.xrLabel930.Name = "xrLabel930";
            this.xrLabel930.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel930.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel930.StyleName = "styleTableCellGrayFont";
            this.xrLabel930.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel931
            // 
            this.xrLabel931.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel931.Dpi = 254F;
            this.xrLabel931.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel931.LocationFloat = new DevExpress.Utils.PointFloat(0F, 140F);
            this.xrLabel931.Name = "xrLabel931";
            this.xrLabel931.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel931.SizeF = new System.Drawing.SizeF(775F, 63.5F);
            this.xrLabel931.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel931.Text = "|Lifespan.UnplannedReplace.RandomRisks.PercentFailBeforeDeteriorationStart";
            this.xrLabel931.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel932
            // 
            this.xrLabel932.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel932.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
            this.xrLabel932.Dpi = 254F;
            this.xrLabel932.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel932.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 203.5F);
            this.xrLabel932.Name = "xrLabel932";
            this.xrLabel932.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel932.SizeF = new System.Drawing.SizeF(191.4889F, 63.5F);
            this.xrLabel932.StyleName = "styleLabelRightBlue";
            this.xrLabel932.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel933
            // 
            this.xrLabel933.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel933.Dpi = 254F;
            this.xrLabel933.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel933.LocationFloat = new DevExpress.Utils.PointFloat(0F, 203.5F);
            this.xrLabel933.Name = "xrLabel933";
            this.xrLabel933.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel933.SizeF = new System.Drawing.SizeF(775F, 63.5F);
            this.xrLabel933.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel933.Text = "|Lifespan.UnplannedReplace.RandomRisks.RandomFailRatePerPeriod";
            this.xrLabel933.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel934
            // 
            this.xrLabel934.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel934.Dpi = 254F;
            this.xrLabel934.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel934.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 140F);
            this.xrLabel934.Name = "xrLabel934";
            this.xrLabel934.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel934.SizeF = new System.Drawing.SizeF(191.4891F, 63.5F);
            this.xrLabel934.StyleName = "styleLabelRightBlue";
            this.xrLabel934.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel934.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel935
            // 
            this.xrLabel935.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel935.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.PercentFailBeforeDeteriorationStart" +
                        ".Min", "{0:f2}")});
            this.xrLabel935.Dpi = 254F;
            this.xrLabel935.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel935.LocationFloat = new DevExpress.Utils.PointFloat(775F, 140.0001F);
            this.xrLabel935.Name = "xrLabel935";
            this.xrLabel935.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel935.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel935.StyleName = "styleTableCellGrayFont";
            this.xrLabel935.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel937
            // 
            this.xrLabel937.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel937.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.RandomFrameTitle")});
            this.xrLabel937.Dpi = 254F;
            this.xrLabel937.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel937.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel937.Name = "xrLabel937";
            this.xrLabel937.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel937.SizeF = new System.Drawing.SizeF(775F, 130F);
            this.xrLabel937.StyleName = "styleColumHeaderOrange";
            this.xrLabel937.StylePriority.UseBorders = false;
            this.xrLabel937.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText54
            // 
            this.xrRichText54.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.UniqueID")});
            this.xrRichText54.Dpi = 254F;
            this.xrRichText54.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText54.LocationFloat = new DevExpress.Utils.PointFloat(35.09118F, 484.8783F);
            this.xrRichText54.Name = "xrRichText54";
            this.xrRichText54.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText54.SerializableRtfString = resources.GetString("xrRichText54.SerializableRtfString");
            this.xrRichText54.SizeF = new System.Drawing.SizeF(1773.829F, 105.5273F);
            this.xrRichText54.StyleName = "styleNote";
            this.xrRichText54.Tag = "|RefurbishedCurrentAsset_UnplannedReplaces_IntroducedRisks";
            // 
            // xrPanel47
            // 
            this.xrPanel47.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel47.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel337,
            this.xrLabel338,
            this.xrLabel458,
            this.xrLabel938,
            this.xrLabel939,
            this.xrLabel940,
            this.xrLabel941,
            this.xrLabel942,
            this.xrLabel943,
            this.xrLabel944,
            this.xrLabel945,
            this.xrLabel946});
            this.xrPanel47.Dpi = 254F;
            this.xrPanel47.LocationFloat = new DevExpress.Utils.PointFloat(0F, 112.3051F);
            this.xrPanel47.Name = "xrPanel47";
            this.xrPanel47.SizeF = new System.Drawing.SizeF(1822.61F, 287.2079F);
            this.xrPanel47.StyleName = "stylePanel";
            // 
            // xrLabel337
            // 
            this.xrLabel337.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel337.Dpi = 254F;
            this.xrLabel337.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel337.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 10.00004F);
            this.xrLabel337.Name = "xrLabel337";
            this.xrLabel337.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel337.SizeF = new System.Drawing.SizeF(209.9999F, 130F);
            this.xrLabel337.StyleName = "styleColumnHeaderBlue";
            this.xrLabel337.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel337.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel338
            // 
            this.xrLabel338.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel338.Dpi = 254F;
            this.xrLabel338.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel338.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 10.00004F);
            this.xrLabel338.Name = "xrLabel338";
            this.xrLabel338.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel338.SizeF = new System.Drawing.SizeF(210.0001F, 130F);
            this.xrLabel338.StyleName = "styleColumnHeaderBlue";
            this.xrLabel338.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel338.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel458
            // 
            this.xrLabel458.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel458.Dpi = 254F;
            this.xrLabel458.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel458.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 10.00004F);
            this.xrLabel458.Name = "xrLabel458";
            this.xrLabel458.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel458.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel458.StyleName = "styleColumnHeaderBlue";
            this.xrLabel458.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel458.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel938
            // 
            this.xrLabel938.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel938.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.BurnInPerenctage.Max")});
            this.xrLabel938.Dpi = 254F;
            this.xrLabel938.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel938.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 140F);
            this.xrLabel938.Name = "xrLabel938";
            this.xrLabel938.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel938.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel938.StyleName = "styleTableCellGrayFont";
            this.xrLabel938.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel939
            // 
            this.xrLabel939.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel939.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.BurnInPerenctage.Expected")});
            this.xrLabel939.Dpi = 254F;
            this.xrLabel939.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel939.LocationFloat = new DevExpress.Utils.PointFloat(985F, 140.0004F);
            this.xrLabel939.Name = "xrLabel939";
            this.xrLabel939.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel939.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel939.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel939.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel940
            // 
            this.xrLabel940.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel940.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel940.Dpi = 254F;
            this.xrLabel940.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel940.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 203.5F);
            this.xrLabel940.Name = "xrLabel940";
            this.xrLabel940.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel940.SizeF = new System.Drawing.SizeF(191.4889F, 63.49994F);
            this.xrLabel940.StyleName = "styleLabelRightBlue";
            this.xrLabel940.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel941
            // 
            this.xrLabel941.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel941.Dpi = 254F;
            this.xrLabel941.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel941.LocationFloat = new DevExpress.Utils.PointFloat(0F, 203.5008F);
            this.xrLabel941.Name = "xrLabel941";
            this.xrLabel941.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel941.SizeF = new System.Drawing.SizeF(775F, 63.5F);
            this.xrLabel941.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel941.Text = "|Lifespan.UnplannedReplace.IntroducedRisks.BurnInTime";
            this.xrLabel941.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel942
            // 
            this.xrLabel942.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel942.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.BurnInTime")});
            this.xrLabel942.Dpi = 254F;
            this.xrLabel942.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel942.LocationFloat = new DevExpress.Utils.PointFloat(985F, 203.5004F);
            this.xrLabel942.Name = "xrLabel942";
            this.xrLabel942.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel942.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel942.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel942.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel943
            // 
            this.xrLabel943.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel943.Dpi = 254F;
            this.xrLabel943.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel943.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 140F);
            this.xrLabel943.Name = "xrLabel943";
            this.xrLabel943.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel943.SizeF = new System.Drawing.SizeF(191.4889F, 63.49997F);
            this.xrLabel943.StyleName = "styleLabelRightBlue";
            this.xrLabel943.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel943.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel944
            // 
            this.xrLabel944.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel944.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.BurnInPerenctage.Min")});
            this.xrLabel944.Dpi = 254F;
            this.xrLabel944.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel944.LocationFloat = new DevExpress.Utils.PointFloat(775F, 140.0008F);
            this.xrLabel944.Name = "xrLabel944";
            this.xrLabel944.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel944.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel944.StyleName = "styleTableCellGrayFont";
            this.xrLabel944.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel945
            // 
            this.xrLabel945.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel945.Dpi = 254F;
            this.xrLabel945.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel945.LocationFloat = new DevExpress.Utils.PointFloat(0F, 140.0008F);
            this.xrLabel945.Name = "xrLabel945";
            this.xrLabel945.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel945.SizeF = new System.Drawing.SizeF(775F, 63.5F);
            this.xrLabel945.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel945.Text = "|Lifespan.UnplannedReplace.IntroducedRisks.Rate";
            this.xrLabel945.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel946
            // 
            this.xrLabel946.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel946.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.InitialFrameTitle")});
            this.xrLabel946.Dpi = 254F;
            this.xrLabel946.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel946.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel946.Name = "xrLabel946";
            this.xrLabel946.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel946.SizeF = new System.Drawing.SizeF(775F, 130F);
            this.xrLabel946.StyleName = "styleColumHeaderOrange";
            this.xrLabel946.StylePriority.UseBorders = false;
            this.xrLabel946.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // RAUnplannedReplaceNonLumpSumCosts
            // 
            this.RAUnplannedReplaceNonLumpSumCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail42,
            this.DetailReport7});
            this.RAUnplannedReplaceNonLumpSumCosts.DataMember = "Scenarios.RAUnplannedReplaces.VaryingOrIncreasingCostsList";
            this.RAUnplannedReplaceNonLumpSumCosts.DataSource = this.bindingSource1;
            this.RAUnplannedReplaceNonLumpSumCosts.Dpi = 254F;
            this.RAUnplannedReplaceNonLumpSumCosts.Expanded = false;
            this.RAUnplannedReplaceNonLumpSumCosts.Level = 3;
            this.RAUnplannedReplaceNonLumpSumCosts.Name = "RAUnplannedReplaceNonLumpSumCosts";
            // 
            // Detail42
            // 
            this.Detail42.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1409,
            this.xrLabel1410,
            this.xrLabel1411,
            this.xrLabel1412,
            this.xrLabel1413,
            this.xrLabel1414,
            this.xrLabel1415,
            this.xrLabel1416,
            this.xrLabel1417,
            this.xrLabel1418});
            this.Detail42.Dpi = 254F;
            this.Detail42.HeightF = 287.2529F;
            this.Detail42.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail42.Name = "Detail42";
            // 
            // xrLabel1409
            // 
            this.xrLabel1409.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1409.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1409.Dpi = 254F;
            this.xrLabel1409.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1409.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1409.LocationFloat = new DevExpress.Utils.PointFloat(545F, 223.7527F);
            this.xrLabel1409.Name = "xrLabel1409";
            this.xrLabel1409.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1409.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel1409.StyleName = "styleLabelLeft";
            this.xrLabel1409.StylePriority.UseBackColor = false;
            this.xrLabel1409.StylePriority.UseBorders = false;
            this.xrLabel1409.StylePriority.UseFont = false;
            this.xrLabel1409.StylePriority.UseForeColor = false;
            this.xrLabel1409.StylePriority.UseTextAlignment = false;
            this.xrLabel1409.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1410
            // 
            this.xrLabel1410.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1410.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1410.Dpi = 254F;
            this.xrLabel1410.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1410.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1410.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 223.7524F);
            this.xrLabel1410.Name = "xrLabel1410";
            this.xrLabel1410.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1410.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1410.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1410.StylePriority.UseBackColor = false;
            this.xrLabel1410.StylePriority.UseBorders = false;
            this.xrLabel1410.StylePriority.UseForeColor = false;
            this.xrLabel1410.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1410.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1411
            // 
            this.xrLabel1411.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel1411.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1411.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1411.Dpi = 254F;
            this.xrLabel1411.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1411.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1411.LocationFloat = new DevExpress.Utils.PointFloat(835F, 223.7524F);
            this.xrLabel1411.Name = "xrLabel1411";
            this.xrLabel1411.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1411.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1411.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1411.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1411.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1412
            // 
            this.xrLabel1412.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1412.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1412.Dpi = 254F;
            this.xrLabel1412.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1412.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1412.LocationFloat = new DevExpress.Utils.PointFloat(635F, 223.7529F);
            this.xrLabel1412.Name = "xrLabel1412";
            this.xrLabel1412.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1412.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1412.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1412.StylePriority.UseBackColor = false;
            this.xrLabel1412.StylePriority.UseBorders = false;
            this.xrLabel1412.StylePriority.UseForeColor = false;
            this.xrLabel1412.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1412.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1413
            // 
            this.xrLabel1413.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1413.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.VaryingOrIncreasingCostsList.Name")});
            this.xrLabel1413.Dpi = 254F;
            this.xrLabel1413.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel1413.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 60.83615F);
            this.xrLabel1413.Name = "xrLabel1413";
            this.xrLabel1413.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1413.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
            this.xrLabel1413.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1413.StylePriority.UseBorders = false;
            this.xrLabel1413.StylePriority.UseFont = false;
            this.xrLabel1413.StylePriority.UseTextAlignment = false;
            this.xrLabel1413.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1414
            // 
            this.xrLabel1414.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1414.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1414.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.VaryingOrIncreasingCostsList.CostTypeLabel")});
            this.xrLabel1414.Dpi = 254F;
            this.xrLabel1414.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1414.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1414.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 160.2529F);
            this.xrLabel1414.Name = "xrLabel1414";
            this.xrLabel1414.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1414.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1414.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1414.StylePriority.UseBackColor = false;
            this.xrLabel1414.StylePriority.UseBorders = false;
            this.xrLabel1414.StylePriority.UseForeColor = false;
            this.xrLabel1414.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1415
            // 
            this.xrLabel1415.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1415.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1415.Dpi = 254F;
            this.xrLabel1415.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1415.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1415.LocationFloat = new DevExpress.Utils.PointFloat(280F, 160.2528F);
            this.xrLabel1415.Name = "xrLabel1415";
            this.xrLabel1415.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1415.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel1415.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1415.StylePriority.UseBackColor = false;
            this.xrLabel1415.StylePriority.UseBorders = false;
            this.xrLabel1415.StylePriority.UseForeColor = false;
            this.xrLabel1415.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1416
            // 
            this.xrLabel1416.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1416.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1416.Dpi = 254F;
            this.xrLabel1416.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1416.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1416.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 160.2529F);
            this.xrLabel1416.Name = "xrLabel1416";
            this.xrLabel1416.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1416.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1416.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1416.StylePriority.UseBackColor = false;
            this.xrLabel1416.StylePriority.UseBorders = false;
            this.xrLabel1416.StylePriority.UseForeColor = false;
            this.xrLabel1416.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1417
            // 
            this.xrLabel1417.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1417.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1417.Dpi = 254F;
            this.xrLabel1417.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1417.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1417.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 160.2529F);
            this.xrLabel1417.Name = "xrLabel1417";
            this.xrLabel1417.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1417.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1417.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1417.StylePriority.UseBackColor = false;
            this.xrLabel1417.StylePriority.UseBorders = false;
            this.xrLabel1417.StylePriority.UseForeColor = false;
            this.xrLabel1417.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1418
            // 
            this.xrLabel1418.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1418.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1418.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.VaryingOrIncreasingCostsList.HeaderLabel")});
            this.xrLabel1418.Dpi = 254F;
            this.xrLabel1418.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1418.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1418.LocationFloat = new DevExpress.Utils.PointFloat(280F, 223.7528F);
            this.xrLabel1418.Name = "xrLabel1418";
            this.xrLabel1418.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1418.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1418.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1418.StylePriority.UseBackColor = false;
            this.xrLabel1418.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport7
            // 
            this.DetailReport7.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail43});
            this.DetailReport7.DataMember = "Scenarios.RAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows";
            this.DetailReport7.DataSource = this.bindingSource1;
            this.DetailReport7.Dpi = 254F;
            this.DetailReport7.Level = 0;
            this.DetailReport7.Name = "DetailReport7";
            // 
            // Detail43
            // 
            this.Detail43.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1419,
            this.xrLabel1420,
            this.xrLabel1421,
            this.xrLabel1422,
            this.xrLabel1423});
            this.Detail43.Dpi = 254F;
            this.Detail43.HeightF = 63.50185F;
            this.Detail43.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail43.Name = "Detail43";
            // 
            // xrLabel1419
            // 
            this.xrLabel1419.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1419.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1419.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.Header")});
            this.xrLabel1419.Dpi = 254F;
            this.xrLabel1419.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1419.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1419.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001845587F);
            this.xrLabel1419.Name = "xrLabel1419";
            this.xrLabel1419.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1419.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1419.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1419.StylePriority.UseBackColor = false;
            this.xrLabel1419.StylePriority.UseTextAlignment = false;
            this.xrLabel1419.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1420
            // 
            this.xrLabel1420.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1420.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1420.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.MinVal")});
            this.xrLabel1420.Dpi = 254F;
            this.xrLabel1420.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1420.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
            this.xrLabel1420.Name = "xrLabel1420";
            this.xrLabel1420.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1420.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1420.StyleName = "styleTableCellGrayFont";
            this.xrLabel1420.StylePriority.UseBackColor = false;
            this.xrLabel1420.StylePriority.UseBorders = false;
            this.xrLabel1420.StylePriority.UseTextAlignment = false;
            this.xrLabel1420.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1421
            // 
            this.xrLabel1421.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1421.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1421.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1421.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.ExpectedVal")});
            this.xrLabel1421.Dpi = 254F;
            this.xrLabel1421.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1421.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0F);
            this.xrLabel1421.Name = "xrLabel1421";
            this.xrLabel1421.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1421.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1421.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1421.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1422
            // 
            this.xrLabel1422.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1422.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1422.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.MaxVal")});
            this.xrLabel1422.Dpi = 254F;
            this.xrLabel1422.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1422.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
            this.xrLabel1422.Name = "xrLabel1422";
            this.xrLabel1422.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1422.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1422.StyleName = "styleTableCellGrayFont";
            this.xrLabel1422.StylePriority.UseBackColor = false;
            this.xrLabel1422.StylePriority.UseBorders = false;
        }
    }
}
