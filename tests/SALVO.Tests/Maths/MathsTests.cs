/*
 * These xUnit tests pin down the numeric helpers: a Beta-shaped confidence range, chi-squared,
 * normal and lognormal functions, discounting and annuity formulas, two-dimensional array helpers,
 * multiple checks, a matrix built from a segment, and SI formatting. Each test builds its own
 * inputs and shares no state with the others. The Array2D tests pass their tables through
 * OneBased, so those helpers are exercised on arrays whose indexes start at 1.
 */
using System;
using System.Linq;
using ALVERO.SALVO.Maths;
using Xunit;

namespace SALVO.Tests.Maths
{
    public class ConfidenceTests
    {
        [Fact]
        public void BetaConfidenceMapsTheRangeAndItsLimits()
        {
            // min 0, expected 2, max 10, weight 2: Beta(1.4, 2.6), whose mean 0.35 maps to 3.5.
            var c = new Confidence(2.0, 80.0, 0.0, 2.0, 10.0);
            Assert.Equal(3.5, c.Mean, 9);
            // At 80% confidence, 10% is left outside each limit, so the lower limit reads back as
            // 10% and the upper as 90%.
            Assert.Equal(10.0, c.GetConfidencePercentAt(c.LowerConfidenceLimit), 6);
            Assert.Equal(90.0, c.GetConfidencePercentAt(c.UpperConfidenceLimit), 6);
            // The Beta(1.4, 2.6) mode is 0.4 / 2 = 0.2, which maps to 2, the expected value; the
            // mean of 3.5 lies above it, so the range is skewed right.
            Assert.True(c.LowerConfidenceLimit < c.Mode && c.Mode < c.Mean && c.Mean < c.UpperConfidenceLimit);

            var inverted = new Confidence(2.0, 80.0, 0.0, 2.0, 10.0, true);
            // The trailing true inverts the scale, so every percentage becomes its complement to
            // 100.
            Assert.Equal(100.0 - c.GetConfidencePercentAt(4.0), inverted.GetConfidencePercentAt(4.0), 9);
        }

        [Theory]
        [InlineData(0.0, 5.0, 10.0, true)]
        [InlineData(5.0, 5.0, 5.0, false)]
        [InlineData(0.0, 11.0, 10.0, false)]
        [InlineData(double.NaN, 5.0, 10.0, false)]
        [InlineData(0.0, 5.0, double.PositiveInfinity, false)]
        [InlineData(-2e100, 5.0, 10.0, false)]
        public void OnlyFiniteUncrossedRangesAreValid(double min, double expected, double max, bool valid)
        {
            // The -2e100 case is finite but still rejected, so validity takes more than finiteness
            // and ordering.
            Assert.Equal(valid, Confidence.IsValidForConfidence(min, expected, max));
        }

        [Fact]
        public void ClampsConfidenceAndWeighting()
        {
            // A confidence of 150 with a weight of 0 is clamped, so the limits land exactly on the
            // minimum and maximum.
            var full = new Confidence(0.0, 150.0, 0.0, 5.0, 10.0);
            Assert.Equal(0.0, full.LowerConfidenceLimit, 9);
            Assert.Equal(10.0, full.UpperConfidenceLimit, 9);
            // Twenty steps give 21 points because both ends are included.
            Assert.Equal(21, full.GetChartPoints(20).Count);
        }

        [Fact]
        public void ChiSquaredQuantile()
        {
            // This is the 95% quantile with one degree of freedom, which equals 1.96 squared.
            Assert.Equal(3.841459, MathTools.ChiSquaredPPF(0.95, 1), 5);
        }

        [Fact]
        public void NormalCdfIsTheLowerTail()
        {
            Assert.Equal(0.97725, MathTools.NormCDF(2), 5);
            // This call returns the upper tail, 1 - 0.97725.
            Assert.Equal(0.02275, MathTools.NormCDF_Positive(2, 0, 1), 5);
        }

        [Theory]
        [InlineData(0.5, 2.718)]
        [InlineData(0.95, 6.185)]
        public void LognormalQuantileFollowsTheProbability(double y, double expected)
        {
            // mu 1, sigma 0.5: the median is e, the 95th percentile e^(1 + 1.645 * 0.5).
            Assert.Equal(expected, MathTools.LogNInverseCDF(y, 1, 0.5), 0.005);
        }
    }

    public class FinancialTests
    {
        [Fact]
        public void NpvDiscountsEachCashflowByItsIndex()
        {
            // The first cashflow is undiscounted (index 0), so 100 + 110 / 1.1 + 121 / 1.21 = 300.
            Assert.Equal(300.0, Financial.NPV(0.1, 100.0, 110.0, 121.0), 9);
            Assert.Equal(300.0, Financial.NPV(0.1, new[] { 100.0, 110.0, 121.0 }.AsEnumerable()), 9);
        }

        [Fact]
        public void EquivalentAnnualValueUndoesTheAnnuityFactor()
        {
            // The annuity factor is (1 - 1.1^-3) / 0.1 = 2.486852.
            Assert.Equal(2.486852, Financial.AF(0.1, 3), 6);
            Assert.Equal(50.0, Financial.EAV(0.1, 3, 50.0 * Financial.AF(0.1, 3)), 9);
            // A zero rate makes the factor 0 / 0, which yields NaN rather than throwing.
            Assert.True(double.IsNaN(Financial.AF(0.0, 3)));
        }

        [Theory]
        [InlineData(150.0, 100.0, 1.5)]
        [InlineData(150.0, 0.0, 0.0)]
        [InlineData(-50.0, 100.0, 0.0)]
        public void ProfitabilityIndexIsClampedAtZero(double pv, double investment, double expected)
        {
            // The index is present value over investment, 150 / 100 = 1.5; a zero investment or a
            // negative present value yields 0.
            Assert.Equal(expected, Financial.PI(pv, investment), 9);
        }

