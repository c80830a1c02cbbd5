/*
 * Describes performance that falls with age and turns it into a cost: Curve, a
 * BasicFallingPerformanceCurve built over this object, gives the loss at a time, and that loss
 * times ValuePerPeriod is the cost. SpareCapacityType chooses the input: pattern points (two with
 * StraightLine, three without) or the biting-point ranges. The curve is cached in a non-serialized
 * field and dropped when SpareCapacityType or StraightLine changes or PreCalculate is called.
 * Edits to points or ranges do not drop it. UpdateDataForGraph fills three observable collections
 * for charts, and binary and XML serialization write the same fields in a fixed order.
 */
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
    /// Performance falling with age: given as a pattern of points (rate lost at a time, a
    /// straight line through two or a curve through three), or as a biting point (a share lost by
    /// a period, possibly delayed), with the value of a period of full performance.
    /// </summary>
    [Serializable]
    public class FallingPerformanceActuals : Model, ISerializable, IXmlSerializable
    {
        /// <summary>
        /// Only BitingPoint and DelayedBitingPoint are tested here, and every other member is
        /// treated as the pattern form. Values are stored as int and follow declaration order from
        /// 0, so moving a member changes what stored data means.
        /// </summary>
        public enum SpareCapacityFormatType
        {
            Normal,
            BitingPoint,
            DelayedBitingPoint,
            Percentage,
            Percent,
            percentage,
            percentile,
            AbsoluteValue,
            AbsoluteNumbers,
            Actual,
            Past,
            Value,
            Dollar,
            Efficiency,
            ServiceCapacity,
            RatedSpareCapacity,
        }

        /// <summary>
        /// Normal means the pattern form.
        /// </summary>
        private SpareCapacityFormatType spareCapacityType = SpareCapacityFormatType.Normal;
        private bool straightLine = true;
        private SampleRange bitingPointPercentLost;
        private SampleRange bitingPointPeriod;
        private SampleRange bitingPointPeriodBy;
        private SampleRange valuePerPeriod;
        /// <summary>
        /// Created on first use by the Pattern getter.
        /// </summary>
        private XPCollection<TimeRate> pattern;

        /// <summary>
        /// Not serialized, so it is rebuilt from the current data on first access through Curve.
        /// </summary>
        [NonSerialized]
        protected BasicFallingPerformanceCurve curve;

        [NonSerialized]
        private FallingPerformanceValidator fallingPerformanceValidator;

        protected FallingPerformanceActuals()
        {
        }

        public FallingPerformanceActuals(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// The four ranges are always created at 0.0. Only with initialise are three points added
        /// to Pattern.
        /// </summary>
        public FallingPerformanceActuals(Session session, bool initialise)
            : base(session)
        {
            BitingPointPercentLost = new SampleRange(session, 0.0);
            BitingPointPeriod = new SampleRange(session, 0.0);
            BitingPointPeriodBy = new SampleRange(session, 0.0);
            ValuePerPeriod = new SampleRange(session, 0.0);
            if (initialise)
            {
                for (int i = 1; i <= 3; i++)
                {
                    Pattern.Add(new TimeRate(session, 0, 0, i));
                }
            }
            IsLoaded = initialise;
        }

        /// <summary>
        /// The chained constructor creates the four ranges and leaves Pattern empty. The reads
        /// below replace the ranges and fill Pattern, and the two plain fields are set directly,
        /// without notification.
        /// </summary>
        public FallingPerformanceActuals(SerializationInfo info, StreamingContext ctxt)
            : this(ctxt.Context as Session, false)
        {
            // Read in the order GetObjectData writes.
            SerializationReader reader = SerializationReader.GetReader(info);
            spareCapacityType = (SpareCapacityFormatType)reader.ReadInt32();
            straightLine = reader.ReadBoolean();
            BitingPointPercentLost = reader.ReadObject(Session) as SampleRange;
            BitingPointPeriod = reader.ReadObject(Session) as SampleRange;
            BitingPointPeriodBy = reader.ReadObject(Session) as SampleRange;
            ValuePerPeriod = reader.ReadObject(Session) as SampleRange;
            reader.ReadXPCollection(Session, Pattern);
            IsLoaded = true;
        }

        public SpareCapacityFormatType SpareCapacityType
        {
            get { return spareCapacityType; }
            // A new input form makes the cached curve invalid, so it is dropped.
            set { spareCapacityType = value; curve = null; OnPropertyChanged(nameof(SpareCapacityType)); }
        }

        [NonPersistent, XmlIgnore]
        public bool IsSpareCapacityFormat => SpareCapacityType == SpareCapacityFormatType.BitingPoint || SpareCapacityType == SpareCapacityFormatType.DelayedBitingPoint;

        public bool StraightLine
        {
            get { return straightLine; }
            set { straightLine = value; curve = null; OnPropertyChanged(nameof(StraightLine)); }
        }

        [Aggregated]
        public SampleRange BitingPointPercentLost { get => bitingPointPercentLost; set { bitingPointPercentLost = value; OnPropertyChanged(nameof(BitingPointPercentLost)); } }

        [Aggregated]
        public SampleRange BitingPointPeriod { get => bitingPointPeriod; set { bitingPointPeriod = value; OnPropertyChanged(nameof(BitingPointPeriod)); } }

        [Aggregated]
        public SampleRange BitingPointPeriodBy { get => bitingPointPeriodBy; set { bitingPointPeriodBy = value; OnPropertyChanged(nameof(BitingPointPeriodBy)); } }

        /// <summary>
        /// The value of one period at full performance.
        /// </summary>
        [Aggregated]
        public SampleRange ValuePerPeriod { get => valuePerPeriod; set { valuePerPeriod = value; OnPropertyChanged(nameof(ValuePerPeriod)); } }

        [Association("FallingPerformancePattern"), Aggregated]
        public XPCollection<TimeRate> Pattern => pattern ?? (pattern = GetCollection<TimeRate>(nameof(Pattern)));

        /// <summary>
        /// Gives the point at the given position by Order, or null if there are fewer points. With
        /// orders 3, 1 and 2, Point(0) is the point with Order 1.
        /// </summary>
        private TimeRate Point(int index) => Pattern.OrderBy(p => p.Order).Skip(index).FirstOrDefault();

        [NonPersistent, XmlIgnore]
        public TimeRate TimeRate1 => Point(0);

        [NonPersistent, XmlIgnore]
        public TimeRate TimeRate2 => Point(1);

        [NonPersistent, XmlIgnore]
        public TimeRate TimeRate3 => Point(2);

        /// <summary>
        /// Virtual so a derived type can supply its own curve. It is built once and kept until it
        /// is cleared.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public virtual BasicFallingPerformanceCurve Curve => curve ?? (curve = new BasicFallingPerformanceCurve(this));

        /// <summary>
        /// Drops the fitted curve so the next calculation fits it to the current points.
        /// </summary>
        public void PreCalculate()
        {
            curve = null;
        }

        /// <summary>
        /// The cost of the performance lost at a time: the loss the curve gives at that time times
        /// the value of a period of full performance.
        /// </summary>
        public double GetFalingPerformanceFactor(double interval)
        {
            // If the curve gives 0.2 at interval 5 and ValuePerPeriod.Expected is 1000, the result
            // is 200.
            return Curve.YValue(interval) * ValuePerPeriod.Expected;
        }

        public SampleRangeCalc GetFalingPerformanceFactorSensitive(double interval)
        {
            // The same product for min, expected and max, using the curve's sensitive value and
            // ValuePerPeriod as a calc range.
            return Curve.YValueSensitive(interval) * ValuePerPeriod.ForCalc();
        }

        /// <summary>
        /// The collections are readonly, so a bound chart keeps the same instances and sees them
        /// refilled in place.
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
        /// Whether any value of the performance is given as a range.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool IsRange => new[] { ValuePerPeriod, BitingPointPercentLost, BitingPointPeriod, BitingPointPeriodBy }.Any(r => r != null && r.IsRange) || Pattern.Any(p => p.Rate != null && p.Rate.IsRange);

        /// <summary>
        /// Fills the graph points from time 0 (or the first point, if before) to the last time
        /// the performance is given for.
        /// </summary>
        public void UpdateDataForGraph()
        {
            // Resets the curve first, so the graph reflects the current points.
            Curve.Reset();
            // The graph starts at the first point's time if that is negative, otherwise at 0: a
            // first point at -2 starts at -2, one at 3 starts at 0, and no points starts at 0.
            double start = Math.Min(TimeRate1?.TimePoint ?? 0, 0);
            Curve.UpdateDataForGraphingSensitive(dataForGraphExpected, dataForGraphMin, dataForGraphMax, start, GetMaxInterval(), StraightLine ? 5 : 13);
            // One change under the name DataForGraph covers all three collections.
            OnPropertyChanged("DataForGraph", false, false, false);
        }

        /// <summary>
        /// The last time the performance is given for: the biting period (plus its delay), or
        /// the last point of the pattern.
        /// </summary>
        public double GetMaxInterval()
        {
            // In the biting-point form a missing range counts as 0. With a period max of 10 and a
            // delay max of 4, the result is 14 for the delayed form and 10 otherwise.
            if (IsSpareCapacityFormat)
            {
                return (BitingPointPeriod?.TrueMax ?? 0) + (SpareCapacityType == SpareCapacityFormatType.DelayedBitingPoint ? BitingPointPeriodBy?.TrueMax ?? 0 : 0);
            }
            // In the pattern form the end is the second point for a straight line and the third
            // for a curve, or 0 if that point is missing.
            var last = StraightLine ? TimeRate2 : TimeRate3;
            return last?.TimePoint ?? 0;
        }

        /// <summary>
        /// Not persistent; the owner may set its own kind of validator.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public FallingPerformanceValidator FallingPerformanceValidator
        {
            // Created on first use, and the owner may replace it.
            get => fallingPerformanceValidator ?? (fallingPerformanceValidator = new FallingPerformanceValidator());
            set => fallingPerformanceValidator = value;
        }

        public override void Validate()
        {
            // Errors are cleared first so findings from an earlier run do not remain. Then the
            // base checks run, followed by the validator.
            ClearErrorsAndWarnings();
            base.Validate();
            FallingPerformanceValidator.Validate(this);
        }

        /// <summary>
        /// The order here (type as int, StraightLine, the four ranges, the pattern) must match the
        /// SerializationInfo constructor.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = SerializationWriter.GetWriter();
            writer.Write((int)SpareCapacityType);
            writer.Write(StraightLine);
            writer.WriteObject(BitingPointPercentLost);
            writer.WriteObject(BitingPointPeriod);
            writer.WriteObject(BitingPointPeriodBy);
            writer.WriteObject(ValuePerPeriod);
            writer.WriteObject<TimeRate>(Pattern);
            writer.AddToInfo(info);
        }

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Goes through the property setters, so reading also drops any cached curve.
                SpareCapacityType = (SpareCapacityFormatType)reader.ReadInt32(nameof(SpareCapacityType));
                StraightLine = reader.ReadBoolean(nameof(StraightLine), true);
                BitingPointPercentLost = reader.ReadObject<SampleRange>(Session, nameof(BitingPointPercentLost));
                BitingPointPeriod = reader.ReadObject<SampleRange>(Session, nameof(BitingPointPeriod));
                BitingPointPeriodBy = reader.ReadObject<SampleRange>(Session, nameof(BitingPointPeriodBy));
                ValuePerPeriod = reader.ReadObject<SampleRange>(Session, nameof(ValuePerPeriod));
                reader.ReadXPCollection(Pattern, nameof(Pattern));
            }
        }

        /// <summary>
        /// Writes under the element names ReadXml reads.
        /// </summary>
        public virtual void WriteXml(XmlWriter writer)
        {
            writer.Write(nameof(SpareCapacityType), (int)SpareCapacityType);
            writer.Write(nameof(StraightLine), StraightLine);
            writer.WriteObject(nameof(BitingPointPercentLost), BitingPointPercentLost);
            writer.WriteObject(nameof(BitingPointPeriod), BitingPointPeriod);
            writer.WriteObject(nameof(BitingPointPeriodBy), BitingPointPeriodBy);
            writer.WriteObject(nameof(ValuePerPeriod), ValuePerPeriod);
            writer.Write(nameof(Pattern), Pattern);
        }
    }
}
