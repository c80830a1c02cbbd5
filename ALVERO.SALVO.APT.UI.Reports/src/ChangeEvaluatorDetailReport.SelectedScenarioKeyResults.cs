/*
 * Lays out the key-results grid labels, binding scenario Min, Expected and Max values and hiding
 * metric rows through formatting rules.
 */
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class ChangeEvaluatorDetailReport : XtraReport
    {
        private void InitializeComponentPart26()
        {
            // 
            // xrLabel81
            // 
            this.xrLabel81.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel81.FormattingRules.Add(InvisibleIfNotDisplayEAC);
            this.xrLabel81.LocationFloat = new DevExpress.Utils.PointFloat(1399F, 857.7794F);
            this.xrLabel81.Name = "xrLabel81";
            this.xrLabel81.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel81.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel81.StyleName = "styleLabelRight";
            this.xrLabel81.StylePriority.UseTextAlignment = false;
            this.xrLabel81.Tag = "?#EAC";
            this.xrLabel81.Text = "|ChangeEvaluator.KeyResults.Year";
            this.xrLabel81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel80
            // 
            this.xrLabel80.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            this.xrLabel80.Dpi = 254F;
            this.xrLabel80.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel80.FormattingRules.Add(InvisibleIfNotDisplayEAC);
            this.xrLabel80.LocationFloat = new DevExpress.Utils.PointFloat(445.5008F, 857.7794F);
            this.xrLabel80.Name = "xrLabel80";
            this.xrLabel80.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel80.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
            this.xrLabel80.StyleName = "styleLabelLeft";
            this.xrLabel80.Tag = "?#EAC";
            this.xrLabel80.Text = "xrLabel96";
            this.xrLabel80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel94
            // 
            this.xrLabel94.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel94.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.IRR.Min", "{0:f2}")});
            this.xrLabel94.Dpi = 254F;
            this.xrLabel94.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel94.FormattingRules.Add(InvisibleIfNotDisplayIRR);
            this.xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(636.001F, 667.2794F);
            this.xrLabel94.Name = "xrLabel94";
            this.xrLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel94.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel94.StyleName = "styleNumericNormal";
            this.xrLabel94.StylePriority.UseTextAlignment = false;
            this.xrLabel94.Tag = "?#IRR";
            this.xrLabel94.Text = "~Inf";
            this.xrLabel94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel93
            // 
            this.xrLabel93.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel93.Dpi = 254F;
            this.xrLabel93.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel93.FormattingRules.Add(InvisibleIfNotDisplayIRR);
            this.xrLabel93.LocationFloat = new DevExpress.Utils.PointFloat(0F, 667.2794F);
            this.xrLabel93.Name = "xrLabel93";
            this.xrLabel93.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel93.SizeF = new System.Drawing.SizeF(444.5F, 63.5F);
            this.xrLabel93.StyleName = "styleLabelNormal";
            this.xrLabel93.StylePriority.UseTextAlignment = false;
            this.xrLabel93.Tag = "?#IRR";
            this.xrLabel93.Text = "|ChangeEvaluator.KeyResults.IRR";
            this.xrLabel93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel92
            // 
            this.xrLabel92.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel92.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel92.Dpi = 254F;
            this.xrLabel92.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel92.FormattingRules.Add(InvisibleIfNotDisplayIRR);
            this.xrLabel92.LocationFloat = new DevExpress.Utils.PointFloat(1399F, 667.2794F);
            this.xrLabel92.Name = "xrLabel92";
            this.xrLabel92.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel92.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel92.StyleName = "styleLabelRight";
            this.xrLabel92.StylePriority.UseTextAlignment = false;
            this.xrLabel92.Tag = "?#IRR";
            this.xrLabel92.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel75
            // 
            this.xrLabel75.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel75.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel75.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.NPV.Min", "{0:f2}")});
            this.xrLabel75.Dpi = 254F;
            this.xrLabel75.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel75.FormattingRules.Add(InvisibleIfNotDisplayNPV);
            this.xrLabel75.LocationFloat = new DevExpress.Utils.PointFloat(636.001F, 603.7794F);
            this.xrLabel75.Name = "xrLabel75";
            this.xrLabel75.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel75.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel75.StyleName = "styleNumericNormal";
            this.xrLabel75.StylePriority.UseTextAlignment = false;
            this.xrLabel75.Tag = "?#NPV";
            this.xrLabel75.Text = "~Inf";
            this.xrLabel75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel99
            // 
            this.xrLabel99.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel99.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel99.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.ProfitabilityIndex.Min", "{0:f2}")});
            this.xrLabel99.Dpi = 254F;
            this.xrLabel99.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel99.FormattingRules.Add(InvisibleIfNotDisplayPI);
            this.xrLabel99.LocationFloat = new DevExpress.Utils.PointFloat(636.001F, 794.2794F);
            this.xrLabel99.Name = "xrLabel99";
            this.xrLabel99.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel99.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel99.StyleName = "styleNumericNormal";
            this.xrLabel99.StylePriority.UseTextAlignment = false;
            this.xrLabel99.Tag = "?#PI";
            this.xrLabel99.Text = "~Inf";
            this.xrLabel99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel71
            // 
            this.xrLabel71.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel71.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel71.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.DiscountedPaybackPeriod.Expected")});
            this.xrLabel71.Dpi = 254F;
            this.xrLabel71.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel71.FormattingRules.Add(InvisibleIfNotDisplayPaybackPeriod);
            this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(891.0007F, 540.2794F);
            this.xrLabel71.Name = "xrLabel71";
            this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel71.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel71.StyleName = "styleNumericNormal";
            this.xrLabel71.StylePriority.UseTextAlignment = false;
            this.xrLabel71.Tag = "?#PaybackPeriod";
            this.xrLabel71.Text = "~Inf";
            this.xrLabel71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel104
            // 
            this.xrLabel104.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel104.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel104.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.DiscountedPaybackPeriod.Max")});
            this.xrLabel104.Dpi = 254F;
            this.xrLabel104.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel104.FormattingRules.Add(InvisibleIfNotDisplayPaybackPeriod);
            this.xrLabel104.LocationFloat = new DevExpress.Utils.PointFloat(1145F, 540.2794F);
            this.xrLabel104.Name = "xrLabel104";
            this.xrLabel104.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel104.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel104.StyleName = "styleNumericNormal";
            this.xrLabel104.StylePriority.UseTextAlignment = false;
            this.xrLabel104.Tag = "?#PaybackPeriod";
            this.xrLabel104.Text = "~Inf";
            this.xrLabel104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel103
            // 
            this.xrLabel103.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel103.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel103.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.ProfitabilityIndex.Expected", "{0:f2}")});
            this.xrLabel103.Dpi = 254F;
            this.xrLabel103.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel103.FormattingRules.Add(InvisibleIfNotDisplayPI);
            this.xrLabel103.LocationFloat = new DevExpress.Utils.PointFloat(891.0007F, 794.2794F);
            this.xrLabel103.Name = "xrLabel103";
            this.xrLabel103.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel103.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel103.StyleName = "styleNumericNormal";
            this.xrLabel103.StylePriority.UseTextAlignment = false;
            this.xrLabel103.Tag = "?#PI";
            this.xrLabel103.Text = "~Inf";
            this.xrLabel103.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel102
            // 
            this.xrLabel102.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel102.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel102.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.IRR.Expected", "{0:f2}")});
            this.xrLabel102.Dpi = 254F;
            this.xrLabel102.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel102.FormattingRules.Add(InvisibleIfNotDisplayIRR);
            this.xrLabel102.LocationFloat = new DevExpress.Utils.PointFloat(891.0007F, 667.2794F);
            this.xrLabel102.Name = "xrLabel102";
            this.xrLabel102.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel102.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel102.StyleName = "styleNumericNormal";
            this.xrLabel102.StylePriority.UseTextAlignment = false;
            this.xrLabel102.Tag = "?#IRR";
            this.xrLabel102.Text = "~Inf";
            this.xrLabel102.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel101
            // 
            this.xrLabel101.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel101.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel101.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.EAC.Expected", "{0:f2}")});
            this.xrLabel101.Dpi = 254F;
            this.xrLabel101.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel101.FormattingRules.Add(InvisibleIfNotDisplayEAC);
            this.xrLabel101.LocationFloat = new DevExpress.Utils.PointFloat(891.0007F, 857.7794F);
            this.xrLabel101.Name = "xrLabel101";
            this.xrLabel101.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel101.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel101.StyleName = "styleNumericNormal";
            this.xrLabel101.StylePriority.UseTextAlignment = false;
            this.xrLabel101.Tag = "?#EAC";
            this.xrLabel101.Text = "~Inf";
            this.xrLabel101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel100
            // 
            this.xrLabel100.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel100.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel100.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.BCR.Expected", "{0:f2}")});
            this.xrLabel100.Dpi = 254F;
            this.xrLabel100.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel100.FormattingRules.Add(InvisibleIfNotDisplayBCR);
            this.xrLabel100.LocationFloat = new DevExpress.Utils.PointFloat(891.0007F, 921.2794F);
            this.xrLabel100.Name = "xrLabel100";
            this.xrLabel100.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel100.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel100.StyleName = "styleNumericNormal";
            this.xrLabel100.StylePriority.UseTextAlignment = false;
            this.xrLabel100.Tag = "?#BCR";
            this.xrLabel100.Text = "~Inf";
            this.xrLabel100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel97
            // 
            this.xrLabel97.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel97.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel97.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.NPV.Expected", "{0:f2}")});
            this.xrLabel97.Dpi = 254F;
            this.xrLabel97.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel97.FormattingRules.Add(InvisibleIfNotDisplayNPV);
            this.xrLabel97.LocationFloat = new DevExpress.Utils.PointFloat(891.0007F, 603.7794F);
            this.xrLabel97.Name = "xrLabel97";
            this.xrLabel97.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel97.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel97.StyleName = "styleNumericNormal";
            this.xrLabel97.StylePriority.UseTextAlignment = false;
            this.xrLabel97.Tag = "?#NPV";
            this.xrLabel97.Text = "~Inf";
            this.xrLabel97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel109
            // 
            this.xrLabel109.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel109.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel109.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.ProfitabilityIndex.Max", "{0:f2}")});
            this.xrLabel109.Dpi = 254F;
            this.xrLabel109.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel109.FormattingRules.Add(InvisibleIfNotDisplayPI);
            this.xrLabel109.LocationFloat = new DevExpress.Utils.PointFloat(1145F, 794.2794F);
            this.xrLabel109.Name = "xrLabel109";
            this.xrLabel109.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel109.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel109.StyleName = "styleNumericNormal";
            this.xrLabel109.StylePriority.UseTextAlignment = false;
            this.xrLabel109.Tag = "?#PI";
            this.xrLabel109.Text = "~Inf";
            this.xrLabel109.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel108
            // 
            this.xrLabel108.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel108.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.IRR.Max", "{0:f2}")});
            this.xrLabel108.Dpi = 254F;
            this.xrLabel108.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel108.FormattingRules.Add(InvisibleIfNotDisplayIRR);
            this.xrLabel108.LocationFloat = new DevExpress.Utils.PointFloat(1145F, 667.2794F);
            this.xrLabel108.Name = "xrLabel108";
            this.xrLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel108.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel108.StyleName = "styleNumericNormal";
            this.xrLabel108.StylePriority.UseTextAlignment = false;
            this.xrLabel108.Tag = "?#IRR";
            this.xrLabel108.Text = "~Inf";
            this.xrLabel108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel107
            // 
            this.xrLabel107.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel107.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel107.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.EAC.Max", "{0:f2}")});
            this.xrLabel107.Dpi = 254F;
            this.xrLabel107.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel107.FormattingRules.Add(InvisibleIfNotDisplayEAC);
            this.xrLabel107.LocationFloat = new DevExpress.Utils.PointFloat(1145F, 857.7794F);
            this.xrLabel107.Name = "xrLabel107";
            this.xrLabel107.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel107.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel107.StyleName = "styleNumericNormal";
            this.xrLabel107.StylePriority.UseTextAlignment = false;
            this.xrLabel107.Tag = "?#EAC";
            this.xrLabel107.Text = "~Inf";
            this.xrLabel107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel106
            // 
            this.xrLabel106.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel106.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel106.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.BCR.Max", "{0:f2}")});
            this.xrLabel106.Dpi = 254F;
            this.xrLabel106.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel106.FormattingRules.Add(InvisibleIfNotDisplayBCR);
            this.xrLabel106.LocationFloat = new DevExpress.Utils.PointFloat(1145F, 921.2794F);
            this.xrLabel106.Name = "xrLabel106";
            this.xrLabel106.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel106.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel106.StyleName = "styleNumericNormal";
            this.xrLabel106.StylePriority.UseTextAlignment = false;
            this.xrLabel106.Tag = "?#BCR";
            this.xrLabel106.Text = "~Inf";
            this.xrLabel106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel105
            // 
            this.xrLabel105.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel105.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel105.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.NPV.Max", "{0:f2}")});
            this.xrLabel105.Dpi = 254F;
            this.xrLabel105.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel105.FormattingRules.Add(InvisibleIfNotDisplayNPV);
            this.xrLabel105.LocationFloat = new DevExpress.Utils.PointFloat(1145F, 603.7794F);
            this.xrLabel105.Name = "xrLabel105";
            this.xrLabel105.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel105.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel105.StyleName = "styleNumericNormal";
            this.xrLabel105.StylePriority.UseTextAlignment = false;
            this.xrLabel105.Tag = "?#NPV";
            this.xrLabel105.Text = "~Inf";
            this.xrLabel105.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel98
            // 
            this.xrLabel98.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel98.Dpi = 254F;
            this.xrLabel98.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel98.FormattingRules.Add(InvisibleIfNotDisplayPI);
            this.xrLabel98.LocationFloat = new DevExpress.Utils.PointFloat(0F, 794.2794F);
            this.xrLabel98.Name = "xrLabel98";
            this.xrLabel98.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel98.SizeF = new System.Drawing.SizeF(444.5F, 63.5F);
            this.xrLabel98.StyleName = "styleLabelNormal";
            this.xrLabel98.StylePriority.UseTextAlignment = false;
            this.xrLabel98.Tag = "?#PI";
            this.xrLabel98.Text = "|ChangeEvaluator.KeyResults.PI";
            this.xrLabel98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel65
            // 
            this.xrLabel65.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel65.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel65.Dpi = 254F;
            this.xrLabel65.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(1145F, 476.7794F);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel65.StyleName = "styleColumnHeader";
            this.xrLabel65.Text = "|General.Misc.Fragments.Worst";
            this.xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel66
            // 
            this.xrLabel66.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel66.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel66.Dpi = 254F;
            this.xrLabel66.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(891.0007F, 476.7794F);
            this.xrLabel66.Name = "xrLabel66";
            this.xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel66.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel66.StyleName = "styleColumnHeader";
            this.xrLabel66.Text = "|General.Misc.Fragments.Likely";
            this.xrLabel66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel89
            // 
            this.xrLabel89.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel89.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel89.Dpi = 254F;
            this.xrLabel89.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrLabel89.LocationFloat = new DevExpress.Utils.PointFloat(1146.251F, 141.2876F);
            this.xrLabel89.Name = "xrLabel89";
            this.xrLabel89.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel89.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel89.StyleName = "styleColumnHeader";
            this.xrLabel89.Text = "|General.Misc.Fragments.Max";
            this.xrLabel89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel87
            // 
            this.xrLabel87.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel87.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel87.Dpi = 254F;
            this.xrLabel87.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrLabel87.LocationFloat = new DevExpress.Utils.PointFloat(891.2515F, 141.2876F);
            this.xrLabel87.Name = "xrLabel87";
            this.xrLabel87.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel87.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel87.StyleName = "styleColumnHeader";
            this.xrLabel87.Text = "|General.Misc.Fragments.Expected";
            this.xrLabel87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel86
            // 
            this.xrLabel86.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel86.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel86.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.CostOfChangeNPV.Min", "{0:f2}")});
            this.xrLabel86.Dpi = 254F;
            this.xrLabel86.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel86.LocationFloat = new DevExpress.Utils.PointFloat(636.252F, 204.7876F);
            this.xrLabel86.Name = "xrLabel86";
            this.xrLabel86.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel86.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel86.StyleName = "styleNumericNormal";
            this.xrLabel86.Text = "~Inf";
            this.xrLabel86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel85
            // 
            this.xrLabel85.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel85.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel85.Dpi = 254F;
            this.xrLabel85.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrLabel85.LocationFloat = new DevExpress.Utils.PointFloat(636.252F, 141.2876F);
            this.xrLabel85.Name = "xrLabel85";
            this.xrLabel85.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel85.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel85.StyleName = "styleColumnHeader";
            this.xrLabel85.Text = "|General.Misc.Fragments.Min";
            this.xrLabel85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel84
            // 
            this.xrLabel84.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.PlannedTaskName")});
            this.xrLabel84.Dpi = 254F;
            this.xrLabel84.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel84.LocationFloat = new DevExpress.Utils.PointFloat(0.3312136F, 204.7876F);
            this.xrLabel84.Name = "xrLabel84";
            this.xrLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel84.SizeF = new System.Drawing.SizeF(444.5F, 63.5F);
            this.xrLabel84.StyleName = "styleLabelNormal";
            this.xrLabel84.Tag = "|ChangeEvaluator.KeyResults.Cost";
            this.xrLabel84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel91
            // 
            this.xrLabel91.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel91.Dpi = 254F;
            this.xrLabel91.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel91.LocationFloat = new DevExpress.Utils.PointFloat(0.3312136F, 268.2876F);
            this.xrLabel91.Name = "xrLabel91";
            this.xrLabel91.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel91.SizeF = new System.Drawing.SizeF(444.5F, 63.49994F);
            this.xrLabel91.StyleName = "styleLabelNormal";
            this.xrLabel91.Text = "|ChangeEvaluator.KeyResults.TotalBenefits";
            this.xrLabel91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel96
            // 
            this.xrLabel96.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel96.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            this.xrLabel96.Dpi = 254F;
            this.xrLabel96.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel96.LocationFloat = new DevExpress.Utils.PointFloat(445.7519F, 268.2876F);
            this.xrLabel96.Name = "xrLabel96";
            this.xrLabel96.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel96.SizeF = new System.Drawing.SizeF(190.5F, 63.49994F);
            this.xrLabel96.StyleName = "styleLabelLeft";
            this.xrLabel96.Text = "xrLabel96";
            this.xrLabel96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel44
            // 
            this.xrLabel44.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel44.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.CostOfChangeNPV.Expected", "{0:f2}")});
            this.xrLabel44.Dpi = 254F;
            this.xrLabel44.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(891.2515F, 204.7876F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel44.StyleName = "styleNumericNormal";
            this.xrLabel44.Text = "~Inf";
            this.xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel45
            // 
            this.xrLabel45.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel45.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.CostOfChangeNPV.Max", "{0:f2}")});
            this.xrLabel45.Dpi = 254F;
            this.xrLabel45.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(1146.251F, 204.7876F);
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel45.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel45.StyleName = "styleNumericNormal";
            this.xrLabel45.Text = "~Inf";
            this.xrLabel45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel46
            // 
            this.xrLabel46.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel46.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel46.Dpi = 254F;
            this.xrLabel46.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(1400.251F, 204.7876F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel46.StyleName = "styleLabelRight";
            this.xrLabel46.Text = "|General.Misc.Fragments.PV";
            this.xrLabel46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel47
            // 
            this.xrLabel47.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel47.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.PVLabel")});
            this.xrLabel47.Dpi = 254F;
            this.xrLabel47.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(1400.251F, 268.2876F);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(254F, 63.49994F);
            this.xrLabel47.StyleName = "styleLabelRight";
            this.xrLabel47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel48
            // 
            this.xrLabel48.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel48.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            this.xrLabel48.Dpi = 254F;
            this.xrLabel48.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(445.7519F, 204.7876F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
            this.xrLabel48.StyleName = "styleLabelLeft";
            this.xrLabel48.Text = "xrLabel96";
            this.xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel53
            // 
            this.xrLabel53.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel53.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            this.xrLabel53.Dpi = 254F;
            this.xrLabel53.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel53.FormattingRules.Add(InvisibleIfNotHasPremiumPaid);
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(445.7519F, 395.2876F);
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
            this.xrLabel53.StyleName = "styleLabelLeft";
            this.xrLabel53.Tag = "?#PremiumRow";
            this.xrLabel53.Text = "xrLabel96";
            this.xrLabel53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel54
            // 
            this.xrLabel54.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel54.Dpi = 254F;
            this.xrLabel54.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(0.3312136F, 331.7876F);
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(444.5F, 63.5F);
            this.xrLabel54.StyleName = "styleLabelNormal";
            this.xrLabel54.Tag = "?#BCR";
            this.xrLabel54.Text = "|ChangeEvaluator.KeyResults.TotalBenefitsBCR";
            this.xrLabel54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel49
            // 
            this.xrLabel49.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel49.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
            this.xrLabel49.Dpi = 254F;
            this.xrLabel49.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(445.7519F, 331.7876F);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
            this.xrLabel49.StyleName = "styleLabelLeft";
        }
    }
}
