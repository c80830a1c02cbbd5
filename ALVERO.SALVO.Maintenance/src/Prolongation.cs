/*
 * Models how an asset's life expectancy depends on its maintenance interval, as a persisted model
 * with two TimeRate end points, a replacement cost range, a discount rate and an optional
 * "reasonable interval" checkpoint. A LifeExpectancyCurve built lazily from this object drives the
 * graph series, the life-expectancy and amortised-cost calculations and the checkpoint validation.
 * Validate combines base checks with the checkpoint test, discount-rate bounds and end-point
 * ordering rules that change with IsPositiveProlongation. Remoting and XML serialisation write the
 * same fields in the same order, and the reading side restores them in that order.
 */
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVERO.SALVO.Maths;

using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Maintenance
{
    [Serializable]
    public class Prolongation : Model, ISerializable, IXmlSerializable, IEquatable<Prolongation>
    {
        string affectedAsset;
        double discountRate;

        /// <summary>
        /// Holds min, expected and max values; the Calculate methods divide each by the matching
        /// life expectancy.
        /// </summary>
        SampleRange replacementCost;

        TimeRate timeRate1, timeRate2;//Edges of prolongation duration range. Times T1 and T2 from the specs
        /// <summary>
        /// GetObjectData does not write it either; the Curve getter rebuilds it on first access.
        /// </summary>
        [NonSerialized]
        LifeExpectancyCurve curve;
        /// <summary>
        /// Null means the user has not set a value; the matching properties then fall back to the
        /// midpoint of the two end points, and ValidateReasonableInterval checks nothing unless one
        /// of these fields has a value.
        /// </summary>
        double? reasonableIntervalTime = null;
        double? reasonableIntervalRate = null;
        ObservableCollection<KeyValuePair<double, double>> dataForGraphExpected;
        ObservableCollection<KeyValuePair<double, double>> dataForGraphMin;
        ObservableCollection<KeyValuePair<double, double>> dataForGraphMax;
        ObservableCollection<KeyValuePair<double, double>> dataForGraphCheckPoint;
        /// <summary>
        /// New objects start as positive prolongations; ReadXml uses false when its element is
        /// absent.
        /// </summary>
        private bool isPositiveProlongation = true;

        /// <summary>
        /// Leaves TimeRate1 and TimeRate2 null, so they must be assigned before IsLoaded is set or
        /// the curve, graph or validation code reads them.
        /// </summary>
        public Prolongation(Session session)
            : base(session)
        {
            CommonInitialise();
        }

        /// <summary>
        /// Initialise must run before IsLoaded is assigned, because the IsLoaded setter writes
        /// through to both TimeRate objects.
        /// </summary>
        public Prolongation(Session session, bool initialise)
            : base(session)
        {
            CommonInitialise();
            Initialise();
            IsLoaded = initialise;
        }


        /// <summary>
        /// Every constructor calls this, including the deserialising one, so the graph collections
        /// and replacement cost exist before any data is read.
        /// </summary>
        private void CommonInitialise()
        {
            affectedAsset = string.Empty;
            replacementCost = new SampleRange(Session);

            dataForGraphExpected = new ObservableCollection<KeyValuePair<double, double>>();
            dataForGraphMin = new ObservableCollection<KeyValuePair<double, double>>();
            dataForGraphMax = new ObservableCollection<KeyValuePair<double, double>>();
            dataForGraphCheckPoint = new ObservableCollection<KeyValuePair<double, double>>();
        }
        private void Initialise()
        {
            TimeRate1 = new TimeRate(Session);
            TimeRate2 = new TimeRate(Session);
        }
      
        /// <summary>
        /// The reasonable-interval fallbacks are derived from the end points' rates and time
        /// points, so a change to any property whose name starts with Rate or TimePoint is
        /// re-announced as a change of the derived property and bound views refresh.
        /// </summary>
        protected override void OnObjectChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnObjectChanged(sender, e);

            if (e.PropertyName.StartsWith("Rate"))
                OnPropertyChanged("ReasonableIntervalRate");
            else if (e.PropertyName.StartsWith("TimePoint"))
                OnPropertyChanged("ReasonableIntervalTime");
        }

        /// <summary>
        /// When true, ValidateReasonableInterval compares the checkpoint with the curve's min and
        /// max at that time instead of with a single value.
        /// </summary>
        public bool IsRange
        {
            get
            {
                return (TimeRate1 != null && TimeRate1.Rate.IsRange) || (TimeRate2 != null && TimeRate2.Rate.IsRange);
            }
        }

        /// <summary>
        /// Setting the flag cascades to both end points so they share this object's loaded state.
        /// </summary>
        public override bool IsLoaded
        {
            get
            {
                return base.IsLoaded;
            }
            set
            {
                base.IsLoaded = value;
                TimeRate1.IsLoaded = value;
                TimeRate2.IsLoaded = value;
            }
        }

        /// <summary>
        /// Raises a change only when the value really changes; Validate picks its ordering rules
        /// from this flag.
        /// </summary>
        public bool IsPositiveProlongation
        {
            get => isPositiveProlongation;
            set 
            {
                if (isPositiveProlongation != value)
                {
                    isPositiveProlongation = value;
                    OnPropertyChanged("IsPositiveProlongation");
                }

            }
        }
        
        /// <summary>
        /// The first end of the time rate chart
        /// </summary>
        public TimeRate TimeRate1
        {
            get { return timeRate1; }
            set { timeRate1 = value; }
        }

        /// <summary>
        /// The second end of the time rate chart
        /// </summary>
        public TimeRate TimeRate2
        {
            get { return timeRate2; }
            set { timeRate2 = value; }
        }

        /// <summary>
        /// While unset, returns the midpoint of the two time points: time points 2 and 6 give 4.
        /// Setting null restores this fallback.
        /// </summary>
        public double? ReasonableIntervalTime
        {
            get
            {
                if (!reasonableIntervalTime.HasValue)
                    return (TimeRate1.TimePoint + TimeRate2.TimePoint) / 2;
                else
                    return reasonableIntervalTime;
            }
            set
            {
                reasonableIntervalTime = value;
                OnPropertyChanged("ReasonableIntervalTime");
            }
        }

        /// <summary>
        /// Same fallback on the expected rates: expected rates 10 and 20 give 15.
        /// </summary>
        public double? ReasonableIntervalRate
        {
            get
            {
                if (!reasonableIntervalRate.HasValue)
                    return (TimeRate1.Rate.Expected + TimeRate2.Rate.Expected) / 2.0;
                else
                    return reasonableIntervalRate;
            }
            set 
            { 
                reasonableIntervalRate = value;
                OnPropertyChanged("ReasonableIntervalRate");
            }
        }

        public SampleRange ReplacementCost
        {
            get { return replacementCost; }
            set { replacementCost = value; }
        }
        public double DiscountRate
        {
            get { return discountRate; }
            set { discountRate = value; OnPropertyChanged("DiscountRate"); }
        }

        /// <summary>
        /// A zero or negative rate makes the EACr methods fall back to the undiscounted Calculate
        /// and CalculateSensitive.
        /// </summary>
        [NonPersistent]
        public bool HasDiscounting 
        {
            get { return DiscountRate > 0.0; }
        }

        public string AffectedAsset
        {
            get { return affectedAsset; }
            // Only a real change raises notifications, and AffetcedAssetLabel is announced too
            // because it is derived from this value.
            set 
            {
                if (affectedAsset != value)
                {
                    affectedAsset = value; 
                    OnPropertyChanged("AffectedAsset", true, false, true, true, true);
                    OnPropertyChanged("AffetcedAssetLabel", true, false, false);
                }
            }
        }

        /// <summary>
        /// Returns a translated placeholder when the asset name is null, empty or whitespace,
        /// otherwise the name itself.
        /// </summary>
        public string AffetcedAssetLabel
        {
            get
            {
                if (string.IsNullOrWhiteSpace(AffectedAsset))
                    return TranslationManager.GetTranslation(@"Maintenance.Prolongation.Prolongation.AffectedAssetIfBlank");
                else
                    return AffectedAsset;
            }
        }
        /// <summary>
        /// Created on first access with this object and cached; graphing and validation call Reset
        /// on it before sampling.
        /// </summary>
        public LifeExpectancyCurve Curve
        {
            get 
            {
                if (curve == null)
                {
                    curve = new LifeExpectancyCurve(this);
                }

                return curve; 
            }
        }

        [NonPersistent]
        public ObservableCollection<KeyValuePair<double, double>> DataForGraphExpected
        {
            get { return dataForGraphExpected; }
        }

        [NonPersistent]
        public ObservableCollection<KeyValuePair<double, double>> DataForGraphMin
        {
            get { return dataForGraphMin; }
        }

        [NonPersistent]
        public ObservableCollection<KeyValuePair<double, double>> DataForGraphMax
        {
            get { return dataForGraphMax; }
        }

        [NonPersistent]
        public ObservableCollection<KeyValuePair<double, double>> DataForGraphCheckPoint
        {
            get { return dataForGraphCheckPoint; }
        }

        /// <summary>
        /// Samples the curve into the three series and places one checkpoint at the reasonable
        /// interval, using the stored values or their midpoint fallbacks.
        /// </summary>
        public void UpdateDataForGraph()
        {
            Curve.Reset();

            double tpUpper = TimeRate2.Condition.Max;
            // The lower bound is never above zero: a first time point of 3 gives 0, one of -2
            // gives -2; the upper bound is the maximum of the second end point's condition.
            Curve.UpdateDataForGraphingSensitive(dataForGraphExpected, dataForGraphMin, dataForGraphMax, Math.Min(TimeRate1.TimePoint, 0), tpUpper, 40);
            dataForGraphCheckPoint.Clear();
            if (ReasonableIntervalTime.HasValue && ReasonableIntervalRate.HasValue)
                dataForGraphCheckPoint.Add(new KeyValuePair<double, double>(ReasonableIntervalTime.Value, ReasonableIntervalRate.Value));
            
            OnPropertyChanged("DataForGraph", false, false, true, true, true);
        }

        /// <summary>
        /// Calculates the life expectancy and amortised cost at the given interval
        /// </summary>
        public void Calculate(double interval, ref double lifeExpectancy, ref double amortisedCost)
        {
            lifeExpectancy = Curve.YValue(interval);
            // Worked example: a life of 8 and an expected replacement cost of 1000 give an
            // amortised cost of 125; a life of 0 gives 0 instead of a division by zero.
            amortisedCost = lifeExpectancy == 0 ? 0 : ReplacementCost.Expected / lifeExpectancy;
        }

        /// <summary>
        /// Pairs each bound with the same bound: min cost over min life, expected over expected,
        /// max over max. Lives 8, 10 and 12 with costs 800, 1000 and 1200 give 100 each; a zero
        /// life gives a zero cost for that bound.
        /// </summary>
        public void CalculateSensitive(double interval, ref SampleRangeCalc lifeExpectancy, ref SampleRangeCalc amortisedCost)
        {
            // The asset prolongations have one Curve - The "LifeExpectancyCurve" hence all EV levels refer to one and 
            // only one curve.
            lifeExpectancy = Curve.YValueSensitive(interval);
            amortisedCost.Min = lifeExpectancy.Min == 0.0 ? 0.0 : ReplacementCost.Min / lifeExpectancy.Min;
            amortisedCost.Expected = lifeExpectancy.Expected == 0.0 ? 0.0 : ReplacementCost.Expected / lifeExpectancy.Expected;
            amortisedCost.Max = lifeExpectancy.Max == 0.0 ? 0.0 : ReplacementCost.Max / lifeExpectancy.Max;
        }

        /// <summary>
        /// With a positive discount rate the cost is the expected replacement cost times d(L) times
        /// (1 - d(1)) divided by (1 - d(L)), where d is a DiscountFactorCurve at DiscountRate and L
        /// the life read from the curve at the sample point; otherwise it defers to Calculate.
        /// </summary>
        public void CalculateEACr(double samplepnt, ref double eqLifeHgt, ref double AmortCst)
        {
            if (!HasDiscounting)
            {
                Calculate(samplepnt, ref eqLifeHgt, ref AmortCst);
                return;
            }

            eqLifeHgt = Curve.YValue(samplepnt);
            double discountFactorCurve = new DiscountFactorCurve(DiscountRate).YValue(eqLifeHgt);
            AmortCst = ReplacementCost.Expected * discountFactorCurve * (1.0 - new DiscountFactorCurve(DiscountRate).YValue(1.0)) / (1.0 - discountFactorCurve);
        }

        /// <summary>
        /// Applies the discounted formula of CalculateEACr to each bound in turn, re-evaluating the
        /// discount factor at the min, expected and max life so each cost uses its own life.
        /// </summary>
        public void CalculateEACrSensitive(double samplepnt, ref SampleRangeCalc eqLifeHgt, ref SampleRangeCalc AmortCst)
        {
            if (!HasDiscounting)
            {
                CalculateSensitive(samplepnt, ref eqLifeHgt, ref AmortCst);
                return;
            }

            eqLifeHgt = Curve.YValueSensitive(samplepnt);
            double discountFactorCurve = new DiscountFactorCurve(DiscountRate).YValue(eqLifeHgt.Min);
            AmortCst.Min = ReplacementCost.Min * discountFactorCurve * (1.0 - new DiscountFactorCurve(DiscountRate).YValue(1.0)) / (1.0 - discountFactorCurve);
            discountFactorCurve = new DiscountFactorCurve(DiscountRate).YValue(eqLifeHgt.Expected);
            AmortCst.Expected = ReplacementCost.Expected * discountFactorCurve * (1.0 - new DiscountFactorCurve(DiscountRate).YValue(1.0)) / (1.0 - discountFactorCurve);
            discountFactorCurve = new DiscountFactorCurve(DiscountRate).YValue(eqLifeHgt.Max);
            AmortCst.Max = ReplacementCost.Max * discountFactorCurve * (1.0 - new DiscountFactorCurve(DiscountRate).YValue(1.0)) / (1.0 - discountFactorCurve);
        }

        /// <summary>
        /// Earlier errors for the property are cleared first so repeated validation doesn't stack
        /// them. Only a user-set time or rate triggers the checks, and the one left unset comes
        /// from its midpoint fallback.
        /// </summary>
        public void ValidateReasonableInterval()
        {
            ClearErrors("ReasonableIntervalRate");
            if (reasonableIntervalTime.HasValue || reasonableIntervalRate.HasValue)
            {
                // With range end points the curve gives a band of values at the checkpoint time,
                // against which the rate is checked.
                if (IsRange)
                {
                    //This should be OK to re-set the curve here
                    //Since we only get here if the curve needs beign shown on the Checkpoint sub-tab
                    Curve.Reset();
                    //Lowest and highest
                    double minTime = Curve.YValueSensitive(ReasonableIntervalTime.Value).Min;
                    double maxTime = Curve.YValueSensitive(ReasonableIntervalTime.Value).Max;

                    if (maxTime == minTime)
                    {
                        // Warns when the rate differs from the curve value by more than 10 % of
                        // that value: a curve value of 20 accepts 18 to 22, so 23 warns.
                        double yValue = Curve.YValue(ReasonableIntervalTime.Value);
                        //If all the same and far away - warn
                        if (Math.Abs(yValue - ReasonableIntervalRate.Value) > yValue * 0.1)
                        {
                            AddErrorLocalised("ReasonableIntervalRate", "Maintenance.Validation.Prolongation.ReasonableIntervalTimeRangeThreshold", true);
                        }
                    }
                    else if (minTime < maxTime)
                    {
                        // Outside the band, the error text shows the band's bounds rounded with
                        // HybridRound(value, 4, 3).
                        if (ReasonableIntervalRate.Value > Math.Max(minTime, maxTime) ||
                            ReasonableIntervalRate.Value < Math.Min(minTime, maxTime))
                        {
                            AddError("ReasonableIntervalRate", string.Format("{0} ({1}-{2})",
                                TranslationManager.GetTranslation(@"Maintenance.Validation.Prolongation.ReasonableIntervalTimeRange"),
                                MathTools.HybridRound(minTime, 4, 3),
                                MathTools.HybridRound(maxTime, 4, 3)),
                                true);
                        }
                    }
                }
                else
                {
                    double yValue = Curve.YValue(ReasonableIntervalTime.Value);
                    //Just warn if far away even if correct
                    if (Math.Abs(yValue - ReasonableIntervalRate.Value) > yValue * 0.1)
                    {
                        AddErrorLocalised("ReasonableIntervalRate", "Maintenance.Validation.Prolongation.ReasonableIntervalTimeRangeThreshold", true);
                    }
                }
            }
        }

        /// <summary>
        /// Will the optionally specified "Reasonable Interval" mean that the curve can
        /// be drawn on the Durations graph
        /// </summary>
        public bool IsValidForGraph
        {
            get
            {
                if (IsValid)
                    return true;
                else if (ValidationErrors.Count == 1)
                //The only validation error is the "Reasonable Interval" 
                //It will mean the curve cannot be drawn on the chart but doesn't have to stop
                // the analysis proceeding to the Summary in the decision engine
                    return ValidationErrors[0].Key == @"ReasonableIntervalRate";
                else
                    return false;

            }
        }

        /// <summary>
        /// Override Validate that checks for new Prolongation enhancements
        /// </summary>
        public override void Validate()
        {
            // The checkpoint check files its error under ReasonableIntervalRate, which
            // IsValidForGraph tolerates when it is the only error.
            base.Validate();
            ValidateReasonableInterval();

            //Check range of discount rate - user validation
            if (DiscountRate > 100 || DiscountRate < 0)
            {
                // Both bounds are accepted: 0 and 100 pass, while -1 or 100.5 fail.
                AddError("DiscountRate", TranslationManager.GetTranslation(@"Maintenance.Validation.Prolongation.DiscountRateRange_MinMax", 0, 100));
            }

            //This is model validation - this is always checked
            if (ReplacementCost.Expected > double.MaxValue || ReplacementCost.Expected < 0)
            {
                AddError("Expected", TranslationManager.GetTranslation(@"Maintenance.Validation.Prolongation.ReplacementCostRange_MinMax", 0, 100));
            }

            // For a positive prolongation the second end point's rate must not exceed the first's
            // and its condition must not be lower; the comparisons use the operators of the Rate
            // and Condition types, and every order error is filed under TimeRate2.
            if (IsPositiveProlongation)
            {
                if (TimeRate2.Rate > TimeRate1.Rate)
                {
                    AddErrorLocalised("TimeRate2", @"Maintenance.Validation.Prolongation.ProlongationTimeOrder");
                }
                if (TimeRate2.Condition < TimeRate1.Condition)
                {
                    AddErrorLocalised("TimeRate2", @"Maintenance.Validation.Prolongation.ProlongationIntervalOrder");
                }
            }
            else
            {
                // Otherwise neither rate nor condition may fall from the first end point to the
                // second, and each end point's rate must not be below its own condition.
                if (TimeRate2.Rate < TimeRate1.Rate)
                {
                    AddErrorLocalised("TimeRate2", @"Maintenance.Validation.Prolongation.ProlongationTimeOrder");
                }
                if (TimeRate2.Condition < TimeRate1.Condition)
                {
                    AddErrorLocalised("TimeRate2", @"Maintenance.Validation.Prolongation.ProlongationIntervalOrder");
                }
                if (TimeRate1.Rate < TimeRate1.Condition)
                {
                    AddErrorLocalised("TimeRate2", @"Maintenance.Validation.Prolongation.ShortestLifeGTShortestInterval");
                }
                if (TimeRate2.Rate < TimeRate2.Condition)
                {
                    AddErrorLocalised("TimeRate2", @"Maintenance.Validation.Prolongation.LongestLifeGTLongestInterval");
                }
            }
        }

        #region IEquatable

        /// <summary>
        /// Compares only the asset name, the expected replacement cost and the discount rate; end
        /// points, checkpoint and direction flag play no part, and null gives false.
        /// </summary>
        public bool Equals(Prolongation other)
        {
            if (ReferenceEquals(other, null))
                return false;

            if (AffectedAsset.Equals(other.AffectedAsset))
                if (ReplacementCost.Expected.Equals(other.ReplacementCost.Expected))
                    return DiscountRate == other.DiscountRate;

            return false;
        }
        #endregion

        #region Construction for and deserialisation

        /// <summary>
        /// For .Net Custom serialisation
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Fields are written in a fixed order that the deserialising constructor reads back in
            // the same order, so a change here needs the same change there.
            SerializationWriter sw = SerializationWriter.GetWriter();

            sw.Write(AffectedAsset);
            sw.Write(DiscountRate);
            sw.WriteObject(TimeRate1);
            sw.WriteObject(TimeRate2);
            // This writes the field, not the property. An unset value is therefore saved as null
            // and comes back unset.
            sw.WriteNullableDouble(reasonableIntervalTime);
            sw.WriteNullableDouble(reasonableIntervalRate);
            sw.WriteObject(ReplacementCost);
            sw.Write(IsPositiveProlongation);

            sw.AddToInfo(info);
        }

        /// <summary>
        /// The session comes from the streaming context. CommonInitialise runs first so the graph
        /// collections exist, and the values then pass through the property setters, which raise
        /// change notifications; a null reasonable interval keeps its midpoint fallback.
        /// </summary>
        public Prolongation(SerializationInfo info, StreamingContext ctxt) : base(ctxt.Context as Session)
        {
            CommonInitialise();
            SerializationReader sr = SerializationReader.GetReader(info);

            AffectedAsset = sr.ReadString();
            DiscountRate = sr.ReadDouble();
            TimeRate1 = sr.ReadObject(Session) as TimeRate;
            TimeRate2 = sr.ReadObject(Session) as TimeRate;
            ReasonableIntervalTime = sr.ReadNullableDouble();
            ReasonableIntervalRate = sr.ReadNullableDouble();
            ReplacementCost = sr.ReadObject(Session) as SampleRange;
            IsPositiveProlongation = sr.ReadBoolean();
        }

        /// <summary>
        /// For .net XmlSerializer
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Returns without reading when the content is not an element. An absent asset name reads
        /// as empty and an absent flag as false.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() != XmlNodeType.Element)
                return;

            AffectedAsset = reader.ReadString("AffectedAsset", "");
            DiscountRate = reader.ReadDouble("DiscountRate");
            TimeRate1 = reader.ReadObject<TimeRate>(Session, "TimeRate1");
            TimeRate2 = reader.ReadObject<TimeRate>(Session, "TimeRate2");
            ReasonableIntervalTime = reader.ReadNullableDouble("ReasonableIntervalTime");
            ReasonableIntervalRate = reader.ReadNullableDouble("ReasonableIntervalRate");
            ReplacementCost = reader.ReadObject<SampleRange>(Session, "ReplacementCost");
            IsPositiveProlongation = reader.ReadBoolean("IsPositiveProlongation", false);
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.Write("AffectedAsset", AffectedAsset);
            writer.Write("DiscountRate", DiscountRate);
            writer.WriteObject("TimeRate1", TimeRate1);
            writer.WriteObject("TimeRate2", TimeRate2);
            // The fields rather than the properties are written, so an unset checkpoint is saved
            // as null instead of as its midpoint, and ReadXml restores it unset.
            writer.Write("ReasonableIntervalTime", reasonableIntervalTime);
            writer.Write("ReasonableIntervalRate", reasonableIntervalRate);
            writer.WriteObject("ReplacementCost", ReplacementCost);
            writer.Write("IsPositiveProlongation", IsPositiveProlongation);
        }
        #endregion
    }
}
