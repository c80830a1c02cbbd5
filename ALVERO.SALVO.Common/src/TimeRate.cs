/*
 * Defines persistent points and periods of a rate pattern. TimeRate pairs a time range with a rate
 * range, and TimePeriodRate pairs a from-to period with a number of failures. Each holds
 * SampleRange objects and relays their PropertyChanged events, so an edit inside a nested range
 * reaches whoever watches the point. Binary serialization writes fields in a fixed order that the
 * reading constructor must mirror, and XML goes through IXmlSerializable. Static validators walk
 * an ordered list and return pairs of property name and message that name each bad item by its
 * position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Maths;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A rate (a SampleRange) at a time point; points of a pattern or cashflow are kept in Order.
    /// The time point is held as a range too (Condition); TimePoint is its expected value.
    /// </summary>
    [Serializable]
    public class TimeRate : Model, IOrderedItem, ISerializable, IXmlSerializable
    {
        /// <summary>
        /// The protected constructor fills condition and rate directly, without hooking their
        /// events; every other path assigns them through the properties, which do hook them.
        /// </summary>
        private SampleRange condition;
        private SampleRange rate;
        private int order;
        /// <summary>
        /// Back-references to owning objects through associations; each setter passes the flags
        /// true, false after the name, while Order and Rate use the defaults.
        /// </summary>
        private BasicLumpyCashflowSchedule cashflowSchedule;
        private FailureModePatchContinue failureModePatchContinue;
        private FallingPerformanceActuals fallingPerformance;

        /// <summary>
        /// Builds both ranges with no session and with no change handlers attached.
        /// </summary>
        protected TimeRate()
        {
            rate = new SampleRange();
            condition = new SampleRange();
        }

        /// <summary>
        /// Starts at time 0 with rate 0; assigning through the properties hooks both ranges' change
        /// events.
        /// </summary>
        public TimeRate(Session session)
            : base(session)
        {
            Rate = new SampleRange(session, 0.0);
            Condition = new SampleRange(session, 0.0);
        }

        public TimeRate(Session session, bool initialise)
            : this(session)
        {
            IsLoaded = initialise;
        }

        /// <summary>
        /// A point in the given order (ID, counted from 1) with no time or rate yet.
        /// </summary>
        public TimeRate(Session session, bool initialise, int ID)
            : this(session)
        {
            // Writing the field directly raises no Order change.
            order = ID;
            IsLoaded = initialise;
        }

        public TimeRate(Session session, double timePoint, double rate, int ID)
            : base(session)
        {
            // This constructor does not chain to TimeRate(session), so only one pair of ranges is
            // created.
            Condition = new SampleRange(session, timePoint);
            Rate = new SampleRange(session, rate);
            this.order = ID;
            IsLoaded = true;
        }

        /// <summary>
        /// A point with a range of rates (min, expected, max).
        /// </summary>
        public TimeRate(Session session, double timePoint, double min, double expected, double max, int ID)
            : this(session, timePoint, expected, ID)
        {
            // The chained constructor built Rate from the expected value alone, and Reset widens
            // it: arguments (5, 2, 3, 4, 1) give time 5, rate min 2, expected 3, max 4 and order
            // 1.
            Rate.Reset(min, expected, max);
        }

        /// <summary>
        /// The time point as a range; its expected value is TimePoint.
        /// </summary>
        [Aggregated]
        public SampleRange Condition
        {
            get { return condition; }
            set
            {
                // The handler is moved from the old range to the new one, so a replaced range no
                // longer reports into this point. TimePoint is announced because it reads
                // Condition.Expected.
                if (condition != null)
                {
                    condition.PropertyChanged -= Condition_PropertyChanged;
                }
                condition = value;
                if (condition != null)
                {
                    condition.PropertyChanged += Condition_PropertyChanged;
                }
                OnPropertyChanged(nameof(TimePoint));
            }
        }

        /// <summary>
        /// A change of any property inside the condition range is reported as a change of
        /// TimePoint.
        /// </summary>
        private void Condition_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(TimePoint));
        }

        [NonPersistent]
        public double TimePoint
        {
            // Reads 0 when Condition is null.
            get { return condition != null ? condition.Expected : 0.0; }
            set
            {
                // Setting the value it already has does nothing, so no events fire and the range
                // keeps its min and max. Any other value goes to Condition.Reset, which needs a
                // non-null Condition.
                if (TimePoint != value)
                {
                    Condition.Reset(value);
                }
            }
        }

        /// <summary>
        /// The time point counted from one, as the reports print it.
        /// </summary>
        [NonPersistent]
        public double TimePointPlusOne => TimePoint + 1;

        [Aggregated]
        public SampleRange Rate
        {
            get { return rate; }
            // Rate changes are forwarded to OnObjectChanged, whereas Condition changes are
            // reported as TimePoint; the handler leaves the old range before the new one is
            // hooked.
            set
            {
                if (rate != null)
                {
                    rate.PropertyChanged -= OnObjectChanged;
                }
                rate = value;
                if (rate != null)
                {
                    rate.PropertyChanged += OnObjectChanged;
                }
                OnPropertyChanged(nameof(Rate));
            }
        }

        /// <summary>
        /// The setter raises a change even when the value is unchanged; uniqueness among sibling
        /// points is not checked here.
        /// </summary>
        public int Order
        {
            get { return order; }
            set
            {
                order = value;
                OnPropertyChanged(nameof(Order));
            }
        }

        [Association]
        public BasicLumpyCashflowSchedule CashflowSchedule
        {
            get { return cashflowSchedule; }
            set { cashflowSchedule = value; OnPropertyChanged(nameof(CashflowSchedule), true, false); }
        }

        [Association]
        public FailureModePatchContinue FailureModePatchContinue
        {
            get { return failureModePatchContinue; }
            set { failureModePatchContinue = value; OnPropertyChanged(nameof(FailureModePatchContinue), true, false); }
        }

        /// <summary>
        /// The association name pairs this end with the end on the other class that carries the
        /// same name.
        /// </summary>
        [Association("FallingPerformancePattern")]
        public FallingPerformanceActuals FallingPerformance
        {
            get { return fallingPerformance; }
            set { fallingPerformance = value; OnPropertyChanged(nameof(FallingPerformance), true, false); }
        }

        /// <summary>
        /// Sets the point to a time and a single rate.
        /// </summary>
        public void Reset(double timePoint, double rate)
        {
            // The time is set first, then the rate; each raises its own change events.
            TimePoint = timePoint;
            Rate.Reset(rate);
        }

        /// <summary>
        /// Sets the point to a time and a range of rates.
        /// </summary>
        public void Reset(double timePoint, double min, double expected, double max)
        {
            TimePoint = timePoint;
            Rate.Reset(min, expected, max);
        }

        /// <summary>
        /// Copies the rate of another point, and with resetTimePoint its time too.
        /// </summary>
        public void Reset(TimeRate other, bool resetTimePoint)
        {
            if (resetTimePoint)
            {
                // With resetTimePoint the whole condition range is copied, not only its expected
                // value.
                Condition.Reset(other.Condition);
            }
            // other.Rate is passed to this point's own Rate object; no reference to it is stored
            // here.
            Rate.Reset(other.Rate);
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Writes Condition, Order and Rate in this order; the serialization constructor reads
            // them back in the same order, so the two must change together.
            var writer = SerializationWriter.GetWriter();
            writer.WriteObject(Condition);
            writer.Write(Order);
            writer.WriteObject(Rate);
            writer.AddToInfo(info);
        }

        protected TimeRate(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            var reader = SerializationReader.GetReader(info);
            // Assigning through the properties re-hooks the range events, and the as cast leaves
            // null for an object of another type.
            Condition = reader.ReadObject(Session) as SampleRange;
            order = reader.ReadInt32();
            Rate = reader.ReadObject(Session) as SampleRange;
            IsLoaded = true;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Reads the TimePoint, Order and Rate elements in the order WriteXml writes them;
            // nothing is read unless the content is an element.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Only the expected time is in the XML, not the whole Condition range that the
                // binary form keeps; the TimePoint setter needs the Condition that the session
                // constructors create.
                TimePoint = reader.ReadDouble(nameof(TimePoint));
                Order = reader.ReadInt32(nameof(Order));
                Rate = reader.ReadObject<SampleRange>(Session, nameof(Rate));
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.Write(nameof(TimePoint), TimePoint);
            writer.Write(nameof(Order), Order);
            writer.WriteObject(nameof(Rate), Rate);
        }

        /// <summary>
        /// Checks a sequence of points: each rate (expected, min and max) must lie in rateRange and
        /// each time in timeRange, and the times must rise from point to point. The messages name
        /// the point by its position.
        /// </summary>
        public static List<KeyValuePair<string, string>> SequenceValidate(IList<TimeRate> timeRates, Range<double> rateRange, Range<double> timeRange, bool checkRising = true, string rateName = null, string timeName = null)
        {
            var errors = new List<KeyValuePair<string, string>>();
            // Null names fall back to translated fragments.
            rateName = rateName ?? TranslationManager.GetTranslation("General.Validation.Fragments.Rate");
            timeName = timeName ?? TranslationManager.GetTranslation("General.Validation.Fragments.Time");
            TimeRate previous = null;
            int position = 0;
            // Null entries are skipped and not counted. Positions in the messages count real
            // points only, and previous stays the last non-null point.
            foreach (var tr in timeRates.Where(t => t != null))
            {
                position++;
                string point = CommonUtilities.Ordinal(position);
                if (!timeRange.Contains(tr.TimePoint))
                {
                    errors.Add(new KeyValuePair<string, string>(nameof(TimePoint), $"{point} {LanguageUtilities.InRange(timeRange, tr.TimePoint, timeName, "", "")}"));
                }
                // Checks expected, then min, then max, and reports only the first value out of
                // range. With rateRange 0..1 and a rate of expected 0.5, min 0.2 and max 1.5, one
                // message quoting 1.5 is added.
                foreach (var value in new[] { tr.Rate.Expected, tr.Rate.Min, tr.Rate.Max })
                {
                    if (!rateRange.Contains(value))
                    {
                        errors.Add(new KeyValuePair<string, string>(nameof(Rate), $"{point} {LanguageUtilities.InRange(rateRange, value, rateName, "", "")}"));
                        break;
                    }
                }
                // Equal times also fail: with times 0, 2, 2 the third point is reported. The first
                // point has nothing to compare with, and checkRising false skips this test.
                if (checkRising && previous != null && tr.TimePoint <= previous.TimePoint)
                {
                    errors.Add(new KeyValuePair<string, string>(nameof(TimePoint), $"{point} {timeName} {TranslationManager.GetTranslation("General.Validation.Fragments.MustBeGreaterThanPrevious")}"));
                }
                previous = tr;
            }
            return errors;
        }
    }

    /// <summary>
    /// A period: from FromPeriod up to ToPeriod.
    /// </summary>
    [NonPersistent]
    [Serializable]
    public abstract class TimePeriodRatePair : Model
    {
        /// <summary>
        /// No order between the two ends is enforced; Length is ToPeriod minus FromPeriod, so 2 to
        /// 5 gives 3 and a reversed period gives a negative length.
        /// </summary>
        private double fromPeriod;
        private double toPeriod;

        protected TimePeriodRatePair()
        {
        }

        protected TimePeriodRatePair(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Writes the fields directly, raising no change events.
        /// </summary>
        protected TimePeriodRatePair(Session session, double fromPeriod, double toPeriod)
            : base(session)
        {
            this.fromPeriod = fromPeriod;
            this.toPeriod = toPeriod;
        }

        public double FromPeriod
        {
            get { return fromPeriod; }
            set { fromPeriod = value; OnPropertyChanged(nameof(FromPeriod)); }
        }

        public double ToPeriod
        {
            get { return toPeriod; }
            set { toPeriod = value; OnPropertyChanged(nameof(ToPeriod)); }
        }

        /// <summary>
        /// The length of the period.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public double Length => ToPeriod - FromPeriod;
    }

    /// <summary>
    /// A number of failures (Value) over a period, from FromPeriod up to ToPeriod.
    /// </summary>
    [Serializable]
    public class TimePeriodRate : TimePeriodRatePair, IOrderedItem, ISerializable, IXmlSerializable
    {
        private SampleRange value;
        private int order;
        private FailureModePatchContinue failureModePatchContinue;

        /// <summary>
        /// Builds Value with no session and without hooking its events.
        /// </summary>
        protected TimePeriodRate()
        {
            value = new SampleRange();
        }

        public TimePeriodRate(Session session)
            : base(session)
        {
            Value = new SampleRange(session, 0.0);
        }

        public TimePeriodRate(Session session, bool initialise)
            : this(session)
        {
            IsLoaded = initialise;
        }

        /// <summary>
        /// A period in the given order (ID, counted from 1) with no times or value yet.
        /// </summary>
        public TimePeriodRate(Session session, bool initialise, int ID)
            : this(session)
        {
            order = ID;
            IsLoaded = initialise;
        }

        public TimePeriodRate(Session session, double fromPeriod, double toPeriod, double value, int order)
            : base(session, fromPeriod, toPeriod)
        {
            // The times went to the base fields without events; Value is hooked through its
            // property.
            Value = new SampleRange(session, value);
            this.order = order;
            IsLoaded = true;
        }

        /// <summary>
        /// The number of failures over the period.
        /// </summary>
        [Aggregated]
        public SampleRange Value
        {
            get { return value; }
            set
            {
                // Value changes are forwarded to OnObjectChanged; the handler leaves the old range
                // before the new one is hooked.
                if (this.value != null)
                {
                    this.value.PropertyChanged -= OnObjectChanged;
                }
                this.value = value;
                if (this.value != null)
                {
                    this.value.PropertyChanged += OnObjectChanged;
                }
                OnPropertyChanged(nameof(Value));
            }
        }

        /// <summary>
        /// The failures per unit of time over the period (the number divided by the length).
        /// </summary>
        [NonPersistent, XmlIgnore]
        public SampleRangeCalc EquivalentRateValue => new SampleRangeCalc(Value) / Length;

        public int Order
        {
            get { return order; }
            // The setter raises a change even when the value is unchanged.
            set { order = value; OnPropertyChanged(nameof(Order)); }
        }

        [Association]
        public FailureModePatchContinue FailureModePatchContinue
        {
            get { return failureModePatchContinue; }
            // Passes the flags true, false after the name, as TimeRate's owner references do.
            set { failureModePatchContinue = value; OnPropertyChanged(nameof(FailureModePatchContinue), true, false); }
        }

        /// <summary>
        /// Sets the period and a single number of failures.
        /// </summary>
        public void Reset(double fromPeriod, double toPeriod, double value)
        {
            // FromPeriod, then ToPeriod, then Value; each raises its own change.
            FromPeriod = fromPeriod;
            ToPeriod = toPeriod;
            Value.Reset(value);
        }

        /// <summary>
        /// Sets the period and a range of numbers of failures.
        /// </summary>
        public void Reset(double fromPeriod, double toPeriod, double min, double expected, double max)
        {
            FromPeriod = fromPeriod;
            ToPeriod = toPeriod;
            Value.Reset(min, expected, max);
        }

        /// <summary>
        /// Copies the number of failures of another period, and with resetPeriod its times too.
        /// </summary>
        public void Reset(TimePeriodRate other, bool resetPeriod)
        {
            if (resetPeriod)
            {
                FromPeriod = other.FromPeriod;
                ToPeriod = other.ToPeriod;
            }
            // other.Value is passed to this period's own Value object; no reference to it is
            // stored here.
            Value.Reset(other.Value);
        }

        /// <summary>
        /// Checks the periods: numbers between rateMin and rateMax, periods between timeMin and
        /// timeMax, each period starting no earlier than the one before ends.
        /// </summary>
        public static List<KeyValuePair<string, string>> Validate(IList<TimePeriodRate> timePeriodRates, double rateMin, double rateMax, double timeMin, double timeMax)
        {
            var errors = new List<KeyValuePair<string, string>>();
            // Builds ranges from the bounds. Unlike SequenceValidate, the time and rate names are
            // always the translated fragments, and there is no switch for the order check.
            var rateRange = new Range<double>(rateMin, rateMax);
            var timeRange = new Range<double>(timeMin, timeMax);
            TimePeriodRate previous = null;
            int position = 0;
            foreach (var tpr in timePeriodRates.Where(t => t != null))
            {
                position++;
                string point = CommonUtilities.Ordinal(position);
                // A period fails when either end lies outside timeRange; the message quotes
                // ToPeriod.
                if (!timeRange.Contains(tpr.FromPeriod) || !timeRange.Contains(tpr.ToPeriod))
                {
                    errors.Add(new KeyValuePair<string, string>(nameof(FromPeriod), $"{point} {LanguageUtilities.InRange(timeRange, tpr.ToPeriod, TranslationManager.GetTranslation("General.Validation.Fragments.Time"), "", "")}"));
                }
                // All three figures are tested in one condition, so a period gets at most one
                // Value message, and it quotes Expected.
                if (!rateRange.Contains(tpr.Value.Expected) || !rateRange.Contains(tpr.Value.Min) || !rateRange.Contains(tpr.Value.Max))
                {
                    errors.Add(new KeyValuePair<string, string>(nameof(Value), $"{point} {LanguageUtilities.InRange(rateRange, tpr.Value.Expected, TranslationManager.GetTranslation("General.Validation.Fragments.Rate"), "", "")}"));
                }
                // Periods may touch but not overlap: 0–2 then 2–5 passes, while 0–2 then 1.5–3 is
                // reported because 1.5 < 2.
                if (previous != null && tpr.FromPeriod < previous.ToPeriod)
                {
                    errors.Add(new KeyValuePair<string, string>(nameof(FromPeriod), $"{point} {TranslationManager.GetTranslation("General.Validation.Fragments.MustBeGreaterThanPrevious")}"));
                }
                previous = tpr;
            }
            return errors;
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Writes FromPeriod, ToPeriod, Order and Value in this order; the serialization
            // constructor below reads them in the same order.
            var writer = SerializationWriter.GetWriter();
            writer.Write(FromPeriod);
            writer.Write(ToPeriod);
            writer.Write(Order);
            writer.WriteObject(Value);
            writer.AddToInfo(info);
        }

        protected TimePeriodRate(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            var reader = SerializationReader.GetReader(info);
            // FromPeriod and ToPeriod go through their setters, while order is written to the
            // field; Value is re-hooked through its property.
            FromPeriod = reader.ReadDouble();
            ToPeriod = reader.ReadDouble();
            order = reader.ReadInt32();
            Value = reader.ReadObject(Session) as SampleRange;
            IsLoaded = true;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Reads the elements in the order WriteXml writes them; nothing is read unless the
            // content is an element.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                FromPeriod = reader.ReadDouble(nameof(FromPeriod));
                ToPeriod = reader.ReadDouble(nameof(ToPeriod));
                Order = reader.ReadInt32(nameof(Order));
                Value = reader.ReadObject<SampleRange>(Session, nameof(Value));
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.Write(nameof(FromPeriod), FromPeriod);
            writer.Write(nameof(ToPeriod), ToPeriod);
            writer.Write(nameof(Order), Order);
            writer.WriteObject(nameof(Value), Value);
        }
    }
}
