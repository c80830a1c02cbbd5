/*
 * Holds one pre-cyclic life result: a set of SampleRange cost figures (present values,
 * refurbishment values, a one-off end-of-life cost and planned cost ranges) for one interval. The
 * entry also derives combined costs by adding the patch-continue and unplanned parts, and exposes
 * the interval as a replacement period one higher. Constructors given the initialise flag create
 * every range as a zero sample, while the session-only constructor leaves them unset for
 * ReadObjectData to fill. WriteObjectData and ReadObjectData share one fixed field order on top of
 * the base layout. GetResult reads single expected values by enum, and
 * CloneAndConvertSensitivityToExpected builds a copy whose ranges hold one chosen sensitivity
 * value.
 */
using System;
using System.Linq;
using ALVERO.SALVO.Common;
using System.Xml.Serialization;
using DevExpress.Xpo;
using System.Runtime.Serialization;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Represents a full or partial life result for a single instance of an asset type for a given time
    /// in the future (interval) after some number of previous patches.
    /// </summary>
    [Serializable]
    [DeferredDeletion(false)]
    public class LifespanPreCyclicResultsEntry : LifespanResultsEntry, ICloneable, ISerializable
    {
        /// <summary>
        /// Back-reference to the owning results object. The owner's PreCyclicResults collection is
        /// marked Aggregated, so XPO ties this entry's lifetime to the owner. With
        /// DeferredDeletion(false) on the class, deleting an entry removes its row instead of
        /// marking it deleted.
        /// </summary>
        [Association]
        public LifespanPreCyclicResults LifespanPreCyclicResults;

        /// <summary>
        /// Separate association to the study, held alongside the owner link rather than reached
        /// through it.
        /// </summary>
        [Association]
        public LifespanStudy LifespanStudy;

        #region Constructors

        /// <summary>
        /// Compact debug text: the raw Interval after "@", the unplanned costs after "U" and the
        /// total after "Tot". This shows Interval, not the ReplacementPeriod shown in the UI, which
        /// is one higher.
        /// </summary>
        public override string ToString()
        {
            return string.Format("<LifespanPreCyclicResultsEntry>: @{0} U {1} Tot {2}", this.Interval, this.UnplannedCosts, this.Total);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public LifespanPreCyclicResultsEntry(bool initialise)
            : base(initialise)
        {
            // With the initialise flag, each range starts as a zero SampleRange in this entry's
            // session. Later readers such as GetResult and the cloning code can then call Expected
            // without meeting null. The session-only constructor skips this step.
            this.oneOffCost = new SampleRange(this.Session, 0);
            this.pV = new SampleRange(this.Session, 0);
            this.pvpc = new SampleRange(this.Session, 0);
            this.pVPremium = new SampleRange(this.Session, 0);
            this.refurbVPC1 = new SampleRange(this.Session, 0);
            this.refurbVPC2 = new SampleRange(this.Session, 0);
            this.refurbVREF = new SampleRange(this.Session, 0);
            this.refurbVF1 = new SampleRange(this.Session, 0);
            this.refurbVF2 = new SampleRange(this.Session, 0);
            this.refurbVR = new SampleRange(this.Session, 0);
            this.plannedDirectCostStAMP = new SampleRange(Session, 0);
            this.plannedPenaltyCostStAMP = new SampleRange(Session, 0);
            this.plannedDowntimeCostStAMP = new SampleRange(Session, 0);
            this.oneOffCostStAMP = new SampleRange(Session, 0);
            this.refurbCostStAMP = new SampleRange(Session, 0);
            // IsLoaded follows the flag, so an entry built with initialise false reports not
            // loaded even though its ranges were still created above.
            this.IsLoaded = initialise;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public LifespanPreCyclicResultsEntry(Session session) : base(session) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public LifespanPreCyclicResultsEntry(Session session, bool initialise)
            : base(session, initialise)
        {
            // Same set of ranges as the initialise-only constructor, but tied to the given
            // session. When adding a range, keep both lists in step with each other and with the
            // serialisation order.
            this.oneOffCost = new SampleRange(session, 0);
            this.pV = new SampleRange(session, 0);
            this.pvpc = new SampleRange(session, 0);
            this.pVPremium = new SampleRange(session, 0);
            this.refurbVPC1 = new SampleRange(session, 0);
            this.refurbVPC2 = new SampleRange(session, 0);
            this.refurbVREF = new SampleRange(session, 0);
            this.refurbVF1 = new SampleRange(session, 0);
            this.refurbVF2 = new SampleRange(session, 0);
            this.refurbVR = new SampleRange(session, 0);
            this.plannedDirectCostStAMP = new SampleRange(Session, 0);
            this.plannedPenaltyCostStAMP = new SampleRange(Session, 0);
            this.plannedDowntimeCostStAMP = new SampleRange(Session, 0);
            this.oneOffCostStAMP = new SampleRange(session, 0);
            this.refurbCostStAMP = new SampleRange(Session, 0);
            this.IsLoaded = initialise;
        }

        /// <summary>
        /// Serialisation GetObjectData.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Delegates to WriteObjectData so that ISerializable and any other caller of the
            // writer produce one identical field layout.
            WriteObjectData().AddToInfo(info);
        }

        public override SerializationWriter WriteObjectData()
        {
            // Base fields are written first, then this class's fields. ReadObjectData reads back
            // in exactly this order, so adding, removing or reordering a write needs the matching
            // change there.
            SerializationWriter writer = base.WriteObjectData();
            // Stores ReplacementPeriod, which is Interval plus one; for example, Interval 4 is
            // stored as 5.
            writer.Write(ReplacementPeriod);
            // The enum is stored as its integer value, so renumbering LifespanResultsTypeEnum
            // members would misread data that is already stored.
            writer.Write((int)ResultsType);
            writer.WriteObject(OneOffCost);
            writer.WriteObject(PV);
            writer.WriteObject(PVPC);
            writer.WriteObject(PVPremium);
            // The refurbishment ranges go out as VF1, VF2, VPC1, VPC2, VR, VREF, which is not
            // their declaration order. The reader follows this order, not the constructor's.
            writer.WriteObject(RefurbVF1);
            writer.WriteObject(RefurbVF2);
            writer.WriteObject(RefurbVPC1);
            writer.WriteObject(RefurbVPC2);
            writer.WriteObject(RefurbVR);
            writer.WriteObject(RefurbVREF);
            // The StAMP ranges are NonPersistent to XPO, yet they still travel through this
            // serialisation, so they survive a write and read even though no database column holds
            // them.
            writer.WriteObject(PlannedDirectCostStAMP);
            writer.WriteObject(PlannedPenaltyCostStAMP);
            writer.WriteObject(PlannedDowntimeCostStAMP);
            writer.WriteObject(RefurbCostStAMP);
            return writer;
        }

        /// <summary>
        /// Constructor for serialisation
        /// </summary>
        public LifespanPreCyclicResultsEntry(SerializationInfo info, StreamingContext ctxt)
            : this(ctxt.Context as Session)
        {
            // The chained constructor takes its session from the streaming context; if the context
            // is not a Session, the cast yields null and the entry is built with no session. That
            // constructor creates no ranges, so every range here comes from ReadObjectData.
            ReadObjectData(info, ctxt);
        }

        /// <summary>
        /// Load the data
        /// </summary>
        public override SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationReader reader = base.ReadObjectData(info, ctxt);
            // Assigning ReplacementPeriod sets Interval through its setter: a stored 5 gives
            // Interval 4. Any stored value below 1 gives Interval 0, so an Interval that was below
            // zero when written comes back as 0.
            this.ReplacementPeriod = reader.ReadDouble();
            // The cast performs no range check, so an unknown stored integer becomes an undefined
            // enum value instead of failing.
            this.ResultsType = (LifespanResultsTypeEnum)reader.ReadInt32();
            // Each range is read with this entry's session. If the stored object is not a
            // SampleRange, the "as" cast leaves the property null.
            this.OneOffCost = reader.ReadObject(this.Session) as SampleRange;
            this.PV = reader.ReadObject(this.Session) as SampleRange;
            this.PVPC = reader.ReadObject(this.Session) as SampleRange;
            this.PVPremium = reader.ReadObject(this.Session) as SampleRange;
            this.RefurbVF1 = reader.ReadObject(this.Session) as SampleRange;
            this.RefurbVF2 = reader.ReadObject(this.Session) as SampleRange;
            this.RefurbVPC1 = reader.ReadObject(this.Session) as SampleRange;
            this.RefurbVPC2 = reader.ReadObject(this.Session) as SampleRange;
            this.RefurbVR = reader.ReadObject(this.Session) as SampleRange;
            this.RefurbVREF = reader.ReadObject(this.Session) as SampleRange;
            this.PlannedDirectCostStAMP = reader.ReadObject(this.Session) as SampleRange;
            this.PlannedPenaltyCostStAMP = reader.ReadObject(this.Session) as SampleRange;
            this.PlannedDowntimeCostStAMP = reader.ReadObject(this.Session) as SampleRange;
            this.RefurbCostStAMP = reader.ReadObject(this.Session) as SampleRange;
            return reader;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Setters of the persistent ranges raise OnPropertyChanged with the property name and five
        /// true flags. Only replacing the whole range object is reported; changes made inside an
        /// existing range pass through no setter here.
        /// </summary>
        private SampleRange oneOffCost;
        /// <summary>
        /// The spend for the cost event that takes place at the very end of the
        /// asset life
        /// </summary>
        public SampleRange OneOffCost
        {
            get { return this.oneOffCost; }
            set
            {
                this.oneOffCost = value;
                this.OnPropertyChanged("OneOffCost", true, true, true, true, true);
            }
        }
        /// <summary>
        /// NonPersistent, and unlike OneOffCost its setter raises no change notification. The value
        /// is carried only by WriteObjectData and ReadObjectData and is set by the constructors and
        /// by CloneAndConvertSensitivityToExpected.
        /// </summary>
        [NonPersistent]
        public SampleRange PlannedDirectCostStAMP
        {
            get { return plannedDirectCostStAMP; }
            set { plannedDirectCostStAMP = value; }
        }
        SampleRange plannedDirectCostStAMP;
        [NonPersistent]
        public SampleRange PlannedPenaltyCostStAMP
        {
            get { return plannedPenaltyCostStAMP; }
            set { plannedPenaltyCostStAMP = value; }
        }
        SampleRange plannedPenaltyCostStAMP;
        [NonPersistent]
        public SampleRange PlannedDowntimeCostStAMP
        {
            get { return plannedDowntimeCostStAMP; }
            set { plannedDowntimeCostStAMP = value; }
        }
        SampleRange plannedDowntimeCostStAMP;
        SampleRange oneOffCostStAMP;

        [NonPersistent]
        public SampleRange RefurbCostStAMP
        {
            get { return refurbCostStAMP; }
            set { refurbCostStAMP = value; }
        }
        SampleRange refurbCostStAMP;

        private SampleRange pV;
        /// <summary>
        /// The PV cost
        /// </summary>
        public SampleRange PV
        {
            get { return this.pV; }
            set
            {
                this.pV = value;
                this.OnPropertyChanged("PV", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Persistent range with change notification, like PV; it is serialised directly after PV.
        /// </summary>
        private SampleRange pvpc;
        public SampleRange PVPC
        {
            get { return this.pvpc; }
            set { this.pvpc = value;
                this.OnPropertyChanged("PVPC", true, true, true, true, true);
            }
        }

        private SampleRange pVPremium;
        /// <summary>
        /// The PV premium
        /// </summary>
        public SampleRange PVPremium
        {
            get { return this.pVPremium; }
            set {
                this.pVPremium = value;
                this.OnPropertyChanged("PVPremium", true, true, true, true, true);
            }
        }

        private SampleRange refurbVPC1;
        /// <summary>
        /// The PV premium on the first or only refurbishing cycle
        /// </summary>
        public SampleRange RefurbVPC1
        {
            get { return this.refurbVPC1; }
            set
            {
                this.refurbVPC1 = value;
                this.OnPropertyChanged("RefurbVPC1", true, true, true, true, true);
            }
        }

        private SampleRange refurbVPC2;
        /// <summary>
        /// The PV premium on the second refurbishing cycle
        /// </summary>
        public SampleRange RefurbVPC2
        {
            get { return this.refurbVPC2; }
            set
            {
                this.refurbVPC2 = value;
                this.OnPropertyChanged("RefurbVPC2", true, true, true, true, true);
            }
        }

        private SampleRange refurbVREF;
        /// <summary>
        /// The PV of the end of life refurbishing cost, assuming one or two cycles
        /// </summary>
        public SampleRange RefurbVREF
        {
            get { return this.refurbVREF; }
            set
            {
                this.refurbVREF = value;
                this.OnPropertyChanged("RefurbVREF", true, true, true, true, true);
            }
        }

        private SampleRange refurbVF1;
        /// <summary>
        /// The future value of the end of life refurbishing cost in 
        /// real terms that occurs at the end of the first cycle
        /// </summary>
        public SampleRange RefurbVF1
        {
            get { return this.refurbVF1; }
            set
            {
                this.refurbVF1 = value;
                this.OnPropertyChanged("RefurbVF1", true, true, true, true, true);
            }
        }

        private SampleRange refurbVF2;
        /// <summary>
        /// The future value of the end of life refurbishing cost in 
        /// real terms that occurs at the end of the second cycle
        /// </summary>
        public SampleRange RefurbVF2
        {
            get { return this.refurbVF2; }
            set
            {
                this.refurbVF2 = value;
                this.OnPropertyChanged("RefurbVF2", true, true, true, true, true);
            }
        }

        private SampleRange refurbVR;
        /// <summary>
        /// The future value of the refurbishing premium in real terms that occurs
        /// at the end of cycle two
        /// </summary>
        public SampleRange RefurbVR
        {
            get { return this.refurbVR; }
            set
            {
                this.refurbVR = value;
                this.OnPropertyChanged("RefurbVR", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Computed on every read, never stored: the sum of the patch-continue and unplanned custom
        /// impacts, each converted with ForCalc before adding.
        /// </summary>
        public override SampleRangeCalc CustomImpact
        {
            get
            {
                return PatchContinueCosts.CustomImpact.ForCalc() + UnplannedCosts.CustomImpact.ForCalc();
            }
        }
        /// <summary>
        /// Same pattern: patch-continue direct cost plus unplanned direct cost.
        /// </summary>
        public override SampleRangeCalc DirectCost
        {
            get
            {
                return PatchContinueCosts.DirectCost.ForCalc() + UnplannedCosts.DirectCost.ForCalc();
            }
        }
        /// <summary>
        /// Same pattern for downtime penalty: patch-continue part plus unplanned part.
        /// </summary>
        public override SampleRangeCalc DowntimePenaltyCost
        {
            get
            {
                return PatchContinueCosts.DowntimePenaltyCost.ForCalc() + UnplannedCosts.DowntimePenaltyCost.ForCalc();
            }
        }
        /// <summary>
        /// Combined penalty cost of the two parts; GetResult's PenaltyCosts case reads this sum.
        /// </summary>
        public override SampleRangeCalc PenaltyCost
        {
            get
            {
                return PatchContinueCosts.PenaltyCost + UnplannedCosts.PenaltyCost;
            }
        }
        /// <summary>
        /// Per-occasion penalty of both parts. GetResult's unplanned and patch-continue penalty
        /// cases read the per-occasion component of each part rather than its PenaltyCost.
        /// </summary>
        public override SampleRangeCalc PerOccasionPenaltyCost
        {
            get
            {
                return PatchContinueCosts.PerOccasionPenaltyCost.ForCalc() + UnplannedCosts.PerOccasionPenaltyCost.ForCalc();
            }
        }
        /// <summary>
        /// Risk and reliability summary.
        /// </summary>
        public SampleRangeCalc RiskAndReliabilityTotal
        {
            // Adds only the patch-continue and unplanned totals; GetResult returns this for
            // ReliabilityTotal.
            get { return PatchContinueCosts.Total + UnplannedCosts.Total; }
        }
        /// <summary>
        /// The interval (time in future) which will be the optimum replacement period
        /// for an asset patched now (with no previous patches) and replaced at the
        /// end of this interval.
        /// </summary>
        public double ReplacementPeriod
        {
            // The replacement period is one more than the interval: Interval 0 gives 1 and
            // Interval 4 gives 5.
            get
            {
                return Interval + 1;
            }

            set
            {
                // Values of 1 or more round-trip exactly (7.5 sets Interval 6.5 and reads back
                // 7.5). Anything below 1 clamps to Interval 0, so setting 0.5 then reading gives
                // 1.
                if (value >= 1)
                {
                    Interval = value - 1;
                }
                else
                {
                    Interval = 0;
                }
            }
        }

        public override string DisplayInterval
        {
            // The three run-to-failure result types show LifespanStudy.RTFTerm instead of a
            // number. Every other type shows ReplacementPeriod passed through HybridRound, so the
            // UI never shows the raw interval.
            get { return (this.ResultsType == LifespanResultsTypeEnum.RTFMin || this.ResultsType == LifespanResultsTypeEnum.RTFExpected || this.ResultsType == LifespanResultsTypeEnum.RTFMax) ? ALVERO.SALVO.Lifespan.LifespanStudy.RTFTerm : MathTools.HybridRound(ReplacementPeriod, 5, 3).ToString(); }
        }

        /// <summary>
        /// UI positioning uses the replacement period, matching DisplayInterval.
        /// </summary>
        public override double IntervalForUI { get { return ReplacementPeriod; } }

        #endregion

        #region Public Methods

        /// <summary>
        /// Get a result according to its type
        /// </summary>    
        /// <param name="resultType">Result type</param>
        /// <returns>Result</returns>
        public double GetResult(CurrentAssetResultEntryComponentEnum resultType)
        {
            // Each case returns the Expected value of the matching range. The exceptions are
            // Interval and PlannedReplacementPeriod, which return plain numbers: the raw interval,
            // and the same value plus one.
            switch (resultType)
            {
                case CurrentAssetResultEntryComponentEnum.Interval:
                    return this.Interval;
                case CurrentAssetResultEntryComponentEnum.PlannedReplacementPeriod:
                    return this.ReplacementPeriod;
                case CurrentAssetResultEntryComponentEnum.Total:
                    return this.Total.Expected;
                case CurrentAssetResultEntryComponentEnum.DirectCosts:
                    return this.DirectCost.Expected;
                case CurrentAssetResultEntryComponentEnum.PenaltyCosts:
                    return this.PenaltyCost.Expected;
                case CurrentAssetResultEntryComponentEnum.DowntimeCosts:
                    return this.DowntimePenaltyCost.Expected;
                case CurrentAssetResultEntryComponentEnum.DowntimeDuration:
                    return this.DowntimeDuration.Expected;
                case CurrentAssetResultEntryComponentEnum.CustomCosts:
                    return this.CustomImpact.Expected;
                case CurrentAssetResultEntryComponentEnum.SmoothCost:
                    return this.SmoothCost.Expected;
                case CurrentAssetResultEntryComponentEnum.LumpyCost:
                    return this.LumpyCost.Expected;
                case CurrentAssetResultEntryComponentEnum.OperatingCostAtReplacement:
                    return this.OperatingCostAtReplacement.Expected;
                // The unplanned penalty case reads PerOccasionPenaltyCost of the unplanned part,
                // whereas PenaltyCosts above reads the combined PenaltyCost.
                case CurrentAssetResultEntryComponentEnum.UnplannedDirectCosts:
                    return this.UnplannedCosts.DirectCost.Expected;
                case CurrentAssetResultEntryComponentEnum.UnplannedPenaltyCosts:
                    return this.UnplannedCosts.PerOccasionPenaltyCost.Expected;
                case CurrentAssetResultEntryComponentEnum.UnplannedDowntimeCosts:
                    return this.UnplannedCosts.DowntimePenaltyCost.Expected;
                case CurrentAssetResultEntryComponentEnum.SurvivalPercent:
                    return this.SurvivalPercent.Expected;
                case CurrentAssetResultEntryComponentEnum.AverageAchievedLife:
                    return this.AverageAchievedLife.Expected;
                case CurrentAssetResultEntryComponentEnum.Mtbf:
                    return this.Mtbf.Expected;
                case CurrentAssetResultEntryComponentEnum.PatchContinueDirectCosts:
                    return this.PatchContinueCosts.DirectCost.Expected;
                case CurrentAssetResultEntryComponentEnum.PatchContinuePenaltyCosts:
                    return this.PatchContinueCosts.PerOccasionPenaltyCost.Expected;
                case CurrentAssetResultEntryComponentEnum.PatchContinueDowntimeCosts:
                    return this.PatchContinueCosts.DowntimePenaltyCost.Expected;
                case CurrentAssetResultEntryComponentEnum.FallingPerformance:
                    return this.FallingPerformanceCost.Expected;
                case CurrentAssetResultEntryComponentEnum.FallingPerformanceEfficiencyPercentage:
                    return this.FallingPerformanceEfficiencyPercentage.Expected;
                case CurrentAssetResultEntryComponentEnum.FallingPerformanceAtReplacement:
                    return this.FallingPerformanceAtReplacement.Expected;
                case CurrentAssetResultEntryComponentEnum.FallingPerformanceAtReplacementEfficiencyPercentage:
                    return this.FallingPerformanceAtReplacementEfficiencyPercentage.Expected;
                case CurrentAssetResultEntryComponentEnum.OperatingCostTotal:
                    return this.OperatingCostTotal.Expected;
                // ReliabilityTotal is the sum of the patch-continue and unplanned totals, computed
                // afresh.
                case CurrentAssetResultEntryComponentEnum.ReliabilityTotal:
                    return this.RiskAndReliabilityTotal.Expected;
                case CurrentAssetResultEntryComponentEnum.PV:
                    return this.PV.Expected;
                case CurrentAssetResultEntryComponentEnum.RefurbVRef:
                    return this.RefurbVREF.Expected;
                case CurrentAssetResultEntryComponentEnum.OneOffCost:
                    return this.OneOffCost.Expected;
                case CurrentAssetResultEntryComponentEnum.EndOfLifeCost:
                    return this.EndOfLifeCost.Expected;
                case CurrentAssetResultEntryComponentEnum.UnplannedEndOfLife:
                    return this.UnplannedEndOfLifeCosts.Expected;
                // These four cases read NonPersistent StAMP ranges. On an entry built by the
                // session-only constructor they stay null until assigned, and Expected cannot be
                // read from them then.
                case CurrentAssetResultEntryComponentEnum.PlannedDirectCosts:
                    return this.PlannedDirectCostStAMP.Expected;
                case CurrentAssetResultEntryComponentEnum.PlannedPenaltyCosts:
                    return this.PlannedPenaltyCostStAMP.Expected;
                case CurrentAssetResultEntryComponentEnum.PlannedDowntimeCosts:
                    return this.PlannedDowntimeCostStAMP.Expected;
                case CurrentAssetResultEntryComponentEnum.RefurbCost:
                    return this.RefurbCostStAMP.Expected;
                // Any enum member not listed here throws, including members added later, so each
                // new member needs its own case.
                default:
                    throw new ArgumentOutOfRangeException("Not valid result type.");
            }
        }

        /// <summary>
        /// Standard clone
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Uses the XML-based clone helper and returns object, as ICloneable requires;
            // CloneEntry instead uses the binary helper and this entry's session.
            LifespanPreCyclicResultsEntry entry = SerialisationUtils.XmlClone(this);
            return entry;
        }

        public LifespanPreCyclicResultsEntry CloneEntry()
        {
            // Binary clone made in this entry's session, returned already typed as an entry so
            // callers need no cast.
            LifespanPreCyclicResultsEntry entry
                = SerialisationUtils.BinaryClone<LifespanPreCyclicResultsEntry>(base.Session, this);
            return entry;
        }

        /// <summary>
        /// Copy the sensitivity results into the expected results.
        /// </summary>
        /// <param name="valueTypeToConvert">Indicates whether we are
        /// setting the expected results from the P-50, P-90 or P-10 sensitivity
        /// results.</param>
        public LifespanPreCyclicResultsEntry CloneAndConvertSensitivityToExpected(SampleRangeValueType valueTypeToConvert)
        {
            // The entry is built with initialise true, so every range exists as a zero sample.
            // Ranges not converted below stay zero in the copy.
            LifespanPreCyclicResultsEntry newEntry = new LifespanPreCyclicResultsEntry(base.Session, true);
            // The base converts its own ranges into newEntry first. The lines below then cover
            // this class's ranges plus the base-declared EndOfLifeCost and EndOfLifeNPV.
            base.CloneAndConvertToSingle(valueTypeToConvert, newEntry);
            // ResultsType is copied unchanged, so the copy's DisplayInterval chooses between the
            // run-to-failure term and the rounded period exactly as the source does.
            newEntry.ResultsType = this.ResultsType;

            // Each CloneAndConvertToSingle result replaces a zero range that the constructor
            // created, so the copy holds the selected sensitivity value for every range listed
            // here.
            newEntry.EndOfLifeCost = this.EndOfLifeCost.CloneAndConvertToSingle(valueTypeToConvert);
            newEntry.EndOfLifeNPV = this.EndOfLifeNPV.CloneAndConvertToSingle(valueTypeToConvert);
            newEntry.OneOffCost = this.OneOffCost.CloneAndConvertToSingle(valueTypeToConvert);
            newEntry.PV = this.PV.CloneAndConvertToSingle(valueTypeToConvert);
            newEntry.PVPC = this.PVPC.CloneAndConvertToSingle(valueTypeToConvert);
            newEntry.PVPremium = this.PVPremium.CloneAndConvertToSingle(valueTypeToConvert);
            newEntry.RefurbVF1 = this.RefurbVF1.CloneAndConvertToSingle(valueTypeToConvert);
            newEntry.RefurbVF2 = this.RefurbVF2.CloneAndConvertToSingle(valueTypeToConvert);
            newEntry.RefurbVPC1 = this.RefurbVPC1.CloneAndConvertToSingle(valueTypeToConvert);
            newEntry.RefurbVPC2 = this.RefurbVPC2.CloneAndConvertToSingle(valueTypeToConvert);
            newEntry.RefurbVR = this.RefurbVR.CloneAndConvertToSingle(valueTypeToConvert);
            newEntry.RefurbVREF = this.RefurbVREF.CloneAndConvertToSingle(valueTypeToConvert);
            // The NonPersistent StAMP ranges are converted too, so GetResult on the copy returns
            // converted planned and refurbishment values.
            newEntry.PlannedDirectCostStAMP = this.PlannedDirectCostStAMP.CloneAndConvertToSingle(valueTypeToConvert);
            newEntry.PlannedPenaltyCostStAMP = this.PlannedPenaltyCostStAMP.CloneAndConvertToSingle(valueTypeToConvert);
            newEntry.PlannedDowntimeCostStAMP = this.PlannedDowntimeCostStAMP.CloneAndConvertToSingle(valueTypeToConvert);
            newEntry.RefurbCostStAMP = this.RefurbCostStAMP.CloneAndConvertToSingle(valueTypeToConvert);
            return newEntry;
        }

        #endregion
    }
}
