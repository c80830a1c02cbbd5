/*
 * Lays out holding-cost frame labels, a numbered scenario group header, a scenario observations
 * sub-report and a sub-report that prints a two-dimensional stock results table with its header,
 * column headings and footer. Each control gets its position, size, style, fixed text and data
 * bindings. Values come from the Scenarios, Defaults and KeyResultsManager members into label
 * text, cell text, per-cell colours and fonts, bookmarks and rich text. All sizes use Dpi 254, so
 * one unit is a tenth of a millimetre and a 63.5-high row is 6.35 mm. Every field used must
 * already be instantiated, since the method only assigns properties and links controls into bands.
 */
#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
    using System; 
    using System.Collections.Generic; 
    using System.Drawing; 
    using System.Windows; 
    using DevExpress.XtraReports.UI;

    public partial class InventoryOptimiserStockDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region ComponentID=ReportPart8
        /// <summary>
        /// Creates only a resource manager and two summary objects and otherwise assigns properties
        /// to existing fields. Each control's settings are grouped together, and each band's
        /// control list is given before the settings of the controls it holds. This order does not
        /// affect the layout, because every assignment targets a named field.
        /// </summary>
        private void InitializeComponentPart8 ()
        {
            // The manager looks up resources by this report type. Both rich-text controls below
            // take their stored RTF strings from it, so those lookups depend on the resources that
            // belong to this class.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryOptimiserStockDetailReport));
            // These are two separate summary objects, one each for the numbered labels xrLabel72
            // and xrLabel1206. Each label gets its own instance.
            DevExpress.XtraReports.UI.XRSummary summary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary2 = new DevExpress.XtraReports.UI.XRSummary();
            // This is the framed title cell of the row at y 153.5. It starts at x 15 and is 786.24
            // units wide, so it ends at 801.24. At Dpi 254 that is about 78.6 mm wide and 6.35 mm
            // high.
            this.xrLabel186.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel186.Dpi = 254F;
            this.xrLabel186.LocationFloat = new DevExpress.Utils.PointFloat(15F, 153.5F);
            this.xrLabel186.Name = "xrLabel186";
            // Padding of (5, 5, 0, 0) gives 5 units, or 0.5 mm, on the left and right and none at
            // the top or bottom. Most labels in this method use the same padding.
            this.xrLabel186.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel186.SizeF = new System.Drawing.SizeF(786.2379F, 63.50003F);
            this.xrLabel186.StyleName = "styleFrameTitle";
            // Like several labels here, the text is a dotted key with a leading bar rather than
            // display wording. Keep its exact spelling when editing.
            this.xrLabel186.Text = "|InventoryOptimiser.HoldingCosts.Holding.StorageAndMaint";
            this.xrLabel186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // This is the value cell on the same row as xrLabel186, since both sit at y 153.5. Its
            // text comes only from the StorageCostPerYearLabel binding, and it has a dark grey
            // frame.
            this.xrLabel197.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel197.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel197.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StorageCostPerYearLabel")});
            this.xrLabel197.Dpi = 254F;
            // The attached formatting rule is checked during printing. When its condition holds
            // for the current record, it can override this label's appearance, including whether
            // it is visible.
            this.xrLabel197.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
            // It starts at x 990, which leaves a gap of 990 - 801.24 = 188.76 units (about 18.9
            // mm) after the title cell. It is 636.88 wide, so its right edge is at 1626.88.
            this.xrLabel197.LocationFloat = new DevExpress.Utils.PointFloat(990F, 153.5F);
            this.xrLabel197.Name = "xrLabel197";
            this.xrLabel197.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel197.SizeF = new System.Drawing.SizeF(636.8777F, 63.5F);
            this.xrLabel197.StyleName = "styleFrameSubtitle";
            // The value is right-aligned so that numbers line up at the cell's right edge, while
            // the title cell is left-aligned.
            this.xrLabel197.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // This heading for the holding-cost frame has no border. It uses bold Calibri 10 and
            // sits near the top-left corner at (5.89, 13.36).
            this.xrLabel205.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel205.Dpi = 254F;
            this.xrLabel205.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel205.LocationFloat = new DevExpress.Utils.PointFloat(5.888206F, 13.35792F);
            // With Multiline set, line breaks in the text are printed as separate lines within the
            // 63.5-unit height.
            this.xrLabel205.Multiline = true;
            this.xrLabel205.Name = "xrLabel205";
            this.xrLabel205.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel205.SizeF = new System.Drawing.SizeF(1220.644F, 63.50001F);
            this.xrLabel205.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel205.Text = "|InventoryOptimiser.HoldingCosts.Holding.FrameTitle";
            this.xrLabel205.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // The group header holds three controls: the section number, the section title and a
            // breadcrumb line under them. KeepTogether below asks the engine to keep all three on
            // one page when they fit.
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel53,
            this.xrLabel72,
            this.xrRichText21});
            this.GroupHeader1.Dpi = 254F;
            // Expanded only affects whether the band is shown collapsed in the designer. It does
            // not change the printed output.
            this.GroupHeader1.Expanded = false;
            // The height of 136.73 covers the heading row (0 to 63.5) and the breadcrumb, which
            // runs from 80 to about 122.99, with a margin below.
            this.GroupHeader1.HeightF = 136.7272F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // This nests the label's bookmark under lblScenarioName's bookmark in the document
            // map, so each scenario's holding-cost entry appears as its child. The bookmark text
            // itself comes from the HoldingCostsBookmark binding.
            this.xrLabel53.BookmarkParent = this.lblScenarioName;
            this.xrLabel53.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel53.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.HoldingCostsBookmark")});
            this.xrLabel53.Dpi = 254F;
            this.xrLabel53.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // It starts at x 120, exactly where xrLabel72 ends (x 0, width 120). The section
            // number and the title therefore print as one continuous heading line.
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(1437.74F, 63.5F);
            this.xrLabel53.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel53.Text = "|InventoryOptimiserStoryboard.HoldingCosts.Title";
            this.xrLabel53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel72.Borders = DevExpress.XtraPrinting.BorderSide.All;
            // The section number label binds ScenarioNumber and also carries a RecordNumber
            // summary. The value that reaches placeholder {0} is wrapped by the format string set
            // below.
            this.xrLabel72.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel72.Dpi = 254F;
            this.xrLabel72.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel72.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel72.Name = "xrLabel72";
            this.xrLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel72.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel72.StyleName = "styleSectionHeaderWithSmallFont";
            // Setting Func to RecordNumber makes the summary produce a record's sequence number
            // instead of an aggregate such as a sum.
            summary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrLabel72.Summary = summary1;
            this.xrLabel72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // The format string places the value inside a fixed outline number. For example, a
            // value of 2 prints as "3.2.5", and 10 prints as "3.10.5". Widths stay fixed, so very
            // long numbers may not fit the 120-unit cell.
            this.xrLabel72.TextFormatString = "3.{0}.5";
            // With CanGrow off, the breadcrumb stays 42.99 units high (about 4.3 mm). Longer
            // content is cut off rather than making the band taller.
            this.xrRichText21.CanGrow = false;
            this.xrRichText21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.HoldingCostsBreadcrumbRTF")});
            this.xrRichText21.Dpi = 254F;
            this.xrRichText21.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            // An empty ForeColor sets no colour on the control itself, so the colour comes from
            // the styleBreadcrumb style or the parent.
            this.xrRichText21.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText21.LocationFloat = new DevExpress.Utils.PointFloat(21.92F, 80F);
            this.xrRichText21.Name = "xrRichText21";
            this.xrRichText21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // This loads the stored RTF string under the key "xrRichText21.SerializableRtfString".
            // A missing key yields null. A resource that is not a string makes the cast throw
            // InvalidCastException.
            this.xrRichText21.SerializableRtfString = ((string)(resources.GetObject("xrRichText21.SerializableRtfString")));
            this.xrRichText21.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText21.StyleName = "styleBreadcrumb";
            // The observations sub-report has a single detail band and no data member of its own.
            // Its bindings use Scenarios paths.
            this.ScenarioObservations.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenarioObservationsDetail});
            this.ScenarioObservations.Dpi = 254F;
            this.ScenarioObservations.Expanded = false;
            // Detail sub-reports print in ascending Level order among their siblings.
            // ScenarioResults2, at Level 6, therefore prints before this one at Level 9.
            this.ScenarioObservations.Level = 9;
            this.ScenarioObservations.Name = "ScenarioObservations";
            // The detail band holds three things: a numbered heading, a breadcrumb, and a
            // two-by-two grid that pairs the Calculated and Team Observations captions with their
            // bound texts.
            this.ScenarioObservationsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText93,
            this.xrLabel1205,
            this.xrLabel1206,
            this.xrLabel411,
            this.xrLabel412,
            this.xrLabel413,
            this.xrLabel414});
            this.ScenarioObservationsDetail.Dpi = 254F;
            // The band is 428.5 units (about 42.85 mm) high. Its lowest control ends at 304.69 +
            // 63.5 = 368.19, which leaves about 60 units of space at the bottom.
            this.ScenarioObservationsDetail.HeightF = 428.4984F;
            this.ScenarioObservationsDetail.KeepTogether = true;
            this.ScenarioObservationsDetail.Name = "ScenarioObservationsDetail";
            // This breadcrumb mirrors xrRichText21: a fixed height of 42.99, the same width and
            // style, and a stored RTF resource. Here the content is bound to
            // ScenarioObservationsBreadcrumbRTF and the control sits at y 128.93.
            this.xrRichText93.CanGrow = false;
            this.xrRichText93.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ScenarioObservationsBreadcrumbRTF")});
            this.xrRichText93.Dpi = 254F;
            this.xrRichText93.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText93.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText93.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 128.9291F);
            this.xrRichText93.Name = "xrRichText93";
            this.xrRichText93.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText93.SerializableRtfString = ((string)(resources.GetObject("xrRichText93.SerializableRtfString")));
            this.xrRichText93.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText93.StyleName = "styleBreadcrumb";
            this.xrLabel1205.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1205.Dpi = 254F;
            this.xrLabel1205.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            // This title starts at x 150, right where the 150-wide number label xrLabel1206 ends.
            // Both share y 40.43 and the 63.5 height, so they read as one heading.
            this.xrLabel1205.LocationFloat = new DevExpress.Utils.PointFloat(150F, 40.42908F);
            this.xrLabel1205.Name = "xrLabel1205";
            this.xrLabel1205.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1205.SizeF = new System.Drawing.SizeF(1480.87F, 63.5F);
            this.xrLabel1205.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel1205.Text = "|LifespanStoryboard.Conclusion.Title";
            this.xrLabel1205.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1206.Borders = DevExpress.XtraPrinting.BorderSide.None;
            // This number label is 150 wide rather than 120 because its outline number has an
            // extra level.
            this.xrLabel1206.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel1206.Dpi = 254F;
            this.xrLabel1206.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1206.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40.42908F);
            this.xrLabel1206.Name = "xrLabel1206";
            this.xrLabel1206.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1206.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel1206.StyleName = "styleSectionHeaderWithSmallFont";
            summary2.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrLabel1206.Summary = summary2;
            this.xrLabel1206.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1206.TextFormatString = "3.{0}.6.1";
            // This is the lower-right cell of the grid. It prints the user's conclusion at y
            // 304.69, which is 241.19 + 63.5, so it sits directly under xrLabel413. Multiline with
            // TopLeft alignment keeps wrapped text starting at the top corner.
            this.xrLabel411.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel411.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.UserConclusion")});
            this.xrLabel411.Dpi = 254F;
            this.xrLabel411.Font = new System.Drawing.Font("Calibri", 9.75F);
            // Value cells start at x 613.89. Caption cells end at 24.22 + 505.77 = 529.98, so
            // there is a gap of about 83.9 units between the two columns.
            this.xrLabel411.LocationFloat = new DevExpress.Utils.PointFloat(613.889F, 304.6929F);
            this.xrLabel411.Multiline = true;
            this.xrLabel411.Name = "xrLabel411";
            this.xrLabel411.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel411.SizeF = new System.Drawing.SizeF(1061.327F, 63.5F);
            this.xrLabel411.StyleName = "styleFrameSubtitle";
            this.xrLabel411.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // This caption cell sits to the left of xrLabel411 on the same row. Its bar-prefixed
            // key names the team observations row.
            this.xrLabel412.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel412.Dpi = 254F;
            this.xrLabel412.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel412.LocationFloat = new DevExpress.Utils.PointFloat(24.21606F, 304.6929F);
            this.xrLabel412.Name = "xrLabel412";
            this.xrLabel412.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel412.SizeF = new System.Drawing.SizeF(505.7669F, 63.5F);
            this.xrLabel412.StyleName = "styleFrameTitle";
            this.xrLabel412.Text = "|General.Results.Observations.TeamObservations";
            this.xrLabel412.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // The transparent background only takes effect because UseBackColor is turned off
            // below. Otherwise the back colour of styleFrameSubtitle would win.
            this.xrLabel413.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel413.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel413.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioObservations")});
            this.xrLabel413.Dpi = 254F;
            this.xrLabel413.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel413.LocationFloat = new DevExpress.Utils.PointFloat(613.889F, 241.1929F);
            this.xrLabel413.Multiline = true;
            this.xrLabel413.Name = "xrLabel413";
            this.xrLabel413.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel413.SizeF = new System.Drawing.SizeF(1061.327F, 63.5F);
            this.xrLabel413.StyleName = "styleFrameSubtitle";
            // Turning off the style priority for the back colour makes the label's own Transparent
            // setting override the style's value.
            this.xrLabel413.StylePriority.UseBackColor = false;
            this.xrLabel413.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // This is the upper-left caption cell of the grid, at (24.22, 241.19). It pairs with
            // xrLabel413 on the same row.
            this.xrLabel414.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel414.Dpi = 254F;
            this.xrLabel414.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel414.LocationFloat = new DevExpress.Utils.PointFloat(24.21606F, 241.1929F);
            this.xrLabel414.Name = "xrLabel414";
            this.xrLabel414.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel414.SizeF = new System.Drawing.SizeF(505.7669F, 63.5F);
            this.xrLabel414.StyleName = "styleFrameTitle";
            this.xrLabel414.Text = "|General.Results.Observations.Calculated";
            this.xrLabel414.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // The results sub-report prints ReportHeader3 once, then GroupHeader4 with the column
            // headings, then Detail7 once for each result row, and finally ReportFooter2 once
            // after the last row.
            this.ScenarioResults2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail7,
            this.ReportHeader3,
            this.GroupHeader4,
            this.ReportFooter2});
            // Rows come from bindingSource1 under this path. If the list is empty, Detail7 does
            // not print. The cell bindings repeat the full path, so renaming any segment means
            // updating every cell binding too.
            this.ScenarioResults2.DataMember = "Scenarios.Stock2DResults.ResultRows";
            this.ScenarioResults2.DataSource = this.bindingSource1;
            this.ScenarioResults2.Dpi = 254F;
            this.ScenarioResults2.Expanded = false;
            this.ScenarioResults2.Level = 6;
            this.ScenarioResults2.Name = "ScenarioResults2";
            this.ScenarioResults2.Tag = "?Is2DTable";
            // The detail band holds only the one-row table, and both are 63.5 high. Each result
            // row therefore prints as one 6.35 mm line.
            this.Detail7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.Detail7.Dpi = 254F;
            this.Detail7.Expanded = false;
            this.Detail7.HeightF = 63.5F;
            this.Detail7.Name = "Detail7";
            this.xrTable4.Dpi = 254F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0.7824007F, 0F);
            this.xrTable4.Name = "xrTable4";
            // When a cell is hidden, StretchNextCell widens the following cell into the freed
            // space so the row keeps its full width.
            this.xrTable4.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow17});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1497.153F, 63.5F);
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // There are nine cells: one row-label cell followed by eight value cells, which line
            // up with the nine heading cells of xrTable3.
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell134,
            this.xrTableCell135,
            this.xrTableCell136,
            this.xrTableCell137,
            this.xrTableCell138,
            this.xrTableCell139,
            this.xrTableCell140,
            this.xrTableCell141,
            this.xrTableCell142});
            this.xrTableRow17.Dpi = 254F;
            this.xrTableRow17.Name = "xrTableRow17";
            // A weight of 1 on the only row gives it the whole table height.
            this.xrTableRow17.Weight = 1D;
            // The first cell shows NumberOfResult1 in bold on a light grey background and centred.
            // This makes it read as the row label next to the value cells.
            this.xrTableCell134.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell134.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ResultRows.NumberOfResult1")});
            this.xrTableCell134.Dpi = 254F;
            this.xrTableCell134.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell134.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Cell weights are relative widths. This row's weights add up to 2.72045, so in the
            // 1497.15-wide table this cell gets 1497.15 × 0.29439 / 2.72045 ≈ 162.0 units. The
            // next cell gets about 171.0, and each later cell about 166.3.
            this.xrTableCell134.Weight = 0.29438976069432459D;
            this.xrTableCell135.Borders = DevExpress.XtraPrinting.BorderSide.All;
            // Each value cell takes its text colour, background and font from the current row.
            // Per-row highlighting therefore comes entirely from the data members with suffix 1.
            this.xrTableCell135.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "Scenarios.Stock2DResults.ResultRows.ForeColor1"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "Scenarios.Stock2DResults.ResultRows.BackColor1"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "Scenarios.Stock2DResults.ResultRows.Font1"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ResultRows.Value1", "{0:f0}")});
            this.xrTableCell135.Dpi = 254F;
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell135.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell135.Weight = 0.3107874927060082D;
            // Cells 136 to 142 repeat cell 135's pattern with suffixes 2 to 8, so the Nth value
            // cell reads ValueN, ForeColorN, BackColorN and FontN. Keep these suffixes in step
            // with the matching ColumnHeadingN cell in the group header.
            this.xrTableCell136.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "Scenarios.Stock2DResults.ResultRows.ForeColor2"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "Scenarios.Stock2DResults.ResultRows.BackColor2"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "Scenarios.Stock2DResults.ResultRows.Font2"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ResultRows.Value2", "{0:f0}")});
            this.xrTableCell136.Dpi = 254F;
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell136.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell136.Weight = 0.30218158844382308D;
            this.xrTableCell137.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell137.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "Scenarios.Stock2DResults.ResultRows.ForeColor3"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "Scenarios.Stock2DResults.ResultRows.BackColor3"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "Scenarios.Stock2DResults.ResultRows.Font3"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ResultRows.Value3", "{0:f0}")});
            this.xrTableCell137.Dpi = 254F;
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell137.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell137.Weight = 0.30218158844382308D;
            this.xrTableCell138.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "Scenarios.Stock2DResults.ResultRows.ForeColor4"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "Scenarios.Stock2DResults.ResultRows.BackColor4"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "Scenarios.Stock2DResults.ResultRows.Font4"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ResultRows.Value4", "{0:f0}")});
            this.xrTableCell138.Dpi = 254F;
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell138.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell138.Weight = 0.30218158844382308D;
            this.xrTableCell139.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell139.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "Scenarios.Stock2DResults.ResultRows.ForeColor5"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "Scenarios.Stock2DResults.ResultRows.BackColor5"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "Scenarios.Stock2DResults.ResultRows.Font5"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ResultRows.Value5", "{0:f0}")});
            this.xrTableCell139.Dpi = 254F;
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell139.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell139.Weight = 0.30218158844382308D;
            this.xrTableCell140.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell140.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "Scenarios.Stock2DResults.ResultRows.ForeColor6"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "Scenarios.Stock2DResults.ResultRows.BackColor6"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "Scenarios.Stock2DResults.ResultRows.Font6"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ResultRows.Value6", "{0:f0}")});
            this.xrTableCell140.Dpi = 254F;
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell140.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell140.Weight = 0.30218158844382308D;
            this.xrTableCell141.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell141.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "Scenarios.Stock2DResults.ResultRows.ForeColor7"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "Scenarios.Stock2DResults.ResultRows.BackColor7"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "Scenarios.Stock2DResults.ResultRows.Font7"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ResultRows.Value7", "{0:f0}")});
            this.xrTableCell141.Dpi = 254F;
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell141.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell141.Weight = 0.30218158844382308D;
            // The last value cell uses suffix 8, like heading cell xrTableCell133. Adding a ninth
            // value column would need a new cell and a new heading cell, and the weights of both
            // rows would need adjusting.
            this.xrTableCell142.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell142.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ForeColor", null, "Scenarios.Stock2DResults.ResultRows.ForeColor8"),
            new DevExpress.XtraReports.UI.XRBinding("BackColor", null, "Scenarios.Stock2DResults.ResultRows.BackColor8"),
            new DevExpress.XtraReports.UI.XRBinding("Font", null, "Scenarios.Stock2DResults.ResultRows.Font8"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ResultRows.Value8", "{0:f0}")});
            this.xrTableCell142.Dpi = 254F;
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell142.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell142.Weight = 0.30218158844382308D;
            // Printed once at the top of the results sub-report, this header holds the frame title
            // on the first line and the total-impact caption with its currency unit on the line
            // below.
            this.ReportHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel279,
            this.xrLabel281,
            this.xrLabel252});
            this.ReportHeader3.Dpi = 254F;
            this.ReportHeader3.Expanded = false;
            this.ReportHeader3.HeightF = 181.9254F;
            this.ReportHeader3.KeepTogether = true;
            this.ReportHeader3.Name = "ReportHeader3";
            this.xrLabel279.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel279.Dpi = 254F;
            this.xrLabel279.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // This caption ends at 191.92 + 292.84 = 484.76, which is exactly where xrLabel281
            // starts, so the caption and the unit print side by side.
            this.xrLabel279.LocationFloat = new DevExpress.Utils.PointFloat(191.9198F, 93.49928F);
            this.xrLabel279.Name = "xrLabel279";
            this.xrLabel279.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel279.SizeF = new System.Drawing.SizeF(292.8448F, 63.49998F);
            this.xrLabel279.StyleName = "styleFrameSubtitle";
            // With UseTextAlignment off, the label's own TopRight alignment overrides the
            // alignment from styleFrameSubtitle.
            this.xrLabel279.StylePriority.UseTextAlignment = false;
            this.xrLabel279.Text = "|InventoryOptimiser.Enum.ResultFieldDisplay.TotalImpact";
            this.xrLabel279.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel281.Borders = DevExpress.XtraPrinting.BorderSide.None;
            // The currency symbol is wrapped by the format string. For example, a symbol of "$"
            // prints as "($ / year)".
            this.xrLabel281.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "({0} / year)")});
            this.xrLabel281.Dpi = 254F;
            this.xrLabel281.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel281.LocationFloat = new DevExpress.Utils.PointFloat(484.7646F, 93.49968F);
            this.xrLabel281.Name = "xrLabel281";
            this.xrLabel281.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel281.SizeF = new System.Drawing.SizeF(292.3868F, 63.49997F);
            this.xrLabel281.StyleName = "styleFrameSubtitle";
            this.xrLabel281.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel252.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel252.Dpi = 254F;
            this.xrLabel252.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel252.LocationFloat = new DevExpress.Utils.PointFloat(10F, 30F);
            this.xrLabel252.Name = "xrLabel252";
            this.xrLabel252.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel252.SizeF = new System.Drawing.SizeF(1479.45F, 63.49928F);
            this.xrLabel252.StyleName = "styleFrameTitle";
            this.xrLabel252.Text = "|InventoryOptimiser.ReportCommon.Results.Title";
            this.xrLabel252.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // The group header stacks a wide caption above a nine-cell heading table. The caption
            // spans the columns after the first.
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel283,
            this.xrTable3});
            this.GroupHeader4.Dpi = 254F;
            this.GroupHeader4.Expanded = false;
            this.GroupHeader4.HeightF = 116.5698F;
            this.GroupHeader4.KeepTogether = true;
            this.GroupHeader4.Name = "GroupHeader4";
            this.xrLabel283.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel283.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KeyResultsManager.Result2Header")});
            this.xrLabel283.Dpi = 254F;
            this.xrLabel283.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The caption starts at x 162.79, which is the table's x of 0.78 plus a first-column
            // width of about 162.0. It is 1334.36 wide, so it ends at 1497.15, the table's right
            // edge, and covers exactly the eight value columns.
            this.xrLabel283.LocationFloat = new DevExpress.Utils.PointFloat(162.7948F, 0F);
            this.xrLabel283.Name = "xrLabel283";
            this.xrLabel283.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel283.SizeF = new System.Drawing.SizeF(1334.358F, 53.63174F);
            this.xrLabel283.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel283.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTable3.Dpi = 254F;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0.7823944F, 53.63176F);
            this.xrTable3.Name = "xrTable3";
            // As in the detail table, a hidden heading cell passes its width to the next cell, so
            // the headings stay the full width.
            this.xrTable3.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1496.371F, 62.93805F);
            // The table's TopCenter alignment acts as a default. Every heading cell sets
            // MiddleCenter itself.
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell125,
            this.xrTableCell126,
            this.xrTableCell127,
            this.xrTableCell128,
            this.xrTableCell129,
            this.xrTableCell130,
            this.xrTableCell131,
            this.xrTableCell132,
            this.xrTableCell133});
            this.xrTableRow13.Dpi = 254F;
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // The top-left heading cell binds Result1Header and has no font of its own, so its
            // font comes from styleColumnHeaderBlueGrayWithBorders.
            this.xrTableCell125.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell125.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell125.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KeyResultsManager.Result1Header")});
            this.xrTableCell125.Dpi = 254F;
            this.xrTableCell125.Name = "xrTableCell125";
            this.xrTableCell125.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell125.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // The heading weights add up to about 2.71601. In a 1496.37-wide table this first
            // column gets 1496.37 × 0.29406 / 2.71601 ≈ 162.0, which matches the detail row's
            // first column.
            this.xrTableCell125.Weight = 0.29406359994918343D;
            this.xrTableCell126.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell126.Borders = DevExpress.XtraPrinting.BorderSide.All;
            // Heading cells 126 to 133 bind ColumnHeading1 to ColumnHeading8 in order. Each one
            // sits above the value cell that uses the same suffix.
            this.xrTableCell126.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ColumnHeading1")});
            this.xrTableCell126.Dpi = 254F;
            this.xrTableCell126.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell126.Weight = 0.30820991899093786D;
            this.xrTableCell127.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell127.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell127.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ColumnHeading2")});
            this.xrTableCell127.Dpi = 254F;
            this.xrTableCell127.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell127.Name = "xrTableCell127";
            this.xrTableCell127.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell127.Weight = 0.30265991420299292D;
            this.xrTableCell128.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell128.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell128.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ColumnHeading3")});
            this.xrTableCell128.Dpi = 254F;
            this.xrTableCell128.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell128.Name = "xrTableCell128";
            this.xrTableCell128.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell128.Weight = 0.30184676746760125D;
            this.xrTableCell129.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell129.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell129.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ColumnHeading4")});
            this.xrTableCell129.Dpi = 254F;
            this.xrTableCell129.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell129.Weight = 0.3018469336420022D;
            this.xrTableCell130.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell130.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell130.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ColumnHeading5")});
            this.xrTableCell130.Dpi = 254F;
            this.xrTableCell130.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell130.Weight = 0.30184682285906825D;
            this.xrTableCell131.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell131.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell131.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ColumnHeading6")});
            this.xrTableCell131.Dpi = 254F;
            this.xrTableCell131.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell131.Weight = 0.3018467120761343D;
            this.xrTableCell132.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell132.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ColumnHeading7")});
            this.xrTableCell132.Dpi = 254F;
            this.xrTableCell132.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell132.Weight = 0.3018469336420022D;
            this.xrTableCell133.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell133.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell133.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Stock2DResults.ColumnHeading8")});
            this.xrTableCell133.Dpi = 254F;
            this.xrTableCell133.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell133.Weight = 0.30184676746760125D;
            // Printed once after the last result row, the footer holds two caption-and-value rows
            // that show the Result1Header and Result2Header texts.
            this.ReportFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel193,
            this.xrLabel196,
            this.xrLabel203,
            this.xrLabel233,
            this.xrLabel198,
            this.xrLabel47});
            this.ReportFooter2.Dpi = 254F;
            this.ReportFooter2.Expanded = false;
            this.ReportFooter2.HeightF = 172.3385F;
            this.ReportFooter2.KeepTogether = true;
            this.ReportFooter2.Name = "ReportFooter2";
            this.xrLabel193.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel193.Dpi = 254F;
            this.xrLabel193.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The first caption row sits at y 25 and is 264.51 wide. Its value cell starts at
            // 264.5122, directly after it.
            this.xrLabel193.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.0005F);
            this.xrLabel193.Name = "xrLabel193";
            this.xrLabel193.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel193.SizeF = new System.Drawing.SizeF(264.5119F, 63.5F);
            this.xrLabel193.StyleName = "styleFrameTitle";
            this.xrLabel193.StylePriority.UseTextAlignment = false;
            // The caption and value on this row share the tag "?ReorderLevel", and both labels on
            // the second row share "?Result2". Keep each pair's tags identical when editing.
            this.xrLabel193.Tag = "?ReorderLevel";
            this.xrLabel193.Text = "|InventoryOptimiser.Results.ResultsDetails.Selected";
            this.xrLabel193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel196.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel196.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel196.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KeyResultsManager.Result1Header")});
            this.xrLabel196.Dpi = 254F;
            this.xrLabel196.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel196.LocationFloat = new DevExpress.Utils.PointFloat(264.5122F, 25F);
            this.xrLabel196.Name = "xrLabel196";
            this.xrLabel196.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel196.SizeF = new System.Drawing.SizeF(600.6753F, 63.5F);
            this.xrLabel196.StyleName = "styleFrameTitle";
            this.xrLabel196.Tag = "?ReorderLevel";
            this.xrLabel196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel203.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel203.Dpi = 254F;
            this.xrLabel203.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The second row starts at y 88.5, which is 25 + 63.5, so it sits directly under the
            // first row with no gap. It ends at 152.0, inside the 172.34 band height.
            this.xrLabel203.LocationFloat = new DevExpress.Utils.PointFloat(0F, 88.50081F);
            this.xrLabel203.Name = "xrLabel203";
            this.xrLabel203.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel203.SizeF = new System.Drawing.SizeF(264.5119F, 63.5F);
            this.xrLabel203.StyleName = "styleFrameTitle";
            this.xrLabel203.StylePriority.UseTextAlignment = false;
            this.xrLabel203.Tag = "?Result2";
            this.xrLabel203.Text = "|InventoryOptimiser.Results.ResultsDetails.Selected";
            this.xrLabel203.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // This value cell is framed in dark grey and shows Result2Header. It has the same size
            // and x position as xrLabel196 on the row above.
            this.xrLabel233.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel233.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel233.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KeyResultsManager.Result2Header")});
            this.xrLabel233.Dpi = 254F;
            this.xrLabel233.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel233.LocationFloat = new DevExpress.Utils.PointFloat(264.5122F, 88.5013F);
            this.xrLabel233.Name = "xrLabel233";
            this.xrLabel233.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel233.SizeF = new System.Drawing.SizeF(600.6753F, 63.50003F);
            this.xrLabel233.StyleName = "styleFrameTitle";
            this.xrLabel233.Tag = "?Result2";
            this.xrLabel233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel198 is listed in the footer's controls and gets the same dark grey frame as
            // the other footer value cells.
            this.xrLabel198.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel198.Borders = DevExpress.XtraPrinting.BorderSide.All;
        }
        #endregion
    }
}

#pragma warning restore 1591
