#region Using statements

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Windows.Media;
using System.Windows;

#endregion

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart20()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            //
            // ProlongationChart
            //
            this.ProlongationChart.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox10});
            this.ProlongationChart.Dpi = 254F;
            this.ProlongationChart.Expanded = false;
            this.ProlongationChart.HeightF = 926.0382F;
            this.ProlongationChart.Name = "ProlongationChart";
            //
            // xrPictureBox10
            //
            this.xrPictureBox10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.ProlongationChart")});
            this.xrPictureBox10.Dpi = 254F;
            this.xrPictureBox10.LocationFloat = new DevExpress.Utils.PointFloat(120F, 13.97072F);
            this.xrPictureBox10.Name = "xrPictureBox10";
            this.xrPictureBox10.SizeF = new System.Drawing.SizeF(1640.981F, 858.2086F);
            this.xrPictureBox10.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox10.StylePriority.UseBorders = false;
            //
            // ScenarioConstraintsAndShine
            //
            this.ScenarioConstraintsAndShine.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ConstraintsDetail,
            this.ConstraintsDetailReport,
            this.ShineDetailReport});
            this.ScenarioConstraintsAndShine.Dpi = 254F;
            this.ScenarioConstraintsAndShine.Expanded = false;
            this.ScenarioConstraintsAndShine.Level = 5;
            this.ScenarioConstraintsAndShine.Name = "ScenarioConstraintsAndShine";
            this.ScenarioConstraintsAndShine.Tag = "?Compliance";
            //
            // ConstraintsDetail
            //
            this.ConstraintsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText27,
            this.xrLabel497,
            this.xrLabel498});
            this.ConstraintsDetail.Dpi = 254F;
            this.ConstraintsDetail.HeightF = 167.0727F;
            this.ConstraintsDetail.KeepTogether = true;
            this.ConstraintsDetail.KeepTogetherWithDetailReports = true;
            this.ConstraintsDetail.Name = "ConstraintsDetail";
            //
            // xrRichText27
            //
            this.xrRichText27.CanGrow = false;
            this.xrRichText27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ComplianceBreadcrumbRTF")});
            this.xrRichText27.Dpi = 254F;
            this.xrRichText27.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText27.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText27.LocationFloat = new DevExpress.Utils.PointFloat(30.72F, 80F);
            this.xrRichText27.Name = "xrRichText27";
            this.xrRichText27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText27.SerializableRtfString = resources.GetString("xrRichText27.SerializableRtfString");
            this.xrRichText27.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText27.StyleName = "styleBreadcrumb";
            //
            // xrLabel497
            //
            this.xrLabel497.BookmarkParent = this.lblScenarioName;
            this.xrLabel497.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel497.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ComplianceBookmark")});
            this.xrLabel497.Dpi = 254F;
            this.xrLabel497.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel497.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
            this.xrLabel497.Name = "xrLabel497";
            this.xrLabel497.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel497.SizeF = new System.Drawing.SizeF(1558.113F, 63.5F);
            this.xrLabel497.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel497.Text = "|MaintenanceStoryboard.Compliance.Title";
            this.xrLabel497.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel498
            //
            this.xrLabel498.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel498.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ConstraintsSuffix")});
            this.xrLabel498.Dpi = 254F;
            this.xrLabel498.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel498.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel498.Name = "xrLabel498";
            this.xrLabel498.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel498.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel498.StyleName = "styleSectionHeaderWithMediumFont";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel498.Summary = xrSummary1;
            this.xrLabel498.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel498.TextFormatString = "3.{0}";
            //
            // ConstraintsDetailReport
            //
            this.ConstraintsDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ConstraintsDetail5});
            this.ConstraintsDetailReport.Dpi = 254F;
            this.ConstraintsDetailReport.Level = 0;
            this.ConstraintsDetailReport.Name = "ConstraintsDetailReport";
            this.ConstraintsDetailReport.Tag = "?Constraints";
            //
            // ConstraintsDetail5
            //
            this.ConstraintsDetail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ConstraintsPanel});
            this.ConstraintsDetail5.Dpi = 254F;
            this.ConstraintsDetail5.HeightF = 610.3057F;
            this.ConstraintsDetail5.Name = "ConstraintsDetail5";
            //
            // ConstraintsPanel
            //
            this.ConstraintsPanel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.ConstraintsPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText21,
            this.xrLabel477,
            this.xrLabel478,
            this.xrLabel480,
            this.xrLabel481,
            this.xrLabel483,
            this.xrLabel484,
            this.xrLabel485,
            this.xrLabel486,
            this.xrLabel488,
            this.xrLabel489,
            this.xrLabel490});
            this.ConstraintsPanel.Dpi = 254F;
            this.ConstraintsPanel.LocationFloat = new DevExpress.Utils.PointFloat(12.49999F, 0F);
            this.ConstraintsPanel.Name = "ConstraintsPanel";
            this.ConstraintsPanel.SizeF = new System.Drawing.SizeF(1828.465F, 610.3057F);
            this.ConstraintsPanel.StyleName = "stylePanel";
            //
            // xrRichText21
            //
            this.xrRichText21.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText21.CanShrink = true;
            this.xrRichText21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText21.Dpi = 254F;
            this.xrRichText21.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText21.LocationFloat = new DevExpress.Utils.PointFloat(2.459044F, 499.7568F);
            this.xrRichText21.Name = "xrRichText21";
            this.xrRichText21.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText21.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrRichText21.SerializableRtfString = resources.GetString("xrRichText21.SerializableRtfString");
            this.xrRichText21.SizeF = new System.Drawing.SizeF(1816.635F, 85.54883F);
            this.xrRichText21.StyleName = "styleNote";
            this.xrRichText21.Tag = "|Maintenance_Opportunities_Constraints";
            //
            // xrLabel477
            //
            this.xrLabel477.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel477.Dpi = 254F;
            this.xrLabel477.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel477.LocationFloat = new DevExpress.Utils.PointFloat(62.44F, 260F);
            this.xrLabel477.Name = "xrLabel477";
            this.xrLabel477.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel477.SizeF = new System.Drawing.SizeF(661.7299F, 63.5F);
            this.xrLabel477.StyleName = "styleFrameTitle";
            this.xrLabel477.Text = "|Maintenance.Compliance.Constraints.MaxUnplannedReplaceProbability";
            this.xrLabel477.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel478
            //
            this.xrLabel478.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel478.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ConstraintMaxCRRiskLabel")});
            this.xrLabel478.Dpi = 254F;
            this.xrLabel478.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel478.LocationFloat = new DevExpress.Utils.PointFloat(870.8972F, 259.9999F);
            this.xrLabel478.Name = "xrLabel478";
            this.xrLabel478.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel478.SizeF = new System.Drawing.SizeF(641.0629F, 63.50006F);
            this.xrLabel478.StyleName = "styleFrameSubtitle";
            //
            // xrLabel480
            //
            this.xrLabel480.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel480.Dpi = 254F;
            this.xrLabel480.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel480.LocationFloat = new DevExpress.Utils.PointFloat(62.82F, 330F);
            this.xrLabel480.Name = "xrLabel480";
            this.xrLabel480.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel480.SizeF = new System.Drawing.SizeF(660.8644F, 63.50003F);
            this.xrLabel480.StyleName = "styleFrameTitle";
            this.xrLabel480.Text = "|Maintenance.Compliance.Constraints.MaxPatchContinueFailureRate";
            this.xrLabel480.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel481
            //
            this.xrLabel481.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel481.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ConstraintMaxPCFrequencyLabel")});
            this.xrLabel481.Dpi = 254F;
            this.xrLabel481.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel481.LocationFloat = new DevExpress.Utils.PointFloat(870.8948F, 330F);
            this.xrLabel481.Name = "xrLabel481";
            this.xrLabel481.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel481.SizeF = new System.Drawing.SizeF(641.0651F, 63.50006F);
            this.xrLabel481.StyleName = "styleFrameSubtitle";
            //
            // xrLabel483
            //
            this.xrLabel483.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel483.Dpi = 254F;
            this.xrLabel483.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel483.LocationFloat = new DevExpress.Utils.PointFloat(62.44F, 400F);
            this.xrLabel483.Name = "xrLabel483";
            this.xrLabel483.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel483.SizeF = new System.Drawing.SizeF(661.2501F, 63.5F);
            this.xrLabel483.StyleName = "styleFrameTitle";
            this.xrLabel483.Text = "|Maintenance.Compliance.Constraints.MaxFailureRateReason";
            this.xrLabel483.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel484
            //
            this.xrLabel484.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel484.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.MaxFailureRateReason")});
            this.xrLabel484.Dpi = 254F;
            this.xrLabel484.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel484.LocationFloat = new DevExpress.Utils.PointFloat(870.4174F, 400F);
            this.xrLabel484.Name = "xrLabel484";
            this.xrLabel484.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel484.SizeF = new System.Drawing.SizeF(641.6589F, 63.50003F);
            this.xrLabel484.StyleName = "styleFrameSubtitle";
            //
            // xrLabel485
            //
            this.xrLabel485.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel485.Dpi = 254F;
            this.xrLabel485.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel485.LocationFloat = new DevExpress.Utils.PointFloat(61.47F, 153F);
            this.xrLabel485.Name = "xrLabel485";
            this.xrLabel485.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel485.SizeF = new System.Drawing.SizeF(662.7015F, 63.50002F);
            this.xrLabel485.StyleName = "styleFrameTitle";
            this.xrLabel485.Text = "|Maintenance.Compliance.Constraints.MaxIntervalReason";
            this.xrLabel485.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel486
            //
            this.xrLabel486.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel486.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.MaxIntervalReason")});
            this.xrLabel486.Dpi = 254F;
            this.xrLabel486.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel486.LocationFloat = new DevExpress.Utils.PointFloat(870.897F, 153F);
            this.xrLabel486.Name = "xrLabel486";
            this.xrLabel486.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel486.SizeF = new System.Drawing.SizeF(640.8773F, 63.50003F);
            this.xrLabel486.StyleName = "styleFrameSubtitle";
            //
            // xrLabel488
            //
            this.xrLabel488.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel488.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ConstraintLabel")});
            this.xrLabel488.Dpi = 254F;
            this.xrLabel488.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel488.LocationFloat = new DevExpress.Utils.PointFloat(870.8972F, 83.20789F);
            this.xrLabel488.Name = "xrLabel488";
            this.xrLabel488.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel488.SizeF = new System.Drawing.SizeF(640.5208F, 63.50014F);
            this.xrLabel488.StyleName = "styleFrameSubtitle";
            //
            // xrLabel489
            //
            this.xrLabel489.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel489.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
            this.xrLabel489.Dpi = 254F;
            this.xrLabel489.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel489.LocationFloat = new DevExpress.Utils.PointFloat(61.46537F, 83.20799F);
            this.xrLabel489.Name = "xrLabel489";
            this.xrLabel489.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel489.SizeF = new System.Drawing.SizeF(662.2218F, 63.50002F);
            this.xrLabel489.StyleName = "styleFrameTitle";
            this.xrLabel489.Tag = "|Maintenance.Compliance.Constraints.MaxInterval_TaskName";
            this.xrLabel489.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel490
            //
            this.xrLabel490.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel490.Dpi = 254F;
            this.xrLabel490.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel490.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.478104F);
            this.xrLabel490.Name = "xrLabel490";
            this.xrLabel490.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel490.SizeF = new System.Drawing.SizeF(1162.704F, 63.5F);
            this.xrLabel490.StyleName = "styleFrameTitle";
            this.xrLabel490.Text = "|Maintenance.Compliance.Constraints.FrameTitle";
            this.xrLabel490.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // ShineDetailReport
            //
            this.ShineDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ShineDetail});
            this.ShineDetailReport.Dpi = 254F;
            this.ShineDetailReport.Level = 1;
            this.ShineDetailReport.Name = "ShineDetailReport";
            this.ShineDetailReport.Tag = "?Shine";
            //
            // ShineDetail
            //
            this.ShineDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ShinePanel});
            this.ShineDetail.Dpi = 254F;
            this.ShineDetail.HeightF = 369.2294F;
            this.ShineDetail.Name = "ShineDetail";
            //
            // ShinePanel
            //
            this.ShinePanel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.ShinePanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText22,
            this.xrLabel491,
            this.xrLabel492,
            this.xrLabel494,
            this.xrLabel495,
            this.xrLabel496});
            this.ShinePanel.Dpi = 254F;
            this.ShinePanel.LocationFloat = new DevExpress.Utils.PointFloat(12.49999F, 0F);
            this.ShinePanel.Name = "ShinePanel";
            this.ShinePanel.SizeF = new System.Drawing.SizeF(1825.274F, 369.2294F);
            this.ShinePanel.StyleName = "stylePanel";
            this.ShinePanel.Tag = "?Shine";
            //
            // xrRichText22
            //
            this.xrRichText22.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText22.Dpi = 254F;
            this.xrRichText22.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText22.LocationFloat = new DevExpress.Utils.PointFloat(41.29119F, 243.7222F);
            this.xrRichText22.Name = "xrRichText22";
            this.xrRichText22.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText22.SerializableRtfString = resources.GetString("xrRichText22.SerializableRtfString");
            this.xrRichText22.SizeF = new System.Drawing.SizeF(1774.477F, 100.5072F);
            this.xrRichText22.StyleName = "styleNote";
            this.xrRichText22.Tag = "|Maintenance_Opportunities_Shine";
            //
            // xrLabel491
            //
            this.xrLabel491.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel491.Dpi = 254F;
            this.xrLabel491.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel491.LocationFloat = new DevExpress.Utils.PointFloat(61.9251F, 146.7098F);
            this.xrLabel491.Name = "xrLabel491";
            this.xrLabel491.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel491.SizeF = new System.Drawing.SizeF(661.7621F, 63.4959F);
            this.xrLabel491.StyleName = "styleFrameTitle";
            this.xrLabel491.Text = "|Maintenance.Compliance.Shine.PreferredIntervalShineFactor";
            this.xrLabel491.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel492
            //
            this.xrLabel492.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel492.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.PreferredIntervalShineFactor")});
            this.xrLabel492.Dpi = 254F;
            this.xrLabel492.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel492.LocationFloat = new DevExpress.Utils.PointFloat(870.8972F, 146.7057F);
            this.xrLabel492.Name = "xrLabel492";
            this.xrLabel492.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel492.SizeF = new System.Drawing.SizeF(637.5277F, 63.50003F);
            this.xrLabel492.StyleName = "styleFrameSubtitle";
            //
            // xrLabel494
            //
            this.xrLabel494.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel494.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ShineLabel")});
            this.xrLabel494.Dpi = 254F;
            this.xrLabel494.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel494.LocationFloat = new DevExpress.Utils.PointFloat(870.8995F, 83.2025F);
            this.xrLabel494.Name = "xrLabel494";
            this.xrLabel494.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel494.SizeF = new System.Drawing.SizeF(637.5255F, 63.50004F);
            this.xrLabel494.StyleName = "styleFrameSubtitle";
            //
            // xrLabel495
            //
            this.xrLabel495.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel495.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
            this.xrLabel495.Dpi = 254F;
            this.xrLabel495.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel495.LocationFloat = new DevExpress.Utils.PointFloat(61.46537F, 83.20681F);
            this.xrLabel495.Name = "xrLabel495";
            this.xrLabel495.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel495.SizeF = new System.Drawing.SizeF(662.7015F, 63.49999F);
            this.xrLabel495.StyleName = "styleFrameTitle";
            this.xrLabel495.Tag = "|Maintenance.Compliance.Shine.PreferredIntervalForShine_TaskName";
            this.xrLabel495.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel496
            //
            this.xrLabel496.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel496.Dpi = 254F;
            this.xrLabel496.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel496.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.478104F);
            this.xrLabel496.Name = "xrLabel496";
            this.xrLabel496.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel496.SizeF = new System.Drawing.SizeF(1162.704F, 63.5F);
            this.xrLabel496.StyleName = "styleFrameTitle";
            this.xrLabel496.Text = "|Maintenance.Compliance.Shine.FrameTitle";
            this.xrLabel496.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // ScenarioResults
            //
            this.ScenarioResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail11,
            this.GroupFooter1,
            this.DetailReport4});
            this.ScenarioResults.DataMember = "Scenarios.ExpectedResultsTableSets";
            this.ScenarioResults.DataSource = this.bindingSource1;
            this.ScenarioResults.Dpi = 254F;
            this.ScenarioResults.Expanded = false;
            this.ScenarioResults.Level = 7;
            this.ScenarioResults.Name = "ScenarioResults";
            this.ScenarioResults.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.ScenarioResults.Tag = "?Calculated";
            //
            // Detail11
            //
            this.Detail11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel499});
            this.Detail11.Dpi = 254F;
            this.Detail11.Expanded = false;
            this.Detail11.HeightF = 109.8471F;
            this.Detail11.KeepTogether = true;
            this.Detail11.Name = "Detail11";
            //
            // xrLabel499
            //
            this.xrLabel499.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel499.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.TableName")});
            this.xrLabel499.Dpi = 254F;
            this.xrLabel499.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel499.LocationFloat = new DevExpress.Utils.PointFloat(5.321569F, 24.99998F);
            this.xrLabel499.Name = "xrLabel499";
            this.xrLabel499.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel499.SizeF = new System.Drawing.SizeF(1557.613F, 63.50004F);
            this.xrLabel499.StyleName = "styleFrameTitle";
            this.xrLabel499.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // GroupFooter1
            //
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel335,
            this.xrLabel336,
            this.xrLabel337,
            this.xrLabel338,
            this.xrLabel376,
            this.xrLabel377,
            this.xrLabel515,
            this.xrLabel516,
            this.xrLabel517});
            this.GroupFooter1.Dpi = 254F;
            this.GroupFooter1.Expanded = false;
            this.GroupFooter1.HeightF = 187.8542F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            //
            // xrLabel335
            //
            this.xrLabel335.BackColor = System.Drawing.Color.ForestGreen;
            this.xrLabel335.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel335.Dpi = 254F;
            this.xrLabel335.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel335.ForeColor = System.Drawing.Color.White;
            this.xrLabel335.LocationFloat = new DevExpress.Utils.PointFloat(37.5F, 104.2291F);
            this.xrLabel335.Name = "xrLabel335";
            this.xrLabel335.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel335.SizeF = new System.Drawing.SizeF(256.91F, 63.49999F);
            this.xrLabel335.StylePriority.UseBackColor = false;
            this.xrLabel335.StylePriority.UseBorders = false;
            this.xrLabel335.StylePriority.UseFont = false;
            this.xrLabel335.StylePriority.UseForeColor = false;
            this.xrLabel335.StylePriority.UseTextAlignment = false;
            this.xrLabel335.Text = "|General.Results.AssetKeyResults.Recommended";
            this.xrLabel335.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel336
            //
            this.xrLabel336.BackColor = System.Drawing.Color.MediumOrchid;
            this.xrLabel336.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel336.Dpi = 254F;
            this.xrLabel336.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel336.ForeColor = System.Drawing.Color.White;
            this.xrLabel336.LocationFloat = new DevExpress.Utils.PointFloat(294.41F, 104.2291F);
            this.xrLabel336.Name = "xrLabel336";
            this.xrLabel336.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel336.SizeF = new System.Drawing.SizeF(457.2157F, 63.49999F);
            this.xrLabel336.StylePriority.UseBackColor = false;
            this.xrLabel336.StylePriority.UseBorders = false;
            this.xrLabel336.StylePriority.UseFont = false;
            this.xrLabel336.StylePriority.UseForeColor = false;
            this.xrLabel336.StylePriority.UseTextAlignment = false;
            this.xrLabel336.Text = "|General.Results.AssetKeyResults.Preferred";
            this.xrLabel336.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel337
            //
            this.xrLabel337.BackColor = System.Drawing.Color.Orange;
            this.xrLabel337.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel337.Dpi = 254F;
            this.xrLabel337.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel337.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 104.2294F);
            this.xrLabel337.Name = "xrLabel337";
            this.xrLabel337.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel337.SizeF = new System.Drawing.SizeF(246.4711F, 63.49999F);
            this.xrLabel337.StylePriority.UseBackColor = false;
            this.xrLabel337.StylePriority.UseBorders = false;
            this.xrLabel337.StylePriority.UseFont = false;
            this.xrLabel337.StylePriority.UseTextAlignment = false;
            this.xrLabel337.Text = "|General.Results.AssetKeyResults.Constrained";
            this.xrLabel337.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel338
            //
            this.xrLabel338.BackColor = System.Drawing.Color.GreenYellow;
            this.xrLabel338.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel338.Dpi = 254F;
            this.xrLabel338.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel338.ForeColor = System.Drawing.Color.Black;
            this.xrLabel338.LocationFloat = new DevExpress.Utils.PointFloat(998.0966F, 104.2291F);
            this.xrLabel338.Name = "xrLabel338";
            this.xrLabel338.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel338.SizeF = new System.Drawing.SizeF(352.8568F, 63.49999F);
            this.xrLabel338.StylePriority.UseBackColor = false;
            this.xrLabel338.StylePriority.UseBorders = false;
            this.xrLabel338.StylePriority.UseFont = false;
            this.xrLabel338.StylePriority.UseForeColor = false;
            this.xrLabel338.StylePriority.UseTextAlignment = false;
            this.xrLabel338.Text = "|Maintenance.Batch.ColumnGroups.Results.Optimum";
            this.xrLabel338.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel376
            //
            this.xrLabel376.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(255)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.xrLabel376.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel376.Dpi = 254F;
            this.xrLabel376.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel376.LocationFloat = new DevExpress.Utils.PointFloat(1350.953F, 104.2294F);
            this.xrLabel376.Name = "xrLabel376";
            this.xrLabel376.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel376.SizeF = new System.Drawing.SizeF(217.2225F, 63.49999F);
            this.xrLabel376.StylePriority.UseBackColor = false;
            this.xrLabel376.StylePriority.UseBorders = false;
            this.xrLabel376.StylePriority.UseFont = false;
            this.xrLabel376.StylePriority.UseTextAlignment = false;
            this.xrLabel376.Text = "|General.Results.AssetKeyResults.Current";
            this.xrLabel376.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel377
            //
            this.xrLabel377.BackColor = System.Drawing.Color.Yellow;
            this.xrLabel377.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel377.Dpi = 254F;
            this.xrLabel377.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel377.LocationFloat = new DevExpress.Utils.PointFloat(1571.358F, 104.2292F);
            this.xrLabel377.Name = "xrLabel377";
            this.xrLabel377.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel377.SizeF = new System.Drawing.SizeF(256.9099F, 63.49999F);
            this.xrLabel377.StylePriority.UseBackColor = false;
            this.xrLabel377.StylePriority.UseBorders = false;
            this.xrLabel377.StylePriority.UseFont = false;
            this.xrLabel377.StylePriority.UseTextAlignment = false;
            this.xrLabel377.Text = "|General.Results.AssetKeyResults.Forecast";
            this.xrLabel377.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel515
            //
            this.xrLabel515.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel515.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.SelectedInterval", "{0:f2}")});
            this.xrLabel515.Dpi = 254F;
            this.xrLabel515.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel515.LocationFloat = new DevExpress.Utils.PointFloat(958.3677F, 24.99977F);
            this.xrLabel515.Name = "xrLabel515";
            this.xrLabel515.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel515.SizeF = new System.Drawing.SizeF(280.4584F, 63.5F);
            this.xrLabel515.StylePriority.UseBorders = false;
            this.xrLabel515.StylePriority.UseFont = false;
            this.xrLabel515.StylePriority.UseTextAlignment = false;
            this.xrLabel515.Text = "xrLabel64";
            this.xrLabel515.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel516
            //
            this.xrLabel516.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel516.Dpi = 254F;
            this.xrLabel516.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel516.LocationFloat = new DevExpress.Utils.PointFloat(37.0415F, 25.00106F);
            this.xrLabel516.Name = "xrLabel516";
            this.xrLabel516.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel516.SizeF = new System.Drawing.SizeF(916.1734F, 63.50002F);
            this.xrLabel516.StyleName = "styleLabelNormal";
            this.xrLabel516.StylePriority.UseFont = false;
            this.xrLabel516.Text = "|Maintenance.Results.Results.SelectedInterval";
            this.xrLabel516.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel517
            //
            this.xrLabel517.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel517.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel517.Dpi = 254F;
            this.xrLabel517.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel517.LocationFloat = new DevExpress.Utils.PointFloat(1238.826F, 25.00106F);
            this.xrLabel517.Name = "xrLabel517";
            this.xrLabel517.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel517.SizeF = new System.Drawing.SizeF(280.4584F, 63.5F);
            this.xrLabel517.StylePriority.UseBorders = false;
            this.xrLabel517.StylePriority.UseFont = false;
            this.xrLabel517.StylePriority.UseTextAlignment = false;
            this.xrLabel517.Text = "xrLabel67";
            this.xrLabel517.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // DetailReport4
            //
            this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail10,
            this.GroupHeader17});
            this.DetailReport4.DataMember = "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable";
            this.DetailReport4.DataSource = this.bindingSource1;
            this.DetailReport4.Dpi = 254F;
            this.DetailReport4.Expanded = false;
            this.DetailReport4.Level = 0;
            this.DetailReport4.Name = "DetailReport4";
            //
            // Detail10
            //
            this.Detail10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable61});
            this.Detail10.Dpi = 254F;
            this.Detail10.Expanded = false;
            this.Detail10.HeightF = 63.5F;
            this.Detail10.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail10.Name = "Detail10";
            //
            // xrTable61
            //
            this.xrTable61.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable61.Dpi = 254F;
            this.xrTable61.LocationFloat = new DevExpress.Utils.PointFloat(31.46005F, 0F);
            this.xrTable61.Name = "xrTable61";
            this.xrTable61.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable61.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow161});
            this.xrTable61.SizeF = new System.Drawing.SizeF(1783.08F, 63.5F);
            this.xrTable61.StylePriority.UseBorders = false;
            this.xrTable61.Tag = "#ResultsRowColour";
            //
            // xrTableRow161
            //
            this.xrTableRow161.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell512,
            this.xrTableCell511,
            this.xrTableCell510,
            this.xrTableCell509,
            this.xrTableCell508,
            this.xrTableCell513,
            this.xrTableCell514,
            this.xrTableCell506});
            this.xrTableRow161.Dpi = 254F;
            this.xrTableRow161.Name = "xrTableRow161";
            this.xrTableRow161.Weight = 0.5679012345679012D;
            //
            // xrTableCell512
            //
            this.xrTableCell512.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable.DisplayInterval", "{0:f2}")});
            this.xrTableCell512.Dpi = 254F;
            this.xrTableCell512.Name = "xrTableCell512";
            this.xrTableCell512.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell512.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell512.Weight = 0.8078301578745906D;
            //
            // xrTableCell511
            //
            this.xrTableCell511.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable.PlannedCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell511.Dpi = 254F;
            this.xrTableCell511.Name = "xrTableCell511";
            this.xrTableCell511.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell511.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell511.Weight = 0.8078301578745907D;
            //
            // xrTableCell510
            //
            this.xrTableCell510.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable.OperatingCosts.Expected", "{0:f2}")});
            this.xrTableCell510.Dpi = 254F;
            this.xrTableCell510.Name = "xrTableCell510";
            this.xrTableCell510.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell510.Tag = "?OpCosts";
            this.xrTableCell510.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell510.Weight = 0.8078301578745907D;
            //
            // xrTableCell509
            //
            this.xrTableCell509.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable.UnplannedCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell509.Dpi = 254F;
            this.xrTableCell509.Name = "xrTableCell509";
            this.xrTableCell509.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell509.Tag = "?UnplannedReplace";
        }
    }
}
