/*
 * Sets layout, styles and data bindings for the scenario header cells and the selected-scenario
 * key-results and results subreports.
 */
using System.Collections.Generic; 
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI; 

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Both subreports start hidden and collapsed, and they draw rows from SelectedScenario
        /// members of the view model behind bindingSource1.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Text = "|Maintenance.DecisionResultsAndConclusions.Scenario.TotalImpact";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell7.Weight = 0.27464786371383795D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = global::System.Drawing.Color.Black;
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2.ForeColor = global::System.Drawing.Color.White;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.Tag = "?AnyScenarioHasConstraint";
            this.xrTableCell2.Text = "|Maintenance.DecisionResultsAndConclusions.Scenario.PremiumPaidCompliance";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell2.Weight = 0.27464812160884221D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BackColor = global::System.Drawing.Color.Black;
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell8.ForeColor = global::System.Drawing.Color.White;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.Tag = "?AnyScenarioHasShine";
            this.xrTableCell8.Text = "|Maintenance.DecisionResultsAndConclusions.Scenario.PremiumPaidShine";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell8.Weight = 0.27464786371383795D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BackColor = global::System.Drawing.Color.Black;
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell9.ForeColor = global::System.Drawing.Color.White;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Tag = "?AnyScenarioHasUncertainty";
            this.xrTableCell9.Text = "|Maintenance.DecisionResultsAndConclusions.Scenario.MaxImpactUncertainty";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell9.Weight = 0.27464812160884221D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BackColor = global::System.Drawing.Color.Black;
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.ForeColor = global::System.Drawing.Color.White;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.Text = "|Maintenance.DecisionResultsAndConclusions.Scenario.CurrentVsSelectedTiming";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell4.Weight = 0.27464773476633591D;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell185,
            this.xrTableCell186,
            this.xrTableCell187,
            this.xrTableCell188,
            this.xrTableCell189,
            this.xrTableCell190,
            this.xrTableCell191,
            this.xrTableCell192,
            this.xrTableCell193,
            this.xrTableCell194,
            this.xrTableCell195});
            this.xrTableRow23.Dpi = 254F;
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            // 
            // xrTableCell185
            // 
            this.xrTableCell185.BackColor = global::System.Drawing.Color.LightGray;
            this.xrTableCell185.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell185.Dpi = 254F;
            this.xrTableCell185.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell185.Name = "xrTableCell185";
            this.xrTableCell185.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell185.StylePriority.UseFont = false;
            this.xrTableCell185.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell185.Weight = 0.33315258554436148D;
            // 
            // xrTableCell186
            // 
            this.xrTableCell186.BackColor = global::System.Drawing.Color.LightGray;
            this.xrTableCell186.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell186.Dpi = 254F;
            this.xrTableCell186.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell186.Name = "xrTableCell186";
            this.xrTableCell186.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell186.StylePriority.UseFont = false;
            this.xrTableCell186.Tag = "?ShowUnits";
            this.xrTableCell186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell186.Weight = 0.19501644760984651D;
            // 
            // xrTableCell187
            // 
            this.xrTableCell187.BackColor = global::System.Drawing.Color.LightGray;
            this.xrTableCell187.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell187.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimeHeader")});
            this.xrTableCell187.Dpi = 254F;
            this.xrTableCell187.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell187.Name = "xrTableCell187";
            this.xrTableCell187.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell187.StylePriority.UseFont = false;
            this.xrTableCell187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell187.Weight = 0.27464792818758897D;
            // 
            // xrTableCell188
            // 
            this.xrTableCell188.BackColor = global::System.Drawing.Color.LightGray;
            this.xrTableCell188.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell188.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimeHeader")});
            this.xrTableCell188.Dpi = 254F;
            this.xrTableCell188.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell188.Name = "xrTableCell188";
            this.xrTableCell188.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell188.StylePriority.UseFont = false;
            this.xrTableCell188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell188.Weight = 0.27464792818758897D;
            // 
            // xrTableCell189
            // 
            this.xrTableCell189.BackColor = global::System.Drawing.Color.LightGray;
            this.xrTableCell189.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell189.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimeHeader")});
            this.xrTableCell189.Dpi = 254F;
            this.xrTableCell189.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell189.Name = "xrTableCell189";
            this.xrTableCell189.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell189.StylePriority.UseFont = false;
            this.xrTableCell189.Tag = "?AnyScenarioHasConstraint";
            this.xrTableCell189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell189.Weight = 0.27464792818758897D;
            // 
            // xrTableCell190
            // 
            this.xrTableCell190.BackColor = global::System.Drawing.Color.LightGray;
            this.xrTableCell190.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell190.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimeHeader")});
            this.xrTableCell190.Dpi = 254F;
            this.xrTableCell190.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell190.Name = "xrTableCell190";
            this.xrTableCell190.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell190.StylePriority.UseFont = false;
            this.xrTableCell190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell190.Weight = 0.2746474768713315D;
            // 
            // xrTableCell191
            // 
            this.xrTableCell191.BackColor = global::System.Drawing.Color.Black;
            this.xrTableCell191.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyHeader")});
            this.xrTableCell191.Dpi = 254F;
            this.xrTableCell191.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell191.ForeColor = global::System.Drawing.Color.White;
            this.xrTableCell191.Name = "xrTableCell191";
            this.xrTableCell191.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell191.StylePriority.UseFont = false;
            this.xrTableCell191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell191.Weight = 0.27464786371383795D;
            // 
            // xrTableCell192
            // 
            this.xrTableCell192.BackColor = global::System.Drawing.Color.Black;
            this.xrTableCell192.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyHeader")});
            this.xrTableCell192.Dpi = 254F;
            this.xrTableCell192.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell192.ForeColor = global::System.Drawing.Color.White;
            this.xrTableCell192.Name = "xrTableCell192";
            this.xrTableCell192.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell192.StylePriority.UseFont = false;
            this.xrTableCell192.Tag = "?AnyScenarioHasConstraint";
            this.xrTableCell192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell192.Weight = 0.27464812160884221D;
            // 
            // xrTableCell193
            // 
            this.xrTableCell193.BackColor = global::System.Drawing.Color.Black;
            this.xrTableCell193.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyHeader")});
            this.xrTableCell193.Dpi = 254F;
            this.xrTableCell193.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell193.ForeColor = global::System.Drawing.Color.White;
            this.xrTableCell193.Name = "xrTableCell193";
            this.xrTableCell193.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell193.StylePriority.UseFont = false;
            this.xrTableCell193.Tag = "?AnyScenarioHasShine";
            this.xrTableCell193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell193.Weight = 0.27464786371383795D;
            // 
            // xrTableCell194
            // 
            this.xrTableCell194.BackColor = global::System.Drawing.Color.Black;
            this.xrTableCell194.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyHeader")});
            this.xrTableCell194.Dpi = 254F;
            this.xrTableCell194.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell194.ForeColor = global::System.Drawing.Color.White;
            this.xrTableCell194.Name = "xrTableCell194";
            this.xrTableCell194.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell194.StylePriority.UseFont = false;
            this.xrTableCell194.Tag = "?AnyScenarioHasUncertainty";
            this.xrTableCell194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell194.Weight = 0.27464812160884221D;
            // 
            // xrTableCell195
            // 
            this.xrTableCell195.BackColor = global::System.Drawing.Color.Black;
            this.xrTableCell195.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyHeader")});
            this.xrTableCell195.Dpi = 254F;
            this.xrTableCell195.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell195.ForeColor = global::System.Drawing.Color.White;
            this.xrTableCell195.Name = "xrTableCell195";
            this.xrTableCell195.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell195.StylePriority.UseFont = false;
            this.xrTableCell195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell195.Weight = 0.27464773476633591D;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(MaintenanceDetailReportViewModel);
            // 
            // GreyedOutCellIfNotHasConstraint
            // 
            this.GreyedOutCellIfNotHasConstraint.Formatting.BackColor = global::System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasConstraint.Formatting.ForeColor = global::System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasConstraint.Name = "GreyedOutCellIfNotHasConstraint";
            // 
            // GreyedOutCellIfNotHasShine
            // 
            this.GreyedOutCellIfNotHasShine.Formatting.BackColor = global::System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasShine.Formatting.ForeColor = global::System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasShine.Name = "GreyedOutCellIfNotHasShine";
            // 
            // SelectedScenarioDetail
            // 
            this.SelectedScenarioDetail.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.ReportHeader1,
            this.GroupHeader11});
            this.SelectedScenarioDetail.DataMember = "SelectedScenario.KeyResults";
            this.SelectedScenarioDetail.DataSource = this.bindingSource1;
            this.SelectedScenarioDetail.Dpi = 254F;
            this.SelectedScenarioDetail.Expanded = false;
            this.SelectedScenarioDetail.Level = 13;
            this.SelectedScenarioDetail.Name = "SelectedScenarioDetail";
            this.SelectedScenarioDetail.Tag = "?Calculated";
            this.SelectedScenarioDetail.Visible = false;
            // 
            // Detail1
            // 
            this.Detail1.Dpi = 254F;
            this.Detail1.Expanded = false;
            this.Detail1.HeightF = 63.5F;
            this.Detail1.KeepTogether = true;
            this.Detail1.Name = "Detail1";
            // 
            // ReportHeader1
            // 
            this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel39,
            this.xrLabel36,
            this.xrLabel34,
            this.xrLabel35});
            this.ReportHeader1.Dpi = 254F;
            this.ReportHeader1.Expanded = false;
            this.ReportHeader1.HeightF = 223.9577F;
            this.ReportHeader1.KeepTogether = true;
            this.ReportHeader1.Name = "ReportHeader1";
            // 
            // xrLabel39
            // 
            this.xrLabel39.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Scenario.DisplayName")});
            this.xrLabel39.Dpi = 254F;
            this.xrLabel39.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(318.3402F, 156.233F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(1467.408F, 63.50012F);
            this.xrLabel39.StyleName = "styleTextNormal";
            this.xrLabel39.StylePriority.UseBorders = false;
            this.xrLabel39.StylePriority.UseFont = false;
            this.xrLabel39.StylePriority.UseTextAlignment = false;
            this.xrLabel39.Text = "xrLabel39";
            this.xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel36
            // 
            this.xrLabel36.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel36.Dpi = 254F;
            this.xrLabel36.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(0F, 156.233F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(318.3401F, 63.49966F);
            this.xrLabel36.StyleName = "styleLabelNormal";
            this.xrLabel36.Text = "|General.DecisionResultsAndConclusions.FinalDecision.BasedOn";
            this.xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel34
            // 
            this.xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel34.Dpi = 254F;
            this.xrLabel34.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(0.0001899869F, 92.73297F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(318.3401F, 63.49995F);
            this.xrLabel34.StyleName = "styleLabelNormal";
            this.xrLabel34.Text = "|General.DecisionResultsAndConclusions.FinalDecision.DecisionType";
            this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionType")});
            this.xrLabel35.Dpi = 254F;
            this.xrLabel35.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(318.3402F, 92.73297F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(1467.407F, 63.49994F);
            this.xrLabel35.StyleName = "styleTextNormal";
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "xrLabel35";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader11
            // 
            this.GroupHeader11.Dpi = 254F;
            this.GroupHeader11.Expanded = false;
            this.GroupHeader11.HeightF = 165.1003F;
            this.GroupHeader11.Name = "GroupHeader11";
            this.GroupHeader11.RepeatEveryPage = true;
            // 
            // xrTable10
            // 
            this.xrTable10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable10.Dpi = 254F;
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable10.SizeF = new System.Drawing.SizeF(1785.748F, 63.5F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell20,
            this.xrTableCell21});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.Name")});
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StyleName = "styleRowHeaderMediumGrayFont";
            this.xrTableCell12.Weight = 1.01392591399519D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.Interval", "{0:f2}")});
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell13.Weight = 0.76221254168360463D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.Total.Expected", "{0:f2}")});
            this.xrTableCell14.Dpi = 254F;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell14.Weight = 0.61781726624880713D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.DifferenceToCurrent.Expected", "{0:f2}")});
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell15.Weight = 0.61781647243237351D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.DifferenceToOptimum.Expected", "{0:f2}")});
            this.xrTableCell20.Dpi = 254F;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell20.Weight = 0.61781686674195502D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.Note")});
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell21.Weight = 2.0580848705331102D;
            // 
            // xrLabel117
            // 
            this.xrLabel117.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel117.Dpi = 254F;
            this.xrLabel117.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel117.LocationFloat = new DevExpress.Utils.PointFloat(17.52999F, 171.6388F);
            this.xrLabel117.Name = "xrLabel117";
            this.xrLabel117.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel117.SizeF = new System.Drawing.SizeF(1741.641F, 63.49999F);
            this.xrLabel117.StyleName = "styleFrameTitle";
            this.xrLabel117.Text = "|Maintenance.ReportCommon.KeyResults.Title";
            this.xrLabel117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableKeyResultsHeader
            // 
            this.xrTableKeyResultsHeader.Dpi = 254F;
            this.xrTableKeyResultsHeader.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableKeyResultsHeader.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 252.902F);
            this.xrTableKeyResultsHeader.Name = "xrTableKeyResultsHeader";
            this.xrTableKeyResultsHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTableKeyResultsHeader.SizeF = new System.Drawing.SizeF(1785.748F, 101.6F);
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell49,
            this.xrTableCell50,
            this.xrTableCell52,
            this.xrTableCell53,
            this.xrTableCell54,
            this.xrTableCell55});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell49.Dpi = 254F;
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell49.Weight = 0.50499206467091615D;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.BackColor = global::System.Drawing.Color.Silver;
            this.xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell50.Dpi = 254F;
            this.xrTableCell50.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell50.Text = "|Maintenance.Results.KeyResults.MaintenanceInterval";
            this.xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell50.Weight = 0.37962492595474138D;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.BackColor = global::System.Drawing.Color.Silver;
            this.xrTableCell52.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell52.Dpi = 254F;
            this.xrTableCell52.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell52.Text = "|Maintenance.Results.KeyResults.TotalImpact";
            this.xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell52.Weight = 0.3077077098161165D;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.BackColor = global::System.Drawing.Color.Silver;
            this.xrTableCell53.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell53.Dpi = 254F;
            this.xrTableCell53.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell53.Text = "|Maintenance.Results.KeyResults.DifferenceToCurrent";
            this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell53.Weight = 0.3077077098161165D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.BackColor = global::System.Drawing.Color.Silver;
            this.xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell54.Dpi = 254F;
            this.xrTableCell54.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell54.Text = "|Maintenance.Results.KeyResults.DifferenceToOptimum";
            this.xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell54.Weight = 0.30770770688173268D;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell55.Dpi = 254F;
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell55.Weight = 1.0250422685860401D;
            // 
            // xrTableKeyResultsHeaderUnits
            // 
            this.xrTableKeyResultsHeaderUnits.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableKeyResultsHeaderUnits.Dpi = 254F;
            this.xrTableKeyResultsHeaderUnits.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableKeyResultsHeaderUnits.LocationFloat = new DevExpress.Utils.PointFloat(25F, 354.502F);
            this.xrTableKeyResultsHeaderUnits.Name = "xrTableKeyResultsHeaderUnits";
            this.xrTableKeyResultsHeaderUnits.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.xrTableKeyResultsHeaderUnits.SizeF = new System.Drawing.SizeF(1785.748F, 63.50003F);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell56,
            this.xrTableCell57,
            this.xrTableCell59,
            this.xrTableCell60,
            this.xrTableCell61,
            this.xrTableCell62});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Dpi = 254F;
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell56.Weight = 0.57844975212497498D;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrTableCell57.Dpi = 254F;
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell57.Text = "xrTableCell57";
            this.xrTableCell57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell57.Weight = 0.43484597178599406D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell59.Dpi = 254F;
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell59.Text = "xrTableCell59";
            this.xrTableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell59.Weight = 0.35246795320142883D;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell60.Dpi = 254F;
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell60.Text = "xrTableCell60";
            this.xrTableCell60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell60.Weight = 0.35246767499575319D;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell61.Dpi = 254F;
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell61.Text = "xrTableCell61";
            this.xrTableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell61.Weight = 0.35246781291176089D;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.Dpi = 254F;
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell62.Weight = 1.1741479312903799D;
            // 
            // Results
            // 
            this.Results.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader2,
            this.Detail2,
            this.ReportFooter2,
            this.GroupHeader5});
            this.Results.DataMember = "SelectedScenario.ExpectedResultsTable";
            this.Results.DataSource = this.bindingSource1;
            this.Results.Dpi = 254F;
            this.Results.Expanded = false;
            this.Results.Level = 14;
            this.Results.Name = "Results";
            this.Results.Tag = "?Calculated";
            this.Results.Visible = false;
            // 
            // ReportHeader2
            // 
            this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel47,
            this.xrLabel65,
            this.xrLabel48,
            this.xrLabel61,
            this.xrLabel49,
            this.xrLabel53,
            this.xrLabel66});
            this.ReportHeader2.Dpi = 254F;
            this.ReportHeader2.Expanded = false;
            this.ReportHeader2.HeightF = 211.6664F;
            this.ReportHeader2.KeepTogether = true;
            this.ReportHeader2.Name = "ReportHeader2";
            // 
            // xrLabel47
            // 
            this.xrLabel47.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel47.Dpi = 254F;
            this.xrLabel47.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(20.91473F, 140.2289F);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel47.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel47.StylePriority.UseTextAlignment = false;
            this.xrLabel47.Text = "|General.DecisionResultsAndConclusions.Scenario.ScenarioName";
            this.xrLabel47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel65
            // 
            this.xrLabel65.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Scenario.Name")});
            this.xrLabel65.Dpi = 254F;
            this.xrLabel65.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(224.2573F, 140.2289F);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(1600.828F, 63.49998F);
            this.xrLabel65.StyleName = "styleTextNormal";
            this.xrLabel65.StylePriority.UseBorders = false;
            this.xrLabel65.StylePriority.UseFont = false;
            this.xrLabel65.StylePriority.UseTextAlignment = false;
            this.xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel48
            // 
            this.xrLabel48.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel48.Dpi = 254F;
            this.xrLabel48.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(210.9147F, 76.72916F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(1608.271F, 63.49998F);
            this.xrLabel48.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel48.Text = "|Maintenance.ReportCommon.ScenarioResults.Title";
            this.xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel61
            // 
            this.xrLabel61.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel61.Dpi = 254F;
            this.xrLabel61.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(20.91473F, 76.72916F);
            this.xrLabel61.Name = "xrLabel61";
            this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel61.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel61.Text = "3.1.";
            this.xrLabel61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel49
            // 
            this.xrLabel49.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel49.Dpi = 254F;
            this.xrLabel49.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(210.9147F, 140.2289F);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(13.34254F, 63.5F);
            this.xrLabel49.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel49.StylePriority.UseTextAlignment = false;
            this.xrLabel49.Text = ":";
            this.xrLabel49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel53
            // 
            this.xrLabel53.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel53.Dpi = 254F;
            this.xrLabel53.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(22.64198F, 0F);
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel53.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel53.Text = "3.";
            this.xrLabel53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel66
            // 
            this.xrLabel66.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel66.Dpi = 254F;
            this.xrLabel66.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(220.4869F, 0F);
            this.xrLabel66.Name = "xrLabel66";
            this.xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel66.SizeF = new System.Drawing.SizeF(1465.738F, 63.49998F);
            this.xrLabel66.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel66.Text = "|General.ReportCommon.Results.Title";
            this.xrLabel66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable15});
            this.Detail2.Dpi = 254F;
            this.Detail2.Expanded = false;
            this.Detail2.HeightF = 63.5F;
            this.Detail2.KeepTogether = true;
            this.Detail2.Name = "Detail2";
            // 
            // xrTable15
            // 
            this.xrTable15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable15.Dpi = 254F;
            this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(37.5F, 0F);
            this.xrTable15.Name = "xrTable15";
            this.xrTable15.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow24});
            this.xrTable15.SizeF = new System.Drawing.SizeF(1783.08F, 63.5F);
            this.xrTable15.StylePriority.UseBorders = false;
            this.xrTable15.Tag = "#ResultsRowColour";
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell196,
            this.xrTableCell197,
            this.xrTableCell198,
            this.xrTableCell199,
            this.xrTableCell200,
            this.xrTableCell201,
            this.xrTableCell202,
            this.xrTableCell204});
            this.xrTableRow24.Dpi = 254F;
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 0.5679012345679012D;
            // 
            // xrTableCell196
            // 
            this.xrTableCell196.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.DisplayInterval", "{0:f2}")});
            this.xrTableCell196.Dpi = 254F;
            this.xrTableCell196.Name = "xrTableCell196";
            this.xrTableCell196.StylePriority.UseTextAlignment = false;
            this.xrTableCell196.Text = "xrTableCell41";
            this.xrTableCell196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell196.Weight = 0.80783015787459059D;
            // 
            // xrTableCell197
            // 
            this.xrTableCell197.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.PlannedCosts.Total.Expected", "{0:f2}")});
        }
    }
}
