/*
 * Sets position, size, style and data bindings for the report's rate-period labels, chart band and
 * cost table.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Only assigns properties, so every referenced control must already be constructed before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart44() {
            this.xrLabel300.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel300.LocationFloat = new DevExpress.Utils.PointFloat(7.384506F, 264.0001F);
            this.xrLabel300.Name = "xrLabel300";
            this.xrLabel300.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel300.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
            this.xrLabel300.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel300.StylePriority.UseTextAlignment = false;
            this.xrLabel300.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel298
            // 
            this.xrLabel298.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel298.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.TimePeriodRate3.Value.Min")});
            this.xrLabel298.Dpi = 254F;
            this.xrLabel298.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel298.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 264.0004F);
            this.xrLabel298.Name = "xrLabel298";
            this.xrLabel298.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel298.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel298.StyleName = "styleTableCellGrayFont";
            this.xrLabel298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel297
            // 
            this.xrLabel297.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel297.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.TimePeriodRate2.Value.Min")});
            this.xrLabel297.Dpi = 254F;
            this.xrLabel297.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel297.LocationFloat = new DevExpress.Utils.PointFloat(775F, 200.5F);
            this.xrLabel297.Name = "xrLabel297";
            this.xrLabel297.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel297.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel297.StyleName = "styleTableCellGrayFont";
            this.xrLabel297.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel310
            // 
            this.xrLabel310.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel310.Dpi = 254F;
            this.xrLabel310.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel310.LocationFloat = new DevExpress.Utils.PointFloat(178.5F, 264.0001F);
            this.xrLabel310.Name = "xrLabel310";
            this.xrLabel310.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel310.SizeF = new System.Drawing.SizeF(66.6F, 63.5F);
            this.xrLabel310.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel310.Text = "|General.Misc.Fragments.FromToTo";
            this.xrLabel310.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel305
            // 
            this.xrLabel305.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel305.Dpi = 254F;
            this.xrLabel305.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel305.LocationFloat = new DevExpress.Utils.PointFloat(178.4999F, 200.5001F);
            this.xrLabel305.Name = "xrLabel305";
            this.xrLabel305.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel305.SizeF = new System.Drawing.SizeF(66.6F, 63.5F);
            this.xrLabel305.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel305.Text = "|General.Misc.Fragments.FromToTo";
            this.xrLabel305.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel321
            // 
            this.xrLabel321.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel321.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.TimePeriodRate1.FromPeriod")});
            this.xrLabel321.Dpi = 254F;
            this.xrLabel321.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel321.LocationFloat = new DevExpress.Utils.PointFloat(8.5F, 137F);
            this.xrLabel321.Name = "xrLabel321";
            this.xrLabel321.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel321.SizeF = new System.Drawing.SizeF(170F, 63.5F);
            this.xrLabel321.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel321.StylePriority.UseTextAlignment = false;
            this.xrLabel321.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel303
            // 
            this.xrLabel303.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel303.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel303.Dpi = 254F;
            this.xrLabel303.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel303.LocationFloat = new DevExpress.Utils.PointFloat(365.1011F, 263.9999F);
            this.xrLabel303.Name = "xrLabel303";
            this.xrLabel303.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel303.SizeF = new System.Drawing.SizeF(406.74F, 63.5F);
            this.xrLabel303.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel303.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel304
            // 
            this.xrLabel304.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel304.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.TimePeriodRate3.ToPeriod")});
            this.xrLabel304.Dpi = 254F;
            this.xrLabel304.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel304.LocationFloat = new DevExpress.Utils.PointFloat(245.1011F, 264.0001F);
            this.xrLabel304.Name = "xrLabel304";
            this.xrLabel304.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel304.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel304.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel304.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel308
            // 
            this.xrLabel308.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel308.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel308.Dpi = 254F;
            this.xrLabel308.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel308.LocationFloat = new DevExpress.Utils.PointFloat(365.1011F, 200.4999F);
            this.xrLabel308.Name = "xrLabel308";
            this.xrLabel308.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel308.SizeF = new System.Drawing.SizeF(406.74F, 63.5F);
            this.xrLabel308.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel308.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel309
            // 
            this.xrLabel309.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel309.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.TimePeriodRate2.ToPeriod")});
            this.xrLabel309.Dpi = 254F;
            this.xrLabel309.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel309.LocationFloat = new DevExpress.Utils.PointFloat(245.1011F, 200.5001F);
            this.xrLabel309.Name = "xrLabel309";
            this.xrLabel309.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel309.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel309.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel309.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel314
            // 
            this.xrLabel314.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel314.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.TimePeriodRate1.Value.Min")});
            this.xrLabel314.Dpi = 254F;
            this.xrLabel314.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel314.LocationFloat = new DevExpress.Utils.PointFloat(775F, 137F);
            this.xrLabel314.Name = "xrLabel314";
            this.xrLabel314.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel314.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel314.StyleName = "styleTableCellGrayFont";
            this.xrLabel314.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel315
            // 
            this.xrLabel315.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel315.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel315.Dpi = 254F;
            this.xrLabel315.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel315.LocationFloat = new DevExpress.Utils.PointFloat(365.12F, 137F);
            this.xrLabel315.Name = "xrLabel315";
            this.xrLabel315.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel315.SizeF = new System.Drawing.SizeF(406.74F, 63.5F);
            this.xrLabel315.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel315.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel316
            // 
            this.xrLabel316.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel316.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.TimePeriodRate1.ToPeriod")});
            this.xrLabel316.Dpi = 254F;
            this.xrLabel316.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel316.LocationFloat = new DevExpress.Utils.PointFloat(245.1011F, 137F);
            this.xrLabel316.Name = "xrLabel316";
            this.xrLabel316.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel316.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel316.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel316.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel317
            // 
            this.xrLabel317.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel317.Dpi = 254F;
            this.xrLabel317.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel317.LocationFloat = new DevExpress.Utils.PointFloat(178.5F, 137F);
            this.xrLabel317.Name = "xrLabel317";
            this.xrLabel317.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel317.SizeF = new System.Drawing.SizeF(66.6F, 63.5F);
            this.xrLabel317.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel317.Text = "|General.Misc.Fragments.FromToTo";
            this.xrLabel317.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel318
            // 
            this.xrLabel318.BorderColor = System.Drawing.Color.Black;
            this.xrLabel318.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel318.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.ByPeriodsFrameTitle")});
            this.xrLabel318.Dpi = 254F;
            this.xrLabel318.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel318.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel318.Name = "xrLabel318";
            this.xrLabel318.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel318.SizeF = new System.Drawing.SizeF(775F, 127F);
            this.xrLabel318.StyleName = "styleColumHeaderOrange";
            this.xrLabel318.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // NAPCChart
            // 
            this.NAPCChart.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1360,
            this.xrPictureBox9});
            this.NAPCChart.Dpi = 254F;
            this.NAPCChart.Expanded = false;
            this.NAPCChart.HeightF = 912.3608F;
            this.NAPCChart.KeepTogether = true;
            this.NAPCChart.Name = "NAPCChart";
            // 
            // xrLabel1360
            // 
            this.xrLabel1360.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1360.Dpi = 254F;
            this.xrLabel1360.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1360.LocationFloat = new DevExpress.Utils.PointFloat(18.02652F, 25F);
            this.xrLabel1360.Name = "xrLabel1360";
            this.xrLabel1360.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1360.SizeF = new System.Drawing.SizeF(1461.547F, 63.5F);
            this.xrLabel1360.StyleName = "styleSectionHeader";
            this.xrLabel1360.Text = "|InventoryOptimiser.Results.Graph";
            this.xrLabel1360.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox9
            // 
            this.xrPictureBox9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.NAPatchContinues.PCChart")});
            this.xrPictureBox9.Dpi = 254F;
            this.xrPictureBox9.LocationFloat = new DevExpress.Utils.PointFloat(106.1199F, 114.5659F);
            this.xrPictureBox9.Name = "xrPictureBox9";
            this.xrPictureBox9.SizeF = new System.Drawing.SizeF(1579.563F, 772.795F);
            this.xrPictureBox9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox9.StylePriority.UseBorders = false;
            //
            // NAPCCostAndConsequences
            // 
            this.NAPCCostAndConsequences.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel12});
            this.NAPCCostAndConsequences.Dpi = 254F;
            this.NAPCCostAndConsequences.Expanded = false;
            this.NAPCCostAndConsequences.HeightF = 640.5436F;
            this.NAPCCostAndConsequences.KeepTogether = true;
            this.NAPCCostAndConsequences.Name = "NAPCCostAndConsequences";
            // 
            // xrPanel12
            // 
            this.xrPanel12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel357,
            this.xrLabel1359,
            this.xrLabel319,
            this.xrLabel127,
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
            this.xrLabel356});
            this.xrPanel12.Dpi = 254F;
            this.xrPanel12.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrPanel12.Name = "xrPanel12";
            this.xrPanel12.SizeF = new System.Drawing.SizeF(1847.577F, 640.5436F);
            this.xrPanel12.StyleName = "stylePanel";
            // 
            // xrLabel357
            // 
            this.xrLabel357.BorderColor = System.Drawing.Color.Black;
            this.xrLabel357.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel357.Dpi = 254F;
            this.xrLabel357.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel357.LocationFloat = new DevExpress.Utils.PointFloat(19.8803F, 24.99998F);
            this.xrLabel357.Name = "xrLabel357";
            this.xrLabel357.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel357.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel357.StyleName = "styleFrameTitle";
            this.xrLabel357.StylePriority.UseBorderColor = false;
            this.xrLabel357.StylePriority.UseBorders = false;
            this.xrLabel357.Text = "|Lifespan.Asset.PatchContinues.CostsAndConsequences.FrameTitle";
            this.xrLabel357.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1359
            // 
            this.xrLabel1359.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1359.Dpi = 254F;
            this.xrLabel1359.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1359.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 275.4175F);
            this.xrLabel1359.Name = "xrLabel1359";
            this.xrLabel1359.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1359.SizeF = new System.Drawing.SizeF(209.9999F, 84.66537F);
            this.xrLabel1359.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1359.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel319
            // 
            this.xrLabel319.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel319.Dpi = 254F;
            this.xrLabel319.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel319.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 135.3456F);
            this.xrLabel319.Name = "xrLabel319";
            this.xrLabel319.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel319.SizeF = new System.Drawing.SizeF(175F, 76.57069F);
            this.xrLabel319.StyleName = "styleColumnHeaderBlue";
            this.xrLabel319.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel319.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel127
            // 
            this.xrLabel127.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel127.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel127.Dpi = 254F;
            this.xrLabel127.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel127.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 487.0851F);
            this.xrLabel127.Name = "xrLabel127";
            this.xrLabel127.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel127.SizeF = new System.Drawing.SizeF(574.6361F, 63.5F);
            this.xrLabel127.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel127.Tag = "|General.CostsControl.DowntimeCosts.Impact";
            this.xrLabel127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel322
            // 
            this.xrLabel322.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel322.Dpi = 254F;
            this.xrLabel322.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel322.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 135.3455F);
            this.xrLabel322.Name = "xrLabel322";
            this.xrLabel322.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel322.SizeF = new System.Drawing.SizeF(210F, 76.57069F);
            this.xrLabel322.StyleName = "styleColumnHeaderBlue";
            this.xrLabel322.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel322.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel323
            // 
            this.xrLabel323.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel323.Dpi = 254F;
            this.xrLabel323.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel323.LocationFloat = new DevExpress.Utils.PointFloat(985F, 135.3455F);
            this.xrLabel323.Name = "xrLabel323";
            this.xrLabel323.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel323.SizeF = new System.Drawing.SizeF(210F, 76.57069F);
            this.xrLabel323.StyleName = "styleColumnHeaderBlue";
            this.xrLabel323.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel323.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel324
            // 
            this.xrLabel324.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel324.Dpi = 254F;
            this.xrLabel324.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel324.LocationFloat = new DevExpress.Utils.PointFloat(775F, 135.3455F);
            this.xrLabel324.Name = "xrLabel324";
            this.xrLabel324.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel324.SizeF = new System.Drawing.SizeF(210.0001F, 76.57069F);
            this.xrLabel324.StyleName = "styleColumnHeaderBlue";
            this.xrLabel324.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel324.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel325
            // 
            this.xrLabel325.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel325.Dpi = 254F;
            this.xrLabel325.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel325.LocationFloat = new DevExpress.Utils.PointFloat(9.507684F, 550.5848F);
            this.xrLabel325.Name = "xrLabel325";
            this.xrLabel325.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel325.SizeF = new System.Drawing.SizeF(574.6362F, 89.95874F);
            this.xrLabel325.StyleName = "styleColumHeaderOrange";
            this.xrLabel325.Text = "|General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts";
            this.xrLabel325.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel326
            // 
            this.xrLabel326.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel326.CanGrow = false;
            this.xrLabel326.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel326.Dpi = 254F;
            this.xrLabel326.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel326.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 550.5831F);
            this.xrLabel326.Name = "xrLabel326";
            this.xrLabel326.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel326.SizeF = new System.Drawing.SizeF(175F, 89.95874F);
            this.xrLabel326.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel326.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel327
            // 
            this.xrLabel327.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel327.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.PerOccasionPenaltyCosts.ReportMin")});
            this.xrLabel327.Dpi = 254F;
            this.xrLabel327.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel327.LocationFloat = new DevExpress.Utils.PointFloat(775F, 550.5831F);
            this.xrLabel327.Name = "xrLabel327";
            this.xrLabel327.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel327.SizeF = new System.Drawing.SizeF(210F, 89.95874F);
            this.xrLabel327.StyleName = "styleTableCellGrayFont";
            this.xrLabel327.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel328
            // 
            this.xrLabel328.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel328.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.PerOccasionPenaltyCosts.ReportExpected")});
            this.xrLabel328.Dpi = 254F;
            this.xrLabel328.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel328.LocationFloat = new DevExpress.Utils.PointFloat(985F, 550.5848F);
            this.xrLabel328.Name = "xrLabel328";
            this.xrLabel328.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel328.SizeF = new System.Drawing.SizeF(210F, 89.95874F);
            this.xrLabel328.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel328.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel329
            // 
            this.xrLabel329.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel329.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.PerOccasionPenaltyCosts.ReportMax")});
            this.xrLabel329.Dpi = 254F;
            this.xrLabel329.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel329.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 550.5848F);
            this.xrLabel329.Name = "xrLabel329";
            this.xrLabel329.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel329.SizeF = new System.Drawing.SizeF(210F, 89.95874F);
            this.xrLabel329.StyleName = "styleTableCellGrayFont";
            this.xrLabel329.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel330
            // 
            this.xrLabel330.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel330.CanGrow = false;
            this.xrLabel330.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel330.Dpi = 254F;
            this.xrLabel330.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel330.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 487.0838F);
            this.xrLabel330.Name = "xrLabel330";
            this.xrLabel330.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel330.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel330.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel330.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel331
            // 
            this.xrLabel331.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel331.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.DowntimePenaltyCost.Total.Min")});
            this.xrLabel331.Dpi = 254F;
            this.xrLabel331.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel331.LocationFloat = new DevExpress.Utils.PointFloat(775F, 487.0838F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.DowntimePenaltyCost.Total.Expected")});
            this.xrLabel332.Dpi = 254F;
            this.xrLabel332.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel332.LocationFloat = new DevExpress.Utils.PointFloat(985F, 487.0853F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.DowntimePenaltyCost.Total.Max")});
            this.xrLabel333.Dpi = 254F;
            this.xrLabel333.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel333.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 487.0853F);
            this.xrLabel333.Name = "xrLabel333";
            this.xrLabel333.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel333.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel333.StyleName = "styleTableCellGrayFont";
            this.xrLabel333.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel339
            // 
            this.xrLabel339.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel339.CanGrow = false;
            this.xrLabel339.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel339.Dpi = 254F;
            this.xrLabel339.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel339.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 423.5833F);
            this.xrLabel339.Name = "xrLabel339";
            this.xrLabel339.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel339.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel339.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel339.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel340
            // 
            this.xrLabel340.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel340.Dpi = 254F;
            this.xrLabel340.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel340.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 423.5846F);
            this.xrLabel340.Name = "xrLabel340";
            this.xrLabel340.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel340.SizeF = new System.Drawing.SizeF(574.6361F, 63.5F);
            this.xrLabel340.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel340.Text = "|General.CostsControl.DowntimeCosts.Rate";
            this.xrLabel340.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel341
            // 
            this.xrLabel341.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel341.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.DowntimePenaltyCost.EffectiveRateReportMin")});
            this.xrLabel341.Dpi = 254F;
            this.xrLabel341.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel341.LocationFloat = new DevExpress.Utils.PointFloat(775F, 423.5837F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.DowntimePenaltyCost.EffectiveRateReportExpected")});
            this.xrLabel342.Dpi = 254F;
            this.xrLabel342.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel342.LocationFloat = new DevExpress.Utils.PointFloat(985F, 423.5853F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.DowntimePenaltyCost.EffectiveRateReportMax")});
            this.xrLabel343.Dpi = 254F;
            this.xrLabel343.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel343.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 423.5853F);
            this.xrLabel343.Name = "xrLabel343";
            this.xrLabel343.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel343.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel343.StyleName = "styleTableCellGrayFont";
            this.xrLabel343.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel344
            // 
            this.xrLabel344.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel344.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
            this.xrLabel344.Dpi = 254F;
            this.xrLabel344.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel344.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 423.5847F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.DowntimePenaltyCost.Duration.ReportMax")});
            this.xrLabel345.Dpi = 254F;
            this.xrLabel345.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel345.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 360.0844F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAPatchContinues.PatchContinue.DowntimePenaltyCost.Duration.ReportExpected")});
            this.xrLabel346.Dpi = 254F;
            this.xrLabel346.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel346.LocationFloat = new DevExpress.Utils.PointFloat(985F, 360.0844F);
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
            this.xrLabel347.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 275.4162F);
            this.xrLabel347.Name = "xrLabel347";
            this.xrLabel347.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel347.SizeF = new System.Drawing.SizeF(574.6361F, 84.66667F);
            this.xrLabel347.StyleName = "styleColumHeaderOrange";
            this.xrLabel347.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel348
            // 
            this.xrLabel348.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel348.Dpi = 254F;
            this.xrLabel348.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel348.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 360.0829F);
            this.xrLabel348.Name = "xrLabel348";
            this.xrLabel348.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel348.SizeF = new System.Drawing.SizeF(574.6361F, 63.5F);
        }
    }
}
