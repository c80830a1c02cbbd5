/*
 * Configures the report's title-page logo and decision-bound labels, registers its bands,
 * formatting rules and styles, sets A4 layout in tenths of millimetres, then ends initialization.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;


namespace ALVERO.SALVO.APT.UI.Reports
{
	public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport
	{
		#region DevExpress Generated Methods
		/// <summary>
		/// Units are tenths of a millimetre, so the 2100 by 2970 page is 210 by 297 mm.
		/// </summary>
		private void InitializeComponentPart35() {
            #region Binding
            // 
            // xrLabel792
            // 
            this.@xrLabel792.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox34
            // 
            this.@xrPictureBox34.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.@xrPictureBox34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageUrl", null, "DetailReportLogo")});
            this.@xrPictureBox34.Dpi = 254F;
            this.@xrPictureBox34.LocationFloat = new DevExpress.Utils.PointFloat(578F, 0F);
            this.@xrPictureBox34.Name = "xrPictureBox34";
            this.@xrPictureBox34.SizeF = new System.Drawing.SizeF(690F, 630F);
            this.@xrPictureBox34.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel793
            // 
            this.@xrLabel793.BorderColor = System.Drawing.Color.DarkGray;
            this.@xrLabel793.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.@xrLabel793.Dpi = 254F;
            this.@xrLabel793.Font = new System.Drawing.Font("Calibri", 11F);
            this.@xrLabel793.LocationFloat = new DevExpress.Utils.PointFloat(523F, 665.35F);
            this.@xrLabel793.Name = "xrLabel793";
            this.@xrLabel793.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.@xrLabel793.SizeF = new System.Drawing.SizeF(800F, 63.5F);
            this.@xrLabel793.Text = "|ChangeEvaluator.DetailReport.Title";
            this.@xrLabel793.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel794
            // 
            this.@xrLabel794.BorderColor = System.Drawing.Color.DarkGray;
            this.@xrLabel794.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.@xrLabel794.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.DecisionName")});
            this.@xrLabel794.Dpi = 254F;
            this.@xrLabel794.Font = new System.Drawing.Font("Calibri", 26F);
            this.@xrLabel794.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(93)))));
            this.@xrLabel794.LocationFloat = new DevExpress.Utils.PointFloat(110.5F, 762.36F);
            this.@xrLabel794.Name = "xrLabel794";
            this.@xrLabel794.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.@xrLabel794.SizeF = new System.Drawing.SizeF(1625F, 127F);
            this.@xrLabel794.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel795
            // 
            this.@xrLabel795.BorderColor = System.Drawing.Color.Black;
            this.@xrLabel795.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.@xrLabel795.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.ReportingNameR")});
            this.@xrLabel795.Dpi = 254F;
            this.@xrLabel795.Font = new System.Drawing.Font("Calibri", 18F);
            this.@xrLabel795.ForeColor = System.Drawing.Color.Black;
            this.@xrLabel795.LocationFloat = new DevExpress.Utils.PointFloat(300.5F, 904.18F);
            this.@xrLabel795.Name = "xrLabel795";
            this.@xrLabel795.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.@xrLabel795.SizeF = new System.Drawing.SizeF(1245F, 127F);
            this.@xrLabel795.StyleName = "styleGreenText";
            this.@xrLabel795.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            #endregion
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Decision_Header,
			this.TopMargin,
			this.BottomMargin,
			this.ScenarioComparisonTable,
			this.DecisionGraphs,
			this.SelectedScenarioCashflowTable,
			this.SelectedScenarioChartAndObs,
			this.SelectedScenarioCashflowTableBCR,
			this.ScenariosList,
			this.IndividualScenarioReport,
			this.PageFooter,
			this.ParticipantsDetailReport,
			this.AuthorDetailReport,
			this.StatusAndAuditDetailReport,
			this.SelectedScenarioKeyResultsDetailReport,
			this.DetailReport4,
			this.InvestmentDriversDetailReport,
			this.DecisionSummaryTitle,
			this.ReportHeader1,
			this.DecisionDefinition,
			this.Participants,
			this.SummaryAndRecommendedAction,
			this.BusinessCase,
			this.FactorsConsidered,
			this.FactorsConsideredNF,
			this.ReportFooter,
			this.SummaryScenariosList});
			this.DataSource = this.bindingSource1;
			this.Dpi = 254F;
			this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
			this.InvisibleIfNotBCREnabled,
			this.InvisibleIfNotDisplayPaybackPeriod,
			this.InvisibleIfNotDisplayIRR,
			this.InvisibleIfNotDisplayPI,
			this.InvisibleIfNotDisplayNPV,
			this.InvisibleIfNotDisplayEAC,
			this.InvisibleIfNotDisplayBCR,
			this.GreyedOutCellIfNotShowHorizonCashflow,
			this.GreyedOutCellIfNotShowRisk1,
			this.GreyedOutCellIfNotShowRisk2,
			this.GreyedOutCellIfNotShowRisk3,
			this.GreyedOutCellIfNotShowOpCosts,
			this.GreyedOutCellIfNotShowOpIncomes,
			this.GreyedOutCellIfNotShowRisk1BCR,
			this.GreyedOutCellIfNotShowRisk2BCR,
			this.GreyedOutCellIfNotShowRisk3BCR,
			this.GreyedOutCellIfNotShowOpCostsBCR,
			this.GreyedOutCellIfNotShowOpIncomesBCR,
			this.InvisibleIfNotHasPremiumPaid,
			this.InvisibleIfStatusIsCustom,
			this.HighlightIfStatusIsPlaypenOrTemplateOrCustom,
			this.HighlightIfStatusIsInitial,
			this.HighlightIfStatusIsDataRefinements,
			this.HighlightIfStatusIsCompletePendingAuthorisation,
			this.HighlightIfStatusIsAuthorised,
			this.VisibleIfStatusIsPlaypenOrTemplateOrCustom,
			this.VisibleIfStatusIsCompletePendingAuthorisation,
			this.VisibleIfStatusIsInitial,
			this.VisibleIfStatusIsDataRefinements,
			this.VisibleIfStatusIsAuthorised,
			this.HighlightIfIsSelectedScenario,
			this.HideIfCurrentCostCashflowIsZero,
			this.HideIfAfterCostCashflowIsZero,
			this.HideIfAfterIncomeCashflowIsZero,
			this.HideIfCurrentIncomeCashflowIsZero});
			this.Margins = new System.Drawing.Printing.Margins(132, 111, 139, 0);
			this.PageHeight = 2970;
			this.PageWidth = 2100;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
			this.SnapGridSize = 25F;
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
			this.styleNote,
			this.stylePanel,
			this.styleLabelNormal,
			this.styleFrameTitle,
			this.styleNumericNormal,
			this.styleTextNormal,
			this.styleSectionHeader,
			this.styleLabelRight,
			this.styleLabelLeft,
			this.styleColumnHeader,
			this.styleGreenText,
			this.styleTableCellBlueFont,
			this.styleTotalRow,
			this.styleSectionHeaderWithBigFont,
			this.styleColumnHeaderBlue,
			this.styleRowHeaderBlue,
			this.styleSectionHeaderWithMediumFont,
			this.styleSectionHeaderWithSmallFont,
			this.styleBreadcrumb,
			this.styleColumHeaderOrange,
			this.styleColumnHeaderLightBlue,
			this.styleColumnHeaderBlueNoBackground,
			this.styleTableCellGrayFont,
			this.styleTableCellGrayFontBlueWithBorders,
			this.styleColumnHeaderBlueWithBorders,
			this.styleLabelRightBlue,
			this.styleTableCellGrayFontBlue,
			this.styleLabelLeftBlue,
			this.styleSectionHeaderWithVerySmallFont,
			this.styleRowHeaderBlueLarge,
			this.styleColumHeaderOrangeWithBorders,
			this.styleTableCellDarkBlueFontWithBorders,
			this.styleTableCellDarkBlueFont,
			this.styleFooterText,
			this.styleRowHeaderDarkBlue,
			this.styleColumnHeaderBlueGrayWithBorders,
			this.styleRowHeaderDarkBlueWithBorders,
			this.styleTableCellGrayFontWithBorders,
			this.styleTableCellGrayFontGrayBlueWithBorders,
			this.styleTableCellDarkBlueFontWithGrayBlueBorders});
			this.Version = "21.2";
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}	
}    
