using DevExpress.XtraReports.UI;
using System.Resources;

namespace ALVERO.SALVO.APT.UI.Reports
{
    partial class ChangeEvaluatorDetailReport
    {
        #region Private Method Part25
        private void InitializeComponentPart25() {

            this.StatusAndAuditDetailReport.Dpi = 254F;
            this.StatusAndAuditDetailReport.Expanded = false;
            this.StatusAndAuditDetailReport.Level = 18;
            this.StatusAndAuditDetailReport.Name = "StatusAndAuditDetailReport";
            this.StatusAndAuditDetailReport.Visible = false;
            // 
            // Detail9
            // 
            this.Detail9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel640,
            this.xrLabel641,
            this.xrPanel23,
            this.xrLabel11,
            this.xrPanel26,
            this.xrLabel29,
            this.xrLabel28,
            this.xrLabel38,
            this.xrLabel37,
            this.xrLabel41,
            this.xrLabel40,
            this.xrLabel33,
            this.xrLabel32});
            this.Detail9.Dpi = 254F;
            this.Detail9.HeightF = 925.314F;

            this.Detail9.Name = "Detail9";

            // 
            // xrLabel640
            // 
            this.xrLabel640.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel640.Dpi = 254F;
            this.xrLabel640.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel640.LocationFloat = new DevExpress.Utils.PointFloat(195.0803F, 17.5209F);
            this.xrLabel640.Name = "xrLabel640";
            this.xrLabel640.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel640.SizeF = new System.Drawing.SizeF(1444.943F, 63.5F);
            this.xrLabel640.StyleName = "styleSectionHeader";
            this.xrLabel640.Text = "|ChangeEvaluatorDecisionStoryboard.Status.Title";
            this.xrLabel640.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel641
            // 
            this.xrLabel641.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel641.Dpi = 254F;
            this.xrLabel641.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel641.LocationFloat = new DevExpress.Utils.PointFloat(2.0803F, 17.52084F);
            this.xrLabel641.Name = "xrLabel641";
            this.xrLabel641.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel641.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel641.StyleName = "styleSectionHeader";
            this.xrLabel641.Text = "2.2.";
            this.xrLabel641.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel23
            // 
            this.xrPanel23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel642,
            this.xrLabel643,
            this.xrLabel644,
            this.xrLabel645,
            this.xrLabel646,
            this.xrLabel647,
            this.xrLabel648,
            this.xrLabel649});
            this.xrPanel23.Dpi = 254F;
            this.xrPanel23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 251.3542F);
            this.xrPanel23.Name = "xrPanel23";
            this.xrPanel23.SizeF = new System.Drawing.SizeF(1651.099F, 262.6795F);
            // 
            // xrLabel642
            // 
            this.xrLabel642.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel642.Dpi = 254F;
            this.xrLabel642.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel642.LocationFloat = new DevExpress.Utils.PointFloat(0.3312316F, 0F);
            this.xrLabel642.Name = "xrLabel642";
            this.xrLabel642.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel642.SizeF = new System.Drawing.SizeF(317.0982F, 63.5F);
            this.xrLabel642.StyleName = "styleLabelNormal";
            this.xrLabel642.Text = "|General.DecisionHeader.DecisionStatus.Status";
            this.xrLabel642.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel643
            // 
            this.xrLabel643.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel643.Dpi = 254F;
            this.xrLabel643.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel643.LocationFloat = new DevExpress.Utils.PointFloat(0.3312316F, 190.4995F);
            this.xrLabel643.Name = "xrLabel643";
            this.xrLabel643.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel643.SizeF = new System.Drawing.SizeF(317.0982F, 63.49994F);
            this.xrLabel643.StyleName = "styleLabelNormal";
            this.xrLabel643.Text = "|General.DecisionHeader.KeyDates.NextReviewDate";
            this.xrLabel643.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel644
            // 
            this.xrLabel644.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel644.Dpi = 254F;
            this.xrLabel644.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel644.LocationFloat = new DevExpress.Utils.PointFloat(0.3312316F, 126.9998F);
            this.xrLabel644.Name = "xrLabel644";
            this.xrLabel644.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel644.SizeF = new System.Drawing.SizeF(317.0982F, 63.49959F);
            this.xrLabel644.StyleName = "styleLabelNormal";
            this.xrLabel644.Text = "|General.DecisionHeader.KeyDates.LastReviewDate";
            this.xrLabel644.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel645
            // 
            this.xrLabel645.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel645.Dpi = 254F;
            this.xrLabel645.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel645.LocationFloat = new DevExpress.Utils.PointFloat(0.3312316F, 63.50009F);
            this.xrLabel645.Name = "xrLabel645";
            this.xrLabel645.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel645.SizeF = new System.Drawing.SizeF(317.0982F, 63.49979F);
            this.xrLabel645.StyleName = "styleLabelNormal";
            this.xrLabel645.Text = "|General.DecisionHeader.KeyDates.CreatedDate";
            this.xrLabel645.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel646
            // 
            this.xrLabel646.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel646.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionStatusName")});
            this.xrLabel646.Dpi = 254F;
            this.xrLabel646.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel646.LocationFloat = new DevExpress.Utils.PointFloat(317.4294F, 0F);
            this.xrLabel646.Name = "xrLabel646";
            this.xrLabel646.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel646.SizeF = new System.Drawing.SizeF(1326.597F, 63.5F);
            this.xrLabel646.StylePriority.UseBorders = false;
            this.xrLabel646.StylePriority.UseFont = false;
            this.xrLabel646.StylePriority.UseTextAlignment = false;
            this.xrLabel646.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel647
            // 
            this.xrLabel647.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel647.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.CreatedDate", "{0:dd MMM yyyy}")});
            this.xrLabel647.Dpi = 254F;
            this.xrLabel647.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel647.LocationFloat = new DevExpress.Utils.PointFloat(319.08F, 63.50009F);
            this.xrLabel647.Name = "xrLabel647";
            this.xrLabel647.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel647.SizeF = new System.Drawing.SizeF(1326.597F, 63.49979F);
            this.xrLabel647.StylePriority.UseBorders = false;
            this.xrLabel647.StylePriority.UseFont = false;
            this.xrLabel647.StylePriority.UseTextAlignment = false;
            this.xrLabel647.Text = "xrLabel21";
            this.xrLabel647.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel648
            // 
            this.xrLabel648.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel648.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.LastReviewedDate", "{0:dd MMM yyyy}")});
            this.xrLabel648.Dpi = 254F;
            this.xrLabel648.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel648.LocationFloat = new DevExpress.Utils.PointFloat(317.4294F, 126.9998F);
            this.xrLabel648.Name = "xrLabel648";
            this.xrLabel648.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel648.SizeF = new System.Drawing.SizeF(1326.597F, 63.49965F);
            this.xrLabel648.StylePriority.UseBorders = false;
            this.xrLabel648.StylePriority.UseFont = false;
            this.xrLabel648.StylePriority.UseTextAlignment = false;
            this.xrLabel648.Text = "xrLabel22";
            this.xrLabel648.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel649
            // 
            this.xrLabel649.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel649.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.NextReviewDate", "{0:dd MMM yyyy}")});
            this.xrLabel649.Dpi = 254F;
            this.xrLabel649.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel649.LocationFloat = new DevExpress.Utils.PointFloat(317.4294F, 190.4994F);
            this.xrLabel649.Name = "xrLabel649";
            this.xrLabel649.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel649.SizeF = new System.Drawing.SizeF(1326.597F, 63.5F);
            this.xrLabel649.StylePriority.UseBorders = false;
            this.xrLabel649.StylePriority.UseFont = false;
            this.xrLabel649.StylePriority.UseTextAlignment = false;
            this.xrLabel649.Text = "xrLabel23";
            this.xrLabel649.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalUnitLabel")});
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(720.4634F, 94.43594F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(317.5F, 63.49999F);
            this.xrLabel11.StyleName = "styleLabelRight";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // 
            // xrPanel26
            // 
            this.xrPanel26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel650,
            this.xrLabel651,
            this.xrLabel652,
            this.xrLabel653,
            this.xrLabel654,
            this.xrLabel655,
            this.xrLabel656,
            this.xrLabel657});
            this.xrPanel26.Dpi = 254F;
            this.xrPanel26.LocationFloat = new DevExpress.Utils.PointFloat(0.3312316F, 525.793F);
            this.xrPanel26.Name = "xrPanel26";
            this.xrPanel26.SizeF = new System.Drawing.SizeF(1666.711F, 262.6795F);
            this.xrPanel26.Tag = "?IsApproved";
            // 
            // xrLabel650
            // 
            this.xrLabel650.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel650.Dpi = 254F;
            this.xrLabel650.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel650.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel650.Name = "xrLabel650";
            this.xrLabel650.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel650.SizeF = new System.Drawing.SizeF(317.0982F, 63.5F);
            this.xrLabel650.StyleName = "styleLabelNormal";
            this.xrLabel650.Text = "|General.DecisionHeader.DecisionStatus.AuthorisationDate";
            this.xrLabel650.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel651
            // 
            this.xrLabel651.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel651.Dpi = 254F;
            this.xrLabel651.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel651.LocationFloat = new DevExpress.Utils.PointFloat(0F, 190.4995F);
            this.xrLabel651.Name = "xrLabel651";
            this.xrLabel651.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel651.SizeF = new System.Drawing.SizeF(317.0982F, 63.49994F);
            this.xrLabel651.StyleName = "styleLabelNormal";
            this.xrLabel651.Text = "|General.DecisionStatusAuditing.Authorisation.Position";
            this.xrLabel651.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel652
            // 
            this.xrLabel652.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel652.Dpi = 254F;
            this.xrLabel652.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel652.LocationFloat = new DevExpress.Utils.PointFloat(0F, 126.9998F);
            this.xrLabel652.Name = "xrLabel652";
            this.xrLabel652.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel652.SizeF = new System.Drawing.SizeF(317.0982F, 63.49959F);
            this.xrLabel652.StyleName = "styleLabelNormal";
            this.xrLabel652.Text = "|General.DecisionStatusAuditing.Authorisation.Name";
            this.xrLabel652.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel653
            // 
            this.xrLabel653.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel653.Dpi = 254F;
            this.xrLabel653.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel653.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.50009F);
            this.xrLabel653.Name = "xrLabel653";
            this.xrLabel653.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel653.SizeF = new System.Drawing.SizeF(317.0982F, 63.49979F);
            this.xrLabel653.StyleName = "styleLabelNormal";
            this.xrLabel653.Text = "|General.DecisionStatusAuditing.Authorisation.ApproverID";
            this.xrLabel653.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel654
            // 
            this.xrLabel654.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel654.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalDate")});
            this.xrLabel654.Dpi = 254F;
            this.xrLabel654.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel654.LocationFloat = new DevExpress.Utils.PointFloat(317.0981F, 0F);
            this.xrLabel654.Name = "xrLabel654";
            this.xrLabel654.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel654.SizeF = new System.Drawing.SizeF(1326.597F, 63.5F);
            this.xrLabel654.StylePriority.UseBorders = false;
            this.xrLabel654.StylePriority.UseFont = false;
            this.xrLabel654.StylePriority.UseTextAlignment = false;
            this.xrLabel654.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel655
            // 
            this.xrLabel655.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel655.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovedByID", "{0:dd MMM yyyy}")});
            this.xrLabel655.Dpi = 254F;
            this.xrLabel655.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel655.LocationFloat = new DevExpress.Utils.PointFloat(317.0981F, 63.50009F);
            this.xrLabel655.Name = "xrLabel655";
            this.xrLabel655.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel655.SizeF = new System.Drawing.SizeF(1326.597F, 63.49979F);
            this.xrLabel655.StylePriority.UseBorders = false;
            this.xrLabel655.StylePriority.UseFont = false;
            this.xrLabel655.StylePriority.UseTextAlignment = false;
            this.xrLabel655.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel656
            // 
            this.xrLabel656.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel656.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovedByLastName", "{0:dd MMM yyyy}")});
            this.xrLabel656.Dpi = 254F;
            this.xrLabel656.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel656.LocationFloat = new DevExpress.Utils.PointFloat(317.0981F, 126.9998F);
            this.xrLabel656.Name = "xrLabel656";
            this.xrLabel656.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel656.SizeF = new System.Drawing.SizeF(1326.597F, 63.49965F);
            this.xrLabel656.StylePriority.UseBorders = false;
            this.xrLabel656.StylePriority.UseFont = false;
            this.xrLabel656.StylePriority.UseTextAlignment = false;
            this.xrLabel656.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel657
            // 
            this.xrLabel657.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel657.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovedByRole", "{0:dd MMM yyyy}")});
            this.xrLabel657.Dpi = 254F;
            this.xrLabel657.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel657.LocationFloat = new DevExpress.Utils.PointFloat(317.0981F, 190.4994F);
            this.xrLabel657.Name = "xrLabel657";
            this.xrLabel657.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel657.SizeF = new System.Drawing.SizeF(1326.597F, 63.5F);
            this.xrLabel657.StylePriority.UseBorders = false;
            this.xrLabel657.StylePriority.UseFont = false;
            this.xrLabel657.StylePriority.UseTextAlignment = false;
            this.xrLabel657.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // 
            // xrLabel29
            // 
            this.xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel29.Dpi = 254F;
            this.xrLabel29.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(0.3312316F, 851.9736F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(317.0982F, 63.5F);
            this.xrLabel29.StyleName = "styleLabelNormal";
            this.xrLabel29.Text = "|General.DecisionResultsAndConclusions.FinalDecision.ImplementationActions";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel28
            // 
            this.xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(0.3312316F, 788.4726F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(317.0982F, 63.49994F);
            this.xrLabel28.StyleName = "styleLabelNormal";
            this.xrLabel28.Text = "|General.DecisionResultsAndConclusions.FinalDecision.DecisionExplanation";
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel38
            // 
            this.xrLabel38.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ImplementationActions")});
            this.xrLabel38.Dpi = 254F;
            this.xrLabel38.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(317.4294F, 851.9736F);
            this.xrLabel38.Multiline = true;
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel38.SizeF = new System.Drawing.SizeF(1485.9F, 63.50003F);
            this.xrLabel38.StylePriority.UseBorders = false;
            this.xrLabel38.StylePriority.UseFont = false;
            this.xrLabel38.StylePriority.UseTextAlignment = false;
            this.xrLabel38.Text = "xrLabel38";
            this.xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel37
            // 
            this.xrLabel37.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionExplanation")});
            this.xrLabel37.Dpi = 254F;
            this.xrLabel37.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(317.4294F, 788.4726F);
            this.xrLabel37.Multiline = true;
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(1485.9F, 63.50002F);
            this.xrLabel37.StylePriority.UseBorders = false;
            this.xrLabel37.StylePriority.UseFont = false;
            this.xrLabel37.StylePriority.UseTextAlignment = false;
            this.xrLabel37.Text = "xrLabel37";
            this.xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel41
            // 
            this.xrLabel41.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Study.DecisionAuthorityLevelString")});
            this.xrLabel41.Dpi = 254F;
            this.xrLabel41.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(317.4294F, 168.5193F);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
            this.xrLabel41.StylePriority.UseBorders = false;
            this.xrLabel41.StylePriority.UseFont = false;
            this.xrLabel41.StylePriority.UseTextAlignment = false;
            this.xrLabel41.Text = "xrLabel41";
            this.xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel40
            // 
            this.xrLabel40.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel40.Dpi = 254F;
            this.xrLabel40.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(0.3312316F, 168.5193F);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel40.SizeF = new System.Drawing.SizeF(317.0982F, 63.5F);
            this.xrLabel40.StyleName = "styleLabelNormal";
            this.xrLabel40.Text = "|ChangeEvaluator.ScenarioResultsConclusion.Scenario.DecisionAuthorityLevel";
            this.xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel33
            // 
            this.xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalThreshold")});
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(317.4294F, 94.43594F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(402.0341F, 63.49999F);
            this.xrLabel33.StyleName = "styleNumericNormal";
            this.xrLabel33.Text = "xrLabel33";
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalLabel")});
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(0.3312316F, 94.43594F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(317.0982F, 63.49999F);
            this.xrLabel32.StyleName = "styleLabelNormal";
            this.xrLabel32.Text = "xrLabel32";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SelectedScenarioKeyResultsDetailReport
            // 
            this.SelectedScenarioKeyResultsDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail8,
            this.GroupHeader19,
            this.GroupFooter2});
            this.SelectedScenarioKeyResultsDetailReport.Dpi = 254F;
            this.SelectedScenarioKeyResultsDetailReport.Expanded = false;
            this.SelectedScenarioKeyResultsDetailReport.Level = 14;
            this.SelectedScenarioKeyResultsDetailReport.Name = "SelectedScenarioKeyResultsDetailReport";
            this.SelectedScenarioKeyResultsDetailReport.Tag = "?Calculated";
            this.SelectedScenarioKeyResultsDetailReport.Visible = false;
            // 
            // Detail8
            // 
            this.Detail8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel14,
            this.xrLabel15,
            this.xrLabel20,
            this.xrLabel50,
            this.xrLabel74,
            this.xrLabel70,
            this.xrLabel79,
            this.xrLabel78,
            this.xrLabel77,
            this.xrLabel88,
            this.xrLabel82,
            this.xrLabel81,
            this.xrLabel80, 
            this.xrLabel94,
            this.xrLabel93,
            this.xrLabel92,
            this.xrLabel75,
            this.xrLabel99,
            this.xrLabel71,
            this.xrLabel104,
            this.xrLabel103,
            this.xrLabel102,
            this.xrLabel101,
            this.xrLabel100,
            this.xrLabel97,
            this.xrLabel109,
            this.xrLabel108,
            this.xrLabel107,
            this.xrLabel106,
            this.xrLabel105,
            this.xrLabel98,
            this.xrLabel65,
            this.xrLabel66,
            this.xrLabel89,
            this.xrLabel87,
            this.xrLabel86,
            this.xrLabel85, 
            this.xrLabel84,
            this.xrLabel91,
            this.xrLabel96,
            this.xrLabel44,
            this.xrLabel45,
            this.xrLabel46,
            this.xrLabel47,
            this.xrLabel48,
            this.xrLabel53,
            this.xrLabel54,
            this.xrLabel49,
            this.xrLabel52,
            this.xrLabel67,
            this.xrLabel68,
            this.xrLabel69,
            this.xrLabel72,
            this.xrLabel56,
            this.xrLabel111,
            this.xrLabel61,
            this.xrLabel63,
            this.xrLabel58,
            this.xrLabel59,
            this.xrLabel60,
            this.xrLabel55,
            this.xrLabel57,
            this.xrLabel62,
            this.xrLabel177,
            this.xrLabel490, 
            this.xrLabel491,
            this.xrLabel492,
            this.xrLabel499,
            this.xrLabel500,
            this.xrLabel557,
            this.xrLabel558,
            this.xrLabel658,
            this.xrLabel659,
            this.xrLabel660
            });
            this.Detail8.Dpi = 254F;
            this.Detail8.HeightF = 1062.568F;

            this.Detail8.KeepTogether = true;
            this.Detail8.Name = "Detail8";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Scenario.Name")});
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(380.9999F, 63.5F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(1412.593F, 63.5F);
            this.xrLabel14.StylePriority.UseBorders = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(190.9995F, 63.5F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(176.6574F, 63.5F);
            this.xrLabel15.StyleName = "styleSectionHeader";
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "|General.DecisionResultsAndConclusions.Scenario.ScenarioName";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(367.6569F, 63.5F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(13.34254F, 63.5F);
            this.xrLabel20.StyleName = "styleSectionHeader";
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = ":";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel50
            // 
            this.xrLabel50.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Study.SafetyLabel")});
            this.xrLabel50.Dpi = 254F;
            this.xrLabel50.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel50.FormattingRules.Add(this.InvisibleIfNotHasPremiumPaid);
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(0.3312136F, 395.2876F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(444.5F, 63.5F);
            this.xrLabel50.StyleName = "styleLabelNormal";
            this.xrLabel50.Tag = "?#PremiumRow";
            this.xrLabel50.Text = "xrLabel50";
            this.xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel74
            // 
            this.xrLabel74.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel74.Dpi = 254F;
            this.xrLabel74.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel74.FormattingRules.Add(this.InvisibleIfNotDisplayNPV);
            this.xrLabel74.LocationFloat = new DevExpress.Utils.PointFloat(0F, 603.7794F);
            this.xrLabel74.Name = "xrLabel74";
            this.xrLabel74.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel74.SizeF = new System.Drawing.SizeF(444.5F, 63.5F);
            this.xrLabel74.StyleName = "styleLabelNormal";
            this.xrLabel74.StylePriority.UseTextAlignment = false;
            this.xrLabel74.Tag = "?#NPV";
            this.xrLabel74.Text = "|ChangeEvaluator.KeyResults.NPV";
            this.xrLabel74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel70
            // 
            this.xrLabel70.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel70.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            this.xrLabel70.Dpi = 254F;
            this.xrLabel70.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel70.FormattingRules.Add(this.InvisibleIfNotDisplayNPV);
            this.xrLabel70.LocationFloat = new DevExpress.Utils.PointFloat(445.5009F, 603.7794F);
            this.xrLabel70.Name = "xrLabel70";
            this.xrLabel70.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel70.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
            this.xrLabel70.StyleName = "styleLabelLeft";
            this.xrLabel70.Tag = "?#NPV";
            this.xrLabel70.Text = "xrLabel96";
            this.xrLabel70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel79
            // 
            this.xrLabel79.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel79.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel79.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.BCR.Min", "{0:f2}")});
            this.xrLabel79.Dpi = 254F;
            this.xrLabel79.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel79.FormattingRules.Add(this.InvisibleIfNotDisplayBCR);
            this.xrLabel79.LocationFloat = new DevExpress.Utils.PointFloat(636.001F, 921.2794F);
            this.xrLabel79.Name = "xrLabel79";
            this.xrLabel79.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel79.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel79.StyleName = "styleNumericNormal";
            this.xrLabel79.StylePriority.UseTextAlignment = false;
            this.xrLabel79.Tag = "?#BCR";
            this.xrLabel79.Text = "~Inf";
            this.xrLabel79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel78
            // 
            this.xrLabel78.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel78.Dpi = 254F;
            this.xrLabel78.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel78.FormattingRules.Add(this.InvisibleIfNotDisplayBCR);
            this.xrLabel78.LocationFloat = new DevExpress.Utils.PointFloat(0F, 921.2794F);
            this.xrLabel78.Name = "xrLabel78";
            this.xrLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel78.SizeF = new System.Drawing.SizeF(444.5F, 63.5F);
            this.xrLabel78.StyleName = "styleLabelNormal";
            this.xrLabel78.StylePriority.UseTextAlignment = false;
            this.xrLabel78.Tag = "?#BCR";
            this.xrLabel78.Text = "|ChangeEvaluator.KeyResults.BCR";
            this.xrLabel78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel77
            // 
            this.xrLabel77.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel77.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel77.Dpi = 254F;
            this.xrLabel77.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel77.FormattingRules.Add(this.InvisibleIfNotDisplayBCR);
            this.xrLabel77.LocationFloat = new DevExpress.Utils.PointFloat(1399F, 921.2794F);
            this.xrLabel77.Name = "xrLabel77";
            this.xrLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel77.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel77.StyleName = "styleLabelRight";
            this.xrLabel77.StylePriority.UseTextAlignment = false;
            this.xrLabel77.Tag = "?#BCR";
            this.xrLabel77.Text = "|ChangeEvaluator.KeyResults.Ratio";
            this.xrLabel77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel88
            // 
            this.xrLabel88.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel88.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.EAC.Min", "{0:f2}")});
            this.xrLabel88.Dpi = 254F;
            this.xrLabel88.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel88.FormattingRules.Add(this.InvisibleIfNotDisplayEAC);
            this.xrLabel88.LocationFloat = new DevExpress.Utils.PointFloat(636.001F, 857.7794F);
            this.xrLabel88.Name = "xrLabel88";
            this.xrLabel88.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel88.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel88.StyleName = "styleNumericNormal";
            this.xrLabel88.StylePriority.UseTextAlignment = false;
            this.xrLabel88.Tag = "?#EAC";
            this.xrLabel88.Text = "~Inf";
            this.xrLabel88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel82
            // 
            this.xrLabel82.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel82.Dpi = 254F;
            this.xrLabel82.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel82.FormattingRules.Add(this.InvisibleIfNotDisplayEAC);
            this.xrLabel82.LocationFloat = new DevExpress.Utils.PointFloat(0F, 857.7794F);
            this.xrLabel82.Name = "xrLabel82";
            this.xrLabel82.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel82.SizeF = new System.Drawing.SizeF(444.5F, 63.5F);
            this.xrLabel82.StyleName = "styleLabelNormal";
            this.xrLabel82.StylePriority.UseTextAlignment = false;
            this.xrLabel82.Tag = "?#EAC";
            this.xrLabel82.Text = "|ChangeEvaluator.KeyResults.EAC";
            this.xrLabel82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel81
            // 
            this.xrLabel81.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel81.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel81.Dpi = 254F;
        }
        #endregion
    }
}
