using ALVERO.SALVO.Maths;
using Xunit;

namespace SALVO.Tests
{
    public class MathsTests
    {
        [Fact]
        public void Probe()
        {
            Assert.True(true);
        }
    }
}
