/*
 * Holds one time point's detached lifespan results as a set of SampleRangeCalc values plus two
 * CostResultDetached cost breakdowns, and raises property-change notifications when they are set.
 * Derived classes supply the five abstract cost properties. The constructors create every
 * composite through CommonInitialise, except the Session-only constructor, which creates none.
 * WriteObjectData and ReadObjectData stream the same values in one fixed order after the base
 * class's own data, so the two lists must be edited together. CloneAndConvertToSingle copies this
 * entry into another one, reducing each range to the single value type the caller asks for.
 */
namespace ALVERO.SALVO.Lifespan
{
    using DevExpress.Xpo;

    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Maths;

    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// @brief Abstract class that forms the basis of detached lifespan calculations.
    /// @ingroup DataClasses
    public abstract class LifespanResultsEntryDetached : TimePointResult, ISerializable
    {
        #region Members
        /// <summary>
        /// Protected so that derived classes can build their DirectCost and PenaltyCost results on
        /// them; CommonInitialise gives both a fresh SampleRangeCalc.
        /// </summary>
        protected SampleRangeCalc directCost;
        protected SampleRangeCalc penaltyCost;

        /// <summary>
        /// Backing fields for the public properties below; the two CostResultDetached fields are
        /// created in the constructors, and the rest are created in CommonInitialise.
        /// </summary>
        private SampleRangeCalc smoothCost;
        private SampleRangeCalc lumpyCost;
        private SampleRangeCalc fallingPerformanceCost;
        private SampleRangeCalc fallingPerformanceEfficiency;
        private SampleRangeCalc fallingPerformanceAtReplacementEfficiency;
        private SampleRangeCalc fallingPerformanceAtReplacement;
        private CostResultDetached unplannedCosts;
        private CostResultDetached patchContinueCosts;
        private SampleRangeCalc survivalProbability;
        private SampleRangeCalc averageAchievedLife;
        private SampleRangeCalc downtimeDuration;
        private SampleRangeCalc operatingCostAtReplacement;
        private SampleRangeCalc endOfLifeCost;
        private SampleRangeCalc mtbf;
        private SampleRangeCalc endOfLifeNPV;
        private SampleRangeCalc eac;
        private SampleRangeCalc unplannedEndOfLifeCosts;
        
        /// <summary>
        /// Starts at the enum's default value until it is set or read back from a stream; it
        /// decides whether IsRTF and DisplayInterval treat this entry as a run-to-failure result.
        /// </summary>
        private LifespanResultsTypeEnum resultsType;
        private bool isRefurb;
        #endregion

        #region Properties
        /// <summary>
        /// NonPersistent keeps XPO from mapping this value to storage, so each derived class
        /// computes or holds it itself.
        /// </summary>
        [NonPersistent]
        public abstract SampleRangeCalc CustomImpact { get; }

        [NonPersistent]
        public abstract SampleRangeCalc DirectCost { get; }

        [NonPersistent]
        public abstract SampleRangeCalc PenaltyCost { get; }

        [NonPersistent]
        public abstract SampleRangeCalc DowntimePenaltyCost { get; }

        [NonPersistent]
        public abstract SampleRangeCalc PerOccasionPenaltyCost { get; }
        #endregion

        #region Constructors
        /// <summary>
        /// Chains to the base with the session only and creates none of the composites, so every
        /// field stays null here; the deserialisation constructor chains here and then fills them
        /// through ReadObjectData.
        /// </summary>
        protected LifespanResultsEntryDetached(Session session)
            : base(session)
        {
        }

        /// @brief Constructor
        /// @param initialise Whether or not the entry is flagged as loaded
        /// @throws N/A
        protected LifespanResultsEntryDetached(bool initialise)
        {
            // Fills the SampleRangeCalc fields first, so the getters return objects rather than
            // null on a new entry.
            this.CommonInitialise();

            // Explicitly new composited objects
            this.patchContinueCosts = new CostResultDetached();
            this.unplannedCosts = new CostResultDetached();
            
            // Set last, after all the composites exist, so the loaded flag is never raised on a
            // half-built entry.
            IsLoaded = initialise;
        }

