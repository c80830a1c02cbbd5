namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Item types of the lifespan storyboard. The values are the ItemType ints that
    /// LifespanStoryboardDefinition gives its pages (the same int is shared by the CA, RA and NA
    /// copies of a page; the Discriminator tells them apart).
    /// Members from 100 up match no page of the definition: they are the batch editor's generated
    /// pattern items and the page kinds it drops that the definition does not have.
    /// </summary>
    public enum LifespanStoryboardItemTypeEnum
    {
        LifespanAssumptionsItemType = 0,
        LifespanPreCyclicAsset = 1,
        LifespanRefurbPreyclicAsset = 2,
        LifespanCyclicAsset = 3,
        LifespanOperatingCosts = 4,
        LifespanReliability = 5,
        LifespanFallingPerformance = 6,
        LifespanSmoothCashflows = 7,
        LifespanLumpyCashflows = 8,
        LifespanRAOperatingCostsItemType = 9,
        LifespanUnplannedReplaceItemType = 10,
        LifespanPatchContinueItemType = 11,
        LifespanNACompliance = 12,
        LifespanScenarioResultsItemType = 13,
        LifespanScenarioResultsNewAssetItemType = 14,
        LifespanScenarioResultsNewAssetSensitivityItemType = 15,
        LifespanScenarioResultsCurrentAssetItemType = 16,
        LifespanScenarioResultsCurrentAssetSensitivityItemType = 17,
        LifespanScenarioResultsConclusionsItemType = 18,
        LifespanNewAssetCost = 21,
        LifespanEndOfLifeDepreciation = 22,
        LifespanCACompliance = 23,

        Root = 100,
        Charts = 101,
        RefurbishedCurrentAssetResults = 102,
        /// <summary>One generated smooth cashflow pattern (batch editor), under LifespanSmoothCashflows.</summary>
        SmoothCashflow = 103,
        /// <summary>One generated lumpy cashflow pattern (batch editor), under LifespanLumpyCashflows.</summary>
        LumpyCashflow = 104
    }
}
