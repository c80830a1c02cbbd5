/*
 * Builds a DevExpress XtraReport over one data object that the caller supplies. The constructor
 * runs InitializeComponent first and then stores the object in bindingSource1. It then casts the
 * object to InspectionSummaryReportViewModel and passes the result, which may be null, to
 * PopulateNotesAndTranslations, so that method runs on a report whose controls and binding are
 * already set. The private fields are the parts of the layout: bands, detail reports, tables,
 * labels, pictures, styles, formatting rules and calculated fields. Every member of this partial
 * class can reach them.
 */
#region Using

using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Stamp;
using System.Windows.Forms;
using XR = DevExpress.XtraReports.UI;

#endregion Using

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionSummaryReport : XR.XtraReport
    {
        /// <summary>
        /// Takes the source as object instead of the view model type, so any value can be passed
        /// in. Nothing here rejects null or a value of another type. Both reach the binding source
        /// unchanged. The typed view model is recovered only by the safe cast two statements later,
        /// and only that typed value goes to the notes and translations step.
        /// </summary>
        public InspectionSummaryReport(object dataSource)
        {
            // This call has to stay first. Nothing else in this constructor assigns
            // bindingSource1, yet the next statement dereferences it, so the field must already
            // hold an instance by then. PopulateNotesAndTranslations also runs after this call, so
            // it sees the report as this call leaves it.
            InitializeComponent();

            // The raw object is bound before any type check, so binding happens even when the cast
            // on the next line fails. For example, a caller that passes a List<T> instead of the
            // view model still has the list bound here, while viewModel becomes null.
            this.bindingSource1.DataSource = dataSource;
            // The as operator gives null instead of throwing when dataSource is null or is not an
            // InspectionSummaryReportViewModel or a type derived from it. This line therefore
            // cannot fail, and the null case is carried forward instead of being handled here.
            InspectionSummaryReportViewModel viewModel = dataSource as InspectionSummaryReportViewModel;
            // Runs last, after the controls are initialised and the data is bound. It gets
            // viewModel directly and not the binding source, so a null from the cast above arrives
            // without any check in this constructor.
            this.PopulateNotesAndTranslations(viewModel);
        }

        #region Private Fields

        /// <summary>
        /// An IContainer is IDisposable, and components added to it are meant to be released along
        /// with it. As a private field it is null until something in this class assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Declared as a DetailBand, so despite its name it prints once per record of the data it
        /// is bound to, not once per page or once per report. From here on the fields spell out
        /// DevExpress.XtraReports.UI in full, which is the same namespace that the XR alias names
        /// for the base class.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand DecisionHeader;
        /// <summary>
        /// Margin bands print inside the page's top and bottom margins on every page, whatever
        /// records are being printed at the time.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Holds whatever object was passed to the constructor. The constructor sets DataSource
        /// exactly once and never reads it back.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// An XRPictureBox draws an image, either assigned directly or bound to data. Here it is
        /// only declared, with no image set.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        /// <summary>
        /// A DetailReportBand is a nested report with its own detail, header and footer bands, and
        /// it prints once per row of the data member it is bound to. ScenarioComparison and every
        /// other DetailReportBand field below works the same way, so a band placed inside one
        /// repeats over that member's rows, not over the top-level records.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioComparison;
        /// <summary>
        /// The numbers on Detail, Detail1, Detail2 and the later DetailBand fields do not say which
        /// DetailReportBand, if any, owns them. The owner is whichever band's Bands collection
        /// contains them.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioDetail;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        /// <summary>
        /// A ReportHeaderBand prints once, at the start of the report or detail report that
        /// contains it and before its first detail row. ReportHeader, ReportHeader1, ReportHeader2
        /// and ReportHeader9 are all of this type.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;

        /// <summary>
        /// Results is one more DetailReportBand, declared with Detail2, ReportHeader2 and
        /// ReportFooter2 close by. Whether these belong to it depends on band nesting, not on
        /// declaration order.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand Results;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        /// <summary>
        /// An XRTable is made of XRTableRow objects, and each row holds XRTableCell objects that
        /// share the table's width. Resizing one cell shifts its neighbours in the same row. Where
        /// two tables stack as column headers, like this one and xrTableKeyResultsHeaderUnits,
        /// their cells have to be resized together to keep the columns lined up.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableKeyResultsHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        /// <summary>
        /// Six cells are declared for this table, the same count as for xrTableKeyResultsHeader
        /// above. The suffixes skip values in both runs, for example 50 to 52 and 57 to 59, so they
        /// are not column positions.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableKeyResultsHeaderUnits;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        /// <summary>
        /// Two rows are declared after this table, xrTableRow3 and xrTableRow4, each followed by
        /// seven cells. The cell suffixes are not in order; xrTableCell65 sits between 33 and 37.
        /// Go by each cell's row, not its number, when matching columns.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableResultsHeader;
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
        /// A ReportFooterBand prints once, after the last detail row of the report or detail report
        /// that contains it.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        /// <summary>
        /// A FormattingRule changes the appearance or visibility of the controls that reference it
        /// whenever its condition is true for the current row. A rule's name does not enforce its
        /// behaviour, so check the condition itself before relying on what the name says.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfFFDowntimeDefaultRate;
        /// <summary>
        /// Five GreyedOutCellIfNot rules are declared in a row: Constraint, Shine,
        /// FindingHiddenFailures, MonitoringToPredictFailure and CustomImpact. Each is a separate
        /// object, so changing one condition leaves the other four as they were.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasConstraint;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasShine;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasFindingHiddenFailures;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasMonitoringToPredictFailure;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasCustomImpact;
        /// <summary>
        /// Label suffixes in this file are not ordered by position or meaning (118, then 24, then
        /// 117). Look up a label by the band and panel that contain it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel118;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel117;
        /// <summary>
        /// A SubBand prints right after its parent band and can be shown or hidden on its own. That
        /// lets optional content such as ScenarioHeaderNote sit below a band without changing the
        /// band itself.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand ScenarioHeaderNote;
        private DevExpress.XtraReports.UI.XRLabel xrLabel110;
        /// <summary>
        /// XRRichText renders formatted rich text. Unlike XRLabel, it keeps fonts, emphasis and
        /// paragraph layout from the source text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        /// <summary>
        /// Declared as a pair with InvisibleIfDowntimeDefaultRateFalse on the next line. The two
        /// are independent objects: nothing ties their conditions together, so editing one side of
        /// the pair does not update the other.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfDowntimeDefaultRate;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfDowntimeDefaultRateFalse;
        private DevExpress.XtraReports.UI.XRLabel xrLabel260;
        private DevExpress.XtraReports.UI.XRLabel xrLabel262;
        /// <summary>
        /// An XRPanel groups child controls so they move, hide and print as one. Hiding a panel
        /// hides every control inside it. xrPanel15, xrPanel14 and xrPanel13 are each followed by
        /// labels and a rich text control.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel278;
        private DevExpress.XtraReports.UI.XRLabel xrLabel279;
        private DevExpress.XtraReports.UI.XRLabel xrLabel280;
        private DevExpress.XtraReports.UI.XRLabel xrLabel281;
        private DevExpress.XtraReports.UI.XRLabel xrLabel282;
        private DevExpress.XtraReports.UI.XRLabel xrLabel288;
        private DevExpress.XtraReports.UI.XRRichText xrRichText16;
        private DevExpress.XtraReports.UI.XRPanel xrPanel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel274;
        private DevExpress.XtraReports.UI.XRLabel xrLabel275;
        private DevExpress.XtraReports.UI.XRLabel xrLabel276;
        private DevExpress.XtraReports.UI.XRLabel xrLabel277;
        private DevExpress.XtraReports.UI.XRRichText xrRichText15;
        private DevExpress.XtraReports.UI.XRPanel xrPanel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel263;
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel293;
        private DevExpress.XtraReports.UI.XRLabel xrLabel292;
        private DevExpress.XtraReports.UI.XRLabel xrLabel284;
        private DevExpress.XtraReports.UI.XRLabel xrLabel283;
        private DevExpress.XtraReports.UI.XRLabel xrLabel287;
        private DevExpress.XtraReports.UI.XRLabel xrLabel285;
        private DevExpress.XtraReports.UI.XRLabel xrLabel294;
        private DevExpress.XtraReports.UI.XRLabel xrLabel286;
        private DevExpress.XtraReports.UI.XRLabel xrLabel295;
        private DevExpress.XtraReports.UI.XRLabel xrLabel297;
        private DevExpress.XtraReports.UI.XRLabel xrLabel296;
        /// <summary>
        /// An XRCheckBox shows a checked, unchecked or indeterminate box, usually bound to a
        /// boolean value. xrCheckBox11, 10 and 9 are declared in descending order, which says
        /// nothing about where they sit on the page.
        /// </summary>
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox11;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox10;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox9;
        /// <summary>
        /// Panels 17, 19, 18 and 16 are declared out of numeric order, like many fields here.
        /// Declaration order has no effect on layout; position comes from each control's bounds and
        /// its parent band or panel.
        /// </summary>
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel307;
        private DevExpress.XtraReports.UI.XRLabel xrLabel308;
        private DevExpress.XtraReports.UI.XRLabel xrLabel309;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel300;
        private DevExpress.XtraReports.UI.XRLabel xrLabel313;
        private DevExpress.XtraReports.UI.XRLabel xrLabel314;
        private DevExpress.XtraReports.UI.XRLabel xrLabel310;
        private DevExpress.XtraReports.UI.XRLabel xrLabel311;
        private DevExpress.XtraReports.UI.XRLabel xrLabel312;
        private DevExpress.XtraReports.UI.XRLabel xrLabel316;
        private DevExpress.XtraReports.UI.XRLabel xrLabel315;
        private DevExpress.XtraReports.UI.XRRichText xrRichText19;
        private DevExpress.XtraReports.UI.XRRichText xrRichText18;
        /// <summary>
        /// Under xrPanel20 come eight labels (317 to 324), the line xrLine3, four labels (325 to
        /// 328) and nineteen labels (334 to 352). The suffixes jump from 328 to 334.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel317;
        private DevExpress.XtraReports.UI.XRLabel xrLabel318;
        private DevExpress.XtraReports.UI.XRLabel xrLabel319;
        private DevExpress.XtraReports.UI.XRLabel xrLabel320;
        private DevExpress.XtraReports.UI.XRLabel xrLabel321;
        private DevExpress.XtraReports.UI.XRLabel xrLabel322;
        private DevExpress.XtraReports.UI.XRLabel xrLabel323;
        private DevExpress.XtraReports.UI.XRLabel xrLabel324;
        /// <summary>
        /// An XRLine draws a straight line, often used to separate blocks inside a band or panel.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLine xrLine3;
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
        /// <summary>
        /// Declared in the same shape as the xrPanel20 group: eight labels, a line, four labels,
        /// then nineteen labels, with every suffix 36 higher (317 becomes 353, 352 becomes 388).
        /// The two groups are separate controls, so a layout change to one is not carried to the
        /// other.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel353;
        private DevExpress.XtraReports.UI.XRLabel xrLabel354;
        private DevExpress.XtraReports.UI.XRLabel xrLabel355;
        private DevExpress.XtraReports.UI.XRLabel xrLabel356;
        private DevExpress.XtraReports.UI.XRLabel xrLabel357;
        private DevExpress.XtraReports.UI.XRLabel xrLabel358;
        private DevExpress.XtraReports.UI.XRLabel xrLabel359;
        private DevExpress.XtraReports.UI.XRLabel xrLabel360;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel416;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        /// <summary>
        /// This closes the FF pair begun by InvisibleIfFFDowntimeDefaultRate. The next four lines
        /// add the OperationalFailure and PermissibleLimit pairs, which makes four
        /// DowntimeDefaultRate and DowntimeDefaultRateFalse pairs in all, counting the unprefixed
        /// one.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfFFDowntimeDefaultRateFalse;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfOperationalFailureDowntimeDefaultRate;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfOperationalFailureDowntimeDefaultRateFalse;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfPermissibleLimitDowntimeDefaultRate;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfPermissibleLimitDowntimeDefaultRateFalse;
        private DevExpress.XtraReports.UI.XRLabel xrLabel168;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        private DevExpress.XtraReports.UI.XRLabel xrLabel259;
        /// <summary>
        /// PredictedMeasurement, PredictedDeterioration and PredictedFailureB are SubBands. Each
        /// prints right after its parent band and can be hidden without affecting the other two.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand PredictedMeasurement;
        private DevExpress.XtraReports.UI.SubBand PredictedDeterioration;
        private DevExpress.XtraReports.UI.SubBand PredictedFailureB;
        private DevExpress.XtraReports.UI.XRLabel xrLabel244;
        private DevExpress.XtraReports.UI.XRLabel xrLabel245;
        private DevExpress.XtraReports.UI.XRRichText xrRichText11;
        /// <summary>
        /// xrPanel10, xrPanel11 and xrPanel12 each come with a rich text control declared just
        /// before them and a set of labels. xrPanel10 also has xrCheckBox8.
        /// </summary>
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel258;
        private DevExpress.XtraReports.UI.XRLabel xrLabel256;
        private DevExpress.XtraReports.UI.XRLabel xrLabel242;
        private DevExpress.XtraReports.UI.XRLabel xrLabel246;
        private DevExpress.XtraReports.UI.XRRichText xrRichText13;
        private DevExpress.XtraReports.UI.XRPanel xrPanel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel257;
        private DevExpress.XtraReports.UI.XRLabel xrLabel247;
        private DevExpress.XtraReports.UI.XRLabel xrLabel248;
        /// <summary>
        /// Labels 469 to 474 are declared out of order (473 before 472), like other runs here.
        /// Their order has no effect on output.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel469;
        private DevExpress.XtraReports.UI.XRLabel xrLabel470;
        private DevExpress.XtraReports.UI.XRLabel xrLabel471;
        private DevExpress.XtraReports.UI.XRLabel xrLabel473;
        private DevExpress.XtraReports.UI.XRLabel xrLabel472;
        private DevExpress.XtraReports.UI.XRLabel xrLabel474;
        /// <summary>
        /// StatusAndAuditReport, ApprovalDetailReport, DecisionSummaryDetailReport and
        /// AllParticipantsDetailReport are four DetailReportBands, and a DetailBand is declared
        /// right after each one. StatusandAuditDetail has a lower-case "and", and C# names are
        /// case-sensitive, so code that refers to it must use that exact spelling.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand StatusAndAuditReport;
        private DevExpress.XtraReports.UI.DetailBand StatusandAuditDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.DetailReportBand ApprovalDetailReport;
        private DevExpress.XtraReports.UI.DetailBand ApprovalDetail;
        private DevExpress.XtraReports.UI.DetailReportBand DecisionSummaryDetailReport;
        private DevExpress.XtraReports.UI.DetailBand DecisionSummaryDetail;
        private DevExpress.XtraReports.UI.DetailReportBand AllParticipantsDetailReport;
        private DevExpress.XtraReports.UI.DetailBand AllParticipantsDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel495;
        private DevExpress.XtraReports.UI.XRLabel xrLabel496;
        private DevExpress.XtraReports.UI.XRLabel xrLabel497;
        private DevExpress.XtraReports.UI.XRLabel xrLabel498;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox14;
        /// <summary>
        /// A GroupHeaderBand prints before each group of rows that share the values of its group
        /// fields. It belongs to the report or detail report that contains it, and it repeats
        /// whenever those values change.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader8;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader9;
        /// <summary>
        /// This SubBand's name is used as it is spelt. Any code that refers to it has to match that
        /// spelling exactly.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand DetiorationRateGraph;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox9;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox7;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        /// <summary>
        /// xrTable10 has one row of six cells (112 to 117). xrTable6 after it has one row of seven
        /// cells, with 124 declared before 123. xrTable9 has one row of ten cells (149, then 151 to
        /// 159).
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
        private DevExpress.XtraReports.UI.SubBand SubBand1;
        /// <summary>
        /// SelectedScenarioResultDetails is a DetailReportBand, with Detail3 and GroupHeader11
        /// declared after it. Anything placed in its bands repeats over that band's rows.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioResultDetails;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel148;
        private DevExpress.XtraReports.UI.XRLabel xrLabel190;
        /// <summary>
        /// xrTable23 and xrTable24 each have one row of nine cells. Equal counts allow the two
        /// tables to share column edges when stacked, but only if the cell widths are kept the
        /// same.
        /// </summary>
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.SubBand SubBand2;
        private DevExpress.XtraReports.UI.SubBand SubBand3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel130;
        /// <summary>
        /// An XRControlStyle is a named set of appearance settings that controls use by name.
        /// Editing one style object restyles every control that uses it. Ten styles are declared
        /// from here to styleColumnHeader.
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        /// <summary>
        /// A GroupFooterBand prints after the last row of each group, which pairs it with a
        /// GroupHeaderBand at the same level.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        /// <summary>
        /// SelectedScenarioObservationsDetailReport has Detail15 and five labels declared after it.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioObservationsDetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel143;
        private DevExpress.XtraReports.UI.XRLabel xrLabel142;
        private DevExpress.XtraReports.UI.XRLabel xrLabel144;
        private DevExpress.XtraReports.UI.XRLabel xrLabel145;
        private DevExpress.XtraReports.UI.XRLabel xrLabel151;
        /// <summary>
        /// SelectedScenarioSensitivityBand is a DetailReportBand. The row declared after it has
        /// eight cells (192 to 199), and xrTable15 below has two rows of eight cells each, so the
        /// header and detail rows cover the same number of columns.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioSensitivityBand;
        private DevExpress.XtraReports.UI.DetailBand Detail18;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox15;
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
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel97;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel98;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        /// <summary>
        /// xrTable1 has two rows of ten cells each. The first row's cells are declared in the order
        /// 5, 3, 6, 11, 1, 7, 2, 8, 9, 4, which shows the suffixes do not follow column order.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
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
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        /// <summary>
        /// Shapes and labels alternate here: xrShape1 with xrLabel6, xrShape2 with xrLabel7,
        /// xrShape3 with xrLabel53, xrShape4 with xrLabel71 and xrShape5 with xrLabel8. An XRShape
        /// draws a geometric figure, and drawing order decides whether a label shows above a shape.
        /// </summary>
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
        /// <summary>
        /// xrTable8, xrTable2, xrTable17 and xrTable18 each have one row of two cells.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTable xrTable17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTable xrTable18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        /// <summary>
        /// This style's name is used as it is spelt, so code that looks it up by name must match it
        /// exactly.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle styleLableRightBlue;
        /// <summary>
        /// Ten FormattingRule objects follow, five named HighlightIfStatusIs and five named
        /// VisibleIfStatusIs, in no fixed alternation. Each is independent, so changing one rule's
        /// condition leaves the other nine unchanged.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsInitial;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsInitial;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsPlapenOrTemplateOrCustom;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsPlaypenOrTemplateOrCustom;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsRefinments;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsDataRefinment;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsCompletePendingAuth;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsCompleteAndPendingAuth;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsAuthorized;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsAuthorized;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        /// <summary>
        /// AuthorDetail and ParticipantsDetail are DetailReportBands. A three-cell table (xrTable3,
        /// xrTable4) and a four-cell table (xrTable5, xrTable12) are declared near each, so their
        /// header and row tables do not share a cell count.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand AuthorDetail;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.DetailReportBand ParticipantsDetail;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        /// <summary>
        /// Two table styles, one for cells and one for headers. Like every XRControlStyle here, a
        /// change reaches every control that uses the style.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle styleTableCellWithLightColorBG;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableHeaderWithDarkBG;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRPanel xrPanel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        /// <summary>
        /// CalculatedObservationsDetailReport has Detail6 and GroupHeader4. xrTable36 after them
        /// has one row of two cells.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand CalculatedObservationsDetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRTable xrTable36;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow167;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        /// <summary>
        /// HighlightSelectedScenario and, further down, VisibleIfSelectedScenario are two separate
        /// rules. Their names share a subject, but nothing ties their conditions together.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HighlightSelectedScenario;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1144;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1142;
        private DevExpress.XtraReports.UI.XRLabel xrLabel743;
        /// <summary>
        /// An XRPageInfo shows page-level values such as the page number or the print date. These
        /// are worked out at print time, not read from the bound data.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        /// <summary>
        /// FactorsConsideredDetails is a DetailReportBand. The ReportHeader, VerticalDetail and
        /// VerticalHeader fields declared with it are band types that lay records out across the
        /// page.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand FactorsConsideredDetails;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// A VerticalDetailBand prints one column per record, left to right, instead of one row per
        /// record down the page. A VerticalHeaderBand holds the row captions to its left, and a
        /// VerticalTotalBand prints after the last record's column.
        /// </summary>
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail;
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader;
        /// <summary>
        /// xrTable7 has ten rows of one cell each. In a vertical layout, each row in the header
        /// table lines up by position and height with a row in the detail and total tables beside
        /// it, so adding or removing a row in one means doing the same in the others.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell214;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRShape xrShape6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        /// <summary>
        /// xrTable11 has seven single-cell rows (23, 27 to 32), declared with the same
        /// one-cell-per-row layout as xrTable7.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        /// <summary>
        /// A rule named for visibility. It is separate from HighlightSelectedScenario, and each
        /// control uses only the rules that it lists itself.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfSelectedScenario;
        /// <summary>
        /// Two styles for vertical tables, one named for small text and one for numeric cells. Any
        /// control that uses either one changes when the style changes.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle VTableSmallText;
        private DevExpress.XtraReports.UI.XRControlStyle styleVTableNumericCell;
        /// <summary>
        /// VerticalTotal holds xrTable14, which has seven single-cell rows (33, 37, 34, 35, 36, 38,
        /// 39). These are declared out of numeric order, so their order on the page follows the
        /// table's Rows collection, not the suffixes.
        /// </summary>
        private DevExpress.XtraReports.UI.VerticalTotalBand VerticalTotal;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        /// <summary>
        /// SummaryOfRiskandReliabilityImpacts repeats the vertical layout: header VerticalHeader1,
        /// detail VerticalDetail1 and total VerticalTotal1. xrTable19 has eleven single-cell rows,
        /// while xrTable20 and xrTable21 have eight each.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SummaryOfRiskandReliabilityImpacts;
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail1;
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRShape xrShape7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRTable xrTable20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        private DevExpress.XtraReports.UI.VerticalTotalBand VerticalTotal1;
        private DevExpress.XtraReports.UI.XRTable xrTable21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell135;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell137;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        /// <summary>
        /// The name is used as it is spelt. This DetailReportBand comes with Detail7, three
        /// SubBands (SubBand4 to SubBand6), GroupHeader5 and GroupFooter1.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ReleventGraphsDetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail7;
        private DevExpress.XtraReports.UI.SubBand SubBand4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        private DevExpress.XtraReports.UI.SubBand SubBand5;
        private DevExpress.XtraReports.UI.SubBand SubBand6;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel123;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox6;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        /// <summary>
        /// Two rules with IsZero in their names, this one and InvisibleIfShineIsZero, are declared
        /// near the calculated fields TotalPremiumPaidForCompliance and TotalPremiumPaidForShine.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfComplianceIsZero;
        /// <summary>
        /// A style whose name suggests alternate rows. It has an effect only on controls that
        /// reference it, for example through an odd-row style setting.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle styleOddCell;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        /// <summary>
        /// Rows 78, 77 and 79, each with one cell, are declared apart from any table field. A row
        /// belongs to whichever table's Rows collection holds it, not to the table declared
        /// nearest.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell160;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
        /// <summary>
        /// NFFactorsConsideredReport, with Detail8, is followed by DetailReport1, a second
        /// DetailReportBand that holds its own vertical header, detail and total bands
        /// (VerticalHeader2, VerticalDetail2, VerticalTotal2).
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand NFFactorsConsideredReport;
        private DevExpress.XtraReports.UI.DetailBand Detail8;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail2;
        private DevExpress.XtraReports.UI.XRShape xrShape8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRTable xrTable25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader2;
        /// <summary>
        /// xrTable22 has five single-cell rows, while xrTable25 and xrTable26 have two rows each.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable22;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        private DevExpress.XtraReports.UI.VerticalTotalBand VerticalTotal2;
        private DevExpress.XtraReports.UI.XRTable xrTable26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell173;
        private DevExpress.XtraReports.UI.XRLabel xrLabel100;
        private DevExpress.XtraReports.UI.XRLabel xrLabel119;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        /// <summary>
        /// Cells 176, 174 and 175 are declared without a row beside them. Like rows, cells belong
        /// to whichever row's Cells collection holds them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell176;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell174;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell175;
        /// <summary>
        /// A CalculatedField is an expression evaluated for each row over the report's data fields.
        /// Controls can bind to it like an ordinary field, and its value is not stored in the bound
        /// object. TotalPremiumPaidForShine two lines down is the second one here.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField TotalPremiumPaidForCompliance;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfShineIsZero;
        private DevExpress.XtraReports.UI.CalculatedField TotalPremiumPaidForShine;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        /// <summary>
        /// Nine single-cell rows follow (87, 86, 88, 90, 89, 91, 93, 92, 94). They are declared out
        /// of numeric order, so where they appear depends on each table's Rows collection.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell178;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell177;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell179;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell181;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell180;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell182;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell184;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell183;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell200;
        /// <summary>
        /// ForecastObservationsDetailReport has Detail9 and GroupHeader6. xrTable27 after them has
        /// one row of two cells.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ForecastObservationsDetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail9;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRTable xrTable27;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow95;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell201;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell202;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        /// <summary>
        /// InvestmentDriversDetailReport is the last DetailReportBand here, declared with Detail10.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand InvestmentDriversDetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail10;
        /// <summary>
        /// The last formatting rule here. Like the others, it affects only the controls that
        /// reference it.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfStatusIsCustom;
        #endregion Private Fields
    }
}
