/*
 * Checks inspection studies built by InspectionTestData: most tests calculate a sample study and
 * compare each interval's result entry with a closed form worked from the sample's inputs. Each
 * test instance opens its own in-memory SQLite data layer with the schema auto-created, and one
 * unit of work over it that every sample is built in, so tests share no stored state. Other tests
 * cover constraints, sensitivity runs, the probability and deterioration curves, raw reading
 * fitting, invalidation on change, validation errors and the licence checks.
 */
using System;
using System.ComponentModel;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.Inspection
{
    /// <summary>
    /// Inspection decisions from the part's own test data, in a unit of work over an in-memory
    /// SQLite database, calculated as the scenario and batch editors calculate them.
    /// </summary>
    public class InspectionStudyTests : IDisposable
    {
        /// <summary>
        /// An in-memory SQLite database lives only as long as its connection, so the data layer is
        /// held for the whole test and disposed last.
        /// </summary>
        private readonly IDataLayer layer = XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=:memory:", AutoCreateOption.DatabaseAndSchema);
        private readonly UnitOfWork uow;

        public InspectionStudyTests()
        {
            // Every sample study and record in the test is created in this one unit of work, which
            // is never committed.
            uow = new UnitOfWork(layer);
        }

        public void Dispose()
        {
            // The unit of work is disposed before the data layer it runs over.
            uow.Dispose();
            layer.Dispose();
        }

        // Motor feeder protection: 5 % introduced risk, 10 % found failed by 3 years at 100 %
        // detection, so the hidden failure hazard is ln(0.95 / 0.9) / 3 a year.
        private const double HiddenFailureRate = 0.0180224070900919;

        /// <summary>
        /// Takes the sample decision's selected study; the decision object itself is not kept.
        /// </summary>
        private InspectionStudy MotorFeederStudy() => InspectionTestData.GetSampleMotorFeededProtectionDecision(uow).SelectedInspectionStudy;

        private InspectionStudy PipeworkStudy() => InspectionTestData.GetSampleNewPipeworkCorrosionMonitoringDecision(uow).SelectedInspectionStudy;

        /// <summary>
        /// Sorting by interval makes an entry's index its place in interval order, which the later
        /// index-based checks rely on.
        /// </summary>
        private static InspectionResultsEntry[] Entries(InspectionStudy study) => study.InspectionResults.Results.OrderBy(r => r.Interval).ToArray();

        [Fact]
        public void HiddenFailureDecision_CalculatesItsResultSetFromItsInputs()
        {
            InspectionStudy study = MotorFeederStudy();

            // As the scenario editor calculates: validated first (its varying direct costs are
            // shares and costs, not rising times), then calculated.
            study.Validate();
            // The validation error string is the failure message, so a rejected sample shows why.
            Assert.True(study.IsValid, study.ValidationErrorsString);
            study.Calculate();

            Assert.True(study.IsCalculated);
            InspectionResultsEntry[] entries = Entries(study);
            // The sample yields one entry for each whole interval from 1 to 21.
            Assert.Equal(Enumerable.Range(1, 21).Select(i => (double)i), entries.Select(e => e.Interval));
            foreach (InspectionResultsEntry e in entries)
            {
                // Failed by τ: 1 - (1 - risk) e^(-λτ); 10 % at the found-failed time of 3.
                Assert.Equal(1 - 0.95 * Math.Exp(-HiddenFailureRate * e.Interval), e.ProbabilityInFailedState.Expected, 9);
                // Failure costs 24000 (90/8/2 % at 20000/50000/100000) + 100000 penalty per demand met failed.
                Assert.Equal(124000 * e.ProbabilityOfFailureOnDemand.Expected, e.HiddenFailureRisksCost.Expected, 6);
                // Task 150 + penalty 10000 per inspection survived, over the achieved life.
                Assert.Equal(10150 * e.ProportionSurviving.Expected / e.AverageAchievedLife.Expected, e.InspectionCosts.Expected, 6);
                // With no other costs in this sample the total equals the business impact alone.
                Assert.Equal(e.TotalBusinessImpact.Expected, e.Total.Expected, 6);
                // Only hidden-failure risk is set up here, so no operational failure is predicted.
                Assert.Equal(0, e.ProbabilityOfOperationalFailure.Expected);
            }
            // Interval 3 is the found-failed time: 1 - 0.95 e^(-3λ) = 1 - 0.95 × 0.9 / 0.95 = 0.1.
            Assert.Equal(0.1, entries[2].ProbabilityInFailedState.Expected, 9);

            InspectionResultsEntry cheapest = entries.OrderBy(e => e.Total.Expected).First();
            // The optimum named result is the very entry with the lowest expected total, not a
            // copy of it.
            Assert.Same(cheapest, study.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum]);
            Assert.Equal(cheapest.Interval, study.SelectedInterval);
            Assert.Equal(cheapest.Total.Expected, study.GetTotalImpact().Value);
            // Three sensitivity entries, which the sensitivity test reads as likely, minimum and
            // maximum.
            Assert.Equal(3, study.SensitivityResults.Count);
        }

        [Fact]
        public void PredictedFailureDecision_WeighsOperationalAndLimitCostsByTheirProbabilities()
        {
            InspectionStudy study = PipeworkStudy();

            // This sample is calculated without a validation step first.
            study.Calculate();

            InspectionResultsEntry[] entries = Entries(study);
            Assert.Equal(21, entries.Length);
            for (int i = 0; i < entries.Length; i++)
            {
                InspectionResultsEntry e = entries[i];
                // Risk costs are spread over the average achieved life, as the inspection costs
                // are above.
                double life = e.AverageAchievedLife.Expected;
                // Operational failure 57500 + 34500 (95/5 % varying costs); passing the limit 5000 + 20000.
                Assert.Equal(92000 * e.ProbabilityOfOperationalFailure.Expected / life, e.OperationalFailureRiskCosts.Expected, 6);
                Assert.Equal(25000 * e.ProbabilityOfFindingOutsideLimits.Expected / life, e.OutsideLimitsRiskCosts.Expected, 6);
                Assert.Equal(0, e.ProbabilityOfFailureOnDemand.Expected);
                // A longer interval never lowers the probability of operational failure.
                Assert.True(i == 0 || e.ProbabilityOfOperationalFailure.Expected >= entries[i - 1].ProbabilityOfOperationalFailure.Expected);
            }
            // With no constraints the selected interval is the cheapest one.
            Assert.Equal(entries.OrderBy(e => e.Total.Expected).First().Interval, study.SelectedInterval);
        }

        [Fact]
        public void StAMPMode_TiltsFailureCostsByTheChanceOfFailingEachInterval()
        {
            InspectionStudy study = PipeworkStudy();
            study.Calculate();
            InspectionResultsEntry first = Entries(study)[0];

            // The StAMP results come from the calculated study, so Calculate must run first; one
            // entry is returned for each interval result.
            var stamp = study.CalculateStAMPMode(null);

            Assert.Equal(study.InspectionResults.Results.Count, stamp.Count);
            InspectionResultsEntry out0 = stamp[0].Underlying();
            Assert.Equal(280, out0.InspectionDirectCostResult.Expected);
            // StAMP direct costs are probability times the fixed part of each cost alone (57500
            // for operational failure, 5000 for the limit), without the varying shares that the
            // risk costs above include.
            Assert.Equal(first.ProbabilityOfOperationalFailure.Expected * 57500, out0.FPOperationalDirectCostResult.Expected, 9);
            Assert.Equal(first.ProbabilityOfFindingOutsideLimits.Expected * 5000, out0.FPPermissibleLimitDirectCostResult.Expected, 9);
        }

        [Theory]
        [InlineData(SensitivityTypeEnum.MinMax)]
        [InlineData(SensitivityTypeEnum.ShortLong)]
        public void SensitivityResults_SpreadTheOptimumOverTheInputRange(SensitivityTypeEnum type)
        {
            InspectionStudy study = MotorFeederStudy();
            study.SensitivityType = type;
            // Giving a spread of 8, 10 and 12 % to the found-failed percentage lets the
            // sensitivity runs differ from the likely case.
            study.FailureFinding.FoundFailedPercentage.Reset(8, 10, 12);

            study.Calculate();

            // Sensitivity entries come in the order likely, minimum, maximum.
            InspectionResultsEntry likely = study.SensitivityResults[0], min = study.SensitivityResults[1], max = study.SensitivityResults[2];
            // The likely sensitivity entry is at the interval the study selected.
            Assert.Equal(study.SelectedInterval, likely.Interval);
            // MinMax orders the three by total cost, while ShortLong orders them by interval.
            if (type == SensitivityTypeEnum.MinMax)
                Assert.True(min.Total.Expected < likely.Total.Expected && likely.Total.Expected < max.Total.Expected);
            else
                Assert.True(min.Interval < likely.Interval && likely.Interval < max.Interval);
        }

        [Theory]
        [InlineData(0, 0, HiddenFailureRate)]
        [InlineData(30, 1, 0.7 * HiddenFailureRate)]
        public void ProbabilityOfFailureCurves_KeepTheFoundFailedFraction(double reductionPercent, double period, double rateEarly)
        {
            InspectionStudy study = MotorFeederStudy();
            study.FailureFinding.ReductionInRiskPercentage.Reset(reductionPercent);
            study.FailureFinding.PeriodOfReducedRisk.Reset(period);

            // Builds the calculation structure from the study's expected values without
            // calculating the study.
            InspectionStudyS calc = InspectionStudy.GetCalcStructure(study, study.SensitivityType, SampleRangeValueType.Expected, null);

            // At 0.5 the point lies inside the reduced-risk period of 1, so the rate is λ scaled
            // by (1 - reduction), or λ itself with no reduction.
            Assert.Equal(rateEarly, calc.ProbabilityOfFailureCurve.YValue(0.5), 9);
            // At time zero the failed-state probability is the 5 % introduced risk.
            Assert.Equal(0.05, calc.BeingInFailureStateProbabilityCurve.YValue(0), 9);
            // Both cases reach 10 % at the found-failed time of 3, so an early reduction does not
            // change the found-failed fraction.
            Assert.Equal(0.1, calc.BeingInFailureStateProbabilityCurve.YValue(3), 9);
        }

        [Fact]
        public void DeteriorationCurve_IsTheLognormalOfTheAverageAndExtremeRates()
        {
            InspectionStudy study = PipeworkStudy();
            // Only the failure prediction part is turned into a calculation structure, from its
            // expected values.
            FailurePredictionS calc = FailurePrediction.GetCalcStructure(study.FailurePrediction, study.SensitivityType, SampleRangeValueType.Expected, null);
            DeteriorationRateDistributionCurve curve = calc.DeteriorationCurve;
            curve.Reset();

            // The curve peaks at e^mu with height 1/(sigma sqrt(2π)).
            double lo = Math.Log(0.01), hi = Math.Log(1.5);
            // Ternary search in log space over rates from 0.01 to 1.5: each step drops the outer
            // third on the lower side, so 200 steps close the bracket on the peak.
            for (int i = 0; i < 200; i++)
            {
                double a = lo + (hi - lo) / 3, b = hi - (hi - lo) / 3;
                if (curve.YValue(Math.Exp(a)) < curve.YValue(Math.Exp(b))) lo = a; else hi = b;
            }
            // From the peak height 1/(σ√(2π)), σ is 1/√(2π) divided by that height.
            double mu = lo, sigma = 0.3989422804014327 / curve.YValue(Math.Exp(mu));

            // exp(μ + σ²/2) is the lognormal mean, which matches the average rate of 0.5.
            Assert.Equal(0.5, Math.Exp(mu + sigma * sigma / 2), 4);
            // 5 % of the rates exceed the extreme case of 1.5.
            Assert.Equal(0.05, 1 - MathNet.Numerics.Distributions.Normal.CDF(mu, sigma, Math.Log(1.5)), 3);
        }

        [Fact]
        public void RawDeteriorationRecords_FitOnlyTheRatesNotSkipped()
        {
            FailurePrediction fp = PipeworkStudy().FailurePrediction;
            // Wall readings falling to failure: a fall, then no change and a rise, both skipped.
            var records = new[] { 10.0, 9.0, 9.0, 10.0 }.Select((r, i) => new InspectionDeteriorationRecord(uow, true)
                { Location = "A", Date = new DateTime(2020 + i, 1, 1), Reading = r }).ToArray();
            // Readings 10, 9, 9, 10 one year apart at location A give three successive changes.
            fp.RawDeteriorationRecords.AddRange(records);

            // Of the three changes only the fall from 10 to 9 is kept, so one rate is fitted.
            Assert.Single(fp.ProcessRawDeteriorationRecords());

            // Without the first reading, the second has no predecessor left.
            fp.RawDeteriorationRecords.Remove(records[0]);
            // The two changes left, 9 to 9 and 9 to 10, are both skipped, so nothing is fitted.
            Assert.Empty(fp.ProcessRawDeteriorationRecords());
        }

        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void HiddenFailureFindingAndPredictedFailure_EachCarryOnlyTheirOwnRisk(bool finding, bool prediction)
        {
            // The study is built with both hidden-failure finding and failure prediction, and then
            // one of the two is switched off.
            InspectionStudy study = InspectionTestData.GetInspectionStudy(uow, true, true);
            study.HasFindingHiddenFailures = finding;
            study.HasMonitoringToPredictFailure = prediction;

            study.Calculate();

            // The longest interval is checked, where a present risk shows a cost above zero.
            InspectionResultsEntry last = Entries(study).Last();
            Assert.Equal(finding, last.HiddenFailureRisksCost.Expected > 0);
            Assert.Equal(finding, last.ProbabilityOfFailureOnDemand.Expected > 0);
            Assert.Equal(prediction, last.OperationalFailureRiskCosts.Expected > 0);
            Assert.Equal(prediction, last.ProbabilityOfOperationalFailure.Expected > 0);
        }

        [Theory]
        [InlineData(4.0, null, 4.0)]
        [InlineData(null, 0.03, 5.0)]
        public void Constraints_MoveTheSelectionToTheLastCompliantInterval(double? maxInterval, double? maxFailureOnDemand, double expected)
        {
            InspectionStudy study = MotorFeederStudy();
            study.HasConstraints = true;
            study.MaxInterval = maxInterval;
            study.MaxAcceptableFailureOnDemandProbability = maxFailureOnDemand;

            study.Calculate();

            InspectionResults results = study.InspectionResults;
            // Without constraints the cheapest interval for this sample is 6.
            Assert.Equal(6, results.NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Interval);
            // A maximum interval of 4 selects 4 directly, while a failure-on-demand limit of 0.03
            // allows intervals up to 5.
            Assert.Equal(expected, results.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Interval);
            Assert.Equal(expected, study.SelectedInterval);
            // The premium for compliance is the constrained interval's total minus the optimum's
            // total.
            Assert.Equal(results.Results.GetResultAt(expected).Total.Expected - results.Results.GetResultAt(6).Total.Expected, results.PremiumPaidForCompliance, 6);
        }

        [Fact]
        public void ChangingAnInput_InvalidatesTheCalculatedResults()
        {
            InspectionStudy study = MotorFeederStudy();
            study.Calculate();

            // Changing the found-failed time clears the results and sensitivity entries and marks
            // the study not calculated.
            study.FailureFinding.FoundFailedByTime = 4;

            Assert.False(study.IsCalculated);
            Assert.Empty(study.InspectionResults.Results);
            Assert.Empty(study.SensitivityResults);
        }

        [Theory]
        [InlineData("NoFactor", "HasFindingHiddenFailures")]
        [InlineData("FoundFailedNotAboveRisk", "FoundFailedPercentage")]
        [InlineData("LowDetection", "DetectionProbabilityPercent")]
        [InlineData("NoTimeUnit", "CustomTimeUnitName")]
        public void Validation_RejectsInputsTheCalculationCannotUse(string input, string property)
        {
            InspectionStudy study = InspectionTestData.GetInspectionStudy(uow, true, true);
            // Prediction is switched off so that only the hidden-failure inputs are validated.
            study.HasMonitoringToPredictFailure = false;
            // Each case breaks one input: no factor left, a found-failed percentage of 1 that is
            // not above the introduced risk, 40 % detection, or a blank time unit name.
            switch (input)
            {
                case "NoFactor": study.HasFindingHiddenFailures = false; break;
                case "FoundFailedNotAboveRisk": study.FailureFinding.FoundFailedPercentage.Reset(1); break;
                case "LowDetection": study.FailureFinding.DetectionProbabilityPercent.Reset(40); break;
                case "NoTimeUnit": study.CustomTimeUnitName = " "; break;
            }

            study.Validate();

            // Errors on failure-finding inputs are kept on the FailureFinding object's own list,
            // while the others sit on the study's list.
            var errors = input == "FoundFailedNotAboveRisk" || input == "LowDetection" ? study.FailureFinding.ValidationErrors : study.ValidationErrors;
            Assert.Contains(errors, e => e.Key == property);
        }

        [Fact]
        public void Validation_ChecksTheAveragePointOfFailureWhenTheLimitCannotDefineFailure()
        {
            FailurePrediction fp = PipeworkStudy().FailurePrediction;
            // A rising measurement cannot fail at the limit, so the average point (5) is in use
            // and the current reading of 35 is already past it.
            fp.FailureIsFailureByPermissibleLimit = true;
            fp.MeasurementIncreaseToFailure = true;

            fp.Validate();

            // The error is keyed to the current measurement, not to the limit flags that were
            // changed.
            Assert.Contains(fp.ValidationErrors, e => e.Key == "DeteriorationCurrentMeasurement");
        }

        [Fact]
        public void Validation_DropsNonFinancialLimitCostErrorsWhenPassingTheLimitHasNoCosts()
        {
            FailurePrediction fp = PipeworkStudy().FailurePrediction;
            var cost = new InspectionDetailedCost(uow, true);
            cost.DirectCosts1.Cost.Reset(5, 1, 3);
            fp.FPPermLimitCosts.Add(cost);
            fp.ValidatePLCosts();
            // The added cost's values give an error under FPPermLimitCosts while passing the limit
            // has costs.
            Assert.Contains(fp.ValidationErrors, e => e.Key == "FPPermLimitCosts");

            fp.FailureHasCostsIfPassingLimit = false;
            // Running the same limit-cost validation again with the flag off removes that error.
            fp.ValidatePLCosts();

            Assert.DoesNotContain(fp.ValidationErrors, e => e.Key == "FPPermLimitCosts");
        }

        [Fact]
        public void LicenceChecks_RefuseWithoutALicence()
        {
            // The test run holds no licence, so both static checks return false.
            Assert.False(InspectionStudy.IsLicensed());
            Assert.False(InspectionStudyL.IsLicensed());
            // Building an opportunity study runs the licence check and throws instead of
            // returning.
            Assert.Throws<LicenseException>(() => InspectionTestData.GetInspectionStudyOpportunity(12));
        }
    }
}
