#pragma warning disable 1591
#region Using directives

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;

#endregion

namespace ALVERO.SALVO.APT.UI.Reports
{
   public partial class InspectionDetailReport : XtraReport

    {

        private void InitializeComponentPart11()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary45 = new DevExpress.XtraReports.UI.XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionDetailReport));
            xrLabel157.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary45.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel157.Summary = xrSummary45;
            this.xrLabel157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel157.TextFormatString = "3.{0}";
            this.xrRichText26.CanGrow = false;
            this.xrRichText26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.PredictedFailuresBreadcrumbRTF")});
            this.xrRichText26.Dpi = 254F;
            this.xrRichText26.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText26.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText26.LocationFloat = new DevExpress.Utils.PointFloat(22.41979F, 107.9087F);
            this.xrRichText26.Name = "xrRichText26";
            this.xrRichText26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText26.SerializableRtfString = ((string)(resources.GetObject("xrRichText26.SerializableRtfString")));
            this.xrRichText26.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText26.StyleName = "styleBreadcrumb";
            this.PredictedMeasurement.BackColor = System.Drawing.Color.Transparent;
            this.PredictedMeasurement.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel245,
            xrRichText11,
            xrPanel10,
            xrRichText12,
            xrPanel11,
            xrRichText13,
            xrPanel12});
            this.PredictedMeasurement.Dpi = 254F;
            this.PredictedMeasurement.Name = "PredictedMeasurement";
            this.PredictedMeasurement.HeightF = 1130.942f;
            this.PredictedMeasurement.KeepTogether = true;
            this.PredictedMeasurement.Expanded = false;
            this.xrLabel245.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel245.Dpi = 254F;
            this.xrLabel245.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel245.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrLabel245.Name = "xrLabel245";
            this.xrLabel245.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel245.SizeF = new System.Drawing.SizeF(1608.271F, 63.49999F);
            this.xrLabel245.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel245.Text = "|InspectionStoryboard.PredictedMeasurement.Title";
            this.xrLabel245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText11.Dpi = 254F;
            this.xrRichText11.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText11.LocationFloat = new DevExpress.Utils.PointFloat(39.26978F, 435.951F);
            this.xrRichText11.Name = "xrRichText11";
            this.xrRichText11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText11.SerializableRtfString = ((string)(resources.GetObject("xrRichText11.SerializableRtfString")));
            this.xrRichText11.SizeF = new System.Drawing.SizeF(1771.639F, 97.32117F);
            this.xrRichText11.StyleName = "styleNote";
            this.xrRichText11.Tag = "|Inspection_PredictedMeasurement_SymptomsAndMeasurement";
            this.xrPanel10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrCheckBox8,
            xrLabel255,
            xrLabel253,
            xrLabel252,
            xrLabel251,
            xrLabel250,
            xrLabel249,
            xrLabel243,
            xrLabel254});
            this.xrPanel10.Dpi = 254F;
            this.xrPanel10.LocationFloat = new DevExpress.Utils.PointFloat(1.270487F, 75.12031F);
            this.xrPanel10.Name = "xrPanel10";
            this.xrPanel10.SizeF = new System.Drawing.SizeF(1806.836F, 338.2075F);
            this.xrPanel10.StyleName = "stylePanel";
            this.xrCheckBox8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.FailurePrediction.MeasurementIncreaseToFailure")});
            this.xrCheckBox8.Dpi = 254F;
            this.xrCheckBox8.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox8.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox8.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox8.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox8.LocationFloat = new DevExpress.Utils.PointFloat(991.9042F, 273.7075F);
            this.xrCheckBox8.Name = "xrCheckBox8";
            this.xrCheckBox8.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox8.SizeF = new System.Drawing.SizeF(637.4432F, 63.5F);
            this.xrCheckBox8.StyleName = "styleFrameSubtitle";
            this.xrLabel255.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel255.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.MeasurementUnit")});
            this.xrLabel255.Dpi = 254F;
            this.xrLabel255.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel255.LocationFloat = new DevExpress.Utils.PointFloat(993.7592F, 210.2075F);
            this.xrLabel255.Name = "xrLabel255";
            this.xrLabel255.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel255.SizeF = new System.Drawing.SizeF(637.2094F, 63.5F);
            this.xrLabel255.StyleName = "styleFrameSubtitle";
            this.xrLabel253.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel253.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.MeasurementDescription")});
            this.xrLabel253.Dpi = 254F;
            this.xrLabel253.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel253.LocationFloat = new DevExpress.Utils.PointFloat(993.7592F, 146.7075F);
            this.xrLabel253.Name = "xrLabel253";
            this.xrLabel253.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel253.SizeF = new System.Drawing.SizeF(637.2094F, 63.5F);
            this.xrLabel253.StyleName = "styleFrameSubtitle";
            this.xrLabel252.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel252.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.DeteriorationSymptoms")});
            this.xrLabel252.Dpi = 254F;
            this.xrLabel252.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel252.LocationFloat = new DevExpress.Utils.PointFloat(993.7592F, 83.20751F);
            this.xrLabel252.Name = "xrLabel252";
            this.xrLabel252.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel252.SizeF = new System.Drawing.SizeF(637.2094F, 63.5F);
            this.xrLabel252.StyleName = "styleFrameSubtitle";
            this.xrLabel251.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel251.Dpi = 254F;
            this.xrLabel251.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel251.LocationFloat = new DevExpress.Utils.PointFloat(70F, 273.7075F);
            this.xrLabel251.Name = "xrLabel251";
            this.xrLabel251.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel251.SizeF = new System.Drawing.SizeF(787.8022F, 63.5F);
            this.xrLabel251.StyleName = "styleFrameTitle";
            this.xrLabel251.Text = "|Inspection.PredictedMeasurement.SymptomsAndMeasurement.MeasurementIncreaseToFail" +
                "ure";
            this.xrLabel251.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel250.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel250.Dpi = 254F;
            this.xrLabel250.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel250.LocationFloat = new DevExpress.Utils.PointFloat(70F, 210.2075F);
            this.xrLabel250.Name = "xrLabel250";
            this.xrLabel250.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel250.SizeF = new System.Drawing.SizeF(787.8022F, 63.5F);
            this.xrLabel250.StyleName = "styleFrameTitle";
            this.xrLabel250.Text = "|Inspection.PredictedMeasurement.SymptomsAndMeasurement.MeasurementUnit";
            this.xrLabel250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel249.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel249.Dpi = 254F;
            this.xrLabel249.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel249.LocationFloat = new DevExpress.Utils.PointFloat(70F, 146.7075F);
            this.xrLabel249.Name = "xrLabel249";
            this.xrLabel249.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel249.SizeF = new System.Drawing.SizeF(787.8022F, 63.5F);
            this.xrLabel249.StyleName = "styleFrameTitle";
            this.xrLabel249.Text = "|Inspection.PredictedMeasurement.SymptomsAndMeasurement.MeasurementDescription";
            this.xrLabel249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel243.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel243.Dpi = 254F;
            this.xrLabel243.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel243.LocationFloat = new DevExpress.Utils.PointFloat(70F, 83.20752F);
            this.xrLabel243.Name = "xrLabel243";
            this.xrLabel243.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel243.SizeF = new System.Drawing.SizeF(787.8022F, 63.5F);
            this.xrLabel243.StyleName = "styleFrameTitle";
            this.xrLabel243.Text = "|Inspection.PredictedMeasurement.SymptomsAndMeasurement.DeteriorationSymptoms";
            this.xrLabel243.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel254.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel254.Dpi = 254F;
            this.xrLabel254.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel254.LocationFloat = new DevExpress.Utils.PointFloat(35F, 1F);
            this.xrLabel254.Name = "xrLabel254";
            this.xrLabel254.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel254.SizeF = new System.Drawing.SizeF(1103.569F, 63.50002F);
            this.xrLabel254.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel254.Text = "|Inspection.PredictedMeasurement.SymptomsAndMeasurement.FrameTitle";
            this.xrLabel254.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText12.Dpi = 254F;
            this.xrRichText12.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText12.LocationFloat = new DevExpress.Utils.PointFloat(25.53699F, 744.2121F);
            this.xrRichText12.Name = "xrRichText12";
            this.xrRichText12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText12.SerializableRtfString = ((string)(resources.GetObject("xrRichText12.SerializableRtfString")));
            this.xrRichText12.SizeF = new System.Drawing.SizeF(1785.373F, 89.7818F);
            this.xrRichText12.StyleName = "styleNote";
            this.xrRichText12.Tag = "|Inspection_PredictedMeasurement_Accuracy";
            this.xrPanel11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel256,
            xrLabel242,
            xrLabel246});
            this.xrPanel11.Dpi = 254F;
            this.xrPanel11.LocationFloat = new DevExpress.Utils.PointFloat(4.072964F, 559.1804F);
            this.xrPanel11.Name = "xrPanel11";
            this.xrPanel11.SizeF = new System.Drawing.SizeF(1806.836F, 155.0458F);
            this.xrPanel11.StyleName = "stylePanel";
            this.xrLabel256.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel256.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MeasurementAccuracyLabel")});
            this.xrLabel256.Dpi = 254F;
            this.xrLabel256.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel256.LocationFloat = new DevExpress.Utils.PointFloat(990.9568F, 91.54572F);
            this.xrLabel256.Name = "xrLabel256";
            this.xrLabel256.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel256.SizeF = new System.Drawing.SizeF(635.5885F, 63.50006F);
            this.xrLabel256.StyleName = "styleFrameSubtitle";
            this.xrLabel256.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel242.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel242.Dpi = 254F;
            this.xrLabel242.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel242.LocationFloat = new DevExpress.Utils.PointFloat(70F, 83.2074F);
            this.xrLabel242.Name = "xrLabel242";
            this.xrLabel242.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel242.SizeF = new System.Drawing.SizeF(807.3864F, 63.5F);
            this.xrLabel242.StyleName = "styleFrameTitle";
            this.xrLabel242.Text = "|Inspection.PredictedMeasurement.Accuracy.MeasurementAccuracy";
            this.xrLabel242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel246.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel246.Dpi = 254F;
            this.xrLabel246.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel246.LocationFloat = new DevExpress.Utils.PointFloat(35F, 1F);
            this.xrLabel246.Name = "xrLabel246";
            this.xrLabel246.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel246.SizeF = new System.Drawing.SizeF(1100.767F, 63.5F);
            this.xrLabel246.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel246.Text = "|Inspection.PredictedMeasurement.Accuracy.FrameTitle";
            this.xrLabel246.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText13.Dpi = 254F;
            this.xrRichText13.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText13.LocationFloat = new DevExpress.Utils.PointFloat(30F, 1021.396F);
            this.xrRichText13.Name = "xrRichText13";
            this.xrRichText13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText13.SerializableRtfString = ((string)(resources.GetObject("xrRichText13.SerializableRtfString")));
            this.xrRichText13.SizeF = new System.Drawing.SizeF(1780.91F, 81.75427F);
            this.xrRichText13.StyleName = "styleNote";
            this.xrRichText13.Tag = "|Inspection_PredictedMeasurement_NumberOfAssets";
            this.xrPanel12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel247,
            xrLabel257,
            xrLabel248});
            this.xrPanel12.Dpi = 254F;
            this.xrPanel12.LocationFloat = new DevExpress.Utils.PointFloat(6.400019F, 860.0001F);
            this.xrPanel12.Name = "xrPanel12";
            this.xrPanel12.SizeF = new System.Drawing.SizeF(1806.836F, 140.2294F);
            this.xrPanel12.StyleName = "stylePanel";
            this.xrLabel247.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel247.Dpi = 254F;
            this.xrLabel247.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel247.LocationFloat = new DevExpress.Utils.PointFloat(70F, 76.7294F);
            this.xrLabel247.Name = "xrLabel247";
            this.xrLabel247.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel247.SizeF = new System.Drawing.SizeF(807.3864F, 63.5F);
            this.xrLabel247.StyleName = "styleFrameTitle";
            this.xrLabel247.Text = "|Inspection.PredictedMeasurement.NumberOfAssets.FrameTitle";
            this.xrLabel247.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel257.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel257.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AssetsMeasuredTogetherLabel")});
            this.xrLabel257.Dpi = 254F;
            this.xrLabel257.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel257.LocationFloat = new DevExpress.Utils.PointFloat(988.6297F, 76.72943F);
            this.xrLabel257.Name = "xrLabel257";
            this.xrLabel257.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel257.SizeF = new System.Drawing.SizeF(635.5884F, 63.5F);
            this.xrLabel257.StyleName = "styleFrameSubtitle";
            this.xrLabel257.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel248.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel248.Dpi = 254F;
            this.xrLabel248.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel248.LocationFloat = new DevExpress.Utils.PointFloat(35F, 1F);
            this.xrLabel248.Name = "xrLabel248";
            this.xrLabel248.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel248.SizeF = new System.Drawing.SizeF(1098.441F, 63.50006F);
            this.xrLabel248.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel248.Text = "|Inspection.PredictedMeasurement.NumberOfAssets.FrameTitle";
            this.xrLabel248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PredictedDeterioration.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel260,
            xrPanel15,
            xrPanel13,
            xrRichText15,
            xrPanel14,
            xrRichText16,
            xrRichText14});
            this.PredictedDeterioration.Dpi = 254F;
            this.PredictedDeterioration.Name = "PredictedDeterioration";
            this.PredictedDeterioration.HeightF = 1644.504f;
            this.PredictedDeterioration.KeepTogether = true;
            this.PredictedDeterioration.Expanded = false;
            this.xrLabel260.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel260.Dpi = 254F;
            this.xrLabel260.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel260.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.xrLabel260.Name = "xrLabel260";
            this.xrLabel260.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel260.SizeF = new System.Drawing.SizeF(1608.271F, 63.49999F);
            this.xrLabel260.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel260.Text = "|InspectionStoryboard.PredictedDeterioration.Title";
            this.xrLabel260.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPanel15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel469,
            xrLabel470,
            xrLabel471,
            xrCheckBox11,
            xrCheckBox10,
            xrCheckBox9,
            xrLabel297,
            xrLabel296,
            xrLabel295,
            xrLabel294,
            xrLabel287,
            xrLabel285,
            xrLabel284,
            xrLabel283,
            xrLabel278,
            xrLabel279,
            xrLabel280,
            xrLabel281,
            xrLabel282,
            xrLabel288});
            this.xrPanel15.Dpi = 254F;
            this.xrPanel15.LocationFloat = new DevExpress.Utils.PointFloat(2.650005F, 90.00011F);
            this.xrPanel15.Name = "xrPanel15";
            this.xrPanel15.SizeF = new System.Drawing.SizeF(1837.299F, 547.976F);
            this.xrPanel15.StyleName = "stylePanel";
            this.xrLabel469.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel469.Dpi = 254F;
            this.xrLabel469.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel469.LocationFloat = new DevExpress.Utils.PointFloat(1404.781F, 357.4758F);
            this.xrLabel469.Name = "xrLabel469";
            this.xrLabel469.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel469.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel469.StyleName = "styleColumnHeaderBlue";
            this.xrLabel469.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel469.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel470.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel470.Dpi = 254F;
            this.xrLabel470.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel470.LocationFloat = new DevExpress.Utils.PointFloat(1194.781F, 357.4758F);
            this.xrLabel470.Name = "xrLabel470";
            this.xrLabel470.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel470.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel470.StyleName = "styleColumnHeaderBlue";
            this.xrLabel470.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel470.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel471.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel471.Dpi = 254F;
            this.xrLabel471.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel471.LocationFloat = new DevExpress.Utils.PointFloat(984.781F, 357.4754F);
            this.xrLabel471.Name = "xrLabel471";
            this.xrLabel471.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel471.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel471.StyleName = "styleColumnHeaderBlue";
            this.xrLabel471.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel471.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCheckBox11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.FailurePrediction.DeteriorationSingleStart")});
            this.xrCheckBox11.Dpi = 254F;
            this.xrCheckBox11.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox11.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox11.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox11.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox11.LocationFloat = new DevExpress.Utils.PointFloat(985.0003F, 190.5F);
            this.xrCheckBox11.Name = "xrCheckBox11";
            this.xrCheckBox11.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox11.SizeF = new System.Drawing.SizeF(642.9679F, 63.5F);
            this.xrCheckBox11.StyleName = "styleFrameSubtitle";
            this.xrCheckBox10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.FailurePrediction.DeteriorationRandomInitiation")});
            this.xrCheckBox10.Dpi = 254F;
            this.xrCheckBox10.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox10.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox10.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox10.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox10.LocationFloat = new DevExpress.Utils.PointFloat(985.0003F, 127F);
            this.xrCheckBox10.Name = "xrCheckBox10";
            this.xrCheckBox10.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox10.SizeF = new System.Drawing.SizeF(642.9679F, 63.50002F);
            this.xrCheckBox10.StyleName = "styleFrameSubtitle";
            this.xrCheckBox9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.FailurePrediction.DeteriorationAlreadyStarted")});
            this.xrCheckBox9.Dpi = 254F;
            this.xrCheckBox9.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox9.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox9.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox9.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox9.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 63.5F);
            this.xrCheckBox9.Name = "xrCheckBox9";
            this.xrCheckBox9.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox9.SizeF = new System.Drawing.SizeF(642.9678F, 63.5F);
            this.xrCheckBox9.StyleName = "styleFrameSubtitle";
            this.xrLabel297.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel297.Dpi = 254F;
            this.xrLabel297.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel297.LocationFloat = new DevExpress.Utils.PointFloat(70F, 190.5001F);
            this.xrLabel297.Name = "xrLabel297";
            this.xrLabel297.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel297.SizeF = new System.Drawing.SizeF(799.093F, 63.5F);
            this.xrLabel297.StyleName = "styleFrameTitle";
            this.xrLabel297.Text = "|Inspection.PredictedDeterioration.Commencement.DeteriorationSingleStartNot";
            this.xrLabel297.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel296.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel296.Dpi = 254F;
            this.xrLabel296.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel296.LocationFloat = new DevExpress.Utils.PointFloat(70F, 127.0001F);
            this.xrLabel296.Name = "xrLabel296";
            this.xrLabel296.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel296.SizeF = new System.Drawing.SizeF(799.093F, 63.49998F);
            this.xrLabel296.StyleName = "styleFrameTitle";
            this.xrLabel296.Text = "|Inspection.PredictedDeterioration.Commencement.DeteriorationRandomInitiation";
            this.xrLabel296.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel295.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel295.Dpi = 254F;
            this.xrLabel295.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel295.LocationFloat = new DevExpress.Utils.PointFloat(70F, 63.50011F);
            this.xrLabel295.Name = "xrLabel295";
            this.xrLabel295.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel295.SizeF = new System.Drawing.SizeF(799.093F, 63.5F);
            this.xrLabel295.StyleName = "styleFrameTitle";
            this.xrLabel295.Text = "|Inspection.PredictedDeterioration.Commencement.DeteriorationAlreadyStarted";
            this.xrLabel295.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel294.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel294.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.MeasurementUnit", "{0}(s)")});
            this.xrLabel294.Dpi = 254F;
            this.xrLabel294.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel294.LocationFloat = new DevExpress.Utils.PointFloat(1614.781F, 484.4758F);
            this.xrLabel294.Name = "xrLabel294";
            this.xrLabel294.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel294.SizeF = new System.Drawing.SizeF(204.3771F, 63.5F);
            this.xrLabel294.StyleName = "styleLabelRightBlue";
            this.xrLabel294.Tag = "?#RandomInit";
            this.xrLabel287.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel287.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.DeteriorationThreshouldOfDiagnosis")});
            this.xrLabel287.Dpi = 254F;
            this.xrLabel287.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel287.LocationFloat = new DevExpress.Utils.PointFloat(1194.781F, 484.476F);
            this.xrLabel287.Name = "xrLabel287";
            this.xrLabel287.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel287.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel287.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel287.Tag = "?#RandomInit";
            this.xrLabel287.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel285.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel285.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NominalMeasurementLabel")});
            this.xrLabel285.Dpi = 254F;
            this.xrLabel285.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel285.LocationFloat = new DevExpress.Utils.PointFloat(984.781F, 267.0001F);
            this.xrLabel285.Name = "xrLabel285";
            this.xrLabel285.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel285.SizeF = new System.Drawing.SizeF(643.1868F, 63.5F);
            this.xrLabel285.StyleName = "styleFrameSubtitle";
            this.xrLabel285.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel284.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel284.Dpi = 254F;
            this.xrLabel284.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel284.LocationFloat = new DevExpress.Utils.PointFloat(70.00001F, 484.4758F);
            this.xrLabel284.Name = "xrLabel284";
            this.xrLabel284.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel284.SizeF = new System.Drawing.SizeF(799.0931F, 63.5F);
            this.xrLabel284.StyleName = "styleFrameTitle";
            this.xrLabel284.Tag = "?#RandomInit";
            this.xrLabel284.Text = "|Inspection.PredictedDeterioration.Commencement.DeteriorationThreshouldOfDiagnosi" +
                "s";
            this.xrLabel284.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel283.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel283.Dpi = 254F;
            this.xrLabel283.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel283.LocationFloat = new DevExpress.Utils.PointFloat(70.00001F, 420.9758F);
            this.xrLabel283.Name = "xrLabel283";
            this.xrLabel283.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel283.SizeF = new System.Drawing.SizeF(799.0931F, 63.5F);
            this.xrLabel283.StyleName = "styleFrameTitle";
            this.xrLabel283.Text = "|Inspection.PredictedDeterioration.Commencement.DeteriorationInitiationFrequency" +
                "";
            this.xrLabel283.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel278.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel278.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyPerTimeUnitLabel")});
            this.xrLabel278.Dpi = 254F;
            this.xrLabel278.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel278.LocationFloat = new DevExpress.Utils.PointFloat(1614.781F, 420.9758F);
            this.xrLabel278.Name = "xrLabel278";
            this.xrLabel278.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel278.SizeF = new System.Drawing.SizeF(204.3771F, 63.5F);
            this.xrLabel278.StyleName = "styleLabelRightBlue";
            this.xrLabel278.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel279.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel279.Dpi = 254F;
            this.xrLabel279.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel279.LocationFloat = new DevExpress.Utils.PointFloat(70F, 267F);
            this.xrLabel279.Name = "xrLabel279";
            this.xrLabel279.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel279.SizeF = new System.Drawing.SizeF(799.093F, 63.5F);
            this.xrLabel279.StyleName = "styleFrameTitle";
            this.xrLabel279.Text = "|Inspection.PredictedDeterioration.Commencement.DeteriorationNominalMeasurement" +
                "";
            this.xrLabel279.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel280.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel280.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.DeteriorationInitiationFrequency.Min")});
            this.xrLabel280.Dpi = 254F;
            this.xrLabel280.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel280.LocationFloat = new DevExpress.Utils.PointFloat(984.781F, 420.976F);
            this.xrLabel280.Name = "xrLabel280";
            this.xrLabel280.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel280.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel280.StyleName = "styleTableCellGrayFont";
            this.xrLabel280.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel281.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel281.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.DeteriorationInitiationFrequency.Expected")});
            this.xrLabel281.Dpi = 254F;
            this.xrLabel281.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel281.LocationFloat = new DevExpress.Utils.PointFloat(1194.781F, 420.976F);
            this.xrLabel281.Name = "xrLabel281";
            this.xrLabel281.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel281.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel281.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel281.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel282.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel282.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.DeteriorationInitiationFrequency.Max")});
            this.xrLabel282.Dpi = 254F;
            this.xrLabel282.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel282.LocationFloat = new DevExpress.Utils.PointFloat(1404.781F, 420.976F);
            this.xrLabel282.Name = "xrLabel282";
            this.xrLabel282.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel282.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel282.StyleName = "styleTableCellGrayFont";
            this.xrLabel282.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel288.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel288.CanShrink = true;
            this.xrLabel288.Dpi = 254F;
            this.xrLabel288.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel288.LocationFloat = new DevExpress.Utils.PointFloat(35F, 0F);
            this.xrLabel288.Name = "xrLabel288";
            this.xrLabel288.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel288.SizeF = new System.Drawing.SizeF(1129.756F, 63.5F);
            this.xrLabel288.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel288.Text = "|Inspection.PredictedDeterioration.Commencement.FrameTitle";
            this.xrLabel288.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPanel13.Borders = DevExpress.XtraPrinting.BorderSide.All;
        }
    }
}
