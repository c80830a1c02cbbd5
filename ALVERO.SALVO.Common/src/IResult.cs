/*
 * Flags for a result: optimum and constrained optimum, each with min and max variants, plus
 * current, preferred, recommended, predicted and exceeding a constraint.
 */
namespace ALVERO.SALVO.Common
{
    public interface IResult
    {
        bool IsExceedsConstraint { get; }
        bool IsOptimum { get; }
        bool IsOptimumMin { get; }
        bool IsOptimumMax { get; }
        bool IsConstrainedOptimum { get; }
        bool IsConstrainedOptimumMin { get; }
        bool IsConstrainedOptimumMax { get; }
        bool IsCurrent { get; }
        bool IsPreferred { get; }
        bool IsRecommended { get; }
        bool IsPredicted { get; }
    }
}
