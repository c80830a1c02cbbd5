namespace ALVERO.SALVO.APT.UI.Reports
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using ALVERO.SALVO.Stamp;

    public partial class InspectionDetailReport : XtraReport
    {
        private void InitializeComponentPart17()
        {
            this.xrTableCell138.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell138.Weight = 0.832204944513205D;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.GroupHeader4.Dpi = 254F;
            this.GroupHeader4.Expanded = false;
            this.GroupHeader4.HeightF = 190.5F;
            this.GroupHeader4.KeepTogether = true;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // xrTable3
            // 
            this.xrTable3.Dpi = 254F;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow10});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1829F, 190.5F);
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell105,
            this.xrTableCell58,
            this.xrTableCell63,
            this.xrTableCell64,
            this.xrTableCell66,
            this.xrTableCell67,
            this.xrTableCell69});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 2.02678588867188D;
            // 
            // xrTableCell105
            // 
            this.xrTableCell105.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell105.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell105.Dpi = 254F;
            this.xrTableCell105.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell105.Text = "|Inspection.Results.Results.Sensitivity";
            this.xrTableCell105.Weight = 0.4747771898033491D;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell58.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell58.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ResultsTitle")});
            this.xrTableCell58.Dpi = 254F;
            this.xrTableCell58.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell58.Text = "xrTableCell23";
            this.xrTableCell58.Weight = 0.4747771898033491D;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell63.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell63.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultsInspectionCostHeader")});
            this.xrTableCell63.Dpi = 254F;
            this.xrTableCell63.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell63.Text = "xrTableCell24";
            this.xrTableCell63.Weight = 0.4747771898033491D;
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell64.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell64.Dpi = 254F;
            this.xrTableCell64.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell64.Tag = "?HiddenFailures";
            this.xrTableCell64.Text = "|Inspection.Results.Results.HiddenFailureRisk";
            this.xrTableCell64.Weight = 0.4747771898033491D;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell66.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell66.Dpi = 254F;
            this.xrTableCell66.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell66.Tag = "?OutsideLimits";
            this.xrTableCell66.Text = "|Inspection.Results.Results.OutsideLimitRisk";
            this.xrTableCell66.Weight = 0.4747771898033491D;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell67.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell67.Dpi = 254F;
            this.xrTableCell67.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell67.Tag = "?PredictedFailure";
            this.xrTableCell67.Text = "|Inspection.Results.Results.OpFailureRisk";
            this.xrTableCell67.Weight = 0.4747771898033491D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.BackColor = System.Drawing.Color.Black;
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell69.Dpi = 254F;
            this.xrTableCell69.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell69.ForeColor = System.Drawing.Color.White;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell69.Text = "|Inspection.Results.Results.TotalBusinessImpact";
            this.xrTableCell69.Weight = 0.4747771898033491D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell106,
            this.xrTableCell70,
            this.xrTableCell71,
            this.xrTableCell72,
            this.xrTableCell73,
            this.xrTableCell74,
            this.xrTableCell76});
            this.xrTableRow10.Dpi = 254F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell106
            // 
            this.xrTableCell106.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell106.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell106.Dpi = 254F;
            this.xrTableCell106.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell106.Weight = 0.47477718980334865D;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell70.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrTableCell70.Dpi = 254F;
            this.xrTableCell70.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell70.Text = "xrTableCell32";
            this.xrTableCell70.Weight = 0.47477718980334865D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell71.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell71.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell71.Dpi = 254F;
            this.xrTableCell71.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell71.Text = "xrTableCell33";
            this.xrTableCell71.Weight = 0.47477718980334865D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell72.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell72.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell72.Dpi = 254F;
            this.xrTableCell72.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell72.Tag = "?HiddenFailures";
            this.xrTableCell72.Text = "xrTableCell65";
            this.xrTableCell72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell72.Weight = 0.47477718980334865D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell73.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell73.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell73.Dpi = 254F;
            this.xrTableCell73.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell73.Tag = "?OutsideLimits";
            this.xrTableCell73.Text = "xrTableCell37";
            this.xrTableCell73.Weight = 0.47477718980334865D;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell74.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell74.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell74.Dpi = 254F;
            this.xrTableCell74.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell74.Tag = "?PredictedFailure";
            this.xrTableCell74.Text = "xrTableCell38";
            this.xrTableCell74.Weight = 0.47477718980334865D;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.BackColor = System.Drawing.Color.Black;
            this.xrTableCell76.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell76.Dpi = 254F;
            this.xrTableCell76.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell76.ForeColor = System.Drawing.Color.White;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell76.Text = "xrTableCell40";
            this.xrTableCell76.Weight = 0.47477718980334865D;
            // 
            // ReportHeader6
            // 
            this.ReportHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel30,
            this.xrLabel35});
            this.ReportHeader6.Dpi = 254F;
            this.ReportHeader6.Expanded = false;
            this.ReportHeader6.HeightF = 190.7259F;
            this.ReportHeader6.KeepTogether = true;
            this.ReportHeader6.Name = "ReportHeader6";
            // 
            // xrLabel30
            // 
            this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(1558.113F, 63.5F);
            this.xrLabel30.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel30.Text = "|InspectionStoryboard.Sensitivity.Title";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel35.Dpi = 254F;
            this.xrLabel35.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(16.25494F, 102.5382F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(1735.693F, 63.5F);
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "|Inspection.SensitivityResults.Summary.HeaderTitle";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SensitivityResultsMin
            // 
            this.SensitivityResultsMin.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail11,
            this.GroupHeader6,
            this.ReportHeader7});
            this.SensitivityResultsMin.DataMember = "Scenarios.MinResultsTable";
            this.SensitivityResultsMin.DataSource = this.bindingSource1;
            this.SensitivityResultsMin.Dpi = 254F;
            this.SensitivityResultsMin.Expanded = false;
            this.SensitivityResultsMin.Level = 12;
            this.SensitivityResultsMin.Name = "SensitivityResultsMin";
            this.SensitivityResultsMin.Tag = "?Calculated";
            // 
            // Detail11
            // 
            this.Detail11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail11.Dpi = 254F;
            this.Detail11.HeightF = 63.5F;
            this.Detail11.KeepTogether = true;
            this.Detail11.Name = "Detail11";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Dpi = 254F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1778F, 63.5F);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell30,
            this.xrTableCell34,
            this.xrTableCell35,
            this.xrTableCell36,
            this.xrTableCell41,
            this.xrTableCell43});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MinResultsTable.Interval", "{0:f2}")});
            this.xrTableCell30.Dpi = 254F;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell30.Weight = 0.8360725158457337D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MinResultsTable.InspectionCosts.Min", "{0:f2}")});
            this.xrTableCell34.Dpi = 254F;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell34.Weight = 0.8360725158457337D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MinResultsTable.HiddenFailureRisksCost.Min", "{0:f2}")});
            this.xrTableCell35.Dpi = 254F;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell35.Tag = "?HiddenFailures";
            this.xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell35.Weight = 0.8360725158457337D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MinResultsTable.OutsideLimitsRiskCosts.Min", "{0:f2}")});
            this.xrTableCell36.Dpi = 254F;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell36.Tag = "?OutsideLimits";
            this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell36.Weight = 0.8360725158457337D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MinResultsTable.OperationalFailureRiskCosts.Min", "{0:f2}")});
            this.xrTableCell41.Dpi = 254F;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell41.Tag = "?PredictedFailure";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell41.Weight = 0.8360725158457337D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MinResultsTable.Total.Min", "{0:f2}")});
            this.xrTableCell43.Dpi = 254F;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell43.Weight = 0.8360725158457337D;
            // 
            // GroupHeader6
            // 
            this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.GroupHeader6.Dpi = 254F;
            this.GroupHeader6.Expanded = false;
            this.GroupHeader6.HeightF = 190.5F;
            this.GroupHeader6.KeepTogether = true;
            this.GroupHeader6.Name = "GroupHeader6";
            // 
            // xrTable4
            // 
            this.xrTable4.Dpi = 254F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11,
            this.xrTableRow12});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1778F, 190.5F);
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell77,
            this.xrTableCell78,
            this.xrTableCell79,
            this.xrTableCell80,
            this.xrTableCell81,
            this.xrTableCell83});
            this.xrTableRow11.Dpi = 254F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 2.02678588867188D;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell77.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ResultsTitle")});
            this.xrTableCell77.Dpi = 254F;
            this.xrTableCell77.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell77.Text = "xrTableCell23";
            this.xrTableCell77.Weight = 0.53846153846153899D;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell78.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultsInspectionCostHeader")});
            this.xrTableCell78.Dpi = 254F;
            this.xrTableCell78.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell78.Text = "xrTableCell24";
            this.xrTableCell78.Weight = 0.53846153846153899D;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell79.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell79.Dpi = 254F;
            this.xrTableCell79.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell79.Tag = "?HiddenFailures";
            this.xrTableCell79.Text = "|Inspection.Results.Results.HiddenFailureRisk";
            this.xrTableCell79.Weight = 0.53846153846153899D;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell80.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell80.Dpi = 254F;
            this.xrTableCell80.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell80.Tag = "?OutsideLimits";
            this.xrTableCell80.Text = "|Inspection.Results.Results.OutsideLimitRisk";
            this.xrTableCell80.Weight = 0.53846153846153899D;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell81.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell81.Dpi = 254F;
            this.xrTableCell81.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell81.Tag = "?PredictedFailure";
            this.xrTableCell81.Text = "|Inspection.Results.Results.OpFailureRisk";
            this.xrTableCell81.Weight = 0.53846153846153899D;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.BackColor = System.Drawing.Color.Black;
            this.xrTableCell83.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell83.Dpi = 254F;
            this.xrTableCell83.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell83.ForeColor = System.Drawing.Color.White;
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell83.Text = "|Inspection.Results.Results.TotalBusinessImpact";
            this.xrTableCell83.Weight = 0.53846153846153899D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell84,
            this.xrTableCell85,
            this.xrTableCell86,
            this.xrTableCell87,
            this.xrTableCell88,
            this.xrTableCell90});
            this.xrTableRow12.Dpi = 254F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell84.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrTableCell84.Dpi = 254F;
            this.xrTableCell84.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell84.Text = "xrTableCell32";
            this.xrTableCell84.Weight = 0.5384615384615387D;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell85.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell85.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell85.Dpi = 254F;
            this.xrTableCell85.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell85.Text = "xrTableCell33";
            this.xrTableCell85.Weight = 0.5384615384615387D;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell86.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell86.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell86.Dpi = 254F;
            this.xrTableCell86.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell86.Tag = "?HiddenFailures";
            this.xrTableCell86.Text = "xrTableCell65";
            this.xrTableCell86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell86.Weight = 0.5384615384615387D;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell87.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell87.Dpi = 254F;
            this.xrTableCell87.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell87.Tag = "?OutsideLimits";
            this.xrTableCell87.Text = "xrTableCell37";
            this.xrTableCell87.Weight = 0.5384615384615387D;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell88.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell88.Dpi = 254F;
            this.xrTableCell88.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell88.Tag = "?PredictedFailure";
            this.xrTableCell88.Text = "xrTableCell38";
            this.xrTableCell88.Weight = 0.5384615384615387D;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.BackColor = System.Drawing.Color.Black;
            this.xrTableCell90.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell90.Dpi = 254F;
            this.xrTableCell90.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell90.ForeColor = System.Drawing.Color.White;
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell90.Text = "xrTableCell40";
            this.xrTableCell90.Weight = 0.5384615384615387D;
            // 
            // ReportHeader7
            // 
            this.ReportHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel438});
            this.ReportHeader7.Dpi = 254F;
            this.ReportHeader7.Expanded = false;
            this.ReportHeader7.HeightF = 104.7688F;
            this.ReportHeader7.KeepTogether = true;
            this.ReportHeader7.Name = "ReportHeader7";
            // 
            // xrLabel438
            // 
            this.xrLabel438.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel438.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityMinLabel")});
            this.xrLabel438.Dpi = 254F;
            this.xrLabel438.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel438.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.45385F);
            this.xrLabel438.Name = "xrLabel438";
            this.xrLabel438.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel438.SizeF = new System.Drawing.SizeF(1778F, 63.49999F);
            this.xrLabel438.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SensitivityResultsMax
            // 
            this.SensitivityResultsMax.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail14,
            this.GroupHeader5,
            this.ReportHeader8});
            this.SensitivityResultsMax.DataMember = "Scenarios.MaxResultsTable";
            this.SensitivityResultsMax.DataSource = this.bindingSource1;
            this.SensitivityResultsMax.Dpi = 254F;
            this.SensitivityResultsMax.Expanded = false;
            this.SensitivityResultsMax.Level = 13;
            this.SensitivityResultsMax.Name = "SensitivityResultsMax";
            this.SensitivityResultsMax.Tag = "?Calculated";
            // 
            // Detail14
            // 
            this.Detail14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7});
            this.Detail14.Dpi = 254F;
            this.Detail14.HeightF = 63.5F;
            this.Detail14.KeepTogether = true;
            this.Detail14.Name = "Detail14";
            // 
            // xrTable7
            // 
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable7.Dpi = 254F;
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable7.SizeF = new System.Drawing.SizeF(1778F, 63.5F);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell29,
            this.xrTableCell44,
            this.xrTableCell45,
            this.xrTableCell46,
            this.xrTableCell47,
            this.xrTableCell51});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MaxResultsTable.Interval", "{0:f2}")});
            this.xrTableCell29.Dpi = 254F;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell29.Weight = 0.8360725158457337D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MaxResultsTable.InspectionCosts.Max", "{0:f2}")});
            this.xrTableCell44.Dpi = 254F;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell44.Weight = 0.8360725158457337D;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MaxResultsTable.HiddenFailureRisksCost.Max", "{0:f2}")});
            this.xrTableCell45.Dpi = 254F;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell45.Tag = "?HiddenFailures";
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell45.Weight = 0.8360725158457337D;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MaxResultsTable.OutsideLimitsRiskCosts.Max", "{0:f2}")});
            this.xrTableCell46.Dpi = 254F;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell46.Tag = "?OutsideLimits";
            this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell46.Weight = 0.8360725158457337D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MaxResultsTable.OperationalFailureRiskCosts.Max", "{0:f2}")});
            this.xrTableCell47.Dpi = 254F;
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell47.Tag = "?PredictedFailure";
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell47.Weight = 0.8360725158457337D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MaxResultsTable.Total.Max", "{0:f2}")});
            this.xrTableCell51.Dpi = 254F;
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell51.Weight = 0.8360725158457337D;
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.GroupHeader5.Dpi = 254F;
            this.GroupHeader5.Expanded = false;
            this.GroupHeader5.HeightF = 190.5F;
            this.GroupHeader5.KeepTogether = true;
            this.GroupHeader5.Name = "GroupHeader5";
            // 
            // xrTable5
            // 
            this.xrTable5.Dpi = 254F;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13,
            this.xrTableRow14});
            this.xrTable5.SizeF = new System.Drawing.SizeF(1778F, 190.5F);
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell91,
            this.xrTableCell92,
            this.xrTableCell93,
            this.xrTableCell94,
            this.xrTableCell95,
            this.xrTableCell97});
            this.xrTableRow13.Dpi = 254F;
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 2.02678588867188D;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell91.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell91.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ResultsTitle")});
            this.xrTableCell91.Dpi = 254F;
            this.xrTableCell91.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell91.Text = "xrTableCell23";
            this.xrTableCell91.Weight = 0.53846153846153899D;
            // 
            // xrTableCell92
            // 
            this.xrTableCell92.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell92.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell92.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultsInspectionCostHeader")});
            this.xrTableCell92.Dpi = 254F;
            this.xrTableCell92.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell92.Text = "xrTableCell24";
            this.xrTableCell92.Weight = 0.53846153846153899D;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell93.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell93.Dpi = 254F;
            this.xrTableCell93.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell93.Tag = "?HiddenFailures";
            this.xrTableCell93.Text = "|Inspection.Results.Results.HiddenFailureRisk";
            this.xrTableCell93.Weight = 0.53846153846153899D;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell94.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell94.Dpi = 254F;
            this.xrTableCell94.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell94.Tag = "?OutsideLimits";
            this.xrTableCell94.Text = "|Inspection.Results.Results.OutsideLimitRisk";
            this.xrTableCell94.Weight = 0.53846153846153899D;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell95.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell95.Dpi = 254F;
            this.xrTableCell95.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell95.Tag = "?PredictedFailure";
            this.xrTableCell95.Text = "|Inspection.Results.Results.OpFailureRisk";
        }
    }
}
