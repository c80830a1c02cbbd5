using ALVERO.SALVO.Common;
using DevExpress.Xpo;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// A wrapper class containing the effects of changing the number of spares by one part.
    /// A list of these wrappers are loaded into the InventoryOptimiserSparesResults object.
    /// <para>The list is then used by various output functions</para>
    /// </summary>
    public class InventoryOptimiserSparesResultEntryBase : ValidateAndNotifyObject, IInvOptResult
    {
        public InventoryOptimiserSparesResultEntryBase()
        {
            // Every row is shown in graphs unless a caller turns this off.
            this.IncludeInGraph = true;
        }

        [NonPersistent]
        public bool IncludeInGraph { get; set; }

        /// <summary>
        /// The target number of spare parts this scenario aims to have.
        /// </summary>
        public int NumberOfSpares { get; set; }

        /// <summary>
        /// A predicted percentage of demands met by the target number of spare parts this scenario aims to have.
        /// </summary>
        public double ServiceLevelPercent { get; set; }

        /// <summary>
        /// The predicted percentage of time the cluster will be unavailable due to spare parts being out of stock.
        /// </summary>
        public double UnavailableDowntimePercent { get; set; }

        /// <summary>
        /// The total inaccuracy measured in currency as a direct result of the failure parameters using "Inaccurate Inputs" decisions.
        /// </summary>
        public double RiskCost { get; set; }

        /// <summary>
        /// The cost impact due to failures out of stock.
        /// </summary>
        public double FailureCost { get; set; }

        /// <summary>
        /// The cost impact due to preventive maintenance.
        /// </summary>
        public double PMCost { get; set; }

        /// <summary>
        /// The cost impact due to cost of money tied up in stock.
        /// </summary>
        public double MoneyTiedUpCost { get; set; }

        /// <summary>
        /// The cost impact due to cost of storing and maintaining stock.
        /// </summary>
        public double StorageAndMaintenanceCost { get; set; }

        /// <summary>
        /// The cost impact due to cost of writing off redundant spares.
        /// </summary>
        public double WriteOffCost => this.ShelfLifeCost + this.DepreciationCost;

        /// <summary>
        /// The total cost impact.
        /// </summary>
        public double TotalImpact { get; set; }

        /// <summary>
        /// The predicted average amount of downtime the cluster will have at any single point in time due to
        /// some spare parts being out of stock.
        /// </summary>
        public double AverageClusterDowntime { get; set; }

        /// <summary>
        /// The cost impact solely due to stock which exceeds shelf life.
        /// </summary>
        public double ShelfLifeCost { get; set; }

        /// <summary>
        /// The cost impact solely due to the loss in sale value of stock depreciating.
        /// </summary>
        public double DepreciationCost { get; set; }

        /// <summary>
        /// The cost impact due to the various direct costs.
        /// </summary>
        public double DirectCost { get; set; }

        /// <summary>
        /// The cost impact due to the various penalty costs.
        /// </summary>
        public double PenaltyCost { get; set; }

        /// <summary>
        /// The predicted availability benefit preventive maintenance has on the cluster.
        /// </summary>
        public double PMAvailabilityBenefit { get; set; }

        /// <summary>
        /// The cost impact equivalent to the decrease in sales caused by an
        /// availability impact (using PMAvailabilityBenefit).
        /// </summary>
        public double PMAvailabilityBenefitCost { get; set; }

        /// <summary>
        /// The percentage usage of all robbing strategies by all failures which the robbing strategies
        /// can be applied to the failure.
        /// </summary>
        public double RobbingUsedPercent { get; set; }

        /// <summary>
        /// The cost impact due to using robbing parts.
        /// </summary>
        public double RobbingCost { get; set; }

        /// <summary>
        /// The cost impact due to custom costs (pass/fail).
        /// </summary>
        public double CustomCost { get; set; }

        /// <summary>
        /// Represents the number of spare parts with the lowest total impact.
        /// </summary>
        [NonPersistent] public bool IsOptimum { get { return this.isOptimum; } set { this.isOptimum = value; } } private bool isOptimum;

        /// <summary>
        /// Set only when the row that best meets a required target service level differs from the
        /// unconstrained optimum.
        /// </summary>
        [NonPersistent] public bool IsConstrained { get { return this.isConstrained; } set { this.isConstrained = value; } } private bool isConstrained;

        /// <summary>
        /// Based on the service level the user has specified, this represents the minimum number of spares required to satisfy it.
        /// </summary>
        [NonPersistent]
        public bool IsTargetServiceLevel { get { return this.isTargetServiceLevel; } set { this.isTargetServiceLevel = value; } } private bool isTargetServiceLevel;

        /// <summary>
        /// Represents the user's current number of spare parts.
        /// </summary>
        [NonPersistent] public bool IsCurrent { get { return this.isCurrent; } set { this.isCurrent = value; } } private bool isCurrent;

        /// <summary>
        /// Represents the predicted number of spare parts.
        /// </summary>
        [NonPersistent] public bool IsPredicted { get { return this.isPredicted; } set { this.isPredicted = value; } } private bool isPredicted;

        /// <summary>
        /// Not set anywhere in this class.
        /// </summary>
        [NonPersistent] public string ResultName { get { return this.resultName; } set { this.resultName = value; } } private string resultName;

        public override string ToString()
        {
            return this.NumberOfSpares.ToString();
        }
        

        /// <summary>
        /// The base row never reports a constraint breach; the persisted entry type overrides this.
        /// </summary>
        [NonPersistent]
        public virtual bool IsExceedsConstraint
        {
            get
            {
                return false;
            }
        }
    }
}
