/*
 * Creates the report's bands, controls, formatting rules and styles, begins their batch
 * initialisation, then lays out the hidden decision header bound to Decision fields.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionDetailReport : XtraReport
    {
        /// <summary>
        /// With Dpi set to 254, each size and position unit is 1/254 inch, so 63.5F is 6.35 mm.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.xrTableCell182 = new XRTableCell();
            this.xrTableCell183 = new XRTableCell();
            this.xrTableCell203 = new XRTableCell();
            this.xrTableCell184 = new XRTableCell();
            // 
            // GroupHeader10
            // 
            this.GroupHeader10 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell173 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell174 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell202 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell175 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            // 
            // ScenarioKeyResults
            // 
            this.ScenarioKeyResults = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail41 = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeader3 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblScenarioResults = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel258 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichText28 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrLabel274 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableKeyResultsHeaderUnits = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableKeyResultsHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            // 
            // ScenarioExpectedResultsTables
            // 
            this.ScenarioExpectedResultsTables = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.ExpectedResultsTable = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail42 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable28 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow110 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell303 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell304 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell309 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell310 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell311 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell313 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader21 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell160 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell161 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell292 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell293 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell295 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow109 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell296 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell297 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell298 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell299 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell300 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell302 = new DevExpress.XtraReports.UI.XRTableCell();
            // 
            // ScenarioResultDetailsNF
            // 
            this.ScenarioResultDetailsNF = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail43 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable29 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail44 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable30 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow111 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell127 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell128 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell131 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell294 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell301 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell312 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell314 = new DevExpress.XtraReports.UI.XRTableCell();
            this.InvisibleIfDowntimeDefaultRateFalse = new DevExpress.XtraReports.UI.FormattingRule();
            this.InvisibleIfFFDowntimeDefaultRateFalse = new DevExpress.XtraReports.UI.FormattingRule();
            this.InvisibleIfPermissibleLimitDowntimeDefaultRateFalse = new DevExpress.XtraReports.UI.FormattingRule();
            this.InvisibleIfOperationalFailureDowntimeDefaultRateFalse = new DevExpress.XtraReports.UI.FormattingRule();
            this.InvisibleIfPermissibleLimitDowntimeDefaultRate = new DevExpress.XtraReports.UI.FormattingRule();
            this.InvisibleIfOperationalFailureDowntimeDefaultRate = new DevExpress.XtraReports.UI.FormattingRule();
            this.InvisibleIfDowntimeDefaultRate = new DevExpress.XtraReports.UI.FormattingRule();
            this.VisibleIfStatusIsPlaypenOrTemplateOrCustom = new DevExpress.XtraReports.UI.FormattingRule();
            this.HighlightIfStatusIsAuthorised = new DevExpress.XtraReports.UI.FormattingRule();
            this.InvisibleIfStatusIsCustom = new DevExpress.XtraReports.UI.FormattingRule();
            this.HighlightIfStatusIsCompletePendingAuthorisation = new DevExpress.XtraReports.UI.FormattingRule();
            this.HighlightIfStatusIsDataRefinements = new DevExpress.XtraReports.UI.FormattingRule();
            this.HighlightIfStatusIsInitial = new DevExpress.XtraReports.UI.FormattingRule();
            this.HighlightIfStatusIsPlaypenOrTemplateOrCustom = new DevExpress.XtraReports.UI.FormattingRule();
            this.VisibleIfStatusIsAuthorised = new DevExpress.XtraReports.UI.FormattingRule();
            this.VisibleIfStatusIsCompletePendingAuthorisation = new DevExpress.XtraReports.UI.FormattingRule();
            this.VisibleIfStatusIsDataRefinements = new DevExpress.XtraReports.UI.FormattingRule();
            this.VisibleIfStatusIsInitial = new DevExpress.XtraReports.UI.FormattingRule();
            this.ChangeBackgroundIfIsSelectedScenario = new DevExpress.XtraReports.UI.FormattingRule();
            this.VisibleIfIsSelectedScenario = new DevExpress.XtraReports.UI.FormattingRule();
            this.ChangeBackgroundIfIsSelectedScenarioNF = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel623 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel622 = new DevExpress.XtraReports.UI.XRLabel();
            // 
            // StatusAndAuditReport
            // 
            this.StatusAndAuditReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.StatusandAuditDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel484 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            // 
            // ApprovalDetailReport
            // 
            this.ApprovalDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ApprovalDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel25 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel485 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel486 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel487 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel488 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel489 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel490 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel491 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel492 = new DevExpress.XtraReports.UI.XRLabel();
            // DecisionSummaryDetailReport
            // 
            this.DecisionSummaryDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DecisionSummaryDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel78 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel495 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel496 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel497 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel498 = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBand2 = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel81 = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBand4 = new DevExpress.XtraReports.UI.SubBand();
            this.xrPictureBox7 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox8 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.SubBand5 = new DevExpress.XtraReports.UI.SubBand();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox17 = new DevExpress.XtraReports.UI.XRPictureBox();
            // 
            // AuthorDetailReport
            // 
            this.AuthorDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.AuthorDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable40 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow63 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell519 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell520 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell521 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader10 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel1162 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader13 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable39 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow62 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell515 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell516 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell517 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell518 = new DevExpress.XtraReports.UI.XRTableCell();
            // 
            // ParticipantsDetailReport
            // 
            this.ParticipantsDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ParticipantsDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell305 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell306 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell307 = new DevExpress.XtraReports.UI.XRTableCell();
            // ParticipantHeader
            // 
            this.ParticipantHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable41 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell522 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell523 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell524 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell525 = new DevExpress.XtraReports.UI.XRTableCell();
            // SelectedScenarioResultDetails
            // 
            this.SelectedScenarioResultDetails = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable24 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow45 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell258 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell262 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell263 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell264 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell268 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell269 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell201 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell270 = new DevExpress.XtraReports.UI.XRTableCell();
            // GroupHeader11
            // 
            this.GroupHeader11 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel148 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel190 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable23 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell162 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell228 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell231 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell234 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell236 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell256 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell163 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell200 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell257 = new DevExpress.XtraReports.UI.XRTableCell();
            // SelectedScenarioSensitivityBand
            // 
            this.SelectedScenarioSensitivityBand = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail18 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable16 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell192 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell193 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell194 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell195 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell196 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell197 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell198 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell199 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader9 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel77 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader12 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell141 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell142 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell144 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell145 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell148 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell185 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell186 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell187 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell188 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell189 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell190 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell191 = new DevExpress.XtraReports.UI.XRTableCell();
            // 
            // DecisionSummaryTitle
            // 
            this.DecisionSummaryTitle = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail20 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable42 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow65 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell308 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell526 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader14 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel122 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel113 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSummaryScenarios = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSummaryAndRecommended = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel112 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleNote = new DevExpress.XtraReports.UI.XRControlStyle();
            this.stylePanel = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleLabelNormal = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleFrameTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleNumericNormal = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTextNormal = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleSectionHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleLabelRight = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleLabelLeft = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumnHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGreenText = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellBlueFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTotalRow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleSectionHeaderWithBigFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumnHeaderBlue = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleRowHeaderBlue = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleSectionHeaderWithMediumFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleSectionHeaderWithSmallFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleBreadcrumb = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumHeaderOrange = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumnHeaderLightBlue = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumnHeaderBlueNoBackground = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellGrayFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellGrayFontBlueWithBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumnHeaderBlueWithBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleLabelRightBlue = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellGrayFontBlue = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleLabelLeftBlue = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleSectionHeaderWithVerySmallFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleRowHeaderBlueLarge = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumHeaderOrangeWithBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellDarkBlueFontWithBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellDarkBlueFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleFooterText = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleRowHeaderDarkBlue = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumnHeaderBlueGrayWithBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleRowHeaderDarkBlueWithBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellGrayFontWithBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellGrayFontGrayBlueWithBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellDarkBlueFontWithGrayBlueBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellMediumGrayFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellDarkGrayFontBlue = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellLightGrayFontBoldWithBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellMediumGrayFontWithBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumHeaderOrangeWithGrayBlueBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleRowHeaderMediumGrayFontWithBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellLightGrayFontWithBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleFrameSubtitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellBlackFontWithGrayBlueBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellBlackFontBlueWithGrayBlueBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleRowHeaderMediumGrayFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellMediumGrayFontLarge = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleRowHeaderMediumGrayFontLarge = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableCellMediumGrayFontBold = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumnHeaderBlueGrayWithLTRBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumnHeaderBlueGrayWithLRBBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            // 
            // ReportHeader
            // 
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.SubBand6 = new DevExpress.XtraReports.UI.SubBand();
            this.xrTableOfContents1 = new DevExpress.XtraReports.UI.XRTableOfContents();
            // DecisionDefinition
            // 
            this.DecisionDefinition = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail21 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDecisionDefinition = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel114 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel116 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel120 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel672 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel673 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel674 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDecisionNameWithVersion = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBand7 = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabel1151 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1152 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1153 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1154 = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBand8 = new DevExpress.XtraReports.UI.SubBand();
            this.xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel1146 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1147 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1148 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1149 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1150 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable35 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell507 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell289 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable36 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow59 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell287 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell288 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable37 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow60 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell285 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell286 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable38 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow61 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell283 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell284 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrShape5 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape4 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape3 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape2 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel1145 = new DevExpress.XtraReports.UI.XRLabel();
            // 
            // BusinessCase
            // 
            this.BusinessCase = new DevExpress.XtraReports.UI.DetailReportBand();
            this.VerticalDetail = new DevExpress.XtraReports.UI.VerticalDetailBand();
            this.xrLabel144 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable18 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow87 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell210 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell211 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell212 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell213 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell215 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell216 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell217 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell218 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VerticalHeader = new DevExpress.XtraReports.UI.VerticalHeaderBand();
            this.xrTable17 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow102 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell214 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow86 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell204 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell205 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell206 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell207 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow46 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell208 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow47 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell209 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader15 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel130 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBusinessCase = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel137 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel142 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel143 = new DevExpress.XtraReports.UI.XRLabel();
            this.VerticalTotal = new DevExpress.XtraReports.UI.VerticalTotalBand();
            this.xrTable19 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow88 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell219 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell220 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell221 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow40 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell222 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow48 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell223 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow49 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell224 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow50 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell225 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow51 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell226 = new DevExpress.XtraReports.UI.XRTableCell();
            // DecisionMaking
            // 
            this.DecisionMaking = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail22 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel119 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel123 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel124 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel125 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel126 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel133 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel134 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel135 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel136 = new DevExpress.XtraReports.UI.XRLabel();
            // 
            // NFFactorsConsideredReport
            // 
            this.NFFactorsConsideredReport = new DevExpress.XtraReports.UI.DetailReportBand();
            // 
            // DetailReport
            // 
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.VerticalDetail1 = new DevExpress.XtraReports.UI.VerticalDetailBand();
            this.xrTable25 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow90 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell237 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow81 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell238 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow84 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell239 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel147 = new DevExpress.XtraReports.UI.XRLabel();
            this.VerticalHeader1 = new DevExpress.XtraReports.UI.VerticalHeaderBand();
            this.xrTable22 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow57 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell227 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow66 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell229 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow74 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell230 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow89 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell232 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow80 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell233 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow82 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell235 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VerticalTotal1 = new DevExpress.XtraReports.UI.VerticalTotalBand();
            this.xrTable26 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow91 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell240 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow83 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell241 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow85 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell242 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail19 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel145 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel146 = new DevExpress.XtraReports.UI.XRLabel();
            // SummaryOfRiskReliabilityImpacts
            // 
            this.SummaryOfRiskReliabilityImpacts = new DevExpress.XtraReports.UI.DetailReportBand();
            this.VerticalDetail2 = new DevExpress.XtraReports.UI.VerticalDetailBand();
            this.xrTable21 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow93 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell259 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow73 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell260 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow75 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell261 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow76 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell265 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow78 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell266 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow79 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell267 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow94 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell271 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow95 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell272 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow96 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell273 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow97 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell274 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel216 = new DevExpress.XtraReports.UI.XRLabel();
            this.VerticalHeader2 = new DevExpress.XtraReports.UI.VerticalHeaderBand();
            this.xrTable20 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow52 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell243 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow53 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell244 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell245 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow92 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell246 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow55 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell247 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow56 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell248 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow67 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell249 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow68 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell250 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow69 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell251 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow70 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell252 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow71 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell253 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow72 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell254 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow77 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell255 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VerticalTotal2 = new DevExpress.XtraReports.UI.VerticalTotalBand();
            this.xrTable27 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow98 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell275 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow99 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell276 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow100 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell277 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow101 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell278 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow103 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell279 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow104 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell280 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow105 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell281 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow106 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell282 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow107 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell290 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow108 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell291 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader17 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel151 = new DevExpress.XtraReports.UI.XRLabel();
            // SelectedScenarioTimingsGraphs
            // 
            this.SelectedScenarioTimingsGraphs = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail15 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureBox12 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox19 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel1165 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel679 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel678 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel677 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox18 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel95 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel117 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel164 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel307 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel446 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel458 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel467 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel312 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel366 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox35 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableResultsHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableKeyResultsHeaderUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableKeyResultsHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DecisionHeader
            // 
            this.DecisionHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel40,
            this.xrLabel38,
            this.xrLabel118,
            this.xrLabel17,
            this.xrLabel24,
            this.xrLabel51,
            this.xrLabel5,
            this.xrLabel18,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel4,
            this.xrLabel16,
            this.xrLabel19});
            this.DecisionHeader.Dpi = 254F;
            this.DecisionHeader.Expanded = false;
            this.DecisionHeader.HeightF = 522.0001F;
            this.DecisionHeader.KeepTogether = true;
            this.DecisionHeader.Name = "DecisionHeader";
            this.DecisionHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.DecisionHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.DecisionHeader.Visible = false;
            // 
            // xrLabel40
            // 
            this.xrLabel40.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.Description")});
            this.xrLabel40.Dpi = 254F;
            this.xrLabel40.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(385.9556F, 459.5001F);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel40.SizeF = new System.Drawing.SizeF(1417.444F, 62.50003F);
            this.xrLabel40.StyleName = "styleTextNormal";
            this.xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel38
            // 
            this.xrLabel38.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionDescriptionLabel")});
            this.xrLabel38.Dpi = 254F;
            this.xrLabel38.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(0F, 458.5001F);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel38.SizeF = new System.Drawing.SizeF(380.7147F, 63.5F);
            this.xrLabel38.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel118
            // 
            this.xrLabel118.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel118.Dpi = 254F;
            this.xrLabel118.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel118.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel118.Name = "xrLabel118";
            this.xrLabel118.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel118.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel118.Text = "1. ";
            this.xrLabel118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.VersionRef")});
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(385.9556F, 268F);
        }
    }
}
