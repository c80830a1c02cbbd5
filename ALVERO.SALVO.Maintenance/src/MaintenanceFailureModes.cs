/*
 * Defines maintenance-study versions of two failure modes and a life-expectancy curve.
 * MaintenanceUnplannedReplace builds a 40-point time grid that starts at the burn-in time and is
 * sized from the later of its Min and Max failure-density horizons. It then fills survival,
 * failure-density and hazard series on that grid, in that order. MaintenancePatchContinue reads
 * XML only when it is positioned on an element, and creates its PatchContinueCurve on first use.
 * LifeExpectancyCurve caches mean, spread and life values from a Prolongation in Reset, and blends
 * between the prolongation's two time-rate points with a normal CDF.
 */
namespace ALVERO.SALVO.Maintenance
{
    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Maths;
    using DevExpress.Xpo;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Data.SqlTypes;

    /*
    --------------------------------------------------------------
     Sequenced Unplanned Replace Failure
    --------------------------------------------------------------
    */
    [Serializable]
    [MapInheritance(MapInheritanceType.Parent)]
    public class MaintenanceUnplannedReplace : BasicUnplannedReplace, ISerializable, IEquatable<MaintenanceUnplannedReplace>
    {
        /// <summary>
        /// Backing field for RescheduleOnFailure. Equals compares it along with the base state.
        /// </summary>
        private bool rescheduleOnFailure;

        /// <summary>
        /// XPO association to the owning study. Equals does not compare it.
        /// </summary>
        [Association]

        public MaintenanceStudy MaintenanceStudy;

        public MaintenanceUnplannedReplace(Session session)
            : base(session)
        {
        }

        public MaintenanceUnplannedReplace(Session session, bool initialise)
            : base(session, initialise)
        {
        }

        /// <summary>
        /// Initialises through the base with initialise set to true, then sets the names, so the
        /// names overwrite anything assigned during that initialisation.
        /// </summary>
        public MaintenanceUnplannedReplace(Session session, string internalName, string displayName)
            : base(session, true)
        {
            this.DisplayName = displayName;
            this.InternalName = internalName;
        }

        /// <summary>
        /// Deserialisation constructor for ISerializable. All restoring is left to the base
        /// constructor.
        /// </summary>
        public MaintenanceUnplannedReplace(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt) //Deserialize
        {
        }

        /// <summary>
        /// Common Initialise
        /// </summary>
        public override void CommonInitialise()
        {
            base.CommonInitialise();
        }

        // Rescheduled for failure?
        public bool RescheduleOnFailure
        {
            set { this.rescheduleOnFailure = value; }
            get { return this.rescheduleOnFailure; }
        }

        public override double[,] GetCurveXValue2D()
        {
            PreCalculate();

            double step = GetCurveXValueInterval();

            // Forty points are sampled from the burn-in time in 39 steps. This count must match the
            // 40 used in GetCurveXValueInterval, or the last point will not land on the axis end.
            var iterations = Convert.ToInt32(40);
            var resultArray = new double[iterations, 1];
            for (var i = 0; i < iterations; i++)
            {
                // With burn-in 10 and a step of 2, the rows run 10, 12, ..., 88.
                resultArray[i, 0] = BurnInTime + i * step;
            }
            return resultArray;
        }

        public override double[] GetCurveXValueArray()
        {
            PreCalculate();

            double step = GetCurveXValueInterval();

            // Must stay equal to the count in GetCurveXValueInterval and in the 2D version, so
            // both grids end at the same axis maximum.
            var iterations = Convert.ToInt32(40);
            var resultArray = new double[iterations];
            for (var i = 0; i < iterations; i++)
            {
                resultArray[i] = BurnInTime + i * step;
            }
            return resultArray;
        }

