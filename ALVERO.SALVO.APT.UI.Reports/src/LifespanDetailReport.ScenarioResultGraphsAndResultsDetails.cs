/*
 * Lays out chart picture bands and NA/CA result tables, each bound to Scenarios data.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports;

public partial class LifespanDetailReport
{
  #region Methods

  /// <summary>
  /// Every control set here must already be constructed, since each assignment dereferences its
  /// field.
  /// </summary>
  private void InitializeComponentPart56()
  {
    this.xrLabel144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    //
    // xrPictureBox26
    //
    this.xrPictureBox26.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrPictureBox26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.NASensitivityResultsChart")});
    this.xrPictureBox26.Dpi = 254F;
    this.xrPictureBox26.LocationFloat = new DevExpress.Utils.PointFloat(200.8312F, 139.6451F);
    this.xrPictureBox26.Name = "xrPictureBox26";
    this.xrPictureBox26.SizeF = new System.Drawing.SizeF(1579.563F, 968.4576F);
    this.xrPictureBox26.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
    this.xrPictureBox26.StylePriority.UseBorders = false;
    //
    // CASensitivityGraph
    //
    this.CASensitivityGraph.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail24});
    this.CASensitivityGraph.Dpi = 254F;
    this.CASensitivityGraph.Expanded = false;
    this.CASensitivityGraph.Level = 35;
    this.CASensitivityGraph.Name = "CASensitivityGraph";
    this.CASensitivityGraph.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
    this.CASensitivityGraph.Tag = "?CACalculated";
    //
    // Detail24
    //
    this.Detail24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel587,
            this.xrPictureBox27});
    this.Detail24.Dpi = 254F;
    this.Detail24.HeightF = 1147.024F;
    this.Detail24.KeepTogether = true;
    this.Detail24.Name = "Detail24";
    //
    // xrLabel587
    //
    this.xrLabel587.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel587.Dpi = 254F;
    this.xrLabel587.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
    this.xrLabel587.LocationFloat = new DevExpress.Utils.PointFloat(21.91998F, 67.88854F);
    this.xrLabel587.Name = "xrLabel587";
    this.xrLabel587.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
    this.xrLabel587.SizeF = new System.Drawing.SizeF(1675.303F, 63.5F);
    this.xrLabel587.StyleName = "styleFrameTitle";
    this.xrLabel587.Text = "|InventoryOptimiser.Results.Graph";
    this.xrLabel587.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    //
    // xrPictureBox27
    //
    this.xrPictureBox27.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrPictureBox27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.CASensitivityResultsChart")});
    this.xrPictureBox27.Dpi = 254F;
    this.xrPictureBox27.LocationFloat = new DevExpress.Utils.PointFloat(199.7829F, 151.5522F);
    this.xrPictureBox27.Name = "xrPictureBox27";
    this.xrPictureBox27.SizeF = new System.Drawing.SizeF(1579.563F, 968.4576F);
    this.xrPictureBox27.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
    this.xrPictureBox27.StylePriority.UseBorders = false;
    //
    // ScenarioCAResultGraph
    //
    this.ScenarioCAResultGraph.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6});
    this.ScenarioCAResultGraph.Dpi = 254F;
    this.ScenarioCAResultGraph.Expanded = false;
    this.ScenarioCAResultGraph.Level = 30;
    this.ScenarioCAResultGraph.Name = "ScenarioCAResultGraph";
    this.ScenarioCAResultGraph.Tag = "?CACalculated";
    //
    // Detail6
    //
    this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel146,
            this.xrPictureBox3});
    this.Detail6.Dpi = 254F;
    this.Detail6.HeightF = 974.0265F;
    this.Detail6.KeepTogether = true;
    this.Detail6.Name = "Detail6";
    //
    // xrLabel146
    //
    this.xrLabel146.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel146.Dpi = 254F;
    this.xrLabel146.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
    this.xrLabel146.LocationFloat = new DevExpress.Utils.PointFloat(21.91998F, 42.6389F);
    this.xrLabel146.Name = "xrLabel146";
    this.xrLabel146.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
    this.xrLabel146.SizeF = new System.Drawing.SizeF(1675.303F, 63.5F);
    this.xrLabel146.StyleName = "styleFrameTitle";
    this.xrLabel146.Text = "|InventoryOptimiser.Results.Graph";
    this.xrLabel146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    //
    // xrPictureBox3
    //
    this.xrPictureBox3.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrPictureBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.ResultsChartCurrentAsset")});
    this.xrPictureBox3.Dpi = 254F;
    this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(94.13726F, 127.2903F);
    this.xrPictureBox3.Name = "xrPictureBox3";
    this.xrPictureBox3.SizeF = new System.Drawing.SizeF(1350F, 800F);
    this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
    this.xrPictureBox3.StylePriority.UseBorders = false;
    //
    // ScenarioNAResultGraph
    //
    this.ScenarioNAResultGraph.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail57});
    this.ScenarioNAResultGraph.Dpi = 254F;
    this.ScenarioNAResultGraph.Expanded = false;
    this.ScenarioNAResultGraph.Level = 22;
    this.ScenarioNAResultGraph.Name = "ScenarioNAResultGraph";
    this.ScenarioNAResultGraph.Tag = "?NACalculated";
    //
    // Detail57
    //
    this.Detail57.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel431,
            this.xrPictureBox2});
    this.Detail57.Dpi = 254F;
    this.Detail57.HeightF = 968.4775F;
    this.Detail57.KeepTogether = true;
    this.Detail57.Name = "Detail57";
    //
    // xrLabel431
    //
    this.xrLabel431.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel431.Dpi = 254F;
    this.xrLabel431.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
    this.xrLabel431.LocationFloat = new DevExpress.Utils.PointFloat(21.91998F, 43.98528F);
    this.xrLabel431.Name = "xrLabel431";
    this.xrLabel431.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
    this.xrLabel431.SizeF = new System.Drawing.SizeF(1675.303F, 63.5F);
    this.xrLabel431.StyleName = "styleFrameTitle";
    this.xrLabel431.Text = "|InventoryOptimiser.Results.Graph";
    this.xrLabel431.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    //
    // xrPictureBox2
    //
    this.xrPictureBox2.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrPictureBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.ResultsChartNewAsset")});
    this.xrPictureBox2.Dpi = 254F;
    this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(73.72434F, 126.5894F);
    this.xrPictureBox2.Name = "xrPictureBox2";
    this.xrPictureBox2.SizeF = new System.Drawing.SizeF(1350F, 800F);
    this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
    this.xrPictureBox2.StylePriority.UseBorders = false;
    //
    // ScenarioNAResultsDetails
    //
    this.ScenarioNAResultsDetails.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail32,
            this.GroupHeader1});
    this.ScenarioNAResultsDetails.DataMember = "Scenarios.ResultEntryMatrixNA";
    this.ScenarioNAResultsDetails.DataSource = this.bindingSource1;
    this.ScenarioNAResultsDetails.Dpi = 254F;
    this.ScenarioNAResultsDetails.Expanded = false;
    this.ScenarioNAResultsDetails.Level = 23;
    this.ScenarioNAResultsDetails.Name = "ScenarioNAResultsDetails";
    this.ScenarioNAResultsDetails.Tag = "?NACalculated";
    //
    // Detail32
    //
    this.Detail32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable26});
    this.Detail32.Dpi = 254F;
    this.Detail32.Expanded = false;
    this.Detail32.HeightF = 63.5F;
    this.Detail32.HierarchyPrintOptions.Indent = 50.8F;
    this.Detail32.KeepTogether = true;
    this.Detail32.Name = "Detail32";
    //
    // xrTable26
    //
    this.xrTable26.Borders = DevExpress.XtraPrinting.BorderSide.All;
    this.xrTable26.Dpi = 254F;
    this.xrTable26.LocationFloat = new DevExpress.Utils.PointFloat(0.0007536146F, 0F);
    this.xrTable26.Name = "xrTable26";
    this.xrTable26.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
    this.xrTable26.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow39});
    this.xrTable26.SizeF = new System.Drawing.SizeF(1872F, 63.5F);
    this.xrTable26.StylePriority.UseBorders = false;
    //
    // xrTableRow39
    //
    this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell366,
            this.xrTableCell367,
            this.xrTableCell368,
            this.xrTableCell369,
            this.xrTableCell370,
            this.xrTableCell371,
            this.xrTableCell372,
            this.xrTableCell373,
            this.xrTableCell477,
            this.xrTableCell374});
    this.xrTableRow39.Dpi = 254F;
    this.xrTableRow39.Name = "xrTableRow39";
    this.xrTableRow39.Weight = 1D;
    //
    // xrTableCell366
    //
    this.xrTableCell366.BackColor = System.Drawing.Color.Transparent;
    this.xrTableCell366.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNA.Name")});
    this.xrTableCell366.Dpi = 254F;
    this.xrTableCell366.Name = "xrTableCell366";
    this.xrTableCell366.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell366.StyleName = "styleRowHeaderDarkBlueWithBorders";
    this.xrTableCell366.Text = "xrTableCell28";
    this.xrTableCell366.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell366.Weight = 1.23293396649076D;
    //
    // xrTableCell367
    //
    this.xrTableCell367.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNA.LeftLabel")});
    this.xrTableCell367.Dpi = 254F;
    this.xrTableCell367.Name = "xrTableCell367";
    this.xrTableCell367.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell367.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell367.Text = "xrTableCell32";
    this.xrTableCell367.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell367.Weight = 0.2640225179090235D;
    //
    // xrTableCell368
    //
    this.xrTableCell368.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNA.Current")});
    this.xrTableCell368.Dpi = 254F;
    this.xrTableCell368.Name = "xrTableCell368";
    this.xrTableCell368.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell368.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell368.Tag = "?HasResultCurrentNA";
    this.xrTableCell368.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell368.TextFormatString = "{0:f2}";
    this.xrTableCell368.Weight = 0.75710991703959D;
    //
    // xrTableCell369
    //
    this.xrTableCell369.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNA.Optimum")});
    this.xrTableCell369.Dpi = 254F;
    this.xrTableCell369.Name = "xrTableCell369";
    this.xrTableCell369.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell369.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell369.Tag = "?HasResultOptimumNA";
    this.xrTableCell369.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell369.TextFormatString = "{0:f2}";
    this.xrTableCell369.Weight = 0.75710991703959D;
    //
    // xrTableCell370
    //
    this.xrTableCell370.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNA.Constrained")});
    this.xrTableCell370.Dpi = 254F;
    this.xrTableCell370.Name = "xrTableCell370";
    this.xrTableCell370.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell370.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell370.Tag = "?HasResultConstrainedNA";
    this.xrTableCell370.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell370.TextFormatString = "{0:f2}";
    this.xrTableCell370.Weight = 0.75710991703959D;
    //
    // xrTableCell371
    //
    this.xrTableCell371.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNA.Preferred")});
    this.xrTableCell371.Dpi = 254F;
    this.xrTableCell371.Name = "xrTableCell371";
    this.xrTableCell371.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell371.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell371.Tag = "?HasResultPreferredNA";
    this.xrTableCell371.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell371.TextFormatString = "{0:f2}";
    this.xrTableCell371.Weight = 0.75710991703959D;
    //
    // xrTableCell372
    //
    this.xrTableCell372.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNA.Recommended")});
    this.xrTableCell372.Dpi = 254F;
    this.xrTableCell372.Name = "xrTableCell372";
    this.xrTableCell372.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell372.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell372.Tag = "?HasResultRecommendedNA";
    this.xrTableCell372.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell372.TextFormatString = "{0:f2}";
    this.xrTableCell372.Weight = 0.895545600431385D;
    //
    // xrTableCell373
    //
    this.xrTableCell373.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNA.Selected")});
    this.xrTableCell373.Dpi = 254F;
    this.xrTableCell373.Name = "xrTableCell373";
    this.xrTableCell373.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell373.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell373.Tag = "?HasResultSelectedNA";
    this.xrTableCell373.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell373.TextFormatString = "{0:f2}";
    this.xrTableCell373.Weight = 0.6952884543532765D;
    //
    // xrTableCell477
    //
    this.xrTableCell477.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNA.Predicted")});
    this.xrTableCell477.Dpi = 254F;
    this.xrTableCell477.Multiline = true;
    this.xrTableCell477.Name = "xrTableCell477";
    this.xrTableCell477.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell477.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell477.Tag = "?HasResultPredictedNA";
    this.xrTableCell477.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell477.TextFormatString = "{0:f2}";
    this.xrTableCell477.Weight = 0.6804956963341084D;
    //
    // xrTableCell374
    //
    this.xrTableCell374.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNA.RightLabel")});
    this.xrTableCell374.Dpi = 254F;
    this.xrTableCell374.Name = "xrTableCell374";
    this.xrTableCell374.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
    this.xrTableCell374.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell374.Text = "xrTableCell34";
    this.xrTableCell374.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    this.xrTableCell374.Weight = 0.530247048341853D;
    //
    // GroupHeader1
    //
    this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable22,
            this.xrLabel143});
    this.GroupHeader1.Dpi = 254F;
    this.GroupHeader1.Expanded = false;
    this.GroupHeader1.HeightF = 185.2083F;
    this.GroupHeader1.KeepTogether = true;
    this.GroupHeader1.Name = "GroupHeader1";
    //
    // xrTable22
    //
    this.xrTable22.BackColor = System.Drawing.Color.LightGray;
    this.xrTable22.Borders = DevExpress.XtraPrinting.BorderSide.All;
    this.xrTable22.Dpi = 254F;
    this.xrTable22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 89.95834F);
    this.xrTable22.Name = "xrTable22";
    this.xrTable22.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
    this.xrTable22.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow37});
    this.xrTable22.SizeF = new System.Drawing.SizeF(1871.999F, 95.24999F);
    this.xrTable22.StylePriority.UseBackColor = false;
    this.xrTable22.StylePriority.UseBorders = false;
    //
    // xrTableRow37
    //
    this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell348,
            this.xrTableCell349,
            this.xrTableCell350,
            this.xrTableCell351,
            this.xrTableCell352,
            this.xrTableCell353,
            this.xrTableCell354,
            this.xrTableCell355,
            this.xrTableCell476,
            this.xrTableCell356});
    this.xrTableRow37.Dpi = 254F;
    this.xrTableRow37.Name = "xrTableRow37";
    this.xrTableRow37.Weight = 1D;
    //
    // xrTableCell348
    //
    this.xrTableCell348.BackColor = System.Drawing.Color.Transparent;
    this.xrTableCell348.Dpi = 254F;
    this.xrTableCell348.Name = "xrTableCell348";
    this.xrTableCell348.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell348.Weight = 1.22760611160942D;
    //
    // xrTableCell349
    //
    this.xrTableCell349.BackColor = System.Drawing.Color.Transparent;
    this.xrTableCell349.Dpi = 254F;
    this.xrTableCell349.Name = "xrTableCell349";
    this.xrTableCell349.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell349.Weight = 0.25924176137293853D;
    //
    // xrTableCell350
    //
    this.xrTableCell350.BackColor = System.Drawing.Color.White;
    this.xrTableCell350.Dpi = 254F;
    this.xrTableCell350.Name = "xrTableCell350";
    this.xrTableCell350.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell350.Tag = "?HasResultCurrentNA";
    this.xrTableCell350.Text = "|Lifespan.Results.Current";
    this.xrTableCell350.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
    this.xrTableCell350.Weight = 0.7519958329954873D;
    //
    // xrTableCell351
    //
    this.xrTableCell351.BackColor = System.Drawing.Color.White;
    this.xrTableCell351.Dpi = 254F;
    this.xrTableCell351.Name = "xrTableCell351";
    this.xrTableCell351.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell351.Tag = "?HasResultOptimumNA";
    this.xrTableCell351.Text = "|Lifespan.Results.Optimum";
    this.xrTableCell351.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
    this.xrTableCell351.Weight = 0.7519958329954873D;
    //
    // xrTableCell352
    //
    this.xrTableCell352.BackColor = System.Drawing.Color.White;
    this.xrTableCell352.Dpi = 254F;
    this.xrTableCell352.Name = "xrTableCell352";
    this.xrTableCell352.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell352.Tag = "?HasResultConstrainedNA";
    this.xrTableCell352.Text = "|Lifespan.Results.Constrained";
    this.xrTableCell352.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
    this.xrTableCell352.Weight = 0.7519958329954873D;
    //
    // xrTableCell353
    //
    this.xrTableCell353.BackColor = System.Drawing.Color.White;
    this.xrTableCell353.Dpi = 254F;
    this.xrTableCell353.Name = "xrTableCell353";
    this.xrTableCell353.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell353.Tag = "?HasResultPreferredNA";
    this.xrTableCell353.Text = "|Lifespan.Results.Preferred";
    this.xrTableCell353.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
    this.xrTableCell353.Weight = 0.7519958329954873D;
    //
    // xrTableCell354
    //
    this.xrTableCell354.BackColor = System.Drawing.Color.White;
    this.xrTableCell354.Dpi = 254F;
    this.xrTableCell354.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
    this.xrTableCell354.Name = "xrTableCell354";
    this.xrTableCell354.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell354.Tag = "?HasResultRecommendedNA";
    this.xrTableCell354.Text = "|Lifespan.Results.Recommended";
    this.xrTableCell354.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
    this.xrTableCell354.Weight = 0.8894964203717661D;
    //
    // xrTableCell355
    //
    this.xrTableCell355.BackColor = System.Drawing.Color.White;
    this.xrTableCell355.Dpi = 254F;
    this.xrTableCell355.Name = "xrTableCell355";
    this.xrTableCell355.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell355.Tag = "?HasResultSelectedNA";
    this.xrTableCell355.Text = "|Lifespan.Results.Selected";
    this.xrTableCell355.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
    this.xrTableCell355.Weight = 0.6905919577549464D;
    //
    // xrTableCell476
    //
    this.xrTableCell476.BackColor = System.Drawing.Color.White;
    this.xrTableCell476.Dpi = 254F;
    this.xrTableCell476.Multiline = true;
    this.xrTableCell476.Name = "xrTableCell476";
    this.xrTableCell476.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell476.Tag = "?HasResultPredictedNA";
    this.xrTableCell476.Text = "|General.Results.AssetKeyResults.Forecast";
    this.xrTableCell476.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
    this.xrTableCell476.Weight = 0.6758991208597495D;
    //
    // xrTableCell356
    //
    this.xrTableCell356.BackColor = System.Drawing.Color.Transparent;
    this.xrTableCell356.Dpi = 254F;
    this.xrTableCell356.Name = "xrTableCell356";
    this.xrTableCell356.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell356.Weight = 0.5266615563305299D;
    //
    // xrLabel143
    //
    this.xrLabel143.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel143.Dpi = 254F;
    this.xrLabel143.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
    this.xrLabel143.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
    this.xrLabel143.Name = "xrLabel143";
    this.xrLabel143.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
    this.xrLabel143.SizeF = new System.Drawing.SizeF(1480.87F, 63.5F);
    this.xrLabel143.StyleName = "styleFrameTitle";
    this.xrLabel143.Text = "|Lifespan.ReportCommon.ResultsDetailsNewAsset.Title";
    this.xrLabel143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    //
    // ScenarioCAResultsDetails
    //
    this.ScenarioCAResultsDetails.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail39,
            this.GroupHeader2});
    this.ScenarioCAResultsDetails.DataMember = "Scenarios.ResultEntryMatrixCA";
    this.ScenarioCAResultsDetails.DataSource = this.bindingSource1;
    this.ScenarioCAResultsDetails.Dpi = 254F;
    this.ScenarioCAResultsDetails.Expanded = false;
    this.ScenarioCAResultsDetails.Level = 31;
    this.ScenarioCAResultsDetails.Name = "ScenarioCAResultsDetails";
    this.ScenarioCAResultsDetails.Tag = "?CACalculated";
    //
    // Detail39
    //
    this.Detail39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable27});
    this.Detail39.Dpi = 254F;
    this.Detail39.HeightF = 63.5F;
    this.Detail39.HierarchyPrintOptions.Indent = 50.8F;
    this.Detail39.KeepTogether = true;
    this.Detail39.Name = "Detail39";
    //
    // xrTable27
    //
    this.xrTable27.Borders = DevExpress.XtraPrinting.BorderSide.All;
    this.xrTable27.Dpi = 254F;
    this.xrTable27.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
    this.xrTable27.Name = "xrTable27";
    this.xrTable27.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
    this.xrTable27.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow40});
    this.xrTable27.SizeF = new System.Drawing.SizeF(1872F, 63.5F);
    this.xrTable27.StylePriority.UseBorders = false;
    //
    // xrTableRow40
    //
    this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell375,
            this.xrTableCell376,
            this.xrTableCell377,
            this.xrTableCell378,
            this.xrTableCell379,
            this.xrTableCell380,
            this.xrTableCell381,
            this.xrTableCell382,
            this.xrTableCell479,
            this.xrTableCell383});
    this.xrTableRow40.Dpi = 254F;
    this.xrTableRow40.Name = "xrTableRow40";
    this.xrTableRow40.Weight = 1D;
    //
    // xrTableCell375
    //
    this.xrTableCell375.BackColor = System.Drawing.Color.Transparent;
    this.xrTableCell375.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixCA.Name")});
    this.xrTableCell375.Dpi = 254F;
    this.xrTableCell375.Name = "xrTableCell375";
    this.xrTableCell375.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell375.StyleName = "styleRowHeaderDarkBlueWithBorders";
    this.xrTableCell375.Text = "xrTableCell28";
    this.xrTableCell375.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell375.Weight = 1.24346152039188D;
    //
    // xrTableCell376
    //
    this.xrTableCell376.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixCA.LeftLabel")});
    this.xrTableCell376.Dpi = 254F;
    this.xrTableCell376.Name = "xrTableCell376";
    this.xrTableCell376.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell376.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell376.Text = "xrTableCell32";
    this.xrTableCell376.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell376.Weight = 0.37311803207843586D;
    //
    // xrTableCell377
    //
    this.xrTableCell377.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixCA.Current")});
    this.xrTableCell377.Dpi = 254F;
    this.xrTableCell377.Name = "xrTableCell377";
    this.xrTableCell377.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell377.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell377.Tag = "?HasResultCurrentCA";
    this.xrTableCell377.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell377.TextFormatString = "{0:f2}";
    this.xrTableCell377.Weight = 0.6758597805381273D;
    //
    // xrTableCell378
    //
    this.xrTableCell378.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixCA.Optimum")});
    this.xrTableCell378.Dpi = 254F;
    this.xrTableCell378.Name = "xrTableCell378";
    this.xrTableCell378.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell378.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell378.Tag = "?HasResultOptimumCA";
    this.xrTableCell378.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell378.TextFormatString = "{0:f2}";
    this.xrTableCell378.Weight = 0.7270563243329654D;
    //
    // xrTableCell379
    //
    this.xrTableCell379.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixCA.Constrained")});
    this.xrTableCell379.Dpi = 254F;
    this.xrTableCell379.Name = "xrTableCell379";
    this.xrTableCell379.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell379.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell379.Tag = "?HasResultConstrainedCA";
    this.xrTableCell379.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell379.TextFormatString = "{0:f2}";
    this.xrTableCell379.Weight = 0.7575831986004872D;
    //
    // xrTableCell380
    //
    this.xrTableCell380.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixCA.Preferred")});
    this.xrTableCell380.Dpi = 254F;
    this.xrTableCell380.Name = "xrTableCell380";
    this.xrTableCell380.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell380.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell380.Tag = "?HasResultPreferredCA";
    this.xrTableCell380.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell380.TextFormatString = "{0:f2}";
    this.xrTableCell380.Weight = 0.7575839119888913D;
    //
    // xrTableCell381
    //
    this.xrTableCell381.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixCA.Recommended")});
    this.xrTableCell381.Dpi = 254F;
    this.xrTableCell381.Name = "xrTableCell381";
    this.xrTableCell381.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell381.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell381.Tag = "?HasResultRecommendedCA";
    this.xrTableCell381.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell381.TextFormatString = "{0:f2}";
    this.xrTableCell381.Weight = 0.896218149494815D;
    //
    // xrTableCell382
    //
    this.xrTableCell382.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixCA.Selected")});
    this.xrTableCell382.Dpi = 254F;
    this.xrTableCell382.Name = "xrTableCell382";
    this.xrTableCell382.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell382.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell382.Tag = "?HasResultSelectedCA";
    this.xrTableCell382.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell382.TextFormatString = "{0:f2}";
    this.xrTableCell382.Weight = 0.6956732882539977D;
    //
    // xrTableCell479
    //
    this.xrTableCell479.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixCA.Predicted")});
    this.xrTableCell479.Dpi = 254F;
    this.xrTableCell479.Multiline = true;
    this.xrTableCell479.Name = "xrTableCell479";
    this.xrTableCell479.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
    this.xrTableCell479.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell479.Tag = "?HasResultPredictedCA";
    this.xrTableCell479.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    this.xrTableCell479.TextFormatString = "{0:f2}";
    this.xrTableCell479.Weight = 0.680858982432673D;
    //
    // xrTableCell383
    //
    this.xrTableCell383.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixCA.RightLabel")});
    this.xrTableCell383.Dpi = 254F;
    this.xrTableCell383.Name = "xrTableCell383";
    this.xrTableCell383.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
    this.xrTableCell383.StyleName = "styleTableCellGrayFontWithBorders";
    this.xrTableCell383.Text = "xrTableCell34";
    this.xrTableCell383.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    this.xrTableCell383.Weight = 0.530087317807614D;
    //
    // GroupHeader2
    //
    this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable25,
            this.xrLabel145});
    this.GroupHeader2.Dpi = 254F;
    this.GroupHeader2.HeightF = 198.7441F;
    this.GroupHeader2.KeepTogether = true;
    this.GroupHeader2.Name = "GroupHeader2";
    //
    // xrTable25
    //
    this.xrTable25.BackColor = System.Drawing.Color.LightGray;
    this.xrTable25.Borders = DevExpress.XtraPrinting.BorderSide.All;
    this.xrTable25.Dpi = 254F;
    this.xrTable25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 103.4941F);
    this.xrTable25.Name = "xrTable25";
    this.xrTable25.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
    this.xrTable25.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow38});
    this.xrTable25.SizeF = new System.Drawing.SizeF(1872F, 95.25002F);
    this.xrTable25.StylePriority.UseBackColor = false;
    this.xrTable25.StylePriority.UseBorders = false;
    //
    // xrTableRow38
    //
    this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell357,
            this.xrTableCell358,
            this.xrTableCell359,
            this.xrTableCell360,
            this.xrTableCell361,
            this.xrTableCell362,
            this.xrTableCell363,
            this.xrTableCell364,
            this.xrTableCell478,
            this.xrTableCell365});
    this.xrTableRow38.Dpi = 254F;
    this.xrTableRow38.Name = "xrTableRow38";
    this.xrTableRow38.Weight = 1D;
    //
    // xrTableCell357
    //
    this.xrTableCell357.BackColor = System.Drawing.Color.Transparent;
    this.xrTableCell357.Dpi = 254F;
    this.xrTableCell357.Name = "xrTableCell357";
    this.xrTableCell357.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell357.Weight = 1.22760611160942D;
    //
    // xrTableCell358
    //
    this.xrTableCell358.BackColor = System.Drawing.Color.Transparent;
    this.xrTableCell358.Dpi = 254F;
    this.xrTableCell358.Name = "xrTableCell358";
    this.xrTableCell358.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell358.Weight = 0.3705733702302605D;
    //
    // xrTableCell359
    //
    this.xrTableCell359.BackColor = System.Drawing.Color.White;
    this.xrTableCell359.Dpi = 254F;
    this.xrTableCell359.Name = "xrTableCell359";
    this.xrTableCell359.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell359.Tag = "?HasResultCurrentCA";
    this.xrTableCell359.Text = "|Lifespan.Results.Current";
    this.xrTableCell359.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
    this.xrTableCell359.Weight = 0.6709402159817641D;
    //
    // xrTableCell360
    //
    this.xrTableCell360.BackColor = System.Drawing.Color.White;
    this.xrTableCell360.Dpi = 254F;
    this.xrTableCell360.Name = "xrTableCell360";
    this.xrTableCell360.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell360.Tag = "?HasResultOptimumCA";
    this.xrTableCell360.Text = "|Lifespan.Results.Optimum";
    this.xrTableCell360.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
    this.xrTableCell360.Weight = 0.7217182577746026D;
    //
    // xrTableCell361
    //
    this.xrTableCell361.BackColor = System.Drawing.Color.White;
    this.xrTableCell361.Dpi = 254F;
    this.xrTableCell361.Name = "xrTableCell361";
    this.xrTableCell361.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell361.Tag = "?HasResultConstrainedCA";
    this.xrTableCell361.Text = "|Lifespan.Results.Constrained";
    this.xrTableCell361.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
    this.xrTableCell361.Weight = 0.7519957401457182D;
    //
    // xrTableCell362
    //
    this.xrTableCell362.BackColor = System.Drawing.Color.White;
    this.xrTableCell362.Dpi = 254F;
    this.xrTableCell362.Name = "xrTableCell362";
    this.xrTableCell362.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell362.Tag = "?HasResultPreferredCA";
    this.xrTableCell362.Text = "|Lifespan.Results.Preferred";
    this.xrTableCell362.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
    this.xrTableCell362.Weight = 0.7519953062679886D;
    //
    // xrTableCell363
    //
    this.xrTableCell363.BackColor = System.Drawing.Color.White;
    this.xrTableCell363.Dpi = 254F;
    this.xrTableCell363.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
    this.xrTableCell363.Name = "xrTableCell363";
    this.xrTableCell363.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell363.Tag = "?HasResultRecommendedCA";
    this.xrTableCell363.Text = "|Lifespan.Results.Recommended";
    this.xrTableCell363.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
    this.xrTableCell363.Weight = 0.8894964786514074D;
    //
    // xrTableCell364
    //
    this.xrTableCell364.BackColor = System.Drawing.Color.White;
    this.xrTableCell364.Dpi = 254F;
    this.xrTableCell364.Name = "xrTableCell364";
    this.xrTableCell364.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell364.Tag = "?HasResultSelectedCA";
    this.xrTableCell364.Text = "|Lifespan.Results.Selected";
    this.xrTableCell364.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
    this.xrTableCell364.Weight = 0.6905911706896437D;
    //
    // xrTableCell478
    //
    this.xrTableCell478.BackColor = System.Drawing.Color.White;
    this.xrTableCell478.Dpi = 254F;
    this.xrTableCell478.Multiline = true;
    this.xrTableCell478.Name = "xrTableCell478";
    this.xrTableCell478.StyleName = "styleColumnHeaderBlueGrayWithBorders";
    this.xrTableCell478.Tag = "?HasResultPredictedCA";
    this.xrTableCell478.Text = "|General.Results.AssetKeyResults.Forecast";
    this.xrTableCell478.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
    this.xrTableCell478.Weight = 0.6758989939703072D;
    //
    // xrTableCell365
    //
    this.xrTableCell365.BackColor = System.Drawing.Color.Transparent;
    this.xrTableCell365.Dpi = 254F;
  }

  #endregion Methods
}
