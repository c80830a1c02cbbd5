/*
 * Configures layout, data bindings and styles for report bands covering cost notes, compliance
 * constraints and shine, scenario observations, the results graph and sensitivity table rows.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common.Extensions;

namespace ALVERO.SALVO.APT.UI.Reports {
    public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Both RecordNumber summaries number section headers by record count, so the second record
        /// prints "3.2" and "3.2.1".
        /// </summary>
        void InitializeComponentPart16()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.xrLabel540.StylePriority.UseBackColor = false;
            this.xrLabel540.StylePriority.UseBorders = false;
            this.xrLabel540.StylePriority.UseFont = false;
            this.xrLabel540.StylePriority.UseForeColor = false;
            this.xrLabel540.StylePriority.UseTextAlignment = false;
            this.xrLabel540.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // OperationalFailureCostsNote
            // 
            this.OperationalFailureCostsNote.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText19});
            this.OperationalFailureCostsNote.Dpi = 254F;
            this.OperationalFailureCostsNote.Expanded = false;
            this.OperationalFailureCostsNote.HeightF = 194.6694F;
            this.OperationalFailureCostsNote.Name = "OperationalFailureCostsNote";
            // 
            // xrRichText19
            // 
            this.xrRichText19.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRichText19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText19.Dpi = 254F;
            this.xrRichText19.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText19.LocationFloat = new DevExpress.Utils.PointFloat(9.999982F, 24.99998F);
            this.xrRichText19.Name = "xrRichText19";
            this.xrRichText19.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText19.SerializableRtfString = resources.GetString("xrRichText19.SerializableRtfString");
            this.xrRichText19.SizeF = new System.Drawing.SizeF(1819.262F, 133.3613F);
            this.xrRichText19.StyleName = "styleNote";
            this.xrRichText19.Tag = "|Inspection_PredictedFailure_OFCosts";
            // 
            // PermissibleLimitCostsNote
            // 
            this.PermissibleLimitCostsNote.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail40});
            this.PermissibleLimitCostsNote.Dpi = 254F;
            this.PermissibleLimitCostsNote.Expanded = false;
            this.PermissibleLimitCostsNote.Level = 3;
            this.PermissibleLimitCostsNote.Name = "PermissibleLimitCostsNote";
            // 
            // Detail40
            // 
            this.Detail40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText17});
            this.Detail40.Dpi = 254F;
            this.Detail40.HeightF = 127.6223F;
            this.Detail40.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail40.Name = "Detail40";
            // 
            // xrRichText17
            // 
            this.xrRichText17.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRichText17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText17.Dpi = 254F;
            this.xrRichText17.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText17.LocationFloat = new DevExpress.Utils.PointFloat(22.09706F, 24.99977F);
            this.xrRichText17.Name = "xrRichText17";
            this.xrRichText17.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText17.SerializableRtfString = resources.GetString("xrRichText17.SerializableRtfString");
            this.xrRichText17.SizeF = new System.Drawing.SizeF(1784.786F, 77.91579F);
            this.xrRichText17.StyleName = "styleNote";
            this.xrRichText17.Tag = "|Inspection_PredictedFailure_Limit";
            // 
            // ConstraintsAndShine
            // 
            this.ConstraintsAndShine.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ConstraintsDetail,
            this.GroupHeader7,
            this.ShineDetail});
            this.ConstraintsAndShine.Dpi = 254F;
            this.ConstraintsAndShine.Expanded = false;
            this.ConstraintsAndShine.Level = 4;
            this.ConstraintsAndShine.Name = "ConstraintsAndShine";
            this.ConstraintsAndShine.Tag = "?Compliance";
            // 
            // ConstraintsDetail
            // 
            this.ConstraintsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel22,
            this.xrRichText20});
            this.ConstraintsDetail.Dpi = 254F;
            this.ConstraintsDetail.Expanded = false;
            this.ConstraintsDetail.HeightF = 603.9567F;
            this.ConstraintsDetail.KeepTogether = true;
            this.ConstraintsDetail.Name = "ConstraintsDetail";
            this.ConstraintsDetail.Tag = "?Constraints";
            // 
            // xrPanel22
            // 
            this.xrPanel22.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel408,
            this.xrLabel409,
            this.xrLabel403,
            this.xrLabel404,
            this.xrLabel406,
            this.xrLabel407,
            this.xrLabel395,
            this.xrLabel396,
            this.xrLabel392,
            this.xrLabel393,
            this.xrLabel394});
            this.xrPanel22.Dpi = 254F;
            this.xrPanel22.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.xrPanel22.Name = "xrPanel22";
            this.xrPanel22.SizeF = new System.Drawing.SizeF(1803.239F, 447.0402F);
            this.xrPanel22.StyleName = "stylePanel";
            // 
            // xrLabel408
            // 
            this.xrLabel408.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel408.Dpi = 254F;
            this.xrLabel408.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel408.LocationFloat = new DevExpress.Utils.PointFloat(64.9372F, 252.8127F);
            this.xrLabel408.Name = "xrLabel408";
            this.xrLabel408.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel408.SizeF = new System.Drawing.SizeF(741.5939F, 63.5F);
            this.xrLabel408.StyleName = "styleFrameTitle";
            this.xrLabel408.Text = "|Inspection.Compliance.Constraints.MaxAcceptableFailureOnDemandProbability";
            this.xrLabel408.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel409
            // 
            this.xrLabel409.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel409.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ConstraintMaxFailureODLabel")});
            this.xrLabel409.Dpi = 254F;
            this.xrLabel409.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel409.LocationFloat = new DevExpress.Utils.PointFloat(914.9999F, 252.8126F);
            this.xrLabel409.Name = "xrLabel409";
            this.xrLabel409.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel409.SizeF = new System.Drawing.SizeF(637.6622F, 63.50003F);
            this.xrLabel409.StyleName = "styleFrameSubtitle";
            // 
            // xrLabel403
            // 
            this.xrLabel403.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel403.Dpi = 254F;
            this.xrLabel403.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel403.LocationFloat = new DevExpress.Utils.PointFloat(67.26394F, 316.3126F);
            this.xrLabel403.Name = "xrLabel403";
            this.xrLabel403.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel403.SizeF = new System.Drawing.SizeF(741.5939F, 63.5F);
            this.xrLabel403.StyleName = "styleFrameTitle";
            this.xrLabel403.Text = "|Inspection.Compliance.Constraints.MaxAcceptableOperationalRiskProbability";
            this.xrLabel403.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel404
            // 
            this.xrLabel404.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel404.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ConstraintMaxOperationalRiskLabel")});
            this.xrLabel404.Dpi = 254F;
            this.xrLabel404.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel404.LocationFloat = new DevExpress.Utils.PointFloat(914.9999F, 316.3126F);
            this.xrLabel404.Name = "xrLabel404";
            this.xrLabel404.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel404.SizeF = new System.Drawing.SizeF(637.6622F, 63.50003F);
            this.xrLabel404.StyleName = "styleFrameSubtitle";
            // 
            // xrLabel406
            // 
            this.xrLabel406.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel406.Dpi = 254F;
            this.xrLabel406.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel406.LocationFloat = new DevExpress.Utils.PointFloat(67.26394F, 379.8126F);
            this.xrLabel406.Name = "xrLabel406";
            this.xrLabel406.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel406.SizeF = new System.Drawing.SizeF(741.5939F, 63.5F);
            this.xrLabel406.StyleName = "styleFrameTitle";
            this.xrLabel406.Text = "|Inspection.Compliance.Constraints.MaxFailureRateReason";
            this.xrLabel406.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel407
            // 
            this.xrLabel407.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel407.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.MaxFailureRateReason")});
            this.xrLabel407.Dpi = 254F;
            this.xrLabel407.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel407.LocationFloat = new DevExpress.Utils.PointFloat(914.9999F, 379.8126F);
            this.xrLabel407.Name = "xrLabel407";
            this.xrLabel407.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel407.SizeF = new System.Drawing.SizeF(639.4271F, 63.50006F);
            this.xrLabel407.StyleName = "styleFrameSubtitle";
            // 
            // xrLabel395
            // 
            this.xrLabel395.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel395.Dpi = 254F;
            this.xrLabel395.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel395.LocationFloat = new DevExpress.Utils.PointFloat(66.78291F, 146.7075F);
            this.xrLabel395.Name = "xrLabel395";
            this.xrLabel395.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel395.SizeF = new System.Drawing.SizeF(741.5939F, 63.5F);
            this.xrLabel395.StyleName = "styleFrameTitle";
            this.xrLabel395.Text = "|Inspection.Compliance.Constraints.MaxIntervalReason";
            this.xrLabel395.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel396
            // 
            this.xrLabel396.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel396.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.MaxIntervalReason")});
            this.xrLabel396.Dpi = 254F;
            this.xrLabel396.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel396.LocationFloat = new DevExpress.Utils.PointFloat(914.9999F, 146.7074F);
            this.xrLabel396.Name = "xrLabel396";
            this.xrLabel396.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel396.SizeF = new System.Drawing.SizeF(639.4272F, 63.50003F);
            this.xrLabel396.StyleName = "styleFrameSubtitle";
            // 
            // xrLabel392
            // 
            this.xrLabel392.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel392.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ConstraintLabel")});
            this.xrLabel392.Dpi = 254F;
            this.xrLabel392.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel392.LocationFloat = new DevExpress.Utils.PointFloat(914.9999F, 83.20749F);
            this.xrLabel392.Name = "xrLabel392";
            this.xrLabel392.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel392.SizeF = new System.Drawing.SizeF(637.6622F, 63.50003F);
            this.xrLabel392.StyleName = "styleFrameSubtitle";
            // 
            // xrLabel393
            // 
            this.xrLabel393.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel393.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
            this.xrLabel393.Dpi = 254F;
            this.xrLabel393.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel393.LocationFloat = new DevExpress.Utils.PointFloat(67.26389F, 83.20749F);
            this.xrLabel393.Name = "xrLabel393";
            this.xrLabel393.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel393.SizeF = new System.Drawing.SizeF(741.594F, 63.50002F);
            this.xrLabel393.StyleName = "styleFrameTitle";
            this.xrLabel393.Tag = "|Inspection.Compliance.Constraints.MaxInterval_TaskName";
            this.xrLabel393.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel394
            // 
            this.xrLabel394.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel394.Dpi = 254F;
            this.xrLabel394.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel394.LocationFloat = new DevExpress.Utils.PointFloat(7.6134F, 0F);
            this.xrLabel394.Name = "xrLabel394";
            this.xrLabel394.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel394.SizeF = new System.Drawing.SizeF(1132.472F, 63.50001F);
            this.xrLabel394.StyleName = "styleFrameTitle";
            this.xrLabel394.Text = "|Inspection.Compliance.Constraints.FrameTitle";
            this.xrLabel394.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText20
            // 
            this.xrRichText20.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRichText20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText20.Dpi = 254F;
            this.xrRichText20.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText20.LocationFloat = new DevExpress.Utils.PointFloat(28.22997F, 484.6285F);
            this.xrRichText20.Name = "xrRichText20";
            this.xrRichText20.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText20.SerializableRtfString = resources.GetString("xrRichText20.SerializableRtfString");
            this.xrRichText20.SizeF = new System.Drawing.SizeF(1785.6F, 87.20679F);
            this.xrRichText20.StyleName = "styleNote";
            this.xrRichText20.Tag = "|Inspection_Compliance_Constraints";
            // 
            // GroupHeader7
            // 
            this.GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText27,
            this.xrLabel261,
            this.xrLabel390});
            this.GroupHeader7.Dpi = 254F;
            this.GroupHeader7.Expanded = false;
            this.GroupHeader7.HeightF = 158.1256F;
            this.GroupHeader7.KeepTogether = true;
            this.GroupHeader7.Name = "GroupHeader7";
            // 
            // xrRichText27
            // 
            this.xrRichText27.CanGrow = false;
            this.xrRichText27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ComplianceBreadcrumbRTF")});
            this.xrRichText27.Dpi = 254F;
            this.xrRichText27.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText27.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText27.LocationFloat = new DevExpress.Utils.PointFloat(22.09706F, 106.6302F);
            this.xrRichText27.Name = "xrRichText27";
            this.xrRichText27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText27.SerializableRtfString = resources.GetString("xrRichText27.SerializableRtfString");
            this.xrRichText27.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText27.StyleName = "styleBreadcrumb";
            // 
            // xrLabel261
            // 
            this.xrLabel261.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel261.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ConstraintsSuffix")});
            this.xrLabel261.Dpi = 254F;
            this.xrLabel261.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel261.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.5F);
            this.xrLabel261.Name = "xrLabel261";
            this.xrLabel261.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel261.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel261.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel261.Summary = xrSummary1;
            this.xrLabel261.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel261.TextFormatString = "3.{0}";
            // 
            // xrLabel390
            // 
            this.xrLabel390.BookmarkParent = this.lblScenarioName;
            this.xrLabel390.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel390.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ComplianceBookmark")});
            this.xrLabel390.Dpi = 254F;
            this.xrLabel390.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel390.LocationFloat = new DevExpress.Utils.PointFloat(120F, 12.5F);
            this.xrLabel390.Name = "xrLabel390";
            this.xrLabel390.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel390.SizeF = new System.Drawing.SizeF(1608.271F, 63.5F);
            this.xrLabel390.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel390.Text = "|InspectionStoryboard.Compliance.Title";
            this.xrLabel390.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ShineDetail
            // 
            this.ShineDetail.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6});
            this.ShineDetail.Dpi = 254F;
            this.ShineDetail.Expanded = false;
            this.ShineDetail.Level = 0;
            this.ShineDetail.Name = "ShineDetail";
            this.ShineDetail.Tag = "?Shine";
            // 
            // Detail6
            // 
            this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText21,
            this.xrPanel23});
            this.Detail6.Dpi = 254F;
            this.Detail6.HeightF = 381.8675F;
            this.Detail6.KeepTogether = true;
            this.Detail6.Name = "Detail6";
            // 
            // xrRichText21
            // 
            this.xrRichText21.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRichText21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText21.Dpi = 254F;
            this.xrRichText21.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText21.LocationFloat = new DevExpress.Utils.PointFloat(21.91996F, 244.4536F);
            this.xrRichText21.Name = "xrRichText21";
            this.xrRichText21.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText21.SerializableRtfString = resources.GetString("xrRichText21.SerializableRtfString");
            this.xrRichText21.SizeF = new System.Drawing.SizeF(1791.316F, 112.4139F);
            this.xrRichText21.StyleName = "styleNote";
            this.xrRichText21.Tag = "|Inspection_Compliance_Shine";
            // 
            // xrPanel23
            // 
            this.xrPanel23.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel397,
            this.xrLabel398,
            this.xrLabel400,
            this.xrLabel401,
            this.xrLabel402});
            this.xrPanel23.Dpi = 254F;
            this.xrPanel23.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.xrPanel23.Name = "xrPanel23";
            this.xrPanel23.SizeF = new System.Drawing.SizeF(1803.239F, 217.7599F);
            this.xrPanel23.StyleName = "stylePanel";
            this.xrPanel23.Tag = "?Shine";
            // 
            // xrLabel397
            // 
            this.xrLabel397.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel397.Dpi = 254F;
            this.xrLabel397.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel397.LocationFloat = new DevExpress.Utils.PointFloat(66.78291F, 146.7075F);
            this.xrLabel397.Name = "xrLabel397";
            this.xrLabel397.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel397.SizeF = new System.Drawing.SizeF(742.2899F, 63.5F);
            this.xrLabel397.StyleName = "styleFrameTitle";
            this.xrLabel397.Text = "|Inspection.Compliance.Shine.PreferredIntervalShineFactor";
            this.xrLabel397.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel398
            // 
            this.xrLabel398.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel398.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.PreferredIntervalShineFactor")});
            this.xrLabel398.Dpi = 254F;
            this.xrLabel398.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel398.LocationFloat = new DevExpress.Utils.PointFloat(914.519F, 146.7079F);
            this.xrLabel398.Name = "xrLabel398";
            this.xrLabel398.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel398.SizeF = new System.Drawing.SizeF(641.8735F, 63.50005F);
            this.xrLabel398.StyleName = "styleFrameSubtitle";
            // 
            // xrLabel400
            // 
            this.xrLabel400.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel400.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ShineLabel")});
            this.xrLabel400.Dpi = 254F;
            this.xrLabel400.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel400.LocationFloat = new DevExpress.Utils.PointFloat(914.9999F, 83.20749F);
            this.xrLabel400.Name = "xrLabel400";
            this.xrLabel400.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel400.SizeF = new System.Drawing.SizeF(643.1869F, 63.50003F);
            this.xrLabel400.StyleName = "styleFrameSubtitle";
            // 
            // xrLabel401
            // 
            this.xrLabel401.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel401.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
            this.xrLabel401.Dpi = 254F;
            this.xrLabel401.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel401.LocationFloat = new DevExpress.Utils.PointFloat(67.26389F, 83.20749F);
            this.xrLabel401.Name = "xrLabel401";
            this.xrLabel401.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel401.SizeF = new System.Drawing.SizeF(742.2899F, 63.50002F);
            this.xrLabel401.StyleName = "styleFrameTitle";
            this.xrLabel401.Tag = "|Inspection.Compliance.Constraints.MaxInterval_TaskName";
            this.xrLabel401.Text = "|Inspection.Compliance.Shine.PreferredIntervalForShine_TaskName";
            this.xrLabel401.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel402
            // 
            this.xrLabel402.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel402.Dpi = 254F;
            this.xrLabel402.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel402.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.477638F);
            this.xrLabel402.Name = "xrLabel402";
            this.xrLabel402.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel402.SizeF = new System.Drawing.SizeF(1128.875F, 63.5F);
            this.xrLabel402.StyleName = "styleFrameTitle";
            this.xrLabel402.Text = "|Inspection.Compliance.Shine.FrameTitle";
            this.xrLabel402.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ScenarioObservations
            // 
            this.ScenarioObservations.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail13});
            this.ScenarioObservations.Dpi = 254F;
            this.ScenarioObservations.Expanded = false;
            this.ScenarioObservations.Level = 15;
            this.ScenarioObservations.Name = "ScenarioObservations";
            this.ScenarioObservations.Tag = "?Calculated";
            // 
            // Detail13
            // 
            this.Detail13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel36,
            this.xrLabel39,
            this.xrLabel48,
            this.xrLabel49,
            this.xrLabel50,
            this.xrLabel52,
            this.xrRichText29});
            this.Detail13.Dpi = 254F;
            this.Detail13.HeightF = 329.2161F;
            this.Detail13.KeepTogether = true;
            this.Detail13.Name = "Detail13";
            // 
            // xrLabel36
            // 
            this.xrLabel36.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.UserConclusion")});
            this.xrLabel36.Dpi = 254F;
            this.xrLabel36.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(550.2441F, 240.1193F);
            this.xrLabel36.Multiline = true;
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(1258.581F, 63.50002F);
            this.xrLabel36.StyleName = "styleFrameSubtitle";
            this.xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel39
            // 
            this.xrLabel39.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel39.Dpi = 254F;
            this.xrLabel39.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(15.94347F, 240.1193F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(379.2361F, 63.50002F);
            this.xrLabel39.StyleName = "styleFrameTitle";
            this.xrLabel39.Text = "|General.Results.Observations.TeamObservations";
            this.xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel48
            // 
            this.xrLabel48.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel48.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel48.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioObservations")});
            this.xrLabel48.Dpi = 254F;
            this.xrLabel48.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(550.2441F, 176.6193F);
            this.xrLabel48.Multiline = true;
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(1258.581F, 63.5F);
            this.xrLabel48.StyleName = "styleFrameSubtitle";
            this.xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel49
            // 
            this.xrLabel49.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel49.Dpi = 254F;
            this.xrLabel49.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(15.94347F, 176.6193F);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(379.2361F, 63.5F);
            this.xrLabel49.StyleName = "styleFrameTitle";
            this.xrLabel49.Text = "|General.Results.Observations.Calculated";
            this.xrLabel49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel50
            // 
            this.xrLabel50.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel50.Dpi = 254F;
            this.xrLabel50.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(190F, 11.91F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(1558.113F, 63.50001F);
            this.xrLabel50.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel50.Text = "|InspectionStoryboard.Conclusion.Title";
            this.xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel52
            // 
            this.xrLabel52.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultsSuffix")});
            this.xrLabel52.Dpi = 254F;
            this.xrLabel52.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(0F, 11.90625F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel52.StyleName = "styleSectionHeaderWithMediumFont";
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel52.Summary = xrSummary2;
            this.xrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel52.TextFormatString = "3.{0}.1";
            // 
            // xrRichText29
            // 
            this.xrRichText29.CanGrow = false;
            this.xrRichText29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ScenarioObservationsBreadcrumbRTF")});
            this.xrRichText29.Dpi = 254F;
            this.xrRichText29.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText29.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText29.LocationFloat = new DevExpress.Utils.PointFloat(30.72F, 95F);
            this.xrRichText29.Name = "xrRichText29";
            this.xrRichText29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText29.SerializableRtfString = resources.GetString("xrRichText29.SerializableRtfString");
            this.xrRichText29.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText29.StyleName = "styleBreadcrumb";
            // 
            // ScenarioResultsGraphs
            // 
            this.ScenarioResultsGraphs.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5});
            this.ScenarioResultsGraphs.Dpi = 254F;
            this.ScenarioResultsGraphs.Expanded = false;
            this.ScenarioResultsGraphs.Level = 7;
            this.ScenarioResultsGraphs.Name = "ScenarioResultsGraphs";
            this.ScenarioResultsGraphs.Tag = "?Calculated";
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox5,
            this.xrLabel436});
            this.Detail5.Dpi = 254F;
            this.Detail5.HeightF = 886.9506F;
            this.Detail5.KeepTogether = true;
            this.Detail5.Name = "Detail5";
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.ResultsChart")});
            this.xrPictureBox5.Dpi = 254F;
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(200.3945F, 75.14159F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(1579.563F, 772.795F);
            this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel436
            // 
            this.xrLabel436.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel436.Dpi = 254F;
            this.xrLabel436.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel436.LocationFloat = new DevExpress.Utils.PointFloat(20.45819F, 0F);
            this.xrLabel436.Name = "xrLabel436";
            this.xrLabel436.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel436.SizeF = new System.Drawing.SizeF(1608.271F, 63.49999F);
            this.xrLabel436.StyleName = "styleFrameTitle";
            this.xrLabel436.Text = "|Inspection.ReportCommon.ResultsGraph.Title";
            this.xrLabel436.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SensitivityResults
            // 
            this.SensitivityResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail10,
            this.GroupHeader4,
            this.ReportHeader6});
            this.SensitivityResults.DataMember = "Scenarios.SensitivityResultsTable";
            this.SensitivityResults.DataSource = this.bindingSource1;
            this.SensitivityResults.Dpi = 254F;
            this.SensitivityResults.Expanded = false;
            this.SensitivityResults.Level = 11;
            this.SensitivityResults.Name = "SensitivityResults";
            this.SensitivityResults.Tag = "?Calculated";
            // 
            // Detail10
            // 
            this.Detail10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable8});
            this.Detail10.Dpi = 254F;
            this.Detail10.HeightF = 63.5F;
            this.Detail10.KeepTogether = true;
            this.Detail10.Name = "Detail10";
            // 
            // xrTable8
            // 
            this.xrTable8.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable8.Dpi = 254F;
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21});
            this.xrTable8.SizeF = new System.Drawing.SizeF(1829F, 63.5F);
            this.xrTable8.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell132,
            this.xrTableCell133,
            this.xrTableCell134,
            this.xrTableCell135,
            this.xrTableCell136,
            this.xrTableCell137,
            this.xrTableCell138});
            this.xrTableRow21.Dpi = 254F;
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            // 
            // xrTableCell132
            // 
            this.xrTableCell132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.ResultName")});
            this.xrTableCell132.Dpi = 254F;
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell132.Weight = 0.832204944513205D;
            // 
            // xrTableCell133
            // 
            this.xrTableCell133.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.Interval", "{0:f2}")});
            this.xrTableCell133.Dpi = 254F;
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell133.Weight = 0.832204944513205D;
            // 
            // xrTableCell134
            // 
            this.xrTableCell134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.InspectionCosts.Expected", "{0:f2}")});
            this.xrTableCell134.Dpi = 254F;
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell134.Weight = 0.832204944513205D;
            // 
            // xrTableCell135
            // 
            this.xrTableCell135.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.HiddenFailureRisksCost.Expected", "{0:f2}")});
            this.xrTableCell135.Dpi = 254F;
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell135.Tag = "?HiddenFailures";
            this.xrTableCell135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell135.Weight = 0.832204944513205D;
            // 
            // xrTableCell136
            // 
            this.xrTableCell136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.OutsideLimitsRiskCosts.Expected", "{0:f2}")});
            this.xrTableCell136.Dpi = 254F;
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell136.Tag = "?OutsideLimits";
            this.xrTableCell136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell136.Weight = 0.832204944513205D;
            // 
            // xrTableCell137
            // 
            this.xrTableCell137.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.OperationalFailureRiskCosts.Expected", "{0:f2}")});
            this.xrTableCell137.Dpi = 254F;
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell137.Tag = "?PredictedFailure";
            this.xrTableCell137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell137.Weight = 0.832204944513205D;
            // 
            // xrTableCell138
            // 
            this.xrTableCell138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.Total.Expected", "{0:f2}")});
            this.xrTableCell138.Dpi = 254F;
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.StyleName = "styleTableCellGrayFontWithBorders";
        }
    }
}
