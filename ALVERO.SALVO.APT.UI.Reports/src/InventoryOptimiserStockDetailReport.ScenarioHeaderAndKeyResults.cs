/*
 * Sets up the key-results header cells, status-based formatting rules and the per-scenario
 * subreport's header and results bands.
 */
namespace ALVERO.SALVO.APT.UI.Reports {
    using System;
    
    
    /// <summary>
    /// Summary description for InventoryOptimiserStockDetailReport.
    /// </summary>
    public partial class InventoryOptimiserStockDetailReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Assumes every control field it touches has already been created, since it only sets
        /// their properties and links them together.
        /// </summary>
        private void InitializeComponentPart3() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryOptimiserStockDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsManager.Result1Header")});
            this.xrTableCell50.Dpi = 254F;
            this.xrTableCell50.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell50.Text = "xrTableCell50";
            this.xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell50.Weight = 0.31842628033262024D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell51.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell51.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell51.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsManager.Result2Header")});
            this.xrTableCell51.Dpi = 254F;
            this.xrTableCell51.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell51.Text = "xrTableCell51";
            this.xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell51.Weight = 0.3016785659040971D;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell52.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell52.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell52.Dpi = 254F;
            this.xrTableCell52.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell52.Text = "|InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.TotalImpact";
            this.xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell52.Weight = 0.31612878669761297D;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell53.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell53.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell53.Dpi = 254F;
            this.xrTableCell53.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell53.Text = "|InventoryOptimiser.KeyResults.DifferenceToCurrent";
            this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell53.Weight = 0.30019672587403195D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell54.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell54.Dpi = 254F;
            this.xrTableCell54.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell54.Text = "|InventoryOptimiser.KeyResults.DifferenceToOptimum";
            this.xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell54.Weight = 0.30679761394232111D;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell55.Dpi = 254F;
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell55.Weight = 0.40651753678629668D;
            // 
            // xrTableKeyResultsHeaderUnits
            // 
            this.xrTableKeyResultsHeaderUnits.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableKeyResultsHeaderUnits.Dpi = 254F;
            this.xrTableKeyResultsHeaderUnits.LocationFloat = new DevExpress.Utils.PointFloat(0.0001345746F, 267.6220546F);
            this.xrTableKeyResultsHeaderUnits.Name = "xrTableKeyResultsHeaderUnits";
            this.xrTableKeyResultsHeaderUnits.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTableKeyResultsHeaderUnits.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.xrTableKeyResultsHeaderUnits.SizeF = new System.Drawing.SizeF(1800.65F, 63.50015F);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell56,
            this.xrTableCell57,
            this.xrTableCell58,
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
            this.xrTableCell56.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell56.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell56.Dpi = 254F;
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell56.Weight = 0.58197787269773667D;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell57.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell57.Dpi = 254F;
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell57.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell57.Weight = 0.31842628033262019D;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell58.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell58.Dpi = 254F;
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell58.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell58.Weight = 0.30167856590409713D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell59.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsManager.Defaults.CurrencySymbol", "{0} / year")});
            this.xrTableCell59.Dpi = 254F;
            this.xrTableCell59.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell59.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell59.Text = "xrTableCell59";
            this.xrTableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell59.Weight = 0.31612878669761297D;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell60.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsManager.Defaults.CurrencySymbol", "{0} / year")});
            this.xrTableCell60.Dpi = 254F;
            this.xrTableCell60.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell60.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell60.Text = "xrTableCell60";
            this.xrTableCell60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell60.Weight = 0.30019672587403195D;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell61.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsManager.Defaults.CurrencySymbol", "{0} / year")});
            this.xrTableCell61.Dpi = 254F;
            this.xrTableCell61.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell61.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell61.Text = "xrTableCell61";
            this.xrTableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell61.Weight = 0.30679761394232105D;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell62.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell62.Dpi = 254F;
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell62.Weight = 0.40651753678629668D;
            // 
            // VisibleIfStatusIsPlaypenOrTemplateOrCustom
            // 
            this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Condition = "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Templat" +
    "e\' Or [Decision.DecisionStatus] = \'Custom\')";
            this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Name = "VisibleIfStatusIsPlaypenOrTemplateOrCustom";
            // 
            // HighlightIfStatusIsAuthorised
            // 
            this.HighlightIfStatusIsAuthorised.Condition = "Iif([Decision.DecisionStatus] = \'Authorised\')";
            this.HighlightIfStatusIsAuthorised.Formatting.ForeColor = System.Drawing.Color.Black;
            this.HighlightIfStatusIsAuthorised.Name = "HighlightIfStatusIsAuthorised";
            // 
            // InvisibleIfStatusIsCustom
            // 
            this.InvisibleIfStatusIsCustom.Condition = "Iif([Decision.DecisionStatus] = \'Custom\')";
            this.InvisibleIfStatusIsCustom.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfStatusIsCustom.Name = "InvisibleIfStatusIsCustom";
            // 
            // HighlightIfStatusIsCompletePendingAuthorisation
            // 
            this.HighlightIfStatusIsCompletePendingAuthorisation.Condition = "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\')";
            this.HighlightIfStatusIsCompletePendingAuthorisation.Formatting.ForeColor = System.Drawing.Color.Black;
            this.HighlightIfStatusIsCompletePendingAuthorisation.Name = "HighlightIfStatusIsCompletePendingAuthorisation";
            // 
            // HighlightIfStatusIsDataRefinements
            // 
            this.HighlightIfStatusIsDataRefinements.Condition = "Iif([Decision.DecisionStatus] = \'DataRefinements\')";
            this.HighlightIfStatusIsDataRefinements.Formatting.ForeColor = System.Drawing.Color.Black;
            this.HighlightIfStatusIsDataRefinements.Name = "HighlightIfStatusIsDataRefinements";
            // 
            // HighlightIfStatusIsInitial
            // 
            this.HighlightIfStatusIsInitial.Condition = "Iif([Decision.DecisionStatus] = \'Initial\')";
            this.HighlightIfStatusIsInitial.Formatting.ForeColor = System.Drawing.Color.Black;
            this.HighlightIfStatusIsInitial.Name = "HighlightIfStatusIsInitial";
            // 
            // HighlightIfStatusIsPlaypenOrTemplateOrCustom
            // 
            this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Condition = "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Templat" +
    "e\' Or [Decision.DecisionStatus] = \'Custom\')";
            this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Formatting.ForeColor = System.Drawing.Color.Black;
            this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Name = "HighlightIfStatusIsPlaypenOrTemplateOrCustom";
            // 
            // VisibleIfStatusIsAuthorised
            // 
            this.VisibleIfStatusIsAuthorised.Condition = "Iif([Decision.DecisionStatus] = \'Authorised\')";
            this.VisibleIfStatusIsAuthorised.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfStatusIsAuthorised.Name = "VisibleIfStatusIsAuthorised";
            // 
            // VisibleIfStatusIsCompletePendingAuthorisation
            // 
            this.VisibleIfStatusIsCompletePendingAuthorisation.Condition = "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\')";
            this.VisibleIfStatusIsCompletePendingAuthorisation.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfStatusIsCompletePendingAuthorisation.Name = "VisibleIfStatusIsCompletePendingAuthorisation";
            // 
            // VisibleIfStatusIsDataRefinements
            // 
            this.VisibleIfStatusIsDataRefinements.Condition = "Iif([Decision.DecisionStatus] = \'DataRefinements\')";
            this.VisibleIfStatusIsDataRefinements.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfStatusIsDataRefinements.Name = "VisibleIfStatusIsDataRefinements";
            // 
            // VisibleIfStatusIsInitial
            // 
            this.VisibleIfStatusIsInitial.Condition = "Iif([Decision.DecisionStatus] = \'Initial\')";
            this.VisibleIfStatusIsInitial.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfStatusIsInitial.Name = "VisibleIfStatusIsInitial";
            // 
            // HighlightIfIsSelectedScenario
            // 
            this.HighlightIfIsSelectedScenario.DataMember = "ResultDataCollectionCurrentAsset";
            this.HighlightIfIsSelectedScenario.Formatting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.HighlightIfIsSelectedScenario.Formatting.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.HighlightIfIsSelectedScenario.Formatting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.HighlightIfIsSelectedScenario.Name = "HighlightIfIsSelectedScenario";
            // 
            // ChangeBackgroundIfIsSelectedScenario
            // 
            this.ChangeBackgroundIfIsSelectedScenario.Condition = "Iif ([IsSelectedScenario])";
            this.ChangeBackgroundIfIsSelectedScenario.DataMember = "ScenarioFactors";
            this.ChangeBackgroundIfIsSelectedScenario.Formatting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.ChangeBackgroundIfIsSelectedScenario.Name = "ChangeBackgroundIfIsSelectedScenario";
            // 
            // VisibleIfIsSelectedScenario
            // 
            this.VisibleIfIsSelectedScenario.DataMember = "ResultDataCollectionCurrentAsset";
            this.VisibleIfIsSelectedScenario.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfIsSelectedScenario.Name = "VisibleIfIsSelectedScenario";
            // 
            // ChangeBackgroundIfIsSelectedScenarioNF
            // 
            this.ChangeBackgroundIfIsSelectedScenarioNF.DataMember = "ScenarioFactorsNF.LifespanScenarioFactorDataNFRows";
            this.ChangeBackgroundIfIsSelectedScenarioNF.Formatting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.ChangeBackgroundIfIsSelectedScenarioNF.Name = "ChangeBackgroundIfIsSelectedScenarioNF";
            // 
            // CustomImpactNFI
            // 
            this.CustomImpactNFI.Condition = "[CustomImpactInUse] == True";
            this.CustomImpactNFI.DataMember = "Defaults";
            this.CustomImpactNFI.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.CustomImpactNFI.Name = "CustomImpactNFI";
            // 
            // IndividualScenarioReport
            // 
            this.IndividualScenarioReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenarioHeader,
            this.ScenarioResults1,
            this.ResultChart,
            this.DetailedResults,
            this.Demand,
            this.CostConsequences,
            this.PurchasingAndLeadTimes,
            this.HoldingCosts,
            this.ScenarioObservations,
            this.ScenarioResults2,
            this.ScenarioKeyResults});
            this.IndividualScenarioReport.DataMember = "Scenarios";
            this.IndividualScenarioReport.DataSource = this.bindingSource1;
            this.IndividualScenarioReport.Dpi = 254F;
            this.IndividualScenarioReport.Level = 12;
            this.IndividualScenarioReport.Name = "IndividualScenarioReport";
            this.IndividualScenarioReport.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            this.IndividualScenarioReport.Tag = "Scenarios";
            // 
            // ScenarioHeader
            // 
            this.ScenarioHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel50,
            this.xrLabel51,
            this.xrRichText55,
            this.xrLabel741,
            this.lblScenarioName,
            this.lblScenarioDefinition,
            this.xrLabel173,
            this.xrLabel195,
            this.xrLabel209,
            this.xrLabel214,
            this.xrRichText1});
            this.ScenarioHeader.Dpi = 254F;
            this.ScenarioHeader.Expanded = false;
            this.ScenarioHeader.HeightF = 575.8449F;
            this.ScenarioHeader.KeepTogether = true;
            this.ScenarioHeader.Name = "ScenarioHeader";
            // 
            // xrLabel50
            // 
            this.xrLabel50.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel50.Dpi = 254F;
            this.xrLabel50.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold);
            this.xrLabel50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrLabel50.Multiline = true;
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel50.StyleName = "styleSectionHeaderWithMediumFont";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel50.Summary = xrSummary1;
            this.xrLabel50.TextFormatString = "3.{0}";
            // 
            // xrLabel51
            // 
            this.xrLabel51.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel51.Dpi = 254F;
            this.xrLabel51.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(21.92001F, 221.7698F);
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(569.9662F, 63.5F);
            this.xrLabel51.StyleName = "styleFrameTitle";
            this.xrLabel51.Text = "|General.ScenarioDetails.ScenarioDetails.FrameTitle";
            this.xrLabel51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText55
            // 
            this.xrRichText55.CanGrow = false;
            this.xrRichText55.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ScenarioDefBreadcrumbRTF")});
            this.xrRichText55.Dpi = 254F;
            this.xrRichText55.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText55.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText55.LocationFloat = new DevExpress.Utils.PointFloat(21.92F, 166.4999F);
            this.xrRichText55.Name = "xrRichText55";
            this.xrRichText55.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText55.SerializableRtfString = resources.GetString("xrRichText55.SerializableRtfString");
            this.xrRichText55.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText55.StyleName = "styleBreadcrumb";
            // 
            // xrLabel741
            // 
            this.xrLabel741.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel741.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel741.Dpi = 254F;
            this.xrLabel741.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold);
            this.xrLabel741.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel741.LocationFloat = new DevExpress.Utils.PointFloat(10F, 88.5F);
            this.xrLabel741.Multiline = true;
            this.xrLabel741.Name = "xrLabel741";
            this.xrLabel741.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel741.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel741.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel741.Summary = xrSummary2;
            this.xrLabel741.TextFormatString = "3.{0}.1";
            // 
            // lblScenarioName
            // 
            this.lblScenarioName.BookmarkParent = this.lblScenarios;
            this.lblScenarioName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblScenarioName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNameLabel"),
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ScenarioNameBookmark")});
            this.lblScenarioName.Dpi = 254F;
            this.lblScenarioName.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblScenarioName.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F);
            this.lblScenarioName.Name = "lblScenarioName";
            this.lblScenarioName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblScenarioName.SizeF = new System.Drawing.SizeF(1672.709F, 63.49998F);
            this.lblScenarioName.StyleName = "styleSectionHeaderWithMediumFont";
            this.lblScenarioName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblScenarios
            // 
            this.lblScenarios.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblScenarios.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "ScenariosEvaluatedBookmark")});
            this.lblScenarios.Dpi = 254F;
            this.lblScenarios.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblScenarios.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.lblScenarios.Name = "lblScenarios";
            this.lblScenarios.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblScenarios.SizeF = new System.Drawing.SizeF(1700F, 63.5F);
            this.lblScenarios.StyleName = "styleSectionHeaderWithBigFont";
            this.lblScenarios.Text = "|General.ReportCommon.Scenarios.Title";
            this.lblScenarios.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblScenarioDefinition
            // 
            this.lblScenarioDefinition.BookmarkParent = this.lblScenarioName;
            this.lblScenarioDefinition.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblScenarioDefinition.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ScenarioDefBookmark")});
            this.lblScenarioDefinition.Dpi = 254F;
            this.lblScenarioDefinition.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblScenarioDefinition.LocationFloat = new DevExpress.Utils.PointFloat(130F, 88.5F);
            this.lblScenarioDefinition.Name = "lblScenarioDefinition";
            this.lblScenarioDefinition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblScenarioDefinition.SizeF = new System.Drawing.SizeF(1672.709F, 63.49998F);
            this.lblScenarioDefinition.StyleName = "styleSectionHeaderWithSmallFont";
            this.lblScenarioDefinition.Text = "|NoteTitle.Scenario_Header";
            this.lblScenarioDefinition.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel173
            // 
            this.xrLabel173.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel173.Dpi = 254F;
            this.xrLabel173.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel173.LocationFloat = new DevExpress.Utils.PointFloat(61.08294F, 361.12F);
            this.xrLabel173.Name = "xrLabel173";
            this.xrLabel173.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel173.SizeF = new System.Drawing.SizeF(530.8033F, 63.50003F);
            this.xrLabel173.StyleName = "styleFrameTitle";
            this.xrLabel173.Text = "|General.ScenarioDetails.ScenarioDetails.CreatedDate";
            this.xrLabel173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel195
            // 
            this.xrLabel195.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel195.Dpi = 254F;
            this.xrLabel195.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel195.LocationFloat = new DevExpress.Utils.PointFloat(61.08294F, 297.6201F);
            this.xrLabel195.Name = "xrLabel195";
            this.xrLabel195.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel195.SizeF = new System.Drawing.SizeF(530.8033F, 63.49998F);
            this.xrLabel195.StyleName = "styleFrameTitle";
            this.xrLabel195.Text = "|General.ScenarioDetails.ScenarioDetails.ScenarioDescription";
            this.xrLabel195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel209
            // 
            this.xrLabel209.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel209.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Description")});
            this.xrLabel209.Dpi = 254F;
            this.xrLabel209.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel209.LocationFloat = new DevExpress.Utils.PointFloat(646.5586F, 297.6201F);
            this.xrLabel209.Name = "xrLabel209";
            this.xrLabel209.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel209.SizeF = new System.Drawing.SizeF(1194.406F, 63.49998F);
            this.xrLabel209.StyleName = "styleFrameSubtitle";
            this.xrLabel209.Text = "xrLabel66";
            // 
            // xrLabel214
            // 
            this.xrLabel214.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel214.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CreatedDateLabel")});
            this.xrLabel214.Dpi = 254F;
            this.xrLabel214.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel214.LocationFloat = new DevExpress.Utils.PointFloat(646.5095F, 361.12F);
            this.xrLabel214.Name = "xrLabel214";
            this.xrLabel214.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel214.SizeF = new System.Drawing.SizeF(1194.406F, 63.5F);
            this.xrLabel214.StyleName = "styleFrameSubtitle";
            this.xrLabel214.Text = "xrLabel68";
            // 
            // xrRichText1
            // 
            this.xrRichText1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText1.Dpi = 254F;
            this.xrRichText1.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(21.01207F, 448.8875F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(1801.598F, 98.90201F);
            this.xrRichText1.StyleName = "styleNote";
            this.xrRichText1.Tag = "|InventoryOptimiser_ScenarioHeader_Header";
            // 
            // ScenarioResults1
            // 
            this.ScenarioResults1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenarioResultsDetail,
            this.ScenarioResultsHeader,
            this.ResultsGroupHeader});
            this.ScenarioResults1.DataMember = "Scenarios.Results";
            this.ScenarioResults1.DataSource = this.bindingSource1;
            this.ScenarioResults1.Dpi = 254F;
            this.ScenarioResults1.Expanded = false;
            this.ScenarioResults1.Level = 5;
            this.ScenarioResults1.Name = "ScenarioResults1";
            this.ScenarioResults1.Tag = "?Is1DTable";
            // 
            // ScenarioResultsDetail
            // 
            this.ScenarioResultsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableResults});
            this.ScenarioResultsDetail.Dpi = 254F;
            this.ScenarioResultsDetail.Expanded = false;
            this.ScenarioResultsDetail.HeightF = 64F;
            this.ScenarioResultsDetail.Name = "ScenarioResultsDetail";
            // 
            // xrTableResults
            // 
            this.xrTableResults.Dpi = 254F;
            this.xrTableResults.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableResults.Name = "xrTableResults";
            this.xrTableResults.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTableResults.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTableResults.SizeF = new System.Drawing.SizeF(1825.218F, 63.5F);
            this.xrTableResults.Tag = "#ResultsRowColour";
            this.xrTableResults.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell18});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.NumberOfResult1")});
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell3.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.Weight = 0.29999998826246996D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.ServiceLevelPercent", "{0:#0.00}")});
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell11.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.Weight = 0.30000001173753014D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.AverageStock", "{0:#0.00}")});
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell12.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.Weight = 0.30000001173753014D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.AnnualUsage", "{0:#0.00}")});
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell13.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.Weight = 0.29999999413123502D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.StockoutRiskCost", "{0:#0.00}")});
            this.xrTableCell14.Dpi = 254F;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell14.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.Weight = 0.29999999413123502D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.DirectCost", "{0:#0.00}")});
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell15.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell15.Text = "xrTableCell15";
            this.xrTableCell15.Weight = 0.29999998826246996D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.HoldingCost", "{0:#0.00}")});
            this.xrTableCell16.Dpi = 254F;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell16.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.Weight = 0.29999999413123502D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.TotalImpact", "{0:#0.00}")});
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell18.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell18.Text = "xrTableCell9";
            this.xrTableCell18.Weight = 0.30000001760629497D;
            // 
            // ScenarioResultsHeader
            // 
            this.ScenarioResultsHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel136});
            this.ScenarioResultsHeader.Dpi = 254F;
            this.ScenarioResultsHeader.Expanded = false;
            this.ScenarioResultsHeader.HeightF = 114.3664F;
            this.ScenarioResultsHeader.Name = "ScenarioResultsHeader";
            // 
            // xrLabel136
            // 
            this.xrLabel136.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel136.Dpi = 254F;
            this.xrLabel136.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel136.LocationFloat = new DevExpress.Utils.PointFloat(10F, 30F);
            this.xrLabel136.Name = "xrLabel136";
            this.xrLabel136.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel136.SizeF = new System.Drawing.SizeF(1479.45F, 63.50001F);
            this.xrLabel136.StyleName = "styleFrameTitle";
            this.xrLabel136.Text = "|InventoryOptimiser.ReportCommon.Results.Title";
            this.xrLabel136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ResultsGroupHeader
            // 
            this.ResultsGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableResultsHeader});
            this.ResultsGroupHeader.Dpi = 254F;
            this.ResultsGroupHeader.Expanded = false;
            this.ResultsGroupHeader.HeightF = 190.5F;
            this.ResultsGroupHeader.KeepTogether = true;
            this.ResultsGroupHeader.Name = "ResultsGroupHeader";
            // 
            // xrTableResultsHeader
            // 
            this.xrTableResultsHeader.Dpi = 254F;
            this.xrTableResultsHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableResultsHeader.Name = "xrTableResultsHeader";
            this.xrTableResultsHeader.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTableResultsHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3});
            this.xrTableResultsHeader.SizeF = new System.Drawing.SizeF(1825.218F, 190.5F);
            this.xrTableResultsHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell1,
            this.xrTableCell8,
            this.xrTableCell4,
            this.xrTableCell64,
            this.xrTableCell2,
            this.xrTableCell9});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 2.02678588867188D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell6.Text = "|InventoryOptimiser.Misc.Stock.CurrentReorderLevelLabel";
            this.xrTableCell6.Weight = 0.29999998826246996D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell7.Text = "|InventoryOptimiser.Results.ServiceLevel";
            this.xrTableCell7.Weight = 0.30000004695012045D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell1.Text = "|InventoryOptimiser.Results.Stock.AverageStock";
            this.xrTableCell1.Weight = 0.30000001173753014D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell8.Text = "|InventoryOptimiser.Results.Stock.AnnualUsage";
            this.xrTableCell8.Weight = 0.30000020540677602D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
        }
    }
}
