/*
 * Configures the operational failure cost section by placing labels, binding their text to data
 * paths, and attaching nested detail reports to the binding source.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code

        /// <summary>
        /// Only assigns properties, so every referenced control must already be constructed before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart15()
        {
            this.xrLabel337.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel337.TextAlignment = TextAlignment.MiddleRight;

            this.xrLabel338.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel338.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailureDowntimePenaltyCosts.Effect" +
                    "iveRateReportMax")});
            this.xrLabel338.Dpi = 254F;
            this.xrLabel338.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel338.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 363.0796F);
            this.xrLabel338.Name = "xrLabel338";
            this.xrLabel338.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel338.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel338.StyleName = "styleTableCellGrayFont";
            this.xrLabel338.TextAlignment = TextAlignment.MiddleRight;

            this.xrLabel339.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel339.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
            this.xrLabel339.Dpi = 254F;
            this.xrLabel339.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel339.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 363.0789F);
            this.xrLabel339.Name = "xrLabel339";
            this.xrLabel339.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel339.SizeF = new System.Drawing.SizeF(171.9221F, 63.5F);
            this.xrLabel339.StyleName = "styleLabelRightBlue";
            this.xrLabel339.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel340.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel340.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailureDowntimePenaltyCosts.Durat" +
                    "ion.ReportMax")});
            this.xrLabel340.Dpi = 254F;
            this.xrLabel340.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel340.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 299.5796F);
            this.xrLabel340.Name = "xrLabel340";
            this.xrLabel340.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel340.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel340.StyleName = "styleTableCellGrayFont";
            this.xrLabel340.TextAlignment = TextAlignment.MiddleRight;

            this.xrLabel341.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel341.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailureDowntimePenaltyCosts.Durat" +
                    "ion.ReportExpected")});
            this.xrLabel341.Dpi = 254F;
            this.xrLabel341.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel341.LocationFloat = new DevExpress.Utils.PointFloat(985F, 299.5796F);
            this.xrLabel341.Name = "xrLabel341";
            this.xrLabel341.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel341.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel341.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel341.TextAlignment = TextAlignment.MiddleRight;

            this.xrLabel342.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel342.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel342.Dpi = 254F;
            this.xrLabel342.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel342.LocationFloat = new DevExpress.Utils.PointFloat(14.17768F, 223.7323F);
            this.xrLabel342.Name = "xrLabel342";
            this.xrLabel342.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel342.SizeF = new System.Drawing.SizeF(567.7084F, 75.84723F);
            this.xrLabel342.StyleName = "styleColumHeaderOrange";
            this.xrLabel342.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel343.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel343.Dpi = 254F;
            this.xrLabel343.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel343.LocationFloat = new DevExpress.Utils.PointFloat(14.17768F, 299.5795F);
            this.xrLabel343.Name = "xrLabel343";
            this.xrLabel343.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel343.SizeF = new System.Drawing.SizeF(567.7084F, 63.5F);
            this.xrLabel343.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel343.Text = "|General.CostsControl.DowntimeCosts.Duration";
            this.xrLabel343.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel344.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel344.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
            this.xrLabel344.Dpi = 254F;
            this.xrLabel344.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel344.LocationFloat = new DevExpress.Utils.PointFloat(600F, 299.5789F);
            this.xrLabel344.Name = "xrLabel344";
            this.xrLabel344.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel344.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel344.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel344.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel345.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel345.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailureDowntimePenaltyCosts.Durat" +
                    "ion.ReportMin")});
            this.xrLabel345.Dpi = 254F;
            this.xrLabel345.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel345.LocationFloat = new DevExpress.Utils.PointFloat(775F, 299.5797F);
            this.xrLabel345.Name = "xrLabel345";
            this.xrLabel345.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel345.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel345.StyleName = "styleTableCellGrayFont";
            this.xrLabel345.TextAlignment = TextAlignment.MiddleRight;

            this.xrLabel346.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel346.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel346.Dpi = 254F;
            this.xrLabel346.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel346.LocationFloat = new DevExpress.Utils.PointFloat(600F, 160.2327F);
            this.xrLabel346.Name = "xrLabel346";
            this.xrLabel346.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel346.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel346.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel346.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel347.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel347.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailureDirectCosts.ReportMax")});
            this.xrLabel347.Dpi = 254F;
            this.xrLabel347.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel347.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 160.2324F);
            this.xrLabel347.Name = "xrLabel347";
            this.xrLabel347.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel347.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel347.StyleName = "styleTableCellGrayFont";
            this.xrLabel347.TextAlignment = TextAlignment.MiddleRight;

            this.xrLabel348.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel348.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailureDirectCosts.ReportExpecte" +
                    "d")});
            this.xrLabel348.Dpi = 254F;
            this.xrLabel348.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel348.LocationFloat = new DevExpress.Utils.PointFloat(985F, 160.2324F);
            this.xrLabel348.Name = "xrLabel348";
            this.xrLabel348.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel348.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel348.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel348.TextAlignment = TextAlignment.MiddleRight;

            this.xrLabel349.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel349.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailureDirectCosts.ReportMin")});
            this.xrLabel349.Dpi = 254F;
            this.xrLabel349.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel349.LocationFloat = new DevExpress.Utils.PointFloat(775F, 160.2326F);
            this.xrLabel349.Name = "xrLabel349";
            this.xrLabel349.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel349.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel349.StyleName = "styleTableCellGrayFont";
            this.xrLabel349.TextAlignment = TextAlignment.MiddleRight;

            this.xrLabel350.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel350.Dpi = 254F;
            this.xrLabel350.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel350.LocationFloat = new DevExpress.Utils.PointFloat(14.17768F, 160.2323F);
            this.xrLabel350.Name = "xrLabel350";
            this.xrLabel350.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel350.SizeF = new System.Drawing.SizeF(567.7084F, 63.5F);
            this.xrLabel350.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel350.Text = "|General.CostsControl.DirectCosts.DirectCosts";
            this.xrLabel350.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel351.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel351.Dpi = 254F;
            this.xrLabel351.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel351.LocationFloat = new DevExpress.Utils.PointFloat(14.17768F, 86.14892F);
            this.xrLabel351.Name = "xrLabel351";
            this.xrLabel351.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel351.SizeF = new System.Drawing.SizeF(567.7084F, 74.08334F);
            this.xrLabel351.StyleName = "styleColumHeaderOrange";
            this.xrLabel351.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel351.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel352.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel352.Dpi = 254F;
            this.xrLabel352.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel352.LocationFloat = new DevExpress.Utils.PointFloat(9.507626F, 12.69995F);
            this.xrLabel352.Name = "xrLabel352";
            this.xrLabel352.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel352.SizeF = new System.Drawing.SizeF(1130.507F, 63.5F);
            this.xrLabel352.StyleName = "styleFrameTitle";
            this.xrLabel352.Text = "|Inspection.PredictedFailure.OperationalFailureCost.FrameTitle";
            this.xrLabel352.TextAlignment = TextAlignment.MiddleLeft;
            //
            // OperationalFailureCostsNF
            //
            this.OperationalFailureCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail37,
                this.GroupHeader20});
            this.OperationalFailureCostsNF.DataMember = "Scenarios.Study.FailurePrediction.FPOpCosts";
            this.OperationalFailureCostsNF.DataSource = bindingSource1;
            this.OperationalFailureCostsNF.Dpi = 254F;
            this.OperationalFailureCostsNF.Expanded = false;
            this.OperationalFailureCostsNF.Level = 6;
            this.OperationalFailureCostsNF.Name = "OperationalFailureCostsNF";
            // 
            // Detail37
            // 
            this.Detail37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel520,
            this.xrLabel522,
            this.xrLabel523,
            this.xrLabel524,
            this.xrLabel525});
            this.Detail37.Dpi = 254F;
            this.Detail37.HeightF = 63.50079F;
            this.Detail37.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail37.Name = "Detail37";
            // 
            // xrLabel520
            // 
            this.xrLabel520.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)| DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel520.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.FPOpCosts.NonFinancial.Unit")});
            this.xrLabel520.Dpi = 254F;
            this.xrLabel520.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel520.LocationFloat = new DevExpress.Utils.PointFloat(610F, 0.000793457F);
            this.xrLabel520.Name = "xrLabel520";
            this.xrLabel520.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel520.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel520.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel520.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel522.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel522.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.FPOpCosts.DirectCosts1.ReportMax")});
            this.xrLabel522.Dpi = 254F;
            this.xrLabel522.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel522.LocationFloat = new DevExpress.Utils.PointFloat(1205F, 0.0003967285F);
            this.xrLabel522.Name = "xrLabel522";
            this.xrLabel522.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel522.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel522.StyleName = "styleTableCellGrayFont";
            this.xrLabel522.TextAlignment = TextAlignment.MiddleRight;

            this.xrLabel523.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel523.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.FPOpCosts.DirectCosts1.ReportExpected")});
            this.xrLabel523.Dpi = 254F;
            this.xrLabel523.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel523.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0.0001983643F);
            this.xrLabel523.Name = "xrLabel523";
            this.xrLabel523.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel523.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel523.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel523.TextAlignment = TextAlignment.MiddleRight;

            this.xrLabel524.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel524.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.FPOpCosts.DirectCosts1.ReportMin")});
            this.xrLabel524.Dpi = 254F;
            this.xrLabel524.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel524.LocationFloat = new DevExpress.Utils.PointFloat(785F, 0F);
            this.xrLabel524.Name = "xrLabel524";
            this.xrLabel524.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel524.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel524.StyleName = "styleTableCellGrayFont";
            this.xrLabel524.TextAlignment = TextAlignment.MiddleRight;

            this.xrLabel525.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel525.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.FPOpCosts.NonFinancialName")});
            this.xrLabel525.Dpi = 254F;
            this.xrLabel525.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel525.LocationFloat = new DevExpress.Utils.PointFloat(24.18F, 0F);
            this.xrLabel525.Name = "xrLabel525";
            this.xrLabel525.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel525.SizeF = new System.Drawing.SizeF(577.3785F, 63.5F);
            this.xrLabel525.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel525.TextAlignment = TextAlignment.MiddleLeft;

            this.GroupHeader20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel518, this.xrLabel519 });
            this.GroupHeader20.Dpi = 254F;
            this.GroupHeader20.HeightF = 72.32F;
            this.GroupHeader20.Name = "GroupHeader20";
            // 
            // xrLabel518
            // 
            this.xrLabel518.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel518.Dpi = 254F;
            this.xrLabel518.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel518.LocationFloat = new DevExpress.Utils.PointFloat(24.18F, 0F);
            this.xrLabel518.Name = "xrLabel518";
            this.xrLabel518.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel518.SizeF = new System.Drawing.SizeF(577.7119F, 72.3194F);
            this.xrLabel518.StyleName = "styleColumHeaderOrange";
            this.xrLabel518.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel518.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel519.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Right)))| BorderSide.Bottom);
            this.xrLabel519.Dpi = 254F;
            this.xrLabel519.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel519.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
            this.xrLabel519.Name = "xrLabel519";
            this.xrLabel519.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel519.SizeF = new System.Drawing.SizeF(210F, 72.32F);
            this.xrLabel519.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel519.TextAlignment = TextAlignment.MiddleRight;
            //
            // OperationalFailureCostsNonLumpSum
            //
            this.OperationalFailureCostsNonLumpSum.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail38,
                this.DetailReport6});
            this.OperationalFailureCostsNonLumpSum.DataMember = "Scenarios.OperationalFailureNonLumpSumCostsList";
            this.OperationalFailureCostsNonLumpSum.DataSource = bindingSource1;
            this.OperationalFailureCostsNonLumpSum.Dpi = 254F;
            this.OperationalFailureCostsNonLumpSum.Expanded = false;
            this.OperationalFailureCostsNonLumpSum.Level = 7;
            this.OperationalFailureCostsNonLumpSum.Name = "OperationalFailureCostsNonLumpSum";
            // 
            // Detail38
            // 
            this.Detail38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel526,
            this.xrLabel527,
            this.xrLabel528,
            this.xrLabel529,
            this.xrLabel530,
            this.xrLabel531,
            this.xrLabel532,
            this.xrLabel533,
            this.xrLabel534,
            this.xrLabel535});
            this.Detail38.Dpi = 254F;
            this.Detail38.HeightF = 251.4168F;
            this.Detail38.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail38.Name = "Detail38";
            // 
            // xrLabel526
            // 
            this.xrLabel526.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel526.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel526.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.OperationalFailureNonLumpSumCostsList.HeaderLabel")});
            this.xrLabel526.Dpi = 254F;
            this.xrLabel526.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel526.ForeColor = System.Drawing.Color.Black;
            this.xrLabel526.LocationFloat = new DevExpress.Utils.PointFloat(280F, 187.9167F);
            this.xrLabel526.Name = "xrLabel526";
            this.xrLabel526.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel526.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel526.StyleName = "styleColumnHeaderBlue";
            this.xrLabel526.StylePriority.UseBackColor = false;
            this.xrLabel526.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel527.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel527.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel527.Dpi = 254F;
            this.xrLabel527.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel527.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel527.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 124.4168F);
            this.xrLabel527.Name = "xrLabel527";
            this.xrLabel527.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel527.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel527.StyleName = "styleColumnHeaderBlue";
            this.xrLabel527.StylePriority.UseBackColor = false;
            this.xrLabel527.StylePriority.UseBorders = false;
            this.xrLabel527.StylePriority.UseForeColor = false;
            this.xrLabel527.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel528.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel528.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel528.Dpi = 254F;
            this.xrLabel528.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel528.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel528.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 124.4168F);
            this.xrLabel528.Name = "xrLabel528";
            this.xrLabel528.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel528.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel528.StyleName = "styleColumnHeaderBlue";
            this.xrLabel528.StylePriority.UseBackColor = false;
            this.xrLabel528.StylePriority.UseBorders = false;
            this.xrLabel528.StylePriority.UseForeColor = false;
            this.xrLabel528.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel529.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel529.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel529.Dpi = 254F;
            this.xrLabel529.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel529.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel529.LocationFloat = new DevExpress.Utils.PointFloat(280F, 124.4167F);
            this.xrLabel529.Name = "xrLabel529";
            this.xrLabel529.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel529.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel529.StyleName = "styleColumnHeaderBlue";
            this.xrLabel529.StylePriority.UseBackColor = false;
            this.xrLabel529.StylePriority.UseBorders = false;
            this.xrLabel529.StylePriority.UseForeColor = false;
            this.xrLabel529.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel530.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel530.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel530.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.OperationalFailureNonLumpSumCostsList.CostTypeLabel")});
            this.xrLabel530.Dpi = 254F;
            this.xrLabel530.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel530.ForeColor = System.Drawing.Color.Black;
            this.xrLabel530.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 124.4168F);
            this.xrLabel530.Name = "xrLabel530";
            this.xrLabel530.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel530.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel530.StyleName = "styleColumnHeaderBlue";
            this.xrLabel530.StylePriority.UseBackColor = false;
            this.xrLabel530.StylePriority.UseBorders = false;
            this.xrLabel530.StylePriority.UseForeColor = false;
            this.xrLabel530.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel531.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel531.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.OperationalFailureNonLumpSumCostsList.Name")});
            this.xrLabel531.Dpi = 254F;
            this.xrLabel531.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel531.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 25F);
            this.xrLabel531.Name = "xrLabel531";
            this.xrLabel531.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel531.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
            this.xrLabel531.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel531.StylePriority.UseBorders = false;
            this.xrLabel531.StylePriority.UseFont = false;
            this.xrLabel531.StylePriority.UseTextAlignment = false;
            this.xrLabel531.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel532.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel532.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel532.Dpi = 254F;
            this.xrLabel532.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel532.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel532.LocationFloat = new DevExpress.Utils.PointFloat(635F, 187.9168F);
            this.xrLabel532.Name = "xrLabel532";
            this.xrLabel532.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel532.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel532.StyleName = "styleColumnHeaderBlue";
            this.xrLabel532.StylePriority.UseBackColor = false;
            this.xrLabel532.StylePriority.UseBorders = false;
            this.xrLabel532.StylePriority.UseForeColor = false;
            this.xrLabel532.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel532.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel533.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel533.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel533.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel533.Dpi = 254F;
            this.xrLabel533.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel533.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel533.LocationFloat = new DevExpress.Utils.PointFloat(835F, 187.9163F);
            this.xrLabel533.Name = "xrLabel533";
            this.xrLabel533.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel533.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel533.StyleName = "styleColumnHeaderBlue";
            this.xrLabel533.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel533.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel534.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel534.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel534.Dpi = 254F;
            this.xrLabel534.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel534.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel534.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 187.9163F);
            this.xrLabel534.Name = "xrLabel534";
            this.xrLabel534.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel534.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel534.StyleName = "styleColumnHeaderBlue";
            this.xrLabel534.StylePriority.UseBackColor = false;
            this.xrLabel534.StylePriority.UseBorders = false;
            this.xrLabel534.StylePriority.UseForeColor = false;
            this.xrLabel534.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel534.TextAlignment = TextAlignment.MiddleLeft;

            this.xrLabel535.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel535.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel535.Dpi = 254F;
            this.xrLabel535.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel535.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel535.LocationFloat = new DevExpress.Utils.PointFloat(545F, 187.9166F);
            this.xrLabel535.Name = "xrLabel535";
            this.xrLabel535.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel535.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel535.StyleName = "styleLabelLeft";
            this.xrLabel535.StylePriority.UseBackColor = false;
            this.xrLabel535.StylePriority.UseBorders = false;
            this.xrLabel535.StylePriority.UseFont = false;
            this.xrLabel535.StylePriority.UseForeColor = false;
            this.xrLabel535.StylePriority.UseTextAlignment = false;
            this.xrLabel535.TextAlignment = TextAlignment.MiddleCenter;

            this.DetailReport6.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail39});
            this.DetailReport6.DataMember = "Scenarios.OperationalFailureNonLumpSumCostsList.Rows";
            this.DetailReport6.DataSource = bindingSource1;
            this.DetailReport6.Dpi = 254F;
            this.DetailReport6.Level = 0;
            this.DetailReport6.Name = "DetailReport6";
            // 
            // Detail39
            // 
            this.Detail39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel536,
            this.xrLabel537,
            this.xrLabel538,
            this.xrLabel539,
            this.xrLabel540});
            this.Detail39.Dpi = 254F;
            this.Detail39.HeightF = 63.50185F;
            this.Detail39.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail39.Name = "Detail39";
            // 
            // xrLabel536
            // 
            this.xrLabel536.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel536.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel536.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.OperationalFailureNonLumpSumCostsList.Rows.Header")});
            this.xrLabel536.Dpi = 254F;
            this.xrLabel536.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel536.ForeColor = System.Drawing.Color.Black;
            this.xrLabel536.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001845587F);
            this.xrLabel536.Name = "xrLabel536";
            this.xrLabel536.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel536.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel536.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel536.StylePriority.UseBackColor = false;
            this.xrLabel536.StylePriority.UseTextAlignment = false;
            this.xrLabel536.TextAlignment = TextAlignment.MiddleCenter;

            this.xrLabel537.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel537.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel537.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.OperationalFailureNonLumpSumCostsList.Rows.MinVal")});
            this.xrLabel537.Dpi = 254F;
            this.xrLabel537.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel537.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
            this.xrLabel537.Name = "xrLabel537";
            this.xrLabel537.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel537.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel537.StyleName = "styleTableCellGrayFont";
            this.xrLabel537.StylePriority.UseBackColor = false;
            this.xrLabel537.StylePriority.UseBorders = false;
            this.xrLabel537.StylePriority.UseTextAlignment = false;
            this.xrLabel537.TextAlignment = TextAlignment.MiddleCenter;

            this.xrLabel538.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel538.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel538.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel538.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.OperationalFailureNonLumpSumCostsList.Rows.ExpectedVal")});
            this.xrLabel538.Dpi = 254F;
            this.xrLabel538.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel538.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0F);
            this.xrLabel538.Name = "xrLabel538";
            this.xrLabel538.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel538.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel538.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel538.TextAlignment = TextAlignment.MiddleCenter;

            this.xrLabel539.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel539.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel539.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.OperationalFailureNonLumpSumCostsList.Rows.MaxVal")});
            this.xrLabel539.Dpi = 254F;
            this.xrLabel539.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel539.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
            this.xrLabel539.Name = "xrLabel539";
            this.xrLabel539.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel539.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel539.StyleName = "styleTableCellGrayFont";
            this.xrLabel539.StylePriority.UseBackColor = false;
            this.xrLabel539.StylePriority.UseBorders = false;
            this.xrLabel539.StylePriority.UseTextAlignment = false;
            this.xrLabel539.TextAlignment = TextAlignment.MiddleCenter;

            this.xrLabel540.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel540.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel540.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.OperationalFailureNonLumpSumCostsList.Rows.Unit")});
            this.xrLabel540.Dpi = 254F;
            this.xrLabel540.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel540.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel540.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0F);
            this.xrLabel540.Name = "xrLabel540";
            this.xrLabel540.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel540.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel540.StyleName = "styleLabelLeft";
        }

        #endregion

    }
}
