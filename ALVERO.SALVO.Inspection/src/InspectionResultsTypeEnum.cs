/*
 * Four result set kinds numbered 0 to 3, with Basic the default.
 */
namespace ALVERO.SALVO.Inspection
{
    public enum InspectionResultsTypeEnum
    {
        Basic = 0,
        ExtraOportunityAndMultiple = 1,
        ExtraOportunityFractions = 2,
        OtherExtra = 3
    }
}
