/*
 * Treats a three-point estimate (min, expected, max) as a beta distribution on 0..1 and answers
 * density and percentile questions about it on the original scale. The constructor turns the
 * weighting factor and the relative position of expected into the beta shape parameters. Each
 * query maps its input into 0..1 with ToZeroOneDist, asks the beta distribution, and maps
 * locations back with FromZeroOneDist. The confidence limits split what lies outside
 * confidenceLimitPercent equally between the two tails. The chart methods sample the density over
 * the whole span or over the three bands set by those limits.
 */
using System;
using System.Collections.Generic;
using Meta.Numerics.Statistics.Distributions;

namespace ALVERO.SALVO.Maths
{
    /// <summary>
    /// A Class to manage confidence levels.
    /// 
    /// The distributions need to fullfil the condition:
    /// min &lt;= expected &lt;= max
    /// 
    /// In other situations the input parameters are crossed and the process cannot continue.
    /// </summary>
    public class Confidence
    {
        /// <summary>
        /// Returns true if min, expected and max are finite and not crossed, so the class can be used for a valid confidence analysis.
        /// </summary>
        /// <param name="min">Distribution minium</param>
        /// <param name="expected">Most Likely value of distribution</param>
        /// <param name="max">Distribution maximum</param>
        /// <returns>True if min, expected and max are valid for a confidence analysis</returns>
        public static bool IsValidForConfidence(double min, double expected, double max)
        {
            // Requires min <= expected <= max with min strictly below max, so that Range is never
            // zero, and all three values finite and inside ±1e100. The constructor does not call
            // this check itself.
            return (min <= expected && max >= expected && min != max && !double.IsNaN(min) && !double.IsNaN(expected) && !double.IsNaN(max) && !double.IsInfinity(min) && !double.IsInfinity(expected) && !double.IsInfinity(max) && min >= -1.0e100 && expected >= -1.0e100 && max >= -1.0e100 && min <= 1.0e100 && expected <= 1.0e100 && max <= 1.0e100);
        }
        
        double min;
        double expected;
        double max;
        bool isInvertedSense;

        double weightingFactor = 2.0;
        double confidenceLimitPercent = 80.0;

        double alpha;
        double beta;
        private BetaDistribution betaDist;

        /// <summary>
        /// General parameters
        /// </summary>
        public Confidence(double weightingFactor, double confidenceLimitPercent, double min, double expected, double max, bool isInvertedSense = false)
        {
            this.weightingFactor = weightingFactor;
            this.confidenceLimitPercent = confidenceLimitPercent;

            this.min = min;
            this.expected = expected;
            this.max = max;
            this.isInvertedSense = isInvertedSense;

            // Clamps the confidence level into 0..100, so the lower and upper tail percentages
            // always fall between 0 and 50 and between 50 and 100.
            if (this.confidenceLimitPercent < 0.0)
            {
                this.confidenceLimitPercent = 0.0;
            }

            if (this.confidenceLimitPercent > 100.0)
            {
                this.confidenceLimitPercent = 100.0;
            }

            // Keeps the weighting factor at or above 0.1, which keeps both shape parameters at or
            // above 1 when min <= expected <= max.
            if (this.weightingFactor < 0.1)
            {
                this.weightingFactor = 0.1;
            }

            // alpha + beta always equals 2 + weightingFactor, and the beta mode
            // (alpha-1)/(alpha+beta-2) equals (expected-min)/(max-min), so the peak falls on
            // expected. Example: min 0, expected 2, max 10 and factor 2 give alpha 1.4 and beta
            // 2.6.
            alpha = 1.0 + this.weightingFactor * ((expected - min) / (max - min));
            beta = 1.0 + this.weightingFactor * ((max - expected) / (max - min));


            betaDist = new BetaDistribution(alpha, beta);
        }


        internal double ConfidenceLowerPercent
        {
            // Half of the excluded percentage goes to each tail. Example: 80 gives 10 here and 90
            // for the upper limit.
            get { return ((100.0 - confidenceLimitPercent) / 2.0); }
        }

        internal double ConfidenceUpperPercent
        {
            get { return (100.0 - ConfidenceLowerPercent); }
        }
        
        /// <summary>
        /// First coordinate of distribution
        /// </summary>
        public double ZeroPoint
        {
            get { return min; }
        }

        /// <summary>
        /// Last coordinate of distribution
        /// </summary>
        public double OnePoint
        {
            get { return max; }
        }

        public double Mean
        {
            // The beta mean alpha/(alpha+beta) is mapped back to the original range. With alpha
            // 1.4 and beta 2.6 the mean is 0.35, which maps to 3.5 on 0..10.
            get { return (FromZeroOneDist(betaDist.Mean)); }
        }


        public double MeanPD
        {
            // The density is taken on the 0..1 scale, so it is not divided by Range, and the same
            // holds for every PD value here.
            get { return (betaDist.ProbabilityDensity(betaDist.Mean)); }
        }

        public double MeanConfidencePercent
        {
            get
            {
                // In inverted sense the percentage counts the probability above the point rather
                // than below it.
                if (isInvertedSense)
                {
                    return (betaDist.RightProbability((betaDist.Mean)) * 100.0);
                }
                else
                {
                    return (betaDist.LeftProbability(betaDist.Mean) * 100.0);
                }
            }
        }

        public double Mode
        {
            // Mode returns expected directly, which matches the beta peak produced by the shape
            // parameters in the constructor.
            get { return (expected); }
        }


        public double ModePD
        {
            get { return (betaDist.ProbabilityDensity(ToZeroOneDist(Mode))); }
        }

