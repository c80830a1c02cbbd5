/*
 * Holds one cyclic lifespan result entry. It adds planned costs, an NPV range and a
 * PVInfinityCyclic range to the fields it inherits, and combines them with the inherited
 * patch-continue and unplanned cost buckets into overall cost ranges. Serialization writes the
 * base data and then these three values in a fixed order, and reads them back in the same order.
 * The derived totals are computed on each read and never stored. The PlannedCosts setter therefore
 * raises change notifications for every total that depends on it. GetResult and GetResultSensitive
 * map an enum value onto these ranges, returning a single expected number or the whole range.
 */
#pragma warning disable 1591

namespace ALVERO.SALVO.Lifespan
{
    using System;
    using System.Runtime.Serialization;

    using DevExpress.Xpo;
    using ALVERO.SALVO.Common;

    /// <summary>
    /// XPO's DeferredDeletion(false) makes deleting this object remove it at once instead of
    /// marking it as deleted.
    /// </summary>
    [DeferredDeletion(false)]
    public class LifespanCyclicResultsEntryDetached : 
        LifespanResultsEntryDetached,
        ISerializable
    {
        /// <summary>
        /// Set only by the initialising constructors, by ReadObjectData or by the property setter.
        /// After the Session-only constructor it stays null until one of the others runs.
        /// </summary>
        private SampleRangeCalc pvInfinityCyclic;
        /// <summary>
        /// This planned-cost bucket is added into CustomImpact, DirectCost, DowntimePenaltyCost,
        /// PenaltyCost and PerOccasionPenaltyCost. Those getters will throw if it is still null
        /// when read.
        /// </summary>
        private CostResultDetached plannedCosts;
        private SampleRangeCalc npv;

        /// <summary>
        /// XPO association field linking this entry to its LifespanResults owner. It is not written
        /// by WriteObjectData, so binary and serialization clones leave it to the caller.
        /// </summary>
        [Association]
        public LifespanResults LifespanResults;

        /// <summary>
        /// XPO association to the owning LifespanStudy. Like LifespanResults, it is excluded from
        /// the serialized payload.
        /// </summary>
        [Association]
        public LifespanStudy LifespanStudy;

        public override string ToString()
        {
            // Shows the inherited Interval and Total next to PlannedCosts and UnplannedCosts. The
            // cost objects are formatted by their own ToString.
            return string.Format("<LifespancyclicResultsEntryDetached>: " +
                "@{0} P {1} U {2} Tot {3}",
                Interval,
                this.PlannedCosts,
                this.UnplannedCosts,
                Total);
        }

        /// <summary>
        /// Leaves npv, plannedCosts and pvInfinityCyclic null. It suits callers that fill them
        /// next, such as the deserialization constructor and CloneAndConvertToSingle.
        /// </summary>
        public LifespanCyclicResultsEntryDetached(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Creates an entry without a session. The three cyclic fields get fresh empty instances,
        /// so the summing getters can be read straight away.
        /// </summary>
        public LifespanCyclicResultsEntryDetached(bool initialise)
            : base(initialise)
        {
            this.pvInfinityCyclic = new SampleRangeCalc();
            this.plannedCosts = new CostResultDetached();
            this.npv = new SampleRangeCalc();
        }

        /// <summary>
        /// Same as the bool-only constructor but bound to an XPO session. Both pass the flag on to
        /// the base class.
        /// </summary>
        public LifespanCyclicResultsEntryDetached(Session session, bool initialise)
            : base(session, initialise)
        {
            this.pvInfinityCyclic = new SampleRangeCalc();
            this.plannedCosts = new CostResultDetached();
            this.npv = new SampleRangeCalc();
        }

        /// <summary>
        /// ISerializable hook. It builds the full payload through WriteObjectData, including the
        /// base part, and copies it into the SerializationInfo.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            this.WriteObjectData().AddToInfo(info);
        }

        /// <inheritdoc />
        public override SerializationWriter WriteObjectData()
        {
            // The base data is written first so ReadObjectData can let the base consume its part
            // before reading the three values that follow.
            var info = base.WriteObjectData();
            // The order Npv, PlannedCosts, PVInfinityCyclic must match ReadObjectData exactly.
            // Adding or reordering a value here needs the same change there, or reads will shift
            // into the wrong fields.
            info.WriteObject(this.Npv);
            info.WriteObject(this.PlannedCosts);
            info.WriteObject(this.PVInfinityCyclic);
            return info;
        }

        /// <summary>
        /// Deserialization entry point. The streaming context is expected to carry the XPO Session.
        /// If it carries something else, the 'as' cast gives a null session and the entry is built
        /// without one.
        /// </summary>
        public LifespanCyclicResultsEntryDetached(
            SerializationInfo info,
            StreamingContext ctxt)
            :
            this(ctxt.Context as Session)
        {
            // Fields start null from the Session-only constructor and are filled here from the
            // stream.
            this.ReadObjectData(info, ctxt);
        }

        /// <inheritdoc />
        public override SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The base reader consumes the inherited values first and returns the reader
            // positioned at this class's first value.
            var reader = base.ReadObjectData(info, ctxt);
            // Each object is read with the current Session. The 'as' cast turns an object of an
            // unexpected type into null rather than throwing, which can surface later in the
            // summing getters.
            this.Npv = reader.ReadObject(this.Session) as SampleRangeCalc;
            this.PlannedCosts = reader.ReadObject(this.Session) as CostResultDetached;
            // Going through the property setters raises change notifications during
            // deserialization as well.
            this.PVInfinityCyclic = reader.ReadObject(this.Session) as SampleRangeCalc;
            return reader;
        }

