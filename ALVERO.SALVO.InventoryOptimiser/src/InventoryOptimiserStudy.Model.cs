using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// The study's stored values and their set-up, shared by the other pieces of the study: the
    /// sub type (spares or stock), the population, the current and predicted holding, the results
    /// and the change handling. A change of an input after loading, outside a calculation, clears
    /// IsCalculated.
    /// </summary>
    [Serializable, LicenseProvider(typeof(MachineLicenseProvider))]
    public sealed partial class InventoryOptimiserStudy
    {
        #region Fields

        [NonSerialized]
        private bool calculating;
        [NonSerialized]
        private bool demandRateChanging;
        [NonSerialized]
        private bool leadTimeRateChanging;

        private ModuleSubTypeEnum moduleSubType;
        private int? currentNumberOfSpares;
        private int? currentReorderLevel;
        private int? currentReorderQuantity;
        private int? currentReorderTarget;
        private int? predictedNumberOfSpares;
        private int? predictedReorderLevel;
        private int? predictedReorderQuantity;
        private int? predictedReorderTarget;
        private int numberOfInstalledUnits;
        private int numberOfRequiredUnits;
        private bool isColdStandby;
        private InventoryOptimiserRobbingOptionEnum robbingOption;
        private double robbingPercentOfOccasions;
        [Persistent(nameof(RobbingRelocationLeadtime))]
        private SampleRange robbingRelocationLeadtime;
        [Persistent(nameof(OperatingHoursPerYear))]
        private SampleRange operatingHoursPerYear;
        private DowntimeUnitEnum downtimeUnit = DowntimeUnitEnum.Hour;
        private DowntimeCosts downtimePenaltyCosts;

        private InventoryOptimiserDemandTypeEnum demandType;
        private bool demandGraphContinuousXAxis;
        private SampleRange demandRate;
        private double? demandGrowthFactorPercent;

        private bool plannedMaintenanceAllowed;
        private double plannedMaintenanceFrequency;
        private int plannedMaintenanceNumberOfSpares;
        private double plannedMaintenanceSwaptime;
        private double plannedMaintenanceDurationOfPMWithSpare;
        private double plannedMaintenanceDurationOfPMNoSpare;
        private double plannedMaintenanceCost;

        [Persistent(nameof(DirectCostEveryFailure))]
        private SampleRange directCostEveryFailure;
        [Persistent(nameof(PenaltyCostEveryFailure))]
        private SampleRange penaltyCostEveryFailure;
        private double customCostEveryFailure;
        [Persistent(nameof(DirectCostNoSpareFailure))]
        private SampleRange directCostNoSpareFailure;
        [Persistent(nameof(PenaltyCostNoSpareFailure))]
        private SampleRange penaltyCostNoSpareFailure;
        private double customCostNoSpareFailure;
        [Persistent(nameof(UnfulfilledDemandCostFirstFailure))]
        private SampleRange unfulfilledDemandCostFirstFailure;
        [Persistent(nameof(UnfulfilledDemandCostAdditionalFailure))]
        private SampleRange unfulfilledDemandCostAdditionalFailure;
        private bool unfulfilledDemandUseDefaultRate;
        private bool unfulfilledDemandAdditionalUseDefaultRate;
        private bool includeResupplyInFailure;

        [Persistent(nameof(PurchasePrice))]
        private SampleRange purchasePrice;
        private bool enablePurchaseQuantityDiscounts;
        private int purchaseInMultiplesOf = 1;
        private double normalDeliveryPrice;
        private double emergencyDeliveryPrice;
        private bool emergencyProcurementInUse;
        private InventoryOptimiserDeliveryPriceTypeEnum normalDeliveryPriceType;
        private InventoryOptimiserDeliveryPriceTypeEnum emergencyDeliveryPriceType;
        private double customCostPurchase;
        private bool backOrderingPermitted;

        private InventoryOptimiserLeadtimeTypeEnum leadTimeType;
        private SampleRange leadTimeValue;
        private OccasionRate leadTimeManual1;
        private OccasionRate leadTimeManual2;
        private OccasionRate leadTimeManual3;
        [Persistent(nameof(LeadTimeValueEmergency))]
        private SampleRange leadTimeValueEmergency;

        [Persistent(nameof(RefurbishmentChancePercent))]
        private SampleRange refurbishmentChancePercent;
        private SampleRange refurbishmentLeadTime;
        [Persistent(nameof(RefurbishmentCost))]
        private SampleRange refurbishmentCost;
        [Persistent(nameof(RefurbishmentLeadTimeEmergency))]
        private SampleRange refurbishmentLeadTimeEmergency;
        [Persistent(nameof(RefurbishmentCostEmergency))]
        private SampleRange refurbishmentCostEmergency;
        private bool alwaysPreferRefurbishmentOverReorder;

        private double costOfCapitalPercent;
        private bool storageCostIsPercentOfCapitalPerYear = true;
        [Persistent(nameof(StorageCostPerYear))]
        private SampleRange storageCostPerYear;
        private SampleRange limitedLifeYears;
        private double limitedLifeDepreciationPercentPerYear;
        private InventoryOptimiserLimitedLifeReasonEnum limitedLifeReason;
        private bool limitedLifeDepreciationIsCompound;
        private double storageCubicMetresPerUnit;
        private int storageNumberOfItemsPerContainer;
        private string storageContainerName;

        private double? targetServiceLevelPercent;
        private bool serviceLevelIsRequired;

        private bool clustersHaveIndividualDemand;
        private bool clustersHaveIndividualCosts;
        private string reasonForSubOptimalSelection;

        private InventoryOptimiserStockOrderPolicyEnum stockPolicyType;
        private bool resultParamsAuto = true;
        private int result1CalculationStart;
        private int result1CalculationStepSize = 1;
        private int result2CalculationStart;
        private int result2CalculationStepSize = 1;
        private int selectedNumberOfStockResult1 = -1;
        private int selectedNumberOfStockResult2 = -1;
        private int selectedNumberOfSpares = -1;

        private InventoryOptimiserSparesResults sparesResults;
        private InventoryOptimiserSparesResults sparesResultsMin;
        private InventoryOptimiserSparesResults sparesResultsMax;
        private InventoryOptimiserStockResults stockResults;
        private bool sparesSensitivityIsCalculated;
        private double? minOptimumSpares;
        private double? maxOptimumSpares;

        private XPCollection<AssetCluster> clusters;
        private XPCollection<InventoryOptimiserTimeRate> manualDemandPattern;
        private XPCollection<InventoryOptimiserTimePeriodRate> purchaseBulkCosts;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// For XPO (loading) and the XML reader.
        /// </summary>
        public InventoryOptimiserStudy(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// With initialise, a new study with its values at their defaults.
        /// </summary>
        public InventoryOptimiserStudy(Session session, bool initialise)
            : base(session, initialise)
        {
            if (initialise)
            {
                Initialise();
            }
        }

        public InventoryOptimiserStudy(Session session, string name)
            : this(session, true)
        {
            Name = name;
        }

        /// <summary>
        /// The objects that are not stored with the study's values (the result sets, the downtime
        /// costs), made when missing.
        /// </summary>
        internal void CommonInitialise()
        {
            if (sparesResults == null)
            {
                sparesResults = new InventoryOptimiserSparesResults(Session, true);
            }
            if (sparesResultsMin == null)
            {
                sparesResultsMin = new InventoryOptimiserSparesResults(Session, true);
            }
            if (sparesResultsMax == null)
            {
                sparesResultsMax = new InventoryOptimiserSparesResults(Session, true);
            }
            if (stockResults == null)
            {
                stockResults = new InventoryOptimiserStockResults(Session, true);
            }
            if (downtimePenaltyCosts == null)
            {
                downtimePenaltyCosts = new DowntimeCosts(Session, true);
            }
        }

        /// <summary>
        /// Sets every value to its default: one installed and required unit all year round, single
        /// value ranges at zero, costs of capital and storage as percentages.
        /// </summary>
        private void Initialise()
        {
            CommonInitialise();

            numberOfInstalledUnits = 1;
            numberOfRequiredUnits = 1;
            operatingHoursPerYear = new SampleRange(Session, 8760);
            robbingRelocationLeadtime = new SampleRange(Session, 0.0);
            demandRate = new SampleRange(Session, 0.0);
            directCostEveryFailure = new SampleRange(Session, 0.0);
            penaltyCostEveryFailure = new SampleRange(Session, 0.0);
            directCostNoSpareFailure = new SampleRange(Session, 0.0);
            penaltyCostNoSpareFailure = new SampleRange(Session, 0.0);
            unfulfilledDemandCostFirstFailure = new SampleRange(Session, 0.0);
            unfulfilledDemandCostAdditionalFailure = new SampleRange(Session, 0.0);
            purchasePrice = new SampleRange(Session, 0.0);
            leadTimeValue = new SampleRange(Session, 0.0);
            leadTimeValueEmergency = new SampleRange(Session, 0.0);
            refurbishmentChancePercent = new SampleRange(Session, 0.0);
            refurbishmentLeadTime = new SampleRange(Session, 0.0);
            refurbishmentCost = new SampleRange(Session, 0.0);
            refurbishmentLeadTimeEmergency = new SampleRange(Session, 0.0);
            refurbishmentCostEmergency = new SampleRange(Session, 0.0);
            storageCostPerYear = new SampleRange(Session, 0.0);
            limitedLifeYears = new SampleRange(Session, 0.0);

            HookEvents();
        }

        /// <summary>
        /// Makes the study follow the changes of its ranges and rates (without raising changes of
        /// its own, so a loaded calculation stays valid).
        /// </summary>
        private void HookEvents()
        {
            Hook(demandRate, demandRate_PropertyChanged);
            Hook(leadTimeValue, leadTimeValue_PropertyChanged);
            Hook(refurbishmentLeadTime, RefurbishmentLeadTime_PropertyChanged);
            Hook(limitedLifeYears, limitedLifeYears_PropertyChanged);
            foreach (OccasionRate rate in new[] { leadTimeManual1, leadTimeManual2, leadTimeManual3 })
            {
                if (rate != null)
                {
                    rate.PropertyChanged -= leadTimeManualValue_PropertyChanged;
                    rate.PropertyChanged += leadTimeManualValue_PropertyChanged;
                }
            }
            foreach (SampleRange range in new[] { operatingHoursPerYear, robbingRelocationLeadtime, directCostEveryFailure, penaltyCostEveryFailure,
                directCostNoSpareFailure, penaltyCostNoSpareFailure, unfulfilledDemandCostFirstFailure, unfulfilledDemandCostAdditionalFailure,
                purchasePrice, leadTimeValueEmergency, refurbishmentChancePercent, refurbishmentCost, refurbishmentLeadTimeEmergency,
                refurbishmentCostEmergency, storageCostPerYear })
            {
                Hook(range, OnObjectChanged);
            }
        }

        private static void Hook(SampleRange range, PropertyChangedEventHandler handler)
        {
            if (range != null)
            {
                range.PropertyChanged -= handler;
                range.PropertyChanged += handler;
            }
        }

        /// <summary>
        /// After the study has been read: follows its ranges again and, when calculated, analyses
        /// the results again (the named results are not stored).
        /// </summary>
        private void InventoryOptimiserStudyOnLoaded()
        {
            CommonInitialise();
            HookEvents();
            if (IsCalculated)
            {
                if (IsSpares)
                {
                    UpdateSparesResultsWithAnalysis();
                }
                else
                {
                    UpdateStockResultsWithAnalysis();
                }
            }
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            InventoryOptimiserStudyOnLoaded();
        }

        public override void SetLoaded(bool force = false)
        {
            base.SetLoaded(force);
            if (DefaultDowntimeRatesPlanned != null && DefaultDowntimeRatesUnplanned != null)
            {
                SetDefaultDowntimeRates(DefaultDowntimeRatesPlanned, DefaultDowntimeRatesUnplanned);
            }
        }

        #endregion Constructors

        #region Change handling

        /// <summary>
        /// A change of the study's own value: outside a calculation and once loaded, a change that
        /// invalidates the calculation clears IsCalculated.
        /// </summary>
        public void InventoryOptimiserPropertyChanged([CallerMemberName] string propertyName = null, bool invalidatesCalculation = true, bool isPersistent = true)
        {
            StudyPropertyChanged(propertyName, invalidatesCalculation && !calculating, isPersistent);
        }

        protected override void OnObjectChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!calculating && IsLoaded)
            {
                bool invalidatesCalculation = true;
                if (e is ALVEROPropertyChangedEventArgs args)
                {
                    invalidatesCalculation = args.InvalidatesCalculation;
                }
                if (invalidatesCalculation && CommonUtilities.ShouldInvalidateCalc(e.PropertyName))
                {
                    IsCalculated = false;
                }
            }
            base.OnObjectChanged(sender, e);
        }

        #endregion Change handling

        #region Sub type and population

        public ModuleSubTypeEnum ModuleSubType
        {
            get { return moduleSubType; }
            set
            {
                moduleSubType = value;
                InventoryOptimiserPropertyChanged();
                InventoryOptimiserPropertyChanged(nameof(IsSpares), false, false);
                InventoryOptimiserPropertyChanged(nameof(IsStock), false, false);
            }
        }

        [NonPersistent, XmlIgnore]
        public bool IsSpares => ModuleSubType == ModuleSubTypeEnum.Spares;

        [NonPersistent, XmlIgnore]
        public bool IsStock => ModuleSubType == ModuleSubTypeEnum.Stock;

        /// <summary>
        /// Puts the options that do not apply to the sub type out of use, and applies the sub
        /// type's rules for demand and lead time again. With invalidateCalculation the results are
        /// marked as out of date.
        /// </summary>
        public void ForceSubModuleOptions(bool invalidateCalculation)
        {
            if (IsStock)
            {
                RobbingOption = InventoryOptimiserRobbingOptionEnum.Never;
                PlannedMaintenanceAllowed = false;
                ClustersHaveIndividualDemand = false;
                ClustersHaveIndividualCosts = false;
            }
            DemandType = DemandType;
            LeadTimeType = LeadTimeType;
            if (invalidateCalculation)
            {
                IsCalculated = false;
            }
        }

        /// <summary>
        /// The installed units over which the study's demand is spread: with clusters, those of all
        /// the clusters (each counted NumberOfClusters times); without, the study's own count.
        /// </summary>
        public int NumberOfInstalledUnits
        {
            get { return HasClusters ? Clusters.Sum(c => c.NumberOfClusters * c.NumberOfInstalledUnits) : numberOfInstalledUnits; }
            set { numberOfInstalledUnits = value; InventoryOptimiserPropertyChanged(); }
        }

        /// <summary>
        /// The units that must run: with clusters, those of all the clusters; without, the study's
        /// own count.
        /// </summary>
        public int NumberOfRequiredUnits
        {
            get { return HasClusters ? Clusters.Sum(c => c.NumberOfClusters * c.NumberOfRequiredUnits) : numberOfRequiredUnits; }
            set { numberOfRequiredUnits = value; InventoryOptimiserPropertyChanged(); }
        }

        /// <summary>
        /// Redundant units do not run until needed (cold standby) rather than running alongside.
        /// </summary>
        public bool IsColdStandby
        {
            get { return isColdStandby; }
            set { isColdStandby = value; InventoryOptimiserPropertyChanged(); }
        }

        public SampleRange OperatingHoursPerYear
        {
            get { return operatingHoursPerYear; }
        }

        public DowntimeUnitEnum DowntimeUnit
        {
            get { return downtimeUnit; }
            set { downtimeUnit = value; InventoryOptimiserPropertyChanged(); }
        }

        [Aggregated]
        public DowntimeCosts DowntimePenaltyCosts
        {
            get { return downtimePenaltyCosts; }
            set { downtimePenaltyCosts = value; InventoryOptimiserPropertyChanged(); }
        }

        [Association, Aggregated]
        public XPCollection<AssetCluster> Clusters => clusters ?? (clusters = GetCollection<AssetCluster>(nameof(Clusters)));

        [NonPersistent, XmlIgnore]
        public bool HasClusters => Clusters.Count > 0;

        /// <summary>
        /// More than one block of assets to take spares from (a cluster counts once for each of its
        /// NumberOfClusters).
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool HasMultipleClusters => Clusters.Sum(c => c.NumberOfClusters) > 1;

        /// <summary>
        /// With individual demand, the study's demand is the clusters' demand added up.
        /// </summary>
        private void RecalculateClusterDemand()
        {
            if (ClustersHaveIndividualDemand)
            {
                SampleRangeCalc total = new SampleRangeCalc(0.0);
                foreach (AssetCluster cluster in Clusters)
                {
                    total = total + cluster.DemandRateTotal;
                }
                DemandRate.Reset(total);
            }
        }

        /// <summary>
        /// With individual costs, each of the study's consequence costs spans the clusters' costs:
        /// the lowest minimum, the mean expected value and the highest maximum.
        /// </summary>
        private void RecalculateClusterCosts()
        {
            if (ClustersHaveIndividualCosts && Clusters.Count > 0)
            {
                SpanClusterRanges(DirectCostEveryFailure, c => c.DirectCostEveryFailure);
                SpanClusterRanges(PenaltyCostEveryFailure, c => c.PenaltyCostEveryFailure);
                SpanClusterRanges(DirectCostNoSpareFailure, c => c.DirectCostNoSpareFailure);
                SpanClusterRanges(PenaltyCostNoSpareFailure, c => c.PenaltyCostNoSpareFailure);
                SpanClusterRanges(UnfulfilledDemandCostFirstFailure, c => c.UnfulfilledDemandCostFirstFailure);
                SpanClusterRanges(UnfulfilledDemandCostAdditionalFailure, c => c.UnfulfilledDemandCostAdditionalFailure);
            }
        }

        private void SpanClusterRanges(SampleRange target, Func<AssetCluster, SampleRange> rangeOf)
        {
            var ranges = Clusters.Select(rangeOf).Where(r => r != null).ToList();
            if (ranges.Any())
            {
                target.Reset(ranges.Min(r => r.TrueMin), ranges.Average(r => r.Expected), ranges.Max(r => r.TrueMax));
            }
        }

        /// <summary>
        /// With individual costs, the study's custom costs are the mean of the clusters'.
        /// </summary>
        private void RecalculateClusterCustomCosts()
        {
            if (ClustersHaveIndividualCosts && Clusters.Count > 0)
            {
                CustomCostEveryFailure = Clusters.Average(c => c.CustomCostEveryFailure);
                CustomCostNoSpareFailure = Clusters.Average(c => c.CustomCostNoSpareFailure);
            }
        }

        #endregion Sub type and population

        #region Robbing, planned maintenance, purchasing

        public InventoryOptimiserRobbingOptionEnum RobbingOption
        {
            get { return robbingOption; }
            set { robbingOption = value; InventoryOptimiserPropertyChanged(); }
        }

        public double RobbingPercentOfOccasions
        {
            get { return robbingPercentOfOccasions; }
            set { robbingPercentOfOccasions = value; InventoryOptimiserPropertyChanged(); }
        }

        public SampleRange RobbingRelocationLeadtime
        {
            get { return robbingRelocationLeadtime; }
        }

        public bool PlannedMaintenanceAllowed
        {
            get { return plannedMaintenanceAllowed; }
            set { plannedMaintenanceAllowed = value; InventoryOptimiserPropertyChanged(); }
        }

        /// <summary>
        /// Planned maintenance takes spares: a spares study that allows it, done at least once.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool HasPlannedMaintenance => IsSpares && PlannedMaintenanceAllowed && PlannedMaintenanceFrequency > 0;

        /// <summary>
        /// The cost of resupply (purchase, delivery, refurbishment) counts as a failure cost.
        /// </summary>
        public bool IncludeResupplyInFailure
        {
            get { return includeResupplyInFailure; }
            set { includeResupplyInFailure = value; InventoryOptimiserPropertyChanged(); }
        }

        public bool BackOrderingPermitted
        {
            get { return backOrderingPermitted; }
            set { backOrderingPermitted = value; InventoryOptimiserPropertyChanged(); }
        }

        [Association, Aggregated]
        public XPCollection<InventoryOptimiserTimePeriodRate> PurchaseBulkCosts => purchaseBulkCosts ?? (purchaseBulkCosts = GetCollection<InventoryOptimiserTimePeriodRate>(nameof(PurchaseBulkCosts)));

        [Association, Aggregated]
        public XPCollection<InventoryOptimiserTimeRate> ManualDemandPattern => manualDemandPattern ?? (manualDemandPattern = GetCollection<InventoryOptimiserTimeRate>(nameof(ManualDemandPattern)));

        #endregion Robbing, planned maintenance, purchasing

        #region Current and predicted holding

        public int? CurrentNumberOfSpares
        {
            get { return currentNumberOfSpares; }
            set { currentNumberOfSpares = value; InventoryOptimiserPropertyChanged(); }
        }

        public int? CurrentReorderLevel
        {
            get { return currentReorderLevel; }
            set { currentReorderLevel = value; InventoryOptimiserPropertyChanged(); }
        }

        public int? CurrentReorderQuantity
        {
            get { return currentReorderQuantity; }
            set { currentReorderQuantity = value; InventoryOptimiserPropertyChanged(); }
        }

        public int? CurrentReorderTarget
        {
            get { return currentReorderTarget; }
            set { currentReorderTarget = value; InventoryOptimiserPropertyChanged(); }
        }

        public int? PredictedNumberOfSpares
        {
            get { return predictedNumberOfSpares; }
            set { predictedNumberOfSpares = value; InventoryOptimiserPropertyChanged(); }
        }

        public int? PredictedReorderLevel
        {
            get { return predictedReorderLevel; }
            set { predictedReorderLevel = value; InventoryOptimiserPropertyChanged(); }
        }

        public int? PredictedReorderQuantity
        {
            get { return predictedReorderQuantity; }
            set { predictedReorderQuantity = value; InventoryOptimiserPropertyChanged(); }
        }

        public int? PredictedReorderTarget
        {
            get { return predictedReorderTarget; }
            set { predictedReorderTarget = value; InventoryOptimiserPropertyChanged(); }
        }

        #endregion Current and predicted holding

        #region Results

        public InventoryOptimiserStockOrderPolicyEnum StockPolicyType
        {
            get { return stockPolicyType; }
            set { stockPolicyType = value; InventoryOptimiserPropertyChanged(); }
        }

        [Aggregated]
        public InventoryOptimiserSparesResults SparesResults
        {
            get { return sparesResults; }
            set { sparesResults = value; InventoryOptimiserPropertyChanged(nameof(SparesResults), false, true); }
        }

        /// <summary>
        /// The results with every input at its low bound (see CalculateSparesSensitivity).
        /// </summary>
        [Aggregated]
        public InventoryOptimiserSparesResults SparesResultsMin
        {
            get { return sparesResultsMin; }
            set { sparesResultsMin = value; InventoryOptimiserPropertyChanged(nameof(SparesResultsMin), false, true); }
        }

        /// <summary>
        /// The results with every input at its high bound.
        /// </summary>
        [Aggregated]
        public InventoryOptimiserSparesResults SparesResultsMax
        {
            get { return sparesResultsMax; }
            set { sparesResultsMax = value; InventoryOptimiserPropertyChanged(nameof(SparesResultsMax), false, true); }
        }

        [Aggregated]
        public InventoryOptimiserStockResults StockResults
        {
            get { return stockResults; }
            set { stockResults = value; InventoryOptimiserPropertyChanged(nameof(StockResults), false, true); }
        }

        /// <summary>
        /// The optimum number of spares with the inputs at their low bounds; null until the
        /// sensitivity is calculated.
        /// </summary>
        public double? MinOptimumSpares
        {
            get { return minOptimumSpares; }
            set { minOptimumSpares = value; InventoryOptimiserPropertyChanged(nameof(MinOptimumSpares), false, true); }
        }

        public double? MaxOptimumSpares
        {
            get { return maxOptimumSpares; }
            set { maxOptimumSpares = value; InventoryOptimiserPropertyChanged(nameof(MaxOptimumSpares), false, true); }
        }

        /// <summary>
        /// The decision looks at the inputs' ranges (its sensitivity type is not None).
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool HasSensitivity => DecisionVersion != null && DecisionVersion.SensitivityType != SensitivityTypeEnum.None;

        /// <summary>
        /// The results of the study's sub type hold at least one entry.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool HasResults => IsSpares ? SparesResults != null && SparesResults.Results.Count > 0 : StockResults != null && StockResults.Results.Count > 0;

        public int SelectedNumberOfSpares
        {
            get { return selectedNumberOfSpares; }
            set
            {
                selectedNumberOfSpares = value;
                // The selection is kept in step with the results once they are calculated.
                if (IsLoaded && IsCalculated && IsSpares && SparesResults != null)
                {
                    SparesResults.SetSelectedNumberOfSpares(value);
                }
                InventoryOptimiserPropertyChanged(nameof(SelectedNumberOfSpares), false, true);
            }
        }

        public int SelectedNumberOfStockResult2
        {
            get { return selectedNumberOfStockResult2; }
            set
            {
                selectedNumberOfStockResult2 = value;
                if (IsLoaded && IsCalculated && StockResults != null && IsStock)
                {
                    StockResults.SetSelectedNumberOfStock(SelectedNumberOfStockResult1, value);
                }
                InventoryOptimiserPropertyChanged(nameof(SelectedNumberOfStockResult2), false, true);
            }
        }

        /// <summary>
        /// Names the optimum, constrained, target service level, current, predicted and selected
        /// numbers of spares among the results.
        /// </summary>
        private void UpdateSparesResultsWithAnalysis()
        {
            SparesResults.UpdateResultsWithAnalysis(ServiceLevelIsRequired, TargetServiceLevelPercent, CurrentNumberOfSpares, PurchasePrice, PredictedNumberOfSpares);
            SparesResults.SetSelectedNumberOfSpares(SelectedNumberOfSpares);
        }

        /// <summary>
        /// Names the optimum, target service level, current, predicted and selected settings among
        /// the stock results. A reorder cycle has the target as its only setting (the second is
        /// 0); min/max has the level and the target; a reorder level has the level and the
        /// quantity.
        /// </summary>
        private void UpdateStockResultsWithAnalysis()
        {
            int? current1, current2, predicted1, predicted2;
            switch (StockPolicyType)
            {
                case InventoryOptimiserStockOrderPolicyEnum.ReorderCycle:
                    current1 = CurrentReorderTarget;
                    current2 = 0;
                    predicted1 = PredictedReorderTarget;
                    predicted2 = 0;
                    break;
                case InventoryOptimiserStockOrderPolicyEnum.ReorderLevel:
                    current1 = CurrentReorderLevel;
                    current2 = CurrentReorderQuantity;
                    predicted1 = PredictedReorderLevel;
                    predicted2 = PredictedReorderQuantity;
                    break;
                default:
                    current1 = CurrentReorderLevel;
                    current2 = CurrentReorderTarget;
                    predicted1 = PredictedReorderLevel;
                    predicted2 = PredictedReorderTarget;
                    break;
            }
            StockResults.UpdateResultsWithAnalysis(StockPolicyType, ServiceLevelIsRequired, TargetServiceLevelPercent, current1, current2, predicted1, predicted2);
            StockResults.SetSelectedNumberOfStock(SelectedNumberOfStockResult1, SelectedNumberOfStockResult2);
        }

        #endregion Results

        #region Validation

        /// <summary>
        /// Checks the refurbishment, consequence, purchasing, holding cost, population, demand and
        /// calculation inputs, and each cluster.
        /// </summary>
        public override void Validate()
        {
            base.Validate();
            ValidateRefurbishment();
            ValidateConsequences();
            ValidatePurchasing();
            ValidateHoldingCosts();
            ValidatePopulation();
            if (ClustersHaveIndividualDemand)
            {
                ValidatePlannedMaintenanceDemand();
            }
            else
            {
                ValidateDemand();
            }
            ValidateCalculationParameters();
            foreach (AssetCluster cluster in Clusters)
            {
                Validate(cluster, nameof(Clusters), cluster.ClusterName);
            }
        }

        /// <summary>
        /// The lowest quantity at which a purchase discount starts; 0 without discounts.
        /// </summary>
        public int MinQuantityDiscount()
        {
            return PurchaseBulkCosts.Count > 0 ? PurchaseBulkCosts.Min(q => q.FromPeriod) : 0;
        }

        /// <summary>
        /// The highest quantity at which a purchase discount starts; 0 without discounts.
        /// </summary>
        public int MaxQuantityDiscount()
        {
            return PurchaseBulkCosts.Count > 0 ? PurchaseBulkCosts.Max(q => q.FromPeriod) : 0;
        }

        #endregion Validation

        #region Licence and copies

        public override void CheckLicense()
        {
            LicenseManager.Validate(typeof(InventoryOptimiserStudy), this);
        }

        /// <summary>
        /// A binary copy of the study in its session, set up and loaded again.
        /// </summary>
        public override object Clone()
        {
            InventoryOptimiserStudy result = SerialisationUtils.BinaryClone<InventoryOptimiserStudy>(Session, this, null, false);
            result.CommonInitialise();
            result.IsLoaded = false;
            result.SetLoaded(false);
            return result;
        }

        #endregion Licence and copies
    }
}
