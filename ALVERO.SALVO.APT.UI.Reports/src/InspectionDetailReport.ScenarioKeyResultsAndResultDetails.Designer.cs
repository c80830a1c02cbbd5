namespace ALVERO.SALVO.APT.UI.Reports
{
	partial class InspectionDetailReport
	{
        private void InitializeComponentPart18()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionDetailReport));
			DevExpress.XtraReports.UI.XRSummary xrSummary73 = new DevExpress.XtraReports.UI.XRSummary();
			this.xrTableCell95.Weight = 0.538461538461539D;
			this.xrTableCell97.BackColor = System.Drawing.Color.Black;
			this.xrTableCell97.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell97.Dpi = 254F;
			this.xrTableCell97.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell97.ForeColor = System.Drawing.Color.White;
			this.xrTableCell97.Name = "xrTableCell97";
			this.xrTableCell97.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
			this.xrTableCell97.Text = "|Inspection.Results.Results.TotalBusinessImpact";
			this.xrTableCell97.Weight = 0.538461538461539D;
			// 
			// xrTableRow14
			// 
			this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell98,
            this.xrTableCell99,
            this.xrTableCell100,
            this.xrTableCell101,
            this.xrTableCell102,
            this.xrTableCell104});
			this.xrTableRow14.Dpi = 254F;
			this.xrTableRow14.Name = "xrTableRow14";
			this.xrTableRow14.Weight = 1D;
			// 
			// xrTableCell98
			// 
			this.xrTableCell98.BackColor = System.Drawing.Color.LightGreen;
			this.xrTableCell98.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell98.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
			this.xrTableCell98.Dpi = 254F;
			this.xrTableCell98.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrTableCell98.Name = "xrTableCell98";
			this.xrTableCell98.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
			this.xrTableCell98.Text = "xrTableCell32";
			this.xrTableCell98.Weight = 0.53846153846153866D;
			// 
			// xrTableCell99
			// 
			this.xrTableCell99.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell99.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell99.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
			this.xrTableCell99.Dpi = 254F;
			this.xrTableCell99.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrTableCell99.Name = "xrTableCell99";
			this.xrTableCell99.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
			this.xrTableCell99.Text = "xrTableCell33";
			this.xrTableCell99.Weight = 0.53846153846153866D;
			// 
			// xrTableCell100
			// 
			this.xrTableCell100.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell100.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell100.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
			this.xrTableCell100.Dpi = 254F;
			this.xrTableCell100.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrTableCell100.Name = "xrTableCell100";
			this.xrTableCell100.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
			this.xrTableCell100.Tag = "?HiddenFailures";
			this.xrTableCell100.Text = "xrTableCell65";
			this.xrTableCell100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell100.Weight = 0.53846153846153866D;
			// 
			// xrTableCell101
			// 
			this.xrTableCell101.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell101.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell101.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
			this.xrTableCell101.Dpi = 254F;
			this.xrTableCell101.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrTableCell101.Name = "xrTableCell101";
			this.xrTableCell101.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
			this.xrTableCell101.Tag = "?OutsideLimits";
			this.xrTableCell101.Text = "xrTableCell37";
			this.xrTableCell101.Weight = 0.53846153846153866D;
			// 
			// xrTableCell102
			// 
			this.xrTableCell102.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell102.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell102.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
			this.xrTableCell102.Dpi = 254F;
			this.xrTableCell102.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrTableCell102.Name = "xrTableCell102";
			this.xrTableCell102.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
			this.xrTableCell102.Tag = "?PredictedFailure";
			this.xrTableCell102.Text = "xrTableCell38";
			this.xrTableCell102.Weight = 0.53846153846153866D;
			// 
			// xrTableCell104
			// 
			this.xrTableCell104.BackColor = System.Drawing.Color.Black;
			this.xrTableCell104.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell104.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
			this.xrTableCell104.Dpi = 254F;
			this.xrTableCell104.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrTableCell104.ForeColor = System.Drawing.Color.White;
			this.xrTableCell104.Name = "xrTableCell104";
			this.xrTableCell104.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
			this.xrTableCell104.Text = "xrTableCell40";
			this.xrTableCell104.Weight = 0.53846153846153866D;
			// 
			// ReportHeader8
			// 
			this.ReportHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel521});
			this.ReportHeader8.Dpi = 254F;
			this.ReportHeader8.Expanded = false;
			this.ReportHeader8.HeightF = 109.3611F;
			this.ReportHeader8.KeepTogether = true;
			this.ReportHeader8.Name = "ReportHeader8";
			// 
			// xrLabel521
			// 
			this.xrLabel521.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel521.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityMaxLabel")});
			this.xrLabel521.Dpi = 254F;
			this.xrLabel521.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel521.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.98611F);
			this.xrLabel521.Name = "xrLabel521";
			this.xrLabel521.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel521.SizeF = new System.Drawing.SizeF(1782.063F, 63.5F);
			this.xrLabel521.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// SensitivityGraph
			// 
			this.SensitivityGraph.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.SensitivityGraphDetail});
			this.SensitivityGraph.Dpi = 254F;
			this.SensitivityGraph.Expanded = false;
			this.SensitivityGraph.Level = 14;
			this.SensitivityGraph.Name = "SensitivityGraph";
			this.SensitivityGraph.Tag = "?Calculated";
			// 
			// SensitivityGraphDetail
			// 
			this.SensitivityGraphDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox13,
            this.xrLabel551});
			this.SensitivityGraphDetail.Dpi = 254F;
			this.SensitivityGraphDetail.HeightF = 1084.878F;
			this.SensitivityGraphDetail.KeepTogether = true;
			this.SensitivityGraphDetail.Name = "SensitivityGraphDetail";
			// 
			// xrPictureBox13
			// 
			this.xrPictureBox13.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPictureBox13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.SensitivityResultsChart")});
			this.xrPictureBox13.Dpi = 254F;
			this.xrPictureBox13.LocationFloat = new DevExpress.Utils.PointFloat(202.5F, 116.4202F);
			this.xrPictureBox13.Name = "xrPictureBox13";
			this.xrPictureBox13.SizeF = new System.Drawing.SizeF(1579.563F, 968.4576F);
			this.xrPictureBox13.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			// 
			// xrLabel551
			// 
			this.xrLabel551.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel551.Dpi = 254F;
			this.xrLabel551.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel551.LocationFloat = new DevExpress.Utils.PointFloat(11.68638F, 27.92023F);
			this.xrLabel551.Name = "xrLabel551";
			this.xrLabel551.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel551.SizeF = new System.Drawing.SizeF(1608.271F, 63.5F);
			this.xrLabel551.StyleName = "styleFrameTitle";
			this.xrLabel551.Text = "|Inspection.DetailReport.SensitivityGraph.Title";
			this.xrLabel551.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// DetailProbabilittyOpertaionalFailureGraphandFIndingOutsideLImits
			// 
			this.DetailProbabilittyOpertaionalFailureGraphandFIndingOutsideLImits.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail16});
			this.DetailProbabilittyOpertaionalFailureGraphandFIndingOutsideLImits.Dpi = 254F;
			this.DetailProbabilittyOpertaionalFailureGraphandFIndingOutsideLImits.Expanded = false;
			this.DetailProbabilittyOpertaionalFailureGraphandFIndingOutsideLImits.Level = 8;
			this.DetailProbabilittyOpertaionalFailureGraphandFIndingOutsideLImits.Name = "DetailProbabilittyOpertaionalFailureGraphandFIndingOutsideLImits";
			this.DetailProbabilittyOpertaionalFailureGraphandFIndingOutsideLImits.Tag = "?PredictedFailure";
			// 
			// Detail16
			// 
			this.Detail16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox10,
            this.xrPictureBox11});
			this.Detail16.Dpi = 254F;
			this.Detail16.HeightF = 497.63F;
			this.Detail16.Name = "Detail16";
			this.Detail16.Tag = "?PredictedFailure";
			// 
			// xrPictureBox10
			// 
			this.xrPictureBox10.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPictureBox10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.ProbabilityOfFindingOutsideLimitsChartImage")});
			this.xrPictureBox10.Dpi = 254F;
			this.xrPictureBox10.LocationFloat = new DevExpress.Utils.PointFloat(1013.789F, 0F);
			this.xrPictureBox10.Name = "xrPictureBox10";
			this.xrPictureBox10.SizeF = new System.Drawing.SizeF(800F, 497.63F);
			this.xrPictureBox10.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.xrPictureBox10.Tag = "?#OutsideLimits";
			// 
			// xrPictureBox11
			// 
			this.xrPictureBox11.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPictureBox11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.ProbabilityOperationalFailureChartImage")});
			this.xrPictureBox11.Dpi = 254F;
			this.xrPictureBox11.LocationFloat = new DevExpress.Utils.PointFloat(159.2956F, 0F);
			this.xrPictureBox11.Name = "xrPictureBox11";
			this.xrPictureBox11.SizeF = new System.Drawing.SizeF(800F, 497.63F);
			this.xrPictureBox11.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.xrPictureBox11.Tag = "?#PredictedFailure";
			// 
			// ScenarioResultDetails
			// 
			this.ScenarioResultDetails.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail12,
            this.GroupHeader10,
            this.GroupFooter1});
			this.ScenarioResultDetails.DataMember = "Scenarios.ResultEntryMatrix";
			this.ScenarioResultDetails.DataSource = this.bindingSource1;
			this.ScenarioResultDetails.Dpi = 254F;
			this.ScenarioResultDetails.Expanded = false;
			this.ScenarioResultDetails.Level = 9;
			this.ScenarioResultDetails.Name = "ScenarioResultDetails";
			this.ScenarioResultDetails.Tag = "?Calculated";
			// 
			// Detail12
			// 
			this.Detail12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable14});
			this.Detail12.Dpi = 254F;
			this.Detail12.Expanded = false;
			this.Detail12.HeightF = 63.5F;
			this.Detail12.Name = "Detail12";
			// 
			// xrTable14
			// 
			this.xrTable14.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable14.Dpi = 254F;
			this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(2.645591F, 0F);
			this.xrTable14.Name = "xrTable14";
			this.xrTable14.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
			this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow23});
			this.xrTable14.SizeF = new System.Drawing.SizeF(1843.354F, 63.5F);
			// 
			// xrTableRow23
			// 
			this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell176,
            this.xrTableCell177,
            this.xrTableCell178,
            this.xrTableCell179,
            this.xrTableCell180,
            this.xrTableCell181,
            this.xrTableCell182,
            this.xrTableCell183,
            this.xrTableCell203,
            this.xrTableCell184});
			this.xrTableRow23.Dpi = 254F;
			this.xrTableRow23.Name = "xrTableRow23";
			this.xrTableRow23.Weight = 1D;
			// 
			// xrTableCell176
			// 
			this.xrTableCell176.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell176.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Name")});
			this.xrTableCell176.Dpi = 254F;
			this.xrTableCell176.Name = "xrTableCell176";
			this.xrTableCell176.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell176.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell176.Text = "xrTableCell28";
			this.xrTableCell176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell176.Weight = 1.2365709394610502D;
			// 
			// xrTableCell177
			// 
			this.xrTableCell177.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.LeftLabel")});
			this.xrTableCell177.Dpi = 254F;
			this.xrTableCell177.Name = "xrTableCell177";
			this.xrTableCell177.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell177.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell177.Text = "xrTableCell32";
			this.xrTableCell177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell177.Weight = 0.5455459992414409D;
			// 
			// xrTableCell178
			// 
			this.xrTableCell178.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Current")});
			this.xrTableCell178.Dpi = 254F;
			this.xrTableCell178.Name = "xrTableCell178";
			this.xrTableCell178.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell178.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell178.Tag = "?HasResultCurrent";
			this.xrTableCell178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell178.Weight = 0.6546551845232379D;
			// 
			// xrTableCell179
			// 
			this.xrTableCell179.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Optimum")});
			this.xrTableCell179.Dpi = 254F;
			this.xrTableCell179.Name = "xrTableCell179";
			this.xrTableCell179.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell179.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell179.Tag = "?HasResultOptimum";
			this.xrTableCell179.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell179.Weight = 0.6546551845232379D;
			// 
			// xrTableCell180
			// 
			this.xrTableCell180.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Constrained")});
			this.xrTableCell180.Dpi = 254F;
			this.xrTableCell180.Name = "xrTableCell180";
			this.xrTableCell180.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell180.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell180.Tag = "?HasResultConstrained";
			this.xrTableCell180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell180.Weight = 0.6546551845232378D;
			// 
			// xrTableCell181
			// 
			this.xrTableCell181.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Preferred")});
			this.xrTableCell181.Dpi = 254F;
			this.xrTableCell181.Name = "xrTableCell181";
			this.xrTableCell181.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell181.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell181.Tag = "?HasResultPreferred";
			this.xrTableCell181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell181.Weight = 0.654655240019048D;
			// 
			// xrTableCell182
			// 
			this.xrTableCell182.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Recommended")});
			this.xrTableCell182.Dpi = 254F;
			this.xrTableCell182.Name = "xrTableCell182";
			this.xrTableCell182.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell182.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell182.Tag = "?HasResultRecommended";
			this.xrTableCell182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell182.Weight = 0.654655240019048D;
			// 
			// xrTableCell183
			// 
			this.xrTableCell183.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Selected")});
			this.xrTableCell183.Dpi = 254F;
			this.xrTableCell183.Name = "xrTableCell183";
			this.xrTableCell183.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell183.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell183.Tag = "?HasResultSelected";
			this.xrTableCell183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell183.Weight = 0.6546552400190477D;
			// 
			// xrTableCell203
			// 
			this.xrTableCell203.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Predicted")});
			this.xrTableCell203.Dpi = 254F;
			this.xrTableCell203.Multiline = true;
			this.xrTableCell203.Name = "xrTableCell203";
			this.xrTableCell203.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell203.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell203.Tag = "?HasResultPredicted";
			this.xrTableCell203.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell203.Weight = 0.6546552400190477D;
			// 
			// xrTableCell184
			// 
			this.xrTableCell184.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.RightLabel")});
			this.xrTableCell184.Dpi = 254F;
			this.xrTableCell184.Name = "xrTableCell184";
			this.xrTableCell184.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrTableCell184.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell184.Text = "xrTableCell34";
			this.xrTableCell184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell184.Weight = 0.9659064726406598D;
			// 
			// GroupHeader10
			// 
			this.GroupHeader10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel27,
            this.xrTable13});
			this.GroupHeader10.Dpi = 254F;
			this.GroupHeader10.Expanded = false;
			this.GroupHeader10.HeightF = 199.6261F;
			this.GroupHeader10.KeepTogether = true;
			this.GroupHeader10.Name = "GroupHeader10";
			// 
			// xrLabel27
			// 
			this.xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel27.Dpi = 254F;
			this.xrLabel27.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(3.892743F, 0F);
			this.xrLabel27.Name = "xrLabel27";
			this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel27.SizeF = new System.Drawing.SizeF(1369.154F, 63.5F);
			this.xrLabel27.StyleName = "styleFrameTitle";
			this.xrLabel27.Text = "|General.ReportCommon.ResultsDetails.Title";
			this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTable13
			// 
			this.xrTable13.BackColor = System.Drawing.Color.LightGray;
			this.xrTable13.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable13.Dpi = 254F;
			this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(2.145622F, 104.3761F);
			this.xrTable13.Name = "xrTable13";
			this.xrTable13.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
			this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow22});
			this.xrTable13.SizeF = new System.Drawing.SizeF(1843.854F, 95.25F);
			// 
			// xrTableRow22
			// 
			this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell167,
            this.xrTableCell168,
            this.xrTableCell169,
            this.xrTableCell170,
            this.xrTableCell171,
            this.xrTableCell172,
            this.xrTableCell173,
            this.xrTableCell174,
            this.xrTableCell202,
            this.xrTableCell175});
			this.xrTableRow22.Dpi = 254F;
			this.xrTableRow22.Name = "xrTableRow22";
			this.xrTableRow22.Weight = 1D;
			// 
			// xrTableCell167
			// 
			this.xrTableCell167.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell167.Dpi = 254F;
			this.xrTableCell167.Name = "xrTableCell167";
			this.xrTableCell167.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell167.Weight = 1.2276061116094161D;
			// 
			// xrTableCell168
			// 
			this.xrTableCell168.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell168.Dpi = 254F;
			this.xrTableCell168.Name = "xrTableCell168";
			this.xrTableCell168.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell168.Weight = 0.5415909478905793D;
			// 
			// xrTableCell169
			// 
			this.xrTableCell169.BackColor = System.Drawing.Color.White;
			this.xrTableCell169.Dpi = 254F;
			this.xrTableCell169.Name = "xrTableCell169";
			this.xrTableCell169.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell169.Tag = "?HasResultCurrent";
			this.xrTableCell169.Text = "|Inspection.Results.Current";
			this.xrTableCell169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell169.Weight = 0.6499091314119549D;
			// 
			// xrTableCell170
			// 
			this.xrTableCell170.BackColor = System.Drawing.Color.White;
			this.xrTableCell170.Dpi = 254F;
			this.xrTableCell170.Name = "xrTableCell170";
			this.xrTableCell170.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell170.Tag = "?HasResultOptimum";
			this.xrTableCell170.Text = "|Inspection.Results.Optimum";
			this.xrTableCell170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell170.Weight = 0.6499091169942552D;
			// 
			// xrTableCell171
			// 
			this.xrTableCell171.BackColor = System.Drawing.Color.White;
			this.xrTableCell171.Dpi = 254F;
			this.xrTableCell171.Name = "xrTableCell171";
			this.xrTableCell171.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell171.Tag = "?HasResultConstrained";
			this.xrTableCell171.Text = "|Inspection.Results.Constrained";
			this.xrTableCell171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell171.Weight = 0.6499091362178543D;
			// 
			// xrTableCell172
			// 
			this.xrTableCell172.BackColor = System.Drawing.Color.White;
			this.xrTableCell172.Dpi = 254F;
			this.xrTableCell172.Name = "xrTableCell172";
			this.xrTableCell172.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell172.Tag = "?HasResultPreferred";
			this.xrTableCell172.Text = "|Inspection.Results.Preferred";
			this.xrTableCell172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell172.Weight = 0.6499091768936359D;
			// 
			// xrTableCell173
			// 
			this.xrTableCell173.BackColor = System.Drawing.Color.White;
			this.xrTableCell173.Dpi = 254F;
			this.xrTableCell173.Name = "xrTableCell173";
			this.xrTableCell173.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell173.Tag = "?HasResultRecommended";
			this.xrTableCell173.Text = "|Inspection.Results.Recommended";
			this.xrTableCell173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell173.Weight = 0.6499091218001558D;
			// 
			// xrTableCell174
			// 
			this.xrTableCell174.BackColor = System.Drawing.Color.White;
			this.xrTableCell174.Dpi = 254F;
			this.xrTableCell174.Name = "xrTableCell174";
			this.xrTableCell174.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell174.Tag = "?HasResultSelected";
			this.xrTableCell174.Text = "|Inspection.Results.Selected";
			this.xrTableCell174.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell174.Weight = 0.6499091218001554D;
			// 
			// xrTableCell202
			// 
			this.xrTableCell202.BackColor = System.Drawing.Color.White;
			this.xrTableCell202.Dpi = 254F;
			this.xrTableCell202.Multiline = true;
			this.xrTableCell202.Name = "xrTableCell202";
			this.xrTableCell202.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell202.Tag = "?HasResultPredicted";
			this.xrTableCell202.Text = "|General.Results.AssetKeyResults.Forecast";
			this.xrTableCell202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell202.Weight = 0.6499091218001554D;
			// 
			// xrTableCell175
			// 
			this.xrTableCell175.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell175.Dpi = 254F;
			this.xrTableCell175.Name = "xrTableCell175";
			this.xrTableCell175.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell175.Weight = 0.9589192738631344D;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Dpi = 254F;
			this.GroupFooter1.Expanded = false;
			this.GroupFooter1.HeightF = 24.73665F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// ScenarioKeyResults
			// 
			this.ScenarioKeyResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail41,
            this.ReportHeader3});
			this.ScenarioKeyResults.DataMember = "Scenarios.KeyResults";
			this.ScenarioKeyResults.DataSource = this.bindingSource1;
			this.ScenarioKeyResults.Dpi = 254F;
			this.ScenarioKeyResults.Expanded = false;
			this.ScenarioKeyResults.Level = 5;
			this.ScenarioKeyResults.Name = "ScenarioKeyResults";
			this.ScenarioKeyResults.Tag = "?Calculated";
			// 
			// Detail41
			// 
			this.Detail41.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable10});
			this.Detail41.Dpi = 254F;
			this.Detail41.Expanded = false;
			this.Detail41.HeightF = 63.5F;
			this.Detail41.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail41.Name = "Detail41";
			// 
			// ReportHeader3
			// 
			this.ReportHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblScenarioResults,
            this.xrLabel258,
            this.xrRichText28,
            this.xrLabel274,
            this.xrTableKeyResultsHeaderUnits,
            this.xrTableKeyResultsHeader});
			this.ReportHeader3.Dpi = 254F;
			this.ReportHeader3.Expanded = false;
			this.ReportHeader3.HeightF = 444.6574F;
			this.ReportHeader3.KeepTogether = true;
			this.ReportHeader3.Name = "ReportHeader3";
			// 
			// lblScenarioResults
			// 
			this.lblScenarioResults.BookmarkParent = this.lblScenarioName;
			this.lblScenarioResults.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblScenarioResults.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ScenarioResultsBookmark")});
			this.lblScenarioResults.Dpi = 254F;
			this.lblScenarioResults.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.lblScenarioResults.LocationFloat = new DevExpress.Utils.PointFloat(120F, 10.58F);
			this.lblScenarioResults.Name = "lblScenarioResults";
			this.lblScenarioResults.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblScenarioResults.SizeF = new System.Drawing.SizeF(1558.113F, 63.50001F);
			this.lblScenarioResults.StyleName = "styleSectionHeaderWithMediumFont";
			this.lblScenarioResults.Text = "|ChangeEvaluator.ReportCommon.ScenarioResults.Title";
			this.lblScenarioResults.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel258
			// 
			this.xrLabel258.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel258.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultsSuffix")});
			this.xrLabel258.Dpi = 254F;
			this.xrLabel258.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel258.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.58344F);
			this.xrLabel258.Name = "xrLabel258";
			this.xrLabel258.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel258.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel258.StyleName = "styleSectionHeaderWithMediumFont";
			xrSummary73.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			this.xrLabel258.Summary = xrSummary73;
			this.xrLabel258.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel258.TextFormatString = "3.{0}";
			// 
			// xrRichText28
			// 
			this.xrRichText28.CanGrow = false;
			this.xrRichText28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ScenarioResultsBreadcrumbRTF")});
			this.xrRichText28.Dpi = 254F;
			this.xrRichText28.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText28.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText28.LocationFloat = new DevExpress.Utils.PointFloat(30.72F, 90.58351F);
			this.xrRichText28.Name = "xrRichText28";
			this.xrRichText28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText28.SerializableRtfString = resources.GetString("xrRichText28.SerializableRtfString");
			this.xrRichText28.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText28.StyleName = "styleBreadcrumb";
			// 
			// xrLabel274
			// 
			this.xrLabel274.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel274.Dpi = 254F;
			this.xrLabel274.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel274.LocationFloat = new DevExpress.Utils.PointFloat(17.52999F, 171.6388F);
			this.xrLabel274.Name = "xrLabel274";
			this.xrLabel274.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel274.SizeF = new System.Drawing.SizeF(1741.641F, 63.49999F);
			this.xrLabel274.StyleName = "styleFrameTitle";
			this.xrLabel274.Text = "|Inspection.ReportCommon.KeyResults.Title";
			this.xrLabel274.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableKeyResultsHeaderUnits
			// 
			this.xrTableKeyResultsHeaderUnits.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableKeyResultsHeaderUnits.Dpi = 254F;
			this.xrTableKeyResultsHeaderUnits.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrTableKeyResultsHeaderUnits.LocationFloat = new DevExpress.Utils.PointFloat(20.45819F, 381.1574F);
			this.xrTableKeyResultsHeaderUnits.Name = "xrTableKeyResultsHeaderUnits";
			this.xrTableKeyResultsHeaderUnits.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
			this.xrTableKeyResultsHeaderUnits.SizeF = new System.Drawing.SizeF(1785.748F, 63.5F);
			this.xrTableKeyResultsHeaderUnits.StylePriority.UseBorders = false;
			// 
			// xrTableRow8
			// 
			this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell56,
            this.xrTableCell57,
            this.xrTableCell59,
            this.xrTableCell60,
            this.xrTableCell61,
            this.xrTableCell62});
			this.xrTableRow8.Dpi = 254F;
			this.xrTableRow8.Name = "xrTableRow8";
			this.xrTableRow8.Weight = 1D;
			// 
			// xrTableCell56
			// 
			this.xrTableCell56.Dpi = 254F;
			this.xrTableCell56.Name = "xrTableCell56";
			this.xrTableCell56.StyleName = "styleTableCellMediumGrayFontBold";
			this.xrTableCell56.Weight = 0.4354205820963736D;
			// 
			// xrTableCell57
			// 
			this.xrTableCell57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
			this.xrTableCell57.Dpi = 254F;
			this.xrTableCell57.Name = "xrTableCell57";
			this.xrTableCell57.StyleName = "styleTableCellMediumGrayFontBold";
			this.xrTableCell57.Text = "xrTableCell57";
			this.xrTableCell57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell57.Weight = 0.3212544069650775D;
			// 
			// xrTableCell59
			// 
			this.xrTableCell59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
			this.xrTableCell59.Dpi = 254F;
			this.xrTableCell59.Name = "xrTableCell59";
			this.xrTableCell59.StyleName = "styleTableCellMediumGrayFontBold";
			this.xrTableCell59.Text = "xrTableCell59";
			this.xrTableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell59.Weight = 0.26865953854512303D;
			// 
			// xrTableCell60
			// 
			this.xrTableCell60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
			this.xrTableCell60.Dpi = 254F;
			this.xrTableCell60.Name = "xrTableCell60";
			this.xrTableCell60.StyleName = "styleTableCellMediumGrayFontBold";
			this.xrTableCell60.Text = "xrTableCell60";
			this.xrTableCell60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell60.Weight = 0.2577480545198652D;
			// 
			// xrTableCell61
			// 
			this.xrTableCell61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
			this.xrTableCell61.Dpi = 254F;
			this.xrTableCell61.Name = "xrTableCell61";
			this.xrTableCell61.StyleName = "styleTableCellMediumGrayFontBold";
			this.xrTableCell61.Text = "xrTableCell61";
			this.xrTableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell61.Weight = 0.259743330170243D;
			// 
			// xrTableCell62
			// 
			this.xrTableCell62.Dpi = 254F;
			this.xrTableCell62.Name = "xrTableCell62";
			this.xrTableCell62.StyleName = "styleTableCellMediumGrayFontBold";
			this.xrTableCell62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell62.Weight = 0.8802509566070196D;
			// 
			// xrTableKeyResultsHeader
			// 
			this.xrTableKeyResultsHeader.Dpi = 254F;
			this.xrTableKeyResultsHeader.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrTableKeyResultsHeader.LocationFloat = new DevExpress.Utils.PointFloat(20F, 279.5574F);
			this.xrTableKeyResultsHeader.Name = "xrTableKeyResultsHeader";
			this.xrTableKeyResultsHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
			this.xrTableKeyResultsHeader.SizeF = new System.Drawing.SizeF(1785.748F, 101.6F);
			// 
			// xrTableRow7
			// 
			this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell49,
            this.xrTableCell50,
            this.xrTableCell52,
            this.xrTableCell53,
            this.xrTableCell54,
            this.xrTableCell55});
			this.xrTableRow7.Dpi = 254F;
			this.xrTableRow7.Name = "xrTableRow7";
			this.xrTableRow7.Weight = 1D;
			// 
			// xrTableCell49
			// 
			this.xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell49.Dpi = 254F;
			this.xrTableCell49.Name = "xrTableCell49";
			this.xrTableCell49.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell49.Weight = 0.3801262746435877D;
			// 
			// xrTableCell50
			// 
			this.xrTableCell50.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ResultsTitle")});
			this.xrTableCell50.Dpi = 254F;
			this.xrTableCell50.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrTableCell50.Name = "xrTableCell50";
			this.xrTableCell50.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell50.Weight = 0.28045815613042147D;
			// 
			// xrTableCell52
			// 
			this.xrTableCell52.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell52.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell52.Dpi = 254F;
			this.xrTableCell52.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrTableCell52.Name = "xrTableCell52";
			this.xrTableCell52.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell52.Text = "|Inspection.Results.KeyResults.TotalImpact";
			this.xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell52.Weight = 0.23454241954381694D;
			// 
			// xrTableCell53
			// 
			this.xrTableCell53.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell53.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell53.Dpi = 254F;
			this.xrTableCell53.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrTableCell53.Name = "xrTableCell53";
			this.xrTableCell53.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell53.Text = "|Inspection.Results.KeyResults.DifferenceToCurrent";
		}
	}
}
