using System;
using System.Collections.Generic;
using System.Linq;

using Meta.Numerics.Statistics.Distributions;

namespace ALVERO.SALVO.Maths
{
    /// <summary>
    /// General purpose math calculations extension class
    /// </summary>
    public static class MathTools
    {
        /// <summary>
        /// The default Accuracy for these Tools.
        /// </summary>
        public const double DefaultRelativeAccuracy = 2e-8;

        public const int DefaultFractionalDigitsToRound = 14;

        public const int DefaultFractionalDigitsToRoundVB6 = 7;


        /// <summary>
        /// Returns 1/sqrt(2*pi)
        /// </summary>
        public const double OneDivSqr2PI =
            0.3989422804014327; // 1/Math.Sqrt(2 * Math.PI);


        public const double MaxProbability = 1.0;

        public static double SafeExponent(double x)
        {
            // Math.Exp never returns negative infinity, so in practice only overflow to positive
            // infinity is replaced.
            double value = Math.Exp(x);

            if (double.IsPositiveInfinity(value))
            {
                return (double.MaxValue);
            }

            if (double.IsNegativeInfinity(value))
            {
                return (double.MinValue);
            }
            return (value);
        }


        /// <summary>
        /// Determines if a value equals the other value, according
        /// to the default relative accuracy.
        /// </summary>
        /// <param name="a">The value to be compared.</param>
        /// <param name="b">The value to be compared.</param>
        /// <returns><c>true</c> 
        /// if the both values are equal; 
        /// otherwise, <c>false</c>.
        /// </returns>
        public static bool ApproximatelyEquals(this double a, double b)
        {
            // The tolerance is absolute, not relative. The Equals check lets NaN equal NaN and
            // infinity equal infinity.
            return a.Equals(b) || Math.Abs(a - b) < MathTools.DefaultRelativeAccuracy;
        }

        /// <summary>
        /// Determines if a value equals the other value, according
        /// to a relative accuracy.</summary>
        /// <param name="a">The value to be compared.</param>
        /// <param name="b">The value to be compared.</param>
        /// <param name="delta">The maximum absolute difference for those values to be considered equal.</param>
        /// <returns><c>true</c> if the both values are equal;
        /// otherwise, <c>false</c>.</returns>
        public static bool ApproximatelyEquals(this double a, double b, double delta)
        {
            return a.Equals(b) || Math.Abs(a - b) < delta;
        }

        /// <summary>
        /// Gets the possible Poisson Realizations
        /// </summary>
        /// <param name="lambda">Lambda</param>
        /// <param name="maxSD">Maximum stdev</param>
        /// <returns>Table of poisson ordered realizations</returns>
        public static double[] GetPoissonTable(double lambda, int maxSD)
        {
            double stdDev = Math.Sqrt(lambda);
            // The table stops at lambda + maxSD·sqrt(lambda), capped at 99999. Convert.ToInt32
            // rounds half to even.
            int iMaxRealization = Convert.ToInt32(Math.Min(99999, Math.Round(lambda + maxSD * stdDev, 2)));
            double[] probRealization = new double[iMaxRealization + 1];
            // This builds P(k) = P(k-1)·λ/k. It starts from e^-λ, which underflows to 0 for very
            // large λ and leaves the whole table at zero.
            probRealization[0] = Math.Exp(-lambda);
            for (int i = 1; i <= iMaxRealization; i++)
            {
                probRealization[i] = probRealization[i - 1] * lambda / i;
            }

            return probRealization;
        }

        /// <summary>
        /// Determines if a value equals another value, with an arbitrary
        /// number of fractional decimal digits.
        /// </summary>
        /// <param name="a">The value to be compared.</param>
        /// <param name="b">The value to be compared.</param>
        /// <param name="decimals">The number of fractional
        /// decimal digits to consider.</param>
        /// <returns><c>true</c> 
        /// if the both values are equal up 
        /// to the number of fractional digits;
        /// otherwise, <c>false</c>.
        /// </returns>
        public static bool ApproximatelyEquals(this double a, double b, int decimals)
        {
            if (!a.Equals(b))
            {
                return (Math.Round(a, decimals).Equals(Math.Round(b, decimals)));
            }
            return (true);
        }

