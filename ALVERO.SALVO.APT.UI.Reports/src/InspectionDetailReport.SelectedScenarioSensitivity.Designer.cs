namespace ALVERO.SALVO.APT.UI.Reports
{
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using ALVERO.SALVO.Common;

    public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart22()
        {
            // 
            // xrTableCell193
            // 
            xrTableCell193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell193.Weight = 0.7263750672726383;
            // 
            // xrTableCell194
            // 
            xrTableCell194.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.InspectionCosts.Expected", "{0:f2}")});
            xrTableCell194.Dpi = 254F;
            xrTableCell194.Name = "xrTableCell194";
            xrTableCell194.StyleName = "styleTableCellGrayFont";
            xrTableCell194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell194.Weight = 0.7057126196438613;
            // 
            // xrTableCell195
            // 
            xrTableCell195.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.HiddenFailureRisksCost.Expected", "{0:f2}")});
            xrTableCell195.Dpi = 254F;
            xrTableCell195.Name = "xrTableCell195";
            xrTableCell195.StyleName = "styleTableCellGrayFont";
            xrTableCell195.Tag = "?HiddenFailures";
            xrTableCell195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell195.Weight = 0.717812938982429;
            // 
            // xrTableCell196
            // 
            xrTableCell196.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.OutsideLimitsRiskCosts.Expected", "{0:f2}")});
            xrTableCell196.Dpi = 254F;
            xrTableCell196.Name = "xrTableCell196";
            xrTableCell196.StyleName = "styleTableCellGrayFont";
            xrTableCell196.Tag = "?OutsideLimits";
            xrTableCell196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell196.Weight = 0.724756887334121;
            // 
            // xrTableCell197
            // 
            xrTableCell197.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.OperationalFailureRiskCosts.Expected", "{0:f2}")});
            xrTableCell197.Dpi = 254F;
            xrTableCell197.Name = "xrTableCell197";
            xrTableCell197.Tag = "?PredictedFailure";
            xrTableCell197.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell197.Weight = 0.7085103760959258;
            // 
            // xrTableCell198
            // 
            xrTableCell198.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.TotalCustomCosts.Expected", "{0:f2}")});
            xrTableCell198.Dpi = 254F;
            xrTableCell198.Name = "xrTableCell198";
            xrTableCell198.Tag = "?CustomCosts";
            xrTableCell198.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell198.Weight = 0.7166336028727126;
            // 
            // xrTableCell199
            // 
            xrTableCell199.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.Total.Expected", "{0:f2}")});
            xrTableCell199.Dpi = 254F;
            xrTableCell199.Name = "xrTableCell199";
            xrTableCell199.StyleName = "styleTextNormal";
            xrTableCell199.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell199.Weight = 0.7166336028727126;
            // 
            // ReportHeader9
            // 
            this.ReportHeader9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel59,
            this.xrLabel77,
            this.xrLabel58});
            this.ReportHeader9.Dpi = 254F;
            this.ReportHeader9.HeightF = 164.0417F;
            this.ReportHeader9.Name = "ReportHeader9";
            // 
            // xrLabel59
            // 
            this.xrLabel59.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel59.Dpi = 254F;
            this.xrLabel59.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(194.4516F, 14.5734F);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(1608.271F, 63.5F);
            this.xrLabel59.Text = "|InspectionStoryboard.Sensitivity.Title";
            this.xrLabel59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel77
            // 
            this.xrLabel77.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel77.Dpi = 254F;
            this.xrLabel77.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel77.LocationFloat = new DevExpress.Utils.PointFloat(0F, 85.96827F);
            this.xrLabel77.Name = "xrLabel77";
            this.xrLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel77.SizeF = new System.Drawing.SizeF(1804.671F, 63.49998F);
            this.xrLabel77.Text = "|Inspection.SensitivityResults.Summary.HeaderTitle";
            this.xrLabel77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel58
            // 
            this.xrLabel58.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel58.Dpi = 254F;
            this.xrLabel58.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.5734F);
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(184.7775F, 63.5F);
            this.xrLabel58.Text = "3.2.";
            this.xrLabel58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader12
            // 
            this.GroupHeader12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable15});
            this.GroupHeader12.Dpi = 254F;
            this.GroupHeader12.HeightF = 203F;
            this.GroupHeader12.Name = "GroupHeader12";
            // 
            // xrTable15
            // 
            this.xrTable15.Dpi = 254F;
            this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(12.68188F, 12.49996F);
            this.xrTable15.Name = "xrTable15";
            this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow24,
            this.xrTableRow25});
            this.xrTable15.SizeF = new System.Drawing.SizeF(1829F, 190.5F);
            this.xrTable15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell140,
            this.xrTableCell141,
            this.xrTableCell142,
            this.xrTableCell143,
            this.xrTableCell144,
            this.xrTableCell145,
            this.xrTableCell146,
            this.xrTableCell147});
            this.xrTableRow24.Dpi = 254F;
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 2.02678588867188;
            // 
            // xrTableCell140
            // 
            this.xrTableCell140.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell140.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell140.Dpi = 254F;
            this.xrTableCell140.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell140.Text = "|Inspection.Results.Results.Sensitivity";
            this.xrTableCell140.Weight = 0.461538449800932;
            // 
            // xrTableCell141
            // 
            this.xrTableCell141.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell141.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell141.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Study.ResultsTitle")});
            this.xrTableCell141.Dpi = 254F;
            this.xrTableCell141.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell141.Text = "xrTableCell23";
            this.xrTableCell141.Weight = 0.408843113808543;
            // 
            // xrTableCell142
            // 
            this.xrTableCell142.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell142.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell142.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultsInspectionCostHeader")});
            this.xrTableCell142.Dpi = 254F;
            this.xrTableCell142.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell142.Text = "xrTableCell24";
            this.xrTableCell142.Weight = 0.408843137283603;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell143.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell143.Dpi = 254F;
            this.xrTableCell143.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell143.Text = "|Inspection.Results.Results.HiddenFailureRisk";
            this.xrTableCell143.Weight = 0.408843119677308;
            // 
            // xrTableCell144
            // 
            this.xrTableCell144.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell144.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell144.Dpi = 254F;
            this.xrTableCell144.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell144.Text = "|Inspection.Results.Results.OutsideLimitRisk";
            this.xrTableCell144.Weight = 0.408843137283603;
            // 
            // xrTableCell145
            // 
            this.xrTableCell145.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell145.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell145.Dpi = 254F;
            this.xrTableCell145.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell145.Text = "|Inspection.Results.Results.OpFailureRisk";
            this.xrTableCell145.Weight = 0.408843119677308;
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell146.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CustomImpactLabel")});
            this.xrTableCell146.Dpi = 254F;
            this.xrTableCell146.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell146.Text = "xrTableCell28";
            this.xrTableCell146.Weight = 0.408843113808543;
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.BackColor = System.Drawing.Color.Black;
            this.xrTableCell147.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell147.Dpi = 254F;
            this.xrTableCell147.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell147.ForeColor = System.Drawing.Color.White;
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell147.Text = "|Inspection.Results.Results.TotalBusinessImpact";
            this.xrTableCell147.Weight = 0.408843137283603;
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell148,
            this.xrTableCell185,
            this.xrTableCell186,
            this.xrTableCell187,
            this.xrTableCell188,
            this.xrTableCell189,
            this.xrTableCell190,
            this.xrTableCell191});
            this.xrTableRow25.Dpi = 254F;
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1D;
            // 
            // xrTableCell148
            // 
            this.xrTableCell148.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell148.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell148.Dpi = 254F;
            this.xrTableCell148.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell148.Weight = 0.461538449800932;
            // 
            // xrTableCell185
            // 
            this.xrTableCell185.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell185.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell185.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrTableCell185.Dpi = 254F;
            this.xrTableCell185.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell185.Name = "xrTableCell185";
            this.xrTableCell185.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell185.Text = "xrTableCell32";
            this.xrTableCell185.Weight = 0.408843113808543;
            // 
            // xrTableCell186
            // 
            this.xrTableCell186.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell186.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell186.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell186.Dpi = 254F;
            this.xrTableCell186.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell186.Name = "xrTableCell186";
            this.xrTableCell186.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell186.Text = "xrTableCell33";
            this.xrTableCell186.Weight = 0.408843137283603;
            // 
            // xrTableCell187
            // 
            this.xrTableCell187.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell187.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell187.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell187.Dpi = 254F;
            this.xrTableCell187.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell187.Name = "xrTableCell187";
            this.xrTableCell187.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell187.Text = "xrTableCell65";
            this.xrTableCell187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell187.Weight = 0.408843127163449;
            // 
            // xrTableCell188
            // 
            this.xrTableCell188.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell188.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell188.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell188.Dpi = 254F;
            this.xrTableCell188.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell188.Name = "xrTableCell188";
            this.xrTableCell188.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell188.Text = "xrTableCell37";
            this.xrTableCell188.Weight = 0.408843119677308;
            // 
            // xrTableCell189
            // 
            this.xrTableCell189.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell189.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell189.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell189.Dpi = 254F;
            this.xrTableCell189.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell189.Name = "xrTableCell189";
            this.xrTableCell189.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell189.Text = "xrTableCell38";
            this.xrTableCell189.Weight = 0.40884312261169;
            // 
            // xrTableCell190
            // 
            this.xrTableCell190.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell190.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell190.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CustomImpactUnitPerTimeLabel")});
            this.xrTableCell190.Dpi = 254F;
            this.xrTableCell190.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell190.Name = "xrTableCell190";
            this.xrTableCell190.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell190.Weight = 0.408843116742925;
            // 
            // xrTableCell191
            // 
            this.xrTableCell191.BackColor = System.Drawing.Color.Black;
            this.xrTableCell191.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell191.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell191.Dpi = 254F;
            this.xrTableCell191.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell191.ForeColor = System.Drawing.Color.White;
            this.xrTableCell191.Name = "xrTableCell191";
            this.xrTableCell191.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell191.Text = "xrTableCell40";
            this.xrTableCell191.Weight = 0.408843141534991;
            // 
            // DecisionSummaryTitle
            //
            this.DecisionSummaryTitle.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail20,
            this.GroupHeader14});
            this.DecisionSummaryTitle.DataMember = "Scenarios";
            this.DecisionSummaryTitle.DataSource = this.bindingSource1;
            this.DecisionSummaryTitle.Dpi = 254F;
            this.DecisionSummaryTitle.Expanded = false;
            this.DecisionSummaryTitle.Level = 3;
            this.DecisionSummaryTitle.Name = "DecisionSummaryTitle";
            // 
            // Detail20
            // 
            this.Detail20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable42});
            this.Detail20.Dpi = 254F;
            this.Detail20.Expanded = false;
            this.Detail20.HeightF = 86.36252F;
            this.Detail20.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail20.Name = "Detail20";
            // 
            // xrTable42
            // 
            this.xrTable42.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable42.Dpi = 254F;
            this.xrTable42.LocationFloat = new DevExpress.Utils.PointFloat(38.12943F, 0F);
            this.xrTable42.Name = "xrTable42";
            this.xrTable42.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow65});
            this.xrTable42.SizeF = new System.Drawing.SizeF(1524.533F, 63.5F);
            this.xrTable42.StylePriority.UseBorders = false;
            // 
            // xrTableRow65
            // 
            this.xrTableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell308,
            this.xrTableCell526});
            this.xrTableRow65.Dpi = 254F;
            this.xrTableRow65.Name = "xrTableRow65";
            this.xrTableRow65.Weight = 1D;
            // 
            // xrTableCell308
            // 
            this.xrTableCell308.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell308.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Name")});
            this.xrTableCell308.Dpi = 254F;
            this.xrTableCell308.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell308.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell308.Name = "xrTableCell308";
            this.xrTableCell308.StyleName = "styleFrameTitle";
            this.xrTableCell308.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell308.Weight = 0.9398108610744539;
            // 
            // xrTableCell526
            // 
            this.xrTableCell526.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell526.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Description")});
            this.xrTableCell526.Dpi = 254F;
            this.xrTableCell526.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell526.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell526.Multiline = true;
            this.xrTableCell526.Name = "xrTableCell526";
            this.xrTableCell526.StyleName = "styleFrameSubtitle";
            this.xrTableCell526.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell526.Weight = 1.481095789030019;
            // 
            // GroupHeader14
            // 
            this.GroupHeader14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel122,
            this.xrLabel113,
            this.lblSummaryScenarios,
            this.lblSummaryAndRecommended,
            this.xrLabel112});
            this.GroupHeader14.Dpi = 254F;
            this.GroupHeader14.Expanded = false;
            this.GroupHeader14.HeightF = 254F;
            this.GroupHeader14.KeepTogether = true;
            this.GroupHeader14.Name = "GroupHeader14";
            this.GroupHeader14.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel122
            // 
            this.xrLabel122.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel122.Dpi = 254F;
            this.xrLabel122.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel122.LocationFloat = new DevExpress.Utils.PointFloat(39.26976F, 184.9999F);
            this.xrLabel122.Name = "xrLabel122";
            this.xrLabel122.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel122.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            this.xrLabel122.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel122.Text = "|ChangeEvaluator.ReportCommon.ExecSummary.Descriptions";
            this.xrLabel122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel113
            // 
            this.xrLabel113.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel113.Dpi = 254F;
            this.xrLabel113.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel113.LocationFloat = new DevExpress.Utils.PointFloat(9.269756F, 75.85002F);
            this.xrLabel113.Name = "xrLabel113";
            this.xrLabel113.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel113.SizeF = new System.Drawing.SizeF(90.07073F, 63.5F);
            this.xrLabel113.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel113.Text = "2.1";
            this.xrLabel113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSummaryScenarios
            // 
            this.lblSummaryScenarios.BookmarkParent = this.lblSummaryAndRecommended;
            this.lblSummaryScenarios.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSummaryScenarios.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "SummaryScenariosBookmark")});
            this.lblSummaryScenarios.Dpi = 254F;
            this.lblSummaryScenarios.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[SummaryScenariosBookmark]")});
            this.lblSummaryScenarios.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblSummaryScenarios.LocationFloat = new DevExpress.Utils.PointFloat(99.34052F, 75.84721F);
            this.lblSummaryScenarios.Name = "lblSummaryScenarios";
            this.lblSummaryScenarios.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSummaryScenarios.SizeF = new System.Drawing.SizeF(1376.235F, 63.49998F);
            this.lblSummaryScenarios.StyleName = "styleSectionHeaderWithMediumFont";
            this.lblSummaryScenarios.Text = "|General.DecisionListReport.Column.Scenarios";
            this.lblSummaryScenarios.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSummaryAndRecommended
            // 
            this.lblSummaryAndRecommended.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSummaryAndRecommended.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "SummaryAndRecommendedBookmark")});
            this.lblSummaryAndRecommended.Dpi = 254F;
            this.lblSummaryAndRecommended.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[SummaryAndRecommendedBookmark]")});
            this.lblSummaryAndRecommended.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblSummaryAndRecommended.LocationFloat = new DevExpress.Utils.PointFloat(60.38625F, 0F);
            this.lblSummaryAndRecommended.Name = "lblSummaryAndRecommended";
            this.lblSummaryAndRecommended.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSummaryAndRecommended.SizeF = new System.Drawing.SizeF(1771.98F, 63.5F);
            this.lblSummaryAndRecommended.StyleName = "styleSectionHeaderWithBigFont";
            this.lblSummaryAndRecommended.StylePriority.UsePadding = false;
            this.lblSummaryAndRecommended.Text = "|ChangeEvaluator.ReportCommon.ExecSummary.Title";
            this.lblSummaryAndRecommended.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel112
            // 
            this.xrLabel112.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel112.Dpi = 254F;
            this.xrLabel112.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel112.LocationFloat = new DevExpress.Utils.PointFloat(4.656262F, 0F);
            this.xrLabel112.Name = "xrLabel112";
            this.xrLabel112.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel112.SizeF = new System.Drawing.SizeF(55.72999F, 63.5F);
            this.xrLabel112.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel112.StylePriority.UsePadding = false;
            this.xrLabel112.Text = "2. ";
            this.xrLabel112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // styleNote
            // 
            this.styleNote.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleNote.BorderWidth = 1F;
            this.styleNote.Name = "styleNote";
            this.styleNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            // 
            // stylePanel
            // 
            this.stylePanel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.stylePanel.BorderWidth = 1F;
            this.stylePanel.Name = "stylePanel";
            this.stylePanel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            // 
            // styleLabelNormal
            // 
            this.styleLabelNormal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelNormal.Name = "styleLabelNormal";
            this.styleLabelNormal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 254F);
            this.styleLabelNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // styleFrameTitle
            // 
            this.styleFrameTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleFrameTitle.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.styleFrameTitle.Name = "styleFrameTitle";
            this.styleFrameTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // styleNumericNormal
            // 
            this.styleNumericNormal.BorderColor = System.Drawing.Color.Black;
            this.styleNumericNormal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleNumericNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleNumericNormal.Name = "styleNumericNormal";
            this.styleNumericNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // styleTextNormal
            // 
            this.styleTextNormal.BorderColor = System.Drawing.Color.Black;
            this.styleTextNormal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleTextNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleTextNormal.Name = "styleTextNormal";
            this.styleTextNormal.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            this.styleTextNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleSectionHeader
            // 
            this.styleSectionHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleSectionHeader.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleSectionHeader.Name = "styleSectionHeader";
            this.styleSectionHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // styleLabelRight
            // 
            this.styleLabelRight.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelRight.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelRight.Name = "styleLabelRight";
            this.styleLabelRight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleLabelLeft
            // 
            this.styleLabelLeft.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelLeft.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelLeft.Name = "styleLabelLeft";
            this.styleLabelLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // styleColumnHeader
            // 
            this.styleColumnHeader.BorderColor = System.Drawing.Color.Black;
            this.styleColumnHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleColumnHeader.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.styleColumnHeader.Name = "styleColumnHeader";
            this.styleColumnHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // styleGreenText
            // 
            this.styleGreenText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(93)))));
            this.styleGreenText.Name = "styleGreenText";
            this.styleGreenText.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // styleTableCellBlueFont
            // 
            this.styleTableCellBlueFont.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellBlueFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.styleTableCellBlueFont.Name = "styleTableCellBlueFont";
            this.styleTableCellBlueFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleTotalRow
            // 
            this.styleTotalRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.styleTotalRow.Name = "styleTotalRow";
            // 
            // styleSectionHeaderWithBigFont
            // 
            this.styleSectionHeaderWithBigFont.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleSectionHeaderWithBigFont.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.styleSectionHeaderWithBigFont.BorderWidth = 2F;
            this.styleSectionHeaderWithBigFont.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleSectionHeaderWithBigFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleSectionHeaderWithBigFont.Name = "styleSectionHeaderWithBigFont";
            this.styleSectionHeaderWithBigFont.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleSectionHeaderWithBigFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // styleColumnHeaderBlue
            // 
            this.styleColumnHeaderBlue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(226)))), ((int)(((byte)(243)))));
            this.styleColumnHeaderBlue.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleColumnHeaderBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleColumnHeaderBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleColumnHeaderBlue.Name = "styleColumnHeaderBlue";
            this.styleColumnHeaderBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleRowHeaderBlue
            // 
            this.styleRowHeaderBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleRowHeaderBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleRowHeaderBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.styleRowHeaderBlue.Name = "styleRowHeaderBlue";
            this.styleRowHeaderBlue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleRowHeaderBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleSectionHeaderWithMediumFont
            // 
            this.styleSectionHeaderWithMediumFont.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleSectionHeaderWithMediumFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleSectionHeaderWithMediumFont.BorderWidth = 2F;
            this.styleSectionHeaderWithMediumFont.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold);
            this.styleSectionHeaderWithMediumFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleSectionHeaderWithMediumFont.Name = "styleSectionHeaderWithMediumFont";
            this.styleSectionHeaderWithMediumFont.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleSectionHeaderWithMediumFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // styleSectionHeaderWithSmallFont
            // 
            this.styleSectionHeaderWithSmallFont.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleSectionHeaderWithSmallFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleSectionHeaderWithSmallFont.BorderWidth = 2F;
            this.styleSectionHeaderWithSmallFont.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.styleSectionHeaderWithSmallFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleSectionHeaderWithSmallFont.Name = "styleSectionHeaderWithSmallFont";
            this.styleSectionHeaderWithSmallFont.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleSectionHeaderWithSmallFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // styleBreadcrumb
            // 
            this.styleBreadcrumb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.styleBreadcrumb.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleBreadcrumb.Name = "styleBreadcrumb";
            // 
            // styleColumHeaderOrange
            // 
            this.styleColumHeaderOrange.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleColumHeaderOrange.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.styleColumHeaderOrange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(125)))), ((int)(((byte)(67)))));
            this.styleColumHeaderOrange.Name = "styleColumHeaderOrange";
            this.styleColumHeaderOrange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleColumnHeaderLightBlue
            // 
            this.styleColumnHeaderLightBlue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.styleColumnHeaderLightBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleColumnHeaderLightBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderLightBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleColumnHeaderLightBlue.Name = "styleColumnHeaderLightBlue";
            this.styleColumnHeaderLightBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleColumnHeaderBlueNoBackground
            // 
            this.styleColumnHeaderBlueNoBackground.BackColor = System.Drawing.Color.Transparent;
            this.styleColumnHeaderBlueNoBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleColumnHeaderBlueNoBackground.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleColumnHeaderBlueNoBackground.BorderWidth = 2F;
            this.styleColumnHeaderBlueNoBackground.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderBlueNoBackground.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleColumnHeaderBlueNoBackground.Name = "styleColumnHeaderBlueNoBackground";
            this.styleColumnHeaderBlueNoBackground.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleTableCellGrayFont
            // 
            this.styleTableCellGrayFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleTableCellGrayFont.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellGrayFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.styleTableCellGrayFont.Name = "styleTableCellGrayFont";
            this.styleTableCellGrayFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleTableCellGrayFontBlueWithBorders
            // 
            this.styleTableCellGrayFontBlueWithBorders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(226)))), ((int)(((byte)(243)))));
            this.styleTableCellGrayFontBlueWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.styleTableCellGrayFontBlueWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.styleTableCellGrayFontBlueWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleTableCellGrayFontBlueWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.styleTableCellGrayFontBlueWithBorders.Name = "styleTableCellGrayFontBlueWithBorders";
            this.styleTableCellGrayFontBlueWithBorders.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleTableCellGrayFontBlueWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleColumnHeaderBlueWithBorders
            // 
            this.styleColumnHeaderBlueWithBorders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(226)))), ((int)(((byte)(243)))));
            this.styleColumnHeaderBlueWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleColumnHeaderBlueWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.styleColumnHeaderBlueWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderBlueWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleColumnHeaderBlueWithBorders.Name = "styleColumnHeaderBlueWithBorders";
            this.styleColumnHeaderBlueWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleLabelRightBlue
            // 
            this.styleLabelRightBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelRightBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelRightBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleLabelRightBlue.Name = "styleLabelRightBlue";
            this.styleLabelRightBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleTableCellGrayFontBlue
            // 
            this.styleTableCellGrayFontBlue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(226)))), ((int)(((byte)(243)))));
            this.styleTableCellGrayFontBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleTableCellGrayFontBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleTableCellGrayFontBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.styleTableCellGrayFontBlue.Name = "styleTableCellGrayFontBlue";
            this.styleTableCellGrayFontBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleLabelLeftBlue
            // 
            this.styleLabelLeftBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelLeftBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelLeftBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
        }
    }
}
