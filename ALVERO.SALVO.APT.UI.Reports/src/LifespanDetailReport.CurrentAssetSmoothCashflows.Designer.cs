namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport
    {
		private void InitializeComponentPart13()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ALVERO.SALVO.APT.UI.Reports.LifespanDetailReport));
			DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();

			this.xrRichText60.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText60.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText60.LocationFloat = new DevExpress.Utils.PointFloat(21.92F, 78F);
			this.xrRichText60.Name = "xrRichText60";
			this.xrRichText60.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText60.SerializableRtfString = resources.GetString("xrRichText60.SerializableRtfString");
			this.xrRichText60.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText60.StyleName = "styleBreadcrumb";
			this.xrLabel140.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel140.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
			this.xrLabel140.Dpi = 254F;
			this.xrLabel140.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel140.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLabel140.Name = "xrLabel140";
			this.xrLabel140.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel140.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel140.StyleName = "styleSectionHeaderWithSmallFont";
			xrSummary5.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			this.xrLabel140.Summary = xrSummary5;
			this.xrLabel140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel140.TextFormatString = "3.{0}.2";
			this.lblCurrentAsset.BookmarkParent = this.lblScenarioName;
			this.lblCurrentAsset.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblCurrentAsset.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.CABookmark")});
			this.lblCurrentAsset.Dpi = 254F;
			this.lblCurrentAsset.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.lblCurrentAsset.LocationFloat = new DevExpress.Utils.PointFloat(120.55F, 0F);
			this.lblCurrentAsset.Name = "lblCurrentAsset";
			this.lblCurrentAsset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblCurrentAsset.SizeF = new System.Drawing.SizeF(1488.033F, 63.5F);
			this.lblCurrentAsset.StyleName = "styleSectionHeaderWithSmallFont";
			this.lblCurrentAsset.Text = "|Lifespan.Generic.CurrentAsset";
			this.lblCurrentAsset.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.CurrentOperating.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail12,
            this.CurrentSmooth,
            this.CurrentLumpy,
            this.CurrentRefurbOptions});
			this.CurrentOperating.Dpi = 254F;
			this.CurrentOperating.Expanded = false;
			this.CurrentOperating.Level = 1;
			this.CurrentOperating.Name = "CurrentOperating";
			this.CurrentOperating.Tag = "?CAOpCostsOrRefurb";
			this.Detail12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText69,
            this.lblCAOpCosts,
            this.xrLabel183});
			this.Detail12.Dpi = 254F;
			this.Detail12.Expanded = false;
			this.Detail12.HeightF = 135.7988F;
			this.Detail12.KeepTogether = true;
			this.Detail12.Name = "Detail12";
			this.xrRichText69.CanGrow = false;
			this.xrRichText69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CAOpCostsBreadcrumbRTF")});
			this.xrRichText69.Dpi = 254F;
			this.xrRichText69.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText69.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText69.LocationFloat = new DevExpress.Utils.PointFloat(34.38055F, 71.51523F);
			this.xrRichText69.Name = "xrRichText69";
			this.xrRichText69.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText69.SerializableRtfString = resources.GetString("xrRichText69.SerializableRtfString");
			this.xrRichText69.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText69.StyleName = "styleBreadcrumb";
			this.lblCAOpCosts.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblCAOpCosts.Dpi = 254F;
			this.lblCAOpCosts.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.lblCAOpCosts.LocationFloat = new DevExpress.Utils.PointFloat(156.4927F, 0F);
			this.lblCAOpCosts.Name = "lblCAOpCosts";
			this.lblCAOpCosts.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblCAOpCosts.SizeF = new System.Drawing.SizeF(1453.55F, 63.5F);
			this.lblCAOpCosts.StyleName = "styleSectionHeaderWithSmallFont";
			this.lblCAOpCosts.Text = "|LifespanStoryboard.CAOpCosts.Title";
			this.lblCAOpCosts.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel183.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel183.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAOpCostsSuffix")});
			this.xrLabel183.Dpi = 254F;
			this.xrLabel183.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel183.LocationFloat = new DevExpress.Utils.PointFloat(5.99269F, 0F);
			this.xrLabel183.Name = "xrLabel183";
			this.xrLabel183.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel183.SizeF = new System.Drawing.SizeF(150F, 63.5F);
			this.xrLabel183.StyleName = "styleSectionHeaderWithSmallFont";
			xrSummary6.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			this.xrLabel183.Summary = xrSummary6;
			this.xrLabel183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel183.TextFormatString = "3.{0}";
			this.CurrentSmooth.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.CurrentAssetOperatingCostsSmoothDetail,
            this.GroupHeader5});
			this.CurrentSmooth.DataMember = "Scenarios.CASmoothCashflows";
			this.CurrentSmooth.DataSource = this.bindingSource1;
			this.CurrentSmooth.Dpi = 254F;
			this.CurrentSmooth.Expanded = false;
			this.CurrentSmooth.Level = 0;
			this.CurrentSmooth.Name = "CurrentSmooth";
			this.CurrentSmooth.Tag = "?CAContinuous";
			this.CurrentAssetOperatingCostsSmoothDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1161,
            this.xrRichText28,
            this.xrPanel25});
			this.CurrentAssetOperatingCostsSmoothDetail.Dpi = 254F;
			this.CurrentAssetOperatingCostsSmoothDetail.Expanded = false;
			this.CurrentAssetOperatingCostsSmoothDetail.HeightF = 706.5727F;
			this.CurrentAssetOperatingCostsSmoothDetail.KeepTogether = true;
			this.CurrentAssetOperatingCostsSmoothDetail.KeepTogetherWithDetailReports = true;
			this.CurrentAssetOperatingCostsSmoothDetail.Name = "CurrentAssetOperatingCostsSmoothDetail";
			this.CurrentAssetOperatingCostsSmoothDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.CurrentAssetSmoothChart});
			this.xrLabel1161.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1161.Dpi = 254F;
			this.xrLabel1161.LocationFloat = new DevExpress.Utils.PointFloat(19.78F, 504.9203F);
			this.xrLabel1161.Name = "xrLabel1161";
			this.xrLabel1161.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1161.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1161.StyleName = "styleNotesTitle";
			this.xrLabel1161.Text = "|General.Panes.Notes.Title";
			this.xrLabel1161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrRichText28.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrRichText28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CASmoothCashflows.SmoothCashflowSchedule.UniqueID")});
			this.xrRichText28.Dpi = 254F;
			this.xrRichText28.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText28.LocationFloat = new DevExpress.Utils.PointFloat(22.73429F, 568.4203F);
			this.xrRichText28.Name = "xrRichText28";
			this.xrRichText28.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
			this.xrRichText28.SerializableRtfString = resources.GetString("xrRichText28.SerializableRtfString");
			this.xrRichText28.SizeF = new System.Drawing.SizeF(1828.266F, 93.18018F);
			this.xrRichText28.StyleName = "styleNote";
			this.xrRichText28.Tag = "|CurrentAsset_SmoothCashflows_Pattern";
			this.xrPanel25.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrPanel25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCheckBox42,
            this.xrLabel114,
            this.xrLabel1363,
            this.xrLabel1364,
            this.xrLabel1365,
            this.xrLabel532,
            this.xrLabel533,
            this.xrLabel534,
            this.xrLabel535,
            this.xrLabel536,
            this.xrLabel537,
            this.xrLabel538,
            this.xrLabel539,
            this.xrLabel540,
            this.xrLabel541,
            this.xrLabel542,
            this.xrLabel543,
            this.xrLabel544,
            this.xrLabel545,
            this.xrLabel546,
            this.xrLabel547,
            this.xrLabel548,
            this.xrLabel549,
            this.xrLabel550,
            this.xrLabel551,
            this.xrLabel552,
            this.xrLabel553,
            this.xrLabel554});
			this.xrPanel25.Dpi = 254F;
			this.xrPanel25.LocationFloat = new DevExpress.Utils.PointFloat(16.16942F, 0F);
			this.xrPanel25.Name = "xrPanel25";
			this.xrPanel25.SizeF = new System.Drawing.SizeF(1829.171F, 467.1246F);
			this.xrPanel25.StyleName = "stylePanel";
			this.xrCheckBox42.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CASmoothCashflows.SmoothCashflowSchedule.StraightLine")});
			this.xrCheckBox42.Dpi = 254F;
			this.xrCheckBox42.LocationFloat = new DevExpress.Utils.PointFloat(9.926855F, 369.32F);
			this.xrCheckBox42.Name = "xrCheckBox42";
			this.xrCheckBox42.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox42.SizeF = new System.Drawing.SizeF(472.0237F, 63.5F);
			this.xrCheckBox42.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrCheckBox42.Text = "|Lifespan.SmoothCashflows.Pattern.StraightLine";
			this.xrLabel114.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel114.Dpi = 254F;
			this.xrLabel114.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel114.LocationFloat = new DevExpress.Utils.PointFloat(485F, 97.68116F);
			this.xrLabel114.Name = "xrLabel114";
			this.xrLabel114.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel114.SizeF = new System.Drawing.SizeF(175F, 81.13868F);
			this.xrLabel114.StyleName = "styleColumnHeaderBlue";
			this.xrLabel114.Text = "|General.Misc.Fragments.Unit";
			this.xrLabel114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1363.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel1363.Dpi = 254F;
			this.xrLabel1363.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1363.LocationFloat = new DevExpress.Utils.PointFloat(660F, 97.67642F);
			this.xrLabel1363.Name = "xrLabel1363";
			this.xrLabel1363.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1363.SizeF = new System.Drawing.SizeF(210F, 81.13889F);
			this.xrLabel1363.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1363.Text = "|General.CostsControl.DirectCosts.Min";
			this.xrLabel1363.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1364.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel1364.Dpi = 254F;
			this.xrLabel1364.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1364.LocationFloat = new DevExpress.Utils.PointFloat(870F, 97.68116F);
			this.xrLabel1364.Name = "xrLabel1364";
			this.xrLabel1364.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1364.SizeF = new System.Drawing.SizeF(210F, 81.13889F);
			this.xrLabel1364.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1364.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel1364.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1365.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel1365.Dpi = 254F;
			this.xrLabel1365.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1365.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 97.68116F);
			this.xrLabel1365.Name = "xrLabel1365";
			this.xrLabel1365.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1365.SizeF = new System.Drawing.SizeF(210F, 81.13889F);
			this.xrLabel1365.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1365.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel1365.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel532.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel532.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.SmoothCashflowSchedule.TimeRate2.Rate.Max")});
			this.xrLabel532.Dpi = 254F;
			this.xrLabel532.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel532.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 242.32F);
			this.xrLabel532.Name = "xrLabel532";
			this.xrLabel532.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel532.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel532.StyleName = "styleTableCellGrayFont";
			this.xrLabel532.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel533.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel533.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.SmoothCashflowSchedule.TimeRate3.Rate.Max")});
			this.xrLabel533.Dpi = 254F;
			this.xrLabel533.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel533.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 305.8201F);
			this.xrLabel533.Name = "xrLabel533";
			this.xrLabel533.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel533.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel533.StyleName = "styleTableCellGrayFont";
			this.xrLabel533.Tag = "?NotStraightLine";
			this.xrLabel533.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel534.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel534.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.SmoothCashflowSchedule.TimeRate2.Rate.Expected")});
			this.xrLabel534.Dpi = 254F;
			this.xrLabel534.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel534.LocationFloat = new DevExpress.Utils.PointFloat(870F, 242.3201F);
			this.xrLabel534.Name = "xrLabel534";
			this.xrLabel534.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel534.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel534.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel534.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel535.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel535.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.SmoothCashflowSchedule.TimeRate3.Rate.Expected")});
			this.xrLabel535.Dpi = 254F;
			this.xrLabel535.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel535.LocationFloat = new DevExpress.Utils.PointFloat(870F, 305.8212F);
			this.xrLabel535.Name = "xrLabel535";
			this.xrLabel535.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel535.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel535.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel535.Tag = "?NotStraightLine";
			this.xrLabel535.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel536.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel536.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
			this.xrLabel536.Dpi = 254F;
			this.xrLabel536.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel536.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 305.8202F);
			this.xrLabel536.Name = "xrLabel536";
			this.xrLabel536.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel536.SizeF = new System.Drawing.SizeF(193F, 63.5F);
			this.xrLabel536.StyleName = "styleLabelRightBlue";
			this.xrLabel536.Tag = "?NotStraightLine";
			this.xrLabel536.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel537.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel537.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.SmoothCashflowSchedule.TimeRate3.Rate.Min")});
			this.xrLabel537.Dpi = 254F;
			this.xrLabel537.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel537.LocationFloat = new DevExpress.Utils.PointFloat(660F, 305.8212F);
			this.xrLabel537.Name = "xrLabel537";
			this.xrLabel537.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel537.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel537.StyleName = "styleTableCellGrayFont";
			this.xrLabel537.Tag = "?NotStraightLine";
			this.xrLabel537.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel538.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel538.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
			this.xrLabel538.Dpi = 254F;
			this.xrLabel538.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel538.LocationFloat = new DevExpress.Utils.PointFloat(104.3805F, 305.8201F);
			this.xrLabel538.Name = "xrLabel538";
			this.xrLabel538.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel538.SizeF = new System.Drawing.SizeF(377.5701F, 63.5F);
			this.xrLabel538.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel538.Tag = "?NotStraightLine";
			this.xrLabel538.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel539.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel539.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.SmoothCashflowSchedule.TimeRate3.Condition.Expected")});
			this.xrLabel539.Dpi = 254F;
			this.xrLabel539.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel539.LocationFloat = new DevExpress.Utils.PointFloat(10.14575F, 305.8202F);
			this.xrLabel539.Name = "xrLabel539";
			this.xrLabel539.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel539.SizeF = new System.Drawing.SizeF(93.68481F, 63.49985F);
			this.xrLabel539.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel539.StylePriority.UseTextAlignment = false;
			this.xrLabel539.Tag = "?NotStraightLine";
			this.xrLabel539.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel540.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel540.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.Unit")});
			this.xrLabel540.Dpi = 254F;
			this.xrLabel540.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel540.LocationFloat = new DevExpress.Utils.PointFloat(485F, 305.8212F);
			this.xrLabel540.Name = "xrLabel540";
			this.xrLabel540.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel540.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel540.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel540.Tag = "?NotStraightLine";
			this.xrLabel540.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel541.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel541.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
			this.xrLabel541.Dpi = 254F;
			this.xrLabel541.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel541.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 242.32F);
			this.xrLabel541.Name = "xrLabel541";
			this.xrLabel541.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel541.SizeF = new System.Drawing.SizeF(193F, 63.5F);
			this.xrLabel541.StyleName = "styleLabelRightBlue";
			this.xrLabel541.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel542.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel542.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.SmoothCashflowSchedule.TimeRate2.Rate.Min")});
			this.xrLabel542.Dpi = 254F;
			this.xrLabel542.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel542.LocationFloat = new DevExpress.Utils.PointFloat(660F, 242.315F);
			this.xrLabel542.Name = "xrLabel542";
			this.xrLabel542.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel542.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel542.StyleName = "styleTableCellGrayFont";
			this.xrLabel542.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel543.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel543.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
			this.xrLabel543.Dpi = 254F;
			this.xrLabel543.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel543.LocationFloat = new DevExpress.Utils.PointFloat(104.3806F, 242.3151F);
			this.xrLabel543.Name = "xrLabel543";
			this.xrLabel543.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel543.SizeF = new System.Drawing.SizeF(377.5701F, 63.49994F);
			this.xrLabel543.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel543.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel544.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel544.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.SmoothCashflowSchedule.TimeRate2.Condition.Expected")});
			this.xrLabel544.Dpi = 254F;
			this.xrLabel544.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel544.LocationFloat = new DevExpress.Utils.PointFloat(10.14575F, 242.3203F);
			this.xrLabel544.Name = "xrLabel544";
			this.xrLabel544.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel544.SizeF = new System.Drawing.SizeF(93.68481F, 63.49983F);
			this.xrLabel544.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel544.StylePriority.UseTextAlignment = false;
			this.xrLabel544.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel545.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel545.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.Unit")});
			this.xrLabel545.Dpi = 254F;
			this.xrLabel545.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel545.LocationFloat = new DevExpress.Utils.PointFloat(485F, 242.3201F);
			this.xrLabel545.Name = "xrLabel545";
			this.xrLabel545.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel545.SizeF = new System.Drawing.SizeF(175F, 63.50002F);
			this.xrLabel545.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel545.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel546.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel546.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.SmoothCashflowSchedule.TimeRate1.Rate.Max")});
			this.xrLabel546.Dpi = 254F;
			this.xrLabel546.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel546.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 178.82F);
			this.xrLabel546.Name = "xrLabel546";
			this.xrLabel546.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel546.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel546.StyleName = "styleTableCellGrayFont";
			this.xrLabel546.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel547.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel547.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.SmoothCashflowSchedule.TimeRate1.Rate.Expected")});
			this.xrLabel547.Dpi = 254F;
			this.xrLabel547.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel547.LocationFloat = new DevExpress.Utils.PointFloat(870F, 178.8201F);
			this.xrLabel547.Name = "xrLabel547";
			this.xrLabel547.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel547.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel547.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel547.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel548.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel548.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
			this.xrLabel548.Dpi = 254F;
			this.xrLabel548.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel548.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 178.82F);
			this.xrLabel548.Name = "xrLabel548";
			this.xrLabel548.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel548.SizeF = new System.Drawing.SizeF(193F, 63.5F);
			this.xrLabel548.StyleName = "styleLabelRightBlue";
			this.xrLabel548.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel549.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel549.Dpi = 254F;
			this.xrLabel549.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel549.LocationFloat = new DevExpress.Utils.PointFloat(9.008226F, 97.67642F);
			this.xrLabel549.Name = "xrLabel549";
			this.xrLabel549.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel549.SizeF = new System.Drawing.SizeF(473.1611F, 81.13889F);
			this.xrLabel549.StyleName = "styleColumHeaderOrange";
			this.xrLabel549.Text = "|Lifespan.Graphs.General.Xaxis_Time_LifespanPreCyclicAsset";
			this.xrLabel549.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel550.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel550.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.SmoothCashflowSchedule.TimeRate1.Rate.Min")});
			this.xrLabel550.Dpi = 254F;
			this.xrLabel550.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel550.LocationFloat = new DevExpress.Utils.PointFloat(660F, 178.815F);
			this.xrLabel550.Name = "xrLabel550";
			this.xrLabel550.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel550.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel550.StyleName = "styleTableCellGrayFont";
			this.xrLabel550.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel551.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel551.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
			this.xrLabel551.Dpi = 254F;
			this.xrLabel551.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel551.LocationFloat = new DevExpress.Utils.PointFloat(104.3805F, 178.8153F);
			this.xrLabel551.Name = "xrLabel551";
			this.xrLabel551.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel551.SizeF = new System.Drawing.SizeF(377.5701F, 63.5F);
			this.xrLabel551.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel551.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel552.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel552.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.SmoothCashflowSchedule.TimeRate1.Condition.Expected")});
			this.xrLabel552.Dpi = 254F;
			this.xrLabel552.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel552.LocationFloat = new DevExpress.Utils.PointFloat(10.20287F, 178.8203F);
			this.xrLabel552.Name = "xrLabel552";
			this.xrLabel552.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel552.SizeF = new System.Drawing.SizeF(93.62772F, 63.49985F);
			this.xrLabel552.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel552.StylePriority.UseTextAlignment = false;
			this.xrLabel552.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel553.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel553.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.Unit")});
			this.xrLabel553.Dpi = 254F;
			this.xrLabel553.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel553.LocationFloat = new DevExpress.Utils.PointFloat(485F, 178.8201F);
			this.xrLabel553.Name = "xrLabel553";
			this.xrLabel553.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel553.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel553.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel553.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel554.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel554.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.DescriptionAndPatternLabel")});
			this.xrLabel554.Dpi = 254F;
			this.xrLabel554.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel554.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.478104F);
			this.xrLabel554.Name = "xrLabel554";
			this.xrLabel554.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel554.SizeF = new System.Drawing.SizeF(1764.597F, 63.5F);
			this.xrLabel554.StyleName = "styleFrameTitle";
			this.xrLabel554.StylePriority.UseBorders = false;
			this.xrLabel554.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.CurrentAssetSmoothChart.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox11,
            this.xrLabel556});
			this.CurrentAssetSmoothChart.Dpi = 254F;
			this.CurrentAssetSmoothChart.Expanded = false;
			this.CurrentAssetSmoothChart.HeightF = 881.6301F;
			this.CurrentAssetSmoothChart.KeepTogether = true;
			this.CurrentAssetSmoothChart.Name = "CurrentAssetSmoothChart";
			this.xrPictureBox11.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPictureBox11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.CASmoothCashflows.SmoothCashflowChart")});
			this.xrPictureBox11.Dpi = 254F;
			this.xrPictureBox11.LocationFloat = new DevExpress.Utils.PointFloat(184.0883F, 72.17841F);
			this.xrPictureBox11.Name = "xrPictureBox11";
			this.xrPictureBox11.SizeF = new System.Drawing.SizeF(1579.563F, 772.795F);
			this.xrPictureBox11.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.xrPictureBox11.StylePriority.UseBorders = false;
			this.xrLabel556.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel556.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothCashflows.DescriptionAndGraphLabel")});
			this.xrLabel556.Dpi = 254F;
			this.xrLabel556.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel556.LocationFloat = new DevExpress.Utils.PointFloat(5.261791F, 0F);
			this.xrLabel556.Name = "xrLabel556";
			this.xrLabel556.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel556.SizeF = new System.Drawing.SizeF(1460.497F, 63.5F);
			this.xrLabel556.StyleName = "styleSectionHeader";
			this.xrLabel556.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel527,
            this.xrLabel526,
            this.xrLabel113});
			this.GroupHeader5.Dpi = 254F;
			this.GroupHeader5.Expanded = false;
			this.GroupHeader5.HeightF = 189.1099F;
			this.GroupHeader5.KeepTogether = true;
			this.GroupHeader5.Name = "GroupHeader5";
			this.xrLabel527.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel527.Dpi = 254F;
			this.xrLabel527.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel527.LocationFloat = new DevExpress.Utils.PointFloat(26.43739F, 107.8598F);
			this.xrLabel527.Name = "xrLabel527";
			this.xrLabel527.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel527.SizeF = new System.Drawing.SizeF(525.5566F, 63.49986F);
			this.xrLabel527.StyleName = "styleFrameTitle";
			this.xrLabel527.StylePriority.UseTextAlignment = false;
			this.xrLabel527.Text = "|Lifespan.SmoothCashflows.Schedules.FrameTitle";
			this.xrLabel527.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

		}
	}
}