        public CostResultDetached PlannedCosts
        {
            get
            {
                return this.plannedCosts;
            }

            // Replaces the whole planned-cost bucket. Totals summed from it change with it, so the
            // setter notifies every overridden total that reads PlannedCosts, not just this
            // property.
            set
            {
                this.plannedCosts = value;
                this.OnPropertyChanged("PlannedCosts");
                this.OnPropertyChanged("CustomImpact");
                this.OnPropertyChanged("DirectCost");
                this.OnPropertyChanged("DowntimePenaltyCost");
                this.OnPropertyChanged("PenaltyCost");
                this.OnPropertyChanged("PerOccasionPenaltyCost");
            }
        }

        /// <summary>
        /// Each of these overrides sums the planned, patch-continue and unplanned buckets with the
        /// SampleRangeCalc + operator, producing a new range on each read.
        /// </summary>
        public override SampleRangeCalc CustomImpact
        {
            get
            {
                return this.PlannedCosts.CustomImpact + this.PatchContinueCosts.CustomImpact + this.UnplannedCosts.CustomImpact;
            }
        }

        public override SampleRangeCalc DirectCost
        {
            get
            {
                // The only total that also adds the planned lumpy part. PenaltyCost and
                // DowntimePenaltyCost take only the non-lumpy planned values, even though
                // PlannedCosts also exposes PenaltyLumpyCost and DowntimeLumpyCost.
                return this.PlannedCosts.DirectCost
                    + this.PlannedCosts.DirectLumpyCost
                    + this.PatchContinueCosts.DirectCost
                    + this.UnplannedCosts.DirectCost;
            }
        }

        public override SampleRangeCalc DowntimePenaltyCost
        {
            get
            {
                return this.PlannedCosts.DowntimePenaltyCost
                    + this.PatchContinueCosts.DowntimePenaltyCost
                    + this.UnplannedCosts.DowntimePenaltyCost;
            }
        }

        public override SampleRangeCalc PenaltyCost
        {
            get
            {
                return this.PlannedCosts.PenaltyCost
                    + this.PatchContinueCosts.PenaltyCost
                    + this.UnplannedCosts.PenaltyCost;
            }
        }

        public override SampleRangeCalc PerOccasionPenaltyCost
        {
            get
            {
                return this.PlannedCosts.PerOccasionPenaltyCost
                    + this.PatchContinueCosts.PerOccasionPenaltyCost
                    + this.UnplannedCosts.PerOccasionPenaltyCost;
            }
        }

        /// <summary>
        /// Leaves PlannedCosts out and sums only the patch-continue and unplanned totals. It is the
        /// value reported for ReliabilityTotal.
        /// </summary>
        public SampleRangeCalc RiskAndReliabilityTotal
        {
            get
            {
                return this.PatchContinueCosts.Total + this.UnplannedCosts.Total;
            }
        }

