using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
namespace ALVERO.SALVO.APT.UI.Reports
{
    #region LefspanRefurbishedCurrentAssetDetailReport

    /// <summary>
    /// Product specific partial class
    /// </summary>
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Dpi 254 makes every unit a tenth of a millimetre. The Min, Expected and Max columns
        /// start at 775, 985 and 1195 and are each 210 wide (21 mm), so they sit edge to edge.
        /// </summary>
        private void InitializeComponentPart29()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            this.xrLabel901.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel902.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel902.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Duration.ReportM" +
                    "in")});
            this.xrLabel902.Dpi = 254F;
            this.xrLabel902.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel902.LocationFloat = new DevExpress.Utils.PointFloat(774.9999F, 312.5943F);
            this.xrLabel902.Name = "xrLabel902";
            this.xrLabel902.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel902.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel902.StyleName = "styleTableCellGrayFont";
            this.xrLabel902.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel903.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel903.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel903.Dpi = 254F;
            this.xrLabel903.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel903.LocationFloat = new DevExpress.Utils.PointFloat(600F, 166.599F);
            this.xrLabel903.Name = "xrLabel903";
            this.xrLabel903.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel903.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel903.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel903.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel904.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel904.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.DirectCosts.ReportMax")});
            this.xrLabel904.Dpi = 254F;
            this.xrLabel904.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel904.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 166.5989F);
            this.xrLabel904.Name = "xrLabel904";
            this.xrLabel904.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel904.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel904.StyleName = "styleTableCellGrayFont";
            this.xrLabel904.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel905.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel905.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.DirectCosts.ReportExpected")});
            this.xrLabel905.Dpi = 254F;
            this.xrLabel905.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel905.LocationFloat = new DevExpress.Utils.PointFloat(985.0001F, 166.5991F);
            this.xrLabel905.Name = "xrLabel905";
            this.xrLabel905.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel905.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel905.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel905.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel906.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel906.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.DirectCosts.ReportMin")});
            this.xrLabel906.Dpi = 254F;
            this.xrLabel906.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel906.LocationFloat = new DevExpress.Utils.PointFloat(775F, 166.5989F);
            this.xrLabel906.Name = "xrLabel906";
            this.xrLabel906.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel906.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel906.StyleName = "styleTableCellGrayFont";
            this.xrLabel906.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel907.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel907.Dpi = 254F;
            this.xrLabel907.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel907.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 166.5982F);
            this.xrLabel907.Name = "xrLabel907";
            this.xrLabel907.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel907.SizeF = new System.Drawing.SizeF(585F, 63.5F);
            this.xrLabel907.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel907.Text = "|General.CostsControl.DirectCosts.DirectCosts";
            this.xrLabel907.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel908.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel908.Dpi = 254F;
            this.xrLabel908.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel908.LocationFloat = new DevExpress.Utils.PointFloat(9.507647F, 86.7192F);
            this.xrLabel908.Name = "xrLabel908";
            this.xrLabel908.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel908.SizeF = new System.Drawing.SizeF(585F, 79.87901F);
            this.xrLabel908.StyleName = "styleColumHeaderOrange";
            this.xrLabel908.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel908.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel909.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel909.Dpi = 254F;
            this.xrLabel909.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel909.LocationFloat = new DevExpress.Utils.PointFloat(9.507634F, 12.7F);
            this.xrLabel909.Name = "xrLabel909";
            this.xrLabel909.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel909.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel909.StyleName = "styleFrameTitle";
            this.xrLabel909.StylePriority.UseBorders = false;
            this.xrLabel909.Text = "|Lifespan.UnplannedReplace.CostsAndConsequences.FrameTitle";
            this.xrLabel909.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.RefurbishedPatchContinues.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.RAPatchContinueDetail,
            this.RAPatchContinueNonLumpSumCosts,
            this.RAPatchContinueCostsNF,
            this.DetailReport17});
            this.RefurbishedPatchContinues.DataMember = "Scenarios.RAPatchContinues";
            this.RefurbishedPatchContinues.DataSource = this.bindingSource1;
            this.RefurbishedPatchContinues.Dpi = 254F;
            this.RefurbishedPatchContinues.Expanded = false;
            this.RefurbishedPatchContinues.Level = 2;
            this.RefurbishedPatchContinues.Name = "RefurbishedPatchContinues";
            this.RefurbishedPatchContinues.Tag = "?RAPatchContinue";
            this.RAPatchContinueDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel951,
            this.xrLabel1558,
            this.xrPanel48,
            this.xrRichText58});
            this.RAPatchContinueDetail.Dpi = 254F;
            this.RAPatchContinueDetail.Expanded = false;
            this.RAPatchContinueDetail.HeightF = 593.4056F;
            this.RAPatchContinueDetail.Name = "RAPatchContinueDetail";
            this.RAPatchContinueDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.RAPCByExample,
            this.RAPCByPeriods,
            this.RAPCChart,
            this.RAPCCostandConsequences});
            this.xrLabel951.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel951.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.FailurePatternDescriptionLabel")});
            this.xrLabel951.Dpi = 254F;
            this.xrLabel951.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel951.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel951.Name = "xrLabel951";
            this.xrLabel951.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel951.SizeF = new System.Drawing.SizeF(1458.336F, 63.5F);
            this.xrLabel951.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel951.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1558.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1558.Dpi = 254F;
            this.xrLabel1558.LocationFloat = new DevExpress.Utils.PointFloat(25.54221F, 382.4125F);
            this.xrLabel1558.Name = "xrLabel1558";
            this.xrLabel1558.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1558.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1558.StyleName = "styleNotesTitle";
            this.xrLabel1558.Text = "|General.Panes.Notes.Title";
            this.xrLabel1558.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPanel48.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel48.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel459,
            this.xrLabel460,
            this.xrLabel461,
            this.xrLabel952,
            this.xrLabel953,
            this.xrLabel954,
            this.xrLabel955,
            this.xrLabel956,
            this.xrLabel957,
            this.xrLabel958,
            this.xrLabel959,
            this.xrLabel960});
            this.xrPanel48.Dpi = 254F;
            this.xrPanel48.LocationFloat = new DevExpress.Utils.PointFloat(2.124628F, 88.18773F);
            this.xrPanel48.Name = "xrPanel48";
            this.xrPanel48.SizeF = new System.Drawing.SizeF(1830.241F, 268.6871F);
            this.xrPanel48.StyleName = "stylePanel";
            this.xrLabel459.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel459.Dpi = 254F;
            this.xrLabel459.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel459.LocationFloat = new DevExpress.Utils.PointFloat(775F, 10.00006F);
            this.xrLabel459.Name = "xrLabel459";
            this.xrLabel459.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel459.SizeF = new System.Drawing.SizeF(210F, 127F);
            this.xrLabel459.StyleName = "styleColumnHeaderBlue";
            this.xrLabel459.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel459.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel460.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel460.Dpi = 254F;
            this.xrLabel460.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel460.LocationFloat = new DevExpress.Utils.PointFloat(985F, 10F);
            this.xrLabel460.Name = "xrLabel460";
            this.xrLabel460.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel460.SizeF = new System.Drawing.SizeF(210F, 127F);
            this.xrLabel460.StyleName = "styleColumnHeaderBlue";
            this.xrLabel460.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel460.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel461.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel461.Dpi = 254F;
            this.xrLabel461.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel461.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 10F);
            this.xrLabel461.Name = "xrLabel461";
            this.xrLabel461.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel461.SizeF = new System.Drawing.SizeF(210F, 127F);
            this.xrLabel461.StyleName = "styleColumnHeaderBlue";
            this.xrLabel461.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel461.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel952.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel952.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.InitialReplacementNumberPerOccasion.Max")});
            this.xrLabel952.Dpi = 254F;
            this.xrLabel952.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel952.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 137F);
            this.xrLabel952.Name = "xrLabel952";
            this.xrLabel952.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel952.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel952.StyleName = "styleTableCellGrayFont";
            this.xrLabel952.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel953.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel953.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.InitialReplacementNumberPerOccasion.Expect" +
                    "ed")});
            this.xrLabel953.Dpi = 254F;
            this.xrLabel953.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel953.LocationFloat = new DevExpress.Utils.PointFloat(985.0003F, 137F);
            this.xrLabel953.Name = "xrLabel953";
            this.xrLabel953.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel953.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel953.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel953.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel954.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel954.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel954.Dpi = 254F;
            this.xrLabel954.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel954.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 200.5F);
            this.xrLabel954.Name = "xrLabel954";
            this.xrLabel954.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel954.SizeF = new System.Drawing.SizeF(162.3431F, 63.49994F);
            this.xrLabel954.StyleName = "styleLabelRightBlue";
            this.xrLabel954.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel955.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel955.Dpi = 254F;
            this.xrLabel955.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel955.LocationFloat = new DevExpress.Utils.PointFloat(0F, 200.5F);
            this.xrLabel955.Name = "xrLabel955";
            this.xrLabel955.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel955.SizeF = new System.Drawing.SizeF(775F, 63.5F);
            this.xrLabel955.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel955.Text = "|Lifespan.Asset.PatchContinues.InitialFailures.InitialReplacementPeriod";
            this.xrLabel955.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel956.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel956.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.InitialReplacementPeriod.Expected")});
            this.xrLabel956.Dpi = 254F;
            this.xrLabel956.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel956.LocationFloat = new DevExpress.Utils.PointFloat(985.0003F, 200.5F);
            this.xrLabel956.Name = "xrLabel956";
            this.xrLabel956.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel956.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel956.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel956.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel957.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel957.Dpi = 254F;
            this.xrLabel957.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel957.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 137F);
            this.xrLabel957.Name = "xrLabel957";
            this.xrLabel957.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel957.SizeF = new System.Drawing.SizeF(162.3431F, 63.49998F);
            this.xrLabel957.StyleName = "styleLabelRightBlue";
            this.xrLabel957.Text = "/Occasion";
            this.xrLabel957.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel958.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel958.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.InitialReplacementNumberPerOccasion.Min")});
            this.xrLabel958.Dpi = 254F;
            this.xrLabel958.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel958.LocationFloat = new DevExpress.Utils.PointFloat(775F, 137F);
            this.xrLabel958.Name = "xrLabel958";
            this.xrLabel958.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel958.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel958.StyleName = "styleTableCellGrayFont";
            this.xrLabel958.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel959.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel959.Dpi = 254F;
            this.xrLabel959.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel959.LocationFloat = new DevExpress.Utils.PointFloat(0F, 137F);
            this.xrLabel959.Name = "xrLabel959";
            this.xrLabel959.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel959.SizeF = new System.Drawing.SizeF(775F, 63.5F);
            this.xrLabel959.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel959.Text = "|Lifespan.Asset.PatchContinues.InitialFailures.InitialReplacementNumberPerOccasio" +
                "n";
            this.xrLabel959.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel960.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel960.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.InitialFrameTitle")});
            this.xrLabel960.Dpi = 254F;
            this.xrLabel960.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel960.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel960.Name = "xrLabel960";
            this.xrLabel960.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel960.SizeF = new System.Drawing.SizeF(775F, 127F);
            this.xrLabel960.StyleName = "styleColumHeaderOrange";
            this.xrLabel960.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText58.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText58.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.RAPatchContinues.PatchContinue.UniqueID")});
            this.xrRichText58.Dpi = 254F;
            this.xrRichText58.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText58.LocationFloat = new DevExpress.Utils.PointFloat(24.54458F, 445.9125F);
            this.xrRichText58.Name = "xrRichText58";
            this.xrRichText58.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText58.SerializableRtfString = resources.GetString("xrRichText58.SerializableRtfString");
            this.xrRichText58.SizeF = new System.Drawing.SizeF(1829.324F, 116.418F);
            this.xrRichText58.StyleName = "styleNote";
            this.xrRichText58.Tag = "|RefurbishedCurrentAsset_PatchContinues_InitialFailures";
            this.RAPCByExample.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1559,
            this.xrRichText59,
            this.xrPanel51});
            this.RAPCByExample.Dpi = 254F;
            this.RAPCByExample.Expanded = false;
            this.RAPCByExample.HeightF = 683.8641F;
            this.RAPCByExample.KeepTogether = true;
            this.RAPCByExample.Name = "RAPCByExample";
            this.RAPCByExample.Tag = "?ByExample";
            this.xrLabel1559.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1559.Dpi = 254F;
            this.xrLabel1559.LocationFloat = new DevExpress.Utils.PointFloat(27.26885F, 453.2805F);
            this.xrLabel1559.Name = "xrLabel1559";
            this.xrLabel1559.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1559.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1559.StyleName = "styleNotesTitle";
            this.xrLabel1559.Text = "|General.Panes.Notes.Title";
            this.xrLabel1559.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText59.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.RAPatchContinues.PatchContinue.UniqueID")});
            this.xrRichText59.Dpi = 254F;
            this.xrRichText59.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText59.LocationFloat = new DevExpress.Utils.PointFloat(28.23199F, 516.7805F);
            this.xrRichText59.Name = "xrRichText59";
            this.xrRichText59.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText59.SerializableRtfString = resources.GetString("xrRichText59.SerializableRtfString");
            this.xrRichText59.SizeF = new System.Drawing.SizeF(1825.636F, 133.4285F);
            this.xrRichText59.StyleName = "styleNote";
            this.xrRichText59.Tag = "|RefurbishedCurrentAsset_PatchContinues_PatternOfFailures_ByExample";
            this.xrPanel51.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel51.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel638,
            this.xrLabel872,
            this.xrLabel1021,
            this.xrLabel1043,
            this.xrLabel1044,
            this.xrCheckBox44,
            this.xrLabel1022,
            this.xrLabel1023,
            this.xrLabel1024,
            this.xrLabel1025,
            this.xrLabel1026,
            this.xrLabel1027,
            this.xrLabel1028,
            this.xrLabel1029,
            this.xrLabel1030,
            this.xrLabel1031,
            this.xrLabel1032,
            this.xrLabel1033,
            this.xrLabel1034,
            this.xrLabel1035,
            this.xrLabel1036,
            this.xrLabel1037,
            this.xrLabel1038,
            this.xrLabel1039,
            this.xrLabel1040,
            this.xrLabel1041,
            this.xrLabel1042});
            this.xrPanel51.Dpi = 254F;
            this.xrPanel51.LocationFloat = new DevExpress.Utils.PointFloat(1.278184F, 11.90625F);
            this.xrPanel51.Name = "xrPanel51";
            this.xrPanel51.SizeF = new System.Drawing.SizeF(1838.671F, 416.8538F);
            this.xrPanel51.StyleName = "stylePanel";
            this.xrLabel638.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel638.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.ByExampleFrameTitle")});
            this.xrLabel638.Dpi = 254F;
            this.xrLabel638.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel638.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel638.Name = "xrLabel638";
            this.xrLabel638.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel638.SizeF = new System.Drawing.SizeF(775F, 127F);
            this.xrLabel638.StyleName = "styleColumHeaderOrange";
            this.xrLabel638.StylePriority.UseBorders = false;
            this.xrLabel638.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel872.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel872.Dpi = 254F;
            this.xrLabel872.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel872.LocationFloat = new DevExpress.Utils.PointFloat(775F, 10F);
            this.xrLabel872.Name = "xrLabel872";
            this.xrLabel872.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel872.SizeF = new System.Drawing.SizeF(630F, 63.5F);
            this.xrLabel872.StyleName = "styleColumnHeaderBlue";
            this.xrLabel872.Text = "|Lifespan.Asset.PatchContinues.ByPeriods.NumberOfFailures";
            this.xrLabel872.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1021.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1021.Dpi = 254F;
            this.xrLabel1021.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1021.LocationFloat = new DevExpress.Utils.PointFloat(775F, 73.5F);
            this.xrLabel1021.Name = "xrLabel1021";
            this.xrLabel1021.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1021.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1021.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1021.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1021.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1043.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1043.Dpi = 254F;
            this.xrLabel1043.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1043.LocationFloat = new DevExpress.Utils.PointFloat(985F, 73.5F);
            this.xrLabel1043.Name = "xrLabel1043";
            this.xrLabel1043.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1043.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1043.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1043.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1043.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1044.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1044.Dpi = 254F;
            this.xrLabel1044.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1044.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 73.5F);
            this.xrLabel1044.Name = "xrLabel1044";
            this.xrLabel1044.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1044.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1044.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1044.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1044.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCheckBox44.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.RAPatchContinues.PatchContinue.StraightLine")});
            this.xrCheckBox44.Dpi = 254F;
            this.xrCheckBox44.LocationFloat = new DevExpress.Utils.PointFloat(10.88917F, 327.5F);
            this.xrCheckBox44.Name = "xrCheckBox44";
            this.xrCheckBox44.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox44.SizeF = new System.Drawing.SizeF(483.1103F, 63.5F);
            this.xrCheckBox44.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrCheckBox44.StylePriority.UseBorders = false;
            this.xrCheckBox44.StylePriority.UsePadding = false;
            this.xrCheckBox44.Text = "|Lifespan.Asset.PatchContinues.ByExampleRates.StraightLine";
            this.xrLabel1022.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1022.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimeRate2.Rate.Max")});
            this.xrLabel1022.Dpi = 254F;
            this.xrLabel1022.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1022.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 200.5F);
            this.xrLabel1022.Name = "xrLabel1022";
            this.xrLabel1022.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1022.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1022.StyleName = "styleTableCellGrayFont";
            this.xrLabel1022.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1023.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1023.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimeRate3.Rate.Max")});
            this.xrLabel1023.Dpi = 254F;
            this.xrLabel1023.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1023.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 264F);
            this.xrLabel1023.Name = "xrLabel1023";
            this.xrLabel1023.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1023.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1023.StyleName = "styleTableCellGrayFont";
            this.xrLabel1023.Tag = "?NotStraightLine";
            this.xrLabel1023.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1024.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1024.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimeRate2.Rate.Expected")});
            this.xrLabel1024.Dpi = 254F;
            this.xrLabel1024.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1024.LocationFloat = new DevExpress.Utils.PointFloat(985F, 200.5F);
            this.xrLabel1024.Name = "xrLabel1024";
            this.xrLabel1024.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1024.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1024.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1024.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1025.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1025.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimeRate3.Rate.Expected")});
            this.xrLabel1025.Dpi = 254F;
            this.xrLabel1025.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1025.LocationFloat = new DevExpress.Utils.PointFloat(985F, 264F);
            this.xrLabel1025.Name = "xrLabel1025";
            this.xrLabel1025.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1025.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1025.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1025.Tag = "?NotStraightLine";
            this.xrLabel1025.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1026.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1026.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
            this.xrLabel1026.Dpi = 254F;
            this.xrLabel1026.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1026.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 264F);
            this.xrLabel1026.Name = "xrLabel1026";
            this.xrLabel1026.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1026.SizeF = new System.Drawing.SizeF(158F, 63.49998F);
            this.xrLabel1026.StyleName = "styleLabelRightBlue";
            this.xrLabel1026.Tag = "?NotStraightLine";
            this.xrLabel1026.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1027.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1027.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimeRate3.Rate.Min")});
            this.xrLabel1027.Dpi = 254F;
            this.xrLabel1027.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1027.LocationFloat = new DevExpress.Utils.PointFloat(775F, 264F);
            this.xrLabel1027.Name = "xrLabel1027";
            this.xrLabel1027.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1027.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1027.StyleName = "styleTableCellGrayFont";
            this.xrLabel1027.Tag = "?NotStraightLine";
            this.xrLabel1027.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1028.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1028.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel1028.Dpi = 254F;
            this.xrLabel1028.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1028.LocationFloat = new DevExpress.Utils.PointFloat(200.7811F, 264F);
            this.xrLabel1028.Name = "xrLabel1028";
            this.xrLabel1028.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1028.SizeF = new System.Drawing.SizeF(355.97F, 63.5F);
            this.xrLabel1028.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1028.Tag = "?NotStraightLine";
            this.xrLabel1028.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1029.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1029.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimeRate3.Condition.Expected")});
            this.xrLabel1029.Dpi = 254F;
            this.xrLabel1029.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1029.LocationFloat = new DevExpress.Utils.PointFloat(87.42107F, 264F);
            this.xrLabel1029.Name = "xrLabel1029";
            this.xrLabel1029.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1029.SizeF = new System.Drawing.SizeF(113.36F, 63.5F);
            this.xrLabel1029.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1029.StylePriority.UseTextAlignment = false;
            this.xrLabel1029.Tag = "?NotStraightLine";
            this.xrLabel1029.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1030.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1030.Dpi = 254F;
            this.xrLabel1030.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1030.LocationFloat = new DevExpress.Utils.PointFloat(20.82F, 264F);
            this.xrLabel1030.Name = "xrLabel1030";
            this.xrLabel1030.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1030.SizeF = new System.Drawing.SizeF(66.60107F, 63.5F);
            this.xrLabel1030.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1030.StylePriority.UseTextAlignment = false;
            this.xrLabel1030.Tag = "?NotStraightLine";
            this.xrLabel1030.Text = "|General.Misc.Fragments.AtTimePoint";
            this.xrLabel1030.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1031.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1031.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
            this.xrLabel1031.Dpi = 254F;
            this.xrLabel1031.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1031.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 200.5F);
            this.xrLabel1031.Name = "xrLabel1031";
            this.xrLabel1031.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1031.SizeF = new System.Drawing.SizeF(158F, 63.49998F);
            this.xrLabel1031.StyleName = "styleLabelRightBlue";
        }
    }

    #endregion
}
