/*
 * Holds the inputs for one group of identical installed systems in an inventory-optimisation
 * study: population counts, operating hours, demand rate and the costs of failures, mostly as
 * SampleRange values. CommonInitialise gives every range a fresh SampleRange in the object's XPO
 * Session. Property setters raise change notifications, including for derived values, so bound
 * views refresh. Validate runs the population, demand and consequence checks, and the study's
 * flags decide which groups are checked. The same fields round-trip through a positional binary
 * writer and a named XML form, and GetFieldValueInternal reads a single field for sensitivity
 * runs.
 */
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using ALVERO.SALVO.Licensing;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.InventoryOptimiser;

[Serializable]
public class AssetCluster : Model, ISerializable, IXmlSerializable
{
    /// <summary>
    /// Parent study as an XPO association. FirstFailureCost, AdditionalFailureCost and the
    /// consequence checks read its default unplanned downtime rate through this field, so a study
    /// must be attached whenever a use-default flag is set.
    /// </summary>
    [Association(typeof(InventoryOptimiserStudy))]
    public InventoryOptimiserStudy InventoryOptimiserStudy;

    /// <summary>
    /// Loading constructor: it builds the ranges but leaves the counts at the int default of 0,
    /// unlike the public constructors, which set them to 1.
    /// </summary>
    protected AssetCluster(Session session)
        : base(session)
    {
        CommonInitialise();
    }

    /// <summary>
    /// Chains to the three-argument constructor with an empty cluster name.
    /// </summary>
    public AssetCluster(Session session, bool initialise)
        : this(session, initialise, "")
    {
    }

    public AssetCluster(Session session, bool initialise, string name = "")
        : base(session)
    {
        // The ranges must exist before anything reads them. Setting the three counts to 1 gives a
        // new cluster a population that passes ValidatePopulation straight away.
        CommonInitialise();
        numberOfClusters = 1;
        numberOfInstalledUnits = 1;
        numberOfRequiredUnits = 1;
        ClusterName = name;
    }

    /// <summary>
    /// Replaces every SampleRange property with a new instance in the current Session. Only
    /// operating hours get a starting value. The others keep whatever a new SampleRange holds by
    /// default.
    /// </summary>
    internal void CommonInitialise()
    {
        OperatingHoursPerYear = new SampleRange(Session);

        // The enterprise default wins when it has a value. Otherwise the range falls back to 8760,
        // which is 24 × 365, the number of hours in a non-leap year.
        if (InventoryOptimiserDefaultManager.EnterpriseDefaults.OperatingHoursPerYear.HasValue)
        {
            OperatingHoursPerYear.Reset(InventoryOptimiserDefaultManager.EnterpriseDefaults
                .OperatingHoursPerYear.Value);
        }
        else
        {
            OperatingHoursPerYear.Reset(8760);
        }

        // Assigning through the DemandRate setter, rather than the field, attaches
        // DemandRate_PropertyChanged to the new range.
        DemandRate = new SampleRange(Session);
        DirectCostEveryFailure = new SampleRange(Session);
        PenaltyCostEveryFailure = new SampleRange(Session);
        DirectCostNoSpareFailure = new SampleRange(Session);
        PenaltyCostNoSpareFailure = new SampleRange(Session);
        UnfulfilledDemandCostFirstFailure = new SampleRange(Session);
        UnfulfilledDemandCostAdditionalFailure = new SampleRange(Session);
    }

    private string clusterName;

    public string ClusterName
    {
        get => clusterName;
        set
        {
            clusterName = value;
            OnPropertyChanged();
        }
    }

    private int numberOfInstalledUnits;

    public int NumberOfInstalledUnits
    {
        get => numberOfInstalledUnits;
        set
        {
            numberOfInstalledUnits = value;
            OnPropertyChanged();
        }
    }

    private int numberOfRequiredUnits;

    public int NumberOfRequiredUnits
    {
        get => numberOfRequiredUnits;
        set
        {
            numberOfRequiredUnits = value;
            OnPropertyChanged();
            // DemandContribution is not stored in this class. The extra notification tells
            // listeners to re-read it whenever the required-unit count changes.
            OnPropertyChanged("DemandContribution");
        }
    }

