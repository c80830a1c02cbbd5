/*
 * Continues the report layout: binds the selected scenario's expected results, and builds the
 * footer key labels, the results header table and the conditional formatting rules.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
   /// <summary>
   /// Reports that deal with maintenance
   /// </summary>
   public partial class MaintenanceDetailReport : XtraReport
   {
      #region Initialization

      /// <summary>
      /// Value cells and header cells for the same cost column carry the same '?' tag, such as
      /// ?OpCosts.
      /// </summary>
      private void InitializeComponentPart5()
      {
         this.xrTableCell197.Dpi = 254F;
         this.xrTableCell197.Name = "xrTableCell197";
         this.xrTableCell197.StylePriority.UseTextAlignment = false;
         this.xrTableCell197.Text = "xrTableCell44";
         this.xrTableCell197.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell197.Weight = 0.80783015787459068D;
         this.xrTableCell198.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.OperatingCosts.Expected", "{0:f2}")});
         this.xrTableCell198.Dpi = 254F;
         this.xrTableCell198.Name = "xrTableCell198";
         this.xrTableCell198.StylePriority.UseTextAlignment = false;
         this.xrTableCell198.Tag = "?OpCosts";
         this.xrTableCell198.Text = "xrTableCell45";
         this.xrTableCell198.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell198.Weight = 0.80783015787459068D;
         this.xrTableCell199.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.UnplannedCosts.Total.Expected", "{0:f2}")});
         this.xrTableCell199.Dpi = 254F;
         this.xrTableCell199.Name = "xrTableCell199";
         this.xrTableCell199.StylePriority.UseTextAlignment = false;
         this.xrTableCell199.Tag = "?UnplannedReplace";
         this.xrTableCell199.Text = "xrTableCell46";
         this.xrTableCell199.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell199.Weight = 0.80783015787459068D;
         this.xrTableCell200.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.PatchContinueCosts.Total.Expected", "{0:f2}")});
         this.xrTableCell200.Dpi = 254F;
         this.xrTableCell200.Name = "xrTableCell200";
         this.xrTableCell200.StylePriority.UseTextAlignment = false;
         this.xrTableCell200.Tag = "?PatchContinue";
         this.xrTableCell200.Text = "xrTableCell47";
         this.xrTableCell200.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell200.Weight = 0.80783022009198659D;
         this.xrTableCell201.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.FallingPerformanceCosts.Expected", "{0:f2}")});
         this.xrTableCell201.Dpi = 254F;
         this.xrTableCell201.Name = "xrTableCell201";
         this.xrTableCell201.StylePriority.UseTextAlignment = false;
         this.xrTableCell201.Tag = "?Performance";
         this.xrTableCell201.Text = "xrTableCell65";
         this.xrTableCell201.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell201.Weight = 0.80783015787459068D;
         this.xrTableCell202.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.ProlongationCosts.Expected", "{0:f2}")});
         this.xrTableCell202.Dpi = 254F;
         this.xrTableCell202.Name = "xrTableCell202";
         this.xrTableCell202.StylePriority.UseTextAlignment = false;
         this.xrTableCell202.Tag = "?Prolongation";
         this.xrTableCell202.Text = "xrTableCell66";
         this.xrTableCell202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell202.Weight = 1.6156603779665772D;
         this.xrTableCell204.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTable.Total.Expected", "{0:f2}")});
         this.xrTableCell204.Dpi = 254F;
         this.xrTableCell204.Name = "xrTableCell204";
         this.xrTableCell204.StyleName = "styleTextNormal";
         this.xrTableCell204.StylePriority.UseTextAlignment = false;
         this.xrTableCell204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell204.Weight = 0.80783015787459068D;
         this.ReportFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel375,
            this.xrLabel379,
            this.xrLabel380,
            this.xrLabel381,
            this.xrLabel382,
            this.xrLabel383,
            this.xrLabel55,
            this.xrLabel56,
            this.xrLabel67});
         this.ReportFooter2.Dpi = 254F;
         this.ReportFooter2.Expanded = false;
         this.ReportFooter2.HeightF = 192.7292F;
         this.ReportFooter2.KeepTogether = true;
         this.ReportFooter2.Name = "ReportFooter2";
         this.xrLabel375.BackColor = System.Drawing.Color.ForestGreen;
         this.xrLabel375.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrLabel375.Dpi = 254F;
         this.xrLabel375.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.xrLabel375.ForeColor = System.Drawing.Color.White;
         this.xrLabel375.LocationFloat = new DevExpress.Utils.PointFloat(37.5F, 104.2291F);
         this.xrLabel375.Name = "xrLabel375";
         this.xrLabel375.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
         this.xrLabel375.SizeF = new System.Drawing.SizeF(256.91F, 63.49999F);
         this.xrLabel375.StylePriority.UseBackColor = false;
         this.xrLabel375.StylePriority.UseBorders = false;
         this.xrLabel375.StylePriority.UseFont = false;
         this.xrLabel375.StylePriority.UseForeColor = false;
         this.xrLabel375.StylePriority.UseTextAlignment = false;
         this.xrLabel375.Text = "|General.Results.AssetKeyResults.Recommended";
         this.xrLabel375.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
         this.xrLabel379.BackColor = System.Drawing.Color.MediumOrchid;
         this.xrLabel379.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrLabel379.Dpi = 254F;
         this.xrLabel379.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.xrLabel379.ForeColor = System.Drawing.Color.White;
         this.xrLabel379.LocationFloat = new DevExpress.Utils.PointFloat(294.41F, 104.2291F);
         this.xrLabel379.Name = "xrLabel379";
         this.xrLabel379.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
         this.xrLabel379.SizeF = new System.Drawing.SizeF(457.2157F, 63.49999F);
         this.xrLabel379.StylePriority.UseBackColor = false;
         this.xrLabel379.StylePriority.UseBorders = false;
         this.xrLabel379.StylePriority.UseFont = false;
         this.xrLabel379.StylePriority.UseForeColor = false;
         this.xrLabel379.StylePriority.UseTextAlignment = false;
         this.xrLabel379.Text = "|General.Results.AssetKeyResults.Preferred";
         this.xrLabel379.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
         this.xrLabel380.BackColor = System.Drawing.Color.Orange;
         this.xrLabel380.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrLabel380.Dpi = 254F;
         this.xrLabel380.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.xrLabel380.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 104.2294F);
         this.xrLabel380.Name = "xrLabel380";
         this.xrLabel380.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
         this.xrLabel380.SizeF = new System.Drawing.SizeF(246.4711F, 63.49999F);
         this.xrLabel380.StylePriority.UseBackColor = false;
         this.xrLabel380.StylePriority.UseBorders = false;
         this.xrLabel380.StylePriority.UseFont = false;
         this.xrLabel380.StylePriority.UseTextAlignment = false;
         this.xrLabel380.Text = "|General.Results.AssetKeyResults.Constrained";
         this.xrLabel380.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
         this.xrLabel381.BackColor = System.Drawing.Color.GreenYellow;
         this.xrLabel381.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrLabel381.Dpi = 254F;
         this.xrLabel381.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.xrLabel381.ForeColor = System.Drawing.Color.Black;
         this.xrLabel381.LocationFloat = new DevExpress.Utils.PointFloat(998.0966F, 104.2291F);
         this.xrLabel381.Name = "xrLabel381";
         this.xrLabel381.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
         this.xrLabel381.SizeF = new System.Drawing.SizeF(352.8568F, 63.49999F);
         this.xrLabel381.StylePriority.UseBackColor = false;
         this.xrLabel381.StylePriority.UseBorders = false;
         this.xrLabel381.StylePriority.UseFont = false;
         this.xrLabel381.StylePriority.UseForeColor = false;
         this.xrLabel381.StylePriority.UseTextAlignment = false;
         this.xrLabel381.Text = "|Maintenance.Batch.ColumnGroups.Results.Optimum";
         this.xrLabel381.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
         this.xrLabel382.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(255)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
         this.xrLabel382.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrLabel382.Dpi = 254F;
         this.xrLabel382.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.xrLabel382.LocationFloat = new DevExpress.Utils.PointFloat(1350.953F, 104.2294F);
         this.xrLabel382.Name = "xrLabel382";
         this.xrLabel382.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
         this.xrLabel382.SizeF = new System.Drawing.SizeF(217.2225F, 63.49999F);
         this.xrLabel382.StylePriority.UseBackColor = false;
         this.xrLabel382.StylePriority.UseBorders = false;
         this.xrLabel382.StylePriority.UseFont = false;
         this.xrLabel382.StylePriority.UseTextAlignment = false;
         this.xrLabel382.Text = "|General.Results.AssetKeyResults.Current";
         this.xrLabel382.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
         this.xrLabel383.BackColor = System.Drawing.Color.Yellow;
         this.xrLabel383.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrLabel383.Dpi = 254F;
         this.xrLabel383.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.xrLabel383.LocationFloat = new DevExpress.Utils.PointFloat(1571.358F, 104.2292F);
         this.xrLabel383.Name = "xrLabel383";
         this.xrLabel383.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
         this.xrLabel383.SizeF = new System.Drawing.SizeF(256.9099F, 63.49999F);
         this.xrLabel383.StylePriority.UseBackColor = false;
         this.xrLabel383.StylePriority.UseBorders = false;
         this.xrLabel383.StylePriority.UseFont = false;
         this.xrLabel383.StylePriority.UseTextAlignment = false;
         this.xrLabel383.Text = "|General.Results.AssetKeyResults.Forecast";
         this.xrLabel383.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
         this.xrLabel55.Borders = DevExpress.XtraPrinting.BorderSide.None;
         this.xrLabel55.Dpi = 254F;
         this.xrLabel55.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.00001F);
         this.xrLabel55.Name = "xrLabel55";
         this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
         this.xrLabel55.SizeF = new System.Drawing.SizeF(916.1734F, 63.50002F);
         this.xrLabel55.StyleName = "styleLabelNormal";
         this.xrLabel55.StylePriority.UseFont = false;
         this.xrLabel55.Text = "|Maintenance.Results.Results.SelectedInterval";
         this.xrLabel55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         this.xrLabel56.Borders = DevExpress.XtraPrinting.BorderSide.None;
         this.xrLabel56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Study.SelectedInterval", "{0:f2}")});
         this.xrLabel56.Dpi = 254F;
         this.xrLabel56.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(917.0618F, 25.00001F);
         this.xrLabel56.Name = "xrLabel56";
         this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
         this.xrLabel56.SizeF = new System.Drawing.SizeF(280.4584F, 63.5F);
         this.xrLabel56.StylePriority.UseBorders = false;
         this.xrLabel56.StylePriority.UseFont = false;
         this.xrLabel56.StylePriority.UseTextAlignment = false;
         this.xrLabel56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrLabel67.Borders = DevExpress.XtraPrinting.BorderSide.None;
         this.xrLabel67.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.TimeUnitPluralLabel")});
         this.xrLabel67.Dpi = 254F;
         this.xrLabel67.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
         this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(1197.52F, 25.00001F);
         this.xrLabel67.Name = "xrLabel67";
         this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
         this.xrLabel67.SizeF = new System.Drawing.SizeF(280.4584F, 63.5F);
         this.xrLabel67.StylePriority.UseBorders = false;
         this.xrLabel67.StylePriority.UseFont = false;
         this.xrLabel67.StylePriority.UseTextAlignment = false;
         this.xrLabel67.Text = "xrLabel67";
         this.xrLabel67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableResultsHeader});
         this.GroupHeader5.Dpi = 254F;
         this.GroupHeader5.Expanded = false;
         this.GroupHeader5.HeightF = 190.5F;
         this.GroupHeader5.Name = "GroupHeader5";
         this.GroupHeader5.RepeatEveryPage = true;
         this.xrTableResultsHeader.Dpi = 254F;
         this.xrTableResultsHeader.Font = new System.Drawing.Font("Calibri", 8F);
         this.xrTableResultsHeader.LocationFloat = new DevExpress.Utils.PointFloat(37.5F, 0F);
         this.xrTableResultsHeader.Name = "xrTableResultsHeader";
         this.xrTableResultsHeader.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
         this.xrTableResultsHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4});
         this.xrTableResultsHeader.SizeF = new System.Drawing.SizeF(1783.08F, 190.5F);
         this.xrTableResultsHeader.StylePriority.UseFont = false;
         this.xrTableResultsHeader.StylePriority.UseTextAlignment = false;
         this.xrTableResultsHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
         this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell34,
            this.xrTableCell26,
            this.xrTableCell29,
            this.xrTableCell27,
            this.xrTableCell31});
         this.xrTableRow3.Dpi = 254F;
         this.xrTableRow3.Name = "xrTableRow3";
         this.xrTableRow3.Weight = 2.02678588867188D;
         this.xrTableCell23.BackColor = System.Drawing.Color.LightGreen;
         this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell23.Dpi = 254F;
         this.xrTableCell23.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
         this.xrTableCell23.Name = "xrTableCell23";
         this.xrTableCell23.StylePriority.UseBackColor = false;
         this.xrTableCell23.Text = "|Maintenance.Results.Results.Interval";
         this.xrTableCell23.Weight = 0.35242883823002081D;
         this.xrTableCell24.BackColor = System.Drawing.Color.Silver;
         this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell24.Dpi = 254F;
         this.xrTableCell24.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
         this.xrTableCell24.Name = "xrTableCell24";
         this.xrTableCell24.StylePriority.UseBackColor = false;
         this.xrTableCell24.Text = "|Maintenance.Results.Results.PlannedCosts";
         this.xrTableCell24.Weight = 0.35242884250207393D;
         this.xrTableCell25.BackColor = System.Drawing.Color.Silver;
         this.xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell25.Dpi = 254F;
         this.xrTableCell25.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
         this.xrTableCell25.Name = "xrTableCell25";
         this.xrTableCell25.StylePriority.UseBackColor = false;
         this.xrTableCell25.Tag = "?OpCosts";
         this.xrTableCell25.Text = "|Maintenance.Results.Results.OperatingCosts";
         this.xrTableCell25.Weight = 0.35242882023085353D;
         this.xrTableCell34.BackColor = System.Drawing.Color.Silver;
         this.xrTableCell34.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell34.Dpi = 254F;
         this.xrTableCell34.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
         this.xrTableCell34.Name = "xrTableCell34";
         this.xrTableCell34.StylePriority.UseBackColor = false;
         this.xrTableCell34.Tag = "?UnplannedReplace";
         this.xrTableCell34.Text = "|Maintenance.Results.Results.UnplannedMaintenance";
         this.xrTableCell34.Weight = 0.35242883430084618D;
         this.xrTableCell26.BackColor = System.Drawing.Color.Silver;
         this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell26.Dpi = 254F;
         this.xrTableCell26.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
         this.xrTableCell26.Name = "xrTableCell26";
         this.xrTableCell26.StylePriority.UseBackColor = false;
         this.xrTableCell26.Tag = "?PatchContinue";
         this.xrTableCell26.Text = "|Maintenance.Results.Results.PatchContinue";
         this.xrTableCell26.Weight = 0.35242886144418018D;
         this.xrTableCell29.BackColor = System.Drawing.Color.Silver;
         this.xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell29.Dpi = 254F;
         this.xrTableCell29.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
         this.xrTableCell29.Name = "xrTableCell29";
         this.xrTableCell29.StylePriority.UseBackColor = false;
         this.xrTableCell29.Tag = "?Performance";
         this.xrTableCell29.Text = "|Maintenance.Results.Results.AssetPerformance";
         this.xrTableCell29.Weight = 0.35242882549769825D;
         this.xrTableCell27.BackColor = System.Drawing.Color.Silver;
         this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell27.Dpi = 254F;
         this.xrTableCell27.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
         this.xrTableCell27.Name = "xrTableCell27";
         this.xrTableCell27.StylePriority.UseBackColor = false;
         this.xrTableCell27.Tag = "?Prolongation";
         this.xrTableCell27.Text = "|Maintenance.Results.Results.AffectedRenewals";
         this.xrTableCell27.Weight = 0.70485768694187826D;
         this.xrTableCell31.BackColor = System.Drawing.Color.Black;
         this.xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell31.Dpi = 254F;
         this.xrTableCell31.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
         this.xrTableCell31.ForeColor = System.Drawing.Color.White;
         this.xrTableCell31.Name = "xrTableCell31";
         this.xrTableCell31.StylePriority.UseBackColor = false;
         this.xrTableCell31.StylePriority.UseForeColor = false;
         this.xrTableCell31.Text = "|Maintenance.Results.Results.TotalBusinessImpact";
         this.xrTableCell31.Weight = 0.35242876827664831D;
         this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32,
            this.xrTableCell33,
            this.xrTableCell65,
            this.xrTableCell35,
            this.xrTableCell37,
            this.xrTableCell30,
            this.xrTableCell38,
            this.xrTableCell40});
         this.xrTableRow4.Dpi = 254F;
         this.xrTableRow4.Name = "xrTableRow4";
         this.xrTableRow4.Weight = 1D;
         this.xrTableCell32.BackColor = System.Drawing.Color.LightGreen;
         this.xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyTimeUnitPluralLabel")});
         this.xrTableCell32.Dpi = 254F;
         this.xrTableCell32.Font = new System.Drawing.Font("Calibri", 8.25F);
         this.xrTableCell32.Name = "xrTableCell32";
         this.xrTableCell32.StylePriority.UseBackColor = false;
         this.xrTableCell32.StylePriority.UseBorders = false;
         this.xrTableCell32.StylePriority.UseFont = false;
         this.xrTableCell32.Text = "xrTableCell32";
         this.xrTableCell32.Weight = 0.34501689067438321D;
         this.xrTableCell33.BackColor = System.Drawing.Color.Silver;
         this.xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
         this.xrTableCell33.Dpi = 254F;
         this.xrTableCell33.Font = new System.Drawing.Font("Calibri", 8.25F);
         this.xrTableCell33.Name = "xrTableCell33";
         this.xrTableCell33.StylePriority.UseBackColor = false;
         this.xrTableCell33.StylePriority.UseBorders = false;
         this.xrTableCell33.StylePriority.UseFont = false;
         this.xrTableCell33.Text = "xrTableCell33";
         this.xrTableCell33.Weight = 0.34501687895339461D;
         this.xrTableCell65.BackColor = System.Drawing.Color.Silver;
         this.xrTableCell65.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
         this.xrTableCell65.Dpi = 254F;
         this.xrTableCell65.Font = new System.Drawing.Font("Calibri", 8.25F);
         this.xrTableCell65.Name = "xrTableCell65";
         this.xrTableCell65.StylePriority.UseBackColor = false;
         this.xrTableCell65.StylePriority.UseBorders = false;
         this.xrTableCell65.StylePriority.UseFont = false;
         this.xrTableCell65.StylePriority.UseTextAlignment = false;
         this.xrTableCell65.Tag = "?OpCosts";
         this.xrTableCell65.Text = "xrTableCell65";
         this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
         this.xrTableCell65.Weight = 0.34501689171310616D;
         this.xrTableCell35.BackColor = System.Drawing.Color.Silver;
         this.xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
         this.xrTableCell35.Dpi = 254F;
         this.xrTableCell35.Font = new System.Drawing.Font("Calibri", 8.25F);
         this.xrTableCell35.Name = "xrTableCell35";
         this.xrTableCell35.StylePriority.UseBackColor = false;
         this.xrTableCell35.StylePriority.UseBorders = false;
         this.xrTableCell35.StylePriority.UseFont = false;
         this.xrTableCell35.Tag = "?UnplannedReplace";
         this.xrTableCell35.Text = "xrTableCell35";
         this.xrTableCell35.Weight = 0.34501689062325125D;
         this.xrTableCell37.BackColor = System.Drawing.Color.Silver;
         this.xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
         this.xrTableCell37.Dpi = 254F;
         this.xrTableCell37.Font = new System.Drawing.Font("Calibri", 8.25F);
         this.xrTableCell37.Name = "xrTableCell37";
         this.xrTableCell37.StylePriority.UseBackColor = false;
         this.xrTableCell37.StylePriority.UseBorders = false;
         this.xrTableCell37.StylePriority.UseFont = false;
         this.xrTableCell37.Tag = "?PatchContinue";
         this.xrTableCell37.Text = "xrTableCell37";
         this.xrTableCell37.Weight = 0.34501691719573299D;
         this.xrTableCell30.BackColor = System.Drawing.Color.Silver;
         this.xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
         this.xrTableCell30.Dpi = 254F;
         this.xrTableCell30.Font = new System.Drawing.Font("Calibri", 8.25F);
         this.xrTableCell30.Name = "xrTableCell30";
         this.xrTableCell30.StylePriority.UseBackColor = false;
         this.xrTableCell30.StylePriority.UseBorders = false;
         this.xrTableCell30.StylePriority.UseFont = false;
         this.xrTableCell30.Tag = "?Performance";
         this.xrTableCell30.Text = "xrTableCell30";
         this.xrTableCell30.Weight = 0.3450168920904433D;
         this.xrTableCell38.BackColor = System.Drawing.Color.Silver;
         this.xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
         this.xrTableCell38.Dpi = 254F;
         this.xrTableCell38.Font = new System.Drawing.Font("Calibri", 8.25F);
         this.xrTableCell38.Name = "xrTableCell38";
         this.xrTableCell38.StylePriority.UseBackColor = false;
         this.xrTableCell38.StylePriority.UseBorders = false;
         this.xrTableCell38.StylePriority.UseFont = false;
         this.xrTableCell38.Tag = "?Prolongation";
         this.xrTableCell38.Text = "xrTableCell38";
         this.xrTableCell38.Weight = 0.69003380341741229D;
         this.xrTableCell40.BackColor = System.Drawing.Color.Black;
         this.xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
         this.xrTableCell40.Dpi = 254F;
         this.xrTableCell40.Font = new System.Drawing.Font("Calibri", 8.25F);
         this.xrTableCell40.ForeColor = System.Drawing.Color.White;
         this.xrTableCell40.Name = "xrTableCell40";
         this.xrTableCell40.StylePriority.UseBackColor = false;
         this.xrTableCell40.StylePriority.UseBorders = false;
         this.xrTableCell40.StylePriority.UseFont = false;
         this.xrTableCell40.StylePriority.UseForeColor = false;
         this.xrTableCell40.Text = "xrTableCell40";
         this.xrTableCell40.Weight = 0.34501685524762243D;
         this.GreyedOutCellIfNotHasProlongation.Formatting.BackColor = System.Drawing.Color.Gainsboro;
         this.GreyedOutCellIfNotHasProlongation.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
         this.GreyedOutCellIfNotHasProlongation.Name = "GreyedOutCellIfNotHasProlongation";
         this.GreyedOutCellIfNotHasPerformance.Formatting.BackColor = System.Drawing.Color.Gainsboro;
         this.GreyedOutCellIfNotHasPerformance.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
         this.GreyedOutCellIfNotHasPerformance.Name = "GreyedOutCellIfNotHasPerformance";
         this.GreyedOutCellIfNotHasOpCosts.Formatting.BackColor = System.Drawing.Color.Gainsboro;
         this.GreyedOutCellIfNotHasOpCosts.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
         this.GreyedOutCellIfNotHasOpCosts.Name = "GreyedOutCellIfNotHasOpCosts";
         this.GreyedOutCellIfNotHasUnplannedReplaces.Formatting.BackColor = System.Drawing.Color.Gainsboro;
         this.GreyedOutCellIfNotHasUnplannedReplaces.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
         this.GreyedOutCellIfNotHasUnplannedReplaces.Name = "GreyedOutCellIfNotHasUnplannedReplaces";
         this.GreyedOutCellIfNotHasPatchContinues.Formatting.BackColor = System.Drawing.Color.Gainsboro;
         this.GreyedOutCellIfNotHasPatchContinues.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
         this.GreyedOutCellIfNotHasPatchContinues.Name = "GreyedOutCellIfNotHasPatchContinues";
         this.GreyedOutCellIfNotHasCustomImpact.Formatting.BackColor = System.Drawing.Color.Gainsboro;
         this.GreyedOutCellIfNotHasCustomImpact.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
         this.GreyedOutCellIfNotHasCustomImpact.Name = "GreyedOutCellIfNotHasCustomImpact";
         this.ScenarioGreyedOutCellIfNotHasProlongation.Formatting.BackColor = System.Drawing.Color.Gainsboro;
         this.ScenarioGreyedOutCellIfNotHasProlongation.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
         this.ScenarioGreyedOutCellIfNotHasProlongation.Name = "ScenarioGreyedOutCellIfNotHasProlongation";
         this.ScenarioGreyedOutCellIfNotHasPerformance.Formatting.BackColor = System.Drawing.Color.Gainsboro;
         this.ScenarioGreyedOutCellIfNotHasPerformance.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
         this.ScenarioGreyedOutCellIfNotHasPerformance.Name = "ScenarioGreyedOutCellIfNotHasPerformance";
         this.ScenarioGreyedOutCellIfNotHasOpCosts.Formatting.BackColor = System.Drawing.Color.Gainsboro;
         this.ScenarioGreyedOutCellIfNotHasOpCosts.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
         this.ScenarioGreyedOutCellIfNotHasOpCosts.Name = "ScenarioGreyedOutCellIfNotHasOpCosts";
         this.ScenarioGreyedOutCellIfNotHasUnplannedReplaces.Formatting.BackColor = System.Drawing.Color.Gainsboro;
         this.ScenarioGreyedOutCellIfNotHasUnplannedReplaces.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
         this.ScenarioGreyedOutCellIfNotHasUnplannedReplaces.Name = "ScenarioGreyedOutCellIfNotHasUnplannedReplaces";
         this.ScenarioGreyedOutCellIfNotHasPatchContinues.Formatting.BackColor = System.Drawing.Color.Gainsboro;
         this.ScenarioGreyedOutCellIfNotHasPatchContinues.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
         this.ScenarioGreyedOutCellIfNotHasPatchContinues.Name = "ScenarioGreyedOutCellIfNotHasPatchContinues";
         this.ScenarioGreyedOutCellIfNotHasCustomImpact.Formatting.BackColor = System.Drawing.Color.Gainsboro;
         this.ScenarioGreyedOutCellIfNotHasCustomImpact.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
         this.ScenarioGreyedOutCellIfNotHasCustomImpact.Name = "ScenarioGreyedOutCellIfNotHasCustomImpact";
         this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Condition = "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Templat" +
             "e\' Or [Decision.DecisionStatus] = \'Custom\')";
         this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
         this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Name = "VisibleIfStatusIsPlaypenOrTemplateOrCustom";
         this.HighlightIfStatusIsAuthorised.Condition = "Iif([Decision.DecisionStatus] = \'Authorised\')";
         this.HighlightIfStatusIsAuthorised.Formatting.ForeColor = System.Drawing.Color.Black;
         this.HighlightIfStatusIsAuthorised.Name = "HighlightIfStatusIsAuthorised";
         this.InvisibleIfStatusIsCustom.Condition = "Iif([Decision.DecisionStatus] = \'Custom\')";
         this.InvisibleIfStatusIsCustom.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
         this.InvisibleIfStatusIsCustom.Name = "InvisibleIfStatusIsCustom";
         this.HighlightIfStatusIsCompletePendingAuthorisation.Condition = "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\')";
         this.HighlightIfStatusIsCompletePendingAuthorisation.Formatting.ForeColor = System.Drawing.Color.Black;
         this.HighlightIfStatusIsCompletePendingAuthorisation.Name = "HighlightIfStatusIsCompletePendingAuthorisation";
         this.HighlightIfStatusIsDataRefinements.Condition = "Iif([Decision.DecisionStatus] = \'DataRefinements\')";
         this.HighlightIfStatusIsDataRefinements.Formatting.ForeColor = System.Drawing.Color.Black;
         this.HighlightIfStatusIsDataRefinements.Name = "HighlightIfStatusIsDataRefinements";
         this.HighlightIfStatusIsInitial.Condition = "Iif([Decision.DecisionStatus] = \'Initial\')";
         this.HighlightIfStatusIsInitial.Formatting.ForeColor = System.Drawing.Color.Black;
         this.HighlightIfStatusIsInitial.Name = "HighlightIfStatusIsInitial";
         this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Condition = "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Templat" +
             "e\' Or [Decision.DecisionStatus] = \'Custom\')";
         this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Formatting.ForeColor = System.Drawing.Color.Black;
         this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Name = "HighlightIfStatusIsPlaypenOrTemplateOrCustom";
         this.VisibleIfStatusIsAuthorised.Condition = "Iif([Decision.DecisionStatus] = \'Authorised\')";
         this.VisibleIfStatusIsAuthorised.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
         this.VisibleIfStatusIsAuthorised.Name = "VisibleIfStatusIsAuthorised";
         this.VisibleIfStatusIsCompletePendingAuthorisation.Condition = "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\')";
         this.VisibleIfStatusIsCompletePendingAuthorisation.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
         this.VisibleIfStatusIsCompletePendingAuthorisation.Name = "VisibleIfStatusIsCompletePendingAuthorisation";
         this.VisibleIfStatusIsDataRefinements.Condition = "Iif([Decision.DecisionStatus] = \'DataRefinements\')";
         this.VisibleIfStatusIsDataRefinements.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
         this.VisibleIfStatusIsDataRefinements.Name = "VisibleIfStatusIsDataRefinements";
         this.VisibleIfStatusIsInitial.Condition = "Iif([Decision.DecisionStatus] = \'Initial\')";
         this.VisibleIfStatusIsInitial.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
         this.VisibleIfStatusIsInitial.Name = "VisibleIfStatusIsInitial";
         this.ChangeBackgroundIfIsSelectedScenario.Condition = "Iif ([IsSelectedScenario])";
         this.ChangeBackgroundIfIsSelectedScenario.DataMember = "ScenarioFactors";
         this.ChangeBackgroundIfIsSelectedScenario.Formatting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
         this.ChangeBackgroundIfIsSelectedScenario.Name = "ChangeBackgroundIfIsSelectedScenario";
         this.VisibleIfIsSelectedScenario.Condition = "Iif ([IsSelectedScenario])";
         this.VisibleIfIsSelectedScenario.DataMember = "ResultDataCollection";
         this.VisibleIfIsSelectedScenario.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
         this.VisibleIfIsSelectedScenario.Name = "VisibleIfIsSelectedScenario";
         this.ChangeBackgroundIfIsSelectedScenarioNF.Condition = "Iif ([IsSelectedScenario])";
         this.ChangeBackgroundIfIsSelectedScenarioNF.DataMember = "ScenarioFactorsNF.MaintenanceScenarioFactorDataNFRows";
         this.ChangeBackgroundIfIsSelectedScenarioNF.Formatting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
         this.ChangeBackgroundIfIsSelectedScenarioNF.Name = "ChangeBackgroundIfIsSelectedScenarioNF";
         this.SelectedScenarioGraphAndObs.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.DetailReport1});
         this.SelectedScenarioGraphAndObs.Dpi = 254F;
         this.SelectedScenarioGraphAndObs.Expanded = false;
         this.SelectedScenarioGraphAndObs.Level = 16;
         this.SelectedScenarioGraphAndObs.Name = "SelectedScenarioGraphAndObs";
         this.SelectedScenarioGraphAndObs.Tag = "?Calculated";
         this.SelectedScenarioGraphAndObs.Visible = false;
         this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel130,
            this.xrLabel151,
            this.xrLabel145,
            this.xrLabel144,
            this.xrLabel142,
            this.xrLabel143});
         this.Detail3.Dpi = 254F;
         this.Detail3.Expanded = false;
         this.Detail3.HeightF = 220.6458F;
         this.Detail3.Name = "Detail3";
         this.xrLabel130.Borders = DevExpress.XtraPrinting.BorderSide.None;
         this.xrLabel130.Dpi = 254F;
         this.xrLabel130.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
         this.xrLabel130.LocationFloat = new DevExpress.Utils.PointFloat(1.241849F, 11.69115F);
         this.xrLabel130.Name = "xrLabel130";
         this.xrLabel130.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
         this.xrLabel130.SizeF = new System.Drawing.SizeF(184.7775F, 63.5F);
         this.xrLabel130.StyleName = "styleSectionHeaderWithMediumFont";
         this.xrLabel130.Text = "3.3.";
         this.xrLabel130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         this.xrLabel151.Borders = DevExpress.XtraPrinting.BorderSide.None;
         this.xrLabel151.Dpi = 254F;
         this.xrLabel151.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
         this.xrLabel151.LocationFloat = new DevExpress.Utils.PointFloat(186.0193F, 11.69115F);
         this.xrLabel151.Name = "xrLabel151";
         this.xrLabel151.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
         this.xrLabel151.SizeF = new System.Drawing.SizeF(1465.08F, 63.5F);
         this.xrLabel151.StyleName = "styleSectionHeaderWithMediumFont";
         this.xrLabel151.Text = "|General.ReportCommon.ScenarioObservations.Title";
         this.xrLabel151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         this.xrLabel145.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrLabel145.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Scenario.UserConclusion")});
         this.xrLabel145.Dpi = 254F;
         this.xrLabel145.Font = new System.Drawing.Font("Calibri", 9.75F);
         this.xrLabel145.LocationFloat = new DevExpress.Utils.PointFloat(319.5191F, 150.746F);
         this.xrLabel145.Multiline = true;
         this.xrLabel145.Name = "xrLabel145";
         this.xrLabel145.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
         this.xrLabel145.SizeF = new System.Drawing.SizeF(1417.444F, 63.5F);
         this.xrLabel145.StyleName = "styleTextNormal";
         this.xrLabel145.Text = "xrLabel114";
      }
      #endregion
   }
}
