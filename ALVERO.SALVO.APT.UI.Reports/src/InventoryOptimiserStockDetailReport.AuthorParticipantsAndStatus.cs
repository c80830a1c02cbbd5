/*
 * Lays out the decision-author row, a study-participants subreport bound to
 * Decision.StudyParticipants, and status labels styled or hidden by DecisionStatus.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using ALVERO.SALVO.Project;
using System.Windows;
using ALVERO.SALVO.APT.DBase;
using LANTENO.Utils.UI.WPF.Controls;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InventoryOptimiserStockDetailReport : XtraReport
    {
        /// <summary>
        /// shapePolygon1 becomes xrShape1's outline; xrShape1 starts hidden and is shown for
        /// Playpen, Template or Custom status.
        /// </summary>
        private void InitializeComponentPart10() {
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon1 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            // 
            // xrTableCell519
            // 
            this.xrTableCell519.BorderWidth = 2F;
            this.xrTableCell519.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionAuthorID")});
            this.xrTableCell519.Dpi = 254F;
            this.xrTableCell519.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.DecisionAuthorID]")});
            this.xrTableCell519.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell519.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrTableCell519.Multiline = true;
            this.xrTableCell519.Name = "xrTableCell519";
            this.xrTableCell519.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell519.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell519.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell519.Weight = 290.8178405761719D;
            // 
            // xrTableCell520
            // 
            this.xrTableCell520.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell520.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell520.BorderWidth = 2F;
            this.xrTableCell520.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionAuthorLastName")});
            this.xrTableCell520.Dpi = 254F;
            this.xrTableCell520.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.DecisionAuthorLastName]")});
            this.xrTableCell520.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell520.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrTableCell520.Multiline = true;
            this.xrTableCell520.Name = "xrTableCell520";
            this.xrTableCell520.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell520.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell520.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell520.Weight = 428.05419921875D;
            // 
            // xrTableCell521
            // 
            this.xrTableCell521.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell521.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell521.BorderWidth = 2F;
            this.xrTableCell521.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionAuthorRoleAndOrganisation")});
            this.xrTableCell521.Dpi = 254F;
            this.xrTableCell521.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.DecisionAuthorRoleAndOrganisation]")});
            this.xrTableCell521.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell521.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell521.Multiline = true;
            this.xrTableCell521.Name = "xrTableCell521";
            this.xrTableCell521.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell521.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell521.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell521.Weight = 598.5712890625D;
            // 
            // ReportHeader5
            // 
            this.ReportHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1162});
            this.ReportHeader5.Dpi = 254F;
            this.ReportHeader5.Expanded = false;
            this.ReportHeader5.HeightF = 85.78664F;
            this.ReportHeader5.Name = "ReportHeader5";
            // 
            // xrLabel1162
            // 
            this.xrLabel1162.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1162.Dpi = 254F;
            this.xrLabel1162.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1162.LocationFloat = new DevExpress.Utils.PointFloat(5.382962E-05F, 0F);
            this.xrLabel1162.Name = "xrLabel1162";
            this.xrLabel1162.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1162.SizeF = new System.Drawing.SizeF(1828.461F, 63.40651F);
            this.xrLabel1162.StyleName = "styleSectionHeaderWithBigFontNoUnderline";
            this.xrLabel1162.Text = "|General.DecisionParticipants.Participants.StudyParticipants";
            this.xrLabel1162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader6
            // 
            this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable39});
            this.GroupHeader6.Dpi = 254F;
            this.GroupHeader6.Expanded = false;
            this.GroupHeader6.HeightF = 40.15F;
            this.GroupHeader6.Name = "GroupHeader6";
            this.GroupHeader6.Tag = "?ShowDecisionAuthor";
            // 
            // xrTable39
            // 
            this.xrTable39.Dpi = 254F;
            this.xrTable39.LocationFloat = new DevExpress.Utils.PointFloat(7.08374F, 0F);
            this.xrTable39.Name = "xrTable39";
            this.xrTable39.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow62});
            this.xrTable39.SizeF = new System.Drawing.SizeF(1819.94F, 40.15F);
            // 
            // xrTableRow62
            // 
            this.xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell515,
            this.xrTableCell516,
            this.xrTableCell517,
            this.xrTableCell518});
            this.xrTableRow62.Dpi = 254F;
            this.xrTableRow62.Name = "xrTableRow62";
            this.xrTableRow62.Weight = 0.5679016624934161D;
            // 
            // xrTableCell515
            // 
            this.xrTableCell515.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell515.Dpi = 254F;
            this.xrTableCell515.Font = new System.Drawing.Font("Calibri", 14F);
            this.xrTableCell515.Multiline = true;
            this.xrTableCell515.Name = "xrTableCell515";
            this.xrTableCell515.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell515.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrTableCell515.Text = "|General.DecisionParticipants.StudyLeader.Header";
            this.xrTableCell515.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell515.Weight = 502.49675206564984D;
            // 
            // xrTableCell516
            // 
            this.xrTableCell516.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell516.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell516.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell516.BorderWidth = 2F;
            this.xrTableCell516.Dpi = 254F;
            this.xrTableCell516.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell516.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrTableCell516.Multiline = true;
            this.xrTableCell516.Name = "xrTableCell516";
            this.xrTableCell516.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell516.Text = "|General.DecisionParticipants.Participants.Identifier";
            this.xrTableCell516.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell516.Weight = 290.8177185058594D;
            // 
            // xrTableCell517
            // 
            this.xrTableCell517.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell517.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell517.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell517.BorderWidth = 2F;
            this.xrTableCell517.Dpi = 254F;
            this.xrTableCell517.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell517.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrTableCell517.Multiline = true;
            this.xrTableCell517.Name = "xrTableCell517";
            this.xrTableCell517.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell517.Text = "|General.DecisionParticipants.StudyLeader.Name";
            this.xrTableCell517.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell517.Weight = 428.0543212890625D;
            // 
            // xrTableCell518
            // 
            this.xrTableCell518.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell518.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell518.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell518.BorderWidth = 2F;
            this.xrTableCell518.Dpi = 254F;
            this.xrTableCell518.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell518.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell518.Multiline = true;
            this.xrTableCell518.Name = "xrTableCell518";
            this.xrTableCell518.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell518.Text = "|General.DecisionParticipants.StudyLeader.JobTitleAndOrganisation";
            this.xrTableCell518.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell518.Weight = 598.5712890625D;
            // 
            // ParticipantsDetailReport
            // 
            this.ParticipantsDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.ReportHeader});
            this.ParticipantsDetailReport.DataMember = "Decision.StudyParticipants";
            this.ParticipantsDetailReport.DataSource = this.bindingSource1;
            this.ParticipantsDetailReport.Dpi = 254F;
            this.ParticipantsDetailReport.Expanded = false;
            this.ParticipantsDetailReport.Level = 3;
            this.ParticipantsDetailReport.Name = "ParticipantsDetailReport";
            this.ParticipantsDetailReport.Tag = "?ShowAllParticipants";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.Detail1.Dpi = 254F;
            this.Detail1.Expanded = false;
            this.Detail1.HeightF = 40.15F;
            this.Detail1.Name = "Detail1";
            // 
            // xrTable5
            // 
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable5.Dpi = 254F;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(509.5795F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow14});
            this.xrTable5.SizeF = new System.Drawing.SizeF(1317.44F, 40.15F);
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell10,
            this.xrTableCell17});
            this.xrTableRow14.Dpi = 254F;
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell5.BorderWidth = 2F;
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.StudyParticipants.Identifier")});
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Identifier]")});
            this.xrTableCell5.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell5.Weight = 1.1448626177339927D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell10.BorderWidth = 2F;
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.StudyParticipants.LastName")});
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LastName]")});
            this.xrTableCell10.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell10.Weight = 1.6850918776498172D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell17.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell17.BorderWidth = 2F;
            this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.StudyParticipants.RoleAndOrganisation")});
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RoleAndOrganisation]")});
            this.xrTableCell17.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell17.Weight = 2.3563729587915083D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable41});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.Expanded = false;
            this.ReportHeader.HeightF = 40.15F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTable41
            // 
            this.xrTable41.Dpi = 254F;
            this.xrTable41.LocationFloat = new DevExpress.Utils.PointFloat(7.083771F, 0F);
            this.xrTable41.Name = "xrTable41";
            this.xrTable41.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow64});
            this.xrTable41.SizeF = new System.Drawing.SizeF(1819.94F, 40.15F);
            // 
            // xrTableRow64
            // 
            this.xrTableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell522,
            this.xrTableCell523,
            this.xrTableCell524,
            this.xrTableCell525});
            this.xrTableRow64.Dpi = 254F;
            this.xrTableRow64.Name = "xrTableRow64";
            this.xrTableRow64.Weight = 0.5679016624934161D;
            // 
            // xrTableCell522
            // 
            this.xrTableCell522.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell522.Dpi = 254F;
            this.xrTableCell522.Font = new System.Drawing.Font("Calibri", 14F);
            this.xrTableCell522.Multiline = true;
            this.xrTableCell522.Name = "xrTableCell522";
            this.xrTableCell522.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell522.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrTableCell522.Text = "|General.DecisionParticipants.Participants.StudyParticipants";
            this.xrTableCell522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell522.Weight = 452.6203249087765D;
            // 
            // xrTableCell523
            // 
            this.xrTableCell523.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell523.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell523.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell523.BorderWidth = 2F;
            this.xrTableCell523.Dpi = 254F;
            this.xrTableCell523.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell523.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrTableCell523.Multiline = true;
            this.xrTableCell523.Name = "xrTableCell523";
            this.xrTableCell523.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell523.Text = "|General.DecisionParticipants.Participants.Identifier";
            this.xrTableCell523.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell523.Weight = 261.9542957444554D;
            // 
            // xrTableCell524
            // 
            this.xrTableCell524.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell524.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell524.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell524.BorderWidth = 2F;
            this.xrTableCell524.Dpi = 254F;
            this.xrTableCell524.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell524.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrTableCell524.Multiline = true;
            this.xrTableCell524.Name = "xrTableCell524";
            this.xrTableCell524.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell524.Text = "|General.DecisionParticipants.Participants.Name";
            this.xrTableCell524.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell524.Weight = 385.5633544183867D;
            // 
            // xrTableCell525
            // 
            this.xrTableCell525.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell525.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell525.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell525.BorderWidth = 2F;
            this.xrTableCell525.Dpi = 254F;
            this.xrTableCell525.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell525.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell525.Multiline = true;
            this.xrTableCell525.Name = "xrTableCell525";
            this.xrTableCell525.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell525.Text = "|General.DecisionParticipants.StudyLeader.JobTitleAndOrganisation";
            this.xrTableCell525.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell525.Weight = 539.1582461081977D;
            // 
            // StatusAndAuditReport
            // 
            this.StatusAndAuditReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2});
            this.StatusAndAuditReport.Dpi = 254F;
            this.StatusAndAuditReport.Expanded = false;
            this.StatusAndAuditReport.Level = 1;
            this.StatusAndAuditReport.Name = "StatusAndAuditReport";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrShape1,
            this.xrLabel1146,
            this.xrLabel1147,
            this.xrLabel1148,
            this.xrLabel1149,
            this.xrLabel1150,
            this.xrTable35,
            this.xrTable36,
            this.xrTable37,
            this.xrTable38,
            this.xrShape5,
            this.xrShape4,
            this.xrShape3,
            this.xrShape2,
            this.xrLabel1145});
            this.Detail2.Dpi = 254F;
            this.Detail2.HeightF = 367.6994F;
            this.Detail2.Name = "Detail2";
            // 
            // xrShape1
            // 
            this.xrShape1.Angle = 270;
            this.xrShape1.BorderWidth = 0F;
            this.xrShape1.Dpi = 254F;
            this.xrShape1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Template\' O" +
                    "r [Decision.DecisionStatus] = \'Custom\', True, ?)\n")});
            this.xrShape1.FillColor = System.Drawing.Color.DimGray;
            this.xrShape1.FormattingRules.Add(this.VisibleIfStatusIsPlaypenOrTemplateOrCustom);
            this.xrShape1.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
            this.xrShape1.LineWidth = 0;
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(7.907248F, 121.6928F);
            this.xrShape1.Name = "xrShape1";
            this.xrShape1.Shape = shapePolygon1;
            this.xrShape1.SizeF = new System.Drawing.SizeF(67.03F, 49.05652F);
            this.xrShape1.Visible = false;
            // 
            // xrLabel1146
            // 
            this.xrLabel1146.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuthorisedDecisionStatus")});
            this.xrLabel1146.Dpi = 254F;
            this.xrLabel1146.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Authorised\', \'StyleLabelWithNoborderGreyText\', ?" +
                    ")\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Custom\', \'False\', ?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AuthorisedDecisionStatus]")});
            this.xrLabel1146.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel1146.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel1146.FormattingRules.Add(this.HighlightIfStatusIsAuthorised);
            this.xrLabel1146.FormattingRules.Add(this.InvisibleIfStatusIsCustom);
            this.xrLabel1146.LocationFloat = new DevExpress.Utils.PointFloat(74.93723F, 318.6429F);
            this.xrLabel1146.Name = "xrLabel1146";
            this.xrLabel1146.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1146.SizeF = new System.Drawing.SizeF(669.31F, 49.05652F);
            this.xrLabel1146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1147
            // 
            this.xrLabel1147.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompletePendingAuthorisationDecisionStatus")});
            this.xrLabel1147.Dpi = 254F;
            this.xrLabel1147.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\', \'StyleLabelWithNob" +
                    "orderGreyText\', ?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Custom\', \'False\', ?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CompletePendingAuthorisationDecisionStatus]")});
            this.xrLabel1147.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel1147.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel1147.FormattingRules.Add(this.HighlightIfStatusIsCompletePendingAuthorisation);
            this.xrLabel1147.FormattingRules.Add(this.InvisibleIfStatusIsCustom);
            this.xrLabel1147.LocationFloat = new DevExpress.Utils.PointFloat(74.93723F, 269.4926F);
            this.xrLabel1147.Name = "xrLabel1147";
            this.xrLabel1147.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1147.SizeF = new System.Drawing.SizeF(669.31F, 49.05649F);
            this.xrLabel1147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1148
            // 
            this.xrLabel1148.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1148.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRefinementsDecisionStatus")});
            this.xrLabel1148.Dpi = 254F;
            this.xrLabel1148.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'DataRefinements\', \'StyleLabelWithNoborderGreyTe" +
                    "xt\', ?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Custom\', \'False\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DataRefinementsDecisionStatus]")});
            this.xrLabel1148.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel1148.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel1148.FormattingRules.Add(this.HighlightIfStatusIsDataRefinements);
            this.xrLabel1148.FormattingRules.Add(this.InvisibleIfStatusIsCustom);
            this.xrLabel1148.LocationFloat = new DevExpress.Utils.PointFloat(74.93723F, 220.3427F);
            this.xrLabel1148.Name = "xrLabel1148";
            this.xrLabel1148.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1148.SizeF = new System.Drawing.SizeF(669.31F, 49.05652F);
            this.xrLabel1148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1149
            // 
            this.xrLabel1149.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InitialDecisionStatus")});
            this.xrLabel1149.Dpi = 254F;
            this.xrLabel1149.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Initial\', \'StyleLabelWithNoborderGreyText\', ?)" +
                    "\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Custom\', \'False\', ?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[InitialDecisionStatus]")});
            this.xrLabel1149.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel1149.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel1149.FormattingRules.Add(this.HighlightIfStatusIsInitial);
            this.xrLabel1149.FormattingRules.Add(this.InvisibleIfStatusIsCustom);
            this.xrLabel1149.LocationFloat = new DevExpress.Utils.PointFloat(74.93723F, 171.1928F);
            this.xrLabel1149.Name = "xrLabel1149";
            this.xrLabel1149.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1149.SizeF = new System.Drawing.SizeF(669.31F, 49.05649F);
            this.xrLabel1149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1150
            // 
            this.xrLabel1150.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PlaypenOrTemplateOrCustomDecisionStatus")});
            this.xrLabel1150.Dpi = 254F;
            this.xrLabel1150.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PlaypenOrTemplateOrCustomDecisionStatus]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Temp" +
                    "late\' Or [Decision.DecisionStatus] = \'Custom\', \'StyleLabelWithNoborderGreyText\', ?" +
                    ")\n")});
            this.xrLabel1150.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel1150.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel1150.FormattingRules.Add(this.HighlightIfStatusIsPlaypenOrTemplateOrCustom);
            this.xrLabel1150.LocationFloat = new DevExpress.Utils.PointFloat(74.9372F, 122.0399F);
            this.xrLabel1150.Name = "xrLabel1150";
            this.xrLabel1150.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1150.SizeF = new System.Drawing.SizeF(669.3094F, 49.05931F);
            this.xrLabel1150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable35
            // 
            this.xrTable35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable35.Dpi = 254F;
            this.xrTable35.LocationFloat = new DevExpress.Utils.PointFloat(900.3207F, 126.0931F);
            this.xrTable35.Name = "xrTable35";
            this.xrTable35.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow58});
            this.xrTable35.SizeF = new System.Drawing.SizeF(931.8315F, 49.05933F);
            // 
            // xrTableRow58
            // 
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell507,
            this.xrTableCell364});
            this.xrTableRow58.Dpi = 254F;
            this.xrTableRow58.Name = "xrTableRow58";
            this.xrTableRow58.Weight = 0.8794474047944251D;
            // 
            // xrTableCell507
            // 
            this.xrTableCell507.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell507.Dpi = 254F;
            this.xrTableCell507.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell507.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell507.Multiline = true;
            this.xrTableCell507.Name = "xrTableCell507";
            this.xrTableCell507.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell507.Text = "|General.DecisionHeader.KeyDates.Created";
            this.xrTableCell507.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell507.Weight = 443.53143310546875D;
            // 
            // xrTableCell364
            // 
            this.xrTableCell364.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell364.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.CreatedDate")});
            this.xrTableCell364.Dpi = 254F;
            this.xrTableCell364.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[CreatedDate]")});
            this.xrTableCell364.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell364.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell364.Multiline = true;
            this.xrTableCell364.Name = "xrTableCell364";
            this.xrTableCell364.NullValueText = "--";
            this.xrTableCell364.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.xrTableCell364.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell364.TextFormatString = "{0:dd MMM yyyy}";
            this.xrTableCell364.Weight = 488.30001985070834D;
            // 
            // xrTable36
            // 
            this.xrTable36.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable36.Dpi = 254F;
            this.xrTable36.LocationFloat = new DevExpress.Utils.PointFloat(900.5339F, 175.2456F);
            this.xrTable36.Name = "xrTable36";
            this.xrTable36.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow59});
            this.xrTable36.SizeF = new System.Drawing.SizeF(931.8323F, 49.05928F);
            // 
            // xrTableRow59
            // 
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell362,
            this.xrTableCell363});
            this.xrTableRow59.Dpi = 254F;
            this.xrTableRow59.Name = "xrTableRow59";
            this.xrTableRow59.Weight = 0.8794474047944251D;
            // 
            // xrTableCell362
            // 
            this.xrTableCell362.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell362.Dpi = 254F;
            this.xrTableCell362.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell362.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell362.Multiline = true;
            this.xrTableCell362.Name = "xrTableCell362";
            this.xrTableCell362.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell362.Text = "|General.DecisionHeader.KeyDates.LastReview";
            this.xrTableCell362.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell362.Weight = 443.53216552734375D;
            // 
            // xrTableCell363
            // 
            this.xrTableCell363.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell363.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.LastReviewedDate")});
            this.xrTableCell363.Dpi = 254F;
            this.xrTableCell363.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[LastReviewedDate]")});
            this.xrTableCell363.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell363.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell363.Multiline = true;
            this.xrTableCell363.Name = "xrTableCell363";
            this.xrTableCell363.NullValueText = "--";
            this.xrTableCell363.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.xrTableCell363.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell363.TextFormatString = "{0:dd MMM yyyy}";
            this.xrTableCell363.Weight = 488.2999893331279D;
            // 
            // xrTable37
            // 
            this.xrTable37.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable37.Dpi = 254F;
            this.xrTable37.LocationFloat = new DevExpress.Utils.PointFloat(900.5339F, 224.3984F);
            this.xrTable37.Name = "xrTable37";
            this.xrTable37.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow60});
            this.xrTable37.SizeF = new System.Drawing.SizeF(931.8323F, 49.05934F);
            // 
            // xrTableRow60
            // 
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell360,
            this.xrTableCell361});
            this.xrTableRow60.Dpi = 254F;
            this.xrTableRow60.Name = "xrTableRow60";
            this.xrTableRow60.Weight = 0.8794468916829545D;
            // 
            // xrTableCell360
            // 
            this.xrTableCell360.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell360.Dpi = 254F;
            this.xrTableCell360.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell360.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell360.Multiline = true;
            this.xrTableCell360.Name = "xrTableCell360";
            this.xrTableCell360.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell360.Text = "|General.DecisionHeader.KeyDates.NextReview";
            this.xrTableCell360.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell360.Weight = 443.53216552734375D;
            // 
            // xrTableCell361
            // 
            this.xrTableCell361.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell361.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.NextReviewDate")});
            this.xrTableCell361.Dpi = 254F;
            this.xrTableCell361.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[NextReviewDate]")});
            this.xrTableCell361.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell361.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell361.Multiline = true;
            this.xrTableCell361.Name = "xrTableCell361";
            this.xrTableCell361.NullValueText = "--";
            this.xrTableCell361.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.xrTableCell361.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell361.TextFormatString = "{0:dd MMM yyyy}";
            this.xrTableCell361.Weight = 488.2999893331279D;
            // 
            // xrTable38
            // 
            this.xrTable38.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable38.Dpi = 254F;
            this.xrTable38.LocationFloat = new DevExpress.Utils.PointFloat(901.534F, 273.5513F);
            this.xrTable38.Name = "xrTable38";
            this.xrTable38.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow61});
            this.xrTable38.SizeF = new System.Drawing.SizeF(930.8322F, 49.05933F);
            // 
            // xrTableRow61
            // 
            this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell358,
            this.xrTableCell359});
            this.xrTableRow61.Dpi = 254F;
            this.xrTableRow61.Name = "xrTableRow61";
            this.xrTableRow61.Weight = 0.8794468916829545D;
            // 
            // xrTableCell358
            // 
            this.xrTableCell358.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell358.Dpi = 254F;
            this.xrTableCell358.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell358.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell358.Multiline = true;
            this.xrTableCell358.Name = "xrTableCell358";
            this.xrTableCell358.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell358.Text = "|General.DecisionHeader.DecisionStatus.Authorized";
            this.xrTableCell358.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell358.Weight = 442.53216552734375D;
            // 
            // xrTableCell359
            // 
            this.xrTableCell359.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell359.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalDate")});
            this.xrTableCell359.Dpi = 254F;
            this.xrTableCell359.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[ApprovalDate]")});
            this.xrTableCell359.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell359.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell359.Multiline = true;
        }
    }
}
