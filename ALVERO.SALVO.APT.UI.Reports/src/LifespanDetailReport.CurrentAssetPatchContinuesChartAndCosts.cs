/*
 * Places fixed-position labels and a chart picture at 254 dpi, binding their text and image to
 * scenario data fields.
 */
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace ALVERO.SALVO.APT.UI.Reports {
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {

        private void InitializeComponentPart19() {
			this.xrLabel702.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate3.FromPeriod")});
			this.xrLabel702.Dpi = 254F;
			this.xrLabel702.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel702.LocationFloat = new DevExpress.Utils.PointFloat(0F, 264.0002F);
			this.xrLabel702.Name = "xrLabel702";
			this.xrLabel702.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel702.SizeF = new System.Drawing.SizeF(170F, 63.5F);
			this.xrLabel702.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel702.StylePriority.UseTextAlignment = false;
			this.xrLabel702.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel703
			// 
			this.xrLabel703.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel703.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate3.Value.Min")});
			this.xrLabel703.Dpi = 254F;
			this.xrLabel703.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel703.LocationFloat = new DevExpress.Utils.PointFloat(775F, 264F);
			this.xrLabel703.Name = "xrLabel703";
			this.xrLabel703.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel703.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel703.StyleName = "styleTableCellGrayFont";
			this.xrLabel703.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel704
			// 
			this.xrLabel704.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel704.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate2.Value.Min")});
			this.xrLabel704.Dpi = 254F;
			this.xrLabel704.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel704.LocationFloat = new DevExpress.Utils.PointFloat(775F, 200.5F);
			this.xrLabel704.Name = "xrLabel704";
			this.xrLabel704.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel704.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel704.StyleName = "styleTableCellGrayFont";
			this.xrLabel704.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel705
			// 
			this.xrLabel705.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel705.Dpi = 254F;
			this.xrLabel705.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel705.LocationFloat = new DevExpress.Utils.PointFloat(170F, 264.0002F);
			this.xrLabel705.Name = "xrLabel705";
			this.xrLabel705.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel705.SizeF = new System.Drawing.SizeF(66.6F, 63.5F);
			this.xrLabel705.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel705.Text = "|General.Misc.Fragments.FromToTo";
			this.xrLabel705.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel706
			// 
			this.xrLabel706.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel706.Dpi = 254F;
			this.xrLabel706.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel706.LocationFloat = new DevExpress.Utils.PointFloat(169.9999F, 200.5002F);
			this.xrLabel706.Name = "xrLabel706";
			this.xrLabel706.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel706.SizeF = new System.Drawing.SizeF(66.6F, 63.5F);
			this.xrLabel706.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel706.Text = "|General.Misc.Fragments.FromToTo";
			this.xrLabel706.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel707
			// 
			this.xrLabel707.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel707.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate1.FromPeriod")});
			this.xrLabel707.Dpi = 254F;
			this.xrLabel707.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel707.LocationFloat = new DevExpress.Utils.PointFloat(0F, 137F);
			this.xrLabel707.Name = "xrLabel707";
			this.xrLabel707.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel707.SizeF = new System.Drawing.SizeF(170F, 63.5F);
			this.xrLabel707.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel707.StylePriority.UseTextAlignment = false;
			this.xrLabel707.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel709
			// 
			this.xrLabel709.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel709.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
			this.xrLabel709.Dpi = 254F;
			this.xrLabel709.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel709.LocationFloat = new DevExpress.Utils.PointFloat(356.6F, 264F);
			this.xrLabel709.Name = "xrLabel709";
			this.xrLabel709.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel709.SizeF = new System.Drawing.SizeF(223.09F, 63.5F);
			this.xrLabel709.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel709.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel710
			// 
			this.xrLabel710.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel710.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate3.ToPeriod")});
			this.xrLabel710.Dpi = 254F;
			this.xrLabel710.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel710.LocationFloat = new DevExpress.Utils.PointFloat(236.6F, 264.4067F);
			this.xrLabel710.Name = "xrLabel710";
			this.xrLabel710.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel710.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel710.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel710.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel711
			// 
			this.xrLabel711.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel711.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
			this.xrLabel711.Dpi = 254F;
			this.xrLabel711.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel711.LocationFloat = new DevExpress.Utils.PointFloat(356.6F, 200.5F);
			this.xrLabel711.Name = "xrLabel711";
			this.xrLabel711.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel711.SizeF = new System.Drawing.SizeF(223.09F, 63.5F);
			this.xrLabel711.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel711.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel712
			// 
			this.xrLabel712.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel712.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate2.ToPeriod")});
			this.xrLabel712.Dpi = 254F;
			this.xrLabel712.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel712.LocationFloat = new DevExpress.Utils.PointFloat(236.6F, 200.5002F);
			this.xrLabel712.Name = "xrLabel712";
			this.xrLabel712.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel712.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel712.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel712.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel713
			// 
			this.xrLabel713.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel713.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate1.Value.Min")});
			this.xrLabel713.Dpi = 254F;
			this.xrLabel713.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel713.LocationFloat = new DevExpress.Utils.PointFloat(775F, 137F);
			this.xrLabel713.Name = "xrLabel713";
			this.xrLabel713.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel713.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel713.StyleName = "styleTableCellGrayFont";
			this.xrLabel713.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel714
			// 
			this.xrLabel714.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel714.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
			this.xrLabel714.Dpi = 254F;
			this.xrLabel714.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel714.LocationFloat = new DevExpress.Utils.PointFloat(356.6F, 137.0002F);
			this.xrLabel714.Name = "xrLabel714";
			this.xrLabel714.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel714.SizeF = new System.Drawing.SizeF(223.09F, 63.5F);
			this.xrLabel714.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel714.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel715
			// 
			this.xrLabel715.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel715.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate1.ToPeriod")});
			this.xrLabel715.Dpi = 254F;
			this.xrLabel715.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel715.LocationFloat = new DevExpress.Utils.PointFloat(236.6F, 137F);
			this.xrLabel715.Name = "xrLabel715";
			this.xrLabel715.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel715.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel715.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel715.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel716
			// 
			this.xrLabel716.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel716.Dpi = 254F;
			this.xrLabel716.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel716.LocationFloat = new DevExpress.Utils.PointFloat(170F, 137F);
			this.xrLabel716.Name = "xrLabel716";
			this.xrLabel716.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel716.SizeF = new System.Drawing.SizeF(66.6F, 63.5F);
			this.xrLabel716.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel716.Text = "|General.Misc.Fragments.FromToTo";
			this.xrLabel716.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// CAPCChart
			// 
			this.CAPCChart.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel568,
            this.xrPictureBox16});
			this.CAPCChart.Dpi = 254F;
			this.CAPCChart.Expanded = false;
			this.CAPCChart.HeightF = 878.3164F;
			this.CAPCChart.KeepTogether = true;
			this.CAPCChart.Name = "CAPCChart";
			// 
			// xrLabel568
			// 
			this.xrLabel568.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel568.Dpi = 254F;
			this.xrLabel568.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel568.LocationFloat = new DevExpress.Utils.PointFloat(18.02652F, 25F);
			this.xrLabel568.Name = "xrLabel568";
			this.xrLabel568.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel568.SizeF = new System.Drawing.SizeF(1461.547F, 63.5F);
			this.xrLabel568.StyleName = "styleSectionHeader";
			this.xrLabel568.Text = "|InventoryOptimiser.Results.Graph";
			this.xrLabel568.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrPictureBox16
			// 
			this.xrPictureBox16.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPictureBox16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.CAPatchContinues.PCChart")});
			this.xrPictureBox16.Dpi = 254F;
			this.xrPictureBox16.LocationFloat = new DevExpress.Utils.PointFloat(142.875F, 105.5214F);
			this.xrPictureBox16.Name = "xrPictureBox16";
			this.xrPictureBox16.SizeF = new System.Drawing.SizeF(1579.563F, 772.795F);
			this.xrPictureBox16.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.xrPictureBox16.StylePriority.UseBorders = false;
			// 
			// CAPCCostAndConsequences
			// 
			this.CAPCCostAndConsequences.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel31});
			this.CAPCCostAndConsequences.Dpi = 254F;
			this.CAPCCostAndConsequences.Expanded = false;
			this.CAPCCostAndConsequences.HeightF = 620.1908F;
			this.CAPCCostAndConsequences.KeepTogether = true;
			this.CAPCCostAndConsequences.Name = "CAPCCostAndConsequences";
			// 
			// xrPanel31
			// 
			this.xrPanel31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1207,
            this.xrLabel637,
            this.xrLabel121,
            this.xrLabel658,
            this.xrLabel659,
            this.xrLabel660,
            this.xrLabel661,
            this.xrLabel662,
            this.xrLabel663,
            this.xrLabel664,
            this.xrLabel665,
            this.xrLabel666,
            this.xrLabel667,
            this.xrLabel668,
            this.xrLabel669,
            this.xrLabel675,
            this.xrLabel676,
            this.xrLabel677,
            this.xrLabel678,
            this.xrLabel679,
            this.xrLabel680,
            this.xrLabel681,
            this.xrLabel682,
            this.xrLabel683,
            this.xrLabel684,
            this.xrLabel685,
            this.xrLabel686,
            this.xrLabel687,
            this.xrLabel688,
            this.xrLabel689,
            this.xrLabel690,
            this.xrLabel691,
            this.xrLabel692,
            this.xrLabel693});
			this.xrPanel31.Dpi = 254F;
			this.xrPanel31.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.0002F);
			this.xrPanel31.Name = "xrPanel31";
			this.xrPanel31.SizeF = new System.Drawing.SizeF(1854F, 595.1906F);
			this.xrPanel31.StyleName = "stylePanel";
			// 
			// xrLabel1207
			// 
			this.xrLabel1207.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1207.Dpi = 254F;
			this.xrLabel1207.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1207.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 238.8797F);
			this.xrLabel1207.Name = "xrLabel1207";
			this.xrLabel1207.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1207.SizeF = new System.Drawing.SizeF(210.0001F, 79.375F);
			this.xrLabel1207.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel1207.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel637
			// 
			this.xrLabel637.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel637.Dpi = 254F;
			this.xrLabel637.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel637.LocationFloat = new DevExpress.Utils.PointFloat(600F, 95.00023F);
			this.xrLabel637.Name = "xrLabel637";
			this.xrLabel637.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel637.SizeF = new System.Drawing.SizeF(175F, 80.37946F);
			this.xrLabel637.StyleName = "styleColumnHeaderBlue";
			this.xrLabel637.Text = "|General.Misc.Fragments.Unit";
			this.xrLabel637.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel121
			// 
			this.xrLabel121.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel121.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
			this.xrLabel121.Dpi = 254F;
			this.xrLabel121.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel121.LocationFloat = new DevExpress.Utils.PointFloat(7.527937F, 445.2558F);
			this.xrLabel121.Name = "xrLabel121";
			this.xrLabel121.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel121.SizeF = new System.Drawing.SizeF(585.7022F, 63.5F);
			this.xrLabel121.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel121.Tag = "|General.CostsControl.DowntimeCosts.Impact";
			this.xrLabel121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel658
			// 
			this.xrLabel658.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel658.Dpi = 254F;
			this.xrLabel658.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel658.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 95.00002F);
			this.xrLabel658.Name = "xrLabel658";
			this.xrLabel658.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel658.SizeF = new System.Drawing.SizeF(210F, 80.37959F);
			this.xrLabel658.StyleName = "styleColumnHeaderBlue";
			this.xrLabel658.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel658.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel659
			// 
			this.xrLabel659.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel659.Dpi = 254F;
			this.xrLabel659.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel659.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 95.00002F);
			this.xrLabel659.Name = "xrLabel659";
			this.xrLabel659.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel659.SizeF = new System.Drawing.SizeF(210.0001F, 80.37959F);
			this.xrLabel659.StyleName = "styleColumnHeaderBlue";
			this.xrLabel659.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel659.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel660
			// 
			this.xrLabel660.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel660.Dpi = 254F;
			this.xrLabel660.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel660.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 95.00002F);
			this.xrLabel660.Name = "xrLabel660";
			this.xrLabel660.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel660.SizeF = new System.Drawing.SizeF(209.9999F, 80.37959F);
			this.xrLabel660.StyleName = "styleColumnHeaderBlue";
			this.xrLabel660.Text = "|General.CostsControl.DirectCosts.Min";
			this.xrLabel660.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel661
			// 
			this.xrLabel661.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel661.Dpi = 254F;
			this.xrLabel661.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel661.LocationFloat = new DevExpress.Utils.PointFloat(7.527964F, 508.7554F);
			this.xrLabel661.Name = "xrLabel661";
			this.xrLabel661.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel661.SizeF = new System.Drawing.SizeF(585.7023F, 86.43524F);
			this.xrLabel661.StyleName = "styleColumHeaderOrange";
			this.xrLabel661.Text = "|General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts";
			this.xrLabel661.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel662
			// 
			this.xrLabel662.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel662.CanGrow = false;
			this.xrLabel662.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel662.Dpi = 254F;
			this.xrLabel662.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel662.LocationFloat = new DevExpress.Utils.PointFloat(600F, 508.7554F);
			this.xrLabel662.Name = "xrLabel662";
			this.xrLabel662.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel662.SizeF = new System.Drawing.SizeF(175F, 86.43524F);
			this.xrLabel662.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel662.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel663
			// 
			this.xrLabel663.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel663.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.PerOccasionPenaltyCosts.ReportMin")});
			this.xrLabel663.Dpi = 254F;
			this.xrLabel663.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel663.LocationFloat = new DevExpress.Utils.PointFloat(775.0002F, 508.7554F);
			this.xrLabel663.Name = "xrLabel663";
			this.xrLabel663.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel663.SizeF = new System.Drawing.SizeF(209.9998F, 86.43524F);
			this.xrLabel663.StyleName = "styleTableCellGrayFont";
			this.xrLabel663.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel664
			// 
			this.xrLabel664.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel664.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.PerOccasionPenaltyCosts.ReportExpected")});
			this.xrLabel664.Dpi = 254F;
			this.xrLabel664.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel664.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 508.7554F);
			this.xrLabel664.Name = "xrLabel664";
			this.xrLabel664.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel664.SizeF = new System.Drawing.SizeF(210.0001F, 86.43524F);
			this.xrLabel664.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel664.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel665
			// 
			this.xrLabel665.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel665.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.PerOccasionPenaltyCosts.ReportMax")});
			this.xrLabel665.Dpi = 254F;
			this.xrLabel665.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel665.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 508.7545F);
			this.xrLabel665.Name = "xrLabel665";
			this.xrLabel665.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel665.SizeF = new System.Drawing.SizeF(210F, 86.43524F);
			this.xrLabel665.StyleName = "styleTableCellGrayFont";
			this.xrLabel665.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel666
			// 
			this.xrLabel666.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel666.CanGrow = false;
			this.xrLabel666.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel666.Dpi = 254F;
			this.xrLabel666.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel666.LocationFloat = new DevExpress.Utils.PointFloat(600F, 445.2558F);
			this.xrLabel666.Name = "xrLabel666";
			this.xrLabel666.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel666.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel666.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel666.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel667
			// 
			this.xrLabel667.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel667.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.DowntimePenaltyCost.Total.Min")});
			this.xrLabel667.Dpi = 254F;
			this.xrLabel667.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel667.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 445.2549F);
			this.xrLabel667.Name = "xrLabel667";
			this.xrLabel667.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel667.SizeF = new System.Drawing.SizeF(209.9999F, 63.5F);
			this.xrLabel667.StyleName = "styleTableCellGrayFont";
			this.xrLabel667.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel668
			// 
			this.xrLabel668.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel668.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.DowntimePenaltyCost.Total.Expected")});
			this.xrLabel668.Dpi = 254F;
			this.xrLabel668.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel668.LocationFloat = new DevExpress.Utils.PointFloat(985F, 445.2556F);
			this.xrLabel668.Name = "xrLabel668";
			this.xrLabel668.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel668.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel668.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel668.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel669
			// 
			this.xrLabel669.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel669.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.DowntimePenaltyCost.Total.Max")});
			this.xrLabel669.Dpi = 254F;
			this.xrLabel669.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel669.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 445.2547F);
			this.xrLabel669.Name = "xrLabel669";
			this.xrLabel669.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel669.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel669.StyleName = "styleTableCellGrayFont";
			this.xrLabel669.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel675
			// 
			this.xrLabel675.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel675.CanGrow = false;
			this.xrLabel675.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel675.Dpi = 254F;
			this.xrLabel675.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel675.LocationFloat = new DevExpress.Utils.PointFloat(600F, 381.7547F);
			this.xrLabel675.Name = "xrLabel675";
			this.xrLabel675.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel675.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel675.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel675.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel676
			// 
			this.xrLabel676.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel676.Dpi = 254F;
			this.xrLabel676.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel676.LocationFloat = new DevExpress.Utils.PointFloat(7.527937F, 381.7549F);
			this.xrLabel676.Name = "xrLabel676";
			this.xrLabel676.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel676.SizeF = new System.Drawing.SizeF(585.7022F, 63.5F);
			this.xrLabel676.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel676.Text = "|General.CostsControl.DowntimeCosts.Rate";
			this.xrLabel676.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel677
			// 
			this.xrLabel677.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel677.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.DowntimePenaltyCost.EffectiveRateReportMin")});
			this.xrLabel677.Dpi = 254F;
			this.xrLabel677.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel677.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 381.7549F);
			this.xrLabel677.Name = "xrLabel677";
			this.xrLabel677.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel677.SizeF = new System.Drawing.SizeF(209.9999F, 63.5F);
			this.xrLabel677.StyleName = "styleTableCellGrayFont";
			this.xrLabel677.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel678
			// 
			this.xrLabel678.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel678.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.DowntimePenaltyCost.EffectiveRateReportExpected")});
			this.xrLabel678.Dpi = 254F;
			this.xrLabel678.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel678.LocationFloat = new DevExpress.Utils.PointFloat(985F, 381.7556F);
			this.xrLabel678.Name = "xrLabel678";
			this.xrLabel678.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel678.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel678.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel678.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel679
			// 
			this.xrLabel679.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel679.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.DowntimePenaltyCost.EffectiveRateReportMax")});
			this.xrLabel679.Dpi = 254F;
			this.xrLabel679.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel679.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 381.7547F);
			this.xrLabel679.Name = "xrLabel679";
			this.xrLabel679.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel679.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel679.StyleName = "styleTableCellGrayFont";
			this.xrLabel679.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel680
			// 
			this.xrLabel680.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel680.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
			this.xrLabel680.Dpi = 254F;
			this.xrLabel680.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel680.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 381.7547F);
			this.xrLabel680.Name = "xrLabel680";
			this.xrLabel680.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel680.SizeF = new System.Drawing.SizeF(180F, 63.5F);
			this.xrLabel680.StyleName = "styleLabelRightBlue";
			this.xrLabel680.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel681
			// 
			this.xrLabel681.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel681.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.DowntimePenaltyCost.Duration.ReportMax")});
			this.xrLabel681.Dpi = 254F;
			this.xrLabel681.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel681.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 318.2547F);
			this.xrLabel681.Name = "xrLabel681";
			this.xrLabel681.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel681.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel681.StyleName = "styleTableCellGrayFont";
			this.xrLabel681.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel682
			// 
			this.xrLabel682.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel682.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.DowntimePenaltyCost.Duration.ReportExpected")});
			this.xrLabel682.Dpi = 254F;
			this.xrLabel682.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel682.LocationFloat = new DevExpress.Utils.PointFloat(985F, 318.2547F);
			this.xrLabel682.Name = "xrLabel682";
			this.xrLabel682.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel682.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel682.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel682.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel683
			// 
			this.xrLabel683.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel683.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
			this.xrLabel683.Dpi = 254F;
			this.xrLabel683.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel683.LocationFloat = new DevExpress.Utils.PointFloat(7.527937F, 238.8799F);
			this.xrLabel683.Name = "xrLabel683";
			this.xrLabel683.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel683.SizeF = new System.Drawing.SizeF(585.7022F, 79.375F);
			this.xrLabel683.StyleName = "styleColumHeaderOrange";
			this.xrLabel683.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel684
			// 
			this.xrLabel684.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel684.Dpi = 254F;
			this.xrLabel684.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel684.LocationFloat = new DevExpress.Utils.PointFloat(7.527937F, 318.2549F);
			this.xrLabel684.Name = "xrLabel684";
			this.xrLabel684.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel684.SizeF = new System.Drawing.SizeF(585.7022F, 63.5F);
			this.xrLabel684.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel684.Text = "|General.CostsControl.DowntimeCosts.Duration";
			this.xrLabel684.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel685
			// 
			this.xrLabel685.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel685.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
			this.xrLabel685.Dpi = 254F;
			this.xrLabel685.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel685.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 318.2549F);
			this.xrLabel685.Name = "xrLabel685";
			this.xrLabel685.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel685.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel685.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel685.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel686
			// 
			this.xrLabel686.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel686.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.DowntimePenaltyCost.Duration.ReportMin")});
			this.xrLabel686.Dpi = 254F;
			this.xrLabel686.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel686.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 318.2549F);
			this.xrLabel686.Name = "xrLabel686";
		}
    }
}
