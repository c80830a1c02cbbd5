/*
 * Exercises the curve, sum and validation logic of Common's failure and cost patterns in memory,
 * on units of work created without a data layer argument. Small private subclasses give the tests
 * concrete types built on Common's bases: Replace and PatchContinue for failure patterns, Result
 * for sensitivity results, and OperatingCosts for cost curves. Each test sets a pattern's points
 * or rates. It then reads values off its Curve, or off a collection's sums, and compares them with
 * numbers worked by hand to six or nine decimal places.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using Xunit;

namespace SALVO.Tests.Common
{
    /// <summary>
    /// The curves of Common computing the values the studies use: failures and survival of the
    /// unplanned replace patterns, the failures of a patch and continue pattern, and operating
    /// costs over time.
    /// </summary>
    public class CommonCurveTests
    {
        // The module patterns and schedules derive from these bases.
        [Serializable]
        private class Replace : BasicUnplannedReplace
        {
            public Replace(Session session) : base(session, true) { IsLoaded = true; }

            /// <summary>
            /// The Serializable mark and this constructor are what binary serialisation needs to
            /// rebuild a Replace in ACopyOfAPatternKeepsItsValuesAndCosts.
            /// </summary>
            protected Replace(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt) : base(info, ctxt) { }
        }

        private class PatchContinue : FailureModePatchContinue
        {
            public PatchContinue(Session session) : base(session, true) { IsLoaded = true; }
        }

        private class Result : TimePointResult
        {
            public Result(Session session, double interval, double min, double max) : base(session)
            {
                Interval = interval;
                // Total's expected value is the midpoint, so min 100 and max 210 give 155.
                Total = new SampleRange(session, min, (min + max) / 2, max);
            }

            /// <summary>
            /// A shallow copy, so the clone shares its Total range with the original.
            /// </summary>
            public override object Clone() => MemberwiseClone();
        }

        private class OperatingCosts : BasicOperatingCosts
        {
            public OperatingCosts(Session session) : base(session, true) { }
        }

        private static Replace InUseReplace(Session session, double randomFailRate)
        {
            var replace = new Replace(session);
            replace.RandomFailRatePerPeriod.Reset(randomFailRate);
            // The pattern gets a failure mode so that it counts as in use. Without one, a pattern
            // is left out of collection sums, as PatternsWithoutFailureModesAreLeftOutOfTheSums
            // shows.
            replace.FailureModes.Add(new FailureMode(session, "Seal failure", "Replace seal"));
            return replace;
        }

        [Fact]
        public void UnplannedReplacesGiveSurvivalAndFailureDensity()
        {
            var session = new UnitOfWork();
            var bearing = InUseReplace(session, 0.1);
            var seal = InUseReplace(session, 0.05);
            var replaces = new ReplaceRestoreCollection<Replace>(new[] { bearing, seal });

            // Random failures only: survival exp(-rate t), hazard the rate; the asset survives
            // when it survives both patterns.
            Assert.Equal(Math.Exp(-1.0), bearing.SurvivalCurve.YValue(10), 9);
            // The rates add across the patterns: (0.1 + 0.05) × 10 = 1.5.
            Assert.Equal(Math.Exp(-1.5), replaces.GetSurvivalProbability(10), 9);
            // The density is the bearing's hazard, 0.1, times the joint survival exp(-1.5), about
            // 0.0223.
            Assert.Equal(0.1 * Math.Exp(-1.5), bearing.GetFailureDensityCurveHeight(replaces, 10), 9);
        }

        [Fact]
        public void SurvivalChartIsExtendedOnwardInTheStepOfItsPoints()
        {
            var bearing = InUseReplace(new UnitOfWork(), 0.1);
            var expected = new ObservableCollection<KeyValuePair<double, double>>();
            var min = new ObservableCollection<KeyValuePair<double, double>>();
            var max = new ObservableCollection<KeyValuePair<double, double>>();

            // Survival is still above 1 % at the last point (10), so the series goes on in steps of 1.
            bearing.SurvivalCurve.UpdateDataForGraphingSensitive(expected, min, max, Enumerable.Range(0, 11).Select(x => (double)x), y => y, 0.01, 0);

            var x = expected.Select(p => p.Key).ToList();
            // The series is asserted to end at 20, ten steps past the last given point.
            Assert.Equal(20, x.Last(), 9);
            // Each x is paired with the one before it, so this asserts that x never falls along
            // the series.
            Assert.All(x.Skip(1).Zip(x, (next, previous) => next - previous), step => Assert.True(step >= 0));
        }

        [Fact]
        public void PatchContinueCurveRunsThroughTheExamplePoints()
        {
            var pc = new PatchContinue(new UnitOfWork()) { StraightLine = true };
            pc.TimeRate1.Reset(0, 1);
            pc.TimeRate2.Reset(10, 3);

            // A straight line through (0, 1) and (10, 3) gives 1 + 2 × 5 / 10 = 2 at x = 5.
            // Rounding to six places lets an exact array comparison pass despite floating error.
            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, new[] { 0.0, 5, 10 }.Select(x => Math.Round(pc.Curve.YValue(x), 6)));
        }

        [Fact]
        public void PatchContinueCurveFromPeriodsGivesTheFirstPeriodItsFailures()
        {
            var session = new UnitOfWork();
            var pc = new PatchContinue(session);
            pc.FailurePatternsBySpecifiedPeriods.Add(new TimePeriodRate(session, 2, 4, 6, 1));
            pc.FailurePatternsBySpecifiedPeriods.Add(new TimePeriodRate(session, 4, 6, 2, 2));
            pc.FailurePatternsBySpecifiedPeriods.Add(new TimePeriodRate(session, 6, 8, 2, 3));
            pc.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;

            // Averages 3, 1, 1: the excess over the first period (2 to 4) falls to the level 1 at
            // its end, so the rate over that period adds up to its 6 failures.
            Assert.Equal(new[] { 2.5, 1.0 }, new[] { 3.0, 4 }.Select(x => Math.Round(pc.Curve.YValue(x), 6)));
        }

        [Fact]
        public void OperatingCostsCurveRunsThroughTheCashflowPoints()
        {
            var costs = new OperatingCosts(new UnitOfWork()) { StraightLine = true };
            costs.TimeRate1.Reset(0, 100);
            costs.TimeRate2.Reset(10, 200);

            // A straight line from 100 at 0 to 200 at 10 gives 100 + 100 × 5 / 10 = 150 at x = 5.
            Assert.Equal(150, costs.Curve.YValue(5), 6);
        }

        [Fact]
        public void PatternsWithoutFailureModesAreLeftOutOfTheSums()
        {
            var session = new UnitOfWork();
            var bearing = InUseReplace(session, 0.1);
            var unused = new Replace(session);
            unused.RandomFailRatePerPeriod.Reset(0.5);

            Assert.False(unused.InUse);
            // Had the unused pattern counted, the exponent would be (0.1 + 0.5) × 10 = 6. The
            // result exp(-1) is the bearing's survival alone.
            Assert.Equal(Math.Exp(-1.0), new ReplaceRestoreCollection<Replace>(new[] { bearing, unused }).GetSurvivalProbability(10), 9);
        }

        [Theory]
        [InlineData(50, 19.87)]
        [InlineData(99, 15)]
        [InlineData(0, 0)]
        public void DeteriorationLifeFollowsTheShareFailedByThePeriod(double percentFail, double gammaLife)
        {
            // Compared to two places. A zero share failed gives a zero life, and a larger share
            // gives a shorter life: 19.87 at 50 against 15 at 99.
            Assert.Equal(gammaLife, BasicUnplannedReplace.GetGammaLife(10, percentFail, 20), 2);
        }

        [Theory]
        [InlineData(CostsTypeEnum.Varying, 90, 8, 2, true)]
        [InlineData(CostsTypeEnum.Varying, 90, 120, 2, false)]
        [InlineData(CostsTypeEnum.Increasing, 1, 2, 3, true)]
        [InlineData(CostsTypeEnum.Increasing, 3, 2, 1, false)]
        public void CostPointsAreValidatedAsTheCalculationReadsThem(CostsTypeEnum type, double point1, double point2, double point3, bool valid)
        {
            // Varying: shares in percent, in any order; increasing: rising times.
            var costs = new BasicCosts(new UnitOfWork(), true) { CostType = type };
            costs.Rate1.Reset(point1, 1000);
            costs.Rate2.Reset(point2, 2000);
            costs.Rate3.Reset(point3, 3000);

            costs.Validate();

            // The second and fourth rows are invalid: 120 is not a share in percent, and 3, 2, 1
            // do not rise.
            Assert.Equal(valid, costs.IsValid);
        }

        [Fact]
        public void PatchContinueValidationRejectsAHighLowHighCurve()
        {
            var session = new UnitOfWork();
            var pc = new PatchContinue(session) { DisplayName = "Leaks" };
            pc.FailureModes.Add(new FailureMode(session, "Gland leak", "Repack gland"));
            pc.TimeRate1.Reset(0, 5);
            pc.TimeRate2.Reset(5, 1);
            // Rates of 5, 1 and 5 at times 0, 5 and 10 fall and then rise again, the shape that
            // the CurveHighLowHigh text names.
            pc.TimeRate3.Reset(10, 5);

            pc.Validate();

            // The error is matched by its key, FailurePatternsByExample, and by a fragment of its
            // text.
            Assert.Contains(pc.ValidationErrors, e => e.Key == "FailurePatternsByExample" && e.Value.Contains("CurveHighLowHigh"));
        }

        [Fact]
        public void ACopyOfAPatternKeepsItsValuesAndCosts()
        {
            var session = new UnitOfWork();
            var bearing = InUseReplace(session, 0.1);
            bearing.DisplayName = "Bearing wear";
            bearing.DirectCosts.Cost.Reset(250);
            // Three values; the copy's Max is later asserted to be 12.
            bearing.AgeRelatedDeteriorationStartPeriod.Reset(8, 10, 12);

            // The copy is made in the same session as the original.
            var copy = SerialisationUtils.BinaryClone(session, bearing);

            // A distinct object that carries over the display name, the nested direct cost, the
            // random rate and the range's maximum.
            Assert.NotSame(bearing, copy);
            Assert.Equal("Bearing wear", copy.DisplayName);
            Assert.Equal(250, copy.DirectCosts.Cost.Expected);
            Assert.Equal(0.1, copy.RandomFailRatePerPeriod.Expected);
            Assert.Equal(12, copy.AgeRelatedDeteriorationStartPeriod.Max);
        }

        [Fact]
        public void SensitivityOptimumIsTheResultClosestToTheOptimumTotals()
        {
            // Against totals 100 to 200: intervals 1 and 2 tie 10 off, interval 3 is 1 off.
            var session = new UnitOfWork();
            var results = new[] { new Result(session, 1, 100, 210), new Result(session, 2, 100, 190), new Result(session, 3, 100, 201) };

            Assert.Equal(3, new ResultCollection<Result>(session, results).GetSensitivtyOptimum(null, null, 100, 200).Interval);
            // The same query is asked of a ResultCollection and of the plain array, and both must
            // pick interval 3.
            Assert.Equal(3, results.GetSensitivtyOptimum(null, null, 100, 200).Interval);
        }
    }
}