    private int numberOfClusters;

    public int NumberOfClusters
    {
        get => numberOfClusters;
        set
        {
            numberOfClusters = value;
            OnPropertyChanged();
            // The cluster count also drives DemandRateTotal, but the setter only raises
            // DemandContribution. Listeners learn of total changes through the DemandRate handler
            // and setter.
            OnPropertyChanged("DemandContribution");
        }
    }

    private SampleRange operatingHoursPerYear;

    public SampleRange OperatingHoursPerYear
    {
        get => operatingHoursPerYear;
        set => operatingHoursPerYear = value;
    }

    private SampleRange demandRate;

    public SampleRange DemandRate
    {
        get => demandRate;
        set
        {
            // Unhooks the old range first, so a replaced range no longer raises DemandRateTotal on
            // this cluster and is not kept alive by the subscription.
            if (demandRate != null)
            {
                demandRate.PropertyChanged -= DemandRate_PropertyChanged;
            }

            demandRate = value;
            if (value != null)
            {
                demandRate.PropertyChanged += DemandRate_PropertyChanged;
            }

            OnPropertyChanged();
            OnPropertyChanged("DemandRateTotal");
        }
    }

    /// <summary>
    /// Forwards inner range changes as a DemandRateTotal change. When the rate is a single value,
    /// only a change to Expected or IsRange matters. For example, editing Min on a non-range rate
    /// raises nothing, while any change on a range rate does.
    /// </summary>
    private void DemandRate_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (DemandRate != null && (DemandRate.IsRange || e.PropertyName == "Expected" || e.PropertyName == "IsRange"))
        {
            OnPropertyChanged("DemandRateTotal");
        }
    }

    /// <summary>
    /// Computed on each read from the calc form of the demand rate multiplied by NumberOfClusters.
    /// It is not stored and has no setter.
    /// </summary>
    public SampleRangeCalc DemandRateTotal => demandRate.ForCalc() * NumberOfClusters;
    private SampleRange directCostEveryFailure;

    public SampleRange DirectCostEveryFailure
    {
        get => directCostEveryFailure;
        set => directCostEveryFailure = value;
    }

    private SampleRange penaltyCostEveryFailure;

    public SampleRange PenaltyCostEveryFailure
    {
        get => penaltyCostEveryFailure;
        set => penaltyCostEveryFailure = value;
    }

    /// <summary>
    /// Custom costs are plain doubles, not ranges. They are only checked for being non-negative,
    /// and they are left out of the positive-consequence total in ValidateConsequences.
    /// </summary>
    private double customCostEveryFailure;

    public double CustomCostEveryFailure
    {
        get => customCostEveryFailure;
        set
        {
            customCostEveryFailure = value;
            OnPropertyChanged();
        }
    }

    private SampleRange directCostNoSpareFailure;

    public SampleRange DirectCostNoSpareFailure
    {
        get => directCostNoSpareFailure;
        set => directCostNoSpareFailure = value;
    }

    private SampleRange penaltyCostNoSpareFailure;

    public SampleRange PenaltyCostNoSpareFailure
    {
        get => penaltyCostNoSpareFailure;
        set => penaltyCostNoSpareFailure = value;
    }

    private double customCostNoSpareFailure;

    public double CustomCostNoSpareFailure
    {
        get => customCostNoSpareFailure;
        set
        {
            customCostNoSpareFailure = value;
            OnPropertyChanged();
        }
    }

    private SampleRange unfulfilledDemandCostFirstFailure;

    public SampleRange UnfulfilledDemandCostFirstFailure
    {
        get => unfulfilledDemandCostFirstFailure;
        set => unfulfilledDemandCostFirstFailure = value;
    }

    private SampleRange unfulfilledDemandCostAdditionalFailure;

    public SampleRange UnfulfilledDemandCostAdditionalFailure
    {
        get => unfulfilledDemandCostAdditionalFailure;
        set => unfulfilledDemandCostAdditionalFailure = value;
    }

    private bool unfulfilledDemandUseDefaultRate;

    public bool UnfulfilledDemandUseDefaultRate
    {
        get => unfulfilledDemandUseDefaultRate;
        set
        {
            unfulfilledDemandUseDefaultRate = value;
            OnPropertyChanged();
            // The effective first-failure cost depends on this flag, so FirstFailureCost is
            // notified as well.
            OnPropertyChanged("FirstFailureCost");
        }
    }

    private bool unfulfilledDemandAdditionalUseDefaultRate;

    public bool UnfulfilledDemandAdditionalUseDefaultRate
    {
        get => unfulfilledDemandAdditionalUseDefaultRate;
        set
        {
            unfulfilledDemandAdditionalUseDefaultRate = value;
            OnPropertyChanged();
            OnPropertyChanged("AdditionalFailureCost");
        }
    }

    /// <summary>
    /// Effective first-failure cost. When the default-rate flag is set it returns the study's
    /// shared unplanned SingleRate object. Otherwise it returns this cluster's own range. It is
    /// marked NonPersistent, so XPO does not store it.
    /// </summary>
    [NonPersistent]
    public SampleRange FirstFailureCost
    {
        get
        {
            if (UnfulfilledDemandUseDefaultRate)
            {
                return InventoryOptimiserStudy.DefaultDowntimeRatesUnplanned.SingleRate;
            }

            return UnfulfilledDemandCostFirstFailure;
        }
        set
        {
        }
    }

    /// <summary>
    /// Same choice as FirstFailureCost, driven by the additional-failure flag. Both properties can
    /// return the same shared study range.
    /// </summary>
    [NonPersistent]
    public SampleRange AdditionalFailureCost
    {
        get
        {
            if (UnfulfilledDemandAdditionalUseDefaultRate)
            {
                return InventoryOptimiserStudy.DefaultDowntimeRatesUnplanned.SingleRate;
            }

            return UnfulfilledDemandCostAdditionalFailure;
        }
        set
        {
        }
    }

    /// <summary>
    /// Runs the base checks first, then the three groups. Each group clears its own keys before
    /// adding errors again, so calling Validate repeatedly does not pile up duplicate messages.
    /// </summary>
    public override void Validate()
    {
        base.Validate();
        ValidatePopulation();
        ValidateDemand();
        ValidateConsequences();
    }

    public void ValidatePopulation()
    {
        ClearErrors(nameof(NumberOfClusters));
        ClearErrors(nameof(NumberOfInstalledUnits));
        ClearErrors(nameof(NumberOfRequiredUnits));
        ClearErrors(nameof(OperatingHoursPerYear));
        if (NumberOfClusters <= 0)
        {
            AddErrorLocalised(nameof(NumberOfClusters), "InventoryOptimiser.Validation.Population.SystemsGZero");
        }

        if (NumberOfInstalledUnits <= 0)
        {
            AddErrorLocalised(nameof(NumberOfInstalledUnits),
                "InventoryOptimiser.Validation.Population.InstalledGZero");
        }

        // Required units must lie in the range 1 to installed units. For example, 3 required with
        // 2 installed fails, and 2 required with 2 installed passes.
        if (NumberOfRequiredUnits <= 0 || NumberOfRequiredUnits > NumberOfInstalledUnits)
        {
            AddErrorLocalised(nameof(NumberOfRequiredUnits), "InventoryOptimiser.Validation.Population.RequiredRange");
        }

        // The range validates itself and its bounds against 1..8760. Its errors are then copied
        // onto this object under the OperatingHoursPerYear key, so they show up on the cluster.
        OperatingHoursPerYear.Validate();
        OperatingHoursPerYear.ValidateInRange(1, 8760);
        AddErrorRangeLocalised(OperatingHoursPerYear.ValidationErrors, nameof(OperatingHoursPerYear),
            "InventoryOptimiser.Field.Population.OperatingHoursPerYear");
    }

    public void ValidateDemand()
    {
        ClearErrors(nameof(DemandRate));
        // Demand is only checked when the study gives each cluster its own demand. With no study
        // attached, or with shared demand, the DemandRate key just stays cleared.
        if (InventoryOptimiserStudy != null && InventoryOptimiserStudy.ClustersHaveIndividualDemand)
        {
            DemandRate.Validate();
            // Accepted demand rates run from 0.000001 to 20. The lower bound shuts out zero.
            DemandRate.ValidateInRange(0.000001, 20);
            AddErrorRangeLocalised(DemandRate.ValidationErrors, nameof(DemandRate),
                "InventoryOptimiser.Field.Demand.DemandRate");
        }
    }

    public void ValidateConsequences()
    {
        ClearErrors(nameof(UnfulfilledDemandCostFirstFailure));
        ClearErrors(nameof(UnfulfilledDemandCostAdditionalFailure));
        ClearErrors(nameof(DirectCostNoSpareFailure));
        ClearErrors(nameof(PenaltyCostNoSpareFailure));
        ClearErrors(nameof(CustomCostNoSpareFailure));
        ClearErrors(nameof(DirectCostEveryFailure));
        ClearErrors(nameof(PenaltyCostEveryFailure));
        ClearErrors(nameof(CustomCostEveryFailure));
        // This key is not a property. It carries the whole-cluster error raised when the cost
        // total is not positive.
        ClearErrors("CostsAndConsequencesNotEmpty");
        // Every consequence check needs the study to allow individual costs. Otherwise all the
        // keys cleared above stay empty.
        if (InventoryOptimiserStudy != null && InventoryOptimiserStudy.ClustersHaveIndividualCosts)
        {
            DirectCostNoSpareFailure.Validate();
            DirectCostNoSpareFailure.ValidateInRange(0, 999999);
            AddErrorRangeLocalised(DirectCostNoSpareFailure.ValidationErrors, nameof(DirectCostNoSpareFailure),
                "InventoryOptimiser.Field.Consequences.DirectCostNoSpareFailure");
            PenaltyCostNoSpareFailure.Validate();
            PenaltyCostNoSpareFailure.ValidateInRange(0, 999999);
            AddErrorRangeLocalised(PenaltyCostNoSpareFailure.ValidationErrors, nameof(PenaltyCostNoSpareFailure),
                "InventoryOptimiser.Field.Consequences.PenaltyCostNoSpareFailure");
            if (CustomCostNoSpareFailure < 0)
            {
                AddErrorLocalised(nameof(CustomCostNoSpareFailure), "InventoryOptimiser.Validation.Consequences.CustomCostNoSpareGEZero");
            }

            // A cost taken from the study default is not validated here, only one the cluster
            // enters itself.
            if (!UnfulfilledDemandUseDefaultRate)
            {
                UnfulfilledDemandCostFirstFailure.Validate();
                UnfulfilledDemandCostFirstFailure.ValidateInRange(0, 999999);
                AddErrorRangeLocalised(UnfulfilledDemandCostFirstFailure.ValidationErrors,
                    nameof(UnfulfilledDemandCostFirstFailure),
                    "InventoryOptimiser.Field.Consequences.UnfulfilledDemandCostFirstFailure");
            }

            if (!UnfulfilledDemandAdditionalUseDefaultRate)
            {
                UnfulfilledDemandCostAdditionalFailure.Validate();
                UnfulfilledDemandCostAdditionalFailure.ValidateInRange(0, 999999);
                AddErrorRangeLocalised(UnfulfilledDemandCostAdditionalFailure.ValidationErrors,
                    nameof(UnfulfilledDemandCostAdditionalFailure),
                    "InventoryOptimiser.Field.Consequences.UnfulfilledDemandCostAdditionalFailure");
            }

            // Subsequent failures may not cost something when the first failure costs nothing. The
            // check is gated on the cluster's own additional-cost range being valid, but it
            // compares the effective values after default-rate substitution.
            if (UnfulfilledDemandCostAdditionalFailure.IsValid)
            {
                bool additionalZeroid = false;
                SampleRange tempFirst = UnfulfilledDemandCostFirstFailure;
                SampleRange tempSubsequent = UnfulfilledDemandCostAdditionalFailure;
                if (UnfulfilledDemandUseDefaultRate)
                {
                    tempFirst = InventoryOptimiserStudy.DefaultDowntimeRatesUnplanned.SingleRate;
                }

                if (UnfulfilledDemandAdditionalUseDefaultRate)
                {
                    tempSubsequent = InventoryOptimiserStudy.DefaultDowntimeRatesUnplanned.SingleRate;
                }

                // Expected values are compared first. For example, a first cost of 0 with an
                // additional cost of 500 sets the error.
                if (tempFirst.Expected == 0 && tempSubsequent.Expected > 0)
                {
                    additionalZeroid = true;
                }

                // When the additional cost is a range, its Min and Max are also compared with the
                // first cost's. A first Min of 0 against an additional Min of 10 fails even when
                // both Expected values are positive.
                if (!additionalZeroid && tempSubsequent.IsRange)
                {
                    if (tempFirst.Min == 0 && tempSubsequent.Min > 0)
                    {
                        additionalZeroid = true;
                    }

                    if (!additionalZeroid && tempFirst.Max == 0 && tempSubsequent.Max > 0)
                    {
                        additionalZeroid = true;
                    }
                }

                if (additionalZeroid)
                {
                    AddErrorLocalised(nameof(UnfulfilledDemandCostAdditionalFailure), "InventoryOptimiser.Validation.Consequences.UnfulfilledDemandCostAdditionalFailureMustZero");
                }
            }

            DirectCostEveryFailure.Validate();
            DirectCostEveryFailure.ValidateInRange(0, 999999);
            AddErrorRangeLocalised(DirectCostEveryFailure.ValidationErrors, nameof(DirectCostEveryFailure),
                "InventoryOptimiser.Field.Consequences.DirectCostEveryFailure");
            PenaltyCostEveryFailure.Validate();
            PenaltyCostEveryFailure.ValidateInRange(0, 999999);
            AddErrorRangeLocalised(PenaltyCostEveryFailure.ValidationErrors, nameof(PenaltyCostEveryFailure),
                "InventoryOptimiser.Field.Consequences.PenaltyCostEveryFailure");
            if (CustomCostEveryFailure < 0)
            {
                AddErrorLocalised(nameof(CustomCostEveryFailure), "InventoryOptimiser.Validation.Consequences.CustomCostEveryFailureGEZero");
            }

            // The positive-total test only runs when IsValid still holds after the checks above,
            // so the TrueMin values it sums come from ranges that passed.
            if (IsValid)
            {
                double noSpareFailureMin = DirectCostNoSpareFailure.TrueMin + PenaltyCostNoSpareFailure.TrueMin;
                double unfulfilledDemandMin = 0;
                // Own ranges add their TrueMin, but a default-rate cost adds the study rate's
                // Expected value, not its minimum.
                if (!UnfulfilledDemandUseDefaultRate)
                {
                    unfulfilledDemandMin += UnfulfilledDemandCostFirstFailure.TrueMin;
                }
                else
                {
                    unfulfilledDemandMin += InventoryOptimiserStudy.DefaultDowntimeRatesUnplanned.SingleRate.Expected;
                }

                if (!UnfulfilledDemandAdditionalUseDefaultRate)
                {
                    unfulfilledDemandMin += UnfulfilledDemandCostAdditionalFailure.TrueMin;
                }
                else
                {
                    unfulfilledDemandMin += InventoryOptimiserStudy.DefaultDowntimeRatesUnplanned.SingleRate.Expected;

                }

                double everyFailureMin = DirectCostEveryFailure.TrueMin + PenaltyCostEveryFailure.TrueMin;
                // Sums the lowest plausible cost across the three consequence groups. For example,
                // with all minimums at 0 and a default rate Expected of 0, the total is 0 and the
                // cluster is flagged as having no consequences.
                double total = noSpareFailureMin + unfulfilledDemandMin + everyFailureMin;
                if (total <= 0)
                {
                    AddErrorLocalised("CostsAndConsequencesNotEmpty", "InventoryOptimiser.Validation.Consequences.PositiveConsequences");
                }
            }
        }
    }

    /// <summary>
    /// Short form for unshifted values: it passes applyOffset as false with a Factor offset of 1.
    /// </summary>
    public static double GetFieldValueInternal(InventoryOptimiserSensitivitiesFieldEnum field,
        SampleRangeValueType mode, AssetCluster cluster, InventoryOptimiserStudy study)
    {
        return GetFieldValueInternal(field, mode, false, cluster, study,
            InventoryOptimiserSensitivitiesFieldOffsetEnum.Factor, 1);
    }

    /// <summary>
    /// Static so that sensitivity code can read any supported field of a cluster by enum value. The
    /// offset arguments go unchanged to InventoryOptimiserStudy.GetGeneralFieldValue. Any enum
    /// value without a case returns 0.
    /// </summary>
    public static double GetFieldValueInternal(InventoryOptimiserSensitivitiesFieldEnum field,
        SampleRangeValueType mode, bool applyOffset, AssetCluster cluster, InventoryOptimiserStudy study,
        InventoryOptimiserSensitivitiesFieldOffsetEnum offsetType, double offsetFactor)
    {
        double result = 0;
        switch (field)
        {
            // Operating hours are clamped to 0..8760 after the offset is applied. For example,
            // 8000 scaled by 1.2 gives 9600, which becomes 8760.
            case InventoryOptimiserSensitivitiesFieldEnum.AnnualOperatingHours:
                result = InventoryOptimiserStudy.GetGeneralFieldValue(cluster.OperatingHoursPerYear, mode,
                    applyOffset, offsetType, offsetFactor);
                if (result > 8760)
                {
                    result = 8760;
                }
                else if (result < 0)
                {
                    result = 0;
                }

                break;
            case InventoryOptimiserSensitivitiesFieldEnum.DemandRate:
                result = InventoryOptimiserStudy.GetGeneralFieldValue(cluster.DemandRate, mode, applyOffset,
                    offsetType, offsetFactor);
                break;

            case InventoryOptimiserSensitivitiesFieldEnum.ImpactOfFirstFailure:
                // Uses the study passed as an argument, not the cluster's own
                // InventoryOptimiserStudy, when the default rate applies.
                if (cluster.UnfulfilledDemandUseDefaultRate)
                {
                    result = InventoryOptimiserStudy.GetGeneralFieldValue(
                        study.DefaultDowntimeRatesUnplanned.SingleRate, mode, applyOffset, offsetType, offsetFactor);
                }
                else
                {
                    result = InventoryOptimiserStudy.GetGeneralFieldValue(cluster.UnfulfilledDemandCostFirstFailure,
                        mode, applyOffset, offsetType, offsetFactor);
                }

                break;
            case InventoryOptimiserSensitivitiesFieldEnum.ImpactOfSubsequentFailure:
                if (cluster.UnfulfilledDemandAdditionalUseDefaultRate)
                {
                    result = InventoryOptimiserStudy.GetGeneralFieldValue(
                        study.DefaultDowntimeRatesUnplanned.SingleRate, mode, applyOffset, offsetType, offsetFactor);
                }
                else
                {
                    result = InventoryOptimiserStudy.GetGeneralFieldValue(cluster.UnfulfilledDemandCostAdditionalFailure,
                        mode, applyOffset, offsetType, offsetFactor);
                }

                break;
            case InventoryOptimiserSensitivitiesFieldEnum.DirectCostEveryFailure:
                result = InventoryOptimiserStudy.GetGeneralFieldValue(cluster.DirectCostEveryFailure, mode, applyOffset,
                    offsetType, offsetFactor);
                break;
            case InventoryOptimiserSensitivitiesFieldEnum.PenaltyCostEveryFailure:
                result = InventoryOptimiserStudy.GetGeneralFieldValue(cluster.PenaltyCostEveryFailure, mode,
                    applyOffset, offsetType, offsetFactor);
                break;
            case InventoryOptimiserSensitivitiesFieldEnum.DirectCostNoSpareFailure:
                result = InventoryOptimiserStudy.GetGeneralFieldValue(cluster.DirectCostNoSpareFailure, mode,
                   applyOffset, offsetType, offsetFactor);
                break;
            case InventoryOptimiserSensitivitiesFieldEnum.PenaltyCostNoSpareFailure:
                result = InventoryOptimiserStudy.GetGeneralFieldValue(cluster.PenaltyCostNoSpareFailure, mode,
                    applyOffset, offsetType, offsetFactor);
                break;
        }

        return result;
    }

    /// <summary>
    /// Binary form is positional, with no field names. The deserialization constructor must read
    /// the same types in exactly this order, so any new field has to be added at the same spot on
    /// both sides.
    /// </summary>
    public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
    {
        SerializationWriter writer = SerializationWriter.GetWriter();
        writer.Write(ClusterName);
        writer.Write(NumberOfClusters);
        writer.Write(NumberOfInstalledUnits);
        writer.Write(NumberOfRequiredUnits);
        writer.Write(CustomCostEveryFailure);
        writer.Write(CustomCostNoSpareFailure);
        writer.Write(UnfulfilledDemandUseDefaultRate);
        writer.Write(UnfulfilledDemandAdditionalUseDefaultRate);
        writer.WriteObject(OperatingHoursPerYear);
        writer.WriteObject(DemandRate);
        writer.WriteObject(DirectCostEveryFailure);
        writer.WriteObject(PenaltyCostEveryFailure);
        writer.WriteObject(DirectCostNoSpareFailure);
        writer.WriteObject(PenaltyCostNoSpareFailure);
        writer.WriteObject(UnfulfilledDemandCostFirstFailure);
        writer.WriteObject(UnfulfilledDemandCostAdditionalFailure);
        writer.AddToInfo(info);
    }

    /// <summary>
    /// XPO Session comes from the streaming context; if Context is not a Session, the base gets
    /// null. Loading goes through the property setters, so change notifications fire and DemandRate
    /// gets its handler attached.
    /// </summary>
    public AssetCluster(SerializationInfo info, StreamingContext ctxt) : base(ctxt.Context as Session)
    {
        SerializationReader reader = SerializationReader.GetReader(info);
        ClusterName = reader.ReadString();
        NumberOfClusters = reader.ReadInt32();
        NumberOfInstalledUnits = reader.ReadInt32();
        NumberOfRequiredUnits = reader.ReadInt32();
        CustomCostEveryFailure = reader.ReadDouble();
        CustomCostNoSpareFailure = reader.ReadDouble();
        UnfulfilledDemandUseDefaultRate = reader.ReadBoolean();
        UnfulfilledDemandAdditionalUseDefaultRate = reader.ReadBoolean();
        OperatingHoursPerYear = reader.ReadObject(Session, null) as SampleRange;
        DemandRate = reader.ReadObject(Session, null) as SampleRange;
        DirectCostEveryFailure = reader.ReadObject(Session, null) as SampleRange;
        PenaltyCostEveryFailure = reader.ReadObject(Session, null) as SampleRange;
        DirectCostNoSpareFailure = reader.ReadObject(Session, null) as SampleRange;
        PenaltyCostNoSpareFailure = reader.ReadObject(Session, null) as SampleRange;
        UnfulfilledDemandCostFirstFailure = reader.ReadObject(Session, null) as SampleRange;
        UnfulfilledDemandCostAdditionalFailure = reader.ReadObject(Session, null) as SampleRange;
        // Set only after every field is read, so IsLoaded means a complete load.
        IsLoaded = true;
    }

    public XmlSchema GetSchema()
    {
        // Returning null is the usual answer for IXmlSerializable; no schema is given.
        return null;
    }

    public void ReadXml(XmlReader reader)
    {
        // Reads nothing unless the reader lands on an element. Element names come from nameof, so
        // renaming a property changes the XML name that is expected.
        if (reader.MoveToContent() == XmlNodeType.Element)
        {
            // A missing name becomes an empty string, and missing use-default flags become false.
            ClusterName = reader.ReadString(nameof(ClusterName), "");
            NumberOfClusters = reader.ReadInt32(nameof(NumberOfClusters));
            NumberOfInstalledUnits = reader.ReadInt32(nameof(NumberOfInstalledUnits));
            NumberOfRequiredUnits = reader.ReadInt32(nameof(NumberOfRequiredUnits));
            CustomCostEveryFailure = reader.ReadDouble(nameof(CustomCostEveryFailure));
            CustomCostNoSpareFailure = reader.ReadDouble(nameof(CustomCostNoSpareFailure));
            UnfulfilledDemandUseDefaultRate = reader.ReadBoolean(nameof(UnfulfilledDemandUseDefaultRate), false);
            UnfulfilledDemandAdditionalUseDefaultRate =
                reader.ReadBoolean(nameof(UnfulfilledDemandAdditionalUseDefaultRate), false);
            // Ranges are built in this object's Session, so they belong to the same unit of work
            // as the cluster.
            OperatingHoursPerYear = reader.ReadObject<SampleRange>(Session, nameof(OperatingHoursPerYear));
            DemandRate = reader.ReadObject<SampleRange>(Session, nameof(DemandRate));
            DirectCostEveryFailure = reader.ReadObject<SampleRange>(Session, nameof(DirectCostEveryFailure));
            PenaltyCostEveryFailure = reader.ReadObject<SampleRange>(Session, nameof(PenaltyCostEveryFailure));
            DirectCostNoSpareFailure = reader.ReadObject<SampleRange>(Session, nameof(DirectCostNoSpareFailure));
            PenaltyCostNoSpareFailure = reader.ReadObject<SampleRange>(Session, nameof(PenaltyCostNoSpareFailure));
            UnfulfilledDemandCostFirstFailure =
                reader.ReadObject<SampleRange>(Session, nameof(UnfulfilledDemandCostFirstFailure));
            UnfulfilledDemandCostAdditionalFailure =
                reader.ReadObject<SampleRange>(Session, nameof(UnfulfilledDemandCostAdditionalFailure));
            IsLoaded = true;
        }
    }

    /// <summary>
    /// Writes every element by property name, the same set that ReadXml reads back. Unlike the
    /// binary form, the XML is matched by name.
    /// </summary>
    public void WriteXml(XmlWriter writer)
    {
        writer.Write(nameof(ClusterName), ClusterName);
        writer.Write(nameof(NumberOfClusters), NumberOfClusters);
        writer.Write(nameof(NumberOfInstalledUnits), NumberOfInstalledUnits);
        writer.Write(nameof(NumberOfRequiredUnits), NumberOfRequiredUnits);
        writer.Write(nameof(CustomCostEveryFailure), CustomCostEveryFailure);
        writer.Write(nameof(CustomCostNoSpareFailure), CustomCostNoSpareFailure);
        writer.Write(nameof(UnfulfilledDemandUseDefaultRate), UnfulfilledDemandUseDefaultRate);
        writer.Write(nameof(UnfulfilledDemandAdditionalUseDefaultRate), UnfulfilledDemandAdditionalUseDefaultRate);
        writer.WriteObject(nameof(OperatingHoursPerYear), OperatingHoursPerYear);
        writer.WriteObject(nameof(DemandRate), DemandRate);
        writer.WriteObject(nameof(DirectCostEveryFailure), DirectCostEveryFailure);
        writer.WriteObject(nameof(PenaltyCostEveryFailure), PenaltyCostEveryFailure);
        writer.WriteObject(nameof(DirectCostNoSpareFailure), DirectCostNoSpareFailure);
        writer.WriteObject(nameof(PenaltyCostNoSpareFailure), PenaltyCostNoSpareFailure);
        writer.WriteObject(nameof(UnfulfilledDemandCostFirstFailure), UnfulfilledDemandCostFirstFailure);
        writer.WriteObject(nameof(UnfulfilledDemandCostAdditionalFailure), UnfulfilledDemandCostAdditionalFailure);
    }
}
