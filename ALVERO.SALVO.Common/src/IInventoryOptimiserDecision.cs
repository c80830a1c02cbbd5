/*
 * Exposes the settable module subtype of an inventory optimiser decision.
 */
namespace ALVERO.SALVO.Common
{

    public interface IInventoryOptimiserDecision
    {
        ModuleSubTypeEnum ModuleSubType { get; set; }
    }
}
