/*
 * Sets layout, styles and data bindings for the selected scenario's results tables and key-results
 * bands.
 */
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InventoryOptimiserStockDetailReport : XtraReport
    {
        private void InitializeComponentPart12()
        {
            //
            // xrTableCell115
            //
            this.xrTableCell115.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "SelectedScenario.Stock2DResults.ResultRows.ForeColor4"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "SelectedScenario.Stock2DResults.ResultRows.BackColor4"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "SelectedScenario.Stock2DResults.ResultRows.Font4"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ResultRows.Value4", "{0:f0}")});
            this.xrTableCell115.Dpi = 254F;
            this.xrTableCell115.Name = "xrTableCell115";
            this.xrTableCell115.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell115.Weight = 0.30218158844382306D;
            //
            // xrTableCell116
            //
            this.xrTableCell116.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell116.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "SelectedScenario.Stock2DResults.ResultRows.ForeColor5"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "SelectedScenario.Stock2DResults.ResultRows.BackColor5"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "SelectedScenario.Stock2DResults.ResultRows.Font5"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ResultRows.Value5", "{0:f0}")});
            this.xrTableCell116.Dpi = 254F;
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell116.Weight = 0.30218158844382306D;
            //
            // xrTableCell117
            //
            this.xrTableCell117.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell117.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "SelectedScenario.Stock2DResults.ResultRows.ForeColor6"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "SelectedScenario.Stock2DResults.ResultRows.BackColor6"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "SelectedScenario.Stock2DResults.ResultRows.Font6"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ResultRows.Value6", "{0:f0}")});
            this.xrTableCell117.Dpi = 254F;
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell117.Weight = 0.30218158844382306D;
            //
            // xrTableCell118
            //
            this.xrTableCell118.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell118.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "SelectedScenario.Stock2DResults.ResultRows.ForeColor7"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "SelectedScenario.Stock2DResults.ResultRows.BackColor7"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "SelectedScenario.Stock2DResults.ResultRows.Font7"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ResultRows.Value7", "{0:f0}")});
            this.xrTableCell118.Dpi = 254F;
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell118.Weight = 0.30218158844382306D;
            //
            // xrTableCell119
            //
            this.xrTableCell119.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell119.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "SelectedScenario.Stock2DResults.ResultRows.ForeColor8"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "SelectedScenario.Stock2DResults.ResultRows.BackColor8"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "SelectedScenario.Stock2DResults.ResultRows.Font8"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ResultRows.Value8", "{0:f0}")});
            this.xrTableCell119.Dpi = 254F;
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell119.Weight = 0.30218158844382306D;
            //
            // ReportHeader2
            //
            this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel37,
            this.xrLabel38,
            this.xrLabel207,
            this.xrLabel239,
            this.xrLabel240});
            this.ReportHeader2.Dpi = 254F;
            this.ReportHeader2.HeightF = 219.628F;
            this.ReportHeader2.Name = "ReportHeader2";
            this.ReportHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel37
            //
            this.xrLabel37.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel37.Dpi = 254F;
            this.xrLabel37.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(0F, 11.43083F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel37.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel37.Text = "3.";
            this.xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel38
            //
            this.xrLabel38.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel38.Dpi = 254F;
            this.xrLabel38.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(197.808F, 11.43083F);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel38.SizeF = new System.Drawing.SizeF(1465.738F, 63.49998F);
            this.xrLabel38.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel38.Text = "|General.ReportCommon.Results.Title";
            this.xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel207
            //
            this.xrLabel207.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel207.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Scenario.Name")});
            this.xrLabel207.Dpi = 254F;
            this.xrLabel207.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel207.LocationFloat = new DevExpress.Utils.PointFloat(5.593812F, 149.9886F);
            this.xrLabel207.Name = "xrLabel207";
            this.xrLabel207.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel207.SizeF = new System.Drawing.SizeF(1734.187F, 63.5F);
            this.xrLabel207.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel207.Tag = "|General.ReportCommon.Scenario.Heading";
            this.xrLabel207.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel239
            //
            this.xrLabel239.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel239.Dpi = 254F;
            this.xrLabel239.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel239.LocationFloat = new DevExpress.Utils.PointFloat(197.808F, 84.48838F);
            this.xrLabel239.Name = "xrLabel239";
            this.xrLabel239.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel239.SizeF = new System.Drawing.SizeF(1465.738F, 63.50002F);
            this.xrLabel239.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel239.Text = "|InventoryOptimiser.ReportCommon.Results.Title";
            this.xrLabel239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabel240
            //
            this.xrLabel240.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel240.Dpi = 254F;
            this.xrLabel240.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel240.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.48838F);
            this.xrLabel240.Name = "xrLabel240";
            this.xrLabel240.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel240.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel240.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel240.Text = "3.1.";
            this.xrLabel240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // GroupHeader3
            //
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel251,
            this.xrTable6});
            this.GroupHeader3.Dpi = 254F;
            this.GroupHeader3.HeightF = 116.5698F;
            this.GroupHeader3.Name = "GroupHeader3";
            //
            // xrLabel251
            //
            this.xrLabel251.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel251.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KeyResultsManager.Result2Header")});
            this.xrLabel251.Dpi = 254F;
            this.xrLabel251.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel251.LocationFloat = new DevExpress.Utils.PointFloat(162.7948F, 0F);
            this.xrLabel251.Name = "xrLabel251";
            this.xrLabel251.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel251.SizeF = new System.Drawing.SizeF(1334.358F, 53.63174F);
            this.xrLabel251.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTable6
            //
            this.xrTable6.Dpi = 254F;
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53.63176F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16});
            this.xrTable6.SizeF = new System.Drawing.SizeF(1497.153F, 62.93805F);
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow16
            //
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell104,
            this.xrTableCell26,
            this.xrTableCell96,
            this.xrTableCell98,
            this.xrTableCell100,
            this.xrTableCell102,
            this.xrTableCell105,
            this.xrTableCell107,
            this.xrTableCell109});
            this.xrTableRow16.Dpi = 254F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            //
            // xrTableCell104
            //
            this.xrTableCell104.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell104.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell104.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KeyResultsManager.Result1Header")});
            this.xrTableCell104.Dpi = 254F;
            this.xrTableCell104.Name = "xrTableCell104";
            this.xrTableCell104.StyleName = "styleFrameTitle";
            this.xrTableCell104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell104.Weight = 0.30184574272546194D;
            //
            // xrTableCell26
            //
            this.xrTableCell26.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ColumnHeading1")});
            this.xrTableCell26.Dpi = 254F;
            this.xrTableCell26.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell26.Weight = 0.30184787529694107D;
            //
            // xrTableCell96
            //
            this.xrTableCell96.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell96.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell96.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ColumnHeading2")});
            this.xrTableCell96.Dpi = 254F;
            this.xrTableCell96.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell96.Weight = 0.30265991420299293D;
            //
            // xrTableCell98
            //
            this.xrTableCell98.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell98.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell98.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ColumnHeading3")});
            this.xrTableCell98.Dpi = 254F;
            this.xrTableCell98.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell98.Weight = 0.30184676746760125D;
            //
            // xrTableCell100
            //
            this.xrTableCell100.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell100.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell100.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ColumnHeading4")});
            this.xrTableCell100.Dpi = 254F;
            this.xrTableCell100.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell100.Weight = 0.30184693364200207D;
            //
            // xrTableCell102
            //
            this.xrTableCell102.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell102.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell102.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ColumnHeading5")});
            this.xrTableCell102.Dpi = 254F;
            this.xrTableCell102.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell102.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell102.Weight = 0.30184682285906834D;
            //
            // xrTableCell105
            //
            this.xrTableCell105.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell105.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell105.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ColumnHeading6")});
            this.xrTableCell105.Dpi = 254F;
            this.xrTableCell105.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell105.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell105.Weight = 0.30184671207613425D;
            //
            // xrTableCell107
            //
            this.xrTableCell107.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell107.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell107.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ColumnHeading7")});
            this.xrTableCell107.Dpi = 254F;
            this.xrTableCell107.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell107.Name = "xrTableCell107";
            this.xrTableCell107.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell107.Weight = 0.30184693364200207D;
            //
            // xrTableCell109
            //
            this.xrTableCell109.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell109.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell109.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Stock2DResults.ColumnHeading8")});
            this.xrTableCell109.Dpi = 254F;
            this.xrTableCell109.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell109.Name = "xrTableCell109";
            this.xrTableCell109.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell109.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell109.Weight = 0.30184676746760125D;
            //
            // ReportFooter1
            //
            this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel262,
            this.xrLabel248,
            this.xrLabel250,
            this.xrLabel282,
            this.xrLabel220,
            this.xrLabel255,
            this.xrLabel256,
            this.xrLabel257,
            this.xrLabel244,
            this.xrLabel245,
            this.xrLabel249});
            this.ReportFooter1.Dpi = 254F;
            this.ReportFooter1.HeightF = 281.5309F;
            this.ReportFooter1.Name = "ReportFooter1";
            //
            // xrLabel262
            //
            this.xrLabel262.BackColor = System.Drawing.Color.Yellow;
            this.xrLabel262.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel262.Dpi = 254F;
            this.xrLabel262.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel262.LocationFloat = new DevExpress.Utils.PointFloat(1092.285F, 39.6875F);
            this.xrLabel262.Name = "xrLabel262";
            this.xrLabel262.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel262.SizeF = new System.Drawing.SizeF(333.6637F, 63.5F);
            this.xrLabel262.Tag = "?ReorderLevel";
            this.xrLabel262.Text = "|General.Results.AssetKeyResults.Forecast";
            this.xrLabel262.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel248
            //
            this.xrLabel248.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel248.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel248.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KeyResultsManager.Result2Header")});
            this.xrLabel248.Dpi = 254F;
            this.xrLabel248.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel248.LocationFloat = new DevExpress.Utils.PointFloat(264.5121F, 198.0105F);
            this.xrLabel248.Name = "xrLabel248";
            this.xrLabel248.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel248.SizeF = new System.Drawing.SizeF(600.6755F, 63.5F);
            this.xrLabel248.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel248.Tag = "?Result2";
            this.xrLabel248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel250
            //
            this.xrLabel250.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel250.Dpi = 254F;
            this.xrLabel250.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel250.LocationFloat = new DevExpress.Utils.PointFloat(0F, 198.0105F);
            this.xrLabel250.Name = "xrLabel250";
            this.xrLabel250.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel250.SizeF = new System.Drawing.SizeF(264.5119F, 63.5F);
            this.xrLabel250.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel250.Tag = "?Result2";
            this.xrLabel250.Text = "|InventoryOptimiser.Results.ResultsDetails.Selected";
            this.xrLabel250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel282
            //
            this.xrLabel282.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel282.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel282.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KeyResultsManager.Result1Header")});
            this.xrLabel282.Dpi = 254F;
            this.xrLabel282.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel282.LocationFloat = new DevExpress.Utils.PointFloat(264.5119F, 134.5104F);
            this.xrLabel282.Name = "xrLabel282";
            this.xrLabel282.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel282.SizeF = new System.Drawing.SizeF(600.6755F, 63.5F);
            this.xrLabel282.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel282.Tag = "?ReorderLevel";
            this.xrLabel282.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel220
            //
            this.xrLabel220.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.xrLabel220.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel220.Dpi = 254F;
            this.xrLabel220.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel220.LocationFloat = new DevExpress.Utils.PointFloat(51.70026F, 39.68769F);
            this.xrLabel220.Name = "xrLabel220";
            this.xrLabel220.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel220.SizeF = new System.Drawing.SizeF(331.5836F, 63.5F);
            this.xrLabel220.Tag = "?ReorderLevel";
            this.xrLabel220.Text = "|InventoryOptimiser.Results.ResultsDetails.Current";
            this.xrLabel220.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel255
            //
            this.xrLabel255.BackColor = System.Drawing.Color.LawnGreen;
            this.xrLabel255.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel255.Dpi = 254F;
            this.xrLabel255.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel255.LocationFloat = new DevExpress.Utils.PointFloat(383.2839F, 39.6875F);
            this.xrLabel255.Name = "xrLabel255";
            this.xrLabel255.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel255.SizeF = new System.Drawing.SizeF(375.3372F, 63.5F);
            this.xrLabel255.Tag = "?ReorderLevel";
            this.xrLabel255.Text = "|Maintenance.Batch.ColumnGroups.Results.Optimum";
            this.xrLabel255.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel256
            //
            this.xrLabel256.BackColor = System.Drawing.Color.GreenYellow;
            this.xrLabel256.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel256.Dpi = 254F;
            this.xrLabel256.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel256.LocationFloat = new DevExpress.Utils.PointFloat(758.6211F, 39.6875F);
            this.xrLabel256.Name = "xrLabel256";
            this.xrLabel256.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel256.SizeF = new System.Drawing.SizeF(333.6637F, 63.5F);
            this.xrLabel256.Tag = "?ReorderLevel";
            this.xrLabel256.Text = "|InventoryOptimiser.Results.ResultsDetails.Selected";
            this.xrLabel256.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel257
            //
            this.xrLabel257.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel257.Dpi = 254F;
            this.xrLabel257.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel257.ForeColor = System.Drawing.Color.Red;
            this.xrLabel257.LocationFloat = new DevExpress.Utils.PointFloat(1425.948F, 39.68766F);
            this.xrLabel257.Name = "xrLabel257";
            this.xrLabel257.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel257.SizeF = new System.Drawing.SizeF(332.6012F, 63.5F);
            this.xrLabel257.Tag = "?ReorderLevel";
            this.xrLabel257.Text = "|InventoryOptimiser.Results.KeyResults.BelowServiceLevel";
            this.xrLabel257.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel244
            //
            this.xrLabel244.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel244.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel244.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Study.SelectedNumberOfStockResult1")});
            this.xrLabel244.Dpi = 254F;
            this.xrLabel244.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel244.LocationFloat = new DevExpress.Utils.PointFloat(865.1875F, 134.5105F);
            this.xrLabel244.Name = "xrLabel244";
            this.xrLabel244.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel244.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel244.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel244.Tag = "?ReorderLevel";
            this.xrLabel244.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel245
            //
            this.xrLabel245.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel245.Dpi = 254F;
            this.xrLabel245.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel245.LocationFloat = new DevExpress.Utils.PointFloat(0F, 134.5104F);
            this.xrLabel245.Name = "xrLabel245";
            this.xrLabel245.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel245.SizeF = new System.Drawing.SizeF(264.5119F, 63.5F);
            this.xrLabel245.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel245.Tag = "?ReorderLevel";
            this.xrLabel245.Text = "|InventoryOptimiser.Results.ResultsDetails.Selected";
            this.xrLabel245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel249
            //
            this.xrLabel249.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel249.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel249.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Study.SelectedNumberOfStockResult2")});
            this.xrLabel249.Dpi = 254F;
            this.xrLabel249.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel249.LocationFloat = new DevExpress.Utils.PointFloat(865.1875F, 198.0105F);
            this.xrLabel249.Name = "xrLabel249";
            this.xrLabel249.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel249.SizeF = new System.Drawing.SizeF(254F, 63.49936F);
            this.xrLabel249.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel249.Tag = "?Result2";
            this.xrLabel249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // SelectedScenarioKeyResultsBand
            //
            this.SelectedScenarioKeyResultsBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail8,
            this.GroupHeader5});
            this.SelectedScenarioKeyResultsBand.DataMember = "SelectedScenario.ResultEntryMatrix";
            this.SelectedScenarioKeyResultsBand.DataSource = this.bindingSource1;
            this.SelectedScenarioKeyResultsBand.Dpi = 254F;
            this.SelectedScenarioKeyResultsBand.Expanded = false;
            this.SelectedScenarioKeyResultsBand.Level = 15;
            this.SelectedScenarioKeyResultsBand.Name = "SelectedScenarioKeyResultsBand";
            this.SelectedScenarioKeyResultsBand.Visible = false;
            //
            // Detail8
            //
            this.Detail8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable8});
            this.Detail8.Dpi = 254F;
            this.Detail8.HeightF = 63.5F;
            this.Detail8.Name = "Detail8";
            //
            // xrTable8
            //
            this.xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable8.Dpi = 254F;
            this.xrTable8.FormattingRules.Add(this.isHeaderRow);
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow15});
            this.xrTable8.SizeF = new System.Drawing.SizeF(1851F, 63.5F);
            //
            // xrTableRow15
            //
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell99,
            this.xrTableCell101,
            this.xrTableCell103,
            this.xrTableCell106,
            this.xrTableCell108,
            this.xrTableCell111,
            this.xrTableCell122,
            this.xrTableCell120});
            this.xrTableRow15.Dpi = 254F;
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            //
            // xrTableCell99
            //
            this.xrTableCell99.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell99.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Name")});
            this.xrTableCell99.Dpi = 254F;
            this.xrTableCell99.FormattingRules.Add(this.isHeaderRow);
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell99.StyleName = "styleTextNormal";
            this.xrTableCell99.Text = "xrTableCell28";
            this.xrTableCell99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell99.Weight = 1.44000006760817D;
            //
            // xrTableCell101
            //
            this.xrTableCell101.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.LeftLabel")});
            this.xrTableCell101.Dpi = 254F;
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell101.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell101.Text = "xrTableCell32";
            this.xrTableCell101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell101.Weight = 0.574166897074391D;
            //
            // xrTableCell103
            //
            this.xrTableCell103.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Selected")});
            this.xrTableCell103.Dpi = 254F;
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell103.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell103.Text = "xrTableCell37";
            this.xrTableCell103.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell103.Weight = 0.900000042255108D;
            //
            // xrTableCell106
            //
            this.xrTableCell106.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Current")});
            this.xrTableCell106.Dpi = 254F;
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell106.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell106.Text = "xrTableCell31";
            this.xrTableCell106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell106.Weight = 0.900000042255108D;
            //
            // xrTableCell108
            //
            this.xrTableCell108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Optimum")});
            this.xrTableCell108.Dpi = 254F;
            this.xrTableCell108.Name = "xrTableCell108";
            this.xrTableCell108.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell108.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell108.Text = "xrTableCell29";
            this.xrTableCell108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell108.Weight = 0.900000042255108D;
            //
            // xrTableCell111
            //
            this.xrTableCell111.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.TargetServiceLevel")});
            this.xrTableCell111.Dpi = 254F;
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell111.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell111.Text = "xrTableCell40";
            this.xrTableCell111.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell111.Weight = 0.900000042255108D;
            //
            // xrTableCell122
            //
            this.xrTableCell122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Predicted")});
            this.xrTableCell122.Dpi = 254F;
            this.xrTableCell122.Multiline = true;
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell122.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell122.Tag = "?HasResultPredicted";
            this.xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell122.Weight = 0.900000042255108D;
            //
            // xrTableCell120
            //
            this.xrTableCell120.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.RightLabel")});
            this.xrTableCell120.Dpi = 254F;
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell120.StyleName = "styleLabelRightBlue";
            this.xrTableCell120.Text = "xrTableCell34";
            this.xrTableCell120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell120.Weight = 0.885833171472785D;
            //
            // GroupHeader5
            //
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7,
            this.xrLabel272,
            this.xrLabel241,
            this.xrLabel242});
            this.GroupHeader5.Dpi = 254F;
            this.GroupHeader5.HeightF = 273.8958F;
            this.GroupHeader5.Name = "GroupHeader5";
            //
            // xrTable7
            //
            this.xrTable7.BackColor = System.Drawing.Color.LightGray;
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable7.Dpi = 254F;
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 178.6458F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12});
            this.xrTable7.SizeF = new System.Drawing.SizeF(1851F, 95.25F);
            //
            // xrTableRow12
            //
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell25,
            this.xrTableCell90,
            this.xrTableCell91,
            this.xrTableCell92,
            this.xrTableCell94,
            this.xrTableCell95,
            this.xrTableCell121,
            this.xrTableCell97});
            this.xrTableRow12.Dpi = 254F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            //
            // xrTableCell25
            //
            this.xrTableCell25.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell25.Dpi = 254F;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Weight = 1.43999991502028D;
            //
            // xrTableCell90
            //
            this.xrTableCell90.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell90.Dpi = 254F;
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Weight = 0.57416704966228939D;
            //
            // xrTableCell91
            //
            this.xrTableCell91.BackColor = System.Drawing.Color.White;
            this.xrTableCell91.Dpi = 254F;
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.Text = "|InventoryOptimiser.Results.Selected";
            this.xrTableCell91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell91.Weight = 0.90000034743090387D;
            //
            // xrTableCell92
            //
            this.xrTableCell92.BackColor = System.Drawing.Color.FromArgb(50, 255, 0, 0);
            this.xrTableCell92.Dpi = 254F;
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.Text = "|InventoryOptimiser.Results.Current";
            this.xrTableCell92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell92.Weight = 0.89999943190351733D;
            //
            // xrTableCell94
            //
            this.xrTableCell94.BackColor = System.Drawing.Color.GreenYellow;
            this.xrTableCell94.Dpi = 254F;
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Text = "|InventoryOptimiser.Results.Optimum";
            this.xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell94.Weight = 0.900000652606699D;
            //
            // xrTableCell95
            //
            this.xrTableCell95.BackColor = System.Drawing.Color.Orange;
            this.xrTableCell95.Dpi = 254F;
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.Text = "|InventoryOptimiser.Results.TargetServiceLevel";
            this.xrTableCell95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell95.Weight = 0.89999973707931296D;
            //
            // xrTableCell121
            //
            this.xrTableCell121.BackColor = System.Drawing.Color.Yellow;
            this.xrTableCell121.Dpi = 254F;
            this.xrTableCell121.Multiline = true;
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.Tag = "?HasResultPredicted";
            this.xrTableCell121.Text = "|General.Results.AssetKeyResults.Forecast";
        }
    }
}
