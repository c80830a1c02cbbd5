/*
 * Abstract unplanned-replacement failure mode that turns its survival, hazard and failure-density
 * curves into chart series. It derives a horizon for the minimum, expected and maximum cases from
 * gamma life, burn-in, random failure rate and age-related deterioration, then spreads 40 x-values
 * from the burn-in time across that horizon. UpdateDataForGraph feeds one x-axis to the survival,
 * failure-density and hazard updates in that order; each update resets a cached curve first.
 * Subclasses change the horizon by overriding the three-argument GetFailureDenstityMaxInterval.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Security;
using ALVERO.SALVO.Maths;
using System.Collections.ObjectModel;

namespace ALVERO.SALVO.Lifespan
{
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    [XmlInclude(typeof(CyclicUnplannedReplace))]
    [XmlInclude(typeof(PreCyclicUnplannedReplace))]
    public abstract class UnplannedReplace : BasicUnplannedReplace, IEquatable<UnplannedReplace>
    {
        /// <summary>
        /// Backing fields for the chart-range collections; they stay null until their properties
        /// are first read.
        /// </summary>
        private ObservableCollection<ChartSeriesSettings> survivalchartRange;
        private ObservableCollection<ChartSeriesSettings> failureDensitychartRange;
        private ObservableCollection<ChartSeriesSettings> hazardChartRange;

        /// <summary>
        /// XPO association field to the owning asset.
        /// </summary>
        [Association]
        public LifespanAsset LifespanAsset;

        protected UnplannedReplace() { }

        protected UnplannedReplace(Session session) : base(session) { }

        protected UnplannedReplace(Session session, bool initialise) : base(session, initialise)
        {
            this.IsLoaded = initialise;
        }

        /// <summary>
        /// Named construction always initialises through the base and marks the object as loaded.
        /// </summary>
        protected UnplannedReplace(Session session, string internalName, string displayName) 
            : base(session, true) 
        {
            this.DisplayName = displayName;
            this.InternalName = internalName;

            this.IsLoaded = true;
        }

        /// <summary>
        /// Created empty on first read and never persisted or written to XML; the same holds for
        /// the two properties below.
        /// </summary>
        [NonPersistent]
        [XmlIgnore]
        public ObservableCollection<ChartSeriesSettings> SurvivalChartRange
        {
            get
            {
                survivalchartRange ??= new ObservableCollection<ChartSeriesSettings>();
                return survivalchartRange;
            }
        }

        [NonPersistent]
        [XmlIgnore]
        public ObservableCollection<ChartSeriesSettings> FailureDensityChartRange
        {
            get
            {
                failureDensitychartRange ??= new ObservableCollection<ChartSeriesSettings>();
                return failureDensitychartRange;
            }
        }

        [NonPersistent]
        [XmlIgnore]
        public ObservableCollection<ChartSeriesSettings> HazardChartRange
        {
            get
            {
                hazardChartRange ??= new ObservableCollection<ChartSeriesSettings>();
                return hazardChartRange;
            }
        }

        /// <summary>
        /// Runs PreCalculate before the spacing is derived, and returns the same 40 points as
        /// GetCurveXValueArray laid out as a 40 × 1 matrix.
        /// </summary>
        public override double[,] GetCurveXValue2D()
        {

            PreCalculate();

            double interval = GetCurveXValueInterval();

            // Returns 40 x-values starting at the burn-in time, in a single column.
            int count = 40; double[,] yx = new double[count, 1];
            for (int i = 0; i < count; i++)
            {
                yx[i, 0] = this.BurnInTime + i * interval;
            }
            return yx;
        }

        /// <summary>
        /// Gives the same 40 points in one dimension: burn-in 5 with spacing 2 gives 5, 7, …, 83.
        /// </summary>
        public override double[] GetCurveXValueArray()
        {
            PreCalculate();

            double interval = GetCurveXValueInterval();

            int count = 40; double[] ys = new double[count];
            for (int i = 0; i < count; i++)
            {
                ys[i] = this.BurnInTime + i * interval;
            }
            return ys;
        }

        /// <summary>
        /// Spacing for 40 chart points spanning the horizon. For example, a horizon of 78 with no
        /// burn-in gives 78 / 39 = 2, so the points are 0, 2, …, 78. A burn-in is subtracted from
        /// the span, and the points start at the burn-in time.
        /// </summary>
        private double GetCurveXValueInterval()
        {
            int count = 40;
            SampleRangeCalc srmax = GetFailureDenstityMaxInterval();
            // Uses the larger of the minimum-case and maximum-case horizons, whichever bound turns
            // out longer; the expected case is not consulted.
            double intervalMax = Math.Max(srmax.Min, srmax.Max);
            
            double interval;
            if (this.BurnInTime != 0)
            {
                interval = (intervalMax - this.BurnInTime) / (count - 1);
            }
            else
            {
                interval = intervalMax / (count - 1);
            }

            return interval;
        }

        /// <summary>
        /// Builds the minimum, expected and maximum horizons from the gamma-life sample. The random
        /// failure rate is crossed over, with its Max feeding the minimum case and its Min the
        /// maximum case, because a lower rate gives a longer 1/rate fallback. Each survival lambda
        /// reads the matching bound of the sensitive survival value.
        /// </summary>
        public SampleRangeCalc GetFailureDenstityMaxInterval()
        {
            var res = new SampleRangeCalc();

            SampleRangeCalc gammaLifeSample = base.GetGammaLife();
            res.Min = GetFailureDenstityMaxInterval(gammaLifeSample.Min, this.BurnInTime, this.RandomFailRatePerPeriod.Max, this.AgeRelatedDeteriorationByPeriod.Min, this.AgeRelatedDeteriorationStartPeriod.Min, s => this.SurvivalCurve.YValueSensitive(s).Min);
            res.Expected = GetFailureDenstityMaxInterval(gammaLifeSample.Expected, this.BurnInTime, this.RandomFailRatePerPeriod.Expected, this.AgeRelatedDeteriorationByPeriod.Expected, this.AgeRelatedDeteriorationStartPeriod.Expected, s => this.SurvivalCurve.YValueSensitive(s).Expected);
            res.Max = GetFailureDenstityMaxInterval(gammaLifeSample.Max, this.BurnInTime, this.RandomFailRatePerPeriod.Min, this.AgeRelatedDeteriorationByPeriod.Max, this.AgeRelatedDeteriorationStartPeriod.Max, s => this.SurvivalCurve.YValueSensitive(s).Max);

            return res;
        }

        /// <summary>
        /// Default horizon is 1.2 times the larger of gamma and burn-in: gamma 50 with burn-in 10
        /// gives 60, and gamma 10 with burn-in 20 gives 24. The pre-cyclic subclass overrides this
        /// with a rule based on the deterioration start.
        /// </summary>
        public virtual double GetFailureDenstityMaxInterval(double gamma, double burnInTime = 0, double ageRelatedDeteriorationStartPeriod = 0)
        {
            if (!(burnInTime > gamma)) { return gamma * 1.2; }
            return burnInTime * 1.2;
        }

        /// <summary>
        /// Starts from the overridable horizon and falls back to the other inputs only when that
        /// horizon comes out as zero, for example when gamma and burn-in are both 0.
        /// </summary>
        public double GetFailureDenstityMaxInterval(double gamma, double burnInTime, double randomFailRatePerPeriod, double ageRelatedDeteriorationByPeriod, double ageRelatedDeteriorationStartPeriod, Func<double, double> survivalCurveFunction)
        {
            double res = GetFailureDenstityMaxInterval(gamma, burnInTime, ageRelatedDeteriorationStartPeriod);

            var rfr = 0.0;
            var y = 0.0;

            // With no random failures and no horizon, the span is taken from age-related
            // deterioration.
            if (randomFailRatePerPeriod == 0 && res == 0)
            {
                if (ageRelatedDeteriorationByPeriod == 0)
                {
                    // With no deterioration rate either, the horizon is 1.1 times the
                    // deterioration start: a start of 20 gives 22.
                    res = ageRelatedDeteriorationStartPeriod * 1.1;
                }
                else
                {
                    // Scans from one deterioration period up to five in quarter steps, which is 17
                    // samples for a period of 8 (8, 10, …, 40). It stops at the first age where
                    // survival drops below 0.02.
                    for (var i = ageRelatedDeteriorationByPeriod; i <= 5 * ageRelatedDeteriorationByPeriod; i += ageRelatedDeteriorationByPeriod / 4)
                    {
                        if (survivalCurveFunction(i) < 0.02)
                        {
                            res = i;
                            break;
                        }
                    }
                    // If survival never fell below 0.02 within the scan, the horizon is set to
                    // five deterioration periods.
                    if (res == 0)
                    {
                        res = 5 * ageRelatedDeteriorationByPeriod;
                    }
                }
                rfr = randomFailRatePerPeriod;

                if (rfr > 0)
                {
                    y = 1 / rfr;
                    if (y > res)
                    {
                        res = y;
                    }
                }
            }
            else if (res == 0)
            {
                res = 1 / randomFailRatePerPeriod;
            }
            return res;
        }

        public bool Equals(UnplannedReplace other)
        {
            return base.Equals(other);
        }

        #region Graph charts

        /// <summary>
        /// Returns hazard points for the given x-values from the cached hazard curve, without
        /// resetting it first.
        /// </summary>
        public ObservableCollection<KeyValuePair<double, double>> GetHazardCurveXYObservableCollection(IEnumerable<double> xValues)
        {
            this.SetHazardFactor2(1);                   //methods after this would calculate pluto NAN since the hazard factor is reset to 0       
            return HazardCurve.XYObservableCollection(xValues);
        }

        /// <summary>
        /// Clears cached hazard data before recomputing, then fills the three passed series with
        /// the expected, minimum and maximum hazard values.
        /// </summary>
        public void UpdateHazardCurveYSensitive(ObservableCollection<KeyValuePair<double, double>> seriesExpected, ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax, IEnumerable<double> xValues)
        {
            this.HazardCurve.Reset();
            this.SetHazardFactor2(1);                   //methods after this would calculate pluto NAN since the hazard factor is reset to 0

            this.HazardCurve.UpdateDataForGraphingSensitive(seriesExpected, seriesMin, seriesMax, xValues);
        }

        /// <summary>
        /// Survival values pass through MathTools.PrcOfTot as the y-value transform.
        /// </summary>
        public ObservableCollection<KeyValuePair<double, double>> GetSurvivalCurveXYObservableCollection(IEnumerable<double> xValues)
        {
            this.SetHazardFactor2(1);                   //methods after this would calculate pluto NAN since the hazard factor is reset to 0
            return SurvivalCurve.XYObservableCollection(xValues, MathTools.PrcOfTot);
        }

        /// <summary>
        /// Works like the hazard update but for survival, and also passes MathTools.PrcOfTot, 0.01
        /// and xShift on to the curve.
        /// </summary>
        public void UpdateSurvivalCurveYSensitive(ObservableCollection<KeyValuePair<double, double>> seriesExpected, ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax,
            IEnumerable<double> xValues, double xShift)
        {
            this.SurvivalCurve.Reset();
            this.SetHazardFactor2(1);                   //methods after this would calculate pluto NAN since the hazard factor is reset to 0
            this.SurvivalCurve.UpdateDataForGraphingSensitive(seriesExpected, seriesMin, seriesMax, xValues, MathTools.PrcOfTot, 0.01, xShift);
        }

        /// <summary>
        /// Computes one 40-point x-axis, which also runs PreCalculate, and reuses it for all three
        /// charts so their points line up.
        /// </summary>
        public void UpdateDataForGraph(IEnumerable<UnplannedReplace> allUnplannedReplaces)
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

        /// <summary>
        /// Resets the hazard curve before the base density calculation. That calculation receives
        /// every unplanned replacement in the group, wrapped in a ReplaceRestoreCollection, with
        /// 0.001 as its final argument.
        /// </summary>
        private void UpdateFailureDensityDataForGraph(IEnumerable<UnplannedReplace> allUnplannedReplaces, double[] x)
        {
            this.HazardCurve.Reset();

            var seriesExpected = new ObservableCollection<KeyValuePair<double, double>>();
            var seriesMin = new ObservableCollection<KeyValuePair<double, double>>();
            var seriesMax = new ObservableCollection<KeyValuePair<double, double>>();

            base.UpdateFailureDensityCurveYSensitive(seriesExpected, seriesMin, seriesMax, x, new ReplaceRestoreCollection<UnplannedReplace>(allUnplannedReplaces), 0.001);
        }

        /// <summary>
        /// Survival series for the chart use no x shift.
        /// </summary>
        private void UpdateSurvivalDataForGraph(double[] x)
        {
            var seriesExpected = new ObservableCollection<KeyValuePair<double, double>>();
            var seriesMin = new ObservableCollection<KeyValuePair<double, double>>();
            var seriesMax = new ObservableCollection<KeyValuePair<double, double>>();

            UpdateSurvivalCurveYSensitive(seriesExpected, seriesMin, seriesMax, x, 0);
        }
        #endregion //Graph charts

        #region Xml Serialization
        protected UnplannedReplace(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        { }

        public override XmlSchema GetSchema()
        {
            return (null);
        }

        /// <summary>
        /// Reads only when the content is an element; the chart-range properties are XmlIgnore, so
        /// they are neither read nor written.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                base.ReadXml(reader);
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
        }

        #endregion //XML Serialization
    }
}
