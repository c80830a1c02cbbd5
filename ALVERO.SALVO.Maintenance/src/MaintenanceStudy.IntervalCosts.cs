/*
 * Computes the cost and reliability figures of a maintenance study for one candidate interval, in
 * two forms. The age mode form divides integrated costs by the mean achieved life to give
 * per-unit-time rates. The StAMP form keeps the planned costs and integrals as they are. Both get
 * their integrals from a cached lookup that reuses the stored entry for an earlier interval,
 * integrates only the new stretch, and adds an entry to ageModeIntegrals or ageModeIntegralsStamp
 * on every call. The age mode path also adds prolongation costs, which spread the planned costs
 * over an equivalent life as a per-period amount, discounted or not. CalculateMaxFailProbExceeded
 * is a separate tracker: it is called once per sample with shared ref state and records where a
 * mean time between failures crosses a probability limit.
 */
using System;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.Maintenance
{
    #region Maintenance Study

    public sealed partial class MaintenanceStudy : Study, ISerializable, IXmlSerializable, IConditionGrade
    {
        /// <summary>
        /// Calculates the 'age mode' results i.e. cost and reliability at a given care replacement/restoration interval.
        /// <para>Also calculates the integrals of the methods at the given interval and stores them in the field ageModeIntegrals.</para>
        /// </summary>
        /// <param name="interval">A given interval.</param>
        /// <returns>The cost result structure at the given interval.</returns>
        private MaintenanceResultsEntry CalculateAgeMode(double interval)
        {
            // The cached lookup supplies the integrals and also stores them in ageModeIntegrals.
            // Most fields of result below are per-unit-time values, made by dividing those
            // integrals by the mean achieved life.
            MaintenanceResultsEntry integrals = this.CalculateAgeModeIntegrals(interval);
            MaintenanceResultsEntry result = new MaintenanceResultsEntry(this.Session, true);
            // These four values come straight from integrals. FailureDensity and MeanAchievedLife
            // are integrals up to the interval, while SurvivalProbability is the point value at
            // the interval.
            result.FailureDensity = integrals.FailureDensity;
            result.Interval = integrals.Interval;
            result.MeanAchievedLife = integrals.MeanAchievedLife;
            result.SurvivalProbability = integrals.SurvivalProbability;

            // Failure Rate
            result.FailureRate.Reset((1 - result.SurvivalProbability.ForCalc()) / result.MeanAchievedLife.ForCalc());
            // The failure rate above is the chance of failing before the interval spread over the
            // mean achieved life. For example, survival 0.8 and mean life 4 give (1 - 0.8) / 4 =
            // 0.05 per unit time. The reset is applied at once, before the rate is read again
            // further down.
            result.FailureRate.ResetIfInvalidValues();

            //Prolongation
            CostResult prolongationResult = null;
            // prolongationResult is only assigned when the study has prolongation, so the
            // prolongation-only branch below depends on HasProlongation also being true.
            if (this.HasProlongation)
            {
                SampleRangeCalc amortisedCosts, eqLifeHeight;
                // The sensitive variant returns the amortised cost and equivalent life height as
                // min/expected/max ranges. It returns the planned costs converted to per-period
                // amounts over that life.
                prolongationResult = this.CalculateProlongationCostSensitive(interval, out amortisedCosts, out eqLifeHeight);

                // The amortised prolongation cost is added into Total below. The equivalent life
                // height is reported as ExpectedLife.
                result.ProlongationCosts.Reset(amortisedCosts);
                result.ExpectedLife.Reset(eqLifeHeight);
            }

            if (this.IsProlongationOnlySchedule) // In prolongation only, costs will be in the prolongation
            {
                // Planned costs come from the prolongation result rather than the
                // survival-weighted curve values used in the other branch.
                result.PlannedCosts.DirectCost = prolongationResult.DirectCost;
                result.PlannedCosts.PerOccasionPenaltyCost = prolongationResult.PerOccasionPenaltyCost;
                result.PlannedCosts.DowntimePenaltyCost = prolongationResult.DowntimePenaltyCost;

                result.PatchContinueCosts.Clear();
                result.UnplannedCosts.Clear();
            }
            else // Base maintenance costs - not included in prolongation only
            {
                // Planned cost per unit time is the chance of reaching the interval, times the
                // planned cost at that interval, over the mean achieved life. For example,
                // survival 0.8, direct cost 500 and mean life 4 give 0.8 * 500 / 4 = 100.
                result.PlannedCosts.DirectCost.Reset(result.SurvivalProbability.ForCalc() * this.DirectCosts.Curve.YValueSensitive(interval) / result.MeanAchievedLife.ForCalc());
                result.PlannedCosts.DowntimePenaltyCost.Reset(result.SurvivalProbability.ForCalc() * this.DowntimePenaltyCosts.Curve.YValueSensitive(interval) / result.MeanAchievedLife.ForCalc());
                result.PlannedCosts.PerOccasionPenaltyCost.Reset(result.SurvivalProbability.ForCalc() * this.PenaltyCosts.Curve.YValueSensitive(interval) / result.MeanAchievedLife.ForCalc());

                // Unplanned costs arrive as integrals over failures up to the interval, so
                // dividing by the mean achieved life turns them into a rate.
                result.UnplannedCosts.DirectCost.Reset(integrals.UnplannedCosts.DirectCost.ForCalc() / result.MeanAchievedLife.ForCalc());
                result.UnplannedCosts.PerOccasionPenaltyCost.Reset(integrals.UnplannedCosts.PerOccasionPenaltyCost.ForCalc() / result.MeanAchievedLife.ForCalc());
                result.UnplannedCosts.DowntimePenaltyCost.Reset(integrals.UnplannedCosts.DowntimePenaltyCost.ForCalc() / result.MeanAchievedLife.ForCalc());

                // Patch-continue costs follow the same integral-over-mean-life pattern as the
                // unplanned costs.
                result.PatchContinueCosts.DirectCost.Reset(integrals.PatchContinueCosts.DirectCost.ForCalc() / result.MeanAchievedLife.ForCalc());
                result.PatchContinueCosts.PerOccasionPenaltyCost.Reset(integrals.PatchContinueCosts.PerOccasionPenaltyCost.ForCalc() / result.MeanAchievedLife.ForCalc());
                result.PatchContinueCosts.DowntimePenaltyCost.Reset(integrals.PatchContinueCosts.DowntimePenaltyCost.ForCalc() / result.MeanAchievedLife.ForCalc());
            }

            // Opportunity costs impact on occasion and downtime costs
            if (this.OpportunityAffectsPenalty || this.OpportunityAffectsDowntime)
            {
                // The fraction comes from the interval and the opportunity interval. It scales
                // only the planned per-occasion and downtime penalties. Because it is applied
                // after both branches, it also acts on the planned costs of a prolongation-only
                // schedule.
                double opportunityCostFraction = OpportunityUtilities.GetOpportunityCostFraction(interval, this.OpportunityInterval, false);
                if (this.OpportunityAffectsPenalty)
                {
                    result.PlannedCosts.PerOccasionPenaltyCost.Reset(result.PlannedCosts.PerOccasionPenaltyCost.ForCalc() * opportunityCostFraction);
                }
                if (this.OpportunityAffectsDowntime)
                {
                    result.PlannedCosts.DowntimePenaltyCost.Reset(result.PlannedCosts.DowntimePenaltyCost.ForCalc() * opportunityCostFraction);
                }
            }             

            // Set up some calculated results.

            // Reset the interval since it would have been changed by the integrals.
            result.Interval = interval;
            // Operating and falling-performance integrals are divided by the mean achieved life in
            // the same way as the failure costs.
            result.OperatingCosts.Reset(integrals.OperatingCosts.ForCalc() / result.MeanAchievedLife.ForCalc());
            result.FallingPerformanceCosts.Reset(integrals.FallingPerformanceCosts.ForCalc() / result.MeanAchievedLife.ForCalc());
            // Total adds the direct, per-occasion and downtime figures exposed by result to the
            // operating, falling-performance and prolongation rates. It is built before the
            // invalid-value resets below, which then also run on Total itself.
            result.Total.Reset(result.DirectCost + result.PenaltyCosts + result.DowntimePenaltyCost + result.OperatingCosts.ForCalc() + result.FallingPerformanceCosts.ForCalc() + result.ProlongationCosts.ForCalc());
            
            // The Min check keeps 1 / FailureRate from being evaluated when FailureRate.Min is
            // zero. For example, a rate of 0.05 gives a mean time between restore failures of 20.
            if (this.HasUnplannedReplaces && result.FailureRate.Min != 0)
            {
                result.MeanTimeBetweenRestoreFailures.Reset(1 / result.FailureRate.ForCalc());
            }
            if (this.HasPatchContinues)
            {
                // Mean time between continue failures is the mean achieved life over the
                // integrated failure density, e.g. 4 / 0.2 = 20.
                result.MeanTimeBetweenContinueFailures.Reset(result.MeanAchievedLife.ForCalc() / result.FailureDensity.ForCalc());
            }

            if (this.HasReliabilityCashflows)
            {
                // At least one of the two rates must be positive before their sum is inverted.
                if (result.FailureDensity > 0 || ((1 - result.SurvivalProbability.ForCalc()) / result.MeanAchievedLife.ForCalc()) > 0)
                {
                    // The continue-failure rate and the restore-failure rate are added and
                    // inverted. For example, density 0.2 and survival 0.8 with mean life 4 give 1
                    // / (0.05 + 0.05) = 10.
                    result.OverallMeanTimeBetweenFailures.Reset(1 / ((result.FailureDensity.ForCalc() / result.MeanAchievedLife.ForCalc()) + ((1 - result.SurvivalProbability.ForCalc()) / result.MeanAchievedLife.ForCalc())));
                }
            }

            if (this.HasOperatingCosts)
            {
                // Unlike OperatingCosts, which is a rate, this is the value GetSmoothCashflowTotal
                // returns for the interval itself.
                result.OperatingCostsAtOverhaul.Reset(this.GetSmoothCashflowTotal(result.Interval));
            }

            // Falling performance effeciencies
            if (this.HasFallingPerformanceCashflows)
            {
                // Efficiency is the falling-performance cost rate relative to the value per
                // period; a rate of 30 against a value of 600 gives 0.05. The at-overhaul figures
                // read the curve at the interval and scale it by the same value per period.
                result.FallingPerformanceEfficiency.Reset(result.FallingPerformanceCosts.ForCalc() / this.FallingPerformance.ValuePerPeriod.ForCalc());
                result.FallingPerformanceAtOverhaulEfficiency.Reset(this.FallingPerformance.Curve.YValueSensitive(result.Interval));
                result.FallingPerformanceCostAtOverhaul.Reset(result.FallingPerformanceAtOverhaulEfficiency.ForCalc() * this.FallingPerformance.ValuePerPeriod.ForCalc());
            }
            else
            {
                result.FallingPerformanceEfficiency.Reset(0.0);
                result.FallingPerformanceAtOverhaulEfficiency.Reset(0.0);
                result.FallingPerformanceCostAtOverhaul.Reset(0.0);
            }

            // Every derived figure, including the totals, the failure-time figures and the
            // efficiencies, gets the invalid-value reset here, after all arithmetic is done, so
            // each check sees its final value.
            result.PlannedCosts.DirectCost.ResetIfInvalidValues();
            result.PlannedCosts.DowntimePenaltyCost.ResetIfInvalidValues();
            result.PlannedCosts.PerOccasionPenaltyCost.ResetIfInvalidValues();
            result.PlannedCosts.CustomImpact.ResetIfInvalidValues();

            result.UnplannedCosts.DirectCost.ResetIfInvalidValues();
            result.UnplannedCosts.PerOccasionPenaltyCost.ResetIfInvalidValues();
            result.UnplannedCosts.DowntimePenaltyCost.ResetIfInvalidValues();
            result.UnplannedCosts.CustomImpact.ResetIfInvalidValues();

            result.PatchContinueCosts.DirectCost.ResetIfInvalidValues();
            result.PatchContinueCosts.PerOccasionPenaltyCost.ResetIfInvalidValues();
            result.PatchContinueCosts.DowntimePenaltyCost.ResetIfInvalidValues();
            result.PatchContinueCosts.CustomImpact.ResetIfInvalidValues();

            result.OperatingCosts.ResetIfInvalidValues();
            result.FallingPerformanceCosts.ResetIfInvalidValues();
            result.Total.ResetIfInvalidValues();

            result.OperatingCostsAtOverhaul.ResetIfInvalidValues();
            
            result.MeanTimeBetweenRestoreFailures.ResetIfInvalidValues();
            result.MeanTimeBetweenContinueFailures.ResetIfInvalidValues();
            result.OverallMeanTimeBetweenFailures.ResetIfInvalidValues();

            result.FallingPerformanceEfficiency.ResetIfInvalidValues();
            result.FallingPerformanceAtOverhaulEfficiency.ResetIfInvalidValues();
            result.FallingPerformanceCostAtOverhaul.ResetIfInvalidValues();

            // Delete is called on integrals only here, after every value needed from it has been
            // read.
            integrals.Delete();
            return result;
        }

        /// <summary>
        /// Calculates the STAMP mode results i.e. cost and reliability at a given care replacement/restoration interval.
        /// <para>Also calculates the integrals of the methods at the given interval and stores them in the field ageModeIntegralsStamp.</para>
        /// </summary>
        /// <param name="interval">A given interval.</param>
        /// <param name="nf">An optional non-financial decision passed on to the integral calculation.</param>
        /// <returns>The cost result structure at the given interval.</returns>
        private MaintenanceResultsEntryDetached CalculateStAMPModeAtInterval(double interval, DecisionNonFinancial nf = null)
        {
            // The StAMP path gets its integrals from the same kind of cached lookup, held in
            // ageModeIntegralsStamp, and passes nf through to it. Unlike age mode, none of the
            // costs below are divided by the mean achieved life.
            MaintenanceResultsEntryDetached integrals = this.CalculateStAMPModeIntegrals(interval, nf);
            MaintenanceResultsEntryDetached result = new MaintenanceResultsEntryDetached();
            result.FailureDensity = integrals.FailureDensity;
            result.Interval = integrals.Interval;
            result.MeanAchievedLife = integrals.MeanAchievedLife;
            result.SurvivalProbability = integrals.SurvivalProbability;

            // Failure Rate
            result.FailureRate.Reset((1 - result.SurvivalProbability) / result.MeanAchievedLife);
            // The failure rate uses the same (1 - survival) / mean life formula as age mode,
            // applied directly to the detached entry's values instead of ForCalc results.
            result.FailureRate.ResetIfInvalidValues();

            // Prolongation-only schedules skip this block, so planned, unplanned and
            // patch-continue costs keep their initial values. Prolongation itself is never
            // calculated on this path.
            if (!this.IsProlongationOnlySchedule)
            {
                // The branch is chosen by the field nfCalc, not by the nf parameter; nf only
                // reaches the integral calculation.
                if (nfCalc == null)
                {
                    // Planned costs are the raw curve values at the interval, without the survival
                    // weighting used in age mode.
                    result.PlannedCosts.DirectCost.Reset(this.DirectCosts.Curve.YValueSensitive(interval));
                    result.PlannedCosts.DowntimePenaltyCost.Reset(this.DowntimePenaltyCosts.Curve.YValueSensitive(interval));
                    result.PlannedCosts.PerOccasionPenaltyCost.Reset(this.PenaltyCosts.Curve.YValueSensitive(interval));
                }
                else
                {
                    // The first detailed cost entry whose NonFinancial equals nfCalc is used, and
                    // only its direct cost curve is read. In this branch the planned downtime and
                    // per-occasion penalties keep their initial values. When no entry matches, the
                    // null-conditional passes null to Reset.
                    var curve = base.DetailedCosts.FirstOrDefault(dc => dc.NonFinancial == nfCalc);
                    result.PlannedCosts.DirectCost.Reset(curve?.DirectCosts1.Curve.YValueSensitive(interval));
                }            

                // Unplanned and patch-continue costs are copied from the integrals without
                // scaling.
                result.UnplannedCosts.DirectCost.Reset(integrals.UnplannedCosts.DirectCost);
                result.UnplannedCosts.PerOccasionPenaltyCost.Reset(integrals.UnplannedCosts.PerOccasionPenaltyCost);
                result.UnplannedCosts.DowntimePenaltyCost.Reset(integrals.UnplannedCosts.DowntimePenaltyCost);

                result.PatchContinueCosts.DirectCost.Reset(integrals.PatchContinueCosts.DirectCost);
                result.PatchContinueCosts.PerOccasionPenaltyCost.Reset(integrals.PatchContinueCosts.PerOccasionPenaltyCost);
                result.PatchContinueCosts.DowntimePenaltyCost.Reset(integrals.PatchContinueCosts.DowntimePenaltyCost);
            }
           
            // Opportunity costs impact on occasion and downtime costs
            if (this.OpportunityAffectsPenalty || this.OpportunityAffectsDowntime)
            {
                // Opportunity scaling is the same as in age mode and acts on whichever planned
                // penalties were set above.
                double opportunityCostFraction = OpportunityUtilities.GetOpportunityCostFraction(interval, this.OpportunityInterval, false);
                if (this.OpportunityAffectsPenalty)
                {
                    result.PlannedCosts.PerOccasionPenaltyCost.Reset(result.PlannedCosts.PerOccasionPenaltyCost * opportunityCostFraction);
                }
                if (this.OpportunityAffectsDowntime)
                {
                    result.PlannedCosts.DowntimePenaltyCost.Reset(result.PlannedCosts.DowntimePenaltyCost * opportunityCostFraction);
                }
            }

            // Set up some calculated results.

            // Reset the interval since it would have been changed by the integrals.
            result.Interval = interval;
            // Operating and falling-performance values are taken straight from the integrals.
            // Total includes ProlongationCosts as constructed, since this path does not set it.
            result.OperatingCosts.Reset(integrals.OperatingCosts);
            result.FallingPerformanceCosts.Reset(integrals.FallingPerformanceCosts);
            result.Total.Reset(result.DirectCost + result.PenaltyCosts + result.DowntimePenaltyCost + result.OperatingCosts + result.FallingPerformanceCosts + result.ProlongationCosts);

            // The resets mirror the age-mode list, except that the CustomImpact entries are not
            // reset.
            result.PlannedCosts.DirectCost.ResetIfInvalidValues();
            result.PlannedCosts.DowntimePenaltyCost.ResetIfInvalidValues();
            result.PlannedCosts.PerOccasionPenaltyCost.ResetIfInvalidValues();

            result.UnplannedCosts.DirectCost.ResetIfInvalidValues();
            result.UnplannedCosts.PerOccasionPenaltyCost.ResetIfInvalidValues();
            result.UnplannedCosts.DowntimePenaltyCost.ResetIfInvalidValues();

            result.PatchContinueCosts.DirectCost.ResetIfInvalidValues();
            result.PatchContinueCosts.PerOccasionPenaltyCost.ResetIfInvalidValues();
            result.PatchContinueCosts.DowntimePenaltyCost.ResetIfInvalidValues();

            result.OperatingCosts.ResetIfInvalidValues();
            result.FallingPerformanceCosts.ResetIfInvalidValues();
            result.Total.ResetIfInvalidValues();

            result.OperatingCostsAtOverhaul.ResetIfInvalidValues();

            result.MeanTimeBetweenRestoreFailures.ResetIfInvalidValues();
            result.MeanTimeBetweenContinueFailures.ResetIfInvalidValues();
            result.OverallMeanTimeBetweenFailures.ResetIfInvalidValues();

            result.FallingPerformanceEfficiency.ResetIfInvalidValues();
            result.FallingPerformanceAtOverhaulEfficiency.ResetIfInvalidValues();
            result.FallingPerformanceCostAtOverhaul.ResetIfInvalidValues();

            return result;
        }

        #region Prolongation Calculations

        /// <summary>
        /// Calculating the point prolongation cost, used for SA calculation, hence the single value output.
        /// </summary>
        /// <param name="samplePoint">A given sample interval</param>
        /// <returns>the equivalent annual amortised cost</returns>
        private double CalculateProlongationCost(double samplePoint)
        {
            // In this single-value form only the amortised cost from Prolongation.CalculateEACr is
            // returned. The life height and the CostResult built by the three-argument overload
            // are discarded.
            double heightLife, amortisedCosts;
            CalculateProlongationCost(samplePoint, out amortisedCosts, out heightLife);
            return amortisedCosts;
        }

        /// <summary>
        /// Gets the prolongation costs at a given interval.
        /// </summary>
        /// <param name="samplepnt">A given sample interval</param>
        /// <param name="amortisedCost">the equivalent annual amortised cost</param>
        /// <param name="eqLifeHgt">the equivalent life height</param>
        /// <returns>discounted costs</returns>
        private CostResult CalculateProlongationCost(double samplepnt, out double amortisedCost, out double eqLifeHgt)
        {            
            // eac is replaced by whichever CalcEACpm call runs below, so this first instance is
            // never returned.
            CostResult eac = new CostResult(this.Session, true);

            eqLifeHgt = amortisedCost = 0.0;
            // Both values are zeroed first because out parameters must be assigned before they are
            // passed on as ref arguments. CalculateEACr then receives them by ref.
            Prolongation.CalculateEACr(samplepnt, ref eqLifeHgt, ref amortisedCost);

            // Discounted costs are used for a prolongation-only schedule whose prolongation is
            // discounted, or for any study with reliability cashflows. Every other case uses the
            // undiscounted, count-based form.
            if (Prolongation.HasDiscounting && IsProlongationOnlySchedule)
            {
                eac = CalcEACpm(samplepnt, true);
            }
            else if (this.HasReliabilityCashflows)
            {
                eac = CalcEACpm(samplepnt, true);
            }
            else
                eac = CalcEACpm(samplepnt, false);

            return eac;
        }

        /// <summary>
        /// Gets the prolongation costs at a given interval.
        /// </summary>
        /// <param name="samplepnt">A given sample interval</param>
        /// <param name="amortisedCost">the equivalent annual amortised cost</param>
        /// <param name="eqLifeHgt">the equivalent life height</param>
        /// <returns>discounted costs</returns>
        private CostResult CalculateProlongationCostSensitive(double samplepnt, out SampleRangeCalc amortisedCost, out SampleRangeCalc eqLifeHgt)
        {
            CostResult eac = new CostResult(this.Session, true);

            // The ranges start at zero so they can be passed by ref to CalculateEACrSensitive.
            eqLifeHgt = new SampleRangeCalc(0.0);
            amortisedCost = new SampleRangeCalc(0.0);

            Prolongation.CalculateEACrSensitive(samplepnt, ref eqLifeHgt, ref amortisedCost);

            // The branch choice is the same as in the non-sensitive overload.
            if (Prolongation.HasDiscounting && IsProlongationOnlySchedule)
            {
                eac = CalcEACpmSensitive(samplepnt, true);
            }
            else if (this.HasReliabilityCashflows)
            {
                eac = CalcEACpmSensitive(samplepnt, true);
            }
            else
                eac = CalcEACpmSensitive(samplepnt, false);

            return eac;
        }

        /// <summary>
        /// Gets the prolongation costs at a given interval.
        /// </summary>
        /// <param name="samplepnt">A given sample interval</param>
        /// <param name="discounted">Whether the costs are discounted.</param>
        /// <returns>discounted costs</returns>
        private CostResult CalcEACpm(double samplepnt, bool discounted)
        {
            // The equivalent life height and each planned cost are all read from their curves at
            // the same sample interval.
            CostResult eac = new CostResult(this.Session, true);

            double eqLifeHgt = Prolongation.Curve.YValue(samplepnt);
            double directCosts = DirectCosts.Curve.YValue(samplepnt);
            double ocCosts = PenaltyCosts.Curve.YValue(samplepnt);
            double dtCosts = DowntimePenaltyCosts.Curve.YValue(samplepnt);

            if (discounted)
            {
                // totalDF sums the discount factors at each planned occasion T, 2T, and so on,
                // that falls strictly inside the equivalent life. The 0.999 factor drops an
                // occasion that lands exactly on the life. For example, life 10 and interval 2
                // give occasions at 2, 4, 6 and 8.
                double totalDF = 0;
                for (int i = 1; i <= 0.999 * eqLifeHgt / samplepnt; i++) totalDF += new DiscountFactorCurve(Prolongation.DiscountRate).YValue(samplepnt * i);
                double discountfactor = new DiscountFactorCurve(Prolongation.DiscountRate).YValue(eqLifeHgt);
                double discountrate1 = new DiscountFactorCurve(Prolongation.DiscountRate).YValue(1);
                // Each planned cost times totalDF is a present value. The factor (1 - DF(1)) / (1
                // - DF(life)) spreads it over the life as an equal per-period amount. A life whose
                // discount factor equals 1 makes the denominator zero.
                eac.DirectCost.Reset(directCosts * totalDF * (1 - discountrate1) / (1 - discountfactor));
                eac.PerOccasionPenaltyCost.Reset(ocCosts * totalDF * (1 - discountrate1) / (1 - discountfactor));
                eac.DowntimePenaltyCost.Reset(dtCosts * totalDF * (1 - discountrate1) / (1 - discountfactor));
            }
            else
            {
                // The undiscounted form is cost per unit of life times the number of whole
                // occasions inside the life. For example, cost 100, life 10 and interval 2 give
                // 100 / 10 * 4 = 40. A life shorter than the interval gives zero occasions and so
                // zero cost.
                eac.DirectCost.Reset((directCosts / eqLifeHgt) * (int)(0.999 * eqLifeHgt / samplepnt));
                eac.PerOccasionPenaltyCost.Reset((ocCosts / eqLifeHgt) * (int)(0.999 * eqLifeHgt / samplepnt));
                eac.DowntimePenaltyCost.Reset((dtCosts / eqLifeHgt) * (int)(0.999 * eqLifeHgt / samplepnt));
            }

            return eac;
        }

        /// <summary>
        /// Gets the prolongation costs at a given interval.
        /// </summary>
        /// <param name="samplepnt">A given sample interval</param>
        /// <param name="useDiscounting">Whether the costs are discounted.</param>
        /// <returns>discounted costs</returns>
        private CostResult CalcEACpmSensitive(double samplepnt, bool useDiscounting)
        {
            // This is the sensitive form of CalcEACpm. Each bound is computed on its own, pairing
            // the Min, Expected and Max of each cost with the same bound of the equivalent life.
            CostResult eac = new CostResult(this.Session, true);

            //using sensitive values for prolongation output
            SampleRangeCalc eqLifeHgt = Prolongation.Curve.YValueSensitive(samplepnt);
            SampleRangeCalc directCosts = DirectCosts.Curve.YValueSensitive(samplepnt);
            SampleRangeCalc ocCosts = PenaltyCosts.Curve.YValueSensitive(samplepnt);
            SampleRangeCalc dtCosts = DowntimePenaltyCosts.Curve.YValueSensitive(samplepnt);

            if (useDiscounting)
            {
                // One discount curve is built and reused for all three bounds. DF(1) depends only
                // on the rate, so it is computed once.
                DiscountFactorCurve discountCurve = new DiscountFactorCurve(Prolongation.DiscountRate);
                double totalDF = 0;

                //eqLifeHgt min
                for (int i = 1; i <= 0.999 * eqLifeHgt.Min / samplepnt; i++) totalDF += discountCurve.YValue(samplepnt * i);
                // The Min bound uses the occasion sum and the discount factor for the shortest
                // equivalent life.
                double discountfactor = discountCurve.YValue(eqLifeHgt.Min);
                double discountrate1 = discountCurve.YValue(1);
                eac.DirectCost.Min = directCosts.Min * totalDF * (1 - discountrate1) / (1 - discountfactor);
                eac.PerOccasionPenaltyCost.Min = ocCosts.Min * totalDF * (1 - discountrate1) / (1 - discountfactor);
                eac.DowntimePenaltyCost.Min = dtCosts.Min * totalDF * (1 - discountrate1) / (1 - discountfactor);

                //eqLifeHgt Expected
                totalDF = 0;
                // totalDF was set back to zero just above, so the expected bound does not inherit
                // the sum from the min bound.
                for (int i = 1; i <= 0.999 * eqLifeHgt.Expected / samplepnt; i++) totalDF += discountCurve.YValue(samplepnt * i);
                discountfactor = discountCurve.YValue(eqLifeHgt.Expected);
                eac.DirectCost.Expected = directCosts.Expected * totalDF * (1 - discountrate1) / (1 - discountfactor);
                eac.PerOccasionPenaltyCost.Expected = ocCosts.Expected * totalDF * (1 - discountrate1) / (1 - discountfactor);
                eac.DowntimePenaltyCost.Expected = dtCosts.Expected * totalDF * (1 - discountrate1) / (1 - discountfactor);

                //eqLifeHgt Max
                totalDF = 0;
                // The Max bound repeats the same steps on the longest equivalent life, again
                // starting from a zeroed totalDF.
                for (int i = 1; i <= 0.999 * eqLifeHgt.Max / samplepnt; i++) totalDF += discountCurve.YValue(samplepnt * i);
                discountfactor = discountCurve.YValue(eqLifeHgt.Max);
                eac.DirectCost.Max = directCosts.Max * totalDF * (1 - discountrate1) / (1 - discountfactor);
                eac.PerOccasionPenaltyCost.Max = ocCosts.Max * totalDF * (1 - discountrate1) / (1 - discountfactor);
                eac.DowntimePenaltyCost.Max = dtCosts.Max * totalDF * (1 - discountrate1) / (1 - discountfactor);
            }
            else
            {
                //eqLifeHgt min
                eac.DirectCost.Min = directCosts.Min / eqLifeHgt.Min * (int)(0.999 * eqLifeHgt.Min / samplepnt);
                // Each undiscounted bound uses its own occasion count. The min and max costs can
                // therefore differ by whole occasions, not just by the cost values.
                eac.PerOccasionPenaltyCost.Min = ocCosts.Min / eqLifeHgt.Min * (int)(0.999 * eqLifeHgt.Min / samplepnt);
                eac.DowntimePenaltyCost.Min = dtCosts.Min / eqLifeHgt.Min * (int)(0.999 * eqLifeHgt.Min / samplepnt);

                //eqLifeHgt Expected
                eac.DirectCost.Expected = directCosts.Expected / eqLifeHgt.Expected * (int)(0.999 * eqLifeHgt.Expected / samplepnt);
                eac.PerOccasionPenaltyCost.Expected = ocCosts.Expected / eqLifeHgt.Expected * (int)(0.999 * eqLifeHgt.Expected / samplepnt);
                eac.DowntimePenaltyCost.Expected = dtCosts.Expected / eqLifeHgt.Expected * (int)(0.999 * eqLifeHgt.Expected / samplepnt);

                //eqLifeHgt Max
                eac.DirectCost.Max = directCosts.Max / eqLifeHgt.Max * (int)(0.999 * eqLifeHgt.Max / samplepnt);
                eac.PerOccasionPenaltyCost.Max = ocCosts.Max / eqLifeHgt.Max * (int)(0.999 * eqLifeHgt.Max / samplepnt);
                eac.DowntimePenaltyCost.Max = dtCosts.Max / eqLifeHgt.Max * (int)(0.999 * eqLifeHgt.Max / samplepnt);
            }

            return eac;
        }

        #endregion

        /// <summary>
        /// Calculates the margin of the given failure probability by determining when its exceeded.
        /// </summary>
        /// <param name="snSamplePnt">The current sample point.</param>
        /// <param name="snSampleInterval">The current sample interval.</param>
        /// <param name="snMTBF">The current value of the failure probability.</param>
        /// <param name="maxProbabilityValue">The max probability desired.</param>
        /// <param name="snLastMTBF">The previous value of the failure probability.</param>
        /// <param name="currentProbabilityLimitType">The current margin of the failure probability.</param>
        private void CalculateMaxFailProbExceeded(
            double snSamplePnt,
            double snSampleInterval,
            double snMTBF,
            double maxProbabilityValue,
            ref double snLastMTBF,
            ref FailureProbLimitAchievedEnum currentProbabilityLimitType,
            ref double b2a,
            ref double a2b)
        {
            // This is called once per sample with the same ref variables each time. Values of -1
            // and 0 are skipped entirely, so every ref variable stays unchanged and 1 / snMTBF is
            // never taken on zero.
            if ((snMTBF != -1) && (snMTBF != 0))
            {
                // A zero last value means no earlier sample has been seen. The first valid sample
                // becomes its own predecessor and so falls through to the else branch.
                if (snLastMTBF == 0)
                {
                    snLastMTBF = snMTBF;
                }

                // When the value of the failure probability has in increased.
                if (1 / snLastMTBF < 1 / snMTBF)
                {
                    // Determine whether the max failure probability has been breached.
                    if (1 / snMTBF < maxProbabilityValue)
                    {
                        // Here 1 / snMTBF, a failure rate, has risen since the last sample. A rate
                        // still below the limit marks Achieved, unless the series was already
                        // flagged StartsBelow.
                        if (currentProbabilityLimitType != FailureProbLimitAchievedEnum.StartsBelow)
                        {
                            currentProbabilityLimitType = FailureProbLimitAchievedEnum.Achieved;
                        }
                    }

                    // Once the rising rate reaches the limit, b2a records the midpoint between
                    // this sample and the previous one; sample 10 with step 2 gives (10 + 8) / 2 =
                    // 9. Zero means unset, so only the first crossing is kept.
                    if (1 / snMTBF >= maxProbabilityValue)
                    {
                        if (b2a == 0d)
                        {
                            b2a = (snSamplePnt + (snSamplePnt - snSampleInterval)) / 2;
                        }
                    }
                }
                else
                {
                    // With a flat or falling rate, a sample at CalculationStartInterval that is
                    // already under the limit marks StartsBelow. That flag blocks the later
                    // Achieved update in the rising branch and the a2b record below.
                    if (CalculationStartInterval.Equals(snSamplePnt) && 1 / snMTBF < maxProbabilityValue)
                    {
                        currentProbabilityLimitType = FailureProbLimitAchievedEnum.StartsBelow;
                    }

                    if (1 / snMTBF <= maxProbabilityValue)
                    {

                        // The first time the non-rising rate is at or under the limit, a2b takes
                        // the same midpoint, unless the series started below it.
                        if (a2b == 0d && currentProbabilityLimitType != FailureProbLimitAchievedEnum.StartsBelow)
                        {
                            a2b = (snSamplePnt + snSamplePnt - snSampleInterval) / 2;
                            currentProbabilityLimitType = FailureProbLimitAchievedEnum.Achieved;
                        }
                    }
                }

                // The current value becomes the comparison point for the next call.
                snLastMTBF = snMTBF;
            }
        }

        #region Integrals Calculations

        //Intergals

        /// <summary>
        /// The Age Mode integral calculation method.
        /// </summary>
        /// <remarks>
        /// Uses already calculated results from the smaller (previous) intervals to speed up the numerical integartion of the
        /// cost and reliability functions.
        /// </remarks>
        /// <param name="interval">A given interval</param>
        /// <returns>A cost result structure containing integral values at the given interval.</returns>
        private MaintenanceResultsEntry CalculateAgeModeIntegrals(double interval)
        {
            // The lookup reuses the stored integrals for an earlier interval, so only the stretch
            // from that interval up to this one is integrated. The result is then stored under
            // this interval.
            MaintenanceResultsEntry result;
            
            //since this is the first age mode calulation, just need a fresh integral calc
            if (this.ageModeIntegrals == null || this.ageModeIntegrals.Count < 1)
            {
                // With no stored entries, the full range from zero is integrated.
                result = this.CalculateAgeModeIntegrals(0, interval);
            }
            else
            {
                //try to find the lesser starting point 
                MaintenanceResultsEntry lastResult = this.ageModeIntegrals.Where(r => r.Key + (this.calculationIntervalsStep / 10) < interval).LastOrDefault().Value;

                //as a fall back to the preintegral calc (this should never happen)
                if (lastResult == null)
                {
                    // The chosen entry is the last one, in enumeration order, whose key lies more
                    // than a tenth of a step below the interval. When none qualifies,
                    // LastOrDefault returns a default pair whose Value is null, which leads here.
                    result = this.CalculateAgeModeIntegrals(0, interval);
                }
                else
                {
                    //using the previous value of integral for quick integral of new interval (this is the faster method)
                    result = this.CalculateAgeModeIntegrals(lastResult.Interval, interval);

                    // Only additive quantities are accumulated: a mean life of 3.6 up to 4 plus
                    // 1.5 from 4 to 6 gives 5.1 up to 6. SurvivalProbability is a point value and
                    // is not added. Without unplanned replaces, MeanAchievedLife stays equal to
                    // the interval.
                    if (this.HasReliabilityCashflows)
                    {
                        if (this.HasUnplannedReplaces)
                        {
                            result.MeanAchievedLife.Add(lastResult.MeanAchievedLife);
                            result.UnplannedCosts.DirectCost.Add(lastResult.UnplannedCosts.DirectCost);
                            result.UnplannedCosts.PerOccasionPenaltyCost.Add(lastResult.UnplannedCosts.PerOccasionPenaltyCost);
                            result.UnplannedCosts.DowntimePenaltyCost.Add(lastResult.UnplannedCosts.DowntimePenaltyCost);
                        }
                        if (this.HasPatchContinues)
                        {
                            result.FailureDensity.Add(lastResult.FailureDensity);
                            result.PatchContinueCosts.DirectCost.Add(lastResult.PatchContinueCosts.DirectCost);
                            result.PatchContinueCosts.PerOccasionPenaltyCost.Add(lastResult.PatchContinueCosts.PerOccasionPenaltyCost);
                            result.PatchContinueCosts.DowntimePenaltyCost.Add(lastResult.PatchContinueCosts.DowntimePenaltyCost);
                        }
                    }
                    if (this.HasOperatingCosts)
                    {
                        result.OperatingCosts.Add(lastResult.OperatingCosts);
                    }
                    if (this.HasFallingPerformanceCashflows)
                    {
                        result.FallingPerformanceCosts.Add(lastResult.FallingPerformanceCosts);
                    }
                }
            }

            // Each entry is stored under its interval so that later, larger intervals can start
            // from it.
            this.ageModeIntegrals.Add(interval, result);
            return result;
        }

        /// <summary>
        /// The Age Mode integral calculation method.
        /// </summary>
        /// <param name="lowerLimit">The lower limit of the integration.</param>
        /// <param name="interval">The upper limit of the integration.</param>
        /// <returns>A cost result structure containing integral values at the given interval.</returns>
        private MaintenanceResultsEntry CalculateAgeModeIntegrals(double lowerLimit, double interval)
        {
            // Each active cashflow is integrated from lowerLimit to interval. With lowerLimit 0
            // these are complete integrals; otherwise they are partial values that the caller adds
            // to earlier results.
            MaintenanceResultsEntry result = new MaintenanceResultsEntry(this.Session, true);
            result.Interval = interval;
            // Mean achieved life defaults to the interval itself and is overwritten below when
            // unplanned replaces exist.
            result.MeanAchievedLife.Reset(interval);

            if (this.HasReliabilityCashflows)
            {
                if (this.HasUnplannedReplaces)
                {
                    // Survival probability is the point value at the interval. Mean achieved life
                    // becomes the integral of survival over the range.
                    result.SurvivalProbability.Reset(this.UnplannedReplaces.GetSurvivalProbabilitySensitive(interval));
                    result.MeanAchievedLife.Reset(this.UnplannedReplaces.GetSurvivalProbabilityIntegralSensitive(lowerLimit, interval));

                    result.UnplannedCosts.DirectCost.Reset(this.UnplannedReplaces.GetDirectCostIntegralSensitive(lowerLimit, interval));
                    result.UnplannedCosts.PerOccasionPenaltyCost.Reset(this.UnplannedReplaces.GetPerOccasionPenaltyCostIntegralSensitive(lowerLimit, interval));
                    result.UnplannedCosts.DowntimePenaltyCost.Reset(this.UnplannedReplaces.GetDowntimePenaltyCostIntegralSensitive(lowerLimit, interval));
                }
                if (this.HasPatchContinues)
                {
                    // The patch-continue model receives this study's survival functions as
                    // delegates before its failure density is integrated. This assignment must
                    // come first, because the density integral calls those functions.
                    this.PatchContinues.GetSurvivalProbability = this.GetSurvivalProbability;
                    this.PatchContinues.GetSurvivalProbabilitySensitive = this.GetSurvivalProbabilitySensitive;

                    result.FailureDensity.Reset(this.PatchContinues.GetFailureDensityIntegralSensitive(lowerLimit, interval));

                    result.PatchContinueCosts.DirectCost.Reset(this.PatchContinues.GetDirectCostIntegralSensitive(lowerLimit, interval));
                    result.PatchContinueCosts.PerOccasionPenaltyCost.Reset(this.PatchContinues.GetPerOccasionPenaltyCostIntegralSensitive(lowerLimit, interval));
                    result.PatchContinueCosts.DowntimePenaltyCost.Reset(this.PatchContinues.GetDowntimePenaltyCostIntegralSensitive(lowerLimit, interval));
                }

            }
            if (this.HasOperatingCosts)
            {
                // Operating cost is integrated through a CombinedCurve built from the point and
                // sensitive operating cost functions. Falling performance below is handled the
                // same way.
                result.OperatingCosts.Reset(new CombinedCurve(this.GetOperatingCost, this.GetOperatingCostSensitive).IntegralOfSensitive(lowerLimit, interval));
            }
            if (this.HasFallingPerformanceCashflows)
            {
                result.FallingPerformanceCosts.Reset(new CombinedCurve(this.GetFallingPerformanceCost, this.GetFallingPerformanceCostSensitive).IntegralOfSensitive(lowerLimit, interval));
            }

            return result;
        }

        /// <summary>
        /// The STAMP Mode integral calculation method.
        /// </summary>
        /// <remarks>
        /// Uses already calculated results from the smaller (previous) intervals to speed up the numerical integartion of the
        /// cost and reliability functions based on STAMP mode probabilities.
        /// </remarks>
        /// <param name="interval">A given interval</param>
        /// <returns>A cost result structure containing integral values at the given interval based on STAMP probabilities.</returns>
        private MaintenanceResultsEntryDetached CalculateStAMPModeIntegrals(double interval, DecisionNonFinancial nf = null)
        {
            // This is the StAMP counterpart of the cached lookup. It uses ageModeIntegralsStamp
            // and passes nf to each integration.
            MaintenanceResultsEntryDetached result;

            //since this is the first age mode calulation, just need a fresh integral calc
            if (this.ageModeIntegralsStamp == null || this.ageModeIntegralsStamp.Count < 1)
            {
                result = this.CalculateStAMPModeIntegrals(0, interval, nf);
            }
            else
            {
                // The selection rule is the same as in age mode: the last stored entry whose key
                // is more than a tenth of a step below the interval.
                MaintenanceResultsEntryDetached lastResult = this.ageModeIntegralsStamp.Where(r => r.Key + (this.calculationIntervalsStep / 10) < interval).LastOrDefault().Value;

                //as a fall back to the preintegral calc (this should never happen)
                if (lastResult == null)
                {
                    // A null Value from the default pair means there is no usable entry, so the
                    // range from zero is integrated.
                    result = this.CalculateStAMPModeIntegrals(0, interval, nf);
                }
                else
                {
                    //using the previous value of integral for quick integral of new interval (this is the faster method)
                    result = this.CalculateStAMPModeIntegrals(lastResult.Interval, interval, nf);
                }
            }

            // No values from lastResult are added on this path. It only supplies the lower limit,
            // and the stored entry is exactly what the three-argument call returned.
            this.ageModeIntegralsStamp.Add(interval, result);
            return result;
        }

        #endregion
    }

    #endregion
}
