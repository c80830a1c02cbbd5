/*
 * Sets the layout, styles and bindings of the unplanned-replacement report bands: failure-mode
 * cost rows, varying-cost lists with nested rows, charts and a cost panel.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.Reports;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using ALVERO.SALVO;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using DevExpress.Xpo;
using System.Drawing.Imaging;
using DevExpress.Xpf.Printing;
using System.Windows;
namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
		/// <summary>
		/// Only assigns properties, so every control field it uses must already be created before
		/// it runs.
		/// </summary>
		private void InitializeComponentPart11()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceDetailReport));
			this.xrLabel204.Name = "xrLabel204";
			this.xrLabel204.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel204.SizeF = new System.Drawing.SizeF(775F, 63.5F);
			this.xrLabel204.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel204.Text = "|Maintenance.UnplannedReplace.IntroducedRisks.Rate";
			this.xrLabel204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel205
			// 
			this.xrLabel205.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel205.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.InitialFrameTitle")});
			this.xrLabel205.Dpi = 254F;
			this.xrLabel205.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel205.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
			this.xrLabel205.Name = "xrLabel205";
			this.xrLabel205.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel205.SizeF = new System.Drawing.SizeF(775F, 130F);
			this.xrLabel205.StyleName = "styleColumHeaderOrange";
			this.xrLabel205.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrRichText7
			// 
			this.xrRichText7.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText7.CanShrink = true;
			this.xrRichText7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.UnplannedReplaces.UnplannedReplace.UniqueID")});
			this.xrRichText7.Dpi = 254F;
			this.xrRichText7.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText7.LocationFloat = new DevExpress.Utils.PointFloat(11.14039F, 150.9291F);
			this.xrRichText7.Name = "xrRichText7";
			this.xrRichText7.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
			this.xrRichText7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.xrRichText7.SerializableRtfString = resources.GetString("xrRichText7.SerializableRtfString");
			this.xrRichText7.SizeF = new System.Drawing.SizeF(1826.63F, 99.65973F);
			this.xrRichText7.StyleName = "styleNote";
			this.xrRichText7.Tag = "|Maintenance_UnplannedReplaces";
			// 
			// UnplannedReplaceCostsNF
			// 
			this.UnplannedReplaceCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail13,
            this.GroupHeader24});
			this.UnplannedReplaceCostsNF.DataMember = "Scenarios.UnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts";
			this.UnplannedReplaceCostsNF.DataSource = this.bindingSource1;
			this.UnplannedReplaceCostsNF.Dpi = 254F;
			this.UnplannedReplaceCostsNF.Expanded = false;
			this.UnplannedReplaceCostsNF.Level = 2;
			this.UnplannedReplaceCostsNF.Name = "UnplannedReplaceCostsNF";
			// 
			// Detail13
			// 
			this.Detail13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel368,
            this.xrLabel369,
            this.xrLabel370,
            this.xrLabel371,
            this.xrLabel372});
			this.Detail13.Dpi = 254F;
			this.Detail13.HeightF = 63.5F;
			this.Detail13.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail13.Name = "Detail13";
			// 
			// xrLabel368
			// 
			this.xrLabel368.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel368.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.NonFinancial.Unit")});
			this.xrLabel368.Dpi = 254F;
			this.xrLabel368.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel368.LocationFloat = new DevExpress.Utils.PointFloat(610F, 0F);
			this.xrLabel368.Name = "xrLabel368";
			this.xrLabel368.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel368.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel368.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel368.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel369
			// 
			this.xrLabel369.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel369.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.DirectCosts1.ReportMin")});
			this.xrLabel369.Dpi = 254F;
			this.xrLabel369.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel369.LocationFloat = new DevExpress.Utils.PointFloat(785F, 0F);
			this.xrLabel369.Name = "xrLabel369";
			this.xrLabel369.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel369.SizeF = new System.Drawing.SizeF(209.9999F, 63.5F);
			this.xrLabel369.StyleName = "styleTableCellGrayFont";
			this.xrLabel369.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel370
			// 
			this.xrLabel370.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel370.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.DirectCosts1.ReportExpected")});
			this.xrLabel370.Dpi = 254F;
			this.xrLabel370.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel370.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
			this.xrLabel370.Name = "xrLabel370";
			this.xrLabel370.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel370.SizeF = new System.Drawing.SizeF(210.0001F, 63.5F);
			this.xrLabel370.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel370.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel371
			// 
			this.xrLabel371.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel371.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.DirectCosts1.ReportMax")});
			this.xrLabel371.Dpi = 254F;
			this.xrLabel371.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel371.LocationFloat = new DevExpress.Utils.PointFloat(1205F, 0F);
			this.xrLabel371.Name = "xrLabel371";
			this.xrLabel371.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel371.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel371.StyleName = "styleTableCellGrayFont";
			this.xrLabel371.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel372
			// 
			this.xrLabel372.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel372.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.NonFinancial.Name")});
			this.xrLabel372.Dpi = 254F;
			this.xrLabel372.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel372.LocationFloat = new DevExpress.Utils.PointFloat(25.61F, 0F);
			this.xrLabel372.Name = "xrLabel372";
			this.xrLabel372.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel372.SizeF = new System.Drawing.SizeF(567.16F, 63.5F);
			this.xrLabel372.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel372.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// GroupHeader24
			// 
			this.GroupHeader24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel195,
            this.xrLabel524});
			this.GroupHeader24.Dpi = 254F;
			this.GroupHeader24.HeightF = 80.37968F;
			this.GroupHeader24.Name = "GroupHeader24";
			// 
			// xrLabel195
			// 
			this.xrLabel195.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel195.Dpi = 254F;
			this.xrLabel195.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel195.LocationFloat = new DevExpress.Utils.PointFloat(25.61001F, 0F);
			this.xrLabel195.Name = "xrLabel195";
			this.xrLabel195.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel195.SizeF = new System.Drawing.SizeF(570.9592F, 80.37959F);
			this.xrLabel195.StyleName = "styleColumHeaderOrange";
			this.xrLabel195.Text = "|General.CostsControl.DirectCosts.Title";
			this.xrLabel195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel524
			// 
			this.xrLabel524.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel524.Dpi = 254F;
			this.xrLabel524.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel524.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
			this.xrLabel524.Name = "xrLabel524";
			this.xrLabel524.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel524.SizeF = new System.Drawing.SizeF(210.0002F, 80.37968F);
			this.xrLabel524.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel524.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// GroupFooter6
			// 
			this.GroupFooter6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText11});
			this.GroupFooter6.Dpi = 254F;
			this.GroupFooter6.Expanded = false;
			this.GroupFooter6.HeightF = 173.8102F;
			this.GroupFooter6.Name = "GroupFooter6";
			// 
			// xrRichText11
			// 
			this.xrRichText11.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText11.CanShrink = true;
			this.xrRichText11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.UnplannedReplaces.UnplannedReplace.UniqueID")});
			this.xrRichText11.Dpi = 254F;
			this.xrRichText11.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.0002F);
			this.xrRichText11.Name = "xrRichText11";
			this.xrRichText11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText11.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.xrRichText11.SerializableRtfString = resources.GetString("xrRichText11.SerializableRtfString");
			this.xrRichText11.SizeF = new System.Drawing.SizeF(1837.774F, 115.2294F);
			this.xrRichText11.StyleName = "styleNote";
			this.xrRichText11.Tag = "|Maintenance_UnplannedReplaces_CostsAndConsequences";
			// 
			// UnplannedReplaceNonLumpSumCosts
			// 
			this.UnplannedReplaceNonLumpSumCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail23,
            this.DetailReport9});
			this.UnplannedReplaceNonLumpSumCosts.DataMember = "Scenarios.UnplannedReplaces.VaryingOrIncreasingCostsList";
			this.UnplannedReplaceNonLumpSumCosts.DataSource = this.bindingSource1;
			this.UnplannedReplaceNonLumpSumCosts.Dpi = 254F;
			this.UnplannedReplaceNonLumpSumCosts.Expanded = false;
			this.UnplannedReplaceNonLumpSumCosts.Level = 3;
			this.UnplannedReplaceNonLumpSumCosts.Name = "UnplannedReplaceNonLumpSumCosts";
			// 
			// Detail23
			// 
			this.Detail23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1439,
            this.xrLabel1440,
            this.xrLabel1441,
            this.xrLabel1442,
            this.xrLabel1443,
            this.xrLabel1444,
            this.xrLabel1445,
            this.xrLabel1446,
            this.xrLabel1447,
            this.xrLabel1448});
			this.Detail23.Dpi = 254F;
			this.Detail23.HeightF = 226.4168F;
			this.Detail23.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail23.Name = "Detail23";
			// 
			// xrLabel1439
			// 
			this.xrLabel1439.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1439.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1439.Dpi = 254F;
			this.xrLabel1439.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1439.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1439.LocationFloat = new DevExpress.Utils.PointFloat(545F, 162.9166F);
			this.xrLabel1439.Name = "xrLabel1439";
			this.xrLabel1439.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1439.SizeF = new System.Drawing.SizeF(90F, 63.5F);
			this.xrLabel1439.StyleName = "styleLabelLeft";
			this.xrLabel1439.StylePriority.UseBackColor = false;
			this.xrLabel1439.StylePriority.UseBorders = false;
			this.xrLabel1439.StylePriority.UseFont = false;
			this.xrLabel1439.StylePriority.UseForeColor = false;
			this.xrLabel1439.StylePriority.UseTextAlignment = false;
			this.xrLabel1439.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel1440
			// 
			this.xrLabel1440.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1440.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1440.Dpi = 254F;
			this.xrLabel1440.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1440.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1440.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 162.9163F);
			this.xrLabel1440.Name = "xrLabel1440";
			this.xrLabel1440.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1440.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1440.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1440.StylePriority.UseBackColor = false;
			this.xrLabel1440.StylePriority.UseBorders = false;
			this.xrLabel1440.StylePriority.UseForeColor = false;
			this.xrLabel1440.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel1440.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1441
			// 
			this.xrLabel1441.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
			this.xrLabel1441.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1441.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1441.Dpi = 254F;
			this.xrLabel1441.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1441.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1441.LocationFloat = new DevExpress.Utils.PointFloat(835F, 162.9163F);
			this.xrLabel1441.Name = "xrLabel1441";
			this.xrLabel1441.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1441.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1441.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1441.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel1441.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1442
			// 
			this.xrLabel1442.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1442.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1442.Dpi = 254F;
			this.xrLabel1442.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1442.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1442.LocationFloat = new DevExpress.Utils.PointFloat(635F, 162.9168F);
			this.xrLabel1442.Name = "xrLabel1442";
			this.xrLabel1442.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1442.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1442.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1442.StylePriority.UseBackColor = false;
			this.xrLabel1442.StylePriority.UseBorders = false;
			this.xrLabel1442.StylePriority.UseForeColor = false;
			this.xrLabel1442.Text = "|General.CostsControl.DirectCosts.Min";
			this.xrLabel1442.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1443
			// 
			this.xrLabel1443.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1443.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.VaryingOrIncreasingCostsList.Name")});
			this.xrLabel1443.Dpi = 254F;
			this.xrLabel1443.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.xrLabel1443.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 0F);
			this.xrLabel1443.Name = "xrLabel1443";
			this.xrLabel1443.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1443.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
			this.xrLabel1443.StyleName = "styleRowHeaderDarkBlue";
			this.xrLabel1443.StylePriority.UseBorders = false;
			this.xrLabel1443.StylePriority.UseFont = false;
			this.xrLabel1443.StylePriority.UseTextAlignment = false;
			this.xrLabel1443.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1444
			// 
			this.xrLabel1444.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1444.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1444.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.VaryingOrIncreasingCostsList.CostTypeLabel")});
			this.xrLabel1444.Dpi = 254F;
			this.xrLabel1444.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1444.ForeColor = System.Drawing.Color.Black;
			this.xrLabel1444.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 99.41679F);
			this.xrLabel1444.Name = "xrLabel1444";
			this.xrLabel1444.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1444.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1444.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1444.StylePriority.UseBackColor = false;
			this.xrLabel1444.StylePriority.UseBorders = false;
			this.xrLabel1444.StylePriority.UseForeColor = false;
			this.xrLabel1444.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1445
			// 
			this.xrLabel1445.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1445.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1445.Dpi = 254F;
			this.xrLabel1445.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1445.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1445.LocationFloat = new DevExpress.Utils.PointFloat(280F, 99.4167F);
			this.xrLabel1445.Name = "xrLabel1445";
			this.xrLabel1445.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1445.SizeF = new System.Drawing.SizeF(355F, 63.5F);
			this.xrLabel1445.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1445.StylePriority.UseBackColor = false;
			this.xrLabel1445.StylePriority.UseBorders = false;
			this.xrLabel1445.StylePriority.UseForeColor = false;
			this.xrLabel1445.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1446
			// 
			this.xrLabel1446.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1446.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1446.Dpi = 254F;
			this.xrLabel1446.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1446.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1446.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 99.41679F);
			this.xrLabel1446.Name = "xrLabel1446";
			this.xrLabel1446.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1446.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1446.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1446.StylePriority.UseBackColor = false;
			this.xrLabel1446.StylePriority.UseBorders = false;
			this.xrLabel1446.StylePriority.UseForeColor = false;
			this.xrLabel1446.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1447
			// 
			this.xrLabel1447.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1447.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1447.Dpi = 254F;
			this.xrLabel1447.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1447.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1447.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 99.41679F);
			this.xrLabel1447.Name = "xrLabel1447";
			this.xrLabel1447.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1447.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1447.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1447.StylePriority.UseBackColor = false;
			this.xrLabel1447.StylePriority.UseBorders = false;
			this.xrLabel1447.StylePriority.UseForeColor = false;
			this.xrLabel1447.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1448
			// 
			this.xrLabel1448.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1448.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1448.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.VaryingOrIncreasingCostsList.HeaderLabel")});
			this.xrLabel1448.Dpi = 254F;
			this.xrLabel1448.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1448.ForeColor = System.Drawing.Color.Black;
			this.xrLabel1448.LocationFloat = new DevExpress.Utils.PointFloat(280F, 162.9167F);
			this.xrLabel1448.Name = "xrLabel1448";
			this.xrLabel1448.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1448.SizeF = new System.Drawing.SizeF(265F, 63.5F);
			this.xrLabel1448.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1448.StylePriority.UseBackColor = false;
			this.xrLabel1448.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// DetailReport9
			// 
			this.DetailReport9.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail26});
			this.DetailReport9.DataMember = "Scenarios.UnplannedReplaces.VaryingOrIncreasingCostsList.Rows";
			this.DetailReport9.DataSource = this.bindingSource1;
			this.DetailReport9.Dpi = 254F;
			this.DetailReport9.Level = 0;
			this.DetailReport9.Name = "DetailReport9";
			// 
			// Detail26
			// 
			this.Detail26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1453,
            this.xrLabel1452,
            this.xrLabel1451,
            this.xrLabel1450,
            this.xrLabel1449});
			this.Detail26.Dpi = 254F;
			this.Detail26.HeightF = 63.50185F;
			this.Detail26.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail26.Name = "Detail26";
			// 
			// xrLabel1453
			// 
			this.xrLabel1453.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1453.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1453.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.VaryingOrIncreasingCostsList.Rows.Unit")});
			this.xrLabel1453.Dpi = 254F;
			this.xrLabel1453.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1453.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1453.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0F);
			this.xrLabel1453.Name = "xrLabel1453";
			this.xrLabel1453.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1453.SizeF = new System.Drawing.SizeF(90F, 63.5F);
			this.xrLabel1453.StyleName = "styleLabelLeft";
			this.xrLabel1453.StylePriority.UseBackColor = false;
			this.xrLabel1453.StylePriority.UseBorders = false;
			this.xrLabel1453.StylePriority.UseFont = false;
			this.xrLabel1453.StylePriority.UseForeColor = false;
			this.xrLabel1453.StylePriority.UseTextAlignment = false;
			this.xrLabel1453.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel1452
			// 
			this.xrLabel1452.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1452.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1452.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.VaryingOrIncreasingCostsList.Rows.MaxVal")});
			this.xrLabel1452.Dpi = 254F;
			this.xrLabel1452.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1452.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
			this.xrLabel1452.Name = "xrLabel1452";
			this.xrLabel1452.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1452.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1452.StyleName = "styleTableCellGrayFont";
			this.xrLabel1452.StylePriority.UseBackColor = false;
			this.xrLabel1452.StylePriority.UseBorders = false;
			this.xrLabel1452.StylePriority.UseTextAlignment = false;
			this.xrLabel1452.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel1451
			// 
			this.xrLabel1451.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1451.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1451.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1451.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.VaryingOrIncreasingCostsList.Rows.ExpectedVal")});
			this.xrLabel1451.Dpi = 254F;
			this.xrLabel1451.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1451.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0F);
			this.xrLabel1451.Name = "xrLabel1451";
			this.xrLabel1451.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1451.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1451.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel1451.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel1450
			// 
			this.xrLabel1450.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1450.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1450.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.VaryingOrIncreasingCostsList.Rows.MinVal")});
			this.xrLabel1450.Dpi = 254F;
			this.xrLabel1450.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1450.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
			this.xrLabel1450.Name = "xrLabel1450";
			this.xrLabel1450.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1450.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1450.StyleName = "styleTableCellGrayFont";
			this.xrLabel1450.StylePriority.UseBackColor = false;
			this.xrLabel1450.StylePriority.UseBorders = false;
			this.xrLabel1450.StylePriority.UseTextAlignment = false;
			this.xrLabel1450.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel1449
			// 
			this.xrLabel1449.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1449.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1449.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.VaryingOrIncreasingCostsList.Rows.Header")});
			this.xrLabel1449.Dpi = 254F;
			this.xrLabel1449.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1449.ForeColor = System.Drawing.Color.Black;
			this.xrLabel1449.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001845587F);
			this.xrLabel1449.Name = "xrLabel1449";
			this.xrLabel1449.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1449.SizeF = new System.Drawing.SizeF(265F, 63.5F);
			this.xrLabel1449.StyleName = "styleRowHeaderDarkBlue";
			this.xrLabel1449.StylePriority.UseBackColor = false;
			this.xrLabel1449.StylePriority.UseTextAlignment = false;
			this.xrLabel1449.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// UnplannedReplaceCharts
			// 
			this.UnplannedReplaceCharts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail28});
			this.UnplannedReplaceCharts.Dpi = 254F;
			this.UnplannedReplaceCharts.Expanded = false;
			this.UnplannedReplaceCharts.Level = 0;
			this.UnplannedReplaceCharts.Name = "UnplannedReplaceCharts";
			// 
			// Detail28
			// 
			this.Detail28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel24});
			this.Detail28.Dpi = 254F;
			this.Detail28.HeightF = 2257.242F;
			this.Detail28.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail28.Name = "Detail28";
			// 
			// xrPanel24
			// 
			this.xrPanel24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel263,
            this.xrPictureBox7,
            this.xrPictureBox6,
            this.xrPictureBox5});
			this.xrPanel24.Dpi = 254F;
			this.xrPanel24.LocationFloat = new DevExpress.Utils.PointFloat(10.89398F, 0F);
			this.xrPanel24.Name = "xrPanel24";
			this.xrPanel24.SizeF = new System.Drawing.SizeF(1825.828F, 2206.198F);
			// 
			// xrLabel263
			// 
			this.xrLabel263.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel263.Dpi = 254F;
			this.xrLabel263.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel263.LocationFloat = new DevExpress.Utils.PointFloat(2.000012F, 0F);
			this.xrLabel263.Name = "xrLabel263";
			this.xrLabel263.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel263.SizeF = new System.Drawing.SizeF(1458.886F, 63.5F);
			this.xrLabel263.StyleName = "styleSectionHeader";
			this.xrLabel263.Text = "|Lifespan.UnplannedReplace.Graphs.FrameTitle";
			this.xrLabel263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrPictureBox7
			// 
			this.xrPictureBox7.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPictureBox7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.UnplannedReplaces.FailureDensityChart")});
			this.xrPictureBox7.Dpi = 254F;
			this.xrPictureBox7.LocationFloat = new DevExpress.Utils.PointFloat(13.25157F, 1506.198F);
			this.xrPictureBox7.Name = "xrPictureBox7";
			this.xrPictureBox7.SizeF = new System.Drawing.SizeF(1790F, 700F);
			this.xrPictureBox7.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.xrPictureBox7.StylePriority.UseBorders = false;
			// 
			// xrPictureBox6
			// 
			this.xrPictureBox6.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPictureBox6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.UnplannedReplaces.HazardChart")});
			this.xrPictureBox6.Dpi = 254F;
			this.xrPictureBox6.LocationFloat = new DevExpress.Utils.PointFloat(12.97022F, 802.0828F);
			this.xrPictureBox6.Name = "xrPictureBox6";
			this.xrPictureBox6.SizeF = new System.Drawing.SizeF(1790F, 700F);
			this.xrPictureBox6.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.xrPictureBox6.StylePriority.UseBorders = false;
			// 
			// xrPictureBox5
			// 
			this.xrPictureBox5.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPictureBox5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.UnplannedReplaces.SurvivalChart")});
			this.xrPictureBox5.Dpi = 254F;
			this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(12.97023F, 88.2504F);
			this.xrPictureBox5.Name = "xrPictureBox5";
			this.xrPictureBox5.SizeF = new System.Drawing.SizeF(1790F, 685.5682F);
			this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.xrPictureBox5.StylePriority.UseBorders = false;
			// 
			// UnplannedReplaceCosts
			// 
			this.UnplannedReplaceCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail29});
			this.UnplannedReplaceCosts.Dpi = 254F;
			this.UnplannedReplaceCosts.Expanded = false;
			this.UnplannedReplaceCosts.Level = 1;
			this.UnplannedReplaceCosts.Name = "UnplannedReplaceCosts";
			// 
			// Detail29
			// 
			this.Detail29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel7});
			this.Detail29.Dpi = 254F;
			this.Detail29.HeightF = 566.15F;
			this.Detail29.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail29.Name = "Detail29";
			// 
			// xrPanel7
			// 
			this.xrPanel7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel124,
            this.xrLabel168,
            this.xrLabel82,
            this.xrLabel226,
            this.xrLabel227,
            this.xrLabel228,
            this.xrLabel229,
            this.xrLabel230,
            this.xrLabel231,
            this.xrLabel232,
            this.xrLabel233,
            this.xrLabel234,
            this.xrLabel235,
            this.xrLabel236,
            this.xrLabel237,
            this.xrLabel243,
            this.xrLabel244,
            this.xrLabel245,
            this.xrLabel246,
            this.xrLabel247,
            this.xrLabel248,
            this.xrLabel249,
            this.xrLabel250,
            this.xrLabel251,
            this.xrLabel252,
            this.xrLabel253,
            this.xrLabel254,
            this.xrLabel255,
            this.xrLabel256,
            this.xrLabel257,
            this.xrLabel258,
            this.xrLabel259,
            this.xrLabel260,
            this.xrLabel261});
			this.xrPanel7.Dpi = 254F;
			this.xrPanel7.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
			this.xrPanel7.Name = "xrPanel7";
			this.xrPanel7.SizeF = new System.Drawing.SizeF(1811.33F, 566.15F);
			this.xrPanel7.StyleName = "stylePanel";
			// 
			// xrLabel124
			// 
			this.xrLabel124.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel124.Dpi = 254F;
			this.xrLabel124.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel124.LocationFloat = new DevExpress.Utils.PointFloat(600F, 84.53247F);
			this.xrLabel124.Name = "xrLabel124";
			this.xrLabel124.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel124.SizeF = new System.Drawing.SizeF(175F, 76.76F);
			this.xrLabel124.StyleName = "styleColumnHeaderBlue";
			this.xrLabel124.Text = "|General.Misc.Fragments.Unit";
			this.xrLabel124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel168
			// 
			this.xrLabel168.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel168.Dpi = 254F;
			this.xrLabel168.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel168.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 224.7961F);
			this.xrLabel168.Name = "xrLabel168";
			this.xrLabel168.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel168.SizeF = new System.Drawing.SizeF(210.0001F, 75.84717F);
			this.xrLabel168.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel82
			// 
			this.xrLabel82.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel82.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
			this.xrLabel82.Dpi = 254F;
			this.xrLabel82.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel82.LocationFloat = new DevExpress.Utils.PointFloat(15.60661F, 427.6443F);
			this.xrLabel82.Name = "xrLabel82";
			this.xrLabel82.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel82.SizeF = new System.Drawing.SizeF(566.6618F, 63.5F);
			this.xrLabel82.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel82.Tag = "|General.CostsControl.DowntimeCosts.Impact";
			this.xrLabel82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel226
			// 
			this.xrLabel226.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel226.Dpi = 254F;
			this.xrLabel226.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel226.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 84.53247F);
			this.xrLabel226.Name = "xrLabel226";
			this.xrLabel226.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel226.SizeF = new System.Drawing.SizeF(210F, 76.7644F);
			this.xrLabel226.StyleName = "styleColumnHeaderBlue";
			this.xrLabel226.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel226.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel227
			// 
			this.xrLabel227.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel227.Dpi = 254F;
			this.xrLabel227.Font = new System.Drawing.Font("Calibri", 10F);
		}
	}
}
