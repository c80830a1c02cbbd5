using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The budget a cost of a work bank item is charged to. CapEx to OtherEx keep the numbers of
    /// CostTreatmentEnum.
    /// </summary>
    public enum StampCostTreatmentEnum
    {
        [DescriptionNeedsTranslation("CapEx")] CapEx = 0,
        [DescriptionNeedsTranslation("OpEx")] OpEx = 1,
        [DescriptionNeedsTranslation("RiskEx")] RiskEx = 3,
        [DescriptionNeedsTranslation("OtherEx")] OtherEx = 4,
        [DescriptionNeedsTranslation("CustomEx1")] CustomEx1 = 5,
        [DescriptionNeedsTranslation("CustomEx2")] CustomEx2 = 6,
        [DescriptionNeedsTranslation("CustomEx3")] CustomEx3 = 7,
        [DescriptionNeedsTranslation("CustomEx4")] CustomEx4 = 8,
        [DescriptionNeedsTranslation("CustomEx5")] CustomEx5 = 9,
        [DescriptionNeedsTranslation("CustomEx6")] CustomEx6 = 10,
        [DescriptionNeedsTranslation("CustomEx7")] CustomEx7 = 11,
        [DescriptionNeedsTranslation("CustomEx8")] CustomEx8 = 12,
        [DescriptionNeedsTranslation("CustomEx9")] CustomEx9 = 13,
        [DescriptionNeedsTranslation("CustomEx10")] CustomEx10 = 14
    }
}
