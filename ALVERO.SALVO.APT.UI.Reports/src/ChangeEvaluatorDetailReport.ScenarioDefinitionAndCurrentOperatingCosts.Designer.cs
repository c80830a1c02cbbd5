namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class ChangeEvaluatorDetailReport
    {
        private void InitializeComponentPart6( )
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeEvaluatorDetailReport));
            //
            // xrTable12
            //
            this.xrTable12.SizeF = new System.Drawing.SizeF(1666.058F, 63.5F);
            this.xrTable12.StylePriority.UseBorders = false;
            //
            // xrTableRow20
            //
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.xrTableCell160,
            this.xrTableCell161});
            this.xrTableRow20.Dpi = 254F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1;
            //
            // xrTableCell13
            //
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrTableCell13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UseForeColor = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell13.TextFormatString = "3.{0}.";
            this.xrTableCell13.Weight = 0.22473730719501422;
            //
            // xrTableCell160
            //
            this.xrTableCell160.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell160.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Name")});
            this.xrTableCell160.Dpi = 254F;
            this.xrTableCell160.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrTableCell160.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.StylePriority.UseBorders = false;
            this.xrTableCell160.StylePriority.UseFont = false;
            this.xrTableCell160.StylePriority.UseForeColor = false;
            this.xrTableCell160.StylePriority.UseTextAlignment = false;
            this.xrTableCell160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell160.Weight = 0.9398108610744539;
            //
            // xrTableCell161
            //
            this.xrTableCell161.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell161.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Description")});
            this.xrTableCell161.Dpi = 254F;
            this.xrTableCell161.Font = new System.Drawing.Font("Calibri", 14F);
            this.xrTableCell161.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell161.Multiline = true;
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.StylePriority.UseBorders = false;
            this.xrTableCell161.StylePriority.UseFont = false;
            this.xrTableCell161.StylePriority.UseForeColor = false;
            this.xrTableCell161.StylePriority.UseTextAlignment = false;
            this.xrTableCell161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell161.Weight = 1.481095789030019;
            //
            // GroupHeader1
            //
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel22,
            this.lblScenariosEvaluated});
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.HeightF = 91.28035F;
            this.GroupHeader1.Name = "GroupHeader1";
            //
            // xrLabel22
            //
            this.xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(0.4999943F, 0F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(55.65897F, 63.5F);
            this.xrLabel22.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel22.Text = "3.";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // lblScenariosEvaluated
            //
            this.lblScenariosEvaluated.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblScenariosEvaluated.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "ScenariosEvaluatedBookmark")});
            this.lblScenariosEvaluated.Dpi = 254F;
            this.lblScenariosEvaluated.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[ScenariosEvaluatedBookmark]")});
            this.lblScenariosEvaluated.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblScenariosEvaluated.LocationFloat = new DevExpress.Utils.PointFloat(56.15895F, 0F);
            this.lblScenariosEvaluated.Name = "lblScenariosEvaluated";
            this.lblScenariosEvaluated.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblScenariosEvaluated.SizeF = new System.Drawing.SizeF(1768.126F, 63.49998F);
            this.lblScenariosEvaluated.StyleName = "styleSectionHeaderWithBigFont";
            this.lblScenariosEvaluated.Text = "|General.ReportCommon.Scenarios.Title";
            this.lblScenariosEvaluated.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // IndividualScenarioReport
            //
            this.IndividualScenarioReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenarioDef,
            this.CurrentSituation,
            this.AfterSituation,
            this.ConstraintsAndShine,
            this.ScenarioResults,
            this.ScenarioCashflowTable,
            this.ScenarioCashflowTableBCR,
            this.ScenarioCashflowChartAndObs,
            this.VaryingProjectCosts,
            this.PeriodicProjectCosts,
            this.ProjectCosts,
            this.PlannedProject,
            this.ProjectCostsNotes,
            this.ProjectCashflows,
            this.ConfidenceResults});
            this.IndividualScenarioReport.DataMember = "Scenarios";
            this.IndividualScenarioReport.DataSource = this.bindingSource1;
            this.IndividualScenarioReport.Dpi = 254F;
            this.IndividualScenarioReport.Level = 10;
            this.IndividualScenarioReport.Name = "IndividualScenarioReport";
            //
            // ScenarioDef
            //
            this.ScenarioDef.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblScenarioName,
            this.xrLabel183,
            this.xrPanel1,
            this.lblScenarioDefinition,
            this.xrLabel26,
            this.xrRichText22,
            this.xrLabel23,
            this.xrRichText23});
            this.ScenarioDef.Dpi = 254F;
            this.ScenarioDef.Expanded = false;
            this.ScenarioDef.HeightF = 741.621F;
            this.ScenarioDef.KeepTogether = true;
            this.ScenarioDef.Name = "ScenarioDef";
            //
            // lblScenarioName
            //
            this.lblScenarioName.BookmarkParent = this.lblScenariosEvaluated;
            this.lblScenarioName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblScenarioName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNameLabel"),
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ScenarioNameBookmark")});
            this.lblScenarioName.Dpi = 254F;
            this.lblScenarioName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[Scenarios.ScenarioNameBookmark]")});
            this.lblScenarioName.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold);
            this.lblScenarioName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.lblScenarioName.LocationFloat = new DevExpress.Utils.PointFloat(90.50002F, 0F);
            this.lblScenarioName.Name = "lblScenarioName";
            this.lblScenarioName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblScenarioName.SizeF = new System.Drawing.SizeF(1752.5F, 63.50002F);
            this.lblScenarioName.StyleName = "styleSectionHeaderWithMediumFont";
            this.lblScenarioName.StylePriority.UseFont = false;
            this.lblScenarioName.StylePriority.UseForeColor = false;
            this.lblScenarioName.StylePriority.UseTextAlignment = false;
            this.lblScenarioName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel183
            //
            this.xrLabel183.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel183.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel183.Dpi = 254F;
            this.xrLabel183.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold);
            this.xrLabel183.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel183.LocationFloat = new DevExpress.Utils.PointFloat(0.5000002F, 1.459244F);
            this.xrLabel183.Multiline = true;
            this.xrLabel183.Name = "xrLabel183";
            this.xrLabel183.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel183.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel183.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel183.StylePriority.UseFont = false;
            this.xrLabel183.StylePriority.UseForeColor = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RunningSum;
            this.xrLabel183.Summary = xrSummary1;
            this.xrLabel183.TextFormatString = "3.{0}";
            //
            // xrPanel1
            //
            this.xrPanel1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel188,
            this.xrLabel682,
            this.xrLabel681,
            this.xrLabel621});
            this.xrPanel1.Dpi = 254F;
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 559.184F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1155.962F, 156.1038F);
            this.xrPanel1.StyleName = "stylePanel";
            this.xrPanel1.Visible = false;
            //
            // xrLabel188
            //
            this.xrLabel188.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel188.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrimaryInvestmentDriverName")});
            this.xrLabel188.Dpi = 254F;
            this.xrLabel188.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel188.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 7.699892F);
            this.xrLabel188.Name = "xrLabel188";
            this.xrLabel188.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel188.SizeF = new System.Drawing.SizeF(427.4928F, 63.5F);
            this.xrLabel188.StyleName = "styleFrameTitle";
            this.xrLabel188.StylePriority.UseBorders = false;
            this.xrLabel188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel682
            //
            this.xrLabel682.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel682.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Drivers")});
            this.xrLabel682.Dpi = 254F;
            this.xrLabel682.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel682.LocationFloat = new DevExpress.Utils.PointFloat(458.5434F, 71.19989F);
            this.xrLabel682.Name = "xrLabel682";
            this.xrLabel682.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel682.SizeF = new System.Drawing.SizeF(673.2891F, 63.49999F);
            this.xrLabel682.StylePriority.UseBorders = false;
            this.xrLabel682.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel681
            //
            this.xrLabel681.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel681.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ActiveInvestmentDrivers")});
            this.xrLabel681.Dpi = 254F;
            this.xrLabel681.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel681.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 71.19989F);
            this.xrLabel681.Name = "xrLabel681";
            this.xrLabel681.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel681.SizeF = new System.Drawing.SizeF(427.4934F, 63.50001F);
            this.xrLabel681.StyleName = "styleFrameTitle";
            this.xrLabel681.StylePriority.UseBorders = false;
            this.xrLabel681.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel621
            //
            this.xrLabel621.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel621.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.PrimaryDriver")});
            this.xrLabel621.Dpi = 254F;
            this.xrLabel621.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel621.LocationFloat = new DevExpress.Utils.PointFloat(458.5434F, 7.699892F);
            this.xrLabel621.Name = "xrLabel621";
            this.xrLabel621.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel621.SizeF = new System.Drawing.SizeF(672.4184F, 63.49999F);
            this.xrLabel621.StylePriority.UseBorders = false;
            this.xrLabel621.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // lblScenarioDefinition
            //
            this.lblScenarioDefinition.BookmarkParent = this.lblScenarioName;
            this.lblScenarioDefinition.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblScenarioDefinition.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ScenarioDefBookmark")});
            this.lblScenarioDefinition.Dpi = 254F;
            this.lblScenarioDefinition.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[Scenarios.ScenarioDefBookmark]")});
            this.lblScenarioDefinition.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblScenarioDefinition.LocationFloat = new DevExpress.Utils.PointFloat(120F, 116.0229F);
            this.lblScenarioDefinition.Name = "lblScenarioDefinition";
            this.lblScenarioDefinition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblScenarioDefinition.SizeF = new System.Drawing.SizeF(1722.29F, 63.49998F);
            this.lblScenarioDefinition.StyleName = "styleSectionHeaderWithSmallFont";
            this.lblScenarioDefinition.Text = "|ChangeEvaluator.DecisionHeader.Definition.DecisionDescription";
            this.lblScenarioDefinition.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel26
            //
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116.0229F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel26.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel26.TextFormatString = "3.{0}.1";
            //
            // xrRichText22
            //
            this.xrRichText22.CanGrow = false;
            this.xrRichText22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ScenarioDefBreadcrumbRTF")});
            this.xrRichText22.Dpi = 254F;
            this.xrRichText22.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText22.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText22.LocationFloat = new DevExpress.Utils.PointFloat(21.91975F, 194.9594F);
            this.xrRichText22.Name = "xrRichText22";
            this.xrRichText22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText22.SerializableRtfString = resources.GetString("xrRichText22.SerializableRtfString");
            this.xrRichText22.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText22.StyleName = "styleBreadcrumb";
            //
            // xrLabel23
            //
            this.xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Description")});
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(27.53526F, 275.8581F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(972.0895F, 244.2986F);
            this.xrLabel23.StylePriority.UseBorders = false;
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrRichText23
            //
            this.xrRichText23.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRichText23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText23.Dpi = 254F;
            this.xrRichText23.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText23.LocationFloat = new DevExpress.Utils.PointFloat(1192.291F, 275.8581F);
            this.xrRichText23.Name = "xrRichText23";
            this.xrRichText23.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText23.SerializableRtfString = resources.GetString("xrRichText23.SerializableRtfString");
            this.xrRichText23.SizeF = new System.Drawing.SizeF(649.9999F, 244.2986F);
            this.xrRichText23.StyleName = "styleNote";
            this.xrRichText23.Tag = "|Scenario_Header";
            //
            // CurrentSituation
            //
            this.CurrentSituation.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6,
            this.CurrentOperatingCostsContinuous,
            this.CurrentRiskedEvents,
            this.CurrentOperatingCostsPeriodic,
            this.CurrentOperatingIncomesContinuous,
            this.CurrentOperatingIncomesPeriodic});
            this.CurrentSituation.Dpi = 254F;
            this.CurrentSituation.Level = 5;
            this.CurrentSituation.Name = "CurrentSituation";
            //
            // Detail6
            //
            this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCurrent,
            this.xrLabel615,
            this.xrRichText26});
            this.Detail6.Dpi = 254F;
            this.Detail6.Expanded = false;
            this.Detail6.HeightF = 161.1822F;
            this.Detail6.KeepTogether = true;
            this.Detail6.Name = "Detail6";
            this.Detail6.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            //
            // lblCurrent
            //
            this.lblCurrent.BookmarkParent = this.lblScenarioName;
            this.lblCurrent.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblCurrent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.CurrentBookmark")});
            this.lblCurrent.Dpi = 254F;
            this.lblCurrent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[Scenarios.CurrentBookmark]")});
            this.lblCurrent.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblCurrent.LocationFloat = new DevExpress.Utils.PointFloat(128.2001F, 24.99909F);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCurrent.SizeF = new System.Drawing.SizeF(1710.99F, 63.49998F);
            this.lblCurrent.StyleName = "styleSectionHeaderWithSmallFont";
            this.lblCurrent.Text = "|ChangeEvaluator.DetailReport.CurrentSituation.Title";
            this.lblCurrent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel615
            //
            this.xrLabel615.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel615.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel615.Dpi = 254F;
            this.xrLabel615.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel615.LocationFloat = new DevExpress.Utils.PointFloat(8.200155F, 24.99947F);
            this.xrLabel615.Name = "xrLabel615";
            this.xrLabel615.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel615.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel615.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel615.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel615.TextFormatString = "3.{0}.4";
            //
            // xrRichText26
            //
            this.xrRichText26.CanGrow = false;
            this.xrRichText26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CurrentBreadcrumbRTF")});
            this.xrRichText26.Dpi = 254F;
            this.xrRichText26.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText26.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText26.LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 100F);
            this.xrRichText26.Name = "xrRichText26";
            this.xrRichText26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText26.SerializableRtfString = resources.GetString("xrRichText26.SerializableRtfString");
            this.xrRichText26.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText26.StyleName = "styleBreadcrumb";
            //
            // CurrentOperatingCostsContinuous
            //
            this.CurrentOperatingCostsContinuous.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.CurrentOpCostsDetail,
            this.CurrentOpCostsHeader,
            this.GroupFooter3});
            this.CurrentOperatingCostsContinuous.DataMember = "Scenarios.Study.CurrentOperatingCosts";
            this.CurrentOperatingCostsContinuous.DataSource = this.bindingSource1;
            this.CurrentOperatingCostsContinuous.Dpi = 254F;
            this.CurrentOperatingCostsContinuous.Expanded = false;
            this.CurrentOperatingCostsContinuous.Level = 0;
            this.CurrentOperatingCostsContinuous.Name = "CurrentOperatingCostsContinuous";
            this.CurrentOperatingCostsContinuous.Tag = "?OpCostsContinuous";
            //
            // CurrentOpCostsDetail
            //
            this.CurrentOpCostsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel259,
            this.xrLabel258,
            this.xrLabel257,
            this.xrLabel256,
            this.xrCheckBox11,
            this.xrLabel185});
            this.CurrentOpCostsDetail.Dpi = 254F;
            this.CurrentOpCostsDetail.Expanded = false;
            this.CurrentOpCostsDetail.HeightF = 58.41999F;
            this.CurrentOpCostsDetail.KeepTogether = true;
            this.CurrentOpCostsDetail.Name = "CurrentOpCostsDetail";
            //
            // xrLabel259
            //
            this.xrLabel259.BorderColor = System.Drawing.Color.Black;
            this.xrLabel259.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel259.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0}/Year")});
            this.xrLabel259.Dpi = 254F;
            this.xrLabel259.LocationFloat = new DevExpress.Utils.PointFloat(1472.049F, 0F);
            this.xrLabel259.Name = "xrLabel259";
            this.xrLabel259.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel259.SizeF = new System.Drawing.SizeF(164.9999F, 58.41998F);
            this.xrLabel259.StyleName = "styleLabelRightBlue";
            //
            // xrLabel258
            //
            this.xrLabel258.BorderColor = System.Drawing.Color.Black;
            this.xrLabel258.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel258.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentOperatingCosts.Cost.Max")});
            this.xrLabel258.Dpi = 254F;
            this.xrLabel258.LocationFloat = new DevExpress.Utils.PointFloat(1227.125F, 0F);
            this.xrLabel258.Name = "xrLabel258";
            this.xrLabel258.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel258.SizeF = new System.Drawing.SizeF(244.9244F, 58.41999F);
            this.xrLabel258.StyleName = "styleTableCellGrayFont";
            //
            // xrLabel257
            //
            this.xrLabel257.BorderColor = System.Drawing.Color.Black;
            this.xrLabel257.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel257.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentOperatingCosts.Cost.Expected")});
            this.xrLabel257.Dpi = 254F;
            this.xrLabel257.LocationFloat = new DevExpress.Utils.PointFloat(982.2003F, 0F);
            this.xrLabel257.Name = "xrLabel257";
            this.xrLabel257.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel257.SizeF = new System.Drawing.SizeF(244.9244F, 58.41999F);
            this.xrLabel257.StyleName = "styleTableCellGrayFontBlue";
            //
            // xrLabel256
            //
            this.xrLabel256.BorderColor = System.Drawing.Color.Black;
            this.xrLabel256.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel256.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentOperatingCosts.Cost.Min")});
            this.xrLabel256.Dpi = 254F;
            this.xrLabel256.LocationFloat = new DevExpress.Utils.PointFloat(737.2759F, 0F);
            this.xrLabel256.Name = "xrLabel256";
            this.xrLabel256.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel256.SizeF = new System.Drawing.SizeF(244.9244F, 58.41999F);
            this.xrLabel256.StyleName = "styleTableCellGrayFont";
            //
            // xrCheckBox11
            //
            this.xrCheckBox11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.CurrentOperatingCosts.IsBCR")});
            this.xrCheckBox11.Dpi = 254F;
            this.xrCheckBox11.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrCheckBox11.Name = "xrCheckBox11";
            this.xrCheckBox11.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox11.SizeF = new System.Drawing.SizeF(165F, 58.41998F);
            this.xrCheckBox11.StylePriority.UseBorders = false;
            this.xrCheckBox11.StylePriority.UsePadding = false;
            this.xrCheckBox11.StylePriority.UseTextAlignment = false;
            this.xrCheckBox11.Tag = "?#BCR";
            this.xrCheckBox11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabel185
            //
            this.xrLabel185.BorderColor = System.Drawing.Color.Black;
            this.xrLabel185.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel185.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentOperatingCosts.Name")});
            this.xrLabel185.Dpi = 254F;
            this.xrLabel185.LocationFloat = new DevExpress.Utils.PointFloat(269.2375F, 0F);
            this.xrLabel185.Name = "xrLabel185";
            this.xrLabel185.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel185.SizeF = new System.Drawing.SizeF(468.0384F, 58.41999F);
            this.xrLabel185.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel185.Text = "xrLabel185";
            //
            // CurrentOpCostsHeader
            //
            this.CurrentOpCostsHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText27,
            this.xrLabel260,
            this.lblCurrentOpCosts,
            this.xrLabel255,
            this.xrLabel254,
            this.xrLabel253,
            this.xrLabel252,
            this.xrLabel251,
            this.xrLabel250});
            this.CurrentOpCostsHeader.Dpi = 254F;
            this.CurrentOpCostsHeader.Expanded = false;
            this.CurrentOpCostsHeader.HeightF = 362.4536F;
            this.CurrentOpCostsHeader.KeepTogether = true;
            this.CurrentOpCostsHeader.Name = "CurrentOpCostsHeader";
            //
            // xrRichText27
            //
            this.xrRichText27.CanGrow = false;
            this.xrRichText27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CurrentOpCostsBreadcrumbRTF")});
            this.xrRichText27.Dpi = 254F;
            this.xrRichText27.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText27.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText27.LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 100F);
            this.xrRichText27.Name = "xrRichText27";
            this.xrRichText27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText27.SerializableRtfString = resources.GetString("xrRichText27.SerializableRtfString");
            this.xrRichText27.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText27.StyleName = "styleBreadcrumb";
            //
            // xrLabel260
            //
            this.xrLabel260.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel260.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentOpCostsSuffix")});
            this.xrLabel260.Dpi = 254F;
            this.xrLabel260.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel260.LocationFloat = new DevExpress.Utils.PointFloat(8.200162F, 24.99934F);
            this.xrLabel260.Name = "xrLabel260";
            this.xrLabel260.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel260.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel260.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel260.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel260.TextFormatString = "3.{0}";
            //
            // lblCurrentOpCosts
            //
            this.lblCurrentOpCosts.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblCurrentOpCosts.Dpi = 254F;
            this.lblCurrentOpCosts.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblCurrentOpCosts.LocationFloat = new DevExpress.Utils.PointFloat(158.2001F, 24.99909F);
            this.lblCurrentOpCosts.Name = "lblCurrentOpCosts";
            this.lblCurrentOpCosts.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCurrentOpCosts.SizeF = new System.Drawing.SizeF(1680.99F, 63.49998F);
            this.lblCurrentOpCosts.StyleName = "styleSectionHeaderWithSmallFont";
            this.lblCurrentOpCosts.Text = "|ChangeEvaluator.DetailReport.OperatingCosts.Title";
            this.lblCurrentOpCosts.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel255
            //
            this.xrLabel255.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel255.Dpi = 254F;
            this.xrLabel255.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel255.LocationFloat = new DevExpress.Utils.PointFloat(1227.125F, 235.4535F);
            this.xrLabel255.Name = "xrLabel255";
            this.xrLabel255.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel255.SizeF = new System.Drawing.SizeF(244.92F, 127F);
            this.xrLabel255.StyleName = "styleColumnHeaderBlueNoBackground";
            this.xrLabel255.Text = "|ChangeEvaluator.OperatingCosts.Operating.Max";
            this.xrLabel255.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel254
            //
            this.xrLabel254.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel254.Dpi = 254F;
            this.xrLabel254.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel254.LocationFloat = new DevExpress.Utils.PointFloat(982.2012F, 235.4535F);
            this.xrLabel254.Name = "xrLabel254";
            this.xrLabel254.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel254.SizeF = new System.Drawing.SizeF(244.92F, 127F);
            this.xrLabel254.StyleName = "styleColumnHeaderBlue";
            this.xrLabel254.Text = "|ChangeEvaluator.OperatingCosts.Operating.Likely";
            this.xrLabel254.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel253
            //
            this.xrLabel253.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel253.Dpi = 254F;
            this.xrLabel253.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel253.LocationFloat = new DevExpress.Utils.PointFloat(737.2758F, 235.4535F);
            this.xrLabel253.Name = "xrLabel253";
            this.xrLabel253.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel253.SizeF = new System.Drawing.SizeF(244.92F, 127F);
            this.xrLabel253.StyleName = "styleColumnHeaderBlueNoBackground";
            this.xrLabel253.Text = "|ChangeEvaluator.OperatingCosts.Operating.Min";
            this.xrLabel253.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel252
            //
            this.xrLabel252.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel252.Dpi = 254F;
            this.xrLabel252.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel252.LocationFloat = new DevExpress.Utils.PointFloat(222.1124F, 235.4533F);
            this.xrLabel252.Name = "xrLabel252";
            this.xrLabel252.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel252.SizeF = new System.Drawing.SizeF(515.1635F, 127.0002F);
            this.xrLabel252.StyleName = "styleColumHeaderOrange";
            this.xrLabel252.Text = "|ChangeEvaluator.OperatingCosts.Operating.Description";
            this.xrLabel252.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel251
            //
            this.xrLabel251.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel251.Dpi = 254F;
            this.xrLabel251.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel251.LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 171.9535F);
            this.xrLabel251.Name = "xrLabel251";
            this.xrLabel251.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel251.SizeF = new System.Drawing.SizeF(894.7325F, 63.5F);
            this.xrLabel251.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel251.StylePriority.UseBorders = false;
            this.xrLabel251.Text = "|ChangeEvaluator.OperatingCosts.Operating.FrameTitle";
            this.xrLabel251.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel250
            //
            this.xrLabel250.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel250.Dpi = 254F;
            this.xrLabel250.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel250.LocationFloat = new DevExpress.Utils.PointFloat(23.75035F, 235.4533F);
            this.xrLabel250.Name = "xrLabel250";
            this.xrLabel250.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel250.SizeF = new System.Drawing.SizeF(198.36F, 127.0002F);
            this.xrLabel250.StylePriority.UseBorders = false;
            this.xrLabel250.StylePriority.UseFont = false;
            this.xrLabel250.StylePriority.UseTextAlignment = false;
            this.xrLabel250.Tag = "?#BCR";
            this.xrLabel250.Text = "|ChangeEvaluator.OperatingCosts.Operating.BCRFlag";
            this.xrLabel250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // GroupFooter3
            //
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText6});
            this.GroupFooter3.Dpi = 254F;
            this.GroupFooter3.Expanded = false;
            this.GroupFooter3.HeightF = 312.8541F;
            this.GroupFooter3.Name = "GroupFooter3";
            //
            // xrRichText6
            //
            this.xrRichText6.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRichText6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText6.Dpi = 254F;
            this.xrRichText6.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText6.LocationFloat = new DevExpress.Utils.PointFloat(5.715656F, 25.00001F);
            this.xrRichText6.Name = "xrRichText6";
            this.xrRichText6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText6.SerializableRtfString = resources.GetString("xrRichText6.SerializableRtfString");
            this.xrRichText6.SizeF = new System.Drawing.SizeF(1831.86F, 287.8541F);
            this.xrRichText6.StyleName = "styleNote";
            this.xrRichText6.Tag = "|ChangeEvaluator_Current_OperatingCosts_OperatingCosts";
            //
            // CurrentRiskedEvents
            //
            this.CurrentRiskedEvents.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.CurrentRiskedEventDetail,
            this.CurrentRiskedEventHeader,
            this.DetailReport11,
            this.DetailReport12});
        }
    }
}
