namespace ALVERO.SALVO.APT.UI.Reports
{
    partial class LifespanDetailReport
    {
        private void InitializeComponentPart21()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            // 
            // xrLabel718
            // 
            this.xrLabel718.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel718.Dpi = 254F;
            this.xrLabel718.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel718.LocationFloat = new DevExpress.Utils.PointFloat(870.0001F, 92.3895F);
            this.xrLabel718.Name = "xrLabel718";
            this.xrLabel718.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel718.SizeF = new System.Drawing.SizeF(209.9999F, 86.43054F);
            this.xrLabel718.StyleName = "styleColumnHeaderBlue";
            this.xrLabel718.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel718.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel774
            // 
            this.xrLabel774.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel774.Dpi = 254F;
            this.xrLabel774.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel774.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 92.3895F);
            this.xrLabel774.Name = "xrLabel774";
            this.xrLabel774.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel774.SizeF = new System.Drawing.SizeF(210F, 86.43054F);
            this.xrLabel774.StyleName = "styleColumnHeaderBlue";
            this.xrLabel774.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel774.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel708
            // 
            this.xrLabel708.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel708.Dpi = 254F;
            this.xrLabel708.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel708.LocationFloat = new DevExpress.Utils.PointFloat(9.008225F, 92.38475F);
            this.xrLabel708.Name = "xrLabel708";
            this.xrLabel708.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel708.SizeF = new System.Drawing.SizeF(650.9917F, 86.43056F);
            this.xrLabel708.StyleName = "styleColumHeaderOrange";
            this.xrLabel708.Text = "|Lifespan.Graphs.General.Xaxis_Time_LifespanPreCyclicAsset";
            this.xrLabel708.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCheckBox48
            // 
            this.xrCheckBox48.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox48.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.CurrentAsset.FallingPerformance.StraightLine")});
            this.xrCheckBox48.Dpi = 254F;
            this.xrCheckBox48.LocationFloat = new DevExpress.Utils.PointFloat(82.88448F, 369.3207F);
            this.xrCheckBox48.Name = "xrCheckBox48";
            this.xrCheckBox48.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox48.SizeF = new System.Drawing.SizeF(561.858F, 63.5F);
            this.xrCheckBox48.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrCheckBox48.Text = "|Lifespan.AssetPerformance.Pattern.StraightLine";
            // 
            // xrLabel770
            // 
            this.xrLabel770.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel770.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.TimeRate3.Rate.Max")});
            this.xrLabel770.Dpi = 254F;
            this.xrLabel770.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel770.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 305.8213F);
            this.xrLabel770.Name = "xrLabel770";
            this.xrLabel770.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel770.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel770.StyleName = "styleTableCellGrayFont";
            this.xrLabel770.Tag = "?CAPerformanceNotStraightLine";
            this.xrLabel770.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel771
            // 
            this.xrLabel771.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel771.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.TimeRate2.Rate.Max")});
            this.xrLabel771.Dpi = 254F;
            this.xrLabel771.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel771.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 242.3212F);
            this.xrLabel771.Name = "xrLabel771";
            this.xrLabel771.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel771.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel771.StyleName = "styleTableCellGrayFont";
            this.xrLabel771.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel772
            // 
            this.xrLabel772.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel772.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.TimeRate3.Rate.Expected")});
            this.xrLabel772.Dpi = 254F;
            this.xrLabel772.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel772.LocationFloat = new DevExpress.Utils.PointFloat(870.0001F, 305.8209F);
            this.xrLabel772.Name = "xrLabel772";
            this.xrLabel772.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel772.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel772.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel772.Tag = "?CAPerformanceNotStraightLine";
            this.xrLabel772.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel773
            // 
            this.xrLabel773.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel773.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.TimeRate2.Rate.Expected")});
            this.xrLabel773.Dpi = 254F;
            this.xrLabel773.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel773.LocationFloat = new DevExpress.Utils.PointFloat(870.0001F, 242.321F);
            this.xrLabel773.Name = "xrLabel773";
            this.xrLabel773.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel773.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel773.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel773.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel775
            // 
            this.xrLabel775.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel775.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.TimeRate3.Condition.Expected")});
            this.xrLabel775.Dpi = 254F;
            this.xrLabel775.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel775.LocationFloat = new DevExpress.Utils.PointFloat(82.88448F, 305.8211F);
            this.xrLabel775.Name = "xrLabel775";
            this.xrLabel775.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel775.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
            this.xrLabel775.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel775.StylePriority.UseTextAlignment = false;
            this.xrLabel775.Tag = "?CAPerformanceNotStraightLine";
            this.xrLabel775.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel776
            // 
            this.xrLabel776.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel776.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel776.Dpi = 254F;
            this.xrLabel776.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel776.LocationFloat = new DevExpress.Utils.PointFloat(254F, 305.8205F);
            this.xrLabel776.Name = "xrLabel776";
            this.xrLabel776.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel776.SizeF = new System.Drawing.SizeF(390.7426F, 63.49994F);
            this.xrLabel776.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel776.Tag = "?CAPerformanceNotStraightLine";
            this.xrLabel776.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel777
            // 
            this.xrLabel777.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel777.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.TimeRate3.Rate.Min")});
            this.xrLabel777.Dpi = 254F;
            this.xrLabel777.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel777.LocationFloat = new DevExpress.Utils.PointFloat(659.9999F, 305.82F);
            this.xrLabel777.Name = "xrLabel777";
            this.xrLabel777.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel777.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel777.StyleName = "styleTableCellGrayFont";
            this.xrLabel777.Tag = "?CAPerformanceNotStraightLine";
            this.xrLabel777.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel778
            // 
            this.xrLabel778.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel778.Dpi = 254F;
            this.xrLabel778.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel778.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 305.8204F);
            this.xrLabel778.Name = "xrLabel778";
            this.xrLabel778.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel778.SizeF = new System.Drawing.SizeF(200.4001F, 63.5F);
            this.xrLabel778.StyleName = "styleLabelRightBlue";
            this.xrLabel778.Tag = "?CAPerformanceNotStraightLine";
            this.xrLabel778.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel778.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel779
            // 
            this.xrLabel779.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel779.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.TimeRate2.Condition.Expected")});
            this.xrLabel779.Dpi = 254F;
            this.xrLabel779.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel779.LocationFloat = new DevExpress.Utils.PointFloat(82.88448F, 242.3205F);
            this.xrLabel779.Name = "xrLabel779";
            this.xrLabel779.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel779.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
            this.xrLabel779.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel779.StylePriority.UseTextAlignment = false;
            this.xrLabel779.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel780
            // 
            this.xrLabel780.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel780.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel780.Dpi = 254F;
            this.xrLabel780.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel780.LocationFloat = new DevExpress.Utils.PointFloat(254F, 242.3205F);
            this.xrLabel780.Name = "xrLabel780";
            this.xrLabel780.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel780.SizeF = new System.Drawing.SizeF(390.7426F, 63.49988F);
            this.xrLabel780.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel780.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel781
            // 
            this.xrLabel781.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel781.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.TimeRate2.Rate.Min")});
            this.xrLabel781.Dpi = 254F;
            this.xrLabel781.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel781.LocationFloat = new DevExpress.Utils.PointFloat(659.9999F, 242.3201F);
            this.xrLabel781.Name = "xrLabel781";
            this.xrLabel781.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel781.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel781.StyleName = "styleTableCellGrayFont";
            this.xrLabel781.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel782
            // 
            this.xrLabel782.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel782.Dpi = 254F;
            this.xrLabel782.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel782.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 242.3203F);
            this.xrLabel782.Name = "xrLabel782";
            this.xrLabel782.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel782.SizeF = new System.Drawing.SizeF(200.4001F, 63.5F);
            this.xrLabel782.StyleName = "styleLabelRightBlue";
            this.xrLabel782.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel782.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel783
            // 
            this.xrLabel783.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel783.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.TimeRate1.Rate.Max")});
            this.xrLabel783.Dpi = 254F;
            this.xrLabel783.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel783.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 178.8203F);
            this.xrLabel783.Name = "xrLabel783";
            this.xrLabel783.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel783.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel783.StyleName = "styleTableCellGrayFont";
            this.xrLabel783.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel784
            // 
            this.xrLabel784.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel784.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.TimeRate1.Rate.Expected")});
            this.xrLabel784.Dpi = 254F;
            this.xrLabel784.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel784.LocationFloat = new DevExpress.Utils.PointFloat(870.0001F, 178.8201F);
            this.xrLabel784.Name = "xrLabel784";
            this.xrLabel784.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel784.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel784.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel784.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel785
            // 
            this.xrLabel785.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel785.Dpi = 254F;
            this.xrLabel785.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel785.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 178.8203F);
            this.xrLabel785.Name = "xrLabel785";
            this.xrLabel785.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel785.SizeF = new System.Drawing.SizeF(200.4001F, 63.50003F);
            this.xrLabel785.StyleName = "styleLabelRightBlue";
            this.xrLabel785.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel785.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel786
            // 
            this.xrLabel786.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel786.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.TimeRate1.Rate.Min")});
            this.xrLabel786.Dpi = 254F;
            this.xrLabel786.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel786.LocationFloat = new DevExpress.Utils.PointFloat(659.9999F, 178.8203F);
            this.xrLabel786.Name = "xrLabel786";
            this.xrLabel786.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel786.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel786.StyleName = "styleTableCellGrayFont";
            this.xrLabel786.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel787
            // 
            this.xrLabel787.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel787.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel787.Dpi = 254F;
            this.xrLabel787.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel787.LocationFloat = new DevExpress.Utils.PointFloat(254F, 178.8207F);
            this.xrLabel787.Name = "xrLabel787";
            this.xrLabel787.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel787.SizeF = new System.Drawing.SizeF(390.7426F, 63.49994F);
            this.xrLabel787.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel787.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel788
            // 
            this.xrLabel788.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel788.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.TimeRate1.Condition.Expected")});
            this.xrLabel788.Dpi = 254F;
            this.xrLabel788.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel788.LocationFloat = new DevExpress.Utils.PointFloat(82.88448F, 178.8205F);
            this.xrLabel788.Name = "xrLabel788";
            this.xrLabel788.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel788.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
            this.xrLabel788.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel788.StylePriority.UseTextAlignment = false;
            this.xrLabel788.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel789
            // 
            this.xrLabel789.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel789.Dpi = 254F;
            this.xrLabel789.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel789.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.4781F);
            this.xrLabel789.Name = "xrLabel789";
            this.xrLabel789.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel789.SizeF = new System.Drawing.SizeF(1641.408F, 63.5F);
            this.xrLabel789.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel789.Text = "|Lifespan.AssetPerformance.Pattern.FrameTitle";
            this.xrLabel789.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText42
            // 
            this.xrRichText42.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrRichText42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText42.Dpi = 254F;
            this.xrRichText42.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText42.LocationFloat = new DevExpress.Utils.PointFloat(22.73429F, 584.2884F);
            this.xrRichText42.Name = "xrRichText42";
            this.xrRichText42.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText42.SerializableRtfString = resources.GetString("xrRichText42.SerializableRtfString");
            this.xrRichText42.SizeF = new System.Drawing.SizeF(1828.072F, 113.425F);
            this.xrRichText42.StyleName = "styleNote";
            this.xrRichText42.Tag = "|CurrentAsset_FallingPerformance_Pattern";
            // 
            // GroupHeader22
            // 
            this.GroupHeader22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText71,
            this.xrLabel768,
            this.xrLabel647});
            this.GroupHeader22.Dpi = 254F;
            this.GroupHeader22.Expanded = false;
            this.GroupHeader22.HeightF = 161.3958F;
            this.GroupHeader22.KeepTogether = true;
            this.GroupHeader22.Name = "GroupHeader22";
            this.GroupHeader22.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrRichText71
            // 
            this.xrRichText71.CanGrow = false;
            this.xrRichText71.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CAPerformanceBreadcrumbRTF")});
            this.xrRichText71.Dpi = 254F;
            this.xrRichText71.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText71.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText71.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 88.5F);
            this.xrRichText71.Name = "xrRichText71";
            this.xrRichText71.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText71.SerializableRtfString = resources.GetString("xrRichText71.SerializableRtfString");
            this.xrRichText71.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText71.StyleName = "styleBreadcrumb";
            // 
            // xrLabel768
            // 
            this.xrLabel768.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel768.Dpi = 254F;
            this.xrLabel768.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel768.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xrLabel768.Name = "xrLabel768";
            this.xrLabel768.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel768.SizeF = new System.Drawing.SizeF(1459.386F, 63.5F);
            this.xrLabel768.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel768.Text = "|LifespanStoryboard.CAPerformance.Title";
            this.xrLabel768.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel647
            // 
            this.xrLabel647.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel647.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPerformanceSuffix")});
            this.xrLabel647.Dpi = 254F;
            this.xrLabel647.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel647.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel647.Name = "xrLabel647";
            this.xrLabel647.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel647.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel647.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RunningSum;
            this.xrLabel647.Summary = xrSummary1;
            this.xrLabel647.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel647.TextFormatString = "3.{0}";
            // 
            // CAPerformanceBitingPoint
            // 
            this.CAPerformanceBitingPoint.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail53});
            this.CAPerformanceBitingPoint.Dpi = 254F;
            this.CAPerformanceBitingPoint.Expanded = false;
            this.CAPerformanceBitingPoint.Level = 0;
            this.CAPerformanceBitingPoint.Name = "CAPerformanceBitingPoint";
            this.CAPerformanceBitingPoint.Tag = "?CAPerformanceBitingPoint";
            // 
            // Detail53
            // 
            this.Detail53.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel63});
            this.Detail53.Dpi = 254F;
            this.Detail53.Expanded = false;
            this.Detail53.HeightF = 650.6935F;
            this.Detail53.KeepTogether = true;
            this.Detail53.Name = "Detail53";
            // 
            // xrPanel63
            // 
            this.xrPanel63.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel63.CanShrink = true;
            this.xrPanel63.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1543,
            this.xrPanel35,
            this.xrRichText41});
            this.xrPanel63.Dpi = 254F;
            this.xrPanel63.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel63.Name = "xrPanel63";
            this.xrPanel63.SizeF = new System.Drawing.SizeF(1851.001F, 597.5287F);
            // 
            // xrLabel1543
            // 
            this.xrLabel1543.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1543.Dpi = 254F;
            this.xrLabel1543.LocationFloat = new DevExpress.Utils.PointFloat(32.52787F, 412.9871F);
            this.xrLabel1543.Name = "xrLabel1543";
            this.xrLabel1543.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1543.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1543.StyleName = "styleNotesTitle";
            this.xrLabel1543.Text = "|General.Panes.Notes.Title";
            this.xrLabel1543.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel35
            // 
            this.xrPanel35.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrPanel35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1168,
            this.xrLabel1169,
            this.xrLabel1170,
            this.xrLabel752,
            this.xrLabel753,
            this.xrLabel754,
            this.xrLabel755,
            this.xrLabel756,
            this.xrLabel757,
            this.xrLabel758,
            this.xrLabel759,
            this.xrLabel760,
            this.xrLabel761,
            this.xrLabel762,
            this.xrLabel763,
            this.xrLabel764,
            this.xrLabel765,
            this.xrLabel766,
            this.xrLabel767});
            this.xrPanel35.Dpi = 254F;
            this.xrPanel35.LocationFloat = new DevExpress.Utils.PointFloat(0.01892111F, 7.9375F);
            this.xrPanel35.Name = "xrPanel35";
            this.xrPanel35.SizeF = new System.Drawing.SizeF(1848.981F, 370.1109F);
            this.xrPanel35.StyleName = "stylePanel";
            // 
            // xrLabel1168
            // 
            this.xrLabel1168.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel1168.Dpi = 254F;
            this.xrLabel1168.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1168.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 82.8188F);
            this.xrLabel1168.Name = "xrLabel1168";
            this.xrLabel1168.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1168.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1168.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1168.Text = "|General.Misc.Fragments.Earliest";
            this.xrLabel1168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1169
            // 
            this.xrLabel1169.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel1169.Dpi = 254F;
            this.xrLabel1169.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1169.LocationFloat = new DevExpress.Utils.PointFloat(870F, 82.81902F);
            this.xrLabel1169.Name = "xrLabel1169";
            this.xrLabel1169.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1169.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1169.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1169.Text = "|General.Misc.Fragments.Likely";
            this.xrLabel1169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1170
            // 
            this.xrLabel1170.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel1170.Dpi = 254F;
            this.xrLabel1170.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1170.LocationFloat = new DevExpress.Utils.PointFloat(660F, 82.81924F);
            this.xrLabel1170.Name = "xrLabel1170";
            this.xrLabel1170.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1170.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1170.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1170.Text = "|General.Misc.Fragments.Latest";
            this.xrLabel1170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel752
            // 
            this.xrLabel752.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel752.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.BitingPointPeriodBy.Max")});
            this.xrLabel752.Dpi = 254F;
            this.xrLabel752.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel752.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 273.3198F);
            this.xrLabel752.Name = "xrLabel752";
            this.xrLabel752.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel752.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel752.StyleName = "styleTableCellGrayFont";
            this.xrLabel752.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel753
            // 
            this.xrLabel753.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel753.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.BitingPointPercentLost.Max")});
            this.xrLabel753.Dpi = 254F;
            this.xrLabel753.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel753.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 209.8198F);
            this.xrLabel753.Name = "xrLabel753";
            this.xrLabel753.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel753.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel753.StyleName = "styleTableCellGrayFont";
            this.xrLabel753.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel754
            // 
            this.xrLabel754.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel754.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.BitingPointPeriod.Max")});
            this.xrLabel754.Dpi = 254F;
            this.xrLabel754.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel754.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 146.3192F);
            this.xrLabel754.Name = "xrLabel754";
            this.xrLabel754.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel754.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel754.StyleName = "styleTableCellGrayFont";
            this.xrLabel754.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel755
            // 
            this.xrLabel755.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel755.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.BitingPointPeriodBy.Expected")});
            this.xrLabel755.Dpi = 254F;
            this.xrLabel755.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel755.LocationFloat = new DevExpress.Utils.PointFloat(870F, 273.3198F);
            this.xrLabel755.Name = "xrLabel755";
            this.xrLabel755.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel755.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel755.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel755.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel756
            // 
            this.xrLabel756.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel756.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.BitingPointPercentLost.Expected")});
            this.xrLabel756.Dpi = 254F;
            this.xrLabel756.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel756.LocationFloat = new DevExpress.Utils.PointFloat(870F, 209.8197F);
            this.xrLabel756.Name = "xrLabel756";
            this.xrLabel756.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel756.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel756.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel756.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel757
            // 
            this.xrLabel757.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel757.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.BitingPointPeriod.Expected")});
            this.xrLabel757.Dpi = 254F;
            this.xrLabel757.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel757.LocationFloat = new DevExpress.Utils.PointFloat(870F, 146.3192F);
            this.xrLabel757.Name = "xrLabel757";
            this.xrLabel757.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel757.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel757.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel757.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel758
            // 
            this.xrLabel758.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel758.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.BitingPointPeriodBy.Min")});
            this.xrLabel758.Dpi = 254F;
            this.xrLabel758.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel758.LocationFloat = new DevExpress.Utils.PointFloat(660F, 273.3198F);
            this.xrLabel758.Name = "xrLabel758";
            this.xrLabel758.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel758.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel758.StyleName = "styleTableCellGrayFont";
            this.xrLabel758.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel759
            // 
            this.xrLabel759.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel759.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.FallingPerformance.BitingPointPercentLost.Min")});
            this.xrLabel759.Dpi = 254F;
            this.xrLabel759.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel759.LocationFloat = new DevExpress.Utils.PointFloat(660F, 209.8192F);
            this.xrLabel759.Name = "xrLabel759";
            this.xrLabel759.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel759.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel759.StyleName = "styleTableCellGrayFont";
            this.xrLabel759.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel760
            // 
            this.xrLabel760.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel760.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel760.Dpi = 254F;
            this.xrLabel760.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel760.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 273.3193F);
            this.xrLabel760.Name = "xrLabel760";
            this.xrLabel760.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel760.SizeF = new System.Drawing.SizeF(200.4001F, 63.5F);
            this.xrLabel760.StyleName = "styleLabelRightBlue";
            this.xrLabel760.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel761
            // 
            this.xrLabel761.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrLabel761.Dpi = 254F;
            this.xrLabel761.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel761.LocationFloat = new DevExpress.Utils.PointFloat(7.132882F, 273.3198F);
            this.xrLabel761.Name = "xrLabel761";
            this.xrLabel761.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel761.SizeF = new System.Drawing.SizeF(637.7856F, 63.5F);
        }
    }
}
