/*
 * Validates patch-and-continue failure-mode settings, and sums failure rates and costs over a
 * collection of such patterns at a given time. Validate checks the initial replacement settings
 * first. It then branches on the failure type to check the example points or period points, their
 * count and, for three-point curves, their shape, and it records every error on the pattern and on
 * its points. The collection adds up the curves of in-use patterns, weighted by
 * survival-probability delegates. The nfCalc field changes where direct costs come from and turns
 * off penalty costs, so the delegates and nfCalc must be set before any cost method is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Maths;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Stateless checker for a FailureModePatchContinue. It writes its findings into the pattern's
    /// error lists and returns nothing. The two virtual minimum getters let a subclass tighten the
    /// time limits that Validate applies.
    /// </summary>
    public class PatchContinueValidator
    {
        public PatchContinueValidator()
        {
        }
        
        /// <summary>
        /// Earliest time a failure point may use: the larger of the pattern's expected initial
        /// replacement period and the configured minimum. For example, an expected period of 10 and
        /// a minimum of 0 give 10, so every example time point below 10 fails the sequence range
        /// check.
        /// </summary>
        public virtual double GetFailureRateTimeMin(FailureModePatchContinue pcToValidate)
        {
            return Math.Max(pcToValidate.InitialReplacementPeriod.Expected, GetInitialReplacementPeriodMin(pcToValidate));
        }
        /// <summary>
        /// Reads the configured minimum from application settings and ignores the pattern. Validate
        /// uses it both as the lower bound of InitialReplacementPeriod and, through
        /// GetFailureRateTimeMin, in the time ranges.
        /// </summary>
        public virtual double GetInitialReplacementPeriodMin(FailureModePatchContinue pcToValidate)
        {
            return Properties.PatchContinue.Default.InitialReplacementPeriodMin;
        }
        /// <summary>
        /// Runs in a fixed order: replacement settings first, then the checks for the chosen
        /// failure type. Several branches return early, so any check placed after a return is
        /// skipped for that case.
        /// </summary>
        public void Validate(FailureModePatchContinue pcToValidate)
        {
            Properties.PatchContinue pcDefaults = Properties.PatchContinue.Default;
            // Builds a shared fragment: the translated "in pattern" text, the display name and the
            // quoted failure mode descriptions joined by ';'. It is added after "invalid value" in
            // the messages below.
            string inPatternIn = string.Format(" {0} {1} '{2}', ",
                                    TranslationManager.GetTranslation("General.Misc.Fragments.InPatternIn"),
                                    pcToValidate.DisplayName,
                                    String.Join(";", pcToValidate.GetFailureModesActualsDescription()));

            // The per-occasion count is checked for validity and a range of 0 up to
            // double.MaxValue. Its errors are then copied onto the pattern under the property
            // name, with a localised field name.
            pcToValidate.InitialReplacementNumberPerOccasion.Validate();
            pcToValidate.InitialReplacementNumberPerOccasion.ValidateInRange(0, double.MaxValue);
            pcToValidate.AddErrorRangeLocalised(pcToValidate.InitialReplacementNumberPerOccasion.ValidationErrors, "InitialReplacementNumberPerOccasion", "General.PatchContinue.InitialReplacementNumberPerOccasion.FieldName");

            pcToValidate.InitialReplacementPeriod.Validate();
            // The initial replacement period may not fall below the configured minimum. It must be
            // checked before GetFailureRateTimeMin is used, because that value comes from this
            // period's expected value.
            pcToValidate.InitialReplacementPeriod.ValidateInRange(GetInitialReplacementPeriodMin(pcToValidate), double.MaxValue);
            pcToValidate.AddErrorRangeLocalised(pcToValidate.InitialReplacementPeriod.ValidationErrors, "InitialReplacementPeriod", "General.PatchContinue.InitialReplacementPeriod.FieldName");
            // Computed once, this is the lower time bound passed to every sequence and period
            // check below.
            var replacementPeriodMin = GetFailureRateTimeMin(pcToValidate);

            switch (pcToValidate.ContinueFailureType)
            {
                // Example mode: explicit time and rate points that hold two points for a straight
                // line and three for a curve.
                case ContinueFailuresType.ByExample:
                    // Errors left on the period points from an earlier choice of the other mode
                    // are cleared. Without this they would stay on points this mode never checks.
                    pcToValidate.TimeRate1.ClearErrorsAndWarnings();
                    pcToValidate.TimeRate2.ClearErrorsAndWarnings();
                    pcToValidate.TimeRate3.ClearErrorsAndWarnings();
                    foreach (TimePeriodRate tpr in pcToValidate.FailurePatternsBySpecifiedPeriods)
                        tpr.ClearErrorsAndWarnings();

                    // When the minimum time is zero or less, the first example point must sit at
                    // time zero. For example, a minimum of 0 and TimeRate1 at time 5 records the
                    // error on both the point and the pattern. This check only runs when the point
                    // is otherwise valid.
                    if (pcToValidate.TimeRate1.IsValid)
                        if (replacementPeriodMin <= 0 && pcToValidate.TimeRate1.TimePoint > 0)
                        {
                            pcToValidate.TimeRate1.AddErrorLocalised("TimePoint", "General.Validation.PatchContinue.FirstTimePointLZero");
                            pcToValidate.AddErrorLocalised("FailurePatternsByExample", "General.Validation.PatchContinue.FirstTimePointLZero");
                        }

                    if (pcToValidate.StraightLine)
                    {
                        // A straight line needs at least two points. With fewer, the method
                        // returns at once, because the sequence check below reads TimeRate2.
                        if (pcToValidate.FailurePatternsByExample.Count < 2)
                        {
                            pcToValidate.AddErrorLocalised("FailurePatternsByExample", "General.Validation.PatchContinue.ByExample.StraightLine.Malformed");
                            return;
                        }

                        List<TimeRate> timeRates = new List<TimeRate>();
                        timeRates.Add(pcToValidate.TimeRate1);
                        timeRates.Add(pcToValidate.TimeRate2);
                        // Checks the two points as a sequence. Rates must lie between the
                        // configured failure-rate limits and times between replacementPeriodMin
                        // and the configured maximum time. Each error gets "invalid value" plus
                        // the pattern fragment in front of it.
                        pcToValidate.AddErrorRange(TimeRate.SequenceValidate(timeRates,
                        new Range<double>(pcDefaults.FailureRateMin, pcDefaults.FailureRateMax),
                        new Range<double>(replacementPeriodMin, pcDefaults.FailureRateTimeMax)), "FailurePatternsByExample",
                        TranslationManager.GetTranslation("General.Misc.Fragments.InvalidValue") + inPatternIn + " ");
                    }
                    else
                    {
                        // A curve needs three points. Validation goes on after this error, so the
                        // sequence and shape checks below still run.
                        if (pcToValidate.FailurePatternsByExample.Count < 3)
                        {
                            pcToValidate.AddErrorLocalised("FailurePatternsByExample", "General.Validation.PatchContinue.ByExample.NotStraightLine.Malformed");
                        }
                        List<TimeRate> timeRates = new List<TimeRate>();
                        timeRates.Add(pcToValidate.TimeRate1);
                        timeRates.Add(pcToValidate.TimeRate2);
                        timeRates.Add(pcToValidate.TimeRate3);
                        // Same sequence check as for the straight line, over all three example
                        // points.
                        pcToValidate.AddErrorRange(TimeRate.SequenceValidate(timeRates,
                        new Range<double>(pcDefaults.FailureRateMin, pcDefaults.FailureRateMax),
                        new Range<double>(replacementPeriodMin, pcDefaults.FailureRateTimeMax)),
                        "FailurePatternsByExample", TranslationManager.GetTranslation("General.Misc.Fragments.InvalidValue") + inPatternIn + " ");
                        if (pcToValidate.TimeRate3 != null)
                        {
                            // A negative time on the third point is reported on both the point and
                            // the pattern. The message ends with a range text from
                            // LanguageUtilities.InRange for 0 to double.MaxValue, built from the
                            // point's time.
                            if (pcToValidate.TimeRate3.TimePoint < 0)
                            {
                                // Builds the same text as inPatternIn with "invalid value" in
                                // front, but without the leading space.
                                string error = String.Format("{0} {1} {2} '{3}', ",
                                    TranslationManager.GetTranslation("General.Misc.Fragments.InvalidValue"),
                                    TranslationManager.GetTranslation("General.Misc.Fragments.InPatternIn"),
                                    pcToValidate.DisplayName,
                                    String.Join(";", pcToValidate.GetFailureModesActualsDescription()));
                                error += LanguageUtilities.InRange(0, double.MaxValue, false, false, pcToValidate.TimeRate3.TimePoint, pcToValidate.DisplayName);
                                pcToValidate.TimeRate3.AddError("TimePoint", error);
                                pcToValidate.AddError("FailurePatternsByExample", error);
                            }
                            //high low high error
                            if (pcToValidate.TimeRate1.Rate.CompareEach(pcToValidate.TimeRate2.Rate, (a, b) => a > b)) // TIME RATE 1 is greater than TIME RATE 2 somewhere
                            {
                                if (pcToValidate.TimeRate3.Rate.CompareEach(pcToValidate.TimeRate2.Rate, (a, b) => a > b))
                                //TIME RATE 3 is also greater than TIME RATE 2 somewhere
                                {
                                    // A curve that dips and then rises again is rejected. The
                                    // return stops the low-high-low check from also running for
                                    // the same pattern.
                                    pcToValidate.AddErrorLocalised("FailurePatternsByExample", "General.Validation.PatchContinue.CurveHighLowHigh_PatternName", false, inPatternIn);
                                    return;
                                }
                            }
                            // low high low
                            if (pcToValidate.TimeRate1.Rate.CompareEach(pcToValidate.TimeRate2.Rate, (a, b) => a < b)) // TIME RATE 2 is greater than TIME RATE 1 somewhere
                            {
                                if (pcToValidate.TimeRate3.Rate.CompareEach(pcToValidate.TimeRate2.Rate, (a, b) => a < b))
                                //TIME RATE 2 is also greater than TIME RATE 3 somewhere
                                {
                                    // A curve that peaks in the middle is rejected, and validation
                                    // ends here.
                                    pcToValidate.AddErrorLocalised("FailurePatternsByExample", "General.Validation.PatchContinue.CurveLowHighLow_PatternName", false, inPatternIn);
                                    return;
                                }
                            }
                        }
                    }
                    break;
                // Period mode: each point gives a number of failures over a period rather than a
                // rate at a time.
                case ContinueFailuresType.ByFailuresInPeriods:
                    // Errors from example mode are cleared, for the same reason the period points
                    // are cleared in the example branch.
                    foreach (TimeRate tr in pcToValidate.FailurePatternsByExample)
                        tr.ClearErrorsAndWarnings();
                    if (pcToValidate.StraightLine)
                    {
                        // A straight line over periods needs two period points. The method returns
                        // before the period check, which reads TimePeriodRate2.
                        if (pcToValidate.FailurePatternsBySpecifiedPeriods.Count < 2)
                        {
                            pcToValidate.AddErrorLocalised("FailurePatternsBySpecifiedPeriods", "General.Validation.PatchContinue.ByExample.StraightLine.Malformed");
                            return;
                        }
                        List<TimePeriodRate> timeRates = new List<TimePeriodRate>();
                        timeRates.Add(pcToValidate.TimePeriodRate1);
                        timeRates.Add(pcToValidate.TimePeriodRate2);
                        // Checks the period points against the configured failure count limits.
                        // The time window runs from replacementPeriodMin up to the configured
                        // maximum period time.
                        pcToValidate.AddErrorRange(TimePeriodRate.Validate(timeRates,
                        pcDefaults.TimePeriodFailuresMin, pcDefaults.TimePeriodFailuresMax,
                        replacementPeriodMin,
                        pcDefaults.TimePeriodFailuresTimeMax),
                        "FailurePatternsBySpecifiedPeriods", TranslationManager.GetTranslation("General.Misc.Fragments.InvalidValue") + inPatternIn);
                    }
                    else
                    {
                        // A three-period curve needs three entries. As in example mode, the error
                        // does not stop the checks that follow.
                        if (pcToValidate.FailurePatternsBySpecifiedPeriods.Count < 3)
                        {
                            pcToValidate.AddErrorLocalised("FailurePatternsBySpecifiedPeriods", "General.Validation.PatchContinue.ByExample.NotStraightLine.Malformed");
                        }
                        List<TimePeriodRate> timeRates = new List<TimePeriodRate>();
                        timeRates.Add(pcToValidate.TimePeriodRate1);
                        timeRates.Add(pcToValidate.TimePeriodRate2);
                        timeRates.Add(pcToValidate.TimePeriodRate3);
                        pcToValidate.AddErrorRange(TimePeriodRate.Validate(timeRates,
                        pcDefaults.TimePeriodFailuresMin, pcDefaults.TimePeriodFailuresMax,
                        replacementPeriodMin,
                        pcDefaults.TimePeriodFailuresTimeMax),
                        "FailurePatternsBySpecifiedPeriods", TranslationManager.GetTranslation("General.Misc.Fragments.InvalidValue") + inPatternIn);
                        if (pcToValidate.TimePeriodRate3 != null)
                        {
                            // A negative end period on the third entry is reported with the same
                            // message layout as a negative example time point. It is filed under
                            // the "TimePoint" key on the period point.
                            if (pcToValidate.TimePeriodRate3.ToPeriod < 0)
                            {
                                string error = String.Format("{0} {1} {2} '{3}', ",
                                   TranslationManager.GetTranslation("General.Misc.Fragments.InvalidValue"),
                                   TranslationManager.GetTranslation("General.Misc.Fragments.InPatternIn"),
                                   pcToValidate.DisplayName,
                                   String.Join(";", pcToValidate.GetFailureModesActualsDescription()));
                                error += LanguageUtilities.InRange(0, double.MaxValue, false, false, pcToValidate.TimePeriodRate3.ToPeriod, pcToValidate.DisplayName);
                                pcToValidate.TimePeriodRate3.AddError("TimePoint", error);
                                pcToValidate.AddError("FailurePatternsBySpecifiedPeriods", error);
                            }
                        }
                        // The shape check runs only when nothing so far has marked the pattern
                        // invalid, so it always works from period values that passed the range
                        // checks.
                        if (pcToValidate.IsValid)
                        {
                            if (pcToValidate.StraightLine == false)
                            {
                                ValidateFailureConsistencyForPeriods(pcToValidate);
                            }
                        }
                    }
                    break;
                default:
                    // Any other failure type gets a fixed English message after the usual prefix,
                    // and nothing further is checked.
                    pcToValidate.AddError("ContinueFailureType",
                        TranslationManager.GetTranslation("General.Misc.Fragments.InvalidValue") + inPatternIn +
                        "the Patch & Continue Failure type is not supported.");
                    break;
            }

            
        }
        /// <summary>
        /// Turns each of the three periods into an equivalent rate and checks the shape of the
        /// expected values. When any period value is a range, the min values and the max values are
        /// also checked separately, so one pattern can get up to three shape errors, each tagged
        /// with the translated word for the bound it came from.
        /// </summary>
        protected void ValidateFailureConsistencyForPeriods(FailureModePatchContinue pcToValidate, string message = "")
        {
            SampleRangeCalc avFRate1 = pcToValidate.TimePeriodRate1.EquivalentRateValue;
            SampleRangeCalc avFRate2 = pcToValidate.TimePeriodRate2.EquivalentRateValue;
            SampleRangeCalc avFRate3 = pcToValidate.TimePeriodRate3.EquivalentRateValue;
            ValidateFailureConsistencyForPeriods(pcToValidate,avFRate1.Expected, avFRate2.Expected, avFRate3.Expected, pcToValidate.StraightLine, " " + TranslationManager.GetTranslation("General.Validation.Fragments.Expected"));
            if (pcToValidate.TimePeriodRate1.Value.IsRange || pcToValidate.TimePeriodRate2.Value.IsRange || pcToValidate.TimePeriodRate3.Value.IsRange)
            {
                ValidateFailureConsistencyForPeriods(pcToValidate,avFRate1.Min, avFRate2.Min, avFRate3.Min, pcToValidate.StraightLine, " " + TranslationManager.GetTranslation("General.Validation.Fragments.Min"));
                ValidateFailureConsistencyForPeriods(pcToValidate,avFRate1.Max, avFRate2.Max, avFRate3.Max, pcToValidate.StraightLine, " " + TranslationManager.GetTranslation("General.Validation.Fragments.Max"));
            }
        }
        /// <summary>
        /// Compares three rates in order. For example, 5, 2, 4 is high-low-high and 1, 3, 2 is
        /// low-high-low. Both use strict comparisons, so monotonic inputs such as 1, 2, 3, or ties
        /// such as 2, 2, 3, add no error.
        /// </summary>
        private void ValidateFailureConsistencyForPeriods(FailureModePatchContinue pcToValidate, double avRate1, double avRate2, double avRate3, bool straightLine, string message = "")
        {
            // high low high
            if (avRate3 > avRate2 && avRate2 < avRate1)
                {
                    pcToValidate.AddErrorLocalised("FailurePatternsBySpecifiedPeriods", "General.Validation.PatchContinue.CurveHighLowHigh_PatternName", false, message);
                }
            // low high low
                if (avRate3 < avRate2 && avRate2 > avRate1)
                {
                    pcToValidate.AddErrorLocalised("FailurePatternsBySpecifiedPeriods", "General.Validation.PatchContinue.CurveLowHighLow_PatternName", false, message);
                }
        }

    }


    /// <summary>
    /// Collection of patch-and-continue patterns that answers failure-rate and cost queries for a
    /// time value. Only patterns with InUse set count toward any sum, except in ShiftFailureTimeBy
    /// and UpdateDataForGraph, which touch every pattern.
    /// </summary>
    [Serializable]
    public class PatchContinueCollection<T> : BasicFailureModeCollection<T>, IEquatable<PatchContinueCollection<T>>
        where T : FailureModePatchContinue
    {
        public PatchContinueCollection(Session session)
            : base(session)
        {
        }
        public PatchContinueCollection(Session session, object theOwner, DevExpress.Xpo.Metadata.XPMemberInfo refProperty)
            : base(session, theOwner, refProperty)
        {
            Initialise();
        }
        public PatchContinueCollection(IEnumerable<T> collection)
            : base(collection)
        {
        }
        /// <summary>
        /// Maps a time value to the probability of surviving to it. Every survival-weighted sum
        /// multiplies by this value.
        /// </summary>
        public delegate double SurvivalProbabilityDelegate(double xValue);
        /// <summary>
        /// Version of the survival delegate for sensitivity work that returns a SampleRangeCalc,
        /// used by the Sensitive methods.
        /// </summary>
        public delegate SampleRangeCalc SurvivalProbabilitySensitiveDelegate(double xValue);
        
        /// <summary>
        /// Marked XmlIgnore so the delegate is left out of XML serialisation. Callers replace it to
        /// bring survival weighting into the calculation.
        /// </summary>
        [XmlIgnore]
        public SurvivalProbabilityDelegate GetSurvivalProbability
        {
            get { return getSurvivalProbability; }
            set { getSurvivalProbability = value; }
        }

        [XmlIgnore]
        public SurvivalProbabilitySensitiveDelegate GetSurvivalProbabilitySensitive
        {
            get { return getSurvivalProbabilitySensitive; }
            set { getSurvivalProbabilitySensitive = value; }
        }

        public override void Initialise()
        {
            base.Initialise();
            // The default survival probability is 1, so until a caller supplies a delegate the
            // density and costs equal the raw rate sums. Only the constructor that takes an owner
            // calls Initialise. The fields start with the same defaults, so the other constructors
            // also have both delegates set.
            GetSurvivalProbability = new SurvivalProbabilityDelegate(xValue => 1);
            GetSurvivalProbabilitySensitive = new SurvivalProbabilitySensitiveDelegate(xValue => new SampleRangeCalc(1));
        }

        private SurvivalProbabilityDelegate getSurvivalProbability = new SurvivalProbabilityDelegate(xValue => 1);

        private SurvivalProbabilitySensitiveDelegate getSurvivalProbabilitySensitive = new SurvivalProbabilitySensitiveDelegate(xValue => new SampleRangeCalc(1));

        /// <summary>
        /// When set, GetDirectCost and its Sensitive variants use the detailed cost entry for this
        /// non-financial. The penalty and downtime methods, both plain and Sensitive, then return
        /// zero. It is not persisted.
        /// </summary>
        [NonPersistent]
        internal DecisionNonFinancial nfCalc;

        /// <summary>
        /// Must be called before the cost methods to select the non-financial, or with null to go
        /// back to the pattern's own cost curves.
        /// </summary>
        public void SetCurrentNonFinancialForCalc(DecisionNonFinancial nf)
        {
            nfCalc = nf;
        }

        [XmlIgnore]
        public int CountInUse => this.Count(o => o.InUse);

        /// <summary>
        /// Validates each pattern in turn, whether it is in use or not. Errors are stored on the
        /// patterns themselves.
        /// </summary>
        public void Validate()
        {
            foreach (T pattern in this)
            {
                pattern.Validate();
            }
        }

        /// <summary>
        /// Hands the list of available non-financials to each pattern so it can re-link its
        /// references.
        /// </summary>
        public void RewireDecisionNonFinancials(XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            foreach (T pattern in this)
            {
                pattern.RewireDecisionNonFinancials(availableNonFinancials);
            }
        }

        /// <summary>
        /// Makes one pass over the in-use patterns and returns the density and the three cost sums
        /// together. It always reads the pattern cost curves and ignores nfCalc. For example, rates
        /// 0.2 and 0.3 with survival 0.5 give a density of 0.25. With direct costs of 100 and 200
        /// this gives a direct cost of 0.1*100 + 0.15*200 = 40.
        /// </summary>
        public void Calculate(double interval, out double directCost, out double penaltyCost, out double downtimePenaltyCost, out double continueFailureDensity)
        {
            double curveValue;
            // All four outputs start at zero, so an empty collection, or one with nothing in use,
            // returns zeros.
            continueFailureDensity = directCost = penaltyCost = downtimePenaltyCost = 0;

            foreach (T pattern in this)
            {
                if (pattern.InUse)
                {
                    // The survival-weighted rate is worked out once per pattern and reused as the
                    // weight for each cost.
                    curveValue = pattern.Curve.YValue(interval) * GetSurvivalProbability(interval);
                    continueFailureDensity += curveValue;
                    directCost += curveValue * pattern.DirectCosts.Curve.YValue(interval);
                    penaltyCost += curveValue * pattern.PerOccasionPenaltyCosts.Curve.YValue(interval);
                    downtimePenaltyCost += curveValue * pattern.DowntimePenaltyCost.Curve.YValue(interval);
                }
            }
        }

        /// <summary>
        /// Same sums as Calculate but in SampleRangeCalc, using the Sensitive curve and survival
        /// calls. It relies on the + and * operators that SampleRangeCalc defines.
        /// </summary>
        public void CalculateSensitive(double interval, out SampleRangeCalc directCost, out SampleRangeCalc penaltyCost, out SampleRangeCalc downtimePenaltyCost, out SampleRangeCalc continueFailureDensity)
        {
            SampleRangeCalc curveValue = new SampleRangeCalc(0);
            continueFailureDensity = new SampleRangeCalc(0);
            directCost = new SampleRangeCalc(0);
            penaltyCost = new SampleRangeCalc(0);
            downtimePenaltyCost = new SampleRangeCalc(0);

            foreach (T pattern in this)
            {
                if (pattern.InUse)
                {
                    curveValue = pattern.Curve.YValueSensitive(interval) * GetSurvivalProbabilitySensitive(interval);
                    continueFailureDensity += curveValue;
                    directCost += curveValue * pattern.DirectCosts.Curve.YValueSensitive(interval);
                    penaltyCost += curveValue * pattern.PerOccasionPenaltyCosts.Curve.YValueSensitive(interval);
                    downtimePenaltyCost += curveValue * pattern.DowntimePenaltyCost.Curve.YValueSensitive(interval);
                }
            }
        }

        /// <summary>
        /// Adds rate times direct, per-occasion penalty and downtime cost over the in-use patterns
        /// into one total, with no survival factor. For example, a rate of 0.1 with costs 100, 20
        /// and 30 adds 15.
        /// </summary>
        public SampleRangeCalc GetCostWithoutSurvivalWeighting(double interval)
        {
            SampleRangeCalc result = new SampleRangeCalc(0);

            foreach (T pattern in this)
            {
                if (pattern.InUse)
                {
                    SampleRangeCalc curveValue = pattern.Curve.YValueSensitive(interval);
                    result += curveValue * pattern.DirectCosts.Curve.YValueSensitive(interval);
                    result += curveValue * pattern.PerOccasionPenaltyCosts.Curve.YValueSensitive(interval);
                    result += curveValue * pattern.DowntimePenaltyCost.Curve.YValueSensitive(interval);
                }
            }

            return result;
        }

        /// <summary>
        /// The total failure rate at the time value, multiplied by the survival probability at that
        /// time.
        /// </summary>
        public override double GetFailureDensityNorm(double interval)
        {
            return GetSurvivalProbability(interval) * GetFailureRate(interval);
        }
        public override SampleRangeCalc GetFailureDensityNormSensitive(double interval)
        {
            return GetSurvivalProbabilitySensitive(interval) * GetFailureRateSensitive(interval);
        }
        /// <summary>
        /// Plain sum of the in-use pattern curves at the time value. It is 0 when nothing is in
        /// use.
        /// </summary>
        public double GetFailureRate(double interval)
        {
            double result = 0;

            foreach (T pattern in this)
            {
                if (pattern.InUse)
                {
                    result += pattern.Curve.YValue(interval);
                }
            }

            return result;
        }
        public SampleRangeCalc GetFailureRateSensitive(double interval)
        {
            SampleRangeCalc result = new SampleRangeCalc(0);

            foreach (T pattern in this)
            {
                if (pattern.InUse)
                {
                    result += pattern.Curve.YValueSensitive(interval);
                }
            }

            return result;
        }

        /// <summary>
        /// Survival-weighted direct cost summed over in-use patterns. With nfCalc set, each
        /// pattern's direct cost comes from its detailed cost entry for that non-financial. If
        /// there is no such entry, or no detailed costs at all, the null-conditional chain yields
        /// null and ?? turns the pattern's share into 0.
        /// </summary>
        public override double GetDirectCost(double interval)
        {
            double result = 0;

            foreach (T pattern in this)
            {
                if (pattern.InUse)
                {
                    if (nfCalc == null)
                    {
                        result +=
                        pattern.Curve.YValue(interval) *
                        GetSurvivalProbability(interval) *
                        pattern.DirectCosts.Curve.YValue(interval);
                    }
                    else
                    {
                        result +=
                        (pattern.Curve.YValue(interval) *
                        GetSurvivalProbability(interval) *
                        pattern.FailureModeDetailedCosts?.FirstOrDefault(fmdc => fmdc.NonFinancial == nfCalc)?.DirectCosts1.Curve.YValue(interval)) ?? 0;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Sensitive version of GetDirectCost, with the same choice between the pattern curve and
        /// the detailed cost entry for nfCalc.
        /// </summary>
        public override SampleRangeCalc GetDirectCostSensitive(double interval)
        {
            SampleRangeCalc result = new SampleRangeCalc(0);

            foreach (T pattern in this)
            {
                if (pattern.InUse)
                {
                    if (nfCalc == null)
                    {
                        result +=
                        pattern.Curve.YValueSensitive(interval) *
                        GetSurvivalProbabilitySensitive(interval) *
                        pattern.DirectCosts.Curve.YValueSensitive(interval);
                    }
                    else
                    {
                        result +=
                        pattern.Curve.YValueSensitive(interval) *
                        GetSurvivalProbabilitySensitive(interval) *
                        pattern.FailureModeDetailedCosts?.FirstOrDefault(fmdc => fmdc.NonFinancial == nfCalc)?.DirectCosts1.Curve.YValueSensitive(interval);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Like GetDirectCostSensitive but with no survival factor, so each term is just rate times
        /// direct cost.
        /// </summary>
        public override SampleRangeCalc GetDirectCostSensitiveStAMP(double interval)
        {
            SampleRangeCalc result = new SampleRangeCalc(0);

            foreach (T pattern in this)
            {
                if (pattern.InUse)
                {
                    if (nfCalc == null)
                    {
                        result +=
                        pattern.Curve.YValueSensitive(interval) *
                        pattern.DirectCosts.Curve.YValueSensitive(interval);
                    }
                    else
                    {
                        result +=
                        pattern.Curve.YValueSensitive(interval) *
                        pattern.FailureModeDetailedCosts?.FirstOrDefault(fmdc => fmdc.NonFinancial == nfCalc)?.DirectCosts1.Curve.YValueSensitive(interval);
                    }
                }
            }

            return result;
        }


        //WARNING!  If this ever changes all code (siscalc etc. needs to change)
        public override double GetPenaltyCost(double interval)
        {
            double result = 0;

            // The sum is built only when no non-financial is selected. With nfCalc set, penalty
            // cost is reported as 0.
            if (nfCalc == null)
            {
                foreach (T pattern in this)
                {
                    if (pattern.InUse)
                    {
                        result +=
                        pattern.Curve.YValue(interval) *
                        GetSurvivalProbability(interval) *
                        pattern.PerOccasionPenaltyCosts.Curve.YValue(interval);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Sensitive version of GetPenaltyCost. It also returns zero while nfCalc is set.
        /// </summary>
        public override SampleRangeCalc GetPenaltyCostSensitive(double interval)
        {
            SampleRangeCalc result = new SampleRangeCalc(0);

            if (nfCalc == null)
            {
                foreach (T pattern in this)
                {
                    if (pattern.InUse)
                    {
                        result +=
                        pattern.Curve.YValueSensitive(interval) *
                        GetSurvivalProbabilitySensitive(interval) *
                        pattern.PerOccasionPenaltyCosts.Curve.YValueSensitive(interval);
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Penalty cost without the survival factor. It still returns zero when nfCalc is set.
        /// </summary>
        public override SampleRangeCalc GetPenaltyCostSensitiveStAMP(double interval)
        {
            SampleRangeCalc result = new SampleRangeCalc(0);

            if (nfCalc == null)
            {
                foreach (T pattern in this)
                {
                    if (pattern.InUse)
                    {
                        result +=
                        pattern.Curve.YValueSensitive(interval) *
                        pattern.PerOccasionPenaltyCosts.Curve.YValueSensitive(interval);
                    }
                }
            }

            return result;
        }


        //WARNING!  If this ever changes all code (siscalc etc. needs to change)
        public override double GetDowntimePenaltyCost(double interval)
        {
            double result = 0;

            // As with penalty cost, downtime cost counts only when no non-financial is selected.
            if (nfCalc == null)
            {
                foreach (T pattern in this)
                {
                    if (pattern.InUse)
                    {
                        result +=
                        pattern.Curve.YValue(interval) *
                        GetSurvivalProbability(interval) *
                        pattern.DowntimePenaltyCost.Curve.YValue(interval);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Sensitive downtime cost with survival weighting. It returns zero while nfCalc is set.
        /// </summary>
        public override SampleRangeCalc GetDowntimePenaltyCostSensitive(double interval)
        {
            SampleRangeCalc result = new SampleRangeCalc(0);

            if (nfCalc == null)
            {
                foreach (T pattern in this)
                {
                    if (pattern.InUse)
                    {
                        result +=
                        pattern.Curve.YValueSensitive(interval) *
                        GetSurvivalProbabilitySensitive(interval) *
                        pattern.DowntimePenaltyCost.Curve.YValueSensitive(interval);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Downtime cost without the survival factor. It returns zero when nfCalc is set.
        /// </summary>
        public override SampleRangeCalc GetDowntimePenaltyCostSensitiveStAMP(double interval)
        {
            SampleRangeCalc result = new SampleRangeCalc(0);

            if (nfCalc == null)
            {
                foreach (T pattern in this)
                {
                    if (pattern.InUse)
                    {
                        result +=
                        pattern.Curve.YValueSensitive(interval) *
                        pattern.DowntimePenaltyCost.Curve.YValueSensitive(interval);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Rate times direct cost summed over in-use patterns. It uses no survival weighting and
        /// ignores nfCalc.
        /// </summary>
        public double GetDirectCostInBlockMode(double interval)
        {
            double result = 0;

            foreach (T pattern in this)
            {
                if (pattern.InUse)
                {
                    result +=
                        pattern.Curve.YValue(interval) *
                        pattern.DirectCosts.Curve.YValue(interval);
                }
            }

            return result;
        }

        /// <summary>
        /// Rate times per-occasion penalty, with the same rules as GetDirectCostInBlockMode: no
        /// survival factor and no nfCalc check.
        /// </summary>
        public double GetPerOccasionPenaltyCostInBlockMode(double interval)
        {
            double result = 0;

            foreach (T pattern in this)
            {
                if (pattern.InUse)
                {
                    result +=
                        pattern.Curve.YValue(interval) *
                        pattern.PerOccasionPenaltyCosts.Curve.YValue(interval);
                }
            }

            return result;
        }

        /// <summary>
        /// Rate times downtime penalty, with no survival factor and no nfCalc check.
        /// </summary>
        public double GetDowntimePenaltyCostInBlockMode(double interval)
        {
            double result = 0;

            foreach (T pattern in this)
            {
                if (pattern.InUse)
                {
                    result +=
                        pattern.Curve.YValue(interval) *
                        pattern.DowntimePenaltyCost.Curve.YValue(interval);
                }
            }

            return result;
        }

        /// <summary>
        /// Passes the time value to the curve of each in-use pattern. Patterns not in use are left
        /// unchanged.
        /// </summary>
        public void SetMinInducedFailures(double interval)
        {
            foreach (T pattern in this)
            {
                if (pattern.InUse)
                {
                    pattern.Curve.SetMinInducedFailures(interval);
                }
            }
        }

        /// <summary>
        /// Gives the typed IEquatable method the base class's equality.
        /// </summary>
        public bool Equals(PatchContinueCollection<T> other)
        {
            return base.Equals(other);
        }

        /// <summary>
        /// A zero shift returns at once. Any other value is passed, with the minimum and the reset
        /// flag, to every pattern, including those not in use.
        /// </summary>
        public void ShiftFailureTimeBy(double value, double minValue, bool setFirstTimetoZero)
        {
            if (value == 0)
                return;

            foreach (T pattern in this)
            {
                pattern.ShiftFailureTimeBy(value, minValue, setFirstTimetoZero);
            }
        }

        /// <summary>
        /// Asks every pattern to refresh its graph data. It is virtual so a derived collection can
        /// add to it.
        /// </summary>
        public virtual void UpdateDataForGraph()
        {
            foreach (T pc in this)
            {
                pc.UpdateDataForGraph();
            }
        }
    }
}
