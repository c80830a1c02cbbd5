/*
 * Builds the batch-editing grid layout for inspection studies. It decides which storyboard pages
 * exist, which columns each page shows, and which extra column sets a user can pick.
 * SetupStoryboard copies the inspection storyboard definition through ProcessItem, which drops the
 * scenario pages and opens an empty column list in StoryboardItemColumnMap for every page it
 * keeps; SetupStoryboard then fills each list according to the page type. AddColumns answers
 * requests for named column sets, and the two Build...ColumnChooserTree methods publish the codes
 * that can be requested, so those codes and the case labels in AddColumns must stay in step. Most
 * columns tie a translation key or a translated header to a binding path, a data type, enabling or
 * read-only conditions, and a coloured group header.
 */
using ALVERO.SALVO.Inspection;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// Overrides the hooks of BatchModuleStoryboardAdaptor for the inspection module. It declares
    /// no fields of its own: all state lives in BatchColumnsStoryboard and StoryboardItemColumnMap,
    /// which come from the base class, and every method here either fills them or reads the
    /// column-set codes they rely on.
    /// </summary>
    public class BatchInspectionStoryboardAdaptor : BatchModuleStoryboardAdaptor
    {
        /// <summary>
        /// Does no work, so the object has no layout yet: the storyboard and
        /// StoryboardItemColumnMap get their entries only once SetupStoryboard runs and calls
        /// ProcessItem.
        /// </summary>
        public BatchInspectionStoryboardAdaptor()
        {
        }

        /// <summary>
        /// Works in two passes in a fixed order. First, ProcessItem copies the definition tree and
        /// creates one empty column list per kept page. Second, the loop over
        /// StoryboardItemColumnMap fills those lists. If the passes were swapped, the second would
        /// find no keys and no page would get columns. A page whose type has no case in the switch
        /// keeps an empty list.
        /// </summary>
        public override void SetupStoryboard()
        {
            // Shared header colours. Levels 1 and 2 are red at alpha 50, which is 50/255, about
            // 0.2 opacity; level 3 is sky blue. The PlanningDetails case passes these directly,
            // and the other cases pass per-page copies that hold the same values.
            Color HeaderLevel1Color = Color.FromArgb(50, 255, 0, 0);
            Color HeaderLevel2Color = Color.FromArgb(50, 255, 0, 0);
            Color HeaderLevel3Color = Colors.SkyBlue;

            // The source tree to copy. Only its root items are walked here, and ProcessItem
            // recurses into their descendants.
            Storyboard orig = InspectionStoryboardDefinition.GetInspectionStoryboard();

            // Each call builds a fresh storyboard and replaces any earlier BatchColumnsStoryboard.
            // Every copy that ProcessItem makes is attached to this new instance.
            this.BatchColumnsStoryboard = new Storyboard("BatchInspection");
            foreach (StoryboardDefinitionItem sdi in orig.ChildPagesRoot)
            {
                // Passing null as the parent marks a root item, so ProcessItem adds the copy to
                // ChildPagesRoot instead of to some parent's ChildPages.
                ProcessItem(this.BatchColumnsStoryboard, null, sdi);
            }

            // The keys are the copies made by ProcessItem, not the original definition items, so
            // the column lists belong to the new storyboard. Inside the loop only the contents of
            // the lists change; no key is added to or removed from the map.
            foreach (var storyboardItem in StoryboardItemColumnMap.Keys)
            {
                // Per-page copies of the three shared colours. They hold the same values, so the
                // cases that use them and the PlanningDetails case that uses the originals end up
                // with the same colours.
                Color headerLevel1Color = HeaderLevel1Color;
                Color headerLevel2Color = HeaderLevel2Color;
                Color headerLevel3Color = HeaderLevel3Color;
                // This list is the same instance that is stored in the map, so each columns.Add
                // below fills the map entry directly. Entries are appended in the order they are
                // written.
                List<ColumnLayoutPattern> columns = StoryboardItemColumnMap[storyboardItem];

                // ItemType is cast to the inspection enum. No scenario type reaches this switch,
                // because ProcessItem gave those items no map entry.
                InspectionStoryboardItemTypeEnum thisItemType = (InspectionStoryboardItemTypeEnum)storyboardItem.ItemType;
                switch (thisItemType)
                {
                    case InspectionStoryboardItemTypeEnum.PlanningDetails:

                        // Each GroupHeaderLayoutPattern pairs one translation key with colours for
                        // three header levels. Several columns below receive the same header
                        // object, which places them under one shared group.
                        GroupHeaderLayoutPattern layoutPattern_WasOptimum =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PlanningDetails.PlanningDetails",
                                HeaderLevel1Color,
                                HeaderLevel2Color,
                                HeaderLevel3Color);

                        // Group header for the task name and description columns.
                        GroupHeaderLayoutPattern layoutPattern_Task =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PlanningDetails.PlannedTask",
                                HeaderLevel1Color,
                                HeaderLevel2Color,
                                HeaderLevel3Color);

                        // Group header for the scheduling block: time unit, interval and date last
                        // inspected.
                        GroupHeaderLayoutPattern layoutPattern_Scheduling =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PlanningDetails.Scheduling",
                                HeaderLevel1Color,
                                HeaderLevel2Color,
                                HeaderLevel3Color);

                        // Group header for the four yes/no factor columns.
                        GroupHeaderLayoutPattern layoutPattern_Factors =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PlanningDetails.Factors",
                                HeaderLevel1Color,
                                HeaderLevel2Color,
                                HeaderLevel3Color);

                        // Group header for the direct cost column only. The other cost columns use
                        // the downtime and penalty headers.
                        GroupHeaderLayoutPattern layoutPattern_CostsDirect =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PlanningDetails.CostsDirect",
                                HeaderLevel1Color,
                                HeaderLevel2Color,
                                HeaderLevel3Color);

                        // Unlike the key-based headers, this one uses the six-argument form and
                        // gets ready-made text for each level. Level 3 puts the enterprise
                        // DowntimeLabel in front of the translated text, so a label "Outage"
                        // followed by a translation "costs" would read "Outage costs". The texts
                        // are fixed once, when SetupStoryboard runs.
                        GroupHeaderLayoutPattern layoutPattern_CostsDowntime =
                            new GroupHeaderLayoutPattern(
                               TranslationManager.GetTranslation("Inspection.Batch.PlanningDetails.CostsDowntime.Level1"),
                               HeaderLevel1Color,
                               TranslationManager.GetTranslation("Inspection.Batch.PlanningDetails.CostsDowntime.Level2"),
                               HeaderLevel2Color,
                               DefaultManager.EnterpriseDefaults.DowntimeLabel + " " + TranslationManager.GetTranslation("Inspection.Batch.PlanningDetails.CostsDowntime.Level3"),
                               HeaderLevel3Color);

                        // Group header for the penalty and custom cost columns, which close the
                        // planning cost block.
                        GroupHeaderLayoutPattern layoutPattern_CostsPenalty =
                           new GroupHeaderLayoutPattern(
                               "Inspection.Batch.PlanningDetails.CostsPenalty",
                               HeaderLevel1Color,
                               HeaderLevel2Color,
                               HeaderLevel3Color);

                        // A darker red at alpha 75, paired with a gray level 3, gives the two
                        // opportunity groups colours that differ from the other planning headers.
                        Color Red_75_192_0_0 = Color.FromArgb(75, 192, 0, 0);
                        GroupHeaderLayoutPattern layoutPattern_Uncertainty =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PlanningDetails.Opportunity",
                                Red_75_192_0_0,
                                Red_75_192_0_0,
                                Colors.Gray);

                        GroupHeaderLayoutPattern layoutPattern_UncertaintyImpact =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PlanningDetails.OpportunityBenefits",
                                Red_75_192_0_0,
                                Red_75_192_0_0,
                                Colors.Gray);

                        // The first argument is true wherever a translation key follows, and false
                        // wherever the header text has already been translated here. The arguments
                        // after it are the binding path, the data type, a path such as
                        // DecisionIsEditable (or the literal false) in the editability position,
                        // and the group header. Both of these columns bind under Study.
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PlanningDetails.TaskName", "Study.TaskName", ColumnDataType.Text, "DecisionIsEditable", layoutPattern_Task));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PlanningDetails.TaskDescription", "Study.TaskDescription", ColumnDataType.Text, "DecisionIsEditable", layoutPattern_Task));

                        // A column built from the group header object alone. The same WasOptimum
                        // header object is added this way three times in this case, each time
                        // ahead of a block of columns.
                        columns.Add(new ColumnLayoutPattern(layoutPattern_WasOptimum));
                        // Four factors bound as Bool. HasFindingHiddenFailures appears again as
                        // the first column of the HiddenFailureRisks page and binds the same Study
                        // path there.
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PlanningDetails.HasFindingHiddenFailures", "Study.HasFindingHiddenFailures", ColumnDataType.Bool, "DecisionIsEditable", layoutPattern_Factors));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PlanningDetails.HasMonitoringToPredictFailure", "Study.HasMonitoringToPredictFailure", ColumnDataType.Bool, "DecisionIsEditable", layoutPattern_Factors));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PlanningDetails.HasConstraints", "Study.HasConstraints", ColumnDataType.Bool, "DecisionIsEditable", layoutPattern_Factors));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PlanningDetails.HasShine", "Study.HasShine", ColumnDataType.Bool, "DecisionIsEditable", layoutPattern_Factors));

                        columns.Add(new ColumnLayoutPattern(layoutPattern_WasOptimum));
                        // Scheduling block. CustomTimeUnitsPerYear and CurrentInterval are Double,
                        // and DateLastInspected is DateTime. DateLastInspected is reused in both
                        // the Inspections and Measurements sets of AddColumns.
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PlanningDetails.CustomTimeUnitName", "Study.CustomTimeUnitName", ColumnDataType.Text, "DecisionIsEditable", layoutPattern_Scheduling));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PlanningDetails.CustomTimeUnitsPerYear", "Study.CustomTimeUnitsPerYear", ColumnDataType.Double, "DecisionIsEditable", layoutPattern_Scheduling));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PlanningDetails.CurrentInterval", "Study.CurrentInterval", ColumnDataType.Double, "DecisionIsEditable", layoutPattern_Scheduling));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PlanningDetails.DateLastInspected", "Study.DateLastInspected", ColumnDataType.DateTime, "DecisionIsEditable", layoutPattern_Scheduling));

                        columns.Add(new ColumnLayoutPattern(layoutPattern_WasOptimum));
                        // The three opportunity columns bind under InspectionStudy, not Study. The
                        // first one uses the darker Uncertainty header and the other two use the
                        // impact header.
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PlanningDetails.OpportunityInterval", "InspectionStudy.OpportunityInterval", ColumnDataType.Double, "DecisionIsEditable", layoutPattern_Uncertainty));
                        // The header text is translated here with DowntimeLabel as an argument, so
                        // the first argument is false. The same pattern is used for every downtime
                        // duration, rate and total column in this class.
                        columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Inspection.Batch.PlanningDetails.OpportunityAffectsDowntime", DefaultManager.EnterpriseDefaults.DowntimeLabel), "InspectionStudy.OpportunityAffectsDowntime", ColumnDataType.Bool, "DecisionIsEditable", layoutPattern_UncertaintyImpact));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PlanningDetails.OpportunityAffectsPenalty", "InspectionStudy.OpportunityAffectsPenalty", ColumnDataType.Bool, "DecisionIsEditable", layoutPattern_UncertaintyImpact));

                        // The planning cost block: direct, downtime duration, default-rate flag,
                        // rate, total, penalty and custom costs. The HiddenFailureRisks page
                        // repeats it under Study.FailureFinding, and the PredictedFailure page
                        // uses the same fields twice under InspectionStudy.FailurePrediction.
                        columns.Add(new ColumnLayoutPattern(true, "General.Batch.Costs.DirectCosts", "Study.DirectCosts", ColumnDataType.Money, "DecisionIsEditable", layoutPattern_CostsDirect));
                        columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("General.Batch.Costs.DowntimePenaltyCosts.Duration_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.DowntimePenaltyCosts.Duration", ColumnDataType.Money, "DecisionIsEditable", layoutPattern_CostsDowntime));
                        columns.Add(new ColumnLayoutPattern(true, "General.Batch.Costs.DowntimePenaltyCosts.UseDefaultRate", "Study.DowntimePenaltyCosts.UseDefaultRate", ColumnDataType.Bool, "DecisionIsEditable", layoutPattern_CostsDowntime));
                        // The rate column is kept in a variable so that a condition can be added
                        // after construction. UseDefaultRate, the flag bound in the column just
                        // before it, goes into IsReadOnlyBindingPaths.
                        ColumnLayoutPattern CLP_DowntimePenaltyCosts_Rate = new ColumnLayoutPattern(false, TranslationManager.GetTranslation("General.Batch.Costs.DowntimePenaltyCosts.Rate_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.DowntimePenaltyCosts.Rate", ColumnDataType.Money, "DecisionIsEditable", layoutPattern_CostsDowntime);
                        CLP_DowntimePenaltyCosts_Rate.IsReadOnlyBindingPaths.Add("Study.DowntimePenaltyCosts.UseDefaultRate");
                        columns.Add(CLP_DowntimePenaltyCosts_Rate);
                        // The total passes the literal false in the position where other columns
                        // name an editability path, and it is typed Text, not Money.
                        columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("General.Batch.Costs.DowntimePenaltyCosts.Total_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.DowntimePenaltyCosts.Total", ColumnDataType.Text, false, layoutPattern_CostsDowntime)); 
                        columns.Add(new ColumnLayoutPattern(true, "General.Batch.Costs.PenaltyCosts", "Study.PenaltyCosts", ColumnDataType.Money, "DecisionIsEditable", layoutPattern_CostsPenalty));
                        // Custom costs bind the Expected member, are typed Double, and get
                        // DecisionVersion.CustomImpactInUse as an extra enabling path. All four
                        // custom-cost columns in SetupStoryboard add that same path.
                        ColumnLayoutPattern CLP_CustomCosts3 = new ColumnLayoutPattern(true, "General.Batch.Costs.CustomCosts", "Study.CustomCosts.Expected", ColumnDataType.Double, "DecisionIsEditable", layoutPattern_CostsPenalty);
                        CLP_CustomCosts3.IsEnabledBindingPaths.Add("DecisionVersion.CustomImpactInUse");
                        columns.Add(CLP_CustomCosts3);
                        break;

                    // On this page, every column after the first follows HiddenFailureIsEditable.
                    // Only HasFindingHiddenFailures uses DecisionIsEditable, which matches its
                    // twin on the PlanningDetails page.
                    case InspectionStoryboardItemTypeEnum.HiddenFailureRisks:

                        GroupHeaderLayoutPattern layoutPattern_FindingHiddenFailure =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.HiddenFailureRisks.HiddenFailureRisks",
                                headerLevel1Color,
                                "Hidden failure risks",
                                headerLevel2Color,
                                "",
                                headerLevel3Color);

                        // Group header for the four found-failed and reduced-risk columns.
                        GroupHeaderLayoutPattern layoutPattern_FoundFailedByTimeEvent =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.HiddenFailureRisks.Failure",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        // Group header for IntroducedRiskPercent, which is the only column placed
                        // under it.
                        GroupHeaderLayoutPattern layoutPattern_HiddenFailureIntroducedRisk =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.HiddenFailureRisks.IntroducedRisks",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        // Group header for the detection probability and system call-rate columns.
                        GroupHeaderLayoutPattern layoutPattern_HiddenFailureDetection =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.HiddenFailureRisks.Detection",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        // Group header for the cost block bound under Study.FailureFinding.
                        GroupHeaderLayoutPattern layoutPattern_HiddenFailureCostsFromTaskDefinition =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.HiddenFailureRisks.Costs",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.HiddenFailureRisks.HasFindingHiddenFailures", "Study.HasFindingHiddenFailures", ColumnDataType.Bool, "DecisionIsEditable", layoutPattern_FindingHiddenFailure));

                        // IntroducedRiskPercent is added before the found-failed columns, even
                        // though its header object is declared after theirs. Columns follow the
                        // order of the Add calls, not the order of the declarations.
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.HiddenFailureRisks.IntroducedRiskPercent", "Study.FailureFinding.IntroducedRiskPercent", ColumnDataType.Percent, "HiddenFailureIsEditable", layoutPattern_HiddenFailureIntroducedRisk));

                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.HiddenFailureRisks.FoundFailedPercentage", "Study.FailureFinding.FoundFailedPercentage", ColumnDataType.Percent, "HiddenFailureIsEditable", layoutPattern_FoundFailedByTimeEvent));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.HiddenFailureRisks.FoundFailedByTime", "Study.FailureFinding.FoundFailedByTime", ColumnDataType.Double, "HiddenFailureIsEditable", layoutPattern_FoundFailedByTimeEvent));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.HiddenFailureRisks.ReductionInRiskPercentage", "Study.FailureFinding.ReductionInRiskPercentage", ColumnDataType.Percent, "HiddenFailureIsEditable", layoutPattern_FoundFailedByTimeEvent));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.HiddenFailureRisks.PeriodOfReducedRisk", "Study.FailureFinding.PeriodOfReducedRisk", ColumnDataType.Percent, "HiddenFailureIsEditable", layoutPattern_FoundFailedByTimeEvent));

                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.HiddenFailureRisks.DetectionProbabilityPercent", "Study.FailureFinding.DetectionProbabilityPercent", ColumnDataType.Percent, "HiddenFailureIsEditable", layoutPattern_HiddenFailureDetection));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.HiddenFailureRisks.RateCallOnSystem", "Study.FailureFinding.RateCallOnSystem", ColumnDataType.Percent, "HiddenFailureIsEditable", layoutPattern_HiddenFailureDetection));

                        // A header-only column that reuses the first header object of this page,
                        // placed just before the cost block.
                        columns.Add(new ColumnLayoutPattern(layoutPattern_FindingHiddenFailure));
                        // Cost columns bound under Study.FailureFinding. The rate becomes
                        // read-only through FailureFinding's own UseDefaultRate, not through the
                        // planning page flag.
                        columns.Add(new ColumnLayoutPattern(true, "General.Batch.Costs.DirectCosts", "Study.FailureFinding.DirectCosts", ColumnDataType.Money, "HiddenFailureIsEditable", layoutPattern_HiddenFailureCostsFromTaskDefinition));
                        columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("General.Batch.Costs.DowntimePenaltyCosts.Duration_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.FailureFinding.DowntimePenaltyCosts.Duration", ColumnDataType.Money, "HiddenFailureIsEditable", layoutPattern_HiddenFailureCostsFromTaskDefinition));
                        columns.Add(new ColumnLayoutPattern(true, "General.Batch.Costs.DowntimePenaltyCosts.UseDefaultRate", "Study.FailureFinding.DowntimePenaltyCosts.UseDefaultRate", ColumnDataType.Bool, "HiddenFailureIsEditable", layoutPattern_HiddenFailureCostsFromTaskDefinition));
                        ColumnLayoutPattern CLP_DowntimePenaltyCosts_Rate2 = new ColumnLayoutPattern(false, TranslationManager.GetTranslation("General.Batch.Costs.DowntimePenaltyCosts.Rate_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.FailureFinding.DowntimePenaltyCosts.Rate", ColumnDataType.Money, "HiddenFailureIsEditable", layoutPattern_HiddenFailureCostsFromTaskDefinition);
                        CLP_DowntimePenaltyCosts_Rate2.IsReadOnlyBindingPaths.Add("Study.FailureFinding.DowntimePenaltyCosts.UseDefaultRate");
                        columns.Add(CLP_DowntimePenaltyCosts_Rate2);
                        columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("General.Batch.Costs.DowntimePenaltyCosts.Total_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.FailureFinding.DowntimePenaltyCosts.Total", ColumnDataType.Text, false, layoutPattern_HiddenFailureCostsFromTaskDefinition));
                        columns.Add(new ColumnLayoutPattern(true, "General.Batch.Costs.PenaltyCosts", "Study.FailureFinding.PenaltyCosts", ColumnDataType.Money, "HiddenFailureIsEditable", layoutPattern_HiddenFailureCostsFromTaskDefinition));
                        // Custom costs again carry CustomImpactInUse as an enabling path on top of
                        // HiddenFailureIsEditable.
                        ColumnLayoutPattern CLP_CustomCosts4 = new ColumnLayoutPattern(true, "General.Batch.Costs.CustomCosts", "Study.FailureFinding.CustomCosts.Expected", ColumnDataType.Double, "HiddenFailureIsEditable", layoutPattern_HiddenFailureCostsFromTaskDefinition);
                        CLP_CustomCosts4.IsEnabledBindingPaths.Add("DecisionVersion.CustomImpactInUse");
                        columns.Add(CLP_CustomCosts4);
                        break;

                    // All six columns follow FailurePredictionIsEditable.
                    // MeasurementIncreaseToFailure is the only Bool. Accuracy and asset count each
                    // sit alone under their own header.
                    case InspectionStoryboardItemTypeEnum.PredictedMeasurement:

                        GroupHeaderLayoutPattern layoutPattern_FailurePrediction1 =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PredictedMeasurement.Deterioration",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        GroupHeaderLayoutPattern layoutPattern_FailurePrediction2 =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PredictedMeasurement.Accuracy",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        GroupHeaderLayoutPattern layoutPattern_FailurePrediction3 =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PredictedMeasurement.Assets",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        // Deterioration header block: symptoms, description and unit as Text, then
                        // the increase-to-failure flag.
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedMeasurement.DeteriorationSymptoms", "Study.FailurePrediction.DeteriorationSymptoms", ColumnDataType.Text, "FailurePredictionIsEditable", layoutPattern_FailurePrediction1));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedMeasurement.MeasurementDescription", "Study.FailurePrediction.MeasurementDescription", ColumnDataType.Text, "FailurePredictionIsEditable", layoutPattern_FailurePrediction1));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedMeasurement.MeasurementUnit", "Study.FailurePrediction.MeasurementUnit", ColumnDataType.Text, "FailurePredictionIsEditable", layoutPattern_FailurePrediction1));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedMeasurement.MeasurementIncreaseToFailure", "Study.FailurePrediction.MeasurementIncreaseToFailure", ColumnDataType.Bool, "FailurePredictionIsEditable", layoutPattern_FailurePrediction1));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedMeasurement.MeasurementAccuracy", "Study.FailurePrediction.MeasurementAccuracy", ColumnDataType.Double, "FailurePredictionIsEditable", layoutPattern_FailurePrediction2));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedMeasurement.MeasurementNumberOfAssets", "Study.FailurePrediction.MeasurementNumberOfAssets", ColumnDataType.Double, "FailurePredictionIsEditable", layoutPattern_FailurePrediction3));

                        break;

                    // The initiation columns form a chain of conditions. Random initiation,
                    // multiple start points, initiation frequency and diagnosis threshold all
                    // carry DeteriorationAlreadyStarted in IsReadOnlyBindingPaths. The last three
                    // also carry DeteriorationRandomInitiation in IsEnabledBindingPaths.
                    case InspectionStoryboardItemTypeEnum.PredictedDeterioration:

                        GroupHeaderLayoutPattern layoutPattern_FailurePredictionDeterioration =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PredictedDeterioration.Commencement",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        GroupHeaderLayoutPattern layoutPattern_FailurePredictionDeterioration1 =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PredictedDeterioration.Condition",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        GroupHeaderLayoutPattern layoutPattern_FailurePredictionDeterioration2 =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PredictedDeterioration.Progression",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        // DeteriorationAlreadyStarted is added first, ahead of the columns whose
                        // conditions refer to it.
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedDeterioration.DeteriorationAlreadyStarted", "Study.FailurePrediction.DeteriorationAlreadyStarted", ColumnDataType.Bool, "FailurePredictionIsEditable", layoutPattern_FailurePredictionDeterioration));
                        ColumnLayoutPattern CLP_DeteriorationRandomInitiation = new ColumnLayoutPattern(true, "Inspection.Batch.PredictedDeterioration.DeteriorationRandomInitiation", "Study.FailurePrediction.DeteriorationRandomInitiation", ColumnDataType.Bool, "FailurePredictionIsEditable", layoutPattern_FailurePredictionDeterioration);
                        CLP_DeteriorationRandomInitiation.IsReadOnlyBindingPaths.Add("Study.FailurePrediction.DeteriorationAlreadyStarted");
                        columns.Add(CLP_DeteriorationRandomInitiation);
                        ColumnLayoutPattern CLP_DeteriorationMultipleStartpoints = new ColumnLayoutPattern(true, "Inspection.Batch.PredictedDeterioration.DeteriorationMultipleStartpoints", "DeteriorationMultipleStartpoints", ColumnDataType.Bool, "FailurePredictionIsEditable", layoutPattern_FailurePredictionDeterioration);
                        CLP_DeteriorationMultipleStartpoints.IsEnabledBindingPaths.Add("Study.FailurePrediction.DeteriorationRandomInitiation");
                        CLP_DeteriorationMultipleStartpoints.IsReadOnlyBindingPaths.Add("Study.FailurePrediction.DeteriorationAlreadyStarted");
                        columns.Add(CLP_DeteriorationMultipleStartpoints);
                        // The nominal measurement has no extra condition. It is also offered in
                        // the Measurements set of AddColumns.
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedDeterioration.DeteriorationNominalMeasurement", "Study.FailurePrediction.DeteriorationNominalMeasurement", ColumnDataType.Double, "FailurePredictionIsEditable", layoutPattern_FailurePredictionDeterioration));
                        // The initiation frequency is typed Percent and depends on both random
                        // initiation (to enable) and already started (to make read-only).
                        ColumnLayoutPattern CLP_DeteriorationInitiationFrequency = new ColumnLayoutPattern(true, "Inspection.Batch.PredictedDeterioration.DeteriorationInitiationFrequency", "Study.FailurePrediction.DeteriorationInitiationFrequency", ColumnDataType.Percent, "FailurePredictionIsEditable", layoutPattern_FailurePredictionDeterioration);
                        CLP_DeteriorationInitiationFrequency.IsEnabledBindingPaths.Add("Study.FailurePrediction.DeteriorationRandomInitiation");
                        CLP_DeteriorationInitiationFrequency.IsReadOnlyBindingPaths.Add("Study.FailurePrediction.DeteriorationAlreadyStarted");
                        columns.Add(CLP_DeteriorationInitiationFrequency);
                        ColumnLayoutPattern CLP_DeterioraionThreshouldOfDiagnosis = new ColumnLayoutPattern(true, "Inspection.Batch.PredictedDeterioration.DeteriorationThreshouldOfDiagnosis", "Study.FailurePrediction.DeteriorationThreshouldOfDiagnosis", ColumnDataType.Double, "FailurePredictionIsEditable", layoutPattern_FailurePredictionDeterioration);
                        CLP_DeterioraionThreshouldOfDiagnosis.IsEnabledBindingPaths.Add("Study.FailurePrediction.DeteriorationRandomInitiation");
                        CLP_DeterioraionThreshouldOfDiagnosis.IsReadOnlyBindingPaths.Add("Study.FailurePrediction.DeteriorationAlreadyStarted");
                        columns.Add(CLP_DeterioraionThreshouldOfDiagnosis);

                        // The current measurement is the only column under the Condition header.
                        // It also appears in the Measurements set.
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedDeterioration.DeteriorationCurrentMeasurement", "Study.FailurePrediction.DeteriorationCurrentMeasurement", ColumnDataType.Double, "FailurePredictionIsEditable", layoutPattern_FailurePredictionDeterioration1));

                        // Progression block: average and extreme case are Percent, and the
                        // exceeded percentage is Double.
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedDeterioration.DeteriorationAverage", "Study.FailurePrediction.DeteriorationAverage", ColumnDataType.Percent, "FailurePredictionIsEditable", layoutPattern_FailurePredictionDeterioration2));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedDeterioration.DeteriorationExtremeCase", "Study.FailurePrediction.DeteriorationExtremeCase", ColumnDataType.Percent, "FailurePredictionIsEditable", layoutPattern_FailurePredictionDeterioration2));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedDeterioration.DeteriorationExtremeExceededPercentage", "Study.FailurePrediction.DeteriorationExtremeExceededPercentage", ColumnDataType.Double, "FailurePredictionIsEditable", layoutPattern_FailurePredictionDeterioration2));
                        break;

                    // Four headers: permissible limit, limit costs, operational failure, and
                    // operational costs. FailureHasPermissibleLimit gates most of the limit
                    // columns, and the limit cost block is also gated by
                    // FailureHasCostsIfPassingLimit.
                    case InspectionStoryboardItemTypeEnum.PredictedFailure:

                        GroupHeaderLayoutPattern layoutPattern_FailureOperationalFailure1 =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PredictedFailure.Permissible",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        GroupHeaderLayoutPattern layoutPattern_FailureOperationalFailure2 =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PredictedFailure.PermissibleCosts",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        GroupHeaderLayoutPattern layoutPattern_FailureOperationalFailure3 =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PredictedFailure.Operational",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        GroupHeaderLayoutPattern layoutPattern_FailureOperationalFailure4 =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.PredictedFailure.OperationalCosts",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        // The limit reason and the limit flag come first; the columns after them
                        // refer to this flag.
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedFailure.FailurePermissibleLimitReason", "Study.FailurePrediction.FailurePermissibleLimitReason", ColumnDataType.Text, "FailurePredictionIsEditable", layoutPattern_FailureOperationalFailure1));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedFailure.FailureHasPermissibleLimit", "Study.FailurePrediction.FailureHasPermissibleLimit", ColumnDataType.Bool, "FailurePredictionIsEditable", layoutPattern_FailureOperationalFailure1));
                        // The limit value and the costs-if-passing flag both get
                        // FailureHasPermissibleLimit as an enabling path.
                        ColumnLayoutPattern CLP_FailurePermissibleLimit = new ColumnLayoutPattern(true, "Inspection.Batch.PredictedFailure.FailurePermissibleLimit", "Study.FailurePrediction.FailurePermissibleLimit", ColumnDataType.Double, "FailurePredictionIsEditable", layoutPattern_FailureOperationalFailure1);
                        CLP_FailurePermissibleLimit.IsEnabledBindingPaths.Add("Study.FailurePrediction.FailureHasPermissibleLimit");
                        columns.Add(CLP_FailurePermissibleLimit);
                        ColumnLayoutPattern CLP_FailureHasCostsIfPassingLimit = new ColumnLayoutPattern(true, "Inspection.Batch.PredictedFailure.FailureHasCostsIfPassingLimit", "Study.FailurePrediction.FailureHasCostsIfPassingLimit", ColumnDataType.Bool, "FailurePredictionIsEditable", layoutPattern_FailureOperationalFailure1);
                        CLP_FailureHasCostsIfPassingLimit.IsEnabledBindingPaths.Add("Study.FailurePrediction.FailureHasPermissibleLimit");
                        columns.Add(CLP_FailureHasCostsIfPassingLimit);

                        // A header-only column built from the permissible-limit header, placed
                        // before the limit cost block.
                        columns.Add(new ColumnLayoutPattern(layoutPattern_FailureOperationalFailure1));
                        // The longer constructor takes two more paths after the editability path;
                        // here they are the two limit flags. The cost columns bind under
                        // InspectionStudy.FailurePrediction, while the flags bind under
                        // Study.FailurePrediction.
                        columns.Add(new ColumnLayoutPattern(true, "General.Batch.Costs.DirectCosts", "InspectionStudy.FailurePrediction.PermissibleLimitDirectCosts", ColumnDataType.Money, "FailurePredictionIsEditable", "Study.FailurePrediction.FailureHasPermissibleLimit", "Study.FailurePrediction.FailureHasCostsIfPassingLimit", layoutPattern_FailureOperationalFailure2));
                        columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("General.Batch.Costs.DowntimePenaltyCosts.Duration_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "InspectionStudy.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.Duration", ColumnDataType.Money, "FailurePredictionIsEditable", "Study.FailurePrediction.FailureHasPermissibleLimit", "Study.FailurePrediction.FailureHasCostsIfPassingLimit", layoutPattern_FailureOperationalFailure2));
                        columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("General.Batch.Costs.DowntimePenaltyCosts.Rate_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "InspectionStudy.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.Rate", ColumnDataType.Money, "FailurePredictionIsEditable", "Study.FailurePrediction.FailureHasPermissibleLimit", "Study.FailurePrediction.FailureHasCostsIfPassingLimit", layoutPattern_FailureOperationalFailure2));
                        columns.Add(new ColumnLayoutPattern(true, "General.Batch.Costs.DowntimePenaltyCosts.UseDefaultRate", "InspectionStudy.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.UseDefaultRate", ColumnDataType.Bool, "FailurePredictionIsEditable", "Study.FailurePrediction.FailureHasPermissibleLimit", "Study.FailurePrediction.FailureHasCostsIfPassingLimit", layoutPattern_FailureOperationalFailure2));
                        // The limit total uses the shorter form with false and carries neither
                        // limit flag, unlike the other limit cost columns.
                        columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("General.Batch.Costs.DowntimePenaltyCosts.Total_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "InspectionStudy.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.Total", ColumnDataType.Text, false, layoutPattern_FailureOperationalFailure2));
                        columns.Add(new ColumnLayoutPattern(true, "General.Batch.Costs.PenaltyCosts", "InspectionStudy.FailurePrediction.PermissibleLimitPenaltyCosts", ColumnDataType.Money, "FailurePredictionIsEditable", "Study.FailurePrediction.FailureHasPermissibleLimit", "Study.FailurePrediction.FailureHasCostsIfPassingLimit", layoutPattern_FailureOperationalFailure2));
                        // Built with the short constructor and then given, through
                        // IsEnabledBindingPaths, the same two limit flags as its neighbours plus
                        // CustomImpactInUse. It therefore carries three enabling paths in addition
                        // to FailurePredictionIsEditable.
                        ColumnLayoutPattern CLP_CustomCosts1 = new ColumnLayoutPattern(true, "General.Batch.Costs.CustomCosts", "InspectionStudy.FailurePrediction.PermissibleLimitCustomCosts.Expected", ColumnDataType.Double, "FailurePredictionIsEditable", layoutPattern_FailureOperationalFailure2);
                        CLP_CustomCosts1.IsEnabledBindingPaths.Add("Study.FailurePrediction.FailureHasCostsIfPassingLimit");
                        CLP_CustomCosts1.IsEnabledBindingPaths.Add("Study.FailurePrediction.FailureHasPermissibleLimit");
                        CLP_CustomCosts1.IsEnabledBindingPaths.Add("DecisionVersion.CustomImpactInUse");
                        columns.Add(CLP_CustomCosts1);
                        // A header-only column built from the limit-costs header, placed before
                        // the operational block.
                        columns.Add(new ColumnLayoutPattern(layoutPattern_FailureOperationalFailure2));
                        // These four columns use the constructor that takes one extra path.
                        // IsFailureByPermissibleLimit depends on FailureHasPermissibleLimit, the
                        // uncertainty factor depends on IsFailureByPermissibleLimit, and both
                        // average-point columns depend on FailureIsFailureByAverageUncertainty, a
                        // flag that has no column of its own in this class.
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedFailure.FailureIsFailureByPermissibleLimit", "Study.FailurePrediction.FailureIsFailureByPermissibleLimit", ColumnDataType.Bool, "FailurePredictionIsEditable", "Study.FailurePrediction.FailureHasPermissibleLimit", layoutPattern_FailureOperationalFailure3));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedFailure.FailureFailurePointUncertaintyFactor", "Study.FailurePrediction.FailureFailurePointUncertaintyFactor", ColumnDataType.Double, "FailurePredictionIsEditable", "Study.FailurePrediction.FailureIsFailureByPermissibleLimit", layoutPattern_FailureOperationalFailure1));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedFailure.FailureAveragePointOfFailure", "Study.FailurePrediction.FailureAveragePointOfFailure", ColumnDataType.Double, "FailurePredictionIsEditable", "Study.FailurePrediction.FailureIsFailureByAverageUncertainty", layoutPattern_FailureOperationalFailure1));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedFailure.FailureAveragePointOfFailureUncertainty", "Study.FailurePrediction.FailureAveragePointOfFailureUncertainty", ColumnDataType.Double, "FailurePredictionIsEditable", "Study.FailurePrediction.FailureIsFailureByAverageUncertainty", layoutPattern_FailureOperationalFailure1));
                        // A header-only column built from the operational header, placed before
                        // the operational cost block.
                        columns.Add(new ColumnLayoutPattern(layoutPattern_FailureOperationalFailure3));
                        // The operational failure costs use the short constructor with no limit
                        // flags. Only the custom costs column adds CustomImpactInUse.
                        columns.Add(new ColumnLayoutPattern(true, "General.Batch.Costs.DirectCosts", "InspectionStudy.FailurePrediction.OperationalFailureDirectCosts", ColumnDataType.Money, "FailurePredictionIsEditable", layoutPattern_FailureOperationalFailure4));
                        columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("General.Batch.Costs.DowntimePenaltyCosts.Duration_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "InspectionStudy.FailurePrediction.OperationalFailureDowntimePenaltyCosts.Duration", ColumnDataType.Money, "FailurePredictionIsEditable", layoutPattern_FailureOperationalFailure4));
                        columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("General.Batch.Costs.DowntimePenaltyCosts.Rate_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "InspectionStudy.FailurePrediction.OperationalFailureDowntimePenaltyCosts.Rate", ColumnDataType.Money, "FailurePredictionIsEditable", layoutPattern_FailureOperationalFailure4));
                        columns.Add(new ColumnLayoutPattern(true, "General.Batch.Costs.DowntimePenaltyCosts.UseDefaultRate", "InspectionStudy.FailurePrediction.OperationalFailureDowntimePenaltyCosts.UseDefaultRate", ColumnDataType.Bool, "FailurePredictionIsEditable", layoutPattern_FailureOperationalFailure4));
                        columns.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("General.Batch.Costs.DowntimePenaltyCosts.Total_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), "InspectionStudy.FailurePrediction.OperationalFailureDowntimePenaltyCosts.Total", ColumnDataType.Text, false, layoutPattern_FailureOperationalFailure4));
                        columns.Add(new ColumnLayoutPattern(true, "General.Batch.Costs.PenaltyCosts", "InspectionStudy.FailurePrediction.OperationalFailurePenaltyCosts", ColumnDataType.Money, "FailurePredictionIsEditable", layoutPattern_FailureOperationalFailure4));
                        ColumnLayoutPattern CLP_CustomCosts2 = new ColumnLayoutPattern(true, "General.Batch.Costs.CustomCosts", "InspectionStudy.FailurePrediction.OperationalFailureCustomCosts.Expected", ColumnDataType.Double, "FailurePredictionIsEditable", layoutPattern_FailureOperationalFailure4);
                        CLP_CustomCosts2.IsEnabledBindingPaths.Add("DecisionVersion.CustomImpactInUse");
                        columns.Add(CLP_CustomCosts2);
                        break;

                    // The constraint columns follow InspectionStudy.HasConstraints and the shine
                    // columns follow InspectionStudy.HasShine in the position where other pages
                    // name an IsEditable path.
                    case InspectionStoryboardItemTypeEnum.Compliance:

                        GroupHeaderLayoutPattern layoutPattern_ComplianceConstraints =
                            new GroupHeaderLayoutPattern(
                                "Inspection.Batch.Compliance.Constraints",
                                headerLevel1Color,
                                headerLevel2Color,
                                headerLevel3Color);

                        GroupHeaderLayoutPattern layoutPattern_ComplianceShine =
                           new GroupHeaderLayoutPattern(
                               "Inspection.Batch.Compliance.Shine",
                               headerLevel1Color,
                               headerLevel2Color,
                               headerLevel3Color);

                        // MaxInterval and its reason are the only interval constraint columns. The
                        // reason columns are Text.
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Compliance.MaxInterval", "InspectionStudy.MaxInterval", ColumnDataType.Double, "InspectionStudy.HasConstraints", layoutPattern_ComplianceConstraints));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Compliance.MaxIntervalReason", "InspectionStudy.MaxIntervalReason", ColumnDataType.Text, "InspectionStudy.HasConstraints", layoutPattern_ComplianceConstraints));
                        // The two probability limits are also enabled by page-level flags: failure
                        // on demand by HiddenFailureIsEditable, and operational risk by
                        // FailurePredictionIsEditable.
                        ColumnLayoutPattern CLP_MaxAcceptableFailureOnDemandProbability = new ColumnLayoutPattern(true, "Inspection.Batch.Compliance.MaxAcceptableFailureOnDemandProbability", "InspectionStudy.MaxAcceptableFailureOnDemandProbability", ColumnDataType.Double, "InspectionStudy.HasConstraints", layoutPattern_ComplianceConstraints);
                        CLP_MaxAcceptableFailureOnDemandProbability.IsEnabledBindingPaths.Add("HiddenFailureIsEditable");
                        columns.Add(CLP_MaxAcceptableFailureOnDemandProbability);
                        ColumnLayoutPattern CLP_MaxAcceptableOperationalRiskProbability = new ColumnLayoutPattern(true, "Inspection.Batch.Compliance.MaxAcceptableOperationalRiskProbability", "InspectionStudy.MaxAcceptableOperationalRiskProbability", ColumnDataType.Double, "InspectionStudy.HasConstraints", layoutPattern_ComplianceConstraints);
                        CLP_MaxAcceptableOperationalRiskProbability.IsEnabledBindingPaths.Add("FailurePredictionIsEditable");
                        columns.Add(CLP_MaxAcceptableOperationalRiskProbability);
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Compliance.MaxFailureRateReason", "InspectionStudy.MaxFailureRateReason", ColumnDataType.Text, "InspectionStudy.HasConstraints", layoutPattern_ComplianceConstraints));

                        // PreferredIntervalForShine appears again, with false in the editability
                        // position, in the Shine result set of AddColumns.
                        // PreferredIntervalShineFactor is typed Text.
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Compliance.PreferredIntervalForShine", "InspectionStudy.PreferredIntervalForShine", ColumnDataType.Double, "InspectionStudy.HasShine", layoutPattern_ComplianceShine));
                        columns.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Compliance.PreferredIntervalShineFactor", "InspectionStudy.PreferredIntervalShineFactor", ColumnDataType.Text, "InspectionStudy.HasShine", layoutPattern_ComplianceShine));
                        break;
                }
            }

        }

        /// <summary>
        /// Appends the columns of one named set to columnList. The codes match the chooser items
        /// built by BuildQuickGroupsColumnChooserTree and BuildResultsColumnChooserTree. An
        /// unrecognised code goes to base.AddStandardColumns, which is the only place the three
        /// caller colours are used; the inspection sets use their own colours. Nothing is removed
        /// first, so asking twice for one code appends its columns twice.
        /// </summary>
        public override void AddColumns(ObservableCollection<ColumnLayoutPattern> columnList, string columnSetCode, 
            Color c_DecisionHeaderLevel1Color, Color c_DecisionHeaderLevel2Color, Color c_DecisionHeaderLevel3Color)
        {
            // The same alpha-50 red and sky blue as the storyboard headers. The result sets also
            // put opaque black (alpha 255) at level 1.
            Color Red_50_255_0_0 = Color.FromArgb(50, 255, 0, 0);
            Color SkyBlue = Colors.SkyBlue;

            switch (columnSetCode)
            {
                case "Inspections":
                    // Inspections and Measurements reuse the keys, paths and editability flags of
                    // columns on the storyboard pages, each set under a single header of its own.
                    GroupHeaderLayoutPattern layoutPattern_NoGroup = new GroupHeaderLayoutPattern("Inspection.Batch.Group.Inspections", Red_50_255_0_0, Red_50_255_0_0, SkyBlue);
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PlanningDetails.DateLastInspected", "Study.DateLastInspected", ColumnDataType.DateTime, "DecisionIsEditable", layoutPattern_NoGroup));
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.HiddenFailureRisks.FoundFailedPercentage", "Study.FailureFinding.FoundFailedPercentage", ColumnDataType.Percent, "HiddenFailureIsEditable", layoutPattern_NoGroup));
                    break;

                case "Measurements":
                    // DateLastInspected sits between the nominal and current measurements in this
                    // set.
                    GroupHeaderLayoutPattern layoutPattern_NoGroup2 = new GroupHeaderLayoutPattern("Inspection.Batch.Group.Measurements", Red_50_255_0_0, Red_50_255_0_0, SkyBlue);
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedDeterioration.DeteriorationNominalMeasurement", "Study.FailurePrediction.DeteriorationNominalMeasurement", ColumnDataType.Double, "FailurePredictionIsEditable", layoutPattern_NoGroup2));
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PlanningDetails.DateLastInspected", "Study.DateLastInspected", ColumnDataType.DateTime, "DecisionIsEditable", layoutPattern_NoGroup2));
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.PredictedDeterioration.DeteriorationCurrentMeasurement", "Study.FailurePrediction.DeteriorationCurrentMeasurement", ColumnDataType.Double, "FailurePredictionIsEditable", layoutPattern_NoGroup2));
                    break;


                case "Params":
                    // The calculation parameters keep DecisionIsEditable. CalculationIntervalStep
                    // is the only Int column in this class that has an editability path.
                    GroupHeaderLayoutPattern layoutPattern_CalcParams = new GroupHeaderLayoutPattern("Inspection.Batch.Results.Params", Color.FromArgb(255, 0, 0, 0), Red_50_255_0_0, SkyBlue);
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Results.Params.CalculationStartInterval", "InspectionStudy.CalculationStartInterval", ColumnDataType.Double, "DecisionIsEditable", layoutPattern_CalcParams));
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Results.Params.CalculationIntervalStep", "InspectionStudy.CalculationIntervalStep", ColumnDataType.Int, "DecisionIsEditable", layoutPattern_CalcParams));
                    break;

                case "Recommended":
                    // From this set through Shine, every column passes false in the editability
                    // position. Several bind short paths such as RecommendedTiming instead of a
                    // Study or InspectionStudy path.
                    GroupHeaderLayoutPattern layoutPattern_Recommended = new GroupHeaderLayoutPattern("Inspection.Batch.Results.Recommended", Color.FromArgb(255, 0, 0, 0), Red_50_255_0_0, SkyBlue);
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Results.Recommended.RecommendedTiming", "RecommendedTiming", ColumnDataType.Double, false, layoutPattern_Recommended));
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Results.Recommended.TotalBusinessImpactAtRecommended", "TotalBusinessImpactAtRecommended", ColumnDataType.Int, false, layoutPattern_Recommended));
                    break;

                case "Optimum":
                    // The optimum timing is Double and its business impact is Int, the same shape
                    // as the Recommended set.
                    GroupHeaderLayoutPattern layoutPattern_Optimum = new GroupHeaderLayoutPattern("Inspection.Batch.Results.Optimum", Color.FromArgb(255, 0, 0, 0), Red_50_255_0_0, SkyBlue);
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Results.Optimum.OptimumTiming", "OptimumTiming", ColumnDataType.Double, false, layoutPattern_Optimum));
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Results.Optimum.TotalBusinessImpactAtOptimum", "TotalBusinessImpactAtOptimum", ColumnDataType.Int, false, layoutPattern_Optimum));
                    break;

                case "Uncertainty":
                    GroupHeaderLayoutPattern layoutPattern_Uncertainty = new GroupHeaderLayoutPattern("Inspection.Batch.Results.Uncertainty", Color.FromArgb(255, 0, 0, 0), Red_50_255_0_0, SkyBlue);
                    // Cost of uncertainty is a single Int column read from InspectionResults.
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Results.Uncertainty.InspectionResults.CostOfUncertainty", "InspectionStudy.InspectionResults.CostOfUncertainty", ColumnDataType.Int, false, layoutPattern_Uncertainty));
                    break;

                case "Compliance":
                    GroupHeaderLayoutPattern layoutPattern_Compliance = new GroupHeaderLayoutPattern("Inspection.Batch.Results.Compliance", Color.FromArgb(255, 0, 0, 0), Red_50_255_0_0, SkyBlue);
                    // ConstrainedOptimumTiming uses a short path, and the compliance premium is
                    // read from InspectionResults.
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Results.Compliance.ConstrainedOptimumTiming", "ConstrainedOptimumTiming", ColumnDataType.Double, false, layoutPattern_Compliance));
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Results.Compliance.InspectionResults.PremiumPaidForCompliance", "InspectionStudy.InspectionResults.PremiumPaidForCompliance", ColumnDataType.Int, false, layoutPattern_Compliance));
                    break;

                case "Shine":
                    GroupHeaderLayoutPattern layoutPattern_Shine = new GroupHeaderLayoutPattern("Inspection.Batch.Results.Shine", Color.FromArgb(255, 0, 0, 0), Red_50_255_0_0, SkyBlue);
                    // The shine set repeats the preferred interval from the Compliance page, here
                    // with false, next to the shine premium.
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Results.Shine.PreferredIntervalForShine", "InspectionStudy.PreferredIntervalForShine", ColumnDataType.Double, false, layoutPattern_Shine));
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Results.Shine.InspectionResults.PremiumPaidForShine", "InspectionStudy.InspectionResults.PremiumPaidForShine", ColumnDataType.Int, false, layoutPattern_Shine));
                    break;

                case "Selected":
                    GroupHeaderLayoutPattern layoutPattern_Selected = new GroupHeaderLayoutPattern("Inspection.Batch.Results.Selected", Color.FromArgb(255, 0, 0, 0), Red_50_255_0_0, SkyBlue);
                    // The combo column binds InspectionStudy.SelectedInterval and is given the
                    // ResultsForTableExpected path and the member names DisplayInterval and
                    // Interval. InspectionStudy.IsCalculated sits in the position other columns
                    // use for their editability path.
                    ComboBoxColumnLayoutPattern CBCLP_TaskResult = new ComboBoxColumnLayoutPattern(true, "Inspection.Batch.Results.Selected.SelectedInterval", "InspectionStudy.SelectedInterval", "InspectionStudy.InspectionResults.ResultsForTableExpected", "DisplayInterval", "Interval", "InspectionStudy.IsCalculated", layoutPattern_Selected);
                    // DecisionIsEditable is added as a further enabling path on top of
                    // IsCalculated.
                    CBCLP_TaskResult.IsEnabledBindingPaths.Add("DecisionIsEditable");
                    columnList.Add(CBCLP_TaskResult);
                    // The business impact at the selected interval is read-only and Int, like the
                    // other result impacts.
                    columnList.Add(new ColumnLayoutPattern(true, "Inspection.Batch.Results.Selected.TotalBusinessImpactAtSelected", "TotalBusinessImpactAtSelected", ColumnDataType.Int, false, layoutPattern_Selected));
                    break;

                // Any code not listed above goes to the base class together with the caller's
                // three decision colours.
                default: base.AddStandardColumns(columnList, columnSetCode, c_DecisionHeaderLevel1Color, c_DecisionHeaderLevel2Color, c_DecisionHeaderLevel3Color); break;
            }
        }

        /// <summary>
        /// Copies sdi under parent, or at the root of s when parent is null, opens an empty column
        /// list for the copy, and then recurses into sdi's children with the copy as their parent.
        /// Items of the four Scenario types are dropped together with their whole subtree. Example:
        /// roots PlanningDetails with one child and ScenarioHeader with one child give one root
        /// copy with one child copy, and two map entries.
        /// </summary>
        public override void ProcessItem(Storyboard s, StoryboardDefinitionItem parent, StoryboardDefinitionItem sdi)
        {             
            // The copy keeps the key, title, type, count, discriminator and icon file name. The
            // last argument, 100, is the same for every copy.
            StoryboardDefinitionItem newSDI = new StoryboardDefinitionItem(s, sdi.Key, sdi.Title, sdi.ItemType, sdi.Count, sdi.Discriminator, sdi.IconFileName, 100);

            // Never changed below, so the children of every kept item are walked.
            bool addChildPages = true;

            // The six listed page types break with no change, exactly like default. Only the
            // scenario labels change the result.
            InspectionStoryboardItemTypeEnum thisItemType = (InspectionStoryboardItemTypeEnum)sdi.ItemType;
            switch (thisItemType)
            {
                case InspectionStoryboardItemTypeEnum.PlanningDetails: break;
                case InspectionStoryboardItemTypeEnum.PredictedDeterioration: break;
                case InspectionStoryboardItemTypeEnum.Compliance: break;
                case InspectionStoryboardItemTypeEnum.PredictedFailure: break;
                case InspectionStoryboardItemTypeEnum.HiddenFailureRisks: break;
                case InspectionStoryboardItemTypeEnum.PredictedMeasurement: break;
                // The four stacked scenario labels share one body. Setting newSDI to null is what
                // drops the item.
                case InspectionStoryboardItemTypeEnum.ScenarioHeader:
                case InspectionStoryboardItemTypeEnum.ScenarioResults:
                case InspectionStoryboardItemTypeEnum.ScenarioSensitivityResults:
                case InspectionStoryboardItemTypeEnum.ScenarioConclusion:
                    newSDI = null; break;
                default: break;
            }

            // A dropped item gets no link, no map entry and no visit to its children.
            if (newSDI != null)
            {
                // Exactly one of the two targets gets the copy: the storyboard root for top-level
                // items, or the parent copy's ChildPages otherwise.
                if (parent == null)
                {
                    s.ChildPagesRoot.Add(newSDI);
                }
                else
                {
                    parent.ChildPages.Add(newSDI);
                }

                // The copy is the key, so SetupStoryboard's second loop works on the new tree. The
                // entry is added after the copy is linked and before its children, so a parent's
                // entry exists before any of its children's.
                StoryboardItemColumnMap.Add(newSDI, new List<ColumnLayoutPattern>());
                if (addChildPages)
                {
                    // Walks the source item's children, not the copy's. Passing newSDI as the
                    // parent makes each child copy attach beneath this copy, keeping the source
                    // order at each level.
                    foreach (StoryboardDefinitionItem child in sdi.ChildPages)
                    {
                        ProcessItem(s, newSDI, child);
                    }
                }
            }
        }
        /// <summary>
        /// Adds one header containing the Inspections and Measurements items, whose codes are cases
        /// in AddColumns. The items go into quickGroupsColumnTree[0], so they land under the new
        /// header only when the collection is empty on entry.
        /// </summary>
        public override void BuildQuickGroupsColumnChooserTree(ObservableCollection<ColumnChooserHeader> quickGroupsColumnTree)
        {
            quickGroupsColumnTree.Add(new ColumnChooserHeader(true, "Inspection.Batch.ColumnGroups.CommonGroups"));
            // Both quick-group items pass false then true after the key. Only two results items
            // pass extra arguments, and they pass true, true.
            quickGroupsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Inspections", "Inspection.Batch.ColumnGroups.Inspections", false, true));
            quickGroupsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Measurements", "Inspection.Batch.ColumnGroups.Measurements", false, true));
        }
        /// <summary>
        /// Lists the seven result sets that AddColumns handles, from Params to Selected. Like the
        /// quick groups, it writes into index 0 and so expects an empty collection on entry.
        /// </summary>
        public override void BuildResultsColumnChooserTree(ObservableCollection<ColumnChooserHeader> resultsColumnTree)
        {
            resultsColumnTree.Add(new ColumnChooserHeader(true, "Inspection.Batch.ColumnGroups.Results"));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Params", "Inspection.Batch.ColumnGroups.Results.CalculationParameters"));
            // Recommended and Selected pass true, true after the key, while the other five use the
            // three-argument form.
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Recommended", "Inspection.Batch.ColumnGroups.Results.Recommended", true, true));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Optimum", "Inspection.Batch.ColumnGroups.Results.Optimum"));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Uncertainty", "Inspection.Batch.ColumnGroups.Results.Uncertainty"));
            // Code Compliance is labelled with the Constrained key and code Shine with the
            // Preferred key. Only the code has to match a case label in AddColumns.
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Compliance", "Inspection.Batch.ColumnGroups.Results.Constrained"));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Shine", "Inspection.Batch.ColumnGroups.Results.Preferred"));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "Selected", "Inspection.Batch.ColumnGroups.Results.Selected", true, true));
        }
    }



}
