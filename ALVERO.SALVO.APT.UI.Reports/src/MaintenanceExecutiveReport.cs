/*
 * Sets the layout, fonts and data bindings for the report's result tables, notes, operating-cost
 * chart and performance-pattern panels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Text;

namespace ALVERO.SALVO.APT.UI.Reports

{
  public partial class MaintenanceExecutiveReport : XtraReport
    {
        /// <summary>
        /// This method only assigns properties, so every control it touches must already be
        /// constructed before it runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceExecutiveReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            this.xrTable2.SizeF = new System.Drawing.SizeF(524.9999F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell36,
            this.xrTableCell41,
            this.xrTableCell42,
            this.xrTableCell43,
            this.xrTableCell44,
            this.xrTableCell45});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Weight = 0.66084410585808681D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyTimeUnitPluralLabel")});
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StylePriority.UseTextAlignment = false;
            this.xrTableCell41.Text = "xrTableCell57";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell41.Weight = 0.35245161805288204D;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseTextAlignment = false;
            this.xrTableCell42.Text = "xrTableCell59";
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell42.Weight = 0.35246795320142904D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseTextAlignment = false;
            this.xrTableCell43.Text = "xrTableCell60";
            this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell43.Weight = 0.3524676749957523D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.StylePriority.UseTextAlignment = false;
            this.xrTableCell44.Text = "xrTableCell61";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell44.Weight = 0.35246781291176096D;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.StylePriority.UseTextAlignment = false;
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell45.Weight = 0.35237770388379002D;
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(125F, 134.1667F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable3.SizeF = new System.Drawing.SizeF(524.9999F, 40F);
            this.xrTable3.StylePriority.UseFont = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell46,
            this.xrTableCell47,
            this.xrTableCell48,
            this.xrTableCell51,
            this.xrTableCell58,
            this.xrTableCell63});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.StylePriority.UseBorders = false;
            this.xrTableCell46.Weight = 0.57692311935876697D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell47.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell47.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.StylePriority.UseBackColor = false;
            this.xrTableCell47.StylePriority.UseBorders = false;
            this.xrTableCell47.StylePriority.UseFont = false;
            this.xrTableCell47.StylePriority.UseTextAlignment = false;
            this.xrTableCell47.Text = "|Maintenance.Results.KeyResults.MaintenanceInterval";
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell47.Weight = 0.30769387126689D;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell48.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.StylePriority.UseBackColor = false;
            this.xrTableCell48.StylePriority.UseBorders = false;
            this.xrTableCell48.StylePriority.UseFont = false;
            this.xrTableCell48.StylePriority.UseTextAlignment = false;
            this.xrTableCell48.Text = "|Maintenance.Results.KeyResults.TotalImpact";
            this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell48.Weight = 0.3077077098161159D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell51.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell51.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.StylePriority.UseBackColor = false;
            this.xrTableCell51.StylePriority.UseBorders = false;
            this.xrTableCell51.StylePriority.UseFont = false;
            this.xrTableCell51.StylePriority.UseTextAlignment = false;
            this.xrTableCell51.Text = "|Maintenance.Results.KeyResults.DifferenceToCurrent";
            this.xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell51.Weight = 0.3077077098161159D;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell58.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell58.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.StylePriority.UseBackColor = false;
            this.xrTableCell58.StylePriority.UseBorders = false;
            this.xrTableCell58.StylePriority.UseFont = false;
            this.xrTableCell58.StylePriority.UseTextAlignment = false;
            this.xrTableCell58.Text = "|Maintenance.Results.KeyResults.DifferenceToOptimum";
            this.xrTableCell58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell58.Weight = 0.30770770688173252D;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.StylePriority.UseBorders = false;
            this.xrTableCell63.Weight = 0.307629041947964D;
            // 
            // SubBand1
            // 
            this.SubBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel110,
            this.xrRichText2});
            this.SubBand1.Dpi = 254F;
            this.SubBand1.HeightF = 177.2708F;
            this.SubBand1.Name = "SubBand1";
            // 
            // xrLabel110
            // 
            this.xrLabel110.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel110.Dpi = 254F;
            this.xrLabel110.LocationFloat = new DevExpress.Utils.PointFloat(9.174585F, 24.99993F);
            this.xrLabel110.Name = "xrLabel110";
            this.xrLabel110.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel110.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel110.StylePriority.UseBorders = false;
            this.xrLabel110.StylePriority.UseTextAlignment = false;
            this.xrLabel110.Text = "|General.Panes.Notes.Title";
            this.xrLabel110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText2
            // 
            this.xrRichText2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrRichText2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText2.Dpi = 254F;
            this.xrRichText2.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(9.174585F, 88.49992F);
            this.xrRichText2.Name = "xrRichText2";
            this.xrRichText2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
            this.xrRichText2.SizeF = new System.Drawing.SizeF(1651F, 63.5F);
            this.xrRichText2.StylePriority.UseBorders = false;
            this.xrRichText2.StylePriority.UsePadding = false;
            this.xrRichText2.Tag = "|Scenario_Header";
            // 
            // InvisibleIfDowntimeDefaultRateFalse
            // 
            InvisibleIfDowntimeDefaultRateFalse.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            InvisibleIfDowntimeDefaultRateFalse.Name = "InvisibleIfDowntimeDefaultRateFalse";
            // 
            // InvisibleIfURDowntimeDefaultRateFalse
            // 
            InvisibleIfURDowntimeDefaultRateFalse.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            InvisibleIfURDowntimeDefaultRateFalse.Name = "InvisibleIfURDowntimeDefaultRateFalse";
            // 
            // InvisibleIfPCDowntimeDefaultRateFalse
            // 
            InvisibleIfPCDowntimeDefaultRateFalse.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            InvisibleIfPCDowntimeDefaultRateFalse.Name = "InvisibleIfPCDowntimeDefaultRateFalse";
            // 
            // ScenarioOperatingCostGraph
            // 
            this.ScenarioOperatingCostGraph.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel265,
            this.xrPictureBox8,
            this.xrLabel384});
            this.ScenarioOperatingCostGraph.Dpi = 254F;
            this.ScenarioOperatingCostGraph.HeightF = 905.8275F;
            this.ScenarioOperatingCostGraph.Name = "ScenarioOperatingCostGraph";
            // 
            // xrLabel265
            // 
            this.xrLabel265.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel265.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.OpCostsSuffix", "4.{0}.1.")});
            this.xrLabel265.Dpi = 254F;
            this.xrLabel265.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel265.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel265.Name = "xrLabel265";
            this.xrLabel265.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel265.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            xrSummary4.FormatString = "4.{0}.1.3.";
            xrSummary4.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel265.Summary = xrSummary4;
            this.xrLabel265.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox8
            // 
            this.xrPictureBox8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "Scenarios.OpCostsChart")});
            this.xrPictureBox8.Dpi = 254F;
            this.xrPictureBox8.LocationFloat = new DevExpress.Utils.PointFloat(120F, 72.17841F);
            this.xrPictureBox8.Name = "xrPictureBox8";
            this.xrPictureBox8.SizeF = new System.Drawing.SizeF(1350F, 800F);
            this.xrPictureBox8.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox8.StylePriority.UseBorders = false;
            // 
            // xrLabel384
            // 
            this.xrLabel384.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel384.Dpi = 254F;
            this.xrLabel384.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel384.LocationFloat = new DevExpress.Utils.PointFloat(190F, 0F);
            this.xrLabel384.Name = "xrLabel384";
            this.xrLabel384.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel384.SizeF = new System.Drawing.SizeF(1558.113F, 63.5F);
            this.xrLabel384.Text = "|Maintenance.DetailReport.OperatingCostChart.Title";
            this.xrLabel384.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SubBand5
            // 
            this.SubBand5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel21});
            this.SubBand5.Dpi = 254F;
            this.SubBand5.HeightF = 464.4791F;
            this.SubBand5.Name = "SubBand5";
            this.SubBand5.Tag = "?PerformanceNormal";
            // 
            // xrPanel21
            // 
            this.xrPanel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel21.CanShrink = true;
            this.xrPanel21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel14,
            this.xrRichText17});
            this.xrPanel21.Dpi = 254F;
            this.xrPanel21.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel21.Name = "xrPanel21";
            this.xrPanel21.SizeF = new System.Drawing.SizeF(1843.087F, 464.4791F);
            this.xrPanel21.StylePriority.UseBorders = false;
            this.xrPanel21.Tag = "?PerformanceNormal";
            // 
            // xrPanel14
            // 
            this.xrPanel14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCheckBox46,
            this.xrLabel400,
            this.xrLabel401,
            this.xrLabel398,
            this.xrLabel399,
            this.xrLabel397,
            this.xrLabel393,
            this.xrLabel394,
            this.xrLabel395,
            this.xrLabel396,
            this.xrLabel389,
            this.xrLabel390,
            this.xrLabel391,
            this.xrLabel392,
            this.xrLabel388,
            this.xrLabel387,
            this.xrLabel403,
            this.xrLabel405,
            this.xrLabel406,
            this.xrLabel407,
            this.xrLabel409});
            this.xrPanel14.Dpi = 254F;
            this.xrPanel14.LocationFloat = new DevExpress.Utils.PointFloat(5.416295F, 5.291664F);
            this.xrPanel14.Name = "xrPanel14";
            this.xrPanel14.SizeF = new System.Drawing.SizeF(1175.327F, 445.9579F);
            // 
            // xrCheckBox46
            // 
            this.xrCheckBox46.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "Scenarios.Study.FallingPerformance.StraightLine")});
            this.xrCheckBox46.Dpi = 254F;
            this.xrCheckBox46.LocationFloat = new DevExpress.Utils.PointFloat(248.1406F, 357.6454F);
            this.xrCheckBox46.Name = "xrCheckBox46";
            this.xrCheckBox46.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox46.SizeF = new System.Drawing.SizeF(483.1103F, 63.5F);
            this.xrCheckBox46.StylePriority.UseBorders = false;
            this.xrCheckBox46.StylePriority.UsePadding = false;
            this.xrCheckBox46.Text = "|Maintenance.AssetPerformance.Pattern.StraightLine";
            // 
            // xrLabel400
            // 
            this.xrLabel400.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel400.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate3.Rate.Max")});
            this.xrLabel400.Dpi = 254F;
            this.xrLabel400.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel400.LocationFloat = new DevExpress.Utils.PointFloat(786.6229F, 286.9373F);
            this.xrLabel400.Name = "xrLabel400";
            this.xrLabel400.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel400.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel400.Tag = "?#PerformanceNotStraightLine";
            this.xrLabel400.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel401
            // 
            this.xrLabel401.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel401.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate2.Rate.Max")});
            this.xrLabel401.Dpi = 254F;
            this.xrLabel401.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel401.LocationFloat = new DevExpress.Utils.PointFloat(786.6229F, 223.4373F);
            this.xrLabel401.Name = "xrLabel401";
            this.xrLabel401.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel401.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel401.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel398
            // 
            this.xrLabel398.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel398.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate3.Rate.Expected")});
            this.xrLabel398.Dpi = 254F;
            this.xrLabel398.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel398.LocationFloat = new DevExpress.Utils.PointFloat(611.6229F, 286.9371F);
            this.xrLabel398.Name = "xrLabel398";
            this.xrLabel398.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel398.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel398.Tag = "?#PerformanceNotStraightLine";
            this.xrLabel398.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel399
            // 
            this.xrLabel399.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel399.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate2.Rate.Expected")});
            this.xrLabel399.Dpi = 254F;
            this.xrLabel399.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel399.LocationFloat = new DevExpress.Utils.PointFloat(611.6229F, 223.4371F);
            this.xrLabel399.Name = "xrLabel399";
            this.xrLabel399.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel399.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel399.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel397
            // 
            this.xrLabel397.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel397.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefCondition")});
            this.xrLabel397.Dpi = 254F;
            this.xrLabel397.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel397.LocationFloat = new DevExpress.Utils.PointFloat(73.14278F, 84.93798F);
            this.xrLabel397.Name = "xrLabel397";
            this.xrLabel397.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel397.SizeF = new System.Drawing.SizeF(536.9367F, 63.5F);
            this.xrLabel397.StylePriority.UseTextAlignment = false;
            this.xrLabel397.Tag = "|Maintenance.AssetPerformance.Pattern.TimeSince";
            this.xrLabel397.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel393
            // 
            this.xrLabel393.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel393.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate3.Condition.Expected")});
            this.xrLabel393.Dpi = 254F;
            this.xrLabel393.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel393.LocationFloat = new DevExpress.Utils.PointFloat(73.98269F, 286.9365F);
            this.xrLabel393.Name = "xrLabel393";
            this.xrLabel393.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel393.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
            this.xrLabel393.Tag = "?#PerformanceNotStraightLine";
            this.xrLabel393.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel394
            // 
            this.xrLabel394.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel394.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel394.Dpi = 254F;
            this.xrLabel394.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel394.LocationFloat = new DevExpress.Utils.PointFloat(248.1406F, 286.9364F);
            this.xrLabel394.Name = "xrLabel394";
            this.xrLabel394.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel394.SizeF = new System.Drawing.SizeF(186.9388F, 63.5F);
            this.xrLabel394.Tag = "?#PerformanceNotStraightLine";
            this.xrLabel394.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel395
            // 
            this.xrLabel395.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel395.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate3.Rate.Min")});
            this.xrLabel395.Dpi = 254F;
            this.xrLabel395.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel395.LocationFloat = new DevExpress.Utils.PointFloat(435.0794F, 286.9362F);
            this.xrLabel395.Name = "xrLabel395";
            this.xrLabel395.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel395.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel395.Tag = "?#PerformanceNotStraightLine";
            this.xrLabel395.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel396
            // 
            this.xrLabel396.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel396.Dpi = 254F;
            this.xrLabel396.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel396.LocationFloat = new DevExpress.Utils.PointFloat(961.6228F, 286.9373F);
            this.xrLabel396.Name = "xrLabel396";
            this.xrLabel396.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel396.SizeF = new System.Drawing.SizeF(200.6648F, 63.5F);
            this.xrLabel396.Tag = "?#PerformanceNotStraightLine";
            this.xrLabel396.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel396.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel389
            // 
            this.xrLabel389.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel389.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate2.Condition.Expected")});
            this.xrLabel389.Dpi = 254F;
            this.xrLabel389.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel389.LocationFloat = new DevExpress.Utils.PointFloat(73.98269F, 223.4367F);
            this.xrLabel389.Name = "xrLabel389";
            this.xrLabel389.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel389.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
            this.xrLabel389.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel390
            // 
            this.xrLabel390.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel390.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel390.Dpi = 254F;
            this.xrLabel390.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel390.LocationFloat = new DevExpress.Utils.PointFloat(248.1406F, 223.4364F);
            this.xrLabel390.Name = "xrLabel390";
            this.xrLabel390.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel390.SizeF = new System.Drawing.SizeF(186.9388F, 63.5F);
            this.xrLabel390.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel391
            // 
            this.xrLabel391.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel391.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate2.Rate.Min")});
            this.xrLabel391.Dpi = 254F;
            this.xrLabel391.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel391.LocationFloat = new DevExpress.Utils.PointFloat(435.0794F, 223.4364F);
            this.xrLabel391.Name = "xrLabel391";
            this.xrLabel391.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel391.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel391.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel392
            // 
            this.xrLabel392.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel392.Dpi = 254F;
            this.xrLabel392.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel392.LocationFloat = new DevExpress.Utils.PointFloat(961.6228F, 223.4373F);
            this.xrLabel392.Name = "xrLabel392";
            this.xrLabel392.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel392.SizeF = new System.Drawing.SizeF(200.6648F, 63.5F);
            this.xrLabel392.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel392.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel388
            // 
            this.xrLabel388.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel388.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate1.Rate.Max")});
            this.xrLabel388.Dpi = 254F;
            this.xrLabel388.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel388.LocationFloat = new DevExpress.Utils.PointFloat(786.623F, 159.9365F);
            this.xrLabel388.Name = "xrLabel388";
            this.xrLabel388.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel388.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel388.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel387
            // 
            this.xrLabel387.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel387.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate1.Rate.Expected")});
            this.xrLabel387.Dpi = 254F;
            this.xrLabel387.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel387.LocationFloat = new DevExpress.Utils.PointFloat(611.6229F, 159.9365F);
            this.xrLabel387.Name = "xrLabel387";
            this.xrLabel387.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel387.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel387.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel403
            // 
            this.xrLabel403.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel403.Dpi = 254F;
            this.xrLabel403.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel403.LocationFloat = new DevExpress.Utils.PointFloat(961.6228F, 159.9373F);
            this.xrLabel403.Name = "xrLabel403";
            this.xrLabel403.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel403.SizeF = new System.Drawing.SizeF(200.6648F, 63.5F);
            this.xrLabel403.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel403.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel405
            // 
            this.xrLabel405.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel405.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate1.Rate.Min")});
            this.xrLabel405.Dpi = 254F;
            this.xrLabel405.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel405.LocationFloat = new DevExpress.Utils.PointFloat(435.0794F, 159.9366F);
            this.xrLabel405.Name = "xrLabel405";
            this.xrLabel405.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel405.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel405.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel406
            // 
            this.xrLabel406.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel406.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel406.Dpi = 254F;
            this.xrLabel406.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel406.LocationFloat = new DevExpress.Utils.PointFloat(248.1406F, 159.9364F);
            this.xrLabel406.Name = "xrLabel406";
            this.xrLabel406.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel406.SizeF = new System.Drawing.SizeF(186.9388F, 63.49997F);
            this.xrLabel406.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel407
            // 
            this.xrLabel407.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel407.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.TimeRate1.Condition.Expected")});
            this.xrLabel407.Dpi = 254F;
            this.xrLabel407.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel407.LocationFloat = new DevExpress.Utils.PointFloat(73.98269F, 159.9367F);
            this.xrLabel407.Name = "xrLabel407";
            this.xrLabel407.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel407.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
            this.xrLabel407.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel409
            // 
            this.xrLabel409.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel409.Dpi = 254F;
            this.xrLabel409.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel409.LocationFloat = new DevExpress.Utils.PointFloat(7.613396F, 9.478103F);
            this.xrLabel409.Name = "xrLabel409";
            this.xrLabel409.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel409.SizeF = new System.Drawing.SizeF(771.5746F, 63.5F);
            this.xrLabel409.Text = "|Maintenance.AssetPerformance.Pattern.FrameTitle";
            this.xrLabel409.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText17
            // 
            this.xrRichText17.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText17.Dpi = 254F;
            this.xrRichText17.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText17.LocationFloat = new DevExpress.Utils.PointFloat(1193.086F, 5.292313F);
            this.xrRichText17.Name = "xrRichText17";
            this.xrRichText17.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText17.SerializableRtfString = resources.GetString("xrRichText17.SerializableRtfString");
            this.xrRichText17.SizeF = new System.Drawing.SizeF(646.165F, 445.9572F);
            this.xrRichText17.Tag = "|Maintenance_FallingPerformance_Pattern";
            // 
            // SubBand3
            // 
            this.SubBand3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel20});
            this.SubBand3.Dpi = 254F;
            this.SubBand3.HeightF = 352.8336F;
            this.SubBand3.Name = "SubBand3";
            this.SubBand3.Tag = "?PerformanceBitingPoint";
            // 
            // xrPanel20
            // 
            this.xrPanel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel20.CanShrink = true;
            this.xrPanel20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel15,
            this.xrRichText18});
            this.xrPanel20.Dpi = 254F;
            this.xrPanel20.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.06269F);
            this.xrPanel20.Name = "xrPanel20";
            this.xrPanel20.SizeF = new System.Drawing.SizeF(1846.001F, 342.7709F);
            this.xrPanel20.StylePriority.UseBorders = false;
            this.xrPanel20.Tag = "?PerformanceBitingPoint";
            // 
            // xrPanel15
            // 
            this.xrPanel15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel15.CanShrink = true;
            this.xrPanel15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel416,
            this.xrLabel418,
            this.xrLabel419,
            this.xrLabel408,
            this.xrLabel410,
            this.xrLabel415,
            this.xrLabel404,
            this.xrLabel402,
            this.xrLabel417,
            this.xrLabel420,
            this.xrLabel421,
            this.xrLabel422,
            this.xrLabel423,
            this.xrLabel424,
            this.xrLabel425,
            this.xrLabel426});
            this.xrPanel15.Dpi = 254F;
            this.xrPanel15.LocationFloat = new DevExpress.Utils.PointFloat(0.3581015F, 22.49002F);
            this.xrPanel15.Name = "xrPanel15";
            this.xrPanel15.SizeF = new System.Drawing.SizeF(1182.817F, 311.0206F);
            // 
            // xrLabel416
            // 
            this.xrLabel416.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel416.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPeriodBy.Max")});
            this.xrLabel416.Dpi = 254F;
            this.xrLabel416.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel416.LocationFloat = new DevExpress.Utils.PointFloat(831.8846F, 234.019F);
            this.xrLabel416.Name = "xrLabel416";
            this.xrLabel416.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel416.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel416.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel418
            // 
            this.xrLabel418.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel418.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPercentLost.Max")});
            this.xrLabel418.Dpi = 254F;
            this.xrLabel418.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel418.LocationFloat = new DevExpress.Utils.PointFloat(831.8846F, 170.519F);
            this.xrLabel418.Name = "xrLabel418";
            this.xrLabel418.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel418.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel418.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel419
            // 
            this.xrLabel419.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel419.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPeriod.Max")});
            this.xrLabel419.Dpi = 254F;
            this.xrLabel419.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel419.LocationFloat = new DevExpress.Utils.PointFloat(831.8849F, 107.019F);
            this.xrLabel419.Name = "xrLabel419";
            this.xrLabel419.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel419.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel419.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel408
            // 
            this.xrLabel408.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel408.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPeriodBy.Expected")});
            this.xrLabel408.Dpi = 254F;
            this.xrLabel408.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel408.LocationFloat = new DevExpress.Utils.PointFloat(656.8849F, 234.0201F);
            this.xrLabel408.Name = "xrLabel408";
            this.xrLabel408.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel408.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel408.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel410
            // 
            this.xrLabel410.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel410.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPercentLost.Expected")});
            this.xrLabel410.Dpi = 254F;
            this.xrLabel410.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel410.LocationFloat = new DevExpress.Utils.PointFloat(656.8849F, 170.5201F);
            this.xrLabel410.Name = "xrLabel410";
            this.xrLabel410.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel410.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel410.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel415
            // 
            this.xrLabel415.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel415.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FallingPerformance.BitingPointPeriod.Expected")});
            this.xrLabel415.Dpi = 254F;
            this.xrLabel415.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel415.LocationFloat = new DevExpress.Utils.PointFloat(656.8849F, 107.0201F);
            this.xrLabel415.Name = "xrLabel415";
            this.xrLabel415.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel415.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel415.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        }
    }
}
