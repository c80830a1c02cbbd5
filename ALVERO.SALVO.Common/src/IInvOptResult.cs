/*
 * Flags for an inventory optimisation result: optimum, current, predicted, over a constraint, or
 * at the target service level.
 */
namespace ALVERO.SALVO.Common
{
    public interface IInvOptResult
    {
        bool IsExceedsConstraint { get; }

        bool IsOptimum { get; }

        bool IsTargetServiceLevel { get; }

        bool IsCurrent { get; }
        bool IsPredicted { get; }
    }
}
