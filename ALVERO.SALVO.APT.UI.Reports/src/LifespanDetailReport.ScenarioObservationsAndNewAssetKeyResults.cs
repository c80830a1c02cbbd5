/*
 * Sets layout, styles and data bindings for the new-asset results headers, scenario observations
 * and new-asset key results bands.
 */
namespace ALVERO.SALVO.APT.UI.Reports {
    using System;
    using DevExpress.XtraReports.UI;
    using System.Drawing;
    using System.Collections.Generic;
    using ALVERO.SALVO.Common;
    
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// The resource manager supplies the stored RTF for the observations breadcrumb rich text.
        /// </summary>
        private void InitializeComponentPart50() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.xrTableCell255.StylePriority.UseBorderWidth = false;
            this.xrTableCell255.StylePriority.UseForeColor = false;
            this.xrTableCell255.StylePriority.UseTextAlignment = false;
            this.xrTableCell255.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell255.TextFormatString = "{0:f2}";
            this.xrTableCell255.Weight = 0.16943669185002846;
            // 
            // xrTableCell437
            // 
            this.xrTableCell437.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell437.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell437.BorderWidth = 1F;
            this.xrTableCell437.Dpi = 254F;
            this.xrTableCell437.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell437.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell437.Multiline = true;
            this.xrTableCell437.Name = "xrTableCell437";
            this.xrTableCell437.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell437.StylePriority.UseBackColor = false;
            this.xrTableCell437.StylePriority.UseBorders = false;
            this.xrTableCell437.StylePriority.UseBorderWidth = false;
            this.xrTableCell437.StylePriority.UseFont = false;
            this.xrTableCell437.StylePriority.UseForeColor = false;
            this.xrTableCell437.StylePriority.UseTextAlignment = false;
            this.xrTableCell437.Text = "|General.Misc.Fragments.DiscountPercentPerYearUnitLabel";
            this.xrTableCell437.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell437.Weight = 1.4758515639918557;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                    this.xrTableCell133,
                    this.xrTableCell134,
                    this.xrTableCell135,
                    this.xrTableCell136,
                    this.xrTableCell137,
                    this.xrTableCell138,
                    this.xrTableCell139,
                    this.xrTableCell141,
                    this.xrTableCell142});
            this.xrTableRow17.Dpi = 254F;
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 2.026754856172216;
            // 
            // xrTableCell133
            // 
            this.xrTableCell133.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell133.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell133.Dpi = 254F;
            this.xrTableCell133.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell133.StylePriority.UseBorders = false;
            this.xrTableCell133.Text = "|Lifespan.NewAssetResults.Results.NewAssetLifeCycle";
            this.xrTableCell133.Weight = 0.3689628663522308;
            // 
            // xrTableCell134
            // 
            this.xrTableCell134.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell134.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell134.Dpi = 254F;
            this.xrTableCell134.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell134.StylePriority.UseBorders = false;
            this.xrTableCell134.Text = "|Lifespan.NewAssetResults.Results.PlannedReplacementCosts";
            this.xrTableCell134.Weight = 0.3689628663522308;
            // 
            // xrTableCell135
            // 
            this.xrTableCell135.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell135.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell135.Dpi = 254F;
            this.xrTableCell135.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell135.StylePriority.UseBorders = false;
            this.xrTableCell135.Tag = "?NAOpCosts";
            this.xrTableCell135.Text = "|Lifespan.NewAssetResults.Results.OperatingCosts";
            this.xrTableCell135.Weight = 0.3689628663522308;
            // 
            // xrTableCell136
            // 
            this.xrTableCell136.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell136.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell136.Dpi = 254F;
            this.xrTableCell136.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell136.StylePriority.UseBorders = false;
            this.xrTableCell136.Tag = "?NAEOL";
            this.xrTableCell136.Text = "|Lifespan.NewAssetResults.Results.EndOfLifeCosts";
            this.xrTableCell136.Weight = 0.3689628663522308;
            // 
            // xrTableCell137
            // 
            this.xrTableCell137.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell137.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell137.Dpi = 254F;
            this.xrTableCell137.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell137.StylePriority.UseBorders = false;
            this.xrTableCell137.Tag = "?NAUnplannedReplace";
            this.xrTableCell137.Text = "|Lifespan.NewAssetResults.Results.UnplannedReplacementCosts";
            this.xrTableCell137.Weight = 0.3689628663522308;
            // 
            // xrTableCell138
            // 
            this.xrTableCell138.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell138.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell138.Dpi = 254F;
            this.xrTableCell138.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell138.StylePriority.UseBorders = false;
            this.xrTableCell138.Tag = "?NAPatchContinue";
            this.xrTableCell138.Text = "|Lifespan.NewAssetResults.Results.PatchContinueCosts";
            this.xrTableCell138.Weight = 0.3689628663522308;
            // 
            // xrTableCell139
            // 
            this.xrTableCell139.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell139.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell139.Dpi = 254F;
            this.xrTableCell139.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell139.StylePriority.UseBorders = false;
            this.xrTableCell139.Tag = "?NAPerformance";
            this.xrTableCell139.Text = "|Lifespan.NewAssetResults.Results.AssetPerformance";
            this.xrTableCell139.Weight = 0.3689628663522308;
            // 
            // xrTableCell141
            // 
            this.xrTableCell141.BackColor = System.Drawing.Color.Black;
            this.xrTableCell141.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell141.Dpi = 254F;
            this.xrTableCell141.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell141.ForeColor = System.Drawing.Color.White;
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell141.StylePriority.UseBorders = false;
            this.xrTableCell141.Text = "|Lifespan.NewAssetResults.Results.TotalImpact";
            this.xrTableCell141.Weight = 0.3689628663522308;
            // 
            // xrTableCell142
            // 
            this.xrTableCell142.BackColor = System.Drawing.Color.Black;
            this.xrTableCell142.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell142.Dpi = 254F;
            this.xrTableCell142.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell142.ForeColor = System.Drawing.Color.White;
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell142.StylePriority.UseBorders = false;
            this.xrTableCell142.Text = "|Lifespan.NewAssetResults.Results.NetPresentValue";
            this.xrTableCell142.Weight = 0.3689628663522308;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                    this.xrTableCell143,
                    this.xrTableCell144,
                    this.xrTableCell145,
                    this.xrTableCell146,
                    this.xrTableCell147,
                    this.xrTableCell148,
                    this.xrTableCell149,
                    this.xrTableCell151,
                    this.xrTableCell152});
            this.xrTableRow18.Dpi = 254F;
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1.0089286320126154;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell143.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCell143.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets")});
            this.xrTableCell143.Dpi = 254F;
            this.xrTableCell143.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular);
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell143.StylePriority.UseBorders = false;
            this.xrTableCell143.Text = "xrTableCell76";
            this.xrTableCell143.Weight = 0.36896286635223075;
            // 
            // xrTableCell144
            // 
            this.xrTableCell144.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell144.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCell144.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell144.Dpi = 254F;
            this.xrTableCell144.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular);
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell144.StylePriority.UseBorders = false;
            this.xrTableCell144.Text = "xrTableCell77";
            this.xrTableCell144.Weight = 0.36896286635223075;
            // 
            // xrTableCell145
            // 
            this.xrTableCell145.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell145.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCell145.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell145.Dpi = 254F;
            this.xrTableCell145.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular);
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell145.StylePriority.UseBorders = false;
            this.xrTableCell145.Tag = "?NAOpCosts";
            this.xrTableCell145.Text = "xrTableCell78";
            this.xrTableCell145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell145.Weight = 0.36896286635223075;
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell146.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCell146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell146.Dpi = 254F;
            this.xrTableCell146.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular);
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell146.StylePriority.UseBorders = false;
            this.xrTableCell146.Tag = "?NAEOL";
            this.xrTableCell146.Text = "xrTableCell79";
            this.xrTableCell146.Weight = 0.36896286635223075;
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell147.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCell147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell147.Dpi = 254F;
            this.xrTableCell147.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular);
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell147.StylePriority.UseBorders = false;
            this.xrTableCell147.Tag = "?NAUnplannedReplace";
            this.xrTableCell147.Text = "xrTableCell80";
            this.xrTableCell147.Weight = 0.36896286635223075;
            // 
            // xrTableCell148
            // 
            this.xrTableCell148.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell148.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCell148.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell148.Dpi = 254F;
            this.xrTableCell148.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular);
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell148.StylePriority.UseBorders = false;
            this.xrTableCell148.Tag = "?NAPatchContinue";
            this.xrTableCell148.Text = "xrTableCell81";
            this.xrTableCell148.Weight = 0.36896286635223075;
            // 
            // xrTableCell149
            // 
            this.xrTableCell149.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell149.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCell149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell149.Dpi = 254F;
            this.xrTableCell149.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular);
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell149.StylePriority.UseBorders = false;
            this.xrTableCell149.Tag = "?NAPerformance";
            this.xrTableCell149.Text = "xrTableCell82";
            this.xrTableCell149.Weight = 0.36896286635223075;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.BackColor = System.Drawing.Color.Black;
            this.xrTableCell151.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCell151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell151.Dpi = 254F;
            this.xrTableCell151.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular);
            this.xrTableCell151.ForeColor = System.Drawing.Color.White;
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell151.StylePriority.UseBorders = false;
            this.xrTableCell151.Text = "xrTableCell84";
            this.xrTableCell151.Weight = 0.36896286635223075;
            // 
            // xrTableCell152
            // 
            this.xrTableCell152.BackColor = System.Drawing.Color.Black;
            this.xrTableCell152.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCell152.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell152.Dpi = 254F;
            this.xrTableCell152.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular);
            this.xrTableCell152.ForeColor = System.Drawing.Color.White;
            this.xrTableCell152.Name = "xrTableCell152";
            this.xrTableCell152.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell152.StylePriority.UseBorders = false;
            this.xrTableCell152.Text = "xrTableCell86";
            this.xrTableCell152.Weight = 0.36896286635223075;
            // 
            // ScenarioNAResultsFooter
            // 
            this.ScenarioNAResultsFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xrLabel1155,
                    this.xrLabel1156,
                    this.xrLabel1157});
            this.ScenarioNAResultsFooter.Dpi = 254F;
            this.ScenarioNAResultsFooter.Expanded = false;
            this.ScenarioNAResultsFooter.HeightF = 82.02084F;
            this.ScenarioNAResultsFooter.Name = "ScenarioNAResultsFooter";
            this.ScenarioNAResultsFooter.Visible = false;
            // 
            // xrLabel1155
            // 
            this.xrLabel1155.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel1155.Dpi = 254F;
            this.xrLabel1155.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel1155.LocationFloat = new DevExpress.Utils.PointFloat(1176.615F, 11.77189F);
            this.xrLabel1155.Name = "xrLabel1155";
            this.xrLabel1155.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1155.SizeF = new System.Drawing.SizeF(280.4584F, 63.49999F);
            this.xrLabel1155.StyleName = "styleLabelRight";
            this.xrLabel1155.StylePriority.UseBorders = false;
            this.xrLabel1155.StylePriority.UseFont = false;
            this.xrLabel1155.StylePriority.UseTextAlignment = false;
            this.xrLabel1155.Text = "xrLabel83";
            this.xrLabel1155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1156
            // 
            this.xrLabel1156.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1156.Dpi = 254F;
            this.xrLabel1156.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel1156.LocationFloat = new DevExpress.Utils.PointFloat(12.68753F, 11.77189F);
            this.xrLabel1156.Name = "xrLabel1156";
            this.xrLabel1156.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1156.SizeF = new System.Drawing.SizeF(876.4164F, 63.5F);
            this.xrLabel1156.StylePriority.UseBorders = false;
            this.xrLabel1156.StylePriority.UseFont = false;
            this.xrLabel1156.StylePriority.UseTextAlignment = false;
            this.xrLabel1156.Text = "|Lifespan.Results.NewAssetResults.SelectedLifecycle";
            this.xrLabel1156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1157
            // 
            this.xrLabel1157.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1157.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.SelectedCyclicIntervalDisplay")});
            this.xrLabel1157.Dpi = 254F;
            this.xrLabel1157.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel1157.LocationFloat = new DevExpress.Utils.PointFloat(889.104F, 11.77189F);
            this.xrLabel1157.Name = "xrLabel1157";
            this.xrLabel1157.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1157.SizeF = new System.Drawing.SizeF(286.4045F, 63.5F);
            this.xrLabel1157.StylePriority.UseBorders = false;
            this.xrLabel1157.StylePriority.UseFont = false;
            this.xrLabel1157.StylePriority.UseTextAlignment = false;
            this.xrLabel1157.Text = "xrLabel81";
            this.xrLabel1157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ScenarioObservations
            // 
            this.ScenarioObservations.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.Detail44});
            this.ScenarioObservations.Dpi = 254F;
            this.ScenarioObservations.Expanded = false;
            this.ScenarioObservations.Level = 36;
            this.ScenarioObservations.Name = "ScenarioObservations";
            this.ScenarioObservations.Tag = "?NACalculated";
            // 
            // Detail44
            // 
            this.Detail44.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xrRichText93,
                    this.xrLabel1205,
                    this.xrLabel1206,
                    this.xrLabel411,
                    this.xrLabel412,
                    this.xrLabel413,
                    this.xrLabel414});
            this.Detail44.Dpi = 254F;
            this.Detail44.HeightF = 327.7638F;
            this.Detail44.KeepTogether = true;
            this.Detail44.Name = "Detail44";
            // 
            // xrRichText93
            // 
            this.xrRichText93.CanGrow = false;
            this.xrRichText93.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ScenarioObservationsBreadcrumbRTF")});
            this.xrRichText93.Dpi = 254F;
            this.xrRichText93.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText93.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText93.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 88.5F);
            this.xrRichText93.Name = "xrRichText93";
            this.xrRichText93.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText93.SerializableRtfString = resources.GetString("xrRichText93.SerializableRtfString");
            this.xrRichText93.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText93.StyleName = "styleBreadcrumb";
            // 
            // xrLabel1205
            // 
            this.xrLabel1205.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1205.Dpi = 254F;
            this.xrLabel1205.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1205.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xrLabel1205.Name = "xrLabel1205";
            this.xrLabel1205.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1205.SizeF = new System.Drawing.SizeF(1480.87F, 63.5F);
            this.xrLabel1205.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel1205.Text = "|LifespanStoryboard.Conclusion.Title";
            this.xrLabel1205.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1206
            // 
            this.xrLabel1206.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1206.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultsObservationsSuffix")});
            this.xrLabel1206.Dpi = 254F;
            this.xrLabel1206.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1206.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1206.Name = "xrLabel1206";
            this.xrLabel1206.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1206.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel1206.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel1206.Summary = xrSummary1;
            this.xrLabel1206.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1206.TextFormatString = "3.{0}";
            // 
            // xrLabel411
            // 
            this.xrLabel411.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel411.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.UserConclusion")});
            this.xrLabel411.Dpi = 254F;
            this.xrLabel411.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular);
            this.xrLabel411.LocationFloat = new DevExpress.Utils.PointFloat(613.889F, 264.2638F);
            this.xrLabel411.Multiline = true;
            this.xrLabel411.Name = "xrLabel411";
            this.xrLabel411.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel411.SizeF = new System.Drawing.SizeF(1061.327F, 63.5F);
            this.xrLabel411.StyleName = "styleFrameSubtitle";
            this.xrLabel411.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel412
            // 
            this.xrLabel412.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel412.Dpi = 254F;
            this.xrLabel412.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular);
            this.xrLabel412.LocationFloat = new DevExpress.Utils.PointFloat(24.21606F, 264.2638F);
            this.xrLabel412.Name = "xrLabel412";
            this.xrLabel412.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel412.SizeF = new System.Drawing.SizeF(505.7669F, 63.5F);
            this.xrLabel412.StyleName = "styleFrameTitle";
            this.xrLabel412.Text = "|General.Results.Observations.TeamObservations";
            this.xrLabel412.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel413
            // 
            this.xrLabel413.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel413.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel413.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioObservations")});
            this.xrLabel413.Dpi = 254F;
            this.xrLabel413.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular);
            this.xrLabel413.LocationFloat = new DevExpress.Utils.PointFloat(613.889F, 200.7638F);
            this.xrLabel413.Multiline = true;
            this.xrLabel413.Name = "xrLabel413";
            this.xrLabel413.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel413.SizeF = new System.Drawing.SizeF(1061.327F, 63.5F);
            this.xrLabel413.StyleName = "styleFrameSubtitle";
            this.xrLabel413.StylePriority.UseBackColor = false;
            this.xrLabel413.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel414
            // 
            this.xrLabel414.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel414.Dpi = 254F;
            this.xrLabel414.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular);
            this.xrLabel414.LocationFloat = new DevExpress.Utils.PointFloat(24.21606F, 200.7638F);
            this.xrLabel414.Name = "xrLabel414";
            this.xrLabel414.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel414.SizeF = new System.Drawing.SizeF(505.7669F, 63.5F);
            this.xrLabel414.StyleName = "styleFrameTitle";
            this.xrLabel414.Text = "|General.Results.Observations.Calculated";
            this.xrLabel414.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ScenarioNewAssetKeyResults
            // 
            this.ScenarioNewAssetKeyResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.ScenarioNAKeyResultDetail,
                    this.ScenarioNAKeyResultHeader,
                    this.ScenarioNAKeyResultFooter});
            this.ScenarioNewAssetKeyResults.DataMember = "Scenarios.KeyResultsNewAsset";
            this.ScenarioNewAssetKeyResults.DataSource = this.bindingSource1;
            this.ScenarioNewAssetKeyResults.Dpi = 254F;
            this.ScenarioNewAssetKeyResults.Expanded = false;
            this.ScenarioNewAssetKeyResults.Level = 18;
            this.ScenarioNewAssetKeyResults.Name = "ScenarioNewAssetKeyResults";
            this.ScenarioNewAssetKeyResults.Tag = "?NACalculated";
            // 
            // ScenarioNAKeyResultDetail
            // 
            this.ScenarioNAKeyResultDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xrLabel1112,
                    this.xrLabel1120,
                    this.xrLabel1121,
                    this.xrLabel1122,
                    this.xrLabel1123,
                    this.xrLabel1124,
                    this.xrLabel1125});
            this.ScenarioNAKeyResultDetail.Dpi = 254F;
            this.ScenarioNAKeyResultDetail.Expanded = false;
            this.ScenarioNAKeyResultDetail.HeightF = 63.5F;
            this.ScenarioNAKeyResultDetail.Name = "ScenarioNAKeyResultDetail";
            // 
            // xrLabel1112
            // 
            this.xrLabel1112.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1112.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsNewAsset.DifferenceToSelected.Expected", "{0:f2}")});
            this.xrLabel1112.Dpi = 254F;
            this.xrLabel1112.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Regular);
            this.xrLabel1112.LocationFloat = new DevExpress.Utils.PointFloat(1243.081F, 0F);
            this.xrLabel1112.Name = "xrLabel1112";
            this.xrLabel1112.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1112.SizeF = new System.Drawing.SizeF(274.8058F, 63.5F);
            this.xrLabel1112.StyleName = "styleTableCellMediumGrayFont";
            this.xrLabel1112.StylePriority.UseFont = false;
            this.xrLabel1112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1120
            // 
            this.xrLabel1120.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1120.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsNewAsset.Note")});
            this.xrLabel1120.Dpi = 254F;
            this.xrLabel1120.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Regular);
            this.xrLabel1120.LocationFloat = new DevExpress.Utils.PointFloat(1517.9F, 0F);
            this.xrLabel1120.Name = "xrLabel1120";
            this.xrLabel1120.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1120.SizeF = new System.Drawing.SizeF(335.62F, 63.5F);
            this.xrLabel1120.StyleName = "styleTableCellMediumGrayFont";
            this.xrLabel1120.StylePriority.UseFont = false;
            this.xrLabel1120.Text = "xrLabel78";
            this.xrLabel1120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1121
            // 
            this.xrLabel1121.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1121.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsNewAsset.DifferenceToOptimum.Expected", "{0:f2}")});
            this.xrLabel1121.Dpi = 254F;
            this.xrLabel1121.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Regular);
            this.xrLabel1121.LocationFloat = new DevExpress.Utils.PointFloat(968.353F, 0F);
            this.xrLabel1121.Name = "xrLabel1121";
            this.xrLabel1121.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1121.SizeF = new System.Drawing.SizeF(274.7281F, 63.5F);
            this.xrLabel1121.StyleName = "styleTableCellMediumGrayFont";
            this.xrLabel1121.StylePriority.UseFont = false;
            this.xrLabel1121.Text = "xrLabel77";
            this.xrLabel1121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1122
            // 
            this.xrLabel1122.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsNewAsset.DifferenceToCurrent.Expected", "{0:f2}")});
            this.xrLabel1122.Dpi = 254F;
            this.xrLabel1122.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Regular);
            this.xrLabel1122.LocationFloat = new DevExpress.Utils.PointFloat(693.4696F, 0F);
            this.xrLabel1122.Name = "xrLabel1122";
            this.xrLabel1122.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1122.SizeF = new System.Drawing.SizeF(274.8834F, 63.5F);
            this.xrLabel1122.StyleName = "styleTableCellMediumGrayFont";
            this.xrLabel1122.StylePriority.UseFont = false;
            this.xrLabel1122.Text = "xrLabel76";
            this.xrLabel1122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1123
            // 
            this.xrLabel1123.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1123.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsNewAsset.Total.Expected", "{0:f2}")});
            this.xrLabel1123.Dpi = 254F;
            this.xrLabel1123.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Regular);
            this.xrLabel1123.LocationFloat = new DevExpress.Utils.PointFloat(480.0785F, 0F);
            this.xrLabel1123.Name = "xrLabel1123";
            this.xrLabel1123.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1123.SizeF = new System.Drawing.SizeF(213.3911F, 63.5F);
            this.xrLabel1123.StyleName = "styleTableCellMediumGrayFont";
            this.xrLabel1123.StylePriority.UseFont = false;
            this.xrLabel1123.Text = "xrLabel75";
            this.xrLabel1123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1124
            // 
            this.xrLabel1124.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsNewAsset.DisplayInterval")});
            this.xrLabel1124.Dpi = 254F;
            this.xrLabel1124.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Regular);
            this.xrLabel1124.LocationFloat = new DevExpress.Utils.PointFloat(270.0856F, 0F);
            this.xrLabel1124.Name = "xrLabel1124";
            this.xrLabel1124.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1124.SizeF = new System.Drawing.SizeF(209.9929F, 63.5F);
            this.xrLabel1124.StyleName = "styleTableCellMediumGrayFont";
            this.xrLabel1124.StylePriority.UseFont = false;
            this.xrLabel1124.Text = "xrLabel74";
            this.xrLabel1124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1125
            // 
            this.xrLabel1125.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1125.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsNewAsset.Name")});
            this.xrLabel1125.Dpi = 254F;
            this.xrLabel1125.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Regular);
            this.xrLabel1125.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1125.Name = "xrLabel1125";
            this.xrLabel1125.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1125.SizeF = new System.Drawing.SizeF(270.0856F, 63.5F);
            this.xrLabel1125.StyleName = "styleRowHeaderMediumGrayFont";
            this.xrLabel1125.StylePriority.UseFont = false;
            this.xrLabel1125.Text = "xrLabel73";
            this.xrLabel1125.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ScenarioNAKeyResultHeader
            // 
            this.ScenarioNAKeyResultHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xrTable6,
                    this.xrTable7});
            this.ScenarioNAKeyResultHeader.Dpi = 254F;
            this.ScenarioNAKeyResultHeader.Expanded = false;
            this.ScenarioNAKeyResultHeader.HeightF = 188.4999F;
            this.ScenarioNAKeyResultHeader.KeepTogether = true;
            this.ScenarioNAKeyResultHeader.Name = "ScenarioNAKeyResultHeader";
            // 
            // xrTable6
            // 
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable6.Dpi = 254F;
            this.xrTable6.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 124.9999F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                    this.xrTableRow13});
            this.xrTable6.SizeF = new System.Drawing.SizeF(1853.74F, 63.5F);
            this.xrTable6.StyleName = "styleColumnHeaderBlue";
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                    this.xrTableCell109,
                    this.xrTableCell110,
                    this.xrTableCell111,
                    this.xrTableCell112,
                    this.xrTableCell113,
                    this.xrTableCell150,
                    this.xrTableCell114});
            this.xrTableRow13.Dpi = 254F;
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // xrTableCell109
            // 
            this.xrTableCell109.Dpi = 254F;
            this.xrTableCell109.Name = "xrTableCell109";
            this.xrTableCell109.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell109.Weight = 0.49016027398799644;
            // 
            // xrTableCell110
            // 
            this.xrTableCell110.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell110.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabelWithoutBrackets")});
            this.xrTableCell110.Dpi = 254F;
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell110.Text = "xrTableCell57";
            this.xrTableCell110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell110.Weight = 0.38418533435824365;
            // 
            // xrTableCell111
            // 
            this.xrTableCell111.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell111.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencyPerTimeLabel")});
            this.xrTableCell111.Dpi = 254F;
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell111.Text = "xrTableCell45";
            this.xrTableCell111.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell111.Weight = 0.38418533435824365;
            // 
            // xrTableCell112
            // 
            this.xrTableCell112.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell112.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencyPerTimeLabel")});
            this.xrTableCell112.Dpi = 254F;
            this.xrTableCell112.Name = "xrTableCell112";
            this.xrTableCell112.StyleName = "styleTableCellMediumGrayFontBold";
            this.xrTableCell112.Text = "xrTableCell46";
            this.xrTableCell112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell112.Weight = 0.4987263718552302;
            // 
            // xrTableCell113
            // 
            this.xrTableCell113.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell113.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencyPerTimeLabel")});
            this.xrTableCell113.Dpi = 254F;
        }
    }
}
