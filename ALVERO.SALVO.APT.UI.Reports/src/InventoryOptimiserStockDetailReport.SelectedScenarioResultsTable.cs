/*
 * Lays out part of the report: decision-status marker shapes, and hidden 1D and 2D results tables
 * bound to the selected scenario's results.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Shape;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InventoryOptimiserStockDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Private Methods
        /// <summary>
        /// Each status shape starts hidden, and its Visible binding checks for one
        /// Decision.DecisionStatus value.
        /// </summary>
        private void InitializeComponentPart11() {
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon1 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon2 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon3 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon4 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            // 
            // xrTableCell359
            // 
            this.xrTableCell359.Name = "xrTableCell359";
            this.xrTableCell359.NullValueText = "NOT AUTHORIZED";
            this.xrTableCell359.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.xrTableCell359.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell359.TextFormatString = "{0:dd MMM yyyy}";
            this.xrTableCell359.Weight = 488.3000198525071D;
            // 
            // xrShape5
            // 
            this.xrShape5.Angle = 270;
            this.xrShape5.Dpi = 254F;
            this.xrShape5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = 'Authorised',True, ?)\n")});
            this.xrShape5.FillColor = System.Drawing.Color.DimGray;
            this.xrShape5.FormattingRules.Add(this.VisibleIfStatusIsAuthorised);
            this.xrShape5.LineWidth = 0;
            this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(7.907221F, 318.6429F);
            this.xrShape5.Name = "xrShape5";
            this.xrShape5.Shape = shapePolygon1;
            this.xrShape5.SizeF = new System.Drawing.SizeF(67.03F, 49.05652F);
            this.xrShape5.Visible = false;
            // 
            // xrShape4
            // 
            this.xrShape4.Angle = 270;
            this.xrShape4.Dpi = 254F;
            this.xrShape4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = 'CompletePendingAuthorisation', True, ?)\n")});
            this.xrShape4.FillColor = System.Drawing.Color.DimGray;
            this.xrShape4.FormattingRules.Add(this.VisibleIfStatusIsCompletePendingAuthorisation);
            this.xrShape4.LineWidth = 0;
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(7.907221F, 269.493F);
            this.xrShape4.Name = "xrShape4";
            this.xrShape4.Shape = shapePolygon2;
            this.xrShape4.SizeF = new System.Drawing.SizeF(67.03F, 49.05652F);
            this.xrShape4.Visible = false;
            // 
            // xrShape3
            // 
            this.xrShape3.Angle = 270;
            this.xrShape3.Dpi = 254F;
            this.xrShape3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = 'DataRefinements', True, ?)\n")});
            this.xrShape3.FillColor = System.Drawing.Color.DimGray;
            this.xrShape3.FormattingRules.Add(this.VisibleIfStatusIsDataRefinements);
            this.xrShape3.LineWidth = 0;
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(7.907248F, 220.3427F);
            this.xrShape3.Name = "xrShape3";
            this.xrShape3.Shape = shapePolygon3;
            this.xrShape3.SizeF = new System.Drawing.SizeF(67.03F, 49.05652F);
            this.xrShape3.Visible = false;
            // 
            // xrShape2
            // 
            this.xrShape2.Angle = 270;
            this.xrShape2.Dpi = 254F;
            this.xrShape2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = 'Initial', True, ?)\n")});
            this.xrShape2.FillColor = System.Drawing.Color.DimGray;
            this.xrShape2.FormattingRules.Add(this.VisibleIfStatusIsInitial);
            this.xrShape2.LineWidth = 0;
            this.xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(7.907248F, 171.1928F);
            this.xrShape2.Name = "xrShape2";
            this.xrShape2.Shape = shapePolygon4;
            this.xrShape2.SizeF = new System.Drawing.SizeF(67.03F, 49.05649F);
            this.xrShape2.Visible = false;
            // 
            // xrLabel1145
            // 
            this.xrLabel1145.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1145.Dpi = 254F;
            this.xrLabel1145.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1145.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.59296F);
            this.xrLabel1145.Name = "xrLabel1145";
            this.xrLabel1145.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1145.SizeF = new System.Drawing.SizeF(1822.61F, 63.40654F);
            this.xrLabel1145.StyleName = "styleSectionHeaderWithBigFontNoUnderline";
            this.xrLabel1145.Text = "|General.ReportCommon.DecisionStatus.StatusAndauthorisation";
            this.xrLabel1145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ResultsDetailReport1
            // 
            this.ResultsDetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4,
            this.ReportHeader1,
            this.ReportFooter,
            this.GroupHeader2});
            this.ResultsDetailReport1.DataMember = "SelectedScenario.Results";
            this.ResultsDetailReport1.DataSource = this.bindingSource1;
            this.ResultsDetailReport1.Dpi = 254F;
            this.ResultsDetailReport1.Expanded = false;
            this.ResultsDetailReport1.Level = 13;
            this.ResultsDetailReport1.Name = "ResultsDetailReport1";
            this.ResultsDetailReport1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.ResultsDetailReport1.Tag = "?Is1DTable";
            this.ResultsDetailReport1.Visible = false;
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail4.Dpi = 254F;
            this.Detail4.HeightF = 63.5F;
            this.Detail4.Name = "Detail4";
            // 
            // xrTable2
            // 
            this.xrTable2.Dpi = 254F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0.7823724F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1825.218F, 63.5F);
            this.xrTable2.Tag = "#ResultsRowColour";
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell82,
            this.xrTableCell83,
            this.xrTableCell84,
            this.xrTableCell85,
            this.xrTableCell86,
            this.xrTableCell87,
            this.xrTableCell88,
            this.xrTableCell89});
            this.xrTableRow11.Dpi = 254F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell82.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.NumberOfResult1")});
            this.xrTableCell82.Dpi = 254F;
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell82.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell82.Weight = 0.29999998826247D;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell83.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.ServiceLevelPercent", "{0:#0.00}")});
            this.xrTableCell83.Dpi = 254F;
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell83.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell83.Weight = 0.30000001173753D;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.AverageStock", "{0:#0.00}")});
            this.xrTableCell84.Dpi = 254F;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell84.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell84.Weight = 0.30000001173753D;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell85.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.AnnualUsage", "{0:#0.00}")});
            this.xrTableCell85.Dpi = 254F;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell85.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell85.Weight = 0.299999994131235D;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell86.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.StockoutRiskCost", "{0:#0.00}")});
            this.xrTableCell86.Dpi = 254F;
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell86.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell86.Weight = 0.299999994131235D;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.DirectCost", "{0:#0.00}")});
            this.xrTableCell87.Dpi = 254F;
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell87.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell87.Weight = 0.29999998826247D;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.HoldingCost", "{0:#0.00}")});
            this.xrTableCell88.Dpi = 254F;
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell88.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell88.Weight = 0.299999994131235D;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell89.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.TotalImpact", "{0:#0.00}")});
            this.xrTableCell89.Dpi = 254F;
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell89.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell89.Weight = 0.300000017606295D;
            // 
            // ReportHeader1
            // 
            this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel258,
            this.xrLabel260,
            this.xrLabel28,
            this.xrLabel29,
            this.xrLabel31});
            this.ReportHeader1.Dpi = 254F;
            this.ReportHeader1.HeightF = 212.6411F;
            this.ReportHeader1.Name = "ReportHeader1";
            // 
            // xrLabel258
            // 
            this.xrLabel258.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel258.Dpi = 254F;
            this.xrLabel258.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel258.LocationFloat = new DevExpress.Utils.PointFloat(7.807986F, 73.05756F);
            this.xrLabel258.Name = "xrLabel258";
            this.xrLabel258.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel258.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel258.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel258.Text = "3.1.";
            this.xrLabel258.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel260
            // 
            this.xrLabel260.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel260.Dpi = 254F;
            this.xrLabel260.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel260.LocationFloat = new DevExpress.Utils.PointFloat(205.653F, 73.05756F);
            this.xrLabel260.Name = "xrLabel260";
            this.xrLabel260.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel260.SizeF = new System.Drawing.SizeF(1465.738F, 63.50002F);
            this.xrLabel260.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel260.Text = "|InventoryOptimiser.ReportCommon.Results.Title";
            this.xrLabel260.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel28
            // 
            this.xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Scenario.Name")});
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(13.4387F, 138.5578F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(1734.187F, 63.5F);
            this.xrLabel28.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel28.Tag = "|General.ReportCommon.Scenario.Heading";
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel29.Dpi = 254F;
            this.xrLabel29.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(205.653F, 0F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(1465.738F, 63.49998F);
            this.xrLabel29.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel29.Text = "|General.ReportCommon.Results.Title";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(7.807986F, 0F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel31.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel31.Text = "3.";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel254,
            this.xrLabel275,
            this.xrLabel273,
            this.xrLabel48,
            this.xrLabel112,
            this.xrLabel227,
            this.xrLabel46});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 183.7517F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel254
            // 
            this.xrLabel254.BackColor = System.Drawing.Color.Yellow;
            this.xrLabel254.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel254.Dpi = 254F;
            this.xrLabel254.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel254.LocationFloat = new DevExpress.Utils.PointFloat(1073.218F, 102.4589F);
            this.xrLabel254.Name = "xrLabel254";
            this.xrLabel254.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel254.SizeF = new System.Drawing.SizeF(333.6637F, 63.5F);
            this.xrLabel254.Tag = "?ReorderLevel";
            this.xrLabel254.Text = "|General.Results.AssetKeyResults.Forecast";
            this.xrLabel254.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel275
            // 
            this.xrLabel275.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel275.Dpi = 254F;
            this.xrLabel275.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel275.ForeColor = System.Drawing.Color.Red;
            this.xrLabel275.LocationFloat = new DevExpress.Utils.PointFloat(1406.881F, 102.4589F);
            this.xrLabel275.Name = "xrLabel275";
            this.xrLabel275.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel275.SizeF = new System.Drawing.SizeF(332.6012F, 63.5F);
            this.xrLabel275.Tag = "?ReorderLevel";
            this.xrLabel275.Text = "|InventoryOptimiser.Results.KeyResults.BelowServiceLevel";
            this.xrLabel275.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel273
            // 
            this.xrLabel273.BackColor = System.Drawing.Color.Orange;
            this.xrLabel273.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel273.Dpi = 254F;
            this.xrLabel273.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel273.LocationFloat = new DevExpress.Utils.PointFloat(739.5542F, 102.4589F);
            this.xrLabel273.Name = "xrLabel273";
            this.xrLabel273.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel273.SizeF = new System.Drawing.SizeF(333.6637F, 63.5F);
            this.xrLabel273.Tag = "?ReorderLevel";
            this.xrLabel273.Text = "|InventoryOptimiser.Results.TargetServiceLevel";
            this.xrLabel273.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel48
            // 
            this.xrLabel48.BackColor = System.Drawing.Color.GreenYellow;
            this.xrLabel48.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel48.Dpi = 254F;
            this.xrLabel48.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(332.366F, 102.4589F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(407.1883F, 63.49998F);
            this.xrLabel48.Tag = "?ReorderLevel";
            this.xrLabel48.Text = "|Maintenance.Batch.ColumnGroups.Results.Optimum";
            this.xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel112
            // 
            this.xrLabel112.BackColor = System.Drawing.Color.FromArgb(120, 255, 120, 120);
            this.xrLabel112.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel112.Dpi = 254F;
            this.xrLabel112.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel112.LocationFloat = new DevExpress.Utils.PointFloat(0.4479673F, 102.4589F);
            this.xrLabel112.Name = "xrLabel112";
            this.xrLabel112.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel112.SizeF = new System.Drawing.SizeF(331.5836F, 63.5F);
            this.xrLabel112.Tag = "?ReorderLevel";
            this.xrLabel112.Text = "|InventoryOptimiser.Results.ResultsDetails.Current";
            this.xrLabel112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel227
            // 
            this.xrLabel227.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel227.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel227.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Study.SelectedNumberOfStockResult1")});
            this.xrLabel227.Dpi = 254F;
            this.xrLabel227.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel227.LocationFloat = new DevExpress.Utils.PointFloat(865.1875F, 24.99946F);
            this.xrLabel227.Name = "xrLabel227";
            this.xrLabel227.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel227.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel227.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel227.Tag = "?TargetLevel";
            this.xrLabel227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel46
            // 
            this.xrLabel46.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel46.Dpi = 254F;
            this.xrLabel46.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99995F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(865.1875F, 63.5F);
            this.xrLabel46.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel46.Tag = "?TargetLevel";
            this.xrLabel46.Text = "|InventoryOptimiser.Results.Stock.SelectedReorderTarget";
            this.xrLabel46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupHeader2.Dpi = 254F;
            this.GroupHeader2.HeightF = 191.135F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // xrTable1
            // 
            this.xrTable1.Dpi = 254F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.7823327F, 0.6349742F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow10});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1825.218F, 190.5F);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell66,
            this.xrTableCell67,
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell70,
            this.xrTableCell71,
            this.xrTableCell72,
            this.xrTableCell73});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 2.02678588867188D;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell66.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell66.Dpi = 254F;
            this.xrTableCell66.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.Text = "|InventoryOptimiser.Misc.Stock.CurrentReorderLevelLabel";
            this.xrTableCell66.Weight = 0.29999998826247D;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell67.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell67.Dpi = 254F;
            this.xrTableCell67.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.Text = "|InventoryOptimiser.Results.ServiceLevel";
            this.xrTableCell67.Weight = 0.30000004695012D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell68.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell68.Dpi = 254F;
            this.xrTableCell68.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.Text = "|InventoryOptimiser.Results.Stock.AverageStock";
            this.xrTableCell68.Weight = 0.30000001173753D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell69.Dpi = 254F;
            this.xrTableCell69.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Text = "|InventoryOptimiser.Results.Stock.AnnualUsage";
            this.xrTableCell69.Weight = 0.300000205406776D;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell70.Dpi = 254F;
            this.xrTableCell70.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Text = "|InventoryOptimiser.Results.Stock.StockoutRisk";
            this.xrTableCell70.Weight = 0.299999712430514D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell71.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell71.Dpi = 254F;
            this.xrTableCell71.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Text = "|InventoryOptimiser.Results.Stock.DirectCosts";
            this.xrTableCell71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell71.Weight = 0.299999853280874D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell72.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell72.Dpi = 254F;
            this.xrTableCell72.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Text = "|InventoryOptimiser.Results.Stock.HoldingCosts";
            this.xrTableCell72.Weight = 0.300000134981596D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.BackColor = System.Drawing.Color.Black;
            this.xrTableCell73.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell73.Dpi = 254F;
            this.xrTableCell73.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell73.ForeColor = System.Drawing.Color.White;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Text = "|InventoryOptimiser.Results.ResultsDetail.TotalImpact";
            this.xrTableCell73.Weight = 0.30000004695012D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell74,
            this.xrTableCell75,
            this.xrTableCell76,
            this.xrTableCell77,
            this.xrTableCell78,
            this.xrTableCell79,
            this.xrTableCell80,
            this.xrTableCell81});
            this.xrTableRow10.Dpi = 254F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell74.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell74.Dpi = 254F;
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Weight = 0.29999998826247D;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell75.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell75.Dpi = 254F;
            this.xrTableCell75.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Text = "%";
            this.xrTableCell75.Weight = 0.30000004695012D;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell76.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell76.Dpi = 254F;
            this.xrTableCell76.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.Text = "%";
            this.xrTableCell76.Weight = 0.30000001173753D;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell77.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0}/year")});
            this.xrTableCell77.Dpi = 254F;
            this.xrTableCell77.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.Text = "xrTableCell22";
            this.xrTableCell77.Weight = 0.300000205406776D;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell78.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0}/year")});
            this.xrTableCell78.Dpi = 254F;
            this.xrTableCell78.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.Text = "xrTableCell23";
            this.xrTableCell78.Weight = 0.299999712430514D;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell79.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell79.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0}/year")});
            this.xrTableCell79.Dpi = 254F;
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Text = "xrTableCell65";
            this.xrTableCell79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell79.Weight = 0.299999853280874D;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell80.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0}/year")});
            this.xrTableCell80.Dpi = 254F;
            this.xrTableCell80.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Text = "xrTableCell24";
            this.xrTableCell80.Weight = 0.300000134981596D;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.BackColor = System.Drawing.Color.Black;
            this.xrTableCell81.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0}/year")});
            this.xrTableCell81.Dpi = 254F;
            this.xrTableCell81.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell81.ForeColor = System.Drawing.Color.White;
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.Text = "xrTableCell27";
            this.xrTableCell81.Weight = 0.30000004695012D;
            // 
            // selIsCurrent
            // 
            this.selIsCurrent.Condition = "[IsCurrent] == True";
            this.selIsCurrent.DataMember = "SelectedScenario.Results";
            this.selIsCurrent.Formatting.BackColor = System.Drawing.Color.FromArgb(50, 255, 0, 0);
            this.selIsCurrent.Name = "selIsCurrent";
            // 
            // selIsOptimum
            // 
            this.selIsOptimum.Condition = "[IsOptimum] == True";
            this.selIsOptimum.DataMember = "SelectedScenario.Results";
            this.selIsOptimum.Formatting.BackColor = System.Drawing.Color.GreenYellow;
            this.selIsOptimum.Name = "selIsOptimum";
            // 
            // selIsTargetServiceLevel
            // 
            this.selIsTargetServiceLevel.Condition = "[IsTargetServiceLevel] == True";
            this.selIsTargetServiceLevel.Formatting.BackColor = System.Drawing.Color.Orange;
            this.selIsTargetServiceLevel.Name = "selIsTargetServiceLevel";
            // 
            // ResultsDetailReport2
            // 
            this.ResultsDetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6,
            this.ReportHeader2,
            this.GroupHeader3,
            this.ReportFooter1});
            this.ResultsDetailReport2.DataMember = "SelectedScenario.Stock2DResults.ResultRows";
            this.ResultsDetailReport2.DataSource = this.bindingSource1;
            this.ResultsDetailReport2.Dpi = 254F;
            this.ResultsDetailReport2.Expanded = false;
            this.ResultsDetailReport2.Level = 14;
            this.ResultsDetailReport2.Name = "ResultsDetailReport2";
            this.ResultsDetailReport2.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.ResultsDetailReport2.Tag = "?Is2DTable";
            this.ResultsDetailReport2.Visible = false;
            // 
            // Detail6
            // 
            this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable21});
            this.Detail6.Dpi = 254F;
            this.Detail6.HeightF = 63.5F;
            this.Detail6.Name = "Detail6";
            // 
            // xrTable21
            // 
            this.xrTable21.Dpi = 254F;
            this.xrTable21.LocationFloat = new DevExpress.Utils.PointFloat(0.4479673F, 0F);
            this.xrTable21.Name = "xrTable21";
            this.xrTable21.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable21.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow26});
            this.xrTable21.SizeF = new System.Drawing.SizeF(1496.705F, 63.5F);
            this.xrTable21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow26
            // 
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell114,
            this.xrTableCell63,
            this.xrTableCell112,
            this.xrTableCell113,
            this.xrTableCell115,
            this.xrTableCell116,
            this.xrTableCell117,
            this.xrTableCell118,
            this.xrTableCell119});
            this.xrTableRow26.Dpi = 254F;
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1D;
            // 
            // xrTableCell114
            // 
            this.xrTableCell114.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell114.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell114.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ResultRows.NumberOfResult1")});
            this.xrTableCell114.Dpi = 254F;
            this.xrTableCell114.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell114.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell114.Weight = 0.3021815884438231D;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell63.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "SelectedScenario.Stock2DResults.ResultRows.ForeColor1"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "SelectedScenario.Stock2DResults.ResultRows.BackColor1"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "SelectedScenario.Stock2DResults.ResultRows.Font1"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ResultRows.Value1", "{0:f0}")});
            this.xrTableCell63.Dpi = 254F;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell63.Weight = 0.3021815884438231D;
            // 
            // xrTableCell112
            // 
            this.xrTableCell112.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell112.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "SelectedScenario.Stock2DResults.ResultRows.ForeColor2"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "SelectedScenario.Stock2DResults.ResultRows.BackColor2"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "SelectedScenario.Stock2DResults.ResultRows.Font2"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ResultRows.Value2", "{0:f0}")});
            this.xrTableCell112.Dpi = 254F;
            this.xrTableCell112.Name = "xrTableCell112";
            this.xrTableCell112.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell112.Weight = 0.3021815884438231D;
            // 
            // xrTableCell113
            // 
            this.xrTableCell113.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell113.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "SelectedScenario.Stock2DResults.ResultRows.ForeColor3"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "SelectedScenario.Stock2DResults.ResultRows.BackColor3"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "SelectedScenario.Stock2DResults.ResultRows.Font3"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ResultRows.Value3", "{0:f0}")});
            this.xrTableCell113.Dpi = 254F;
            this.xrTableCell113.Name = "xrTableCell113";
            this.xrTableCell113.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell113.Weight = 0.3021815884438231D;
        }
        #endregion
    }
}
