/*
 * Defines one Func<bool> field for each report condition, and each reads one boolean through
 * InventoryOptimiserStockDetailReportViewModels. They are field initializers, so the lambdas
 * cannot reach instance members, and everything they see is shared static state. That state is
 * read again on every call, not cached. Every delegate uses the same guard: the result starts as
 * false, the read runs inside a try, and any exception leaves false as the answer. Several
 * delegates read the same property, so their answers always match.
 */
#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
    using System;

    partial  class InventoryOptimiserStockDetailReport
    {
        /// <summary>
        /// Reads IsOptimal, which is the same property IsOptimumCondition reads below. The two
        /// always return the same value.
        /// </summary>
        private Func<bool> IsOptimalCondition = () =>
        {
            // Starts as false so that a failed read falls through to the return with the default
            // answer.
            bool result = false;
            try
            {
                // This runs on every call, so a change to the static flag between renders is seen.
                result = InventoryOptimiserStockDetailReportViewModels.IsOptimal;
            }
            catch
            {
                // do nothing
            }
            // Both paths reach this return: the value read on success, or false after a caught
            // exception.
            return result;
        };

        /// <summary>
        /// Reads IsHeaderRow. A getter that throws makes header-row checks return false with no
        /// error.
        /// </summary>
        private Func<bool> IsHeaderRowCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsHeaderRow;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads IsOptimalKeyResults, which is a different property from the IsOptimal read by
        /// IsOptimalCondition.
        /// </summary>
        private Func<bool> KeyResultsIsOptimumCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsOptimalKeyResults;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads IsSelectedKeyResults. Because of the catch-all, false means either "not selected"
        /// or "could not read".
        /// </summary>
        private Func<bool> KeyResultsIsSelectedCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsSelectedKeyResults;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads IsTargetServiceLevel, which is separate from the SelIsTargetServiceLevel flag read
        /// further down.
        /// </summary>
        private Func<bool> IsTargetServiceLevelCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsTargetServiceLevel;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads IsOptimal, the same as IsOptimalCondition. Edit both together if their answers
        /// must keep matching.
        /// </summary>
        private Func<bool> IsOptimumCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsOptimal;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads ServiceLevelExceedsConstraint. SelServiceLevelExceedsConstraintCondition reads a
        /// separate Sel-prefixed flag.
        /// </summary>
        private Func<bool> ServiceLevelExceedsConstraintCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.ServiceLevelExceedsConstraint;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads IsCurrent, not SelIsCurrent. SelIsCurrent drives the selected-scenario delegates
        /// at the end.
        /// </summary>
        private Func<bool> IsCurrentCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsCurrent;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads HasClusters. A failed read reports "no clusters".
        /// </summary>
        private Func<bool> HasClustersCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.HasClusters;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads DemandRateIsRange. False covers both a single value and a failed read.
        /// </summary>
        private Func<bool> DemandRateIsRangeCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.DemandRateIsRange;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads DirectCostNoSpareFailureIsRange. This is independent of the penalty-cost flag
        /// below.
        /// </summary>
        private Func<bool> DirectCostNoSpareFailureIsRangeCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.DirectCostNoSpareFailureIsRange;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads PenaltyCostNoSpareFailureIsRange. This is independent of the direct-cost flag
        /// above.
        /// </summary>
        private Func<bool> PenaltyCostNoSpareFailureIsRangeCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.PenaltyCostNoSpareFailureIsRange;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads ClustersHaveIndividualCosts. This and the shared-cost delegate below read two
        /// separate flags, and nothing here makes them exclusive, so both can be true.
        /// </summary>
        private Func<bool> ClustersHaveIndividualCostsCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.ClustersHaveIndividualCosts;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads ClustersHaveSharedCost. It is separate from the individual-costs flag above.
        /// </summary>
        private Func<bool> ClustersHaveSharedCostCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.ClustersHaveSharedCost;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads StorageAndMaintAsPercent. The percent flag and the cost flag below are read
        /// independently, so nothing here forces exactly one of them to be true.
        /// </summary>
        private Func<bool> StorageAndMaintAsPercentCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.StorageAndMaintAsPercent;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads StorageAndMaintAsCost. This is independent of the percent flag above.
        /// </summary>
        private Func<bool> StorageAndMaintAsCostCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.StorageAndMaintAsCost;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads HasManualDemand.
        /// </summary>
        private Func<bool> HasManualDemandCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.HasManualDemand;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads CustomImpactNFI.
        /// </summary>
        private Func<bool> CustomImpactNFICondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.CustomImpactNFI;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads HasManualLeadtime.
        /// </summary>
        private Func<bool> HasManualLeadtimeCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.HasManualLeadtime;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads HasQuantityDiscounts. A failed read is treated as having no discounts.
        /// </summary>
        private Func<bool> HasQuantityDiscountsCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.HasQuantityDiscounts;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads SelIsCurrent. Four delegates at the end read this same property, so all five
        /// always agree.
        /// </summary>
        private Func<bool> SelIsCurrentCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.SelIsCurrent;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads SelServiceLevelExceedsConstraint, not the ServiceLevelExceedsConstraint property
        /// used above.
        /// </summary>
        private Func<bool> SelServiceLevelExceedsConstraintCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.SelServiceLevelExceedsConstraint;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads SelIsOptimal, which is separate from IsOptimal and IsOptimalKeyResults.
        /// </summary>
        private Func<bool> SelIsOptimalCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.SelIsOptimal;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads SelIsTargetServiceLevel, which is separate from IsTargetServiceLevel.
        /// </summary>
        private Func<bool> SelIsTargetServiceLevelCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.SelIsTargetServiceLevel;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads IsPlayPencilOrTemplateOrCustom. The matching highlight delegate reads the same
        /// flag, so visibility and highlighting change together.
        /// </summary>
        private Func<bool> VisibleIfStatusIsPlaypenOrTemplateOrCustomCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsPlayPencilOrTemplateOrCustom;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads IsInitial. This is shared with HighlightIfStatusIsInitialCondition.
        /// </summary>
        private Func<bool> VisibleIfStatusIsInitialCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsInitial;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads IsDataRefinements. This is shared with the matching highlight delegate.
        /// </summary>
        private Func<bool> VisibleIfStatusIsDataRefinementsCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsDataRefinements;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads IsCompletePendingAuthorisation. This is shared with the matching highlight
        /// delegate.
        /// </summary>
        private Func<bool> VisibleIfStatusIsCompletePendingAuthorisationCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsCompletePendingAuthorisation;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads IsAuthorised. This is shared with the matching highlight delegate.
        /// </summary>
        private Func<bool> VisibleIfStatusIsAuthorisedCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsAuthorised;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads IsNotCustom directly with no negation, so true means the status is not custom. A
        /// failed read gives false, which is the same answer as custom.
        /// </summary>
        private Func<bool> InvisibleIfStatusIsCustomCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsNotCustom;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads the same flag as VisibleIfStatusIsPlaypenOrTemplateOrCustomCondition.
        /// </summary>
        private Func<bool> HighlightIfStatusIsPlaypenOrTemplateOrCustomCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsPlayPencilOrTemplateOrCustom;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads the same IsInitial flag as the visibility delegate.
        /// </summary>
        private Func<bool> HighlightIfStatusIsInitialCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsInitial;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads the same IsDataRefinements flag as the visibility delegate.
        /// </summary>
        private Func<bool> HighlightIfStatusIsDataRefinementsCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsDataRefinements;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads the same IsCompletePendingAuthorisation flag as the visibility delegate.
        /// </summary>
        private Func<bool> HighlightIfStatusIsCompletePendingAuthorisationCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsCompletePendingAuthorisation;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads the same IsAuthorised flag as the visibility delegate.
        /// </summary>
        private Func<bool> HighlightIfStatusIsAuthorisedCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.IsAuthorised;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads SelIsCurrent, so this highlight always matches SelIsCurrentCondition.
        /// </summary>
        private Func<bool> HighlightIfIsSelectedScenarioCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.SelIsCurrent;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads SelIsCurrent as well, so visibility follows the same flag as the highlight above.
        /// </summary>
        private Func<bool> VisibleIfIsSelectedScenarioCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.SelIsCurrent;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads SelIsCurrent, the same as the three selected-scenario delegates around it.
        /// </summary>
        private Func<bool> ChangeBackgroundIfIsSelectedScenarioCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.SelIsCurrent;
            }
            catch
            {
                // do nothing
            }
            return result;
        };

        /// <summary>
        /// Reads SelIsCurrent. This is the last of the five delegates that read this property.
        /// </summary>
        private Func<bool> ChangeBackgroundIfIsSelectedScenarioNFCondition = () =>
        {
            bool result = false;
            try
            {
                result = InventoryOptimiserStockDetailReportViewModels.SelIsCurrent;
            }
            catch
            {
                // do nothing
            }
            return result;
        };
    }
}
#pragma warning restore 1591
