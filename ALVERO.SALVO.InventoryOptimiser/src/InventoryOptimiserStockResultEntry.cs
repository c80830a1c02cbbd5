/*
 * Holds one persisted optimiser result row for a single pair of NumberOfResult1 and
 * NumberOfResult2 values, and adds figures worked out against the owning
 * InventoryOptimiserStockResults. The numeric metrics come from the base class. The back-reference
 * field links each row to its owner and is also what the derived properties read. When that owner
 * is missing, or has not been given current values or a target service level, those properties
 * fall back to 0 or false. GetResult turns an enum component into the matching number, so other
 * code can read any metric through one call.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using System;
using System.ComponentModel;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// DeferredDeletion(false) tells XPO to delete rows of this class outright when Session.Delete
    /// is called, rather than marking them as deleted.
    /// </summary>
    [DeferredDeletion(false), Persistent(@"InventoryOptimiserStockResultEntry")]
    public class InventoryOptimiserStockResultEntry : InventoryOptimiserStockResultEntryBase
    {
        #region Construction
        /// <summary>
        /// Each constructor only stores the session. The values themselves are set afterwards
        /// through the inherited setters.
        /// </summary>
        protected InventoryOptimiserStockResultEntry(Session session)
        {

            Session = session;
        }

        public InventoryOptimiserStockResultEntry(Session session, bool initialise)
        {
            Session = session;
        }
        #endregion Construction

        #region Fields & Properties
        /// <summary>
        /// Back-reference for the owner's aggregated Results collection, joined through the shared
        /// association name "Results". The computed properties below read the owner's current
        /// values, target service level and named results through it.
        /// </summary>
        [NonSerialized]
        [Association("Results")]
        public InventoryOptimiserStockResults InventoryOptimiserStockResults;
        public Session Session { get; set; }

        /// <summary>
        /// Key(true) has XPO generate the integer key. Browsable(false) keeps it out of property
        /// grids.
        /// </summary>
        [Key(true), Browsable(false)]
        public int Oid { get; set; }

        /// <summary>
        /// Difference from the owner's current NumberOfResult1. For example, a row with 7 against a
        /// current value of 5 gives 2, and a current value of 9 gives -2. Returns 0 when there is
        /// no owner or no current value.
        /// </summary>
        public int ChangeToCurrentNumberOfResult1
        {
            get
            {
                if (InventoryOptimiserStockResults != null && InventoryOptimiserStockResults.NumberOfResult1Current != null)
                {
                    return NumberOfResult1 - (int)InventoryOptimiserStockResults.NumberOfResult1Current;
                }
                return 0;
            }
        }

        /// <summary>
        /// Same calculation as ChangeToCurrentNumberOfResult1, using NumberOfResult2 and
        /// NumberOfResult2Current.
        /// </summary>
        public int ChangeToCurrentNumberOfResult2
        {
            get
            {
                if (InventoryOptimiserStockResults != null && InventoryOptimiserStockResults.NumberOfResult2Current != null)
                {
                    return NumberOfResult2 - (int)InventoryOptimiserStockResults.NumberOfResult2Current;
                }
                return 0;
            }
        }

        /// <summary>
        /// This row's TotalImpact minus the TotalImpact of the owner's entry named Current. For
        /// example, 1200 against 1000 gives 200. HasNamedResult rules out a missing or null Current
        /// entry before the dictionary is indexed.
        /// </summary>
        public double InvestmentNeeded
        {
            get
            {
                if (InventoryOptimiserStockResults != null && InventoryOptimiserStockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Current))
                {
                    return TotalImpact - InventoryOptimiserStockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Current].TotalImpact;
                }
                return 0;
            }
        }

        /// <summary>
        /// Overrides the base value of false, so the constraint check here is the service-level
        /// test alone.
        /// </summary>
        [NonPersistent]
        public override bool IsExceedsConstraint
        {
            get
            {
                return ServiceLevelExceedsConstraint;
            }
        }

        /// <summary>
        /// True when this row's service level is below the owner's target. For example, 92 against
        /// a target of 95 gives true, and 95 against 95 gives false. Returns false when there is no
        /// owner or no target.
        /// </summary>
        [NonPersistent]
        public bool ServiceLevelExceedsConstraint
        {
            get
            {
                if (InventoryOptimiserStockResults != null && InventoryOptimiserStockResults.TargetServiceLevel != null)
                {
                    return ServiceLevelPercent < InventoryOptimiserStockResults.TargetServiceLevel;
                }
                return false;
            }
        }

        /// <summary>
        /// Ints widen to double. The three derived properties are worked out fresh on each call, so
        /// they follow the owner's current state.
        /// </summary>
        public double GetResult(InventoryOptimiserStockResultEntryComponentEnum resultType)
        {
            switch (resultType)
            {
                case InventoryOptimiserStockResultEntryComponentEnum.TotalImpact: return TotalImpact;
                case InventoryOptimiserStockResultEntryComponentEnum.NumberOfResult1: return NumberOfResult1;
                case InventoryOptimiserStockResultEntryComponentEnum.NumberOfResult2: return NumberOfResult2;
                case InventoryOptimiserStockResultEntryComponentEnum.ServiceLevelPercent: return ServiceLevelPercent;
                case InventoryOptimiserStockResultEntryComponentEnum.AverageStock: return AverageStock;
                case InventoryOptimiserStockResultEntryComponentEnum.AnnualUsage: return AnnualUsage;
                case InventoryOptimiserStockResultEntryComponentEnum.StockoutRiskCost: return StockoutRiskCost;
                case InventoryOptimiserStockResultEntryComponentEnum.DirectCost: return DirectCost;
                case InventoryOptimiserStockResultEntryComponentEnum.HoldingCost: return HoldingCost;
                case InventoryOptimiserStockResultEntryComponentEnum.StockTurnover: return StockTurnover;
                case InventoryOptimiserStockResultEntryComponentEnum.PurchasingCost: return PurchasingCost;
                case InventoryOptimiserStockResultEntryComponentEnum.AverageCostPerUnit: return AverageCostPerUnit;

                case InventoryOptimiserStockResultEntryComponentEnum.StockoutOccasionsPerYear: return StockoutOccasionsPerYear;
                case InventoryOptimiserStockResultEntryComponentEnum.StockoutDirectCost: return StockoutDirectCost;
                case InventoryOptimiserStockResultEntryComponentEnum.StockoutPenaltyCost: return StockoutPenaltyCost;
                case InventoryOptimiserStockResultEntryComponentEnum.MoneyTiedUpCost: return MoneyTiedUpCost;
                case InventoryOptimiserStockResultEntryComponentEnum.StorageAndMaintenanceCost: return StorageAndMaintenanceCost;
                case InventoryOptimiserStockResultEntryComponentEnum.DepreciationCost: return DepreciationCost;
                case InventoryOptimiserStockResultEntryComponentEnum.AverageStorageSpace: return AverageStorageSpace;
                case InventoryOptimiserStockResultEntryComponentEnum.MaxStorageSpace: return MaxStorageSpace;
                case InventoryOptimiserStockResultEntryComponentEnum.AverageStorageContainers: return AverageStorageContainers;
                case InventoryOptimiserStockResultEntryComponentEnum.MaxStorageContainers: return MaxStorageContainers;
                case InventoryOptimiserStockResultEntryComponentEnum.CustomCost: return CustomCost;
                case InventoryOptimiserStockResultEntryComponentEnum.ChangeToCurrentNumberOfResult1: return ChangeToCurrentNumberOfResult1;
                case InventoryOptimiserStockResultEntryComponentEnum.ChangeToCurrentNumberOfResult2: return ChangeToCurrentNumberOfResult2;
                case InventoryOptimiserStockResultEntryComponentEnum.InvestmentNeeded: return InvestmentNeeded;
                default: break;
            }

            // Any component value without a case here ends up at this throw.
            throw new NotSupportedException();
        }
        #endregion Fields & Properties
    }
}
