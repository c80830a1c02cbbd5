// Stand-in for Meta.Numerics (not served): the distributions that ALVERO.SALVO.Maths calls,
// handing the maths on to MathNet.Numerics.
using MathNet.Numerics.Distributions;

namespace Meta.Numerics.Statistics.Distributions
{
    public sealed class BetaDistribution
    {
        private readonly Beta beta;

        public BetaDistribution(double alpha, double beta)
        {
            this.beta = new Beta(alpha, beta);
        }

        public double Mean => beta.Mean;

        public double ProbabilityDensity(double x) => beta.Density(x);

        public double LeftProbability(double x) => beta.CumulativeDistribution(x);

        public double RightProbability(double x) => 1.0 - beta.CumulativeDistribution(x);

        public double InverseLeftProbability(double p) => beta.InverseCumulativeDistribution(p);
    }

    public sealed class ChiSquaredDistribution
    {
        private readonly ChiSquared chiSquared;

        /// <summary>
        /// This takes a double, where Meta.Numerics takes an int, so a fractional degree count is
        /// accepted.
        /// </summary>
        public ChiSquaredDistribution(double degreesOfFreedom)
        {
            chiSquared = new ChiSquared(degreesOfFreedom);
        }

        public double InverseLeftProbability(double p) => chiSquared.InverseCumulativeDistribution(p);
    }
}
