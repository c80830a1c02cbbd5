/*
 * Lays out the decision header labels, the top-margin titles and a scenario comparison table bound
 * to ResultDataCollection, with the selected scenario highlighted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Detail and header cell weights keep one ratio (0.7909/0.3334 ≈ 0.4621/0.1948 ≈ 2.37) so
        /// the columns line up; keep that ratio when resizing.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(1417.444F, 62.5F);
            this.xrLabel17.StyleName = "styleTextNormal";
            this.xrLabel17.Text = "xrLabel17";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel24
            // 
            this.xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel24.Dpi = 254F;
            this.xrLabel24.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(190.5F, 0F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(1612.9F, 63.5F);
            this.xrLabel24.Text = "|Inspection.ReportCommon.DecisionDefinition.Title";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel51
            // 
            this.xrLabel51.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel51.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionRef")});
            this.xrLabel51.Dpi = 254F;
            this.xrLabel51.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(385.9556F, 140.3333F);
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(1417.444F, 62.50002F);
            this.xrLabel51.StyleName = "styleTextNormal";
            this.xrLabel51.Text = "xrLabel51";
            this.xrLabel51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 76.49998F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(380.7147F, 63.5F);
            this.xrLabel5.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel5.Text = "|General.DecisionHeader.Organisation.AssetGroup";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ModuleTypeString")});
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(385.9556F, 331.8333F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(1417.444F, 62.5F);
            this.xrLabel18.StyleName = "styleTextNormal";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 394.8334F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(380.7147F, 63.5F);
            this.xrLabel10.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel10.Text = "|General.DecisionHeader.Decision.DecisionType";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 331.1667F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(380.7147F, 63.5F);
            this.xrLabel9.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel9.Text = "|General.DecisionHeader.Decision.DecisionFamily";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 267.5F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(380.7147F, 63.5F);
            this.xrLabel8.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel8.Text = "|General.DecisionHeader.Decision.Version";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 203.8333F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(380.7147F, 63.5F);
            this.xrLabel7.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel7.Text = "|General.DecisionHeader.Decision.DecisionName";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 140.1667F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(380.7147F, 63.5F);
            this.xrLabel6.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel6.Text = "|General.DecisionHeader.Definition.DecisionRef";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.AssetGroup.DisplayName")});
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(385.9556F, 76.49998F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(1417.444F, 62.5F);
            this.xrLabel4.StyleName = "styleTextNormal";
            this.xrLabel4.Text = "xrLabel2";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionName")});
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(385.9556F, 204.1667F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(1417.444F, 62.50002F);
            this.xrLabel16.StyleName = "styleTextNormal";
            this.xrLabel16.Text = "xrLabel16";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionType")});
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(385.9556F, 395.6667F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(1417.444F, 62.50003F);
            this.xrLabel19.StyleName = "styleTextNormal";
            this.xrLabel19.Text = "xrLabel35";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.xrPictureBox35, this.xrLabel1, this.xrLabel2, this.xrLabel670, this.xrLabel671});
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 156F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel670
            // 
            this.xrLabel670.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel670.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.ReportingNameR")});
            this.xrLabel670.Dpi = 254F;
            this.xrLabel670.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel670.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel670.LocationFloat = new DevExpress.Utils.PointFloat(1140.888F, 31.22236F);
            this.xrLabel670.Name = "xrLabel670";
            this.xrLabel670.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel670.SizeF = new System.Drawing.SizeF(705.1122F, 49.38884F);
            this.xrLabel670.StylePriority.UseBorderColor = false;
            this.xrLabel670.StylePriority.UseFont = false;
            this.xrLabel670.StylePriority.UseForeColor = false;
            this.xrLabel670.StylePriority.UseTextAlignment = false;
            this.xrLabel670.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel671
            // 
            this.xrLabel671.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel671.Dpi = 254F;
            this.xrLabel671.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel671.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel671.LocationFloat = new DevExpress.Utils.PointFloat(1140.888F, 80.61115F);
            this.xrLabel671.Multiline = true;
            this.xrLabel671.Name = "xrLabel671";
            this.xrLabel671.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel671.SizeF = new System.Drawing.SizeF(705.1122F, 49.38884F);
            this.xrLabel671.StylePriority.UseBorderColor = false;
            this.xrLabel671.StylePriority.UseFont = false;
            this.xrLabel671.StylePriority.UseForeColor = false;
            this.xrLabel671.StylePriority.UseTextAlignment = false;
            this.xrLabel671.Text = "|Inspection.DetailReport.Title";
            this.xrLabel671.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ScenarioComparison
            // 
            this.ScenarioComparison.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.GroupHeader8});
            this.ScenarioComparison.DataMember = "ResultDataCollection";
            this.ScenarioComparison.DataSource = this.bindingSource1;
            this.ScenarioComparison.Dpi = 254F;
            this.ScenarioComparison.Expanded = false;
            this.ScenarioComparison.Level = 4;
            this.ScenarioComparison.Name = "ScenarioComparison";
            this.ScenarioComparison.Tag = "?ShowScenarioList";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable9});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 63.5F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // xrTable9
            // 
            this.xrTable9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable9.Dpi = 254F;
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(1.27049F, 0F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow18});
            this.xrTable9.SizeF = new System.Drawing.SizeF(1844.73F, 63.5F);
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell149,
            this.xrTableCell150,
            this.xrTableCell151,
            this.xrTableCell152,
            this.xrTableCell153,
            this.xrTableCell154,
            this.xrTableCell155,
            this.xrTableCell156,
            this.xrTableCell157,
            this.xrTableCell158,
            this.xrTableCell159});
            this.xrTableRow18.Dpi = 254F;
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            // 
            // xrTableCell149
            // 
            this.xrTableCell149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.ResultScenario.DisplayName")});
            this.xrTableCell149.Dpi = 254F;
            this.xrTableCell149.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell149.Weight = 0.79085692848396535D;
            // 
            // HighlightIfIsSelectedScenario
            // 
            this.HighlightIfIsSelectedScenario.Condition = "Iif ([IsSelectedScenario], True, False)";
            this.HighlightIfIsSelectedScenario.DataMember = "ResultDataCollection";
            this.HighlightIfIsSelectedScenario.Formatting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.HighlightIfIsSelectedScenario.Formatting.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.HighlightIfIsSelectedScenario.Formatting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.HighlightIfIsSelectedScenario.Name = "HighlightIfIsSelectedScenario";
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.InspectionStudy.TimeUnitSingularLabel")});
            this.xrTableCell150.Dpi = 254F;
            this.xrTableCell150.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell150.Tag = "?ShowUnits";
            this.xrTableCell150.Weight = 0.46207839313327653D;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.InspectionStudy.SelectedInterval")});
            this.xrTableCell151.Dpi = 254F;
            this.xrTableCell151.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell151.Weight = 0.65152645270792307D;
            // 
            // xrTableCell152
            // 
            this.xrTableCell152.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.InspectionAssetExpectedOptimum.Interval")});
            this.xrTableCell152.Dpi = 254F;
            this.xrTableCell152.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
            this.xrTableCell152.Name = "xrTableCell152";
            this.xrTableCell152.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell152.Weight = 0.65152642764564767D;
            // 
            // xrTableCell153
            // 
            this.xrTableCell153.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.InspectionAssetExpectedConstrainedOptimum.Interval")});
            this.xrTableCell153.Dpi = 254F;
            this.xrTableCell153.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell153.Tag = "?AnyScenarioHasConstraint";
            this.xrTableCell153.Weight = 0.65152641760825146D;
            // 
            // xrTableCell154
            // 
            this.xrTableCell154.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.IntervalRange")});
            this.xrTableCell154.Dpi = 254F;
            this.xrTableCell154.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell154.Weight = 0.65152535052694652D;
            // 
            // xrTableCell155
            // 
            this.xrTableCell155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.TotalImpact")});
            this.xrTableCell155.Dpi = 254F;
            this.xrTableCell155.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell155.Weight = 0.6515262682729924D;
            // 
            // xrTableCell156
            // 
            this.xrTableCell156.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.PremiumPaidForCompliance")});
            this.xrTableCell156.Dpi = 254F;
            this.xrTableCell156.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell156.Tag = "?AnyScenarioHasConstraint";
            this.xrTableCell156.Weight = 0.65152691796925175D;
            // 
            // xrTableCell157
            // 
            this.xrTableCell157.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.PremiumPaidForShine")});
            this.xrTableCell157.Dpi = 254F;
            this.xrTableCell157.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell157.Tag = "?AnyScenarioHasShine";
            this.xrTableCell157.Weight = 0.65152624584240163D;
            // 
            // xrTableCell158
            // 
            this.xrTableCell158.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.CostOfUncertainty")});
            this.xrTableCell158.Dpi = 254F;
            this.xrTableCell158.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell158.Tag = "?AnyScenarioHasUncertainty";
            this.xrTableCell158.Weight = 0.65152690303200593D;
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.IntervalDifference")});
            this.xrTableCell159.Dpi = 254F;
            this.xrTableCell159.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.StyleName = "styleTableCellMediumGrayFont";
            this.xrTableCell159.Weight = 0.65152587137787322D;
            // 
            // GroupHeader8
            // 
            this.GroupHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel25,
            this.xrTable1});
            this.GroupHeader8.Dpi = 254F;
            this.GroupHeader8.HeightF = 260.0582F;
            this.GroupHeader8.Name = "GroupHeader8";
            this.GroupHeader8.RepeatEveryPage = true;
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
            this.xrLabel25.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel25.StylePriority.UseBorders = false;
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.Text = "|ChangeEvaluator.ReportCommon.ScenarioResults.Title";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Dpi = 254F;
            this.xrTable1.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(1.27049F, 133.0582F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1844.73F, 127F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell10,
            this.xrTableCell3,
            this.xrTableCell6,
            this.xrTableCell11,
            this.xrTableCell1,
            this.xrTableCell7,
            this.xrTableCell2,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell4});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell5.Text = "|General.DecisionResultsAndConclusions.Scenario.ScenarioName";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell5.Weight = 0.3333820478826631D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell10.Tag = "?ShowUnits";
            this.xrTableCell10.Text = "|General.DecisionResultsAndConclusions.Scenario.TimeUnit";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell10.Weight = 0.19478698527154489D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell3.Text = "|Inspection.DecisionResultsAndConclusions.Scenario.SelectedInterval";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell3.Weight = 0.27464792818758898D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell6.Text = "|Inspection.DecisionResultsAndConclusions.Scenario.OptimalInterval";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell6.Weight = 0.27464792818758898D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell11.Tag = "?AnyScenarioHasConstraint";
            this.xrTableCell11.Text = "|Inspection.DecisionResultsAndConclusions.Scenario.ConstrainedInterval";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell11.Weight = 0.27464792818758898D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell1.Text = "|Inspection.DecisionResultsAndConclusions.Scenario.OptimumRange";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell1.Weight = 0.27464747687133106D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BackColor = System.Drawing.Color.Black;
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.ForeColor = System.Drawing.Color.White;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell7.Text = "|Inspection.DecisionResultsAndConclusions.Scenario.TotalImpact";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell7.Weight = 0.27464786371383806D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = System.Drawing.Color.Black;
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2.ForeColor = System.Drawing.Color.White;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell2.Tag = "?AnyScenarioHasConstraint";
            this.xrTableCell2.Text = "|Inspection.DecisionResultsAndConclusions.Scenario.PremiumPaidCompliance";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell2.Weight = 0.27464812160884199D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BackColor = System.Drawing.Color.Black;
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell8.ForeColor = System.Drawing.Color.White;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell8.Tag = "?AnyScenarioHasShine";
            this.xrTableCell8.Text = "|Inspection.DecisionResultsAndConclusions.Scenario.PremiumPaidShine";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell8.Weight = 0.27464786371383806D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BackColor = System.Drawing.Color.Black;
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell9.ForeColor = System.Drawing.Color.White;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell9.Tag = "?AnyScenarioHasUncertainty";
            this.xrTableCell9.Text = "|Inspection.DecisionResultsAndConclusions.Scenario.MaxImpactUncertainty";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell9.Weight = 0.27464812160884199D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BackColor = System.Drawing.Color.Black;
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.ForeColor = System.Drawing.Color.White;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell4.Text = "|Inspection.DecisionResultsAndConclusions.Scenario.CurrentVsSelectedTiming";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell4.Weight = 0.27464773476633603D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell12.Weight = 0.3333820478826631D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell13.Tag = "?ShowUnits";
            this.xrTableCell13.Weight = 0.19478698527154489D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimeHeader")});
            this.xrTableCell14.Dpi = 254F;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell14.Weight = 0.27464792818758898D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimeHeader")});
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell15.Text = "xrTableCell15";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell15.Weight = 0.27464792818758898D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimeHeader")});
            this.xrTableCell16.Dpi = 254F;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell16.Tag = "?AnyScenarioHasConstraint";
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell16.Weight = 0.27464792818758898D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimeHeader")});
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell17.Text = "xrTableCell17";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell17.Weight = 0.27464747687133106D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.BackColor = System.Drawing.Color.Black;
            this.xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyHeader")});
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.ForeColor = System.Drawing.Color.White;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell18.Text = "xrTableCell18";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell18.Weight = 0.27464786371383806D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.BackColor = System.Drawing.Color.Black;
            this.xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyHeader")});
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.ForeColor = System.Drawing.Color.White;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell19.Tag = "?AnyScenarioHasConstraint";
            this.xrTableCell19.Text = "xrTableCell19";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell19.Weight = 0.27464812160884199D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.BackColor = System.Drawing.Color.Black;
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyHeader")});
            this.xrTableCell20.Dpi = 254F;
            this.xrTableCell20.ForeColor = System.Drawing.Color.White;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell20.Tag = "?AnyScenarioHasShine";
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell20.Weight = 0.27464786371383806D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.BackColor = System.Drawing.Color.Black;
            this.xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyHeader")});
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.ForeColor = System.Drawing.Color.White;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell21.Tag = "?AnyScenarioHasUncertainty";
            this.xrTableCell21.Text = "xrTableCell21";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell21.Weight = 0.27464812160884199D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.BackColor = System.Drawing.Color.Black;
            this.xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyHeader")});
            this.xrTableCell22.Dpi = 254F;
            this.xrTableCell22.ForeColor = System.Drawing.Color.White;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StyleName = "styleColumnHeaderBlue";
        }
    }
}