        /// <summary>
        /// Applies a hybrid rounding function to the value provided.
        /// </summary>
        /// <param name="leftDigits"> Number of digits to round on the left side of the decimal place.</param>
        /// <param name="rightDigits">Number of digits to round on the right side of the decimal place.</param>
        public static double? HybridRound(double? v, int leftDigits = 4, int rightDigits = 3)
        {
            return (v.HasValue ? HybridRound(v.Value, leftDigits, rightDigits) : (double?)null);
        }

        /// <summary>
        /// Applies a hybrid rounding function to the value provided.
        /// If the absolute value is greater than 10 it is rounded to leftDigits significant digits, if not it is rounded to rightDigits decimal places.
        /// </summary>
        public static double HybridRound(double v, int leftDigits = 4, int rightDigits = 3)
        {
            // The limit is strict. Exactly 10 is rounded by decimal places, not by significant
            // digits.
            if (10 < Math.Abs(v))
            {
                return Round(v, leftDigits);
            }
            return Math.Round(v, rightDigits);
        }

        /// <summary>
        /// Rounds the value to the digits.
        /// </summary>
        /// <param name="value">Must be a value convertible to a double.</param>
        /// <param name="digits">Must be a value convertible to an int.</param>
        public static double Round(object value, object digits)
        {
            return Round(Convert.ToDouble(value), Convert.ToInt32(digits));
        }

        /// <summary>
        /// Calculates the value specified to the significant number of digits required.
        /// </summary>
        /// <example>
        /// 2.45 is 2.45 to 4 significant digits.
        /// 335 is 340 to 2 significant digits.
        /// 
        /// Example: 
        /// <code>
        /// MathTools.Round(2.45, 4);
        /// MathTools.Round(335, 2);
        /// </code>
        /// </example>
        /// <param name="value">Value to be rounded</param>
        /// <param name="digits">Number of significant digits. This is a fixed length value.</param>
        /// <returns>Rounded value.</returns>
        public static double Round(this double value, int digits)
        {
            int RoundPos;
            if (double.IsNaN(value))
            {
                return (double.NaN);
            }
            if (double.IsPositiveInfinity(value))
            {
                return (double.PositiveInfinity);
            }
            if (double.IsNegativeInfinity(value))
            {
                return (double.NegativeInfinity);
            }
            // Zero, MaxValue and MinValue are returned as they are. Taking a log of zero fails,
            // and scaling the extremes would overflow.
            if (value == 0 || value == double.MaxValue || value == double.MinValue)
            {
                return (value);
            }
            // The allowed range is 1..14. The message text describes the bounds differently.
            if (digits < 1 || digits > DefaultFractionalDigitsToRound)
            {
                throw new ArgumentOutOfRangeException("digits", digits, "The significant figures argument must be between 0 and 15 exclusive.");
            }

            //number of digits after decimal point bounded by precision
            RoundPos = (digits - 1) - (int)Math.Floor(Math.Log10(Math.Abs(value)));
            if (RoundPos > 0 && RoundPos < 15)
            {
                return (Math.Round(value, RoundPos, MidpointRounding.AwayFromZero));
            }
            else
            {
                // Math.Round cannot take negative or large decimal counts, so the value is scaled
                // to below 1 and rounded there. 335/1000 = 0.335 → 0.34 → 340.
                double power = Math.Pow(10.0, Math.Ceiling(Math.Log10(Math.Abs(value))));
                if (power != 0.0)
                {
                    return (Math.Round(value / power, digits, MidpointRounding.AwayFromZero) * power);
                }
                else
                {
                    return 0.0;
                }
            }
        }

        /// <summary>
        /// Calculates the Cumulative Distribution Function of a Lognormal, from its 2 parameters.
        /// </summary>
        /// <param name="x">X</param>
        /// <param name="mu">mu</param>
        /// <param name="sigma">sigma</param>
        /// <returns>Cumulative Normal Distribution Fn.</returns>
        public static double LogNCDF(double x, double mu, double sigma)
        {
            // Log of x ≤ 0 gives NaN or negative infinity. These are passed on unchanged.
            return ALVERO.SALVO.Maths.MathTools.NormCDF(Math.Log(x), mu, sigma);
        }

