/*
 * Read-only non-financial measure: a default flag, a name, a unit and a combined name-with-unit
 * label.
 */
namespace ALVERO.SALVO.Common
{
    public interface IDecisionNonFinancial
    {
        bool IsDefault { get; }
        string Name { get; }
        string Unit { get; }
        string NameWithUnit { get; }
    }
}
