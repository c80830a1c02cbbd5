/*
 * Configures part of the lifespan report layout: NPV header cells, a sensitivity chart footer,
 * per-scenario title rows with nested bookmarks, and a cover page with contents.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.DecisionEditor;


using DevExpress.XtraReports.UI;


namespace ALVERO.SALVO.APT.UI.Reports
{
    #region Lifespan detail reports

    /// <summary>
    /// Report for a lifespan decision runs
    /// </summary>
    public partial class LifespanDetailReport : XtraReport
    {
        /// <summary>
        /// The four contents levels are added in order, so the indent grows 30 per level: 0, 30, 60
        /// and 90.
        /// </summary>
        private void InitializeComponentPart61()
        {
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel1 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel2 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel3 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel4 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            this.xrTableCell398.Text = "xrTableCell98";
            this.xrTableCell398.Weight = 0.272562084188347D;
            this.xrTableCell399.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell399.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell399.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell399.Dpi = 254F;
            this.xrTableCell399.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell399.Name = "xrTableCell399";
            this.xrTableCell399.StylePriority.UseBackColor = false;
            this.xrTableCell399.StylePriority.UseBorders = false;
            this.xrTableCell399.StylePriority.UseFont = false;
            this.xrTableCell399.StylePriority.UseTextAlignment = false;
            this.xrTableCell399.Text = "xrTableCell99";
            this.xrTableCell399.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell399.Weight = 0.272562080445276D;
            this.xrTableCell400.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell400.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell400.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell400.Dpi = 254F;
            this.xrTableCell400.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell400.Name = "xrTableCell400";
            this.xrTableCell400.StylePriority.UseBackColor = false;
            this.xrTableCell400.StylePriority.UseBorders = false;
            this.xrTableCell400.StylePriority.UseFont = false;
            this.xrTableCell400.Text = "xrTableCell100";
            this.xrTableCell400.Weight = 0.272562083379658D;
            this.xrTableCell401.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell401.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell401.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell401.Dpi = 254F;
            this.xrTableCell401.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell401.Name = "xrTableCell401";
            this.xrTableCell401.StylePriority.UseBackColor = false;
            this.xrTableCell401.StylePriority.UseBorders = false;
            this.xrTableCell401.StylePriority.UseFont = false;
            this.xrTableCell401.Text = "xrTableCell101";
            this.xrTableCell401.Weight = 0.272562083379658D;
            this.xrTableCell402.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell402.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell402.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell402.Dpi = 254F;
            this.xrTableCell402.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell402.Name = "xrTableCell402";
            this.xrTableCell402.StylePriority.UseBackColor = false;
            this.xrTableCell402.StylePriority.UseBorders = false;
            this.xrTableCell402.StylePriority.UseFont = false;
            this.xrTableCell402.Text = "xrTableCell102";
            this.xrTableCell402.Weight = 0.27256208484685D;
            this.xrTableCell403.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell403.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell403.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell403.Dpi = 254F;
            this.xrTableCell403.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell403.Name = "xrTableCell403";
            this.xrTableCell403.StylePriority.UseBackColor = false;
            this.xrTableCell403.StylePriority.UseBorders = false;
            this.xrTableCell403.StylePriority.UseFont = false;
            this.xrTableCell403.Text = "xrTableCell103";
            this.xrTableCell403.Weight = 0.272562085580445D;
            this.xrTableCell404.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell404.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell404.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell404.Dpi = 254F;
            this.xrTableCell404.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell404.Name = "xrTableCell404";
            this.xrTableCell404.StylePriority.UseBackColor = false;
            this.xrTableCell404.StylePriority.UseBorders = false;
            this.xrTableCell404.StylePriority.UseFont = false;
            this.xrTableCell404.Text = "xrTableCell108";
            this.xrTableCell404.Weight = 0.272562085580445D;
            this.xrTableCell405.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell405.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell405.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell405.Dpi = 254F;
            this.xrTableCell405.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell405.Name = "xrTableCell405";
            this.xrTableCell405.StylePriority.UseBackColor = false;
            this.xrTableCell405.StylePriority.UseBorders = false;
            this.xrTableCell405.StylePriority.UseFont = false;
            this.xrTableCell405.Text = "xrTableCell104";
            this.xrTableCell405.Weight = 0.272562077510894D;
            this.xrTableCell406.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell406.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell406.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CustomImpactUnitLabel")});
            this.xrTableCell406.Dpi = 254F;
            this.xrTableCell406.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell406.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell406.Name = "xrTableCell406";
            this.xrTableCell406.StylePriority.UseBackColor = false;
            this.xrTableCell406.StylePriority.UseBorders = false;
            this.xrTableCell406.StylePriority.UseFont = false;
            this.xrTableCell406.StylePriority.UseForeColor = false;
            this.xrTableCell406.Text = "xrTableCell105";
            this.xrTableCell406.Weight = 0.272562080445276D;
            this.xrTableCell407.BackColor = System.Drawing.Color.Black;
            this.xrTableCell407.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencySymbol")});
            this.xrTableCell407.Dpi = 254F;
            this.xrTableCell407.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell407.ForeColor = System.Drawing.Color.White;
            this.xrTableCell407.Name = "xrTableCell407";
            this.xrTableCell407.StylePriority.UseBackColor = false;
            this.xrTableCell407.StylePriority.UseFont = false;
            this.xrTableCell407.StylePriority.UseForeColor = false;
            this.xrTableCell407.Text = "xrTableCell86";
            this.xrTableCell407.Weight = 0.272562101794642D;
            this.GroupFooter8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox29});
            this.GroupFooter8.Dpi = 254F;
            this.GroupFooter8.HeightF = 869.9207F;
            this.GroupFooter8.Name = "GroupFooter8";
            this.xrPictureBox29.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.CASensitivityResultsChart")});
            this.xrPictureBox29.Dpi = 254F;
            this.xrPictureBox29.LocationFloat = new DevExpress.Utils.PointFloat(9.394412F, 25.00001F);
            this.xrPictureBox29.Name = "xrPictureBox29";
            this.xrPictureBox29.SizeF = new System.Drawing.SizeF(1837.93F, 826.4F);
            this.xrPictureBox29.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox29.StylePriority.UseBorders = false;
            this.DecisionSummaryTitle.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail34,
            this.GroupHeader44});
            this.DecisionSummaryTitle.DataMember = "Scenarios";
            this.DecisionSummaryTitle.DataSource = this.bindingSource1;
            this.DecisionSummaryTitle.Dpi = 254F;
            this.DecisionSummaryTitle.Expanded = false;
            this.DecisionSummaryTitle.Level = 3;
            this.DecisionSummaryTitle.Name = "DecisionSummaryTitle";
            this.Detail34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable42});
            this.Detail34.Dpi = 254F;
            this.Detail34.Expanded = false;
            this.Detail34.HeightF = 100.311F;
            this.Detail34.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail34.KeepTogether = true;
            this.Detail34.Name = "Detail34";
            this.xrTable42.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable42.Dpi = 254F;
            this.xrTable42.LocationFloat = new DevExpress.Utils.PointFloat(38.12943F, 0F);
            this.xrTable42.Name = "xrTable42";
            this.xrTable42.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow65});
            this.xrTable42.SizeF = new System.Drawing.SizeF(1524.533F, 63.5F);
            this.xrTable42.StylePriority.UseBorders = false;
            this.xrTableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell308,
            this.xrTableCell526});
            this.xrTableRow65.Dpi = 254F;
            this.xrTableRow65.Name = "xrTableRow65";
            this.xrTableRow65.Weight = 1D;
            this.xrTableCell308.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell308.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Name")});
            this.xrTableCell308.Dpi = 254F;
            this.xrTableCell308.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell308.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell308.Name = "xrTableCell308";
            this.xrTableCell308.StyleName = "styleFrameTitle";
            this.xrTableCell308.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell308.Weight = 0.9398108610744539D;
            this.xrTableCell526.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell526.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Description")});
            this.xrTableCell526.Dpi = 254F;
            this.xrTableCell526.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell526.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell526.Multiline = true;
            this.xrTableCell526.Name = "xrTableCell526";
            this.xrTableCell526.StyleName = "styleFrameSubtitle";
            this.xrTableCell526.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell526.Weight = 1.481095789030019D;
            this.GroupHeader44.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel13,
            this.xrLabel11,
            this.lblSummaryScenarios,
            this.xrLabel12,
            this.lblSummaryAndRecommended});
            this.GroupHeader44.Dpi = 254F;
            this.GroupHeader44.HeightF = 264.764F;
            this.GroupHeader44.KeepTogether = true;
            this.GroupHeader44.Name = "GroupHeader44";
            this.GroupHeader44.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(34.61349F, 185F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            this.xrLabel13.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel13.Text = "|ChangeEvaluator.ReportCommon.ExecSummary.Descriptions";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(55.72999F, 63.5F);
            this.xrLabel11.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel11.StylePriority.UsePadding = false;
            this.xrLabel11.Text = "2. ";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblSummaryScenarios.BookmarkParent = this.lblSummaryAndRecommended;
            this.lblSummaryScenarios.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSummaryScenarios.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "SummaryScenariosBookmark")});
            this.lblSummaryScenarios.Dpi = 254F;
            this.lblSummaryScenarios.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[SummaryScenariosBookmark]")});
            this.lblSummaryScenarios.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblSummaryScenarios.LocationFloat = new DevExpress.Utils.PointFloat(94.68425F, 75.84722F);
            this.lblSummaryScenarios.Name = "lblSummaryScenarios";
            this.lblSummaryScenarios.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSummaryScenarios.SizeF = new System.Drawing.SizeF(1376.235F, 63.49998F);
            this.lblSummaryScenarios.StyleName = "styleSectionHeaderWithMediumFont";
            this.lblSummaryScenarios.Text = "|General.DecisionListReport.Column.Scenarios";
            this.lblSummaryScenarios.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblSummaryAndRecommended.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSummaryAndRecommended.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "SummaryAndRecommendedBookmark")});
            this.lblSummaryAndRecommended.Dpi = 254F;
            this.lblSummaryAndRecommended.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[SummaryAndRecommendedBookmark]")});
            this.lblSummaryAndRecommended.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblSummaryAndRecommended.LocationFloat = new DevExpress.Utils.PointFloat(55.72999F, 0F);
            this.lblSummaryAndRecommended.Name = "lblSummaryAndRecommended";
            this.lblSummaryAndRecommended.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSummaryAndRecommended.SizeF = new System.Drawing.SizeF(1771.98F, 63.5F);
            this.lblSummaryAndRecommended.StyleName = "styleSectionHeaderWithBigFont";
            this.lblSummaryAndRecommended.StylePriority.UsePadding = false;
            this.lblSummaryAndRecommended.Text = "|ChangeEvaluator.ReportCommon.ExecSummary.Title";
            this.lblSummaryAndRecommended.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(4.613494F, 75.85002F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(90.07073F, 63.5F);
            this.xrLabel12.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel12.Text = "2.1";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ReportHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel33,
            this.xrLabel34,
            this.xrLabel35,
            this.xrPictureBox34,
            this.xrLabel39,
            this.xrLabel40,
            this.xrLabel41,
            this.xrLabel42,
            this.xrLabel50,
            this.xrLabel52,
            this.xrLabel53,
            this.xrLabel54,
            this.xrLabel55,
            this.xrLabel56});
            this.ReportHeader7.Dpi = 254F;
            this.ReportHeader7.Expanded = false;
            this.ReportHeader7.HeightF = 1635.335F;
            this.ReportHeader7.Name = "ReportHeader7";
            this.ReportHeader7.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand11,
            this.SubBand2});
            this.xrLabel33.BorderColor = System.Drawing.Color.Black;
            this.xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.ReportingNameR")});
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.Font = new System.Drawing.Font("Calibri", 18F);
            this.xrLabel33.ForeColor = System.Drawing.Color.Black;
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(300.5F, 904.18F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(1245F, 127F);
            this.xrLabel33.StyleName = "styleGreenText";
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel34.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.DecisionName")});
            this.xrLabel34.Dpi = 254F;
            this.xrLabel34.Font = new System.Drawing.Font("Calibri", 26F);
            this.xrLabel34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(93)))));
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(110.5F, 762.36F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(1625F, 127F);
            this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel35.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel35.Dpi = 254F;
            this.xrLabel35.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(523F, 665.35F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(800F, 63.5F);
            this.xrLabel35.Text = "|Lifespan.DetailReport.Title";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPictureBox34.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageUrl", null, "DetailReportLogo")});
            this.xrPictureBox34.Dpi = 254F;
            this.xrPictureBox34.LocationFloat = new DevExpress.Utils.PointFloat(578F, 0F);
            this.xrPictureBox34.Name = "xrPictureBox34";
            this.xrPictureBox34.SizeF = new System.Drawing.SizeF(690F, 630F);
            this.xrPictureBox34.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrLabel39.BorderColor = System.Drawing.Color.Black;
            this.xrLabel39.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DescriptionStub")});
            this.xrLabel39.Dpi = 254F;
            this.xrLabel39.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1247.273F);
            this.xrLabel39.Multiline = true;
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel39.StyleName = "styleFrameSubtitle";
            this.xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel40.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel40.Dpi = 254F;
            this.xrLabel40.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel40.ForeColor = System.Drawing.Color.Black;
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(28.23199F, 1247.273F);
            this.xrLabel40.Multiline = true;
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel40.SizeF = new System.Drawing.SizeF(658.3727F, 63.50134F);
            this.xrLabel40.StyleName = "styleFrameTitle";
            this.xrLabel40.Text = "|Stamp.WorkBankItemMatrix.Description";
            this.xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel41.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel41.Dpi = 254F;
            this.xrLabel41.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel41.ForeColor = System.Drawing.Color.Black;
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(28.23191F, 1328.414F);
            this.xrLabel41.Multiline = true;
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            this.xrLabel41.StyleName = "styleFrameTitle";
            this.xrLabel41.Text = "|General.DecisionHeader.KeyDates.CreatedDate";
            this.xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel42.BorderColor = System.Drawing.Color.Black;
            this.xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CreatedDateLabel")});
            this.xrLabel42.Dpi = 254F;
            this.xrLabel42.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1328.414F);
            this.xrLabel42.Multiline = true;
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel42.StyleName = "styleFrameSubtitle";
            this.xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel50.BorderColor = System.Drawing.Color.Black;
            this.xrLabel50.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.DecisionStatusName")});
            this.xrLabel50.Dpi = 254F;
            this.xrLabel50.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1490.694F);
            this.xrLabel50.Multiline = true;
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel50.StyleName = "styleFrameSubtitle";
            this.xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel52.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel52.Dpi = 254F;
            this.xrLabel52.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel52.ForeColor = System.Drawing.Color.Black;
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(28.23199F, 1490.694F);
            this.xrLabel52.Multiline = true;
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            this.xrLabel52.StyleName = "styleFrameTitle";
            this.xrLabel52.Text = "|General.ReportRequest.DecisionStatus";
            this.xrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel53.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel53.Dpi = 254F;
            this.xrLabel53.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel53.ForeColor = System.Drawing.Color.Black;
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(28.23205F, 1409.554F);
            this.xrLabel53.Multiline = true;
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(658.3727F, 63.50134F);
            this.xrLabel53.StyleName = "styleFrameTitle";
            this.xrLabel53.Text = "|General.LibraryManager.LibraryControl.Author";
            this.xrLabel53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel54.BorderColor = System.Drawing.Color.Black;
            this.xrLabel54.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuthorLabel")});
            this.xrLabel54.Dpi = 254F;
            this.xrLabel54.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1409.554F);
            this.xrLabel54.Multiline = true;
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel54.StyleName = "styleFrameSubtitle";
            this.xrLabel54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel55.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel55.Dpi = 254F;
            this.xrLabel55.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel55.ForeColor = System.Drawing.Color.Black;
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(28.23205F, 1571.834F);
            this.xrLabel55.Multiline = true;
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel55.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            this.xrLabel55.StyleName = "styleFrameTitle";
            this.xrLabel55.Text = "|ChangeEvaluator.ReportCommon.DecisionDefinition.Scenarios";
            this.xrLabel55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel56.BorderColor = System.Drawing.Color.Black;
            this.xrLabel56.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenariosLabel")});
            this.xrLabel56.Dpi = 254F;
            this.xrLabel56.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1571.834F);
            this.xrLabel56.Multiline = true;
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel56.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel56.StyleName = "styleFrameSubtitle";
            this.xrLabel56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.SubBand11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableOfContents1});
            this.SubBand11.Dpi = 254F;
            this.SubBand11.Expanded = false;
            this.SubBand11.HeightF = 462.2612F;
            this.SubBand11.Name = "SubBand11";
            this.SubBand11.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.xrTableOfContents1.Dpi = 254F;
            this.xrTableOfContents1.LevelDefault.Height = 156.8612F;
            this.xrTableOfContents1.LevelDefault.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableOfContentsLevel1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableOfContentsLevel1.Height = 70F;
            xrTableOfContentsLevel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableOfContentsLevel2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            xrTableOfContentsLevel2.Height = 70F;
            xrTableOfContentsLevel2.Indent = 30F;
            xrTableOfContentsLevel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableOfContentsLevel3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            xrTableOfContentsLevel3.Height = 70F;
            xrTableOfContentsLevel3.Indent = 60F;
            xrTableOfContentsLevel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableOfContentsLevel4.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            xrTableOfContentsLevel4.Height = 70F;
            xrTableOfContentsLevel4.Indent = 90F;
            xrTableOfContentsLevel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel1);
            this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel2);
            this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel3);
            this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel4);
            this.xrTableOfContents1.LevelTitle.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold);
            this.xrTableOfContents1.LevelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableOfContents1.LevelTitle.Height = 25.4F;
            this.xrTableOfContents1.LevelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableOfContents1.LevelTitle.Text = "Contents";
            this.xrTableOfContents1.LevelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableOfContents1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableOfContents1.Name = "xrTableOfContents1";
            this.SubBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable34,
            this.xrRichText37});
            this.SubBand2.Dpi = 254F;
            this.SubBand2.Expanded = false;
            this.SubBand2.HeightF = 519.242F;
            this.SubBand2.Name = "SubBand2";
            this.SubBand2.Visible = false;
            this.xrTable34.BackColor = System.Drawing.Color.Transparent;
            this.xrTable34.Dpi = 254F;
            this.xrTable34.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTable34.ForeColor = System.Drawing.Color.Black;
            this.xrTable34.LocationFloat = new DevExpress.Utils.PointFloat(967.8142F, 74.74199F);
            this.xrTable34.Name = "xrTable34";
            this.xrTable34.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow51,
            this.xrTableRow52,
            this.xrTableRow53,
            this.xrTableRow54,
            this.xrTableRow55,
            this.xrTableRow56,
            this.xrTableRow57});
            this.xrTable34.SizeF = new System.Drawing.SizeF(838.479F, 444.5F);
            this.xrTable34.StylePriority.UseBackColor = false;
            this.xrTable34.StylePriority.UseFont = false;
            this.xrTable34.StylePriority.UseForeColor = false;
            this.xrTable34.StylePriority.UseTextAlignment = false;
            this.xrTable34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTable34.Visible = false;
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell480});
            this.xrTableRow51.Dpi = 254F;
            this.xrTableRow51.Name = "xrTableRow51";
            this.xrTableRow51.Weight = 1D;
            this.xrTableCell480.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell480.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell480.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ExpectedImpactsLabel")});
            this.xrTableCell480.Dpi = 254F;
            this.xrTableCell480.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell480.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell480.Multiline = true;
            this.xrTableCell480.Name = "xrTableCell480";
            this.xrTableCell480.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell480.Weight = 7.70551807630212D;
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell481});
            this.xrTableRow52.Dpi = 254F;
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 1D;
            this.xrTableCell481.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell481.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell481.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PVLabel")});
            this.xrTableCell481.Dpi = 254F;
            this.xrTableCell481.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell481.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell481.Multiline = true;
            this.xrTableCell481.Name = "xrTableCell481";
            this.xrTableCell481.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell481.Weight = 7.70551807630212D;
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell482,
            this.xrTableCell483,
            this.xrTableCell484,
            this.xrTableCell485,
            this.xrTableCell486});
            this.xrTableRow53.Dpi = 254F;
            this.xrTableRow53.Name = "xrTableRow53";
            this.xrTableRow53.Weight = 1D;
            this.xrTableCell482.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell482.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell482.BorderWidth = 0F;
            this.xrTableCell482.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CapExLabel")});
            this.xrTableCell482.Dpi = 254F;
            this.xrTableCell482.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell482.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell482.Multiline = true;
            this.xrTableCell482.Name = "xrTableCell482";
            this.xrTableCell482.StylePriority.UseBackColor = false;
            this.xrTableCell482.StylePriority.UseBorders = false;
            this.xrTableCell482.StylePriority.UseBorderWidth = false;
            this.xrTableCell482.StylePriority.UseFont = false;
        }
    }

    #endregion

}
