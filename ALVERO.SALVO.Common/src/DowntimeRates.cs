/*
 * Gives the cost rate of a downtime of a given length. RateFor chooses either SingleRate or one of
 * three thresholds, and GetRate, GetRateMin and GetRateMax read the expected, min or max of that
 * choice. Hook forwards changes inside each child to this owner. Binary and XML serialization both
 * write IsStepped and then the four children in a fixed order. Clone copies the values into fresh
 * children in another session.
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
    /// The cost rate of downtime: one rate, or (IsStepped) a rate that steps up with the length of
    /// the downtime at three thresholds (the time point of each threshold is the downtime from
    /// which its rate applies).
    /// </summary>
    [Serializable]
    public class DowntimeRates : Model, ISerializable, IXmlSerializable
    {
        private bool isStepped;
        private SampleRange singleRate;
        private TimeRate rateThreshold1;
        private TimeRate rateThreshold2;
        private TimeRate rateThreshold3;

        /// <summary>
        /// Without a session, only SingleRate exists and the thresholds stay null until they are
        /// set.
        /// </summary>
        public DowntimeRates()
        {
            singleRate = new SampleRange();
        }

        public DowntimeRates(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// The four children are always created; initialise only decides IsLoaded.
        /// </summary>
        public DowntimeRates(Session session, bool initialise)
            : base(session)
        {
            SingleRate = new SampleRange(session, 0.0);
            RateThreshold1 = new TimeRate(session, 0, 0, 1);
            RateThreshold2 = new TimeRate(session, 0, 0, 2);
            RateThreshold3 = new TimeRate(session, 0, 0, 3);
            IsLoaded = initialise;
        }

        public bool IsStepped
        {
            get { return isStepped; }
            // IsStepped is a plain flag, so it only notifies and has nothing to hook.
            set { isStepped = value; OnPropertyChanged(nameof(IsStepped)); }
        }

        [Aggregated]
        public SampleRange SingleRate
        {
            get { return singleRate; }
            set { Hook(singleRate, value); singleRate = value; OnPropertyChanged(nameof(SingleRate)); }
        }

        [Aggregated]
        public TimeRate RateThreshold1
        {
            get { return rateThreshold1; }
            set { Hook(rateThreshold1, value); rateThreshold1 = value; OnPropertyChanged(nameof(RateThreshold1)); }
        }

        [Aggregated]
        public TimeRate RateThreshold2
        {
            get { return rateThreshold2; }
            set { Hook(rateThreshold2, value); rateThreshold2 = value; OnPropertyChanged(nameof(RateThreshold2)); }
        }

        [Aggregated]
        public TimeRate RateThreshold3
        {
            get { return rateThreshold3; }
            set { Hook(rateThreshold3, value); rateThreshold3 = value; OnPropertyChanged(nameof(RateThreshold3)); }
        }

        private void Hook(System.ComponentModel.INotifyPropertyChanged oldValue, System.ComponentModel.INotifyPropertyChanged newValue)
        {
            if (oldValue != null)
            {
                oldValue.PropertyChanged -= OnObjectChanged;
            }
            if (newValue != null)
            {
                newValue.PropertyChanged += OnObjectChanged;
            }
        }

        /// <summary>
        /// The threshold whose rate applies to a downtime of the given length: the last one
        /// reached; before the first, the first.
        /// </summary>
        private SampleRange RateFor(double downtime)
        {
            // When not stepped, the downtime length is ignored and SingleRate applies.
            if (!IsStepped)
            {
                return SingleRate;
            }
            // Null thresholds are dropped and the rest are sorted by Order, so which property
            // holds a threshold does not matter, only its Order.
            var thresholds = new[] { RateThreshold1, RateThreshold2, RateThreshold3 }.Where(t => t != null).OrderBy(t => t.Order).ToList();
            if (!thresholds.Any())
            {
                // A stepped rate with no thresholds falls back to SingleRate.
                return SingleRate;
            }
            // With time points 0, 10 and 24 in Order, a downtime of 12 reaches the first two and
            // takes the rate at 10, and a downtime of -1 reaches none and takes the first. The
            // pick is the last in Order whose time point is reached, not necessarily the largest
            // time point.
            var reached = thresholds.LastOrDefault(t => downtime >= t.TimePoint) ?? thresholds.First();
            return reached.Rate;
        }

        /// <summary>
        /// A missing rate gives 0.
        /// </summary>
        public double GetRate(double downtime) => RateFor(downtime)?.Expected ?? 0;

        public double GetRateMin(double downtime) => RateFor(downtime)?.Min ?? 0;

        public double GetRateMax(double downtime) => RateFor(downtime)?.Max ?? 0;

        /// <summary>
        /// The rate for each value of a range of downtimes.
        /// </summary>
        public SampleRangeCalc GetRate(SampleRangeCalc downtime)
        {
            // Each bound is looked up on its own. With downtime min 5, expected 12 and max 30 and
            // thresholds at 0, 10 and 24, the min comes from the first threshold, the expected
            // from the second and the max from the third.
            return new SampleRangeCalc(GetRateMin(downtime.Min), GetRate(downtime.Expected), GetRateMax(downtime.Max));
        }

        /// <summary>
        /// A copy in the given session.
        /// </summary>
        public DowntimeRates Clone(Session session)
        {
            // The initialising constructor makes sure all four children of the copy exist before
            // the Reset calls below.
            var copy = new DowntimeRates(session, true) { IsStepped = IsStepped };
            copy.SingleRate.Reset(SingleRate);
            var mine = new[] { RateThreshold1, RateThreshold2, RateThreshold3 };
            var theirs = new[] { copy.RateThreshold1, copy.RateThreshold2, copy.RateThreshold3 };
            // Thresholds are copied by position. A null source leaves the copy's fresh default.
            // Order is not passed, so each copied threshold keeps the order it was created with.
            for (int i = 0; i < 3; i++)
            {
                if (mine[i] != null)
                {
                    theirs[i].Reset(mine[i].TimePoint, mine[i].Rate.Min, mine[i].Rate.Expected, mine[i].Rate.Max);
                }
            }
            return copy;
        }

        /// <summary>
        /// IsStepped is written first, then SingleRate and thresholds 1 to 3. The deserialization
        /// constructor reads in exactly this order.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            var writer = SerializationWriter.GetWriter();
            writer.Write(IsStepped);
            writer.WriteObject(SingleRate);
            writer.WriteObject(RateThreshold1);
            writer.WriteObject(RateThreshold2);
            writer.WriteObject(RateThreshold3);
            writer.AddToInfo(info);
        }

        /// <summary>
        /// The session comes from the streaming context, so the children read here are created in
        /// it.
        /// </summary>
        protected DowntimeRates(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            var reader = SerializationReader.GetReader(info);
            IsStepped = reader.ReadBoolean();
            SingleRate = reader.ReadObject(Session) as SampleRange;
            RateThreshold1 = reader.ReadObject(Session) as TimeRate;
            RateThreshold2 = reader.ReadObject(Session) as TimeRate;
            RateThreshold3 = reader.ReadObject(Session) as TimeRate;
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
                // Reads under the same element names WriteXml writes.
                IsStepped = reader.ReadBoolean(nameof(IsStepped));
                SingleRate = reader.ReadObject<SampleRange>(Session, nameof(SingleRate));
                RateThreshold1 = reader.ReadObject<TimeRate>(Session, nameof(RateThreshold1));
                RateThreshold2 = reader.ReadObject<TimeRate>(Session, nameof(RateThreshold2));
                RateThreshold3 = reader.ReadObject<TimeRate>(Session, nameof(RateThreshold3));
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.Write(nameof(IsStepped), IsStepped);
            writer.WriteObject(nameof(SingleRate), SingleRate);
            writer.WriteObject(nameof(RateThreshold1), RateThreshold1);
            writer.WriteObject(nameof(RateThreshold2), RateThreshold2);
            writer.WriteObject(nameof(RateThreshold3), RateThreshold3);
        }
    }
}
