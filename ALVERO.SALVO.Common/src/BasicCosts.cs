using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A cost given as a lump sum (Cost), or as rates at three time points that either vary
    /// (their average applies) or increase with time (a curve fitted through them).
    /// </summary>
    [Serializable]
    public class BasicCosts : Model, ISerializable, IXmlSerializable
    {
        private CostsTypeEnum costType = CostsTypeEnum.LumpSum;
        [NonSerialized]
        private bool increasesAllowsDecreasingValues = true;
        private SampleRange cost;
        private TimeRate rate1;
        private TimeRate rate2;
        private TimeRate rate3;

        [NonSerialized]
        private CostsCurve curve;

        protected BasicCosts()
        {
            cost = new SampleRange();
        }

        public BasicCosts(Session session)
            : base(session)
        {
        }

        public BasicCosts(Session session, bool initialise)
            : base(session)
        {
            Cost = new SampleRange(session, 0.0);
            Rate1 = new TimeRate(session, 0, 0, 1);
            Rate2 = new TimeRate(session, 0, 0, 2);
            Rate3 = new TimeRate(session, 0, 0, 3);
            IsLoaded = initialise;
        }

        public CostsTypeEnum CostType
        {
            get { return costType; }
            set
            {
                if (costType != value)
                {
                    costType = value;
                    curve = null;
                    OnPropertyChanged(nameof(CostType));
                }
            }
        }

        [Aggregated]
        public SampleRange Cost
        {
            get { return cost; }
            set { SetOwned(ref cost, value); OnPropertyChanged(nameof(Cost)); }
        }

        [Aggregated]
        public TimeRate Rate1
        {
            get { return rate1; }
            set { SetOwned(ref rate1, value); OnPropertyChanged(nameof(Rate1)); }
        }

        [Aggregated]
        public TimeRate Rate2
        {
            get { return rate2; }
            set { SetOwned(ref rate2, value); OnPropertyChanged(nameof(Rate2)); }
        }

        [Aggregated]
        public TimeRate Rate3
        {
            get { return rate3; }
            set { SetOwned(ref rate3, value); OnPropertyChanged(nameof(Rate3)); }
        }

        private void SetOwned<T>(ref T field, T value) where T : class, System.ComponentModel.INotifyPropertyChanged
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
            curve = null;
        }

        public override bool IsLoaded
        {
            get { return base.IsLoaded; }
            set
            {
                base.IsLoaded = value;
                foreach (var r in new[] { Rate1, Rate2, Rate3 }.Where(r => r != null))
                {
                    r.IsLoaded = value;
                }
            }
        }

        /// <summary>
        /// Whether an increasing cost may have a later rate below an earlier one (checked by
        /// Validate). Set by the owner; not stored.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool IncreasesAllowsDecreasingValues
        {
            get { return increasesAllowsDecreasingValues; }
            set { increasesAllowsDecreasingValues = value; }
        }

        private List<TimeRate> RatePoints => new[] { Rate1, Rate2, Rate3 }.Where(r => r != null).ToList();

        /// <summary>
        /// The three rate points of an increasing cost, with the curve through them.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public IncreasingRatesCost IncreasingRates => new IncreasingRatesCost(RatePoints);

        /// <summary>
        /// The rate points of a varying cost.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public VaryingRatesCost VaryingRates => new VaryingRatesCost(RatePoints);

        /// <summary>
        /// The cost over time.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public CostsCurve Curve => curve ?? (curve = new CostsCurve(this));

        /// <summary>
        /// The curve of one value (min, expected or max) of the cost.
        /// </summary>
        public CostsCurve2 GetCurve(SampleRangeValueType mode)
        {
            if (CostType == CostsTypeEnum.Increasing && RatePoints.Count == 3)
            {
                return new CostsCurve2(Rate1.TimePoint, Rate1.Rate.GetValue(mode), Rate2.TimePoint, Rate2.Rate.GetValue(mode), Rate3.TimePoint, Rate3.Rate.GetValue(mode));
            }
            if (CostType == CostsTypeEnum.Varying && RatePoints.Any())
            {
                return new CostsCurve2(VaryingRates.GetAverageSensitive().GetValue(mode));
            }
            return new CostsCurve2(Cost.GetValue(mode));
        }

        [NonPersistent, XmlIgnore]
        public string ReportMin => Curve.YValueSensitive(0).Min.ToString();

        [NonPersistent, XmlIgnore]
        public string ReportExpected => Curve.YValueSensitive(0).Expected.ToString();

        [NonPersistent, XmlIgnore]
        public string ReportMax => Curve.YValueSensitive(0).Max.ToString();

        public void Invert()
        {
            Cost.Invert();
            foreach (var r in RatePoints)
            {
                r.Rate.Invert();
            }
            curve = null;
        }

        /// <summary>
        /// A lump sum of the given amount, as used where a cost is switched off (0).
        /// </summary>
        public BasicCosts(Session session, double cost)
            : this(session, true)
        {
            Cost.Reset(cost);
        }

        /// <summary>
        /// Whether the cost is given as a range (min and max apart from the expected value) rather
        /// than one value.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool IsRange => (Cost != null && Cost.IsRange) || RatePoints.Any(r => r.Rate != null && r.Rate.IsRange);

        [NonPersistent, XmlIgnore]
        public bool IsVarying => CostType == CostsTypeEnum.Varying;

        [NonPersistent, XmlIgnore]
        public bool IsIncreasing => CostType == CostsTypeEnum.Increasing;

        /// <summary>
        /// The cost as one amount: the lump sum, the expected cost of a varying cost, or the first
        /// rate of an increasing cost.
        /// </summary>
        private readonly System.Collections.ObjectModel.ObservableCollection<KeyValuePair<double, double>> dataForGraphMin = new System.Collections.ObjectModel.ObservableCollection<KeyValuePair<double, double>>();
        private readonly System.Collections.ObjectModel.ObservableCollection<KeyValuePair<double, double>> dataForGraphExpected = new System.Collections.ObjectModel.ObservableCollection<KeyValuePair<double, double>>();
        private readonly System.Collections.ObjectModel.ObservableCollection<KeyValuePair<double, double>> dataForGraphMax = new System.Collections.ObjectModel.ObservableCollection<KeyValuePair<double, double>>();

        /// <summary>
        /// The points of the min, expected and max curves, as the charts plot them (filled by
        /// UpdateDataForGraph).
        /// </summary>
        [NonPersistent, XmlIgnore]
        public System.Collections.ObjectModel.ObservableCollection<KeyValuePair<double, double>> DataForGraphMin => dataForGraphMin;

        [NonPersistent, XmlIgnore]
        public System.Collections.ObjectModel.ObservableCollection<KeyValuePair<double, double>> DataForGraphExpected => dataForGraphExpected;

        [NonPersistent, XmlIgnore]
        public System.Collections.ObjectModel.ObservableCollection<KeyValuePair<double, double>> DataForGraphMax => dataForGraphMax;

        /// <summary>
        /// Fills the graph points from time 0 to the last rate point.
        /// </summary>
        public void UpdateDataForGraph()
        {
            Curve.Reset();
            double maxX = RatePoints.Any() ? RatePoints.Max(r => r.TimePoint) : 0;
            Curve.UpdateDataForGraphingSensitive(dataForGraphExpected, dataForGraphMin, dataForGraphMax, 0, maxX);
            OnPropertyChanged("DataForGraph", false, false, false);
        }

        public SampleRangeCalc GetCost()
        {
            return new SampleRangeCalc(Curve.YValueSensitive(0));
        }

        /// <summary>
        /// Sets the cost to one amount (a lump sum value; the cost type is kept).
        /// </summary>
        public void Reset(double cost)
        {
            Cost.Reset(cost);
            curve = null;
        }

        /// <summary>
        /// Sets the cost to a range (a lump sum range; the cost type is kept).
        /// </summary>
        public void Reset(double min, double expected, double max)
        {
            Cost.Reset(min, expected, max);
            curve = null;
        }

        public void Reset(BasicCosts other)
        {
            CostType = other.CostType;
            Cost.Reset(other.Cost);
            var mine = RatePoints;
            var theirs = other.RatePoints;
            for (int i = 0; i < Math.Min(mine.Count, theirs.Count); i++)
            {
                mine[i].Reset(theirs[i].TimePoint, theirs[i].Rate.Min, theirs[i].Rate.Expected, theirs[i].Rate.Max);
            }
            curve = null;
        }

        public override void Validate()
        {
            ClearErrorsAndWarnings();
            Cost.Validate();
            AddErrorRange(Cost.ValidationErrors, nameof(Cost));
            if (CostType == CostsTypeEnum.Increasing)
            {
                AddErrorRange(TimeRate.SequenceValidate(RatePoints, new ALVERO.SALVO.Maths.Range<double>(double.MinValue, double.MaxValue), new ALVERO.SALVO.Maths.Range<double>(0, double.MaxValue)), nameof(Rate1));
            }
            else if (CostType == CostsTypeEnum.Varying)
            {
                // A varying cost's points are shares (in percent) of the occasions and their costs
                // (VaryingRatesCost), in any order: the shares lie from 0 to 100 and need not rise.
                AddErrorRange(TimeRate.SequenceValidate(RatePoints, new ALVERO.SALVO.Maths.Range<double>(double.MinValue, double.MaxValue), new ALVERO.SALVO.Maths.Range<double>(0, 100), false), nameof(Rate1));
            }
            if (CostType == CostsTypeEnum.Increasing && !IncreasesAllowsDecreasingValues)
            {
                var points = RatePoints.OrderBy(r => r.TimePoint).ToList();
                for (int i = 1; i < points.Count; i++)
                {
                    if (points[i].Rate.Expected < points[i - 1].Rate.Expected)
                    {
                        AddErrorLocalised(nameof(Rate1), "General.Validation.Costs.IncreasingMustNotDecrease");
                        break;
                    }
                }
            }
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            var writer = SerializationWriter.GetWriter();
            writer.Write((int)CostType);
            writer.WriteObject(Cost);
            writer.WriteObject(Rate1);
            writer.WriteObject(Rate2);
            writer.WriteObject(Rate3);
            writer.AddToInfo(info);
        }

        protected BasicCosts(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            var reader = SerializationReader.GetReader(info);
            CostType = (CostsTypeEnum)reader.ReadInt32();
            Cost = reader.ReadObject(Session) as SampleRange;
            Rate1 = reader.ReadObject(Session) as TimeRate;
            Rate2 = reader.ReadObject(Session) as TimeRate;
            Rate3 = reader.ReadObject(Session) as TimeRate;
            IsLoaded = true;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                CostType = (CostsTypeEnum)reader.ReadInt32(nameof(CostType));
                Cost = reader.ReadObject<SampleRange>(Session, nameof(Cost));
                Rate1 = reader.ReadObject<TimeRate>(Session, nameof(Rate1));
                Rate2 = reader.ReadObject<TimeRate>(Session, nameof(Rate2));
                Rate3 = reader.ReadObject<TimeRate>(Session, nameof(Rate3));
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.Write(nameof(CostType), (int)CostType);
            writer.WriteObject(nameof(Cost), Cost);
            writer.WriteObject(nameof(Rate1), Rate1);
            writer.WriteObject(nameof(Rate2), Rate2);
            writer.WriteObject(nameof(Rate3), Rate3);
        }
    }

    /// <summary>
    /// The rate points of an increasing cost and the curve fitted through them.
    /// </summary>
    public class IncreasingRatesCost : List<TimeRate>
    {
        private IncreasingCostsCurve curve;

        public IncreasingRatesCost(IEnumerable<TimeRate> points)
            : base(points)
        {
        }

        public IncreasingCostsCurve Curve => curve ?? (curve = new IncreasingCostsCurve(this));
    }

    /// <summary>
    /// The rate points of a varying cost.
    /// </summary>
    public class VaryingRatesCost : List<TimeRate>
    {
        public VaryingRatesCost(IEnumerable<TimeRate> points)
            : base(points)
        {
        }

        /// <summary>
        /// The expected cost of an occasion, for min, expected and max each.
        /// </summary>
        public SampleRangeCalc GetAverageSensitive()
        {
            if (Count == 0)
            {
                return new SampleRangeCalc(0);
            }
            // Each point gives the share (TimePoint, in percent) of occasions that cost its rate,
            // so the average is weighted by the shares: 90 % at 1000 and 10 % at 10000 give 1900.
            return new SampleRangeCalc(this.Sum(r => r.TimePoint * r.Rate.Min) / 100.0, this.Sum(r => r.TimePoint * r.Rate.Expected) / 100.0, this.Sum(r => r.TimePoint * r.Rate.Max) / 100.0);
        }
    }

    /// <summary>
    /// A single cost amount (a range).
    /// </summary>
    [Serializable]
    public class LumpSum : SampleRange
    {
        public LumpSum()
        {
        }

        public LumpSum(Session session)
            : base(session)
        {
        }

        public LumpSum(Session session, bool initialise)
            : base(session)
        {
        }

        /// <summary>
        /// A lump sum of the given amount.
        /// </summary>
        public LumpSum(Session session, double value)
            : base(session, value)
        {
        }

        protected LumpSum(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
        }
    }
}