        /// <summary>
        /// Same setup as the bool constructor, but it binds the entry to an XPO session through the
        /// base constructor.
        /// </summary>
        protected LifespanResultsEntryDetached(Session session, bool initialise)
            : base(session)
        {
            this.CommonInitialise();

            // Explicitly new composited objects
            this.patchContinueCosts = new CostResultDetached();
            this.unplannedCosts = new CostResultDetached();

            IsLoaded = initialise;
        }

        /// <summary>
        /// Gives every SampleRangeCalc field, including the protected directCost and penaltyCost,
        /// its own new instance so that no two entries share one.
        /// </summary>
        private void CommonInitialise()
        {
            this.directCost = new SampleRangeCalc();
            this.penaltyCost = new SampleRangeCalc();
            this.smoothCost = new SampleRangeCalc();
            this.lumpyCost = new SampleRangeCalc();
            this.fallingPerformanceCost = new SampleRangeCalc();
            this.fallingPerformanceEfficiency = new SampleRangeCalc();
            this.fallingPerformanceAtReplacement = new SampleRangeCalc();
            this.fallingPerformanceAtReplacementEfficiency = new SampleRangeCalc();
            this.survivalProbability = new SampleRangeCalc();
            this.averageAchievedLife = new SampleRangeCalc();
            this.downtimeDuration = new SampleRangeCalc();
            this.operatingCostAtReplacement = new SampleRangeCalc();
            this.endOfLifeCost = new SampleRangeCalc();
            this.mtbf = new SampleRangeCalc();
            this.endOfLifeNPV = new SampleRangeCalc();
            this.eac = new SampleRangeCalc();
            this.unplannedEndOfLifeCosts = new SampleRangeCalc();
        }
        #endregion

        #region Serialisation/Deserialisationd
        #region ISerializable Members
        /// <summary>
        /// Builds the data with WriteObjectData and copies it into the SerializationInfo, so binary
        /// serialisation and any direct caller of WriteObjectData produce the same stream.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            WriteObjectData().AddToInfo(info);
        }

        public override SerializationWriter WriteObjectData()
        {
            // The base class writes its data first, so ReadObjectData must also call the base
            // first for the read position to line up.
            SerializationWriter info = base.WriteObjectData();

            // The flag, then the enum as an int, then each object in a fixed order; ReadObjectData
            // reads them back in exactly this order.
            info.Write(this.IsRefurb);
            info.Write((int)this.ResultsType);
            info.WriteObject(this.AverageAchievedLife);
            info.WriteObject(this.DowntimeDuration);
            info.WriteObject(this.EAC);
            info.WriteObject(this.EndOfLifeCost);
            info.WriteObject(this.EndOfLifeNPV);
            info.WriteObject(this.FallingPerformanceAtReplacement);
            info.WriteObject(this.FallingPerformanceAtReplacementEfficiency);
            info.WriteObject(this.FallingPerformanceCost);
            info.WriteObject(this.FallingPerformanceEfficiency);
            info.WriteObject(this.LumpyCost);
            info.WriteObject(this.Mtbf);
            info.WriteObject(this.OperatingCostAtReplacement);
            info.WriteObject(this.PatchContinueCosts);
            info.WriteObject(this.SmoothCost);
            info.WriteObject(this.SurvivalProbability);
            info.WriteObject(this.UnplannedCosts);
            info.WriteObject(this.UnplannedEndOfLifeCosts);

            return info;
        }

        // The special constructor is used to deserialise values. 
        protected LifespanResultsEntryDetached(SerializationInfo info, StreamingContext ctxt) : this(ctxt.Context as Session)
        {
            // The this(...) chain leaves every composite null, so this read is what populates
            // them; if the streaming context does not hold a Session, the 'as' cast passes null to
            // the chained constructor.
            ReadObjectData(info, ctxt);
        }

        public override SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The base reader consumes the TimePointResult data first and returns the reader at
            // this class's first value.
            SerializationReader reader = base.ReadObjectData(info, ctxt);

