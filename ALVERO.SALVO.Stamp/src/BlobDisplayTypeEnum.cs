/*
 * Lists what a result blob can show: nothing, a cost, timings, a group, or one budget. The budget
 * members run consecutively from 4 to 17 and do not share codes with the budgets of
 * StampCategoryEnum. For example, CapEx is 4 here but 51 there, so going from one enum to the
 * other needs a mapping by name, not a cast.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// What a plan result row shows in each occurrence blob (StampResultRow.GetBlobDisplay).
    /// </summary>
    public enum BlobDisplayTypeEnum
    {
        [DescriptionNeedsTranslation("None")] None = 0,
        [DescriptionNeedsTranslation("Planned Cost")] PlannedCost = 1,
        [DescriptionNeedsTranslation("Timings")] Timings = 2,
        [DescriptionNeedsTranslation("Group")] Group = 3,
        /// <summary>
        /// CapEx comes before OpEx here (4 and 5), the reverse of StampCategoryEnum, where OpEx is
        /// 50 and CapEx is 51.
        /// </summary>
        [DescriptionNeedsTranslation("CapEx")] CapEx = 4,
        [DescriptionNeedsTranslation("OpEx")] OpEx = 5,
        [DescriptionNeedsTranslation("RiskEx")] RiskEx = 6,
        [DescriptionNeedsTranslation("OtherEx")] OtherEx = 7,
        [DescriptionNeedsTranslation("CustomEx1")] CustomEx1 = 8,
        [DescriptionNeedsTranslation("CustomEx2")] CustomEx2 = 9,
        [DescriptionNeedsTranslation("CustomEx3")] CustomEx3 = 10,
        [DescriptionNeedsTranslation("CustomEx4")] CustomEx4 = 11,
        [DescriptionNeedsTranslation("CustomEx5")] CustomEx5 = 12,
        [DescriptionNeedsTranslation("CustomEx6")] CustomEx6 = 13,
        [DescriptionNeedsTranslation("CustomEx7")] CustomEx7 = 14,
        [DescriptionNeedsTranslation("CustomEx8")] CustomEx8 = 15,
        [DescriptionNeedsTranslation("CustomEx9")] CustomEx9 = 16,
        [DescriptionNeedsTranslation("CustomEx10")] CustomEx10 = 17
    }
}
