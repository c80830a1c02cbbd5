/*
 * Models the cost of asset downtime as a duration cost multiplied by a rate, where the rate comes
 * either from this object's own Rate block or from the DefaultRates reference data, chosen by
 * UseDefaultRate. Duration and Rate are aggregated BasicCosts blocks whose change events are
 * re-raised through OnObjectChanged under a "DowntimeCost." prefix, followed by a Total
 * notification. Curve lazily wraps GetCurveValue and GetCurveValueSensitive, and Total reads the
 * sensitive value of that curve at x = 0. GetCurve builds a DowntimeCostsCurve2 for a chosen min,
 * expected or max mode. The binary and XML serialisation paths both handle UseDefaultRate first,
 * then Duration, then Rate.
 */
using System;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Cost objects for asset downtime
    /// </summary>
    [Serializable]
    public class DowntimeCosts : SimpleModel, IValidation, System.Runtime.Serialization.ISerializable, System.Xml.Serialization.IXmlSerializable
    {
        /// <summary>
        /// Aggregated cost block that supplies the rate when UseDefaultRate is false; its setter
        /// subscribes this object to the block's change events.
        /// </summary>
        private BasicCosts rate;
        /// <summary>
        /// Reference-data rates used when UseDefaultRate is true; marked non-persistent on its
        /// property, so they are not stored with this object.
        /// </summary>
        private DowntimeRates defaultRates;
        private BasicCosts duration;

        /// <summary>
        /// Built lazily by the Curve getter and excluded from binary serialisation, so a
        /// deserialised instance rebuilds it on first use.
        /// </summary>
        [NonSerialized]
        private CombinedCurve curve;

        /// <summary>
        /// Starts as true, so a new instance takes its rate from DefaultRates until the flag is
        /// cleared.
        /// </summary>
        private bool useDefaultRate = true;

        #region "Public Constructors"

        /// <summary>
        /// Parameterless constructor used for e.g. XML serialisation
        /// </summary>
        protected DowntimeCosts()
        {
        }

        /// <summary>
        /// Initialises this block
        /// </summary>
        /// <param name="session">Session under which to create this block</param>
        public DowntimeCosts(Session session)
            : base(session)
        {
            // Only DefaultRates is created here; Duration and Rate stay null until assigned, so
            // Total, GetCurve, Validate, Invert and Reset need them set first.
            DefaultRates = new DowntimeRates(session, true);
        }

        /// <summary>
        /// Initialises this block
        /// </summary>
        /// <param name="session">Session under which to create this block</param>
        /// <param name="initialise">If True then some default values will be applied.
        /// This is used for default report settings, but not for the UI screens</param>
        public DowntimeCosts(Session session, bool initialise)
            : base(session)
        {
            // SetupObjects runs before IsLoaded is set so that the IsLoaded override finds
            // non-null Duration and Rate and passes the flag down to them.
            SetupObjects(session);
            IsLoaded = initialise;
        }

        #endregion

        /// <summary>
        /// Creates all three child blocks through their property setters, which also attaches
        /// OnObjectChanged to each of them.
        /// </summary>
        private void SetupObjects(Session session)
        {
            DefaultRates = new DowntimeRates(session, true);
            Duration = new BasicCosts(session, true);
            Rate = new BasicCosts(session, true);
        }

        /// <summary>
        /// Re-raises a child's change under a "DowntimeCost." prefix, then raises "Total", because
        /// any change to duration or rate can alter their product.
        /// </summary>
        protected override void OnObjectChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A plain PropertyChangedEventArgs carries no detail, so by default the change both
            // forces recalculation and requires it; ALVEROPropertyChangedEventArgs supply the
            // actual flags instead.
            bool bForceRecalculation = true;
            bool bCalculationRequired = true;
            if (e is ALVEROPropertyChangedEventArgs)
            {
                bForceRecalculation = ((ALVEROPropertyChangedEventArgs)e).HasChangedValue;
                bCalculationRequired = ((ALVEROPropertyChangedEventArgs)e).InvalidatesCalculation;
            }
            OnPropertyChanged("DowntimeCost." + e.PropertyName, bForceRecalculation, bCalculationRequired, true, true, true);
            OnPropertyChanged("Total", false, false, false);
        }

        #region "Public Properties"

        /// <summary>
        /// Create/set the <b>Rate</b>
        /// </summary>
        [Aggregated]
        public BasicCosts Rate
        {
            get
            {
                return rate;
            }
            set
            {
                rate = value;
                // This object is aggregated by this model object
                if (value != null)
                {
                    // Subscribing makes edits inside the rate block reach this object's listeners
                    // through OnObjectChanged.
                    rate.PropertyChanged += OnObjectChanged;
                }
                OnPropertyChanged("Rate", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Create/set the <b>DefaultRates</b>
        /// These rates are set in the Reference Data, and
        /// are applied if the option is set to use them
        /// </summary>
        [NonPersistent]
        public DowntimeRates DefaultRates
        {
            get
            {
                if (defaultRates == null)
                    defaultRates = new DowntimeRates();
                return defaultRates;
            }
            set
            {
                defaultRates = value;
                // This object is an external reference, and not aggregated by this model object.
                // BUT must still be initialised by that object to ensure events propagate (as we're not loading this as part of the normal XPO loading).
                if (value != null)
                {
                    // Subscribed even though the rates are not aggregated, so edits to the
                    // reference rates still raise changes on this object.
                    defaultRates.PropertyChanged += OnObjectChanged;
                }
                OnPropertyChanged("DefaultRates", true, false, false);
            }
        }

        /// <summary>
        /// Get the Reporting Min string of the Effective Rate
        /// </summary>
        [NonPersistent]
        public string EffectiveRateReportMin
        {
            get
            {
                // With the custom rate the report string comes from the Rate block; otherwise the
                // Min of DefaultRates.SingleRate is formatted with ToString. The Expected and Max
                // getters below follow the same choice.
                if (!UseDefaultRate)
                {
                    return Rate.ReportMin;
                }
                return DefaultRates.SingleRate.Min.ToString();
            }
        }

        /// <summary>
        /// Get the Reporting Expected string of the Effective Rate
        /// </summary>
        [NonPersistent]
        public string EffectiveRateReportExpected
        {
            get
            {
                if (!UseDefaultRate)
                {
                    return Rate.ReportExpected;
                }
                return DefaultRates.SingleRate.Expected.ToString();
            }
        }

        /// <summary>
        /// Get the Reporting Max string of the Effective Rate
        /// </summary>
        [NonPersistent]
        public string EffectiveRateReportMax
        {
            get
            {
                if (!UseDefaultRate)
                {
                    return Rate.ReportMax;
                }
                return DefaultRates.SingleRate.Max.ToString();
            }
        }

        /// <summary>
        /// Create/Set the <b>UseDefaultRate</b>
        /// </summary>
        public bool UseDefaultRate
        {
            get
            {
                return this.useDefaultRate;
            }
            set
            {
                // The equality check means assigning the current value raises nothing; a real
                // change also raises Total, since switching the rate source changes the product.
                if (this.useDefaultRate != value)
                {
                    this.useDefaultRate = value;
                    OnPropertyChanged("UseDefaultRate", true, true, true, true, true);
                    OnPropertyChanged("Total", true, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Create/set the <b>Duration</b>
        /// </summary>
        [Aggregated]
        public BasicCosts Duration
        {
            get
            {
                return duration;
            }
            set
            {
                duration = value;
                // This object is aggregated by this model object.
                if (value != null)
                {
                    duration.PropertyChanged += OnObjectChanged;
                }
                OnPropertyChanged("Duration", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Create/Set the <b>Loaded</b> flag
        /// </summary>
        public override bool IsLoaded
        {
            get
            {
                return base.IsLoaded;
            }
            set
            {
                // Forwards the loaded flag to whichever child blocks exist; null children are
                // skipped, as after the session-only constructor.
                base.IsLoaded = value;
                if (Duration != null)
                {
                    Duration.IsLoaded = value;
                }
                if (Rate != null)
                {
                    Rate.IsLoaded = value;
                }
            }
        }

        [XmlIgnore]
        [NonPersistent]
        public SampleRangeCalc Total
        {
            get
            {
                // Evaluates the combined curve at x = 0. When min, expected and max coincide, for
                // example 500, 500 and 500, the result is marked as a single value rather than a
                // range.
                SampleRangeCalc total = Curve.YValueSensitive(0);
                if (total.Min == total.Max && total.Expected == total.Max)
                {
                    total.IsRange = false;
                }
                return total;
            }
        }

        [NonPersistent]
        public CombinedCurve Curve
        {
            get
            {
                // Created once and reused; because it calls back into GetCurveValue and
                // GetCurveValueSensitive, it reads the current UseDefaultRate and child blocks on
                // every evaluation.
                if (curve == null)
                {
                    curve = new CombinedCurve(GetCurveValue, GetCurveValueSensitive);
                }
                return curve;
            }
        }

        #endregion

        /// <summary>
        /// Creates a curve for downtime rates using
        /// the given input mode to define the use of
        /// min, expected or max in the calculations
        /// </summary>
        /// <param name="inputMode">Determinds which values (min, expected, max) to use in calculatins</param>
        /// <returns>A <see cref="DowntimeCostsCurve2" />, which contains a curve for downtime costs
        /// (using a rate to apply to costs curves over time)</returns>
        public DowntimeCostsCurve2 GetCurve(SampleRangeValueType inputMode)
        {
            SampleRange.GetInvertedMode(inputMode);
            DowntimeCostsCurve2 curve = null;

            // Both child curves are built even when UseDefaultRate is true; the flag is passed
            // along with them into DowntimeCostsCurve2.
            CostsCurve2 durationCurve = Duration.GetCurve(inputMode);
            CostsCurve2 rateCurve = Rate.GetCurve(inputMode);
            // The mode selects which DefaultRates lookup is handed over: GetRateMin for Min,
            // GetRateMax for Max, and GetRate for Expected or any other mode.
            switch (inputMode)
            {
                case SampleRangeValueType.Min:
                    curve = new DowntimeCostsCurve2(UseDefaultRate, durationCurve, rateCurve, DefaultRates.GetRateMin);
                    break;
                case SampleRangeValueType.Max:
                    curve = new DowntimeCostsCurve2(UseDefaultRate, durationCurve, rateCurve, DefaultRates.GetRateMax);
                    break;
                default:
                    curve = new DowntimeCostsCurve2(UseDefaultRate, durationCurve, rateCurve, DefaultRates.GetRate);
                    break;
            }

            return curve;
        }

        /// <summary>
        /// Returns duration times rate at x. With default rates the rate is looked up using the
        /// duration value itself, so a duration of 4 gives 4 × GetRate(4); otherwise it multiplies
        /// by the Rate curve's value at the same x.
        /// </summary>
        public double GetCurveValue(double x)
        {
            if (useDefaultRate)
            {
                return (Duration.Curve.YValue(x) * DefaultRates.GetRate(Duration.Curve.YValue(x)));
            }
            return (Duration.Curve.YValue(x) * Rate.Curve.YValue(x));
        }

        /// <summary>
        /// Sensitive counterpart of GetCurveValue. Each curve that is read is reset first; in the
        /// default-rate branch only the duration curve is reset, because the Rate curve is not read
        /// and the rate is looked up from the duration's sensitive value.
        /// </summary>
        public SampleRangeCalc GetCurveValueSensitive(double x)
        {
            if (useDefaultRate)
            {
                Duration.Curve.Reset();
                return Duration.Curve.YValueSensitive(x) * DefaultRates.GetRate(Duration.Curve.YValueSensitive(x));
            }
            Duration.Curve.Reset();
            Rate.Curve.Reset();
            return Duration.Curve.YValueSensitive(x) * Rate.Curve.YValueSensitive(x);
        }

        /// <summary>
        /// Inverts both child blocks; UseDefaultRate and DefaultRates are left as they are.
        /// </summary>
        public void Invert()
        {
            Duration.Invert();
            Rate.Invert();
        }

        /// <summary>
        /// Copies the other object's flag and child values into the existing blocks rather than
        /// replacing them, so the subscriptions on Duration and Rate stay attached; both objects
        /// need non-null Duration and Rate.
        /// </summary>
        public void Reset(DowntimeCosts other)
        {
            UseDefaultRate = other.UseDefaultRate;
            Duration.Reset(other.Duration);
            Rate.Reset(other.Rate);
        }


        #region "Validation Methods"

        /// <summary>
        /// Validates this block, collecting errors
        /// </summary>
        public override void Validate()
        {
            // Duration is always validated; Rate is validated and its errors collected only when
            // the custom rate is in use, since otherwise it takes no part in the result.
            base.Validate();

            Duration.Validate();
            AddErrorRange(Duration.ValidationErrors, "Duration", "Duration", false);

            if (!this.UseDefaultRate)
            {
                Rate.Validate();
                AddErrorRange(Rate.ValidationErrors, "Rate", "Rate", false);
            }
        }

        #endregion

        #region "Serialization Methods"

        // Serialisation is still required to support
        // older models (5+ years old)

        // This region is only for the availablity output
        // serialisation of Activity structures
        // This appears almost exactly the same in all activity types!

        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
        {
            // Writes the flag, then Duration, then Rate; the deserialisation constructor reads
            // them back in exactly this order, so the two must change together.
            SerializationWriter writer = SerializationWriter.GetWriter();
            writer.Write(UseDefaultRate);
            writer.WriteObject(Duration);
            writer.WriteObject(Rate);
            writer.AddToInfo(info);
        }

        /// <summary>
        /// Takes the Session from the streaming context; assigning through the setters re-attaches
        /// change handlers to the restored blocks.
        /// </summary>
        public DowntimeCosts(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            SerializationReader reader = SerializationReader.GetReader(info);
            UseDefaultRate = reader.ReadBoolean();
            Duration = reader.ReadObject(Session, null) as BasicCosts;
            Rate = reader.ReadObject(Session, null) as BasicCosts;
        }

        #endregion

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }
        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Nothing is read unless the reader is positioned on an element; values are assigned
            // through the setters so change handlers are attached.
            if (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                this.UseDefaultRate = reader.ReadBoolean("UseDefaultRate", false);
                this.Duration = reader.ReadObject<ALVERO.SALVO.Common.BasicCosts>(this.Session, "Duration");
                this.Rate = reader.ReadObject<ALVERO.SALVO.Common.BasicCosts>(this.Session, "Rate");
            }
        }
        /// <summary>
        /// Writes the same three named values that ReadXml reads back; no schema is supplied, as
        /// GetSchema returns null.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.Write("UseDefaultRate", this.UseDefaultRate);
            writer.WriteObject("Duration", this.Duration);
            writer.WriteObject("Rate", this.Rate);
        }
    }
}
