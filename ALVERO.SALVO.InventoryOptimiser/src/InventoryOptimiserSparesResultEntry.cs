/*
 * Persisted result entry for one spare-part count, owned by an InventoryOptimiserSparesResults
 * through the "Results" association; with DeferredDeletion(false), deleting an entry removes its
 * row instead of marking it. The stored figures come from the base class. The change against
 * current stock, the investment needed and the constraint flag are worked out on each read from
 * the parent's NumberOfSparesCurrent, CostOfASpare and TargetServiceLevel. Those derived values
 * read as zero or false while the parent values are unset or the entry has no parent. GetResult
 * returns any figure by enum, so output code can pick columns generically.
 */
using System;
using System.ComponentModel;
using DevExpress.Xpo;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// A wrapper class containing the effects of changing the number of spares by one part.
    /// A list of these wrappers are loaded into the InventoryOptimiserSparesResults object.
    /// <para>The list is then used by various output functions</para>
    /// </summary>
    [
        DeferredDeletion(false),
        Persistent("InventoryOptimiserSparesResultEntry")
    ]
    public class InventoryOptimiserSparesResultEntry : InventoryOptimiserSparesResultEntryBase
    {
        /// <summary>
        /// Link to the owning results object; NonSerialized keeps it out of binary serialization,
        /// and every derived property below treats a null link as having no parent.
        /// </summary>
        [NonSerialized]
        [Association("Results")]
        public InventoryOptimiserSparesResults InventoryOptimiserSparesResults;

        /// <summary>
        /// Holds the session given to the constructor; the constructors do nothing else.
        /// </summary>
        public Session Session { get; set; }

        /// <summary>
        /// Primary key generated on save; Browsable(false) hides it from property grids and
        /// designers that honour the attribute.
        /// </summary>
        [Key(AutoGenerate = true)]
        [Browsable(false)]
        public int Oid { get; set; }

        protected InventoryOptimiserSparesResultEntry(Session session)
        {
            Session = session;
        }

        public InventoryOptimiserSparesResultEntry(Session session, bool initialise)
        {
            Session = session;
        }

        /// <summary>
        /// The change from the number of spare parts the user currently has.
        /// </summary>
        public int ChangeToCurrentNumberOfSpares
        {
            get
            {
                // Positive when this entry holds more spares than the user has now, negative when
                // fewer: 5 spares against a current 3 gives 2, and against 7 gives -2. Without a
                // parent or a known current count the result is 0.
                if (this.InventoryOptimiserSparesResults != null && this.InventoryOptimiserSparesResults.NumberOfSparesCurrent.HasValue)
                {
                    return this.NumberOfSpares - this.InventoryOptimiserSparesResults.NumberOfSparesCurrent.Value;
                }
                else return 0;
            }
        }

        public double InvestmentNeeded
        {
            get
            {
                // Only increases cost money: with CostOfASpare 250 and a change of 2 the
                // investment is 500, while any reduction or no change gives 0 rather than a
                // refund.
                if (this.InventoryOptimiserSparesResults != null && this.ChangeToCurrentNumberOfSpares > 0)
                {
                    return this.InventoryOptimiserSparesResults.CostOfASpare * this.ChangeToCurrentNumberOfSpares;
                }
                else return 0;
            }
        }

        /// <summary>
        /// Replaces the base class's constant false, so code working with the base type sees this
        /// entry's service-level check.
        /// </summary>
        [NonPersistent]
        public override bool IsExceedsConstraint
        {
            get
            {
                return this.ServiceLevelExceedsConstraint;
            }
        }

        [NonPersistent]
        public bool ServiceLevelExceedsConstraint
        {
            get
            {
                // True when this entry's service level falls below the parent's target, e.g. 92
                // against a target of 95; with no parent or no target it is false.
                if (this.InventoryOptimiserSparesResults != null && this.InventoryOptimiserSparesResults.TargetServiceLevel.HasValue)
                {
                    return this.ServiceLevelPercent < this.InventoryOptimiserSparesResults.TargetServiceLevel.Value;
                }
                else return false;
            }
        }

        /// <summary>
        /// Returns the result from a result type.
        /// </summary>
        public double GetResult(InventoryOptimiserSparesResultEntryComponentEnum resultType)
        {
            // Maps each component to its value, widening the integer counts to double;
            // ChangeToCurrentNumberOfSpares and InvestmentNeeded depend on the parent as above,
            // and any enum value not listed here throws NotSupportedException.
            switch (resultType)
            {
                case InventoryOptimiserSparesResultEntryComponentEnum.TotalImpact: return this.TotalImpact;
                case InventoryOptimiserSparesResultEntryComponentEnum.NumberOfSpares: return (double)this.NumberOfSpares;
                case InventoryOptimiserSparesResultEntryComponentEnum.ServiceLevelPercent: return this.ServiceLevelPercent;
                case InventoryOptimiserSparesResultEntryComponentEnum.UnavailableDowntimePercent: return this.UnavailableDowntimePercent;
                case InventoryOptimiserSparesResultEntryComponentEnum.RiskCost: return this.RiskCost;
                case InventoryOptimiserSparesResultEntryComponentEnum.FailureCost: return this.FailureCost;
                case InventoryOptimiserSparesResultEntryComponentEnum.PMCost: return this.PMCost;
                case InventoryOptimiserSparesResultEntryComponentEnum.MoneyTiedUpCost: return this.MoneyTiedUpCost;
                case InventoryOptimiserSparesResultEntryComponentEnum.StorageAndMaintenanceCost: return this.StorageAndMaintenanceCost;
                case InventoryOptimiserSparesResultEntryComponentEnum.WriteOffCost: return this.WriteOffCost;
                case InventoryOptimiserSparesResultEntryComponentEnum.AverageClusterDowntime: return this.AverageClusterDowntime;
                case InventoryOptimiserSparesResultEntryComponentEnum.ShelfLifeCost: return this.ShelfLifeCost;
                case InventoryOptimiserSparesResultEntryComponentEnum.DepreciationCost: return this.DepreciationCost;
                case InventoryOptimiserSparesResultEntryComponentEnum.DirectCost: return this.DirectCost;
                case InventoryOptimiserSparesResultEntryComponentEnum.PenaltyCost: return this.PenaltyCost;
                case InventoryOptimiserSparesResultEntryComponentEnum.PMAvailabilityBenefit: return this.PMAvailabilityBenefit;
                case InventoryOptimiserSparesResultEntryComponentEnum.PMAvailabilityBenefitCost: return this.PMAvailabilityBenefitCost;
                case InventoryOptimiserSparesResultEntryComponentEnum.RobbingUsedPercent: return this.RobbingUsedPercent;
                case InventoryOptimiserSparesResultEntryComponentEnum.RobbingCost: return this.RobbingCost;
                case InventoryOptimiserSparesResultEntryComponentEnum.CustomCost: return this.CustomCost;
                case InventoryOptimiserSparesResultEntryComponentEnum.ChangeToCurrentNumberOfSpares: return (double)this.ChangeToCurrentNumberOfSpares;
                case InventoryOptimiserSparesResultEntryComponentEnum.InvestmentNeeded: return this.InvestmentNeeded;
                default: throw new NotSupportedException();
            }
        }
    }
}
