using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace ALVERO.SALVO.APT.UI.Reports
{
	public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport
	{		
        private void InitializeComponentPart14()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeEvaluatorDetailReport));
            this.xrRichText11.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText11.LocationFloat = new DevExpress.Utils.PointFloat(12.34612F, 270.4953F);
            this.xrRichText11.Name = "xrRichText11";
            this.xrRichText11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText11.SerializableRtfString = ((string)(resources.GetObject("xrRichText11.SerializableRtfString")));
            this.xrRichText11.SizeF = new System.Drawing.SizeF(1831.846F, 292.3512F);
            this.xrRichText11.StyleName = "styleNote";
            this.xrRichText11.StylePriority.UseBorders = false;
            this.xrRichText11.Tag = "|ChangeEvaluator_After_RiskedEvent_Costs";
            // 
            // xrRichText10
            // 
            this.xrRichText10.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrRichText10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.AfterRiskedEvents.NoteKeyPrefix")});
            this.xrRichText10.Dpi = 254F;
            this.xrRichText10.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText10.LocationFloat = new DevExpress.Utils.PointFloat(13.32011F, 49.86926F);
            this.xrRichText10.Name = "xrRichText10";
            this.xrRichText10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText10.SerializableRtfString = ((string)(resources.GetObject("xrRichText10.SerializableRtfString")));
            this.xrRichText10.SizeF = new System.Drawing.SizeF(1830.872F, 220.6261F);
            this.xrRichText10.StyleName = "styleNote";
            this.xrRichText10.StylePriority.UseBorders = false;
            this.xrRichText10.Tag = "|ChangeEvaluator_After_RiskedEvent_Description";
            //
            // GroupHeader13
            //
            this.GroupHeader13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblAfter,
            this.xrLabel287,
            this.xrRichText31});
            this.GroupHeader13.Dpi = 254F;
            this.GroupHeader13.Expanded = false;
            this.GroupHeader13.HeightF = 179.8753F;
            this.GroupHeader13.Name = "GroupHeader13";
            //
            // lblAfter
            //
            this.lblAfter.BookmarkParent = this.lblScenarioName;
            this.lblAfter.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblAfter.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.AfterBookmark")});
            this.lblAfter.Dpi = 254F;
            this.lblAfter.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[Scenarios.AfterBookmark]")});
            this.lblAfter.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblAfter.LocationFloat = new DevExpress.Utils.PointFloat(128.2001F, 24.99909F);
            this.lblAfter.Name = "lblAfter";
            this.lblAfter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAfter.SizeF = new System.Drawing.SizeF(1708.844F, 63.49998F);
            this.lblAfter.StyleName = "styleSectionHeaderWithSmallFont";
            this.lblAfter.Text = "|ChangeEvaluator.DetailReport.AfterSituation.Title";
            this.lblAfter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel287
            //
            this.xrLabel287.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel287.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel287.Dpi = 254F;
            this.xrLabel287.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel287.LocationFloat = new DevExpress.Utils.PointFloat(8.200162F, 24.99934F);
            this.xrLabel287.Name = "xrLabel287";
            this.xrLabel287.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel287.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel287.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel287.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel287.TextFormatString = "3.{0}.5";
            //
            // xrRichText31
            //
            this.xrRichText31.CanGrow = false;
            this.xrRichText31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.AfterBreadcrumbRTF")});
            this.xrRichText31.Dpi = 254F;
            this.xrRichText31.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText31.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText31.LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 100F);
            this.xrRichText31.Name = "xrRichText31";
            this.xrRichText31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText31.SerializableRtfString = ((string)(resources.GetObject("xrRichText31.SerializableRtfString")));
            this.xrRichText31.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText31.StyleName = "styleBreadcrumb";
            // 
            // ConstraintsAndShine
            // 
            this.ConstraintsAndShine.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ConstraintsAndShineDetail,
            this.GroupHeader12});
            this.ConstraintsAndShine.Dpi = 254F;
            this.ConstraintsAndShine.Expanded = false;
            this.ConstraintsAndShine.Level = 7;
            this.ConstraintsAndShine.Name = "ConstraintsAndShine";
            // 
            // ConstraintsAndShineDetail
            // 
            this.ConstraintsAndShineDetail.Dpi = 254F;
            this.ConstraintsAndShineDetail.HeightF = 4.104481F;
            this.ConstraintsAndShineDetail.KeepTogether = true;
            this.ConstraintsAndShineDetail.Name = "ConstraintsAndShineDetail";
            this.ConstraintsAndShineDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.ComplianceConstraints,
            this.ComplianceShine,
            this.ComplianceOther});
            //
            // ComplianceConstraints
            //
            this.ComplianceConstraints.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel6,
            this.xrRichText2});
            this.ComplianceConstraints.Dpi = 254F;
            this.ComplianceConstraints.Expanded = false;
            this.ComplianceConstraints.HeightF = 383.6252F;
            this.ComplianceConstraints.Name = "ComplianceConstraints";
            this.ComplianceConstraints.Tag = "?Constraints";
            //
            // xrPanel6
            //
            this.xrPanel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5,
            this.xrLabel205,
            this.xrLabel204,
            this.xrLabel203,
            this.xrLabel202,
            this.xrLabel199});
            this.xrPanel6.Dpi = 254F;
            this.xrPanel6.LocationFloat = new DevExpress.Utils.PointFloat(3.810114F, 5.291667F);
            this.xrPanel6.Name = "xrPanel6";
            this.xrPanel6.SizeF = new System.Drawing.SizeF(1171.581F, 365.1252F);
            this.xrPanel6.StyleName = "stylePanel";
            //
            // xrLine5
            //
            this.xrLine5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLine5.Dpi = 254F;
            this.xrLine5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLine5.LineWidth = 2;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(9.51F, 207F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(1142.64F, 5.51F);
            this.xrLine5.StylePriority.UseBorderColor = false;
            this.xrLine5.StylePriority.UseForeColor = false;
            //
            // xrLabel205
            //
            this.xrLabel205.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel205.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel205.BorderWidth = 2F;
            this.xrLabel205.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.LegalConstraintAuthority")});
            this.xrLabel205.Dpi = 254F;
            this.xrLabel205.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel205.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel205.LocationFloat = new DevExpress.Utils.PointFloat(327.01F, 212.51F);
            this.xrLabel205.Name = "xrLabel205";
            this.xrLabel205.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 254F);
            this.xrLabel205.SizeF = new System.Drawing.SizeF(825.14F, 127F);
            this.xrLabel205.StylePriority.UseBorderColor = false;
            this.xrLabel205.StylePriority.UseBorders = false;
            this.xrLabel205.StylePriority.UseBorderWidth = false;
            this.xrLabel205.StylePriority.UseForeColor = false;
            this.xrLabel205.StylePriority.UsePadding = false;
            this.xrLabel205.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabel204
            //
            this.xrLabel204.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel204.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel204.BorderWidth = 2F;
            this.xrLabel204.Dpi = 254F;
            this.xrLabel204.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel204.LocationFloat = new DevExpress.Utils.PointFloat(9.51F, 212.51F);
            this.xrLabel204.Name = "xrLabel204";
            this.xrLabel204.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel204.SizeF = new System.Drawing.SizeF(317.5F, 127F);
            this.xrLabel204.StyleName = "styleColumHeaderOrangeWithBorders";
            this.xrLabel204.StylePriority.UseBorderColor = false;
            this.xrLabel204.StylePriority.UseBorders = false;
            this.xrLabel204.StylePriority.UseBorderWidth = false;
            this.xrLabel204.StylePriority.UseFont = false;
            this.xrLabel204.Text = "|ChangeEvaluator.Compliance.Legal.ResponsibleAuthority";
            this.xrLabel204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel203
            //
            this.xrLabel203.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel203.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel203.BorderWidth = 2F;
            this.xrLabel203.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.LegalConstraintDescription")});
            this.xrLabel203.Dpi = 254F;
            this.xrLabel203.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel203.LocationFloat = new DevExpress.Utils.PointFloat(327.01F, 80F);
            this.xrLabel203.Name = "xrLabel203";
            this.xrLabel203.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 0, 0, 254F);
            this.xrLabel203.SizeF = new System.Drawing.SizeF(825.14F, 127F);
            this.xrLabel203.StylePriority.UseBorderColor = false;
            this.xrLabel203.StylePriority.UseBorders = false;
            this.xrLabel203.StylePriority.UseBorderWidth = false;
            this.xrLabel203.StylePriority.UseFont = false;
            this.xrLabel203.StylePriority.UsePadding = false;
            this.xrLabel203.StylePriority.UseTextAlignment = false;
            this.xrLabel203.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel202
            //
            this.xrLabel202.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel202.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel202.BorderWidth = 2F;
            this.xrLabel202.Dpi = 254F;
            this.xrLabel202.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel202.LocationFloat = new DevExpress.Utils.PointFloat(9.51F, 80F);
            this.xrLabel202.Name = "xrLabel202";
            this.xrLabel202.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel202.SizeF = new System.Drawing.SizeF(317.5F, 127F);
            this.xrLabel202.StyleName = "styleColumHeaderOrangeWithBorders";
            this.xrLabel202.StylePriority.UseBorderColor = false;
            this.xrLabel202.StylePriority.UseBorders = false;
            this.xrLabel202.StylePriority.UseBorderWidth = false;
            this.xrLabel202.StylePriority.UseFont = false;
            this.xrLabel202.Text = "|ChangeEvaluator.Compliance.Legal.NatureOfConstraint";
            this.xrLabel202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel199
            //
            this.xrLabel199.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel199.Dpi = 254F;
            this.xrLabel199.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel199.LocationFloat = new DevExpress.Utils.PointFloat(9.507652F, 7.699845F);
            this.xrLabel199.Name = "xrLabel199";
            this.xrLabel199.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel199.SizeF = new System.Drawing.SizeF(894.7325F, 63.5F);
            this.xrLabel199.StyleName = "styleFrameTitle";
            this.xrLabel199.Text = "|ChangeEvaluator.Compliance.Legal.FrameTitle";
            this.xrLabel199.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrRichText2
            //
            this.xrRichText2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText2.Dpi = 254F;
            this.xrRichText2.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(1189.19F, 5.291603F);
            this.xrRichText2.Name = "xrRichText2";
            this.xrRichText2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText2.SerializableRtfString = ((string)(resources.GetObject("xrRichText2.SerializableRtfString")));
            this.xrRichText2.SizeF = new System.Drawing.SizeF(650F, 243.4168F);
            this.xrRichText2.StyleName = "styleNote";
            this.xrRichText2.Tag = "|ChangeEvaluator_Compliance_Constraints";
            //
            // ComplianceShine
            //
            this.ComplianceShine.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel7,
            this.xrRichText3});
            this.ComplianceShine.Dpi = 254F;
            this.ComplianceShine.Expanded = false;
            this.ComplianceShine.HeightF = 384.5278F;
            this.ComplianceShine.Name = "ComplianceShine";
            this.ComplianceShine.Tag = "?Shine";
            //
            // xrPanel7
            //
            this.xrPanel7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine6,
            this.xrLabel206,
            this.xrLabel207,
            this.xrLabel208,
            this.xrLabel209,
            this.xrLabel200});
            this.xrPanel7.Dpi = 254F;
            this.xrPanel7.LocationFloat = new DevExpress.Utils.PointFloat(3.809998F, 10.5836F);
            this.xrPanel7.Name = "xrPanel7";
            this.xrPanel7.SizeF = new System.Drawing.SizeF(1171.58F, 360F);
            this.xrPanel7.StyleName = "stylePanel";
            //
            // xrLine6
            //
            this.xrLine6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLine6.Dpi = 254F;
            this.xrLine6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLine6.LineWidth = 2;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(9.51F, 207.8337F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(1142.64F, 5.51F);
            this.xrLine6.StylePriority.UseBorderColor = false;
            this.xrLine6.StylePriority.UseForeColor = false;
            //
            // xrLabel206
            //
            this.xrLabel206.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel206.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel206.BorderWidth = 2F;
            this.xrLabel206.Dpi = 254F;
            this.xrLabel206.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel206.LocationFloat = new DevExpress.Utils.PointFloat(9.507696F, 80.83292F);
            this.xrLabel206.Name = "xrLabel206";
            this.xrLabel206.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel206.SizeF = new System.Drawing.SizeF(317.5F, 127F);
            this.xrLabel206.StyleName = "styleColumHeaderOrangeWithBorders";
            this.xrLabel206.StylePriority.UseBorderColor = false;
            this.xrLabel206.StylePriority.UseBorders = false;
            this.xrLabel206.StylePriority.UseBorderWidth = false;
            this.xrLabel206.StylePriority.UseFont = false;
            this.xrLabel206.Text = "|ChangeEvaluator.Compliance.Shine.NatureOfShineBenefit";
            this.xrLabel206.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel207
            //
            this.xrLabel207.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel207.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel207.BorderWidth = 2F;
            this.xrLabel207.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ShineDescription")});
            this.xrLabel207.Dpi = 254F;
            this.xrLabel207.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel207.LocationFloat = new DevExpress.Utils.PointFloat(327.0077F, 80.83372F);
            this.xrLabel207.Name = "xrLabel207";
            this.xrLabel207.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 0, 0, 254F);
            this.xrLabel207.SizeF = new System.Drawing.SizeF(825.14F, 127F);
            this.xrLabel207.StylePriority.UseBorderColor = false;
            this.xrLabel207.StylePriority.UseBorders = false;
            this.xrLabel207.StylePriority.UseBorderWidth = false;
            this.xrLabel207.StylePriority.UseFont = false;
            this.xrLabel207.StylePriority.UsePadding = false;
            this.xrLabel207.StylePriority.UseTextAlignment = false;
            this.xrLabel207.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel208
            //
            this.xrLabel208.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel208.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel208.BorderWidth = 2F;
            this.xrLabel208.Dpi = 254F;
            this.xrLabel208.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel208.LocationFloat = new DevExpress.Utils.PointFloat(9.507737F, 213.3437F);
            this.xrLabel208.Name = "xrLabel208";
            this.xrLabel208.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel208.SizeF = new System.Drawing.SizeF(317.5F, 127F);
            this.xrLabel208.StyleName = "styleColumHeaderOrangeWithBorders";
            this.xrLabel208.StylePriority.UseBorderColor = false;
            this.xrLabel208.StylePriority.UseBorders = false;
            this.xrLabel208.StylePriority.UseBorderWidth = false;
            this.xrLabel208.StylePriority.UseFont = false;
            this.xrLabel208.Text = "|ChangeEvaluator.Compliance.Shine.ResponsibleAuthority";
            this.xrLabel208.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel209
            //
            this.xrLabel209.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel209.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel209.BorderWidth = 2F;
            this.xrLabel209.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ShineAuthority")});
            this.xrLabel209.Dpi = 254F;
            this.xrLabel209.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel209.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel209.LocationFloat = new DevExpress.Utils.PointFloat(327.0078F, 213.3437F);
            this.xrLabel209.Name = "xrLabel209";
            this.xrLabel209.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 254F);
            this.xrLabel209.SizeF = new System.Drawing.SizeF(825.14F, 127F);
            this.xrLabel209.StylePriority.UseBorderColor = false;
            this.xrLabel209.StylePriority.UseBorders = false;
            this.xrLabel209.StylePriority.UseBorderWidth = false;
            this.xrLabel209.StylePriority.UseForeColor = false;
            this.xrLabel209.StylePriority.UsePadding = false;
            this.xrLabel209.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabel200
            //
            this.xrLabel200.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel200.Dpi = 254F;
            this.xrLabel200.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel200.LocationFloat = new DevExpress.Utils.PointFloat(9.507652F, 7.699845F);
            this.xrLabel200.Name = "xrLabel200";
            this.xrLabel200.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel200.SizeF = new System.Drawing.SizeF(894.7325F, 63.5F);
            this.xrLabel200.StyleName = "styleFrameTitle";
            this.xrLabel200.Text = "|ChangeEvaluator.Compliance.Shine.FrameTitle";
            this.xrLabel200.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrRichText3
            //
            this.xrRichText3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText3.Dpi = 254F;
            this.xrRichText3.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText3.LocationFloat = new DevExpress.Utils.PointFloat(1189.19F, 10.5836F);
            this.xrRichText3.Name = "xrRichText3";
            this.xrRichText3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText3.SerializableRtfString = ((string)(resources.GetObject("xrRichText3.SerializableRtfString")));
            this.xrRichText3.SizeF = new System.Drawing.SizeF(650F, 232.832F);
            this.xrRichText3.StyleName = "styleNote";
            this.xrRichText3.Tag = "|ChangeEvaluator_Compliance_Shine";
            //
            // ComplianceOther
            //
            this.ComplianceOther.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText4,
            this.xrPanel8});
            this.ComplianceOther.Dpi = 254F;
            this.ComplianceOther.HeightF = 967.8217F;
            this.ComplianceOther.Name = "ComplianceOther";
            //
            // xrRichText4
            //
            this.xrRichText4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText4.Dpi = 254F;
            this.xrRichText4.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText4.LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 554.3141F);
            this.xrRichText4.Name = "xrRichText4";
            this.xrRichText4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText4.SerializableRtfString = ((string)(resources.GetObject("xrRichText4.SerializableRtfString")));
            this.xrRichText4.SizeF = new System.Drawing.SizeF(1792.229F, 379.8127F);
            this.xrRichText4.StyleName = "styleNote";
            this.xrRichText4.Tag = "|ChangeEvaluator_Compliance_BenefitsConstraints";
            //
            // xrPanel8
            //
            this.xrPanel8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel664,
            this.xrLabel73,
            this.xrLabel114,
            this.xrLabel146,
            this.xrLabel147,
            this.xrLabel891,
            this.xrLabel226,
            this.xrLabel228,
            this.xrLabel223,
            this.xrLabel225,
            this.xrLabel222,
            this.xrLabel221,
            this.xrLabel220,
            this.xrLabel219,
            this.xrLabel217,
            this.xrCheckBox10,
            this.xrLabel216,
            this.xrLabel215,
            this.xrLabel214,
            this.xrLabel212,
            this.xrLabel211,
            this.xrLabel210,
            this.xrLabel945,
            this.xrLabel944,
            this.xrLabel939,
            this.xrLabel938,
            this.xrLabel943,
            this.xrLabel201});
            this.xrPanel8.Dpi = 254F;
            this.xrPanel8.LocationFloat = new DevExpress.Utils.PointFloat(1.665354F, 0F);
            this.xrPanel8.Name = "xrPanel8";
            this.xrPanel8.SizeF = new System.Drawing.SizeF(1811.733F, 547.3822F);
            this.xrPanel8.StyleName = "styleTableCellGrayFont";
            //
            // xrLabel664
            //
            this.xrLabel664.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel664.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel664.Dpi = 254F;
            this.xrLabel664.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel664.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel664.LocationFloat = new DevExpress.Utils.PointFloat(791.647F, 84.95433F);
            this.xrLabel664.Name = "xrLabel664";
            this.xrLabel664.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel664.SizeF = new System.Drawing.SizeF(146.7723F, 63.5F);
            this.xrLabel664.StyleName = "styleColumnHeaderBlue";
            this.xrLabel664.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel664.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel73
            //
            this.xrLabel73.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel73.Dpi = 254F;
            this.xrLabel73.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel73.LocationFloat = new DevExpress.Utils.PointFloat(1170.477F, 275.4541F);
            this.xrLabel73.Name = "xrLabel73";
            this.xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel73.SizeF = new System.Drawing.SizeF(232.0583F, 63.49988F);
            this.xrLabel73.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel114
            //
            this.xrLabel114.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel114.Dpi = 254F;
            this.xrLabel114.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel114.LocationFloat = new DevExpress.Utils.PointFloat(938.4193F, 84.95433F);
            this.xrLabel114.Name = "xrLabel114";
            this.xrLabel114.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel114.SizeF = new System.Drawing.SizeF(232.0583F, 63.49998F);
            this.xrLabel114.StyleName = "styleColumnHeaderBlue";
            this.xrLabel114.Text = "|ChangeEvaluator.OperatingCosts.Operating.Min";
            this.xrLabel114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel146
            //
            this.xrLabel146.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel146.Dpi = 254F;
            this.xrLabel146.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel146.LocationFloat = new DevExpress.Utils.PointFloat(1170.478F, 84.95433F);
            this.xrLabel146.Name = "xrLabel146";
            this.xrLabel146.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel146.SizeF = new System.Drawing.SizeF(232.0582F, 63.49998F);
            this.xrLabel146.StyleName = "styleColumnHeaderBlue";
            this.xrLabel146.Text = "|ChangeEvaluator.OperatingCosts.Operating.Likely";
            this.xrLabel146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel147
            //
            this.xrLabel147.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel147.Dpi = 254F;
            this.xrLabel147.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel147.LocationFloat = new DevExpress.Utils.PointFloat(1402.536F, 84.95433F);
            this.xrLabel147.Name = "xrLabel147";
            this.xrLabel147.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel147.SizeF = new System.Drawing.SizeF(232.0588F, 63.49998F);
            this.xrLabel147.StyleName = "styleColumnHeaderBlue";
            this.xrLabel147.Text = "|ChangeEvaluator.OperatingCosts.Operating.Max";
            this.xrLabel147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel891
            //
            this.xrLabel891.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel891.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel891.Dpi = 254F;
            this.xrLabel891.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel891.LocationFloat = new DevExpress.Utils.PointFloat(791.6469F, 467.7182F);
            this.xrLabel891.Name = "xrLabel891";
            this.xrLabel891.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel891.SizeF = new System.Drawing.SizeF(146.7724F, 63.49997F);
            this.xrLabel891.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel891.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel226
            //
            this.xrLabel226.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel226.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.BenefitsDelay.Max")});
            this.xrLabel226.Dpi = 254F;
            this.xrLabel226.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel226.LocationFloat = new DevExpress.Utils.PointFloat(1402.537F, 338.9541F);
            this.xrLabel226.Name = "xrLabel226";
            this.xrLabel226.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel226.SizeF = new System.Drawing.SizeF(232.0583F, 63.49988F);
            this.xrLabel226.StyleName = "styleTableCellGrayFont";
            this.xrLabel226.Tag = "?#BenefitsDelay";
            this.xrLabel226.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel228
            //
            this.xrLabel228.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel228.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.BenefitsHorizonCashflow.Max")});
            this.xrLabel228.Dpi = 254F;
            this.xrLabel228.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel228.LocationFloat = new DevExpress.Utils.PointFloat(1402.537F, 465.9541F);
            this.xrLabel228.Name = "xrLabel228";
            this.xrLabel228.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel228.SizeF = new System.Drawing.SizeF(232.0583F, 63.49988F);
            this.xrLabel228.StyleName = "styleTableCellGrayFont";
            this.xrLabel228.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel223
            //
            this.xrLabel223.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel223.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.BenefitsDelay.Expected")});
            this.xrLabel223.Dpi = 254F;
            this.xrLabel223.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel223.LocationFloat = new DevExpress.Utils.PointFloat(1170.478F, 338.9563F);
            this.xrLabel223.Name = "xrLabel223";
            this.xrLabel223.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel223.SizeF = new System.Drawing.SizeF(232.0583F, 63.49985F);
            this.xrLabel223.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel223.Tag = "?#BenefitsDelay";
            this.xrLabel223.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel225
            //
            this.xrLabel225.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel225.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.BenefitsHorizonCashflow.Expected")});
            this.xrLabel225.Dpi = 254F;
            this.xrLabel225.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel225.LocationFloat = new DevExpress.Utils.PointFloat(1170.477F, 465.9563F);
            this.xrLabel225.Name = "xrLabel225";
            this.xrLabel225.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel225.SizeF = new System.Drawing.SizeF(232.0583F, 63.49985F);
            this.xrLabel225.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel225.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel222
            //
            this.xrLabel222.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel222.CanGrow = false;
            this.xrLabel222.Dpi = 254F;
            this.xrLabel222.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel222.LocationFloat = new DevExpress.Utils.PointFloat(791.6472F, 404.2182F);
            this.xrLabel222.Name = "xrLabel222";
            this.xrLabel222.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel222.SizeF = new System.Drawing.SizeF(146.7722F, 63.5F);
            this.xrLabel222.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel222.Text = "|ChangeEvaluator.Compliance.Benefits.Years";
            this.xrLabel222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel221
            //
            this.xrLabel221.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel221.CanGrow = false;
            this.xrLabel221.Dpi = 254F;
            this.xrLabel221.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel221.LocationFloat = new DevExpress.Utils.PointFloat(791.6469F, 340.7182F);
            this.xrLabel221.Name = "xrLabel221";
            this.xrLabel221.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel221.SizeF = new System.Drawing.SizeF(146.7724F, 63.5F);
            this.xrLabel221.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel221.Tag = "?#BenefitsDelay";
            this.xrLabel221.Text = "|ChangeEvaluator.Compliance.Benefits.Months";
            this.xrLabel221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel220
            //
            this.xrLabel220.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel220.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.BenefitsHorizon")});
            this.xrLabel220.Dpi = 254F;
            this.xrLabel220.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel220.LocationFloat = new DevExpress.Utils.PointFloat(1170.477F, 402.4563F);
            this.xrLabel220.Name = "xrLabel220";
            this.xrLabel220.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel220.SizeF = new System.Drawing.SizeF(232.0583F, 63.49985F);
            this.xrLabel220.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel220.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel219
            //
            this.xrLabel219.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel219.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.BenefitsHorizonCashflow.Min")});
            this.xrLabel219.Dpi = 254F;
            this.xrLabel219.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel219.LocationFloat = new DevExpress.Utils.PointFloat(938.4193F, 465.9541F);
            this.xrLabel219.Name = "xrLabel219";
            this.xrLabel219.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel219.SizeF = new System.Drawing.SizeF(232.0584F, 63.49988F);
            this.xrLabel219.StyleName = "styleTableCellGrayFont";
            this.xrLabel219.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel217
            //
            this.xrLabel217.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel217.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.BenefitsDelay.Min")});
            this.xrLabel217.Dpi = 254F;
            this.xrLabel217.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel217.LocationFloat = new DevExpress.Utils.PointFloat(938.4193F, 338.9541F);
            this.xrLabel217.Name = "xrLabel217";
            this.xrLabel217.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel217.SizeF = new System.Drawing.SizeF(232.0584F, 63.49988F);
            this.xrLabel217.StyleName = "styleTableCellGrayFont";
            this.xrLabel217.Tag = "?#BenefitsDelay";
            this.xrLabel217.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrCheckBox10
            //
            this.xrCheckBox10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.UseBenefitsDelay")});
            this.xrCheckBox10.Dpi = 254F;
            this.xrCheckBox10.GlyphOptions.Alignment = DevExpress.Utils.HorzAlignment.Center;
            this.xrCheckBox10.LocationFloat = new DevExpress.Utils.PointFloat(791.647F, 277.2182F);
            this.xrCheckBox10.Name = "xrCheckBox10";
            this.xrCheckBox10.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox10.SizeF = new System.Drawing.SizeF(146.7723F, 63.5F);
        }
    }
}
