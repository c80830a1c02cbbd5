/*
 * Sets layout, bindings and styles for current-asset result tables, legend labels and grey-out
 * rules.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : XtraReport {

        /// <summary>
        /// Each field used here must already hold a control, or the assignments throw.
        /// </summary>
        private void InitializeComponentPart10() {
				
            this.xrTableCell467.Text = "xrTableCell66";
            this.xrTableCell467.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell467.Weight = 0.79145205659275234D;
            // 
            // xrTableCell468
            // 
            this.xrTableCell468.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableCurrentAsset.OneOffCost.Expected")});
            this.xrTableCell468.Dpi = 254F;
            this.xrTableCell468.Name = "xrTableCell468";
            this.xrTableCell468.StylePriority.UseTextAlignment = false;
            this.xrTableCell468.Tag = "?CAOneOffCosts";
            this.xrTableCell468.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell468.Weight = 0.79145205659275223D;
            // 
            // xrTableCell469
            // 
            this.xrTableCell469.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableCurrentAsset.PV.Expected", "{0:f2}")});
            this.xrTableCell469.Dpi = 254F;
            this.xrTableCell469.Name = "xrTableCell469";
            this.xrTableCell469.StylePriority.UseTextAlignment = false;
            this.xrTableCell469.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell469.Weight = 0.79145198867929722D;
            // 
            // xrTableCell470
            // 
            this.xrTableCell470.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableCurrentAsset.CustomImpact.Expected", "{0:f2}")});
            this.xrTableCell470.Dpi = 254F;
            this.xrTableCell470.Name = "xrTableCell470";
            this.xrTableCell470.StyleName = "styleTextNormal";
            this.xrTableCell470.StylePriority.UseTextAlignment = false;
            this.xrTableCell470.Tag = "?CustomCosts";
            this.xrTableCell470.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell470.Weight = 0.79145198867929711D;
            // 
            // xrTableCell471
            // 
            this.xrTableCell471.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableCurrentAsset.Total.Expected", "{0:f2}")});
            this.xrTableCell471.Dpi = 254F;
            this.xrTableCell471.Name = "xrTableCell471";
            this.xrTableCell471.StylePriority.UseTextAlignment = false;
            this.xrTableCell471.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell471.Weight = 0.79145192022959D;
            // 
            // ReportFooter5
            // 
            this.ReportFooter5.Controls.AddRange(new XRControl[] {
                this.xrLabel90,
                this.xrLabel91,
                this.xrLabel92,
                this.xrLabel93,
                this.xrLabel94,
                this.xrLabel99,
                this.xrLabel97,
                this.xrLabel96,
                this.xrLabel98});
            this.ReportFooter5.Dpi = 254F;
            this.ReportFooter5.HeightF = 171.8542F;
            this.ReportFooter5.KeepTogether = true;
            this.ReportFooter5.Name = "ReportFooter5";
            // 
            // xrLabel90
            // 
            this.xrLabel90.BackColor = System.Drawing.Color.ForestGreen;
            this.xrLabel90.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel90.CanGrow = false;
            this.xrLabel90.Dpi = 254F;
            this.xrLabel90.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel90.ForeColor = System.Drawing.Color.White;
            this.xrLabel90.LocationFloat = new DevExpress.Utils.PointFloat(3.995153F, 85.06651F);
            this.xrLabel90.Name = "xrLabel90";
            this.xrLabel90.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel90.SizeF = new System.Drawing.SizeF(297.0883F, 63.50002F);
            this.xrLabel90.StylePriority.UseBackColor = false;
            this.xrLabel90.StylePriority.UseBorders = false;
            this.xrLabel90.StylePriority.UseFont = false;
            this.xrLabel90.StylePriority.UseForeColor = false;
            this.xrLabel90.StylePriority.UseTextAlignment = false;
            this.xrLabel90.Tag = "?ReorderLevel";
            this.xrLabel90.Text = "|General.Results.AssetKeyResults.Recommended";
            this.xrLabel90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel91
            // 
            this.xrLabel91.BackColor = System.Drawing.Color.MediumOrchid;
            this.xrLabel91.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel91.CanGrow = false;
            this.xrLabel91.Dpi = 254F;
            this.xrLabel91.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel91.ForeColor = System.Drawing.Color.White;
            this.xrLabel91.LocationFloat = new DevExpress.Utils.PointFloat(301.0835F, 85.06651F);
            this.xrLabel91.Name = "xrLabel91";
            this.xrLabel91.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel91.SizeF = new System.Drawing.SizeF(340.4602F, 63.50002F);
            this.xrLabel91.StylePriority.UseBackColor = false;
            this.xrLabel91.StylePriority.UseBorders = false;
            this.xrLabel91.StylePriority.UseFont = false;
            this.xrLabel91.StylePriority.UseForeColor = false;
            this.xrLabel91.StylePriority.UseTextAlignment = false;
            this.xrLabel91.Tag = "?ReorderLevel";
            this.xrLabel91.Text = "|General.Results.AssetKeyResults.Preferred";
            this.xrLabel91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel92
            // 
            this.xrLabel92.BackColor = System.Drawing.Color.Orange;
            this.xrLabel92.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel92.CanGrow = false;
            this.xrLabel92.Dpi = 254F;
            this.xrLabel92.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel92.LocationFloat = new DevExpress.Utils.PointFloat(642.1138F, 85.0666F);
            this.xrLabel92.Name = "xrLabel92";
            this.xrLabel92.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel92.SizeF = new System.Drawing.SizeF(297.0883F, 63.50002F);
            this.xrLabel92.StylePriority.UseBackColor = false;
            this.xrLabel92.StylePriority.UseBorders = false;
            this.xrLabel92.StylePriority.UseFont = false;
            this.xrLabel92.StylePriority.UseTextAlignment = false;
            this.xrLabel92.Tag = "?ReorderLevel";
            this.xrLabel92.Text = "|General.Results.AssetKeyResults.Constrained";
            this.xrLabel92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel93
            // 
            this.xrLabel93.BackColor = System.Drawing.Color.GreenYellow;
            this.xrLabel93.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel93.CanGrow = false;
            this.xrLabel93.Dpi = 254F;
            this.xrLabel93.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel93.ForeColor = System.Drawing.Color.Black;
            this.xrLabel93.LocationFloat = new DevExpress.Utils.PointFloat(939.202F, 85.06651F);
            this.xrLabel93.Name = "xrLabel93";
            this.xrLabel93.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel93.SizeF = new System.Drawing.SizeF(319.3494F, 63.50003F);
            this.xrLabel93.StylePriority.UseBackColor = false;
            this.xrLabel93.StylePriority.UseBorders = false;
            this.xrLabel93.StylePriority.UseFont = false;
            this.xrLabel93.StylePriority.UseForeColor = false;
            this.xrLabel93.StylePriority.UseTextAlignment = false;
            this.xrLabel93.Tag = "?ReorderLevel";
            this.xrLabel93.Text = "|Maintenance.Batch.ColumnGroups.Results.Optimum";
            this.xrLabel93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel94
            // 
            this.xrLabel94.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(255)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.xrLabel94.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel94.CanGrow = false;
            this.xrLabel94.Dpi = 254F;
            this.xrLabel94.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(1258.551F, 85.0666F);
            this.xrLabel94.Name = "xrLabel94";
            this.xrLabel94.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel94.SizeF = new System.Drawing.SizeF(297.0883F, 63.50002F);
            this.xrLabel94.StylePriority.UseBackColor = false;
            this.xrLabel94.StylePriority.UseBorders = false;
            this.xrLabel94.StylePriority.UseFont = false;
            this.xrLabel94.StylePriority.UseTextAlignment = false;
            this.xrLabel94.Tag = "?ReorderLevel";
            this.xrLabel94.Text = "|General.Results.AssetKeyResults.Current";
            this.xrLabel94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel99
            // 
            this.xrLabel99.BackColor = System.Drawing.Color.Yellow;
            this.xrLabel99.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel99.Dpi = 254F;
            this.xrLabel99.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel99.LocationFloat = new DevExpress.Utils.PointFloat(1555.64F, 85.06651F);
            this.xrLabel99.Name = "xrLabel99";
            this.xrLabel99.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel99.SizeF = new System.Drawing.SizeF(291.3059F, 63.49998F);
            this.xrLabel99.StylePriority.UseBackColor = false;
            this.xrLabel99.StylePriority.UseBorders = false;
            this.xrLabel99.StylePriority.UseFont = false;
            this.xrLabel99.StylePriority.UseTextAlignment = false;
            this.xrLabel99.Text = "|General.Results.AssetKeyResults.Forecast";
            this.xrLabel99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel97
            // 
            this.xrLabel97.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel97.Dpi = 254F;
            this.xrLabel97.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel97.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.17045F);
            this.xrLabel97.Name = "xrLabel97";
            this.xrLabel97.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel97.SizeF = new System.Drawing.SizeF(713.3315F, 63.49998F);
            this.xrLabel97.StylePriority.UseBorders = false;
            this.xrLabel97.StylePriority.UseFont = false;
            this.xrLabel97.StylePriority.UseTextAlignment = false;
            this.xrLabel97.Text = "|Lifespan.Results.CurrentAssetResults.SelectedReplacementPoint";
            this.xrLabel97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel96
            // 
            this.xrLabel96.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel96.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel96.Dpi = 254F;
            this.xrLabel96.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel96.LocationFloat = new DevExpress.Utils.PointFloat(950.4543F, 12.17045F);
            this.xrLabel96.Name = "xrLabel96";
            this.xrLabel96.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel96.SizeF = new System.Drawing.SizeF(280.4584F, 63.5F);
            this.xrLabel96.StyleName = "styleLabelRight";
            this.xrLabel96.StylePriority.UseBorders = false;
            this.xrLabel96.StylePriority.UseFont = false;
            this.xrLabel96.StylePriority.UseTextAlignment = false;
            this.xrLabel96.Text = "xrLabel83";
            this.xrLabel96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel98
            // 
            this.xrLabel98.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel98.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Study.SelectedCurrentAssetReplacementIntervalDisplay")});
            this.xrLabel98.Dpi = 254F;
            this.xrLabel98.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel98.LocationFloat = new DevExpress.Utils.PointFloat(714.3315F, 12.17045F);
            this.xrLabel98.Name = "xrLabel98";
            this.xrLabel98.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel98.SizeF = new System.Drawing.SizeF(236.1229F, 63.5F);
            this.xrLabel98.StylePriority.UseBorders = false;
            this.xrLabel98.StylePriority.UseFont = false;
            this.xrLabel98.StylePriority.UseTextAlignment = false;
            this.xrLabel98.Text = "xrLabel98";
            this.xrLabel98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupHeader36
            // 
            this.GroupHeader36.Controls.AddRange(new XRControl[] {
                this.xrTable5});
            this.GroupHeader36.Dpi = 254F;
            this.GroupHeader36.HeightF = 190.5F;
            this.GroupHeader36.Name = "GroupHeader36";
            this.GroupHeader36.RepeatEveryPage = true;
            // 
            // xrTable5
            // 
            this.xrTable5.Dpi = 254F;
            this.xrTable5.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0.04942232F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow11,
                this.xrTableRow12});
            this.xrTable5.SizeF = new System.Drawing.SizeF(1849.12F, 190.5F);
            this.xrTable5.StylePriority.UseFont = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell87,
                this.xrTableCell88,
                this.xrTableCell89,
                this.xrTableCell90,
                this.xrTableCell91,
                this.xrTableCell92,
                this.xrTableCell93,
                this.xrTableCell107,
                this.xrTableCell94,
                this.xrTableCell95,
                this.xrTableCell96});
            this.xrTableRow11.Dpi = 254F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 2.0267858886718804D;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell87.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell87.Dpi = 254F;
            this.xrTableCell87.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.StylePriority.UseBackColor = false;
            this.xrTableCell87.StylePriority.UseBorders = false;
            this.xrTableCell87.StylePriority.UseFont = false;
            this.xrTableCell87.Text = "|Lifespan.CurrentAssetResults.Results.PlannedReplacementCosts";
            this.xrTableCell87.Weight = 0.35999998826247009D;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell88.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell88.Dpi = 254F;
            this.xrTableCell88.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.StylePriority.UseBackColor = false;
            this.xrTableCell88.StylePriority.UseBorders = false;
            this.xrTableCell88.StylePriority.UseFont = false;
            this.xrTableCell88.Text = "|Lifespan.CurrentAssetResults.Results.OperatingCosts";
            this.xrTableCell88.Weight = 0.30000001173753007D;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell89.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell89.Dpi = 254F;
            this.xrTableCell89.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.StylePriority.UseBackColor = false;
            this.xrTableCell89.StylePriority.UseBorders = false;
            this.xrTableCell89.StylePriority.UseFont = false;
            this.xrTableCell89.Text = "|Lifespan.CurrentAssetResults.Results.PlannedRefurbishmentCosts";
            this.xrTableCell89.Weight = 0.29999999413123497D;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell90.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell90.Dpi = 254F;
            this.xrTableCell90.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.StylePriority.UseBackColor = false;
            this.xrTableCell90.StylePriority.UseBorders = false;
            this.xrTableCell90.StylePriority.UseFont = false;
            this.xrTableCell90.Text = "|Lifespan.CurrentAssetResults.Results.EndOfLifeCosts";
            this.xrTableCell90.Weight = 0.30000000586876501D;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell91.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell91.Dpi = 254F;
            this.xrTableCell91.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.StylePriority.UseBackColor = false;
            this.xrTableCell91.StylePriority.UseBorders = false;
            this.xrTableCell91.StylePriority.UseFont = false;
            this.xrTableCell91.Text = "|Lifespan.CurrentAssetResults.Results.UnplannedReplacementCosts";
            this.xrTableCell91.Weight = 0.30000000586876501D;
            // 
            // xrTableCell92
            // 
            this.xrTableCell92.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell92.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell92.Dpi = 254F;
            this.xrTableCell92.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.StylePriority.UseBackColor = false;
            this.xrTableCell92.StylePriority.UseBorders = false;
            this.xrTableCell92.StylePriority.UseFont = false;
            this.xrTableCell92.Text = "|Lifespan.CurrentAssetResults.Results.PatchContinueCosts";
            this.xrTableCell92.Weight = 0.29999999706561702D;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell93.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell93.Dpi = 254F;
            this.xrTableCell93.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.StylePriority.UseBackColor = false;
            this.xrTableCell93.StylePriority.UseBorders = false;
            this.xrTableCell93.StylePriority.UseFont = false;
            this.xrTableCell93.Text = "|Lifespan.CurrentAssetResults.Results.AssetPerformance";
            this.xrTableCell93.Weight = 0.299999998532809D;
            // 
            // xrTableCell107
            // 
            this.xrTableCell107.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell107.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell107.Dpi = 254F;
            this.xrTableCell107.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell107.Name = "xrTableCell107";
            this.xrTableCell107.StylePriority.UseBackColor = false;
            this.xrTableCell107.StylePriority.UseBorders = false;
            this.xrTableCell107.StylePriority.UseFont = false;
            this.xrTableCell107.Text = "|Lifespan.CurrentAssetResults.Results.OneOffCosts";
            this.xrTableCell107.Weight = 0.299999998532809D;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell94.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell94.Dpi = 254F;
            this.xrTableCell94.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.StylePriority.UseBackColor = false;
            this.xrTableCell94.StylePriority.UseBorders = false;
            this.xrTableCell94.StylePriority.UseFont = false;
            this.xrTableCell94.Text = "|Lifespan.CurrentAssetResults.Results.PVofFutureLifeCycles";
            this.xrTableCell94.Weight = 0.30000000586876501D;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell95.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell95.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CustomImpactLabel")});
            this.xrTableCell95.Dpi = 254F;
            this.xrTableCell95.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell95.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.StylePriority.UseBackColor = false;
            this.xrTableCell95.StylePriority.UseBorders = false;
            this.xrTableCell95.StylePriority.UseFont = false;
            this.xrTableCell95.StylePriority.UseForeColor = false;
            this.xrTableCell95.Weight = 0.29999999706561797D;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.BackColor = System.Drawing.Color.Black;
            this.xrTableCell96.Dpi = 254F;
            this.xrTableCell96.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell96.ForeColor = System.Drawing.Color.White;
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.StylePriority.UseBackColor = false;
            this.xrTableCell96.StylePriority.UseFont = false;
            this.xrTableCell96.StylePriority.UseForeColor = false;
            this.xrTableCell96.Text = "|Lifespan.CurrentAssetResults.Results.TotalImpact";
            this.xrTableCell96.Weight = 0.29999999706561797D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell97,
                this.xrTableCell98,
                this.xrTableCell99,
                this.xrTableCell100,
                this.xrTableCell101,
                this.xrTableCell102,
                this.xrTableCell103,
                this.xrTableCell108,
                this.xrTableCell104,
                this.xrTableCell105,
                this.xrTableCell106});
            this.xrTableRow12.Dpi = 254F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell97
            // 
            this.xrTableCell97.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell97.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell97.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets")});
            this.xrTableCell97.Dpi = 254F;
            this.xrTableCell97.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.StylePriority.UseBackColor = false;
            this.xrTableCell97.StylePriority.UseBorders = false;
            this.xrTableCell97.StylePriority.UseFont = false;
            this.xrTableCell97.Text = "xrTableCell76";
            this.xrTableCell97.Weight = 0.35999998826247009D;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell98.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell98.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell98.Dpi = 254F;
            this.xrTableCell98.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.StylePriority.UseBackColor = false;
            this.xrTableCell98.StylePriority.UseBorders = false;
            this.xrTableCell98.StylePriority.UseFont = false;
            this.xrTableCell98.Text = "xrTableCell98";
            this.xrTableCell98.Weight = 0.30000001173753007D;
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell99.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell99.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell99.Dpi = 254F;
            this.xrTableCell99.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.StylePriority.UseBackColor = false;
            this.xrTableCell99.StylePriority.UseBorders = false;
            this.xrTableCell99.StylePriority.UseFont = false;
            this.xrTableCell99.StylePriority.UseTextAlignment = false;
            this.xrTableCell99.Text = "xrTableCell99";
            this.xrTableCell99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell99.Weight = 0.29999999413123497D;
            // 
            // xrTableCell100
            // 
            this.xrTableCell100.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell100.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell100.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell100.Dpi = 254F;
            this.xrTableCell100.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.StylePriority.UseBackColor = false;
            this.xrTableCell100.StylePriority.UseBorders = false;
            this.xrTableCell100.StylePriority.UseFont = false;
            this.xrTableCell100.Text = "xrTableCell100";
            this.xrTableCell100.Weight = 0.299999997065617D;
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell101.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell101.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell101.Dpi = 254F;
            this.xrTableCell101.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.StylePriority.UseBackColor = false;
            this.xrTableCell101.StylePriority.UseBorders = false;
            this.xrTableCell101.StylePriority.UseFont = false;
            this.xrTableCell101.Text = "xrTableCell101";
            this.xrTableCell101.Weight = 0.299999997065617D;
            // 
            // xrTableCell102
            // 
            this.xrTableCell102.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell102.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell102.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell102.Dpi = 254F;
            this.xrTableCell102.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.StylePriority.UseBackColor = false;
            this.xrTableCell102.StylePriority.UseBorders = false;
            this.xrTableCell102.StylePriority.UseFont = false;
            this.xrTableCell102.Text = "xrTableCell102";
            this.xrTableCell102.Weight = 0.299999998532809D;
            // 
            // xrTableCell103
            // 
            this.xrTableCell103.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell103.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell103.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell103.Dpi = 254F;
            this.xrTableCell103.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.StylePriority.UseBackColor = false;
            this.xrTableCell103.StylePriority.UseBorders = false;
            this.xrTableCell103.StylePriority.UseFont = false;
            this.xrTableCell103.Text = "xrTableCell103";
            this.xrTableCell103.Weight = 0.29999999926640394D;
            // 
            // xrTableCell108
            // 
            this.xrTableCell108.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell108.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell108.Dpi = 254F;
            this.xrTableCell108.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell108.Name = "xrTableCell108";
            this.xrTableCell108.StylePriority.UseBackColor = false;
            this.xrTableCell108.StylePriority.UseBorders = false;
            this.xrTableCell108.StylePriority.UseFont = false;
            this.xrTableCell108.Text = "xrTableCell108";
            this.xrTableCell108.Weight = 0.29999999926640394D;
            // 
            // xrTableCell104
            // 
            this.xrTableCell104.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell104.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell104.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell104.Dpi = 254F;
            this.xrTableCell104.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell104.Name = "xrTableCell104";
            this.xrTableCell104.StylePriority.UseBackColor = false;
            this.xrTableCell104.StylePriority.UseBorders = false;
            this.xrTableCell104.StylePriority.UseFont = false;
            this.xrTableCell104.Text = "xrTableCell104";
            this.xrTableCell104.Weight = 0.29999999119685298D;
            // 
            // xrTableCell105
            // 
            this.xrTableCell105.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell105.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell105.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CustomImpactUnitLabel")});
            this.xrTableCell105.Dpi = 254F;
            this.xrTableCell105.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell105.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.StylePriority.UseBackColor = false;
            this.xrTableCell105.StylePriority.UseBorders = false;
            this.xrTableCell105.StylePriority.UseFont = false;
            this.xrTableCell105.StylePriority.UseForeColor = false;
            this.xrTableCell105.Text = "xrTableCell105";
            this.xrTableCell105.Weight = 0.299999994131235D;
            // 
            // xrTableCell106
            // 
            this.xrTableCell106.BackColor = System.Drawing.Color.Black;
            this.xrTableCell106.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencySymbol")});
            this.xrTableCell106.Dpi = 254F;
            this.xrTableCell106.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell106.ForeColor = System.Drawing.Color.White;
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.StylePriority.UseBackColor = false;
            this.xrTableCell106.StylePriority.UseFont = false;
            this.xrTableCell106.StylePriority.UseForeColor = false;
            this.xrTableCell106.Text = "xrTableCell86";
            this.xrTableCell106.Weight = 0.30000002934382498D;
            // 
            // ReportHeader2
            // 
            this.ReportHeader2.Controls.AddRange(new XRControl[] {
                this.xrLabel122,
                this.xrLabel889});
            this.ReportHeader2.Dpi = 254F;
            this.ReportHeader2.HeightF = 82.02084F;
            this.ReportHeader2.Name = "ReportHeader2";
            // 
            // xrLabel122
            // 
            this.xrLabel122.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel122.Dpi = 254F;
            this.xrLabel122.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel122.LocationFloat = new DevExpress.Utils.PointFloat(180.6138F, 10.58333F);
            this.xrLabel122.Name = "xrLabel122";
            this.xrLabel122.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel122.SizeF = new System.Drawing.SizeF(1554.587F, 63.50002F);
            this.xrLabel122.StyleName = "styleSectionHeader";
            this.xrLabel122.Text = "|Lifespan.ReportCommon.CurrentAssetResults.Title";
            this.xrLabel122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel889
            // 
            this.xrLabel889.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel889.Dpi = 254F;
            this.xrLabel889.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel889.LocationFloat = new DevExpress.Utils.PointFloat(1.000504F, 10.58333F);
            this.xrLabel889.Name = "xrLabel889";
            this.xrLabel889.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel889.SizeF = new System.Drawing.SizeF(179.6133F, 63.5F);
            this.xrLabel889.StyleName = "styleSectionHeader";
            this.xrLabel889.Text = "3.1.2.";
            this.xrLabel889.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GreyedOutCellIfNotHasPerformanceCA
            // 
            this.GreyedOutCellIfNotHasPerformanceCA.Condition = "[SelectedScenario.ShowPerformanceCosts]==false";
            this.GreyedOutCellIfNotHasPerformanceCA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasPerformanceCA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasPerformanceCA.Name = "GreyedOutCellIfNotHasPerformanceCA";
            // 
            // GreyedOutCellIfNotHasPatchContinuesCA
            // 
            this.GreyedOutCellIfNotHasPatchContinuesCA.Condition = "[SelectedScenario.ShowPatchContinueCosts]==false";
            this.GreyedOutCellIfNotHasPatchContinuesCA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasPatchContinuesCA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasPatchContinuesCA.Name = "GreyedOutCellIfNotHasPatchContinuesCA";
            // 
            // GreyedOutCellIfNotHasOpCostsCA
            // 
            this.GreyedOutCellIfNotHasOpCostsCA.Condition = "[SelectedScenario.ShowOperatingCosts]==false";
            this.GreyedOutCellIfNotHasOpCostsCA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasOpCostsCA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasOpCostsCA.Name = "GreyedOutCellIfNotHasOpCostsCA";
            // 
            // GreyedOutCellIfNotHasRefurb
            // 
            this.GreyedOutCellIfNotHasRefurb.Condition = "[SelectedScenario.Study.HasRefurbishedCurrentAsset]==false";
            this.GreyedOutCellIfNotHasRefurb.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasRefurb.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasRefurb.Name = "GreyedOutCellIfNotHasRefurb";
            // 
            // GreyedOutCellIfNotHasEndOfLifeCA
            // 
            this.GreyedOutCellIfNotHasEndOfLifeCA.Condition = "[SelectedScenario.ShowEndOfLifeCashflows]==false";
            this.GreyedOutCellIfNotHasEndOfLifeCA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasEndOfLifeCA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasEndOfLifeCA.Name = "GreyedOutCellIfNotHasEndOfLifeCA";
            // 
            // GreyedOutCellIfNotHasUnplannedReplacesCA
            // 
            this.GreyedOutCellIfNotHasUnplannedReplacesCA.Condition = "[SelectedScenario.ShowUnplannedReplaceCosts]==false";
            this.GreyedOutCellIfNotHasUnplannedReplacesCA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasUnplannedReplacesCA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasUnplannedReplacesCA.Name = "GreyedOutCellIfNotHasUnplannedReplacesCA";
            // 
            // GreyedOutCellIfNotHasOneOffCostsCA
            // 
            this.GreyedOutCellIfNotHasOneOffCostsCA.Condition = "[SelectedScenario.ShowOneOffCosts]==false";
            this.GreyedOutCellIfNotHasOneOffCostsCA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasOneOffCostsCA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasOneOffCostsCA.Name = "GreyedOutCellIfNotHasOneOffCostsCA";
            // 
            // SelectedScenarioGraphsAndObs
            // 
            this.SelectedScenarioGraphsAndObs.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.SelectedScenarioObservations,
                this.DetailReport10,
                this.DetailReport11});
            this.SelectedScenarioGraphsAndObs.Dpi = 254F;
            this.SelectedScenarioGraphsAndObs.Expanded = false;
            this.SelectedScenarioGraphsAndObs.Level = 21;
            this.SelectedScenarioGraphsAndObs.Name = "SelectedScenarioGraphsAndObs";
            this.SelectedScenarioGraphsAndObs.Visible = false;
            // 
            // SelectedScenarioObservations
            // 
            this.SelectedScenarioObservations.Controls.AddRange(new XRControl[] {
                this.xrLabel44,
                this.xrLabel45,
                this.xrLabel46,
                this.xrLabel47,
                this.xrLabel111,
                this.xrLabel112});
            this.SelectedScenarioObservations.Dpi = 254F;
            this.SelectedScenarioObservations.HeightF = 223.486F;
            this.SelectedScenarioObservations.Name = "SelectedScenarioObservations";
            // 
            // xrLabel44
            // 
            this.xrLabel44.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel44.Dpi = 254F;
            this.xrLabel44.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(2.012797F, 86.66654F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(317.5F, 63.49988F);
            this.xrLabel44.Text = "|General.Results.Observations.Calculated";
            this.xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel45
            // 
            this.xrLabel45.BackColor = System.Drawing.Color.Aquamarine;
            this.xrLabel45.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioObservations")});
            this.xrLabel45.Dpi = 254F;
        }
    }
}