        /// <summary>
        /// Calculates the positive Cumulative Distribution Function of a Lognormal, from its 2 parameters.
        /// </summary>
        /// <param name="x">X</param>
        /// <param name="mu">mu</param>
        /// <param name="sigma">sigma</param>
        /// <returns>Cumulative Normal Distribution Fn.</returns>
        public static double LogNCDF_Positive(double x, double mu, double sigma)
        {
            return ALVERO.SALVO.Maths.MathTools.NormCDF_Positive(Math.Log(x), mu, sigma);
        }

        /// <summary>
        /// Calculates the simple Cumulative Distribution Function of a Lognormal
        /// </summary>
        /// <param name="x">X</param>
        /// <returns>Cumulative Normal Distribution Fn.</returns>
        public static double LogNCDF(double x)
        {
            return ALVERO.SALVO.Maths.MathTools.NormCDF(Math.Log(x));
        }

        /// <summary>
        /// Get a value at a given quantile
        /// </summary>
        public static double LogNInverseCDF(double y, double mu, double sigma)
        {
            // Bisection stops when the bracket is narrower than sigma/100. The target is the
            // cumulative probability y.
            double useErrorBit = sigma / 100.0;
            double iterStep = Math.Pow(sigma, 2);

            double lastx = mu;
            double lastxLow = 0.0;
            double lastxHigh = Double.MaxValue;
            double inc = iterStep;

            bool finish = false;
            while (!(finish))
            {
                if (ALVERO.SALVO.Maths.MathTools.LogNCDF(lastx, mu, sigma) > y)
                {
                    lastxHigh = lastx;
                }
                else
                {
                    lastxLow = lastx;
                }

                if ((lastxHigh - lastxLow) < useErrorBit)
                {
                    finish = true;
                    break;
                }

                // Until an upper bound is found, the search steps upward by sigma² each time.
                // After that it halves the bracket.
                if (lastxHigh == Double.MaxValue)
                {
                    lastx = lastx + inc;
                }
                else
                {
                    lastx = (lastxLow + lastxHigh) / 2;
                }

            }

            return lastx;
        }


        /// <summary>
        /// Returns the standard normal cumulative distribution function.
        /// </summary>
        public static double NormCDF(double x, double mu, double sigma)
        {
            // sigma = 0 makes the division give infinity or NaN.
            return NormCDF((x - mu) / sigma);
        }

        /// <summary>
        /// Returns the standard normal cumulative distribution function with positive values at -x.
        /// </summary>
        public static double NormCDF_Positive(double x, double mu, double sigma)
        {
            // This is the upper-tail probability P(X > x), computed as Φ(-(x-mu)/sigma).
            return NormCDF(-((x - mu) / sigma));
        }

        /// <summary>
        /// Returns the standard normal cumulative distribution function.
        /// </summary>        
        public static double NormCDF(double x)
        {
            bool reverseSign = false;
            double normdf = 0.0;
            double t = 0.0;

            // These are the Abramowitz–Stegun 26.2.17 coefficients, with absolute error around
            // 7.5e-8.
            const double b1 = 0.319381530;
            const double b2 = -0.35656382;
            const double b3 = 1.781477937;
            const double b4 = -1.821255978;
            const double b5 = 1.330274429;
            const double p = 0.231642;

            // The polynomial gives the upper tail Q(|x|). For x > 0 it returns 1-Q(x), and for
            // x <= 0 it returns Q(-x). x = 0 gives about 0.5.
            if (0 < x)
            {
                reverseSign = false;
            }
            else
            {
                reverseSign = true;
                x = -x;
            }

            t = 1.0 / (1.0 + (p * x));

            double probdf = ALVERO.SALVO.Maths.MathTools.NormPDF(x);

            double polynomialTerm = b3 + t * (b4 + t * b5);
            normdf = probdf * (t * (b1 + t * (b2 + t * polynomialTerm)));

            if (!reverseSign)
            {
                return 1.0 - normdf;
            }
            else
            {
                return normdf;
            }
        }


        /// <summary>
        /// Calculates the Probability Density Function of a Lognormal, from its 2 parameters.
        /// </summary>
        /// <param name="x">X</param>
        /// <param name="mu">mu</param>
        /// <param name="sigma">sigma</param>
        /// <returns>Normal Log Probability Density Fn.</returns>
        public static double LogNPDF(double x, double mu, double sigma)
        {
            // sigma = 0 gets past this check and then divides by zero.
            if (sigma < 0)
            {
                throw new ArgumentOutOfRangeException("sigma");
            }
            double ex = (Math.Log(x) - mu) / sigma;
            return (OneDivSqr2PI / sigma * SafeExponent(-ex * ex / 2) / x);
        }