            // The values go through the property setters, so each one raises its change
            // notification during deserialisation.
            IsRefurb = reader.ReadBoolean();
            ResultsType = (LifespanResultsTypeEnum)reader.ReadInt32();
            // Each 'as' cast yields null when the stored object is not of the expected type, and
            // the setter then stores that null.
            AverageAchievedLife = reader.ReadObject(Session) as SampleRangeCalc;
            DowntimeDuration = reader.ReadObject(Session) as SampleRangeCalc;
            EAC = reader.ReadObject(Session) as SampleRangeCalc;
            EndOfLifeCost = reader.ReadObject(Session) as SampleRangeCalc;
            EndOfLifeNPV = reader.ReadObject(Session) as SampleRangeCalc;
            FallingPerformanceAtReplacement = reader.ReadObject(Session) as SampleRangeCalc;
            FallingPerformanceAtReplacementEfficiency = reader.ReadObject(Session) as SampleRangeCalc;
            FallingPerformanceCost = reader.ReadObject(Session) as SampleRangeCalc;
            FallingPerformanceEfficiency = reader.ReadObject(Session) as SampleRangeCalc;
            LumpyCost = reader.ReadObject(Session) as SampleRangeCalc;
            Mtbf = reader.ReadObject(Session) as SampleRangeCalc;
            OperatingCostAtReplacement = reader.ReadObject(Session) as SampleRangeCalc;
            PatchContinueCosts = reader.ReadObject(Session) as CostResultDetached;
            SmoothCost = reader.ReadObject(Session) as SampleRangeCalc;
            SurvivalProbability = reader.ReadObject(Session) as SampleRangeCalc;
            UnplannedCosts = reader.ReadObject(Session) as CostResultDetached;
            UnplannedEndOfLifeCosts = reader.ReadObject(Session) as SampleRangeCalc;

