namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class MaintenanceDetailReport
    {
        private void InitializeComponentPart32()
        {
            xrLabel677.BorderColor = System.Drawing.Color.DarkGray;
            xrLabel677.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel677.Dpi = 254F;
            xrLabel677.Font = new System.Drawing.Font("Calibri", 11F);
            xrLabel677.LocationFloat = new DevExpress.Utils.PointFloat(523F, 665.35F);
            xrLabel677.Name = "xrLabel677";
            xrLabel677.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel677.SizeF = new System.Drawing.SizeF(800F, 63.5F);
            xrLabel677.Text = "|Maintenance.DetailReport.Title";
            xrLabel677.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrPictureBox1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("ImageUrl", null, "DetailReportLogo")});
            xrPictureBox1.Dpi = 254F;
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(578F, 0F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(690F, 630F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel186
            // 
            xrLabel186.BorderColor = System.Drawing.Color.Black;
            xrLabel186.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel186.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DescriptionStub")});
            xrLabel186.Dpi = 254F;
            xrLabel186.Font = new System.Drawing.Font("Calibri", 11F);
            xrLabel186.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1247.273F);
            xrLabel186.Multiline = true;
            xrLabel186.Name = "xrLabel186";
            xrLabel186.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel186.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            xrLabel186.StyleName = "styleFrameSubtitle";
            xrLabel186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel318
            // 
            xrLabel318.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel318.Dpi = 254F;
            xrLabel318.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            xrLabel318.ForeColor = System.Drawing.Color.Black;
            xrLabel318.LocationFloat = new DevExpress.Utils.PointFloat(28.23199F, 1247.273F);
            xrLabel318.Multiline = true;
            xrLabel318.Name = "xrLabel318";
            xrLabel318.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel318.SizeF = new System.Drawing.SizeF(658.3727F, 63.50134F);
            xrLabel318.StyleName = "styleFrameTitle";
            xrLabel318.Text = "|Stamp.WorkBankItemMatrix.Description";
            xrLabel318.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel362
            // 
            xrLabel362.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel362.Dpi = 254F;
            xrLabel362.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            xrLabel362.ForeColor = System.Drawing.Color.Black;
            xrLabel362.LocationFloat = new DevExpress.Utils.PointFloat(28.23191F, 1328.414F);
            xrLabel362.Multiline = true;
            xrLabel362.Name = "xrLabel362";
            xrLabel362.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel362.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            xrLabel362.StyleName = "styleFrameTitle";
            xrLabel362.Text = "|General.DecisionHeader.KeyDates.CreatedDate";
            xrLabel362.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel363
            // 
            xrLabel363.BorderColor = System.Drawing.Color.Black;
            xrLabel363.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel363.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CreatedDateLabel")});
            xrLabel363.Dpi = 254F;
            xrLabel363.Font = new System.Drawing.Font("Calibri", 11F);
            xrLabel363.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1328.414F);
            xrLabel363.Multiline = true;
            xrLabel363.Name = "xrLabel363";
            xrLabel363.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel363.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            xrLabel363.StyleName = "styleFrameSubtitle";
            xrLabel363.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel386
            // 
            xrLabel386.BorderColor = System.Drawing.Color.Black;
            xrLabel386.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel386.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.DecisionStatusName")});
            xrLabel386.Dpi = 254F;
            xrLabel386.Font = new System.Drawing.Font("Calibri", 11F);
            xrLabel386.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1490.694F);
            xrLabel386.Multiline = true;
            xrLabel386.Name = "xrLabel386";
            xrLabel386.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel386.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            xrLabel386.StyleName = "styleFrameSubtitle";
            xrLabel386.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel446
            // 
            xrLabel446.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel446.Dpi = 254F;
            xrLabel446.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            xrLabel446.ForeColor = System.Drawing.Color.Black;
            xrLabel446.LocationFloat = new DevExpress.Utils.PointFloat(28.23199F, 1490.694F);
            xrLabel446.Multiline = true;
            xrLabel446.Name = "xrLabel446";
            xrLabel446.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel446.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            xrLabel446.StyleName = "styleFrameTitle";
            xrLabel446.Text = "|General.ReportRequest.DecisionStatus";
            xrLabel446.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel458
            // 
            xrLabel458.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel458.Dpi = 254F;
            xrLabel458.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            xrLabel458.ForeColor = System.Drawing.Color.Black;
            xrLabel458.LocationFloat = new DevExpress.Utils.PointFloat(28.23205F, 1409.554F);
            xrLabel458.Multiline = true;
            xrLabel458.Name = "xrLabel458";
            xrLabel458.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel458.SizeF = new System.Drawing.SizeF(658.3727F, 63.50134F);
            xrLabel458.StyleName = "styleFrameTitle";
            xrLabel458.Text = "|General.LibraryManager.LibraryControl.Author";
            xrLabel458.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel467
            // 
            xrLabel467.BorderColor = System.Drawing.Color.Black;
            xrLabel467.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel467.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuthorLabel")});
            xrLabel467.Dpi = 254F;
            xrLabel467.Font = new System.Drawing.Font("Calibri", 11F);
            xrLabel467.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1409.554F);
            xrLabel467.Multiline = true;
            xrLabel467.Name = "xrLabel467";
            xrLabel467.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel467.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            xrLabel467.StyleName = "styleFrameSubtitle";
            xrLabel467.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel476
            // 
            xrLabel476.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel476.Dpi = 254F;
            xrLabel476.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            xrLabel476.ForeColor = System.Drawing.Color.Black;
            xrLabel476.LocationFloat = new DevExpress.Utils.PointFloat(28.23205F, 1571.834F);
            xrLabel476.Multiline = true;
            xrLabel476.Name = "xrLabel476";
            xrLabel476.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel476.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            xrLabel476.StyleName = "styleFrameTitle";
            xrLabel476.Text = "|ChangeEvaluator.ReportCommon.DecisionDefinition.Scenarios";
            xrLabel476.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel479
            // 
            xrLabel479.BorderColor = System.Drawing.Color.Black;
            xrLabel479.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel479.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenariosLabel")});
            xrLabel479.Dpi = 254F;
            xrLabel479.Font = new System.Drawing.Font("Calibri", 11F);
            xrLabel479.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1571.834F);
            xrLabel479.Multiline = true;
            xrLabel479.Name = "xrLabel479";
            xrLabel479.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel479.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            xrLabel479.StyleName = "styleFrameSubtitle";
            xrLabel479.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MaintenanceDetailReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { DecisionHeader, TopMargin, BottomMargin, ScenarioComparison, SelectedScenarioDetail, Results, SelectedScenarioGraphAndObs, ScenariosTitle, IndividualScenarioReport, PageFooter, ParticipantsDetailReport, AuthorDetailReport, DecisionSummaryDetailReport, SelectedScenarioSensitivityBand, DecisionDefinition, ReportHeader, DecisionSummaryTitle, DecisionMaking, BusinessCase, SummaryOfFinancialFactorsFooter, NFFactorsConsidered, RiskFactorsConsidered, SelectedScenarioTimingsGraphs});
            DataSource = bindingSource1;
            Dpi = 254F;
            Font = new System.Drawing.Font("Calibri", 9.75F);
            FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] { GreyedOutCellIfNotHasShine, GreyedOutCellIfNotHasConstraint, GreyedOutCellIfNotHasOpCosts, GreyedOutCellIfNotHasUnplannedReplaces, GreyedOutCellIfNotHasPatchContinues, GreyedOutCellIfNotHasPerformance, GreyedOutCellIfNotHasProlongation, GreyedOutCellIfNotHasCustomImpact, ScenarioGreyedOutCellIfNotHasOpCosts, ScenarioGreyedOutCellIfNotHasUnplannedReplaces, ScenarioGreyedOutCellIfNotHasPatchContinues, ScenarioGreyedOutCellIfNotHasPerformance, ScenarioGreyedOutCellIfNotHasProlongation, ScenarioGreyedOutCellIfNotHasCustomImpact, InvisibleIfDowntimeDefaultRate, InvisibleIfDowntimeDefaultRateFalse, InvisibleIfURDowntimeDefaultRate, InvisibleIfURDowntimeDefaultRateFalse, InvisibleIfPCDowntimeDefaultRate, InvisibleIfPCDowntimeDefaultRateFalse, VisibleIfStatusIsPlaypenOrTemplateOrCustom, VisibleIfStatusIsInitial, VisibleIfStatusIsDataRefinements, VisibleIfStatusIsCompletePendingAuthorisation, VisibleIfStatusIsAuthorised, InvisibleIfStatusIsCustom, HighlightIfStatusIsPlaypenOrTemplateOrCustom, HighlightIfStatusIsInitial, HighlightIfStatusIsDataRefinements, HighlightIfStatusIsCompletePendingAuthorisation, HighlightIfStatusIsAuthorised, HighlightIfIsSelectedScenario, VisibleIfIsSelectedScenario, ChangeBackgroundIfIsSelectedScenario, ChangeBackgroundIfIsSelectedScenarioNF });
            Margins = new System.Drawing.Printing.Margins(127, 123, 155, 19);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { xrControlStyle1, styleNote, stylePanel, styleLabelNormal, styleFrameTitle, styleNumericNormal, styleTextNormal, styleSectionHeader, styleLabelRight, styleLabelLeft, styleColumnHeader, styleGreenText, styleTableCellBlueFont, styleTotalRow, styleSectionHeaderWithBigFont, styleColumnHeaderBlue, styleRowHeaderBlue, styleSectionHeaderWithMediumFont, styleSectionHeaderWithSmallFont, styleBreadcrumb, styleColumHeaderOrange, styleColumnHeaderLightBlue, styleColumnHeaderBlueNoBackground, styleTableCellGrayFont, styleTableCellGrayFontBlueWithBorders, styleColumnHeaderBlueWithBorders, styleLabelRightBlue, styleTableCellGrayFontBlue, styleLabelLeftBlue, styleSectionHeaderWithVerySmallFont, styleRowHeaderBlueLarge, styleColumHeaderOrangeWithBorders, styleTableCellDarkBlueFontWithBorders, styleTableCellDarkBlueFont, styleFooterText, styleRowHeaderDarkBlue, styleColumnHeaderBlueGrayWithBorders, styleRowHeaderDarkBlueWithBorders, styleTableCellGrayFontWithBorders, styleTableCellGrayFontGrayBlueWithBorders, styleTableCellDarkBlueFontWithGrayBlueBorders, styleTableCellMediumGrayFont, styleTableCellDarkGrayFontBlue, styleTableCellLightGrayFontBoldWithBorders, styleTableCellMediumGrayFontWithBorders, styleColumHeaderOrangeWithGrayBlueBorders, styleRowHeaderMediumGrayFontWithBorders, styleTableCellLightGrayFontWithBorders, styleFrameSubtitle, styleTableCellBlackFontWithGrayBlueBorders, styleTableCellBlackFontBlueWithGrayBlueBorders, styleRowHeaderMediumGrayFont, styleTableCellMediumGrayFontLarge, styleRowHeaderMediumGrayFontLarge, styleTableCellMediumGrayFontBold, styleColumnHeaderBlueGrayWithLTRBorders, styleColumnHeaderBlueGrayWithLRBBorders });
            Version = "21.2";
            ((System.ComponentModel.ISupportInitialize)xrTable9).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable10).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTableKeyResultsHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTableKeyResultsHeaderUnits).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable15).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTableResultsHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable24).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable23).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText55).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText5).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText24).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText3).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText6).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText4).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText30).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText10).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText9).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText8).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText7).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText11).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText13).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText12).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText14).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText15).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText23).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText16).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText25).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText87).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText17).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText18).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText19).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText26).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText20).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText27).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText21).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText22).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable61).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText29).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable8).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable6).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable18).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable5).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable19).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable7).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable14).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable13).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText28).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable12).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable32).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable11).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable41).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable40).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable39).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable17).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable16).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable38).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable37).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable36).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable35).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable42).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable22).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable21).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable25).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable28).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable27).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable29).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable30).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable26).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable31).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