        public SampleRangeCalc Npv
        {
            get
            {
                return this.npv;
            }

            // Npv and PVInfinityCyclic feed no other computed property here, so each setter
            // notifies only its own name.
            set
            {
                this.npv = value;
                this.OnPropertyChanged("Npv");
            }
        }

        public SampleRangeCalc PVInfinityCyclic
        {
            get
            {
                return this.pvInfinityCyclic;
            }

            set
            {
                this.pvInfinityCyclic = value;
                this.OnPropertyChanged("PVInfinityCyclic");
            }
        }

        /// <summary>
        /// Builds a new entry through the Session-only constructor, lets the base copy and convert
        /// the inherited values into it, then converts this class's three values. All three must be
        /// non-null, because each is converted by calling a method on it.
        /// </summary>
        public LifespanCyclicResultsEntryDetached CloneAndConvertToSingle(SampleRangeValueType valueTypeToConvert)
        {
            var clone = new LifespanCyclicResultsEntryDetached(this.Session);
            base.CloneAndConvertToSingle(valueTypeToConvert, clone);
            // ResultsType is copied here directly rather than by the base copy.
            clone.ResultsType = this.ResultsType;
            clone.Npv = this.Npv.CloneAndConvertToSingle(valueTypeToConvert);
            clone.PlannedCosts = this.PlannedCosts.CloneAndConvertToSingle(valueTypeToConvert);
            
            clone.PVInfinityCyclic = this.PVInfinityCyclic.CloneAndConvertToSingle(valueTypeToConvert);
            return clone;
        }

