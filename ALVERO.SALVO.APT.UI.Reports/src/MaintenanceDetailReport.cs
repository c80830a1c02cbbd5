/*
 * Builds a DevExpress XtraReport whose content comes from one object handed to the constructor.
 * InitializeComponent first creates the bands and controls held in the fields. That object is then
 * placed behind bindingSource1, so bands and controls bound through it read their values from it.
 * Last, the same object, cast to MaintenanceDetailReportViewModel, goes to
 * PopulateNotesAndTranslations. The fields make up the layout: nested detail report bands,
 * sub-bands, group and vertical bands, tables, labels, rich text, pictures, check boxes,
 * formatting rules evaluated for each printed row, and named styles shared by the controls.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// This is the maintenance detail report for a given decision.
    /// </summary>
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Accepts the data as a plain object. The binding step takes it untyped, while the final
        /// call gets it only through a cast. An object of another type therefore still becomes the
        /// report's bound data, but that call receives null. For example, passing a list instead of
        /// a MaintenanceDetailReportViewModel binds the list and then calls
        /// PopulateNotesAndTranslations(null).
        /// </summary>
        public MaintenanceDetailReport(object dataSource)
        {
            // bindingSource1 has no field initializer, and the base constructor cannot set a
            // private field of this class, so the field is null until this call assigns it. Moving
            // the DataSource assignment above this call would throw a NullReferenceException. The
            // other control fields start out null for the same reason, so nothing in the
            // constructor may touch them before this point.
            InitializeComponent();

            // The object is stored as given, with no type or null check, so the binding does not
            // depend on the cast that follows. Because this happens before the cast, a dataSource
            // of an unexpected type still reaches the bindings that read through bindingSource1,
            // even though the typed step below then gets nothing.
            this.bindingSource1.DataSource = dataSource;
            // The as operator returns null instead of throwing when dataSource is null or not a
            // MaintenanceDetailReportViewModel, so this cast cannot stop construction. Either way,
            // the binding made above stays in place.
            MaintenanceDetailReportViewModel viewModel = dataSource as MaintenanceDetailReportViewModel;
            // viewModel is passed on unchecked and may be null, as traced above. When it is not
            // null, this call receives exactly the object just assigned to
            // bindingSource1.DataSource, so the bound bands and this call work from the same
            // instance.
            this.PopulateNotesAndTranslations(viewModel);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// A DetailBand prints once for each row of the data source of the report that contains it.
        /// For the root report, that data source is the report's own. Detail reports hanging off
        /// the root are laid out afresh for each of those rows.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand DecisionHeader;
        /// <summary>
        /// A margin band prints inside the page margin. Its height follows the report's Margins, so
        /// anything placed in it has to fit that space, and changing the margins resizes the band.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        /// <summary>
        /// The counterpart of TopMargin at the foot of each page. Its height is the report's bottom
        /// margin, so whatever is placed in it must fit that height. It prints below PageFooter,
        /// which sits in the printable area above the margin rather than in the margin itself.
        /// </summary>
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// A BindingSource lets the object behind it be replaced through its DataSource property
        /// while the report keeps the same binding object. Where it serves as a data source, every
        /// nested DataMember path and bound expression is resolved against whatever it currently
        /// holds. A replacement therefore needs the same member names, or the bands and cells bound
        /// to them print without values.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// A DetailReportBand prints its DetailBand once for each item of the list named by its
        /// DataMember. That list is resolved against the row currently printing in its parent.
        /// Sibling detail reports print in the order of their Level values, not in the order they
        /// are declared here, so moving a section in print means changing its Level.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioComparison;
        /// <summary>
        /// Prints once for each item of ScenarioComparison's list, each time as tall as that item's
        /// content needs. When a control in it grows, for example a table row whose text wraps onto
        /// a second line, only that item's printout gets taller. The items before and after it keep
        /// their own heights.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand ScenarioComparisonDetail;
        /// <summary>
        /// A table is placed in its band as one unit. Its cells cannot be moved on their own, only
        /// resized, and resizing a cell moves the edge it shares with its neighbour. Moving the
        /// table shifts all of its cells by the same amount, so alignment with anything outside the
        /// table depends on the table's own position and width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        /// <summary>
        /// All cells of one row share the row's height. If any cell may grow and its text wraps,
        /// the whole row grows with it, so the other cells in the row stay level with that cell
        /// instead of ending at a different height.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        /// <summary>
        /// The left-to-right order of cells in print comes from the order of the row's Cells
        /// collection, not from the order of these field declarations. A bound cell's
        /// TextFormatString formats the value at print time; with {0:n2} under an English culture,
        /// 1234.5 prints as 1,234.50 while the underlying value stays unchanged.
        /// </summary>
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
        /// <summary>
        /// Like ScenarioComparison, this band repeats its detail band for each item of its own
        /// DataMember list. A FilterString on a detail report narrows that list before printing.
        /// With a filter that leaves one item, the detail band prints once; with one that leaves
        /// none, it does not print at all.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioDetail;
        /// <summary>
        /// Prints once per item of SelectedScenarioDetail's list, below that report's header band
        /// when it has one. A band with a fixed height and no growing controls prints every item at
        /// the same height. One containing growing labels or rich text varies from item to item
        /// with the content.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        /// <summary>
        /// Content placed here prints before the first item of its detail report instead of above
        /// every item, so captions set here appear once per occurrence of the section rather than
        /// once per row. Moving a caption from here into the detail band would make it repeat above
        /// every item.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        /// <summary>
        /// A label prints its Text or the value bound to it. With CanGrow off, text longer than the
        /// label is cut off at the label's bounds. With WordWrap off, the text stays on a single
        /// line however narrow the label is.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        /// <summary>
        /// Cell widths matching pair by pair are not enough. This table and xrTableKeyResultsHeader
        /// also need the same left position and the same total width. Moving one table sideways by
        /// a few units shifts all of its edges by that amount and breaks the alignment, even with
        /// equal cells.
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
        /// xrTableKeyResultsHeader and xrTableKeyResultsHeaderUnits each hold one row of six cells.
        /// Because they are separate tables, their column edges line up only while their cell
        /// widths match pair by pair. Resizing a cell in one means resizing the matching cell in
        /// the other.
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
        /// Results is another detail report, and its Level fixes where it prints among its
        /// siblings. A PageBreak setting such as BeforeBand on one of its bands starts a new page
        /// each time that band prints. For a report header inside a detail report, that means once
        /// per parent row.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand Results;
        /// <summary>
        /// Prints once for each item of the Results list. With KeepTogether on, an item that would
        /// be split by a page break is moved whole to the next page. If the item is taller than a
        /// page, it is split anyway.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        /// <summary>
        /// A report footer prints once after the last item of its report; inside a detail report,
        /// that is once per parent row, after that row's items. A summary placed here with Running
        /// set to Report totals only the items printed for the current parent row. For example,
        /// parent rows with items 3 and 4 and with item 10 print 7 and then 10.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
        /// <summary>
        /// Declared with two rows: xrTableRow3 is followed by six cell fields and xrTableRow4 by
        /// ten. Each row divides the table width among its own cells, so a six-cell row and a
        /// ten-cell row share only their outer edges. Inner edges coincide only where the summed
        /// widths of the cells to their left agree.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableResultsHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioGraphAndObs;
        /// <summary>
        /// Prints once per item of SelectedScenarioGraphAndObs's list, so a chart image or
        /// observation text placed here repeats for each item. A list of one item gives one chart,
        /// and a list of three gives three, one below another.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        /// <summary>
        /// A FormattingRule pairs a condition with formatting: appearance, visibility, or both. It
        /// is evaluated for every printed row, so its condition reads the fields of the row current
        /// in the band where the control using it sits. A rule that no control lists in its
        /// FormattingRules has no effect. When a rule's condition does not hold, the control keeps
        /// its designed settings.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasConstraint;
        /// <summary>
        /// When several rules on one control match the same row, they apply in the order of the
        /// control's FormattingRules collection. A later rule's setting of a property replaces an
        /// earlier one's. If two matching rules set BackColor to different colours, the row prints
        /// with the colour of whichever comes later in that list.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasShine;
        /// <summary>
        /// A rule's Condition is an expression string evaluated for each row in the reporting
        /// library's expression language. The field names inside it are plain text. Renaming a
        /// property of the bound data does not update them, so they have to be edited by hand to
        /// match the new name.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasOpCosts;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasUnplannedReplaces;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasPatchContinues;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasPerformance;
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasProlongation;
        /// <summary>
        /// A rule attached to a table cell acts on that cell alone, and the other cells of its row
        /// keep their own formatting. Greying a whole column therefore means attaching the rule to
        /// that column's cell in each row where it should apply, such as both a caption row and a
        /// value row.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule GreyedOutCellIfNotHasCustomImpact;
        /// <summary>
        /// These Scenario-prefixed rules are separate objects from the GreyedOutCellIfNotHas set
        /// above. Editing one set changes only the controls that list that set. Where the two are
        /// used in bands with different data members, each set's condition has to name fields as
        /// they exist in its own band's data.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule ScenarioGreyedOutCellIfNotHasOpCosts;
        /// <summary>
        /// Among the fields declared here, this Scenario-prefixed set holds six rules. It has no
        /// counterparts for the Constraint and Shine rules of the unprefixed set.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule ScenarioGreyedOutCellIfNotHasUnplannedReplaces;
        private DevExpress.XtraReports.UI.FormattingRule ScenarioGreyedOutCellIfNotHasPatchContinues;
        private DevExpress.XtraReports.UI.FormattingRule ScenarioGreyedOutCellIfNotHasPerformance;
        private DevExpress.XtraReports.UI.FormattingRule ScenarioGreyedOutCellIfNotHasProlongation;
        private DevExpress.XtraReports.UI.FormattingRule ScenarioGreyedOutCellIfNotHasCustomImpact;
        /// <summary>
        /// Each of these rules sets visibility only while its own condition holds. A control
        /// carrying several of them shows or hides according to whichever ones match the current
        /// row. When none match, it keeps the Visible value it was designed with.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsPlaypenOrTemplateOrCustom;
        /// <summary>
        /// Worked case: a control designed with Visible false that lists only
        /// VisibleIfStatusIsAuthorised prints in rows where that rule's condition holds. It stays
        /// hidden in every other row, because a rule whose condition fails leaves the designed
        /// value untouched.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsAuthorised;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsCompletePendingAuthorisation;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsDataRefinements;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfStatusIsInitial;
        /// <summary>
        /// Works the other way from the Visible rules above: a control designed visible that lists
        /// this rule disappears only in rows where its condition holds. Suppose a control lists
        /// both this rule and VisibleIfStatusIsPlaypenOrTemplateOrCustom, and both match a row. The
        /// control then takes the Visible setting of whichever rule comes later in its list.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfStatusIsCustom;
        /// <summary>
        /// A highlight rule changes appearance only while its condition holds. A row whose status
        /// matches none of these rules prints with the control's own style.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsAuthorised;
        /// <summary>
        /// A highlight changes appearance only, such as background or font colour. It leaves layout
        /// and visibility alone, so a highlighted row and a plain one take the same space on the
        /// page.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsCompletePendingAuthorisation;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsDataRefinements;
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsInitial;
        /// <summary>
        /// Its condition is a separate object from that of
        /// VisibleIfStatusIsPlaypenOrTemplateOrCustom. Changing which rows one of them matches
        /// leaves the other still matching the rows it matched before, so a control listing both
        /// can end up highlighted where it is hidden, or the reverse.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfStatusIsPlaypenOrTemplateOrCustom;
        /// <summary>
        /// These four selected-scenario rules are separate objects, and
        /// ChangeBackgroundIfIsSelectedScenarioNF is distinct from
        /// ChangeBackgroundIfIsSelectedScenario. Changing one condition leaves controls that list
        /// the others unchanged.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HighlightIfIsSelectedScenario;
        /// <summary>
        /// A rule can be attached to a band as well as to a control. A visibility rule set on a
        /// SubBand removes the whole sub-band for that row, height included, instead of hiding
        /// individual controls inside it.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfIsSelectedScenario;
        private DevExpress.XtraReports.UI.FormattingRule ChangeBackgroundIfIsSelectedScenario;
        /// <summary>
        /// The NF rule and the one without NF may test different conditions. A control moved
        /// between sections whose data differ keeps whichever of the two it already lists, so its
        /// FormattingRules list needs checking after such a move.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule ChangeBackgroundIfIsSelectedScenarioNF;
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand1;
        /// <summary>
        /// Labels in one band print independently of each other. When one label grows, its
        /// neighbours to the side are not stretched to match, so labels placed side by side can end
        /// at different heights. Cells of one table row, by contrast, grow together.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        private DevExpress.XtraReports.UI.XRLabel xrLabel70;
        private DevExpress.XtraReports.UI.XRLabel xrLabel71;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.UI.XRLabel xrLabel74;
        /// <summary>
        /// xrTable2 and xrTable3 are each declared with one row, xrTableRow5 and xrTableRow6, and
        /// each row is followed by six cell fields. If one table is stacked on the other, their
        /// column edges line up only when corresponding cells have equal widths and both tables
        /// share left position and total width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        /// <summary>
        /// Each of these labels is positioned by its own location within its band or panel.
        /// Widening one does not move its neighbours aside, so a widened label can overlap the next
        /// one, and overlapping controls print on top of each other.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel118;
        private DevExpress.XtraReports.UI.XRLabel xrLabel117;
        /// <summary>
        /// A detail report whose detail band holds only a heading prints that heading once for each
        /// item of its list. A list of one item prints it once, a list of three prints it three
        /// times, and an empty list not at all. The list's length therefore decides whether and how
        /// often the heading appears.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenariosTitle;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.DetailReportBand IndividualScenarioReport;
        /// <summary>
        /// Detail reports nested under IndividualScenarioReport print after this band for the same
        /// item, in their Level order, before the next item's detail band begins. A section nested
        /// there is therefore repeated once per item of IndividualScenarioReport's list.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand ScenarioHeader;
        private DevExpress.XtraReports.UI.DetailReportBand PlannedTask;
        private DevExpress.XtraReports.UI.DetailBand PlannedTaskDetail;
        /// <summary>
        /// A DataMember path is read step by step with dots between the steps, each step naming a
        /// list or property of the level above. For a nested detail report, the first step is
        /// looked up in the current item of its parent, not at the root of the bound data.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand RiskAndReliability;
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        private DevExpress.XtraReports.UI.DetailReportBand OperatingCosts;
        private DevExpress.XtraReports.UI.DetailBand ScenarioOperatingCostDetail;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioAssetPerformance;
        private DevExpress.XtraReports.UI.DetailBand AssetPerformanceDetail;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioProlongation;
        private DevExpress.XtraReports.UI.DetailBand ProlongationDetail;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioConstraintsAndShine;
        private DevExpress.XtraReports.UI.DetailBand ConstraintsDetail;
        /// <summary>
        /// ScenarioResults and ScenarioResultsGraphs are separate detail reports. A table in one
        /// and a chart in the other each read their own list, so they can print different numbers
        /// of items, and filtering one leaves the other unchanged.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioResults;
        private DevExpress.XtraReports.UI.DetailBand Detail11;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioResultsGraphs;
        private DevExpress.XtraReports.UI.DetailBand ScenarioResultsGraphDetail;
        /// <summary>
        /// ScenarioObservations repeats its detail band for each item of its own list. Where the
        /// text of an item sits in rich text allowed to grow, each item's height follows the length
        /// of its own text.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioObservations;
        private DevExpress.XtraReports.UI.DetailBand ScenarioObservationsDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel414;
        private DevExpress.XtraReports.UI.XRLabel xrLabel413;
        private DevExpress.XtraReports.UI.XRLabel xrLabel412;
        private DevExpress.XtraReports.UI.XRLabel xrLabel411;
        /// <summary>
        /// A SubBand prints right after the band that owns it and can be shown or hidden on its
        /// own. A hidden sub-band takes no vertical space, so optional content can drop out without
        /// leaving a gap or changing the owner's layout.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBand1;
        /// <summary>
        /// Rich text is laid out from its RTF content at print time. When the control is allowed to
        /// grow, a longer text makes its band taller and pushes down the controls placed below it
        /// in that band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        /// <summary>
        /// Separate from ScenarioPatchContinues and the other scenario sections. Each has its own
        /// DataMember and Level, so hiding, moving or filtering one leaves the others as they are.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioUnplannedReplaces;
        private DevExpress.XtraReports.UI.DetailBand ScenarioUnplannedreplaceDetail;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioPatchContinues;
        private DevExpress.XtraReports.UI.DetailBand ScenarioPatchContinue;
        private DevExpress.XtraReports.UI.XRLabel xrLabel159;
        /// <summary>
        /// FailureModes repeats its detail band once per item of its own list. If its DataMember
        /// names a list inside the parent item, two parent items with different lists print
        /// different rows under each.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand FailureModes;
        private DevExpress.XtraReports.UI.DetailBand FailureModesDetail;
        /// <summary>
        /// A GroupHeaderBand with no group fields prints once, before the detail rows it heads.
        /// That makes it a section heading rather than a per-group header. Adding a group field
        /// makes it repeat each time that field's value changes.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel89;
        private DevExpress.XtraReports.UI.XRLabel xrLabel160;
        /// <summary>
        /// Whether a field is bound to the Rtf, Html or Text property decides how its content is
        /// read, so the bound property has to match the format the field holds. Content bound to
        /// Text prints with the control's own font and formatting.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRRichText xrRichText3;
        /// <summary>
        /// A panel holds its child controls as a unit, with each child positioned relative to the
        /// panel. Moving or hiding the panel moves or hides all of them together.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        /// <summary>
        /// A check box prints checked or unchecked from its Checked or CheckBoxState value, or from
        /// the value bound to it. With a bound boolean, true prints a tick and false an empty box.
        /// </summary>
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox6;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel97;
        private DevExpress.XtraReports.UI.XRLabel xrLabel98;
        private DevExpress.XtraReports.UI.XRLabel xrLabel99;
        private DevExpress.XtraReports.UI.XRLabel xrLabel101;
        private DevExpress.XtraReports.UI.XRLabel xrLabel103;
        private DevExpress.XtraReports.UI.XRLabel xrLabel106;
        private DevExpress.XtraReports.UI.XRLabel xrLabel107;
        private DevExpress.XtraReports.UI.XRLabel xrLabel108;
        private DevExpress.XtraReports.UI.XRLabel xrLabel109;
        /// <summary>
        /// A panel draws its own border and background around its children. When a child grows, the
        /// panel can grow with it, so the frame still encloses the enlarged content.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel157;
        private DevExpress.XtraReports.UI.XRLabel xrLabel156;
        private DevExpress.XtraReports.UI.XRLabel xrLabel155;
        private DevExpress.XtraReports.UI.XRLabel xrLabel149;
        private DevExpress.XtraReports.UI.XRLabel xrLabel150;
        private DevExpress.XtraReports.UI.XRLabel xrLabel152;
        private DevExpress.XtraReports.UI.XRLabel xrLabel153;
        private DevExpress.XtraReports.UI.XRLabel xrLabel154;
        private DevExpress.XtraReports.UI.XRLabel xrLabel138;
        private DevExpress.XtraReports.UI.XRLabel xrLabel139;
        private DevExpress.XtraReports.UI.XRLabel xrLabel140;
        private DevExpress.XtraReports.UI.XRLabel xrLabel141;
        /// <summary>
        /// A label bound to a numeric field can format it with TextFormatString without changing
        /// the value itself. For example, {0:n0} prints 1234.56 as 1,235 under an English culture,
        /// rounding only in print.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel132;
        private DevExpress.XtraReports.UI.XRLabel xrLabel121;
        private DevExpress.XtraReports.UI.XRLabel xrLabel127;
        private DevExpress.XtraReports.UI.XRLabel xrLabel128;
        private DevExpress.XtraReports.UI.XRLabel xrLabel129;
        private DevExpress.XtraReports.UI.XRLabel xrLabel131;
        private DevExpress.XtraReports.UI.XRLabel xrLabel115;
        private DevExpress.XtraReports.UI.XRLabel xrLabel162;
        private DevExpress.XtraReports.UI.XRLabel xrLabel163;
        private DevExpress.XtraReports.UI.XRLabel xrLabel164;
        private DevExpress.XtraReports.UI.XRLabel xrLabel165;
        private DevExpress.XtraReports.UI.XRLabel xrLabel166;
        private DevExpress.XtraReports.UI.XRLabel xrLabel167;
        private DevExpress.XtraReports.UI.XRLabel xrLabel169;
        private DevExpress.XtraReports.UI.XRLabel xrLabel170;
        private DevExpress.XtraReports.UI.XRLabel xrLabel171;
        private DevExpress.XtraReports.UI.XRLabel xrLabel172;
        private DevExpress.XtraReports.UI.XRLabel xrLabel173;
        private DevExpress.XtraReports.UI.XRRichText xrRichText5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel177;
        private DevExpress.XtraReports.UI.XRLabel xrLabel178;
        private DevExpress.XtraReports.UI.XRLabel xrLabel179;
        private DevExpress.XtraReports.UI.XRLabel xrLabel180;
        private DevExpress.XtraReports.UI.XRLabel xrLabel181;
        /// <summary>
        /// A picture box prints whatever image it holds at print time. With no image it leaves an
        /// empty area of its designed size.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel182;
        private DevExpress.XtraReports.UI.XRRichText xrRichText7;
        private DevExpress.XtraReports.UI.XRRichText xrRichText8;
        private DevExpress.XtraReports.UI.XRPanel xrPanel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel199;
        private DevExpress.XtraReports.UI.XRLabel xrLabel194;
        private DevExpress.XtraReports.UI.XRLabel xrLabel196;
        private DevExpress.XtraReports.UI.XRLabel xrLabel200;
        private DevExpress.XtraReports.UI.XRLabel xrLabel203;
        private DevExpress.XtraReports.UI.XRLabel xrLabel204;
        private DevExpress.XtraReports.UI.XRLabel xrLabel205;
        private DevExpress.XtraReports.UI.XRLabel xrLabel188;
        private DevExpress.XtraReports.UI.XRLabel xrLabel187;
        /// <summary>
        /// Hiding a panel, through its Visible setting or a rule, hides every control inside it at
        /// once. One rule on the panel can therefore stand in for the same rule on each of its
        /// labels, and editing that one rule changes them all together.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel192;
        private DevExpress.XtraReports.UI.XRLabel xrLabel193;
        private DevExpress.XtraReports.UI.XRLabel xrLabel198;
        private DevExpress.XtraReports.UI.XRLabel xrLabel201;
        private DevExpress.XtraReports.UI.XRLabel xrLabel206;
        private DevExpress.XtraReports.UI.XRRichText xrRichText9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel207;
        private DevExpress.XtraReports.UI.XRLabel xrLabel189;
        private DevExpress.XtraReports.UI.XRLabel xrLabel208;
        private DevExpress.XtraReports.UI.XRLabel xrLabel209;
        private DevExpress.XtraReports.UI.XRLabel xrLabel191;
        private DevExpress.XtraReports.UI.XRLabel xrLabel197;
        private DevExpress.XtraReports.UI.XRPanel xrPanel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel212;
        private DevExpress.XtraReports.UI.XRLabel xrLabel213;
        private DevExpress.XtraReports.UI.XRLabel xrLabel215;
        private DevExpress.XtraReports.UI.XRLabel xrLabel216;
        private DevExpress.XtraReports.UI.XRLabel xrLabel217;
        private DevExpress.XtraReports.UI.XRLabel xrLabel218;
        private DevExpress.XtraReports.UI.XRRichText xrRichText10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel210;
        private DevExpress.XtraReports.UI.XRLabel xrLabel223;
        private DevExpress.XtraReports.UI.XRLabel xrLabel224;
        private DevExpress.XtraReports.UI.XRLabel xrLabel225;
        private DevExpress.XtraReports.UI.XRLabel xrLabel220;
        private DevExpress.XtraReports.UI.XRLabel xrLabel221;
        private DevExpress.XtraReports.UI.XRLabel xrLabel222;
        private DevExpress.XtraReports.UI.XRLabel xrLabel219;
        private DevExpress.XtraReports.UI.XRLabel xrLabel214;
        private DevExpress.XtraReports.UI.XRLabel xrLabel211;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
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
        /// <summary>
        /// A label with a summary computes over several rows instead of showing the current one,
        /// and its Running scope decides which rows count. With Sum and Running set to Group, a
        /// group whose values are 2, 3 and 5 prints 10, and the count restarts from zero in the
        /// next group.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel243;
        private DevExpress.XtraReports.UI.XRLabel xrLabel244;
        private DevExpress.XtraReports.UI.XRLabel xrLabel245;
        private DevExpress.XtraReports.UI.XRLabel xrLabel246;
        private DevExpress.XtraReports.UI.XRLabel xrLabel247;
        private DevExpress.XtraReports.UI.XRLabel xrLabel248;
        private DevExpress.XtraReports.UI.XRLabel xrLabel249;
        private DevExpress.XtraReports.UI.XRLabel xrLabel250;
        private DevExpress.XtraReports.UI.XRLabel xrLabel251;
        private DevExpress.XtraReports.UI.XRLabel xrLabel252;
        private DevExpress.XtraReports.UI.XRLabel xrLabel253;
        private DevExpress.XtraReports.UI.XRLabel xrLabel254;
        private DevExpress.XtraReports.UI.XRLabel xrLabel255;
        private DevExpress.XtraReports.UI.XRLabel xrLabel256;
        private DevExpress.XtraReports.UI.XRLabel xrLabel257;
        private DevExpress.XtraReports.UI.XRLabel xrLabel258;
        private DevExpress.XtraReports.UI.XRLabel xrLabel259;
        private DevExpress.XtraReports.UI.XRLabel xrLabel260;
        private DevExpress.XtraReports.UI.XRLabel xrLabel261;
        private DevExpress.XtraReports.UI.XRLabel xrLabel264;
        private DevExpress.XtraReports.UI.XRRichText xrRichText13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel385;
        private DevExpress.XtraReports.UI.XRPanel xrPanel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel437;
        private DevExpress.XtraReports.UI.XRLabel xrLabel440;
        private DevExpress.XtraReports.UI.XRLabel xrLabel441;
        private DevExpress.XtraReports.UI.XRLabel xrLabel442;
        private DevExpress.XtraReports.UI.XRRichText xrRichText19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel427;
        private DevExpress.XtraReports.UI.XRLabel xrLabel429;
        private DevExpress.XtraReports.UI.XRLabel xrLabel428;
        /// <summary>
        /// Sub-bands of one band print in the order of that band's SubBands collection, each
        /// directly beneath the previous one. Reordering that collection changes their print order
        /// without moving anything inside them.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand AssetPerformanceValue;
        private DevExpress.XtraReports.UI.XRLabel xrLabel430;
        /// <summary>
        /// The Sizing setting decides how an image fits its box. With ZoomImage, a 400 by 200 image
        /// in a 200 by 200 box is scaled to 200 by 100, keeping its proportions and placed
        /// according to ImageAlignment. With Normal, it is drawn at natural size and the part
        /// outside the box is cut off.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox9;
        private DevExpress.XtraReports.UI.XRPanel xrPanel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel267;
        private DevExpress.XtraReports.UI.XRLabel xrLabel266;
        private DevExpress.XtraReports.UI.XRLabel xrLabel268;
        private DevExpress.XtraReports.UI.XRLabel xrLabel269;
        private DevExpress.XtraReports.UI.XRLabel xrLabel270;
        private DevExpress.XtraReports.UI.XRLabel xrLabel271;
        private DevExpress.XtraReports.UI.XRLabel xrLabel272;
        private DevExpress.XtraReports.UI.XRLabel xrLabel273;
        private DevExpress.XtraReports.UI.XRLabel xrLabel274;
        /// <summary>
        /// A sub-band holding only a chart can be hidden on its own, by its Visible setting or a
        /// rule. The values in its owner band still print above the place where the chart would
        /// have been.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand ProlongationChart;
        /// <summary>
        /// An image bound through ImageSource or ImageUrl is taken from each row. In a band that
        /// repeats per item, each item prints its own image rather than the first item's image
        /// again.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox10;
        private DevExpress.XtraReports.UI.XRPanel xrPanel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel435;
        private DevExpress.XtraReports.UI.XRLabel xrLabel436;
        private DevExpress.XtraReports.UI.XRLabel xrLabel443;
        private DevExpress.XtraReports.UI.XRLabel xrLabel445;
        private DevExpress.XtraReports.UI.XRLabel xrLabel447;
        private DevExpress.XtraReports.UI.XRLabel xrLabel448;
        private DevExpress.XtraReports.UI.XRLabel xrLabel450;
        private DevExpress.XtraReports.UI.XRLabel xrLabel449;
        private DevExpress.XtraReports.UI.XRLabel xrLabel456;
        private DevExpress.XtraReports.UI.XRLabel xrLabel457;
        private DevExpress.XtraReports.UI.XRLabel xrLabel459;
        private DevExpress.XtraReports.UI.XRLabel xrLabel460;
        private DevExpress.XtraReports.UI.XRLabel xrLabel455;
        private DevExpress.XtraReports.UI.XRLabel xrLabel454;
        private DevExpress.XtraReports.UI.XRLabel xrLabel453;
        private DevExpress.XtraReports.UI.XRLabel xrLabel452;
        private DevExpress.XtraReports.UI.XRLabel xrLabel451;
        private DevExpress.XtraReports.UI.XRPanel xrPanel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel461;
        private DevExpress.XtraReports.UI.XRLabel xrLabel463;
        private DevExpress.XtraReports.UI.XRLabel xrLabel465;
        private DevExpress.XtraReports.UI.XRLabel xrLabel466;
        private DevExpress.XtraReports.UI.XRLabel xrLabel468;
        private DevExpress.XtraReports.UI.XRLabel xrLabel469;
        private DevExpress.XtraReports.UI.XRLabel xrLabel462;
        private DevExpress.XtraReports.UI.XRLabel xrLabel470;
        private DevExpress.XtraReports.UI.XRLabel xrLabel471;
        private DevExpress.XtraReports.UI.XRLabel xrLabel472;
        private DevExpress.XtraReports.UI.XRLabel xrLabel473;
        private DevExpress.XtraReports.UI.XRLabel xrLabel464;
        private DevExpress.XtraReports.UI.XRLabel xrLabel474;
        private DevExpress.XtraReports.UI.XRLabel xrLabel475;
        private DevExpress.XtraReports.UI.XRRichText xrRichText20;
        /// <summary>
        /// Declared with two rows, xrTableRow9 and xrTableRow10, each followed by eight cell
        /// fields. Two rows of one table with equal cell counts keep their column edges shared only
        /// while the widths of corresponding cells stay equal.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        /// <summary>
        /// A GroupFooterBand prints after the last row of its group. When the matching header has
        /// no group fields, that means once, after all detail rows.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel515;
        private DevExpress.XtraReports.UI.XRLabel xrLabel516;
        private DevExpress.XtraReports.UI.XRLabel xrLabel517;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel523;
        private DevExpress.XtraReports.UI.XRRichText xrRichText4;
        /// <summary>
        /// Controls inside a panel are positioned relative to it. Where check boxes and their
        /// caption labels share one panel, moving the panel keeps each box beside its caption, and
        /// hiding it removes both.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel19;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox4;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox3;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox2;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel96;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox8;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel94;
        private DevExpress.XtraReports.UI.XRLabel xrLabel93;
        private DevExpress.XtraReports.UI.XRLabel xrLabel92;
        private DevExpress.XtraReports.UI.XRLabel xrLabel91;
        private DevExpress.XtraReports.UI.XRLabel xrLabel176;
        private DevExpress.XtraReports.UI.XRLabel xrLabel175;
        private DevExpress.XtraReports.UI.XRLabel xrLabel378;
        private DevExpress.XtraReports.UI.XRLabel xrLabel431;
        private DevExpress.XtraReports.UI.XRLabel xrLabel518;
        private DevExpress.XtraReports.UI.XRLabel xrLabel505;
        private DevExpress.XtraReports.UI.XRLabel xrLabel519;
        private DevExpress.XtraReports.UI.XRLabel xrLabel520;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox13;
        /// <summary>
        /// Each rule ending in False is the counterpart of the rule of the same name without that
        /// ending. Suppose one of two alternative controls carries a rule and the other carries its
        /// counterpart. Their conditions must then stay exact opposites, otherwise both
        /// alternatives print or neither does.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfDowntimeDefaultRate;
        /// <summary>
        /// Three pairs are declared: the plain, UR and PC rules, each with a False counterpart.
        /// Suppose the plain rule hides a control when some flag is true, and its False counterpart
        /// hides another control when that flag is false. A row with the flag true then shows only
        /// the control carrying the False counterpart, and a row with it false shows only the
        /// other.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfURDowntimeDefaultRate;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfDowntimeDefaultRateFalse;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfURDowntimeDefaultRateFalse;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfPCDowntimeDefaultRate;
        private DevExpress.XtraReports.UI.FormattingRule InvisibleIfPCDowntimeDefaultRateFalse;
        /// <summary>
        /// The sensitivity, minimum and maximum results tables are three separate detail reports,
        /// each with its own group header. A change to one table's columns does not carry over to
        /// the other two.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SensitivityResultsTableDetailReport;
        private DevExpress.XtraReports.UI.DetailBand SensitivityResultsTableDetail;
        /// <summary>
        /// A group header inside a detail report belongs to that report's list. With
        /// RepeatEveryPage on, its column captions print again at the top of each page the table
        /// continues onto. A report header in the same detail report cannot repeat that way.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand SensitivityResultsTableGroupHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel184;
        private DevExpress.XtraReports.UI.DetailReportBand MinResultsTableDetailReport;
        private DevExpress.XtraReports.UI.DetailBand MinResultsTableDetail;
        private DevExpress.XtraReports.UI.GroupHeaderBand MinResultsTableGroupHeader;
        private DevExpress.XtraReports.UI.DetailReportBand MaxResultsTableDetailReport;
        private DevExpress.XtraReports.UI.DetailBand MaxResultsTableDetail;
        private DevExpress.XtraReports.UI.GroupHeaderBand MaxResultsTableGroupHeader;
        /// <summary>
        /// Within one XRTableRow the cells share the row's width. Widening a cell narrows its
        /// neighbour rather than the table, so column edges shared with another table drift apart
        /// unless both are changed together.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        /// <summary>
        /// xrTableRow11 and xrTableRow12 are each followed by eight cell fields. As two rows of
        /// xrTable5, they share their column edges only while corresponding cell widths match.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRLabel xrLabel262;
        private DevExpress.XtraReports.UI.XRLabel xrLabel521;
        /// <summary>
        /// xrTableRow13 has eight cells and xrTableRow14 has ten. Rows of one table can hold
        /// different cell counts, with each row dividing the table's width among its own cells. A
        /// column edge in one row therefore need not match an edge in the other.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        /// <summary>
        /// Declared with two rows, xrTableRow15 and xrTableRow16, each followed by eight cell
        /// fields. Unlike xrTable6, its rows can therefore share every column edge, provided
        /// corresponding widths match.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell135;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        /// <summary>
        /// Prints its detail band once per item of its list. A graph image placed there appears
        /// once per item, so the number of graphs printed equals the number of items in that list.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SensitivityGraph;
        private DevExpress.XtraReports.UI.DetailBand SensitivityGraphDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel551;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox13;
        /// <summary>
        /// A PageFooterBand prints at the foot of every page of the root report, whichever band
        /// happens to break onto that page. Detail reports cannot carry their own page footer, so
        /// anything per-page must live here.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPanel xrPanel21;
        /// <summary>
        /// Panels can be nested. A panel inside another is positioned relative to the outer one, so
        /// moving the outer panel carries the inner panel and all of its labels with it, keeping
        /// their offsets.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel400;
        private DevExpress.XtraReports.UI.XRLabel xrLabel401;
        private DevExpress.XtraReports.UI.XRLabel xrLabel398;
        private DevExpress.XtraReports.UI.XRLabel xrLabel399;
        private DevExpress.XtraReports.UI.XRLabel xrLabel397;
        private DevExpress.XtraReports.UI.XRLabel xrLabel393;
        private DevExpress.XtraReports.UI.XRLabel xrLabel394;
        private DevExpress.XtraReports.UI.XRLabel xrLabel395;
        private DevExpress.XtraReports.UI.XRLabel xrLabel396;
        private DevExpress.XtraReports.UI.XRLabel xrLabel389;
        private DevExpress.XtraReports.UI.XRLabel xrLabel390;
        private DevExpress.XtraReports.UI.XRLabel xrLabel391;
        private DevExpress.XtraReports.UI.XRLabel xrLabel392;
        private DevExpress.XtraReports.UI.XRLabel xrLabel388;
        private DevExpress.XtraReports.UI.XRLabel xrLabel387;
        private DevExpress.XtraReports.UI.XRLabel xrLabel403;
        private DevExpress.XtraReports.UI.XRLabel xrLabel405;
        private DevExpress.XtraReports.UI.XRLabel xrLabel406;
        private DevExpress.XtraReports.UI.XRLabel xrLabel407;
        private DevExpress.XtraReports.UI.XRLabel xrLabel409;
        private DevExpress.XtraReports.UI.XRRichText xrRichText17;
        private DevExpress.XtraReports.UI.XRPanel xrPanel20;
        private DevExpress.XtraReports.UI.XRPanel xrPanel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel416;
        private DevExpress.XtraReports.UI.XRLabel xrLabel418;
        private DevExpress.XtraReports.UI.XRLabel xrLabel419;
        private DevExpress.XtraReports.UI.XRLabel xrLabel408;
        private DevExpress.XtraReports.UI.XRLabel xrLabel410;
        private DevExpress.XtraReports.UI.XRLabel xrLabel415;
        private DevExpress.XtraReports.UI.XRLabel xrLabel404;
        private DevExpress.XtraReports.UI.XRLabel xrLabel402;
        private DevExpress.XtraReports.UI.XRLabel xrLabel417;
        private DevExpress.XtraReports.UI.XRLabel xrLabel420;
        private DevExpress.XtraReports.UI.XRLabel xrLabel421;
        private DevExpress.XtraReports.UI.XRLabel xrLabel422;
        private DevExpress.XtraReports.UI.XRLabel xrLabel423;
        private DevExpress.XtraReports.UI.XRLabel xrLabel424;
        private DevExpress.XtraReports.UI.XRLabel xrLabel425;
        private DevExpress.XtraReports.UI.XRLabel xrLabel426;
        private DevExpress.XtraReports.UI.XRRichText xrRichText18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel556;
        private DevExpress.XtraReports.UI.XRLabel xrLabel557;
        private DevExpress.XtraReports.UI.XRLabel xrLabel558;
        private DevExpress.XtraReports.UI.XRLabel xrLabel553;
        private DevExpress.XtraReports.UI.XRLabel xrLabel554;
        private DevExpress.XtraReports.UI.XRLabel xrLabel555;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox46;
        /// <summary>
        /// xrTable9's row is followed by eleven cell fields and xrTable8's by nine. If the two
        /// tables are stacked, their edges cannot all coincide; only edges whose cumulative widths
        /// are equal in both line up. For example, if the first two cells of each sum to the same
        /// width, the edge after them matches.
        /// </summary>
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
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell145;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell148;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        /// <summary>
        /// If this panel holds the four check boxes declared after it, they move and hide together
        /// with the panel and keep their spacing from one another.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel25;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox9;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox10;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox11;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox12;
        /// <summary>
        /// ParticipantsDetailReport and AuthorDetailReport each print their detail band once for
        /// each item of their own list, independently of each other. Their relative position in
        /// print follows their Level values.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ParticipantsDetailReport;
        /// <summary>
        /// Prints once per item of ParticipantsDetailReport's list. With an empty list this detail
        /// band does not print at all, while AuthorDetailReport still prints from its own list.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand ParticipantsDetail;
        private DevExpress.XtraReports.UI.DetailReportBand AuthorDetailReport;
        private DevExpress.XtraReports.UI.DetailBand AuthorDetail;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRLabel lblRisk;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel497;
        private DevExpress.XtraReports.UI.XRLabel xrLabel498;
        private DevExpress.XtraReports.UI.DetailReportBand ConstraintsDetailReport;
        private DevExpress.XtraReports.UI.DetailBand ConstraintsDetail5;
        /// <summary>
        /// ConstraintsPanel and ShinePanel are separate panels in separate detail reports. Hiding
        /// one, by a rule or by its own Visible setting, removes its labels and rich text together
        /// while the other still prints.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel ConstraintsPanel;
        private DevExpress.XtraReports.UI.XRRichText xrRichText21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel477;
        private DevExpress.XtraReports.UI.XRLabel xrLabel478;
        private DevExpress.XtraReports.UI.XRLabel xrLabel480;
        private DevExpress.XtraReports.UI.XRLabel xrLabel481;
        private DevExpress.XtraReports.UI.XRLabel xrLabel483;
        private DevExpress.XtraReports.UI.XRLabel xrLabel484;
        private DevExpress.XtraReports.UI.XRLabel xrLabel485;
        private DevExpress.XtraReports.UI.XRLabel xrLabel486;
        private DevExpress.XtraReports.UI.XRLabel xrLabel488;
        private DevExpress.XtraReports.UI.XRLabel xrLabel489;
        private DevExpress.XtraReports.UI.XRLabel xrLabel490;
        private DevExpress.XtraReports.UI.DetailReportBand ShineDetailReport;
        private DevExpress.XtraReports.UI.DetailBand ShineDetail;
        private DevExpress.XtraReports.UI.XRPanel ShinePanel;
        private DevExpress.XtraReports.UI.XRRichText xrRichText22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel491;
        private DevExpress.XtraReports.UI.XRLabel xrLabel492;
        private DevExpress.XtraReports.UI.XRLabel xrLabel494;
        private DevExpress.XtraReports.UI.XRLabel xrLabel495;
        private DevExpress.XtraReports.UI.XRLabel xrLabel496;
        private DevExpress.XtraReports.UI.DetailReportBand DecisionSummaryDetailReport;
        private DevExpress.XtraReports.UI.DetailBand DecisionSummaryDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel95;
        /// <summary>
        /// In a panel of many labels, a label that grows pushes down the controls beneath it inside
        /// the panel, and the panel grows to hold them. The CanGrow setting of each label here can
        /// therefore change the height of the whole block.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel322;
        private DevExpress.XtraReports.UI.XRLabel xrLabel323;
        private DevExpress.XtraReports.UI.XRLabel xrLabel324;
        private DevExpress.XtraReports.UI.XRLabel xrLabel325;
        private DevExpress.XtraReports.UI.XRLabel xrLabel326;
        private DevExpress.XtraReports.UI.XRLabel xrLabel327;
        private DevExpress.XtraReports.UI.XRLabel xrLabel328;
        private DevExpress.XtraReports.UI.XRLabel xrLabel329;
        private DevExpress.XtraReports.UI.XRLabel xrLabel330;
        private DevExpress.XtraReports.UI.XRLabel xrLabel331;
        private DevExpress.XtraReports.UI.XRLabel xrLabel332;
        private DevExpress.XtraReports.UI.XRLabel xrLabel333;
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel353;
        private DevExpress.XtraReports.UI.XRLabel xrLabel354;
        private DevExpress.XtraReports.UI.XRLabel xrLabel355;
        private DevExpress.XtraReports.UI.XRLabel xrLabel356;
        private DevExpress.XtraReports.UI.XRLabel xrLabel357;
        private DevExpress.XtraReports.UI.XRRichText xrRichText14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel307;
        private DevExpress.XtraReports.UI.XRLabel xrLabel311;
        private DevExpress.XtraReports.UI.XRLabel xrLabel312;
        private DevExpress.XtraReports.UI.XRLabel xrLabel301;
        private DevExpress.XtraReports.UI.XRLabel xrLabel302;
        private DevExpress.XtraReports.UI.XRLabel xrLabel306;
        private DevExpress.XtraReports.UI.XRLabel xrLabel299;
        private DevExpress.XtraReports.UI.XRLabel xrLabel300;
        private DevExpress.XtraReports.UI.XRLabel xrLabel298;
        private DevExpress.XtraReports.UI.XRLabel xrLabel297;
        private DevExpress.XtraReports.UI.XRLabel xrLabel310;
        private DevExpress.XtraReports.UI.XRLabel xrLabel305;
        private DevExpress.XtraReports.UI.XRLabel xrLabel321;
        private DevExpress.XtraReports.UI.XRLabel xrLabel320;
        private DevExpress.XtraReports.UI.XRLabel xrLabel303;
        private DevExpress.XtraReports.UI.XRLabel xrLabel304;
        private DevExpress.XtraReports.UI.XRLabel xrLabel308;
        private DevExpress.XtraReports.UI.XRLabel xrLabel309;
        private DevExpress.XtraReports.UI.XRLabel xrLabel314;
        private DevExpress.XtraReports.UI.XRLabel xrLabel315;
        private DevExpress.XtraReports.UI.XRLabel xrLabel316;
        private DevExpress.XtraReports.UI.XRLabel xrLabel317;
        private DevExpress.XtraReports.UI.XRRichText xrRichText12;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel319;
        private DevExpress.XtraReports.UI.XRLabel xrLabel290;
        private DevExpress.XtraReports.UI.XRLabel xrLabel291;
        private DevExpress.XtraReports.UI.XRLabel xrLabel280;
        private DevExpress.XtraReports.UI.XRLabel xrLabel284;
        private DevExpress.XtraReports.UI.XRLabel xrLabel292;
        private DevExpress.XtraReports.UI.XRLabel xrLabel293;
        private DevExpress.XtraReports.UI.XRLabel xrLabel294;
        private DevExpress.XtraReports.UI.XRLabel xrLabel295;
        private DevExpress.XtraReports.UI.XRLabel xrLabel296;
        private DevExpress.XtraReports.UI.XRLabel xrLabel285;
        private DevExpress.XtraReports.UI.XRLabel xrLabel286;
        private DevExpress.XtraReports.UI.XRLabel xrLabel287;
        private DevExpress.XtraReports.UI.XRLabel xrLabel288;
        private DevExpress.XtraReports.UI.XRLabel xrLabel289;
        private DevExpress.XtraReports.UI.XRLabel xrLabel279;
        private DevExpress.XtraReports.UI.XRLabel xrLabel278;
        private DevExpress.XtraReports.UI.XRLabel xrLabel276;
        private DevExpress.XtraReports.UI.XRLabel xrLabel275;
        private DevExpress.XtraReports.UI.XRLabel xrLabel277;
        private DevExpress.XtraReports.UI.XRLabel xrLabel281;
        private DevExpress.XtraReports.UI.XRLabel xrLabel282;
        private DevExpress.XtraReports.UI.SubBand SubBand2;
        /// <summary>
        /// Where several group headers sit in one report level, they print nested by Level. The
        /// header with the higher Level is outermost and prints first, and the one with Level 0
        /// sits nearest the detail band. For example, a header at Level 1 prints above one at Level
        /// 0.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader9;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader11;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        private DevExpress.XtraReports.UI.XRLabel xrLabel82;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.DetailReportBand TaskCostsNonLumpSum;
        /// <summary>
        /// A DetailBand like the numbered ones. The name Detail carries no meaning for the report
        /// engine, which places bands by their type and their parent, not by their names.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// DetailReport1 and the other numbered detail reports are told apart here only by name.
        /// Their order among siblings comes from Level and their data from DataMember, and the
        /// number in the name reflects neither.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.XRTable xrTable23;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell228;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell231;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell234;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell236;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell256;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell257;
        private DevExpress.XtraReports.UI.XRLabel xrLabel190;
        private DevExpress.XtraReports.UI.XRLabel xrLabel148;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell163;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;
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
        /// <summary>
        /// xrTable24, xrTable14 and xrTable13 are each declared with one row followed by nine cell
        /// fields. Stacked tables with the same cell count can share every column edge, but only
        /// while their left positions, total widths and corresponding cell widths all match.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell176;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell177;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell178;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell179;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell180;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell181;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell182;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell183;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell184;
        private DevExpress.XtraReports.UI.XRLabel xrLabel185;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell173;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell174;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell175;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        /// <summary>
        /// This row is declared apart from any table field next to it and is followed by eleven
        /// cells. The table it belongs to depends on the Rows collection it is added to, not on
        /// where it is declared.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell185;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell186;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell187;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell188;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell189;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell190;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell191;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell192;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell193;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell194;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell195;
        private DevExpress.XtraReports.UI.XRLabel xrLabel238;
        private DevExpress.XtraReports.UI.XRLabel xrLabel239;
        private DevExpress.XtraReports.UI.XRLabel xrLabel240;
        private DevExpress.XtraReports.UI.SubBand SubBand5;
        private DevExpress.XtraReports.UI.SubBand SubBand3;
        private DevExpress.XtraReports.UI.SubBand AssetPerformanceChart;
        /// <summary>
        /// Declared with one row of eight cell fields, xrTableRow24. A table of eight cells placed
        /// under a header with the same count keeps its columns only while each header cell is as
        /// wide as the cell beneath it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell196;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell197;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell198;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell199;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell200;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell201;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell202;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell204;
        /// <summary>
        /// This detail report prints its detail band once for each item of its list. Its group
        /// footer follows the last of those items.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioSensitivityBand;
        private DevExpress.XtraReports.UI.DetailBand Detail8;
        /// <summary>
        /// With PrintAtBottom on, a group footer is pushed to the bottom of the page it falls on
        /// instead of printing directly after the last item, leaving empty space above it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        /// <summary>
        /// Declared with one row of ten cell fields, the same count as each row of xrTable16 below.
        /// If the two tables are stacked, their edges line up only while corresponding cell widths,
        /// left positions and total widths match.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell225;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell226;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell227;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell229;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell230;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell232;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell233;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell235;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell237;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell238;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel113;
        private DevExpress.XtraReports.UI.XRLabel xrLabel84;
        private DevExpress.XtraReports.UI.XRLabel xrLabel114;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader15;
        /// <summary>
        /// xrTableRow25 and xrTableRow26 both have ten cells, so their column edges match only
        /// while corresponding cells keep equal widths.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell205;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell206;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell207;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell208;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell209;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell210;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell211;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell212;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell213;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell214;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell215;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell216;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell217;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell218;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell219;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell220;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell221;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell222;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell223;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell224;
        private DevExpress.XtraReports.UI.XRLabel xrLabel130;
        private DevExpress.XtraReports.UI.XRLabel xrLabel151;
        private DevExpress.XtraReports.UI.XRLabel xrLabel145;
        private DevExpress.XtraReports.UI.XRLabel xrLabel144;
        private DevExpress.XtraReports.UI.XRLabel xrLabel142;
        private DevExpress.XtraReports.UI.XRLabel xrLabel143;
        /// <summary>
        /// PCByExampleRates and PCByPeriods are separate sub-bands. Either can be hidden without
        /// affecting the other, and a hidden one takes no space.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand PCByExampleRates;
        private DevExpress.XtraReports.UI.SubBand PCByPeriods;
        private DevExpress.XtraReports.UI.DetailReportBand Smooth;
        private DevExpress.XtraReports.UI.DetailBand OperatingCostsSmoothDetail;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader16;
        private DevExpress.XtraReports.UI.SubBand SmoothChart;
        private DevExpress.XtraReports.UI.XRLabel xrLabel359;
        private DevExpress.XtraReports.UI.XRLabel xrLabel358;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        /// <summary>
        /// With KeepTogether on, a panel that would be split by a page break moves whole to the
        /// next page. With it off, the break can fall between the labels inside the panel,
        /// separating captions from their values.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel510;
        private DevExpress.XtraReports.UI.XRLabel xrLabel509;
        private DevExpress.XtraReports.UI.XRLabel xrLabel125;
        private DevExpress.XtraReports.UI.XRLabel xrLabel122;
        private DevExpress.XtraReports.UI.XRLabel xrLabel575;
        private DevExpress.XtraReports.UI.XRLabel xrLabel574;
        private DevExpress.XtraReports.UI.XRLabel xrLabel573;
        private DevExpress.XtraReports.UI.XRLabel xrLabel572;
        private DevExpress.XtraReports.UI.XRLabel xrLabel571;
        private DevExpress.XtraReports.UI.XRLabel xrLabel570;
        private DevExpress.XtraReports.UI.XRLabel xrLabel569;
        private DevExpress.XtraReports.UI.XRLabel xrLabel568;
        private DevExpress.XtraReports.UI.XRLabel xrLabel567;
        private DevExpress.XtraReports.UI.XRLabel xrLabel566;
        private DevExpress.XtraReports.UI.XRLabel xrLabel565;
        private DevExpress.XtraReports.UI.XRLabel xrLabel564;
        private DevExpress.XtraReports.UI.XRLabel xrLabel563;
        private DevExpress.XtraReports.UI.XRLabel xrLabel562;
        private DevExpress.XtraReports.UI.XRLabel xrLabel561;
        private DevExpress.XtraReports.UI.XRLabel xrLabel560;
        private DevExpress.XtraReports.UI.XRLabel xrLabel541;
        private DevExpress.XtraReports.UI.XRLabel xrLabel540;
        private DevExpress.XtraReports.UI.XRLabel xrLabel533;
        private DevExpress.XtraReports.UI.XRLabel xrLabel514;
        private DevExpress.XtraReports.UI.XRLabel xrLabel513;
        private DevExpress.XtraReports.UI.XRRichText xrRichText16;
        /// <summary>
        /// Declared with one row of eight cell fields, like xrTable61 and xrTable18 further down.
        /// Any two of them stacked keep shared column edges only with matching cell widths and
        /// matching positions.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell248;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell249;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell250;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell251;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell252;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell253;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell254;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell259;
        /// <summary>
        /// TaskCostsNF, UnplannedReplaceCostsNF and ScenarioPatchContinueCostsNF are separate
        /// detail reports, each declared next to a group footer field of its own. A total added to
        /// one footer sums only the rows of the list that footer's report prints.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand TaskCostsNF;
        private DevExpress.XtraReports.UI.DetailBand Detail9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel265;
        private DevExpress.XtraReports.UI.XRLabel xrLabel334;
        private DevExpress.XtraReports.UI.XRLabel xrLabel360;
        private DevExpress.XtraReports.UI.XRLabel xrLabel361;
        private DevExpress.XtraReports.UI.XRLabel xrLabel242;
        /// <summary>
        /// When no group field is in effect, a group footer covers all rows of its report's list. A
        /// summary placed in it with Running set to Group and Sum, over values 100, 250 and 50,
        /// prints 400 once after those rows.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter4;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.DetailBand Detail10;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader17;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioPatchContinueCostsNF;
        private DevExpress.XtraReports.UI.DetailBand Detail12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel241;
        private DevExpress.XtraReports.UI.XRLabel xrLabel364;
        private DevExpress.XtraReports.UI.XRLabel xrLabel365;
        private DevExpress.XtraReports.UI.XRLabel xrLabel366;
        private DevExpress.XtraReports.UI.XRLabel xrLabel367;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter5;
        private DevExpress.XtraReports.UI.XRRichText xrRichText15;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.DetailReportBand UnplannedReplaceCostsNF;
        private DevExpress.XtraReports.UI.DetailBand Detail13;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter6;
        private DevExpress.XtraReports.UI.XRRichText xrRichText11;
        private DevExpress.XtraReports.UI.XRPanel xrPanel24;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox7;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox6;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel368;
        private DevExpress.XtraReports.UI.XRLabel xrLabel369;
        private DevExpress.XtraReports.UI.XRLabel xrLabel370;
        private DevExpress.XtraReports.UI.XRLabel xrLabel371;
        private DevExpress.XtraReports.UI.XRLabel xrLabel372;
        private DevExpress.XtraReports.UI.XRLabel xrLabel499;
        private DevExpress.XtraReports.UI.XRTable xrTable61;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow161;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell512;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell511;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell510;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell509;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell508;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell513;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell514;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell506;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioResults;
        private DevExpress.XtraReports.UI.XRLabel xrLabel500;
        private DevExpress.XtraReports.UI.XRTable xrTable18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell239;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell240;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell241;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell242;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell243;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell244;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell245;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell247;
        private DevExpress.XtraReports.UI.XRLabel xrLabel375;
        private DevExpress.XtraReports.UI.XRLabel xrLabel379;
        private DevExpress.XtraReports.UI.XRLabel xrLabel380;
        private DevExpress.XtraReports.UI.XRLabel xrLabel381;
        private DevExpress.XtraReports.UI.XRLabel xrLabel382;
        private DevExpress.XtraReports.UI.XRLabel xrLabel383;
        /// <summary>
        /// These four cells are declared apart from any row. Each belongs to whichever row's Cells
        /// collection holds it, and adding a cell to a row splits that row's existing width instead
        /// of widening the table.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRLabel xrLabel373;
        private DevExpress.XtraReports.UI.XRLabel xrLabel374;
        private DevExpress.XtraReports.UI.SubBand SubBand6;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox14;
        private DevExpress.XtraReports.UI.SubBand SubBand7;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox16;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox17;
        private DevExpress.XtraReports.UI.DetailReportBand DecisionDefinition;
        private DevExpress.XtraReports.UI.DetailBand Detail15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel119;
        private DevExpress.XtraReports.UI.XRLabel xrLabel335;
        private DevExpress.XtraReports.UI.XRLabel xrLabel336;
        private DevExpress.XtraReports.UI.XRLabel xrLabel337;
        private DevExpress.XtraReports.UI.XRLabel xrLabel338;
        private DevExpress.XtraReports.UI.XRLabel xrLabel376;
        private DevExpress.XtraReports.UI.XRLabel xrLabel377;
        /// <summary>
        /// A ReportHeaderBand prints once at the start of the report it belongs to. Inside a detail
        /// report, that is once for each parent row, before that detail report's rows.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.SubBand SubBand8;
        /// <summary>
        /// An entry is added only for a control that has a Bookmark set and actually prints. A
        /// control with no bookmark, or one hidden by a formatting rule, adds no line. The table of
        /// contents can only be placed in the report header or report footer of the root report,
        /// not inside a detail report.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableOfContents xrTableOfContents1;
        /// <summary>
        /// A label with a Bookmark set adds a line to xrTableOfContents1 when it prints. Setting
        /// its BookmarkParent to another control nests that line under the other control's entry.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblDecisionDefinition;
        private DevExpress.XtraReports.UI.SubBand SubBand9;
        private DevExpress.XtraReports.UI.SubBand SubBand10;
        private DevExpress.XtraReports.UI.XRLabel lblDecisionNameWithVersion;
        private DevExpress.XtraReports.UI.XRLabel xrLabel674;
        private DevExpress.XtraReports.UI.XRLabel xrLabel673;
        private DevExpress.XtraReports.UI.XRLabel xrLabel672;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel384;
        private DevExpress.XtraReports.UI.XRLabel xrLabel432;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1154;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1153;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1152;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1151;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1145;
        /// <summary>
        /// A shape draws a figure such as a line, rectangle or ellipse, chosen by its Shape
        /// property, and reads no data. It prints the same for every row of its band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRShape xrShape2;
        private DevExpress.XtraReports.UI.XRShape xrShape3;
        private DevExpress.XtraReports.UI.XRShape xrShape4;
        private DevExpress.XtraReports.UI.XRShape xrShape5;
        /// <summary>
        /// xrTable38 through xrTable35 are each declared with one row of two cells. Where a table
        /// is used as a caption and value pair, widening the first cell narrows the second, since
        /// both share the row's width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable38;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell283;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell284;
        private DevExpress.XtraReports.UI.XRTable xrTable37;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell285;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell286;
        private DevExpress.XtraReports.UI.XRTable xrTable36;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell287;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell288;
        private DevExpress.XtraReports.UI.XRTable xrTable35;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell507;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell289;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1150;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1149;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1148;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1147;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1146;
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1162;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader18;
        /// <summary>
        /// xrTable39 and xrTable41 are declared with four cells each, and xrTable40 and xrTable11
        /// with three. Tables with different cell counts cannot share every inner edge; only edges
        /// whose summed widths agree can line up.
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
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell305;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell306;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell307;
        /// <summary>
        /// DecisionSummaryTitle, DecisionSummaryDetailReport, DecisionMaking and BusinessCase are
        /// sibling detail reports. Their order on the page comes from their Level values, not from
        /// where they are declared.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DecisionSummaryTitle;
        private DevExpress.XtraReports.UI.DetailBand Detail14;
        private DevExpress.XtraReports.UI.XRLabel lblSummaryAndRecommended;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel lblSummaryScenarios;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader19;
        private DevExpress.XtraReports.UI.XRTable xrTable42;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell308;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell526;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.DetailReportBand DecisionMaking;
        private DevExpress.XtraReports.UI.DetailBand Detail16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox18;
        private DevExpress.XtraReports.UI.DetailReportBand BusinessCase;
        private DevExpress.XtraReports.UI.DetailReportBand SummaryOfFinancialFactorsFooter;
        private DevExpress.XtraReports.UI.DetailBand Detail18;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader20;
        private DevExpress.XtraReports.UI.XRLabel lblBusinessCase;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        /// <summary>
        /// Vertical bands lay each data row out as a column across the page instead of a line down
        /// it. A report level that holds vertical bands cannot also hold a DetailBand, so each
        /// header, detail and total set here takes the place of a detail band for its level.
        /// </summary>
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail;
        /// <summary>
        /// A VerticalHeaderBand prints as the leftmost column, beside the record columns. Its rows
        /// act as row captions for every record column printed to its right.
        /// </summary>
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader;
        /// <summary>
        /// A VerticalTotalBand prints once, after the last record column of its level.
        /// </summary>
        private DevExpress.XtraReports.UI.VerticalTotalBand VerticalTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        /// <summary>
        /// Declared with twelve rows of one cell each. If it sits in a vertical band, each row
        /// becomes one line of a record column, and a caption table beside it needs the same twelve
        /// rows with the same heights to stay aligned.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow95;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell290;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell291;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell292;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell293;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell294;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell295;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell296;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell297;
        private DevExpress.XtraReports.UI.XRTable xrTable22;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell298;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell299;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell300;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell301;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell302;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell303;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell304;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell309;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell310;
        private DevExpress.XtraReports.UI.XRLabel xrLabel112;
        /// <summary>
        /// xrTable22 and xrTable25 each have nine single-cell rows. The same rule applies as for
        /// xrTable30 and xrTable31: a vertical header and the detail table beside it line up row
        /// for row only while their row counts and row heights match.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow97;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell311;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell312;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell313;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell314;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell315;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell316;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell317;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell318;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell319;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel116;
        private DevExpress.XtraReports.UI.XRLabel xrLabel433;
        private DevExpress.XtraReports.UI.DetailReportBand NFFactorsConsidered;
        private DevExpress.XtraReports.UI.DetailReportBand RiskFactorsConsidered;
        private DevExpress.XtraReports.UI.XRLabel xrLabel439;
        /// <summary>
        /// Declared next to a full set of vertical bands, with a DetailBand, Detail17, just after
        /// them. One level cannot hold both kinds, so those vertical bands and Detail17 cannot
        /// belong to the same report level.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport7;
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail2;
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader2;
        private DevExpress.XtraReports.UI.VerticalTotalBand VerticalTotal2;
        private DevExpress.XtraReports.UI.DetailBand Detail17;
        /// <summary>
        /// xrTable27 is declared with six single-cell rows, and xrTable28 and xrTable29 with three
        /// each. In a vertical layout, a caption table and the values beside it line up only when
        /// their row counts and heights match.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable27;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell320;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell321;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell322;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell323;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell324;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell325;
        private DevExpress.XtraReports.UI.XRLabel xrLabel507;
        private DevExpress.XtraReports.UI.XRTable xrTable28;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell326;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell327;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell328;
        private DevExpress.XtraReports.UI.XRTable xrTable29;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell329;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell330;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell331;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader22;
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail1;
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader1;
        /// <summary>
        /// Declared with fourteen single-cell rows. Any caption or total table placed level with it
        /// in the same vertical layout needs fourteen rows of the same heights to stay aligned line
        /// by line.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell332;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell333;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell334;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell335;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell336;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell337;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell338;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell339;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell340;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell341;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell342;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell343;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell344;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell345;
        /// <summary>
        /// A vertical total prints after the record columns, so a summary placed here works across
        /// them. With Running set to Report and Sum, three columns holding 4, 5 and 6 on one line
        /// print 15 on that line.
        /// </summary>
        private DevExpress.XtraReports.UI.VerticalTotalBand VerticalTotal1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel508;
        private DevExpress.XtraReports.UI.XRTable xrTable30;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell346;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell347;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell348;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell349;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell350;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow108;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell351;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow109;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell352;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell353;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell354;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow112;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell355;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow113;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell356;
        /// <summary>
        /// xrTable30 and xrTable31 each have eleven single-cell rows. Where one sits in a vertical
        /// header and the other in the vertical detail beside it, captions and values line up only
        /// while both tables keep the same number of rows and the same row heights. Adding a row to
        /// one of them means adding a matching row to the other.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable31;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow114;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell357;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow115;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell358;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow116;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell359;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow117;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell360;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell361;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow119;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell362;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow120;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell363;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow121;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell364;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow122;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell365;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow123;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell366;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell367;
        private DevExpress.XtraReports.UI.XRLabel xrLabel522;
        /// <summary>
        /// Controls refer to these styles by name. Each StylePriority flag on a control decides,
        /// property by property, whether the style's value or the control's own value is used.
        /// Editing a style therefore changes only the controls whose flag for that property is on.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        /// <summary>
        /// Styles are found by name in the report's style sheet. Renaming a style leaves controls
        /// that still refer to the old name without it, and they print with their own settings
        /// instead.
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
        /// A control's EvenStyleName and OddStyleName can name two styles from this set so that
        /// successive rows alternate. The first, third and fifth rows then take one style, and the
        /// second and fourth the other.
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel506;
        private DevExpress.XtraReports.UI.DetailReportBand SelectedScenarioTimingsGraphs;
        private DevExpress.XtraReports.UI.DetailBand Detail19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1165;
        private DevExpress.XtraReports.UI.XRLabel lblScenarios;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1190;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel lblScenarioDefinition;
        /// <summary>
        /// A label with a Bookmark set in a band that repeats per item adds one table-of-contents
        /// entry each time it prints. A bookmarked label repeated for three items therefore adds
        /// three entries.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblScenarioName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel741;
        private DevExpress.XtraReports.UI.XRRichText xrRichText55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        /// <summary>
        /// FactorsIncluded, TaskScheduling and TaskCosts each print their detail band per item of
        /// their own list. An item that appears in two of these lists prints once in each section,
        /// laid out by that section's bands.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand FactorsIncluded;
        private DevExpress.XtraReports.UI.DetailBand Detail20;
        private DevExpress.XtraReports.UI.DetailReportBand TaskScheduling;
        private DevExpress.XtraReports.UI.DetailBand Detail21;
        private DevExpress.XtraReports.UI.DetailReportBand TaskCosts;
        private DevExpress.XtraReports.UI.DetailBand Detail22;
        private DevExpress.XtraReports.UI.XRRichText xrRichText24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel77;
        private DevExpress.XtraReports.UI.XRLabel xrLabel83;
        private DevExpress.XtraReports.UI.XRLabel xrLabel90;
        private DevExpress.XtraReports.UI.XRLabel xrLabel168;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1485;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1484;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel195;
        private DevExpress.XtraReports.UI.XRLabel xrLabel524;
        private DevExpress.XtraReports.UI.XRLabel xrLabel525;
        private DevExpress.XtraReports.UI.XRLabel xrLabel526;
        /// <summary>
        /// UnplannedReplaceNonLumpSumCosts and PatchContinueNonLumpSumCosts are separate detail
        /// reports, each with its own DataMember, Level and layout. A column added to one prints
        /// only there.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand UnplannedReplaceNonLumpSumCosts;
        private DevExpress.XtraReports.UI.DetailBand Detail23;
        private DevExpress.XtraReports.UI.DetailReportBand PatchContinueNonLumpSumCosts;
        private DevExpress.XtraReports.UI.DetailBand Detail24;
        /// <summary>
        /// Labels placed side by side without a table do not share edges. To line one up with a
        /// caption above it, its left position and width must be set to match by hand, whereas
        /// cells in one table row align automatically.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1469;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1470;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1471;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1472;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1473;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1474;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1475;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1476;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1477;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1478;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport8;
        private DevExpress.XtraReports.UI.DetailBand Detail25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1439;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1440;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1441;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1442;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1443;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1444;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1445;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1446;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1447;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1448;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport9;
        private DevExpress.XtraReports.UI.DetailBand Detail26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1453;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1452;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1451;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1450;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1449;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1483;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1482;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1481;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1480;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1479;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1454;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1455;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1456;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1457;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1458;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1459;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1460;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1461;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1462;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1463;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport10;
        private DevExpress.XtraReports.UI.DetailBand Detail27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1468;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1467;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1466;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1465;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1464;
        private DevExpress.XtraReports.UI.XRLabel xrLabel120;
        private DevExpress.XtraReports.UI.XRRichText xrRichText6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel123;
        private DevExpress.XtraReports.UI.XRRichText xrRichText23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel102;
        private DevExpress.XtraReports.UI.XRLabel xrLabel105;
        private DevExpress.XtraReports.UI.XRLabel xrLabel124;
        private DevExpress.XtraReports.UI.DetailReportBand UnplannedReplaceCharts;
        private DevExpress.XtraReports.UI.DetailBand Detail28;
        private DevExpress.XtraReports.UI.DetailReportBand UnplannedReplaceCosts;
        private DevExpress.XtraReports.UI.DetailBand Detail29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel283;
        private DevExpress.XtraReports.UI.XRLabel xrLabel126;
        private DevExpress.XtraReports.UI.XRLabel xrLabel133;
        private DevExpress.XtraReports.UI.XRLabel xrLabel134;
        private DevExpress.XtraReports.UI.XRLabel xrLabel135;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioPatchContinueChart;
        private DevExpress.XtraReports.UI.DetailBand Detail30;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioPatchContinueCosts;
        private DevExpress.XtraReports.UI.DetailBand Detail31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel136;
        private DevExpress.XtraReports.UI.XRLabel xrLabel263;
        private DevExpress.XtraReports.UI.XRRichText xrRichText25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1228;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1229;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel137;
        private DevExpress.XtraReports.UI.XRLabel xrLabel146;
        private DevExpress.XtraReports.UI.XRRichText xrRichText87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1375;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1377;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1238;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1379;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1378;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1239;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1374;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1381;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1380;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1382;
        private DevExpress.XtraReports.UI.XRRichText xrRichText26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel147;
        private DevExpress.XtraReports.UI.XRLabel xrLabel158;
        private DevExpress.XtraReports.UI.XRLabel xrLabel161;
        private DevExpress.XtraReports.UI.XRLabel xrLabel183;
        private DevExpress.XtraReports.UI.XRLabel xrLabel202;
        private DevExpress.XtraReports.UI.XRLabel xrLabel313;
        private DevExpress.XtraReports.UI.XRRichText xrRichText27;
        private DevExpress.XtraReports.UI.XRRichText xrRichText28;
        /// <summary>
        /// Both border variants are kept as separate styles, so a control switches between them by
        /// changing its style name, not by editing the style itself.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderBlueGrayWithLTRBorders;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeaderBlueGrayWithLRBBorders;
        private DevExpress.XtraReports.UI.XRRichText xrRichText29;
        /// <summary>
        /// ResultsDetails and ResultsDetailsNF are separate detail reports. Each prints from its
        /// own list independently of the other, and a row of either list is laid out only by that
        /// report's own bands.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ResultsDetails;
        private DevExpress.XtraReports.UI.DetailBand Detail32;
        private DevExpress.XtraReports.UI.DetailReportBand ScenarioKeyResults;
        private DevExpress.XtraReports.UI.DetailBand Detail33;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel671;
        private DevExpress.XtraReports.UI.XRLabel xrLabel670;
        /// <summary>
        /// The text of a page-info control is filled in at print time from the page being rendered.
        /// It needs no data binding and shows different values on different pages.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        /// <summary>
        /// xrPageInfo2's page numbers run across the whole printed document unless its RunningBand
        /// is set, in which case numbering restarts with each occurrence of that band. For example,
        /// three occurrences of two pages each print 1, 2, 1, 2, 1, 2.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.DetailReportBand ResultsDetailsNF;
        private DevExpress.XtraReports.UI.DetailBand Detail7;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel110;
        /// <summary>
        /// xrTable12 and xrTable32 each have one row of ten cells. Where one heads the other, their
        /// column edges match only while the widths of corresponding cells stay equal.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell160;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell368;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell369;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell370;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell371;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell372;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell373;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell374;
        /// <summary>
        /// Declared with one row of ten cell fields. Where it is placed under xrTable12 as
        /// described there, moving either table sideways shifts all of its edges and breaks the
        /// alignment, even when the cell widths match.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable32;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow125;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell375;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell376;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell377;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell378;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell379;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell380;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell381;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell382;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell383;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell384;
        private DevExpress.XtraReports.UI.XRLabel xrLabel80;
        /// <summary>
        /// Rich text grows downward only. A long passage wraps at the control's width instead of
        /// widening it, so the horizontal layout beside it stays unchanged while the band gets
        /// taller.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel104;
        private DevExpress.XtraReports.UI.XRLabel xrLabel605;
        private DevExpress.XtraReports.UI.XRLabel xrLabel111;
        private DevExpress.XtraReports.UI.XRLabel xrLabel174;
        private DevExpress.XtraReports.UI.XRLabel xrLabel434;
        /// <summary>
        /// An unbound check box prints the state set on the control, the same for every row. Only a
        /// bound one changes from row to row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1352;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1353;
        private DevExpress.XtraReports.UI.XRLabel xrLabel100;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel679;
        private DevExpress.XtraReports.UI.XRLabel xrLabel678;
        private DevExpress.XtraReports.UI.XRLabel xrLabel677;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel186;
        private DevExpress.XtraReports.UI.XRLabel xrLabel318;
        private DevExpress.XtraReports.UI.XRLabel xrLabel362;
        private DevExpress.XtraReports.UI.XRLabel xrLabel363;
        private DevExpress.XtraReports.UI.XRLabel xrLabel386;
        private DevExpress.XtraReports.UI.XRLabel xrLabel446;
        private DevExpress.XtraReports.UI.XRLabel xrLabel458;
        private DevExpress.XtraReports.UI.XRLabel xrLabel467;
        private DevExpress.XtraReports.UI.XRLabel xrLabel476;
        /// <summary>
        /// The order of these declarations has no effect on where controls print. That follows from
        /// each control's band, its position in the band and, for overlapping controls, their order
        /// in the band's Controls collection.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel479;
    }
}
