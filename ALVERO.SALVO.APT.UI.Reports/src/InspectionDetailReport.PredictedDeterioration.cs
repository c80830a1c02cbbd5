/*
 * Lays out and data-binds report controls for the predicted deterioration, permissible limit and
 * cost sections.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
#region Designer generated code
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionDetailReport));
            this.xrPanel13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{
													  this.xrLabel268,
													  this.xrLabel292,
													  this.xrLabel291,
													  this.xrLabel289,
													  this.xrLabel290,
													  this.xrLabel272,
													  this.xrLabel264,
													  this.xrLabel265,
													  this.xrLabel266,
													  this.xrLabel267,
													  this.xrLabel269,
													  this.xrLabel270,
													  this.xrLabel271,
													  this.xrLabel273,
													  this.xrLabel473,
													  this.xrLabel472,
													  this.xrLabel474});
            this.xrPanel13.Dpi = 254F;
            this.xrPanel13.LocationFloat = new DevExpress.Utils.PointFloat(0.1F, 1150F);
            this.xrPanel13.Name = "xrPanel13";
            this.xrPanel13.SizeF = new System.Drawing.SizeF(1802.604F, 360.0972F);
            this.xrPanel13.StyleName = "stylePanel";
            // 
            // xrLabel268
            // 
            this.xrLabel268.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel268.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.FailurePredictionUnitPerTimeUnitLabel", "{0}(s)")});
            this.xrLabel268.Dpi = 254F;
            this.xrLabel268.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel268.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 163.127F);
            this.xrLabel268.Name = "xrLabel268";
            this.xrLabel268.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel268.SizeF = new System.Drawing.SizeF(311.963F, 63.5F);
            this.xrLabel268.StyleName = "styleLabelRightBlue";
            // 
            // xrLabel292
            // 
            this.xrLabel292.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel292.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.FailurePredictionUnitPerTimeUnitLabel", "{0}(s)")});
            this.xrLabel292.Dpi = 254F;
            this.xrLabel292.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel292.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 226.627F);
            this.xrLabel292.Name = "xrLabel292";
            this.xrLabel292.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel292.SizeF = new System.Drawing.SizeF(311.963F, 63.5F);
            this.xrLabel292.StyleName = "styleLabelRightBlue";
            // 
            // xrLabel291
            // 
            this.xrLabel291.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel291.Dpi = 254F;
            this.xrLabel291.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel291.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 290.127F);
            this.xrLabel291.Name = "xrLabel291";
            this.xrLabel291.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel291.SizeF = new System.Drawing.SizeF(311.9631F, 63.5F);
            this.xrLabel291.StyleName = "styleLabelRightBlue";
            this.xrLabel291.Text = "|Inspection.PredictedDeterioration.Progression.ExtremeExceededPercentagePost";
            this.xrLabel291.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel289
            // 
            this.xrLabel289.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel289.Dpi = 254F;
            this.xrLabel289.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel289.LocationFloat = new DevExpress.Utils.PointFloat(70.22F, 290.127F);
            this.xrLabel289.Name = "xrLabel289";
            this.xrLabel289.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel289.SizeF = new System.Drawing.SizeF(689.4687F, 63.5F);
            this.xrLabel289.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel289.Text = "|Inspection.PredictedDeterioration.Progression.ExtremeExceededPercentagePre";
            this.xrLabel289.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel290
            // 
            this.xrLabel290.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel290.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.DeteriorationExtremeExceededPercentage")});
            this.xrLabel290.Dpi = 254F;
            this.xrLabel290.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel290.LocationFloat = new DevExpress.Utils.PointFloat(985F, 290.13F);
            this.xrLabel290.Name = "xrLabel290";
            this.xrLabel290.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel290.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel290.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel290.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel272
            // 
            this.xrLabel272.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel272.Dpi = 254F;
            this.xrLabel272.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel272.LocationFloat = new DevExpress.Utils.PointFloat(70.22002F, 163.127F);
            this.xrLabel272.Name = "xrLabel272";
            this.xrLabel272.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel272.SizeF = new System.Drawing.SizeF(689.4687F, 63.5F);
            this.xrLabel272.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel272.Text = "|Inspection.PredictedDeterioration.Progression.DeteriorationAverage";
            this.xrLabel272.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel264
            // 
            this.xrLabel264.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel264.Dpi = 254F;
            this.xrLabel264.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel264.LocationFloat = new DevExpress.Utils.PointFloat(70.22002F, 226.627F);
            this.xrLabel264.Name = "xrLabel264";
            this.xrLabel264.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel264.SizeF = new System.Drawing.SizeF(689.4687F, 63.5F);
            this.xrLabel264.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel264.Text = "|Inspection.PredictedDeterioration.Progression.DeteriorationExtremeCase";
            this.xrLabel264.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel265
            // 
            this.xrLabel265.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel265.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.DeteriorationExtremeCase.Min")});
            this.xrLabel265.Dpi = 254F;
            this.xrLabel265.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel265.LocationFloat = new DevExpress.Utils.PointFloat(775F, 226.6272F);
            this.xrLabel265.Name = "xrLabel265";
            this.xrLabel265.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel265.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel265.StyleName = "styleTableCellGrayFont";
            this.xrLabel265.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel266
            // 
            this.xrLabel266.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel266.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.DeteriorationExtremeCase.Expected")});
            this.xrLabel266.Dpi = 254F;
            this.xrLabel266.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel266.LocationFloat = new DevExpress.Utils.PointFloat(985F, 226.6272F);
            this.xrLabel266.Name = "xrLabel266";
            this.xrLabel266.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel266.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel266.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel266.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel267
            // 
            this.xrLabel267.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel267.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.DeteriorationExtremeCase.Max")});
            this.xrLabel267.Dpi = 254F;
            this.xrLabel267.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel267.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 226.6272F);
            this.xrLabel267.Name = "xrLabel267";
            this.xrLabel267.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel267.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel267.StyleName = "styleTableCellGrayFont";
            this.xrLabel267.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel269
            // 
            this.xrLabel269.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel269.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.DeteriorationAverage.Max")});
            this.xrLabel269.Dpi = 254F;
            this.xrLabel269.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel269.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 163.127F);
            this.xrLabel269.Name = "xrLabel269";
            this.xrLabel269.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel269.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel269.StyleName = "styleTableCellGrayFont";
            this.xrLabel269.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel270
            // 
            this.xrLabel270.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel270.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.DeteriorationAverage.Expected")});
            this.xrLabel270.Dpi = 254F;
            this.xrLabel270.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel270.LocationFloat = new DevExpress.Utils.PointFloat(985F, 163.127F);
            this.xrLabel270.Name = "xrLabel270";
            this.xrLabel270.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel270.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel270.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel270.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel271
            // 
            this.xrLabel271.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel271.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.DeteriorationAverage.Min")});
            this.xrLabel271.Dpi = 254F;
            this.xrLabel271.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel271.LocationFloat = new DevExpress.Utils.PointFloat(775F, 163.127F);
            this.xrLabel271.Name = "xrLabel271";
            this.xrLabel271.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel271.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel271.StyleName = "styleTableCellGrayFont";
            this.xrLabel271.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel273
            // 
            this.xrLabel273.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel273.Dpi = 254F;
            this.xrLabel273.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel273.LocationFloat = new DevExpress.Utils.PointFloat(35F, 0F);
            this.xrLabel273.Name = "xrLabel273";
            this.xrLabel273.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel273.SizeF = new System.Drawing.SizeF(1132.687F, 63.5F);
            this.xrLabel273.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel273.Text = "|Inspection.PredictedDeterioration.Progression.FrameTitle";
            this.xrLabel273.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel473
            // 
            this.xrLabel473.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel473.Dpi = 254F;
            this.xrLabel473.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel473.LocationFloat = new DevExpress.Utils.PointFloat(985F, 99.62695F);
            this.xrLabel473.Name = "xrLabel473";
            this.xrLabel473.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel473.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel473.StyleName = "styleColumnHeaderBlue";
            this.xrLabel473.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel473.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel472
            // 
            this.xrLabel472.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel472.Dpi = 254F;
            this.xrLabel472.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel472.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 99.62698F);
            this.xrLabel472.Name = "xrLabel472";
            this.xrLabel472.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel472.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel472.StyleName = "styleColumnHeaderBlue";
            this.xrLabel472.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel472.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel474
            // 
            this.xrLabel474.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel474.Dpi = 254F;
            this.xrLabel474.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel474.LocationFloat = new DevExpress.Utils.PointFloat(775F, 99.62695F);
            this.xrLabel474.Name = "xrLabel474";
            this.xrLabel474.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel474.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel474.StyleName = "styleColumnHeaderBlue";
            this.xrLabel474.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel474.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText15
            // 
            this.xrRichText15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								   new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText15.Dpi = 254F;
            this.xrRichText15.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText15.LocationFloat = new DevExpress.Utils.PointFloat(19.97972F, 993.1278F);
            this.xrRichText15.Name = "xrRichText15";
            this.xrRichText15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText15.SerializableRtfString = resources.GetString("xrRichText15.SerializableRtfString");
            this.xrRichText15.SizeF = new System.Drawing.SizeF(1780.189F, 119.155F);
            this.xrRichText15.StyleName = "styleNote";
            this.xrRichText15.Tag = "|Inspection_PredictedDeterioration_CurrentCondition";
            // 
            // xrPanel14
            // 
            this.xrPanel14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							this.xrLabel275,
																							this.xrLabel276,
																							this.xrLabel277});
            this.xrPanel14.Dpi = 254F;
            this.xrPanel14.LocationFloat = new DevExpress.Utils.PointFloat(0.32F, 815F);
            this.xrPanel14.Name = "xrPanel14";
            this.xrPanel14.SizeF = new System.Drawing.SizeF(1806.836F, 160.4889F);
            this.xrPanel14.StyleName = "stylePanel";
            // 
            // xrLabel275
            // 
            this.xrLabel275.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel275.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentMeasurementLabel")});
            this.xrLabel275.Dpi = 254F;
            this.xrLabel275.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel275.LocationFloat = new DevExpress.Utils.PointFloat(987.111F, 83.20746F);
            this.xrLabel275.Name = "xrLabel275";
            this.xrLabel275.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel275.SizeF = new System.Drawing.SizeF(643.1865F, 63.50012F);
            this.xrLabel275.StyleName = "styleFrameSubtitle";
            this.xrLabel275.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel276
            // 
            this.xrLabel276.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel276.Dpi = 254F;
            this.xrLabel276.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel276.LocationFloat = new DevExpress.Utils.PointFloat(70F, 83.20746F);
            this.xrLabel276.Name = "xrLabel276";
            this.xrLabel276.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel276.SizeF = new System.Drawing.SizeF(811.1393F, 63.5F);
            this.xrLabel276.StyleName = "styleFrameTitle";
            this.xrLabel276.Text = "|Inspection.PredictedDeterioration.CurrentCondition.CurrentMeasurement";
            this.xrLabel276.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel277
            // 
            this.xrLabel277.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel277.Dpi = 254F;
            this.xrLabel277.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel277.LocationFloat = new DevExpress.Utils.PointFloat(35F, 9.477783F);
            this.xrLabel277.Name = "xrLabel277";
            this.xrLabel277.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel277.SizeF = new System.Drawing.SizeF(1132.082F, 63.49994F);
            this.xrLabel277.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel277.Text = "|Inspection.PredictedDeterioration.CurrentCondition.FrameTitle";
            this.xrLabel277.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText16
            // 
            this.xrRichText16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								   new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText16.Dpi = 254F;
            this.xrRichText16.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText16.LocationFloat = new DevExpress.Utils.PointFloat(30F, 669.7261F);
            this.xrRichText16.Name = "xrRichText16";
            this.xrRichText16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText16.SerializableRtfString = resources.GetString("xrRichText16.SerializableRtfString");
            this.xrRichText16.SizeF = new System.Drawing.SizeF(1773.4F, 107.0042F);
            this.xrRichText16.StyleName = "styleNote";
            this.xrRichText16.Tag = "|Inspection_PredictedDeterioration_Commencement";
            // 
            // xrRichText14
            // 
            this.xrRichText14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								   new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText14.Dpi = 254F;
            this.xrRichText14.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText14.LocationFloat = new DevExpress.Utils.PointFloat(26.24F, 1530F);
            this.xrRichText14.Name = "xrRichText14";
            this.xrRichText14.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText14.SerializableRtfString = resources.GetString("xrRichText14.SerializableRtfString");
            this.xrRichText14.SizeF = new System.Drawing.SizeF(1778.433F, 94.80261F);
            this.xrRichText14.StyleName = "styleNote";
            this.xrRichText14.Tag = "|Inspection_PredictedDeterioration_Progression";
            // 
            // DetiorationRateGraph
            // 
            this.DetiorationRateGraph.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																									   this.xrLabel72,
																									   this.xrPictureBox9});
            this.DetiorationRateGraph.Dpi = 254F;
            this.DetiorationRateGraph.Expanded = false;
            this.DetiorationRateGraph.HeightF = 916.8751F;
            this.DetiorationRateGraph.Name = "DetiorationRateGraph";
            this.DetiorationRateGraph.Tag = "?ShowDeteriorationRatesChartImage";
            // 
            // xrLabel72
            // 
            this.xrLabel72.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel72.Dpi = 254F;
            this.xrLabel72.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel72.LocationFloat = new DevExpress.Utils.PointFloat(18.02652F, 25F);
            this.xrLabel72.Name = "xrLabel72";
            this.xrLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel72.SizeF = new System.Drawing.SizeF(1461.547F, 63.5F);
            this.xrLabel72.StyleName = "styleSectionHeader";
            this.xrLabel72.Text = "|InventoryOptimiser.Results.Graph";
            this.xrLabel72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox9
            // 
            this.xrPictureBox9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.DeteriorationRatesChartImage")});
            this.xrPictureBox9.Dpi = 254F;
            this.xrPictureBox9.LocationFloat = new DevExpress.Utils.PointFloat(137.5F, 107.47F);
            this.xrPictureBox9.Name = "xrPictureBox9";
            this.xrPictureBox9.SizeF = new System.Drawing.SizeF(1579.563F, 772.795F);
            this.xrPictureBox9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox9.Tag = "?ShowDeteriorationRatesChartImage";
            // 
            // PredictedFailureB
            // 
            this.PredictedFailureB.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																									this.xrLabel262,
																									this.xrPanel16});
            this.PredictedFailureB.Dpi = 254F;
            this.PredictedFailureB.Expanded = false;
            this.PredictedFailureB.HeightF = 468.4599F;
            this.PredictedFailureB.KeepTogether = true;
            this.PredictedFailureB.Name = "PredictedFailureB";
            // 
            // xrLabel262
            // 
            this.xrLabel262.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel262.Dpi = 254F;
            this.xrLabel262.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel262.LocationFloat = new DevExpress.Utils.PointFloat(7.933409F, 24.11998F);
            this.xrLabel262.Name = "xrLabel262";
            this.xrLabel262.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel262.SizeF = new System.Drawing.SizeF(1608.271F, 63.49999F);
            this.xrLabel262.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel262.Text = "|InspectionStoryboard.PredictedFailure.Title";
            this.xrLabel262.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel16
            // 
            this.xrPanel16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							this.xrCheckBox13,
																							this.xrCheckBox12,
																							this.xrLabel298,
																							this.xrLabel299,
																							this.xrLabel301,
																							this.xrLabel302,
																							this.xrLabel303,
																							this.xrLabel304,
																							this.xrLabel305});
            this.xrPanel16.Dpi = 254F;
            this.xrPanel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 105.0001F);
            this.xrPanel16.Name = "xrPanel16";
            this.xrPanel16.SizeF = new System.Drawing.SizeF(1813.398F, 351.2473F);
            this.xrPanel16.StyleName = "stylePanel";
            // 
            // xrCheckBox13
            // 
            this.xrCheckBox13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								   new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.FailurePrediction.FailureHasPermissibleLimit")});
            this.xrCheckBox13.Dpi = 254F;
            this.xrCheckBox13.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox13.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox13.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox13.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox13.LocationFloat = new DevExpress.Utils.PointFloat(993.1747F, 83.20719F);
            this.xrCheckBox13.Name = "xrCheckBox13";
            this.xrCheckBox13.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox13.SizeF = new System.Drawing.SizeF(659.32F, 63.5F);
            this.xrCheckBox13.StyleName = "styleFrameSubtitle";
            // 
            // xrCheckBox12
            // 
            this.xrCheckBox12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								   new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.FailurePrediction.FailureHasCostsIfPassingLimit")});
            this.xrCheckBox12.Dpi = 254F;
            this.xrCheckBox12.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox12.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox12.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox12.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox12.LocationFloat = new DevExpress.Utils.PointFloat(993.1746F, 273.7081F);
            this.xrCheckBox12.Name = "xrCheckBox12";
            this.xrCheckBox12.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox12.SizeF = new System.Drawing.SizeF(659.3201F, 63.5F);
            this.xrCheckBox12.StyleName = "styleFrameSubtitle";
            // 
            // xrLabel298
            // 
            this.xrLabel298.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel298.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.FailurePermissibleLimitReason")});
            this.xrLabel298.Dpi = 254F;
            this.xrLabel298.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel298.LocationFloat = new DevExpress.Utils.PointFloat(993.1747F, 210.2081F);
            this.xrLabel298.Name = "xrLabel298";
            this.xrLabel298.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel298.SizeF = new System.Drawing.SizeF(658.3881F, 63.5F);
            this.xrLabel298.StyleName = "styleFrameSubtitle";
            this.xrLabel298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel299
            // 
            this.xrLabel299.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel299.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PermissibleLimitLabel")});
            this.xrLabel299.Dpi = 254F;
            this.xrLabel299.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel299.LocationFloat = new DevExpress.Utils.PointFloat(993.1747F, 146.7076F);
            this.xrLabel299.Name = "xrLabel299";
            this.xrLabel299.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel299.SizeF = new System.Drawing.SizeF(658.3881F, 63.50005F);
            this.xrLabel299.StyleName = "styleFrameSubtitle";
            // 
            // xrLabel301
            // 
            this.xrLabel301.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel301.Dpi = 254F;
            this.xrLabel301.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel301.LocationFloat = new DevExpress.Utils.PointFloat(74.07297F, 273.7072F);
            this.xrLabel301.Name = "xrLabel301";
            this.xrLabel301.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel301.SizeF = new System.Drawing.SizeF(784.9998F, 63.5F);
            this.xrLabel301.StyleName = "styleFrameTitle";
            this.xrLabel301.Text = "|Inspection.PredictedFailure.PermissibleLimit.FailureHasCostsIfPassingLimit";
            this.xrLabel301.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel302
            // 
            this.xrLabel302.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel302.Dpi = 254F;
            this.xrLabel302.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel302.LocationFloat = new DevExpress.Utils.PointFloat(73.85844F, 210.2076F);
            this.xrLabel302.Name = "xrLabel302";
            this.xrLabel302.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel302.SizeF = new System.Drawing.SizeF(784.9996F, 63.5F);
            this.xrLabel302.StyleName = "styleFrameTitle";
            this.xrLabel302.Text = "|Inspection.PredictedFailure.PermissibleLimit.FailurePermissibleLimitReason";
            this.xrLabel302.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel303
            // 
            this.xrLabel303.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel303.Dpi = 254F;
            this.xrLabel303.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel303.LocationFloat = new DevExpress.Utils.PointFloat(73.85844F, 146.7072F);
            this.xrLabel303.Name = "xrLabel303";
            this.xrLabel303.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel303.SizeF = new System.Drawing.SizeF(784.9996F, 63.49998F);
            this.xrLabel303.StyleName = "styleFrameTitle";
            this.xrLabel303.Text = "|Inspection.PredictedFailure.PermissibleLimit.FailurePermissibleLimit";
            this.xrLabel303.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel304
            // 
            this.xrLabel304.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel304.Dpi = 254F;
            this.xrLabel304.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel304.LocationFloat = new DevExpress.Utils.PointFloat(74.07297F, 83.20719F);
            this.xrLabel304.Name = "xrLabel304";
            this.xrLabel304.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel304.SizeF = new System.Drawing.SizeF(784.9998F, 63.5F);
            this.xrLabel304.StyleName = "styleFrameTitle";
            this.xrLabel304.Text = "|Inspection.PredictedFailure.PermissibleLimit.FailureHasPermissibleLimit";
            this.xrLabel304.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel305
            // 
            this.xrLabel305.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel305.Dpi = 254F;
            this.xrLabel305.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel305.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.478157F);
            this.xrLabel305.Name = "xrLabel305";
            this.xrLabel305.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel305.SizeF = new System.Drawing.SizeF(1537.471F, 63.49999F);
            this.xrLabel305.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel305.Text = "|Inspection.PredictedFailure.PermissibleLimit.FrameTitle";
            this.xrLabel305.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PermissibleLimitCosts
            // 
            this.PermissibleLimitCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																							   this.Detail17});
            this.PermissibleLimitCosts.Dpi = 254F;
            this.PermissibleLimitCosts.Expanded = false;
            this.PermissibleLimitCosts.Level = 0;
            this.PermissibleLimitCosts.Name = "PermissibleLimitCosts";
            // 
            // Detail17
            // 
            this.Detail17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						   this.xrPanel21});
            this.Detail17.Dpi = 254F;
            this.Detail17.HeightF = 569.67F;
            this.Detail17.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail17.Name = "Detail17";
            // 
            // xrPanel21
            // 
            this.xrPanel21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							this.xrLabel158,
																							this.xrLabel33,
																							this.xrLabel353,
																							this.xrLabel354,
																							this.xrLabel355,
																							this.xrLabel356,
																							this.xrLabel357,
																							this.xrLabel358,
																							this.xrLabel359,
																							this.xrLabel360,
																							this.xrLabel361,
																							this.xrLabel362,
																							this.xrLabel363,
																							this.xrLabel364,
																							this.xrLabel370,
																							this.xrLabel371,
																							this.xrLabel372,
																							this.xrLabel373,
																							this.xrLabel374,
																							this.xrLabel375,
																							this.xrLabel376,
																							this.xrLabel377,
																							this.xrLabel378,
																							this.xrLabel379,
																							this.xrLabel380,
																							this.xrLabel381,
																							this.xrLabel382,
																							this.xrLabel383,
																							this.xrLabel384,
																							this.xrLabel385,
																							this.xrLabel386,
																							this.xrLabel387,
																							this.xrLabel388});
            this.xrPanel21.Dpi = 254F;
            this.xrPanel21.LocationFloat = new DevExpress.Utils.PointFloat(9.999982F, 0F);
            this.xrPanel21.Name = "xrPanel21";
            this.xrPanel21.SizeF = new System.Drawing.SizeF(1805.79F, 569.67F);
            this.xrPanel21.StyleName = "stylePanel";
            // 
            // xrLabel158
            // 
            this.xrLabel158.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel158.Dpi = 254F;
            this.xrLabel158.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel158.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 221.9678F);
            this.xrLabel158.Name = "xrLabel158";
            this.xrLabel158.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel158.SizeF = new System.Drawing.SizeF(210.0001F, 77.61072F);
            this.xrLabel158.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel33
            // 
            this.xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																							   new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(6.56428F, 426.5789F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(577.7119F, 63.5F);
            this.xrLabel33.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel33.Tag = "|General.CostsControl.DowntimeCosts.Impact";
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel353
            // 
            this.xrLabel353.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel353.Dpi = 254F;
            this.xrLabel353.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel353.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 86.14801F);
            this.xrLabel353.Name = "xrLabel353";
            this.xrLabel353.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel353.SizeF = new System.Drawing.SizeF(210F, 72.3194F);
            this.xrLabel353.StyleName = "styleColumnHeaderBlue";
            this.xrLabel353.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel353.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel354
            // 
            this.xrLabel354.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel354.Dpi = 254F;
            this.xrLabel354.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel354.LocationFloat = new DevExpress.Utils.PointFloat(985F, 86.14801F);
            this.xrLabel354.Name = "xrLabel354";
            this.xrLabel354.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel354.SizeF = new System.Drawing.SizeF(210F, 72.3194F);
            this.xrLabel354.StyleName = "styleColumnHeaderBlue";
            this.xrLabel354.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel354.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel355
            // 
            this.xrLabel355.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel355.Dpi = 254F;
            this.xrLabel355.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel355.LocationFloat = new DevExpress.Utils.PointFloat(775F, 86.14801F);
            this.xrLabel355.Name = "xrLabel355";
            this.xrLabel355.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel355.SizeF = new System.Drawing.SizeF(210F, 72.3194F);
            this.xrLabel355.StyleName = "styleColumnHeaderBlue";
            this.xrLabel355.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel355.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel356
            // 
            this.xrLabel356.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel356.Dpi = 254F;
            this.xrLabel356.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel356.LocationFloat = new DevExpress.Utils.PointFloat(6.56428F, 490.0789F);
            this.xrLabel356.Name = "xrLabel356";
            this.xrLabel356.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel356.SizeF = new System.Drawing.SizeF(577.7119F, 79.58643F);
            this.xrLabel356.StyleName = "styleColumHeaderOrange";
            this.xrLabel356.Text = "|General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts";
            this.xrLabel356.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel357
            // 
            this.xrLabel357.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel357.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel357.Dpi = 254F;
            this.xrLabel357.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel357.LocationFloat = new DevExpress.Utils.PointFloat(600F, 490.0789F);
            this.xrLabel357.Name = "xrLabel357";
        }
        #endregion
    }
}