        /// <summary>
        /// Calculates the Probability Density Function of a Lognormal, from its 2 parameters.
        /// </summary>
        /// <param name="x">X</param>        
        /// <returns>Normal Log Probability Density Fn.</returns>
        public static double LogNPDF(double x)
        {
            double ex = Math.Log(x);
            return (OneDivSqr2PI * SafeExponent(-ex * ex / 2) / x);
        }

        /// <summary>
        /// Returns the standard normal probability distribution function.
        /// </summary>
        public static double NormPDF(double x)
        {
            return (OneDivSqr2PI * SafeExponent(-x * x / 2));
        }

        /// <summary>
        /// Calculates the Probability Density Function of a Normal, from its 2 parameters.
        /// </summary>
        /// <param name="x">X</param>
        /// <param name="mu">mu</param>
        /// <param name="sigma">sigma</param>
        /// <returns>Normal Log Probability Density Fn.</returns>
        public static double NormPDF(double x, double mu, double sigma)
        {
            if (sigma < 0)
            {
                throw new ArgumentOutOfRangeException("sigma");
            }
            double ex = (x - mu) / sigma;
            return (OneDivSqr2PI / sigma * SafeExponent(-ex * ex / 2));
        }

        public static double NormInv(double p)
        {
            // The approximation (Abramowitz–Stegun 26.2.23) uses t from the tail probability
            // (1-p)/2, a two-sided quantile. p = 1 gives a log of 0.
            double t = Math.Sqrt(-2 * Math.Log((1 - p) / 2));
            return t - ((2.515517 + 0.802853 * t + 0.010328 * Math.Pow(t, 2)) /
                        (1 + 1.432788 * t + 0.189269 * Math.Pow(t, 2) + 0.001308 * Math.Pow(t, 3)));
        }

        /// <summary>
        /// Straight Line interpolation
        /// </summary>
        /// <param name="x">The x value at which to evaluate y</param>
        /// <param name="x1">x1 value of first x,y pair</param>
        /// <param name="y1">y1 value of first x,y pair</param>
        /// <param name="x2">x2 value of second x,y pair</param>
        /// <param name="y2">y2 value of second x,y pair</param>        
        public static double GetLineValue(double x, double x1, double y1, double x2, double y2)
        {
            // x1 = x2 divides by zero.
            return y1 + (y2 - y1) / (x2 - x1) * (x - x1);
        }


        public static double Std(this IEnumerable<double> values)
        {
            double ret = 0;
            // The sample standard deviation (n-1) is used. Fewer than two values return 0. The
            // sequence is enumerated several times.
            if (values.Count() > 1)
            {
                //Compute the Average      
                double avg = values.Average();
                //Perform the Sum of (value-avg)_2_2      
                double sum = values.Sum(d => Math.Pow(d - avg, 2));
                //Put it all together      
                ret = Math.Sqrt((sum) / (values.Count() - 1));
            }
            return ret;
        }

        public static double Std(params double[] values)
        {
            double ret = 0;
            if (values.Count() > 1)
            {
                //Compute the Average      
                double avg = values.Average();
                //Perform the Sum of (value-avg)_2_2      
                double sum = values.Sum(d => Math.Pow(d - avg, 2));
                //Put it all together      
                ret = Math.Sqrt((sum) / (values.Count() - 1));
            }
            return ret;
        }

        public static double PrcDiff(double initial, double final)
        {
            // This is the difference times 100, not the relative change. Example: 1.05 and 1.10
            // give 5.
            return ((final - initial) * 100);
        }

        public static double PrcDiff(double value)
        {
            return (PrcDiff(value, 1));
        }

        public static double PrcOfTot(double a, double b)
        {
            // This returns b as a percentage of a. a = 0 gives infinity or NaN.
            return 100 * b / a;
        }

        public static double PrcOfTot(double arg)
        {
            return 100 * arg;
        }

        /// <summary>
        /// Determines the Greatest Common Divisor (GCD) of two integers.
        /// </summary>
        public static long GCD(Int64 a, Int64 b)
        {
            while (b != 0)
            {
                long divisor = b;
                // C# % keeps the dividend's sign, so negative inputs can give a negative GCD.
                // GCD(0,0) is 0.
                b = a % b;
                a = divisor;
            }
            return (a);
        }

