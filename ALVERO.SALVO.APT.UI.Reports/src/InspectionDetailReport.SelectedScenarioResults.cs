/*
 * Configures report layout: a key-results row, the hidden Results subreport over the selected
 * scenario's expected-results table, greying rules, the scenarios title, and a per-scenario
 * subreport.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Drawing;
using DevExpress.XtraPrinting.Drawing;
using System.Windows.Media;
using System.Windows;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Common.Extensions;
using System.Security.Permissions;
using ALVERO.SALVO.InventoryOptimiser;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Only sets properties on fields, so every control referenced here must already be
        /// constructed.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.xrTableCell22.Text = "xrTableCell22";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell22.Weight = 0.27464773476633604D;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ALVERO.SALVO.APT.UI.Reports.InspectionDetailReportViewModel);
            // 
            // GreyedOutCellIfNotHasShine
            // 
            this.GreyedOutCellIfNotHasShine.Condition = "[HasShine]==false";
            this.GreyedOutCellIfNotHasShine.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasShine.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasShine.Name = "GreyedOutCellIfNotHasShine";
            // 
            // GreyedOutCellIfNotHasConstraint
            // 
            this.GreyedOutCellIfNotHasConstraint.Condition = "[HasConstraint]==false";
            this.GreyedOutCellIfNotHasConstraint.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasConstraint.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasConstraint.Name = "GreyedOutCellIfNotHasConstraint";

            // 
            // xrTable10
            // 
            this.xrTable10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable10.Dpi = 254F;
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(20F, 0F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow15});
            this.xrTable10.SizeF = new System.Drawing.SizeF(1783.195F, 63.5F);
            this.xrTable10.StylePriority.UseBorders = false;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell112,
            this.xrTableCell113,
            this.xrTableCell114,
            this.xrTableCell115,
            this.xrTableCell116,
            this.xrTableCell117});
            this.xrTableRow15.Dpi = 254F;
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // xrTableCell112
            // 
            this.xrTableCell112.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.Name")});
            this.xrTableCell112.Dpi = 254F;
            this.xrTableCell112.Name = "xrTableCell112";
            this.xrTableCell112.StyleName = "styleRowHeaderMediumGrayFont";
            this.xrTableCell112.Weight = 1.0220601614876351D;
            // 
            // xrTableCell113
            // 
            this.xrTableCell113.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.Interval", "{0:f2}")});
            this.xrTableCell113.Dpi = 254F;
            this.xrTableCell113.Name = "xrTableCell113";
            this.xrTableCell113.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell113.Weight = 0.75407863425086685D;
            // 
            // xrTableCell114
            // 
            this.xrTableCell114.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.Total.Expected", "{0:f2}")});
            this.xrTableCell114.Dpi = 254F;
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell114.Weight = 0.63062292753186204D;
            // 
            // xrTableCell115
            // 
            this.xrTableCell115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.DifferenceToCurrent.Expected", "{0:f2}")});
            this.xrTableCell115.Dpi = 254F;
            this.xrTableCell115.Name = "xrTableCell115";
            this.xrTableCell115.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell115.Weight = 0.60501047108965709D;
            // 
            // xrTableCell116
            // 
            this.xrTableCell116.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.DifferenceToOptimum.Expected", "{0:f2}")});
            this.xrTableCell116.Dpi = 254F;
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell116.Weight = 0.60969394314423115D;
            // 
            // xrTableCell117
            // 
            this.xrTableCell117.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.Note")});
            this.xrTableCell117.Dpi = 254F;
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell117.Weight = 2.0580759767679298D;

            // 
            // Results
            // 
            this.Results.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.ReportHeader2,
            this.ReportFooter2,
            this.GroupHeader9});
            this.Results.Dpi = 254F;
            this.Results.DataMember = "SelectedScenario.ExpectedResultsTable";
            this.Results.DataSource = this.bindingSource1;
            this.Results.Expanded = false;
            this.Results.Level = 15;
            this.Results.Name = "Results";
            this.Results.Tag = "?Calculated";
            this.Results.Visible = false;
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6});
            this.Detail2.Dpi = 254F;
            this.Detail2.HeightF = 63.5f;
            this.Detail2.KeepTogether = true;
            this.Detail2.Name = "Detail2";

            // 
            // xrTable6
            // 
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable6.Dpi = 254F;
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(1.270504F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16});
            this.xrTable6.SizeF = new System.Drawing.SizeF(1776.729F, 63.5F);
            this.xrTable6.Tag = "#ResultsRowColour";
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell118,
            this.xrTableCell119,
            this.xrTableCell120,
            this.xrTableCell121,
            this.xrTableCell122,
            this.xrTableCell124,
            this.xrTableCell123});
            this.xrTableRow16.Dpi = 254F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell118
            // 
            this.xrTableCell118.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.Interval", "{0:f2}")});
            this.xrTableCell118.Dpi = 254F;
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.StyleName = "styleTextNormal";
            this.xrTableCell118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell118.Weight = 0.8049528521799724D;
            // 
            // xrTableCell119
            // 
            this.xrTableCell119.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.InspectionCosts.Expected", "{0:f2}")});
            this.xrTableCell119.Dpi = 254F;
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.StyleName = "styleTableCellGrayFont";
            this.xrTableCell119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell119.Weight = 0.80899885030883031D;
            // 
            // xrTableCell120
            // 
            this.xrTableCell120.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.HiddenFailureRisksCost.Expected", "{0:f2}")});
            this.xrTableCell120.Dpi = 254F;
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.StyleName = "styleTableCellGrayFont";
            this.xrTableCell120.Tag = "?HiddenFailures";
            this.xrTableCell120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell120.Weight = 0.80900002721127946D;
            // 
            // xrTableCell121
            // 
            this.xrTableCell121.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.OutsideLimitsRiskCosts.Expected", "{0:f2}")});
            this.xrTableCell121.Dpi = 254F;
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.StyleName = "styleTableCellGrayFont";
            this.xrTableCell121.Tag = "?OutsideLimits";
            this.xrTableCell121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell121.Weight = 0.80899942779408894D;
            // 
            // xrTableCell122
            // 
            this.xrTableCell122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.OperationalFailureRiskCosts.Expected", "{0:f2}")});
            this.xrTableCell122.Dpi = 254F;
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.StyleName = "styleTableCellGrayFont";
            this.xrTableCell122.Tag = "?PredictedFailure";
            this.xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell122.Weight = 0.80899943330518531D;
            // 
            // xrTableCell124
            // 
            this.xrTableCell124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.TotalCustomCosts.Expected", "{0:f2}")});
            this.xrTableCell124.Dpi = 254F;
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.Tag = "?CustomCosts";
            this.xrTableCell124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell124.Weight = 0.80899945440229533D;
            // 
            // xrTableCell123
            // 
            this.xrTableCell123.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.Total.Expected", "{0:f2}")});
            this.xrTableCell123.Dpi = 254F;
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.StyleName = "styleTextNormal";
            this.xrTableCell123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell123.Weight = 0.80899945440229511D;
            // 
            // ReportHeader2
            // 
            this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xrLabel56,
                    this.xrLabel57,
                    this.xrLabel26,
                    this.xrLabel61,
                    this.xrLabel62,
                    this.xrLabel65,
                    this.xrLabel69});
            this.ReportHeader2.Dpi = 254F;
            this.ReportHeader2.HeightF = 203.7289F;
            this.ReportHeader2.KeepTogether = true;
            this.ReportHeader2.Name = "ReportHeader2";
            // 
            // xrLabel56
            // 
            this.xrLabel56.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel56.Dpi = 254F;
            this.xrLabel56.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(202.5F, 0F);
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel56.SizeF = new System.Drawing.SizeF(1465.738F, 63.49998F);
            this.xrLabel56.Text = "|General.ReportCommon.Results.Title";
            this.xrLabel56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel57
            // 
            this.xrLabel57.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel57.Dpi = 254F;
            this.xrLabel57.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(4.655077F, 0F);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel57.Text = "3.";
            this.xrLabel57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(192.9278F, 140.2289F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(13.34254F, 63.5F);
            this.xrLabel26.Text = ":";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel61
            // 
            this.xrLabel61.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel61.Dpi = 254F;
            this.xrLabel61.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(2.927833F, 76.72916F);
            this.xrLabel61.Name = "xrLabel61";
            this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel61.Text = "3.1.";
            this.xrLabel61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel62
            // 
            this.xrLabel62.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel62.Dpi = 254F;
            this.xrLabel62.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(192.9278F, 76.72916F);
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(1608.271F, 63.49998F);
            this.xrLabel62.Text = "|Inspection.ReportCommon.ScenarioResults.Title";
            this.xrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel65
            // 
            this.xrLabel65.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Scenario.Name")});
            this.xrLabel65.Dpi = 254F;
            this.xrLabel65.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(206.2704F, 140.2289F);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(1600.828F, 63.49998F);
            this.xrLabel65.StyleName = "styleTextNormal";
            this.xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel69
            // 
            this.xrLabel69.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel69.Dpi = 254F;
            this.xrLabel69.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(2.927833F, 140.2289F);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel69.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel69.Text = "|General.DecisionResultsAndConclusions.Scenario.ScenarioName";
            this.xrLabel69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportFooter2
            // 
            this.ReportFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xrLabel43,
                    this.xrLabel44,
                    this.xrLabel45,
                    this.xrLabel46,
                    this.xrLabel47,
                    this.xrLabel84,
                    this.xrLabel67,
                    this.xrLabel64,
                    this.xrLabel63});
            this.ReportFooter2.Dpi = 254F;
            this.ReportFooter2.HeightF = 170.75F;
            this.ReportFooter2.KeepTogether = true;
            this.ReportFooter2.Name = "ReportFooter2";
            // 
            // xrLabel43
            // 
            this.xrLabel43.BackColor = System.Drawing.Color.ForestGreen;
            this.xrLabel43.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel43.Dpi = 254F;
            this.xrLabel43.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel43.ForeColor = System.Drawing.Color.White;
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(37.5F, 104.2291F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(256.91F, 63.49999F);
            this.xrLabel43.Text = "|General.Results.AssetKeyResults.Recommended";
            this.xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel44
            // 
            this.xrLabel44.BackColor = System.Drawing.Color.MediumOrchid;
            this.xrLabel44.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel44.Dpi = 254F;
            this.xrLabel44.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel44.ForeColor = System.Drawing.Color.White;
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(294.41F, 104.2288F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(439.7434F, 63.49999F);
            this.xrLabel44.Text = "|General.Results.AssetKeyResults.Preferred";
            this.xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel45
            // 
            this.xrLabel45.BackColor = System.Drawing.Color.Orange;
            this.xrLabel45.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel45.Dpi = 254F;
            this.xrLabel45.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(734.1534F, 104.2288F);
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel45.SizeF = new System.Drawing.SizeF(246.0098F, 63.49999F);
            this.xrLabel45.Text = "|General.Results.AssetKeyResults.Constrained";
            this.xrLabel45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel46
            // 
            this.xrLabel46.BackColor = System.Drawing.Color.GreenYellow;
            this.xrLabel46.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel46.Dpi = 254F;
            this.xrLabel46.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel46.ForeColor = System.Drawing.Color.Black;
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(980.1632F, 104.2288F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(337.1978F, 63.49999F);
            this.xrLabel46.Text = "|Maintenance.Batch.ColumnGroups.Results.Optimum";
            this.xrLabel46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel47
            // 
            this.xrLabel47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(255)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.xrLabel47.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel47.Dpi = 254F;
            this.xrLabel47.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(1317.361F, 104.2291F);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(256.9099F, 63.49999F);
            this.xrLabel47.Text = "|General.Results.AssetKeyResults.Current";
            this.xrLabel47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel84
            // 
            this.xrLabel84.BackColor = System.Drawing.Color.Yellow;
            this.xrLabel84.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel84.Dpi = 254F;
            this.xrLabel84.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel84.LocationFloat = new DevExpress.Utils.PointFloat(1574.271F, 104.2291F);
            this.xrLabel84.Name = "xrLabel84";
            this.xrLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel84.SizeF = new System.Drawing.SizeF(256.9099F, 63.49999F);
            this.xrLabel84.Text = "|General.Results.AssetKeyResults.Forecast";
            this.xrLabel84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel67
            // 
            this.xrLabel67.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel67.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel67.Dpi = 254F;
            this.xrLabel67.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(953.458F, 12F);
            this.xrLabel67.Name = "xrLabel67";
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(280.4584F, 63.5F);
            this.xrLabel67.StyleName = "styleLabelRightBlue";
            this.xrLabel67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel64
            // 
            this.xrLabel64.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel64.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Study.SelectedInterval")});
            this.xrLabel64.Dpi = 254F;
            this.xrLabel64.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(673F, 12F);
            this.xrLabel64.Name = "xrLabel64";
            this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel64.SizeF = new System.Drawing.SizeF(280.4584F, 63.5F);
            this.xrLabel64.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel64.Text = "xrLabel64";
            this.xrLabel64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel63
            // 
            this.xrLabel63.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel63.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Study.TaskName")});
            this.xrLabel63.Dpi = 254F;
            this.xrLabel63.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(3.150509F, 12F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(669.1862F, 63.5F);
            this.xrLabel63.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel63.Tag = "|Inspection.Results.Results.SelectedInterval";
            this.xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader9
            // 
            this.GroupHeader9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableResultsHeader});
            this.GroupHeader9.Dpi = 254F;
            this.GroupHeader9.HeightF = 190.5F;
            this.GroupHeader9.Name = "GroupHeader9";
            this.GroupHeader9.RepeatEveryPage = true;

            // 
            // xrTableResultsHeader
            // 
            this.xrTableResultsHeader.Dpi = 254F;
            this.xrTableResultsHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableResultsHeader.Name = "xrTableResultsHeader";
            this.xrTableResultsHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4});
            this.xrTableResultsHeader.SizeF = new System.Drawing.SizeF(1778F, 190.5F);
            this.xrTableResultsHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell26,
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell31});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 2.02678588867188D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Study.ResultsTitle")});
            this.xrTableCell23.Dpi = 254F;
            this.xrTableCell23.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell23.Text = "xrTableCell23";
            this.xrTableCell23.Weight = 0.46153844980093201D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultsInspectionCostHeader")});
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell24.Text = "xrTableCell24";
            this.xrTableCell24.Weight = 0.46153847327599196D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell25.Dpi = 254F;
            this.xrTableCell25.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell25.Text = "|Inspection.Results.Results.HiddenFailureRisk";
            this.xrTableCell25.Weight = 0.46153845566969702D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell26.Dpi = 254F;
            this.xrTableCell26.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell26.Text = "|Inspection.Results.Results.OutsideLimitRisk";
            this.xrTableCell26.Weight = 0.46153847327599196D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell27.Dpi = 254F;
            this.xrTableCell27.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell27.Text = "|Inspection.Results.Results.OpFailureRisk";
            this.xrTableCell27.Weight = 0.46153845566969702D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CustomImpactLabel")});
            this.xrTableCell28.Dpi = 254F;
            this.xrTableCell28.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell28.Text = "xrTableCell28";
            this.xrTableCell28.Weight = 0.46153844980093201D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.BackColor = System.Drawing.Color.Black;
            this.xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell31.Dpi = 254F;
            this.xrTableCell31.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell31.ForeColor = System.Drawing.Color.White;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell31.Text = "|Inspection.Results.Results.TotalBusinessImpact";
            this.xrTableCell31.Weight = 0.46153847327599196D;

            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32,
            this.xrTableCell33,
            this.xrTableCell65,
            this.xrTableCell37,
            this.xrTableCell38,
            this.xrTableCell39,
            this.xrTableCell40});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyTimeUnitPluralLabel")});
            this.xrTableCell32.Dpi = 254F;
            this.xrTableCell32.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell32.Text = "xrTableCell32";
            this.xrTableCell32.Weight = 0.46153844980093201D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell33.Dpi = 254F;
            this.xrTableCell33.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell33.Text = "xrTableCell33";
            this.xrTableCell33.Weight = 0.46153847327599196D;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell65.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell65.Dpi = 254F;
            this.xrTableCell65.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell65.Text = "xrTableCell65";
            this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell65.Weight = 0.46153849088228701D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell37.Dpi = 254F;
            this.xrTableCell37.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell37.Text = "xrTableCell37";
            this.xrTableCell37.Weight = 0.46153845566969702D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell38.Dpi = 254F;
            this.xrTableCell38.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell38.Text = "xrTableCell38";
            this.xrTableCell38.Weight = 0.46153845860407926D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CustomImpactUnitPerTimeLabel")});
            this.xrTableCell39.Dpi = 254F;
            this.xrTableCell39.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell39.Weight = 0.46153845273531401D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.BackColor = System.Drawing.Color.Black;
            this.xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell40.Dpi = 254F;
            this.xrTableCell40.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell40.ForeColor = System.Drawing.Color.White;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell40.Text = "xrTableCell40";
            this.xrTableCell40.Weight = 0.46153844980093095D;
            // 
            // GreyedOutCellIfNotHasCustomImpact
            // 
            this.GreyedOutCellIfNotHasCustomImpact.Condition = "[SelectedScenario.Study.CustomImpactInUse]==false";
            this.GreyedOutCellIfNotHasCustomImpact.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasCustomImpact.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasCustomImpact.Name = "GreyedOutCellIfNotHasCustomImpact";
            // 
            // GreyedOutCellIfNotHasMonitoringToPredictFailure
            // 
            this.GreyedOutCellIfNotHasMonitoringToPredictFailure.Condition = "[SelectedScenario.Study.HasMonitoringToPredictFailure]==false";
            this.GreyedOutCellIfNotHasMonitoringToPredictFailure.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasMonitoringToPredictFailure.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasMonitoringToPredictFailure.Name = "GreyedOutCellIfNotHasMonitoringToPredictFailure";
            // 
            // GreyedOutCellIfNotHasFindingHiddenFailures
            // 
            this.GreyedOutCellIfNotHasFindingHiddenFailures.Condition = "[SelectedScenario.Study.HasFindingHiddenFailures]==false";
            this.GreyedOutCellIfNotHasFindingHiddenFailures.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasFindingHiddenFailures.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasFindingHiddenFailures.Name = "GreyedOutCellIfNotHasFindingHiddenFailures";
            // 
            // InvisibleIfFFDowntimeDefaultRate
            // 
            this.InvisibleIfFFDowntimeDefaultRate.Condition = "[Scenarios.FFCostsDowntimeUseDefaultRate] == True";
            this.InvisibleIfFFDowntimeDefaultRate.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfFFDowntimeDefaultRate.Name = "InvisibleIfFFDowntimeDefaultRate";
            // 
            // ScenariosTitle
            // 
            this.ScenariosTitle.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4});
            this.ScenariosTitle.Dpi = 254F;
            this.ScenariosTitle.Expanded = false;
            this.ScenariosTitle.Level = 10;
            this.ScenariosTitle.Name = "ScenariosTitle";
            this.ScenariosTitle.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xrLabel1190,
                    this.lblScenarios});
            this.Detail4.Dpi = 254F;
            this.Detail4.HeightF = 103.2917F;
            this.Detail4.KeepTogether = true;
            this.Detail4.Name = "Detail4";
            // 
            // xrLabel1190
            // 
            this.xrLabel1190.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1190.Dpi = 254F;
            this.xrLabel1190.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1190.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1190.Name = "xrLabel1190";
            this.xrLabel1190.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1190.SizeF = new System.Drawing.SizeF(60F, 63.5F);
            this.xrLabel1190.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel1190.Text = "3.";
            this.xrLabel1190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblScenarios
            // 
            this.lblScenarios.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblScenarios.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "ScenariosEvaluatedBookmark")});
            this.lblScenarios.Dpi = 254F;
            this.lblScenarios.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblScenarios.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.lblScenarios.Name = "lblScenarios";
            this.lblScenarios.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblScenarios.SizeF = new System.Drawing.SizeF(1700F, 63.5F);
            this.lblScenarios.StyleName = "styleSectionHeaderWithBigFont";
            this.lblScenarios.Text = "|General.ReportCommon.Scenarios.Title";
            this.lblScenarios.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // 
            // IndividualScenarioReport
            // 
            this.IndividualScenarioReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenarioHeader,
            this.PlannedInspection,
            this.FailureModes,
            this.HiddenFailureRisks,
            this.PredictedFailure,
            this.ConstraintsAndShine,
            this.ScenarioObservations,
            this.ScenarioResultsGraphs,
            this.SensitivityResults,
            this.SensitivityResultsMin,
            this.SensitivityResultsMax,
            this.SensitivityGraph,
                    this.DetailProbabilittyOpertaionalFailureGraphandFIndingOutsideLImits,
                    this.ScenarioResultDetails,
                    this.ScenarioKeyResults,
                    this.ScenarioExpectedResultsTables,
                    this.ScenarioResultDetailsNF});
            this.IndividualScenarioReport.DataMember = "Scenarios";
            this.IndividualScenarioReport.DataSource = this.bindingSource1;
            this.IndividualScenarioReport.Dpi = 254F;
            this.IndividualScenarioReport.Level = 11;
            this.IndividualScenarioReport.Name = "IndividualScenarioReport";
            this.IndividualScenarioReport.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
        }
    }
}
