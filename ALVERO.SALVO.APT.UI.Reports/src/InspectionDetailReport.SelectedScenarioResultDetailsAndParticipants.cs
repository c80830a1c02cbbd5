/*
 * Sets layout, text keys and data bindings for the participant and scenario-result report bands.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionDetailReport : XtraReport
    {
        /// <summary>
        /// Every control must already be created, because this only assigns properties; sizes use
        /// 254 DPI, so units are tenths of a millimetre.
        /// </summary>
        private void InitializeComponentPart21()
        {
            this.xrTableCell521.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (143)))), ((int) (((byte) (164)))), ((int) (((byte) (193)))));
            this.xrTableCell521.Multiline = true;
            this.xrTableCell521.Name = "xrTableCell521";
            this.xrTableCell521.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell521.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell521.StylePriority.UseBorderColor = false;
            this.xrTableCell521.StylePriority.UseBorders = false;
            this.xrTableCell521.StylePriority.UseBorderWidth = false;
            this.xrTableCell521.StylePriority.UseFont = false;
            this.xrTableCell521.StylePriority.UseForeColor = false;
            this.xrTableCell521.StylePriority.UsePadding = false;
            this.xrTableCell521.StylePriority.UseTextAlignment = false;
            this.xrTableCell521.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell521.Weight = 598.5712890625;
            // 
            // ReportHeader10
            // 
            this.ReportHeader10.Controls.AddRange(new XRControl[] {
            this.xrLabel1162});
            this.ReportHeader10.Dpi = 254F;
            this.ReportHeader10.HeightF = 81.50493F;
            this.ReportHeader10.Name = "ReportHeader10";
            // 
            // xrLabel1162
            // 
            this.xrLabel1162.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1162.Dpi = 254F;
            this.xrLabel1162.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1162.LocationFloat = new DevExpress.Utils.PointFloat(5.382299E-05F, 0F);
            this.xrLabel1162.Name = "xrLabel1162";
            this.xrLabel1162.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1162.SizeF = new System.Drawing.SizeF(1828.461F, 63.49998F);
            this.xrLabel1162.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel1162.StylePriority.UseBorders = false;
            this.xrLabel1162.Text = "|General.DecisionParticipants.Participants.StudyParticipants";
            this.xrLabel1162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader13
            // 
            this.GroupHeader13.Controls.AddRange(new XRControl[] {
            this.xrTable39});
            this.GroupHeader13.Dpi = 254F;
            this.GroupHeader13.HeightF = 40.15F;
            this.GroupHeader13.Name = "GroupHeader13";
            this.GroupHeader13.Tag = "?ShowDecisionAuthor";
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
            this.xrTableCell515.StyleName = "styleLabelNormal";
            this.xrTableCell515.StylePriority.UseFont = false;
            this.xrTableCell515.StylePriority.UseTextAlignment = false;
            this.xrTableCell515.Text = "|General.DecisionParticipants.StudyLeader.Header";
            this.xrTableCell515.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell515.Weight = 502.49675206564984D;
            // 
            // xrTableCell516
            // 
            this.xrTableCell516.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell516.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (143)))), ((int) (((byte) (164)))), ((int) (((byte) (193)))));
            this.xrTableCell516.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell516.BorderWidth = 2F;
            this.xrTableCell516.Dpi = 254F;
            this.xrTableCell516.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell516.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.xrTableCell516.Multiline = true;
            this.xrTableCell516.Name = "xrTableCell516";
            this.xrTableCell516.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell516.StylePriority.UseBackColor = false;
            this.xrTableCell516.StylePriority.UseBorderColor = false;
            this.xrTableCell516.StylePriority.UseBorders = false;
            this.xrTableCell516.StylePriority.UseBorderWidth = false;
            this.xrTableCell516.StylePriority.UseFont = false;
            this.xrTableCell516.StylePriority.UseForeColor = false;
            this.xrTableCell516.StylePriority.UsePadding = false;
            this.xrTableCell516.StylePriority.UseTextAlignment = false;
            this.xrTableCell516.Text = "|General.DecisionParticipants.Participants.Identifier";
            this.xrTableCell516.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell516.Weight = 290.8177185058594D;
            // 
            // xrTableCell517
            // 
            this.xrTableCell517.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell517.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (143)))), ((int) (((byte) (164)))), ((int) (((byte) (193)))));
            this.xrTableCell517.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell517.BorderWidth = 2F;
            this.xrTableCell517.Dpi = 254F;
            this.xrTableCell517.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell517.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.xrTableCell517.Multiline = true;
            this.xrTableCell517.Name = "xrTableCell517";
            this.xrTableCell517.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell517.StylePriority.UseBackColor = false;
            this.xrTableCell517.StylePriority.UseBorderColor = false;
            this.xrTableCell517.StylePriority.UseBorders = false;
            this.xrTableCell517.StylePriority.UseBorderWidth = false;
            this.xrTableCell517.StylePriority.UseFont = false;
            this.xrTableCell517.StylePriority.UseForeColor = false;
            this.xrTableCell517.StylePriority.UsePadding = false;
            this.xrTableCell517.StylePriority.UseTextAlignment = false;
            this.xrTableCell517.Text = "|General.DecisionParticipants.StudyLeader.Name";
            this.xrTableCell517.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell517.Weight = 428.0543212890625D;
            // 
            // xrTableCell518
            // 
            this.xrTableCell518.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell518.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (143)))), ((int) (((byte) (164)))), ((int) (((byte) (193)))));
            this.xrTableCell518.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell518.BorderWidth = 2F;
            this.xrTableCell518.Dpi = 254F;
            this.xrTableCell518.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell518.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (143)))), ((int) (((byte) (164)))), ((int) (((byte) (193)))));
            this.xrTableCell518.Multiline = true;
            this.xrTableCell518.Name = "xrTableCell518";
            this.xrTableCell518.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell518.StylePriority.UseBackColor = false;
            this.xrTableCell518.StylePriority.UseBorderColor = false;
            this.xrTableCell518.StylePriority.UseBorders = false;
            this.xrTableCell518.StylePriority.UseBorderWidth = false;
            this.xrTableCell518.StylePriority.UseFont = false;
            this.xrTableCell518.StylePriority.UseForeColor = false;
            this.xrTableCell518.StylePriority.UsePadding = false;
            this.xrTableCell518.StylePriority.UseTextAlignment = false;
            this.xrTableCell518.Text = "|General.DecisionParticipants.StudyLeader.JobTitleAndOrganisation";
            this.xrTableCell518.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell518.Weight = 598.5712890625D;
            // 
            // ParticipantsDetailReport
            // 
            this.ParticipantsDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ParticipantsDetail,
            this.ParticipantHeader});
            this.ParticipantsDetailReport.DataMember = "Decision.StudyParticipants";
            this.ParticipantsDetailReport.DataSource = this.bindingSource1;
            this.ParticipantsDetailReport.Dpi = 254F;
            this.ParticipantsDetailReport.Expanded = false;
            this.ParticipantsDetailReport.Level = 2;
            this.ParticipantsDetailReport.Name = "ParticipantsDetailReport";
            this.ParticipantsDetailReport.Tag = "?ShowAllParticipants";
            // 
            // ParticipantsDetail
            // 
            this.ParticipantsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable11});
            this.ParticipantsDetail.Dpi = 254F;
            this.ParticipantsDetail.HeightF = 40.15F;
            this.ParticipantsDetail.KeepTogether = true;
            this.ParticipantsDetail.Name = "ParticipantsDetail";
            // 
            // xrTable11
            // 
            this.xrTable11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable11.Dpi = 254F;
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(509.5795F, 0F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19});
            this.xrTable11.SizeF = new System.Drawing.SizeF(1317.44F, 40.15F);
            this.xrTable11.StylePriority.UseBorders = false;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell305,
            this.xrTableCell306,
            this.xrTableCell307});
            this.xrTableRow19.Dpi = 254F;
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrTableCell305
            // 
            this.xrTableCell305.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (143)))), ((int) (((byte) (164)))), ((int) (((byte) (193)))));
            this.xrTableCell305.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell305.BorderWidth = 2F;
            this.xrTableCell305.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.StudyParticipants.Identifier")});
            this.xrTableCell305.Dpi = 254F;
            this.xrTableCell305.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Identifier]")});
            this.xrTableCell305.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell305.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.xrTableCell305.Name = "xrTableCell305";
            this.xrTableCell305.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell305.StylePriority.UseBorderColor = false;
            this.xrTableCell305.StylePriority.UseBorders = false;
            this.xrTableCell305.StylePriority.UseBorderWidth = false;
            this.xrTableCell305.StylePriority.UseFont = false;
            this.xrTableCell305.StylePriority.UseForeColor = false;
            this.xrTableCell305.StylePriority.UsePadding = false;
            this.xrTableCell305.Weight = 1.1448626177339927D;
            // 
            // xrTableCell306
            // 
            this.xrTableCell306.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (143)))), ((int) (((byte) (164)))), ((int) (((byte) (193)))));
            this.xrTableCell306.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell306.BorderWidth = 2F;
            this.xrTableCell306.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.StudyParticipants.LastName")});
            this.xrTableCell306.Dpi = 254F;
            this.xrTableCell306.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LastName]")});
            this.xrTableCell306.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell306.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.xrTableCell306.Name = "xrTableCell306";
            this.xrTableCell306.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell306.StylePriority.UseBorderColor = false;
            this.xrTableCell306.StylePriority.UseBorders = false;
            this.xrTableCell306.StylePriority.UseBorderWidth = false;
            this.xrTableCell306.StylePriority.UseFont = false;
            this.xrTableCell306.StylePriority.UseForeColor = false;
            this.xrTableCell306.StylePriority.UsePadding = false;
            this.xrTableCell306.Weight = 1.6850918776498172D;
            // 
            // xrTableCell307
            // 
            this.xrTableCell307.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (143)))), ((int) (((byte) (164)))), ((int) (((byte) (193)))));
            this.xrTableCell307.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell307.BorderWidth = 2F;
            this.xrTableCell307.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.StudyParticipants.RoleAndOrganisation")});
            this.xrTableCell307.Dpi = 254F;
            this.xrTableCell307.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RoleAndOrganisation]")});
            this.xrTableCell307.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell307.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (143)))), ((int) (((byte) (164)))), ((int) (((byte) (193)))));
            this.xrTableCell307.Name = "xrTableCell307";
            this.xrTableCell307.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell307.StylePriority.UseBorderColor = false;
            this.xrTableCell307.StylePriority.UseBorders = false;
            this.xrTableCell307.StylePriority.UseBorderWidth = false;
            this.xrTableCell307.StylePriority.UseFont = false;
            this.xrTableCell307.StylePriority.UseForeColor = false;
            this.xrTableCell307.StylePriority.UsePadding = false;
            this.xrTableCell307.Weight = 2.3563729587915083D;
            // 
            // ParticipantHeader
            // 
            this.ParticipantHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable41});
            this.ParticipantHeader.Dpi = 254F;
            this.ParticipantHeader.HeightF = 40.15F;
            this.ParticipantHeader.Name = "ParticipantHeader";
            this.ParticipantHeader.RepeatEveryPage = true;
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
            this.xrTableCell522.StyleName = "styleLabelNormal";
            this.xrTableCell522.StylePriority.UseFont = false;
            this.xrTableCell522.StylePriority.UseTextAlignment = false;
            this.xrTableCell522.Text = "|General.DecisionParticipants.Participants.StudyParticipants";
            this.xrTableCell522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell522.Weight = 452.6203249087765D;
            // 
            // xrTableCell523
            // 
            this.xrTableCell523.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell523.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (143)))), ((int) (((byte) (164)))), ((int) (((byte) (193)))));
            this.xrTableCell523.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell523.BorderWidth = 2F;
            this.xrTableCell523.Dpi = 254F;
            this.xrTableCell523.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell523.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.xrTableCell523.Multiline = true;
            this.xrTableCell523.Name = "xrTableCell523";
            this.xrTableCell523.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell523.StylePriority.UseBackColor = false;
            this.xrTableCell523.StylePriority.UseBorderColor = false;
            this.xrTableCell523.StylePriority.UseBorders = false;
            this.xrTableCell523.StylePriority.UseBorderWidth = false;
            this.xrTableCell523.StylePriority.UseFont = false;
            this.xrTableCell523.StylePriority.UseForeColor = false;
            this.xrTableCell523.StylePriority.UsePadding = false;
            this.xrTableCell523.StylePriority.UseTextAlignment = false;
            this.xrTableCell523.Text = "|General.DecisionParticipants.Participants.Identifier";
            this.xrTableCell523.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell523.Weight = 261.9542957444554D;
            // 
            // xrTableCell524
            // 
            this.xrTableCell524.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell524.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (143)))), ((int) (((byte) (164)))), ((int) (((byte) (193)))));
            this.xrTableCell524.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell524.BorderWidth = 2F;
            this.xrTableCell524.Dpi = 254F;
            this.xrTableCell524.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell524.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.xrTableCell524.Multiline = true;
            this.xrTableCell524.Name = "xrTableCell524";
            this.xrTableCell524.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell524.StylePriority.UseBackColor = false;
            this.xrTableCell524.StylePriority.UseBorderColor = false;
            this.xrTableCell524.StylePriority.UseBorders = false;
            this.xrTableCell524.StylePriority.UseBorderWidth = false;
            this.xrTableCell524.StylePriority.UseFont = false;
            this.xrTableCell524.StylePriority.UseForeColor = false;
            this.xrTableCell524.StylePriority.UsePadding = false;
            this.xrTableCell524.StylePriority.UseTextAlignment = false;
            this.xrTableCell524.Text = "|General.DecisionParticipants.Participants.Name";
            this.xrTableCell524.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell524.Weight = 385.5633544183867D;
            // 
            // xrTableCell525
            // 
            this.xrTableCell525.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell525.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (143)))), ((int) (((byte) (164)))), ((int) (((byte) (193)))));
            this.xrTableCell525.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell525.BorderWidth = 2F;
            this.xrTableCell525.Dpi = 254F;
            this.xrTableCell525.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell525.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (143)))), ((int) (((byte) (164)))), ((int) (((byte) (193)))));
            this.xrTableCell525.Multiline = true;
            this.xrTableCell525.Name = "xrTableCell525";
            this.xrTableCell525.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell525.StylePriority.UseBackColor = false;
            this.xrTableCell525.StylePriority.UseBorderColor = false;
            this.xrTableCell525.StylePriority.UseBorders = false;
            this.xrTableCell525.StylePriority.UseBorderWidth = false;
            this.xrTableCell525.StylePriority.UseFont = false;
            this.xrTableCell525.StylePriority.UseForeColor = false;
            this.xrTableCell525.StylePriority.UsePadding = false;
            this.xrTableCell525.StylePriority.UseTextAlignment = false;
            this.xrTableCell525.Text = "|General.DecisionParticipants.StudyLeader.JobTitleAndOrganisation";
            this.xrTableCell525.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell525.Weight = 539.1582461081977D;
            // 
            // SelectedScenarioResultDetails
            // 
            this.SelectedScenarioResultDetails.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.GroupHeader11});
            this.SelectedScenarioResultDetails.DataMember = "SelectedScenario.ResultEntryMatrix";
            this.SelectedScenarioResultDetails.DataSource = this.bindingSource1;
            this.SelectedScenarioResultDetails.Dpi = 254F;
            this.SelectedScenarioResultDetails.Expanded = false;
            this.SelectedScenarioResultDetails.Level = 17;
            this.SelectedScenarioResultDetails.Name = "SelectedScenarioResultDetails";
            this.SelectedScenarioResultDetails.Tag = "?Calculated";
            this.SelectedScenarioResultDetails.Visible = false;
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable24});
            this.Detail3.Dpi = 254F;
            this.Detail3.HeightF = 63.5F;
            this.Detail3.Name = "Detail3";
            // 
            // xrTable24
            // 
            this.xrTable24.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable24.Dpi = 254F;
            this.xrTable24.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable24.Name = "xrTable24";
            this.xrTable24.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow45});
            this.xrTable24.SizeF = new System.Drawing.SizeF(1846F, 63.5F);
            // 
            // xrTableRow45
            // 
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell258,
            this.xrTableCell262,
            this.xrTableCell263,
            this.xrTableCell264,
            this.xrTableCell268,
            this.xrTableCell269,
            this.xrTableCell166,
            this.xrTableCell165,
            this.xrTableCell201,
            this.xrTableCell270});
            this.xrTableRow45.Dpi = 254F;
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 1D;
            // 
            // xrTableCell258
            // 
            this.xrTableCell258.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell258.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Name")});
            this.xrTableCell258.Dpi = 254F;
            this.xrTableCell258.Name = "xrTableCell258";
            this.xrTableCell258.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell258.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrTableCell258.Text = "xrTableCell28";
            this.xrTableCell258.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell258.Weight = 1.2365709394610502D;
            // 
            // xrTableCell262
            // 
            this.xrTableCell262.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.LeftLabel")});
            this.xrTableCell262.Dpi = 254F;
            this.xrTableCell262.Name = "xrTableCell262";
            this.xrTableCell262.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell262.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell262.Text = "xrTableCell32";
            this.xrTableCell262.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell262.Weight = 0.5455459992414409D;
            // 
            // xrTableCell263
            // 
            this.xrTableCell263.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Current")});
            this.xrTableCell263.Dpi = 254F;
            this.xrTableCell263.Name = "xrTableCell263";
            this.xrTableCell263.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell263.StyleName = "styleTableCellGrayFont";
            this.xrTableCell263.Tag = "?HasResultCurrent";
            this.xrTableCell263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell263.Weight = 0.6546551845232379D;
            // 
            // xrTableCell264
            // 
            this.xrTableCell264.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Optimum")});
            this.xrTableCell264.Dpi = 254F;
            this.xrTableCell264.Name = "xrTableCell264";
            this.xrTableCell264.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell264.StyleName = "styleTableCellGrayFont";
            this.xrTableCell264.Tag = "?HasResultOptimum";
            this.xrTableCell264.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell264.Weight = 0.6546551845232379D;
            // 
            // xrTableCell268
            // 
            this.xrTableCell268.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Constrained")});
            this.xrTableCell268.Dpi = 254F;
            this.xrTableCell268.Name = "xrTableCell268";
            this.xrTableCell268.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell268.StyleName = "styleTableCellGrayFont";
            this.xrTableCell268.Tag = "?HasResultConstrained";
            this.xrTableCell268.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell268.Weight = 0.6546551845232378D;
            // 
            // xrTableCell269
            // 
            this.xrTableCell269.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Preferred")});
            this.xrTableCell269.Dpi = 254F;
            this.xrTableCell269.Name = "xrTableCell269";
            this.xrTableCell269.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell269.StyleName = "styleTableCellGrayFont";
            this.xrTableCell269.Tag = "?HasResultPreferred";
            this.xrTableCell269.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell269.Weight = 0.654655240019048D;
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Recommended")});
            this.xrTableCell166.Dpi = 254F;
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell166.Tag = "?HasResultRecommended";
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell166.Weight = 0.654655240019048D;
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Selected")});
            this.xrTableCell165.Dpi = 254F;
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell165.Tag = "?HasResultSelected";
            this.xrTableCell165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell165.Weight = 0.6546552400190477D;
            // 
            // xrTableCell201
            // 
            this.xrTableCell201.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Predicted")});
            this.xrTableCell201.Dpi = 254F;
            this.xrTableCell201.Multiline = true;
            this.xrTableCell201.Name = "xrTableCell201";
            this.xrTableCell201.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell201.Tag = "?HasResultPredicted";
            this.xrTableCell201.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell201.Weight = 0.6546552400190477D;
            // 
            // xrTableCell270
            // 
            this.xrTableCell270.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.RightLabel")});
            this.xrTableCell270.Dpi = 254F;
            this.xrTableCell270.Name = "xrTableCell270";
            this.xrTableCell270.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell270.StyleName = "styleLabelRightBlue";
            this.xrTableCell270.Text = "xrTableCell34";
            this.xrTableCell270.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell270.Weight = 0.9659064726406598D;
            // 
            // GroupHeader11
            // 
            this.GroupHeader11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel148,
            this.xrLabel190,
            this.xrTable23});
            this.GroupHeader11.Dpi = 254F;
            this.GroupHeader11.HeightF = 183.0282F;
            this.GroupHeader11.Name = "GroupHeader11";
            this.GroupHeader11.RepeatEveryPage = true;
            // 
            // xrLabel148
            // 
            this.xrLabel148.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel148.Dpi = 254F;
            this.xrLabel148.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel148.LocationFloat = new DevExpress.Utils.PointFloat(184.7775F, 13.3842F);
            this.xrLabel148.Name = "xrLabel148";
            this.xrLabel148.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel148.SizeF = new System.Drawing.SizeF(1369.154F, 63.5F);
            this.xrLabel148.Text = "|General.ReportCommon.ResultsDetails.Title";
            this.xrLabel148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel190
            // 
            this.xrLabel190.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel190.Dpi = 254F;
            this.xrLabel190.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel190.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.3842F);
            this.xrLabel190.Name = "xrLabel190";
            this.xrLabel190.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel190.SizeF = new System.Drawing.SizeF(184.7775F, 63.5F);
            this.xrLabel190.Text = "3.4.";
            this.xrLabel190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable23
            // 
            this.xrTable23.BackColor = System.Drawing.Color.LightGray;
            this.xrTable23.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable23.Dpi = 254F;
            this.xrTable23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87.77824F);
            this.xrTable23.Name = "xrTable23";
            this.xrTable23.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow44});
            this.xrTable23.SizeF = new System.Drawing.SizeF(1846F, 95.25F);
            // 
            // xrTableRow44
            // 
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell162,
            this.xrTableCell228,
            this.xrTableCell231,
            this.xrTableCell234,
            this.xrTableCell236,
            this.xrTableCell256,
            this.xrTableCell163,
            this.xrTableCell164,
            this.xrTableCell200,
            this.xrTableCell257});
            this.xrTableRow44.Dpi = 254F;
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.Weight = 1D;
            // 
            // xrTableCell162
            // 
            this.xrTableCell162.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell162.Dpi = 254F;
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrTableCell162.Weight = 1.2276061116094161D;
            // 
            // xrTableCell228
            // 
            this.xrTableCell228.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell228.Dpi = 254F;
            this.xrTableCell228.Name = "xrTableCell228";
            this.xrTableCell228.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrTableCell228.Weight = 0.5415909478905793D;
            // 
            // xrTableCell231
            // 
            this.xrTableCell231.BackColor = System.Drawing.Color.White;
            this.xrTableCell231.Dpi = 254F;
            this.xrTableCell231.Name = "xrTableCell231";
            this.xrTableCell231.Tag = "?HasResultCurrent";
            this.xrTableCell231.Text = "|Inspection.Results.Current";
            this.xrTableCell231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell231.Weight = 0.6499091314119549D;
            // 
            // xrTableCell234
            // 
            this.xrTableCell234.BackColor = System.Drawing.Color.White;
            this.xrTableCell234.Dpi = 254F;
            this.xrTableCell234.Name = "xrTableCell234";
            this.xrTableCell234.Tag = "?HasResultOptimum";
            this.xrTableCell234.Text = "|Inspection.Results.Optimum";
            this.xrTableCell234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell234.Weight = 0.6499091169942552D;
            // 
            // xrTableCell236
            // 
            this.xrTableCell236.BackColor = System.Drawing.Color.White;
            this.xrTableCell236.Dpi = 254F;
            this.xrTableCell236.Name = "xrTableCell236";
            this.xrTableCell236.Tag = "?HasResultConstrained";
            this.xrTableCell236.Text = "|Inspection.Results.Constrained";
            this.xrTableCell236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell236.Weight = 0.6499091362178543D;
            // 
            // xrTableCell256
            // 
            this.xrTableCell256.BackColor = System.Drawing.Color.White;
            this.xrTableCell256.Dpi = 254F;
            this.xrTableCell256.Name = "xrTableCell256";
            this.xrTableCell256.Tag = "?HasResultPreferred";
            this.xrTableCell256.Text = "|Inspection.Results.Preferred";
            this.xrTableCell256.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell256.Weight = 0.6499091768936359D;
            // 
            // xrTableCell163
            // 
            this.xrTableCell163.BackColor = System.Drawing.Color.White;
            this.xrTableCell163.Dpi = 254F;
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.Tag = "?HasResultRecommended";
            this.xrTableCell163.Text = "|Inspection.Results.Recommended";
            this.xrTableCell163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell163.Weight = 0.6499091218001558D;
            // 
            // xrTableCell164
            // 
            this.xrTableCell164.BackColor = System.Drawing.Color.White;
            this.xrTableCell164.Dpi = 254F;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.Tag = "?HasResultSelected";
            this.xrTableCell164.Text = "|Inspection.Results.Selected";
            this.xrTableCell164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell164.Weight = 0.6499091218001554D;
            // 
            // xrTableCell200
            // 
            this.xrTableCell200.BackColor = System.Drawing.Color.White;
            this.xrTableCell200.Dpi = 254F;
            this.xrTableCell200.Multiline = true;
            this.xrTableCell200.Name = "xrTableCell200";
            this.xrTableCell200.Tag = "?HasResultPredicted";
            this.xrTableCell200.Text = "|General.Results.AssetKeyResults.Forecast";
            this.xrTableCell200.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell200.Weight = 0.6499091218001554D;
            // 
            // xrTableCell257
            // 
            this.xrTableCell257.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell257.Dpi = 254F;
            this.xrTableCell257.Name = "xrTableCell257";
            this.xrTableCell257.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrTableCell257.Weight = 0.9589192738631344D;
            // 
            // SelectedScenarioSensitivityBand
            // 
            this.SelectedScenarioSensitivityBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail18,
            this.ReportHeader9,
            this.GroupHeader12});
            this.SelectedScenarioSensitivityBand.DataMember = "SelectedScenario.SensitivityResultsTable";
            this.SelectedScenarioSensitivityBand.DataSource = this.bindingSource1;
            this.SelectedScenarioSensitivityBand.Dpi = 254F;
            this.SelectedScenarioSensitivityBand.Expanded = false;
            this.SelectedScenarioSensitivityBand.Level = 16;
            this.SelectedScenarioSensitivityBand.Name = "SelectedScenarioSensitivityBand";
            this.SelectedScenarioSensitivityBand.Visible = false;
            // 
            // Detail18
            // 
            this.Detail18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable16});
            this.Detail18.Dpi = 254F;
            this.Detail18.HeightF = 63.5F;
            this.Detail18.Name = "Detail18";
            // 
            // xrTable16
            // 
            this.xrTable16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable16.Dpi = 254F;
            this.xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(12.68188F, 0F);
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow26});
            this.xrTable16.SizeF = new System.Drawing.SizeF(1829F, 63.5F);
            // 
            // xrTableRow26
            // 
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell192,
            this.xrTableCell193,
            this.xrTableCell194,
            this.xrTableCell195,
            this.xrTableCell196,
            this.xrTableCell197,
            this.xrTableCell198,
            this.xrTableCell199});
            this.xrTableRow26.Dpi = 254F;
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1D;
            // 
            // xrTableCell192
            // 
            this.xrTableCell192.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.ResultName")});
            this.xrTableCell192.Dpi = 254F;
            this.xrTableCell192.Name = "xrTableCell192";
            this.xrTableCell192.StyleName = "styleTextNormal";
            this.xrTableCell192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell192.Weight = 0.8089995165180343D;
            // 
            // xrTableCell193
            // 
            this.xrTableCell193.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.Interval", "{0:f2}")});
            this.xrTableCell193.Dpi = 254F;
            this.xrTableCell193.Name = "xrTableCell193";
            this.xrTableCell193.StyleName = "styleTableCellGrayFont";
        }
    }
}