        /// <summary>
        /// The spacing is the span from the burn-in time to the later of the Min and Max horizons,
        /// divided into 39 gaps. For example, horizons 60 and 88 with burn-in 10 give (88 - 10) /
        /// 39 = 2.
        /// </summary>
        private double GetCurveXValueInterval()
        {
            int iterations = 40;

            SampleRangeCalc max = GetFailureDenstityMaxInterval();

            // The Expected horizon is not considered here, so the axis end comes only from the Min
            // and Max cases.
            double renewalAgeMax = Math.Max(max.Min, max.Max);

            if (BurnInTime != 0)
            {
                double step = (renewalAgeMax - BurnInTime) / (iterations - 1);

                return step;
            }
            else
            {
                // With zero burn-in the grid starts at 0, so a horizon of 78 gives 78 / 39 = 2 and
                // puts the last point at 78.
                double step = (renewalAgeMax) / (iterations - 1);

                return step;
            }
        }

        /// <summary>
        /// Computes the horizon three times. Each run pairs the Min, Expected or Max of gamma life,
        /// random failure rate and both deterioration values with the matching sensitivity of the
        /// survival curve. BurnInTime is the same in all three runs.
        /// </summary>
        public SampleRangeCalc GetFailureDenstityMaxInterval()
        {
            var max = new SampleRangeCalc();

            var gamma = GetGammaLife();

            max.Min = GetFailureDenstityMaxInterval(gamma.Min, BurnInTime, RandomFailRatePerPeriod.Min, AgeRelatedDeteriorationByPeriod.Min, AgeRelatedDeteriorationStartPeriod.Min, s => SurvivalCurve.YValueSensitive(s).Min);
            max.Expected = GetFailureDenstityMaxInterval(gamma.Expected, BurnInTime, RandomFailRatePerPeriod.Expected, AgeRelatedDeteriorationByPeriod.Expected, AgeRelatedDeteriorationStartPeriod.Expected, s => SurvivalCurve.YValueSensitive(s).Expected);
            max.Max = GetFailureDenstityMaxInterval(gamma.Max, BurnInTime, RandomFailRatePerPeriod.Max, AgeRelatedDeteriorationByPeriod.Max, AgeRelatedDeteriorationStartPeriod.Max, s => SurvivalCurve.YValueSensitive(s).Max);

            return max;
        }

        /// <summary>
        /// Returns 20 percent past the later of the gamma life and the burn-in time. Gamma 50 with
        /// burn-in 10 gives 60, and gamma 50 with burn-in 70 gives 84. A tie, or a comparison
        /// involving NaN, falls to the gamma branch.
        /// </summary>
        public virtual double GetFailureDenstityMaxInterval(double gamma, double burnInTime = 0, double ageRelatedDeteriorationStartPeriod = 0)
        {
            if (!(burnInTime > gamma))
            {
                return gamma * 1.2;
            }

            return burnInTime * 1.2;
        }

        /// <summary>
        /// Starts from the 1.2-times horizon of the virtual overload and replaces it only when that
        /// is zero. With a zero random rate it falls back to the deterioration values; with a
        /// non-zero rate it uses the mean time between random failures.
        /// </summary>
        public double GetFailureDenstityMaxInterval(double gamma, double burnInTime, double randomFailRatePerPeriod, double ageRelatedDeteriorationByPeriod, double ageRelatedDeteriorationStartPeriod, Func<double, double> survivalCurveFunction)
        {
            double indInt = GetFailureDenstityMaxInterval(gamma, burnInTime, ageRelatedDeteriorationStartPeriod);

            double curvelife = 0, rndLife = 0, sRndLife = 0;

            // The single & evaluates both sides. This branch is reached when there is no random
            // failure and neither gamma nor burn-in gave a horizon.
            if (randomFailRatePerPeriod == 0 & indInt == 0)
            {
                if (ageRelatedDeteriorationByPeriod == 0)
                {
                    // With no deterioration slope either, the start period is stretched by 10
                    // percent, so 20 gives 22.
                    indInt = ageRelatedDeteriorationStartPeriod * 1.1;
                }
                else
                {
                    // Scans in steps of a quarter of the deterioration value, up to five times
                    // that value, and stops at the first time survival falls below 2 percent. With
                    // 8 the candidates are 8, 10, 12, ..., 40. If survival first drops under 0.02
                    // at 14, the horizon is 14.
                    for (double ti = ageRelatedDeteriorationByPeriod; ti <= 5 * ageRelatedDeteriorationByPeriod; ti += ageRelatedDeteriorationByPeriod / 4)
                    {
                        if (survivalCurveFunction(ti) < 0.02)
                        {
                            indInt = ti;
                            break;
                        }
                    }

                    // No sample fell below 2 percent, so the end of the scan is used.
                    if (indInt == 0)
                    {
                        indInt = 5 * ageRelatedDeteriorationByPeriod;
                    }
                }

                curvelife = randomFailRatePerPeriod;
                if (curvelife > 0)
                {
                    rndLife = 1 / curvelife;
                    if (rndLife > indInt)
                        indInt = rndLife;
                }
            }
            else if (indInt == 0)      // Can't be both infinite
            {
                // Reached only with a non-zero random rate, so the division is finite. A rate of
                // 0.05 per period gives 20.
                indInt = 1 / randomFailRatePerPeriod;        // But can be both zero
            }

            return indInt;
        }