        [Fact]
        public void DiscountRateConvertsBetweenPeriods()
        {
            // The per-period rate compounds back to the annual one, so 365 daily steps must give
            // 1.1, and for -10% they must give 0.9.
            double daily = Financial.ConvertDiscountRate(0.1, 365);
            Assert.Equal(1.1, Math.Pow(1 + daily, 365), 9);
            Assert.Equal(0.9, Math.Pow(1 + Financial.ConvertDiscountRate(-0.1, 365), 365), 9);
        }
    }

    public class Array2DTests
    {
        /// <summary>
        /// Copies a zero-based table into one whose both dimensions start at 1, shifting every cell
        /// by one.
        /// </summary>
        private static double[,] OneBased(double[,] values)
        {
            var table = (double[,])Array.CreateInstance(typeof(double), new[] { values.GetLength(0), values.GetLength(1) }, new[] { 1, 1 });
            for (int i = 0; i < values.GetLength(0); i++)
            {
                for (int j = 0; j < values.GetLength(1); j++)
                {
                    table[i + 1, j + 1] = values[i, j];
                }
            }
            return table;
        }

        [Fact]
        public void NumericArraysConcatenateAsColumns()
        {
            object[,] table = Array2D.Concat(new[] { 1.0, 2.0 }, new double[,] { { 3.0 }, { 4.0 } });
            // Cast enumerates row by row, so the 1D array becomes the first column and the 2x1
            // table the second.
            Assert.Equal(new object[] { 1.0, 3.0, 2.0, 4.0 }, table.Cast<object>().ToArray());
        }

        [Fact]
        public void ColumnOfAZeroBasedTableKeepsEveryRow()
        {
            // Index 1 picks the second column, taken from all three rows.
            double[,] column = Array2D.NxMToNx1BidimensionalArray(1, new double[,] { { 1, 2 }, { 3, 4 }, { 5, 6 } });
            Assert.Equal(new[] { 2.0, 4.0, 6.0 }, column.Cast<double>().ToArray());
        }

        [Fact]
        public void OneBasedTableFlattensColumnByColumn()
        {
            // Flattening reads down each column in turn, giving 1, 2 and then 3, 4.
            Assert.Equal(new[] { 1.0, 2.0, 3.0, 4.0 }, Array2D.ConvertToUnidimensionalArray(OneBased(new double[,] { { 1, 3 }, { 2, 4 } })));
        }

        [Fact]
        public void OneBasedTablesStackWithoutEmptyRowsOrColumns()
        {
            // Rows are stacked, so 2x2 over 1x2 gives 3x2; the converter casts each object cell
            // back to double.
            double[,] table = Array2D.Union<double>(o => (double)o, OneBased(new double[,] { { 1, 2 }, { 3, 4 } }), OneBased(new double[,] { { 5, 6 } }));
            Assert.Equal(new[] { 3, 2 }, new[] { table.GetLength(0), table.GetLength(1) });
            Assert.Equal(new[] { 1.0, 2.0, 3.0, 4.0, 5.0, 6.0 }, table.Cast<double>().ToArray());
        }

        [Fact]
        public void OneBasedTablesConcatenateWithoutEmptyRowsOrColumns()
        {
            // Columns are joined side by side, so 2x2 beside 2x1 gives 2x3.
            double[,] table = Array2D.Concat<double>(o => (double)o, OneBased(new double[,] { { 1, 2 }, { 4, 5 } }), OneBased(new double[,] { { 3 }, { 6 } }));
            Assert.Equal(new[] { 2, 3 }, new[] { table.GetLength(0), table.GetLength(1) });
            Assert.Equal(new[] { 1.0, 2.0, 3.0, 4.0, 5.0, 6.0 }, table.Cast<double>().ToArray());
        }

        [Fact]
        public void OneBasedTableTransformsEveryCellInPlace()
        {
            double[,] table = OneBased(new double[,] { { 1, 2 }, { 3, 4 } }).Transform(x => x * 10);
            // The lower bounds of 1 survive the transform.
            Assert.Equal(new[] { 1, 1 }, new[] { table.GetLowerBound(0), table.GetLowerBound(1) });
            Assert.Equal(new[] { 10.0, 20.0, 30.0, 40.0 }, table.Cast<double>().ToArray());
        }
    }

    public class MatrixAndFormatTests
    {
        [Theory]
        [InlineData(-6.0, 3.0, true)]
        [InlineData(-7.0, 3.0, false)]
        public void NegativeValuesAreMultiplesOnlyWithoutRemainder(double value, double candidate, bool multiple)
        {
            Assert.Equal(multiple, MathTools.IsMultiple(value, candidate));
            // The overload with a decimal tolerance must agree with the exact check.
            Assert.Equal(multiple, MathTools.IsMultiple(value, candidate, 0.001M));
        }

        [Fact]
        public void ArraySegmentBecomesARowOfOnlyItsElements()
        {
            // Offset 1 and count 2 keep only 2.0 and 3.0, as a single row.
            double[,] cells = new Matrix(new ArraySegment<double>(new[] { 1.0, 2.0, 3.0, 4.0 }, 1, 2));
            Assert.Equal(new[] { 1, 2 }, new[] { cells.GetLength(0), cells.GetLength(1) });
            Assert.Equal(new[] { 2.0, 3.0 }, cells.Cast<double>().ToArray());
        }

        [Fact]
        public void MagnitudesBeyondThePrefixTableTakeTheEndPrefix()
        {
            // 1e30 is past the largest prefix in the table, yet it still takes Y.
            Assert.EndsWith(" Y", Format.SI(1e30));
        }
    }
}
