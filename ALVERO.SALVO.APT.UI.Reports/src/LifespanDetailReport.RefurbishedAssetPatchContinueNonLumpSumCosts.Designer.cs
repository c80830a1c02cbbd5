namespace ALVERO.SALVO.APT.UI.Reports
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    using DevExpress.XtraPrinting;
    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.InventoryOptimiser;
    using ALVERO.SALVO.Inspection;
    using ALVERO.SALVO.Lifespan;
    using ALVERO.SALVO.Maintenance;
    using ALVERO.SALVO.Project;
    using ALVERO.SALVO.Stamp;

    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {

        private void InitializeComponentPart31()
        {
            this.xrPanel49.Dpi = 254F;
            this.xrPanel49.LocationFloat = new DevExpress.Utils.PointFloat(20F, 25F);
            this.xrPanel49.Name = "xrPanel49";
            this.xrPanel49.SizeF = new System.Drawing.SizeF(1807.87F, 593.413F);
            this.xrPanel49.StyleName = "stylePanel";
            // 
            // xrLabel1219
            // 
            this.xrLabel1219.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1219.Dpi = 254F;
            this.xrLabel1219.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1219.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 235.0706F);
            this.xrLabel1219.Name = "xrLabel1219";
            this.xrLabel1219.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1219.SizeF = new System.Drawing.SizeF(210F, 84.93F);
            this.xrLabel1219.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1219.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel961
            // 
            this.xrLabel961.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel961.Dpi = 254F;
            this.xrLabel961.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel961.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 95.00024F);
            this.xrLabel961.Name = "xrLabel961";
            this.xrLabel961.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel961.SizeF = new System.Drawing.SizeF(175F, 76.57069F);
            this.xrLabel961.StyleName = "styleColumnHeaderBlue";
            this.xrLabel961.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel961.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel962
            // 
            this.xrLabel962.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel962.Dpi = 254F;
            this.xrLabel962.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel962.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 94.9998F);
            this.xrLabel962.Name = "xrLabel962";
            this.xrLabel962.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel962.SizeF = new System.Drawing.SizeF(210F, 76.57082F);
            this.xrLabel962.StyleName = "styleColumnHeaderBlue";
            this.xrLabel962.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel962.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel963
            // 
            this.xrLabel963.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel963.Dpi = 254F;
            this.xrLabel963.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel963.LocationFloat = new DevExpress.Utils.PointFloat(985F, 94.9998F);
            this.xrLabel963.Name = "xrLabel963";
            this.xrLabel963.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel963.SizeF = new System.Drawing.SizeF(210F, 76.57082F);
            this.xrLabel963.StyleName = "styleColumnHeaderBlue";
            this.xrLabel963.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel963.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1020
            // 
            this.xrLabel1020.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1020.Dpi = 254F;
            this.xrLabel1020.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1020.LocationFloat = new DevExpress.Utils.PointFloat(775F, 94.9998F);
            this.xrLabel1020.Name = "xrLabel1020";
            this.xrLabel1020.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1020.SizeF = new System.Drawing.SizeF(210F, 76.57082F);
            this.xrLabel1020.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1020.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1020.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel124
            // 
            this.xrLabel124.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel124.Dpi = 254F;
            this.xrLabel124.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel124.LocationFloat = new DevExpress.Utils.PointFloat(14.36594F, 447.001F);
            this.xrLabel124.Name = "xrLabel124";
            this.xrLabel124.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel124.SizeF = new System.Drawing.SizeF(563.8422F, 63.49997F);
            this.xrLabel124.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel124.Tag = "|General.CostsControl.DowntimeCosts.Impact";
            this.xrLabel124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel964
            // 
            this.xrLabel964.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel964.Dpi = 254F;
            this.xrLabel964.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel964.LocationFloat = new DevExpress.Utils.PointFloat(14.36594F, 510.5012F);
            this.xrLabel964.Name = "xrLabel964";
            this.xrLabel964.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel964.SizeF = new System.Drawing.SizeF(577.4401F, 82.9118F);
            this.xrLabel964.StyleName = "styleColumHeaderOrange";
            this.xrLabel964.Text = "|General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts";
            this.xrLabel964.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel965
            // 
            this.xrLabel965.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel965.CanGrow = false;
            this.xrLabel965.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel965.Dpi = 254F;
            this.xrLabel965.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel965.LocationFloat = new DevExpress.Utils.PointFloat(600.0002F, 510.5012F);
            this.xrLabel965.Name = "xrLabel965";
            this.xrLabel965.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel965.SizeF = new System.Drawing.SizeF(174.9999F, 82.9118F);
            this.xrLabel965.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel965.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel966
            // 
            this.xrLabel966.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel966.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.PerOccasionPenaltyCosts.ReportMin")});
            this.xrLabel966.Dpi = 254F;
            this.xrLabel966.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel966.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 510.5012F);
            this.xrLabel966.Name = "xrLabel966";
            this.xrLabel966.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel966.SizeF = new System.Drawing.SizeF(210F, 82.9118F);
            this.xrLabel966.StyleName = "styleTableCellGrayFont";
            this.xrLabel966.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel967
            // 
            this.xrLabel967.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel967.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.PerOccasionPenaltyCosts.ReportExpected")});
            this.xrLabel967.Dpi = 254F;
            this.xrLabel967.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel967.LocationFloat = new DevExpress.Utils.PointFloat(985.0001F, 510.5012F);
            this.xrLabel967.Name = "xrLabel967";
            this.xrLabel967.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel967.SizeF = new System.Drawing.SizeF(209.9999F, 82.9118F);
            this.xrLabel967.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel967.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel968
            // 
            this.xrLabel968.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel968.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.PerOccasionPenaltyCosts.ReportMax")});
            this.xrLabel968.Dpi = 254F;
            this.xrLabel968.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel968.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 510.4977F);
            this.xrLabel968.Name = "xrLabel968";
            this.xrLabel968.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel968.SizeF = new System.Drawing.SizeF(210F, 82.91187F);
            this.xrLabel968.StyleName = "styleTableCellGrayFont";
            this.xrLabel968.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel969
            // 
            this.xrLabel969.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel969.CanGrow = false;
            this.xrLabel969.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel969.Dpi = 254F;
            this.xrLabel969.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel969.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 447.0009F);
            this.xrLabel969.Name = "xrLabel969";
            this.xrLabel969.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel969.SizeF = new System.Drawing.SizeF(174.9999F, 63.50003F);
            this.xrLabel969.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel969.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel970
            // 
            this.xrLabel970.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel970.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.DowntimePenaltyCost.Total.Min")});
            this.xrLabel970.Dpi = 254F;
            this.xrLabel970.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel970.LocationFloat = new DevExpress.Utils.PointFloat(775F, 447.0009F);
            this.xrLabel970.Name = "xrLabel970";
            this.xrLabel970.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel970.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel970.StyleName = "styleTableCellGrayFont";
            this.xrLabel970.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel971
            // 
            this.xrLabel971.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel971.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.DowntimePenaltyCost.Total.Expected")});
            this.xrLabel971.Dpi = 254F;
            this.xrLabel971.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel971.LocationFloat = new DevExpress.Utils.PointFloat(985F, 447.0009F);
            this.xrLabel971.Name = "xrLabel971";
            this.xrLabel971.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel971.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel971.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel971.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel972
            // 
            this.xrLabel972.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel972.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.DowntimePenaltyCost.Total.Max")});
            this.xrLabel972.Dpi = 254F;
            this.xrLabel972.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel972.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 446.9979F);
            this.xrLabel972.Name = "xrLabel972";
            this.xrLabel972.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel972.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel972.StyleName = "styleTableCellGrayFont";
            this.xrLabel972.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel978
            // 
            this.xrLabel978.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel978.CanGrow = false;
            this.xrLabel978.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel978.Dpi = 254F;
            this.xrLabel978.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel978.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 383.5009F);
            this.xrLabel978.Name = "xrLabel978";
            this.xrLabel978.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel978.SizeF = new System.Drawing.SizeF(174.9999F, 63.5F);
            this.xrLabel978.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel978.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel979
            // 
            this.xrLabel979.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel979.Dpi = 254F;
            this.xrLabel979.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel979.LocationFloat = new DevExpress.Utils.PointFloat(14.36594F, 383.5009F);
            this.xrLabel979.Name = "xrLabel979";
            this.xrLabel979.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel979.SizeF = new System.Drawing.SizeF(563.8422F, 63.5F);
            this.xrLabel979.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel979.Text = "|General.CostsControl.DowntimeCosts.Rate";
            this.xrLabel979.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel980
            // 
            this.xrLabel980.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel980.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.DowntimePenaltyCost.EffectiveRateReportMin")});
            this.xrLabel980.Dpi = 254F;
            this.xrLabel980.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel980.LocationFloat = new DevExpress.Utils.PointFloat(775F, 383.5009F);
            this.xrLabel980.Name = "xrLabel980";
            this.xrLabel980.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel980.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel980.StyleName = "styleTableCellGrayFont";
            this.xrLabel980.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel981
            // 
            this.xrLabel981.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel981.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.DowntimePenaltyCost.EffectiveRateReportExp" +
                    "ected")});
            this.xrLabel981.Dpi = 254F;
            this.xrLabel981.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel981.LocationFloat = new DevExpress.Utils.PointFloat(985.0002F, 383.5009F);
            this.xrLabel981.Name = "xrLabel981";
            this.xrLabel981.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel981.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel981.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel981.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel982
            // 
            this.xrLabel982.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel982.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.DowntimePenaltyCost.EffectiveRateReportMax")});
            this.xrLabel982.Dpi = 254F;
            this.xrLabel982.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel982.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 383.4979F);
            this.xrLabel982.Name = "xrLabel982";
            this.xrLabel982.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel982.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel982.StyleName = "styleTableCellGrayFont";
            this.xrLabel982.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel983
            // 
            this.xrLabel983.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel983.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
            this.xrLabel983.Dpi = 254F;
            this.xrLabel983.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel983.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 383.5009F);
            this.xrLabel983.Name = "xrLabel983";
            this.xrLabel983.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel983.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel983.StyleName = "styleLabelRightBlue";
            this.xrLabel983.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel984
            // 
            this.xrLabel984.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel984.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.DowntimePenaltyCost.Duration.ReportMax")});
            this.xrLabel984.Dpi = 254F;
            this.xrLabel984.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel984.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 319.9979F);
            this.xrLabel984.Name = "xrLabel984";
            this.xrLabel984.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel984.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel984.StyleName = "styleTableCellGrayFont";
            this.xrLabel984.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel985
            // 
            this.xrLabel985.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel985.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.DowntimePenaltyCost.Duration.ReportExpecte" +
                    "d")});
            this.xrLabel985.Dpi = 254F;
            this.xrLabel985.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel985.LocationFloat = new DevExpress.Utils.PointFloat(985.0001F, 320.0009F);
            this.xrLabel985.Name = "xrLabel985";
            this.xrLabel985.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel985.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel985.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel985.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel986
            // 
            this.xrLabel986.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel986.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel986.Dpi = 254F;
            this.xrLabel986.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel986.LocationFloat = new DevExpress.Utils.PointFloat(14.36594F, 235.0709F);
            this.xrLabel986.Name = "xrLabel986";
            this.xrLabel986.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel986.SizeF = new System.Drawing.SizeF(577.44F, 84.93F);
            this.xrLabel986.StyleName = "styleColumHeaderOrange";
            this.xrLabel986.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel987
            // 
            this.xrLabel987.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel987.Dpi = 254F;
            this.xrLabel987.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel987.LocationFloat = new DevExpress.Utils.PointFloat(14.36594F, 320.0009F);
            this.xrLabel987.Name = "xrLabel987";
            this.xrLabel987.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel987.SizeF = new System.Drawing.SizeF(563.8422F, 63.5F);
            this.xrLabel987.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel987.Text = "|General.CostsControl.DowntimeCosts.Duration";
            this.xrLabel987.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel988
            // 
            this.xrLabel988.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel988.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
            this.xrLabel988.Dpi = 254F;
            this.xrLabel988.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel988.LocationFloat = new DevExpress.Utils.PointFloat(600F, 320.0009F);
            this.xrLabel988.Name = "xrLabel988";
            this.xrLabel988.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel988.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel988.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel988.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel989
            // 
            this.xrLabel989.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel989.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.DowntimePenaltyCost.Duration.ReportMin")});
            this.xrLabel989.Dpi = 254F;
            this.xrLabel989.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel989.LocationFloat = new DevExpress.Utils.PointFloat(775.0002F, 320.0009F);
            this.xrLabel989.Name = "xrLabel989";
            this.xrLabel989.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel989.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel989.StyleName = "styleTableCellGrayFont";
            this.xrLabel989.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel990
            // 
            this.xrLabel990.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel990.CanGrow = false;
            this.xrLabel990.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel990.Dpi = 254F;
            this.xrLabel990.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel990.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 171.5709F);
            this.xrLabel990.Name = "xrLabel990";
            this.xrLabel990.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel990.SizeF = new System.Drawing.SizeF(174.9999F, 63.5F);
            this.xrLabel990.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel990.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel991
            // 
            this.xrLabel991.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel991.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.DirectCosts.ReportMax")});
            this.xrLabel991.Dpi = 254F;
            this.xrLabel991.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel991.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 171.5709F);
            this.xrLabel991.Name = "xrLabel991";
            this.xrLabel991.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel991.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel991.StyleName = "styleTableCellGrayFont";
            this.xrLabel991.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel992
            // 
            this.xrLabel992.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel992.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.DirectCosts.ReportExpected")});
            this.xrLabel992.Dpi = 254F;
            this.xrLabel992.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel992.LocationFloat = new DevExpress.Utils.PointFloat(985.0002F, 171.5706F);
            this.xrLabel992.Name = "xrLabel992";
            this.xrLabel992.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel992.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel992.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel992.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel993
            // 
            this.xrLabel993.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel993.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.DirectCosts.ReportMin")});
            this.xrLabel993.Dpi = 254F;
            this.xrLabel993.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel993.LocationFloat = new DevExpress.Utils.PointFloat(775.0004F, 171.5709F);
            this.xrLabel993.Name = "xrLabel993";
            this.xrLabel993.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel993.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel993.StyleName = "styleTableCellGrayFont";
            this.xrLabel993.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel994
            // 
            this.xrLabel994.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel994.Dpi = 254F;
            this.xrLabel994.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel994.LocationFloat = new DevExpress.Utils.PointFloat(14.36594F, 171.5709F);
            this.xrLabel994.Name = "xrLabel994";
            this.xrLabel994.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel994.SizeF = new System.Drawing.SizeF(563.8422F, 63.49998F);
            this.xrLabel994.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel994.Text = "|General.CostsControl.DirectCosts.DirectCosts";
            this.xrLabel994.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel995
            // 
            this.xrLabel995.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel995.Dpi = 254F;
            this.xrLabel995.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel995.LocationFloat = new DevExpress.Utils.PointFloat(3.835442F, 94.9998F);
            this.xrLabel995.Name = "xrLabel995";
            this.xrLabel995.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel995.SizeF = new System.Drawing.SizeF(577.4401F, 76.57084F);
            this.xrLabel995.StyleName = "styleColumHeaderOrange";
            this.xrLabel995.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel995.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel996
            // 
            this.xrLabel996.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel996.Dpi = 254F;
            this.xrLabel996.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel996.LocationFloat = new DevExpress.Utils.PointFloat(9.507634F, 10.7F);
            this.xrLabel996.Name = "xrLabel996";
            this.xrLabel996.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel996.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel996.StyleName = "styleFrameTitle";
            this.xrLabel996.StylePriority.UseBorders = false;
            this.xrLabel996.Text = "|Lifespan.Asset.PatchContinues.CostsAndConsequences.FrameTitle";
            this.xrLabel996.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // RAPatchContinueNonLumpSumCosts
            // 
            this.RAPatchContinueNonLumpSumCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail46,
            this.DetailReport13});
            this.RAPatchContinueNonLumpSumCosts.DataMember = "Scenarios.RAPatchContinues.VaryingOrIncreasingCostsList";
            this.RAPatchContinueNonLumpSumCosts.DataSource = this.bindingSource1;
            this.RAPatchContinueNonLumpSumCosts.Dpi = 254F;
            this.RAPatchContinueNonLumpSumCosts.Expanded = false;
            this.RAPatchContinueNonLumpSumCosts.Level = 1;
            this.RAPatchContinueNonLumpSumCosts.Name = "RAPatchContinueNonLumpSumCosts";
            // 
            // Detail46
            // 
            this.Detail46.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1424,
            this.xrLabel1425,
            this.xrLabel1426,
            this.xrLabel1427,
            this.xrLabel1428,
            this.xrLabel1429,
            this.xrLabel1430,
            this.xrLabel1431,
            this.xrLabel1432,
            this.xrLabel1433});
            this.Detail46.Dpi = 254F;
            this.Detail46.HeightF = 310.2636F;
            this.Detail46.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail46.Name = "Detail46";
            // 
            // xrLabel1424
            // 
            this.xrLabel1424.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1424.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1424.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.VaryingOrIncreasingCostsList.HeaderLabel")});
            this.xrLabel1424.Dpi = 254F;
            this.xrLabel1424.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1424.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1424.LocationFloat = new DevExpress.Utils.PointFloat(280F, 246.7635F);
            this.xrLabel1424.Name = "xrLabel1424";
            this.xrLabel1424.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1424.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1424.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1424.StylePriority.UseBackColor = false;
            this.xrLabel1424.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1425
            // 
            this.xrLabel1425.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1425.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1425.Dpi = 254F;
            this.xrLabel1425.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1425.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1425.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 183.2636F);
            this.xrLabel1425.Name = "xrLabel1425";
            this.xrLabel1425.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1425.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1425.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1425.StylePriority.UseBackColor = false;
            this.xrLabel1425.StylePriority.UseBorders = false;
            this.xrLabel1425.StylePriority.UseForeColor = false;
            this.xrLabel1425.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1426
            // 
            this.xrLabel1426.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1426.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1426.Dpi = 254F;
            this.xrLabel1426.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1426.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1426.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 183.2636F);
            this.xrLabel1426.Name = "xrLabel1426";
            this.xrLabel1426.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1426.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1426.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1426.StylePriority.UseBackColor = false;
            this.xrLabel1426.StylePriority.UseBorders = false;
            this.xrLabel1426.StylePriority.UseForeColor = false;
            this.xrLabel1426.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1427
            // 
            this.xrLabel1427.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1427.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1427.Dpi = 254F;
            this.xrLabel1427.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1427.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1427.LocationFloat = new DevExpress.Utils.PointFloat(280F, 183.2635F);
            this.xrLabel1427.Name = "xrLabel1427";
            this.xrLabel1427.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1427.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel1427.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1427.StylePriority.UseBackColor = false;
            this.xrLabel1427.StylePriority.UseBorders = false;
            this.xrLabel1427.StylePriority.UseForeColor = false;
            this.xrLabel1427.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1428
            // 
            this.xrLabel1428.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1428.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1428.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.VaryingOrIncreasingCostsList.CostTypeLabel")});
            this.xrLabel1428.Dpi = 254F;
            this.xrLabel1428.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1428.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1428.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 183.2636F);
            this.xrLabel1428.Name = "xrLabel1428";
            this.xrLabel1428.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1428.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1428.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1428.StylePriority.UseBackColor = false;
            this.xrLabel1428.StylePriority.UseBorders = false;
            this.xrLabel1428.StylePriority.UseForeColor = false;
            this.xrLabel1428.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1429
            // 
            this.xrLabel1429.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1429.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.VaryingOrIncreasingCostsList.Name")});
            this.xrLabel1429.Dpi = 254F;
            this.xrLabel1429.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel1429.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 83.8468F);
            this.xrLabel1429.Name = "xrLabel1429";
            this.xrLabel1429.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1429.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
            this.xrLabel1429.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1429.StylePriority.UseBorders = false;
            this.xrLabel1429.StylePriority.UseFont = false;
            this.xrLabel1429.StylePriority.UseTextAlignment = false;
            this.xrLabel1429.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1430
            // 
            this.xrLabel1430.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1430.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1430.Dpi = 254F;
            this.xrLabel1430.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1430.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1430.LocationFloat = new DevExpress.Utils.PointFloat(635F, 246.7636F);
            this.xrLabel1430.Name = "xrLabel1430";
            this.xrLabel1430.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1430.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1430.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1430.StylePriority.UseBackColor = false;
            this.xrLabel1430.StylePriority.UseBorders = false;
        }
    }
}