        /// <summary>
        /// Sets hazard factor 2 to 1 before sampling, so the returned pairs are the curve's values
        /// at that factor for each given x.
        /// </summary>
        public ObservableCollection<KeyValuePair<double, double>> GetHazardCurveXYObservableCollection(IEnumerable<double> xValues)
        {
            SetHazardFactor2(1);
            return this.HazardCurve.XYObservableCollection(xValues);
        }

        /// <summary>
        /// Resets the hazard curve and sets the factor to 1, then fills the three caller-supplied
        /// series with Expected, Min and Max values at xValues.
        /// </summary>
        public void UpdateHazardCurveYSensitive(ObservableCollection<KeyValuePair<double, double>> seriesExpected, ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax, IEnumerable<double> xValues)
        {
            HazardCurve.Reset();
            SetHazardFactor2(1);
            HazardCurve.UpdateDataForGraphingSensitive(seriesExpected, seriesMin, seriesMax, xValues);
        }

        public ObservableCollection<KeyValuePair<double, double>> GetSurvivalCurveXYObservableCollection(IEnumerable<double> xValues)
        {
            SetHazardFactor2(1);

            // Y values pass through MathTools.PrcOfTot before they are paired with x.
            return SurvivalCurve.XYObservableCollection(xValues, MathTools.PrcOfTot);
        }

        public void UpdateSurvivalCurveYSensitive(ObservableCollection<KeyValuePair<double, double>> seriesExpected, ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax, IEnumerable<double> xValues)
        {
            SurvivalCurve.Reset();
            SetHazardFactor2(1);
            // Follows the same reset-then-factor order as the hazard version. PrcOfTot, 0.01 and 0
            // are passed to the curve along with the series.
            SurvivalCurve.UpdateDataForGraphingSensitive(seriesExpected, seriesMin, seriesMax, xValues, MathTools.PrcOfTot, 0.01, 0);
        }

        /// <summary>
        /// Builds one x grid and fills survival, failure density and hazard on it in that order, so
        /// all three share the same points. The other unplanned replaces are used only in the
        /// failure-density step.
        /// </summary>
        public void UpdateDataForGraph(IEnumerable<MaintenanceUnplannedReplace> allUnplannedReplaces)
        {
            var x = GetCurveXValueArray();

            UpdateSurvivalDataForGraph(x);

            UpdateFailureDensityDataForGraph(allUnplannedReplaces, x);

            UpdateHazardDataForGraph(x);
        }

        private void UpdateHazardDataForGraph(double[] x)
        {
            var seriesExpected = new ObservableCollection<KeyValuePair<double, double>>();
            var seriesMin = new ObservableCollection<KeyValuePair<double, double>>();
            var seriesMax = new ObservableCollection<KeyValuePair<double, double>>();

            UpdateHazardCurveYSensitive(seriesExpected, seriesMin, seriesMax, x);
        }

