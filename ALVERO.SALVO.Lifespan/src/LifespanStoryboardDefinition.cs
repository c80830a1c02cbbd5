/*
 * Builds, in code, the page tree and navigation chain for a "Lifespan" storyboard. The tree has a
 * scenario header, three asset sections whose items carry the section strings "CA", "RA" and "NA",
 * and a results section. GetLifespanStoryboardInstance runs in four steps: it creates every
 * StoryboardDefinitionItem with its StoryboardDefinitionItemFrame list, fills each parent's
 * ChildPages, sets the PrevItem/NextItem links and their IfNotAvailable alternates, and finally
 * adds the five top-level items to ChildPagesRoot. Linking has to come after creation, because
 * every link refers to items made earlier in the method. GetLifespanStoryboard caches one built
 * storyboard in a static property so that all its callers share it.
 */
namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// The class holds no state except the cached storyboard. A caller of GetLifespanStoryboard
    /// that changes the returned object changes it for every later caller too, because they all get
    /// the same reference.
    /// </summary>
    public static class LifespanStoryboardDefinition
    {

        /// <summary>
        /// Stays null until the first call to GetLifespanStoryboard. Only that method assigns it;
        /// GetLifespanStoryboardInstance builds and returns a storyboard without touching it.
        /// </summary>
        private static ALVERO.SALVO.Common.Storyboard LifespanStoryboard { get; set; }

        /// <summary>
        /// Each call constructs a new Storyboard and a new set of items, so the result shares no
        /// objects with earlier calls or with the cached copy. The steps can be reordered only
        /// while no link or ChildPages.Add uses a local before it is assigned; the compiler's
        /// definite-assignment check catches that for these locals.
        /// </summary>
        public static ALVERO.SALVO.Common.Storyboard GetLifespanStoryboardInstance()
        {
            // Every item created below is given this instance as its first constructor argument,
            // so all items in the graph are tied to the same storyboard object.
            ALVERO.SALVO.Common.Storyboard storyboardInstance = new Common.Storyboard("Lifespan", true);


            // configure the scenario header section


            // Scenario Header
            Common.StoryboardDefinitionItem scenarioStoryboardElement = new Common.StoryboardDefinitionItem(storyboardInstance, "ScenarioHeader", "LifespanStoryboard.ScenarioHeader", (int)LifespanStoryboardItemTypeEnum.LifespanAssumptionsItemType,
                1, "",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/photo_landscape2.ico", 1);
            // The header uses the constructor overload without a parent item, an empty section
            // string and type LifespanAssumptionsItemType. It starts the navigation chain: later
            // code sets its NextItem but never its PrevItem.
            scenarioStoryboardElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("Scenario_Header", "Header", true, true));


            // configure the CurrentAsset section

            // CurrentAsset Details
            Common.StoryboardDefinitionItem currentAssetElement = new Common.StoryboardDefinitionItem(storyboardInstance, "CurrentAsset", "LifespanStoryboard.CurrentAsset", (int)LifespanStoryboardItemTypeEnum.LifespanPreCyclicAsset,
                1, "CA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/gear_rusty.png", 2);
            // The section head also uses the overload without a parent. Each item in this section
            // passes "CA" as its section string, and the final integer arguments here lie between
            // 2 and 11, after the header's 1. The "RA" items use 20 to 28, "NA" uses 30 to 40, and
            // the results items use 50 to 55.
            currentAssetElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_Details", "Details", true, true));
            // Frames are appended in the order listed. Every frame in this method passes true as
            // its last flag. The first flag varies: here it is true for the details frame and
            // false for the factors frame.
            currentAssetElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_Details_Factors", "Factors", false, true));

            // CurrentAsset Operations and Upgrade Costs

            Common.StoryboardDefinitionItem CAOpMaintUpgradeCostsElement = new Common.StoryboardDefinitionItem(storyboardInstance, currentAssetElement, "CAOpCosts", "LifespanStoryboard.CAOpCosts", (int)LifespanStoryboardItemTypeEnum.LifespanOperatingCosts, 1, "CA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_line.png", 3);
            // This grouping item receives no frames and is marked not selectable. The forward link
            // from currentAssetElement goes straight to CASmoothElement and passes over it. It
            // still gets its own Prev, Next and alternate links below, so navigation that lands on
            // it can continue.
            CAOpMaintUpgradeCostsElement.IsSelectable = false;

            // CurrentAsset Smooth Cashflows
            Common.StoryboardDefinitionItem CASmoothElement = new Common.StoryboardDefinitionItem(storyboardInstance, CAOpMaintUpgradeCostsElement, "CASmooth", "LifespanStoryboard.CASmooth", (int)LifespanStoryboardItemTypeEnum.LifespanSmoothCashflows, 1, "CA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 4);
            // The item type LifespanSmoothCashflows is reused for the "RA" and "NA" smooth pages.
            // The three pages differ only in parent, section string, name and frames, so the type
            // value alone does not tell them apart.
            CASmoothElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_SmoothCashflows", "SmoothCashflows", true, true));
            CASmoothElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_SmoothCashflows_Schedules", "Schedule", false, true));
            CASmoothElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_SmoothCashflows_Pattern", "Pattern", true, true));

            // CurrentAsset Lumpy Cashflows
            Common.StoryboardDefinitionItem CALumpyCashflowsElement = new Common.StoryboardDefinitionItem(storyboardInstance, CAOpMaintUpgradeCostsElement, "CALumpy", "LifespanStoryboard.CALumpy", (int)LifespanStoryboardItemTypeEnum.LifespanLumpyCashflows, 1, "CA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_spikey_line.png", 5);
            // This single-frame page is the second child of CAOpCosts. In the forward chain it
            // sits between the smooth page and the refurbishment page.
            CALumpyCashflowsElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_LumpyCashflows", "LumpyCashflows", true, true));

            // CurrentAsset One-Off Refurbishment 
            Common.StoryboardDefinitionItem CARefurbOpElement = new Common.StoryboardDefinitionItem(storyboardInstance, CAOpMaintUpgradeCostsElement, "CARefurbOp", "LifespanStoryboard.CARefurbOp", (int)LifespanStoryboardItemTypeEnum.LifespanRAOperatingCostsItemType, 1, "CA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/gear_refresh.png", 6);
            // Only the "CA" section has a one-off refurbishment page, of type
            // LifespanRAOperatingCostsItemType. Its alternate links equal its normal ones: both
            // forward links go to CARiskReliabilityElement and both backward links go to
            // CALumpyCashflowsElement.
            CARefurbOpElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_OneOffRefurbishment", "OneOffRefurbishment", true, true));

            // CurrentAsset Risk and Reliability
            Common.StoryboardDefinitionItem CARiskReliabilityElement = new Common.StoryboardDefinitionItem(storyboardInstance, currentAssetElement, "CARiskReliability", "LifespanStoryboard.CARiskReliability", (int)LifespanStoryboardItemTypeEnum.LifespanReliability, 1, "CA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_bathtub_line.png", 6);
            // Created with currentAssetElement as parent argument. Further down it becomes the
            // parent, through ChildPages, of the unplanned-replace and patch-continue pages. In
            // the chain it is the step that either enters those two pages or, through its
            // alternate link, passes over them to performance.
            CARiskReliabilityElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_FailureModes", "FailureModes", true, true));

            // CurrentAsset Unplanned Replace
            Common.StoryboardDefinitionItem CAUnplannedReplaceElement = new Common.StoryboardDefinitionItem(storyboardInstance, CARiskReliabilityElement, "CAUnplannedReplace", "LifespanStoryboard.CAUnplannedReplace", (int)LifespanStoryboardItemTypeEnum.LifespanUnplannedReplaceItemType, 2, "CA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_unplanned.png", 7);
            // Created under CARiskReliabilityElement with 2 as the fifth argument, where most
            // items pass 1. The patch-continue pages pass 3.
            CAUnplannedReplaceElement.IsUserDefinedTitle = true; // Title determined at runtime from calculation data
            // Five frames. Here the CurrentAssetAge frame has true as its first flag, while the
            // "RA" and "NA" unplanned pages pass false for it. Those two sections also add an
            // IntroducedRisks frame, which this section does not have.
            CAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_UnplannedReplaces", "UnplannedReplaces", true, true));
            CAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_UnplannedReplaces_CostsAndConsequences", "CostsAndConsequences", true, true));
            CAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_UnplannedReplaces_CurrentAssetAge", "CurrentAssetAge", true, true));
            CAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_UnplannedReplaces_DeteriorationRisks", "DeteriorationRisks", true, true));
            CAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_UnplannedReplaces_RandomRisks", "RandomRisks", true, true));

            // CurrentAsset Patch Contintes
            Common.StoryboardDefinitionItem CAPatchContinues = new Common.StoryboardDefinitionItem(storyboardInstance, "CAPatchContinue", "LifespanStoryboard.CAPatchContinue", (int)LifespanStoryboardItemTypeEnum.LifespanPatchContinueItemType, 3, "CA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_patchcontinue.png", 8);
            // This page is built with the overload that takes no parent item. The ChildPages.Add
            // on CARiskReliabilityElement further down is what places it in that parent's list.
            CAPatchContinues.IsUserDefinedTitle = true; // Title determined at runtime from calculation data
            // Six frames. PatternEntryMethod and InitialFailures pass false as their first flag.
            // The "RA" and "NA" patch-continue pages list the same six frame keys in different
            // orders and pass true for InitialFailures.
            CAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_PatchContinues", "PatchContinues", true, true));
            CAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_PatchContinues_PatternEntryMethod", "PatternEntryMethod", false, true));
            CAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_PatchContinues_PatternOfFailures_ByExample", "PatternOfFailures_ByExample", true, true));
            CAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_PatchContinues_BySpecifiedPeriod", "PatternOfFailures_BySpecifiedPeriod", true, true));
            CAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_PatchContinues_CostsAndConsequences", "CostsAndConsequences", true, true));
            CAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_PatchContinues_InitialFailures", "PatchContinues_InitialFailures", false, true));

            // Current Asset Falling Performance
            Common.StoryboardDefinitionItem CAPerformanceElement = new Common.StoryboardDefinitionItem(storyboardInstance, currentAssetElement, "CAPerformance", "LifespanStoryboard.CAPerformance", (int)LifespanStoryboardItemTypeEnum.LifespanFallingPerformance,
                1, "CA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_decreasing_line.png", 9);
            // Six frames. Details, FallingPerformance and SpareCapacity pass true as their first
            // flag, and Pattern, ValueOfProcess and PatternEntryMethod pass false. The "RA" and
            // "NA" performance pages use the same flags but add PatternEntryMethod before
            // SpareCapacity.
            CAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_FallingPerformance_Details", "Details", true, true));
            CAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_FallingPerformance", "FallingPerformance", true, true));
            CAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_FallingPerformance_Pattern", "Pattern", false, true));
            CAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_FallingPerformance_SpareCapacity", "SpareCapacity", true, true));
            CAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_FallingPerformance_ValueOfProcess", "ValueOfProcess", false, true));
            CAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_FallingPerformance_PatternEntryMethod", "PatternEntryMethod", false, true));

            // Current Asset Compliance
            Common.StoryboardDefinitionItem CAComplianceElement = new Common.StoryboardDefinitionItem(storyboardInstance, currentAssetElement, "CACompliance", "LifespanStoryboard.CACompliance", (int)LifespanStoryboardItemTypeEnum.LifespanCACompliance,
                1, "CA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Tunnel.png", 10);
            // The compliance type LifespanCACompliance belongs to this section alone; the "NA"
            // section uses LifespanNACompliance and the "RA" section has no compliance page. Its
            // icon path points at Images/S16 instead of the IconEx folder used by most items.
            CAComplianceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_Compliance_Constraints", "CurrentAsset_Constraints", true, true));
            CAComplianceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_Compliance_Shine", "CurrentAsset_Shine", true, true));

            // Current Asset End of Life
            Common.StoryboardDefinitionItem CAEndOfLifeElement = new Common.StoryboardDefinitionItem(storyboardInstance, currentAssetElement, "CAEndOfLife", "LifespanStoryboard.CAEndOfLife", (int)LifespanStoryboardItemTypeEnum.LifespanEndOfLifeDepreciation,
                1, "CA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/skull.png", 11);
            // This is the last "CA" page in the chain. Its NextItem leads into the refurbished
            // section's head, which is the only forward link from "CA" into "RA".
            CAEndOfLifeElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_EndOfLife_Decommissioning", "Decommissioning", true, true));
            CAEndOfLifeElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAsset_EndOfLife_Recovery", "Recovery", true, true));

            // build the storyboard hierarchy
            CARiskReliabilityElement.ChildPages.Add(CAUnplannedReplaceElement);
            // Children are listed in Add order: unplanned replace, then patch continue. This
            // matches the forward chain set later. These calls run only after every item of the
            // section has been created.
            CARiskReliabilityElement.ChildPages.Add(CAPatchContinues);
            // CAOpCosts gets three children, including the refurbishment page. Its "RA"
            // counterpart gets two, and its "NA" counterpart also gets two.
            CAOpMaintUpgradeCostsElement.ChildPages.Add(CASmoothElement);
            CAOpMaintUpgradeCostsElement.ChildPages.Add(CALumpyCashflowsElement);
            CAOpMaintUpgradeCostsElement.ChildPages.Add(CARefurbOpElement);

            // build the container section for the CurrentAsset section
            currentAssetElement.ChildPages.Add(CAOpMaintUpgradeCostsElement);
            // The section head ends up with five children in chain order: the costs group, risk
            // and reliability, falling performance, compliance and end of life.
            currentAssetElement.ChildPages.Add(CARiskReliabilityElement);
            currentAssetElement.ChildPages.Add(CAPerformanceElement);
            currentAssetElement.ChildPages.Add(CAComplianceElement);
            currentAssetElement.ChildPages.Add(CAEndOfLifeElement);



            // configure the RefurbishedCurrentAsset Section

            Common.StoryboardDefinitionItem RefurbishedCurrentAssetElement = new Common.StoryboardDefinitionItem(storyboardInstance, "RefurbishedCurrentAsset", "LifespanStoryboard.RefurbishedCurrentAsset", (int)LifespanStoryboardItemTypeEnum.LifespanRefurbPreyclicAsset,
                1, "RA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/gear_halfrusty.png", 20);
            // The refurbished head has no Details frame. Its first two frames use the
            // five-argument frame constructor, which takes an extra string
            // ("RAOneOffRefurbishment", "RAOpportunityInterval") between the frame key and the two
            // flags. The key strings reuse "CurrentAsset_OneOffRefurbishment" and
            // "Opportunities_OpportunityInterval".
            RefurbishedCurrentAssetElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_OneOffRefurbishment", "CurrentAsset_OneOffRefurbishment", "RAOneOffRefurbishment", true, true));
            RefurbishedCurrentAssetElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_OpportunityInterval", "Opportunities_OpportunityInterval", "RAOpportunityInterval", false, true));
            RefurbishedCurrentAssetElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_Factors", "Factors", false, true));

            // Refurbished CurrentAsset Operations and Upgrade Costs

            Common.StoryboardDefinitionItem RAOpMaintUpgradeCostsElement = new Common.StoryboardDefinitionItem(storyboardInstance, RefurbishedCurrentAssetElement, "RAOpCosts", "LifespanStoryboard.RAOpCosts", (int)LifespanStoryboardItemTypeEnum.LifespanOperatingCosts, 1, "RA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_line.png", 21);
            // Same pattern as CAOpCosts: this grouping item has no frames and is not selectable.
            // RefurbishedCurrentAssetElement.NextItem goes directly to RASmoothElement.
            RAOpMaintUpgradeCostsElement.IsSelectable = false;

            // Refurbished CurrentAsset Smooth Cashflows
            Common.StoryboardDefinitionItem RASmoothElement = new Common.StoryboardDefinitionItem(storyboardInstance, RAOpMaintUpgradeCostsElement, "RASmooth", "LifespanStoryboard.RASmooth", (int)LifespanStoryboardItemTypeEnum.LifespanSmoothCashflows, 1, "RA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 22);
            // Same three frame kinds as the "CA" smooth page. Here the first flag is true for the
            // cashflow and pattern frames and false for the schedules frame.
            RASmoothElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_SmoothCashflows", "SmoothCashflows", true, true));
            RASmoothElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_SmoothCashflows_Schedules", "Schedules", false, true));
            RASmoothElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_SmoothCashflows_Pattern", "Pattern", true, true));

            // Refurbished CurrentAsset Lumpy Cashflows
            Common.StoryboardDefinitionItem RALumpyCashflowsElement = new Common.StoryboardDefinitionItem(storyboardInstance, RAOpMaintUpgradeCostsElement, "RALumpy", "LifespanStoryboard.RALumpy", (int)LifespanStoryboardItemTypeEnum.LifespanLumpyCashflows, 1, "RA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_spikey_line.png", 23);
            // Because "RA" has no refurbishment page, this page's NextItem goes straight to
            // RARiskReliabilityElement.
            RALumpyCashflowsElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_LumpyCashflows", "LumpyCashflows", true, true));

            // Refurbished CurrentAsset Risk and Reliability
            Common.StoryboardDefinitionItem RARiskReliabilityElement = new Common.StoryboardDefinitionItem(storyboardInstance, RefurbishedCurrentAssetElement, "RARiskReliability", "LifespanStoryboard.RARiskReliability", (int)LifespanStoryboardItemTypeEnum.LifespanReliability, 1, "RA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_bathtub_line.png", 24);
            // The parent argument is the section head. This item becomes the ChildPages parent of
            // RAUnplannedReplaceElement and RAPatchContinues, and its alternate forward link
            // passes over both to RAPerformanceElement.
            RARiskReliabilityElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_FailureModes", "FailureModes", true, true));

            // Refurbished CurrentAsset Unplanned Replace
            Common.StoryboardDefinitionItem RAUnplannedReplaceElement = new Common.StoryboardDefinitionItem(storyboardInstance, RARiskReliabilityElement, "RAUnplannedReplace", "LifespanStoryboard.RAUnplannedReplace", (int)LifespanStoryboardItemTypeEnum.LifespanUnplannedReplaceItemType, 2, "RA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_unplanned.png", 25);
            RAUnplannedReplaceElement.IsUserDefinedTitle = true; // Title determined at runtime from calculation data
            // Six frames, one more than the "CA" version because of IntroducedRisks.
            // CurrentAssetAge passes false as its first flag.
            RAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_UnplannedReplaces", "UnplannedReplaces", true, true));
            RAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_UnplannedReplaces_CostsAndConsequences", "CostsAndConsequences", true, true));
            RAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_UnplannedReplaces_CurrentAssetAge", "CurrentAssetAge", false, true));
            RAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_UnplannedReplaces_DeteriorationRisks", "DeteriorationRisks", true, true));
            RAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_UnplannedReplaces_IntroducedRisks", "IntroducedRisks", true, true));
            RAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_UnplannedReplaces_RandomRisks", "RandomRisks", true, true));

            // Refurbished CurrentAsset Patch Continues
            Common.StoryboardDefinitionItem RAPatchContinues = new Common.StoryboardDefinitionItem(storyboardInstance, "RAPatchContinue", "LifespanStoryboard.RAPatchContinue", (int)LifespanStoryboardItemTypeEnum.LifespanPatchContinueItemType, 3, "RA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_patchcontinue.png", 26);
            RAPatchContinues.IsUserDefinedTitle = true; // Title determined at runtime from calculation data
            // Built without a parent item, like the other patch-continue pages; it joins
            // RARiskReliabilityElement.ChildPages further down. Only PatternEntryMethod passes
            // false as its first flag here.
            RAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_PatchContinues", "PatchContinues", true, true));
            RAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_PatchContinues_InitialFailures", "PatchContinues_InitialFailures", true, true));
            RAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_PatchContinues_BySpecifiedPeriod", "PatternOfFailures_BySpecifiedPeriod", true, true));
            RAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_PatchContinues_CostsAndConsequences", "CostsAndConsequences", true, true));
            RAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_PatchContinues_PatternEntryMethod", "PatternEntryMethod", false, true));
            RAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_PatchContinues_PatternOfFailures_ByExample", "PatternOfFailures_ByExample", true, true));

            // Refurbished CurrentAsset Falling Performance
            Common.StoryboardDefinitionItem RAPerformanceElement = new Common.StoryboardDefinitionItem(storyboardInstance, RefurbishedCurrentAssetElement, "RAPerformance", "LifespanStoryboard.RAPerformance", (int)LifespanStoryboardItemTypeEnum.LifespanFallingPerformance, 1, "RA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_decreasing_line.png", 27);
            // Same six frame kinds and flags as the "CA" performance page, with PatternEntryMethod
            // placed before SpareCapacity.
            RAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_FallingPerformance_Details", "Details", true, true));
            RAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_FallingPerformance", "FallingPerformance", true, true));
            RAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_FallingPerformance_Pattern", "Pattern", false, true));
            RAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_FallingPerformance_PatternEntryMethod", "PatternEntryMethod", false, true));
            RAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_FallingPerformance_SpareCapacity", "SpareCapacity", true, true));
            RAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_FallingPerformance_ValueOfProcess", "ValueOfProcess", false, true));

            // Refurbished CurrentAsset End of Life
            Common.StoryboardDefinitionItem RAEndOfLifeElement = new Common.StoryboardDefinitionItem(storyboardInstance, RefurbishedCurrentAssetElement, "RAEndOfLife", "LifespanStoryboard.RAEndOfLife", (int)LifespanStoryboardItemTypeEnum.LifespanEndOfLifeDepreciation,
                1, "RA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/skull.png", 28);
            // This is the last "RA" page. Its NextItem leads to NewAssetElement, and its
            // PrevItemIfNotAvailable points back at the section head instead of at
            // RAPerformanceElement.
            RAEndOfLifeElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_EndOfLife_Decommissioning", "Decommissioning", true, true));
            RAEndOfLifeElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("RefurbishedCurrentAsset_EndOfLife_Recovery", "Recovery", true, true));

            // build the storyboard hierarchy
            RARiskReliabilityElement.ChildPages.Add(RAUnplannedReplaceElement);
            // Patch continue follows unplanned replace, matching
            // RAUnplannedReplaceElement.NextItem.
            RARiskReliabilityElement.ChildPages.Add(RAPatchContinues);
            // Only smooth and lumpy are added here; this section has no refurbishment child.
            RAOpMaintUpgradeCostsElement.ChildPages.Add(RASmoothElement);
            RAOpMaintUpgradeCostsElement.ChildPages.Add(RALumpyCashflowsElement);

            // build the container section for the RefurbishedCurrentAsset section
            RefurbishedCurrentAssetElement.ChildPages.Add(RAOpMaintUpgradeCostsElement);
            // The refurbished head gets four children. It has no compliance page, unlike "CA" and
            // "NA".
            RefurbishedCurrentAssetElement.ChildPages.Add(RARiskReliabilityElement);
            RefurbishedCurrentAssetElement.ChildPages.Add(RAPerformanceElement);
            RefurbishedCurrentAssetElement.ChildPages.Add(RAEndOfLifeElement);



            // configure the NewAsset Section
            Common.StoryboardDefinitionItem NewAssetElement = new Common.StoryboardDefinitionItem(storyboardInstance, "NewAsset", "LifespanStoryboard.NewAsset", (int)LifespanStoryboardItemTypeEnum.LifespanCyclicAsset,
                1, "NA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/gear.png", 30);
            // The new-asset head has type LifespanCyclicAsset and final integers from 30 upward.
            // Its frames match the "CA" head's Details and Factors pair.
            NewAssetElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_Details", "Details", true, true));
            NewAssetElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_Details_Factors", "Factors", false, true));

            // NewAsset Costs - One-off Acquisition Cost
            Common.StoryboardDefinitionItem NAOneOffAcquisitionCostElement = new Common.StoryboardDefinitionItem(storyboardInstance, "NewAssetCosts", "LifespanStoryboard.NewAssetCosts", (int)LifespanStoryboardItemTypeEnum.LifespanNewAssetCost, 1, "NA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/SmoothCashflow.png", 31);
            // This acquisition-cost page is built without a parent item but is added as the first
            // child of NewAssetElement. Its third frame uses the five-argument overload with the
            // extra string "OpportunityInterval". In the chain it is the first step after
            // NewAssetElement.
            NAOneOffAcquisitionCostElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_Acquisition_FirstPlannedOnly", "FirstPlannedOnly", true, true));
            NAOneOffAcquisitionCostElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_Acquisition_FirstAndSubsequent", "FirstAndSubsequent", true, true));
            NAOneOffAcquisitionCostElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_Details_Opportunities", "Opportunities_OpportunityInterval", "OpportunityInterval", true, true));

            // NewAsset Costs - Operations, Maintenance and Upgrade Costs
            Common.StoryboardDefinitionItem NAOpMaintUpgradeCostsElement = new Common.StoryboardDefinitionItem(storyboardInstance, NewAssetElement, "NAOpCosts", "LifespanStoryboard.NAOpCosts", (int)LifespanStoryboardItemTypeEnum.LifespanOperatingCosts,
                1, "NA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_line.png", 32);
            // A grouping item with no frames, marked not selectable. The chain goes from the
            // acquisition page straight to NASmoothCashflowsElement, and this item's own PrevItem
            // points back to the acquisition page.
            NAOpMaintUpgradeCostsElement.IsSelectable = false;

            // NewAsset Costs - Smooth Cashflows
            Common.StoryboardDefinitionItem NASmoothCashflowsElement = new Common.StoryboardDefinitionItem(storyboardInstance, NAOpMaintUpgradeCostsElement, "NASmooth", "LifespanStoryboard.NASmooth", (int)LifespanStoryboardItemTypeEnum.LifespanSmoothCashflows,
                1, "NA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 33);
            // Same frames as the "CA" smooth page, including the "Schedule" key with false as its
            // first flag.
            NASmoothCashflowsElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_SmoothCashflows", "SmoothCashflows", true, true));
            NASmoothCashflowsElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_SmoothCashflows_Schedules", "Schedule", false, true));
            NASmoothCashflowsElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_SmoothCashflows_Pattern", "Pattern", true, true));

            // NewAsset Costs - Lumpy Cashflows
            Common.StoryboardDefinitionItem NALumpyCashflowsElement = new Common.StoryboardDefinitionItem(storyboardInstance, NAOpMaintUpgradeCostsElement, "NALumpy", "LifespanStoryboard.NALumpy", (int)LifespanStoryboardItemTypeEnum.LifespanLumpyCashflows,
                1, "NA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_spikey_line.png", 34);
            // NALumpyCashflowsElement.NextItem leads to the risk page, since "NA" has no
            // refurbishment page either.
            NALumpyCashflowsElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_LumpyCashflows", "LumpyCashflows", true, true));

            // NewAsset Risk and Reliability
            Common.StoryboardDefinitionItem NARiskReliabilityElement = new Common.StoryboardDefinitionItem(storyboardInstance, NewAssetElement, "NARiskReliability", "LifespanStoryboard.NARiskReliability", (int)LifespanStoryboardItemTypeEnum.LifespanReliability,
                1, "NA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_bathtub_line.png", 35);
            // The single FailureModes frame is on this page. Its alternate forward link goes to
            // NAPerformanceElement, passing over its two children.
            NARiskReliabilityElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_FailureModes", "FailureModes", true, true));

            // NewAsset Unplanned Replace
            Common.StoryboardDefinitionItem NAUnplannedReplaceElement = new Common.StoryboardDefinitionItem(storyboardInstance, NARiskReliabilityElement, "NAUnplannedReplace", "LifespanStoryboard.NAUnplannedReplace", (int)LifespanStoryboardItemTypeEnum.LifespanUnplannedReplaceItemType, 2, "NA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_unplanned.png", 36);
            NAUnplannedReplaceElement.IsUserDefinedTitle = true; // Title determined at runtime from calculation data
            // Same six frame keys as the "RA" unplanned page, with the same flag on each.
            NAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_UnplannedReplaces", "UnplannedReplaces", true, true));
            NAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_UnplannedReplaces_CostsAndConsequences", "CostsAndConsequences", true, true));
            NAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_UnplannedReplaces_CurrentAssetAge", "CurrentAssetAge", false, true));
            NAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_UnplannedReplaces_DeteriorationRisks", "DeteriorationRisks", true, true));
            NAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_UnplannedReplaces_IntroducedRisks", "IntroducedRisks", true, true));
            NAUnplannedReplaceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_UnplannedReplaces_RandomRisks", "RandomRisks", true, true));

            // NewAsset Patch Continues
            Common.StoryboardDefinitionItem NAPatchContinues = new Common.StoryboardDefinitionItem(storyboardInstance, "NAPatchContinue", "LifespanStoryboard.NAPatchContinue", (int)LifespanStoryboardItemTypeEnum.LifespanPatchContinueItemType, 3, "NA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_patchcontinue.png", 37);
            NAPatchContinues.IsUserDefinedTitle = true; // Title determined at runtime from calculation data
            // The frame order differs from "RA": InitialFailures and PatternEntryMethod come
            // second and third, and CostsAndConsequences comes last.
            NAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_PatchContinues", "PatchContinues", true, true));
            NAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_PatchContinues_InitialFailures", "PatchContinues_InitialFailures", true, true));
            NAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_PatchContinues_PatternEntryMethod", "PatternEntryMethod", false, true));
            NAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_PatchContinues_PatternOfFailures_ByExample", "PatternOfFailures_ByExample", true, true));
            NAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_PatchContinues_BySpecifiedPeriod", "PatternOfFailures_BySpecifiedPeriod", true, true));
            NAPatchContinues.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_PatchContinues_CostsAndConsequences", "CostsAndConsequences", true, true));

            // NewAsset Falling Performance
            Common.StoryboardDefinitionItem NAPerformanceElement = new Common.StoryboardDefinitionItem(storyboardInstance, NewAssetElement, "NAPerformance", "LifespanStoryboard.NAPerformance", (int)LifespanStoryboardItemTypeEnum.LifespanFallingPerformance, 1, "NA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_decreasing_line.png", 38);
            // Same six frames, order and flags as the "RA" performance page.
            NAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_FallingPerformance_Details", "Details", true, true));
            NAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_FallingPerformance", "FallingPerformance", true, true));
            NAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_FallingPerformance_Pattern", "Pattern", false, true));
            NAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_FallingPerformance_PatternEntryMethod", "PatternEntryMethod", false, true));
            NAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_FallingPerformance_SpareCapacity", "SpareCapacity", true, true));
            NAPerformanceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_FallingPerformance_ValueOfProcess", "ValueOfProcess", false, true));

            // NewAsset Compliance
            Common.StoryboardDefinitionItem NAComplianceElement = new Common.StoryboardDefinitionItem(storyboardInstance, NewAssetElement, "NACompliance", "LifespanStoryboard.NACompliance", (int)LifespanStoryboardItemTypeEnum.LifespanNACompliance,
                1, "NA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Tunnel.png", 39);
            // Uses LifespanNACompliance and the "NewAsset_" frame keys. Otherwise it mirrors the
            // "CA" compliance page.
            NAComplianceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_Compliance_Constraints", "NewAsset_Constraints", true, true));
            NAComplianceElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_Compliance_Shine", "NewAsset_Shine", true, true));

            // NewAsset End of Life
            Common.StoryboardDefinitionItem NAEndOfLifeElement = new Common.StoryboardDefinitionItem(storyboardInstance, NewAssetElement, "NAEndOfLife", "LifespanStoryboard.NAEndOfLife", (int)LifespanStoryboardItemTypeEnum.LifespanEndOfLifeDepreciation,
                1, "NA",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/skull.png", 40);
            // The last "NA" page. Its NextItem is ResultsElement, which connects the asset
            // sections to the results section.
            NAEndOfLifeElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_EndOfLife_Decommissioning", "Decommissioning", true, true));
            NAEndOfLifeElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAsset_EndOfLife_Recovery", "Recovery", true, true));

            // build the storyboard hierarchy
            NARiskReliabilityElement.ChildPages.Add(NAUnplannedReplaceElement);
            // Patch continue is the second child, matching NAUnplannedReplaceElement.NextItem.
            NARiskReliabilityElement.ChildPages.Add(NAPatchContinues);
            // Two children, as in "RA".
            NAOpMaintUpgradeCostsElement.ChildPages.Add(NASmoothCashflowsElement);
            NAOpMaintUpgradeCostsElement.ChildPages.Add(NALumpyCashflowsElement);

            // build the container section for the NewAsset section
            NewAssetElement.ChildPages.Add(NAOneOffAcquisitionCostElement);
            // Because the acquisition page is added first, NewAssetElement ends up with six
            // children, against five for "CA" and four for "RA".
            NewAssetElement.ChildPages.Add(NAOpMaintUpgradeCostsElement);
            NewAssetElement.ChildPages.Add(NARiskReliabilityElement);
            NewAssetElement.ChildPages.Add(NAPerformanceElement);
            NewAssetElement.ChildPages.Add(NAComplianceElement);
            NewAssetElement.ChildPages.Add(NAEndOfLifeElement);



            // configure the results section

            Common.StoryboardDefinitionItem ResultsElement = new Common.StoryboardDefinitionItem(storyboardInstance, "Results", "LifespanStoryboard.Results", (int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsItemType,
                1, "",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 50);
            // The results head and all its descendants pass an empty section string and share the
            // same chart_gantt icon. The type value is what distinguishes each results page.
            ResultsElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("Results_Results", "Results", true, true));

            // NewAsset results
            Common.StoryboardDefinitionItem NewAssetResultElement = new Common.StoryboardDefinitionItem(storyboardInstance, ResultsElement, "NAResults", "LifespanStoryboard.NAResults", (int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsNewAssetItemType,
                1, "",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 51);
            // The parent argument is ResultsElement. The CalculationRange frame passes false as
            // its first flag. This page is listed before the current-asset results both in
            // ChildPages and in the chain.
            NewAssetResultElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAssetResults_Results", "Results", true, true));
            NewAssetResultElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAssetResults_CalculationRange", "CalculationRange", false, true));

            // CurrentAsset results
            Common.StoryboardDefinitionItem CurrentAssetResultsElement = new Common.StoryboardDefinitionItem(storyboardInstance, ResultsElement, "CAResults", "LifespanStoryboard.CAResults", (int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsCurrentAssetItemType,
                1, "",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 52);
            // Mirrors the new-asset results page, with the same two frames and flags.
            CurrentAssetResultsElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAssetResults_Results", "Results", true, true));
            CurrentAssetResultsElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAssetResults_CalculationRange", "CalculationRange", false, true));

            // NewAsset sensitivity results
            Common.StoryboardDefinitionItem NewAssetSensitivityResultElement = new Common.StoryboardDefinitionItem(storyboardInstance, NewAssetResultElement, "NASensitivityResults", "LifespanStoryboard.NASensitivityResults", (int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsNewAssetSensitivityItemType,
                1, "",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 53);
            // The parent is NewAssetResultElement, not ResultsElement, so the sensitivity pages
            // are a third level under the results head.
            NewAssetSensitivityResultElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("NewAssetSensitivityResults_Results", "Results", true, true));

            // CurrentAsset sensitivity results
            Common.StoryboardDefinitionItem CurrentAssetSensitivityResultsElement = new Common.StoryboardDefinitionItem(storyboardInstance, CurrentAssetResultsElement, "CASensitivityResults", "LifespanStoryboard.CASensitivityResults", (int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsCurrentAssetSensitivityItemType,
                1, "",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 54);
            // The parent is CurrentAssetResultsElement. This page comes just before the conclusion
            // in the chain.
            CurrentAssetSensitivityResultsElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("CurrentAssetSensitivityResults_Results", "Results", true, true));

            // Conclusion

            Common.StoryboardDefinitionItem ConclusionElement = new Common.StoryboardDefinitionItem(storyboardInstance, ResultsElement, "Conclusion", "LifespanStoryboard.Conclusion", (int)LifespanStoryboardItemTypeEnum.LifespanScenarioResultsConclusionsItemType,
                1, "",
                "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 55);
            // Four frames: a general one, then one per condition grade for the current,
            // refurbished current and new cases. It is the last item of the chain and has no
            // NextItem.
            ConclusionElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("Results_Conclusions", "Conclusions", true, true));
            ConclusionElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("Results_Conclusions_ConditionGradeCurrent", "ConditionGradeCurrent", true, true));
            ConclusionElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("Results_Conclusions_ConditionGradeRefurbishedCurrent", "ConditionGradeRefurbishedCurrent", true, true));
            ConclusionElement.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("Results_Conclusions_ConditionGradeNew", "ConditionGradeNew", true, true));

            // build the storyboard hierarchy
            NewAssetResultElement.ChildPages.Add(NewAssetSensitivityResultElement);
            // Each sensitivity page is nested under its own results page, not directly under
            // ResultsElement.
            CurrentAssetResultsElement.ChildPages.Add(CurrentAssetSensitivityResultsElement);
            // Results children are added new-asset first, then current-asset, then the conclusion.
            // The forward chain below visits them in that order.
            ResultsElement.ChildPages.Add(NewAssetResultElement);
            ResultsElement.ChildPages.Add(CurrentAssetResultsElement);
            ResultsElement.ChildPages.Add(ConclusionElement);


            // build the doubly-linked list for common.Keystrokes and buttons to navigate up and down the storyboard links
            scenarioStoryboardElement.NextItem = currentAssetElement;

            // From here on PrevItem is set on every item except the header, and NextItem on every
            // item except the conclusion. This makes one continuous chain from the header to the
            // conclusion, with IfNotAvailable alternates on some items.
            currentAssetElement.PrevItem = scenarioStoryboardElement;
            // The normal forward step passes over the non-selectable CAOpCosts to CASmoothElement.
            // The alternate passes over the rest of "CA" and the whole "RA" section to
            // NewAssetElement.
            currentAssetElement.NextItem = CASmoothElement;
            currentAssetElement.NextItemIfNotAvailable = NewAssetElement;

            // The grouping item keeps links of its own. Backward goes to the head, forward to the
            // smooth page, and the alternate goes to CARiskReliabilityElement, passing over all
            // three cost pages.
            CAOpMaintUpgradeCostsElement.PrevItem = currentAssetElement;
            CAOpMaintUpgradeCostsElement.NextItem = CASmoothElement;
            CAOpMaintUpgradeCostsElement.NextItemIfNotAvailable = CARiskReliabilityElement;

            // PrevItem goes to the section head, not to the grouping item, which mirrors the
            // forward step that passes over it.
            CASmoothElement.PrevItem = currentAssetElement;
            CASmoothElement.NextItem = CALumpyCashflowsElement;

            CALumpyCashflowsElement.PrevItem = CASmoothElement;
            CALumpyCashflowsElement.NextItem = CARefurbOpElement;

            // Both forward links lead to CARiskReliabilityElement and both backward links lead to
            // CALumpyCashflowsElement, so either route gives the same neighbour.
            CARefurbOpElement.PrevItem = CALumpyCashflowsElement;
            CARefurbOpElement.NextItem = CARiskReliabilityElement;
            CARefurbOpElement.NextItemIfNotAvailable = CARiskReliabilityElement;
            CARefurbOpElement.PrevItemIfNotAvailable = CALumpyCashflowsElement;

            // Backward goes to the refurbishment page. The forward alternate lands on
            // CAPerformanceElement, passing over the unplanned-replace and patch-continue
            // children.
            CARiskReliabilityElement.PrevItem = CARefurbOpElement;
            CARiskReliabilityElement.NextItem = CAUnplannedReplaceElement;
            CARiskReliabilityElement.NextItemIfNotAvailable = CAPerformanceElement;

            CAUnplannedReplaceElement.PrevItem = CARiskReliabilityElement;
            // NextItem and NextItemIfNotAvailable are both CAPatchContinues, so the alternate
            // makes no difference here.
            CAUnplannedReplaceElement.NextItem = CAPatchContinues;
            CAUnplannedReplaceElement.NextItemIfNotAvailable = CAPatchContinues;

            CAPatchContinues.PrevItem = CAUnplannedReplaceElement;
            // This closes the risk branch by returning to the section's next sibling page, falling
            // performance.
            CAPatchContinues.NextItem = CAPerformanceElement;

            CAPerformanceElement.PrevItem = CAPatchContinues;
            // Compliance and end of life finish the "CA" pages in the same order as
            // currentAssetElement.ChildPages.
            CAPerformanceElement.NextItem = CAComplianceElement;

            CAComplianceElement.NextItem = CAEndOfLifeElement;
            CAComplianceElement.PrevItem = CAPerformanceElement;

            CAEndOfLifeElement.PrevItem = CAComplianceElement;
            // This is the only forward link from "CA" into "RA"; the alternate on the "CA" head
            // goes past "RA".
            CAEndOfLifeElement.NextItem = RefurbishedCurrentAssetElement;

            RefurbishedCurrentAssetElement.PrevItem = CAEndOfLifeElement;
            // Same head pattern as "CA": the forward step passes over the non-selectable
            // RAOpCosts, and the alternate goes past the rest of "RA" to NewAssetElement.
            RefurbishedCurrentAssetElement.NextItem = RASmoothElement;
            RefurbishedCurrentAssetElement.NextItemIfNotAvailable = NewAssetElement;

            RAOpMaintUpgradeCostsElement.PrevItem = RefurbishedCurrentAssetElement;
            // The alternate passes over both cost pages to RARiskReliabilityElement.
            RAOpMaintUpgradeCostsElement.NextItem = RASmoothElement;
            RAOpMaintUpgradeCostsElement.NextItemIfNotAvailable = RARiskReliabilityElement;

            // Backward goes to the head, passing over the grouping item.
            RASmoothElement.PrevItem = RefurbishedCurrentAssetElement;
            RASmoothElement.NextItem = RALumpyCashflowsElement;

            RALumpyCashflowsElement.PrevItem = RASmoothElement;
            // "RA" has no refurbishment page, so the lumpy page leads straight to risk.
            RALumpyCashflowsElement.NextItem = RARiskReliabilityElement;

            RARiskReliabilityElement.PrevItem = RALumpyCashflowsElement;
            // The alternate goes past the unplanned-replace and patch-continue children to
            // RAPerformanceElement.
            RARiskReliabilityElement.NextItem = RAUnplannedReplaceElement;
            RARiskReliabilityElement.NextItemIfNotAvailable = RAPerformanceElement;

            RAUnplannedReplaceElement.PrevItem = RARiskReliabilityElement;
            // Unlike the "CA" counterpart, this page has no NextItemIfNotAvailable.
            RAUnplannedReplaceElement.NextItem = RAPatchContinues;

            RAPatchContinues.PrevItem = RAUnplannedReplaceElement;
            // The patch-continue page returns to the performance page, closing the risk branch.
            RAPatchContinues.NextItem = RAPerformanceElement;

            RAPerformanceElement.PrevItem = RAPatchContinues;
            // The "RA" chain goes from performance straight to end of life, since this section has
            // no compliance page.
            RAPerformanceElement.NextItem = RAEndOfLifeElement;

            RAEndOfLifeElement.PrevItem = RAPerformanceElement;
            RAEndOfLifeElement.NextItem = NewAssetElement;
            // The backward alternate jumps to the section head, past the other "RA" pages, while
            // the normal PrevItem steps back one page.
            RAEndOfLifeElement.PrevItemIfNotAvailable = RefurbishedCurrentAssetElement;

            NewAssetElement.PrevItem = RAEndOfLifeElement;
            // Forward enters the acquisition-cost page. The alternate passes over the whole "NA"
            // section to ResultsElement.
            NewAssetElement.NextItem = NAOneOffAcquisitionCostElement;
            NewAssetElement.NextItemIfNotAvailable = ResultsElement;

            NAOneOffAcquisitionCostElement.PrevItem = NewAssetElement;
            // Forward passes over the non-selectable NAOpCosts to the smooth page.
            NAOneOffAcquisitionCostElement.NextItem = NASmoothCashflowsElement;

            NAOpMaintUpgradeCostsElement.PrevItem = NAOneOffAcquisitionCostElement;
            // The grouping item's alternate goes to NARiskReliabilityElement, passing over smooth
            // and lumpy.
            NAOpMaintUpgradeCostsElement.NextItem = NASmoothCashflowsElement;
            NAOpMaintUpgradeCostsElement.NextItemIfNotAvailable = NARiskReliabilityElement;

            // Backward from the smooth page goes to the acquisition page, passing over the
            // grouping item.
            NASmoothCashflowsElement.PrevItem = NAOneOffAcquisitionCostElement;
            NASmoothCashflowsElement.NextItem = NALumpyCashflowsElement;

            NALumpyCashflowsElement.PrevItem = NASmoothCashflowsElement;
            NALumpyCashflowsElement.NextItem = NARiskReliabilityElement;

            NARiskReliabilityElement.PrevItem = NALumpyCashflowsElement;
            // The alternate goes past the unplanned-replace and patch-continue children to
            // NAPerformanceElement.
            NARiskReliabilityElement.NextItem = NAUnplannedReplaceElement;
            NARiskReliabilityElement.NextItemIfNotAvailable = NAPerformanceElement;

            NAUnplannedReplaceElement.PrevItem = NARiskReliabilityElement;
            NAUnplannedReplaceElement.NextItem = NAPatchContinues;

            NAPatchContinues.PrevItem = NAUnplannedReplaceElement;
            // The patch-continue page returns to falling performance, closing the risk branch.
            NAPatchContinues.NextItem = NAPerformanceElement;

            NAPerformanceElement.PrevItem = NAPatchContinues;
            NAPerformanceElement.NextItem = NAComplianceElement;

            NAComplianceElement.PrevItem = NAPerformanceElement;
            NAComplianceElement.NextItem = NAEndOfLifeElement;

            NAEndOfLifeElement.PrevItem = NAComplianceElement;
            // End of "NA" leads into the results section.
            NAEndOfLifeElement.NextItem = ResultsElement;

            ResultsElement.PrevItem = NAEndOfLifeElement;
            // The results chain is depth-first: head, new-asset results, its sensitivity page,
            // current-asset results, its sensitivity page, then the conclusion.
            ResultsElement.NextItem = NewAssetResultElement;

            NewAssetResultElement.PrevItem = ResultsElement;
            NewAssetResultElement.NextItem = NewAssetSensitivityResultElement;

            NewAssetSensitivityResultElement.PrevItem = NewAssetResultElement;
            // The new-asset sensitivity page links forward to current-asset results, which is a
            // sibling of its parent.
            NewAssetSensitivityResultElement.NextItem = CurrentAssetResultsElement;

            CurrentAssetResultsElement.PrevItem = NewAssetSensitivityResultElement;
            CurrentAssetResultsElement.NextItem = CurrentAssetSensitivityResultsElement;

            CurrentAssetSensitivityResultsElement.PrevItem = CurrentAssetResultsElement;
            CurrentAssetSensitivityResultsElement.NextItem = ConclusionElement;

            // The conclusion gets only a PrevItem, so the chain stops here.
            ConclusionElement.PrevItem = CurrentAssetSensitivityResultsElement;

            // now build the null storyboard object that contains all the top level Keystrokes - everything else is hung off that hierarchically
            storyboardInstance.ChildPagesRoot.Add(scenarioStoryboardElement);
            // The root list holds five entries in chain order. Every other item in the graph is
            // reachable from it only through the ChildPages lists filled above.
            storyboardInstance.ChildPagesRoot.Add(currentAssetElement);
            storyboardInstance.ChildPagesRoot.Add(RefurbishedCurrentAssetElement);
            storyboardInstance.ChildPagesRoot.Add(NewAssetElement);
            storyboardInstance.ChildPagesRoot.Add(ResultsElement);

            // The new storyboard is returned without being stored in LifespanStoryboard.
            return storyboardInstance;
        }


        /// <summary>
        /// Builds the storyboard on first use and stores it. Every later call returns that same
        /// stored instance.
        /// </summary>
        public static ALVERO.SALVO.Common.Storyboard GetLifespanStoryboard()
        {
            // Once the property is set, this class never clears it, so later calls skip the build.
            if (LifespanStoryboard is null)
            {
                // If GetLifespanStoryboardInstance throws, the assignment does not happen, the
                // property stays null, and the next call tries to build again.
                LifespanStoryboard = GetLifespanStoryboardInstance();
            }
            // Callers receive the shared cached instance, not a copy.
            return LifespanStoryboard;
        }
    }
}
