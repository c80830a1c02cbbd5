/*
 * Lays out the report's scenario results-table headers, results graph, observations section and
 * sensitivity table, binding cells to Scenarios data with two-decimal formatting.
 */
using DevExpress.XtraReports.UI;


namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class MaintenanceDetailReport : XtraReport {

        private void InitializeComponentPart21()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            // 
            // xrTableCell509
            // 
            this.xrTableCell509.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell509.Weight = 0.8078301578745907;
            // 
            // xrTableCell508
            // 
            this.xrTableCell508.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable.PatchContinueCosts.Total.E" +
                        "xpected", "{0:f2}")});
            this.xrTableCell508.Dpi = 254F;
            this.xrTableCell508.Name = "xrTableCell508";
            this.xrTableCell508.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell508.Tag = "?PatchContinue";
            this.xrTableCell508.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell508.Weight = 0.8078302200919866;
            // 
            // xrTableCell513
            // 
            this.xrTableCell513.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable.FallingPerformanceCosts.E" +
                        "xpected", "{0:f2}")});
            this.xrTableCell513.Dpi = 254F;
            this.xrTableCell513.Name = "xrTableCell513";
            this.xrTableCell513.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell513.Tag = "?Performance";
            this.xrTableCell513.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell513.Weight = 0.8078301578745907;
            // 
            // xrTableCell514
            // 
            this.xrTableCell514.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable.ProlongationCosts.Expec" +
                        "ted", "{0:f2}")});
            this.xrTableCell514.Dpi = 254F;
            this.xrTableCell514.Name = "xrTableCell514";
            this.xrTableCell514.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell514.Tag = "?Prolongation";
            this.xrTableCell514.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell514.Weight = 1.6156603779665772;
            // 
            // xrTableCell506
            // 
            this.xrTableCell506.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable.Total.Expected", "{0:f2}" +
                        "")});
            this.xrTableCell506.Dpi = 254F;
            this.xrTableCell506.Name = "xrTableCell506";
            this.xrTableCell506.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell506.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell506.Weight = 0.8078301578745907;
            // 
            // GroupHeader17
            // 
            this.GroupHeader17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.GroupHeader17.Dpi = 254F;
            this.GroupHeader17.Expanded = false;
            this.GroupHeader17.HeightF = 190.5F;
            this.GroupHeader17.Name = "GroupHeader17";
            // 
            // xrTable4
            // 
            this.xrTable4.Dpi = 254F;
            this.xrTable4.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(31.46005F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow10});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1783.08F, 190.5F);
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell64,
            this.xrTableCell66,
            this.xrTableCell67,
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell70,
            this.xrTableCell71,
            this.xrTableCell73});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 2.02678588867188;
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell64.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell64.Dpi = 254F;
            this.xrTableCell64.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell64.Text = "|Maintenance.Results.Results.Interval";
            this.xrTableCell64.Weight = 0.35999998826247D;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell66.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell66.Dpi = 254F;
            this.xrTableCell66.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell66.Text = "|Maintenance.Results.Results.PlannedCosts";
            this.xrTableCell66.Weight = 0.36000001173753D;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell67.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell67.Dpi = 254F;
            this.xrTableCell67.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell67.Tag = "?OpCosts";
            this.xrTableCell67.Text = "|Maintenance.Results.Results.OperatingCosts";
            this.xrTableCell67.Weight = 0.359999994131235D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell68.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell68.Dpi = 254F;
            this.xrTableCell68.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell68.Tag = "?UnplannedReplace";
            this.xrTableCell68.Text = "|Maintenance.Results.Results.UnplannedMaintenance";
            this.xrTableCell68.Weight = 0.360000005868765D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell69.Dpi = 254F;
            this.xrTableCell69.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell69.Tag = "?PatchContinue";
            this.xrTableCell69.Text = "|Maintenance.Results.Results.PatchContinue";
            this.xrTableCell69.Weight = 0.360000005868765D;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell70.Dpi = 254F;
            this.xrTableCell70.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell70.Tag = "?Performance";
            this.xrTableCell70.Text = "|Maintenance.Results.Results.AssetPerformance";
            this.xrTableCell70.Weight = 0.359999997065617D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell71.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell71.Dpi = 254F;
            this.xrTableCell71.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell71.Tag = "?Prolongation";
            this.xrTableCell71.Text = "|Maintenance.Results.Results.AffectedRenewals";
            this.xrTableCell71.Weight = 0.720000002934382D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.BackColor = System.Drawing.Color.Black;
            this.xrTableCell73.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell73.Dpi = 254F;
            this.xrTableCell73.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell73.ForeColor = System.Drawing.Color.White;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell73.Text = "|Maintenance.Results.Results.TotalBusinessImpact";
            this.xrTableCell73.Weight = 0.359999994131235D;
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
            this.xrTableCell82});
            this.xrTableRow10.Dpi = 254F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell74.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell74.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrTableCell74.Dpi = 254F;
            this.xrTableCell74.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell74.Text = "xrTableCell32";
            this.xrTableCell74.Weight = 0.35999998826247D;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell75.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell75.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.UnitPerTimeUnitLabel")});
            this.xrTableCell75.Dpi = 254F;
            this.xrTableCell75.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell75.Weight = 0.36000001173753D;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell76.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.UnitPerTimeUnitLabel")});
            this.xrTableCell76.Dpi = 254F;
            this.xrTableCell76.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell76.Tag = "?OpCosts";
            this.xrTableCell76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell76.Weight = 0.360000029343825D;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell77.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.UnitPerTimeUnitLabel")});
            this.xrTableCell77.Dpi = 254F;
            this.xrTableCell77.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell77.Tag = "?UnplannedReplace";
            this.xrTableCell77.Weight = 0.359999997065617D;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell78.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.UnitPerTimeUnitLabel")});
            this.xrTableCell78.Dpi = 254F;
            this.xrTableCell78.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell78.Tag = "?PatchContinue";
            this.xrTableCell78.Weight = 0.359999997065617D;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell79.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell79.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.UnitPerTimeUnitLabel")});
            this.xrTableCell79.Dpi = 254F;
            this.xrTableCell79.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell79.Tag = "?Performance";
            this.xrTableCell79.Weight = 0.359999998532809D;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell80.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.UnitPerTimeUnitLabel")});
            this.xrTableCell80.Dpi = 254F;
            this.xrTableCell80.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell80.Tag = "?Prolongation";
            this.xrTableCell80.Weight = 0.7199999897296621D;
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.BackColor = System.Drawing.Color.Black;
            this.xrTableCell82.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell82.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.UnitPerTimeUnitLabel")});
            this.xrTableCell82.Dpi = 254F;
            this.xrTableCell82.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell82.ForeColor = System.Drawing.Color.White;
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell82.Weight = 0.35999998826247D;
            // 
            // ScenarioResultsGraphs
            // 
            this.ScenarioResultsGraphs.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenarioResultsGraphDetail});
            this.ScenarioResultsGraphs.Dpi = 254F;
            this.ScenarioResultsGraphs.Expanded = false;
            this.ScenarioResultsGraphs.Level = 8;
            this.ScenarioResultsGraphs.Name = "ScenarioResultsGraphs";
            this.ScenarioResultsGraphs.Tag = "?Calculated";
            // 
            // ScenarioResultsGraphDetail
            // 
            this.ScenarioResultsGraphDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox11,
            this.xrLabel523});
            this.ScenarioResultsGraphDetail.Dpi = 254F;
            this.ScenarioResultsGraphDetail.HeightF = 929.6492F;
            this.ScenarioResultsGraphDetail.KeepTogether = true;
            this.ScenarioResultsGraphDetail.Name = "ScenarioResultsGraphDetail";
            // 
            // xrPictureBox11
            // 
            this.xrPictureBox11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.ResultsChart")});
            this.xrPictureBox11.Dpi = 254F;
            this.xrPictureBox11.LocationFloat = new DevExpress.Utils.PointFloat(120F, 86.35907F);
            this.xrPictureBox11.Name = "xrPictureBox11";
            this.xrPictureBox11.SizeF = new System.Drawing.SizeF(1350F, 800F);
            this.xrPictureBox11.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox11.StylePriority.UseBorders = false;
            // 
            // xrLabel523
            // 
            this.xrLabel523.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel523.Dpi = 254F;
            this.xrLabel523.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel523.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.xrLabel523.Name = "xrLabel523";
            this.xrLabel523.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel523.SizeF = new System.Drawing.SizeF(1558.113F, 63.5F);
            this.xrLabel523.StyleName = "styleFrameTitle";
            this.xrLabel523.Text = "|Maintenance.ReportCommon.ResultsGraph.Title";
            this.xrLabel523.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ScenarioObservations
            // 
            this.ScenarioObservations.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenarioObservationsDetail});
            this.ScenarioObservations.Dpi = 254F;
            this.ScenarioObservations.Expanded = false;
            this.ScenarioObservations.Level = 15;
            this.ScenarioObservations.Name = "ScenarioObservations";
            this.ScenarioObservations.Tag = "?Calculated";
            // 
            // ScenarioObservationsDetail
            // 
            this.ScenarioObservationsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText29,
            this.xrLabel519,
            this.xrLabel520,
            this.xrLabel414,
            this.xrLabel413,
            this.xrLabel412,
            this.xrLabel411});
            this.ScenarioObservationsDetail.Dpi = 254F;
            this.ScenarioObservationsDetail.HeightF = 328.6193F;
            this.ScenarioObservationsDetail.KeepTogether = true;
            this.ScenarioObservationsDetail.Name = "ScenarioObservationsDetail";
            // 
            // xrRichText29
            // 
            this.xrRichText29.CanGrow = false;
            this.xrRichText29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ScenarioObservationsBreadcrumbRTF")});
            this.xrRichText29.Dpi = 254F;
            this.xrRichText29.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText29.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText29.LocationFloat = new DevExpress.Utils.PointFloat(30.72F, 95F);
            this.xrRichText29.Name = "xrRichText29";
            this.xrRichText29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText29.SerializableRtfString = resources.GetString("xrRichText29.SerializableRtfString");
            this.xrRichText29.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText29.StyleName = "styleBreadcrumb";
            // 
            // xrLabel519
            // 
            this.xrLabel519.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel519.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultsSuffix")});
            this.xrLabel519.Dpi = 254F;
            this.xrLabel519.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel519.LocationFloat = new DevExpress.Utils.PointFloat(0F, 11.90625F);
            this.xrLabel519.Name = "xrLabel519";
            this.xrLabel519.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel519.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel519.StyleName = "styleSectionHeaderWithMediumFont";
            xrSummary6.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            this.xrLabel519.Summary = xrSummary6;
            this.xrLabel519.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel519.TextFormatString = "3.{0}.1";
            // 
            // xrLabel520
            // 
            this.xrLabel520.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel520.Dpi = 254F;
            this.xrLabel520.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel520.LocationFloat = new DevExpress.Utils.PointFloat(190F, 11.91F);
            this.xrLabel520.Name = "xrLabel520";
            this.xrLabel520.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel520.SizeF = new System.Drawing.SizeF(1558.113F, 63.50001F);
            this.xrLabel520.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel520.Text = "|MaintenanceStoryboard.Conclusion.Title";
            this.xrLabel520.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel414
            // 
            this.xrLabel414.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel414.Dpi = 254F;
            this.xrLabel414.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel414.LocationFloat = new DevExpress.Utils.PointFloat(15.94347F, 176.6193F);
            this.xrLabel414.Name = "xrLabel414";
            this.xrLabel414.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel414.SizeF = new System.Drawing.SizeF(379.2361F, 63.5F);
            this.xrLabel414.StyleName = "styleFrameTitle";
            this.xrLabel414.Text = "|General.Results.Observations.Calculated";
            this.xrLabel414.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel413
            // 
            this.xrLabel413.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel413.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel413.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioObservations")});
            this.xrLabel413.Dpi = 254F;
            this.xrLabel413.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel413.LocationFloat = new DevExpress.Utils.PointFloat(550.2441F, 176.6193F);
            this.xrLabel413.Multiline = true;
            this.xrLabel413.Name = "xrLabel413";
            this.xrLabel413.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel413.SizeF = new System.Drawing.SizeF(1258.581F, 63.5F);
            this.xrLabel413.StyleName = "styleFrameSubtitle";
            this.xrLabel413.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel412
            // 
            this.xrLabel412.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel412.Dpi = 254F;
            this.xrLabel412.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel412.LocationFloat = new DevExpress.Utils.PointFloat(15.94347F, 240.1193F);
            this.xrLabel412.Name = "xrLabel412";
            this.xrLabel412.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel412.SizeF = new System.Drawing.SizeF(379.2361F, 63.50002F);
            this.xrLabel412.StyleName = "styleFrameTitle";
            this.xrLabel412.Text = "|General.Results.Observations.TeamObservations";
            this.xrLabel412.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel411
            // 
            this.xrLabel411.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel411.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.UserConclusion")});
            this.xrLabel411.Dpi = 254F;
            this.xrLabel411.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel411.LocationFloat = new DevExpress.Utils.PointFloat(550.2441F, 240.1193F);
            this.xrLabel411.Multiline = true;
            this.xrLabel411.Name = "xrLabel411";
            this.xrLabel411.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel411.SizeF = new System.Drawing.SizeF(1258.581F, 63.50002F);
            this.xrLabel411.StyleName = "styleFrameSubtitle";
            this.xrLabel411.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // SensitivityResultsTableDetailReport
            // 
            this.SensitivityResultsTableDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.SensitivityResultsTableDetail,
            this.SensitivityResultsTableGroupHeader,
            this.ReportHeader3});
            this.SensitivityResultsTableDetailReport.DataMember = "Scenarios.SensitivityResultsTable";
            this.SensitivityResultsTableDetailReport.DataSource = this.bindingSource1;
            this.SensitivityResultsTableDetailReport.Dpi = 254F;
            this.SensitivityResultsTableDetailReport.Expanded = false;
            this.SensitivityResultsTableDetailReport.Level = 11;
            this.SensitivityResultsTableDetailReport.Name = "SensitivityResultsTableDetailReport";
            this.SensitivityResultsTableDetailReport.Tag = "?Calculated";
            // 
            // SensitivityResultsTableDetail
            // 
            this.SensitivityResultsTableDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable8});
            this.SensitivityResultsTableDetail.Dpi = 254F;
            this.SensitivityResultsTableDetail.HeightF = 63.5F;
            this.SensitivityResultsTableDetail.Name = "SensitivityResultsTableDetail";
            // 
            // xrTable8
            // 
            this.xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable8.Dpi = 254F;
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(14.34979F, 0F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow17});
            this.xrTable8.SizeF = new System.Drawing.SizeF(1830.181F, 63.5F);
            this.xrTable8.StylePriority.UseBorders = false;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell139,
            this.xrTableCell140,
            this.xrTableCell141,
            this.xrTableCell142,
            this.xrTableCell143,
            this.xrTableCell144,
            this.xrTableCell145,
            this.xrTableCell146,
            this.xrTableCell148});
            this.xrTableRow17.Dpi = 254F;
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrTableCell139
            // 
            this.xrTableCell139.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.ResultName")});
            this.xrTableCell139.Dpi = 254F;
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell139.Weight = 0.779999979687603D;
            // 
            // xrTableCell140
            // 
            this.xrTableCell140.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.DisplayInterval")});
            this.xrTableCell140.Dpi = 254F;
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell140.Weight = 0.779999980776341D;
            // 
            // xrTableCell141
            // 
            this.xrTableCell141.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.PlannedCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell141.Dpi = 254F;
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell141.Weight = 0.708661597544762D;
            // 
            // xrTableCell142
            // 
            this.xrTableCell142.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.OperatingCosts.Expected", "{0:f2}")});
            this.xrTableCell142.Dpi = 254F;
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell142.Tag = "?OpCosts";
            this.xrTableCell142.Weight = 0.708660996804995D;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.UnplannedCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell143.Dpi = 254F;
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell143.Tag = "?UnplannedReplace";
            this.xrTableCell143.Weight = 0.708661477396807D;
            // 
            // xrTableCell144
            // 
            this.xrTableCell144.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.PatchContinueCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell144.Dpi = 254F;
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell144.Tag = "?PatchContinue";
            this.xrTableCell144.Weight = 0.70866099680498D;
            // 
            // xrTableCell145
            // 
            this.xrTableCell145.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.FallingPerformanceCosts.Expected", "{0:f2}")});
            this.xrTableCell145.Dpi = 254F;
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell145.Tag = "?Performance";
            this.xrTableCell145.Weight = 0.708660996390277D;
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.ProlongationCosts.Expected", "{0:f2}")});
            this.xrTableCell146.Dpi = 254F;
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell146.Tag = "?Prolongation";
            this.xrTableCell146.Weight = 1.417323916391989D;
            // 
            // xrTableCell148
            // 
            this.xrTableCell148.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityResultsTable.Total.Expected", "{0:f2}")});
            this.xrTableCell148.Dpi = 254F;
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell148.Weight = 0.684808264379545D;
            // 
            // SensitivityResultsTableGroupHeader
            // 
            this.SensitivityResultsTableGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6});
            this.SensitivityResultsTableGroupHeader.Dpi = 254F;
            this.SensitivityResultsTableGroupHeader.HeightF = 190.5F;
            this.SensitivityResultsTableGroupHeader.KeepTogether = true;
            this.SensitivityResultsTableGroupHeader.Name = "SensitivityResultsTableGroupHeader";
            this.SensitivityResultsTableGroupHeader.RepeatEveryPage = true;
            // 
            // xrTable6
            // 
            this.xrTable6.Dpi = 254F;
            this.xrTable6.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(14.34978F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13,
            this.xrTableRow14});
            this.xrTable6.SizeF = new System.Drawing.SizeF(1829.025F, 190.5F);
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell101,
            this.xrTableCell119,
            this.xrTableCell102,
            this.xrTableCell103,
            this.xrTableCell104,
            this.xrTableCell105,
            this.xrTableCell106,
            this.xrTableCell107,
            this.xrTableCell109});
            this.xrTableRow13.Dpi = 254F;
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 2.02678588867188D;
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell101.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell101.Dpi = 254F;
            this.xrTableCell101.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell101.Text = "|Maintenance.Results.Results.Sensitivity";
            this.xrTableCell101.Weight = 0.35999998826247D;
            // 
            // xrTableCell119
            // 
            this.xrTableCell119.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell119.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell119.Dpi = 254F;
            this.xrTableCell119.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell119.Text = "|Maintenance.Results.Results.Interval";
            this.xrTableCell119.Weight = 0.35999998826247D;
            // 
            // xrTableCell102
            // 
            this.xrTableCell102.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell102.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell102.Dpi = 254F;
            this.xrTableCell102.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell102.Text = "|Maintenance.Results.Results.PlannedCosts";
            this.xrTableCell102.Weight = 0.327074520208719D;
            // 
            // xrTableCell103
            // 
            this.xrTableCell103.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell103.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell103.Dpi = 254F;
            this.xrTableCell103.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell103.Tag = "?OpCosts";
            this.xrTableCell103.Text = "|Maintenance.Results.Results.OperatingCosts";
            this.xrTableCell103.Weight = 0.327074502602424D;
            // 
            // xrTableCell104
            // 
            this.xrTableCell104.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell104.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell104.Dpi = 254F;
            this.xrTableCell104.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell104.Name = "xrTableCell104";
            this.xrTableCell104.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell104.Tag = "?UnplannedReplace";
            this.xrTableCell104.Text = "|Maintenance.Results.Results.UnplannedMaintenance";
            this.xrTableCell104.Weight = 0.327074514339954D;
            // 
            // xrTableCell105
            // 
            this.xrTableCell105.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell105.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell105.Dpi = 254F;
            this.xrTableCell105.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell105.Tag = "?PatchContinue";
            this.xrTableCell105.Text = "|Maintenance.Results.Results.PatchContinue";
            this.xrTableCell105.Weight = 0.327074514339954D;
            // 
            // xrTableCell106
            // 
            this.xrTableCell106.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell106.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell106.Dpi = 254F;
            this.xrTableCell106.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell106.Tag = "?Performance";
            this.xrTableCell106.Text = "|Maintenance.Results.Results.AssetPerformance";
            this.xrTableCell106.Weight = 0.327074505536806D;
            // 
            // xrTableCell107
            // 
            this.xrTableCell107.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell107.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell107.Dpi = 254F;
            this.xrTableCell107.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell107.Name = "xrTableCell107";
            this.xrTableCell107.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell107.Tag = "?Prolongation";
            this.xrTableCell107.Text = "|Maintenance.Results.Results.AffectedRenewals";
            this.xrTableCell107.Weight = 0.65414901987676D;
            // 
            // xrTableCell109
            // 
            this.xrTableCell109.BackColor = System.Drawing.Color.Black;
            this.xrTableCell109.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell109.Dpi = 254F;
            this.xrTableCell109.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell109.ForeColor = System.Drawing.Color.White;
            this.xrTableCell109.Name = "xrTableCell109";
            this.xrTableCell109.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell109.Text = "|Maintenance.Results.Results.TotalBusinessImpact";
            this.xrTableCell109.Weight = 0.313964771832024D;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell110,
            this.xrTableCell120,
            this.xrTableCell111,
            this.xrTableCell112,
            this.xrTableCell113,
            this.xrTableCell114,
            this.xrTableCell115,
            this.xrTableCell116,
            this.xrTableCell118});
            this.xrTableRow14.Dpi = 254F;
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell110
            // 
            this.xrTableCell110.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell110.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell110.Dpi = 254F;
            this.xrTableCell110.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell110.Weight = 0.35999998826247D;
            // 
            // xrTableCell120
            // 
            this.xrTableCell120.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell120.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell120.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TimeUnitPluralLabel")});
            this.xrTableCell120.Dpi = 254F;
            this.xrTableCell120.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell120.Name = "xrTableCell120";
        }
    }
}
