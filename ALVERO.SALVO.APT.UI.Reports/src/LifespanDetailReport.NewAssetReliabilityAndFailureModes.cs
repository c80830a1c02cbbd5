/*
 * Sets the position, size, font, style and data bindings of the report's labels, check boxes and
 * notes, and nests bands for the reliability, failure-mode and unplanned-replacement sections.
 */
#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
    #region /// <summary>
    ///             Lifespan - Report on a detail lifespan scenario
    /// </summary>

    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
		#region InitializeComponent

		/// <summary>
		/// Only assigns properties to control fields it never creates, so those controls must
		/// already exist before this runs.
		/// </summary>
		private void InitializeComponentPart39()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
			DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
			this.xrLabel1094.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel1094.Dpi = 254F;
			this.xrLabel1094.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1094.LocationFloat = new DevExpress.Utils.PointFloat(185F, 120.264F);
			this.xrLabel1094.Name = "xrLabel1094";
			this.xrLabel1094.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1094.SizeF = new System.Drawing.SizeF(165F, 63.5F);
			this.xrLabel1094.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel1094.Text = "|General.Misc.Fragments.Unit";
			this.xrLabel1094.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel656
			// 
			this.xrLabel656.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel656.Dpi = 254F;
			this.xrLabel656.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel656.LocationFloat = new DevExpress.Utils.PointFloat(0.1948901F, 35.26394F);
			this.xrLabel656.Name = "xrLabel656";
			this.xrLabel656.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel656.SizeF = new System.Drawing.SizeF(378.388F, 63.49997F);
			this.xrLabel656.StyleName = "styleColumHeaderOrange";
			this.xrLabel656.Text = "|General.Misc.Fragments.Description";
			this.xrLabel656.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1191
			// 
			this.xrLabel1191.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel1191.Dpi = 254F;
			this.xrLabel1191.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1191.LocationFloat = new DevExpress.Utils.PointFloat(350F, 120.264F);
			this.xrLabel1191.Name = "xrLabel1191";
			this.xrLabel1191.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1191.SizeF = new System.Drawing.SizeF(250F, 63.5F);
			this.xrLabel1191.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel1191.Text = "|General.CostsControl.DirectCosts.Min";
			this.xrLabel1191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1192
			// 
			this.xrLabel1192.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel1192.Dpi = 254F;
			this.xrLabel1192.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1192.LocationFloat = new DevExpress.Utils.PointFloat(600F, 120.264F);
			this.xrLabel1192.Name = "xrLabel1192";
			this.xrLabel1192.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1192.SizeF = new System.Drawing.SizeF(250F, 63.5F);
			this.xrLabel1192.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel1192.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel1192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1193
			// 
			this.xrLabel1193.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel1193.Dpi = 254F;
			this.xrLabel1193.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1193.LocationFloat = new DevExpress.Utils.PointFloat(850F, 120.264F);
			this.xrLabel1193.Name = "xrLabel1193";
			this.xrLabel1193.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1193.SizeF = new System.Drawing.SizeF(250F, 63.5F);
			this.xrLabel1193.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel1193.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel1193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1194
			// 
			this.xrLabel1194.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel1194.Dpi = 254F;
			this.xrLabel1194.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1194.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120.264F);
			this.xrLabel1194.Name = "xrLabel1194";
			this.xrLabel1194.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1194.SizeF = new System.Drawing.SizeF(185F, 63.5F);
			this.xrLabel1194.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel1194.Text = "|General.Misc.Time.YearSingular";
			this.xrLabel1194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1189
			// 
			this.xrLabel1189.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel1189.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NALumpyCashflows.PeriodicSchedule.Description")});
			this.xrLabel1189.Dpi = 254F;
			this.xrLabel1189.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
			this.xrLabel1189.LocationFloat = new DevExpress.Utils.PointFloat(378.583F, 35.26396F);
			this.xrLabel1189.Name = "xrLabel1189";
			this.xrLabel1189.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1189.SizeF = new System.Drawing.SizeF(1274.968F, 63.5F);
			this.xrLabel1189.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel1189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// GroupFooter9
			// 
			this.GroupFooter9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1573,
            this.xrRichText96});
			this.GroupFooter9.Dpi = 254F;
			this.GroupFooter9.Expanded = false;
			this.GroupFooter9.HeightF = 234.9538F;
			this.GroupFooter9.KeepTogether = true;
			this.GroupFooter9.Name = "GroupFooter9";
			// 
			// xrLabel1573
			// 
			this.xrLabel1573.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1573.Dpi = 254F;
			this.xrLabel1573.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 40.80199F);
			this.xrLabel1573.Name = "xrLabel1573";
			this.xrLabel1573.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1573.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1573.StyleName = "styleNotesTitle";
			this.xrLabel1573.Text = "|General.Panes.Notes.Title";
			this.xrLabel1573.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrRichText96
			// 
			this.xrRichText96.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrRichText96.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText96.Dpi = 254F;
			this.xrRichText96.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText96.LocationFloat = new DevExpress.Utils.PointFloat(30F, 104.302F);
			this.xrRichText96.Name = "xrRichText96";
			this.xrRichText96.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText96.SerializableRtfString = resources.GetString("xrRichText96.SerializableRtfString");
			this.xrRichText96.SizeF = new System.Drawing.SizeF(1819.087F, 82.1834F);
			this.xrRichText96.StyleName = "styleNote";
			this.xrRichText96.Tag = "|NewAsset_LumpyCashflows";
			// 
			// NewAssetReliability
			// 
			this.NewAssetReliability.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail31,
            this.NewFailureModes,
            this.NewUnplannedReplaces,
            this.NewPatchContinues});
			this.NewAssetReliability.Dpi = 254F;
			this.NewAssetReliability.Expanded = false;
			this.NewAssetReliability.Level = 13;
			this.NewAssetReliability.Name = "NewAssetReliability";
			this.NewAssetReliability.Tag = "?NAReliability";
			// 
			// Detail31
			// 
			this.Detail31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText86,
            this.xrLabel152,
            this.xrLabel153});
			this.Detail31.Dpi = 254F;
			this.Detail31.Expanded = false;
			this.Detail31.HeightF = 183.8383F;
			this.Detail31.KeepTogether = true;
			this.Detail31.KeepTogetherWithDetailReports = true;
			this.Detail31.Name = "Detail31";
			// 
			// xrRichText86
			// 
			this.xrRichText86.CanGrow = false;
			this.xrRichText86.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NARiskReliabilityBreadcrumbRTF")});
			this.xrRichText86.Dpi = 254F;
			this.xrRichText86.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText86.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText86.LocationFloat = new DevExpress.Utils.PointFloat(32.48623F, 115.7552F);
			this.xrRichText86.Name = "xrRichText86";
			this.xrRichText86.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText86.SerializableRtfString = resources.GetString("xrRichText86.SerializableRtfString");
			this.xrRichText86.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText86.StyleName = "styleBreadcrumb";
			// 
			// xrLabel152
			// 
			this.xrLabel152.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel152.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAReliabilitySuffix")});
			this.xrLabel152.Dpi = 254F;
			this.xrLabel152.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel152.LocationFloat = new DevExpress.Utils.PointFloat(1.770994F, 24.99998F);
			this.xrLabel152.Name = "xrLabel152";
			this.xrLabel152.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel152.SizeF = new System.Drawing.SizeF(150F, 63.5F);
			this.xrLabel152.StyleName = "styleSectionHeaderWithSmallFont";
			xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			this.xrLabel152.Summary = xrSummary1;
			this.xrLabel152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel152.TextFormatString = "3.{0}";
			// 
			// xrLabel153
			// 
			this.xrLabel153.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel153.Dpi = 254F;
			this.xrLabel153.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel153.LocationFloat = new DevExpress.Utils.PointFloat(151.771F, 24.99998F);
			this.xrLabel153.Name = "xrLabel153";
			this.xrLabel153.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel153.SizeF = new System.Drawing.SizeF(1457.936F, 63.5F);
			this.xrLabel153.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel153.Text = "|LifespanStoryboard.NARiskReliability.Title";
			this.xrLabel153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// NewFailureModes
			// 
			this.NewFailureModes.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.NAFailureModesDetail,
            this.GroupHeader4,
            this.GroupFooter2});
			this.NewFailureModes.DataMember = "Scenarios.NAFailureModes";
			this.NewFailureModes.DataSource = this.bindingSource1;
			this.NewFailureModes.Dpi = 254F;
			this.NewFailureModes.Expanded = false;
			this.NewFailureModes.Level = 0;
			this.NewFailureModes.Name = "NewFailureModes";
			// 
			// NAFailureModesDetail
			// 
			this.NAFailureModesDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel58,
            this.xrLabel160,
            this.xrLabel177,
            this.xrLabel178});
			this.NAFailureModesDetail.Dpi = 254F;
			this.NAFailureModesDetail.Expanded = false;
			this.NAFailureModesDetail.HeightF = 127F;
			this.NAFailureModesDetail.KeepTogether = true;
			this.NAFailureModesDetail.Name = "NAFailureModesDetail";
			// 
			// xrPanel58
			// 
			this.xrPanel58.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrPanel58.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCheckBox9,
            this.xrCheckBox10,
            this.xrCheckBox11,
            this.xrCheckBox12});
			this.xrPanel58.Dpi = 254F;
			this.xrPanel58.LocationFloat = new DevExpress.Utils.PointFloat(950.4543F, 0F);
			this.xrPanel58.Name = "xrPanel58";
			this.xrPanel58.SizeF = new System.Drawing.SizeF(510.363F, 127F);
			this.xrPanel58.StyleName = "styleTableCellGrayFont";
			// 
			// xrCheckBox9
			// 
			this.xrCheckBox9.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.NAFailureModes.IncUnplannedReplacement")});
			this.xrCheckBox9.Dpi = 254F;
			this.xrCheckBox9.LocationFloat = new DevExpress.Utils.PointFloat(123.6565F, 31.75F);
			this.xrCheckBox9.Name = "xrCheckBox9";
			this.xrCheckBox9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrCheckBox9.SizeF = new System.Drawing.SizeF(53.70813F, 63.50004F);
			this.xrCheckBox9.StylePriority.UseBorders = false;
			this.xrCheckBox9.StylePriority.UsePadding = false;
			// 
			// xrCheckBox10
			// 
			this.xrCheckBox10.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.NAFailureModes.ProbabilityDown")});
			this.xrCheckBox10.Dpi = 254F;
			this.xrCheckBox10.LocationFloat = new DevExpress.Utils.PointFloat(301.4207F, 31.75F);
			this.xrCheckBox10.Name = "xrCheckBox10";
			this.xrCheckBox10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrCheckBox10.SizeF = new System.Drawing.SizeF(55.37024F, 63.50004F);
			this.xrCheckBox10.StylePriority.UseBorders = false;
			this.xrCheckBox10.StylePriority.UsePadding = false;
			// 
			// xrCheckBox11
			// 
			this.xrCheckBox11.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.NAFailureModes.ProbabilityMid")});
			this.xrCheckBox11.Dpi = 254F;
			this.xrCheckBox11.LocationFloat = new DevExpress.Utils.PointFloat(384.2648F, 31.75F);
			this.xrCheckBox11.Name = "xrCheckBox11";
			this.xrCheckBox11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrCheckBox11.SizeF = new System.Drawing.SizeF(55.37012F, 63.50004F);
			this.xrCheckBox11.StylePriority.UseBorders = false;
			this.xrCheckBox11.StylePriority.UsePadding = false;
			// 
			// xrCheckBox12
			// 
			this.xrCheckBox12.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.NAFailureModes.ProbabilityRight")});
			this.xrCheckBox12.Dpi = 254F;
			this.xrCheckBox12.LocationFloat = new DevExpress.Utils.PointFloat(464.1203F, 31.75F);
			this.xrCheckBox12.Name = "xrCheckBox12";
			this.xrCheckBox12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrCheckBox12.SizeF = new System.Drawing.SizeF(41.78076F, 63.50003F);
			this.xrCheckBox12.StylePriority.UseBorders = false;
			this.xrCheckBox12.StylePriority.UsePadding = false;
			// 
			// xrLabel160
			// 
			this.xrLabel160.BorderColor = System.Drawing.Color.Black;
			this.xrLabel160.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel160.CanGrow = false;
			this.xrLabel160.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAFailureModes.Description")});
			this.xrLabel160.Dpi = 254F;
			this.xrLabel160.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel160.LocationFloat = new DevExpress.Utils.PointFloat(16.9053F, 0F);
			this.xrLabel160.Multiline = true;
			this.xrLabel160.Name = "xrLabel160";
			this.xrLabel160.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel160.SizeF = new System.Drawing.SizeF(466.7745F, 127F);
			this.xrLabel160.StyleName = "styleTableCellGrayFont";
			this.xrLabel160.StylePriority.UseTextAlignment = false;
			this.xrLabel160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel177
			// 
			this.xrLabel177.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel177.CanGrow = false;
			this.xrLabel177.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAFailureModes.RepActionRequired")});
			this.xrLabel177.Dpi = 254F;
			this.xrLabel177.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel177.LocationFloat = new DevExpress.Utils.PointFloat(483.6799F, 0F);
			this.xrLabel177.Multiline = true;
			this.xrLabel177.Name = "xrLabel177";
			this.xrLabel177.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel177.SizeF = new System.Drawing.SizeF(466.7745F, 127F);
			this.xrLabel177.StyleName = "styleTableCellGrayFont";
			this.xrLabel177.StylePriority.UseTextAlignment = false;
			this.xrLabel177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel178
			// 
			this.xrLabel178.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel178.CanGrow = false;
			this.xrLabel178.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAFailureModes.FailureModePattern.DisplayName")});
			this.xrLabel178.Dpi = 254F;
			this.xrLabel178.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel178.LocationFloat = new DevExpress.Utils.PointFloat(1461.295F, 0F);
			this.xrLabel178.Multiline = true;
			this.xrLabel178.Name = "xrLabel178";
			this.xrLabel178.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel178.SizeF = new System.Drawing.SizeF(374.7054F, 127F);
			this.xrLabel178.StyleName = "styleTableCellGrayFont";
			this.xrLabel178.StylePriority.UseTextAlignment = false;
			this.xrLabel178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// GroupHeader4
			// 
			this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1230,
            this.xrLabel149,
            this.xrLabel179,
            this.xrLabel180,
            this.xrLabel181,
            this.xrPictureBox4,
            this.xrLabel182});
			this.GroupHeader4.Dpi = 254F;
			this.GroupHeader4.Expanded = false;
			this.GroupHeader4.HeightF = 312.8842F;
			this.GroupHeader4.KeepTogether = true;
			this.GroupHeader4.Name = "GroupHeader4";
			// 
			// xrLabel1230
			// 
			this.xrLabel1230.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1230.Dpi = 254F;
			this.xrLabel1230.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1230.LocationFloat = new DevExpress.Utils.PointFloat(21.91998F, 0F);
			this.xrLabel1230.Name = "xrLabel1230";
			this.xrLabel1230.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1230.SizeF = new System.Drawing.SizeF(1460.546F, 63.5F);
			this.xrLabel1230.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel1230.Text = "|Lifespan.Batch.UnplannedReplace.FailureModes";
			this.xrLabel1230.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel149
			// 
			this.xrLabel149.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel149.Dpi = 254F;
			this.xrLabel149.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel149.LocationFloat = new DevExpress.Utils.PointFloat(16.9053F, 129.1099F);
			this.xrLabel149.Name = "xrLabel149";
			this.xrLabel149.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel149.SizeF = new System.Drawing.SizeF(466.7745F, 183.7741F);
			this.xrLabel149.StyleName = "styleColumnHeaderBlue";
			this.xrLabel149.StylePriority.UseTextAlignment = false;
			this.xrLabel149.Text = "|Lifespan.FailureModes.Description";
			this.xrLabel149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel179
			// 
			this.xrLabel179.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel179.Dpi = 254F;
			this.xrLabel179.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel179.LocationFloat = new DevExpress.Utils.PointFloat(483.6799F, 129.1099F);
			this.xrLabel179.Name = "xrLabel179";
			this.xrLabel179.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel179.SizeF = new System.Drawing.SizeF(466.7744F, 183.7741F);
			this.xrLabel179.StyleName = "styleColumnHeaderBlue";
			this.xrLabel179.StylePriority.UseTextAlignment = false;
			this.xrLabel179.Text = "|Lifespan.FailureModes.Action";
			this.xrLabel179.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel180
			// 
			this.xrLabel180.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel180.Dpi = 254F;
			this.xrLabel180.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel180.LocationFloat = new DevExpress.Utils.PointFloat(950.4543F, 129.1099F);
			this.xrLabel180.Name = "xrLabel180";
			this.xrLabel180.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel180.SizeF = new System.Drawing.SizeF(312.6456F, 183.7743F);
			this.xrLabel180.StyleName = "styleColumnHeaderBlue";
			this.xrLabel180.StylePriority.UseTextAlignment = false;
			this.xrLabel180.Text = "|Lifespan.FailureModes.IncUnplanned";
			this.xrLabel180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel181
			// 
			this.xrLabel181.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel181.Dpi = 254F;
			this.xrLabel181.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel181.LocationFloat = new DevExpress.Utils.PointFloat(1263.1F, 129.1099F);
			this.xrLabel181.Name = "xrLabel181";
			this.xrLabel181.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel181.SizeF = new System.Drawing.SizeF(197.7174F, 63.49998F);
			this.xrLabel181.StyleName = "styleColumnHeaderBlue";
			this.xrLabel181.StylePriority.UseTextAlignment = false;
			this.xrLabel181.Text = "|Lifespan.FailureModes.Probability";
			this.xrLabel181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrPictureBox4
			// 
			this.xrPictureBox4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrPictureBox4.Dpi = 254F;
			this.xrPictureBox4.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox4.ImageSource"));
			this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(1263.1F, 193.6098F);
			this.xrPictureBox4.Name = "xrPictureBox4";
			this.xrPictureBox4.SizeF = new System.Drawing.SizeF(197.7174F, 119.2741F);
			this.xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			// 
			// xrLabel182
			// 
			this.xrLabel182.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel182.Dpi = 254F;
			this.xrLabel182.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel182.LocationFloat = new DevExpress.Utils.PointFloat(1461.295F, 129.1099F);
			this.xrLabel182.Name = "xrLabel182";
			this.xrLabel182.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel182.SizeF = new System.Drawing.SizeF(374.7056F, 183.7741F);
			this.xrLabel182.StyleName = "styleColumnHeaderBlue";
			this.xrLabel182.StylePriority.UseTextAlignment = false;
			this.xrLabel182.Text = "|Lifespan.FailureModes.InFailurePattern";
			this.xrLabel182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1574,
            this.xrRichText25});
			this.GroupFooter2.Dpi = 254F;
			this.GroupFooter2.Expanded = false;
			this.GroupFooter2.HeightF = 235.187F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// xrLabel1574
			// 
			this.xrLabel1574.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1574.Dpi = 254F;
			this.xrLabel1574.LocationFloat = new DevExpress.Utils.PointFloat(36.77647F, 42.79907F);
			this.xrLabel1574.Name = "xrLabel1574";
			this.xrLabel1574.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1574.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1574.StyleName = "styleNotesTitle";
			this.xrLabel1574.Text = "|General.Panes.Notes.Title";
			this.xrLabel1574.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrRichText25
			// 
			this.xrRichText25.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrRichText25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText25.Dpi = 254F;
			this.xrRichText25.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText25.LocationFloat = new DevExpress.Utils.PointFloat(32.29842F, 106.2991F);
			this.xrRichText25.Name = "xrRichText25";
			this.xrRichText25.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText25.SerializableRtfString = resources.GetString("xrRichText25.SerializableRtfString");
			this.xrRichText25.SizeF = new System.Drawing.SizeF(1808.749F, 100.5419F);
			this.xrRichText25.StyleName = "styleNote";
			this.xrRichText25.Tag = "|NewAsset_FailureModes";
			// 
			// NewUnplannedReplaces
			// 
			this.NewUnplannedReplaces.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.NAUnplannedReplaceDetail,
            this.NAUnplannedReplaceNonLumpSumCosts,
            this.NAUnplannedReplaceCostsNF,
            this.NAUnplannedReplaceNote,
            this.NAUnplannedReplaceCharts,
            this.NAUnplannedReplaceCosts});
			this.NewUnplannedReplaces.DataMember = "Scenarios.NAUnplannedReplaces";
			this.NewUnplannedReplaces.DataSource = this.bindingSource1;
			this.NewUnplannedReplaces.Dpi = 254F;
			this.NewUnplannedReplaces.Expanded = false;
			this.NewUnplannedReplaces.Level = 1;
			this.NewUnplannedReplaces.Name = "NewUnplannedReplaces";
			this.NewUnplannedReplaces.Tag = "?NAUnplannedReplace";
			// 
			// NAUnplannedReplaceDetail
			// 
			this.NAUnplannedReplaceDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel159,
            this.xrLabel1577,
            this.xrLabel1576,
            this.xrLabel1575,
            this.xrPanel8,
            this.xrRichText8,
            this.xrRichText9,
            this.xrPanel5,
            this.xrRichText10,
            this.xrPanel6});
			this.NAUnplannedReplaceDetail.Dpi = 254F;
			this.NAUnplannedReplaceDetail.Expanded = false;
			this.NAUnplannedReplaceDetail.HeightF = 1853.899F;
			this.NAUnplannedReplaceDetail.KeepTogether = true;
			this.NAUnplannedReplaceDetail.Name = "NAUnplannedReplaceDetail";
			// 
			// xrLabel159
			// 
			this.xrLabel159.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel159.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.FailurePatternDescriptionLabel")});
			this.xrLabel159.Dpi = 254F;
			this.xrLabel159.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel159.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLabel159.Name = "xrLabel159";
			this.xrLabel159.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel159.SizeF = new System.Drawing.SizeF(1458.18F, 63.5F);
			this.xrLabel159.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1577
			// 
			this.xrLabel1577.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1577.Dpi = 254F;
			this.xrLabel1577.LocationFloat = new DevExpress.Utils.PointFloat(35.09118F, 1660.753F);
			this.xrLabel1577.Name = "xrLabel1577";
			this.xrLabel1577.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1577.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1577.StyleName = "styleNotesTitle";
			this.xrLabel1577.Text = "|General.Panes.Notes.Title";
			this.xrLabel1577.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1576
			// 
			this.xrLabel1576.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1576.Dpi = 254F;
			this.xrLabel1576.LocationFloat = new DevExpress.Utils.PointFloat(35.09118F, 957.6255F);
			this.xrLabel1576.Name = "xrLabel1576";
			this.xrLabel1576.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1576.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1576.StyleName = "styleNotesTitle";
			this.xrLabel1576.Text = "|General.Panes.Notes.Title";
			this.xrLabel1576.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1575
			// 
			this.xrLabel1575.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1575.Dpi = 254F;
			this.xrLabel1575.LocationFloat = new DevExpress.Utils.PointFloat(25.54221F, 425.3262F);
			this.xrLabel1575.Name = "xrLabel1575";
			this.xrLabel1575.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1575.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1575.StyleName = "styleNotesTitle";
			this.xrLabel1575.Text = "|General.Panes.Notes.Title";
			this.xrLabel1575.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrPanel8
			// 
			this.xrPanel8.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrPanel8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel462,
            this.xrLabel570,
            this.xrLabel585,
            this.xrLabel188,
            this.xrLabel187,
            this.xrLabel199,
            this.xrLabel194,
            this.xrLabel196,
            this.xrLabel200,
            this.xrLabel203,
            this.xrLabel204,
            this.xrLabel205});
			this.xrPanel8.Dpi = 254F;
			this.xrPanel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 117.8758F);
			this.xrPanel8.Name = "xrPanel8";
			this.xrPanel8.SizeF = new System.Drawing.SizeF(1855.764F, 287.2079F);
			this.xrPanel8.StyleName = "stylePanel";
			// 
			// xrLabel462
			// 
			this.xrLabel462.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel462.Dpi = 254F;
			this.xrLabel462.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel462.LocationFloat = new DevExpress.Utils.PointFloat(775F, 10F);
			this.xrLabel462.Name = "xrLabel462";
			this.xrLabel462.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel462.SizeF = new System.Drawing.SizeF(210F, 127F);
			this.xrLabel462.StyleName = "styleColumnHeaderBlue";
			this.xrLabel462.Text = "|General.CostsControl.DirectCosts.Min";
			this.xrLabel462.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel570
			// 
			this.xrLabel570.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel570.Dpi = 254F;
			this.xrLabel570.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel570.LocationFloat = new DevExpress.Utils.PointFloat(985F, 10F);
			this.xrLabel570.Name = "xrLabel570";
			this.xrLabel570.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel570.SizeF = new System.Drawing.SizeF(210F, 127F);
			this.xrLabel570.StyleName = "styleColumnHeaderBlue";
			this.xrLabel570.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel570.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel585
			// 
			this.xrLabel585.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel585.Dpi = 254F;
			this.xrLabel585.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel585.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 10F);
			this.xrLabel585.Name = "xrLabel585";
			this.xrLabel585.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel585.SizeF = new System.Drawing.SizeF(210F, 127F);
			this.xrLabel585.StyleName = "styleColumnHeaderBlue";
			this.xrLabel585.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel585.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel188
			// 
			this.xrLabel188.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel188.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.BurnInPerenctage.Max")});
			this.xrLabel188.Dpi = 254F;
			this.xrLabel188.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel188.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 137F);
			this.xrLabel188.Name = "xrLabel188";
			this.xrLabel188.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel188.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel188.StyleName = "styleTableCellGrayFont";
			this.xrLabel188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel187
			// 
			this.xrLabel187.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel187.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.BurnInPerenctage.Expected")});
			this.xrLabel187.Dpi = 254F;
			this.xrLabel187.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel187.LocationFloat = new DevExpress.Utils.PointFloat(984.9998F, 137F);
			this.xrLabel187.Name = "xrLabel187";
			this.xrLabel187.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel187.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel187.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel199
			// 
			this.xrLabel199.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel199.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
			this.xrLabel199.Dpi = 254F;
			this.xrLabel199.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel199.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 200.5F);
			this.xrLabel199.Name = "xrLabel199";
			this.xrLabel199.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel199.SizeF = new System.Drawing.SizeF(195F, 63.5F);
			this.xrLabel199.StyleName = "styleLabelRightBlue";
			this.xrLabel199.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel194
			// 
			this.xrLabel194.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel194.Dpi = 254F;
			this.xrLabel194.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel194.LocationFloat = new DevExpress.Utils.PointFloat(10.21861F, 200.5F);
			this.xrLabel194.Name = "xrLabel194";
			this.xrLabel194.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel194.SizeF = new System.Drawing.SizeF(760F, 63.5F);
			this.xrLabel194.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel194.Text = "|Lifespan.UnplannedReplace.IntroducedRisks.BurnInTime";
			this.xrLabel194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel196
			// 
			this.xrLabel196.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel196.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.BurnInTime")});
			this.xrLabel196.Dpi = 254F;
			this.xrLabel196.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel196.LocationFloat = new DevExpress.Utils.PointFloat(984.9996F, 200.5F);
			this.xrLabel196.Name = "xrLabel196";
			this.xrLabel196.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel196.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel196.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel200
			// 
			this.xrLabel200.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel200.Dpi = 254F;
			this.xrLabel200.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel200.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 137F);
			this.xrLabel200.Name = "xrLabel200";
		}
		#endregion
    }
    #endregion
}
#pragma warning restore 1591
