namespace ALVERO.SALVO.APT.UI.Reports
{
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart30()
        {
            this.xrTableCell347.Dpi = 254F;
            this.xrTableCell347.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell347.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell347.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell347.Multiline = true;
            this.xrTableCell347.Name = "xrTableCell347";
            this.xrTableCell347.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell347.StylePriority.UseFont = false;
            this.xrTableCell347.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell347.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell347.Weight = 1D;
            //
            // xrTableRow105
            //
            this.xrTableRow105.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell348});
            this.xrTableRow105.Dpi = 254F;
            this.xrTableRow105.Name = "xrTableRow105";
            this.xrTableRow105.Weight = 1D;
            //
            // xrTableCell348
            //
            this.xrTableCell348.BorderColor = System.Drawing.Color.FromArgb(36,83,109);
            this.xrTableCell348.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell348.BorderWidth = 2F;
            this.xrTableCell348.CanGrow = false;
            this.xrTableCell348.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.PercentSurvivingToPlannedMaintenance")});
            this.xrTableCell348.Dpi = 254F;
            this.xrTableCell348.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell348.ForeColor = Color.FromArgb(95,104,114);
            this.xrTableCell348.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell348.Multiline = true;
            this.xrTableCell348.Name = "xrTableCell348";
            this.xrTableCell348.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell348.Tag = "?HasUnplannedReplace";
            this.xrTableCell348.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell348.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell348.Weight = 1D;
            //
            // xrTableRow106
            //
            this.xrTableRow106.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell349});
            this.xrTableRow106.Dpi = 254F;
            this.xrTableRow106.Name = "xrTableRow106";
            this.xrTableRow106.Weight = 1D;
            //
            // xrTableCell349
            //
            this.xrTableCell349.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.xrTableCell349.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.xrTableCell349.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell349.BorderWidth = 2F;
            this.xrTableCell349.CanGrow = false;
            this.xrTableCell349.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.AverageAchievedLife")});
            this.xrTableCell349.Dpi = 254F;
            this.xrTableCell349.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell349.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell349.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell349.Multiline = true;
            this.xrTableCell349.Name = "xrTableCell349";
            this.xrTableCell349.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell349.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell349.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell349.Weight = 1D;
            //
            // xrTableRow107
            //
            this.xrTableRow107.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell350});
            this.xrTableRow107.Dpi = 254F;
            this.xrTableRow107.Name = "xrTableRow107";
            this.xrTableRow107.Weight = 1D;
            //
            // xrTableCell350
            //
            this.xrTableCell350.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.xrTableCell350.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell350.BorderWidth = 2F;
            this.xrTableCell350.CanGrow = false;
            this.xrTableCell350.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.MeanTimeBetweenClockReset")});
            this.xrTableCell350.Dpi = 254F;
            this.xrTableCell350.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell350.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell350.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell350.Multiline = true;
            this.xrTableCell350.Name = "xrTableCell350";
            this.xrTableCell350.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell350.Tag = "?HasUnplannedReplace";
            this.xrTableCell350.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell350.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell350.Weight = 1D;
            //
            // xrTableRow108
            //
            this.xrTableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell351});
            this.xrTableRow108.Dpi = 254F;
            this.xrTableRow108.Name = "xrTableRow108";
            this.xrTableRow108.Weight = 1D;
            //
            // xrTableCell351
            //
            this.xrTableCell351.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.xrTableCell351.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.xrTableCell351.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell351.BorderWidth = 2F;
            this.xrTableCell351.CanGrow = false;
            this.xrTableCell351.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.MeanTimeBetweenPatchContinue")});
            this.xrTableCell351.Dpi = 254F;
            this.xrTableCell351.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell351.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell351.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell351.Multiline = true;
            this.xrTableCell351.Name = "xrTableCell351";
            this.xrTableCell351.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell351.Tag = "?HasPatchContinue";
            this.xrTableCell351.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell351.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell351.Weight = 1D;
            //
            // xrTableRow109
            //
            this.xrTableRow109.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell352});
            this.xrTableRow109.Dpi = 254F;
            this.xrTableRow109.Name = "xrTableRow109";
            this.xrTableRow109.Weight = 1D;
            //
            // xrTableCell352
            //
            this.xrTableCell352.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell352.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.xrTableCell352.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell352.BorderWidth = 2F;
            this.xrTableCell352.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.MeanTimeBetweenFailuresOverall")});
            this.xrTableCell352.Dpi = 254F;
            this.xrTableCell352.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell352.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell352.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell352.Multiline = true;
            this.xrTableCell352.Name = "xrTableCell352";
            this.xrTableCell352.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell352.Tag = "?HasReliability";
            this.xrTableCell352.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell352.Weight = 1D;
            //
            // xrTableRow110
            //
            this.xrTableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell353});
            this.xrTableRow110.Dpi = 254F;
            this.xrTableRow110.Name = "xrTableRow110";
            this.xrTableRow110.Weight = 1D;
            //
            // xrTableCell353
            //
            this.xrTableCell353.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.xrTableCell353.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.xrTableCell353.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell353.BorderWidth = 2F;
            this.xrTableCell353.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.OperatingCostAtTimeOfPlannedMain")});
            this.xrTableCell353.Dpi = 254F;
            this.xrTableCell353.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell353.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell353.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell353.Multiline = true;
            this.xrTableCell353.Name = "xrTableCell353";
            this.xrTableCell353.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell353.Tag = "?HasOpCosts";
            this.xrTableCell353.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell353.Weight = 1D;
            //
            // xrTableRow111
            //
            this.xrTableRow111.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell354});
            this.xrTableRow111.Dpi = 254F;
            this.xrTableRow111.Name = "xrTableRow111";
            this.xrTableRow111.Weight = 1D;
            //
            // xrTableCell354
            //
            this.xrTableCell354.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell354.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.xrTableCell354.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell354.BorderWidth = 2F;
            this.xrTableCell354.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.PerformanceLossesAverageRate")});
            this.xrTableCell354.Dpi = 254F;
            this.xrTableCell354.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell354.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell354.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell354.Multiline = true;
            this.xrTableCell354.Name = "xrTableCell354";
            this.xrTableCell354.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell354.Tag = "?HasPerformance";
            this.xrTableCell354.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell354.Weight = 1D;
            //
            // xrTableRow112
            //
            this.xrTableRow112.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell355});
            this.xrTableRow112.Dpi = 254F;
            this.xrTableRow112.Name = "xrTableRow112";
            this.xrTableRow112.Weight = 1D;
            //
            // xrTableCell355
            //
            this.xrTableCell355.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.xrTableCell355.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.xrTableCell355.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell355.BorderWidth = 2F;
            this.xrTableCell355.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.PerformanceLossAtPlannedMain")});
            this.xrTableCell355.Dpi = 254F;
            this.xrTableCell355.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell355.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell355.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell355.Multiline = true;
            this.xrTableCell355.Name = "xrTableCell355";
            this.xrTableCell355.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell355.Tag = "?HasPerformance";
            this.xrTableCell355.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell355.Weight = 1D;
            //
            // xrTableRow113
            //
            this.xrTableRow113.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell356});
            this.xrTableRow113.Dpi = 254F;
            this.xrTableRow113.Name = "xrTableRow113";
            this.xrTableRow113.Weight = 1D;
            //
            // xrTableCell356
            //
            this.xrTableCell356.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell356.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.xrTableCell356.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell356.BorderWidth = 2F;
            this.xrTableCell356.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.AffectedAssetAchievedLifeCycle")});
            this.xrTableCell356.Dpi = 254F;
            this.xrTableCell356.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell356.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell356.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell356.Multiline = true;
            this.xrTableCell356.Name = "xrTableCell356";
            this.xrTableCell356.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell356.Tag = "?HasProlongation";
            this.xrTableCell356.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell356.Weight = 1D;
            //
            // VerticalHeader1
            //
            this.VerticalHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable26});
            this.VerticalHeader1.Dpi = 254F;
            this.VerticalHeader1.Expanded = false;
            this.VerticalHeader1.HeightF = 927.9519F;
            this.VerticalHeader1.Name = "VerticalHeader1";
            this.VerticalHeader1.WidthF = 736.6671F;
            //
            // xrTable26
            //
            this.xrTable26.Dpi = 254F;
            this.xrTable26.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable26.Name = "xrTable26";
            this.xrTable26.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable26.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.ResizeCellsEqually;
            this.xrTable26.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow73,
            this.xrTableRow74,
            this.xrTableRow75,
            this.xrTableRow98,
            this.xrTableRow76,
            this.xrTableRow77,
            this.xrTableRow78,
            this.xrTableRow79,
            this.xrTableRow80,
            this.xrTableRow81,
            this.xrTableRow82,
            this.xrTableRow83,
            this.xrTableRow84,
            this.xrTableRow85});
            this.xrTable26.SizeF = new System.Drawing.SizeF(736.6671F, 919.0462F);
            //
            // xrTableRow73  (blank)
            //
            this.xrTableRow73.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell332});
            this.xrTableRow73.Dpi = 254F;
            this.xrTableRow73.Name = "xrTableRow73";
            this.xrTableRow73.Weight = 1D;
            //
            // xrTableCell332
            //
            this.xrTableCell332.BorderColor = Color.Transparent;
            this.xrTableCell332.BorderWidth = 0F;
            this.xrTableCell332.Dpi = 254F;
            this.xrTableCell332.Multiline = true;
            this.xrTableCell332.Name = "xrTableCell332";
            this.xrTableCell332.StylePriority.UseBorderColor = false;
            this.xrTableCell332.StylePriority.UseBorderWidth = false;
            this.xrTableCell332.Weight = 1.333047609445071D;
            //
            // xrTableRow74  (blank)
            //
            this.xrTableRow74.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell333});
            this.xrTableRow74.Dpi = 254F;
            this.xrTableRow74.Name = "xrTableRow74";
            this.xrTableRow74.Weight = 1D;
            //
            // xrTableCell333
            //
            this.xrTableCell333.BorderColor = Color.Transparent;
            this.xrTableCell333.BorderWidth = 0F;
            this.xrTableCell333.Dpi = 254F;
            this.xrTableCell333.Multiline = true;
            this.xrTableCell333.Name = "xrTableCell333";
            this.xrTableCell333.StylePriority.UseBorderColor = false;
            this.xrTableCell333.StylePriority.UseBorderWidth = false;
            this.xrTableCell333.Weight = 1.333047609445071D;
            //
            // xrTableRow75  (blank)
            //
            this.xrTableRow75.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell334});
            this.xrTableRow75.Dpi = 254F;
            this.xrTableRow75.Name = "xrTableRow75";
            this.xrTableRow75.Weight = 1D;
            //
            // xrTableCell334
            //
            this.xrTableCell334.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell334.BorderWidth = 0F;
            this.xrTableCell334.Dpi = 254F;
            this.xrTableCell334.Multiline = true;
            this.xrTableCell334.Name = "xrTableCell334";
            this.xrTableCell334.StylePriority.UseBorderColor = false;
            this.xrTableCell334.StylePriority.UseBorderWidth = false;
            this.xrTableCell334.Weight = 1.333047609445071D;
            //
            // xrTableRow98
            //
            this.xrTableRow98.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell335});
            this.xrTableRow98.Dpi = 254F;
            this.xrTableRow98.Name = "xrTableRow98";
            this.xrTableRow98.Weight = 1D;
            //
            // xrTableCell335  (TimeUnitLabel)
            //
            this.xrTableCell335.BackColor = Color.Transparent;
            this.xrTableCell335.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell335.BorderWidth = 0F;
            this.xrTableCell335.Dpi = 254F;
            this.xrTableCell335.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell335.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell335.Multiline = true;
            this.xrTableCell335.Name = "xrTableCell335";
            this.xrTableCell335.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell335.Tag = "?ShowUnitsInTable";
            this.xrTableCell335.Text = "|General.DecisionResultsAndConclusions.Scenario.TimeUnit";
            this.xrTableCell335.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell335.Weight = 1.3330476094450712D;
            //
            // xrTableRow76  (SelectedInterval)
            //
            this.xrTableRow76.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell336});
            this.xrTableRow76.Dpi = 254F;
            this.xrTableRow76.Name = "xrTableRow76";
            this.xrTableRow76.Weight = 1D;
            //
            // xrTableCell336
            //
            this.xrTableCell336.BackColor = System.Drawing.Color.FromArgb(194, 254, 204);
            this.xrTableCell336.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell336.BorderWidth = 0F;
            this.xrTableCell336.CanGrow = false;
            this.xrTableCell336.Dpi = 254F;
            this.xrTableCell336.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell336.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell336.Multiline = true;
            this.xrTableCell336.Name = "xrTableCell336";
            this.xrTableCell336.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell336.StylePriority.UseFont = false;
            this.xrTableCell336.Text = "|Maintenance.DecisionResultsAndConclusions.Scenario.SelectedInterval";
            this.xrTableCell336.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell336.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell336.Weight = 1.3330476094450712D;
            //
            // xrTableRow77  (PercentSurviving)
            //
            this.xrTableRow77.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell337});
            this.xrTableRow77.Dpi = 254F;
            this.xrTableRow77.Name = "xrTableRow77";
            this.xrTableRow77.Weight = 1D;
            //
            // xrTableCell337
            //
            this.xrTableCell337.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell337.CanGrow = false;
            this.xrTableCell337.Dpi = 254F;
            this.xrTableCell337.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell337.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell337.Multiline = true;
            this.xrTableCell337.Name = "xrTableCell337";
            this.xrTableCell337.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell337.Tag = "?HasUnplannedReplace";
            this.xrTableCell337.Text = "|Maintenance.Results.ResultsDetails.PercentSurviving";
            this.xrTableCell337.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell337.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell337.Weight = 1.3330476094450712D;
            //
            // xrTableRow78  (AverageAchievedLife)
            //
            this.xrTableRow78.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell338});
            this.xrTableRow78.Dpi = 254F;
            this.xrTableRow78.Name = "xrTableRow78";
            this.xrTableRow78.Weight = 1D;
            //
            // xrTableCell338
            //
            this.xrTableCell338.BackColor = Color.FromArgb(242, 242, 242);
            this.xrTableCell338.CanGrow = false;
            this.xrTableCell338.Dpi = 254F;
            this.xrTableCell338.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell338.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell338.Multiline = true;
            this.xrTableCell338.Name = "xrTableCell338";
            this.xrTableCell338.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell338.Text = "|Maintenance.ReportCommon.ScenarioFactors.AverageAchievedLife";
            this.xrTableCell338.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell338.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell338.Weight = 1.333047609445071D;
            //
            // xrTableRow79  (MeanTimeBetweenClockReset)
            //
            this.xrTableRow79.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell339});
            this.xrTableRow79.Dpi = 254F;
            this.xrTableRow79.Name = "xrTableRow79";
            this.xrTableRow79.Weight = 1D;
            //
            // xrTableCell339
            //
            this.xrTableCell339.CanGrow = false;
            this.xrTableCell339.Dpi = 254F;
            this.xrTableCell339.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell339.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell339.Multiline = true;
            this.xrTableCell339.Name = "xrTableCell339";
            this.xrTableCell339.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell339.Tag = "?HasUnplannedReplace";
            this.xrTableCell339.Text = "|Maintenance.Results.ResultsDetails.MeanTimeBetweenClockResetting";
            this.xrTableCell339.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell339.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell339.Weight = 1.333047609445071D;
            //
            // xrTableRow80  (MeanTimeBetweenPatchContinue)
            //
            this.xrTableRow80.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell340});
            this.xrTableRow80.Dpi = 254F;
            this.xrTableRow80.Name = "xrTableRow80";
            this.xrTableRow80.Weight = 1D;
            //
            // xrTableCell340
            //
            this.xrTableCell340.BackColor = Color.FromArgb(242, 242, 242);
            this.xrTableCell340.Dpi = 254F;
            this.xrTableCell340.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell340.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell340.Multiline = true;
            this.xrTableCell340.Name = "xrTableCell340";
            this.xrTableCell340.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell340.Tag = "?HasPatchContinue";
            this.xrTableCell340.Text = "|Maintenance.Results.ResultsDetails.MeanTimeBetweenPatchReplace";
            this.xrTableCell340.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell340.Weight = 1.333047609445071D;
            //
            // xrTableRow81  (MeanTimeBetweenFailuresOverall)
            //
            this.xrTableRow81.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell341});
            this.xrTableRow81.Dpi = 254F;
            this.xrTableRow81.Name = "xrTableRow81";
            this.xrTableRow81.Weight = 1D;
            //
            // xrTableCell341
            //
            this.xrTableCell341.BackColor = Color.Transparent;
            this.xrTableCell341.CanGrow = false;
            this.xrTableCell341.Dpi = 254F;
            this.xrTableCell341.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell341.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell341.Multiline = true;
            this.xrTableCell341.Name = "xrTableCell341";
            this.xrTableCell341.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell341.Tag = "?HasReliability";
            this.xrTableCell341.Text = "|Maintenance.Results.ResultsDetails.MeanTimeBetweenOverall";
            this.xrTableCell341.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell341.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell341.Weight = 1.333047609445071D;
            //
            // xrTableRow82  (OperatingCostAtPlannedMaint)
            //
            this.xrTableRow82.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell342});
            this.xrTableRow82.Dpi = 254F;
            this.xrTableRow82.Name = "xrTableRow82";
            this.xrTableRow82.Weight = 1D;
            //
            // xrTableCell342
            //
            this.xrTableCell342.BackColor = Color.FromArgb(242, 242, 242);
            this.xrTableCell342.Dpi = 254F;
            this.xrTableCell342.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell342.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell342.Multiline = true;
            this.xrTableCell342.Name = "xrTableCell342";
            this.xrTableCell342.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell342.Tag = "?HasOpCosts";
            this.xrTableCell342.Text = "|Maintenance.Results.ResultsDetails.OperatingCostAtPlannedMaint";
            this.xrTableCell342.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell342.Weight = 1.333047609445071D;
            //
            // xrTableRow83  (PerformanceLossAverageRate)
            //
            this.xrTableRow83.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell343});
            this.xrTableRow83.Dpi = 254F;
            this.xrTableRow83.Name = "xrTableRow83";
            this.xrTableRow83.Weight = 1D;
            //
            // xrTableCell343
            //
            this.xrTableCell343.BackColor = Color.Transparent;
            this.xrTableCell343.Dpi = 254F;
            this.xrTableCell343.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell343.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell343.Multiline = true;
            this.xrTableCell343.Name = "xrTableCell343";
            this.xrTableCell343.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell343.Tag = "?HasPerformance";
            this.xrTableCell343.Text = "|Maintenance.Results.ResultsDetails.PerformanceLossAvgRate";
            this.xrTableCell343.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell343.Weight = 1.333047609445071D;
            //
            // xrTableRow84  (PerformanceLossAtPlannedMaint)
            //
            this.xrTableRow84.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell344});
            this.xrTableRow84.Dpi = 254F;
            this.xrTableRow84.Name = "xrTableRow84";
            this.xrTableRow84.Weight = 1D;
            //
            // xrTableCell344
            //
            this.xrTableCell344.BackColor = Color.FromArgb(242, 242, 242);
            this.xrTableCell344.Dpi = 254F;
            this.xrTableCell344.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell344.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell344.Multiline = true;
            this.xrTableCell344.Name = "xrTableCell344";
            this.xrTableCell344.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell344.Tag = "?HasPerformance";
            this.xrTableCell344.Text = "|Maintenance.Results.ResultsDetails.PerformanceLossAtPlannedMaint";
            this.xrTableCell344.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell344.Weight = 1.333047609445071D;
            //
            // xrTableRow85  (AffectedAssetAchievedLifeCycle)
            //
            this.xrTableRow85.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell345});
            this.xrTableRow85.Dpi = 254F;
            this.xrTableRow85.Name = "xrTableRow85";
            this.xrTableRow85.Weight = 1D;
            //
            // xrTableCell345
            //
            this.xrTableCell345.BackColor = Color.Transparent;
            this.xrTableCell345.Dpi = 254F;
            this.xrTableCell345.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell345.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell345.Multiline = true;
            this.xrTableCell345.Name = "xrTableCell345";
            this.xrTableCell345.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell345.Tag = "?HasProlongation";
            this.xrTableCell345.Text = "|Maintenance.ReportCommon.ScenarioFactors.AffectedAssetAchieved";
            this.xrTableCell345.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell345.Weight = 1.333047609445071D;
            //
            // VerticalTotal1
            //
            this.VerticalTotal1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable31});
            this.VerticalTotal1.Dpi = 254F;
            this.VerticalTotal1.Expanded = false;
            this.VerticalTotal1.HeightF = 927.9519F;
            this.VerticalTotal1.Name = "VerticalTotal1";
            this.VerticalTotal1.WidthF = 156.15F;
            //
            // xrTable31
            //
            this.xrTable31.Dpi = 254F;
            this.xrTable31.LocationFloat = new DevExpress.Utils.PointFloat(0F, 197.53F);
            this.xrTable31.Name = "xrTable31";
            this.xrTable31.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable31.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow114,
            this.xrTableRow115,
            this.xrTableRow116,
            this.xrTableRow117,
            this.xrTableRow118,
            this.xrTableRow119,
            this.xrTableRow120,
            this.xrTableRow121,
            this.xrTableRow122,
            this.xrTableRow123,
            this.xrTableRow124});
            this.xrTable31.SizeF = new System.Drawing.SizeF(156.15F, 721.17F);
            //
            // xrTableRow114
            //
            this.xrTableRow114.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell357});
            this.xrTableRow114.Dpi = 254F;
            this.xrTableRow114.Name = "xrTableRow114";
            this.xrTableRow114.Weight = 1D;
            //
            // xrTableCell357
            //
            this.xrTableCell357.Dpi = 254F;
            this.xrTableCell357.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell357.Multiline = true;
            this.xrTableCell357.Name = "xrTableCell357";
            this.xrTableCell357.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell357.Tag = "?ShowUnitsInTable";
            this.xrTableCell357.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell357.Weight = 1D;
            //
            // xrTableRow115
            //
            this.xrTableRow115.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell358});
            this.xrTableRow115.Dpi = 254F;
            this.xrTableRow115.Name = "xrTableRow115";
            this.xrTableRow115.Weight = 1D;
            //
            // xrTableCell358
            //
            this.xrTableCell358.CanGrow = false;
            this.xrTableCell358.Dpi = 254F;
            this.xrTableCell358.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell358.Multiline = true;
            this.xrTableCell358.Name = "xrTableCell358";
            this.xrTableCell358.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell358.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell358.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell358.Weight = 1D;
            //
            // xrTableRow116
            //
            this.xrTableRow116.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell359});
            this.xrTableRow116.Dpi = 254F;
            this.xrTableRow116.Name = "xrTableRow116";
            this.xrTableRow116.Weight = 1D;
            //
            // xrTableCell359
            //
            this.xrTableCell359.CanGrow = false;
            this.xrTableCell359.Dpi = 254F;
            this.xrTableCell359.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell359.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell359.Multiline = true;
            this.xrTableCell359.Name = "xrTableCell359";
            this.xrTableCell359.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell359.Tag = "?HasUnplannedReplace";
            this.xrTableCell359.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrTableCell359.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell359.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell359.Weight = 1D;
            //
            // xrTableRow117
            //
            this.xrTableRow117.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell360});
            this.xrTableRow117.Dpi = 254F;
            this.xrTableRow117.Name = "xrTableRow117";
            this.xrTableRow117.Weight = 1D;
            //
            // xrTableCell360
            //
            this.xrTableCell360.CanGrow = false;
            this.xrTableCell360.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimeHeader")});
            this.xrTableCell360.Dpi = 254F;
            this.xrTableCell360.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell360.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell360.Multiline = true;
            this.xrTableCell360.Name = "xrTableCell360";
            this.xrTableCell360.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell360.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell360.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell360.Weight = 1D;
            //
            // xrTableRow118
            //
            this.xrTableRow118.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell361});
            this.xrTableRow118.Dpi = 254F;
            this.xrTableRow118.Name = "xrTableRow118";
            this.xrTableRow118.Weight = 1D;
            //
            // xrTableCell361
            //
            this.xrTableCell361.CanGrow = false;
            this.xrTableCell361.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimeHeader")});
            this.xrTableCell361.Dpi = 254F;
            this.xrTableCell361.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell361.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell361.Multiline = true;
            this.xrTableCell361.Name = "xrTableCell361";
            this.xrTableCell361.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell361.Tag = "?HasUnplannedReplace";
            this.xrTableCell361.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell361.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell361.Weight = 1D;
            //
            // xrTableRow119
            //
            this.xrTableRow119.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell362});
            this.xrTableRow119.Dpi = 254F;
            this.xrTableRow119.Name = "xrTableRow119";
            this.xrTableRow119.Weight = 1D;
            //
            // xrTableCell362
            //
            this.xrTableCell362.CanGrow = false;
            this.xrTableCell362.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimeHeader")});
            this.xrTableCell362.Dpi = 254F;
            this.xrTableCell362.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell362.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell362.Multiline = true;
            this.xrTableCell362.Name = "xrTableCell362";
            this.xrTableCell362.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell362.Tag = "?HasPatchContinue";
            this.xrTableCell362.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell362.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell362.Weight = 1D;
            //
            // xrTableRow120
            //
            this.xrTableRow120.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell363});
            this.xrTableRow120.Dpi = 254F;
            this.xrTableRow120.Name = "xrTableRow120";
            this.xrTableRow120.Weight = 1D;
            //
            // xrTableCell363
            //
            this.xrTableCell363.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimeHeader")});
            this.xrTableCell363.Dpi = 254F;
            this.xrTableCell363.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell363.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell363.Multiline = true;
            this.xrTableCell363.Name = "xrTableCell363";
            this.xrTableCell363.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell363.Tag = "?HasReliability";
            this.xrTableCell363.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell363.Weight = 1D;
            //
            // xrTableRow121
            //
            this.xrTableRow121.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell364});
            this.xrTableRow121.Dpi = 254F;
            this.xrTableRow121.Name = "xrTableRow121";
            this.xrTableRow121.Weight = 1D;
            //
            // xrTableCell364
            //
            this.xrTableCell364.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell364.Dpi = 254F;
            this.xrTableCell364.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell364.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell364.Multiline = true;
            this.xrTableCell364.Name = "xrTableCell364";
            this.xrTableCell364.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell364.Tag = "?HasOpCosts";
        }
    }
}
