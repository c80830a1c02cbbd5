/*
 * Holds the input settings of an inventory optimisation study: demand, planned maintenance,
 * failure and purchase costs, delivery, lead time, refurbishment, storage, limited life, service
 * level, clusters and result ranges. Every setter stores its backing field and reports the change
 * through InventoryOptimiserPropertyChanged; some setters skip the report when the value is
 * unchanged. The DemandRate, LeadTimeValue, RefurbishmentLeadTime and LimitedLifeYears setters and
 * the three manual lead-time setters move a PropertyChanged handler from the old object to the new
 * one, so edits made inside a range or rate update values that depend on it. Most of these
 * derivations are skipped while IsLoading is set, so stored values load unchanged, and the flags
 * demandRateChanging and leadTimeRateChanging stop the handlers from looping when they write back
 * into the same range.
 */
using DevExpress.Xpo;
using System;
using System.Linq;
using ALVERO.SALVO.Common;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.InventoryOptimiser
{
    public sealed partial class InventoryOptimiserStudy : Study, ISerializable, IXmlSerializable
    {
        /// <summary>
        /// The demand type decides the shape of DemandRate for stock studies. Average turns it into
        /// a range spread around Expected, and the other types turn it into a single value that is
        /// then cleansed.
        /// </summary>
        public InventoryOptimiserDemandTypeEnum DemandType
        {
            get
            {
                return demandType;
            }
            set
            {
                // The field is set before the branches run, because CleanseDemandRate and the
                // DemandRate handler read DemandType to choose their path.
                demandType = value;
                if (!IsLoading)
                {
                    if (IsStock && value == InventoryOptimiserDemandTypeEnum.Average)
                    {
                        // The range is set to Expected plus or minus two square roots of Expected,
                        // rounded to two places and clamped to the range 0.01 to 99999. For
                        // example, Expected 16 gives a root of 4, so Min is 8 and Max is 24.
                        // Expected 1 gives a Min of max(0.01, -1), which is 0.01, and a Max of 3.
                        DemandRate.IsRange = true;
                        double stdDev = Math.Sqrt(Math.Max(demandRate.Expected,0));
                        demandRate.Min = Math.Max(0.01, Math.Round(demandRate.Expected - (2.0 * stdDev), 2));
                        demandRate.Max = Math.Min(99999, Math.Round(demandRate.Expected + (2.0 * stdDev), 2));
                    }
                    else if (IsStock)
                    {
                        // Any type other than Average collapses the range to one value.
                        // CleanseDemandRate only acts when the type is Fixed.
                        DemandRate.IsRange = false;
                        CleanseDemandRate();
                    }
                }
                InventoryOptimiserPropertyChanged();
            }
        }

        public Boolean DemandGraphContinuousXAxis
        {
            get
            {
                return demandGraphContinuousXAxis;
            }
            set
            {
                demandGraphContinuousXAxis = value;
                // This and the other display-level settings report through the named overload with
                // the flags false and true, unlike the plain call used by most inputs.
                InventoryOptimiserPropertyChanged("DemandGraphContinuousXAxis", false, true);
            }
        }

        public SampleRange DemandRate
        {
            get
            {
                return demandRate;
            }
            // The handler is removed from the old range before the swap, so edits to a range that
            // has been replaced no longer reach this study. Assigning null leaves the study with
            // no handler attached.
            set
            {
                if (demandRate != null)
                {
                    demandRate.PropertyChanged -= demandRate_PropertyChanged;
                }
                demandRate = value;
                if (value != null)
                {
                    demandRate.PropertyChanged += demandRate_PropertyChanged;

                }
                InventoryOptimiserPropertyChanged();
            }
        }

        /// <summary>
        /// Makes a Fixed stock demand whole: invalid values are reset first, then Min, Expected and
        /// Max (or Expected alone) are converted with Convert.ToInt32, which rounds halves to even.
        /// For example, 2.7 becomes 3, 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        private void CleanseDemandRate()
        {
            try
            {
                // The edits below raise DemandRate's own PropertyChanged, which calls this method
                // again. The demandRateChanging check makes that nested call do nothing.
                if (!IsLoading && !demandRateChanging)
                {
                    if (IsStock && DemandType == InventoryOptimiserDemandTypeEnum.Fixed)
                    {
                        demandRateChanging = true;

                        // Do not allow negative or invalid ranges
                        DemandRate.ResetIfInvalidValues();

                        // Demand should be ordinal
                        if (DemandRate.IsRange)
                        {
                            DemandRate.Reset(Convert.ToInt32(DemandRate.Min), Convert.ToInt32(DemandRate.Expected), Convert.ToInt32(DemandRate.Max));
                        }
                        else
                        {
                            DemandRate.Expected = Convert.ToInt32(DemandRate.Expected);
                        }
                    }
                }
            }
            finally
            {
                // The flag is cleared in finally, so an exception thrown by Reset cannot leave it
                // set and block every later cleanse.
                demandRateChanging = false;
            }
        }

        /// <summary>
        /// Reacts to edits inside DemandRate. For an Average stock demand, only a change to
        /// Expected rebuilds Min and Max, using the same two-root spread as the DemandType setter.
        /// The Min and Max writes raise this handler again, but they fall through without further
        /// work. Every other case goes through CleanseDemandRate.
        /// </summary>
        void demandRate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Min":
                case "Max":
                case "Expected":
                case "IsRange":
                    if (IsStock && DemandType == InventoryOptimiserDemandTypeEnum.Average)
                    {
                        if (e.PropertyName == "Expected")
                        {
                            double stdDev = Math.Sqrt(Math.Max(demandRate.Expected, 0));
                            demandRate.Min = Math.Max(0.01, Math.Round(demandRate.Expected - (2.0 * stdDev), 2));
                            demandRate.Max = Math.Min(99999, Math.Round(demandRate.Expected + (2.0 * stdDev), 2));
                        }
                    }
                    else
                    {
                        CleanseDemandRate();
                    }
                    // The study-level "DemandRate" change is raised only once loading has
                    // finished. Unlike the LeadTimeValue handler, this one does not raise it
                    // during load.
                    if (IsLoaded)
                    {
                        InventoryOptimiserPropertyChanged("DemandRate");
                    }
                    break;
            }
        }

        public double? DemandGrowthFactorPercent
        {
            get
            {
                return demandGrowthFactorPercent;
            }
            set
            {
                demandGrowthFactorPercent = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public double PlannedMaintenanceFrequency
        {
            get
            {
                return plannedMaintenanceFrequency;
            }
            set
            {
                // The first time the frequency moves from zero to a positive value outside
                // loading, the cost is seeded from the planned downtime default. The check reads
                // the old field, so it must run before the assignment below.
                if (!IsLoading)
                {
                    if (value > 0 && plannedMaintenanceFrequency == 0)
                    {
                        PlannedMaintenanceCost = DefaultDowntimeRatesPlanned.SingleRate.Expected;
                    }
                }

                plannedMaintenanceFrequency = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public int PlannedMaintenanceNumberOfSpares
        {
            get
            {
                return plannedMaintenanceNumberOfSpares;
            }
            set
            {
                plannedMaintenanceNumberOfSpares = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public double PlannedMaintenanceSwaptime
        {
            get
            {
                return plannedMaintenanceSwaptime;
            }
            set
            {
                plannedMaintenanceSwaptime = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public double PlannedMaintenanceDurationOfPMWithSpare
        {
            get
            {
                return plannedMaintenanceDurationOfPMWithSpare;
            }
            set
            {
                plannedMaintenanceDurationOfPMWithSpare = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public double PlannedMaintenanceDurationOfPMNoSpare
        {
            get
            {
                return plannedMaintenanceDurationOfPMNoSpare;
            }
            set
            {
                plannedMaintenanceDurationOfPMNoSpare = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public double PlannedMaintenanceCost
        {
            get
            {
                return plannedMaintenanceCost;
            }
            set
            {
                plannedMaintenanceCost = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public SampleRange DirectCostEveryFailure
        {
            get
            {
                return directCostEveryFailure;
            }
        }

        public SampleRange PenaltyCostEveryFailure
        {
            get
            {
                return penaltyCostEveryFailure;
            }
        }

        public double CustomCostEveryFailure
        {
            get
            {
                return customCostEveryFailure;
            }
            set
            {
                // The change is raised only when the value differs, which avoids redundant
                // notifications when the same value is written again.
                if (customCostEveryFailure != value)
                {
                    customCostEveryFailure = value;
                    InventoryOptimiserPropertyChanged();
                }
            }
        }

        public SampleRange DirectCostNoSpareFailure
        {
            get
            {
                return directCostNoSpareFailure;
            }
        }

        public SampleRange PenaltyCostNoSpareFailure
        {
            get
            {
                return penaltyCostNoSpareFailure;
            }
        }

        public double CustomCostNoSpareFailure
        {
            get
            {
                return customCostNoSpareFailure;
            }
            set
            {
                if (customCostNoSpareFailure != value)
                {
                    customCostNoSpareFailure = value;
                    InventoryOptimiserPropertyChanged();
                }
            }
        }

        public SampleRange UnfulfilledDemandCostFirstFailure
        {
            get
            {
                return unfulfilledDemandCostFirstFailure;
            }
        }

        public SampleRange UnfulfilledDemandCostAdditionalFailure
        {
            get
            {
                return unfulfilledDemandCostAdditionalFailure;
            }
        }

        public Boolean UnfulfilledDemandUseDefaultRate
        {
            get
            {
                return unfulfilledDemandUseDefaultRate;
            }
            set
            {
                unfulfilledDemandUseDefaultRate = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public Boolean UnfulfilledDemandAdditionalUseDefaultRate
        {
            get
            {
                return unfulfilledDemandAdditionalUseDefaultRate;
            }
            set
            {
                unfulfilledDemandAdditionalUseDefaultRate = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public SampleRange PurchasePrice
        {
            get
            {
                return purchasePrice;
            }
        }

        public Boolean EnablePurchaseQuantityDiscounts
        {
            get => enablePurchaseQuantityDiscounts;
            set
            {
                if (enablePurchaseQuantityDiscounts != value)
                {
                    enablePurchaseQuantityDiscounts = value;
                    InventoryOptimiserPropertyChanged();
                }       
            }
        }

        /// <summary>
        /// This is true only when discounts are switched on and PurchaseBulkCosts holds at least
        /// one entry. An empty list means no discounts, even when the flag is set.
        /// </summary>
        public Boolean HasQuantityDiscounts
        {
            get => EnablePurchaseQuantityDiscounts && PurchaseBulkCosts.Any();
        }

        /// <summary>
        /// Limited life applies only to spares that have a reason other than NotApplicable and a
        /// life in years above zero.
        /// </summary>
        public Boolean HasLimitedLife
        {
            get => IsSpares && LimitedLifeReason != InventoryOptimiserLimitedLifeReasonEnum.NotApplicable && LimitedLifeYears > 0;
        }

        public int PurchaseInMultiplesOf
        {
            get
            {
                return purchaseInMultiplesOf;
            }
            set
            {
                if (value != purchaseInMultiplesOf)
                {
                    purchaseInMultiplesOf = value;
                    InventoryOptimiserPropertyChanged();

                }
            }
        }

        public double NormalDeliveryPrice
        {
            get
            {
                return normalDeliveryPrice;
            }
            // While the emergency price is still zero or negative, it follows the normal price.
            // For example, setting the normal price to 50 with an emergency price of 0 also sets
            // the emergency price to 50. Once the emergency price is positive, it is left alone.
            // This copy is skipped during loading.
            set
            {
                if (normalDeliveryPrice != value)
                {
                    normalDeliveryPrice = value;
                    
                    if (!IsLoading)
                    {
                        if (EmergencyDeliveryPrice <= 0)
                        {
                            EmergencyDeliveryPrice = value;
                        }                      
                    }

                    InventoryOptimiserPropertyChanged();
                }
            }
        }

        public bool EmergencyProcurementInUse
        {
            get
            {
                return emergencyProcurementInUse;
            }
            set
            {
                if (emergencyProcurementInUse != value)
                {
                    emergencyProcurementInUse = value;
                    InventoryOptimiserPropertyChanged();
                }
            }
        }

        public double EmergencyDeliveryPrice
        {
            get
            {
                return emergencyDeliveryPrice;
            }
            set
            {
                if (emergencyDeliveryPrice != value)
                {
                    emergencyDeliveryPrice = value;
                    InventoryOptimiserPropertyChanged();
                }
            }
        }

        public InventoryOptimiserDeliveryPriceTypeEnum NormalDeliveryPriceType
        {
            get
            {
                return normalDeliveryPriceType;
            }
            set
            {
                normalDeliveryPriceType = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public InventoryOptimiserDeliveryPriceTypeEnum EmergencyDeliveryPriceType
        {
            get
            {
                return emergencyDeliveryPriceType;
            }
            set
            {
                emergencyDeliveryPriceType = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public double CustomCostPurchase
        {
            get
            {
                return customCostPurchase;
            }
            set
            {
                customCostPurchase = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        /// <summary>
        /// Unlike most setters here, this one raises its change only outside loading. The field is
        /// still assigned while loading.
        /// </summary>
        public InventoryOptimiserLeadtimeTypeEnum LeadTimeType
        {
            get
            {
                return leadTimeType;
            }
            set
            {
                leadTimeType = value;
                if (!IsLoading)
                {
                    switch (value)
                    {
                        case InventoryOptimiserLeadtimeTypeEnum.Manual:
                            // Only LeadTimeManual1 is checked for null before all three rates are
                            // created together, so the three are expected to be either all present
                            // or all absent.
                            if (LeadTimeManual1 == null)
                            {
                                // Leadtime can only be zero or greater
                                LeadTimeManual1 = new OccasionRate(Session, true);
                                LeadTimeManual2 = new OccasionRate(Session, true);
                                LeadTimeManual3 = new OccasionRate(Session, true);
                            }
                            // LeadTimeValue is rebuilt from the weighted manual rates whenever
                            // Manual is chosen, including when the three rates already existed.
                            RecalculateManualLeadtime();
                            break;
                        case InventoryOptimiserLeadtimeTypeEnum.Average:
                            SetLeadtimeAverageMinMaxToCalculatedValues();
                            break;
                        case InventoryOptimiserLeadtimeTypeEnum.Fixed:
                            if (IsStock)
                            {
                                // Fixed lead time is always a single value. For stock, it is also
                                // rounded to a whole number by CleanseLeadTimeRate.
                                LeadTimeValue.IsRange = false;
                                CleanseLeadTimeRate();
                            }
                            else
                            {
                                LeadTimeValue.IsRange = false;
                            }
                            break;
                    }
                    InventoryOptimiserPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Spreads LeadTimeValue to Expected plus or minus two square roots of Expected, clamped to
        /// 0.01 to 99999. For example, Expected 9 gives Min 3 and Max 15. The flag is not set here,
        /// so each write passes through leadTimeValue_PropertyChanged, whose cleanse does nothing
        /// outside the Fixed type.
        /// </summary>
        internal void SetLeadtimeAverageMinMaxToCalculatedValues()
        {
            LeadTimeValue.IsRange = true;
            double stdDev = Math.Sqrt(Math.Max(leadTimeValue.Expected,0));
            leadTimeValue.Min = Math.Max(0.01, Math.Round(leadTimeValue.Expected - (2.0 * stdDev), 2));
            leadTimeValue.Max = Math.Min(99999, Math.Round(leadTimeValue.Expected + (2.0 * stdDev), 2));
        }

        public SampleRange LeadTimeValue
        {
            get
            {
                return leadTimeValue;
            }
            set
            {
                if (leadTimeValue != null)
                {
                    leadTimeValue.PropertyChanged -= leadTimeValue_PropertyChanged;
                }
                leadTimeValue = value;
                if (value != null)
                {
                    leadTimeValue.PropertyChanged += leadTimeValue_PropertyChanged;

                }
                InventoryOptimiserPropertyChanged();
            }
        }

        /// <summary>
        /// This is the lead-time counterpart of CleanseDemandRate. It rounds a Fixed stock lead
        /// time to whole numbers, and leadTimeRateChanging stops the nested handler calls caused by
        /// the writes.
        /// </summary>
        private void CleanseLeadTimeRate()
        {
            try
            {
                if (!IsLoading && !leadTimeRateChanging)
                {
                    if (IsStock && LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Fixed)
                    {
                        leadTimeRateChanging = true;

                        // Leadtime should be ordinal
                        if (LeadTimeValue.IsRange)
                        {
                            LeadTimeValue.Reset(Convert.ToInt32(LeadTimeValue.Min), Convert.ToInt32(LeadTimeValue.Expected), Convert.ToInt32(LeadTimeValue.Max));
                        }
                        else
                        {
                            LeadTimeValue.Expected = Convert.ToInt32(LeadTimeValue.Expected);
                        }
                    }
                }
            }
            finally
            {
                leadTimeRateChanging = false;
            }
        }

        /// <summary>
        /// The handler ignores events raised while leadTimeRateChanging is set, which is how it
        /// silences its own Min and Max writes and those made during a cleanse.
        /// </summary>
        void leadTimeValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!leadTimeRateChanging)
            {
                switch (e.PropertyName)
                {
                    case "Min":
                    case "Max":
                    case "Expected":
                    case "IsRange":
                        // The Average spread is rebuilt only when the event carries
                        // ALVEROPropertyChangedEventArgs reporting a real change of Expected. A
                        // plain event, or one with no changed value, falls through to the cleanse
                        // instead.
                        if (LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Average && e.PropertyName == "Expected" && (e is ALVEROPropertyChangedEventArgs) && ((ALVEROPropertyChangedEventArgs)e).HasChangedValue)
                        {
                            // As we are over-riding the calculated leadtime we should keep 
                            // the distribution shape consistant when user changes the value
                            leadTimeRateChanging = true;

                            double stdDev = Math.Sqrt(Math.Max(leadTimeValue.Expected, 0));
                            leadTimeValue.Min = Math.Max(0.01, Math.Round(leadTimeValue.Expected - (2.0 * stdDev), 2));
                            leadTimeValue.Max = Math.Min(99999, Math.Round(leadTimeValue.Expected + (2.0 * stdDev), 2));

                            leadTimeRateChanging = false;
                        }
                        else
                        {
                            CleanseLeadTimeRate();
                        }
                        // The "LeadTimeValue" change is raised for every relevant edit, including
                        // during loading, unlike the DemandRate handler.
                        InventoryOptimiserPropertyChanged("LeadTimeValue");
                        break;
                }
            }
        }

        /// <summary>
        /// Any Rate or Condition edit on one of the three manual rates recalculates the combined
        /// lead time, but only in Manual mode and only after loading. All three manual properties
        /// are reported because a single edit changes the weighting of each one.
        /// </summary>
        void leadTimeManualValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Rate":
                case "Condition":
                    if (IsLoaded)
                    {
                        if (LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual)
                        {
                            RecalculateManualLeadtime();
                        }
                        InventoryOptimiserPropertyChanged("LeadTimeManual1");
                        InventoryOptimiserPropertyChanged("LeadTimeManual2");
                        InventoryOptimiserPropertyChanged("LeadTimeManual3");
                    }
                    break;
            }
        }

        public OccasionRate LeadTimeManual1
        {
            get
            {
                return leadTimeManual1;
            }
            set
            {
                if (leadTimeManual1 != null)
                {
                    leadTimeManual1.PropertyChanged -= leadTimeManualValue_PropertyChanged;
                }
                leadTimeManual1 = value;
                if (value != null)
                {
                    leadTimeManual1.PropertyChanged += leadTimeManualValue_PropertyChanged;

                }
                InventoryOptimiserPropertyChanged();
            }
        }

        public OccasionRate LeadTimeManual2
        {
            get
            {
                return leadTimeManual2;
            }
            set
            {
                if (leadTimeManual2 != null)
                {
                    leadTimeManual2.PropertyChanged -= leadTimeManualValue_PropertyChanged;
                }
                leadTimeManual2 = value;
                if (value != null)
                {
                    leadTimeManual2.PropertyChanged += leadTimeManualValue_PropertyChanged;

                }
                InventoryOptimiserPropertyChanged();
            }
        }

        public OccasionRate LeadTimeManual3
        {
            get
            {
                return leadTimeManual3;
            }
            set
            {
                if (leadTimeManual3 != null)
                {
                    leadTimeManual3.PropertyChanged -= leadTimeManualValue_PropertyChanged;
                }
                leadTimeManual3 = value;
                if (value != null)
                {
                    leadTimeManual3.PropertyChanged += leadTimeManualValue_PropertyChanged;

                }
                InventoryOptimiserPropertyChanged();
            }
        }

        /// <summary>
        /// LeadTimeValue is reset only when it is still a range or its Expected differs from the
        /// weighted value. This skips a reset, and the events it would raise, when nothing would
        /// change.
        /// </summary>
        private void RecalculateManualLeadtime()
        {
            if (LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual)
            {
                double lt = LeadTimeManualWeightedValue();
                // update if anything changes
                if (LeadTimeValue.IsRange || LeadTimeValue.Expected != lt)
                {
                    LeadTimeValue.Reset(lt);
                }
            }
        }

        /// <summary>
        /// Returns the mean of the three Rate.Expected values, weighted by each Condition.Expected.
        /// For example, conditions 60, 30 and 10 with rates 5, 10 and 20 give (300 + 300 + 200) /
        /// 100, which is 8. The result is 0 when the type is not Manual, when any rate is missing,
        /// or when the weights sum to zero or less; the last case also prevents division by zero.
        /// </summary>
        public double LeadTimeManualWeightedValue()
        {
            if (LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual && LeadTimeManual1 != null && LeadTimeManual2 != null && LeadTimeManual3 != null && LeadTimeManual1.Condition.Expected + LeadTimeManual2.Condition.Expected + LeadTimeManual3.Condition.Expected > 0)
            {
                return ((LeadTimeManual1.Condition.Expected * LeadTimeManual1.Rate.Expected) +
                     (LeadTimeManual2.Condition.Expected * LeadTimeManual2.Rate.Expected) +
                     (LeadTimeManual3.Condition.Expected * LeadTimeManual3.Rate.Expected)) /
                    (LeadTimeManual1.Condition.Expected + LeadTimeManual2.Condition.Expected +
                     LeadTimeManual3.Condition.Expected);
            }
            else
            {
                return 0;
            }
        }

        public SampleRange LeadTimeValueEmergency
        {
            get
            {
                return leadTimeValueEmergency;
            }
        }

        public SampleRange RefurbishmentChancePercent
        {
            get
            {
                return refurbishmentChancePercent;
            }
        }

        public SampleRange RefurbishmentLeadTime
        {
            get
            {
                return refurbishmentLeadTime;
            }
            set
            {
                if (refurbishmentLeadTime != null)
                {
                    refurbishmentLeadTime.PropertyChanged -= RefurbishmentLeadTime_PropertyChanged;
                }
                refurbishmentLeadTime = value;
                if (value != null)
                {
                    refurbishmentLeadTime.PropertyChanged += RefurbishmentLeadTime_PropertyChanged;

                }
                InventoryOptimiserPropertyChanged();
            }
        }

        /// <summary>
        /// Both refurbishment-preference properties are computed from RefurbishmentLeadTime, so
        /// they are reported here, and then the event is passed on to OnObjectChanged.
        /// </summary>
        private void RefurbishmentLeadTime_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            InventoryOptimiserPropertyChanged("AlwaysPreferRefurbishmentOverReorder", false, false);
            InventoryOptimiserPropertyChanged("AlwaysPreferRefurbishmentOverReorderEnabled", false, false);
            OnObjectChanged(sender, e);
        }

        public SampleRange RefurbishmentCost
        {
            get
            {
                return refurbishmentCost;
            }
        }

        public SampleRange RefurbishmentLeadTimeEmergency
        {
            get
            {
                return refurbishmentLeadTimeEmergency;
            }
        }

        public SampleRange RefurbishmentCostEmergency
        {
            get
            {
                return refurbishmentCostEmergency;
            }
        }

        public Boolean AlwaysPreferRefurbishmentOverReorder
        {
            // The stored choice is returned only for spares with a positive refurbishment chance
            // when the option is enabled. Otherwise false is returned, but the stored field is
            // kept, so the choice reappears if the conditions return.
            get
            {
                if (IsSpares && RefurbishmentChancePercent.Expected > 0)
                {
                    if (AlwaysPreferRefurbishmentOverReorderEnabled)
                    {
                        return alwaysPreferRefurbishmentOverReorder;
                    }
                }
                return false;
            }
            set
            {
                if (alwaysPreferRefurbishmentOverReorder != value)
                {
                    alwaysPreferRefurbishmentOverReorder = value;
                    InventoryOptimiserPropertyChanged();
                }

            }
        }

        public Boolean AlwaysPreferRefurbishmentOverReorderEnabled
        {
            get
            {
                if (IsSpares && RefurbishmentChancePercent.Expected > 0)
                {
                    // The option is enabled when any one of Min, Expected or Max of the
                    // refurbishment lead time is at least the matching reorder lead time. For
                    // example, a refurbishment time of 5/7/9 against a reorder time of 3/8/12 is
                    // enabled because 5 is at least 3.
                    if ((RefurbishmentLeadTime.Min >= LeadTimeValue.Min) || (RefurbishmentLeadTime.Expected >= LeadTimeValue.Expected) || (RefurbishmentLeadTime.Max >= LeadTimeValue.Max))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public double CostOfCapitalPercent
        {
            get
            {
                return costOfCapitalPercent;
            }
            set
            {
                costOfCapitalPercent = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public Boolean StorageCostIsPercentOfCapitalPerYear
        {
            get
            {
                return storageCostIsPercentOfCapitalPerYear;
            }
            set
            {
                storageCostIsPercentOfCapitalPerYear = value;
                // A storage cost given as a percentage of capital is kept as a single value, so
                // the range is collapsed. This only happens after loading.
                if (IsLoaded && value)
                {
                    StorageCostPerYear.IsRange = false;
                }
                InventoryOptimiserPropertyChanged();
            }
        }

        public SampleRange StorageCostPerYear
        {
            get
            {
                return storageCostPerYear;
            }
        }

        public SampleRange LimitedLifeYears
        {
            get
            {
                return limitedLifeYears;
            }
            set
            {
                if (limitedLifeYears != null)
                {
                    limitedLifeYears.PropertyChanged -= limitedLifeYears_PropertyChanged;
                }
                limitedLifeYears = value;
                if (value != null)
                {
                    limitedLifeYears.PropertyChanged += limitedLifeYears_PropertyChanged;

                }
                InventoryOptimiserPropertyChanged();
            }
        }

        /// <summary>
        /// Keeps the depreciation percentage at 100 divided by the expected life. For example, a
        /// life of 4 gives 25. When floating-point error makes 100/val come out above the life, val
        /// is raised by one part in ten thousand and rounded to three places, so the percentage
        /// does not imply a life longer than the one entered. The event is passed on even during
        /// loading.
        /// </summary>
        void limitedLifeYears_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!IsLoading)
            {
                if (e.PropertyName == "Expected")
                {
                    var val = (100 * (1.0 / limitedLifeYears.Expected));
                    var formatAsPercentage = 100.0 / val;
                    if (formatAsPercentage > limitedLifeYears.Expected)
                    {
                        val = Math.Round(val * 1.0001,3);
                    }
                    LimitedLifeDepreciationPercentPerYear = val;
                }
            }
            OnObjectChanged(sender, e);
        }

        public double LimitedLifeDepreciationPercentPerYear
        {
            get
            {
                return limitedLifeDepreciationPercentPerYear;
            }
            set
            {
                limitedLifeDepreciationPercentPerYear = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public InventoryOptimiserLimitedLifeReasonEnum LimitedLifeReason
        {
            get
            {
                return limitedLifeReason;
            }
            set
            {
                if (limitedLifeReason != value)
                {
                    limitedLifeReason = value;
                    // Reliability-based limited life always uses simple depreciation, so choosing
                    // it turns compound depreciation off.
                    if (value == InventoryOptimiserLimitedLifeReasonEnum.Reliability)
                    {
                        LimitedLifeDepreciationIsCompound = false;
                    }
                    InventoryOptimiserPropertyChanged();
                }
            }
        }
        public Boolean LimitedLifeDepreciationIsCompound
        {
            get
            {
                return limitedLifeDepreciationIsCompound;
            }
            set
            {
                if (limitedLifeDepreciationIsCompound != value)
                {
                    limitedLifeDepreciationIsCompound = value;
                    InventoryOptimiserPropertyChanged();
                }
            }
        }

        public Double? TargetServiceLevelPercent
        {
            get
            {
                return targetServiceLevelPercent;
            }
            set
            {
                targetServiceLevelPercent = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public Boolean ServiceLevelIsRequired
        {
            get
            {
                return serviceLevelIsRequired;
            }
            set
            {
                serviceLevelIsRequired = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public double StorageCubicMetresPerUnit
        {
            get
            {
                return storageCubicMetresPerUnit;
            }
            set
            {
                storageCubicMetresPerUnit = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public int StorageNumberOfItemsPerContainer
        {
            get
            {
                return storageNumberOfItemsPerContainer;
            }
            set
            {
                storageNumberOfItemsPerContainer = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public String StorageContainerName
        {
            get
            {
                return storageContainerName;
            }
            set
            {
                storageContainerName = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public Boolean ClustersHaveIndividualDemand
        {
            get
            {
                // The getter reports false whenever there are no clusters, whatever is stored. The
                // stored choice is kept for when clusters are added again.
                return HasClusters && clustersHaveIndividualDemand;
            }
            set
            {
                if (clustersHaveIndividualDemand != value)
                {
                    clustersHaveIndividualDemand = value;
                    if (!IsLoading)
                    {
                        // Cluster demand is rebuilt on every change outside loading. Turning the
                        // option off also collapses DemandRate back to a single value where the
                        // range allows it.
                        RecalculateClusterDemand();
                        if (!value)
                        {
                            DemandRate.ResetIsRangeIfPossible();
                        }
                    }
                    InventoryOptimiserPropertyChanged();
                }
            }
        }

        public Boolean ClustersHaveIndividualCosts
        {
            get
            {
                return HasClusters && clustersHaveIndividualCosts;
            }
            set
            {
                if (clustersHaveIndividualCosts != value)
                {
                    clustersHaveIndividualCosts = value;
                    if (!IsLoading)
                    {
                        // Switching per-cluster costs rebuilds both the standard and the custom
                        // cluster costs. Turning the option off collapses each of the six
                        // failure-cost ranges where possible.
                        RecalculateClusterCosts();
                        RecalculateClusterCustomCosts();
                        if (!value)
                        {
                            DirectCostEveryFailure.ResetIsRangeIfPossible();
                            PenaltyCostEveryFailure.ResetIsRangeIfPossible();
                            DirectCostNoSpareFailure.ResetIsRangeIfPossible();
                            PenaltyCostNoSpareFailure.ResetIsRangeIfPossible();
                            UnfulfilledDemandCostFirstFailure.ResetIsRangeIfPossible();
                            UnfulfilledDemandCostAdditionalFailure.ResetIsRangeIfPossible();
                        }
                    }
                    InventoryOptimiserPropertyChanged();
                }
            }
        }

        public Boolean ClustersInUse
        {
            // Clusters are always reported as in use, and assignments are ignored, so the value
            // cannot be switched off through this property.
            get { return true; }
            set { }
        }

        public String ReasonForSubOptimalSelection
        {
            get
            {
                return reasonForSubOptimalSelection;
            }
            set
            {
                reasonForSubOptimalSelection = value;
                InventoryOptimiserPropertyChanged("ReasonForSubOptimalSelection", false, true);
            }
        }

        public Boolean ResultParamsAuto
        {
            get
            {
                return resultParamsAuto;
            }
            set
            {
                resultParamsAuto = value;
                InventoryOptimiserPropertyChanged("ResultParamsAuto", false, true);
            }
        }

        public int Result1CalculationStart
        {
            get
            {
                return result1CalculationStart;
            }
            set
            {
                result1CalculationStart = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public int Result1CalculationStepSize
        {
            get
            {
                return result1CalculationStepSize;
            }
            set
            {
                result1CalculationStepSize = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public int Result2CalculationStart
        {
            get
            {
                return result2CalculationStart;
            }
            set
            {
                result2CalculationStart = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public int Result2CalculationStepSize
        {
            get
            {
                return result2CalculationStepSize;
            }
            set
            {
                result2CalculationStepSize = value;
                InventoryOptimiserPropertyChanged();
            }
        }

        public int SelectedNumberOfStockResult1
        {
            get
            {
                return selectedNumberOfStockResult1;
            }
            set
            {
                selectedNumberOfStockResult1 = value;
                // Once results exist for a calculated stock study, both selected counts are passed
                // to StockResults, so the graph shows the same selection as the table. No result
                // update happens during loading.
                if (IsLoaded && IsCalculated && StockResults.Results != null && IsStock)
                {
                    // To keep graph data in step with table, update the selected number of item here too
                    StockResults.SetSelectedNumberOfStock(value, SelectedNumberOfStockResult2);
                }
                InventoryOptimiserPropertyChanged("SelectedNumberOfStockResult1", false, true);
            }
        }
    }
}
