namespace ALVERO.SALVO.APT.UI.Reports {
    /// <summary>
    /// Summary description for InventoryOptimiserStockSummaryReport.
    /// </summary>
    public partial class InventoryOptimiserStockSummaryReport : DevExpress.XtraReports.UI.XtraReport {
        private System.ComponentModel.IContainer components = null;
        
        private DevExpress.XtraReports.UI.DetailBand Decision_Summary;
        
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        
        private System.Windows.Forms.BindingSource bindingSource1;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        
        private DevExpress.XtraReports.UI.FormattingRule IsOptimal;
        
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAvailabilities;
        
        private DevExpress.XtraReports.UI.FormattingRule isHeaderRow;
        
        private DevExpress.XtraReports.UI.DetailReportBand KeyResults;
        
        private DevExpress.XtraReports.UI.DetailBand KeyResultsDetail;
        
        private DevExpress.XtraReports.UI.XRTable xrTableKeyResults;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand KeyResultsHeader;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        
        private DevExpress.XtraReports.UI.FormattingRule keyResultsIsOptimum;
        
        private DevExpress.XtraReports.UI.FormattingRule keyResultsIsSelected;
        
        private DevExpress.XtraReports.UI.FormattingRule isTargetServiceLevel;
        
        private DevExpress.XtraReports.UI.FormattingRule isOptimum;
        
        private DevExpress.XtraReports.UI.FormattingRule serviceLevelExceedsConstraint;
        
        private DevExpress.XtraReports.UI.FormattingRule isCurrent;
        
        private DevExpress.XtraReports.UI.FormattingRule hasClusters;
        
        private DevExpress.XtraReports.UI.FormattingRule demandRateIsRange;
        
        private DevExpress.XtraReports.UI.FormattingRule directCostNoSpareFailureIsRange;
        
        private DevExpress.XtraReports.UI.FormattingRule penaltyCostNoSpareFailureIsRange;
        
        private DevExpress.XtraReports.UI.FormattingRule clustersHaveSharedCost;
        
        private DevExpress.XtraReports.UI.FormattingRule clustersHaveIndividualCosts;
        
        private DevExpress.XtraReports.UI.FormattingRule StorageAndMaintAsPercent;
        
        private DevExpress.XtraReports.UI.FormattingRule StorageAndMaintAsCost;
        
        private DevExpress.XtraReports.UI.FormattingRule hasManualDemand;
        
        private DevExpress.XtraReports.UI.FormattingRule CustomImpactNFI;
        
        private DevExpress.XtraReports.UI.FormattingRule HasManualLeadtime;
        
        private DevExpress.XtraReports.UI.FormattingRule hasQuantityDiscounts;
        
        private DevExpress.XtraReports.UI.XRTable xrTableKeyResultsHeader;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        
        private DevExpress.XtraReports.UI.XRTable xrTableKeyResultsHeaderUnits;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioComparisonTableDetailReport;
        
        private DevExpress.XtraReports.UI.DetailBand ScenarioComparisonDetail;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ScenarioComparisonReportHeader;
        
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell245;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell246;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell254;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell247;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell248;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell249;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell250;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell251;
        
        private DevExpress.XtraReports.UI.SubBand SubBand1;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel214;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        
        private DevExpress.XtraReports.UI.DetailReportBand DecisionSummaryDetailReport;
        
        private DevExpress.XtraReports.UI.DetailBand DecisionSummaryDetail;
        
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox14;
        
        private DevExpress.XtraReports.UI.DetailReportBand AllParticipantsDetailReport;
        
        private DevExpress.XtraReports.UI.DetailBand Detail;
        
        private DevExpress.XtraReports.UI.DetailReportBand StatusAndAuditReport;
        
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        
        private DevExpress.XtraReports.UI.DetailReportBand ApprovalDetailReport;
        
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel534;
        
        private DevExpress.XtraReports.UI.DetailReportBand ResultsDetailReport1;
        
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioGraphsAndObs;
        
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel227;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        
        private DevExpress.XtraReports.UI.FormattingRule selIsCurrent;
        
        private DevExpress.XtraReports.UI.FormattingRule selServiceLevelExceedsConstraint;
        
        private DevExpress.XtraReports.UI.FormattingRule selIsOptimum;
        
        private DevExpress.XtraReports.UI.FormattingRule selIsTargetServiceLevel;
        
