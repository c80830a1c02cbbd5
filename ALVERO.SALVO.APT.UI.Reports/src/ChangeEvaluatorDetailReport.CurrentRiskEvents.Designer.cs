namespace ALVERO.SALVO.APT.UI.Reports
{
    partial class ChangeEvaluatorDetailReport 
    {
        #region Component 8
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeEvaluatorDetailReport));
            this.xrLabel319.Dpi = 254F;
            this.xrLabel319.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel319.LocationFloat = new DevExpress.Utils.PointFloat(690F, 526.6389F);
            this.xrLabel319.Name = "xrLabel319";
            this.xrLabel319.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel319.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel319.StyleName = "styleTableCellGrayFont";
            this.xrLabel319.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel321
            // 
            this.xrLabel321.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel321.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.DowntimeCost.EffectiveRateReportMax")});
            this.xrLabel321.Dpi = 254F;
            this.xrLabel321.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel321.LocationFloat = new DevExpress.Utils.PointFloat(1116.17F, 526.6423F);
            this.xrLabel321.Name = "xrLabel321";
            this.xrLabel321.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel321.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel321.StyleName = "styleTableCellGrayFont";
            this.xrLabel321.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel322
            // 
            this.xrLabel322.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel322.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
            this.xrLabel322.Dpi = 254F;
            this.xrLabel322.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel322.LocationFloat = new DevExpress.Utils.PointFloat(1283.17F, 526.6438F);
            this.xrLabel322.Name = "xrLabel322";
            this.xrLabel322.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel322.SizeF = new System.Drawing.SizeF(518.8549F, 63.50183F);
            this.xrLabel322.StyleName = "styleLabelRightBlue";
            this.xrLabel322.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel323
            // 
            this.xrLabel323.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel323.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.DowntimeCost.Duration.ReportMax")});
            this.xrLabel323.Dpi = 254F;
            this.xrLabel323.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel323.LocationFloat = new DevExpress.Utils.PointFloat(1116.17F, 463.1421F);
            this.xrLabel323.Name = "xrLabel323";
            this.xrLabel323.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel323.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel323.StyleName = "styleTableCellGrayFont";
            this.xrLabel323.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel325
            // 
            this.xrLabel325.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel325.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel325.Dpi = 254F;
            this.xrLabel325.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel325.LocationFloat = new DevExpress.Utils.PointFloat(0F, 399.6403F);
            this.xrLabel325.Name = "xrLabel325";
            this.xrLabel325.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel325.SizeF = new System.Drawing.SizeF(540.2358F, 63.49994F);
            this.xrLabel325.StyleName = "styleColumHeaderOrange";
            this.xrLabel325.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel326
            // 
            this.xrLabel326.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel326.Dpi = 254F;
            this.xrLabel326.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel326.LocationFloat = new DevExpress.Utils.PointFloat(32.62072F, 463.1404F);
            this.xrLabel326.Name = "xrLabel326";
            this.xrLabel326.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel326.SizeF = new System.Drawing.SizeF(507.6149F, 63.49994F);
            this.xrLabel326.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel326.Text = "|General.CostsControl.DowntimeCosts.Duration";
            this.xrLabel326.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel328
            // 
            this.xrLabel328.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel328.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.DowntimeCost.Duration.ReportMin")});
            this.xrLabel328.Dpi = 254F;
            this.xrLabel328.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel328.LocationFloat = new DevExpress.Utils.PointFloat(690F, 463.1389F);
            this.xrLabel328.Name = "xrLabel328";
            this.xrLabel328.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel328.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel328.StyleName = "styleTableCellGrayFont";
            this.xrLabel328.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel329
            // 
            this.xrLabel329.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel329.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel329.Dpi = 254F;
            this.xrLabel329.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel329.LocationFloat = new DevExpress.Utils.PointFloat(550.149F, 145.6395F);
            this.xrLabel329.Name = "xrLabel329";
            this.xrLabel329.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel329.SizeF = new System.Drawing.SizeF(139.8441F, 63.49994F);
            this.xrLabel329.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel329.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel330
            // 
            this.xrLabel330.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel330.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.Cost1.ReportMax")});
            this.xrLabel330.Dpi = 254F;
            this.xrLabel330.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel330.LocationFloat = new DevExpress.Utils.PointFloat(1116.17F, 145.6403F);
            this.xrLabel330.Name = "xrLabel330";
            this.xrLabel330.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel330.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel330.StyleName = "styleTableCellGrayFont";
            this.xrLabel330.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel332
            // 
            this.xrLabel332.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel332.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.Cost1.ReportMin")});
            this.xrLabel332.Dpi = 254F;
            this.xrLabel332.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel332.LocationFloat = new DevExpress.Utils.PointFloat(690F, 145.6372F);
            this.xrLabel332.Name = "xrLabel332";
            this.xrLabel332.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel332.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel332.StyleName = "styleTableCellGrayFont";
            this.xrLabel332.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel333
            // 
            this.xrLabel333.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel333.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ChangeEvaluatorEnterpriseDefaults.CostLabel1")});
            this.xrLabel333.Dpi = 254F;
            this.xrLabel333.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel333.LocationFloat = new DevExpress.Utils.PointFloat(32.62072F, 145.6404F);
            this.xrLabel333.Name = "xrLabel333";
            this.xrLabel333.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel333.SizeF = new System.Drawing.SizeF(507.6149F, 63.5F);
            this.xrLabel333.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel333.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel334
            // 
            this.xrLabel334.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel334.Dpi = 254F;
            this.xrLabel334.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel334.LocationFloat = new DevExpress.Utils.PointFloat(0F, 82.1377F);
            this.xrLabel334.Name = "xrLabel334";
            this.xrLabel334.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel334.SizeF = new System.Drawing.SizeF(540.2358F, 63.5F);
            this.xrLabel334.StyleName = "styleColumHeaderOrange";
            this.xrLabel334.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel334.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel335
            // 
            this.xrLabel335.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel335.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskNameConsequencesLabel")});
            this.xrLabel335.Dpi = 254F;
            this.xrLabel335.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel335.LocationFloat = new DevExpress.Utils.PointFloat(0.8399842F, 0F);
            this.xrLabel335.Name = "xrLabel335";
            this.xrLabel335.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel335.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel335.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel335.StylePriority.UseBorders = false;
            this.xrLabel335.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel9
            // 
            this.xrPanel9.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel9.Controls.Add(this.xrLabel39);
            this.xrPanel9.Controls.Add(this.xrLabel64);
            this.xrPanel9.Controls.Add(this.xrLabel83);
            this.xrPanel9.Controls.Add(this.xrLabel283);
            this.xrPanel9.Controls.Add(this.xrLabel281);
            this.xrPanel9.Controls.Add(this.xrLabel285);
            this.xrPanel9.Controls.Add(this.xrLabel277);
            this.xrPanel9.Controls.Add(this.xrLabel282);
            this.xrPanel9.Controls.Add(this.xrCheckBox13);
            this.xrPanel9.Controls.Add(this.xrLabel276);
            this.xrPanel9.Controls.Add(this.xrLabel278);
            this.xrPanel9.Dpi = 254F;
            this.xrPanel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 180.0002F);
            this.xrPanel9.Name = "xrPanel9";
            this.xrPanel9.SizeF = new System.Drawing.SizeF(1837.576F, 328.0829F);
            this.xrPanel9.StyleName = "stylePanel";
            // 
            // xrLabel39
            // 
            this.xrLabel39.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel39.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel39.BorderWidth = 1F;
            this.xrLabel39.Dpi = 254F;
            this.xrLabel39.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(537.6193F, 153.2225F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(345F, 63.5F);
            this.xrLabel39.StyleName = "styleColumnHeaderBlueNoBackground";
            this.xrLabel39.StylePriority.UseBorderColor = false;
            this.xrLabel39.StylePriority.UseBorders = false;
            this.xrLabel39.StylePriority.UseBorderWidth = false;
            this.xrLabel39.Text = "|ChangeEvaluator.OperatingCosts.Operating.Min";
            this.xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel64
            // 
            this.xrLabel64.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel64.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel64.BorderWidth = 1F;
            this.xrLabel64.Dpi = 254F;
            this.xrLabel64.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(882.6194F, 153.2225F);
            this.xrLabel64.Name = "xrLabel64";
            this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel64.SizeF = new System.Drawing.SizeF(345F, 63.5F);
            this.xrLabel64.StyleName = "styleColumnHeaderBlue";
            this.xrLabel64.StylePriority.UseBorderColor = false;
            this.xrLabel64.StylePriority.UseBorders = false;
            this.xrLabel64.StylePriority.UseBorderWidth = false;
            this.xrLabel64.Text = "|ChangeEvaluator.OperatingCosts.Operating.Likely";
            this.xrLabel64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel83
            // 
            this.xrLabel83.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel83.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel83.BorderWidth = 1F;
            this.xrLabel83.Dpi = 254F;
            this.xrLabel83.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel83.LocationFloat = new DevExpress.Utils.PointFloat(1227.619F, 153.2225F);
            this.xrLabel83.Name = "xrLabel83";
            this.xrLabel83.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel83.SizeF = new System.Drawing.SizeF(345F, 63.5F);
            this.xrLabel83.StyleName = "styleColumnHeaderBlueNoBackground";
            this.xrLabel83.StylePriority.UseBorderColor = false;
            this.xrLabel83.StylePriority.UseBorders = false;
            this.xrLabel83.StylePriority.UseBorderWidth = false;
            this.xrLabel83.Text = "|ChangeEvaluator.OperatingCosts.Operating.Max";
            this.xrLabel83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel283
            // 
            this.xrLabel283.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel283.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel283.BorderWidth = 2F;
            this.xrLabel283.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.Frequency.Max")});
            this.xrLabel283.Dpi = 254F;
            this.xrLabel283.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel283.LocationFloat = new DevExpress.Utils.PointFloat(1227.619F, 216.7225F);
            this.xrLabel283.Name = "xrLabel283";
            this.xrLabel283.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel283.SizeF = new System.Drawing.SizeF(345F, 63.5F);
            this.xrLabel283.StyleName = "styleTableCellGrayFont";
            this.xrLabel283.StylePriority.UseBorderColor = false;
            this.xrLabel283.StylePriority.UseBorders = false;
            this.xrLabel283.StylePriority.UseBorderWidth = false;
            this.xrLabel283.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel281
            // 
            this.xrLabel281.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel281.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel281.BorderWidth = 2F;
            this.xrLabel281.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.Frequency.Expected")});
            this.xrLabel281.Dpi = 254F;
            this.xrLabel281.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel281.LocationFloat = new DevExpress.Utils.PointFloat(882.6194F, 216.7225F);
            this.xrLabel281.Name = "xrLabel281";
            this.xrLabel281.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel281.SizeF = new System.Drawing.SizeF(345F, 63.5F);
            this.xrLabel281.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel281.StylePriority.UseBorderColor = false;
            this.xrLabel281.StylePriority.UseBorders = false;
            this.xrLabel281.StylePriority.UseBorderWidth = false;
            this.xrLabel281.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel285
            // 
            this.xrLabel285.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel285.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel285.Dpi = 254F;
            this.xrLabel285.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel285.LocationFloat = new DevExpress.Utils.PointFloat(1572.619F, 216.7225F);
            this.xrLabel285.Name = "xrLabel285";
            this.xrLabel285.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel285.SizeF = new System.Drawing.SizeF(146.6384F, 63.5F);
            this.xrLabel285.StyleName = "styleLabelRightBlue";
            this.xrLabel285.StylePriority.UseBorderColor = false;
            this.xrLabel285.StylePriority.UseBorders = false;
            this.xrLabel285.Text = "|ChangeEvaluator.RiskedEvent.Risked.Year";
            this.xrLabel285.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel277
            // 
            this.xrLabel277.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel277.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel277.BorderWidth = 2F;
            this.xrLabel277.Dpi = 254F;
            this.xrLabel277.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel277.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 216.7225F);
            this.xrLabel277.Name = "xrLabel277";
            this.xrLabel277.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel277.SizeF = new System.Drawing.SizeF(365.71F, 63.5F);
            this.xrLabel277.StyleName = "styleColumHeaderOrange";
            this.xrLabel277.Text = "|ChangeEvaluator.RiskedEvent.Risked.EventFrequency";
            this.xrLabel277.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel282
            // 
            this.xrLabel282.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel282.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel282.BorderWidth = 2F;
            this.xrLabel282.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.Frequency.Min")});
            this.xrLabel282.Dpi = 254F;
            this.xrLabel282.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel282.LocationFloat = new DevExpress.Utils.PointFloat(537.6193F, 216.7225F);
            this.xrLabel282.Name = "xrLabel282";
            this.xrLabel282.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel282.SizeF = new System.Drawing.SizeF(345F, 63.5F);
            this.xrLabel282.StyleName = "styleTableCellGrayFont";
            this.xrLabel282.StylePriority.UseBorderColor = false;
            this.xrLabel282.StylePriority.UseBorders = false;
            this.xrLabel282.StylePriority.UseBorderWidth = false;
            this.xrLabel282.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrCheckBox13
            // 
            this.xrCheckBox13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrCheckBox13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox13.BorderWidth = 1F;
            this.xrCheckBox13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CurrentRiskedEvents.IsBCR")});
            this.xrCheckBox13.Dpi = 254F;
            this.xrCheckBox13.LocationFloat = new DevExpress.Utils.PointFloat(373.4381F, 89.72252F);
            this.xrCheckBox13.Name = "xrCheckBox13";
            this.xrCheckBox13.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox13.SizeF = new System.Drawing.SizeF(1035F, 63.5F);
            this.xrCheckBox13.StyleName = "styleTableCellBlueFont";
            this.xrCheckBox13.StylePriority.UseBorderColor = false;
            this.xrCheckBox13.StylePriority.UseBorders = false;
            this.xrCheckBox13.StylePriority.UseBorderWidth = false;
            this.xrCheckBox13.StylePriority.UsePadding = false;
            this.xrCheckBox13.StylePriority.UseTextAlignment = false;
            this.xrCheckBox13.Tag = "?#BCR";
            this.xrCheckBox13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel276
            // 
            this.xrLabel276.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel276.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel276.Dpi = 254F;
            this.xrLabel276.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel276.LocationFloat = new DevExpress.Utils.PointFloat(7.726931F, 89.72F);
            this.xrLabel276.Name = "xrLabel276";
            this.xrLabel276.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel276.SizeF = new System.Drawing.SizeF(365.7112F, 63.49997F);
            this.xrLabel276.StyleName = "styleColumHeaderOrange";
            this.xrLabel276.Tag = "?#BCR";
            this.xrLabel276.Text = "|ChangeEvaluator.OperatingCosts.Operating.BCRFlag";
            this.xrLabel276.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel278
            // 
            this.xrLabel278.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel278.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskNameFrequencyLabel")});
            this.xrLabel278.Dpi = 254F;
            this.xrLabel278.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel278.LocationFloat = new DevExpress.Utils.PointFloat(7.726931F, 10.64F);
            this.xrLabel278.Name = "xrLabel278";
            this.xrLabel278.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel278.SizeF = new System.Drawing.SizeF(894.7325F, 63.5F);
            this.xrLabel278.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel278.StylePriority.UseBorders = false;
            this.xrLabel278.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CurrentRiskedEventHeader
            // 
            this.CurrentRiskedEventHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText29,
            this.xrLabel279,
            this.lblCurrentRisks});
            this.CurrentRiskedEventHeader.Dpi = 254F;
            this.CurrentRiskedEventHeader.Expanded = false;
            this.CurrentRiskedEventHeader.HeightF = 156.9654F;
            this.CurrentRiskedEventHeader.KeepTogether = true;
            this.CurrentRiskedEventHeader.Name = "CurrentRiskedEventHeader";
            // 
            // xrRichText29
            // 
            this.xrRichText29.CanGrow = false;
            this.xrRichText29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CurrentRisksBreadcrumbRTF")});
            this.xrRichText29.Dpi = 254F;
            this.xrRichText29.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText29.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText29.LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 100F);
            this.xrRichText29.Name = "xrRichText29";
            this.xrRichText29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText29.SerializableRtfString = resources.GetString("xrRichText29.SerializableRtfString");
            this.xrRichText29.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText29.StyleName = "styleBreadcrumb";
            // 
            // xrLabel279
            // 
            this.xrLabel279.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel279.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRisksSuffix")});
            this.xrLabel279.Dpi = 254F;
            this.xrLabel279.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel279.LocationFloat = new DevExpress.Utils.PointFloat(8.200162F, 23.8125F);
            this.xrLabel279.Name = "xrLabel279";
            this.xrLabel279.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel279.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel279.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel279.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel279.TextFormatString = "3.{0}";
            // 
            // lblCurrentRisks
            // 
            this.lblCurrentRisks.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblCurrentRisks.Dpi = 254F;
            this.lblCurrentRisks.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblCurrentRisks.LocationFloat = new DevExpress.Utils.PointFloat(158.2001F, 23.81299F);
            this.lblCurrentRisks.Name = "lblCurrentRisks";
            this.lblCurrentRisks.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCurrentRisks.SizeF = new System.Drawing.SizeF(1677.381F, 63.49998F);
            this.lblCurrentRisks.StyleName = "styleSectionHeaderWithSmallFont";
            this.lblCurrentRisks.Text = "|ChangeEvaluator.CurrentRisks.RiskEvents.FrameTitle";
            this.lblCurrentRisks.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport11
            // 
            this.DetailReport11.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail42,
            this.GroupHeader30});
            this.DetailReport11.DataMember = "Scenarios.CurrentRiskedEvents.RiskedEvent.RiskedCosts";
            this.DetailReport11.DataSource = this.bindingSource1;
            this.DetailReport11.Dpi = 254F;
            this.DetailReport11.Expanded = false;
            this.DetailReport11.Level = 0;
            this.DetailReport11.Name = "DetailReport11";
            // 
            // Detail42
            // 
            this.Detail42.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel777,
            this.xrLabel778,
            this.xrLabel779,
            this.xrLabel780,
            this.xrLabel781});
            this.Detail42.Dpi = 254F;
            this.Detail42.Expanded = false;
            this.Detail42.HeightF = 63.50494F;
            this.Detail42.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail42.Name = "Detail42";
            // 
            // xrLabel777
            // 
            this.xrLabel777.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel777.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.RiskedCosts.NonFinancial.Unit")});
            this.xrLabel777.Dpi = 254F;
            this.xrLabel777.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel777.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 0.004699707F);
            this.xrLabel777.Name = "xrLabel777";
            this.xrLabel777.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel777.SizeF = new System.Drawing.SizeF(139.1785F, 63.50024F);
            this.xrLabel777.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel777.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel778
            // 
            this.xrLabel778.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel778.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.RiskedCosts.DirectCosts1.ReportExpected")});
            this.xrLabel778.Dpi = 254F;
            this.xrLabel778.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel778.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 0F);
            this.xrLabel778.Name = "xrLabel778";
            this.xrLabel778.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel778.SizeF = new System.Drawing.SizeF(260F, 63.5F);
            this.xrLabel778.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel778.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel779
            // 
            this.xrLabel779.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel779.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.RiskedCosts.DirectCosts1.ReportMax")});
            this.xrLabel779.Dpi = 254F;
            this.xrLabel779.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel779.LocationFloat = new DevExpress.Utils.PointFloat(1116.17F, 0.0047912596F);
            this.xrLabel779.Name = "xrLabel779";
            this.xrLabel779.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel779.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel779.StyleName = "styleTableCellGrayFont";
            this.xrLabel779.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel780
            // 
            this.xrLabel780.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel780.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.RiskedCosts.NonFinancialName")});
            this.xrLabel780.Dpi = 254F;
            this.xrLabel780.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel780.LocationFloat = new DevExpress.Utils.PointFloat(32.62072F, 0.003112793F);
            this.xrLabel780.Name = "xrLabel780";
            this.xrLabel780.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel780.SizeF = new System.Drawing.SizeF(507.6149F, 63.49994F);
            this.xrLabel780.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel780.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel781
            // 
            this.xrLabel781.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel781.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.RiskedCosts.DirectCosts1.ReportMin")});
            this.xrLabel781.Dpi = 254F;
            this.xrLabel781.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel781.LocationFloat = new DevExpress.Utils.PointFloat(690F, 0.001586914F);
            this.xrLabel781.Name = "xrLabel781";
            this.xrLabel781.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel781.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
            this.xrLabel781.StyleName = "styleTableCellGrayFont";
            this.xrLabel781.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupHeader30
            // 
            this.GroupHeader30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel775,
            this.xrLabel776});
            this.GroupHeader30.Dpi = 254F;
            this.GroupHeader30.Expanded = false;
            this.GroupHeader30.HeightF = 74.08226F;
            this.GroupHeader30.Name = "GroupHeader30";
            // 
            // xrLabel775
            // 
            this.xrLabel775.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel775.Dpi = 254F;
            this.xrLabel775.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel775.LocationFloat = new DevExpress.Utils.PointFloat(8.362538F, 0F);
            this.xrLabel775.Name = "xrLabel775";
            this.xrLabel775.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel775.SizeF = new System.Drawing.SizeF(529.2568F, 74.08226F);
            this.xrLabel775.StyleName = "styleColumHeaderOrange";
            this.xrLabel775.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel775.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel776
            // 
            this.xrLabel776.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel776.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel776.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel776.Dpi = 254F;
            this.xrLabel776.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel776.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 0F);
            this.xrLabel776.Name = "xrLabel776";
            this.xrLabel776.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel776.SizeF = new System.Drawing.SizeF(260F, 74.08F);
            this.xrLabel776.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel776.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // DetailReport12
            // 
            this.DetailReport12.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail43});
            this.DetailReport12.Dpi = 254F;
            this.DetailReport12.Expanded = false;
            this.DetailReport12.Level = 1;
            this.DetailReport12.Name = "DetailReport12";
            // 
            // Detail43
            // 
            this.Detail43.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText9,
            this.xrRichText8});
            this.Detail43.Dpi = 254F;
            this.Detail43.Expanded = false;
            this.Detail43.HeightF = 634.7487F;
            this.Detail43.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail43.Name = "Detail43";
            // 
            // xrRichText9
            // 
            this.xrRichText9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrRichText9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CurrentRiskedEvents.NoteKeyPrefix")});
            this.xrRichText9.Dpi = 254F;
            this.xrRichText9.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText9.LocationFloat = new DevExpress.Utils.PointFloat(32.6214F, 363.6991F);
            this.xrRichText9.Name = "xrRichText9";
            this.xrRichText9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText9.SerializableRtfString = resources.GetString("xrRichText9.SerializableRtfString");
            this.xrRichText9.SizeF = new System.Drawing.SizeF(1787.769F, 271.0496F);
            this.xrRichText9.StyleName = "styleNote";
            this.xrRichText9.StylePriority.UseBorders = false;
            this.xrRichText9.Tag = "|ChangeEvaluator_Current_RiskedEvent_Costs";
            // 
            // xrRichText8
            // 
            this.xrRichText8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrRichText8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CurrentRiskedEvents.NoteKeyPrefix")});
            this.xrRichText8.Dpi = 254F;
            this.xrRichText8.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText8.LocationFloat = new DevExpress.Utils.PointFloat(32.62072F, 95.00107F);
            this.xrRichText8.Name = "xrRichText8";
            this.xrRichText8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText8.SerializableRtfString = resources.GetString("xrRichText8.SerializableRtfString");
            this.xrRichText8.SizeF = new System.Drawing.SizeF(1788.414F, 268.6986F);
            this.xrRichText8.StyleName = "styleNote";
            this.xrRichText8.StylePriority.UseBorders = false;
            this.xrRichText8.Tag = "|ChangeEvaluator_Current_RiskedEvent_Description";
            // 
            // CurrentOperatingCostsPeriodic
            // 
            this.CurrentOperatingCostsPeriodic.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail15,
            this.GroupHeader2,
            this.DetailReport});
            this.CurrentOperatingCostsPeriodic.DataMember = "Scenarios.CurrentPeriodicCashflowCostSchedules";
            this.CurrentOperatingCostsPeriodic.DataSource = this.bindingSource1;
            this.CurrentOperatingCostsPeriodic.Dpi = 254F;
            this.CurrentOperatingCostsPeriodic.Expanded = false;
            this.CurrentOperatingCostsPeriodic.Level = 1;
            this.CurrentOperatingCostsPeriodic.Name = "CurrentOperatingCostsPeriodic";
            this.CurrentOperatingCostsPeriodic.Tag = "?OpCostsPeriodic";
            // 
            // Detail15
            // 
            this.Detail15.Dpi = 254F;
            this.Detail15.Expanded = false;
            this.Detail15.HeightF = 15.875F;
            this.Detail15.Name = "Detail15";
            this.Detail15.Visible = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel759});
            this.GroupHeader2.Dpi = 254F;
            this.GroupHeader2.Expanded = false;
        }
        #endregion
    }
}
