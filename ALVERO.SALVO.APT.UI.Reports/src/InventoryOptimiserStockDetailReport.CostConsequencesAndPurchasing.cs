/*
 * Sets layout, styles and data bindings for the unavailability-consequences and purchasing report
 * sections.
 */
#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
    using D = System.Drawing;
    using DevExpress.XtraReports.UI;
		
    public partial class InventoryOptimiserStockDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Rich-text notes take their starting RTF from the report's resources.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryOptimiserStockDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            // 
            // xrLabel96
            // 
            this.xrLabel96.LocationFloat = new DevExpress.Utils.PointFloat(600F, 200.5F);
            this.xrLabel96.Name = "xrLabel96";
            this.xrLabel96.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel96.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel96.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel96.Text = "xrLabel96";
            this.xrLabel96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel97
            // 
            this.xrLabel97.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel97.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            this.xrLabel97.Dpi = 254F;
            this.xrLabel97.LocationFloat = new DevExpress.Utils.PointFloat(600F, 137F);
            this.xrLabel97.Name = "xrLabel97";
            this.xrLabel97.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel97.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel97.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel97.Text = "xrLabel96";
            this.xrLabel97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 137.0001F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel32.StyleName = "styleLabelRightBlue";
            this.xrLabel32.Text = "|InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PerItem";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel33
            // 
            this.xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 200.5F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel33.StyleName = "styleLabelRightBlue";
            this.xrLabel33.Text = "|InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PerItem";
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel87
            // 
            this.xrLabel87.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel87.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel87.Dpi = 254F;
            this.xrLabel87.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel87.FormattingRules.Add(demandRateIsRange);
            this.xrLabel87.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 10.00021F);
            this.xrLabel87.Name = "xrLabel87";
            this.xrLabel87.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel87.SizeF = new System.Drawing.SizeF(209.9999F, 127F);
            this.xrLabel87.StyleName = "styleColumnHeaderBlue";
            this.xrLabel87.Text = "|General.Misc.Fragments.Max";
            this.xrLabel87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel85
            // 
            this.xrLabel85.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel85.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel85.Dpi = 254F;
            this.xrLabel85.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel85.FormattingRules.Add(demandRateIsRange);
            this.xrLabel85.LocationFloat = new DevExpress.Utils.PointFloat(985F, 10.00021F);
            this.xrLabel85.Name = "xrLabel85";
            this.xrLabel85.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel85.SizeF = new System.Drawing.SizeF(210F, 127F);
            this.xrLabel85.StyleName = "styleColumnHeaderBlue";
            this.xrLabel85.Text = "|General.Misc.Fragments.Expected";
            this.xrLabel85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel82
            // 
            this.xrLabel82.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel82.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel82.Dpi = 254F;
            this.xrLabel82.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel82.FormattingRules.Add(demandRateIsRange);
            this.xrLabel82.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 10.00021F);
            this.xrLabel82.Name = "xrLabel82";
            this.xrLabel82.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel82.SizeF = new System.Drawing.SizeF(209.9999F, 127F);
            this.xrLabel82.StyleName = "styleColumnHeaderBlue";
            this.xrLabel82.Text = "|General.Misc.Fragments.Min";
            this.xrLabel82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel141
            // 
            this.xrLabel141.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel141.Dpi = 254F;
            this.xrLabel141.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 264F);
            this.xrLabel141.Name = "xrLabel141";
            this.xrLabel141.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel141.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel141.StyleName = "styleLabelRightBlue";
            this.xrLabel141.Tag = "?CustomImpacts";
            this.xrLabel141.Text = "|InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.PerItem";
            this.xrLabel141.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel127
            // 
            this.xrLabel127.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel127.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel127.Dpi = 254F;
            this.xrLabel127.FormattingRules.Add(penaltyCostNoSpareFailureIsRange);
            this.xrLabel127.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 264F);
            this.xrLabel127.Name = "xrLabel127";
            this.xrLabel127.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel127.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel126
            // 
            this.xrLabel126.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel126.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel126.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CustomCostNoSpareFailure")});
            this.xrLabel126.Dpi = 254F;
            this.xrLabel126.LocationFloat = new DevExpress.Utils.PointFloat(985F, 264F);
            this.xrLabel126.Name = "xrLabel126";
            this.xrLabel126.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel126.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel126.StyleName = "styleTableCellMediumGrayFont";
            this.xrLabel126.Tag = "?CustomImpacts";
            this.xrLabel126.Text = "xrLabel126";
            this.xrLabel126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel125
            // 
            this.xrLabel125.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel125.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel125.Dpi = 254F;
            this.xrLabel125.FormattingRules.Add(penaltyCostNoSpareFailureIsRange);
            this.xrLabel125.LocationFloat = new DevExpress.Utils.PointFloat(775F, 264F);
            this.xrLabel125.Name = "xrLabel125";
            this.xrLabel125.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel125.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel125.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel140
            // 
            this.xrLabel140.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel140.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CustomImpactUnitLabel")});
            this.xrLabel140.Dpi = 254F;
            this.xrLabel140.LocationFloat = new DevExpress.Utils.PointFloat(600F, 264F);
            this.xrLabel140.Name = "xrLabel140";
            this.xrLabel140.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel140.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel140.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel140.Tag = "?CustomImpacts";
            this.xrLabel140.Text = "xrLabel140";
            this.xrLabel140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel124
            // 
            this.xrLabel124.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CustomImpactLabel")});
            this.xrLabel124.Dpi = 254F;
            this.xrLabel124.LocationFloat = new DevExpress.Utils.PointFloat(20F, 264F);
            this.xrLabel124.Name = "xrLabel124";
            this.xrLabel124.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel124.SizeF = new System.Drawing.SizeF(580F, 63.5F);
            this.xrLabel124.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel124.Tag = "?CustomImpacts";
            this.xrLabel124.Text = "xrLabel124";
            this.xrLabel124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel59
            // 
            this.xrLabel59.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel59.Dpi = 254F;
            this.xrLabel59.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(775F, 127F);
            this.xrLabel59.StyleName = "styleColumHeaderOrange";
            this.xrLabel59.Text = "|InventoryOptimiser.ConsequencesOfUnavailability.NoSpare.FrameTitle";
            this.xrLabel59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText7
            // 
            this.xrRichText7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText7.Dpi = 254F;
            this.xrRichText7.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText7.LocationFloat = new DevExpress.Utils.PointFloat(39.26979F, 386.6259F);
            this.xrRichText7.Name = "xrRichText7";
            this.xrRichText7.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText7.SerializableRtfString = resources.GetString("xrRichText7.SerializableRtfString");
            this.xrRichText7.SizeF = new System.Drawing.SizeF(1771.57F, 92.22531F);
            this.xrRichText7.StyleName = "styleNote";
            this.xrRichText7.Tag = "|InventoryOptimiser_ConsequencesOfUnavailability_NoSpare";
            // 
            // CostConsequencesGroupHeader
            // 
            this.CostConsequencesGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText18,
            this.xrLabel66,
            this.xrLabel68});
            this.CostConsequencesGroupHeader.Dpi = 254F;
            this.CostConsequencesGroupHeader.Expanded = false;
            this.CostConsequencesGroupHeader.HeightF = 144.3094F;
            this.CostConsequencesGroupHeader.KeepTogether = true;
            this.CostConsequencesGroupHeader.Name = "CostConsequencesGroupHeader";
            // 
            // xrRichText18
            // 
            this.xrRichText18.CanGrow = false;
            this.xrRichText18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ConsequencesBreadcrumbRTF")});
            this.xrRichText18.Dpi = 254F;
            this.xrRichText18.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText18.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText18.LocationFloat = new DevExpress.Utils.PointFloat(21.92F, 80F);
            this.xrRichText18.Name = "xrRichText18";
            this.xrRichText18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText18.SerializableRtfString = resources.GetString("xrRichText18.SerializableRtfString");
            this.xrRichText18.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText18.StyleName = "styleBreadcrumb";
            // 
            // xrLabel66
            // 
            this.xrLabel66.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel66.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel66.Dpi = 254F;
            this.xrLabel66.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel66.Name = "xrLabel66";
            this.xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel66.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel66.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel66.Summary = xrSummary1;
            this.xrLabel66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel66.TextFormatString = "3.{0}.3";
            // 
            // xrLabel68
            // 
            this.xrLabel68.BookmarkParent = this.lblScenarioName;
            this.xrLabel68.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel68.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ConsequencesBookmark")});
            this.xrLabel68.Dpi = 254F;
            this.xrLabel68.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
            this.xrLabel68.Name = "xrLabel68";
            this.xrLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel68.SizeF = new System.Drawing.SizeF(1437.74F, 63.5F);
            this.xrLabel68.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel68.Text = "|InventoryOptimiser.DetailReport.ConsequencesOfUnavailability.Title";
            this.xrLabel68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PurchasingAndLeadTimes
            // 
            this.PurchasingAndLeadTimes.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.PurchasingDetail,
            this.PurchaseBlkCosts,
            this.Leadtimes,
            this.PurchasingAndLeadTimesGroupHeader});
            this.PurchasingAndLeadTimes.Dpi = 254F;
            this.PurchasingAndLeadTimes.Expanded = false;
            this.PurchasingAndLeadTimes.Level = 2;
            this.PurchasingAndLeadTimes.Name = "PurchasingAndLeadTimes";
            // 
            // PurchasingDetail
            // 
            this.PurchasingDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1,
            this.xrRichText8});
            this.PurchasingDetail.Dpi = 254F;
            this.PurchasingDetail.Expanded = false;
            this.PurchasingDetail.HeightF = 438.5025F;
            this.PurchasingDetail.Name = "PurchasingDetail";
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel135,
            this.xrLabel131,
            this.xrLabel138,
            this.xrLabel139,
            this.xrLabel144,
            this.xrLabel69,
            this.xrLabel238});
            this.xrPanel1.Dpi = 254F;
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(1.919672F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1819.215F, 326.4435F);
            this.xrPanel1.StyleName = "stylePanel";
            // 
            // xrLabel135
            // 
            this.xrLabel135.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel135.Dpi = 254F;
            this.xrLabel135.LocationFloat = new DevExpress.Utils.PointFloat(45.68501F, 103.2495F);
            this.xrLabel135.Name = "xrLabel135";
            this.xrLabel135.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel135.SizeF = new System.Drawing.SizeF(752.7929F, 63.5F);
            this.xrLabel135.StyleName = "styleFrameTitle";
            this.xrLabel135.Text = "|InventoryOptimiser.Field.Purchasing.PurchasePrice";
            this.xrLabel135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel131
            // 
            this.xrLabel131.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel131.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel131.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PurchasePriceLabel")});
            this.xrLabel131.Dpi = 254F;
            this.xrLabel131.LocationFloat = new DevExpress.Utils.PointFloat(1032.181F, 103.2495F);
            this.xrLabel131.Name = "xrLabel131";
            this.xrLabel131.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel131.SizeF = new System.Drawing.SizeF(679.3622F, 63.5F);
            this.xrLabel131.StyleName = "styleFrameSubtitle";
            this.xrLabel131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel138
            // 
            this.xrLabel138.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel138.Dpi = 254F;
            this.xrLabel138.LocationFloat = new DevExpress.Utils.PointFloat(45.68501F, 166.7495F);
            this.xrLabel138.Name = "xrLabel138";
            this.xrLabel138.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel138.SizeF = new System.Drawing.SizeF(752.7929F, 63.49997F);
            this.xrLabel138.StyleName = "styleFrameTitle";
            this.xrLabel138.Text = "|InventoryOptimiser.Purchasing.Purchase.PurchaseInMultiples";
            this.xrLabel138.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel139
            // 
            this.xrLabel139.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel139.Dpi = 254F;
            this.xrLabel139.LocationFloat = new DevExpress.Utils.PointFloat(45.68501F, 230.2495F);
            this.xrLabel139.Name = "xrLabel139";
            this.xrLabel139.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel139.SizeF = new System.Drawing.SizeF(752.7929F, 63.5F);
            this.xrLabel139.StyleName = "styleFrameTitle";
            this.xrLabel139.Text = "|InventoryOptimiser.Purchasing.Purchase.NormalDeliveryCosts";
            this.xrLabel139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel144
            // 
            this.xrLabel144.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel144.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel144.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PurchaseInMultiplesOfLabel")});
            this.xrLabel144.Dpi = 254F;
            this.xrLabel144.FormattingRules.Add(directCostNoSpareFailureIsRange);
            this.xrLabel144.LocationFloat = new DevExpress.Utils.PointFloat(1032.181F, 166.7495F);
            this.xrLabel144.Name = "xrLabel144";
            this.xrLabel144.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel144.SizeF = new System.Drawing.SizeF(679.3622F, 63.49997F);
            this.xrLabel144.StyleName = "styleFrameSubtitle";
            this.xrLabel144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel69
            // 
            this.xrLabel69.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel69.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NormalDeliveryPriceLabel")});
            this.xrLabel69.Dpi = 254F;
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(1032.181F, 230.2495F);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel69.SizeF = new System.Drawing.SizeF(679.3622F, 63.49998F);
            this.xrLabel69.StyleName = "styleFrameSubtitle";
            this.xrLabel69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel238
            // 
            this.xrLabel238.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel238.Dpi = 254F;
            this.xrLabel238.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel238.LocationFloat = new DevExpress.Utils.PointFloat(26.25821F, 13.35795F);
            this.xrLabel238.Name = "xrLabel238";
            this.xrLabel238.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel238.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel238.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel238.Text = "|InventoryOptimiser.Purchasing.Purchase.FrameTitle";
            this.xrLabel238.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText8
            // 
            this.xrRichText8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText8.Dpi = 254F;
            this.xrRichText8.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText8.LocationFloat = new DevExpress.Utils.PointFloat(35.81866F, 326.4435F);
            this.xrRichText8.Name = "xrRichText8";
            this.xrRichText8.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText8.SerializableRtfString = resources.GetString("xrRichText8.SerializableRtfString");
            this.xrRichText8.SizeF = new System.Drawing.SizeF(1790.182F, 90.96423F);
            this.xrRichText8.StyleName = "styleNote";
            this.xrRichText8.Tag = "|InventoryOptimiser_Purchasing_Purchase";
            // 
            // PurchaseBlkCosts
            // 
            this.PurchaseBlkCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.PurchaseBlkCostsDetail,
            this.PurchaseBlkCostsHeader});
            this.PurchaseBlkCosts.DataMember = "Scenarios.QuantityDiscountsTable";
            this.PurchaseBlkCosts.DataSource = this.bindingSource1;
            this.PurchaseBlkCosts.Dpi = 254F;
            this.PurchaseBlkCosts.Expanded = false;
            this.PurchaseBlkCosts.FormattingRules.Add(hasQuantityDiscounts);
            this.PurchaseBlkCosts.Level = 0;
            this.PurchaseBlkCosts.Name = "PurchaseBlkCosts";
            this.PurchaseBlkCosts.Visible = false;
            // 
            // PurchaseBlkCostsDetail
            // 
            this.PurchaseBlkCostsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel105,
            this.xrLabel104,
            this.xrLabel49});
            this.PurchaseBlkCostsDetail.Dpi = 254F;
            this.PurchaseBlkCostsDetail.Expanded = false;
            this.PurchaseBlkCostsDetail.HeightF = 63.5F;
            this.PurchaseBlkCostsDetail.Name = "PurchaseBlkCostsDetail";
            // 
            // xrLabel105
            // 
            this.xrLabel105.BorderColor = System.Drawing.Color.Black;
            this.xrLabel105.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel105.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.QuantityDiscountsTable.ToQuantity")});
            this.xrLabel105.Dpi = 254F;
            this.xrLabel105.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel105.LocationFloat = new DevExpress.Utils.PointFloat(460F, 0F);
            this.xrLabel105.Name = "xrLabel105";
            this.xrLabel105.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel105.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel105.StyleName = "styleRowHeaderDarkBlueGrayBackground";
            this.xrLabel105.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel104
            // 
            this.xrLabel104.BorderColor = System.Drawing.Color.Black;
            this.xrLabel104.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel104.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.QuantityDiscountsTable.FromQuantity")});
            this.xrLabel104.Dpi = 254F;
            this.xrLabel104.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel104.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0F);
            this.xrLabel104.Name = "xrLabel104";
            this.xrLabel104.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel104.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel104.StyleName = "styleRowHeaderDarkBlueGrayBackground";
            this.xrLabel104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel49
            // 
            this.xrLabel49.BorderColor = System.Drawing.Color.Black;
            this.xrLabel49.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel49.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.QuantityDiscountsTable.Cost", "{0:f2}")});
            this.xrLabel49.Dpi = 254F;
            this.xrLabel49.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(640F, 0F);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(375F, 63.5F);
            this.xrLabel49.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PurchaseBlkCostsHeader
            // 
            this.PurchaseBlkCostsHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel178,
            this.xrLabel179,
            this.xrLabel109,
            this.xrLabel106,
            this.xrLabel64,
            this.xrLabel107,
            this.xrLabel108});
            this.PurchaseBlkCostsHeader.Dpi = 254F;
            this.PurchaseBlkCostsHeader.Expanded = false;
            this.PurchaseBlkCostsHeader.HeightF = 232.981F;
            this.PurchaseBlkCostsHeader.Name = "PurchaseBlkCostsHeader";
            // 
            // xrLabel178
            // 
            this.xrLabel178.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel178.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel178.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)) ;
            this.xrLabel178.Dpi = 254F;
            this.xrLabel178.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel178.LocationFloat = new DevExpress.Utils.PointFloat(460F, 105.9802F);
            this.xrLabel178.Name = "xrLabel178";
            this.xrLabel178.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrLabel178.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel178.StyleName = "styleColumnHeaderGray";
            this.xrLabel178.Text = "|InventoryOptimiser.Purchasing.Purchase.To";
            this.xrLabel178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel179
            // 
            this.xrLabel179.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel179.BorderColor = System.Drawing.Color.Black;
            this.xrLabel179.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrLabel179.Dpi = 254F;
            this.xrLabel179.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel179.LocationFloat = new DevExpress.Utils.PointFloat(460F, 169.4798F);
            this.xrLabel179.Name = "xrLabel179";
            this.xrLabel179.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 11, 254F);
            this.xrLabel179.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel179.StyleName = "styleColumnHeaderGray";
            this.xrLabel179.Text = "|InventoryOptimiser.Purchasing.Purchase.Units";
            this.xrLabel179.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel109
            // 
            this.xrLabel109.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel109.BorderColor = System.Drawing.Color.Black;
            this.xrLabel109.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrLabel109.Dpi = 254F;
            this.xrLabel109.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel109.LocationFloat = new DevExpress.Utils.PointFloat(280F, 169.4789F);
            this.xrLabel109.Name = "xrLabel109";
            this.xrLabel109.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 11, 254F);
            this.xrLabel109.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel109.StyleName = "styleColumnHeaderGray";
            this.xrLabel109.Text = "|InventoryOptimiser.Purchasing.Purchase.Units";
            this.xrLabel109.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel106
            // 
            this.xrLabel106.BorderColor = System.Drawing.Color.Black;
            this.xrLabel106.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrLabel106.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0} / unit")});
            this.xrLabel106.Dpi = 254F;
            this.xrLabel106.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel106.LocationFloat = new DevExpress.Utils.PointFloat(640F, 169.48F);
            this.xrLabel106.Name = "xrLabel106";
            this.xrLabel106.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 11, 254F);
            this.xrLabel106.SizeF = new System.Drawing.SizeF(375F, 63.5F);
            this.xrLabel106.StyleName = "styleColumnHeaderBlue";
            this.xrLabel106.Text = "xrLabel106";
            this.xrLabel106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel64
            // 
            this.xrLabel64.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel64.Dpi = 254F;
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(20.37F, 0F);
            this.xrLabel64.Name = "xrLabel64";
            this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel64.SizeF = new System.Drawing.SizeF(973.8693F, 63.5F);
            this.xrLabel64.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel64.Text = "|InventoryOptimiser.Purchasing.Purchase.QuantityDiscounts";
            this.xrLabel64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel107
            // 
            this.xrLabel107.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel107.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel107.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)) ;
            this.xrLabel107.Dpi = 254F;
            this.xrLabel107.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel107.LocationFloat = new DevExpress.Utils.PointFloat(280F, 105.9793F);
            this.xrLabel107.Name = "xrLabel107";
            this.xrLabel107.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrLabel107.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel107.StyleName = "styleColumnHeaderGray";
            this.xrLabel107.Text = "|InventoryOptimiser.Purchasing.Purchase.From";
            this.xrLabel107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel108
            // 
            this.xrLabel108.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel108.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrLabel108.Dpi = 254F;
            this.xrLabel108.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel108.LocationFloat = new DevExpress.Utils.PointFloat(640F, 105.98F);
            this.xrLabel108.Name = "xrLabel108";
            this.xrLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrLabel108.SizeF = new System.Drawing.SizeF(375F, 63.5F);
            this.xrLabel108.StyleName = "styleColumnHeaderBlue";
            this.xrLabel108.Text = "|InventoryOptimiser.Field.Purchasing.PurchasePrice";
            this.xrLabel108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // hasQuantityDiscounts
            // 
            this.hasQuantityDiscounts.Condition = "[Scenarios.FormattingFilters.QuantityDiscounts] == True";
            this.hasQuantityDiscounts.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.hasQuantityDiscounts.Name = "hasQuantityDiscounts";
            // 
            // Leadtimes
            // 
            this.Leadtimes.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.LeadtimesDetail,
            this.ManualLeadtimes,
            this.GroupFooter1});
            this.Leadtimes.Dpi = 254F;
            this.Leadtimes.Expanded = false;
            this.Leadtimes.Level = 1;
            this.Leadtimes.Name = "Leadtimes";
            // 
            // LeadtimesDetail
            // 
            this.LeadtimesDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel2});
            this.LeadtimesDetail.Dpi = 254F;
            this.LeadtimesDetail.HeightF = 262.1037F;
            this.LeadtimesDetail.Name = "LeadtimesDetail";
            this.LeadtimesDetail.Tag = "?~ManualLeadTime";
            // 
            // xrPanel2
            // 
            this.xrPanel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel76,
            this.xrLabel161,
            this.xrLabel160,
            this.xrLabel159,
            this.xrLabel157,
            this.xrLabel154,
            this.xrLabel152,
            this.xrLabel150,
            this.xrLabel228});
            this.xrPanel2.Dpi = 254F;
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(1.919672F, 24.99934F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(1819.215F, 237.1044F);
            this.xrPanel2.StyleName = "stylePanel";
            // 
            // xrLabel76
            // 
            this.xrLabel76.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel76.Dpi = 254F;
            this.xrLabel76.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel76.LocationFloat = new DevExpress.Utils.PointFloat(49.78056F, 160.1823F);
            this.xrLabel76.Name = "xrLabel76";
            this.xrLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel76.SizeF = new System.Drawing.SizeF(723.2997F, 63.5F);
            this.xrLabel76.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel76.Text = "|InventoryOptimiser.Purchasing.LeadTimes.Leadtime";
            this.xrLabel76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel161
            // 
            this.xrLabel161.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel161.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
            this.xrLabel161.Dpi = 254F;
            this.xrLabel161.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 160.1814F);
            this.xrLabel161.Name = "xrLabel161";
            this.xrLabel161.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel161.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel161.StyleName = "styleLabelRightBlue";
            this.xrLabel161.Text = "xrLabel161";
            this.xrLabel161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel160
            // 
            this.xrLabel160.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel160.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel160.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.LeadTimeValue.Max")});
            this.xrLabel160.Dpi = 254F;
            this.xrLabel160.FormattingRules.Add(directCostNoSpareFailureIsRange);
            this.xrLabel160.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 160.1826F);
            this.xrLabel160.Name = "xrLabel160";
            this.xrLabel160.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel160.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel160.StyleName = "styleTableCellMediumGrayFont";
            this.xrLabel160.Text = "xrLabel160";
            this.xrLabel160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel159
            // 
            this.xrLabel159.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel159.Borders = DevExpress.XtraPrinting.BorderSide.All;
        }
    }
}
