/*
 * Holds the building blocks of one DevExpress XtraReport layout: bands, nested detail reports,
 * tables, labels, rich text boxes, pictures, shapes, a table of contents, conditional formatting
 * rules and named control styles. No logic runs at this level. The report engine walks the band
 * tree when it builds the document, prints each DetailBand once per record of the data source that
 * owns it, and checks every FormattingRule on a control against the current record as that control
 * prints. The class is partial, so these private fields are state shared by all members of one
 * type.
 */
using DevExpress.XtraReports.UI;
using System.ComponentModel;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InventoryOptimiserStockDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The container that owns the report's non-visual components. IContainer extends
        /// IDisposable, and the standard Container disposes every component added to it, so a
        /// component registered here is released when the report disposes the container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A DetailBand prints once for each record of the data source of the report that owns it.
        /// With no data source it prints once. Controls placed here are repeated per record, not
        /// per page.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Decision_Summary;
        /// <summary>
        /// Content in a TopMarginBand prints inside the top page margin on every page. Its height
        /// is tied to the report's top margin, so changing one changes the other.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        /// <summary>
        /// Prints inside the bottom page margin on every page. Its height follows the report's
        /// bottom margin in the same way the top margin band follows the top one.
        /// </summary>
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// A WinForms BindingSource is a data connector that exposes the list given by its
        /// DataSource and DataMember. When a report uses it as its data source, bound expressions
        /// read fields from the records of that list.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// A FormattingRule pairs a boolean Condition expression with a Formatting set of
        /// appearance and visibility values. It changes nothing until it sits in a control's or
        /// band's FormattingRules collection. It is then evaluated each time that control prints,
        /// against the record current at that moment.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule IsOptimal;
        /// <summary>
        /// An EditorRow belongs to the DevExpress vertical grid library, not to XtraReports. It is
        /// a grid row with its own properties and editor settings, not an XRControl, so it cannot
        /// be placed in a band's Controls collection.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAvailabilities;
        /// <summary>
        /// A FormattingRule whose condition is tested per record. One rule object can be listed on
        /// many controls, so editing its condition or formatting changes every control that lists
        /// it.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule isHeaderRow;
        /// <summary>
        /// An XRTable holds XRTableRow children, and each row holds XRTableCell children. The cells
        /// of a row share that row's height and together span the table's width, so widening one
        /// cell narrows its neighbours.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableKeyResults;
        /// <summary>
        /// The single row of the key results table. The left-to-right order of its cells comes from
        /// the row's Cells collection, not from the order of the field declarations below.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        /// <summary>
        /// The key results row declares seven cell fields (42, 43, 44, 47, 45, 48, 46). The header
        /// table and the units table each declare seven as well, so their columns line up only if
        /// the matching cells are given equal widths.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        /// <summary>
        /// This rule and the next are separate objects from the isOptimum and isCurrent family
        /// further down. Conditions with similar names are not linked, so changing one leaves the
        /// others as they are.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule keyResultsIsOptimum;
        private DevExpress.XtraReports.UI.FormattingRule keyResultsIsSelected;
        /// <summary>
        /// One of four rules (isTargetServiceLevel, isOptimum, serviceLevelExceedsConstraint,
        /// isCurrent) that have sel-prefixed counterparts declared later. Each pair is two
        /// independent objects, so an edit to a condition has to be made on both if both are meant
        /// to behave alike.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule isTargetServiceLevel;
        private DevExpress.XtraReports.UI.FormattingRule isOptimum;
        private DevExpress.XtraReports.UI.FormattingRule serviceLevelExceedsConstraint;
        private DevExpress.XtraReports.UI.FormattingRule isCurrent;
        /// <summary>
        /// The first of five VisibleIfStatusIs rules. Together with the single
        /// InvisibleIfStatusIsCustom rule, they can set a control's Visible value per record. When
        /// several rules on one control set the same property, the rule whose condition holds
        /// decides the result.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsPlaypenOrTemplateOrCustom;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsAuthorised;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsCompletePendingAuthorisation;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsDataRefinements;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsInitial;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfStatusIsCustom;
        /// <summary>
        /// The first of five HighlightIfStatusIs rules, one for each status that also has a
        /// VisibleIfStatusIs rule. Keeping the two families in step means editing the matching pair
        /// together when a status condition changes.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsAuthorised;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsCompletePendingAuthorisation;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsDataRefinements;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsInitial;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsPlaypenOrTemplateOrCustom;
        /// <summary>
        /// The three IfIsSelectedScenario rules, plus the NF variant, form a group that can
        /// highlight, show or recolour controls for one record. Each rule acts only on the controls
        /// whose FormattingRules collection includes it.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfIsSelectedScenario;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfIsSelectedScenario;
        private DevExpress.XtraReports.UI.FormattingRule ChangeBackgroundIfIsSelectedScenario;
        private DevExpress.XtraReports.UI.FormattingRule ChangeBackgroundIfIsSelectedScenarioNF;
        /// <summary>
        /// A DetailReportBand is a nested report with its own DataSource, DataMember and bands. Its
        /// DetailBand repeats once per record of that member. When the member is a relation of the
        /// parent's data, the band iterates only the child records of the parent record currently
        /// printing.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand IndividualScenarioReport;
        /// <summary>
        /// Repeats once per record of the nested report that owns it. This is the per-record band
        /// for the scenario-level content.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand ScenarioHeader;
        /// <summary>
        /// A per-record FormattingRule. It affects only the controls or bands that list it.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule hasClusters;
        /// <summary>
        /// A nested report whose DetailBand holds the xrTableResults row. Its ReportHeaderBand
        /// prints once before the first of those detail records.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioResults1;
        private DevExpress.XtraReports.UI.DetailBand ScenarioResultsDetail;
        /// <summary>
        /// The row of this table has eight cells (3, 11, 12, 13, 14, 15, 16, 18). That matches the
        /// eight cells in each of the two rows of xrTableResultsHeader, so column alignment depends
        /// on the matching widths.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableResults;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        /// <summary>
        /// A ReportHeaderBand inside a DetailReportBand prints once at the start of that nested
        /// report's data, not once per page and not once per record.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ScenarioResultsHeader;
        /// <summary>
        /// A nested report holding the per-record xrTableResultsDetail row and its own report
        /// header table.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailedResults;
        private DevExpress.XtraReports.UI.DetailBand DetailedResultsDetail;
        /// <summary>
        /// Its row declares seven cells (28, 32, 37, 31, 29, 40, 34). The header table row declares
        /// seven as well (30, 33, 35, 36, 38, 41, 39), so the two tables stay aligned column for
        /// column only while the widths match.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableResultsDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.ReportHeaderBand DetailedResultsHeader;
        private DevExpress.XtraReports.UI.XRTable xrTableResultsDetailsHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        /// <summary>
        /// A nested report whose detail band holds a single picture box, so the picture repeats
        /// once per record of that nested report's data member.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ResultChart;
        private DevExpress.XtraReports.UI.DetailBand ResultChartDetail;
        /// <summary>
        /// An XRPictureBox draws an image from a fixed source or from a bound expression. Its
        /// Sizing mode decides whether the image is clipped, stretched or scaled to the control's
        /// bounds.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        /// <summary>
        /// A nested report with a per-record detail band, a group header and a group footer, plus
        /// the demandRateIsRange rule declared just below.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand Demand;
        private DevExpress.XtraReports.UI.DetailBand DemandDetail;
        private DevExpress.XtraReports.UI.FormattingRule demandRateIsRange;
        /// <summary>
        /// A nested report with a group header, a per-record detail band and four rules.
        /// directCostNoSpareFailureIsRange and penaltyCostNoSpareFailureIsRange form one pair;
        /// clustersHaveSharedCost and clustersHaveIndividualCosts form another.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand CostConsequences;
        private DevExpress.XtraReports.UI.DetailBand CostConsequencesDetail;
        private DevExpress.XtraReports.UI.FormattingRule directCostNoSpareFailureIsRange;
        private DevExpress.XtraReports.UI.FormattingRule penaltyCostNoSpareFailureIsRange;
        private DevExpress.XtraReports.UI.FormattingRule clustersHaveSharedCost;
        private DevExpress.XtraReports.UI.FormattingRule clustersHaveIndividualCosts;
        private DevExpress.XtraReports.UI.DetailReportBand PurchasingAndLeadTimes;
        private DevExpress.XtraReports.UI.DetailBand PurchasingDetail;
        /// <summary>
        /// A nested report for one group of values. The two rules after it form a pair,
        /// StorageAndMaintAsPercent and StorageAndMaintAsCost. Each takes effect only on controls
        /// that list it.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand HoldingCosts;
        private DevExpress.XtraReports.UI.DetailBand HoldingCostsDetail;
        private DevExpress.XtraReports.UI.FormattingRule StorageAndMaintAsPercent;
        private DevExpress.XtraReports.UI.FormattingRule StorageAndMaintAsCost;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioObservations;
        private DevExpress.XtraReports.UI.DetailBand ScenarioObservationsDetail;
        /// <summary>
        /// A nested report whose detail band repeats once per record of its data member.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenariosTitle;
        private DevExpress.XtraReports.UI.DetailBand ScenarioListDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        /// <summary>
        /// A nested report with its own report header band (PurchaseBlkCostsHeader). The header
        /// prints once, then the detail band prints once per record.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand PurchaseBlkCosts;
        private DevExpress.XtraReports.UI.DetailBand PurchaseBlkCostsDetail;
        private DevExpress.XtraReports.UI.DetailReportBand Leadtimes;
        private DevExpress.XtraReports.UI.DetailBand LeadtimesDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel105;
        private DevExpress.XtraReports.UI.XRLabel xrLabel104;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.ReportHeaderBand PurchaseBlkCostsHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel107;
        private DevExpress.XtraReports.UI.XRLabel xrLabel108;
        private DevExpress.XtraReports.UI.XRLabel xrLabel109;
        private DevExpress.XtraReports.UI.XRLabel xrLabel106;
        /// <summary>
        /// A nested report with a report header, a per-record detail band and a report footer. A
        /// ReportFooterBand inside a DetailReportBand prints once, after the last detail record of
        /// that nested report.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ManualDemandPattern;
        private DevExpress.XtraReports.UI.DetailBand ManualDemandPatternDetail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ManualDemandPatternHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ManualDemandPatternFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel121;
        private DevExpress.XtraReports.UI.XRLabel xrLabel119;
        /// <summary>
        /// A per-record FormattingRule. Like the others here, it is applied only where a control or
        /// band lists it.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule hasManualDemand;
        private DevExpress.XtraReports.UI.FormattingRule CustomImpactNFI;
        /// <summary>
        /// A nested report with a per-record detail band. The labels declared after it are its
        /// candidate content, and the HasManualLeadtime rule follows them.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ManualLeadtimes;
        private DevExpress.XtraReports.UI.DetailBand ManualLeadtimesDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel163;
        private DevExpress.XtraReports.UI.XRLabel xrLabel162;
        private DevExpress.XtraReports.UI.XRLabel xrLabel158;
        private DevExpress.XtraReports.UI.XRLabel xrLabel156;
        private DevExpress.XtraReports.UI.XRLabel xrLabel155;
        private DevExpress.XtraReports.UI.XRLabel xrLabel153;
        private DevExpress.XtraReports.UI.XRLabel xrLabel168;
        private DevExpress.XtraReports.UI.XRLabel xrLabel167;
        private DevExpress.XtraReports.UI.XRLabel xrLabel166;
        private DevExpress.XtraReports.UI.FormattingRule HasManualLeadtime;
        private DevExpress.XtraReports.UI.FormattingRule hasQuantityDiscounts;
        /// <summary>
        /// The header table for the key results. It pairs with the seven-cell units table below and
        /// the seven-cell data row declared above.
        /// </summary>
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel178;
        private DevExpress.XtraReports.UI.XRLabel xrLabel179;
        private DevExpress.XtraReports.UI.XRLabel xrLabel188;
        /// <summary>
        /// An XRRichText renders formatted rich text rather than plain text. With CanGrow set it
        /// grows taller to fit its content and pushes the controls below it down.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        /// <summary>
        /// A GroupHeaderBand prints before each group formed by its GroupFields. With no group
        /// fields it prints once, above all the detail records of the report that owns it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand DemandGroupHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand CostConsequencesGroupHeader;
        /// <summary>
        /// An XRPanel is a container control. Its child controls keep their positions relative to
        /// the panel, so moving or hiding the panel moves or hides them all.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel113;
        private DevExpress.XtraReports.UI.XRRichText xrRichText4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel189;
        private DevExpress.XtraReports.UI.XRLabel xrLabel143;
        private DevExpress.XtraReports.UI.XRLabel xrLabel149;
        private DevExpress.XtraReports.UI.XRLabel xrLabel175;
        private DevExpress.XtraReports.UI.XRLabel xrLabel204;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel210;
        private DevExpress.XtraReports.UI.XRLabel xrLabel208;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        private DevExpress.XtraReports.UI.XRLabel xrLabel176;
        private DevExpress.XtraReports.UI.XRLabel xrLabel146;
        private DevExpress.XtraReports.UI.XRLabel xrLabel142;
        private DevExpress.XtraReports.UI.XRLabel xrLabel201;
        private DevExpress.XtraReports.UI.XRLabel xrLabel211;
        private DevExpress.XtraReports.UI.XRLabel xrLabel151;
        private DevExpress.XtraReports.UI.XRLabel xrLabel177;
        private DevExpress.XtraReports.UI.XRLabel xrLabel147;
        private DevExpress.XtraReports.UI.XRLabel xrLabel206;
        private DevExpress.XtraReports.UI.XRLabel xrLabel202;
        private DevExpress.XtraReports.UI.XRLabel xrLabel212;
        /// <summary>
        /// Another panel container. Resizing it does not resize its children, so content near its
        /// edges may need repositioning afterwards.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel90;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel84;
        private DevExpress.XtraReports.UI.XRLabel xrLabel91;
        private DevExpress.XtraReports.UI.XRLabel xrLabel94;
        private DevExpress.XtraReports.UI.XRLabel xrLabel93;
        private DevExpress.XtraReports.UI.XRLabel xrLabel92;
        private DevExpress.XtraReports.UI.XRLabel xrLabel96;
        private DevExpress.XtraReports.UI.XRLabel xrLabel97;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel82;
        private DevExpress.XtraReports.UI.XRLabel xrLabel141;
        private DevExpress.XtraReports.UI.XRLabel xrLabel127;
        private DevExpress.XtraReports.UI.XRLabel xrLabel126;
        private DevExpress.XtraReports.UI.XRLabel xrLabel125;
        private DevExpress.XtraReports.UI.XRLabel xrLabel140;
        private DevExpress.XtraReports.UI.XRLabel xrLabel124;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRRichText xrRichText7;
        /// <summary>
        /// Prints before the detail records of the purchasing and lead times nested report, or
        /// before each group if group fields are set.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand PurchasingAndLeadTimesGroupHeader;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel135;
        private DevExpress.XtraReports.UI.XRLabel xrLabel131;
        private DevExpress.XtraReports.UI.XRLabel xrLabel138;
        private DevExpress.XtraReports.UI.XRLabel xrLabel139;
        private DevExpress.XtraReports.UI.XRLabel xrLabel144;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        private DevExpress.XtraReports.UI.XRLabel xrLabel238;
        private DevExpress.XtraReports.UI.XRRichText xrRichText8;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel228;
        private DevExpress.XtraReports.UI.XRRichText xrRichText3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.XRLabel xrLabel161;
        private DevExpress.XtraReports.UI.XRLabel xrLabel160;
        private DevExpress.XtraReports.UI.XRLabel xrLabel159;
        private DevExpress.XtraReports.UI.XRLabel xrLabel157;
        private DevExpress.XtraReports.UI.XRLabel xrLabel154;
        private DevExpress.XtraReports.UI.XRLabel xrLabel152;
        private DevExpress.XtraReports.UI.XRLabel xrLabel150;
        private DevExpress.XtraReports.UI.XRRichText xrRichText10;
        private DevExpress.XtraReports.UI.XRPanel xrPanel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel116;
        private DevExpress.XtraReports.UI.XRRichText xrRichText6;
        private DevExpress.XtraReports.UI.XRPanel xrPanel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel115;
        private DevExpress.XtraReports.UI.XRRichText xrRichText9;
        private DevExpress.XtraReports.UI.XRPanel xrPanel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel205;
        /// <summary>
        /// A GroupHeaderBand. Its placement and any GroupFields decide whether it prints once or
        /// once per group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel102;
        private DevExpress.XtraReports.UI.XRLabel xrLabel101;
        private DevExpress.XtraReports.UI.XRLabel xrLabel98;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private DevExpress.XtraReports.UI.XRLabel xrLabel80;
        private DevExpress.XtraReports.UI.XRLabel xrLabel194;
        private DevExpress.XtraReports.UI.XRLabel xrLabel191;
        private DevExpress.XtraReports.UI.XRLabel xrLabel186;
        private DevExpress.XtraReports.UI.XRLabel xrLabel197;
        /// <summary>
        /// Header band for results content. It prints before the grouped records of the report that
        /// owns it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ResultsGroupHeader;
        /// <summary>
        /// A nested report for a comparison table. Its ReportHeaderBand carries xrTable13, a header
        /// with two rows, and its per-record DetailBand carries xrTable14, with one row.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioComparisonTableDetailReport;
        private DevExpress.XtraReports.UI.DetailBand ScenarioComparisonDetail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ScenarioComparisonReportHeader;
        /// <summary>
        /// Both rows of this header table declare eight cells (227, 229, 252, 230, 232, 233, 235,
        /// 237 and 238, 239, 253, 240, 241, 242, 243, 244). That matches the eight cells of
        /// xrTable14's row.
        /// </summary>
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
        /// <summary>
        /// The per-record comparison row has eight cells (245, 246, 254, 247, 248, 249, 250, 251).
        /// Adding or removing a column here means doing the same in both header rows of xrTable13
        /// to keep the columns aligned.
        /// </summary>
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
        /// <summary>
        /// A SubBand prints directly after its parent band, and the sub-bands of one band print in
        /// collection order. Each can be hidden on its own, for example by a FormattingRule,
        /// without hiding the parent band.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBand1;
        /// <summary>
        /// A nested report with one per-record detail band. The next three DetailReportBand fields
        /// follow the same one-detail-band pattern.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DecisionSummaryDetailReport;
        private DevExpress.XtraReports.UI.DetailBand DecisionSummaryDetail;
        private DevExpress.XtraReports.UI.DetailReportBand AuthorDetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.DetailReportBand ParticipantsDetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        /// <summary>
        /// A nested report whose DetailBand repeats once per record of its data member.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand StatusAndAuditReport;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// A nested report with a report header printed once, a detail band printed per record and
        /// a report footer printed once after the last record.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ResultsDetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel227;
        private DevExpress.XtraReports.UI.XRLabel xrLabel229;
        private DevExpress.XtraReports.UI.XRLabel xrLabel230;
        /// <summary>
        /// A GroupHeaderBand holding the two-row xrTableResultsHeader. Both of its rows declare
        /// eight cells.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        /// <summary>
        /// The two header rows, xrTableRow1 and xrTableRow3, each have eight cells. They stack
        /// above the eight-cell rows of the results tables, so column widths must agree across all
        /// of them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableResultsHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel136;
        /// <summary>
        /// The sel-prefixed rules are distinct objects from isCurrent,
        /// serviceLevelExceedsConstraint, isOptimum and isTargetServiceLevel declared earlier. A
        /// control picks up one set or the other according to what its FormattingRules collection
        /// lists.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule selIsCurrent;
        private DevExpress.XtraReports.UI.FormattingRule selServiceLevelExceedsConstraint;
        private DevExpress.XtraReports.UI.FormattingRule selIsOptimum;
        private DevExpress.XtraReports.UI.FormattingRule selIsTargetServiceLevel;
        /// <summary>
        /// A nested report with a detail band, a report header, a group header and a report footer.
        /// Its tables hold eight-cell rows, plus the one-cell xrTable21.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ResultsDetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        /// <summary>
        /// One row of eight cells (82 to 89). It pairs with xrTable1, whose two rows also hold
        /// eight cells each (66 to 73 and 74 to 81).
        /// </summary>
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
        /// <summary>
        /// A table with a single row holding a single cell (114). That cell therefore spans the
        /// full table width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel244;
        private DevExpress.XtraReports.UI.XRLabel xrLabel245;
        private DevExpress.XtraReports.UI.XRLabel xrLabel249;
        /// <summary>
        /// A nested report with a detail band, a report header and a group header. Its nine-cell
        /// tables are declared below.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioResults2;
        private DevExpress.XtraReports.UI.DetailBand Detail7;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel252;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        /// <summary>
        /// The row of this table has nine cells (104, 26, 96, 98, 100, 102, 105, 107, 109).
        /// xrTable4 and xrTable3 below also have nine cells per row, so the three line up column
        /// for column only with matching widths.
        /// </summary>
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
        /// <summary>
        /// Nine cells (134 to 142) in one row, the same count as xrTable6 and xrTable3.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell135;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell137;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        /// <summary>
        /// Nine cells (125 to 133) in one row, the same count as xrTable6 and xrTable4.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        /// <summary>
        /// A ReportFooterBand prints once, after the last detail record of the report that owns it.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel198;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel279;
        private DevExpress.XtraReports.UI.XRLabel xrLabel281;
        private DevExpress.XtraReports.UI.XRLabel xrLabel282;
        private DevExpress.XtraReports.UI.XRLabel xrLabel248;
        private DevExpress.XtraReports.UI.XRLabel xrLabel250;
        private DevExpress.XtraReports.UI.XRLabel xrLabel193;
        private DevExpress.XtraReports.UI.XRLabel xrLabel196;
        private DevExpress.XtraReports.UI.XRLabel xrLabel203;
        private DevExpress.XtraReports.UI.XRLabel xrLabel233;
        private DevExpress.XtraReports.UI.XRLabel xrLabel283;
        private DevExpress.XtraReports.UI.XRLabel xrLabel251;
        private DevExpress.XtraReports.UI.XRLabel xrLabel275;
        private DevExpress.XtraReports.UI.XRLabel xrLabel273;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel112;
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel207;
        private DevExpress.XtraReports.UI.XRLabel xrLabel239;
        private DevExpress.XtraReports.UI.XRLabel xrLabel240;
        /// <summary>
        /// A nested report with a per-record detail band, a group header, the seven-cell tables
        /// xrTable8 and xrTable7, and two sub-bands.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioKeyResultsBand;
        private DevExpress.XtraReports.UI.DetailBand Detail8;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel272;
        private DevExpress.XtraReports.UI.XRLabel xrLabel241;
        private DevExpress.XtraReports.UI.XRLabel xrLabel242;
        /// <summary>
        /// One row of seven cells (99, 101, 103, 106, 108, 111, 120). It pairs with xrTable7's
        /// seven cells (25, 90, 91, 92, 94, 95, 97).
        /// </summary>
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
        /// <summary>
        /// A SubBand prints after its parent band and before the next sub-band. Hiding it removes
        /// its content and its height from the output.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBand2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel247;
        private DevExpress.XtraReports.UI.XRLabel xrLabel243;
        private DevExpress.XtraReports.UI.SubBand SubBand3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel254;
        private DevExpress.XtraReports.UI.XRLabel xrLabel262;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        /// <summary>
        /// A nested report whose detail band repeats once per record of its data member.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand InvestmentDriversDetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail9;
        private DevExpress.XtraReports.UI.DetailReportBand DecisionSummaryTitle;
        private DevExpress.XtraReports.UI.DetailBand Detail10;
        /// <summary>
        /// An XRControlStyle is a named set of appearance values: font, fore and back colours,
        /// borders, border colour, padding and text alignment. A control uses one by naming it.
        /// Each StylePriority flag on the control decides whether the style or the control's own
        /// value wins for that property, so editing a style changes every control that uses it
        /// without overriding that property.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        /// <summary>
        /// Named styles are shared by reference through their names. Renaming a style breaks the
        /// link for every control that named the old one.
        /// </summary>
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
        private DevExpress.XtraReports.UI.XRControlStyle styleGreenText;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellBlueFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleTotalRow;
        private DevExpress.XtraReports.UI.XRControlStyle styleSectionHeaderWithBigFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderBlue;
        private DevExpress.XtraReports.UI.XRControlStyle styleRowHeaderBlue;
        private DevExpress.XtraReports.UI.XRControlStyle styleSectionHeaderWithMediumFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleSectionHeaderWithSmallFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleBreadcrumb;
        /// <summary>
        /// Part of the orange column header family. The style fields that follow differ only in the
        /// appearance values they carry.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle styleColumHeaderOrange;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderLightBlue;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderBlueNoBackground;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellGrayFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellGrayFontBlueWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderBlueWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleLabelRightBlue;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellGrayFontBlue;
        private DevExpress.XtraReports.UI.XRControlStyle styleLabelLeftBlue;
        private DevExpress.XtraReports.UI.XRControlStyle styleSectionHeaderWithVerySmallFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleRowHeaderBlueLarge;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumHeaderOrangeWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellDarkBlueFontWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellDarkBlueFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleFooterText;
        private DevExpress.XtraReports.UI.XRControlStyle styleRowHeaderDarkBlue;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderBlueGrayWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleRowHeaderDarkBlueWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellGrayFontWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellGrayFontGrayBlueWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellDarkBlueFontWithGrayBlueBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellMediumGrayFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellDarkGrayFontBlue;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellLightGrayFontBoldWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellMediumGrayFontWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumHeaderOrangeWithGrayBlueBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleRowHeaderMediumGrayFontWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellLightGrayFontWithBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleFrameSubtitle;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellBlackFontWithGrayBlueBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellBlackFontBlueWithGrayBlueBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleRowHeaderMediumGrayFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellMediumGrayFontLarge;
        private DevExpress.XtraReports.UI.XRControlStyle styleRowHeaderMediumGrayFontLarge;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellMediumGrayFontBold;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderBlueGrayWithLTRBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderBlueGrayWithLRBBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleSectionHeaderWithBigFontNoUnderline;
        private DevExpress.XtraReports.UI.XRLabel xrLabel671;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel670;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// A ReportHeaderBand prints once at the start of the report's data. SubBand4, declared
        /// next, prints right after it.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader4;
        private DevExpress.XtraReports.UI.SubBand SubBand4;
        /// <summary>
        /// An XRTableOfContents builds its entries from the controls whose Bookmark is set, nests
        /// them by BookmarkParent and fills in page numbers after the document is built. The
        /// library accepts this control only in the main report's report header or report footer
        /// band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableOfContents xrTableOfContents1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel278;
        private DevExpress.XtraReports.UI.XRLabel lblDecisionDefinition;
        private DevExpress.XtraReports.UI.XRLabel xrLabel280;
        private DevExpress.XtraReports.UI.XRLabel xrLabel284;
        private DevExpress.XtraReports.UI.XRLabel xrLabel285;
        private DevExpress.XtraReports.UI.XRLabel xrLabel672;
        private DevExpress.XtraReports.UI.XRLabel xrLabel673;
        private DevExpress.XtraReports.UI.XRLabel xrLabel674;
        private DevExpress.XtraReports.UI.XRLabel lblDecisionNameWithVersion;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1151;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1152;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1153;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1154;
        /// <summary>
        /// An XRShape draws a vector figure, such as a rectangle or ellipse, with its own line and
        /// fill settings. Four more shapes are declared further down.
        /// </summary>
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1146;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1147;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1148;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1149;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1150;
        /// <summary>
        /// xrTable35 to xrTable38 each declare one row of two cells (507 and 364, 362 and 363, 360
        /// and 361, 358 and 359). The two cells of each row share that row's width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable35;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell507;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell364;
        private DevExpress.XtraReports.UI.XRTable xrTable36;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell362;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell363;
        private DevExpress.XtraReports.UI.XRTable xrTable37;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell360;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell361;
        private DevExpress.XtraReports.UI.XRTable xrTable38;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell358;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell359;
        private DevExpress.XtraReports.UI.XRShape xrShape5;
        private DevExpress.XtraReports.UI.XRShape xrShape4;
        private DevExpress.XtraReports.UI.XRShape xrShape3;
        private DevExpress.XtraReports.UI.XRShape xrShape2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1145;
        /// <summary>
        /// A ReportHeaderBand that prints once. GroupHeader6 and the four tables after it are
        /// declared alongside it.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1162;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        /// <summary>
        /// xrTable39 and xrTable41 each have one row of four cells (515 to 518 and 522 to 525).
        /// xrTable40 and xrTable5 each have one row of three cells (519 to 521 and 5, 10, 17).
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable39;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell515;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell516;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell517;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell518;
        private DevExpress.XtraReports.UI.XRTable xrTable40;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell519;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell520;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell521;
        private DevExpress.XtraReports.UI.XRTable xrTable41;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell522;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell523;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell524;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell525;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        /// <summary>
        /// A GroupHeaderBand. The labels and the two-cell xrTable42 declared after it (cells 93 and
        /// 526) are its candidate content.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel lblSummaryScenarios;
        private DevExpress.XtraReports.UI.XRLabel lblSummaryAndRecommended;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRTable xrTable42;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell526;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        /// <summary>
        /// DecisionMaking, SelectedScenarioChart, ScenarioFactors, ScenarioFactorsFooter and
        /// RiskFactors are each a DetailReportBand, a nested report with its own data source and
        /// member. A DetailBand in one of them repeats per record of that member.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DecisionMaking;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioChart;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioFactors;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioFactorsFooter;
        private DevExpress.XtraReports.UI.DetailBand Detail12;
        private DevExpress.XtraReports.UI.DetailReportBand RiskFactors;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        /// <summary>
        /// A GroupHeaderBand prints before each group of its report's records, or once above them
        /// all when no group fields are set.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel lblBusinessCase;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        /// <summary>
        /// Vertical bands print records across the page instead of down it. The VerticalHeaderBand
        /// prints at the left as row captions, the VerticalDetailBand adds one column per record,
        /// and the VerticalTotalBand prints after the last record column.
        /// </summary>
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail;
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader;
        private DevExpress.XtraReports.UI.VerticalTotalBand VerticalTotal;
        /// <summary>
        /// A GroupHeaderBand declared between the two sets of vertical bands. The second set
        /// (VerticalDetail1, VerticalHeader1, VerticalTotal1) works in the same way as the first.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader9;
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail1;
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader1;
        private DevExpress.XtraReports.UI.VerticalTotalBand VerticalTotal1;
        /// <summary>
        /// xrTable9 stacks thirteen rows, each with one cell (rows 102, 18, 19, 21, 41, 52, 22, 42,
        /// 43, 46, 47, 44, 49). Its fields therefore run down the table instead of across it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell214;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell145;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell148;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell149;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell151;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell152;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell153;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell154;
        /// <summary>
        /// xrTable16 stacks ten one-cell rows (23, 24, 53, 27, 25, 31, 32, 33, 45, 50). Its rows
        /// line up with another table's rows only when the row heights match.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell155;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell156;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell157;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell158;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell159;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell163;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell165;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell166;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        /// <summary>
        /// xrTable19 also stacks ten one-cell rows (34, 35, 54, 37, 36, 38, 39, 40, 48, 51), the
        /// same count as xrTable16. Where the two sit side by side, each row lines up with its
        /// counterpart only if the heights are equal.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell173;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell174;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell175;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell176;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        /// <summary>
        /// xrTable22 stacks seventeen one-cell rows, from row 55 down to row 95 in declaration
        /// order.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable22;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell177;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell178;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell179;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell180;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell181;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell182;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell183;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell184;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell185;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell186;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell187;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell188;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell189;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell190;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell191;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell192;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow95;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell193;
        /// <summary>
        /// xrTable20 stacks fourteen one-cell rows (74, 87, 88, 75, 76, 78, 79, 80, 92, 81, 82, 83,
        /// 96, 97). xrTable23 declares the same number.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell194;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell195;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell196;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell197;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell198;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell199;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell200;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell201;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell202;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell203;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell204;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell205;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell206;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow97;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell207;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        /// <summary>
        /// xrTable23 stacks fourteen one-cell rows (84, 90, 89, 93, 98, 99, 100, 101, 103, 104,
        /// 105, 106, 107, 108), matching xrTable20's count.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable23;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell208;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell209;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell210;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell211;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell212;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell213;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell215;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell216;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell217;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell218;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell219;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell220;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell221;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow108;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell222;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        /// <summary>
        /// Another named XRControlStyle. Controls pick it up only through their style name, and
        /// only for properties whose StylePriority flag lets the style win.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle styleRowHeaderMediumGrayFontBoldWithBorders;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1165;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox12;
        private DevExpress.XtraReports.UI.XRLabel lblScenarios;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1190;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        /// <summary>
        /// A rich text control. Unlike an XRLabel, its content carries its own character
        /// formatting, which can override the font and colour a style would give.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel741;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioName;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioDefinition;
        private DevExpress.XtraReports.UI.XRLabel xrLabel173;
        private DevExpress.XtraReports.UI.XRLabel xrLabel195;
        private DevExpress.XtraReports.UI.XRLabel xrLabel209;
        private DevExpress.XtraReports.UI.XRLabel xrLabel214;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRRichText xrRichText17;
        /// <summary>
        /// A panel container. Its children move and hide with it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        private DevExpress.XtraReports.UI.XRLabel xrLabel232;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.UI.XRLabel xrLabel134;
        private DevExpress.XtraReports.UI.XRLabel xrLabel183;
        private DevExpress.XtraReports.UI.XRLabel xrLabel215;
        private DevExpress.XtraReports.UI.XRLabel xrLabel216;
        private DevExpress.XtraReports.UI.XRRichText xrRichText18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.UI.XRLabel xrLabel70;
        private DevExpress.XtraReports.UI.XRLabel xrLabel71;
        private DevExpress.XtraReports.UI.XRRichText xrRichText19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        private DevExpress.XtraReports.UI.XRRichText xrRichText21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1476;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1473;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1469;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1483;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1481;
        /// <summary>
        /// Three more named styles. Appearance changes made through them reach every control that
        /// names them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle styleRowHeaderDarkBlueGrayBackground;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderGray;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderBlackFontGray;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1478;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        /// <summary>
        /// A GroupFooterBand prints after the last record of each group, or once after all detail
        /// records when its group header has no group fields.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand DemandNote;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// A nested report with a per-record detail band and a group header. The group header
        /// prints before the detail records.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioKeyResults;
        private DevExpress.XtraReports.UI.DetailBand Detail11;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader10;
        private DevExpress.XtraReports.UI.XRRichText xrRichText22;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioResults;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        /// <summary>
        /// A rich text control. Its height grows with content when CanGrow is set, and that growth
        /// shifts the controls placed below it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText93;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1205;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1206;
        private DevExpress.XtraReports.UI.XRLabel xrLabel411;
        private DevExpress.XtraReports.UI.XRLabel xrLabel412;
        private DevExpress.XtraReports.UI.XRLabel xrLabel413;
        private DevExpress.XtraReports.UI.XRLabel xrLabel414;
        private DevExpress.XtraReports.UI.XRLabel xrLabel679;
        private DevExpress.XtraReports.UI.XRLabel xrLabel678;
        private DevExpress.XtraReports.UI.XRLabel xrLabel677;
        /// <summary>
        /// A picture box. Its image and sizing mode decide how it fills its bounds each time its
        /// band prints.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel318;
        private DevExpress.XtraReports.UI.XRLabel xrLabel362;
        private DevExpress.XtraReports.UI.XRLabel xrLabel363;
        private DevExpress.XtraReports.UI.XRLabel xrLabel386;
        private DevExpress.XtraReports.UI.XRLabel xrLabel446;
        private DevExpress.XtraReports.UI.XRLabel xrLabel458;
        private DevExpress.XtraReports.UI.XRLabel xrLabel467;
        private DevExpress.XtraReports.UI.XRLabel xrLabel476;
        /// <summary>
        /// The last of the plain XRLabel fields. An XRLabel prints fixed text or the result of a
        /// bound expression evaluated for the current record, and CanGrow and CanShrink let its
        /// height follow the printed text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel479;
    }
}
