using ALVERO.SALVO.Common;
using Xunit;

namespace SALVO.Tests.Common
{
    /// <summary>
    /// Calculations on ranges (min, expected, max): each value is worked out with its own.
    /// </summary>
    public class SampleRangeCalcTests
    {
        private static string Show(SampleRangeCalc r) => $"{r.Min}/{r.Expected}/{r.Max}/{r.IsRange}";

        [Fact]
        public void CostRangeIsWorkedOutValueByValue()
        {
            var quantity = new SampleRangeCalc(2, 3, 5);
            var unitCost = new SampleRangeCalc(10, 20, 40);

            Assert.Equal("25/65/205/True", Show(quantity * unitCost + 5));
        }

        [Fact]
        public void RulesOfTheRangeArithmetic()
        {
            // A single estimate reads the same at every bound; with a range it becomes one.
            Assert.Equal("4/4/4/False", Show(new SampleRangeCalc(4)));
            Assert.Equal("3/4/5/True", Show(new SampleRangeCalc(1) + new SampleRangeCalc(2, 3, 4)));
            // Taken from a scalar the bounds swap: the result is inverted, and its inverse is not.
            var net = 10 - new SampleRangeCalc(2, 3, 5);
            Assert.Equal("8/7/5/True", Show(net));
            Assert.True(net.IsInverted);
            Assert.False(net.GetInverted().IsInverted);
            // A range is below a value only when all of it is.
            Assert.True(new SampleRangeCalc(1, 2, 3) < 4);
            Assert.False(new SampleRangeCalc(1, 2, 5) < 4);
            // Dividing by zero gives infinities, not an error.
            Assert.True(double.IsPositiveInfinity((new SampleRangeCalc(1, 2, 3) / 0).Max));
        }

        [Fact]
        public void AddingToATotalInPlaceKeepsEachValueWithItsOwn()
        {
            // Single estimates summed stay a single estimate; a range added to one makes a range.
            var total = new SampleRangeCalc(3);
            total.Add(new SampleRangeCalc(2));
            Assert.Equal("5/5/5/False", Show(total));

            var stored = new SampleRange(null, 3);
            stored.Add(new SampleRange(null, 0, 1, 2));
            Assert.Equal("3/4/5/True", $"{stored.Min}/{stored.Expected}/{stored.Max}/{stored.IsRange}");
        }
    }
}
