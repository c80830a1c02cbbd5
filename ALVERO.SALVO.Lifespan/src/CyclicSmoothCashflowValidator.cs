using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Validator for validation of SmoothCashflows on Cyclic Asset.
    /// Uses TimeMin default so that cashflows can be applied from the asset start.
    /// </summary>
    public class CyclicSmoothCashflowValidator : BasicOperatingCostsValidator
    {
        public CyclicSmoothCashflowValidator(LifespanCyclicAsset newAsset)
        {
            // Cyclic cashflows may start at time zero and run unbounded; the asset argument is not
            // used.
            TimePermittedInterval = new Interval<double>(0, double.MaxValue);
        }
    }
}
