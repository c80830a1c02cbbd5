/*
 * Lays out and data-binds report cells for new-asset smooth and lumpy cashflows.
 */
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
  {
    public partial class LifespanDetailReport : XtraReport
    {
        /// <summary>
        /// Every control field set here must already be instantiated before this runs.
        /// </summary>
        private void InitializeComponentPart38()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.xrLabel370.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.SmoothCashflowSchedule.TimeRate2.Rate.Max")});
            this.xrLabel370.Dpi = 254F;
            this.xrLabel370.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel370.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 242.3199F);
            this.xrLabel370.Name = "xrLabel370";
            this.xrLabel370.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel370.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel370.StyleName = "styleTableCellGrayFont";
            this.xrLabel370.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel371
            // 
            this.xrLabel371.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel371.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.SmoothCashflowSchedule.TimeRate3.Rate.Max")});
            this.xrLabel371.Dpi = 254F;
            this.xrLabel371.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel371.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 305.8196F);
            this.xrLabel371.Name = "xrLabel371";
            this.xrLabel371.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel371.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel371.StyleName = "styleTableCellGrayFont";
            this.xrLabel371.Tag = "?NotStraightLine";
            this.xrLabel371.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel363
            // 
            this.xrLabel363.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel363.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.SmoothCashflowSchedule.TimeRate2.Rate.Expected")});
            this.xrLabel363.Dpi = 254F;
            this.xrLabel363.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel363.LocationFloat = new DevExpress.Utils.PointFloat(870F, 242.3199F);
            this.xrLabel363.Name = "xrLabel363";
            this.xrLabel363.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel363.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel363.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel363.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel364
            // 
            this.xrLabel364.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel364.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.SmoothCashflowSchedule.TimeRate3.Rate.Expected")});
            this.xrLabel364.Dpi = 254F;
            this.xrLabel364.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel364.LocationFloat = new DevExpress.Utils.PointFloat(870F, 305.8196F);
            this.xrLabel364.Name = "xrLabel364";
            this.xrLabel364.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel364.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel364.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel364.Tag = "?NotStraightLine";
            this.xrLabel364.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel372
            // 
            this.xrLabel372.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel372.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
            this.xrLabel372.Dpi = 254F;
            this.xrLabel372.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel372.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 305.8196F);
            this.xrLabel372.Name = "xrLabel372";
            this.xrLabel372.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel372.SizeF = new System.Drawing.SizeF(193F, 63.5F);
            this.xrLabel372.StyleName = "styleLabelRightBlue";
            this.xrLabel372.StylePriority.UseTextAlignment = false;
            this.xrLabel372.Tag = "?NotStraightLine";
            this.xrLabel372.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel373
            // 
            this.xrLabel373.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel373.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.SmoothCashflowSchedule.TimeRate3.Rate.Min")});
            this.xrLabel373.Dpi = 254F;
            this.xrLabel373.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel373.LocationFloat = new DevExpress.Utils.PointFloat(660F, 305.8196F);
            this.xrLabel373.Name = "xrLabel373";
            this.xrLabel373.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel373.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel373.StyleName = "styleTableCellGrayFont";
            this.xrLabel373.Tag = "?NotStraightLine";
            this.xrLabel373.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel375
            // 
            this.xrLabel375.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel375.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel375.Dpi = 254F;
            this.xrLabel375.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel375.LocationFloat = new DevExpress.Utils.PointFloat(120F, 305.8207F);
            this.xrLabel375.Name = "xrLabel375";
            this.xrLabel375.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel375.SizeF = new System.Drawing.SizeF(363.6796F, 63.5F);
            this.xrLabel375.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel375.Tag = "?NotStraightLine";
            this.xrLabel375.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel376
            // 
            this.xrLabel376.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel376.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.SmoothCashflowSchedule.TimeRate3.Condition.Expected")});
            this.xrLabel376.Dpi = 254F;
            this.xrLabel376.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel376.LocationFloat = new DevExpress.Utils.PointFloat(4.684711F, 305.8207F);
            this.xrLabel376.Name = "xrLabel376";
            this.xrLabel376.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel376.SizeF = new System.Drawing.SizeF(115.3153F, 63.49988F);
            this.xrLabel376.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel376.StylePriority.UseTextAlignment = false;
            this.xrLabel376.Tag = "?NotStraightLine";
            this.xrLabel376.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel377
            // 
            this.xrLabel377.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel377.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.Unit")});
            this.xrLabel377.Dpi = 254F;
            this.xrLabel377.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel377.LocationFloat = new DevExpress.Utils.PointFloat(485F, 305.8218F);
            this.xrLabel377.Name = "xrLabel377";
            this.xrLabel377.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel377.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel377.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel377.Tag = "?NotStraightLine";
            this.xrLabel377.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel365
            // 
            this.xrLabel365.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel365.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
            this.xrLabel365.Dpi = 254F;
            this.xrLabel365.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel365.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 242.3189F);
            this.xrLabel365.Name = "xrLabel365";
            this.xrLabel365.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel365.SizeF = new System.Drawing.SizeF(193F, 63.5F);
            this.xrLabel365.StyleName = "styleLabelRightBlue";
            this.xrLabel365.StylePriority.UseTextAlignment = false;
            this.xrLabel365.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel366
            // 
            this.xrLabel366.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel366.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.SmoothCashflowSchedule.TimeRate2.Rate.Min")});
            this.xrLabel366.Dpi = 254F;
            this.xrLabel366.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel366.LocationFloat = new DevExpress.Utils.PointFloat(660F, 242.3199F);
            this.xrLabel366.Name = "xrLabel366";
            this.xrLabel366.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel366.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel366.StyleName = "styleTableCellGrayFont";
            this.xrLabel366.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel367
            // 
            this.xrLabel367.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel367.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel367.Dpi = 254F;
            this.xrLabel367.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel367.LocationFloat = new DevExpress.Utils.PointFloat(120F, 242.3209F);
            this.xrLabel367.Name = "xrLabel367";
            this.xrLabel367.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel367.SizeF = new System.Drawing.SizeF(363.6796F, 63.49997F);
            this.xrLabel367.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel367.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel368
            // 
            this.xrLabel368.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel368.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.SmoothCashflowSchedule.TimeRate2.Condition.Expected")});
            this.xrLabel368.Dpi = 254F;
            this.xrLabel368.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel368.LocationFloat = new DevExpress.Utils.PointFloat(4.684792F, 242.3209F);
            this.xrLabel368.Name = "xrLabel368";
            this.xrLabel368.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel368.SizeF = new System.Drawing.SizeF(115.3153F, 63.49982F);
            this.xrLabel368.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel368.StylePriority.UseTextAlignment = false;
            this.xrLabel368.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel369
            // 
            this.xrLabel369.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel369.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.Unit")});
            this.xrLabel369.Dpi = 254F;
            this.xrLabel369.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel369.LocationFloat = new DevExpress.Utils.PointFloat(485F, 242.3211F);
            this.xrLabel369.Name = "xrLabel369";
            this.xrLabel369.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel369.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel369.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel369.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel362
            // 
            this.xrLabel362.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel362.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.SmoothCashflowSchedule.TimeRate1.Rate.Max")});
            this.xrLabel362.Dpi = 254F;
            this.xrLabel362.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel362.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 178.8199F);
            this.xrLabel362.Name = "xrLabel362";
            this.xrLabel362.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel362.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel362.StyleName = "styleTableCellGrayFont";
            this.xrLabel362.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel361
            // 
            this.xrLabel361.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel361.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.SmoothCashflowSchedule.TimeRate1.Rate.Expected")});
            this.xrLabel361.Dpi = 254F;
            this.xrLabel361.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel361.LocationFloat = new DevExpress.Utils.PointFloat(870F, 178.8199F);
            this.xrLabel361.Name = "xrLabel361";
            this.xrLabel361.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel361.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel361.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel361.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel360
            // 
            this.xrLabel360.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel360.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
            this.xrLabel360.Dpi = 254F;
            this.xrLabel360.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel360.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 178.8189F);
            this.xrLabel360.Name = "xrLabel360";
            this.xrLabel360.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel360.SizeF = new System.Drawing.SizeF(193F, 63.5F);
            this.xrLabel360.StyleName = "styleLabelRightBlue";
            this.xrLabel360.StylePriority.UseTextAlignment = false;
            this.xrLabel360.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel374
            // 
            this.xrLabel374.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel374.Dpi = 254F;
            this.xrLabel374.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel374.LocationFloat = new DevExpress.Utils.PointFloat(5.261791F, 95.47156F);
            this.xrLabel374.Name = "xrLabel374";
            this.xrLabel374.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel374.SizeF = new System.Drawing.SizeF(476.8476F, 83.3485F);
            this.xrLabel374.StyleName = "styleColumHeaderOrange";
            this.xrLabel374.Text = "|Lifespan.SmoothCashflows.Pattern.TimeNew";
            this.xrLabel374.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel379
            // 
            this.xrLabel379.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel379.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.SmoothCashflowSchedule.TimeRate1.Rate.Min")});
            this.xrLabel379.Dpi = 254F;
            this.xrLabel379.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel379.LocationFloat = new DevExpress.Utils.PointFloat(660F, 178.8199F);
            this.xrLabel379.Name = "xrLabel379";
            this.xrLabel379.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel379.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel379.StyleName = "styleTableCellGrayFont";
            this.xrLabel379.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel380
            // 
            this.xrLabel380.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel380.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel380.Dpi = 254F;
            this.xrLabel380.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel380.LocationFloat = new DevExpress.Utils.PointFloat(120F, 178.8209F);
            this.xrLabel380.Name = "xrLabel380";
            this.xrLabel380.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel380.SizeF = new System.Drawing.SizeF(363.6796F, 63.49997F);
            this.xrLabel380.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel380.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel381
            // 
            this.xrLabel381.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel381.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.SmoothCashflowSchedule.TimeRate1.Condition.Expected")});
            this.xrLabel381.Dpi = 254F;
            this.xrLabel381.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel381.LocationFloat = new DevExpress.Utils.PointFloat(4.684711F, 178.8209F);
            this.xrLabel381.Name = "xrLabel381";
            this.xrLabel381.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel381.SizeF = new System.Drawing.SizeF(115.3153F, 63.49982F);
            this.xrLabel381.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel381.StylePriority.UseTextAlignment = false;
            this.xrLabel381.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel382
            // 
            this.xrLabel382.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel382.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.Unit")});
            this.xrLabel382.Dpi = 254F;
            this.xrLabel382.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel382.LocationFloat = new DevExpress.Utils.PointFloat(485F, 178.82F);
            this.xrLabel382.Name = "xrLabel382";
            this.xrLabel382.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel382.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel382.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel382.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel383
            // 
            this.xrLabel383.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel383.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.DescriptionAndPatternLabel")});
            this.xrLabel383.Dpi = 254F;
            this.xrLabel383.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel383.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.478106F);
            this.xrLabel383.Name = "xrLabel383";
            this.xrLabel383.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel383.SizeF = new System.Drawing.SizeF(1780.767F, 63.5F);
            this.xrLabel383.StyleName = "styleFrameTitle";
            this.xrLabel383.StylePriority.UseBorders = false;
            this.xrLabel383.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText16
            // 
            this.xrRichText16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NASmoothCashflows.SmoothCashflowSchedule.UniqueID")});
            this.xrRichText16.Dpi = 254F;
            this.xrRichText16.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText16.LocationFloat = new DevExpress.Utils.PointFloat(20.31742F, 567.9333F);
            this.xrRichText16.Name = "xrRichText16";
            this.xrRichText16.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText16.SerializableRtfString = resources.GetString("xrRichText16.SerializableRtfString");
            this.xrRichText16.SizeF = new System.Drawing.SizeF(1821.183F, 120.8106F);
            this.xrRichText16.StyleName = "styleNote";
            this.xrRichText16.Tag = "|NewAsset_SmoothCashflows_Pattern";
            // 
            // NewAssetSmoothChart
            // 
            this.NewAssetSmoothChart.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel384,
            this.xrPictureBox8});
            this.NewAssetSmoothChart.Dpi = 254F;
            this.NewAssetSmoothChart.Expanded = false;
            this.NewAssetSmoothChart.HeightF = 894.0341F;
            this.NewAssetSmoothChart.Name = "NewAssetSmoothChart";
            // 
            // xrLabel384
            // 
            this.xrLabel384.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel384.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothCashflows.DescriptionAndGraphLabel")});
            this.xrLabel384.Dpi = 254F;
            this.xrLabel384.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel384.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrLabel384.Name = "xrLabel384";
            this.xrLabel384.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel384.SizeF = new System.Drawing.SizeF(1442.784F, 63.5F);
            this.xrLabel384.StyleName = "styleSectionHeader";
            this.xrLabel384.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox8
            // 
            this.xrPictureBox8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.NASmoothCashflows.SmoothCashflowChart")});
            this.xrPictureBox8.Dpi = 254F;
            this.xrPictureBox8.LocationFloat = new DevExpress.Utils.PointFloat(184.0883F, 72.17841F);
            this.xrPictureBox8.Name = "xrPictureBox8";
            this.xrPictureBox8.SizeF = new System.Drawing.SizeF(1579.563F, 772.795F);
            this.xrPictureBox8.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox8.StylePriority.UseBorders = false;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText85,
            this.xrLabel1228,
            this.xrLabel1229,
            this.xrLabel1354,
            this.xrLabel358,
            this.xrLabel359});
            this.GroupHeader3.Dpi = 254F;
            this.GroupHeader3.Expanded = false;
            this.GroupHeader3.HeightF = 327.8474F;
            this.GroupHeader3.KeepTogether = true;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrRichText85
            // 
            this.xrRichText85.CanGrow = false;
            this.xrRichText85.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NAOpCostsBreadcrumbRTF")});
            this.xrRichText85.Dpi = 254F;
            this.xrRichText85.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText85.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText85.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 71.51523F);
            this.xrRichText85.Name = "xrRichText85";
            this.xrRichText85.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText85.SerializableRtfString = resources.GetString("xrRichText85.SerializableRtfString");
            this.xrRichText85.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText85.StyleName = "styleBreadcrumb";
            // 
            // xrLabel1228
            // 
            this.xrLabel1228.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1228.Dpi = 254F;
            this.xrLabel1228.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1228.LocationFloat = new DevExpress.Utils.PointFloat(26.43739F, 219.3848F);
            this.xrLabel1228.Name = "xrLabel1228";
            this.xrLabel1228.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1228.SizeF = new System.Drawing.SizeF(525.5566F, 63.49986F);
            this.xrLabel1228.StyleName = "styleFrameTitle";
            this.xrLabel1228.StylePriority.UseTextAlignment = false;
            this.xrLabel1228.Text = "|Lifespan.SmoothCashflows.Schedules.FrameTitle";
            this.xrLabel1228.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1229
            // 
            this.xrLabel1229.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1229.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASmoothOpCostsList")});
            this.xrLabel1229.Dpi = 254F;
            this.xrLabel1229.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1229.LocationFloat = new DevExpress.Utils.PointFloat(613.8889F, 219.3848F);
            this.xrLabel1229.Multiline = true;
            this.xrLabel1229.Name = "xrLabel1229";
            this.xrLabel1229.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel1229.SizeF = new System.Drawing.SizeF(525.5566F, 63.49986F);
            this.xrLabel1229.StyleName = "styleFrameSubtitle";
            this.xrLabel1229.StylePriority.UsePadding = false;
            this.xrLabel1229.StylePriority.UseTextAlignment = false;
            this.xrLabel1229.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1354
            // 
            this.xrLabel1354.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1354.Dpi = 254F;
            this.xrLabel1354.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1354.LocationFloat = new DevExpress.Utils.PointFloat(25.54221F, 136.525F);
            this.xrLabel1354.Name = "xrLabel1354";
            this.xrLabel1354.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1354.SizeF = new System.Drawing.SizeF(1453.55F, 63.5F);
            this.xrLabel1354.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel1354.Text = "|LifespanStoryboard.NASmooth.Title";
            this.xrLabel1354.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel358
            // 
            this.xrLabel358.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel358.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAOpCostsSuffix")});
            this.xrLabel358.Dpi = 254F;
            this.xrLabel358.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel358.LocationFloat = new DevExpress.Utils.PointFloat(4.037221E-05F, 0F);
            this.xrLabel358.Name = "xrLabel358";
            this.xrLabel358.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel358.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel358.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel358.Summary = xrSummary1;
            this.xrLabel358.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel358.TextFormatString = "3.{0}";
            // 
            // xrLabel359
            // 
            this.xrLabel359.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel359.Dpi = 254F;
            this.xrLabel359.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel359.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xrLabel359.Name = "xrLabel359";
            this.xrLabel359.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel359.SizeF = new System.Drawing.SizeF(1458.336F, 63.5F);
            this.xrLabel359.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel359.Text = "|LifespanStoryboard.NAOpCosts.Title";
            this.xrLabel359.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // NewLumpy
            // 
            this.NewLumpy.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail36,
            this.GroupHeader16,
            this.DetailReport3,
            this.GroupFooter9});
            this.NewLumpy.DataMember = "Scenarios.NALumpyCashflows";
            this.NewLumpy.DataSource = this.bindingSource1;
            this.NewLumpy.Dpi = 254F;
            this.NewLumpy.Expanded = false;
            this.NewLumpy.Level = 1;
            this.NewLumpy.Name = "NewLumpy";
            this.NewLumpy.Tag = "?NAPeriodic";
            // 
            // Detail36
            // 
            this.Detail36.Dpi = 254F;
            this.Detail36.Expanded = false;
            this.Detail36.HeightF = 7.9375F;
            this.Detail36.Name = "Detail36";
            // 
            // GroupHeader16
            // 
            this.GroupHeader16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel378});
            this.GroupHeader16.Dpi = 254F;
            this.GroupHeader16.Expanded = false;
            this.GroupHeader16.HeightF = 63.5F;
            this.GroupHeader16.KeepTogether = true;
            this.GroupHeader16.Name = "GroupHeader16";
            // 
            // xrLabel378
            // 
            this.xrLabel378.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel378.Dpi = 254F;
            this.xrLabel378.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel378.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel378.Name = "xrLabel378";
            this.xrLabel378.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel378.SizeF = new System.Drawing.SizeF(1459.23F, 63.5F);
            this.xrLabel378.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel378.Text = "|Lifespan.LumpyCashflows.PeriodicExpenditures.FrameTitle";
            this.xrLabel378.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail14,
            this.GroupHeader17});
            this.DetailReport3.DataMember = "Scenarios.NALumpyCashflows.Cashflows";
            this.DetailReport3.DataSource = this.bindingSource1;
            this.DetailReport3.Dpi = 254F;
            this.DetailReport3.Expanded = false;
            this.DetailReport3.Level = 0;
            this.DetailReport3.Name = "DetailReport3";
            // 
            // Detail14
            // 
            this.Detail14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1200,
            this.xrLabel1201,
            this.xrLabel1202,
            this.xrLabel1203,
            this.xrLabel1204});
            this.Detail14.Dpi = 254F;
            this.Detail14.Expanded = false;
            this.Detail14.HeightF = 63.50002F;
            this.Detail14.KeepTogether = true;
            this.Detail14.Name = "Detail14";
            // 
            // xrLabel1200
            // 
            this.xrLabel1200.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1200.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NALumpyCashflows.Cashflows.Rate.Max")});
            this.xrLabel1200.Dpi = 254F;
            this.xrLabel1200.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1200.FormattingRules.Add(this.HideIfCashflowIsZeroNA);
            this.xrLabel1200.LocationFloat = new DevExpress.Utils.PointFloat(850F, 0F);
            this.xrLabel1200.Name = "xrLabel1200";
            this.xrLabel1200.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1200.SizeF = new System.Drawing.SizeF(250F, 63.5F);
            this.xrLabel1200.StyleName = "styleTableCellBlackFontWithGrayBlueBorders";
            this.xrLabel1200.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HideIfCashflowIsZeroNA
            // 
            this.HideIfCashflowIsZeroNA.Condition = "Iif([Rate.Min] = 0 And [Rate.Expected] = 0 And [Rate.Max] = 0, True, False)";
            this.HideIfCashflowIsZeroNA.DataMember = "Scenarios.NALumpyCashflows.Cashflows";
            this.HideIfCashflowIsZeroNA.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HideIfCashflowIsZeroNA.Name = "HideIfCashflowIsZeroNA";
            // 
            // xrLabel1201
            // 
            this.xrLabel1201.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1201.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NALumpyCashflows.Cashflows.Rate.Expected")});
            this.xrLabel1201.Dpi = 254F;
            this.xrLabel1201.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1201.FormattingRules.Add(this.HideIfCashflowIsZeroNA);
            this.xrLabel1201.LocationFloat = new DevExpress.Utils.PointFloat(600.0002F, 0F);
            this.xrLabel1201.Name = "xrLabel1201";
            this.xrLabel1201.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1201.SizeF = new System.Drawing.SizeF(250F, 63.5F);
            this.xrLabel1201.StyleName = "styleTableCellBlackFontBlueWithGrayBlueBorders";
            this.xrLabel1201.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1202
            // 
            this.xrLabel1202.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1202.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NALumpyCashflows.Unit")});
            this.xrLabel1202.Dpi = 254F;
            this.xrLabel1202.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1202.FormattingRules.Add(this.HideIfCashflowIsZeroNA);
            this.xrLabel1202.LocationFloat = new DevExpress.Utils.PointFloat(185F, 0F);
            this.xrLabel1202.Name = "xrLabel1202";
            this.xrLabel1202.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1202.SizeF = new System.Drawing.SizeF(165F, 63.5F);
            this.xrLabel1202.StyleName = "styleTableCellBlackFontWithGrayBlueBorders";
            this.xrLabel1202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1203
            // 
            this.xrLabel1203.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1203.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NALumpyCashflows.Cashflows.Rate.Min")});
            this.xrLabel1203.Dpi = 254F;
            this.xrLabel1203.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1203.FormattingRules.Add(this.HideIfCashflowIsZeroNA);
            this.xrLabel1203.LocationFloat = new DevExpress.Utils.PointFloat(350F, 0F);
            this.xrLabel1203.Name = "xrLabel1203";
            this.xrLabel1203.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1203.SizeF = new System.Drawing.SizeF(250F, 63.5F);
            this.xrLabel1203.StyleName = "styleTableCellBlackFontWithGrayBlueBorders";
            this.xrLabel1203.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1204
            // 
            this.xrLabel1204.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1204.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NALumpyCashflows.Cashflows.TimePointPlusOne")});
            this.xrLabel1204.Dpi = 254F;
            this.xrLabel1204.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1204.FormattingRules.Add(this.HideIfCashflowIsZeroNA);
            this.xrLabel1204.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1204.Name = "xrLabel1204";
            this.xrLabel1204.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1204.SizeF = new System.Drawing.SizeF(185F, 63.5F);
            this.xrLabel1204.StyleName = "styleTableCellBlackFontWithGrayBlueBorders";
            this.xrLabel1204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader17
            // 
            this.GroupHeader17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1094,
            this.xrLabel656,
            this.xrLabel1191,
            this.xrLabel1192,
            this.xrLabel1193,
            this.xrLabel1194,
            this.xrLabel1189});
            this.GroupHeader17.Dpi = 254F;
            this.GroupHeader17.Expanded = false;
            this.GroupHeader17.HeightF = 183.764F;
            this.GroupHeader17.KeepTogether = true;
            this.GroupHeader17.Name = "GroupHeader17";
        }
    }
}
