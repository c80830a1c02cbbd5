using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The periods a result filter shows: the whole planning horizon or up to the objective
    /// period.
    /// </summary>
    public enum StampTimeTypeEnum
    {
        [DescriptionNeedsTranslation("Within planning horizon")] Horizon = 0,
        [DescriptionNeedsTranslation("By objective time")] ByObjectiveTime = 1
    }
}
