using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport:XtraReport
    {
        private void InitializeComponentPart53()
        {
            this.xrTableCell268.Weight = 0.36157279881308985D;
            this.xrTableCell269.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell269.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell269.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell269.Dpi = 254F;
            this.xrTableCell269.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell269.Name = "xrTableCell269";
            this.xrTableCell269.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell269.StylePriority.UseBorders = false;
            this.xrTableCell269.StylePriority.UseFont = false;
            this.xrTableCell269.Tag = "?CARAOpCosts";
            this.xrTableCell269.Text = "xrTableCell98";
            this.xrTableCell269.Weight = 0.2964171337026805D;
            // 
            // xrTableCell270
            // 
            this.xrTableCell270.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell270.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell270.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell270.Dpi = 254F;
            this.xrTableCell270.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell270.Name = "xrTableCell270";
            this.xrTableCell270.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell270.StylePriority.UseBorders = false;
            this.xrTableCell270.StylePriority.UseFont = false;
            this.xrTableCell270.Text = "xrTableCell99";
            this.xrTableCell270.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell270.Weight = 0.40814274404538037D;
            // 
            // xrTableCell271
            // 
            this.xrTableCell271.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell271.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell271.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell271.Dpi = 254F;
            this.xrTableCell271.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell271.Name = "xrTableCell271";
            this.xrTableCell271.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell271.StylePriority.UseBorders = false;
            this.xrTableCell271.StylePriority.UseFont = false;
            this.xrTableCell271.Tag = "?CARAEOL";
            this.xrTableCell271.Text = "xrTableCell100";
            this.xrTableCell271.Weight = 0.33714017137148742D;
            // 
            // xrTableCell272
            // 
            this.xrTableCell272.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell272.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell272.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell272.Dpi = 254F;
            this.xrTableCell272.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell272.Name = "xrTableCell272";
            this.xrTableCell272.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell272.StylePriority.UseBorders = false;
            this.xrTableCell272.StylePriority.UseFont = false;
            this.xrTableCell272.Tag = "?CARAUnplannedReplace";
            this.xrTableCell272.Text = "xrTableCell101";
            this.xrTableCell272.Weight = 0.33599347596320567D;
            // 
            // xrTableCell273
            // 
            this.xrTableCell273.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell273.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell273.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell273.Dpi = 254F;
            this.xrTableCell273.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell273.Name = "xrTableCell273";
            this.xrTableCell273.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell273.StylePriority.UseBorders = false;
            this.xrTableCell273.StylePriority.UseFont = false;
            this.xrTableCell273.Tag = "?CARAPatchContinue";
            this.xrTableCell273.Text = "xrTableCell102";
            this.xrTableCell273.Weight = 0.3322777903016889D;
            // 
            // xrTableCell274
            // 
            this.xrTableCell274.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell274.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell274.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell274.Dpi = 254F;
            this.xrTableCell274.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell274.Name = "xrTableCell274";
            this.xrTableCell274.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell274.StylePriority.UseBorders = false;
            this.xrTableCell274.StylePriority.UseFont = false;
            this.xrTableCell274.Tag = "?CARAPerformance";
            this.xrTableCell274.Text = "xrTableCell103";
            this.xrTableCell274.Weight = 0.33227779030168888D;
            // 
            // xrTableCell275
            // 
            this.xrTableCell275.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell275.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell275.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell275.Dpi = 254F;
            this.xrTableCell275.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell275.Name = "xrTableCell275";
            this.xrTableCell275.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell275.StylePriority.UseBorders = false;
            this.xrTableCell275.StylePriority.UseFont = false;
            this.xrTableCell275.Tag = "?CAOneOffCosts";
            this.xrTableCell275.Text = "xrTableCell108";
            this.xrTableCell275.Weight = 0.3322777903016889D;
            // 
            // xrTableCell276
            // 
            this.xrTableCell276.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell276.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell276.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell276.Dpi = 254F;
            this.xrTableCell276.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell276.Name = "xrTableCell276";
            this.xrTableCell276.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell276.StylePriority.UseBorders = false;
            this.xrTableCell276.StylePriority.UseFont = false;
            this.xrTableCell276.Text = "xrTableCell104";
            this.xrTableCell276.Weight = 0.3322777903016889D;
            // 
            // xrTableCell278
            // 
            this.xrTableCell278.BackColor = System.Drawing.Color.Black;
            this.xrTableCell278.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell278.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol")});
            this.xrTableCell278.Dpi = 254F;
            this.xrTableCell278.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell278.ForeColor = System.Drawing.Color.White;
            this.xrTableCell278.Name = "xrTableCell278";
            this.xrTableCell278.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell278.StylePriority.UseBorders = false;
            this.xrTableCell278.StylePriority.UseFont = false;
            this.xrTableCell278.Text = "xrTableCell86";
            this.xrTableCell278.Weight = 0.29162251489739898D;
            // 
            // ScenarioCAMaxResults
            // 
            this.ScenarioCAMaxResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail18,
            this.GroupHeader31});
            this.ScenarioCAMaxResults.DataMember = "Scenarios.CAMaxResultsTable";
            this.ScenarioCAMaxResults.DataSource = this.bindingSource1;
            this.ScenarioCAMaxResults.Dpi = 254F;
            this.ScenarioCAMaxResults.Expanded = false;
            this.ScenarioCAMaxResults.Level = 34;
            this.ScenarioCAMaxResults.Name = "ScenarioCAMaxResults";
            this.ScenarioCAMaxResults.Tag = "?CACalculated";
            // 
            // Detail18
            // 
            this.Detail18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable53});
            this.Detail18.Dpi = 254F;
            this.Detail18.HeightF = 63.5F;
            this.Detail18.KeepTogether = true;
            this.Detail18.Name = "Detail18";
            // 
            // xrTable53
            // 
            this.xrTable53.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.All)));
            this.xrTable53.Dpi = 254F;
            this.xrTable53.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable53.Name = "xrTable53";
            this.xrTable53.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable53.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow230});
            this.xrTable53.SizeF = new System.Drawing.SizeF(1870.33F, 63.5F);
            this.xrTable53.StylePriority.UseBorders = false;
            // 
            // xrTableRow230
            // 
            this.xrTableRow230.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell614,
            this.xrTableCell697,
            this.xrTableCell698,
            this.xrTableCell699,
            this.xrTableCell700,
            this.xrTableCell701,
            this.xrTableCell702,
            this.xrTableCell703,
            this.xrTableCell704,
            this.xrTableCell705});
            this.xrTableRow230.Dpi = 254F;
            this.xrTableRow230.Name = "xrTableRow230";
            this.xrTableRow230.Weight = 1D;
            // 
            // xrTableCell614
            // 
            this.xrTableCell614.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMaxResultsTable.DisplayInterval")});
            this.xrTableCell614.Dpi = 254F;
            this.xrTableCell614.Name = "xrTableCell614";
            this.xrTableCell614.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell614.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell614.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell614.Weight = 0.7688573979405823D;
            // 
            // xrTableCell697
            // 
            this.xrTableCell697.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMaxResultsTable.OperatingCostTotal.Max")});
            this.xrTableCell697.Dpi = 254F;
            this.xrTableCell697.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell697.Name = "xrTableCell697";
            this.xrTableCell697.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell697.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell697.StylePriority.UseFont = false;
            this.xrTableCell697.Tag = "?CARAOpCosts";
            this.xrTableCell697.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell697.TextFormatString = "{0:f2}";
            this.xrTableCell697.Weight = 0.6303049201407998D;
            // 
            // xrTableCell698
            // 
            this.xrTableCell698.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMaxResultsTable.RefurbVREF.Max")});
            this.xrTableCell698.Dpi = 254F;
            this.xrTableCell698.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell698.Name = "xrTableCell698";
            this.xrTableCell698.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell698.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell698.StylePriority.UseFont = false;
            this.xrTableCell698.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell698.TextFormatString = "{0:f2}";
            this.xrTableCell698.Weight = 0.86787253438271901D;
            // 
            // xrTableCell699
            // 
            this.xrTableCell699.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMaxResultsTable.EndOfLifeCost.Max")});
            this.xrTableCell699.Dpi = 254F;
            this.xrTableCell699.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell699.Name = "xrTableCell699";
            this.xrTableCell699.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell699.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell699.StylePriority.UseFont = false;
            this.xrTableCell699.Tag = "?CARAEOL";
            this.xrTableCell699.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell699.TextFormatString = "{0:f2}";
            this.xrTableCell699.Weight = 0.7169049860634553D;
            // 
            // xrTableCell700
            // 
            this.xrTableCell700.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMaxResultsTable.UnplannedCosts.Total.Max")});
            this.xrTableCell700.Dpi = 254F;
            this.xrTableCell700.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell700.Name = "xrTableCell700";
            this.xrTableCell700.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell700.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell700.StylePriority.UseFont = false;
            this.xrTableCell700.Tag = "?CARAUnplannedReplace";
            this.xrTableCell700.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell700.TextFormatString = "{0:f2}";
            this.xrTableCell700.Weight = 0.7144601681449552D;
            // 
            // xrTableCell701
            // 
            this.xrTableCell701.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMaxResultsTable.PatchContinueCosts.Total.Max")});
            this.xrTableCell701.Dpi = 254F;
            this.xrTableCell701.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell701.Name = "xrTableCell701";
            this.xrTableCell701.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell701.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell701.StylePriority.UseFont = false;
            this.xrTableCell701.Tag = "?CARAPatchContinue";
            this.xrTableCell701.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell701.TextFormatString = "{0:f2}";
            this.xrTableCell701.Weight = 0.70655273742369698D;
            // 
            // xrTableCell702
            // 
            this.xrTableCell702.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMaxResultsTable.FallingPerformanceCost.Max")});
            this.xrTableCell702.Dpi = 254F;
            this.xrTableCell702.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell702.Name = "xrTableCell702";
            this.xrTableCell702.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell702.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell702.StylePriority.UseFont = false;
            this.xrTableCell702.Tag = "?CARAPerformance";
            this.xrTableCell702.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell702.TextFormatString = "{0:f2}";
            this.xrTableCell702.Weight = 0.7065527367113819D;
            // 
            // xrTableCell703
            // 
            this.xrTableCell703.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMaxResultsTable.OneOffCost.Max")});
            this.xrTableCell703.Dpi = 254F;
            this.xrTableCell703.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell703.Multiline = true;
            this.xrTableCell703.Name = "xrTableCell703";
            this.xrTableCell703.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell703.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell703.StylePriority.UseFont = false;
            this.xrTableCell703.Tag = "?CAOneOffCosts";
            this.xrTableCell703.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell703.TextFormatString = "{0:f2}";
            this.xrTableCell703.Weight = 0.70655273706796334D;
            // 
            // xrTableCell704
            // 
            this.xrTableCell704.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMaxResultsTable.PV.Max")});
            this.xrTableCell704.Dpi = 254F;
            this.xrTableCell704.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell704.Multiline = true;
            this.xrTableCell704.Name = "xrTableCell704";
            this.xrTableCell704.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell704.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell704.StylePriority.UseFont = false;
            this.xrTableCell704.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell704.TextFormatString = "{0:f2}";
            this.xrTableCell704.Weight = 0.7065527371188617D;
            // 
            // xrTableCell705
            // 
            this.xrTableCell705.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMaxResultsTable.Total.Max")});
            this.xrTableCell705.Dpi = 254F;
            this.xrTableCell705.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell705.Name = "xrTableCell705";
            this.xrTableCell705.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell705.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell705.StylePriority.UseFont = false;
            this.xrTableCell705.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell705.TextFormatString = "{0:f2}";
            this.xrTableCell705.Weight = 0.620104683474825D;
            // 
            // GroupHeader31
            // 
            this.GroupHeader31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1298,
            this.xrTable17});
            this.GroupHeader31.Dpi = 254F;
            this.GroupHeader31.HeightF = 328.63F;
            this.GroupHeader31.KeepTogether = true;
            this.GroupHeader31.Name = "GroupHeader31";
            // 
            // xrLabel1298
            // 
            this.xrLabel1298.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1298.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASensitivityMaxLabel")});
            this.xrLabel1298.Dpi = 254F;
            this.xrLabel1298.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1298.LocationFloat = new DevExpress.Utils.PointFloat(0.19F, 30F);
            this.xrLabel1298.Name = "xrLabel1298";
            this.xrLabel1298.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1298.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel1298.StylePriority.UseBorders = false;
            this.xrLabel1298.StylePriority.UseFont = false;
            this.xrLabel1298.StylePriority.UseTextAlignment = false;
            this.xrLabel1298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable17
            // 
            this.xrTable17.Dpi = 254F;
            this.xrTable17.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTable17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 138.13F);
            this.xrTable17.Name = "xrTable17";
            this.xrTable17.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow31,
            this.xrTableRow32});
            this.xrTable17.SizeF = new System.Drawing.SizeF(1870.337F, 190.5F);
            this.xrTable17.StylePriority.UseFont = false;
            this.xrTable17.StylePriority.UseTextAlignment = false;
            this.xrTable17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow31
            // 
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell279,
            this.xrTableCell280,
            this.xrTableCell281,
            this.xrTableCell282,
            this.xrTableCell283,
            this.xrTableCell284,
            this.xrTableCell285,
            this.xrTableCell286,
            this.xrTableCell287,
            this.xrTableCell289});
            this.xrTableRow31.Dpi = 254F;
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 2.0267858886718799D;
            // 
            // xrTableCell279
            // 
            this.xrTableCell279.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell279.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell279.Dpi = 254F;
            this.xrTableCell279.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell279.Name = "xrTableCell279";
            this.xrTableCell279.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell279.StylePriority.UseBorders = false;
            this.xrTableCell279.StylePriority.UseFont = false;
            this.xrTableCell279.Text = "|Lifespan.CurrentAssetResults.Results.PlannedReplacementCosts";
            this.xrTableCell279.Weight = 0.36157282789405776D;
            // 
            // xrTableCell280
            // 
            this.xrTableCell280.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell280.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell280.Dpi = 254F;
            this.xrTableCell280.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell280.Name = "xrTableCell280";
            this.xrTableCell280.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell280.StylePriority.UseBorders = false;
            this.xrTableCell280.StylePriority.UseFont = false;
            this.xrTableCell280.Tag = "?CARAOpCosts";
            this.xrTableCell280.Text = "|Lifespan.CurrentAssetResults.Results.OperatingCosts";
            this.xrTableCell280.Weight = 0.29641715853116757D;
            // 
            // xrTableCell281
            // 
            this.xrTableCell281.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell281.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell281.Dpi = 254F;
            this.xrTableCell281.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell281.Name = "xrTableCell281";
            this.xrTableCell281.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell281.StylePriority.UseBorders = false;
            this.xrTableCell281.StylePriority.UseFont = false;
            this.xrTableCell281.Text = "|Lifespan.CurrentAssetResults.Results.PlannedRefurbishmentCosts";
            this.xrTableCell281.Weight = 0.40814263910619925D;
            // 
            // xrTableCell282
            // 
            this.xrTableCell282.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell282.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell282.Dpi = 254F;
            this.xrTableCell282.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell282.Name = "xrTableCell282";
            this.xrTableCell282.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell282.StylePriority.UseBorders = false;
            this.xrTableCell282.StylePriority.UseFont = false;
            this.xrTableCell282.Tag = "?CARAEOL";
            this.xrTableCell282.Text = "|Lifespan.CurrentAssetResults.Results.EndOfLifeCosts";
            this.xrTableCell282.Weight = 0.3371403085055081D;
            // 
            // xrTableCell283
            // 
            this.xrTableCell283.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell283.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell283.Dpi = 254F;
            this.xrTableCell283.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell283.Name = "xrTableCell283";
            this.xrTableCell283.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell283.StylePriority.UseBorders = false;
            this.xrTableCell283.StylePriority.UseFont = false;
            this.xrTableCell283.Tag = "?CARAUnplannedReplace";
            this.xrTableCell283.Text = "|Lifespan.CurrentAssetResults.Results.UnplannedReplacementCosts";
            this.xrTableCell283.Weight = 0.3359933937270169D;
            // 
            // xrTableCell284
            // 
            this.xrTableCell284.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell284.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell284.Dpi = 254F;
            this.xrTableCell284.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell284.Name = "xrTableCell284";
            this.xrTableCell284.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell284.StylePriority.UseBorders = false;
            this.xrTableCell284.StylePriority.UseFont = false;
            this.xrTableCell284.Tag = "?CARAPatchContinue";
            this.xrTableCell284.Text = "|Lifespan.CurrentAssetResults.Results.PatchContinueCosts";
            this.xrTableCell284.Weight = 0.33227757076338493D;
            // 
            // xrTableCell285
            // 
            this.xrTableCell285.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell285.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell285.Dpi = 254F;
            this.xrTableCell285.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell285.Name = "xrTableCell285";
            this.xrTableCell285.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell285.StylePriority.UseBorders = false;
            this.xrTableCell285.StylePriority.UseFont = false;
            this.xrTableCell285.Tag = "?CARAPerformance";
            this.xrTableCell285.Text = "|Lifespan.CurrentAssetResults.Results.AssetPerformance";
            this.xrTableCell285.Weight = 0.33227757076338493D;
            // 
            // xrTableCell286
            // 
            this.xrTableCell286.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell286.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell286.Dpi = 254F;
            this.xrTableCell286.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell286.Name = "xrTableCell286";
            this.xrTableCell286.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell286.StylePriority.UseBorders = false;
            this.xrTableCell286.StylePriority.UseFont = false;
            this.xrTableCell286.Tag = "?CAOneOffCosts";
            this.xrTableCell286.Text = "|Lifespan.CurrentAssetResults.Results.OneOffCosts";
            this.xrTableCell286.Weight = 0.33227757076338493D;
            // 
            // xrTableCell287
            // 
            this.xrTableCell287.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell287.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell287.Dpi = 254F;
            this.xrTableCell287.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell287.Name = "xrTableCell287";
            this.xrTableCell287.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell287.StylePriority.UseBorders = false;
            this.xrTableCell287.StylePriority.UseFont = false;
            this.xrTableCell287.Text = "|Lifespan.CurrentAssetResults.Results.PVofFutureLifeCycles";
            this.xrTableCell287.Weight = 0.33227757076338493D;
            // 
            // xrTableCell289
            // 
            this.xrTableCell289.BackColor = System.Drawing.Color.Black;
            this.xrTableCell289.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell289.Dpi = 254F;
            this.xrTableCell289.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell289.ForeColor = System.Drawing.Color.White;
            this.xrTableCell289.Name = "xrTableCell289";
            this.xrTableCell289.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell289.StylePriority.UseBorders = false;
            this.xrTableCell289.StylePriority.UseFont = false;
            this.xrTableCell289.Text = "|Lifespan.CurrentAssetResults.Results.TotalImpact";
            this.xrTableCell289.Weight = 0.29162338918251196D;
            // 
            // xrTableRow32
            // 
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell290,
            this.xrTableCell291,
            this.xrTableCell292,
            this.xrTableCell293,
            this.xrTableCell294,
            this.xrTableCell295,
            this.xrTableCell296,
            this.xrTableCell297,
            this.xrTableCell298,
            this.xrTableCell300});
            this.xrTableRow32.Dpi = 254F;
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.Weight = 1D;
            // 
            // xrTableCell290
            // 
            this.xrTableCell290.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell290.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell290.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets")});
            this.xrTableCell290.Dpi = 254F;
            this.xrTableCell290.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell290.Name = "xrTableCell290";
            this.xrTableCell290.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell290.StylePriority.UseBorders = false;
            this.xrTableCell290.StylePriority.UseFont = false;
            this.xrTableCell290.Text = "xrTableCell76";
            this.xrTableCell290.Weight = 0.3615728278940575D;
            // 
            // xrTableCell291
            // 
            this.xrTableCell291.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell291.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell291.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell291.Dpi = 254F;
            this.xrTableCell291.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell291.Name = "xrTableCell291";
            this.xrTableCell291.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell291.StylePriority.UseBorders = false;
            this.xrTableCell291.StylePriority.UseFont = false;
            this.xrTableCell291.Tag = "?CARAOpCosts";
            this.xrTableCell291.Text = "xrTableCell98";
            this.xrTableCell291.Weight = 0.29641715853116735D;
            // 
            // xrTableCell292
            // 
            this.xrTableCell292.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell292.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell292.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell292.Dpi = 254F;
            this.xrTableCell292.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell292.Name = "xrTableCell292";
            this.xrTableCell292.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell292.StylePriority.UseBorders = false;
            this.xrTableCell292.StylePriority.UseFont = false;
            this.xrTableCell292.Text = "xrTableCell99";
            this.xrTableCell292.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell292.Weight = 0.40814263910619886D;
            // 
            // xrTableCell293
            // 
            this.xrTableCell293.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell293.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell293.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell293.Dpi = 254F;
            this.xrTableCell293.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell293.Name = "xrTableCell293";
            this.xrTableCell293.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell293.StylePriority.UseBorders = false;
            this.xrTableCell293.StylePriority.UseFont = false;
            this.xrTableCell293.Tag = "?CARAEOL";
            this.xrTableCell293.Text = "xrTableCell100";
            this.xrTableCell293.Weight = 0.3371403085055078D;
            // 
            // xrTableCell294
            // 
            this.xrTableCell294.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell294.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell294.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell294.Dpi = 254F;
            this.xrTableCell294.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell294.Name = "xrTableCell294";
            this.xrTableCell294.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell294.StylePriority.UseBorders = false;
            this.xrTableCell294.StylePriority.UseFont = false;
            this.xrTableCell294.Tag = "?CARAUnplannedReplace";
            this.xrTableCell294.Text = "xrTableCell101";
            this.xrTableCell294.Weight = 0.33599339372701664D;
            // 
            // xrTableCell295
            // 
            this.xrTableCell295.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell295.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell295.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell295.Dpi = 254F;
            this.xrTableCell295.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell295.Name = "xrTableCell295";
            this.xrTableCell295.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell295.StylePriority.UseBorders = false;
            this.xrTableCell295.StylePriority.UseFont = false;
            this.xrTableCell295.Tag = "?CARAPatchContinue";
            this.xrTableCell295.Text = "xrTableCell102";
            this.xrTableCell295.Weight = 0.33227757076338466D;
            // 
            // xrTableCell296
            // 
            this.xrTableCell296.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell296.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell296.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell296.Dpi = 254F;
            this.xrTableCell296.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell296.Name = "xrTableCell296";
            this.xrTableCell296.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell296.StylePriority.UseBorders = false;
            this.xrTableCell296.StylePriority.UseFont = false;
            this.xrTableCell296.Tag = "?CARAPerformance";
            this.xrTableCell296.Text = "xrTableCell103";
            this.xrTableCell296.Weight = 0.33227757076338466D;
            // 
            // xrTableCell297
            // 
            this.xrTableCell297.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell297.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell297.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell297.Dpi = 254F;
            this.xrTableCell297.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell297.Name = "xrTableCell297";
            this.xrTableCell297.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell297.StylePriority.UseBorders = false;
            this.xrTableCell297.StylePriority.UseFont = false;
            this.xrTableCell297.Tag = "?CAOneOffCosts";
            this.xrTableCell297.Text = "xrTableCell108";
            this.xrTableCell297.Weight = 0.33227757076338466D;
            // 
            // xrTableCell298
            // 
            this.xrTableCell298.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell298.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell298.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell298.Dpi = 254F;
            this.xrTableCell298.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell298.Name = "xrTableCell298";
            this.xrTableCell298.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell298.StylePriority.UseBorders = false;
            this.xrTableCell298.StylePriority.UseFont = false;
            this.xrTableCell298.Text = "xrTableCell104";
            this.xrTableCell298.Weight = 0.33227757076338466D;
            // 
            // xrTableCell300
            // 
            this.xrTableCell300.BackColor = System.Drawing.Color.Black;
            this.xrTableCell300.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell300.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol")});
            this.xrTableCell300.Dpi = 254F;
            this.xrTableCell300.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell300.ForeColor = System.Drawing.Color.White;
            this.xrTableCell300.Name = "xrTableCell300";
            this.xrTableCell300.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell300.StylePriority.UseBorders = false;
            this.xrTableCell300.StylePriority.UseFont = false;
            this.xrTableCell300.Text = "xrTableCell86";
            this.xrTableCell300.Weight = 0.29162338918251174D;
            // 
            // ScenarioNASensitivity
            // 
            this.ScenarioNASensitivity.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail19,
            this.GroupHeader27});
            this.ScenarioNASensitivity.DataMember = "Scenarios.NASensitivityResultsTable";
            this.ScenarioNASensitivity.DataSource = this.bindingSource1;
            this.ScenarioNASensitivity.Dpi = 254F;
            this.ScenarioNASensitivity.Expanded = false;
            this.ScenarioNASensitivity.Level = 25;
            this.ScenarioNASensitivity.Name = "ScenarioNASensitivity";
        }
    }
}
