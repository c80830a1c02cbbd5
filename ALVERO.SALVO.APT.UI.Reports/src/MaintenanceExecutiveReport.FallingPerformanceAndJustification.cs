/*
 * Lays out report controls: falling-performance value panels, chart images, page footer, shared
 * styles, and the recommended-action, justification and study sections.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Data.Filtering;

using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Maintenance;
using DevExpress.Utils;
using ALVERO.SALVO.APT.UI.ScenarioEditor;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class MaintenanceExecutiveReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Dpi 254 puts all positions and sizes in tenths of a millimetre, so a 175F cell is 17.5
        /// mm wide.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceExecutiveReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary385 = new DevExpress.XtraReports.UI.XRSummary();
            // 
            // xrLabel404
            // 
            this.xrLabel404.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel404.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPeriodBy.Min")});
            this.xrLabel404.Dpi = 254F;
            this.xrLabel404.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel404.LocationFloat = new DevExpress.Utils.PointFloat(481.8846F, 234.0202F);
            this.xrLabel404.Name = "xrLabel404";
            this.xrLabel404.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel404.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel404.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel402
            // 
            this.xrLabel402.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel402.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPercentLost.Min")});
            this.xrLabel402.Dpi = 254F;
            this.xrLabel402.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel402.LocationFloat = new DevExpress.Utils.PointFloat(481.8846F, 170.5189F);
            this.xrLabel402.Name = "xrLabel402";
            this.xrLabel402.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel402.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel402.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel417
            // 
            this.xrLabel417.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel417.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel417.Dpi = 254F;
            this.xrLabel417.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel417.LocationFloat = new DevExpress.Utils.PointFloat(1006.885F, 234.0206F);
            this.xrLabel417.Name = "xrLabel417";
            this.xrLabel417.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel417.SizeF = new System.Drawing.SizeF(164.4293F, 63.5F);
            this.xrLabel417.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel420
            // 
            this.xrLabel420.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel420.Dpi = 254F;
            this.xrLabel420.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel420.LocationFloat = new DevExpress.Utils.PointFloat(36.32611F, 234.02F);
            this.xrLabel420.Name = "xrLabel420";
            this.xrLabel420.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel420.SizeF = new System.Drawing.SizeF(437.5813F, 63.5F);
            this.xrLabel420.Text = "|Maintenance.AssetPerformance.SpareCapacity.BitingPointPeriodBy";
            this.xrLabel420.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel421
            // 
            this.xrLabel421.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel421.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel421.Dpi = 254F;
            this.xrLabel421.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel421.LocationFloat = new DevExpress.Utils.PointFloat(1006.885F, 107.0193F);
            this.xrLabel421.Name = "xrLabel421";
            this.xrLabel421.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel421.SizeF = new System.Drawing.SizeF(164.4293F, 63.5F);
            this.xrLabel421.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel422
            // 
            this.xrLabel422.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel422.Dpi = 254F;
            this.xrLabel422.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel422.LocationFloat = new DevExpress.Utils.PointFloat(36.32609F, 170.52F);
            this.xrLabel422.Name = "xrLabel422";
            this.xrLabel422.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel422.SizeF = new System.Drawing.SizeF(438.0619F, 63.5F);
            this.xrLabel422.Text = "|Maintenance.AssetPerformance.SpareCapacity.BitingPointPercentLost";
            this.xrLabel422.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel423
            // 
            this.xrLabel423.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel423.Dpi = 254F;
            this.xrLabel423.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel423.LocationFloat = new DevExpress.Utils.PointFloat(1006.885F, 170.5193F);
            this.xrLabel423.Name = "xrLabel423";
            this.xrLabel423.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel423.SizeF = new System.Drawing.SizeF(164.4293F, 63.5F);
            this.xrLabel423.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel423.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel424
            // 
            this.xrLabel424.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel424.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPeriod.Min")});
            this.xrLabel424.Dpi = 254F;
            this.xrLabel424.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel424.LocationFloat = new DevExpress.Utils.PointFloat(481.8849F, 107.0191F);
            this.xrLabel424.Name = "xrLabel424";
            this.xrLabel424.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel424.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel424.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel425
            // 
            this.xrLabel425.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel425.Dpi = 254F;
            this.xrLabel425.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel425.LocationFloat = new DevExpress.Utils.PointFloat(36.32611F, 107.02F);
            this.xrLabel425.Name = "xrLabel425";
            this.xrLabel425.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel425.SizeF = new System.Drawing.SizeF(437.5813F, 63.5F);
            this.xrLabel425.Text = "|Maintenance.AssetPerformance.SpareCapacity.BitingPointPeriod";
            this.xrLabel425.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel426
            // 
            this.xrLabel426.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel426.Dpi = 254F;
            this.xrLabel426.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel426.LocationFloat = new DevExpress.Utils.PointFloat(7.613396F, 9.478103F);
            this.xrLabel426.Name = "xrLabel426";
            this.xrLabel426.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel426.SizeF = new System.Drawing.SizeF(771.5746F, 63.5F);
            this.xrLabel426.Text = "|Maintenance.AssetPerformance.SpareCapacity.FrameTitle";
            this.xrLabel426.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText18
            // 
            this.xrRichText18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText18.CanShrink = true;
            this.xrRichText18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText18.Dpi = 254F;
            this.xrRichText18.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText18.LocationFloat = new DevExpress.Utils.PointFloat(1196F, 22.48904F);
            this.xrRichText18.Name = "xrRichText18";
            this.xrRichText18.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText18.SerializableRtfString = resources.GetString("xrRichText18.SerializableRtfString");
            this.xrRichText18.SizeF = new System.Drawing.SizeF(649.6428F, 311.0212F);
            this.xrRichText18.Tag = "|Maintenance_FallingPerformance_SpareCapacity";
            // 
            // SubBand4
            // 
            this.SubBand4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText19,
            this.xrPanel16});
            this.SubBand4.Dpi = 254F;
            this.SubBand4.HeightF = 254F;
            this.SubBand4.Name = "SubBand4";
            // 
            // xrRichText19
            // 
            this.xrRichText19.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText19.Dpi = 254F;
            this.xrRichText19.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText19.LocationFloat = new DevExpress.Utils.PointFloat(1195.52F, 11.17761F);
            this.xrRichText19.Name = "xrRichText19";
            this.xrRichText19.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText19.SerializableRtfString = resources.GetString("xrRichText19.SerializableRtfString");
            this.xrRichText19.SizeF = new System.Drawing.SizeF(650F, 197.2507F);
            this.xrRichText19.Tag = "|Maintenance_FallingPerformance_ValueOfProcess";
            // 
            // xrPanel16
            // 
            this.xrPanel16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel429,
            this.xrLabel428,
            this.xrLabel427,
            this.xrLabel437,
            this.xrLabel440,
            this.xrLabel441,
            this.xrLabel442});
            this.xrPanel16.Dpi = 254F;
            this.xrPanel16.LocationFloat = new DevExpress.Utils.PointFloat(0.3598366F, 11.17761F);
            this.xrPanel16.Name = "xrPanel16";
            this.xrPanel16.SizeF = new System.Drawing.SizeF(1182.817F, 197.2499F);
            // 
            // xrLabel429
            // 
            this.xrLabel429.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel429.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.ValuePerPeriod.Max")});
            this.xrLabel429.Dpi = 254F;
            this.xrLabel429.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel429.LocationFloat = new DevExpress.Utils.PointFloat(823.3974F, 107.0206F);
            this.xrLabel429.Name = "xrLabel429";
            this.xrLabel429.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel429.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel429.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel428
            // 
            this.xrLabel428.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel428.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.ValuePerPeriod.Expected")});
            this.xrLabel428.Dpi = 254F;
            this.xrLabel428.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel428.LocationFloat = new DevExpress.Utils.PointFloat(648.3973F, 107.0193F);
            this.xrLabel428.Name = "xrLabel428";
            this.xrLabel428.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel428.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel428.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel427
            // 
            this.xrLabel427.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel427.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol")});
            this.xrLabel427.Dpi = 254F;
            this.xrLabel427.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel427.LocationFloat = new DevExpress.Utils.PointFloat(406.7962F, 107.0193F);
            this.xrLabel427.Name = "xrLabel427";
            this.xrLabel427.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel427.SizeF = new System.Drawing.SizeF(66.60107F, 63.5F);
            this.xrLabel427.StylePriority.UseTextAlignment = false;
            this.xrLabel427.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel437
            // 
            this.xrLabel437.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel437.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyPerTimeUnitLabel")});
            this.xrLabel437.Dpi = 254F;
            this.xrLabel437.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel437.LocationFloat = new DevExpress.Utils.PointFloat(998.3972F, 107.0192F);
            this.xrLabel437.Name = "xrLabel437";
            this.xrLabel437.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel437.SizeF = new System.Drawing.SizeF(171.3807F, 63.5F);
            this.xrLabel437.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel440
            // 
            this.xrLabel440.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel440.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.ValuePerPeriod.Min")});
            this.xrLabel440.Dpi = 254F;
            this.xrLabel440.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel440.LocationFloat = new DevExpress.Utils.PointFloat(473.3973F, 107.0193F);
            this.xrLabel440.Name = "xrLabel440";
            this.xrLabel440.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel440.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel440.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel441
            // 
            this.xrLabel441.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel441.Dpi = 254F;
            this.xrLabel441.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel441.LocationFloat = new DevExpress.Utils.PointFloat(26.06563F, 107.0192F);
            this.xrLabel441.Name = "xrLabel441";
            this.xrLabel441.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel441.SizeF = new System.Drawing.SizeF(348.3322F, 63.5F);
            this.xrLabel441.StylePriority.UseTextAlignment = false;
            this.xrLabel441.Text = "|Maintenance.AssetPerformance.ValueOfProcess.ValueOfProcess";
            this.xrLabel441.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel442
            // 
            this.xrLabel442.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel442.Dpi = 254F;
            this.xrLabel442.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel442.LocationFloat = new DevExpress.Utils.PointFloat(7.613396F, 9.478103F);
            this.xrLabel442.Name = "xrLabel442";
            this.xrLabel442.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel442.SizeF = new System.Drawing.SizeF(771.5746F, 63.5F);
            this.xrLabel442.Text = "|Maintenance.AssetPerformance.ValueOfProcess.FrameTitle";
            this.xrLabel442.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // AssetPerformanceChart
            // 
            this.AssetPerformanceChart.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel386,
            this.xrLabel430,
            this.xrPictureBox9});
            this.AssetPerformanceChart.Dpi = 254F;
            this.AssetPerformanceChart.HeightF = 895.2442F;
            this.AssetPerformanceChart.Name = "AssetPerformanceChart";
            // 
            // xrLabel386
            // 
            this.xrLabel386.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel386.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PerformanceSuffix", "4.{0}.1.")});
            this.xrLabel386.Dpi = 254F;
            this.xrLabel386.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel386.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18.52083F);
            this.xrLabel386.Name = "xrLabel386";
            this.xrLabel386.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel386.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            xrSummary385.FormatString = "4.{0}.1.3.";
            xrSummary385.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel386.Summary = xrSummary385;
            this.xrLabel386.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel430
            // 
            this.xrLabel430.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel430.Dpi = 254F;
            this.xrLabel430.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel430.LocationFloat = new DevExpress.Utils.PointFloat(190F, 18.52076F);
            this.xrLabel430.Name = "xrLabel430";
            this.xrLabel430.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel430.SizeF = new System.Drawing.SizeF(1558.113F, 63.5F);
            this.xrLabel430.Text = "|Maintenance.DetailReport.FallingPerformanceChart.Title";
            this.xrLabel430.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox9
            // 
            this.xrPictureBox9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "Scenarios.FallingPerformanceChart")});
            this.xrPictureBox9.Dpi = 254F;
            this.xrPictureBox9.LocationFloat = new DevExpress.Utils.PointFloat(120F, 90.69924F);
            this.xrPictureBox9.Name = "xrPictureBox9";
            this.xrPictureBox9.SizeF = new System.Drawing.SizeF(1350F, 800F);
            this.xrPictureBox9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox9.StylePriority.UseBorders = false;
            // 
            // ProlongationChart
            // 
            this.ProlongationChart.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox10});
            this.ProlongationChart.Dpi = 254F;
            this.ProlongationChart.HeightF = 872.1793F;
            this.ProlongationChart.Name = "ProlongationChart";
            // 
            // xrPictureBox10
            // 
            this.xrPictureBox10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "Scenarios.ProlongationChart")});
            this.xrPictureBox10.Dpi = 254F;
            this.xrPictureBox10.LocationFloat = new DevExpress.Utils.PointFloat(120F, 13.97072F);
            this.xrPictureBox10.Name = "xrPictureBox10";
            this.xrPictureBox10.SizeF = new System.Drawing.SizeF(1350F, 858.2086F);
            this.xrPictureBox10.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox10.StylePriority.UseBorders = false;
            // 
            // InvisibleIfDowntimeDefaultRate
            // 
            this.InvisibleIfDowntimeDefaultRate.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfDowntimeDefaultRate.Name = "InvisibleIfDowntimeDefaultRate";
            // 
            // InvisibleIfURDowntimeDefaultRate
            // 
            this.InvisibleIfURDowntimeDefaultRate.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfURDowntimeDefaultRate.Name = "InvisibleIfURDowntimeDefaultRate";
            // 
            // InvisibleIfPCDowntimeDefaultRate
            // 
            this.InvisibleIfPCDowntimeDefaultRate.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfPCDowntimeDefaultRate.Name = "InvisibleIfPCDowntimeDefaultRate";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrLabel41,
            this.xrLabel44,
            this.xrLabel50,
            this.xrLabel52});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 92.60416F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.BorderColor = System.Drawing.Color.DarkGray;
            this.xrPageInfo2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(988.5815F, 11.90625F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(229.6449F, 68.79163F);
            this.xrPageInfo2.StylePriority.UseBorderColor = false;
            this.xrPageInfo2.StylePriority.UseBorders = false;
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.Text = "page";
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo2.TextFormatString = "{0} of {1}";
            // 
            // xrLabel41
            // 
            this.xrLabel41.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel41.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel41.Dpi = 254F;
            this.xrLabel41.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(779.6972F, 11.90625F);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(198.4374F, 68.79136F);
            this.xrLabel41.StylePriority.UseBorderColor = false;
            this.xrLabel41.StylePriority.UseBorders = false;
            this.xrLabel41.StylePriority.UseFont = false;
            this.xrLabel41.Text = "|General.ReportCommon.Page";
            this.xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel44
            // 
            this.xrLabel44.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel44.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ALVEROWebsite")});
            this.xrLabel44.Dpi = 254F;
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(1235.826F, 11.90625F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(607.694F, 68.79135F);
            this.xrLabel44.StyleName = "styleTextNormal";
            this.xrLabel44.StylePriority.UseBorderColor = false;
            this.xrLabel44.StylePriority.UseBorders = false;
            this.xrLabel44.StylePriority.UseTextAlignment = false;
            this.xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel50
            // 
            this.xrLabel50.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel50.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProductTitle")});
            this.xrLabel50.Dpi = 254F;
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(0F, 11.90626F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(511.5984F, 68.79135F);
            this.xrLabel50.StyleName = "styleTextNormal";
            this.xrLabel50.StylePriority.UseBorderColor = false;
            this.xrLabel50.StylePriority.UseBorders = false;
            this.xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel52
            // 
            this.xrLabel52.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel52.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrentDate")});
            this.xrLabel52.Dpi = 254F;
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(511.5984F, 11.90626F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(267.5788F, 68.79135F);
            this.xrLabel52.StyleName = "styleTextNormal";
            this.xrLabel52.StylePriority.UseBorderColor = false;
            this.xrLabel52.StylePriority.UseBorders = false;
            this.xrLabel52.StylePriority.UseTextAlignment = false;
            this.xrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleNote
            // 
            this.styleNote.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleNote.BorderWidth = 1F;
            this.styleNote.Name = "styleNote";
            this.styleNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            // 
            // stylePanel
            // 
            this.stylePanel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.stylePanel.BorderWidth = 1F;
            this.stylePanel.Name = "stylePanel";
            this.stylePanel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            // 
            // styleLabelNormal
            // 
            this.styleLabelNormal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelNormal.Name = "styleLabelNormal";
            this.styleLabelNormal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 254F);
            this.styleLabelNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // styleFrameTitle
            // 
            this.styleFrameTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleFrameTitle.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleFrameTitle.Name = "styleFrameTitle";
            // 
            // styleNumericNormal
            // 
            this.styleNumericNormal.BorderColor = System.Drawing.Color.Black;
            this.styleNumericNormal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleNumericNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleNumericNormal.Name = "styleNumericNormal";
            this.styleNumericNormal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.styleNumericNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // styleTextNormal
            // 
            this.styleTextNormal.BorderColor = System.Drawing.Color.Black;
            this.styleTextNormal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleTextNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleTextNormal.Name = "styleTextNormal";
            this.styleTextNormal.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            this.styleTextNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleSectionHeader
            // 
            this.styleSectionHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.styleSectionHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleSectionHeader.Font = new System.Drawing.Font("Calibri", 11F);
            this.styleSectionHeader.ForeColor = System.Drawing.Color.White;
            this.styleSectionHeader.Name = "styleSectionHeader";
            this.styleSectionHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleLabelRight
            // 
            this.styleLabelRight.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelRight.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelRight.Name = "styleLabelRight";
            this.styleLabelRight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleLabelLeft
            // 
            this.styleLabelLeft.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelLeft.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelLeft.Name = "styleLabelLeft";
            this.styleLabelLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // styleColumnHeader
            // 
            this.styleColumnHeader.BorderColor = System.Drawing.Color.Black;
            this.styleColumnHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleColumnHeader.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.styleColumnHeader.Name = "styleColumnHeader";
            this.styleColumnHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 10, 254F);
            this.styleColumnHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Title});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 254F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // Title
            // 
            this.Title.Dpi = 254F;
            this.Title.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title.LocationFloat = new DevExpress.Utils.PointFloat(397.096F, 0F);
            this.Title.Name = "Title";
            this.Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Title.SerializableRtfString = resources.GetString("Title.SerializableRtfString");
            this.Title.SizeF = new System.Drawing.SizeF(1027.244F, 254F);
            // 
            // RecommendedActionsSection
            // 
            this.RecommendedActionsSection.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.RecommendedActionsSection.Dpi = 254F;
            this.RecommendedActionsSection.Level = 1;
            this.RecommendedActionsSection.Name = "RecommendedActionsSection";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ImplementationActions,
            this.RecommendedInterval,
            this.RecommendedScenario,
            this.xrLabel4});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 625.5359F;
            this.Detail.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail.Name = "Detail";
            // 
            // ImplementationActions
            // 
            this.ImplementationActions.CanShrink = true;
            this.ImplementationActions.Dpi = 254F;
            this.ImplementationActions.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ImplementationActions.LocationFloat = new DevExpress.Utils.PointFloat(24.99997F, 350.2635F);
            this.ImplementationActions.Name = "ImplementationActions";
            this.ImplementationActions.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ImplementationActions.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.ImplementationActions.SerializableRtfString = resources.GetString("ImplementationActions.SerializableRtfString");
            this.ImplementationActions.SizeF = new System.Drawing.SizeF(1797.786F, 222.4617F);
            // 
            // RecommendedInterval
            // 
            this.RecommendedInterval.CanShrink = true;
            this.RecommendedInterval.Dpi = 254F;
            this.RecommendedInterval.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecommendedInterval.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 236.5984F);
            this.RecommendedInterval.Name = "RecommendedInterval";
            this.RecommendedInterval.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.RecommendedInterval.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.RecommendedInterval.SerializableRtfString = resources.GetString("RecommendedInterval.SerializableRtfString");
            this.RecommendedInterval.SizeF = new System.Drawing.SizeF(1795.58F, 58.41998F);
            // 
            // RecommendedScenario
            // 
            this.RecommendedScenario.CanShrink = true;
            this.RecommendedScenario.Dpi = 254F;
            this.RecommendedScenario.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecommendedScenario.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 143.9943F);
            this.RecommendedScenario.Name = "RecommendedScenario";
            this.RecommendedScenario.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.RecommendedScenario.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.RecommendedScenario.SerializableRtfString = resources.GetString("RecommendedScenario.SerializableRtfString");
            this.RecommendedScenario.SizeF = new System.Drawing.SizeF(1797.786F, 58.42001F);
            // 
            // xrLabel4
            // 
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99993F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(1846.001F, 89.95835F);
            this.xrLabel4.StyleName = "styleSectionHeader";
            this.xrLabel4.Text = "Recommended Action";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // JustificationSection
            // 
            this.JustificationSection.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4});
            this.JustificationSection.Dpi = 254F;
            this.JustificationSection.Level = 2;
            this.JustificationSection.Name = "JustificationSection";
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.TBICurrent,
            this.TBIProposed,
            this.TeamObservations,
            this.NetBenefit});
            this.Detail4.Dpi = 254F;
            this.Detail4.HeightF = 730.7082F;
            this.Detail4.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail4.Name = "Detail4";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99993F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(1846.001F, 89.95835F);
            this.xrLabel5.StyleName = "styleSectionHeader";
            this.xrLabel5.Text = "Justification / Business Case";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TBICurrent
            // 
            this.TBICurrent.CanShrink = true;
            this.TBICurrent.Dpi = 254F;
            this.TBICurrent.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBICurrent.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 146.397F);
            this.TBICurrent.Name = "TBICurrent";
            this.TBICurrent.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.TBICurrent.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.TBICurrent.SerializableRtfString = resources.GetString("TBICurrent.SerializableRtfString");
            this.TBICurrent.SizeF = new System.Drawing.SizeF(1775.4F, 70.871F);
            // 
            // TBIProposed
            // 
            this.TBIProposed.CanShrink = true;
            this.TBIProposed.Dpi = 254F;
            this.TBIProposed.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBIProposed.LocationFloat = new DevExpress.Utils.PointFloat(24.99995F, 257.7032F);
            this.TBIProposed.Name = "TBIProposed";
            this.TBIProposed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.TBIProposed.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.TBIProposed.SerializableRtfString = resources.GetString("TBIProposed.SerializableRtfString");
            this.TBIProposed.SizeF = new System.Drawing.SizeF(1775.4F, 58.42001F);
            // 
            // TeamObservations
            // 
            this.TeamObservations.CanShrink = true;
            this.TeamObservations.Dpi = 254F;
            this.TeamObservations.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TeamObservations.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 500.7602F);
            this.TeamObservations.Name = "TeamObservations";
            this.TeamObservations.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.TeamObservations.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.TeamObservations.SerializableRtfString = resources.GetString("TeamObservations.SerializableRtfString");
            this.TeamObservations.SizeF = new System.Drawing.SizeF(1775.4F, 204.948F);
            // 
            // NetBenefit
            // 
            this.NetBenefit.CanShrink = true;
            this.NetBenefit.Dpi = 254F;
            this.NetBenefit.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NetBenefit.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 376.2489F);
            this.NetBenefit.Name = "NetBenefit";
            this.NetBenefit.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.NetBenefit.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.NetBenefit.SerializableRtfString = resources.GetString("NetBenefit.SerializableRtfString");
            this.NetBenefit.SizeF = new System.Drawing.SizeF(1775.4F, 70.871F);
            // 
            // StudyRigourSection
            // 
            this.StudyRigourSection.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.StudyLeader,
            this.KeyParticipants,
            this.AltScenarios,
            this.DetailReport});
            this.StudyRigourSection.Dpi = 254F;
            this.StudyRigourSection.Level = 3;
            this.StudyRigourSection.Name = "StudyRigourSection";
            // 
            // StudyLeader
            // 
            this.StudyLeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText1,
            this.StudyLeaderName,
            this.TheStudyWasFacilitatedBy,
            this.xrLabel6});
            this.StudyLeader.Dpi = 254F;
            this.StudyLeader.HeightF = 305.4693F;
            this.StudyLeader.HierarchyPrintOptions.Indent = 50.8F;
            this.StudyLeader.Name = "StudyLeader";
            // 
            // xrRichText1
            // 
            this.xrRichText1.CanShrink = true;
            this.xrRichText1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Decision.DecisionAuthorRole")});
            this.xrRichText1.Dpi = 254F;
        }
    }
}
