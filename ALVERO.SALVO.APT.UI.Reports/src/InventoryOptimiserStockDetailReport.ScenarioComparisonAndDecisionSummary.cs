/*
 * Lays out and binds the report bands for scenario results, the scenario comparison table and the
 * decision summary.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InventoryOptimiserStockDetailReport : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Dpi 254 on each control puts sizes and locations in tenths of a millimetre.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryOptimiserStockDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            xrLabel198.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.SelectedNumberOfStockResult2") });
            xrLabel198.Dpi = 254F;
            xrLabel198.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel198.LocationFloat = new DevExpress.Utils.PointFloat(1150.301F, 88.5005F);
            xrLabel198.Name = "xrLabel198";
            xrLabel198.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel198.SizeF = new System.Drawing.SizeF(253.9997F, 63.50003F);
            xrLabel198.StyleName = "styleFrameSubtitle";
            xrLabel198.Tag = "?Result2";
            xrLabel198.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel47
            // 
            xrLabel47.BorderColor = System.Drawing.Color.DarkGray;
            xrLabel47.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.SelectedNumberOfStockResult1") });
            xrLabel47.Dpi = 254F;
            xrLabel47.Font = new System.Drawing.Font("Calibri", 14.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(1150.301F, 25.0005F);
            xrLabel47.Name = "xrLabel47";
            xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel47.SizeF = new System.Drawing.SizeF(253.9997F, 63.5F);
            xrLabel47.StyleName = "styleFrameSubtitle";
            xrLabel47.Tag = "?ReorderLevel";
            xrLabel47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ScenarioKeyResults
            // 
            this.ScenarioKeyResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail11, GroupHeader10 });
            this.ScenarioKeyResults.DataMember = "Scenarios.KeyResults";
            this.ScenarioKeyResults.DataSource = this.bindingSource1;
            this.ScenarioKeyResults.Dpi = 254F;
            this.ScenarioKeyResults.Expanded = false;
            this.ScenarioKeyResults.Level = 4;
            this.ScenarioKeyResults.Name = "ScenarioKeyResults";
            // 
            // Detail11
            // 
            this.Detail11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTableKeyResults });
            this.Detail11.Dpi = 254F;
            this.Detail11.Expanded = false;
            this.Detail11.HeightF = 63.5F;
            this.Detail11.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail11.Name = "Detail11";
            // 
            // GroupHeader10
            // 
            this.GroupHeader10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTableKeyResultsHeaderUnits, this.xrTableKeyResultsHeader, this.xrRichText22, this.lblScenarioResults, this.xrLabel44 });
            this.GroupHeader10.Dpi = 254F;
            this.GroupHeader10.Expanded = false;
            this.GroupHeader10.HeightF = 331.1221F;
            this.GroupHeader10.KeepTogether = true;
            this.GroupHeader10.Name = "GroupHeader10";
            // 
            // xrRichText22
            // 
            this.xrRichText22.CanGrow = false;
            this.xrRichText22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ScenarioResultsBreadcrumbRTF") });
            this.xrRichText22.Dpi = 254F;
            this.xrRichText22.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText22.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText22.LocationFloat = new DevExpress.Utils.PointFloat(21.92F, 80F);
            this.xrRichText22.Name = "xrRichText22";
            this.xrRichText22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText22.SerializableRtfString = resources.GetString("xrRichText22.SerializableRtfString");
            this.xrRichText22.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText22.StyleName = "styleBreadcrumb";
            // 
            // lblScenarioResults
            // 
            this.lblScenarioResults.BookmarkParent = this.lblScenarioName;
            this.lblScenarioResults.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblScenarioResults.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ScenarioResultsBookmark") });
            this.lblScenarioResults.Dpi = 254F;
            this.lblScenarioResults.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblScenarioResults.LocationFloat = new DevExpress.Utils.PointFloat(120.9598F, 0F);
            this.lblScenarioResults.Name = "lblScenarioResults";
            this.lblScenarioResults.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblScenarioResults.SizeF = new System.Drawing.SizeF(1437.74F, 63.5F);
            this.lblScenarioResults.StyleName = "styleSectionHeaderWithSmallFont";
            this.lblScenarioResults.Text = "|InventoryOptimiser.ReportCommon.ScenarioResults.Title";
            this.lblScenarioResults.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel44
            // 
            this.xrLabel44.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber") });
            this.xrLabel44.Dpi = 254F;
            this.xrLabel44.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(0.9597821F, 0F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel44.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel44.Summary = xrSummary2;
            this.xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel44.TextFormatString = "3.{0}.6";
            // 
            // StorageAndMaintAsPercent
            // 
            this.StorageAndMaintAsPercent.Condition = "[Scenarios.Study.StorageCostIsPercentOfCapitalPerYear] == True";
            this.StorageAndMaintAsPercent.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.StorageAndMaintAsPercent.Name = "StorageAndMaintAsPercent";
            // 
            // StorageAndMaintAsCost
            // 
            this.StorageAndMaintAsCost.Condition = "[Scenarios.Study.StorageCostIsPercentOfCapitalPerYear] == False";
            this.StorageAndMaintAsCost.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.StorageAndMaintAsCost.Name = "StorageAndMaintAsCost";
            // 
            // selServiceLevelExceedsConstraint
            // 
            this.selServiceLevelExceedsConstraint.Condition = "[ServiceLevelExceedsConstraint] == True";
            this.selServiceLevelExceedsConstraint.DataMember = "SelectedScenario.Results";
            this.selServiceLevelExceedsConstraint.Formatting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.selServiceLevelExceedsConstraint.Name = "selServiceLevelExceedsConstraint";
            // 
            // hasClusters
            // 
            this.hasClusters.Condition = "[HasClusters] == True";
            this.hasClusters.DataMember = "Scenarios.Study";
            this.hasClusters.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.hasClusters.Name = "hasClusters";
            // 
            // clustersHaveSharedCost
            // 
            this.clustersHaveSharedCost.Condition = "[Study.ClustersHaveIndividualCosts] == False";
            this.clustersHaveSharedCost.DataMember = "Scenarios";
            this.clustersHaveSharedCost.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.clustersHaveSharedCost.Name = "clustersHaveSharedCost";
            // 
            // clustersHaveIndividualCosts
            // 
            this.clustersHaveIndividualCosts.Condition = "[Study.ClustersHaveIndividualCosts] == True";
            this.clustersHaveIndividualCosts.DataMember = "Scenarios";
            this.clustersHaveIndividualCosts.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.clustersHaveIndividualCosts.Name = "clustersHaveIndividualCosts";
            // 
            // ScenariosTitle
            // 
            this.ScenariosTitle.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ScenarioListDetail });
            this.ScenariosTitle.Dpi = 254F;
            this.ScenariosTitle.Expanded = false;
            this.ScenariosTitle.Level = 11;
            this.ScenariosTitle.Name = "ScenariosTitle";
            this.ScenariosTitle.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // ScenarioListDetail
            // 
            this.ScenarioListDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblScenarios, this.xrLabel1190 });
            this.ScenarioListDetail.Dpi = 254F;
            this.ScenarioListDetail.HeightF = 81.4722F;
            this.ScenarioListDetail.KeepTogether = true;
            this.ScenarioListDetail.Name = "ScenarioListDetail";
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
            // ScenarioComparisonTableDetailReport
            // 
            this.ScenarioComparisonTableDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ScenarioComparisonDetail, this.ScenarioComparisonReportHeader });
            this.ScenarioComparisonTableDetailReport.DataMember = "ResultDataCollection";
            this.ScenarioComparisonTableDetailReport.DataSource = this.bindingSource1;
            this.ScenarioComparisonTableDetailReport.Dpi = 254F;
            this.ScenarioComparisonTableDetailReport.Expanded = false;
            this.ScenarioComparisonTableDetailReport.Level = 5;
            this.ScenarioComparisonTableDetailReport.Name = "ScenarioComparisonTableDetailReport";
            this.ScenarioComparisonTableDetailReport.Tag = "?ShowScenarioList";
            // 
            // ScenarioComparisonDetail
            // 
            this.ScenarioComparisonDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable14 });
            this.ScenarioComparisonDetail.Dpi = 254F;
            this.ScenarioComparisonDetail.HeightF = 63.5F;
            this.ScenarioComparisonDetail.Name = "ScenarioComparisonDetail";
            // 
            // xrTable14
            // 
            this.xrTable14.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable14.Dpi = 254F;
            this.xrTable14.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow30 });
            this.xrTable14.SizeF = new System.Drawing.SizeF(1830F, 63.5F);
            // 
            // xrTableRow30
            // 
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell245, this.xrTableCell246, this.xrTableCell254, this.xrTableCell247, this.xrTableCell248, this.xrTableCell249, this.xrTableCell250, this.xrTableCell251 });
            this.xrTableRow30.Dpi = 254F;
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 1D;
            // 
            // xrTableCell245
            // 
            this.xrTableCell245.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.ResultScenario.DisplayName") });
            this.xrTableCell245.Dpi = 254F;
            this.xrTableCell245.Name = "xrTableCell245";
            this.xrTableCell245.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell245.Weight = 0.87673409344715308D;
            // 
            // xrTableCell246
            // 
            this.xrTableCell246.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.SelectedResult1") });
            this.xrTableCell246.Dpi = 254F;
            this.xrTableCell246.Name = "xrTableCell246";
            this.xrTableCell246.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell246.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell246.Weight = 0.78904907961356509D;
            // 
            // xrTableCell254
            // 
            this.xrTableCell254.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.SelectedResult2") });
            this.xrTableCell254.Dpi = 254F;
            this.xrTableCell254.Name = "xrTableCell254";
            this.xrTableCell254.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell254.Tag = "?ShowResult2";
            this.xrTableCell254.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell254.Weight = 0.78904907961356509D;
            // 
            // xrTableCell247
            // 
            this.xrTableCell247.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.TotalImpact") });
            this.xrTableCell247.Dpi = 254F;
            this.xrTableCell247.Name = "xrTableCell247";
            this.xrTableCell247.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell247.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell247.Weight = 0.78904901698578819D;
            // 
            // xrTableCell248
            // 
            this.xrTableCell248.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.ServiceLevelPercent") });
            this.xrTableCell248.Dpi = 254F;
            this.xrTableCell248.Name = "xrTableCell248";
            this.xrTableCell248.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell248.Weight = 0.78904901698578786D;
            // 
            // xrTableCell249
            // 
            this.xrTableCell249.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.RiskCost") });
            this.xrTableCell249.Dpi = 254F;
            this.xrTableCell249.Name = "xrTableCell249";
            this.xrTableCell249.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell249.Weight = 0.78904901698578786D;
            // 
            // xrTableCell250
            // 
            this.xrTableCell250.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.HoldingCost") });
            this.xrTableCell250.Dpi = 254F;
            this.xrTableCell250.Name = "xrTableCell250";
            this.xrTableCell250.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell250.Weight = 0.789049016985788D;
            // 
            // xrTableCell251
            // 
            this.xrTableCell251.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.OtherCosts") });
            this.xrTableCell251.Dpi = 254F;
            this.xrTableCell251.Name = "xrTableCell251";
            this.xrTableCell251.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell251.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell251.Weight = 0.7890487772562167D;
            // 
            // ScenarioComparisonReportHeader
            // 
            this.ScenarioComparisonReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel25, this.xrTable13 });
            this.ScenarioComparisonReportHeader.Dpi = 254F;
            this.ScenarioComparisonReportHeader.HeightF = 252.5694F;
            this.ScenarioComparisonReportHeader.Name = "ScenarioComparisonReportHeader";
            // 
            // xrLabel25
            // 
            this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(30F, 25F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            this.xrLabel25.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel25.Text = "|ChangeEvaluator.ReportCommon.ScenarioResults.Title";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable13
            // 
            this.xrTable13.Dpi = 254F;
            this.xrTable13.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125.5694F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow28, this.xrTableRow29 });
            this.xrTable13.SizeF = new System.Drawing.SizeF(1830F, 127F);
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell227, this.xrTableCell229, this.xrTableCell252, this.xrTableCell230, this.xrTableCell232, this.xrTableCell233, this.xrTableCell235, this.xrTableCell237 });
            this.xrTableRow28.Dpi = 254F;
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 1D;
            // 
            // xrTableCell227
            // 
            this.xrTableCell227.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell227.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell227.Dpi = 254F;
            this.xrTableCell227.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell227.Name = "xrTableCell227";
            this.xrTableCell227.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell227.Text = "|General.DecisionResultsAndConclusions.Scenario.ScenarioName";
            this.xrTableCell227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell227.Weight = 0.87673409344715308D;
            // 
            // xrTableCell229
            // 
            this.xrTableCell229.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell229.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell229.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "KeyResultsManager.Result1Header") });
            this.xrTableCell229.Dpi = 254F;
            this.xrTableCell229.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell229.Name = "xrTableCell229";
            this.xrTableCell229.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell229.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell229.Weight = 0.78904901385523939D;
            // 
            // xrTableCell252
            // 
            this.xrTableCell252.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell252.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell252.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "KeyResultsManager.Result2Header") });
            this.xrTableCell252.Dpi = 254F;
            this.xrTableCell252.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell252.Name = "xrTableCell252";
            this.xrTableCell252.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell252.Tag = "?ShowResult2";
            this.xrTableCell252.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell252.Weight = 0.78904901385523939D;
            // 
            // xrTableCell230
            // 
            this.xrTableCell230.BackColor = System.Drawing.Color.Black;
            this.xrTableCell230.Dpi = 254F;
            this.xrTableCell230.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell230.ForeColor = System.Drawing.Color.White;
            this.xrTableCell230.Name = "xrTableCell230";
            this.xrTableCell230.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell230.Text = "|InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.TotalImpact";
            this.xrTableCell230.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell230.Weight = 0.78904901385523939D;
            // 
            // xrTableCell232
            // 
            this.xrTableCell232.BackColor = System.Drawing.Color.Black;
            this.xrTableCell232.Dpi = 254F;
            this.xrTableCell232.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell232.ForeColor = System.Drawing.Color.White;
            this.xrTableCell232.Name = "xrTableCell232";
            this.xrTableCell232.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell232.Text = "|InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.ServiceLevel";
            this.xrTableCell232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell232.Weight = 0.78904913215475466D;
            // 
            // xrTableCell233
            // 
            this.xrTableCell233.BackColor = System.Drawing.Color.Black;
            this.xrTableCell233.Dpi = 254F;
            this.xrTableCell233.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell233.ForeColor = System.Drawing.Color.White;
            this.xrTableCell233.Name = "xrTableCell233";
            this.xrTableCell233.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell233.Text = "|InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.UnavailabilityRisk" +
    "";
            this.xrTableCell233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell233.Weight = 0.78904913215475466D;
            // 
            // xrTableCell235
            // 
            this.xrTableCell235.BackColor = System.Drawing.Color.Black;
            this.xrTableCell235.Dpi = 254F;
            this.xrTableCell235.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell235.ForeColor = System.Drawing.Color.White;
            this.xrTableCell235.Name = "xrTableCell235";
            this.xrTableCell235.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell235.Text = "|InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.HoldingCosts";
            this.xrTableCell235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell235.Weight = 0.78904901385523939D;
            // 
            // xrTableCell237
            // 
            this.xrTableCell237.BackColor = System.Drawing.Color.Black;
            this.xrTableCell237.Dpi = 254F;
            this.xrTableCell237.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell237.ForeColor = System.Drawing.Color.White;
            this.xrTableCell237.Name = "xrTableCell237";
            this.xrTableCell237.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell237.Text = "|InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.OtherCosts";
            this.xrTableCell237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell237.Weight = 0.78904859980694132D;
            // 
            // xrTableRow29
            // 
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell238, this.xrTableCell239, this.xrTableCell253, this.xrTableCell240, this.xrTableCell241, this.xrTableCell242, this.xrTableCell243, this.xrTableCell244 });
            this.xrTableRow29.Dpi = 254F;
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 1D;
            // 
            // xrTableCell238
            // 
            this.xrTableCell238.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell238.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell238.Dpi = 254F;
            this.xrTableCell238.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell238.Name = "xrTableCell238";
            this.xrTableCell238.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell238.Weight = 0.87673409344715308D;
            // 
            // xrTableCell239
            // 
            this.xrTableCell239.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell239.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell239.Dpi = 254F;
            this.xrTableCell239.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell239.Name = "xrTableCell239";
            this.xrTableCell239.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell239.Weight = 0.78904901385523939D;
            // 
            // xrTableCell253
            // 
            this.xrTableCell253.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell253.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell253.Dpi = 254F;
            this.xrTableCell253.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell253.Name = "xrTableCell253";
            this.xrTableCell253.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell253.Tag = "?ShowResult2";
            this.xrTableCell253.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell253.Weight = 0.78904901385523939D;
            // 
            // xrTableCell240
            // 
            this.xrTableCell240.BackColor = System.Drawing.Color.Black;
            this.xrTableCell240.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0} / year") });
            this.xrTableCell240.Dpi = 254F;
            this.xrTableCell240.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell240.ForeColor = System.Drawing.Color.White;
            this.xrTableCell240.Name = "xrTableCell240";
            this.xrTableCell240.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell240.Weight = 0.78904901385523939D;
            // 
            // xrTableCell241
            // 
            this.xrTableCell241.BackColor = System.Drawing.Color.Black;
            this.xrTableCell241.Dpi = 254F;
            this.xrTableCell241.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell241.ForeColor = System.Drawing.Color.White;
            this.xrTableCell241.Name = "xrTableCell241";
            this.xrTableCell241.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell241.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrTableCell241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell241.Weight = 0.78904913215475466D;
            // 
            // xrTableCell242
            // 
            this.xrTableCell242.BackColor = System.Drawing.Color.Black;
            this.xrTableCell242.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0} / year") });
            this.xrTableCell242.Dpi = 254F;
            this.xrTableCell242.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell242.ForeColor = System.Drawing.Color.White;
            this.xrTableCell242.Name = "xrTableCell242";
            this.xrTableCell242.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell242.Weight = 0.78904913215475466D;
            // 
            // xrTableCell243
            // 
            this.xrTableCell243.BackColor = System.Drawing.Color.Black;
            this.xrTableCell243.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0} / year") });
            this.xrTableCell243.Dpi = 254F;
            this.xrTableCell243.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell243.ForeColor = System.Drawing.Color.White;
            this.xrTableCell243.Name = "xrTableCell243";
            this.xrTableCell243.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell243.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell243.Weight = 0.78904901385523939D;
            // 
            // xrTableCell244
            // 
            this.xrTableCell244.BackColor = System.Drawing.Color.Black;
            this.xrTableCell244.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0} / year") });
            this.xrTableCell244.Dpi = 254F;
            this.xrTableCell244.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell244.ForeColor = System.Drawing.Color.White;
            this.xrTableCell244.Name = "xrTableCell244";
            this.xrTableCell244.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell244.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell244.Weight = 0.78904859980694132D;
            // 
            // SubBand1
            // 
            this.SubBand1.Dpi = 254F;
            this.SubBand1.HeightF = 254F;
            this.SubBand1.Name = "SubBand1";
            // 
            // DecisionSummaryDetailReport
            // 
            this.DecisionSummaryDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.DecisionSummaryDetail });
            this.DecisionSummaryDetailReport.Dpi = 254F;
            this.DecisionSummaryDetailReport.Expanded = false;
            this.DecisionSummaryDetailReport.Level = 16;
            this.DecisionSummaryDetailReport.Name = "DecisionSummaryDetailReport";
            this.DecisionSummaryDetailReport.Visible = false;
            // 
            // DecisionSummaryDetail
            // 
            this.DecisionSummaryDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel26, this.xrLabel13, this.xrLabel495, this.xrLabel496, this.xrLabel497, this.xrLabel498 });
            this.DecisionSummaryDetail.Dpi = 254F;
            this.DecisionSummaryDetail.Expanded = false;
            this.DecisionSummaryDetail.HeightF = 204.5797F;
            this.DecisionSummaryDetail.Name = "DecisionSummaryDetail";
            this.DecisionSummaryDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] { this.SubBand2, this.SubBand3 });
            // 
            // xrLabel26
            // 
            this.xrLabel26.BackColor = System.Drawing.Color.Aquamarine;
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioObservations") });
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(388.5251F, 10.66246F);
            this.xrLabel26.Multiline = true;
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(1417.444F, 63.49988F);
            this.xrLabel26.Text = "xrLabel142";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(2.569449F, 10.66246F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(380.7144F, 63.49988F);
            this.xrLabel13.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel13.Text = "|General.Results.Observations.Calculated";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel495
            // 
            this.xrLabel495.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel495.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionExplanation") });
            this.xrLabel495.Dpi = 254F;
            this.xrLabel495.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel495.LocationFloat = new DevExpress.Utils.PointFloat(388.5251F, 78.07922F);
            this.xrLabel495.Multiline = true;
            this.xrLabel495.Name = "xrLabel495";
            this.xrLabel495.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel495.SizeF = new System.Drawing.SizeF(1417.444F, 62.50003F);
            this.xrLabel495.Text = "xrLabel37";
            this.xrLabel495.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel496
            // 
            this.xrLabel496.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel496.Dpi = 254F;
            this.xrLabel496.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel496.LocationFloat = new DevExpress.Utils.PointFloat(2.569449F, 77.57925F);
            this.xrLabel496.Name = "xrLabel496";
            this.xrLabel496.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel496.SizeF = new System.Drawing.SizeF(380.7144F, 63.49994F);
            this.xrLabel496.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel496.Text = "|General.DecisionResultsAndConclusions.FinalDecision.DecisionExplanation";
            this.xrLabel496.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel497
            // 
            this.xrLabel497.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel497.Dpi = 254F;
            this.xrLabel497.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel497.LocationFloat = new DevExpress.Utils.PointFloat(2.569449F, 141.0796F);
            this.xrLabel497.Name = "xrLabel497";
            this.xrLabel497.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel497.SizeF = new System.Drawing.SizeF(380.7144F, 63.49994F);
            this.xrLabel497.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel497.Text = "|General.DecisionResultsAndConclusions.FinalDecision.ImplementationActions";
            this.xrLabel497.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel498
            // 
            this.xrLabel498.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel498.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ImplementationActions") });
            this.xrLabel498.Dpi = 254F;
            this.xrLabel498.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel498.LocationFloat = new DevExpress.Utils.PointFloat(388.5251F, 142.0797F);
            this.xrLabel498.Multiline = true;
            this.xrLabel498.Name = "xrLabel498";
            this.xrLabel498.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel498.SizeF = new System.Drawing.SizeF(1417.444F, 62.50003F);
            this.xrLabel498.Text = "xrLabel38";
            this.xrLabel498.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SubBand2
            // 
            this.SubBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel247, this.xrLabel243 });
            this.SubBand2.Dpi = 254F;
            this.SubBand2.Expanded = false;
            this.SubBand2.HeightF = 77.26773F;
            this.SubBand2.Name = "SubBand2";
            this.SubBand2.Tag = "?HasForecast";
            // 
            // xrLabel247
            // 
            this.xrLabel247.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel247.Dpi = 254F;
            this.xrLabel247.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel247.LocationFloat = new DevExpress.Utils.PointFloat(2.569449F, 0F);
            this.xrLabel247.Name = "xrLabel247";
            this.xrLabel247.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel247.SizeF = new System.Drawing.SizeF(380.7144F, 63.49994F);
            this.xrLabel247.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel247.Text = "|General.DecisionHeader.Decision.TeamForecast";
            this.xrLabel247.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel243
            // 
            this.xrLabel243.BackColor = System.Drawing.Color.Aquamarine;
            this.xrLabel243.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel243.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ForecastObservations") });
            this.xrLabel243.Dpi = 254F;
            this.xrLabel243.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel243.LocationFloat = new DevExpress.Utils.PointFloat(388.5251F, 5.722046E-05F);
            this.xrLabel243.Multiline = true;
            this.xrLabel243.Name = "xrLabel243";
            this.xrLabel243.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel243.SizeF = new System.Drawing.SizeF(1417.444F, 63.49988F);
            this.xrLabel243.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // SubBand3
            // 
            this.SubBand3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPictureBox14 });
            this.SubBand3.Dpi = 254F;
            this.SubBand3.Expanded = false;
            this.SubBand3.HeightF = 826.4F;
            this.SubBand3.Name = "SubBand3";
            // 
            // xrPictureBox14
            // 
            this.xrPictureBox14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.ResultsStockStrategyChart") });
            this.xrPictureBox14.Dpi = 254F;
            this.xrPictureBox14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox14.Name = "xrPictureBox14";
            this.xrPictureBox14.SizeF = new System.Drawing.SizeF(1837.93F, 826.4F);
            this.xrPictureBox14.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // AuthorDetailReport
            // 
            this.AuthorDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.ReportHeader5, this.GroupHeader6 });
            this.AuthorDetailReport.Dpi = 254F;
            this.AuthorDetailReport.Expanded = false;
            this.AuthorDetailReport.Level = 2;
            this.AuthorDetailReport.Name = "AuthorDetailReport";
            this.AuthorDetailReport.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.AuthorDetailReport.Tag = "?ShowAllParticipants";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable40 });
            this.Detail.Dpi = 254F;
            this.Detail.Expanded = false;
            this.Detail.HeightF = 40.15F;
            this.Detail.Name = "Detail";
            this.Detail.Tag = "?ShowDecisionAuthor";
            //
            // xrTable40
            //
            this.xrTable40.Dpi = 254F;
            this.xrTable40.LocationFloat = new DevExpress.Utils.PointFloat(509.5805F, 0F);
            this.xrTable40.Name = "xrTable40";
            this.xrTable40.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow63 });
            this.xrTable40.SizeF = new System.Drawing.SizeF(1317.44F, 40.15F);
            // 
            // xrTableRow63
            // 
            this.xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell519, this.xrTableCell520, this.xrTableCell521 });
            this.xrTableRow63.Dpi = 254F;
            this.xrTableRow63.Name = "xrTableRow63";
            this.xrTableRow63.Weight = 0.5678995763626223D;
            // 
            // xrTableCell519
            // 
            this.xrTableCell519.BorderColor = System.Drawing.Color.FromArgb(143, 164, 193);
            this.xrTableCell519.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;

        }
    }
}
