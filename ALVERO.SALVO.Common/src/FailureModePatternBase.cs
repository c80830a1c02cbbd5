using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Base of the failure patterns of an asset (patch and continue, unplanned replace): the
    /// failure modes that follow the pattern, the costs of each failure (direct, per-occasion
    /// penalty and downtime) and, per non-financial, a detailed cost. A pattern is in use while
    /// some failure mode follows it.
    /// </summary>
    [Serializable]
    public abstract class FailureModePatternBase : Model, ISerializable, IXmlSerializable
    {
        private string internalName;
        private string displayName;
        private BasicCosts directCosts;
        private BasicCosts perOccasionPenaltyCosts;
        private DowntimeCosts downtimePenaltyCost;
        private LumpSum customCosts;
        private XPCollection<FailureMode> failureModes;
        private DetailedCostBaseCollection<FailureModeDetailedCost> failureModeDetailedCosts;

        protected FailureModePatternBase()
        {
            CommonInitialise();
        }

        protected FailureModePatternBase(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// With initialise the pattern gets its default values (CommonInitialise).
        /// </summary>
        protected FailureModePatternBase(Session session, bool initialise)
            : base(session)
        {
            if (initialise)
            {
                CommonInitialise();
            }
        }

        /// <summary>
        /// Sets up the values a new pattern starts with: empty costs.
        /// </summary>
        public virtual void CommonInitialise()
        {
            DirectCosts = new BasicCosts(Session, true);
            PerOccasionPenaltyCosts = new BasicCosts(Session, true);
            DowntimePenaltyCost = new DowntimeCosts(Session, true);
        }

        /// <summary>
        /// Prepares the pattern's curves before a calculation.
        /// </summary>
        public virtual void PreCalculate()
        {
            DirectCosts?.Curve.Reset();
            PerOccasionPenaltyCosts?.Curve.Reset();
        }

        /// <summary>
        /// The cost of one failure (direct, penalty, downtime) for a STAMP plan.
        /// </summary>
        public double GetTotalCostDirect1Stamp() => DirectCosts?.GetCost().Expected ?? 0.0;

        public double GetTotalCostPenaltyStamp() => PerOccasionPenaltyCosts?.GetCost().Expected ?? 0.0;

        public double GetTotalCostDowntimeStamp() => DowntimePenaltyCost?.Total.Expected ?? 0.0;

        #region Names
        /// <summary>
        /// The fixed name of the pattern within its asset (for example "UnplannedReplace1").
        /// </summary>
        public string InternalName
        {
            get { return internalName; }
            set { internalName = value; OnPropertyChanged(nameof(InternalName), true, false); }
        }

        /// <summary>
        /// The name the user gives the pattern.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        /// <summary>
        /// The pattern as named in messages (its display name).
        /// </summary>
        protected string title => DisplayName;

        public string DisplayName
        {
            get { return displayName; }
            set
            {
                if (displayName != value)
                {
                    displayName = value;
                    OnPropertyChanged(nameof(DisplayName), true, false);
                }
            }
        }

        /// <summary>
        /// The names of the failure modes that follow the pattern.
        /// </summary>
        public IEnumerable<string> GetFailureModesActualsDescription()
        {
            return FailureModes.Select(fm => fm.Name).ToList();
        }

        /// <summary>
        /// The same names joined by ";", as the batch grids show them.
        /// </summary>
        [NonPersistent]
        public string GetFailureModesActualsDescriptionString => string.Join(";", GetFailureModesActualsDescription());
        #endregion

        #region Failure modes
        [Association("FailureModePatternFailureModes")]
        [XmlIgnore]
        public XPCollection<FailureMode> FailureModes
        {
            get
            {
                if (failureModes == null)
                {
                    failureModes = GetCollection<FailureMode>(nameof(FailureModes));
                    failureModes.CollectionChanged += FailureModes_CollectionChanged;
                }
                return failureModes;
            }
        }

        private void FailureModes_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            if (e.CollectionChangedType == XPCollectionChangedType.AfterAdd || e.CollectionChangedType == XPCollectionChangedType.AfterRemove)
            {
                OnPropertyChanged(nameof(InUse), true, true, false);
            }
        }

        /// <summary>
        /// True while some failure mode follows the pattern; only patterns in use count in the
        /// calculations.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool InUse => FailureModes.Count > 0;

        /// <summary>
        /// The failure modes of the pattern whose risk falls (introduced risks), is flat (random
        /// risks) or rises (deterioration risks) with age; the frame titles list them.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public IEnumerable<FailureMode> FailureModesProbabilityDown => FailureModes.Where(fm => fm.ProbabilityDown).ToList();

        [NonPersistent, XmlIgnore]
        public IEnumerable<FailureMode> FailureModesProbabilityMid => FailureModes.Where(fm => fm.ProbabilityMid).ToList();

        [NonPersistent, XmlIgnore]
        public IEnumerable<FailureMode> FailureModesProbabilityRight => FailureModes.Where(fm => fm.ProbabilityRight).ToList();

        [NonPersistent, XmlIgnore]
        public IEnumerable<FailureMode> FailureModesProbabilityMidOrRight => FailureModes.Where(fm => fm.ProbabilityMid || fm.ProbabilityRight).ToList();
        #endregion

        #region Costs
        /// <summary>
        /// The direct cost of each failure.
        /// </summary>
        [Aggregated]
        public BasicCosts DirectCosts
        {
            get { return directCosts; }
            set { SetCosts(ref directCosts, value); OnPropertyChanged(nameof(DirectCosts)); }
        }

        /// <summary>
        /// The penalty of each failure occasion.
        /// </summary>
        [Aggregated]
        public BasicCosts PerOccasionPenaltyCosts
        {
            get { return perOccasionPenaltyCosts; }
            set { SetCosts(ref perOccasionPenaltyCosts, value); OnPropertyChanged(nameof(PerOccasionPenaltyCosts)); }
        }

        /// <summary>
        /// The cost of the downtime each failure causes.
        /// </summary>
        [Aggregated]
        public DowntimeCosts DowntimePenaltyCost
        {
            get { return downtimePenaltyCost; }
            set { SetCosts(ref downtimePenaltyCost, value); OnPropertyChanged(nameof(DowntimePenaltyCost)); }
        }

        /// <summary>
        /// The custom cost of each failure, held as the studies hold theirs: no longer set, and
        /// named by the batch grids' custom cost columns.
        /// </summary>
        [Aggregated]
        [Obsolete]
        public LumpSum CustomCosts
        {
            get { return customCosts; }
        }

        private void SetCosts<T>(ref T field, T value) where T : class, INotifyPropertyChanged
        {
            if (field != null)
            {
                field.PropertyChanged -= OnObjectChanged;
            }
            field = value;
            if (field != null)
            {
                field.PropertyChanged += OnObjectChanged;
            }
        }

        /// <summary>
        /// The costs of the pattern for each non-financial of the decision.
        /// </summary>
        [Association, Aggregated]
        [XmlIgnore]
        public DetailedCostBaseCollection<FailureModeDetailedCost> FailureModeDetailedCosts => failureModeDetailedCosts ?? (failureModeDetailedCosts = new DetailedCostBaseCollection<FailureModeDetailedCost>(Session, this, ClassInfo.GetMember(nameof(FailureModeDetailedCosts)), () => new FailureModeDetailedCost(Session, true) { FailureMode = this }));

        /// <summary>
        /// The costs for a non-financial; without one, the pattern's own (financial) costs.
        /// </summary>
        public IDetailedCostBase GetDetailedCost(DecisionNonFinancial nf = null)
        {
            if (nf == null)
            {
                return new DetailedCostBaseNonPersistent
                {
                    DirectCosts1 = DirectCosts,
                    PenaltyCosts = PerOccasionPenaltyCosts,
                    DowntimePenaltyCosts = DowntimePenaltyCost,
                    NonFinancial = null
                };
            }
            return FailureModeDetailedCosts.GetDetailCost(nf);
        }

        /// <summary>
        /// The costs for the available non-financial of the given name; null when none has it.
        /// </summary>
        public IDetailedCostBase GetDetailedCostByName(IEnumerable<DecisionNonFinancial> availableNonFinancials, string nfName)
        {
            var nf = availableNonFinancials?.FirstOrDefault(n => n.Name == nfName);
            return nf == null ? null : GetDetailedCost(nf);
        }

        /// <summary>
        /// Gives the pattern one detailed cost for each non-financial available, linked to it.
        /// </summary>
        public void RewireDecisionNonFinancials(XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            FailureModeDetailedCosts.RewireDecisionNonFinancials(availableNonFinancials);
            FailureModeDetailedCosts.SyncDetailCosts(availableNonFinancials);
        }

        public override bool IsLoaded
        {
            get { return base.IsLoaded; }
            set
            {
                base.IsLoaded = value;
                if (failureModeDetailedCosts != null)
                {
                    foreach (var detailedCost in failureModeDetailedCosts)
                    {
                        detailedCost.IsLoaded = value;
                    }
                }
            }
        }
        #endregion

        #region Curve x values
        /// <summary>
        /// The x values of the pattern's charts, as one column.
        /// </summary>
        public virtual double[,] GetCurveXValue2D()
        {
            var values = GetCurveXValueArray();
            var result = new double[values.Length, 1];
            for (int i = 0; i < values.Length; i++)
            {
                result[i, 0] = values[i];
            }
            return result;
        }

        /// <summary>
        /// The x values of the pattern's charts; none unless the pattern kind gives them.
        /// </summary>
        public virtual double[] GetCurveXValueArray()
        {
            return new double[0];
        }
        #endregion

        #region Serialization
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            WriteObjectData(info, ctxt).AddToInfo(info);
        }

        /// <summary>
        /// Writes the values of the pattern base: names and costs, then the detailed costs. With a
        /// non-financial to calculate for (the clone's data pack), its detailed costs take the
        /// places of the pattern's own costs; with the lists ignored, an empty slot is kept.
        /// </summary>
        protected SerializationWriter WriteObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            var writer = SerializationWriter.GetWriter();
            var dataPack = ctxt.Context as DataPackForSerializer;
            writer.Write(InternalName);
            writer.Write(DisplayName);
            if (dataPack != null && dataPack.NfOverride != null && GetDetailedCost(dataPack.NfOverride) is IDetailedCostBase nfCosts)
            {
                writer.WriteObject(nfCosts.DirectCosts1);
                writer.WriteObject(nfCosts.PenaltyCosts);
                writer.WriteObject(nfCosts.DowntimePenaltyCosts);
            }
            else
            {
                writer.WriteObject(DirectCosts);
                writer.WriteObject(PerOccasionPenaltyCosts);
                writer.WriteObject(DowntimePenaltyCost);
            }
            if (dataPack == null || !dataPack.IgnoreNFLists)
            {
                writer.WriteObject<FailureModeDetailedCost>(FailureModeDetailedCosts);
            }
            else
            {
                writer.WriteObject((object)null);
            }
            // The failure modes that follow the pattern (which make it in use).
            writer.WriteObject<FailureMode>(FailureModes);
            return writer;
        }

        /// <summary>
        /// Reads back what WriteObjectData wrote, in the same order, and hands on the reader for
        /// the values of the pattern kind.
        /// </summary>
        protected SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            var reader = SerializationReader.GetReader(info);
            InternalName = reader.ReadString();
            DisplayName = reader.ReadString();
            DirectCosts = reader.ReadObject(Session) as BasicCosts;
            PerOccasionPenaltyCosts = reader.ReadObject(Session) as BasicCosts;
            DowntimePenaltyCost = reader.ReadObject(Session) as DowntimeCosts;
            reader.ReadXPCollection<FailureModeDetailedCost>(Session, FailureModeDetailedCosts);
            reader.ReadXPCollection<FailureMode>(Session, FailureModes);
            return reader;
        }

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                InternalName = reader.ReadString(nameof(InternalName));
                DisplayName = reader.ReadString(nameof(DisplayName));
                DirectCosts = reader.ReadObject<BasicCosts>(Session, nameof(DirectCosts));
                PerOccasionPenaltyCosts = reader.ReadObject<BasicCosts>(Session, nameof(PerOccasionPenaltyCosts));
                DowntimePenaltyCost = reader.ReadObject<DowntimeCosts>(Session, nameof(DowntimePenaltyCost));
            }
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            writer.Write(nameof(InternalName), InternalName);
            writer.Write(nameof(DisplayName), DisplayName);
            writer.WriteObject(nameof(DirectCosts), DirectCosts);
            writer.WriteObject(nameof(PerOccasionPenaltyCosts), PerOccasionPenaltyCosts);
            writer.WriteObject(nameof(DowntimePenaltyCost), DowntimePenaltyCost);
        }

        /// <summary>
        /// The values added in version 2.3.1: the detailed costs per non-financial. They follow
        /// the values of the pattern kind.
        /// </summary>
        public virtual void ReadXmlPost231(XmlReader reader)
        {
            reader.ReadXPCollection(FailureModeDetailedCosts, nameof(FailureModeDetailedCosts));
        }

        public virtual void WriteXmlPost231(XmlWriter writer)
        {
            writer.Write(nameof(FailureModeDetailedCosts), FailureModeDetailedCosts);
        }
        #endregion
    }

    /// <summary>
    /// A way an asset fails (name and remedy), linked to the failure pattern it follows.
    /// </summary>
    [Serializable]
    public class FailureMode : Model, ISerializable
    {
        private string name;
        private string remedy;
        private bool isHidden;
        private bool probabilityDown;
        private bool probabilityMid;
        private bool probabilityRight;
        private FailureModePatternBase failureModePattern;
        [NonSerialized]
        private bool incUnplannedReplacement;

        protected FailureMode()
        {
        }

        /// <summary>
        /// A copy (binary clone) of the mode; the pattern it follows links it again when it reads
        /// its modes.
        /// </summary>
        protected FailureMode(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session ?? (ctxt.Context as DataPackForSerializer)?.Session)
        {
            SerializationReader reader = SerializationReader.GetReader(info);
            name = reader.ReadString();
            remedy = reader.ReadString();
            isHidden = reader.ReadBoolean();
            incUnplannedReplacement = reader.ReadBoolean();
            probabilityDown = reader.ReadBoolean();
            probabilityMid = reader.ReadBoolean();
            probabilityRight = reader.ReadBoolean();
            IsLoaded = true;
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = SerializationWriter.GetWriter();
            writer.Write(name);
            writer.Write(remedy);
            writer.Write(isHidden);
            writer.Write(incUnplannedReplacement);
            writer.Write(probabilityDown);
            writer.Write(probabilityMid);
            writer.Write(probabilityRight);
            writer.AddToInfo(info);
        }

        public FailureMode(Session session)
            : base(session)
        {
        }

        public FailureMode(Session session, string name, string remedy)
            : base(session)
        {
            this.name = name;
            this.remedy = remedy;
            IsLoaded = true;
        }

        public FailureMode(Session session, string name, string remedy, bool isHidden)
            : this(session, name, remedy)
        {
            this.isHidden = isHidden;
        }


        /// <summary>
        /// A failure mode given with its pattern kind (whether it needs an unplanned replacement)
        /// and whether it is hidden. A failure mode held by a pattern is in use, and evident when
        /// not hidden, so those two flags are implied.
        /// </summary>
        public FailureMode(Session session, string name, string remedy, bool incUnplannedReplacement, bool isHidden, bool isEvident, bool isInUse)
            : this(session, name, remedy, isHidden)
        {
            this.incUnplannedReplacement = incUnplannedReplacement;
        }

        public string Name
        {
            get { return name; }
            set { name = value; OnPropertyChanged(nameof(Name), true, false); }
        }

        /// <summary>
        /// The failure mode as named in messages and lists.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public string Description => Name;

        public string Remedy
        {
            get { return remedy; }
            set { remedy = value; OnPropertyChanged(nameof(Remedy), true, false); }
        }

        /// <summary>
        /// A failure that stays hidden until found (by an inspection or a demand).
        /// </summary>
        public bool IsHidden
        {
            get { return isHidden; }
            set { isHidden = value; OnPropertyChanged(nameof(IsHidden)); }
        }

        /// <summary>
        /// The shape of the mode's risk with age: falling (introduced, e.g. by a bad repair), flat
        /// (random) or rising (deterioration). A mode can have more than one.
        /// </summary>
        public bool ProbabilityDown
        {
            get { return probabilityDown; }
            set { probabilityDown = value; OnPropertyChanged(nameof(ProbabilityDown)); }
        }

        public bool ProbabilityMid
        {
            get { return probabilityMid; }
            set { probabilityMid = value; OnPropertyChanged(nameof(ProbabilityMid)); }
        }

        public bool ProbabilityRight
        {
            get { return probabilityRight; }
            set { probabilityRight = value; OnPropertyChanged(nameof(ProbabilityRight)); }
        }

        /// <summary>
        /// The mode's name, as lists and frame titles show it.
        /// </summary>
        public override string ToString() => Name;

        [Association("FailureModePatternFailureModes")]
        public FailureModePatternBase FailureModePattern
        {
            get { return failureModePattern; }
            set { failureModePattern = value; OnPropertyChanged(nameof(FailureModePattern)); }
        }

        /// <summary>
        /// True when the pattern followed is an unplanned replacement (not a patch and continue);
        /// set when the asset's failure modes are gathered.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool IncUnplannedReplacement
        {
            get { return incUnplannedReplacement; }
            set { incUnplannedReplacement = value; OnPropertyChanged(nameof(IncUnplannedReplacement), false, false, false); }
        }
    }

    /// <summary>
    /// A persistent collection of failure patterns, set up by Initialise.
    /// </summary>
    [Serializable]
    public class BasicFailureModeCollection<T> : XPCollection<T>
    {
        public BasicFailureModeCollection(Session session)
            : base(session)
        {
        }

        public BasicFailureModeCollection(Session session, object theOwner, DevExpress.Xpo.Metadata.XPMemberInfo refProperty)
            : base(session, theOwner, refProperty)
        {
        }

        public BasicFailureModeCollection(IEnumerable<T> collection)
            : base()
        {
            foreach (var item in collection)
            {
                Add(item);
            }
        }

        public virtual void Initialise()
        {
        }

        #region Values over time
        // The values of the patterns in the collection at an interval; the collection kinds give
        // them from their patterns.
        public virtual double GetFailureDensityNorm(double interval) => 0;
        public virtual SampleRangeCalc GetFailureDensityNormSensitive(double interval) => new SampleRangeCalc(0);
        public virtual double GetDirectCost(double interval) => 0;
        public virtual SampleRangeCalc GetDirectCostSensitive(double interval) => new SampleRangeCalc(0);
        public virtual SampleRangeCalc GetDirectCostSensitiveStAMP(double interval) => new SampleRangeCalc(0);
        public virtual double GetPenaltyCost(double interval) => 0;
        public virtual SampleRangeCalc GetPenaltyCostSensitive(double interval) => new SampleRangeCalc(0);
        public virtual SampleRangeCalc GetPenaltyCostSensitiveStAMP(double interval) => new SampleRangeCalc(0);
        public virtual double GetDowntimePenaltyCost(double interval) => 0;
        public virtual SampleRangeCalc GetDowntimePenaltyCostSensitive(double interval) => new SampleRangeCalc(0);
        public virtual SampleRangeCalc GetDowntimePenaltyCostSensitiveStAMP(double interval) => new SampleRangeCalc(0);
        #endregion

        #region Integrals over time
        // The values above integrated from lowerLimit to upperLimit: the failures and the costs
        // of failure over that span of the asset's life.
        public SampleRangeCalc GetFailureDensityIntegralSensitive(double lowerLimit, double upperLimit) =>
            new CombinedCurve(GetFailureDensityNorm, GetFailureDensityNormSensitive).IntegralOfSensitive(lowerLimit, upperLimit);

        public SampleRangeCalc GetDirectCostIntegralSensitive(double lowerLimit, double upperLimit) =>
            new CombinedCurve(GetDirectCost, GetDirectCostSensitive).IntegralOfSensitive(lowerLimit, upperLimit);

        public SampleRangeCalc GetPerOccasionPenaltyCostIntegralSensitive(double lowerLimit, double upperLimit) =>
            new CombinedCurve(GetPenaltyCost, GetPenaltyCostSensitive).IntegralOfSensitive(lowerLimit, upperLimit);

        public SampleRangeCalc GetDowntimePenaltyCostIntegralSensitive(double lowerLimit, double upperLimit) =>
            new CombinedCurve(GetDowntimePenaltyCost, GetDowntimePenaltyCostSensitive).IntegralOfSensitive(lowerLimit, upperLimit);

        // The STAMP forms integrate the STAMP values (not weighted by survival).
        public SampleRangeCalc GetDirectCostIntegralSensitiveStAMP(double lowerLimit, double upperLimit) =>
            new CombinedCurve(GetDirectCost, GetDirectCostSensitiveStAMP).IntegralOfSensitive(lowerLimit, upperLimit);

        public SampleRangeCalc GetPerOccasionPenaltyCostIntegralSensitiveStAMP(double lowerLimit, double upperLimit) =>
            new CombinedCurve(GetPenaltyCost, GetPenaltyCostSensitiveStAMP).IntegralOfSensitive(lowerLimit, upperLimit);

        public SampleRangeCalc GetDowntimePenaltyCostIntegralSensitiveStAMP(double lowerLimit, double upperLimit) =>
            new CombinedCurve(GetDowntimePenaltyCost, GetDowntimePenaltyCostSensitiveStAMP).IntegralOfSensitive(lowerLimit, upperLimit);
        #endregion
    }

    /// <summary>
    /// The unplanned replace (replace and restore) patterns of an asset. Each pattern in use is a
    /// competing cause of failure: the asset survives to a time when it survives every one, and
    /// a pattern's failures at a time are its hazard there times that survival.
    /// </summary>
    [Serializable]
    public class ReplaceRestoreCollection<T> : BasicFailureModeCollection<T>
        where T : BasicUnplannedReplace
    {
        public ReplaceRestoreCollection(Session session)
            : base(session)
        {
        }

        public ReplaceRestoreCollection(Session session, object theOwner, DevExpress.Xpo.Metadata.XPMemberInfo refProperty)
            : base(session, theOwner, refProperty)
        {
            Initialise();
        }

        public ReplaceRestoreCollection(IEnumerable<T> collection)
            : base(collection)
        {
        }

        /// <summary>
        /// The probability of surviving all patterns in use up to the interval (1 with none).
        /// </summary>
        public double GetSurvivalProbability(double interval)
        {
            double result = 1;
            foreach (T pattern in this.Where(o => o.InUse))
            {
                result *= pattern.SurvivalCurve.YValue(interval);
            }
            return result;
        }

        public SampleRangeCalc GetSurvivalProbabilitySensitive(double interval)
        {
            SampleRangeCalc result = new SampleRangeCalc(1);
            foreach (T pattern in this.Where(o => o.InUse))
            {
                result = result * pattern.SurvivalCurve.YValueSensitive(interval);
            }
            return result;
        }

        /// <summary>
        /// The density of failures at the interval of a pattern with the hazard given.
        /// </summary>
        public double GetFailureDensity(double interval, double hazard)
        {
            return hazard * GetSurvivalProbability(interval);
        }

        public SampleRangeCalc GetFailureDensitySensitive(double interval, SampleRangeCalc hazard)
        {
            return hazard * GetSurvivalProbabilitySensitive(interval);
        }

        /// <summary>
        /// Whether the asset is renewed by age (planned replacement restarts the clock) rather than
        /// in blocks at fixed times.
        /// </summary>
        [XmlIgnore]
        public bool IsAgeMode { get; set; } = true;

        [XmlIgnore]
        public int CountInUse => this.Count(o => o.InUse);

        /// <summary>
        /// Sets the burn-in hazard of every pattern for a calculation starting at the time given.
        /// </summary>
        public void SetHazardFactor2(double time)
        {
            foreach (T pattern in this)
            {
                pattern.SetHazardFactor2(time);
            }
        }

        [NonSerialized]
        private DecisionNonFinancial nfCalc;

        /// <summary>
        /// The non-financial the costs are given for; null for the financial costs.
        /// </summary>
        public void SetCurrentNonFinancialForCalc(DecisionNonFinancial nf)
        {
            nfCalc = nf;
        }

        /// <summary>
        /// The expected running time from lowerLimit to upperLimit (the integral of survival).
        /// </summary>
        public SampleRangeCalc GetSurvivalProbabilityIntegralSensitive(double lowerLimit, double upperLimit) =>
            new CombinedCurve(GetSurvivalProbability, GetSurvivalProbabilitySensitive).IntegralOfSensitive(lowerLimit, upperLimit);

        public override double GetFailureDensityNorm(double interval) =>
            this.Where(o => o.InUse).Sum(o => o.GetFailureDensityCurveHeight(this, interval));

        public override SampleRangeCalc GetFailureDensityNormSensitive(double interval)
        {
            SampleRangeCalc result = new SampleRangeCalc(0);
            foreach (T pattern in this.Where(o => o.InUse))
            {
                result += pattern.GetFailureDensityCurveHeightSensitive(this, interval);
            }
            return result;
        }

        // The cost of failures at a time: each pattern's failure density times its cost of a
        // failure (for the non-financial being calculated, its detailed cost).
        public override double GetDirectCost(double interval) =>
            this.Where(o => o.InUse).Sum(o => o.GetFailureDensityCurveHeight(this, interval) * (CostsFor(o)?.DirectCosts1?.Curve.YValue(interval) ?? 0));

        public override SampleRangeCalc GetDirectCostSensitive(double interval) =>
            SumSensitive(interval, (o, c) => c.DirectCosts1?.Curve.YValueSensitive(interval));

        public override double GetPenaltyCost(double interval) =>
            this.Where(o => o.InUse).Sum(o => o.GetFailureDensityCurveHeight(this, interval) * (CostsFor(o)?.PenaltyCosts?.Curve.YValue(interval) ?? 0));

        public override SampleRangeCalc GetPenaltyCostSensitive(double interval) =>
            SumSensitive(interval, (o, c) => c.PenaltyCosts?.Curve.YValueSensitive(interval));

        public override double GetDowntimePenaltyCost(double interval) =>
            this.Where(o => o.InUse).Sum(o => o.GetFailureDensityCurveHeight(this, interval) * (CostsFor(o)?.DowntimePenaltyCosts?.GetCurveValue(interval) ?? 0));

        public override SampleRangeCalc GetDowntimePenaltyCostSensitive(double interval) =>
            SumSensitive(interval, (o, c) => c.DowntimePenaltyCosts?.GetCurveValueSensitive(interval));

        private IDetailedCostBase CostsFor(T pattern) => pattern.GetDetailedCost(nfCalc);

        private SampleRangeCalc SumSensitive(double interval, Func<T, IDetailedCostBase, SampleRangeCalc> cost)
        {
            SampleRangeCalc result = new SampleRangeCalc(0);
            foreach (T pattern in this.Where(o => o.InUse))
            {
                IDetailedCostBase costs = CostsFor(pattern);
                SampleRangeCalc perFailure = costs == null ? null : cost(pattern, costs);
                if (perFailure != null)
                {
                    result += pattern.GetFailureDensityCurveHeightSensitive(this, interval) * perFailure;
                }
            }
            return result;
        }

        /// <summary>
        /// The run-to-failure intervals: the times by which survival has fallen to the percentage
        /// given (Min from the lowest survival, Max from the highest); 0 when nothing fails.
        /// Worked out in age mode, which is left set.
        /// </summary>
        public SampleRangeCalc GetOnFailureInterval(double survivalPercent)
        {
            IsAgeMode = true;
            double target = survivalPercent / 100.0;
            SampleRangeCalc result = new SampleRangeCalc(0);
            if (CountInUse == 0)
            {
                return result;
            }
            result.Min = TimeToSurvival(target, x => GetSurvivalProbabilitySensitive(x).Min);
            result.Expected = TimeToSurvival(target, x => GetSurvivalProbabilitySensitive(x).Expected);
            result.Max = TimeToSurvival(target, x => GetSurvivalProbabilitySensitive(x).Max);
            return result;
        }

        private static double TimeToSurvival(double target, Func<double, double> survival)
        {
            double high = 1;
            while (survival(high) > target)
            {
                high *= 2;
                if (high > 1e9)
                {
                    return 0;
                }
            }
            double low = 0;
            for (int i = 0; i < 60; i++)
            {
                double mid = (low + high) / 2;
                if (survival(mid) > target) low = mid; else high = mid;
            }
            return high;
        }

        /// <summary>
        /// The unplanned terms at a time: the rates of direct, penalty and downtime cost of
        /// failures (failure density times the cost of a failure), the probability of surviving to
        /// the time, and the failure density itself (the rate at which end-of-life costs of failed
        /// assets arise).
        /// </summary>
        public void Calculate(double interval, out double directCost, out double penaltyCost, out double downtimePenaltyCost, out double survivalProbability, out double failureDensity)
        {
            directCost = GetDirectCost(interval);
            penaltyCost = GetPenaltyCost(interval);
            downtimePenaltyCost = GetDowntimePenaltyCost(interval);
            survivalProbability = GetSurvivalProbability(interval);
            failureDensity = GetFailureDensityNorm(interval);
        }

        public void CalculateSensitive(double interval, out SampleRangeCalc directCost, out SampleRangeCalc penaltyCost, out SampleRangeCalc downtimePenaltyCost, out SampleRangeCalc survivalProbability, out SampleRangeCalc failureDensity)
        {
            directCost = GetDirectCostSensitive(interval);
            penaltyCost = GetPenaltyCostSensitive(interval);
            downtimePenaltyCost = GetDowntimePenaltyCostSensitive(interval);
            survivalProbability = GetSurvivalProbabilitySensitive(interval);
            failureDensity = GetFailureDensityNormSensitive(interval);
        }

        /// <summary>
        /// Moves the deterioration of every pattern by the time given (as when the asset's time
        /// base moves by its age).
        /// </summary>
        public void ShiftDeteriorationTimeBy(double value)
        {
            foreach (T pattern in this)
            {
                pattern.ShiftDeteriorationTimeBy(value);
            }
        }

        public void Validate()
        {
            foreach (T pattern in this)
            {
                pattern.Validate();
            }
        }

        public void RewireDecisionNonFinancials(XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            foreach (T pattern in this)
            {
                pattern.RewireDecisionNonFinancials(availableNonFinancials);
            }
        }
    }
}