        private DevExpress.XtraReports.UI.DetailReportBand ResultsDetailReport2;
        
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        
        private DevExpress.XtraReports.UI.XRTable xrTable21;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel244;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel245;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel249;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel255;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel256;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel257;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel220;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel282;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel248;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel250;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel251;
        
        private DevExpress.XtraReports.UI.XRControlStyle styleNote;
        
        private DevExpress.XtraReports.UI.XRControlStyle stylePanel;
        
        private DevExpress.XtraReports.UI.XRControlStyle styleLabelNormal;
        
        private DevExpress.XtraReports.UI.XRControlStyle styleFrameTitle;
        
        private DevExpress.XtraReports.UI.XRControlStyle styleNumericNormal;
        
        private DevExpress.XtraReports.UI.XRControlStyle styleTextNormal;
        
        private DevExpress.XtraReports.UI.XRControlStyle styleSectionHeader;
        
        private DevExpress.XtraReports.UI.XRControlStyle styleLabelRight;
        
        private DevExpress.XtraReports.UI.XRControlStyle styleLabelLeft;
        
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeader;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel275;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel273;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel112;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel148;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel219;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel190;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel192;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel495;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel496;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel497;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel498;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel258;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel260;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel271;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel270;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel268;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel267;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel261;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel207;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel239;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel240;
        
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioKeyResultsBand;
        
        private DevExpress.XtraReports.UI.DetailBand Detail8;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel272;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel241;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel242;
        
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell227;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell229;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell252;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell230;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell232;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell233;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell235;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell237;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell238;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell239;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell253;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell240;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell241;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell242;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell243;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell244;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel97;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel98;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        
        private DevExpress.XtraReports.UI.XRShape xrShape2;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        
        private DevExpress.XtraReports.UI.XRShape xrShape3;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        
        private DevExpress.XtraReports.UI.XRShape xrShape4;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel71;
        
        private DevExpress.XtraReports.UI.XRShape xrShape5;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        
        private DevExpress.XtraReports.UI.XRTable xrTable17;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        
        private DevExpress.XtraReports.UI.XRTable xrTable18;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        
        private DevExpress.XtraReports.UI.XRControlStyle styleLabelRightBlue;
        
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        
        private DevExpress.XtraReports.UI.DetailReportBand AuthorDetailReport;
        
        private DevExpress.XtraReports.UI.DetailBand Detail7;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfDecisionStatusIsPlaypenOrTemplateOrCustom;
        
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfDecisionStatusIsPlaypenOrTemplateOrCustom;
        
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfDecisionStatusIsInitial;
        
        private DevExpress.XtraReports.UI.FormattingRule HightlightIfDecisionStatusIsInitial;
        
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfDecisionStatusIsDataRefinements;
        
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfDecisionStatusIsCompletePendingAuthorisation;
        
        private DevExpress.XtraReports.UI.FormattingRule HightlightIfDecisionStatusIsCompletePendingAuthorisation;
        
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfDecisionStatusIsAuthorised;
        
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfDecisionStatusIsAuthorised;
        
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfDecisionStatusIsDataRefinements;
        
        private DevExpress.XtraReports.UI.XRControlStyle styleTableHeaderWithLightBG;
        
        private DevExpress.XtraReports.UI.XRControlStyle styleTableHeaderWithDarkBG;
        
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        
        private DevExpress.XtraReports.UI.XRPanel xrPanel4;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        
        private DevExpress.XtraReports.UI.DetailReportBand CalculatedObservationsDetailReport;
        
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        
        private DevExpress.XtraReports.UI.XRTable xrTable36;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow167;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        
        private DevExpress.XtraReports.UI.FormattingRule HighlightSelectedScenario;
        
        private DevExpress.XtraReports.UI.DetailReportBand FactorsConsideredDetailReport;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail;
        
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader;
        
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow102;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell214;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow46;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow47;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        
        private DevExpress.XtraReports.UI.XRShape xrShape6;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        
        private DevExpress.XtraReports.UI.VerticalTotalBand VerticalTotal;
        
        private DevExpress.XtraReports.UI.XRTable xrTable19;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow45;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow50;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow44;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow49;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow48;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow51;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow52;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell135;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell137;
        
        private DevExpress.XtraReports.UI.DetailReportBand SummaryOfRiskNStorageDetailReport;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader8;
        
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail1;
        
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader1;
        
        private DevExpress.XtraReports.UI.XRShape xrShape7;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        
        private DevExpress.XtraReports.UI.XRTable xrTable20;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow59;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow61;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow62;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow63;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow64;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow65;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow67;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell145;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow78;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
        
