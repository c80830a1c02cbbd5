/*
 * Holds the fields, decision accessor and data hookup of a DevExpress XtraReport that lays out an
 * inspection decision as bands of labels, tables, rich text, pictures and check boxes.
 * Construction runs in a fixed order. InitializeComponent creates the objects these fields name.
 * The caller's object then becomes bindingSource1's DataSource, and PopulateNotesAndTranslations
 * receives that same object as an InspectionDetailReportViewModel. The XRControlStyle and
 * FormattingRule fields act only through the controls that reference them. Because System.Drawing
 * and System.Windows.Media are both imported, Font and Image are aliased to System.Drawing, and
 * other names defined in both, such as Color or Brush, must be fully qualified here.
 */
using DevExpress.Xpf.DocumentViewer;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Stamp;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Windows.Media;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Private, read-only and without a backing field, so each read goes back to
        /// DecisionHelper.DecisionContent. It returns what that member holds at the moment of the
        /// read, not a snapshot taken when the report was built. If the content behind
        /// DecisionHelper is replaced between construction and document generation, code in this
        /// class that reads Decision at those two points sees two different objects.
        /// </summary>
        DecisionContent Decision { get { return DecisionHelper.DecisionContent; } }

        /// <summary>
        /// Declared without an initializer, so it holds null until code in this class assigns it. A
        /// reader has to allow for null, because calling a string method such as Length or Trim on
        /// it before assignment throws a NullReferenceException.
        /// </summary>
        string systemName;
        /// <summary>
        /// Built by ReportFactory over an InspectionDetailReportViewModel. Every band, control, style and
        /// rule field below is null until InitializeComponent assigns it, so nothing that touches
        /// them may run before this call completes.
        /// </summary>
        public InspectionDetailReport(object dataSource) { InitializeComponent(); this.bindingSource1.DataSource = dataSource; this.PopulateNotesAndTranslations(dataSource as InspectionDetailReportViewModel); }

        /// <summary>
        /// An IContainer for components the report owns. This field and every field after it are
        /// private, so only code inside this class, in any of its partial declarations, can reach
        /// these objects. The constructor relies on InitializeComponent to give the band, control,
        /// style and rule fields their values.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A DetailBand prints once for every row of the data of the report or DetailReportBand
        /// that holds it. At the report's top level the rows come from the report's own data
        /// source. A data source that is a single object rather than a list yields one pass of this
        /// band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand DecisionHeader;
        /// <summary>
        /// TopMarginBand and BottomMarginBand print inside the page margins on every page, and
        /// their heights follow the report's top and bottom Margins. Content placed in them takes
        /// no room from the bands printed between them. With the default ReportUnit of hundredths
        /// of an inch, a top margin of 100 is a one-inch band.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Receives the constructor's dataSource argument unconverted, right after
        /// InitializeComponent returns. PopulateNotesAndTranslations gets the same argument through
        /// an as-cast, which yields null instead of throwing when the runtime type is not
        /// InspectionDetailReportViewModel. So passing a list or a plain string still binds here,
        /// but the notes step is handed null. A null argument leaves this DataSource null and also
        /// reaches the notes step as null.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// A DetailReportBand is a nested report. Its DataMember picks a collection from its data
        /// source or from the parent's current row, and it prints its own DetailBand once per item.
        /// Any ReportHeaderBand, GroupHeaderBand or ReportFooterBand it contains frames those rows.
        /// With three items under that member, the detail prints three times and a report header in
        /// it prints once, before the first item.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioComparison;
        /// <summary>
        /// Which report or DetailReportBand owns this DetailBand is decided when
        /// InitializeComponent adds it to a Bands collection, not by the order of these field
        /// declarations. A band field declared next to a DetailReportBand field is not part of that
        /// band for that reason alone.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Sibling DetailReportBands under the same parent print in order of their Level property,
        /// lowest first. To move one of these sections within the document, change the Level
        /// values; reordering the field declarations has no effect on print order.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand Results;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        /// <summary>
        /// A ReportHeaderBand inside a DetailReportBand prints once for that detail report, before
        /// its first row. At the report's top level it prints once, at the start of the document.
        /// It does not repeat after a page break, so headings that must reappear on later pages
        /// belong in a GroupHeaderBand with RepeatEveryPage set.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        /// <summary>
        /// An XRTable holds XRTableRows, and each row holds XRTableCells placed side by side across
        /// the table's width. A cell's left edge is the sum of the widths of the cells before it in
        /// its row. In a row of cells 200, 150 and 250 wide, the third cell starts at 350 and the
        /// row ends at 600.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableResultsHeader;
        /// <summary>
        /// All cells of a row share the row's height. When a cell's text needs more room and
        /// CanGrow allows it, the whole row grows, which keeps the cells of that row aligned top
        /// and bottom.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        /// <summary>
        /// A ReportFooterBand prints once, after the last row of the report or DetailReportBand
        /// that holds it. Because it follows all of that container's rows, a summary placed in it
        /// can cover every one of them rather than just one row.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
        /// <summary>
        /// An XRLabel shows either fixed Text or a value bound through an expression against the
        /// current data row. By default a label can grow taller to fit long text, and that growth
        /// pushes down the content below it in the same band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        /// <summary>
        /// A FormattingRule pairs a Condition, an expression evaluated against the current data
        /// row, with a Formatting block of appearance and visibility values. When the condition
        /// holds, those values override the control's own for that printing. A rule has no effect
        /// on its own; it applies only to controls or bands that list it in their FormattingRules
        /// collection. Renaming a data field therefore means updating every rule Condition that
        /// mentions it.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfFFDowntimeDefaultRate;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasConstraint;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasShine;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasFindingHiddenFailures;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasMonitoringToPredictFailure;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasCustomImpact;
        private DevExpress.XtraReports.UI.XRLabel xrLabel118;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        /// <summary>
        /// A DetailReportBand whose DataMember yields no items prints no detail rows. Its
        /// ReportPrintOptions govern whether its headers and footers still appear in that case, so
        /// a section heading placed in a header band may show or disappear with an empty list
        /// depending on those options.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenariosTitle;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        /// <summary>
        /// A DetailReportBand nested inside another takes its rows relative to the parent's current
        /// row, so its items restart for each parent item. With two parent items holding four and
        /// one child items, the child detail prints four times under the first parent and once
        /// under the second.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand IndividualScenarioReport;
        private DevExpress.XtraReports.UI.DetailBand ScenarioHeader;
        private DevExpress.XtraReports.UI.DetailReportBand PlannedInspection;
        private DevExpress.XtraReports.UI.DetailBand PlannedInspectionDetail;
        private DevExpress.XtraReports.UI.DetailReportBand FailureModes;
        private DevExpress.XtraReports.UI.DetailBand Detail7;
        private DevExpress.XtraReports.UI.DetailReportBand HiddenFailureRisks;
        private DevExpress.XtraReports.UI.DetailBand HiddenFailureDetail;
        private DevExpress.XtraReports.UI.DetailReportBand PredictedFailure;
        private DevExpress.XtraReports.UI.DetailBand PredictedFailureDetail;
        private DevExpress.XtraReports.UI.DetailReportBand ConstraintsAndShine;
        private DevExpress.XtraReports.UI.DetailBand ConstraintsDetail;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioObservations;
        private DevExpress.XtraReports.UI.DetailBand Detail13;
        /// <summary>
        /// A SubBand is attached beneath a parent band and prints directly after it, in the order
        /// of the parent's SubBands collection. A SubBand can be hidden on its own, for example
        /// through a formatting rule. The hidden part then takes no space and the following content
        /// closes up.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand ScenarioHeaderNote;
        /// <summary>
        /// XRRichText renders formatted text loaded as RTF or HTML, or set as plain text. A long
        /// body can make its band taller, so controls placed below it in the same band move down as
        /// it grows.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        /// <summary>
        /// Typed as a ReportFooterBand, so it prints once after the last row of its container, not
        /// once per page. Content meant to appear on every page belongs in a PageFooterBand
        /// instead.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand PlannedInspectionFooter;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRRichText xrRichText3;
        private DevExpress.XtraReports.UI.XRRichText xrRichText5;
        /// <summary>
        /// A single FormattingRule object can be shared by many controls, so changing its Condition
        /// or Formatting changes all of them at once. A change meant for only one control needs a
        /// rule of its own.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfDowntimeDefaultRate;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfDowntimeDefaultRateFalse;
        /// <summary>
        /// When a control lists several rules, each rule whose Condition holds applies its
        /// Formatting. A rule only overrides the properties its Formatting actually sets. So
        /// visibility set by one rule and colour set by another combine on the same control, and
        /// unset properties keep the control's own or styled values.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsPlaypenOrTemplateOrCustom;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsAuthorised;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsCompletePendingAuthorisation;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsDataRefinements;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsInitial;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfStatusIsCustom;
        /// <summary>
        /// A rule's Condition is an expression string that is checked only while the document is
        /// being built. A misspelt field name or a wrong comparison value in it is not caught when
        /// the code compiles; it shows up only in the printed result.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsAuthorised;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsCompletePendingAuthorisation;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsDataRefinements;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsInitial;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsPlaypenOrTemplateOrCustom;
        /// <summary>
        /// Conditions are evaluated row by row. For a control in a detail band, the same rule can
        /// be true while one scenario row prints and false for the next, so highlighting follows
        /// the data rather than the position on the page.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfIsSelectedScenario;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfIsSelectedScenario;
        /// <summary>
        /// The field list does not show which controls use these rules. That mapping lives in each
        /// control's FormattingRules collection as set up in InitializeComponent, so removing a
        /// rule field calls for removing every reference to it there as well.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule ChangeBackgroundIfIsSelectedScenario;
        private DevExpress.XtraReports.UI.FormattingRule ChangeBackgroundIfIsSelectedScenarioNF;
        private DevExpress.XtraReports.UI.XRLabel xrLabel160;
        /// <summary>
        /// A GroupHeaderBand prints at the start of each group defined by its GroupFields, or once
        /// before the rows of its container when it has no group fields. RepeatEveryPage can
        /// reprint it on each page the group spans. GroupUnion can keep it on the same page as the
        /// group's first row.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel161;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRRichText xrRichText9;
        private DevExpress.XtraReports.UI.XRRichText xrRichText8;
        private DevExpress.XtraReports.UI.XRRichText xrRichText7;
        private DevExpress.XtraReports.UI.XRRichText xrRichText6;
        /// <summary>
        /// An XRPanel groups controls. Its children are positioned relative to the panel, so moving
        /// the panel moves them and hiding it hides them all together. A child at X 20 inside a
        /// panel at X 100 prints 120 units from the band's left edge.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel5;
        private DevExpress.XtraReports.UI.XRPanel xrPanel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel165;
        private DevExpress.XtraReports.UI.XRLabel xrLabel166;
        private DevExpress.XtraReports.UI.XRLabel xrLabel171;
        private DevExpress.XtraReports.UI.XRLabel xrLabel170;
        private DevExpress.XtraReports.UI.XRLabel xrLabel169;
        private DevExpress.XtraReports.UI.XRLabel xrLabel167;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel188;
        private DevExpress.XtraReports.UI.XRLabel xrLabel189;
        private DevExpress.XtraReports.UI.XRLabel xrLabel191;
        private DevExpress.XtraReports.UI.XRLabel xrLabel192;
        private DevExpress.XtraReports.UI.XRLabel xrLabel182;
        private DevExpress.XtraReports.UI.XRLabel xrLabel183;
        private DevExpress.XtraReports.UI.XRLabel xrLabel184;
        private DevExpress.XtraReports.UI.XRLabel xrLabel185;
        private DevExpress.XtraReports.UI.XRLabel xrLabel186;
        private DevExpress.XtraReports.UI.XRLabel xrLabel187;
        private DevExpress.XtraReports.UI.XRLabel xrLabel177;
        private DevExpress.XtraReports.UI.XRLabel xrLabel179;
        private DevExpress.XtraReports.UI.XRLabel xrLabel181;
        private DevExpress.XtraReports.UI.XRLabel xrLabel172;
        private DevExpress.XtraReports.UI.XRLabel xrLabel173;
        private DevExpress.XtraReports.UI.XRLabel xrLabel174;
        private DevExpress.XtraReports.UI.XRLabel xrLabel175;
        private DevExpress.XtraReports.UI.XRLabel xrLabel176;
        private DevExpress.XtraReports.UI.XRPanel xrPanel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel194;
        private DevExpress.XtraReports.UI.XRLabel xrLabel196;
        private DevExpress.XtraReports.UI.XRLabel xrLabel197;
        private DevExpress.XtraReports.UI.XRLabel xrLabel198;
        private DevExpress.XtraReports.UI.XRLabel xrLabel200;
        private DevExpress.XtraReports.UI.XRLabel xrLabel201;
        private DevExpress.XtraReports.UI.XRLabel xrLabel202;
        private DevExpress.XtraReports.UI.XRLabel xrLabel203;
        private DevExpress.XtraReports.UI.XRLabel xrLabel204;
        private DevExpress.XtraReports.UI.XRLabel xrLabel205;
        private DevExpress.XtraReports.UI.XRLabel xrLabel193;
        private DevExpress.XtraReports.UI.XRLabel xrLabel199;
        private DevExpress.XtraReports.UI.XRPanel xrPanel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel178;
        private DevExpress.XtraReports.UI.XRLabel xrLabel180;
        private DevExpress.XtraReports.UI.XRLabel xrLabel206;
        private DevExpress.XtraReports.UI.XRLabel xrLabel207;
        private DevExpress.XtraReports.UI.XRLabel xrLabel208;
        private DevExpress.XtraReports.UI.XRLabel xrLabel209;
        private DevExpress.XtraReports.UI.XRLabel xrLabel210;
        private DevExpress.XtraReports.UI.XRLabel xrLabel211;
        private DevExpress.XtraReports.UI.XRLabel xrLabel212;
        private DevExpress.XtraReports.UI.XRLabel xrLabel213;
        private DevExpress.XtraReports.UI.XRLabel xrLabel214;
        private DevExpress.XtraReports.UI.XRLabel xrLabel215;
        private DevExpress.XtraReports.UI.XRLabel xrLabel221;
        private DevExpress.XtraReports.UI.XRLabel xrLabel222;
        private DevExpress.XtraReports.UI.XRLabel xrLabel223;
        private DevExpress.XtraReports.UI.XRLabel xrLabel224;
        private DevExpress.XtraReports.UI.XRLabel xrLabel225;
        private DevExpress.XtraReports.UI.XRLabel xrLabel226;
        private DevExpress.XtraReports.UI.XRLabel xrLabel227;
        private DevExpress.XtraReports.UI.XRLabel xrLabel228;
        private DevExpress.XtraReports.UI.XRLabel xrLabel229;
        private DevExpress.XtraReports.UI.XRLabel xrLabel230;
        private DevExpress.XtraReports.UI.XRLabel xrLabel231;
        private DevExpress.XtraReports.UI.XRLabel xrLabel232;
        private DevExpress.XtraReports.UI.XRLabel xrLabel233;
        private DevExpress.XtraReports.UI.XRLabel xrLabel234;
        private DevExpress.XtraReports.UI.XRLabel xrLabel235;
        private DevExpress.XtraReports.UI.XRLabel xrLabel236;
        private DevExpress.XtraReports.UI.XRLabel xrLabel237;
        private DevExpress.XtraReports.UI.XRLabel xrLabel238;
        private DevExpress.XtraReports.UI.XRLabel xrLabel239;
        private DevExpress.XtraReports.UI.XRRichText xrRichText10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel260;
        private DevExpress.XtraReports.UI.XRLabel xrLabel262;
        private DevExpress.XtraReports.UI.XRPanel xrPanel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel278;
        private DevExpress.XtraReports.UI.XRLabel xrLabel279;
        private DevExpress.XtraReports.UI.XRLabel xrLabel280;
        private DevExpress.XtraReports.UI.XRLabel xrLabel281;
        private DevExpress.XtraReports.UI.XRLabel xrLabel282;
        private DevExpress.XtraReports.UI.XRLabel xrLabel288;
        private DevExpress.XtraReports.UI.XRRichText xrRichText16;
        private DevExpress.XtraReports.UI.XRPanel xrPanel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel275;
        private DevExpress.XtraReports.UI.XRLabel xrLabel276;
        private DevExpress.XtraReports.UI.XRLabel xrLabel277;
        private DevExpress.XtraReports.UI.XRRichText xrRichText15;
        private DevExpress.XtraReports.UI.XRPanel xrPanel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel264;
        private DevExpress.XtraReports.UI.XRLabel xrLabel265;
        private DevExpress.XtraReports.UI.XRLabel xrLabel266;
        private DevExpress.XtraReports.UI.XRLabel xrLabel267;
        private DevExpress.XtraReports.UI.XRLabel xrLabel269;
        private DevExpress.XtraReports.UI.XRLabel xrLabel270;
        private DevExpress.XtraReports.UI.XRLabel xrLabel271;
        private DevExpress.XtraReports.UI.XRLabel xrLabel273;
        private DevExpress.XtraReports.UI.XRRichText xrRichText14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel272;
        private DevExpress.XtraReports.UI.XRLabel xrLabel289;
        private DevExpress.XtraReports.UI.XRLabel xrLabel290;
        private DevExpress.XtraReports.UI.XRLabel xrLabel291;
        private DevExpress.XtraReports.UI.XRLabel xrLabel268;
        private DevExpress.XtraReports.UI.XRLabel xrLabel292;
        private DevExpress.XtraReports.UI.XRLabel xrLabel284;
        private DevExpress.XtraReports.UI.XRLabel xrLabel283;
        private DevExpress.XtraReports.UI.XRLabel xrLabel287;
        private DevExpress.XtraReports.UI.XRLabel xrLabel285;
        private DevExpress.XtraReports.UI.XRLabel xrLabel294;
        private DevExpress.XtraReports.UI.XRLabel xrLabel295;
        private DevExpress.XtraReports.UI.XRLabel xrLabel297;
        private DevExpress.XtraReports.UI.XRLabel xrLabel296;
        /// <summary>
        /// An XRCheckBox draws a box whose state comes from CheckBoxState or from a value bound to
        /// it. A bound true shows it checked and a bound false shows it unchecked, with an optional
        /// caption beside the box.
        /// </summary>
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox11;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox10;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox9;
        private DevExpress.XtraReports.UI.XRPanel xrPanel17;
        private DevExpress.XtraReports.UI.XRPanel xrPanel19;
        private DevExpress.XtraReports.UI.XRPanel xrPanel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel306;
        private DevExpress.XtraReports.UI.XRPanel xrPanel16;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel298;
        private DevExpress.XtraReports.UI.XRLabel xrLabel299;
        private DevExpress.XtraReports.UI.XRLabel xrLabel301;
        private DevExpress.XtraReports.UI.XRLabel xrLabel302;
        private DevExpress.XtraReports.UI.XRLabel xrLabel303;
        private DevExpress.XtraReports.UI.XRLabel xrLabel304;
        private DevExpress.XtraReports.UI.XRLabel xrLabel305;
        private DevExpress.XtraReports.UI.XRRichText xrRichText17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel308;
        private DevExpress.XtraReports.UI.XRLabel xrLabel309;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel313;
        private DevExpress.XtraReports.UI.XRLabel xrLabel314;
        private DevExpress.XtraReports.UI.XRLabel xrLabel310;
        private DevExpress.XtraReports.UI.XRLabel xrLabel311;
        private DevExpress.XtraReports.UI.XRLabel xrLabel316;
        private DevExpress.XtraReports.UI.XRLabel xrLabel315;
        private DevExpress.XtraReports.UI.XRRichText xrRichText19;
        private DevExpress.XtraReports.UI.XRRichText xrRichText18;
        private DevExpress.XtraReports.UI.XRPanel xrPanel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel317;
        private DevExpress.XtraReports.UI.XRLabel xrLabel318;
        private DevExpress.XtraReports.UI.XRLabel xrLabel319;
        private DevExpress.XtraReports.UI.XRLabel xrLabel320;
        private DevExpress.XtraReports.UI.XRLabel xrLabel321;
        private DevExpress.XtraReports.UI.XRLabel xrLabel322;
        private DevExpress.XtraReports.UI.XRLabel xrLabel323;
        private DevExpress.XtraReports.UI.XRLabel xrLabel324;
        private DevExpress.XtraReports.UI.XRLabel xrLabel325;
        private DevExpress.XtraReports.UI.XRLabel xrLabel326;
        private DevExpress.XtraReports.UI.XRLabel xrLabel327;
        private DevExpress.XtraReports.UI.XRLabel xrLabel328;
        private DevExpress.XtraReports.UI.XRLabel xrLabel334;
        private DevExpress.XtraReports.UI.XRLabel xrLabel335;
        private DevExpress.XtraReports.UI.XRLabel xrLabel336;
        private DevExpress.XtraReports.UI.XRLabel xrLabel337;
        private DevExpress.XtraReports.UI.XRLabel xrLabel338;
        private DevExpress.XtraReports.UI.XRLabel xrLabel339;
        private DevExpress.XtraReports.UI.XRLabel xrLabel340;
        private DevExpress.XtraReports.UI.XRLabel xrLabel341;
        private DevExpress.XtraReports.UI.XRLabel xrLabel342;
        private DevExpress.XtraReports.UI.XRLabel xrLabel343;
        private DevExpress.XtraReports.UI.XRLabel xrLabel344;
        private DevExpress.XtraReports.UI.XRLabel xrLabel345;
        private DevExpress.XtraReports.UI.XRLabel xrLabel346;
        private DevExpress.XtraReports.UI.XRLabel xrLabel347;
        private DevExpress.XtraReports.UI.XRLabel xrLabel348;
        private DevExpress.XtraReports.UI.XRLabel xrLabel349;
        private DevExpress.XtraReports.UI.XRLabel xrLabel350;
        private DevExpress.XtraReports.UI.XRLabel xrLabel351;
        private DevExpress.XtraReports.UI.XRLabel xrLabel352;
        private DevExpress.XtraReports.UI.XRPanel xrPanel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel353;
        private DevExpress.XtraReports.UI.XRLabel xrLabel354;
        private DevExpress.XtraReports.UI.XRLabel xrLabel355;
        private DevExpress.XtraReports.UI.XRLabel xrLabel356;
        private DevExpress.XtraReports.UI.XRLabel xrLabel357;
        private DevExpress.XtraReports.UI.XRLabel xrLabel358;
        private DevExpress.XtraReports.UI.XRLabel xrLabel359;
        private DevExpress.XtraReports.UI.XRLabel xrLabel360;
        private DevExpress.XtraReports.UI.XRLabel xrLabel361;
        private DevExpress.XtraReports.UI.XRLabel xrLabel362;
        private DevExpress.XtraReports.UI.XRLabel xrLabel363;
        private DevExpress.XtraReports.UI.XRLabel xrLabel364;
        private DevExpress.XtraReports.UI.XRLabel xrLabel370;
        private DevExpress.XtraReports.UI.XRLabel xrLabel371;
        private DevExpress.XtraReports.UI.XRLabel xrLabel372;
        private DevExpress.XtraReports.UI.XRLabel xrLabel373;
        private DevExpress.XtraReports.UI.XRLabel xrLabel374;
        private DevExpress.XtraReports.UI.XRLabel xrLabel375;
        private DevExpress.XtraReports.UI.XRLabel xrLabel376;
        private DevExpress.XtraReports.UI.XRLabel xrLabel377;
        private DevExpress.XtraReports.UI.XRLabel xrLabel378;
        private DevExpress.XtraReports.UI.XRLabel xrLabel379;
        private DevExpress.XtraReports.UI.XRLabel xrLabel380;
        private DevExpress.XtraReports.UI.XRLabel xrLabel381;
        private DevExpress.XtraReports.UI.XRLabel xrLabel382;
        private DevExpress.XtraReports.UI.XRLabel xrLabel383;
        private DevExpress.XtraReports.UI.XRLabel xrLabel384;
        private DevExpress.XtraReports.UI.XRLabel xrLabel385;
        private DevExpress.XtraReports.UI.XRLabel xrLabel386;
        private DevExpress.XtraReports.UI.XRLabel xrLabel387;
        private DevExpress.XtraReports.UI.XRLabel xrLabel388;
        /// <summary>
        /// A GroupField sorts ascending by default, so the rows of the container are ordered by the
        /// group fields before they are grouped. Adding a group field to a header like this one
        /// also changes the order in which the detail band prints its rows.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel390;
        private DevExpress.XtraReports.UI.XRPanel xrPanel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel395;
        private DevExpress.XtraReports.UI.XRLabel xrLabel396;
        private DevExpress.XtraReports.UI.XRLabel xrLabel392;
        private DevExpress.XtraReports.UI.XRLabel xrLabel393;
        private DevExpress.XtraReports.UI.XRLabel xrLabel394;
        private DevExpress.XtraReports.UI.XRRichText xrRichText20;
        private DevExpress.XtraReports.UI.XRPanel xrPanel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel397;
        private DevExpress.XtraReports.UI.XRLabel xrLabel398;
        private DevExpress.XtraReports.UI.XRLabel xrLabel400;
        private DevExpress.XtraReports.UI.XRLabel xrLabel401;
        private DevExpress.XtraReports.UI.XRLabel xrLabel402;
        private DevExpress.XtraReports.UI.XRRichText xrRichText21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel403;
        private DevExpress.XtraReports.UI.XRLabel xrLabel404;
        private DevExpress.XtraReports.UI.XRLabel xrLabel406;
        private DevExpress.XtraReports.UI.XRLabel xrLabel407;
        private DevExpress.XtraReports.UI.XRLabel xrLabel408;
        private DevExpress.XtraReports.UI.XRLabel xrLabel409;
        /// <summary>
        /// A GroupFooterBand prints after the last row of each group, or once after all rows of its
        /// container when no group is defined. A note placed here follows the detail rows it
        /// accompanies rather than preceding them.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand HiddenFailureCostsNote;
        /// <summary>
        /// XRPictureBox shows an image from its ImageSource or a bound value, drawn according to
        /// its Sizing mode. With ZoomImage, a 400 by 200 image in a 200 by 200 box is drawn at 200
        /// by 100, keeping its proportions and leaving the rest of the box empty.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        /// <summary>
        /// Graphs shown through picture boxes are fixed images once the document is built. A
        /// picture box with no image prints blank but still occupies its height unless the box or
        /// its band is hidden.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioResultsGraphs;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel436;
        /// <summary>
        /// Hiding a band through Visible or a formatting rule removes its height from the page, so
        /// the bands after it move up. Hiding only the controls inside it leaves an empty gap the
        /// height of the band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ShineDetail;
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        /// <summary>
        /// One rule carries one Condition. Showing one control and hiding another on the same test
        /// therefore needs two rule objects with opposite conditions, and when the test changes,
        /// both must be edited together or the controls will overlap or both disappear.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfFFDowntimeDefaultRateFalse;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfOperationalFailureDowntimeDefaultRate;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfOperationalFailureDowntimeDefaultRateFalse;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfPermissibleLimitDowntimeDefaultRate;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfPermissibleLimitDowntimeDefaultRateFalse;
        private DevExpress.XtraReports.UI.XRLabel xrLabel261;
        /// <summary>
        /// Splitting a section across several SubBands lets each part be shown or hidden
        /// separately. The visible parts close up with no gap where a hidden sub-band would have
        /// printed.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand PredictedMeasurement;
        private DevExpress.XtraReports.UI.SubBand PredictedDeterioration;
        private DevExpress.XtraReports.UI.SubBand PredictedFailureB;
        private DevExpress.XtraReports.UI.XRLabel xrLabel245;
        private DevExpress.XtraReports.UI.XRRichText xrRichText11;
        private DevExpress.XtraReports.UI.XRPanel xrPanel10;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel255;
        private DevExpress.XtraReports.UI.XRLabel xrLabel253;
        private DevExpress.XtraReports.UI.XRLabel xrLabel252;
        private DevExpress.XtraReports.UI.XRLabel xrLabel251;
        private DevExpress.XtraReports.UI.XRLabel xrLabel250;
        private DevExpress.XtraReports.UI.XRLabel xrLabel249;
        private DevExpress.XtraReports.UI.XRLabel xrLabel243;
        private DevExpress.XtraReports.UI.XRLabel xrLabel254;
        private DevExpress.XtraReports.UI.XRRichText xrRichText12;
        private DevExpress.XtraReports.UI.XRPanel xrPanel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel256;
        private DevExpress.XtraReports.UI.XRLabel xrLabel242;
        private DevExpress.XtraReports.UI.XRLabel xrLabel246;
        private DevExpress.XtraReports.UI.XRRichText xrRichText13;
        private DevExpress.XtraReports.UI.XRPanel xrPanel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel257;
        private DevExpress.XtraReports.UI.XRLabel xrLabel248;
        private DevExpress.XtraReports.UI.XRRichText xrRichText4;
        private DevExpress.XtraReports.UI.XRPanel xrPanel24;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox1;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox2;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox3;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox4;
        /// <summary>
        /// SensitivityResults, SensitivityResultsMin and SensitivityResultsMax are separate
        /// DetailReportBands. Each walks its own DataMember and keeps its own layout, so a column
        /// added to one does not appear in the other two.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SensitivityResults;
        private DevExpress.XtraReports.UI.DetailBand Detail10;
        private DevExpress.XtraReports.UI.DetailReportBand SensitivityResultsMin;
        private DevExpress.XtraReports.UI.DetailBand Detail11;
        private DevExpress.XtraReports.UI.DetailReportBand SensitivityResultsMax;
        private DevExpress.XtraReports.UI.DetailBand Detail14;
        /// <summary>
        /// A graph section built as its own DetailReportBand prints its picture once per item of
        /// its DataMember. One item gives one graph, and an empty member gives no graph at all.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SensitivityGraph;
        private DevExpress.XtraReports.UI.DetailBand SensitivityGraphDetail;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel551;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel438;
        private DevExpress.XtraReports.UI.XRLabel xrLabel521;
        /// <summary>
        /// A header table and a value table in different bands are separate objects. Keeping their
        /// column edges lined up means giving matching cells the same widths in both tables,
        /// because nothing links the cells of one table to those of the other.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRLabel xrLabel461;
        private DevExpress.XtraReports.UI.XRLabel xrLabel463;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel464;
        private DevExpress.XtraReports.UI.XRLabel xrLabel465;
        private DevExpress.XtraReports.UI.XRLabel xrLabel462;
        /// <summary>
        /// A PageFooterBand prints at the bottom of every page, just above the bottom margin,
        /// whichever section is running at the time. Its height is taken from the space available
        /// to other bands on each page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel623;
        private DevExpress.XtraReports.UI.XRLabel xrLabel622;
        private DevExpress.XtraReports.UI.XRLabel xrLabel483;
        private DevExpress.XtraReports.UI.XRLabel xrLabel482;
        private DevExpress.XtraReports.UI.XRLabel xrLabel481;
        private DevExpress.XtraReports.UI.XRLabel xrLabel478;
        private DevExpress.XtraReports.UI.XRLabel xrLabel479;
        private DevExpress.XtraReports.UI.XRLabel xrLabel480;
        private DevExpress.XtraReports.UI.XRLabel xrLabel475;
        private DevExpress.XtraReports.UI.XRLabel xrLabel476;
        private DevExpress.XtraReports.UI.XRLabel xrLabel477;
        private DevExpress.XtraReports.UI.XRLabel xrLabel469;
        private DevExpress.XtraReports.UI.XRLabel xrLabel470;
        private DevExpress.XtraReports.UI.XRLabel xrLabel471;
        private DevExpress.XtraReports.UI.XRLabel xrLabel473;
        private DevExpress.XtraReports.UI.XRLabel xrLabel472;
        private DevExpress.XtraReports.UI.XRLabel xrLabel474;
        /// <summary>
        /// The status and audit section is a DetailReportBand, so its detail band repeats once for
        /// each item its DataMember yields under the current parent row.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand StatusAndAuditReport;
        private DevExpress.XtraReports.UI.DetailBand StatusandAuditDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel484;
        /// <summary>
        /// The approval, decision summary, author and participant sections are four separate
        /// DetailReportBands, each with its own DetailBand. They print in Level order among their
        /// siblings, and an empty data member in one leaves the others unaffected.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ApprovalDetailReport;
        private DevExpress.XtraReports.UI.DetailBand ApprovalDetail;
        private DevExpress.XtraReports.UI.DetailReportBand DecisionSummaryDetailReport;
        private DevExpress.XtraReports.UI.DetailBand DecisionSummaryDetail;
        private DevExpress.XtraReports.UI.DetailReportBand AuthorDetailReport;
        private DevExpress.XtraReports.UI.DetailBand AuthorDetail;
        private DevExpress.XtraReports.UI.DetailReportBand ParticipantsDetailReport;
        private DevExpress.XtraReports.UI.DetailBand ParticipantsDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel495;
        private DevExpress.XtraReports.UI.XRLabel xrLabel496;
        private DevExpress.XtraReports.UI.XRLabel xrLabel497;
        private DevExpress.XtraReports.UI.XRLabel xrLabel498;
        /// <summary>
        /// Grouping a set of labels in a panel keeps their relative layout when the block is moved.
        /// Setting the panel's visibility shows or hides the whole block in one step.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel485;
        private DevExpress.XtraReports.UI.XRLabel xrLabel486;
        private DevExpress.XtraReports.UI.XRLabel xrLabel487;
        private DevExpress.XtraReports.UI.XRLabel xrLabel488;
        private DevExpress.XtraReports.UI.XRLabel xrLabel489;
        private DevExpress.XtraReports.UI.XRLabel xrLabel490;
        private DevExpress.XtraReports.UI.XRLabel xrLabel491;
        private DevExpress.XtraReports.UI.XRLabel xrLabel492;
        /// <summary>
        /// A table in a GroupHeaderBand can serve as column headings for the rows printed below it.
        /// With RepeatEveryPage set on that header, the headings reappear after each page break
        /// inside the group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader8;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader9;
        /// <summary>
        /// Each of these ReportHeaderBands prints once for the report or DetailReportBand that
        /// contains it, before that container's first row.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader6;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader7;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader8;
        private DevExpress.XtraReports.UI.GroupHeaderBand ParticipantHeader;
        /// <summary>
        /// A graph placed on its own SubBand can be hidden without leaving an empty area in the
        /// parent band. The field is referenced by this exact spelling, so renaming it means
        /// renaming every use across the class's partial declarations.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand DetiorationRateGraph;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox9;
        /// <summary>
        /// Its DataMember decides how many times its picture boxes print: one detail pass per item.
        /// A member holding one item gives one set of images, and an empty member gives none.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailProbabilittyOpertaionalFailureGraphandFIndingOutsideLImits;
        private DevExpress.XtraReports.UI.DetailBand Detail16;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox10;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox11;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        /// <summary>
        /// Cells in these tables bound to data show one value per printed row, because the table
        /// repeats with the band that holds it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell149;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell151;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell152;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell153;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell154;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell155;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell156;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell157;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell158;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell159;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell135;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell137;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        /// <summary>
        /// ScenarioResultDetails and SelectedScenarioResultDetails are separate detail reports.
        /// Narrowing the second one's rows depends on its own DataMember or FilterString, not on
        /// anything it shares with the first.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioResultDetails;
        private DevExpress.XtraReports.UI.DetailBand Detail12;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader10;
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioResultDetails;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel148;
        private DevExpress.XtraReports.UI.XRLabel xrLabel190;
        private DevExpress.XtraReports.UI.XRTable xrTable23;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell228;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell231;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell234;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell236;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell256;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell163;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell257;
        private DevExpress.XtraReports.UI.XRTable xrTable24;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell258;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell262;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell263;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell264;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell268;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell269;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell166;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell165;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell270;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell173;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell174;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell175;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell176;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell177;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell178;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell179;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell180;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell181;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell182;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell183;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell184;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        /// <summary>
        /// A SubBand prints immediately after its parent band, so content placed here stays
        /// attached to that band's output rather than being positioned separately.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBand2;
        /// <summary>
        /// Typed as a GroupFooterBand, it prints after each group's last row, or once after the
        /// container's rows when no group fields exist.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel26;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox16;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox15;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        /// <summary>
        /// XRPageInfo shows whatever its PageInfo setting selects, such as the page number, page of
        /// total, or the current date. A page-of-total value is filled in only after the whole
        /// document has been paginated. With a format such as Page {0} of {1}, the third of twelve
        /// pages reads Page 3 of 12.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        /// <summary>
        /// A DetailReportBand dedicated to sensitivity output for one scenario. Its row count comes
        /// from its own DataMember, independent of the other sensitivity bands.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioSensitivityBand;
        private DevExpress.XtraReports.UI.DetailBand Detail18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell192;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell193;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell194;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell195;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell196;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell197;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell198;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell199;
        /// <summary>
        /// Prints once before the first row of its containing detail report, so a title or column
        /// heading placed here appears only at the start of that section.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRLabel xrLabel77;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader12;
        private DevExpress.XtraReports.UI.XRTable xrTable15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell145;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell148;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell185;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell186;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell187;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell188;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell189;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell190;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell191;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        /// <summary>
        /// Picture boxes on separate SubBands can be shown or hidden per sub-band, letting each
        /// graph be dropped without leaving empty space.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBand4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox7;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox8;
        private DevExpress.XtraReports.UI.SubBand SubBand5;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell201;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell200;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell203;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell202;
        /// <summary>
        /// A DetailReportBand used to carry a section title prints its detail once per item of its
        /// DataMember. If that member is empty, the title is not printed.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DecisionSummaryTitle;
        private DevExpress.XtraReports.UI.DetailBand Detail20;
        /// <summary>
        /// XRControlStyle objects are named styles kept in the report's StyleSheet. A control picks
        /// one up through its StyleName, and its StylePriority flags decide, property by property,
        /// whether the style's value or the control's own value wins. Editing a style's font or
        /// colour therefore changes every control that uses it with priority set.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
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
        /// <summary>
        /// Besides a main style, a control can take an EvenStyle and an OddStyle, which alternate
        /// on successive detail rows. A striped table layout can be changed in the styles without
        /// touching the controls.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellBlueFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleTotalRow;
        private DevExpress.XtraReports.UI.XRControlStyle styleSectionHeaderWithBigFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderBlue;
        private DevExpress.XtraReports.UI.XRControlStyle styleRowHeaderBlue;
        private DevExpress.XtraReports.UI.XRControlStyle styleSectionHeaderWithMediumFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleSectionHeaderWithSmallFont;
        private DevExpress.XtraReports.UI.XRControlStyle styleBreadcrumb;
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
        /// <summary>
        /// Styles differ only in the appearance values they set. Font, colours, borders, padding
        /// and text alignment set on a style apply to a control only where that control's
        /// StylePriority gives the style precedence.
        /// </summary>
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
        /// <summary>
        /// The report-level ReportHeaderBand prints once at the start of the document, before any
        /// detail row or nested detail report.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel670;
        private DevExpress.XtraReports.UI.XRLabel xrLabel671;
        private DevExpress.XtraReports.UI.SubBand SubBand6;
        /// <summary>
        /// XRTableOfContents builds its entries from controls that carry a Bookmark, nested under
        /// their BookmarkParent, and fills in page numbers after the document is laid out. A
        /// section whose controls set no Bookmark is left out. A bookmark on a control in a detail
        /// band yields one entry per printed row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableOfContents xrTableOfContents1;
        /// <summary>
        /// The decision definition section is a DetailReportBand, so its content repeats per item
        /// of its DataMember and moves within the document through its Level.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DecisionDefinition;
        private DevExpress.XtraReports.UI.DetailBand Detail21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblDecisionDefinition;
        private DevExpress.XtraReports.UI.XRLabel xrLabel114;
        private DevExpress.XtraReports.UI.XRLabel xrLabel116;
        private DevExpress.XtraReports.UI.XRLabel xrLabel120;
        private DevExpress.XtraReports.UI.XRLabel xrLabel672;
        private DevExpress.XtraReports.UI.XRLabel xrLabel673;
        private DevExpress.XtraReports.UI.XRLabel xrLabel674;
        private DevExpress.XtraReports.UI.XRLabel lblDecisionNameWithVersion;
        private DevExpress.XtraReports.UI.SubBand SubBand7;
        private DevExpress.XtraReports.UI.SubBand SubBand8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1151;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1152;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1153;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1154;
        /// <summary>
        /// XRShape draws a vector figure chosen by its Shape property, such as a rectangle, ellipse
        /// or line, using its FillColor and ForeColor. It is positioned like any other control in
        /// its band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1146;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1147;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1148;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1149;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1150;
        private DevExpress.XtraReports.UI.XRTable xrTable35;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell507;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell289;
        private DevExpress.XtraReports.UI.XRTable xrTable36;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell287;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell288;
        private DevExpress.XtraReports.UI.XRTable xrTable37;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell285;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell286;
        private DevExpress.XtraReports.UI.XRTable xrTable38;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell283;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell284;
        private DevExpress.XtraReports.UI.XRShape xrShape5;
        private DevExpress.XtraReports.UI.XRShape xrShape4;
        private DevExpress.XtraReports.UI.XRShape xrShape3;
        private DevExpress.XtraReports.UI.XRShape xrShape2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1145;
        /// <summary>
        /// BusinessCase and DecisionMaking are DetailReportBands. Each walks its own DataMember,
        /// and a header band inside one prints once before that section's rows.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand BusinessCase;
        private DevExpress.XtraReports.UI.DetailReportBand DecisionMaking;
        private DevExpress.XtraReports.UI.DetailBand Detail22;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1162;
        private DevExpress.XtraReports.UI.XRTable xrTable41;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell522;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell523;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell524;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell525;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell305;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell306;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell307;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader13;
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
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel122;
        private DevExpress.XtraReports.UI.XRLabel xrLabel113;
        private DevExpress.XtraReports.UI.XRLabel lblSummaryScenarios;
        private DevExpress.XtraReports.UI.XRLabel lblSummaryAndRecommended;
        private DevExpress.XtraReports.UI.XRLabel xrLabel112;
        private DevExpress.XtraReports.UI.XRTable xrTable42;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell308;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell526;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel119;
        private DevExpress.XtraReports.UI.XRLabel xrLabel123;
        private DevExpress.XtraReports.UI.XRLabel xrLabel124;
        private DevExpress.XtraReports.UI.XRLabel xrLabel125;
        private DevExpress.XtraReports.UI.XRLabel xrLabel126;
        private DevExpress.XtraReports.UI.XRLabel xrLabel133;
        private DevExpress.XtraReports.UI.XRLabel xrLabel134;
        private DevExpress.XtraReports.UI.XRLabel xrLabel135;
        private DevExpress.XtraReports.UI.XRLabel xrLabel136;
        /// <summary>
        /// Vertical bands lay records out as columns rather than rows. A report or detail report
        /// holds either a DetailBand or vertical bands, not both, so VerticalDetail, VerticalHeader
        /// and VerticalTotal work together in a container with no DetailBand of its own.
        /// </summary>
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail;
        /// <summary>
        /// The VerticalHeaderBand prints row captions at the left of the vertical records. The
        /// VerticalTotalBand prints after the last record column.
        /// </summary>
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel130;
        private DevExpress.XtraReports.UI.XRLabel lblBusinessCase;
        private DevExpress.XtraReports.UI.XRLabel xrLabel137;
        private DevExpress.XtraReports.UI.XRLabel xrLabel142;
        private DevExpress.XtraReports.UI.XRLabel xrLabel143;
        private DevExpress.XtraReports.UI.VerticalTotalBand VerticalTotal;
        /// <summary>
        /// In a vertical band, each record becomes a new column to the right of the previous one,
        /// so a table here reads top to bottom for one record. With three records, the band's
        /// content appears three times side by side. Records that do not fit the page width
        /// continue on a further page.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell214;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell204;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell205;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell206;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell207;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell208;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell209;
        private DevExpress.XtraReports.UI.XRLabel xrLabel144;
        private DevExpress.XtraReports.UI.XRTable xrTable18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell210;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell211;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell212;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell213;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell215;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell216;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell217;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell218;
        private DevExpress.XtraReports.UI.XRTable xrTable19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell219;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell220;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell221;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell222;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell223;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell224;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell225;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell226;
        /// <summary>
        /// NFFactorsConsideredReport and SummaryOfRiskReliabilityImpacts are DetailReportBands.
        /// Each can host its own set of vertical bands, which is why separate VerticalDetail,
        /// VerticalHeader and VerticalTotal fields follow.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand NFFactorsConsideredReport;
        private DevExpress.XtraReports.UI.DetailReportBand SummaryOfRiskReliabilityImpacts;
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail2;
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader2;
        private DevExpress.XtraReports.UI.VerticalTotalBand VerticalTotal2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader17;
        /// <summary>
        /// A DetailReportBand with a generic name works like the named ones. What it prints is set
        /// entirely by its DataMember and the bands InitializeComponent places in it.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail1;
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader1;
        private DevExpress.XtraReports.UI.VerticalTotalBand VerticalTotal1;
        private DevExpress.XtraReports.UI.DetailBand Detail19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel145;
        private DevExpress.XtraReports.UI.XRLabel xrLabel146;
        private DevExpress.XtraReports.UI.XRTable xrTable22;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell227;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell229;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell230;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell232;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell233;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell235;
        private DevExpress.XtraReports.UI.XRTable xrTable25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell237;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell238;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell239;
        private DevExpress.XtraReports.UI.XRLabel xrLabel147;
        private DevExpress.XtraReports.UI.XRTable xrTable26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell240;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell241;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell242;
        private DevExpress.XtraReports.UI.XRLabel xrLabel151;
        private DevExpress.XtraReports.UI.XRTable xrTable20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell243;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell244;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell245;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell246;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell247;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell248;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell249;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell250;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell251;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell252;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell253;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell254;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell255;
        private DevExpress.XtraReports.UI.XRTable xrTable21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell259;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell260;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell261;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell265;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell266;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell267;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell271;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow95;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell272;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell273;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow97;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell274;
        private DevExpress.XtraReports.UI.XRLabel xrLabel216;
        private DevExpress.XtraReports.UI.XRTable xrTable27;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell275;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell276;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell277;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell278;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell279;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell280;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell281;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell282;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell290;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow108;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell291;
        /// <summary>
        /// Timing graphs for the selected scenario sit in their own DetailReportBand. The number of
        /// graph sets printed follows the number of items under its DataMember.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioTimingsGraphs;
        private DevExpress.XtraReports.UI.DetailBand Detail15;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox12;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1165;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1190;
        private DevExpress.XtraReports.UI.XRLabel lblScenarios;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRRichText xrRichText55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel741;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioName;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioDefinition;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.UI.XRLabel xrLabel74;
        private DevExpress.XtraReports.UI.XRLabel xrLabel110;
        private DevExpress.XtraReports.UI.XRLabel xrLabel195;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.UI.XRLabel xrLabel70;
        private DevExpress.XtraReports.UI.XRLabel xrLabel71;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        /// <summary>
        /// TaskCosts, TaskCostsNF and TaskCostsNonLumpSum, the last two declared further down, are
        /// three independent DetailReportBands. Whichever has items under its DataMember prints.
        /// Whether one variant shows instead of another depends on the data or on visibility rules,
        /// not on these declarations.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand TaskCosts;
        private DevExpress.XtraReports.UI.DetailBand Detail23;
        private DevExpress.XtraReports.UI.DetailReportBand FactorsIncluded;
        private DevExpress.XtraReports.UI.DetailBand Detail24;
        /// <summary>
        /// TaskScheduling is a DetailReportBand of its own, so its position among sibling sections
        /// comes from its Level and its row count from its DataMember.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand TaskScheduling;
        private DevExpress.XtraReports.UI.DetailBand Detail25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.XRRichText xrRichText24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private DevExpress.XtraReports.UI.XRPanel xrPanel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel218;
        private DevExpress.XtraReports.UI.XRLabel xrLabel219;
        private DevExpress.XtraReports.UI.XRLabel xrLabel220;
        private DevExpress.XtraReports.UI.XRLabel xrLabel329;
        private DevExpress.XtraReports.UI.XRLabel xrLabel330;
        private DevExpress.XtraReports.UI.XRLabel xrLabel331;
        private DevExpress.XtraReports.UI.XRLabel xrLabel332;
        private DevExpress.XtraReports.UI.XRLabel xrLabel333;
        private DevExpress.XtraReports.UI.XRRichText xrRichText23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel367;
        private DevExpress.XtraReports.UI.DetailReportBand TaskCostsNF;
        private DevExpress.XtraReports.UI.DetailBand Detail26;
        private DevExpress.XtraReports.UI.DetailReportBand TaskCostsNonLumpSum;
        private DevExpress.XtraReports.UI.DetailBand Detail27;
        /// <summary>
        /// Labels collected in this panel move and hide together. A label placed outside the panel
        /// is positioned relative to the band instead.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel83;
        private DevExpress.XtraReports.UI.XRLabel xrLabel80;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRLabel xrLabel89;
        private DevExpress.XtraReports.UI.XRLabel xrLabel90;
        private DevExpress.XtraReports.UI.XRLabel xrLabel91;
        private DevExpress.XtraReports.UI.XRLabel xrLabel92;
        private DevExpress.XtraReports.UI.XRLabel xrLabel93;
        private DevExpress.XtraReports.UI.XRLabel xrLabel94;
        private DevExpress.XtraReports.UI.XRLabel xrLabel100;
        private DevExpress.XtraReports.UI.XRLabel xrLabel102;
        private DevExpress.XtraReports.UI.XRLabel xrLabel104;
        private DevExpress.XtraReports.UI.XRLabel xrLabel368;
        private DevExpress.XtraReports.UI.XRLabel xrLabel369;
        private DevExpress.XtraReports.UI.XRLabel xrLabel426;
        private DevExpress.XtraReports.UI.XRLabel xrLabel427;
        private DevExpress.XtraReports.UI.XRLabel xrLabel428;
        private DevExpress.XtraReports.UI.XRLabel xrLabel429;
        private DevExpress.XtraReports.UI.XRLabel xrLabel430;
        private DevExpress.XtraReports.UI.XRLabel xrLabel431;
        private DevExpress.XtraReports.UI.XRLabel xrLabel432;
        private DevExpress.XtraReports.UI.XRLabel xrLabel439;
        private DevExpress.XtraReports.UI.XRLabel xrLabel440;
        private DevExpress.XtraReports.UI.XRLabel xrLabel441;
        private DevExpress.XtraReports.UI.XRLabel xrLabel442;
        private DevExpress.XtraReports.UI.XRLabel xrLabel443;
        private DevExpress.XtraReports.UI.XRLabel xrLabel444;
        private DevExpress.XtraReports.UI.XRLabel xrLabel445;
        private DevExpress.XtraReports.UI.XRLabel xrLabel460;
        private DevExpress.XtraReports.UI.XRLabel xrLabel466;
        /// <summary>
        /// A GroupHeaderBand with no GroupFields prints once before the rows of its container.
        /// Adding group fields turns it into a header that repeats for each distinct value.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1484;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1485;
        private DevExpress.XtraReports.UI.XRLabel xrLabel468;
        private DevExpress.XtraReports.UI.XRLabel xrLabel493;
        private DevExpress.XtraReports.UI.XRLabel xrLabel494;
        private DevExpress.XtraReports.UI.XRLabel xrLabel499;
        private DevExpress.XtraReports.UI.XRLabel xrLabel500;
        private DevExpress.XtraReports.UI.XRLabel xrLabel501;
        private DevExpress.XtraReports.UI.XRLabel xrLabel502;
        private DevExpress.XtraReports.UI.XRLabel xrLabel503;
        private DevExpress.XtraReports.UI.XRLabel xrLabel504;
        private DevExpress.XtraReports.UI.XRLabel xrLabel505;
        private DevExpress.XtraReports.UI.XRLabel xrLabel506;
        private DevExpress.XtraReports.UI.XRLabel xrLabel507;
        private DevExpress.XtraReports.UI.XRLabel xrLabel508;
        private DevExpress.XtraReports.UI.XRLabel xrLabel509;
        private DevExpress.XtraReports.UI.XRLabel xrLabel510;
        /// <summary>
        /// A nested DetailReportBand restarts its rows for each row of its parent, so its output
        /// repeats under every parent item that has children.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailBand Detail28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1479;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1480;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1481;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1482;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1483;
        private DevExpress.XtraReports.UI.XRLabel lblRisk;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRRichText xrRichText22;
        private DevExpress.XtraReports.UI.XRRichText xrRichText25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel96;
        private DevExpress.XtraReports.UI.XRLabel xrLabel97;
        private DevExpress.XtraReports.UI.XRLabel xrLabel98;
        private DevExpress.XtraReports.UI.XRLabel xrLabel99;
        private DevExpress.XtraReports.UI.XRLabel xrLabel101;
        private DevExpress.XtraReports.UI.XRLabel xrLabel103;
        private DevExpress.XtraReports.UI.XRLabel xrLabel105;
        /// <summary>
        /// HiddenFailureCharts and the HiddenFailureCosts, HiddenFailureCostsNF and
        /// HiddenFailureCostsNonLumpSum bands are separate sections. Each walks its own DataMember,
        /// so a layout change in one cost table is not carried over to the other two.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand HiddenFailureCharts;
        private DevExpress.XtraReports.UI.DetailBand Detail29;
        private DevExpress.XtraReports.UI.DetailReportBand HiddenFailureCosts;
        private DevExpress.XtraReports.UI.DetailBand Detail30;
        private DevExpress.XtraReports.UI.DetailReportBand HiddenFailureCostsNF;
        private DevExpress.XtraReports.UI.DetailBand Detail31;
        private DevExpress.XtraReports.UI.DetailReportBand HiddenFailureCostsNonLumpSum;
        private DevExpress.XtraReports.UI.DetailBand Detail8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel107;
        private DevExpress.XtraReports.UI.XRLabel xrLabel108;
        private DevExpress.XtraReports.UI.XRLabel xrLabel109;
        private DevExpress.XtraReports.UI.XRLabel xrLabel111;
        private DevExpress.XtraReports.UI.XRLabel xrLabel115;
        /// <summary>
        /// A header band inside a cost section prints at the top of that section's rows, which is
        /// where column captions for its detail labels need to sit.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel106;
        private DevExpress.XtraReports.UI.XRLabel xrLabel121;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.DetailBand Detail32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel127;
        private DevExpress.XtraReports.UI.XRLabel xrLabel128;
        private DevExpress.XtraReports.UI.XRLabel xrLabel129;
        private DevExpress.XtraReports.UI.XRLabel xrLabel131;
        private DevExpress.XtraReports.UI.XRLabel xrLabel132;
        private DevExpress.XtraReports.UI.XRLabel xrLabel138;
        private DevExpress.XtraReports.UI.XRLabel xrLabel139;
        private DevExpress.XtraReports.UI.XRLabel xrLabel140;
        private DevExpress.XtraReports.UI.XRLabel xrLabel141;
        private DevExpress.XtraReports.UI.XRLabel xrLabel149;
        private DevExpress.XtraReports.UI.XRLabel xrLabel150;
        private DevExpress.XtraReports.UI.XRLabel xrLabel152;
        private DevExpress.XtraReports.UI.XRLabel xrLabel153;
        private DevExpress.XtraReports.UI.XRLabel xrLabel154;
        private DevExpress.XtraReports.UI.XRLabel xrLabel155;
        private DevExpress.XtraReports.UI.XRLabel xrLabel572;
        private DevExpress.XtraReports.UI.XRLabel xrLabel156;
        private DevExpress.XtraReports.UI.XRLabel xrLabel157;
        private DevExpress.XtraReports.UI.XRRichText xrRichText26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        private DevExpress.XtraReports.UI.XRLabel xrLabel158;
        /// <summary>
        /// PermissibleLimitCosts, PermissibleLimitCostsNF and PermissibleLimitCostsNonLumpSum
        /// repeat the three-band cost layout as independent DetailReportBands. Changes to one
        /// layout need to be made in each of the three.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand PermissibleLimitCosts;
        private DevExpress.XtraReports.UI.DetailBand Detail17;
        private DevExpress.XtraReports.UI.DetailReportBand PermissibleLimitCostsNF;
        private DevExpress.XtraReports.UI.DetailBand Detail33;
        private DevExpress.XtraReports.UI.DetailReportBand PermissibleLimitCostsNonLumpSum;
        private DevExpress.XtraReports.UI.DetailBand Detail34;
        /// <summary>
        /// OperationalFailure is a DetailReportBand, and its GroupHeader19 and detail print around
        /// the items of its DataMember.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand OperationalFailure;
        private DevExpress.XtraReports.UI.DetailBand Detail35;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel162;
        private DevExpress.XtraReports.UI.XRLabel xrLabel159;
        private DevExpress.XtraReports.UI.XRLabel xrLabel163;
        private DevExpress.XtraReports.UI.XRLabel xrLabel168;
        private DevExpress.XtraReports.UI.XRLabel xrLabel240;
        private DevExpress.XtraReports.UI.XRLabel xrLabel241;
        private DevExpress.XtraReports.UI.XRLabel xrLabel244;
        private DevExpress.XtraReports.UI.XRLabel xrLabel259;
        private DevExpress.XtraReports.UI.XRLabel xrLabel263;
        private DevExpress.XtraReports.UI.XRLabel xrLabel286;
        private DevExpress.XtraReports.UI.XRLabel xrLabel293;
        private DevExpress.XtraReports.UI.XRLabel xrLabel300;
        private DevExpress.XtraReports.UI.XRLabel xrLabel415;
        private DevExpress.XtraReports.UI.XRLabel xrLabel416;
        private DevExpress.XtraReports.UI.XRLabel xrLabel418;
        private DevExpress.XtraReports.UI.XRLabel xrLabel511;
        private DevExpress.XtraReports.UI.XRLabel xrLabel512;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport5;
        private DevExpress.XtraReports.UI.DetailBand Detail9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel513;
        private DevExpress.XtraReports.UI.XRLabel xrLabel514;
        private DevExpress.XtraReports.UI.XRLabel xrLabel515;
        private DevExpress.XtraReports.UI.XRLabel xrLabel516;
        private DevExpress.XtraReports.UI.XRLabel xrLabel517;
        /// <summary>
        /// OperationalFailureCosts, OperationalFailureCostsNF and OperationalFailureCostsNonLumpSum
        /// are independent DetailReportBands like the other cost trios. Which one prints follows
        /// from the data under their DataMembers or from visibility rules.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand OperationalFailureCosts;
        private DevExpress.XtraReports.UI.DetailBand Detail36;
        private DevExpress.XtraReports.UI.DetailReportBand OperationalFailureCostsNF;
        private DevExpress.XtraReports.UI.DetailBand Detail37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel520;
        private DevExpress.XtraReports.UI.XRLabel xrLabel522;
        private DevExpress.XtraReports.UI.XRLabel xrLabel523;
        private DevExpress.XtraReports.UI.XRLabel xrLabel524;
        private DevExpress.XtraReports.UI.XRLabel xrLabel525;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel518;
        private DevExpress.XtraReports.UI.XRLabel xrLabel519;
        private DevExpress.XtraReports.UI.DetailReportBand OperationalFailureCostsNonLumpSum;
        private DevExpress.XtraReports.UI.DetailBand Detail38;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport6;
        private DevExpress.XtraReports.UI.DetailBand Detail39;
        /// <summary>
        /// Typed as a GroupFooterBand, so this note prints after its group's rows.
        /// PermissibleLimitCostsNote below is a DetailReportBand and prints once per item of its
        /// own DataMember instead.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand OperationalFailureCostsNote;
        private DevExpress.XtraReports.UI.XRLabel xrLabel526;
        private DevExpress.XtraReports.UI.XRLabel xrLabel527;
        private DevExpress.XtraReports.UI.XRLabel xrLabel528;
        private DevExpress.XtraReports.UI.XRLabel xrLabel529;
        private DevExpress.XtraReports.UI.XRLabel xrLabel530;
        private DevExpress.XtraReports.UI.XRLabel xrLabel531;
        private DevExpress.XtraReports.UI.XRLabel xrLabel532;
        private DevExpress.XtraReports.UI.XRLabel xrLabel533;
        private DevExpress.XtraReports.UI.XRLabel xrLabel534;
        private DevExpress.XtraReports.UI.XRLabel xrLabel535;
        private DevExpress.XtraReports.UI.XRLabel xrLabel536;
        private DevExpress.XtraReports.UI.XRLabel xrLabel537;
        private DevExpress.XtraReports.UI.XRLabel xrLabel538;
        private DevExpress.XtraReports.UI.XRLabel xrLabel539;
        private DevExpress.XtraReports.UI.XRLabel xrLabel540;
        /// <summary>
        /// Unlike the note bands typed as GroupFooterBand, this note is a DetailReportBand. It
        /// prints only when its DataMember yields items, and once for each of them.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand PermissibleLimitCostsNote;
        private DevExpress.XtraReports.UI.DetailBand Detail40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel541;
        private DevExpress.XtraReports.UI.XRRichText xrRichText27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel247;
        /// <summary>
        /// ScenarioKeyResults is a DetailReportBand whose ReportHeader3 prints the heading tables
        /// once, before the per-scenario rows of its detail.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioKeyResults;
        private DevExpress.XtraReports.UI.DetailBand Detail41;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader3;
        /// <summary>
        /// xrTableKeyResultsHeaderUnits and xrTableKeyResultsHeader are two separate tables. Their
        /// cell widths have to match the value cells printed below for the columns to line up,
        /// since nothing ties one table's columns to another's.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableKeyResultsHeaderUnits;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTable xrTableKeyResultsHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        /// <summary>
        /// Text set on a label directly stays fixed for every row. A label bound through an
        /// expression instead shows the value of the row being printed.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblScenarioResults;
        private DevExpress.XtraReports.UI.XRLabel xrLabel258;
        private DevExpress.XtraReports.UI.XRRichText xrRichText28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel274;
        /// <summary>
        /// ScenarioExpectedResultsTables and ExpectedResultsTable are separate DetailReportBands.
        /// If one is nested in the other, its rows restart for each row of the outer band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioExpectedResultsTables;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.DetailReportBand ExpectedResultsTable;
        private DevExpress.XtraReports.UI.DetailBand Detail42;
        /// <summary>
        /// A GroupHeaderBand inside the expected-results section prints before that section's rows,
        /// or before each group when group fields are defined.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRTable xrTable28;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell303;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell304;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell309;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell310;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell311;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell313;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell160;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell292;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell293;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell295;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow109;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell296;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell297;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell298;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell299;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell300;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell302;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRRichText xrRichText29;
        /// <summary>
        /// Tables declared in pairs with matching cell counts can act as heading and value rows
        /// only if they are placed in bands that print in that order and share column widths.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        /// <summary>
        /// ScenarioResultDetailsNF is a DetailReportBand separate from ScenarioResultDetails, with
        /// its own DataMember and layout, so a row appears in it only if its own data member
        /// supplies it.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioResultDetailsNF;
        private DevExpress.XtraReports.UI.DetailBand Detail43;
        /// <summary>
        /// A generically named DetailReportBand behaves like the named sections. Its DataMember and
        /// Level alone decide what it prints and where.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail44;
        private DevExpress.XtraReports.UI.XRTable xrTable29;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRTable xrTable30;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell294;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell301;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell312;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell314;
        private DevExpress.XtraReports.UI.XRLabel xrLabel605;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1352;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1353;
        /// <summary>
        /// Check boxes show their state from a bound value or a fixed CheckBoxState. A bound true
        /// shows checked and a bound false shows unchecked.
        /// </summary>
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox7;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel82;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel217;
        private DevExpress.XtraReports.UI.XRRichText xrRichText30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel365;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel679;
        private DevExpress.XtraReports.UI.XRLabel xrLabel678;
        private DevExpress.XtraReports.UI.XRLabel xrLabel677;
        /// <summary>
        /// A picture box keeps its declared size whether or not it receives an image, so an empty
        /// one leaves blank space unless it or its band is hidden.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel95;
        private DevExpress.XtraReports.UI.XRLabel xrLabel117;
        private DevExpress.XtraReports.UI.XRLabel xrLabel164;
        private DevExpress.XtraReports.UI.XRLabel xrLabel307;
        private DevExpress.XtraReports.UI.XRLabel xrLabel446;
        private DevExpress.XtraReports.UI.XRLabel xrLabel458;
        private DevExpress.XtraReports.UI.XRLabel xrLabel467;
        private DevExpress.XtraReports.UI.XRLabel xrLabel312;
        private DevExpress.XtraReports.UI.XRLabel xrLabel366;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox35;
        /// <summary>
        /// A control created in InitializeComponent prints only when it is added to a band's or
        /// panel's Controls collection. Declaring a field here does not by itself place anything on
        /// the page.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
    }
}
