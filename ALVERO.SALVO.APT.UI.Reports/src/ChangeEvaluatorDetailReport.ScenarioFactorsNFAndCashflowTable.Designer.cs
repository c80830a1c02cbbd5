namespace ALVERO.SALVO.APT.UI.Reports
{
	partial class ChangeEvaluatorDetailReport
	{
		private void InitializeComponentPart18() {
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell173)).Font = new System.Drawing.Font("Calibri", 11F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell173)).ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell173)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell173)).Name = "xrTableCell173";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell173)).NullValueText = "--";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell173)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell173)).StyleName = "styleNumericNormal";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell173)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell173)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell173)).StylePriority.UseForeColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell173)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell173)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell173)).TextFormatString = "{0:f2}";
			this.xrTableCell173.Weight = 413.0548190776695D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell174)).BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell174)).Borders = DevExpress.XtraPrinting.BorderSide.None;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell174)).BorderWidth = 2F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell174)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PVLabel")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell174)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell174)).Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell174)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell174)).Name = "xrTableCell174";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell174)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell174)).StyleName = "styleTableCellDarkBlueFont";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell174)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell174.Weight = 230.90337172482666D;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader27)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel470,
            this.xrLabel692,
            this.xrLabel693,
            this.xrLabel694});
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader27)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader27)).HeightF = 228.5011F;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader27)).KeepTogether = true;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader27)).Name = "GroupHeader27";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel470)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel470)).Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel470)).ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel470)).LocationFloat = new DevExpress.Utils.PointFloat(3.428833F, 57.9193F);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrLabel470)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel470)).Name = "xrLabel470";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel470)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel470)).SizeF = new System.Drawing.SizeF(1134.181F, 58.42F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel470)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel470)).StylePriority.UseForeColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel470)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel470)).Text = "|ChangeEvaluator.ReportCommon.ResultSummary.SummaryFactorSubTitle";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel470)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel692)).BackColor = System.Drawing.Color.FromArgb(186, 199, 216);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel692)).BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel692)).Borders = DevExpress.XtraPrinting.BorderSide.None;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel692)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel692)).Font = new System.Drawing.Font("Calibri", 9.75F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel692)).LocationFloat = new DevExpress.Utils.PointFloat(778.6325F, 165.0011F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel692)).Name = "xrLabel692";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel692)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel692)).SizeF = new System.Drawing.SizeF(420.4113F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel692)).StyleName = "styleColumnHeaderBlue";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel692)).Text = "|ChangeEvaluator.DetailReport.CurrentSituation.Title";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel692)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel693)).BackColor = System.Drawing.Color.FromArgb(186, 199, 216);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel693)).BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel693)).Borders = DevExpress.XtraPrinting.BorderSide.None;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel693)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel693)).Font = new System.Drawing.Font("Calibri", 9.75F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel693)).LocationFloat = new DevExpress.Utils.PointFloat(1199.044F, 164.9998F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel693)).Name = "xrLabel693";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel693)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel693)).SizeF = new System.Drawing.SizeF(413.8646F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel693)).StyleName = "styleColumnHeaderBlue";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel693)).Text = "|ChangeEvaluator.DetailReport.AfterSituation.Title";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel693)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel694)).BackColor = System.Drawing.Color.FromArgb(186, 199, 216);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel694)).BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel694)).Borders = DevExpress.XtraPrinting.BorderSide.None;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel694)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel694)).Font = new System.Drawing.Font("Calibri", 9.75F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel694)).LocationFloat = new DevExpress.Utils.PointFloat(616.5986F, 165F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel694)).Name = "xrLabel694";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel694)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel694)).SizeF = new System.Drawing.SizeF(162.0339F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel694)).StyleName = "styleColumnHeaderBlue";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel694)).Text = "|General.Misc.Fragments.Unit";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel694)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XtraReportBase)(this.ScenarioResultsFactorsConsideredNF)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail39,
            this.GroupHeader28});
			((DevExpress.XtraReports.UI.XtraReportBase)(this.ScenarioResultsFactorsConsideredNF)).DataMember = "Scenarios.FactorConsideredNFList";
			((DevExpress.XtraReports.UI.XtraReportBase)(this.ScenarioResultsFactorsConsideredNF)).DataSource = this.bindingSource1;
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioResultsFactorsConsideredNF)).Dpi = 254F;
			((DevExpress.XtraReports.UI.Band)(this.ScenarioResultsFactorsConsideredNF)).Expanded = false;
			this.ScenarioResultsFactorsConsideredNF.Level = 1;
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioResultsFactorsConsideredNF)).Name = "ScenarioResultsFactorsConsideredNF";
			((DevExpress.XtraReports.UI.XRControl)(this.Detail39)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable28});
			((DevExpress.XtraReports.UI.XRControl)(this.Detail39)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.Detail39)).HeightF = 49.15F;
			this.Detail39.HierarchyPrintOptions.Indent = 50.8F;
			((DevExpress.XtraReports.UI.XRControl)(this.Detail39)).KeepTogether = true;
			((DevExpress.XtraReports.UI.XRControl)(this.Detail39)).Name = "Detail39";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable28)).BorderColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable28)).BorderWidth = 0F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable28)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable28)).LocationFloat = new DevExpress.Utils.PointFloat(34.39418F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable28)).Name = "xrTable28";
			this.xrTable28.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow39});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable28)).SizeF = new System.Drawing.SizeF(1756.219F, 49.15F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable28)).StylePriority.UseBorderColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable28)).StylePriority.UseBorderWidth = false;
			this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell175,
            this.xrTableCell176,
            this.xrTableCell177});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow39)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow39)).Name = "xrTableRow39";
			this.xrTableRow39.Weight = 0.56790123456790127D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).Borders = DevExpress.XtraPrinting.BorderSide.None;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.FactorConsideredNFList.RowTitle")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).Dpi = 254F;
			this.xrTableCell175.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RowTitle]")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).Font = new System.Drawing.Font("Calibri", 12F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell175)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).Name = "xrTableCell175";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).StyleName = "styleRowHeaderDarkBlue";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell175.Weight = 589.4798711794757D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).BorderColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).Borders = DevExpress.XtraPrinting.BorderSide.None;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).BorderWidth = 0F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.FactorConsideredNFList.CurrentSituation")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).Dpi = 254F;
			this.xrTableCell176.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CurrentSituation]")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell176)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).Name = "xrTableCell176";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).NullValueText = "--";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).StyleName = "styleNumericNormal";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).StylePriority.UseBorderColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).StylePriority.UseBorderWidth = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).StylePriority.UseForeColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).TextFormatString = "{0:f2}";
			this.xrTableCell176.Weight = 583.3706568101221D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).BorderColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).Borders = DevExpress.XtraPrinting.BorderSide.None;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).BorderWidth = 0F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.FactorConsideredNFList.AfterSituation")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).Dpi = 254F;
			this.xrTableCell177.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AfterSituation]")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell177)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).Name = "xrTableCell177";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).NullValueText = "--";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).StyleName = "styleNumericNormal";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).StylePriority.UseBorderColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).StylePriority.UseBorderWidth = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).StylePriority.UseForeColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).TextFormatString = "{0:f2}";
			this.xrTableCell177.Weight = 583.370599120391D;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader28)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel720,
            this.xrLabel721,
            this.xrLabel727,
            this.xrLabel728});
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader28)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader28)).HeightF = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader28)).KeepTogether = true;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader28)).Name = "GroupHeader28";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel720)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel720)).Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel720)).ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel720)).LocationFloat = new DevExpress.Utils.PointFloat(3.428839F, 19.3407F);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrLabel720)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel720)).Name = "xrLabel720";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel720)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel720)).SizeF = new System.Drawing.SizeF(1702.153F, 58.41999F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel720)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel720)).StylePriority.UseForeColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel720)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel720)).Text = "|ChangeEvaluator.ReportCommon.ResultSummary.NFSummaryFactorTitle";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel720)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel721)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.FactorConsideredSubTitleNF")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel721)).Dpi = 254F;
			this.xrLabel721.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SelectedScenario.FactorConsideredSubTitleNF]")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel721)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel721)).LocationFloat = new DevExpress.Utils.PointFloat(3.43F, 77.76069F);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrLabel721)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel721)).Name = "xrLabel721";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel721)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel721)).SizeF = new System.Drawing.SizeF(1702.153F, 49.60055F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel721)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel721)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel721)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel721)).Visible = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel727)).BackColor = System.Drawing.Color.FromArgb(186, 199, 216);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel727)).BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel727)).Borders = DevExpress.XtraPrinting.BorderSide.None;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel727)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel727)).Font = new System.Drawing.Font("Calibri", 9.75F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel727)).LocationFloat = new DevExpress.Utils.PointFloat(1206.36F, 190.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel727)).Name = "xrLabel727";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel727)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel727)).SizeF = new System.Drawing.SizeF(583.37F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel727)).StyleName = "styleColumnHeaderBlue";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel727)).Text = "|ChangeEvaluator.DetailReport.AfterSituation.Title";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel727)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel728)).BackColor = System.Drawing.Color.FromArgb(186, 199, 216);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel728)).BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel728)).Borders = DevExpress.XtraPrinting.BorderSide.None;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel728)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel728)).Font = new System.Drawing.Font("Calibri", 9.75F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel728)).LocationFloat = new DevExpress.Utils.PointFloat(622.0989F, 190.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel728)).Name = "xrLabel728";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel728)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel728)).SizeF = new System.Drawing.SizeF(583.37F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel728)).StyleName = "styleColumnHeaderBlue";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel728)).Text = "|ChangeEvaluator.DetailReport.CurrentSituation.Title";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel728)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XtraReportBase)(this.ScenarioCashflowTable)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenarioCashflowDetail,
            this.ScenarioCashflowHeader,
            this.GroupHeader15,
            this.GroupFooter15});
			((DevExpress.XtraReports.UI.XtraReportBase)(this.ScenarioCashflowTable)).DataMember = "Scenarios.CashflowResultsTableCollection";
			((DevExpress.XtraReports.UI.XtraReportBase)(this.ScenarioCashflowTable)).DataSource = this.bindingSource1;
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioCashflowTable)).Dpi = 254F;
			((DevExpress.XtraReports.UI.Band)(this.ScenarioCashflowTable)).Expanded = false;
			this.ScenarioCashflowTable.Level = 9;
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioCashflowTable)).Name = "ScenarioCashflowTable";
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioCashflowTable)).Tag = "?Calculated";
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioCashflowDetail)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel523,
            this.xrLabel524,
            this.xrLabel525,
            this.xrLabel526,
            this.xrLabel527,
            this.xrLabel528,
            this.xrLabel529,
            this.xrLabel530,
            this.xrLabel531});
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioCashflowDetail)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioCashflowDetail)).HeightF = 63.5F;
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioCashflowDetail)).KeepTogether = true;
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioCashflowDetail)).Name = "ScenarioCashflowDetail";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel523)).BorderColor = System.Drawing.Color.Black;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel523)).Borders = DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel523)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.PeriodNumber")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel523)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel523)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel523)).LocationFloat = new DevExpress.Utils.PointFloat(65.75F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel523)).Name = "xrLabel523";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel523)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel523)).SizeF = new System.Drawing.SizeF(119.96F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel523)).StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel523)).Text = "xrLabel116";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel523)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel524)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel524)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.ProjectCost.Expected", "{0:f2}")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel524)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel524)).Font = new System.Drawing.Font("Calibri", 9.75F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel524)).LocationFloat = new DevExpress.Utils.PointFloat(185.71F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel524)).Name = "xrLabel524";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel524)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel524)).SizeF = new System.Drawing.SizeF(164.0257F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel524)).StyleName = "styleTableCellGrayFontWithBorders";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel524)).Text = "xrLabel116";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel524)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel525)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel525)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.RiskCostChange1.Expected", "{0:f2}")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel525)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel525)).Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel525.FormattingRules.Add(this.GreyedOutCellIfNotShowRisk1);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel525)).LocationFloat = new DevExpress.Utils.PointFloat(349.7357F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel525)).Name = "xrLabel525";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel525)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel525)).SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel525)).StyleName = "styleTableCellGrayFontWithBorders";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel525)).Text = "xrLabel134";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel525)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel526)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel526)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.RiskCostChange2.Expected", "{0:f2}")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel526)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel526)).Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel526.FormattingRules.Add(this.GreyedOutCellIfNotShowRisk2);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel526)).LocationFloat = new DevExpress.Utils.PointFloat(540.2358F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel526)).Name = "xrLabel526";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel526)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel526)).SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel526)).StyleName = "styleTableCellGrayFontWithBorders";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel526)).Text = "xrLabel135";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel526)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel527)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel527)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.RiskCostChange3.Expected", "{0:f2}")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel527)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel527)).Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel527.FormattingRules.Add(this.GreyedOutCellIfNotShowRisk3);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel527)).LocationFloat = new DevExpress.Utils.PointFloat(730.7355F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel527)).Name = "xrLabel527";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel527)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel527)).SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel527)).StyleName = "styleTableCellGrayFontWithBorders";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel527)).Text = "xrLabel136";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel527)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel528)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel528)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.OpCostChange.Expected", "{0:f2}")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel528)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel528)).Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel528.FormattingRules.Add(this.GreyedOutCellIfNotShowOpCosts);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel528)).LocationFloat = new DevExpress.Utils.PointFloat(921.2354F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel528)).Name = "xrLabel528";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel528)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel528)).SizeF = new System.Drawing.SizeF(217.1092F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel528)).StyleName = "styleTableCellGrayFontWithBorders";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel528)).Text = "xrLabel137";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel528)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel529)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel529)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.OpIncomeChange.Expected", "{0:f2}")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel529)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel529)).Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel529.FormattingRules.Add(this.GreyedOutCellIfNotShowOpIncomes);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel529)).LocationFloat = new DevExpress.Utils.PointFloat(1138.345F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel529)).Name = "xrLabel529";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel529)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel529)).SizeF = new System.Drawing.SizeF(232.2953F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel529)).StyleName = "styleTableCellGrayFontWithBorders";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel529)).Text = "xrLabel138";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel529)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel530)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel530)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.HorizonCashflow.Expected", "{0:f2}")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel530)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel530)).Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel530.FormattingRules.Add(this.GreyedOutCellIfNotShowHorizonCashflow);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel530)).LocationFloat = new DevExpress.Utils.PointFloat(1370.64F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel530)).Name = "xrLabel530";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel530)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel530)).SizeF = new System.Drawing.SizeF(219.1099F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel530)).StyleName = "styleTableCellGrayFontWithBorders";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel530)).Text = "xrLabel139";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel530)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel531)).BorderColor = System.Drawing.Color.Black;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel531)).Borders = DevExpress.XtraPrinting.BorderSide.Right;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel531)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.CumulativeNPV.Expected", "{0:f2}")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel531)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel531)).Font = new System.Drawing.Font("Calibri", 9.75F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel531)).LocationFloat = new DevExpress.Utils.PointFloat(1589.75F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel531)).Name = "xrLabel531";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel531)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel531)).SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel531)).StyleName = "styleTableCellGrayFontWithBorders";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel531)).Text = "xrLabel140";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel531)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioCashflowHeader)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel503,
            this.xrLabel504,
            this.xrLabel505,
            this.xrLabel506,
            this.xrLabel507,
            this.xrLabel508,
            this.xrLabel509,
            this.xrLabel510,
            this.xrLabel511,
            this.xrLabel512,
            this.xrLabel513,
            this.xrLabel514,
            this.xrLabel515,
            this.xrLabel516,
            this.xrLabel517,
            this.xrLabel518,
            this.xrLabel519,
            this.xrLabel520});
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioCashflowHeader)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioCashflowHeader)).HeightF = 233.8673F;
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioCashflowHeader)).KeepTogether = true;
			((DevExpress.XtraReports.UI.XRControl)(this.ScenarioCashflowHeader)).Name = "ScenarioCashflowHeader";
			// 
			// xrLabel503
			// 
			this.xrLabel503.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
			this.xrLabel503.BackColor = System.Drawing.Color.Black;
			this.xrLabel503.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel503.CanGrow = false;
			this.xrLabel503.Dpi = 254F;
			this.xrLabel503.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel503.ForeColor = System.Drawing.Color.White;
			this.xrLabel503.LocationFloat = new DevExpress.Utils.PointFloat(65.74986F, 0F);
			this.xrLabel503.Name = "xrLabel503";
			this.xrLabel503.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel503.SizeF = new System.Drawing.SizeF(124.2502F, 170.366F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel503)).StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel503.StylePriority.UseBorders = false;
			this.xrLabel503.Text = "|General.Misc.Time.YearSingular";
			this.xrLabel503.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel504
			// 
			this.xrLabel504.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
			this.xrLabel504.BackColor = System.Drawing.Color.Black;
			this.xrLabel504.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel504.CanGrow = false;
			this.xrLabel504.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.PlannedTaskName")});
			this.xrLabel504.Dpi = 254F;
			this.xrLabel504.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel504.ForeColor = System.Drawing.Color.White;
			this.xrLabel504.LocationFloat = new DevExpress.Utils.PointFloat(190.9995F, 0F);
			this.xrLabel504.Name = "xrLabel504";
			this.xrLabel504.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel504.SizeF = new System.Drawing.SizeF(158.7362F, 170.366F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel504)).StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel504.StylePriority.UseBorders = false;
			this.xrLabel504.Tag = "|ChangeEvaluator.ScenarioResultsCashflow.Cost";
			this.xrLabel504.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel505
			// 
			this.xrLabel505.BackColor = System.Drawing.Color.Black;
			this.xrLabel505.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel505.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
			this.xrLabel505.Dpi = 254F;
			this.xrLabel505.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel505.ForeColor = System.Drawing.Color.White;
			this.xrLabel505.LocationFloat = new DevExpress.Utils.PointFloat(190.9995F, 170.366F);
			this.xrLabel505.Name = "xrLabel505";
			this.xrLabel505.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel505.SizeF = new System.Drawing.SizeF(158.7362F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel505)).StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel505.StylePriority.UseBorders = false;
			this.xrLabel505.Text = "xrLabel119";
			this.xrLabel505.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel506
			// 
			this.xrLabel506.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
			this.xrLabel506.BackColor = System.Drawing.Color.Black;
			this.xrLabel506.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel506.CanGrow = false;
			this.xrLabel506.Dpi = 254F;
			this.xrLabel506.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel506.ForeColor = System.Drawing.Color.White;
			this.xrLabel506.LocationFloat = new DevExpress.Utils.PointFloat(349.7357F, 0.0008612738F);
			this.xrLabel506.Name = "xrLabel506";
			this.xrLabel506.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel506.SizeF = new System.Drawing.SizeF(190.5F, 170.366F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel506)).StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel506.StylePriority.UseBorders = false;
			this.xrLabel506.Text = "|ChangeEvaluator.ScenarioResultsCashflow.RiskChanges1";
			this.xrLabel506.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel507
			// 
			this.xrLabel507.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
			this.xrLabel507.BackColor = System.Drawing.Color.Black;
			this.xrLabel507.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel507.CanGrow = false;
			this.xrLabel507.Dpi = 254F;
			this.xrLabel507.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel507.ForeColor = System.Drawing.Color.White;
			this.xrLabel507.LocationFloat = new DevExpress.Utils.PointFloat(540.2358F, 0.0008612738F);
			this.xrLabel507.Name = "xrLabel507";
			this.xrLabel507.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel507.SizeF = new System.Drawing.SizeF(190.5F, 170.366F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel507)).StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel507.StylePriority.UseBorders = false;
			this.xrLabel507.Text = "|ChangeEvaluator.ScenarioResultsCashflow.RiskChanges2";
			this.xrLabel507.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel508
			// 
			this.xrLabel508.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
			this.xrLabel508.BackColor = System.Drawing.Color.Black;
			this.xrLabel508.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel508.CanGrow = false;
			this.xrLabel508.Dpi = 254F;
			this.xrLabel508.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel508.ForeColor = System.Drawing.Color.White;
			this.xrLabel508.LocationFloat = new DevExpress.Utils.PointFloat(730.7358F, 0.0008612738F);
			this.xrLabel508.Name = "xrLabel508";
			this.xrLabel508.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel508.SizeF = new System.Drawing.SizeF(190.5F, 170.366F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel508)).StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel508.StylePriority.UseBorders = false;
			this.xrLabel508.Text = "|ChangeEvaluator.ScenarioResultsCashflow.RiskChanges3";
			this.xrLabel508.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel509
			// 
			this.xrLabel509.BackColor = System.Drawing.Color.Black;
			this.xrLabel509.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel509.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
			this.xrLabel509.Dpi = 254F;
			this.xrLabel509.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel509.ForeColor = System.Drawing.Color.White;
			this.xrLabel509.LocationFloat = new DevExpress.Utils.PointFloat(349.7357F, 170.3673F);
			this.xrLabel509.Name = "xrLabel509";
			this.xrLabel509.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel509.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel509)).StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel509.StylePriority.UseBorders = false;
			this.xrLabel509.Text = "xrLabel119";
			this.xrLabel509.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel510
			// 
			this.xrLabel510.BackColor = System.Drawing.Color.Black;
			this.xrLabel510.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel510.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
			this.xrLabel510.Dpi = 254F;
			this.xrLabel510.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel510.ForeColor = System.Drawing.Color.White;
			this.xrLabel510.LocationFloat = new DevExpress.Utils.PointFloat(540.2358F, 170.3673F);
			this.xrLabel510.Name = "xrLabel510";
			this.xrLabel510.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel510.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel510)).StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel510.StylePriority.UseBorders = false;
			this.xrLabel510.Text = "xrLabel119";
			this.xrLabel510.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel511
			// 
			this.xrLabel511.BackColor = System.Drawing.Color.Black;
			this.xrLabel511.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel511.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
			this.xrLabel511.Dpi = 254F;
			this.xrLabel511.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel511.ForeColor = System.Drawing.Color.White;
			this.xrLabel511.LocationFloat = new DevExpress.Utils.PointFloat(730.7358F, 170.3673F);
			this.xrLabel511.Name = "xrLabel511";
			this.xrLabel511.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
		}
	}
}
