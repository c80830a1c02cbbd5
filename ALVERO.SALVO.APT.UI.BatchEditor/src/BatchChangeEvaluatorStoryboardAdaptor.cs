/*
 * Builds the batch editor's grid layout for change evaluator studies: a page tree copied from the
 * change evaluator storyboard definition, plus a list of column patterns for each copied page.
 * Each column pattern ties a header text to a property binding path, a data type and an
 * editability path or flag. SetupStoryboard first walks the definition through ProcessItem, which
 * copies the kept pages into BatchColumnsStoryboard and gives each copy an empty list in
 * StoryboardItemColumnMap. Only after that does it fill those lists by page type. AddColumns
 * appends the columns for one named column set, and BuildResultsColumnChooserTree offers the
 * result set codes that AddColumns handles in its own cases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Common;
using System.Windows.Media;
using System.Collections.ObjectModel;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Project;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// Specialises the batch module adaptor for change evaluator studies. The state it writes is
    /// inherited: BatchColumnsStoryboard, which SetupStoryboard replaces, and
    /// StoryboardItemColumnMap, whose entries ProcessItem adds and SetupStoryboard fills.
    /// </summary>
    public class BatchChangeEvaluatorStoryboardAdaptor : BatchModuleStoryboardAdaptor
    {
        /// <summary>
        /// Adds nothing beyond the base constructor; the storyboard and column map are built only
        /// when SetupStoryboard is called.
        /// </summary>
        public BatchChangeEvaluatorStoryboardAdaptor() : base() { }

        /// <summary>
        /// Replaces BatchColumnsStoryboard with a new storyboard and fills it in two passes.
        /// ProcessItem copies the definition's page tree and registers each kept copy in
        /// StoryboardItemColumnMap, then the map's keys are visited and each page's column list is
        /// filled by its item type. The second pass depends on the first, because only registered
        /// copies receive columns.
        /// </summary>
        public override void SetupStoryboard()
        {
            // Level 1 and level 2 headers share one colour: red with an alpha of 50 out of 255, so
            // mostly transparent. Level 3 headers use sky blue, and every header built in this
            // method takes these three colours.
            Color headerLevel1Color = Color.FromArgb(50, 255, 0, 0);
            Color headerLevel2Color = Color.FromArgb(50, 255, 0, 0);
            Color headerLevel3Color = Colors.SkyBlue;

            // Fetch the StoryboardDefinition
            Storyboard sd = ChangeEvaluatorStoryboardDefinition.GetChangeEvaluatorStoryboard();

            // Create the empty Batch Editor StoryBoard
            BatchColumnsStoryboard = new Storyboard("BatchChangeEvaluator");

            // Fill the storyboard with the correct items
            foreach (StoryboardDefinitionItem rootPage in sd.ChildPagesRoot)
            {
                // A null parent makes ProcessItem add the copy at the root of
                // BatchColumnsStoryboard. Nested pages are reached by ProcessItem's own recursion,
                // so only the root pages are visited here.
                ProcessItem(BatchColumnsStoryboard, null, rootPage);
            }

            // Populate the ColumnMap with the Columns
            foreach (StoryboardDefinitionItem sdi in StoryboardItemColumnMap.Keys)
            {
                // ProcessItem created this list empty, and it is filled in place, so adding to it
                // updates the map entry directly. The map itself is not changed while its keys are
                // being enumerated.
                List<ColumnLayoutPattern> pattern = StoryboardItemColumnMap[sdi];

                // ItemType is cast to the change evaluator item enum to choose the page's columns.
                // A page whose type has no case below keeps the empty list it was registered with.
                switch ((ChangeEvaluatorStoryboardItemTypeEnum)sdi.ItemType)
                {
                    // Planning Details
                    case Project.ChangeEvaluatorStoryboardItemTypeEnum.PlanningDetails:
                        // Setup the Pattern Headers
                        GroupHeaderLayoutPattern DetailsHeaderPattern = new GroupHeaderLayoutPattern("ChangeEvaluator.Batch.PlanningDetails.PlanningDetails", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        // These headers are built from a single translation key and the three
                        // colours. The downtime header below is the exception.
                        GroupHeaderLayoutPattern PrimaryReasonHeaderPattern = new GroupHeaderLayoutPattern("ChangeEvaluator.Batch.PlanningDetails.PrimaryReason", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        GroupHeaderLayoutPattern FactorsGroupHeaderPattern = new GroupHeaderLayoutPattern("ChangeEvaluator.Batch.PlanningDetails.Factors", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        GroupHeaderLayoutPattern SchedulingGroupHeaderPattern = new GroupHeaderLayoutPattern("ChangeEvaluator.Batch.PlanningDetails.Scheduling", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        GroupHeaderLayoutPattern CostGroupHeaderPattern = new GroupHeaderLayoutPattern("ChangeEvaluator.Batch.PlanningDetails.CostsDirect", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        // The downtime header is built level by level from already translated
                        // text, with the enterprise downtime label passed into the level 3
                        // translation.
                        GroupHeaderLayoutPattern DowntimeImpactHeaderPattern = new GroupHeaderLayoutPattern(TranslationManager.GetTranslation("ChangeEvaluator.Batch.PlanningDetails.DowntimeImpact.Level1"), headerLevel1Color, TranslationManager.GetTranslation("ChangeEvaluator.Batch.PlanningDetails.DowntimeImpact.Level2"), headerLevel2Color, TranslationManager.GetTranslation("ChangeEvaluator.Batch.PlanningDetails.DowntimeImpact.Level3", DefaultManager.EnterpriseDefaults.DowntimeLabel), headerLevel3Color);
                        GroupHeaderLayoutPattern CustomHeaderPattern = new GroupHeaderLayoutPattern("ChangeEvaluator.Batch.PlanningDetails.CostsCustom", headerLevel1Color, headerLevel2Color, headerLevel3Color);

                        // Add Primary Reason Columns
                        pattern.Add(new EnumComboBoxColumnLayoutPattern(true, typeof(Project.ChangeEvaluatorObjectiveEnum), "ChangeEvaluator.Batch.PlanningDetails.PrimaryReason", "Study.Objective", "DecisionIsEditable", PrimaryReasonHeaderPattern));

                        // Factors
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.PlanningDetails.IsStudyChangesOperatingCosts", "Study.IsStudyChangesOperatingCosts", ColumnDataType.Bool, "DecisionIsEditable", FactorsGroupHeaderPattern));
                        // Each factor is a boolean on the study and is governed by
                        // DecisionIsEditable. The IsStudyChangesRisk path here is the same path
                        // that enables the per-risk questions built for the CurrentSituation and
                        // AfterSituation pages.
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.PlanningDetails.IsStudyChangesRisk", "Study.IsStudyChangesRisk", ColumnDataType.Bool, "DecisionIsEditable", FactorsGroupHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.PlanningDetails.IsStudyChangesPerformance", "Study.IsStudyChangesPerformance", ColumnDataType.Bool, "DecisionIsEditable", FactorsGroupHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.PlanningDetails.IsStudyChangesCompliance", "Study.IsStudyChangesCompliance", ColumnDataType.Bool, "DecisionIsEditable", FactorsGroupHeaderPattern));
                        // The shine factor here binds Study.IsStudyChangesShine. The compliance
                        // page's shine columns take their editability from a flag of the same name
                        // on ChangeEvaluatorStudy.
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.PlanningDetails.IsStudyChangesShine", "Study.IsStudyChangesShine", ColumnDataType.Bool, "DecisionIsEditable", FactorsGroupHeaderPattern));

                        // Scheduling
                        pattern.Add(new ColumnLayoutPattern(DetailsHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.PlanningDetails.ProjectStartDate", "Study.ProjectStartDate", ColumnDataType.Date, "DecisionIsEditable", SchedulingGroupHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(DetailsHeaderPattern));

                        // Direct Costs
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.PlanningDetails.Cost1", "Study.Cost1", ColumnDataType.Money, "DecisionIsEditable", CostGroupHeaderPattern));
                        // Each direct cost is a money value followed by its offset as an integer.
                        // The pairs run Cost1 to Cost3 in that order, so each cost is placed
                        // beside its offset.
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.PlanningDetails.Cost1Offset", "Study.Cost1Offset", ColumnDataType.Int, "DecisionIsEditable", CostGroupHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.PlanningDetails.Cost2", "Study.Cost2", ColumnDataType.Money, "DecisionIsEditable", CostGroupHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.PlanningDetails.Cost2Offset", "Study.Cost2Offset", ColumnDataType.Int, "DecisionIsEditable", CostGroupHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.PlanningDetails.Cost3", "Study.Cost3", ColumnDataType.Money, "DecisionIsEditable", CostGroupHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.PlanningDetails.Cost3Offset", "Study.Cost3Offset", ColumnDataType.Int, "DecisionIsEditable", CostGroupHeaderPattern));

                        // Downtime Cost
                        pattern.Add(new ColumnLayoutPattern(false, DefaultManager.EnterpriseDefaults.DowntimeLabel, "Study.DowntimeCost.Duration", ColumnDataType.Money, "DecisionIsEditable", DowntimeImpactHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.PlanningDetails.DowntimeCost.UseDefaultRate", "Study.DowntimeCost.UseDefaultRate", ColumnDataType.Bool, "DecisionIsEditable", DowntimeImpactHeaderPattern));
                        ColumnLayoutPattern downtimeCostRateColLayoutPattern = new ColumnLayoutPattern(false, TranslationManager.GetTranslation("ChangeEvaluator.Batch.PlanningDetails.DowntimeImpact", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.DowntimeCost.Rate", ColumnDataType.Money, "DecisionIsEditable", DowntimeImpactHeaderPattern);
                        // Adding the UseDefaultRate path to the rate column's read-only paths ties
                        // the rate column's read-only state to the same property that the checkbox
                        // column above edits.
                        downtimeCostRateColLayoutPattern.IsReadOnlyBindingPaths.Add("Study.DowntimeCost.UseDefaultRate");
                        pattern.Add(downtimeCostRateColLayoutPattern);
                        // The total is a String column given a fixed false where other columns
                        // pass an editability path. This is the same form used for the computed
                        // results columns in AddColumns.
                        pattern.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("ChangeEvaluator.Batch.PlanningDetails.DowntimeTotal", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.DowntimeCost.Total", ColumnDataType.String, false, DowntimeImpactHeaderPattern));

                        // Downtime Cost Offset
                        pattern.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("ChangeEvaluator.Batch.PlanningDetails.DowntimeOffset", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.DowntimeCostOffset", ColumnDataType.Int, "DecisionIsEditable", CostGroupHeaderPattern));

                        // Custom costs
                        ColumnLayoutPattern CustomCostExpected = new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.PlanningDetails.CustomCost.Expected", "Study.CustomCost.Expected", ColumnDataType.Int, "DecisionIsEditable", CustomHeaderPattern);
                        // Adding DecisionVersion.CustomImpactInUse to the enabled paths links this
                        // column's enabled state to that flag. This is in addition to the
                        // DecisionIsEditable path given to the constructor.
                        CustomCostExpected.IsEnabledBindingPaths.Add("DecisionVersion.CustomImpactInUse");
                        pattern.Add(CustomCostExpected);

                        break;

                    // Current Situation Factors or After Situation Factors
                    case Project.ChangeEvaluatorStoryboardItemTypeEnum.CurrentSituation:
                    // Current and after situation pages share one layout. They differ only in the
                    // prefix and heading chosen in the nested switch.
                    case Project.ChangeEvaluatorStoryboardItemTypeEnum.AfterSituation:

                        // Both cases give prefix and headingInfo the same word. prefix is built
                        // into the binding path, while headingInfo is passed as an argument to the
                        // question's translation.
                        String prefix = "";
                        String heading = "";
                        String headingInfo = "";
                        switch ((ChangeEvaluatorStoryboardItemTypeEnum)sdi.ItemType)
                        {
                            case Project.ChangeEvaluatorStoryboardItemTypeEnum.CurrentSituation:
                                prefix = "Current";
                                headingInfo = "Current";
                                heading = TranslationManager.GetTranslation("ChangeEvaluator.Batch.CurrentSituation.CurrentSituation.Level1");
                                break;
                            case Project.ChangeEvaluatorStoryboardItemTypeEnum.AfterSituation:
                                prefix = "After";
                                headingInfo = "After";
                                heading = TranslationManager.GetTranslation("ChangeEvaluator.Batch.AfterSituation.AfterSituation.Level1");
                                break;
                        }

                        // Setup the Risk Header Pattern
                        GroupHeaderLayoutPattern RisksHeaderPattern = new GroupHeaderLayoutPattern(heading, headerLevel1Color, TranslationManager.GetTranslation("ChangeEvaluator.Batch.CurrentSituation.Risks.Level2"), headerLevel2Color, "", headerLevel3Color);

                        // Add Column for each of the risks
                        for (int risk = 1; risk <= 3; risk++)
                        {
                            // Three questions are added, one per risk number. On a
                            // CurrentSituation page, risk 2 binds
                            // Study.IsStudyChangesCurrentRisk2; on an AfterSituation page it binds
                            // Study.IsStudyChangesAfterRisk2. The translated header receives the
                            // situation word and the number.
                            ColumnLayoutPattern ChangeQuestion = new ColumnLayoutPattern(false, TranslationManager.GetTranslation("ChangeEvaluator.Batch.Risks.IsRiskNum", headingInfo, risk), String.Format("Study.IsStudyChanges{0}Risk{1}", prefix, risk), ColumnDataType.Bool, "DecisionIsEditable", RisksHeaderPattern);
                            // Every question is enabled through the study's IsStudyChangesRisk
                            // flag, which is edited by the risk factor column on the planning
                            // details page.
                            ChangeQuestion.IsEnabledBindingPaths.Add("Study.IsStudyChangesRisk");
                            pattern.Add(ChangeQuestion);
                        }
                        break;

                    // Current Risk Selections or After Risk Selections
                    case Project.ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk1:
                    // All six risk page types share one column layout. Only the risk object path
                    // and the level 1 and level 2 header texts chosen below differ.
                    case Project.ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk2:
                    case Project.ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk3:
                    case Project.ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk1:
                    case Project.ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk2:
                    case Project.ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk3:

                        // riskPrefix is the full path to one of six risk objects on the change
                        // evaluator study, and each column below appends a property name to it.
                        // For AfterRisk2 the rate column binds
                        // ChangeEvaluatorStudy.AfterRisk2.DowntimeCost.Rate.
                        String riskPrefix = "";
                        String riskHeading = "";
                        String riskHeadingLevel1 = "";
                        switch ((ChangeEvaluatorStoryboardItemTypeEnum)sdi.ItemType)
                        {
                            case Project.ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk1:
                                riskPrefix = "ChangeEvaluatorStudy.CurrentRisk1";
                                riskHeadingLevel1 = TranslationManager.GetTranslation("ChangeEvaluator.Batch.CurrentSituation.Risk1.Level1");
                                riskHeading = TranslationManager.GetTranslation("ChangeEvaluator.Batch.CurrentSituation.Risk1.Level2");
                                break;

                            case Project.ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk2:
                                riskPrefix = "ChangeEvaluatorStudy.CurrentRisk2";
                                riskHeadingLevel1 = TranslationManager.GetTranslation("ChangeEvaluator.Batch.CurrentSituation.Risk2.Level1");
                                riskHeading = TranslationManager.GetTranslation("ChangeEvaluator.Batch.CurrentSituation.Risk2.Level2");
                                break;

                            case Project.ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk3:
                                riskPrefix = "ChangeEvaluatorStudy.CurrentRisk3";
                                riskHeadingLevel1 = TranslationManager.GetTranslation("ChangeEvaluator.Batch.CurrentSituation.Risk3.Level1");
                                riskHeading = TranslationManager.GetTranslation("ChangeEvaluator.Batch.CurrentSituation.Risk3.Level2");
                                break;

                            case Project.ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk1:
                                riskPrefix = "ChangeEvaluatorStudy.AfterRisk1";
                                riskHeadingLevel1 = TranslationManager.GetTranslation("ChangeEvaluator.Batch.AfterSituation.Risk1.Level1");
                                riskHeading = TranslationManager.GetTranslation("ChangeEvaluator.Batch.AfterSituation.Risk1.Level2");
                                break;

                            case Project.ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk2:
                                riskPrefix = "ChangeEvaluatorStudy.AfterRisk2";
                                riskHeadingLevel1 = TranslationManager.GetTranslation("ChangeEvaluator.Batch.AfterSituation.Risk2.Level1");
                                riskHeading = TranslationManager.GetTranslation("ChangeEvaluator.Batch.AfterSituation.Risk2.Level2");
                                break;

                            case Project.ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk3:
                                riskPrefix = "ChangeEvaluatorStudy.AfterRisk3";
                                riskHeadingLevel1 = TranslationManager.GetTranslation("ChangeEvaluator.Batch.AfterSituation.Risk3.Level1");
                                riskHeading = TranslationManager.GetTranslation("ChangeEvaluator.Batch.AfterSituation.Risk3.Level2");
                                break;
                        }

                        // Setup the Risk Header Patterns
                        GroupHeaderLayoutPattern EventSummaryHeaderPattern = new GroupHeaderLayoutPattern(riskHeadingLevel1, headerLevel1Color, riskHeading, headerLevel2Color, TranslationManager.GetTranslation("ChangeEvaluator.Batch.CurrentSituation.Risk1Description.Level3"), headerLevel3Color);
                        GroupHeaderLayoutPattern EventCostHeaderPattern = new GroupHeaderLayoutPattern(riskHeadingLevel1, headerLevel1Color, riskHeading, headerLevel2Color, TranslationManager.GetTranslation("ChangeEvaluator.Batch.CurrentSituation.Risk1Costs.Level3"), headerLevel3Color);
                        GroupHeaderLayoutPattern EventDowntimeHeaderPattern = new GroupHeaderLayoutPattern(riskHeadingLevel1, headerLevel1Color, riskHeading, headerLevel2Color, TranslationManager.GetTranslation("ChangeEvaluator.Batch.CurrentSituation.Risk1DowntimeImpact.Level3", DefaultManager.EnterpriseDefaults.DowntimeLabel), headerLevel3Color);
                        GroupHeaderLayoutPattern EventCustomHeaderPattern = new GroupHeaderLayoutPattern(riskHeadingLevel1, headerLevel1Color, riskHeading, headerLevel2Color, TranslationManager.GetTranslation("ChangeEvaluator.Batch.CurrentSituation.Risk1NonFinancialImpact.Level3"), headerLevel3Color);

                        // Risk Selections
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.RiskedEvents.EventDescription", riskPrefix + ".Name", ColumnDataType.String, "RisksIsEditable", EventSummaryHeaderPattern));
                        // The event name and frequency are governed by RisksIsEditable. The cost,
                        // downtime and custom columns that follow use DecisionIsEditable instead.
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.RiskedEvents.Frequency", riskPrefix + ".Frequency", ColumnDataType.Double, "RisksIsEditable", EventSummaryHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.RiskedEvents.Cost1", riskPrefix + ".Cost1", ColumnDataType.Money, "DecisionIsEditable", EventCostHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.RiskedEvents.Cost2", riskPrefix + ".Cost2", ColumnDataType.Money, "DecisionIsEditable", EventCostHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.RiskedEvents.Cost3", riskPrefix + ".Cost3", ColumnDataType.Money, "DecisionIsEditable", EventCostHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(false, DefaultManager.EnterpriseDefaults.DowntimeLabel, riskPrefix + ".DowntimeCost.Duration", ColumnDataType.Money, "DecisionIsEditable", EventDowntimeHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.RiskedEvents.UseDefaultRates", riskPrefix + ".DowntimeCost.UseDefaultRate", ColumnDataType.Bool, "DecisionIsEditable", EventDowntimeHeaderPattern));
                        ColumnLayoutPattern eventDowntimeRateColLayoutPattern = new ColumnLayoutPattern(false, TranslationManager.GetTranslation("ChangeEvaluator.Batch.RiskedEvents.DowntimeImpact", DefaultManager.EnterpriseDefaults.DowntimeLabel), riskPrefix + ".DowntimeCost.Rate", ColumnDataType.Money, "DecisionIsEditable", EventDowntimeHeaderPattern);
                        // As on the planning details page, the rate column's read-only state is
                        // tied to a UseDefaultRate path. Here that path is built from the same
                        // riskPrefix, so each risk's rate follows its own checkbox.
                        eventDowntimeRateColLayoutPattern.IsReadOnlyBindingPaths.Add(riskPrefix + ".DowntimeCost.UseDefaultRate");
                        pattern.Add(eventDowntimeRateColLayoutPattern);
                        // The total is given a fixed false instead of an editability path,
                        // matching the planning details total.
                        pattern.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("ChangeEvaluator.Batch.RiskedEvents.DowntimeTotal", DefaultManager.EnterpriseDefaults.DowntimeLabel), riskPrefix + ".DowntimeCost.Total", ColumnDataType.String, false, EventDowntimeHeaderPattern));

                        ColumnLayoutPattern eventCustomColLayoutPattern = new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.RiskedEvents.NonFinancialImpact", riskPrefix + ".CustomCost.Expected", ColumnDataType.Int, "DecisionIsEditable", EventCustomHeaderPattern);
                        // The enabling flag is the same decision version CustomImpactInUse used by
                        // the planning details custom cost, so every risk page's custom column
                        // follows that one flag.
                        eventCustomColLayoutPattern.IsEnabledBindingPaths.Add("DecisionVersion.CustomImpactInUse");
                        pattern.Add(eventCustomColLayoutPattern);
                        break;

                    // After/Current Situation Operating Costs
                    case Project.ChangeEvaluatorStoryboardItemTypeEnum.CurrentOperatingCosts:
                    // Current and after operating cost pages share one layout and differ only in
                    // the prefix and the level 1 title.
                    case Project.ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingCosts:

                        // ocPrefix starts every binding path and every per-cashflow editability
                        // path below. The level 1 title reuses the situation titles of the
                        // situation pages.
                        string ocPrefix = "";
                        string overviewTitle = "";

                        switch ((ChangeEvaluatorStoryboardItemTypeEnum)sdi.ItemType)
                        {
                            case Project.ChangeEvaluatorStoryboardItemTypeEnum.CurrentOperatingCosts:
                                ocPrefix = "Current";
                                overviewTitle = TranslationManager.GetTranslation("ChangeEvaluator.Batch.CurrentSituation.CurrentSituation.Level1");
                                break;
                            case Project.ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingCosts:
                                ocPrefix = "After";
                                overviewTitle = TranslationManager.GetTranslation("ChangeEvaluator.Batch.AfterSituation.AfterSituation.Level1");
                                break;
                        }

                        // The header gets the situation title at level 1 and empty texts at levels
                        // 2 and 3.
                        GroupHeaderLayoutPattern ocHeader = new GroupHeaderLayoutPattern(overviewTitle, headerLevel1Color, "", headerLevel2Color, "", headerLevel3Color);

                        // Five cashflows of three columns each give 15 columns. For cashflow 3 on
                        // a current page the paths are CurrentHasCashflow3, CurrentCashflow3.Name
                        // and CurrentCashflow3.Cost. The name and cost columns are governed by
                        // Current3IsEditable, and the include column by DecisionIsEditable. These
                        // paths carry no Study or ChangeEvaluatorStudy prefix.
                        for (byte cashflow = 1; cashflow <= 5; cashflow++)
                        {
                            // The cashflow number is passed into each translation, so the three
                            // header texts of each cashflow carry its number.
                            pattern.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("ChangeEvaluator.Batch.OperatingCosts.Include", cashflow), String.Format("{0}HasCashflow{1}", ocPrefix, cashflow), ColumnDataType.Bool, "DecisionIsEditable", ocHeader));
                            pattern.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("ChangeEvaluator.Batch.OperatingCosts.Description", cashflow), String.Format("{0}Cashflow{1}.Name", ocPrefix, cashflow), ColumnDataType.String, String.Format("{0}{1}IsEditable", ocPrefix, cashflow), ocHeader));
                            pattern.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("ChangeEvaluator.Batch.OperatingCosts.Cashflow", cashflow), String.Format("{0}Cashflow{1}.Cost", ocPrefix, cashflow), ColumnDataType.Double, String.Format("{0}{1}IsEditable", ocPrefix, cashflow), ocHeader));
                        }
                        break;

                    // Current Situation Performance or After Situation Performance
                    case Project.ChangeEvaluatorStoryboardItemTypeEnum.CurrentPerformance:
                    // Current and after performance pages share one layout and differ only in the
                    // property prefix and the level 1 title.
                    case Project.ChangeEvaluatorStoryboardItemTypeEnum.AfterPerformance:

                        // perfPrefix has no trailing dot, so property names are joined straight
                        // on: Study.Current plus Performance gives Study.CurrentPerformance, and
                        // an after page's unit column binds Study.AfterPerformanceUnit.
                        String perfPrefix = "";
                        String perfTitle = "";

                        // Split out the Prefix
                        switch ((ChangeEvaluatorStoryboardItemTypeEnum)sdi.ItemType)
                        {
                            case Project.ChangeEvaluatorStoryboardItemTypeEnum.CurrentPerformance:
                                perfPrefix = "Study.Current";
                                perfTitle = TranslationManager.GetTranslation("ChangeEvaluator.Batch.CurrentSituation.CurrentSituation.Level1");
                                break;
                            case Project.ChangeEvaluatorStoryboardItemTypeEnum.AfterPerformance:
                                perfPrefix = "Study.After";
                                perfTitle = TranslationManager.GetTranslation("ChangeEvaluator.Batch.AfterSituation.AfterSituation.Level1");
                                break;
                        }

                        // Setup the Performance Header Pattern
                        GroupHeaderLayoutPattern PerformanceHeaderPattern = new GroupHeaderLayoutPattern(perfTitle, headerLevel1Color, "", headerLevel2Color, "", headerLevel3Color);

                        // Performance
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.AfterPerformance.PerformanceDescription", perfPrefix + "PerformanceDescription", ColumnDataType.String, "PerformanceIsEditable", PerformanceHeaderPattern));
                        // Both performance page types use the AfterPerformance translation keys
                        // for these headers; only the bound paths and the level 1 title differ.
                        // All four performance columns are governed by PerformanceIsEditable.
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.AfterPerformance.Performance", perfPrefix + "Performance", ColumnDataType.Double, "PerformanceIsEditable", PerformanceHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.AfterPerformance.PerformanceUnit", perfPrefix + "PerformanceUnit", ColumnDataType.String, "PerformanceIsEditable", PerformanceHeaderPattern));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.AfterPerformance.PerformanceValue", perfPrefix + "PerformanceValue", ColumnDataType.Double, "PerformanceIsEditable", PerformanceHeaderPattern));

                        break;

                    // After Situation Compliance
                    case Project.ChangeEvaluatorStoryboardItemTypeEnum.Compliance:
                        // Setup the header patterns
                        GroupHeaderLayoutPattern ComplianceConstraintHeader = new GroupHeaderLayoutPattern("ChangeEvaluator.Batch.Compliance.Constraint", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        GroupHeaderLayoutPattern ComplianceShineHeader = new GroupHeaderLayoutPattern("ChangeEvaluator.Batch.Compliance.Shine", headerLevel1Color, headerLevel2Color, headerLevel3Color);
                        // The legal constraint and shine columns below take their editability from
                        // the study's IsStudyChangesCompliance and IsStudyChangesShine flags
                        // rather than from DecisionIsEditable. Each group's editability therefore
                        // follows its own flag.
                        GroupHeaderLayoutPattern ComplianceBenefitsHeader = new GroupHeaderLayoutPattern("ChangeEvaluator.Batch.Compliance.Benefits", headerLevel1Color, headerLevel2Color, headerLevel3Color);

                        // Legal Constraint
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Compliance.LegalConstraintDescription", "ChangeEvaluatorStudy.LegalConstraintDescription", ColumnDataType.String, "ChangeEvaluatorStudy.IsStudyChangesCompliance", ComplianceConstraintHeader));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Compliance.LegalConstraintAuthority", "ChangeEvaluatorStudy.LegalConstraintAuthority", ColumnDataType.String, "ChangeEvaluatorStudy.IsStudyChangesCompliance", ComplianceConstraintHeader));

                        // Shine
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Compliance.ShineDescription", "ChangeEvaluatorStudy.ShineDescription", ColumnDataType.String, "ChangeEvaluatorStudy.IsStudyChangesShine", ComplianceShineHeader));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Compliance.ShineAuthority", "ChangeEvaluatorStudy.ShineAuthority", ColumnDataType.String, "ChangeEvaluatorStudy.IsStudyChangesShine", ComplianceShineHeader));

                        // Benefits
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Compliance.ConfidenceInBenefitsRealisationPercent", "ChangeEvaluatorStudy.ConfidenceInBenefitsRealisationPercent", ColumnDataType.Double, "DecisionIsEditable", ComplianceBenefitsHeader));
                        // The benefit settings are governed by DecisionIsEditable. The horizon is
                        // an Int, while the confidence percentage, the delay and the horizon
                        // cashflow are Double.
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Compliance.BenefitsDelay", "ChangeEvaluatorStudy.BenefitsDelay", ColumnDataType.Double, "DecisionIsEditable", ComplianceBenefitsHeader));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Compliance.BenefitsHorizon", "ChangeEvaluatorStudy.BenefitsHorizon", ColumnDataType.Int, "DecisionIsEditable", ComplianceBenefitsHeader));
                        pattern.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Compliance.BenefitsHorizonCashflow", "ChangeEvaluatorStudy.BenefitsHorizonCashflow", ColumnDataType.Double, "DecisionIsEditable", ComplianceBenefitsHeader));

                        break;
                }
            }
        }

        /// <summary>
        /// Appends to columnList the columns of the set named by columnSetCode. Codes without their
        /// own case go to the base AddStandardColumns, and so does DRef after its rank column. The
        /// decision colours passed in are used only for the decision headers.
        /// </summary>
        public override void AddColumns(ObservableCollection<ColumnLayoutPattern> columnList, string columnSetCode, Color c_DecisionHeaderLevel1Color, Color c_DecisionHeaderLevel2Color, Color c_DecisionHeaderLevel3Color)
        {
            // Only level 2 and level 3 colours are set here; the results headers below use black
            // for level 1.
            Color headerLevel2Color = Color.FromArgb(50, 255, 0, 0);
            Color headerLevel3Color = Colors.SkyBlue;
            switch (columnSetCode)
            {
                case "DRef":
                    GroupHeaderLayoutPattern decisionHeader = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("ChangeEvaluator.Batch.Decision.Decision.Level1"), c_DecisionHeaderLevel1Color, "", c_DecisionHeaderLevel2Color, "", c_DecisionHeaderLevel3Color);
                    // The rank column binds CumulativeRank with a fixed false in place of an
                    // editability path. Like the cumulative cost column in the Results set, it has
                    // AddCumulativeStyle set.
                    ColumnLayoutPattern rankLayout = new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Decision.Rank", "CumulativeRank", ColumnDataType.Int, false, decisionHeader);
                    rankLayout.AddCumulativeStyle = true;
                    columnList.Add(rankLayout);
                    // The rank column is added before the standard columns, so it comes first in
                    // the DRef set.
                    this.AddStandardColumns(columnList, columnSetCode, c_DecisionHeaderLevel1Color, c_DecisionHeaderLevel2Color, c_DecisionHeaderLevel3Color);
                    break;

                case "DOtherDefaults":
                    // The other defaults columns bind properties of the change evaluator decision.
                    // Both are typed as String, including the discount rate.
                    GroupHeaderLayoutPattern otherDefaultsHeader = new GroupHeaderLayoutPattern("ChangeEvaluator.Batch.Decision.OtherDefaults", c_DecisionHeaderLevel1Color, c_DecisionHeaderLevel2Color, c_DecisionHeaderLevel3Color);
                    columnList.Add(new ColumnLayoutPattern(false, "ChangeEvaluator.Batch.Defaults.Other.ProjectTerm", "ChangeEvaluatorDecision.PlannedTaskName", ColumnDataType.String, "DecisionIsEditable", otherDefaultsHeader));
                    columnList.Add(new ColumnLayoutPattern(false, "ChangeEvaluator.Batch.Defaults.Other.DiscountRate", "ChangeEvaluatorDecision.DiscountRatePercentPerYear", ColumnDataType.String, "DecisionIsEditable", otherDefaultsHeader));
                    break;

                case "Results":
                    GroupHeaderLayoutPattern header = new GroupHeaderLayoutPattern(TranslationManager.GetTranslation("ChangeEvaluator.Batch.Results.Results.Level1"), Colors.Black, "", headerLevel2Color, "", headerLevel3Color);
                    // The Results set starts with the expected cost of change and its running
                    // total. The approval criterion column comes next, then any optional metrics.
                    columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.Cost", "ChangeEvaluatorStudy.ChangeEvaluatorResults.CostOfChange.Expected", ColumnDataType.Decimal, false, header));
                    ColumnLayoutPattern cumulativeCostLayout = new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.CumulativeCost", "CumulativeCostTotal.Expected", ColumnDataType.Decimal, false, header);
                    cumulativeCostLayout.AddCumulativeStyle = true;
                    columnList.Add(cumulativeCostLayout);
                    // At most one criterion column is added. It is labelled according to the
                    // enterprise approval type but is always bound to ApprovalCriterionResult.
                    // Each compliance variant shares the label of its plain type, and an approval
                    // type with no case adds no criterion column.
                    switch (ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType)
                    {
                        case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                            columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.PaybackPeriod", "ChangeEvaluatorStudy.ApprovalCriterionResult", ColumnDataType.Decimal, false, header));
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                            columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.IRR", "ChangeEvaluatorStudy.ApprovalCriterionResult", ColumnDataType.Decimal, false, header));
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                            columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.PI", "ChangeEvaluatorStudy.ApprovalCriterionResult", ColumnDataType.Decimal, false, header));
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                            columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.NPV", "ChangeEvaluatorStudy.ApprovalCriterionResult", ColumnDataType.Decimal, false, header));
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                            columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.FYRR", "ChangeEvaluatorStudy.ApprovalCriterionResult", ColumnDataType.Decimal, false, header));
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                            columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.BCR", "ChangeEvaluatorStudy.ApprovalCriterionResult", ColumnDataType.Decimal, false, header));
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                            columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.BCR", "ChangeEvaluatorStudy.ApprovalCriterionResult", ColumnDataType.Decimal, false, header));
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                            columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.BCR2", "ChangeEvaluatorStudy.ApprovalCriterionResult", ColumnDataType.Decimal, false, header));
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                            columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.BCR2", "ChangeEvaluatorStudy.ApprovalCriterionResult", ColumnDataType.Decimal, false, header));
                            break;
                    }
                    // Each optional metric needs its display default set, and it is skipped when
                    // it is already the approval criterion, so no metric appears twice. With
                    // ApprovalType RequiredNPV and DisplayNPV set, NPV is shown once through
                    // ApprovalCriterionResult, and the NPV.Expected column is not added.
                    if (ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayPaybackPeriod
                        && ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType != ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod)
                    {
                        columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.PaybackPeriod", "ChangeEvaluatorStudy.ChangeEvaluatorResults.DiscountedPaybackPeriod.Expected", ColumnDataType.Decimal, false, header));
                    }
                    if (ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayNPV
                        && ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType != ChangeEvaluatorApprovalTypeEnum.RequiredNPV)
                    {
                        columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.NPV", "ChangeEvaluatorStudy.ChangeEvaluatorResults.NPV.Expected", ColumnDataType.Decimal, false, header));
                    }
                    if (ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayIRR
                        && ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType != ChangeEvaluatorApprovalTypeEnum.RequiredIRR)
                    {
                        columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.IRR", "ChangeEvaluatorStudy.ChangeEvaluatorResults.IRR.Expected", ColumnDataType.Decimal, false, header));
                    }
                    if (ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayPI
                        && ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType != ChangeEvaluatorApprovalTypeEnum.RequiredPI)
                    {
                        columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.PI", "ChangeEvaluatorStudy.ChangeEvaluatorResults.ProfitabilityIndex.Expected", ColumnDataType.Decimal, false, header));
                    }
                    if (ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayFYRR
                        && ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType != ChangeEvaluatorApprovalTypeEnum.RequiredFYRR)
                    {
                        columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.FYRR", "ChangeEvaluatorStudy.ChangeEvaluatorResults.FYRR.Expected", ColumnDataType.Decimal, false, header));
                    }
                    // BCREnabled controls both BCR and BCR2. A BCR approval type, plain or
                    // compliance, suppresses only the BCR column, so BCR2 can still appear; a BCR2
                    // type works the same way the other way round.
                    if (ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCREnabled
                        && ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType != ChangeEvaluatorApprovalTypeEnum.RequiredBCR
                        && ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType != ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance)
                    {
                        columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.BCR", "ChangeEvaluatorStudy.ChangeEvaluatorResults.BCR.Expected", ColumnDataType.Decimal, false, header));
                    }
                    if (ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCREnabled
                        && ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType != ChangeEvaluatorApprovalTypeEnum.RequiredBCR2
                        && ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType != ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance)
                    {
                        columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.BCR2", "ChangeEvaluatorStudy.ChangeEvaluatorResults.BCR2.Expected", ColumnDataType.Decimal, false, header));
                    }
                    break;

                case "TotalBenefits":
                    // The three single-column sets build their header with a leading true and a
                    // translation key, unlike the Results set, which passes already translated
                    // text.
                    GroupHeaderLayoutPattern tbHeader = new GroupHeaderLayoutPattern(true, "ChangeEvaluator.Batch.Results.Results", Colors.Black, "", headerLevel2Color, "", headerLevel3Color);
                    columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.TotalBenefits", "ChangeEvaluatorStudy.ChangeEvaluatorResults.TotalBenefit.Expected", ColumnDataType.Decimal, false, tbHeader));
                    break;

                case "Premium":
                    GroupHeaderLayoutPattern premHeader = new GroupHeaderLayoutPattern(true, "ChangeEvaluator.Batch.Results.Results", Colors.Black, "", headerLevel2Color, "", headerLevel3Color);
                    columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.PremiumPaid", "ChangeEvaluatorStudy.ChangeEvaluatorResults.PremiumPaidForSafety.Expected", ColumnDataType.Decimal, false, premHeader));
                    break;

                case "CustomCost":
                    GroupHeaderLayoutPattern custCostHeader = new GroupHeaderLayoutPattern(true, "ChangeEvaluator.Batch.Results.Results", Colors.Black, "", headerLevel2Color, "", headerLevel3Color);
                    columnList.Add(new ColumnLayoutPattern(true, "ChangeEvaluator.Batch.Results.NonFinancial", "ChangeEvaluatorStudy.ChangeEvaluatorResults.TotalBenefitCustomCost.Expected", ColumnDataType.Decimal, false, custCostHeader));
                    break;

                default:
                    // Codes without a case here, such as column sets of the base adaptor, are
                    // passed to AddStandardColumns unchanged.
                    this.AddStandardColumns(columnList, columnSetCode, c_DecisionHeaderLevel1Color, c_DecisionHeaderLevel2Color, c_DecisionHeaderLevel3Color);
                    break;
            }
        }


        /// <summary>
        /// Copies one definition item into storyboard s, under parent or at the root when parent is
        /// null, and registers the copy in StoryboardItemColumnMap with an empty column list. It
        /// then recurses into the item's children with the copy as their parent. Dropped item types
        /// are neither added nor registered, and their subtrees are skipped.
        /// </summary>
        public override void ProcessItem(Storyboard s, StoryboardDefinitionItem parent, StoryboardDefinitionItem sdi)
        {
            // Create a duplicate of the page
            StoryboardDefinitionItem sdiNew = new StoryboardDefinitionItem(s, sdi.Key, sdi.Title, sdi.ItemType, sdi.Count, sdi.Discriminator, sdi.IconFileName, 100);

            Boolean includeChildren = true;

            // The type check runs after the copy is built. Setting sdiNew to null is what drops an
            // item: the null test below then skips adding it, registering it and walking its
            // children.
            switch ((ChangeEvaluatorStoryboardItemTypeEnum)sdi.ItemType)
            {
                // Summary Page
                case ChangeEvaluatorStoryboardItemTypeEnum.ScenarioHeader:
                    // The scenario header page is left out of the batch storyboard, together with
                    // every page beneath it.
                    sdiNew = null;
                    break;

                // Results and their report pages
                case ChangeEvaluatorStoryboardItemTypeEnum.ScenarioResults:
                case ChangeEvaluatorStoryboardItemTypeEnum.CostBenefitResults:
                case ChangeEvaluatorStoryboardItemTypeEnum.CashflowResults:
                case ChangeEvaluatorStoryboardItemTypeEnum.ScenarioConclusion:
                    // All results pages, including the results parent, are dropped the same way.
                    // Because children are only walked for a kept page, nothing below the results
                    // parent reaches the batch storyboard either.
                    sdiNew = null;
                    break;
            }

            // Insert the New Item into the Batch Editor Storyboard
            if (sdiNew != null)
            {
                // Root items go into the storyboard's root list. Other items join the copy of
                // their parent, which the recursive call passes in, so the batch tree mirrors the
                // kept part of the definition.
                if (parent == null)
                    s.ChildPagesRoot.Add(sdiNew);
                else
                    parent.ChildPages.Add(sdiNew);

                // Create a columnmap entry for this item
                StoryboardItemColumnMap.Add(sdiNew, new List<ColumnLayoutPattern>());

                // Process Child Pages
                if (includeChildren)
                {
                    foreach (StoryboardDefinitionItem child in sdi.ChildPages)
                    {
                        // The child is read from the definition item sdi, but sdiNew is passed as
                        // its parent, so children attach to the copy and not to the definition
                        // tree.
                        this.ProcessItem(s, sdiNew, child);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one Results group to the column chooser with four items. Their codes, Results,
        /// TotalBenefits, Premium and CustomCost, are the case labels AddColumns handles itself
        /// rather than passing to the base. The Results item is given two extra flags that the
        /// others leave out.
        /// </summary>
        public override void BuildResultsColumnChooserTree(ObservableCollection<ColumnChooserHeader> resultsColumnTree)
        {
            resultsColumnTree.Add(new ColumnChooserHeader(true, "ChangeEvaluator.Batch.ColumnGroups.Results"));
            // Items are added to resultsColumnTree[0], which is the header added above only when
            // the collection was empty on entry. Otherwise the items join whatever header was
            // already first.
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Results", "ChangeEvaluator.Batch.ColumnGroups.Results", true, false));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "TotalBenefits", "ChangeEvaluator.Batch.ColumnGroups.Results.TotalBenefits"));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Premium", "ChangeEvaluator.Batch.ColumnGroups.Results.Premium"));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "CustomCost", "ChangeEvaluator.Batch.ColumnGroups.Results.CustomCost"));
        }
    }
}
