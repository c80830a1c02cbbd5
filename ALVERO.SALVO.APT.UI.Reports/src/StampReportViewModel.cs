/*
 * Builds the view model behind a decision report. The constructor loads one decision by Oid
 * through the given unit of work and wraps each selected scenario that owns a selected plan. For
 * the decision's selected scenario it fills task counts, display totals, non-financial rows and
 * per-period graph lists, then builds a side-by-side comparison of up to four selected plans by
 * position. The report reads everything else through properties that format text from the
 * decision, the selected scenario and DefaultManager settings, and through ShowSection, which
 * decides which named sections appear. Many members read SelectedScenario without checks, so they
 * depend on the constructor having found the selected scenario among the kept ones.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Stamp;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.APT.UI.Core;
namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Report element for a whole decision. Almost all state is set once in the constructor, and
    /// the many properties below format it again on each read. Notes satisfies IReportNoteProvider
    /// but is a plain settable dictionary that this class never fills.
    /// </summary>
    internal class StampReportViewModel : ReportElementViewModelBase, IReportNoteProvider
    {
        /// <summary>
        /// The XPO unit of work passed in by the caller. It is only used for the decision query in
        /// the constructor, and the caller keeps ownership of it.
        /// </summary>
        private UnitOfWork Uow;
        /// <summary>
        /// Takes the decision's oid, the scenarios and plans the user picked, and two flags.
        /// isDetailMode is only passed on to each StampReportScenario. useDiscountedValues picks
        /// NPV or undiscounted figures for the chart title and the comparison rows. Scenario
        /// wrappers are built first, then the selected scenario's data, and BuildPlanSummaryData
        /// runs last, after every scenario has been looked at.
        /// </summary>
        public StampReportViewModel(Core.IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<StampScenario> selectedStampScenarios, bool isDetailMode, bool useDiscountedValues, IEnumerable<StampResult> SelectedStampPlans)
        {
            // Assigned before the query on the next step because that query runs against this
            // field.
            Uow = uow;
            // Single throws when no decision, or more than one, has this oid, so the report cannot
            // be built against a missing or ambiguous decision.
            StampDecision = new XPQuery<StampDecision>(Uow).Where(s => s.Oid == oid).Single();

            // Starts empty, and the loop below adds one entry per kept scenario. It therefore
            // stays empty when no selected plan belongs to any selected scenario, and then
            // ShowScenarioList and IsScenariosCalculated both give false.
            this.Scenarios = new List<StampReportScenario>();
            // Copied into a List so the slot properties and ShowSection can index it by position.
            // Inside this constructor the name SelectedStampPlans without "this." still means the
            // parameter, so the loop below enumerates the caller's original sequence again for
            // each scenario.
            this.SelectedStampPlans = SelectedStampPlans.ToList();

            // Adds up the asset counts of every available asset group in the decision.
            this.TotalAssets = StampDecision.AvailableAssetGroups.Sum(item => item.NumberOfAssets);

            // When discounted values are used, the title gains the NPV fragment. Otherwise it is
            // the same text as BIWithDefaultCurrencyLabel.
            this.PlanSummaryGraphTitle = useDiscountedValues ? TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.TotalBusinessImpact") + " (" + StampDecision.DefaultCurrencySymbol + ") - " + TranslationManager.GetTranslation("General.Misc.Fragments.NPV") : TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.TotalBusinessImpact") + " (" + StampDecision.DefaultCurrencySymbol + ")";
            // Passed to each StampReportScenario and only advanced after use, so the first kept
            // scenario gets 1, the second 2, and so on.
            int scenarioNumber = 1;
            // Walks the scenarios in the order the caller gives them, so that order sets both the
            // numbering and the order of the Scenarios list.
            foreach (Stamp.StampScenario scenario in selectedStampScenarios)
            {
                // A scenario is reported only if at least one selected plan belongs to it.
                // scenarioNumber rises only for the scenarios kept, so the report numbers them
                // 1..n with no gaps.
                if (SelectedStampPlans.FirstOrDefault(s => s.StampScenario.Oid == scenario.Oid) != null)
                {
                    // The wrapper is built from the decision's own scenario with the same Oid, not
                    // from the object passed in. If the decision holds no scenario with that Oid,
                    // FirstOrDefault hands null to the StampReportScenario constructor.
                    var temp = new StampReportScenario(StampDecision.Scenarios.FirstOrDefault(s => s.Oid == scenario.Oid), StampDecision, isDetailMode, scenarioNumber++);
                    // Added before the selected-scenario check, so the selected scenario also
                    // appears in Scenarios alongside the others and keeps its own number.
                    this.Scenarios.Add(temp);
                    // Only the decision's selected scenario gets tasks, totals and graphs built.
                    // If it is not among the kept scenarios, SelectedScenario stays null, and
                    // members that read it rely on it having been set here.
                    if (StampDecision.SelectedScenario != null && StampDecision.SelectedScenario.Oid == scenario.Oid)
                    {
                        // SelectedScenario and DefaultElement point at the same wrapper. If the
                        // caller lists the same scenario twice, the later wrapper replaces the
                        // earlier one, and the tasks and totals below are rebuilt for it.
                        SelectedScenario = temp;
                        // DefaultElement stays null, like SelectedScenario, when the decision's
                        // selected scenario is not among the kept ones.
                        this.DefaultElement = temp;
                        // TotalTasks counts every active workbank item, not distinct task names.
                        this.TotalTasks = SelectedScenario.WorkbankItemsActive.Count();
                        // PlannedTaks is created only here, so it stays null when the selected
                        // scenario is not kept. A fresh list is made each time this block runs.
                        this.PlannedTaks = new List<PlannedTaksRow>();
                        // One row per distinct task name, in order of first appearance, with the
                        // count of active items that have that name. For example, the names A, B,
                        // A give A:2 and B:1.
                        foreach (var task in SelectedScenario.WorkbankItemsActive.Select(dg => dg.PlannedTaskName).Distinct().ToList())
                        {
                            // The name match uses string equality, so it is case-sensitive. A null
                            // task name matches the other null names, which gives one row whose
                            // TaskType is null. Each pass rescans every active item to count the
                            // matches for one name.
                            var tasksWithName = SelectedScenario.WorkbankItemsActive.Where(dg => dg.PlannedTaskName == task);
                            this.PlannedTaks.Add(new PlannedTaksRow
                            {
                                TaskType = task,
                                NumberOfTasks = tasksWithName.Count()
                            });
                        }
                        // Totals, non-financial rows and graphs need a result that is both
                        // calculated and assembled. Otherwise those properties keep their
                        // defaults.
                        if (SelectedScenario.StampResult != null && SelectedScenario.StampResult.IsCalculated && SelectedScenario.StampResult.IsAssembled)
                        {
                            // Fills the undiscounted total strings and the NPV strings for the
                            // selected scenario's result, so the report can show either. It must
                            // run only for a calculated and assembled result, because it sums the
                            // result's plan rows with its objective's discount factors.
                            CalculateTotalValues(SelectedScenario, SelectedScenario.StampResult, useDiscountedValues);
                            // NonFinancialGraphData stays null when the decision has no
                            // non-financials in use. ShowSection checks for null before counting
                            // it.
                            if (StampDecision.AvailableNonFinancialsInUse != null)
                            {
                                // Created only when non-financials are in use. The list can still
                                // end up empty when every row comes back null, and
                                // ShowOtherImapctsSection then treats it like a null list.
                                NonFinancialGraphData = new List<NonFinancialGraphRow>();
                                // Iterates in the decision's own order, which becomes the order of
                                // rows in the non-financial graph.
                                foreach (DecisionNonFinancial item in StampDecision.AvailableNonFinancialsInUse)
                                {
                                    // The category is matched by display name against the
                                    // non-financial's name. Rows that come back null are left out
                                    // of the list.
                                    NonFinancialGraphRow nonFinancialGraphRow = NonFinancialGraphRow.GetScenarioData(StampDecision.AllCategories.Where(r => r.DisplayName == item.Name).FirstOrDefault(), SelectedScenario?.StampResult, StampDecision);
                                    if (nonFinancialGraphRow != null)
                                        NonFinancialGraphData.Add(nonFinancialGraphRow);
                                }
                            }
                            // The optimised result and the assembled result are passed separately.
                            // The grade lists without the U prefix come from the first, and the U
                            // lists come from the second.
                            BuildGraphdata(SelectedScenario.StampResult, SelectedScenario.StampAssembledResult, SelectedScenario.StampScenario.ScenarioHasConditionGrade);
                        }
                    }
                }
            }
            // The plan summary covers every selected plan, whether or not its scenario was kept
            // above.
            BuildPlanSummaryData(this.SelectedStampPlans, useDiscountedValues, StampDecision);
        }

        public ReportElementViewModelBase DefaultElement { get; set; }
        /// <summary>
        /// Satisfies IReportNoteProvider. This class never assigns it, so it is null unless a
        /// caller sets it.
        /// </summary>
        public Dictionary<string, string> Notes { get; set; }

        /// <summary>
        /// Rows for the other-impacts graph, one per non-financial in use. It is null when the
        /// selected scenario was not kept, when its result was not both calculated and assembled,
        /// or when the decision has no non-financials in use.
        /// </summary>
        public List<NonFinancialGraphRow> NonFinancialGraphData { get; set; }
        /// <summary>
        /// One row per distinct planned task name of the selected scenario, each with the number of
        /// active workbank items that carry that name.
        /// </summary>
        public List<PlannedTaksRow> PlannedTaks { get; set; }

        /// <summary>
        /// The decision loaded in the constructor. Most label, status and formatting properties
        /// read it again on every access, so later changes to the decision show up in them.
        /// </summary>
        public StampDecision StampDecision { get; set; }

        /// <summary>
        /// Wrappers for the kept scenarios, in the caller's order and numbered from 1 with no gaps.
        /// </summary>
        public List<StampReportScenario> Scenarios { get; set; }

        /// <summary>
        /// Many properties and ShowSection cases read this without a null check, so they expect the
        /// decision's selected scenario to be among the kept ones and to have been wrapped by the
        /// constructor.
        /// </summary>
        public StampReportScenario SelectedScenario { get; set; }
        /// <summary>
        /// Number of active workbank items of the selected scenario. It stays 0 when that scenario
        /// was not kept.
        /// </summary>
        public int TotalTasks { get; set; }
        /// <summary>
        /// Sum of NumberOfAssets over the decision's available asset groups. It is 0 when there are
        /// no groups.
        /// </summary>
        public int TotalAssets { get; set; }

        /// <summary>
        /// Summary rows for the calculated and assembled plans among the first four selected. They
        /// keep slot order, but skipped slots leave no gap, so two ready plans always give rows 0
        /// and 1.
        /// </summary>
        public List<SelectedStampPlanSummaryRow> SelectedStampPlanSummary { get; set; }

        /// <summary>
        /// Title for the plan comparison chart. It gains the NPV fragment only when discounted
        /// values were requested.
        /// </summary>
        public string PlanSummaryGraphTitle { get; set; }

        /// <summary>
        /// Per-period rows for one category of the selected scenario's optimised result, MetricId 0
        /// only. BuildGraphdata always sets TotalBIPlanResults. The category lists that follow stay
        /// null while their label is switched off.
        /// </summary>
        public List<StampPlanResultEntry> TotalBIPlanResults { get; set; }
        public List<StampPlanResultEntry> CapExPlanResults { get; set; }
        public List<StampPlanResultEntry> OpExPlanResults { get; set; }
        public List<StampPlanResultEntry> RisksPlanResults { get; set; }
        public List<StampPlanResultEntry> OtherPlanResults { get; set; }
        /// <summary>
        /// CustomEx1 to CustomEx10 follow the categories whose labels come from OtherExpenseLabel1
        /// to OtherExpenseLabel3 and OtherExpenseLabelN(4) to OtherExpenseLabelN(10).
        /// </summary>
        public List<StampPlanResultEntry> CustomEx1PlanResults { get; set; }
        public List<StampPlanResultEntry> CustomEx2PlanResults { get; set; }
        public List<StampPlanResultEntry> CustomEx3PlanResults { get; set; }
        public List<StampPlanResultEntry> CustomEx4PlanResults { get; set; }
        public List<StampPlanResultEntry> CustomEx5PlanResults { get; set; }
        public List<StampPlanResultEntry> CustomEx6PlanResults { get; set; }
        public List<StampPlanResultEntry> CustomEx7PlanResults { get; set; }
        public List<StampPlanResultEntry> CustomEx8PlanResults { get; set; }
        public List<StampPlanResultEntry> CustomEx9PlanResults { get; set; }
        public List<StampPlanResultEntry> CustomEx10PlanResults { get; set; }

        /// <summary>
        /// Direct, penalty and DI lists are set whenever BuildGraphdata runs, with no label check.
        /// </summary>
        public List<StampPlanResultEntry> TotalDirectPlanResults { get; set; }
        public List<StampPlanResultEntry> TotalPenaltyPlanResults { get; set; }
        public List<StampPlanResultEntry> TotalDIPlanResults { get; set; }

        /// <summary>
        /// Grade counts 1 to 5 plus the average grade. Each plain list and its U partner is filled
        /// only when its own result is calculated and assembled and the scenario has condition
        /// grades, so one list of a pair can be set while the other is null.
        /// </summary>
        public List<StampPlanResultEntry> ConditionGrade1 { get; set; }
        public List<StampPlanResultEntry> UConditionGrade1 { get; set; }
        public List<StampPlanResultEntry> ConditionGrade2 { get; set; }
        public List<StampPlanResultEntry> UConditionGrade2 { get; set; }
        public List<StampPlanResultEntry> ConditionGrade3 { get; set; }
        public List<StampPlanResultEntry> UConditionGrade3 { get; set; }
        public List<StampPlanResultEntry> ConditionGrade4 { get; set; }
        public List<StampPlanResultEntry> UConditionGrade4 { get; set; }
        public List<StampPlanResultEntry> ConditionGrade5 { get; set; }
        public List<StampPlanResultEntry> UConditionGrade5 { get; set; }
        public List<StampPlanResultEntry> ConditionGradeAvg { get; set; }
        public List<StampPlanResultEntry> UConditionGradeAvg { get; set; }

        /// <summary>
        /// Comparison rows: one per category whose label is in use, then the total row. Each row
        /// has four decimal slots tied to positions 0 to 3 of SelectedStampPlans, with 0 for a plan
        /// that is missing or not ready.
        /// </summary>
        public List<SelectedPlanRow> SelectedStampPlansData { get; set; }
        /// <summary>
        /// The plans as the caller passed them, copied to a list. A plan's position here decides
        /// which comparison column and which First to Fourth property it feeds. Entries beyond the
        /// fourth are never shown.
        /// </summary>
        public List<StampResult> SelectedStampPlans { get; set; }

        /// <summary>
        /// Undiscounted totals formatted as the currency symbol, an N0 number and a translated
        /// word. Whenever CalculateTotalValues runs it sets TotalCBI and the direct, penalty and DI
        /// strings. The category strings need their label in use and otherwise stay null.
        /// </summary>
        public string TotalCBI { get; set; }
        public string TotalCCapEx { get; set; }
        public string TotalCOpEx { get; set; }
        public string TotalCRisk { get; set; }
        public string TotalCOther { get; set; }
        public string TotalCCustomEx1 { get; set; }
        public string TotalCCustomEx2 { get; set; }
        public string TotalCCustomEx3 { get; set; }
        public string TotalCCustomEx4 { get; set; }
        public string TotalCCustomEx5 { get; set; }
        public string TotalCCustomEx6 { get; set; }
        public string TotalCCustomEx7 { get; set; }
        public string TotalCCustomEx8 { get; set; }
        public string TotalCCustomEx9 { get; set; }
        public string TotalCCustomEx10 { get; set; }

        public string TotalCDirectCost { get; set; }
        public string TotalCDI { get; set; }
        public string TotalCPenaltyCost { get; set; }

        /// <summary>
        /// The matching NPV strings, wrapped in brackets. NPVCBI comes from the result's
        /// NPVHorizon. The others are sums of plan rows times discount factors.
        /// </summary>
        public string NPVCBI { get; set; }
        public string NPVCCapEx { get; set; }
        public string NPVCOpEx { get; set; }
        public string NPVCRisk { get; set; }
        public string NPVCOther { get; set; }
        public string NPVCCustomEx1 { get; set; }
        public string NPVCCustomEx2 { get; set; }
        public string NPVCCustomEx3 { get; set; }
        public string NPVCCustomEx4 { get; set; }
        public string NPVCCustomEx5 { get; set; }
        public string NPVCCustomEx6 { get; set; }
        public string NPVCCustomEx7 { get; set; }
        public string NPVCCustomEx8 { get; set; }
        public string NPVCCustomEx9 { get; set; }
        public string NPVCCustomEx10 { get; set; }

        public string NPVCDirectCost { get; set; }
        public string NPVCDI { get; set; }
        public string NPVCPenaltyCost { get; set; }

        /// <summary>
        /// Graph captions set by CalculateTotalValues. BIGraphSubTitle joins the cost labels in use
        /// with " + ".
        /// </summary>
        public string BIGraphSubTitle { get; set; }
        public string DirectCostGraphTitle { get; set; }
        public string DIGraphTitle { get; set; }
        public string PenaltyCostGraphTitle { get; set; }

        /// <summary>
        /// Read from DefaultManager on each access, not from the decision.
        /// </summary>
        public string PlanningHorizonLabel => DefaultManager.StampDefaults.PlanningHorizonLabel;

        /// <summary>
        /// Overrides the base to answer the report's section queries by name. Names are matched
        /// exactly, case included. Several cases read SelectedScenario or SelectedStampPlans
        /// directly.
        /// </summary>
        public override bool ShowSection(string name)
        {
            switch (name)
            {
                case "ShowScenarioList":
                    // The list appears only with two or more kept scenarios. With one or none it
                    // is hidden.
                    return Scenarios.Count > 1;
                // This is true only when more than one scenario is listed and at least one of them
                // reports IsCalculated.
                case "IsScenariosCalculated":
                    // The count check sits inside the loop, so with a single scenario the loop
                    // still asks it for IsCalculated and then returns false. With no scenarios the
                    // body never runs.
                    foreach (StampReportScenario item in Scenarios)
                        if (item.ShowSection("IsCalculated") && Scenarios.Count > 1)
                            return true;
                    return false;
                case "ShowRiskAndReliability":
                    // Reads SelectedScenario, so this case assumes the constructor set it.
                    return SelectedScenario.ShowSection("IsCalculated") && (SelectedScenario.ShowSection("ShowUnPlannedDIGraph") || SelectedScenario.ShowSection("ShowUnPlannedDCGraph") || SelectedScenario.ShowSection("ShowUnPlannedPCGraph"));
                // Only Authorised counts as approved. Every other status, Custom and Template
                // included, gives false.
                case "IsApproved":
                    return StampDecision.DecisionStatus == DecisionStatusEnum.Authorised;
                case "ShowAllParticipants":
                    // The participants section also shows when there are no author details but at
                    // least one participant exists.
                    return !string.IsNullOrEmpty(this.StampDecision.DecisionAuthorID) || !string.IsNullOrEmpty(this.StampDecision.DecisionAuthorLastName) || !string.IsNullOrEmpty(this.StampDecision.DecisionAuthorOrganisation) || this.StampDecision.Participants.Count > 0;
                // True when any of the author ID, last name or organisation is non-empty. It is
                // the participants test without the participant count.
                case "ShowDecisionAuthor":
                    return !string.IsNullOrEmpty(this.StampDecision.DecisionAuthorID) || !string.IsNullOrEmpty(this.StampDecision.DecisionAuthorLastName) || !string.IsNullOrEmpty(this.StampDecision.DecisionAuthorOrganisation);
                case "ShowSelectedStampPlanData":
                    // This is true if any of the first four selected plans is present, calculated
                    // and assembled. The same position checks guard the per-plan properties below.
                    return (SelectedStampPlans.Count() >= 1 && SelectedStampPlans[0] != null && SelectedStampPlans[0].IsCalculated && SelectedStampPlans[0].IsAssembled) ||
                           (SelectedStampPlans.Count() > 1 && SelectedStampPlans[1] != null && SelectedStampPlans[1].IsCalculated && SelectedStampPlans[1].IsAssembled) ||
                           (SelectedStampPlans.Count() > 2 && SelectedStampPlans[2] != null && SelectedStampPlans[2].IsCalculated && SelectedStampPlans[2].IsAssembled) ||
                           (SelectedStampPlans.Count() > 3 && SelectedStampPlans[3] != null && SelectedStampPlans[3].IsCalculated && SelectedStampPlans[3].IsAssembled);
                case "ShowOtherImapctsSection":
                    // The section shows for a calculated scenario that has condition grades or at
                    // least one non-financial row.
                    return (SelectedScenario.StampScenario.ScenarioHasConditionGrade && SelectedScenario.ShowSection("IsCalculated")) ||
                           (SelectedScenario.ShowSection("IsCalculated") && NonFinancialGraphData != null && NonFinancialGraphData.Count() > 0);
                // Any section name not listed here is shown.
                default:
                    return true;
            }
        }

        /// <summary>
        /// Condition grade settings, read from DefaultManager on each access.
        /// </summary>
        public ConditionGradeDefaults ConditionGradeDefaults => DefaultManager.ConditionGradeDefaults;

        public string SelectedScenarioNameWithDesc
        {
            get
            {
                // Builds an HTML fragment with a bullet line for each listed scenario that has a
                // selected plan. Under it is a list of that scenario's selected plans.
                string str = string.Empty;
                // Scenarios are visited in numbering order, so the bullets follow the same order
                // as the scenario list.
                foreach (StampReportScenario scenario in Scenarios)
                {
                    // Scenarios and plans are matched by scenario name here, not by Oid as in the
                    // constructor.
                    if (SelectedStampPlans.FirstOrDefault(s => scenario.StampScenario.Name == s.StampScenario.Name) != null)
                    {
                        // The first bullet starts the string and each later one is put on a new
                        // line first, so the text has no leading line break.
                        str = str.Length == 0 ? "<span style='font-family:calibri;color:#404040;font-size:11;padding-left:15'><span style='padding-right:30'>●</span>" : str + Environment.NewLine + "<span style='font-family:calibri;color:#404040;font-size:11;padding-left:15'><span style='padding-right:30'>●</span>";
                        str = str + "  " + scenario.StampScenario.Name;
                        // IsNullOrWhiteSpace means a description made only of spaces is treated as
                        // absent, and no brackets are written.
                        if (!string.IsNullOrWhiteSpace(scenario.StampScenario.Description))
                        {
                            // The description goes in brackets after the name only when it is not
                            // blank.
                            str = str + ": (" + scenario.StampScenario.Description + ")<span/><ul>";
                        }
                        else
                        {
                            str += "<span/><ul>";
                        }
                        // The optimised result is listed when its result name is among the
                        // selected plans. It is marked recommended and shown in bold only for the
                        // selected scenario.
                        if (SelectedStampPlans.FirstOrDefault(s => scenario.StampResult.ResultName == s.ResultName && scenario.StampScenario.Name == s.StampScenario.Name) != null)
                        {
                            // Reads SelectedScenario without a check, so listing a selected
                            // optimised result expects the selected scenario to be set.
                            if (scenario.StampScenario.Name == SelectedScenario.StampScenario.Name)
                            {
                                str = str + "<li style='font-family:calibri;color:#404040;font-size:11'><strong>" + scenario.StampScenario.Name + "/" + scenario.StampResult.ResultName + " (" + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Recommended") + ")</strong></li>";
                            }
                            else
                            {
                                str = str + "<li style='font-family:calibri;color:#404040;font-size:11'>" + scenario.StampScenario.Name + "/" + scenario.StampResult.ResultName + "</li>";
                            }
                        }
                        // The assembled result is listed separately when it is also selected. It
                        // is never marked recommended.
                        if (SelectedStampPlans.FirstOrDefault(s => scenario.StampAssembledResult.ResultName == s.ResultName && scenario.StampScenario.Name == s.StampScenario.Name) != null)
                        {
                            str = str + "<li style='font-family:calibri;color:#404040;font-size:11'>" + scenario.StampScenario.Name + "/" + scenario.StampAssembledResult.ResultName + "</li>";
                        }
                    }
                    str += "</ul>";
                }
                return str;
            }
        }
        public string ReportLogo
        {
            get
            {
                // Null rather than an empty string means the report shows no logo when the setting
                // is blank.
                if (!string.IsNullOrWhiteSpace(DefaultManager.EnterpriseDefaults.ALVEROLogoUrlLabel))
                {
                    return DefaultManager.EnterpriseDefaults.ALVEROLogoUrlLabel;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Built from CommonUtilities.ProductVersion each time it is read.
        /// </summary>
        public string ProductTitle => $"ALVERO StAMP {CommonUtilities.ProductVersion}";

        public string PlaypenOrTemplateOrCustomDecisionStatus 
        { 
            get
            {
                // A custom status shows the decision's own status name. Template gets its label,
                // and every other status falls back to the playpen label.
                if(StampDecision.DecisionStatus == DecisionStatusEnum.Custom)
                {
                    // The custom status name is returned as stored, with no translation applied.
                    return StampDecision.DecisionStatusName;
                }
                else if(StampDecision.DecisionStatus == DecisionStatusEnum.Template)
                {    
                    return DefaultManager.DecisionStatusDefaults.TemplateLabel;
                }
                else
                {
                    return DefaultManager.DecisionStatusDefaults.PlaypenLabel;
                }
            } 
        }

        /// <summary>
        /// These status labels come straight from DecisionStatusDefaults and do not depend on this
        /// decision's own status.
        /// </summary>
        public string InitialDecisionStatus => DefaultManager.DecisionStatusDefaults.InitialLabel;

        public string DataRefinementsDecisionStatus => DefaultManager.DecisionStatusDefaults.DataRefinementsLabel;

        public string CompletePendingAuthorisationDecisionStatus => DefaultManager.DecisionStatusDefaults.CompletePendingAuthorisationLabel;

        public string AuthorisedDecisionStatus => DefaultManager.DecisionStatusDefaults.AuthorisedLabel;

        /// <summary>
        /// The count comes first and the translated word after, so 12 assets gives "12" followed by
        /// a space and the translated word.
        /// </summary>
        public string TotalAssetVal
        {
            get
            {
                return $"{TotalAssets} {Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Assets")}";
            }
        }

        public string TotalTasksVal
        {
            get
            {
                return $"{TotalTasks} {Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Tasks")}";
            }
        }

        public string PlanningHorizonVal
        {
            get
            {
                // The horizon number followed by the plural time-unit label, joined by one space.
                return $"{StampDecision.PlanningHorizon} {StampDecision.TimeUnitPluralLabelWithoutBrackets}";
            }
        }

        /// <summary>
        /// The stored rate is formatted with its default conversion and a percent sign is added. No
        /// scaling by 100 happens here.
        /// </summary>
        public string DiscountRateVal
        {
            get
            {
                return $"{StampDecision.DiscountRatePercentPerYear}%";
            }
        }

        public string SelectedScenarioDisplayName
        {
            get
            {
                // Assumes the selected scenario has a result, because ResultName is read without a
                // null check.
                return SelectedScenario.StampScenario.Name + " - " + SelectedScenario.StampResult.ResultName;
            }
        }
        public string ScenarioObjectives
        {
            get
            {
                // Objectives are numbered with weights, and constraints without.
                return BuildRuleText(SelectedScenario.Objectives, true);
            }
        }
        /// <summary>
        /// BuildRuleText counts the list before it loops, so this relies on the Consraints list
        /// being non-null.
        /// </summary>
        public string ScenarioConstraints
        {
            get
            {
                return BuildRuleText(SelectedScenario.Consraints, false);
            }
        }

        /// <summary>
        /// P reads the assembled result and R the optimised one. Both go through the same
        /// pass-or-fail rule text.
        /// </summary>
        public string PPlanResultRules
        {
            get
            {
                return BuildPlanSummaryRuleText(SelectedScenario.StampAssembledResult);
            }
        }

        public string RPlanResultRules
        {
            get
            {
                return BuildPlanSummaryRuleText(SelectedScenario.StampResult);
            }
        }

        /// <summary>
        /// The currency symbol wrapped in brackets, with no spaces inside.
        /// </summary>
        public string DefaultCurrencySymbolWithBrackets => "(" + StampDecision.DefaultCurrencySymbol + ")";

        /// <summary>
        /// The same text as PlanSummaryGraphTitle when discounted values are off.
        /// </summary>
        public string BIWithDefaultCurrencyLabel => Common.TranslationManager.GetTranslation("Stamp.Conclusion.ScenarioComparison.TotalBusinessImpact") + " (" + StampDecision.DefaultCurrencySymbol + ")";

        /// <summary>
        /// Each category label property returns null while its label is switched off, so the report
        /// can leave that caption out. Otherwise it returns the label, a space and the currency in
        /// brackets.
        /// </summary>
        public string CapExWithDefaultCurrencyLabel
        {
            get
            {
                return DefaultManager.StampDefaults.CapExLabelInUse ? DefaultManager.StampDefaults.CapExLabel + " (" + StampDecision.DefaultCurrencySymbol + ")" : null;
            }
        }

        public string OpExWithDefaultCurrencyLabel
        {
            get
            {
                return DefaultManager.StampDefaults.OpExLabelInUse ? DefaultManager.StampDefaults.OpExLabel + " (" + StampDecision.DefaultCurrencySymbol + ")" : null;
            }
        }

        public string RiskExWithDefaultCurrencyLabel
        {
            get
            {
                return DefaultManager.StampDefaults.RiskExLabelInUse ? DefaultManager.StampDefaults.RiskExLabel + " (" + StampDecision.DefaultCurrencySymbol + ")" : null;
            }
        }

        public string OtherExWithDefaultCurrencyLabel
        {
            get
            {
                return DefaultManager.StampDefaults.OtherExLabelInUse ? DefaultManager.StampDefaults.OtherExLabel + " (" + StampDecision.DefaultCurrencySymbol + ")" : null;
            }
        }

        /// <summary>
        /// CustomEx1 to CustomEx3 use the numbered label properties. CustomEx4 to CustomEx10 use
        /// OtherExpenseLabelN and OtherExpenseLabelNInUse with the category number as the argument.
        /// </summary>
        public string CustomEx1WithDefaultCurrencyLabel
        {
            get
            {
                return DefaultManager.StampDefaults.OtherExpenseLabel1InUse ? DefaultManager.StampDefaults.OtherExpenseLabel1 + " (" + StampDecision.DefaultCurrencySymbol + ")" : null;
            }
        }

        public string CustomEx2WithDefaultCurrencyLabel
        {
            get
            {
                return DefaultManager.StampDefaults.OtherExpenseLabel2InUse ? DefaultManager.StampDefaults.OtherExpenseLabel2 + " (" + StampDecision.DefaultCurrencySymbol + ")" : null;
            }
        }

        public string CustomEx3WithDefaultCurrencyLabel
        {
            get
            {
                return DefaultManager.StampDefaults.OtherExpenseLabel3InUse ? DefaultManager.StampDefaults.OtherExpenseLabel3 + " (" + StampDecision.DefaultCurrencySymbol + ")" : null;
            }
        }

        public string CustomEx4WithDefaultCurrencyLabel
        {
            get
            {
                return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4) ? DefaultManager.StampDefaults.OtherExpenseLabelN(4) + " (" + StampDecision.DefaultCurrencySymbol + ")" : null;
            }
        }

        public string CustomEx5WithDefaultCurrencyLabel
        {
            get
            {
                return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5) ? DefaultManager.StampDefaults.OtherExpenseLabelN(5) + " (" + StampDecision.DefaultCurrencySymbol + ")" : null;
            }
        }

        public string CustomEx6WithDefaultCurrencyLabel
        {
            get
            {
                return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6) ? DefaultManager.StampDefaults.OtherExpenseLabelN(6) + " (" + StampDecision.DefaultCurrencySymbol + ")" : null;
            }
        }

        public string CustomEx7WithDefaultCurrencyLabel
        {
            get
            {
                return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7) ? DefaultManager.StampDefaults.OtherExpenseLabelN(7) + " (" + StampDecision.DefaultCurrencySymbol + ")" : null;
            }
        }

        public string CustomEx8WithDefaultCurrencyLabel
        {
            get
            {
                return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8) ? DefaultManager.StampDefaults.OtherExpenseLabelN(8) + " (" + StampDecision.DefaultCurrencySymbol + ")" : null;
            }
        }

        public string CustomEx9WithDefaultCurrencyLabel
        {
            get
            {
                return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9) ? DefaultManager.StampDefaults.OtherExpenseLabelN(9) + " (" + StampDecision.DefaultCurrencySymbol + ")" : null;
            }
        }

        public string CustomEx10WithDefaultCurrencyLabel
        {
            get
            {
                return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10) ? DefaultManager.StampDefaults.OtherExpenseLabelN(10) + " (" + StampDecision.DefaultCurrencySymbol + ")" : null;
            }
        }

        /// <summary>
        /// Reads the selected scenario and its result without checks, so it expects both to be set.
        /// ConstraintsDescText below does the same with a different translated ending.
        /// </summary>
        public string ObjectivesDescText
        {
            get
            {
                return SelectedScenario.StampScenario.Name + "/" + SelectedScenario.StampResult.ResultName + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.WasOptimizedFor");
            }
        }

        public string ConstraintsDescText
        {
            get
            {
                return SelectedScenario.StampScenario.Name + "/" + SelectedScenario.StampResult.ResultName + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.WasConstrainedBy");
            }
        }

        public string SelectedFirstPlanName
        {
            get {
                // The scenario and result names are split by a line break so long names wrap in
                // the column header.
                if(SelectedStampPlans.Count() >= 1 && SelectedStampPlans[0] != null && SelectedStampPlans[0].IsCalculated && SelectedStampPlans[0].IsAssembled)
                {
                    // This returns null for a slot that is not shown, so the report can hide that
                    // column.
                    return SelectedStampPlans[0].StampScenario.Name + "/" + Environment.NewLine + SelectedStampPlans[0].ResultName;
                }
                return null;
            }
        }

        /// <summary>
        /// Unlike the second to fourth slots, this reads SelectedStampPlans[0] directly, so it
        /// expects at least one plan and a non-null first entry.
        /// </summary>
        public string SelectedFirstPlanFixedText
        {
            get
            {
                return PlanFixedText(SelectedStampPlans[0]);
            }
        }

        /// <summary>
        /// Like the fixed text above, the first slot's note and rules are read without the
        /// calculated and assembled guard that SelectedFirstPlanName uses.
        /// </summary>
        public string SelectedFirstPlanNotes
        {
            get
            {
                return SelectedStampPlans[0].ResultNote;
            }
        }

        public string SelectedFirstPlanRules
        {
            get
            {
                return BuildPlanSummaryRuleText(SelectedStampPlans[0]);
            }
        }

        /// <summary>
        /// The second to fourth slots each repeat the guard used in ShowSection and
        /// BuildPlanSummaryData. A slot hidden there returns null here for its name, fixed text,
        /// notes and rules alike.
        /// </summary>
        public string SelectedSecondPlanName
        {
            get
            {
                if(SelectedStampPlans.Count() > 1 && SelectedStampPlans[1] != null && SelectedStampPlans[1].IsCalculated && SelectedStampPlans[1].IsAssembled)
                {
                    return SelectedStampPlans[1].StampScenario.Name + "/" + Environment.NewLine + SelectedStampPlans[1].ResultName;
                }
                return null;
            }
        }

        public string SelectedSecondPlanFixedText
        {
            get
            {
                if(SelectedStampPlans.Count() > 1 && SelectedStampPlans[1] != null && SelectedStampPlans[1].IsCalculated && SelectedStampPlans[1].IsAssembled)
                {
                    return PlanFixedText(SelectedStampPlans[1]);
                }
                return null;
            }
        }

        public string SelectedSecondPlanNotes
        {
            get
            {
                if (SelectedStampPlans.Count() > 1 && SelectedStampPlans[1] != null && SelectedStampPlans[1].IsCalculated && SelectedStampPlans[1].IsAssembled)
                {
                    return SelectedStampPlans[1].ResultNote;
                }
                return null;
            }
        }

        public string SelectedSecondPlanRules
        {
            get
            {
                if (SelectedStampPlans.Count() > 1 && SelectedStampPlans[1] != null && SelectedStampPlans[1].IsCalculated && SelectedStampPlans[1].IsAssembled)
                {
                    return BuildPlanSummaryRuleText(SelectedStampPlans[1]);
                }
                return null;
            }
        }

        public string SelectedThirdPlanName
        {
            get
            {
                if (SelectedStampPlans.Count() > 2 && SelectedStampPlans[2] != null && SelectedStampPlans[2].IsCalculated && SelectedStampPlans[2].IsAssembled)
                {
                    return SelectedStampPlans[2].StampScenario.Name + "/" + Environment.NewLine + SelectedStampPlans[2].ResultName;
                }
                return null;
            }
        }

        public string SelectedThirdPlanFixedText
        {
            get
            {
                if (SelectedStampPlans.Count() > 2 && SelectedStampPlans[2] != null && SelectedStampPlans[2].IsCalculated && SelectedStampPlans[2].IsAssembled)
                {
                    return PlanFixedText(SelectedStampPlans[2]);
                }
                return null;
            }
        }

        public string SelectedThirdPlanNotes
        {
            get
            {
                if (SelectedStampPlans.Count() > 2 && SelectedStampPlans[2] != null && SelectedStampPlans[2].IsCalculated && SelectedStampPlans[2].IsAssembled)
                {
                    return SelectedStampPlans[2].ResultNote;
                }
                return null;
            }
        }

        public string SelectedThirdPlanRules
        {
            get
            {
                if (SelectedStampPlans.Count() > 2 && SelectedStampPlans[2] != null && SelectedStampPlans[2].IsCalculated && SelectedStampPlans[2].IsAssembled)
                {
                    return BuildPlanSummaryRuleText(SelectedStampPlans[2]);
                }
                return null;
            }
        }

        public string SelectedFourthPlanName
        {
            get
            {
                if (SelectedStampPlans.Count() > 3 && SelectedStampPlans[3] != null && SelectedStampPlans[3].IsCalculated && SelectedStampPlans[3].IsAssembled)
                {
                    return SelectedStampPlans[3].StampScenario.Name + "/" + Environment.NewLine + SelectedStampPlans[3].ResultName;
                }
                return null;
            }
        }

        public string SelectedFourthPlanFixedText
        {
            get
            {
                if (SelectedStampPlans.Count() > 3 && SelectedStampPlans[3] != null && SelectedStampPlans[3].IsCalculated && SelectedStampPlans[3].IsAssembled)
                {
                    return PlanFixedText(SelectedStampPlans[3]);
                }
                return null;
            }
        }

        public string SelectedFourthPlanNotes
        {
            get
            {
                if (SelectedStampPlans.Count() > 3 && SelectedStampPlans[3] != null && SelectedStampPlans[3].IsCalculated && SelectedStampPlans[3].IsAssembled)
                {
                    return SelectedStampPlans[3].ResultNote;
                }
                return null;
            }
        }

        public string SelectedFourthPlanRules
        {
            get
            {
                if (SelectedStampPlans.Count() > 3 && SelectedStampPlans[3] != null && SelectedStampPlans[3].IsCalculated && SelectedStampPlans[3].IsAssembled)
                {
                    return BuildPlanSummaryRuleText(SelectedStampPlans[3]);
                }
                return null;
            }
        }

        /// <summary>
        /// Explains in one or two lines whether a plan met its rules. The text starts with a line
        /// break. If everything is met, it is a tick line. Otherwise it names the first failing
        /// constraint and the first failing objective.
        /// </summary>
        public string BuildPlanSummaryRuleText(StampResult result)
        {
            string result2 = Environment.NewLine;
            // The failure branch is entered when either flag is false, even if no single rule
            // result passes the filters below. In that case only the opening line break is
            // returned.
            if (!result.MeetsConstraints || !result.MeetsObjectives)
            {
                // For constraints, the first result that is neither NA nor OK is
                // taken. For objectives, EqualTarget is also skipped.
                StampResultRule stampResultRule = result.ConstraintResults.Where(r => r.RuleResult != StampRuleValueResultEnum.NA && r.RuleResult != StampRuleValueResultEnum.Numeric).FirstOrDefault();
                // Picks the first objective result whose outcome is not NA, No or Numeric. The
                // constraint filter above skips only NA and Numeric.
                StampResultRule stampResultRule2 = result.ObjectiveResults.Where(r => r.RuleResult != StampRuleValueResultEnum.NA && r.RuleResult != StampRuleValueResultEnum.No && r.RuleResult != StampRuleValueResultEnum.Numeric).FirstOrDefault();
                if (stampResultRule != null)
                {
                    // Counts how many constraint results share this outcome and category. The
                    // count decides whether the period is given alone or with a "some more years"
                    // phrase.
                    int s = result.ConstraintResults.Where(r => r.RuleResult == stampResultRule.RuleResult && r.Rule.CategoryDisplay == stampResultRule.Rule.CategoryDisplay).Count();
                    // The count includes the chosen rule itself, so s is at least 1 and "s <= 1"
                    // means exactly one match. For example, a period shown with 3 matches gives
                    // "In", the period and the more-years fragment. No period with 3 matches fits
                    // no branch, so the phrase stays empty.
                    string periodPhrase = string.Empty;
                    // With a period and more than one match, the phrase is "in <period>" plus the
                    // more-years fragment. With no period and at most one match, it is the "in
                    // many years" fragment. With a period and one match, it is just "in <period>".
                    // Any other case leaves the phrase empty.
                    if (!string.IsNullOrEmpty(stampResultRule.PeriodNumberDisplay) && s > 1)
                    {
                        periodPhrase = TranslationManager.GetTranslation("General.Misc.Fragments.In") + " " + stampResultRule.PeriodNumberDisplay + " " + TranslationManager.GetTranslation("Stamp.ReportCommon.Report.SomeMoreYears");
                    }
                    else if (string.IsNullOrEmpty(stampResultRule.PeriodNumberDisplay) && s <= 1)
                    {
                        periodPhrase = TranslationManager.GetTranslation("Stamp.ReportCommon.Report.InManyYears");
                    }
                    else if (!string.IsNullOrEmpty(stampResultRule.PeriodNumberDisplay) && s <= 1)
                    {
                        periodPhrase = TranslationManager.GetTranslation("General.Misc.Fragments.In") + " " + stampResultRule.PeriodNumberDisplay;
                    }
                    // The amount is rounded with HybridRound(value, 4, 3) before it is shown. The
                    // outcome word comes from the enum's description, is translated, and is
                    // lower-cased so it reads inside the sentence.
                    result2 = String.Format("{0} × {1} {2} {3} {4} {5} {6} {7}.", result2, Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.NotMeetConstraintsRule"), StampDecision.DefaultCurrencySymbol, MathTools.HybridRound((double)stampResultRule.Amount, 4, 3), stampResultRule.Rule.CategoryDisplay, periodPhrase, Common.TranslationManager.GetTranslation("General.Misc.Fragments.Is"), Common.TranslationManager.GetTranslation(EnumUtils.GetDescription(stampResultRule.RuleResult)).ToLower());
                    // The blank line keeps the objective sentence apart from the constraint
                    // sentence.
                    result2 = result2 + Environment.NewLine + Environment.NewLine;
                }
                // The objective part runs apart from the constraint part, so the text can hold
                // either sentence, both or neither.
                if (stampResultRule2 != null)
                {
                    // Counted the same way as for constraints, so s2 is also at least 1 and "s2 <=
                    // 1" means exactly one match.
                    int s2 = result.ObjectiveResults.Where(r => r.RuleResult == stampResultRule2.RuleResult && r.Rule.CategoryDisplay == stampResultRule2.Rule.CategoryDisplay).Count();
                    string periodPhrase2 = string.Empty;
                    // The objective phrase uses the same rules as the constraint phrase, except
                    // that "in many years" applies here when there is no period and more than one
                    // match.
                    if (!string.IsNullOrEmpty(stampResultRule2.PeriodNumberDisplay) && s2 > 1)
                    {
                        periodPhrase2 = TranslationManager.GetTranslation("General.Misc.Fragments.In") + " " + stampResultRule2.PeriodNumberDisplay + " " + TranslationManager.GetTranslation("Stamp.ReportCommon.Report.SomeMoreYears");
                    }
                    else if (string.IsNullOrEmpty(stampResultRule2.PeriodNumberDisplay) && s2 > 1)
                    {
                        // For example, no period with s2 = 3 gives the many-years fragment, while
                        // no period with s2 = 1 leaves the phrase empty.
                        periodPhrase2 = TranslationManager.GetTranslation("Stamp.ReportCommon.Report.InManyYears");
                    }
                    else if (!string.IsNullOrEmpty(stampResultRule2.PeriodNumberDisplay) && s2 <= 1)
                    {
                        periodPhrase2 = TranslationManager.GetTranslation("General.Misc.Fragments.In") + " " + stampResultRule2.PeriodNumberDisplay;
                    }
                    // The objective sentence has no leading line break of its own. It relies on
                    // the break added after the constraint sentence, or on the opening line break.
                    result2 += String.Format("× {0} {1} {2} {3} {4} {5} {6}.", Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.NotMeetObjectivesRule"), StampDecision.DefaultCurrencySymbol, MathTools.HybridRound((double)stampResultRule2.Amount, 4, 3), stampResultRule2.Rule.CategoryDisplay, periodPhrase2, Common.TranslationManager.GetTranslation("General.Misc.Fragments.Is"), Common.TranslationManager.GetTranslation(EnumUtils.GetDescription(stampResultRule2.RuleResult)).ToLower());
                }
            }
            else
            {
                // When both flags are true, the result is the opening line break, a tick and the
                // translated all-met text, with no rule details.
                result2 = result2 + "✓ " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.AllConstraintAndObjectiveMeetRule");
            }
            return result2;
        }

        /// <summary>
        /// Picks the description for a constrained and optimised plan or for an unconstrained one,
        /// filled in with the scenario name. A missing translation becomes an empty string, never
        /// null.
        /// </summary>
        public string PlanFixedText(StampResult result)
        {
            string str = string.Empty;
            // Reads the plan flag and the scenario name from the result, so both the result and
            // its StampScenario must be non-null.
            if (result.IsConstrainedAndOptimisedPlan)
            {
                str = Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.ConstrainedPlanDesc", new object[] { result.StampScenario.Name }) ?? "";
            }
            else
            {
                str = Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.UnConstrainedPlanDesc", new object[] { result.StampScenario.Name }) ?? "";
            }
            return str;
        }

        /// <summary>
        /// Numbers the rules as "1)  text", with a line break between rules and none at the end.
        /// For example, two rules give "1)  A\n2)  B". An empty list gives an empty string.
        /// </summary>
        public string BuildRuleText(List<Stamp.StampRule> rules, bool weight)
        {
            string str = string.Empty;
            // ruleCount is the full list size, not the rule's position, so every rule gets the
            // same total while its number rises from 1.
            int ruleCount = rules.Count();
            int ruleNumber = 1;
            foreach (Stamp.StampRule rule in rules)
            {
                if (ruleNumber > 1)
                    str += Environment.NewLine;
                // ruleCount is passed to every rule so each one can word its text against the
                // total.
                str = $"{str}{ruleNumber})  {rule.GetRuleText(rule, ruleCount, weight)}";
                ruleNumber++;
            }
            return str;
        }

        /// <summary>
        /// Rebuilds both plan comparison lists from scratch, so repeated calls do not add duplicate
        /// rows.
        /// </summary>
        public void BuildPlanSummaryData(List<StampResult> selectedStampPlans, bool useDiscountedValues, StampDecision stampDecision)
        {
            // Both lists are replaced rather than cleared, so any earlier list reference held
            // elsewhere keeps its old rows.
            SelectedStampPlansData = new List<SelectedPlanRow>();
            SelectedStampPlanSummary = new List<SelectedStampPlanSummaryRow>();

            // Each slot variable stays null unless its plan passes the guard.
            // BuildPlanSummaryGraphData and the total step below treat a null slot as 0.
            StampResult firstPlan = null;
            StampResult secondPlan = null;
            StampResult thirdPlan = null;
            StampResult fourthPlan = null;

            // Plans are read by position, and only the first four are considered. A plan that is
            // null, not calculated or not assembled gets no summary row and leaves its slot null.
            // SelectedStampPlanSummary therefore skips it, while SelectedStampPlansData shows 0
            // for it.
            if (selectedStampPlans.Count() >= 1 && selectedStampPlans[0] != null && selectedStampPlans[0].IsCalculated && selectedStampPlans[0].IsAssembled)
            {
                firstPlan = selectedStampPlans[0];
                SelectedStampPlanSummary.Add(SelectedStampPlanSummaryRow.PlanSummaryData(selectedStampPlans[0], useDiscountedValues));
            }

            // Slot checks are independent, so a failing plan does not stop later ones. For
            // example, A ready, B not calculated and C ready give two summary rows, A and C, while
            // each comparison row holds A's value, 0, C's value and 0.
            if (selectedStampPlans.Count() >= 2 && selectedStampPlans[1] != null && selectedStampPlans[1].IsCalculated && selectedStampPlans[1].IsAssembled)
            {
                secondPlan = selectedStampPlans[1];
                SelectedStampPlanSummary.Add(SelectedStampPlanSummaryRow.PlanSummaryData(selectedStampPlans[1], useDiscountedValues));
            }

            if (selectedStampPlans.Count() >= 3 && selectedStampPlans[2] != null && selectedStampPlans[2].IsCalculated && selectedStampPlans[2].IsAssembled)
            {
                thirdPlan = selectedStampPlans[2];
                SelectedStampPlanSummary.Add(SelectedStampPlanSummaryRow.PlanSummaryData(selectedStampPlans[2], useDiscountedValues));
            }

            if (selectedStampPlans.Count() >= 4 && selectedStampPlans[3] != null && selectedStampPlans[3].IsCalculated && selectedStampPlans[3].IsAssembled)
            {
                fourthPlan = selectedStampPlans[3];
                SelectedStampPlanSummary.Add(SelectedStampPlanSummaryRow.PlanSummaryData(selectedStampPlans[3], useDiscountedValues));
            }

            // Per-slot totals start at 0, so a missing or unready plan shows 0 in the total row.
            decimal fTotal = 0;
            decimal fTotalDiscount = 0;

            decimal sTotal = 0;
            decimal sTotalDiscount = 0;

            decimal tTotal = 0;
            decimal tTotalDiscount = 0;

            decimal lastTotal = 0;
            decimal lastTotalDiscount = 0;

            // Category rows are added in this fixed order, each with a fixed colour, and only for
            // categories whose label is in use.
            if (DefaultManager.StampDefaults.CapExLabelInUse)
            {
                // Each call appends one row, so the order of these blocks sets the row order in
                // the chart. The colour names are passed through unchanged.
                BuildPlanSummaryGraphData(firstPlan, secondPlan, thirdPlan, fourthPlan, DefaultManager.StampDefaults.CapExLabel, StampCategoryEnum.CapEx, useDiscountedValues, stampDecision, "DarkMagenta");
            }

            if (DefaultManager.StampDefaults.OpExLabelInUse)
            {
                BuildPlanSummaryGraphData(firstPlan, secondPlan, thirdPlan, fourthPlan, DefaultManager.StampDefaults.OpExLabel, StampCategoryEnum.OpEx, useDiscountedValues, stampDecision, "MediumBlue");
            }

            if (DefaultManager.StampDefaults.RiskExLabelInUse)
            {
                BuildPlanSummaryGraphData(firstPlan, secondPlan, thirdPlan, fourthPlan, DefaultManager.StampDefaults.RiskExLabel, StampCategoryEnum.RiskEx, useDiscountedValues, stampDecision, "Red");
            }

            if (DefaultManager.StampDefaults.OtherExLabelInUse)
            {
                BuildPlanSummaryGraphData(firstPlan, secondPlan, thirdPlan, fourthPlan, DefaultManager.StampDefaults.OtherExLabel, StampCategoryEnum.OtherEx, useDiscountedValues, stampDecision, "DeepSkyBlue");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabel1InUse)
            {
                BuildPlanSummaryGraphData(firstPlan, secondPlan, thirdPlan, fourthPlan, DefaultManager.StampDefaults.OtherExpenseLabel1, StampCategoryEnum.CustomEx1, useDiscountedValues, stampDecision, "Orange");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabel2InUse)
            {
                BuildPlanSummaryGraphData(firstPlan, secondPlan, thirdPlan, fourthPlan, DefaultManager.StampDefaults.OtherExpenseLabel2, StampCategoryEnum.CustomEx2, useDiscountedValues, stampDecision, "Sienna");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabel3InUse)
            {
                BuildPlanSummaryGraphData(firstPlan, secondPlan, thirdPlan, fourthPlan, DefaultManager.StampDefaults.OtherExpenseLabel3, StampCategoryEnum.CustomEx3, useDiscountedValues, stampDecision, "Olive");
            }

            // Categories 4 to 10 use the numbered label methods, and the colour list continues in
            // the same fixed order.
            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4))
            {
                BuildPlanSummaryGraphData(firstPlan, secondPlan, thirdPlan, fourthPlan, DefaultManager.StampDefaults.OtherExpenseLabelN(4), StampCategoryEnum.CustomEx4, useDiscountedValues, stampDecision, "Green");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5))
            {
                BuildPlanSummaryGraphData(firstPlan, secondPlan, thirdPlan, fourthPlan, DefaultManager.StampDefaults.OtherExpenseLabelN(5), StampCategoryEnum.CustomEx5, useDiscountedValues, stampDecision, "LightPink");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6))
            {
                BuildPlanSummaryGraphData(firstPlan, secondPlan, thirdPlan, fourthPlan, DefaultManager.StampDefaults.OtherExpenseLabelN(6), StampCategoryEnum.CustomEx6, useDiscountedValues, stampDecision, "Brown");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7))
            {
                BuildPlanSummaryGraphData(firstPlan, secondPlan, thirdPlan, fourthPlan, DefaultManager.StampDefaults.OtherExpenseLabelN(7), StampCategoryEnum.CustomEx7, useDiscountedValues, stampDecision, "LightGreen");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8))
            {
                BuildPlanSummaryGraphData(firstPlan, secondPlan, thirdPlan, fourthPlan, DefaultManager.StampDefaults.OtherExpenseLabelN(8), StampCategoryEnum.CustomEx8, useDiscountedValues, stampDecision, "DarkGray");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9))
            {
                BuildPlanSummaryGraphData(firstPlan, secondPlan, thirdPlan, fourthPlan, DefaultManager.StampDefaults.OtherExpenseLabelN(9), StampCategoryEnum.CustomEx9, useDiscountedValues, stampDecision, "DeepPink");
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10))
            {
                BuildPlanSummaryGraphData(firstPlan, secondPlan, thirdPlan, fourthPlan, DefaultManager.StampDefaults.OtherExpenseLabelN(10), StampCategoryEnum.CustomEx10, useDiscountedValues, stampDecision, "LightGray");
            }
            // The total row takes each plan's own Total and NPVHorizon rather than adding up the
            // category rows above, so it also holds amounts in categories whose labels are
            // switched off.
            if(firstPlan != null)
            {
                // Total feeds the undiscounted total row and NPVHorizon the discounted one. Both
                // are read whatever useDiscountedValues is.
                fTotal = firstPlan.Total;
                fTotalDiscount = firstPlan.NPVHorizon;
            }
            if (secondPlan != null)
            {
                sTotal = secondPlan.Total;
                sTotalDiscount = secondPlan.NPVHorizon;
            }
            if (thirdPlan != null)
            {
                tTotal = thirdPlan.Total;
                tTotalDiscount = thirdPlan.NPVHorizon;
            }
            if (fourthPlan != null)
            {
                lastTotal = fourthPlan.Total;
                lastTotalDiscount = fourthPlan.NPVHorizon;
            }

            // The total row is added after all the category rows, so it is always the last row in
            // SelectedStampPlansData.
            if (useDiscountedValues)
            {
                // The total row's colour is fixed to Black, apart from the category colours above.
                SelectedStampPlansData.Add(new SelectedPlanRow
                {
                    Title = Common.TranslationManager.GetTranslation("General.Misc.Fragments.Total"),
                    FPlanValue = fTotalDiscount,
                    SPlanValue = sTotalDiscount,
                    TPlanValue = tTotalDiscount,
                    LastPlanValue = lastTotalDiscount,
                    Color = "Black",
                    Currency = stampDecision.DefaultCurrencySymbol,
                });
            }
            else
            {
                SelectedStampPlansData.Add(new SelectedPlanRow
                {
                    Title = Common.TranslationManager.GetTranslation("General.Misc.Fragments.Total"),
                    FPlanValue = fTotal,
                    SPlanValue = sTotal,
                    TPlanValue = tTotal,
                    LastPlanValue = lastTotal,
                    Color = "Black",
                    Currency = stampDecision.DefaultCurrencySymbol,
                });
            }
        }

        /// <summary>
        /// Adds one chart row for a single cost category, with a value for each of the four plan
        /// slots. A null plan leaves its slot at 0, so each column stays tied to its position in
        /// the selection.
        /// </summary>
        private void BuildPlanSummaryGraphData(StampResult firstPlan, StampResult secondPlan, StampResult thirdPlan, StampResult fourthPlan, string title, StampCategoryEnum category, bool useDiscountedValues, StampDecision stampDecision, string color)
        {
            // Eight accumulators, a plain one and a discounted one per slot, all starting at 0 so
            // a null plan leaves 0.
            decimal firstPlanExpense = 0;
            decimal firstPlanDiscountExpense = 0;

            decimal secondPlanExpense = 0;
            decimal secondPlanDiscountExpense = 0;

            decimal thirdPlanExpense = 0;
            decimal thirdPlanDiscountExpense = 0;

            decimal lastPlanExpense = 0;
            decimal lastPlanDiscountExpense = 0;

            if (firstPlan != null)
            {
                // Both the plain and the discounted sums are always computed; useDiscountedValues
                // only decides which one goes into the row.
                firstPlanExpense = firstPlan.PlanResults.Where(r => r.Category == category && r.MetricId == 0).Sum(r => r.AmountUndiscounted);
                // Each discounted amount is the undiscounted amount times the plan's discount
                // factor for that period. For example, 1000 in a period whose factor is 0.9 counts
                // as 900. Only rows with MetricId 0 count.
                firstPlanDiscountExpense = firstPlan.PlanResults.Where(r => r.Category == category && r.MetricId == 0).Sum(r => r.AmountUndiscounted * firstPlan.Objective.DiscountFactors[r.PeriodNumber]);
            }

            // The second to fourth slots repeat the first slot's sums using their own plan's
            // discount factors. Each plan's factors are indexed by PeriodNumber, so every period
            // in its rows needs an entry there.
            if (secondPlan != null)
            {
                secondPlanExpense = secondPlan.PlanResults.Where(r => r.Category == category && r.MetricId == 0).Sum(r => r.AmountUndiscounted);
                secondPlanDiscountExpense = secondPlan.PlanResults.Where(r => r.Category == category && r.MetricId == 0).Sum(r => r.AmountUndiscounted * secondPlan.Objective.DiscountFactors[r.PeriodNumber]);
            }

            if (thirdPlan != null)
            {
                thirdPlanExpense = thirdPlan.PlanResults.Where(r => r.Category == category && r.MetricId == 0).Sum(r => r.AmountUndiscounted);
                thirdPlanDiscountExpense = thirdPlan.PlanResults.Where(r => r.Category == category && r.MetricId == 0).Sum(r => r.AmountUndiscounted * thirdPlan.Objective.DiscountFactors[r.PeriodNumber]);
            }

            if (fourthPlan != null)
            {
                lastPlanExpense = fourthPlan.PlanResults.Where(r => r.Category == category && r.MetricId == 0).Sum(r => r.AmountUndiscounted);
                lastPlanDiscountExpense = fourthPlan.PlanResults.Where(r => r.Category == category && r.MetricId == 0).Sum(r => r.AmountUndiscounted * fourthPlan.Objective.DiscountFactors[r.PeriodNumber]);
            }

            // Only one of the two sums per slot goes into the row, and the other is dropped.
            if (useDiscountedValues)
            {
                SelectedStampPlansData.Add(new SelectedPlanRow
                {
                    Title = title,
                    FPlanValue = firstPlanDiscountExpense,
                    SPlanValue = secondPlanDiscountExpense,
                    TPlanValue = thirdPlanDiscountExpense,
                    LastPlanValue = lastPlanDiscountExpense,
                    Color = color,
                    Currency = stampDecision.DefaultCurrencySymbol,
                });
            }
            else
            {
                SelectedStampPlansData.Add(new SelectedPlanRow
                {
                    Title = title,
                    FPlanValue = firstPlanExpense,
                    SPlanValue = secondPlanExpense,
                    TPlanValue = thirdPlanExpense,
                    LastPlanValue = lastPlanExpense,
                    Color = color,
                    Currency = stampDecision.DefaultCurrencySymbol,
                });
            }

        }

        /// <summary>
        /// Fills the per-period graph lists from the chosen result. A list for a cost category
        /// whose label is switched off is left unset, so its chart has no data.
        /// </summary>
        public void BuildGraphdata(StampResult result, StampResult aResult, bool hasConditionGrade)
        {
            // Both results get calendar period labels before any filtering, so every list taken
            // from them below carries the display label. This changes the plan result objects
            // themselves, not copies.
            result.PlanResults.ToList().ForEach(b => b.PeriodNumberDisplay = StampDecision.GetPeriodName(b.PeriodNumber, PeriodDisplayTypeEnum.Calendar));
            // The assembled result is relabelled too, although only its condition grade lists are
            // taken below. It is read here without a check, so aResult must be non-null.
            aResult.PlanResults.ToList().ForEach(b => b.PeriodNumberDisplay = StampDecision.GetPeriodName(b.PeriodNumber, PeriodDisplayTypeEnum.Calendar));

            // Business impact rows are taken with no label check, so this list is always set when
            // the method runs.
            TotalBIPlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.TotalBusinessImpact && dg.MetricId == 0).ToList();

            // Each category list is assigned only when its label is in use. A list from an earlier
            // call is kept if its label is now off.
            if (DefaultManager.StampDefaults.CapExLabelInUse)
            {
                CapExPlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.CapEx && dg.MetricId == 0).ToList();
            }

            if (DefaultManager.StampDefaults.OpExLabelInUse)
            {
                OpExPlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.OpEx && dg.MetricId == 0).ToList();
            }

            if (DefaultManager.StampDefaults.RiskExLabelInUse)
            {
                RisksPlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.RiskEx && dg.MetricId == 0).ToList();
            }

            if (DefaultManager.StampDefaults.OtherExLabelInUse)
            {
                OtherPlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.OtherEx && dg.MetricId == 0).ToList();
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabel1InUse)
            {
                CustomEx1PlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.CustomEx1 && dg.MetricId == 0).ToList();
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabel2InUse)
            {
                CustomEx2PlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.CustomEx2 && dg.MetricId == 0).ToList();
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabel3InUse)
            {
                CustomEx3PlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.CustomEx3 && dg.MetricId == 0).ToList();
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4))
            {
                CustomEx4PlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.CustomEx4 && dg.MetricId == 0).ToList();
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5))
            {
                CustomEx5PlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.CustomEx5 && dg.MetricId == 0).ToList();
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6))
            {
                CustomEx6PlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.CustomEx6 && dg.MetricId == 0).ToList();
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7))
            {
                CustomEx7PlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.CustomEx7 && dg.MetricId == 0).ToList();
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8))
            {
                CustomEx8PlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.CustomEx8 && dg.MetricId == 0).ToList();
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9))
            {
                CustomEx9PlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.CustomEx9 && dg.MetricId == 0).ToList();
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10))
            {
                CustomEx10PlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.CustomEx10 && dg.MetricId == 0).ToList();
            }

            // Direct, penalty and defective intervention costs are always collected, whatever
            // labels are in use.
            TotalDirectPlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.TotalDirect && dg.MetricId == 0).ToList();
            TotalPenaltyPlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.TotalPenalty && dg.MetricId == 0).ToList();
            // The DI rows are the downtime impact: StampCategoryEnum can hold no separate
            // defective intervention category, since every member needs a place in the plan's
            // result vector (StampResultSet.c_CategoryEnumToIndex); StampPlanTests fail with one.
            TotalDIPlanResults = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.TotalDowntimeImpact && dg.MetricId == 0).ToList();

            // Condition grade lists are filled only for scenarios with condition grades, and only
            // from a result that is both assembled and calculated. Otherwise they stay unset.
            if (hasConditionGrade)
            {

                // A result that is not both assembled and calculated leaves the plain grade lists
                // as they were. The U lists are checked on their own, so they can be set while the
                // plain ones are not, or the reverse.
                if (result.IsAssembled && result.IsCalculated)
                {
                    // Grade counts 1 to 5 and the average grade each get their own list, all from
                    // MetricId 0 rows.
                    ConditionGrade1 = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.NonFinancialConditionGrade1Count && dg.MetricId == 0).ToList();
                    ConditionGrade2 = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.NonFinancialConditionGrade2Count && dg.MetricId == 0).ToList();
                    ConditionGrade3 = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.NonFinancialConditionGrade3Count && dg.MetricId == 0).ToList();
                    ConditionGrade4 = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.NonFinancialConditionGrade4Count && dg.MetricId == 0).ToList();
                    ConditionGrade5 = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.NonFinancialConditionGrade5Count && dg.MetricId == 0).ToList();
                    ConditionGradeAvg = result.PlanResults.Where(dg => dg.Category == StampCategoryEnum.NonFinancialAvgConditionGrade && dg.MetricId == 0).ToList();
                }
                if (aResult.IsAssembled && aResult.IsCalculated)
                {
                    UConditionGrade1 = aResult.PlanResults.Where(dg => dg.Category == StampCategoryEnum.NonFinancialConditionGrade1Count && dg.MetricId == 0).ToList();
                    UConditionGrade2 = aResult.PlanResults.Where(dg => dg.Category == StampCategoryEnum.NonFinancialConditionGrade2Count && dg.MetricId == 0).ToList();
                    UConditionGrade3 = aResult.PlanResults.Where(dg => dg.Category == StampCategoryEnum.NonFinancialConditionGrade3Count && dg.MetricId == 0).ToList();
                    UConditionGrade4 = aResult.PlanResults.Where(dg => dg.Category == StampCategoryEnum.NonFinancialConditionGrade4Count && dg.MetricId == 0).ToList();
                    UConditionGrade5 = aResult.PlanResults.Where(dg => dg.Category == StampCategoryEnum.NonFinancialConditionGrade5Count && dg.MetricId == 0).ToList();
                    UConditionGradeAvg = aResult.PlanResults.Where(dg => dg.Category == StampCategoryEnum.NonFinancialAvgConditionGrade && dg.MetricId == 0).ToList();
                }
            }
        }

        /// <summary>
        /// Builds the display strings for the selected scenario. Each undiscounted total comes from
        /// the scenario's stored totals. Each NPV is worked out here from the plan rows and
        /// discount factors, in the same way as the plan summary chart.
        /// </summary>
        public void CalculateTotalValues(StampReportScenario scenario, StampResult result, bool useDiscountedValues)
        {
            // "N0" gives whole numbers with group separators in the current culture. For example,
            // 1234567.6 shows as 1,234,568 in English.
            TotalCBI = StampDecision.DefaultCurrencySymbol + " " + result.Total.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
            // The business impact NPV uses the result's NPVHorizon instead of adding up plan rows.
            NPVCBI = "(" + StampDecision.DefaultCurrencySymbol + " " + result.NPVHorizon.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";

            // Cleared so the label blocks below build the subtitle from scratch on each call.
            BIGraphSubTitle = "";
            // cT and cD are reused for each category and are only read inside the block that sets
            // them.
            decimal cT;
            decimal cD;

            // For each category in use, the total comes from the scenario wrapper's stored figure
            // and the NPV is summed from the result's rows. For example, CapEx rows of 1000 at
            // factor 0.9 and 500 at factor 0.8 give cD = 1300, shown in brackets as the symbol,
            // "1,300" and the NPV fragment.
            if (DefaultManager.StampDefaults.CapExLabelInUse)
            {
                cT = scenario.TotalCCapEx;
                cD = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CapEx && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]);
                TotalCCapEx = StampDecision.DefaultCurrencySymbol + " " + cT.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                NPVCCapEx = "(" + StampDecision.DefaultCurrencySymbol + " " + cD.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                // The subtitle lists the cost labels in use, joined with " + ", in this fixed
                // order.
                BIGraphSubTitle += DefaultManager.StampDefaults.CapExLabel;
            }

            // A category whose label is off leaves its Total and NPV strings null, and its label
            // is left out of the subtitle.
            if (DefaultManager.StampDefaults.OpExLabelInUse)
            {
                cT = scenario.TotalCOpEx;
                cD = result.PlanResults.Where(r => r.Category == StampCategoryEnum.OpEx && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]);
                TotalCOpEx = StampDecision.DefaultCurrencySymbol + " " + cT.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                NPVCOpEx = "(" + StampDecision.DefaultCurrencySymbol + " " + cD.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                BIGraphSubTitle = BIGraphSubTitle + " + " + DefaultManager.StampDefaults.OpExLabel;
            }

            if (DefaultManager.StampDefaults.RiskExLabelInUse)
            {
                cT = scenario.TotalCRiskEx;
                cD = result.PlanResults.Where(r => r.Category == StampCategoryEnum.RiskEx && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]);
                TotalCRisk = StampDecision.DefaultCurrencySymbol + " " + cT.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                NPVCRisk = "(" + StampDecision.DefaultCurrencySymbol + " " + cD.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                BIGraphSubTitle = BIGraphSubTitle + " + " + DefaultManager.StampDefaults.RiskExLabel;
            }

            if (DefaultManager.StampDefaults.OtherExLabelInUse)
            {
                cT = scenario.TotalCOtherEx;
                cD = result.PlanResults.Where(r => r.Category == StampCategoryEnum.OtherEx && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]);
                TotalCOther = StampDecision.DefaultCurrencySymbol + " " + cT.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                NPVCOther = "(" + StampDecision.DefaultCurrencySymbol + " " + cD.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                BIGraphSubTitle = BIGraphSubTitle + " + " + DefaultManager.StampDefaults.OtherExLabel;
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabel1InUse)
            {
                cT = scenario.TotalCCustomEx1;
                cD = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CustomEx1 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]);
                TotalCCustomEx1 = StampDecision.DefaultCurrencySymbol + " " + cT.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                NPVCCustomEx1 = "(" + StampDecision.DefaultCurrencySymbol + " " + cD.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                BIGraphSubTitle = BIGraphSubTitle + " + " + DefaultManager.StampDefaults.OtherExpenseLabel1;
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabel2InUse)
            {
                cT = scenario.TotalCCustomEx2;
                cD = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CustomEx2 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]);
                TotalCCustomEx2 = StampDecision.DefaultCurrencySymbol + " " + cT.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                NPVCCustomEx2 = "(" + StampDecision.DefaultCurrencySymbol + " " + cD.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                BIGraphSubTitle = BIGraphSubTitle + " + " + DefaultManager.StampDefaults.OtherExpenseLabel2;
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabel3InUse)
            {
                cT = scenario.TotalCCustomEx3;
                cD = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CustomEx3 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]);
                TotalCCustomEx3 = StampDecision.DefaultCurrencySymbol + " " + cT.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                NPVCCustomEx3 = "(" + StampDecision.DefaultCurrencySymbol + " " + cD.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                BIGraphSubTitle = BIGraphSubTitle + " + " + DefaultManager.StampDefaults.OtherExpenseLabel3;
            }

            // Categories 4 to 10 follow the same pattern, using OtherExpenseLabelN for both the
            // label check and the subtitle text.
            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4))
            {
                cT = scenario.TotalCCustomEx4;
                cD = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CustomEx4 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]);
                TotalCCustomEx4 = StampDecision.DefaultCurrencySymbol + " " + cT.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                NPVCCustomEx4 = "(" + StampDecision.DefaultCurrencySymbol + " " + cD.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                BIGraphSubTitle = BIGraphSubTitle + " + " + DefaultManager.StampDefaults.OtherExpenseLabelN(4);
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5))
            {
                cT = scenario.TotalCCustomEx5;
                cD = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CustomEx5 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]);
                TotalCCustomEx5 = StampDecision.DefaultCurrencySymbol + " " + cT.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                NPVCCustomEx5 = "(" + StampDecision.DefaultCurrencySymbol + " " + cD.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                BIGraphSubTitle = BIGraphSubTitle + " + " + DefaultManager.StampDefaults.OtherExpenseLabelN(5);
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6))
            {
                cT = scenario.TotalCCustomEx6;
                cD = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CustomEx6 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]);
                TotalCCustomEx6 = StampDecision.DefaultCurrencySymbol + " " + cT.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                NPVCCustomEx6 = "(" + StampDecision.DefaultCurrencySymbol + " " + cD.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                BIGraphSubTitle = BIGraphSubTitle + " + " + DefaultManager.StampDefaults.OtherExpenseLabelN(6);
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7))
            {
                cT = scenario.TotalCCustomEx7;
                cD = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CustomEx7 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]);
                TotalCCustomEx7 = StampDecision.DefaultCurrencySymbol + " " + cT.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                NPVCCustomEx7 = "(" + StampDecision.DefaultCurrencySymbol + " " + cD.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                BIGraphSubTitle = BIGraphSubTitle + " + " + DefaultManager.StampDefaults.OtherExpenseLabelN(7);
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8))
            {
                cT = scenario.TotalCCustomEx8;
                cD = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CustomEx8 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]);
                TotalCCustomEx8 = StampDecision.DefaultCurrencySymbol + " " + cT.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                NPVCCustomEx8 = "(" + StampDecision.DefaultCurrencySymbol + " " + cD.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                BIGraphSubTitle = BIGraphSubTitle + " + " + DefaultManager.StampDefaults.OtherExpenseLabelN(8);
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9))
            {
                cT = scenario.TotalCCustomEx9;
                cD = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CustomEx9 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]);
                TotalCCustomEx9 = StampDecision.DefaultCurrencySymbol + " " + cT.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                NPVCCustomEx9 = "(" + StampDecision.DefaultCurrencySymbol + " " + cD.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                BIGraphSubTitle = BIGraphSubTitle + " + " + DefaultManager.StampDefaults.OtherExpenseLabelN(9);
            }

            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10))
            {
                cT = scenario.TotalCCustomEx10;
                cD = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CustomEx10 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]);
                TotalCCustomEx10 = StampDecision.DefaultCurrencySymbol + " " + cT.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                NPVCCustomEx10 = "(" + StampDecision.DefaultCurrencySymbol + " " + cD.ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                BIGraphSubTitle = BIGraphSubTitle + " + " + DefaultManager.StampDefaults.OtherExpenseLabelN(10);
            }

            // The direct, penalty and DI totals come from the scenario wrapper's stored values,
            // like the category totals above.
            TotalCDirectCost = StampDecision.DefaultCurrencySymbol + " " + scenario.TotalCDirectCost.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
            // The direct, penalty and defective intervention strings are always set, and their
            // NPVs are computed the same way as the categories above.
            NPVCDirectCost = "(" + StampDecision.DefaultCurrencySymbol + " " + result.PlanResults.Where(r => r.Category == StampCategoryEnum.TotalDirect && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]).ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
            // Each graph title pairs a translated caption with the currency symbol in brackets.
            DirectCostGraphTitle = Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.TotalUnplannedDC") + " (" + StampDecision.DefaultCurrencySymbol + ")";

            TotalCPenaltyCost = StampDecision.DefaultCurrencySymbol + " " + scenario.TotalCPenaltyCost.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
            NPVCPenaltyCost = "(" + StampDecision.DefaultCurrencySymbol + " " + result.PlanResults.Where(r => r.Category == StampCategoryEnum.TotalPenalty && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]).ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
            PenaltyCostGraphTitle = Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.TotalUnplannedPC") + " (" + StampDecision.DefaultCurrencySymbol + ")";

            TotalCDI = StampDecision.DefaultCurrencySymbol + " " + scenario.TotalCDI.ToString("N0") + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
            NPVCDI = "(" + StampDecision.DefaultCurrencySymbol + " " + result.PlanResults.Where(r => r.Category == StampCategoryEnum.TotalDowntimeImpact && r.MetricId == 0).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]).ToString("N0") + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
            DIGraphTitle = Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.TotalUnplannedDI") + " (" + StampDecision.DefaultCurrencySymbol + ")";
        }
    }
}
