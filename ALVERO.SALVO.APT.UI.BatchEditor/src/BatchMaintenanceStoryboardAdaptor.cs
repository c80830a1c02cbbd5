/*
 * Builds the batch grid layout for maintenance-interval studies from the maintenance storyboard.
 * SetupStoryboard walks that storyboard through the recursive ProcessItem. ProcessItem copies the
 * pages it keeps, hangs numbered fragment pages under two of them, and gives each kept page an
 * empty list in StoryboardItemColumnMap. SetupStoryboard then fills each list by item type, so the
 * page Count ends up in binding paths, editable flags and header texts. Separately,
 * BuildResultsColumnChooserTree offers results-set codes, and AddColumns turns a chosen code into
 * columns or passes unknown codes to the base adaptor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;

using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// Batch-editor adaptor for maintenance-interval studies. It copies the maintenance storyboard
    /// into a trimmed page tree, fills each page's column list with grouped headers and bindings,
    /// and supplies the results column sets and their chooser.
    /// </summary>
    public class BatchMaintenanceStoryboardAdaptor : BatchModuleStoryboardAdaptor
    {
        /// <summary>
        /// Construction does nothing beyond the base constructor. The batch storyboard, the column
        /// map entries and their columns only appear once SetupStoryboard runs.
        /// </summary>
        public BatchMaintenanceStoryboardAdaptor()
            : base()
        {
        }

        /// <summary>
        /// The page tree must be built first. The switch below only fills lists that ProcessItem
        /// has already registered in StoryboardItemColumnMap.
        /// </summary>
        public override void SetupStoryboard()
        {
            // An alpha of 50 out of 255 gives roughly 20% opaque red over the grid. Levels 1 and 2
            // share the same colour, and level 3 is drawn solid sky blue.
            Color headerLevel1Color = Color.FromArgb(50, 255, 0, 0);
            Color headerLevel2Color = Color.FromArgb(50, 255, 0, 0);
            Color headerLevel3Color = Colors.SkyBlue;

            // The source tree is only read here. ProcessItem builds fresh items from each source
            // item's fields and adds them only to the new storyboard, so nothing in this file adds
            // pages to or removes pages from the maintenance storyboard.
            ALVERO.SALVO.Common.Storyboard source = ALVERO.SALVO.Maintenance.MaintenanceStoryboardDefinition.GetMaintenanceStoryboard();
            // The new storyboard is stored on the adaptor and also passed to every ProcessItem
            // call as its target, so top-level copies land in its ChildPagesRoot. Assigning a new
            // instance here replaces the reference to any tree an earlier call built.
            this.BatchColumnsStoryboard = new ALVERO.SALVO.Common.Storyboard("BatchMaintenance");

            // Each top-level definition item is passed with a null parent. That is how ProcessItem
            // knows to attach the copy to the storyboard root rather than under another page. Its
            // own recursion then handles every level below.
            foreach (ALVERO.SALVO.Common.StoryboardDefinitionItem item in source.ChildPagesRoot)
                this.ProcessItem(this.BatchColumnsStoryboard, null, item);

            // Columns are appended to each page's existing list in the order shown. That order is
            // the left-to-right column order, and the separators sit between the groups they
            // split.
            foreach (var sniButton in StoryboardItemColumnMap.Keys)
            {
                // The list fetched here is the same object that the map holds, so the Add calls
                // below fill the page's entry directly and nothing needs to be written back. The
                // loop changes only list contents and never adds or removes map keys.
                List<ColumnLayoutPattern> columns = StoryboardItemColumnMap[sniButton];

                // The switch has no default branch. A registered page whose item type matches none
                // of these cases keeps the empty list that ProcessItem gave it.
                switch (sniButton.ItemType)
                {
                    // Planning details holds study-wide inputs: task identity, the factor flags,
                    // scheduling, opportunity and the planned task's costs. Every editable column
                    // on this page has DecisionIsEditable as its editable path, and the custom
                    // costs column adds one more condition.
                    case (byte)ALVERO.SALVO.Maintenance.MaintenanceStoryboardItemTypeEnum.PlanningDetails:
                        {
                            // This constructor takes a translation key. The overloads below that
                            // start with false take texts that have already been translated. That
                            // is how runtime values such as the downtime label or a fragment count
                            // get into a header.
                            GroupHeaderLayoutPattern planningDetailsGroup = new GroupHeaderLayoutPattern("Maintenance.Batch.PlanningDetails.PlanningDetails",
                                headerLevel1Color, headerLevel2Color, headerLevel3Color);

                            // The same header instance is passed to every column of its group. For
                            // example, plannedTask goes to the four task columns that are added
                            // first, and the separators use planningDetailsGroup, which carries no
                            // data columns of its own.
                            GroupHeaderLayoutPattern plannedTask = new GroupHeaderLayoutPattern("Maintenance.Batch.PlanningDetails.PlannedTask",
                                headerLevel1Color, headerLevel2Color, headerLevel3Color);

                            // scheduling is declared before factors, but its columns come after
                            // the factor columns in the grid. Column order follows the Add calls,
                            // not the order of these declarations.
                            GroupHeaderLayoutPattern scheduling = new GroupHeaderLayoutPattern("Maintenance.Batch.PlanningDetails.Scheduling",
                                headerLevel1Color, headerLevel2Color, headerLevel3Color);

                            // factors collects the six Has switches. Two of them act as gates on
                            // other pages: HasReliabilityCashflows is the editable path of the
                            // unplanned-replace flag, and HasProlongation is the editable path of
                            // every prolongation column.
                            GroupHeaderLayoutPattern factors = new GroupHeaderLayoutPattern("Maintenance.Batch.PlanningDetails.Factors",
                                headerLevel1Color, headerLevel2Color, headerLevel3Color);

                            // costsDirect ends up with a single column, the planned task's direct
                            // costs, which comes right after the opportunity columns.
                            GroupHeaderLayoutPattern costsDirect = new GroupHeaderLayoutPattern("Maintenance.Batch.PlanningDetails.CostsDirect",
                                headerLevel1Color, headerLevel2Color, headerLevel3Color);

                            // The level 3 header is prefixed with the enterprise downtime label,
                            // so the wording changes with the enterprise defaults.
                            GroupHeaderLayoutPattern costsDowntimePenalty = new GroupHeaderLayoutPattern(
                                TranslationManager.GetTranslation("Maintenance.Batch.PlanningDetails.CostsDowntime.Level1"), headerLevel1Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.PlanningDetails.CostsDowntime.Level2"), headerLevel2Color,
                                DefaultManager.EnterpriseDefaults.DowntimeLabel + " " + TranslationManager.GetTranslation("Maintenance.Batch.PlanningDetails.CostsDowntime.Level3"), headerLevel3Color);

                            // costsPenalty covers the penalty costs and the custom costs columns.
                            // Custom costs is the last column added to this page.
                            GroupHeaderLayoutPattern costsPenalty = new GroupHeaderLayoutPattern("Maintenance.Batch.PlanningDetails.CostsPenalty",
                                headerLevel1Color, headerLevel2Color, headerLevel3Color);

                            // The opportunity groups use a darker red at alpha 75 over a grey
                            // level 3, which sets them apart from the other planning groups.
                            Color headerLevel3ColorL4 = Color.FromArgb(75, 192, 0, 0);
                            // The darker red fills both level 1 and level 2 of the two opportunity
                            // headers. No other header in this file uses it.
                            GroupHeaderLayoutPattern opportunity = new GroupHeaderLayoutPattern("Maintenance.Batch.PlanningDetails.Opportunity",
                                headerLevel3ColorL4, headerLevel3ColorL4, Colors.Gray);

                            // opportunityBenefits groups the two OpportunityAffects flags, while
                            // opportunity carries only OpportunityInterval. That gives two
                            // adjacent groups with no separator between them.
                            GroupHeaderLayoutPattern opportunityBenefits = new GroupHeaderLayoutPattern("Maintenance.Batch.PlanningDetails.OpportunityBenefits",
                                headerLevel3ColorL4, headerLevel3ColorL4, Colors.Gray);

                            // As with the headers, the first argument is false when the text is
                            // already translated and true when it is a key. This column uses false
                            // because its text comes from General.Generic rather than a batch key.
                            columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("General.Generic.PlannedTaskID"), "Study.PlannedTaskID", ColumnDataType.String, "DecisionIsEditable", plannedTask, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // TaskName, TaskDescription and RefCondition are plain String columns
                            // bound under Study. Like the ID column above, their only condition is
                            // DecisionIsEditable, and all four are left aligned.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.TaskName", "Study.TaskName", ColumnDataType.String, "DecisionIsEditable", plannedTask, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.TaskDescription", "Study.TaskDescription", ColumnDataType.String, "DecisionIsEditable", plannedTask, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.RefCondition", "Study.RefCondition", ColumnDataType.String, "DecisionIsEditable", plannedTask, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            // A ColumnLayoutPattern built from only a group is a separator column
                            // between groups.
                            columns.Add(new ColumnLayoutPattern(planningDetailsGroup)); // Separator

                            // Each factor is a Bool column. The unplanned-replace flag names this
                            // same Study.HasReliabilityCashflows path as its editable condition,
                            // so clearing it here also takes away the editability of HasURn and,
                            // through HasURn, of the rest of those pages.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.HasReliabilityCashflows", "Study.HasReliabilityCashflows", ColumnDataType.Bool, "DecisionIsEditable", factors, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.HasOperatingCosts", "Study.HasOperatingCosts", ColumnDataType.Bool, "DecisionIsEditable", factors, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.HasFallingPerformanceCashflows", "Study.HasFallingPerformanceCashflows", ColumnDataType.Bool, "DecisionIsEditable", factors, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // Every prolongation column takes Study.HasProlongation as its
                            // editable path, so this checkbox controls the whole prolongation
                            // page.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.HasProlongation", "Study.HasProlongation", ColumnDataType.Bool, "DecisionIsEditable", factors, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // The compliance page gates its constraint and shine inputs on
                            // MaintenanceStudy.HasConstraints and MaintenanceStudy.HasShine, not
                            // on the Study paths bound here.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.HasConstraints", "Study.HasConstraints", ColumnDataType.Bool, "DecisionIsEditable", factors, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.HasShine", "Study.HasShine", ColumnDataType.Bool, "DecisionIsEditable", factors, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(planningDetailsGroup)); // Separator

                            // The scheduling group mixes a String unit name, two Int columns and a
                            // DateTime column. The ColumnDataType is given per column, so if a
                            // property changes type, its column type here has to change too.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.CustomTimeUnitName", "Study.CustomTimeUnitName", ColumnDataType.String, "DecisionIsEditable", scheduling, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.CustomTimeUnitsPerYear", "Study.CustomTimeUnitsPerYear", ColumnDataType.Int, "DecisionIsEditable", scheduling, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.CurrentInterval", "Study.CurrentInterval", ColumnDataType.Int, "DecisionIsEditable", scheduling, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // The label key says DateLastDone, but the binding is
                            // Study.RefConditionLastDate. Label keys and binding paths are
                            // separate strings, and renaming one never updates the other.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.DateLastDone", "Study.RefConditionLastDate", ColumnDataType.DateTime, "DecisionIsEditable", scheduling, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(planningDetailsGroup)); // Separator

                            // These bindings go through MaintenanceStudy rather than Study, unlike
                            // most of the columns nearby.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.OpportunityInterval", "MaintenanceStudy.OpportunityInterval", ColumnDataType.Int,  "DecisionIsEditable", opportunity, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // The label comes from a translation that receives the enterprise
                            // downtime label as an argument, so it is translated up front and
                            // passed with false.
                            columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.PlanningDetails.OpportunityAffectsDowntime", DefaultManager.EnterpriseDefaults.DowntimeLabel), "MaintenanceStudy.OpportunityAffectsDowntime", ColumnDataType.Bool,  "DecisionIsEditable", opportunityBenefits, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // The penalty flag needs no runtime text, so it passes its key with
                            // true, even though the column above passes translated text.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.OpportunityAffectsPenalty", "MaintenanceStudy.OpportunityAffectsPenalty", ColumnDataType.Bool,  "DecisionIsEditable", opportunityBenefits, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            // Direct costs uses the Currency type, as do the downtime duration and
                            // rate and the penalty costs below.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.DirectCosts", "Study.DirectCosts", ColumnDataType.Currency, "DecisionIsEditable", costsDirect, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            // Duration, rate and total all take their labels from translations
                            // given the downtime label, so the whole downtime group uses the same
                            // enterprise wording as its level 3 header.
                            columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.Costs.DowntimePenaltyCosts.Duration_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.DowntimePenaltyCosts.Duration", ColumnDataType.Currency, "DecisionIsEditable", costsDowntimePenalty, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // UseDefaultRate is added before the rate column, and the rate
                            // column's IsReadOnlyBindingPaths names this same path.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Costs.DowntimePenaltyCosts.UseDefaultRate", "Study.DowntimePenaltyCosts.UseDefaultRate", ColumnDataType.Bool, "DecisionIsEditable", costsDowntimePenalty, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // The rate column is made read-only by UseDefaultRate. That flag
                            // therefore has to stay in the row next to the rate, so users can see
                            // why the rate is locked.
                            ColumnLayoutPattern c = new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.Costs.DowntimePenaltyCosts.Rate_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.DowntimePenaltyCosts.Rate", ColumnDataType.Currency, "DecisionIsEditable", costsDowntimePenalty, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left);
                            c.IsReadOnlyBindingPaths.Add("Study.DowntimePenaltyCosts.UseDefaultRate");
                            columns.Add(c);
                            // The total is display only. false replaces the editable-path
                            // argument, so there is no editable path and the column is never
                            // editable.
                            columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.Costs.DowntimePenaltyCosts.Total_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.DowntimePenaltyCosts.Total", ColumnDataType.String, false, costsDowntimePenalty, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));


                            // Penalty costs bind Study.PenaltyCosts directly. The
                            // unplanned-replace and patch-and-continue pages bind
                            // PerOccasionPenaltyCosts on their fragment objects instead.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PlanningDetails.PenaltyCosts", "Study.PenaltyCosts", ColumnDataType.Currency, "DecisionIsEditable", costsPenalty, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // Custom costs bind the Expected member of Study.CustomCosts and are
                            // typed Int, like the condition columns elsewhere that also bind an
                            // Expected member.
                            ColumnLayoutPattern cp1 = new ColumnLayoutPattern(true, "Maintenance.Batch.Costs.CustomCosts", "Study.CustomCosts.Expected", ColumnDataType.Int, "DecisionIsEditable", costsPenalty, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left);
                            // Custom costs are enabled only while
                            // DecisionVersion.CustomImpactInUse holds. That condition comes on top
                            // of the DecisionIsEditable path given in the constructor.
                            cp1.IsEnabledBindingPaths.Add("DecisionVersion.CustomImpactInUse");
                            columns.Add(cp1);
                            break;
                        }// end case Planning Details
                    // Every header text and binding path in this case takes the page's Count, so
                    // one case serves any number of numbered pages. Each page that reaches it gets
                    // the columns of the schedule whose number equals its Count, for example
                    // SmoothCashflowSchedule3 for Count 3.
                    case (byte)ALVERO.SALVO.Maintenance.MaintenanceStoryboardItemTypeEnum.OperatingCosts:
                        {
                            // The fragment count is added to the level 3 text, so each
                            // cost-pattern page gets its own header. For example, count 2 reads
                            // "<Level3 text> 2".
                            GroupHeaderLayoutPattern scGroup = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.SmoothCashflowSchedule.SmoothCashflowSchedule.Level1"),
                                headerLevel1Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.SmoothCashflowSchedule.SmoothCashflowSchedule.Level2"), 
                                headerLevel2Color,
                                string.Format("{0} {1}", TranslationManager.GetTranslation("Maintenance.Batch.SmoothCashflowSchedule.SmoothCashflowSchedule.Level3"), sniButton.Count),
                                headerLevel3Color);

                            // patternGroup covers the time-rate points and the StraightLine
                            // switch, and scGroup covers the on/off flag and the description. Both
                            // repeat the page Count in level 3.
                            GroupHeaderLayoutPattern patternGroup = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.SmoothCashflowSchedule.Pattern.Level1"),
                                headerLevel1Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.SmoothCashflowSchedule.Pattern.Level2"),
                                headerLevel2Color,
                                string.Format("{0} {1}", TranslationManager.GetTranslation("Maintenance.Batch.SmoothCashflowSchedule.Pattern.Level3"), sniButton.Count),
                                headerLevel3Color);

                            // The first column binds the study-wide Study.HasOperatingCosts, not a
                            // per-schedule flag, so the same value shows on every cost-pattern
                            // page and in the factors group of planning details. It is gated by
                            // DecisionIsEditable, unlike the rest of this page.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.OperatingCosts.HasOperatingCosts", "Study.HasOperatingCosts",
                                ColumnDataType.Bool, "DecisionIsEditable", scGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            // The leading empty format argument has no effect. For example, count
                            // 1 gives the path "SmoothCashflowSchedule1.CashflowName" and the
                            // editable path "SmoothCashflowSchedule1IsEditable".
                            columns.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.SmoothCashflowSchedule.Description",
                                string.Format("{0}{1}{2}.{3}", "", "SmoothCashflowSchedule", sniButton.Count, "CashflowName"),
                                ColumnDataType.String,
                                string.Format("{0}{1}{2}IsEditable", "", "SmoothCashflowSchedule", sniButton.Count), scGroup,
                                ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            // Conditions bind to the Expected member of the condition. Rates bind
                            // directly, for example "SmoothCashflowSchedule1.TimeRate1.Rate".
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.OperatingCosts.TimeRate1.Condition",
                                string.Format("{0}{1}{2}.{3}.{4}.{5}", "", "SmoothCashflowSchedule", sniButton.Count, "TimeRate1", "Condition", "Expected"),
                                ColumnDataType.Int,
                                string.Format("{0}{1}{2}IsEditable", "", "SmoothCashflowSchedule", sniButton.Count), patternGroup,
                                ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            // Rates are Double, while conditions are Int. With Count 2 this column
                            // binds SmoothCashflowSchedule2.TimeRate1.Rate and is editable under
                            // SmoothCashflowSchedule2IsEditable.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.OperatingCosts.TimeRate1.Rate",
                                string.Format("{0}{1}{2}.{3}.{4}", "", "SmoothCashflowSchedule", sniButton.Count, "TimeRate1", "Rate"),
                                ColumnDataType.Double,
                                string.Format("{0}{1}{2}IsEditable", "", "SmoothCashflowSchedule", sniButton.Count), patternGroup,
                                ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            // The second point repeats the first with TimeRate2. Every column on
                            // this page after the HasOperatingCosts flag shares the same
                            // SmoothCashflowScheduleNIsEditable condition, built from the page
                            // Count.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.OperatingCosts.TimeRate2.Condition",
                                string.Format("{0}{1}{2}.{3}.{4}.{5}", "", "SmoothCashflowSchedule", sniButton.Count, "TimeRate2", "Condition", "Expected"),
                                ColumnDataType.Int,
                               string.Format("{0}{1}{2}IsEditable", "", "SmoothCashflowSchedule", sniButton.Count), patternGroup,
                                ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            // The second rate follows the same shape. With Count 4 the path is
                            // SmoothCashflowSchedule4.TimeRate2.Rate.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.OperatingCosts.TimeRate2.Rate",
                                 string.Format("{0}{1}{2}.{3}.{4}", "", "SmoothCashflowSchedule", sniButton.Count, "TimeRate2", "Rate"),
                                ColumnDataType.Double,
                                string.Format("{0}{1}{2}IsEditable", "", "SmoothCashflowSchedule", sniButton.Count), patternGroup,
                                ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            // StraightLine is bound per schedule, and the two TimeRate3 columns
                            // name its path in their IsReadOnlyBindingPaths. Renaming the property
                            // means changing both of those entries as well.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.OperatingCosts.StraightLine",
                                string.Format("{0}{1}{2}.{3}", "", "SmoothCashflowSchedule", sniButton.Count, "StraightLine"),
                                ColumnDataType.Bool,
                                string.Format("{0}{1}{2}IsEditable", "", "SmoothCashflowSchedule", sniButton.Count), patternGroup,
                                ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            // The third time-rate point is read-only while StraightLine is set for
                            // the same schedule, so both TimeRate3 columns depend on that flag
                            // being bound under the same count.
                            ColumnLayoutPattern c1 = new ColumnLayoutPattern(true, "Maintenance.Batch.OperatingCosts.TimeRate3.Condition",
                                    string.Format("{0}{1}{2}.{3}.{4}.{5}", "", "SmoothCashflowSchedule", sniButton.Count, "TimeRate3", "Condition", "Expected"),
                                    ColumnDataType.Int,
                                    string.Format("{0}{1}{2}IsEditable", "", "SmoothCashflowSchedule", sniButton.Count), patternGroup,
                                    ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left);
                            c1.IsReadOnlyBindingPaths.Add(string.Format("{0}{1}{2}.{3}", "", "SmoothCashflowSchedule", sniButton.Count, "StraightLine"));
                            columns.Add(c1);

                            // This path uses a shorter format string with TimeRate3.Rate written
                            // in, but the result has the same shape. Count 3 gives
                            // SmoothCashflowSchedule3.TimeRate3.Rate.
                            ColumnLayoutPattern c2 = new ColumnLayoutPattern(true, "Maintenance.Batch.OperatingCosts.TimeRate3.Rate",
                                    string.Format("{0}{1}{2}.TimeRate3.Rate", "", "SmoothCashflowSchedule", sniButton.Count),
                                    ColumnDataType.Double,
                                    string.Format("{0}{1}{2}IsEditable", "", "SmoothCashflowSchedule", sniButton.Count), patternGroup,
                                    ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left);
                            c2.IsReadOnlyBindingPaths.Add(string.Format("{0}{1}{2}.{3}", "", "SmoothCashflowSchedule", sniButton.Count, "StraightLine"));
                            columns.Add(c2);
                            break;
                        }// end case Smooth Cashflow
                    // The risk-and-reliability page keeps only this single column. Its detail
                    // inputs belong to the five numbered child pages that ProcessItem places under
                    // it.
                    case (byte)ALVERO.SALVO.Maintenance.MaintenanceStoryboardItemTypeEnum.RiskAndReliability:
                        {
                            GroupHeaderLayoutPattern rarGroup = new GroupHeaderLayoutPattern("Maintenance.Batch.RiskAndReliability.RiskAndReliability",
                                headerLevel1Color, headerLevel2Color, headerLevel3Color);

                            // The value true replaces an editable path here, so this column is
                            // always editable regardless of decision state.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.RiskAndReliability.RiskAndReliability", "Study.HasReliabilityCashflows", ColumnDataType.Bool, true, rarGroup,
                                ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            break;
                        }
                    // Count n becomes index n-1 in every Study.UnplannedReplaces path below, so
                    // Count must be at least 1 for the index to be valid. The flag names HasURn,
                    // URnIsCumulative and URnIsUnderlyingRandomRate use n unchanged.
                    case (byte)ALVERO.SALVO.Maintenance.MaintenanceStoryboardItemTypeEnum.UnplannedReplace:
                        {
                            // For fragment pages the count goes into level 2 of the header rather
                            // than level 3. For example, unplanned replace 2 reads "<Level2 text>
                            // 2".
                            GroupHeaderLayoutPattern urGroup = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.UnplannedReplace.Level1"),
                                headerLevel1Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.UnplannedReplace.Level2") + " " + sniButton.Count,
                                headerLevel2Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.UnplannedReplace.Level3"), headerLevel3Color);

                            // burnIn, random, deter and cost each hold their own columns, with
                            // separators between them. In the grid these groups appear in the same
                            // order as they are declared here.
                            GroupHeaderLayoutPattern burnIn = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.BurnIn.Level1"),
                                headerLevel1Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.BurnIn.Level2") + " " + sniButton.Count,
                                headerLevel2Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.BurnIn.Level3"), headerLevel3Color);

                            // random groups the risk-type combo and the two inputs that follow it.
                            // Each of those inputs has a second condition tied to a different risk
                            // type.
                            GroupHeaderLayoutPattern random = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.Random.Level1"),
                                headerLevel1Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.Random.Level2") + " " + sniButton.Count,
                                headerLevel2Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.Random.Level3"), headerLevel3Color);

                            // deter groups the three age-related deterioration inputs that come
                            // after the random-failure block.
                            GroupHeaderLayoutPattern deter = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.Deterioration.Level1"),
                                headerLevel1Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.Deterioration.Level2") + " " + sniButton.Count,
                                headerLevel2Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.Deterioration.Level3"), headerLevel3Color);

                            // The cost header takes its text from UnplannedReplace.Costs keys,
                            // while the cost column labels reuse the shared
                            // Maintenance.Batch.Costs keys that the patch-and-continue page also
                            // uses.
                            GroupHeaderLayoutPattern cost = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.Costs.Level1"),
                                headerLevel1Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.Costs.Level2") + " " + sniButton.Count,
                                headerLevel2Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.UnplannedReplace.Costs.Level3"), headerLevel3Color);

                            // HasURn is a row-level flag, not a path under Study. It is editable
                            // only while Study.HasReliabilityCashflows holds, and it then gates
                            // every other column of this fragment.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.UnplannedReplace.HasUR", string.Format("HasUR{0}", sniButton.Count),
                                ColumnDataType.Bool, "Study.HasReliabilityCashflows", urGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            // The page count is 1-based and the collection index is 0-based. For
                            // example, count 2 binds Study.UnplannedReplaces[1] but the HasUR2
                            // flag.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.UnplannedReplace.DisplayName", string.Format("Study.UnplannedReplaces[{0}].DisplayName", sniButton.Count - 1),
                                ColumnDataType.String, string.Format("HasUR{0}", sniButton.Count), urGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            // The failure-mode summary is read-only. false stands in place of an
                            // editable path.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.UnplannedReplace.FailureModes", string.Format("Study.UnplannedReplaces[{0}].GetFailureModesActualsDescriptionString", sniButton.Count - 1),
                                ColumnDataType.String, false, urGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            // urGroup is both the header of the first three columns and the
                            // separator between every later group on this page.
                            columns.Add(new ColumnLayoutPattern(urGroup)); // separator

                            // Burn-in takes a Double percentage and an Int time. Both need only
                            // HasURn, so they stay usable whatever risk type is chosen below.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.UnplannedReplace.BurnInPerenctage", string.Format("Study.UnplannedReplaces[{0}].BurnInPerenctage", sniButton.Count - 1),
                                ColumnDataType.Double, string.Format("HasUR{0}", sniButton.Count), burnIn, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.UnplannedReplace.BurnInTime", string.Format("Study.UnplannedReplaces[{0}].BurnInTime", sniButton.Count - 1),
                                ColumnDataType.Int, string.Format("HasUR{0}", sniButton.Count), burnIn, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(urGroup)); // separator

                            // The combo lists the values of BasicUnplannedReplace.RiskType, and
                            // the choice decides which of the following random-failure columns
                            // apply.
                            columns.Add(new EnumComboBoxColumnLayoutPattern(true, typeof(ALVERO.SALVO.Common.BasicUnplannedReplace.RiskType), "Maintenance.Batch.UnplannedReplace.UnplannedRiskType", string.Format("Study.UnplannedReplaces[{0}].UnplannedRiskType", sniButton.Count - 1),
                                                                                 string.Format("HasUR{0}", sniButton.Count), random));
                            
                            // The second path argument is an extra condition, shown here as
                            // URnIsCumulative, on top of HasURn. That way only the input that
                            // matches the chosen risk type can be used.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.UnplannedReplace.PercentFailBeforeDeteriorationStart", string.Format("Study.UnplannedReplaces[{0}].PercentFailBeforeDeteriorationStart", sniButton.Count - 1),
                                ColumnDataType.Double, string.Format("HasUR{0}", sniButton.Count), string.Format("UR{0}IsCumulative", sniButton.Count), random, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            // This column is gated by URnIsUnderlyingRandomRate instead, so it and
                            // the column above apply under different risk types.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.UnplannedReplace.RandomFailRatePerPeriod", string.Format("Study.UnplannedReplaces[{0}].RandomFailRatePerPeriod", sniButton.Count - 1),
                                ColumnDataType.Double, string.Format("HasUR{0}", sniButton.Count), string.Format("UR{0}IsUnderlyingRandomRate", sniButton.Count), random, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(urGroup)); // separator

                            // The three deterioration columns are all Double and need only HasURn.
                            // Unlike the random-failure inputs, they have no risk-type condition.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.UnplannedReplace.AgeRelatedDeteriorationStartPeriod", string.Format("Study.UnplannedReplaces[{0}].AgeRelatedDeteriorationStartPeriod", sniButton.Count - 1),
                                ColumnDataType.Double, string.Format("HasUR{0}", sniButton.Count), deter, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.UnplannedReplace.AgeRelatedDeteriorationPercentFail", string.Format("Study.UnplannedReplaces[{0}].AgeRelatedDeteriorationPercentFail", sniButton.Count - 1),
                                ColumnDataType.Double, string.Format("HasUR{0}", sniButton.Count), deter, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.UnplannedReplace.AgeRelatedDeteriorationByPeriod", string.Format("Study.UnplannedReplaces[{0}].AgeRelatedDeteriorationByPeriod", sniButton.Count - 1),
                                ColumnDataType.Double, string.Format("HasUR{0}", sniButton.Count), deter, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(urGroup)); // separator

                            // Direct costs needs only HasURn, like every editable cost column on
                            // this page. Custom costs adds one more condition further down.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Costs.DirectCosts", string.Format("Study.UnplannedReplaces[{0}].DirectCosts", sniButton.Count - 1),
                                ColumnDataType.Currency, string.Format("HasUR{0}", sniButton.Count), cost, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // Duration and rate text include the enterprise downtime label, so
                            // they are translated here and passed with false.
                            columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.Costs.DowntimePenaltyCosts.Duration_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), string.Format("Study.UnplannedReplaces[{0}].DowntimePenaltyCost.Duration", sniButton.Count - 1),
                                ColumnDataType.Currency, string.Format("HasUR{0}", sniButton.Count), cost, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // These paths go through the fragment's DowntimePenaltyCost object, in
                            // the singular, while planning details binds
                            // Study.DowntimePenaltyCosts. A path copied between the two needs that
                            // name changed.
                            columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.Costs.DowntimePenaltyCosts.Rate_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), string.Format("Study.UnplannedReplaces[{0}].DowntimePenaltyCost.Rate", sniButton.Count - 1),
                                ColumnDataType.Currency, string.Format("HasUR{0}", sniButton.Count), cost, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // Here UseDefaultRate follows the rate, whereas on planning details it
                            // comes before the rate.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Costs.DowntimePenaltyCosts.UseDefaultRate", string.Format("Study.UnplannedReplaces[{0}].DowntimePenaltyCost.UseDefaultRate", sniButton.Count - 1),
                                ColumnDataType.Bool, string.Format("HasUR{0}", sniButton.Count), cost, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // The total passes false in place of an editable path, so it stays
                            // read-only even while HasURn is set.
                            columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.Costs.DowntimePenaltyCosts.Total_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), string.Format("Study.UnplannedReplaces[{0}].DowntimePenaltyCost.Total", sniButton.Count - 1),
                                ColumnDataType.String, false, cost, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // Penalty costs bind PerOccasionPenaltyCosts on the fragment, not a
                            // PenaltyCosts property as on planning details.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Costs.PenaltyCosts", string.Format("Study.UnplannedReplaces[{0}].PerOccasionPenaltyCosts", sniButton.Count - 1),
                                ColumnDataType.Currency, string.Format("HasUR{0}", sniButton.Count), cost, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // As for the planned task, custom costs also need
                            // DecisionVersion.CustomImpactInUse.
                            ColumnLayoutPattern cp2 = new ColumnLayoutPattern(true, "Maintenance.Batch.Costs.CustomCosts", string.Format("Study.UnplannedReplaces[{0}].CustomCosts.Expected", sniButton.Count - 1), ColumnDataType.Int, string.Format("HasUR{0}", sniButton.Count), cost, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left);
                            cp2.IsEnabledBindingPaths.Add("DecisionVersion.CustomImpactInUse");                            
                            columns.Add(cp2);
                            break;
                        }// end case Unplanned Replace
                    // Patch-and-continue pages repeat the unplanned-replace structure: headers
                    // with the count in level 2, a flag column, a read-only failure-mode summary,
                    // and separators that use the page's first header. They add two alternative
                    // input blocks, chosen by the continue-failure type.
                    case (byte)ALVERO.SALVO.Maintenance.MaintenanceStoryboardItemTypeEnum.PatchContinue:
                        {
                            GroupHeaderLayoutPattern pcGroup = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.PatchContinue.Level1"),
                                headerLevel1Color, 
                                TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.PatchContinue.Level2") + " " + sniButton.Count, 
                                headerLevel2Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.PatchContinue.Level3"), headerLevel3Color);

                            // init holds the initial replacement inputs, fail holds the TimeRate
                            // columns and time holds the TimePeriodRate columns. The last two are
                            // the alternative blocks.
                            GroupHeaderLayoutPattern init = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.Initial.Level1"),
                                headerLevel1Color, 
                                TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.Initial.Level2") + " " + sniButton.Count, 
                                headerLevel2Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.Initial.Level3"), headerLevel3Color);

                            GroupHeaderLayoutPattern fail = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.FailureRates.Level1"),
                                headerLevel1Color, 
                                TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.FailureRates.Level2") + " " + sniButton.Count, 
                                headerLevel2Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.FailureRates.Level3"), headerLevel3Color);

                            // time uses the FaliuresInPeriods key as spelled here. The translation
                            // lookup needs the key exactly as stored in the translation data.
                            GroupHeaderLayoutPattern time = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.FaliuresInPeriods.Level1"),
                                headerLevel1Color, 
                                TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.FaliuresInPeriods.Level2") + " " + sniButton.Count, 
                                headerLevel2Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.FaliuresInPeriods.Level3"), headerLevel3Color);

                            // This cost header has the same variable name as the one in the
                            // unplanned-replace case. The braces around each case keep the two
                            // declarations in separate scopes.
                            GroupHeaderLayoutPattern cost = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.Costs.Level1"),
                                headerLevel1Color, 
                                TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.Costs.Level2") + " " + sniButton.Count, 
                                headerLevel2Color,
                                TranslationManager.GetTranslation("Maintenance.Batch.PatchContinue.Costs.Level3"), headerLevel3Color);

                            // The PC flag is gated by MaintenanceStudy.HasReliabilityCashflows.
                            // The unplanned-replace flag uses Study.HasReliabilityCashflows
                            // instead.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.HasPC", string.Format("HasPC{0}", sniButton.Count),
                                ColumnDataType.Bool, "MaintenanceStudy.HasReliabilityCashflows", pcGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            // As for unplanned replaces, count n binds Study.PatchContinues[n-1]
                            // and the flag HasPCn.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.DisplayName", string.Format("Study.PatchContinues[{0}].DisplayName", sniButton.Count - 1),
                                ColumnDataType.String, string.Format("HasPC{0}", sniButton.Count), pcGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            // As on the unplanned-replace page, the failure-mode summary binds
                            // GetFailureModesActualsDescriptionString and has false in the
                            // editable slot, so it is never editable.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.FailureModes", string.Format("Study.PatchContinues[{0}].GetFailureModesActualsDescriptionString", sniButton.Count - 1),
                                ColumnDataType.String, false, pcGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            // pcGroup, like urGroup, also serves as the separator header between
                            // the later groups.
                            columns.Add(new ColumnLayoutPattern(pcGroup)); // separator

                            // The number per occasion binds its value directly as a Double, while
                            // the period binds the Expected member of InitialReplacementPeriod as
                            // an Int.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.InitialReplacementNumberPerOccasion", string.Format("Study.PatchContinues[{0}].InitialReplacementNumberPerOccasion", sniButton.Count - 1),
                                ColumnDataType.Double, string.Format("HasPC{0}", sniButton.Count), init, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.InitialReplacementPeriod", string.Format("Study.PatchContinues[{0}].InitialReplacementPeriod.Expected", sniButton.Count - 1),
                                ColumnDataType.Int, string.Format("HasPC{0}", sniButton.Count), init, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(pcGroup)); // separator

                            // The continue-failure type picks between the two input layouts below.
                            // PCnIsByFailuresInPeriods enables the time-rate columns, and
                            // PCnIsByExample enables the period columns.
                            columns.Add(new EnumComboBoxColumnLayoutPattern(true,
                                typeof(ALVERO.SALVO.Common.ContinueFailuresType),
                                "Maintenance.Batch.PatchContinue.ContinueFailureType", string.Format("Study.PatchContinues[{0}].ContinueFailureType", sniButton.Count - 1), string.Format("HasPC{0}", sniButton.Count), pcGroup));
                            
                            // Each TimeRate column needs both HasPCn and PCnIsByFailuresInPeriods.
                            // With Count 2 the index is 1 and the flags are HasPC2 and
                            // PC2IsByFailuresInPeriods.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimeRate1.Condition", string.Format("Study.PatchContinues[{0}].TimeRate1.Condition.Expected", sniButton.Count - 1),
                                ColumnDataType.Int, string.Format("HasPC{0}", sniButton.Count), string.Format("PC{0}IsByFailuresInPeriods", sniButton.Count), fail, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimeRate1.Rate", string.Format("Study.PatchContinues[{0}].TimeRate1.Rate", sniButton.Count - 1),
                                ColumnDataType.Double, string.Format("HasPC{0}", sniButton.Count), string.Format("PC{0}IsByFailuresInPeriods", sniButton.Count), fail, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimeRate2.Condition", string.Format("Study.PatchContinues[{0}].TimeRate2.Condition.Expected", sniButton.Count - 1),
                                ColumnDataType.Int, string.Format("HasPC{0}", sniButton.Count), string.Format("PC{0}IsByFailuresInPeriods", sniButton.Count), fail, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimeRate2.Rate", string.Format("Study.PatchContinues[{0}].TimeRate2.Rate", sniButton.Count - 1),
                                ColumnDataType.Double, string.Format("HasPC{0}", sniButton.Count), string.Format("PC{0}IsByFailuresInPeriods", sniButton.Count), fail, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            // This StraightLine column belongs to the failures-in-periods block
                            // and is gated by PCnIsByFailuresInPeriods. Its twin in the period
                            // block below is gated by PCnIsByExample instead.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.StraightLine", string.Format("Study.PatchContinues[{0}].StraightLine", sniButton.Count - 1),
                                ColumnDataType.Bool, string.Format("HasPC{0}", sniButton.Count), string.Format("PC{0}IsByFailuresInPeriods", sniButton.Count), fail, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            // The constructor's second path here is StraightLine for this
                            // fragment, which takes the place of the usual mode flag. So the mode
                            // flag is added as an extra enabled condition, and the third point
                            // needs HasPCn, StraightLine and the mode flag.
                            ColumnLayoutPattern c3 = new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimeRate3.Condition", string.Format("Study.PatchContinues[{0}].TimeRate3.Condition.Expected", sniButton.Count - 1),
                                ColumnDataType.Int, string.Format("HasPC{0}", sniButton.Count), string.Format("Study.PatchContinues[{0}].StraightLine", sniButton.Count - 1), fail, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left);
                            c3.IsEnabledBindingPaths.Add(string.Format("PC{0}IsByFailuresInPeriods", sniButton.Count));
                            columns.Add(c3);                            
                            
                            ColumnLayoutPattern c4 = new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimeRate3.Rate", string.Format("Study.PatchContinues[{0}].TimeRate3.Rate", sniButton.Count - 1),
                                ColumnDataType.Double, string.Format("HasPC{0}", sniButton.Count), string.Format("Study.PatchContinues[{0}].StraightLine", sniButton.Count - 1), fail, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left);
                            c4.IsEnabledBindingPaths.Add(string.Format("PC{0}IsByFailuresInPeriods", sniButton.Count));
                            columns.Add(c4);                            
                            
                            columns.Add(new ColumnLayoutPattern(pcGroup)); // separator

                            // The period block mirrors the time-rate block. Each point has a
                            // FromPeriod, ToPeriod and Value, typed Int, Int and Double, and all
                            // of them are gated by HasPCn and PCnIsByExample.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimePeriodRate1.FromPeriod", string.Format("Study.PatchContinues[{0}].TimePeriodRate1.FromPeriod", sniButton.Count - 1),
                                ColumnDataType.Int, string.Format("HasPC{0}", sniButton.Count), string.Format("PC{0}IsByExample", sniButton.Count), time, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimePeriodRate1.ToPeriod", string.Format("Study.PatchContinues[{0}].TimePeriodRate1.ToPeriod", sniButton.Count - 1),
                                ColumnDataType.Int, string.Format("HasPC{0}", sniButton.Count), string.Format("PC{0}IsByExample", sniButton.Count), time, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimePeriodRate1.Value", string.Format("Study.PatchContinues[{0}].TimePeriodRate1.Value", sniButton.Count - 1),
                                ColumnDataType.Double, string.Format("HasPC{0}", sniButton.Count), string.Format("PC{0}IsByExample", sniButton.Count), time, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            // The second period point repeats the first with TimePeriodRate2 paths
                            // and the same two conditions.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimePeriodRate2.FromPeriod", string.Format("Study.PatchContinues[{0}].TimePeriodRate2.FromPeriod", sniButton.Count - 1),
                                ColumnDataType.Int, string.Format("HasPC{0}", sniButton.Count), string.Format("PC{0}IsByExample", sniButton.Count), time, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimePeriodRate2.ToPeriod", string.Format("Study.PatchContinues[{0}].TimePeriodRate2.ToPeriod", sniButton.Count - 1),
                                ColumnDataType.Int, string.Format("HasPC{0}", sniButton.Count), string.Format("PC{0}IsByExample", sniButton.Count), time, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimePeriodRate2.Value", string.Format("Study.PatchContinues[{0}].TimePeriodRate2.Value", sniButton.Count - 1),
                                ColumnDataType.Double, string.Format("HasPC{0}", sniButton.Count), string.Format("PC{0}IsByExample", sniButton.Count), time, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            // StraightLine appears twice, once per layout. Both columns bind the
                            // same property, so changing one updates the other.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.StraightLine", string.Format("Study.PatchContinues[{0}].StraightLine", sniButton.Count - 1),
                                ColumnDataType.Bool, string.Format("HasPC{0}", sniButton.Count), string.Format("PC{0}IsByExample", sniButton.Count), time, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            // The third period point works the same way as above: StraightLine
                            // goes in the constructor, and PCnIsByExample is added as an extra
                            // enabled condition.
                            ColumnLayoutPattern binding1 = new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimePeriodRate3.FromPeriod", string.Format("Study.PatchContinues[{0}].TimePeriodRate3.FromPeriod", sniButton.Count - 1),
                                ColumnDataType.Int, string.Format("HasPC{0}", sniButton.Count), string.Format("Study.PatchContinues[{0}].StraightLine", sniButton.Count - 1), time, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left);
                            binding1.IsEnabledBindingPaths.Add(string.Format("PC{0}IsByExample", sniButton.Count));
                            columns.Add(binding1);                            
                            
                            ColumnLayoutPattern binding2 = new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimePeriodRate3.ToPeriod", string.Format("Study.PatchContinues[{0}].TimePeriodRate3.ToPeriod", sniButton.Count - 1),
                                ColumnDataType.Int, string.Format("HasPC{0}", sniButton.Count), string.Format("Study.PatchContinues[{0}].StraightLine", sniButton.Count - 1), time, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left);
                            binding2.IsEnabledBindingPaths.Add(string.Format("PC{0}IsByExample", sniButton.Count));
                            columns.Add(binding2);

                            ColumnLayoutPattern binding3 = new ColumnLayoutPattern(true, "Maintenance.Batch.PatchContinue.TimePeriodRate3.Value", string.Format("Study.PatchContinues[{0}].TimePeriodRate3.Value", sniButton.Count - 1),
                                ColumnDataType.Double, string.Format("HasPC{0}", sniButton.Count), string.Format("Study.PatchContinues[{0}].StraightLine", sniButton.Count - 1), time, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left);
                            binding3.IsEnabledBindingPaths.Add(string.Format("PC{0}IsByExample", sniButton.Count));
                            columns.Add(binding3);
                            
                            columns.Add(new ColumnLayoutPattern(pcGroup)); // separator

                            // The cost block matches the unplanned-replace one column for column,
                            // with PatchContinues[n-1] in place of UnplannedReplaces[n-1] and
                            // HasPCn in place of HasURn.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Costs.DirectCosts", string.Format("Study.PatchContinues[{0}].DirectCosts", sniButton.Count - 1),
                                ColumnDataType.Currency, string.Format("HasPC{0}", sniButton.Count), cost, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            // The duration and rate labels are translated with the downtime label
                            // as an argument, as on the unplanned-replace page.
                            columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.Costs.DowntimePenaltyCosts.Duration_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), string.Format("Study.PatchContinues[{0}].DowntimePenaltyCost.Duration", sniButton.Count - 1),
                                ColumnDataType.Currency, string.Format("HasPC{0}", sniButton.Count), cost, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.Costs.DowntimePenaltyCosts.Rate_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), string.Format("Study.PatchContinues[{0}].DowntimePenaltyCost.Rate", sniButton.Count - 1),
                                ColumnDataType.Currency, string.Format("HasPC{0}", sniButton.Count), cost, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Costs.DowntimePenaltyCosts.UseDefaultRate", string.Format("Study.PatchContinues[{0}].DowntimePenaltyCost.UseDefaultRate", sniButton.Count - 1),
                                ColumnDataType.Bool, string.Format("HasPC{0}", sniButton.Count), cost, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // The total is read-only, as in the other cost groups.
                            columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.Costs.DowntimePenaltyCosts.Total_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), string.Format("Study.PatchContinues[{0}].DowntimePenaltyCost.Total", sniButton.Count - 1),
                                ColumnDataType.String, false, cost, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));

                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Costs.PenaltyCosts", string.Format("Study.PatchContinues[{0}].PerOccasionPenaltyCosts", sniButton.Count - 1),
                                ColumnDataType.Currency, string.Format("HasPC{0}", sniButton.Count), cost, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // Custom costs additionally need DecisionVersion.CustomImpactInUse.
                            ColumnLayoutPattern cp3 = new ColumnLayoutPattern(true, "Maintenance.Batch.Costs.CustomCosts", string.Format("Study.PatchContinues[{0}].CustomCosts.Expected", sniButton.Count - 1),
                                ColumnDataType.Int, string.Format("HasPC{0}", sniButton.Count), cost, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left);
                            cp3.IsEnabledBindingPaths.Add("DecisionVersion.CustomImpactInUse");
                            columns.Add(cp3);                            
                            break;
                        }// end case PatchContinue
                    // No header or path in this case uses the page Count, and every column binds
                    // under Study.FallingPerformance. Editability comes from
                    // FallingPerformanceIsEditable, not DecisionIsEditable.
                    case (byte)ALVERO.SALVO.Maintenance.MaintenanceStoryboardItemTypeEnum.AssetPerformance:
                        {
                            GroupHeaderLayoutPattern apGroup = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.AssetPerformance.AssetPerformance.Level1"),
                                 headerLevel1Color,
                                 TranslationManager.GetTranslation("Maintenance.Batch.AssetPerformance.AssetPerformance.Level2"),
                                 headerLevel2Color,
                                 TranslationManager.GetTranslation("Maintenance.Batch.AssetPerformance.AssetPerformance.Level3"), headerLevel3Color);

                            // spareCapGroup is declared before normalGroup, but its columns come
                            // after the normal ones in the grid.
                            GroupHeaderLayoutPattern spareCapGroup = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.AssetPerformance.SpareCapacity.Level1"),
                                 headerLevel1Color,
                                 TranslationManager.GetTranslation("Maintenance.Batch.AssetPerformance.SpareCapacity.Level2"),
                                 headerLevel2Color,
                                 TranslationManager.GetTranslation("Maintenance.Batch.AssetPerformance.SpareCapacity.Level3"), headerLevel3Color);

                            GroupHeaderLayoutPattern normalGroup = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.AssetPerformance.Normal.Level1"),
                                 headerLevel1Color,
                                 TranslationManager.GetTranslation("Maintenance.Batch.AssetPerformance.Normal.Level2"),
                                 headerLevel2Color,
                                 TranslationManager.GetTranslation("Maintenance.Batch.AssetPerformance.Normal.Level3"), headerLevel3Color);

                            GroupHeaderLayoutPattern valueGroup = new GroupHeaderLayoutPattern(false, TranslationManager.GetTranslation("Maintenance.Batch.AssetPerformance.Value.Level1"),
                                 headerLevel1Color,
                                 TranslationManager.GetTranslation("Maintenance.Batch.AssetPerformance.Value.Level2"),
                                 headerLevel2Color,
                                 TranslationManager.GetTranslation("Maintenance.Batch.AssetPerformance.Value.Level3"), headerLevel3Color);

                            // The spare-capacity format picks the input set. IsNormalFormat
                            // enables the normal-group columns and IsSpareCapacityFormat enables
                            // the biting-point columns.
                            columns.Add(new EnumComboBoxColumnLayoutPattern(true, typeof(ALVERO.SALVO.Common.FallingPerformanceActuals.SpareCapacityFormatType), "Maintenance.Batch.AssetPerformance.SpareCapacityType", "Study.FallingPerformance.SpareCapacityType", "FallingPerformanceIsEditable", apGroup));
                            
                            // Each normal-format column takes IsNormalFormat as its second
                            // condition, so it is usable only when FallingPerformanceIsEditable
                            // and that format flag both hold.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.AssetPerformance.TimeRate1.Condition", "Study.FallingPerformance.TimeRate1.Condition.Expected",
                                ColumnDataType.Int, "FallingPerformanceIsEditable", "Study.FallingPerformance.IsNormalFormat", normalGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            // Rates in this block are Double and conditions are Int, and each
                            // condition binds the Expected member of its TimeRate's Condition.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.AssetPerformance.TimeRate1.Rate", "Study.FallingPerformance.TimeRate1.Rate",
                                ColumnDataType.Double, "FallingPerformanceIsEditable", "Study.FallingPerformance.IsNormalFormat", normalGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.AssetPerformance.TimeRate2.Condition", "Study.FallingPerformance.TimeRate2.Condition.Expected",
                                ColumnDataType.Int, "FallingPerformanceIsEditable", "Study.FallingPerformance.IsNormalFormat", normalGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.AssetPerformance.TimeRate2.Rate", "Study.FallingPerformance.TimeRate2.Rate",
                                ColumnDataType.Double, "FallingPerformanceIsEditable", "Study.FallingPerformance.IsNormalFormat", normalGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            // StraightLine needs the same two conditions as the first two points,
                            // and in turn it gates the third point.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.AssetPerformance.StraightLine", "Study.FallingPerformance.StraightLine",
                                ColumnDataType.Bool, "FallingPerformanceIsEditable", "Study.FallingPerformance.IsNormalFormat", normalGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            // The third point is gated by StraightLine and IsNormalFormat.
                            // FallingPerformanceIsEditable is added as an extra condition because
                            // the constructor slot it normally fills holds StraightLine.
                            ColumnLayoutPattern c1 = new ColumnLayoutPattern(true, "Maintenance.Batch.AssetPerformance.TimeRate3.Condition", "Study.FallingPerformance.TimeRate3.Condition.Expected",
                                ColumnDataType.Int, "Study.FallingPerformance.StraightLine", "Study.FallingPerformance.IsNormalFormat", normalGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left);
                            c1.IsEnabledBindingPaths.Add("FallingPerformanceIsEditable");
                            columns.Add(c1);
                            
                            ColumnLayoutPattern c2 = new ColumnLayoutPattern(true, "Maintenance.Batch.AssetPerformance.TimeRate3.Rate", "Study.FallingPerformance.TimeRate3.Rate",
                                ColumnDataType.Double, "Study.FallingPerformance.StraightLine", "Study.FallingPerformance.IsNormalFormat", normalGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left);
                            c2.IsEnabledBindingPaths.Add("FallingPerformanceIsEditable");
                            columns.Add(c2);
                            
                            // Separator between the normal and spare-capacity groups.
                            columns.Add(new ColumnLayoutPattern(apGroup));

                            // The biting-point columns are all Double and require
                            // IsSpareCapacityFormat instead of IsNormalFormat.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.AssetPerformance.BitingPointPeriod", "Study.FallingPerformance.BitingPointPeriod",
                                ColumnDataType.Double, "FallingPerformanceIsEditable", "Study.FallingPerformance.IsSpareCapacityFormat", spareCapGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.AssetPerformance.BitingPointPercentLost", "Study.FallingPerformance.BitingPointPercentLost",
                                ColumnDataType.Double, "FallingPerformanceIsEditable", "Study.FallingPerformance.IsSpareCapacityFormat", spareCapGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.AssetPerformance.BitingPointPeriodBy", "Study.FallingPerformance.BitingPointPeriodBy",
                                ColumnDataType.Double, "FallingPerformanceIsEditable", "Study.FallingPerformance.IsSpareCapacityFormat", spareCapGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            
                            // This separator, again built from apGroup, comes before the value
                            // group.
                            columns.Add(new ColumnLayoutPattern(apGroup));

                            // ValuePerPeriod has no format condition, so it is usable in either
                            // format whenever FallingPerformanceIsEditable holds.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.AssetPerformance.ValuePerPeriod", "Study.FallingPerformance.ValuePerPeriod",
                                ColumnDataType.Double, "FallingPerformanceIsEditable", valueGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            break;
                        }// end case Falling Performance
                    // Prolongation columns bind under Study.Prolongation and share a single group,
                    // with no separator columns.
                    case (byte)ALVERO.SALVO.Maintenance.MaintenanceStoryboardItemTypeEnum.Prolongation:
                        {
                            GroupHeaderLayoutPattern protGroup = new GroupHeaderLayoutPattern("Maintenance.Batch.Prolongation.Prolongation",
                                headerLevel1Color, headerLevel2Color, headerLevel3Color);

                            // Every prolongation input is gated by Study.HasProlongation, which is
                            // set on the planning details page.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Prolongation.AffectedAsset", "Study.Prolongation.AffectedAsset", ColumnDataType.String, "Study.HasProlongation", protGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Prolongation.IsPositiveProlongation", "Study.Prolongation.IsPositiveProlongation", ColumnDataType.Bool, "Study.HasProlongation", protGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // The two time-rate points here have no StraightLine switch and no
                            // third point, unlike the cost-pattern and asset-performance pages.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Prolongation.TimeRate1.Condition", "Study.Prolongation.TimeRate1.Condition.Expected", ColumnDataType.Int, "Study.HasProlongation", protGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Prolongation.TimeRate1.Rate", "Study.Prolongation.TimeRate1.Rate", ColumnDataType.Double, "Study.HasProlongation", protGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Prolongation.TimeRate2.Condition", "Study.Prolongation.TimeRate2.Condition.Expected", ColumnDataType.Int, "Study.HasProlongation", protGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Prolongation.TimeRate2.Rate", "Study.Prolongation.TimeRate2.Rate", ColumnDataType.Double, "Study.HasProlongation", protGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // ReasonableIntervalTime and ReasonableIntervalRate are both typed
                            // Int, while ReplacementCost is typed Double.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Prolongation.ReasonableIntervalTime", "Study.Prolongation.ReasonableIntervalTime", ColumnDataType.Int, "Study.HasProlongation", protGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Prolongation.ReasonableIntervalRate", "Study.Prolongation.ReasonableIntervalRate", ColumnDataType.Int, "Study.HasProlongation", protGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Prolongation.ReplacementCost", "Study.Prolongation.ReplacementCost", ColumnDataType.Double, "Study.HasProlongation", protGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // The discount rate also needs Study.IsTimeUnitYear, so it can only be
                            // used when the study runs in years.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Prolongation.DiscountRate", "Study.Prolongation.DiscountRate", ColumnDataType.Int, "Study.HasProlongation", "Study.IsTimeUnitYear", protGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            break;
                        }// end case Prolongation
                    // Compliance has two groups with no separator column between them. The
                    // constraint inputs come first and the shine inputs last.
                    case (byte)ALVERO.SALVO.Maintenance.MaintenanceStoryboardItemTypeEnum.Compliance:
                        {
                            GroupHeaderLayoutPattern compGroup = new GroupHeaderLayoutPattern("Maintenance.Batch.Compliance.Constraints",
                                headerLevel1Color, headerLevel2Color, headerLevel3Color);
                            GroupHeaderLayoutPattern shineGroup = new GroupHeaderLayoutPattern("Maintenance.Batch.Compliance.Shine",
                                headerLevel1Color, headerLevel2Color, headerLevel3Color);

                            // Constraint inputs depend on MaintenanceStudy.HasConstraints, and the
                            // shine inputs below depend on MaintenanceStudy.HasShine.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Compliance.MaxInterval", "MaintenanceStudy.MaxInterval", ColumnDataType.Int, "MaintenanceStudy.HasConstraints", compGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Compliance.MaxIntervalReason", "MaintenanceStudy.MaxIntervalReason", ColumnDataType.String, "MaintenanceStudy.HasConstraints", compGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Compliance.MaxUnplannedReplaceProbability", "MaintenanceStudy.MaxUnplannedReplaceProbability", ColumnDataType.Int, "MaintenanceStudy.HasConstraints", compGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Compliance.MaxPatchContinueFailureRate", "MaintenanceStudy.MaxPatchContinueFailureRate", ColumnDataType.Int, "MaintenanceStudy.HasConstraints", compGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // A single reason column follows the two failure limits, while
                            // MaxInterval has its own reason column right after it.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Compliance.MaxFailureRateReason", "MaintenanceStudy.MaxFailureRateReason", ColumnDataType.String, "MaintenanceStudy.HasConstraints", compGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            // The same MaintenanceStudy.PreferredIntervalForShine path also
                            // appears in the Shine results set of AddColumns, where it is not
                            // editable.
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Compliance.PreferredIntervalForShine", "MaintenanceStudy.PreferredIntervalForShine", ColumnDataType.Int, "MaintenanceStudy.HasShine", shineGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            columns.Add(new ColumnLayoutPattern(true, "Maintenance.Batch.Compliance.PreferredIntervalShineFactor", "MaintenanceStudy.PreferredIntervalShineFactor", ColumnDataType.String, "MaintenanceStudy.HasShine", shineGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                            break;
                        }// end case Compliance
                }// end switch
            } // end foreach item

        }// SetupStoryboard

        /// <summary>
        /// Adds the columns for one results set, chosen by the codes given in
        /// BuildResultsColumnChooserTree. Any other code goes to the standard columns of the base
        /// adaptor.
        /// </summary>
        public override void AddColumns(ObservableCollection<ColumnLayoutPattern> columnList, string columnSetCode, Color c_DecisionHeaderLevel1Color, Color c_DecisionHeaderLevel2Color,
            Color c_DecisionHeaderLevel3Color)
        {
            // These colours are local to AddColumns and separate from those in SetupStoryboard.
            // The three colour parameters are used only when a code falls through to the standard
            // columns.
            Color headerLevel1Color = Color.FromArgb(50, 255, 0, 0);
            Color headerLevel3Color = Colors.SkyBlue;

            // C# compares string cases exactly and case-sensitively, so each code must be spelled
            // and cased as in BuildResultsColumnChooserTree. A null code matches no case and goes
            // to the default branch.
            switch (columnSetCode)
            {
                // Params columns take DecisionIsEditable as their editable path, unlike the result
                // columns below. They bind MaintenanceStudy's calculation start interval and step.
                case "Params":
                    // Results headers pass their level texts as fixed English strings, not
                    // translation keys, with a black level 1.
                    GroupHeaderLayoutPattern paramsGroup = new GroupHeaderLayoutPattern("Maintenance.Batch.Results.Params",
                        Colors.Black, "Maintenance", headerLevel1Color, "Calculation parameters", headerLevel3Color);
                    // In these results headers the red colour sits in the second colour slot,
                    // after the level 2 text. Params is the only set that fills that text, with
                    // "Maintenance"; the other sets leave it empty.
                    columnList.Add(new ColumnLayoutPattern(false, "First Interval", "MaintenanceStudy.CalculationStartInterval", ColumnDataType.Int, "DecisionIsEditable", paramsGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                    columnList.Add(new ColumnLayoutPattern(false, "Step size", "MaintenanceStudy.CalculationIntervalStep", ColumnDataType.Byte, "DecisionIsEditable", paramsGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                    break;
                case "Recommended":
                    GroupHeaderLayoutPattern rGroup = new GroupHeaderLayoutPattern("Maintenance.Batch.Results.Recommended",
                        Colors.Black, "", headerLevel1Color, "Recommended (incl uncertainty)", headerLevel3Color);
                    // Results columns pass false as the editable path, so they are always
                    // read-only. The one exception is the selected interval below.
                    columnList.Add(new ColumnLayoutPattern(false, "Interval", "RecommendedTiming", ColumnDataType.Int, false, rGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                    // The interval and total-impact columns of Recommended, Optimum, Compliance
                    // and Selected bind row-level properties such as RecommendedTiming and
                    // TotalBusinessImpactAtRecommended, not paths under MaintenanceStudy.
                    columnList.Add(new ColumnLayoutPattern(false, "Total impact", "TotalBusinessImpactAtRecommended", ColumnDataType.Byte, false, rGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                    break;
                case "Optimum":
                    GroupHeaderLayoutPattern oGroup = new GroupHeaderLayoutPattern("Maintenance.Batch.Results.Optimum",
                        Colors.Black, "", headerLevel1Color, "Optimum (most likely)", headerLevel3Color);
                    columnList.Add(new ColumnLayoutPattern(false, "Interval", "OptimumTiming", ColumnDataType.Int, false, oGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                    columnList.Add(new ColumnLayoutPattern(false, "Total Business Impact", "TotalBusinessImpactAtOptimum", ColumnDataType.Byte, false, oGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                    break;
                case "Uncertainty":
                    GroupHeaderLayoutPattern uGroup = new GroupHeaderLayoutPattern("Maintenance.Batch.Results.Uncertainty",
                        Colors.Black, "", headerLevel1Color, "Data uncertainty", headerLevel3Color);
                    // Uncertainty is the only results set with a single column, read from
                    // MaintenanceResults.
                    columnList.Add(new ColumnLayoutPattern(false, "Max impact", "MaintenanceStudy.MaintenanceResults.CostOfUncertainty", ColumnDataType.Byte, false, uGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                    break;
                case "Compliance":
                    GroupHeaderLayoutPattern compGroup = new GroupHeaderLayoutPattern("Maintenance.Batch.Results.Compliance",
                         Colors.Black, "", headerLevel1Color, "Constrained", headerLevel3Color);
                    // Compliance results pair the constrained interval with the premium paid for
                    // compliance. Both have false in the editable slot.
                    columnList.Add(new ColumnLayoutPattern(false, "Interval", "ConstrainedOptimumTiming", ColumnDataType.Int, false, compGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                    columnList.Add(new ColumnLayoutPattern(false, "Premium paid for compliance", "MaintenanceStudy.MaintenanceResults.PremiumPaidForCompliance", ColumnDataType.Byte, false, compGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                    break;
                case "Shine":
                    GroupHeaderLayoutPattern shineGroup = new GroupHeaderLayoutPattern("Maintenance.Batch.Results.Shine",
                         Colors.Black, "", headerLevel1Color, "Preferred timing (Shine)", headerLevel3Color);
                    // This is the interval that the compliance page edits. Here it is passed with
                    // false, so it cannot be changed from the results set.
                    columnList.Add(new ColumnLayoutPattern(false, "Interval", "MaintenanceStudy.PreferredIntervalForShine", ColumnDataType.Int, false, shineGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                    columnList.Add(new ColumnLayoutPattern(false, "Premium paid for shine", "MaintenanceStudy.MaintenanceResults.PremiumPaidForShine", ColumnDataType.Byte, false, shineGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                    break;
                // Selected is the only set whose first column is a combo. It is bound to
                // MaintenanceStudy.SelectedInterval, while the total impact beside it has false in
                // the editable slot.
                case "Selected":
                    GroupHeaderLayoutPattern sGroup = new GroupHeaderLayoutPattern("Maintenance.Batch.Results.Selected",
                         Colors.Black, "", headerLevel1Color, "Selected Replacement Timing", headerLevel3Color);
                    // The selected interval is a combo filled from ResultsForTableExpected,
                    // showing DisplayInterval and storing Interval. It is usable only while
                    // MaintenanceStudy.IsCalculated and DecisionIsEditable are both true.
                    ComboBoxColumnLayoutPattern sInterval = new ComboBoxColumnLayoutPattern(false, "Interval", "MaintenanceStudy.SelectedInterval",
                        "MaintenanceStudy.MaintenanceResults.ResultsForTableExpected", "DisplayInterval", "Interval", "MaintenanceStudy.IsCalculated", sGroup);
                    sInterval.IsEnabledBindingPaths.Add("DecisionIsEditable");
                    columnList.Add(sInterval);
                    columnList.Add(new ColumnLayoutPattern(false, "Total impact", "TotalBusinessImpactAtSelected", ColumnDataType.Byte, false, sGroup, ColumnLayoutPattern.HorizontalContentAlignmentEnum.Left));
                    break;
                // Codes that no case above handles fall back to the shared decision columns. A
                // code that is renamed here but not in the chooser would silently get the standard
                // set.
                default:
                    // All three colour parameters are passed on unchanged, so the standard columns
                    // use the caller's decision colours instead of the red and sky blue above.
                    AddStandardColumns(columnList, columnSetCode, c_DecisionHeaderLevel1Color, c_DecisionHeaderLevel2Color, c_DecisionHeaderLevel3Color);
                    break;
            }
        }

        /// <summary>
        /// Copies one definition item, and recursively its children, into storyboard s. The copy
        /// goes under parent, or under the root when parent is null. The item may instead be
        /// dropped or given synthesized children, and every kept page gets an empty column list
        /// that SetupStoryboard fills afterwards.
        /// </summary>
        public override void ProcessItem(ALVERO.SALVO.Common.Storyboard s, ALVERO.SALVO.Common.StoryboardDefinitionItem parent, ALVERO.SALVO.Common.StoryboardDefinitionItem sdi)
        {
            // Each definition item is copied into the batch storyboard rather than reused, so the
            // batch tree can be pruned and extended without touching the source storyboard.
            ALVERO.SALVO.Common.StoryboardDefinitionItem si = new ALVERO.SALVO.Common.StoryboardDefinitionItem(s, sdi.Key, sdi.Title, sdi.ItemType, sdi.Count, sdi.Discriminator, sdi.IconFileName, 100);
            // doThis decides whether the definition's own children are walked. Only the
            // risk-and-reliability branch sets it to false.
            bool doThis = true;
            // newChild is reused for each synthesized page. Each page is added to si.ChildPages
            // before the variable is overwritten, so no page is lost.
            ALVERO.SALVO.Common.StoryboardDefinitionItem newChild = null;
            // There are three outcomes: the item is discarded, it gets synthesized children, or
            // the default branch leaves it to be copied with its children walked below.
            switch (sdi.ItemType)
            {
                // Introduction, Results, Sensitivity and Report pages are dropped. si becomes
                // null, so neither they nor any of their children reach the tree or
                // StoryboardItemColumnMap.
                case (int)ALVERO.SALVO.Maintenance.MaintenanceStoryboardItemTypeEnum.ScenarioHeader:
                case (int)ALVERO.SALVO.Maintenance.MaintenanceStoryboardItemTypeEnum.ScenarioResults:
                case (int)ALVERO.SALVO.Maintenance.MaintenanceStoryboardItemTypeEnum.ScenarioSensitivityResults:
                case (int)ALVERO.SALVO.Maintenance.MaintenanceStoryboardItemTypeEnum.ScenarioConclusion:
                    {
                        si = null;
                        break;
                    }
                // Four fixed cost-pattern child pages are added under the smooth cashflow page.
                // Each child is built with item type 4 and its count 1 to 4, and SetupStoryboard
                // builds its binding paths and header texts from those values.
                case (int)ALVERO.SALVO.Maintenance.MaintenanceStoryboardItemTypeEnum.OperatingCosts:
                    {
                        // Keys are the source Discriminator plus a fixed suffix; for a
                        // discriminator X the keys run from XSmoothCashflow1 to XSmoothCashflow4.
                        // The arguments follow the order used at the top of the method: key,
                        // title, item type, Count, discriminator, icon, then the last value.
                        newChild = new ALVERO.SALVO.Common.StoryboardDefinitionItem(s, sdi.Discriminator + "SmoothCashflow1",
                            TranslationManager.GetTranslation("Lifespan.Batch.Fragments.CostsPattern") + " 1", 4, 1, sdi.Discriminator,
                            "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 100);
                        // IsUserDefinedTitle is set on every synthesized page in this method, and
                        // each title given is translated text followed by the page number.
                        newChild.IsUserDefinedTitle = true;
                        // Children go onto the copy si, not the source item sdi, which keeps the
                        // source storyboard unchanged.
                        si.ChildPages.Add(newChild);

                        newChild = new ALVERO.SALVO.Common.StoryboardDefinitionItem(s, sdi.Discriminator + "SmoothCashflow2",
                            TranslationManager.GetTranslation("Lifespan.Batch.Fragments.CostsPattern") + " 2", 4, 2, sdi.Discriminator,
                            "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 100);
                        newChild.IsUserDefinedTitle = true;
                        si.ChildPages.Add(newChild);

                        newChild = new ALVERO.SALVO.Common.StoryboardDefinitionItem(s, sdi.Discriminator + "SmoothCashflow3",
                            TranslationManager.GetTranslation("Lifespan.Batch.Fragments.CostsPattern") + " 3", 4, 3, sdi.Discriminator,
                            "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 100);
                        newChild.IsUserDefinedTitle = true;
                        si.ChildPages.Add(newChild);

                        newChild = new ALVERO.SALVO.Common.StoryboardDefinitionItem(s, sdi.Discriminator + "SmoothCashflow4",
                            TranslationManager.GetTranslation("Lifespan.Batch.Fragments.CostsPattern") + " 4", 4, 4, sdi.Discriminator,
                            "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 100);
                        newChild.IsUserDefinedTitle = true;
                        si.ChildPages.Add(newChild);

                        // Only the synthesized children get column lists here. The smooth cashflow
                        // page itself gets its list later, in the si != null block, so every page
                        // in the batch tree ends up with exactly one entry.
                        for (int i = 0; i < si.ChildPages.Count; i++)
                        {
                            // This loop runs before the recursion further down appends the
                            // definition's own children to si.ChildPages, so at this point the
                            // list holds only the four new pages. The recursive calls register the
                            // other children themselves. If the loop ran after them, those
                            // children would be registered a second time.
                            StoryboardItemColumnMap.Add(si.ChildPages[i], new List<ColumnLayoutPattern>());
                        }
                        break;
                    }
                // Risk and reliability is replaced by fixed child pages: two unplanned-replace
                // pages (type 10, counts 1 and 2) and three patch-and-continue pages (type 11,
                // counts 1 to 3). The count becomes the suffix of HasURn/HasPCn and, minus one,
                // the list index in the binding paths.
                case (int)ALVERO.SALVO.Maintenance.MaintenanceStoryboardItemTypeEnum.RiskAndReliability:
                    {
                        // The title is the translated RiskPattern text plus the number, so the
                        // second page reads "<RiskPattern text> 2". Keys follow the same
                        // Discriminator-plus-suffix rule as the cost patterns.
                        newChild = new ALVERO.SALVO.Common.StoryboardDefinitionItem(s, sdi.Discriminator + "UnplannedReplace1",
                            TranslationManager.GetTranslation("Maintenance.Batch.Fragments.RiskPattern") + " 1", 10, 1, sdi.Discriminator,
                            "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_unplanned.png", 100);
                        newChild.IsUserDefinedTitle = true;
                        si.ChildPages.Add(newChild);

                        newChild = new ALVERO.SALVO.Common.StoryboardDefinitionItem(s, sdi.Discriminator + "UnplannedReplace2",
                            TranslationManager.GetTranslation("Maintenance.Batch.Fragments.RiskPattern") + " 2", 10, 2, sdi.Discriminator,
                            "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_unplanned.png", 100);
                        newChild.IsUserDefinedTitle = true;
                        si.ChildPages.Add(newChild);

                        // Patch-and-continue counts restart at 1 and do not follow the
                        // unplanned-replace counts. Each fragment type is indexed into its own
                        // collection.
                        newChild = new ALVERO.SALVO.Common.StoryboardDefinitionItem(s, sdi.Discriminator + "PatchContinue1",
                            TranslationManager.GetTranslation("Maintenance.Batch.Fragments.FailuresPattern") + " 1", 11, 1, sdi.Discriminator,
                            "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_patchcontinue.png", 100);
                        newChild.IsUserDefinedTitle = true;
                        si.ChildPages.Add(newChild);

                        // Within one discriminator each synthesized key is unique because the
                        // suffixes differ: UnplannedReplace1 and 2, and PatchContinue1 to 3.
                        newChild = new ALVERO.SALVO.Common.StoryboardDefinitionItem(s, sdi.Discriminator + "PatchContinue2",
                            TranslationManager.GetTranslation("Maintenance.Batch.Fragments.FailuresPattern") + " 2",11, 2, sdi.Discriminator,
                            "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_patchcontinue.png", 100);
                        newChild.IsUserDefinedTitle = true;
                        si.ChildPages.Add(newChild);

                        newChild = new ALVERO.SALVO.Common.StoryboardDefinitionItem(s, sdi.Discriminator + "PatchContinue3",
                            TranslationManager.GetTranslation("Maintenance.Batch.Fragments.FailuresPattern") + " 3", 11, 3, sdi.Discriminator,
                            "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_patchcontinue.png", 100);
                        newChild.IsUserDefinedTitle = true;
                        si.ChildPages.Add(newChild);

                        // Unlike the cost-pattern branch, no definition children are added to
                        // si.ChildPages afterwards. So this loop sees all five pages, and the list
                        // stays at five.
                        for (int i = 0; i < si.ChildPages.Count; i++)
                        {
                            StoryboardItemColumnMap.Add(si.ChildPages[i], new List<ColumnLayoutPattern>());
                        }
                        // The definition's own children under risk and reliability are not walked,
                        // so the five pages above are the only sub-pages this branch contributes.
                        // The synthesized pages are not passed back into ProcessItem either.
                        doThis = false;
                        break;
                    }
                // Every other item is copied as built above, and its definition children are
                // walked in the block below.
                default:
                    {
                        break;
                    }
            }

            // Adding a page to the tree and giving it a column list happen together. A page that
            // is skipped must get neither, or SetupStoryboard would build columns for a page that
            // is never shown.
            if (si != null)
            {
                // A null parent marks a top-level item, which goes on the storyboard's root list.
                // Any other item goes under its already copied parent, so the batch tree mirrors
                // the source nesting without the dropped pages.
                if (parent == null)
                    s.ChildPagesRoot.Add(si);
                else
                    parent.ChildPages.Add(si);
                // The parent's entry is added before its children are processed, so map order
                // follows tree order from the top down.
                StoryboardItemColumnMap.Add(si, new List<ColumnLayoutPattern>());
                // For an operating-costs page the definition's children are appended after the
                // four synthesized pages, so they follow them in si.ChildPages.
                if (doThis)
                {
                    // Each child is processed with si, the copy, as its parent. A dropped child
                    // attaches nothing, and its subtree is never walked.
                    foreach (ALVERO.SALVO.Common.StoryboardDefinitionItem childSDI in sdi.ChildPages)
                        this.ProcessItem(s, si, childSDI);
                }
            }
        }

        /// <summary>
        /// The item codes must match the case labels in AddColumns. Recommended and Selected pass
        /// two extra true arguments that the other items leave out.
        /// </summary>
        public override void BuildResultsColumnChooserTree(ObservableCollection<ColumnChooserHeader> resultsColumnTree)
        {
            // Later lines address the header as index 0, so this relies on resultsColumnTree being
            // empty on entry. If it were not, the items would be added under whichever header is
            // first.
            resultsColumnTree.Add(new ColumnChooserHeader(true, "Maintenance.Batch.ColumnGroups.Results"));
            // In each item the first string is the code that AddColumns switches on, and the
            // second is its display key. Renaming a code here also requires the matching case
            // label there to change.
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Params", "Maintenance.Batch.ColumnGroups.Results.CalculationParameters"));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Recommended", "Maintenance.Batch.ColumnGroups.Results.Recommended", true, true));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Optimum", "Maintenance.Batch.ColumnGroups.Results.Optimum"));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Uncertainty", "Maintenance.Batch.ColumnGroups.Results.Uncertainty"));
            // The Compliance code is shown under the Constrained key and the Shine code under the
            // Preferred key, so label and code differ for these two.
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Compliance", "Maintenance.Batch.ColumnGroups.Results.Constrained"));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Shine", "Maintenance.Batch.ColumnGroups.Results.Preferred"));
            // Selected is added last, so it is the last item under the results header.
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Selected", "Maintenance.Batch.ColumnGroups.Results.Selected", true, true));
        }

    }
}
