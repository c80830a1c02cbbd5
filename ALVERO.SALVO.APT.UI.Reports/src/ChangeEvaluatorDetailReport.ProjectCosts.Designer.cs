using System.ComponentModel;
using System.Drawing;

namespace ALVERO.SALVO.APT.UI.Reports
{
	/// <summary>
	/// Change Evaluator Detail Report
	/// </summary>
	public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Units are 0.1 mm (Dpi 254); min/expected/max columns start at 553, 768, 984.
        /// </summary>
        private void InitializeComponentPart22()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeEvaluatorDetailReport));
            // 
            // xrLabel235
            // 
            this.xrLabel235.Dpi = 254F;
            this.xrLabel235.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel235.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel235.LocationFloat = new DevExpress.Utils.PointFloat(435.5394F, 252.1359F);
            this.xrLabel235.Name = "xrLabel235";
            this.xrLabel235.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel235.SizeF = new System.Drawing.SizeF(117.6621F, 63.50012F);
            this.xrLabel235.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel234
            // 
            this.xrLabel234.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel234.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel234.Dpi = 254F;
            this.xrLabel234.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel234.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel234.LocationFloat = new DevExpress.Utils.PointFloat(435.5394F, 188.6349F);
            this.xrLabel234.Name = "xrLabel234";
            this.xrLabel234.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel234.SizeF = new System.Drawing.SizeF(117.6621F, 63.5F);
            this.xrLabel234.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel233
            // 
            this.xrLabel233.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel233.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Cost3.ReportMin")});
            this.xrLabel233.Dpi = 254F;
            this.xrLabel233.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel233.LocationFloat = new DevExpress.Utils.PointFloat(553.2015F, 252.1359F);
            this.xrLabel233.Name = "xrLabel233";
            this.xrLabel233.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel233.SizeF = new System.Drawing.SizeF(214.9474F, 63.49986F);
            this.xrLabel233.StyleName = "styleTableCellGrayFont";
            this.xrLabel233.StylePriority.UseBorders = false;
            this.xrLabel233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel232
            // 
            this.xrLabel232.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel232.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Cost2.ReportMin")});
            this.xrLabel232.Dpi = 254F;
            this.xrLabel232.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel232.LocationFloat = new DevExpress.Utils.PointFloat(553.2015F, 188.6363F);
            this.xrLabel232.Name = "xrLabel232";
            this.xrLabel232.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel232.SizeF = new System.Drawing.SizeF(214.9474F, 63.49986F);
            this.xrLabel232.StyleName = "styleTableCellGrayFont";
            this.xrLabel232.StylePriority.UseBorders = false;
            this.xrLabel232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel231
            // 
            this.xrLabel231.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel231.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ChangeEvaluatorEnterpriseDefaults.CostLabel3")});
            this.xrLabel231.Dpi = 254F;
            this.xrLabel231.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel231.LocationFloat = new DevExpress.Utils.PointFloat(25.79892F, 252.1359F);
            this.xrLabel231.Name = "xrLabel231";
            this.xrLabel231.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel231.SizeF = new System.Drawing.SizeF(399.0762F, 63.5F);
            this.xrLabel231.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel231.StylePriority.UseBorders = false;
            this.xrLabel231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel230
            // 
            this.xrLabel230.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel230.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ChangeEvaluatorEnterpriseDefaults.CostLabel2")});
            this.xrLabel230.Dpi = 254F;
            this.xrLabel230.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel230.LocationFloat = new DevExpress.Utils.PointFloat(25.79892F, 188.6351F);
            this.xrLabel230.Name = "xrLabel230";
            this.xrLabel230.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel230.SizeF = new System.Drawing.SizeF(399.0762F, 63.50015F);
            this.xrLabel230.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel230.StylePriority.UseBorders = false;
            this.xrLabel230.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel874
            // 
            this.xrLabel874.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel874.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel874.Dpi = 254F;
            this.xrLabel874.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel874.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel874.LocationFloat = new DevExpress.Utils.PointFloat(984.0964F, 25.00038F);
            this.xrLabel874.Name = "xrLabel874";
            this.xrLabel874.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel874.SizeF = new System.Drawing.SizeF(214.9471F, 100.1341F);
            this.xrLabel874.StyleName = "styleColumnHeaderBlue";
            this.xrLabel874.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel874.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel875
            // 
            this.xrLabel875.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel875.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel875.Dpi = 254F;
            this.xrLabel875.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel875.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel875.LocationFloat = new DevExpress.Utils.PointFloat(768.1489F, 25.00038F);
            this.xrLabel875.Name = "xrLabel875";
            this.xrLabel875.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel875.SizeF = new System.Drawing.SizeF(215.9474F, 100.1341F);
            this.xrLabel875.StyleName = "styleColumnHeaderBlue";
            this.xrLabel875.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel875.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel876
            // 
            this.xrLabel876.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel876.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel876.Dpi = 254F;
            this.xrLabel876.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel876.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel876.LocationFloat = new DevExpress.Utils.PointFloat(553.2017F, 25.00038F);
            this.xrLabel876.Name = "xrLabel876";
            this.xrLabel876.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel876.SizeF = new System.Drawing.SizeF(214.9472F, 100.1341F);
            this.xrLabel876.StyleName = "styleColumnHeaderBlue";
            this.xrLabel876.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel876.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel882
            // 
            this.xrLabel882.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel882.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel882.Dpi = 254F;
            this.xrLabel882.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel882.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel882.LocationFloat = new DevExpress.Utils.PointFloat(435.5394F, 516.7182F);
            this.xrLabel882.Name = "xrLabel882";
            this.xrLabel882.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel882.SizeF = new System.Drawing.SizeF(117.6621F, 63.5F);
            this.xrLabel882.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel882.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel883
            // 
            this.xrLabel883.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel883.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimeCost.Total.Min")});
            this.xrLabel883.Dpi = 254F;
            this.xrLabel883.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel883.LocationFloat = new DevExpress.Utils.PointFloat(553.2018F, 516.7182F);
            this.xrLabel883.Name = "xrLabel883";
            this.xrLabel883.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel883.SizeF = new System.Drawing.SizeF(214.9471F, 63.49988F);
            this.xrLabel883.StyleName = "styleTableCellGrayFont";
            this.xrLabel883.StylePriority.UseBorders = false;
            this.xrLabel883.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel884
            // 
            this.xrLabel884.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel884.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel884.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel884.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimeCost.Total.Expected")});
            this.xrLabel884.Dpi = 254F;
            this.xrLabel884.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel884.LocationFloat = new DevExpress.Utils.PointFloat(768.1489F, 516.7182F);
            this.xrLabel884.Name = "xrLabel884";
            this.xrLabel884.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel884.SizeF = new System.Drawing.SizeF(215.947F, 63.49988F);
            this.xrLabel884.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel884.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel885
            // 
            this.xrLabel885.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel885.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimeCost.Total.Max")});
            this.xrLabel885.Dpi = 254F;
            this.xrLabel885.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel885.LocationFloat = new DevExpress.Utils.PointFloat(984.0961F, 516.7182F);
            this.xrLabel885.Name = "xrLabel885";
            this.xrLabel885.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel885.SizeF = new System.Drawing.SizeF(214.9474F, 63.49988F);
            this.xrLabel885.StyleName = "styleTableCellGrayFont";
            this.xrLabel885.StylePriority.UseBorders = false;
            this.xrLabel885.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel229
            // 
            this.xrLabel229.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel229.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel229.Dpi = 254F;
            this.xrLabel229.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel229.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel229.LocationFloat = new DevExpress.Utils.PointFloat(435.5394F, 453.2182F);
            this.xrLabel229.Name = "xrLabel229";
            this.xrLabel229.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel229.SizeF = new System.Drawing.SizeF(117.6621F, 63.5F);
            this.xrLabel229.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel229.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel892
            // 
            this.xrLabel892.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel892.Dpi = 254F;
            this.xrLabel892.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel892.LocationFloat = new DevExpress.Utils.PointFloat(25.79892F, 453.2184F);
            this.xrLabel892.Name = "xrLabel892";
            this.xrLabel892.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel892.SizeF = new System.Drawing.SizeF(399.0762F, 63.49988F);
            this.xrLabel892.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel892.StylePriority.UseBorders = false;
            this.xrLabel892.Text = "|General.CostsControl.DowntimeCosts.Rate";
            this.xrLabel892.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel893
            // 
            this.xrLabel893.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel893.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimeCost.EffectiveRateReportMin")});
            this.xrLabel893.Dpi = 254F;
            this.xrLabel893.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel893.LocationFloat = new DevExpress.Utils.PointFloat(553.2015F, 453.2182F);
            this.xrLabel893.Name = "xrLabel893";
            this.xrLabel893.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel893.SizeF = new System.Drawing.SizeF(214.9474F, 63.49985F);
            this.xrLabel893.StyleName = "styleTableCellGrayFont";
            this.xrLabel893.StylePriority.UseBorders = false;
            this.xrLabel893.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel894
            // 
            this.xrLabel894.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel894.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel894.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel894.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimeCost.EffectiveRateReportExpected")});
            this.xrLabel894.Dpi = 254F;
            this.xrLabel894.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel894.LocationFloat = new DevExpress.Utils.PointFloat(768.1489F, 453.2185F);
            this.xrLabel894.Name = "xrLabel894";
            this.xrLabel894.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel894.SizeF = new System.Drawing.SizeF(215.947F, 63.49988F);
            this.xrLabel894.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel894.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel895
            // 
            this.xrLabel895.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel895.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimeCost.EffectiveRateReportMax")});
            this.xrLabel895.Dpi = 254F;
            this.xrLabel895.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel895.LocationFloat = new DevExpress.Utils.PointFloat(984.0961F, 453.2182F);
            this.xrLabel895.Name = "xrLabel895";
            this.xrLabel895.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel895.SizeF = new System.Drawing.SizeF(214.9474F, 63.49985F);
            this.xrLabel895.StyleName = "styleTableCellGrayFont";
            this.xrLabel895.StylePriority.UseBorders = false;
            this.xrLabel895.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel896
            // 
            this.xrLabel896.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel896.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
            this.xrLabel896.Dpi = 254F;
            this.xrLabel896.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel896.LocationFloat = new DevExpress.Utils.PointFloat(1204.655F, 453.2182F);
            this.xrLabel896.Name = "xrLabel896";
            this.xrLabel896.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel896.SizeF = new System.Drawing.SizeF(261.8125F, 63.5F);
            this.xrLabel896.StyleName = "styleLabelRightBlue";
            this.xrLabel896.StylePriority.UseBorders = false;
            this.xrLabel896.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel897
            // 
            this.xrLabel897.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel897.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimeCost.Duration.ReportMax")});
            this.xrLabel897.Dpi = 254F;
            this.xrLabel897.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel897.LocationFloat = new DevExpress.Utils.PointFloat(984.0961F, 389.7184F);
            this.xrLabel897.Name = "xrLabel897";
            this.xrLabel897.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel897.SizeF = new System.Drawing.SizeF(214.9474F, 63.49985F);
            this.xrLabel897.StyleName = "styleTableCellGrayFont";
            this.xrLabel897.StylePriority.UseBorders = false;
            this.xrLabel897.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel898
            // 
            this.xrLabel898.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel898.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel898.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel898.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimeCost.Duration.ReportExpected")});
            this.xrLabel898.Dpi = 254F;
            this.xrLabel898.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel898.LocationFloat = new DevExpress.Utils.PointFloat(768.1489F, 389.7187F);
            this.xrLabel898.Name = "xrLabel898";
            this.xrLabel898.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel898.SizeF = new System.Drawing.SizeF(215.947F, 63.49994F);
            this.xrLabel898.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel898.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel899
            // 
            this.xrLabel899.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel899.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel899.Dpi = 254F;
            this.xrLabel899.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel899.LocationFloat = new DevExpress.Utils.PointFloat(8.362543F, 326.2182F);
            this.xrLabel899.Name = "xrLabel899";
            this.xrLabel899.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel899.SizeF = new System.Drawing.SizeF(374.7183F, 63.5F);
            this.xrLabel899.StyleName = "styleColumHeaderOrange";
            this.xrLabel899.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel900
            // 
            this.xrLabel900.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel900.Dpi = 254F;
            this.xrLabel900.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel900.LocationFloat = new DevExpress.Utils.PointFloat(25.79892F, 389.7184F);
            this.xrLabel900.Name = "xrLabel900";
            this.xrLabel900.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel900.SizeF = new System.Drawing.SizeF(399.0762F, 63.49988F);
            this.xrLabel900.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel900.StylePriority.UseBorders = false;
            this.xrLabel900.Text = "|General.CostsControl.DowntimeCosts.Duration";
            this.xrLabel900.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel901
            // 
            this.xrLabel901.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel901.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
            this.xrLabel901.Dpi = 254F;
            this.xrLabel901.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel901.LocationFloat = new DevExpress.Utils.PointFloat(435.5394F, 389.718F);
            this.xrLabel901.Name = "xrLabel901";
            this.xrLabel901.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel901.SizeF = new System.Drawing.SizeF(117.6621F, 63.50012F);
            this.xrLabel901.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel901.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel902
            // 
            this.xrLabel902.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel902.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimeCost.Duration.ReportMin")});
            this.xrLabel902.Dpi = 254F;
            this.xrLabel902.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel902.LocationFloat = new DevExpress.Utils.PointFloat(553.2015F, 389.7184F);
            this.xrLabel902.Name = "xrLabel902";
            this.xrLabel902.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel902.SizeF = new System.Drawing.SizeF(214.9474F, 63.49988F);
            this.xrLabel902.StyleName = "styleTableCellGrayFont";
            this.xrLabel902.StylePriority.UseBorders = false;
            this.xrLabel902.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel903
            // 
            this.xrLabel903.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel903.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel903.Dpi = 254F;
            this.xrLabel903.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel903.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel903.LocationFloat = new DevExpress.Utils.PointFloat(435.5394F, 125.1352F);
            this.xrLabel903.Name = "xrLabel903";
            this.xrLabel903.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel903.SizeF = new System.Drawing.SizeF(117.6621F, 63.49988F);
            this.xrLabel903.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel903.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel904
            // 
            this.xrLabel904.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel904.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Cost1.ReportMax")});
            this.xrLabel904.Dpi = 254F;
            this.xrLabel904.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel904.LocationFloat = new DevExpress.Utils.PointFloat(984.0961F, 125.1352F);
            this.xrLabel904.Name = "xrLabel904";
            this.xrLabel904.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel904.SizeF = new System.Drawing.SizeF(214.9474F, 63.49986F);
            this.xrLabel904.StyleName = "styleTableCellGrayFont";
            this.xrLabel904.StylePriority.UseBorders = false;
            this.xrLabel904.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel905
            // 
            this.xrLabel905.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel905.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel905.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel905.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Cost1.ReportExpected")});
            this.xrLabel905.Dpi = 254F;
            this.xrLabel905.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel905.LocationFloat = new DevExpress.Utils.PointFloat(768.1489F, 125.1354F);
            this.xrLabel905.Name = "xrLabel905";
            this.xrLabel905.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel905.SizeF = new System.Drawing.SizeF(215.947F, 63.49985F);
            this.xrLabel905.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel905.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel906
            // 
            this.xrLabel906.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel906.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Cost1.ReportMin")});
            this.xrLabel906.Dpi = 254F;
            this.xrLabel906.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel906.LocationFloat = new DevExpress.Utils.PointFloat(553.2015F, 125.1365F);
            this.xrLabel906.Name = "xrLabel906";
            this.xrLabel906.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel906.SizeF = new System.Drawing.SizeF(214.9474F, 63.49986F);
            this.xrLabel906.StyleName = "styleTableCellGrayFont";
            this.xrLabel906.StylePriority.UseBorders = false;
            this.xrLabel906.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel907
            // 
            this.xrLabel907.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel907.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ChangeEvaluatorEnterpriseDefaults.CostLabel1")});
            this.xrLabel907.Dpi = 254F;
            this.xrLabel907.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel907.LocationFloat = new DevExpress.Utils.PointFloat(25.79892F, 125.1351F);
            this.xrLabel907.Name = "xrLabel907";
            this.xrLabel907.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel907.SizeF = new System.Drawing.SizeF(399.0762F, 63.5F);
            this.xrLabel907.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel907.StylePriority.UseBorders = false;
            this.xrLabel907.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel908
            // 
            this.xrLabel908.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel908.Dpi = 254F;
            this.xrLabel908.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel908.LocationFloat = new DevExpress.Utils.PointFloat(8.362538F, 25.00041F);
            this.xrLabel908.Name = "xrLabel908";
            this.xrLabel908.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel908.SizeF = new System.Drawing.SizeF(374.7183F, 100.1337F);
            this.xrLabel908.StyleName = "styleColumHeaderOrange";
            this.xrLabel908.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel908.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText25
            // 
            this.xrRichText25.CanGrow = false;
            this.xrRichText25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ProjectCostsBreadcrumbRTF")});
            this.xrRichText25.Dpi = 254F;
            this.xrRichText25.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText25.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText25.LocationFloat = new DevExpress.Utils.PointFloat(21.17003F, 96.13605F);
            this.xrRichText25.Name = "xrRichText25";
            this.xrRichText25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText25.SerializableRtfString = ((string)(resources.GetObject("xrRichText25.SerializableRtfString")));
            this.xrRichText25.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText25.StyleName = "styleBreadcrumb";
            // 
            // lblProjectCosts
            // 
            this.lblProjectCosts.BookmarkParent = this.lblScenarioName;
            this.lblProjectCosts.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblProjectCosts.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ProjectCostsBookmark")});
            this.lblProjectCosts.Dpi = 254F;
            this.lblProjectCosts.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[Scenarios.ProjectCostsBookmark]")});
            this.lblProjectCosts.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblProjectCosts.LocationFloat = new DevExpress.Utils.PointFloat(128.2002F, 25.00032F);
            this.lblProjectCosts.Name = "lblProjectCosts";
            this.lblProjectCosts.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblProjectCosts.SizeF = new System.Drawing.SizeF(1714.591F, 63.5F);
            this.lblProjectCosts.StyleName = "styleSectionHeaderWithSmallFont";
            this.lblProjectCosts.Text = "|ChangeEvaluator.Graphs.Cashflow.ProjectCostsSeries";
            this.lblProjectCosts.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel36
            // 
            this.xrLabel36.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel36.Dpi = 254F;
            this.xrLabel36.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(8.200162F, 25F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel36.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel36.TextFormatString = "3.{0}.3";
            // 
            // ProjectCostsNF
            // 
            this.ProjectCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail34,
            this.GroupHeader29});
            this.ProjectCostsNF.DataMember = "Scenarios.Study.DetailedCosts";
            this.ProjectCostsNF.DataSource = this.bindingSource1;
            this.ProjectCostsNF.Dpi = 254F;
            this.ProjectCostsNF.Expanded = false;
            this.ProjectCostsNF.Level = 0;
            this.ProjectCostsNF.Name = "ProjectCostsNF";
            // 
            // Detail34
            // 
            this.Detail34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel691,
            this.xrLabel771,
            this.xrLabel772,
            this.xrLabel773,
            this.xrLabel774});
            this.Detail34.Dpi = 254F;
            this.Detail34.HeightF = 63.50064F;
            this.Detail34.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail34.KeepTogether = true;
            this.Detail34.Name = "Detail34";
            // 
            // xrLabel691
            // 
            this.xrLabel691.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel691.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.DirectCosts1.ReportMax")});
            this.xrLabel691.Dpi = 254F;
            this.xrLabel691.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel691.LocationFloat = new DevExpress.Utils.PointFloat(984.0961F, 0.0004272461F);
            this.xrLabel691.Name = "xrLabel691";
            this.xrLabel691.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel691.SizeF = new System.Drawing.SizeF(214.9474F, 63.49985F);
            this.xrLabel691.StyleName = "styleTableCellGrayFont";
            this.xrLabel691.StylePriority.UseBorders = false;
            this.xrLabel691.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel771
            // 
            this.xrLabel771.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel771.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel771.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel771.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.DirectCosts1.ReportExpected")});
            this.xrLabel771.Dpi = 254F;
            this.xrLabel771.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel771.LocationFloat = new DevExpress.Utils.PointFloat(768.1489F, 0.0007019043F);
            this.xrLabel771.Name = "xrLabel771";
            this.xrLabel771.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel771.SizeF = new System.Drawing.SizeF(215.947F, 63.49994F);
            this.xrLabel771.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel771.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel772
            // 
            this.xrLabel772.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel772.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.NonFinancialName")});
            this.xrLabel772.Dpi = 254F;
            this.xrLabel772.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel772.LocationFloat = new DevExpress.Utils.PointFloat(25.79892F, 0.0004272461F);
            this.xrLabel772.Name = "xrLabel772";
            this.xrLabel772.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel772.SizeF = new System.Drawing.SizeF(399.0762F, 63.49988F);
            this.xrLabel772.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel772.StylePriority.UseBorders = false;
            this.xrLabel772.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel773
            // 
            this.xrLabel773.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel773.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.NonFinancial.Unit")});
            this.xrLabel773.Dpi = 254F;
            this.xrLabel773.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel773.LocationFloat = new DevExpress.Utils.PointFloat(435.5394F, 0F);
            this.xrLabel773.Name = "xrLabel773";
            this.xrLabel773.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel773.SizeF = new System.Drawing.SizeF(117.6621F, 63.50012F);
            this.xrLabel773.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel773.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel774
            // 
            this.xrLabel774.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel774.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.DirectCosts1.ReportMin")});
            this.xrLabel774.Dpi = 254F;
            this.xrLabel774.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel774.LocationFloat = new DevExpress.Utils.PointFloat(553.2015F, 0.0004272461F);
            this.xrLabel774.Name = "xrLabel774";
            this.xrLabel774.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel774.SizeF = new System.Drawing.SizeF(214.9474F, 63.49988F);
            this.xrLabel774.StyleName = "styleTableCellGrayFont";
            this.xrLabel774.StylePriority.UseBorders = false;
            this.xrLabel774.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupHeader29
            // 
            this.GroupHeader29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel198,
            this.xrLabel560});
            this.GroupHeader29.Dpi = 254F;
            this.GroupHeader29.HeightF = 74.08226F;
            this.GroupHeader29.KeepTogether = true;
            this.GroupHeader29.Name = "GroupHeader29";
            // 
            // xrLabel198
            // 
            this.xrLabel198.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel198.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel198.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
        }
    }
}
