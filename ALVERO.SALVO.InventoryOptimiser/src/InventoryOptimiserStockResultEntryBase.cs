/*
 * Supplies the plain numeric metrics for one optimiser result, along with non-persistent flags
 * that an analysis pass sets to mark rows such as optimum, current or predicted. The flag setters
 * for IsGeneralOptimum, IsOptimum, IsCurrent and IsPredicted raise OnPropertyChanged with the
 * property's name. The numeric properties are plain auto-properties that raise no notification.
 * GetOptimumEntry in InventoryOptimiserStockResults is generic over this type, so it ranks results
 * of this type or any subclass. ToString gives a short label built from the two counts and
 * TotalImpact.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.InventoryOptimiser
{
    public class InventoryOptimiserStockResultEntryBase : ValidateAndNotifyObject, IInvOptResult
    {
        #region Construction
        public InventoryOptimiserStockResultEntryBase()
            : base()
        {
        }
        #endregion Construction

        #region Fields & Properties
        /// <summary>
        /// Together with NumberOfResult2, identifies a result. GetResultAt and the Current and
        /// Predicted matching look rows up by this pair.
        /// </summary>
        public int NumberOfResult1 { get; set; }
        
        public int NumberOfResult2 { get; set; }

        public double ServiceLevelPercent { get; set; }

        public double AverageStock { get; set; }

        public double AnnualUsage { get; set; }

        public double StockoutRiskCost { get; set; }

        public double DirectCost { get; set; }
        
        public double HoldingCost { get; set; }
        
        /// <summary>
        /// The value GetOptimumEntry minimises. PremiumPaidForSubOptimalSelection and
        /// InvestmentNeeded are also differences of this value.
        /// </summary>
        public double TotalImpact { get; set; }

        public double StockTurnover { get; set; }

        public double PurchasingCost { get; set; }
        public double AverageCostPerUnit { get; set; }

        public double StockoutOccasionsPerYear { get; set; }
        public double StockoutDirectCost { get; set; }
        public double StockoutPenaltyCost { get; set; }
        public double MoneyTiedUpCost { get; set; }
        public double StorageAndMaintenanceCost { get; set; }
        public double DepreciationCost { get; set; }
        public double AverageStorageSpace { get; set; }
        public double MaxStorageSpace { get; set; }
        public double AverageStorageContainers { get; set; }
        public double MaxStorageContainers { get; set; }
        public double CustomCost { get; set; }

        /// <summary>
        /// Always false here. InventoryOptimiserStockResultEntry overrides it with its
        /// service-level test.
        /// </summary>
        [NonPersistent]
        public virtual bool IsExceedsConstraint { get { return false; } }

        /// <summary>
        /// Backing fields for the analysis flags. UpdateResultsWithAnalysis clears them all on
        /// every row before setting them again, so they describe only the latest run.
        /// </summary>
        private bool isGeneralOptimum;
        [NonPersistent]
        public bool IsGeneralOptimum
        {
            get => isGeneralOptimum;
            set
            {
                isGeneralOptimum = value;
                OnPropertyChanged("IsGeneralOptimum");
            }
        }

        private bool isOptimum;
        [NonPersistent]
        public bool IsOptimum
        {
            get => isOptimum;
            set
            {
                isOptimum = value;
                OnPropertyChanged("IsOptimum");
            }
        }

        private bool isTargetServiceLevel;
        [NonPersistent]
        public bool IsTargetServiceLevel
        {
            get => isTargetServiceLevel;
            set
            {
                isTargetServiceLevel = value;
            }
        }

        private bool isCurrent;
        [NonPersistent]
        public bool IsCurrent
        {
            get => isCurrent;
            set
            {
                isCurrent = value;
                OnPropertyChanged("IsCurrent");
            }
        }

        private bool isPredicted;
        [NonPersistent]
        public bool IsPredicted
        {
            get => isPredicted;
            set
            {
                isPredicted = value;
                OnPropertyChanged("IsPredicted");
            }
        }

        private string resultName;
        [NonPersistent]
        public string ResultName 
        {
            get => resultName;
            set
            {
                resultName = value;
            }
        }
        #endregion Fields & Properties

        #region Methods
        /// <summary>
        /// For example, an optimum row with 3, 2 and 1500 gives "(O)3;2 - 1500", and the same row
        /// when not optimum gives "3;2 - 1500". TotalImpact uses default double formatting.
        /// </summary>
        public override string ToString()
        {
            if (IsOptimum)
            {
                return string.Format("(O){0};{1} - {2}", NumberOfResult1, NumberOfResult2, TotalImpact);
            }
            return string.Format("{0};{1} - {2}", NumberOfResult1, NumberOfResult2, TotalImpact);
        }
        #endregion Methods
    }
}
