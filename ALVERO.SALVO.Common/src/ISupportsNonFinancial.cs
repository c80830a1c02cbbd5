/*
 * Exposes a read-only non-financial measure for types that carry one.
 */
namespace ALVERO.SALVO.Common
{
    public interface ISupportsNonFinancial
    {
        DecisionNonFinancial NonFinancial { get; }
    }
}
