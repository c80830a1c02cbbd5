/*
 * Sets styles, label layout, data bindings and band visibility for the report's decision header,
 * definition, forecast, drivers and contents sections.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
	using DevExpress.XtraReports.UI;
	using System;
	using System.ComponentModel;
	using System.Drawing;

	using ALVERO.SALVO.Common;
	using ALVERO.SALVO.Project;
	using ALVERO.SALVO.APT.DBase;

	public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport
	{
/// <summary>
/// The four table-of-contents levels created first are configured further down and then added to
/// xrTableOfContents1.
/// </summary>
private void InitializeComponentPart28()
{
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel2 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel3 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel4 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel5 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            this.styleLabelRight.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelRight.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelRight.Name = "styleLabelRight";
            this.styleLabelRight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.styleLabelLeft.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelLeft.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelLeft.Name = "styleLabelLeft";
            this.styleLabelLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.styleColumnHeader.BorderColor = System.Drawing.Color.Black;
            this.styleColumnHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleColumnHeader.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.styleColumnHeader.Name = "styleColumnHeader";
            this.styleColumnHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// DetailReport4
			// 
			this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail11});
			this.DetailReport4.Dpi = 254F;
			this.DetailReport4.Expanded = false;
			this.DetailReport4.Level = 15;
			this.DetailReport4.Name = "DetailReport4";
			this.DetailReport4.Tag = "?HasForecast";
			this.DetailReport4.Visible = false;
			// 
			// Detail11
			// 
			this.Detail11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel671,
            this.xrLabel672});
			this.Detail11.Dpi = 254F;
			this.Detail11.HeightF = 81.67702F;
			this.Detail11.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail11.Name = "Detail11";
			// 
			// xrLabel671
			// 
			this.xrLabel671.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel671.Dpi = 254F;
			this.xrLabel671.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel671.LocationFloat = new DevExpress.Utils.PointFloat(0.0006863276F, 0F);
			this.xrLabel671.Name = "xrLabel671";
			this.xrLabel671.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel671.SizeF = new System.Drawing.SizeF(317.5F, 63.49994F);
			this.xrLabel671.StyleName = "styleLabelNormal";
			this.xrLabel671.Text = "|General.DecisionHeader.Decision.TeamForecast";
			this.xrLabel671.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel672
			// 
			this.xrLabel672.BackColor = System.Drawing.Color.Aquamarine;
			this.xrLabel672.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel672.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ForecastObservations")});
			this.xrLabel672.Dpi = 254F;
			this.xrLabel672.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel672.LocationFloat = new DevExpress.Utils.PointFloat(317.5007F, 5.722046E-05F);
			this.xrLabel672.Multiline = true;
			this.xrLabel672.Name = "xrLabel672";
			this.xrLabel672.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel672.SizeF = new System.Drawing.SizeF(1333.5F, 63.49988F);
			this.xrLabel672.StylePriority.UseBackColor = false;
			this.xrLabel672.StylePriority.UseBorders = false;
			this.xrLabel672.StylePriority.UseFont = false;
			this.xrLabel672.StylePriority.UseTextAlignment = false;
			this.xrLabel672.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// InvestmentDriversDetailReport
			// 
			this.InvestmentDriversDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail12});
			this.InvestmentDriversDetailReport.Dpi = 254F;
			this.InvestmentDriversDetailReport.Expanded = false;
			this.InvestmentDriversDetailReport.Level = 11;
			this.InvestmentDriversDetailReport.Name = "InvestmentDriversDetailReport";
			this.InvestmentDriversDetailReport.Tag = "?HasDrivers";
			this.InvestmentDriversDetailReport.Visible = false;
			// 
			// Detail12
			// 
			this.Detail12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel673,
            this.xrLabel674,
            this.xrLabel675,
            this.xrLabel676});
			this.Detail12.Dpi = 254F;
			this.Detail12.HeightF = 127F;
			this.Detail12.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail12.Name = "Detail12";
			// 
			// xrLabel673
			// 
			this.xrLabel673.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel673.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrimaryInvestmentDriverName")});
			this.xrLabel673.Dpi = 254F;
			this.xrLabel673.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel673.LocationFloat = new DevExpress.Utils.PointFloat(0.8399842F, 0F);
			this.xrLabel673.Name = "xrLabel673";
			this.xrLabel673.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel673.SizeF = new System.Drawing.SizeF(317.5002F, 63.5F);
			this.xrLabel673.StyleName = "styleLabelNormal";
			this.xrLabel673.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel674
			// 
			this.xrLabel674.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel674.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ActiveInvestmentDrivers")});
			this.xrLabel674.Dpi = 254F;
			this.xrLabel674.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel674.LocationFloat = new DevExpress.Utils.PointFloat(0.8399842F, 63.49999F);
			this.xrLabel674.Name = "xrLabel674";
			this.xrLabel674.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel674.SizeF = new System.Drawing.SizeF(317.5002F, 63.49998F);
			this.xrLabel674.StyleName = "styleLabelNormal";
			this.xrLabel674.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel675
			// 
			this.xrLabel675.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel675.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.PrimaryDriver")});
			this.xrLabel675.Dpi = 254F;
			this.xrLabel675.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel675.LocationFloat = new DevExpress.Utils.PointFloat(318.34F, 0F);
			this.xrLabel675.Name = "xrLabel675";
			this.xrLabel675.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel675.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
			this.xrLabel675.StylePriority.UseBorders = false;
			this.xrLabel675.StylePriority.UseFont = false;
			this.xrLabel675.StylePriority.UseTextAlignment = false;
			this.xrLabel675.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel676
			// 
			this.xrLabel676.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel676.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Drivers")});
			this.xrLabel676.Dpi = 254F;
			this.xrLabel676.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel676.LocationFloat = new DevExpress.Utils.PointFloat(318.34F, 63.5F);
			this.xrLabel676.Name = "xrLabel676";
			this.xrLabel676.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel676.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
			this.xrLabel676.StylePriority.UseBorders = false;
			this.xrLabel676.StylePriority.UseFont = false;
			this.xrLabel676.StylePriority.UseTextAlignment = false;
			this.xrLabel676.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// DecisionSummaryTitle
			// 
			this.DecisionSummaryTitle.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail13});
			this.DecisionSummaryTitle.Dpi = 254F;
			this.DecisionSummaryTitle.Expanded = false;
			this.DecisionSummaryTitle.Level = 12;
			this.DecisionSummaryTitle.Name = "DecisionSummaryTitle";
			this.DecisionSummaryTitle.Visible = false;
			// 
			// Detail13
			// 
			this.Detail13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel173,
            this.xrLabel25});
			this.Detail13.Dpi = 254F;
			this.Detail13.HeightF = 121.7083F;
			this.Detail13.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail13.Name = "Detail13";
			// 
			// xrLabel173
			// 
			this.xrLabel173.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel173.Dpi = 254F;
			this.xrLabel173.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel173.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
			this.xrLabel173.Name = "xrLabel173";
			this.xrLabel173.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel173.SizeF = new System.Drawing.SizeF(190F, 63.5F);
			this.xrLabel173.StyleName = "styleSectionHeader";
			this.xrLabel173.Text = "2. ";
			this.xrLabel173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel25
			// 
			this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel25.Dpi = 254F;
			this.xrLabel25.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(190.9995F, 25F);
			this.xrLabel25.Name = "xrLabel25";
			this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel25.SizeF = new System.Drawing.SizeF(1461F, 63.5F);
			this.xrLabel25.StyleName = "styleSectionHeader";
			this.xrLabel25.Text = "|ChangeEvaluator.ReportCommon.DecisionSummary.Title";
			this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// ReportHeader1
			// 
			this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel218,
            this.xrLabel224,
            this.xrLabel677,
            this.xrLabel678,
            this.xrLabel679,
            this.xrLabel690,
            this.xrLabel789,
            this.xrLabel790,
            this.xrLabel791,
            this.xrLabel792,
            this.xrPictureBox34,
            this.xrLabel793,
            this.xrLabel794,
            this.xrLabel795});
			this.ReportHeader1.Dpi = 254F;
			this.ReportHeader1.Expanded = false;
			this.ReportHeader1.HeightF = 1635.335F;
			this.ReportHeader1.Name = "ReportHeader1";
			this.ReportHeader1.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand7});
			// 
			// SubBand7
			// 
			this.SubBand7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableOfContents1});
			this.SubBand7.Dpi = 254F;
			this.SubBand7.Expanded = false;
			this.SubBand7.HeightF = 462.2612F;
			this.SubBand7.KeepTogether = true;
			this.SubBand7.Name = "SubBand7";
			this.SubBand7.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
			// 
			// xrTableOfContents1
			// 
			this.xrTableOfContents1.Dpi = 254F;
			this.xrTableOfContents1.LevelDefault.Height = 156.8612F;
			this.xrTableOfContents1.LevelDefault.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			xrTableOfContentsLevel2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			xrTableOfContentsLevel2.Height = 70F;
			xrTableOfContentsLevel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			xrTableOfContentsLevel3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			xrTableOfContentsLevel3.Height = 70F;
			xrTableOfContentsLevel3.Indent = 30F;
			xrTableOfContentsLevel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			xrTableOfContentsLevel4.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			xrTableOfContentsLevel4.Height = 70F;
			xrTableOfContentsLevel4.Indent = 60F;
			xrTableOfContentsLevel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			xrTableOfContentsLevel5.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			xrTableOfContentsLevel5.Height = 70F;
			xrTableOfContentsLevel5.Indent = 90F;
			xrTableOfContentsLevel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel2);
			this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel3);
			this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel4);
			this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel5);
			this.xrTableOfContents1.LevelTitle.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold);
			this.xrTableOfContents1.LevelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrTableOfContents1.LevelTitle.Height = 25.4F;
			this.xrTableOfContents1.LevelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrTableOfContents1.LevelTitle.Text = "Contents";
			this.xrTableOfContents1.LevelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableOfContents1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTableOfContents1.Name = "xrTableOfContents1";
			// 
			// styleGreenText
			// 
			this.styleGreenText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(93)))));
			this.styleGreenText.Name = "styleGreenText";
			this.styleGreenText.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			// 
			// styleTableCellBlueFont
			// 
			this.styleTableCellBlueFont.Font = new System.Drawing.Font("Calibri", 10F);
			this.styleTableCellBlueFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
			this.styleTableCellBlueFont.Name = "styleTableCellBlueFont";
			this.styleTableCellBlueFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// styleTotalRow
			// 
			this.styleTotalRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
			this.styleTotalRow.Name = "styleTotalRow";
			// 
			// xrLabel153
			// 
			this.xrLabel153.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel153.Dpi = 254F;
			this.xrLabel153.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel153.LocationFloat = new DevExpress.Utils.PointFloat(5.08031F, 3.96875F);
			this.xrLabel153.Name = "xrLabel153";
			this.xrLabel153.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel153.SizeF = new System.Drawing.SizeF(190F, 63.5F);
			this.xrLabel153.StyleName = "styleSectionHeader";
			this.xrLabel153.Text = "1. ";
			this.xrLabel153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel17
			// 
			this.xrLabel17.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.VersionRef")});
			this.xrLabel17.Dpi = 254F;
			this.xrLabel17.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(317.5006F, 268.5522F);
			this.xrLabel17.Name = "xrLabel17";
			this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel17.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
			this.xrLabel17.Text = "xrLabel17";
			this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel24
			// 
			this.xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel24.Dpi = 254F;
			this.xrLabel24.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(195.0803F, 3.96875F);
			this.xrLabel24.Name = "xrLabel24";
			this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel24.SizeF = new System.Drawing.SizeF(1461F, 63.5F);
			this.xrLabel24.StyleName = "styleSectionHeader";
			this.xrLabel24.Text = "|ChangeEvaluator.ReportCommon.DecisionDefinition.Title";
			this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel51
			// 
			this.xrLabel51.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel51.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionRef")});
			this.xrLabel51.Dpi = 254F;
			this.xrLabel51.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(317.5006F, 141.5521F);
			this.xrLabel51.Name = "xrLabel51";
			this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel51.SizeF = new System.Drawing.SizeF(1333.5F, 63.49998F);
			this.xrLabel51.Text = "xrLabel51";
			this.xrLabel51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel5
			// 
			this.xrLabel5.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel5.Dpi = 254F;
			this.xrLabel5.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0.0006863276F, 78.05209F);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel5.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
			this.xrLabel5.StyleName = "styleLabelNormal";
			this.xrLabel5.Text = "|General.DecisionHeader.Organisation.AssetGroup";
			this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel18
			// 
			this.xrLabel18.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ModuleTypeString")});
			this.xrLabel18.Dpi = 254F;
			this.xrLabel18.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(317.5006F, 332.0522F);
			this.xrLabel18.Name = "xrLabel18";
			this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel18.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
			this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel10
			// 
			this.xrLabel10.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel10.Dpi = 254F;
			this.xrLabel10.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0.0006863276F, 395.5522F);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel10.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
			this.xrLabel10.StyleName = "styleLabelNormal";
			this.xrLabel10.Text = "|General.DecisionHeader.Decision.DecisionType";
			this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel9
			// 
			this.xrLabel9.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel9.Dpi = 254F;
			this.xrLabel9.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0.0006863276F, 332.0522F);
			this.xrLabel9.Name = "xrLabel9";
			this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel9.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
			this.xrLabel9.StyleName = "styleLabelNormal";
			this.xrLabel9.Text = "|General.DecisionHeader.Decision.DecisionFamily";
			this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel8
			// 
			this.xrLabel8.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel8.Dpi = 254F;
			this.xrLabel8.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0.0006863276F, 268.5522F);
			this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel8.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
			this.xrLabel8.StyleName = "styleLabelNormal";
			this.xrLabel8.Text = "|General.DecisionHeader.Decision.Version";
			this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel7
			// 
			this.xrLabel7.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel7.Dpi = 254F;
			this.xrLabel7.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0.0006863276F, 205.0522F);
			this.xrLabel7.Name = "xrLabel7";
			this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel7.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
			this.xrLabel7.StyleName = "styleLabelNormal";
			this.xrLabel7.Text = "|General.DecisionHeader.Decision.DecisionName";
			this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel6
			// 
			this.xrLabel6.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel6.Dpi = 254F;
			this.xrLabel6.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0.0006863276F, 141.5521F);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel6.SizeF = new System.Drawing.SizeF(317.5F, 63.49998F);
			this.xrLabel6.StyleName = "styleLabelNormal";
			this.xrLabel6.Text = "|General.DecisionHeader.Definition.DecisionRef";
			this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel4
			// 
			this.xrLabel4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.AssetGroup.DisplayName")});
			this.xrLabel4.Dpi = 254F;
			this.xrLabel4.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(317.5006F, 78.05209F);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel4.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
			this.xrLabel4.Text = "xrLabel2";
			this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel16
			// 
			this.xrLabel16.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionName")});
			this.xrLabel16.Dpi = 254F;
			this.xrLabel16.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(317.5006F, 205.0522F);
			this.xrLabel16.Name = "xrLabel16";
			this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel16.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
			this.xrLabel16.Text = "xrLabel16";
			this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel19
			// 
			this.xrLabel19.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionType")});
			this.xrLabel19.Dpi = 254F;
			this.xrLabel19.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(317.5006F, 395.5522F);
			this.xrLabel19.Name = "xrLabel19";
			this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel19.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
			this.xrLabel19.Text = "xrLabel35";
			this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel13
			// 
			this.xrLabel13.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.Description")});
			this.xrLabel13.Dpi = 254F;
			this.xrLabel13.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(317.5007F, 459.0522F);
			this.xrLabel13.Name = "xrLabel13";
			this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel13.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
			this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel12
			// 
			this.xrLabel12.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionDescriptionLabel")});
			this.xrLabel12.Dpi = 254F;
			this.xrLabel12.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0.0006863276F, 459.0522F);
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel12.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
			this.xrLabel12.StyleName = "styleLabelNormal";
			this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// Decision_Header
			// 
			this.Decision_Header.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel19,
            this.xrLabel16,
            this.xrLabel4,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel18,
            this.xrLabel5,
            this.xrLabel51,
            this.xrLabel24,
            this.xrLabel17,
            this.xrLabel153});
			this.Decision_Header.Dpi = 254F;
			this.Decision_Header.Expanded = false;
			this.Decision_Header.HeightF = 522.5522F;
			this.Decision_Header.Name = "Decision_Header";
			this.Decision_Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.Decision_Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.Decision_Header.Visible = false;
			// 
			// DecisionDefinition
			// 
			this.DecisionDefinition.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail14});
			this.DecisionDefinition.Dpi = 254F;
			this.DecisionDefinition.Expanded = false;
			this.DecisionDefinition.Level = 0;
			this.DecisionDefinition.Name = "DecisionDefinition";
			this.DecisionDefinition.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
			// 
			// Detail14
			// 
			this.Detail14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblDecisionNameWithVersion,
            this.xrLabel683,
            this.lblDecisionDefinition,
            this.xrLabel685,
            this.xrLabel686,
            this.xrLabel687,
            this.xrLabel695,
            this.xrLabel696,
            this.xrLabel697});
			this.Detail14.Dpi = 254F;
			this.Detail14.HeightF = 529.4561F;
			this.Detail14.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail14.KeepTogether = true;
			this.Detail14.Name = "Detail14";
			this.Detail14.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand4,
            this.SubBand5});
			// 
			// lblDecisionNameWithVersion
			// 
			this.lblDecisionNameWithVersion.BorderColor = System.Drawing.Color.Black;
			this.lblDecisionNameWithVersion.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblDecisionNameWithVersion.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionNameWithVersion")});
			this.lblDecisionNameWithVersion.Dpi = 254F;
			this.lblDecisionNameWithVersion.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DecisionNameWithVersion]")});
			this.lblDecisionNameWithVersion.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDecisionNameWithVersion.ForeColor = System.Drawing.Color.Black;
			this.lblDecisionNameWithVersion.LocationFloat = new DevExpress.Utils.PointFloat(0F, 142.25F);
			this.lblDecisionNameWithVersion.Multiline = true;
			this.lblDecisionNameWithVersion.Name = "lblDecisionNameWithVersion";
			this.lblDecisionNameWithVersion.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 5, 0, 0, 254F);
			this.lblDecisionNameWithVersion.SizeF = new System.Drawing.SizeF(1523.918F, 63.49998F);
			this.lblDecisionNameWithVersion.StylePriority.UseBorderColor = false;
			this.lblDecisionNameWithVersion.StylePriority.UseBorders = false;
			this.lblDecisionNameWithVersion.StylePriority.UseFont = false;
			this.lblDecisionNameWithVersion.StylePriority.UseForeColor = false;
			this.lblDecisionNameWithVersion.StylePriority.UsePadding = false;
			this.lblDecisionNameWithVersion.StylePriority.UseTextAlignment = false;
			this.lblDecisionNameWithVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel683
			// 
			this.xrLabel683.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel683.Dpi = 254F;
			this.xrLabel683.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel683.LocationFloat = new DevExpress.Utils.PointFloat(0.4999943F, 30.97008F);
			this.xrLabel683.Name = "xrLabel683";
			this.xrLabel683.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel683.SizeF = new System.Drawing.SizeF(77.86611F, 63.5F);
			this.xrLabel683.StyleName = "styleSectionHeaderWithBigFont";
			this.xrLabel683.StylePriority.UsePadding = false;
			this.xrLabel683.Text = "1. ";
			this.xrLabel683.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lblDecisionDefinition
			// 
			this.lblDecisionDefinition.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblDecisionDefinition.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "DecisionDefinitionBookmark")});
			this.lblDecisionDefinition.Dpi = 254F;
			this.lblDecisionDefinition.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[DecisionDefinitionBookmark]")});
			this.lblDecisionDefinition.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.lblDecisionDefinition.LocationFloat = new DevExpress.Utils.PointFloat(78.3661F, 30.96876F);
			this.lblDecisionDefinition.Name = "lblDecisionDefinition";
			this.lblDecisionDefinition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblDecisionDefinition.SizeF = new System.Drawing.SizeF(1753.007F, 63.5F);
			this.lblDecisionDefinition.StyleName = "styleSectionHeaderWithBigFont";
			this.lblDecisionDefinition.StylePriority.UsePadding = false;
			this.lblDecisionDefinition.Text = "|ChangeEvaluator.ReportCommon.DecisionDefinition.Title";
			this.lblDecisionDefinition.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel685
			// 
			this.xrLabel685.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel685.Dpi = 254F;
			this.xrLabel685.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel685.ForeColor = System.Drawing.Color.Black;
			this.xrLabel685.LocationFloat = new DevExpress.Utils.PointFloat(3.428839F, 223.5519F);
			this.xrLabel685.Multiline = true;
			this.xrLabel685.Name = "xrLabel685";
			this.xrLabel685.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel685.SizeF = new System.Drawing.SizeF(511.97F, 81.14F);
			this.xrLabel685.StyleName = "styleLabelNormal";
			this.xrLabel685.StylePriority.UseBorders = false;
			this.xrLabel685.StylePriority.UseFont = false;
			this.xrLabel685.StylePriority.UseForeColor = false;
			this.xrLabel685.StylePriority.UsePadding = false;
			this.xrLabel685.StylePriority.UseTextAlignment = false;
			this.xrLabel685.Text = "|ChangeEvaluator.DecisionHeader.Definition.DecisionDescription";
			this.xrLabel685.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel686
			// 
			this.xrLabel686.BorderColor = System.Drawing.Color.Black;
			this.xrLabel686.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel686.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.Description")});
			this.xrLabel686.Dpi = 254F;
			this.xrLabel686.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.Description]")});
			this.xrLabel686.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel686.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 223.5519F);
			this.xrLabel686.Multiline = true;
			this.xrLabel686.Name = "xrLabel686";
			this.xrLabel686.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel686.SizeF = new System.Drawing.SizeF(1258.677F, 81.13892F);
			this.xrLabel686.StylePriority.UseBorderColor = false;
			this.xrLabel686.StylePriority.UseBorders = false;
			this.xrLabel686.StylePriority.UseFont = false;
			this.xrLabel686.StylePriority.UsePadding = false;
			this.xrLabel686.StylePriority.UseTextAlignment = false;
			this.xrLabel686.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel687
			// 
			this.xrLabel687.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel687.Dpi = 254F;
			this.xrLabel687.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel687.LocationFloat = new DevExpress.Utils.PointFloat(3.428864F, 361.6908F);
			this.xrLabel687.Multiline = true;
			this.xrLabel687.Name = "xrLabel687";
			this.xrLabel687.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel687.SizeF = new System.Drawing.SizeF(511.97F, 63.5F);
			this.xrLabel687.StyleName = "styleLabelNormal";
			this.xrLabel687.StylePriority.UseBorders = false;
			this.xrLabel687.StylePriority.UseFont = false;
			this.xrLabel687.StylePriority.UsePadding = false;
			this.xrLabel687.StylePriority.UseTextAlignment = false;
			this.xrLabel687.Text = "|General.DecisionHeader.Definition.DecisionRef";
			this.xrLabel687.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel695
			// 
			this.xrLabel695.BorderColor = System.Drawing.Color.Black;
			this.xrLabel695.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel695.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionRef")});
			this.xrLabel695.Dpi = 254F;
			this.xrLabel695.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[DecisionRef]")});
			this.xrLabel695.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel695.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 361.6908F);
			this.xrLabel695.Multiline = true;
			this.xrLabel695.Name = "xrLabel695";
			this.xrLabel695.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel695.SizeF = new System.Drawing.SizeF(1258.676F, 63.5F);
			this.xrLabel695.StylePriority.UseBorderColor = false;
			this.xrLabel695.StylePriority.UseBorders = false;
			this.xrLabel695.StylePriority.UseFont = false;
			this.xrLabel695.StylePriority.UsePadding = false;
			this.xrLabel695.StylePriority.UseTextAlignment = false;
			this.xrLabel695.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel696
			// 
			this.xrLabel696.BorderColor = System.Drawing.Color.Black;
			this.xrLabel696.Borders = DevExpress.XtraPrinting.BorderSide.None;
		}
	}

}
