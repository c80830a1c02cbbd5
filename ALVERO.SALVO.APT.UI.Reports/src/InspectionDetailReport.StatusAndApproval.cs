/*
 * Sets the layout, data bindings and formatting for the inspection report's page footer, status,
 * approval, decision summary and author bands.
 */
using System.Collections.Generic;
using ALVERO.SALVO.Inspection;
using DevExpress.XtraReports.UI;
using System.Xml;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionDetailReport : XtraReport
    {
        /// <summary>
        /// Sets control properties only, and the footer and the status, approval and summary bands
        /// start hidden.
        /// </summary>
        private void InitializeComponentPart20()
        {
            this.ChangeBackgroundIfIsSelectedScenarioNF.Condition = "Iif ([IsSelectedScenario], True, False)";
            this.ChangeBackgroundIfIsSelectedScenarioNF.DataMember = "ScenarioFactorsNF.InspectionScenarioFactorDataNFRows";
            this.ChangeBackgroundIfIsSelectedScenarioNF.Formatting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.ChangeBackgroundIfIsSelectedScenarioNF.Name = "ChangeBackgroundIfIsSelectedScenarioNF";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel54,
            this.xrLabel55,
            this.xrPageInfo2,
            this.xrLabel623,
            this.xrLabel622});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Expanded = false;
            this.PageFooter.HeightF = 89.95834F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Visible = false;
            // 
            // xrLabel54
            // 
            this.xrLabel54.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel54.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ALVEROWebsite")});
            this.xrLabel54.Dpi = 254F;
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(1212.904F, 10.58333F);
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(628.2939F, 68.79135F);
            this.xrLabel54.StyleName = "styleTextNormal";
            this.xrLabel54.StylePriority.UseBorderColor = false;
            this.xrLabel54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel55
            // 
            this.xrLabel55.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel55.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel55.Dpi = 254F;
            this.xrLabel55.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(774.3751F, 10.58333F);
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel55.SizeF = new System.Drawing.SizeF(198.4374F, 68.79136F);
            this.xrLabel55.StylePriority.UseBorderColor = false;
            this.xrLabel55.Text = "|General.ReportCommon.Page";
            this.xrLabel55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.BorderColor = System.Drawing.Color.DarkGray;
            this.xrPageInfo2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(983.2593F, 10.58333F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(229.6449F, 68.79163F);
            this.xrPageInfo2.StylePriority.UseBorderColor = false;
            this.xrPageInfo2.Text = "page";
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo2.TextFormatString = "{0} of {1}";
            // 
            // xrLabel623
            // 
            this.xrLabel623.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel623.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel623.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProductTitle")});
            this.xrLabel623.Dpi = 254F;
            this.xrLabel623.LocationFloat = new DevExpress.Utils.PointFloat(6.399803F, 10.58333F);
            this.xrLabel623.Name = "xrLabel623";
            this.xrLabel623.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel623.SizeF = new System.Drawing.SizeF(511.5984F, 68.79135F);
            this.xrLabel623.StyleName = "styleTextNormal";
            this.xrLabel623.StylePriority.UseBorderColor = false;
            this.xrLabel623.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel622
            // 
            this.xrLabel622.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel622.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel622.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrentDate")});
            this.xrLabel622.Dpi = 254F;
            this.xrLabel622.LocationFloat = new DevExpress.Utils.PointFloat(517.9982F, 10.58333F);
            this.xrLabel622.Name = "xrLabel622";
            this.xrLabel622.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel622.SizeF = new System.Drawing.SizeF(254.6235F, 68.79134F);
            this.xrLabel622.StyleName = "styleTextNormal";
            this.xrLabel622.StylePriority.UseBorderColor = false;
            this.xrLabel622.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // StatusAndAuditReport
            // 
            this.StatusAndAuditReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.StatusandAuditDetail});
            this.StatusAndAuditReport.Dpi = 254F;
            this.StatusAndAuditReport.Expanded = false;
            this.StatusAndAuditReport.Level = 13;
            this.StatusAndAuditReport.Name = "StatusAndAuditReport";
            this.StatusAndAuditReport.Visible = false;
            // 
            // StatusandAuditDetail
            // 
            this.StatusandAuditDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel484,
            this.xrLabel14,
            this.xrLabel15,
            this.xrLabel11,
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel20,
            this.xrLabel21,
            this.xrLabel22,
            this.xrLabel23});
            this.StatusandAuditDetail.Dpi = 254F;
            this.StatusandAuditDetail.HeightF = 333.1203F;
            this.StatusandAuditDetail.KeepTogether = true;
            this.StatusandAuditDetail.Name = "StatusandAuditDetail";
            // 
            // xrLabel484
            // 
            this.xrLabel484.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel484.Dpi = 254F;
            this.xrLabel484.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel484.LocationFloat = new DevExpress.Utils.PointFloat(5.129285F, 0F);
            this.xrLabel484.Name = "xrLabel484";
            this.xrLabel484.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel484.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel484.Text = "2.2.";
            this.xrLabel484.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(11.68638F, 206.1203F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel14.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel14.Text = "|General.DecisionHeader.KeyDates.LastReviewDate";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(11.68638F, 269.6203F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel15.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel15.Text = "|General.DecisionHeader.KeyDates.NextReviewDate";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(195.1293F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(1608.271F, 63.5F);
            this.xrLabel11.Text = "|InspectionDecisionStoryboard.Status.Title";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(11.68638F, 79.12033F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel12.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel12.Text = "|General.DecisionHeader.DecisionStatus.Status";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(11.68638F, 142.6203F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel13.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel13.Text = "|General.DecisionHeader.KeyDates.CreatedDate";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionStatusName")});
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(330.2528F, 79.12033F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(1473.833F, 63.50003F);
            this.xrLabel20.StyleName = "styleTextNormal";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.CreatedDate", "{0:dd MMM yyyy}")});
            this.xrLabel21.Dpi = 254F;
            this.xrLabel21.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(329.8774F, 142.6203F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(1473.833F, 63.5F);
            this.xrLabel21.StyleName = "styleTextNormal";
            this.xrLabel21.Text = "xrLabel21";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.LastReviewedDate", "{0:dd MMM yyyy}")});
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(329.8774F, 206.1203F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(1473.833F, 63.5F);
            this.xrLabel22.StyleName = "styleTextNormal";
            this.xrLabel22.Text = "xrLabel22";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.NextReviewDate", "{0:dd MMM yyyy}")});
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(329.8773F, 269.6203F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(1473.834F, 63.50003F);
            this.xrLabel23.StyleName = "styleTextNormal";
            this.xrLabel23.Text = "xrLabel23";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ApprovalDetailReport
            // 
            this.ApprovalDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ApprovalDetail});
            this.ApprovalDetailReport.Dpi = 254F;
            this.ApprovalDetailReport.Expanded = false;
            this.ApprovalDetailReport.Level = 14;
            this.ApprovalDetailReport.Name = "ApprovalDetailReport";
            this.ApprovalDetailReport.Tag = "?IsApproved";
            this.ApprovalDetailReport.Visible = false;
            // 
            // ApprovalDetail
            // 
            this.ApprovalDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel25});
            this.ApprovalDetail.Dpi = 254F;
            this.ApprovalDetail.HeightF = 262.6795F;
            this.ApprovalDetail.KeepTogether = true;
            this.ApprovalDetail.Name = "ApprovalDetail";
            // 
            // xrPanel25
            // 
            this.xrPanel25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel485,
            this.xrLabel486,
            this.xrLabel487,
            this.xrLabel488,
            this.xrLabel489,
            this.xrLabel490,
            this.xrLabel491,
            this.xrLabel492});
            this.xrPanel25.Dpi = 254F;
            this.xrPanel25.LocationFloat = new DevExpress.Utils.PointFloat(5.343989F, 0F);
            this.xrPanel25.Name = "xrPanel25";
            this.xrPanel25.SizeF = new System.Drawing.SizeF(1840.657F, 262.6795F);
            // 
            // xrLabel485
            // 
            this.xrLabel485.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel485.Dpi = 254F;
            this.xrLabel485.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel485.LocationFloat = new DevExpress.Utils.PointFloat(9.729498F, 0F);
            this.xrLabel485.Name = "xrLabel485";
            this.xrLabel485.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel485.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel485.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel485.Text = "|General.DecisionHeader.DecisionStatus.AuthorisationDate";
            this.xrLabel485.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel486
            // 
            this.xrLabel486.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel486.Dpi = 254F;
            this.xrLabel486.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel486.LocationFloat = new DevExpress.Utils.PointFloat(9.729498F, 191.4995F);
            this.xrLabel486.Name = "xrLabel486";
            this.xrLabel486.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel486.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel486.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel486.Text = "|General.DecisionStatusAuditing.Authorisation.Position";
            this.xrLabel486.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel487
            // 
            this.xrLabel487.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel487.Dpi = 254F;
            this.xrLabel487.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel487.LocationFloat = new DevExpress.Utils.PointFloat(9.729498F, 126.9998F);
            this.xrLabel487.Name = "xrLabel487";
            this.xrLabel487.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel487.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel487.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel487.Text = "|General.DecisionStatusAuditing.Authorisation.Name";
            this.xrLabel487.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel488
            // 
            this.xrLabel488.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel488.Dpi = 254F;
            this.xrLabel488.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel488.LocationFloat = new DevExpress.Utils.PointFloat(9.729498F, 63.50012F);
            this.xrLabel488.Name = "xrLabel488";
            this.xrLabel488.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel488.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel488.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel488.Text = "|General.DecisionStatusAuditing.Authorisation.ApproverID";
            this.xrLabel488.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel489
            // 
            this.xrLabel489.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel489.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalDate")});
            this.xrLabel489.Dpi = 254F;
            this.xrLabel489.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel489.LocationFloat = new DevExpress.Utils.PointFloat(327.9204F, 0F);
            this.xrLabel489.Name = "xrLabel489";
            this.xrLabel489.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel489.SizeF = new System.Drawing.SizeF(1470.136F, 63.5F);
            this.xrLabel489.StyleName = "styleTextNormal";
            this.xrLabel489.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel490
            // 
            this.xrLabel490.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel490.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovedByID", "{0:dd MMM yyyy}")});
            this.xrLabel490.Dpi = 254F;
            this.xrLabel490.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel490.LocationFloat = new DevExpress.Utils.PointFloat(327.9204F, 63.50018F);
            this.xrLabel490.Name = "xrLabel490";
            this.xrLabel490.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel490.SizeF = new System.Drawing.SizeF(1470.136F, 63.5F);
            this.xrLabel490.StyleName = "styleTextNormal";
            this.xrLabel490.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel491
            // 
            this.xrLabel491.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel491.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovedByLastName", "{0:dd MMM yyyy}")});
            this.xrLabel491.Dpi = 254F;
            this.xrLabel491.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel491.LocationFloat = new DevExpress.Utils.PointFloat(327.9204F, 126.9998F);
            this.xrLabel491.Name = "xrLabel491";
            this.xrLabel491.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel491.SizeF = new System.Drawing.SizeF(1470.136F, 63.50002F);
            this.xrLabel491.StyleName = "styleTextNormal";
            this.xrLabel491.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel492
            // 
            this.xrLabel492.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel492.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovedByRole", "{0:dd MMM yyyy}")});
            this.xrLabel492.Dpi = 254F;
            this.xrLabel492.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel492.LocationFloat = new DevExpress.Utils.PointFloat(327.9204F, 191.4996F);
            this.xrLabel492.Name = "xrLabel492";
            this.xrLabel492.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel492.SizeF = new System.Drawing.SizeF(1470.136F, 63.5F);
            this.xrLabel492.StyleName = "styleTextNormal";
            this.xrLabel492.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DecisionSummaryDetailReport
            // 
            this.DecisionSummaryDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DecisionSummaryDetail});
            this.DecisionSummaryDetailReport.Dpi = 254F;
            this.DecisionSummaryDetailReport.Expanded = false;
            this.DecisionSummaryDetailReport.Level = 12;
            this.DecisionSummaryDetailReport.Name = "DecisionSummaryDetailReport";
            this.DecisionSummaryDetailReport.Visible = false;
            // 
            // DecisionSummaryDetail
            // 
            this.DecisionSummaryDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel60,
            this.xrLabel78,
            this.xrLabel495,
            this.xrLabel496,
            this.xrLabel497,
            this.xrLabel498});
            this.DecisionSummaryDetail.Dpi = 254F;
            this.DecisionSummaryDetail.HeightF = 205.5005F;
            this.DecisionSummaryDetail.KeepTogether = true;
            this.DecisionSummaryDetail.Name = "DecisionSummaryDetail";
            this.DecisionSummaryDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand2,
            this.SubBand4,
            this.SubBand5});
            // 
            // xrLabel60
            // 
            this.xrLabel60.BackColor = System.Drawing.Color.Aquamarine;
            this.xrLabel60.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioObservations")});
            this.xrLabel60.Dpi = 254F;
            this.xrLabel60.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(388.1012F, 11.58333F);
            this.xrLabel60.Multiline = true;
            this.xrLabel60.Name = "xrLabel60";
            this.xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel60.SizeF = new System.Drawing.SizeF(1417.444F, 63.49988F);
            this.xrLabel60.Text = "xrLabel142";
            this.xrLabel60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel78
            // 
            this.xrLabel78.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel78.Dpi = 254F;
            this.xrLabel78.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel78.LocationFloat = new DevExpress.Utils.PointFloat(2.145622F, 11.58333F);
            this.xrLabel78.Name = "xrLabel78";
            this.xrLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel78.SizeF = new System.Drawing.SizeF(380.7144F, 63.49988F);
            this.xrLabel78.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel78.Text = "|General.Results.Observations.Calculated";
            this.xrLabel78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel495
            // 
            this.xrLabel495.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel495.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionExplanation")});
            this.xrLabel495.Dpi = 254F;
            this.xrLabel495.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel495.LocationFloat = new DevExpress.Utils.PointFloat(388.1012F, 79.00018F);
            this.xrLabel495.Multiline = true;
            this.xrLabel495.Name = "xrLabel495";
            this.xrLabel495.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel495.SizeF = new System.Drawing.SizeF(1417.444F, 62.50003F);
            this.xrLabel495.Text = "xrLabel37";
            this.xrLabel495.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel496
            // 
            this.xrLabel496.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel496.Dpi = 254F;
            this.xrLabel496.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel496.LocationFloat = new DevExpress.Utils.PointFloat(2.145622F, 78.50021F);
            this.xrLabel496.Name = "xrLabel496";
            this.xrLabel496.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel496.SizeF = new System.Drawing.SizeF(380.7144F, 63.49994F);
            this.xrLabel496.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel496.Text = "|General.DecisionResultsAndConclusions.FinalDecision.DecisionExplanation";
            this.xrLabel496.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel497
            // 
            this.xrLabel497.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel497.Dpi = 254F;
            this.xrLabel497.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel497.LocationFloat = new DevExpress.Utils.PointFloat(2.145622F, 142.0005F);
            this.xrLabel497.Name = "xrLabel497";
            this.xrLabel497.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel497.SizeF = new System.Drawing.SizeF(380.7144F, 63.49994F);
            this.xrLabel497.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel497.Text = "|General.DecisionResultsAndConclusions.FinalDecision.ImplementationActions";
            this.xrLabel497.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel498
            // 
            this.xrLabel498.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel498.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ImplementationActions")});
            this.xrLabel498.Dpi = 254F;
            this.xrLabel498.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel498.LocationFloat = new DevExpress.Utils.PointFloat(388.1012F, 143.0005F);
            this.xrLabel498.Multiline = true;
            this.xrLabel498.Name = "xrLabel498";
            this.xrLabel498.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel498.SizeF = new System.Drawing.SizeF(1417.444F, 62.50003F);
            this.xrLabel498.Text = "xrLabel38";
            this.xrLabel498.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SubBand2
            // 
            this.SubBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel42,
            this.xrLabel81});
            this.SubBand2.Dpi = 254F;
            this.SubBand2.HeightF = 92.56412F;
            this.SubBand2.Name = "SubBand2";
            this.SubBand2.Tag = "?HasForecast";
            // 
            // xrLabel42
            // 
            this.xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel42.Dpi = 254F;
            this.xrLabel42.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(2.145622F, 0F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(380.7144F, 63.49994F);
            this.xrLabel42.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel42.Text = "|General.DecisionHeader.Decision.TeamForecast";
            this.xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel81
            // 
            this.xrLabel81.BackColor = System.Drawing.Color.Aquamarine;
            this.xrLabel81.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ForecastObservations")});
            this.xrLabel81.Dpi = 254F;
            this.xrLabel81.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel81.LocationFloat = new DevExpress.Utils.PointFloat(388.1012F, 1F);
            this.xrLabel81.Multiline = true;
            this.xrLabel81.Name = "xrLabel81";
            this.xrLabel81.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel81.SizeF = new System.Drawing.SizeF(1417.444F, 62.50003F);
            this.xrLabel81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SubBand4
            // 
            this.SubBand4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox7,
            this.xrPictureBox8});
            this.SubBand4.Dpi = 254F;
            this.SubBand4.HeightF = 538F;
            this.SubBand4.Name = "SubBand4";
            this.SubBand4.Tag = "?PredictedFailure";
            // 
            // xrPictureBox7
            // 
            this.xrPictureBox7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.ProbabilityOperationalFailureChartImage")});
            this.xrPictureBox7.Dpi = 254F;
            this.xrPictureBox7.LocationFloat = new DevExpress.Utils.PointFloat(2.645591F, 0F);
            this.xrPictureBox7.Name = "xrPictureBox7";
            this.xrPictureBox7.SizeF = new System.Drawing.SizeF(911.5751F, 538F);
            this.xrPictureBox7.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox7.Tag = "?#PredictedFailure";
            // 
            // xrPictureBox8
            // 
            this.xrPictureBox8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.ProbabilityOfFindingOutsideLimitsChartImage")});
            this.xrPictureBox8.Dpi = 254F;
            this.xrPictureBox8.LocationFloat = new DevExpress.Utils.PointFloat(928.9998F, 0F);
            this.xrPictureBox8.Name = "xrPictureBox8";
            this.xrPictureBox8.SizeF = new System.Drawing.SizeF(911.5751F, 538F);
            this.xrPictureBox8.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox8.Tag = "?#OutsideLimits";
            // 
            // SubBand5
            // 
            this.SubBand5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox2,
            this.xrPictureBox17});
            this.SubBand5.Dpi = 254F;
            this.SubBand5.HeightF = 563.0001F;
            this.SubBand5.Name = "SubBand5";
            this.SubBand5.Tag = "?ShowScenarioList";
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "ScenarioComparisonLineChart")});
            this.xrPictureBox2.Dpi = 254F;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(2.645591F, 24.99999F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(911.5751F, 538F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox17
            // 
            this.xrPictureBox17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "ScenarioComparisonStackChart")});
            this.xrPictureBox17.Dpi = 254F;
            this.xrPictureBox17.LocationFloat = new DevExpress.Utils.PointFloat(928.9998F, 25.00009F);
            this.xrPictureBox17.Name = "xrPictureBox17";
            this.xrPictureBox17.SizeF = new System.Drawing.SizeF(911.5751F, 538F);
            this.xrPictureBox17.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // AuthorDetailReport
            // 
            this.AuthorDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.AuthorDetail,
            this.ReportHeader10,
            this.GroupHeader13});
            this.AuthorDetailReport.Dpi = 254F;
            this.AuthorDetailReport.Expanded = false;
            this.AuthorDetailReport.Level = 1;
            this.AuthorDetailReport.Name = "AuthorDetailReport";
            this.AuthorDetailReport.Tag = "?ShowAllParticipants";
            // 
            // AuthorDetail
            // 
            this.AuthorDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable40});
            this.AuthorDetail.Dpi = 254F;
            this.AuthorDetail.HeightF = 40.15F;
            this.AuthorDetail.KeepTogether = true;
            this.AuthorDetail.Name = "AuthorDetail";
            this.AuthorDetail.Tag = "?ShowDecisionAuthor";
            // 
            // xrTable40
            // 
            this.xrTable40.Dpi = 254F;
            this.xrTable40.LocationFloat = new DevExpress.Utils.PointFloat(509.5805F, 0F);
            this.xrTable40.Name = "xrTable40";
            this.xrTable40.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow63});
            this.xrTable40.SizeF = new System.Drawing.SizeF(1317.44F, 40.15F);
            // 
            // xrTableRow63
            // 
            this.xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell519,
            this.xrTableCell520,
            this.xrTableCell521});
            this.xrTableRow63.Dpi = 254F;
            this.xrTableRow63.Name = "xrTableRow63";
            this.xrTableRow63.Weight = 0.5678995763626223D;
            // 
            // xrTableCell519
            // 
            this.xrTableCell519.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell519.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            this.xrTableCell519.StylePriority.UseBorderColor = false;
            this.xrTableCell519.StylePriority.UseBorders = false;
            this.xrTableCell519.StylePriority.UseBorderWidth = false;
            this.xrTableCell519.StylePriority.UseFont = false;
            this.xrTableCell519.StylePriority.UseForeColor = false;
            this.xrTableCell519.StylePriority.UsePadding = false;
            this.xrTableCell519.StylePriority.UseTextAlignment = false;
            this.xrTableCell519.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell519.Weight = 290.8178405761719D;
            // 
            // xrTableCell520
            // 
            this.xrTableCell520.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell520.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            this.xrTableCell520.StylePriority.UseBorderColor = false;
            this.xrTableCell520.StylePriority.UseBorders = false;
            this.xrTableCell520.StylePriority.UseBorderWidth = false;
            this.xrTableCell520.StylePriority.UseFont = false;
            this.xrTableCell520.StylePriority.UseForeColor = false;
            this.xrTableCell520.StylePriority.UsePadding = false;
            this.xrTableCell520.StylePriority.UseTextAlignment = false;
            this.xrTableCell520.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell520.Weight = 428.05419921875D;
            // 
            // xrTableCell521
            // 
            this.xrTableCell521.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell521.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell521.BorderWidth = 2F;
            this.xrTableCell521.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionAuthorRoleAndOrganisation")});
            this.xrTableCell521.Dpi = 254F;
            this.xrTableCell521.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.DecisionAuthorRoleAndOrganisation]")});
            this.xrTableCell521.Font = new System.Drawing.Font("Calibri", 10F);
        }
    }
}
