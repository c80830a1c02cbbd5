/*
 * Holds the results for one time point of a lifespan study as sampled ranges (SampleRange and
 * CostResult) and exposes them as properties that raise change notifications for XPO. The abstract
 * base class holds the shared metrics, creates them in CommonInitialise, and writes and reads them
 * in one fixed order through WriteObjectData and ReadObjectData; the cyclic subclass appends its
 * own three values after the base ones. Cost aggregates such as DirectCost are not stored: they
 * are summed on demand from the planned, patch-continue and unplanned CostResult buckets, so the
 * setters of those buckets raise change events for the aggregates too. CloneAndConvertToSingle
 * copies the ranges into another entry reduced to one value type, and GetResult returns the
 * expected value of a chosen component.
 */
using System;
using System.Runtime.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Common;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Lifespan
{
    [Serializable()]
    public abstract class LifespanResultsEntry : TimePointResult, ISerializable
    {
        #region Member variables
        /// <summary>
        /// Protected so subclasses can reach the backing range directly. The public DirectCost and
        /// PenaltyCost properties are computed aggregates and do not read this field.
        /// </summary>
        protected SampleRange directCost;
        protected SampleRange penaltyCost;
        private SampleRange smoothCost;
        private SampleRange lumpyCost;
        private SampleRange fallingPerformanceCost;
        private SampleRange fallingPerformanceEfficiency;
        private SampleRange fallingPerformanceAtReplacementEfficiency;
        private SampleRange fallingPerformanceAtReplacement;
        /// <summary>
        /// Unplanned and patch-continue costs are CostResult buckets rather than single ranges,
        /// because each one splits into direct, penalty, downtime and custom parts that the
        /// aggregate properties sum.
        /// </summary>
        private CostResult unplannedCosts;
        private CostResult patchContinueCosts;
        private SampleRange survivalProbability;
        private SampleRange averageAchievedLife;
        private SampleRange downtimeDuration;
        private SampleRange operatingCostAtReplacement;
        private SampleRange endOfLifeCost;
        private SampleRange mtbf;
        private SampleRange endOfLifeNPV;
        private SampleRange eac;
        private SampleRange unplannedEndOfLifeCosts;
        /// <summary>
        /// Marks this row as a run-to-failure case (RTFMin, RTFExpected or RTFMax) or a normal
        /// interval. IsRTF and DisplayInterval branch on it.
        /// </summary>
        private LifespanResultsTypeEnum resultsType;
        private bool isRefurb;
        #endregion

        #region Abstract classes
        /// <summary>
        /// NonPersistent keeps XPO from storing this derived value. Each override computes it again
        /// on every read from the cost buckets, so it is never stale.
        /// </summary>
        [NonPersistent]
        public abstract SampleRangeCalc CustomImpact
        {
            get;
        }
        [NonPersistent]
        public abstract SampleRangeCalc DirectCost
        {
            get;
        }
        [NonPersistent]
        public abstract SampleRangeCalc PenaltyCost
        {
            get;
        }
        [NonPersistent]
        public abstract SampleRangeCalc DowntimePenaltyCost
        {
            get;
        }
        [NonPersistent]
        public abstract SampleRangeCalc PerOccasionPenaltyCost
        {
            get;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every range field null. It is meant for XPO loading and for the deserialization
        /// constructor, which fills the fields through ReadObjectData; code that reads properties
        /// after using only this constructor will see nulls.
        /// </summary>
        protected LifespanResultsEntry(Session session) : base(session)
        {
        }

        /// <summary>
        /// Creates all ranges without passing a session, so this.Session is whatever the
        /// parameterless base constructor left. The fields are created before IsLoaded is set, so
        /// the flag is set last, on an object whose fields are already filled.
        /// </summary>
        protected LifespanResultsEntry(bool initialise)
        {
            CommonInitialise();

            patchContinueCosts = new CostResult(this.Session, true);
            unplannedCosts = new CostResult(this.Session, true);

            base.IsLoaded = initialise;
        }

        /// <summary>
        /// Same as the bool-only constructor, but the new ranges and cost buckets are tied to the
        /// given session.
        /// </summary>
        protected LifespanResultsEntry(Session session, bool initialise) : base(session)
        {
            CommonInitialise();
            patchContinueCosts = new CostResult(session, true);    
            unplannedCosts = new CostResult(session, true);
            base.IsLoaded = initialise;
        }

        /// <summary>
        /// Seeds every base range. SurvivalProbability starts at 1 while the others start at 0, and
        /// EAC uses the overload without a starting value. The cost buckets are not created here;
        /// each constructor creates them itself.
        /// </summary>
        private void CommonInitialise()
        {
            directCost = new SampleRange(this.Session, 0);
            penaltyCost = new SampleRange(this.Session, 0);
            smoothCost = new SampleRange(this.Session, 0);
            lumpyCost = new SampleRange(this.Session, 0);
            fallingPerformanceCost = new SampleRange(this.Session, 0);
            fallingPerformanceEfficiency = new SampleRange(this.Session, 0);
            fallingPerformanceAtReplacement = new SampleRange(this.Session, 0);
            fallingPerformanceAtReplacementEfficiency = new SampleRange(this.Session, 0);
            survivalProbability = new SampleRange(this.Session, 1);
            averageAchievedLife = new SampleRange(this.Session, 0);
            downtimeDuration = new SampleRange(this.Session, 0);
            operatingCostAtReplacement = new SampleRange(this.Session, 0);
            endOfLifeCost = new SampleRange(this.Session, 0);
            mtbf = new SampleRange(this.Session, 0);
            endOfLifeNPV = new SampleRange(this.Session, 0);
            eac = new SampleRange(this.Session);
            unplannedEndOfLifeCosts = new SampleRange(this.Session, 0);
        }

        /// <summary>
        /// ISerializable entry point. It builds the full payload, base fields first, then copies it
        /// into the SerializationInfo.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            WriteObjectData().AddToInfo(info);
        }

        /// <summary>
        /// The write order here is the read order in ReadObjectData, field for field, after the
        /// base class's own fields. Adding, removing or reordering a field in only one of the two
        /// methods shifts every later read onto the wrong value.
        /// </summary>
        public override SerializationWriter WriteObjectData()
        {
            SerializationWriter info = base.WriteObjectData();
            // The two scalars go first, and the enum is written as an int so ReadObjectData can
            // cast it back with ReadInt32.
            info.Write(IsRefurb);
            info.Write((int)ResultsType);
            info.WriteObject(AverageAchievedLife);
            info.WriteObject(DowntimeDuration);
            info.WriteObject(EAC);
            info.WriteObject(EndOfLifeCost);
            info.WriteObject(EndOfLifeNPV);
            info.WriteObject(FallingPerformanceAtReplacement);
            info.WriteObject(FallingPerformanceAtReplacementEfficiency);
            info.WriteObject(FallingPerformanceCost);
            info.WriteObject(FallingPerformanceEfficiency);
            info.WriteObject(LumpyCost);
            info.WriteObject(Mtbf);
            info.WriteObject(OperatingCostAtReplacement);
            info.WriteObject(PatchContinueCosts);
            info.WriteObject(SmoothCost);
            info.WriteObject(SurvivalProbability);
            info.WriteObject(UnplannedCosts);
            info.WriteObject(UnplannedEndOfLifeCosts);
            return info;
        }

        /// <summary>
        /// Deserialization constructor. The XPO session travels in StreamingContext.Context; if the
        /// context is not a Session, the "as" cast hands a null session to the base.
        /// </summary>
        protected LifespanResultsEntry(SerializationInfo info, StreamingContext ctxt) :
            this(ctxt.Context as Session)
        {
            // The session constructor leaves the fields null, so this read is what fills them.
            ReadObjectData(info, ctxt);
        }

        /// <summary>
        /// Reads through the property setters, so each value also raises its change notification.
        /// Each "as" cast yields null rather than throwing when the stored object is of another
        /// type, which is how an order mismatch with WriteObjectData shows up.
        /// </summary>
        public override SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationReader reader = base.ReadObjectData(info, ctxt);
            this.IsRefurb = reader.ReadBoolean();
            this.ResultsType = (LifespanResultsTypeEnum)reader.ReadInt32();
            this.AverageAchievedLife = reader.ReadObject(this.Session) as SampleRange;
            this.DowntimeDuration = reader.ReadObject(this.Session) as SampleRange;
            this.EAC = reader.ReadObject(this.Session) as SampleRange;
            this.EndOfLifeCost = reader.ReadObject(this.Session) as SampleRange;
            this.EndOfLifeNPV = reader.ReadObject(this.Session) as SampleRange;
            this.FallingPerformanceAtReplacement = reader.ReadObject(this.Session) as SampleRange;
            this.FallingPerformanceAtReplacementEfficiency = reader.ReadObject(this.Session) as SampleRange;
            this.FallingPerformanceCost = reader.ReadObject(this.Session) as SampleRange;
            this.FallingPerformanceEfficiency = reader.ReadObject(this.Session) as SampleRange;
            this.LumpyCost = reader.ReadObject(this.Session) as SampleRange;
            this.Mtbf = reader.ReadObject(this.Session) as SampleRange;
            this.OperatingCostAtReplacement = reader.ReadObject(this.Session) as SampleRange;
            this.PatchContinueCosts = reader.ReadObject(this.Session) as CostResult;
            this.SmoothCost = reader.ReadObject(this.Session) as SampleRange;
            this.SurvivalProbability = reader.ReadObject(this.Session) as SampleRange;
            this.UnplannedCosts = reader.ReadObject(this.Session) as CostResult;
            this.UnplannedEndOfLifeCosts = reader.ReadObject(this.Session) as SampleRange;
            return reader;
        }
        #endregion

        /// <summary>
        /// The setter raises a notification only when the value actually changes, unlike the other
        /// setters in this class.
        /// </summary>
        public LifespanResultsTypeEnum ResultsType
        {
            get
            {
                return resultsType;
            }
            set
            {
                if (resultsType != value)
                {
                    resultsType = value;
                    this.OnPropertyChanged(nameof(ResultsType));
                }
            }
        }

        /// <summary>
        /// True only when the requested value type and the run-to-failure variant agree. For
        /// example, mode Expected with ResultsType RTFExpected returns true, while mode Expected
        /// with RTFMin returns false.
        /// </summary>
        public bool IsRTF(SampleRangeValueType mode)
        {
            if (mode == SampleRangeValueType.Min && ResultsType == LifespanResultsTypeEnum.RTFMin)
                return true;
            if (mode == SampleRangeValueType.Expected && ResultsType == LifespanResultsTypeEnum.RTFExpected)
                return true;
            return (mode == SampleRangeValueType.Max && ResultsType == LifespanResultsTypeEnum.RTFMax);
        }

        /// <summary>
        /// Any of the three run-to-failure types shows the study's RTF term instead of a number.
        /// Every other type shows Interval, rounded by MathTools.HybridRound with arguments 5 and
        /// 3.
        /// </summary>
        public virtual string DisplayInterval
        {
            get
            {
                if (ResultsType == LifespanResultsTypeEnum.RTFMin || ResultsType == LifespanResultsTypeEnum.RTFExpected || ResultsType == LifespanResultsTypeEnum.RTFMax)
                    return LifespanStudy.RTFTerm;
                return MathTools.HybridRound(Interval, 5, 3).ToString();
            }
        }

        /// <summary>
        /// The setter raises a notification on every assignment, even when the value is unchanged.
        /// </summary>
        public bool IsRefurb
        {
            get { return isRefurb; }
            set { isRefurb = value; OnPropertyChanged(nameof(IsRefurb)); }
        }

        #region DC Reliability

        /// <summary>
        /// Setting a new bucket changes every aggregate summed from it, so the setter also notifies
        /// CustomImpact, DirectCost, DowntimePenaltyCost, PenaltyCost and PerOccasionPenaltyCost.
        /// Four of these are string literals, so renaming those properties needs a matching edit
        /// here.
        /// </summary>
        public CostResult UnplannedCosts
        {
            get
            {
                return unplannedCosts;
            }
            set
            {
                unplannedCosts = value;
                OnPropertyChanged(nameof(UnplannedCosts));
                OnPropertyChanged(nameof(CustomImpact));
                OnPropertyChanged("DirectCost");
                OnPropertyChanged("DowntimePenaltyCost");
                OnPropertyChanged("PenaltyCost");
                OnPropertyChanged("PerOccasionPenaltyCost");
            }
        }

        /// <summary>
        /// Raises the same aggregate notifications as UnplannedCosts, because the aggregates
        /// include this bucket as well.
        /// </summary>
        public CostResult PatchContinueCosts
        {
            get
            {
                return patchContinueCosts;
            }
            set
            {
                patchContinueCosts = value;
                OnPropertyChanged(nameof(PatchContinueCosts));
                OnPropertyChanged(nameof(CustomImpact));
                OnPropertyChanged("DirectCost");
                OnPropertyChanged("DowntimePenaltyCost");
                OnPropertyChanged("PenaltyCost");
                OnPropertyChanged("PerOccasionPenaltyCost");
            }
        }

        public SampleRange SmoothCost
        {
            get
            {
                return smoothCost;
            }
            set
            {
                smoothCost = value;
                OnPropertyChanged(nameof(SmoothCost));
            }
        }

        public SampleRange LumpyCost
        {
            get
            {
                return lumpyCost;
            }
            set
            {
                lumpyCost = value;
                OnPropertyChanged(nameof(LumpyCost));
            }
        }
        /// <summary>
        /// Computed on each read from the two operating-cost parts through ForCalc, so it changes
        /// whenever SmoothCost or LumpyCost is replaced. It throws if either is null.
        /// </summary>
        public SampleRangeCalc OperatingCostTotal
        {
            get
            {
                return SmoothCost.ForCalc() + LumpyCost.ForCalc();
            }
        }

        public SampleRange FallingPerformanceCost
        {
            get
            {
                return fallingPerformanceCost;
            }
            set
            {
                fallingPerformanceCost = value;
                OnPropertyChanged(nameof(FallingPerformanceCost));
            }
        }

        public SampleRange FallingPerformanceAtReplacement
        {
            get
            {
                return fallingPerformanceAtReplacement;
            }
            set
            {
                fallingPerformanceAtReplacement = value;
                OnPropertyChanged(nameof(FallingPerformanceAtReplacement));
            }
        }

        /// <summary>
        /// The setter notifies only the derived percentage property, not this property's own name.
        /// </summary>
        public SampleRange FallingPerformanceAtReplacementEfficiency
        {
            get
            {
                return fallingPerformanceAtReplacementEfficiency;
            }
            set
            {
                fallingPerformanceAtReplacementEfficiency = value;
                OnPropertyChanged(nameof(FallingPerformanceAtReplacementEfficiencyPercentage));
            }
        }

        /// <summary>
        /// As with the at-replacement efficiency, the setter notifies only
        /// FallingPerformanceEfficiencyPercentage.
        /// </summary>
        public SampleRange FallingPerformanceEfficiency
        {
            get
            {
                return fallingPerformanceEfficiency;
            }
            set
            {
                fallingPerformanceEfficiency = value;
                OnPropertyChanged(nameof(FallingPerformanceEfficiencyPercentage));

            }
        }

        /// <summary>
        /// The fraction scaled to a percentage: 0.85 becomes 85. XmlIgnore and NonPersistent keep
        /// this derived value out of XML clones and the database.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public SampleRangeCalc FallingPerformanceAtReplacementEfficiencyPercentage
        {
            get
            {
                return fallingPerformanceAtReplacementEfficiency.ForCalc() * 100.0;
            }
        }

        [NonPersistent, XmlIgnore]
        public SampleRangeCalc FallingPerformanceEfficiencyPercentage
        {
            get
            {
                return fallingPerformanceEfficiency.ForCalc() * 100.0;
            }
        }

        /// <summary>
        /// Stored as a fraction. The setter also notifies SurvivalPercent, which is derived from
        /// it.
        /// </summary>
        public SampleRange SurvivalProbability
        {
            get
            {
                return survivalProbability;
            }
            set
            {
                survivalProbability = value;
                OnPropertyChanged(nameof(SurvivalProbability));
                OnPropertyChanged(nameof(SurvivalPercent));
            }
        }

        /// <summary>
        /// Probability times 100, so the seeded value of 1 shows as 100.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public SampleRangeCalc SurvivalPercent
        {
            get
            {
                return survivalProbability.ForCalc() * 100.0;
            }
        }

        public SampleRange AverageAchievedLife
        {
            get
            {
                return averageAchievedLife;
            }
            set
            {
                averageAchievedLife = value;
                OnPropertyChanged(nameof(AverageAchievedLife));
            }
        }

        public SampleRange DowntimeDuration
        {
            get
            {
                return downtimeDuration;
            }
            set
            {
                downtimeDuration = value;
                OnPropertyChanged(nameof(DowntimeDuration));
            }
        }

        public SampleRange OperatingCostAtReplacement
        {
            get
            {
                return operatingCostAtReplacement;
            }
            set
            {
                operatingCostAtReplacement = value;
                OnPropertyChanged(nameof(OperatingCostAtReplacement));
            }
        }

        public SampleRange EndOfLifeCost
        {
            get
            {
                return endOfLifeCost;
            }
            set
            {
                endOfLifeCost = value;
                OnPropertyChanged(nameof(EndOfLifeCost));
            }
        }

        public SampleRange UnplannedEndOfLifeCosts
        {
            get
            {
                return unplannedEndOfLifeCosts;
            }
            set
            {
                unplannedEndOfLifeCosts = value;
                OnPropertyChanged(nameof(UnplannedEndOfLifeCosts));
            }
        }

        public SampleRange Mtbf
        {
            get
            {
                return mtbf;
            }
            set
            {
                mtbf = value;
                OnPropertyChanged(nameof(Mtbf));
            }
        }

        public SampleRange EndOfLifeNPV
        {
            get
            {
                return endOfLifeNPV;
            }
            set
            {
                endOfLifeNPV = value;
                OnPropertyChanged(nameof(EndOfLifeNPV));
            }
        }

        public SampleRange EAC
        {
            get
            {
                return eac;
            }
            set
            {
                eac = value;
                OnPropertyChanged(nameof(EAC));
            }
        }

        #endregion
        #region Methods
        #region Import / Export
        /// <summary>
        /// Copies this entry into a target created by the caller, reducing each range to the single
        /// value type given. Total is assigned twice, so its second assignment is the one that
        /// remains.
        /// </summary>
        public virtual void CloneAndConvertToSingle(SampleRangeValueType valueTypeToConvert, LifespanResultsEntry targetResults)
        {
            // Interval is a plain number and is copied as it is.
            targetResults.Interval = Interval;
            targetResults.Total = Total.CloneAndConvertToSingle(valueTypeToConvert);

            targetResults.AverageAchievedLife = this.AverageAchievedLife.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.DowntimeDuration = this.DowntimeDuration.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.EndOfLifeCost = this.EndOfLifeCost.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.EndOfLifeNPV = this.EndOfLifeNPV.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.FallingPerformanceCost = this.FallingPerformanceCost.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.FallingPerformanceAtReplacement = this.FallingPerformanceAtReplacement.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.FallingPerformanceAtReplacementEfficiency = this.FallingPerformanceAtReplacementEfficiency.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.FallingPerformanceEfficiency = this.FallingPerformanceEfficiency.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.LumpyCost = this.LumpyCost.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.Mtbf = this.Mtbf.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.OperatingCostAtReplacement = this.OperatingCostAtReplacement.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.PatchContinueCosts = this.PatchContinueCosts.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.SmoothCost = this.SmoothCost.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.SurvivalProbability = this.SurvivalProbability.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.Total = this.Total.CloneAndConvertToSingle(valueTypeToConvert);
            // Assigning through the UnplannedCosts and PatchContinueCosts setters also raises the
            // aggregate notifications on the target.
            targetResults.UnplannedCosts = this.UnplannedCosts.CloneAndConvertToSingle(valueTypeToConvert);
            // Unlike the other lines, this one is null-conditional: a null UnplannedEndOfLifeCosts
            // leaves null on the target rather than throwing.
            targetResults.UnplannedEndOfLifeCosts = this.UnplannedEndOfLifeCosts?.CloneAndConvertToSingle(valueTypeToConvert);
         }
        #endregion
        #endregion
    }

    /// <summary>
    /// Results row for a cyclic study. It adds planned costs, NPV and a cyclic present value to the
    /// base metrics, links to its parent results and study, and computes the aggregates over all
    /// three cost buckets.
    /// </summary>
    [Serializable()]
    [DeferredDeletion(false)]
    public class LifespanCyclicResultsEntry : LifespanResultsEntry, ISerializable
    {
        #region Member variables
        private SampleRange pvInfinityCyclic;
        private CostResult plannedCosts;
        private SampleRange npv;
        /// <summary>
        /// XPO association fields that link this row to its owning LifespanResults and
        /// LifespanStudy.
        /// </summary>
        [Association]
        public LifespanResults LifespanResults;
        [Association]
        public LifespanStudy LifespanStudy;

        public override string ToString()
        {
            return string.Format("<LifespanCyclicResultsEntry>: @{0} P {1} U {2} Tot {3}", Interval, PlannedCosts, UnplannedCosts, Total);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Like the base session constructor, this leaves the subclass's fields null until
        /// ReadObjectData or the setters fill them. CloneAndConvertToSingle relies on this before
        /// assigning every field.
        /// </summary>
        public LifespanCyclicResultsEntry(Session session) : base(session)
        {
        }

        /// <summary>
        /// The base constructor runs first and has already set IsLoaded, so these three fields are
        /// created after that flag is set.
        /// </summary>
        public LifespanCyclicResultsEntry(bool initialise) : base(initialise)
        {
            this.pvInfinityCyclic = new SampleRange(this.Session, 0);
            plannedCosts = new CostResult(this.Session, true);
            npv = new SampleRange(this.Session, 0);
        }

        public LifespanCyclicResultsEntry(Session session, bool initialise) : base(session, initialise)
        {
            pvInfinityCyclic = new SampleRange(this.Session, 0);
            plannedCosts = new CostResult(session, true);
            npv = new SampleRange(this.Session, 0);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            WriteObjectData().AddToInfo(info);
        }

        /// <summary>
        /// Appends the subclass fields after the whole base payload. ReadObjectData must read Npv,
        /// PlannedCosts and PVInfinityCyclic in this same order.
        /// </summary>
        public override SerializationWriter WriteObjectData()
        {
            var info = base.WriteObjectData();
            info.WriteObject(Npv);
            info.WriteObject(PlannedCosts);
            info.WriteObject(PVInfinityCyclic);
            return info;
        }

        /// <summary>
        /// The session comes from StreamingContext.Context, as in the base deserialization
        /// constructor.
        /// </summary>
        public LifespanCyclicResultsEntry(SerializationInfo info, StreamingContext ctxt) :
            this(ctxt.Context as Session)
        {
            ReadObjectData(info, ctxt);
        }

        /// <summary>
        /// Calls the base reader first, so the reader is positioned past all base fields before
        /// these three are read.
        /// </summary>
        public override SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationReader reader = base.ReadObjectData(info, ctxt);
            Npv = reader.ReadObject(this.Session) as SampleRange;
            PlannedCosts = reader.ReadObject(this.Session) as CostResult;
            PVInfinityCyclic = reader.ReadObject(this.Session) as SampleRange;
            return reader;
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// Raises the aggregate notifications for the same reason as UnplannedCosts.
        /// </summary>
        public CostResult PlannedCosts
        {
            get
            {
                return plannedCosts;
            }
            set
            {
                plannedCosts = value;
                OnPropertyChanged(nameof(PlannedCosts));
                OnPropertyChanged(nameof(CustomImpact));
                OnPropertyChanged("DirectCost");
                OnPropertyChanged("DowntimePenaltyCost");
                OnPropertyChanged("PenaltyCost");
                OnPropertyChanged("PerOccasionPenaltyCost");
            }
        }

        /// <summary>
        /// Sums the matching part of the planned, patch-continue and unplanned buckets. It throws
        /// if any bucket is null, for example on an entry built with only a session and never
        /// filled.
        /// </summary>
        public override SampleRangeCalc CustomImpact
        {
            get
            {
                return PlannedCosts.CustomImpact.ForCalc() + PatchContinueCosts.CustomImpact.ForCalc() + UnplannedCosts.CustomImpact.ForCalc();
            }
        }

        public override SampleRangeCalc DirectCost
        {
            get
            {
                return PlannedCosts.DirectCost.ForCalc() + PatchContinueCosts.DirectCost.ForCalc() + UnplannedCosts.DirectCost.ForCalc();
            }
        }

        public override SampleRangeCalc DowntimePenaltyCost
        {
            get
            {
                return PlannedCosts.DowntimePenaltyCost.ForCalc() + PatchContinueCosts.DowntimePenaltyCost.ForCalc() + UnplannedCosts.DowntimePenaltyCost.ForCalc();
            }
        }

        public override SampleRangeCalc PenaltyCost
        {
            get
            {
                // Unlike the sibling aggregates, this one adds the buckets' PenaltyCost values
                // directly, without calling ForCalc.
                return PlannedCosts.PenaltyCost + PatchContinueCosts.PenaltyCost + UnplannedCosts.PenaltyCost;
            }
        }

        public override SampleRangeCalc PerOccasionPenaltyCost
        {
            get
            {
                return PlannedCosts.PerOccasionPenaltyCost.ForCalc() + PatchContinueCosts.PerOccasionPenaltyCost.ForCalc() + UnplannedCosts.PerOccasionPenaltyCost.ForCalc();
            }
        }
        #endregion

        #region Lifespan Specific

        /// <summary>
        /// Covers only the patch-continue and unplanned totals; planned costs are left out.
        /// </summary>
        public SampleRangeCalc RiskAndReliabilityTotal
        {
            get
            {
                return PatchContinueCosts.Total + UnplannedCosts.Total;
            }
        }

        public SampleRange Npv
        {
            get
            {
                return npv;
            }
            set
            {
                npv = value;
                OnPropertyChanged(nameof(Npv));
            }
        }

        public SampleRange PVInfinityCyclic
        {
            get
            {
                return pvInfinityCyclic;
            }
            set
            {
                pvInfinityCyclic = value;
                OnPropertyChanged(nameof(PVInfinityCyclic));
            }
        }
        #endregion

        #region Methods

        #region Import / Export

        /// <summary>
        /// Builds a fresh entry with the session-only constructor, lets the base copy the shared
        /// ranges, then copies ResultsType and the three cyclic fields. The base copy does not copy
        /// ResultsType.
        /// </summary>
        public LifespanCyclicResultsEntry CloneAndConvertToSingle(SampleRangeValueType valueTypeToConvert)
        {
            var result = new LifespanCyclicResultsEntry(this.Session);
            base.CloneAndConvertToSingle(valueTypeToConvert, result);

            result.ResultsType = ResultsType;

            result.Npv = this.Npv.CloneAndConvertToSingle(valueTypeToConvert);
            result.PlannedCosts = this.PlannedCosts.CloneAndConvertToSingle(valueTypeToConvert);
            result.PVInfinityCyclic = this.PVInfinityCyclic.CloneAndConvertToSingle(valueTypeToConvert);
            return result;
        }

        #region NewAssetResultEntry Method

        /// <summary>
        /// Returns the expected value of one component for tabular output. The top-level
        /// PenaltyCosts uses the PenaltyCost aggregate, while the Planned, Unplanned and
        /// PatchContinue penalty entries each return their bucket's PerOccasionPenaltyCost.
        /// </summary>
        public double GetResult(NewAssetResultEntryComponentEnum resultType)
        {
            switch (resultType)
            {
                case NewAssetResultEntryComponentEnum.Interval:
                    // Interval is already a single number, so it is returned without taking an
                    // Expected value.
                    return Interval;
                case NewAssetResultEntryComponentEnum.Total:
                    return Total.Expected;
                case NewAssetResultEntryComponentEnum.DirectCosts:
                    return DirectCost.Expected;
                case NewAssetResultEntryComponentEnum.PenaltyCosts:
                    return PenaltyCost.Expected;
                case NewAssetResultEntryComponentEnum.DowntimeCosts:
                    return DowntimePenaltyCost.Expected;
                case NewAssetResultEntryComponentEnum.DowntimeDuration:
                    return DowntimeDuration.Expected;
                case NewAssetResultEntryComponentEnum.CustomCosts:
                    return CustomImpact.Expected;


                case NewAssetResultEntryComponentEnum.PlannedDirectCosts:
                    return PlannedCosts.DirectCost.Expected;
                case NewAssetResultEntryComponentEnum.PlannedPenaltyCosts:
                    return PlannedCosts.PerOccasionPenaltyCost.Expected;
                case NewAssetResultEntryComponentEnum.PlannedDowntimeCosts:
                    return PlannedCosts.DowntimePenaltyCost.Expected;

                case NewAssetResultEntryComponentEnum.SmoothCost:
                    return SmoothCost.Expected; 
                case NewAssetResultEntryComponentEnum.LumpyCost:
                    return LumpyCost.Expected;
                case NewAssetResultEntryComponentEnum.OperatingCostAtReplacement:
                    return OperatingCostAtReplacement.Expected;

                case NewAssetResultEntryComponentEnum.UnplannedDirectCosts:
                    return UnplannedCosts.DirectCost.Expected;
                case NewAssetResultEntryComponentEnum.UnplannedPenaltyCosts:
                    return UnplannedCosts.PerOccasionPenaltyCost.Expected;
                case NewAssetResultEntryComponentEnum.UnplannedDowntimeCosts:
                    return UnplannedCosts.DowntimePenaltyCost.Expected;

                case NewAssetResultEntryComponentEnum.SurvivalPercent:
                    // Returned as a percentage, so an expected survival of 0.9 gives 90.
                    return SurvivalPercent.Expected;
                case NewAssetResultEntryComponentEnum.AverageAchievedLife:
                    return AverageAchievedLife.Expected;
                case NewAssetResultEntryComponentEnum.Mtbf:
                    return Mtbf.Expected;


                case NewAssetResultEntryComponentEnum.PatchContinueDirectCosts:
                    return PatchContinueCosts.DirectCost.Expected;
                case NewAssetResultEntryComponentEnum.PatchContinuePenaltyCosts:
                    return PatchContinueCosts.PerOccasionPenaltyCost.Expected;
                case NewAssetResultEntryComponentEnum.PatchContinueDowntimeCosts:
                    return PatchContinueCosts.DowntimePenaltyCost.Expected;

                case NewAssetResultEntryComponentEnum.FallingPerformance:
                    return FallingPerformanceCost.Expected;
                case NewAssetResultEntryComponentEnum.FallingPerformanceEfficiencyPercentage:
                    return FallingPerformanceEfficiencyPercentage.Expected;
                    
                case NewAssetResultEntryComponentEnum.FallingPerformanceAtReplacement:
                    return FallingPerformanceAtReplacement.Expected;
                case NewAssetResultEntryComponentEnum.FallingPerformanceAtReplacementEfficiencyPercentage:
                    return FallingPerformanceAtReplacementEfficiencyPercentage.Expected;

                case NewAssetResultEntryComponentEnum.PlannedCostTotal:
                    return PlannedCosts.Total.Expected;
                case NewAssetResultEntryComponentEnum.OperatingCostTotal:
                    // Derived values, summed at read time from their parts.
                    return OperatingCostTotal.Expected;
                case NewAssetResultEntryComponentEnum.ReliabilityTotal:
                    return RiskAndReliabilityTotal.Expected;

                case NewAssetResultEntryComponentEnum.EndOfLife:
                    return EndOfLifeCost.Expected;
                case NewAssetResultEntryComponentEnum.UnplannedEndOfLife:
                    // A null UnplannedEndOfLifeCosts, which the clone path allows, throws here.
                    return UnplannedEndOfLifeCosts.Expected;
                default:
                    // Any enum value not listed above ends here, including values added to the
                    // enum later.
                    throw new ArgumentOutOfRangeException("Not valid result type.");
            }
        }
        #endregion

        #endregion

        #region Serialisation
        /// <summary>
        /// Deep copy through XML serialization. Members marked XmlIgnore, such as the percentage
        /// properties, are not serialized and are recomputed from the copied fields on the copy.
        /// </summary>
        public override object Clone()
        {
            return SerialisationUtils.XmlClone<LifespanCyclicResultsEntry>(this);
        }

        /// <summary>
        /// Deep copy through the binary path, so the copy goes through WriteObjectData and
        /// ReadObjectData and belongs to this entry's session.
        /// </summary>
        public LifespanCyclicResultsEntry CloneEntry()
        {
            return SerialisationUtils.BinaryClone<LifespanCyclicResultsEntry>(this.Session, this, null, false);
        }
        #endregion

        #endregion
    }
}
