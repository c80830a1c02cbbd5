/*
 * Sets size, position, style and data bindings at 254 DPI for controls bound to the
 * Scenarios.PatchContinues and Scenarios.FailureModes data paths.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;

    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart15()
        {
            this.xrLabel1465.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.VaryingOrIncreasingCostsList.Rows.MaxVal")});
            this.xrLabel1465.Dpi = 254F;
            this.xrLabel1465.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1465.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
            this.xrLabel1465.Name = "xrLabel1465";
            this.xrLabel1465.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1465.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1465.StyleName = "styleTableCellGrayFont";
            this.xrLabel1465.StylePriority.UseBackColor = false;
            this.xrLabel1465.StylePriority.UseBorders = false;
            this.xrLabel1465.StylePriority.UseTextAlignment = false;
            this.xrLabel1465.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel1464
            //
            this.xrLabel1464.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1464.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1464.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.VaryingOrIncreasingCostsList.Rows.Unit")});
            this.xrLabel1464.Dpi = 254F;
            this.xrLabel1464.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1464.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1464.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0F);
            this.xrLabel1464.Name = "xrLabel1464";
            this.xrLabel1464.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1464.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel1464.StyleName = "styleLabelLeft";
            this.xrLabel1464.StylePriority.UseBackColor = false;
            this.xrLabel1464.StylePriority.UseBorders = false;
            this.xrLabel1464.StylePriority.UseFont = false;
            this.xrLabel1464.StylePriority.UseForeColor = false;
            this.xrLabel1464.StylePriority.UseTextAlignment = false;
            this.xrLabel1464.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // ScenarioPatchContinueChart
            //
            this.ScenarioPatchContinueChart.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail30});
            this.ScenarioPatchContinueChart.Dpi = 254F;
            this.ScenarioPatchContinueChart.Expanded = false;
            this.ScenarioPatchContinueChart.Level = 0;
            this.ScenarioPatchContinueChart.Name = "ScenarioPatchContinueChart";
            //
            // Detail30
            //
            this.Detail30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel136,
            this.xrPictureBox2});
            this.Detail30.Dpi = 254F;
            this.Detail30.HeightF = 1162.695F;
            this.Detail30.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail30.Name = "Detail30";
            //
            // xrLabel136
            //
            this.xrLabel136.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel136.Dpi = 254F;
            this.xrLabel136.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel136.LocationFloat = new DevExpress.Utils.PointFloat(18.02652F, 25F);
            this.xrLabel136.Name = "xrLabel136";
            this.xrLabel136.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel136.SizeF = new System.Drawing.SizeF(1461.547F, 63.5F);
            this.xrLabel136.StyleName = "styleSectionHeader";
            this.xrLabel136.Text = "|InventoryOptimiser.Results.Graph";
            this.xrLabel136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrPictureBox2
            //
            this.xrPictureBox2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.PatchContinues.PCChart")});
            this.xrPictureBox2.Dpi = 254F;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(120.6728F, 117.1188F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(1608.793F, 984.2709F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox2.StylePriority.UseBorders = false;
            //
            // ScenarioPatchContinueCosts
            //
            this.ScenarioPatchContinueCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail31});
            this.ScenarioPatchContinueCosts.Dpi = 254F;
            this.ScenarioPatchContinueCosts.Expanded = false;
            this.ScenarioPatchContinueCosts.Level = 1;
            this.ScenarioPatchContinueCosts.Name = "ScenarioPatchContinueCosts";
            //
            // Detail31
            //
            this.Detail31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel12});
            this.Detail31.Dpi = 254F;
            this.Detail31.HeightF = 561.85F;
            this.Detail31.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail31.Name = "Detail31";
            //
            // xrPanel12
            //
            this.xrPanel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel111,
            this.xrLabel90,
            this.xrLabel86,
            this.xrLabel322,
            this.xrLabel323,
            this.xrLabel324,
            this.xrLabel325,
            this.xrLabel326,
            this.xrLabel327,
            this.xrLabel328,
            this.xrLabel329,
            this.xrLabel330,
            this.xrLabel331,
            this.xrLabel332,
            this.xrLabel333,
            this.xrLabel339,
            this.xrLabel340,
            this.xrLabel341,
            this.xrLabel342,
            this.xrLabel343,
            this.xrLabel344,
            this.xrLabel345,
            this.xrLabel346,
            this.xrLabel347,
            this.xrLabel348,
            this.xrLabel349,
            this.xrLabel350,
            this.xrLabel351,
            this.xrLabel352,
            this.xrLabel353,
            this.xrLabel354,
            this.xrLabel355,
            this.xrLabel356,
            this.xrLabel357});
            this.xrPanel12.Dpi = 254F;
            this.xrPanel12.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrPanel12.Name = "xrPanel12";
            this.xrPanel12.SizeF = new System.Drawing.SizeF(1839.58F, 561.85F);
            this.xrPanel12.StyleName = "stylePanel";
            this.xrPanel12.StylePriority.UseBorders = false;
            //
            // xrLabel111
            //
            this.xrLabel111.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel111.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel111.Dpi = 254F;
            this.xrLabel111.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel111.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel111.LocationFloat = new DevExpress.Utils.PointFloat(600F, 82.8778F);
            this.xrLabel111.Name = "xrLabel111";
            this.xrLabel111.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel111.SizeF = new System.Drawing.SizeF(175F, 74.11585F);
            this.xrLabel111.StyleName = "styleColumnHeaderBlue";
            this.xrLabel111.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel111.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel90
            //
            this.xrLabel90.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel90.Dpi = 254F;
            this.xrLabel90.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel90.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 220.4938F);
            this.xrLabel90.Name = "xrLabel90";
            this.xrLabel90.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel90.SizeF = new System.Drawing.SizeF(210F, 75.84723F);
            this.xrLabel90.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel86
            //
            this.xrLabel86.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel86.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel86.Dpi = 254F;
            this.xrLabel86.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel86.LocationFloat = new DevExpress.Utils.PointFloat(9.046296F, 423.3428F);
            this.xrLabel86.Name = "xrLabel86";
            this.xrLabel86.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel86.SizeF = new System.Drawing.SizeF(566.6618F, 63.5F);
            this.xrLabel86.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel86.Tag = "|General.CostsControl.DowntimeCosts.Impact";
            this.xrLabel86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel322
            //
            this.xrLabel322.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel322.Dpi = 254F;
            this.xrLabel322.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel322.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 82.8778F);
            this.xrLabel322.Name = "xrLabel322";
            this.xrLabel322.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel322.SizeF = new System.Drawing.SizeF(210F, 74.11777F);
            this.xrLabel322.StyleName = "styleColumnHeaderBlue";
            this.xrLabel322.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel322.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel323
            //
            this.xrLabel323.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel323.Dpi = 254F;
            this.xrLabel323.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel323.LocationFloat = new DevExpress.Utils.PointFloat(985.0001F, 82.87608F);
            this.xrLabel323.Name = "xrLabel323";
            this.xrLabel323.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel323.SizeF = new System.Drawing.SizeF(210F, 74.11779F);
            this.xrLabel323.StyleName = "styleColumnHeaderBlue";
            this.xrLabel323.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel323.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel324
            //
            this.xrLabel324.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel324.Dpi = 254F;
            this.xrLabel324.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel324.LocationFloat = new DevExpress.Utils.PointFloat(774.9999F, 82.87608F);
            this.xrLabel324.Name = "xrLabel324";
            this.xrLabel324.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel324.SizeF = new System.Drawing.SizeF(210.0001F, 74.11779F);
            this.xrLabel324.StyleName = "styleColumnHeaderBlue";
            this.xrLabel324.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel324.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel325
            //
            this.xrLabel325.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel325.Dpi = 254F;
            this.xrLabel325.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel325.LocationFloat = new DevExpress.Utils.PointFloat(9.046283F, 486.8428F);
            this.xrLabel325.Name = "xrLabel325";
            this.xrLabel325.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel325.SizeF = new System.Drawing.SizeF(566.6618F, 74.99838F);
            this.xrLabel325.StyleName = "styleColumHeaderOrange";
            this.xrLabel325.Text = "|General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts";
            this.xrLabel325.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel326
            //
            this.xrLabel326.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel326.CanGrow = false;
            this.xrLabel326.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel326.Dpi = 254F;
            this.xrLabel326.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel326.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 486.8445F);
            this.xrLabel326.Name = "xrLabel326";
            this.xrLabel326.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel326.SizeF = new System.Drawing.SizeF(175F, 74.99832F);
            this.xrLabel326.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel326.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel327
            //
            this.xrLabel327.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel327.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.PerOccasionPenaltyCosts.ReportMin")});
            this.xrLabel327.Dpi = 254F;
            this.xrLabel327.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel327.LocationFloat = new DevExpress.Utils.PointFloat(775F, 486.8428F);
            this.xrLabel327.Name = "xrLabel327";
            this.xrLabel327.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel327.SizeF = new System.Drawing.SizeF(210F, 75F);
            this.xrLabel327.StyleName = "styleTableCellGrayFont";
            this.xrLabel327.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel328
            //
            this.xrLabel328.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel328.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.PerOccasionPenaltyCosts.ReportExpected")});
            this.xrLabel328.Dpi = 254F;
            this.xrLabel328.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel328.LocationFloat = new DevExpress.Utils.PointFloat(985F, 486.8429F);
            this.xrLabel328.Name = "xrLabel328";
            this.xrLabel328.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel328.SizeF = new System.Drawing.SizeF(210F, 75F);
            this.xrLabel328.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel328.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel329
            //
            this.xrLabel329.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel329.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.PerOccasionPenaltyCosts.ReportMax")});
            this.xrLabel329.Dpi = 254F;
            this.xrLabel329.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel329.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 486.8439F);
            this.xrLabel329.Name = "xrLabel329";
            this.xrLabel329.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel329.SizeF = new System.Drawing.SizeF(210F, 75F);
            this.xrLabel329.StyleName = "styleTableCellGrayFont";
            this.xrLabel329.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel330
            //
            this.xrLabel330.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel330.CanGrow = false;
            this.xrLabel330.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel330.Dpi = 254F;
            this.xrLabel330.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel330.LocationFloat = new DevExpress.Utils.PointFloat(600F, 423.3434F);
            this.xrLabel330.Name = "xrLabel330";
            this.xrLabel330.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel330.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel330.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel330.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel331
            //
            this.xrLabel331.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel331.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.DowntimePenaltyCost.Total.Min")});
            this.xrLabel331.Dpi = 254F;
            this.xrLabel331.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel331.LocationFloat = new DevExpress.Utils.PointFloat(775F, 423.343F);
            this.xrLabel331.Name = "xrLabel331";
            this.xrLabel331.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel331.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel331.StyleName = "styleTableCellGrayFont";
            this.xrLabel331.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel332
            //
            this.xrLabel332.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel332.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.DowntimePenaltyCost.Total.Expected")});
            this.xrLabel332.Dpi = 254F;
            this.xrLabel332.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel332.LocationFloat = new DevExpress.Utils.PointFloat(985F, 423.343F);
            this.xrLabel332.Name = "xrLabel332";
            this.xrLabel332.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel332.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel332.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel332.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel333
            //
            this.xrLabel333.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel333.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.DowntimePenaltyCost.Total.Max")});
            this.xrLabel333.Dpi = 254F;
            this.xrLabel333.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel333.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 423.3434F);
            this.xrLabel333.Name = "xrLabel333";
            this.xrLabel333.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel333.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel333.StyleName = "styleTableCellGrayFont";
            this.xrLabel333.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel339
            //
            this.xrLabel339.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel339.CanGrow = false;
            this.xrLabel339.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel339.Dpi = 254F;
            this.xrLabel339.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel339.FormattingRules.Add(this.InvisibleIfPCDowntimeDefaultRateFalse);
            this.xrLabel339.LocationFloat = new DevExpress.Utils.PointFloat(600F, 359.8416F);
            this.xrLabel339.Name = "xrLabel339";
            this.xrLabel339.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel339.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel339.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel339.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // InvisibleIfPCDowntimeDefaultRateFalse
            //
            this.InvisibleIfPCDowntimeDefaultRateFalse.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfPCDowntimeDefaultRateFalse.Name = "InvisibleIfPCDowntimeDefaultRateFalse";
            //
            // xrLabel340
            //
            this.xrLabel340.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel340.Dpi = 254F;
            this.xrLabel340.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel340.LocationFloat = new DevExpress.Utils.PointFloat(9.046296F, 359.8428F);
            this.xrLabel340.Name = "xrLabel340";
            this.xrLabel340.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel340.SizeF = new System.Drawing.SizeF(560.8771F, 63.5F);
            this.xrLabel340.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel340.Text = "|General.CostsControl.DowntimeCosts.Rate";
            this.xrLabel340.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel341
            //
            this.xrLabel341.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel341.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.DowntimePenaltyCost.EffectiveRateReportMin")});
            this.xrLabel341.Dpi = 254F;
            this.xrLabel341.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel341.FormattingRules.Add(this.InvisibleIfPCDowntimeDefaultRateFalse);
            this.xrLabel341.LocationFloat = new DevExpress.Utils.PointFloat(775F, 359.8411F);
            this.xrLabel341.Name = "xrLabel341";
            this.xrLabel341.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel341.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel341.StyleName = "styleTableCellGrayFont";
            this.xrLabel341.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel342
            //
            this.xrLabel342.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel342.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.DowntimePenaltyCost.EffectiveRateReportExpected")});
            this.xrLabel342.Dpi = 254F;
            this.xrLabel342.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel342.FormattingRules.Add(this.InvisibleIfPCDowntimeDefaultRateFalse);
            this.xrLabel342.LocationFloat = new DevExpress.Utils.PointFloat(985F, 359.8411F);
            this.xrLabel342.Name = "xrLabel342";
            this.xrLabel342.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel342.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel342.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel342.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel343
            //
            this.xrLabel343.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel343.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.DowntimePenaltyCost.EffectiveRateReportMax")});
            this.xrLabel343.Dpi = 254F;
            this.xrLabel343.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel343.FormattingRules.Add(this.InvisibleIfPCDowntimeDefaultRateFalse);
            this.xrLabel343.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 359.8419F);
            this.xrLabel343.Name = "xrLabel343";
            this.xrLabel343.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel343.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel343.StyleName = "styleTableCellGrayFont";
            this.xrLabel343.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel344
            //
            this.xrLabel344.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel344.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
            this.xrLabel344.Dpi = 254F;
            this.xrLabel344.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel344.FormattingRules.Add(this.InvisibleIfPCDowntimeDefaultRateFalse);
            this.xrLabel344.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 359.8411F);
            this.xrLabel344.Name = "xrLabel344";
            this.xrLabel344.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel344.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel344.StyleName = "styleLabelRightBlue";
            this.xrLabel344.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel345
            //
            this.xrLabel345.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel345.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.DowntimePenaltyCost.Duration.ReportMax")});
            this.xrLabel345.Dpi = 254F;
            this.xrLabel345.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel345.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 296.3419F);
            this.xrLabel345.Name = "xrLabel345";
            this.xrLabel345.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel345.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel345.StyleName = "styleTableCellGrayFont";
            this.xrLabel345.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel346
            //
            this.xrLabel346.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel346.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.DowntimePenaltyCost.Duration.ReportExpected")});
            this.xrLabel346.Dpi = 254F;
            this.xrLabel346.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel346.LocationFloat = new DevExpress.Utils.PointFloat(985F, 296.3411F);
            this.xrLabel346.Name = "xrLabel346";
            this.xrLabel346.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel346.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel346.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel346.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel347
            //
            this.xrLabel347.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel347.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel347.Dpi = 254F;
            this.xrLabel347.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel347.LocationFloat = new DevExpress.Utils.PointFloat(9.046296F, 220.4956F);
            this.xrLabel347.Name = "xrLabel347";
            this.xrLabel347.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel347.SizeF = new System.Drawing.SizeF(566.6618F, 75.84723F);
            this.xrLabel347.StyleName = "styleColumHeaderOrange";
            this.xrLabel347.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel348
            //
            this.xrLabel348.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel348.Dpi = 254F;
            this.xrLabel348.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel348.LocationFloat = new DevExpress.Utils.PointFloat(9.046296F, 296.3428F);
            this.xrLabel348.Name = "xrLabel348";
            this.xrLabel348.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel348.SizeF = new System.Drawing.SizeF(566.6618F, 63.5F);
            this.xrLabel348.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel348.Text = "|General.CostsControl.DowntimeCosts.Duration";
            this.xrLabel348.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel349
            //
            this.xrLabel349.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel349.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
            this.xrLabel349.Dpi = 254F;
            this.xrLabel349.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel349.LocationFloat = new DevExpress.Utils.PointFloat(600F, 296.34F);
            this.xrLabel349.Name = "xrLabel349";
            this.xrLabel349.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel349.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel349.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel349.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel350
            //
            this.xrLabel350.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel350.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.DowntimePenaltyCost.Duration.ReportMin")});
            this.xrLabel350.Dpi = 254F;
            this.xrLabel350.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel350.LocationFloat = new DevExpress.Utils.PointFloat(775F, 296.3411F);
            this.xrLabel350.Name = "xrLabel350";
            this.xrLabel350.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel350.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel350.StyleName = "styleTableCellGrayFont";
            this.xrLabel350.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel351
            //
            this.xrLabel351.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel351.CanGrow = false;
            this.xrLabel351.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel351.Dpi = 254F;
            this.xrLabel351.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel351.LocationFloat = new DevExpress.Utils.PointFloat(600F, 156.9956F);
            this.xrLabel351.Name = "xrLabel351";
            this.xrLabel351.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel351.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel351.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel351.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel352
            //
            this.xrLabel352.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel352.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.DirectCosts.ReportMax")});
            this.xrLabel352.Dpi = 254F;
            this.xrLabel352.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel352.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 156.9955F);
            this.xrLabel352.Name = "xrLabel352";
            this.xrLabel352.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel352.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel352.StyleName = "styleTableCellGrayFont";
            this.xrLabel352.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel353
            //
            this.xrLabel353.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel353.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.DirectCosts.ReportExpected")});
            this.xrLabel353.Dpi = 254F;
            this.xrLabel353.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel353.LocationFloat = new DevExpress.Utils.PointFloat(985F, 156.9938F);
            this.xrLabel353.Name = "xrLabel353";
            this.xrLabel353.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel353.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel353.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel353.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel354
            //
            this.xrLabel354.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel354.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.DirectCosts.ReportMin")});
            this.xrLabel354.Dpi = 254F;
            this.xrLabel354.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel354.LocationFloat = new DevExpress.Utils.PointFloat(775F, 156.9938F);
            this.xrLabel354.Name = "xrLabel354";
            this.xrLabel354.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel354.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel354.StyleName = "styleTableCellGrayFont";
            this.xrLabel354.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel355
            //
            this.xrLabel355.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel355.Dpi = 254F;
            this.xrLabel355.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel355.LocationFloat = new DevExpress.Utils.PointFloat(9.046296F, 156.9956F);
            this.xrLabel355.Name = "xrLabel355";
            this.xrLabel355.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel355.SizeF = new System.Drawing.SizeF(566.6618F, 63.5F);
            this.xrLabel355.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel355.Text = "|General.CostsControl.DirectCosts.DirectCosts";
            this.xrLabel355.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel356
            //
            this.xrLabel356.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel356.Dpi = 254F;
            this.xrLabel356.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel356.LocationFloat = new DevExpress.Utils.PointFloat(9.046296F, 82.87694F);
            this.xrLabel356.Name = "xrLabel356";
            this.xrLabel356.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel356.SizeF = new System.Drawing.SizeF(566.6618F, 74.11778F);
            this.xrLabel356.StyleName = "styleColumHeaderOrange";
            this.xrLabel356.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel356.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel357
            //
            this.xrLabel357.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel357.Dpi = 254F;
            this.xrLabel357.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel357.LocationFloat = new DevExpress.Utils.PointFloat(9.507634F, 11.69971F);
            this.xrLabel357.Name = "xrLabel357";
            this.xrLabel357.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel357.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel357.StyleName = "styleFrameTitle";
            this.xrLabel357.StylePriority.UseBorders = false;
            this.xrLabel357.Text = "|Maintenance.PatchContinues.CostsAndConsequences.FrameTitle";
            this.xrLabel357.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // FailureModes
            //
            this.FailureModes.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.FailureModesDetail,
            this.GroupHeader3});
            this.FailureModes.DataMember = "Scenarios.FailureModes";
            this.FailureModes.DataSource = this.bindingSource1;
            this.FailureModes.Dpi = 254F;
            this.FailureModes.Expanded = false;
            this.FailureModes.Level = 0;
            this.FailureModes.Name = "FailureModes";
            //
            // FailureModesDetail
            //
            this.FailureModesDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel25,
            this.xrLabel178,
            this.xrLabel177,
            this.xrLabel160});
            this.FailureModesDetail.Dpi = 254F;
            this.FailureModesDetail.Expanded = false;
            this.FailureModesDetail.HeightF = 127F;
            this.FailureModesDetail.KeepTogether = true;
            this.FailureModesDetail.Name = "FailureModesDetail";
            //
            // xrPanel25
            //
            this.xrPanel25.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCheckBox9,
            this.xrCheckBox10,
            this.xrCheckBox11,
            this.xrCheckBox12});
            this.xrPanel25.Dpi = 254F;
            this.xrPanel25.LocationFloat = new DevExpress.Utils.PointFloat(956.6194F, 0F);
            this.xrPanel25.Name = "xrPanel25";
            this.xrPanel25.SizeF = new System.Drawing.SizeF(518.0801F, 127F);
            this.xrPanel25.StyleName = "styleTableCellGrayFont";
            //
            // xrCheckBox9
            //
            this.xrCheckBox9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.FailureModes.IncUnplannedReplacement")});
            this.xrCheckBox9.Dpi = 254F;
            this.xrCheckBox9.LocationFloat = new DevExpress.Utils.PointFloat(66.75706F, 25.00001F);
            this.xrCheckBox9.Name = "xrCheckBox9";
            this.xrCheckBox9.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox9.SizeF = new System.Drawing.SizeF(74.40173F, 63.5F);
        }
    }
}
