/*
 * Declares what an optimiser candidate exposes: a settable random generator, read-only totals and
 * element count, and mutate, clone, mark-expensive and hash operations.
 */
using System;

namespace ALVERO.SALVO.Schedule
{
    public interface IOptimiserCandidate
    {
        System.Random RandomNumberGenerator { get; set; }
        double Total { get; }
        double NPVHorizon { get; }
        int ElementCount { get; }
        IOptimiserCandidate Mutate(double temperature, double initialTemperature, int initialMutationRate, int minimumMutationRate);
        IOptimiserCandidate Clone();
        void SetExpensive();

        string GetHash();
    }
}
