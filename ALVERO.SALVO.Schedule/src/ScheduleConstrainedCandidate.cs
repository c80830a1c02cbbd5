/*
 * Adds a constraint penalty to a wrapped ScheduleCandidate's objective. Total is the inner
 * candidate's Total plus breachPenalty times the breach count from the shared decision, cached
 * after the first read. Mutate and Clone wrap the inner result in a new wrapper with the same
 * decision and penalty. The other members pass straight through to the inner candidate.
 */
using System;

namespace ALVERO.SALVO.Schedule
{
    /// <summary>
    /// A schedule candidate held to its decision's resource and budget constraints: each unit of a
    /// breach (ScheduleDecision.GetConstraintBreaches) adds the penalty to the objective, so the
    /// optimiser keeps to timings within the constraints wherever it can.
    /// </summary>
    internal class ScheduleConstrainedCandidate : IOptimiserCandidate
    {
        private readonly ScheduleDecision decision;
        private readonly double breachPenalty;
        /// <summary>
        /// Only SetExpensive clears this flag, so a Total read earlier keeps its value until
        /// SetExpensive is called.
        /// </summary>
        private bool totalIsCalculated;
        private double total;

        internal ScheduleConstrainedCandidate(ScheduleDecision decision, ScheduleCandidate candidate, double breachPenalty)
        {
            this.decision = decision;
            this.breachPenalty = breachPenalty;
            Candidate = candidate;
        }

        internal ScheduleCandidate Candidate { get; }

        public Random RandomNumberGenerator
        {
            get { return Candidate.RandomNumberGenerator; }
            set { Candidate.RandomNumberGenerator = value; }
        }

        public double Total
        {
            get
            {
                if (!totalIsCalculated)
                {
                    // For example, a Total of 1000 with penalty 50 and 3 breaches gives 1000 + 50
                    // × 3 = 1150.
                    total = Candidate.Total + breachPenalty * decision.GetConstraintBreaches(Candidate);
                    totalIsCalculated = true;
                }
                return total;
            }
        }

        public double NPVHorizon => Candidate.NPVHorizon;

        public int ElementCount => Candidate.ElementCount;

        public IOptimiserCandidate Mutate(double temperature, double initialTemperature, int initialMutationRate, int minimumMutationRate)
        {
            // The new wrapper starts with an empty cache. The cast requires the inner Mutate to
            // return a ScheduleCandidate, and any other type throws InvalidCastException.
            return new ScheduleConstrainedCandidate(decision, (ScheduleCandidate)Candidate.Mutate(temperature, initialTemperature, initialMutationRate, minimumMutationRate), breachPenalty);
        }

        public IOptimiserCandidate Clone()
        {
            return new ScheduleConstrainedCandidate(decision, (ScheduleCandidate)Candidate.Clone(), breachPenalty);
        }

        public void SetExpensive()
        {
            Candidate.SetExpensive();
            // Clearing the flag after the inner call means the next Total read includes the
            // refreshed inner Total and the breach count again.
            totalIsCalculated = false;
        }

        public string GetHash() => Candidate.GetHash();
    }
}
