/*
 * Lays out the per-risked-event report band: a breadcrumb, the event name in bold, and a panel
 * grid of min, expected and max costs.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Documents;
	using DevExpress.XtraReports.UI;
	using ALVERO.SALVO.Common;
	using ALVERO.SALVO.InventoryOptimiser;
	using LANTENO.Utils.UI.WPF.Controls;

	/// <summary>
	/// Summary description for ChangeEvaluatorDetailReport.
	/// </summary>
	public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Only assigns properties, so every control it references must already be instantiated.
		/// </summary>
		private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeEvaluatorDetailReport));
			//
			// CurrentRiskedEvents
			//
			this.CurrentRiskedEvents.DataMember = "Scenarios.CurrentRiskedEvents";
			this.CurrentRiskedEvents.DataSource = this.bindingSource1;
			this.CurrentRiskedEvents.Dpi = 254F;
			this.CurrentRiskedEvents.Expanded = false;
			this.CurrentRiskedEvents.Level = 4;
			this.CurrentRiskedEvents.Name = "CurrentRiskedEvents";
			this.CurrentRiskedEvents.Tag = "?Risks";
			// 
			// CurrentRiskedEventDetail
			// 
			this.CurrentRiskedEventDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																										  this.xrRichText30,
																										  this.xrLabel581,
																										  this.xrPanel10,
																										  this.xrPanel9});
			this.CurrentRiskedEventDetail.Dpi = 254F;
			this.CurrentRiskedEventDetail.Expanded = false;
			this.CurrentRiskedEventDetail.HeightF = 1288.733F;
			this.CurrentRiskedEventDetail.KeepTogether = true;
			this.CurrentRiskedEventDetail.Name = "CurrentRiskedEventDetail";
			// 
			// xrRichText30
			// 
			this.xrRichText30.CanGrow = false;
			this.xrRichText30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								  new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CurrentRiskedEvents.CurrentRiskNameBreadcrumbRTF")});
			this.xrRichText30.Dpi = 254F;
			this.xrRichText30.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText30.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText30.LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 100F);
			this.xrRichText30.Name = "xrRichText30";
			this.xrRichText30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText30.SerializableRtfString = resources.GetString("xrRichText30.SerializableRtfString");
			this.xrRichText30.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText30.StyleName = "styleBreadcrumb";
			// 
			// xrLabel581
			// 
			this.xrLabel581.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel581.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.Name")});
			this.xrLabel581.Dpi = 254F;
			this.xrLabel581.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel581.LocationFloat = new DevExpress.Utils.PointFloat(8.362538F, 24.99998F);
			this.xrLabel581.Name = "xrLabel581";
			this.xrLabel581.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel581.SizeF = new System.Drawing.SizeF(1073.706F, 63.49998F);
			this.xrLabel581.StyleName = "styleSectionHeaderWithVerySmallFont";
			this.xrLabel581.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrPanel10
			// 
			this.xrPanel10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							this.xrLabel275,
																							this.xrLabel186,
																							this.xrLabel306,
																							this.xrLabel331,
																							this.xrLabel296,
																							this.xrLabel301,
																							this.xrLabel616,
																							this.xrLabel95,
																							this.xrLabel324,
																							this.xrLabel320,
																							this.xrLabel310,
																							this.xrLabel90,
																							this.xrLabel766,
																							this.xrLabel31,
																							this.xrLabel764,
																							this.xrLabel765,
																							this.xrLabel767,
																							this.xrLabel768,
																							this.xrLabel763,
																							this.xrLabel280,
																							this.xrLabel760,
																							this.xrLabel761,
																							this.xrLabel762,
																							this.xrLabel298,
																							this.xrLabel302,
																							this.xrLabel295,
																							this.xrLabel297,
																							this.xrLabel76,
																							this.xrLabel284,
																							this.xrLabel299,
																							this.xrLabel300,
																							this.xrLabel303,
																							this.xrLabel304,
																							this.xrLabel305,
																							this.xrLabel307,
																							this.xrLabel308,
																							this.xrLabel309,
																							this.xrLabel311,
																							this.xrLabel317,
																							this.xrLabel318,
																							this.xrLabel319,
																							this.xrLabel321,
																							this.xrLabel322,
																							this.xrLabel323,
																							this.xrLabel325,
																							this.xrLabel326,
																							this.xrLabel328,
																							this.xrLabel329,
																							this.xrLabel330,
																							this.xrLabel332,
																							this.xrLabel333,
																							this.xrLabel334,
																							this.xrLabel335});
			this.xrPanel10.Dpi = 254F;
			this.xrPanel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 508.0832F);
			this.xrPanel10.Name = "xrPanel10";
			this.xrPanel10.SizeF = new System.Drawing.SizeF(1839.19F, 780.65F);
			this.xrPanel10.StyleName = "styleRowHeaderDarkBlue";
			// 
			// xrLabel275
			// 
			this.xrLabel275.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel275.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
			this.xrLabel275.Dpi = 254F;
			this.xrLabel275.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel275.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 463.142F);
			this.xrLabel275.Name = "xrLabel275";
			this.xrLabel275.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel275.SizeF = new System.Drawing.SizeF(139.1785F, 63.50024F);
			this.xrLabel275.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel275.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel186
			// 
			this.xrLabel186.BackColor = System.Drawing.Color.Transparent;
			this.xrLabel186.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel186.Dpi = 254F;
			this.xrLabel186.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel186.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel186.LocationFloat = new DevExpress.Utils.PointFloat(550.1489F, 82.1377F);
			this.xrLabel186.Name = "xrLabel186";
			this.xrLabel186.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel186.SizeF = new System.Drawing.SizeF(139.1796F, 63.5F);
			this.xrLabel186.StyleName = "styleColumnHeaderBlueNoBackground";
			this.xrLabel186.Text = "|General.Misc.Fragments.Unit";
			this.xrLabel186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel306
			// 
			this.xrLabel306.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
			this.xrLabel306.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel306.Dpi = 254F;
			this.xrLabel306.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel306.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 82.13727F);
			this.xrLabel306.Name = "xrLabel306";
			this.xrLabel306.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel306.SizeF = new System.Drawing.SizeF(260F, 63.5F);
			this.xrLabel306.StyleName = "styleColumnHeaderBlue";
			this.xrLabel306.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel306.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel331
			// 
			this.xrLabel331.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel331.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.Cost1.ReportExpected")});
			this.xrLabel331.Dpi = 254F;
			this.xrLabel331.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel331.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 145.6373F);
			this.xrLabel331.Name = "xrLabel331";
			this.xrLabel331.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel331.SizeF = new System.Drawing.SizeF(260F, 63.5F);
			this.xrLabel331.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel331.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel296
			// 
			this.xrLabel296.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel296.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.Cost2.ReportExpected")});
			this.xrLabel296.Dpi = 254F;
			this.xrLabel296.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel296.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 209.1373F);
			this.xrLabel296.Name = "xrLabel296";
			this.xrLabel296.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel296.SizeF = new System.Drawing.SizeF(260F, 63.5F);
			this.xrLabel296.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel296.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel301
			// 
			this.xrLabel301.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel301.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.Cost3.ReportExpected")});
			this.xrLabel301.Dpi = 254F;
			this.xrLabel301.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel301.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 272.6373F);
			this.xrLabel301.Name = "xrLabel301";
			this.xrLabel301.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel301.SizeF = new System.Drawing.SizeF(260F, 63.5F);
			this.xrLabel301.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel301.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel616
			// 
			this.xrLabel616.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel616.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.ExpectedDirectTotalOccasion")});
			this.xrLabel616.Dpi = 254F;
			this.xrLabel616.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel616.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 336.1373F);
			this.xrLabel616.Name = "xrLabel616";
			this.xrLabel616.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel616.SizeF = new System.Drawing.SizeF(260F, 63.5F);
			this.xrLabel616.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel616.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel95
			// 
			this.xrLabel95.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel95.Dpi = 254F;
			this.xrLabel95.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel95.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 399.6373F);
			this.xrLabel95.Name = "xrLabel95";
			this.xrLabel95.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel95.SizeF = new System.Drawing.SizeF(260F, 63.5F);
			this.xrLabel95.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel324
			// 
			this.xrLabel324.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel324.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.DowntimeCost.Duration.ReportExpected")});
			this.xrLabel324.Dpi = 254F;
			this.xrLabel324.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel324.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 463.1373F);
			this.xrLabel324.Name = "xrLabel324";
			this.xrLabel324.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel324.SizeF = new System.Drawing.SizeF(260F, 63.5F);
			this.xrLabel324.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel324.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel320
			// 
			this.xrLabel320.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel320.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.DowntimeCost.EffectiveRateReportExpected")});
			this.xrLabel320.Dpi = 254F;
			this.xrLabel320.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel320.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 526.6373F);
			this.xrLabel320.Name = "xrLabel320";
			this.xrLabel320.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel320.SizeF = new System.Drawing.SizeF(260F, 63.5F);
			this.xrLabel320.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel320.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel310
			// 
			this.xrLabel310.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel310.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.DowntimeCost.Total.Expected")});
			this.xrLabel310.Dpi = 254F;
			this.xrLabel310.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel310.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 590.1373F);
			this.xrLabel310.Name = "xrLabel310";
			this.xrLabel310.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel310.SizeF = new System.Drawing.SizeF(260F, 63.5F);
			this.xrLabel310.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel310.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel90
			// 
			this.xrLabel90.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrLabel90.Dpi = 254F;
			this.xrLabel90.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel90.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 653.6373F);
			this.xrLabel90.Name = "xrLabel90";
			this.xrLabel90.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel90.SizeF = new System.Drawing.SizeF(260F, 63.5F);
			this.xrLabel90.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel766
			// 
			this.xrLabel766.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel766.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedTotalExpected")});
			this.xrLabel766.Dpi = 254F;
			this.xrLabel766.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel766.LocationFloat = new DevExpress.Utils.PointFloat(856.17F, 717.139F);
			this.xrLabel766.Name = "xrLabel766";
			this.xrLabel766.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel766.SizeF = new System.Drawing.SizeF(260F, 63.5F);
			this.xrLabel766.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel766.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel31
			// 
			this.xrLabel31.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel31.Dpi = 254F;
			this.xrLabel31.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(1282.34F, 336.1385F);
			this.xrLabel31.Name = "xrLabel31";
			this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel31.SizeF = new System.Drawing.SizeF(520.4025F, 63.50177F);
			this.xrLabel31.StyleName = "styleLabelRightBlue";
			this.xrLabel31.Text = "|General.CostsControl.DowntimeCosts.PerOccasion";
			this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel764
			// 
			this.xrLabel764.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel764.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel764.Dpi = 254F;
			this.xrLabel764.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel764.LocationFloat = new DevExpress.Utils.PointFloat(550.149F, 717.1447F);
			this.xrLabel764.Name = "xrLabel764";
			this.xrLabel764.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel764.SizeF = new System.Drawing.SizeF(139.8441F, 63.5F);
			this.xrLabel764.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel764.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel765
			// 
			this.xrLabel765.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel765.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedTotalMin")});
			this.xrLabel765.Dpi = 254F;
			this.xrLabel765.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel765.LocationFloat = new DevExpress.Utils.PointFloat(690F, 717.1412F);
			this.xrLabel765.Name = "xrLabel765";
			this.xrLabel765.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel765.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
			this.xrLabel765.StyleName = "styleTableCellGrayFont";
			this.xrLabel765.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel767
			// 
			this.xrLabel767.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel767.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedTotalMax")});
			this.xrLabel767.Dpi = 254F;
			this.xrLabel767.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel767.LocationFloat = new DevExpress.Utils.PointFloat(1116.17F, 717.1443F);
			this.xrLabel767.Name = "xrLabel767";
			this.xrLabel767.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel767.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
			this.xrLabel767.StyleName = "styleTableCellGrayFont";
			this.xrLabel767.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel768
			// 
			this.xrLabel768.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel768.Dpi = 254F;
			this.xrLabel768.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel768.LocationFloat = new DevExpress.Utils.PointFloat(1283.17F, 717.1455F);
			this.xrLabel768.Name = "xrLabel768";
			this.xrLabel768.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel768.SizeF = new System.Drawing.SizeF(519.849F, 63.50171F);
			this.xrLabel768.StyleName = "styleLabelRightBlue";
			this.xrLabel768.Text = "|ChangeEvaluator.RiskedEvent.Consequence.Year";
			this.xrLabel768.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel763
			// 
			this.xrLabel763.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel763.Dpi = 254F;
			this.xrLabel763.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel763.LocationFloat = new DevExpress.Utils.PointFloat(32.62072F, 590.1403F);
			this.xrLabel763.Name = "xrLabel763";
			this.xrLabel763.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel763.SizeF = new System.Drawing.SizeF(507.6149F, 63.5F);
			this.xrLabel763.StyleName = "styleRowHeaderDarkBlue";
			this.xrLabel763.StylePriority.UseFont = false;
			this.xrLabel763.Text = "|General.Misc.Fragments.Total";
			this.xrLabel763.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel280
			// 
			this.xrLabel280.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel280.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.MinDirectTotalOccasion")});
			this.xrLabel280.Dpi = 254F;
			this.xrLabel280.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel280.LocationFloat = new DevExpress.Utils.PointFloat(690F, 336.1383F);
			this.xrLabel280.Name = "xrLabel280";
			this.xrLabel280.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel280.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
			this.xrLabel280.StyleName = "styleTableCellGrayFont";
			this.xrLabel280.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel760
			// 
			this.xrLabel760.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel760.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.MaxDirectTotalOccasion")});
			this.xrLabel760.Dpi = 254F;
			this.xrLabel760.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel760.LocationFloat = new DevExpress.Utils.PointFloat(1116.17F, 336.1398F);
			this.xrLabel760.Name = "xrLabel760";
			this.xrLabel760.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel760.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
			this.xrLabel760.StyleName = "styleTableCellGrayFont";
			this.xrLabel760.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel761
			// 
			this.xrLabel761.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel761.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel761.Dpi = 254F;
			this.xrLabel761.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel761.LocationFloat = new DevExpress.Utils.PointFloat(550.149F, 336.1395F);
			this.xrLabel761.Name = "xrLabel761";
			this.xrLabel761.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel761.SizeF = new System.Drawing.SizeF(139.8441F, 63.5F);
			this.xrLabel761.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel761.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel762
			// 
			this.xrLabel762.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel762.Dpi = 254F;
			this.xrLabel762.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel762.LocationFloat = new DevExpress.Utils.PointFloat(32.62072F, 336.1404F);
			this.xrLabel762.Name = "xrLabel762";
			this.xrLabel762.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel762.SizeF = new System.Drawing.SizeF(507.6149F, 63.5F);
			this.xrLabel762.StyleName = "styleRowHeaderDarkBlue";
			this.xrLabel762.Text = "|General.Misc.Fragments.Total";
			this.xrLabel762.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel298
			// 
			this.xrLabel298.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel298.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.Cost3.ReportMin")});
			this.xrLabel298.Dpi = 254F;
			this.xrLabel298.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel298.LocationFloat = new DevExpress.Utils.PointFloat(690F, 272.6378F);
			this.xrLabel298.Name = "xrLabel298";
			this.xrLabel298.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel298.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
			this.xrLabel298.StyleName = "styleTableCellGrayFont";
			this.xrLabel298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel302
			// 
			this.xrLabel302.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel302.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.Cost3.ReportMax")});
			this.xrLabel302.Dpi = 254F;
			this.xrLabel302.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel302.LocationFloat = new DevExpress.Utils.PointFloat(1116.17F, 272.6398F);
			this.xrLabel302.Name = "xrLabel302";
			this.xrLabel302.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel302.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
			this.xrLabel302.StyleName = "styleTableCellGrayFont";
			this.xrLabel302.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel295
			// 
			this.xrLabel295.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel295.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.Cost2.ReportMin")});
			this.xrLabel295.Dpi = 254F;
			this.xrLabel295.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel295.LocationFloat = new DevExpress.Utils.PointFloat(690F, 209.1378F);
			this.xrLabel295.Name = "xrLabel295";
			this.xrLabel295.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel295.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
			this.xrLabel295.StyleName = "styleTableCellGrayFont";
			this.xrLabel295.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel297
			// 
			this.xrLabel297.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel297.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.Cost2.ReportMax")});
			this.xrLabel297.Dpi = 254F;
			this.xrLabel297.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel297.LocationFloat = new DevExpress.Utils.PointFloat(1116.17F, 209.1403F);
			this.xrLabel297.Name = "xrLabel297";
			this.xrLabel297.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel297.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
			this.xrLabel297.StyleName = "styleTableCellGrayFont";
			this.xrLabel297.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel76
			// 
			this.xrLabel76.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel76.Dpi = 254F;
			this.xrLabel76.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel76.LocationFloat = new DevExpress.Utils.PointFloat(32.62072F, 717.1438F);
			this.xrLabel76.Name = "xrLabel76";
			this.xrLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel76.SizeF = new System.Drawing.SizeF(507.6149F, 63.5F);
			this.xrLabel76.StyleName = "styleRowHeaderDarkBlue";
			this.xrLabel76.Text = "|General.Misc.Fragments.Total";
			this.xrLabel76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel284
			// 
			this.xrLabel284.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel284.Dpi = 254F;
			this.xrLabel284.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel284.LocationFloat = new DevExpress.Utils.PointFloat(0F, 653.6403F);
			this.xrLabel284.Name = "xrLabel284";
			this.xrLabel284.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel284.SizeF = new System.Drawing.SizeF(540.2358F, 63.5F);
			this.xrLabel284.StyleName = "styleColumHeaderOrange";
			this.xrLabel284.Text = "|ChangeEvaluator.RiskedEvent.Exposure.FrameTitle";
			this.xrLabel284.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel299
			// 
			this.xrLabel299.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel299.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel299.Dpi = 254F;
			this.xrLabel299.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel299.LocationFloat = new DevExpress.Utils.PointFloat(550.149F, 272.6395F);
			this.xrLabel299.Name = "xrLabel299";
			this.xrLabel299.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel299.SizeF = new System.Drawing.SizeF(139.8441F, 63.5F);
			this.xrLabel299.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel299.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel300
			// 
			this.xrLabel300.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel300.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel300.Dpi = 254F;
			this.xrLabel300.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel300.LocationFloat = new DevExpress.Utils.PointFloat(550.149F, 209.1395F);
			this.xrLabel300.Name = "xrLabel300";
			this.xrLabel300.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel300.SizeF = new System.Drawing.SizeF(139.8441F, 63.5F);
			this.xrLabel300.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel300.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel303
			// 
			this.xrLabel303.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel303.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "ChangeEvaluatorEnterpriseDefaults.CostLabel3")});
			this.xrLabel303.Dpi = 254F;
			this.xrLabel303.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel303.LocationFloat = new DevExpress.Utils.PointFloat(32.62072F, 272.6404F);
			this.xrLabel303.Name = "xrLabel303";
			this.xrLabel303.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel303.SizeF = new System.Drawing.SizeF(507.6149F, 63.5F);
			this.xrLabel303.StyleName = "styleRowHeaderDarkBlue";
			this.xrLabel303.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel304
			// 
			this.xrLabel304.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel304.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "ChangeEvaluatorEnterpriseDefaults.CostLabel2")});
			this.xrLabel304.Dpi = 254F;
			this.xrLabel304.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel304.LocationFloat = new DevExpress.Utils.PointFloat(32.62072F, 209.1404F);
			this.xrLabel304.Name = "xrLabel304";
			this.xrLabel304.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel304.SizeF = new System.Drawing.SizeF(507.6149F, 63.5F);
			this.xrLabel304.StyleName = "styleRowHeaderDarkBlue";
			this.xrLabel304.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel305
			// 
			this.xrLabel305.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel305.Dpi = 254F;
			this.xrLabel305.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel305.LocationFloat = new DevExpress.Utils.PointFloat(1116.17F, 82.14026F);
			this.xrLabel305.Name = "xrLabel305";
			this.xrLabel305.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel305.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
			this.xrLabel305.StyleName = "styleColumnHeaderBlueNoBackground";
			this.xrLabel305.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel305.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel307
			// 
			this.xrLabel307.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel307.Dpi = 254F;
			this.xrLabel307.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel307.LocationFloat = new DevExpress.Utils.PointFloat(690F, 82.13799F);
			this.xrLabel307.Name = "xrLabel307";
			this.xrLabel307.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel307.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
			this.xrLabel307.StyleName = "styleColumnHeaderBlueNoBackground";
			this.xrLabel307.Text = "|General.CostsControl.DirectCosts.Min";
			this.xrLabel307.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel308
			// 
			this.xrLabel308.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel308.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel308.Dpi = 254F;
			this.xrLabel308.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel308.LocationFloat = new DevExpress.Utils.PointFloat(550.149F, 590.1438F);
			this.xrLabel308.Name = "xrLabel308";
			this.xrLabel308.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel308.SizeF = new System.Drawing.SizeF(139.8441F, 63.5F);
			this.xrLabel308.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel308.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel309
			// 
			this.xrLabel309.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel309.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.DowntimeCost.Total.Min")});
			this.xrLabel309.Dpi = 254F;
			this.xrLabel309.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel309.LocationFloat = new DevExpress.Utils.PointFloat(690F, 590.1406F);
			this.xrLabel309.Name = "xrLabel309";
			this.xrLabel309.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel309.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
			this.xrLabel309.StyleName = "styleTableCellGrayFont";
			this.xrLabel309.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel311
			// 
			this.xrLabel311.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel311.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.DowntimeCost.Total.Max")});
			this.xrLabel311.Dpi = 254F;
			this.xrLabel311.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel311.LocationFloat = new DevExpress.Utils.PointFloat(1116.17F, 590.1437F);
			this.xrLabel311.Name = "xrLabel311";
			this.xrLabel311.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel311.SizeF = new System.Drawing.SizeF(166.17F, 63.5F);
			this.xrLabel311.StyleName = "styleNumericNormal";
			this.xrLabel311.StylePriority.UseBorders = false;
			this.xrLabel311.StylePriority.UseTextAlignment = false;
			this.xrLabel311.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel317
			// 
			this.xrLabel317.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel317.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel317.Dpi = 254F;
			this.xrLabel317.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel317.LocationFloat = new DevExpress.Utils.PointFloat(550.149F, 526.642F);
			this.xrLabel317.Name = "xrLabel317";
			this.xrLabel317.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel317.SizeF = new System.Drawing.SizeF(139.8441F, 63.5F);
			this.xrLabel317.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel317.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel318
			// 
			this.xrLabel318.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel318.Dpi = 254F;
			this.xrLabel318.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel318.LocationFloat = new DevExpress.Utils.PointFloat(32.62072F, 526.6403F);
			this.xrLabel318.Name = "xrLabel318";
			this.xrLabel318.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel318.SizeF = new System.Drawing.SizeF(507.6149F, 63.5F);
			this.xrLabel318.StyleName = "styleRowHeaderDarkBlue";
			this.xrLabel318.Text = "|General.CostsControl.DowntimeCosts.Rate";
			this.xrLabel318.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel319
			// 
			this.xrLabel319.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel319.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentRiskedEvents.RiskedEvent.DowntimeCost.EffectiveRateReportMin")});
		}
	}
}
