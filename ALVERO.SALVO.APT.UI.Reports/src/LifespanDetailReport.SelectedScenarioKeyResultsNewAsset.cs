/*
 * Lays out and data-binds the hidden new-asset key-results and expected-results sub-reports.
 */
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports {
    public partial class LifespanDetailReport : XtraReport {

        /// <summary>
        /// With Dpi 254, every position and size here is in tenths of a millimetre.
        /// </summary>
        private void InitializeComponentPart8() {
            xrTableCell55.StylePriority.UseBorders = false;
            xrTableCell55.Weight = 0.6279825988452628;
            xrTableKeyResultsHeaderUnits.Borders = ((DevExpress.XtraPrinting.BorderSide)(((
                                                        DevExpress.XtraPrinting.BorderSide.Left
                                                        | DevExpress.XtraPrinting.BorderSide.Right)
                                                    | DevExpress.XtraPrinting.BorderSide.Top)
                                                    | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableKeyResultsHeaderUnits.Dpi = 254F;
            xrTableKeyResultsHeaderUnits.Font = new System.Drawing.Font("Calibri", 9.75F);
            xrTableKeyResultsHeaderUnits.LocationFloat =
                new DevExpress.Utils.PointFloat(317.5F, 113.2416F);
            xrTableKeyResultsHeaderUnits.Name = "xrTableKeyResultsHeaderUnits";
            xrTableKeyResultsHeaderUnits.Rows.AddRange(
                new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow8 });
            xrTableKeyResultsHeaderUnits.SizeF =
                new System.Drawing.SizeF(1535.447F, 63.5f);
            xrTableKeyResultsHeaderUnits.StylePriority.UseBorders = false;
            xrTableKeyResultsHeaderUnits.StylePriority.UseFont = false;
            xrTableRow8.Cells.AddRange(
                new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell56, xrTableCell57,
                    xrTableCell59, xrTableCell60, xrTableCell61, xrTableCell62 });
            xrTableRow8.Dpi = 254F;
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 1;
            //
            // xrTableCell56
            //
            xrTableCell56.Dpi = 254F;
            xrTableCell56.Name = "xrTableCell56";
            xrTableCell56.Weight = 0.660844105858087;
            //
            // xrTableCell57
            //
            xrTableCell57.BackColor = System.Drawing.Color.Silver;
            xrTableCell57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabelWithoutBrackets")});
            xrTableCell57.Dpi = 254F;
            xrTableCell57.Name = "xrTableCell57";
            xrTableCell57.StylePriority.UseBackColor = false;
            xrTableCell57.StylePriority.UseTextAlignment = false;
            xrTableCell57.Text = "xrTableCell57";
            xrTableCell57.TextAlignment =
                DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell57.Weight = 0.352451618052882;
            //
            // xrTableCell59
            //
            xrTableCell59.BackColor = System.Drawing.Color.Silver;
            xrTableCell59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            xrTableCell59.Dpi = 254F;
            xrTableCell59.Name = "xrTableCell59";
            xrTableCell59.StylePriority.UseBackColor = false;
            xrTableCell59.StylePriority.UseTextAlignment = false;
            xrTableCell59.Text = "xrTableCell59";
            xrTableCell59.TextAlignment =
                DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell59.Weight = 0.352467953201429;
            //
            // xrTableCell60
            //
            xrTableCell60.BackColor = System.Drawing.Color.Silver;
            xrTableCell60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            xrTableCell60.Dpi = 254F;
            xrTableCell60.Name = "xrTableCell60";
            xrTableCell60.StylePriority.UseBackColor = false;
            xrTableCell60.StylePriority.UseTextAlignment = false;
            xrTableCell60.Text = "xrTableCell60";
            xrTableCell60.TextAlignment =
                DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell60.Weight = 0.352467674995753;
            //
            // xrTableCell61
            //
            xrTableCell61.BackColor = System.Drawing.Color.Silver;
            xrTableCell61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            xrTableCell61.Dpi = 254F;
            xrTableCell61.Name = "xrTableCell61";
            xrTableCell61.StylePriority.UseBackColor = false;
            xrTableCell61.StylePriority.UseTextAlignment = false;
            xrTableCell61.Text = "xrTableCell61";
            xrTableCell61.TextAlignment =
                DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell61.Weight = 0.352467812911761;
            //
            // xrTableCell62
            //
            xrTableCell62.Dpi = 254F;
            xrTableCell62.Name = "xrTableCell62";
            xrTableCell62.StylePriority.UseTextAlignment = false;
            xrTableCell62.TextAlignment =
                DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell62.Weight = 0.719330814764769;
            //
            // SelectedScenarioKeyResultsNA
            //
            this.SelectedScenarioKeyResultsNA.Bands.AddRange(
                new DevExpress.XtraReports.UI.Band[] {
                this.Detail3, this.ReportHeader3 });
            this.SelectedScenarioKeyResultsNA.DataMember = "SelectedScenario.KeyResultsNewAsset";
            this.SelectedScenarioKeyResultsNA.DataSource = this.bindingSource1;
            this.SelectedScenarioKeyResultsNA.Dpi = 254F;
            this.SelectedScenarioKeyResultsNA.Expanded = false;
            this.SelectedScenarioKeyResultsNA.Level = 14;
            this.SelectedScenarioKeyResultsNA.Name = "SelectedScenarioKeyResultsNA";
            this.SelectedScenarioKeyResultsNA.Tag = "?NACalculated";
            this.SelectedScenarioKeyResultsNA.Visible = false;
            //
            // Detail3
            //
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel73,
                this.xrLabel74,
                this.xrLabel75,
                this.xrLabel76,
                this.xrLabel77,
                this.xrLabel78});
            this.Detail3.Dpi = 254F;
            this.Detail3.HeightF = 64F;
            this.Detail3.KeepTogether = true;
            this.Detail3.Name = "Detail3";
            //
            // xrLabel73
            //
            this.xrLabel73.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel73.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultsNewAsset.Name")});
            this.xrLabel73.Dpi = 254F;
            this.xrLabel73.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel73.LocationFloat = new DevExpress.Utils.PointFloat(317.4998F, 0F);
            this.xrLabel73.Name = "xrLabel73";
            this.xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel73.SizeF = new System.Drawing.SizeF(363.6843F, 63.5F);
            this.xrLabel73.StylePriority.UseBorders = false;
            this.xrLabel73.StylePriority.UseFont = false;
            this.xrLabel73.StylePriority.UseTextAlignment = false;
            this.xrLabel73.Text = "xrLabel73";
            this.xrLabel73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel74
            //
            this.xrLabel74.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel74.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultsNewAsset.DisplayInterval")});
            this.xrLabel74.Dpi = 254F;
            this.xrLabel74.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel74.LocationFloat = new DevExpress.Utils.PointFloat(681.1841F, 0F);
            this.xrLabel74.Name = "xrLabel74";
            this.xrLabel74.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel74.SizeF = new System.Drawing.SizeF(193.9655F, 63.5F);
            this.xrLabel74.StylePriority.UseBorders = false;
            this.xrLabel74.StylePriority.UseFont = false;
            this.xrLabel74.StylePriority.UseTextAlignment = false;
            this.xrLabel74.Text = "xrLabel74";
            this.xrLabel74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel75
            //
            this.xrLabel75.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel75.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultsNewAsset.Total.Expected", "{0:f2}")});
            this.xrLabel75.Dpi = 254F;
            this.xrLabel75.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel75.LocationFloat = new DevExpress.Utils.PointFloat(875.1499F, 0F);
            this.xrLabel75.Name = "xrLabel75";
            this.xrLabel75.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel75.SizeF = new System.Drawing.SizeF(193.9747F, 63.5F);
            this.xrLabel75.StylePriority.UseBorders = false;
            this.xrLabel75.StylePriority.UseFont = false;
            this.xrLabel75.StylePriority.UseTextAlignment = false;
            this.xrLabel75.Text = "xrLabel75";
            this.xrLabel75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel76
            //
            this.xrLabel76.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultsNewAsset.DifferenceToCurrent.Expected", "{0:f2}")});
            this.xrLabel76.Dpi = 254F;
            this.xrLabel76.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel76.LocationFloat = new DevExpress.Utils.PointFloat(1069.125F, 0F);
            this.xrLabel76.Name = "xrLabel76";
            this.xrLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel76.SizeF = new System.Drawing.SizeF(193.9746F, 63.5F);
            this.xrLabel76.StylePriority.UseBorders = false;
            this.xrLabel76.StylePriority.UseFont = false;
            this.xrLabel76.StylePriority.UseTextAlignment = false;
            this.xrLabel76.Text = "xrLabel76";
            this.xrLabel76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel77
            //
            this.xrLabel77.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultsNewAsset.DifferenceToOptimum.Expected", "{0:f2}")});
            this.xrLabel77.Dpi = 254F;
            this.xrLabel77.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel77.LocationFloat = new DevExpress.Utils.PointFloat(1264.969F, 0F);
            this.xrLabel77.Name = "xrLabel77";
            this.xrLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel77.SizeF = new System.Drawing.SizeF(192.1042F, 63.5F);
            this.xrLabel77.StylePriority.UseBorders = false;
            this.xrLabel77.StylePriority.UseFont = false;
            this.xrLabel77.StylePriority.UseTextAlignment = false;
            this.xrLabel77.Text = "xrLabel77";
            this.xrLabel77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel78
            //
            this.xrLabel78.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultsNewAsset.Note")});
            this.xrLabel78.Dpi = 254F;
            this.xrLabel78.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel78.LocationFloat = new DevExpress.Utils.PointFloat(1457.074F, 0F);
            this.xrLabel78.Name = "xrLabel78";
            this.xrLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel78.SizeF = new System.Drawing.SizeF(395.8718F, 63.5F);
            this.xrLabel78.StylePriority.UseBorders = false;
            this.xrLabel78.StylePriority.UseFont = false;
            this.xrLabel78.StylePriority.UseTextAlignment = false;
            this.xrLabel78.Text = "xrLabel78";
            this.xrLabel78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // ReportHeader3
            //
            this.ReportHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel241,
                this.xrLabel117,
                this.xrTable4,
                this.xrLabel72,
                this.xrLabel71,
                this.xrLabel70,
                this.xrLabel69,
                this.xrTable3});
            this.ReportHeader3.Dpi = 254F;
            this.ReportHeader3.HeightF = 449.5625F;
            this.ReportHeader3.KeepTogether = true;
            this.ReportHeader3.Name = "ReportHeader3";
            //
            // xrLabel241
            //
            this.xrLabel241.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel241.Dpi = 254F;
            this.xrLabel241.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel241.LocationFloat = new DevExpress.Utils.PointFloat(0F, 280.6292F);
            this.xrLabel241.Name = "xrLabel241";
            this.xrLabel241.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel241.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel241.StyleName = "styleFrameTitle";
            this.xrLabel241.Text = "|Lifespan.Generic.NewAsset";
            this.xrLabel241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel117
            //
            this.xrLabel117.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel117.Dpi = 254F;
            this.xrLabel117.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel117.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.00009F);
            this.xrLabel117.Name = "xrLabel117";
            this.xrLabel117.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel117.SizeF = new System.Drawing.SizeF(1646.885F, 63.49998F);
            this.xrLabel117.StyleName = "styleSectionHeader";
            this.xrLabel117.Text = "|Lifespan.ReportCommon.KeyResults.Title";
            this.xrLabel117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTable4
            //
            this.xrTable4.Dpi = 254F;
            this.xrTable4.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(317.4998F, 280.6292F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1535.447F, 101.6F);
            this.xrTable4.StylePriority.UseFont = false;
            //
            // xrTableRow6
            //
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell51,
            this.xrTableCell58,
            this.xrTableCell63,
            this.xrTableCell64,
            this.xrTableCell65,
            this.xrTableCell66});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            //
            // xrTableCell51
            //
            this.xrTableCell51.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell51.Dpi = 254F;
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.StylePriority.UseBorders = false;
            this.xrTableCell51.Weight = 0.576923119358767;
            //
            // xrTableCell58
            //
            this.xrTableCell58.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell58.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell58.Dpi = 254F;
            this.xrTableCell58.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.StylePriority.UseBackColor = false;
            this.xrTableCell58.StylePriority.UseBorders = false;
            this.xrTableCell58.StylePriority.UseFont = false;
            this.xrTableCell58.StylePriority.UseTextAlignment = false;
            this.xrTableCell58.Text = "|Lifespan.Results.NewAssetKeyResults.NewAssetLifeCycle";
            this.xrTableCell58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell58.Weight = 0.30769387126689;
            //
            // xrTableCell63
            //
            this.xrTableCell63.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell63.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell63.Dpi = 254F;
            this.xrTableCell63.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.StylePriority.UseBackColor = false;
            this.xrTableCell63.StylePriority.UseBorders = false;
            this.xrTableCell63.StylePriority.UseFont = false;
            this.xrTableCell63.StylePriority.UseTextAlignment = false;
            this.xrTableCell63.Text = "|Lifespan.Results.NewAssetKeyResults.TotalImpact";
            this.xrTableCell63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell63.Weight = 0.307707709816116;
            //
            // xrTableCell64
            //
            this.xrTableCell64.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell64.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell64.Dpi = 254F;
            this.xrTableCell64.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.StylePriority.UseBackColor = false;
            this.xrTableCell64.StylePriority.UseBorders = false;
            this.xrTableCell64.StylePriority.UseFont = false;
            this.xrTableCell64.StylePriority.UseTextAlignment = false;
            this.xrTableCell64.Text = "|Lifespan.Results.NewAssetKeyResults.DifferenceToDesignLife";
            this.xrTableCell64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell64.Weight = 0.307707709816116;
            //
            // xrTableCell65
            //
            this.xrTableCell65.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell65.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell65.Dpi = 254F;
            this.xrTableCell65.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.StylePriority.UseBackColor = false;
            this.xrTableCell65.StylePriority.UseBorders = false;
            this.xrTableCell65.StylePriority.UseFont = false;
            this.xrTableCell65.StylePriority.UseTextAlignment = false;
            this.xrTableCell65.Text = "|Lifespan.Results.NewAssetKeyResults.DifferenceToOptimum";
            this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell65.Weight = 0.307707706881733;
            //
            // xrTableCell66
            //
            this.xrTableCell66.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell66.Dpi = 254F;
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.StylePriority.UseBorders = false;
            this.xrTableCell66.Weight = 0.6279825988452628;
            //
            // xrLabel72
            //
            this.xrLabel72.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel72.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Scenario.DisplayName")});
            this.xrLabel72.Dpi = 254F;
            this.xrLabel72.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel72.LocationFloat = new DevExpress.Utils.PointFloat(317.4998F, 179.9167F);
            this.xrLabel72.Name = "xrLabel72";
            this.xrLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel72.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
            this.xrLabel72.StyleName = "styleTextNormal";
            this.xrLabel72.StylePriority.UseFont = false;
            this.xrLabel72.Text = "xrLabel39";
            this.xrLabel72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel71
            //
            this.xrLabel71.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel71.Dpi = 254F;
            this.xrLabel71.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(0F, 179.9167F);
            this.xrLabel71.Name = "xrLabel71";
            this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel71.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel71.Text = "|General.DecisionResultsAndConclusions.FinalDecision.BasedOn";
            this.xrLabel71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel70
            //
            this.xrLabel70.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel70.Dpi = 254F;
            this.xrLabel70.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel70.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116.4167F);
            this.xrLabel70.Name = "xrLabel70";
            this.xrLabel70.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel70.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel70.Text = "|General.DecisionResultsAndConclusions.FinalDecision.DecisionType";
            this.xrLabel70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel69
            //
            this.xrLabel69.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionType")});
            this.xrLabel69.Dpi = 254F;
            this.xrLabel69.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(317.4998F, 116.4167F);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel69.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
            this.xrLabel69.StyleName = "styleTextNormal";
            this.xrLabel69.Text = "xrLabel35";
            this.xrLabel69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTable3
            //
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable3.Dpi = 254F;
            this.xrTable3.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(317.4998F, 382.2292F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1535.447F, 63.5F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            //
            // xrTableRow5
            //
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell28,
            this.xrTableCell39,
            this.xrTableCell45,
            this.xrTableCell46,
            this.xrTableCell47,
            this.xrTableCell48});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            //
            // xrTableCell28
            //
            this.xrTableCell28.Dpi = 254F;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Weight = 0.660844105858087;
            //
            // xrTableCell39
            //
            this.xrTableCell39.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabelWithoutBrackets")});
            this.xrTableCell39.Dpi = 254F;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StylePriority.UseBackColor = false;
            this.xrTableCell39.StylePriority.UseTextAlignment = false;
            this.xrTableCell39.Text = "xrTableCell57";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell39.Weight = 0.352451618052882;
            //
            // xrTableCell45
            //
            this.xrTableCell45.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencyPerTimeLabel")});
            this.xrTableCell45.Dpi = 254F;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.StylePriority.UseBackColor = false;
            this.xrTableCell45.StylePriority.UseTextAlignment = false;
            this.xrTableCell45.Text = "xrTableCell45";
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell45.Weight = 0.352467953201429;
            //
            // xrTableCell46
            //
            this.xrTableCell46.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencyPerTimeLabel")});
            this.xrTableCell46.Dpi = 254F;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.StylePriority.UseBackColor = false;
            this.xrTableCell46.StylePriority.UseTextAlignment = false;
            this.xrTableCell46.Text = "xrTableCell46";
            this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell46.Weight = 0.352467674995753;
            //
            // xrTableCell47
            //
            this.xrTableCell47.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencyPerTimeLabel")});
            this.xrTableCell47.Dpi = 254F;
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.StylePriority.UseBackColor = false;
            this.xrTableCell47.StylePriority.UseTextAlignment = false;
            this.xrTableCell47.Text = "xrTableCell47";
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell47.Weight = 0.352467812911761;
            //
            // xrTableCell48
            //
            this.xrTableCell48.Dpi = 254F;
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.StylePriority.UseTextAlignment = false;
            this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell48.Weight = 0.719330814764769;
            //
            // SelectedScenarioNewAssetResults
            //
            this.SelectedScenarioNewAssetResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4,
            this.ReportHeader4,
            this.ReportFooter4,
            this.GroupHeader35});
            this.SelectedScenarioNewAssetResults.DataMember = "SelectedScenario.ExpectedResultsTableNewAsset";
            this.SelectedScenarioNewAssetResults.DataSource = this.bindingSource1;
            this.SelectedScenarioNewAssetResults.Dpi = 254F;
            this.SelectedScenarioNewAssetResults.Expanded = false;
            this.SelectedScenarioNewAssetResults.Level = 17;
            this.SelectedScenarioNewAssetResults.Name = "SelectedScenarioNewAssetResults";
            this.SelectedScenarioNewAssetResults.Tag = "?NACalculated";
            this.SelectedScenarioNewAssetResults.Visible = false;
            //
            // Detail4
            //
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable31});
            this.Detail4.Dpi = 254F;
            this.Detail4.HeightF = 63.50001F;
            this.Detail4.KeepTogether = true;
            this.Detail4.Name = "Detail4";
            //
            // xrTable31
            //
            this.xrTable31.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable31.Dpi = 254F;
            this.xrTable31.LocationFloat = new DevExpress.Utils.PointFloat(2.662949F, 0F);
            this.xrTable31.Name = "xrTable31";
            this.xrTable31.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow48});
            this.xrTable31.SizeF = new System.Drawing.SizeF(1848.414F, 63.50001F);
            this.xrTable31.StylePriority.UseBorders = false;
            this.xrTable31.Tag = "#ResultsRowColour";
            //
            // xrTableRow48
            //
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell440,
            this.xrTableCell441,
            this.xrTableCell442,
            this.xrTableCell443,
            this.xrTableCell444,
            this.xrTableCell445,
            this.xrTableCell446,
            this.xrTableCell447,
            this.xrTableCell448,
            this.xrTableCell449});
            this.xrTableRow48.Dpi = 254F;
            this.xrTableRow48.Name = "xrTableRow48";
            this.xrTableRow48.Weight = 0.5679012345679012;
            //
            // xrTableCell440
            //
            this.xrTableCell440.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableNewAsset.DisplayInterval")});
            this.xrTableCell440.Dpi = 254F;
            this.xrTableCell440.Name = "xrTableCell440";
            this.xrTableCell440.StylePriority.UseTextAlignment = false;
            this.xrTableCell440.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell440.Weight = 0.8646172204166237;
            //
            // xrTableCell441
            //
            this.xrTableCell441.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableNewAsset.PlannedCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell441.Dpi = 254F;
            this.xrTableCell441.Name = "xrTableCell441";
            this.xrTableCell441.StylePriority.UseTextAlignment = false;
            this.xrTableCell441.Text = "xrTableCell44";
            this.xrTableCell441.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell441.Weight = 0.7759387363039261;
            //
            // xrTableCell442
            //
            this.xrTableCell442.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableNewAsset.OperatingCostTotal.Expected", "{0:f2}")});
            this.xrTableCell442.Dpi = 254F;
            this.xrTableCell442.Name = "xrTableCell442";
            this.xrTableCell442.StylePriority.UseTextAlignment = false;
            this.xrTableCell442.Tag = "?NAOpCosts";
            this.xrTableCell442.Text = "xrTableCell45";
            this.xrTableCell442.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell442.Weight = 0.7759386040741824;
            //
            // xrTableCell443
            //
            this.xrTableCell443.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableNewAsset.EndOfLifeCost.Expected", "{0:f2}")});
            this.xrTableCell443.Dpi = 254F;
            this.xrTableCell443.Name = "xrTableCell443";
            this.xrTableCell443.StylePriority.UseTextAlignment = false;
            this.xrTableCell443.Tag = "?NAEOL";
            this.xrTableCell443.Text = "xrTableCell46";
            this.xrTableCell443.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell443.Weight = 0.775938602353978;
            //
            // xrTableCell444
            //
            this.xrTableCell444.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableNewAsset.UnplannedCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell444.Dpi = 254F;
            this.xrTableCell444.Name = "xrTableCell444";
            this.xrTableCell444.StylePriority.UseTextAlignment = false;
            this.xrTableCell444.Tag = "?NAUnplannedReplace";
            this.xrTableCell444.Text = "xrTableCell47";
            this.xrTableCell444.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell444.Weight = 0.7759385971202541;
            //
            // xrTableCell445
            //
            this.xrTableCell445.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableNewAsset.PatchContinueCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell445.Dpi = 254F;
            this.xrTableCell445.Name = "xrTableCell445";
            this.xrTableCell445.StylePriority.UseTextAlignment = false;
            this.xrTableCell445.Tag = "?NAPatchContinue";
            this.xrTableCell445.Text = "xrTableCell65";
            this.xrTableCell445.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell445.Weight = 0.7759386023539779;
            //
            // xrTableCell446
            //
            this.xrTableCell446.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableNewAsset.FallingPerformanceCost.Expected", "{0:f2}")});
            this.xrTableCell446.Dpi = 254F;
            this.xrTableCell446.Name = "xrTableCell446";
            this.xrTableCell446.StylePriority.UseTextAlignment = false;
            this.xrTableCell446.Tag = "?NAPerformance";
            this.xrTableCell446.Text = "xrTableCell66";
            this.xrTableCell446.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell446.Weight = 0.7759385971202543;
            //
            // xrTableCell447
            //
            this.xrTableCell447.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableNewAsset.CustomImpact.Expected", "{0:f2}")});
            this.xrTableCell447.Dpi = 254F;
            this.xrTableCell447.Name = "xrTableCell447";
            this.xrTableCell447.StylePriority.UseTextAlignment = false;
            this.xrTableCell447.Tag = "?CustomCosts";
            this.xrTableCell447.Text = "xrTableCell48";
            this.xrTableCell447.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell447.Weight = 0.775938602353978;
            //
            // xrTableCell448
            //
            this.xrTableCell448.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableNewAsset.Total.Expected", "{0:f2}")});
            this.xrTableCell448.Dpi = 254F;
            this.xrTableCell448.Name = "xrTableCell448";
            this.xrTableCell448.StyleName = "styleTextNormal";
            this.xrTableCell448.StylePriority.UseTextAlignment = false;
            this.xrTableCell448.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell448.Weight = 0.775938602353978;
            //
            // xrTableCell449
            //
            this.xrTableCell449.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableNewAsset.PVInfinityCyclic.Expected", "{0:f2}")});
            this.xrTableCell449.Dpi = 254F;
            this.xrTableCell449.Name = "xrTableCell449";
            this.xrTableCell449.StylePriority.UseTextAlignment = false;
            this.xrTableCell449.Text = "xrTableCell439";
            this.xrTableCell449.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell449.Weight = 0.994554141039291;
            //
            // ReportHeader4
            //
            this.ReportHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel27,
            this.xrLabel36,
            this.xrLabel125,
            this.xrLabel84,
            this.xrLabel43,
            this.xrLabel61,
            this.xrLabel62});
            this.ReportHeader4.Dpi = 254F;
            this.ReportHeader4.HeightF = 217.146F;
            this.ReportHeader4.KeepTogether = true;
            this.ReportHeader4.Name = "ReportHeader4";
            //
            // xrLabel27
            //
            this.xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel27.Dpi = 254F;
            this.xrLabel27.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(197.9494F, 10.677F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(1465.738F, 63.49998F);
            this.xrLabel27.StyleName = "styleSectionHeader";
            this.xrLabel27.Text = "|General.ReportCommon.Results.Title";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel36
            //
            this.xrLabel36.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel36.Dpi = 254F;
            this.xrLabel36.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(0.1044833F, 10.677F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel36.StyleName = "styleSectionHeader";
            this.xrLabel36.Text = "3.";
            this.xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel125
            //
            this.xrLabel125.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel125.Dpi = 254F;
            this.xrLabel125.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel125.LocationFloat = new DevExpress.Utils.PointFloat(0.0007266998F, 86.1459F);
            this.xrLabel125.Name = "xrLabel125";
            this.xrLabel125.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel125.SizeF = new System.Drawing.SizeF(179.6133F, 63.5F);
            this.xrLabel125.StyleName = "styleSectionHeader";
            this.xrLabel125.Text = "3.1.1.";
            this.xrLabel125.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel84
            //
            this.xrLabel84.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel84.Dpi = 254F;
            this.xrLabel84.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel84.LocationFloat = new DevExpress.Utils.PointFloat(179.614F, 86.1459F);
            this.xrLabel84.Name = "xrLabel84";
            this.xrLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel84.SizeF = new System.Drawing.SizeF(1554.587F, 63.50002F);
            this.xrLabel84.StyleName = "styleSectionHeader";
            this.xrLabel84.Text = "|Lifespan.ReportCommon.NewAssetResults.Title";
            this.xrLabel84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabel43
            //
            this.xrLabel43.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Scenario.Name")});
            this.xrLabel43.Dpi = 254F;
            this.xrLabel43.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(189.4309F, 153.646F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(1544.771F, 63.49999F);
            this.xrLabel43.StyleName = "styleTextNormal";
            this.xrLabel43.StylePriority.UseBorders = false;
            this.xrLabel43.StylePriority.UseFont = false;
            this.xrLabel43.StylePriority.UseTextAlignment = false;
            this.xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel61
            //
            this.xrLabel61.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel61.Dpi = 254F;
            this.xrLabel61.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
        }
    }
}
