namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class ChangeEvaluatorDetailReport
    {
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ALVERO.SALVO.APT.UI.Reports.ChangeEvaluatorDetailReport));
            this.xrLabel609.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 333.2F);
            this.xrLabel609.Name = "xrLabel609";
            this.xrLabel609.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel609.SizeF = new System.Drawing.SizeF(139.18F, 63.5F);
            this.xrLabel609.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel609.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel610
            // 
            this.xrLabel610.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel610.Dpi = 254F;
            this.xrLabel610.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel610.LocationFloat = new DevExpress.Utils.PointFloat(35.78967F, 333.2006F);
            this.xrLabel610.Name = "xrLabel610";
            this.xrLabel610.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel610.SizeF = new System.Drawing.SizeF(504.4504F, 63.5F);
            this.xrLabel610.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel610.Text = "|General.Misc.Fragments.Total";
            this.xrLabel610.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel373
            // 
            this.xrLabel373.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel373.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.Cost3.ReportMax")});
            this.xrLabel373.Dpi = 254F;
            this.xrLabel373.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel373.LocationFloat = new DevExpress.Utils.PointFloat(1116.732F, 269.6994F);
            this.xrLabel373.Name = "xrLabel373";
            this.xrLabel373.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel373.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel373.StyleName = "styleTableCellGrayFont";
            this.xrLabel373.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel377
            // 
            this.xrLabel377.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel377.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.Cost3.ReportMin")});
            this.xrLabel377.Dpi = 254F;
            this.xrLabel377.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel377.LocationFloat = new DevExpress.Utils.PointFloat(690.0001F, 269.6977F);
            this.xrLabel377.Name = "xrLabel377";
            this.xrLabel377.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel377.SizeF = new System.Drawing.SizeF(165.2079F, 63.50006F);
            this.xrLabel377.StyleName = "styleTableCellGrayFont";
            this.xrLabel377.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel370
            // 
            this.xrLabel370.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel370.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.Cost2.ReportMax")});
            this.xrLabel370.Dpi = 254F;
            this.xrLabel370.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel370.LocationFloat = new DevExpress.Utils.PointFloat(1116.732F, 206.1994F);
            this.xrLabel370.Name = "xrLabel370";
            this.xrLabel370.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel370.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel370.StyleName = "styleTableCellGrayFont";
            this.xrLabel370.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel372
            // 
            this.xrLabel372.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel372.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.Cost2.ReportMin")});
            this.xrLabel372.Dpi = 254F;
            this.xrLabel372.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel372.LocationFloat = new DevExpress.Utils.PointFloat(690F, 206.1977F);
            this.xrLabel372.Name = "xrLabel372";
            this.xrLabel372.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel372.SizeF = new System.Drawing.SizeF(165.208F, 63.49994F);
            this.xrLabel372.StyleName = "styleTableCellGrayFont";
            this.xrLabel372.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel369
            // 
            this.xrLabel369.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel369.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel369.Dpi = 254F;
            this.xrLabel369.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel369.LocationFloat = new DevExpress.Utils.PointFloat(35.78956F, 587.201F);
            this.xrLabel369.Name = "xrLabel369";
            this.xrLabel369.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel369.SizeF = new System.Drawing.SizeF(504.4504F, 63.5F);
            this.xrLabel369.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel369.Tag = "|General.CostsControl.DowntimeCosts.Impact";
            this.xrLabel369.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel374
            // 
            this.xrLabel374.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel374.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel374.Dpi = 254F;
            this.xrLabel374.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel374.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 269.7F);
            this.xrLabel374.Name = "xrLabel374";
            this.xrLabel374.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel374.SizeF = new System.Drawing.SizeF(139.18F, 63.5F);
            this.xrLabel374.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel374.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel375
            // 
            this.xrLabel375.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel375.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel375.Dpi = 254F;
            this.xrLabel375.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel375.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 206.2F);
            this.xrLabel375.Name = "xrLabel375";
            this.xrLabel375.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel375.SizeF = new System.Drawing.SizeF(139.18F, 63.5F);
            this.xrLabel375.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel375.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel378
            // 
            this.xrLabel378.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel378.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ChangeEvaluatorEnterpriseDefaults.CostLabel3")});
            this.xrLabel378.Dpi = 254F;
            this.xrLabel378.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel378.LocationFloat = new DevExpress.Utils.PointFloat(35.78967F, 269.7006F);
            this.xrLabel378.Name = "xrLabel378";
            this.xrLabel378.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel378.SizeF = new System.Drawing.SizeF(504.4504F, 63.5F);
            this.xrLabel378.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel378.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel379
            // 
            this.xrLabel379.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel379.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ChangeEvaluatorEnterpriseDefaults.CostLabel2")});
            this.xrLabel379.Dpi = 254F;
            this.xrLabel379.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel379.LocationFloat = new DevExpress.Utils.PointFloat(35.78967F, 206.2006F);
            this.xrLabel379.Name = "xrLabel379";
            this.xrLabel379.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel379.SizeF = new System.Drawing.SizeF(504.4504F, 63.5F);
            this.xrLabel379.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel379.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel380
            // 
            this.xrLabel380.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel380.Dpi = 254F;
            this.xrLabel380.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel380.LocationFloat = new DevExpress.Utils.PointFloat(1116.732F, 79.19885F);
            this.xrLabel380.Name = "xrLabel380";
            this.xrLabel380.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel380.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel380.StyleName = "styleColumnHeaderBlueNoBackground";
            this.xrLabel380.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel380.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel382
            // 
            this.xrLabel382.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel382.Dpi = 254F;
            this.xrLabel382.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel382.LocationFloat = new DevExpress.Utils.PointFloat(690F, 79.19743F);
            this.xrLabel382.Name = "xrLabel382";
            this.xrLabel382.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel382.SizeF = new System.Drawing.SizeF(166.1721F, 63.49994F);
            this.xrLabel382.StyleName = "styleColumnHeaderBlueNoBackground";
            this.xrLabel382.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel382.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel383
            // 
            this.xrLabel383.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel383.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel383.Dpi = 254F;
            this.xrLabel383.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel383.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 587.2F);
            this.xrLabel383.Name = "xrLabel383";
            this.xrLabel383.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel383.SizeF = new System.Drawing.SizeF(139.18F, 63.5F);
            this.xrLabel383.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel383.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel384
            // 
            this.xrLabel384.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel384.CanGrow = false;
            this.xrLabel384.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.DowntimeCost.Total.Min")});
            this.xrLabel384.Dpi = 254F;
            this.xrLabel384.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel384.LocationFloat = new DevExpress.Utils.PointFloat(690.0001F, 587.1995F);
            this.xrLabel384.Name = "xrLabel384";
            this.xrLabel384.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel384.SizeF = new System.Drawing.SizeF(165.2079F, 63.49988F);
            this.xrLabel384.StyleName = "styleTableCellGrayFont";
            this.xrLabel384.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel386
            // 
            this.xrLabel386.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel386.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.DowntimeCost.Total.Max")});
            this.xrLabel386.Dpi = 254F;
            this.xrLabel386.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel386.LocationFloat = new DevExpress.Utils.PointFloat(1116.732F, 587.2011F);
            this.xrLabel386.Name = "xrLabel386";
            this.xrLabel386.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel386.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel386.StyleName = "styleTableCellGrayFont";
            this.xrLabel386.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel392
            // 
            this.xrLabel392.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel392.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel392.Dpi = 254F;
            this.xrLabel392.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel392.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 523.7F);
            this.xrLabel392.Name = "xrLabel392";
            this.xrLabel392.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel392.SizeF = new System.Drawing.SizeF(139.18F, 63.5F);
            this.xrLabel392.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel392.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel393
            // 
            this.xrLabel393.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel393.Dpi = 254F;
            this.xrLabel393.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel393.LocationFloat = new DevExpress.Utils.PointFloat(35.78967F, 523.7015F);
            this.xrLabel393.Name = "xrLabel393";
            this.xrLabel393.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel393.SizeF = new System.Drawing.SizeF(504.4504F, 63.50006F);
            this.xrLabel393.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel393.Text = "|General.CostsControl.DowntimeCosts.Rate";
            this.xrLabel393.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel394
            // 
            this.xrLabel394.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel394.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.DowntimeCost.EffectiveRateReportMin")});
            this.xrLabel394.Dpi = 254F;
            this.xrLabel394.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel394.LocationFloat = new DevExpress.Utils.PointFloat(690.0001F, 523.6978F);
            this.xrLabel394.Name = "xrLabel394";
            this.xrLabel394.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel394.SizeF = new System.Drawing.SizeF(165.2079F, 63.5F);
            this.xrLabel394.StyleName = "styleTableCellGrayFont";
            this.xrLabel394.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel396
            // 
            this.xrLabel396.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel396.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.DowntimeCost.EffectiveRateReportMax")});
            this.xrLabel396.Dpi = 254F;
            this.xrLabel396.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel396.LocationFloat = new DevExpress.Utils.PointFloat(1116.732F, 523.7005F);
            this.xrLabel396.Name = "xrLabel396";
            this.xrLabel396.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel396.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel396.StyleName = "styleTableCellGrayFont";
            this.xrLabel396.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel397
            // 
            this.xrLabel397.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel397.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
            this.xrLabel397.Dpi = 254F;
            this.xrLabel397.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel397.LocationFloat = new DevExpress.Utils.PointFloat(1283.732F, 523.701F);
            this.xrLabel397.Name = "xrLabel397";
            this.xrLabel397.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel397.SizeF = new System.Drawing.SizeF(519.849F, 63.5F);
            this.xrLabel397.StyleName = "styleLabelRightBlue";
            this.xrLabel397.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel398
            // 
            this.xrLabel398.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel398.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.DowntimeCost.Duration.ReportMax")});
            this.xrLabel398.Dpi = 254F;
            this.xrLabel398.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel398.LocationFloat = new DevExpress.Utils.PointFloat(1116.732F, 460.2005F);
            this.xrLabel398.Name = "xrLabel398";
            this.xrLabel398.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel398.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel398.StyleName = "styleTableCellGrayFont";
            this.xrLabel398.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel400
            // 
            this.xrLabel400.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel400.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel400.Dpi = 254F;
            this.xrLabel400.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel400.LocationFloat = new DevExpress.Utils.PointFloat(0.0001077652F, 396.7013F);
            this.xrLabel400.Name = "xrLabel400";
            this.xrLabel400.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel400.SizeF = new System.Drawing.SizeF(540.24F, 63.5F);
            this.xrLabel400.StyleName = "styleColumHeaderOrange";
            this.xrLabel400.StylePriority.UseBorders = false;
            this.xrLabel400.StylePriority.UseFont = false;
            this.xrLabel400.StylePriority.UseTextAlignment = false;
            this.xrLabel400.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel401
            // 
            this.xrLabel401.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel401.Dpi = 254F;
            this.xrLabel401.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel401.LocationFloat = new DevExpress.Utils.PointFloat(35.78967F, 460.2015F);
            this.xrLabel401.Name = "xrLabel401";
            this.xrLabel401.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel401.SizeF = new System.Drawing.SizeF(504.4504F, 63.5F);
            this.xrLabel401.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel401.Text = "|General.CostsControl.DowntimeCosts.Duration";
            this.xrLabel401.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel403
            // 
            this.xrLabel403.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel403.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.DowntimeCost.Duration.ReportMin")});
            this.xrLabel403.Dpi = 254F;
            this.xrLabel403.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel403.LocationFloat = new DevExpress.Utils.PointFloat(690F, 460.1977F);
            this.xrLabel403.Name = "xrLabel403";
            this.xrLabel403.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel403.SizeF = new System.Drawing.SizeF(165.2079F, 63.5F);
            this.xrLabel403.StyleName = "styleTableCellGrayFont";
            this.xrLabel403.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel404
            // 
            this.xrLabel404.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel404.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel404.Dpi = 254F;
            this.xrLabel404.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel404.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 142.7F);
            this.xrLabel404.Name = "xrLabel404";
            this.xrLabel404.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel404.SizeF = new System.Drawing.SizeF(139.18F, 63.5F);
            this.xrLabel404.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel404.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel405
            // 
            this.xrLabel405.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel405.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.Cost1.ReportMax")});
            this.xrLabel405.Dpi = 254F;
            this.xrLabel405.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel405.LocationFloat = new DevExpress.Utils.PointFloat(1116.732F, 142.6995F);
            this.xrLabel405.Name = "xrLabel405";
            this.xrLabel405.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel405.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel405.StyleName = "styleTableCellGrayFont";
            this.xrLabel405.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel407
            // 
            this.xrLabel407.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel407.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.Cost1.ReportMin")});
            this.xrLabel407.Dpi = 254F;
            this.xrLabel407.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel407.LocationFloat = new DevExpress.Utils.PointFloat(690F, 142.6974F);
            this.xrLabel407.Name = "xrLabel407";
            this.xrLabel407.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel407.SizeF = new System.Drawing.SizeF(165.2079F, 63.5F);
            this.xrLabel407.StyleName = "styleTableCellGrayFont";
            this.xrLabel407.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel408
            // 
            this.xrLabel408.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel408.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ChangeEvaluatorEnterpriseDefaults.CostLabel1")});
            this.xrLabel408.Dpi = 254F;
            this.xrLabel408.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel408.LocationFloat = new DevExpress.Utils.PointFloat(35.78956F, 142.7002F);
            this.xrLabel408.Name = "xrLabel408";
            this.xrLabel408.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel408.SizeF = new System.Drawing.SizeF(504.4504F, 63.5F);
            this.xrLabel408.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel408.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel409
            // 
            this.xrLabel409.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel409.Dpi = 254F;
            this.xrLabel409.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel409.LocationFloat = new DevExpress.Utils.PointFloat(0F, 79.2F);
            this.xrLabel409.Name = "xrLabel409";
            this.xrLabel409.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel409.SizeF = new System.Drawing.SizeF(540.24F, 63.5F);
            this.xrLabel409.StyleName = "styleColumHeaderOrange";
            this.xrLabel409.StylePriority.UseBorders = false;
            this.xrLabel409.StylePriority.UseFont = false;
            this.xrLabel409.StylePriority.UseTextAlignment = false;
            this.xrLabel409.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel409.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel410
            // 
            this.xrLabel410.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel410.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskNameConsequencesLabel")});
            this.xrLabel410.Dpi = 254F;
            this.xrLabel410.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel410.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8.698853F);
            this.xrLabel410.Name = "xrLabel410";
            this.xrLabel410.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel410.SizeF = new System.Drawing.SizeF(916.0398F, 63.5F);
            this.xrLabel410.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel410.StylePriority.UseBorders = false;
            this.xrLabel410.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // AfterRiskedEventHeader
            // 
            this.AfterRiskedEventHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblAfterRisks,
            this.xrLabel606,
            this.xrRichText34});
            this.AfterRiskedEventHeader.Dpi = 254F;
            this.AfterRiskedEventHeader.Expanded = false;
            this.AfterRiskedEventHeader.HeightF = 142.9948F;
            this.AfterRiskedEventHeader.KeepTogether = true;
            this.AfterRiskedEventHeader.Name = "AfterRiskedEventHeader";
            // 
            // lblAfterRisks
            // 
            this.lblAfterRisks.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblAfterRisks.Dpi = 254F;
            this.lblAfterRisks.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblAfterRisks.LocationFloat = new DevExpress.Utils.PointFloat(158.2001F, 23.81299F);
            this.lblAfterRisks.Name = "lblAfterRisks";
            this.lblAfterRisks.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAfterRisks.SizeF = new System.Drawing.SizeF(1682.023F, 63.49998F);
            this.lblAfterRisks.StyleName = "styleSectionHeaderWithSmallFont";
            this.lblAfterRisks.Text = "|ChangeEvaluator.AfterRisks.RiskEvents.FrameTitle";
            this.lblAfterRisks.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel606
            // 
            this.xrLabel606.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel606.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRisksSuffix")});
            this.xrLabel606.Dpi = 254F;
            this.xrLabel606.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel606.LocationFloat = new DevExpress.Utils.PointFloat(8.200162F, 23.8125F);
            this.xrLabel606.Name = "xrLabel606";
            this.xrLabel606.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel606.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel606.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel606.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel606.TextFormatString = "3.{0}";
            // 
            // xrRichText34
            // 
            this.xrRichText34.CanGrow = false;
            this.xrRichText34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.AfterRisksBreadcrumbRTF")});
            this.xrRichText34.Dpi = 254F;
            this.xrRichText34.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText34.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText34.LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 100F);
            this.xrRichText34.Name = "xrRichText34";
            this.xrRichText34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText34.SerializableRtfString = resources.GetString("xrRichText34.SerializableRtfString");
            this.xrRichText34.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText34.StyleName = "styleBreadcrumb";
            // 
            // DetailReport13
            // 
            this.DetailReport13.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail44,
            this.GroupHeader31});
            this.DetailReport13.DataMember = "Scenarios.AfterRiskedEvents.RiskedEvent.RiskedCosts";
            this.DetailReport13.DataSource = this.bindingSource1;
            this.DetailReport13.Dpi = 254F;
            this.DetailReport13.Expanded = false;
            this.DetailReport13.Level = 0;
            this.DetailReport13.Name = "DetailReport13";
            // 
            // Detail44
            // 
            this.Detail44.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel784,
            this.xrLabel785,
            this.xrLabel786,
            this.xrLabel787,
            this.xrLabel788});
            this.Detail44.Dpi = 254F;
            this.Detail44.Expanded = false;
            this.Detail44.HeightF = 63.50494F;
            this.Detail44.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail44.Name = "Detail44";
            // 
            // xrLabel784
            // 
            this.xrLabel784.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel784.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.RiskedCosts.DirectCosts1.ReportMin")});
            this.xrLabel784.Dpi = 254F;
            this.xrLabel784.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel784.LocationFloat = new DevExpress.Utils.PointFloat(690F, 0.001586914F);
            this.xrLabel784.Name = "xrLabel784";
            this.xrLabel784.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel784.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel784.StyleName = "styleTableCellGrayFont";
            this.xrLabel784.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel785
            // 
            this.xrLabel785.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel785.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.RiskedCosts.NonFinancialName")});
            this.xrLabel785.Dpi = 254F;
            this.xrLabel785.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel785.LocationFloat = new DevExpress.Utils.PointFloat(32.62072F, 0.003112793F);
            this.xrLabel785.Name = "xrLabel785";
            this.xrLabel785.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel785.SizeF = new System.Drawing.SizeF(507.6149F, 63.49994F);
            this.xrLabel785.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel785.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel786
            // 
            this.xrLabel786.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel786.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.RiskedCosts.DirectCosts1.ReportMax")});
            this.xrLabel786.Dpi = 254F;
            this.xrLabel786.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel786.LocationFloat = new DevExpress.Utils.PointFloat(1116.17F, 0.00479126F);
            this.xrLabel786.Name = "xrLabel786";
            this.xrLabel786.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel786.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel786.StyleName = "styleTableCellGrayFont";
            this.xrLabel786.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel787
            // 
            this.xrLabel787.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel787.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.RiskedCosts.DirectCosts1.ReportExpected")});
            this.xrLabel787.Dpi = 254F;
            this.xrLabel787.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel787.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 0F);
            this.xrLabel787.Name = "xrLabel787";
            this.xrLabel787.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel787.SizeF = new System.Drawing.SizeF(260F, 63.5F);
            this.xrLabel787.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel787.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel788
            // 
            this.xrLabel788.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel788.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterRiskedEvents.RiskedEvent.RiskedCosts.NonFinancial.Unit")});
            this.xrLabel788.Dpi = 254F;
            this.xrLabel788.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel788.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 0.004699707F);
            this.xrLabel788.Name = "xrLabel788";
            this.xrLabel788.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel788.SizeF = new System.Drawing.SizeF(139.1785F, 63.50024F);
            this.xrLabel788.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel788.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader31
            // 
            this.GroupHeader31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel782,
            this.xrLabel783});
            this.GroupHeader31.Dpi = 254F;
            this.GroupHeader31.Expanded = false;
            this.GroupHeader31.HeightF = 74.08226F;
            this.GroupHeader31.Name = "GroupHeader31";
            // 
            // xrLabel782
            // 
            this.xrLabel782.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel782.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel782.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel782.Dpi = 254F;
            this.xrLabel782.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel782.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 0F);
            this.xrLabel782.Name = "xrLabel782";
            this.xrLabel782.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel782.SizeF = new System.Drawing.SizeF(260F, 74.08F);
            this.xrLabel782.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel782.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel783
            // 
            this.xrLabel783.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel783.Dpi = 254F;
            this.xrLabel783.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel783.LocationFloat = new DevExpress.Utils.PointFloat(8.362538F, 0F);
            this.xrLabel783.Name = "xrLabel783";
            this.xrLabel783.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel783.SizeF = new System.Drawing.SizeF(529.2568F, 74.08226F);
            this.xrLabel783.StyleName = "styleColumHeaderOrange";
            this.xrLabel783.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel783.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport14
            // 
            this.DetailReport14.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail45});
            this.DetailReport14.Dpi = 254F;
            this.DetailReport14.Expanded = false;
            this.DetailReport14.Level = 1;
            this.DetailReport14.Name = "DetailReport14";
            // 
            // Detail45
            // 
            this.Detail45.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText11,
            this.xrRichText10});
            this.Detail45.Dpi = 254F;
            this.Detail45.Expanded = false;
            this.Detail45.HeightF = 562.8466F;
            this.Detail45.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail45.Name = "Detail45";
            // 
            // xrRichText11
            // 
            this.xrRichText11.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRichText11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.AfterRiskedEvents.NoteKeyPrefix")});
            this.xrRichText11.Dpi = 254F;
        }
    }
}