        private void UpdateFailureDensityDataForGraph(IEnumerable<MaintenanceUnplannedReplace> allUnplannedReplaces, double[] x)
        {
            // The hazard curve is reset before the density is computed, and the hazard step that
            // follows resets it again.
            HazardCurve.Reset();

            var seriesExpected = new ObservableCollection<KeyValuePair<double, double>>();
            var seriesMin = new ObservableCollection<KeyValuePair<double, double>>();
            var seriesMax = new ObservableCollection<KeyValuePair<double, double>>();

            // Wraps the supplied replaces in a ReplaceRestoreCollection and passes 0.001 along
            // with the grid.
            UpdateFailureDensityCurveYSensitive(seriesExpected, seriesMin, seriesMax, x, new ReplaceRestoreCollection<MaintenanceUnplannedReplace>(allUnplannedReplaces), 0.001);
        }

        private void UpdateSurvivalDataForGraph(double[] x)
        {
            var seriesExpected = new ObservableCollection<KeyValuePair<double, double>>();
            var seriesMin = new ObservableCollection<KeyValuePair<double, double>>();
            var seriesMax = new ObservableCollection<KeyValuePair<double, double>>();

            UpdateSurvivalCurveYSensitive(seriesExpected, seriesMin, seriesMax, x);
        }

        #region IEquatable<MaintenanceUnplannedReplace> Members

        /// <summary>
        /// The two unplanned replace failures are equal if their reschedule setting and base properties are equal.
        /// In derived classes that specialize this class, 'Equals' must be ovveride or
        /// the parent 'Equals' method will be incorrectly called, giving a misleading result.
        /// </summary>
        /// 
        /// <param name="other">
        /// The unplanned replace failure to compare to this one.
        /// </param>
        /// 
        /// <returns>
        /// True if the two unplanned replace failures are equal, false if they are not.
        /// </returns>
        public bool Equals(MaintenanceUnplannedReplace other)
        {
            // A null argument gives false. Only the reschedule flag and the base state take part
            // in the comparison.
            if (other == null)
            {
                return false;
            }

            return RescheduleOnFailure.Equals(other.RescheduleOnFailure) && base.Equals(other);
        }

        #endregion

        /// <summary>
        /// Calls Validate on each failure in enumeration order. A null sequence throws
        /// NullReferenceException at the foreach, and an exception from one Validate stops the
        /// rest.
        /// </summary>
        public static void SequenceValidate(IEnumerable<MaintenanceUnplannedReplace> restoreFailures)
        {
            foreach (var failure in restoreFailures)
            {
                failure.Validate();
            }
        }
    }

    /// <summary>
    /// XPO-persisted patch-and-continue failure mode tied to a MaintenanceStudy.
    /// </summary>
    [Serializable]
    [MapInheritance(MapInheritanceType.Parent)]
    public class MaintenancePatchContinue : FailureModePatchContinue, IEquatable<MaintenancePatchContinue>, ISerializable, IXmlSerializable
    {

        [Association]
        public MaintenanceStudy MaintenanceStudy;
        public MaintenancePatchContinue(Session session)
            : base(session)
        {
        }

        public MaintenancePatchContinue(Session session, bool initialise)
            : base(session, initialise)
        {
        }

        public MaintenancePatchContinue(Session session, string internalName, string displayName)
            : base(session, true)
        {
            this.DisplayName = displayName;
            this.InternalName = internalName;
        }

        public MaintenancePatchContinue(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt) //Deserialize
        {
        }

        /// <summary>
        /// Returns null, as IXmlSerializable implementations normally do when they provide no
        /// schema.
        /// </summary>
        public override XmlSchema GetSchema()
        {
            return null;
        }

        public override void ReadXml(XmlReader reader)
        {
            // MoveToContent skips whitespace, comments and processing instructions. If the next
            // content node is not an element, nothing is read and the reader is left there.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                base.ReadXml(reader);
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
        }

        public override ContinueFailureCurve Curve
        {
            get
            {
                // Created on first access and kept in the inherited curve field, so later calls
                // return the same PatchContinueCurve bound to this failure.
                if (curve == null)
                {
                    curve = new PatchContinueCurve(this);
                }
                return curve;
            }
        }

