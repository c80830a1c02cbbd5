namespace ALVERO.SALVO.APT.UI.Reports
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    /// <summary>This class represents the report structure.</summary>
    public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart27()
        {
            // xrLabel49
            this.xrLabel49.Tag = "?#BCR";
            this.xrLabel49.Text = "xrLabel96";
            this.xrLabel49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel52
            this.xrLabel52.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel52.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel52.Dpi = 254F;
            this.xrLabel52.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(1400.251F, 331.7876F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel52.StyleName = "styleLabelRight";
            this.xrLabel52.Tag = "?#BCR";
            this.xrLabel52.Text = "|General.Misc.Fragments.PV";
            this.xrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel67
            this.xrLabel67.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel67.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel67.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.DiscountedPaybackPeriod.Min")});
            this.xrLabel67.Dpi = 254F;
            this.xrLabel67.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel67.FormattingRules.Add(this.InvisibleIfNotDisplayPaybackPeriod);
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(636.001F, 540.2794F);
            this.xrLabel67.Name = "xrLabel67";
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel67.StyleName = "styleNumericNormal";
            this.xrLabel67.StylePriority.UseTextAlignment = false;
            this.xrLabel67.Tag = "?#PaybackPeriod";
            this.xrLabel67.Text = "~Inf";
            this.xrLabel67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel68
            this.xrLabel68.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel68.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel68.Dpi = 254F;
            this.xrLabel68.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(636.001F, 476.7794F);
            this.xrLabel68.Name = "xrLabel68";
            this.xrLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel68.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel68.StyleName = "styleColumnHeader";
            this.xrLabel68.Text = "|General.Misc.Fragments.Best";
            this.xrLabel68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

            // xrLabel69
            this.xrLabel69.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel69.Dpi = 254F;
            this.xrLabel69.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel69.FormattingRules.Add(this.InvisibleIfNotDisplayPaybackPeriod);
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(0F, 540.2794F);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel69.SizeF = new System.Drawing.SizeF(444.5F, 63.5F);
            this.xrLabel69.StyleName = "styleLabelNormal";
            this.xrLabel69.StylePriority.UseTextAlignment = false;
            this.xrLabel69.Tag = "?#PaybackPeriod";
            this.xrLabel69.Text = "|ChangeEvaluator.KeyResults.DiscountedPaybackPeriod";
            this.xrLabel69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel72
            this.xrLabel72.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel72.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel72.Dpi = 254F;
            this.xrLabel72.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel72.FormattingRules.Add(this.InvisibleIfNotDisplayPaybackPeriod);
            this.xrLabel72.LocationFloat = new DevExpress.Utils.PointFloat(1399F, 540.2794F);
            this.xrLabel72.Name = "xrLabel72";
            this.xrLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel72.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel72.StyleName = "styleLabelRight";
            this.xrLabel72.StylePriority.UseTextAlignment = false;
            this.xrLabel72.Tag = "?#PaybackPeriod";
            this.xrLabel72.Text = "|General.Misc.Time.MonthPlural";
            this.xrLabel72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel56
            this.xrLabel56.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel56.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.TotalBenefitNPV.Expected", "{0:f2}")});
            this.xrLabel56.Dpi = 254F;
            this.xrLabel56.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(891.2515F, 268.2876F);
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel56.SizeF = new System.Drawing.SizeF(254F, 63.49994F);
            this.xrLabel56.StyleName = "styleNumericNormal";
            this.xrLabel56.Text = "~Inf";
            this.xrLabel56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel111
            this.xrLabel111.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel111.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel111.Dpi = 254F;
            this.xrLabel111.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel111.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
            this.xrLabel111.LocationFloat = new DevExpress.Utils.PointFloat(1399F, 794.2794F);
            this.xrLabel111.Name = "xrLabel111";
            this.xrLabel111.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel111.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel111.StyleName = "styleLabelRight";
            this.xrLabel111.StylePriority.UseTextAlignment = false;
            this.xrLabel111.Tag = "?#PI";
            this.xrLabel111.Text = "|ChangeEvaluator.KeyResults.Ratio";
            this.xrLabel111.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel61
            this.xrLabel61.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel61.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.PremiumPaidForSafety.Min", "{0:f2}")});
            this.xrLabel61.Dpi = 254F;
            this.xrLabel61.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel61.FormattingRules.Add(this.InvisibleIfNotHasPremiumPaid);
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(636.252F, 395.2876F);
            this.xrLabel61.Name = "xrLabel61";
            this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel61.StyleName = "styleNumericNormal";
            this.xrLabel61.Tag = "?#PremiumRow";
            this.xrLabel61.Text = "~Inf";
            this.xrLabel61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel63
            this.xrLabel63.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel63.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel63.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.PremiumPaidForSafety.Max", "{0:f2}")});
            this.xrLabel63.Dpi = 254F;
            this.xrLabel63.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel63.FormattingRules.Add(this.InvisibleIfNotHasPremiumPaid);
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(1146.251F, 395.2876F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel63.StyleName = "styleNumericNormal";
            this.xrLabel63.Tag = "?#PremiumRow";
            this.xrLabel63.Text = "~Inf";
            this.xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel58
            this.xrLabel58.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel58.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel58.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.TotalBenefitBCRNPV.Min", "{0:f2}")});
            this.xrLabel58.Dpi = 254F;
            this.xrLabel58.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(636.252F, 331.7876F);
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel58.StyleName = "styleNumericNormal";
            this.xrLabel58.Tag = "?#BCR";
            this.xrLabel58.Text = "~Inf";
            this.xrLabel58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel59
            this.xrLabel59.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel59.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.TotalBenefitBCRNPV.Expected", "{0:f2}")});
            this.xrLabel59.Dpi = 254F;
            this.xrLabel59.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(891.2515F, 331.7876F);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel59.StyleName = "styleNumericNormal";
            this.xrLabel59.Tag = "?#BCR";
            this.xrLabel59.Text = "~Inf";
            this.xrLabel59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel60
            this.xrLabel60.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel60.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.TotalBenefitBCRNPV.Max", "{0:f2}")});
            this.xrLabel60.Dpi = 254F;
            this.xrLabel60.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(1146.251F, 331.7876F);
            this.xrLabel60.Name = "xrLabel60";
            this.xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel60.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel60.StyleName = "styleNumericNormal";
            this.xrLabel60.Tag = "?#BCR";
            this.xrLabel60.Text = "~Inf";
            this.xrLabel60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel55
            this.xrLabel55.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel55.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel55.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.TotalBenefitNPV.Min", "{0:f2}")});
            this.xrLabel55.Dpi = 254F;
            this.xrLabel55.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(636.252F, 268.2876F);
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel55.SizeF = new System.Drawing.SizeF(254F, 63.49994F);
            this.xrLabel55.StyleName = "styleNumericNormal";
            this.xrLabel55.Text = "~Inf";
            this.xrLabel55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel57
            this.xrLabel57.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel57.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.TotalBenefitNPV.Max", "{0:f2}")});
            this.xrLabel57.Dpi = 254F;
            this.xrLabel57.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(1146.251F, 268.2876F);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(254F, 63.49994F);
            this.xrLabel57.StyleName = "styleNumericNormal";
            this.xrLabel57.Text = "~Inf";
            this.xrLabel57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel62
            this.xrLabel62.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel62.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel62.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.PremiumPaidForSafety.Expected", "{0:f2}")});
            this.xrLabel62.Dpi = 254F;
            this.xrLabel62.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel62.FormattingRules.Add(this.InvisibleIfNotHasPremiumPaid);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(891.2515F, 395.2876F);
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel62.StyleName = "styleNumericNormal";
            this.xrLabel62.Tag = "?#PremiumRow";
            this.xrLabel62.Text = "~Inf";
            this.xrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel177
            this.xrLabel177.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel177.Dpi = 254F;
            this.xrLabel177.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel177.LocationFloat = new DevExpress.Utils.PointFloat(190.9995F, 0F);
            this.xrLabel177.Name = "xrLabel177";
            this.xrLabel177.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel177.SizeF = new System.Drawing.SizeF(1646.576F, 63.5F);
            this.xrLabel177.StyleName = "styleSectionHeader";
            this.xrLabel177.Text = "|ChangeEvaluator.ReportCommon.ScenarioResults.Title";
            this.xrLabel177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel490
            this.xrLabel490.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel490.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel490.Dpi = 254F;
            this.xrLabel490.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel490.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
            this.xrLabel490.LocationFloat = new DevExpress.Utils.PointFloat(1399F, 730.7794F);
            this.xrLabel490.Name = "xrLabel490";
            this.xrLabel490.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel490.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel490.StyleName = "styleLabelRight";
            this.xrLabel490.StylePriority.UseTextAlignment = false;
            this.xrLabel490.Tag = "?#FYRR";
            this.xrLabel490.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel490.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel491
            this.xrLabel491.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel491.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel491.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.FYRR.Expected", "{0:f2}")});
            this.xrLabel491.Dpi = 254F;
            this.xrLabel491.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel491.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
            this.xrLabel491.LocationFloat = new DevExpress.Utils.PointFloat(891.0007F, 730.7794F);
            this.xrLabel491.Name = "xrLabel491";
            this.xrLabel491.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel491.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel491.StyleName = "styleNumericNormal";
            this.xrLabel491.StylePriority.UseTextAlignment = false;
            this.xrLabel491.Tag = "?#FYRR";
            this.xrLabel491.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel492
            this.xrLabel492.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel492.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel492.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.FYRR.Max", "{0:f2}")});
            this.xrLabel492.Dpi = 254F;
            this.xrLabel492.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel492.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
            this.xrLabel492.LocationFloat = new DevExpress.Utils.PointFloat(1145F, 730.7794F);
            this.xrLabel492.Name = "xrLabel492";
            this.xrLabel492.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel492.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel492.StyleName = "styleNumericNormal";
            this.xrLabel492.StylePriority.UseTextAlignment = false;
            this.xrLabel492.Tag = "?#FYRR";
            this.xrLabel492.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel499
            this.xrLabel499.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel499.Dpi = 254F;
            this.xrLabel499.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel499.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
            this.xrLabel499.LocationFloat = new DevExpress.Utils.PointFloat(0F, 730.7794F);
            this.xrLabel499.Name = "xrLabel499";
            this.xrLabel499.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel499.SizeF = new System.Drawing.SizeF(444.5F, 63.5F);
            this.xrLabel499.StyleName = "styleLabelNormal";
            this.xrLabel499.StylePriority.UseTextAlignment = false;
            this.xrLabel499.Tag = "?#FYRR";
            this.xrLabel499.Text = "|ChangeEvaluator.KeyResults.FYRR";
            this.xrLabel499.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel500
            this.xrLabel500.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel500.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel500.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.FYRR.Min", "{0:f2}")});
            this.xrLabel500.Dpi = 254F;
            this.xrLabel500.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel500.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
            this.xrLabel500.LocationFloat = new DevExpress.Utils.PointFloat(636.001F, 730.7794F);
            this.xrLabel500.Name = "xrLabel500";
            this.xrLabel500.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel500.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel500.StyleName = "styleNumericNormal";
            this.xrLabel500.StylePriority.UseTextAlignment = false;
            this.xrLabel500.Tag = "?#FYRR";
            this.xrLabel500.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel557
            this.xrLabel557.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel557.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel557.Dpi = 254F;
            this.xrLabel557.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel557.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
            this.xrLabel557.LocationFloat = new DevExpress.Utils.PointFloat(1399F, 984.7794F);
            this.xrLabel557.Name = "xrLabel557";
            this.xrLabel557.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel557.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel557.StyleName = "styleLabelRight";
            this.xrLabel557.StylePriority.UseTextAlignment = false;
            this.xrLabel557.Tag = "?#BCR2";
            this.xrLabel557.Text = "|ChangeEvaluator.KeyResults.Ratio";
            this.xrLabel557.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel558
            this.xrLabel558.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel558.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel558.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.BCR2.Expected", "{0:f2}")});
            this.xrLabel558.Dpi = 254F;
            this.xrLabel558.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel558.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
            this.xrLabel558.LocationFloat = new DevExpress.Utils.PointFloat(891.0007F, 984.7794F);
            this.xrLabel558.Name = "xrLabel558";
            this.xrLabel558.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel558.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel558.StyleName = "styleNumericNormal";
            this.xrLabel558.StylePriority.UseTextAlignment = false;
            this.xrLabel558.Tag = "?#BCR2";
            this.xrLabel558.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel658
            this.xrLabel658.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel658.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel658.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.BCR2.Max", "{0:f2}")});
            this.xrLabel658.Dpi = 254F;
            this.xrLabel658.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel658.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
            this.xrLabel658.LocationFloat = new DevExpress.Utils.PointFloat(1145F, 984.7794F);
            this.xrLabel658.Name = "xrLabel658";
            this.xrLabel658.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel658.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel658.StyleName = "styleNumericNormal";
            this.xrLabel658.StylePriority.UseTextAlignment = false;
            this.xrLabel658.Tag = "?#BCR2";
            this.xrLabel658.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel659
            this.xrLabel659.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel659.Dpi = 254F;
            this.xrLabel659.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel659.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
            this.xrLabel659.LocationFloat = new DevExpress.Utils.PointFloat(0F, 984.7794F);
            this.xrLabel659.Name = "xrLabel659";
            this.xrLabel659.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel659.SizeF = new System.Drawing.SizeF(444.5F, 63.5F);
            this.xrLabel659.StyleName = "styleLabelNormal";
            this.xrLabel659.StylePriority.UseTextAlignment = false;
            this.xrLabel659.Tag = "?#BCR2";
            this.xrLabel659.Text = "|ChangeEvaluator.KeyResults.BCR2";
            this.xrLabel659.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel660
            this.xrLabel660.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel660.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel660.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.BCR2.Min", "{0:f2}")});
            this.xrLabel660.Dpi = 254F;
            this.xrLabel660.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel660.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
            this.xrLabel660.LocationFloat = new DevExpress.Utils.PointFloat(636.001F, 984.7794F);
            this.xrLabel660.Name = "xrLabel660";
            this.xrLabel660.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel660.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel660.StyleName = "styleNumericNormal";
            this.xrLabel660.StylePriority.UseTextAlignment = false;
            this.xrLabel660.Tag = "?#BCR2";
            this.xrLabel660.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // GroupHeader19
            this.GroupHeader19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel42,
            this.xrLabel43});
            this.GroupHeader19.Dpi = 254F;
            this.GroupHeader19.HeightF = 87.3125F;
            this.GroupHeader19.Name = "GroupHeader19";

            // xrLabel42
            this.xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel42.Dpi = 254F;
            this.xrLabel42.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(0.0006863276F, 10.58333F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel42.StyleName = "styleLabelNormal";
            this.xrLabel42.Text = "|General.DecisionResultsAndConclusions.FinalDecision.DecisionType";
            this.xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel43
            this.xrLabel43.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionType")});
            this.xrLabel43.Dpi = 254F;
            this.xrLabel43.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(317.5007F, 10.58333F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
            this.xrLabel43.StylePriority.UseBorders = false;
            this.xrLabel43.StylePriority.UseFont = false;
            this.xrLabel43.StylePriority.UseTextAlignment = false;
            this.xrLabel43.Text = "xrLabel35";
            this.xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // GroupFooter2
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel498,
            this.xrLabel192,
            this.xrLabel487,
            this.xrLabel495,
            this.xrLabel148,
            this.xrLabel190});
            this.GroupFooter2.Dpi = 254F;
            this.GroupFooter2.HeightF = 204.229F;
            this.GroupFooter2.Name = "GroupFooter2";

            // xrLabel498
            this.xrLabel498.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel498.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ImplementationActions")});
            this.xrLabel498.Dpi = 254F;
            this.xrLabel498.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel498.LocationFloat = new DevExpress.Utils.PointFloat(317.5007F, 141.729F);
            this.xrLabel498.Multiline = true;
            this.xrLabel498.Name = "xrLabel498";
            this.xrLabel498.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel498.SizeF = new System.Drawing.SizeF(1333.5F, 62.50003F);
            this.xrLabel498.StylePriority.UseBorders = false;
            this.xrLabel498.StylePriority.UseFont = false;
            this.xrLabel498.StylePriority.UseTextAlignment = false;
            this.xrLabel498.Text = "xrLabel38";
            this.xrLabel498.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel192
            this.xrLabel192.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel192.Dpi = 254F;
            this.xrLabel192.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel192.LocationFloat = new DevExpress.Utils.PointFloat(0.0006863276F, 140.7291F);
            this.xrLabel192.Name = "xrLabel192";
            this.xrLabel192.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel192.SizeF = new System.Drawing.SizeF(317.5F, 63.49994F);
            this.xrLabel192.StyleName = "styleLabelNormal";
            this.xrLabel192.Text = "|General.DecisionResultsAndConclusions.FinalDecision.ImplementationActions";
            this.xrLabel192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel487
            this.xrLabel487.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel487.Dpi = 254F;
            this.xrLabel487.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel487.LocationFloat = new DevExpress.Utils.PointFloat(0.0006863276F, 77.22908F);
            this.xrLabel487.Name = "xrLabel487";
            this.xrLabel487.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel487.SizeF = new System.Drawing.SizeF(317.5F, 63.49994F);
            this.xrLabel487.StyleName = "styleLabelNormal";
            this.xrLabel487.Text = "|General.DecisionResultsAndConclusions.FinalDecision.DecisionExplanation";
            this.xrLabel487.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel495
            this.xrLabel495.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel495.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionExplanation")});
            this.xrLabel495.Dpi = 254F;
            this.xrLabel495.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel495.LocationFloat = new DevExpress.Utils.PointFloat(317.5007F, 77.72905F);
            this.xrLabel495.Multiline = true;
            this.xrLabel495.Name = "xrLabel495";
            this.xrLabel495.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel495.SizeF = new System.Drawing.SizeF(1333.5F, 62.50003F);
            this.xrLabel495.StylePriority.UseBorders = false;
            this.xrLabel495.StylePriority.UseFont = false;
            this.xrLabel495.StylePriority.UseTextAlignment = false;
            this.xrLabel495.Text = "xrLabel37";
            this.xrLabel495.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel148
            this.xrLabel148.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel148.Dpi = 254F;
            this.xrLabel148.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel148.LocationFloat = new DevExpress.Utils.PointFloat(0.0006863276F, 13.22917F);
            this.xrLabel148.Name = "xrLabel148";
            this.xrLabel148.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel148.SizeF = new System.Drawing.SizeF(317.5F, 63.49988F);
            this.xrLabel148.StyleName = "styleLabelNormal";
            this.xrLabel148.Text = "|General.Results.Observations.Calculated";
            this.xrLabel148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel148.Visible = false;

            // xrLabel190
            this.xrLabel190.BackColor = System.Drawing.Color.Aquamarine;
            this.xrLabel190.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel190.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioObservations")});
            this.xrLabel190.Dpi = 254F;
            this.xrLabel190.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel190.LocationFloat = new DevExpress.Utils.PointFloat(317.5007F, 13.22917F);
            this.xrLabel190.Multiline = true;
            this.xrLabel190.Name = "xrLabel190";
            this.xrLabel190.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel190.SizeF = new System.Drawing.SizeF(1333.5F, 63.49988F);
            this.xrLabel190.StylePriority.UseBackColor = false;
            this.xrLabel190.StylePriority.UseBorders = false;
            this.xrLabel190.StylePriority.UseFont = false;
            this.xrLabel190.StylePriority.UseTextAlignment = false;
            this.xrLabel190.Text = "xrLabel142";
            this.xrLabel190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // styleNote
            this.styleNote.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.styleNote.BorderWidth = 1F;
            this.styleNote.Name = "styleNote";
            this.styleNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);

            // stylePanel
            this.stylePanel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.stylePanel.BorderWidth = 1F;
            this.stylePanel.Name = "stylePanel";
            this.stylePanel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);

            // styleLabelNormal
            this.styleLabelNormal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelNormal.Name = "styleLabelNormal";
            this.styleLabelNormal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 254F);
            this.styleLabelNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // styleFrameTitle
            this.styleFrameTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleFrameTitle.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.styleFrameTitle.Name = "styleFrameTitle";

            // styleNumericNormal
            this.styleNumericNormal.BorderColor = System.Drawing.Color.Black;
            this.styleNumericNormal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.styleNumericNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleNumericNormal.Name = "styleNumericNormal";
            this.styleNumericNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // styleTextNormal
            this.styleTextNormal.BorderColor = System.Drawing.Color.Black;
            this.styleTextNormal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.styleTextNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleTextNormal.Name = "styleTextNormal";
            this.styleTextNormal.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            this.styleTextNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // styleSectionHeader
            this.styleSectionHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleSectionHeader.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleSectionHeader.Name = "styleSectionHeader";
            this.styleSectionHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        }
    }
}
