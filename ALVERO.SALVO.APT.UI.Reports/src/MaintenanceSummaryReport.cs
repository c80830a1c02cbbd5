/*
 * Lays out a DevExpress report. The constructor builds the designer layout, points a Windows Forms
 * binding source at the caller's data, and hands the same object, as-cast to
 * MaintenanceSummaryReportViewModel, to PopulateNotesAndTranslations. The fields hold what
 * printing walks through: the main detail band, nested detail reports that each repeat over their
 * own data member with headers, footers and sub-bands, and the tables, labels, pictures,
 * formatting rules, styles and calculated fields declared with them. Bound controls read their
 * data through bindingSource1, so a new DataSource there changes what every bound band reads. The
 * binding and the later call both run after InitializeComponent.
 */
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
	public partial class MaintenanceSummaryReport : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// The parameter is a plain object, so any list or object the binding source accepts can be
		/// passed. Only a MaintenanceSummaryReportViewModel reaches PopulateNotesAndTranslations as
		/// a non-null value. A null argument is also accepted: the binding source takes null, and
		/// the view model passed on is null.
		/// </summary>
		public MaintenanceSummaryReport(object dataSource)
		{
			// Runs first because the fields below have no initializers, so bindingSource1 and the
			// bands stay null until something assigns them. Using bindingSource1 before an
			// assignment would throw a NullReferenceException.
			InitializeComponent();

			// The whole object goes to the binding source, not the cast view model, so bound
			// controls still read it when the cast below yields null. It is set once the layout
			// exists, so the bindings made there see this source.
			this.bindingSource1.DataSource = dataSource;
			// The as cast never throws. A dataSource of any other type, or null, gives null here,
			// while the binding on the line above keeps the original object. For example, passing
			// a plain list binds its rows but hands null to the call below.
			MaintenanceSummaryReportViewModel viewModel = dataSource as MaintenanceSummaryReportViewModel;
			// Called last, after the layout exists and the data is bound, so it works on the same
			// control instances that print. It receives whatever the cast produced, including
			// null.
			this.PopulateNotesAndTranslations(viewModel);
		}

		/// <summary>
		/// Every control field is private, so only code inside MaintenanceSummaryReport can reach
		/// the bands and controls directly.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The main detail band prints once per record of the report's own data source, or once
		/// when the report has none. Every detail report below prints again for each of those
		/// records.
		/// </summary>
		private DetailBand DecisionHeader;
		/// <summary>
		/// Margin bands print on every page, inside the page margins. Their height is the margin
		/// itself, so making one taller enlarges that margin.
		/// </summary>
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		/// <summary>
		/// A Windows Forms binding source passes on whatever list its DataSource holds. Anything
		/// bound to it sees a new source without being rebound one by one.
		/// </summary>
		private System.Windows.Forms.BindingSource bindingSource1;
		/// <summary>
		/// A detail report band prints its own bands once per record of its data member, nested
		/// under the current record of the band that holds it. Each detail report iterates on its
		/// own, so its row count never changes how often the others print.
		/// </summary>
		private DetailReportBand ScenarioComparison;
		/// <summary>
		/// Prints once for each record of ScenarioComparison's data member, under the current main
		/// record, and the controls placed on it repeat with it.
		/// </summary>
		private DetailBand ScenarioComparisonDetail;
		/// <summary>
		/// Cells of one table row share that row's height, and their widths together fill the
		/// table's width. Widening one cell in the designer therefore narrows a neighbour rather
		/// than growing the table.
		/// </summary>
		private XRTable xrTable1;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell5;
		private XRTableCell xrTableCell3;
		private XRTableCell xrTableCell6;
		private XRTableCell xrTableCell11;
		private XRTableCell xrTableCell1;
		private XRTableCell xrTableCell7;
		private XRTableCell xrTableCell2;
		private XRTableCell xrTableCell8;
		/// <summary>
		/// Detail reports under the same parent print in the order of their Level values, not in
		/// the order these fields are declared. Moving a field declaration leaves the printed order
		/// unchanged.
		/// </summary>
		private DetailReportBand SelectedScenarioDetail;
		private DetailBand Detail1;
		/// <summary>
		/// A report header inside a detail report prints before that detail report's first record
		/// each time the detail report runs. Under a parent band that repeats, it repeats with it.
		/// </summary>
		private ReportHeaderBand ReportHeader1;
		private XRLabel xrLabel39;
		private XRLabel xrLabel36;
		private XRLabel xrLabel34;
		private XRLabel xrLabel35;
		private XRTable xrTableKeyResultsHeaderUnits;
		private XRTableRow xrTableRow8;
		private XRTableCell xrTableCell56;
		private XRTableCell xrTableCell57;
		private XRTableCell xrTableCell59;
		private XRTableCell xrTableCell60;
		private XRTableCell xrTableCell61;
		private XRTableCell xrTableCell62;
		private XRTable xrTableKeyResultsHeader;
		private XRTableRow xrTableRow7;
		private XRTableCell xrTableCell49;
		private XRTableCell xrTableCell50;
		private XRTableCell xrTableCell52;
		private XRTableCell xrTableCell53;
		private XRTableCell xrTableCell54;
		private XRTableCell xrTableCell55;
		private DetailReportBand Results;
		private DetailBand Detail2;
		/// <summary>
		/// Prints before the first row of each run of the detail report that owns it, not once per
		/// page.
		/// </summary>
		private ReportHeaderBand ReportHeader2;
		/// <summary>
		/// Prints once, after the last record of the Results detail report.
		/// </summary>
		private ReportFooterBand ReportFooter2;
		/// <summary>
		/// A table in a report header is not repeated when the rows it heads continue onto a new
		/// page. Group header bands can repeat on each page through RepeatEveryPage.
		/// </summary>
		private XRTable xrTableResultsHeader;
		private XRTableRow xrTableRow3;
		private XRTableCell xrTableCell23;
		private XRTableCell xrTableCell24;
		private XRTableCell xrTableCell25;
		private XRTableCell xrTableCell26;
		private XRTableCell xrTableCell27;
		private XRTableCell xrTableCell28;
		private XRTableCell xrTableCell31;
		private XRTableRow xrTableRow4;
		private XRTableCell xrTableCell32;
		private XRTableCell xrTableCell33;
		private XRTableCell xrTableCell65;
		private XRTableCell xrTableCell37;
		private XRTableCell xrTableCell38;
		private XRTableCell xrTableCell39;
		private XRTableCell xrTableCell40;
		private XRTableCell xrTableCell34;
		private XRTableCell xrTableCell29;
		private XRTableCell xrTableCell35;
		private XRTableCell xrTableCell30;
		private XRLabel xrLabel67;
		private DetailReportBand SelectedScenarioGraphAndObs;
		/// <summary>
		/// Prints once per record of its detail report's data member, so with no records nothing
		/// placed on this band appears.
		/// </summary>
		private DetailBand Detail3;
		/// <summary>
		/// A formatting rule changes appearance or visibility only while its condition holds, and
		/// only on controls that list it. It never alters the bound data.
		/// </summary>
		private FormattingRule GreyedOutCellIfNotHasConstraint;
		private FormattingRule GreyedOutCellIfNotHasShine;
		private FormattingRule GreyedOutCellIfNotHasOpCosts;
		private FormattingRule GreyedOutCellIfNotHasUnplannedReplaces;
		private FormattingRule GreyedOutCellIfNotHasPatchContinues;
		private FormattingRule GreyedOutCellIfNotHasPerformance;
		private FormattingRule GreyedOutCellIfNotHasProlongation;
		private FormattingRule GreyedOutCellIfNotHasCustomImpact;
		/// <summary>
		/// A formatting rule evaluates its condition against its own DataSource and DataMember. Two
		/// rules with the same condition but different data members test different rows, even when
		/// they sit on neighbouring cells.
		/// </summary>
		private FormattingRule ScenarioGreyedOutCellIfNotHasOpCosts;
		private FormattingRule ScenarioGreyedOutCellIfNotHasUnplannedReplaces;
		private FormattingRule ScenarioGreyedOutCellIfNotHasPatchContinues;
		private FormattingRule ScenarioGreyedOutCellIfNotHasPerformance;
		private FormattingRule ScenarioGreyedOutCellIfNotHasProlongation;
		private FormattingRule ScenarioGreyedOutCellIfNotHasCustomImpact;
		/// <summary>
		/// A report header band prints once at the start of the report or detail report that owns
		/// it and is not reprinted on later pages.
		/// </summary>
		private ReportHeaderBand reportHeaderBand1;
		private XRLabel xrLabel68;
		private XRLabel xrLabel69;
		private XRLabel xrLabel70;
		private XRLabel xrLabel71;
		private XRLabel xrLabel72;
		private XRLabel xrLabel73;
		private XRLabel xrLabel74;
		private XRTable xrTable2;
		private XRTableRow xrTableRow5;
		private XRTableCell xrTableCell36;
		private XRTableCell xrTableCell41;
		private XRTableCell xrTableCell42;
		private XRTableCell xrTableCell43;
		private XRTableCell xrTableCell44;
		private XRTableCell xrTableCell45;
		private XRTable xrTable3;
		private XRTableRow xrTableRow6;
		private XRTableCell xrTableCell46;
		private XRTableCell xrTableCell47;
		private XRTableCell xrTableCell48;
		private XRTableCell xrTableCell51;
		private XRTableCell xrTableCell58;
		private XRTableCell xrTableCell63;
		private XRLabel xrLabel117;
		/// <summary>
		/// A sub-band prints directly after its parent band's content and can be hidden on its own.
		/// This lets a section such as a chart drop out without hiding the band it follows.
		/// </summary>
		private SubBand SubBand1;
		private XRLabel xrLabel110;
		/// <summary>
		/// A rich text control lays out formatted text within its bounds. When it may grow, it
		/// pushes the rest of its band down. When it may not, text past its bottom edge is cut off.
		/// </summary>
		private XRRichText xrRichText2;
		/// <summary>
		/// Hiding a sub-band, by code or by a rule that sets Visible to false, removes its height
		/// from the page, so whatever follows moves up into the gap.
		/// </summary>
		private SubBand ScenarioOperatingCostGraph;
		/// <summary>
		/// A picture box draws its image according to its Sizing mode. In Normal mode an image
		/// larger than the box is clipped, while the zoom and stretch modes scale it to the box.
		/// </summary>
		private XRPictureBox xrPictureBox8;
		private XRLabel xrLabel384;
		/// <summary>
		/// Controls placed on a panel are positioned relative to it, so moving or hiding the panel
		/// moves or hides all of them together.
		/// </summary>
		private XRPanel xrPanel16;
		private XRLabel xrLabel437;
		private XRLabel xrLabel440;
		private XRLabel xrLabel441;
		private XRLabel xrLabel442;
		private XRRichText xrRichText19;
		private XRLabel xrLabel427;
		private XRLabel xrLabel429;
		private XRLabel xrLabel428;
		private SubBand AssetPerformanceChart;
		private XRLabel xrLabel430;
		private XRPictureBox xrPictureBox9;
		private SubBand ProlongationChart;
		private XRPictureBox xrPictureBox10;
		private XRLabel xrLabel265;
		private XRLabel xrLabel386;
		/// <summary>
		/// When a rule hides a table cell, the table's ProcessHiddenCellMode decides how the rest
		/// of the row uses that cell's space.
		/// </summary>
		private FormattingRule InvisibleIfDowntimeDefaultRate;
		private FormattingRule InvisibleIfURDowntimeDefaultRate;
		private FormattingRule InvisibleIfDowntimeDefaultRateFalse;
		private FormattingRule InvisibleIfURDowntimeDefaultRateFalse;
		private FormattingRule InvisibleIfPCDowntimeDefaultRate;
		private FormattingRule InvisibleIfPCDowntimeDefaultRateFalse;
		private XRPanel xrPanel21;
		private XRPanel xrPanel14;
		private XRLabel xrLabel400;
		private XRLabel xrLabel401;
		private XRLabel xrLabel398;
		private XRLabel xrLabel399;
		private XRLabel xrLabel397;
		private XRLabel xrLabel393;
		private XRLabel xrLabel394;
		private XRLabel xrLabel395;
		private XRLabel xrLabel396;
		private XRLabel xrLabel389;
		private XRLabel xrLabel390;
		private XRLabel xrLabel391;
		private XRLabel xrLabel392;
		private XRLabel xrLabel388;
		private XRLabel xrLabel387;
		private XRLabel xrLabel403;
		private XRLabel xrLabel405;
		private XRLabel xrLabel406;
		private XRLabel xrLabel407;
		private XRLabel xrLabel409;
		private XRRichText xrRichText17;
		private XRPanel xrPanel20;
		private XRPanel xrPanel15;
		private XRLabel xrLabel416;
		private XRLabel xrLabel418;
		private XRLabel xrLabel419;
		private XRLabel xrLabel408;
		private XRLabel xrLabel410;
		private XRLabel xrLabel415;
		private XRLabel xrLabel404;
		private XRLabel xrLabel402;
		private XRLabel xrLabel417;
		private XRLabel xrLabel420;
		private XRLabel xrLabel421;
		private XRLabel xrLabel422;
		private XRLabel xrLabel423;
		private XRLabel xrLabel424;
		private XRLabel xrLabel425;
		private XRLabel xrLabel426;
		private XRRichText xrRichText18;
		/// <summary>
		/// A check box prints its CheckBoxState. When bound to a Boolean field it shows checked for
		/// true and unchecked for false.
		/// </summary>
		private XRCheckBox xrCheckBox46;
		private XRTable xrTable9;
		private XRTableRow xrTableRow18;
		private XRTableCell xrTableCell149;
		private XRTableCell xrTableCell151;
		private XRTableCell xrTableCell152;
		private XRTableCell xrTableCell153;
		private XRTableCell xrTableCell154;
		private XRTableCell xrTableCell155;
		private XRTableCell xrTableCell156;
		private XRTableCell xrTableCell157;
		private XRTableCell xrTableCell158;
		private XRTableCell xrTableCell159;
		private XRLabel xrLabel55;
		private XRLabel xrLabel56;
		private DetailReportBand AllParticipantsDetailReport;
		/// <summary>
		/// Despite its name this is a detail band, not a header. It prints once for each record of
		/// the detail report that owns it, not once at the top of that list.
		/// </summary>
		private DetailBand Header;
		private XRTable xrTable10;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell12;
		private XRTableCell xrTableCell13;
		private XRTableCell xrTableCell14;
		private XRTableCell xrTableCell15;
		private XRTableCell xrTableCell20;
		private XRTableCell xrTableCell21;
		private DetailReportBand StatusAndAuditReport;
		private DetailBand StatusandAuditDetail;
		private DetailReportBand DecisionSummaryDetailReport;
		private DetailBand DecisionSummaryDetail;
		private XRLabel xrLabel43;
		private XRLabel xrLabel37;
		private XRLabel xrLabel38;
		private XRLabel xrLabel28;
		private XRLabel xrLabel29;
		private XRPictureBox xrPictureBox14;
		private XRLabel xrLabel95;
		private SubBand SubBand2;
		private XRPictureBox xrPictureBox16;
		private XRPictureBox xrPictureBox17;
		/// <summary>
		/// A group header prints at the start of each group that its group fields define. Changing
		/// a grouping field changes how often it repeats.
		/// </summary>
		private GroupHeaderBand GroupHeader9;
		private GroupHeaderBand GroupHeader11;
		private GroupHeaderBand GroupHeader5;
		private DetailReportBand DetailReport1;
		private DetailBand Detail5;
		private XRTable xrTable23;
		private XRTableRow xrTableRow44;
		private XRTableCell xrTableCell162;
		private XRTableCell xrTableCell228;
		private XRTableCell xrTableCell231;
		private XRTableCell xrTableCell234;
		private XRTableCell xrTableCell236;
		private XRTableCell xrTableCell256;
		private XRTableCell xrTableCell257;
		private XRLabel xrLabel190;
		private XRLabel xrLabel148;
		/// <summary>
		/// Group headers in one detail report nest by their Level, with the higher level forming
		/// the outer group. Changing a Level changes which grouping encloses which.
		/// </summary>
		private GroupHeaderBand GroupHeader13;
		private XRTableCell xrTableCell163;
		private XRTableCell xrTableCell164;
		private XRTable xrTable24;
		private XRTableRow xrTableRow45;
		private XRTableCell xrTableCell258;
		private XRTableCell xrTableCell262;
		private XRTableCell xrTableCell263;
		private XRTableCell xrTableCell264;
		private XRTableCell xrTableCell268;
		private XRTableCell xrTableCell269;
		private XRTableCell xrTableCell166;
		private XRTableCell xrTableCell165;
		private XRTableCell xrTableCell270;
		private XRTableRow xrTableRow23;
		private XRTableCell xrTableCell185;
		private XRTableCell xrTableCell187;
		private XRTableCell xrTableCell188;
		private XRTableCell xrTableCell189;
		private XRTableCell xrTableCell190;
		private XRTableCell xrTableCell191;
		private XRTableCell xrTableCell192;
		private XRTableCell xrTableCell193;
		/// <summary>
		/// Sub-bands of one band print in the order of that band's SubBands collection, so
		/// reordering these field declarations does not change the printed sequence.
		/// </summary>
		private SubBand SubBand5;
		private SubBand SubBand3;
		private SubBand SubBand4;
		/// <summary>
		/// Controls that name a style take its font, colours, borders and padding from it. Editing
		/// a style here changes every control that uses it, except where a control's own setting
		/// takes precedence under the style priority.
		/// </summary>
		private XRControlStyle styleNote;
		private XRControlStyle stylePanel;
		private XRControlStyle styleLabelNormal;
		private XRControlStyle styleFrameTitle;
		private XRControlStyle styleNumericNormal;
		private XRControlStyle styleTextNormal;
		private XRControlStyle styleSectionHeader;
		private XRControlStyle styleLabelRight;
		private XRControlStyle styleLabelLeft;
		private XRControlStyle styleColumnHeader;
		private XRLabel xrLabel433;
		private XRLabel xrLabel439;
		private XRLabel xrLabel506;
		private XRLabel xrLabel507;
		private XRLabel xrLabel508;
		private XRTable xrTable15;
		private XRTableRow xrTableRow24;
		private XRTableCell xrTableCell196;
		private XRTableCell xrTableCell197;
		private XRTableCell xrTableCell198;
		private XRTableCell xrTableCell199;
		private XRTableCell xrTableCell200;
		private XRTableCell xrTableCell201;
		private XRTableCell xrTableCell202;
		private XRTableCell xrTableCell203;
		private XRTableCell xrTableCell204;
		/// <summary>
		/// A group footer prints after the last record of each group, so it sees every row of that
		/// group.
		/// </summary>
		private GroupFooterBand GroupFooter3;
		private DetailReportBand SelectedScenarioSensitivityBand;
		private DetailBand Detail8;
		/// <summary>
		/// With no group fields set, a group footer prints once after the last row of its detail
		/// report, so anything summed there covers all of those rows.
		/// </summary>
		private GroupFooterBand GroupFooter2;
		private XRPictureBox xrPictureBox15;
		private XRLabel xrLabel47;
		private XRLabel xrLabel65;
		private XRLabel xrLabel48;
		private XRLabel xrLabel61;
		private XRLabel xrLabel49;
		private XRLabel xrLabel53;
		private XRLabel xrLabel66;
		private XRTable xrTable17;
		private XRTableRow xrTableRow27;
		private XRTableCell xrTableCell225;
		private XRTableCell xrTableCell226;
		private XRTableCell xrTableCell227;
		private XRTableCell xrTableCell229;
		private XRTableCell xrTableCell230;
		private XRTableCell xrTableCell232;
		private XRTableCell xrTableCell233;
		private XRTableCell xrTableCell235;
		private XRTableCell xrTableCell237;
		private XRTableCell xrTableCell238;
		private ReportHeaderBand ReportHeader4;
		private XRLabel xrLabel113;
		private XRLabel xrLabel84;
		private XRLabel xrLabel114;
		/// <summary>
		/// With RepeatEveryPage set, a group header prints again at the top of each page its group
		/// spans, which keeps its captions in view on long lists.
		/// </summary>
		private GroupHeaderBand GroupHeader15;
		private XRTable xrTable16;
		private XRTableRow xrTableRow25;
		private XRTableCell xrTableCell205;
		private XRTableCell xrTableCell206;
		private XRTableCell xrTableCell207;
		private XRTableCell xrTableCell208;
		private XRTableCell xrTableCell209;
		private XRTableCell xrTableCell210;
		private XRTableCell xrTableCell211;
		private XRTableCell xrTableCell212;
		private XRTableCell xrTableCell213;
		private XRTableCell xrTableCell214;
		private XRTableRow xrTableRow26;
		private XRTableCell xrTableCell215;
		private XRTableCell xrTableCell216;
		private XRTableCell xrTableCell217;
		private XRTableCell xrTableCell218;
		private XRTableCell xrTableCell219;
		private XRTableCell xrTableCell220;
		private XRTableCell xrTableCell221;
		private XRTableCell xrTableCell222;
		private XRTableCell xrTableCell223;
		private XRTableCell xrTableCell224;
		private XRLabel xrLabel130;
		private XRLabel xrLabel151;
		private XRLabel xrLabel145;
		private XRLabel xrLabel144;
		private XRLabel xrLabel142;
		private XRLabel xrLabel143;
		private XRLabel xrLabel1;
		private XRLabel xrLabel27;
		private XRLabel xrLabel30;
		private XRPictureBox xrPictureBox12;
		/// <summary>
		/// A line is drawn along its LineDirection across the control's own bounds, so resizing the
		/// control changes the line's length and slope.
		/// </summary>
		private XRLine xrLine1;
		private XRLabel xrLabel31;
		private XRLabel xrLabel32;
		private XRLabel xrLabel33;
		private XRLabel xrLabel42;
		private XRLabel xrLabel62;
		private XRLabel xrLabel97;
		private XRLabel xrLabel98;
		private XRLabel xrLabel24;
		private XRLabel xrLabel118;
		private XRTable xrTable18;
		private XRTableRow xrTableRow9;
		private XRTableCell xrTableCell96;
		private XRTableCell xrTableCell97;
		private XRTable xrTable4;
		private XRTableRow xrTableRow17;
		private XRTableCell xrTableCell94;
		private XRTableCell xrTableCell95;
		private XRTable xrTable5;
		private XRTableRow xrTableRow10;
		private XRTableCell xrTableCell22;
		private XRTableCell xrTableCell93;
		private XRTable xrTable8;
		private XRTableRow xrTableRow11;
		private XRTableCell xrTableCell64;
		private XRTableCell xrTableCell66;
		private XRLabel xrLabel8;
		/// <summary>
		/// A shape draws the figure chosen in its Shape property, scaled to fill the control's
		/// bounds.
		/// </summary>
		private XRShape xrShape5;
		private XRLabel xrLabel2;
		private XRShape xrShape4;
		private XRLabel xrLabel3;
		private XRShape xrShape3;
		private XRLabel xrLabel7;
		private XRShape xrShape2;
		private XRLabel xrLabel6;
		private XRShape xrShape1;
		/// <summary>
		/// A rule applies its Formatting only while its Condition is true for the current row. When
		/// the condition is false, the control prints with its own settings and its style's
		/// settings.
		/// </summary>
		private FormattingRule HighlightIfDecisionStatusIsAuthorised;
		private FormattingRule VisibleIfDecisionStatusIsAuthorised;
		private FormattingRule HighlightIfDataStatusIsCompletePendingAuth;
		private FormattingRule VisibleIfDecisionStatusIsCompletePendingAuth;
		private FormattingRule HighlightIfDecisionStatusIsDataRefinement;
		private FormattingRule VisibleIfDecisionStatusIsDataRefinement;
		private FormattingRule HighlightIfDecisionStatusIsPlaypenOrTemplateorCustom;
		private FormattingRule VisibleIfDecisionStatusIsInitial;
		private FormattingRule HighlightIfDecisionStatusIsPlaypenOrTemplate;
		private FormattingRule VisibleIfDecisionStatusIsPlaypenOrTemplateorCustom;
		private XRControlStyle styleLabelLeftBlue;
		private XRLabel xrLabel11;
		private DetailReportBand ApprovalDetailReport;
		private DetailBand ApprovalDetail;
		private XRTable xrTable13;
		private XRTableRow xrTableRow13;
		private XRTableCell xrTableCell67;
		private XRTableCell xrTableCell68;
		private XRTableCell xrTableCell69;
		private XRTableCell xrTableCell70;
		private XRLabel xrLabel9;
		private DetailReportBand AuthorDetail;
		private DetailBand Detail4;
		private GroupHeaderBand GroupHeader1;
		private XRTable xrTable6;
		private XRTableRow xrTableRow14;
		private XRTableCell xrTableCell71;
		private XRTableCell xrTableCell72;
		private XRTableCell xrTableCell73;
		private XRTableCell xrTableCell74;
		private XRTable xrTable7;
		private XRTableRow xrTableRow12;
		private XRTableCell xrTableCell75;
		private XRTableCell xrTableCell76;
		private XRTableCell xrTableCell77;
		private DetailReportBand ParticipantsDetail;
		private DetailBand Detail6;
		private GroupHeaderBand GroupHeader2;
		private XRTable xrTable12;
		private XRTableRow xrTableRow15;
		private XRTableCell xrTableCell78;
		private XRTableCell xrTableCell79;
		private XRTableCell xrTableCell80;
		private XRTableCell xrTableCell81;
		private XRTable xrTable14;
		private XRTableRow xrTableRow16;
		private XRTableCell xrTableCell82;
		private XRTableCell xrTableCell83;
		private XRTableCell xrTableCell84;
		private XRLabel xrLabel4;
		private XRLabel xrLabel5;
		private XRLabel xrLabel13;
		private XRLabel xrLabel10;
		private XRLabel xrLabel12;
		private XRLabel xrLabel21;
		private XRLabel xrLabel22;
		private XRLabel xrLabel16;
		private XRLabel xrLabel23;
		private XRLabel xrLabel14;
		private XRLabel xrLabel15;
		private DetailReportBand CalculatedObservations;
		private DetailBand Detail7;
		private XRTable xrTable11;
		private XRTableRow xrTableRow19;
		private XRTableCell xrTableCell16;
		private XRTableCell xrTableCell17;
		private DetailReportBand RelevantGraphs;
		private DetailBand Detail9;
		private SubBand SubBand6;
		private XRPictureBox xrPictureBox1;
		private SubBand SubBand7;
		private XRPictureBox xrPictureBox2;
		private SubBand SubBand8;
		private XRPictureBox xrPictureBox3;
		private XRLabel xrLabel17;
		private GroupHeaderBand GroupHeader4;
		private XRLabel xrLabel18;
		private DetailReportBand FactorsConsideredDetails;
		/// <summary>
		/// Despite its name this is a group header band, not a report header. It prints at the
		/// start of every group once group fields are set, and only once at the top when there are
		/// none.
		/// </summary>
		private GroupHeaderBand ReportHeader;
		private XRLabel xrLabel19;
		private XRLabel xrLabel20;
		private XRLabel xrLabel25;
		private XRLabel xrLabel40;
		private GroupHeaderBand GroupHeader6;
		/// <summary>
		/// Vertical bands lay records out as columns running across the page rather than rows down
		/// it. The vertical header prints its captions once at the left, and the vertical total
		/// prints once after the last record column.
		/// </summary>
		private VerticalDetailBand VerticalDetail2;
		private XRShape xrShape6;
		private XRTable xrTable20;
		private XRTableRow xrTableRow30;
		private XRTableCell xrTableCell99;
		private XRTableRow xrTableRow31;
		private XRTableCell xrTableCell100;
		private XRTableRow xrTableRow32;
		private XRTableCell xrTableCell101;
		private XRTableRow xrTableRow33;
		private XRTableCell xrTableCell102;
		private XRTableRow xrTableRow34;
		private XRTableCell xrTableCell103;
		private XRTableRow xrTableRow35;
		private XRTableCell xrTableCell104;
		private XRTableRow xrTableRow36;
		private XRTableCell xrTableCell105;
		private XRTableRow xrTableRow37;
		private XRTableCell xrTableCell106;
		private XRLabel xrLabel45;
		private VerticalHeaderBand VerticalHeader2;
		/// <summary>
		/// Captions in a vertical header line up with the values in the matching vertical detail
		/// only while the row heights and row order of both tables agree. Nothing in the report
		/// ties a header row to its detail row.
		/// </summary>
		private XRTable xrTable19;
		private XRTableRow xrTableRow102;
		private XRTableCell xrTableCell18;
		private XRTableRow xrTableRow20;
		private XRTableCell xrTableCell19;
		private XRTableRow xrTableRow21;
		private XRTableCell xrTableCell85;
		private XRTableRow xrTableRow22;
		private XRTableCell xrTableCell86;
		private XRTableRow xrTableRow28;
		private XRTableCell xrTableCell87;
		private XRTableRow xrTableRow41;
		private XRTableCell xrTableCell88;
		private XRTableRow xrTableRow42;
		private XRTableCell xrTableCell89;
		private XRTableRow xrTableRow43;
		private XRTableCell xrTableCell90;
		private XRTableRow xrTableRow46;
		private XRTableCell xrTableCell91;
		private XRTableRow xrTableRow29;
		private XRTableCell xrTableCell98;
		private XRTableRow xrTableRow47;
		private XRTableCell xrTableCell92;
		/// <summary>
		/// Printed once, after the last record column of this detail report.
		/// </summary>
		private VerticalTotalBand VerticalTotal2;
		private XRTable xrTable21;
		private XRTableRow xrTableRow38;
		private XRTableCell xrTableCell107;
		private XRTableRow xrTableRow39;
		private XRTableCell xrTableCell108;
		private XRTableRow xrTableRow40;
		private XRTableCell xrTableCell109;
		private XRTableRow xrTableRow48;
		private XRTableCell xrTableCell110;
		private XRTableRow xrTableRow49;
		private XRTableCell xrTableCell111;
		private XRTableRow xrTableRow50;
		private XRTableCell xrTableCell112;
		private XRTableRow xrTableRow51;
		private XRTableCell xrTableCell113;
		private XRTableRow xrTableRow52;
		private XRTableCell xrTableCell114;
		/// <summary>
		/// Each record of this detail report becomes one column. The header and total tables around
		/// it follow the same across-the-page layout, not the usual top-down one.
		/// </summary>
		private VerticalDetailBand VerticalDetail;
		/// <summary>
		/// The records of this detail report print as columns laid side by side across the page.
		/// Adding records widens the block rather than lengthening it.
		/// </summary>
		private DetailReportBand SummaryOfRiskandReliabilityImpacts;
		private XRTable xrTable25;
		private XRTableRow xrTableRow66;
		private XRTableCell xrTableCell128;
		private XRTableRow xrTableRow67;
		private XRTableCell xrTableCell129;
		private XRTableRow xrTableRow68;
		private XRTableCell xrTableCell130;
		private XRTableRow xrTableRow69;
		private XRTableCell xrTableCell131;
		private XRTableRow xrTableRow70;
		private XRTableCell xrTableCell132;
		private XRTableRow xrTableRow71;
		private XRTableCell xrTableCell133;
		private XRTableRow xrTableRow72;
		private XRTableCell xrTableCell134;
		private XRTableRow xrTableRow73;
		private XRTableCell xrTableCell135;
		private XRTableRow xrTableRow81;
		private XRTableCell xrTableCell143;
		private XRTableRow xrTableRow80;
		private XRTableCell xrTableCell142;
		private XRLabel xrLabel46;
		private VerticalHeaderBand VerticalHeader;
		private XRTable xrTable22;
		private XRTableRow xrTableRow53;
		private XRTableCell xrTableCell115;
		private XRTableRow xrTableRow54;
		private XRTableCell xrTableCell116;
		private XRTableRow xrTableRow55;
		private XRTableCell xrTableCell117;
		private XRTableRow xrTableRow58;
		private XRTableCell xrTableCell120;
		private XRTableRow xrTableRow59;
		private XRTableCell xrTableCell121;
		private XRTableRow xrTableRow60;
		private XRTableCell xrTableCell122;
		private XRTableRow xrTableRow61;
		private XRTableCell xrTableCell123;
		private XRTableRow xrTableRow62;
		private XRTableCell xrTableCell124;
		private XRTableRow xrTableRow63;
		private XRTableCell xrTableCell125;
		private XRTableRow xrTableRow56;
		private XRTableCell xrTableCell118;
		private XRTableRow xrTableRow64;
		private XRTableCell xrTableCell126;
		private XRTableRow xrTableRow65;
		private XRTableCell xrTableCell127;
		private XRTableRow xrTableRow57;
		private XRTableCell xrTableCell119;
		/// <summary>
		/// Printed once, after the last record column of this detail report.
		/// </summary>
		private VerticalTotalBand VerticalTotal;
		private XRTable xrTable26;
		private XRTableRow xrTableRow74;
		private XRTableCell xrTableCell136;
		private XRTableRow xrTableRow75;
		private XRTableCell xrTableCell137;
		private XRTableRow xrTableRow76;
		private XRTableCell xrTableCell138;
		private XRTableRow xrTableRow77;
		private XRTableCell xrTableCell139;
		private XRTableRow xrTableRow78;
		private XRTableCell xrTableCell140;
		private XRTableRow xrTableRow79;
		private XRTableCell xrTableCell141;
		private XRTableRow xrTableRow82;
		private XRTableCell xrTableCell144;
		private XRTableRow xrTableRow83;
		private XRTableCell xrTableCell145;
		private XRTableRow xrTableRow84;
		private XRTableCell xrTableCell146;
		private XRTableRow xrTableRow85;
		private XRTableCell xrTableCell147;
		private GroupHeaderBand GroupHeader7;
		private XRLabel xrLabel123;
		private XRControlStyle styleTableCell;
		private XRLine xrLine2;
		private XRLine xrLine6;
		private XRLabel xrLabel60;
		private XRShape xrShape7;
		private FormattingRule VisibleIfSelectedScenario;
		private DetailReportBand NFFactorsConsideredReport;
		private DetailBand Detail;
		private XRLabel xrLabel119;
		private DetailReportBand DetailReport3;
		/// <summary>
		/// Each record of this detail report becomes one column. Its header and total bands follow
		/// the same across-the-page layout.
		/// </summary>
		private VerticalDetailBand VerticalDetail1;
		private VerticalHeaderBand VerticalHeader1;
		private VerticalTotalBand VerticalTotal1;
		private XRTable xrTable27;
		private XRTableRow xrTableRow86;
		private XRTableCell xrTableCell148;
		private XRTableRow xrTableRow87;
		private XRTableCell xrTableCell160;
		private XRTableRow xrTableRow88;
		private XRTableCell xrTableCell161;
		private XRTableRow xrTableRow89;
		private XRTableCell xrTableCell168;
		private XRTableRow xrTableRow90;
		private XRTableCell xrTableCell170;
		private XRShape xrShape8;
		private XRLabel xrLabel64;
		private XRTable xrTable28;
		private XRTableRow xrTableRow91;
		private XRTableCell xrTableCell169;
		private XRTableRow xrTableRow92;
		private XRTableCell xrTableCell172;
		private XRTable xrTable29;
		private XRTableRow xrTableRow93;
		private XRTableCell xrTableCell171;
		private XRTableRow xrTableRow94;
		private XRTableCell xrTableCell173;
		private FormattingRule VisibleIfSelectedScenarioNF;
		/// <summary>
		/// Despite the word Footer in its name, this is a detail report band. It prints its bands
		/// once per record of its data member, at the place its Level gives it among the sibling
		/// detail reports.
		/// </summary>
		private DetailReportBand SummaryOfFinancialFactorsFooter;
		private DetailBand Detail10;
		private XRLabel xrLabel76;
		private GroupHeaderBand GroupHeader8;
		private XRLabel xrLabel75;
		/// <summary>
		/// Also a detail report band despite its name. Its rows repeat per record of its own data
		/// member, and its place among the sibling detail reports comes from its Level, not from
		/// its name.
		/// </summary>
		private DetailReportBand ConstraintsAndShineFooter;
		private DetailBand Detail11;
		private XRPanel xrPanel4;
		private XRLabel xrLabel77;
		private XRLabel xrLabel78;
		private XRPanel xrPanel3;
		private XRLabel xrLabel59;
		private XRLabel xrLabel63;
		private XRLine xrLine7;
		private XRLabel xrLabel26;
		private XRLabel xrLabel41;
		private XRTableCell xrTableCell9;
		private XRTableCell xrTableCell4;
		private XRTableCell xrTableCell194;
		private XRTableCell xrTableCell195;
		private XRLine xrLine4;
		private XRLabel xrLabel44;
		private XRLabel xrLabel50;
		private XRLabel xrLabel51;
		/// <summary>
		/// Page info is filled in at print time from the rendered document, not from the bound
		/// data.
		/// </summary>
		private XRPageInfo xrPageInfo2;
		private FormattingRule InvisibleIfComplianceIsZero;
		private FormattingRule HighlightIfSelectedScenario;
		private XRTableCell xrTableCell167;
		private XRTableCell xrTableCell10;
		private XRTableCell xrTableCell150;
		private XRTableRow xrTableRow96;
		private XRTableCell xrTableCell175;
		private XRTableRow xrTableRow95;
		private XRTableCell xrTableCell174;
		private XRTableRow xrTableRow97;
		private XRTableCell xrTableCell176;
		private FormattingRule InvisibleIfShineIsZero;
		/// <summary>
		/// A calculated field is worked out from its expression for each row at print time and
		/// binds like an ordinary data field. It writes nothing back to the data it reads.
		/// </summary>
		private CalculatedField TotalPremiumPaidForCompliance;
		private CalculatedField TotalPremiumPaidForShine;
		private XRTableRow xrTableRow99;
		private XRTableCell xrTableCell178;
		private XRTableRow xrTableRow98;
		private XRTableCell xrTableCell177;
		private XRTableRow xrTableRow100;
		private XRTableCell xrTableCell179;
		private XRLabel xrLabel100;
		private XRTableRow xrTableRow103;
		private XRTableCell xrTableCell181;
		private XRTableRow xrTableRow101;
		private XRTableCell xrTableCell180;
		private XRTableRow xrTableRow104;
		private XRTableCell xrTableCell182;
		private DetailReportBand ForecastObservationsDetailReport;
		private DetailBand Detail12;
		private XRTable xrTable30;
		private XRTableRow xrTableRow105;
		private XRTableCell xrTableCell183;
		private XRTableCell xrTableCell184;
		private GroupHeaderBand GroupHeader3;
		private XRLabel xrLabel52;
		private DetailReportBand InvestmentDriverDetailReport;
		private DetailBand Detail13;
		private XRLabel xrLabel57;
		private XRLabel xrLabel58;
		private XRLabel xrLabel54;
		private XRLabel xrLabel79;
		private FormattingRule InvisibleifStatusIsCustom;
	}
}