        /// <summary>
        /// Reduces a result to one number. Interval comes back as is, and every other case returns
        /// the Expected value of the matching range. For example, PlannedPenaltyCosts reads
        /// PlannedCosts.PerOccasionPenaltyCost.Expected, not the broader PenaltyCost.
        /// ReliabilityTotal goes through RiskAndReliabilityTotal, so it sums patch-continue and
        /// unplanned costs only.
        /// </summary>
        public double GetResult(NewAssetResultEntryComponentEnum resultType)
        {
            switch (resultType)
            {
                case NewAssetResultEntryComponentEnum.Interval:
                    return this.Interval;
                case NewAssetResultEntryComponentEnum.Total:
                    // Total comes from the base class, while the cost breakdowns below use the
                    // summing overrides in this class.
                    return this.Total.Expected;
                case NewAssetResultEntryComponentEnum.DirectCosts:
                    return this.DirectCost.Expected;
                case NewAssetResultEntryComponentEnum.PenaltyCosts:
                    return this.PenaltyCost.Expected;
                case NewAssetResultEntryComponentEnum.DowntimeCosts:
                    return this.DowntimePenaltyCost.Expected;
                case NewAssetResultEntryComponentEnum.DowntimeDuration:
                    return this.DowntimeDuration.Expected;
                case NewAssetResultEntryComponentEnum.CustomCosts:
                    return this.CustomImpact.Expected;
                case NewAssetResultEntryComponentEnum.PlannedDirectCosts:
                    return this.PlannedCosts.DirectCost.Expected;
                case NewAssetResultEntryComponentEnum.PlannedPenaltyCosts:
                    return this.PlannedCosts.PerOccasionPenaltyCost.Expected;
                case NewAssetResultEntryComponentEnum.PlannedDowntimeCosts:
                    return this.PlannedCosts.DowntimePenaltyCost.Expected;
                case NewAssetResultEntryComponentEnum.SmoothCost:
                    return this.SmoothCost.Expected;
                case NewAssetResultEntryComponentEnum.LumpyCost:
                    return this.LumpyCost.Expected;
                case NewAssetResultEntryComponentEnum.OperatingCostAtReplacement:
                    return this.OperatingCostAtReplacement.Expected;
                case NewAssetResultEntryComponentEnum.UnplannedDirectCosts:
                    return this.UnplannedCosts.DirectCost.Expected;
                case NewAssetResultEntryComponentEnum.UnplannedPenaltyCosts:
                    return this.UnplannedCosts.PerOccasionPenaltyCost.Expected;
                case NewAssetResultEntryComponentEnum.UnplannedDowntimeCosts:
                    return this.UnplannedCosts.DowntimePenaltyCost.Expected;
                case NewAssetResultEntryComponentEnum.SurvivalPercent:
                    return this.SurvivalPercent.Expected;
                case NewAssetResultEntryComponentEnum.AverageAchievedLife:
                    return this.AverageAchievedLife.Expected;
                case NewAssetResultEntryComponentEnum.Mtbf:
                    return this.Mtbf.Expected;
                case NewAssetResultEntryComponentEnum.PatchContinueDirectCosts:
                    return this.PatchContinueCosts.DirectCost.Expected;
                case NewAssetResultEntryComponentEnum.PatchContinuePenaltyCosts:
                    return this.PatchContinueCosts.PerOccasionPenaltyCost.Expected;
                case NewAssetResultEntryComponentEnum.PatchContinueDowntimeCosts:
                    return this.PatchContinueCosts.DowntimePenaltyCost.Expected;
                case NewAssetResultEntryComponentEnum.FallingPerformance:
                    return this.FallingPerformanceCost.Expected;
                case NewAssetResultEntryComponentEnum.FallingPerformanceEfficiencyPercentage:
                    return this.FallingPerformanceEfficiencyPercentage.Expected;
                case NewAssetResultEntryComponentEnum.FallingPerformanceAtReplacement:
                    return this.FallingPerformanceAtReplacement.Expected;
                case NewAssetResultEntryComponentEnum.FallingPerformanceAtReplacementEfficiencyPercentage:
                    return this.FallingPerformanceAtReplacementEfficiencyPercentage.Expected;
                case NewAssetResultEntryComponentEnum.PlannedCostTotal:
                    return this.PlannedCosts.Total.Expected;
                case NewAssetResultEntryComponentEnum.OperatingCostTotal:
                    return this.OperatingCostTotal.Expected;
                case NewAssetResultEntryComponentEnum.ReliabilityTotal:
                    return this.RiskAndReliabilityTotal.Expected;
                case NewAssetResultEntryComponentEnum.EndOfLife:
                    return this.EndOfLifeCost.Expected;
                case NewAssetResultEntryComponentEnum.UnplannedEndOfLife:
                    return this.UnplannedEndOfLifeCosts.Expected;
                case NewAssetResultEntryComponentEnum.PlannedDirectLumpyCosts:
                    return this.PlannedCosts.DirectLumpyCost.Expected;
                case NewAssetResultEntryComponentEnum.PlannedPenaltyLumpyCosts:
                    return this.PlannedCosts.PenaltyLumpyCost.Expected;
                case NewAssetResultEntryComponentEnum.PlannedDowntimeLumpyCosts:
                    return this.PlannedCosts.DowntimeLumpyCost.Expected;
                // Any enum value not listed, including one added later, throws. A new component
                // has to be added both here and in GetResultSensitive.
                default:
                    throw new ArgumentOutOfRangeException("Not valid result type.");
            }
        }