        /// <summary>
        /// Performs the Extended Euclidean algorithm on the arguments a and b. Where a and b are integer values.
        /// Solves r = a * Ma + b * Mb = gcd(a,b). Used to solve modulo c reductive problems of the form:
        /// 
        /// x = a × (1/b) mod c, where c >= b and neither a nor c have any common divisor prime > 1
        /// which is transformed into: x = a / b mod c
        /// </summary>
        /// <returns>
        /// Returns a tuple of all the relevant values
        /// (r, Aa, Da, Ab, Db);
        /// </returns>
        public static (Int64 r, Int64 Aa, Int64 Da, Int64 Ab, Int64 Db) ExtendedEuclidean(long a, long b)
        {
            long q, r, Aa, Ab, Da, Db;
            r = a;
            Aa = 1; Db = 0;
            Da = 0; Ab = 1;
            // Invariant: r = a·Aa + b₀·Da. The last step's coefficients are kept in Ab and Db.
            // Example: (240, 46) gives r = 2, Aa = -9 and Da = 47.
            while ((b != 0))
            {
                q = r / b;
                long tempReducedA = b;
                b = r - q * b;
                r = tempReducedA;
                long tempDb = Db;
                Db = Aa - q * Db;
                Aa = tempDb;
                long tempAb = Ab;
                Ab = Da - q * Ab;
                Da = tempAb;
            }
            // Only Ab and Db have their sign removed. The Bézout coefficients Aa and Da keep their
            // sign.
            if (Ab < 0)
            {
                Ab = -Ab;
            }
            if (Db < 0)
            {
                Db = -Db;
            }
            return (r, Aa, Da, Ab, Db);
        }


        /// <summary>
        /// Gets the Least Common Multiple of two integers a and b.
        /// </summary>
        public static double LCM(long a, long b)
        {
            long LCM = 0;

            long GreatestCommonDivisor = GCD(a, b);

            // When both inputs are 0, the GCD is 0 and 0 is returned. Dividing before multiplying
            // lowers the overflow risk but does not remove it.
            if (GreatestCommonDivisor != 0)
            {
                if (b > a)
                {
                    LCM = ((b / GreatestCommonDivisor) * a);
                }
                else
                {
                    LCM = ((a / GreatestCommonDivisor) * b);
                }
            }

            return (LCM);
        }

        /// <summary>
        /// Determines if the numeric value multiplicator is an exact multiple of numeric value candidateMultiple. No fractional values (exact exponents)
        /// are supported.  If the following is expected to evaluate to true:
        /// <code>
        /// (x % y == 0).IsTrue();
        /// </code>
        /// </summary> 
        public static bool IsMultiple(double multiplicator, double candidateMultiple)
        {
            // Rounding to 14 significant digits before converting to decimal removes binary noise
            // such as 0.30000000000000004. Converting NaN or infinity throws.
            decimal multipilcatorDecimal = Convert.ToDecimal(multiplicator.Round(DefaultFractionalDigitsToRound));
            decimal multileCandidateDecimal = Convert.ToDecimal(candidateMultiple.Round(DefaultFractionalDigitsToRound));

            // Only the remainder near zero is accepted, not one near the divisor. A zero candidate
            // throws DivideByZeroException.
            return ((Math.Abs(multipilcatorDecimal) % multileCandidateDecimal) <= 0.00000001M);
        }


        /// <summary>
        /// Determines if the numeric value multiplicator is an exact multiple of numeric value candidateMultiple. No fractional values (exact exponents)
        /// are supported.  If the following is expected to evaluate to true:
        /// <code>
        /// (x % y == 0).IsTrue();
        /// </code>
        /// </summary>
        public static bool IsMultiple(double multiplicator, double candidateMultiple, decimal epsilon)
        {
            decimal multipilcatorDecimal = Convert.ToDecimal(multiplicator.Round(DefaultFractionalDigitsToRound));
            decimal multileCandidateDecimal = Convert.ToDecimal(candidateMultiple.Round(DefaultFractionalDigitsToRound));

            // Adding epsilon first moves a remainder just under the divisor past it, to a small
            // value. Both near-zero and near-divisor cases then fall within 2·epsilon.
            return (((Math.Abs(multipilcatorDecimal) + epsilon) % multileCandidateDecimal) <= 2 * epsilon);
        }
        #region Statistics tools

