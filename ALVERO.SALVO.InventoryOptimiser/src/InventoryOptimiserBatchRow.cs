/*
 * Wraps one inventory optimiser decision version and its study as a row of a batch grid, turning
 * study inputs, current settings and calculated results into display strings, numeric sort values
 * and editable selections. Nearly every property reads through InventoryOptimiserDecision, which
 * casts DecisionVersion, or InventoryOptimiserStudy, which casts Study, so both must be attached
 * for most columns to fill. A decision flagged IsSpares reads the spares results; any other
 * decision reads the stock results and reorder settings, and EnableReorderLevel and
 * EnableReorderQuantity choose which stock columns apply. Setters of the selected values write
 * back into the study and, once IsLoaded is true, set Changed, which raises notifications for the
 * dependent totals. Formatted columns go through unitise, which reads ShowUnits from the attached
 * Batch.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using System.ComponentModel;
using DevExpress.Xpo.Metadata;
using ALVERO.SALVO.Common;
using System.Reflection.Emit;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// A class representing a row in the <see cref="BatchGrid"/> user control.
    /// </summary>
    public class InventoryOptimiserBatchRow : BatchRow, IDataErrorInfo
    {
        #region Members
        /// <summary>
        /// Resolved once for each instance when it is created, from the translation for a singular
        /// year; unitise lowercases it when it is used as a denominator, so it gives the per-year
        /// part of the cost of capital, storage and total demand columns.
        /// </summary>
        private string DefaultTimeUnit = TranslationManager.GetTranslation("General.Misc.Time.YearSingular");
        /// <summary>
        /// Owning batch; ShowUnits reads and writes through it, so it must be set before ShowUnits
        /// or any formatted column with a non-null value is read.
        /// </summary>
        private InventoryOptimiserBatch batch;
        /// <summary>
        /// Backing flag for Changed; only the Changed setter moves it, and that setter raises
        /// notifications only on a real change.
        /// </summary>
        private bool hasChanged;

        private bool isRemoved = false;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of the class using the given parameters.
        /// </summary>
        /// <param name="dv">The <see cref="DecisionVersion"/> for this instance, optional.</param>
        /// <param name="uow">The <see cref="UnitOfWork"/> for this instance, required.</param>
        public InventoryOptimiserBatchRow(DecisionVersion dv, UnitOfWork uow) : base(uow) 
        {
            // The base constructor already receives uow, and Uow is assigned here as well. When dv
            // is null, the columns guarded by a decision null check return null, empty or default
            // values, but DecisionIsEditable and DecisionIsReadOnly read DecisionVersion directly
            // and need it set.
            DecisionVersion = dv;
            Uow = uow;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Typed view of the base Study: it returns the study only when it is an
        /// InventoryOptimiserStudy and null otherwise, so every column reading it treats a study of
        /// another type like no study. The setter stores into Study and raises a notification under
        /// this property's name.
        /// </summary>
        public InventoryOptimiserStudy InventoryOptimiserStudy
        {
            get
            {
                if (Study is InventoryOptimiserStudy)
                {
                    return Study as InventoryOptimiserStudy;
                }
                return null;
            }
            set
            {
                Study = value;
                OnPropertyChanged("InventoryOptimiserStudy");
            }
        }

        /// <summary>
        /// Typed view of DecisionVersion, null when the version is of another type.
        /// </summary>
        public InventoryOptimiserDecision InventoryOptimiserDecision
        {
            get
            {
                if (DecisionVersion is InventoryOptimiserDecision)
                {
                    return DecisionVersion as InventoryOptimiserDecision;
                }
                return null;
            }
            set
            {
                // The study is set first, from the decision's selected scenario; if the value, its
                // scenario or that scenario's study is null, or the study is of another type,
                // Study becomes null. Assigning null therefore clears both the study and the
                // decision.
                InventoryOptimiserStudy = value?.SelectedScenario?.Study as InventoryOptimiserStudy;
                DecisionVersion = value;

                // BatchRows is notified as well as this property, so listeners bound to that name
                // refresh after the decision is swapped.
                OnPropertyChanged("BatchRows");
                OnPropertyChanged("InventoryOptimiserDecision");
            }
        }

        /// <summary>
        /// Only the first cluster of the study is used. With no study, a null cluster list or an
        /// empty one this is null, and the system columns below fall back to null or 0.
        /// </summary>
        public AssetCluster AssetCluster
        {
            get
            {
                if (InventoryOptimiserStudy != null && InventoryOptimiserStudy.Clusters != null && InventoryOptimiserStudy.Clusters.Count != 0)
                {
                    return InventoryOptimiserStudy.Clusters[0];
                }
                return null;
            }
        }

        public InventoryOptimiserBatch Batch
        {
            get => batch;
            set => batch = value;
        }

        /// <summary>
        /// Passes straight through to the batch, so all rows that share the same batch also share
        /// one setting; it throws when Batch is null.
        /// </summary>
        public bool ShowUnits
        {
            get
            {
                return Batch.ShowUnits;
            }
            set
            {
                Batch.ShowUnits = value;
                OnPropertyChanged("ShowUnits");
            }
        }

        public bool IsRemoved
        {
            get => isRemoved;
            // Raises IsRemoved on every assignment, including one that leaves the value unchanged.
            set
            {
                isRemoved = value;
                OnPropertyChanged("IsRemoved");
            }
        }

        /// <summary>
        /// False for the Archived and Template statuses and true for every other status; it reads
        /// DecisionVersion without a null check.
        /// </summary>
        public bool DecisionIsEditable
        {
            get
            {
                return DecisionVersion.DecisionStatus != DecisionStatusEnum.Archived &&
                    DecisionVersion.DecisionStatus != DecisionStatusEnum.Template &&
                    DecisionVersion.DecisionStatus != DecisionStatusEnum.Archived;
            }
        }

        /// <summary>
        /// Exact negation of DecisionIsEditable, so it has the same need for a DecisionVersion.
        /// </summary>
        public bool DecisionIsReadOnly
        {
            get
            {
                return !DecisionIsEditable;
            }
        }

        /// <summary>
        /// Falls back to false when there is no typed decision, so such a row takes the stock
        /// branches below.
        /// </summary>
        public bool IsSpares
        {
            get
            {
                return InventoryOptimiserDecision?.IsSpares ?? false;
            }
        }

        public bool IsLibraryDecision
        {
            get
            {
                return InventoryOptimiserDecision?.IsLibraryDecision ?? false;
            }
        }

        #region IDataErrorInfo

        /// <summary>
        /// The object-level error is always null, so this row never reports an error for the object
        /// as a whole through this member.
        /// </summary>
        string IDataErrorInfo.Error
        { get { return null; } }

        #endregion

        #endregion

        #region Added

        /// <summary>
        /// Dirty flag for the row. Only a real change raises notifications: IsDirty plus the
        /// business impact and premium totals, so bound cells re-read them after a selection is
        /// edited.
        /// </summary>
        public bool Changed
        {
            get
            {
                return hasChanged;
            }
            set
            {
                if (hasChanged != value)
                {
                    hasChanged = value;
                    OnPropertyChanged("IsDirty");
                    OnPropertyChanged("TotalBusinessImpactAtOptimum");
                    OnPropertyChanged("TotalBusinessImpactAtCurrent");
                    OnPropertyChanged("TotalBusinessImpactAtSelected");
                    OnPropertyChanged("TotalBusinessImpactChange");
                    OnPropertyChanged("PremiumPaidForSelected");
                }
            }
        }

        public string LibraryLocation
        {
            // Breadcrumb of the decision's parent; a decision attached here needs Parent set.
            get => InventoryOptimiserDecision == null ? null : InventoryOptimiserDecision.Parent.BreadCrumb;
        }

        public string DecisionType
        {
            // Like the plain text columns next to it, this returns null without a typed decision
            // and otherwise copies a decision field. DecisionType and the two dates are converted
            // with ToString.
            get => InventoryOptimiserDecision == null ? null : InventoryOptimiserDecision.Decision.DecisionType.ToString();
        }

        public string ItemID
        {
            get => InventoryOptimiserDecision == null ? null : InventoryOptimiserDecision.DecisionRef;
        }

        public String DecisionName
        {
            get => InventoryOptimiserDecision == null ? null : InventoryOptimiserDecision.DecisionName;
        }

        public string ItemDescription
        {
            get => InventoryOptimiserDecision == null ? null : InventoryOptimiserDecision.Description;
        }

        public string VersionRef
        {
            get => InventoryOptimiserDecision == null ? null : InventoryOptimiserDecision.VersionRef;
        }

        public string CreatedDate
        {
            get => InventoryOptimiserDecision == null ? null : InventoryOptimiserDecision.CreatedDate.ToString();
        }

        public string LastReviewDate
        {
            get => InventoryOptimiserDecision == null ? null : InventoryOptimiserDecision.LastReviewedDate.ToString();
        }

        /// <summary>
        /// Three states: null when there is no study or the study is not valid; true when the study
        /// is calculated and the result list for its kind (SparesResults for spares, StockResults
        /// otherwise) holds at least one entry; false in every other case, including a calculated
        /// study whose list is null or empty.
        /// </summary>
        public bool? IsCalculated
        {
            get
            {
                if (InventoryOptimiserStudy == null || !InventoryOptimiserStudy.IsValid)
                {
                    return null;
                }
                else if (InventoryOptimiserStudy.IsCalculated && 
                    ((IsSpares && InventoryOptimiserStudy.SparesResults != null && InventoryOptimiserStudy.SparesResults.Results != null &&
                    InventoryOptimiserStudy.SparesResults.Results.Count > 0) ||
                    (!IsSpares && InventoryOptimiserStudy.StockResults != null && InventoryOptimiserStudy.StockResults.Results != null
                    && InventoryOptimiserStudy.StockResults.Results.Count > 0)))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Maps IsCalculated to translated text: true to Yes, false to No and null to Invalid.
        /// </summary>
        public string Calculated
        {
            get
            {
                if (IsCalculated != null)
                {
                    if ((bool)IsCalculated)
                        return TranslationManager.GetTranslation("General.Misc.Fragments.Yes");
                    else
                        return TranslationManager.GetTranslation("General.Misc.Fragments.No");
                }
                else
                    return TranslationManager.GetTranslation("General.Misc.Fragments.Invalid");
            }
        }

        /// <summary>
        /// Stock decisions report their own policy; spares decisions and rows without a decision
        /// report ReorderLevel.
        /// </summary>
        public InventoryOptimiserReorderPolicyEnum ReorderPolicy
        {
            get
            {
                if (!IsSpares && InventoryOptimiserDecision != null)
                {
                    return InventoryOptimiserDecision.ReorderPolicy;
                }
                else
                    return InventoryOptimiserReorderPolicyEnum.ReorderLevel;
            }
        }

        /// <summary>
        /// Spares rows and rows without a decision get the enum's zero value rather than null.
        /// </summary>
        public InventoryOptimiserReorderQuantityEnum ReorderQuantityType
        {
            get
            {
                if (!IsSpares && InventoryOptimiserDecision != null)
                {
                    return InventoryOptimiserDecision.ReorderQuantityType;
                }
                else
                    return default(InventoryOptimiserReorderQuantityEnum);
            }
        }

        /// <summary>
        /// The decision's defaults serve as unit text: Currency is the prefix for money columns,
        /// and TimeUnit is the suffix or denominator for time-based ones.
        /// </summary>
        public String Currency
        {
            get => InventoryOptimiserDecision == null ? null : InventoryOptimiserDecision.DefaultCurrencySymbol;
        }

        public string TimeUnit
        {
            get => InventoryOptimiserDecision == null ? null : InventoryOptimiserDecision.DefaultCustomTimeUnitName;
        }


        public double TimeUnitsPerYear
        {
            // 0 without a decision.
            get => InventoryOptimiserDecision == null ? default(double) : InventoryOptimiserDecision.DefaultCustomTimeUnitsPerYear;
        }

        /// <summary>
        /// Singular downtime label; the cost columns below use it as their per-unit denominator.
        /// </summary>
        public String DowntimeUnit => InventoryOptimiserDecision == null ? null : InventoryOptimiserDecision.DowntimeUnitSingularLabel;

        public double UnplannedDowntime
        {
            get => InventoryOptimiserDecision == null ? default(double) : InventoryOptimiserDecision.DefaultDowntimeRatesUnplanned.GetRate(0);
        }

        public String StockPolicy
        {
            // Text from getStockPolicyType; null for spares rows or without a decision.
            get => getStockPolicyType();
        }

        public String MonitoringInterval
        {
            get => getMonitoringInterval();
        }

        public Double? MonitoringIntervalSort
        {
            // Numeric partner of MonitoringInterval. It is null for continuous monitoring, spares
            // rows and rows without a decision, so those rows sort apart from real intervals.
            get => (Double?)getMonitoringIntervalSort();
        }


        public string TargetServiceLevel
        {
            // The one-character percent suffix is below unitise's pluralising threshold, so 95
            // shows as 95% with units on and as 95 with units off.
            get => InventoryOptimiserDecision == null ? null : unitise("", InventoryOptimiserDecision.TargetServiceLevelPercent, "%");
        }
        /// <summary>
        /// Sort columns like this one return the raw number behind a formatted column, because the
        /// formatted text would sort as characters, placing 10% before 9%.
        /// </summary>
        public double? TargetServiceLevelSort => InventoryOptimiserDecision?.TargetServiceLevelPercent;

        public bool Required
        {
            get
            {
                // True only with a decision whose ServiceLevelRequired is set.
                return InventoryOptimiserDecision != null && InventoryOptimiserDecision.ServiceLevelRequired;
            }
        }

        public String SystemName
        {
            get => AssetCluster == null ? null : AssetCluster.ClusterName;
        }

        public double NoOfSystems
        {
            // The cluster counts each fall back to 0 when AssetCluster is null.
            get
            {
                return AssetCluster == null ? default(double) : AssetCluster.NumberOfClusters;
            }
        }

        public double NoInstalled
        {
            get
            {
                return AssetCluster == null ? default(double) : AssetCluster.NumberOfInstalledUnits;
            }
        }

        public double NoRequired
        {
            get
            {
                return AssetCluster == null ? default(double) : AssetCluster.NumberOfRequiredUnits;
            }
        }

        public String AvgOperatingHours
        {
            // Expected operating hours per year: 6000 shows as 6000 hours/year with units on. With
            // no cluster the column is an empty string, not null.
            get => AssetCluster == null ? "" : unitise("", AssetCluster.OperatingHoursPerYear.GetValue(SampleRangeValueType.Expected), "hour", "year");

        }
        /// <summary>
        /// Null with no cluster; otherwise the same expected value the text column formats.
        /// </summary>
        public double? AvgOperatingHoursSort => AssetCluster?.OperatingHoursPerYear.GetValue(SampleRangeValueType.Expected);

        public String DemandType
        {
            // Empty string, not null, without a study.
            get => InventoryOptimiserStudy == null ? string.Empty : InventoryOptimiserStudy.DemandType.ToString();
        }


        public string DemandValue
        {
            // TimeUnit is the denominator here, so a rate of 3 with a unit name of Week shows as
            // 3/week. This reads DemandRate.Expected, while TotalDemand reads
            // GetValue(SampleRangeValueType.Expected) over the year word.
            get => InventoryOptimiserStudy == null ? "" : unitise("", InventoryOptimiserStudy.DemandRate.Expected, "", TimeUnit);
        }
        public double? DemandValueSort => InventoryOptimiserStudy?.DemandRate.Expected;

        public string TotalDemand
        {
            // The denominator comes from DefaultTimeUnit, the translated singular year word, which
            // unitise lowercases.
            get => InventoryOptimiserStudy == null ? "" : unitise("", InventoryOptimiserStudy.DemandRate.GetValue(SampleRangeValueType.Expected), "", DefaultTimeUnit);

        }
        public double? TotalDemandSort => InventoryOptimiserStudy?.DemandRate.GetValue(SampleRangeValueType.Expected);

        public string NoSpareDirectCost
        {
            // Money columns prefix the decision's currency symbol with no space and divide by the
            // downtime unit: with symbol S, value 250 and label Hour this shows S250/hour.
            get => InventoryOptimiserStudy == null ? "" : unitise(Currency, InventoryOptimiserStudy.DirectCostNoSpareFailure.GetValue(SampleRangeValueType.Expected), "", DowntimeUnit);

        }
        public double? NoSpareDirectCostSort => InventoryOptimiserStudy?.DirectCostNoSpareFailure.GetValue(SampleRangeValueType.Expected);

        public string NoSparePenaltyCost
        {
            get => InventoryOptimiserStudy == null ? "" : unitise(Currency, InventoryOptimiserStudy.PenaltyCostNoSpareFailure.GetValue(SampleRangeValueType.Expected), "", DowntimeUnit);

        }
        public double? NoSparePenaltyCostSort => InventoryOptimiserStudy?.PenaltyCostNoSpareFailure.GetValue(SampleRangeValueType.Expected);

        public string FirstFailCost
        {
            get => InventoryOptimiserStudy == null ? "" : unitise(Currency, InventoryOptimiserStudy.UnfulfilledDemandCostFirstFailure.GetValue(SampleRangeValueType.Expected), "", DowntimeUnit);

        }
        public double? FirstFailCostSort => InventoryOptimiserStudy?.UnfulfilledDemandCostFirstFailure.GetValue(SampleRangeValueType.Expected);

        public String AdditionalFailCost
        {
            get => InventoryOptimiserStudy == null ? "" : unitise(Currency, InventoryOptimiserStudy.UnfulfilledDemandCostAdditionalFailure.GetValue(SampleRangeValueType.Expected), "", DowntimeUnit);
        }
        public double? AdditionalFailCostSort => InventoryOptimiserStudy?.UnfulfilledDemandCostAdditionalFailure.GetValue(SampleRangeValueType.Expected);

        public bool FirstFailCostDowntimeRate
        {
            get
            {
                // True only when a study exists and its UnfulfilledDemandUseDefaultRate flag is
                // set.
                return InventoryOptimiserStudy != null && InventoryOptimiserStudy.UnfulfilledDemandUseDefaultRate;
            }
        }

        public bool AdditionalFailCostDowntimeRate
        {
            get
            {
                // Same pattern for the additional-failure flag.
                return InventoryOptimiserStudy != null && InventoryOptimiserStudy.UnfulfilledDemandAdditionalUseDefaultRate;
            }
        }

        public string AlwaysDirect
        {
            get => InventoryOptimiserStudy == null ? "" : unitise(Currency, InventoryOptimiserStudy.DirectCostEveryFailure.GetValue(SampleRangeValueType.Expected), "", DowntimeUnit);

        }
        public double? AlwaysDirectSort => InventoryOptimiserStudy?.DirectCostEveryFailure.GetValue(SampleRangeValueType.Expected);

        public string AlwaysPenalty
        {
            get => InventoryOptimiserStudy == null ? "" : unitise(Currency, InventoryOptimiserStudy.PenaltyCostEveryFailure.GetValue(SampleRangeValueType.Expected), "", DowntimeUnit);

        }
        public double? AlwaysPenaltySort => InventoryOptimiserStudy?.PenaltyCostEveryFailure.GetValue(SampleRangeValueType.Expected);

        public string AlwaysNonFinancial
        {
            // Reads CustomCostEveryFailure directly rather than through GetValue, so its sort
            // value is the stored number.
            get => InventoryOptimiserStudy == null ? "" : unitise(Currency, InventoryOptimiserStudy.CustomCostEveryFailure, "", DowntimeUnit);

        }
        public double? AlwaysNonFinancialSort => InventoryOptimiserStudy?.CustomCostEveryFailure;

        public string PurchasePrice
        {
            // Currency prefix with no suffix or denominator: value 120 shows as the symbol
            // followed by 120.
            get => InventoryOptimiserStudy == null ? "" : unitise(Currency, InventoryOptimiserStudy.PurchasePrice.GetValue(SampleRangeValueType.Expected), "", "");

        }
        public double? PurchasePriceSort => InventoryOptimiserStudy?.PurchasePrice.GetValue(SampleRangeValueType.Expected);

        public double PurchaseInMultiplesOf
        {
            // 0, not null, without a study.
            get => InventoryOptimiserStudy == null ? 0 : InventoryOptimiserStudy.PurchaseInMultiplesOf;
        }

        public String NormalOverhead
        {
            // The delivery prices and CustomCostPurchase are plain numbers on the study and are
            // formatted like PurchasePrice.
            get => InventoryOptimiserStudy == null ? "" : unitise(Currency, InventoryOptimiserStudy.NormalDeliveryPrice, "", "");

        }
        public double? NormalOverheadSort => InventoryOptimiserStudy?.NormalDeliveryPrice;

        public String EmergencyOverhead
        {
            get => InventoryOptimiserStudy == null ? "" : unitise(Currency, InventoryOptimiserStudy.EmergencyDeliveryPrice, "", "");
        }
        public double? EmergencyOverheadSort => InventoryOptimiserStudy?.EmergencyDeliveryPrice;


        public String NonFinancial
        {
            get => InventoryOptimiserStudy == null ? "" : unitise(Currency, InventoryOptimiserStudy.CustomCostPurchase, "", "");

        }
        public double? NonFinancialSort => InventoryOptimiserStudy?.CustomCostPurchase;

        public String LeadtimeType
        {
            // Null without a study, where most study text columns give an empty string.
            get => InventoryOptimiserStudy == null ? null : InventoryOptimiserStudy.LeadTimeType.ToString();
        }

        public String LeadtimeValue
        {
            // TimeUnit is the suffix here, so it is pluralised: 2 with unit name Week shows as 2
            // weeks and 1 as 1 week, and 0.5 stays singular because pluralise adds s only above 1.
            get => InventoryOptimiserStudy == null ? "" : unitise("", InventoryOptimiserStudy.LeadTimeValue.GetValue(SampleRangeValueType.Expected), TimeUnit, "");
        }
        public double? LeadtimeValueSort => InventoryOptimiserStudy?.LeadTimeValue.GetValue(SampleRangeValueType.Expected);

        public string EmergencyLeadtime
        {
            get => InventoryOptimiserStudy == null ? "" : unitise("", InventoryOptimiserStudy.LeadTimeValueEmergency.GetValue(SampleRangeValueType.Expected), TimeUnit, "");
        }
        public double? EmergencyLeadtimeSort => InventoryOptimiserStudy?.LeadTimeValueEmergency.GetValue(SampleRangeValueType.Expected);

        public String RepairPercent
        {
            // Percent suffix without a space: 30 shows as 30%.
            get => InventoryOptimiserStudy == null ? "" : unitise("", InventoryOptimiserStudy.RefurbishmentChancePercent.Expected, "%", "");
        }
        public double? RepairPercentSort => InventoryOptimiserStudy?.RefurbishmentChancePercent.Expected;

        public string RepairTime
        {
            // The refurbishment columns read the Expected value and follow the same patterns:
            // times carry TimeUnit as a pluralised suffix and costs carry the currency prefix.
            get => InventoryOptimiserStudy == null ? "" : unitise("", InventoryOptimiserStudy.RefurbishmentLeadTime.Expected, TimeUnit, "");

        }
        public double? RepairTimeSort => InventoryOptimiserStudy?.RefurbishmentLeadTime.Expected;

        public string RepairCost
        {
            get => InventoryOptimiserStudy == null ? "" : unitise(Currency, InventoryOptimiserStudy.RefurbishmentCost.Expected, "", "");

        }
        public double? RepairCostSort => InventoryOptimiserStudy?.RefurbishmentCost.Expected;

        public string RepairTimeEmergency
        {
            get => InventoryOptimiserStudy == null ? "" : unitise("", InventoryOptimiserStudy.RefurbishmentLeadTimeEmergency.Expected, TimeUnit, "");

        }
        public double? RepairTimeEmergencySort => InventoryOptimiserStudy?.RefurbishmentLeadTimeEmergency.Expected;

        public string RepairCostEmergency
        {
            get => InventoryOptimiserStudy == null ? "" : unitise(Currency, InventoryOptimiserStudy.RefurbishmentCostEmergency.Expected, "", "");

        }
        public double? RepairCostEmergencySort => InventoryOptimiserStudy?.RefurbishmentCostEmergency.Expected;


        public String CostOfCapital
        {
            // Percent per year: 8 shows as 8% followed by a slash and the lowercased year word.
            get => InventoryOptimiserStudy == null ? "" : unitise("", InventoryOptimiserStudy.CostOfCapitalPercent, "%", DefaultTimeUnit);

        }
        public double? CostOfCapitalSort => InventoryOptimiserStudy?.CostOfCapitalPercent;

        public String StorageCost
        {
            get
            {
                // Null without a study. StoragePercentOfCapital picks how the same per-year number
                // is shown: with a percent suffix and no currency, or with the currency prefix and
                // no suffix, in both cases over the year word.
                if (InventoryOptimiserStudy == null)
                {
                    return null;
                }
                else if (StoragePercentOfCapital)
                {
                    return unitise("", InventoryOptimiserStudy.StorageCostPerYear.GetValue(SampleRangeValueType.Expected), "%", DefaultTimeUnit);
                }
                else
                    return unitise(Currency, InventoryOptimiserStudy.StorageCostPerYear.GetValue(SampleRangeValueType.Expected), "", DefaultTimeUnit);
            }
        }
        public double? StorageCostSort => InventoryOptimiserStudy?.StorageCostPerYear.GetValue(SampleRangeValueType.Expected);

        /// <summary>
        /// False without a study.
        /// </summary>
        public bool StoragePercentOfCapital { get => InventoryOptimiserStudy != null && InventoryOptimiserStudy.StorageCostIsPercentOfCapitalPerYear; }

        public string VolumeRequired
        {
            // 0.5 shows as 0.5 cubic metre/unit and 2 as 2 cubic metres/unit, since the suffix is
            // pluralised only above 1 and the denominator never is.
            get => InventoryOptimiserStudy == null ? "" : unitise("", InventoryOptimiserStudy.StorageCubicMetresPerUnit, "cubic metre", "unit");

        }
        public double? VolumeRequiredSort => InventoryOptimiserStudy?.StorageCubicMetresPerUnit;

        public string ContainerCapacity
        {
            // The item count is cast to double for unitise, so 12 shows as 12 units.
            get => InventoryOptimiserStudy == null ? "" : unitise("", (double)InventoryOptimiserStudy.StorageNumberOfItemsPerContainer, "unit", "");

        }
        /// <summary>
        /// Cast through double? so that a missing study gives null.
        /// </summary>
        public double? ContainerCapacitySort => (double?)InventoryOptimiserStudy?.StorageNumberOfItemsPerContainer;

        public String ContainerName
        { get => InventoryOptimiserStudy == null ? null : InventoryOptimiserStudy.StorageContainerName; }

        public String LimitedLifeReason
        {
            // Null without a study.
            get => InventoryOptimiserStudy == null ? null : InventoryOptimiserStudy.LimitedLifeReason.ToString();
        }

        public double LimitedLife
        {
            // The limited-life numbers fall back to 0 without a study.
            get => InventoryOptimiserStudy == null ? default(double) : InventoryOptimiserStudy.LimitedLifeYears.GetValue(SampleRangeValueType.Expected);
        }

        public double DepreciationPercent
        {
            get => InventoryOptimiserStudy == null ? default(double) : InventoryOptimiserStudy.LimitedLifeDepreciationPercentPerYear;
        }

        public bool DepreciationIsLinear
        {
            get
            {
                // True only when a study exists and its depreciation is not compound; a missing
                // study gives false, just as a compound one does.
                return InventoryOptimiserStudy != null && !InventoryOptimiserStudy.LimitedLifeDepreciationIsCompound;
            }
        }

        public String Notes
        {
            get => InventoryOptimiserDecision == null ? null : InventoryOptimiserDecision.UserNotes;
            // The getter tolerates a missing decision, but the setter writes to
            // InventoryOptimiserDecision directly, so edits need a decision attached. An equal
            // value is ignored; a different one is stored and marks the row changed only once
            // IsLoaded is true.
            set
            {
                if (InventoryOptimiserDecision.UserNotes != value)
                {
                    InventoryOptimiserDecision.UserNotes = value;
                    if (IsLoaded)
                    {
                        Changed = true;
                    }
                }
            }
        }

        public int? OptimumLevel
        {
            get
            {
                // Spares only: the number of spares at the Optimum named result. For stock rows
                // the && chain stops at IsSpares, but for spares rows it reads
                // InventoryOptimiserStudy and SparesResults directly, so both must be present; any
                // failed condition gives null.
                if (IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.SparesResults.ResultsAnalysed && InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Optimum))
                {
                    return InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum].NumberOfSpares;
                }
                return null;
            }
        }

        public int? CurrentLevel
        {
            get
            {
                // The current spares count comes straight from the study and does not require a
                // calculation.
                if (IsSpares && InventoryOptimiserStudy != null)
                {
                    return InventoryOptimiserStudy.CurrentNumberOfSpares;
                }
                return null;
            }
        }

        public int? SelectedLevel
        {
            get
            {
                // The getter and setter share one guard. The setter writes SelectedNumberOfSpares
                // on the study, while the getter reads the Selected named result's NumberOfSpares.
                if (IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.SparesResults.ResultsAnalysed && InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected))
                {
                    return InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected].NumberOfSpares;
                }
                return null;

            }
            set
            {
                if (IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.SparesResults.ResultsAnalysed && InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected))

                {
                    // The cast needs a non-null value; a null value throws.
                    InventoryOptimiserStudy.SelectedNumberOfSpares = (int)value;
                    // The dependent totals are notified only when loaded. Changed raises them too,
                    // but only when it flips from false, so these extra notifications cover a row
                    // that is already marked changed.
                    if (IsLoaded)
                    {
                        Changed = true;
                        OnPropertyChanged("TotalBusinessImpactAtSelected");
                        OnPropertyChanged("TotalBusinessImpactChange");
                        OnPropertyChanged("PremiumPaidForSelected");
                    }
                }
            }
        }

        public int? ChangeToLevel
        {
            get
            {
                // Selected minus current spares: selected 7 and current 5 give 2. Null if either
                // side is null.
                if (SelectedLevel != null && CurrentLevel != null)
                {
                    return (int)SelectedLevel - (int)CurrentLevel;
                }

                return null;
            }

        }

        public int? OptimumReorderLevel
        {
            get
            {
                // Stock rows only: Result1 of the Optimum named result, and null under a
                // ReorderCycle stock policy. Like the other result getters, once IsSpares is false
                // it reads the study, StockResults and the decision without null checks.
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserDecision.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderCycle 
                    && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum))
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].NumberOfResult1;
                }
                return null;
            }
        }

        public int? CurrentReorderLevel
        {
            get
            {
                // Needs a decision, EnableReorderLevel of Y (a stock row with the ReorderLevel
                // policy) and a stock policy other than ReorderCycle.
                if(InventoryOptimiserDecision != null && EnableReorderLevel == "Y" && InventoryOptimiserDecision.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                {
                    return InventoryOptimiserDecision.CurrentReorderLevel;
                }
                return null;
            }
        }

        public int? SelectedReorderLevel
        {
            get
            {
                // Uses the same study field, SelectedNumberOfStockResult1, as SelectedTargetLevel,
                // so when both guards pass, setting one changes what the other reads.
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && EnableReorderLevel == "Y" && InventoryOptimiserDecision.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                {
                    return InventoryOptimiserStudy.SelectedNumberOfStockResult1;
                }
                return null;
            }
            set
            {
                // The guard checks EnableReorderLevel, as the getter does. Null is ignored. Changing
                // the value re-notifies risk cost and stock value.
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && EnableReorderLevel == "Y" && value != null) 
                {
                    // Risk cost and stock value are re-notified whether or not the row is loaded;
                    // Changed is set only when it is.
                    InventoryOptimiserStudy.SelectedNumberOfStockResult1 = (int)value;
                    OnPropertyChanged("SelectedRiskCost");
                    OnPropertyChanged("SelectedStockValue");
                    if (IsLoaded)
                    {
                        Changed = true;
                    }
                }
            }
        }

        public int? ChangeToReorderLevel
        {
            get
            {
                // Selected minus current reorder level: selected 12 and current 10 give 2. Null
                // when either is missing or the policy is ReorderCycle.
                if (SelectedReorderLevel != null && CurrentReorderLevel != null && InventoryOptimiserDecision.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                {
                    return (int)SelectedReorderLevel - (int)CurrentReorderLevel;
                }

                return null;
            }

        }
        

        public int? OptimumTargetLevel
        {
            get
            {
                // The target level at the optimum is Result1 plus Result2 of the Optimum named
                // result, so 4 and 6 give 10. It is shown only when EnableReorderQuantity is N,
                // the stock case where the quantity type is not Fixed.
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum) && EnableReorderQuantity == "N")
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].NumberOfResult1 + InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].NumberOfResult2;
                }
                return null;
            }
        }

        public int? CurrentTargetLevel
        {
            get
            {
                // Reads the decision's CurrentReorderTarget whenever EnableReorderQuantity is N,
                // and that is also true for spares rows.
                if (InventoryOptimiserDecision != null  && EnableReorderQuantity == "N")
                {
                    return InventoryOptimiserDecision.CurrentReorderTarget;
                }
                return null;
            }
        }

        public int? SelectedTargetLevel
        {
            get
            {
                // Reads and writes SelectedNumberOfStockResult1; the setter ignores null values.
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && EnableReorderQuantity == "N")
                {
                    return InventoryOptimiserStudy.SelectedNumberOfStockResult1;
                }
                return null;
            }
            set
            {
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && EnableReorderQuantity == "N" && value != null)
                {
                    InventoryOptimiserStudy.SelectedNumberOfStockResult1 = (int)value;
                    OnPropertyChanged("SelectedRiskCost");
                    OnPropertyChanged("SelectedStockValue");
                    if (IsLoaded)
                    {
                        Changed = true;
                    }
                }
            }
        }

        public int? ChangeToTargetLevel
        {
            get
            {
                // Selected minus current target: selected 15 and current 12 give 3.
                if (SelectedTargetLevel != null && CurrentTargetLevel != null)
                {
                    return (int)SelectedTargetLevel - (int)CurrentTargetLevel;
                }

                return null;
            }

        }

        public int? OptimumReorderQuantity
        {
            get
            {
                // Fixed quantity case: Result2 of the Optimum named result, only when
                // EnableReorderQuantity is Y.
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum) && EnableReorderQuantity == "Y")
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].NumberOfResult2;
                }
                return null;
            }
        }

        public int? CurrentReorderQuantity
        {
            get
            {
                if (InventoryOptimiserDecision != null && EnableReorderQuantity == "Y")
                {
                    return InventoryOptimiserDecision.CurrentReorderQuantity;
                }
                return null;
            }
        }

        public int? SelectedReorderQuantity
        {
            get
            {
                // Reads and writes SelectedNumberOfStockResult2; the setter ignores null values.
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && EnableReorderQuantity == "Y")
                {
                    return InventoryOptimiserStudy.SelectedNumberOfStockResult2;
                }
                return null;
            }
            set
            {
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && EnableReorderQuantity == "Y" && value != null)
                {
                    InventoryOptimiserStudy.SelectedNumberOfStockResult2 = (int)value;
                    OnPropertyChanged("SelectedRiskCost");
                    OnPropertyChanged("SelectedStockValue");
                    if (IsLoaded)
                    {
                        Changed = true;
                    }
                }
            }
        }

        public int? ChangeToReorderQuantity
        {
            get
            {
                // Selected minus current quantity; null if either is missing.
                if (SelectedReorderQuantity != null && CurrentReorderQuantity != null)
                {
                    return (int)SelectedReorderQuantity - (int)CurrentReorderQuantity;
                }

                return null;
            }

        }

        public double? TotalBusinessImpactAtOptimum
        {
            get
            {
                // IsSpares picks the spares or stock results and this returns the TotalImpact of
                // the Optimum named result. The two branches exclude each other, so only one list
                // is consulted.
                if (IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.SparesResults.ResultsAnalysed && InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Optimum))
                {
                    return InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum].TotalImpact;
                }
                else if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum))
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].TotalImpact;
                }
                return null;
            }
        }

        public double? TotalBusinessImpactAtCurrent
        {
            get
            {
                // Same choice of list, for the Current named result.
                if (IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.SparesResults.ResultsAnalysed && InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Current))
                {
                    return InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Current].TotalImpact;
                }
                else if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Current))
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Current].TotalImpact;
                }
                return null;
            }
        }

        public double? TotalBusinessImpactAtSelected
        {
            get
            {
                // Same choice of list, for the Selected named result.
                if (IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.SparesResults.ResultsAnalysed && InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected))
                {
                    return InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected].TotalImpact;
                }
                else if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Selected))
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Selected].TotalImpact;
                }
                return null;
            }
        }

        public double? TotalBusinessImpactChange
        {
            get
            {
                // Selected minus current impact: 9000 selected and 11000 current give -2000, a
                // lower impact at the selected level.
                if (TotalBusinessImpactAtCurrent != null && TotalBusinessImpactAtSelected != null)
                {
                    return (double)TotalBusinessImpactAtSelected - (double)TotalBusinessImpactAtCurrent;
                }

                return null;
            }

        }

        public double? OptimumRiskCost
        {
            get
            {
                // Stockout risk cost exists for stock rows only; spares rows give null.
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum))
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].StockoutRiskCost;
                }
                return null;
            }
        }

        public double? CurrentRiskCost
        {
            get
            {
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Current))
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Current].StockoutRiskCost;
                }
                return null;
            }
        }

        public double? SelectedRiskCost
        {
            get
            {
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Selected))
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Selected].StockoutRiskCost;
                }
                return null;
            }
        }

        public double? ChangeToRiskCost
        {
            get
            {
                // Selected minus current risk cost; null if either is missing.
                if (CurrentRiskCost != null && SelectedRiskCost != null)
                {
                    return (double)SelectedRiskCost - (double)CurrentRiskCost;
                }

                return null;
            }

        }

        public double? OptimumServiceLevel
        {
            get
            {
                // Service level percent for spares or stock, with the list chosen by IsSpares.
                if (IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.SparesResults.ResultsAnalysed && InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Optimum))
                {
                    return InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum].ServiceLevelPercent;
                }
                else if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum))
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].ServiceLevelPercent;
                }
                return null;
            }
        }

        public double? CurrentServiceLevel
        {
            get
            {
                if (IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.SparesResults.ResultsAnalysed && InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Current))
                {
                    return InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Current].ServiceLevelPercent;
                }
                else if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Current))
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Current].ServiceLevelPercent;
                }
                return null;
            }
        }

        public double? SelectedServiceLevel
        {
            get
            {
                // The getter checks the Selected key and a non-null entry directly, while the
                // setter uses HasNamedResult.
                if (IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.SparesResults.ResultsAnalysed && InventoryOptimiserStudy.SparesResults.NamedResultsExpected.ContainsKey(InventoryOptimiserSparesNamedResultEntryEnum.Selected) && InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected] != null)
                {
                    return InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected].ServiceLevelPercent;
                }
                else if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.NamedResultsExpected.ContainsKey(InventoryOptimiserStockNamedResultEntryEnum.Selected) && InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Selected] != null)
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Selected].ServiceLevelPercent;
                }
                return null;
            }
            set
            {
                if (IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.SparesResults.ResultsAnalysed && InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected))
                {
                    // The setter writes ServiceLevelPercent into the Selected named result itself;
                    // the cast to double throws on a null value.
                    InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected].ServiceLevelPercent = (double)value;
                    if (IsLoaded)
                    {
                        Changed = true;
                    }
                }
                else if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Selected))
                {
                    InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Selected].ServiceLevelPercent = (double)value;
                    if (IsLoaded)
                    {
                        Changed = true;
                    }
                }
            }
        }

        public double? OptimumStockValue
        {
            get
            {
                // These stock value columns show the named result's HoldingCost.
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum))
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].HoldingCost;
                }
                return null;
            }
        }

        public double? CurrentStockValue
        {
            get
            {
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Current))
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Current].HoldingCost;
                }
                return null;
            }
        }

        public double? SelectedStockValue
        {
            get
            {
                if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Selected))
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Selected].HoldingCost;
                }
                return null;
            }
        }

        public double? ChangeToStockValue
        {
            get
            {
                // Selected minus current holding cost; null if either is missing.
                if (CurrentStockValue != null && SelectedStockValue != null)
                {
                    return (double)SelectedStockValue - (double)CurrentStockValue;
                }

                return null;
            }

        }

        public double? PremiumPaidForSelected
        {
            get
            {
                // Extra total impact of the selected level over the optimum: selected 10500 and
                // optimum 10000 give 500. Both named results must exist in the list for the row's
                // kind.
                if (IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.SparesResults.ResultsAnalysed && InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected) && InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Optimum))
                {
                    return InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected].TotalImpact
                    - InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum].TotalImpact;
                }
                else if (!IsSpares && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.ResultsAnalysed && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Selected) && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum))
                {
                    return InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Selected].TotalImpact
                    - InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].TotalImpact;
                }
                return null;
            }
        }

        public string EnableReorderLevel
        {
            get
            {
                // Y only for a stock row whose decision's ReorderPolicy is ReorderLevel, and N
                // otherwise; the reorder-level getters and setters compare against the literal Y.
                return (!IsSpares && InventoryOptimiserDecision != null && InventoryOptimiserDecision.ReorderPolicy == InventoryOptimiserReorderPolicyEnum.ReorderLevel)?"Y":"N";
            }
        }

        public string EnableReorderQuantity
        {
            get
            {
                // Y only for a stock row with a Fixed reorder quantity type. N enables the
                // target-level columns and Y the reorder-quantity ones.
                return (!IsSpares && InventoryOptimiserDecision != null && InventoryOptimiserDecision.ReorderQuantityType == InventoryOptimiserReorderQuantityEnum.Fixed)?"Y":"N";
            }
        }

        public List<int> ReOrderLevelsForSelection
        {
            get
            {
                // Candidate values from StockResults.GetListResult1; null for spares rows or
                // before calculation.
                if (!IsSpares && InventoryOptimiserStudy != null && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults != null)
                {
                    return InventoryOptimiserStudy.StockResults.GetListResult1();
                }
                return null;
            }
        }

        public List<int> Result2ForSelection
        {
            get
            {
                // Candidate values from GetListResult2, under the same conditions.
                if (!IsSpares && InventoryOptimiserStudy != null && InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults != null)
                {
                    return InventoryOptimiserStudy.StockResults.GetListResult2();
                }
                return null;
            }
        }

        #endregion

        public void PropertyChanged(string propertyName)
        {
            // Public route to OnPropertyChanged, so code outside this class can raise a
            // notification by name.
            OnPropertyChanged(propertyName);
        }

        #region Overrides 

        /// <summary>
        /// Runs the base checks first, then adds at most one study error: NotCalculated when Study
        /// is not calculated, otherwise NoResultsInRange when the typed study has no results. Study
        /// must be set, and in the second case it must be an InventoryOptimiserStudy, because both
        /// are read without null checks.
        /// </summary>
        public override void Validate()
        {
            //Simple model validation
            base.Validate();

            //Simple model validation, but use Batch Specific messages
            if (!Study.IsCalculated)
            {
                AddErrorLocalised("Study", "InventoryOptimiser.Validation.Batch.NotCalculated", true);
                // Notifying Study after each added error makes anything bound to Study re-read it.
                OnPropertyChanged("Study");
            }
            else if (!InventoryOptimiserStudy.HasResults)
            {
                AddErrorLocalised("Study", "InventoryOptimiser.Validation.Batch.NoResultsInRange", true);
                OnPropertyChanged("Study");
            }
        }

        private string getStockPolicyType()
        {
            // Maps the decision's settings to a policy name: the TargetLevel policy gives
            // ReorderCycle; otherwise a Shortfall quantity gives MinMax and anything else gives
            // ReorderLevel. Spares rows and rows without a decision give null.
            if(InventoryOptimiserDecision != null && !IsSpares)
            {
                if (InventoryOptimiserDecision.ReorderPolicy == InventoryOptimiserReorderPolicyEnum.TargetLevel)
                {
                    return "ReorderCycle";
                }
                else
                {
                    return InventoryOptimiserDecision.ReorderQuantityType == InventoryOptimiserReorderQuantityEnum.Shortfall ? "MinMax" : "ReorderLevel";
                }
            }
            return null;
        }

        private String getMonitoringInterval()
        {
            if (InventoryOptimiserDecision != null && !IsSpares)
            {
                // Continuous monitoring gives the literal Continuous; otherwise the interval
                // carries TimeUnit as a pluralised suffix, so 3 with unit Week gives 3 weeks.
                if (InventoryOptimiserDecision.MonitoringPolicy == InventoryOptimiserMonitoringPolicyEnum.Continuous)
                {
                    return "Continuous";
                }
                else
                {
                    return unitise("", InventoryOptimiserDecision.MonitorInterval, TimeUnit);  
                }
            }
            return null;
        }

        private int? getMonitoringIntervalSort()
        {
            // Same conditions as the text version, but continuous monitoring maps to null so it
            // stays out of the numeric sort.
            return (!IsSpares && InventoryOptimiserDecision != null && InventoryOptimiserDecision.MonitoringPolicy != InventoryOptimiserMonitoringPolicyEnum.Continuous) ? InventoryOptimiserDecision?.MonitorInterval : null;
        }

        /// <summary>
        /// Formats a number for display. Null gives an empty string, and with ShowUnits off only
        /// the number is shown. With it on, a suffix longer than one character is pluralised with a
        /// leading space, and a non-empty denominator becomes a slash plus its trimmed, lowercased
        /// text: empty prefix, 2, hour and year give 2 hours/year.
        /// </summary>
        private string unitise(string prefix, double? number, string suffix="", string denominator="")
        {
            if (number == null)
            {
                return "";
            }
            else if (ShowUnits)
            {
                // A one-character suffix such as % is kept as it is, with no space, so 95 gives
                // 95%.
                if(suffix.Length > 1) { suffix = pluralise(suffix, number); }
                if (denominator != "") { denominator = "/" + denominator.Trim().ToLower(); }
                return String.Format("{0}{1}{2}{3}", prefix, number, suffix, denominator);
            }
            else
            {
                // The prefix, suffix and denominator are all dropped, so money and time columns
                // show bare numbers.
                return String.Format("{0}", number);
            }
        }
        
        private string pluralise(string unit, double? number)
        {
            // Adds a leading space and lowercases the unit; s is added only when the number is
            // above 1, so 0, 0.5 and 1 all stay singular.
            return number > 1 ? " " + unit.ToLower() + "s" : " " + unit.ToLower();
        }
        #endregion
    }
}