        public double ModeConfidencePercent
        {
            get
            {
                if (isInvertedSense)
                {
                    return (betaDist.RightProbability(ToZeroOneDist(expected)) * 100.0);
                }
                else
                {
                    return (betaDist.LeftProbability(ToZeroOneDist(expected)) * 100.0);
                }

            }
        }


        /// <summary>
        /// Follows the same left or right tail choice as MeanConfidencePercent, applied to any
        /// caller-supplied value on the original scale.
        /// </summary>
        public double GetConfidencePercentAt(double value)
        {
            if (isInvertedSense)
            {
                return (betaDist.RightProbability(ToZeroOneDist(value)) * 100.0);
            }
            else
            {
                return (betaDist.LeftProbability(ToZeroOneDist(value)) * 100.0);
            }
        }

        public double GetPDAt(double value)
        {
            return (betaDist.ProbabilityDensity(ToZeroOneDist(value)));
        }

        public double LowerConfidenceLimit
        {
            get { return (FromZeroOneDist(LowerConfidenceLimitZeroOne)); }
        }

        internal double LowerConfidenceLimitZeroOne
        {
            // Quantile at the lower tail fraction. Example: at 80% confidence this is the 0.10
            // quantile.
            get { return (betaDist.InverseLeftProbability(ConfidenceLowerPercent / 100.0)); }
        }
 
        public double LowerConfidenceLimitPD
        {
            get { return (betaDist.ProbabilityDensity(LowerConfidenceLimitZeroOne)); }
        }


        public double UpperConfidenceLimit
        {
            get { return (FromZeroOneDist(UpperConfidenceLimitZeroOne)); }
        }

        internal double UpperConfidenceLimitZeroOne
        {
            // Quantile at the upper tail fraction. Example: at 80% confidence this is the 0.90
            // quantile.
            get { return (betaDist.InverseLeftProbability(ConfidenceUpperPercent / 100.0)); }
        }


        public double UpperConfidenceLimitPD
        {
            get { return (betaDist.ProbabilityDensity(UpperConfidenceLimitZeroOne)); }
        }

        /// <summary>
        /// returns the Probability Density values
        /// </summary>
        public List<KeyValuePair<double, double>> GetChartPoints(int numPoints)
        {
            List<KeyValuePair<double, double>> points = new List<KeyValuePair<double, double>>();

            // Produces numPoints + 1 evenly spaced samples that include both ends. Example: 4
            // gives v = 0, 0.25, 0.5, 0.75, 1. Each pair is the original-scale x with the 0..1
            // density.
            double step = 1.0 / (double)numPoints;

            for (int i = 0; i <= numPoints; i++)
            {
                double v = i * step;
                points.Add(new KeyValuePair<double, double>(FromZeroOneDist(v), betaDist.ProbabilityDensity(v)));
            }

            return (points);
        }

        /// <summary>
        /// Returns the chart points from min of the distribution to lower confidence limit
        /// </summary>
        public List<KeyValuePair<double, double>> GetChartPointsToLowerConfidenceLimit()
        {
            // Produces 21 points from v = 0 up to and including the lower limit.
            const int numPoints = 20;

            List<KeyValuePair<double, double>> points = new List<KeyValuePair<double, double>>();

            double step = LowerConfidenceLimitZeroOne / (double)numPoints;

            for (int i = 0; i <= numPoints; i++)
            {
                double v = i * step;
                points.Add(new KeyValuePair<double, double>(FromZeroOneDist(v), betaDist.ProbabilityDensity(v)));
            }
            return (points);
        }

        /// <summary>
        /// Returns the chart points from lower to upper confidence limit
        /// </summary>
        public List<KeyValuePair<double, double>> GetChartPointsConfidenceInterval()
        {
            const int numPoints = 20;

            List<KeyValuePair<double, double>> points = new List<KeyValuePair<double, double>>();

            // Produces 21 evenly spaced points from the lower limit to the upper limit, including
            // both ends, so the first and last points repeat the ends of the neighbouring band
            // lists.
            double step = (UpperConfidenceLimitZeroOne - LowerConfidenceLimitZeroOne) / (double)numPoints;

            for (int i = 0; i <= numPoints; i++)
            {
                double v = LowerConfidenceLimitZeroOne + i * step;
                points.Add(new KeyValuePair<double, double>(FromZeroOneDist(v), betaDist.ProbabilityDensity(v)));
            }

            return (points);
        }

        /// <summary>
        /// Returns the chart points from upper confidence limit to max of the distribution
        /// </summary>
        public List<KeyValuePair<double, double>> GetChartPointsFromUpperConfidenceLimit()
        {
            const int numPoints = 20;

            List<KeyValuePair<double, double>> points = new List<KeyValuePair<double, double>>();

            // Produces 21 points from the upper limit to v = 1, which maps back to max.
            double step = (1.0 - UpperConfidenceLimitZeroOne) / (double)numPoints;

            for (int i = 0; i <= numPoints; i++)
            {
                double v = UpperConfidenceLimitZeroOne + i * step;
                points.Add(new KeyValuePair<double, double>(FromZeroOneDist(v), betaDist.ProbabilityDensity(v)));
            }

            return (points);
        }

        private double Range
        {
            get { return (max - min); }
        }

        /// <summary>
        /// Maps linearly from 0..1 to min..max. Example: on 0..10, 0.35 becomes 3.5.
        /// </summary>
        private double FromZeroOneDist(double x)
        {
            return (x * this.Range + min);
        }

        /// <summary>
        /// Inverse of FromZeroOneDist. Values outside min..max land outside 0..1.
        /// </summary>
        private double ToZeroOneDist(double x)
        {
            return ((x - min) / this.Range);
        }
    }
}