        private DevExpress.XtraReports.UI.XRTable xrTable22;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow55;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow56;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow57;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell148;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow58;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell149;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow68;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell151;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow69;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell152;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow70;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell153;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow71;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell154;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow72;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell155;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow73;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell156;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow77;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell160;
        
        private DevExpress.XtraReports.UI.VerticalTotalBand VerticalTotal1;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow87;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow88;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow86;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow85;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;
        
        private DevExpress.XtraReports.UI.XRTable xrTable23;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow74;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell157;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow90;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell173;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow89;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow75;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell159;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow79;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow80;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell163;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow81;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow82;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell165;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow83;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell166;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow84;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow66;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow60;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow76;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell158;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow92;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell175;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow91;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell174;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow93;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell176;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow94;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell177;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow95;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell178;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow96;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell179;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow97;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell180;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow98;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell181;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow99;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell182;
        
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel123;
        
        private DevExpress.XtraReports.UI.DetailReportBand ReleventGraphsDetailReport;
        
        private DevExpress.XtraReports.UI.DetailBand Detail10;
        
        private DevExpress.XtraReports.UI.DetailReportBand DTTableDetailReport;
        
        private DevExpress.XtraReports.UI.DetailBand Detail11;
        
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        
        private DevExpress.XtraReports.UI.DetailReportBand SummaryGraphDetailReport;
        
        private DevExpress.XtraReports.UI.DetailBand Detail12;
        
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel1144;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel1142;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel743;
        
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        
        private DevExpress.XtraReports.UI.FormattingRule HeighLightIfSelectedLevel;
        
        private DevExpress.XtraReports.UI.DetailReportBand ConstraintsDetailReport;
        
        private DevExpress.XtraReports.UI.DetailBand Detail13;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        
        private DevExpress.XtraReports.UI.FormattingRule AddaBottomBorder;
        
        private DevExpress.XtraReports.UI.FormattingRule AddBorderToReOrderCell;
        
        private DevExpress.XtraReports.UI.FormattingRule AddBorderToLastCornerCell;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        
        private DevExpress.XtraReports.UI.XRTable xrTable25;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow101;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell192;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell193;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell194;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell195;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell196;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell197;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell198;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell199;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell200;
        
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        
        private DevExpress.XtraReports.UI.DetailBand Detail14;
        
        private DevExpress.XtraReports.UI.XRTable xrTable26;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow103;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell201;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell202;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell203;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell204;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell205;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell206;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell207;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell208;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell209;
        
        private DevExpress.XtraReports.UI.FormattingRule HighlightStock2DColumn1;
        
        private DevExpress.XtraReports.UI.FormattingRule HighlightStock2DColumn2;
        
        private DevExpress.XtraReports.UI.FormattingRule HighlightStock2DColumn3;
        
        private DevExpress.XtraReports.UI.FormattingRule HighlightStock2DColumn4;
        
        private DevExpress.XtraReports.UI.FormattingRule HighlightStock2DColumn5;
        
        private DevExpress.XtraReports.UI.FormattingRule HighlightStock2DColumn6;
        
        private DevExpress.XtraReports.UI.FormattingRule HighlightStock2DColumn7;
        
        private DevExpress.XtraReports.UI.FormattingRule HighlightStock2DColumn8;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        
        private DevExpress.XtraReports.UI.FormattingRule IsResult2Visible;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        
        private DevExpress.XtraReports.UI.DetailBand Detail15;
        
        private DevExpress.XtraReports.UI.XRTable xrTable27;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow104;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell187;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell188;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell189;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader9;
        
        private DevExpress.XtraReports.UI.XRTable xrTable24;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow100;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell183;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell184;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell185;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell186;
        
        private DevExpress.XtraReports.UI.DetailReportBand ForecastObservationsDetailReport;
        
        private DevExpress.XtraReports.UI.DetailBand Detail9;
        
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        
        private DevExpress.XtraReports.UI.DetailReportBand InvestmentDriversDetailReport;
        
        private DevExpress.XtraReports.UI.DetailBand Detail16;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        
        private DevExpress.XtraReports.UI.FormattingRule InvisibleifStatusIsCustom;
    }
}
