#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Drawing;
    using DevExpress.Utils;

    /// <summary>
    /// Summary description for LifespanDetailReport
    /// </summary>
    public partial class LifespanDetailReport : XtraReport
    {
		private void InitializeComponentPart6()
		{
			// 
			// xrLabel671
			// 
			this.xrLabel671.Dpi = 254F;
			this.xrLabel671.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrLabel671.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
			this.xrLabel671.LocationFloat = new DevExpress.Utils.PointFloat(1147.888F, 80.61115F);
			this.xrLabel671.Name = "xrLabel671";
			this.xrLabel671.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel671.SizeF = new System.Drawing.SizeF(705.1122F, 49.38884F);
			this.xrLabel671.StylePriority.UseBorderColor = false;
			this.xrLabel671.StylePriority.UseFont = false;
			this.xrLabel671.StylePriority.UseForeColor = false;
			this.xrLabel671.StylePriority.UseTextAlignment = false;
			this.xrLabel671.Text = "|Lifespan.DetailReport.Title";
			this.xrLabel671.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// BottomMargin
			// 
			this.BottomMargin.Dpi = 254F;
			this.BottomMargin.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.BottomMargin.HeightF = 42F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.BottomMargin.StylePriority.UseFont = false;
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// ScenarioComparisonCA
			// 
			this.ScenarioComparisonCA.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader,
            this.GroupHeader19});
			this.ScenarioComparisonCA.DataMember = "ResultDataCollectionCurrentAsset";
			this.ScenarioComparisonCA.DataSource = this.bindingSource1;
			this.ScenarioComparisonCA.Dpi = 254F;
			this.ScenarioComparisonCA.Expanded = false;
			this.ScenarioComparisonCA.FormattingRules.Add(this.InvisibleIfNewAssetOnlyDecision);
			this.ScenarioComparisonCA.Level = 4;
			this.ScenarioComparisonCA.Name = "ScenarioComparisonCA";
			this.ScenarioComparisonCA.Tag = "?ShowScenarioListCA";
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable57});
			this.Detail.Dpi = 254F;
			this.Detail.Expanded = false;
			this.Detail.HeightF = 63.5F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// xrTable57
			// 
			this.xrTable57.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable57.Dpi = 254F;
			this.xrTable57.LocationFloat = new DevExpress.Utils.PointFloat(0.0007536146F, 0F);
			this.xrTable57.Name = "xrTable57";
			this.xrTable57.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
			this.xrTable57.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow234});
			this.xrTable57.SizeF = new System.Drawing.SizeF(1841.5F, 63.5F);
			// 
			// xrTableRow234
			// 
			this.xrTableRow234.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell734,
            this.xrTableCell735,
            this.xrTableCell736,
            this.xrTableCell737,
            this.xrTableCell738,
            this.xrTableCell739,
            this.xrTableCell740,
            this.xrTableCell741,
            this.xrTableCell742,
            this.xrTableCell743,
            this.xrTableCell744});
			this.xrTableRow234.Dpi = 254F;
			this.xrTableRow234.Name = "xrTableRow234";
			this.xrTableRow234.Weight = 1;
			// 
			// xrTableCell734
			// 
			this.xrTableCell734.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell734.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.ResultScenario.DisplayName")});
			this.xrTableCell734.Dpi = 254F;
			this.xrTableCell734.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
			this.xrTableCell734.Name = "xrTableCell734";
			this.xrTableCell734.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell734.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell734.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell734.Weight = 1.1181658682593039D;
			// 
			// HighlightIfIsSelectedScenario
			// 
			this.HighlightIfIsSelectedScenario.Condition = "Iif ([IsSelectedScenario])";
			this.HighlightIfIsSelectedScenario.DataMember = "ResultDataCollectionCurrentAsset";
			this.HighlightIfIsSelectedScenario.Formatting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
			this.HighlightIfIsSelectedScenario.Formatting.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.HighlightIfIsSelectedScenario.Formatting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.HighlightIfIsSelectedScenario.Name = "HighlightIfIsSelectedScenario";
			// 
			// xrTableCell735
			// 
			this.xrTableCell735.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.LifespanStudy.SelectedCurrentAssetReplacementIn" +
                    "tervalDisplay")});
			this.xrTableCell735.Dpi = 254F;
			this.xrTableCell735.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
			this.xrTableCell735.Name = "xrTableCell735";
			this.xrTableCell735.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell735.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell735.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell735.Weight = 0.5494605590454071D;
			// 
			// xrTableCell736
			// 
			this.xrTableCell736.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.CurrentAssetExpectedOptimum.DisplayInterval")});
			this.xrTableCell736.Dpi = 254F;
			this.xrTableCell736.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
			this.xrTableCell736.Name = "xrTableCell736";
			this.xrTableCell736.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell736.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell736.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell736.Weight = 0.5155411416664151D;
			// 
			// xrTableCell737
			// 
			this.xrTableCell737.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.IntervalRange")});
			this.xrTableCell737.Dpi = 254F;
			this.xrTableCell737.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
			this.xrTableCell737.Name = "xrTableCell737";
			this.xrTableCell737.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell737.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell737.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell737.Weight = 0.6922239033086306D;
			// 
			// xrTableCell738
			// 
			this.xrTableCell738.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.CurrentAssetExpectedConstrainedOptimum.Displ" +
                    "ayInterval")});
			this.xrTableCell738.Dpi = 254F;
			this.xrTableCell738.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
			this.xrTableCell738.Name = "xrTableCell738";
			this.xrTableCell738.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell738.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell738.Tag = "?AnyScenarioHasConstraintCA";
			this.xrTableCell738.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell738.Weight = 0.6922238713204478D;
			// 
			// xrTableCell739
			// 
			this.xrTableCell739.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.LifespanStudy.SelectedCyclicIntervalDisplay")});
			this.xrTableCell739.Dpi = 254F;
			this.xrTableCell739.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
			this.xrTableCell739.Name = "xrTableCell739";
			this.xrTableCell739.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell739.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell739.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell739.Weight = 0.6922238713204478D;
			// 
			// xrTableCell740
			// 
			this.xrTableCell740.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.TotalImpact")});
			this.xrTableCell740.Dpi = 254F;
			this.xrTableCell740.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
			this.xrTableCell740.Name = "xrTableCell740";
			this.xrTableCell740.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell740.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell740.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell740.Weight = 0.692223847797182D;
			// 
			// xrTableCell741
			// 
			this.xrTableCell741.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.PremiumPaidForCompliance")});
			this.xrTableCell741.Dpi = 254F;
			this.xrTableCell741.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
			this.xrTableCell741.Name = "xrTableCell741";
			this.xrTableCell741.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell741.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell741.Tag = "?AnyScenarioHasConstraintCA";
			this.xrTableCell741.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell741.Weight = 0.6922238584799609D;
			// 
			// xrTableCell742
			// 
			this.xrTableCell742.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.PremiumPaidForShine")});
			this.xrTableCell742.Dpi = 254F;
			this.xrTableCell742.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
			this.xrTableCell742.Multiline = true;
			this.xrTableCell742.Name = "xrTableCell742";
			this.xrTableCell742.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell742.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell742.Tag = "?AnyScenarioHasShineCA";
			this.xrTableCell742.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell742.Weight = 0.6922238437078345D;
			// 
			// xrTableCell743
			// 
			this.xrTableCell743.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.CostOfUncertainty")});
			this.xrTableCell743.Dpi = 254F;
			this.xrTableCell743.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
			this.xrTableCell743.Name = "xrTableCell743";
			this.xrTableCell743.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrTableCell743.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell743.Tag = "?AnyScenarioHasUncertaintyCA";
			this.xrTableCell743.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell743.Weight = 0.6922238826653824D;
			// 
			// xrTableCell744
			// 
			this.xrTableCell744.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionCurrentAsset.IntervalDifference")});
			this.xrTableCell744.Dpi = 254F;
			this.xrTableCell744.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
			this.xrTableCell744.Multiline = true;
			this.xrTableCell744.Name = "xrTableCell744";
			this.xrTableCell744.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrTableCell744.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell744.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell744.Weight = 0.6922229869962617D;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Dpi = 254F;
			this.ReportHeader.Expanded = false;
			this.ReportHeader.HeightF = 2.26788F;
			this.ReportHeader.KeepTogether = true;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// GroupHeader19
			// 
			this.GroupHeader19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel14,
            this.xrTable1});
			this.GroupHeader19.Dpi = 254F;
			this.GroupHeader19.Expanded = false;
			this.GroupHeader19.HeightF = 273.6488F;
			this.GroupHeader19.KeepTogether = true;
			this.GroupHeader19.Name = "GroupHeader19";
			// 
			// xrLabel14
			// 
			this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel14.Dpi = 254F;
			this.xrLabel14.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
			this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(30F, 55F);
			this.xrLabel14.Name = "xrLabel14";
			this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel14.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
			this.xrLabel14.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel14.Text = "|ChangeEvaluator.ReportCommon.ScenarioResults.Title";
			this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTable1
			// 
			this.xrTable1.Dpi = 254F;
			this.xrTable1.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 146.6488F);
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
			this.xrTable1.SizeF = new System.Drawing.SizeF(1841.5F, 127F);
			this.xrTable1.StylePriority.UseFont = false;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell3,
            this.xrTableCell6,
            this.xrTableCell1,
            this.xrTableCell182,
            this.xrTableCell10,
            this.xrTableCell7,
            this.xrTableCell2,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell4});
			this.xrTableRow1.Dpi = 254F;
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1;
			// 
			// xrTableCell5
			// 
			this.xrTableCell5.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell5.Dpi = 254F;
			this.xrTableCell5.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell5.StylePriority.UseFont = false;
			this.xrTableCell5.Text = "|General.DecisionResultsAndConclusions.Scenario.ScenarioName";
			this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell5.Weight = 0.4436411636583401D;
			// 
			// xrTableCell3
			// 
			this.xrTableCell3.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell3.Dpi = 254F;
			this.xrTableCell3.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell3.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell3.StylePriority.UseFont = false;
			this.xrTableCell3.Text = "|Lifespan.DecisionResultsAndConclusions.Scenario.SelectedTiming";
			this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell3.Weight = 0.2180040170649375D;
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell6.Dpi = 254F;
			this.xrTableCell6.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell6.StylePriority.UseFont = false;
			this.xrTableCell6.Text = "|Lifespan.DecisionResultsAndConclusions.Scenario.OptimalTimingMostLikely";
			this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell6.Weight = 0.20455191383743337D;
			// 
			// xrTableCell1
			// 
			this.xrTableCell1.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell1.Dpi = 254F;
			this.xrTableCell1.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell1.StylePriority.UseFont = false;
			this.xrTableCell1.Text = "|Lifespan.DecisionResultsAndConclusions.Scenario.OptimumRange";
			this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1.Weight = 0.27464784118846575D;
			// 
			// xrTableCell182
			// 
			this.xrTableCell182.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCell182.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell182.Dpi = 254F;
			this.xrTableCell182.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell182.Multiline = true;
			this.xrTableCell182.Name = "xrTableCell182";
			this.xrTableCell182.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell182.StylePriority.UseFont = false;
			this.xrTableCell182.Tag = "?AnyScenarioHasConstraintCA";
			this.xrTableCell182.Text = "|Lifespan.DecisionResultsAndConclusions.Scenario.ConstrainedOptimalTiming";
			this.xrTableCell182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell182.Weight = 0.27464784118846575D;
			// 
			// xrTableCell10
			// 
			this.xrTableCell10.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell10.Dpi = 254F;
			this.xrTableCell10.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell10.Name = "xrTableCell10";
			this.xrTableCell10.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell10.StylePriority.UseFont = false;
			this.xrTableCell10.Text = "|Lifespan.DecisionResultsAndConclusions.Scenario.FutureLifeCycles";
			this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell10.Weight = 0.27464784118846575D;
			// 
			// xrTableCell7
			// 
			this.xrTableCell7.BackColor = System.Drawing.Color.Black;
			this.xrTableCell7.Dpi = 254F;
			this.xrTableCell7.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell7.ForeColor = System.Drawing.Color.White;
			this.xrTableCell7.Name = "xrTableCell7";
			this.xrTableCell7.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell7.StylePriority.UseFont = false;
			this.xrTableCell7.Text = "|Lifespan.DecisionResultsAndConclusions.Scenario.TotalImpact";
			this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell7.Weight = 0.27464784118846575D;
			// 
			// xrTableCell2
			// 
			this.xrTableCell2.BackColor = System.Drawing.Color.Black;
			this.xrTableCell2.Dpi = 254F;
			this.xrTableCell2.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell2.ForeColor = System.Drawing.Color.White;
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell2.StylePriority.UseFont = false;
			this.xrTableCell2.Tag = "?AnyScenarioHasConstraintCA";
			this.xrTableCell2.Text = "|Lifespan.DecisionResultsAndConclusions.Scenario.PremiumPaidCompliance";
			this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell2.Weight = 0.27464784118846575D;
			// 
			// xrTableCell8
			// 
			this.xrTableCell8.BackColor = System.Drawing.Color.Black;
			this.xrTableCell8.Dpi = 254F;
			this.xrTableCell8.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell8.ForeColor = System.Drawing.Color.White;
			this.xrTableCell8.Name = "xrTableCell8";
			this.xrTableCell8.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell8.StylePriority.UseFont = false;
			this.xrTableCell8.Tag = "?AnyScenarioHasShineCA";
			this.xrTableCell8.Text = "|Lifespan.DecisionResultsAndConclusions.Scenario.PremiumPaidShine";
			this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell8.Weight = 0.27464784118846575D;
			// 
			// xrTableCell9
			// 
			this.xrTableCell9.BackColor = System.Drawing.Color.Black;
			this.xrTableCell9.Dpi = 254F;
			this.xrTableCell9.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell9.ForeColor = System.Drawing.Color.White;
			this.xrTableCell9.Name = "xrTableCell9";
			this.xrTableCell9.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell9.StylePriority.UseFont = false;
			this.xrTableCell9.Tag = "?AnyScenarioHasUncertaintyCA";
			this.xrTableCell9.Text = "|Lifespan.DecisionResultsAndConclusions.Scenario.MaxImpactUncertainty";
			this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell9.Weight = 0.27464784118846575D;
			// 
			// xrTableCell4
			// 
			this.xrTableCell4.BackColor = System.Drawing.Color.Black;
			this.xrTableCell4.Dpi = 254F;
			this.xrTableCell4.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell4.ForeColor = System.Drawing.Color.White;
			this.xrTableCell4.Name = "xrTableCell4";
			this.xrTableCell4.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell4.StylePriority.UseFont = false;
			this.xrTableCell4.Text = "|Lifespan.DecisionResultsAndConclusions.Scenario.CurrentVsSelectedTiming";
			this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell4.Weight = 0.27464784118846575D;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell17,
            this.xrTableCell192,
            this.xrTableCell13,
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22});
			this.xrTableRow2.Dpi = 254F;
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1;
			// 
			// xrTableCell12
			// 
			this.xrTableCell12.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCell12.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell12.Dpi = 254F;
			this.xrTableCell12.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
			this.xrTableCell12.Name = "xrTableCell12";
			this.xrTableCell12.StyleName = "styleTableCellDarkGrayFontBlue";
			this.xrTableCell12.StylePriority.UseFont = false;
			this.xrTableCell12.Weight = 0.4436411636583401D;
			// 
			// xrTableCell14
			// 
			this.xrTableCell14.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCell14.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
			this.xrTableCell14.Dpi = 254F;
			this.xrTableCell14.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
			this.xrTableCell14.Name = "xrTableCell14";
			this.xrTableCell14.StyleName = "styleTableCellDarkGrayFontBlue";
			this.xrTableCell14.StylePriority.UseFont = false;
			this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell14.Weight = 0.2180040170649375D;
			// 
			// xrTableCell15
			// 
			this.xrTableCell15.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCell15.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
			this.xrTableCell15.Dpi = 254F;
			this.xrTableCell15.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
			this.xrTableCell15.Name = "xrTableCell15";
			this.xrTableCell15.StyleName = "styleTableCellDarkGrayFontBlue";
			this.xrTableCell15.StylePriority.UseFont = false;
			this.xrTableCell15.Text = "xrTableCell15";
			this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell15.Weight = 0.20455191383743337D;
			// 
			// xrTableCell17
			// 
			this.xrTableCell17.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCell17.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
			this.xrTableCell17.Dpi = 254F;
			this.xrTableCell17.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
			this.xrTableCell17.Name = "xrTableCell17";
			this.xrTableCell17.StyleName = "styleTableCellDarkGrayFontBlue";
			this.xrTableCell17.StylePriority.UseFont = false;
			this.xrTableCell17.Text = "xrTableCell17";
			this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell17.Weight = 0.27464783917366115D;
			// 
			// xrTableCell192
			// 
			this.xrTableCell192.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCell192.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell192.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
			this.xrTableCell192.Dpi = 254F;
			this.xrTableCell192.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
			this.xrTableCell192.Multiline = true;
			this.xrTableCell192.Name = "xrTableCell192";
			this.xrTableCell192.StyleName = "styleTableCellDarkGrayFontBlue";
			this.xrTableCell192.StylePriority.UseFont = false;
			this.xrTableCell192.Tag = "?AnyScenarioHasConstraintCA";
			this.xrTableCell192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell192.Weight = 0.27464783917366115D;
			// 
			// xrTableCell13
			// 
			this.xrTableCell13.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCell13.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
			this.xrTableCell13.Dpi = 254F;
			this.xrTableCell13.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
			this.xrTableCell13.Name = "xrTableCell13";
			this.xrTableCell13.StyleName = "styleTableCellDarkGrayFontBlue";
			this.xrTableCell13.StylePriority.UseFont = false;
			this.xrTableCell13.Text = "xrTableCell13";
			this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell13.Weight = 0.27464783917366115D;
			// 
			// xrTableCell18
			// 
			this.xrTableCell18.BackColor = System.Drawing.Color.Black;
			this.xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
			this.xrTableCell18.Dpi = 254F;
			this.xrTableCell18.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
			this.xrTableCell18.ForeColor = System.Drawing.Color.White;
			this.xrTableCell18.Name = "xrTableCell18";
			this.xrTableCell18.StyleName = "styleTableCellDarkGrayFontBlue";
			this.xrTableCell18.StylePriority.UseFont = false;
			this.xrTableCell18.Text = "xrTableCell18";
			this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell18.Weight = 0.27464783917366115D;
			// 
			// xrTableCell19
			// 
			this.xrTableCell19.BackColor = System.Drawing.Color.Black;
			this.xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
			this.xrTableCell19.Dpi = 254F;
			this.xrTableCell19.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
			this.xrTableCell19.ForeColor = System.Drawing.Color.White;
			this.xrTableCell19.Name = "xrTableCell19";
			this.xrTableCell19.StyleName = "styleTableCellDarkGrayFontBlue";
			this.xrTableCell19.StylePriority.UseFont = false;
			this.xrTableCell19.Tag = "?AnyScenarioHasConstraintCA";
			this.xrTableCell19.Text = "xrTableCell19";
			this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell19.Weight = 0.27464783917366115D;
			// 
			// xrTableCell20
			// 
			this.xrTableCell20.BackColor = System.Drawing.Color.Black;
			this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
			this.xrTableCell20.Dpi = 254F;
			this.xrTableCell20.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
			this.xrTableCell20.ForeColor = System.Drawing.Color.White;
			this.xrTableCell20.Name = "xrTableCell20";
			this.xrTableCell20.StyleName = "styleTableCellDarkGrayFontBlue";
			this.xrTableCell20.StylePriority.UseFont = false;
			this.xrTableCell20.Tag = "?AnyScenarioHasShineCA";
			this.xrTableCell20.Text = "xrTableCell20";
			this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell20.Weight = 0.27464783917366115D;
			// 
			// xrTableCell21
			// 
			this.xrTableCell21.BackColor = System.Drawing.Color.Black;
			this.xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
			this.xrTableCell21.Dpi = 254F;
			this.xrTableCell21.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
			this.xrTableCell21.ForeColor = System.Drawing.Color.White;
			this.xrTableCell21.Name = "xrTableCell21";
			this.xrTableCell21.StyleName = "styleTableCellDarkGrayFontBlue";
			this.xrTableCell21.StylePriority.UseFont = false;
			this.xrTableCell21.Tag = "?AnyScenarioHasUncertaintyCA";
			this.xrTableCell21.Text = "xrTableCell21";
			this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell21.Weight = 0.27464783917366115D;
			// 
			// xrTableCell22
			// 
			this.xrTableCell22.BackColor = System.Drawing.Color.Black;
			this.xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
			this.xrTableCell22.Dpi = 254F;
			this.xrTableCell22.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
			this.xrTableCell22.ForeColor = System.Drawing.Color.White;
			this.xrTableCell22.Name = "xrTableCell22";
			this.xrTableCell22.StyleName = "styleTableCellDarkGrayFontBlue";
			this.xrTableCell22.StylePriority.UseFont = false;
			this.xrTableCell22.Text = "xrTableCell22";
			this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell22.Weight = 0.27464783917366115D;
			// 
			// InvisibleIfNewAssetOnlyDecision
			// 
			this.InvisibleIfNewAssetOnlyDecision.Condition = "[Decision.HasCurrentAsset] == false";
			this.InvisibleIfNewAssetOnlyDecision.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			this.InvisibleIfNewAssetOnlyDecision.Name = "InvisibleIfNewAssetOnlyDecision";
			// 
			// GreyedOutCellIfNotHasShineCA
			// 
			this.GreyedOutCellIfNotHasShineCA.Condition = "[HasShineCA]==false";
			this.GreyedOutCellIfNotHasShineCA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
			this.GreyedOutCellIfNotHasShineCA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
			this.GreyedOutCellIfNotHasShineCA.Name = "GreyedOutCellIfNotHasShineCA";
			// 
			// GreyedOutCellIfNotHasConstraintCA
			// 
			this.GreyedOutCellIfNotHasConstraintCA.Condition = "[HasConstraintCA]==false";
			this.GreyedOutCellIfNotHasConstraintCA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
			this.GreyedOutCellIfNotHasConstraintCA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
			this.GreyedOutCellIfNotHasConstraintCA.Name = "GreyedOutCellIfNotHasConstraintCA";
			// 
			// ScenarioComparisonNA
			// 
			this.ScenarioComparisonNA.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.ReportHeader1,
            this.GroupHeader33});
			this.ScenarioComparisonNA.DataMember = "ResultDataCollectionNewAsset";
			this.ScenarioComparisonNA.DataSource = this.bindingSource1;
			this.ScenarioComparisonNA.Dpi = 254F;
			this.ScenarioComparisonNA.Expanded = false;
			this.ScenarioComparisonNA.FormattingRules.Add(this.InvisibleIfCurrentAssetDecision);
			this.ScenarioComparisonNA.Level = 5;
			this.ScenarioComparisonNA.Name = "ScenarioComparisonNA";
			this.ScenarioComparisonNA.Tag = "?ShowScenarioListNA";
			// 
			// Detail1
			// 
			this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable58});
			this.Detail1.Dpi = 254F;
			this.Detail1.Expanded = false;
			this.Detail1.HeightF = 63.5F;
			this.Detail1.KeepTogether = true;
			this.Detail1.Name = "Detail1";
			// 
			// xrTable58
			// 
			this.xrTable58.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable58.Dpi = 254F;
			this.xrTable58.LocationFloat = new DevExpress.Utils.PointFloat(0.0007536146F, 0F);
			this.xrTable58.Name = "xrTable58";
			this.xrTable58.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
			this.xrTable58.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow235});
			this.xrTable58.SizeF = new System.Drawing.SizeF(1841.5F, 63.5F);
			// 
			// xrTableRow235
			// 
			this.xrTableRow235.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell745,
            this.xrTableCell746,
            this.xrTableCell747,
            this.xrTableCell748,
            this.xrTableCell749,
            this.xrTableCell751,
            this.xrTableCell752,
            this.xrTableCell753,
            this.xrTableCell754,
            this.xrTableCell755});
			this.xrTableRow235.Dpi = 254F;
			this.xrTableRow235.Name = "xrTableRow235";
			this.xrTableRow235.Weight = 1;
			// 
			// xrTableCell745
			// 
			this.xrTableCell745.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell745.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.ResultScenario.DisplayName")});
			this.xrTableCell745.Dpi = 254F;
			this.xrTableCell745.FormattingRules.Add(this.HighlightIfIsSelectedScenarioNA);
			this.xrTableCell745.Name = "xrTableCell745";
			this.xrTableCell745.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell745.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell745.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell745.Weight = 1.1118346400513335D;
			// 
			// HighlightIfIsSelectedScenarioNA
			// 
			this.HighlightIfIsSelectedScenarioNA.Condition = "Iif ([IsSelectedScenario])";
			this.HighlightIfIsSelectedScenarioNA.DataMember = "ResultDataCollectionNewAsset";
			this.HighlightIfIsSelectedScenarioNA.Formatting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
			this.HighlightIfIsSelectedScenarioNA.Formatting.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.HighlightIfIsSelectedScenarioNA.Formatting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.HighlightIfIsSelectedScenarioNA.Name = "HighlightIfIsSelectedScenarioNA";
			// 
			// xrTableCell746
			// 
			this.xrTableCell746.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.LifespanStudy.SelectedCyclicIntervalDisplay")});
			this.xrTableCell746.Dpi = 254F;
			this.xrTableCell746.FormattingRules.Add(this.HighlightIfIsSelectedScenarioNA);
			this.xrTableCell746.Name = "xrTableCell746";
			this.xrTableCell746.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell746.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell746.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell746.Weight = 0.5463578337000206D;
			// 
			// xrTableCell747
			// 
			this.xrTableCell747.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.LifespanAssetExpectedOptimum.DisplayInterval")});
			this.xrTableCell747.Dpi = 254F;
			this.xrTableCell747.FormattingRules.Add(this.HighlightIfIsSelectedScenarioNA);
			this.xrTableCell747.Name = "xrTableCell747";
			this.xrTableCell747.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell747.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell747.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell747.Weight = 0.5126480668418093D;
		}
    }
}

#pragma warning restore 1591
