namespace ALVERO.SALVO.APT.UI.Reports {
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart33() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            DevExpress.XtraReports.UI.XRSummary recordNumberSummary = new DevExpress.XtraReports.UI.XRSummary();
            this.xrLabel1085.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1085.Dpi = 254F;
            this.xrLabel1085.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1085.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 242.3196F);
            this.xrLabel1085.Name = "xrLabel1085";
            this.xrLabel1085.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1085.SizeF = new System.Drawing.SizeF(213.9227F, 63.5F);
            this.xrLabel1085.StyleName = "styleLabelRightBlue";
            this.xrLabel1085.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel1085.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1086.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1086.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.TimeRate1.Rate.Max")});
            this.xrLabel1086.Dpi = 254F;
            this.xrLabel1086.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1086.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 178.8207F);
            this.xrLabel1086.Name = "xrLabel1086";
            this.xrLabel1086.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1086.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1086.StyleName = "styleTableCellGrayFont";
            this.xrLabel1086.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1087.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1087.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.TimeRate1.Rate.Expected")});
            this.xrLabel1087.Dpi = 254F;
            this.xrLabel1087.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1087.LocationFloat = new DevExpress.Utils.PointFloat(870F, 178.8201F);
            this.xrLabel1087.Name = "xrLabel1087";
            this.xrLabel1087.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1087.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1087.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1087.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1088.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1088.Dpi = 254F;
            this.xrLabel1088.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1088.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 178.8198F);
            this.xrLabel1088.Name = "xrLabel1088";
            this.xrLabel1088.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1088.SizeF = new System.Drawing.SizeF(213.9227F, 63.50003F);
            this.xrLabel1088.StyleName = "styleLabelRightBlue";
            this.xrLabel1088.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel1088.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1089.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1089.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.TimeRate1.Rate.Min")});
            this.xrLabel1089.Dpi = 254F;
            this.xrLabel1089.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1089.LocationFloat = new DevExpress.Utils.PointFloat(660F, 178.8207F);
            this.xrLabel1089.Name = "xrLabel1089";
            this.xrLabel1089.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1089.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1089.StyleName = "styleTableCellGrayFont";
            this.xrLabel1089.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1090.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1090.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel1090.Dpi = 254F;
            this.xrLabel1090.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1090.LocationFloat = new DevExpress.Utils.PointFloat(257.0424F, 178.8205F);
            this.xrLabel1090.Name = "xrLabel1090";
            this.xrLabel1090.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1090.SizeF = new System.Drawing.SizeF(387.895F, 63.5F);
            this.xrLabel1090.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1090.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1091.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1091.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.TimeRate1.Condition.Expe" +
                        "cted")});
            this.xrLabel1091.Dpi = 254F;
            this.xrLabel1091.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1091.LocationFloat = new DevExpress.Utils.PointFloat(82.88448F, 178.8203F);
            this.xrLabel1091.Name = "xrLabel1091";
            this.xrLabel1091.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1091.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
            this.xrLabel1091.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1091.StylePriority.UseTextAlignment = false;
            this.xrLabel1091.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1092.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1092.Dpi = 254F;
            this.xrLabel1092.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1092.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.478104F);
            this.xrLabel1092.Name = "xrLabel1092";
            this.xrLabel1092.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1092.SizeF = new System.Drawing.SizeF(1639.222F, 63.5F);
            this.xrLabel1092.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel1092.Text = "|Lifespan.AssetPerformance.Pattern.FrameTitle";
            this.xrLabel1092.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.GroupHeader24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrRichText79,
                        this.xrLabel1071,
                        this.xrLabel950});
            this.GroupHeader24.Dpi = 254F;
            this.GroupHeader24.Expanded = false;
            this.GroupHeader24.HeightF = 161.3958F;
            this.GroupHeader24.KeepTogether = true;
            this.GroupHeader24.Name = "GroupHeader24";
            this.xrRichText79.CanGrow = false;
            this.xrRichText79.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.RCAPerformanceBreadcrumbRTF")});
            this.xrRichText79.Dpi = 254F;
            this.xrRichText79.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText79.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText79.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 88.5F);
            this.xrRichText79.Name = "xrRichText79";
            this.xrRichText79.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText79.SerializableRtfString = resources.GetString("xrRichText79.SerializableRtfString");
            this.xrRichText79.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText79.StyleName = "styleBreadcrumb";
            this.xrLabel1071.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1071.Dpi = 254F;
            this.xrLabel1071.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1071.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xrLabel1071.Name = "xrLabel1071";
            this.xrLabel1071.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1071.SizeF = new System.Drawing.SizeF(1451.526F, 63.5F);
            this.xrLabel1071.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel1071.Text = "|LifespanStoryboard.RAPerformance.Title";
            this.xrLabel1071.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel950.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel950.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPerformanceSuffix")});
            this.xrLabel950.Dpi = 254F;
            this.xrLabel950.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel950.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel950.Name = "xrLabel950";
            this.xrLabel950.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel950.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel950.StyleName = "styleSectionHeaderWithSmallFont";
            recordNumberSummary.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel950.Summary = recordNumberSummary;
            this.xrLabel950.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel950.TextFormatString = "3.{0}";
            this.RAPerformanceBitingPoint.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.Detail50});
            this.RAPerformanceBitingPoint.Dpi = 254F;
            this.RAPerformanceBitingPoint.Expanded = false;
            this.RAPerformanceBitingPoint.Level = 0;
            this.RAPerformanceBitingPoint.Name = "RAPerformanceBitingPoint";
            this.RAPerformanceBitingPoint.Tag = "?RAPerformanceBitingPoint";
            this.Detail50.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrPanel65});
            this.Detail50.Dpi = 254F;
            this.Detail50.Expanded = false;
            this.Detail50.HeightF = 648.1717F;
            this.Detail50.KeepTogether = true;
            this.Detail50.Name = "Detail50";
            this.xrPanel65.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel65.CanShrink = true;
            this.xrPanel65.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel1563,
                        this.xrPanel53,
                        this.xrRichText62});
            this.xrPanel65.Dpi = 254F;
            this.xrPanel65.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel65.Name = "xrPanel65";
            this.xrPanel65.SizeF = new System.Drawing.SizeF(1850.806F, 616.1736F);
            this.xrLabel1563.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1563.Dpi = 254F;
            this.xrLabel1563.LocationFloat = new DevExpress.Utils.PointFloat(32.52789F, 418.0027F);
            this.xrLabel1563.Name = "xrLabel1563";
            this.xrLabel1563.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1563.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1563.StyleName = "styleNotesTitle";
            this.xrLabel1563.Text = "|General.Panes.Notes.Title";
            this.xrLabel1563.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPanel53.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel53.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel1223,
                        this.xrLabel1224,
                        this.xrLabel1225,
                        this.xrLabel1055,
                        this.xrLabel1056,
                        this.xrLabel1057,
                        this.xrLabel1058,
                        this.xrLabel1059,
                        this.xrLabel1060,
                        this.xrLabel1061,
                        this.xrLabel1062,
                        this.xrLabel1063,
                        this.xrLabel1064,
                        this.xrLabel1065,
                        this.xrLabel1066,
                        this.xrLabel1067,
                        this.xrLabel1068,
                        this.xrLabel1069,
                        this.xrLabel1070});
            this.xrPanel53.Dpi = 254F;
            this.xrPanel53.LocationFloat = new DevExpress.Utils.PointFloat(0.7264576F, 11.90625F);
            this.xrPanel53.Name = "xrPanel53";
            this.xrPanel53.SizeF = new System.Drawing.SizeF(1839.222F, 363.9373F);
            this.xrPanel53.StyleName = "stylePanel";
            this.xrLabel1223.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1223.Dpi = 254F;
            this.xrLabel1223.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1223.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 82.8188F);
            this.xrLabel1223.Name = "xrLabel1223";
            this.xrLabel1223.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1223.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1223.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1223.Text = "|General.Misc.Fragments.Earliest";
            this.xrLabel1223.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1224.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1224.Dpi = 254F;
            this.xrLabel1224.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1224.LocationFloat = new DevExpress.Utils.PointFloat(870F, 82.81902F);
            this.xrLabel1224.Name = "xrLabel1224";
            this.xrLabel1224.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1224.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1224.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1224.Text = "|General.Misc.Fragments.Likely";
            this.xrLabel1224.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1225.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1225.Dpi = 254F;
            this.xrLabel1225.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1225.LocationFloat = new DevExpress.Utils.PointFloat(660F, 82.81924F);
            this.xrLabel1225.Name = "xrLabel1225";
            this.xrLabel1225.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1225.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1225.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1225.Text = "|General.Misc.Fragments.Latest";
            this.xrLabel1225.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1055.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1055.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.BitingPointPeriodBy.Max" +
                        "")});
            this.xrLabel1055.Dpi = 254F;
            this.xrLabel1055.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1055.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 273.3188F);
            this.xrLabel1055.Name = "xrLabel1055";
            this.xrLabel1055.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1055.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1055.StyleName = "styleTableCellGrayFont";
            this.xrLabel1055.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1056.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1056.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.BitingPointPercentLost" +
                        ".Max")});
            this.xrLabel1056.Dpi = 254F;
            this.xrLabel1056.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1056.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 209.8188F);
            this.xrLabel1056.Name = "xrLabel1056";
            this.xrLabel1056.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1056.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1056.StyleName = "styleTableCellGrayFont";
            this.xrLabel1056.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1057.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1057.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.BitingPointPeriod.Max")});
            this.xrLabel1057.Dpi = 254F;
            this.xrLabel1057.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1057.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 146.3188F);
            this.xrLabel1057.Name = "xrLabel1057";
            this.xrLabel1057.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1057.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1057.StyleName = "styleTableCellGrayFont";
            this.xrLabel1057.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1058.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1058.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.BitingPointPeriodBy.Exp" +
                        "ected")});
            this.xrLabel1058.Dpi = 254F;
            this.xrLabel1058.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1058.LocationFloat = new DevExpress.Utils.PointFloat(870F, 273.3192F);
            this.xrLabel1058.Name = "xrLabel1058";
            this.xrLabel1058.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1058.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1058.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1058.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1059.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1059.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.BitingPointPercentLost" +
                        ".Expected")});
            this.xrLabel1059.Dpi = 254F;
            this.xrLabel1059.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1059.LocationFloat = new DevExpress.Utils.PointFloat(870F, 209.8192F);
            this.xrLabel1059.Name = "xrLabel1059";
            this.xrLabel1059.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1059.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1059.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1059.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1060.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1060.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.BitingPointPeriod.Expec" +
                        "ted")});
            this.xrLabel1060.Dpi = 254F;
            this.xrLabel1060.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1060.LocationFloat = new DevExpress.Utils.PointFloat(869.9999F, 146.3192F);
            this.xrLabel1060.Name = "xrLabel1060";
            this.xrLabel1060.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1060.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1060.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1060.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1061.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1061.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.BitingPointPeriodBy.Min" +
                        "")});
            this.xrLabel1061.Dpi = 254F;
            this.xrLabel1061.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1061.LocationFloat = new DevExpress.Utils.PointFloat(660.0002F, 273.319F);
            this.xrLabel1061.Name = "xrLabel1061";
            this.xrLabel1061.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1061.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1061.StyleName = "styleTableCellGrayFont";
            this.xrLabel1061.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1062.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1062.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.BitingPointPercentLost" +
                        ".Min")});
            this.xrLabel1062.Dpi = 254F;
            this.xrLabel1062.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1062.LocationFloat = new DevExpress.Utils.PointFloat(660.0002F, 209.8186F);
            this.xrLabel1062.Name = "xrLabel1062";
            this.xrLabel1062.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1062.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1062.StyleName = "styleTableCellGrayFont";
            this.xrLabel1062.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1063.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1063.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel1063.Dpi = 254F;
            this.xrLabel1063.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1063.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 273.3188F);
            this.xrLabel1063.Name = "xrLabel1063";
            this.xrLabel1063.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1063.SizeF = new System.Drawing.SizeF(160.4747F, 63.5F);
            this.xrLabel1063.StyleName = "styleLabelRightBlue";
            this.xrLabel1063.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1064.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1064.Dpi = 254F;
            this.xrLabel1064.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1064.LocationFloat = new DevExpress.Utils.PointFloat(7.132882F, 273.3192F);
            this.xrLabel1064.Name = "xrLabel1064";
            this.xrLabel1064.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1064.SizeF = new System.Drawing.SizeF(619.8307F, 63.5F);
            this.xrLabel1064.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1064.Text = "|Lifespan.AssetPerformance.SpareCapacity.BitingPointPeriodBy";
            this.xrLabel1064.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1065.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1065.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel1065.Dpi = 254F;
            this.xrLabel1065.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1065.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 146.3188F);
            this.xrLabel1065.Name = "xrLabel1065";
            this.xrLabel1065.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1065.SizeF = new System.Drawing.SizeF(160.4747F, 63.5F);
            this.xrLabel1065.StyleName = "styleLabelRightBlue";
            this.xrLabel1065.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1066.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1066.Dpi = 254F;
            this.xrLabel1066.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1066.LocationFloat = new DevExpress.Utils.PointFloat(5.608265F, 209.8192F);
            this.xrLabel1066.Name = "xrLabel1066";
            this.xrLabel1066.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1066.SizeF = new System.Drawing.SizeF(621.8359F, 63.50002F);
            this.xrLabel1066.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1066.Text = "|Lifespan.AssetPerformance.SpareCapacity.BitingPointPercentLost";
            this.xrLabel1066.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1067.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1067.Dpi = 254F;
            this.xrLabel1067.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1067.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 209.8188F);
            this.xrLabel1067.Name = "xrLabel1067";
            this.xrLabel1067.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1067.SizeF = new System.Drawing.SizeF(160.4747F, 63.5F);
            this.xrLabel1067.StyleName = "styleLabelRightBlue";
            this.xrLabel1067.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel1067.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1068.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1068.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.BitingPointPeriod.Min" +
                        "")});
            this.xrLabel1068.Dpi = 254F;
            this.xrLabel1068.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1068.LocationFloat = new DevExpress.Utils.PointFloat(660F, 146.3188F);
            this.xrLabel1068.Name = "xrLabel1068";
            this.xrLabel1068.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1068.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1068.StyleName = "styleTableCellGrayFont";
            this.xrLabel1068.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1069.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1069.Dpi = 254F;
            this.xrLabel1069.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1069.LocationFloat = new DevExpress.Utils.PointFloat(7.132882F, 146.3192F);
            this.xrLabel1069.Name = "xrLabel1069";
            this.xrLabel1069.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1069.SizeF = new System.Drawing.SizeF(619.8307F, 63.5F);
            this.xrLabel1069.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1069.Text = "|Lifespan.AssetPerformance.SpareCapacity.BitingPointPeriod";
            this.xrLabel1069.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1070.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1070.Dpi = 254F;
            this.xrLabel1070.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1070.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.478104F);
            this.xrLabel1070.Name = "xrLabel1070";
            this.xrLabel1070.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1070.SizeF = new System.Drawing.SizeF(1585.738F, 63.5F);
            this.xrLabel1070.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel1070.Text = "|Lifespan.AssetPerformance.SpareCapacity.FrameTitle";
            this.xrLabel1070.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText62.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText62.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText62.Dpi = 254F;
            this.xrRichText62.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText62.LocationFloat = new DevExpress.Utils.PointFloat(26.63382F, 481.5029F);
            this.xrRichText62.Name = "xrRichText62";
            this.xrRichText62.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText62.SerializableRtfString = resources.GetString("xrRichText62.SerializableRtfString");
            this.xrRichText62.SizeF = new System.Drawing.SizeF(1809.367F, 108.1734F);
            this.xrRichText62.StyleName = "styleNote";
            this.xrRichText62.Tag = "|RefurbishedCurrentAsset_FallingPerformance_SpareCapacity";
            this.RAValueOfProcess.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.Detail51});
            this.RAValueOfProcess.Dpi = 254F;
            this.RAValueOfProcess.Expanded = false;
            this.RAValueOfProcess.Level = 2;
            this.RAValueOfProcess.Name = "RAValueOfProcess";
            this.Detail51.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel1564,
                        this.xrRichText61,
                        this.xrPanel52});
            this.Detail51.Dpi = 254F;
            this.Detail51.HeightF = 512.0101F;
            this.Detail51.KeepTogether = true;
            this.Detail51.Name = "Detail51";
            this.xrLabel1564.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1564.Dpi = 254F;
            this.xrLabel1564.LocationFloat = new DevExpress.Utils.PointFloat(29.50762F, 287.4749F);
            this.xrLabel1564.Name = "xrLabel1564";
            this.xrLabel1564.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1564.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1564.StyleName = "styleNotesTitle";
            this.xrLabel1564.Text = "|General.Panes.Notes.Title";
            this.xrLabel1564.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText61.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText61.Dpi = 254F;
            this.xrRichText61.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText61.LocationFloat = new DevExpress.Utils.PointFloat(32.29839F, 350.9749F);
            this.xrRichText61.Name = "xrRichText61";
            this.xrRichText61.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText61.SerializableRtfString = resources.GetString("xrRichText61.SerializableRtfString");
            this.xrRichText61.SizeF = new System.Drawing.SizeF(1819.441F, 115.4897F);
            this.xrRichText61.StyleName = "styleNote";
            this.xrRichText61.Tag = "|RefurbishedCurrentAsset_FallingPerformance_ValueOfProcess";
            this.xrPanel52.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel52.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel1232,
                        this.xrLabel1233,
                        this.xrLabel1234,
                        this.xrLabel1093,
                        this.xrLabel1048,
                        this.xrLabel1049,
                        this.xrLabel1050,
                        this.xrLabel1051,
                        this.xrLabel1052,
                        this.xrLabel1053,
                        this.xrLabel1054});
            this.xrPanel52.Dpi = 254F;
            this.xrPanel52.LocationFloat = new DevExpress.Utils.PointFloat(2.261517F, 28.3751F);
            this.xrPanel52.Name = "xrPanel52";
            this.xrPanel52.SizeF = new System.Drawing.SizeF(1851.739F, 239.5831F);
            this.xrPanel52.StyleName = "stylePanel";
            this.xrLabel1232.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1232.Dpi = 254F;
            this.xrLabel1232.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1232.LocationFloat = new DevExpress.Utils.PointFloat(660.0001F, 86.5001F);
            this.xrLabel1232.Name = "xrLabel1232";
            this.xrLabel1232.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1232.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1232.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1232.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1233.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1233.Dpi = 254F;
            this.xrLabel1233.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1233.LocationFloat = new DevExpress.Utils.PointFloat(870.0001F, 86.50485F);
            this.xrLabel1233.Name = "xrLabel1233";
            this.xrLabel1233.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1233.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1233.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1233.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1234.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1234.Dpi = 254F;
            this.xrLabel1234.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1234.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 86.50485F);
            this.xrLabel1234.Name = "xrLabel1234";
            this.xrLabel1234.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1234.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1234.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1234.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1093.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1093.Dpi = 254F;
            this.xrLabel1093.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1093.LocationFloat = new DevExpress.Utils.PointFloat(485F, 86.5001F);
            this.xrLabel1093.Name = "xrLabel1093";
            this.xrLabel1093.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1093.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel1093.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1093.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel1093.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1048.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1048.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.ValuePerPeriod.Max")});
            this.xrLabel1048.Dpi = 254F;
            this.xrLabel1048.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1048.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 150.0049F);
            this.xrLabel1048.Name = "xrLabel1048";
            this.xrLabel1048.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1048.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1048.StyleName = "styleTableCellGrayFont";
            this.xrLabel1048.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1049.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1049.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.ValuePerPeriod.Expect" +
                        "ed")});
            this.xrLabel1049.Dpi = 254F;
            this.xrLabel1049.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1049.LocationFloat = new DevExpress.Utils.PointFloat(870F, 150.0049F);
            this.xrLabel1049.Name = "xrLabel1049";
            this.xrLabel1049.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1049.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1049.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1049.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1050.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1050.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol")});
            this.xrLabel1050.Dpi = 254F;
        }
    }
}
