using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// This is a temporary validator to allow the validation checks to pass and hence the grids to be rebound etc.
    /// In reality: Thge min time for Opex and Unplanned Maint will just be the asset current age when it is refurbished.
    ///             This information is still not available here as refurb decision date is not bound
    /// </summary>
    public class RefurbishedPreCyclicSmoothCashflowValidator : BasicOperatingCostsValidator
    {
        public RefurbishedPreCyclicSmoothCashflowValidator(LifespanRefurbishedPreCyclicAsset refurbAsset)
        {
            // Permits any time from zero upward, so refurbished cashflows are not limited to the
            // refurbishment age; the asset argument is not used.
            TimePermittedInterval = new Interval<double>(0, double.MaxValue);
        }
    }
}
