using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports {
    public partial class InventoryOptimiserStockDetailReport : DevExpress.XtraReports.UI.XtraReport {
		private void InitializeComponentPart5() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryOptimiserStockDetailReport));
			DevExpress.XtraReports.UI.XRSummary xrSummary45 = new DevExpress.XtraReports.UI.XRSummary();
			// 
			// xrLabel1469
			// 
			this.xrLabel1469.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1469.SizeF = new System.Drawing.SizeF(315.2708F, 63.5F);
			this.xrLabel1469.StyleName = "styleColumnHeaderGray";
			this.xrLabel1469.Text = "|InventoryOptimiser.Demand.Demand.Occasions";
			this.xrLabel1469.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// ManualDemandPatternFooter
			// 
			this.ManualDemandPatternFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel121,
			this.xrLabel119});
			this.ManualDemandPatternFooter.Dpi = 254F;
			this.ManualDemandPatternFooter.Expanded = false;
			this.ManualDemandPatternFooter.HeightF = 126.0569F;
			this.ManualDemandPatternFooter.Name = "ManualDemandPatternFooter";
			// 
			// xrLabel121
			// 
			this.xrLabel121.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel121.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel121.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.DemandGrowthFactorPercentLabel")});
			this.xrLabel121.Dpi = 254F;
			this.xrLabel121.LocationFloat = new DevExpress.Utils.PointFloat(913.3915F, 45F);
			this.xrLabel121.Name = "xrLabel121";
			this.xrLabel121.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel121.SizeF = new System.Drawing.SizeF(633.7779F, 63.5F);
			this.xrLabel121.StyleName = "styleFrameSubtitle";
			this.xrLabel121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel119
			// 
			this.xrLabel119.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel119.Dpi = 254F;
			this.xrLabel119.LocationFloat = new DevExpress.Utils.PointFloat(61.08F, 45F);
			this.xrLabel119.Name = "xrLabel119";
			this.xrLabel119.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel119.SizeF = new System.Drawing.SizeF(629.9625F, 63.5F);
			this.xrLabel119.StyleName = "styleFrameTitle";
			this.xrLabel119.Text = "|InventoryOptimiser.Demand.Demand.FutureDemandAdjuster";
			this.xrLabel119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// hasManualDemand
			// 
			this.hasManualDemand.Condition = "[ManualDemand] == True";
			this.hasManualDemand.DataMember = "Scenarios.FormattingFilters";
			this.hasManualDemand.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
			this.hasManualDemand.Name = "hasManualDemand";
			// 
			// DemandGroupHeader
			// 
			this.DemandGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel216,
			this.xrLabel41,
			this.xrLabel56,
			this.xrRichText17});
			this.DemandGroupHeader.Dpi = 254F;
			this.DemandGroupHeader.Expanded = false;
			this.DemandGroupHeader.HeightF = 236.3542F;
			this.DemandGroupHeader.KeepTogether = true;
			this.DemandGroupHeader.Name = "DemandGroupHeader";
			// 
			// xrLabel216
			// 
			this.xrLabel216.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel216.Dpi = 254F;
			this.xrLabel216.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel216.LocationFloat = new DevExpress.Utils.PointFloat(26.25819F, 165.7987F);
			this.xrLabel216.Name = "xrLabel216";
			this.xrLabel216.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel216.SizeF = new System.Drawing.SizeF(1242.405F, 70.55555F);
			this.xrLabel216.StyleName = "styleSectionHeaderWithVerySmallFont";
			this.xrLabel216.Text = "|InventoryOptimiser.Demand.Demand.FrameTitle";
			this.xrLabel216.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel41
			// 
			this.xrLabel41.BookmarkParent = this.lblScenarioName;
			this.xrLabel41.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.DemandBookmark")});
			this.xrLabel41.Dpi = 254F;
			this.xrLabel41.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
			this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
			this.xrLabel41.Name = "xrLabel41";
			this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel41.SizeF = new System.Drawing.SizeF(1437.74F, 63.5F);
			this.xrLabel41.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel41.Text = "|InventoryOptimiserStoryboard.Demand.Title";
			this.xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel56
			// 
			this.xrLabel56.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
			this.xrLabel56.Dpi = 254F;
			this.xrLabel56.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
			this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLabel56.Name = "xrLabel56";
			this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel56.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel56.StyleName = "styleSectionHeaderWithSmallFont";
			xrSummary45.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			this.xrLabel56.Summary = xrSummary45;
			this.xrLabel56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel56.TextFormatString = "3.{0}.2";
			// 
			// xrRichText17
			// 
			this.xrRichText17.CanGrow = false;
			this.xrRichText17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.DemandBreadcrumbRTF")});
			this.xrRichText17.Dpi = 254F;
			this.xrRichText17.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText17.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText17.LocationFloat = new DevExpress.Utils.PointFloat(21.92F, 80F);
			this.xrRichText17.Name = "xrRichText17";
			this.xrRichText17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText17.SerializableRtfString = resources.GetString("xrRichText17.SerializableRtfString");
			this.xrRichText17.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText17.StyleName = "styleBreadcrumb";
			// 
			// DemandNote
			// 
			this.DemandNote.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrRichText2});
			this.DemandNote.Dpi = 254F;
			this.DemandNote.Expanded = false;
			this.DemandNote.HeightF = 129.454F;
			this.DemandNote.Name = "DemandNote";
			// 
			// xrRichText2
			// 
			this.xrRichText2.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText2.Dpi = 254F;
			this.xrRichText2.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(39.26976F, 24.99998F);
			this.xrRichText2.Name = "xrRichText2";
			this.xrRichText2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
			this.xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
			this.xrRichText2.SizeF = new System.Drawing.SizeF(1775.021F, 78.55496F);
			this.xrRichText2.StyleName = "styleNote";
			this.xrRichText2.Tag = "|InventoryOptimiser_Demand_Demand";
			// 
			// CostConsequences
			// 
			this.CostConsequences.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.CostConsequencesDetail,
			this.CostConsequencesGroupHeader});
			this.CostConsequences.Dpi = 254F;
			this.CostConsequences.Expanded = false;
			this.CostConsequences.Level = 1;
			this.CostConsequences.Name = "CostConsequences";
			// 
			// CostConsequencesDetail
			// 
			this.CostConsequencesDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrPanel7,
			this.xrRichText4,
			this.xrPanel6,
			this.xrRichText7});
			this.CostConsequencesDetail.Dpi = 254F;
			this.CostConsequencesDetail.Expanded = false;
			this.CostConsequencesDetail.HeightF = 989.3954F;
			this.CostConsequencesDetail.Name = "CostConsequencesDetail";
			// 
			// xrPanel7
			// 
			this.xrPanel7.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrPanel7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel189,
			this.xrLabel143,
			this.xrLabel149,
			this.xrLabel175,
			this.xrLabel204,
			this.xrLabel62,
			this.xrLabel210,
			this.xrLabel208,
			this.xrLabel61,
			this.xrLabel60,
			this.xrLabel176,
			this.xrLabel146,
			this.xrLabel142,
			this.xrLabel201,
			this.xrLabel211,
			this.xrLabel151,
			this.xrLabel177,
			this.xrLabel147,
			this.xrLabel206,
			this.xrLabel202,
			this.xrLabel212,
			this.xrLabel113});
			this.xrPanel7.Dpi = 254F;
			this.xrPanel7.LocationFloat = new DevExpress.Utils.PointFloat(10F, 510.6F);
			this.xrPanel7.Name = "xrPanel7";
			this.xrPanel7.SizeF = new System.Drawing.SizeF(1819.216F, 361.6259F);
			this.xrPanel7.StyleName = "stylePanel";
			// 
			// xrLabel189
			// 
			this.xrLabel189.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel189.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
			this.xrLabel189.Dpi = 254F;
			this.xrLabel189.LocationFloat = new DevExpress.Utils.PointFloat(600F, 137F);
			this.xrLabel189.Name = "xrLabel189";
			this.xrLabel189.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel189.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel189.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel189.Text = "xrLabel96";
			this.xrLabel189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel143
			// 
			this.xrLabel143.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel143.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel143.Dpi = 254F;
			this.xrLabel143.FormattingRules.Add(this.penaltyCostNoSpareFailureIsRange);
			this.xrLabel143.LocationFloat = new DevExpress.Utils.PointFloat(775F, 264.0001F);
			this.xrLabel143.Name = "xrLabel143";
			this.xrLabel143.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel143.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// penaltyCostNoSpareFailureIsRange
			// 
			this.penaltyCostNoSpareFailureIsRange.Condition = "[IsRange] == True";
			this.penaltyCostNoSpareFailureIsRange.DataMember = "Scenarios.Study.PenaltyCostNoSpareFailure";
			this.penaltyCostNoSpareFailureIsRange.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
			this.penaltyCostNoSpareFailureIsRange.Name = "penaltyCostNoSpareFailureIsRange";
			// 
			// xrLabel149
			// 
			this.xrLabel149.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CustomImpactUnitLabel")});
			this.xrLabel149.Dpi = 254F;
			this.xrLabel149.LocationFloat = new DevExpress.Utils.PointFloat(600F, 264.0001F);
			this.xrLabel149.Name = "xrLabel149";
			this.xrLabel149.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel149.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel149.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel149.Tag = "?CustomImpacts";
			this.xrLabel149.Text = "xrLabel140";
			this.xrLabel149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel175
			// 
			this.xrLabel175.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel175.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel175.Dpi = 254F;
			this.xrLabel175.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrLabel175.FormattingRules.Add(this.demandRateIsRange);
			this.xrLabel175.LocationFloat = new DevExpress.Utils.PointFloat(775F, 9.999939F);
			this.xrLabel175.Name = "xrLabel175";
			this.xrLabel175.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel175.SizeF = new System.Drawing.SizeF(210.0001F, 127F);
			this.xrLabel175.StyleName = "styleColumnHeaderBlue";
			this.xrLabel175.Text = "|General.Misc.Fragments.Min";
			this.xrLabel175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel204
			// 
			this.xrLabel204.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel204.Dpi = 254F;
			this.xrLabel204.LocationFloat = new DevExpress.Utils.PointFloat(20F, 137F);
			this.xrLabel204.Name = "xrLabel204";
			this.xrLabel204.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel204.SizeF = new System.Drawing.SizeF(580F, 63.5F);
			this.xrLabel204.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel204.Text = "|InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.DirectCost";
			this.xrLabel204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel62
			// 
			this.xrLabel62.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel62.Dpi = 254F;
			this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 200.5F);
			this.xrLabel62.Name = "xrLabel62";
			this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel62.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel62.StyleName = "styleLabelRightBlue";
			this.xrLabel62.Text = "|InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PerItem";
			this.xrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel210
			// 
			this.xrLabel210.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel210.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel210.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DirectCostEveryFailure.Max")});
			this.xrLabel210.Dpi = 254F;
			this.xrLabel210.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
			this.xrLabel210.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 137F);
			this.xrLabel210.Name = "xrLabel210";
			this.xrLabel210.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel210.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel210.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel210.Text = "xrLabel114";
			this.xrLabel210.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// directCostNoSpareFailureIsRange
			// 
			this.directCostNoSpareFailureIsRange.Condition = "[IsRange] == True";
			this.directCostNoSpareFailureIsRange.DataMember = "Scenarios.Study.DirectCostNoSpareFailure";
			this.directCostNoSpareFailureIsRange.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
			this.directCostNoSpareFailureIsRange.Name = "directCostNoSpareFailureIsRange";
			// 
			// xrLabel208
			// 
			this.xrLabel208.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel208.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel208.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DirectCostEveryFailure.Expected")});
			this.xrLabel208.Dpi = 254F;
			this.xrLabel208.LocationFloat = new DevExpress.Utils.PointFloat(985F, 137F);
			this.xrLabel208.Name = "xrLabel208";
			this.xrLabel208.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel208.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel208.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel208.Text = "xrLabel116";
			this.xrLabel208.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel61
			// 
			this.xrLabel61.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel61.Dpi = 254F;
			this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 137F);
			this.xrLabel61.Name = "xrLabel61";
			this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel61.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel61.StyleName = "styleLabelRightBlue";
			this.xrLabel61.Text = "|InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PerItem";
			this.xrLabel61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel60
			// 
			this.xrLabel60.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
			this.xrLabel60.Dpi = 254F;
			this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(600F, 200.5F);
			this.xrLabel60.Name = "xrLabel60";
			this.xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel60.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel60.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel60.Text = "xrLabel96";
			this.xrLabel60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel176
			// 
			this.xrLabel176.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel176.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel176.Dpi = 254F;
			this.xrLabel176.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrLabel176.FormattingRules.Add(this.demandRateIsRange);
			this.xrLabel176.LocationFloat = new DevExpress.Utils.PointFloat(985.0001F, 9.999939F);
			this.xrLabel176.Name = "xrLabel176";
			this.xrLabel176.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel176.SizeF = new System.Drawing.SizeF(209.9999F, 127F);
			this.xrLabel176.StyleName = "styleColumnHeaderBlue";
			this.xrLabel176.Text = "|General.Misc.Fragments.Expected";
			this.xrLabel176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel146
			// 
			this.xrLabel146.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel146.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CustomCostEveryFailure")});
			this.xrLabel146.Dpi = 254F;
			this.xrLabel146.LocationFloat = new DevExpress.Utils.PointFloat(985F, 264.0001F);
			this.xrLabel146.Name = "xrLabel146";
			this.xrLabel146.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel146.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel146.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel146.Tag = "?CustomImpacts";
			this.xrLabel146.Text = "xrLabel146";
			this.xrLabel146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel142
			// 
			this.xrLabel142.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel142.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CustomImpactLabel")});
			this.xrLabel142.Dpi = 254F;
			this.xrLabel142.LocationFloat = new DevExpress.Utils.PointFloat(20F, 264F);
			this.xrLabel142.Name = "xrLabel142";
			this.xrLabel142.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel142.SizeF = new System.Drawing.SizeF(580F, 63.5F);
			this.xrLabel142.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel142.Tag = "?CustomImpacts";
			this.xrLabel142.Text = "xrLabel124";
			this.xrLabel142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel201
			// 
			this.xrLabel201.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel201.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel201.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.PenaltyCostEveryFailure.Min")});
			this.xrLabel201.Dpi = 254F;
			this.xrLabel201.FormattingRules.Add(this.penaltyCostNoSpareFailureIsRange);
			this.xrLabel201.LocationFloat = new DevExpress.Utils.PointFloat(775F, 200.5F);
			this.xrLabel201.Name = "xrLabel201";
			this.xrLabel201.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel201.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel201.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel201.Text = "xrLabel123";
			this.xrLabel201.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel211
			// 
			this.xrLabel211.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel211.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel211.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.PenaltyCostEveryFailure.Expected")});
			this.xrLabel211.Dpi = 254F;
			this.xrLabel211.FormattingRules.Add(this.penaltyCostNoSpareFailureIsRange);
			this.xrLabel211.LocationFloat = new DevExpress.Utils.PointFloat(985F, 200.5F);
			this.xrLabel211.Name = "xrLabel211";
			this.xrLabel211.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel211.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel211.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel211.Text = "xrLabel53";
			this.xrLabel211.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel151
			// 
			this.xrLabel151.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel151.Dpi = 254F;
			this.xrLabel151.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 264.0001F);
			this.xrLabel151.Name = "xrLabel151";
			this.xrLabel151.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel151.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel151.StyleName = "styleLabelRightBlue";
			this.xrLabel151.Tag = "?CustomImpacts";
			this.xrLabel151.Text = "|InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PerItem";
			this.xrLabel151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel177
			// 
			this.xrLabel177.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel177.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel177.Dpi = 254F;
			this.xrLabel177.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrLabel177.FormattingRules.Add(this.demandRateIsRange);
			this.xrLabel177.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 9.999939F);
			this.xrLabel177.Name = "xrLabel177";
			this.xrLabel177.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel177.SizeF = new System.Drawing.SizeF(210.0001F, 127F);
			this.xrLabel177.StyleName = "styleColumnHeaderBlue";
			this.xrLabel177.Text = "|General.Misc.Fragments.Max";
			this.xrLabel177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel147
			// 
			this.xrLabel147.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel147.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel147.Dpi = 254F;
			this.xrLabel147.FormattingRules.Add(this.penaltyCostNoSpareFailureIsRange);
			this.xrLabel147.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 264.0001F);
			this.xrLabel147.Name = "xrLabel147";
			this.xrLabel147.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel147.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel206
			// 
			this.xrLabel206.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel206.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel206.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DirectCostEveryFailure.Min")});
			this.xrLabel206.Dpi = 254F;
			this.xrLabel206.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
			this.xrLabel206.LocationFloat = new DevExpress.Utils.PointFloat(775F, 137F);
			this.xrLabel206.Name = "xrLabel206";
			this.xrLabel206.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel206.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel206.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel206.Text = "xrLabel118";
			this.xrLabel206.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel202
			// 
			this.xrLabel202.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel202.Dpi = 254F;
			this.xrLabel202.LocationFloat = new DevExpress.Utils.PointFloat(20F, 200.5F);
			this.xrLabel202.Name = "xrLabel202";
			this.xrLabel202.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel202.SizeF = new System.Drawing.SizeF(580F, 63.5F);
			this.xrLabel202.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel202.Text = "|InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PenaltyCost";
			this.xrLabel202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel212
			// 
			this.xrLabel212.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel212.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel212.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.PenaltyCostEveryFailure.Max")});
			this.xrLabel212.Dpi = 254F;
			this.xrLabel212.FormattingRules.Add(this.penaltyCostNoSpareFailureIsRange);
			this.xrLabel212.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 200.5F);
			this.xrLabel212.Name = "xrLabel212";
			this.xrLabel212.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel212.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel212.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel212.Text = "xrLabel124";
			this.xrLabel212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel113
			// 
			this.xrLabel113.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel113.Dpi = 254F;
			this.xrLabel113.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel113.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
			this.xrLabel113.Name = "xrLabel113";
			this.xrLabel113.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel113.SizeF = new System.Drawing.SizeF(775F, 127F);
			this.xrLabel113.StyleName = "styleColumHeaderOrange";
			this.xrLabel113.Text = "|InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.OtherCostsStock";
			this.xrLabel113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrRichText4
			// 
			this.xrRichText4.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText4.Dpi = 254F;
			this.xrRichText4.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText4.LocationFloat = new DevExpress.Utils.PointFloat(33.89875F, 872.2271F);
			this.xrRichText4.Name = "xrRichText4";
			this.xrRichText4.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
			this.xrRichText4.SerializableRtfString = resources.GetString("xrRichText4.SerializableRtfString");
			this.xrRichText4.SizeF = new System.Drawing.SizeF(1775.021F, 90.46124F);
			this.xrRichText4.StyleName = "styleNote";
			this.xrRichText4.Tag = "|InventoryOptimiser_ConsequencesOfUnavailability_Always";
			// 
			// xrPanel6
			// 
			this.xrPanel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel90,
			this.xrLabel88,
			this.xrLabel86,
			this.xrLabel84,
			this.xrLabel91,
			this.xrLabel94,
			this.xrLabel93,
			this.xrLabel92,
			this.xrLabel96,
			this.xrLabel97,
			this.xrLabel32,
			this.xrLabel33,
			this.xrLabel87,
			this.xrLabel85,
			this.xrLabel82,
			this.xrLabel141,
			this.xrLabel127,
			this.xrLabel126,
			this.xrLabel125,
			this.xrLabel140,
			this.xrLabel124,
			this.xrLabel59});
			this.xrPanel6.Dpi = 254F;
			this.xrPanel6.LocationFloat = new DevExpress.Utils.PointFloat(10F, 25F);
			this.xrPanel6.Name = "xrPanel6";
			this.xrPanel6.SizeF = new System.Drawing.SizeF(1819.215F, 361.626F);
			this.xrPanel6.StyleName = "stylePanel";
			// 
			// xrLabel90
			// 
			this.xrLabel90.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel90.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DirectCostNoSpareFailure.Max")});
			this.xrLabel90.Dpi = 254F;
			this.xrLabel90.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
			this.xrLabel90.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 137.0001F);
			this.xrLabel90.Name = "xrLabel90";
			this.xrLabel90.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel90.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel90.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel90.Text = "xrLabel90";
			this.xrLabel90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel88
			// 
			this.xrLabel88.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel88.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DirectCostNoSpareFailure.Expected")});
			this.xrLabel88.Dpi = 254F;
			this.xrLabel88.LocationFloat = new DevExpress.Utils.PointFloat(985F, 137.0001F);
			this.xrLabel88.Name = "xrLabel88";
			this.xrLabel88.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel88.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel88.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel88.Text = "xrLabel88";
			this.xrLabel88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel86
			// 
			this.xrLabel86.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel86.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel86.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DirectCostNoSpareFailure.Min")});
			this.xrLabel86.Dpi = 254F;
			this.xrLabel86.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
			this.xrLabel86.LocationFloat = new DevExpress.Utils.PointFloat(775F, 137.0001F);
			this.xrLabel86.Name = "xrLabel86";
			this.xrLabel86.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel86.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel86.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel86.Text = "xrLabel86";
			this.xrLabel86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel84
			// 
			this.xrLabel84.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel84.Dpi = 254F;
			this.xrLabel84.LocationFloat = new DevExpress.Utils.PointFloat(20F, 137F);
			this.xrLabel84.Name = "xrLabel84";
			this.xrLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel84.SizeF = new System.Drawing.SizeF(580F, 63.5F);
			this.xrLabel84.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel84.Text = "|InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.DirectCost";
			this.xrLabel84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel91
			// 
			this.xrLabel91.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel91.Dpi = 254F;
			this.xrLabel91.LocationFloat = new DevExpress.Utils.PointFloat(20F, 200.5F);
			this.xrLabel91.Name = "xrLabel91";
			this.xrLabel91.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel91.SizeF = new System.Drawing.SizeF(580F, 63.50002F);
			this.xrLabel91.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel91.Text = "|InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PenaltyCost";
			this.xrLabel91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel94
			// 
			this.xrLabel94.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel94.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.PenaltyCostNoSpareFailure.Min")});
			this.xrLabel94.Dpi = 254F;
			this.xrLabel94.FormattingRules.Add(this.penaltyCostNoSpareFailureIsRange);
			this.xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(775F, 200.5F);
			this.xrLabel94.Name = "xrLabel94";
			this.xrLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel94.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel94.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel94.Text = "xrLabel94";
			this.xrLabel94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel93
			// 
			this.xrLabel93.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel93.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel93.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.PenaltyCostNoSpareFailure.Expected")});
			this.xrLabel93.Dpi = 254F;
			this.xrLabel93.LocationFloat = new DevExpress.Utils.PointFloat(985F, 200.5002F);
			this.xrLabel93.Name = "xrLabel93";
			this.xrLabel93.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel93.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel93.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel93.Text = "xrLabel93";
			this.xrLabel93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel92
			// 
			this.xrLabel92.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel92.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel92.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.PenaltyCostNoSpareFailure.Max")});
			this.xrLabel92.Dpi = 254F;
			this.xrLabel92.FormattingRules.Add(this.penaltyCostNoSpareFailureIsRange);
			this.xrLabel92.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 200.5F);
			this.xrLabel92.Name = "xrLabel92";
			this.xrLabel92.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel92.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel92.StyleName = "styleTableCellMediumGrayFont";
			this.xrLabel92.Text = "xrLabel92";
			this.xrLabel92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel96
			// 
			this.xrLabel96.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel96.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
			this.xrLabel96.Dpi = 254F;
		}
	}
}