        public static double MAD(IEnumerable<double> sample)
        {
            double meanExpLife = sample.Average();
            // This is the mean absolute deviation from the mean. An empty sample throws inside
            // Average.
            return sample.Sum(x => Math.Abs(x - meanExpLife)) / sample.Count();
        }

        public static double Range(IEnumerable<double> sample)
        {
            return sample.Max() - sample.Min();
        }

        public static double Mean(IEnumerable<double> sample)
        {
            return sample.Average();
        }

        public static double GeoMean(double a, double b)
        {
            return Math.Sqrt(a * b);
        }

        /// <summary>
        /// Calculates the geometric mean 
        /// </summary>
        public static double GeoMean(this IEnumerable<double> sample)
        {
            // An empty sample gives 1^(1/0) = 1. Negative values can make the result NaN.
            double prod = 1.0;
            int i = 0;
            foreach (double d in sample)
            {
                prod *= d;
                i++;
            }
            return (Math.Pow(prod, 1.0 / (double)i));
        }


        /// <summary>
        /// Calculates the weighted mean of the sample.
        /// </summary>
        public static double Mean(this IEnumerable<double> sample, IEnumerable<double> weights)
        {
            double[] arrValues = sample.ToArray();
            double[] arrWeights = weights.ToArray();

            return Mean(arrValues, arrWeights);
        }


        /// <summary>
        /// Calculates the weighted mean of the sample.
        /// </summary>
        public static double Mean(double[] sample, double[] weights)
        {
            double dReturn = 0;
            for (var i = 0; i < sample.Length; i++)
            {
                // weights.Sum() is recomputed on every iteration. weights must be at least as long
                // as sample, and a total weight of 0 gives NaN or infinity.
                dReturn += sample[i] * weights[i] / weights.Sum();
            }
            return dReturn;
        }


        public static double Mean(double a, double b)
        {
            return (a + b) / 2;
        }
        #endregion

        /// <summary>
        /// Calculates the sum of the elements of a vector.
        /// </summary>
        /// <param name="vector">The vector of values to sum.</param>
        /// <returns>The sum of the elements in the specified vector.</returns>
        /// <remarks>This method provides an alternative to python's sum and excel's SUM.</remarks>
        public static double Sum(params double[] vector)
        {
            return (vector.Sum());
        }

        /// <summary>
        /// Calculates the product of a vector, i.e. multiplies all the 
        /// elements of the vector into a single value.
        /// </summary>
        /// <param name="vector">The vector of values to multiply all together.</param>
        /// <returns>The product of the vector.</returns>
        public static double Prod(this IEnumerable<double> vector)
        {
            //d1×d2×d3×d4
            double ret = 1.0;
            // An empty sequence returns 1.
            foreach (double d in vector)
            {
                ret *= d;
            }
            return (ret);
        }

        /// <summary>
        /// Calculates the product of a vector, i.e. multiplies all the 
        /// elements of the vector into a single value.
        /// </summary>
        /// <param name="vector">The vector of values to multiply all together.</param>
        /// <returns>The product of the vector.</returns>
        public static double Prod(params double[] vector)
        {
            return (vector.Prod());
        }

        public static double Prod<TSource>(
            this IEnumerable<TSource> source, Func<TSource, double> selector)
        {
            double ret = 1.0;
            foreach (TSource d in source)
            {
                ret *= selector(d);
            }
            return ret;
        }

        /// <summary>
        /// Calculates the X quantile of the chi squared function.
        /// </summary>
        /// <param name="Q">The desired percentile; a value between 0 and 1.</param>
        /// <param name="df">Degrees of freedom.</param>
        /// <returns>The quantile X of the chi squared function.</returns>
        public static double ChiSquaredPPF(double Q, double df)
        {
            //direct translation from python
            //Python ppf returns the X quantile of the chi squared function
            //(inverse cumulative distribution function)
            return new ChiSquaredDistribution(df).InverseLeftProbability(Q);
        }

        /// <summary>
        /// Checks whether the specified value is not a number or infinity
        /// </summary>
        public static bool IsNanOrInfinity(double d)
        {
            return double.IsNaN(d) || double.IsInfinity(d);
        }
    }
}