        #region IEquatable<MaintenancePatchContinue> Members

        public bool Equals(MaintenancePatchContinue other)
        {
            // This class adds no fields, so equality is exactly the base comparison.
            return base.Equals(other);
        }

        #endregion
    }

    /// <summary>
    /// Adds nothing to ContinueFailureCurve beyond requiring a MaintenancePatchContinue as its
    /// failure.
    /// </summary>
    public class PatchContinueCurve : ContinueFailureCurve
    {
        public PatchContinueCurve(MaintenancePatchContinue continueFailure) : base (continueFailure)
        {

        }  
    }

    /// <summary>
    /// Life expectancy as a smooth step between the two time-rate points of a Prolongation, joined
    /// by a normal CDF over the condition axis.
    /// </summary>
    public class LifeExpectancyCurve : SimpleCurve
    {
        /// <summary>
        /// These values are cached by Reset from the prolongation. They are not recomputed when the
        /// prolongation changes, so Reset must run again for new values to take effect.
        /// </summary>
        private Prolongation prolongation;
        private double sDevPlanIntVal;
        private double meanPlanIntVal;
        private SampleRangeCalc rangeExpLife;
        private SampleRangeCalc meanExpLife;

        public LifeExpectancyCurve(Prolongation prolongation)
        {
            this.prolongation = prolongation;

            Reset();
        }

        public double[,] XValue2D()
        {
            // The x axis is based on the expected condition of the second time-rate point.
            return base.XValue2D(prolongation.TimeRate2.Condition.Expected);
        }

        //IsApplicable is not used here, since prolongations of lifetime that occur too early into the
        //renewal cycle will result in a Condition thats negative.

        public override double YValue(double xValue)
        {
            // The normal upper tail weights how far the plan interval is through the transition,
            // from 1 to 0. At the midpoint it is 0.5, which yields the mean life.
            double x = MathTools.NormCDF_Positive(xValue, this.meanPlanIntVal, this.sDevPlanIntVal);

            //Determine the Y value
            double YVal = this.meanExpLife.Expected + (x - 0.5) * this.rangeExpLife.Expected;

            return YVal;
        }

        internal void Reset()
        {
            xScaleFactor = 1.4;

            // For example, conditions 10 and 30 give a mean of 20 and a standard deviation of (30
            // - 10) / 5 = 4, so almost all of the rise lies within 10 to 30. With rates 8 and 2
            // the mean life is 5 and the range is 8 - 2 = 6. Y then goes from about 8 at x = 10 to
            // 5 at x = 20 and about 2 at x = 30.
            meanPlanIntVal = (this.prolongation.TimeRate2.Condition.Expected + this.prolongation.TimeRate1.Condition.Expected) / 2;

            // The two rates are combined as SampleRangeCalc values from ForCalc, keeping their
            // Min, Expected and Max for YValueSensitive. YValue reads only Expected.
            meanExpLife = (this.prolongation.TimeRate2.Rate.ForCalc() + this.prolongation.TimeRate1.Rate.ForCalc()) / 2;

            // One fifth of the condition gap, so each half of the gap spans 2.5 standard
            // deviations from the midpoint.
            sDevPlanIntVal = (this.prolongation.TimeRate2.Condition.Expected - this.prolongation.TimeRate1.Condition.Expected) / 5;
            rangeExpLife = this.prolongation.TimeRate1.Rate.ForCalc() - this.prolongation.TimeRate2.Rate.ForCalc();
        }

        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            // Uses the same weight as YValue, but applies it to the whole SampleRangeCalc mean and
            // range, so the spread of the rates carries through. The weight itself has a single
            // value because only Expected conditions feed it.
            double x = MathTools.NormCDF_Positive(xValue, this.meanPlanIntVal, this.sDevPlanIntVal);

            //Determine the Y value
            SampleRangeCalc YVal = this.meanExpLife + (x - 0.5) * this.rangeExpLife;

            return YVal;
        }
    }
}
