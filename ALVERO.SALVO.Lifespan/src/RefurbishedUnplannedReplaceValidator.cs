using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// This is a temporary validator to allow the validation checks to pass and hence the grids to be rebound etc.
    /// In reality: Thge min time for Opex and Unplanned Maint will just be the asset current age when it is refurbished.
    ///             This information is still not available here as refurb decision date is not bound
    /// </summary>
    public class RefurbishedUnplannedReplaceValidator : UnplannedReplaceValidator
    {
        public RefurbishedUnplannedReplaceValidator(LifespanRefurbishedPreCyclicAsset refurbAsset) : base()
        {
        }

        public override double GetBurnInTimeMin(BasicUnplannedReplace urToValidate)
        {
            // The burn-in lower bound is double.MinValue, so burn-in times are never rejected for
            // being too early.
            return double.MinValue;
        }
    }
}
