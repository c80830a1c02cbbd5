using System.Collections.Generic;
namespace ALVERO.SALVO.APT.UI.Reports
{
    #region Using Directives
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;

    #endregion


    /// <summary>
    /// Detailed Lifespan Report.
    /// </summary>
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart57()
        {
            // 
            // xrTableCell365
            // 
            this.xrTableCell365.Name = "xrTableCell365";
            this.xrTableCell365.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell365.Weight = 0.526664614960187;
            // 
            // xrLabel145
            // 
            this.xrLabel145.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel145.Dpi = 254F;
            this.xrLabel145.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel145.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel145.Name = "xrLabel145";
            this.xrLabel145.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel145.SizeF = new System.Drawing.SizeF(1480.87F, 63.5F);
            this.xrLabel145.StyleName = "styleFrameTitle";
            this.xrLabel145.Text = "|Lifespan.ReportCommon.ResultsDetailsCurrentAsset.Title";
            this.xrLabel145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // NewAssetResultsNF
            // 
            this.NewAssetResultsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail29,
            this.DetailReport8});
            this.NewAssetResultsNF.DataMember = "Scenarios.ExpectedResultsTableNewAssetSets";
            this.NewAssetResultsNF.DataSource = this.bindingSource1;
            this.NewAssetResultsNF.Dpi = 254F;
            this.NewAssetResultsNF.Expanded = false;
            this.NewAssetResultsNF.Level = 21;
            this.NewAssetResultsNF.Name = "NewAssetResultsNF";
            this.NewAssetResultsNF.Tag = "?NACalculated";
            // 
            // Detail29
            // 
            this.Detail29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable59,
            this.xrLabel31});
            this.Detail29.Dpi = 254F;
            this.Detail29.HeightF = 359.56F;
            this.Detail29.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail29.Name = "Detail29";
            // 
            // xrTable59
            // 
            this.xrTable59.Dpi = 254F;
            this.xrTable59.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTable59.LocationFloat = new DevExpress.Utils.PointFloat(25F, 105F);
            this.xrTable59.Name = "xrTable59";
            this.xrTable59.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable59.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow236,
            this.xrTableRow237,
            this.xrTableRow238});
            this.xrTable59.SizeF = new System.Drawing.SizeF(1827.473F, 254.56F);
            this.xrTable59.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTable59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow236
            // 
            this.xrTableRow236.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell750,
            this.xrTableCell756,
            this.xrTableCell757});
            this.xrTableRow236.Dpi = 254F;
            this.xrTableRow236.Name = "xrTableRow236";
            this.xrTableRow236.Weight = 1.0089286275930358D;
            // 
            // xrTableCell750
            // 
            this.xrTableCell750.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell750.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell750.BorderWidth = 1F;
            this.xrTableCell750.Dpi = 254F;
            this.xrTableCell750.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell750.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell750.Multiline = true;
            this.xrTableCell750.Name = "xrTableCell750";
            this.xrTableCell750.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell750.StylePriority.UseBackColor = false;
            this.xrTableCell750.StylePriority.UseBorders = false;
            this.xrTableCell750.StylePriority.UseBorderWidth = false;
            this.xrTableCell750.StylePriority.UseFont = false;
            this.xrTableCell750.StylePriority.UseForeColor = false;
            this.xrTableCell750.StylePriority.UseTextAlignment = false;
            this.xrTableCell750.Text = "|ChangeEvaluator.ScenarioResultsCashflow.Table.DiscountRate";
            this.xrTableCell750.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell750.Weight = 1.675377541328193D;
            // 
            // xrTableCell756
            // 
            this.xrTableCell756.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell756.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell756.BorderWidth = 1F;
            this.xrTableCell756.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DiscountRatePercentPerYear")});
            this.xrTableCell756.Dpi = 254F;
            this.xrTableCell756.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell756.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell756.Multiline = true;
            this.xrTableCell756.Name = "xrTableCell756";
            this.xrTableCell756.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell756.StylePriority.UseBackColor = false;
            this.xrTableCell756.StylePriority.UseBorders = false;
            this.xrTableCell756.StylePriority.UseBorderWidth = false;
            this.xrTableCell756.StylePriority.UseForeColor = false;
            this.xrTableCell756.StylePriority.UseTextAlignment = false;
            this.xrTableCell756.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell756.TextFormatString = "{0:f2}";
            this.xrTableCell756.Weight = 0.16943669185002846D;
            // 
            // xrTableCell757
            // 
            this.xrTableCell757.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell757.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell757.BorderWidth = 1F;
            this.xrTableCell757.Dpi = 254F;
            this.xrTableCell757.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell757.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell757.Multiline = true;
            this.xrTableCell757.Name = "xrTableCell757";
            this.xrTableCell757.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell757.StylePriority.UseBackColor = false;
            this.xrTableCell757.StylePriority.UseBorders = false;
            this.xrTableCell757.StylePriority.UseBorderWidth = false;
            this.xrTableCell757.StylePriority.UseFont = false;
            this.xrTableCell757.StylePriority.UseForeColor = false;
            this.xrTableCell757.StylePriority.UseTextAlignment = false;
            this.xrTableCell757.Text = "|General.Misc.Fragments.DiscountPercentPerYearUnitLabel";
            this.xrTableCell757.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell757.Weight = 1.4758515639918557D;
            // 
            // xrTableRow237
            // 
            this.xrTableRow237.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell758,
            this.xrTableCell759,
            this.xrTableCell760,
            this.xrTableCell761,
            this.xrTableCell762,
            this.xrTableCell763,
            this.xrTableCell764,
            this.xrTableCell765,
            this.xrTableCell766});
            this.xrTableRow237.Dpi = 254F;
            this.xrTableRow237.Name = "xrTableRow237";
            this.xrTableRow237.Weight = 2.026754856172216D;
            // 
            // xrTableCell758
            // 
            this.xrTableCell758.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell758.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell758.Dpi = 254F;
            this.xrTableCell758.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell758.Name = "xrTableCell758";
            this.xrTableCell758.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell758.StylePriority.UseBorders = false;
            this.xrTableCell758.Text = "|Lifespan.NewAssetResults.Results.NewAssetLifeCycle";
            this.xrTableCell758.Weight = 0.3689628663522308D;
            // 
            // xrTableCell759
            // 
            this.xrTableCell759.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell759.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell759.Dpi = 254F;
            this.xrTableCell759.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell759.Name = "xrTableCell759";
            this.xrTableCell759.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell759.StylePriority.UseBorders = false;
            this.xrTableCell759.Text = "|Lifespan.NewAssetResults.Results.PlannedReplacementCosts";
            this.xrTableCell759.Weight = 0.3689628663522308D;
            // 
            // xrTableCell760
            // 
            this.xrTableCell760.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell760.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell760.Dpi = 254F;
            this.xrTableCell760.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell760.Name = "xrTableCell760";
            this.xrTableCell760.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell760.StylePriority.UseBorders = false;
            this.xrTableCell760.Tag = "?NAOpCosts";
            this.xrTableCell760.Text = "|Lifespan.NewAssetResults.Results.OperatingCosts";
            this.xrTableCell760.Weight = 0.3689628663522308D;
            // 
            // xrTableCell761
            // 
            this.xrTableCell761.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell761.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell761.Dpi = 254F;
            this.xrTableCell761.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell761.Name = "xrTableCell761";
            this.xrTableCell761.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell761.StylePriority.UseBorders = false;
            this.xrTableCell761.Tag = "?NAEOL";
            this.xrTableCell761.Text = "|Lifespan.NewAssetResults.Results.EndOfLifeCosts";
            this.xrTableCell761.Weight = 0.3689628663522308D;
            // 
            // xrTableCell762
            // 
            this.xrTableCell762.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell762.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell762.Dpi = 254F;
            this.xrTableCell762.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell762.Name = "xrTableCell762";
            this.xrTableCell762.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell762.StylePriority.UseBorders = false;
            this.xrTableCell762.Tag = "?NAUnplannedReplace";
            this.xrTableCell762.Text = "|Lifespan.NewAssetResults.Results.UnplannedReplacementCosts";
            this.xrTableCell762.Weight = 0.3689628663522308D;
            // 
            // xrTableCell763
            // 
            this.xrTableCell763.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell763.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell763.Dpi = 254F;
            this.xrTableCell763.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell763.Name = "xrTableCell763";
            this.xrTableCell763.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell763.StylePriority.UseBorders = false;
            this.xrTableCell763.Tag = "?NAPatchContinue";
            this.xrTableCell763.Text = "|Lifespan.NewAssetResults.Results.PatchContinueCosts";
            this.xrTableCell763.Weight = 0.3689628663522308D;
            // 
            // xrTableCell764
            // 
            this.xrTableCell764.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell764.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell764.Dpi = 254F;
            this.xrTableCell764.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell764.Name = "xrTableCell764";
            this.xrTableCell764.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell764.StylePriority.UseBorders = false;
            this.xrTableCell764.Tag = "?NAPerformance";
            this.xrTableCell764.Text = "|Lifespan.NewAssetResults.Results.AssetPerformance";
            this.xrTableCell764.Weight = 0.3689628663522308D;
            // 
            // xrTableCell765
            // 
            this.xrTableCell765.BackColor = System.Drawing.Color.Black;
            this.xrTableCell765.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell765.Dpi = 254F;
            this.xrTableCell765.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell765.ForeColor = System.Drawing.Color.White;
            this.xrTableCell765.Name = "xrTableCell765";
            this.xrTableCell765.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell765.StylePriority.UseBorders = false;
            this.xrTableCell765.Text = "|Lifespan.NewAssetResults.Results.TotalImpact";
            this.xrTableCell765.Weight = 0.3689628663522308D;
            // 
            // xrTableCell766
            // 
            this.xrTableCell766.BackColor = System.Drawing.Color.Black;
            this.xrTableCell766.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell766.Dpi = 254F;
            this.xrTableCell766.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell766.ForeColor = System.Drawing.Color.White;
            this.xrTableCell766.Name = "xrTableCell766";
            this.xrTableCell766.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell766.StylePriority.UseBorders = false;
            this.xrTableCell766.Text = "|Lifespan.NewAssetResults.Results.NetPresentValue";
            this.xrTableCell766.Weight = 0.3689628663522308D;
            // 
            // xrTableRow238
            // 
            this.xrTableRow238.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell767,
            this.xrTableCell768,
            this.xrTableCell769,
            this.xrTableCell770,
            this.xrTableCell771,
            this.xrTableCell772,
            this.xrTableCell773,
            this.xrTableCell774,
            this.xrTableCell775});
            this.xrTableRow238.Dpi = 254F;
            this.xrTableRow238.Name = "xrTableRow238";
            this.xrTableRow238.Weight = 1.0089286320126154D;
            // 
            // xrTableCell767
            // 
            this.xrTableCell767.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell767.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell767.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets")});
            this.xrTableCell767.Dpi = 254F;
            this.xrTableCell767.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell767.Name = "xrTableCell767";
            this.xrTableCell767.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell767.StylePriority.UseBorders = false;
            this.xrTableCell767.Text = "xrTableCell76";
            this.xrTableCell767.Weight = 0.36896286635223075D;
            // 
            // xrTableCell768
            // 
            this.xrTableCell768.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell768.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell768.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.UnitPerTimeUnitLabel")});
            this.xrTableCell768.Dpi = 254F;
            this.xrTableCell768.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell768.Name = "xrTableCell768";
            this.xrTableCell768.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell768.StylePriority.UseBorders = false;
            this.xrTableCell768.Weight = 0.36896286635223075D;
            // 
            // xrTableCell769
            // 
            this.xrTableCell769.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell769.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell769.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.UnitPerTimeUnitLabel")});
            this.xrTableCell769.Dpi = 254F;
            this.xrTableCell769.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell769.Name = "xrTableCell769";
            this.xrTableCell769.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell769.StylePriority.UseBorders = false;
            this.xrTableCell769.Tag = "?NAOpCosts";
            this.xrTableCell769.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell769.Weight = 0.36896286635223075D;
            // 
            // xrTableCell770
            // 
            this.xrTableCell770.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell770.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell770.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.UnitPerTimeUnitLabel")});
            this.xrTableCell770.Dpi = 254F;
            this.xrTableCell770.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell770.Name = "xrTableCell770";
            this.xrTableCell770.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell770.StylePriority.UseBorders = false;
            this.xrTableCell770.Tag = "?NAEOL";
            this.xrTableCell770.Weight = 0.36896286635223075D;
            // 
            // xrTableCell771
            // 
            this.xrTableCell771.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell771.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell771.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.UnitPerTimeUnitLabel")});
            this.xrTableCell771.Dpi = 254F;
            this.xrTableCell771.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell771.Name = "xrTableCell771";
            this.xrTableCell771.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell771.StylePriority.UseBorders = false;
            this.xrTableCell771.Tag = "?NAUnplannedReplace";
            this.xrTableCell771.Weight = 0.36896286635223075D;
            // 
            // xrTableCell772
            // 
            this.xrTableCell772.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell772.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell772.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.UnitPerTimeUnitLabel")});
            this.xrTableCell772.Dpi = 254F;
            this.xrTableCell772.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell772.Name = "xrTableCell772";
            this.xrTableCell772.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell772.StylePriority.UseBorders = false;
            this.xrTableCell772.Tag = "?NAPatchContinue";
            this.xrTableCell772.Weight = 0.36896286635223075D;
            // 
            // xrTableCell773
            // 
            this.xrTableCell773.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell773.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell773.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.UnitPerTimeUnitLabel")});
            this.xrTableCell773.Dpi = 254F;
            this.xrTableCell773.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell773.Name = "xrTableCell773";
            this.xrTableCell773.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell773.StylePriority.UseBorders = false;
            this.xrTableCell773.Tag = "?NAPerformance";
            this.xrTableCell773.Weight = 0.36896286635223075D;
            // 
            // xrTableCell774
            // 
            this.xrTableCell774.BackColor = System.Drawing.Color.Black;
            this.xrTableCell774.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell774.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.UnitPerTimeUnitLabel")});
            this.xrTableCell774.Dpi = 254F;
            this.xrTableCell774.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell774.ForeColor = System.Drawing.Color.White;
            this.xrTableCell774.Name = "xrTableCell774";
            this.xrTableCell774.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell774.StylePriority.UseBorders = false;
            this.xrTableCell774.Weight = 0.36896286635223075D;
            // 
            // xrTableCell775
            // 
            this.xrTableCell775.BackColor = System.Drawing.Color.Black;
            this.xrTableCell775.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell775.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.CurrencyNPVHeader")});
            this.xrTableCell775.Dpi = 254F;
            this.xrTableCell775.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell775.ForeColor = System.Drawing.Color.White;
            this.xrTableCell775.Name = "xrTableCell775";
            this.xrTableCell775.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell775.StylePriority.UseBorders = false;
            this.xrTableCell775.Weight = 0.36896286635223075D;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.DecisionNonFinancial.Name")});
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(1480.87F, 63.5F);
            this.xrLabel31.StyleName = "styleFrameTitle";
            this.xrLabel31.Tag = "|Lifespan.ReportCommon.ResultsNonFinancial.Title";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport8
            // 
            this.DetailReport8.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail86});
            this.DetailReport8.DataMember = "Scenarios.ExpectedResultsTableNewAssetSets.ExpectedResultsTableNewAsset";
            this.DetailReport8.DataSource = this.bindingSource1;
            this.DetailReport8.Dpi = 254F;
            this.DetailReport8.Level = 0;
            this.DetailReport8.Name = "DetailReport8";
            // 
            // Detail86
            // 
            this.Detail86.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable60});
            this.Detail86.Dpi = 254F;
            this.Detail86.HeightF = 63.50001F;
            this.Detail86.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail86.Name = "Detail86";
            // 
            // xrTable60
            // 
            this.xrTable60.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable60.Dpi = 254F;
            this.xrTable60.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrTable60.Name = "xrTable60";
            this.xrTable60.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable60.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow239});
            this.xrTable60.SizeF = new System.Drawing.SizeF(1827.473F, 63.50001F);
            this.xrTable60.StylePriority.UseBorders = false;
            this.xrTable60.Tag = "#ResultsRowColour";
            // 
            // xrTableRow239
            // 
            this.xrTableRow239.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell776,
            this.xrTableCell777,
            this.xrTableCell778,
            this.xrTableCell779,
            this.xrTableCell780,
            this.xrTableCell781,
            this.xrTableCell782,
            this.xrTableCell783,
            this.xrTableCell784});
            this.xrTableRow239.Dpi = 254F;
            this.xrTableRow239.Name = "xrTableRow239";
            this.xrTableRow239.Weight = 0.5679012345679012D;
            // 
            // xrTableCell776
            // 
            this.xrTableCell776.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.ExpectedResultsTableNewAsset.DisplayInterval")});
            this.xrTableCell776.Dpi = 254F;
            this.xrTableCell776.Name = "xrTableCell776";
            this.xrTableCell776.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell776.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell776.Weight = 0.8975890781311888D;
            // 
            // xrTableCell777
            // 
            this.xrTableCell777.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.ExpectedResultsTableNewAsset.Planne" +
                        "dCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell777.Dpi = 254F;
            this.xrTableCell777.Name = "xrTableCell777";
            this.xrTableCell777.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell777.Text = "xrTableCell44";
            this.xrTableCell777.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell777.TextFormatString = "{0:f2}";
            this.xrTableCell777.Weight = 0.8975890781311888D;
            // 
            // xrTableCell778
            // 
            this.xrTableCell778.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.ExpectedResultsTableNewAsset.Operat" +
                        "ingCostTotal.Expected", "{0:f2}")});
            this.xrTableCell778.Dpi = 254F;
            this.xrTableCell778.Name = "xrTableCell778";
            this.xrTableCell778.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell778.Tag = "?NAOpCosts";
            this.xrTableCell778.Text = "xrTableCell45";
            this.xrTableCell778.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell778.TextFormatString = "{0:f2}";
            this.xrTableCell778.Weight = 0.8975890781311888D;
            // 
            // xrTableCell779
            // 
            this.xrTableCell779.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.ExpectedResultsTableNewAsset.EndOf" +
                        "LifeCost.Expected", "{0:f2}")});
            this.xrTableCell779.Dpi = 254F;
            this.xrTableCell779.Name = "xrTableCell779";
            this.xrTableCell779.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell779.Tag = "?NAEOL";
            this.xrTableCell779.Text = "xrTableCell46";
            this.xrTableCell779.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell779.TextFormatString = "{0:f2}";
            this.xrTableCell779.Weight = 0.8975890781311888D;
            // 
            // xrTableCell780
            // 
            this.xrTableCell780.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.ExpectedResultsTableNewAsset.Unpla" +
                        "nnedCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell780.Dpi = 254F;
            this.xrTableCell780.Name = "xrTableCell780";
            this.xrTableCell780.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell780.Tag = "?NAUnplannedReplace";
            this.xrTableCell780.Text = "xrTableCell47";
            this.xrTableCell780.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell780.TextFormatString = "{0:f2}";
            this.xrTableCell780.Weight = 0.8975890781311888D;
            // 
            // xrTableCell781
            // 
            this.xrTableCell781.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.ExpectedResultsTableNewAsset.Patch" +
                        "ContinueCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell781.Dpi = 254F;
            this.xrTableCell781.Name = "xrTableCell781";
            this.xrTableCell781.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell781.Tag = "?NAPatchContinue";
            this.xrTableCell781.Text = "xrTableCell65";
            this.xrTableCell781.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell781.TextFormatString = "{0:f2}";
            this.xrTableCell781.Weight = 0.8975890781311888D;
            // 
            // xrTableCell782
            // 
            this.xrTableCell782.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.ExpectedResultsTableNewAsset.Falli" +
                        "ngPerformanceCost.Expected", "{0:f2}")});
            this.xrTableCell782.Dpi = 254F;
            this.xrTableCell782.Name = "xrTableCell782";
            this.xrTableCell782.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell782.Tag = "?NAPerformance";
            this.xrTableCell782.Text = "xrTableCell66";
            this.xrTableCell782.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell782.TextFormatString = "{0:f2}";
            this.xrTableCell782.Weight = 0.8975890781311888D;
            // 
            // xrTableCell783
            // 
            this.xrTableCell783.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.ExpectedResultsTableNewAsset.Total" +
                        ".Expected", "{0:f2}")});
            this.xrTableCell783.Dpi = 254F;
            this.xrTableCell783.Name = "xrTableCell783";
            this.xrTableCell783.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell783.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell783.TextFormatString = "{0:f2}";
            this.xrTableCell783.Weight = 0.8975890781311888D;
            // 
            // xrTableCell784
            // 
            this.xrTableCell784.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAssetSets.ExpectedResultsTableNewAsset.PVInf" +
                        "inityCyclic.Expected", "{0:f2}")});
            this.xrTableCell784.Dpi = 254F;
            this.xrTableCell784.Name = "xrTableCell784";
            this.xrTableCell784.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell784.Text = "xrTableCell439";
            this.xrTableCell784.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell784.TextFormatString = "{0:f2}";
            this.xrTableCell784.Weight = 0.8975890781311888D;
            // 
            // ScenarioNAResultsDetailsNF
            // 
            this.ScenarioNAResultsDetailsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail85,
            this.DetailReport22});
            this.ScenarioNAResultsDetailsNF.DataMember = "Scenarios.ResultEntryMatrixNASets";
            this.ScenarioNAResultsDetailsNF.DataSource = this.bindingSource1;
            this.ScenarioNAResultsDetailsNF.Dpi = 254F;
            this.ScenarioNAResultsDetailsNF.Expanded = false;
            this.ScenarioNAResultsDetailsNF.Level = 24;
            this.ScenarioNAResultsDetailsNF.Name = "ScenarioNAResultsDetailsNF";
            this.ScenarioNAResultsDetailsNF.Tag = "?NACalculated";
            // 
            // Detail85
            // 
            this.Detail85.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel32,
            this.xrTable61});
            this.Detail85.Dpi = 254F;
            this.Detail85.Expanded = false;
            this.Detail85.HeightF = 240.6576F;
            this.Detail85.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail85.Name = "Detail85";
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNASets.DecisionNonFinancial.Name")});
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55.44925F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(1480.87F, 63.5F);
            this.xrLabel32.StyleName = "styleFrameTitle";
            this.xrLabel32.Tag = "|Lifespan.ReportCommon.ResultsDetailsNewAssetNF.Title";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable61
            // 
            this.xrTable61.BackColor = System.Drawing.Color.LightGray;
            this.xrTable61.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable61.Dpi = 254F;
            this.xrTable61.LocationFloat = new DevExpress.Utils.PointFloat(0F, 145.4076F);
            this.xrTable61.Name = "xrTable61";
            this.xrTable61.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable61.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow240});
            this.xrTable61.SizeF = new System.Drawing.SizeF(1871.999F, 95.24999F);
            this.xrTable61.StylePriority.UseBackColor = false;
            this.xrTable61.StylePriority.UseBorders = false;
            // 
            // xrTableRow240
            // 
            this.xrTableRow240.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell785,
            this.xrTableCell786,
            this.xrTableCell787,
            this.xrTableCell788,
            this.xrTableCell789,
            this.xrTableCell790,
            this.xrTableCell791,
            this.xrTableCell792,
            this.xrTableCell793,
            this.xrTableCell794});
            this.xrTableRow240.Dpi = 254F;
            this.xrTableRow240.Name = "xrTableRow240";
            this.xrTableRow240.Weight = 1D;
            // 
            // xrTableCell785
            // 
            this.xrTableCell785.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell785.Dpi = 254F;
            this.xrTableCell785.Name = "xrTableCell785";
            this.xrTableCell785.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell785.Weight = 1.22760611160942D;
            // 
            // xrTableCell786
            // 
            this.xrTableCell786.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell786.Dpi = 254F;
            this.xrTableCell786.Name = "xrTableCell786";
            this.xrTableCell786.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell786.Weight = 0.25924176137293853D;
            // 
            // xrTableCell787
            // 
            this.xrTableCell787.BackColor = System.Drawing.Color.White;
            this.xrTableCell787.Dpi = 254F;
            this.xrTableCell787.Name = "xrTableCell787";
            this.xrTableCell787.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell787.Tag = "?HasResultCurrentNA";
            this.xrTableCell787.Text = "|Lifespan.Results.Current";
            this.xrTableCell787.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell787.Weight = 0.7519958329954873D;
            // 
            // xrTableCell788
            // 
            this.xrTableCell788.BackColor = System.Drawing.Color.White;
            this.xrTableCell788.Dpi = 254F;
            this.xrTableCell788.Name = "xrTableCell788";
            this.xrTableCell788.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell788.Tag = "?HasResultOptimumNA";
            this.xrTableCell788.Text = "|Lifespan.Results.Optimum";
            this.xrTableCell788.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell788.Weight = 0.7519958329954873D;
            // 
            // xrTableCell789
            // 
            this.xrTableCell789.BackColor = System.Drawing.Color.White;
            this.xrTableCell789.Dpi = 254F;
            this.xrTableCell789.Name = "xrTableCell789";
            this.xrTableCell789.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell789.Tag = "?HasResultConstrainedNA";
            this.xrTableCell789.Text = "|Lifespan.Results.Constrained";
            this.xrTableCell789.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell789.Weight = 0.7519958329954873D;
            // 
            // xrTableCell790
            // 
            this.xrTableCell790.BackColor = System.Drawing.Color.White;
            this.xrTableCell790.Dpi = 254F;
            this.xrTableCell790.Name = "xrTableCell790";
            this.xrTableCell790.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell790.Tag = "?HasResultPreferredNA";
            this.xrTableCell790.Text = "|Lifespan.Results.Preferred";
            this.xrTableCell790.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell790.Weight = 0.7519958329954873D;
            // 
            // xrTableCell791
            // 
            this.xrTableCell791.BackColor = System.Drawing.Color.White;
            this.xrTableCell791.Dpi = 254F;
            this.xrTableCell791.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell791.Name = "xrTableCell791";
            this.xrTableCell791.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell791.Tag = "?HasResultRecommendedNA";
            this.xrTableCell791.Text = "|Lifespan.Results.Recommended";
            this.xrTableCell791.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell791.Weight = 0.8894964203717661D;
            // 
            // xrTableCell792
            // 
            this.xrTableCell792.BackColor = System.Drawing.Color.White;
            this.xrTableCell792.Dpi = 254F;
            this.xrTableCell792.Name = "xrTableCell792";
            this.xrTableCell792.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell792.Tag = "?HasResultSelectedNA";
            this.xrTableCell792.Text = "|Lifespan.Results.Selected";
            this.xrTableCell792.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell792.Weight = 0.6905919577549464D;
            // 
            // xrTableCell793
            // 
            this.xrTableCell793.BackColor = System.Drawing.Color.White;
            this.xrTableCell793.Dpi = 254F;
            this.xrTableCell793.Multiline = true;
            this.xrTableCell793.Name = "xrTableCell793";
            this.xrTableCell793.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell793.Tag = "?HasResultPredictedNA";
            this.xrTableCell793.Text = "|General.Results.AssetKeyResults.Forecast";
            this.xrTableCell793.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell793.Weight = 0.6758991208597495D;
            // 
            // xrTableCell794
            // 
            this.xrTableCell794.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell794.Dpi = 254F;
            this.xrTableCell794.Name = "xrTableCell794";
            this.xrTableCell794.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell794.Weight = 0.5266615563305299D;
            // 
            // DetailReport22
            // 
            this.DetailReport22.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail87});
            this.DetailReport22.DataMember = "Scenarios.ResultEntryMatrixNASets.ResultEntryMatrix";
            this.DetailReport22.DataSource = this.bindingSource1;
            this.DetailReport22.Dpi = 254F;
            this.DetailReport22.Expanded = false;
            this.DetailReport22.Level = 0;
            this.DetailReport22.Name = "DetailReport22";
            // 
            // Detail87
            // 
            this.Detail87.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable62});
            this.Detail87.Dpi = 254F;
            this.Detail87.HeightF = 63.5F;
            this.Detail87.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail87.Name = "Detail87";
            // 
            // xrTable62
            // 
            this.xrTable62.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable62.Dpi = 254F;
        }
    }
}
