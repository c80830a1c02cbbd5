namespace ALVERO.SALVO.APT.UI.Reports
{
    using ALVERO.SALVO.APT.UI.Core;
    using System;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Text;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting.Drawing;
    using Point = System.Drawing.Point;

    public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
		private void InitializeComponentPart7()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionDetailReport));
			DevExpress.XtraReports.UI.XRSummary xrSummary285 = new DevExpress.XtraReports.UI.XRSummary();
			this.xrLabel468.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.NonFinancial.NonFinancialDefinition.Name")});
			this.xrLabel468.Dpi = 254F;
			this.xrLabel468.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel468.LocationFloat = new DevExpress.Utils.PointFloat(18.67F, 0F);
			this.xrLabel468.Name = "xrLabel468";
			this.xrLabel468.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel468.SizeF = new System.Drawing.SizeF(578.1939F, 63.5F);
			this.xrLabel468.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel468.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel493
			// 
			this.xrLabel493.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel493.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.DirectCosts1.ReportMax")});
			this.xrLabel493.Dpi = 254F;
			this.xrLabel493.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel493.LocationFloat = new DevExpress.Utils.PointFloat(1205F, 0F);
			this.xrLabel493.Name = "xrLabel493";
			this.xrLabel493.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel493.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel493.StyleName = "styleTableCellGrayFont";
			this.xrLabel493.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel494
			// 
			this.xrLabel494.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel494.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.DirectCosts1.ReportExpected")});
			this.xrLabel494.Dpi = 254F;
			this.xrLabel494.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel494.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
			this.xrLabel494.Name = "xrLabel494";
			this.xrLabel494.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel494.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel494.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel494.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel499
			// 
			this.xrLabel499.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel499.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.DirectCosts1.ReportMin")});
			this.xrLabel499.Dpi = 254F;
			this.xrLabel499.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel499.LocationFloat = new DevExpress.Utils.PointFloat(785F, 0F);
			this.xrLabel499.Name = "xrLabel499";
			this.xrLabel499.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel499.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel499.StyleName = "styleTableCellGrayFont";
			this.xrLabel499.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel500
			// 
			this.xrLabel500.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel500.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.NonFinancial.Unit")});
			this.xrLabel500.Dpi = 254F;
			this.xrLabel500.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel500.LocationFloat = new DevExpress.Utils.PointFloat(610F, 0F);
			this.xrLabel500.Name = "xrLabel500";
			this.xrLabel500.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel500.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel500.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel500.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// GroupHeader16
			// 
			this.GroupHeader16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1484,
            this.xrLabel1485});
			this.GroupHeader16.Dpi = 254F;
			this.GroupHeader16.HeightF = 80.37968F;
			this.GroupHeader16.Name = "GroupHeader16";
			// 
			// xrLabel1484
			// 
			this.xrLabel1484.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1484.Dpi = 254F;
			this.xrLabel1484.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1484.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
			this.xrLabel1484.Name = "xrLabel1484";
			this.xrLabel1484.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1484.SizeF = new System.Drawing.SizeF(210.0002F, 80.37968F);
			this.xrLabel1484.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel1484.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel1485
			// 
			this.xrLabel1485.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1485.Dpi = 254F;
			this.xrLabel1485.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1485.LocationFloat = new DevExpress.Utils.PointFloat(18.67F, 0F);
			this.xrLabel1485.Name = "xrLabel1485";
			this.xrLabel1485.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1485.SizeF = new System.Drawing.SizeF(585.7022F, 80.37959F);
			this.xrLabel1485.StyleName = "styleColumHeaderOrange";
			this.xrLabel1485.Text = "|General.CostsControl.DirectCosts.Title";
			this.xrLabel1485.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// TaskCostsNonLumpSum
			// 
			this.TaskCostsNonLumpSum.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail27,
            this.DetailReport3});
			this.TaskCostsNonLumpSum.DataMember = "Scenarios.NonLumpSumCostsList";
			this.TaskCostsNonLumpSum.DataSource = this.bindingSource1;
			this.TaskCostsNonLumpSum.Dpi = 254F;
			this.TaskCostsNonLumpSum.Expanded = false;
			this.TaskCostsNonLumpSum.Level = 4;
			this.TaskCostsNonLumpSum.Name = "TaskCostsNonLumpSum";
			// 
			// Detail27
			// 
			this.Detail27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel501,
            this.xrLabel502,
            this.xrLabel503,
            this.xrLabel504,
            this.xrLabel505,
            this.xrLabel506,
            this.xrLabel507,
            this.xrLabel508,
            this.xrLabel509,
            this.xrLabel510});
			this.Detail27.Dpi = 254F;
			this.Detail27.HeightF = 251.4168F;
			this.Detail27.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail27.Name = "Detail27";
			// 
			// xrLabel501
			// 
			this.xrLabel501.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel501.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel501.Dpi = 254F;
			this.xrLabel501.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel501.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel501.LocationFloat = new DevExpress.Utils.PointFloat(545F, 187.9166F);
			this.xrLabel501.Name = "xrLabel501";
			this.xrLabel501.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel501.SizeF = new System.Drawing.SizeF(90F, 63.5F);
			this.xrLabel501.StyleName = "styleLabelLeft";
			this.xrLabel501.StylePriority.UseBackColor = false;
			this.xrLabel501.StylePriority.UseBorders = false;
			this.xrLabel501.StylePriority.UseFont = false;
			this.xrLabel501.StylePriority.UseForeColor = false;
			this.xrLabel501.StylePriority.UseTextAlignment = false;
			this.xrLabel501.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel502
			// 
			this.xrLabel502.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel502.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel502.Dpi = 254F;
			this.xrLabel502.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel502.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel502.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 187.9163F);
			this.xrLabel502.Name = "xrLabel502";
			this.xrLabel502.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel502.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel502.StyleName = "styleColumnHeaderBlue";
			this.xrLabel502.StylePriority.UseBackColor = false;
			this.xrLabel502.StylePriority.UseBorders = false;
			this.xrLabel502.StylePriority.UseForeColor = false;
			this.xrLabel502.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel502.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel503
			// 
			this.xrLabel503.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
			this.xrLabel503.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel503.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel503.Dpi = 254F;
			this.xrLabel503.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel503.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel503.LocationFloat = new DevExpress.Utils.PointFloat(835F, 187.9163F);
			this.xrLabel503.Name = "xrLabel503";
			this.xrLabel503.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel503.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel503.StyleName = "styleColumnHeaderBlue";
			this.xrLabel503.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel503.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel504
			// 
			this.xrLabel504.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel504.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel504.Dpi = 254F;
			this.xrLabel504.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel504.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel504.LocationFloat = new DevExpress.Utils.PointFloat(635F, 187.9168F);
			this.xrLabel504.Name = "xrLabel504";
			this.xrLabel504.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel504.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel504.StyleName = "styleColumnHeaderBlue";
			this.xrLabel504.StylePriority.UseBackColor = false;
			this.xrLabel504.StylePriority.UseBorders = false;
			this.xrLabel504.StylePriority.UseForeColor = false;
			this.xrLabel504.Text = "|General.CostsControl.DirectCosts.Min";
			this.xrLabel504.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel505
			// 
			this.xrLabel505.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel505.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.Name")});
			this.xrLabel505.Dpi = 254F;
			this.xrLabel505.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.xrLabel505.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 25F);
			this.xrLabel505.Name = "xrLabel505";
			this.xrLabel505.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel505.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
			this.xrLabel505.StyleName = "styleRowHeaderDarkBlue";
			this.xrLabel505.StylePriority.UseBorders = false;
			this.xrLabel505.StylePriority.UseFont = false;
			this.xrLabel505.StylePriority.UseTextAlignment = false;
			this.xrLabel505.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel506
			// 
			this.xrLabel506.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel506.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel506.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.CostTypeLabel")});
			this.xrLabel506.Dpi = 254F;
			this.xrLabel506.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel506.ForeColor = System.Drawing.Color.Black;
			this.xrLabel506.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 124.4168F);
			this.xrLabel506.Name = "xrLabel506";
			this.xrLabel506.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel506.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel506.StyleName = "styleColumnHeaderBlue";
			this.xrLabel506.StylePriority.UseBackColor = false;
			this.xrLabel506.StylePriority.UseBorders = false;
			this.xrLabel506.StylePriority.UseForeColor = false;
			this.xrLabel506.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel507
			// 
			this.xrLabel507.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel507.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel507.Dpi = 254F;
			this.xrLabel507.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel507.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel507.LocationFloat = new DevExpress.Utils.PointFloat(280F, 124.4167F);
			this.xrLabel507.Name = "xrLabel507";
			this.xrLabel507.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel507.SizeF = new System.Drawing.SizeF(355F, 63.5F);
			this.xrLabel507.StyleName = "styleColumnHeaderBlue";
			this.xrLabel507.StylePriority.UseBackColor = false;
			this.xrLabel507.StylePriority.UseBorders = false;
			this.xrLabel507.StylePriority.UseForeColor = false;
			this.xrLabel507.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel508
			// 
			this.xrLabel508.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel508.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel508.Dpi = 254F;
			this.xrLabel508.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel508.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel508.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 124.4168F);
			this.xrLabel508.Name = "xrLabel508";
			this.xrLabel508.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel508.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel508.StyleName = "styleColumnHeaderBlue";
			this.xrLabel508.StylePriority.UseBackColor = false;
			this.xrLabel508.StylePriority.UseBorders = false;
			this.xrLabel508.StylePriority.UseForeColor = false;
			this.xrLabel508.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel509
			// 
			this.xrLabel509.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel509.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel509.Dpi = 254F;
			this.xrLabel509.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel509.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel509.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 124.4168F);
			this.xrLabel509.Name = "xrLabel509";
			this.xrLabel509.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel509.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel509.StyleName = "styleColumnHeaderBlue";
			this.xrLabel509.StylePriority.UseBackColor = false;
			this.xrLabel509.StylePriority.UseBorders = false;
			this.xrLabel509.StylePriority.UseForeColor = false;
			this.xrLabel509.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel510
			// 
			this.xrLabel510.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel510.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel510.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.HeaderLabel")});
			this.xrLabel510.Dpi = 254F;
			this.xrLabel510.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel510.ForeColor = System.Drawing.Color.Black;
			this.xrLabel510.LocationFloat = new DevExpress.Utils.PointFloat(280F, 187.9167F);
			this.xrLabel510.Name = "xrLabel510";
			this.xrLabel510.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel510.SizeF = new System.Drawing.SizeF(265F, 63.5F);
			this.xrLabel510.StyleName = "styleColumnHeaderBlue";
			this.xrLabel510.StylePriority.UseBackColor = false;
			this.xrLabel510.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// DetailReport3
			// 
			this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail28});
			this.DetailReport3.DataMember = "Scenarios.NonLumpSumCostsList.Rows";
			this.DetailReport3.DataSource = this.bindingSource1;
			this.DetailReport3.Dpi = 254F;
			this.DetailReport3.Level = 0;
			this.DetailReport3.Name = "DetailReport3";
			// 
			// Detail28
			// 
			this.Detail28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1479,
            this.xrLabel1480,
            this.xrLabel1481,
            this.xrLabel1482,
            this.xrLabel1483});
			this.Detail28.Dpi = 254F;
			this.Detail28.HeightF = 63.50185F;
			this.Detail28.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail28.Name = "Detail28";
			// 
			// xrLabel1479
			// 
			this.xrLabel1479.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1479.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1479.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.Rows.Unit")});
			this.xrLabel1479.Dpi = 254F;
			this.xrLabel1479.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1479.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1479.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0F);
			this.xrLabel1479.Name = "xrLabel1479";
			this.xrLabel1479.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1479.SizeF = new System.Drawing.SizeF(90F, 63.5F);
			this.xrLabel1479.StyleName = "styleLabelLeft";
			this.xrLabel1479.StylePriority.UseBackColor = false;
			this.xrLabel1479.StylePriority.UseBorders = false;
			this.xrLabel1479.StylePriority.UseFont = false;
			this.xrLabel1479.StylePriority.UseForeColor = false;
			this.xrLabel1479.StylePriority.UseTextAlignment = false;
			this.xrLabel1479.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel1480
			// 
			this.xrLabel1480.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1480.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1480.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.Rows.MaxVal")});
			this.xrLabel1480.Dpi = 254F;
			this.xrLabel1480.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1480.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
			this.xrLabel1480.Name = "xrLabel1480";
			this.xrLabel1480.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1480.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1480.StyleName = "styleTableCellGrayFont";
			this.xrLabel1480.StylePriority.UseBackColor = false;
			this.xrLabel1480.StylePriority.UseBorders = false;
			this.xrLabel1480.StylePriority.UseTextAlignment = false;
			this.xrLabel1480.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel1481
			// 
			this.xrLabel1481.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1481.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1481.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1481.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.Rows.ExpectedVal")});
			this.xrLabel1481.Dpi = 254F;
			this.xrLabel1481.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1481.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0F);
			this.xrLabel1481.Name = "xrLabel1481";
			this.xrLabel1481.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1481.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1481.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel1481.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel1482
			// 
			this.xrLabel1482.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1482.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1482.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.Rows.MinVal")});
			this.xrLabel1482.Dpi = 254F;
			this.xrLabel1482.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1482.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
			this.xrLabel1482.Name = "xrLabel1482";
			this.xrLabel1482.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1482.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1482.StyleName = "styleTableCellGrayFont";
			this.xrLabel1482.StylePriority.UseBackColor = false;
			this.xrLabel1482.StylePriority.UseBorders = false;
			this.xrLabel1482.StylePriority.UseTextAlignment = false;
			this.xrLabel1482.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel1483
			// 
			this.xrLabel1483.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1483.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1483.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.Rows.Header")});
			this.xrLabel1483.Dpi = 254F;
			this.xrLabel1483.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1483.ForeColor = System.Drawing.Color.Black;
			this.xrLabel1483.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001845587F);
			this.xrLabel1483.Name = "xrLabel1483";
			this.xrLabel1483.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1483.SizeF = new System.Drawing.SizeF(265F, 63.5F);
			this.xrLabel1483.StyleName = "styleRowHeaderDarkBlue";
			this.xrLabel1483.StylePriority.UseBackColor = false;
			this.xrLabel1483.StylePriority.UseTextAlignment = false;
			this.xrLabel1483.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// FailureModes
			// 
			this.FailureModes.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail7,
            this.GroupHeader2});
			this.FailureModes.DataMember = "Scenarios.Study.FailureModes";
			this.FailureModes.DataSource = this.bindingSource1;
			this.FailureModes.Dpi = 254F;
			this.FailureModes.Expanded = false;
			this.FailureModes.Level = 1;
			this.FailureModes.Name = "FailureModes";
			// 
			// Detail7
			// 
			this.Detail7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel26,
            this.xrLabel465,
            this.xrLabel462,
            this.xrLabel160});
			this.Detail7.Dpi = 254F;
			this.Detail7.Expanded = false;
			this.Detail7.HeightF = 127F;
			this.Detail7.KeepTogether = true;
			this.Detail7.Name = "Detail7";
			// 
			// xrPanel26
			// 
			this.xrPanel26.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrPanel26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCheckBox16,
            this.xrCheckBox15,
            this.xrCheckBox14});
			this.xrPanel26.Dpi = 254F;
			this.xrPanel26.LocationFloat = new DevExpress.Utils.PointFloat(952.7049F, 0F);
			this.xrPanel26.Name = "xrPanel26";
			this.xrPanel26.SizeF = new System.Drawing.SizeF(306.9171F, 127F);
			this.xrPanel26.StyleName = "styleTableCellGrayFont";
			// 
			// xrCheckBox16
			// 
			this.xrCheckBox16.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.FailureModes.ProbabilityRight")});
			this.xrCheckBox16.Dpi = 254F;
			this.xrCheckBox16.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox16.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox16.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox16.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox16.LocationFloat = new DevExpress.Utils.PointFloat(254.1991F, 31.75F);
			this.xrCheckBox16.Name = "xrCheckBox16";
			this.xrCheckBox16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrCheckBox16.SizeF = new System.Drawing.SizeF(47.77588F, 63.5F);
			// 
			// xrCheckBox15
			// 
			this.xrCheckBox15.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.FailureModes.ProbabilityMid")});
			this.xrCheckBox15.Dpi = 254F;
			this.xrCheckBox15.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox15.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox15.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox15.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox15.LocationFloat = new DevExpress.Utils.PointFloat(132.5262F, 31.75F);
			this.xrCheckBox15.Name = "xrCheckBox15";
			this.xrCheckBox15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrCheckBox15.SizeF = new System.Drawing.SizeF(47.77588F, 63.5F);
			// 
			// xrCheckBox14
			// 
			this.xrCheckBox14.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.FailureModes.ProbabilityDown")});
			this.xrCheckBox14.Dpi = 254F;
			this.xrCheckBox14.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox14.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox14.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox14.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox14.LocationFloat = new DevExpress.Utils.PointFloat(5.810853F, 31.75F);
			this.xrCheckBox14.Name = "xrCheckBox14";
			this.xrCheckBox14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrCheckBox14.SizeF = new System.Drawing.SizeF(47.77594F, 63.5F);
			// 
			// xrLabel465
			// 
			this.xrLabel465.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel465.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureModes.FailureModeTypeString")});
			this.xrLabel465.Dpi = 254F;
			this.xrLabel465.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel465.LocationFloat = new DevExpress.Utils.PointFloat(1260.1F, 0F);
			this.xrLabel465.Name = "xrLabel465";
			this.xrLabel465.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel465.SizeF = new System.Drawing.SizeF(568.9F, 127F);
			this.xrLabel465.StyleName = "styleTableCellGrayFont";
			this.xrLabel465.StylePriority.UseTextAlignment = false;
			this.xrLabel465.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel462
			// 
			this.xrLabel462.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel462.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureModes.FailureModeType")});
			this.xrLabel462.Dpi = 254F;
			this.xrLabel462.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel462.LocationFloat = new DevExpress.Utils.PointFloat(483.7319F, 0F);
			this.xrLabel462.Name = "xrLabel462";
			this.xrLabel462.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel462.SizeF = new System.Drawing.SizeF(468.9729F, 127F);
			this.xrLabel462.StyleName = "styleTableCellGrayFont";
			this.xrLabel462.StylePriority.UseTextAlignment = false;
			this.xrLabel462.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel160
			// 
			this.xrLabel160.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel160.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureModes.Description")});
			this.xrLabel160.Dpi = 254F;
			this.xrLabel160.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel160.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLabel160.Name = "xrLabel160";
			this.xrLabel160.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel160.SizeF = new System.Drawing.SizeF(483.6188F, 127F);
			this.xrLabel160.StyleName = "styleTableCellGrayFont";
			this.xrLabel160.StylePriority.UseTextAlignment = false;
			this.xrLabel160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblRisk,
            this.xrLabel31,
            this.xrRichText22,
            this.xrLabel461,
            this.xrLabel463,
            this.xrPictureBox6,
            this.xrLabel464,
            this.xrLabel161});
			this.GroupHeader2.Dpi = 254F;
			this.GroupHeader2.Expanded = false;
			this.GroupHeader2.HeightF = 352.2502F;
			this.GroupHeader2.KeepTogether = true;
			this.GroupHeader2.Name = "GroupHeader2";
			// 
			// lblRisk
			// 
			this.lblRisk.BookmarkParent = this.lblScenarioName;
			this.lblRisk.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblRisk.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.FailureModesBookmark")});
			this.lblRisk.Dpi = 254F;
			this.lblRisk.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.lblRisk.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0.000793457F);
			this.lblRisk.Name = "lblRisk";
			this.lblRisk.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblRisk.SizeF = new System.Drawing.SizeF(1558.113F, 63.5F);
			this.lblRisk.StyleName = "styleSectionHeaderWithSmallFont";
			this.lblRisk.Text = "|InspectionStoryboard.FailureModes.Title";
			this.lblRisk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel31
			// 
			this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.FailureModesSuffix")});
			this.xrLabel31.Dpi = 254F;
			this.xrLabel31.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(4.037221E-05F, 0F);
			this.xrLabel31.Name = "xrLabel31";
			this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel31.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel31.StyleName = "styleSectionHeaderWithSmallFont";
			xrSummary285.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			this.xrLabel31.Summary = xrSummary285;
			this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel31.TextFormatString = "3.{0}";
			// 
			// xrRichText22
			// 
			this.xrRichText22.CanGrow = false;
			this.xrRichText22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.FailureModesBreadcrumbRTF")});
			this.xrRichText22.Dpi = 254F;
			this.xrRichText22.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText22.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText22.LocationFloat = new DevExpress.Utils.PointFloat(22.41979F, 82.90869F);
			this.xrRichText22.Name = "xrRichText22";
			this.xrRichText22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText22.SerializableRtfString = resources.GetString("xrRichText22.SerializableRtfString");
			this.xrRichText22.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText22.StyleName = "styleBreadcrumb";
			// 
			// xrLabel461
			// 
			this.xrLabel461.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel461.Dpi = 254F;
			this.xrLabel461.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel461.LocationFloat = new DevExpress.Utils.PointFloat(483.7319F, 169.4762F);
			this.xrLabel461.Name = "xrLabel461";
			this.xrLabel461.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel461.SizeF = new System.Drawing.SizeF(468.973F, 182.7738F);
			this.xrLabel461.StyleName = "styleColumnHeaderBlue";
			this.xrLabel461.StylePriority.UseTextAlignment = false;
			this.xrLabel461.Text = "|Inspection.FailureModes.FunctionalFailure";
			this.xrLabel461.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel463
			// 
			this.xrLabel463.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel463.Dpi = 254F;
			this.xrLabel463.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel463.LocationFloat = new DevExpress.Utils.PointFloat(952.7049F, 169.4762F);
			this.xrLabel463.Name = "xrLabel463";
			this.xrLabel463.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel463.SizeF = new System.Drawing.SizeF(306.9171F, 63.49998F);
			this.xrLabel463.StyleName = "styleColumnHeaderBlue";
			this.xrLabel463.StylePriority.UseTextAlignment = false;
			this.xrLabel463.Text = "|Inspection.FailureModes.Probability";
			this.xrLabel463.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrPictureBox6
			// 
			this.xrPictureBox6.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrPictureBox6.Dpi = 254F;
			this.xrPictureBox6.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox6.ImageSource"));
			this.xrPictureBox6.LocationFloat = new DevExpress.Utils.PointFloat(952.7049F, 232.9761F);
			this.xrPictureBox6.Name = "xrPictureBox6";
			this.xrPictureBox6.SizeF = new System.Drawing.SizeF(306.9171F, 119.2741F);
			this.xrPictureBox6.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			// 
			// xrLabel464
			// 
			this.xrLabel464.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel464.Dpi = 254F;
			this.xrLabel464.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel464.LocationFloat = new DevExpress.Utils.PointFloat(1260.1F, 169.4762F);
			this.xrLabel464.Name = "xrLabel464";
			this.xrLabel464.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel464.SizeF = new System.Drawing.SizeF(568.8999F, 182.7738F);
			this.xrLabel464.StyleName = "styleColumnHeaderBlue";
			this.xrLabel464.StylePriority.UseTextAlignment = false;
			this.xrLabel464.Text = "|Inspection.FailureModes.InFailurePattern";
			this.xrLabel464.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel161
			// 
			this.xrLabel161.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel161.Dpi = 254F;
			this.xrLabel161.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel161.LocationFloat = new DevExpress.Utils.PointFloat(0F, 169.4762F);
			this.xrLabel161.Name = "xrLabel161";
			this.xrLabel161.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel161.SizeF = new System.Drawing.SizeF(483.6188F, 182.7738F);
			this.xrLabel161.StyleName = "styleColumnHeaderBlue";
			this.xrLabel161.StylePriority.UseTextAlignment = false;
		}
    }
}
