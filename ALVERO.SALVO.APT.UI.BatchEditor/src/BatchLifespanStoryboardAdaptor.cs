/*
 * Builds the batch editor's column layouts for lifespan studies from the lifespan storyboard
 * definition. SetupStoryboard copies the definition tree into a new storyboard through the
 * recursive ProcessItem. ProcessItem drops result and chart items and adds numbered pattern
 * children under smooth, lumpy and reliability items. Every item it keeps gets an empty column
 * list in StoryboardItemColumnMap, and SetupStoryboard then fills each list by item type and asset
 * discriminator. AddColumns adds decision and results columns by column set code, and the codes
 * listed by BuildResultsColumnChooserTree match its case labels. Binding paths are plain strings,
 * so renaming a bound property breaks its column without a compile error.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.BatchEditor
    {
    /// <summary>
    /// Custom version of the BatchModuleStoryboardAdaptor that builds its column templates from the lifespan storyboard definition
    /// </summary>
    public class BatchLifespanStoryboardAdaptor : BatchModuleStoryboardAdaptor
        {
        #region Construction
        /// <summary>
        /// Nothing is set up here; the storyboard and the column map are filled when
        /// SetupStoryboard runs.
        /// </summary>
        public BatchLifespanStoryboardAdaptor()
            {
            }
        #endregion

        #region RefreshableModuleStoryboardAdaptor implementation
        /// <summary>
        /// Runs in two passes that must stay in this order. First the definition tree is copied
        /// into a fresh BatchColumnsStoryboard, and every kept item is registered in
        /// StoryboardItemColumnMap. Then every registered item gets its columns appended to its own
        /// list. Running the second pass first would find no keys and build nothing. Within a list
        /// the order of the Add calls is the order of the columns, so reordering the calls reorders
        /// the grid.
        /// </summary>
        public override void SetupStoryboard()
            {
            // Alpha 0x32 is 50 of 255, so these brushes are about one fifth opaque and tint a
            // header rather than cover it. Fill and icon share the same value for each of the
            // three asset kinds. Only the title colour stays opaque SkyBlue.
            var stdFill = Color.FromArgb(0x32, 0x00, 0xB0, 0x50);
            var stdIcon = Color.FromArgb(0x32, 0x00, 0xB0, 0x50);
            var stdTitle = Colors.SkyBlue;

            // Colours for items whose Discriminator is "CA". The Current Asset Details branch
            // below also uses them directly, whatever the item's own discriminator.
            var caFill = Color.FromArgb(0x32, 0xFF, 0x00, 0x00);
            var caIcon = Color.FromArgb(0x32, 0xFF, 0x00, 0x00);
            var caTitle = Colors.SkyBlue;

            // Colours for items whose Discriminator is "RA". The refurbished pre-cyclic branch
            // below also uses them directly.
            var raFill = Color.FromArgb(0x32, 0xFF, 0xC0, 0x00);
            var raIcon = Color.FromArgb(0x32, 0xFF, 0xC0, 0x00);
            var raTitle = Colors.SkyBlue;

            // The lifespan definition is read fresh on each call. Only its structure is used; the
            // items copied from it become the keys of the column map.
            Storyboard tmpStoryboard = LifespanStoryboardDefinition.GetLifespanStoryboard();
            // Each call replaces the batch storyboard with a new one named "BatchLifespan".
            // ProcessItem then appends the copied items to it, so items from an earlier call are
            // not carried over into the new storyboard.
            BatchColumnsStoryboard = new Storyboard("BatchLifespan");

            // Top-level definition items are passed with a null parent, which makes ProcessItem
            // add their copies to ChildPagesRoot of the new storyboard.
            foreach (StoryboardDefinitionItem sdi in tmpStoryboard.ChildPagesRoot)
                ProcessItem(BatchColumnsStoryboard, null, sdi);

            //Now build the columns for the definition items
            foreach (StoryboardDefinitionItem key in StoryboardItemColumnMap.Keys)
                {
                // Any discriminator other than "CA" or "RA", including an empty one, falls through
                // to these new asset defaults. For example, a key with Discriminator "NA" and
                // Count 2 builds paths such as Study.NewAsset.HasSmoothOperatingCashflows and
                // NASmoothCashflowSchedule2.Description.
                string asset = "NewAsset";
                string assetTitle = TranslationManager.GetTranslation("Lifespan.Batch.Fragments.NewAsset");
                string prefix = "NA";
                Color fill = stdFill;
                Color icon = stdIcon;
                Color title = stdTitle;

                // The asset name is spliced into paths such as
                // Study.{asset}.UnplannedReplaces[...]. The prefix starts row property names such
                // as CAHasUR1. The translated asset title becomes the top level of the four-level
                // group headers.
                if (key.Discriminator == "CA")
                    {
                    asset = "CurrentAsset";
                    assetTitle = TranslationManager.GetTranslation("Lifespan.Batch.Fragments.CurrentAsset");
                    prefix = "CA";
                    fill = caFill;
                    icon = caIcon;
                    title = caTitle;
                    }
                else
                    if (key.Discriminator == "RA")
                    {
                    // With "RA" the asset segment becomes RefurbishedCurrentAsset and the prefix
                    // becomes "RA". For example, the second lumpy pattern binds
                    // LifespanStudy.RefurbishedCurrentAsset.LumpyCashflows[1].Description.
                    asset = "RefurbishedCurrentAsset";
                    assetTitle = TranslationManager.GetTranslation("Lifespan.Batch.Fragments.RefurbishedCurrentAsset");
                    prefix = "RA";
                    fill = raFill;
                    icon = raIcon;
                    title = raTitle;
                    }

                // The list is the one held in the map, so the Adds below fill the map's entry in
                // place. Only the list is changed and not the map's key set, so enumerating Keys
                // in the outer loop is not disturbed.
                List<ColumnLayoutPattern> columnList = StoryboardItemColumnMap[key];

                // ItemType is stored as an int and is compared here as the lifespan enum. A key
                // whose type matches none of the branches below, such as a plain grouping item,
                // keeps the empty list it was registered with.
                var itemType = (LifespanStoryboardItemTypeEnum)key.ItemType;
                if (itemType == LifespanStoryboardItemTypeEnum.LifespanPreCyclicAsset)
                    {
                    // These headers take the fixed CA colours in the first, second and third
                    // colour slots. In AddColumns those slots are the level 1, 2 and 3 colours.
                    var cadHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.CurrentAssetDetails.CurrentAssetDetails", caFill, caIcon, caTitle);
                    var cadAgeHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.CurrentAssetDetails.Age", caFill, caIcon, caTitle);
                    var cadFactorsHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.CurrentAssetDetails.Factors", caFill, caIcon, caTitle);

                    // The two age columns come first, then a column built from only the main
                    // header, then the factor flags. Moving that header-only column changes where
                    // the grid shows the main header.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.CurrentAssetDetails.CurrentInterval", "Study.CurrentAsset.CurrentInterval", ColumnDataType.Int, "CurrentAssetDetailsEditable", cadAgeHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.CurrentAssetDetails.CurrentAge", "Study.CurrentAsset.CurrentAge", ColumnDataType.Int, "CurrentAssetDetailsEditable", cadAgeHeaderLayout));

                    columnList.Add(new ColumnLayoutPattern(cadHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.CurrentAssetDetails.HasSmoothOperatingCashflows", "Study.CurrentAsset.HasSmoothOperatingCashflows", ColumnDataType.Bool, "CurrentAssetDetailsEditable", cadFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.CurrentAssetDetails.HasLumpyCashflows", "Study.CurrentAsset.HasLumpyCashflows", ColumnDataType.Bool, "CurrentAssetDetailsEditable", cadFactorsHeaderLayout));
                    // This flag is bound on Study itself, while its neighbours are bound under
                    // Study.CurrentAsset. It shares the CurrentAssetDetailsEditable path with
                    // them.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.CurrentAssetDetails.HasRefurbishedCurrentAsset", "Study.HasRefurbishedCurrentAsset", ColumnDataType.Bool, "CurrentAssetDetailsEditable", cadFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.CurrentAssetDetails.HasReliabilityCashflows", "Study.CurrentAsset.HasReliabilityCashflows", ColumnDataType.Bool, "CurrentAssetDetailsEditable", cadFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.CurrentAssetDetails.HasFallingPerformanceCashflows", "Study.CurrentAsset.HasFallingPerformanceCashflows", ColumnDataType.Bool, "CurrentAssetDetailsEditable", cadFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.CurrentAssetDetails.HasEndOfLifeCashflows", "Study.CurrentAsset.HasEndOfLifeCashflows", ColumnDataType.Bool, "CurrentAssetDetailsEditable", cadFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.CurrentAssetDetails.HasConstraints", "Study.CurrentAsset.HasConstraints", ColumnDataType.Bool, "CurrentAssetDetailsEditable", cadFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.CurrentAssetDetails.HasShine", "Study.CurrentAsset.HasShine", ColumnDataType.Bool, "CurrentAssetDetailsEditable", cadFactorsHeaderLayout));
                    }
                else
                    if (itemType == LifespanStoryboardItemTypeEnum.LifespanRefurbPreyclicAsset)
                    {
                    // This branch is selected by item type, not by discriminator. That is why it
                    // names the RA colours directly instead of using fill, icon and title.
                    var rcadOpHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.RefurbishedCurrentAssetDetails.Opportunity", raFill, raIcon, raTitle);
                    var rcadOpBenHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.RefurbishedCurrentAssetDetails.OpportunityBenefits", raFill, raIcon, raTitle);
                    var rcadFactorsHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.RefurbishedCurrentAssetDetails.Factors", raFill, raIcon, raTitle);

                    // Opportunity interval and offset bind the same LifespanStudy paths as in the
                    // new asset cost branch. If both items are present, the grid shows two columns
                    // over one value.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.General.OpportunityInterval", "LifespanStudy.OpportunityInterval", ColumnDataType.Int, "DecisionIsEditable", rcadOpHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.General.OpportunityOffset", "LifespanStudy.OpportunityOffset", ColumnDataType.Int, "DecisionIsEditable", rcadOpHeaderLayout));

                    // With a false first argument the header is passed as text already translated
                    // here, not as a key. The enterprise downtime label is handed to
                    // GetTranslation as an extra argument so that it reaches the text.
                    columnList.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Lifespan.Batch.General.OpportunityAffectsDowntime", DefaultManager.EnterpriseDefaults.DowntimeLabel), "LifespanStudy.OpportunityAffectsDowntime", ColumnDataType.Bool, "DecisionIsEditable", rcadOpBenHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.General.OpportunityAffectsPenalty", "LifespanStudy.OpportunityAffectsPenalty", ColumnDataType.Bool, "DecisionIsEditable", rcadOpBenHeaderLayout));

                    // These refurbished asset factor flags use
                    // RefurbishedCurrentAssetDetailsEditable and not DecisionIsEditable. They
                    // cover five factors; the current and new asset lists also include constraints
                    // and shine.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.RefurbishedCurrentAssetDetails.HasSmoothOperatingCashflows", "Study.RefurbishedCurrentAsset.HasSmoothOperatingCashflows", ColumnDataType.Bool, "RefurbishedCurrentAssetDetailsEditable", rcadFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.RefurbishedCurrentAssetDetails.HasLumpyCashflows", "Study.RefurbishedCurrentAsset.HasLumpyCashflows", ColumnDataType.Bool, "RefurbishedCurrentAssetDetailsEditable", rcadFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.RefurbishedCurrentAssetDetails.HasReliabilityCashflows", "Study.RefurbishedCurrentAsset.HasReliabilityCashflows", ColumnDataType.Bool, "RefurbishedCurrentAssetDetailsEditable", rcadFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.RefurbishedCurrentAssetDetails.HasFallingPerformanceCashflows", "Study.RefurbishedCurrentAsset.HasFallingPerformanceCashflows", ColumnDataType.Bool, "RefurbishedCurrentAssetDetailsEditable", rcadFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.RefurbishedCurrentAssetDetails.HasEndOfLifeCashflows", "Study.RefurbishedCurrentAsset.HasEndOfLifeCashflows", ColumnDataType.Bool, "RefurbishedCurrentAssetDetailsEditable", rcadFactorsHeaderLayout));
                    }
                else
                        if (itemType == LifespanStoryboardItemTypeEnum.LifespanCyclicAsset)
                    {
                    // New asset details and factors share the standard green colours.
                    var naHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.NewAssetDetails.NewAssetDetails", stdFill, stdIcon, stdTitle);
                    var naFactorsHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.NewAssetDetails.Factors", stdFill, stdIcon, stdTitle);

                    // The planned task ID header comes from a General translation key, is
                    // translated here, and is passed with a false first argument.
                    columnList.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("General.Generic.PlannedTaskID"), "Study.PlannedTaskID", ColumnDataType.String, "NewAssetDetailsEditable", naHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetDetails.Name", "Study.NewAsset.Name", ColumnDataType.String, "NewAssetDetailsEditable", naHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetDetails.CurrentInterval", "Study.NewAsset.CurrentInterval", ColumnDataType.Int, "NewAssetDetailsEditable", naHeaderLayout));

                    // A column built from only the main header, placed between the detail columns
                    // and the factor flags.
                    columnList.Add(new ColumnLayoutPattern(naHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetDetails.HasSmoothOperatingCashflows", "Study.NewAsset.HasSmoothOperatingCashflows", ColumnDataType.Bool, "NewAssetDetailsEditable", naFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetDetails.HasLumpyCashflows", "Study.NewAsset.HasLumpyCashflows", ColumnDataType.Bool, "NewAssetDetailsEditable", naFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetDetails.HasReliabilityCashflows", "Study.NewAsset.HasReliabilityCashflows", ColumnDataType.Bool, "NewAssetDetailsEditable", naFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetDetails.HasFallingPerformanceCashflows", "Study.NewAsset.HasFallingPerformanceCashflows", ColumnDataType.Bool, "NewAssetDetailsEditable", naFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetDetails.HasEndOfLifeCashflows", "Study.NewAsset.HasEndOfLifeCashflows", ColumnDataType.Bool, "NewAssetDetailsEditable", naFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetDetails.HasConstraints", "Study.NewAsset.HasConstraints", ColumnDataType.Bool, "NewAssetDetailsEditable", naFactorsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetDetails.HasShine", "Study.NewAsset.HasShine", ColumnDataType.Bool, "NewAssetDetailsEditable", naFactorsHeaderLayout));
                    }
                else
                            if (itemType == LifespanStoryboardItemTypeEnum.LifespanNewAssetCost)
                    {
                    // This item gets five header groups for opportunity, opportunity benefits,
                    // direct, downtime and penalty columns, all in standard colours.
                    var nacOpHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.NewAssetCosts.Opportunity", stdFill, stdIcon, stdTitle);
                    var nacOpBenHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.NewAssetCosts.OpportunityBenefits", stdFill, stdIcon, stdTitle);
                    var nacDirectHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.NewAssetCosts.Direct", stdFill, stdIcon, stdTitle);
                    var nacDowntimeHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.NewAssetCosts.Downtime", stdFill, stdIcon, stdTitle);
                    var nacPenaltyHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.NewAssetCosts.Penalty", stdFill, stdIcon, stdTitle);

                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.General.OpportunityInterval", "LifespanStudy.OpportunityInterval", ColumnDataType.Int, "DecisionIsEditable", nacOpHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.General.OpportunityOffset", "LifespanStudy.OpportunityOffset", ColumnDataType.Int, "DecisionIsEditable", nacOpHeaderLayout));

                    columnList.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Lifespan.Batch.General.OpportunityAffectsDowntime", DefaultManager.EnterpriseDefaults.DowntimeLabel), "LifespanStudy.OpportunityAffectsDowntime", ColumnDataType.Bool, "DecisionIsEditable", nacOpBenHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.General.OpportunityAffectsPenalty", "LifespanStudy.OpportunityAffectsPenalty", ColumnDataType.Bool, "DecisionIsEditable", nacOpBenHeaderLayout));

                    // Direct costs bind the new asset's value and share NewAssetDetailsEditable
                    // with the asset detail columns.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetCosts.DirectCosts", "Study.NewAsset.DirectCosts", ColumnDataType.Decimal, "NewAssetDetailsEditable", nacDirectHeaderLayout));

                    // The downtime headers are translated here with the enterprise downtime label,
                    // so they take a false first argument, just like the opportunity benefit
                    // column above.
                    columnList.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Lifespan.Batch.NewAssetCosts.DowntimePenaltyCosts.Duration", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.NewAsset.DowntimePenaltyCosts.Duration", ColumnDataType.Decimal, "NewAssetDetailsEditable", nacDowntimeHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetCosts.DowntimePenaltyCosts.UseDefaultRate", "Study.NewAsset.DowntimePenaltyCosts.UseDefaultRate", ColumnDataType.Bool, "NewAssetDetailsEditable", nacDowntimeHeaderLayout));
                    // Besides its editable path, the rate column is tied through
                    // IsReadOnlyBindingPaths to the UseDefaultRate flag bound in the column just
                    // before it.
                    var tmpColumnLayout1 = new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Lifespan.Batch.NewAssetCosts.DowntimePenaltyCosts.Rate", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.NewAsset.DowntimePenaltyCosts.Rate", ColumnDataType.Decimal, "NewAssetDetailsEditable", nacDowntimeHeaderLayout);
                    tmpColumnLayout1.IsReadOnlyBindingPaths.Add("Study.NewAsset.DowntimePenaltyCosts.UseDefaultRate");
                    columnList.Add(tmpColumnLayout1);
                    // The total passes a literal false where other columns pass an editable path,
                    // and it is typed as a string.
                    columnList.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Lifespan.Batch.NewAssetCosts.DowntimePenaltyCosts.Total", DefaultManager.EnterpriseDefaults.DowntimeLabel), "Study.NewAsset.DowntimePenaltyCosts.Total", ColumnDataType.String, false, nacDowntimeHeaderLayout));

                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetCosts.PenaltyCosts", "Study.NewAsset.PenaltyCosts", ColumnDataType.Decimal, "NewAssetDetailsEditable", nacPenaltyHeaderLayout));
                    // Custom costs carry an extra enabling path,
                    // DecisionVersion.CustomImpactInUse, on top of NewAssetDetailsEditable. The
                    // unplanned replace and patch continue cost columns use the same arrangement.
                    var tmpColumnLayout2 = new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetCosts.CustomCosts", "Study.NewAsset.CustomCosts.Expected", ColumnDataType.Int, "NewAssetDetailsEditable", nacPenaltyHeaderLayout);
                    tmpColumnLayout2.IsEnabledBindingPaths.Add("DecisionVersion.CustomImpactInUse");
                    columnList.Add(tmpColumnLayout2);
                    }
                else
                                if (itemType == LifespanStoryboardItemTypeEnum.SmoothCashflow)
                    {
                    // Four-level header: the asset title, then the level 2 text, then the level 3
                    // text with key.Count appended. For the third smooth pattern of a current
                    // asset this gives the translated CurrentAsset title above a level 2 label and
                    // "<level 3 text> 3". Both headers in this branch follow the same pattern.
                    var groupHeaderLayout1 = new GroupHeaderLayoutPattern(false, assetTitle, fill, TranslationManager.GetTranslation("Lifespan.Batch.SmoothCashflowSchedule.SmoothCashflowSchedule.Level2"), icon, string.Format("{0} {1}", TranslationManager.GetTranslation("Lifespan.Batch.SmoothCashflowSchedule.SmoothCashflowSchedule.Level3"), key.Count), title);       //Hard four-level
                    var groupHeaderLayout2 = new GroupHeaderLayoutPattern(false, assetTitle, fill, TranslationManager.GetTranslation("Lifespan.Batch.SmoothCashflowSchedule.Pattern.Level2"), icon, string.Format("{0} {1}", TranslationManager.GetTranslation("Lifespan.Batch.SmoothCashflowSchedule.Pattern.Level3"), key.Count), title);       //Hard four-level

                    // The pattern's on/off flag is a row property named from the prefix and count;
                    // for prefix "RA" and Count 4 it is RAHasSmoothCashflow4. It is also enabled
                    // by the asset's HasSmoothOperatingCashflows flag, so both the decision and
                    // the asset factor take part.
                    var tmpColumnLayout0 = new ColumnLayoutPattern(true, "Lifespan.Batch.SmoothCashflowSchedule.HasSmoothCashflow", $"{prefix}HasSmoothCashflow{key.Count}", ColumnDataType.Bool, "DecisionIsEditable", groupHeaderLayout1);
                    tmpColumnLayout0.IsEnabledBindingPaths.Add($"Study.{asset}.HasSmoothOperatingCashflows");
                    columnList.Add(tmpColumnLayout0);
                    // The schedule columns bind through a row property such as
                    // CASmoothCashflowSchedule1. All of them use the matching
                    // CASmoothCashflowSchedule1IsEditable path, so one flag per pattern covers the
                    // whole schedule.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.SmoothCashflowSchedule.Description", $"{prefix}SmoothCashflowSchedule{key.Count}.Description", ColumnDataType.String, $"{prefix}SmoothCashflowSchedule{key.Count}IsEditable", groupHeaderLayout1));

                    // Condition columns bind the Expected member of the condition and are typed
                    // Int. Rate columns bind the rate directly and are typed Double.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.SmoothCashflowSchedule.TimeRate1.Condition", $"{prefix}SmoothCashflowSchedule{key.Count}.TimeRate1.Condition.Expected", ColumnDataType.Int, $"{prefix}SmoothCashflowSchedule{key.Count}IsEditable", groupHeaderLayout2));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.SmoothCashflowSchedule.TimeRate1.Rate", $"{prefix}SmoothCashflowSchedule{key.Count}.TimeRate1.Rate", ColumnDataType.Double, $"{prefix}SmoothCashflowSchedule{key.Count}IsEditable", groupHeaderLayout2));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.SmoothCashflowSchedule.TimeRate2.Condition", $"{prefix}SmoothCashflowSchedule{key.Count}.TimeRate2.Condition.Expected", ColumnDataType.Int, $"{prefix}SmoothCashflowSchedule{key.Count}IsEditable", groupHeaderLayout2));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.SmoothCashflowSchedule.TimeRate2.Rate", $"{prefix}SmoothCashflowSchedule{key.Count}.TimeRate2.Rate", ColumnDataType.Double, $"{prefix}SmoothCashflowSchedule{key.Count}IsEditable", groupHeaderLayout2));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.SmoothCashflowSchedule.StraightLine", $"{prefix}SmoothCashflowSchedule{key.Count}.StraightLine", ColumnDataType.Bool, $"{prefix}SmoothCashflowSchedule{key.Count}IsEditable", groupHeaderLayout2));
                    // Only the third time-rate pair is tied to the schedule's StraightLine value
                    // through IsReadOnlyBindingPaths. The first two pairs have no such tie.
                    var tmpColumnLayout1 = new ColumnLayoutPattern(true, "Lifespan.Batch.SmoothCashflowSchedule.TimeRate3.Condition", $"{prefix}SmoothCashflowSchedule{key.Count}.TimeRate3.Condition.Expected", ColumnDataType.Int, $"{prefix}SmoothCashflowSchedule{key.Count}IsEditable", groupHeaderLayout2);
                    tmpColumnLayout1.IsReadOnlyBindingPaths.Add($"{prefix}SmoothCashflowSchedule{key.Count}.StraightLine");
                    columnList.Add(tmpColumnLayout1);
                    var tmpColumnLayout2 = new ColumnLayoutPattern(true, "Lifespan.Batch.SmoothCashflowSchedule.TimeRate3.Rate", $"{prefix}SmoothCashflowSchedule{key.Count}.TimeRate3.Rate", ColumnDataType.Double, $"{prefix}SmoothCashflowSchedule{key.Count}IsEditable", groupHeaderLayout2);
                    tmpColumnLayout2.IsReadOnlyBindingPaths.Add($"{prefix}SmoothCashflowSchedule{key.Count}.StraightLine");
                    columnList.Add(tmpColumnLayout2);
                    }
                else
                                    if (itemType == LifespanStoryboardItemTypeEnum.LumpyCashflow)
                    {
                    // The lumpy pattern header follows the same four-level shape as the smooth
                    // one, with key.Count appended to the level 3 text.
                    var lcGroupHeader = new GroupHeaderLayoutPattern(false, assetTitle, fill, TranslationManager.GetTranslation("Lifespan.Batch.LumpyCashflowSchedule.LumpyCashflowSchedule.Level2"), icon, string.Format("{0} {1}", TranslationManager.GetTranslation("Lifespan.Batch.LumpyCashflowSchedule.LumpyCashflowSchedule.Level3"), key.Count), title);       //Hard four-level

                    // For Count 1 and no discriminator match this binds NAHasLumpyCashflow1, and
                    // it is also enabled by Study.NewAsset.HasLumpyCashflows.
                    var hasLumpyCashflowsLayout = new ColumnLayoutPattern(true, "Lifespan.Batch.LumpyCashflowSchedule.HasLumpyCashflow", $"{prefix}HasLumpyCashflow{key.Count}", ColumnDataType.Bool, "DecisionIsEditable", lcGroupHeader);
                    hasLumpyCashflowsLayout.IsEnabledBindingPaths.Add($"Study.{asset}.HasLumpyCashflows");
                    columnList.Add(hasLumpyCashflowsLayout);
                    // Count runs from 1 but the list index from 0, hence key.Count - 1. The fourth
                    // pattern of a current asset binds
                    // LifespanStudy.CurrentAsset.LumpyCashflows[3].Description.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.LumpyCashflowSchedule.Description", $"LifespanStudy.{asset}.LumpyCashflows[{key.Count - 1}].Description", ColumnDataType.String, $"{prefix}LumpyCashflowSchedule{key.Count}IsEditable", lcGroupHeader));
                    // The bound is inclusive, so this adds 26 value columns numbered 0 to 25 after
                    // the description. Changing it changes the column count for every lumpy
                    // pattern of every asset.
                    for (int j = 0; j <= 25; j++)
                        {
                        // The header is the plain period number with a false first argument, so it
                        // is not looked up as a key. Values and editables are indexed by pattern
                        // and then period; for example, the second RA pattern's last column binds
                        // RALumpyValues[1][25] with editable path RALumpyEditables[1][25].
                        var newHeader = new ColumnLayoutPattern(false, j.ToString(), $"{prefix}LumpyValues[{key.Count - 1}][{j}]", ColumnDataType.Int, $"{prefix}LumpyEditables[{key.Count - 1}][{j}]", lcGroupHeader);
                        newHeader.IsEnabledBindingPaths.Add($"{prefix}LumpyCashflowSchedule{key.Count}IsEditable");
                        columnList.Add(newHeader);
                        }
                    }
                    else
                                        if (itemType == LifespanStoryboardItemTypeEnum.LifespanRAOperatingCostsItemType)
                    {
                    // The header colours follow the discriminator, but all three columns bind
                    // under LifespanStudy.CurrentAsset and use
                    // CurrentAssetRefurbCashflowsEditable.
                    var rcHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.RefurbCashflows.RefurbCashflows", fill, icon, title);

                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.RefurbCashflows.RefurbishScope", "LifespanStudy.CurrentAsset.RefurbishScope", ColumnDataType.String, "CurrentAssetRefurbCashflowsEditable", rcHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.RefurbCashflows.RefurbishTimePoint", "LifespanStudy.CurrentAsset.RefurbishTimePoint", ColumnDataType.Int, "CurrentAssetRefurbCashflowsEditable", rcHeaderLayout));
                    // The cost at the refurbishment point binds the Expected member and is typed
                    // Int.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.RefurbCashflows.RefurbishCostAtTimePoint", "LifespanStudy.CurrentAsset.RefurbishCostAtTimePoint.Expected", ColumnDataType.Int, "CurrentAssetRefurbCashflowsEditable", rcHeaderLayout));
                    }
                else
                                            if (itemType == LifespanStoryboardItemTypeEnum.LifespanReliability)
                    {
                    // The reliability item itself gets this single column. ProcessItem gives it
                    // unplanned replace and patch continue children, which the two branches below
                    // fill.
                    var groupHeaderLayout1 = new GroupHeaderLayoutPattern(false, assetTitle, fill, TranslationManager.GetTranslation("Lifespan.Batch.RiskAndReliability.RiskAndReliability.Level2"), icon, TranslationManager.GetTranslation("Lifespan.Batch.RiskAndReliability.RiskAndReliability.Level3"), title);       //Hard four-level

                    // A literal true stands where other columns pass an editable path, and the
                    // flag binds straight to the asset's HasReliabilityCashflows.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.RiskAndReliability.HasReliabilityCashflows", $"Study.{asset}.HasReliabilityCashflows", ColumnDataType.Bool, true, groupHeaderLayout1));
                    }
                else
                                                if (itemType == LifespanStoryboardItemTypeEnum.LifespanUnplannedReplaceItemType)
                    {
                    // The level 2 texts carry the count, such as "<text> 2" for the second risk
                    // pattern. ProcessItem creates risk patterns with Count 1 and 2, so their
                    // lists are indexed 0 and 1.
                    var groupHeaderLayout1 = new GroupHeaderLayoutPattern(false, assetTitle, fill, string.Format("{0} {1}", TranslationManager.GetTranslation("Lifespan.Batch.UnplannedReplace.UnplannedReplace.Level2"), key.Count), icon, TranslationManager.GetTranslation("Lifespan.Batch.UnplannedReplace.UnplannedReplace.Level3"), title);       //Hard four-level
                    var groupHeaderLayoutBurnIn = new GroupHeaderLayoutPattern(false, assetTitle, fill, string.Format("{0} {1}", TranslationManager.GetTranslation("Lifespan.Batch.UnplannedReplace.BurnIn.Level2"), key.Count), icon, TranslationManager.GetTranslation("Lifespan.Batch.UnplannedReplace.BurnIn.Level3"), title);       //Hard four-level
                    var groupHeaderLayoutRandom = new GroupHeaderLayoutPattern(false, assetTitle, fill, string.Format("{0} {1}", TranslationManager.GetTranslation("Lifespan.Batch.UnplannedReplace.Random.Level2"), key.Count), icon, TranslationManager.GetTranslation("Lifespan.Batch.UnplannedReplace.Random.Level3"), title);       //Hard four-level
                    var groupHeaderLayoutDetioration = new GroupHeaderLayoutPattern(false, assetTitle, fill, string.Format("{0} {1}", TranslationManager.GetTranslation("Lifespan.Batch.UnplannedReplace.Deterioration.Level2"), key.Count), icon, TranslationManager.GetTranslation("Lifespan.Batch.UnplannedReplace.Deterioration.Level3"), title);       //Hard four-level
                    var groupHeaderLayoutCosts = new GroupHeaderLayoutPattern(false, assetTitle, fill, string.Format("{0} {1}", TranslationManager.GetTranslation("Lifespan.Batch.UnplannedReplace.Costs.Level2"), key.Count), icon, TranslationManager.GetTranslation("Lifespan.Batch.UnplannedReplace.Costs.Level3"), title);       //Hard four-level

                    // The on/off flag for this risk pattern takes the asset's
                    // HasReliabilityCashflows as its editable path. Every column that follows
                    // takes this flag, for example CAHasUR2, as its own editable path.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.UnplannedReplace.HasUR", $"{prefix}HasUR{key.Count}", ColumnDataType.Bool, $"LifespanStudy.{asset}.HasReliabilityCashflows", groupHeaderLayout1));
                    // For the second risk pattern of a new asset this binds
                    // Study.NewAsset.UnplannedReplaces[1].DisplayName.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.UnplannedReplace.DisplayName", $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].DisplayName", ColumnDataType.String, $"{prefix}HasUR{key.Count}", groupHeaderLayout1));
                    // The failure modes text binds a member named
                    // GetFailureModesActualsDescriptionString, with a literal false in the
                    // editable slot.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.UnplannedReplace.FailureModes", $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].GetFailureModesActualsDescriptionString", ColumnDataType.String, false, groupHeaderLayout1));
                    columnList.Add(new ColumnLayoutPattern(groupHeaderLayout1));

                    // Burn-in percentage and time columns, with their trailing header-only column,
                    // are added for new and refurbished assets but not for "CA". Current asset
                    // patterns therefore have three fewer columns.
                    if (prefix != "CA")
                        {
                        columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.UnplannedReplace.BurnInPerenctage", $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].BurnInPerenctage", ColumnDataType.Double, $"{prefix}HasUR{key.Count}", groupHeaderLayoutBurnIn));
                        columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.UnplannedReplace.BurnInTime", $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].BurnInTime", ColumnDataType.Int, $"{prefix}HasUR{key.Count}", groupHeaderLayoutBurnIn));
                        // Header-only columns built from groupHeaderLayout1 sit between the column
                        // groups here and after the random and deterioration groups.
                        columnList.Add(new ColumnLayoutPattern(groupHeaderLayout1));
                        }

                    // The risk type is picked from the values of BasicUnplannedReplace.RiskType
                    // through an enum combo column.
                    columnList.Add((new EnumComboBoxColumnLayoutPattern(true, typeof(BasicUnplannedReplace.RiskType), "Lifespan.Batch.UnplannedReplace.UnplannedRiskType", $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].UnplannedRiskType", $"{prefix}HasUR{key.Count}", groupHeaderLayoutRandom)));
                    // This constructor takes a second path after the editable one. The two
                    // random-failure columns pass different row properties there,
                    // UR{n}IsCumulative and UR{n}IsUnderlyingRandomRate, each built with the
                    // prefix; for example, CAUR1IsCumulative.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.UnplannedReplace.PercentFailBeforeDeteriorationStart", $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].PercentFailBeforeDeteriorationStart", ColumnDataType.Double, $"{prefix}HasUR{key.Count}", $"{prefix}UR{key.Count}IsCumulative", groupHeaderLayoutRandom));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.UnplannedReplace.RandomFailRatePerPeriod", $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].RandomFailRatePerPeriod", ColumnDataType.Double, $"{prefix}HasUR{key.Count}", $"{prefix}UR{key.Count}IsUnderlyingRandomRate", groupHeaderLayoutRandom));
                    columnList.Add(new ColumnLayoutPattern(groupHeaderLayout1));

                    // The three age-related deterioration values are typed Double and share the
                    // pattern's HasUR path.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.UnplannedReplace.AgeRelatedDeteriorationStartPeriod", $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].AgeRelatedDeteriorationStartPeriod", ColumnDataType.Double, $"{prefix}HasUR{key.Count}", groupHeaderLayoutDetioration));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.UnplannedReplace.AgeRelatedDeteriorationPercentFail", $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].AgeRelatedDeteriorationPercentFail", ColumnDataType.Double, $"{prefix}HasUR{key.Count}", groupHeaderLayoutDetioration));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.UnplannedReplace.AgeRelatedDeteriorationByPeriod", $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].AgeRelatedDeteriorationByPeriod", ColumnDataType.Double, $"{prefix}HasUR{key.Count}", groupHeaderLayoutDetioration));
                    columnList.Add(new ColumnLayoutPattern(groupHeaderLayout1));

                    // Cost columns bind the pattern's DowntimePenaltyCost members. The downtime
                    // duration, rate and total headers are translated here with the downtime label
                    // and take a false first argument.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Costs.DirectCosts", $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].DirectCosts", ColumnDataType.Decimal, $"{prefix}HasUR{key.Count}", groupHeaderLayoutCosts));
                    columnList.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Lifespan.Batch.Costs.DowntimePenaltyCosts.Duration_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].DowntimePenaltyCost.Duration", ColumnDataType.Decimal, $"{prefix}HasUR{key.Count}", groupHeaderLayoutCosts));
                    columnList.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Lifespan.Batch.Costs.DowntimePenaltyCosts.Rate_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].DowntimePenaltyCost.Rate", ColumnDataType.Decimal, $"{prefix}HasUR{key.Count}", groupHeaderLayoutCosts));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Costs.DowntimePenaltyCosts.UseDefaultRate", $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].DowntimePenaltyCost.UseDefaultRate", ColumnDataType.Bool, $"{prefix}HasUR{key.Count}", groupHeaderLayoutCosts));
                    // The downtime total passes a literal false where the other cost columns pass
                    // the HasUR path, and it is typed as a string.
                    columnList.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Lifespan.Batch.Costs.DowntimePenaltyCosts.Total_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].DowntimePenaltyCost.Total", ColumnDataType.String, false, groupHeaderLayoutCosts));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Costs.PenaltyCosts", $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].PerOccasionPenaltyCosts", ColumnDataType.Decimal, $"{prefix}HasUR{key.Count}", groupHeaderLayoutCosts));
                    // Custom costs also need DecisionVersion.CustomImpactInUse through
                    // IsEnabledBindingPaths, besides the pattern's HasUR path.
                    var tmpColumnLayout1 = new ColumnLayoutPattern(true, "Lifespan.Batch.Costs.CustomCosts", $"Study.{asset}.UnplannedReplaces[{key.Count - 1}].CustomCosts.Expected", ColumnDataType.Int, $"{prefix}HasUR{key.Count}", groupHeaderLayoutCosts);
                    tmpColumnLayout1.IsEnabledBindingPaths.Add("DecisionVersion.CustomImpactInUse");
                    columnList.Add(tmpColumnLayout1);
                    }
                else
                                                    if (itemType == LifespanStoryboardItemTypeEnum.LifespanPatchContinueItemType)
                    {
                    // ProcessItem creates failure patterns with Count 1 to 3, so PatchContinues is
                    // indexed 0 to 2 and the level 2 texts end in 1 to 3.
                    var groupHeaderLayout1 = new GroupHeaderLayoutPattern(false, assetTitle, fill, string.Format("{0} {1}", TranslationManager.GetTranslation("Lifespan.Batch.PatchContinue.PatchContinue.Level2"), key.Count), icon, TranslationManager.GetTranslation("Lifespan.Batch.PatchContinue.PatchContinue.Level3"), title);       //Hard four-level
                    var groupHeaderLayoutInitial = new GroupHeaderLayoutPattern(false, assetTitle, fill, string.Format("{0} {1}", TranslationManager.GetTranslation("Lifespan.Batch.PatchContinue.Initial.Level2"), key.Count), icon, TranslationManager.GetTranslation("Lifespan.Batch.PatchContinue.Initial.Level3"), title);       //Hard four-level
                    var groupHeaderLayoutFailureRates = new GroupHeaderLayoutPattern(false, assetTitle, fill, string.Format("{0} {1}", TranslationManager.GetTranslation("Lifespan.Batch.PatchContinue.FailureRates.Level2"), key.Count), icon, TranslationManager.GetTranslation("Lifespan.Batch.PatchContinue.FailureRates.Level3"), title);       //Hard four-level
                    var groupHeaderLayoutFailuresInPeriod = new GroupHeaderLayoutPattern(false, assetTitle, fill, string.Format("{0} {1}", TranslationManager.GetTranslation("Lifespan.Batch.PatchContinue.FaliuresInPeriods.Level2"), key.Count), icon, TranslationManager.GetTranslation("Lifespan.Batch.PatchContinue.FaliuresInPeriods.Level3"), title);       //Hard four-level
                    var groupHeaderLayoutCosts = new GroupHeaderLayoutPattern(false, assetTitle, fill, string.Format("{0} {1}", TranslationManager.GetTranslation("Lifespan.Batch.PatchContinue.Costs.Level2"), key.Count), icon, TranslationManager.GetTranslation("Lifespan.Batch.PatchContinue.Costs.Level3"), title);       //Hard four-level

                    // The on/off flag, such as RAHasPC3, takes the asset's HasReliabilityCashflows
                    // as its editable path, and the later columns take this flag as theirs.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.HasPC", $"{prefix}HasPC{key.Count}", ColumnDataType.Bool, $"LifespanStudy.{asset}.HasReliabilityCashflows", groupHeaderLayout1));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.DisplayName", $"Study.{asset}.PatchContinues[{key.Count - 1}].DisplayName", ColumnDataType.String, $"{prefix}HasPC{key.Count}", groupHeaderLayout1));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.FailureModes", $"Study.{asset}.PatchContinues[{key.Count - 1}].GetFailureModesActualsDescriptionString", ColumnDataType.String, false, groupHeaderLayout1));
                    columnList.Add(new ColumnLayoutPattern(groupHeaderLayout1));
                    // As with burn-in above, the initial replacement columns and their header-only
                    // column are left out for current asset patterns.
                    if (prefix != "CA")
                        {
                        columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.InitialReplacementNumberPerOccasion", $"Study.{asset}.PatchContinues[{key.Count - 1}].InitialReplacementNumberPerOccasion", ColumnDataType.Double, $"{prefix}HasPC{key.Count}", groupHeaderLayoutInitial));
                        // The initial replacement period binds the Expected member and is typed
                        // Int, while the number per occasion is a Double.
                        columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.InitialReplacementPeriod", $"Study.{asset}.PatchContinues[{key.Count - 1}].InitialReplacementPeriod.Expected", ColumnDataType.Int, $"{prefix}HasPC{key.Count}", groupHeaderLayoutInitial));
                        columnList.Add(new ColumnLayoutPattern(groupHeaderLayout1));
                        }

                    // The continue failure type combo is grouped under the main pattern header,
                    // not under the failure rates header that follows.
                    columnList.Add(new EnumComboBoxColumnLayoutPattern(true, typeof(ContinueFailuresType), "Lifespan.Batch.PatchContinue.ContinueFailureType", $"Study.{asset}.PatchContinues[{key.Count - 1}].ContinueFailureType", $"{prefix}HasPC{key.Count}", groupHeaderLayout1));
                    // The time-rate columns pass the prefixed PC{n}IsByFailuresInPeriods row
                    // property as their second path. The failures-in-periods group further down
                    // passes PC{n}IsByExample in the same slot.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimeRate1.Condition", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimeRate1.Condition.Expected", ColumnDataType.Int, $"{prefix}HasPC{key.Count}", $"{prefix}PC{key.Count}IsByFailuresInPeriods", groupHeaderLayoutFailureRates));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimeRate1.Rate", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimeRate1.Rate", ColumnDataType.Double, $"{prefix}HasPC{key.Count}", $"{prefix}PC{key.Count}IsByFailuresInPeriods", groupHeaderLayoutFailureRates));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimeRate2.Condition", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimeRate2.Condition.Expected", ColumnDataType.Int, $"{prefix}HasPC{key.Count}", $"{prefix}PC{key.Count}IsByFailuresInPeriods", groupHeaderLayoutFailureRates));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimeRate2.Rate", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimeRate2.Rate", ColumnDataType.Double, $"{prefix}HasPC{key.Count}", $"{prefix}PC{key.Count}IsByFailuresInPeriods", groupHeaderLayoutFailureRates));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.StraightLine", $"Study.{asset}.PatchContinues[{key.Count - 1}].StraightLine", ColumnDataType.Bool, $"{prefix}HasPC{key.Count}", $"{prefix}PC{key.Count}IsByFailuresInPeriods", groupHeaderLayoutFailureRates));
                    // For the third time-rate pair the StraightLine path moves into the second
                    // path slot. The IsByFailuresInPeriods path is kept by adding it to
                    // IsEnabledBindingPaths instead.
                    var tmpColumnLayout1 = new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimeRate3.Condition", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimeRate3.Condition.Expected", ColumnDataType.Int, $"{prefix}HasPC{key.Count}", $"Study.{asset}.PatchContinues[{key.Count - 1}].StraightLine", groupHeaderLayoutFailureRates);
                    tmpColumnLayout1.IsEnabledBindingPaths.Add($"{prefix}PC{key.Count}IsByFailuresInPeriods");
                    columnList.Add(tmpColumnLayout1);
                    var tmpColumnLayout2 = new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimeRate3.Rate", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimeRate3.Rate", ColumnDataType.Double, $"{prefix}HasPC{key.Count}", $"Study.{asset}.PatchContinues[{key.Count - 1}].StraightLine", groupHeaderLayoutFailureRates);
                    tmpColumnLayout2.IsEnabledBindingPaths.Add($"{prefix}PC{key.Count}IsByFailuresInPeriods");
                    columnList.Add(tmpColumnLayout2);
                    columnList.Add(new ColumnLayoutPattern(groupHeaderLayout1));
                    // The period rate columns bind From, To and Value for up to three periods,
                    // sharing the HasPC path and the IsByExample second path.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimePeriodRate1.FromPeriod", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimePeriodRate1.FromPeriod", ColumnDataType.Int, $"{prefix}HasPC{key.Count}", $"{prefix}PC{key.Count}IsByExample", groupHeaderLayoutFailuresInPeriod));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimePeriodRate1.ToPeriod", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimePeriodRate1.ToPeriod", ColumnDataType.Int, $"{prefix}HasPC{key.Count}", $"{prefix}PC{key.Count}IsByExample", groupHeaderLayoutFailuresInPeriod));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimePeriodRate1.Value", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimePeriodRate1.Value", ColumnDataType.Double, $"{prefix}HasPC{key.Count}", $"{prefix}PC{key.Count}IsByExample", groupHeaderLayoutFailuresInPeriod));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimePeriodRate2.FromPeriod", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimePeriodRate2.FromPeriod", ColumnDataType.Int, $"{prefix}HasPC{key.Count}", $"{prefix}PC{key.Count}IsByExample", groupHeaderLayoutFailuresInPeriod));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimePeriodRate2.ToPeriod", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimePeriodRate2.ToPeriod", ColumnDataType.Int, $"{prefix}HasPC{key.Count}", $"{prefix}PC{key.Count}IsByExample", groupHeaderLayoutFailuresInPeriod));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimePeriodRate2.Value", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimePeriodRate2.Value", ColumnDataType.Double, $"{prefix}HasPC{key.Count}", $"{prefix}PC{key.Count}IsByExample", groupHeaderLayoutFailuresInPeriod));
                    // StraightLine is bound a second time here for the failures-in-periods group,
                    // so two columns edit one property.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.StraightLine", $"Study.{asset}.PatchContinues[{key.Count - 1}].StraightLine", ColumnDataType.Bool, $"{prefix}HasPC{key.Count}", $"{prefix}PC{key.Count}IsByExample", groupHeaderLayoutFailuresInPeriod));
                    // The third period's From, To and Value columns swap in StraightLine and move
                    // IsByExample into IsEnabledBindingPaths, the same arrangement as the third
                    // time-rate pair.
                    var tmpColumnLayout3 = new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimePeriodRate3.FromPeriod", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimePeriodRate3.FromPeriod", ColumnDataType.Int, $"{prefix}HasPC{key.Count}", $"Study.{asset}.PatchContinues[{key.Count - 1}].StraightLine", groupHeaderLayoutFailuresInPeriod);
                    tmpColumnLayout3.IsEnabledBindingPaths.Add($"{prefix}PC{key.Count}IsByExample");
                    columnList.Add(tmpColumnLayout3);
                    var tmpColumnLayout4 = new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimePeriodRate3.ToPeriod", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimePeriodRate3.ToPeriod", ColumnDataType.Int, $"{prefix}HasPC{key.Count}", $"Study.{asset}.PatchContinues[{key.Count - 1}].StraightLine", groupHeaderLayoutFailuresInPeriod);
                    tmpColumnLayout4.IsEnabledBindingPaths.Add($"{prefix}PC{key.Count}IsByExample");
                    columnList.Add(tmpColumnLayout4);
                    var tmpColumnLayout5 = new ColumnLayoutPattern(true, "Lifespan.Batch.PatchContinue.TimePeriodRate3.Value", $"Study.{asset}.PatchContinues[{key.Count - 1}].TimePeriodRate3.Value", ColumnDataType.Double, $"{prefix}HasPC{key.Count}", $"Study.{asset}.PatchContinues[{key.Count - 1}].StraightLine", groupHeaderLayoutFailuresInPeriod);
                    tmpColumnLayout5.IsEnabledBindingPaths.Add($"{prefix}PC{key.Count}IsByExample");
                    columnList.Add(tmpColumnLayout5);
                    columnList.Add(new ColumnLayoutPattern(groupHeaderLayout1));
                    // These cost columns mirror the unplanned replace costs, bound under
                    // PatchContinues[index] and governed by the HasPC path.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Costs.DirectCosts", $"Study.{asset}.PatchContinues[{key.Count - 1}].DirectCosts", ColumnDataType.Decimal, $"{prefix}HasPC{key.Count}", groupHeaderLayoutCosts));
                    columnList.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Lifespan.Batch.Costs.DowntimePenaltyCosts.Duration_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), $"Study.{asset}.PatchContinues[{key.Count - 1}].DowntimePenaltyCost.Duration", ColumnDataType.Decimal, $"{prefix}HasPC{key.Count}", groupHeaderLayoutCosts));
                    columnList.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Lifespan.Batch.Costs.DowntimePenaltyCosts.Rate_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), $"Study.{asset}.PatchContinues[{key.Count - 1}].DowntimePenaltyCost.Rate", ColumnDataType.Decimal, $"{prefix}HasPC{key.Count}", groupHeaderLayoutCosts));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Costs.DowntimePenaltyCosts.UseDefaultRate", $"Study.{asset}.PatchContinues[{key.Count - 1}].DowntimePenaltyCost.UseDefaultRate", ColumnDataType.Bool, $"{prefix}HasPC{key.Count}", groupHeaderLayoutCosts));
                    columnList.Add(new ColumnLayoutPattern(false, TranslationManager.GetTranslation("Lifespan.Batch.Costs.DowntimePenaltyCosts.Total_DowntimeTerm", DefaultManager.EnterpriseDefaults.DowntimeLabel), $"Study.{asset}.PatchContinues[{key.Count - 1}].DowntimePenaltyCost.Total", ColumnDataType.String, false, groupHeaderLayoutCosts));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Costs.PenaltyCosts", $"Study.{asset}.PatchContinues[{key.Count - 1}].PerOccasionPenaltyCosts", ColumnDataType.Decimal, $"{prefix}HasPC{key.Count}", groupHeaderLayoutCosts));
                    var tmpColumnLayout6 = new ColumnLayoutPattern(true, "Lifespan.Batch.Costs.CustomCosts", $"Study.{asset}.PatchContinues[{key.Count - 1}].CustomCosts.Expected", ColumnDataType.Int, $"{prefix}HasPC{key.Count}", groupHeaderLayoutCosts);
                    tmpColumnLayout6.IsEnabledBindingPaths.Add("DecisionVersion.CustomImpactInUse");
                    columnList.Add(tmpColumnLayout6);
                    }
                else
                                                        if (itemType == LifespanStoryboardItemTypeEnum.LifespanFallingPerformance)
                    {
                    // The four falling performance headers use the four-level shape, but no count
                    // appears in them because there is one falling performance item per asset.
                    var fpHeader = new GroupHeaderLayoutPattern(false, assetTitle, fill, TranslationManager.GetTranslation("Lifespan.Batch.AssetPerformance.AssetPerformance.Level2"), icon, TranslationManager.GetTranslation("Lifespan.Batch.AssetPerformance.AssetPerformance.Level3"), title);
                    var spareCapHeader = new GroupHeaderLayoutPattern(false, assetTitle, fill, TranslationManager.GetTranslation("Lifespan.Batch.AssetPerformance.SpareCapacity.Level2"), icon, TranslationManager.GetTranslation("Lifespan.Batch.AssetPerformance.SpareCapacity.Level3"), title);
                    var normalHeader = new GroupHeaderLayoutPattern(false, assetTitle, fill, TranslationManager.GetTranslation("Lifespan.Batch.AssetPerformance.Normal.Level2"), icon, TranslationManager.GetTranslation("Lifespan.Batch.AssetPerformance.Normal.Level3"), title);
                    var valueHeader = new GroupHeaderLayoutPattern(false, assetTitle, fill, TranslationManager.GetTranslation("Lifespan.Batch.AssetPerformance.Value.Level2"), icon, TranslationManager.GetTranslation("Lifespan.Batch.AssetPerformance.Value.Level3"), title);
                    
                    // The spare capacity type combo lists the values of
                    // FallingPerformanceActuals.SpareCapacityFormatType and passes a literal true
                    // in the editable slot.
                    columnList.Add(new EnumComboBoxColumnLayoutPattern(true, typeof(FallingPerformanceActuals.SpareCapacityFormatType), "Lifespan.Batch.AssetPerformance.SpareCapacityType", $"Study.{asset}.FallingPerformance.SpareCapacityType", true, fpHeader));

                    // The normal-format columns pass the prefixed FallingPerformanceIsEditable
                    // path and then the asset's FallingPerformance.IsNormalFormat as the second
                    // path.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.AssetPerformance.TimeRate1.Condition", $"Study.{asset}.FallingPerformance.TimeRate1.Condition.Expected", ColumnDataType.Int, $"{prefix}FallingPerformanceIsEditable", $"Study.{asset}.FallingPerformance.IsNormalFormat", normalHeader));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.AssetPerformance.TimeRate1.Rate", $"Study.{asset}.FallingPerformance.TimeRate1.Rate", ColumnDataType.Double, $"{prefix}FallingPerformanceIsEditable", $"Study.{asset}.FallingPerformance.IsNormalFormat", normalHeader));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.AssetPerformance.TimeRate2.Condition", $"Study.{asset}.FallingPerformance.TimeRate2.Condition.Expected", ColumnDataType.Int, $"{prefix}FallingPerformanceIsEditable", $"Study.{asset}.FallingPerformance.IsNormalFormat", normalHeader));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.AssetPerformance.TimeRate2.Rate", $"Study.{asset}.FallingPerformance.TimeRate2.Rate", ColumnDataType.Double, $"{prefix}FallingPerformanceIsEditable", $"Study.{asset}.FallingPerformance.IsNormalFormat", normalHeader));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.AssetPerformance.StraightLine", $"Study.{asset}.FallingPerformance.StraightLine", ColumnDataType.Bool, $"{prefix}FallingPerformanceIsEditable", $"Study.{asset}.FallingPerformance.IsNormalFormat", normalHeader));
                    
                    // For the third time-rate pair the StraightLine path takes the editable slot.
                    // The FallingPerformanceIsEditable path is added through IsEnabledBindingPaths
                    // instead.
                    var tmpColumnLayoutb1 = new ColumnLayoutPattern(true, "Lifespan.Batch.AssetPerformance.TimeRate3.Condition", $"Study.{asset}.FallingPerformance.TimeRate3.Condition.Expected", ColumnDataType.Int, $"Study.{asset}.FallingPerformance.StraightLine", $"Study.{asset}.FallingPerformance.IsNormalFormat", normalHeader);
                    tmpColumnLayoutb1.IsEnabledBindingPaths.Add($"{prefix}FallingPerformanceIsEditable");
                    columnList.Add(tmpColumnLayoutb1);
                    var tmpColumnLayoutb2 = new ColumnLayoutPattern(true, "Lifespan.Batch.AssetPerformance.TimeRate3.Rate", $"Study.{asset}.FallingPerformance.TimeRate3.Rate", ColumnDataType.Double, $"Study.{asset}.FallingPerformance.StraightLine", $"Study.{asset}.FallingPerformance.IsNormalFormat", normalHeader);
                    tmpColumnLayoutb2.IsEnabledBindingPaths.Add($"{prefix}FallingPerformanceIsEditable");
                    columnList.Add(tmpColumnLayoutb2);
                    
                    // Header-only columns built from fpHeader sit between the normal, spare
                    // capacity and value groups.
                    columnList.Add(new ColumnLayoutPattern(fpHeader));
                    
                    // The biting point columns pass the asset's
                    // FallingPerformance.IsSpareCapacityFormat as their second path, where the
                    // normal group passes IsNormalFormat.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.AssetPerformance.BitingPointPeriod", $"Study.{asset}.FallingPerformance.BitingPointPeriod", ColumnDataType.Double, $"{prefix}FallingPerformanceIsEditable", $"Study.{asset}.FallingPerformance.IsSpareCapacityFormat", spareCapHeader));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.AssetPerformance.BitingPointPercentLost", $"Study.{asset}.FallingPerformance.BitingPointPercentLost", ColumnDataType.Double, $"{prefix}FallingPerformanceIsEditable", $"Study.{asset}.FallingPerformance.IsSpareCapacityFormat", spareCapHeader));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.AssetPerformance.BitingPointPeriodBy", $"Study.{asset}.FallingPerformance.BitingPointPeriodBy", ColumnDataType.Double, $"{prefix}FallingPerformanceIsEditable", $"Study.{asset}.FallingPerformance.IsSpareCapacityFormat", spareCapHeader));

                    columnList.Add(new ColumnLayoutPattern(fpHeader));
                    
                    // Value per period takes only the editable path and no second path.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.AssetPerformance.ValuePerPeriod", $"Study.{asset}.FallingPerformance.ValuePerPeriod", ColumnDataType.Double, $"{prefix}FallingPerformanceIsEditable", valueHeader));
                    }
                else
                                                            if (itemType == LifespanStoryboardItemTypeEnum.LifespanEndOfLifeDepreciation)
                    {
                    // The end of life columns bind under LifespanStudy.{asset}.EndOfLifePattern
                    // and take the asset's HasEndOfLifeCashflows as their editable path.
                    var eolDecommissioningHeaderLayout = new GroupHeaderLayoutPattern(false, assetTitle, fill, TranslationManager.GetTranslation("Lifespan.Batch.EndOfLife.Decommissioning.Level2"), icon, TranslationManager.GetTranslation("Lifespan.Batch.EndOfLife.Decommissioning.Level3"), title);
                    var eolRecoveryHeaderLayout = new GroupHeaderLayoutPattern(false, assetTitle, fill, TranslationManager.GetTranslation("Lifespan.Batch.EndOfLife.Recovery.Level2"), icon, TranslationManager.GetTranslation("Lifespan.Batch.EndOfLife.Recovery.Level3"), title);
                    
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.EndOfLife.DecommissioningCosts", $"LifespanStudy.{asset}.EndOfLifePattern.DecommissioningCosts", ColumnDataType.Decimal, $"LifespanStudy.{asset}.HasEndOfLifeCashflows", eolDecommissioningHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.EndOfLife.RecoveryCustomCost", $"LifespanStudy.{asset}.EndOfLifePattern.RecoveryCustomCost", ColumnDataType.Double, $"LifespanStudy.{asset}.HasEndOfLifeCashflows", eolRecoveryHeaderLayout));
                    // The depreciation rate percent is typed Int, while the recovery custom cost
                    // is a Double.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.EndOfLife.DepreciationRatePercent", $"LifespanStudy.{asset}.EndOfLifePattern.DepreciationRatePercent", ColumnDataType.Int, $"LifespanStudy.{asset}.HasEndOfLifeCashflows", eolRecoveryHeaderLayout));
                    }
                else
                    if (itemType == LifespanStoryboardItemTypeEnum.LifespanNACompliance)
                    {
                    // This branch binds new asset paths whatever the discriminator; only the
                    // header colours come from the discriminator.
                    var nacConstraintsHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.NewAssetCompliance.Constraints", fill, icon, title);
                    var nacShineHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.NewAssetCompliance.Shine", fill, icon, title);

                    // The maximum interval columns are governed by the new asset's HasConstraints
                    // flag, and the shine columns by HasShine.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetCompliance.MaxInterval", "LifespanStudy.NewAsset.MaxInterval", ColumnDataType.Int, "LifespanStudy.NewAsset.HasConstraints", nacConstraintsHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetCompliance.MaxIntervalReason", "LifespanStudy.NewAsset.MaxIntervalReason", ColumnDataType.String, "LifespanStudy.NewAsset.HasConstraints", nacConstraintsHeaderLayout));

                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetCompliance.PreferredIntervalForShine", "LifespanStudy.NewAsset.PreferredIntervalForShine", ColumnDataType.Int, "LifespanStudy.NewAsset.HasShine", nacShineHeaderLayout));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.NewAssetCompliance.PreferredIntervalShineFactor", "LifespanStudy.NewAsset.PreferredIntervalShineFactor", ColumnDataType.String, "LifespanStudy.NewAsset.HasShine", nacShineHeaderLayout));
                    }
                    else
                        if (itemType == LifespanStoryboardItemTypeEnum.LifespanCACompliance)
                        {
                        // This branch mirrors the new asset compliance branch with CurrentAsset
                        // paths; the header colours again come from the discriminator.
                        var cacConstraintsHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.CurrentAssetCompliance.Constraints", fill, icon, title);
                        var cacShineHeaderLayout = new GroupHeaderLayoutPattern("Lifespan.Batch.CurrentAssetCompliance.Shine", fill, icon, title);

                        // The maximum interval and its reason take the current asset's
                        // HasConstraints as their editable path.
                        columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.CurrentAssetCompliance.MaxInterval", "LifespanStudy.CurrentAsset.MaxInterval", ColumnDataType.Int, "LifespanStudy.CurrentAsset.HasConstraints", cacConstraintsHeaderLayout));
                        columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.CurrentAssetCompliance.MaxIntervalReason", "LifespanStudy.CurrentAsset.MaxIntervalReason", ColumnDataType.String, "LifespanStudy.CurrentAsset.HasConstraints", cacConstraintsHeaderLayout));

                        // Both shine columns take HasShine as their editable path, and the shine
                        // factor is typed as a string.
                        columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.CurrentAssetCompliance.PreferredIntervalForShine", "LifespanStudy.CurrentAsset.PreferredIntervalForShine", ColumnDataType.Int, "LifespanStudy.CurrentAsset.HasShine", cacShineHeaderLayout));
                        columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.CurrentAssetCompliance.PreferredIntervalShineFactor", "LifespanStudy.CurrentAsset.PreferredIntervalShineFactor", ColumnDataType.String, "LifespanStudy.CurrentAsset.HasShine", cacShineHeaderLayout));
                        }
                }
            }

        /// <summary>
        /// Adds the decision and results columns belonging to the given column set code.
        /// Any other code falls back to the standard batch columns.
        /// </summary>
        public override void AddColumns(ObservableCollection<ColumnLayoutPattern> columnList, string columnSetCode, Color c_DecisionHeaderLevel1Color, Color c_DecisionHeaderLevel2Color, Color c_DecisionHeaderLevel3Color)
            {
            // The results headers use black for level 1, the one-fifth-opaque red or green fill
            // for level 2, and SkyBlue for level 3. Decision headers use the three colours passed
            // in.
            var caFill = Color.FromArgb(0x32, 0xFF, 0x00, 0x00);
            var naFill = Color.FromArgb(0x32, 0x00, 0xB0, 0x50);
            var stdTitle = Colors.SkyBlue;

            // The case labels must match the codes that BuildResultsColumnChooserTree adds, or
            // that code falls to the default branch.
            switch (columnSetCode)
                {
                // The currency column binds DecisionVersion.DefaultCurrencySymbol as a string, and
                // the two combos list the values of their enums.
                case "DUnits":
                    var dunitsHeaderLayout = new GroupHeaderLayoutPattern("General.Batch.Decision.Units", c_DecisionHeaderLevel1Color, c_DecisionHeaderLevel2Color, c_DecisionHeaderLevel3Color);
                    columnList.Add(new ColumnLayoutPattern(true, "General.Batch.Decision.Currency", "DecisionVersion.DefaultCurrencySymbol", ColumnDataType.String, "DecisionIsEditable", dunitsHeaderLayout));
                    // The time unit is bound on LifespanDecision, while the downtime unit is bound
                    // on DecisionVersion.
                    columnList.Add(new EnumComboBoxColumnLayoutPattern(true, typeof(LifespanTimeUnitEnum), "Lifespan.Batch.Decision.Units.TimeUnit", "LifespanDecision.TimeUnit", "DecisionIsEditable", dunitsHeaderLayout));
                    columnList.Add(new EnumComboBoxColumnLayoutPattern(true, typeof(DowntimeUnitEnum), "General.Batch.Decision.DowntimeUnit", "DecisionVersion.DefaultAssetDowntimeUnitEnum", "DecisionIsEditable", dunitsHeaderLayout));
                    break;
                case "DOtherDefaults":
                    var dotherdefaultsHeaderLayout = new GroupHeaderLayoutPattern("General.Batch.Decision.OtherDefaults", c_DecisionHeaderLevel1Color, c_DecisionHeaderLevel2Color, c_DecisionHeaderLevel3Color);
                    // The discount rate is typed as a string even though it binds a percent value.
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Decision.Other.DiscountRate", "LifespanDecision.DiscountRatePercentPerYear", ColumnDataType.String, "DecisionIsEditable", dotherdefaultsHeaderLayout));
                    break;
                // Calculation parameters are the only editable current asset results columns,
                // through CurrentAssetDetailsEditable. The step column is typed UInt.
                case "CAParams":
                    var caparams = new GroupHeaderLayoutPattern("Lifespan.Batch.Results.CurrentAsset.Params", Colors.Black, caFill, stdTitle);
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.CurrentAsset.Params.CalculationStartInterval", "LifespanStudy.CurrentAsset.CalculateStartPeriod", ColumnDataType.Int, "CurrentAssetDetailsEditable", caparams));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.CurrentAsset.Params.CalculationIntervalStep", "LifespanStudy.CurrentAsset.CalculateInterval", ColumnDataType.UInt, "CurrentAssetDetailsEditable", caparams));
                    break;
                // Recommended, optimum, uncertainty, compliance and shine results pass a literal
                // false in the editable slot. Several of them bind row properties with a CA prefix
                // rather than Study paths.
                case "CARecommended":
                    var carec = new GroupHeaderLayoutPattern("Lifespan.Batch.Results.CurrentAsset.Recommended", Colors.Black, caFill, stdTitle);
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.CurrentAsset.Recommended.RecommendedTiming", "CARecommendedTiming", ColumnDataType.Int, false, carec));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.CurrentAsset.Recommended.TotalBusinessImpactAtRecommended", "CATotalBusinessImpactAtRecommended", ColumnDataType.UInt, false, carec));
                    break;
                case "CAOptimum":
                    var caopt = new GroupHeaderLayoutPattern("Lifespan.Batch.Results.CurrentAsset.Optimum", Colors.Black, caFill, stdTitle);
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.CurrentAsset.Optimum.OptimumTiming", "CAOptimumTiming", ColumnDataType.Int, false, caopt));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.CurrentAsset.Optimum.TotalBusinessImpactAtOptimum", "CATotalBusinessImpactAtOptimum", ColumnDataType.UInt, false, caopt));
                    break;
                // Cost of uncertainty binds the current asset results object directly.
                case "CAUncertainty":
                    var cauncert = new GroupHeaderLayoutPattern("Lifespan.Batch.Results.CurrentAsset.Uncertainty", Colors.Black, caFill, stdTitle);
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.CurrentAsset.Uncertainty.CostOfUncertainty", "LifespanStudy.CurrentAssetResults.CostOfUncertainty", ColumnDataType.UInt, false, cauncert));
                    break;
                // The constrained timing comes from a prefixed row property, and the compliance
                // premium from the results object.
                case "CACompliance":
                    var cacompl = new GroupHeaderLayoutPattern("Lifespan.Batch.Results.CurrentAsset.Compliance", Colors.Black, caFill, stdTitle);
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.CurrentAsset.Compliance.ConstrainedOptimumTiming", "CAConstrainedOptimumTiming", ColumnDataType.Int, false, cacompl));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.CurrentAsset.Compliance.PremiumPaidForCompliance", "LifespanStudy.CurrentAssetResults.PremiumPaidForCompliance", ColumnDataType.UInt, false, cacompl));
                    break;
                // The shine interval reads the same study property that the compliance branch of
                // SetupStoryboard makes editable.
                case "CAShine":
                    var cashine = new GroupHeaderLayoutPattern("Lifespan.Batch.Results.CurrentAsset.Shine", Colors.Black, caFill, stdTitle);
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.CurrentAsset.Shine.PreferredIntervalForShine", "LifespanStudy.CurrentAsset.PreferredIntervalForShine", ColumnDataType.Int, false, cashine));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.CurrentAsset.Shine.PremiumPaidForShine", "LifespanStudy.CurrentAssetResults.PremiumPaidForShine", ColumnDataType.UInt, false, cashine));
                    break;
                // The selected interval combo binds Study.SelectedCurrentAssetReplacementInterval
                // and takes its choices from Study.CurrentAssetResults.Results. It names the
                // Interval member twice and passes LifespanStudy.IsCurrentAssetCalculated where
                // other columns pass an editable path.
                case "CASelected":
                    var caselected = new GroupHeaderLayoutPattern("Lifespan.Batch.Results.CurrentAsset.Selected", Colors.Black, caFill, stdTitle);
                    var cacomboBoxEditable = new ComboBoxColumnLayoutPattern(true, "Lifespan.Batch.Results.CurrentAsset.Selected.SelectedInterval", "Study.SelectedCurrentAssetReplacementInterval", "Study.CurrentAssetResults.Results", "Interval", "Interval", "LifespanStudy.IsCurrentAssetCalculated", caselected);
                    // DecisionIsEditable is added through IsEnabledBindingPaths on top of the
                    // calculated flag.
                    cacomboBoxEditable.IsEnabledBindingPaths.Add("DecisionIsEditable");
                    columnList.Add(cacomboBoxEditable);
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.CurrentAsset.Selected.TotalBusinessImpactAtSelected", "CATotalBusinessImpactAtSelected", ColumnDataType.UInt, false, caselected));
                    break;


                // The new asset results cases mirror the current asset ones, with the green fill
                // and NewAsset or NA-prefixed paths.
                case "NAParams":
                    var naparams = new GroupHeaderLayoutPattern("Lifespan.Batch.Results.NewAsset.Params", Colors.Black, naFill, stdTitle);
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.NewAsset.Params.CalculationStartInterval", "LifespanStudy.NewAsset.CalculateStartPeriod", ColumnDataType.Int, "NewAssetDetailsEditable", naparams));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.NewAsset.Params.CalculationIntervalStep", "LifespanStudy.NewAsset.CalculateInterval", ColumnDataType.UInt, "NewAssetDetailsEditable", naparams));
                    break;
                case "NARecommended":
                    var narec = new GroupHeaderLayoutPattern("Lifespan.Batch.Results.NewAsset.Recommended", Colors.Black, naFill, stdTitle);
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.NewAsset.Recommended.RecommendedTiming", "NARecommendedTiming", ColumnDataType.Int, false, narec));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.NewAsset.Recommended.TotalBusinessImpactAtRecommended", "NATotalBusinessImpactAtRecommended", ColumnDataType.UInt, false, narec));
                    break;
                case "NAOptimum":
                    var naopt = new GroupHeaderLayoutPattern("Lifespan.Batch.Results.NewAsset.Optimum", Colors.Black, naFill, stdTitle);
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.NewAsset.Optimum.OptimumTiming", "NAOptimumTiming", ColumnDataType.Int, false, naopt));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.NewAsset.Optimum.TotalBusinessImpactAtOptimum", "NATotalBusinessImpactAtOptimum", ColumnDataType.UInt, false, naopt));
                    break;
                case "NAUncertainty":
                    var nauncert = new GroupHeaderLayoutPattern("Lifespan.Batch.Results.NewAsset.Uncertainty", Colors.Black, naFill, stdTitle);
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.NewAsset.Uncertainty.CostOfUncertainty", "LifespanStudy.NewAssetResults.CostOfUncertainty", ColumnDataType.UInt, false, nauncert));
                    break;
                case "NACompliance":
                    var nacompl = new GroupHeaderLayoutPattern("Lifespan.Batch.Results.NewAsset.Compliance", Colors.Black, naFill, stdTitle);
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.NewAsset.Compliance.ConstrainedOptimumTiming", "NAConstrainedOptimumTiming", ColumnDataType.Int, false, nacompl));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.NewAsset.Compliance.PremiumPaidForCompliance", "LifespanStudy.NewAssetResults.PremiumPaidForCompliance", ColumnDataType.UInt, false, nacompl));
                    break;
                case "NAShine":
                    var nashine = new GroupHeaderLayoutPattern("Lifespan.Batch.Results.NewAsset.Shine", Colors.Black, naFill, stdTitle);
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.NewAsset.Shine.PreferredIntervalForShine", "LifespanStudy.NewAsset.PreferredIntervalForShine", ColumnDataType.Int, false, nashine));
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.NewAsset.Shine.PremiumPaidForShine", "LifespanStudy.NewAssetResults.PremiumPaidForShine", ColumnDataType.UInt, false, nashine));
                    break;
                // The new asset selection binds Study.SelectedCyclicInterval, with choices from
                // Study.NewAssetResults.Results and the LifespanStudy.IsNewAssetCalculated path.
                case "NASelected":
                    var naselected = new GroupHeaderLayoutPattern("Lifespan.Batch.Results.NewAsset.Selected", Colors.Black, naFill, stdTitle);
                    var nacomboBoxEditable = new ComboBoxColumnLayoutPattern(true, "Lifespan.Batch.Results.NewAsset.Selected.SelectedInterval", "Study.SelectedCyclicInterval", "Study.NewAssetResults.Results", "Interval", "Interval", "LifespanStudy.IsNewAssetCalculated", naselected);
                    nacomboBoxEditable.IsEnabledBindingPaths.Add("DecisionIsEditable");
                    columnList.Add(nacomboBoxEditable);
                    columnList.Add(new ColumnLayoutPattern(true, "Lifespan.Batch.Results.NewAsset.Selected.TotalBusinessImpactAtSelected", "NATotalBusinessImpactAtSelected", ColumnDataType.UInt, false, naselected));
                    break;
                default:
                    #region Standard Lifespan Batch columns
                    // Any code not listed above, including a null code, goes to the base class's
                    // standard columns with the decision colours unchanged.
                    AddStandardColumns(columnList, columnSetCode, c_DecisionHeaderLevel1Color, c_DecisionHeaderLevel2Color, c_DecisionHeaderLevel3Color);
                    #endregion
                    break;
                }
            }
        /// <summary>
        /// Copies one definition item into storyboard s under parent, or at the root when parent is
        /// null, registers it in the column map, and recurses into its children. Result and chart
        /// items are dropped along with their subtrees. Pattern-holding items get generated
        /// numbered children, which SetupStoryboard later gives columns by type and count.
        /// </summary>
        public override void ProcessItem(Storyboard s, StoryboardDefinitionItem parent, StoryboardDefinitionItem sdi)
            {
            // A new item is made from the definition's key, title, type, count, discriminator and
            // icon, so the definition tree itself is not added to the batch storyboard.
            StoryboardDefinitionItem localSdi = new StoryboardDefinitionItem(s, sdi.Key, sdi.Title, sdi.ItemType, sdi.Count, sdi.Discriminator, sdi.IconFileName, 100);

            // dig controls whether the definition's own children are copied. Reliability clears
            // it, so its definition children are replaced by the generated risk and failure
            // patterns.
            bool dig = true;
            StoryboardDefinitionItem tmpSdi = null;
            switch ((LifespanStoryboardItemTypeEnum)sdi.ItemType)
                {
                // These types set localSdi to null, so the check below skips adding, registering
                // and recursing. Their whole subtree is left out of the batch storyboard.
                case LifespanStoryboardItemTypeEnum.Root:
                case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsCurrentAssetItemType:
                case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsNewAssetItemType:
                case LifespanStoryboardItemTypeEnum.RefurbishedCurrentAssetResults:
                case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsConclusionsItemType:
                case LifespanStoryboardItemTypeEnum.Charts:
                case LifespanStoryboardItemTypeEnum.LifespanScenarioResultsItemType:
                    localSdi = null;
                    break;

                case LifespanStoryboardItemTypeEnum.LifespanSmoothCashflows:
                    // The Count (1 to 4) is what SetupStoryboard puts into binding paths and header
                    // titles as key.Count, so each pattern binds its own row properties.
                    tmpSdi = new StoryboardDefinitionItem(s, sdi.Discriminator + "SmoothCashflow1", $"{TranslationManager.GetTranslation("Lifespan.Batch.Fragments.CostsPattern")} 1", (int)LifespanStoryboardItemTypeEnum.SmoothCashflow, 1, sdi.Discriminator, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 100);
                    // The generated pages are flagged with IsUserDefinedTitle; their titles are
                    // the translated fragment followed by the number.
                    tmpSdi.IsUserDefinedTitle = true;
                    localSdi.ChildPages.Add(tmpSdi);
                    tmpSdi = new StoryboardDefinitionItem(s, sdi.Discriminator + "SmoothCashflow2", $"{TranslationManager.GetTranslation("Lifespan.Batch.Fragments.CostsPattern")} 2", (int)LifespanStoryboardItemTypeEnum.SmoothCashflow, 2, sdi.Discriminator, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 100);
                    tmpSdi.IsUserDefinedTitle = true;
                    localSdi.ChildPages.Add(tmpSdi);
                    tmpSdi = new StoryboardDefinitionItem(s, sdi.Discriminator + "SmoothCashflow3", $"{TranslationManager.GetTranslation("Lifespan.Batch.Fragments.CostsPattern")} 3", (int)LifespanStoryboardItemTypeEnum.SmoothCashflow, 3, sdi.Discriminator, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 100);
                    tmpSdi.IsUserDefinedTitle = true;
                    localSdi.ChildPages.Add(tmpSdi);
                    tmpSdi = new StoryboardDefinitionItem(s, sdi.Discriminator + "SmoothCashflow4", $"{TranslationManager.GetTranslation("Lifespan.Batch.Fragments.CostsPattern")} 4", (int)LifespanStoryboardItemTypeEnum.SmoothCashflow, 4, sdi.Discriminator, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 100);
                    tmpSdi.IsUserDefinedTitle = true;
                    localSdi.ChildPages.Add(tmpSdi);
                    // The generated children never pass through ProcessItem, so they are
                    // registered here. Without this SetupStoryboard would never see them and would
                    // build no columns for the patterns.
                    foreach (StoryboardDefinitionItem thisItem in localSdi.ChildPages) //Fix up the map count the below will process this 4 more times
                        StoryboardItemColumnMap.Add(thisItem, new List<ColumnLayoutPattern>());
                    break;

                // Four lumpy children are made in the same way as the smooth ones, with counts 1
                // to 4 and the definition's discriminator copied, so the prefix and asset paths
                // follow the parent.
                case LifespanStoryboardItemTypeEnum.LifespanLumpyCashflows:
                    tmpSdi = new StoryboardDefinitionItem(s, sdi.Discriminator + "LumpyCashflow1", $"{TranslationManager.GetTranslation("Lifespan.Batch.Fragments.LumpyCashflow")} 1", (int)LifespanStoryboardItemTypeEnum.LumpyCashflow, 1, sdi.Discriminator, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_spikey_line.png", 100);
                    tmpSdi.IsUserDefinedTitle = true;
                    localSdi.ChildPages.Add(tmpSdi);
                    tmpSdi = new StoryboardDefinitionItem(s, sdi.Discriminator + "LumpyCashflow2", $"{TranslationManager.GetTranslation("Lifespan.Batch.Fragments.LumpyCashflow")} 2", (int)LifespanStoryboardItemTypeEnum.LumpyCashflow, 2, sdi.Discriminator, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_spikey_line.png", 100);
                    tmpSdi.IsUserDefinedTitle = true;
                    localSdi.ChildPages.Add(tmpSdi);
                    tmpSdi = new StoryboardDefinitionItem(s, sdi.Discriminator + "LumpyCashflow3", $"{TranslationManager.GetTranslation("Lifespan.Batch.Fragments.LumpyCashflow")} 3", (int)LifespanStoryboardItemTypeEnum.LumpyCashflow, 3, sdi.Discriminator, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_spikey_line.png", 100);
                    tmpSdi.IsUserDefinedTitle = true;
                    localSdi.ChildPages.Add(tmpSdi);
                    tmpSdi = new StoryboardDefinitionItem(s, sdi.Discriminator + "LumpyCashflow4", $"{TranslationManager.GetTranslation("Lifespan.Batch.Fragments.LumpyCashflow")} 4", (int)LifespanStoryboardItemTypeEnum.LumpyCashflow, 4, sdi.Discriminator, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_spikey_line.png", 100);
                    tmpSdi.IsUserDefinedTitle = true;
                    localSdi.ChildPages.Add(tmpSdi);
                    foreach (StoryboardDefinitionItem thisItem in localSdi.ChildPages) //Fix up the map count the below will process this 4 more times
                        StoryboardItemColumnMap.Add(thisItem, new List<ColumnLayoutPattern>());
                    break;

                // Reliability gets two unplanned replace children, counts 1 and 2, and three patch
                // continue children, counts 1 to 3. These counts set the list indexes 0 to 1 and 0
                // to 2 used in SetupStoryboard.
                case LifespanStoryboardItemTypeEnum.LifespanReliability:
                    tmpSdi = new StoryboardDefinitionItem(s, sdi.Discriminator + "UnplannedReplace1", $"{TranslationManager.GetTranslation("Lifespan.Batch.Fragments.RiskPattern")} 1", (int)LifespanStoryboardItemTypeEnum.LifespanUnplannedReplaceItemType, 1, sdi.Discriminator, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_unplanned.png", 100);
                    tmpSdi.IsUserDefinedTitle = true;
                    localSdi.ChildPages.Add(tmpSdi);
                    tmpSdi = new StoryboardDefinitionItem(s, sdi.Discriminator + "UnplannedReplace2", $"{TranslationManager.GetTranslation("Lifespan.Batch.Fragments.RiskPattern")} 2", (int)LifespanStoryboardItemTypeEnum.LifespanUnplannedReplaceItemType, 2, sdi.Discriminator, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_unplanned.png", 100);
                    tmpSdi.IsUserDefinedTitle = true;
                    localSdi.ChildPages.Add(tmpSdi);
                    tmpSdi = new StoryboardDefinitionItem(s, sdi.Discriminator + "PatchContinue1", $"{TranslationManager.GetTranslation("Lifespan.Batch.Fragments.FailuresPattern")} 1", (int)LifespanStoryboardItemTypeEnum.LifespanPatchContinueItemType, 1, sdi.Discriminator, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_patchcontinue.png", 100);
                    tmpSdi.IsUserDefinedTitle = true;
                    localSdi.ChildPages.Add(tmpSdi);
                    tmpSdi = new StoryboardDefinitionItem(s, sdi.Discriminator + "PatchContinue2", $"{TranslationManager.GetTranslation("Lifespan.Batch.Fragments.FailuresPattern")} 2", (int)LifespanStoryboardItemTypeEnum.LifespanPatchContinueItemType, 2, sdi.Discriminator, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_patchcontinue.png", 100);
                    tmpSdi.IsUserDefinedTitle = true;
                    localSdi.ChildPages.Add(tmpSdi);
                    tmpSdi = new StoryboardDefinitionItem(s, sdi.Discriminator + "PatchContinue3", $"{TranslationManager.GetTranslation("Lifespan.Batch.Fragments.FailuresPattern")} 3", (int)LifespanStoryboardItemTypeEnum.LifespanPatchContinueItemType, 3, sdi.Discriminator, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_patchcontinue.png", 100);
                    tmpSdi.IsUserDefinedTitle = true;
                    localSdi.ChildPages.Add(tmpSdi);
                    // Five generated children are registered here; with the parent registered
                    // below, six new map entries come from this item.
                    foreach (StoryboardDefinitionItem thisItem in localSdi.ChildPages) //Fix up the map count the below will process this 4 more times
                        StoryboardItemColumnMap.Add(thisItem, new List<ColumnLayoutPattern>());
                    // Because dig is false, the reliability definition's own children are not
                    // copied into the batch storyboard.
                    dig = false;
                    break;
                }

            // The cast to object makes this a reference test that any overloaded equality operator
            // on the item type cannot affect.
            if ((object)localSdi != null)
                {
                // A null parent means the item is top level, as for the first call from
                // SetupStoryboard.
                if ((object)parent == null)
                    s.ChildPagesRoot.Add(localSdi);
                else
                    parent.ChildPages.Add(localSdi);

                // The parent is registered after any generated children, so they come before it in
                // the map; every key is a newly built item.
                StoryboardItemColumnMap.Add(localSdi, new List<ColumnLayoutPattern>());

                // For smooth and lumpy items the definition's own children are appended after the
                // four generated pages.
                if (dig)
                    {
                    foreach (StoryboardDefinitionItem thisItem in sdi.ChildPages)
                        {
                        ProcessItem(s, localSdi, thisItem);     //Recursive to read in the tree
                        }
                    }
                }
            }

        #region Results Columns
        /// <summary>
        /// Fills the results column chooser with two groups whose item codes match the results
        /// cases in AddColumns. The items are added by position 0 and 1, which assumes the
        /// collection is empty on entry; otherwise they would go under headers already there.
        /// </summary>
        public override void BuildResultsColumnChooserTree(ObservableCollection<ColumnChooserHeader> resultsColumnTree)
            {
            // The current asset group is added first and so is filled through index 0.
            resultsColumnTree.Add(new ColumnChooserHeader(true, "Lifespan.Batch.ColumnGroups.CurrentAssetResults"));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "CAParams", "Lifespan.Batch.ColumnGroups.CurrentAssetResults.CalculationParameters"));
            // Recommended and Selected items pass two extra true arguments that the other items in
            // both groups leave out.
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "CARecommended", "Lifespan.Batch.ColumnGroups.CurrentAssetResults.Recommended", true, true));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "CAOptimum", "Lifespan.Batch.ColumnGroups.CurrentAssetResults.Optimum"));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "CAUncertainty", "Lifespan.Batch.ColumnGroups.CurrentAssetResults.Uncertainty"));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "CACompliance", "Lifespan.Batch.ColumnGroups.CurrentAssetResults.Constrained"));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "CAShine", "Lifespan.Batch.ColumnGroups.CurrentAssetResults.Preferred"));
            resultsColumnTree[0].Items.Add(new ColumnChooserItem(true, "CASelected", "Lifespan.Batch.ColumnGroups.CurrentAssetResults.Selected", true, true));
            // The new asset group follows at index 1 and lists the same seven kinds of result with
            // NA codes.
            resultsColumnTree.Add(new ColumnChooserHeader(true, "Lifespan.Batch.ColumnGroups.NewAssetResults"));
            resultsColumnTree[1].Items.Add(new ColumnChooserItem(true, "NAParams", "Lifespan.Batch.ColumnGroups.NewAssetResults.CalculationParameters"));
            resultsColumnTree[1].Items.Add(new ColumnChooserItem(true, "NARecommended", "Lifespan.Batch.ColumnGroups.NewAssetResults.Recommended", true, true));
            resultsColumnTree[1].Items.Add(new ColumnChooserItem(true, "NAOptimum", "Lifespan.Batch.ColumnGroups.NewAssetResults.Optimum"));
            resultsColumnTree[1].Items.Add(new ColumnChooserItem(true, "NAUncertainty", "Lifespan.Batch.ColumnGroups.NewAssetResults.Uncertainty"));
            resultsColumnTree[1].Items.Add(new ColumnChooserItem(true, "NACompliance", "Lifespan.Batch.ColumnGroups.NewAssetResults.Constrained"));
            resultsColumnTree[1].Items.Add(new ColumnChooserItem(true, "NAShine", "Lifespan.Batch.ColumnGroups.NewAssetResults.Preferred"));
            resultsColumnTree[1].Items.Add(new ColumnChooserItem(true, "NASelected", "Lifespan.Batch.ColumnGroups.NewAssetResults.Selected", true, true));
            }
        #endregion
        #endregion
        }
    }
