/*
 * Lays out the scenario observations labels and the NA and CA result-matrix sub-reports, each with
 * a header table.
 */
using ALVERO.SALVO.Project;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Each result column's header cell and data cell carry the same Tag, such as
        /// ?HasResultCurrentCA.
        /// </summary>
        private void InitializeComponentPart11()
        {
            this.xrLabel45.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(320.2903F, 86.66654F);
            this.xrLabel45.Multiline = true;
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel45.SizeF = new System.Drawing.SizeF(1417.444F, 63.49988F);
            this.xrLabel45.StylePriority.UseBackColor = false;
            this.xrLabel45.StylePriority.UseBorders = false;
            this.xrLabel45.StylePriority.UseFont = false;
            this.xrLabel45.StylePriority.UseTextAlignment = false;
            this.xrLabel45.Text = "xrLabel142";
            this.xrLabel45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel46
            // 
            this.xrLabel46.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel46.Dpi = 254F;
            this.xrLabel46.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(2.012797F, 152.1664F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel46.Text = "|General.Results.Observations.TeamObservations";
            this.xrLabel46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel47
            // 
            this.xrLabel47.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Scenario.UserConclusion")});
            this.xrLabel47.Dpi = 254F;
            this.xrLabel47.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(320.29F, 152.1664F);
            this.xrLabel47.Multiline = true;
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(1417.444F, 63.5F);
            this.xrLabel47.StyleName = "styleTextNormal";
            this.xrLabel47.Text = "xrLabel114";
            this.xrLabel47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel111
            // 
            this.xrLabel111.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel111.Dpi = 254F;
            this.xrLabel111.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel111.LocationFloat = new DevExpress.Utils.PointFloat(186.7903F, 13.1116F);
            this.xrLabel111.Name = "xrLabel111";
            this.xrLabel111.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel111.SizeF = new System.Drawing.SizeF(1465.08F, 63.5F);
            this.xrLabel111.StyleName = "styleSectionHeader";
            this.xrLabel111.Text = "|General.ReportCommon.ScenarioObservations.Title";
            this.xrLabel111.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel112
            // 
            this.xrLabel112.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel112.Dpi = 254F;
            this.xrLabel112.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel112.LocationFloat = new DevExpress.Utils.PointFloat(2.012797F, 13.1116F);
            this.xrLabel112.Name = "xrLabel112";
            this.xrLabel112.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel112.SizeF = new System.Drawing.SizeF(184.7775F, 63.5F);
            this.xrLabel112.StyleName = "styleSectionHeader";
            this.xrLabel112.Text = "3.3.";
            this.xrLabel112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport10
            // 
            this.DetailReport10.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail58,
            this.GroupHeader37});
            this.DetailReport10.DataMember = "SelectedScenario.ResultEntryMatrixNA";
            this.DetailReport10.DataSource = this.bindingSource1;
            this.DetailReport10.Dpi = 254F;
            this.DetailReport10.Level = 0;
            this.DetailReport10.Name = "DetailReport10";
            this.DetailReport10.Tag = "?NACalculated";
            // 
            // Detail58
            // 
            this.Detail58.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable24});
            this.Detail58.Dpi = 254F;
            this.Detail58.HeightF = 63.5F;
            this.Detail58.Name = "Detail58";
            // 
            // xrTable24
            // 
            this.xrTable24.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable24.Dpi = 254F;
            this.xrTable24.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable24.Name = "xrTable24";
            this.xrTable24.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow45});
            this.xrTable24.SizeF = new System.Drawing.SizeF(1854F, 63.5F);
            this.xrTable24.StylePriority.UseBorders = false;
            // 
            // xrTableRow45
            // 
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell321,
            this.xrTableCell322,
            this.xrTableCell323,
            this.xrTableCell324,
            this.xrTableCell325,
            this.xrTableCell326,
            this.xrTableCell327,
            this.xrTableCell328,
            this.xrTableCell473,
            this.xrTableCell329});
            this.xrTableRow45.Dpi = 254F;
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 1D;
            // 
            // xrTableCell321
            // 
            this.xrTableCell321.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell321.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixNA.Name")});
            this.xrTableCell321.Dpi = 254F;
            this.xrTableCell321.Name = "xrTableCell321";
            this.xrTableCell321.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell321.Text = "xrTableCell28";
            this.xrTableCell321.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell321.Weight = 1.2365709394610499D;
            // 
            // xrTableCell322
            // 
            this.xrTableCell322.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixNA.LeftLabel")});
            this.xrTableCell322.Dpi = 254F;
            this.xrTableCell322.Name = "xrTableCell322";
            this.xrTableCell322.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell322.StyleName = "styleLabelLeft";
            this.xrTableCell322.Text = "xrTableCell32";
            this.xrTableCell322.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell322.Weight = 0.545545999241441D;
            // 
            // xrTableCell323
            // 
            this.xrTableCell323.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixNA.Current")});
            this.xrTableCell323.Dpi = 254F;
            this.xrTableCell323.Name = "xrTableCell323";
            this.xrTableCell323.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell323.StyleName = "styleNumericNormal";
            this.xrTableCell323.StylePriority.UsePadding = false;
            this.xrTableCell323.StylePriority.UseTextAlignment = false;
            this.xrTableCell323.Tag = "?HasResultCurrentNA";
            this.xrTableCell323.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell323.Weight = 0.654655184523238D;
            // 
            // xrTableCell324
            // 
            this.xrTableCell324.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixNA.Optimum")});
            this.xrTableCell324.Dpi = 254F;
            this.xrTableCell324.Name = "xrTableCell324";
            this.xrTableCell324.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell324.StyleName = "styleNumericNormal";
            this.xrTableCell324.StylePriority.UsePadding = false;
            this.xrTableCell324.StylePriority.UseTextAlignment = false;
            this.xrTableCell324.Tag = "?HasResultOptimumNA";
            this.xrTableCell324.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell324.Weight = 0.654655184523238D;
            // 
            // xrTableCell325
            // 
            this.xrTableCell325.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixNA.Constrained")});
            this.xrTableCell325.Dpi = 254F;
            this.xrTableCell325.Name = "xrTableCell325";
            this.xrTableCell325.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell325.StyleName = "styleNumericNormal";
            this.xrTableCell325.StylePriority.UsePadding = false;
            this.xrTableCell325.StylePriority.UseTextAlignment = false;
            this.xrTableCell325.Tag = "?HasResultConstrainedNA";
            this.xrTableCell325.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell325.Weight = 0.654655184523238D;
            // 
            // xrTableCell326
            // 
            this.xrTableCell326.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixNA.Preferred")});
            this.xrTableCell326.Dpi = 254F;
            this.xrTableCell326.Name = "xrTableCell326";
            this.xrTableCell326.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell326.StyleName = "styleNumericNormal";
            this.xrTableCell326.StylePriority.UsePadding = false;
            this.xrTableCell326.StylePriority.UseTextAlignment = false;
            this.xrTableCell326.Tag = "?HasResultPreferredNA";
            this.xrTableCell326.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell326.Weight = 0.654655240019048D;
            // 
            // xrTableCell327
            // 
            this.xrTableCell327.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixNA.Recommended")});
            this.xrTableCell327.Dpi = 254F;
            this.xrTableCell327.Name = "xrTableCell327";
            this.xrTableCell327.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell327.StyleName = "styleNumericNormal";
            this.xrTableCell327.Tag = "?HasResultRecommendedNA";
            this.xrTableCell327.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell327.Weight = 0.654655240019048D;
            // 
            // xrTableCell328
            // 
            this.xrTableCell328.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixNA.Selected")});
            this.xrTableCell328.Dpi = 254F;
            this.xrTableCell328.Name = "xrTableCell328";
            this.xrTableCell328.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell328.StyleName = "styleNumericNormal";
            this.xrTableCell328.Tag = "?HasResultSelectedNA";
            this.xrTableCell328.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell328.Weight = 0.654655240019048D;
            // 
            // xrTableCell473
            // 
            this.xrTableCell473.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixNA.Predicted")});
            this.xrTableCell473.Dpi = 254F;
            this.xrTableCell473.Multiline = true;
            this.xrTableCell473.Name = "xrTableCell473";
            this.xrTableCell473.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell473.StyleName = "styleNumericNormal";
            this.xrTableCell473.Tag = "?HasResultPredictedNA";
            this.xrTableCell473.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell473.Weight = 0.654655240019048D;
            // 
            // xrTableCell329
            // 
            this.xrTableCell329.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixNA.RightLabel")});
            this.xrTableCell329.Dpi = 254F;
            this.xrTableCell329.Name = "xrTableCell329";
            this.xrTableCell329.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell329.StyleName = "styleLabelRight";
            this.xrTableCell329.Text = "xrTableCell34";
            this.xrTableCell329.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell329.Weight = 0.96590647264066D;
            // 
            // GroupHeader37
            // 
            this.GroupHeader37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel95,
            this.xrLabel110,
            this.xrLabel129,
            this.xrTable23,
            this.xrLabel148});
            this.GroupHeader37.Dpi = 254F;
            this.GroupHeader37.HeightF = 277.8125F;
            this.GroupHeader37.Name = "GroupHeader37";
            // 
            // xrLabel95
            // 
            this.xrLabel95.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel95.Dpi = 254F;
            this.xrLabel95.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel95.LocationFloat = new DevExpress.Utils.PointFloat(186.4856F, 11.90625F);
            this.xrLabel95.Name = "xrLabel95";
            this.xrLabel95.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel95.SizeF = new System.Drawing.SizeF(1369.154F, 63.5F);
            this.xrLabel95.StyleName = "styleSectionHeader";
            this.xrLabel95.Text = "|General.ReportCommon.ResultsDetails.Title";
            this.xrLabel95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel110
            // 
            this.xrLabel110.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel110.Dpi = 254F;
            this.xrLabel110.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel110.LocationFloat = new DevExpress.Utils.PointFloat(0F, 11.90625F);
            this.xrLabel110.Name = "xrLabel110";
            this.xrLabel110.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel110.SizeF = new System.Drawing.SizeF(184.7775F, 63.5F);
            this.xrLabel110.StyleName = "styleSectionHeader";
            this.xrLabel110.Text = "3.4.";
            this.xrLabel110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel129
            // 
            this.xrLabel129.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel129.Dpi = 254F;
            this.xrLabel129.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel129.LocationFloat = new DevExpress.Utils.PointFloat(0F, 92.60416F);
            this.xrLabel129.Name = "xrLabel129";
            this.xrLabel129.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel129.SizeF = new System.Drawing.SizeF(184.7775F, 63.5F);
            this.xrLabel129.StyleName = "styleSectionHeader";
            this.xrLabel129.Text = "3.4.1.";
            this.xrLabel129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable23
            // 
            this.xrTable23.BackColor = System.Drawing.Color.LightGray;
            this.xrTable23.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable23.Dpi = 254F;
            this.xrTable23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 182.5625F);
            this.xrTable23.Name = "xrTable23";
            this.xrTable23.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow44});
            this.xrTable23.SizeF = new System.Drawing.SizeF(1854F, 95.25F);
            this.xrTable23.StylePriority.UseBackColor = false;
            this.xrTable23.StylePriority.UseBorders = false;
            // 
            // xrTableRow44
            // 
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell312,
            this.xrTableCell313,
            this.xrTableCell314,
            this.xrTableCell315,
            this.xrTableCell316,
            this.xrTableCell317,
            this.xrTableCell318,
            this.xrTableCell319,
            this.xrTableCell472,
            this.xrTableCell320});
            this.xrTableRow44.Dpi = 254F;
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.Weight = 1D;
            // 
            // xrTableCell312
            // 
            this.xrTableCell312.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell312.Dpi = 254F;
            this.xrTableCell312.Name = "xrTableCell312";
            this.xrTableCell312.Weight = 1.2276061116094198D;
            // 
            // xrTableCell313
            // 
            this.xrTableCell313.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell313.Dpi = 254F;
            this.xrTableCell313.Name = "xrTableCell313";
            this.xrTableCell313.Weight = 0.541590947890579D;
            // 
            // xrTableCell314
            // 
            this.xrTableCell314.BackColor = System.Drawing.Color.White;
            this.xrTableCell314.Dpi = 254F;
            this.xrTableCell314.Name = "xrTableCell314";
            this.xrTableCell314.StylePriority.UseBackColor = false;
            this.xrTableCell314.StylePriority.UseTextAlignment = false;
            this.xrTableCell314.Tag = "?HasResultCurrentNA";
            this.xrTableCell314.Text = "|Lifespan.Results.Current";
            this.xrTableCell314.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell314.Weight = 0.649909131411955D;
            // 
            // xrTableCell315
            // 
            this.xrTableCell315.BackColor = System.Drawing.Color.White;
            this.xrTableCell315.Dpi = 254F;
            this.xrTableCell315.Name = "xrTableCell315";
            this.xrTableCell315.StylePriority.UseBackColor = false;
            this.xrTableCell315.StylePriority.UseTextAlignment = false;
            this.xrTableCell315.Tag = "?HasResultOptimumNA";
            this.xrTableCell315.Text = "|Lifespan.Results.Optimum";
            this.xrTableCell315.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell315.Weight = 0.649909116994255D;
            // 
            // xrTableCell316
            // 
            this.xrTableCell316.BackColor = System.Drawing.Color.White;
            this.xrTableCell316.Dpi = 254F;
            this.xrTableCell316.Name = "xrTableCell316";
            this.xrTableCell316.StylePriority.UseBackColor = false;
            this.xrTableCell316.StylePriority.UseTextAlignment = false;
            this.xrTableCell316.Tag = "?HasResultConstrainedNA";
            this.xrTableCell316.Text = "|Lifespan.Results.Constrained";
            this.xrTableCell316.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell316.Weight = 0.649909136217854D;
            // 
            // xrTableCell317
            // 
            this.xrTableCell317.BackColor = System.Drawing.Color.White;
            this.xrTableCell317.Dpi = 254F;
            this.xrTableCell317.Name = "xrTableCell317";
            this.xrTableCell317.StylePriority.UseBackColor = false;
            this.xrTableCell317.StylePriority.UseTextAlignment = false;
            this.xrTableCell317.Tag = "?HasResultPreferredNA";
            this.xrTableCell317.Text = "|Lifespan.Results.Preferred";
            this.xrTableCell317.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell317.Weight = 0.649909176893636D;
            // 
            // xrTableCell318
            // 
            this.xrTableCell318.BackColor = System.Drawing.Color.White;
            this.xrTableCell318.Dpi = 254F;
            this.xrTableCell318.Name = "xrTableCell318";
            this.xrTableCell318.StylePriority.UseBackColor = false;
            this.xrTableCell318.StylePriority.UseTextAlignment = false;
            this.xrTableCell318.Tag = "?HasResultRecommendedNA";
            this.xrTableCell318.Text = "|Lifespan.Results.Recommended";
            this.xrTableCell318.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell318.Weight = 0.649909121800156D;
            // 
            // xrTableCell319
            // 
            this.xrTableCell319.BackColor = System.Drawing.Color.White;
            this.xrTableCell319.Dpi = 254F;
            this.xrTableCell319.Name = "xrTableCell319";
            this.xrTableCell319.StylePriority.UseBackColor = false;
            this.xrTableCell319.StylePriority.UseTextAlignment = false;
            this.xrTableCell319.Tag = "?HasResultSelectedNA";
            this.xrTableCell319.Text = "|Lifespan.Results.Selected";
            this.xrTableCell319.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell319.Weight = 0.649909121800155D;
            // 
            // xrTableCell472
            // 
            this.xrTableCell472.BackColor = System.Drawing.Color.White;
            this.xrTableCell472.Dpi = 254F;
            this.xrTableCell472.Multiline = true;
            this.xrTableCell472.Name = "xrTableCell472";
            this.xrTableCell472.StylePriority.UseBackColor = false;
            this.xrTableCell472.StylePriority.UseTextAlignment = false;
            this.xrTableCell472.Tag = "?HasResultPredictedNA";
            this.xrTableCell472.Text = "|General.Results.AssetKeyResults.Forecast";
            this.xrTableCell472.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell472.Weight = 0.649909121800155D;
            // 
            // xrTableCell320
            // 
            this.xrTableCell320.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell320.Dpi = 254F;
            this.xrTableCell320.Name = "xrTableCell320";
            this.xrTableCell320.Weight = 0.95891927386313393D;
            // 
            // xrLabel148
            // 
            this.xrLabel148.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel148.Dpi = 254F;
            this.xrLabel148.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel148.LocationFloat = new DevExpress.Utils.PointFloat(186.4857F, 92.60416F);
            this.xrLabel148.Name = "xrLabel148";
            this.xrLabel148.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel148.SizeF = new System.Drawing.SizeF(1369.154F, 63.5F);
            this.xrLabel148.StyleName = "styleSectionHeader";
            this.xrLabel148.Text = "|Lifespan.ReportCommon.ResultsDetailsNewAsset.Title";
            this.xrLabel148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport11
            // 
            this.DetailReport11.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail59,
            this.GroupHeader38});
            this.DetailReport11.DataMember = "SelectedScenario.ResultEntryMatrixCA";
            this.DetailReport11.DataSource = this.bindingSource1;
            this.DetailReport11.Dpi = 254F;
            this.DetailReport11.Level = 1;
            this.DetailReport11.Name = "DetailReport11";
            this.DetailReport11.Tag = "?CACalculated";
            // 
            // Detail59
            // 
            this.Detail59.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable20});
            this.Detail59.Dpi = 254F;
            this.Detail59.HeightF = 63.5F;
            this.Detail59.Name = "Detail59";
            // 
            // xrTable20
            // 
            this.xrTable20.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable20.Dpi = 254F;
            this.xrTable20.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable20.Name = "xrTable20";
            this.xrTable20.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow35});
            this.xrTable20.SizeF = new System.Drawing.SizeF(1854F, 63.5F);
            this.xrTable20.StylePriority.UseBorders = false;
            // 
            // xrTableRow35
            // 
            this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell330,
            this.xrTableCell331,
            this.xrTableCell332,
            this.xrTableCell333,
            this.xrTableCell334,
            this.xrTableCell335,
            this.xrTableCell336,
            this.xrTableCell337,
            this.xrTableCell475,
            this.xrTableCell338});
            this.xrTableRow35.Dpi = 254F;
            this.xrTableRow35.Name = "xrTableRow35";
            this.xrTableRow35.Weight = 1D;
            // 
            // xrTableCell330
            // 
            this.xrTableCell330.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell330.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixCA.Name")});
            this.xrTableCell330.Dpi = 254F;
            this.xrTableCell330.Name = "xrTableCell330";
            this.xrTableCell330.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell330.Text = "xrTableCell28";
            this.xrTableCell330.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell330.Weight = 1.2365709394610499D;
            // 
            // xrTableCell331
            // 
            this.xrTableCell331.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixCA.LeftLabel")});
            this.xrTableCell331.Dpi = 254F;
            this.xrTableCell331.Name = "xrTableCell331";
            this.xrTableCell331.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell331.StyleName = "styleLabelLeft";
            this.xrTableCell331.Text = "xrTableCell32";
            this.xrTableCell331.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell331.Weight = 0.545545999241441D;
            // 
            // xrTableCell332
            // 
            this.xrTableCell332.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixCA.Current")});
            this.xrTableCell332.Dpi = 254F;
            this.xrTableCell332.Name = "xrTableCell332";
            this.xrTableCell332.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell332.StyleName = "styleNumericNormal";
            this.xrTableCell332.StylePriority.UsePadding = false;
            this.xrTableCell332.StylePriority.UseTextAlignment = false;
            this.xrTableCell332.Tag = "?HasResultCurrentCA";
            this.xrTableCell332.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell332.Weight = 0.654655184523238D;
            // 
            // xrTableCell333
            // 
            this.xrTableCell333.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixCA.Optimum")});
            this.xrTableCell333.Dpi = 254F;
            this.xrTableCell333.Name = "xrTableCell333";
            this.xrTableCell333.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell333.StyleName = "styleNumericNormal";
            this.xrTableCell333.StylePriority.UsePadding = false;
            this.xrTableCell333.StylePriority.UseTextAlignment = false;
            this.xrTableCell333.Tag = "?HasResultOptimumCA";
            this.xrTableCell333.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell333.Weight = 0.654655184523238D;
            // 
            // xrTableCell334
            // 
            this.xrTableCell334.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixCA.Constrained")});
            this.xrTableCell334.Dpi = 254F;
            this.xrTableCell334.Name = "xrTableCell334";
            this.xrTableCell334.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell334.StyleName = "styleNumericNormal";
            this.xrTableCell334.StylePriority.UsePadding = false;
            this.xrTableCell334.StylePriority.UseTextAlignment = false;
            this.xrTableCell334.Tag = "?HasResultConstrainedCA";
            this.xrTableCell334.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell334.Weight = 0.654655184523238D;
            // 
            // xrTableCell335
            // 
            this.xrTableCell335.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixCA.Preferred")});
            this.xrTableCell335.Dpi = 254F;
            this.xrTableCell335.Name = "xrTableCell335";
            this.xrTableCell335.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell335.StyleName = "styleNumericNormal";
            this.xrTableCell335.StylePriority.UsePadding = false;
            this.xrTableCell335.StylePriority.UseTextAlignment = false;
            this.xrTableCell335.Tag = "?HasResultPreferredCA";
            this.xrTableCell335.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell335.Weight = 0.654655240019048D;
            // 
            // xrTableCell336
            // 
            this.xrTableCell336.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixCA.Recommended")});
            this.xrTableCell336.Dpi = 254F;
            this.xrTableCell336.Name = "xrTableCell336";
            this.xrTableCell336.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell336.StyleName = "styleNumericNormal";
            this.xrTableCell336.Tag = "?HasResultRecommendedCA";
            this.xrTableCell336.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell336.Weight = 0.654655240019048D;
            // 
            // xrTableCell337
            // 
            this.xrTableCell337.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixCA.Selected")});
            this.xrTableCell337.Dpi = 254F;
            this.xrTableCell337.Name = "xrTableCell337";
            this.xrTableCell337.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell337.StyleName = "styleNumericNormal";
            this.xrTableCell337.Tag = "?HasResultSelectedCA";
            this.xrTableCell337.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell337.Weight = 0.654655240019048D;
            // 
            // xrTableCell475
            // 
            this.xrTableCell475.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixCA.Predicted")});
            this.xrTableCell475.Dpi = 254F;
            this.xrTableCell475.Multiline = true;
            this.xrTableCell475.Name = "xrTableCell475";
            this.xrTableCell475.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell475.StyleName = "styleNumericNormal";
            this.xrTableCell475.Tag = "?HasResultPredictedCA";
            this.xrTableCell475.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell475.Weight = 0.654655240019048D;
            // 
            // xrTableCell338
            // 
            this.xrTableCell338.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrixCA.RightLabel")});
            this.xrTableCell338.Dpi = 254F;
            this.xrTableCell338.Name = "xrTableCell338";
            this.xrTableCell338.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell338.StyleName = "styleLabelRight";
            this.xrTableCell338.Text = "xrTableCell34";
            this.xrTableCell338.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell338.Weight = 0.96590647264066D;
            // 
            // GroupHeader38
            // 
            this.GroupHeader38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable21,
            this.xrLabel130,
            this.xrLabel142});
            this.GroupHeader38.Dpi = 254F;
            this.GroupHeader38.HeightF = 198.4375F;
            this.GroupHeader38.Name = "GroupHeader38";
            // 
            // xrTable21
            // 
            this.xrTable21.BackColor = System.Drawing.Color.LightGray;
            this.xrTable21.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable21.Dpi = 254F;
            this.xrTable21.LocationFloat = new DevExpress.Utils.PointFloat(0F, 103.1875F);
            this.xrTable21.Name = "xrTable21";
            this.xrTable21.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow36});
            this.xrTable21.SizeF = new System.Drawing.SizeF(1854F, 95.25F);
            this.xrTable21.StylePriority.UseBackColor = false;
            this.xrTable21.StylePriority.UseBorders = false;
            // 
            // xrTableRow36
            // 
            this.xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell339,
            this.xrTableCell340,
            this.xrTableCell341,
            this.xrTableCell342,
            this.xrTableCell343,
            this.xrTableCell344,
            this.xrTableCell345,
            this.xrTableCell346,
            this.xrTableCell474,
            this.xrTableCell347});
            this.xrTableRow36.Dpi = 254F;
            this.xrTableRow36.Name = "xrTableRow36";
            this.xrTableRow36.Weight = 1D;
            // 
            // xrTableCell339
            // 
            this.xrTableCell339.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell339.Dpi = 254F;
            this.xrTableCell339.Name = "xrTableCell339";
            this.xrTableCell339.Weight = 1.2276061116094198D;
            // 
            // xrTableCell340
            // 
            this.xrTableCell340.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell340.Dpi = 254F;
            this.xrTableCell340.Name = "xrTableCell340";
            this.xrTableCell340.Weight = 0.541590947890579D;
            // 
            // xrTableCell341
            // 
            this.xrTableCell341.BackColor = System.Drawing.Color.White;
            this.xrTableCell341.Dpi = 254F;
            this.xrTableCell341.Name = "xrTableCell341";
            this.xrTableCell341.StylePriority.UseBackColor = false;
            this.xrTableCell341.StylePriority.UseTextAlignment = false;
            this.xrTableCell341.Tag = "?HasResultCurrentCA";
            this.xrTableCell341.Text = "|Lifespan.Results.Current";
            this.xrTableCell341.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell341.Weight = 0.649909131411955D;
            // 
            // xrTableCell342
            // 
            this.xrTableCell342.BackColor = System.Drawing.Color.White;
            this.xrTableCell342.Dpi = 254F;
            this.xrTableCell342.Name = "xrTableCell342";
            this.xrTableCell342.StylePriority.UseBackColor = false;
            this.xrTableCell342.StylePriority.UseTextAlignment = false;
            this.xrTableCell342.Tag = "?HasResultOptimumCA";
            this.xrTableCell342.Text = "|Lifespan.Results.Optimum";
            this.xrTableCell342.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell342.Weight = 0.649909116994255D;
            // 
            // xrTableCell343
            // 
            this.xrTableCell343.BackColor = System.Drawing.Color.White;
            this.xrTableCell343.Dpi = 254F;
            this.xrTableCell343.Name = "xrTableCell343";
            this.xrTableCell343.StylePriority.UseBackColor = false;
            this.xrTableCell343.StylePriority.UseTextAlignment = false;
            this.xrTableCell343.Tag = "?HasResultConstrainedCA";
            this.xrTableCell343.Text = "|Lifespan.Results.Constrained";
            this.xrTableCell343.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell343.Weight = 0.649909136217854D;
            // 
            // xrTableCell344
            // 
            this.xrTableCell344.BackColor = System.Drawing.Color.White;
            this.xrTableCell344.Dpi = 254F;
            this.xrTableCell344.Name = "xrTableCell344";
            this.xrTableCell344.StylePriority.UseBackColor = false;
            this.xrTableCell344.StylePriority.UseTextAlignment = false;
            this.xrTableCell344.Tag = "?HasResultPreferredCA";
            this.xrTableCell344.Text = "|Lifespan.Results.Preferred";
            this.xrTableCell344.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell344.Weight = 0.649909176893636D;
            // 
            // xrTableCell345
            // 
            this.xrTableCell345.BackColor = System.Drawing.Color.White;
            this.xrTableCell345.Dpi = 254F;
            this.xrTableCell345.Name = "xrTableCell345";
            this.xrTableCell345.StylePriority.UseBackColor = false;
            this.xrTableCell345.StylePriority.UseTextAlignment = false;
            this.xrTableCell345.Tag = "?HasResultRecommendedCA";
            this.xrTableCell345.Text = "|Lifespan.Results.Recommended";
            this.xrTableCell345.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell345.Weight = 0.649909121800156D;
            // 
            // xrTableCell346
            // 
            this.xrTableCell346.BackColor = System.Drawing.Color.White;
            this.xrTableCell346.Dpi = 254F;
            this.xrTableCell346.Name = "xrTableCell346";
            this.xrTableCell346.StylePriority.UseBackColor = false;
            this.xrTableCell346.StylePriority.UseTextAlignment = false;
            this.xrTableCell346.Tag = "?HasResultSelectedCA";
            this.xrTableCell346.Text = "|Lifespan.Results.Selected";
            this.xrTableCell346.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell346.Weight = 0.649909121800155D;
            // 
            // xrTableCell474
            // 
            this.xrTableCell474.BackColor = System.Drawing.Color.White;
            this.xrTableCell474.Dpi = 254F;
            this.xrTableCell474.Multiline = true;
            this.xrTableCell474.Name = "xrTableCell474";
            this.xrTableCell474.StylePriority.UseBackColor = false;
            this.xrTableCell474.StylePriority.UseTextAlignment = false;
            this.xrTableCell474.Tag = "?HasResultPredictedCA";
            this.xrTableCell474.Text = "|General.Results.AssetKeyResults.Forecast";
            this.xrTableCell474.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell474.Weight = 0.649909121800155D;
            // 
            // xrTableCell347
            // 
            this.xrTableCell347.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell347.Dpi = 254F;
            this.xrTableCell347.Name = "xrTableCell347";
            this.xrTableCell347.Weight = 0.95891927386313393D;
            // 
            // xrLabel130
            // 
            this.xrLabel130.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel130.Dpi = 254F;
            this.xrLabel130.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel130.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.22917F);
            this.xrLabel130.Name = "xrLabel130";
            this.xrLabel130.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel130.SizeF = new System.Drawing.SizeF(184.7775F, 63.5F);
            this.xrLabel130.StyleName = "styleSectionHeader";
            this.xrLabel130.Text = "3.4.2.";
            this.xrLabel130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel142
            // 
            this.xrLabel142.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel142.Dpi = 254F;
            this.xrLabel142.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel142.LocationFloat = new DevExpress.Utils.PointFloat(187.9209F, 13.22917F);
            this.xrLabel142.Name = "xrLabel142";
            this.xrLabel142.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel142.SizeF = new System.Drawing.SizeF(1369.154F, 63.5F);
            this.xrLabel142.StyleName = "styleSectionHeader";
            this.xrLabel142.Text = "|Lifespan.ReportCommon.ResultsDetailsCurrentAsset.Title";
            this.xrLabel142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        }
    }
}
