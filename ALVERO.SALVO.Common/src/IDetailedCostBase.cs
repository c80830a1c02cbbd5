/*
 * Groups three direct cost sets, penalty costs, downtime penalty costs and a non-financial
 * measure. CopyFromOther takes another implementer of this interface as its source.
 */
namespace ALVERO.SALVO.Common
{
    public interface IDetailedCostBase
    {
        BasicCosts DirectCosts1 { get; set; }
        BasicCosts DirectCosts2 { get; set; }
        BasicCosts DirectCosts3 { get; set; }
        DowntimeCosts DowntimePenaltyCosts { get; set; }
        DecisionNonFinancial NonFinancial { get; set; }
        BasicCosts PenaltyCosts { get; set; }

        void CopyFromOther(IDetailedCostBase other);
    }
}