        /// <summary>
        /// Returns the whole range for a component, where GetResult returns only its expected
        /// value. Interval and Total have no case here, so asking for either throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public SampleRangeCalc GetResultSensitive(NewAssetResultEntryComponentEnum resultType)
        {
            switch (resultType)
            {
                case NewAssetResultEntryComponentEnum.DirectCosts:
                    // The summed getters build a new range on each call. The planned, unplanned
                    // and patch-continue entries return the range the bucket itself exposes.
                    return this.DirectCost;
                case NewAssetResultEntryComponentEnum.PenaltyCosts:
                    return this.PenaltyCost;
                case NewAssetResultEntryComponentEnum.DowntimeCosts:
                    return this.DowntimePenaltyCost;
                case NewAssetResultEntryComponentEnum.DowntimeDuration:
                    return this.DowntimeDuration;
                case NewAssetResultEntryComponentEnum.CustomCosts:
                    return this.CustomImpact;
                case NewAssetResultEntryComponentEnum.PlannedDirectCosts:
                    return this.PlannedCosts.DirectCost;
                case NewAssetResultEntryComponentEnum.PlannedPenaltyCosts:
                    return this.PlannedCosts.PerOccasionPenaltyCost;
                case NewAssetResultEntryComponentEnum.PlannedDowntimeCosts:
                    return this.PlannedCosts.DowntimePenaltyCost;
                case NewAssetResultEntryComponentEnum.SmoothCost:
                    return this.SmoothCost;
                case NewAssetResultEntryComponentEnum.LumpyCost:
                    return this.LumpyCost;
                case NewAssetResultEntryComponentEnum.OperatingCostAtReplacement:
                    return this.OperatingCostAtReplacement;
                case NewAssetResultEntryComponentEnum.UnplannedDirectCosts:
                    return this.UnplannedCosts.DirectCost;
                case NewAssetResultEntryComponentEnum.UnplannedPenaltyCosts:
                    return this.UnplannedCosts.PerOccasionPenaltyCost;
                case NewAssetResultEntryComponentEnum.UnplannedDowntimeCosts:
                    return this.UnplannedCosts.DowntimePenaltyCost;
                case NewAssetResultEntryComponentEnum.SurvivalPercent:
                    return this.SurvivalPercent;
                case NewAssetResultEntryComponentEnum.AverageAchievedLife:
                    return this.AverageAchievedLife;
                case NewAssetResultEntryComponentEnum.Mtbf:
                    return this.Mtbf;
                case NewAssetResultEntryComponentEnum.PatchContinueDirectCosts:
                    return this.PatchContinueCosts.DirectCost;
                case NewAssetResultEntryComponentEnum.PatchContinuePenaltyCosts:
                    return this.PatchContinueCosts.PerOccasionPenaltyCost;
                case NewAssetResultEntryComponentEnum.PatchContinueDowntimeCosts:
                    return this.PatchContinueCosts.DowntimePenaltyCost;
                case NewAssetResultEntryComponentEnum.FallingPerformance:
                    return this.FallingPerformanceCost;
                case NewAssetResultEntryComponentEnum.FallingPerformanceEfficiencyPercentage:
                    return this.FallingPerformanceEfficiencyPercentage;
                case NewAssetResultEntryComponentEnum.FallingPerformanceAtReplacement:
                    return this.FallingPerformanceAtReplacement;
                case NewAssetResultEntryComponentEnum.FallingPerformanceAtReplacementEfficiencyPercentage:
                    return this.FallingPerformanceAtReplacementEfficiencyPercentage;
                case NewAssetResultEntryComponentEnum.PlannedCostTotal:
                    return this.PlannedCosts.Total;
                case NewAssetResultEntryComponentEnum.OperatingCostTotal:
                    return this.OperatingCostTotal;
                case NewAssetResultEntryComponentEnum.ReliabilityTotal:
                    return this.RiskAndReliabilityTotal;
                case NewAssetResultEntryComponentEnum.EndOfLife:
                    return this.EndOfLifeCost;
                case NewAssetResultEntryComponentEnum.UnplannedEndOfLife:
                    return this.UnplannedEndOfLifeCosts;
                case NewAssetResultEntryComponentEnum.PlannedDirectLumpyCosts:
                    return this.PlannedCosts.DirectLumpyCost;
                case NewAssetResultEntryComponentEnum.PlannedPenaltyLumpyCosts:
                    return this.PlannedCosts.PenaltyLumpyCost;
                case NewAssetResultEntryComponentEnum.PlannedDowntimeLumpyCosts:
                    return this.PlannedCosts.DowntimeLumpyCost;
                default:
                    throw new ArgumentOutOfRangeException("Not valid result type.");
            }
        }

        /// <summary>
        /// Makes a deep copy by round-tripping the entry through XML serialization with the shared
        /// helper.
        /// </summary>
        public override object Clone()
        {
            return SerialisationUtils.XmlClone<LifespanCyclicResultsEntryDetached>(this);
        }

        /// <summary>
        /// Makes a deep copy through binary serialization, bound to this entry's Session. It passes
        /// through WriteObjectData and the deserialization constructor, so only serialized values
        /// reach the copy.
        /// </summary>
        public LifespanCyclicResultsEntryDetached CloneEntry()
        {
            return SerialisationUtils.BinaryClone<LifespanCyclicResultsEntryDetached>(this.Session, this, null, false);
        }
    }
}
