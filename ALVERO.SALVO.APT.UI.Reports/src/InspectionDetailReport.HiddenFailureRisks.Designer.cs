using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code

        /// <summary>
        /// Builds the hidden failure layout; the heading number prints as "3." plus the record
        /// number, e.g. 3.2.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionDetailReport));
            DevExpress.XtraReports.UI.XRSummary FindingsTableCostsTotalMinCol_XrSummary = new DevExpress.XtraReports.UI.XRSummary();

            // 
            // xrLabel175
            // 
            this.xrLabel175.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel175.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.FoundFailedPercentage.Max")});
            this.xrLabel175.Dpi = 254F;
            this.xrLabel175.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel175.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 490.0004F);
            this.xrLabel175.Name = "xrLabel175";
            this.xrLabel175.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel175.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel175.StyleName = "styleTableCellGrayFont";
            this.xrLabel175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel176
            // 
            this.xrLabel176.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel176.Dpi = 254F;
            this.xrLabel176.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular);
            this.xrLabel176.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 490.0004F);
            this.xrLabel176.Name = "xrLabel176";
            this.xrLabel176.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel176.SizeF = new System.Drawing.SizeF(147.6624F, 63.49997F);
            this.xrLabel176.StyleName = "styleLabelRightBlue";
            this.xrLabel176.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel6
            // 
            this.xrPanel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel171,
            this.xrLabel170,
            this.xrLabel169,
            this.xrLabel167,
            this.xrLabel166,
            this.xrLabel165,
            this.xrLabel475,
            this.xrLabel476,
            this.xrLabel477});
            this.xrPanel6.Dpi = 254F;
            this.xrPanel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrPanel6.Name = "xrPanel6";
            this.xrPanel6.SizeF = new System.Drawing.SizeF(1734.46F, 203.5F);
            this.xrPanel6.StyleName = "stylePanel";
            // 
            // xrLabel171
            // 
            this.xrLabel171.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel171.Dpi = 254F;
            this.xrLabel171.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel171.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 140.0005F);
            this.xrLabel171.Name = "xrLabel171";
            this.xrLabel171.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel171.SizeF = new System.Drawing.SizeF(147.6624F, 63.5F);
            this.xrLabel171.StyleName = "styleLabelRightBlue";
            this.xrLabel171.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel170
            // 
            this.xrLabel170.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel170.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.IntroducedRiskPercent.Max")});
            this.xrLabel170.Dpi = 254F;
            this.xrLabel170.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel170.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 140.0004F);
            this.xrLabel170.Name = "xrLabel170";
            this.xrLabel170.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel170.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel170.StyleName = "styleTableCellGrayFont";
            this.xrLabel170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel169
            // 
            this.xrLabel169.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel169.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.IntroducedRiskPercent.Expected")});
            this.xrLabel169.Dpi = 254F;
            this.xrLabel169.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel169.LocationFloat = new DevExpress.Utils.PointFloat(985F, 140.0001F);
            this.xrLabel169.Name = "xrLabel169";
            this.xrLabel169.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel169.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel169.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel167
            // 
            this.xrLabel167.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel167.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.IntroducedRiskPercent.Min")});
            this.xrLabel167.Dpi = 254F;
            this.xrLabel167.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel167.LocationFloat = new DevExpress.Utils.PointFloat(775F, 140.0004F);
            this.xrLabel167.Name = "xrLabel167";
            this.xrLabel167.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel167.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel167.StyleName = "styleTableCellGrayFont";
            this.xrLabel167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel166
            // 
            this.xrLabel166.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
            this.xrLabel166.Dpi = 254F;
            this.xrLabel166.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel166.LocationFloat = new DevExpress.Utils.PointFloat(25.00002F, 139.9998F);
            this.xrLabel166.Name = "xrLabel166";
            this.xrLabel166.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel166.SizeF = new System.Drawing.SizeF(726.6942F, 63.49998F);
            this.xrLabel166.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel166.Tag = "|Inspection.HiddenFailures.IntroducedRisks.IntroducedRiskPercent_TaskName";
            this.xrLabel166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel165
            // 
            this.xrLabel165.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel165.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.IntroducedRisksFailureModes")});
            this.xrLabel165.Dpi = 254F;
            this.xrLabel165.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel165.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel165.Name = "xrLabel165";
            this.xrLabel165.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel165.SizeF = new System.Drawing.SizeF(775F, 130F);
            this.xrLabel165.StyleName = "styleColumHeaderOrange";
            this.xrLabel165.Tag = "|Inspection.HiddenFailures.IntroducedRisks.FrameTitle";
            this.xrLabel165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel475
            // 
            this.xrLabel475.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel475.Dpi = 254F;
            this.xrLabel475.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel475.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 9.999977F);
            this.xrLabel475.Name = "xrLabel475";
            this.xrLabel475.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel475.SizeF = new System.Drawing.SizeF(210F, 129.9998F);
            this.xrLabel475.StyleName = "styleColumnHeaderBlue";
            this.xrLabel475.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel475.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel476
            // 
            this.xrLabel476.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel476.Dpi = 254F;
            this.xrLabel476.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel476.LocationFloat = new DevExpress.Utils.PointFloat(985F, 9.999977F);
            this.xrLabel476.Name = "xrLabel476";
            this.xrLabel476.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel476.SizeF = new System.Drawing.SizeF(210F, 129.9998F);
            this.xrLabel476.StyleName = "styleColumnHeaderBlue";
            this.xrLabel476.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel476.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel477
            // 
            this.xrLabel477.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel477.Dpi = 254F;
            this.xrLabel477.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel477.LocationFloat = new DevExpress.Utils.PointFloat(775F, 9.999977F);
            this.xrLabel477.Name = "xrLabel477";
            this.xrLabel477.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel477.SizeF = new System.Drawing.SizeF(210F, 129.9998F);
            this.xrLabel477.StyleName = "styleColumnHeaderBlue";
            this.xrLabel477.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel477.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText25,
            this.xrLabel96,
            this.xrLabel97});
            this.GroupHeader3.Dpi = 254F;
            this.GroupHeader3.Expanded = false;
            this.GroupHeader3.HeightF = 175.1618F;
            this.GroupHeader3.KeepTogether = true;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrRichText25
            // 
            this.xrRichText25.CanGrow = false;
            this.xrRichText25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.HiddenFailuresBreadcrumbRTF")});
            this.xrRichText25.Dpi = 254F;
            this.xrRichText25.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText25.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText25.LocationFloat = new DevExpress.Utils.PointFloat(22.41979F, 107.9087F);
            this.xrRichText25.Name = "xrRichText25";
            this.xrRichText25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText25.SerializableRtfString = resources.GetString("xrRichText25.SerializableRtfString");
            this.xrRichText25.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText25.StyleName = "styleBreadcrumb";
            // 
            // xrLabel96
            // 
            this.xrLabel96.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel96.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.FailureFindingSuffix")});
            this.xrLabel96.Dpi = 254F;
            this.xrLabel96.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel96.LocationFloat = new DevExpress.Utils.PointFloat(4.037221E-05F, 25F);
            this.xrLabel96.Name = "xrLabel96";
            this.xrLabel96.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel96.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel96.StyleName = "styleSectionHeaderWithSmallFont";
            FindingsTableCostsTotalMinCol_XrSummary.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel96.Summary = FindingsTableCostsTotalMinCol_XrSummary;
            this.xrLabel96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel96.TextFormatString = "3.{0}";
            // 
            // xrLabel97
            // 
            this.xrLabel97.BookmarkParent = this.lblRisk;
            this.xrLabel97.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel97.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.HiddenFailuresBookmark")});
            this.xrLabel97.Dpi = 254F;
            this.xrLabel97.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel97.LocationFloat = new DevExpress.Utils.PointFloat(150F, 25F);
            this.xrLabel97.Name = "xrLabel97";
            this.xrLabel97.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel97.SizeF = new System.Drawing.SizeF(1558.113F, 63.5F);
            this.xrLabel97.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel97.Text = "|InspectionStoryboard.HiddenFailureRisks.Title";
            this.xrLabel97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HiddenFailureCostsNote
            // 
            this.HiddenFailureCostsNote.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText10});
            this.HiddenFailureCostsNote.Dpi = 254F;
            this.HiddenFailureCostsNote.Expanded = false;
            this.HiddenFailureCostsNote.HeightF = 148.7846F;
            this.HiddenFailureCostsNote.KeepTogether = true;
            this.HiddenFailureCostsNote.Name = "HiddenFailureCostsNote";
            // 
            // xrRichText10
            // 
            this.xrRichText10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText10.Dpi = 254F;
            this.xrRichText10.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText10.LocationFloat = new DevExpress.Utils.PointFloat(29.16852F, 24.99998F);
            this.xrRichText10.Name = "xrRichText10";
            this.xrRichText10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText10.SerializableRtfString = resources.GetString("xrRichText10.SerializableRtfString");
            this.xrRichText10.SizeF = new System.Drawing.SizeF(1786.001F, 91.72266F);
            this.xrRichText10.StyleName = "styleNote";
            this.xrRichText10.Tag = "|Inspection_HiddenFailureRisks_FFCosts";
            // 
            // HiddenFailureCharts
            // 
            this.HiddenFailureCharts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail29});
            this.HiddenFailureCharts.Dpi = 254F;
            this.HiddenFailureCharts.Expanded = false;
            this.HiddenFailureCharts.Level = 0;
            this.HiddenFailureCharts.Name = "HiddenFailureCharts";
            // 
            // Detail29
            // 
            this.Detail29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox16,
            this.xrLabel572,
            this.xrPictureBox4,
            this.xrPictureBox3});
            this.Detail29.Dpi = 254F;
            this.Detail29.HeightF = 2546.014F;
            this.Detail29.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail29.Name = "Detail29";
            // 
            // xrPictureBox16
            // 
            this.xrPictureBox16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.FractionalDeadTimeChartImage")});
            this.xrPictureBox16.Dpi = 254F;
            this.xrPictureBox16.LocationFloat = new DevExpress.Utils.PointFloat(130F, 1750.667F);
            this.xrPictureBox16.Name = "xrPictureBox16";
            this.xrPictureBox16.SizeF = new System.Drawing.SizeF(1579.563F, 772.795F);
            this.xrPictureBox16.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox16.Tag = "?HiddenFailures";
            // 
            // xrLabel572
            // 
            this.xrLabel572.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel572.Dpi = 254F;
            this.xrLabel572.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel572.LocationFloat = new DevExpress.Utils.PointFloat(15.84275F, 12.45199F);
            this.xrLabel572.Name = "xrLabel572";
            this.xrLabel572.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel572.SizeF = new System.Drawing.SizeF(1461.547F, 63.5F);
            this.xrLabel572.StyleName = "styleSectionHeader";
            this.xrLabel572.Text = "|Lifespan.UnplannedReplace.Graphs.FrameTitle";
            this.xrLabel572.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox4
            // 
            this.xrPictureBox4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.FailedStateChart")});
            this.xrPictureBox4.Dpi = 254F;
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(130F, 936.3087F);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(1579.563F, 772.795F);
            this.xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.ProbabilityOfFailureChart")});
            this.xrPictureBox3.Dpi = 254F;
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(130F, 113.1944F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(1579.563F, 772.795F);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // HiddenFailureCosts
            // 
            this.HiddenFailureCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail30});
            this.HiddenFailureCosts.Dpi = 254F;
            this.HiddenFailureCosts.Expanded = false;
            this.HiddenFailureCosts.Level = 1;
            this.HiddenFailureCosts.Name = "HiddenFailureCosts";
            // 
            // Detail30
            // 
            this.Detail30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel9});
            this.Detail30.Dpi = 254F;
            this.Detail30.HeightF = 637.13F;
            this.Detail30.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail30.Name = "Detail30";
            // 
            // xrPanel9
            // 
            this.xrPanel9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCheckBox5,
            this.xrLabel105,
            this.xrLabel32,
            this.xrLabel178,
            this.xrLabel180,
            this.xrLabel206,
            this.xrLabel207,
            this.xrLabel208,
            this.xrLabel209,
            this.xrLabel210,
            this.xrLabel211,
            this.xrLabel212,
            this.xrLabel213,
            this.xrLabel214,
            this.xrLabel215,
            this.xrLabel221,
            this.xrLabel222,
            this.xrLabel223,
            this.xrLabel224,
            this.xrLabel225,
            this.xrLabel226,
            this.xrLabel227,
            this.xrLabel228,
            this.xrLabel229,
            this.xrLabel230,
            this.xrLabel231,
            this.xrLabel232,
            this.xrLabel233,
            this.xrLabel234,
            this.xrLabel235,
            this.xrLabel236,
            this.xrLabel237,
            this.xrLabel238,
            this.xrLabel239});
            this.xrPanel9.Dpi = 254F;
            this.xrPanel9.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrPanel9.Name = "xrPanel9";
            this.xrPanel9.SizeF = new System.Drawing.SizeF(1765.04F, 637.13F);
            this.xrPanel9.StyleName = "stylePanel";
            // 
            // xrCheckBox5
            // 
            this.xrCheckBox5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.FailureFinding.SecondaryOrBackupSystemInstalled")});
            this.xrCheckBox5.Dpi = 254F;
            this.xrCheckBox5.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox5.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox5.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox5.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox5.LocationFloat = new DevExpress.Utils.PointFloat(50F, 76.2F);
            this.xrCheckBox5.Name = "xrCheckBox5";
            this.xrCheckBox5.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox5.SizeF = new System.Drawing.SizeF(980.0247F, 45.35715F);
            this.xrCheckBox5.Text = "|Inspection.HiddenFailures.CostsAndConsequences.SecondaryOrBackupSystemInstalled" +
    "";
            // 
            // xrLabel105
            // 
            this.xrLabel105.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel105.Dpi = 254F;
            this.xrLabel105.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel105.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 284.3389F);
            this.xrLabel105.Name = "xrLabel105";
            this.xrLabel105.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel105.SizeF = new System.Drawing.SizeF(210.0001F, 81.13965F);
            this.xrLabel105.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel105.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(4.507674F, 492.4816F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(577.3785F, 63.5F);
            this.xrLabel32.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel32.Tag = "|General.CostsControl.DowntimeCosts.Impact";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel178
            // 
            this.xrLabel178.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel178.Dpi = 254F;
            this.xrLabel178.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel178.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 139.7F);
            this.xrLabel178.Name = "xrLabel178";
            this.xrLabel178.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel178.SizeF = new System.Drawing.SizeF(210F, 81.13892F);
            this.xrLabel178.StyleName = "styleColumnHeaderBlue";
            this.xrLabel178.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel180
            // 
            this.xrLabel180.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel180.Dpi = 254F;
            this.xrLabel180.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel180.LocationFloat = new DevExpress.Utils.PointFloat(985F, 139.7F);
            this.xrLabel180.Name = "xrLabel180";
            this.xrLabel180.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel180.SizeF = new System.Drawing.SizeF(210F, 81.13916F);
            this.xrLabel180.StyleName = "styleColumnHeaderBlue";
            this.xrLabel180.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel206
            // 
            this.xrLabel206.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel206.Dpi = 254F;
            this.xrLabel206.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel206.LocationFloat = new DevExpress.Utils.PointFloat(775F, 139.7F);
            this.xrLabel206.Name = "xrLabel206";
            this.xrLabel206.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel206.SizeF = new System.Drawing.SizeF(210F, 81.13892F);
            this.xrLabel206.StyleName = "styleColumnHeaderBlue";
            this.xrLabel206.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel206.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel207
            // 
            this.xrLabel207.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel207.Dpi = 254F;
            this.xrLabel207.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel207.LocationFloat = new DevExpress.Utils.PointFloat(4.507692F, 555.9847F);
            this.xrLabel207.Name = "xrLabel207";
            this.xrLabel207.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel207.SizeF = new System.Drawing.SizeF(577.3784F, 81.13892F);
            this.xrLabel207.StyleName = "styleColumHeaderOrange";
            this.xrLabel207.Text = "|General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts";
            this.xrLabel207.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel208
            // 
            this.xrLabel208.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel208.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel208.Dpi = 254F;
            this.xrLabel208.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel208.LocationFloat = new DevExpress.Utils.PointFloat(600F, 555.9847F);
            this.xrLabel208.Name = "xrLabel208";
            this.xrLabel208.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel208.SizeF = new System.Drawing.SizeF(175F, 81.13892F);
            this.xrLabel208.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel208.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel209
            // 
            this.xrLabel209.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel209.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.PenaltyCosts.ReportMin")});
            this.xrLabel209.Dpi = 254F;
            this.xrLabel209.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel209.LocationFloat = new DevExpress.Utils.PointFloat(775F, 555.983F);
            this.xrLabel209.Name = "xrLabel209";
            this.xrLabel209.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel209.SizeF = new System.Drawing.SizeF(210F, 81.13892F);
            this.xrLabel209.StyleName = "styleTableCellGrayFont";
            this.xrLabel209.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel210
            // 
            this.xrLabel210.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel210.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.PenaltyCosts.ReportExpected")});
            this.xrLabel210.Dpi = 254F;
            this.xrLabel210.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel210.LocationFloat = new DevExpress.Utils.PointFloat(985F, 555.983F);
            this.xrLabel210.Name = "xrLabel210";
            this.xrLabel210.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel210.SizeF = new System.Drawing.SizeF(210F, 81.13892F);
            this.xrLabel210.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel210.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel211
            // 
            this.xrLabel211.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel211.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.PenaltyCosts.ReportMax")});
            this.xrLabel211.Dpi = 254F;
            this.xrLabel211.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel211.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 555.9847F);
            this.xrLabel211.Name = "xrLabel211";
            this.xrLabel211.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel211.SizeF = new System.Drawing.SizeF(210F, 81.13892F);
            this.xrLabel211.StyleName = "styleTableCellGrayFont";
            this.xrLabel211.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel212
            // 
            this.xrLabel212.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel212.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel212.Dpi = 254F;
            this.xrLabel212.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel212.LocationFloat = new DevExpress.Utils.PointFloat(600F, 492.483F);
            this.xrLabel212.Name = "xrLabel212";
            this.xrLabel212.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel212.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel212.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel213
            // 
            this.xrLabel213.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel213.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.DowntimePenaltyCosts.Total.Min")});
            this.xrLabel213.Dpi = 254F;
            this.xrLabel213.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel213.LocationFloat = new DevExpress.Utils.PointFloat(775F, 492.4803F);
            this.xrLabel213.Name = "xrLabel213";
            this.xrLabel213.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel213.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel213.StyleName = "styleTableCellGrayFont";
            this.xrLabel213.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel214
            // 
            this.xrLabel214.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel214.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.DowntimePenaltyCosts.Total.Expected")});
            this.xrLabel214.Dpi = 254F;
            this.xrLabel214.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel214.LocationFloat = new DevExpress.Utils.PointFloat(985F, 492.4816F);
            this.xrLabel214.Name = "xrLabel214";
            this.xrLabel214.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel214.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel214.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel214.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel215
            // 
            this.xrLabel215.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel215.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.DowntimePenaltyCosts.Total.Max")});
            this.xrLabel215.Dpi = 254F;
            this.xrLabel215.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel215.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 492.4816F);
            this.xrLabel215.Name = "xrLabel215";
            this.xrLabel215.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel215.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel215.StyleName = "styleTableCellGrayFont";
            this.xrLabel215.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel221
            // 
            this.xrLabel221.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel221.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel221.Dpi = 254F;
            this.xrLabel221.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel221.LocationFloat = new DevExpress.Utils.PointFloat(600F, 428.9803F);
            this.xrLabel221.Name = "xrLabel221";
            this.xrLabel221.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel221.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel221.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel222
            // 
            this.xrLabel222.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel222.Dpi = 254F;
            this.xrLabel222.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel222.LocationFloat = new DevExpress.Utils.PointFloat(4.507674F, 428.9789F);
            this.xrLabel222.Name = "xrLabel222";
            this.xrLabel222.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel222.SizeF = new System.Drawing.SizeF(577.3785F, 63.5F);
            this.xrLabel222.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel222.Text = "|General.CostsControl.DowntimeCosts.Rate";
            this.xrLabel222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel223
            // 
            this.xrLabel223.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel223.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.DowntimePenaltyCosts.EffectiveRateReportMin")});
            this.xrLabel223.Dpi = 254F;
            this.xrLabel223.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel223.LocationFloat = new DevExpress.Utils.PointFloat(775F, 428.9783F);
            this.xrLabel223.Name = "xrLabel223";
            this.xrLabel223.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel223.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel223.StyleName = "styleTableCellGrayFont";
            this.xrLabel223.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel224
            // 
            this.xrLabel224.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel224.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.DowntimePenaltyCosts.EffectiveRateReportExpected")});
            this.xrLabel224.Dpi = 254F;
            this.xrLabel224.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel224.LocationFloat = new DevExpress.Utils.PointFloat(985F, 428.9785F);
            this.xrLabel224.Name = "xrLabel224";
            this.xrLabel224.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel224.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel224.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel224.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel225
            // 
            this.xrLabel225.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel225.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.DowntimePenaltyCosts.EffectiveRateReportMax")});
            this.xrLabel225.Dpi = 254F;
            this.xrLabel225.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel225.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 428.9788F);
            this.xrLabel225.Name = "xrLabel225";
            this.xrLabel225.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel225.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel225.StyleName = "styleTableCellGrayFont";
            this.xrLabel225.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel226
            // 
            this.xrLabel226.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel226.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
            this.xrLabel226.Dpi = 254F;
            this.xrLabel226.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel226.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 428.9788F);
            this.xrLabel226.Name = "xrLabel226";
            this.xrLabel226.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel226.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel226.StyleName = "styleLabelRightBlue";
            this.xrLabel226.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel227
            // 
            this.xrLabel227.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel227.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.DowntimePenaltyCosts.Duration.ReportMax")});
            this.xrLabel227.Dpi = 254F;
            this.xrLabel227.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel227.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 365.4788F);
            this.xrLabel227.Name = "xrLabel227";
            this.xrLabel227.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel227.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel227.StyleName = "styleTableCellGrayFont";
            this.xrLabel227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel228
            // 
            this.xrLabel228.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel228.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.DowntimePenaltyCosts.Duration.ReportExpected")});
        }

        #endregion
    }
}
