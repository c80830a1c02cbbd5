/*
 * Enumerations for the inventory optimiser: the kinds of storyboard section, the result components
 * for stock and for spares, the named result entries for each, and the update options. Members
 * without an explicit value take the previous member's value plus one. The named-result members
 * carry dotted strings through the System.ComponentModel Description attribute.
 */
using DevExpress.Xpo;
using System.ComponentModel;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// Values are not in declaration order and skip 1, 6 and 8. Ordering by numeric value places
    /// Refurbishment (13) last, after ScenarioBreakpointResults (12) and ScenarioConclusion (11).
    /// </summary>
    public enum InventoryOptimiserStoryboardItemTypeEnum
    {
        ScenarioHeader,
        Population = 2,
        /// <summary>
        /// Implicit values continue from Population, so Demand is 3, ConsequencesOfUnavailability
        /// is 4 and PurchasingAndLeadtimes is 5.
        /// </summary>
        Demand,
        ConsequencesOfUnavailability,
        PurchasingAndLeadtimes,
        HoldingCosts = 7,
        Refurbishment = 13,
        ScenarioResults = 9,
        ScenarioSensitivityResults = 10,
        ScenarioBreakpointResults = 12,
        ScenarioConclusion = 11,
    }

    /// <summary>
    /// Implicitly numbered 0 to 25, from TotalImpact through InvestmentNeeded, so inserting a
    /// member anywhere but the end shifts every later value by one.
    /// </summary>
    public enum InventoryOptimiserStockResultEntryComponentEnum
    {
        TotalImpact,
        NumberOfResult1,
        NumberOfResult2,
        ServiceLevelPercent,
        AverageStock,
        AnnualUsage,
        StockoutRiskCost,
        DirectCost,
        HoldingCost,
        StockTurnover,
        PurchasingCost,
        AverageCostPerUnit,
        StockoutOccasionsPerYear,
        StockoutDirectCost,
        StockoutPenaltyCost,
        MoneyTiedUpCost,
        StorageAndMaintenanceCost,
        DepreciationCost,
        AverageStorageSpace,
        MaxStorageSpace,
        AverageStorageContainers,
        MaxStorageContainers,
        CustomCost,
        ChangeToCurrentNumberOfResult1,
        ChangeToCurrentNumberOfResult2,
        InvestmentNeeded
    }

    /// <summary>
    /// Implicitly numbered 0 to 21, from TotalImpact through InvestmentNeeded.
    /// </summary>
    public enum InventoryOptimiserSparesResultEntryComponentEnum
    {
        TotalImpact,
        NumberOfSpares,
        ServiceLevelPercent,
        UnavailableDowntimePercent,
        RiskCost,
        FailureCost,
        PMCost,
        MoneyTiedUpCost,
        StorageAndMaintenanceCost,
        WriteOffCost,
        AverageClusterDowntime,
        ShelfLifeCost,
        DepreciationCost,
        DirectCost,
        PenaltyCost,
        PMAvailabilityBenefit,
        PMAvailabilityBenefitCost,
        RobbingUsedPercent,
        RobbingCost,
        CustomCost,
        ChangeToCurrentNumberOfSpares,
        InvestmentNeeded,

    }

    public enum InventoryOptimiserSparesNamedResultEntryEnum
    {
        [Description("InventoryOptimiser.Results.Current")]
        Current,
        [Description("InventoryOptimiser.Results.Optimum")]
        Optimum,
        [Description("InventoryOptimiser.Results.Constrained")]
        Constrained,
        [Description("InventoryOptimiser.Results.TargetServiceLevel")]
        TargetServiceLevel,
        [Description("InventoryOptimiser.Results.Selected")]
        Selected,
        [Description("InventoryOptimiser.Results.Predicted")]
        Predicted
    }

    /// <summary>
    /// This list has no Constrained member, so names shared with the spares list carry different
    /// numbers here from TargetServiceLevel on. TargetServiceLevel is 2 here but 3 in the spares
    /// enum, so casting an integer across the two lands on a different name.
    /// </summary>
    public enum InventoryOptimiserStockNamedResultEntryEnum
    {
        [Description("InventoryOptimiser.Results.Current")]
        Current,
        [Description("InventoryOptimiser.Results.Optimum")]
        Optimum,
        [Description("InventoryOptimiser.Results.TargetServiceLevel")]
        TargetServiceLevel,
        [Description("InventoryOptimiser.Results.Selected")]
        Selected,
        [Description("InventoryOptimiser.Results.Predicted")]
        Predicted
    }

    /// <summary>
    /// Implicitly numbered 0 to 5 in declaration order.
    /// </summary>
    public enum UpdateOptionsEnum
    {
        CreateFirstVersion,
        CreateNewVersion,
        UpdateLatestVersion,
        DontImport,
        Replace,
        Skip
    }
}
