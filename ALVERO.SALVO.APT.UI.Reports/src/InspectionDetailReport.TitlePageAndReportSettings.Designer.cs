using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.Utils;

namespace ALVERO.SALVO.APT.UI.Reports
{

	public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport
	{
        private void InitializeComponentPart28()
        {
            this.xrLabel446.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel446.ForeColor = System.Drawing.Color.Black;
            this.xrLabel446.LocationFloat = new DevExpress.Utils.PointFloat(28.23199F, 1490.694F);
            this.xrLabel446.Multiline = true;
            this.xrLabel446.Name = "xrLabel446";
            this.xrLabel446.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel446.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            this.xrLabel446.StyleName = "styleFrameTitle";
            this.xrLabel446.Text = "|General.ReportRequest.DecisionStatus";
            this.xrLabel446.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel458.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel458.Dpi = 254F;
            this.xrLabel458.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel458.ForeColor = System.Drawing.Color.Black;
            this.xrLabel458.LocationFloat = new DevExpress.Utils.PointFloat(28.23205F, 1409.554F);
            this.xrLabel458.Multiline = true;
            this.xrLabel458.Name = "xrLabel458";
            this.xrLabel458.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel458.SizeF = new System.Drawing.SizeF(658.3727F, 63.50134F);
            this.xrLabel458.StyleName = "styleFrameTitle";
            this.xrLabel458.Text = "|General.LibraryManager.LibraryControl.Author";
            this.xrLabel458.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel467.BorderColor = System.Drawing.Color.Black;
            this.xrLabel467.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel467.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuthorLabel")});
            this.xrLabel467.Dpi = 254F;
            this.xrLabel467.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel467.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1409.554F);
            this.xrLabel467.Multiline = true;
            this.xrLabel467.Name = "xrLabel467";
            this.xrLabel467.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel467.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel467.StyleName = "styleFrameSubtitle";
            this.xrLabel467.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel312.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel312.Dpi = 254F;
            this.xrLabel312.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel312.ForeColor = System.Drawing.Color.Black;
            this.xrLabel312.LocationFloat = new DevExpress.Utils.PointFloat(28.23205F, 1571.834F);
            this.xrLabel312.Multiline = true;
            this.xrLabel312.Name = "xrLabel312";
            this.xrLabel312.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel312.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            this.xrLabel312.StyleName = "styleFrameTitle";
            this.xrLabel312.Text = "|ChangeEvaluator.ReportCommon.DecisionDefinition.Scenarios";
            this.xrLabel312.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel366.BorderColor = System.Drawing.Color.Black;
            this.xrLabel366.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel366.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenariosLabel")});
            this.xrLabel366.Dpi = 254F;
            this.xrLabel366.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel366.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1571.834F);
            this.xrLabel366.Multiline = true;
            this.xrLabel366.Name = "xrLabel366";
            this.xrLabel366.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel366.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel366.StyleName = "styleFrameSubtitle";
            this.xrLabel366.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPictureBox35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("ImageUrl", null, "DetailReportLogo")});
            this.xrPictureBox35.Dpi = 254F;
            this.xrPictureBox35.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.00001F);
            this.xrPictureBox35.Name = "xrPictureBox35";
            this.xrPictureBox35.SizeF = new System.Drawing.SizeF(120F, 105F);
            this.xrPictureBox35.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrLabel1.BorderColor = System.Drawing.Color.Empty;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ReportingName")});
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(130F, 80.61F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(579.4375F, 49.38889F);
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel2.BorderColor = System.Drawing.Color.Empty;
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.AssetGroup.DisplayName")});
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(130F, 31.22F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(579.4375F, 49.38889F);
            this.xrLabel2.Text = "xrLabel2";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DecisionHeader,
            this.TopMargin,
            this.BottomMargin,
            this.ScenarioComparison,
            this.Results,
            this.ScenariosTitle,
            this.IndividualScenarioReport,
            this.PageFooter,
            this.StatusAndAuditReport,
            this.ApprovalDetailReport,
            this.DecisionSummaryDetailReport,
            this.AuthorDetailReport,
            this.ParticipantsDetailReport,
            this.SelectedScenarioResultDetails,
            this.SelectedScenarioSensitivityBand,
            this.DecisionSummaryTitle,
            this.ReportHeader,
            this.DecisionDefinition,
            this.BusinessCase,
            this.DecisionMaking,
            this.NFFactorsConsideredReport,
            this.SummaryOfRiskReliabilityImpacts,
            this.SelectedScenarioTimingsGraphs});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.InvisibleIfFFDowntimeDefaultRate,
            this.GreyedOutCellIfNotHasConstraint,
            this.GreyedOutCellIfNotHasShine,
            this.GreyedOutCellIfNotHasFindingHiddenFailures,
            this.GreyedOutCellIfNotHasMonitoringToPredictFailure,
            this.GreyedOutCellIfNotHasCustomImpact,
            this.InvisibleIfDowntimeDefaultRate,
            this.InvisibleIfDowntimeDefaultRateFalse,
            this.InvisibleIfFFDowntimeDefaultRateFalse,
            this.InvisibleIfOperationalFailureDowntimeDefaultRate,
            this.InvisibleIfOperationalFailureDowntimeDefaultRateFalse,
            this.InvisibleIfPermissibleLimitDowntimeDefaultRate,
            this.InvisibleIfPermissibleLimitDowntimeDefaultRateFalse,
            this.VisibleIfStatusIsPlaypenOrTemplateOrCustom,
            this.VisibleIfStatusIsInitial,
            this.VisibleIfStatusIsDataRefinements,
            this.VisibleIfStatusIsCompletePendingAuthorisation,
            this.VisibleIfStatusIsAuthorised,
            this.InvisibleIfStatusIsCustom,
            this.HighlightIfStatusIsPlaypenOrTemplateOrCustom,
            this.HighlightIfStatusIsInitial,
            this.HighlightIfStatusIsDataRefinements,
            this.HighlightIfStatusIsCompletePendingAuthorisation,
            this.HighlightIfStatusIsAuthorised,
            this.HighlightIfIsSelectedScenario,
            this.VisibleIfIsSelectedScenario,
            this.ChangeBackgroundIfIsSelectedScenario,
            this.ChangeBackgroundIfIsSelectedScenarioNF});
            this.Margins = new System.Drawing.Printing.Margins(127, 127, 156, 0);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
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
            this.styleTableCellDarkBlueFontWithGrayBlueBorders,
            this.styleTableCellMediumGrayFont,
            this.styleTableCellDarkGrayFontBlue,
            this.styleTableCellLightGrayFontBoldWithBorders,
            this.styleTableCellMediumGrayFontWithBorders,
            this.styleColumHeaderOrangeWithGrayBlueBorders,
            this.styleRowHeaderMediumGrayFontWithBorders,
            this.styleTableCellLightGrayFontWithBorders,
            this.styleFrameSubtitle,
            this.styleTableCellBlackFontWithGrayBlueBorders,
            this.styleTableCellBlackFontBlueWithGrayBlueBorders,
            this.styleRowHeaderMediumGrayFont,
            this.styleTableCellMediumGrayFontLarge,
            this.styleRowHeaderMediumGrayFontLarge,
            this.styleTableCellMediumGrayFontBold,
            this.styleColumnHeaderBlueGrayWithLTRBorders,
            this.styleColumnHeaderBlueGrayWithLRBBorders});
            this.Version = "21.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableResultsHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableKeyResultsHeaderUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableKeyResultsHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