            return reader;
        }
        #endregion
        #endregion

        #region Public Methods

        public LifespanResultsTypeEnum ResultsType
        {
            get { return this.resultsType; }
            set 
            {
                // Only a real change is stored and announced, so setting the same value twice
                // raises one notification.
                if (this.resultsType != value)
                {
                    this.resultsType = value;
                    OnPropertyChanged("ResultsType");
                }
            }
        }

        /// <summary>
        /// True only when the mode and the results type refer to the same bound: for example, mode
        /// Min with RTFMin gives true, but mode Min with RTFExpected gives false.
        /// </summary>
        public bool IsRTF(SampleRangeValueType mode)
        {
            return ((mode == SampleRangeValueType.Min) && (this.ResultsType == LifespanResultsTypeEnum.RTFMin)) ||
                   ((mode == SampleRangeValueType.Expected) && (this.ResultsType == LifespanResultsTypeEnum.RTFExpected)) ||
                   ((mode == SampleRangeValueType.Max) && (this.ResultsType == LifespanResultsTypeEnum.RTFMax)); 
        }

        public virtual string DisplayInterval
        {
            get
            {
                // For RTF results skip trying to convert these to numeric intervals
                if ((this.ResultsType == LifespanResultsTypeEnum.RTFMin) ||
                    (this.ResultsType == LifespanResultsTypeEnum.RTFExpected) ||
                    (this.ResultsType == LifespanResultsTypeEnum.RTFMax))
                {
                    // Any of the three RTF types returns LifespanStudy.RTFTerm instead of a
                    // number, whatever the value of Interval.
                    return LifespanStudy.RTFTerm;
                }
                // Other types pass Interval through MathTools.HybridRound with arguments 5 and 3
                // and format the result with ToString, which uses the current culture.
                return MathTools.HybridRound(this.Interval, 5, 3).ToString();
            }
        }

        public bool IsRefurb
        {
            get { return this.isRefurb; }
            // Unlike ResultsType, this setter raises the notification even when the value does not
            // change.
            set
            {
                this.isRefurb = value;
                OnPropertyChanged("IsRefurb");
            }
        }

        public CostResultDetached UnplannedCosts
        {
            get { return this.unplannedCosts; }

            // Replacing this object also raises change events for all five abstract cost
            // properties, so anything bound to them is refreshed along with UnplannedCosts.
            set
            {
                this.unplannedCosts = value;
                OnPropertyChanged("UnplannedCosts");
                OnPropertyChanged("CustomImpact");
                OnPropertyChanged("DirectCost");
                OnPropertyChanged("DowntimePenaltyCost");
                OnPropertyChanged("PenaltyCost");
                OnPropertyChanged("PerOccasionPenaltyCost");
            }
        }

        public CostResultDetached PatchContinueCosts
        {
            get { return this.patchContinueCosts; }
            // Raises the same five abstract-property notifications as UnplannedCosts, along with
            // its own.
            set
            {
                this.patchContinueCosts = value;
                OnPropertyChanged("PatchContinueCosts");
                OnPropertyChanged("CustomImpact");
                OnPropertyChanged("DirectCost");
                OnPropertyChanged("DowntimePenaltyCost");
                OnPropertyChanged("PenaltyCost");
                OnPropertyChanged("PerOccasionPenaltyCost");
            }
        }


        public SampleRangeCalc SmoothCost
        {
            get { return this.smoothCost; }
            set
            {
                this.smoothCost = value;
                OnPropertyChanged("SmoothCost");
            }
        }

        public SampleRangeCalc LumpyCost
        {
            get { return this.lumpyCost; }
            set
            {
                this.lumpyCost = value;
                OnPropertyChanged("LumpyCost");
            }
        }

        /// <summary>
        /// Computed on every read with SampleRangeCalc's + operator and never stored, so it always
        /// reflects the current SmoothCost and LumpyCost objects.
        /// </summary>
        public SampleRangeCalc OperatingCostTotal
        {
            get
            {
                return this.SmoothCost + this.LumpyCost;
            }
        }

        public SampleRangeCalc FallingPerformanceCost
        {
            get { return this.fallingPerformanceCost; }
            set
            {
                this.fallingPerformanceCost = value;
                OnPropertyChanged("FallingPerformanceCost");
            }
        }

        public SampleRangeCalc FallingPerformanceAtReplacement
        {
            get { return this.fallingPerformanceAtReplacement; }
            set
            {
                this.fallingPerformanceAtReplacement = value;
                OnPropertyChanged("FallingPerformanceAtReplacement");
            }
        }

        public SampleRangeCalc FallingPerformanceAtReplacementEfficiency
        {
            get { return this.fallingPerformanceAtReplacementEfficiency; }
            // Raises the change event only for the derived Percentage property, not under this
            // property's own name.
            set
            {
                this.fallingPerformanceAtReplacementEfficiency = value;
                OnPropertyChanged("FallingPerformanceAtReplacementEfficiencyPercentage");
            }
        }

        public SampleRangeCalc FallingPerformanceEfficiency
        {
            get { return this.fallingPerformanceEfficiency; }
            // As with the replacement efficiency, only FallingPerformanceEfficiencyPercentage is
            // announced when this value changes.
            set
            {
                this.fallingPerformanceEfficiency = value;
                OnPropertyChanged("FallingPerformanceEfficiencyPercentage");
            }
        }

        /// <summary>
        /// XmlIgnore and NonPersistent keep this derived value out of XML output and XPO storage;
        /// it is rebuilt from the stored efficiency on each read.
        /// </summary>
        [NonPersistent]
        [XmlIgnore]
        public SampleRangeCalc FallingPerformanceAtReplacementEfficiencyPercentage
        {
            // Scales the stored fraction by 100 with SampleRangeCalc's * operator; for example, an
            // efficiency of 0.92 reads back as 92.
            get { return this.fallingPerformanceAtReplacementEfficiency * 100D; }
        }

        [NonPersistent]
        [XmlIgnore]
        public SampleRangeCalc FallingPerformanceEfficiencyPercentage
        {
            get { return this.fallingPerformanceEfficiency * 100D; }
        }

        /// <summary>
        /// Setting the probability also announces SurvivalPercent, since that value is derived from
        /// the same field.
        /// </summary>
        public SampleRangeCalc SurvivalProbability
        {
            get { return this.survivalProbability; }
            set
            {
                this.survivalProbability = value;
                OnPropertyChanged("SurvivalProbability");
                OnPropertyChanged("SurvivalPercent");
            }
        }

        [NonPersistent]
        [XmlIgnore]
        public SampleRangeCalc SurvivalPercent
        {
            // A stored survival probability of 0.85 reads back here as 85; nothing is stored, so
            // only a new SurvivalProbability changes the result.
            get { return this.survivalProbability * 100D; }
        }

        public SampleRangeCalc AverageAchievedLife
        {
            get { return this.averageAchievedLife; }
            set
            {
                this.averageAchievedLife = value;
                OnPropertyChanged("AverageAchievedLife");
            }
        }

        public SampleRangeCalc DowntimeDuration
        {
            get {return this.downtimeDuration;}
            set
            {
                this.downtimeDuration = value;
                OnPropertyChanged("DowntimeDuration");
            }
        }

        public SampleRangeCalc OperatingCostAtReplacement
        {
            get { return this.operatingCostAtReplacement; }
            set
            {
                this.operatingCostAtReplacement = value;
                OnPropertyChanged("OperatingCostAtReplacement");
            }
        }

        public SampleRangeCalc EndOfLifeCost
        {
            get {return this.endOfLifeCost;}
            set
            {
                this.endOfLifeCost =  value;
                OnPropertyChanged("EndOfLifeCost");
            }
        }
        public SampleRangeCalc UnplannedEndOfLifeCosts
        {
            get { return this.unplannedEndOfLifeCosts; }
            set
            {
                this.unplannedEndOfLifeCosts = value;
                OnPropertyChanged("UnplannedEndOfLifeCosts");
            }
        }

        public SampleRangeCalc Mtbf
        {
            get {return this.mtbf;}
            set
            {
                this.mtbf = value;
                OnPropertyChanged("Mtbf");
            }
        }

        public SampleRangeCalc EndOfLifeNPV
        {
            get { return this.endOfLifeNPV; }
            set
            {
                this.endOfLifeNPV = value;
                OnPropertyChanged("EndOfLifeNPV");
            }
        }

        

        public SampleRangeCalc EAC
        {
            get { return this.eac; }
            set
            {
                this.eac = value;
                OnPropertyChanged("EAC");
            }
        }

        /// <summary>
        /// Writes the result into the caller's entry instead of returning a new one; IsRefurb and
        /// ResultsType are not copied and keep whatever the target already holds.
        /// </summary>
        public virtual void CloneAndConvertToSingle(SampleRangeValueType valueTypeToConvert, LifespanResultsEntryDetached targetResults)
        {
            targetResults.Interval = this.Interval;
            // Each CloneAndConvertToSingle call makes a separate object for the target, so later
            // changes to the target do not reach this entry's ranges.
            targetResults.Total = this.Total.CloneAndConvertToSingle(valueTypeToConvert);
            // These calls dereference the source value directly, so a null range here, such as one
            // left by a failed cast during deserialisation, throws a NullReferenceException.
            targetResults.AverageAchievedLife = this.AverageAchievedLife.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.DowntimeDuration = this.DowntimeDuration.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.EAC = this.EAC.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.EndOfLifeCost = this.EndOfLifeCost.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.EndOfLifeNPV = this.EndOfLifeNPV.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.FallingPerformanceCost = this.FallingPerformanceCost.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.FallingPerformanceAtReplacement = this.FallingPerformanceAtReplacement.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.FallingPerformanceAtReplacementEfficiency = this.FallingPerformanceAtReplacementEfficiency.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.FallingPerformanceEfficiency = this.FallingPerformanceEfficiency.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.LumpyCost = this.LumpyCost.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.Mtbf = this.Mtbf.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.OperatingCostAtReplacement = this.OperatingCostAtReplacement.CloneAndConvertToSingle(valueTypeToConvert);
            // PatchContinueCosts and UnplannedCosts go through their setters, so the target raises
            // change events for all five abstract cost properties as well.
            targetResults.PatchContinueCosts = this.PatchContinueCosts.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.SmoothCost = this.SmoothCost.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.SurvivalProbability = this.SurvivalProbability.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.Total = this.Total.CloneAndConvertToSingle(valueTypeToConvert);
            targetResults.UnplannedCosts = this.UnplannedCosts.CloneAndConvertToSingle(valueTypeToConvert);
            // The null-conditional call lets a null UnplannedEndOfLifeCosts pass through, and the
            // target's value is set to null.
            targetResults.UnplannedEndOfLifeCosts = this.UnplannedEndOfLifeCosts?.CloneAndConvertToSingle(valueTypeToConvert);
        }

        #endregion
    }
}
