/*
 * Sets position, styling and data bindings for the decision summary and scenario sensitivity
 * report bands.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
		/// <summary>
		/// Both nested reports configured here start hidden, with Visible set to false.
		/// </summary>
		private void InitializeComponentPart25()
		{
			this.xrTableCell516.StylePriority.UseBorderWidth = false;
			this.xrTableCell516.StylePriority.UseFont = false;
			this.xrTableCell516.StylePriority.UseForeColor = false;
			this.xrTableCell516.StylePriority.UsePadding = false;
			this.xrTableCell516.StylePriority.UseTextAlignment = false;
			this.xrTableCell516.Text = "|General.DecisionParticipants.Participants.Identifier";
			this.xrTableCell516.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell516.Weight = 290.81771850585938D;
			// 
			// xrTableCell517
			// 
			this.xrTableCell517.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell517.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
			this.xrTableCell517.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell517.BorderWidth = 2F;
			this.xrTableCell517.Dpi = 254F;
			this.xrTableCell517.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.xrTableCell517.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.xrTableCell517.Multiline = true;
			this.xrTableCell517.Name = "xrTableCell517";
			this.xrTableCell517.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
			this.xrTableCell517.StylePriority.UseBackColor = false;
			this.xrTableCell517.StylePriority.UseBorderColor = false;
			this.xrTableCell517.StylePriority.UseBorders = false;
			this.xrTableCell517.StylePriority.UseBorderWidth = false;
			this.xrTableCell517.StylePriority.UseFont = false;
			this.xrTableCell517.StylePriority.UseForeColor = false;
			this.xrTableCell517.StylePriority.UsePadding = false;
			this.xrTableCell517.StylePriority.UseTextAlignment = false;
			this.xrTableCell517.Text = "|General.DecisionParticipants.StudyLeader.Name";
			this.xrTableCell517.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell517.Weight = 428.0543212890625D;
			// 
			// xrTableCell518
			// 
			this.xrTableCell518.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell518.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
			this.xrTableCell518.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell518.BorderWidth = 2F;
			this.xrTableCell518.Dpi = 254F;
			this.xrTableCell518.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.xrTableCell518.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
			this.xrTableCell518.Multiline = true;
			this.xrTableCell518.Name = "xrTableCell518";
			this.xrTableCell518.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
			this.xrTableCell518.StylePriority.UseBackColor = false;
			this.xrTableCell518.StylePriority.UseBorderColor = false;
			this.xrTableCell518.StylePriority.UseBorders = false;
			this.xrTableCell518.StylePriority.UseBorderWidth = false;
			this.xrTableCell518.StylePriority.UseFont = false;
			this.xrTableCell518.StylePriority.UseForeColor = false;
			this.xrTableCell518.StylePriority.UsePadding = false;
			this.xrTableCell518.StylePriority.UseTextAlignment = false;
			this.xrTableCell518.Text = "|General.DecisionParticipants.StudyLeader.JobTitleAndOrganisation";
			this.xrTableCell518.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell518.Weight = 598.5712890625D;
			// 
			// DecisionSummaryDetailReport
			// 
			this.DecisionSummaryDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DecisionSummaryDetail});
			this.DecisionSummaryDetailReport.Dpi = 254F;
			this.DecisionSummaryDetailReport.Expanded = false;
			this.DecisionSummaryDetailReport.Level = 17;
			this.DecisionSummaryDetailReport.Name = "DecisionSummaryDetailReport";
			this.DecisionSummaryDetailReport.Visible = false;
			// 
			// DecisionSummaryDetail
			// 
			this.DecisionSummaryDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel95,
            this.xrLabel43,
            this.xrLabel37,
            this.xrLabel38,
            this.xrLabel28,
            this.xrLabel29});
			this.DecisionSummaryDetail.Dpi = 254F;
			this.DecisionSummaryDetail.Expanded = false;
			this.DecisionSummaryDetail.HeightF = 194.3337F;
			this.DecisionSummaryDetail.Name = "DecisionSummaryDetail";
			this.DecisionSummaryDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand2,
            this.SubBand6,
            this.SubBand7});
			// 
			// xrLabel95
			// 
			this.xrLabel95.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel95.Dpi = 254F;
			this.xrLabel95.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel95.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.833342F);
			this.xrLabel95.Name = "xrLabel95";
			this.xrLabel95.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel95.SizeF = new System.Drawing.SizeF(317.4998F, 63.49994F);
			this.xrLabel95.StyleName = "styleLabelNormal";
			this.xrLabel95.Text = "|General.DecisionResultsAndConclusions.Scenario.DecisionObservations";
			this.xrLabel95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel43
			// 
			this.xrLabel43.BackColor = System.Drawing.Color.Aquamarine;
			this.xrLabel43.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionScenarioObservations")});
			this.xrLabel43.Dpi = 254F;
			this.xrLabel43.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(317.4995F, 3.833342F);
			this.xrLabel43.Multiline = true;
			this.xrLabel43.Name = "xrLabel43";
			this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel43.SizeF = new System.Drawing.SizeF(1467.408F, 63.49999F);
			this.xrLabel43.StyleName = "styleTextNormal";
			this.xrLabel43.StylePriority.UseBackColor = false;
			this.xrLabel43.StylePriority.UseBorders = false;
			this.xrLabel43.StylePriority.UseFont = false;
			this.xrLabel43.Text = "xrLabel43";
			this.xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrLabel37
			// 
			this.xrLabel37.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionExplanation")});
			this.xrLabel37.Dpi = 254F;
			this.xrLabel37.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(317.4995F, 67.33326F);
			this.xrLabel37.Multiline = true;
			this.xrLabel37.Name = "xrLabel37";
			this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel37.SizeF = new System.Drawing.SizeF(1467.408F, 63.50002F);
			this.xrLabel37.StyleName = "styleTextNormal";
			this.xrLabel37.StylePriority.UseBorders = false;
			this.xrLabel37.StylePriority.UseFont = false;
			this.xrLabel37.StylePriority.UseTextAlignment = false;
			this.xrLabel37.Text = "xrLabel37";
			this.xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel38
			// 
			this.xrLabel38.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ImplementationActions")});
			this.xrLabel38.Dpi = 254F;
			this.xrLabel38.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(317.4995F, 130.8337F);
			this.xrLabel38.Multiline = true;
			this.xrLabel38.Name = "xrLabel38";
			this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel38.SizeF = new System.Drawing.SizeF(1467.408F, 63.50003F);
			this.xrLabel38.StyleName = "styleTextNormal";
			this.xrLabel38.StylePriority.UseBorders = false;
			this.xrLabel38.StylePriority.UseFont = false;
			this.xrLabel38.StylePriority.UseTextAlignment = false;
			this.xrLabel38.Text = "xrLabel38";
			this.xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel28
			// 
			this.xrLabel28.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel28.Dpi = 254F;
			this.xrLabel28.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67.33342F);
			this.xrLabel28.Name = "xrLabel28";
			this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel28.SizeF = new System.Drawing.SizeF(317.4998F, 63.49994F);
			this.xrLabel28.StyleName = "styleLabelNormal";
			this.xrLabel28.Text = "|General.DecisionResultsAndConclusions.FinalDecision.DecisionExplanation";
			this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel29
			// 
			this.xrLabel29.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel29.Dpi = 254F;
			this.xrLabel29.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(0F, 130.8337F);
			this.xrLabel29.Name = "xrLabel29";
			this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel29.SizeF = new System.Drawing.SizeF(317.4998F, 63.5F);
			this.xrLabel29.StyleName = "styleLabelNormal";
			this.xrLabel29.Text = "|General.DecisionResultsAndConclusions.FinalDecision.ImplementationActions";
			this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// SubBand2
			// 
			this.SubBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel373,
            this.xrLabel374});
			this.SubBand2.Dpi = 254F;
			this.SubBand2.HeightF = 97.54847F;
			this.SubBand2.Name = "SubBand2";
			this.SubBand2.Tag = "?HasForecast";
			// 
			// xrLabel373
			// 
			this.xrLabel373.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel373.Dpi = 254F;
			this.xrLabel373.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel373.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLabel373.Name = "xrLabel373";
			this.xrLabel373.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel373.SizeF = new System.Drawing.SizeF(317.4998F, 63.5F);
			this.xrLabel373.StyleName = "styleLabelNormal";
			this.xrLabel373.Tag = "?HasForecast";
			this.xrLabel373.Text = "|General.DecisionHeader.Decision.TeamForecast";
			this.xrLabel373.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel374
			// 
			this.xrLabel374.BackColor = System.Drawing.Color.Aquamarine;
			this.xrLabel374.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel374.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ForecastObservations")});
			this.xrLabel374.Dpi = 254F;
			this.xrLabel374.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel374.LocationFloat = new DevExpress.Utils.PointFloat(317.4993F, 0F);
			this.xrLabel374.Multiline = true;
			this.xrLabel374.Name = "xrLabel374";
			this.xrLabel374.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel374.SizeF = new System.Drawing.SizeF(1467.408F, 63.50003F);
			this.xrLabel374.StyleName = "styleTextNormal";
			this.xrLabel374.StylePriority.UseBackColor = false;
			this.xrLabel374.StylePriority.UseBorders = false;
			this.xrLabel374.StylePriority.UseFont = false;
			this.xrLabel374.StylePriority.UseTextAlignment = false;
			this.xrLabel374.Tag = "?HasForecast";
			this.xrLabel374.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// SubBand6
			// 
			this.SubBand6.Dpi = 254F;
			this.SubBand6.HeightF = 826.4F;
			this.SubBand6.Name = "SubBand6";
			// 
			// SubBand7
			// 
			this.SubBand7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox16,
            this.xrPictureBox17});
			this.SubBand7.Dpi = 254F;
			this.SubBand7.HeightF = 641.5833F;
			this.SubBand7.Name = "SubBand7";
			this.SubBand7.Tag = "?ShowScenarioList";
			// 
			// xrPictureBox16
			// 
			this.xrPictureBox16.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPictureBox16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "ScenarioComparisonLineChart")});
			this.xrPictureBox16.Dpi = 254F;
			this.xrPictureBox16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrPictureBox16.Name = "xrPictureBox16";
			this.xrPictureBox16.SizeF = new System.Drawing.SizeF(911.58F, 538F);
			this.xrPictureBox16.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.xrPictureBox16.StylePriority.UseBorders = false;
			// 
			// xrPictureBox17
			// 
			this.xrPictureBox17.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPictureBox17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "ScenarioComparisonStackChart")});
			this.xrPictureBox17.Dpi = 254F;
			this.xrPictureBox17.LocationFloat = new DevExpress.Utils.PointFloat(928.3994F, 0F);
			this.xrPictureBox17.Name = "xrPictureBox17";
			this.xrPictureBox17.SizeF = new System.Drawing.SizeF(911.58F, 538F);
			this.xrPictureBox17.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.xrPictureBox17.StylePriority.UseBorders = false;
			// 
			// xrPictureBox14
			// 
			this.xrPictureBox14.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPictureBox14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.ResultsChart")});
			this.xrPictureBox14.Dpi = 254F;
			this.xrPictureBox14.LocationFloat = new DevExpress.Utils.PointFloat(5F, 100F);
			this.xrPictureBox14.Name = "xrPictureBox14";
			this.xrPictureBox14.SizeF = new System.Drawing.SizeF(900F, 500F);
			this.xrPictureBox14.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.xrPictureBox14.StylePriority.UseBorders = false;
			// 
			// SelectedScenarioSensitivityBand
			// 
			this.SelectedScenarioSensitivityBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail8,
            this.GroupFooter2,
            this.ReportHeader4,
            this.GroupHeader15});
			this.SelectedScenarioSensitivityBand.DataMember = "SelectedScenario.SensitivityResultsTable";
			this.SelectedScenarioSensitivityBand.DataSource = this.bindingSource1;
			this.SelectedScenarioSensitivityBand.Dpi = 254F;
			this.SelectedScenarioSensitivityBand.Expanded = false;
			this.SelectedScenarioSensitivityBand.Level = 15;
			this.SelectedScenarioSensitivityBand.Name = "SelectedScenarioSensitivityBand";
			this.SelectedScenarioSensitivityBand.Tag = "?Calculated";
			this.SelectedScenarioSensitivityBand.Visible = false;
			// 
			// Detail8
			// 
			this.Detail8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable17});
			this.Detail8.Dpi = 254F;
			this.Detail8.Expanded = false;
			this.Detail8.HeightF = 63.5F;
			this.Detail8.KeepTogether = true;
			this.Detail8.Name = "Detail8";
			// 
			// xrTable17
			// 
			this.xrTable17.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable17.Dpi = 254F;
			this.xrTable17.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
			this.xrTable17.Name = "xrTable17";
			this.xrTable17.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
			this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow27});
			this.xrTable17.SizeF = new System.Drawing.SizeF(1830.181F, 63.5F);
			this.xrTable17.StylePriority.UseBorders = false;
			// 
			// xrTableRow27
			// 
			this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell225,
            this.xrTableCell226,
            this.xrTableCell227,
            this.xrTableCell229,
            this.xrTableCell230,
            this.xrTableCell232,
            this.xrTableCell233,
            this.xrTableCell235,
            this.xrTableCell237,
            this.xrTableCell238});
			this.xrTableRow27.Dpi = 254F;
			this.xrTableRow27.Name = "xrTableRow27";
			this.xrTableRow27.Weight = 1D;
			// 
			// xrTableCell225
			// 
			this.xrTableCell225.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.ResultName")});
			this.xrTableCell225.Dpi = 254F;
			this.xrTableCell225.Name = "xrTableCell225";
			this.xrTableCell225.StyleName = "styleTextNormal";
			this.xrTableCell225.Weight = 0.779999979687603D;
			// 
			// xrTableCell226
			// 
			this.xrTableCell226.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.DisplayInterval")});
			this.xrTableCell226.Dpi = 254F;
			this.xrTableCell226.Name = "xrTableCell226";
			this.xrTableCell226.StyleName = "styleTextNormal";
			this.xrTableCell226.StylePriority.UseTextAlignment = false;
			this.xrTableCell226.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell226.Weight = 0.779999980776341D;
			// 
			// xrTableCell227
			// 
			this.xrTableCell227.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.PlannedCosts.Total.Expected", "{0:f2}")});
			this.xrTableCell227.Dpi = 254F;
			this.xrTableCell227.Name = "xrTableCell227";
			this.xrTableCell227.StyleName = "styleTableCellDarkBlueFont";
			this.xrTableCell227.Weight = 0.708661597544762D;
			// 
			// xrTableCell229
			// 
			this.xrTableCell229.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.OperatingCosts.Expected", "{0:f2}")});
			this.xrTableCell229.Dpi = 254F;
			this.xrTableCell229.Name = "xrTableCell229";
			this.xrTableCell229.StyleName = "styleTableCellDarkBlueFont";
			this.xrTableCell229.Tag = "?OpCosts";
			this.xrTableCell229.Weight = 0.708660996804995D;
			// 
			// xrTableCell230
			// 
			this.xrTableCell230.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.UnplannedCosts.Total.Expected", "{0:f2}")});
			this.xrTableCell230.Dpi = 254F;
			this.xrTableCell230.Name = "xrTableCell230";
			this.xrTableCell230.StyleName = "styleTableCellDarkBlueFont";
			this.xrTableCell230.Tag = "?UnplannedReplace";
			this.xrTableCell230.Weight = 0.708661477396807D;
			// 
			// xrTableCell232
			// 
			this.xrTableCell232.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.PatchContinueCosts.Total.Expected", "{0:f2}")});
			this.xrTableCell232.Dpi = 254F;
			this.xrTableCell232.Name = "xrTableCell232";
			this.xrTableCell232.StyleName = "styleTableCellDarkBlueFont";
			this.xrTableCell232.Tag = "?PatchContinue";
			this.xrTableCell232.Weight = 0.70866099680498D;
			// 
			// xrTableCell233
			// 
			this.xrTableCell233.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.FallingPerformanceCosts.Expected", "{0:f2}")});
			this.xrTableCell233.Dpi = 254F;
			this.xrTableCell233.Name = "xrTableCell233";
			this.xrTableCell233.StyleName = "styleTableCellDarkBlueFont";
			this.xrTableCell233.Tag = "?Performance";
			this.xrTableCell233.Weight = 0.708660996390277D;
			// 
			// xrTableCell235
			// 
			this.xrTableCell235.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.ProlongationCosts.Expected", "{0:f2}")});
			this.xrTableCell235.Dpi = 254F;
			this.xrTableCell235.Name = "xrTableCell235";
			this.xrTableCell235.StyleName = "styleTableCellDarkBlueFont";
			this.xrTableCell235.Tag = "?Prolongation";
			this.xrTableCell235.Weight = 0.708661958403337D;
			// 
			// xrTableCell237
			// 
			this.xrTableCell237.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.Custom.Expected", "{0:f2}")});
			this.xrTableCell237.Dpi = 254F;
			this.xrTableCell237.Name = "xrTableCell237";
			this.xrTableCell237.StyleName = "styleTableCellDarkBlueFont";
			this.xrTableCell237.Tag = "?Compliance";
			this.xrTableCell237.Weight = 0.708661957988652D;
			// 
			// xrTableCell238
			// 
			this.xrTableCell238.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.SensitivityResultsTable.Total.Expected", "{0:f2}")});
			this.xrTableCell238.Dpi = 254F;
			this.xrTableCell238.Name = "xrTableCell238";
			this.xrTableCell238.StyleName = "styleTableCellDarkBlueFont";
			this.xrTableCell238.Weight = 0.684808264379545D;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Dpi = 254F;
			this.GroupFooter2.Expanded = false;
			this.GroupFooter2.HeightF = 993.46F;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// ReportHeader4
			// 
			this.ReportHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel113,
            this.xrLabel84,
            this.xrLabel114});
			this.ReportHeader4.Dpi = 254F;
			this.ReportHeader4.Expanded = false;
			this.ReportHeader4.HeightF = 166.6875F;
			this.ReportHeader4.Name = "ReportHeader4";
			// 
			// xrLabel113
			// 
			this.xrLabel113.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel113.Dpi = 254F;
			this.xrLabel113.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel113.LocationFloat = new DevExpress.Utils.PointFloat(27.9624F, 19.43938F);
			this.xrLabel113.Name = "xrLabel113";
			this.xrLabel113.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel113.SizeF = new System.Drawing.SizeF(190F, 63.5F);
			this.xrLabel113.StyleName = "styleSectionHeaderWithMediumFont";
			this.xrLabel113.Text = "3.2.";
			this.xrLabel113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel84
			// 
			this.xrLabel84.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel84.Dpi = 254F;
			this.xrLabel84.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel84.LocationFloat = new DevExpress.Utils.PointFloat(225.8073F, 19.43906F);
			this.xrLabel84.Name = "xrLabel84";
			this.xrLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel84.SizeF = new System.Drawing.SizeF(1465.738F, 63.5F);
			this.xrLabel84.StyleName = "styleSectionHeaderWithMediumFont";
			this.xrLabel84.Text = "|MaintenanceStoryboard.Sensitivity.Title";
			this.xrLabel84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel114
			// 
			this.xrLabel114.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel114.Dpi = 254F;
			this.xrLabel114.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel114.LocationFloat = new DevExpress.Utils.PointFloat(68.60143F, 96.97761F);
			this.xrLabel114.Name = "xrLabel114";
			this.xrLabel114.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel114.SizeF = new System.Drawing.SizeF(1735.693F, 63.5F);
			this.xrLabel114.StylePriority.UseBorders = false;
			this.xrLabel114.StylePriority.UseFont = false;
			this.xrLabel114.StylePriority.UseTextAlignment = false;
			this.xrLabel114.Text = "|Maintenance.SensitivityResults.Summary.HeaderTitle";
			this.xrLabel114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// GroupHeader15
			// 
			this.GroupHeader15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable16});
			this.GroupHeader15.Dpi = 254F;
			this.GroupHeader15.Expanded = false;
			this.GroupHeader15.HeightF = 228F;
			this.GroupHeader15.Name = "GroupHeader15";
			// 
			// xrTable16
			// 
			this.xrTable16.Dpi = 254F;
			this.xrTable16.Font = new System.Drawing.Font("Calibri", 8F);
			this.xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 37.5F);
			this.xrTable16.Name = "xrTable16";
			this.xrTable16.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
			this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow25,
            this.xrTableRow26});
			this.xrTable16.SizeF = new System.Drawing.SizeF(1829.025F, 190.5F);
			this.xrTable16.StylePriority.UseFont = false;
			this.xrTable16.StylePriority.UseTextAlignment = false;
			this.xrTable16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrTableRow25
			// 
			this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell205,
            this.xrTableCell206,
            this.xrTableCell207,
            this.xrTableCell208,
            this.xrTableCell209,
            this.xrTableCell210,
            this.xrTableCell211,
            this.xrTableCell212,
            this.xrTableCell213,
            this.xrTableCell214});
			this.xrTableRow25.Dpi = 254F;
			this.xrTableRow25.Name = "xrTableRow25";
			this.xrTableRow25.Weight = 2.02678588867188D;
			// 
			// xrTableCell205
			// 
			this.xrTableCell205.BackColor = System.Drawing.Color.LightGreen;
			this.xrTableCell205.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell205.Dpi = 254F;
			this.xrTableCell205.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell205.Name = "xrTableCell205";
			this.xrTableCell205.StylePriority.UseBackColor = false;
			this.xrTableCell205.StylePriority.UseBorders = false;
			this.xrTableCell205.StylePriority.UseFont = false;
			this.xrTableCell205.Text = "|Maintenance.Results.Results.Sensitivity";
			this.xrTableCell205.Weight = 0.35999998826247D;
			// 
			// xrTableCell206
			// 
			this.xrTableCell206.BackColor = System.Drawing.Color.LightGreen;
			this.xrTableCell206.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell206.Dpi = 254F;
			this.xrTableCell206.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell206.Name = "xrTableCell206";
			this.xrTableCell206.StylePriority.UseBackColor = false;
			this.xrTableCell206.StylePriority.UseBorders = false;
			this.xrTableCell206.StylePriority.UseFont = false;
			this.xrTableCell206.Text = "|Maintenance.Results.Results.Interval";
			this.xrTableCell206.Weight = 0.35999998826247D;
			// 
			// xrTableCell207
			// 
			this.xrTableCell207.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell207.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell207.Dpi = 254F;
			this.xrTableCell207.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell207.Name = "xrTableCell207";
			this.xrTableCell207.StylePriority.UseBackColor = false;
			this.xrTableCell207.StylePriority.UseBorders = false;
			this.xrTableCell207.StylePriority.UseFont = false;
			this.xrTableCell207.Text = "|Maintenance.Results.Results.PlannedCosts";
			this.xrTableCell207.Weight = 0.327074520208719D;
			// 
			// xrTableCell208
			// 
			this.xrTableCell208.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell208.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell208.Dpi = 254F;
			this.xrTableCell208.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell208.Name = "xrTableCell208";
			this.xrTableCell208.StylePriority.UseBackColor = false;
			this.xrTableCell208.StylePriority.UseBorders = false;
			this.xrTableCell208.StylePriority.UseFont = false;
			this.xrTableCell208.Tag = "?OpCosts";
			this.xrTableCell208.Text = "|Maintenance.Results.Results.OperatingCosts";
			this.xrTableCell208.Weight = 0.327074502602424D;
			// 
			// xrTableCell209
			// 
			this.xrTableCell209.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell209.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell209.Dpi = 254F;
			this.xrTableCell209.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell209.Name = "xrTableCell209";
			this.xrTableCell209.StylePriority.UseBackColor = false;
			this.xrTableCell209.StylePriority.UseBorders = false;
			this.xrTableCell209.StylePriority.UseFont = false;
			this.xrTableCell209.Tag = "?UnplannedReplace";
			this.xrTableCell209.Text = "|Maintenance.Results.Results.UnplannedMaintenance";
			this.xrTableCell209.Weight = 0.327074514339954D;
			// 
			// xrTableCell210
			// 
			this.xrTableCell210.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell210.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell210.Dpi = 254F;
			this.xrTableCell210.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell210.Name = "xrTableCell210";
			this.xrTableCell210.StylePriority.UseBackColor = false;
			this.xrTableCell210.StylePriority.UseBorders = false;
			this.xrTableCell210.StylePriority.UseFont = false;
			this.xrTableCell210.Tag = "?PatchContinue";
			this.xrTableCell210.Text = "|Maintenance.Results.Results.PatchContinue";
			this.xrTableCell210.Weight = 0.327074514339954D;
			// 
			// xrTableCell211
			// 
			this.xrTableCell211.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell211.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell211.Dpi = 254F;
			this.xrTableCell211.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell211.Name = "xrTableCell211";
			this.xrTableCell211.StylePriority.UseBackColor = false;
			this.xrTableCell211.StylePriority.UseBorders = false;
			this.xrTableCell211.StylePriority.UseFont = false;
			this.xrTableCell211.Tag = "?Performance";
			this.xrTableCell211.Text = "|Maintenance.Results.Results.AssetPerformance";
			this.xrTableCell211.Weight = 0.327074505536806D;
			// 
			// xrTableCell212
			// 
			this.xrTableCell212.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell212.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell212.Dpi = 254F;
			this.xrTableCell212.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell212.Name = "xrTableCell212";
			this.xrTableCell212.StylePriority.UseBackColor = false;
			this.xrTableCell212.StylePriority.UseBorders = false;
			this.xrTableCell212.StylePriority.UseFont = false;
			this.xrTableCell212.Tag = "?Prolongation";
			this.xrTableCell212.Text = "|Maintenance.Results.Results.AffectedRenewals";
			this.xrTableCell212.Weight = 0.327074505536806D;
			// 
			// xrTableCell213
			// 
			this.xrTableCell213.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell213.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell213.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CustomImpactLabel")});
			this.xrTableCell213.Dpi = 254F;
			this.xrTableCell213.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell213.Name = "xrTableCell213";
			this.xrTableCell213.StylePriority.UseBackColor = false;
			this.xrTableCell213.StylePriority.UseBorders = false;
			this.xrTableCell213.StylePriority.UseFont = false;
			this.xrTableCell213.Tag = "?Compliance";
			this.xrTableCell213.Text = "xrTableCell28";
			this.xrTableCell213.Weight = 0.327074514339954D;
			// 
			// xrTableCell214
			// 
			this.xrTableCell214.BackColor = System.Drawing.Color.Black;
			this.xrTableCell214.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell214.Dpi = 254F;
			this.xrTableCell214.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell214.ForeColor = System.Drawing.Color.White;
			this.xrTableCell214.Name = "xrTableCell214";
			this.xrTableCell214.StylePriority.UseBackColor = false;
			this.xrTableCell214.StylePriority.UseBorders = false;
			this.xrTableCell214.StylePriority.UseFont = false;
			this.xrTableCell214.StylePriority.UseForeColor = false;
			this.xrTableCell214.Text = "|Maintenance.Results.Results.TotalBusinessImpact";
			this.xrTableCell214.Weight = 0.313964771832024D;
			// 
			// xrTableRow26
			// 
			this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell215,
            this.xrTableCell216,
            this.xrTableCell217,
            this.xrTableCell218,
            this.xrTableCell219,
            this.xrTableCell220,
            this.xrTableCell221,
            this.xrTableCell222,
            this.xrTableCell223,
            this.xrTableCell224});
			this.xrTableRow26.Dpi = 254F;
			this.xrTableRow26.Name = "xrTableRow26";
			this.xrTableRow26.Weight = 1D;
			// 
			// xrTableCell215
			// 
			this.xrTableCell215.BackColor = System.Drawing.Color.LightGreen;
			this.xrTableCell215.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell215.Dpi = 254F;
			this.xrTableCell215.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrTableCell215.Name = "xrTableCell215";
			this.xrTableCell215.StylePriority.UseBackColor = false;
			this.xrTableCell215.StylePriority.UseBorders = false;
			this.xrTableCell215.StylePriority.UseFont = false;
			this.xrTableCell215.Weight = 0.35999998826247D;
			// 
			// xrTableCell216
			// 
			this.xrTableCell216.BackColor = System.Drawing.Color.LightGreen;
			this.xrTableCell216.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell216.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Study.TimeUnitPluralLabel")});
			this.xrTableCell216.Dpi = 254F;
			this.xrTableCell216.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrTableCell216.Name = "xrTableCell216";
			this.xrTableCell216.StylePriority.UseBackColor = false;
			this.xrTableCell216.StylePriority.UseBorders = false;
			this.xrTableCell216.StylePriority.UseFont = false;
			this.xrTableCell216.Weight = 0.35999998826247D;
			// 
			// xrTableCell217
			// 
			this.xrTableCell217.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell217.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell217.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
			this.xrTableCell217.Dpi = 254F;
			this.xrTableCell217.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrTableCell217.Name = "xrTableCell217";
			this.xrTableCell217.StylePriority.UseBackColor = false;
			this.xrTableCell217.StylePriority.UseBorders = false;
			this.xrTableCell217.StylePriority.UseFont = false;
			this.xrTableCell217.Text = "xrTableCell33";
			this.xrTableCell217.Weight = 0.327074520208719D;
			// 
			// xrTableCell218
			// 
			this.xrTableCell218.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell218.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell218.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
			this.xrTableCell218.Dpi = 254F;
			this.xrTableCell218.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrTableCell218.Name = "xrTableCell218";
			this.xrTableCell218.StylePriority.UseBackColor = false;
			this.xrTableCell218.StylePriority.UseBorders = false;
			this.xrTableCell218.StylePriority.UseFont = false;
			this.xrTableCell218.StylePriority.UseTextAlignment = false;
			this.xrTableCell218.Tag = "?OpCosts";
			this.xrTableCell218.Text = "xrTableCell65";
			this.xrTableCell218.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell218.Weight = 0.327074510088564D;
			// 
			// xrTableCell219
			// 
			this.xrTableCell219.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell219.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell219.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
			this.xrTableCell219.Dpi = 254F;
			this.xrTableCell219.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrTableCell219.Name = "xrTableCell219";
			this.xrTableCell219.StylePriority.UseBackColor = false;
			this.xrTableCell219.StylePriority.UseBorders = false;
			this.xrTableCell219.StylePriority.UseFont = false;
			this.xrTableCell219.Tag = "?UnplannedReplace";
			this.xrTableCell219.Text = "xrTableCell35";
			this.xrTableCell219.Weight = 0.327074505536806D;
		}
	}
}
