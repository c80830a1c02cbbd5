/*
 * Computes inspection results over a set of intervals: probabilities of operational failure and
 * failure on demand, time in a hidden failed state, achieved life, survival, and costs read from
 * the study's curves. Calculate derives integration limits from the prediction and hidden-failure
 * inputs, builds the intervals, and for each calls IntegrationOfFourFunctions, which walks Simpson
 * panels through PerformStep and CalculateFunctions down to the density and tail helpers. Fields
 * set by Calculate or at the first integration point feed those helpers, so that call order
 * matters. A final pass keeps failure probability and achieved life from falling as intervals
 * grow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Inspection
{
    internal class InspectionCalc
    {
        #region Class Variables

        /// <summary>
        /// Set in Calculate, only when monitoring is on, to PNormalQ of the negated gap between
        /// FailureMean and CalcDeteriorationStart over the combined deviation; FncPDistFail divides
        /// every density by it, so Calculate must set it before any integration runs.
        /// </summary>
        private double sngProbOfFailAboveDetStart;
        /// <summary>
        /// Reset to 0 by Calculate and filled through CalcMuSigma, so it stays 0 when monitoring is
        /// off; PCalcPDistFailPt multiplies it by the elapsed time to cap the highest level it
        /// integrates over.
        /// </summary>
        private double sngEMinus6Rate;
        /// <summary>
        /// Set per interval inside Calculate's loop from FailureFinding.GetProbabilityTau, before
        /// that interval is integrated; FProbOfBeingFailed2 reads it, so every hidden-failure value
        /// belongs to the interval in progress. It stays 0 when hidden-failure finding is off.
        /// </summary>
        private double sngPtau;
        private InspectionStudyS inspectionStudy;
        /// <summary>
        /// Time at which the next IntegrateF3 panel starts; CalculateFunctions resets it to 0 on
        /// the first point of each integration and IntegrateF3 advances it to each time it
        /// evaluates, so each call integrates only the gap since the previous call.
        /// </summary>
        private double Lastpoint2;
        /// <summary>
        /// Running integral of Y accumulated by IntegrateF3 since the first point; sumsofarStat
        /// holds the same for YStat. Both are cleared only when IntegrateF3 sees the first-point
        /// flag or a non-positive time with that flag.
        /// </summary>
        private double sumsofar;
        private double sumsofarStat;
        /// <summary>
        /// Y and YStat at the last time IntegrateF3 evaluated, reused as the left-end values of its
        /// next panel. CalculateFunctions declares locals with these names, which hide the fields
        /// there, so only IntegrateF3 touches them.
        /// </summary>
        private double Y;
        private double YStat;

        #endregion

        #region Class Properties

        public InspectionStudyS InspectionStudyS
        {
            get
            { return inspectionStudy; }
            set
            { inspectionStudy = value; }
        }

        /// <summary>
        /// Raised by the levelling pass at the end of Calculate whenever an entry had to be lifted
        /// or clamped. Nothing in this class sets it back to false, so on a reused instance it also
        /// reflects earlier calls.
        /// </summary>
        internal bool probabilityOfOperationalFailureLevelled = false;
        internal bool ProbabilityOfOperationalFailureLevelled
        {
            get { return probabilityOfOperationalFailureLevelled; }
            set { probabilityOfOperationalFailureLevelled = value; }
        }

        /// <summary>
        /// Interval of the first entry, in ascending order, that the levelling pass changed; it is
        /// written only while still 0, and Calculate does not clear it either.
        /// </summary>
        internal double probabilityOfOperationalFailureLevelledFromInterval = 0;
        internal double ProbabilityOfOperationalFailureLevelledFromInterval
        {
            get { return probabilityOfOperationalFailureLevelledFromInterval; }
            set { probabilityOfOperationalFailureLevelledFromInterval = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Keeps the study whose inputs, sub-objects and cost curves every calculation reads
        /// through the InspectionStudyS property.
        /// </summary>
        public InspectionCalc(InspectionStudyS inspectionStudy)
        {
            this.InspectionStudyS = inspectionStudy;
        }

        #endregion

        #region Calculation Functions

        /// <summary>
        /// Runs the calculation with the extra points around opportunity-affected intervals
        /// included.
        /// </summary>
        public List<InspectionResultsEntryS> Calculate()
        {
            return this.Calculate(true);
        }

        /// <summary>
        /// Returns one result entry per distinct interval, in ascending order. Along the way it
        /// changes the study: creates FailurePrediction when null, zeros two of its calculated
        /// values, runs PreCalculate and, when monitoring, the prediction set-up and
        /// post-calculation. Passing false for includeAllGraphPoints skips only the neighbours a
        /// tenth of a step either side of intervals whose opportunity cost fraction is not 1.
        /// </summary>
        public List<InspectionResultsEntryS> Calculate(bool includeAllGraphPoints)
        {
            // Local Variables
            double sngTmpC = 0;
            double sngFurtherDetect = 0;

            double EOfT = 0;            // Deterioration X Co-ordinate
            double topLimit = 1E+20;

            double sngR = 0;            // Intergral of Prob of Failure
            double sngStatErrorR = 0;
            double sngAAL = 0;
            double sngSurviving = 0;
            double Mu = 0;
            double Sigma = 0;
            double SDComb = 0;          // Combined standard Deviation
            double StartPoint = 0;      // Starting Interval
            double firstLimit = 0;
            double midLimit = 0;
            double stepSizeFromStart = 0;
            double stepSizeFromFirstLimit = 0;
            double stepSizeFromMidLimit = 0;
            double ProbOfHiddenFailureAtTau = 0;     
            double IntCOFBFailedOfHidden = 0;              
            double sngIntRFAreaOfHidden = 0;

            // Reset on every call so values from an earlier study on this instance never reach the
            // helpers; each stays 0 unless set further on.
            sngProbOfFailAboveDetStart = 0;
            sngEMinus6Rate = 0;
            sngPtau = 0;

            //Initialise important variables
            if (this.InspectionStudyS.FailurePrediction == null)
            {
                // Created when missing because the first-limit formula further on reads
                // FailureMean and CalcCombinedStandardDeviation from it even when monitoring is
                // off.
                this.InspectionStudyS.FailurePrediction = new FailurePredictionS();
            }

            // Cleared before PreCalculate so nothing left from an earlier run feeds the limits
            // below.
            this.InspectionStudyS.FailurePrediction.CalcCombinedStandardDeviation = 0;
            this.InspectionStudyS.FailurePrediction.CalcDeteriorationStart = 0;

            List<InspectionResultsEntryS> calcResults = new List<InspectionResultsEntryS>();

            //Perform PreCalc
            this.InspectionStudyS.PreCalculate();

            //Calculate Inputs
            if (this.InspectionStudyS.HasMonitoringToPredictFailure)
            {
                // InitialiseCalculate runs before CalcMuSigma, which receives Mu, Sigma, SDComb
                // and sngEMinus6Rate by reference; the tail probability below standardises with
                // CalcCombinedStandardDeviation rather than the SDComb just returned.
                this.InspectionStudyS.FailurePrediction.InitialiseCalculate();

                //Determine if theoretically deterioation could exceed failure limit
                                
                this.InspectionStudyS.FailurePrediction.CalcMuSigma(ref Mu, ref Sigma, ref SDComb, ref sngEMinus6Rate);
                // Example: FailureMean 10, deterioration start 4 and combined deviation 2 give
                // PNormalQ(-3).
                sngProbOfFailAboveDetStart = PNormalQ(-(this.InspectionStudyS.FailurePrediction.FailureMean - this.InspectionStudyS.FailurePrediction.CalcDeteriorationStart) / this.InspectionStudyS.FailurePrediction.CalcCombinedStandardDeviation);

                // Gap from the deterioration start to six combined deviations below FailureMean,
                // divided by SafeExponent(Mu + 6 Sigma), the rate term six log-scale deviations
                // up. It becomes the integration start, capped per interval at half the interval,
                // and the span before it enters AverageAchievedLife in full.
                EOfT = (
                    this.InspectionStudyS.FailurePrediction.FailureMean - 6 * this.InspectionStudyS.FailurePrediction.CalcCombinedStandardDeviation - this.InspectionStudyS.FailurePrediction.CalcDeteriorationStart)
                    / MathTools.SafeExponent(Mu + 6 * Sigma);
            }

            //Find Speed Result
            if (this.InspectionStudyS.HasFindingHiddenFailures)
            {
                // Derives the flat failure probability and graph defaults first, since
                // calFailureFindingTopLimit reads them further on; the factor zeroed here is
                // recomputed there, and EOfT is forced to 0 so integration starts at time zero.
                this.calculateFailureFindingInputs();
                this.InspectionStudyS.FailureFindingProbFactor = 0;
                EOfT = 0.00;
            }

            // First limit: gap from the start to one combined deviation below FailureMean over
            // SafeExponent(Mu + Sigma). With monitoring off, Mu and Sigma stay 0 and the divisor
            // is SafeExponent(0).
            sngTmpC = (this.InspectionStudyS.FailurePrediction.FailureMean - this.InspectionStudyS.FailurePrediction.CalcCombinedStandardDeviation - this.InspectionStudyS.FailurePrediction.CalcDeteriorationStart) / MathTools.SafeExponent(Mu + Sigma);

            // A start already past the target level gives a negative time; clamping keeps both the
            // start and the first limit at or above zero.
            if (EOfT < 0) EOfT = 0;
            if (sngTmpC < 0) sngTmpC = 0;

            // Effectively unbounded; when no block below lowers it, each interval's cap at
            // timeCalc makes the integration run to the interval itself.
            topLimit = 1E+20;

            if (this.InspectionStudyS.HasMonitoringToPredictFailure)
            {
                // Top limit: time to reach two combined deviations above FailureMean at the slow
                // rate term SafeExponent(Mu - 2 Sigma).
                topLimit = (this.InspectionStudyS.FailurePrediction.FailureMean + 2 * this.InspectionStudyS.FailurePrediction.CalcCombinedStandardDeviation - this.InspectionStudyS.FailurePrediction.CalcDeteriorationStart) / MathTools.SafeExponent(Mu - 2 * Sigma);
                // Math.Exp(Mu + Sigma²/2) is the mean of a quantity whose logarithm has mean Mu
                // and deviation Sigma, so this is the time to close the gap to FailureMean at the
                // mean rate; it becomes the mid limit. Example: gap 10, Mu 0, Sigma 1 give 10 /
                // 1.6487, about 6.07.
                sngFurtherDetect = (this.InspectionStudyS.FailurePrediction.FailureMean - this.InspectionStudyS.FailurePrediction.CalcDeteriorationStart) / Math.Exp(Mu + Math.Pow(Sigma, 2) / 2);
                if (this.InspectionStudyS.FailurePrediction.DeteriorationRandomInitiation == true)
                {
                    // With random initiation the top limit is lengthened by 6.9 /
                    // DeteriorationInitiationFrequency; a frequency of 0.1 adds 69.
                    topLimit = topLimit + 6.9 / this.InspectionStudyS.FailurePrediction.DeteriorationInitiationFrequency;
                }
            }

            if (this.InspectionStudyS.HasFindingHiddenFailures)
            {
                // calFailureFindingTopLimit also sets FailureFindingProbFactor on the study.
                // firstLimit here only serves to raise sngTmpC below; the interval loop overwrites
                // it.
                double newTopLimit = this.calFailureFindingTopLimit();
                firstLimit = newTopLimit;

                // Keeps whichever top limit is smaller, so hidden-failure finding can only shorten
                // the integration.
                if (topLimit > newTopLimit)
                {
                    topLimit = newTopLimit;
                }

                // Without monitoring sngFurtherDetect is still 0, so the mid limit takes the top
                // limit and the last segment has zero length.
                if (sngFurtherDetect == 0)
                {
                    sngFurtherDetect = topLimit;
                }

                // Raises the first limit to at least the hidden-failure limit, e.g. 3 becomes 8
                // when that limit is 8.
                if (sngTmpC < firstLimit)
                {
                    sngTmpC = firstLimit;
                }
            }

            // Fix errors when close to 6 decimal precision
            sngTmpC = Math.Round(sngTmpC, 7);
            sngFurtherDetect = Math.Round(sngFurtherDetect, 7);
            topLimit = Math.Round(topLimit, 7);

            // Decimal keys from doubles: Convert.ToDecimal(double) keeps at most 15 significant
            // digits, so 0.1 + 0.2 (0.30000000000000004) and 0.3 share one key. Through
            // AddCalcInterval the first type stored for a key wins.
            Dictionary<decimal, InspectionResultsTypeEnum> calcIntervals = new Dictionary<decimal, InspectionResultsTypeEnum>();

            // Made ability to graph Inspection intervals in decimal places
            for (double i = this.InspectionStudyS.CalculationStartInterval; i <= this.InspectionStudyS.CalculationStartInterval + (this.InspectionStudyS.CalculationIntervalStep * this.InspectionStudyS.NumberOfIntervals); i += this.InspectionStudyS.CalculationIntervalStep)
            {
                // Both ends are inclusive, so start 0, step 5 and 4 intervals give the Basic
                // points 0, 5, 10, 15 and 20.
                AddCalcInterval(calcIntervals, i, InspectionResultsTypeEnum.Basic);
            }

            // Grid bounds passed to AddExtraGraphPoints to judge whether a point lies off the
            // grid.
            double minTimecalc = this.InspectionStudyS.CalculationStartInterval;
            double maxTimecalc = this.InspectionStudyS.CalculationStartInterval + (this.InspectionStudyS.CalculationIntervalStep * this.InspectionStudyS.NumberOfIntervals);

            if (this.InspectionStudyS.CurrentInterval.HasValue)
            {
                // Current, predicted, preferred shine and maximum-constraint intervals join as
                // Basic even off the grid, each with half-step neighbours when
                // AddExtraGraphPoints' condition holds; a key already present keeps its earlier
                // type.
                AddCalcInterval(calcIntervals, this.InspectionStudyS.CurrentInterval.Value, InspectionResultsTypeEnum.Basic);
                AddExtraGraphPoints(calcIntervals, this.InspectionStudyS.CurrentInterval.Value, minTimecalc, maxTimecalc);
            }

            if (this.InspectionStudyS.PredictedInterval.HasValue)
            {
                AddCalcInterval(calcIntervals, this.InspectionStudyS.PredictedInterval.Value, InspectionResultsTypeEnum.Basic);
                AddExtraGraphPoints(calcIntervals, this.InspectionStudyS.PredictedInterval.Value, minTimecalc, maxTimecalc);
            }

            if (this.InspectionStudyS.HasShine)
            {
                // A missing or non-positive preferred interval adds nothing; the same holds for
                // MaxInterval below.
                if (this.InspectionStudyS.PreferredIntervalForShine.HasValue && this.InspectionStudyS.PreferredIntervalForShine.Value > 0)
                {
                    AddCalcInterval(calcIntervals, this.InspectionStudyS.PreferredIntervalForShine.Value, InspectionResultsTypeEnum.Basic);
                    AddExtraGraphPoints(calcIntervals, this.InspectionStudyS.PreferredIntervalForShine.Value, minTimecalc, maxTimecalc);
                }
            }

            if (this.InspectionStudyS.HasConstraints)
            {
                if (this.InspectionStudyS.MaxInterval.HasValue && this.InspectionStudyS.MaxInterval > 0)
                {
                    AddCalcInterval(calcIntervals, this.InspectionStudyS.MaxInterval.Value, InspectionResultsTypeEnum.Basic);
                    AddExtraGraphPoints(calcIntervals, this.InspectionStudyS.MaxInterval.Value, minTimecalc, maxTimecalc);
                }
            }

            if (this.InspectionStudyS.OpportunityInterval.HasValue && this.InspectionStudyS.OpportunityInterval > 0)
            {
                // Passes the grid end; the helper adds one more step, so fractions reach just past
                // the grid. Its types are kept unless the key already exists.
                Dictionary<double, InspectionResultsTypeEnum> oppTimecalcs = this.GetOpportunityIntervalFractionIntervals(minTimecalc + (this.InspectionStudyS.CalculationIntervalStep * this.InspectionStudyS.NumberOfIntervals));
                foreach (double opp in oppTimecalcs.Keys)
                {
                    AddCalcInterval(calcIntervals, opp, oppTimecalcs[opp]);
                }
            }

            if (this.InspectionStudyS.OpportunityInterval.HasValue && this.InspectionStudyS.OpportunityInterval > 0 && includeAllGraphPoints == true)
            {
                // ToList takes a snapshot because AddCalcInterval adds keys to calcIntervals
                // inside this loop, and enumerating a Dictionary while it changes throws
                // InvalidOperationException; skipping OtherExtra entries stops neighbours being
                // given neighbours of their own.
                foreach (KeyValuePair<decimal, InspectionResultsTypeEnum> i in calcIntervals.Where(ci => ci.Value != InspectionResultsTypeEnum.OtherExtra).ToList())
                {
                    // Only intervals whose opportunity cost fraction is not exactly 1 get
                    // neighbours a tenth of a step either side, the lower one only when not
                    // negative; with step 5, interval 12 adds 11.5 and 12.5.
                    if (OpportunityUtilities.GetOpportunityCostFraction(Convert.ToDouble(i.Key), this.InspectionStudyS.OpportunityInterval, false) != 1)
                    {
                        AddCalcInterval(calcIntervals, Convert.ToDouble(i.Key) + (this.InspectionStudyS.CalculationIntervalStep / 10), InspectionResultsTypeEnum.OtherExtra);
                        if (Convert.ToDouble(i.Key) - (this.InspectionStudyS.CalculationIntervalStep / 10) >= 0)
                        {
                            AddCalcInterval(calcIntervals, Convert.ToDouble(i.Key) - (this.InspectionStudyS.CalculationIntervalStep / 10), InspectionResultsTypeEnum.OtherExtra);
                        }
                    }
                }
            }
            
            // Intervals are processed in ascending decimal order, so results are built in that
            // order too.
            foreach (decimal i in calcIntervals.Keys.OrderBy(k => k))
            {
                double timeCalc = Convert.ToDouble(i);

                InspectionResultsEntryS newCalcResult = new InspectionResultsEntryS(calcIntervals[i]);

                //Determine minimum and maximum limits
                double loopTopLimit = topLimit;
                // Each limit is capped at timeCalc so no segment passes the interval, and
                // firstLimit is kept at or below the top limit. Example: topLimit 40,
                // sngFurtherDetect 25, sngTmpC 10, EOfT 4 and timeCalc 20 give top 20, mid 20,
                // first 10 and start 4.
                if (loopTopLimit > timeCalc) loopTopLimit = timeCalc;

                midLimit = sngFurtherDetect;
                if (midLimit > timeCalc) midLimit = timeCalc;

                firstLimit = sngTmpC;
                if (firstLimit > timeCalc) firstLimit = timeCalc;
                if (loopTopLimit < firstLimit) firstLimit = loopTopLimit;

                StartPoint = EOfT;
                if (StartPoint > (timeCalc / 2)) StartPoint = timeCalc / 2;

                // Fixed panel counts: 50 on the first segment and 20 on each of the other two.
                // Continuing the example, steps are (10 - 4) / 50 = 0.12, (20 - 10) / 20 = 0.5 and
                // 0.
                stepSizeFromStart = (firstLimit - StartPoint) / 50;
                stepSizeFromFirstLimit = (midLimit - firstLimit) / 20;
                stepSizeFromMidLimit = (loopTopLimit - midLimit) / 20;

                if (this.InspectionStudyS.HasFindingHiddenFailures)
                {
                    // Must be set before integration, since FProbOfBeingFailed2 reads sngPtau at
                    // every evaluated time.
                    sngPtau = this.InspectionStudyS.FailureFinding.GetProbabilityTau(timeCalc);
                }

                //call integration of four combined functions
                this.IntegrationOfFourFunctions(ref sngR, ref sngStatErrorR, ref IntCOFBFailedOfHidden, ref sngAAL,
                    ref sngIntRFAreaOfHidden, ref ProbOfHiddenFailureAtTau, ref sngSurviving, ref StartPoint, ref firstLimit, ref midLimit, ref loopTopLimit,
                    ref stepSizeFromStart, ref stepSizeFromFirstLimit, ref stepSizeFromMidLimit);

                // These two integrals are clamped at zero before storing; the other outputs are
                // stored as returned.
                if (sngR < 0) sngR = 0;
                if (IntCOFBFailedOfHidden < 0) IntCOFBFailedOfHidden = 0;

                //Populate Results
                newCalcResult.Interval = timeCalc;
                // IntegrationOfFourFunctions returns by position: sngR is the operational-failure
                // integral, sngStatErrorR the failure-on-demand integral, IntCOFBFailedOfHidden
                // the permissible-limit integral, sngAAL the start point plus the joint-survival
                // integral, sngIntRFAreaOfHidden the failed-state probability at the top limit,
                // ProbOfHiddenFailureAtTau that probability's integral and sngSurviving the joint
                // survival at the top limit.
                newCalcResult.ProbabilityOfOperationalFailure = sngR;
                newCalcResult.ProbabilityOfFindingOutsideLimits = IntCOFBFailedOfHidden;
                // The failure-on-demand integral averaged over achieved life; when sngAAL is 0 the
                // double division gives NaN or infinity, not an exception.
                newCalcResult.ProbabilityOfFailureOnDemand = sngStatErrorR / sngAAL;
                newCalcResult.ProbabilityInFailedState = sngIntRFAreaOfHidden;
                // Integral of the failed-state probability from the start point to the top limit,
                // divided by the interval length; FractionalDeadTime takes the same value.
                newCalcResult.ProbabilityInFailedStateMean = ProbOfHiddenFailureAtTau / timeCalc;
                newCalcResult.FractionalDeadTime = newCalcResult.ProbabilityInFailedStateMean;
                newCalcResult.AverageAchievedLife = sngAAL;
                newCalcResult.ProportionSurviving = sngSurviving;
                newCalcResult.BroughtForwardFactor = 1;
                newCalcResult.PresentValueOfRemainingCycle = 1;

                //Populate Costs
                PopulateResultsCosts(newCalcResult);

                calcResults.Add(newCalcResult);
            }

            // If  Survivor['probability of operational failure'] is less than it was from interval to interval, make it the same as the greater one.  
            // Do the same for the survival probability and the average achieved interval
            // Note: no need to do it for Other R Graph points because these are always higher probability of operational failure than their counterparts
            // Nor for OppIntervals as these calcs are linked to the non opp interval ones.
            double lastProbabilityOfOperationalFailure = 0;
            double lastAverageAchievedInterval = 0;

            // Walks every entry in interval order, whatever its result type, and lifts any
            // operational-failure probability or achieved life that fell below the running
            // maximum, clamping negative survival to 0. Example: probabilities 0.10, 0.30, 0.25,
            // 0.40 become 0.10, 0.30, 0.30, 0.40, and the third entry's interval is recorded.
            foreach (InspectionResultsEntryS s in calcResults.OrderBy(r => r.Interval))
            {
                if (s.ProbabilityOfOperationalFailure >= lastProbabilityOfOperationalFailure)
                {
                    lastProbabilityOfOperationalFailure = s.ProbabilityOfOperationalFailure;
                }
                else
                {
                    s.ProbabilityOfOperationalFailure = lastProbabilityOfOperationalFailure;
                    this.ProbabilityOfOperationalFailureLevelled = true;
                    if (this.ProbabilityOfOperationalFailureLevelledFromInterval == 0)
                    {
                        this.ProbabilityOfOperationalFailureLevelledFromInterval = s.Interval;
                    }
                }

                // Only negative survival is touched; unlike the other two values it is not held to
                // a running bound.
                if (s.ProportionSurviving < 0)
                {
                    s.ProportionSurviving = 0;
                    this.ProbabilityOfOperationalFailureLevelled = true;
                    if (this.ProbabilityOfOperationalFailureLevelledFromInterval == 0)
                    {
                        this.ProbabilityOfOperationalFailureLevelledFromInterval = s.Interval;
                    }
                }

                //Average achieved interval
                if (s.AverageAchievedLife >= lastAverageAchievedInterval)
                {
                    lastAverageAchievedInterval = s.AverageAchievedLife;
                }
                else
                {
                    s.AverageAchievedLife = lastAverageAchievedInterval;
                    this.ProbabilityOfOperationalFailureLevelled = true;
                    if (this.ProbabilityOfOperationalFailureLevelledFromInterval == 0)
                    {
                        this.ProbabilityOfOperationalFailureLevelledFromInterval = s.Interval;
                    }
                }
            }

            //Perform PostCalc
            if (this.InspectionStudyS.HasMonitoringToPredictFailure)
            {
                // Runs after every interval, pairing with InitialiseCalculate at the start.
                this.InspectionStudyS.FailurePrediction.PostCalculate();
            }

            return calcResults;
        }

        #region Intervals


        #region Intervals

        /// <summary>
        /// Converts to a decimal key and adds only if absent, so the first caller to add an
        /// interval fixes its result type, e.g. a Basic grid point stays Basic when an opportunity
        /// fraction lands on it.
        /// </summary>
        private void AddCalcInterval(Dictionary<decimal, InspectionResultsTypeEnum> calcIntervals, double interval, InspectionResultsTypeEnum resultType)
        {
            if (!calcIntervals.ContainsKey(Convert.ToDecimal(interval)))
            {
                calcIntervals.Add(Convert.ToDecimal(interval), resultType);
            }
        }

        private void AddExtraGraphPoints(Dictionary<decimal, InspectionResultsTypeEnum> calcIntervals, double interval, double minTimecalc, double maxTimecalc)
        {
            // Neighbours are added only when the interval plus a step lies below the grid start,
            // or when the study's current or predicted interval lies more than a step beyond the
            // grid end; the second test looks at those two intervals, not the one passed in.
            // Example: grid 0 to 20 with step 5 and current interval 30 adds 27.5 and 32.5.
            if (interval + this.InspectionStudyS.CalculationIntervalStep < minTimecalc || (this.InspectionStudyS.CurrentInterval.HasValue && this.InspectionStudyS.CurrentInterval.Value - this.InspectionStudyS.CalculationIntervalStep > maxTimecalc) || (this.InspectionStudyS.PredictedInterval.HasValue && this.InspectionStudyS.PredictedInterval.Value - this.InspectionStudyS.CalculationIntervalStep > maxTimecalc))
            {
                AddCalcInterval(calcIntervals, interval + (this.InspectionStudyS.CalculationIntervalStep / 2), InspectionResultsTypeEnum.OtherExtra);
                // The lower neighbour is added only when half a step is less than the interval, so
                // it stays above zero.
                if (this.InspectionStudyS.CalculationIntervalStep / 2 < interval)
                {
                    AddCalcInterval(calcIntervals, interval - (this.InspectionStudyS.CalculationIntervalStep / 2), InspectionResultsTypeEnum.OtherExtra);
                }
            }
        }

        /// <summary>
        /// Builds opportunity-related intervals: quarter and third multiples of OpportunityInterval
        /// from the start interval up to one step past maxResultInterval, then neighbours a tenth
        /// of a step either side. Keys are doubles rounded to 10 places and compared exactly, so a
        /// third landing on a quarter is stored once with its quarter type.
        /// </summary>
        private Dictionary<double, InspectionResultsTypeEnum> GetOpportunityIntervalFractionIntervals(double maxResultInterval)
        {
            double maxInterval = maxResultInterval + this.InspectionStudyS.CalculationIntervalStep;
            Dictionary<double, InspectionResultsTypeEnum> returnItems = new Dictionary<double, InspectionResultsTypeEnum>();

            // Missing or zero OpportunityInterval returns empty; a zero increment would also keep
            // the loops below from ever ending.
            if (!this.InspectionStudyS.OpportunityInterval.HasValue || this.InspectionStudyS.OpportunityInterval.Value == 0)
            {
                return returnItems;
            }

            //Quarter fractions
            for (double i = this.InspectionStudyS.OpportunityInterval.Value / 4; i < maxInterval; i += this.InspectionStudyS.OpportunityInterval.Value / 4)
            {
                // Round results to remove processing rounding errors
                double val = Math.Round(i, 10);
                // Values below CalculationStartInterval are dropped, e.g. start 5 with opportunity
                // 8 drops the quarters 2 and 4.
                if (val >= this.InspectionStudyS.CalculationStartInterval)
                {

                    if (returnItems.Keys.Contains(val) == false)
                    {
                        // Whole multiples of OpportunityInterval get their own type; the test uses
                        // the running value i, not the rounded val. With OpportunityInterval 8,
                        // the quarters 2, 4, 6 are fractions and 8, 16 are multiples.
                        if (i % this.InspectionStudyS.OpportunityInterval.Value == 0)
                        {
                            returnItems.Add(val, InspectionResultsTypeEnum.ExtraOportunityAndMultiple);
                        }
                        else
                        {
                            returnItems.Add(val, InspectionResultsTypeEnum.ExtraOportunityFractions);
                        }
                    }
                }
            }

            //Third fractions
            for (double i = this.InspectionStudyS.OpportunityInterval.Value / 3; i < maxInterval; i += this.InspectionStudyS.OpportunityInterval.Value / 3)
            {
                // Round results to remove processing rounding errors
                double val = Math.Round(i, 10);
                if (val >= this.InspectionStudyS.CalculationStartInterval)
                {

                    if (returnItems.Keys.Contains(val) == false)
                    {
                        // With OpportunityInterval 12, the thirds 4 and 8 are added as fractions,
                        // while 12 already exists from the quarters and keeps its multiple type.
                        returnItems.Add(val, InspectionResultsTypeEnum.ExtraOportunityFractions);
                    }
                }
            }

            // Add in 'ExtraValue' intervals above and below each extra val to increase smootheness
            AddExtraIntervals(returnItems, returnItems.Keys.ToArray<double>(), 10);
            
            return returnItems;
        }

        #endregion

        #region Grouped Calcs

        /// <summary>
        /// For each value in currentIntervals adds the points CalculationIntervalStep / smothens
        /// above and below as OtherExtra unless present; currentIntervals must not be a live view
        /// of extraIntervals' keys, since the dictionary grows inside the loop. With step 5 and
        /// smothens 10, 8 adds 7.5 and 8.5.
        /// </summary>
        private void AddExtraIntervals(Dictionary<double, InspectionResultsTypeEnum> extraIntervals, IEnumerable<double> currentIntervals, double smothens)
        {
            foreach (double s in currentIntervals)
            {
                if (extraIntervals.Keys.Contains(s + (InspectionStudyS.CalculationIntervalStep / smothens)) == false)
                {
                    extraIntervals.Add(s + (InspectionStudyS.CalculationIntervalStep / smothens), InspectionResultsTypeEnum.OtherExtra);
                }

                if (extraIntervals.Keys.Contains(s - (InspectionStudyS.CalculationIntervalStep / smothens)) == false)
                {
                    extraIntervals.Add(s - (InspectionStudyS.CalculationIntervalStep / smothens), InspectionResultsTypeEnum.OtherExtra);
                }
            }
        }

        #endregion

        #region Results Populate

        /// <summary>
        /// Fills cost fields from the study's curves at the entry's interval: inspection costs
        /// always, failure-finding costs when hidden-failure finding is on, and prediction costs
        /// when monitoring is on, with permissible-limit costs only when the prediction has both a
        /// permissible limit and costs for passing it.
        /// </summary>
        internal void PopulateResultsCosts(InspectionResultsEntryS resultEntry)
        {
            resultEntry.InspectionDirectCostResult = this.InspectionStudyS.DirectCostsCurve.YValue(resultEntry.Interval);
            
            if (this.InspectionStudyS.OpportunityAffectsPerOccasion)
            {
                // When opportunities affect per-occasion costs, the penalty cost is scaled by the
                // opportunity cost fraction at this interval; a fraction of 0.5 halves it.
                resultEntry.InspectionPenaltyCostResult = this.InspectionStudyS.PenaltyCostsCurve.YValue(resultEntry.Interval) * OpportunityUtilities.GetOpportunityCostFraction(resultEntry.Interval, this.InspectionStudyS.OpportunityInterval, false);
            }
            else
            {
                resultEntry.InspectionPenaltyCostResult = this.InspectionStudyS.PenaltyCostsCurve.YValue(resultEntry.Interval);
            }

            if (this.InspectionStudyS.OpportunityAffectsDowntime)
            {
                // The same fraction scales downtime cost and duration together when opportunities
                // affect downtime.
                resultEntry.InspectionDowntimeCostResult = this.InspectionStudyS.DowntimePenaltyCostsCurve.YValue(resultEntry.Interval) * OpportunityUtilities.GetOpportunityCostFraction(resultEntry.Interval, this.InspectionStudyS.OpportunityInterval, false);
                resultEntry.InspectionDowntimeDurationResult = this.InspectionStudyS.DowntimePenaltyCostsCurve.DowntimeDuration(resultEntry.Interval) * OpportunityUtilities.GetOpportunityCostFraction(resultEntry.Interval, this.InspectionStudyS.OpportunityInterval, false);
            }
            else
            {
                resultEntry.InspectionDowntimeCostResult = this.InspectionStudyS.DowntimePenaltyCostsCurve.YValue(resultEntry.Interval);
                resultEntry.InspectionDowntimeDurationResult = this.InspectionStudyS.DowntimePenaltyCostsCurve.DowntimeDuration(resultEntry.Interval);
            }

            // Custom costs are copied as flat amounts, not read from a curve.
            resultEntry.InspectionCustomCostResult = this.InspectionStudyS.CustomCosts;
            
            //FF Costs
            if (this.InspectionStudyS.HasFindingHiddenFailures)
            {
                resultEntry.FFDirectCostResult = this.InspectionStudyS.FailureFinding.DirectCostsCurve.YValue(resultEntry.Interval);
                resultEntry.FFPenaltyCostResult = this.InspectionStudyS.FailureFinding.PenaltyCostsCurve.YValue(resultEntry.Interval);
                resultEntry.FFDowntimeCostResult = this.InspectionStudyS.FailureFinding.DowntimePenaltyCostsCurve.YValue(resultEntry.Interval);
                resultEntry.FFDowntimeDurationResult = this.InspectionStudyS.FailureFinding.DowntimePenaltyCostsCurve.DowntimeDuration(resultEntry.Interval);
                resultEntry.FFCustomCostResult = this.InspectionStudyS.FailureFinding.CustomCosts;
            }

            //FP Costs
            if (this.InspectionStudyS.HasMonitoringToPredictFailure)
            {
                resultEntry.FPOperationalDirectCostResult = this.InspectionStudyS.FailurePrediction.OperationalFailureDirectCostsCurve.YValue(resultEntry.Interval);
                resultEntry.FPOperationalPenaltyCostResult = this.InspectionStudyS.FailurePrediction.OperationalFailurePenaltyCostsCurve.YValue(resultEntry.Interval);
                resultEntry.FPOperationalDowntimeCostResult = this.InspectionStudyS.FailurePrediction.OperationalFailureDowntimePenaltyCostsCurve.YValue(resultEntry.Interval);
                resultEntry.FPOperationalDowntimeDurationResult = this.InspectionStudyS.FailurePrediction.OperationalFailureDowntimePenaltyCostsCurve.DowntimeDuration(resultEntry.Interval);

                if (this.InspectionStudyS.FailurePrediction.FailureHasPermissibleLimit && this.InspectionStudyS.FailurePrediction.FailureHasCostsIfPassingLimit)
                {
                    resultEntry.FPPermissibleLimitDirectCostResult = this.InspectionStudyS.FailurePrediction.PermissibleLimitDirectCostsCurve.YValue(resultEntry.Interval);
                    resultEntry.FPPermissibleLimitPenaltyCostResult = this.InspectionStudyS.FailurePrediction.PermissibleLimitPenaltyCostsCurve.YValue(resultEntry.Interval);
                    resultEntry.FPPermissibleLimitDowntimeCostResult = this.InspectionStudyS.FailurePrediction.PermissibleLimitDowntimePenaltyCostsCurve.YValue(resultEntry.Interval);
                    resultEntry.FPPermissibleLimitDowntimeDurationResult = this.InspectionStudyS.FailurePrediction.PermissibleLimitDowntimePenaltyCostsCurve.DowntimeDuration(resultEntry.Interval);
                }
            }
        }

        #endregion

        #endregion

        #region Inputs Failure Finding

        /// <summary>
        /// Sets FlatProbalility to ln((1 - IntroducedRisk) / (1 - FoundFailedPercentage / 100)) /
        /// FoundFailedByTime, the rate for which (1 - risk) times e to the minus rate-times-time
        /// equals 1 - pct/100. Example: risk 0 and 10% by time 2 give ln(1 / 0.9) / 2, about
        /// 0.0527. Zero GraphX and GraphY count as unset and get defaults.
        /// </summary>
        public void calculateFailureFindingInputs()
        {
            this.InspectionStudyS.FailureFinding.FlatProbalility = Math.Log((1 - this.InspectionStudyS.FailureFinding.IntroducedRisk) / (1 - (this.InspectionStudyS.FailureFinding.FoundFailedPercentage / 100))) / this.InspectionStudyS.FailureFinding.FoundFailedByTime;

            if (this.InspectionStudyS.FailureFinding.GraphX == 0)
            {
                // Default GraphX is start + step × (NumberOfIntervals - 1); with start 0, step 5
                // and 4 intervals that is 15, one step short of the grid end.
                this.InspectionStudyS.FailureFinding.GraphX = this.InspectionStudyS.CalculationStartInterval + (this.InspectionStudyS.CalculationIntervalStep * (this.InspectionStudyS.NumberOfIntervals - 1));
            }

            if (this.InspectionStudyS.FailureFinding.GraphY == 0)
            {
                this.InspectionStudyS.FailureFinding.GraphY = this.InspectionStudyS.FailureFinding.FlatProbalility;
            }
        }

        #endregion

        #region Calculation functions


        //---------Find the top limit for the calculation -----------//
        public double calFailureFindingTopLimit()
        {
            // Returns the time at which the accumulated integrand 1 - SafeExponent(-rate × t -
            // factor/3 × (t - GraphX)³) reaches 6.9 / RateCallOnSystem, stepping time up 5% at a
            // time; as a side effect it sets FailureFindingProbFactor on the study.
            double timeAxis;
            double probCoefficient;
            double interFailureAreaSum;
            double interFailureAreaNext;

            // With a reduced-risk period and percentage both positive the flat curve's own point
            // is used; otherwise GraphY is the rate and the start time is 0.01 / RateCallOnSystem
            // / FailureProbabilityFlatCurveY, e.g. 0.01 / 0.5 / 0.02 = 1.
            if (this.InspectionStudyS.FailureFinding.PeriodOfReducedRisk > 0 && this.InspectionStudyS.FailureFinding.ReductionInRiskPercentage > 0)
            {
                //If Failure Probability flat x & y are set
                interFailureAreaSum = this.InspectionStudyS.FailureFinding.FailureProbabilityFlatCurveY;
                interFailureAreaNext = this.InspectionStudyS.FailureFinding.FailureProbabilityFlatCurveX;
            }
            else
            {
                interFailureAreaSum = this.InspectionStudyS.FailureFinding.GraphY;
                interFailureAreaNext = 0.01 / this.InspectionStudyS.FailureFinding.RateCallOnSystem / this.InspectionStudyS.FailureFinding.FailureProbabilityFlatCurveY;
            }

            // Starting area; read with SafeExponent as the exponential, this is the integral of 1
            // - e^(-rate × t) from 0 to the start time.
            timeAxis = interFailureAreaNext - ((1 - MathTools.SafeExponent(-interFailureAreaSum * interFailureAreaNext)) / interFailureAreaSum);

            if (this.InspectionStudyS.FailureFinding.FoundFailedByTime - this.InspectionStudyS.FailureFinding.FailureProbabilityFlatCurveX > 0)
            {
                double tCoefficientMinus = (this.InspectionStudyS.FailureFinding.FlatProbalility * this.InspectionStudyS.FailureFinding.FoundFailedByTime) - (this.InspectionStudyS.FailureFinding.FailureProbabilityFlatCurveY * this.InspectionStudyS.FailureFinding.FoundFailedByTime);
                // Example: FlatProbalility 0.05, FlatCurveY 0.02, FoundFailedByTime 10 and
                // FlatCurveX 4 give 3 × 0.3 / 6³ = 0.9 / 216, about 0.00417; when
                // FoundFailedByTime is not past FlatCurveX the factor is 0 and the cubic term
                // drops out.
                this.InspectionStudyS.FailureFindingProbFactor = 3 * tCoefficientMinus / Math.Pow(this.InspectionStudyS.FailureFinding.FoundFailedByTime - this.InspectionStudyS.FailureFinding.FailureProbabilityFlatCurveX, 3);
            }
            else
            {
                this.InspectionStudyS.FailureFindingProbFactor = 0;
            }

            // first point above 99.9999995% levelled theoretically 2sd * 3 = 6sd = 99.9999995% for normal dist
            while (timeAxis < (6.9 / this.InspectionStudyS.FailureFinding.RateCallOnSystem))
            {
                probCoefficient = interFailureAreaSum;
                // Each pass grows the time by 5%, and next × 0.05 / 1.05 is exactly the width just
                // stepped (1 to 1.05 gives 0.05), so the area grows by the integrand at the new
                // right end times that width.
                interFailureAreaNext *= 1.05;
                timeAxis += (1 - MathTools.SafeExponent(-probCoefficient * interFailureAreaNext - (this.InspectionStudyS.FailureFindingProbFactor / 3) * Math.Pow(interFailureAreaNext - this.InspectionStudyS.FailureFinding.GraphX, 3))) * interFailureAreaNext * 0.05 / 1.05;

            }

            // Returns the time reached, not the accumulated area.
            return interFailureAreaNext;
        }


        #endregion

        #region Integration of 4 functions

        /// <summary>
        /// Integrates the four integrands from CalculateFunctions, plus the failed-state
        /// probability, with Simpson panels over three segments: start to first limit, first to
        /// mid, mid to top. Each segment takes whole fixed steps while they fit, then one closing
        /// step that lands on the limit. Outputs by position: integrals of operational failure,
        /// failure on demand and permissible-limit passing, achieved life, the last failed-state
        /// value, its integral, and the last joint survival.
        /// </summary>
        internal void IntegrationOfFourFunctions(ref double sngFP, ref double sngFD,
                                                       ref double sngFPPL, ref double sngAAL, ref double sngCFFD,
                                                       ref double sngIntegralCFFD, ref double sngR, ref double sngStartPoint,
                                                       ref double sngFirstLimit, ref double sngMidLimit, ref double sngTopLimit,
                                                       ref double sngFirstStepSize, ref double sngSecondStepSize,
                                                       ref double sngThirdStepSize)
        {
            //Parameters
            double sngMean = 0;                             // Mean and sigma of deterioration at start 
            double sngSigma = 0;                            // Mean and sigma of deterioration at start 
            double sngSDCOMB = 0;                           // Combined standard Deviation
            double sngLimit = 0;                            // Integration limit
            double sngStepSize = 0;                         // Step size for integration       
            bool booFirstPoint = false;

            //Calculated Variables
            double sngFPOne = 0;                            // Probability of failure at first plot
            double sngFDOne = 0;                            // Probability of No Failure Node First
            double sngFPPLOne = 0;                          // Probability Of passing Limit Second Plot
            double sngAALOne = 0;                           // Achieved Life First Node

            double sngSDComb2 = 0;

            if (this.InspectionStudyS.HasMonitoringToPredictFailure)
            {
                // Recomputed on every call, with sngEMinus6Rate passed by reference again;
                // downstream functions get CalcCombinedStandardDeviation as the combined
                // deviation, not the sngSDCOMB returned here.
                this.InspectionStudyS.FailurePrediction.CalcMuSigma(ref sngMean, ref sngSigma, ref sngSDCOMB, ref sngEMinus6Rate);
                sngSDComb2 = this.InspectionStudyS.FailurePrediction.CalcCombinedStandardDeviation;
            }

            sngFP = 0;
            sngFD = 0;
            sngFPPL = 0;
            // Achieved life starts at the start point, so the span before it counts as full
            // survival.
            sngAAL = sngStartPoint;

            sngIntegralCFFD = 0;

            double sngLoopAxes = sngStartPoint;

            sngLimit = sngFirstLimit;
            sngStepSize = sngFirstStepSize;
            booFirstPoint = true;
            // Seeds the left-end values at the start point with the first-point flag, which resets
            // Lastpoint2 and IntegrateF3's running sums; all later evaluations pass false.
            this.CalculateFunctions(sngLoopAxes, sngMean, sngSigma, sngSDComb2, booFirstPoint, ref sngFPOne, ref sngCFFD, ref sngFDOne, ref sngFPPLOne, ref sngAALOne);
            booFirstPoint = false;

            // Example: start 4, first limit 10 and step 0.12 give 49 full steps, then a closing
            // step of about 0.12.
            while (sngLoopAxes + sngStepSize < sngLimit)
            {
                this.PerformStep(ref sngLoopAxes, ref sngFPOne, ref sngFDOne, ref sngFPPLOne, ref sngAALOne, ref sngStepSize,                                // Inputs
                                   ref sngCFFD, ref sngMean, ref sngSigma, ref sngSDComb2, ref booFirstPoint,                                  // Inputs
                                   ref sngFP, ref sngFD, ref sngFPPL, ref sngAAL, ref sngIntegralCFFD);                           // Outputs
            }

            // make sure exactly at FirstLimit
            sngStepSize = sngLimit - sngLoopAxes;
            // The closing step equals the remainder, anything from a full step down to nothing, so
            // the segment ends at its limit and the next segment starts there.
            this.PerformStep(ref sngLoopAxes, ref sngFPOne, ref sngFDOne, ref sngFPPLOne, ref sngAALOne, ref sngStepSize,                             // Inputs
                               ref sngCFFD, ref sngMean, ref sngSigma, ref sngSDComb2, ref booFirstPoint,                               // Inputs
                               ref sngFP, ref sngFD, ref sngFPPL, ref sngAAL, ref sngIntegralCFFD);                        // Outputs


            // Second segment with its own step size; function values carry over from the first, so
            // nothing is re-evaluated at the join.
            sngStepSize = sngSecondStepSize;                // Set the stepsize for the midLimit
            sngLimit = sngMidLimit;


            while (sngLoopAxes + sngStepSize < sngLimit)
            {
                this.PerformStep(ref sngLoopAxes, ref sngFPOne, ref sngFDOne, ref sngFPPLOne, ref sngAALOne, ref sngStepSize,                                // Inputs
                                   ref sngCFFD, ref sngMean, ref sngSigma, ref sngSDComb2, ref booFirstPoint,                                  // Inputs
                                   ref sngFP, ref sngFD, ref sngFPPL, ref sngAAL, ref sngIntegralCFFD);                           // Outputs
            }

            // make sure exactly at MidLimit
            sngStepSize = sngLimit - sngLoopAxes;
            this.PerformStep(ref sngLoopAxes, ref sngFPOne, ref sngFDOne, ref sngFPPLOne, ref sngAALOne, ref sngStepSize,                             // Inputs
                               ref sngCFFD, ref sngMean, ref sngSigma, ref sngSDComb2, ref booFirstPoint,                               // Inputs
                               ref sngFP, ref sngFD, ref sngFPPL, ref sngAAL, ref sngIntegralCFFD);                        // Outputs


            // Third segment, up to the top limit.
            sngStepSize = sngThirdStepSize;
            sngLimit = sngTopLimit;


            while (sngLoopAxes + sngStepSize < sngLimit)
            {
                this.PerformStep(ref sngLoopAxes, ref sngFPOne, ref sngFDOne, ref sngFPPLOne, ref sngAALOne, ref sngStepSize,                                // Inputs
                                   ref sngCFFD, ref sngMean, ref sngSigma, ref sngSDComb2, ref booFirstPoint,                                  // Inputs
                                   ref sngFP, ref sngFD, ref sngFPPL, ref sngAAL, ref sngIntegralCFFD);                           // Outputs
            }

            // make sure exactly at top limit
            sngStepSize = sngLimit - sngLoopAxes;
            this.PerformStep(ref sngLoopAxes, ref sngFPOne, ref sngFDOne, ref sngFPPLOne, ref sngAALOne, ref sngStepSize,                             // Inputs
                               ref sngCFFD, ref sngMean, ref sngSigma, ref sngSDComb2, ref booFirstPoint,                               // Inputs
                               ref sngFP, ref sngFD, ref sngFPPL, ref sngAAL, ref sngIntegralCFFD);                        // Outputs

            if (this.InspectionStudyS.HasMonitoringToPredictFailure && !this.InspectionStudyS.FailurePrediction.DeteriorationRandomInitiation)
            {
                // Do the calc which is not included in the performstep function.  Note:  This is most likely not being used as the limit is always a random variable.  Therefore DeteriorationRandomInitiation will always be true.
                this.CalculateFunctions(sngLoopAxes, sngMean, sngSigma, sngSDComb2, booFirstPoint, ref sngFPOne, ref sngCFFD, ref sngFDOne, ref sngFPPLOne, ref sngAALOne);
            }

            // The last joint survival value, at the top limit, becomes the caller's proportion
            // surviving.
            sngR = sngAALOne;
        }

        #region PerformingProcess

        //------------------------- Performing  process  ------------------------//
        internal void PerformStep(ref double timeaxis, ref double FFP_RFD, ref double FFD_RFP,
                                                        ref double FFPPL_RFD, ref double RFP_RFD,
                                                        ref double sngStepSize, ref double sngCFFD,                                     // Inputs
                                                        ref double sngMu, ref double sngSigma,                                          // Inputs
                                                        ref double sngSDComb, ref bool booFirstPoint,                                   // Inputs
                                                        ref double sngFP, ref double sngFD, ref double sngFPPL, ref double sngAAL,      // Outputs
                                                        ref double sngIntegralCFFD)
        {
            double sngTmpPointOne;
            double sngTmpPointTwo;
            double sngTmpPointThree;
            double sngTmpPointFour;
            double sngTmpCFFD;

            // One Simpson panel of width sngStepSize from timeaxis: the ref function values arrive
            // holding the left end, are overwritten at the midpoint and then the right end, so on
            // return they hold the right end, ready as the next panel's left end, and timeaxis
            // also ends there. Each integral gains (left + 4 × mid + right) × step / 6.
            double sngTmp = timeaxis;
            sngTmpPointOne = FFP_RFD;
            sngTmpPointTwo = FFD_RFP;
            sngTmpPointThree = FFPPL_RFD;
            sngTmpPointFour = RFP_RFD;
            sngTmpCFFD = sngCFFD;

            timeaxis = sngTmp + sngStepSize / 2;
            //Call of four functions
            this.CalculateFunctions(timeaxis, sngMu, sngSigma, sngSDComb, booFirstPoint, ref FFP_RFD, ref sngCFFD, ref FFD_RFP, ref FFPPL_RFD, ref RFP_RFD);

            sngTmpPointOne = sngTmpPointOne + (4 * FFP_RFD);
            sngTmpPointTwo = sngTmpPointTwo + (4 * FFD_RFP);
            sngTmpPointThree = sngTmpPointThree + (4 * FFPPL_RFD);
            sngTmpPointFour = sngTmpPointFour + (4 * RFP_RFD);
            sngTmpCFFD = sngTmpCFFD + (4 * sngCFFD);

            // A panel starting at exactly zero treats the operational-failure and
            // permissible-limit integrands differently: the midpoint gets weight 6 and the right
            // end none. With step 0.2 that integral gains f(0) × 0.2 / 6 + f(0.1) × 0.2.
            if (timeaxis == sngStepSize / 2)
            {
                sngTmpPointOne = sngTmpPointOne + (2 * FFP_RFD);
                sngTmpPointThree = sngTmpPointThree + (2 * FFPPL_RFD);
            }

            timeaxis = sngTmp + sngStepSize;
            this.CalculateFunctions(timeaxis, sngMu, sngSigma, sngSDComb, booFirstPoint, ref FFP_RFD, ref sngCFFD, ref FFD_RFP, ref FFPPL_RFD, ref RFP_RFD);

            // True only when the panel starts above zero, pairing with the branch above.
            if (timeaxis > sngStepSize)
            {
                sngTmpPointOne = sngTmpPointOne + FFP_RFD;
                sngTmpPointThree = sngTmpPointThree + FFPPL_RFD;
            }

            // Failure on demand, joint survival and failed-state probability always take full
            // Simpson weights.
            sngTmpPointTwo = sngTmpPointTwo + FFD_RFP;
            sngTmpPointFour = sngTmpPointFour + RFP_RFD;
            sngTmpCFFD = sngTmpCFFD + sngCFFD;


            //Add to central integrated function
            sngFP = sngFP + (sngTmpPointOne * sngStepSize / 6);
            sngFD = sngFD + (sngTmpPointTwo * sngStepSize / 6);
            sngFPPL = sngFPPL + (sngTmpPointThree * sngStepSize / 6);
            sngAAL = sngAAL + (sngTmpPointFour * sngStepSize / 6);
            sngIntegralCFFD = sngIntegralCFFD + (sngTmpCFFD * sngStepSize / 6);

        }

        #endregion

        #region PNormalMath

        /// <summary>
        /// Polynomial approximation in lambda = 1 / (1 + 0.231642 × |z|), scaled by 0.3989 ×
        /// SafeExponent(-z²/2). Positive inputs return the polynomial term; zero or negative inputs
        /// return 1 minus it.
        /// </summary>
        internal double PNormalQ(double sngZ)
        {
            bool booZPositive;
            double sngFunc = 0.3989 * MathTools.SafeExponent(-Math.Pow(sngZ, 2) / 2);

            // The calculation is made to jump to look up tables below 0, make sure positive and just
            // Multiply answer by -1 at end if neessary
            if (0 < sngZ)
                booZPositive = false;
            else
            {
                // The flag is set for zero or negative inputs, whatever its name says, and the
                // polynomial always runs on the absolute value.
                booZPositive = true;
                sngZ = -sngZ;
            }

            // Example: z = 1 gives lambda = 1 / 1.231642, about 0.812.
            double sngLambda = 1 / (1 + 0.231642 * sngZ);
            double sngTempz1 = 1.78148 + sngLambda * (-1.821256 + sngLambda * 1.330274);
            sngFunc = sngFunc * sngLambda * (0.3193815 + sngLambda * (-0.3565638 + sngLambda * sngTempz1));

            // Just incase Z was negative make the answer comply
            if (booZPositive)
            {
                sngFunc = 1 - sngFunc;
            }

            return sngFunc;
        }

        #endregion
        #region Conditions for calcs

        /// <summary>
        /// Evaluates the integrands at one time. The prediction block sets an operational-failure
        /// term, its permissible-limit twin and a survival term (1 at time zero) through one of
        /// three models; the hidden-failure block sets the failed-state probability, a survival
        /// term from its integral, and a demand-failure term. Outputs multiply each term by the
        /// other block's survival term, and RFP_RFD is the product of both survival terms.
        /// </summary>
        private void CalculateFunctions(double timeaxis, double sngMu, double sngSigma, double sngSDComb, bool FirstPoint,
                                                       ref double FFP_RFD, ref double sngCFFD, ref double FFD_RFP,
                                                       ref double FFPPL_RFD, ref double RFP_RFD)
        {
            double ProbabilityOfOperationalFailureAtTimeX = 0.0, ProbabilityOfOperationalFailureAtTimeAfterX = 0.0, ProbabilityOfPassingTestLimitAtTimeX = 0.0, ProbabilityOfPassingTestLimitAtTimeAfterX = 0.0;

            double Y = 0.0;
            double YStat = 0.0;
            double YY = 0.0;
            double YYStat = 0.0;
            double F3 = 0.0;
            double F3stat = 0.0;

            if (FirstPoint)
            {
                // A first point resets Lastpoint2 so IntegrateF3 starts its running integral from
                // time zero.
                Lastpoint2 = 0;
            }

            if (this.InspectionStudyS.HasMonitoringToPredictFailure)
            {
                if (this.InspectionStudyS.FailurePrediction.DeteriorationRandomInitiation == false)
                {
                    // This option is apparently no longer supported in the UI.  That calculation here is also slightly different from the COT version - turning it into a division and adding a particular power (rather than just by a power)  That results in a max difference from COT of -0.022 but the step down is still showing on the graphs, so this is the variable to change if this step down should disappear

                    //This method of calculation requires a small fixed step size.
                    if (timeaxis == 0)
                    {
                        ProbabilityOfOperationalFailureAtTimeX = 0.0;
                        ProbabilityOfOperationalFailureAtTimeAfterX = 0.0;
                        ProbabilityOfPassingTestLimitAtTimeX = 1.0;
                    }
                    else
                    {
                        this.PCalcPDistFailPt(sngMu, sngSigma, sngSDComb, (timeaxis * 1.01), 0, this.InspectionStudyS.FailurePrediction.DeteriorationCurrentMeasurement, ref Y, ref YStat);
                        double yUpper = Y;
                        double yStatUpper = YStat;
                        //Repopulated Y
                        this.PCalcPDistFailPt(sngMu, sngSigma, sngSDComb, (timeaxis * 0.99), 0, this.InspectionStudyS.FailurePrediction.DeteriorationCurrentMeasurement, ref Y, ref YStat);
                        // With n assets, the density that the first of n fails is n * f * (1 -
                        // F)^(n-1), and the chance none has failed is (1 - F)^n. The difference
                        // (yUpper - Y) / (0.02 t) estimates f from the two points 2% of t apart.
                        double sngTmp = 1 - ((yUpper + Y) / 2);
                        // Worked: with one asset the power is 1 and this is (yUpper - Y) / (0.02 ×
                        // t); at t = 50 the two points are 50.5 and 49.5, one unit apart.
                        ProbabilityOfOperationalFailureAtTimeX = this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets * (yUpper - Y) / timeaxis / 0.02 * Math.Pow(sngTmp, (this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets - 1));
                        ProbabilityOfOperationalFailureAtTimeAfterX = this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets * (yStatUpper - YStat) / timeaxis / 0.02 * Math.Pow(sngTmp, (this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets - 1)); ProbabilityOfPassingTestLimitAtTimeX = Math.Pow(sngTmp, this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets);
                    }

                }
                else if (this.InspectionStudyS.FailurePrediction.DeteriorationSingleStart == true)
                {
                    //If there could only be one start ever
                    this.ConvoluteF3(timeaxis, sngMu, sngSigma, sngSDComb, YYStat, ref YY, ref YYStat, ref F3, ref F3stat);
                    // The ConvoluteF3 call above passes the local YYStat, still 0, as its start
                    // point, so the convolution runs from zero to timeaxis; F3 - YY and F3 -
                    // YYStat then scale the failure terms.
                    double sngTmp = 1 - YY;
                    ProbabilityOfOperationalFailureAtTimeX = this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets * this.InspectionStudyS.FailurePrediction.DeteriorationInitiationFrequency * (F3 - YY) * Math.Pow(sngTmp, (this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets - 1));
                    ProbabilityOfOperationalFailureAtTimeAfterX = this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets * this.InspectionStudyS.FailurePrediction.DeteriorationInitiationFrequency * (F3 - YYStat) * Math.Pow(sngTmp, (this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets - 1));
                    ProbabilityOfPassingTestLimitAtTimeX = Math.Pow(sngTmp, this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets);
                }
                else
                {
                    //This is the default calc that works for this version.  Change to stepsize 10 and smooth at the end is original COT calc.
                    //Use small stepsize on final calc (This could be the calc that should be replaced as it is the solution to Eq6 problem # in paper)
                    this.IntegrateF3(timeaxis, sngMu, sngSigma, sngSDComb, FirstPoint, ref Lastpoint2, ref YY, ref YYStat, ref F3, ref F3stat);
                    // Default model: with n assets and initiation frequency f, the failure term is
                    // n × f × F3 × SafeExponent(-n × f × YY), using IntegrateF3's running integral
                    // YY up to this time.
                    ProbabilityOfOperationalFailureAtTimeX = this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets * this.InspectionStudyS.FailurePrediction.DeteriorationInitiationFrequency * F3 * MathTools.SafeExponent(-this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets * this.InspectionStudyS.FailurePrediction.DeteriorationInitiationFrequency * YY);
                    ProbabilityOfOperationalFailureAtTimeAfterX = this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets * this.InspectionStudyS.FailurePrediction.DeteriorationInitiationFrequency * F3stat * MathTools.SafeExponent(-this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets * this.InspectionStudyS.FailurePrediction.DeteriorationInitiationFrequency * YYStat);
                    ProbabilityOfPassingTestLimitAtTimeX = MathTools.SafeExponent(-this.InspectionStudyS.FailurePrediction.MeasurementNumberOfAssets * this.InspectionStudyS.FailurePrediction.DeteriorationInitiationFrequency * YY);
                }
            }
            else
            {
                // Without monitoring the prediction terms are neutral: no failure density and a
                // survival term of 1.
                ProbabilityOfOperationalFailureAtTimeX = 0.0;
                ProbabilityOfOperationalFailureAtTimeAfterX = 0.0;
                ProbabilityOfPassingTestLimitAtTimeX = 1.0;
            }

            //The only thing which should alter cost not caught by prev calc is FF call on system
            double FFDAtTimeX;
            if (this.InspectionStudyS.HasFindingHiddenFailures)
            {
                sngCFFD = this.FProbOfBeingFailed2(timeaxis);
                // Survival against demands: SafeExponent of minus RateCallOnSystem × the study's
                // NumberOfAssets × the failed-state integral from 0 to timeaxis, recomputed from
                // scratch by IntegralCFFD on every evaluation. This uses the study's
                // NumberOfAssets, not the prediction's MeasurementNumberOfAssets.
                ProbabilityOfPassingTestLimitAtTimeAfterX = MathTools.SafeExponent(-this.InspectionStudyS.FailureFinding.RateCallOnSystem * this.InspectionStudyS.NumberOfAssets * this.IntegralCFFD(timeaxis));
                FFDAtTimeX = this.InspectionStudyS.NumberOfAssets * sngCFFD * this.InspectionStudyS.FailureFinding.RateCallOnSystem * ProbabilityOfPassingTestLimitAtTimeAfterX;
            }
            else
            {
                // Without hidden-failure finding its terms are neutral: zero failed-state
                // probability and demand failures, and survival 1.
                sngCFFD = 0;
                FFDAtTimeX = 0;
                ProbabilityOfPassingTestLimitAtTimeAfterX = 1;
            }

            FFPPL_RFD = ProbabilityOfOperationalFailureAtTimeAfterX * ProbabilityOfPassingTestLimitAtTimeAfterX;
            RFP_RFD = ProbabilityOfPassingTestLimitAtTimeX * ProbabilityOfPassingTestLimitAtTimeAfterX;
            FFP_RFD = ProbabilityOfOperationalFailureAtTimeX * ProbabilityOfPassingTestLimitAtTimeAfterX;
            FFD_RFP = FFDAtTimeX * ProbabilityOfPassingTestLimitAtTimeX;

        }


        /// <summary>
        /// 1 - sngPtau × SafeExponent(-hazard at timeaxis); it reads sngPtau for the interval
        /// Calculate is on, and with sngPtau 0 the value is 1 at every time.
        /// </summary>
        internal double FProbOfBeingFailed2(double timeaxis)
        {
            return 1 - (sngPtau * MathTools.SafeExponent(-this.InspectionStudyS.FailureFinding.GetHazardRate(timeaxis)));
        }

        /// <summary>
        /// Simpson integral over 10 panels from StartPoint to TopLimit of Y(s) × FailureInitiation
        /// × SafeExponent(-(TopLimit - s) × FailureInitiation), with Y from PCalcPDistFailPt; YY
        /// and YYStat get the integrals and F3, F3stat the values at the last point reached. It
        /// writes no fields.
        /// </summary>
        internal void ConvoluteF3(double TopLimit, double sngMu, double sngSigma, double sngSDComb, double StartPoint, ref double YY, ref double YYStat, ref double F3, ref double F3stat)
        {
            double Y = 0.0;
            double YStat = 0.0;
            double LastPoint = StartPoint;

            double TotYY = 0;
            double TotYYStat = 0;

            if (LastPoint > 0)
            {
                PCalcPDistFailPt(sngMu, sngSigma, sngSDComb, LastPoint, 0, this.InspectionStudyS.FailurePrediction.CalcDeteriorationStart, ref Y, ref YStat);
            }
            else
            {
                Y = 0;
                YStat = 0;
            }

            // Simpsons rule
            double sngStepSize = (TopLimit - StartPoint) / 10;

            //  Following copied from original SALVO CalCulatePex
            //  Suggest the following is done to improve the efficiency in the last parts of the integration.
            //  I think that Excel does the same thing.
            //  Should be a more efficient method but I cannot think of one currently.

            while (LastPoint + sngStepSize < TopLimit * 1.001)
            {
                // First Plot
                double intervalStart = LastPoint;
                // The 1.001 factor lets the last panel run despite rounding: with TopLimit 10 and
                // start 0 the step is 1 and the panel from 9 passes since 10 < 10.01, while the
                // next, reaching 11, does not. With TopLimit 0 no panel runs and YY is 0.
                double FPoints = Y * this.InspectionStudyS.FailurePrediction.FailureInitiation * MathTools.SafeExponent(-(TopLimit - LastPoint) * this.InspectionStudyS.FailurePrediction.FailureInitiation);
                double FPointsStat = YStat * this.InspectionStudyS.FailurePrediction.FailureInitiation * MathTools.SafeExponent(-(TopLimit - LastPoint) * this.InspectionStudyS.FailurePrediction.FailureInitiation);

                //Second Plot
                LastPoint = intervalStart + sngStepSize / 2;
                PCalcPDistFailPt(sngMu, sngSigma, sngSDComb, LastPoint, 0 , this.InspectionStudyS.FailurePrediction.CalcDeteriorationStart , ref Y, ref YStat);
                FPoints += 4 * Y * this.InspectionStudyS.FailurePrediction.FailureInitiation * MathTools.SafeExponent(-(TopLimit - LastPoint) * this.InspectionStudyS.FailurePrediction.FailureInitiation);
                FPointsStat += 4 * YStat * this.InspectionStudyS.FailurePrediction.FailureInitiation * MathTools.SafeExponent(-(TopLimit - LastPoint) * this.InspectionStudyS.FailurePrediction.FailureInitiation);


                // Third Plot
                LastPoint = intervalStart + sngStepSize;
                PCalcPDistFailPt(sngMu, sngSigma, sngSDComb, LastPoint, 0, this.InspectionStudyS.FailurePrediction.CalcDeteriorationStart, ref Y, ref YStat);
                FPoints += Y * this.InspectionStudyS.FailurePrediction.FailureInitiation * MathTools.SafeExponent(-(TopLimit - LastPoint) * this.InspectionStudyS.FailurePrediction.FailureInitiation);
                FPointsStat += YStat * this.InspectionStudyS.FailurePrediction.FailureInitiation * MathTools.SafeExponent(-(TopLimit - LastPoint) * this.InspectionStudyS.FailurePrediction.FailureInitiation);

                //Sum points / 6
                TotYY += FPoints * sngStepSize / 6;
                TotYYStat += FPointsStat * sngStepSize / 6;
            }

            YY = TotYY;
            YYStat = TotYYStat;
            // Y here holds the value at the last panel end, about TopLimit.
            F3 = Y;
            F3stat = YStat;
        }

        /// <summary>
        /// Adds one Simpson panel from the previous call's time (lastpoint) to TopLimit onto the
        /// running sums, so repeated calls with rising TopLimit build the integral of Y from zero
        /// step by step. It relies on the fields Y, YStat and sumsofar from the previous call, and
        /// on the first call of each integration passing FirstPoint true. Non-positive TopLimit
        /// returns zeros without moving lastpoint.
        /// </summary>
        internal void IntegrateF3(double TopLimit, double sngMu, double sngSigma, double sngSDComb, bool FirstPoint,
                                                         ref double lastpoint, ref double YY, ref double YYStat,
                                                         ref double F3, ref double F3stat)
        {
            if (TopLimit > 0)
            {
                double LastPoint = lastpoint;
                if (FirstPoint)
                {
                    sumsofar = 0;
                    sumsofarStat = 0;
                    if (LastPoint > 0)
                    {
                        PCalcPDistFailPt(sngMu, sngSigma, sngSDComb, LastPoint, 0, this.InspectionStudyS.FailurePrediction.CalcDeteriorationStart, ref Y, ref YStat);
                    }
                    else
                    {
                        Y = 0;
                        YStat = 0;
                    }
                }
                // The panel spans from the previous time to this one; its left-end value comes
                // from the Y field kept by the last call, so only the midpoint and right end are
                // evaluated. Example: calls at 0.3 then 0.5 give a panel of width 0.2 with its
                // midpoint at 0.4.
                double stepsize = TopLimit - lastpoint;
                lastpoint = LastPoint;

                //Simpsons rule First Plot
                double FPoints = Y;
                double FPointsStat = YStat;

                //Second Plot
                LastPoint = lastpoint + stepsize / 2;
                PCalcPDistFailPt(sngMu, sngSigma, sngSDComb, LastPoint, 0, this.InspectionStudyS.FailurePrediction.CalcDeteriorationStart, ref Y, ref YStat);
                FPoints += 4 * Y;
                FPointsStat += 4 * YStat;

                //Third Plot
                LastPoint = lastpoint + stepsize;
                PCalcPDistFailPt(sngMu, sngSigma, sngSDComb, LastPoint, 0, this.InspectionStudyS.FailurePrediction.CalcDeteriorationStart, ref Y, ref YStat);
                FPoints += Y;
                FPointsStat += YStat;

                //Sum up Y values
                sumsofar += FPoints * stepsize / 6;
                sumsofarStat += FPointsStat * stepsize / 6;
                lastpoint = LastPoint;
                YY = sumsofar;
                YYStat = sumsofarStat;
                // F3 gets Y at TopLimit itself.
                F3 = Y;
                F3stat = YStat;
            }
            else
            {
                YY = 0;
                YYStat = 0;
                F3 = 0;
                F3stat = 0;
                if (FirstPoint)
                {
                    sumsofar = 0;
                    sumsofarStat = 0;
                    Y = 0;
                    YStat = 0;
                }
            }
        }

        /// <summary>
        /// Simpson integral of FProbOfBeingFailed2 from 0 to sngTopLimit: ten panels of a tenth
        /// each, with a 1% tolerance so the tenth panel runs despite rounding, then a closing panel
        /// over whatever remainder is left, usually of zero width. A zero or negative limit returns
        /// 0 at once.
        /// </summary>
        internal double IntegralCFFD(double sngTopLimit)
        {
            double sngSum = 0;
            double X = 0;

            double sngLimit = sngTopLimit;
            double sngStepSize = sngTopLimit / 10;
            double sngFirst = this.FProbOfBeingFailed2(X);

            while (X < sngTopLimit)
            {
                while (X + sngStepSize < (sngLimit * 1.01))
                {
                    double firstvalue = X;
                    double sngTotal = this.FProbOfBeingFailed2(X); ;
                    X = firstvalue + sngStepSize / 2;
                    this.FProbOfBeingFailed2(X); ;
                    sngTotal += 4 * this.FProbOfBeingFailed2(X); ;
                    X = firstvalue + sngStepSize;
                    sngFirst = this.FProbOfBeingFailed2(X); ;
                    sngTotal += sngFirst;

                    sngSum += sngTotal * sngStepSize / 6;
                }

                // make sure exactly at top limit
                sngStepSize = sngLimit - X;
                // The closing panel reuses sngFirst, the value at the last panel end, as its left
                // end.
                double FirstcalpointED = X;
                double sngTotalED = sngFirst;
                X = FirstcalpointED + sngStepSize / 2;
                this.FProbOfBeingFailed2(X); ;
                sngTotalED += 4 * this.FProbOfBeingFailed2(X); ;
                X = FirstcalpointED + sngStepSize;
                sngFirst = this.FProbOfBeingFailed2(X); ;
                sngTotalED += sngFirst;

                sngSum += sngTotalED * sngStepSize / 6;
            }

            return sngSum;
        }

        /// <summary>
        /// Returns in Y a Simpson integral over failure levels x of PNormalQ((ln((x - sngDetStart)
        /// / (sngInspInt - v)) - mu) / sigma) times FncPDistFail of the standardised level; the
        /// ratio is the amount per unit time needed to climb from the start to x within the elapsed
        /// time. YStat does the same around FailurePermissibleLimit with MeasureStandardDeviation.
        /// Every call in this class passes v as 0.
        /// </summary>
        internal void PCalcPDistFailPt(double mu, double sigma, double sngSDComb, double sngInspInt, double v, double sngDetStart, ref double Y, ref double YStat)
        {
            double current = 0;
            double total = 0;
            double currentStat = 0;
            double totalStat = 0;
            double XLimTmp;
            double XLimTmp1;
            double XLimTmp2;
            double XLimTmp3;
            double zLimit;
            double zLimit1;
            double PtmpN;
            double PtmpN2;
            double PtmpN3;
            double sn;
            int i;

            //Up limits and low limits to calculate from
            double sngLowLimit = this.InspectionStudyS.FailurePrediction.FailureMean - 8 * sngSDComb;
            // Failure levels run from eight deviations below FailureMean, but not below the
            // deterioration start, up to four above.
            if (sngLowLimit < sngDetStart) sngLowLimit = sngDetStart;
            double sngHighLimit = this.InspectionStudyS.FailurePrediction.FailureMean + 4 * sngSDComb;
            // The upper end is also capped at sngDetStart + sngEMinus6Rate × elapsed time, so
            // levels needing more than that rate are left out; the permissible-limit range below
            // is capped the same way.
            if (sngHighLimit > sngDetStart + (sngEMinus6Rate * (sngInspInt - v))) sngHighLimit = sngDetStart + (sngEMinus6Rate * (sngInspInt - v));


            double sngLowLimit2 = this.InspectionStudyS.FailurePrediction.FailurePermissibleLimit - 8 * this.InspectionStudyS.FailurePrediction.MeasureStandardDeviation ;
            if (sngLowLimit2 < sngDetStart) sngLowLimit2 = sngDetStart;

            double sngHighLimit2 = this.InspectionStudyS.FailurePrediction.FailurePermissibleLimit + 4 * this.InspectionStudyS.FailurePrediction.MeasureStandardDeviation;
            if (sngHighLimit2 > sngDetStart + (sngEMinus6Rate * (sngInspInt - v))) sngHighLimit2 = sngDetStart + (sngEMinus6Rate * (sngInspInt - v));


            //Z calcs

            //For first point on Simpsons Rule to integrate
            double XLim = (sngLowLimit - sngDetStart) / (sngInspInt - v);
            // XLim and XLim2 are the needed rates at the lower ends of the two ranges.
            double XLim2 = (sngLowLimit2 - sngDetStart) / (sngInspInt - v);

            // A ratio of zero or less means no climb is needed, so the tail factor is left out and
            // the weight counts in full.
            if (XLim > 0.0)
            {
                total = this.PNormalQ((Math.Log(XLim) - mu) / sigma) * this.FncPDistFail((sngLowLimit - this.InspectionStudyS.FailurePrediction.FailureMean) / sngSDComb);
            }
            else
            {
                total = this.FncPDistFail((sngLowLimit - this.InspectionStudyS.FailurePrediction.FailureMean) / sngSDComb);
            }


            if (XLim2 > 0.0)
            {
                totalStat = this.PNormalQ((Math.Log(XLim2) - mu) / sigma) * this.FncPDistFail((sngLowLimit2 - this.InspectionStudyS.FailurePrediction.FailurePermissibleLimit) / this.InspectionStudyS.FailurePrediction.MeasureStandardDeviation);
            }
            else
            {
                totalStat = this.FncPDistFail((sngLowLimit2 - this.InspectionStudyS.FailurePrediction.FailurePermissibleLimit) / this.InspectionStudyS.FailurePrediction.MeasureStandardDeviation);
            }


            // 24 subintervals: odd points i/24 take weight 4, the following even points weight 2,
            // and the lower end weight 1 from above. At i = 1 the loop visits 1/24 and 2/24 of the
            // range; at i = 23 it visits 23/24 and the upper end.
            for (i = 1; i <= 24; i += 2)
            {
                //First Points
                XLimTmp = sngLowLimit + ((i / 24.0) * (sngHighLimit - sngLowLimit));
                zLimit = (XLimTmp - sngDetStart) / (sngInspInt - v);

                XLimTmp2 = sngLowLimit2 + ((i / 24.0) * (sngHighLimit2 - sngLowLimit2));
                zLimit1 = (XLimTmp2 - sngDetStart) / (sngInspInt - v);

                if (zLimit > 0)
                {
                    PtmpN = this.PNormalQ((Math.Log(zLimit) - mu) / sigma);
                    total = total + 4 * PtmpN * this.FncPDistFail((XLimTmp - this.InspectionStudyS.FailurePrediction.FailureMean) / sngSDComb);
                }
                if (zLimit1 > 0)
                {
                    PtmpN = this.PNormalQ((Math.Log(zLimit1) - mu) / sigma);
                    sn = ((XLimTmp2 - this.InspectionStudyS.FailurePrediction.FailurePermissibleLimit) / this.InspectionStudyS.FailurePrediction.MeasureStandardDeviation);
                    totalStat = totalStat + 4 * PtmpN * this.FncPDistFail(sn);
                }


                //Second Points
                XLimTmp1 = XLimTmp;
                XLimTmp = XLimTmp1 + (sngHighLimit - sngLowLimit) / 24;
                zLimit = (XLimTmp - sngDetStart) / (sngInspInt - v);

                XLimTmp3 = XLimTmp2;
                XLimTmp2 = XLimTmp3 + (sngHighLimit2 - sngLowLimit2) / 24;
                zLimit1 = (XLimTmp2 - sngDetStart) / (sngInspInt - v);


                if (zLimit > 0)
                {
                    PtmpN2 = this.PNormalQ((Math.Log(zLimit) - mu) / sigma);
                    current = PtmpN2 * this.FncPDistFail((XLimTmp - this.InspectionStudyS.FailurePrediction.FailureMean) / sngSDComb);
                    total = total + 2 * current;
                }

                if (zLimit1 > 0)
                {
                    PtmpN3 = this.PNormalQ((Math.Log(zLimit1) - mu) / sigma);
                    sn = ((XLimTmp2 - this.InspectionStudyS.FailurePrediction.FailurePermissibleLimit) / this.InspectionStudyS.FailurePrediction.MeasureStandardDeviation);
                    currentStat = PtmpN3 * this.FncPDistFail(sn);
                    totalStat = totalStat + 2 * currentStat;
                }
            }



            //Remove double count from above
            total = total - current;
            // The upper end was added with weight 2 in the last pass; subtracting its value once
            // leaves the Simpson weight 1.
            totalStat = totalStat - currentStat;

            //Last Plot
            double Value = total / 72 * (sngHighLimit - sngLowLimit) / sngSDComb;
            // Simpson's h/3 with h = range/24 equals range/72; dividing by the deviation converts
            // the standardised-level weighting into one per unit of level.
            double ValueStat = totalStat / 72 * (sngHighLimit2 - sngLowLimit2) / this.InspectionStudyS.FailurePrediction.MeasureStandardDeviation;

            Y = Value;
            YStat = ValueStat;
        }

        /// <summary>
        /// Depends on Calculate having set sngProbOfFailAboveDetStart for this study before any
        /// call.
        /// </summary>
        internal double FncPDistFail(double sngFailLevel)
        {
            // Adjust Failurelevel cdf to account for conditionality (deterioration exeeds failurelevel at start of inspection interval)
            return MathTools.NormPDF(sngFailLevel) / sngProbOfFailAboveDetStart;
        }
        #endregion
        #endregion

        /// <summary>
        /// Divides the ± half-width by MathTools.NormInv of the percentage as a fraction; a
        /// percentage of 95 is passed as 0.95.
        /// </summary>
        internal static double OneStandardDeviation(double plusMinus, double percentWI)
        {
            return plusMinus / MathTools.NormInv(percentWI / 100);
        }

        #endregion

    }
}
