#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports {
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart7() {
            this.xrTableCell748.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.IntervalRange")});
            this.xrTableCell748.Dpi = 254F;
            this.xrTableCell748.FormattingRules.Add(this.HighlightIfIsSelectedScenarioNA);
            this.xrTableCell748.Name = "xrTableCell748";
            this.xrTableCell748.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell748.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell748.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell748.Weight = 0.8899121249208933;
            // 
            // xrTableCell749
            // 
            this.xrTableCell749.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.LifespanAssetExpectedConstrainedOptimum.DisplayInter" +
                    "val")});
            this.xrTableCell749.Dpi = 254F;
            this.xrTableCell749.FormattingRules.Add(this.HighlightIfIsSelectedScenarioNA);
            this.xrTableCell749.Name = "xrTableCell749";
            this.xrTableCell749.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell749.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell749.Tag = "?AnyScenarioHasConstraintNA";
            this.xrTableCell749.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell749.Weight = 0.8798076031851806;
            // 
            // xrTableCell751
            // 
            this.xrTableCell751.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.TotalImpact")});
            this.xrTableCell751.Dpi = 254F;
            this.xrTableCell751.FormattingRules.Add(this.HighlightIfIsSelectedScenarioNA);
            this.xrTableCell751.Name = "xrTableCell751";
            this.xrTableCell751.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell751.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell751.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell751.Weight = 0.7560794170976587;
            // 
            // xrTableCell752
            // 
            this.xrTableCell752.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.PremiumPaidForCompliance")});
            this.xrTableCell752.Dpi = 254F;
            this.xrTableCell752.FormattingRules.Add(this.HighlightIfIsSelectedScenarioNA);
            this.xrTableCell752.Name = "xrTableCell752";
            this.xrTableCell752.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell752.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell752.Tag = "?AnyScenarioHasConstraintNA";
            this.xrTableCell752.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell752.Weight = 0.7560794277804376;
            // 
            // xrTableCell753
            // 
            this.xrTableCell753.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.PremiumPaidForShine")});
            this.xrTableCell753.Dpi = 254F;
            this.xrTableCell753.FormattingRules.Add(this.HighlightIfIsSelectedScenarioNA);
            this.xrTableCell753.Multiline = true;
            this.xrTableCell753.Name = "xrTableCell753";
            this.xrTableCell753.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell753.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell753.Tag = "?AnyScenarioHasShineNA";
            this.xrTableCell753.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell753.Weight = 0.756079413008311;
            // 
            // xrTableCell754
            // 
            this.xrTableCell754.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.CostOfUncertainty")});
            this.xrTableCell754.Dpi = 254F;
            this.xrTableCell754.FormattingRules.Add(this.HighlightIfIsSelectedScenarioNA);
            this.xrTableCell754.Name = "xrTableCell754";
            this.xrTableCell754.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell754.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell754.Tag = "?AnyScenarioHasUncertaintyNA";
            this.xrTableCell754.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell754.Weight = 0.7560794519658589;
            // 
            // xrTableCell755
            // 
            this.xrTableCell755.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollectionNewAsset.IntervalDifference")});
            this.xrTableCell755.Dpi = 254F;
            this.xrTableCell755.FormattingRules.Add(this.HighlightIfIsSelectedScenarioNA);
            this.xrTableCell755.Multiline = true;
            this.xrTableCell755.Name = "xrTableCell755";
            this.xrTableCell755.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell755.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell755.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell755.Weight = 0.7560786202730949;
            // 
            // ReportHeader1
            // 
            this.ReportHeader1.Dpi = 254F;
            this.ReportHeader1.Expanded = false;
            this.ReportHeader1.HeightF = 1.889938F;
            this.ReportHeader1.Name = "ReportHeader1";
            // 
            // GroupHeader33
            // 
            this.GroupHeader33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel15,
            this.xrTable2});
            this.GroupHeader33.Dpi = 254F;
            this.GroupHeader33.HeightF = 243.3114F;
            this.GroupHeader33.KeepTogether = true;
            this.GroupHeader33.Name = "GroupHeader33";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(30F, 25F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            this.xrLabel15.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel15.Text = "|ChangeEvaluator.ReportCommon.ScenarioResults.Title";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.Dpi = 254F;
            this.xrTable2.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116.3114F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1841.5F, 127F);
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell27,
            this.xrTableCell11,
            this.xrTableCell29,
            this.xrTableCell30,
            this.xrTableCell31,
            this.xrTableCell32,
            this.xrTableCell33});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell23.Dpi = 254F;
            this.xrTableCell23.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.Text = "|General.DecisionResultsAndConclusions.Scenario.ScenarioName";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell23.Weight = 0.40386643738624084;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.Text = "|Lifespan.DecisionResultsAndConclusionsNA.Scenario.SelectedInterval";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell24.Weight = 0.19845882633037232;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell25.Dpi = 254F;
            this.xrTableCell25.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.Text = "|Lifespan.DecisionResultsAndConclusionsNA.Scenario.OptimalIntervalMostLikely";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell25.Weight = 0.18621276340073578;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell27.Dpi = 254F;
            this.xrTableCell27.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.Text = "|Lifespan.DecisionResultsAndConclusionsNA.Scenario.OptimumRange";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell27.Weight = 0.3232589137077559;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.Tag = "?AnyScenarioHasConstraintNA";
            this.xrTableCell11.Text = "|Lifespan.DecisionResultsAndConclusionsNA.Scenario.ConstrainedInterval";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell11.Weight = 0.3195870592707934;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.BackColor = System.Drawing.Color.Black;
            this.xrTableCell29.Dpi = 254F;
            this.xrTableCell29.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell29.ForeColor = System.Drawing.Color.White;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell29.StylePriority.UseFont = false;
            this.xrTableCell29.Text = "|Lifespan.DecisionResultsAndConclusionsNA.Scenario.TotalImpact";
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell29.Weight = 0.274647847595401;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.BackColor = System.Drawing.Color.Black;
            this.xrTableCell30.Dpi = 254F;
            this.xrTableCell30.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell30.ForeColor = System.Drawing.Color.White;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell30.StylePriority.UseFont = false;
            this.xrTableCell30.Tag = "?AnyScenarioHasConstraintNA";
            this.xrTableCell30.Text = "|Lifespan.DecisionResultsAndConclusionsNA.Scenario.PremiumPaidCompliance";
            this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell30.Weight = 0.274647847595423;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.BackColor = System.Drawing.Color.Black;
            this.xrTableCell31.Dpi = 254F;
            this.xrTableCell31.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell31.ForeColor = System.Drawing.Color.White;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell31.StylePriority.UseFont = false;
            this.xrTableCell31.Tag = "?AnyScenarioHasShineNA";
            this.xrTableCell31.Text = "|Lifespan.DecisionResultsAndConclusionsNA.Scenario.PremiumPaidShine";
            this.xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell31.Weight = 0.274647847595401;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.BackColor = System.Drawing.Color.Black;
            this.xrTableCell32.Dpi = 254F;
            this.xrTableCell32.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell32.ForeColor = System.Drawing.Color.White;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell32.StylePriority.UseFont = false;
            this.xrTableCell32.Tag = "?AnyScenarioHasUncertaintyNA";
            this.xrTableCell32.Text = "|Lifespan.DecisionResultsAndConclusionsNA.Scenario.MaxImpactUncertainty";
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell32.Weight = 0.274647847595423;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.BackColor = System.Drawing.Color.Black;
            this.xrTableCell33.Dpi = 254F;
            this.xrTableCell33.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell33.ForeColor = System.Drawing.Color.White;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell33.StylePriority.UseFont = false;
            this.xrTableCell33.Text = "|Lifespan.DecisionResultsAndConclusionsNA.Scenario.CurrentVsSelectedInterval";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell33.Weight = 0.274647831755076;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34,
            this.xrTableCell35,
            this.xrTableCell36,
            this.xrTableCell38,
            this.xrTableCell16,
            this.xrTableCell40,
            this.xrTableCell41,
            this.xrTableCell42,
            this.xrTableCell43,
            this.xrTableCell44});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell34.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell34.Dpi = 254F;
            this.xrTableCell34.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell34.StylePriority.UseFont = false;
            this.xrTableCell34.Weight = 0.40386643738624084;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
            this.xrTableCell35.Dpi = 254F;
            this.xrTableCell35.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell35.StylePriority.UseFont = false;
            this.xrTableCell35.Text = "xrTableCell14";
            this.xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell35.Weight = 0.19845882633037232;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
            this.xrTableCell36.Dpi = 254F;
            this.xrTableCell36.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell36.StylePriority.UseFont = false;
            this.xrTableCell36.Text = "xrTableCell15";
            this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell36.Weight = 0.18621276340073578;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
            this.xrTableCell38.Dpi = 254F;
            this.xrTableCell38.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell38.StylePriority.UseFont = false;
            this.xrTableCell38.Text = "xrTableCell17";
            this.xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell38.Weight = 0.3232589135957814;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
            this.xrTableCell16.Dpi = 254F;
            this.xrTableCell16.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.Tag = "?AnyScenarioHasConstraintNA";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell16.Weight = 0.31958710559799797;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.BackColor = System.Drawing.Color.Black;
            this.xrTableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencyPerTimeLabel")});
            this.xrTableCell40.Dpi = 254F;
            this.xrTableCell40.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell40.ForeColor = System.Drawing.Color.White;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell40.StylePriority.UseFont = false;
            this.xrTableCell40.Text = "xrTableCell40";
            this.xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell40.Weight = 0.274647847595401;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.BackColor = System.Drawing.Color.Black;
            this.xrTableCell41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencyPerTimeLabel")});
            this.xrTableCell41.Dpi = 254F;
            this.xrTableCell41.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell41.ForeColor = System.Drawing.Color.White;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell41.StylePriority.UseFont = false;
            this.xrTableCell41.Tag = "?AnyScenarioHasConstraintNA";
            this.xrTableCell41.Text = "xrTableCell41";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell41.Weight = 0.274647847595423;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.BackColor = System.Drawing.Color.Black;
            this.xrTableCell42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencyPerTimeLabel")});
            this.xrTableCell42.Dpi = 254F;
            this.xrTableCell42.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell42.ForeColor = System.Drawing.Color.White;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell42.StylePriority.UseFont = false;
            this.xrTableCell42.Tag = "?AnyScenarioHasShineNA";
            this.xrTableCell42.Text = "xrTableCell42";
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell42.Weight = 0.274647847595401;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.BackColor = System.Drawing.Color.Black;
            this.xrTableCell43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencyPerTimeLabel")});
            this.xrTableCell43.Dpi = 254F;
            this.xrTableCell43.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell43.ForeColor = System.Drawing.Color.White;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell43.StylePriority.UseFont = false;
            this.xrTableCell43.Tag = "?AnyScenarioHasUncertaintyNA";
            this.xrTableCell43.Text = "xrTableCell43";
            this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell43.Weight = 0.274647847595423;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.BackColor = System.Drawing.Color.Black;
            this.xrTableCell44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencyPerTimeLabel")});
            this.xrTableCell44.Dpi = 254F;
            this.xrTableCell44.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell44.ForeColor = System.Drawing.Color.White;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrTableCell44.StylePriority.UseFont = false;
            this.xrTableCell44.Text = "xrTableCell44";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell44.Weight = 0.274647815636639;
            // 
            // InvisibleIfCurrentAssetDecision
            // 
            this.InvisibleIfCurrentAssetDecision.Condition = "[Decision.HasCurrentAsset] == true";
            this.InvisibleIfCurrentAssetDecision.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfCurrentAssetDecision.Name = "InvisibleIfCurrentAssetDecision";
            // 
            // GreyedOutCellIfNotHasConstraintNA
            // 
            this.GreyedOutCellIfNotHasConstraintNA.Condition = "[HasConstraintNA]==false";
            this.GreyedOutCellIfNotHasConstraintNA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasConstraintNA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasConstraintNA.Name = "GreyedOutCellIfNotHasConstraintNA";
            // 
            // GreyedOutCellIfNotHasShineNA
            // 
            this.GreyedOutCellIfNotHasShineNA.Condition = "[HasShineNA]==false";
            this.GreyedOutCellIfNotHasShineNA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasShineNA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasShineNA.Name = "GreyedOutCellIfNotHasShineNA";
            // 
            // SelectedScenarioKeyResultsCA
            // 
            this.SelectedScenarioKeyResultsCA.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.GroupHeader34});
            this.SelectedScenarioKeyResultsCA.DataMember = "SelectedScenario.KeyResultsCurrentAsset";
            this.SelectedScenarioKeyResultsCA.DataSource = this.bindingSource1;
            this.SelectedScenarioKeyResultsCA.Dpi = 254F;
            this.SelectedScenarioKeyResultsCA.Expanded = false;
            this.SelectedScenarioKeyResultsCA.FormattingRules.Add(this.InvisibleIfNewAssetOnlyDecision);
            this.SelectedScenarioKeyResultsCA.Level = 15;
            this.SelectedScenarioKeyResultsCA.Name = "SelectedScenarioKeyResultsCA";
            this.SelectedScenarioKeyResultsCA.Tag = "?CACalculated";
            this.SelectedScenarioKeyResultsCA.Visible = false;
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel48,
            this.xrLabel49,
            this.xrLabel63,
            this.xrLabel64,
            this.xrLabel65,
            this.xrLabel66});
            this.Detail2.Dpi = 254F;
            this.Detail2.HeightF = 64F;
            this.Detail2.KeepTogether = true;
            this.Detail2.Name = "Detail2";
            // 
            // xrLabel48
            // 
            this.xrLabel48.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel48.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultsCurrentAsset.Note")});
            this.xrLabel48.Dpi = 254F;
            this.xrLabel48.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(1457.075F, 0F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(395.8718F, 63.5F);
            this.xrLabel48.StylePriority.UseBorders = false;
            this.xrLabel48.StylePriority.UseFont = false;
            this.xrLabel48.StylePriority.UseTextAlignment = false;
            this.xrLabel48.Text = "xrLabel48";
            this.xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel49
            // 
            this.xrLabel49.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel49.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultsCurrentAsset.DifferenceToOptimum.Expected", "{0:f2}")});
            this.xrLabel49.Dpi = 254F;
            this.xrLabel49.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(1263.1F, 0F);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(193.9746F, 63.5F);
            this.xrLabel49.StylePriority.UseBorders = false;
            this.xrLabel49.StylePriority.UseFont = false;
            this.xrLabel49.StylePriority.UseTextAlignment = false;
            this.xrLabel49.Text = "xrLabel49";
            this.xrLabel49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel63
            // 
            this.xrLabel63.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel63.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultsCurrentAsset.DifferenceToCurrent.Expected", "{0:f2}")});
            this.xrLabel63.Dpi = 254F;
            this.xrLabel63.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(1069.125F, 0F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(193.9747F, 63.5F);
            this.xrLabel63.StylePriority.UseBorders = false;
            this.xrLabel63.StylePriority.UseFont = false;
            this.xrLabel63.StylePriority.UseTextAlignment = false;
            this.xrLabel63.Text = "xrLabel63";
            this.xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel64
            // 
            this.xrLabel64.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel64.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultsCurrentAsset.Total.Expected", "{0:f2}")});
            this.xrLabel64.Dpi = 254F;
            this.xrLabel64.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(875.1504F, 0F);
            this.xrLabel64.Name = "xrLabel64";
            this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel64.SizeF = new System.Drawing.SizeF(193.9746F, 63.5F);
            this.xrLabel64.StylePriority.UseBorders = false;
            this.xrLabel64.StylePriority.UseFont = false;
            this.xrLabel64.StylePriority.UseTextAlignment = false;
            this.xrLabel64.Text = "xrLabel64";
            this.xrLabel64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel65
            // 
            this.xrLabel65.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultsCurrentAsset.DisplayInterval")});
            this.xrLabel65.Dpi = 254F;
            this.xrLabel65.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(681.1849F, 0F);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(193.9655F, 63.5F);
            this.xrLabel65.StylePriority.UseBorders = false;
            this.xrLabel65.StylePriority.UseFont = false;
            this.xrLabel65.StylePriority.UseTextAlignment = false;
            this.xrLabel65.Text = "xrLabel65";
            this.xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel66
            // 
            this.xrLabel66.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel66.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultsCurrentAsset.Name")});
            this.xrLabel66.Dpi = 254F;
            this.xrLabel66.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(317.5002F, 0F);
            this.xrLabel66.Name = "xrLabel66";
            this.xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel66.SizeF = new System.Drawing.SizeF(363.6843F, 63.5F);
            this.xrLabel66.StylePriority.UseBorders = false;
            this.xrLabel66.StylePriority.UseFont = false;
            this.xrLabel66.StylePriority.UseTextAlignment = false;
            this.xrLabel66.Text = "xrLabel66";
            this.xrLabel66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader34
            // 
            this.GroupHeader34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel242,
            this.xrTableKeyResultsHeader,
            this.xrTableKeyResultsHeaderUnits});
            this.GroupHeader34.Dpi = 254F;
            this.GroupHeader34.HeightF = 176.7416F;
            this.GroupHeader34.Name = "GroupHeader34";
            // 
            // xrLabel242
            // 
            this.xrLabel242.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel242.Dpi = 254F;
            this.xrLabel242.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel242.LocationFloat = new DevExpress.Utils.PointFloat(0F, 11.64205F);
            this.xrLabel242.Name = "xrLabel242";
            this.xrLabel242.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel242.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel242.StyleName = "styleFrameTitle";
            this.xrLabel242.Text = "|Lifespan.Generic.CurrentAsset";
            this.xrLabel242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableKeyResultsHeader
            // 
            this.xrTableKeyResultsHeader.Dpi = 254F;
            this.xrTableKeyResultsHeader.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableKeyResultsHeader.LocationFloat = new DevExpress.Utils.PointFloat(317.5F, 11.64205F);
            this.xrTableKeyResultsHeader.Name = "xrTableKeyResultsHeader";
            this.xrTableKeyResultsHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTableKeyResultsHeader.SizeF = new System.Drawing.SizeF(1535.447F, 101.6F);
            this.xrTableKeyResultsHeader.StylePriority.UseFont = false;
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
            this.xrTableRow7.Weight = 1;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell49.Dpi = 254F;
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.StylePriority.UseBorders = false;
            this.xrTableCell49.Weight = 0.576923119358767;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell50.Dpi = 254F;
            this.xrTableCell50.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.StylePriority.UseBackColor = false;
            this.xrTableCell50.StylePriority.UseBorders = false;
            this.xrTableCell50.StylePriority.UseFont = false;
            this.xrTableCell50.StylePriority.UseTextAlignment = false;
            this.xrTableCell50.Text = "|Lifespan.Results.CurrentAssetKeyResults.PlannedReplacementTime";
            this.xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell50.Weight = 0.30769387126689;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell52.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell52.Dpi = 254F;
            this.xrTableCell52.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.StylePriority.UseBackColor = false;
            this.xrTableCell52.StylePriority.UseBorders = false;
            this.xrTableCell52.StylePriority.UseFont = false;
            this.xrTableCell52.StylePriority.UseTextAlignment = false;
            this.xrTableCell52.Text = "|Lifespan.Results.CurrentAssetKeyResults.TotalImpact";
            this.xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell52.Weight = 0.307707709816116;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell53.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell53.Dpi = 254F;
            this.xrTableCell53.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.StylePriority.UseBackColor = false;
            this.xrTableCell53.StylePriority.UseBorders = false;
            this.xrTableCell53.StylePriority.UseFont = false;
            this.xrTableCell53.StylePriority.UseTextAlignment = false;
            this.xrTableCell53.Text = "|Lifespan.Results.CurrentAssetKeyResults.DifferenceToDesignLife";
            this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell53.Weight = 0.307707709816116;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell54.Dpi = 254F;
            this.xrTableCell54.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.StylePriority.UseBackColor = false;
            this.xrTableCell54.StylePriority.UseBorders = false;
            this.xrTableCell54.StylePriority.UseFont = false;
            this.xrTableCell54.StylePriority.UseTextAlignment = false;
            this.xrTableCell54.Text = "|Lifespan.Results.CurrentAssetKeyResults.DifferenceToOptimum";
            this.xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell54.Weight = 0.307707706881733;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell55.Dpi = 254F;
            this.xrTableCell55.Name = "xrTableCell55";
        }
    }
}

#pragma warning restore 1591
