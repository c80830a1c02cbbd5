/*
 * Holds the results for one interval as a persisted DevExpress XPO object. It carries eighteen
 * range members: three CostResult breakdowns (planned, unplanned, patch-continue) and fifteen
 * SampleRange statistics. It also stores a results type as an int and three non-persistent
 * constraint flags. Aggregate cost properties are recomputed on every read by summing the three
 * breakdowns, and GetResult maps a component enum onto the expected value of one of these figures.
 * Custom serialization writes the base data, the results type and the eighteen members in a fixed
 * order and reads them back in that same order. The one-argument constructor leaves the members
 * null for the reader or CloneAndConvertToSingle to fill, while the two-argument constructor
 * allocates them.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Maintenance
{
    /// <summary>
    /// The entry holds all the results for a particular 'interval' along the curve. The sorts of value being 
    /// captured are simple costs such as direct cost and enterprise cost for example.
    /// </summary>
    [Serializable]
    [DesignerCategory("Code")]
    [MapInheritance(MapInheritanceType.ParentTable)]
    [DeferredDeletion(false)]
    public class MaintenanceResultsEntry : TimePointResult, ISerializable
    {
        #region Class Fields
        /// <summary>
        /// Link to the owning results collection. WriteObjectData never writes it, so a
        /// deserialized or converted copy starts with it unset.
        /// </summary>
        [NonSerialized, Association]
        public MaintenanceResults MaintenanceResults;
        /// <summary>
        /// Link to the owning study. Like the results link, it is not written to the serialization
        /// stream and is not copied by CloneAndConvertToSingle.
        /// </summary>
        [NonSerialized, Association]
        public MaintenanceStudy MaintenanceStudy;
        /// <summary>
        /// Backing field for FallingPerformanceCosts. Every range field from here to failureRate is
        /// null after the one-argument constructor until something assigns it.
        /// </summary>
        private SampleRange fallingPerformance;
        private SampleRange operatingCosts;
        private SampleRange prolongationCosts;
        /// <summary>
        /// The three cost breakdowns are summed by DirectCost, PerOccasionPenaltyCost,
        /// DowntimePenaltyCost and Custom, so any of them being null makes those sums throw.
        /// </summary>
        private CostResult planned;
        private CostResult unplanned;
        private CostResult patchContinue;
        /// <summary>
        /// Backing field exposed as MeanAchievedLife; the property name and the field name differ,
        /// so search for both when tracing its use.
        /// </summary>
        private SampleRange minAchievedLife;
        private SampleRange survivalProbability;
        private SampleRange failureDensity;
        private SampleRange overallMeanTimeBetweenFailures;
        private SampleRange meanTimeBetweenRestoreFailures;
        private SampleRange meanTimeBetweenContinueFailures;
        private SampleRange fallingPerformanceEfficiency;
        private SampleRange fallingPerformanceAtOverhaulEfficiency;
        private SampleRange fallingPerformanceCostAtOverhaul;
        private SampleRange operatingCostsAtOverhaul;
        private SampleRange expectedLife;
        private SampleRange failureRate;
        /// <summary>
        /// The results type is stored as a raw int. ResultsType casts it on read, and only
        /// ReadObjectData checks it against the enum's defined values.
        /// </summary>
        private int resultsTypeInt;
        /// <summary>
        /// Constraint flags default to false. WriteObjectData does not write them, so they are not
        /// carried through that stream.
        /// </summary>
        private bool minExceedsConstraint = false;
        private bool expectedExceedsConstraint = false;
        private bool maxExceedsConstraint = false;

        #region Initialise
        /// <summary>
        /// Allocates no members, leaving every range null. The deserialization constructor and
        /// CloneAndConvertToSingle rely on this because they assign every member themselves, which
        /// avoids creating objects that would be thrown away.
        /// </summary>
        public MaintenanceResultsEntry(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// The initialise argument is never read; calling this overload with either value allocates
        /// every member in the given session and sets the type to Basic.
        /// </summary>
        public MaintenanceResultsEntry(Session session, bool initialise)
            : base(session)
        {
            // Each CostResult is built with a second argument of true, and the SampleRanges below
            // use the Session property set by the base constructor.
            planned =  new CostResult (session, true);
            unplanned = new CostResult (session, true);
            patchContinue = new CostResult (session, true);
            fallingPerformance = new SampleRange(Session);
            operatingCosts = new SampleRange(Session);
            prolongationCosts = new SampleRange(Session);
            // Only these two ranges pass the extra argument 1 to the SampleRange constructor;
            // recreate them the same way if this list is changed.
            minAchievedLife = new SampleRange(Session,1);
            survivalProbability = new SampleRange(Session,1);
            failureDensity = new SampleRange(Session);
            overallMeanTimeBetweenFailures = new SampleRange(Session);
            meanTimeBetweenRestoreFailures = new SampleRange(Session);
            meanTimeBetweenContinueFailures = new SampleRange(Session);
            fallingPerformanceEfficiency = new SampleRange(Session);
            fallingPerformanceAtOverhaulEfficiency = new SampleRange(Session);
            fallingPerformanceCostAtOverhaul = new SampleRange(Session);
            operatingCostsAtOverhaul = new SampleRange(Session);
            expectedLife = new SampleRange(Session);
            failureRate = new SampleRange(Session);
            // Goes through the property setter, which raises change notifications only if Basic's
            // int differs from the field's default of zero.
            ResultsType = MaintenanceResultsTypeEnum.Basic;
        }
        #endregion

        #region Serialisation
        /// <summary>
        /// Builds the full payload through the virtual WriteObjectData, so data written by
        /// overrides in subclasses is included, and then copies it into the SerializationInfo.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = WriteObjectData();
            writer.AddToInfo(info);
        }

        /// <summary>
        /// The write order here is the read order in ReadObjectData. Adding, removing or reordering
        /// a member means changing both methods identically, or every later member is read into the
        /// wrong field.
        /// </summary>
        public override SerializationWriter WriteObjectData()
        {
            // The base class data comes first so that base.ReadObjectData consumes exactly its own
            // part before this type's fields are read.
            SerializationWriter result = base.WriteObjectData();
            // The type is written as an int, not as the enum, so the reader can validate it before
            // casting.
            result.Write ((int)ResultsType);
            result.WriteObject(planned);
            result.WriteObject(unplanned);
            result.WriteObject(patchContinue);
            result.WriteObject(fallingPerformance);
            result.WriteObject(operatingCosts);
            result.WriteObject(prolongationCosts);
            result.WriteObject(minAchievedLife);
            result.WriteObject(survivalProbability);
            result.WriteObject(failureDensity);
            result.WriteObject(overallMeanTimeBetweenFailures);
            result.WriteObject(meanTimeBetweenRestoreFailures);
            result.WriteObject(meanTimeBetweenContinueFailures);
            result.WriteObject(fallingPerformanceEfficiency);
            result.WriteObject(fallingPerformanceAtOverhaulEfficiency);
            result.WriteObject(fallingPerformanceCostAtOverhaul);
            result.WriteObject(operatingCostsAtOverhaul);
            result.WriteObject(expectedLife);
            result.WriteObject(failureRate);
            return result;
        }

        /// <summary>
        /// Chains to the allocation-free constructor and takes the session from the streaming
        /// context. If the context is not a Session, the as-cast passes null to the base
        /// constructor.
        /// </summary>
        public MaintenanceResultsEntry(SerializationInfo info, StreamingContext ctxt)
            : this(ctxt.Context as Session)
        {
            // Every member is filled only from the stream, since the chained constructor allocated
            // nothing.
            this.ReadObjectData(info, ctxt);
        }

        public override SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The base reader consumes the base data first and returns the reader positioned at
            // this type's results-type int.
            SerializationReader reader = base.ReadObjectData(info, ctxt);
            int rt = reader.ReadInt32();
            // An int that is not a defined enum value is skipped rather than cast, so ResultsType
            // keeps whatever value it had before reading.
            if (Enum.IsDefined(typeof(MaintenanceResultsTypeEnum), rt))
                this.ResultsType = (MaintenanceResultsTypeEnum)rt;
            // Each object is read into the same session. The as-cast yields null if the stored
            // object is of another type, leaving that member null.
            this.planned = reader.ReadObject(Session) as CostResult;
            this.unplanned = reader.ReadObject(Session) as CostResult;
            this.patchContinue = reader.ReadObject(Session) as CostResult;
            this.fallingPerformance = reader.ReadObject(Session) as SampleRange;
            this.operatingCosts = reader.ReadObject(Session) as SampleRange;
            this.prolongationCosts = reader.ReadObject(Session) as SampleRange;
            this.minAchievedLife = reader.ReadObject(Session) as SampleRange;
            this.survivalProbability = reader.ReadObject(Session) as SampleRange;
            this.failureDensity = reader.ReadObject(Session) as SampleRange;
            this.overallMeanTimeBetweenFailures = reader.ReadObject(Session) as SampleRange;
            this.meanTimeBetweenRestoreFailures = reader.ReadObject(Session) as SampleRange;
            this.meanTimeBetweenContinueFailures = reader.ReadObject(Session) as SampleRange;
            this.fallingPerformanceEfficiency = reader.ReadObject(Session) as SampleRange;
            this.fallingPerformanceAtOverhaulEfficiency = reader.ReadObject(Session) as SampleRange;
            this.fallingPerformanceCostAtOverhaul = reader.ReadObject(Session) as SampleRange;
            this.operatingCostsAtOverhaul = reader.ReadObject(Session) as SampleRange;
            this.expectedLife = reader.ReadObject(Session) as SampleRange;
            this.failureRate = reader.ReadObject(Session) as SampleRange;
            return reader;
        }
        #endregion
        #endregion

        #region Class Properties
        /// <summary>
        /// The public enum view of resultsTypeInt. Both setters raise notifications for both
        /// property names, so bindings on either name refresh together.
        /// </summary>
        public MaintenanceResultsTypeEnum ResultsType
        {
            // Reads through ResultsTypeInt and casts without checking, so an undefined int
            // assigned there comes back as an undefined enum value.
            get { return (MaintenanceResultsTypeEnum)ResultsTypeInt; }
            set
            {
                // Notifications are raised only when the stored int actually changes; setting the
                // current value again is silent.
                if (resultsTypeInt != (int)value)
                {
                    resultsTypeInt = (int)value;
                    OnPropertyChanged("ResultsType", true, true, true, true, true);
                    OnPropertyChanged("ResultsTypeInt", true, true, true, true, true);
                }
            }
        }

        public int ResultsTypeInt
        {
            get { return resultsTypeInt; }
            set
            {
                // Unlike the ResultsType setter, this one has no equality check, so it always
                // writes and raises both notifications.
                resultsTypeInt = value;
                OnPropertyChanged("ResultsType", true, true, true, true, true);
                OnPropertyChanged("ResultsTypeInt", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Reports whether this entry is the on-failure result for the given value kind. Each mode
        /// matches only its own policy variant. For example, mode Max with ResultsType
        /// OnFailureMaintenancePolicyExpected returns false, and with the default mode Expected
        /// that same type returns true.
        /// </summary>
        public bool IsRTF(SampleRangeValueType mode = SampleRangeValueType.Expected)
        {
            return (mode == SampleRangeValueType.Min && ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMin ||
                mode == SampleRangeValueType.Expected && ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected ||
                mode == SampleRangeValueType.Max && ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMax);
        }

        /// <summary>
        /// Any of the three on-failure types shows the translated text instead of a number.
        /// Otherwise Interval is passed through MathTools.HybridRound with 5 and 3, then formatted
        /// with the current culture's ToString.
        /// </summary>
        public string DisplayInterval => (ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMin ||
                ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected ||
                ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMax
            ) ? TranslationManager.GetTranslation("Maintenance.Fragment.Results.RTF")
            : MathTools.HybridRound(Interval, 5, 3).ToString();

        /// <summary>
        /// Holds the flags which determine if the entry violates specific constraints.  Applies to the minimum value.
        /// </summary>
        [NonPersistent]
        public bool MinExceedsConstraint
        {
            // The three constraint flags are not persisted. Each setter stores the value and
            // raises a notification even when the value is unchanged.
            get { return minExceedsConstraint; }
            set
            {
                // A notification is raised on every assignment, so code that sets the flag in a
                // loop triggers a change event each time.
                minExceedsConstraint = value;
                OnPropertyChanged("MinExceedsConstraint", true, false, false);
            }
        }
        
        /// <summary>
        /// Holds the flags which determine if the entry violates specific constraints.  Applies to the expected value.
        /// </summary>
        [NonPersistent]
        public bool ExpectedExceedsConstraint
        {
            get { return expectedExceedsConstraint; }
            set
            {
                // The flag for the expected value is set independently of the min and max flags;
                // nothing here keeps the three consistent with each other.
                expectedExceedsConstraint = value;
                OnPropertyChanged("ExpectedExceedsConstraint", true, false, false);
            }
        }
        
        /// <summary>
        /// Holds the flags which determine if the entry violates specific constraints.  Applies to the maximum value.
        /// </summary>
        [NonPersistent]
        public bool MaxExceedsConstraint
        {
            get { return maxExceedsConstraint; }
            set
            {
                // Only GetResult and CloneAndConvertToSingle read related state, and the clone
                // copies this flag as it stands.
                maxExceedsConstraint = value;
                OnPropertyChanged("MaxExceedsConstraint", true, false, false);
            }
        }

        /// <summary>
        /// The direct maintenance cost
        /// </summary>
        public SampleRangeCalc DirectCost => PlannedCosts.DirectCost.ForCalc() + UnplannedCosts.DirectCost.ForCalc() + PatchContinueCosts.DirectCost.ForCalc();

        /// <summary>
        /// The occasional out of service cost
        /// </summary>
        public SampleRangeCalc PerOccasionPenaltyCost => PlannedCosts.PerOccasionPenaltyCost.ForCalc() + UnplannedCosts.PerOccasionPenaltyCost.ForCalc() + PatchContinueCosts.PerOccasionPenaltyCost.ForCalc();

        /// <summary>
        /// The cost of being off line
        /// </summary>
        public SampleRangeCalc DowntimePenaltyCost => PlannedCosts.DowntimePenaltyCost.ForCalc() + UnplannedCosts.DowntimePenaltyCost.ForCalc() + PatchContinueCosts.DowntimePenaltyCost.ForCalc();

        /// <summary>
        /// Allows custom impacts to be entered from outside of the application
        /// </summary>
        public SampleRangeCalc Custom => PatchContinueCosts.CustomImpact.ForCalc() + UnplannedCosts.CustomImpact.ForCalc() + PlannedCosts.CustomImpact.ForCalc();

        /// <summary>
        /// The risk and reliability costs
        /// </summary>
        public SampleRangeCalc RiskAndReliabilityTotal => PatchContinueCosts.Total + UnplannedCosts.Total;

        /// <summary>
        /// The costs associated with penalties to the enterprise, taken as the per occasion cost.
        /// </summary>
        public virtual SampleRangeCalc PenaltyCosts => PerOccasionPenaltyCost;

        /// <summary>
        /// The cost of falling performance between each failure. This is impacted by the model and elasticity.
        /// </summary>
        public SampleRange FallingPerformanceCosts { get => fallingPerformance; set => fallingPerformance = value; }

        /// <summary>
        /// The operating costs. This is impacted by the model and elasticity.
        /// </summary>
        public SampleRange OperatingCosts { get => operatingCosts; set => operatingCosts = value; }

        /// <summary>
        /// The additional costs of operating continuously between the planned maintenance intervals. This is impacted by the model and elasticity.
        /// </summary>
        public SampleRange ProlongationCosts { get => prolongationCosts; set => prolongationCosts = value; }

        /// <summary>
        /// The costs of planned maintenance at this interval
        /// </summary>
        public CostResult PlannedCosts
        {
            // The planned breakdown feeds the DirectCost, PerOccasionPenaltyCost,
            // DowntimePenaltyCost and Custom sums, but not RiskAndReliabilityTotal, which adds
            // only the unplanned and patch-continue totals.
            get { return planned; }
            // Replacing the breakdown changes every aggregate sum on its next read, because those
            // sums are recomputed on each access rather than cached.
            set { planned = value; }
        }

        /// <summary>
        /// The costs of unplanned maintenance at this interval
        /// </summary>
        public CostResult UnplannedCosts
        {
            // The unplanned breakdown contributes to every aggregate sum and to
            // RiskAndReliabilityTotal.
            get { return unplanned; }
            set { unplanned = value; }
        }

        /// <summary>
        /// The cost of patching to allow continuous operating for a further amount of time at this interval
        /// </summary>
        public CostResult PatchContinueCosts
        {
            // The patch-continue breakdown also contributes to every aggregate sum and to
            // RiskAndReliabilityTotal.
            get { return patchContinue; }
            set { patchContinue = value; }
        }

        /// <summary>
        /// The probability of survival to the interval time
        /// </summary>
        public SampleRange SurvivalProbability { get => survivalProbability; set => survivalProbability = value; }

        /// <summary>
        /// The survival probability as a percentage to the interval time
        /// </summary>
        [NonPersistent]
        [XmlIgnore]
        public SampleRangeCalc SurvivalPercent => survivalProbability.ForCalc() * 100f;

        /// <summary>
        /// The mean achieved life at this interval
        /// </summary>
        public SampleRange MeanAchievedLife { get => minAchievedLife; set => minAchievedLife = value; }

        /// <summary>
        /// The mean time between restoration failures
        /// </summary>
        public SampleRange MeanTimeBetweenRestoreFailures { get => meanTimeBetweenRestoreFailures; set => meanTimeBetweenRestoreFailures = value; }

        /// <summary>
        /// The mean time between continue failures
        /// </summary>
        public SampleRange MeanTimeBetweenContinueFailures { get => meanTimeBetweenContinueFailures; set => meanTimeBetweenContinueFailures = value; }

        /// <summary>
        /// The mean expected life of this (restored) instance
        /// </summary>
        public SampleRange ExpectedLife { get => expectedLife; set => expectedLife = value; }

        /// <summary>
        /// The operating costs at the time of the equipments overhaul.
        /// </summary>
        public SampleRange OperatingCostsAtOverhaul { get => operatingCostsAtOverhaul; set => operatingCostsAtOverhaul = value; }

        /// <summary>
        /// The cost of falling performance at the time of the overhaul.
        /// </summary>
        public SampleRange FallingPerformanceCostAtOverhaul { get => fallingPerformanceCostAtOverhaul; set => fallingPerformanceCostAtOverhaul = value; }

        /// <summary>
        /// The falling performance efficiency i.e. how well Weibull data fits a straight line up to the point of failure
        /// </summary>
        public SampleRange FallingPerformanceEfficiency { get => fallingPerformanceEfficiency; set => fallingPerformanceEfficiency = value; }

        /// <summary>
        /// The percentage falling performance efficiency i.e. how well Weibull data fits a straight line up to the point of failure
        /// </summary>
        public SampleRangeCalc FallingPerformanceEfficiencyPercentage => fallingPerformanceEfficiency.ForCalc() * 100f;

        /// <summary>
        /// The falling performance efficiency at the point of overhaul i.e. how well Weibull data fits a straight line up to the point of overhaul
        /// </summary>
        public SampleRange FallingPerformanceAtOverhaulEfficiency { get => fallingPerformanceAtOverhaulEfficiency; set => fallingPerformanceAtOverhaulEfficiency = value; }
        /// <summary>
        /// The percentage falling performance efficiency at the point of overhaul i.e. how well Weibull data fits a straight line up to the point of overhaul
        /// </summary>
        public SampleRangeCalc FallingPerformanceAtOverhaulEfficiencyPercentage => fallingPerformanceAtOverhaulEfficiency.ForCalc() * 100f;

        /// <summary>
        /// The mean failure density at this interval
        /// </summary>
        public SampleRange FailureDensity { get => failureDensity; set => failureDensity = value; }


        /// <summary>
        /// The mean failure rate at this interval
        /// </summary>
        public SampleRange FailureRate { get => failureRate; set => failureRate = value; }
        #endregion

        #region Class Functions
        /// <summary>
        /// Returns a single number for charting or tabulation. Every case reads only the Expected
        /// part of its range, so the min and max parts are never returned here.
        /// </summary>
        public double GetResult(MaintenanceResultEntryComponentEnum maintenanceResultType)
        {
            // Aggregate cases recompute their sums on each call, so asking for many components of
            // one entry repeats the additions.
            switch (maintenanceResultType)
            {
                case MaintenanceResultEntryComponentEnum.Interval:
                    // Interval is returned as stored, without the rounding DisplayInterval
                    // applies.
                    return Interval;
                case MaintenanceResultEntryComponentEnum.Planned:
                    return PlannedCosts.Total.Expected;
                case MaintenanceResultEntryComponentEnum.UnplannedCost:
                    return UnplannedCosts.Total.Expected;
                case MaintenanceResultEntryComponentEnum.PatchAndContinueCost:
                    return PatchContinueCosts.Total.Expected;
                case MaintenanceResultEntryComponentEnum.FallingPerformanceCost:
                    return FallingPerformanceCosts.Expected;
                case MaintenanceResultEntryComponentEnum.OperatingCost:
                    return OperatingCosts.Expected;
                case MaintenanceResultEntryComponentEnum.ProlongationCost:
                    return ProlongationCosts.Expected;
                case MaintenanceResultEntryComponentEnum.Total:
                    // Total comes from the base class and is not the sum built here from the three
                    // breakdowns.
                    return Total.Expected;
                case MaintenanceResultEntryComponentEnum.TotalDirect:
                    return DirectCost.Expected;
                case MaintenanceResultEntryComponentEnum.TotalPenalty:
                    // PenaltyCosts returns the per-occasion sum unless a subclass overrides it, so
                    // by default TotalPenalty and TotalPerOccasion give the same number.
                    return PenaltyCosts.Expected;
                case MaintenanceResultEntryComponentEnum.TotalPerOccasion:
                    return PerOccasionPenaltyCost.Expected;
                case MaintenanceResultEntryComponentEnum.TotalDowntimeCost:
                    return DowntimePenaltyCost.Expected;
                case MaintenanceResultEntryComponentEnum.TotalCustom:
                    return Custom.Expected;
                case MaintenanceResultEntryComponentEnum.PlannedDirect:
                    return PlannedCosts.DirectCost.Expected;
                case MaintenanceResultEntryComponentEnum.PlannedPenalty:
                    // Reads the breakdown's own PenaltyCost, which is a separate member of
                    // CostResult and not this entry's PenaltyCosts property.
                    return PlannedCosts.PenaltyCost.Expected;
                case MaintenanceResultEntryComponentEnum.PlannedPerOccasion:
                    return PlannedCosts.PerOccasionPenaltyCost.Expected;
                case MaintenanceResultEntryComponentEnum.PlannedDowntimeCost:
                    return PlannedCosts.DowntimePenaltyCost.Expected;
                case MaintenanceResultEntryComponentEnum.PlannedCustom:
                    return PlannedCosts.CustomImpact.Expected;
                case MaintenanceResultEntryComponentEnum.UnplannedDirect:
                    return UnplannedCosts.DirectCost.Expected;
                case MaintenanceResultEntryComponentEnum.UnplannedPenalty:
                    return UnplannedCosts.PenaltyCost.Expected;
                case MaintenanceResultEntryComponentEnum.UnplannedPerOccasion:
                    return UnplannedCosts.PerOccasionPenaltyCost.Expected;
                case MaintenanceResultEntryComponentEnum.UnplannedDowntimeCost:
                    return UnplannedCosts.DowntimePenaltyCost.Expected;
                case MaintenanceResultEntryComponentEnum.UnplannedCustom:
                    return UnplannedCosts.CustomImpact.Expected;
                case MaintenanceResultEntryComponentEnum.PatchAndContinueDirect:
                    return PatchContinueCosts.DirectCost.Expected;
                case MaintenanceResultEntryComponentEnum.PatchAndContinuePenalty:
                    return PatchContinueCosts.PenaltyCost.Expected;
                case MaintenanceResultEntryComponentEnum.PatchAndContinuePerOccasion:
                    return PatchContinueCosts.PerOccasionPenaltyCost.Expected;
                case MaintenanceResultEntryComponentEnum.PatchAndContinueDowntimeCost:
                    return PatchContinueCosts.DowntimePenaltyCost.Expected;
                case MaintenanceResultEntryComponentEnum.PatchAndContinueCustom:
                    return PatchContinueCosts.CustomImpact.Expected;
                case MaintenanceResultEntryComponentEnum.OverallMeanTimeBetweenFailures:
                    return OverallMeanTimeBetweenFailures.Expected;
                case MaintenanceResultEntryComponentEnum.MeanTimeBetweenRestoreFailures:
                    return MeanTimeBetweenRestoreFailures.Expected;
                case MaintenanceResultEntryComponentEnum.MeanTimeBetweenContinueFailures:
                    return MeanTimeBetweenContinueFailures.Expected;
                case MaintenanceResultEntryComponentEnum.MeanAchievedLife:
                    return MeanAchievedLife.Expected;
                case MaintenanceResultEntryComponentEnum.SurvivalPercent:
                    // The percentage is computed from the stored probability. For example, an
                    // expected survival of 0.92 returns 92.
                    return SurvivalPercent.Expected;
                case MaintenanceResultEntryComponentEnum.SurvivalProbability:
                    return SurvivalProbability.Expected;
                case MaintenanceResultEntryComponentEnum.FallingPerformanceEfficiency:
                    return FallingPerformanceEfficiency.Expected;
                case MaintenanceResultEntryComponentEnum.FallingPerformanceEfficiencyPercent:
                    // Like SurvivalPercent, this is the stored fraction multiplied by 100; for
                    // example, 0.75 gives 75.
                    return FallingPerformanceEfficiencyPercentage.Expected;
                case MaintenanceResultEntryComponentEnum.FallingPerformanceAtOverhaulEfficiency:
                    return FallingPerformanceAtOverhaulEfficiency.Expected;
                case MaintenanceResultEntryComponentEnum.FallingPerformanceAtOverhaulEfficiencyPercent:
                    return FallingPerformanceAtOverhaulEfficiencyPercentage.Expected;
                case MaintenanceResultEntryComponentEnum.FallingPerformanceCostAtOverhaul:
                    return FallingPerformanceCostAtOverhaul.Expected;
                case MaintenanceResultEntryComponentEnum.OperatingCostsAtOverhaul:
                    return OperatingCostsAtOverhaul.Expected;
                case MaintenanceResultEntryComponentEnum.ExpectedLife:
                    return ExpectedLife.Expected;
                default:
                    // Any component without a case, including any added to the enum later, throws
                    // NotSupportedException, so new members need a case here before callers
                    // request them.
                    throw new NotSupportedException("Non supported maintenance result type");
            }
        }

        /// <summary>
        /// Each access builds a new array, so callers may change it without affecting others. Every
        /// listed component has a case in GetResult. The list leaves out Interval, the planned
        /// sub-components and the percent variants.
        /// </summary>
        public static MaintenanceResultEntryComponentEnum[] DefaultTypes => new MaintenanceResultEntryComponentEnum[] { MaintenanceResultEntryComponentEnum.Planned,
                MaintenanceResultEntryComponentEnum.UnplannedCost,
                MaintenanceResultEntryComponentEnum.PatchAndContinueCost,
                MaintenanceResultEntryComponentEnum.FallingPerformanceCost,
                MaintenanceResultEntryComponentEnum.OperatingCost,
                MaintenanceResultEntryComponentEnum.ProlongationCost,
                MaintenanceResultEntryComponentEnum.Total,
                MaintenanceResultEntryComponentEnum.TotalDirect,
                MaintenanceResultEntryComponentEnum.TotalPenalty,
                MaintenanceResultEntryComponentEnum.TotalPerOccasion,
                MaintenanceResultEntryComponentEnum.TotalDowntimeCost,
                MaintenanceResultEntryComponentEnum.TotalCustom,
                MaintenanceResultEntryComponentEnum.UnplannedDirect,
                MaintenanceResultEntryComponentEnum.UnplannedPenalty,
                MaintenanceResultEntryComponentEnum.UnplannedPerOccasion,
                MaintenanceResultEntryComponentEnum.UnplannedDowntimeCost,
                MaintenanceResultEntryComponentEnum.UnplannedCustom,
                MaintenanceResultEntryComponentEnum.PatchAndContinueDirect,
                MaintenanceResultEntryComponentEnum.PatchAndContinuePenalty,
                MaintenanceResultEntryComponentEnum.PatchAndContinuePerOccasion,
                MaintenanceResultEntryComponentEnum.PatchAndContinueDowntimeCost,
                MaintenanceResultEntryComponentEnum.PatchAndContinueCustom,
                MaintenanceResultEntryComponentEnum.MeanTimeBetweenRestoreFailures,
                MaintenanceResultEntryComponentEnum.MeanTimeBetweenContinueFailures,
                MaintenanceResultEntryComponentEnum.OverallMeanTimeBetweenFailures,
                MaintenanceResultEntryComponentEnum.MeanAchievedLife,
                MaintenanceResultEntryComponentEnum.SurvivalProbability,
                MaintenanceResultEntryComponentEnum.FallingPerformanceEfficiency,
                MaintenanceResultEntryComponentEnum.FallingPerformanceAtOverhaulEfficiency,
                MaintenanceResultEntryComponentEnum.FallingPerformanceCostAtOverhaul,
                MaintenanceResultEntryComponentEnum.OperatingCostsAtOverhaul,
                MaintenanceResultEntryComponentEnum.ExpectedLife
            };

        /// <summary>
        /// This set of eleven components also has a new array on each access. All are totals or
        /// breakdown totals that GetResult handles.
        /// </summary>
        public static MaintenanceResultEntryComponentEnum[] SALVOTypes => new MaintenanceResultEntryComponentEnum[] {
                MaintenanceResultEntryComponentEnum.TotalDirect,
                MaintenanceResultEntryComponentEnum.TotalPerOccasion,
                MaintenanceResultEntryComponentEnum.TotalDowntimeCost,
                MaintenanceResultEntryComponentEnum.Total,
                MaintenanceResultEntryComponentEnum.FallingPerformanceCost,
                MaintenanceResultEntryComponentEnum.OperatingCost,
                MaintenanceResultEntryComponentEnum.ProlongationCost,
                MaintenanceResultEntryComponentEnum.Planned,
                MaintenanceResultEntryComponentEnum.UnplannedCost,
                MaintenanceResultEntryComponentEnum.PatchAndContinueCost,
                MaintenanceResultEntryComponentEnum.TotalCustom
            };

        /// <summary>
        /// This set of nine components is a reordered subset of SALVOTypes, without
        /// TotalDowntimeCost and TotalCustom.
        /// </summary>
        public static MaintenanceResultEntryComponentEnum[] APTTypes => new MaintenanceResultEntryComponentEnum[] {
                MaintenanceResultEntryComponentEnum.Total,
                MaintenanceResultEntryComponentEnum.TotalDirect,
                MaintenanceResultEntryComponentEnum.TotalPerOccasion,
                MaintenanceResultEntryComponentEnum.FallingPerformanceCost,
                MaintenanceResultEntryComponentEnum.OperatingCost,
                MaintenanceResultEntryComponentEnum.ProlongationCost,
                MaintenanceResultEntryComponentEnum.Planned,
                MaintenanceResultEntryComponentEnum.UnplannedCost,
                MaintenanceResultEntryComponentEnum.PatchAndContinueCost
        };

        /// <summary>
        /// The mean time between failures from new
        /// </summary>
        public SampleRange OverallMeanTimeBetweenFailures { get => overallMeanTimeBetweenFailures; set => overallMeanTimeBetweenFailures = value; }

        /// <summary>
        /// Clone this entry.
        /// </summary>
        public override object Clone()
        {
            // Clones through the XML utility, which is a separate path from WriteObjectData and
            // ReadObjectData.
            return SerialisationUtils.XmlClone(this);
        }

        /// <summary>
        /// Clone this entry with a target session
        /// </summary>
        public MaintenanceResultsEntry Clone(Session session)
        {
            // Clones through the binary utility into the given session, so the copy belongs to
            // that session rather than this one.
            return SerialisationUtils.BinaryClone(session, this, null, false);
        }

        /// <summary>
        /// Clone and convert this entry to a single value type
        /// </summary>
        public MaintenanceResultsEntry CloneAndConvertToSingle(SampleRangeValueType valueTypeToConvert = SampleRangeValueType.Min)
        {
            // This builds on the non-allocating constructor and assigns every stored range,
            // this entry's ResultsType and the constraint flags. The
            // association links are not copied. The copy shares this
            // entry's Session. A null member on the source throws here.
            MaintenanceResultsEntry result = new MaintenanceResultsEntry(Session)
            {
                Interval = Interval,
                ResultsType = ResultsType,
                MinExceedsConstraint = MinExceedsConstraint,
                ExpectedExceedsConstraint = ExpectedExceedsConstraint,
                MaxExceedsConstraint = MaxExceedsConstraint,
                Total = Total.CloneAndConvertToSingle(valueTypeToConvert),
                ExpectedLife = ExpectedLife.CloneAndConvertToSingle(valueTypeToConvert),
                FailureDensity = FailureDensity.CloneAndConvertToSingle(valueTypeToConvert),
                FailureRate = FailureRate.CloneAndConvertToSingle(valueTypeToConvert),
                FallingPerformanceCostAtOverhaul = FallingPerformanceCostAtOverhaul.CloneAndConvertToSingle(valueTypeToConvert),
                FallingPerformanceAtOverhaulEfficiency = FallingPerformanceAtOverhaulEfficiency.CloneAndConvertToSingle(valueTypeToConvert),
                FallingPerformanceCosts = FallingPerformanceCosts.CloneAndConvertToSingle(valueTypeToConvert),
                FallingPerformanceEfficiency = FallingPerformanceEfficiency.CloneAndConvertToSingle(valueTypeToConvert),
                MeanAchievedLife = MeanAchievedLife.CloneAndConvertToSingle(valueTypeToConvert),
                MeanTimeBetweenContinueFailures = MeanTimeBetweenContinueFailures.CloneAndConvertToSingle(valueTypeToConvert),
                MeanTimeBetweenRestoreFailures = MeanTimeBetweenRestoreFailures.CloneAndConvertToSingle(valueTypeToConvert),
                OperatingCosts = OperatingCosts.CloneAndConvertToSingle(valueTypeToConvert),
                OperatingCostsAtOverhaul = OperatingCostsAtOverhaul.CloneAndConvertToSingle(valueTypeToConvert),
                OverallMeanTimeBetweenFailures = OverallMeanTimeBetweenFailures.CloneAndConvertToSingle(valueTypeToConvert),
                PatchContinueCosts = PatchContinueCosts.CloneAndConvertToSingle(valueTypeToConvert),
                PlannedCosts = PlannedCosts.CloneAndConvertToSingle(valueTypeToConvert),
                ProlongationCosts = ProlongationCosts.CloneAndConvertToSingle(valueTypeToConvert),
                SurvivalProbability = SurvivalProbability.CloneAndConvertToSingle(valueTypeToConvert),
                UnplannedCosts = UnplannedCosts.CloneAndConvertToSingle(valueTypeToConvert)
            };
            // The returned entry has each range as a new single-value copy, so changing it does
            // not alter this entry's ranges.
            return result;
        }

        #endregion
    }
}
